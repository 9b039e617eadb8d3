using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CfgOctopus.Tests
{
	/// <summary>
	/// Under dotnet test the program's folder is the test host's: the files that the program
	/// ships beside its executable are put there while the window's tests run.
	/// </summary>
	public class ProgramFolder : IDisposable
	{
		private readonly List<string> _placed = new List<string>();

		public ProgramFolder()
		{
			foreach (string name in new[] { "DefaultConfig.xml", "CfgOctopusHelp.htm" })
			{
				string target = Path.Combine(Application.StartupPath, name);
				File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name), target, true);
				_placed.Add(target);
			}
		}

		public void Dispose()
		{
			_placed.ForEach(File.Delete);
		}
	}

	[CollectionDefinition("Window")]
	public class WindowCollection : ICollectionFixture<ProgramFolder>
	{
	}

	/// <summary>
	/// Drives the main window as a user would: starts it, calls its handlers, and answers the
	/// message boxes and dialogs they open from a timer that runs inside their modal loops.
	/// </summary>
	static class Ui
	{
		private const BindingFlags _flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

		/// <summary>
		/// A started main window, as Program.Main shows it.
		/// </summary>
		public static CfgOctopus Start()
		{
			CfgOctopus form = null;
			Answer(() => { form = new CfgOctopus(); form.Show(); });
			return form;
		}

		/// <summary>
		/// Runs action, closing each message box it opens; returns their texts. A dialog other than
		/// a message box is handed to dialog, or closed when there is none.
		/// </summary>
		public static List<string> Answer(Action action, Action<Form> dialog = null)
		{
			List<string> texts = new List<string>();
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
				{
					FieldInfo text = f.GetType().GetField("msgbox_text", _flags);
					if (text != null)
					{
						texts.Add((string)text.GetValue(f));
						f.Close();
					}
					else if (dialog != null)
					{
						dialog(f);
					}
					else
					{
						f.Close();
					}
				}
			};
			timer.Start();
			try
			{
				action();
				Application.DoEvents();
			}
			finally
			{
				timer.Dispose();
			}
			return texts;
		}

		/// <summary>
		/// Types fileName into the open file dialog and presses its Open or Save button.
		/// </summary>
		public static Action<Form> ChooseFile(FileDialog fd, string fileName)
		{
			return f =>
			{
				((Control)typeof(FileDialog).GetField("fileNameComboBox", _flags).GetValue(fd)).Text = fileName;
				((Button)typeof(FileDialog).GetField("openSaveButton", _flags).GetValue(fd)).PerformClick();
			};
		}

		public static object Field(object o, string name)
		{
			return o.GetType().GetField(name, _flags).GetValue(o);
		}

		public static T Control<T>(CfgOctopus form, string name)
		{
			return (T)Field(form, name);
		}

		/// <summary>
		/// Calls one of the window's handlers or methods; what it throws is thrown again as it is.
		/// </summary>
		public static object Call(object o, string name, params object[] args)
		{
			try
			{
				return o.GetType().GetMethod(name, _flags).Invoke(o, args);
			}
			catch (TargetInvocationException e)
			{
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				throw;
			}
		}

		public static void Click(CfgOctopus form, string handler)
		{
			Call(form, handler, form, EventArgs.Empty);
		}
	}
}
