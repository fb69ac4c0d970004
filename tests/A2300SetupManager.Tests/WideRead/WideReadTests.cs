using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using A2300DeviceStandIn;
using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Event;
using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.Modbus.A2300.Waveform;
using A2300SetupManager.View;
using A2300SetupManager.View.A2300Wide;
using Xunit;

namespace A2300SetupManager.Tests
{
    /// <summary>
    /// The reading views of View/A2300Wide against the stand-in. The poll lambdas (GetLambda) of the
    /// chart views run with the module selected as the combo box would.
    /// </summary>
    public class WideReadTests : IDisposable
    {
        // A2300RegisterMap (section 46000-47999, and the device model's unlock words).
        const int UnlockSetup = 40002, SubunitInfo = 42201, CalibrationLock = 46001, TrendRms = 46011, TrendTempSelect = 46311,
            HarmonicPT = 46451, HarmonicPTExtended = 46651, HarmonicSubunitSelect = 46851, WaveformPT = 47051, PhasorPT = 47251,
            WaveformSubunitSelect = 47271, EventInfo = 47491, EventSelect = 47501, SystemEventInfo = 47541, SystemEventSelect = 47551,
            TsenInfoSelect = 47601;
        /// <summary>
        /// Covers public and non-public, instance and static members, so Field, Call and the static
        /// GetValue lookup all find private members.
        /// </summary>
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
        readonly ModbusServer _dev = new ModbusServer(IPAddress.Loopback, 0);
        readonly A2300Device _device;
        /// <summary>
        /// Made on the UI thread; every view under test is added to it as a child control.
        /// </summary>
        Form _form;

        public WideReadTests()
        {
            // The server must be started before its Port is read, since it is built with port 0
            // and the port in use is only taken from _dev.Port afterwards.
            _dev.Start();
            _device = new A2300Device("127.0.0.1", _dev.Port);
            _device.Open(2000);
            UiThread.Run(() => _form = new Form());
        }

        public void Dispose()
        {
            // The form is disposed on the UI thread that made it; the device closes before the
            // server stops, so its connection ends first.
            UiThread.Run(() => _form.Dispose());
            _device.Close();
            _dev.Stop();
        }

        ushort[] R => _dev.Registers;
        string Address => "127.0.0.1:" + _dev.Port;

        /// <summary>
        /// GetField returns null for an unknown name, so a misspelt field fails here with a
        /// NullReferenceException.
        /// </summary>
        static object Field(object o, string name) => o.GetType().GetField(name, Any).GetValue(o);

        /// <summary>
        /// Looks up by name only; an overloaded name would raise AmbiguousMatchException.
        /// </summary>
        static object Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, Any).Invoke(o, args);

        static void PutFloat(ushort[] r, int at, float value)
        {
            // High word first: 230.5f has bits 0x43668000, so r[at] gets 0x4366 and r[at + 1] gets
            // 0x8000.
            uint bits = BitConverter.ToUInt32(BitConverter.GetBytes(value), 0);
            r[at] = (ushort)(bits >> 16);
            r[at + 1] = (ushort)bits;
        }

        static void PutText(ushort[] r, int at, string text)
        {
            // Two characters per register, the first in the high byte; an odd length leaves the
            // last low byte 0, so "Power On" takes four registers starting with 'P' << 8 | 'o'.
            for (int i = 0; i < text.Length; i += 2)
                r[at + i / 2] = (ushort)(text[i] << 8 | (i + 1 < text.Length ? text[i + 1] : 0));
        }

        /// <summary>A chart view with the module of unitID selected.</summary>
        T ChartView<T>(ushort unitID) where T : Control, new()
        {
            var view = new T();
            _form.Controls.Add(view);
            // The subunit type is found by name in the views' assembly and created with its
            // non-public constructor allowed, then written into the view's _selectedUnit as the
            // combo box selection would leave it, with no poll needed.
            var unit = Activator.CreateInstance(typeof(ViewA2300Harmonic).Assembly.GetType("A2300SetupManager.View.A2300Wide.DataA2300Subunit"), true);
            unit.GetType().GetProperty("UnitID").SetValue(unit, unitID);
            typeof(T).GetField("_selectedUnit", Any).SetValue(view, unit);
            return view;
        }

        /// <summary>The state block at 971: one module of the given ID and type on port A.</summary>
        void Connect(ushort id, ushort unitType)
        {
            // Module count in 972, the first ID slot in 974 and the first type slot in 1014; the
            // four-module test fills 974 + i and 1014 + i the same way.
            R[972] = 1;
            R[974] = id;
            R[1014] = unitType;
        }

