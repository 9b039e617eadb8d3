/*
 * Checks Config's XML file through Save and FromFile on a temporary file, with no window involved.
 * It covers a full round trip, the fallback for serial values the reader does not accept, and a
 * file that lacks a channel.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Xml;
using Xunit;

namespace CfgOctopus.Tests
{
	/// <summary>
	/// Config's XML file: what Save writes, FromFile reads back, and what it does with odd files.
	/// </summary>
	public class ConfigTests : IDisposable
	{
		/// <summary>
		/// GetTempFileName creates the file, and Dispose deletes it after each test.
		/// </summary>
		private readonly string _file = Path.GetTempFileName();

		public void Dispose()
		{
			File.Delete(_file);
		}

		[Fact]
		public void RoundTripKeepsEverySetting()
		{
			Config cfg = new Config();
			cfg.SpBaudRate = 9600;
			cfg.SpDataBits = 7;
			cfg.SpParity = Parity.Even;
			cfg.SpStopBits = StopBits.Two;
			cfg.SpRts = true;
			cfg.SpDtr = true;
			cfg.NormAmer = true;
			cfg.BeepEnabled = true;
			cfg.Channels[7].Freq = 1000;
			cfg.Channels[7].ModoAm = true;
			cfg.Channels[7].AudLev = 0;
			cfg.Channels[7].Mute = true;
			cfg.Save(_file);

			Config read = Config.FromFile(_file);

			Assert.Equal(9600, read.SpBaudRate);
			Assert.Equal(7, read.SpDataBits);
			Assert.Equal(Parity.Even, read.SpParity);
			Assert.Equal(StopBits.Two, read.SpStopBits);
			Assert.True(read.SpRts && read.SpDtr && read.NormAmer && read.BeepEnabled);
			Assert.Equal(1000, read.Channels[7].Freq);
			Assert.True(read.Channels[7].ModoAm && read.Channels[7].Mute);
			Assert.Equal(0, read.Channels[7].AudLev);
			// An untouched channel keeps the default of 8750 after the round trip.
			Assert.Equal(8750, read.Channels[0].Freq);
		}

		[Fact]
		public void UnknownParityAndStopBitsFallBack()
		{
			new Config { SpParity = Parity.Odd, SpStopBits = StopBits.Two }.Save(_file);
			XmlDocument doc = new XmlDocument();
			doc.Load(_file);
			// The saved file is edited directly so that it holds parity and stop-bit texts the
			// reader does not accept; these load as Parity.None and StopBits.One.
			doc.DocumentElement["Serial"].SetAttribute("parity", "odd");
			doc.DocumentElement["Serial"].SetAttribute("sb", "1.5");
			doc.Save(_file);

			Config read = Config.FromFile(_file);

			Assert.Equal(Parity.None, read.SpParity);
			Assert.Equal(StopBits.One, read.SpStopBits);
		}

		[Fact]
		public void MissingChannelFailsTheLoad()
		{
			new Config().Save(_file);
			XmlDocument doc = new XmlDocument();
			doc.Load(_file);
			// Without its Ch5 element the file does not load: FromFile throws instead of returning
			// the other channels.
			doc.DocumentElement.RemoveChild(doc.DocumentElement["Ch5"]);
			doc.Save(_file);

			Assert.Throws<NullReferenceException>(() => Config.FromFile(_file));
		}
	}
}
