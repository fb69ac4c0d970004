/*
 * Converts between a nine-word Modbus register block and a StuffA2300NetworkConfig object in both
 * directions. ConvertFrom unpacks the DHCP flag, IP address, CIDR mask, gateway, timeout and two
 * feature flags from fixed word positions, and ConvertTo packs them back into the same positions.
 */
using A2300SetupManager.Modbus.Extensions;

namespace A2300SetupManager.Modbus.A2300
{
    /// <summary>
    /// Class for reading and writing A2300 network settings.
    /// </summary>
    public sealed class BizA2300NetworkConfig : ModbusHandlerSingle<StuffA2300NetworkConfig>
    {
        /// <summary>
        /// Initializes the handler.
        /// </summary>
        public BizA2300NetworkConfig()
            : base(741, 9, new ushort[] { 1 })
        { }



        public override StuffA2300NetworkConfig ConvertFrom(ushort[] buffer)
        {
            // A null or short buffer gives null rather than a partly filled object.
            if (buffer == null || buffer.Length < Length)
                return null;

            byte[] ip   = new byte[4];
            IDeviceEx.ToByteArray( buffer , 1 , 2 , ip );

            byte[] gw = new byte[4];
            IDeviceEx.ToByteArray(buffer, 4, 2, gw);

            return new StuffA2300NetworkConfig()
            {
                DhcpEnable = buffer[0] == 0 ? EnableState.Disable : EnableState.Enable,
                IPAddress = ip,
                SubnetMask = ( CIDRType ) buffer[3],
                Gateway = gw,
                ModbusTimeout = buffer[6],
                RstpDisable = buffer[7] == 1 ? EnableState.Disable : EnableState.Enable,
                DaldadexSearch = (EnableState)buffer[8],
            };
        }

        public override ushort[] ConvertTo(StuffA2300NetworkConfig r)
        {
            if (r == null)
                return null;

            ushort[] d = new ushort[ Length ];

            d[ 0 ] = r.DhcpEnable == EnableState.Enable ? ( ushort ) 1 : ( ushort ) 0;

            d[ 1 ] = ( ushort ) ( ( r.IPAddress[ 0 ] << 8 ) | ( r.IPAddress[ 1 ] ) );
            d[ 2 ] = ( ushort ) ( ( r.IPAddress[ 2 ] << 8 ) | ( r.IPAddress[ 3 ] ) );

            d[ 3 ] = ( ushort ) r.SubnetMask;

            d[ 4 ] = ( ushort ) ( ( r.Gateway[ 0 ] << 8 ) | ( r.Gateway[ 1 ] ) );
            d[ 5 ] = ( ushort ) ( ( r.Gateway[ 2 ] << 8 ) | ( r.Gateway[ 3 ] ) );

            d[ 6 ] = r.ModbusTimeout;

            // The cast applies before the comparison, so an enum value of zero writes 0x9696 and
            // any other value writes 0x6969.
            d[ 7 ] = ( ushort ) r.RstpDisable == 0 ? ( ushort ) 0x9696 : ( ushort ) 0x6969;

            d[8] = (ushort)r.DaldadexSearch;
            return d;
        }
    }

}
