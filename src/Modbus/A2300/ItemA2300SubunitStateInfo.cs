using System.Collections.Generic;

namespace A2300SetupManager.Modbus.A2300
{
    /// <summary>
    /// State of one subunit as the A2300 reports it. UnitType is the detailed type code (see
    /// SubunitTypeTranslater); UnitTypeAltered is a type waiting to be applied. Optional holds the
    /// setups read for the subunit (ConfigCT3P, ConfigCT1P, ConfigGroup, ...).
    /// </summary>
    public class ItemA2300SubunitStateInfo
    {
        public ushort UnitID { get; set; }
        public ushort UnitType { get; set; }
        public ushort? UnitTypeAltered { get; set; }
        public RJ12PortType Port { get; set; }
        public bool? IsConnected { get; set; }
        public bool? IsManaged { get; set; }
        public SubunitConnectionState Connection { get; set; }
        public SubunitDataGatheringState DataGathering { get; set; }
        public SubunitSetupChangedState SetupChanged { get; set; }
        public List<ISubunitOptional> Optional { get; set; } = new List<ISubunitOptional>();
    }

    /// <summary>
    /// Marks a setup that can ride along in ItemA2300SubunitStateInfo.Optional.
    /// </summary>
    public interface ISubunitOptional
    {
    }
}
