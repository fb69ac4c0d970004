/*
 * Exposes a subunit's identity, rating, serial number and version fields as watchable XObject
 * properties for StuffA2300SubunitInfo, through the Watchable base.
 */
using A2300SetupManager.Modbus.A2300;

namespace A2300SetupManager.View.A2300Basic
{
    public class WatchA2300SubunitInfo : Watchable<StuffA2300SubunitInfo>
    {
        public XObject SubunitID { get; set; }
        public XObject SubunitType { get; set; }
        public XObject ProductType { get; set; }
        public XObject ProductSize { get; set; }
        public XObject RatingCurrent { get; set; }

        public XObject SerialNumber { get; set; }
        public XObject HardwareVersion { get; set; }
        public XObject FirmwareVersion { get; set; }
        public XObject BootloaderVersion { get; set; }

        public WatchA2300SubunitInfo()
        {
            // Only the subunit type has its comparison display turned off; every other field keeps
            // the default.
            SubunitType.ShowComparison = false;
        }
    }
}
