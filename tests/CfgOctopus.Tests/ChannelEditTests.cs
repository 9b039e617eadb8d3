/*
 * Drives a live CfgOctopus window through its controls and non-public handlers, which Ui reaches
 * by name, and checks what each channel row shows and which messages appear. Frequency entry is
 * tested by setting a box's text and calling FrqTxtLeave, with the shown messages collected by
 * Ui.Answer. The last fact ties the form to Save, to the receiver log written to Console, and to
 * Load.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace CfgOctopus.Tests
{
	/// <summary>
	/// Editing a channel in the window: its band, its frequency, and the values that Save, Program
	/// target and Load carry.
	/// </summary>
	[Collection("Window")]
	public class ChannelEditTests : IDisposable
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so each test gets a fresh window, which
		/// Dispose closes.
		/// </summary>
		private readonly CfgOctopus _form = Ui.Start();

		public void Dispose()
		{
			_form.Close();
		}

		private T _control<T>(string name)
		{
			return Ui.Control<T>(_form, name);
		}

		/// <summary>
		/// Types text into a channel's frequency box and leaves it; returns the messages shown.
		/// </summary>
		private string[] _enterFreq(int channel, string text)
		{
			TextBox box = _control<TextBox>("tbFreq" + channel);
			box.Text = text;
			return Ui.Answer(() => Ui.Call(_form, "FrqTxtLeave", box, EventArgs.Empty)).ToArray();
		}

		[Fact]
		public void AmFmSwitchChangesUnitsListsAndBand()
		{
			// Only the first switch to AM in a window shows the warning; the later switch of
			// channel 5 below shows none.
			string[] warning = Ui.Answer(() => _control<RadioButton>("rbAm3").Checked = true).ToArray();

			Assert.Single(warning);
			Assert.StartsWith("You have activated the AM option", warning[0]);
			Assert.Equal("kHz", _control<Label>("lbBand3").Text);
			Assert.Equal("dBuV", _control<Label>("lbRssi3").Text);
			Assert.False(_control<CheckBox>("cbRds3").Enabled);
			Assert.Equal("75", _control<ComboBox>("cbRssi3").Items[0]);
			// 999 kHz lies in the European AM band and on its 9 kHz step, so no message appears.
			Assert.Empty(_enterFreq(3, "999"));

			Assert.Empty(Ui.Answer(() => _control<RadioButton>("rbAm5").Checked = true));
			_control<RadioButton>("rbFm3").Checked = true;

			Assert.Equal("MHz", _control<Label>("lbBand3").Text);
			Assert.Equal("dBm", _control<Label>("lbRssi3").Text);
			Assert.True(_control<CheckBox>("cbRds3").Enabled);
			Assert.Equal("-30", _control<ComboBox>("cbRssi3").Items[0]);
			// A comma is accepted as the decimal sign.
			Assert.Empty(_enterFreq(3, "104,5"));
		}

		[Fact]
		public void FrequencyCheckRefusesBadEntries()
		{
			TextBox box = _control<TextBox>("tbFreq2");

			Assert.Equal(new[] { "Invalid format." }, _enterFreq(2, "abc"));
			// A refused entry is left fully selected, ready for retyping.
			Assert.Equal(box.Text.Length, box.SelectionLength);
			Assert.Equal(new[] { "Frequency out of range." }, _enterFreq(2, "120"));
			Assert.Equal(new[] { "Wrong channel spacing." }, _enterFreq(2, "100.05"));
			Assert.Empty(_enterFreq(2, "100.1"));
		}

		[Fact]
		public void SaveProgramAndLoadCarryBeepAudioLevelZeroAndAmFrequency()
		{
			// A unique file name keeps runs from sharing a file; the finally block deletes it.
			string file = Path.Combine(Path.GetTempPath(), "CfgOctopusTests" + Guid.NewGuid().ToString("N") + ".xml");
			TextWriter stdout = Console.Out;
			StringWriter receiverLog = new StringWriter();
			try
			{
				_control<CheckBox>("cbBeep").Checked = true;
				_control<ComboBox>("cbAud5").SelectedItem = "0";
				Ui.Answer(() => _control<RadioButton>("rbAm2").Checked = true);
				_control<TextBox>("tbFreq2").Text = "999";

				Ui.Answer(() => Ui.Click(_form, "saveConfigurationToolStripMenuItem_Click"),
					Ui.ChooseFile(_control<SaveFileDialog>("sfdConfig"), file));
				// From here on, the receiver log written to Console is captured, so the lines from
				// Program target can be checked.
				Console.SetOut(receiverLog);
				Ui.Answer(() => Ui.Click(_form, "btPrg_Click"));

				Config saved = Config.FromFile(file);
				Assert.True(saved.BeepEnabled);
				// Channels are numbered from 0 in Config and in the log, but from 1 in control
				// names, so cbAud5 is Channels[4].
				Assert.Equal(0, saved.Channels[4].AudLev);
				// An AM frequency is stored as its kHz number, 999, unlike FM, which is stored in
				// hundredths of a MHz.
				Assert.Equal(999, saved.Channels[1].Freq);
				Assert.Contains("Receiver: standard American=False Beep=True", receiverLog.ToString());
				Assert.Contains("Receiver: channel 4 Freq=8750 Rssi=80 AudLev=0 ", receiverLog.ToString());

				// The form is changed after saving, so Load has to bring back the saved values.
				_control<CheckBox>("cbBeep").Checked = false;
				_control<ComboBox>("cbAud5").SelectedItem = "-20";
				Ui.Answer(() => Ui.Click(_form, "loadConfigurationToolStripMenuItem_Click"),
					Ui.ChooseFile(_control<OpenFileDialog>("ofdConfig"), file));

				Assert.True(_control<CheckBox>("cbBeep").Checked);
				Assert.Equal("0", _control<ComboBox>("cbAud5").SelectedItem);
			}
			finally
			{
				Console.SetOut(stdout);
				File.Delete(file);
			}
		}

		[Theory]
		[InlineData(false, false, 10800, null)]
		[InlineData(false, false, 8740, "Frequency out of range.")]
		[InlineData(false, false, 8755, "Wrong channel spacing.")]
		[InlineData(true, false, 1602, null)]
		[InlineData(true, false, 1710, "Frequency out of range.")]
		[InlineData(true, false, 1000, "Wrong channel spacing.")]
		[InlineData(true, true, 1710, null)]
		[InlineData(true, true, 1720, "Frequency out of range.")]
		[InlineData(true, true, 531, "Wrong channel spacing.")]
		public void FrequencyRulesFollowBandAndStandard(bool am, bool american, int value, string message)
		{
			Ui.Answer(() => _control<RadioButton>("rbAm6").Checked = am);
			_control<RadioButton>("rbAmerican").Checked = american;
			bool valid = true;

			// This calls the check directly with channel index 5, the row of rbAm6, and passes the
			// value as a ushort. Each table row expects either no message and true, or exactly one
			// message and false.
			string[] shown = Ui.Answer(() => valid = (bool)Ui.Call(_form, "_checkChFreqData", 5, (ushort)value)).ToArray();

			Assert.Equal(message == null, valid);
			Assert.Equal(message == null ? new string[0] : new[] { message }, shown);
		}
	}
}
