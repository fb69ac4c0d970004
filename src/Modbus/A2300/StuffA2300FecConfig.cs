/*
 * Holds the storm detection switch, its timing windows in milliseconds and the counts it allows.
 */
namespace A2300SetupManager.Modbus.A2300
{
    /// <summary>
    /// Ethernet storm detection setup, registers 7102 to 7109.
    /// </summary>
    public class StuffA2300FecConfig
    {
        public EnableState StormDetectionEnable { get; set; }
        public ushort ContiguousRxDetectionTimeInMsec { get; set; }
        /// <summary>
        /// This count and AllowedRxPer100msec are int, while the other values are ushort.
        /// </summary>
        public int ContiguousRxDetectionCount { get; set; }
        public ushort MaxContiguousRxTimeInMsec { get; set; }
        public ushort AllowedViolationCount { get; set; }
        public int AllowedRxPer100msec { get; set; }
    }
}
