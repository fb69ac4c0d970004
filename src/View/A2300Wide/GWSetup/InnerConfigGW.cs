/*
 * Groups the gateway base configuration with its interim channel configurations as a plain
 * container.
 */
using System.Collections.Generic;

using A2300SetupManager.Modbus.A2300.Config;


namespace A2300SetupManager.View.A2300Wide.GWSetup
{
    public class InnerConfigGW
    {
        public List<ConfigGW> Base { get; set; }
        public List<ConfigGWChannelInterim> Channels { get; set; }
    }
}
