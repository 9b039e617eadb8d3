// Stand-in for System.IO.Ports.SerialPort, compiled in place of the framework's class when the
// build is not on Windows. Mono never raises DataReceived on Linux and cannot open a
// pseudo-terminal as a port, so no outside program can play the receiver: this port has the
// receiver stand-in (Receiver.cs) on its other end instead of a wire. As a real port, it opens
// for one owner at a time. It holds only the members that the program calls.
using System;
using System.Collections.Generic;
using CfgOctopus.Stubs;

namespace System.IO.Ports
{
	public class SerialPort : IDisposable
	{
		#region Properties  ------------------------------------------------------------------
		public int BaudRate;
		public int DataBits;
		public bool DtrEnable;
		public Parity Parity;
		public bool RtsEnable;
		public StopBits StopBits;

		/// <summary>
		/// Raised on a worker thread when the receiver's bytes arrive; its arguments are null.
		/// </summary>
		public event SerialDataReceivedEventHandler DataReceived;

		public bool IsOpen
		{
			get { return _isOpen; }
		}

		public int BytesToRead
		{
			get { lock (_input) { return _input.Count; } }
		}
		#endregion ------------------------------------------------------------------
		#region Private member variables   ------------------------------------------------------------------
		private readonly string _portName;
		private readonly Queue<byte> _input = new Queue<byte>();
		private bool _isOpen;
		private static readonly HashSet<string> _openPorts = new HashSet<string>();
		#endregion ------------------------------------------------------------------
		#region Constructors/Destructors   ------------------------------------------------------------------
		public SerialPort(string portName)
		{
			_portName = portName;
		}

		public void Dispose()
		{
			Close();
		}
		#endregion ------------------------------------------------------------------
		#region Methods   -----------------------------------------------------------------------------
		/// <summary>
		/// The ports of this machine: the receiver is plugged into the last one.
		/// </summary>
		public static string[] GetPortNames()
		{
			return new string[] { "COM1", Receiver.PortName };
		}

		public void Open()
		{
			lock (_openPorts)
			{
				if (!_openPorts.Add(_portName))
				{
					throw new UnauthorizedAccessException("Access to the port '" + _portName + "' is denied.");
				}
			}
			_isOpen = true;
		}

		public void Close()
		{
			lock (_openPorts)
			{
				if (_isOpen)
				{
					_openPorts.Remove(_portName);
				}
			}
			_isOpen = false;
		}

		/// <summary>
		/// Sends the bytes down the line: the receiver takes them when it is plugged into this port.
		/// </summary>
		public void Write(byte[] buffer, int offset, int count)
		{
			if (!_isOpen)
			{
				throw new InvalidOperationException("The port is closed.");
			}
			if (_portName == Receiver.PortName && Receiver.Plugged)
			{
				Receiver.Take(this, buffer, offset, count);
			}
		}

		public int ReadByte()
		{
			lock (_input)
			{
				return _input.Count > 0 ? _input.Dequeue() : -1;
			}
		}

		/// <summary>
		/// Bytes from the receiver reach the port: called from the receiver's worker thread.
		/// </summary>
		internal void Arrive(byte[] bytes)
		{
			if (!_isOpen)
			{
				return;
			}
			lock (_input)
			{
				foreach (byte b in bytes)
				{
					_input.Enqueue(b);
				}
			}
			SerialDataReceivedEventHandler handler = DataReceived;
			if (handler != null)
			{
				handler(this, null);
			}
		}
		#endregion ------------------------------------------------------------------
	}
}