        Control Open<T>(bool waitForModules = false) where T : Control, IPollable, new()
        {
            var view = new T();
            _form.Controls.Add(view);
            view.AssignMany(Address, new List<string> { Address });
            // Waits until the view has picked a module and left its _suspendEvent state, so the
            // refresh below runs with a selection.
            if (waitForModules) Assert.True(WaitFor(() => Field(view, "_selectedUnit") != null && !(bool)Field(view, "_suspendEvent")));
            Refresh(view, 1);
            return view;
        }

        static bool WaitFor(Func<bool> condition, int ms = 20000) => UiThread.WaitFor(condition, ms);

        static void Refresh(Control view, int count)
        {
            ((IPollable)view).RefreshMany();
            // The status text counts refreshes, so count is cumulative per view: a second refresh
            // waits for "#2". A null Text is read as empty.
            Assert.True(WaitFor(() => (((Control)Field(view, "usBottom")).Text ?? "").StartsWith("Refresh | #" + count)), view.GetType().Name);
        }

        [Fact]
        public void TrendRmsReadsTheFrameOfThePTAndTheModulesAndNothingWhileTheIndexStays()
        {
            // The frame holds the index at 0, the start time at +2, PT values from +7, and from
            // +13 forty module slots of seven registers each.
            int at = TrendRms;
            R[at] = 9;
            R[at + 2] = 100;
            PutFloat(R, at + 7, 230.5f);
            // Every slot is marked INVALID first, so only slot 4 comes back as a CT and its UnitID
            // is the slot number.
            for (int i = 0; i < 40; i++) R[at + 13 + 7 * i] = (ushort)SubunitTypeInfo.INVALID;
            R[at + 13 + 7 * 4] = (ushort)SubunitTypeInfo.CT3P;
            PutFloat(R, at + 13 + 7 * 4 + 5, 12.5f);

            // As ViewA2300TrendRms.RefreshMany polls.
            _device.SetAggregationSelection(AggregationSelection.BaseAggregation);
            var data = _device.GetTrendDataRms(null);

            Assert.Equal(9, data.Index);
            // The start word of 100 is seconds after the Unix epoch, giving 00:01:40.
            Assert.Equal(new DateTime(1970, 1, 1, 0, 1, 40, DateTimeKind.Utc), data.StartFrameUtc);
            Assert.Equal(230.5f, data.PT.A);
            var ct = Assert.Single(data.ListCT);
            Assert.Equal(4, ct.UnitID);
            Assert.Equal(12.5f, ct.C);
            // Asking with the index just read returns null: no frame is read while the index
            // stays.
            Assert.Null(_device.GetTrendDataRms(data.Index));
        }

        [Fact]
        public void TempTrendShowsEachSensorCutToItsValidPoints()
        {
            UiThread.Run(() =>
            {
                // The count of valid points (3) and the unit sit two registers past the select
                // words; the float at +6 is the third point.
                int at = TrendTempSelect + 2;
                R[at] = 3;
                R[at + 1] = (ushort)TempUnit.Fahrenheit;
                PutFloat(R, at + 2 + 2 * 2, 71.5f);

                var data = (TrendTempDataAlter)Call(ChartView<ViewA2300TEMPTrend>(6), "GetLambda", _device);

                // The lambda writes its selection into the two select registers before reading.
                Assert.Equal(new[] { 6, 5 }, new int[] { R[TrendTempSelect], R[TrendTempSelect + 1] });
                Assert.Equal(TempUnit.Fahrenheit, data.TempUnit);
                // The sensor's points are cut to the three valid ones, so the two unset ones read
                // as 0.
                Assert.Equal(new[] { 0f, 0f, 71.5f }, data.Tsen5TrendData);
                // An unset module ID of 0xFFFF gives no data at all.
                Assert.Null(Call(ChartView<ViewA2300TEMPTrend>(0xFFFF), "GetLambda", _device));
            });
        }

