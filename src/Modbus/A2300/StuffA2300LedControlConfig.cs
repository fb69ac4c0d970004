/*
 * Holds the Ethernet LED period and on-time, and the blink types of the module and alarm LEDs.
 */
namespace A2300SetupManager.Modbus.A2300
{
    /// <summary>
    /// LED setup, four registers from 1576.
    /// </summary>
    public class StuffA2300LedControlConfig
    {
        public ushort EthernetLedPeriod { get; set; }
        public ushort EthernetLedOnTime { get; set; }
        public BlinkType ModuleLedBlink { get; set; }
        public BlinkType AlarmLedBlink { get; set; }
    }
}
