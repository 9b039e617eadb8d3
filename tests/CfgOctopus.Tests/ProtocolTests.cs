/*
 * Feeds bytes to the window's non-public SerPortRx through the program assembly's SerialPort, both
 * reached by reflection. It checks when a whole frame is taken and what the buffer then holds.
 * Frames are built here as command, payload length, payload, and a two-byte CRC.
 */
using System;
using System.Linq;
using System.Reflection;
using CfgOctopus.Utils;
using Xunit;

namespace CfgOctopus.Tests
{
	/// <summary>
	/// How the window's SerPortRx takes the receiver's frames from the port.
	/// </summary>
	public class ProtocolTests : IDisposable
	{
		private readonly object _port;
		private readonly object _rx;

		public ProtocolTests()
		{
			Type portType = typeof(CfgOctopus).Assembly.GetType("System.IO.Ports.SerialPort");
			_port = Activator.CreateInstance(portType, "COM1");
			portType.GetMethod("Open").Invoke(_port, null);
			_rx = Activator.CreateInstance(typeof(CfgOctopus).GetNestedType("SerPortRx", BindingFlags.NonPublic), _port);
		}

		public void Dispose()
		{
			((IDisposable)_port).Dispose();
		}

		private void _arrive(params byte[] bytes)
		{
			_port.GetType().GetMethod("Arrive", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(_port, new object[] { bytes });
		}

		private bool _packetRec
		{
			get { return (bool)Ui.Field(_rx, "PacketRec"); }
		}

		private static byte[] _frame(byte cmd, params byte[] payload)
		{
			byte[] head = new byte[] { cmd, (byte)payload.Length }.Concat(payload).ToArray();
			ushort crc = Crc16.CalcCrc16(head, head.Length);
			// The CRC covers the command, length and payload, and is appended low byte first: a
			// CRC of 0x1234 adds 0x34, then 0x12.
			return head.Concat(new[] { (byte)(crc % 256), (byte)(crc / 256) }).ToArray();
		}

		[Fact]
		public void FrameSplitAcrossArrivalsIsTaken()
		{
			byte[] frame = _frame(0xB1, 1, 0);

			// Three bytes are not yet a whole frame; the rest of the bytes completes it.
			_arrive(frame.Take(3).ToArray());
			Assert.False(_packetRec);
			_arrive(frame.Skip(3).ToArray());

			Assert.True(_packetRec);
			byte[] buffer = (byte[])Ui.Field(_rx, "BufferDat");
			Assert.Equal(new byte[] { 0xB1, 2, 1, 0 }, buffer.Take(4).ToArray());
		}

		[Fact]
		public void BadCrcIsDiscardedAndTheNextFrameTaken()
		{
			byte[] bad = _frame(0xB2, 3, 0x10, 0x27);
			// Flipping the CRC's high byte must make the frame be refused.
			bad[bad.Length - 1] ^= 0xFF;

			_arrive(bad);
			Assert.False(_packetRec);
			_arrive(_frame(0xB0));

			Assert.True(_packetRec);
			Assert.Equal(0xB0, ((byte[])Ui.Field(_rx, "BufferDat"))[0]);
		}

		[Fact]
		public void LengthPastTheBufferIsDropped()
		{
			// A header declaring 97 payload bytes is dropped without waiting for them, so the next
			// frame is still taken.
			_arrive(0xB2, 97);
			_arrive(_frame(0xB3));

			Assert.True(_packetRec);
			Assert.Equal(0xB3, ((byte[])Ui.Field(_rx, "BufferDat"))[0]);
		}
	}
}
