/*
 * Checks the measured-data views and the RMS poll against a Modbus TCP server on loopback whose
 * registers are filled before the client connects. PutFrame writes the info block that the views
 * read first (aggregation, data index and subunit types), and PutFloat stores a float as a high
 * word followed by a low word. WithView registers an opened client under the server's address,
 * shows the view, assigns and refreshes it as the main window does, and waits for its status line
 * before the test reads the displayed text. The RMS test calls the device methods directly
 * instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using A2300DeviceStandIn;
using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.View;
using A2300SetupManager.View.A2300Measured;
using A2300SetupManager.View.A2300Measured.Peak;
using Com.Lorrotix.A2300.Presentation.Controls;
using Xunit;

namespace A2300SetupManager.Tests
{
    public class MeasuredViewsTests
    {
        /// <summary>
        /// Start of the info block that PutFrame fills.
        /// </summary>
        const int Info = 11001;
        // A2300RegisterMap: AggregationSelect (selection, index) and the RMS block.
        const int Select = 44001, Rms = 44101;

        /// <summary>
        /// Reads a public or non-public instance field by name; an unknown name leaves GetField
        /// null, so GetValue throws.
        /// </summary>
        static object Get(object o, string name) =>
            o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        /// <summary>
        /// Find searches every descendant, and Single throws if the name is missing or repeated.
        /// </summary>
        static string TextOf(Control root, string name) => root.Controls.Find(name, true).Single().Text;

        static void PutFloat(ushort[] regs, int address, float value)
        {
            // Takes the float's IEEE bits; for example, 1.0f is 0x3F800000, which leaves 0x3F80 at
            // address and 0x0000 at address + 1.
            uint bits = BitConverter.ToUInt32(BitConverter.GetBytes(value), 0);
            regs[address] = (ushort)(bits >> 16);
            regs[address + 1] = (ushort)bits;
        }

        /// <summary>
        /// A frame of the given aggregation with data index 5; the subunit slots hold the given
        /// types, the others none.
        /// </summary>
        static void PutFrame(ushort[] regs, AggregationSelection selection, params ushort[] slots)
        {
            regs[Info] = (ushort)selection;
            regs[Info + 43] = 5;
            regs[Info + 44] = 1;
            // Forty subunit slots start at Info + 45; for example, one given type fills slot 0,
            // and slots 1 to 39 get INVALID.
            for (int i = 0; i < 40; i++) regs[Info + 45 + i] = i < slots.Length ? slots[i] : (ushort)SubunitTypeInfo.INVALID;
        }

        /// <summary>
        /// Shows the view in a form, points it at the stand-in as the main window does (AssignMany,
        /// RefreshMany) and waits for its first refresh.
        /// </summary>
        static void WithView<T>(Action<ushort[]> preload, Action<T, ModbusServer> test) where T : Control, IPollable, new()
        {
            UiThread.Run(() =>
            {
                var dev = new ModbusServer(IPAddress.Loopback, 0);
                dev.Start();
                var address = "127.0.0.1:" + dev.Port;
                var client = new A2300Device("127.0.0.1", dev.Port);
                try
                {
                    // The registers are loaded before the client opens, so the first poll already
                    // sees the frame.
                    preload(dev.Registers);
                    client.Open(2000);
                    // The opened client is registered under the same address string that the view
                    // is given.
                    ManagerTcpClient.AddConnectionIfNotExist((AddressPair)address, client);
                    using (var form = new Form { Width = 1400, Height = 900 })
                    {
                        var view = new T();
                        form.Controls.Add(view);
                        form.Show();
                        view.AssignMany(address, new List<string> { address });
                        view.RefreshMany();
                        var bottom = (UserShape)Get(view, "usBottom");
                        UiThread.WaitFor(() => bottom.Text.StartsWith("Refresh | #"), 10000);
                        // Pumps messages for about 100 ms more, so that UI updates queued after
                        // the status text also land.
                        for (int i = 0; i < 20; i++) { Application.DoEvents(); Thread.Sleep(5); }
                        Assert.StartsWith("Refresh | #", bottom.Text);
                        test(view, dev);
                    }
                }
                finally
                {
                    // The client is closed and the server stopped even when an assertion fails.
                    client.Close();
                    dev.Stop();
                }
            });
        }

        [Fact]
        public void MeasuredDataShowsThePTAndAModule()
        {
            WithView<ViewA2300MeasuredData>(regs =>
            {
                PutFrame(regs, AggregationSelection.Aggregation1, (ushort)SubunitTypeInfo.CT3P);
                // The floats at 11101 and 11201 come out as the PT voltage A and the first
                // module's current A.
                PutFloat(regs, 11101, 230.5f);
                PutFloat(regs, 11201, 12.25f);
            }, (view, dev) =>
            {
                Assert.Equal("230.5", TextOf((Control)Get(view, "subPT"), "usVoltage_A"));
                var ct = Assert.IsType<ViewSubA2300CT3P>(Assert.Single(((FlowLayoutPanel)Get(view, "flpSubunits")).Controls.Cast<Control>()));
                Assert.Equal("12.25", TextOf(ct, "usCurrent_A"));
                // The view asks the device for the aggregation its combo box shows.
                Assert.Equal((ushort)AggregationSelection.Aggregation1, dev.Registers[Select]);
                // Along with the selection, the index word is written as 0xFFFF.
                Assert.Equal(0xFFFF, dev.Registers[Select + 1]);
            });
        }

        [Fact]
        public void ModuleViewIsPickedByTypeAndAnUnknownTypeShowsTheDummy()
        {
            // 1234 matches no known type, so that slot gets the dummy view, which keeps the raw
            // value.
            WithView<ViewA2300MeasuredData>(regs =>
                PutFrame(regs, AggregationSelection.Aggregation1, (ushort)SubunitTypeInfo.CT1P3, 1234, (ushort)SubunitTypeInfo.CT1P3F),
            (view, dev) =>
            {
                var subs = ((FlowLayoutPanel)Get(view, "flpSubunits")).Controls.Cast<Control>().ToList();
                Assert.Equal(3, subs.Count);
                Assert.IsType<ViewSubA2300CT1P>(subs[0]);
                Assert.Equal((SubunitTypeInfo)1234, Assert.IsType<ViewSubA2300Dummy>(subs[1]).SubunitType);
                Assert.IsType<ViewSubA2300CT1P3F>(subs[2]);
            });
        }

        [Fact]
        public void MeasuredPeakShowsThePTPeakAndItsTime()
        {
            WithView<ViewA2300MeasuredPeak>(regs =>
            {
                PutFrame(regs, AggregationSelection.Aggregation1);
                PutFloat(regs, 17201, 231.5f);
                // Word 53 is the low half of the peak time in ms, and word 52, left at 0, is the
                // high half; 10400 ms shows as 10.4.
                regs[17201 + 53] = 10400;
            }, (view, dev) =>
            {
                var cell = (UserShapeMulti)((Control)Get(view, "subPT")).Controls.Find("usVoltage_A_Max", true).Single();
                Assert.Equal("231.5", cell.Text);
                Assert.Equal("10.4", cell.TextSub);
            });
        }

        [Fact]
        public void MeasuredPeakTimeOfADayOrMoreKeepsTheWholeDays()
        {
            WithView<ViewA2300MeasuredPeak>(regs =>
            {
                PutFrame(regs, AggregationSelection.Aggregation1);
                PutFloat(regs, 17201, 231.5f);
                // 90061100 ms: one day, 1 h, 1 min and 1.1 s.
                regs[17201 + 52] = 1374;
                // 1374 × 65536 + 14636 = 90061100 ms, which shows as 25 hours, so the whole day is
                // folded into the hours.
                regs[17201 + 53] = 14636;
            }, (view, dev) =>
            {
                var cell = (UserShapeMulti)((Control)Get(view, "subPT")).Controls.Find("usVoltage_A_Max", true).Single();
                Assert.Equal("25:01:01.1", cell.TextSub);
            });
        }

        /// <summary>
        /// ZCT peaks of a module at its slot window: maximum 8.5 at the max word, minimum 0.25 at the
        /// min word, their times 3600 s and 7200 s.
        /// </summary>
        static void PutZct(ushort[] regs, int start, int max, int min, int maxTime, int minTime)
        {
            PutFloat(regs, start + max, 8.5f);
            PutFloat(regs, start + min, 0.25f);
            // Each time is written to the low word of its two-word value, which is why the offset
            // is one past the time position.
            regs[start + maxTime + 1] = 3600;
            regs[start + minTime + 1] = 7200;
        }

        [Fact]
        public void PeakModulesShowTheZctMinimumWithItsOwnValueAndTime()
        {
            // Module windows start at 17351 and are 350 words apart.
            const int Slot = 17351, Stride = 350;
            WithView<ViewA2300MeasuredPeak>(regs =>
            {
                PutFrame(regs, AggregationSelection.Aggregation1, (ushort)SubunitTypeInfo.CT3P, (ushort)SubunitTypeInfo.CT1P, (ushort)SubunitTypeInfo.CT1P3F);
                PutZct(regs, Slot, 64, 124, 234, 294);
                PutZct(regs, Slot + Stride, 16, 32, 62, 78);
                // The third module's three feeders sit 90 words apart within its window, each with
                // the single-phase offsets.
                for (int feeder = 0; feeder < 3; feeder++) PutZct(regs, Slot + 2 * Stride + 90 * feeder, 16, 32, 62, 78);
            }, (view, dev) =>
            {
                var subs = ((FlowLayoutPanel)Get(view, "flpSubunits")).Controls.Cast<Control>().ToList();
                Assert.Equal(3, subs.Count);
                foreach (var sub in subs)
                {
                    foreach (var suffix in sub is ViewSubA2300PeakCT1P3F ? new[] { "_1st", "_2nd", "_3rd" } : new[] { "" })
                    {
                        var max = (UserShapeMulti)sub.Controls.Find("usZct_Current_Max" + suffix, true).Single();
                        var min = (UserShapeMulti)sub.Controls.Find("usZct_Current_Min" + suffix, true).Single();
                        // If the minimum cell read the maximum's registers, both cells would show
                        // the same value and time, so unequal pairs show that each reads its own
                        // words.
                        Assert.NotEqual(max.Text, min.Text);
                        Assert.NotEqual(max.TextSub, min.TextSub);
                    }
                }
            });
        }

        /// <summary>
        /// Mono's Chart is a stub (ChartArea and Series throw NotImplementedException), so
        /// ViewA2300MeasuredRms cannot be built here; its poll (GetLambda) is run on the device.
        /// </summary>
        [Fact]
        public void MeasuredRmsReadsTheValidPointsOfEachPhaseAndNothingWhileTheIndexStays()
        {
            var dev = new ModbusServer(IPAddress.Loopback, 0);
            dev.Start();
            var device = new A2300Device("127.0.0.1", dev.Port);
            try
            {
                device.Open(2000);
                PutFrame(dev.Registers, AggregationSelection.BaseAggregation);
                // Seeded with another value, so the later check proves that
                // SetAggregationSelection wrote the selection.
                dev.Registers[Select] = 0xAAAA;
                dev.Registers[Rms] = 1;
                // Rms holds 1 and Rms + 1 holds 3, which read back as a valid frame with three
                // points.
                dev.Registers[Rms + 1] = 3;
                PutFloat(dev.Registers, Rms + 2 + 2 * 1, 229.75f);
                // Points start at Rms + 2, two words each; phase C's point 0 sits at point 120, so
                // each phase spans 60 points.
                PutFloat(dev.Registers, Rms + 2 + 2 * (2 * 60), 231f);

                device.SetAggregationSelection(AggregationSelection.BaseAggregation);
                // ushort.MaxValue differs from the frame's index 5, so the data is read; passing 5
                // reads nothing and returns null.
                var rms = device.GetMeasuredRms(ushort.MaxValue);

                Assert.Equal((ushort)AggregationSelection.BaseAggregation, dev.Registers[Select]);
                Assert.Equal(5, rms.Info.MeasuredDataIndex);
                Assert.True(rms.Validity);
                Assert.Equal(3, rms.NumuberOfValidPoints);
                Assert.Equal(229.75f, rms.PhaseA[1]);
                Assert.Equal(231f, rms.PhaseC[0]);
                Assert.Null(device.GetMeasuredRms(5));
            }
            finally
            {
                device.Close();
                dev.Stop();
            }
        }
    }
}
