namespace A2300SetupManager.Modbus.A2300
{
    /// <summary>
    /// The device is its own Modbus TCP client, so every client the program makes can be used as
    /// an A2300Device; wrapping a client shares that client's connection.
    /// </summary>
    public partial class A2300Device : ModbusTcpClient
    {
        public A2300Device(string address, int port) : base(address, port)
        {
            _client = this;
        }

        public A2300Device(ModbusTcpClient client) : base(client)
        {
            _client = this;
        }
    }
}
