/*
 * Holds the display mode selection as a single DisplayMode value.
 */
namespace A2300SetupManager.Modbus.A2300
{
    public class StuffA2300DisplayModeControl
    {
        public DisplayMode Mode { get; set; }
    }
}
