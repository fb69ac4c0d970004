/*
 * Holds the network settings that BizA2300NetworkConfig reads and writes, with the IP and gateway
 * addresses kept as byte arrays.
 */
using A2300SetupManager.Modbus.Extensions;

namespace A2300SetupManager.Modbus.A2300
{
    public class StuffA2300NetworkConfig
    {
        public EnableState DhcpEnable { get; set; }
        public byte[] IPAddress { get; set; }
        public CIDRType SubnetMask { get; set; }
        public byte[] Gateway { get; set; }
        public ushort ModbusTimeout { get; set; }
        public EnableState RstpDisable { get; set; }

        /// <summary>
        /// Not part of the register block that BizA2300NetworkConfig converts, so that class leaves
        /// it unset.
        /// </summary>
        public byte[] EthernetMacAddress { get; set; }

        public EnableState DaldadexSearch { get; set; }

        public StuffA2300NetworkConfig()
        {
            this.SubnetMask = CIDRType.Bit_24;
        }


    }
}
