/*
 * Holds the settings of a single-phase CT subunit as plain properties, added to the IP address, ID
 * and type that ConfigCT carries. XmlAttribute makes each marked value an attribute when
 * XmlSerializer writes or reads the object, and DisplayName sets the label a property grid shows.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace A2300SetupManager.Modbus.A2300.Config
{
    public sealed class ConfigCT1P : ConfigCT
    {
        [DisplayName("CT Ratio")]
        [XmlAttribute]
        public ushort CTRatio { get; set; }

        [XmlAttribute]
        [DisplayName("Rating Current [A]")]
        public ushort RatingCurrent { get; set; }

        [DisplayName("TDD Reference Selection")]
        [XmlAttribute]
        public TddSource TddSource { get; set; }

        [XmlAttribute]
        [DisplayName("TDD Nominal Current [A]")]
        public ushort TddNominalCurrent { get; set; }

        [XmlAttribute]
        [DisplayName("Leakage Current Threshold [mA]")]
        public ushort LeakageCurrentThreshold { get; set; }

        /// <summary>
        /// Counted in 0.02% steps, per its label, so a value of 25 means 0.5%.
        /// </summary>
        [XmlAttribute]
        [DisplayName("Minimum Level of Measured Current [0.02%]")]
        public ushort MinimumCurrent { get; set; }

        /// <summary>
        /// Unlike its neighbours this value is marked XmlIgnore, so XmlSerializer does not save or
        /// load it with the rest.
        /// </summary>
        [XmlIgnore]
        public ushort MinimumPower { get; set; }

        [XmlAttribute]
        [DisplayName("Current Direction")]
        public CurrentDirection CurrentDirection { get; set; }

        [DisplayName("Phase Sequence")]
        [XmlAttribute]
        public PhaseOrderCT1P PhaseOrder { get; set; }

        [DisplayName("Leakage Alarm")]
        [XmlAttribute]
        public EnableState LeakageAlarmEnable { get; set; }

        [XmlAttribute]
        [DisplayName("ZCT Selection")]
        public ZctImpedanceCT ZctImpedance { get; set; }
    }
}
