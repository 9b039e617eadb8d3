/*
 * Holds the program's settings through ApplicationSettingsBase. Two user-scoped strings can be set
 * and are kept between runs; the rest are read-only application-scoped values. Each property reads
 * or writes the indexer entry of its own name, so the string key must match the property name. The
 * application values fix the display units, the FM and AM bands with their channel steps, and the
 * byte positions within the receiver's frames.
 */
using System;
using System.Configuration;

namespace CfgOctopus.Properties
{
	/// <summary>
	/// The program's settings: the user's last configuration folder and file, saved between runs,
	/// and fixed application values (units, bands, and the layout of the protocol's frames).
	/// </summary>
	internal sealed class Settings : ApplicationSettingsBase
	{
		#region User settings   ------------------------------------------------------------------
		/// <summary>
		/// These hold the folder and file name of the last loaded configuration. After a load, a
		/// new Settings instance returns them, so they are saved and not only held in memory.
		/// </summary>
		[UserScopedSetting]
		[DefaultSettingValue("")]
		public string UsrStartDir
		{
			get { return (string)this["UsrStartDir"]; }
			set { this["UsrStartDir"] = value; }
		}

		[UserScopedSetting]
		[DefaultSettingValue("")]
		public string UsrConfigFilename
		{
			get { return (string)this["UsrConfigFilename"]; }
			set { this["UsrConfigFilename"] = value; }
		}
		#endregion ------------------------------------------------------------------
		#region Application settings   ------------------------------------------------------------------
		[ApplicationScopedSetting]
		[DefaultSettingValue("DefaultConfig.xml")]
		public string DefConfigFilename
		{
			get { return (string)this["DefConfigFilename"]; }
		}

		[ApplicationScopedSetting]
		[DefaultSettingValue("en-US")]
		public string ciStr
		{
			get { return (string)this["ciStr"]; }
		}

		/// <summary>
		/// These are the unit labels shown beside a channel: MHz and dBm for FM, kHz and dBuV for
		/// AM, as the channel-edit tests check.
		/// </summary>
		[ApplicationScopedSetting]
		[DefaultSettingValue("MHz")]
		public string MhzStr
		{
			get { return (string)this["MhzStr"]; }
		}

		[ApplicationScopedSetting]
		[DefaultSettingValue("kHz")]
		public string KhzStr
		{
			get { return (string)this["KhzStr"]; }
		}

		[ApplicationScopedSetting]
		[DefaultSettingValue("dBm")]
		public string dBmStr
		{
			get { return (string)this["dBmStr"]; }
		}

		[ApplicationScopedSetting]
		[DefaultSettingValue("dBuV")]
		public string uVStr
		{
			get { return (string)this["uVStr"]; }
		}

		/// <summary>
		/// FM frequencies are whole hundredths of a MHz: 8750 is shown as 87.5 and 10800 is the
		/// highest accepted, while 8740 is refused as out of range.
		/// </summary>
		[ApplicationScopedSetting]
		[DefaultSettingValue("8750")]
		public int MinFmFreq
		{
			get { return (int)this["MinFmFreq"]; }
		}

		[ApplicationScopedSetting]
		[DefaultSettingValue("10800")]
		public int MaxFmFreq
		{
			get { return (int)this["MaxFmFreq"]; }
		}

		/// <summary>
		/// The channel step is in the same units, so 10 is 0.1 MHz; in the tests 8755 and 100.05
		/// are refused for wrong spacing, while 100.1 passes.
		/// </summary>
		[ApplicationScopedSetting]
		[DefaultSettingValue("10")]
		public int FmChan
		{
			get { return (int)this["FmChan"]; }
		}

		/// <summary>
		/// The AM bands are in kHz, one for each standard: European from 531 to 1602 with a step of
		/// 9, American from 530 to 1710 with a step of 10. So 1710 is refused under the European
		/// standard and accepted under the American one.
		/// </summary>
		[ApplicationScopedSetting]
		[DefaultSettingValue("531")]
		public int MinAmEuFreq
		{
			get { return (int)this["MinAmEuFreq"]; }
		}

		[ApplicationScopedSetting]
		[DefaultSettingValue("1602")]
		public int MaxAmEuFreq
		{
			get { return (int)this["MaxAmEuFreq"]; }
		}

		[ApplicationScopedSetting]
		[DefaultSettingValue("9")]
		public int AmEuChan
		{
			get { return (int)this["AmEuChan"]; }
		}

