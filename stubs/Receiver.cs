// Stand-in for the receiver, a device that this machine does not have: it sits behind the
// SerialPort stand-in (SerialPort.cs), takes the program's frames and answers them as the device
// would. Its memory starts as the factory settings (Config's defaults) and lasts as long as the
// program. Setting the environment variable CFGOCTOPUS_UNPLUGGED unplugs it: no port answers.
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;
using CfgOctopus.Utils;

namespace CfgOctopus.Stubs
{
	static class Receiver
	{
		#region Constants   ------------------------------------------------------------------
		public const string PortName = "COM2";

		private const byte _cmdTest = 0xA0;
		private const byte _cmdSendStandard = 0xA1;
		private const byte _cmdSendChannel = 0xA2;
		private const byte _cmdEndCfg = 0xA3;
		private const byte _cmdServeAlr = 0xA4;
		private const byte _cmdReadCfg = 0xA5;
		private const byte _ansTest = 0xB0;
		private const byte _ansRecStandard = 0xB1;
		private const byte _ansRecChannel = 0xB2;
		private const byte _ansEndRec = 0xB3;

		// The test answer comes well within the program's 200 ms wait, and the configuration
		// answers well apart from each other, past its 50 ms poll.
		private const int _answerDelay = 50;
		private const int _readCfgSpacing = 150;
		#endregion ------------------------------------------------------------------
		#region Private member variables   ------------------------------------------------------------------
		private static readonly Config _memory = new Config();
		private static readonly List<byte> _line = new List<byte>();
		private static readonly Properties.Settings _params = new Properties.Settings();
		#endregion ------------------------------------------------------------------
		#region Properties  ------------------------------------------------------------------
		public static bool Plugged
		{
			get { return string.IsNullOrEmpty(Environment.GetEnvironmentVariable("CFGOCTOPUS_UNPLUGGED")); }
		}
		#endregion ------------------------------------------------------------------
		#region Methods   -----------------------------------------------------------------------------
		/// <summary>
		/// Takes the bytes that the program wrote to port, and answers each whole frame in them.
		/// </summary>
		public static void Take(SerialPort port, byte[] buffer, int offset, int count)
		{
			lock (_line)
			{
				for (int i = 0; i < count; i++)
				{
					_line.Add(buffer[offset + i]);
				}

				// A frame is command, length, payload and the CRC low then high.
				while (_line.Count >= _params.PackOverHead &&
					_line.Count >= _params.PackOverHead + _line[_params.PosDataLength])
				{
					int length = _params.PackOverHead + _line[_params.PosDataLength];
					byte[] frame = _line.GetRange(0, length).ToArray();
					_line.RemoveRange(0, length);

					ushort crc = Crc16.CalcCrc16(frame, length - 2);
					if (frame[length - 2] == (byte)(crc % 256) && frame[length - 1] == (byte)(crc / 256))
					{
						_answer(port, frame[_params.PosCmdAns], frame);
					}
				}
			}
		}

