/*
 * Holds a device's identification data as sixteen XObjects, one per item such as product ID,
 * serial number, versions and hardware details. The class attaches no PropertyChanged handlers and
 * derives no values, so each item's value comes only from its own XObject. Two static colours are
 * declared next to the items.
 */
using A2300SetupManager.Modbus.A2300;
using System.Drawing;

namespace A2300SetupManager.View.A2300Basic
{
    public class WatchA2300SystemInfo : Watchable<StuffA2300SystemInfo>
    {
        /// <summary>
        /// Because these are static readonly, the colours are shared by every instance and set once
        /// per type.
        /// </summary>
        static readonly Color BACK_COLOR_DEFAULT = Color.WhiteSmoke;
        static readonly Color BACK_COLOR_MANY = Color.Tomato;

        /// <summary>
        /// Unlike the dip and swell page, none of these items is marked DisplayOnly in this class.
        /// </summary>
        XObject _xProductID;
        XObject _xSerialNumber;
        XObject _xVendorName;
        XObject _xHardwareVersion;
        XObject _xApplicationVersion;
        XObject _xFirmwareVersion;
        XObject _xMapVersion;
        XObject _xEthernetMacAddress;
        XObject _xBootloaderVersion;
        XObject _xKernelVersion;
        XObject _xApplicationRevisionNumber;
        XObject _xPTBootloaderVersion;
        XObject _xEthernetSwitchType;
        XObject _xFlashMemoryType;
        XObject _xPcbRevisionNumber;
        XObject _xWatchdogCapable;

        public XObject ProductID { get { return _xProductID; } set { _xProductID = value; } }
        public XObject SerialNumber { get { return _xSerialNumber; } set { _xSerialNumber = value; } }
        public XObject VendorName { get { return _xVendorName; } set { _xVendorName = value; } }
        public XObject HardwareVersion { get { return _xHardwareVersion; } set { _xHardwareVersion = value; } }
        public XObject ApplicationVersion { get { return _xApplicationVersion; } set { _xApplicationVersion = value; } }
        public XObject FirmwareVersion { get { return _xFirmwareVersion; } set { _xFirmwareVersion = value; } }
        public XObject MapVersion { get { return _xMapVersion; } set { _xMapVersion = value; } }
        public XObject EthernetMacAddress { get { return _xEthernetMacAddress; } set { _xEthernetMacAddress = value; } }
        public XObject BootloaderVersion { get { return _xBootloaderVersion; } set { _xBootloaderVersion = value; } }
        public XObject KernelVersion { get { return _xKernelVersion; } set { _xKernelVersion = value; } }
        public XObject ApplicationRevisionNumber { get { return _xApplicationRevisionNumber; } set { _xApplicationRevisionNumber = value; } }
        public XObject PTBootloaderVersion { get { return _xPTBootloaderVersion; } set { _xPTBootloaderVersion = value; } }
        public XObject EthernetSwitchType { get { return _xEthernetSwitchType; } set { _xEthernetSwitchType = value; } }
        public XObject FlashMemoryType { get { return _xFlashMemoryType; } set { _xFlashMemoryType = value; } }
        public XObject PcbRevisionNumber { get { return _xPcbRevisionNumber; } set { _xPcbRevisionNumber = value; } }
        public XObject WatchdogCapable { get { return _xWatchdogCapable; } set { _xWatchdogCapable = value; } }

        /// <summary>
        /// The body is empty. Unlike the UI page, nothing is subscribed here, so changing one item
        /// never rewrites another.
        /// </summary>
        public WatchA2300SystemInfo()
        {

        }
    }
}
