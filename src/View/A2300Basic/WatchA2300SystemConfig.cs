/*
 * Extends Watchable of StuffA2300SystemConfig with three settable XObject properties and no logic
 * of its own.
 */
using A2300SetupManager.Modbus.A2300;

namespace A2300SetupManager.View.A2300Basic
{
    public class WatchA2300SystemConfig : Watchable<StuffA2300SystemConfig>
    {
        public XObject PowerType { get; set; }
        public XObject PcbRevision { get; set; }
        public XObject Inverter { get; set; }
    }
}
