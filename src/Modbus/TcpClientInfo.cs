namespace A2300SetupManager.Modbus
{
    /// <summary>
    /// One address watched by ManagerTcpClient, with its client and last known state.
    /// </summary>
    public class TcpClientInfo
    {
        public AddressPair Address { get; private set; }
        public ModbusTcpClient Device { get; private set; }
        public bool? IsConnected { get; internal set; }

        public TcpClientInfo(AddressPair address, ModbusTcpClient device)
        {
            Address = address;
            Device = device;
        }
    }
}
