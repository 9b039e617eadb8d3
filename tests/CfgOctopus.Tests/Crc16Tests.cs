/*
 * Checks that CalcCrc16 covers only the first 9 bytes, so the trailing bytes must not change the
 * result.
 */
using System.Text;
using CfgOctopus.Utils;
using Xunit;

namespace CfgOctopus.Tests
{
	public class Crc16Tests
	{
		[Fact]
		public void ChecksTheFirstLengthBytes()
		{
			byte[] data = Encoding.ASCII.GetBytes("123456789??");

			Assert.Equal(0x4B37, Crc16.CalcCrc16(data, 9));
		}
	}
}
