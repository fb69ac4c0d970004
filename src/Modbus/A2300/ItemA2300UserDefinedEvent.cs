/*
 * Holds the fields of one user-defined event for display and XML serialization. Each register
 * value is a public property with a display name and an XML attribute, while IPAddress, IsChanged
 * and the two views of Parameter1 are hidden from both. UserDefineOffset and PredefineChannel read
 * and write the same Parameter1 word, so setting one changes the other.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using A2300SetupManager.Modbus.A2300.Event;

namespace A2300SetupManager.Modbus.A2300
{
    /// <summary>
    /// One of the 200 user-defined events (registers 1551-1565). Parameter1 is a register offset in
    /// the AddressOffset domain and a channel otherwise; UserDefineOffset and PredefineChannel are
    /// the two readings of it.
    /// </summary>
    public class ItemA2300UserDefinedEvent
    {
        [XmlIgnore, Browsable(false)]
        public string IPAddress { get; set; }

        /// <summary>
        /// This flag is not written to XML, so an event loaded from XML starts with IsChanged
        /// false.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public bool IsChanged { get; set; }

        [XmlAttribute, DisplayName("No.")]
        public UInt16 EventNumber { get; set; }

        [XmlAttribute, DisplayName("Validity")]
        public EventSetupValidityType SetupValidity { get; set; }

        [XmlAttribute, DisplayName("Subunit Type")]
        public EventSubunitType SubunitType { get; set; }

        [XmlAttribute, DisplayName("ID")]
        public UInt16 SubunitID { get; set; }

        [XmlAttribute, DisplayName("Source")]
        public EventDomainType EventDomain { get; set; }

        [XmlAttribute, DisplayName("Parameter")]
        public UInt16 Parameter1 { get; set; }

        [XmlAttribute, DisplayName("Value Type")]
        public EventValueTypeUserDefined Parameter2 { get; set; }

        [XmlAttribute, DisplayName("Direction")]
        public EventDirection Direction { get; set; }

        [XmlAttribute, DisplayName("Delay")]
        public UInt16 DelayTime { get; set; }

        [XmlAttribute, DisplayName("Start Value (High)")]
        public UInt16 StartValue1 { get; set; }

        [XmlAttribute, DisplayName("Start Value (Low)")]
        public UInt16 StartValue2 { get; set; }

        [XmlAttribute, DisplayName("Hysteresis (High)")]
        public UInt16 Hysteresis1 { get; set; }

        [XmlAttribute, DisplayName("Hysteresis (Low)")]
        public UInt16 Hysteresis2 { get; set; }

        [XmlAttribute, DisplayName("Backlight")]
        public EnableState BacklightEnable { get; set; }

        [XmlIgnore, Browsable(false)]
        public UInt16 UserDefineOffset
        {
            get { return Parameter1; }
            set { Parameter1 = value; }
        }

        [XmlIgnore, Browsable(false)]
        public EventChannelType PredefineChannel
        {
            // The cast has no range check: any Parameter1 value comes back as this enum, including
            // one with no EventChannelType member.
            get { return (EventChannelType)Parameter1; }
            // Stores the channel's number in Parameter1, replacing any offset held there.
            set { Parameter1 = (UInt16)value; }
        }
    }
}