		[ApplicationScopedSetting]
		[DefaultSettingValue("530")]
		public int MinAmAmFreq
		{
			get { return (int)this["MinAmAmFreq"]; }
		}

		[ApplicationScopedSetting]
		[DefaultSettingValue("1710")]
		public int MaxAmAmFreq
		{
			get { return (int)this["MaxAmAmFreq"]; }
		}

		[ApplicationScopedSetting]
		[DefaultSettingValue("10")]
		public int AmAmChan
		{
			get { return (int)this["AmAmChan"]; }
		}

		/// <summary>
		/// A frame has four bytes of overhead: the command at PosCmdAns, the payload length at
		/// PosDataLength, and two CRC bytes after the payload, which is how the protocol tests
		/// build frames.
		/// </summary>
		[ApplicationScopedSetting]
		[DefaultSettingValue("4")]
		public int PackOverHead
		{
			get { return (int)this["PackOverHead"]; }
		}

		[ApplicationScopedSetting]
		[DefaultSettingValue("0")]
		public int PosCmdAns
		{
			get { return (int)this["PosCmdAns"]; }
		}

		[ApplicationScopedSetting]
		[DefaultSettingValue("1")]
		public int PosDataLength
		{
			get { return (int)this["PosDataLength"]; }
		}

		/// <summary>
		/// The standard frame's payload has two bytes: the standard flag at PosNorma and the beep
		/// flag at PosBeep.
		/// </summary>
		[ApplicationScopedSetting]
		[DefaultSettingValue("2")]
		public int LengthNormaCfgPack
		{
			get { return (int)this["LengthNormaCfgPack"]; }
		}

		[ApplicationScopedSetting]
		[DefaultSettingValue("0")]
		public int PosNorma
		{
			get { return (int)this["PosNorma"]; }
		}

		[ApplicationScopedSetting]
		[DefaultSettingValue("1")]
		public int PosBeep
		{
			get { return (int)this["PosBeep"]; }
		}

		/// <summary>
		/// A channel frame's payload has ten bytes, one for each Pos value from 0 to 9. The
		/// frequency, which can exceed 255, takes two of them, at PosFreqL and PosFreqH.
		/// </summary>
		[ApplicationScopedSetting]
		[DefaultSettingValue("10")]
		public int LengthChCfgPack
		{
			get { return (int)this["LengthChCfgPack"]; }
		}

		[ApplicationScopedSetting]
		[DefaultSettingValue("0")]
		public int PosNChannel
		{
			get { return (int)this["PosNChannel"]; }
		}

		[ApplicationScopedSetting]
		[DefaultSettingValue("1")]
		public int PosFreqL
		{
			get { return (int)this["PosFreqL"]; }
		}

		[ApplicationScopedSetting]
		[DefaultSettingValue("2")]
		public int PosFreqH
		{
			get { return (int)this["PosFreqH"]; }
		}

		[ApplicationScopedSetting]
		[DefaultSettingValue("3")]
		public int PosRssi
		{
			get { return (int)this["PosRssi"]; }
		}

		[ApplicationScopedSetting]
		[DefaultSettingValue("4")]
		public int PosAudLev
		{
			get { return (int)this["PosAudLev"]; }
		}

		[ApplicationScopedSetting]
		[DefaultSettingValue("5")]
		public int PosModoAm
		{
			get { return (int)this["PosModoAm"]; }
		}

		[ApplicationScopedSetting]
		[DefaultSettingValue("6")]
		public int PosAlrEnab
		{
			get { return (int)this["PosAlrEnab"]; }
		}

		[ApplicationScopedSetting]
		[DefaultSettingValue("7")]
		public int PosRdsEnab
		{
			get { return (int)this["PosRdsEnab"]; }
		}

		[ApplicationScopedSetting]
		[DefaultSettingValue("8")]
		public int PosMute
		{
			get { return (int)this["PosMute"]; }
		}

		[ApplicationScopedSetting]
		[DefaultSettingValue("9")]
		public int PosConfig
		{
			get { return (int)this["PosConfig"]; }
		}

		[ApplicationScopedSetting]
		[DefaultSettingValue("50")]
		public int PackDelay
		{
			get { return (int)this["PackDelay"]; }
		}
		#endregion ------------------------------------------------------------------
	}
}
