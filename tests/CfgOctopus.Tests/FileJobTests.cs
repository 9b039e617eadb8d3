/*
 * Checks a started window against its default file, then its File and Help menu jobs, with each
 * test in its own temporary folder. Files are chosen by handing a path to the save or open dialog
 * through Ui.ChooseFile. The saved or loaded file is then checked through Config.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace CfgOctopus.Tests
{
	/// <summary>
	/// The window's start and its File and Help jobs.
	/// </summary>
	[Collection("Window")]
	public class FileJobTests : IDisposable
	{
		/// <summary>
		/// Each test gets a unique folder, which Dispose removes along with everything written in
		/// it.
		/// </summary>
		private readonly string _dir = Path.Combine(Path.GetTempPath(), "CfgOctopusTests" + Guid.NewGuid().ToString("N"));
		private readonly CfgOctopus _form;

		public FileJobTests()
		{
			Directory.CreateDirectory(_dir);
			_form = Ui.Start();
		}

		public void Dispose()
		{
			// The exit test has already disposed the window, so Close is skipped in that case.
			if (!_form.IsDisposed)
			{
				_form.Close();
			}
			Directory.Delete(_dir, true);
		}

		[Fact]
		public void StartShowsTheDefaultFile()
		{
			// These are the values the start shows from the default file: FM in MHz, audio level
			// and RSSI as negative numbers, the European standard, and the receiver on COM2.
			Assert.Equal("87.5", Ui.Control<TextBox>(_form, "tbFreq1").Text);
			Assert.Equal("-20", Ui.Control<ComboBox>(_form, "cbAud8").SelectedItem);
			Assert.Equal("-80", Ui.Control<ComboBox>(_form, "cbRssi4").SelectedItem);
			Assert.True(Ui.Control<RadioButton>(_form, "rbEurop").Checked);
			Assert.Equal("COM2", Ui.Control<Label>(_form, "lbCommPort").Text);
			Assert.True(Ui.Control<Button>(_form, "btPrg").Enabled && Ui.Control<Button>(_form, "btRead").Enabled);
			Assert.True(Ui.Control<Button>(_form, "btServe").Enabled);
			Assert.True(Ui.Control<ToolStripMenuItem>(_form, "serveAlarmsToolStripMenuItem").Enabled);
		}

		[Fact]
		public void SaveWritesTheFormToTheChosenFile()
		{
			string file = Path.Combine(_dir, "saved.xml");
			Ui.Control<TextBox>(_form, "tbFreq2").Text = "104.5";
			Ui.Control<CheckBox>(_form, "cbMute3").Checked = true;
			TextBox comma = Ui.Control<TextBox>(_form, "tbFreq4");
			comma.Text = "90,1";
			// Leaving the box must accept the comma without a message; 90,1 is then saved as 9010.
			Assert.Empty(Ui.Answer(() => Ui.Call(_form, "FrqTxtLeave", comma, EventArgs.Empty)));

			Ui.Answer(() => Ui.Click(_form, "saveConfigurationToolStripMenuItem_Click"),
				Ui.ChooseFile(Ui.Control<SaveFileDialog>(_form, "sfdConfig"), file));

			Config saved = Config.FromFile(file);
			// FM frequencies are saved in hundredths of a MHz, so 104.5 becomes 10450.
			Assert.Equal(10450, saved.Channels[1].Freq);
			Assert.True(saved.Channels[2].Mute);
			Assert.Equal(9010, saved.Channels[3].Freq);
		}

		[Fact]
		public void LoadShowsTheFileAndRemembersIt()
		{
			string file = Path.Combine(_dir, "loaded.xml");
			Config cfg = new Config();
			cfg.NormAmer = true;
			cfg.Channels[5].Freq = 9990;
			// The file holds RSSI as 45, and the FM row shows it as -45.
			cfg.Channels[5].Rssi = 45;
			cfg.Save(file);

			Ui.Answer(() => Ui.Click(_form, "loadConfigurationToolStripMenuItem_Click"),
				Ui.ChooseFile(Ui.Control<OpenFileDialog>(_form, "ofdConfig"), file));

			Assert.Equal("99.9", Ui.Control<TextBox>(_form, "tbFreq6").Text);
			Assert.Equal("-45", Ui.Control<ComboBox>(_form, "cbRssi6").SelectedItem);
			Assert.True(Ui.Control<RadioButton>(_form, "rbAmerican").Checked);
			Assert.Equal("loaded.xml", Ui.Control<Label>(_form, "lbCfgFile").Text);
			// A new Settings instance sees the folder and file name, so the load must have saved
			// them.
			Properties.Settings remembered = new Properties.Settings();
			Assert.Equal(_dir, remembered.UsrStartDir);
			Assert.Equal("loaded.xml", remembered.UsrConfigFilename);
		}

		[Fact]
		public void LoadChecksEuropeanAndFmOverAmericanAndAm()
		{
			string file = Path.Combine(_dir, "europe.xml");
			new Config().Save(file);
			// American and AM are set first, so loading a default file must switch both back.
			Ui.Control<RadioButton>(_form, "rbAmerican").Checked = true;
			Ui.Answer(() => Ui.Control<RadioButton>(_form, "rbAm2").Checked = true);

			Ui.Answer(() => Ui.Click(_form, "loadConfigurationToolStripMenuItem_Click"),
				Ui.ChooseFile(Ui.Control<OpenFileDialog>(_form, "ofdConfig"), file));

			Assert.True(Ui.Control<RadioButton>(_form, "rbEurop").Checked);
			Assert.True(Ui.Control<RadioButton>(_form, "rbFm2").Checked);
		}

		[Fact]
		public void HelpStartsTheShippedPage()
		{
			string page = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Properties.Resources.HelpFileName);
			Assert.Contains("<title>CfgOctopus help</title>", File.ReadAllText(page));

			// Mono cannot open a document: it refuses the page it found (not a missing file).
			try
			{
				Ui.Click(_form, "helpStripMenuItem1_Click");
			}
			catch (Win32Exception e)
			{
				Assert.NotEqual(2, e.NativeErrorCode);
			}
		}

		[Fact]
		public void AboutShowsNameAndVersion()
		{
			string shown = null;
			Ui.Answer(() => Ui.Click(_form, "aboutStripMenuItem1_Click"), f =>
			{
				// Controls[0] is the About label, since it is the first control the dialog adds.
				shown = f.Controls[0].Text;
				f.Close();
			});

			Assert.Equal("CfgOctopus " + typeof(About).Assembly.GetName().Version, shown);
		}

		[Fact]
		public void ExitClosesTheWindowAndPort()
		{
			// The port is read before exit because exit sets the field to null.
			object port = Ui.Field(_form, "_sp");

			Ui.Click(_form, "exitToolStripMenuItem_Click");

			Assert.True(_form.IsDisposed);
			Assert.Null(Ui.Field(_form, "_sp"));
			// IsOpen is read by reflection because _sp holds the program assembly's own SerialPort
			// type.
			Assert.False((bool)port.GetType().GetProperty("IsOpen").GetValue(port));
		}
	}
}
