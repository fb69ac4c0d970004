/*
 * Holds one digital-output channel's control settings: the subunit, the channel, the output
 * command and the counter-clear type. These four serialize as XML attributes and appear in
 * property grids under short labels. The IP address and the two flags are left out of XML, and the
 * flags are also hidden from property grids.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;

namespace A2300SetupManager.Modbus.A2300.Config {
    public class ControlDOChannel {

        private String ipAddress;
        private UInt16 subunitID;
        private UInt16 channelID;
        private DigitalOutputCommand command;
        private ClearType resetPulse;
        private Boolean flagCommand;
        private Boolean flagClear;

        /// <summary>
        /// Because this is not saved with the XML, a deserialized channel has a null address until
        /// something assigns it.
        /// </summary>
        [XmlIgnore]
        public String IPAddress {
            get { return this.ipAddress; }
            set { this.ipAddress = value; }
        }

        [XmlAttribute]
        [DisplayName("ID")]
        public UInt16 SubunitID {
            get { return this.subunitID; }
            set { this.subunitID = value; }
        }

        [XmlAttribute]
        [DisplayName("Chnl")]
        public UInt16 ChannelID {
            get { return this.channelID; }
            set { this.channelID = value; }
        }

        [XmlAttribute]
        [DisplayName("DO ― Command")]
        public DigitalOutputCommand Command {
            get { return this.command; }
            set { this.command = value; }
        }

        [XmlAttribute]
        [DisplayName("DO ― Counter Clear")]
        public ClearType ResetPulse {
            get { return this.resetPulse; }
            set { this.resetPulse = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public Boolean FlagCommand {
            get { return this.flagCommand; }
            set { this.flagCommand = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public Boolean FlagClear {
            get { return this.flagClear; }
            set { this.flagClear = value; }
        }

        /// <summary>
        /// Boolean fields already default to false, so these assignments only make the starting
        /// state explicit.
        /// </summary>
        public ControlDOChannel() {
            this.FlagCommand = false;
            this.FlagClear = false;
        }
    }
}
