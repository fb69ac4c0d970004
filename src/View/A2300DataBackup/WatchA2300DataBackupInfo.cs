/*
 * Holds five XObject entries for a data-backup unit's info (hardware, application, firmware and
 * kernel versions, plus IP address bytes) as a Watchable over StuffA2300DataBackupInfo. Its
 * constructor makes the IP address entry display-only and leaves it out of comparisons.
 */
using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300.Measured;

namespace A2300SetupManager.View.A2300DataBackup {
    public class WatchA2300DataBackupInfo : Watchable<StuffA2300DataBackupInfo> {

        private XObject _hardwareVersion;
        public XObject HardwareVersion {
            get => _hardwareVersion;
            set => _hardwareVersion = value;
        }

        private XObject _applicationVersion;
        public XObject ApplicationVersion {
            get => _applicationVersion;
            set => _applicationVersion = value;
        }

        private XObject _firmwareVersion;
        public XObject FirmwareVersion {
            get => _firmwareVersion;
            set => _firmwareVersion = value;
        }

        private XObject _kernelVersion;
        public XObject KernelVersion {
            get => _kernelVersion;
            set => _kernelVersion = value;
        }

        private XObject _ipAddressBytes;
        public XObject IPAddressBytes {
            get => _ipAddressBytes;
            set => _ipAddressBytes = value;
        }

        /// <summary>
        /// Runs after the Watchable base constructor, so IPAddressBytes must already refer to an
        /// object here or these assignments throw.
        /// </summary>
        public WatchA2300DataBackupInfo() {
            IPAddressBytes.DisplayOnly = true;
            IPAddressBytes.ShowComparison = false;
        }

    }
}
