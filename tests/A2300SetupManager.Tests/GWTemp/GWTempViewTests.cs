/*
 * End-to-end tests that drive the GW, GW flow, user expression and TEMP setup views against an
 * in-process loopback ModbusServer. Each test seeds registers, assigns addresses, refreshes, edits
 * the view's private lists through reflection, applies, and then checks both the server's
 * registers and the data the view reads back. The constructor and Dispose switch the static
 * AddressPair.PortNumber to the server's port and back, so every view built in a test reaches this
 * server. Every wait polls a condition through UiThread.WaitFor, most often on the status text,
 * because refresh and apply finish asynchronously.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using A2300DeviceStandIn;
using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Config;
using A2300SetupManager.Modbus.A2300.UserExpr;
using A2300SetupManager.View;
using A2300SetupManager.View.Popups;
using Com.Lorrotix.A2300.Presentation;
using A2300SetupManager.View.A2300Wide.GWSetup;
using A2300SetupManager.View.A2300Wide.TEMPSetup;
using Xunit;

namespace A2300SetupManager.Tests
{
    /// <summary>
    /// DisableParallelization also keeps other collections from running while this one does, which
    /// matters because the tests change the process-wide AddressPair.PortNumber.
    /// </summary>
    [CollectionDefinition("GWTemp views", DisableParallelization = true)]
    public class GWTempViewsCollection { }

    /// <summary>
    /// The GW, user expression and TEMP setups as the main window runs them: AssignMany, RefreshMany,
    /// an edit in the view's own data, ApplyMany, then the stand-in's registers and a read back.
    /// The views match rows to devices by the address without port, so the stand-in's port is the default one here
    /// (set alone: the collection runs apart from the others).
    /// </summary>
    [Collection("GWTemp views")]
    public class GWTempViewTests : IDisposable
    {
        /// <summary>
        /// These flags let Field and GetMethod reach private instance members such as usBottom or
        /// _menuSameValue_Closing. Static members are not matched.
        /// </summary>
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        const string Address = "127.0.0.1";
        const int Window = 40203;          // module window data (A2300RegisterMap.ModuleConfigSelect + 2)
        const int ExprWindow = 40803;      // user expression window data
        readonly ModbusServer _dev = new ModbusServer(IPAddress.Loopback, 0);

        /// <summary>
        /// xUnit builds a new instance for each test, so each test starts its own server and
        /// Dispose stops it afterwards.
        /// </summary>
        public GWTempViewTests()
        {
            _dev.Start();
            // The port is copied after Start, so the views connect to whatever port this server
            // reports.
            AddressPair.PortNumber = _dev.Port;
        }

        public void Dispose()
        {
            // This restores the standard Modbus TCP port, so code outside this collection sees the
            // default again.
            AddressPair.PortNumber = 502;
            _dev.Stop();
        }

        /// <summary>One connected, managed module of the given type as unit ID 5.</summary>
        void Connect(ushort unitType) => Connect(_dev, unitType);

        /// <summary>
        /// This writes into any server, not just _dev, so a second server can be prepared the same
        /// way. In the loop, only offset 5 of the 40-register block gets unitType and the rest get
        /// 0xFFFF. For example, Connect(3) sets register 40067 to 3.
        /// </summary>
        static void Connect(ModbusServer dev, ushort unitType)
        {
            dev.Registers[972] = 1;
            dev.Registers[974] = 5;
            dev.Registers[1014] = unitType;
            for (int i = 0; i < 40; i++) dev.Registers[40062 + i] = i == 5 ? unitType : (ushort)0xFFFF;
        }

        /// <summary>
        /// GetField returns null for a name that does not exist, so renaming a private field in a
        /// view breaks these tests only at run time, with a NullReferenceException.
        /// </summary>
        static object Field(object o, string name) => o.GetType().GetField(name, Any).GetValue(o);

        /// <summary>
        /// A null status text becomes "", so the Contains and inequality checks below never throw.
        /// </summary>
        static string Status(Control view) => ((Control)Field(view, "usBottom")).Text ?? "";

        static bool WaitFor(Func<bool> condition, int ms = 15000) => UiThread.WaitFor(condition, ms);

        /// <summary>
        /// The tag is view-specific: the GW and TEMP views report "#1" when done, and the user
        /// expression view reports "Refresh".
        /// </summary>
        static void Refresh(IPollable view, string tag)
        {
            view.RefreshMany();
            Assert.True(WaitFor(() => Status((Control)view).Contains(tag)), "refresh " + tag);
        }

        /// <summary>Waits for the apply's own status; a refresh may follow it at once and write over it.</summary>
        static void Apply(IPollable view)
        {
            // Any change of text counts as done, so this does not depend on the apply message's
            // wording.
            string before = Status((Control)view);
            view.ApplyMany();
            Assert.True(WaitFor(() => Status((Control)view) != before), "apply");
        }

        [Fact]
        public void GWChannelSetupIsAppliedAndReadBack()
        {
            UiThread.Run(() =>
            {
                Connect(3);
                // The test relies on this register being channel 3's DeviceID and the next one its
                // FuncCode, as the read-back and the asserts below show.
                _dev.Registers[Window + 6 + 6 * 2] = 2;
                var view = new ViewA2300GWSetup();
                view.AssignMany(Address, new List<string> { Address });
                Refresh(view, "#1");

                // The channel list is built asynchronously after the refresh status appears, so
                // its existence is awaited separately.
                Assert.True(WaitFor(() => Field(view, "_configsChnl") != null));
                var channels = (IList<ConfigGWChannelInterim>)Field(view, "_configsChnl");
                var ch = channels.Single(f => f.SubunitID == 5 && f.ChannelID == 3);
                Assert.Equal(2, ch.DeviceID);
                ch.DeviceID = 17;
                ch.FuncCode = GatewayFuncCode.Func04;
                Apply(view);

                Assert.True(WaitFor(() => _dev.Registers[Window + 6 + 6 * 2] == 17));
                Assert.Equal((ushort)GatewayFuncCode.Func04, _dev.Registers[Window + 6 + 6 * 2 + 1]);
                // The read-back after apply replaces the list object, so reference inequality
                // shows that fresh data has arrived.
                Assert.True(WaitFor(() => Field(view, "_configsChnl") != channels));
                channels = (IList<ConfigGWChannelInterim>)Field(view, "_configsChnl");
                Assert.Equal(17, channels.Single(f => f.ChannelID == 3).DeviceID);
            });
        }

        /// <summary>The same-value menu as a right click on a column opens it, with the value typed in and confirmed.</summary>
        static void SameValue(Control view, DataGridView dv, string property, string value)
        {
            // This skips the click handler, so no reselection happens and the Source is every
            // row's cell in the column. In the TEMP view's handler, read-only cells in that list
            // are skipped, and each other cell is parsed by its row's bound type.
            var menu = (ContextMenu<PopupSameValue>)Field(view, "_menuSameValue");
            var column = dv.Columns.Cast<DataGridViewColumn>().Single(f => f.DataPropertyName == property);
            menu.InnerControl.Source = dv.Rows.Cast<DataGridViewRow>().Select(f => f.Cells[column.Index]).ToList();
            menu.InnerControl.Value = value;
            // Closing is invoked with ItemClicked, because for any other close reason the handler
            // returns before applying the value.
            view.GetType().GetMethod("_menuSameValue_Closing", Any).Invoke(view,
                new object[] { menu, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) });
        }

        [Fact]
        public void GWSameValueMenuSetsBaseDelayAndZeroBasedAddressZero()
        {
            UiThread.Run(() =>
            {
                Connect(3);
                var view = new ViewA2300GWSetup();
                using (var form = new Form())
                {
                    form.Controls.Add(view);
                    form.Show();
                    view.AssignMany(Address, new List<string> { Address });
                    Refresh(view, "#1");

                    var dvBase = (DataGridView)Field(view, "dvBase");
                    Assert.True(WaitFor(() => dvBase.Rows.Count > 0));
                    // The value is given as text, as the popup would supply it, so the view's own
                    // parsing must turn "50" into Delay 50.
                    SameValue(view, dvBase, "Delay", "50");
                    Assert.All((IList<ConfigGW>)Field(view, "_configsBase"), f => Assert.Equal(50, f.Delay));

                    // Base one is not checked: 0 is the first register, not 1.
                    var dvSetup = (DataGridView)Field(view, "dvSetup");
                    SameValue(view, dvSetup, "RequestAddress", "0");
                    Assert.All((IList<ConfigGWChannelInterim>)Field(view, "_configsChnl"), f => Assert.Equal(0u, f.RequestAddress));
                }
            });
        }

        [Fact]
        public void GWMeasurementsComeFromEachChannelsOwnMeter()
        {
            const string Second = "127.0.0.2";
            // The second server uses the same port because AddressPair.PortNumber is one global
            // value for every address. Only the IP tells the two apart.
            var dev2 = new ModbusServer(IPAddress.Parse(Second), _dev.Port);
            dev2.Start();
            try
            {
                UiThread.Run(() =>
                {
                    Connect(3);
                    Connect(dev2, 3);
                    var view = new ViewA2300GWSetup();
                    view.AssignMany(Address, new List<string> { Address, Second });
                    Refresh(view, "#1");
                    Assert.True(WaitFor(() => Field(view, "_configsChnl") != null));

                    // Channel 1 of gateway 5 measures 11 on the first meter and 22 on the second (INT16).
                    _dev.Registers[50202 + 1] = 11;
                    dev2.Registers[50202 + 1] = 22;
                    // The private measurement poll is invoked directly, so the new register values
                    // are read without waiting for a timer.
                    view.GetType().GetMethod("RefreshManyMeasurement", Any).Invoke(view, null);

                    var channels = (IList<ConfigGWChannelInterim>)Field(view, "_configsChnl");
                    // Result can still be null before the poll lands, hence the ?? "" in the wait
                    // below.
                    Func<string, string> first = ip => channels.Single(f => f.IPAddress == ip && f.SubunitID == 5 && f.ChannelID == 1).Result;
                    Assert.True(WaitFor(() => (first(Address) ?? "").Contains("11")), "poll");
                    Assert.Contains("22", first(Second));
                });
            }
            finally
            {
                dev2.Stop();
            }
        }

        [Fact]
        public void GWFlowWritesExpressionChannelAndAnnotation()
        {
            UiThread.Run(() =>
            {
                Connect(3);
                // One enabled expression on gateway 5, channel 3: "T3". The stand-in's window holds one
                // expression, so every index reads it.
                _dev.Registers[ExprWindow] = (ushort)EnableState.Enable;
                _dev.Registers[ExprWindow + 2] = 5;
                _dev.Registers[ExprWindow + 31] = 0x0105;
                _dev.Registers[ExprWindow + 32] = 0x0100;
                _dev.Registers[ExprWindow + 33] = 0x0302;
                _dev.Registers[ExprWindow + 34] = 0x0000;
                var view = new ViewA2300GWSetupFlow();
                view.AssignMany(Address, new List<string> { Address });
                Refresh(view, "#1");

                // Every row should report channel 3, the channel written in the expression
                // registers above.
                var rows = ((IEnumerable)Field(view, "_configsExpr")).Cast<InnerDisplayFlow>().ToList();
                Assert.NotEmpty(rows);
                Assert.All(rows, f => Assert.Equal(3, f.ChannelID));
                foreach (var row in rows)
                {
                    row.UniqueNumber = 7;
                    row.ModbusDevID = 9;
                    row.VolumeIntegrate = UserExprVolumeType.Millilitre;
                    row.VolumeGather = UserExprVolumeType.Litre;
                }
                Apply(view);

                // The ModbusDevID edit lands in channel 3's DeviceID register of the module
                // window, the same slot the GW channel test uses.
                Assert.Equal(9, _dev.Registers[Window + 6 + 6 * 2]);
                Assert.Equal(7, _dev.Registers[ExprWindow + 4]);
                Assert.Equal((ushort)UserExprVolumeType.Litre, _dev.Registers[ExprWindow + 8]);
                // Final scale: 1000 (L to mL) as a double, high byte first.
                Assert.Equal(0x408F, _dev.Registers[ExprWindow + 11]);
                // 1000 as an IEEE 754 double is 0x408F400000000000, so the first two words are
                // 0x408F and 0x4000 and the remaining two are zero.
                Assert.Equal(0x4000, _dev.Registers[ExprWindow + 12]);
                // Next unique number of PCW.
                Assert.Equal(8, _dev.Registers[50001]);

                // Apply is followed by a reload that replaces _configsMaster, so the old reference
                // is kept to detect it.
                var master = Field(view, "_configsMaster");
                Assert.True(WaitFor(() => Field(view, "_configsMaster") != master));
                var back = (InnerConfigFlow)Field(view, "_configsMaster");
                // The stored next number is the written unique number 7 plus one.
                Assert.Equal(8, back.AnnotationGlobal.NextNumber_PCW);
                Assert.All(back.ListExpr, f => Assert.Equal(7, f.UniqueNumber));
            });
        }

        [Fact]
        public void UserExpressionIsAppliedAndReadBack()
        {
            UiThread.Run(() =>
            {
                var view = new ViewA2300UserExprSetup();
                view.AssignMany(Address, new List<string> { Address });
                Refresh(view, "Refresh");

                var dv = (DataGridView)Field(view, "dvSetup");
                Func<List<ItemA2300UserExpr>> rows = () => dv.Rows.Cast<DataGridViewRow>().Select(f => f.Tag).OfType<ItemA2300UserExpr>().ToList();
                // One device yields 20 expression rows; the two-device test below expects 40.
                Assert.True(WaitFor(() => rows().Count == 20));
                var items = rows();
                // The expression text must compile to bytes first; the assert fails early if
                // parsing rejects it.
                Assert.True(ItemA2300UserExpr.TrySetExpression_Alter("PT[0,10,INT16] * 2", out var bytes));
                foreach (var item in items)
                {
                    item.Validity = EnableState.Enable;
                    item.UniqueNumber = 42;
                    item.BytesExpression = bytes;
                }
                Apply(view);

                Assert.True(WaitFor(() => _dev.Registers[ExprWindow + 4] == 42));
                Assert.Equal(1, _dev.Registers[ExprWindow - 1]);
                Assert.Equal(0x0100, _dev.Registers[ExprWindow + 31]);
                // New row objects after apply show that the grid was rebuilt from a read-back and
                // is not still showing the edited items.
                Assert.True(WaitFor(() => rows().Count == 20 && rows()[0] != items[0]));
                Assert.Equal(42, rows()[0].UniqueNumber);
                Assert.Equal(items[0].GetExpression_Alter(), rows()[0].GetExpression_Alter());
            });
        }

        [Fact]
        public void UserExpressionResultsComeFromEachRowsOwnDevice()
        {
            const string Second = "127.0.0.2";
            var dev2 = new ModbusServer(IPAddress.Parse(Second), _dev.Port);
            dev2.Start();
            try
            {
                UiThread.Run(() =>
                {
                    var view = new ViewA2300UserExprSetup();
                    view.AssignMany(Address, new List<string> { Address, Second });
                    Refresh(view, "Refresh");

                    var dv = (DataGridView)Field(view, "dvSetup");
                    Func<List<ItemA2300UserExpr>> rows = () => dv.Rows.Cast<DataGridViewRow>().Select(f => f.Tag).OfType<ItemA2300UserExpr>().ToList();
                    // Rows are matched to devices by IPAddress and Index, so index 0 appears once
                    // per device.
                    Assert.True(WaitFor(() => rows().Count == 40));

                    // Measured result of expression 0 differs between the devices at the next poll.
                    _dev.Registers[50011] = (ushort)UserExprValidityType.FailAtCalc;
                    dev2.Registers[50011] = (ushort)UserExprValidityType.Valid;
                    view.GetType().GetMethod("RefreshManyMeasurement", Any).Invoke(view, null);

                    // Result is null until a measurement has been read, so the lookup yields null
                    // instead of throwing.
                    Func<string, UserExprValidityType?> first = ip => rows().First(f => f.IPAddress == ip && f.Index == 0).Result?.Validity;
                    Assert.True(WaitFor(() => first(Address) == UserExprValidityType.FailAtCalc), "poll");
                    Assert.Equal(UserExprValidityType.Valid, first(Second));
                });
            }
            finally
            {
                dev2.Stop();
            }
        }

        [Fact]
        public void TempSetupIsAppliedAndReadBack()
        {
            UiThread.Run(() =>
            {
                Connect(6002);
                // Seeding the buzzer period register lets the read check below confirm that this
                // register maps to BuzzerPeriod.
                _dev.Registers[Window + 44] = 3;
                var view = new ViewA2300TEMPSetupVer2();
                view.AssignMany(Address, new List<string> { Address });
                Refresh(view, "#1");

                Assert.True(WaitFor(() => ((IList)Field(view, "_configs")).Count > 0));
                var configs = (IList<ConfigTEMPV2>)Field(view, "_configs");
                Assert.Equal(3, configs.Single(f => f.SubunitID == 5).BuzzerPeriod);
                // configs[0] is assumed to be the only module, subunit 5, since Connect sets up a
                // single one.
                configs[0].BuzzerPeriod = 25;
                // The raw threshold is written to the model directly, so the grid's parse and
                // clamping are not involved. The value must survive apply and read-back unchanged.
                configs[0].EventTemp.Threshold = 455;
                Apply(view);

                Assert.True(WaitFor(() => _dev.Registers[Window + 44] == 25));
                // As with the GW test, the replaced list instance marks the completed read-back.
                Assert.True(WaitFor(() => Field(view, "_configs") != configs));
                configs = (IList<ConfigTEMPV2>)Field(view, "_configs");
                Assert.Equal(25, configs[0].BuzzerPeriod);
                Assert.Equal(455, configs[0].EventTemp.Threshold);
            });
        }

        [Fact]
        public void TempSameValueMenuSetsDifferenceThreshold()
        {
            UiThread.Run(() =>
            {
                Connect(6002);
                var view = new ViewA2300TEMPSetupVer2();
                using (var form = new Form())
                {
                    form.Controls.Add(view);
                    form.Show();
                    view.AssignMany(Address, new List<string> { Address });
                    Refresh(view, "#1");

                    var dvDiff = (DataGridView)Field(view, "dvDiff");
                    Assert.True(WaitFor(() => dvDiff.Rows.Count > 0));
                    // The expected 15 for typed "1.5" means diff thresholds are stored at ten
                    // times the shown value, and every diff row must receive it.
                    SameValue(view, dvDiff, "Threshold", "1.5");
                    Assert.All((IList<ConfigTEMPV2EventDiff>)Field(view, "_eventsDiff"), f => Assert.Equal(15, f.Threshold));
                }
            });
        }
    }
}
