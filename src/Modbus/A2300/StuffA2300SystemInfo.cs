/*
 * Plain property bag for device identity and version data: product ID, a 32-bit serial number,
 * vendor name, several 16-bit version and revision numbers, a MAC address as bytes, and
 * hardware-type and watchdog fields. It has no logic, so whatever fills it decides each value's
 * layout.
 */
using System;

using A2300SetupManager.Modbus.Extensions;

namespace A2300SetupManager.Modbus.A2300
{
    public class StuffA2300SystemInfo
    {
        public ushort ProductID { get; set; }

        public UInt32 SerialNumber { get; set; }

        public string VendorName { get; set; }

        public ushort HardwareVersion { get; set; }

        public ushort ApplicationVersion { get; set; }

        public ushort FirmwareVersion { get; set; }

        public ushort MapVersion { get; set; }

        public byte[] EthernetMacAddress { get; set; }

        public ushort BootloaderVersion { get; set; }

        public ushort KernelVersion { get; set; }

        public ushort ApplicationRevisionNumber { get; set; }

        public ushort PTBootloaderVersion { get; set; }

        public EthernetSwitchType EthernetSwitchType { get; set; }

        public FlashMemoryType FlashMemoryType { get; set; }

        public ushort PcbRevisionNumber { get; set; }

        public EnableState WatchdogCapable { get; set; }
    }
}
