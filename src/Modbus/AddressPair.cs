using System;
using System.Linq;
using System.Net;

namespace A2300SetupManager.Modbus
{
    /// <summary>
    /// An IPv4 address with its Modbus TCP port. Conversions give null for anything that is not
    /// such an address, so callers can filter with "where f != null".
    /// </summary>
    public class AddressPair : IEquatable<AddressPair>, IComparable<AddressPair>
    {
        /// <summary>Port used when the text or stored value names none.</summary>
        public static int PortNumber { get; set; } = 502;

        public IPAddress Address { get; private set; }
        public int Port { get; private set; }

        public AddressPair(IPAddress address, int port)
        {
            Address = address;
            Port = port;
        }

        /// <summary>"a.b.c.d", or "a.b.c.d:port" when the port is not the default one.</summary>
        public string Display
        {
            get { return Port == PortNumber ? Address.ToString() : Address + ":" + Port; }
        }

        public override string ToString()
        {
            return Display;
        }

        /// <summary>Accepts "a.b.c.d" or "a.b.c.d:port" (four decimal parts of 0-255).</summary>
        public static explicit operator AddressPair(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            var parts = text.Trim().Split(':');
            if (parts.Length > 2) return null;
            int port = PortNumber;
            if (parts.Length == 2 && (!int.TryParse(parts[1], out port) || port < 1 || port > 65535))
                return null;
            var octets = parts[0].Split('.');
            if (octets.Length != 4) return null;
            var bytes = new byte[4];
            for (int i = 0; i < 4; i++)
            {
                if (octets[i].Length == 0 || octets[i].Length > 3 || !octets[i].All(char.IsDigit)) return null;
                int v = int.Parse(octets[i]);
                if (v > 255) return null;
                bytes[i] = (byte)v;
            }
            return new AddressPair(new IPAddress(bytes), port);
        }

        /// <summary>The address with its first part in the high byte, default port.</summary>
        public static explicit operator AddressPair(uint address)
        {
            return new AddressPair(new IPAddress(new[] { (byte)(address >> 24), (byte)(address >> 16), (byte)(address >> 8), (byte)address }), PortNumber);
        }

        public static explicit operator uint(AddressPair pair)
        {
            var b = pair.Address.GetAddressBytes();
            return (uint)(b[0] << 24 | b[1] << 16 | b[2] << 8 | b[3]);
        }

        /// <summary>Four address bytes, optionally followed by the port (high byte first).</summary>
        public static explicit operator AddressPair(byte[] data)
        {
            if (data == null) return null;
            if (data.Length == 4) return new AddressPair(new IPAddress(data), PortNumber);
            if (data.Length == 6)
            {
                int port = data[4] << 8 | data[5];
                if (port == 0) return null;
                return new AddressPair(new IPAddress(data.Take(4).ToArray()), port);
            }
            return null;
        }

        public static explicit operator byte[](AddressPair pair)
        {
            return pair.Address.GetAddressBytes().Concat(new[] { (byte)(pair.Port >> 8), (byte)pair.Port }).ToArray();
        }

        public bool Equals(AddressPair other)
        {
            return !ReferenceEquals(other, null) && Address.Equals(other.Address) && Port == other.Port;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as AddressPair);
        }

        public override int GetHashCode()
        {
            return Address.GetHashCode() * 31 + Port;
        }

        public int CompareTo(AddressPair other)
        {
            if (ReferenceEquals(other, null)) return 1;
            int c = ((uint)this).CompareTo((uint)other);
            return c != 0 ? c : Port.CompareTo(other.Port);
        }
    }
}
