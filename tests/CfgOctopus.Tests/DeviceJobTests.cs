/*
 * Checks the receiver jobs through a real window: finding the receiver on a port, programming it,
 * reading it back, and serving alarms. Console output is captured for each test because the
 * receiver writes its lines there. When the CFGOCTOPUS_UNPLUGGED environment variable is set, the
 * window finds no receiver and gets no answer.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace CfgOctopus.Tests
{
	/// <summary>
	/// The jobs done with the receiver on the serial port.
	/// </summary>
	[Collection("Window")]
	public class DeviceJobTests : IDisposable
	{
		private readonly TextWriter _stdout = Console.Out;
		private readonly StringWriter _receiverLog = new StringWriter();
		private CfgOctopus _form;

		public DeviceJobTests()
		{
			// Console is redirected in the constructor, before any window starts, and restored in
			// Dispose.
			Console.SetOut(_receiverLog);
		}

		public void Dispose()
		{
			// The variable is cleared so that a test that unplugs the receiver does not leave it
			// unplugged for the next test.
			Environment.SetEnvironmentVariable("CFGOCTOPUS_UNPLUGGED", null);
			Console.SetOut(_stdout);
			if (_form != null && !_form.IsDisposed)
			{
				_form.Close();
			}
		}

		[Fact]
		public void ReconnectFindsTheReceiverOnlyWhenPlugged()
		{
			// This is set before the window starts, so the search at start finds nothing. That
			// leaves the port label showing not connected and disables both target buttons and the
			// alarm menu item.
			Environment.SetEnvironmentVariable("CFGOCTOPUS_UNPLUGGED", "1");
			_form = Ui.Start();
			Assert.Equal(Properties.Resources.NotConnStr, Ui.Control<Label>(_form, "lbCommPort").Text);
			Assert.False(Ui.Control<Button>(_form, "btPrg").Enabled || Ui.Control<Button>(_form, "btRead").Enabled);
			Assert.False(Ui.Control<ToolStripMenuItem>(_form, "serveAlarmsToolStripMenuItem").Enabled);

			// Another program holds COM1: the port test passes over it. It is called here, as the
			// test host outlives what the search's worker thread throws, where the program ends.
			Type portType = typeof(CfgOctopus).Assembly.GetType("System.IO.Ports.SerialPort");
			// The using block disposes the held port once the direct test call returns.
			using (IDisposable held = (IDisposable)Activator.CreateInstance(portType, "COM1"))
			{
				Ui.Call(held, "Open");
				Ui.Call(_form, "_thTestCom", "COM1");
			}

			Assert.Equal(new[] { "No target found." },
				Ui.Answer(() => Ui.Click(_form, "reconnectToolStripMenuItem_Click")));

			Environment.SetEnvironmentVariable("CFGOCTOPUS_UNPLUGGED", null);
			Assert.Equal(new[] { "Reconnection successfully finished." },
				Ui.Answer(() => Ui.Click(_form, "reconnectToolStripMenuItem_Click")));
			Assert.Equal("COM2", Ui.Control<Label>(_form, "lbCommPort").Text);
			Assert.True(Ui.Control<Button>(_form, "btServe").Enabled);
		}

		[Fact]
		public void ProgramTargetSendsTheFormValues()
		{
			_form = Ui.Start();
			Ui.Control<TextBox>(_form, "tbFreq2").Text = "100";
			Ui.Control<CheckBox>(_form, "cbEnab4").Checked = true;

			Assert.Equal(new[] { "Configuration successfully sent." },
				Ui.Answer(() => Ui.Click(_form, "btPrg_Click")));

			string log = _receiverLog.ToString();
			// tbFreq2 is channel 1 in the log, and its 100 MHz is sent as 10000.
			Assert.Contains("Receiver: channel 1 Freq=10000 Rssi=80 AudLev=20 Am=False", log);
			Assert.Contains("Receiver: channel 3 Freq=8750 Rssi=80 AudLev=20 Am=False Alarm=True Rds=True Mute=False Enabled=True", log);
			Assert.Contains("Receiver: end of configuration", log);
		}

		[Fact]
		public void ReadTargetShowsWhatWasProgrammed()
		{
			_form = Ui.Start();
			Ui.Control<TextBox>(_form, "tbFreq7").Text = "107.9";
			Ui.Control<ComboBox>(_form, "cbRssi7").SelectedItem = "-35";
			Ui.Control<CheckBox>(_form, "cbMute7").Checked = true;
			Ui.Answer(() => Ui.Click(_form, "btPrg_Click"));
			// The form is changed after programming, so the read must overwrite it with what the
			// receiver holds.
			Ui.Control<TextBox>(_form, "tbFreq7").Text = "88";
			Ui.Control<CheckBox>(_form, "cbMute7").Checked = false;

			Assert.Equal(new[] { "Configuration successfully read." },
				Ui.Answer(() => Ui.Click(_form, "btRead_Click")));

			Assert.Equal("107.9", Ui.Control<TextBox>(_form, "tbFreq7").Text);
			Assert.Equal("-35", Ui.Control<ComboBox>(_form, "cbRssi7").SelectedItem);
			Assert.True(Ui.Control<CheckBox>(_form, "cbMute7").Checked);
			// After a read, the file label shows Target instead of a file name.
			Assert.Equal("Target", Ui.Control<Label>(_form, "lbCfgFile").Text);

			Environment.SetEnvironmentVariable("CFGOCTOPUS_UNPLUGGED", "1");
			Ui.Control<TextBox>(_form, "tbFreq7").Text = "88";
			Assert.Equal(new[] { "No answer from the target." },
				Ui.Answer(() => Ui.Click(_form, "btRead_Click")));
			// A failed read leaves the form as it was.
			Assert.Equal("88", Ui.Control<TextBox>(_form, "tbFreq7").Text);
		}

		[Fact]
		public void ServeAlarmsReachesTheReceiver()
		{
			_form = Ui.Start();

			Ui.Click(_form, "serveAlarmsToolStripMenuItem_Click");

			Assert.Contains("Receiver: serve alarms", _receiverLog.ToString());
		}
	}
}
