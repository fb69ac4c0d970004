using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using A2300DeviceStandIn;
using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.View;
using Xunit;

namespace A2300SetupManager.Tests
{
    /// <summary>
    /// These tests share the "Transport" collection with RingTests because both use
    /// ManagerTcpClient's static state.
    /// </summary>
    [Collection("Transport")]
    public class TransportTests : IDisposable
    {
        private readonly ModbusServer _dev = new ModbusServer(IPAddress.Loopback, 0);

        public TransportTests()
        {
            _dev.Start();
        }

        public void Dispose()
        {
            _dev.Stop();
        }

        [Fact]
        public void RegistersWrittenAreReadBack()
        {
            using (var client = ModbusTcpClient.Create("127.0.0.1", _dev.Port))
            {
                client.Open(2000);
                // 300 words is more than one standard Modbus request carries (125 to read, 123 to
                // write).
                var data = Enumerable.Range(1, 300).Select(f => (ushort)f).ToArray();
                client.WriteMultipleRegisters(1000, (uint)data.Length, data);
                client.WriteSingleRegister(9001, 0xBEEF);

                var back = new ushort[300];
                client.ReadHoldingRegisters(1000, 300, back);
                var single = new ushort[1];
                client.ReadHoldingRegisters(9001, 1, single);

                Assert.Equal(data, back);
                Assert.Equal(0xBEEF, single[0]);
                Assert.Equal(0xBEEF, _dev.Registers[9001]);
            }
        }

        [Fact]
        public void ExceptionReplyIsRaised()
        {
            var client = ModbusTcpClient.Create("127.0.0.1", _dev.Port);
            Assert.Throws<ModbusException>(() => client.ReadHoldingRegisters(65530, 10, new ushort[10]));
            client.Dispose();
        }

        [Fact]
        public void ManagerReportsConnectedAndDisconnected()
        {
            // The port is bound and then released, so nothing listens there and this address must
            // be reported as disconnected.
            var closed = new TcpListener(IPAddress.Loopback, 0);
            closed.Start();
            int closedPort = ((IPEndPoint)closed.LocalEndpoint).Port;
            closed.Stop();

            var up = (AddressPair)("127.0.0.1:" + _dev.Port);
            var down = (AddressPair)("127.0.0.1:" + closedPort);
            var states = new List<DeviceState>();
            EventHandler handler = (s, e) =>
            {
                DeviceState state;
                lock (states)
                    while (ManagerTcpClient.ConnectionStateQueue.TryDequeue(out state)) states.Add(state);
            };
            ManagerTcpClient.ReportedConnectionState += handler;
            ManagerTcpClient.Start();
            try
            {
                ManagerTcpClient.AddOrUpdate(ProtocolType.Tcp, new[] { up, down });
                Assert.True(SpinWait.SpinUntil(() => { lock (states) return states.Any(f => f.IPAddress.Equals(up)) && states.Any(f => f.IPAddress.Equals(down)); }, 10000));
                lock (states)
                {
                    // The last state is used because an address may be reported more than once.
                    Assert.True(states.Last(f => f.IPAddress.Equals(up)).IsConnected);
                    Assert.False(states.Last(f => f.IPAddress.Equals(down)).IsConnected);
                }
                Assert.IsType<A2300Device>(ManagerTcpClient.GetDevice(up).Device);

                _dev.Stop();
                Assert.True(SpinWait.SpinUntil(() => { lock (states) return states.Last(f => f.IPAddress.Equals(up)).IsConnected == false; }, 10000));
            }
            finally
            {
                ManagerTcpClient.ReportedConnectionState -= handler;
                // The address list is emptied before Stop so no connection carries over into
                // another test.
                ManagerTcpClient.AddOrUpdate(ProtocolType.Tcp, new AddressPair[0]);
                ManagerTcpClient.Stop();
            }
        }

        [Fact]
        public void AddressPairConvertsAndRejects()
        {
            var pair = (AddressPair)"192.168.0.10";
            Assert.Equal("192.168.0.10", pair.Display);
            Assert.Equal(pair, (AddressPair)(uint)pair);
            Assert.Equal(pair, (AddressPair)(byte[])pair);
            // A port is kept and shown in Display.
            Assert.Equal("10.0.0.1:1502", ((AddressPair)"10.0.0.1:1502").Display);
            // Three octets, an octet of 256, a host name and a 3-byte array all convert to null.
            Assert.Null((AddressPair)"192.168.0");
            Assert.Null((AddressPair)"192.168.0.256");
            Assert.Null((AddressPair)"host.example");
            Assert.Null((AddressPair)new byte[3]);
        }

        public class Reg
        {
            public ushort Value { get; set; }
        }

        public class WatchReg : Watchable<Reg>
        {
            public XObject Value { get; set; }
        }

        [Fact]
        public void RefreshMarksManyAndApplyChangesWritesBoth()
        {
            var other = new ModbusServer(IPAddress.Loopback, 0);
            other.Start();
            try
            {
                // The two devices hold different values, so the merged value is shown as "many".
                _dev.Registers[500] = 1;
                other.Registers[500] = 2;
                var addresses = new List<string> { "127.0.0.1:" + _dev.Port, "127.0.0.1:" + other.Port };
                var info = new WatchReg();
                Func<ModbusTcpClient, Reg> get = d =>
                {
                    var b = new ushort[1];
                    ((A2300Device)d).ReadHoldingRegisters(500, 1, b);
                    return new Reg { Value = b[0] };
                };
                Action<ModbusTcpClient, Reg> set = (d, r) => d.WriteSingleRegister(500, r.Value);

                var refreshed = new ManualResetEventSlim();
                addresses.Refresh(info, get, ts => refreshed.Set());
                Assert.True(refreshed.Wait(10000));
                Assert.Equal(XObject.COLOR_MANY, info.Value.BackColor);
                Assert.Equal(DBNull.Value, info.Value.Parameter);

                // Setting a value on a "many" field marks it changed. ApplyChanges then writes it
                // to every device.
                info.Value.Parameter = (ushort)7;
                var applied = new ManualResetEventSlim();
                XBatchResult2 result = null;
                bool changed = false;
                addresses.ApplyChanges(info, get, set, false, (ts, r, c) => { result = r; changed = c; applied.Set(); });
                Assert.True(applied.Wait(10000));

                Assert.True(changed);
                // Both devices succeed, and both registers hold 7 afterwards.
                Assert.Equal(2, result.Successful.Count);
                Assert.Equal(7, _dev.Registers[500]);
                Assert.Equal(7, other.Registers[500]);
            }
            finally
            {
                other.Stop();
            }
        }
    }
}
