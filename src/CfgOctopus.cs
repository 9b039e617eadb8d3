/*
 * Edits an eight-channel receiver configuration in a Windows form and exchanges it with a device
 * over a serial port. The configuration object _sysCfg is filled from a file or from the device,
 * shown by _showCfg, read back from the controls by _updateCfg, then saved or sent as framed
 * packets built by _sendPacket. On load, _connect searches the serial ports in turn for a device
 * that answers a test frame, and leaves that port open in _sp with a SerPortRx parser attached.
 * SerPortRx assembles received bytes on the port's event thread, and worker threads check its
 * PacketRec flag while the UI thread waits in Join. The AM radio handlers write the mode into
 * _sysCfg at once, because frequency parsing and validation read the mode from there.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Diagnostics;
using System.Text;
using System.Globalization;
using System.IO;

using CfgOctopus.Utils;


namespace CfgOctopus
{
	/// <summary>
	/// Main window; it holds one Config instance and at most one open serial port, and every device
	/// exchange starts from one of its click handlers.
	/// </summary>
	public class CfgOctopus : Form
	{
	// Enums

		private enum CmdAns : byte
			{
				/// <summary>
				/// Command codes count up from 0xA0, so the implicit members are 0xA1 to 0xA5. The
				/// byte goes in the command position of each sent frame.
				/// </summary>
				CmdTest = 0xA0,
				CmdSendStandard,
				CmdSendChannel,
				CmdEndCfg,
				CmdServeAlr,
				CmdReadCfg,
				/// <summary>
				/// Answer codes restart at 0xB0 and are compared with BufferDat[0] on receipt;
				/// inserting a member above one would shift every following code on the wire.
				/// </summary>
				AnsTest = 0xB0,
				AnsRecStandard,
				AnsRecChannel,
				AnsEndRec
			}

		/// <summary>
		/// Selects which RSSI list _setRssiCombo loads; it is not stored in the configuration.
		/// </summary>
		private enum TuningBand : int
			{
				BandFm = 0,
				BandAm
			}

	// Nested clasess

			private class SerPortRx
			{
			/// <summary>
			/// Receive states in frame order: a command byte, a length byte, that many data bytes,
			/// then the CRC low and high bytes.
			/// </summary>
			public  enum          EstRx              : int
						                 {
	                                       Idle = 0,
	                                       WaitLength,
	                                       WaitData,
	                                       WaitCrcLow,
	                                       WaitCrcHigh
					                 }
			public  CmdAns        Cmd;
			/// <summary>
			/// Holds the frame being assembled: index 0 is the command, index 1 the length, and
			/// data starts at index 2, the offsets _thRecConf reads with its +2. Its 100 bytes cap
			/// the length byte at 96.
			/// </summary>
			public  byte []       BufferDat;
			public  EstRx         Estado;
			public  int           CntRecData;
			/// <summary>
			/// Set by the receive handler when a frame's CRC matches; consumers clear it after
			/// reading BufferDat. It is written on the port's event thread and read by other
			/// threads.
			/// </summary>
			public  bool    	  PacketRec;
			/// <summary>
			/// CRC taken from the frame, low byte first.
			/// </summary>
			public  ushort        CrcRec;
			private SerialPort    _sp;
			/// <summary>
			/// CRC computed over command, length and data once the last data byte is stored;
			/// compared with CrcRec at the end of the frame.
			/// </summary>
			private ushort        _crcCalc;
			/// <summary>
			/// Number of bytes of the current frame stored so far, which is also the next write
			/// index into BufferDat.
			/// </summary>
			private int           _cntDataRec;


			/// <summary>
			/// Starts idle with an empty 100-byte buffer and subscribes to the port's DataReceived
			/// event, so each port that should be read needs its own parser.
			/// </summary>
			public SerPortRx(SerialPort sp)
				{
				Estado     = EstRx.Idle;
				CntRecData = 0;
				PacketRec  = false;
				BufferDat  =  new byte[100];

				_sp = sp;
				_cntDataRec = 0;

				_sp.DataReceived += new SerialDataReceivedEventHandler(_sp_DataReceived);

				}



			/// <summary>
			/// Consumes every byte available, storing each one at _cntDataRec before the state
			/// decides what it was, so the state tests look at bytes already in the buffer. Trace
			/// for length 3: bytes 0 and 1 are command and length, bytes 2 to 4 are data; after
			/// byte 4 the count is 5 = 3 + 2, the CRC covers those 5 bytes, and bytes 5 and 6 give
			/// the received CRC.
			/// </summary>
			private void _sp_DataReceived(object sender, SerialDataReceivedEventArgs e)
				{

				while(_sp.BytesToRead!=0)
					{

					BufferDat[_cntDataRec] = (byte)_sp.ReadByte();
					_cntDataRec++;

					switch (Estado)
						{
							case EstRx.Idle:
								// The first byte of a frame is the command; nothing is checked
								// until the length arrives.
								Estado = EstRx.WaitLength;
								break;
							case EstRx.WaitLength:
								// A length that would not fit with header and CRC drops the frame:
								// 97 gives 101 > 100. The next byte is then taken as the command
								// of a new frame.
								if (BufferDat[1] + 4 > BufferDat.Length)
									{
									Estado = EstRx.Idle;
									_cntDataRec = 0;
									}
								else if (BufferDat[1] == 0)
									{
									// With no data the CRC covers only the two header bytes, and
									// the next byte is the CRC low byte.
									Estado = EstRx.WaitCrcLow;
									_crcCalc = Crc16.CalcCrc16(BufferDat, _cntDataRec);
									}
								else
									{
									Estado = EstRx.WaitData;
									}
								break;
							case EstRx.WaitData:
								// Waits until command, length and all data bytes are stored, that
								// is length + 2 bytes.
								if (_cntDataRec == BufferDat[1] + 2)
									{
									Estado = EstRx.WaitCrcLow;
									_crcCalc = Crc16.CalcCrc16(BufferDat, _cntDataRec);
									}
								break;
							case EstRx.WaitCrcLow:
								CrcRec = BufferDat[_cntDataRec - 1];
								Estado = EstRx.WaitCrcHigh;
								break;
							case EstRx.WaitCrcHigh:
								// The high byte is added on top of the low byte, the order
								// _sendPacket writes them.
								CrcRec += (ushort)(BufferDat[_cntDataRec - 1] << 8);
								// The parser returns to Idle whether or not the CRC matched; a
								// mismatching frame is dropped and PacketRec keeps its previous
								// value.
								Estado = EstRx.Idle;
								_cntDataRec = 0;

								if (CrcRec == _crcCalc)
									{
									PacketRec = true;
									}
								break;
						}
					}
				
				}

			}



	// Private member variables 

		private SerialPort _sp;
		/// <summary>
		/// Set after the first AM warning so the dialog appears at most once per run, whether
		/// AmFmCheckedChanged or _showCfg raises it.
		/// </summary>
		private bool       _flgAmWarn;
		/// <summary>
		/// The configuration being edited; replaced on file load, updated in place by _updateCfg
		/// and by _thRecConf.
		/// </summary>
		private Config     _sysCfg;
		/// <summary>
		/// Written by _thTestCom on the test thread and read after Join by _thSearchCom and
		/// _connect.
		/// </summary>
		private bool       _flgDevFound;
		/// <summary>
		/// True only when _thRecConf saw the end-of-read answer.
		/// </summary>
		private bool       _flgCfgRead;
		/// <summary>
		/// Name of the last port tried; after a successful search it names the port that answered,
		/// since later ports are skipped.
		/// </summary>
		private string     _strComName;
		/// <summary>
		/// Parser on the port left by the search; a new one is created for each port tried.
		/// </summary>
		private SerPortRx  _spRx;
		/// <summary>
		/// FM and AM thresholds are kept in matching positions, 13 each: switching band keeps the
		/// selected index, so "-40" at index 2 becomes "65". The strings are parsed back by
		/// _updateCfg, so they must stay numeric.
		/// </summary>
		private readonly string [] _rssiRngFm = {"-30", "-35", "-40", "-45", "-50", 
			                                    "-55", "-60", "-65", "-70", "-75", 
												"-80", "-85", "-90"};

		/// <summary>
		/// AM values carry no sign and are stored as shown; FM values are stored without their
		/// minus sign.
		/// </summary>
		private readonly string [] _rssiRngAm = {"75", "70", "65", "60", "55", 
			                                    "50", "45", "40", "35", "30", 
												"25", "20", "15"};

	// Designer controls

		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Controls numbered 1 to 8 belong to Channels[0] to Channels[7]; the handlers below repeat
		/// one block per channel, so a change to one block has to be made in all eight.
		/// </summary>
		private GroupBox gbCh1;
		private GroupBox gbGlobal;
		private RadioButton rbAmerican;
		private RadioButton rbEurop;
		private Label lbBand1;
		private TextBox tbFreq1;
		private Label label1;
		private Label label3;
		private Label lbRssi1;
		private Label label6;
		private Label label5;
		private RadioButton rbAm1;
		private RadioButton rbFm1;
		private ComboBox cbRssi1;
		private ComboBox cbAud1;
		private CheckBox cbAlr1;
		private CheckBox cbRds1;
		private CheckBox cbMute1;
		private CheckBox cbEnab1;
		private GroupBox gbCh2;
		private CheckBox cbEnab2;
		private CheckBox cbMute2;
		private CheckBox cbRds2;
		private RadioButton rbAm2;
		private CheckBox cbAlr2;
		private ComboBox cbAud2;
		private RadioButton rbFm2;
		private Label label7;
		private Label label8;
		private Label lbRssi2;
		private Label label10;
		private Label lbBand2;
		private TextBox tbFreq2;
		private Label label12;
		private GroupBox gbCh4;
		private CheckBox cbEnab4;
		private CheckBox cbMute4;
		private CheckBox cbRds4;
		private RadioButton rbAm4;
		private CheckBox cbAlr4;
		private ComboBox cbAud4;
		private ComboBox cbRssi4;
		private RadioButton rbFm4;
		private Label label13;
		private Label label14;
		private Label lbRssi4;
		private Label label16;
		private Label lbBand4;
		private TextBox tbFreq4;
		private Label label18;
		private GroupBox gbCh3;
		private CheckBox cbEnab3;
		private CheckBox cbMute3;
		private CheckBox cbRds3;
		private RadioButton rbAm3;
		private CheckBox cbAlr3;
		private ComboBox cbAud3;
		private ComboBox cbRssi3;
		private RadioButton rbFm3;
		private Label label19;
		private Label label20;
		private Label lbRssi3;
		private Label label22;
		private Label lbBand3;
		private TextBox tbFreq3;
		private Label label24;
		private ComboBox cbRssi2;
		private GroupBox gbCh8;
		private CheckBox cbEnab8;
		private CheckBox cbMute8;
		private CheckBox cbRds8;
		private RadioButton rbAm8;
		private CheckBox cbAlr8;
		private ComboBox cbAud8;
		private ComboBox cbRssi8;
		private RadioButton rbFm8;
		private Label label25;
		private Label label26;
		private Label lbRssi8;
		private Label label28;
		private Label lbBand8;
		private TextBox tbFreq8;
		private Label label30;
		private GroupBox gbCh7;
		private CheckBox cbEnab7;
		private CheckBox cbMute7;
		private CheckBox cbRds7;
		private RadioButton rbAm7;
		private CheckBox cbAlr7;
		private ComboBox cbAud7;
		private ComboBox cbRssi7;
		private RadioButton rbFm7;
		private Label label31;
		private Label label32;
		private Label lbRssi7;
		private Label label34;
		private Label lbBand7;
		private TextBox tbFreq7;
		private Label label36;
		private GroupBox gbCh6;
		private ComboBox cbRssi6;
		private CheckBox cbEnab6;
		private CheckBox cbMute6;
		private CheckBox cbRds6;
		private RadioButton rbAm6;
		private CheckBox cbAlr6;
		private ComboBox cbAud6;
		private RadioButton rbFm6;
		private Label label37;
		private Label label38;
		private Label lbRssi6;
		private Label label40;
		private Label lbBand6;
		private TextBox tbFreq6;
		private Label label42;
		private GroupBox gbCh5;
		private CheckBox cbEnab5;
		private CheckBox cbMute5;
		private CheckBox cbRds5;
		private RadioButton rbAm5;
		private CheckBox cbAlr5;
		private ComboBox cbAud5;
		private ComboBox cbRssi5;
		private RadioButton rbFm5;
		private Label label43;
		private Label label44;
		private Label lbRssi5;
		private Label label46;
		private Label lbBand5;
		private TextBox tbFreq5;
		private Label label48;
		private MenuStrip menuStrip1;
		private ToolStripMenuItem fileToolStripMenuItem;
		private ToolStripMenuItem loadConfigurationToolStripMenuItem;
		private ToolStripMenuItem saveConfigurationToolStripMenuItem;
		private ToolStripMenuItem exitToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator1;
		private OpenFileDialog ofdConfig;
		private SaveFileDialog sfdConfig;
		private Label lbCommPort;
		private Label lbCfgFile;
		private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
		private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
		private Button btSave;
		private Button btPrg;
		private Button btLoad;
		private ToolStripMenuItem helpToolStripMenuItem;
		private ToolStripMenuItem helpStripMenuItem1;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripMenuItem aboutStripMenuItem1;
		private ToolStripMenuItem toolsToolStripMenuItem;
		private ToolStripMenuItem reconnectToolStripMenuItem;
		private Button btReconnect;
		private Button btRead;
		private Button btServe;
		private CheckBox cbBeep;
		private ToolStripMenuItem serveAlarmsToolStripMenuItem;

	// Constructor

		public CfgOctopus()
		{
		// Creates the controls and wires the AM radio and frequency box handlers before the fields
		// below are set.
		InitializeComponent();

		// Only flags are reset here; the configuration and the port are set up in the Load
		// handler.
		_sp = null;
		_flgAmWarn    = false;
		_flgDevFound  = false;
		_spRx = null;

		}

	// On load

		private void CfgOctopus_Load(object sender, EventArgs e)
		{
		// Loads the default configuration from the program folder, shows it, then blocks in the
		// port search, so the window is displayed only after the search ends; closing is hooked
		// last.
		Properties.Settings Params = new Properties.Settings();


		StringBuilder FilePath = new StringBuilder(Application.StartupPath);
		FilePath.Append(@"\");
		FilePath.Append(Params.DefConfigFilename);
		_sysCfg = Config.FromFile(FilePath.ToString());

		// _showCfg must follow the load because it reads every channel of _sysCfg.
		_showCfg();

		_connect();

		this.FormClosing += new FormClosingEventHandler(CfgOctopus_FormClosing);
		}

	// On form closing

		private void CfgOctopus_FormClosing(object sender, FormClosingEventArgs e)
		{

		// Cerramos puerto serie y destruimos objeto
		if (_sp != null)
			{
			// Close is called only on an open port; Dispose runs in both cases and the field is
			// cleared.
			if (_sp.IsOpen)
				{
				_sp.Close();
				}
			_sp.Dispose();
			_sp = null;
			}

		}

	// Am/Fm radiobuttons 

		private void AmFmCheckedChanged(object sender, EventArgs e)
		{
		// Wired only to the AM buttons; each AM button shares its group box with the FM button, so
		// choosing FM unchecks AM and fires this handler with Checked false, covering both
		// directions.
		RadioButton rb = (RadioButton)sender;

		Properties.Settings Params = new Properties.Settings();

		if (sender == rbAm1)
			{
			// The mode is written into _sysCfg immediately because FrqTxtLeave, _checkChFreqData
			// and _updateCfg choose the frequency format from it.
			_sysCfg.Channels[0].ModoAm = rb.Checked;
			if (rb.Checked)
				{
				cbRds1.Enabled = false; // RDS is not available in AM mode
				lbBand1.Text   = Params.KhzStr;
				lbRssi1.Text   = Params.uVStr;
				// Relabels the units and swaps the RSSI list while keeping the selected position.
				_setRssiCombo(cbRssi1, TuningBand.BandAm);
				}
			else
				{
				cbRds1.Enabled = true;
				lbBand1.Text   = Params.MhzStr;
				lbRssi1.Text   = Params.dBmStr;
				_setRssiCombo(cbRssi1, TuningBand.BandFm);
				}
			}
		else if (sender == rbAm2)
			{
			_sysCfg.Channels[1].ModoAm = rb.Checked;
			if (rb.Checked)
				{
				cbRds2.Enabled = false; // RDS is not available in AM mode
				lbBand2.Text   = Params.KhzStr;
				lbRssi2.Text   = Params.uVStr;
				_setRssiCombo(cbRssi2, TuningBand.BandAm);
				}
			else
				{
				cbRds2.Enabled = true;
				lbBand2.Text   = Params.MhzStr;
				lbRssi2.Text   = Params.dBmStr;
				_setRssiCombo(cbRssi2, TuningBand.BandFm);
				}
			}
		else if (sender == rbAm3)
			{
			_sysCfg.Channels[2].ModoAm = rb.Checked;
			if (rb.Checked)
				{
				cbRds3.Enabled = false; // RDS is not available in AM mode
				lbBand3.Text   = Params.KhzStr;
				lbRssi3.Text   = Params.uVStr;
				_setRssiCombo(cbRssi3, TuningBand.BandAm);
				}
			else
				{
				cbRds3.Enabled = true;
				lbBand3.Text   = Params.MhzStr;
				lbRssi3.Text   = Params.dBmStr;
				_setRssiCombo(cbRssi3, TuningBand.BandFm);
				}
			}
		else if (sender == rbAm4)
			{
			_sysCfg.Channels[3].ModoAm = rb.Checked;
			if (rb.Checked)
				{
				cbRds4.Enabled = false; // RDS is not available in AM mode
				lbBand4.Text   = Params.KhzStr;
				lbRssi4.Text   = Params.uVStr;
				_setRssiCombo(cbRssi4, TuningBand.BandAm);
				}
			else
				{
				cbRds4.Enabled = true;
				lbBand4.Text   = Params.MhzStr;
				lbRssi4.Text   = Params.dBmStr;
				_setRssiCombo(cbRssi4, TuningBand.BandFm);
				}
			}

		else if (sender == rbAm5)
			{
			_sysCfg.Channels[4].ModoAm = rb.Checked;
			if (rb.Checked)
				{
				cbRds5.Enabled = false; // RDS is not available in AM mode
				lbBand5.Text   = Params.KhzStr;
				lbRssi5.Text   = Params.uVStr;
				_setRssiCombo(cbRssi5, TuningBand.BandAm);
				}
			else
				{
				cbRds5.Enabled = true;
				lbBand5.Text   = Params.MhzStr;
				lbRssi5.Text   = Params.dBmStr;
				_setRssiCombo(cbRssi5, TuningBand.BandFm);
				}
			}
		else if (sender == rbAm6)
			{
			_sysCfg.Channels[5].ModoAm = rb.Checked;
			if (rb.Checked)
				{
				cbRds6.Enabled = false; // RDS is not available in AM mode
				lbBand6.Text   = Params.KhzStr;
				lbRssi6.Text   = Params.uVStr;
				_setRssiCombo(cbRssi6, TuningBand.BandAm);
				}
			else
				{
				cbRds6.Enabled = true;
				lbBand6.Text   = Params.MhzStr;
				lbRssi6.Text   = Params.dBmStr;
				_setRssiCombo(cbRssi6, TuningBand.BandFm);
				}
			}
		else if (sender == rbAm7)
			{
			_sysCfg.Channels[6].ModoAm = rb.Checked;
			if (rb.Checked)
				{
				cbRds7.Enabled = false; // RDS is not available in AM mode
				lbBand7.Text   = Params.KhzStr;
				lbRssi7.Text   = Params.uVStr;
				_setRssiCombo(cbRssi7, TuningBand.BandAm);
				}
			else
				{
				cbRds7.Enabled = true;
				lbBand7.Text   = Params.MhzStr;
				lbRssi7.Text   = Params.dBmStr;
				_setRssiCombo(cbRssi7, TuningBand.BandFm);
				}
			}
		else 
			{
			// Reached for rbAm8, the remaining AM button wired to this handler.
			_sysCfg.Channels[7].ModoAm = rb.Checked;
			if (rb.Checked)
				{
				cbRds8.Enabled = false; // RDS is not available in AM mode
				lbBand8.Text   = Params.KhzStr;
				lbRssi8.Text   = Params.uVStr;
				_setRssiCombo(cbRssi8, TuningBand.BandAm);
				}
			else
				{
				cbRds8.Enabled = true;
				lbBand8.Text   = Params.MhzStr;
				lbRssi8.Text   = Params.dBmStr;
				_setRssiCombo(cbRssi8, TuningBand.BandFm);
				}
			}

		// Risk acknowledged by the user
		if (_flgAmWarn == false && rb.Checked == true)
			{
			// Warns only when AM is being selected, and only the first time in the run.
			_flgAmWarn = true;
			MessageBox.Show("You have activated the AM option in a channel.\n"+
				            "Please, make sure that your device has got the AM kit installed.", 
							"WARNING",
							MessageBoxButtons.OK,
							MessageBoxIcon.Warning);
			}

		}


	// Rssi combo setup

		private void _setRssiCombo(ComboBox box, TuningBand band)
		{
		// Clearing the items leaves no selection, so the index is saved first and reapplied to the
		// new list. Both lists have 13 entries, so any saved index is valid and a saved -1 stays
		// unselected. Example: "-50" at index 4 in FM becomes "55" in AM.
		int idx = box.SelectedIndex;

		box.Items.Clear();

		switch (band)
			{
			case TuningBand.BandFm:
				box.Items.AddRange(_rssiRngFm);
			break;
			case TuningBand.BandAm:
				box.Items.AddRange(_rssiRngAm);
			break;
			}

		box.SelectedIndex = idx;          // restores index without changing
		                                  // the selection

		}

	// Exit option menu

		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{

		// Closing runs CfgOctopus_FormClosing, which releases the port.
		Close();

		}


	// Save configuration option menu

		private void saveConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
		{
		Properties.Settings Params = new Properties.Settings();

		// The dialog starts in the last load directory and proposes the last loaded file name, or
		// the default file in the program folder when none has been remembered.
		this.sfdConfig.InitialDirectory = Params.UsrStartDir;

		StringBuilder strb;

		if (Params.UsrConfigFilename == string.Empty)
			{
			strb = new StringBuilder(Application.StartupPath);
			strb.Append(@"\");
			strb.Append(Params.DefConfigFilename);
			}
		else
			{
		    strb = new StringBuilder(Params.UsrConfigFilename);
			}
		

		this.sfdConfig.FileName = strb.ToString();

		// The form is copied into _sysCfg before the dialog opens, so the in-memory configuration
		// follows the controls even if the save is cancelled. Saving does not change the
		// remembered directory or file name.
		_updateCfg();
		
		if (sfdConfig.ShowDialog() == DialogResult.OK)
			{
			_sysCfg.Save(sfdConfig.FileName);
			}
		
		}

	// Load configuration option menu

		private void loadConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
		{
		Properties.Settings Params = new Properties.Settings();

		// Offers the remembered directory and file; after a successful pick the configuration is
		// replaced, the path is stored in the user settings and the form is redrawn.
		this.ofdConfig.InitialDirectory = Params.UsrStartDir;
		this.ofdConfig.FileName = Params.UsrConfigFilename;

		DialogResult res = this.ofdConfig.ShowDialog();
		if (res == DialogResult.OK)
			{
			// The loaded configuration replaces the old one whole; edits in the form that were not
			// saved are overwritten when _showCfg redraws.
			_sysCfg = Config.FromFile(ofdConfig.FileName);

			// Saves start directory                
			Params.UsrStartDir = this.ofdConfig.FileName.Substring(0, this.ofdConfig.FileName.LastIndexOf(Path.DirectorySeparatorChar));
			// The directory and file name are remembered separately, split at the last directory
			// separator, for the next load dialog.
			Params.UsrConfigFilename = this.ofdConfig.FileName.Substring(this.ofdConfig.FileName.LastIndexOf(Path.DirectorySeparatorChar) + 1);
			// Persists both settings so the next run offers the same place.
			Params.Save();

			_showCfg();
			// Shows only the file name part, "a.xml" from "C:\cfg\a.xml".
			lbCfgFile.Text = this.ofdConfig.FileName.Substring(this.ofdConfig.FileName.LastIndexOf(Path.DirectorySeparatorChar) + 1);
			}
		}



	// ShowCfg function

		private void _showCfg()
		{

		Properties.Settings Params = new Properties.Settings();
		// Formats with the culture named in the settings, the same one _updateCfg and FrqTxtLeave
		// parse with.
		CultureInfo         ci     = new CultureInfo(Params.ciStr);

		// Both standard buttons are set to opposite values so each reflects the loaded flag.
		rbAmerican.Checked = _sysCfg.NormAmer;
		rbEurop.Checked    = !_sysCfg.NormAmer;
		cbBeep.Checked     = _sysCfg.BeepEnabled;
		
		// Ch1

		cbAlr1.Checked = _sysCfg.Channels[0].AlrEnab; 
		// Levels are listed in negative dB, and level 0 as "0".
		cbAud1.SelectedItem =  (-_sysCfg.Channels[0].AudLev).ToString(ci);
		cbEnab1.Checked = _sysCfg.Channels[0].Config;
		if (_sysCfg.Channels[0].ModoAm)
			{
			// AM frequencies are shown as stored integers; FM is stored in hundredths of a MHz, so
			// 10450 shows as 104.5 with the culture's decimal separator.
			tbFreq1.Text = _sysCfg.Channels[0].Freq.ToString();
			}
		else
			{
			tbFreq1.Text = ((double)_sysCfg.Channels[0].Freq / 100).ToString(ci);
			}
		// Setting the AM button fires AmFmCheckedChanged when its state changes, which writes the
		// same mode back, swaps the list and may raise the AM warning; the block below repeats the
		// label and list setup so it also happens when the state did not change.
		rbAm1.Checked = _sysCfg.Channels[0].ModoAm;
		rbFm1.Checked = !_sysCfg.Channels[0].ModoAm;
		cbMute1.Checked = _sysCfg.Channels[0].Mute;
		cbRds1.Checked  = _sysCfg.Channels[0].RdsEnab;
		
		if (rbAm1.Checked)
			{
			lbBand1.Text = Params.KhzStr;
			lbRssi1.Text = Params.uVStr;
			_setRssiCombo(cbRssi1, TuningBand.BandAm);
			// AM thresholds are listed without a sign and FM ones with a leading minus, so Rssi 60
			// selects "60" in AM and "-60" in FM.
			cbRssi1.SelectedItem = _sysCfg.Channels[0].Rssi.ToString();
			}
		else
			{
			lbBand1.Text = Params.MhzStr;
			lbRssi1.Text = Params.dBmStr;
			_setRssiCombo(cbRssi1, TuningBand.BandFm);
			cbRssi1.SelectedItem = ("-" + _sysCfg.Channels[0].Rssi.ToString());
			}

		// Ch2

		cbAlr2.Checked = _sysCfg.Channels[1].AlrEnab; 
		cbAud2.SelectedItem =  (-_sysCfg.Channels[1].AudLev).ToString(ci);
		cbEnab2.Checked = _sysCfg.Channels[1].Config;
		if (_sysCfg.Channels[1].ModoAm)
			{
			tbFreq2.Text = _sysCfg.Channels[1].Freq.ToString();
			}
		else
			{
			tbFreq2.Text = ((double)_sysCfg.Channels[1].Freq / 100).ToString(ci);
			}
		rbAm2.Checked = _sysCfg.Channels[1].ModoAm;
		rbFm2.Checked = !_sysCfg.Channels[1].ModoAm;
		cbMute2.Checked = _sysCfg.Channels[1].Mute;
		cbRds2.Checked  = _sysCfg.Channels[1].RdsEnab;

		if (rbAm2.Checked)
			{
			lbBand2.Text = Params.KhzStr;
			lbRssi2.Text = Params.uVStr;
			_setRssiCombo(cbRssi2, TuningBand.BandAm);
			cbRssi2.SelectedItem = _sysCfg.Channels[1].Rssi.ToString();
			}
		else
			{
			lbBand2.Text = Params.MhzStr;
			lbRssi2.Text = Params.dBmStr;
			_setRssiCombo(cbRssi2, TuningBand.BandFm);
			cbRssi2.SelectedItem = ("-" + _sysCfg.Channels[1].Rssi.ToString());
			}

		// Ch3

		cbAlr3.Checked = _sysCfg.Channels[2].AlrEnab; 
		cbAud3.SelectedItem =  (-_sysCfg.Channels[2].AudLev).ToString(ci);
		cbEnab3.Checked = _sysCfg.Channels[2].Config;
		if (_sysCfg.Channels[2].ModoAm)
			{
			tbFreq3.Text = _sysCfg.Channels[2].Freq.ToString();
			}
		else
			{
			tbFreq3.Text = ((double)_sysCfg.Channels[2].Freq / 100).ToString(ci);
			}
		rbAm3.Checked = _sysCfg.Channels[2].ModoAm;
		rbFm3.Checked = !_sysCfg.Channels[2].ModoAm;
		cbMute3.Checked = _sysCfg.Channels[2].Mute;
		cbRds3.Checked  = _sysCfg.Channels[2].RdsEnab;

		if (rbAm3.Checked)
			{
			lbBand3.Text = Params.KhzStr;
			lbRssi3.Text = Params.uVStr;
			_setRssiCombo(cbRssi3, TuningBand.BandAm);
			cbRssi3.SelectedItem = _sysCfg.Channels[2].Rssi.ToString();
			}
		else
			{
			lbBand3.Text = Params.MhzStr;
			lbRssi3.Text = Params.dBmStr;
			_setRssiCombo(cbRssi3, TuningBand.BandFm);
			cbRssi3.SelectedItem = ("-" + _sysCfg.Channels[2].Rssi.ToString());
			}

		// Ch4

		cbAlr4.Checked = _sysCfg.Channels[3].AlrEnab; 
		cbAud4.SelectedItem =  (-_sysCfg.Channels[3].AudLev).ToString(ci);
		cbEnab4.Checked = _sysCfg.Channels[3].Config;
		if (_sysCfg.Channels[3].ModoAm)
			{
			tbFreq4.Text = _sysCfg.Channels[3].Freq.ToString();
			}
		else
			{
			tbFreq4.Text = ((double)_sysCfg.Channels[3].Freq / 100).ToString(ci);
			}
		rbAm4.Checked = _sysCfg.Channels[3].ModoAm;
		rbFm4.Checked = !_sysCfg.Channels[3].ModoAm;
		cbMute4.Checked = _sysCfg.Channels[3].Mute;
		cbRds4.Checked  = _sysCfg.Channels[3].RdsEnab;

		if (rbAm4.Checked)
			{
			lbBand4.Text = Params.KhzStr;
			lbRssi4.Text = Params.uVStr;
			_setRssiCombo(cbRssi4, TuningBand.BandAm);
			cbRssi4.SelectedItem = _sysCfg.Channels[3].Rssi.ToString();
			}
		else
			{
			lbBand4.Text = Params.MhzStr;
			lbRssi4.Text = Params.dBmStr;
			_setRssiCombo(cbRssi4, TuningBand.BandFm);
			cbRssi4.SelectedItem = ("-" + _sysCfg.Channels[3].Rssi.ToString());
			}

		// Ch5

		cbAlr5.Checked = _sysCfg.Channels[4].AlrEnab; 
		cbAud5.SelectedItem =  (-_sysCfg.Channels[4].AudLev).ToString(ci);
		cbEnab5.Checked = _sysCfg.Channels[4].Config;
		if (_sysCfg.Channels[4].ModoAm)
			{
			tbFreq5.Text = _sysCfg.Channels[4].Freq.ToString();
			}
		else
			{
			tbFreq5.Text = ((double)_sysCfg.Channels[4].Freq / 100).ToString(ci);
			}
		rbAm5.Checked = _sysCfg.Channels[4].ModoAm;
		rbFm5.Checked = !_sysCfg.Channels[4].ModoAm;
		cbMute5.Checked = _sysCfg.Channels[4].Mute;
		cbRds5.Checked  = _sysCfg.Channels[4].RdsEnab;

		if (rbAm5.Checked)
			{
			lbBand5.Text = Params.KhzStr;
			lbRssi5.Text = Params.uVStr;
			_setRssiCombo(cbRssi5, TuningBand.BandAm);
			cbRssi5.SelectedItem = _sysCfg.Channels[4].Rssi.ToString();
			}
		else
			{
			lbBand5.Text = Params.MhzStr;
			lbRssi5.Text = Params.dBmStr;
			_setRssiCombo(cbRssi5, TuningBand.BandFm);
			cbRssi5.SelectedItem = ("-" + _sysCfg.Channels[4].Rssi.ToString());
			}

		// Ch6

		cbAlr6.Checked = _sysCfg.Channels[5].AlrEnab; 
		cbAud6.SelectedItem =  (-_sysCfg.Channels[5].AudLev).ToString(ci);
		cbEnab6.Checked = _sysCfg.Channels[5].Config;
		if (_sysCfg.Channels[5].ModoAm)
			{
			tbFreq6.Text = _sysCfg.Channels[5].Freq.ToString();
			}
		else
			{
			tbFreq6.Text = ((double)_sysCfg.Channels[5].Freq / 100).ToString(ci);
			}
		rbAm6.Checked = _sysCfg.Channels[5].ModoAm;
		rbFm6.Checked = !_sysCfg.Channels[5].ModoAm;
		cbMute6.Checked = _sysCfg.Channels[5].Mute;
		cbRds6.Checked  = _sysCfg.Channels[5].RdsEnab;

		if (rbAm6.Checked)
			{
			lbBand6.Text = Params.KhzStr;
			lbRssi6.Text = Params.uVStr;
			_setRssiCombo(cbRssi6, TuningBand.BandAm);
			cbRssi6.SelectedItem = _sysCfg.Channels[5].Rssi.ToString();
			}
		else
			{
			lbBand6.Text = Params.MhzStr;
			lbRssi6.Text = Params.dBmStr;
			_setRssiCombo(cbRssi6, TuningBand.BandFm);
			cbRssi6.SelectedItem = ("-" + _sysCfg.Channels[5].Rssi.ToString());
			}

		// Ch7

		cbAlr7.Checked = _sysCfg.Channels[6].AlrEnab; 
		cbAud7.SelectedItem =  (-_sysCfg.Channels[6].AudLev).ToString(ci);
		cbEnab7.Checked = _sysCfg.Channels[6].Config;
		if (_sysCfg.Channels[6].ModoAm)
			{
			tbFreq7.Text = _sysCfg.Channels[6].Freq.ToString();
			}
		else
			{
			tbFreq7.Text = ((double)_sysCfg.Channels[6].Freq / 100).ToString(ci);
			}
		rbAm7.Checked = _sysCfg.Channels[6].ModoAm;
		rbFm7.Checked = !_sysCfg.Channels[6].ModoAm;
		cbMute7.Checked = _sysCfg.Channels[6].Mute;
		cbRds7.Checked  = _sysCfg.Channels[6].RdsEnab;

		if (rbAm7.Checked)
			{
			lbBand7.Text = Params.KhzStr;
			lbRssi7.Text = Params.uVStr;
			_setRssiCombo(cbRssi7, TuningBand.BandAm);
			cbRssi7.SelectedItem = _sysCfg.Channels[6].Rssi.ToString();
			}
		else
			{
			lbBand7.Text = Params.MhzStr;
			lbRssi7.Text = Params.dBmStr;
			_setRssiCombo(cbRssi7, TuningBand.BandFm);
			cbRssi7.SelectedItem = ("-" + _sysCfg.Channels[6].Rssi.ToString());
			}


		// Ch8

		cbAlr8.Checked = _sysCfg.Channels[7].AlrEnab; 
		cbAud8.SelectedItem =  (-_sysCfg.Channels[7].AudLev).ToString(ci);
		cbEnab8.Checked = _sysCfg.Channels[7].Config;
		if (_sysCfg.Channels[7].ModoAm)
			{
			tbFreq8.Text = _sysCfg.Channels[7].Freq.ToString();
			}
		else
			{
			tbFreq8.Text = ((double)_sysCfg.Channels[7].Freq / 100).ToString(ci);
			}
		rbAm8.Checked = _sysCfg.Channels[7].ModoAm;
		rbFm8.Checked = !_sysCfg.Channels[7].ModoAm;
		cbMute8.Checked = _sysCfg.Channels[7].Mute;
		cbRds8.Checked  = _sysCfg.Channels[7].RdsEnab;

		if (rbAm8.Checked)
			{
			lbBand8.Text = Params.KhzStr;
			lbRssi8.Text = Params.uVStr;
			_setRssiCombo(cbRssi8, TuningBand.BandAm);
			cbRssi8.SelectedItem = _sysCfg.Channels[7].Rssi.ToString();
			}
		else
			{
			lbBand8.Text = Params.MhzStr;
			lbRssi8.Text = Params.dBmStr;
			_setRssiCombo(cbRssi8, TuningBand.BandFm);
			cbRssi8.SelectedItem = ("-" + _sysCfg.Channels[7].Rssi.ToString());
			}


		// Risk acknowledged by the user
		if (_sysCfg.Channels[0].ModoAm || 
			_sysCfg.Channels[1].ModoAm || 
			_sysCfg.Channels[2].ModoAm || 
			_sysCfg.Channels[3].ModoAm ||
			_sysCfg.Channels[4].ModoAm ||
			_sysCfg.Channels[5].ModoAm ||
			_sysCfg.Channels[6].ModoAm ||
			_sysCfg.Channels[7].ModoAm)

			{
			// AmFmCheckedChanged may already have shown its warning while the AM buttons were set
			// above, so the flag keeps the user from seeing a second one.
			if (_flgAmWarn == false)
				{
				_flgAmWarn = true;
				MessageBox.Show("You have loaded a profile with the AM option activated in a channel.\n"+
								"Please, make sure that your device has got the AM kit installed.", 
							"WARNING",
							MessageBoxButtons.OK,
							MessageBoxIcon.Warning);
				}
			}



		}

	// UpdateCfg function

		private void _updateCfg()
		{
		CultureInfo ci;
		Properties.Settings Params = new Properties.Settings();
		// Inverse of _showCfg: each selected text is parsed back, audio "-15" becomes 15 and FM
		// RSSI "-60" becomes 60. Every audio and RSSI box needs a selection, since SelectedItem is
		// dereferenced, and the frequency text must parse for the channel's mode; nothing here
		// catches, so a failure propagates to the caller.
		ci = new CultureInfo(Params.ciStr);

		// Only the American button is read; the European one is its complement.
		_sysCfg.NormAmer = rbAmerican.Checked;
		_sysCfg.BeepEnabled = cbBeep.Checked;


		// Ch1
		_sysCfg.Channels[0].AlrEnab  = cbAlr1.Checked;
		_sysCfg.Channels[0].AudLev   = byte.Parse(cbAud1.SelectedItem.ToString().Replace("-", ""));
		_sysCfg.Channels[0].Config   = cbEnab1.Checked;
		// Freq is parsed by the mode in _sysCfg, which AmFmCheckedChanged keeps equal to the radio
		// button. Every channel block follows the same order.
		if (_sysCfg.Channels[0].ModoAm)
			{
			_sysCfg.Channels[0].Freq     = ushort.Parse(tbFreq1.Text);
			}
		else
			{
			// FM text is in MHz and is stored in hundredths, so "104.5" or "104,5" gives 10450, as
			// FrqTxtLeave accepts it. The cast truncates. ci is the same culture _showCfg formats
			// with, so the text round-trips.
			_sysCfg.Channels[0].Freq     = (ushort)(double.Parse(tbFreq1.Text.Replace(',', '.'), ci) * 100);
			}
		
		_sysCfg.Channels[0].ModoAm   = rbAm1.Checked;
		_sysCfg.Channels[0].Mute     = cbMute1.Checked;
		_sysCfg.Channels[0].RdsEnab  = cbRds1.Checked;

		if (rbAm1.Checked)
			{
			// AM text carries no sign and FM text loses its minus, so both are stored as positive
			// bytes.
			_sysCfg.Channels[0].Rssi     = byte.Parse(cbRssi1.SelectedItem.ToString());
			}
		else
			{
			_sysCfg.Channels[0].Rssi     = byte.Parse(cbRssi1.SelectedItem.ToString().Replace("-",""));
			}

		// Ch2
		_sysCfg.Channels[1].AlrEnab  = cbAlr2.Checked;
		_sysCfg.Channels[1].AudLev   = byte.Parse(cbAud2.SelectedItem.ToString().Replace("-", ""));
		_sysCfg.Channels[1].Config   = cbEnab2.Checked;
		if (_sysCfg.Channels[1].ModoAm)
			{
			_sysCfg.Channels[1].Freq     = ushort.Parse(tbFreq2.Text);
			}
		else
			{
			_sysCfg.Channels[1].Freq     = (ushort)(double.Parse(tbFreq2.Text.Replace(',', '.'), ci) * 100);
			}
		_sysCfg.Channels[1].ModoAm   = rbAm2.Checked;
		_sysCfg.Channels[1].Mute     = cbMute2.Checked;
		_sysCfg.Channels[1].RdsEnab  = cbRds2.Checked;

		if (rbAm2.Checked)
			{
			_sysCfg.Channels[1].Rssi     = byte.Parse(cbRssi2.SelectedItem.ToString());
			}
		else
			{
			_sysCfg.Channels[1].Rssi     = byte.Parse(cbRssi2.SelectedItem.ToString().Replace("-",""));
			}

		// Ch3
		_sysCfg.Channels[2].AlrEnab  = cbAlr3.Checked;
		_sysCfg.Channels[2].AudLev   = byte.Parse(cbAud3.SelectedItem.ToString().Replace("-", ""));
		_sysCfg.Channels[2].Config   = cbEnab3.Checked;
		if (_sysCfg.Channels[2].ModoAm)
			{
			_sysCfg.Channels[2].Freq     = ushort.Parse(tbFreq3.Text);
			}
		else
			{
			_sysCfg.Channels[2].Freq     = (ushort)(double.Parse(tbFreq3.Text.Replace(',', '.'), ci) * 100);
			}
		_sysCfg.Channels[2].ModoAm   = rbAm3.Checked;
		_sysCfg.Channels[2].Mute     = cbMute3.Checked;
		_sysCfg.Channels[2].RdsEnab  = cbRds3.Checked;

		if (rbAm3.Checked)
			{
			_sysCfg.Channels[2].Rssi     = byte.Parse(cbRssi3.SelectedItem.ToString());
			}
		else
			{
			_sysCfg.Channels[2].Rssi     = byte.Parse(cbRssi3.SelectedItem.ToString().Replace("-",""));
			}

		// Ch4
		_sysCfg.Channels[3].AlrEnab  = cbAlr4.Checked;
		_sysCfg.Channels[3].AudLev   = byte.Parse(cbAud4.SelectedItem.ToString().Replace("-", ""));
		_sysCfg.Channels[3].Config   = cbEnab4.Checked;
		if (_sysCfg.Channels[3].ModoAm)
			{
			_sysCfg.Channels[3].Freq     = ushort.Parse(tbFreq4.Text);
			}
		else
			{
			_sysCfg.Channels[3].Freq     = (ushort)(double.Parse(tbFreq4.Text.Replace(',', '.'), ci) * 100);
			}
		_sysCfg.Channels[3].ModoAm   = rbAm4.Checked;
		_sysCfg.Channels[3].Mute     = cbMute4.Checked;
		_sysCfg.Channels[3].RdsEnab  = cbRds4.Checked;

		if (rbAm4.Checked)
			{
			_sysCfg.Channels[3].Rssi     = byte.Parse(cbRssi4.SelectedItem.ToString());
			}
		else
			{
			_sysCfg.Channels[3].Rssi     = byte.Parse(cbRssi4.SelectedItem.ToString().Replace("-",""));
			}

		// Ch5

		_sysCfg.Channels[4].AlrEnab  = cbAlr5.Checked;
		_sysCfg.Channels[4].AudLev   = byte.Parse(cbAud5.SelectedItem.ToString().Replace("-", ""));
		_sysCfg.Channels[4].Config   = cbEnab5.Checked;
		if (_sysCfg.Channels[4].ModoAm)
			{
			_sysCfg.Channels[4].Freq     = ushort.Parse(tbFreq5.Text);
			}
		else
			{
			_sysCfg.Channels[4].Freq     = (ushort)(double.Parse(tbFreq5.Text.Replace(',', '.'), ci) * 100);
			}
		_sysCfg.Channels[4].ModoAm   = rbAm5.Checked;
		_sysCfg.Channels[4].Mute     = cbMute5.Checked;
		_sysCfg.Channels[4].RdsEnab  = cbRds5.Checked;

		if (rbAm5.Checked)
			{
			_sysCfg.Channels[4].Rssi     = byte.Parse(cbRssi5.SelectedItem.ToString());
			}
		else
			{
			_sysCfg.Channels[4].Rssi     = byte.Parse(cbRssi5.SelectedItem.ToString().Replace("-",""));
			}

		// Ch6

		_sysCfg.Channels[5].AlrEnab  = cbAlr6.Checked;
		_sysCfg.Channels[5].AudLev   = byte.Parse(cbAud6.SelectedItem.ToString().Replace("-", ""));
		_sysCfg.Channels[5].Config   = cbEnab6.Checked;
		if (_sysCfg.Channels[5].ModoAm)
			{
			_sysCfg.Channels[5].Freq     = ushort.Parse(tbFreq6.Text);
			}
		else
			{
			_sysCfg.Channels[5].Freq     = (ushort)(double.Parse(tbFreq6.Text.Replace(',', '.'), ci) * 100);
			}
		_sysCfg.Channels[5].ModoAm   = rbAm6.Checked;
		_sysCfg.Channels[5].Mute     = cbMute6.Checked;
		_sysCfg.Channels[5].RdsEnab  = cbRds6.Checked;

		if (rbAm6.Checked)
			{
			_sysCfg.Channels[5].Rssi     = byte.Parse(cbRssi6.SelectedItem.ToString());
			}
		else
			{
			_sysCfg.Channels[5].Rssi     = byte.Parse(cbRssi6.SelectedItem.ToString().Replace("-",""));
			}

		// Ch7

		_sysCfg.Channels[6].AlrEnab  = cbAlr7.Checked;
		_sysCfg.Channels[6].AudLev   = byte.Parse(cbAud7.SelectedItem.ToString().Replace("-", ""));
		_sysCfg.Channels[6].Config   = cbEnab7.Checked;
		if (_sysCfg.Channels[6].ModoAm)
			{
			_sysCfg.Channels[6].Freq     = ushort.Parse(tbFreq7.Text);
			}
		else
			{
			_sysCfg.Channels[6].Freq     = (ushort)(double.Parse(tbFreq7.Text.Replace(',', '.'), ci) * 100);
			}
		_sysCfg.Channels[6].ModoAm   = rbAm7.Checked;
		_sysCfg.Channels[6].Mute     = cbMute7.Checked;
		_sysCfg.Channels[6].RdsEnab  = cbRds7.Checked;

		if (rbAm7.Checked)
			{
			_sysCfg.Channels[6].Rssi     = byte.Parse(cbRssi7.SelectedItem.ToString());
			}
		else
			{
			_sysCfg.Channels[6].Rssi     = byte.Parse(cbRssi7.SelectedItem.ToString().Replace("-",""));
			}

		// Ch8

		_sysCfg.Channels[7].AlrEnab  = cbAlr8.Checked;
		_sysCfg.Channels[7].AudLev   = byte.Parse(cbAud8.SelectedItem.ToString().Replace("-", ""));
		_sysCfg.Channels[7].Config   = cbEnab8.Checked;
		if (_sysCfg.Channels[7].ModoAm)
			{
			_sysCfg.Channels[7].Freq     = ushort.Parse(tbFreq8.Text);
			}
		else
			{
			_sysCfg.Channels[7].Freq     = (ushort)(double.Parse(tbFreq8.Text.Replace(',', '.'), ci) * 100);
			}
		_sysCfg.Channels[7].ModoAm   = rbAm8.Checked;
		_sysCfg.Channels[7].Mute     = cbMute8.Checked;
		_sysCfg.Channels[7].RdsEnab  = cbRds8.Checked;

		if (rbAm8.Checked)
			{
			_sysCfg.Channels[7].Rssi     = byte.Parse(cbRssi8.SelectedItem.ToString());
			}
		else
			{
			_sysCfg.Channels[7].Rssi     = byte.Parse(cbRssi8.SelectedItem.ToString().Replace("-",""));
			}

		}

	// Freq textbox leave

		private void FrqTxtLeave(object sender, EventArgs e)
		{
		// Runs when focus leaves any frequency box. It converts the text to stored units as
		// _updateCfg does, then checks range and spacing; a parse failure, including an AM number
		// above 65535 that overflows ushort, lands in the catch and is reported as a format error.
		TextBox txbx = (TextBox)sender;
		ushort  freq;
		CultureInfo ci;
		Properties.Settings Params = new Properties.Settings();
		ci = new CultureInfo(Params.ciStr);

		bool    strInvalid             = false;        // invalid str flag

		try
			{
			// Depending on the sender and on the am/fm enabled, we must calculate the
			// frequency differently

			if (sender == tbFreq1)
				{
				if (_sysCfg.Channels[0].ModoAm)
					{
					freq = ushort.Parse(txbx.Text);
					}
				else
					{
					// Commas are replaced by dots before parsing with ci. The mode comes from
					// _sysCfg, which AmFmCheckedChanged keeps equal to the radio button.
					freq = (ushort)(double.Parse(txbx.Text.Replace(',', '.'), ci) * 100);
					}
				
				
				// _checkChFreqData shows its own message, so this method only has to refocus.
				strInvalid = !_checkChFreqData(0, freq);
				}
			else if (sender == tbFreq2)
				{
				if (_sysCfg.Channels[1].ModoAm)
					{
					freq = ushort.Parse(txbx.Text);
					}
				else
					{
					freq = (ushort)(double.Parse(txbx.Text.Replace(',', '.'), ci) * 100);
					}

				strInvalid = !_checkChFreqData(1, freq);
				}
			else if (sender == tbFreq3)
				{
				if (_sysCfg.Channels[2].ModoAm)
					{
					freq = ushort.Parse(txbx.Text);
					}
				else
					{
					freq = (ushort)(double.Parse(txbx.Text.Replace(',', '.'), ci) * 100);
					}

				strInvalid = !_checkChFreqData(2, freq);
				}
			else if (sender == tbFreq4)
				{
				if (_sysCfg.Channels[3].ModoAm)
					{
					freq = ushort.Parse(txbx.Text);
					}
				else
					{
					freq = (ushort)(double.Parse(txbx.Text.Replace(',', '.'), ci) * 100);
					}

				strInvalid = !_checkChFreqData(3, freq);
				}

			else if (sender == tbFreq5)
				{
				if (_sysCfg.Channels[4].ModoAm)
					{
					freq = ushort.Parse(txbx.Text);
					}
				else
					{
					freq = (ushort)(double.Parse(txbx.Text.Replace(',', '.'), ci) * 100);
					}

				strInvalid = !_checkChFreqData(4, freq);
				}

			else if (sender == tbFreq6)
				{
				if (_sysCfg.Channels[5].ModoAm)
					{
					freq = ushort.Parse(txbx.Text);
					}
				else
					{
					freq = (ushort)(double.Parse(txbx.Text.Replace(',', '.'), ci) * 100);
					}

				strInvalid = !_checkChFreqData(5, freq);
				}

			else if (sender == tbFreq7)
				{
				if (_sysCfg.Channels[6].ModoAm)
					{
					freq = ushort.Parse(txbx.Text);
					}
				else
					{
					freq = (ushort)(double.Parse(txbx.Text.Replace(',', '.'), ci) * 100);
					}
				
				strInvalid = !_checkChFreqData(6, freq);
				}

			else if (sender == tbFreq8)
				{
				if (_sysCfg.Channels[7].ModoAm)
					{
					freq = ushort.Parse(txbx.Text);
					}
				else
					{
					freq = (ushort)(double.Parse(txbx.Text.Replace(',', '.'), ci) * 100);
					}
				
				strInvalid = !_checkChFreqData(7, freq);
				}

			}
		catch
			{
			MessageBox.Show("Invalid format.", "Error",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
			strInvalid = true;
			}

		// Returning focus and selecting the text keeps the user on the bad entry. A sender that is
		// none of the eight boxes leaves the flag false.
		if (strInvalid)
			{
			txbx.Focus();
			txbx.SelectAll();
			}
		
		}



	// Check frequency by channel

		private bool _checkChFreqData(int ch, ushort value)
		{
		// Validates a frequency in stored units for channel ch, taking the band from _sysCfg and,
		// for AM, the regional limits from the American button on the form. A value must lie
		// within [min, max] and be a whole number of steps above min: min + 3 steps passes, min +
		// 3 steps + 1 fails with the spacing message.
		bool    payloadValid           = true;         // payload validity
		bool    rangeErr               = false;        // range err

		Properties.Settings Params = new Properties.Settings();

		if (_sysCfg.Channels[ch].ModoAm)
			{
			if (rbAmerican.Checked)
				{
				// The range test comes first, so the spacing test only sees values at or above the
				// minimum.
				if (value < Params.MinAmAmFreq || value > Params.MaxAmAmFreq)
					{
					payloadValid = false;
					// rangeErr only selects which message is shown.
					rangeErr     = true;
					}
				else if ((value - Params.MinAmAmFreq) % Params.AmAmChan != 0)
					{
					payloadValid = false;
					rangeErr     = false;
					}
				}
			else
				{
				if (value < Params.MinAmEuFreq || value > Params.MaxAmEuFreq)
					{
					payloadValid = false;
					rangeErr     = true;
					}
				else if ((value - Params.MinAmEuFreq) % Params.AmEuChan != 0)
					{
					payloadValid = false;
					rangeErr     = false;
					}
				}	
			}
		else
			{
			// FM has one range for both standards.
			if (value < Params.MinFmFreq || value > Params.MaxFmFreq)
				{
				payloadValid = false;
				rangeErr     = true;
				}
			else
				{
				if ((value - Params.MinFmFreq) % Params.FmChan != 0)
					{
					payloadValid = false;
					rangeErr     = false;
					}
				}
			}


		// Message of error
		if (!payloadValid)
			{
			if (rangeErr)
				{
				MessageBox.Show("Frequency out of range.", "Error",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			else
				{
				MessageBox.Show("Wrong channel spacing.", "Error",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}

		// Returns false after showing exactly one message; callers only refocus.
		return payloadValid;
		}


	// Program target button

		private void btPrg_Click(object sender, EventArgs e)
		{
		// Abrimos puerto si cerrado
		if (!_sp.IsOpen)
			{
			// Opens the port if it was closed, then sends the global packet, one packet per
			// channel and an end packet, each followed by the PackDelay pause. No reply is read,
			// so the final message only means the bytes were written.
			_sp.Open();
			}

		Properties.Settings Params = new Properties.Settings();

		// Payload length and byte positions come from the settings; positions not set stay zero.
		byte [] data = new byte[Params.LengthNormaCfgPack];

		// Send normalization config

		// Update config from form
		this._updateCfg();

		// The form was read into _sysCfg just above, so what is sent is what the user sees; a
		// parse failure there stops the method before any packet is written.
		if (_sysCfg.NormAmer)
			{
			data[Params.PosNorma] = 1;
			}
		else
			{
			data[Params.PosNorma] = 0;
			}
		if (_sysCfg.BeepEnabled)
			{
			data[Params.PosBeep] = 1;
			}
		else
			{
			data[Params.PosBeep] = 0;
			}
		_sendPacket(CmdAns.CmdSendStandard,data);

		// Pause between packets in milliseconds, the unit Thread.Sleep takes.
		Thread.Sleep(Params.PackDelay);

		// Send channel configs

		data = new byte[Params.LengthChCfgPack];

		// The channel buffer is reused; every listed position is rewritten on each pass, so no
		// value carries over from the previous channel.
		for (int i = 0; i < Config.NumChn; i++)
				{
		data[Params.PosNChannel]  = (byte)(i);
		// Frequency is split low byte first: 10450 gives low 210 and high 40, since 40 × 256 + 210
		// = 10450; _thRecConf rebuilds it the same way.
		data[Params.PosFreqL]     = (byte)(_sysCfg.Channels[i].Freq % 256);
		data[Params.PosFreqH]     = (byte)(_sysCfg.Channels[i].Freq / 256);
		data[Params.PosRssi]      = _sysCfg.Channels[i].Rssi;
		data[Params.PosAudLev]    = _sysCfg.Channels[i].AudLev;

		if (_sysCfg.Channels[i].ModoAm)
			{
			data[Params.PosModoAm]    = 1;
			}
		else
			{
			data[Params.PosModoAm]    = 0;
			}

		if (_sysCfg.Channels[i].AlrEnab)
			{
			data[Params.PosAlrEnab]   = 1;
			}
		else
			{
			data[Params.PosAlrEnab]   = 0;
			}

		if (_sysCfg.Channels[i].RdsEnab)
			{
			data[Params.PosRdsEnab]   = 1;
			}
		else
			{
			data[Params.PosRdsEnab]   = 0;
			}

		if (_sysCfg.Channels[i].Mute)
			{
			data[Params.PosMute]      = 1;
			}
		else
			{
			data[Params.PosMute]      = 0;
			}

		if (_sysCfg.Channels[i].Config)
			{
			data[Params.PosConfig]    = 1;
			}
		else
			{
			data[Params.PosConfig]    = 0;
			}

		_sendPacket(CmdAns.CmdSendChannel,data);

		Thread.Sleep(Params.PackDelay);
		}

		// Confirm end of configuration

		_sendPacket(CmdAns.CmdEndCfg,null);

		// CmdEndCfg carries no payload, so _sendPacket sends only the overhead bytes.
		Thread.Sleep(Params.PackDelay);

		MessageBox.Show("Configuration successfully sent.", "Programming target",
			MessageBoxButtons.OK, MessageBoxIcon.Information);

		}


	// Reconnect option menu

		private void reconnectToolStripMenuItem_Click(object sender, EventArgs e)
		{
		// Cerramos puerto serie y destruimos objeto
		if (_sp != null)
			{
			// The current port is released and the field cleared before searching, so the test can
			// open the same port again.
			_sp.Close();
			_sp.Dispose();
			_sp = null;
			}

		_connect();

		// _flgDevFound reflects the search that just ran; _connect has already set the buttons to
		// match.
		if (_flgDevFound)
			{
			MessageBox.Show("Reconnection successfully finished.", 
				"Reconnecting", 
				MessageBoxButtons.OK, 
				MessageBoxIcon.Information);
			}
		else
			{
			MessageBox.Show("No target found.", 
				"Reconnecting", 
				MessageBoxButtons.OK, 
				MessageBoxIcon.Warning);
			}
		}

	// Help option menu

		private void helpStripMenuItem1_Click(object sender, EventArgs e)
		{

		Process proc;

		// Starts the help file from the program folder; its name comes from the resources.
		StringBuilder strb = new StringBuilder(Application.StartupPath);
		strb.Append(@"\");
		strb.Append(Properties.Resources.HelpFileName);

		proc = new Process();
		proc.StartInfo.FileName = strb.ToString();
		proc.Start();

		}

	// About Option menu

		private void aboutStripMenuItem1_Click(object sender, EventArgs e)
		{

		// Shown modally, so the main form waits until it closes.
		About abtForm = new About();
		abtForm.ShowDialog();
		}

	// Search for com ports

		private void _thSearchCom()
		{
		// Tests ports one at a time: each test runs on its own thread and is joined before the
		// next starts. Once a port answers, the remaining names are skipped, leaving _sp, _spRx
		// and _strComName on the device port. With no ports at all the flag stays false.
		string [] comList = SerialPort.GetPortNames();
		// Cleared first so an earlier success does not mark this search as found.
		_flgDevFound = false;

		foreach (string name in comList)
			{
			if (_flgDevFound == false)
				{
				_strComName = name;
				var thTestCom = new Thread(_thTestCom);
				thTestCom.Start(name);
				thTestCom.Join();
				}
			}

		}



	// Test com port

		private void _thTestCom(object param)
		{
		string serialName = (string)param;

		// Builds a port from the serial settings in _sysCfg, so the configuration must be loaded
		// before any search.
		_sp = new SerialPort(serialName);
		_sp.BaudRate  = _sysCfg.SpBaudRate;
		_sp.DataBits  = _sysCfg.SpDataBits;
		_sp.DtrEnable = _sysCfg.SpDtr;
		_sp.Parity    = _sysCfg.SpParity;
		_sp.RtsEnable = _sysCfg.SpRts;
		_sp.StopBits  = _sysCfg.SpStopBits;

		try
			{
			_sp.Open();
			}
		catch (UnauthorizedAccessException)
			{
			// The port is held by another program, so it is skipped.
			return;
			}

		// The test frame has no payload. The parser is attached right after, and the reply is
		// judged once after a fixed 200 ms wait rather than by polling.
		_sendPacket(CmdAns.CmdTest,null);

		_spRx = new SerPortRx(_sp);

		// Wait for response

		Thread.Sleep(200); // Empiric delay selected to guarantee the 
						   // test command response time

		if (_spRx.PacketRec && _spRx.BufferDat[0] == (byte)CmdAns.AnsTest)
			{
			// On success the port stays open in _sp for every later command.
			_flgDevFound  = true;
			return;
			}

		// Not found: close and dispose
		_sp.Close();
		// A port that did not answer is released; the next port tried replaces _sp.
		_sp.Dispose();

		}



	// Send packet

		private void _sendPacket(CmdAns cmd, byte[] data)
		{
		// Builds a frame of command, length, payload and CRC. The payload is copied from index 2,
		// behind the command and length bytes, the layout SerPortRx expects.
		byte []              dataSnd;
		Properties.Settings  Params   =  new Properties.Settings();

		if (data != null)
			{
			dataSnd = new byte[Params.PackOverHead + data.Length];
			// The length byte counts the payload only: a 10-byte payload gives a frame of
			// PackOverHead + 10 bytes with 10 in the length position.
			dataSnd[Params.PosDataLength] = (byte)data.Length;
			Array.Copy(data, 0, dataSnd, 2, data.Length);
			}
		else
			{
			dataSnd = new byte[Params.PackOverHead];
			dataSnd[Params.PosDataLength] = 0;
			}

		dataSnd[Params.PosCmdAns] = (byte)(cmd);

		// The CRC covers every byte except its own two slots and is written low byte first: 4660
		// (0x1234) gives 52 then 18.
		ushort crc = Crc16.CalcCrc16(dataSnd, dataSnd.Length - 2);

		dataSnd[dataSnd.Length - 2] = (byte)(crc % 256);
		dataSnd[dataSnd.Length - 1] = (byte)(crc / 256);
		
		// Write runs on the caller's thread; callers open _sp before sending.
		_sp.Write(dataSnd, 0, dataSnd.Length);

		}

	// Read target

		private void btRead_Click(object sender, EventArgs e)
		{
		// Opens the port if needed, asks the device for its configuration, then waits for
		// _thRecConf to fill _sysCfg.
		if (!_sp.IsOpen)
			{
			_sp.Open();
			}

		_sendPacket(CmdAns.CmdReadCfg, null);

		// Joined on the UI thread, so the form is frozen until _thRecConf sees the end frame or
		// gives up. When the end frame came, _showCfg then displays what was received.
		Thread threadRec = new Thread(_thRecConf);
		threadRec.Start();
		threadRec.Join();

		// _flgCfgRead is set only by an end frame; without it the form is left unchanged, though
		// frames already received have been written into _sysCfg.
		if (!_flgCfgRead)
			{
			MessageBox.Show("No answer from the target.", "Reading target",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
			return;
			}

		MessageBox.Show("Configuration successfully read.", "Reading target",
			MessageBoxButtons.OK, MessageBoxIcon.Information);

		_showCfg();
		// The file label shows that the form now holds device data.
		lbCfgFile.Text = "Target";

		}


	// Serve alarms

		private void serveAlarmsToolStripMenuItem_Click(object sender, EventArgs e)
		{
		// Sends the serve-alarms command without a payload and reads no reply.
		if (!_sp.IsOpen)
			{
			_sp.Open();
			}

		_sendPacket(CmdAns.CmdServeAlr, null);
		}

	// Receive config

		private void _thRecConf()
		{
		bool loopRx = true;
		int  cntIdle = 0;     // polls without a frame
		Properties.Settings Params = new Properties.Settings();

		// Both flags are cleared first so a frame left from earlier traffic is not taken as part
		// of this read.
		_flgCfgRead = false;
		_spRx.PacketRec = false;

		// The loop exits when an AnsEndRec frame arrives, or after two seconds without a frame.
		// The UI thread is blocked in Join until then.
		while (loopRx)
			{
			Thread.Sleep(50); // Empirical delay established to guarantee enough reception
							  // time. It makes sense with the configuration interchange

			if (_spRx.PacketRec)
				{
				// Any received frame restarts the idle count, so the time limit applies between
				// frames, not to the whole read.
				cntIdle = 0;
				// BufferDat[0] holds the answer code; payload offsets are shifted by 2 past the
				// command and length bytes, mirroring _sendPacket.
				switch ((CmdAns)_spRx.BufferDat[0])
					{
					case CmdAns.AnsRecStandard:

						_sysCfg.NormAmer   = (_spRx.BufferDat[Params.PosNorma + 2] != 0);
						_sysCfg.BeepEnabled = (_spRx.BufferDat[Params.PosBeep + 2] != 0);

					break;
					case CmdAns.AnsRecChannel:

						byte ch = _spRx.BufferDat[Params.PosNChannel + 2];

						// A channel number beyond the table discards the frame's data; the flag is
						// still cleared below.
						if (ch >= Config.NumChn)
							{
							break;
							}

						// Frequency is rebuilt as high byte times 256 plus low byte: 40 and 210
						// give 10450.
						_sysCfg.Channels[ch].Freq = _spRx.BufferDat[Params.PosFreqH + 2];
						_sysCfg.Channels[ch].Freq *= 256;
						_sysCfg.Channels[ch].Freq += _spRx.BufferDat[Params.PosFreqL + 2]; 
						_sysCfg.Channels[ch].Rssi    = _spRx.BufferDat[Params.PosRssi + 2];
						_sysCfg.Channels[ch].AudLev  = _spRx.BufferDat[Params.PosAudLev + 2];
						_sysCfg.Channels[ch].ModoAm  = (_spRx.BufferDat[Params.PosModoAm + 2] != 0);
						_sysCfg.Channels[ch].AlrEnab = (_spRx.BufferDat[Params.PosAlrEnab + 2] != 0);
						_sysCfg.Channels[ch].RdsEnab = (_spRx.BufferDat[Params.PosRdsEnab + 2] != 0);
						_sysCfg.Channels[ch].Mute    = (_spRx.BufferDat[Params.PosMute + 2] != 0);
						_sysCfg.Channels[ch].Config  = (_spRx.BufferDat[Params.PosConfig + 2] != 0);

					break;
					case CmdAns.AnsEndRec:
						loopRx = false;
						_flgCfgRead = true;
					break;
					
					}
				// Cleared after any frame, including answer codes not handled above, so the parser
				// can report the next one.
				_spRx.PacketRec = false;
				}
			else if (++cntIdle == 40)
				{
				// 40 idle polls of 50 ms end the loop without setting _flgCfgRead.
				loopRx = false;
				}
			
			
			}

		}

	// Connect

		private void _connect()
		{
		// The search runs on a worker thread but is joined at once, so the UI thread is blocked
		// for the whole search.
		var thSearchCom = new Thread(_thSearchCom);
		thSearchCom.Start();
		thSearchCom.Join();

		if (_flgDevFound == true)
			{
			// Device buttons and the serve-alarms item are enabled only when a device answered,
			// since their handlers use _sp directly.
			this.lbCommPort.Text = _strComName;
			btPrg.Enabled = true;
			btRead.Enabled = true;
			btServe.Enabled = true;
			serveAlarmsToolStripMenuItem.Enabled = true;
			}
		else
			{
			this.lbCommPort.Text = Properties.Resources.NotConnStr;
			btPrg.Enabled = false;
			btRead.Enabled = false;
			btServe.Enabled = false;
			serveAlarmsToolStripMenuItem.Enabled = false;
			}
		
		}

	// Dispose

		protected override void Dispose(bool disposing)
		{
		// Disposes designer components only; the serial port is released in
		// CfgOctopus_FormClosing.
		if (disposing && (components != null))
			{
			components.Dispose();
			}
		base.Dispose(disposing);
		}

	// Designer layout

		private void InitializeComponent()
		{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CfgOctopus));
		this.gbCh1 = new GroupBox();
		this.cbEnab1 = new CheckBox();
		this.cbMute1 = new CheckBox();
		this.cbRds1 = new CheckBox();
		this.rbAm1 = new RadioButton();
		this.cbAlr1 = new CheckBox();
		this.cbAud1 = new ComboBox();
		this.cbRssi1 = new ComboBox();
		this.rbFm1 = new RadioButton();
		this.label6 = new Label();
		this.label5 = new Label();
		this.lbRssi1 = new Label();
		this.label3 = new Label();
		this.lbBand1 = new Label();
		this.tbFreq1 = new TextBox();
		this.label1 = new Label();
		this.gbGlobal = new GroupBox();
		this.cbBeep = new CheckBox();
		this.lbCommPort = new Label();
		this.lbCfgFile = new Label();
		this.rbAmerican = new RadioButton();
		this.rbEurop = new RadioButton();
		this.gbCh2 = new GroupBox();
		this.cbRssi2 = new ComboBox();
		this.cbEnab2 = new CheckBox();
		this.cbMute2 = new CheckBox();
		this.cbRds2 = new CheckBox();
		this.rbAm2 = new RadioButton();
		this.cbAlr2 = new CheckBox();
		this.cbAud2 = new ComboBox();
		this.rbFm2 = new RadioButton();
		this.label7 = new Label();
		this.label8 = new Label();
		this.lbRssi2 = new Label();
		this.label10 = new Label();
		this.lbBand2 = new Label();
		this.tbFreq2 = new TextBox();
		this.label12 = new Label();
		this.gbCh4 = new GroupBox();
		this.cbEnab4 = new CheckBox();
		this.cbMute4 = new CheckBox();
		this.cbRds4 = new CheckBox();
		this.rbAm4 = new RadioButton();
		this.cbAlr4 = new CheckBox();
		this.cbAud4 = new ComboBox();
		this.cbRssi4 = new ComboBox();
		this.rbFm4 = new RadioButton();
		this.label13 = new Label();
		this.label14 = new Label();
		this.lbRssi4 = new Label();
		this.label16 = new Label();
		this.lbBand4 = new Label();
		this.tbFreq4 = new TextBox();
		this.label18 = new Label();
		this.gbCh3 = new GroupBox();
		this.cbEnab3 = new CheckBox();
		this.cbMute3 = new CheckBox();
		this.cbRds3 = new CheckBox();
		this.rbAm3 = new RadioButton();
		this.cbAlr3 = new CheckBox();
		this.cbAud3 = new ComboBox();
		this.cbRssi3 = new ComboBox();
		this.rbFm3 = new RadioButton();
		this.label19 = new Label();
		this.label20 = new Label();
		this.lbRssi3 = new Label();
		this.label22 = new Label();
		this.lbBand3 = new Label();
		this.tbFreq3 = new TextBox();
		this.label24 = new Label();
		this.gbCh8 = new GroupBox();
		this.cbEnab8 = new CheckBox();
		this.cbMute8 = new CheckBox();
		this.cbRds8 = new CheckBox();
		this.rbAm8 = new RadioButton();
		this.cbAlr8 = new CheckBox();
		this.cbAud8 = new ComboBox();
		this.cbRssi8 = new ComboBox();
		this.rbFm8 = new RadioButton();
		this.label25 = new Label();
		this.label26 = new Label();
		this.lbRssi8 = new Label();
		this.label28 = new Label();
		this.lbBand8 = new Label();
		this.tbFreq8 = new TextBox();
		this.label30 = new Label();
		this.gbCh7 = new GroupBox();
		this.cbEnab7 = new CheckBox();
		this.cbMute7 = new CheckBox();
		this.cbRds7 = new CheckBox();
		this.rbAm7 = new RadioButton();
		this.cbAlr7 = new CheckBox();
		this.cbAud7 = new ComboBox();
		this.cbRssi7 = new ComboBox();
		this.rbFm7 = new RadioButton();
		this.label31 = new Label();
		this.label32 = new Label();
		this.lbRssi7 = new Label();
		this.label34 = new Label();
		this.lbBand7 = new Label();
		this.tbFreq7 = new TextBox();
		this.label36 = new Label();
		this.gbCh6 = new GroupBox();
		this.cbRssi6 = new ComboBox();
		this.cbEnab6 = new CheckBox();
		this.cbMute6 = new CheckBox();
		this.cbRds6 = new CheckBox();
		this.rbAm6 = new RadioButton();
		this.cbAlr6 = new CheckBox();
		this.cbAud6 = new ComboBox();
		this.rbFm6 = new RadioButton();
		this.label37 = new Label();
		this.label38 = new Label();
		this.lbRssi6 = new Label();
		this.label40 = new Label();
		this.lbBand6 = new Label();
		this.tbFreq6 = new TextBox();
		this.label42 = new Label();
		this.gbCh5 = new GroupBox();
		this.cbEnab5 = new CheckBox();
		this.cbMute5 = new CheckBox();
		this.cbRds5 = new CheckBox();
		this.rbAm5 = new RadioButton();
		this.cbAlr5 = new CheckBox();
		this.cbAud5 = new ComboBox();
		this.cbRssi5 = new ComboBox();
		this.rbFm5 = new RadioButton();
		this.label43 = new Label();
		this.label44 = new Label();
		this.lbRssi5 = new Label();
		this.label46 = new Label();
		this.lbBand5 = new Label();
		this.tbFreq5 = new TextBox();
		this.label48 = new Label();
		this.menuStrip1 = new MenuStrip();
		this.fileToolStripMenuItem = new ToolStripMenuItem();
		this.loadConfigurationToolStripMenuItem = new ToolStripMenuItem();
		this.saveConfigurationToolStripMenuItem = new ToolStripMenuItem();
		this.toolStripSeparator1 = new ToolStripSeparator();
		this.exitToolStripMenuItem = new ToolStripMenuItem();
		this.helpToolStripMenuItem = new ToolStripMenuItem();
		this.helpStripMenuItem1 = new ToolStripMenuItem();
		this.toolStripSeparator2 = new ToolStripSeparator();
		this.aboutStripMenuItem1 = new ToolStripMenuItem();
		this.toolsToolStripMenuItem = new ToolStripMenuItem();
		this.reconnectToolStripMenuItem = new ToolStripMenuItem();
		this.serveAlarmsToolStripMenuItem = new ToolStripMenuItem();
		this.ofdConfig = new OpenFileDialog();
		this.sfdConfig = new SaveFileDialog();
		this.btSave = new Button();
		this.btPrg = new Button();
		this.btLoad = new Button();
		this.btReconnect = new Button();
		this.btRead = new Button();
		this.btServe = new Button();
		this.gbCh1.SuspendLayout();
		this.gbGlobal.SuspendLayout();
		this.gbCh2.SuspendLayout();
		this.gbCh4.SuspendLayout();
		this.gbCh3.SuspendLayout();
		this.gbCh8.SuspendLayout();
		this.gbCh7.SuspendLayout();
		this.gbCh6.SuspendLayout();
		this.gbCh5.SuspendLayout();
		this.menuStrip1.SuspendLayout();
		this.SuspendLayout();
		// 
		// gbCh1
		// 
		this.gbCh1.Controls.Add(this.cbEnab1);
		this.gbCh1.Controls.Add(this.cbMute1);
		this.gbCh1.Controls.Add(this.cbRds1);
		this.gbCh1.Controls.Add(this.rbAm1);
		this.gbCh1.Controls.Add(this.cbAlr1);
		this.gbCh1.Controls.Add(this.cbAud1);
		this.gbCh1.Controls.Add(this.cbRssi1);
		this.gbCh1.Controls.Add(this.rbFm1);
		this.gbCh1.Controls.Add(this.label6);
		this.gbCh1.Controls.Add(this.label5);
		this.gbCh1.Controls.Add(this.lbRssi1);
		this.gbCh1.Controls.Add(this.label3);
		this.gbCh1.Controls.Add(this.lbBand1);
		this.gbCh1.Controls.Add(this.tbFreq1);
		this.gbCh1.Controls.Add(this.label1);
		this.gbCh1.Location = new Point(10, 116);
		this.gbCh1.Name = "gbCh1";
		this.gbCh1.Size = new Size(367, 113);
		this.gbCh1.TabIndex = 101;
		this.gbCh1.TabStop = false;
		this.gbCh1.Text = "Channel 1";
		// 
		// cbEnab1
		// 
		this.cbEnab1.AutoSize = true;
		this.cbEnab1.Location = new Point(212, 88);
		this.cbEnab1.Name = "cbEnab1";
		this.cbEnab1.Size = new Size(106, 17);
		this.cbEnab1.TabIndex = 19;
		this.cbEnab1.Text = "Channel enabled";
		this.cbEnab1.UseVisualStyleBackColor = true;
		// 
		// cbMute1
		// 
		this.cbMute1.AutoSize = true;
		this.cbMute1.Location = new Point(212, 65);
		this.cbMute1.Name = "cbMute1";
		this.cbMute1.Size = new Size(85, 17);
		this.cbMute1.TabIndex = 18;
		this.cbMute1.Text = "Audio muted";
		this.cbMute1.UseVisualStyleBackColor = true;
		// 
		// cbRds1
		// 
		this.cbRds1.AutoSize = true;
		this.cbRds1.Checked = true;
		this.cbRds1.CheckState = CheckState.Checked;
		this.cbRds1.Location = new Point(212, 42);
		this.cbRds1.Name = "cbRds1";
		this.cbRds1.Size = new Size(147, 17);
		this.cbRds1.TabIndex = 17;
		this.cbRds1.Text = "RDS data check enabled";
		this.cbRds1.UseVisualStyleBackColor = true;
		// 
		// rbAm1
		// 
		this.rbAm1.AutoSize = true;
		this.rbAm1.Location = new Point(165, 42);
		this.rbAm1.Name = "rbAm1";
		this.rbAm1.Size = new Size(41, 17);
		this.rbAm1.TabIndex = 15;
		this.rbAm1.Text = "AM";
		this.rbAm1.UseVisualStyleBackColor = true;
		this.rbAm1.CheckedChanged += new EventHandler(this.AmFmCheckedChanged);
		// 
		// cbAlr1
		// 
		this.cbAlr1.AutoSize = true;
		this.cbAlr1.Checked = true;
		this.cbAlr1.CheckState = CheckState.Checked;
		this.cbAlr1.Location = new Point(212, 19);
		this.cbAlr1.Name = "cbAlr1";
		this.cbAlr1.Size = new Size(123, 17);
		this.cbAlr1.TabIndex = 16;
		this.cbAlr1.Text = "Alarm report enabled";
		this.cbAlr1.UseVisualStyleBackColor = true;
		// 
		// cbAud1
		// 
		this.cbAud1.FormattingEnabled = true;
		this.cbAud1.Items.AddRange(new object[] {
			"0", "-5", "-10", "-15", "-20", "-25", "-30", "-35", "-40"});
		this.cbAud1.Location = new Point(74, 66);
		this.cbAud1.Name = "cbAud1";
		this.cbAud1.Size = new Size(51, 21);
		this.cbAud1.TabIndex = 13;
		// 
		// cbRssi1
		// 
		this.cbRssi1.FormattingEnabled = true;
		this.cbRssi1.Items.AddRange(new object[] {
			"-30", "-35", "-40", "-45", "-50", "-55", "-60", "-65", "-70", "-75", "-80", "-85", "-90"});
		this.cbRssi1.Location = new Point(74, 39);
		this.cbRssi1.Name = "cbRssi1";
		this.cbRssi1.Size = new Size(51, 21);
		this.cbRssi1.TabIndex = 12;
		// 
		// rbFm1
		// 
		this.rbFm1.AutoSize = true;
		this.rbFm1.Checked = true;
		this.rbFm1.Location = new Point(166, 19);
		this.rbFm1.Name = "rbFm1";
		this.rbFm1.Size = new Size(40, 17);
		this.rbFm1.TabIndex = 14;
		this.rbFm1.TabStop = true;
		this.rbFm1.Text = "FM";
		this.rbFm1.UseVisualStyleBackColor = true;
		// 
		// label6
		// 
		this.label6.AutoSize = true;
		this.label6.Location = new Point(131, 68);
		this.label6.Name = "label6";
		this.label6.Size = new Size(20, 13);
		this.label6.TabIndex = 2;
		this.label6.Text = "dB";
		// 
		// label5
		// 
		this.label5.AutoSize = true;
		this.label5.Location = new Point(6, 68);
		this.label5.Name = "label5";
		this.label5.Size = new Size(62, 13);
		this.label5.TabIndex = 6;
		this.label5.Text = "Audio level:";
		this.label5.TextAlign = ContentAlignment.TopRight;
		// 
		// lbRssi1
		// 
		this.lbRssi1.AutoSize = true;
		this.lbRssi1.Location = new Point(131, 42);
		this.lbRssi1.Name = "lbRssi1";
		this.lbRssi1.Size = new Size(28, 13);
		this.lbRssi1.TabIndex = 4;
		this.lbRssi1.Text = "dBm";
		// 
		// label3
		// 
		this.label3.AutoSize = true;
		this.label3.Location = new Point(38, 42);
		this.label3.Name = "label3";
		this.label3.Size = new Size(30, 13);
		this.label3.TabIndex = 2;
		this.label3.Text = "Rssi:";
		this.label3.TextAlign = ContentAlignment.TopRight;
		// 
		// lbBand1
		// 
		this.lbBand1.AutoSize = true;
		this.lbBand1.Location = new Point(131, 16);
		this.lbBand1.Name = "lbBand1";
		this.lbBand1.Size = new Size(29, 13);
		this.lbBand1.TabIndex = 2;
		this.lbBand1.Text = "MHz";
		// 
		// tbFreq1
		// 
		this.tbFreq1.Location = new Point(74, 13);
		this.tbFreq1.Name = "tbFreq1";
		this.tbFreq1.Size = new Size(51, 20);
		this.tbFreq1.TabIndex = 11;
		this.tbFreq1.Leave += new EventHandler(this.FrqTxtLeave);
		// 
		// label1
		// 
		this.label1.AutoSize = true;
		this.label1.Location = new Point(8, 16);
		this.label1.Name = "label1";
		this.label1.Size = new Size(60, 13);
		this.label1.TabIndex = 2;
		this.label1.Text = "Frequency:";
		this.label1.TextAlign = ContentAlignment.TopRight;
		// 
		// gbGlobal
		// 
		this.gbGlobal.Controls.Add(this.cbBeep);
		this.gbGlobal.Controls.Add(this.lbCommPort);
		this.gbGlobal.Controls.Add(this.lbCfgFile);
		this.gbGlobal.Controls.Add(this.rbAmerican);
		this.gbGlobal.Controls.Add(this.rbEurop);
		this.gbGlobal.Location = new Point(10, 27);
		this.gbGlobal.Name = "gbGlobal";
		this.gbGlobal.Size = new Size(367, 81);
		this.gbGlobal.TabIndex = 100;
		this.gbGlobal.TabStop = false;
		this.gbGlobal.Text = "Global";
		// 
		// cbBeep
		// 
		this.cbBeep.AutoSize = true;
		this.cbBeep.Location = new Point(127, 20);
		this.cbBeep.Name = "cbBeep";
		this.cbBeep.Size = new Size(95, 17);
		this.cbBeep.TabIndex = 116;
		this.cbBeep.Text = "Acoustic alarm";
		this.cbBeep.UseVisualStyleBackColor = true;
		// 
		// lbCommPort
		// 
		this.lbCommPort.AutoSize = true;
		this.lbCommPort.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		this.lbCommPort.ForeColor = Color.Maroon;
		this.lbCommPort.Location = new Point(255, 60);
		this.lbCommPort.Name = "lbCommPort";
		this.lbCommPort.Size = new Size(78, 13);
		this.lbCommPort.TabIndex = 109;
		this.lbCommPort.Text = "Not connected";
		// 
		// lbCfgFile
		// 
		this.lbCfgFile.AutoSize = true;
		this.lbCfgFile.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		this.lbCfgFile.ForeColor = Color.Maroon;
		this.lbCfgFile.Location = new Point(255, 21);
		this.lbCfgFile.Name = "lbCfgFile";
		this.lbCfgFile.Size = new Size(105, 13);
		this.lbCfgFile.TabIndex = 109;
		this.lbCfgFile.Text = "Default configuration";
		// 
		// rbAmerican
		// 
		this.rbAmerican.AutoSize = true;
		this.rbAmerican.Location = new Point(6, 58);
		this.rbAmerican.Name = "rbAmerican";
		this.rbAmerican.Size = new Size(113, 17);
		this.rbAmerican.TabIndex = 2;
		this.rbAmerican.Text = "American standard";
		this.rbAmerican.UseVisualStyleBackColor = true;
		// 
		// rbEurop
		// 
		this.rbEurop.AutoSize = true;
		this.rbEurop.Checked = true;
		this.rbEurop.Location = new Point(6, 19);
		this.rbEurop.Name = "rbEurop";
		this.rbEurop.Size = new Size(115, 17);
		this.rbEurop.TabIndex = 1;
		this.rbEurop.TabStop = true;
		this.rbEurop.Text = "European standard";
		this.rbEurop.UseVisualStyleBackColor = true;
		// 
		// gbCh2
		// 
		this.gbCh2.Controls.Add(this.cbRssi2);
		this.gbCh2.Controls.Add(this.cbEnab2);
		this.gbCh2.Controls.Add(this.cbMute2);
		this.gbCh2.Controls.Add(this.cbRds2);
		this.gbCh2.Controls.Add(this.rbAm2);
		this.gbCh2.Controls.Add(this.cbAlr2);
		this.gbCh2.Controls.Add(this.cbAud2);
		this.gbCh2.Controls.Add(this.rbFm2);
		this.gbCh2.Controls.Add(this.label7);
		this.gbCh2.Controls.Add(this.label8);
		this.gbCh2.Controls.Add(this.lbRssi2);
		this.gbCh2.Controls.Add(this.label10);
		this.gbCh2.Controls.Add(this.lbBand2);
		this.gbCh2.Controls.Add(this.tbFreq2);
		this.gbCh2.Controls.Add(this.label12);
		this.gbCh2.Location = new Point(383, 116);
		this.gbCh2.Name = "gbCh2";
		this.gbCh2.Size = new Size(367, 113);
		this.gbCh2.TabIndex = 102;
		this.gbCh2.TabStop = false;
		this.gbCh2.Text = "Channel 2";
		// 
		// cbRssi2
		// 
		this.cbRssi2.FormattingEnabled = true;
		this.cbRssi2.Items.AddRange(new object[] {
			"-30", "-35", "-40", "-45", "-50", "-55", "-60", "-65", "-70", "-75", "-80", "-85", "-90"});
		this.cbRssi2.Location = new Point(74, 38);
		this.cbRssi2.Name = "cbRssi2";
		this.cbRssi2.Size = new Size(51, 21);
		this.cbRssi2.TabIndex = 22;
		// 
		// cbEnab2
		// 
		this.cbEnab2.AutoSize = true;
		this.cbEnab2.Location = new Point(212, 88);
		this.cbEnab2.Name = "cbEnab2";
		this.cbEnab2.Size = new Size(106, 17);
		this.cbEnab2.TabIndex = 29;
		this.cbEnab2.Text = "Channel enabled";
		this.cbEnab2.UseVisualStyleBackColor = true;
		// 
		// cbMute2
		// 
		this.cbMute2.AutoSize = true;
		this.cbMute2.Location = new Point(212, 65);
		this.cbMute2.Name = "cbMute2";
		this.cbMute2.Size = new Size(85, 17);
		this.cbMute2.TabIndex = 28;
		this.cbMute2.Text = "Audio muted";
		this.cbMute2.UseVisualStyleBackColor = true;
		// 
		// cbRds2
		// 
		this.cbRds2.AutoSize = true;
		this.cbRds2.Checked = true;
		this.cbRds2.CheckState = CheckState.Checked;
		this.cbRds2.Location = new Point(212, 42);
		this.cbRds2.Name = "cbRds2";
		this.cbRds2.Size = new Size(147, 17);
		this.cbRds2.TabIndex = 27;
		this.cbRds2.Text = "RDS data check enabled";
		this.cbRds2.UseVisualStyleBackColor = true;
		// 
		// rbAm2
		// 
		this.rbAm2.AutoSize = true;
		this.rbAm2.Location = new Point(165, 42);
		this.rbAm2.Name = "rbAm2";
		this.rbAm2.Size = new Size(41, 17);
		this.rbAm2.TabIndex = 25;
		this.rbAm2.Text = "AM";
		this.rbAm2.UseVisualStyleBackColor = true;
		this.rbAm2.CheckedChanged += new EventHandler(this.AmFmCheckedChanged);
		// 
		// cbAlr2
		// 
		this.cbAlr2.AutoSize = true;
		this.cbAlr2.Checked = true;
		this.cbAlr2.CheckState = CheckState.Checked;
		this.cbAlr2.Location = new Point(212, 19);
		this.cbAlr2.Name = "cbAlr2";
		this.cbAlr2.Size = new Size(123, 17);
		this.cbAlr2.TabIndex = 26;
		this.cbAlr2.Text = "Alarm report enabled";
		this.cbAlr2.UseVisualStyleBackColor = true;
		// 
		// cbAud2
		// 
		this.cbAud2.FormattingEnabled = true;
		this.cbAud2.Items.AddRange(new object[] {
			"0", "-5", "-10", "-15", "-20", "-25", "-30", "-35", "-40"});
		this.cbAud2.Location = new Point(74, 66);
		this.cbAud2.Name = "cbAud2";
		this.cbAud2.Size = new Size(51, 21);
		this.cbAud2.TabIndex = 23;
		// 
		// rbFm2
		// 
		this.rbFm2.AutoSize = true;
		this.rbFm2.Checked = true;
		this.rbFm2.Location = new Point(166, 19);
		this.rbFm2.Name = "rbFm2";
		this.rbFm2.Size = new Size(40, 17);
		this.rbFm2.TabIndex = 24;
		this.rbFm2.TabStop = true;
		this.rbFm2.Text = "FM";
		this.rbFm2.UseVisualStyleBackColor = true;
		// 
		// label7
		// 
		this.label7.AutoSize = true;
		this.label7.Location = new Point(131, 68);
		this.label7.Name = "label7";
		this.label7.Size = new Size(20, 13);
		this.label7.TabIndex = 2;
		this.label7.Text = "dB";
		// 
		// label8
		// 
		this.label8.AutoSize = true;
		this.label8.Location = new Point(6, 68);
		this.label8.Name = "label8";
		this.label8.Size = new Size(62, 13);
		this.label8.TabIndex = 6;
		this.label8.Text = "Audio level:";
		this.label8.TextAlign = ContentAlignment.TopRight;
		// 
		// lbRssi2
		// 
		this.lbRssi2.AutoSize = true;
		this.lbRssi2.Location = new Point(131, 42);
		this.lbRssi2.Name = "lbRssi2";
		this.lbRssi2.Size = new Size(28, 13);
		this.lbRssi2.TabIndex = 4;
		this.lbRssi2.Text = "dBm";
		// 
		// label10
		// 
		this.label10.AutoSize = true;
		this.label10.Location = new Point(38, 42);
		this.label10.Name = "label10";
		this.label10.Size = new Size(30, 13);
		this.label10.TabIndex = 2;
		this.label10.Text = "Rssi:";
		this.label10.TextAlign = ContentAlignment.TopRight;
		// 
		// lbBand2
		// 
		this.lbBand2.AutoSize = true;
		this.lbBand2.Location = new Point(131, 16);
		this.lbBand2.Name = "lbBand2";
		this.lbBand2.Size = new Size(29, 13);
		this.lbBand2.TabIndex = 2;
		this.lbBand2.Text = "MHz";
		// 
		// tbFreq2
		// 
		this.tbFreq2.Location = new Point(74, 13);
		this.tbFreq2.Name = "tbFreq2";
		this.tbFreq2.Size = new Size(51, 20);
		this.tbFreq2.TabIndex = 21;
		this.tbFreq2.Leave += new EventHandler(this.FrqTxtLeave);
		// 
		// label12
		// 
		this.label12.AutoSize = true;
		this.label12.Location = new Point(8, 16);
		this.label12.Name = "label12";
		this.label12.Size = new Size(60, 13);
		this.label12.TabIndex = 2;
		this.label12.Text = "Frequency:";
		this.label12.TextAlign = ContentAlignment.TopRight;
		// 
		// gbCh4
		// 
		this.gbCh4.Controls.Add(this.cbEnab4);
		this.gbCh4.Controls.Add(this.cbMute4);
		this.gbCh4.Controls.Add(this.cbRds4);
		this.gbCh4.Controls.Add(this.rbAm4);
		this.gbCh4.Controls.Add(this.cbAlr4);
		this.gbCh4.Controls.Add(this.cbAud4);
		this.gbCh4.Controls.Add(this.cbRssi4);
		this.gbCh4.Controls.Add(this.rbFm4);
		this.gbCh4.Controls.Add(this.label13);
		this.gbCh4.Controls.Add(this.label14);
		this.gbCh4.Controls.Add(this.lbRssi4);
		this.gbCh4.Controls.Add(this.label16);
		this.gbCh4.Controls.Add(this.lbBand4);
		this.gbCh4.Controls.Add(this.tbFreq4);
		this.gbCh4.Controls.Add(this.label18);
		this.gbCh4.Location = new Point(383, 235);
		this.gbCh4.Name = "gbCh4";
		this.gbCh4.Size = new Size(367, 113);
		this.gbCh4.TabIndex = 104;
		this.gbCh4.TabStop = false;
		this.gbCh4.Text = "Channel 4";
		// 
		// cbEnab4
		// 
		this.cbEnab4.AutoSize = true;
		this.cbEnab4.Location = new Point(212, 88);
		this.cbEnab4.Name = "cbEnab4";
		this.cbEnab4.Size = new Size(106, 17);
		this.cbEnab4.TabIndex = 49;
		this.cbEnab4.Text = "Channel enabled";
		this.cbEnab4.UseVisualStyleBackColor = true;
		// 
		// cbMute4
		// 
		this.cbMute4.AutoSize = true;
		this.cbMute4.Location = new Point(212, 65);
		this.cbMute4.Name = "cbMute4";
		this.cbMute4.Size = new Size(85, 17);
		this.cbMute4.TabIndex = 48;
		this.cbMute4.Text = "Audio muted";
		this.cbMute4.UseVisualStyleBackColor = true;
		// 
		// cbRds4
		// 
		this.cbRds4.AutoSize = true;
		this.cbRds4.Checked = true;
		this.cbRds4.CheckState = CheckState.Checked;
		this.cbRds4.Location = new Point(212, 42);
		this.cbRds4.Name = "cbRds4";
		this.cbRds4.Size = new Size(147, 17);
		this.cbRds4.TabIndex = 47;
		this.cbRds4.Text = "RDS data check enabled";
		this.cbRds4.UseVisualStyleBackColor = true;
		// 
		// rbAm4
		// 
		this.rbAm4.AutoSize = true;
		this.rbAm4.Location = new Point(165, 42);
		this.rbAm4.Name = "rbAm4";
		this.rbAm4.Size = new Size(41, 17);
		this.rbAm4.TabIndex = 45;
		this.rbAm4.Text = "AM";
		this.rbAm4.UseVisualStyleBackColor = true;
		this.rbAm4.CheckedChanged += new EventHandler(this.AmFmCheckedChanged);
		// 
		// cbAlr4
		// 
		this.cbAlr4.AutoSize = true;
		this.cbAlr4.Checked = true;
		this.cbAlr4.CheckState = CheckState.Checked;
		this.cbAlr4.Location = new Point(212, 19);
		this.cbAlr4.Name = "cbAlr4";
		this.cbAlr4.Size = new Size(123, 17);
		this.cbAlr4.TabIndex = 46;
		this.cbAlr4.Text = "Alarm report enabled";
		this.cbAlr4.UseVisualStyleBackColor = true;
		// 
		// cbAud4
		// 
		this.cbAud4.FormattingEnabled = true;
		this.cbAud4.Items.AddRange(new object[] {
			"0", "-5", "-10", "-15", "-20", "-25", "-30", "-35", "-40"});
		this.cbAud4.Location = new Point(74, 66);
		this.cbAud4.Name = "cbAud4";
		this.cbAud4.Size = new Size(51, 21);
		this.cbAud4.TabIndex = 43;
		// 
		// cbRssi4
		// 
		this.cbRssi4.FormattingEnabled = true;
		this.cbRssi4.Items.AddRange(new object[] {
			"-30", "-35", "-40", "-45", "-50", "-55", "-60", "-65", "-70", "-75", "-80", "-85", "-90"});
		this.cbRssi4.Location = new Point(74, 39);
		this.cbRssi4.Name = "cbRssi4";
		this.cbRssi4.Size = new Size(51, 21);
		this.cbRssi4.TabIndex = 42;
		// 
		// rbFm4
		// 
		this.rbFm4.AutoSize = true;
		this.rbFm4.Checked = true;
		this.rbFm4.Location = new Point(166, 19);
		this.rbFm4.Name = "rbFm4";
		this.rbFm4.Size = new Size(40, 17);
		this.rbFm4.TabIndex = 44;
		this.rbFm4.TabStop = true;
		this.rbFm4.Text = "FM";
		this.rbFm4.UseVisualStyleBackColor = true;
		// 
		// label13
		// 
		this.label13.AutoSize = true;
		this.label13.Location = new Point(131, 68);
		this.label13.Name = "label13";
		this.label13.Size = new Size(20, 13);
		this.label13.TabIndex = 2;
		this.label13.Text = "dB";
		// 
		// label14
		// 
		this.label14.AutoSize = true;
		this.label14.Location = new Point(6, 68);
		this.label14.Name = "label14";
		this.label14.Size = new Size(62, 13);
		this.label14.TabIndex = 6;
		this.label14.Text = "Audio level:";
		this.label14.TextAlign = ContentAlignment.TopRight;
		// 
		// lbRssi4
		// 
		this.lbRssi4.AutoSize = true;
		this.lbRssi4.Location = new Point(131, 42);
		this.lbRssi4.Name = "lbRssi4";
		this.lbRssi4.Size = new Size(28, 13);
		this.lbRssi4.TabIndex = 4;
		this.lbRssi4.Text = "dBm";
		// 
		// label16
		// 
		this.label16.AutoSize = true;
		this.label16.Location = new Point(38, 42);
		this.label16.Name = "label16";
		this.label16.Size = new Size(30, 13);
		this.label16.TabIndex = 2;
		this.label16.Text = "Rssi:";
		this.label16.TextAlign = ContentAlignment.TopRight;
		// 
		// lbBand4
		// 
		this.lbBand4.AutoSize = true;
		this.lbBand4.Location = new Point(131, 16);
		this.lbBand4.Name = "lbBand4";
		this.lbBand4.Size = new Size(29, 13);
		this.lbBand4.TabIndex = 2;
		this.lbBand4.Text = "MHz";
		// 
		// tbFreq4
		// 
		this.tbFreq4.Location = new Point(74, 13);
		this.tbFreq4.Name = "tbFreq4";
		this.tbFreq4.Size = new Size(51, 20);
		this.tbFreq4.TabIndex = 41;
		this.tbFreq4.Leave += new EventHandler(this.FrqTxtLeave);
		// 
		// label18
		// 
		this.label18.AutoSize = true;
		this.label18.Location = new Point(8, 16);
		this.label18.Name = "label18";
		this.label18.Size = new Size(60, 13);
		this.label18.TabIndex = 2;
		this.label18.Text = "Frequency:";
		this.label18.TextAlign = ContentAlignment.TopRight;
		// 
		// gbCh3
		// 
		this.gbCh3.Controls.Add(this.cbEnab3);
		this.gbCh3.Controls.Add(this.cbMute3);
		this.gbCh3.Controls.Add(this.cbRds3);
		this.gbCh3.Controls.Add(this.rbAm3);
		this.gbCh3.Controls.Add(this.cbAlr3);
		this.gbCh3.Controls.Add(this.cbAud3);
		this.gbCh3.Controls.Add(this.cbRssi3);
		this.gbCh3.Controls.Add(this.rbFm3);
		this.gbCh3.Controls.Add(this.label19);
		this.gbCh3.Controls.Add(this.label20);
		this.gbCh3.Controls.Add(this.lbRssi3);
		this.gbCh3.Controls.Add(this.label22);
		this.gbCh3.Controls.Add(this.lbBand3);
		this.gbCh3.Controls.Add(this.tbFreq3);
		this.gbCh3.Controls.Add(this.label24);
		this.gbCh3.Location = new Point(10, 235);
		this.gbCh3.Name = "gbCh3";
		this.gbCh3.Size = new Size(367, 113);
		this.gbCh3.TabIndex = 103;
		this.gbCh3.TabStop = false;
		this.gbCh3.Text = "Channel 3";
		// 
		// cbEnab3
		// 
		this.cbEnab3.AutoSize = true;
		this.cbEnab3.Location = new Point(212, 88);
		this.cbEnab3.Name = "cbEnab3";
		this.cbEnab3.Size = new Size(106, 17);
		this.cbEnab3.TabIndex = 39;
		this.cbEnab3.Text = "Channel enabled";
		this.cbEnab3.UseVisualStyleBackColor = true;
		// 
		// cbMute3
		// 
		this.cbMute3.AutoSize = true;
		this.cbMute3.Location = new Point(212, 65);
		this.cbMute3.Name = "cbMute3";
		this.cbMute3.Size = new Size(85, 17);
		this.cbMute3.TabIndex = 38;
		this.cbMute3.Text = "Audio muted";
		this.cbMute3.UseVisualStyleBackColor = true;
		// 
		// cbRds3
		// 
		this.cbRds3.AutoSize = true;
		this.cbRds3.Checked = true;
		this.cbRds3.CheckState = CheckState.Checked;
		this.cbRds3.Location = new Point(212, 42);
		this.cbRds3.Name = "cbRds3";
		this.cbRds3.Size = new Size(147, 17);
		this.cbRds3.TabIndex = 37;
		this.cbRds3.Text = "RDS data check enabled";
		this.cbRds3.UseVisualStyleBackColor = true;
		// 
		// rbAm3
		// 
		this.rbAm3.AutoSize = true;
		this.rbAm3.Location = new Point(165, 42);
		this.rbAm3.Name = "rbAm3";
		this.rbAm3.Size = new Size(41, 17);
		this.rbAm3.TabIndex = 35;
		this.rbAm3.Text = "AM";
		this.rbAm3.UseVisualStyleBackColor = true;
		this.rbAm3.CheckedChanged += new EventHandler(this.AmFmCheckedChanged);
		// 
		// cbAlr3
		// 
		this.cbAlr3.AutoSize = true;
		this.cbAlr3.Checked = true;
		this.cbAlr3.CheckState = CheckState.Checked;
		this.cbAlr3.Location = new Point(212, 19);
		this.cbAlr3.Name = "cbAlr3";
		this.cbAlr3.Size = new Size(123, 17);
		this.cbAlr3.TabIndex = 36;
		this.cbAlr3.Text = "Alarm report enabled";
		this.cbAlr3.UseVisualStyleBackColor = true;
		// 
		// cbAud3
		// 
		this.cbAud3.FormattingEnabled = true;
		this.cbAud3.Items.AddRange(new object[] {
			"0", "-5", "-10", "-15", "-20", "-25", "-30", "-35", "-40"});
		this.cbAud3.Location = new Point(74, 66);
		this.cbAud3.Name = "cbAud3";
		this.cbAud3.Size = new Size(51, 21);
		this.cbAud3.TabIndex = 33;
		// 
		// cbRssi3
		// 
		this.cbRssi3.FormattingEnabled = true;
		this.cbRssi3.Items.AddRange(new object[] {
			"-30", "-35", "-40", "-45", "-50", "-55", "-60", "-65", "-70", "-75", "-80", "-85", "-90"});
		this.cbRssi3.Location = new Point(74, 39);
		this.cbRssi3.Name = "cbRssi3";
		this.cbRssi3.Size = new Size(51, 21);
		this.cbRssi3.TabIndex = 32;
		// 
		// rbFm3
		// 
		this.rbFm3.AutoSize = true;
		this.rbFm3.Checked = true;
		this.rbFm3.Location = new Point(166, 19);
		this.rbFm3.Name = "rbFm3";
		this.rbFm3.Size = new Size(40, 17);
		this.rbFm3.TabIndex = 34;
		this.rbFm3.TabStop = true;
		this.rbFm3.Text = "FM";
		this.rbFm3.UseVisualStyleBackColor = true;
		// 
		// label19
		// 
		this.label19.AutoSize = true;
		this.label19.Location = new Point(131, 68);
		this.label19.Name = "label19";
		this.label19.Size = new Size(20, 13);
		this.label19.TabIndex = 2;
		this.label19.Text = "dB";
		// 
		// label20
		// 
		this.label20.AutoSize = true;
		this.label20.Location = new Point(6, 68);
		this.label20.Name = "label20";
		this.label20.Size = new Size(62, 13);
		this.label20.TabIndex = 6;
		this.label20.Text = "Audio level:";
		this.label20.TextAlign = ContentAlignment.TopRight;
		// 
		// lbRssi3
		// 
		this.lbRssi3.AutoSize = true;
		this.lbRssi3.Location = new Point(131, 42);
		this.lbRssi3.Name = "lbRssi3";
		this.lbRssi3.Size = new Size(28, 13);
		this.lbRssi3.TabIndex = 4;
		this.lbRssi3.Text = "dBm";
		// 
		// label22
		// 
		this.label22.AutoSize = true;
		this.label22.Location = new Point(38, 42);
		this.label22.Name = "label22";
		this.label22.Size = new Size(30, 13);
		this.label22.TabIndex = 2;
		this.label22.Text = "Rssi:";
		this.label22.TextAlign = ContentAlignment.TopRight;
		// 
		// lbBand3
		// 
		this.lbBand3.AutoSize = true;
		this.lbBand3.Location = new Point(131, 16);
		this.lbBand3.Name = "lbBand3";
		this.lbBand3.Size = new Size(29, 13);
		this.lbBand3.TabIndex = 2;
		this.lbBand3.Text = "MHz";
		// 
		// tbFreq3
		// 
		this.tbFreq3.Location = new Point(74, 13);
		this.tbFreq3.Name = "tbFreq3";
		this.tbFreq3.Size = new Size(51, 20);
		this.tbFreq3.TabIndex = 31;
		this.tbFreq3.Leave += new EventHandler(this.FrqTxtLeave);
		// 
		// label24
		// 
		this.label24.AutoSize = true;
		this.label24.Location = new Point(8, 16);
		this.label24.Name = "label24";
		this.label24.Size = new Size(60, 13);
		this.label24.TabIndex = 2;
		this.label24.Text = "Frequency:";
		this.label24.TextAlign = ContentAlignment.TopRight;
		// 
		// gbCh8
		// 
		this.gbCh8.Controls.Add(this.cbEnab8);
		this.gbCh8.Controls.Add(this.cbMute8);
		this.gbCh8.Controls.Add(this.cbRds8);
		this.gbCh8.Controls.Add(this.rbAm8);
		this.gbCh8.Controls.Add(this.cbAlr8);
		this.gbCh8.Controls.Add(this.cbAud8);
		this.gbCh8.Controls.Add(this.cbRssi8);
		this.gbCh8.Controls.Add(this.rbFm8);
		this.gbCh8.Controls.Add(this.label25);
		this.gbCh8.Controls.Add(this.label26);
		this.gbCh8.Controls.Add(this.lbRssi8);
		this.gbCh8.Controls.Add(this.label28);
		this.gbCh8.Controls.Add(this.lbBand8);
		this.gbCh8.Controls.Add(this.tbFreq8);
		this.gbCh8.Controls.Add(this.label30);
		this.gbCh8.Location = new Point(383, 473);
		this.gbCh8.Name = "gbCh8";
		this.gbCh8.Size = new Size(367, 113);
		this.gbCh8.TabIndex = 108;
		this.gbCh8.TabStop = false;
		this.gbCh8.Text = "Channel 8";
		// 
		// cbEnab8
		// 
		this.cbEnab8.AutoSize = true;
		this.cbEnab8.Location = new Point(212, 88);
		this.cbEnab8.Name = "cbEnab8";
		this.cbEnab8.Size = new Size(106, 17);
		this.cbEnab8.TabIndex = 89;
		this.cbEnab8.Text = "Channel enabled";
		this.cbEnab8.UseVisualStyleBackColor = true;
		// 
		// cbMute8
		// 
		this.cbMute8.AutoSize = true;
		this.cbMute8.Location = new Point(212, 65);
		this.cbMute8.Name = "cbMute8";
		this.cbMute8.Size = new Size(85, 17);
		this.cbMute8.TabIndex = 88;
		this.cbMute8.Text = "Audio muted";
		this.cbMute8.UseVisualStyleBackColor = true;
		// 
		// cbRds8
		// 
		this.cbRds8.AutoSize = true;
		this.cbRds8.Checked = true;
		this.cbRds8.CheckState = CheckState.Checked;
		this.cbRds8.Location = new Point(212, 42);
		this.cbRds8.Name = "cbRds8";
		this.cbRds8.Size = new Size(147, 17);
		this.cbRds8.TabIndex = 87;
		this.cbRds8.Text = "RDS data check enabled";
		this.cbRds8.UseVisualStyleBackColor = true;
		// 
		// rbAm8
		// 
		this.rbAm8.AutoSize = true;
		this.rbAm8.Location = new Point(165, 42);
		this.rbAm8.Name = "rbAm8";
		this.rbAm8.Size = new Size(41, 17);
		this.rbAm8.TabIndex = 85;
		this.rbAm8.Text = "AM";
		this.rbAm8.UseVisualStyleBackColor = true;
		this.rbAm8.CheckedChanged += new EventHandler(this.AmFmCheckedChanged);
		// 
		// cbAlr8
		// 
		this.cbAlr8.AutoSize = true;
		this.cbAlr8.Checked = true;
		this.cbAlr8.CheckState = CheckState.Checked;
		this.cbAlr8.Location = new Point(212, 19);
		this.cbAlr8.Name = "cbAlr8";
		this.cbAlr8.Size = new Size(123, 17);
		this.cbAlr8.TabIndex = 86;
		this.cbAlr8.Text = "Alarm report enabled";
		this.cbAlr8.UseVisualStyleBackColor = true;
		// 
		// cbAud8
		// 
		this.cbAud8.FormattingEnabled = true;
		this.cbAud8.Items.AddRange(new object[] {
			"0", "-5", "-10", "-15", "-20", "-25", "-30", "-35", "-40"});
		this.cbAud8.Location = new Point(74, 66);
		this.cbAud8.Name = "cbAud8";
		this.cbAud8.Size = new Size(51, 21);
		this.cbAud8.TabIndex = 83;
		// 
		// cbRssi8
		// 
		this.cbRssi8.FormattingEnabled = true;
		this.cbRssi8.Items.AddRange(new object[] {
			"-30", "-35", "-40", "-45", "-50", "-55", "-60", "-65", "-70", "-75", "-80", "-85", "-90"});
		this.cbRssi8.Location = new Point(74, 39);
		this.cbRssi8.Name = "cbRssi8";
		this.cbRssi8.Size = new Size(51, 21);
		this.cbRssi8.TabIndex = 82;
		// 
		// rbFm8
		// 
		this.rbFm8.AutoSize = true;
		this.rbFm8.Checked = true;
		this.rbFm8.Location = new Point(166, 19);
		this.rbFm8.Name = "rbFm8";
		this.rbFm8.Size = new Size(40, 17);
		this.rbFm8.TabIndex = 84;
		this.rbFm8.TabStop = true;
		this.rbFm8.Text = "FM";
		this.rbFm8.UseVisualStyleBackColor = true;
		// 
		// label25
		// 
		this.label25.AutoSize = true;
		this.label25.Location = new Point(131, 68);
		this.label25.Name = "label25";
		this.label25.Size = new Size(20, 13);
		this.label25.TabIndex = 2;
		this.label25.Text = "dB";
		// 
		// label26
		// 
		this.label26.AutoSize = true;
		this.label26.Location = new Point(6, 68);
		this.label26.Name = "label26";
		this.label26.Size = new Size(62, 13);
		this.label26.TabIndex = 6;
		this.label26.Text = "Audio level:";
		this.label26.TextAlign = ContentAlignment.TopRight;
		// 
		// lbRssi8
		// 
		this.lbRssi8.AutoSize = true;
		this.lbRssi8.Location = new Point(131, 42);
		this.lbRssi8.Name = "lbRssi8";
		this.lbRssi8.Size = new Size(28, 13);
		this.lbRssi8.TabIndex = 4;
		this.lbRssi8.Text = "dBm";
		// 
		// label28
		// 
		this.label28.AutoSize = true;
		this.label28.Location = new Point(38, 42);
		this.label28.Name = "label28";
		this.label28.Size = new Size(30, 13);
		this.label28.TabIndex = 2;
		this.label28.Text = "Rssi:";
		this.label28.TextAlign = ContentAlignment.TopRight;
		// 
		// lbBand8
		// 
		this.lbBand8.AutoSize = true;
		this.lbBand8.Location = new Point(131, 16);
		this.lbBand8.Name = "lbBand8";
		this.lbBand8.Size = new Size(29, 13);
		this.lbBand8.TabIndex = 2;
		this.lbBand8.Text = "MHz";
		// 
		// tbFreq8
		// 
		this.tbFreq8.Location = new Point(74, 13);
		this.tbFreq8.Name = "tbFreq8";
		this.tbFreq8.Size = new Size(51, 20);
		this.tbFreq8.TabIndex = 81;
		this.tbFreq8.Leave += new EventHandler(this.FrqTxtLeave);
		// 
		// label30
		// 
		this.label30.AutoSize = true;
		this.label30.Location = new Point(8, 16);
		this.label30.Name = "label30";
		this.label30.Size = new Size(60, 13);
		this.label30.TabIndex = 2;
		this.label30.Text = "Frequency:";
		this.label30.TextAlign = ContentAlignment.TopRight;
		// 
		// gbCh7
		// 
		this.gbCh7.Controls.Add(this.cbEnab7);
		this.gbCh7.Controls.Add(this.cbMute7);
		this.gbCh7.Controls.Add(this.cbRds7);
		this.gbCh7.Controls.Add(this.rbAm7);
		this.gbCh7.Controls.Add(this.cbAlr7);
		this.gbCh7.Controls.Add(this.cbAud7);
		this.gbCh7.Controls.Add(this.cbRssi7);
		this.gbCh7.Controls.Add(this.rbFm7);
		this.gbCh7.Controls.Add(this.label31);
		this.gbCh7.Controls.Add(this.label32);
		this.gbCh7.Controls.Add(this.lbRssi7);
		this.gbCh7.Controls.Add(this.label34);
		this.gbCh7.Controls.Add(this.lbBand7);
		this.gbCh7.Controls.Add(this.tbFreq7);
		this.gbCh7.Controls.Add(this.label36);
		this.gbCh7.Location = new Point(10, 473);
		this.gbCh7.Name = "gbCh7";
		this.gbCh7.Size = new Size(367, 113);
		this.gbCh7.TabIndex = 107;
		this.gbCh7.TabStop = false;
		this.gbCh7.Text = "Channel 7";
		// 
		// cbEnab7
		// 
		this.cbEnab7.AutoSize = true;
		this.cbEnab7.Location = new Point(212, 88);
		this.cbEnab7.Name = "cbEnab7";
		this.cbEnab7.Size = new Size(106, 17);
		this.cbEnab7.TabIndex = 79;
		this.cbEnab7.Text = "Channel enabled";
		this.cbEnab7.UseVisualStyleBackColor = true;
		// 
		// cbMute7
		// 
		this.cbMute7.AutoSize = true;
		this.cbMute7.Location = new Point(212, 65);
		this.cbMute7.Name = "cbMute7";
		this.cbMute7.Size = new Size(85, 17);
		this.cbMute7.TabIndex = 78;
		this.cbMute7.Text = "Audio muted";
		this.cbMute7.UseVisualStyleBackColor = true;
		// 
		// cbRds7
		// 
		this.cbRds7.AutoSize = true;
		this.cbRds7.Checked = true;
		this.cbRds7.CheckState = CheckState.Checked;
		this.cbRds7.Location = new Point(212, 42);
		this.cbRds7.Name = "cbRds7";
		this.cbRds7.Size = new Size(147, 17);
		this.cbRds7.TabIndex = 77;
		this.cbRds7.Text = "RDS data check enabled";
		this.cbRds7.UseVisualStyleBackColor = true;
		// 
		// rbAm7
		// 
		this.rbAm7.AutoSize = true;
		this.rbAm7.Location = new Point(165, 42);
		this.rbAm7.Name = "rbAm7";
		this.rbAm7.Size = new Size(41, 17);
		this.rbAm7.TabIndex = 75;
		this.rbAm7.Text = "AM";
		this.rbAm7.UseVisualStyleBackColor = true;
		this.rbAm7.CheckedChanged += new EventHandler(this.AmFmCheckedChanged);
		// 
		// cbAlr7
		// 
		this.cbAlr7.AutoSize = true;
		this.cbAlr7.Checked = true;
		this.cbAlr7.CheckState = CheckState.Checked;
		this.cbAlr7.Location = new Point(212, 19);
		this.cbAlr7.Name = "cbAlr7";
		this.cbAlr7.Size = new Size(123, 17);
		this.cbAlr7.TabIndex = 76;
		this.cbAlr7.Text = "Alarm report enabled";
		this.cbAlr7.UseVisualStyleBackColor = true;
		// 
		// cbAud7
		// 
		this.cbAud7.FormattingEnabled = true;
		this.cbAud7.Items.AddRange(new object[] {
			"0", "-5", "-10", "-15", "-20", "-25", "-30", "-35", "-40"});
		this.cbAud7.Location = new Point(74, 66);
		this.cbAud7.Name = "cbAud7";
		this.cbAud7.Size = new Size(51, 21);
		this.cbAud7.TabIndex = 73;
		// 
		// cbRssi7
		// 
		this.cbRssi7.FormattingEnabled = true;
		this.cbRssi7.Items.AddRange(new object[] {
			"-30", "-35", "-40", "-45", "-50", "-55", "-60", "-65", "-70", "-75", "-80", "-85", "-90"});
		this.cbRssi7.Location = new Point(74, 39);
		this.cbRssi7.Name = "cbRssi7";
		this.cbRssi7.Size = new Size(51, 21);
		this.cbRssi7.TabIndex = 72;
		// 
		// rbFm7
		// 
		this.rbFm7.AutoSize = true;
		this.rbFm7.Checked = true;
		this.rbFm7.Location = new Point(166, 19);
		this.rbFm7.Name = "rbFm7";
		this.rbFm7.Size = new Size(40, 17);
		this.rbFm7.TabIndex = 74;
		this.rbFm7.TabStop = true;
		this.rbFm7.Text = "FM";
		this.rbFm7.UseVisualStyleBackColor = true;
		// 
		// label31
		// 
		this.label31.AutoSize = true;
		this.label31.Location = new Point(131, 68);
		this.label31.Name = "label31";
		this.label31.Size = new Size(20, 13);
		this.label31.TabIndex = 2;
		this.label31.Text = "dB";
		// 
		// label32
		// 
		this.label32.AutoSize = true;
		this.label32.Location = new Point(6, 68);
		this.label32.Name = "label32";
		this.label32.Size = new Size(62, 13);
		this.label32.TabIndex = 6;
		this.label32.Text = "Audio level:";
		this.label32.TextAlign = ContentAlignment.TopRight;
		// 
		// lbRssi7
		// 
		this.lbRssi7.AutoSize = true;
		this.lbRssi7.Location = new Point(131, 42);
		this.lbRssi7.Name = "lbRssi7";
		this.lbRssi7.Size = new Size(28, 13);
		this.lbRssi7.TabIndex = 4;
		this.lbRssi7.Text = "dBm";
		// 
		// label34
		// 
		this.label34.AutoSize = true;
		this.label34.Location = new Point(38, 42);
		this.label34.Name = "label34";
		this.label34.Size = new Size(30, 13);
		this.label34.TabIndex = 2;
		this.label34.Text = "Rssi:";
		this.label34.TextAlign = ContentAlignment.TopRight;
		// 
		// lbBand7
		// 
		this.lbBand7.AutoSize = true;
		this.lbBand7.Location = new Point(131, 16);
		this.lbBand7.Name = "lbBand7";
		this.lbBand7.Size = new Size(29, 13);
		this.lbBand7.TabIndex = 2;
		this.lbBand7.Text = "MHz";
		// 
		// tbFreq7
		// 
		this.tbFreq7.Location = new Point(74, 13);
		this.tbFreq7.Name = "tbFreq7";
		this.tbFreq7.Size = new Size(51, 20);
		this.tbFreq7.TabIndex = 71;
		this.tbFreq7.Leave += new EventHandler(this.FrqTxtLeave);
		// 
		// label36
		// 
		this.label36.AutoSize = true;
		this.label36.Location = new Point(8, 16);
		this.label36.Name = "label36";
		this.label36.Size = new Size(60, 13);
		this.label36.TabIndex = 2;
		this.label36.Text = "Frequency:";
		this.label36.TextAlign = ContentAlignment.TopRight;
		// 
		// gbCh6
		// 
		this.gbCh6.Controls.Add(this.cbRssi6);
		this.gbCh6.Controls.Add(this.cbEnab6);
		this.gbCh6.Controls.Add(this.cbMute6);
		this.gbCh6.Controls.Add(this.cbRds6);
		this.gbCh6.Controls.Add(this.rbAm6);
		this.gbCh6.Controls.Add(this.cbAlr6);
		this.gbCh6.Controls.Add(this.cbAud6);
		this.gbCh6.Controls.Add(this.rbFm6);
		this.gbCh6.Controls.Add(this.label37);
		this.gbCh6.Controls.Add(this.label38);
		this.gbCh6.Controls.Add(this.lbRssi6);
		this.gbCh6.Controls.Add(this.label40);
		this.gbCh6.Controls.Add(this.lbBand6);
		this.gbCh6.Controls.Add(this.tbFreq6);
		this.gbCh6.Controls.Add(this.label42);
		this.gbCh6.Location = new Point(383, 354);
		this.gbCh6.Name = "gbCh6";
		this.gbCh6.Size = new Size(367, 113);
		this.gbCh6.TabIndex = 106;
		this.gbCh6.TabStop = false;
		this.gbCh6.Text = "Channel 6";
		// 
		// cbRssi6
		// 
		this.cbRssi6.FormattingEnabled = true;
		this.cbRssi6.Items.AddRange(new object[] {
			"-30", "-35", "-40", "-45", "-50", "-55", "-60", "-65", "-70", "-75", "-80", "-85", "-90"});
		this.cbRssi6.Location = new Point(74, 38);
		this.cbRssi6.Name = "cbRssi6";
		this.cbRssi6.Size = new Size(51, 21);
		this.cbRssi6.TabIndex = 62;
		// 
		// cbEnab6
		// 
		this.cbEnab6.AutoSize = true;
		this.cbEnab6.Location = new Point(212, 88);
		this.cbEnab6.Name = "cbEnab6";
		this.cbEnab6.Size = new Size(106, 17);
		this.cbEnab6.TabIndex = 69;
		this.cbEnab6.Text = "Channel enabled";
		this.cbEnab6.UseVisualStyleBackColor = true;
		// 
		// cbMute6
		// 
		this.cbMute6.AutoSize = true;
		this.cbMute6.Location = new Point(212, 65);
		this.cbMute6.Name = "cbMute6";
		this.cbMute6.Size = new Size(85, 17);
		this.cbMute6.TabIndex = 68;
		this.cbMute6.Text = "Audio muted";
		this.cbMute6.UseVisualStyleBackColor = true;
		// 
		// cbRds6
		// 
		this.cbRds6.AutoSize = true;
		this.cbRds6.Checked = true;
		this.cbRds6.CheckState = CheckState.Checked;
		this.cbRds6.Location = new Point(212, 42);
		this.cbRds6.Name = "cbRds6";
		this.cbRds6.Size = new Size(147, 17);
		this.cbRds6.TabIndex = 67;
		this.cbRds6.Text = "RDS data check enabled";
		this.cbRds6.UseVisualStyleBackColor = true;
		// 
		// rbAm6
		// 
		this.rbAm6.AutoSize = true;
		this.rbAm6.Location = new Point(165, 42);
		this.rbAm6.Name = "rbAm6";
		this.rbAm6.Size = new Size(41, 17);
		this.rbAm6.TabIndex = 65;
		this.rbAm6.Text = "AM";
		this.rbAm6.UseVisualStyleBackColor = true;
		this.rbAm6.CheckedChanged += new EventHandler(this.AmFmCheckedChanged);
		// 
		// cbAlr6
		// 
		this.cbAlr6.AutoSize = true;
		this.cbAlr6.Checked = true;
		this.cbAlr6.CheckState = CheckState.Checked;
		this.cbAlr6.Location = new Point(212, 19);
		this.cbAlr6.Name = "cbAlr6";
		this.cbAlr6.Size = new Size(123, 17);
		this.cbAlr6.TabIndex = 66;
		this.cbAlr6.Text = "Alarm report enabled";
		this.cbAlr6.UseVisualStyleBackColor = true;
		// 
		// cbAud6
		// 
		this.cbAud6.FormattingEnabled = true;
		this.cbAud6.Items.AddRange(new object[] {
			"0", "-5", "-10", "-15", "-20", "-25", "-30", "-35", "-40"});
		this.cbAud6.Location = new Point(74, 66);
		this.cbAud6.Name = "cbAud6";
		this.cbAud6.Size = new Size(51, 21);
		this.cbAud6.TabIndex = 63;
		// 
		// rbFm6
		// 
		this.rbFm6.AutoSize = true;
		this.rbFm6.Checked = true;
		this.rbFm6.Location = new Point(166, 19);
		this.rbFm6.Name = "rbFm6";
		this.rbFm6.Size = new Size(40, 17);
		this.rbFm6.TabIndex = 64;
		this.rbFm6.TabStop = true;
		this.rbFm6.Text = "FM";
		this.rbFm6.UseVisualStyleBackColor = true;
		// 
		// label37
		// 
		this.label37.AutoSize = true;
		this.label37.Location = new Point(131, 68);
		this.label37.Name = "label37";
		this.label37.Size = new Size(20, 13);
		this.label37.TabIndex = 2;
		this.label37.Text = "dB";
		// 
		// label38
		// 
		this.label38.AutoSize = true;
		this.label38.Location = new Point(6, 68);
		this.label38.Name = "label38";
		this.label38.Size = new Size(62, 13);
		this.label38.TabIndex = 6;
		this.label38.Text = "Audio level:";
		this.label38.TextAlign = ContentAlignment.TopRight;
		// 
		// lbRssi6
		// 
		this.lbRssi6.AutoSize = true;
		this.lbRssi6.Location = new Point(131, 42);
		this.lbRssi6.Name = "lbRssi6";
		this.lbRssi6.Size = new Size(28, 13);
		this.lbRssi6.TabIndex = 4;
		this.lbRssi6.Text = "dBm";
		// 
		// label40
		// 
		this.label40.AutoSize = true;
		this.label40.Location = new Point(38, 42);
		this.label40.Name = "label40";
		this.label40.Size = new Size(30, 13);
		this.label40.TabIndex = 2;
		this.label40.Text = "Rssi:";
		this.label40.TextAlign = ContentAlignment.TopRight;
		// 
		// lbBand6
		// 
		this.lbBand6.AutoSize = true;
		this.lbBand6.Location = new Point(131, 16);
		this.lbBand6.Name = "lbBand6";
		this.lbBand6.Size = new Size(29, 13);
		this.lbBand6.TabIndex = 2;
		this.lbBand6.Text = "MHz";
		// 
		// tbFreq6
		// 
		this.tbFreq6.Location = new Point(74, 13);
		this.tbFreq6.Name = "tbFreq6";
		this.tbFreq6.Size = new Size(51, 20);
		this.tbFreq6.TabIndex = 61;
		this.tbFreq6.Leave += new EventHandler(this.FrqTxtLeave);
		// 
		// label42
		// 
		this.label42.AutoSize = true;
		this.label42.Location = new Point(8, 16);
		this.label42.Name = "label42";
		this.label42.Size = new Size(60, 13);
		this.label42.TabIndex = 2;
		this.label42.Text = "Frequency:";
		this.label42.TextAlign = ContentAlignment.TopRight;
		// 
		// gbCh5
		// 
		this.gbCh5.Controls.Add(this.cbEnab5);
		this.gbCh5.Controls.Add(this.cbMute5);
		this.gbCh5.Controls.Add(this.cbRds5);
		this.gbCh5.Controls.Add(this.rbAm5);
		this.gbCh5.Controls.Add(this.cbAlr5);
		this.gbCh5.Controls.Add(this.cbAud5);
		this.gbCh5.Controls.Add(this.cbRssi5);
		this.gbCh5.Controls.Add(this.rbFm5);
		this.gbCh5.Controls.Add(this.label43);
		this.gbCh5.Controls.Add(this.label44);
		this.gbCh5.Controls.Add(this.lbRssi5);
		this.gbCh5.Controls.Add(this.label46);
		this.gbCh5.Controls.Add(this.lbBand5);
		this.gbCh5.Controls.Add(this.tbFreq5);
		this.gbCh5.Controls.Add(this.label48);
		this.gbCh5.Location = new Point(10, 354);
		this.gbCh5.Name = "gbCh5";
		this.gbCh5.Size = new Size(367, 113);
		this.gbCh5.TabIndex = 105;
		this.gbCh5.TabStop = false;
		this.gbCh5.Text = "Channel 5";
		// 
		// cbEnab5
		// 
		this.cbEnab5.AutoSize = true;
		this.cbEnab5.Location = new Point(212, 88);
		this.cbEnab5.Name = "cbEnab5";
		this.cbEnab5.Size = new Size(106, 17);
		this.cbEnab5.TabIndex = 59;
		this.cbEnab5.Text = "Channel enabled";
		this.cbEnab5.UseVisualStyleBackColor = true;
		// 
		// cbMute5
		// 
		this.cbMute5.AutoSize = true;
		this.cbMute5.Location = new Point(212, 65);
		this.cbMute5.Name = "cbMute5";
		this.cbMute5.Size = new Size(85, 17);
		this.cbMute5.TabIndex = 58;
		this.cbMute5.Text = "Audio muted";
		this.cbMute5.UseVisualStyleBackColor = true;
		// 
		// cbRds5
		// 
		this.cbRds5.AutoSize = true;
		this.cbRds5.Checked = true;
		this.cbRds5.CheckState = CheckState.Checked;
		this.cbRds5.Location = new Point(212, 42);
		this.cbRds5.Name = "cbRds5";
		this.cbRds5.Size = new Size(147, 17);
		this.cbRds5.TabIndex = 57;
		this.cbRds5.Text = "RDS data check enabled";
		this.cbRds5.UseVisualStyleBackColor = true;
		// 
		// rbAm5
		// 
		this.rbAm5.AutoSize = true;
		this.rbAm5.Location = new Point(165, 42);
		this.rbAm5.Name = "rbAm5";
		this.rbAm5.Size = new Size(41, 17);
		this.rbAm5.TabIndex = 55;
		this.rbAm5.Text = "AM";
		this.rbAm5.UseVisualStyleBackColor = true;
		this.rbAm5.CheckedChanged += new EventHandler(this.AmFmCheckedChanged);
		// 
		// cbAlr5
		// 
		this.cbAlr5.AutoSize = true;
		this.cbAlr5.Checked = true;
		this.cbAlr5.CheckState = CheckState.Checked;
		this.cbAlr5.Location = new Point(212, 19);
		this.cbAlr5.Name = "cbAlr5";
		this.cbAlr5.Size = new Size(123, 17);
		this.cbAlr5.TabIndex = 56;
		this.cbAlr5.Text = "Alarm report enabled";
		this.cbAlr5.UseVisualStyleBackColor = true;
		// 
		// cbAud5
		// 
		this.cbAud5.FormattingEnabled = true;
		this.cbAud5.Items.AddRange(new object[] {
			"0", "-5", "-10", "-15", "-20", "-25", "-30", "-35", "-40"});
		this.cbAud5.Location = new Point(74, 66);
		this.cbAud5.Name = "cbAud5";
		this.cbAud5.Size = new Size(51, 21);
		this.cbAud5.TabIndex = 53;
		// 
		// cbRssi5
		// 
		this.cbRssi5.FormattingEnabled = true;
		this.cbRssi5.Items.AddRange(new object[] {
			"-30", "-35", "-40", "-45", "-50", "-55", "-60", "-65", "-70", "-75", "-80", "-85", "-90"});
		this.cbRssi5.Location = new Point(74, 39);
		this.cbRssi5.Name = "cbRssi5";
		this.cbRssi5.Size = new Size(51, 21);
		this.cbRssi5.TabIndex = 52;
		// 
		// rbFm5
		// 
		this.rbFm5.AutoSize = true;
		this.rbFm5.Checked = true;
		this.rbFm5.Location = new Point(166, 19);
		this.rbFm5.Name = "rbFm5";
		this.rbFm5.Size = new Size(40, 17);
		this.rbFm5.TabIndex = 54;
		this.rbFm5.TabStop = true;
		this.rbFm5.Text = "FM";
		this.rbFm5.UseVisualStyleBackColor = true;
		// 
		// label43
		// 
		this.label43.AutoSize = true;
		this.label43.Location = new Point(131, 68);
		this.label43.Name = "label43";
		this.label43.Size = new Size(20, 13);
		this.label43.TabIndex = 2;
		this.label43.Text = "dB";
		// 
		// label44
		// 
		this.label44.AutoSize = true;
		this.label44.Location = new Point(6, 68);
		this.label44.Name = "label44";
		this.label44.Size = new Size(62, 13);
		this.label44.TabIndex = 6;
		this.label44.Text = "Audio level:";
		this.label44.TextAlign = ContentAlignment.TopRight;
		// 
		// lbRssi5
		// 
		this.lbRssi5.AutoSize = true;
		this.lbRssi5.Location = new Point(131, 42);
		this.lbRssi5.Name = "lbRssi5";
		this.lbRssi5.Size = new Size(28, 13);
		this.lbRssi5.TabIndex = 4;
		this.lbRssi5.Text = "dBm";
		// 
		// label46
		// 
		this.label46.AutoSize = true;
		this.label46.Location = new Point(38, 42);
		this.label46.Name = "label46";
		this.label46.Size = new Size(30, 13);
		this.label46.TabIndex = 2;
		this.label46.Text = "Rssi:";
		this.label46.TextAlign = ContentAlignment.TopRight;
		// 
		// lbBand5
		// 
		this.lbBand5.AutoSize = true;
		this.lbBand5.Location = new Point(131, 16);
		this.lbBand5.Name = "lbBand5";
		this.lbBand5.Size = new Size(29, 13);
		this.lbBand5.TabIndex = 2;
		this.lbBand5.Text = "MHz";
		// 
		// tbFreq5
		// 
		this.tbFreq5.Location = new Point(74, 13);
		this.tbFreq5.Name = "tbFreq5";
		this.tbFreq5.Size = new Size(51, 20);
		this.tbFreq5.TabIndex = 51;
		this.tbFreq5.Leave += new EventHandler(this.FrqTxtLeave);
		// 
		// label48
		// 
		this.label48.AutoSize = true;
		this.label48.Location = new Point(8, 16);
		this.label48.Name = "label48";
		this.label48.Size = new Size(60, 13);
		this.label48.TabIndex = 2;
		this.label48.Text = "Frequency:";
		this.label48.TextAlign = ContentAlignment.TopRight;
		// 
		// menuStrip1
		// 
		this.menuStrip1.Items.AddRange(new ToolStripItem[] {
			this.fileToolStripMenuItem,
			this.helpToolStripMenuItem,
			this.toolsToolStripMenuItem});
		this.menuStrip1.Location = new Point(0, 0);
		this.menuStrip1.Name = "menuStrip1";
		this.menuStrip1.Size = new Size(762, 24);
		this.menuStrip1.TabIndex = 16;
		this.menuStrip1.Text = "menuStrip1";
		// 
		// fileToolStripMenuItem
		// 
		this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
			this.loadConfigurationToolStripMenuItem,
			this.saveConfigurationToolStripMenuItem,
			this.toolStripSeparator1,
			this.exitToolStripMenuItem});
		this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
		this.fileToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Alt | Keys.F)));
		this.fileToolStripMenuItem.Size = new Size(37, 20);
		this.fileToolStripMenuItem.Text = "File";
		// 
		// loadConfigurationToolStripMenuItem
		// 
		this.loadConfigurationToolStripMenuItem.Name = "loadConfigurationToolStripMenuItem";
		this.loadConfigurationToolStripMenuItem.Size = new Size(175, 22);
		this.loadConfigurationToolStripMenuItem.Text = "Load configuration";
		this.loadConfigurationToolStripMenuItem.Click += new EventHandler(this.loadConfigurationToolStripMenuItem_Click);
		// 
		// saveConfigurationToolStripMenuItem
		// 
		this.saveConfigurationToolStripMenuItem.Name = "saveConfigurationToolStripMenuItem";
		this.saveConfigurationToolStripMenuItem.Size = new Size(175, 22);
		this.saveConfigurationToolStripMenuItem.Text = "Save configuration";
		this.saveConfigurationToolStripMenuItem.Click += new EventHandler(this.saveConfigurationToolStripMenuItem_Click);
		// 
		// toolStripSeparator1
		// 
		this.toolStripSeparator1.Name = "toolStripSeparator1";
		this.toolStripSeparator1.Size = new Size(172, 6);
		// 
		// exitToolStripMenuItem
		// 
		this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
		this.exitToolStripMenuItem.Size = new Size(175, 22);
		this.exitToolStripMenuItem.Text = "Exit";
		this.exitToolStripMenuItem.Click += new EventHandler(this.exitToolStripMenuItem_Click);
		// 
		// helpToolStripMenuItem
		// 
		this.helpToolStripMenuItem.Alignment = ToolStripItemAlignment.Right;
		this.helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
			this.helpStripMenuItem1,
			this.toolStripSeparator2,
			this.aboutStripMenuItem1});
		this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
		this.helpToolStripMenuItem.Size = new Size(44, 20);
		this.helpToolStripMenuItem.Text = "Help";
		// 
		// helpStripMenuItem1
		// 
		this.helpStripMenuItem1.Name = "helpStripMenuItem1";
		this.helpStripMenuItem1.Size = new Size(149, 22);
		this.helpStripMenuItem1.Text = "Windows help";
		this.helpStripMenuItem1.Click += new EventHandler(this.helpStripMenuItem1_Click);
		// 
		// toolStripSeparator2
		// 
		this.toolStripSeparator2.Name = "toolStripSeparator2";
		this.toolStripSeparator2.Size = new Size(146, 6);
		// 
		// aboutStripMenuItem1
		// 
		this.aboutStripMenuItem1.Name = "aboutStripMenuItem1";
		this.aboutStripMenuItem1.Size = new Size(149, 22);
		this.aboutStripMenuItem1.Text = "About";
		this.aboutStripMenuItem1.Click += new EventHandler(this.aboutStripMenuItem1_Click);
		// 
		// toolsToolStripMenuItem
		// 
		this.toolsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
			this.reconnectToolStripMenuItem,
			this.serveAlarmsToolStripMenuItem});
		this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
		this.toolsToolStripMenuItem.Size = new Size(48, 20);
		this.toolsToolStripMenuItem.Text = "Tools";
		// 
		// reconnectToolStripMenuItem
		// 
		this.reconnectToolStripMenuItem.Name = "reconnectToolStripMenuItem";
		this.reconnectToolStripMenuItem.Size = new Size(140, 22);
		this.reconnectToolStripMenuItem.Text = "Reconnect";
		this.reconnectToolStripMenuItem.Click += new EventHandler(this.reconnectToolStripMenuItem_Click);
		// 
		// serveAlarmsToolStripMenuItem
		// 
		this.serveAlarmsToolStripMenuItem.Enabled = false;
		this.serveAlarmsToolStripMenuItem.Name = "serveAlarmsToolStripMenuItem";
		this.serveAlarmsToolStripMenuItem.Size = new Size(140, 22);
		this.serveAlarmsToolStripMenuItem.Text = "Serve alarms";
		this.serveAlarmsToolStripMenuItem.Click += new EventHandler(this.serveAlarmsToolStripMenuItem_Click);
		// 
		// ofdConfig
		// 
		this.ofdConfig.FileName = "openFileDialog1";
		this.ofdConfig.Filter = "Xml files (*.xml)|*.xml|All files (*.*)|*.*";
		// 
		// sfdConfig
		// 
		this.sfdConfig.Filter = "Xml files (*.xml)|*.xml|All files (*.*)|*.*";
		// 
		// btSave
		// 
		this.btSave.Location = new Point(424, 56);
		this.btSave.Name = "btSave";
		this.btSave.Size = new Size(119, 23);
		this.btSave.TabIndex = 111;
		this.btSave.Text = "Save configuration";
		this.btSave.UseVisualStyleBackColor = true;
		this.btSave.Click += new EventHandler(this.saveConfigurationToolStripMenuItem_Click);
		// 
		// btPrg
		// 
		this.btPrg.Enabled = false;
		this.btPrg.Location = new Point(631, 27);
		this.btPrg.Name = "btPrg";
		this.btPrg.Size = new Size(119, 52);
		this.btPrg.TabIndex = 112;
		this.btPrg.Text = "Program target";
		this.btPrg.UseVisualStyleBackColor = true;
		this.btPrg.Click += new EventHandler(this.btPrg_Click);
		// 
		// btLoad
		// 
		this.btLoad.Location = new Point(424, 27);
		this.btLoad.Name = "btLoad";
		this.btLoad.Size = new Size(119, 23);
		this.btLoad.TabIndex = 110;
		this.btLoad.Text = "Load configuration";
		this.btLoad.UseVisualStyleBackColor = true;
		this.btLoad.Click += new EventHandler(this.loadConfigurationToolStripMenuItem_Click);
		// 
		// btReconnect
		// 
		this.btReconnect.Location = new Point(424, 85);
		this.btReconnect.Name = "btReconnect";
		this.btReconnect.Size = new Size(119, 23);
		this.btReconnect.TabIndex = 113;
		this.btReconnect.Text = "Reconnect";
		this.btReconnect.UseVisualStyleBackColor = true;
		this.btReconnect.Click += new EventHandler(this.reconnectToolStripMenuItem_Click);
		// 
		// btRead
		// 
		this.btRead.Enabled = false;
		this.btRead.Location = new Point(631, 85);
		this.btRead.Name = "btRead";
		this.btRead.Size = new Size(119, 23);
		this.btRead.TabIndex = 114;
		this.btRead.Text = "Read target";
		this.btRead.UseVisualStyleBackColor = true;
		this.btRead.Click += new EventHandler(this.btRead_Click);
		// 
		// btServe
		// 
		this.btServe.BackgroundImageLayout = ImageLayout.Center;
		this.btServe.Enabled = false;
		this.btServe.ImageAlign = ContentAlignment.TopCenter;
		this.btServe.Location = new Point(549, 27);
		this.btServe.Name = "btServe";
		this.btServe.Size = new Size(75, 81);
		this.btServe.TabIndex = 115;
		this.btServe.Text = "Serve alarms";
		this.btServe.UseVisualStyleBackColor = true;
		this.btServe.Click += new EventHandler(this.serveAlarmsToolStripMenuItem_Click);
		// 
		// CfgOctopus
		// 
		this.AutoScaleDimensions = new SizeF(6F, 13F);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.ClientSize = new Size(762, 598);
		this.Controls.Add(this.btServe);
		this.Controls.Add(this.btRead);
		this.Controls.Add(this.btReconnect);
		this.Controls.Add(this.btLoad);
		this.Controls.Add(this.btPrg);
		this.Controls.Add(this.btSave);
		this.Controls.Add(this.gbCh8);
		this.Controls.Add(this.gbCh4);
		this.Controls.Add(this.gbCh7);
		this.Controls.Add(this.gbCh3);
		this.Controls.Add(this.gbCh6);
		this.Controls.Add(this.gbCh5);
		this.Controls.Add(this.gbCh2);
		this.Controls.Add(this.gbGlobal);
		this.Controls.Add(this.gbCh1);
		this.Controls.Add(this.menuStrip1);
		this.FormBorderStyle = FormBorderStyle.FixedDialog;
		this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
		this.MainMenuStrip = this.menuStrip1;
		this.MaximizeBox = false;
		this.Name = "CfgOctopus";
		this.Text = "OCTOPUS-II configuration tool";
		this.Load += new EventHandler(this.CfgOctopus_Load);
		this.gbCh1.ResumeLayout(false);
		this.gbCh1.PerformLayout();
		this.gbGlobal.ResumeLayout(false);
		this.gbGlobal.PerformLayout();
		this.gbCh2.ResumeLayout(false);
		this.gbCh2.PerformLayout();
		this.gbCh4.ResumeLayout(false);
		this.gbCh4.PerformLayout();
		this.gbCh3.ResumeLayout(false);
		this.gbCh3.PerformLayout();
		this.gbCh8.ResumeLayout(false);
		this.gbCh8.PerformLayout();
		this.gbCh7.ResumeLayout(false);
		this.gbCh7.PerformLayout();
		this.gbCh6.ResumeLayout(false);
		this.gbCh6.PerformLayout();
		this.gbCh5.ResumeLayout(false);
		this.gbCh5.PerformLayout();
		this.menuStrip1.ResumeLayout(false);
		this.menuStrip1.PerformLayout();
		this.ResumeLayout(false);
		this.PerformLayout();
		}

	}
}
