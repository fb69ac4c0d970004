namespace A2300SetupManager.Modbus.A2300
{
    public partial class A2300Device : IDevice
    {
        /// <summary>
        /// Per-instance Modbus client reference, null until something assigns it.
        /// </summary>
        private IModbus _client;
    }
}
