/*
 * Maps a five-word register block to and from StuffA2300NtpConfig. Words 0 and 1 hold the server
 * IPv4 address, word 2 the sync mode, word 3 the sync period and word 4 the maximum drift.
 */
using A2300SetupManager.Modbus.Extensions;

namespace A2300SetupManager.Modbus.A2300
{
    /// <summary>
    /// Driver class for setting properties in A2300's NTP section.
    /// </summary>
    public sealed class BizA2300NtpConfig : ModbusHandlerSingle<StuffA2300NtpConfig>
    {

        /// <summary>
        /// Initialzes the device.
        /// </summary>
        public BizA2300NtpConfig() : base(851, 5, new ushort[] { 1 })
        { }


        public override StuffA2300NtpConfig ConvertFrom(ushort[] data)
        {
            // Null or too-short input returns null instead of throwing.
            if (data == null || data.Length < Length)
                return null;

            StuffA2300NtpConfig model = new StuffA2300NtpConfig();
            byte[] ipAddr = new byte[4];
            IDeviceEx.ToByteArray( data , 0 , 2 , ipAddr );
            
            model.NtpServer      = ipAddr;
            model.NtpSyncMode    = (NtpSyncMode)data[2];
            model.NtpSyncPeriod  = data[3];
            model.NtpSyncMaxDrift = data[4];

  
            return model;
        }

        public override ushort[] ConvertTo(StuffA2300NtpConfig config)
        {
            if (config == null)
                return null;

            ushort[] data = new ushort[Length];
            
            data[ 0 ] = ( ushort ) ( ( config.NtpServer[ 0 ] << 8 ) | config.NtpServer[ 1 ] );
            data[ 1 ] = ( ushort ) ( ( config.NtpServer[ 2 ] << 8 ) | config.NtpServer[ 3 ] );
            
            data[2] = (ushort)config.NtpSyncMode;
            data[3] = config.NtpSyncPeriod;
            data[4] = config.NtpSyncMaxDrift;

            return data;
        }
    }
}
