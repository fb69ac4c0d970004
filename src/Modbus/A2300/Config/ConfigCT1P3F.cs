using System.ComponentModel;
using System.Xml.Serialization;

namespace A2300SetupManager.Modbus.A2300.Config
{
    /// <summary>
    /// Three functional units on one subunit, each with its own rated current, leakage threshold
    /// and phase; the TDD source, the minimum levels, the alarm enable, DI and load settings are
    /// shared by all three units. The 1st/2nd/3rd properties must be kept in step when one is added
    /// or renamed, because each becomes a separate XML attribute. Renaming a property changes its
    /// XML attribute name, so files saved earlier will then no longer load that value. DisplayName
    /// strings "Phase Fd.1 " and the rest end with a trailing space, which shows in the grid.
    /// MinimumZctCurrent is in 5 mA steps, so example: a value of 4 means 20 mA.
    /// </summary>
    public sealed class ConfigCT1P3F : ConfigCT
    {
        /// <summary>
        /// Rated current of functional unit 1.
        /// </summary>
        [DisplayName("Rating Current Fd.1 [A]")]
        [XmlAttribute]
        public ushort NominalCurrent1st { get; set; }

        /// <summary>
        /// Rated current of functional unit 2.
        /// </summary>
        [DisplayName("Rating Current Fd.2 [A]")]
        [XmlAttribute]
        public ushort NominalCurrent2nd { get; set; }

        /// <summary>
        /// Rated current of functional unit 3.
        /// </summary>
        [DisplayName("Rating Current Fd.3 [A]")]
        [XmlAttribute]
        public ushort NominalCurrent3rd { get; set; }

        /// <summary>
        /// TDD setting for functional units. Same for all functional units.
        /// </summary>
        [DisplayName("TDD Reference Selection")]
        [XmlAttribute]
        public TddSource TddSource { get; set; }

        /// <summary>
        /// Leakage current threshold for functional unit 1.
        /// </summary>
        [DisplayName("Leakage Current Threshold Fd.1 [mA]")]
        [XmlAttribute]
        public ushort LeakageCurrentThreshold1st { get; set; }

        /// <summary>
        /// Leakage current threshold for functional unit 2.
        /// </summary>
        [DisplayName("Leakage Current Threshold Fd.2 [mA]")]
        [XmlAttribute]
        public ushort LeakageCurrentThreshold2nd { get; set; }

        /// <summary>
        /// Leakage current threshold for functional unit 3.
        /// </summary>
        [DisplayName("Leakage Current Threshold Fd.3 [mA]")]
        [XmlAttribute]
        public ushort LeakageCurrentThreshold3rd { get; set; }

        /// <summary>
        /// Neutral current threshold 0.02% multiplyer.
        /// </summary>
        [DisplayName("Minimum Level of Measured Current [0.02%]")]
        [XmlAttribute]
        public ushort MinimumCurrent { get; set; }

        /// <summary>
        /// ZCT/LOAD level 5mA multiplyer.
        /// </summary>
        [DisplayName("Minimum Level of Measured Leakage Current [mA]")]
        [XmlAttribute]
        public ushort MinimumZctCurrent { get; set; }

        /// <summary>
        /// Leakage alarm enable or disable.
        /// </summary>
        [XmlAttribute]
        [DisplayName("Leakage Alarm")]
        public EnableState LeakageAlarmEnable { get; set; }

        /// <summary>
        /// DI signal polarity.
        /// </summary>
        [DisplayName("DI Polarity")]
        [XmlAttribute]
        public Polarity DIPolarity { get; set; }

        /// <summary>
        /// Event selection for the DI signal.
        /// </summary>
        [DisplayName("DI Event")]
        [XmlAttribute]
        public DigitalInputEvent DIEvent { get; set; }

        /// <summary>
        /// Load direction. Is relative to the load.
        /// </summary>
        [XmlAttribute]
        [DisplayName("Load Direction")]
        public LoadDirection LoadDirection { get; set; }

        /// <summary>
        /// Load connection mode: single or dual.
        /// </summary>
        [DisplayName("Load Connection Mode")]
        [XmlAttribute]
        public LoadConnection LoadConnection { get; set; }

        /// <summary>
        /// Functional unit 1 single phase selction.
        /// </summary>
        [XmlAttribute]
        [DisplayName("Phase Fd.1 ")]
        public PhaseOrderCT1P3F PhaseSelection1st { get; set; }

        /// <summary>
        /// Functional unit 2 single phase selction.
        /// </summary>
        [DisplayName("Phase Fd.2 ")]
        [XmlAttribute]
        public PhaseOrderCT1P3F PhaseSelection2nd { get; set; }

        /// <summary>
        /// Functional unit 3 single phase selction.
        /// </summary>
        [DisplayName("Phase Fd.3 ")]
        [XmlAttribute]
        public PhaseOrderCT1P3F PhaseSelection3rd { get; set; }
    }
}
