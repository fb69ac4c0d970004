
/*
 * Plain holder for system power type, PCB revision and inverter state.
 */
namespace A2300SetupManager.Modbus.A2300
{
    public class StuffA2300SystemConfig
    {
        public SystemPowerType PowerType { get; set; }

        public short PcbRevision { get; set; }

        public EnableState Inverter { get; set; }
    }
}
