using System.ComponentModel;

namespace A2300SetupManager.Modbus.A2300
{
    /// <summary>
    /// One group of three single-phase CTs acting as a 3P unit. A phase ID of 255 means none.
    /// </summary>
    public class ItemA2300SubunitGroupInfo
    {
        public string IPAddress { get; set; }

        [DisplayName("Group")]
        public ushort GroupID { get; set; }

        [DisplayName("Define")]
        public GroupEnableType Enabled { get; set; }

        [DisplayName("Phase A")]
        public uint UnitIDPhaseA { get; set; }

        [DisplayName("Phase B")]
        public uint UnitIDPhaseB { get; set; }

        [DisplayName("Phase C")]
        public uint UnitIDPhaseC { get; set; }
    }
}