		private static void _answer(SerialPort port, byte cmd, byte[] frame)
		{
			// The payload follows the command and length bytes.
			Func<int, byte> at = pos => frame[pos + 2];

			switch (cmd)
			{
				case _cmdTest:
					Console.WriteLine("Receiver: test");
					_send(port, _answerDelay, _frame(_ansTest, null));
					break;
				case _cmdSendStandard:
					_memory.NormAmer = at(_params.PosNorma) != 0;
					_memory.BeepEnabled = at(_params.PosBeep) != 0;
					Console.WriteLine("Receiver: standard American={0} Beep={1}",
						_memory.NormAmer, _memory.BeepEnabled);
					break;
				case _cmdSendChannel:
					int n = at(_params.PosNChannel);
					if (n >= Config.NumChn)
					{
						break;
					}
					Config.CfgChannel ch = _memory.Channels[n];
					ch.Freq = (ushort)(at(_params.PosFreqL) + at(_params.PosFreqH) * 256);
					ch.Rssi = at(_params.PosRssi);
					ch.AudLev = at(_params.PosAudLev);
					ch.ModoAm = at(_params.PosModoAm) != 0;
					ch.AlrEnab = at(_params.PosAlrEnab) != 0;
					ch.RdsEnab = at(_params.PosRdsEnab) != 0;
					ch.Mute = at(_params.PosMute) != 0;
					ch.Config = at(_params.PosConfig) != 0;
					Console.WriteLine("Receiver: channel {0} Freq={1} Rssi={2} AudLev={3} Am={4} Alarm={5} Rds={6} Mute={7} Enabled={8}",
						n, ch.Freq, ch.Rssi, ch.AudLev, ch.ModoAm, ch.AlrEnab, ch.RdsEnab, ch.Mute, ch.Config);
					break;
				case _cmdEndCfg:
					Console.WriteLine("Receiver: end of configuration");
					break;
				case _cmdReadCfg:
					Console.WriteLine("Receiver: read configuration");
					List<byte[]> answers = new List<byte[]>();
					byte[] standard = new byte[_params.LengthNormaCfgPack];
					standard[_params.PosNorma] = (byte)(_memory.NormAmer ? 1 : 0);
					standard[_params.PosBeep] = (byte)(_memory.BeepEnabled ? 1 : 0);
					answers.Add(_frame(_ansRecStandard, standard));
					for (int i = 0; i < Config.NumChn; i++)
					{
						answers.Add(_frame(_ansRecChannel, _channelPayload(i)));
					}
					answers.Add(_frame(_ansEndRec, null));
					_send(port, _readCfgSpacing, answers.ToArray());
					break;
				case _cmdServeAlr:
					Console.WriteLine("Receiver: serve alarms");
					break;
			}
		}

		private static byte[] _channelPayload(int n)
		{
			Config.CfgChannel ch = _memory.Channels[n];
			byte[] data = new byte[_params.LengthChCfgPack];
			data[_params.PosNChannel] = (byte)n;
			data[_params.PosFreqL] = (byte)(ch.Freq % 256);
			data[_params.PosFreqH] = (byte)(ch.Freq / 256);
			data[_params.PosRssi] = ch.Rssi;
			data[_params.PosAudLev] = ch.AudLev;
			data[_params.PosModoAm] = (byte)(ch.ModoAm ? 1 : 0);
			data[_params.PosAlrEnab] = (byte)(ch.AlrEnab ? 1 : 0);
			data[_params.PosRdsEnab] = (byte)(ch.RdsEnab ? 1 : 0);
			data[_params.PosMute] = (byte)(ch.Mute ? 1 : 0);
			data[_params.PosConfig] = (byte)(ch.Config ? 1 : 0);
			return data;
		}

		/// <summary>
		/// A frame as the program builds it: command, length, payload, CRC low then high.
		/// </summary>
		private static byte[] _frame(byte cmd, byte[] data)
		{
			int length = data == null ? 0 : data.Length;
			byte[] frame = new byte[_params.PackOverHead + length];
			frame[_params.PosCmdAns] = cmd;
			frame[_params.PosDataLength] = (byte)length;
			if (data != null)
			{
				Array.Copy(data, 0, frame, 2, length);
			}
			ushort crc = Crc16.CalcCrc16(frame, frame.Length - 2);
			frame[frame.Length - 2] = (byte)(crc % 256);
			frame[frame.Length - 1] = (byte)(crc / 256);
			return frame;
		}

		/// <summary>
		/// Sends the frames to the port from another thread, each delay ms after the one before.
		/// </summary>
		private static void _send(SerialPort port, int delay, params byte[][] frames)
		{
			ThreadPool.QueueUserWorkItem(state =>
			{
				foreach (byte[] frame in frames)
				{
					Thread.Sleep(delay);
					port.Arrive(frame);
				}
			});
		}
		#endregion ------------------------------------------------------------------
	}
}