        [Fact]
        public void HarmonicsOfThePTJoinBothBlocksWithTheirThd()
        {
            UiThread.Run(() =>
            {
                PutFloat(R, HarmonicPT + 2 * 1, 10f);
                PutFloat(R, HarmonicPT + 2 * 3, 3f);
                // Index 1 of the extended block lands on chart point 33, after the first block's
                // 32 points.
                PutFloat(R, HarmonicPTExtended + 2 * 1, 4f);

                var view = Open<ViewA2300Harmonic>(waitForModules: true);

                var chart = (Chart)Field(view, "chtFreq");
                Assert.Equal(64, chart.Series[0].Points.Count);
                Assert.Equal(new[] { 10.0, 3.0, 4.0 }, new[] { 1, 3, 33 }.Select(i => chart.Series[0].Points[i].YValues[0]));
                Assert.Equal("V A\r\n50.0\r\n10.00", chart.Legends[0].CustomItems[1].Cells[1].Text);
            });
        }

        [Fact]
        public void HarmonicsOfAModuleWithoutDataShowABlankRecord()
        {
            UiThread.Run(() =>
            {
                // The phase A array starts two registers past the select word, so +2 + 2 is
                // harmonic 1.
                PutFloat(R, HarmonicSubunitSelect + 2 + 2, 7f);

                var view = ChartView<ViewA2300Harmonic>(3);
                var blank = (HarmonicData)Call(view, "GetLambda", _device);
                // While this register is 0 the lambda returns an all-zero record; after it is set
                // to 1 the stored values are read.
                R[HarmonicSubunitSelect + 1] = 1;
                var data = (HarmonicData)Call(view, "GetLambda", _device);

                Assert.Equal(3, R[HarmonicSubunitSelect]);
                Assert.Equal(new float[32], blank.PhaseA_Harmonics);
                Assert.Equal(7f, data.PhaseA_Harmonics[1]);
            });
        }

        /// <summary>The minor grid of the harmonic chart: the largest power of ten below the step.</summary>
        [Theory]
        [InlineData(0.5, 0.1)]
        [InlineData(2, 1)]
        [InlineData(10, 1)]
        [InlineData(200, 100)]
        public void HarmonicScaleMinorGrid(double step, double minor)
        {
            // 10 gives 1, not 10, because the grid must be strictly below the step; equality is
            // checked to six digits.
            Assert.Equal(minor, (double)typeof(ViewA2300Harmonic).GetMethod("GetValue", Any).Invoke(null, new object[] { step }), 6);
        }

        [Fact]
        public void WaveformReadsThePTAndTheSelectedModule()
        {
            UiThread.Run(() =>
            {
                PutFloat(R, WaveformPT, 0.5f);
                // The sample is stored as a 16-bit two's-complement word, so -400 times the 0.5
                // scale factor gives -200.
                R[WaveformPT + 6 + 1] = unchecked((ushort)-400);
                PutFloat(R, PhasorPT + 2, -1.5f);
                int module = WaveformSubunitSelect + 1;
                R[module] = 1;
                // After the flag come six header words and three 64-sample phases; offset 6 + 128
                // + 63 is phase C sample 63, and the 198 words (6 + 3 * 64) of waveform come
                // before the phasors.
                R[module + 1 + 6 + 64 * 2 + 63] = 25;
                PutFloat(R, module + 1 + 198 + 10, 2.25f);

                var data = (DataA2300Waveform)Call(ChartView<ViewA2300Waveform>(2), "GetLambda", _device);

                // The lambda sets the aggregation selection register to base aggregation before
                // reading.
                Assert.Equal((ushort)AggregationSelection.BaseAggregation, R[44001]);
                Assert.Equal(-200f, data.WaveformPT.PhaseA_ScaleFactor * data.WaveformPT.PhaseA_Waveform[1]);
                Assert.Equal(-1.5f, data.PhasorPT.PhaseA_Y);
                Assert.Equal(25, data.WaveformCT.PhaseC_Waveform[63]);
                Assert.Equal(2.25f, data.PhasorCT.PhaseC_Y);
            });
        }

        [Fact]
        public void MeasurementEventsAreReadOnceNewestFirstAndACleanedLogEmptiesTheView()
        {
            UiThread.Run(() =>
            {
                R[EventInfo] = 8;
                R[EventInfo + 1] = 1;
                int at = EventSelect + 1;
                R[at] = 8;
                R[at + 1] = (ushort)EventType.DipEnd;
                // 60 seconds after the epoch, checked below as 00:01:00; the word at +14 is 1500
                // milliseconds, shown as "0:01.500".
                R[at + 3] = 60;
                PutFloat(R, at + 9, 180.5f);
                PutFloat(R, at + 11, 175f);
                R[at + 14] = 1500;
                R[at + 15] = (ushort)EventPhaseType.BN;

                var view = new ViewA2300MeasurementEventData();
                _form.Controls.Add(view);
                var events = view.GetLambda(_device, CancellationToken.None);

                var e = Assert.IsType<EventDataDipSwellEnd>(Assert.Single(events));
                Assert.Equal(new DateTime(1970, 1, 1, 0, 1, 0, DateTimeKind.Utc), e.EventTimeUtc);
                Assert.Equal(new[] { "End Voltage = 180.5 [V]", "Peak Voltage = 175 [V]", "Duration = 0:01.500", "Phase = BN" }, e.GetDetails());
                // A second poll with the same index returns the very same object, so each event is
                // read once.
                Assert.Same(e, Assert.Single(view.GetLambda(_device, CancellationToken.None)));

                // Clearing this word makes the next poll return null, which empties the view.
                R[EventInfo + 1] = 0;
                Assert.Null(view.GetLambda(_device, CancellationToken.None));
            });
        }

