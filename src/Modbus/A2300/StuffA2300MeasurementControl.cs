/*
 * Holds four boolean measurement commands (demand sync, demand reset, min/max reset and energy
 * reset) plus a demo mode selection.
 */
namespace A2300SetupManager.Modbus.A2300
{
    public class StuffA2300MeasurementControl
    {
        public bool SubDemandSyncCommand { get; set; }
        public bool DemandReset { get; set; }
        public bool MinMaxReset { get; set; }
        public bool EnergyReset { get; set; }

        public DemoModeA2300Type DemoMode { get; set; }
    }
}
