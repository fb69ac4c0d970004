using System.ComponentModel;
using System.Xml.Serialization;

namespace A2300SetupManager.Modbus.A2300.Config
{
    /// <summary>
    /// Three-phase CT settings. Every attribute-marked property is stored as an XML attribute and
    /// shown in the property grid under its DisplayName. MinimumPower is XmlIgnore, so a saved file
    /// does not keep it and a reload leaves it at 0. No range checks are made here: the 1-60000 and
    /// 10-500 limits in the comments are not enforced by the setters. With CTRatio, example: 100
    /// times 5 A gives a 500 A primary.
    /// </summary>
    public sealed class ConfigCT3P : ConfigCT
    {
        /// <summary>
        /// The ratio of primary amperes of the CT to 5 amperes of the CT. Value is five hundredths of the current multiplyer 1-20.
        /// E.g. value 100 means 500A CT, value 600 means 3000A CT.
        /// </summary>
        [XmlAttribute]
        [DisplayName("CT Ratio")]
        public ushort CTRatio { get; set; }

        /// <summary>
        /// The rated current of the circuit being monitored in amperes. Valid values: 1-60000.
        /// Symbol - Ir.Index1 - OFS CT5P, ZCT, CT3P
        /// </summary>
        [DisplayName("Rating Current [A]")]
        [XmlAttribute]
        public ushort RatingCurrent { get; set; }

        /// <summary>
        /// Enumeration for TDD reference selection. Values: NominalCurrent (0) or SumOfHarmoniceCurrent (1).
        /// </summary>
        [XmlAttribute]
        [DisplayName("TDD Reference Selection")]
        public TddSource TddSource { get; set; }

        /// <summary>
        /// Value of nominal current. Valid values: 1-60000.
        /// Symbol - Iref.Index1 - OFS CT5P, ZCT, CT3P
        /// </summary>
        [XmlAttribute]
        [DisplayName("TDD Nominal Current [A]")]
        public ushort TddNominalCurrent { get; set; }

        /// <summary>
        /// Leakage current threshold for the alarm (see Section 8.5.3).
        /// Valid values: 10-500 mA 
        /// Symbol - Ld.LeakThres.Index1 - CT5P when ZCTImpedanceType = 0xFF, CT3P, or CT3P+
        /// </summary>
        [DisplayName("Leakage Current Threshold [mA]")]
        [XmlAttribute]
        public ushort LeakageCurrentThreshold { get; set; }

        /// <summary>
        /// Minimum level of the measured current (0.02% multiplyer). Valid values: 5-50 (i.e. 0.1-1.0% of full scale).
        /// </summary>
        [DisplayName("Minimum Level of Measured Current [0.02%]")]
        [XmlAttribute]
        public ushort MinimumCurrent { get; set; }

        /// <summary>
        /// Minimum level of the measured active power (0.02% multiplyer). Valid values: 5-50 (i.e. 0.1-1.0% of full scale).
        /// </summary>
        [XmlIgnore]
        public ushort MinimumPower { get; set; }

        /// <summary>
        /// @09B  Current limiting direction for power calculation: 0 forward, 1 reverse.
        /// Signal - “Fwd” or “Rev”
        /// </summary>
        [XmlAttribute]
        [DisplayName("Current Direction")]
        public CurrentDirection CurrentDirection { get; set; }

        /// <summary>
        /// Setting the phase order by input connection state of the CT5P unit. Values: 0 = ABC (Normal), 1 = Undefined, 2 = CBA (Reverse).
        /// </summary>
        [DisplayName("Phase Sequence")]
        [XmlAttribute]
        public PhaseOrderCT3P PhaseOrder { get; set; }

        /// <summary>
        /// @0DC  Summation of the unit operation mode and phase for the CT5P unit.
        /// Values: 3=CT3P Mode; 4 - 6 CT3P+ Mode 1-3.
        /// </summary>
        [XmlAttribute]
        [DisplayName("Mode & Phase")]
        public ModeAndPhaseCT3P ModeAndPhase { get; set; }

        /// <summary>
        /// Enable or disable the leakage alarm for CT3P wounder of the CT3P configuration unit. Values: 0=disabled, 1=enabled.
        /// Symbol - “Ld.Enable” CT3P2
        /// </summary>
        [DisplayName("Leakage Alarm")]
        [XmlAttribute]
        public EnableState LeakageAlarmEnable { get; set; }

        /// <summary>
        /// Command to select ZCT impedance of the CT5P unit. Values: 0 = High Sensitivity, 1 = Ultra Sensitivity.
        /// Symbol - dependenton Appendix Table “List of Modbus registers”
        /// </summary>
        [XmlAttribute]
        [DisplayName("ZCT Selection")]
        public ZctImpedanceCT ZctImpedance { get; set; }
    }
}