        /// <summary>
        /// Writes only the index, the present flag, and the index and type of the selected record.
        /// </summary>
        static void PutEvent(ushort[] r, ushort index)
        {
            r[EventInfo] = index;
            r[EventInfo + 1] = 1;
            r[EventSelect + 1] = index;
            r[EventSelect + 2] = (ushort)EventType.DipEnd;
        }

        /// <summary>A poll still running when another address is assigned is dropped, and the next refresh reads the new address.</summary>
        [Fact]
        public void MeasurementEventsOfAnAddressAssignedDuringAPollReplaceThoseOfTheOldOne()
        {
            var other = new ModbusServer(IPAddress.Loopback, 0);
            other.Start();
            try
            {
                UiThread.Run(() =>
                {
                    PutEvent(R, 8);
                    PutEvent(other.Registers, 5);
                    string otherAddress = "127.0.0.1:" + other.Port;
                    var view = new ViewA2300MeasurementEventData();
                    _form.Controls.Add(view);
                    view.AssignMany(Address, null);
                    view.RefreshMany();
                    // Reassigning while the first poll may still run; the one refresh that
                    // completes must belong to the new address.
                    view.AssignMany(otherAddress, null);
                    Refresh(view, 1);

                    var row = Assert.Single(((DataGridView)Field(view, "dvManaged")).Rows.Cast<DataGridViewRow>());
                    Assert.Equal(new object[] { otherAddress, (ushort)5 }, new[] { row.Cells[0].Value, row.Cells[1].Value });
                });
            }
            finally
            {
                // Runs even when an assertion fails, so the second server is always stopped.
                other.Stop();
            }
        }

        void PutSystemEvent(ushort index, string message)
        {
            R[SystemEventInfo] = index;
            R[SystemEventInfo + 1] = 1;
            int at = SystemEventSelect + 1;
            R[at] = index;
            R[at + 2] = 7200;
            PutText(R, at + 4, message);
        }

        [Fact]
        public void SystemEventsAreShownAndTheFilterKeepsTheRowsHoldingItsText()
        {
            UiThread.Run(() =>
            {
                PutSystemEvent(3, "Power On");
                var view = Open<ViewA2300SystemEventData>();
                var rows = ((DataGridView)Field(view, "dvManaged")).Rows;
                Assert.True(WaitFor(() => rows.Count == 1));
                Assert.Equal(new object[] { Address, (ushort)3, "Power On" }, new[] { rows[0].Cells[0].Value, rows[0].Cells[1].Value, rows[0].Cells[3].Value });

                Call(view, "usFilter_Click", null, EventArgs.Empty);
                var filter = (FormEventFilterWith)Field(view, "_filterForm");
                // A text no row holds hides the row; "power" matches "Power On" despite the case,
                // and null shows every row again.
                filter.Apply("reset");
                Assert.False(rows[0].Visible);
                filter.Apply("power");
                Assert.True(rows[0].Visible);
                filter.Apply("reset");
                filter.Apply(null);
                Assert.True(rows[0].Visible);
            });
        }

        [Fact]
        public void CalibrationDataShowsThePTParameters()
        {
            UiThread.Run(() =>
            {
                R[9502 + 54] = 1;
                R[9502 + 55] = 1;
                R[9502 + 1] = 12345;
                var view = Open<ViewA2300CalibrationData>();
                // Open has already done refresh 1, so after the module is chosen the next refresh
                // to wait for is #2.
                Assert.True(WaitFor(() => Field(view, "_selectedUnit") != null && !(bool)Field(view, "_suspendEvent")));
                Refresh(view, 2);

                var rows = ((DataGridView)Field(view, "dvTable")).Rows;
                Assert.True(WaitFor(() => rows.Count == 3));
                Assert.Contains(rows[0].Cells.Cast<DataGridViewCell>(), f => "12345".Equals(f.Value?.ToString()));
            });
        }

