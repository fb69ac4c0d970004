/*
 * Exposes the network settings (DHCP, IP address, mask, gateway, Modbus timeout, RSTP and search
 * flags and MAC address) as watchable XObject properties for StuffA2300NetworkConfig.
 */
namespace A2300SetupManager.View.A2300Basic
{
    public class WatchA2300NetworkConfig : Watchable<A2300SetupManager.Modbus.A2300.StuffA2300NetworkConfig>
    {
        public XObject DhcpEnable { get; set; }
        public XObject IPAddress { get; set; }
        public XObject SubnetMask { get; set; }
        public XObject Gateway { get; set; }
        public XObject ModbusTimeout { get; set; }
        public XObject RstpDisable { get; set; }
        public XObject EthernetMacAddress { get; set; }
        public XObject DaldadexSearch { get; set; }

        public WatchA2300NetworkConfig()
        {
            // The MAC address can be viewed but not edited, and it still shows its comparison.
            EthernetMacAddress.ShowComparison = true;
            EthernetMacAddress.DisplayOnly = true;
        }
    }
}
