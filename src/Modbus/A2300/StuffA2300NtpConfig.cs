using System.Linq;

namespace A2300SetupManager.Modbus.A2300
{
     /// <summary>
    /// Class for the data that makes up the NTP configuration.
    /// </summary>
    public class StuffA2300NtpConfig
    {

        /// <summary>
        /// Server address as four bytes, stored in two 16-bit registers.
        /// </summary>
        public byte[] NtpServer { get; set; }
        public NtpSyncMode NtpSyncMode { get; set; }
        public ushort NtpSyncPeriod { get; set; }       // Request the time from the server every N seconds.
        public ushort NtpSyncMaxDrift { get; set; }     // Used to set the system clock edge from the ntp server, if the drift is greater than this value, the system clock will be hard set, otherwise will be edged.

    }
}