        /// <summary>
        /// A CT3P module of firmware 3.80 and hardware 3.10 is read in double precision behind the
        /// calibration unlock, locked again after; an older one is read without it.
        /// </summary>
        [Theory]
        [InlineData(380, 1, 0)]
        [InlineData(379, 0, 9)]
        public void CalibrationOfACT3PIsUnlockedOnlyForNewFirmware(int firmware, int unlockSetup, int lockWord)
        {
            UiThread.Run(() =>
            {
                Connect(4, 500);
                // Module info sits in eight-register records by ID, so 8 * 4 is module 4; hardware
                // is at +2, firmware at +3.
                R[SubunitInfo + 8 * 4 + 2] = 310;
                R[SubunitInfo + 8 * 4 + 3] = (ushort)firmware;
                // The lock word is preset to 9 so that a run that never touches it still reads 9.
                R[CalibrationLock] = 9;
                var view = Open<ViewA2300CalibrationData>();
                var combo = (ComboBox)Field(view, "cboSubunits");
                // Two items: the PT entry plus module 4; choosing index 1 starts refresh #2.
                Assert.True(WaitFor(() => combo.Items.Count == 2 && Field(view, "_selectedUnit") != null && !(bool)Field(view, "_suspendEvent")));
                combo.SelectedIndex = 1;
                Assert.True(WaitFor(() => ((Control)Field(view, "usBottom")).Text.StartsWith("Refresh | #2")));

                // Firmware 380 leaves the unlock word at 1 and the lock word at 0; 379 leaves both
                // as preset, 0 and 9.
                Assert.Equal(unlockSetup, R[UnlockSetup]);
                Assert.Equal(lockWord, R[CalibrationLock]);
            });
        }

        [Fact]
        public void ModuleInformationShowsTheModulesAndTheSensorsOfATempModule()
        {
            UiThread.Run(() =>
            {
                Connect(2, 6002);
                // Firmware of module 2 (record 8 * 2), shown as "1.23".
                R[SubunitInfo + 16 + 3] = 123;
                // The second eight-word sensor record: the module ID, two characters, then the
                // serial number 42, shown zero-padded as "TS-000042".
                R[TsenInfoSelect + 1 + 8] = 2;
                R[TsenInfoSelect + 1 + 8 + 1] = 'T' << 8 | 'S';
                R[TsenInfoSelect + 1 + 8 + 3] = 42;
                var view = Open<ViewA2300ModuleInfo>();

                var tsenRows = ((DataGridView)Field(view, "dvTsen")).Rows;
                Assert.True(WaitFor(() => tsenRows.Count == 1));
                var module = ((DataGridView)Field(view, "dvManaged")).Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal(new object[] { (ushort)2, "1.23" }, new[] { module.Cells[1].Value, module.Cells[6].Value });
                var tsen = tsenRows[0];
                Assert.Equal(new object[] { (ushort)2, (ushort)2, "TS-000042" }, new[] { tsen.Cells[1].Value, tsen.Cells[2].Value, tsen.Cells[3].Value });
            });
        }

        /// <summary>Four temp modules of five sensors each: more rows than fit, the module list keeps its minimum height.</summary>
        [Fact]
        public void ModuleInformationWithMoreSensorsThanFitKeepsTheModuleListAtItsMinimum()
        {
            UiThread.Run(() =>
            {
                R[972] = 4;
                for (int i = 0; i < 4; i++)
                {
                    R[974 + i] = (ushort)(2 + i);
                    R[1014 + i] = 6002;
                }
                // Five sensor records in the shared select block; each of the four modules reads
                // the same five, so 20 rows are expected.
                for (int i = 0; i < 5; i++) R[TsenInfoSelect + 1 + 8 * i] = (ushort)(i + 1);
                // Shown so the form is laid out and the splitter has real sizes.
                _form.Show();
                var view = Open<ViewA2300ModuleInfo>();

                Assert.True(WaitFor(() => ((DataGridView)Field(view, "dvTsen")).Rows.Count == 20));
                var split = (SplitContainer)Field(view, "scMain");
                Assert.True(WaitFor(() => !split.Panel2Collapsed && split.SplitterDistance == split.Panel1MinSize, 3000), "splitter " + split.SplitterDistance);
            });
        }
    }
}
