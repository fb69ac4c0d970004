/*
 * Holds A2300 backup device information as four unsigned 16-bit version numbers and an IP address
 * byte array, each reached through a property that reads or writes its field directly, with no
 * checks.
 */
namespace A2300SetupManager.View.A2300DataBackup
{
    /// <summary>
    /// s_WINDATA 结构体, A2300 备份数据设备信息 16B
    /// </summary>
    public class StuffA2300DataBackupInfo
    {
        private ushort hardwareVersion;
        private ushort applicationVersion;
        private ushort firmwareVersion;
        private ushort kernelVersion;
        /// <summary>
        /// The property keeps the caller's array reference rather than a copy, so later changes to
        /// that array show here; length and null are never checked.
        /// </summary>
        private byte[] ipAddressBytes;

        public ushort HardwareVersion
        {
            get { return hardwareVersion; }
            set { hardwareVersion = value; }
        }
        public ushort ApplicationVersion
        {
            get { return applicationVersion; }
            set { applicationVersion = value; }
        }
        public ushort FirmwareVersion
        {
            get { return firmwareVersion; }
            set { firmwareVersion = value; }
        }
        public ushort KernelVersion
        {
            get { return kernelVersion; }
            set { kernelVersion = value; }
        }

        /// <summary>
        /// 4字节的IP地址
        /// </summary>
        public byte[] IPAddressBytes
        {
            get { return ipAddressBytes; }
            set { ipAddressBytes = value; }
        }
    }
}
