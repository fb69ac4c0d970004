namespace A2300SetupManager.Modbus.A2300
{
    /// <summary>
    /// Measurement Configuration(육상파워) Data Layout Class
    /// </summary>
    public class StuffA2300MeasurementConfig
    {
        /// <summary>
        /// Wiring
        /// </summary>
        public WiringMode WiringMode { get; set; }
        /// <summary>
        /// Minimum Measured Voltage
        /// </summary>
        public ushort MinimumMeasuredVoltage { get; set; }
        /// <summary>
        /// Primary Voltage
        /// </summary>
        public uint PrimaryVoltage { get; set; }
        /// <summary>
        /// Secondary Voltage
        /// </summary>
        public ushort SecondaryVoltage { get; set; }
        /// <summary>
        /// Demand Power Source
        /// </summary>
        public DemandPowerSource DemandPowerSource { get; set; }
        /// <summary>
        /// Number of Sub Demand
        /// </summary>
        public ushort NumOfSubdemand { get; set; }
        /// <summary>
        /// Sub Demand Update Period
        /// </summary>
        public ushort SubDemandUpdatePeriod { get; set; }
        /// <summary>
        /// Q Method
        /// </summary>
        public QMethod QMethod { get; set; }
        /// <summary>
        /// Rotating Sequence
        /// </summary>
        public RotatingSequence RotatingSequence { get; set; }
        /// <summary>
        /// ZCT Measurement Method
        /// </summary>
        public ZctMeasurementMethod ZctMeasurementMethod { get; set; }
        /// <summary>
        /// ZCT Impedance
        /// </summary>
        public ZctImpedance ZctImpedance { get; set; }
        /// <summary>
        /// Energy Unit
        /// </summary>
        public EnergyUnit EnergyUnit { get; set; }
        /// <summary>
        /// S Method
        /// </summary>
        public SMethod SMethod { get; set; }
        /// <summary>
        /// Power Factor Sign
        /// </summary>
        public PowerFactorSign PowerFactorSign { get; set; }
        /// <summary>
        /// Power Factor Invalid
        /// </summary>
        public PowerFactorInvalid PowerFactorInvalid { get; set; }
        /// <summary>
        /// Ref Voltage Mode
        /// </summary>
        public RefVoltageMode RefVoltageMode { get; set; }
        /// <summary>
        /// Ref Voltage
        /// </summary>
        public uint RefVoltage { get; set; }
    }
}
