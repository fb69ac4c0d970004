// Stand-in for the A2300 device, which these machines lack: a small Modbus TCP server holding registers 0-65535 in
// memory. It serves read holding registers (3), write single register (6) and write multiple registers (16), and
// answers any other function, or an address range past the end, with a Modbus exception reply.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace A2300DeviceStandIn
{
    public class ModbusServer
    {
        private const byte IllegalFunction = 1;
        private const byte IllegalDataAddress = 2;
        private const byte IllegalDataValue = 3;

        public ushort[] Registers { get; } = new ushort[65536];
        public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;

        private readonly TcpListener _listener;
        private readonly List<TcpClient> _clients = new List<TcpClient>();
        private volatile bool _running;

        public ModbusServer(IPAddress address, int port)
        {
            _listener = new TcpListener(address, port);
        }

        public void Start()
        {
            _listener.Start();
            _running = true;
            new Thread(AcceptLoop) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            _running = false;
            _listener.Stop();
            lock (_clients)
            {
                foreach (var c in _clients) c.Close();
                _clients.Clear();
            }
        }

        private void AcceptLoop()
        {
            while (_running)
            {
                TcpClient client;
                try { client = _listener.AcceptTcpClient(); }
                catch (SocketException) { return; }
                catch (ObjectDisposedException) { return; }
                lock (_clients) _clients.Add(client);
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        private void Serve(TcpClient client)
        {
            try
            {
                var stream = client.GetStream();
                var header = new byte[7];
                while (_running && ReadFull(stream, header, 7))
                {
                    int length = header[4] << 8 | header[5];
                    if (length < 2) return;
                    var pdu = new byte[length - 1];
                    if (!ReadFull(stream, pdu, pdu.Length)) return;
                    byte[] reply;
                    lock (Registers) reply = Handle(pdu);
                    var frame = new byte[7 + reply.Length];
                    Array.Copy(header, frame, 4);
                    frame[4] = (byte)((reply.Length + 1) >> 8);
                    frame[5] = (byte)(reply.Length + 1);
                    frame[6] = header[6];
                    Array.Copy(reply, 0, frame, 7, reply.Length);
                    stream.Write(frame, 0, frame.Length);
                }
            }
            catch (Exception) { }
            finally
            {
                lock (_clients) _clients.Remove(client);
                client.Close();
            }
        }

        private static bool ReadFull(NetworkStream stream, byte[] buffer, int count)
        {
            int done = 0;
            while (done < count)
            {
                int n = stream.Read(buffer, done, count - done);
                if (n <= 0) return false;
                done += n;
            }
            return true;
        }

        /// <summary>Answers one request PDU (function code and data) with its reply PDU.</summary>
        private byte[] Handle(byte[] pdu)
        {
            byte function = pdu[0];
            switch (function)
            {
                case 3:
                    {
                        if (pdu.Length < 5) return Exception(function, IllegalDataValue);
                        int address = Word(pdu, 1), count = Word(pdu, 3);
                        if (count < 1 || count > 125) return Exception(function, IllegalDataValue);
                        if (address + count > Registers.Length) return Exception(function, IllegalDataAddress);
                        var reply = new byte[2 + count * 2];
                        reply[0] = function;
                        reply[1] = (byte)(count * 2);
                        for (int i = 0; i < count; i++)
                        {
                            reply[2 + i * 2] = (byte)(Registers[address + i] >> 8);
                            reply[3 + i * 2] = (byte)Registers[address + i];
                        }
                        return reply;
                    }
                case 6:
                    {
                        if (pdu.Length < 5) return Exception(function, IllegalDataValue);
                        Registers[Word(pdu, 1)] = (ushort)Word(pdu, 3);
                        return (byte[])pdu.Clone();
                    }
                case 16:
                    {
                        if (pdu.Length < 6) return Exception(function, IllegalDataValue);
                        int address = Word(pdu, 1), count = Word(pdu, 3);
                        if (count < 1 || count > 123 || pdu[5] != count * 2 || pdu.Length < 6 + count * 2)
                            return Exception(function, IllegalDataValue);
                        if (address + count > Registers.Length) return Exception(function, IllegalDataAddress);
                        for (int i = 0; i < count; i++)
                            Registers[address + i] = (ushort)Word(pdu, 6 + i * 2);
                        return new[] { function, pdu[1], pdu[2], pdu[3], pdu[4] };
                    }
                default:
                    return Exception(function, IllegalFunction);
            }
        }

        private static int Word(byte[] data, int offset) => data[offset] << 8 | data[offset + 1];

        private static byte[] Exception(byte function, byte code) => new[] { (byte)(function | 0x80), code };
    }
}
