namespace A2300SetupManager.Modbus.A2300
{
    /// <summary>
    /// Dip and swell event setup, seven registers from 951. Ratios are percent of the reference voltage.
    /// </summary>
    public class StuffA2300DipSwellConfig
    {
        public EnableState DipEnable { get; set; }
        public EnableState SwellEnable { get; set; }
        public ushort DipSwellReferVoltRatio { get; set; }
        public ushort DipStartVoltageRatio { get; set; }
        public ushort DipEndVoltageRatio { get; set; }
        public ushort SwellStartVoltageRatio { get; set; }
        public ushort SwellEndVoltageRatio { get; set; }
    }
}
