using A2300SetupManager.Modbus.A2300;

namespace A2300SetupManager.Modbus.DaldadexRstp
{
    /// <summary>
    /// The RSTP side of a meter in a ring, read over the connection of any Modbus TCP client.
    /// </summary>
    public class DaldadexDevice
    {
        private readonly IModbus _client;

        private DaldadexDevice(IModbus client)
        {
            _client = client;
        }

        public static explicit operator DaldadexDevice(ModbusTcpClient client)
        {
            return new DaldadexDevice(client);
        }

        /// <summary>
        /// The meter's own MAC, model and user area and its two partners. The meter's own IP
        /// address is left for the caller, which knows where it reached the meter.
        /// </summary>
        public StateRstp GetRstpState()
        {
            ushort[] data = new ushort[A2300RegisterMap.RstpStateLength];
            _client.ReadHoldingRegisters(A2300RegisterMap.RstpState, A2300RegisterMap.RstpStateLength, data);
            return new StateRstp
            {
                MacAddress = data.ToByteArray(0, 3),
                Model = data.ToStringWithAsciiEncoding(3, 8).Split('\0')[0].Trim(),
                UserArea = data.ToStringWithAsciiEncoding(11, 16).Split('\0')[0].Trim(),
                Partner1 = ToPort(data, 27),
                Partner2 = ToPort(data, 36)
            };
        }

        /// <summary>
        /// The partner's MAC counts only when the partner is valid and its IP only when the IP is
        /// valid; otherwise they stay all zero (a switch or a bridge without RSTP behind the port).
        /// </summary>
        private static StateRstpPort ToPort(ushort[] data, int start)
        {
            StateRstpPort port = new StateRstpPort { Port = data[start], Role = (PortRole)data[start + 1] };
            PartnerValidityState validity = (PartnerValidityState)data.ToUInt32(start + 2);
            if (validity.HasFlag(PartnerValidityState.Valid))
                port.MacAddress = data.ToByteArray(start + 6, 3);
            if (validity.HasFlag(PartnerValidityState.IPValid))
                port.IPAddress = data.ToByteArray(start + 4, 2);
            return port;
        }
    }
}
