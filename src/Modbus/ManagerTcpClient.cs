using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Threading;

namespace A2300SetupManager.Modbus
{
    /// <summary>
    /// Keeps one Modbus TCP connection per watched address, polls them and reports each change of
    /// connection state, and the state of every address handed over again, through
    /// ConnectionStateQueue and ReportedConnectionState.
    /// </summary>
    public static class ManagerTcpClient
    {
        private const int PollInterval = 1000;
        private const int ConnectTimeout = 2000;

        private static readonly ConcurrentDictionary<AddressPair, TcpClientInfo> _clients = new ConcurrentDictionary<AddressPair, TcpClientInfo>();
        private static readonly AutoResetEvent _wake = new AutoResetEvent(false);
        private static Thread _thread;
        private static volatile bool _running;
        private static SynchronizationContext _context;

        public static ConcurrentQueue<DeviceState> ConnectionStateQueue { get; } = new ConcurrentQueue<DeviceState>();

        /// <summary>Raised after new states were queued; on the thread that called Start when it has a synchronization context.</summary>
        public static event EventHandler ReportedConnectionState;

        /// <summary>Default Modbus TCP port, shared with AddressPair.</summary>
        public static int PortNumber
        {
            get { return AddressPair.PortNumber; }
            set { AddressPair.PortNumber = value; }
        }

        public static void Start()
        {
            if (_running) return;
            _context = SynchronizationContext.Current;
            _running = true;
            _thread = new Thread(PollLoop) { IsBackground = true, Name = "ManagerTcpClient" };
            _thread.Start();
        }

        public static void Stop()
        {
            if (!_running) return;
            _running = false;
            _wake.Set();
            _thread.Join(ConnectTimeout * 2);
            foreach (var info in _clients.Values) info.Device.Close();
        }

        /// <summary>
        /// Makes the watched set equal to addresses: new ones get a client, the others are closed
        /// and dropped. Every address handed over has its state reported by the next poll, so rows
        /// rebuilt for an address already polled get its state too.
        /// </summary>
        public static void AddOrUpdate(ProtocolType protocolType, AddressPair[] addresses)
        {
            var wanted = new HashSet<AddressPair>(addresses.Where(f => f != null));
            foreach (var key in _clients.Keys.Where(f => !wanted.Contains(f)).ToList())
            {
                TcpClientInfo removed;
                if (_clients.TryRemove(key, out removed)) removed.Device.Close();
            }
            foreach (var address in wanted)
                _clients.GetOrAdd(address, f => new TcpClientInfo(f, ModbusTcpClient.Create(f.Address.ToString(), f.Port))).IsConnected = null;
            _wake.Set();
        }

        public static void AddConnectionIfNotExist(AddressPair address, ModbusTcpClient client)
        {
            if (address == null || client == null) return;
            _clients.TryAdd(address, new TcpClientInfo(address, client));
        }

        public static TcpClientInfo GetDevice(AddressPair address)
        {
            TcpClientInfo info;
            return address != null && _clients.TryGetValue(address, out info) ? info : null;
        }

        private static void PollLoop()
        {
            while (_running)
            {
                var changed = _clients.Values.ToList()
                    .AsParallel().WithDegreeOfParallelism(16)
                    .Where(Poll).ToList();
                if (_running && changed.Count > 0) Report();
                _wake.WaitOne(PollInterval);
            }
        }

        /// <summary>Checks one connection, reconnecting when it is down; true when its state changed.</summary>
        private static bool Poll(TcpClientInfo info)
        {
            bool connected = info.Device.IsAlive();
            if (!connected)
            {
                try
                {
                    info.Device.Open(ConnectTimeout);
                    connected = true;
                }
                catch (Exception)
                {
                }
            }
            if (info.IsConnected == connected || !_running || GetDevice(info.Address) != info) return false;
            info.IsConnected = connected;
            ConnectionStateQueue.Enqueue(new DeviceState(info.Address, connected));
            return true;
        }

        private static void Report()
        {
            var handler = ReportedConnectionState;
            if (handler == null) return;
            if (_context != null)
                _context.Post(f => handler(null, EventArgs.Empty), null);
            else
                handler(null, EventArgs.Empty);
        }
    }
}
