using System;

namespace A2300SetupManager.Modbus
{
    /// <summary>
    /// A connection state reported by ManagerTcpClient; IsConnected is null while undetermined.
    /// </summary>
    public class DeviceState
    {
        public AddressPair IPAddress { get; private set; }
        public bool? IsConnected { get; private set; }
        public DateTime Timestamp { get; private set; }

        public DeviceState(AddressPair address, bool? isConnected)
        {
            IPAddress = address;
            IsConnected = isConnected;
            Timestamp = DateTime.Now;
        }
    }
}
