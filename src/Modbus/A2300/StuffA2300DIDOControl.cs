namespace A2300SetupManager.Modbus.A2300
{
    /// <summary>
    /// Live state of the A2300's own digital output and two digital inputs.
    /// </summary>
    public class StuffA2300DIDOControl
    {
        public ushort DOState { get; set; }
        public ushort DOPinState { get; set; }
        public ushort DI1State { get; set; }
        public ushort DI2State { get; set; }
    }
}
