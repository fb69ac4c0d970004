/*
 * Shared fields of a temperature event, which both event kinds fill from the same first four
 * buffer words. IPAddress, SubunitID and TempUnitType stay out of XML, so TempUnitType is set only
 * by the From readers.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace A2300SetupManager.Modbus.A2300.Config
{
    public abstract class ConfigTEMPV2EventBase
    {
        #region Prop
        [XmlIgnore]
        public string IPAddress { get; set; }

        [XmlIgnore, DisplayName("ID")]
        public ushort SubunitID { get; set; }

        [XmlAttribute, DisplayName("Function")]
        public EnableState Function { get; set; }

        [XmlAttribute, DisplayName("Threshold")]
        public short Threshold { get; set; }

        [XmlAttribute, DisplayName("Time Delay [sec]")]
        public ushort TimeDelay { get; set; }

        [XmlAttribute, DisplayName("DO Trigger")]
        public EnableState DOTrigger { get; set; }

        [XmlIgnore, Browsable(false)]
        public TempUnit TempUnitType { get; set; }
        #endregion
    }
}
