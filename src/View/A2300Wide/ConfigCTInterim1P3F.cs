using System.ComponentModel;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Config;

namespace A2300SetupManager.View.A2300Wide
{
    /// <summary>
    /// One grid row of the 1P3F setup: the ConfigCT1P3F fields with the device address and model.
    /// </summary>
    public class ConfigCTInterim1P3F
    {
        [DisplayName("IP Address")]
        public string IPAddress { get; set; }

        [DisplayName("ID")]
        public ushort SubunitID { get; set; }

        /// <summary>
        /// The raw type code is hidden from the grid. ModelName shows it as text instead.
        /// </summary>
        [Browsable(false)]
        public ushort SubunitType { get; set; }

        /// <summary>
        /// Computed and read-only, so it is not copied by From or Make.
        /// </summary>
        [DisplayName("Model")]
        public string ModelName => SubunitType.GetModelName();

        /// <summary>
        /// The 1st/2nd/3rd fields map to Fd.1 to Fd.3. Each set must be copied in both From and
        /// Make.
        /// </summary>
        [DisplayName("Rating Current Fd.1 [A]")]
        public ushort NominalCurrent1st { get; set; }

        [DisplayName("Rating Current Fd.2 [A]")]
        public ushort NominalCurrent2nd { get; set; }

        [DisplayName("Rating Current Fd.3 [A]")]
        public ushort NominalCurrent3rd { get; set; }

        [DisplayName("TDD Reference Selection")]
        public TddSource TddSource { get; set; }

        [DisplayName("Leakage Current Threshold Fd.1 [mA]")]
        public ushort LeakageCurrentThreshold1st { get; set; }

        [DisplayName("Leakage Current Threshold Fd.2 [mA]")]
        public ushort LeakageCurrentThreshold2nd { get; set; }

        [DisplayName("Leakage Current Threshold Fd.3 [mA]")]
        public ushort LeakageCurrentThreshold3rd { get; set; }

        [DisplayName("Minimum Level of Measured Current [%]")]
        public ushort MinimumCurrent { get; set; }

        [DisplayName("Minimum Level of Measured Leakage Current [mA]")]
        public ushort MinimumZctCurrent { get; set; }

        [DisplayName("Leakage Alarm")]
        public EnableState LeakageAlarmEnable { get; set; }

        [DisplayName("DI Polarity")]
        public Polarity DIPolarity { get; set; }

        [DisplayName("DI Event")]
        public DigitalInputEvent DIEvent { get; set; }

        [DisplayName("Load Direction")]
        public LoadDirection LoadDirection { get; set; }

        [DisplayName("Load Connection Mode")]
        public LoadConnection LoadConnection { get; set; }

        [DisplayName("Phase Fd.1")]
        public PhaseOrderCT1P3F PhaseSelection1st { get; set; }

        [DisplayName("Phase Fd.2")]
        public PhaseOrderCT1P3F PhaseSelection2nd { get; set; }

        [DisplayName("Phase Fd.3")]
        public PhaseOrderCT1P3F PhaseSelection3rd { get; set; }

        /// <summary>
        /// Null gives null. Otherwise every field is copied into a new row.
        /// </summary>
        public static ConfigCTInterim1P3F From(ConfigCT1P3F c)
        {
            if (c == null)
                return null;
            return new ConfigCTInterim1P3F
            {
                IPAddress = c.IPAddress, SubunitID = c.SubunitID, SubunitType = c.SubunitType,
                NominalCurrent1st = c.NominalCurrent1st, NominalCurrent2nd = c.NominalCurrent2nd, NominalCurrent3rd = c.NominalCurrent3rd,
                TddSource = c.TddSource,
                LeakageCurrentThreshold1st = c.LeakageCurrentThreshold1st, LeakageCurrentThreshold2nd = c.LeakageCurrentThreshold2nd,
                LeakageCurrentThreshold3rd = c.LeakageCurrentThreshold3rd,
                MinimumCurrent = c.MinimumCurrent, MinimumZctCurrent = c.MinimumZctCurrent, LeakageAlarmEnable = c.LeakageAlarmEnable,
                DIPolarity = c.DIPolarity, DIEvent = c.DIEvent, LoadDirection = c.LoadDirection, LoadConnection = c.LoadConnection,
                PhaseSelection1st = c.PhaseSelection1st, PhaseSelection2nd = c.PhaseSelection2nd, PhaseSelection3rd = c.PhaseSelection3rd,
            };
        }

        /// <summary>
        /// Builds a new ConfigCT1P3F each call, so editing the row never changes the config it came
        /// from.
        /// </summary>
        public ConfigCT1P3F Make()
        {
            return new ConfigCT1P3F
            {
                IPAddress = IPAddress, SubunitID = SubunitID, SubunitType = SubunitType,
                NominalCurrent1st = NominalCurrent1st, NominalCurrent2nd = NominalCurrent2nd, NominalCurrent3rd = NominalCurrent3rd,
                TddSource = TddSource,
                LeakageCurrentThreshold1st = LeakageCurrentThreshold1st, LeakageCurrentThreshold2nd = LeakageCurrentThreshold2nd,
                LeakageCurrentThreshold3rd = LeakageCurrentThreshold3rd,
                MinimumCurrent = MinimumCurrent, MinimumZctCurrent = MinimumZctCurrent, LeakageAlarmEnable = LeakageAlarmEnable,
                DIPolarity = DIPolarity, DIEvent = DIEvent, LoadDirection = LoadDirection, LoadConnection = LoadConnection,
                PhaseSelection1st = PhaseSelection1st, PhaseSelection2nd = PhaseSelection2nd, PhaseSelection3rd = PhaseSelection3rd,
            };
        }
    }
}
