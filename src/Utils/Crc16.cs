using System;

namespace CfgOctopus.Utils
{
	/// <summary>
	/// CRC-16/MODBUS of the protocol's frames: reflected polynomial 0xA001, initial value 0xFFFF.
	/// </summary>
	static class Crc16
	{
		#region Constants   ------------------------------------------------------------------
		private const ushort _polynomial = 0xA001;
		private const ushort _initValue = 0xFFFF;
		#endregion ------------------------------------------------------------------
		#region Methods   -----------------------------------------------------------------------------
		/// <summary>
		/// CRC of the first length bytes of data.
		/// </summary>
		public static ushort CalcCrc16(byte[] data, int length)
		{
			ushort crc = _initValue;

			for (int i = 0; i < length; i++)
			{
				crc ^= data[i];
				for (int bit = 0; bit < 8; bit++)
				{
					if ((crc & 1) != 0)
					{
						crc = (ushort)((crc >> 1) ^ _polynomial);
					}
					else
					{
						crc >>= 1;
					}
				}
			}

			return crc;
		}
		#endregion ------------------------------------------------------------------
	}
}
