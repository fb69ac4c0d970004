/*
 * Talks Modbus TCP to one device: each read or write is split into requests of at most 125 or 123
 * registers, and each request is framed with an MBAP header and sent under the link's lock, so
 * only one is in flight at a time. Execute opens the connection when it is missing, Transact
 * builds the frame and checks the reply header, and ReadFull gathers exact byte counts. A
 * transport failure closes the link so the next request reconnects, while a Modbus exception reply
 * leaves it open. Clients made with the protected constructor share one Link, and with it one
 * socket, lock and transaction counter.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using A2300SetupManager.Modbus.A2300;

namespace A2300SetupManager.Modbus
{
    /// <summary>
    /// Modbus TCP client: one MBAP-framed request at a time over one connection. A client made from
    /// another shares that client's connection.
    /// </summary>
    public class ModbusTcpClient : IModbus, IDisposable
    {
        /// <summary>
        /// These are the Modbus per-request limits for function 3 reads and function 16 writes, so
        /// longer ranges are split.
        /// </summary>
        private const int MaxReadCount = 125;
        private const int MaxWriteCount = 123;

        /// <summary>
        /// Sync serialises open, close and every request, so replies from the device cannot
        /// interleave.
        /// </summary>
        private sealed class Link
        {
            public readonly object Sync = new object();
            public TcpClient Tcp;
            public NetworkStream Stream;
            /// <summary>
            /// Increments per request and wraps at 65535; each reply must carry the same id.
            /// </summary>
            public ushort TransactionId;
        }

        private readonly Link _link;

        public IPEndPoint IpEndpoint { get; private set; }
        public byte UnitId { get; set; }
        public int Timeout { get; set; }

        public ModbusTcpClient(string address, int port)
        {
            // IPAddress.Parse throws for text that is not an address. Timeout is in milliseconds.
            IpEndpoint = new IPEndPoint(IPAddress.Parse(address), port);
            UnitId = 1;
            Timeout = 2000;
            _link = new Link();
        }

        protected ModbusTcpClient(ModbusTcpClient other)
        {
            IpEndpoint = other.IpEndpoint;
            UnitId = other.UnitId;
            Timeout = other.Timeout;
            // The link is shared, not copied, so closing either client closes the connection for
            // both.
            _link = other._link;
        }

        /// <summary>
        /// Makes the client for an A2300 device; the connection is opened by Open.
        /// </summary>
        public static ModbusTcpClient Create(string address, int port)
        {
            return new A2300Device(address, port);
        }

        /// <summary>
        /// True while the connection is open and the device has not closed it. Waits for a
        /// request in progress to end.
        /// </summary>
        internal bool IsAlive()
        {
            lock (_link.Sync)
            {
                var tcp = _link.Tcp;
                if (tcp == null || !tcp.Connected) return false;
                var socket = tcp.Client;
                // Poll with SelectRead is true when data waits or the peer has closed. With
                // nothing Available, the device has closed the socket, so the link is dropped.
                if (socket.Poll(0, SelectMode.SelectRead) && socket.Available == 0)
                {
                    CloseInner();
                    return false;
                }
                return true;
            }
        }

        public void Open(int timeout)
        {
            Timeout = timeout;
            lock (_link.Sync)
            {
                // The old connection is closed first, so a reopen replaces the socket rather than
                // adding one.
                CloseInner();
                var tcp = new TcpClient(IpEndpoint.AddressFamily);
                try
                {
                    // Wait returns false when the connect is still pending after the timeout. The
                    // TimeoutException thrown then falls into the general catch, which closes the
                    // half-made client. A failed connect arrives wrapped in an AggregateException
                    // and is unwrapped for the caller.
                    if (!tcp.ConnectAsync(IpEndpoint.Address, IpEndpoint.Port).Wait(timeout))
                        throw new TimeoutException("Connection to " + IpEndpoint + " timed out.");
                }
                catch (AggregateException e)
                {
                    tcp.Close();
                    throw e.InnerException;
                }
                catch
                {
                    tcp.Close();
                    throw;
                }
                // Sends each small request frame at once instead of holding it back to batch.
                tcp.NoDelay = true;
                _link.Tcp = tcp;
                _link.Stream = tcp.GetStream();
            }
        }

        public void Close()
        {
            lock (_link.Sync) CloseInner();
        }

        public void Dispose()
        {
            Close();
        }

        private void CloseInner()
        {
            if (_link.Tcp != null) _link.Tcp.Close();
            _link.Tcp = null;
            _link.Stream = null;
        }

        public void ReadHoldingRegisters(uint address, uint length, ushort[] buffer)
        {
            // Example: length 300 from address 1000 gives requests of 125 at 1000, 125 at 1125 and
            // 50 at 1250, each stored into buffer at offset done. The buffer must hold at least
            // length words.
            for (uint done = 0; done < length; done += MaxReadCount)
            {
                uint count = Math.Min(MaxReadCount, length - done);
                byte[] reply = Execute(3, Words((ushort)(address + done), (ushort)count));
                // The reply PDU is the function, a byte count, then big-endian words; a byte count
                // other than twice the requested count is refused.
                if (reply.Length < 2 + count * 2 || reply[1] != count * 2)
                    throw new IOException("Malformed Modbus reply.");
                for (int i = 0; i < count; i++)
                    buffer[done + i] = (ushort)(reply[2 + i * 2] << 8 | reply[3 + i * 2]);
            }
        }

        public void WriteSingleRegister(uint address, ushort value)
        {
            Execute(6, Words((ushort)address, value));
        }

        public void WriteMultipleRegisters(uint address, uint length, ushort[] buffer)
        {
            // Example: 250 registers go out as 123, 123 and 4.
            for (uint done = 0; done < length; done += MaxWriteCount)
            {
                uint count = Math.Min(MaxWriteCount, length - done);
                // Start address and count sit in front of the values so one Words call encodes all
                // of them. The PDU then puts the byte count after the first four bytes, e.g. 2
                // registers make 5 + 4 = 9 bytes.
                var data = new ushort[2 + count];
                data[0] = (ushort)(address + done);
                data[1] = (ushort)count;
                Array.Copy(buffer, done, data, 2, count);
                byte[] words = Words(data);
                var pdu = new byte[5 + count * 2];
                Array.Copy(words, 0, pdu, 0, 4);
                pdu[4] = (byte)(count * 2);
                Array.Copy(words, 4, pdu, 5, count * 2);
                Execute(16, pdu);
            }
        }

        /// <summary>
        /// Big-endian, e.g. 0x1234 becomes 0x12, 0x34.
        /// </summary>
        private static byte[] Words(params ushort[] values)
        {
            var bytes = new byte[values.Length * 2];
            for (int i = 0; i < values.Length; i++)
            {
                bytes[i * 2] = (byte)(values[i] >> 8);
                bytes[i * 2 + 1] = (byte)values[i];
            }
            return bytes;
        }

        /// <summary>
        /// Sends function and data, returns the reply PDU. The connection is opened when needed and
        /// dropped after a transport failure, so the next request reconnects.
        /// </summary>
        private byte[] Execute(byte function, byte[] data)
        {
            lock (_link.Sync)
            {
                // Open takes the same lock, which this thread can enter again.
                if (_link.Stream == null || !_link.Tcp.Connected)
                    Open(Timeout);
                try
                {
                    return Transact(function, data);
                }
                catch (ModbusException)
                {
                    throw;
                }
                catch
                {
                    CloseInner();
                    throw;
                }
            }
        }

        private byte[] Transact(byte function, byte[] data)
        {
            // MBAP layout: transaction id, protocol id 0 (bytes 2 and 3 stay zero), a length
            // counting the unit id, function and data, then the unit id.
            ushort id = ++_link.TransactionId;
            var frame = new byte[8 + data.Length];
            frame[0] = (byte)(id >> 8);
            frame[1] = (byte)id;
            frame[4] = (byte)((data.Length + 2) >> 8);
            frame[5] = (byte)(data.Length + 2);
            frame[6] = UnitId;
            frame[7] = function;
            Array.Copy(data, 0, frame, 8, data.Length);

            var stream = _link.Stream;
            stream.ReadTimeout = Timeout;
            stream.WriteTimeout = Timeout;
            stream.Write(frame, 0, frame.Length);

            // The length field covers the unit id plus the PDU, so length - 1 PDU bytes follow.
            // Example: reading 2 registers answers with length 7, giving a 6-byte PDU of function,
            // count 4 and four data bytes.
            var header = ReadFull(stream, 7);
            int length = header[4] << 8 | header[5];
            // A length below 2 would leave no function byte to check.
            if (length < 2 || (header[0] << 8 | header[1]) != id || header[2] != 0 || header[3] != 0 || header[6] != UnitId)
                throw new IOException("Malformed Modbus reply.");
            var pdu = ReadFull(stream, length - 1);
            // An exception reply echoes the function with the top bit set, e.g. 0x83 for a read,
            // followed by the exception code.
            if (pdu[0] == (function | 0x80))
                throw new ModbusException(function, pdu.Length > 1 ? pdu[1] : (byte)0);
            if (pdu[0] != function)
                throw new IOException("Malformed Modbus reply.");
            return pdu;
        }

        private static byte[] ReadFull(NetworkStream stream, int count)
        {
            var buffer = new byte[count];
            int done = 0;
            // Read may return fewer bytes than asked for, so it loops until count bytes are in. A
            // return of 0 means the device closed the connection.
            while (done < count)
            {
                int n;
                try
                {
                    n = stream.Read(buffer, done, count - done);
                }
                catch (IOException e) when (e.InnerException is SocketException se && se.SocketErrorCode == SocketError.TimedOut)
                {
                    // Execute still treats this timeout as a transport failure and closes the
                    // link.
                    throw new TimeoutException("Modbus reply timed out.", e);
                }
                if (n <= 0) throw new IOException("Connection closed by the device.");
                done += n;
            }
            return buffer;
        }
    }

    /// <summary>
    /// The device answered a request with a Modbus exception reply.
    /// </summary>
    public class ModbusException : Exception
    {
        public ModbusException(byte function, byte code)
            : base(string.Format("Modbus exception {0} on function {1}.", code, function))
        {
        }
    }
}
