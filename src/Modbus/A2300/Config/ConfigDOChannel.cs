using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace A2300SetupManager.Modbus.A2300.Config
{
    /// <summary>
    /// Setup of one output channel of a DO module. Period and OnTime are in 0.1 s units;
    /// EventTypeUserDefined is the user-defined event number used when EventTypePredefined is
    /// UserDefined.
    /// </summary>
    public class ConfigDOChannel
    {
        [XmlIgnore]
        public String IPAddress { get; set; }

        [XmlAttribute, DisplayName("ID")]
        public UInt16 SubunitID { get; set; }

        [XmlAttribute, DisplayName("Chnl")]
        public UInt16 ChannelID { get; set; }

        [XmlAttribute, DisplayName("Polarity")]
        public Polarity Polarity { get; set; }

        [XmlAttribute, DisplayName("Mode")]
        public DigitalOutputMode Mode { get; set; }

        [XmlAttribute, DisplayName("Period")]
        public UInt16 Period { get; set; }

        [XmlAttribute, DisplayName("On Time")]
        public UInt16 OnTime { get; set; }

        [XmlAttribute, DisplayName("Event (Predefined)")]
        public DigitalOutputParam EventTypePredefined { get; set; }

        [XmlAttribute, DisplayName("Event (User-Defined)")]
        public UInt16 EventTypeUserDefined { get; set; }

        [XmlAttribute, DisplayName("LED Hold")]
        public EnableState LEDHold { get; set; }
    }
}
