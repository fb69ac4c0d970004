/*
 * Checks A2300Device's typed reads and writes against an in-process ModbusServer bound to
 * loopback. Each test gets a server started on a free port and a device opened to it in the
 * constructor, and Dispose tears both down. Tests fill or inspect the server's Registers array
 * directly, then compare it with what the device's calls write or decode. PutFloat stores a float
 * as two registers, high word first, which is the layout the measured-data test relies on.
 */
using System;
using System.Linq;
using System.Net;
using A2300DeviceStandIn;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.Modbus.Extensions;
using Xunit;

namespace A2300SetupManager.Tests
{
    public class DeviceTests : IDisposable
    {
        /// <summary>
        /// Port 0 lets the operating system choose a free port, so the real port is only known from
        /// _dev.Port after Start.
        /// </summary>
        private readonly ModbusServer _dev = new ModbusServer(IPAddress.Loopback, 0);
        private readonly A2300Device _device;

        public DeviceTests()
        {
            // The server must be started before the device is built, because the device needs the
            // port that Start assigns.
            _dev.Start();
            _device = new A2300Device("127.0.0.1", _dev.Port);
            _device.Open(2000);
        }

        public void Dispose()
        {
            // The client is disposed before the server stops, so the connection is closed from the
            // client side first.
            _device.Dispose();
            _dev.Stop();
        }

        private void PutFloat(int address, float value)
        {
            // GetBytes and ToUInt32 use the same machine byte order, so bits holds the IEEE 754
            // pattern on any host; for example, 230.5f gives 0x43668000.
            uint bits = BitConverter.ToUInt32(BitConverter.GetBytes(value), 0);
            // With 230.5f, this register gets 0x4366 and the next one gets 0x8000.
            _dev.Registers[address] = (ushort)(bits >> 16);
            _dev.Registers[address + 1] = (ushort)(bits & 0xFFFF);
        }

        [Fact]
        public void BizHandlerSetThenGetRoundTrips()
        {
            var set = new StuffA2300DIDOConfig
            {
                Mode = (DigitalOutputMode)1, OnTime = 20, Period = 300, Parameter = 4,
                CountablePulseScale = 5, CountablePulseLimit = 600, SubunitIDLinked = 7, Polarity = (Polarity)1,
            };

            _device.SetStuff(new BizA2300DIDOConfig(), set);
            var get = _device.GetStuff(new BizA2300DIDOConfig());

            // The data goes after the one-word access prefix, which is then written with 1.
            Assert.Equal(1, _dev.Registers[931]);
            Assert.Equal(20, _dev.Registers[933]);
            Assert.Equal(set.Mode, get.Mode);
            Assert.Equal(set.Period, get.Period);
            Assert.Equal(set.CountablePulseLimit, get.CountablePulseLimit);
            Assert.Equal(set.SubunitIDLinked, get.SubunitIDLinked);
            Assert.Equal(set.Polarity, get.Polarity);
        }

        [Fact]
        public void MeasuredDataDecodesFrameAndIsNullWhileIndexStays()
        {
            // Subunit type slot i sits at 11001 + 45 + i; 0xFFFF in all 40 slots leaves only the
            // slot set below to produce a subunit, so Single succeeds.
            for (int i = 0; i < 40; i++) _dev.Registers[11001 + 45 + i] = 0xFFFF;
            _dev.Registers[11001] = (ushort)AggregationSelection.BaseAggregation;
            _dev.Registers[11001 + 43] = 17;
            _dev.Registers[11001 + 44] = 1;
            // These words become 100 seconds and 250 ms after the Unix epoch, which is the
            // StartFrameUtc of 00:01:40.250 UTC asserted below.
            _dev.Registers[11001 + 86] = 100;
            _dev.Registers[11001 + 87] = 250;
            PutFloat(11101, 230.5f);
            _dev.Registers[11001 + 45 + 2] = (ushort)SubunitTypeInfo.CT1P;
            // Subunit ID 2's block starts 150 * 2 registers past 11201, and its first two
            // registers hold the Current float.
            PutFloat(11201 + 150 * 2, 12.25f);
            _dev.Registers[11201 + 150 * 2 + 52] = 1;

            MeasuredData data = _device.GetMeasuredData(null, (RecordInfoCT3P)null);

            Assert.Equal(17, data.Info.MeasuredDataIndex);
            Assert.Equal(new DateTime(1970, 1, 1, 0, 1, 40, 250, DateTimeKind.Utc), data.Info.StartFrameUtc);
            Assert.Equal(230.5f, data.PT.Voltage_A);
            Assert.True(data.PT.Validity);
            var ct = Assert.IsType<MeasuredDataCT1P>(Assert.Single(data.Subunits));
            Assert.Equal(2, ct.SubunitID);
            Assert.Equal(12.25f, ct.Current);

            // Passing the index already read, 17, returns null while the device's index has not
            // moved.
            Assert.Null(_device.GetMeasuredData(17, (RecordInfoCT3P)null));
        }
    }
}
