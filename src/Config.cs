/*
 * Holds the settings for eight channels plus serial-port parameters, and reads and writes them as
 * XML. The constructor fills every field with a default. FromFile builds a defaulted Config and
 * overwrites its fields from a document's Global, Serial and Ch1 to Ch8 elements. Save writes
 * those same element and attribute names, using ToString for values that FromFile later reads back
 * with Parse or matches by enum name. Because FromFile finds elements by name, the order in which
 * Save emits them does not matter when reading.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using System.IO.Ports;

namespace CfgOctopus
{
    class Config
    {
        #region Constants   ------------------------------------------------------------------
        /// <summary>
        /// Fixes both the length of Channels and the number of Ch elements that FromFile requires
        /// and Save writes.
        /// </summary>
        private const int _numChn = 8;
        private const Boolean NormAmerDef = false;

        private const int SpBaudRateDef = 115200;
        private const Parity SpParityDef = Parity.None;
        private const int SpDataBitsDef = 8;
        private const StopBits SpStopBitsDef = StopBits.One;
        private const Boolean SpRtsDef = false;
        private const Boolean SpDtrDef = false;
        #endregion ------------------------------------------------------------------
        #region Properties  ------------------------------------------------------------------
        /// <summary>
        /// Every slot is filled by the constructor, so FromFile and Save can use Channels[i]
        /// without a null check.
        /// </summary>
        public CfgChannel[] Channels;
        public Boolean NormAmer;
        /// <summary>
        /// Not set in the constructor, so it starts as false until FromFile reads it.
        /// </summary>
        public Boolean BeepEnabled;

        public int SpBaudRate;
        public Parity SpParity;
        public int SpDataBits;
        public StopBits SpStopBits;
        public Boolean SpRts;
        public Boolean SpDtr;
        #endregion ------------------------------------------------------------------
        #region Constructors/Destructors   ------------------------------------------------------------------
        public Config()
        {
            // Each slot gets its own CfgChannel with per-channel defaults, so changing one channel
            // leaves the others unchanged.
            this.Channels = new CfgChannel[_numChn];
            for (int i = 0; i < _numChn; i++)
            {
                this.Channels[i] = new CfgChannel();
            }
            // Default load
            this.NormAmer = NormAmerDef;

            this.SpBaudRate = SpBaudRateDef;
            this.SpParity = SpParityDef;
            this.SpDataBits = SpDataBitsDef;
            this.SpStopBits = SpStopBitsDef;
            this.SpRts = SpRtsDef;
            this.SpDtr = SpDtrDef;
        }

        /// <summary>
        /// Any missing element or attribute makes the indexer return null and the following .Value
        /// throws NullReferenceException. Text that Parse cannot read throws FormatException. In
        /// either case no partly loaded Config is returned.
        /// </summary>
        public static Config FromFile(String filename)
        {
            Config cfg = new Config();
            XmlDocument XmlDoc = new XmlDocument();
            // With no resolver, external resources referenced by the document are not fetched
            // while loading.
            XmlDoc.XmlResolver = null;

            XmlDoc.Load(filename);
            // Configuração Serial
            cfg.SpBaudRate = int.Parse(
                XmlDoc.DocumentElement["Serial"].Attributes["br"].Value);
            // br and db must be plain integers, for example "115200" and "8", or int.Parse throws.
            cfg.SpDataBits = int.Parse(
                XmlDoc.DocumentElement["Serial"].Attributes["db"].Value);
            // Boolean.Parse accepts "True" or "False" in any letter case, which matches what Save
            // writes with ToString.
            cfg.SpDtr = Boolean.Parse(
                XmlDoc.DocumentElement["Serial"].Attributes["dtr"].Value);
            cfg.SpRts = Boolean.Parse(
                XmlDoc.DocumentElement["Serial"].Attributes["rts"].Value);

            // An unrecognised parity name falls through to None instead of throwing, so a
            // misspelled value silently becomes no parity.
            switch (XmlDoc.DocumentElement["Serial"].Attributes["parity"].Value)
            {
                case "Even":
                    cfg.SpParity = Parity.Even;
                    break;
                case "Odd":
                    cfg.SpParity = Parity.Odd;
                    break;
                case "Mark":
                    cfg.SpParity = Parity.Mark;
                    break;
                case "Space":
                    cfg.SpParity = Parity.Space;
                    break;
                case "None":
                default:
                    cfg.SpParity = Parity.None;
                    break;
            }

            // An unrecognised stop-bits name falls through to One in the same way.
            switch (XmlDoc.DocumentElement["Serial"].Attributes["sb"].Value)
            {
                case "Two":
                    cfg.SpStopBits = StopBits.Two;
                    break;

                case "None":
                    cfg.SpStopBits = StopBits.None;
                    break;

                case "OnePointFive":
                    cfg.SpStopBits = StopBits.OnePointFive;
                    break;

                case "One":
                default:
                    cfg.SpStopBits = StopBits.One;
                    break;
            }

            // User config
            cfg.NormAmer = Boolean.Parse(
                XmlDoc.DocumentElement["Global"].Attributes["Amer"].Value);
            cfg.BeepEnabled = Boolean.Parse(
                XmlDoc.DocumentElement["Global"].Attributes["BeepEnabled"].Value);

            // Reads exactly _numChn channel elements. Extra Ch elements in the file are ignored,
            // and a missing one throws.
            for (int i = 0; i < _numChn; i++)
            {
                StringBuilder ChanStr = new StringBuilder("Ch");
                // Builds the 1-based element name: i = 0 gives "Ch1" and i = 7 gives "Ch8".
                ChanStr.Append((i + 1).ToString());

                cfg.Channels[i].AlrEnab = Boolean.Parse(
                    XmlDoc.DocumentElement[ChanStr.ToString()].Attributes["Alr"].Value);
                // byte.Parse throws OverflowException for values above 255, so Aud and Rssi must
                // be in the range 0 to 255.
                cfg.Channels[i].AudLev = byte.Parse(
                    XmlDoc.DocumentElement[ChanStr.ToString()].Attributes["Aud"].Value);
                cfg.Channels[i].Config = Boolean.Parse(
                    XmlDoc.DocumentElement[ChanStr.ToString()].Attributes["Cfg"].Value);
                // ushort.Parse limits Freq to the range 0 to 65535.
                cfg.Channels[i].Freq = ushort.Parse(
                    XmlDoc.DocumentElement[ChanStr.ToString()].Attributes["Freq"].Value);
                cfg.Channels[i].ModoAm = Boolean.Parse(
                    XmlDoc.DocumentElement[ChanStr.ToString()].Attributes["Am"].Value);
                cfg.Channels[i].Mute = Boolean.Parse(
                    XmlDoc.DocumentElement[ChanStr.ToString()].Attributes["Mute"].Value);
                cfg.Channels[i].RdsEnab = Boolean.Parse(
                    XmlDoc.DocumentElement[ChanStr.ToString()].Attributes["Rds"].Value);
                cfg.Channels[i].Rssi = byte.Parse(
                    XmlDoc.DocumentElement[ChanStr.ToString()].Attributes["Rssi"].Value);
            }
            
            return cfg;
        }

        #endregion ------------------------------------------------------------------
        #region Properties  --------------------------------------------------------------------------
        /// <summary>
        /// Exposes the channel count so callers can size loops over Channels without hard-coding 8.
        /// </summary>
        public static int NumChn
        {
            get { return _numChn; }
        }
        #endregion ------------------------------------------------------------------
        #region Methods   -----------------------------------------------------------------------------

        /// <summary>
        /// Holds the settings of one channel. Its public fields are read and written directly by
        /// FromFile and Save.
        /// </summary>
        public class CfgChannel
        {
            #region Constants   ------------------------------------------------------------------
            private const UInt16 FrqDef = 8750;
            private const byte RssiDef = 0x50;
            private const byte AudLevDef = 0x14;
            private const Boolean ModoAmDef = false;
            private const Boolean AlrEnabDef = true;
            private const Boolean RdsEnabDef = true;
            private const Boolean MuteDef = false;
            private const Boolean ConfigDef = false;
            #endregion ------------------------------------------------------------------
            #region Properties  ------------------------------------------------------------------
            public UInt16 Freq;
            public byte Rssi;
            public byte AudLev;
            public Boolean ModoAm;
            public Boolean AlrEnab;
            public Boolean RdsEnab;
            public Boolean Mute;
            public Boolean Config;
            #endregion ------------------------------------------------------------------
            #region Constructors/Destructors   ------------------------------------------------------------------
            /// <summary>
            /// These defaults remain in place only for objects created with new. FromFile
            /// overwrites every field of every channel.
            /// </summary>
            public CfgChannel()
            {
                this.Freq = FrqDef;
                this.Rssi = RssiDef;
                this.AudLev = AudLevDef;
                this.ModoAm = ModoAmDef;
                this.AlrEnab = AlrEnabDef;
                this.RdsEnab = RdsEnabDef;
                this.Mute = MuteDef;
                this.Config = ConfigDef;
            }
            #endregion ------------------------------------------------------------------
        }
        #endregion ------------------------------------------------------------------

        /// <summary>
        /// Writes every field, including ones never changed since construction, so the saved file
        /// can be loaded by FromFile without missing attributes.
        /// </summary>
        public void Save(String filename)
        {
            XmlDocument XmlDoc = new XmlDocument();

            // Insert xml header
            XmlDeclaration dec = XmlDoc.CreateXmlDeclaration("1.0", "utf-8", null);
            XmlElement root = XmlDoc.CreateElement("Configuration");
            // The root has not been appended yet, so DocumentElement is null here. InsertBefore
            // with a null reference node appends, which makes the declaration the first node and
            // keeps it ahead of the root added next.
            XmlDoc.InsertBefore(dec, XmlDoc.DocumentElement);
            XmlDoc.AppendChild(root);

            // Insert elements from top to bottom
            root = XmlDoc.CreateElement("Global");
            root.SetAttribute("Amer", this.NormAmer.ToString());
            root.SetAttribute("BeepEnabled", this.BeepEnabled.ToString());
            // PrependChild puts each new element before the existing ones, so later elements end
            // up above earlier ones in the file.
            XmlDoc.DocumentElement.PrependChild(root);

            root = XmlDoc.CreateElement("Serial");
            root.SetAttribute("br", this.SpBaudRate.ToString());
            root.SetAttribute("db", this.SpDataBits.ToString());
            root.SetAttribute("dtr", this.SpDtr.ToString());
            root.SetAttribute("rts", this.SpRts.ToString());
            // Enum ToString writes names such as "None" or "Even", which are the exact strings
            // FromFile's switch matches.
            root.SetAttribute("parity", this.SpParity.ToString());
            // StopBits names such as "One" or "OnePointFive" are written so that they round-trip
            // through FromFile's switch.
            root.SetAttribute("sb", this.SpStopBits.ToString());
            XmlDoc.DocumentElement.PrependChild(root);

            for (int i = 0; i < _numChn; i++)
            {
                StringBuilder ChanStr = new StringBuilder("Ch");
                ChanStr.Append((i + 1).ToString());

                root = XmlDoc.CreateElement(ChanStr.ToString());
                root.SetAttribute("Freq", this.Channels[i].Freq.ToString());
                root.SetAttribute("Rssi", this.Channels[i].Rssi.ToString());
                root.SetAttribute("Aud", this.Channels[i].AudLev.ToString());
                root.SetAttribute("Am", this.Channels[i].ModoAm.ToString());
                root.SetAttribute("Alr", this.Channels[i].AlrEnab.ToString());
                root.SetAttribute("Rds", this.Channels[i].RdsEnab.ToString());
                root.SetAttribute("Mute", this.Channels[i].Mute.ToString());
                root.SetAttribute("Cfg", this.Channels[i].Config.ToString());
                // Prepending in loop order gives the final child order Ch8, Ch7, down to Ch1, then
                // Serial, then Global.
                XmlDoc.DocumentElement.PrependChild(root);
            }

            // Save file
            XmlDoc.Save(filename);
        }
    }
}
