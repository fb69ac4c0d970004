/*
 * Holds one subunit's configuration as auto-properties, together with the list of its event
 * settings. Properties marked XmlAttribute are written as attributes, while IPAddress,
 * SubunitType, ModelName and Order stay out of XML. ConfigEvents has no XML attribute, so
 * XmlSerializer writes it as a nested element by default. The constructor sets VoltageReverse and
 * creates an empty event list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using A2300SetupManager.Modbus.A2300;

namespace A2300SetupManager.Modbus.A2300.Config
{
    public class ConfigDCM_New
    {
        /// <summary>
        /// ReadOnly lets a property grid show the address without letting users edit it, and
        /// XmlIgnore keeps it out of saved files.
        /// </summary>
        [ReadOnly(true)]
        [XmlIgnore()]
        public string IPAddress { get; set; }

        [DisplayName("ID")]
        [XmlAttribute()]
        public ushort SubunitID { get; set; }

        #region Hidden columns

        [XmlIgnore()]
        [Browsable(false)]
        public ushort SubunitType { get; set; }

        [DisplayName("Model")]
        [XmlIgnore()]
        public string ModelName
        {
            get { return SubunitTypeTranslater.GetModelName(this.SubunitType); }
        }

        [XmlIgnore()]
        [Browsable(false)]
        public int Order { get; set; }

        #endregion //Hidden Columns

        [XmlAttribute()]
        [DisplayName("Voltage Window Time [ms]")]
        public ushort DCVoltageWindowTime { get; set; }
        [XmlAttribute()]
        [DisplayName("Minimum Measurement Ratio of Voltage [% FS]")]
        public float DCVoltageMinimumMeasured { get; set; }
        [XmlAttribute()]
        [DisplayName("Current Window Time [ms]")]
        public ushort DCCurrentWindowTime { get; set; }
        [DisplayName("Minimum Measurement Ratio of Current [% FS]")]
        [XmlAttribute()]
        public float DCCurrentMinimumMeasured { get; set; }
        [XmlAttribute()]
        [DisplayName("DO Polarity")]
        public Polarity DOPolarity { get; set; }
        [XmlAttribute()]
        [DisplayName("DO Type")]
        public DigitalOutputMode DOType { get; set; }
        [DisplayName("DO Period Time [sec]")]
        [XmlAttribute()]
        public ushort DOPeriod { get; set; }
        [XmlAttribute()]
        [DisplayName("DO On Time [sec]")]
        public ushort DOOnTime { get; set; }
        /// <summary>
        /// The caption shown to users is "Operation State", but the XML attribute takes the
        /// property name AutoClearTime.
        /// </summary>
        [XmlAttribute()]
        [DisplayName("Operation State")]
        public ushort AutoClearTime { get; set; }
        [XmlAttribute()]
        [DisplayName("Voltage Polarity")]
        public VoltageReverseDCM VoltageReverse { get; set; }
        /// <summary>
        /// Hidden from the grid; it is written as a child element with one entry for each
        /// ConfigDCMEvent.
        /// </summary>
        [Browsable(false)]
        public List<ConfigDCMEvent> ConfigEvents { get; set; }

        public ConfigDCM_New()
        {
            // Sets an explicit starting value so a new object does not depend on the enum's zero
            // member.
            VoltageReverse = VoltageReverseDCM.NotSupported;
            // Starts empty rather than null, so ConfigEvents.Add works on a new object.
            ConfigEvents = new List<ConfigDCMEvent>();
        }

    }
}
