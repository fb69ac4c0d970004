using System.ComponentModel;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Config;

namespace A2300SetupManager.View.A2300Wide
{
    /// <summary>
    /// One grid row of the 3P/1P setup: a ConfigCT3P (CT3P, CT1P2F) or ConfigCT1P (CT1P, CT1P3).
    /// Mode, Phase1 and Phase2 split ModeAndPhase (mode in the high word, phase 1 in the low byte,
    /// phase 2 in the next byte) and are null for the single-phase types; PhaseOrder holds the
    /// PhaseOrderCT3P or PhaseOrderCT1P of the type.
    /// </summary>
    public class ConfigCTInterimVer2
    {
        [DisplayName("IP Address")]
        public string IPAddress { get; set; }

        [DisplayName("ID")]
        public ushort SubunitID { get; set; }

        [Browsable(false)]
        public ushort SubunitType { get; set; }

        [DisplayName("Model")]
        public string ModelName => SubunitType.GetModelName();

        [DisplayName("CT Ratio")]
        public ushort CTRatio { get; set; }

        [DisplayName("Rating Current [A]")]
        public ushort RatingCurrent { get; set; }

        [DisplayName("TDD Reference Selection")]
        public TddSource TddSource { get; set; }

        [DisplayName("TDD Nominal Current [A]")]
        public ushort TddNominalCurrent { get; set; }

        [DisplayName("Leakage Current Threshold [mA]")]
        public ushort LeakageCurrentThreshold { get; set; }

        [DisplayName("Minimum Level of Measured Current [%]")]
        public ushort MinimumCurrent { get; set; }

        [DisplayName("Minimum Level of Measured Power")]
        public ushort MinimumPower { get; set; }

        [DisplayName("Current Direction")]
        public CurrentDirection CurrentDirection { get; set; }

        /// <summary>
        /// Holds a PhaseOrderCT3P or PhaseOrderCT1P. Make unboxes it to the enum of the subunit
        /// type, so a null value throws there.
        /// </summary>
        [DisplayName("Phase Sequence")]
        public object PhaseOrder { get; set; }

        [DisplayName("Mode")]
        public ModeCT3P? Mode { get; set; }

        [DisplayName("Phase 1")]
        public PhaseCT3P? Phase1 { get; set; }

        [DisplayName("Phase 2")]
        public PhaseCT3P? Phase2 { get; set; }

        [DisplayName("Leakage Alarm")]
        public EnableState LeakageAlarmEnable { get; set; }

        [DisplayName("ZCT Selection")]
        public ZctImpedanceCT? ZctImpedance { get; set; }

        public static ConfigCTInterimVer2 From(ConfigCT config)
        {
            // Any other ConfigCT type, or null, gives null.
            var c3 = config as ConfigCT3P;
            var c1 = config as ConfigCT1P;
            if (c3 == null && c1 == null)
                return null;

            var r = new ConfigCTInterimVer2 { IPAddress = config.IPAddress, SubunitID = config.SubunitID, SubunitType = config.SubunitType };
            if (c3 != null)
            {
                // Worked example: 0x00020301 splits into mode 2 (high word), Phase1 1 (low byte)
                // and Phase2 3 (next byte).
                var mp = (uint)c3.ModeAndPhase;
                r.CTRatio = c3.CTRatio; r.RatingCurrent = c3.RatingCurrent; r.TddSource = c3.TddSource;
                r.TddNominalCurrent = c3.TddNominalCurrent; r.LeakageCurrentThreshold = c3.LeakageCurrentThreshold;
                r.MinimumCurrent = c3.MinimumCurrent; r.MinimumPower = c3.MinimumPower; r.CurrentDirection = c3.CurrentDirection;
                r.PhaseOrder = c3.PhaseOrder; r.LeakageAlarmEnable = c3.LeakageAlarmEnable;
                r.Mode = (ModeCT3P)(mp >> 16);
                r.Phase1 = (PhaseCT3P)(mp & 0xFF);
                r.Phase2 = (PhaseCT3P)((mp >> 8) & 0xFF);
                // In _1P2F mode the ZCT column is null and shown empty. Make then writes
                // ZctImpedanceCT.Default.
                r.ZctImpedance = r.Mode == ModeCT3P._1P2F ? (ZctImpedanceCT?)null : c3.ZctImpedance;
            }
            else
            {
                // Single-phase rows leave Mode, Phase1 and Phase2 null.
                r.CTRatio = c1.CTRatio; r.RatingCurrent = c1.RatingCurrent; r.TddSource = c1.TddSource;
                r.TddNominalCurrent = c1.TddNominalCurrent; r.LeakageCurrentThreshold = c1.LeakageCurrentThreshold;
                r.MinimumCurrent = c1.MinimumCurrent; r.MinimumPower = c1.MinimumPower; r.CurrentDirection = c1.CurrentDirection;
                r.PhaseOrder = c1.PhaseOrder; r.LeakageAlarmEnable = c1.LeakageAlarmEnable; r.ZctImpedance = c1.ZctImpedance;
            }
            return r;
        }

        public ConfigCT Make()
        {
            // Null fields, as in single-phase rows, fall back to _3Load and phase A.
            var mode = Mode ?? ModeCT3P._3Load;
            var phase1 = (uint)(Phase1 ?? PhaseCT3P.A);
            var phase2 = (uint)(Phase2 ?? PhaseCT3P.A);
            // Any subunit type other than these four gives null.
            switch (SubunitType.GetProductType())
            {
                case ManagedSubunitType.CT3P:
                case ManagedSubunitType.CT1P2F:
                    // _3Load keeps no phase bits, and only _1P2F keeps Phase2. For example, _3Load
                    // with Phase1 set still writes only the mode, so that phase is lost on the
                    // round trip.
                    return new ConfigCT3P
                    {
                        IPAddress = IPAddress, SubunitID = SubunitID, SubunitType = SubunitType,
                        CTRatio = CTRatio, RatingCurrent = RatingCurrent, TddSource = TddSource,
                        TddNominalCurrent = TddNominalCurrent, LeakageCurrentThreshold = LeakageCurrentThreshold,
                        MinimumCurrent = MinimumCurrent, MinimumPower = MinimumPower, CurrentDirection = CurrentDirection,
                        PhaseOrder = (PhaseOrderCT3P)PhaseOrder, LeakageAlarmEnable = LeakageAlarmEnable,
                        ZctImpedance = ZctImpedance ?? ZctImpedanceCT.Default,
                        ModeAndPhase = (ModeAndPhaseCT3P)(((uint)mode << 16)
                            | (mode == ModeCT3P._3Load ? 0 : phase1)
                            | (mode == ModeCT3P._1P2F ? phase2 << 8 : 0)),
                    };
                case ManagedSubunitType.CT1P:
                case ManagedSubunitType.CT1P3:
                    return new ConfigCT1P
                    {
                        IPAddress = IPAddress, SubunitID = SubunitID, SubunitType = SubunitType,
                        CTRatio = CTRatio, RatingCurrent = RatingCurrent, TddSource = TddSource,
                        TddNominalCurrent = TddNominalCurrent, LeakageCurrentThreshold = LeakageCurrentThreshold,
                        MinimumCurrent = MinimumCurrent, MinimumPower = MinimumPower, CurrentDirection = CurrentDirection,
                        PhaseOrder = (PhaseOrderCT1P)PhaseOrder, LeakageAlarmEnable = LeakageAlarmEnable,
                        ZctImpedance = ZctImpedance ?? ZctImpedanceCT.Default,
                    };
                default:
                    return null;
            }
        }
    }
}
