namespace A2300SetupManager.Modbus.A2300
{
    /// <summary>
    /// Voltage Failure Configuration(육상파워) Data Layout Class
    /// </summary>
    public class StuffA2300VoltageFailureConfig
    {
        /// <summary>
        /// Phase Missing Detection Mode
        /// </summary>
        public EnableState PhaseMissingDetectionMode { get; set; }
        /// <summary>
        /// Fuse Fail Detection Mode
        /// </summary>
        public EnableState FuseFailDetectionMode { get; set; }
    }
}
