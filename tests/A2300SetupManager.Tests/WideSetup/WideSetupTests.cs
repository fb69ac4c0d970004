/*
 * Drives each View/A2300Wide setup and control view against an in-process Modbus server on
 * loopback, and checks the server's registers. The constructor starts the server, points the
 * static ManagerTcpClient.PortNumber at it and makes a host form on the UI thread; Dispose undoes
 * all three. Each test calls Connect to seed the registers so a module appears, then Open to
 * create the view and run its first refresh. It then edits the first row by reflection, calls
 * ApplyMany, waits for the "Apply | #2" status, and checks the registers. Because the port number
 * is static, the class shares the "Transport" collection so it does not run alongside other
 * transport tests.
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
using A2300SetupManager.View;
using A2300SetupManager.View.A2300Wide;
using Xunit;

namespace A2300SetupManager.Tests
{
    /// <summary>
    /// The module setups and controls of View/A2300Wide as the main window runs them once the
    /// password is given: AssignMany, RefreshMany, a row edited, ApplyMany, RefreshMany. The stand-in
    /// reports one managed module (ID 5, port A) of the view's type.
    /// </summary>
    [Collection("Transport")]
    public partial class WideSetupTests : IDisposable
    {
        /// <summary>
        /// Covers every visibility, since the views' grids and fields are private.
        /// </summary>
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
        /// <summary>
        /// Port 0 lets the system pick a free port, which is read back after Start.
        /// </summary>
        readonly ModbusServer _dev = new ModbusServer(IPAddress.Loopback, 0);
        Form _form;

        /// <summary>The views match grid rows to devices by the bare IP, so the port is the global one.</summary>
        public WideSetupTests()
        {
            _dev.Start();
            // A static setting: Dispose sets it back to 502 so later tests get the default.
            ManagerTcpClient.PortNumber = _dev.Port;
            // Created on the UI thread so every view added later lives on that thread.
            UiThread.Run(() => _form = new Form());
        }

        public void Dispose()
        {
            // The form and its views are disposed before the server they talk to is stopped.
            UiThread.Run(() => _form.Dispose());
            _dev.Stop();
            ManagerTcpClient.PortNumber = 502;
        }

        /// <summary>
        /// The bare IP without a port, as the views match rows by it.
        /// </summary>
        const string Address = "127.0.0.1";

        static object Field(object o, string name) => o.GetType().GetField(name, Any).GetValue(o);

        /// <summary>
        /// A null status becomes "", so StartsWith in the waits never throws.
        /// </summary>
        static string Status(Control view) => ((Control)Field(view, "usBottom")).Text ?? "";

        static bool WaitFor(Func<bool> condition, int ms = 20000) => UiThread.WaitFor(condition, ms);

        /// <summary>The state block at 971 (counts, IDs, types) and the managed list at 40062.</summary>
        void Connect(ushort id, ushort unitType, bool portB = false)
        {
            var r = _dev.Registers;
            // n counts the modules already connected on both ports, which gives the next free
            // slot. After two port A modules, n is 2, so the next one's ID goes to 976 and its
            // type to 1016.
            int n = r[972] + r[973];
            r[portB ? 973 : 972]++;
            r[974 + n] = id;
            r[1014 + n] = unitType;
            // The managed list is indexed by ID and holds the product type derived from the unit
            // type.
            r[40062 + id] = (ushort)unitType.GetProductType();
        }

        Control Open(Type type)
        {
            var view = (Control)Activator.CreateInstance(type);
            // Hosted on the shared form so it runs on the UI thread and is disposed with the form.
            _form.Controls.Add(view);
            ((IPollable)view).AssignMany(Address, new List<string> { Address });
            // The first refresh of a view, so its status reads "Refresh | #1".
            Refresh(view, 1);
            return view;
        }

        /// <summary>The status line comes before the grid is filled: waits for both.</summary>
        static void Refresh(Control view, int count)
        {
            ((IPollable)view).RefreshMany();
            // The number after "#" counts the view's operations. Waiting on the row as well keeps
            // tests from reading a grid that is still filling.
            Assert.True(WaitFor(() => Status(view).StartsWith("Refresh | #" + count) && Row(view) != null), view.GetType().Name + " refresh " + Status(view));
        }

        /// <summary>The first row of the grid's list, or of the 200 user event rows; null while filling.</summary>
        static object Row(Control view)
        {
            // Views that keep a _configs list use its first entry.
            if (view.GetType().GetField("_configs", Any) != null)
            {
                var list = (IList)Field(view, "_configs");
                return list != null && list.Count > 0 ? list[0] : null;
            }
            // Views with neither a list nor a dvSetup grid carry their editable properties
            // themselves.
            if (view.GetType().GetField("dvSetup", Any) == null) return view;
            var rows = ((DataGridView)Field(view, "dvSetup")).Rows;
            // The user event grid counts as filled only once all 200 rows exist; the row's Tag
            // holds the setup.
            return rows.Count == 200 ? rows[0].Tag : null;
        }

        static object Get(Control view, string name)
        {
            var row = Row(view);
            // Gives null while no row exists, so the waits stay false instead of throwing.
            return row == null ? null : row.GetType().GetProperty(name).GetValue(row);
        }

        static void Set(object row, string name, object value) => row.GetType().GetProperty(name).SetValue(row, value);

        /// <summary>
        /// Each entry holds the view type, the unit type passed to Connect (0 for views not tied to
        /// a module), pairs of property names and values, and the register to check with its
        /// expected value. For example, RatingCurrent lands at 51 + 16 * 5 + 1 = 132, and Enable2CT
        /// is written as 2.
        /// </summary>
        public static TheoryData<Type, ushort, object[], int, int> Jobs => new TheoryData<Type, ushort, object[], int, int>
        {
            { typeof(ViewA2300CT3P1PSetupVer2), 500, new object[] { "RatingCurrent", (ushort)80 }, 51 + 16 * 5 + 1, 80 },
            { typeof(ViewA2300CT1P3FSetup), 507, new object[] { "NominalCurrent1st", (ushort)60 }, 40203, 60 },
            { typeof(ViewA2300DOSetup), 5002, new object[] { "Period", (ushort)30 }, 40203 + 2, 30 },
            { typeof(ViewA2300IDCSetup), 5003, new object[] { "EvaluationInterval", (ushort)7 }, 40203 + 2, 7 },
            { typeof(ViewA2300VDCSetup), 5005, new object[] { "EvaluationInterval", (ushort)9 }, 40203 + 1, 9 },
            { typeof(ViewA2300GASSetup), 2001, new object[] { "GasThreshold", (ushort)250 }, 40203 + 1, 250 },
            { typeof(ViewA2300SMSetup), 2, new object[] { "SmokeDensityThreshold", (ushort)12 }, 40203, 12 },
            { typeof(ViewA2300TEMPSetup), 6001, new object[] { "TemperatureHysteresis", (ushort)3 }, 40203 + 5, 3 },
            { typeof(ViewA2300DCMSetupVer2), 5006, new object[] { "DOPeriod", (ushort)40 }, 40203 + 8, 40 },
            { typeof(ViewA2300SubunitGroupConfig), 0, new object[] { "Enabled", GroupEnableType.Enable2CT }, 40111, 2 },
            { typeof(ViewA2300UserEventSetup), 0, new object[] { "DelayTime", (ushort)15, "SetupValidity", A2300SetupManager.Modbus.A2300.Event.EventSetupValidityType.Enable, "IsChanged", true }, 1553 + 7, 15 },
        };

        /// <summary>One setup job: the edited row is written and read back into the view.</summary>
        [Theory, MemberData(nameof(Jobs))]
        public void SetupIsWrittenAndReadBack(Type type, ushort unitType, object[] sets, int register, int expected)
        {
            UiThread.Run(() =>
            {
                Connect(5, unitType);
                var view = Open(type);
                // Pairs are set in order, so the user event row gets IsChanged only after its
                // values.
                for (int i = 0; i < sets.Length; i += 2) Set(Row(view), (string)sets[i], sets[i + 1]);
                ((IPollable)view).ApplyMany();
                // "#2" is the apply that follows the refresh done in Open.
                Assert.True(WaitFor(() => Status(view).StartsWith("Apply | #2")), type.Name + " apply " + Status(view));
                Assert.True(WaitFor(() => _dev.Registers[register] == expected), type.Name + " register " + _dev.Registers[register]);
                ((IPollable)view).RefreshMany();
                // Only the first pair is read back. Equals needs the same boxed type, so
                // (ushort)80 would not match an int 80.
                Assert.True(WaitFor(() => sets[1].Equals(Get(view, (string)sets[0]))), type.Name + " read back " + Get(view, (string)sets[0]));
            });
        }

        /// <summary>The setup jobs of a module type.</summary>
        public static IEnumerable<object[]> ModuleJobs => Jobs.Where(f => (ushort)f[1] != 0);

        /// <summary>Closes a retry dialog (shown when the apply fails for a device) as the user would.</summary>
        static System.Windows.Forms.Timer CloseRetry()
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            // Answers No to every open retry dialog; the list is copied first because closing a
            // dialog changes OpenForms.
            timer.Tick += (s, e) => { foreach (var f in Application.OpenForms.OfType<FormRetry>().ToList()) f.DialogResult = DialogResult.No; };
            timer.Start();
            // Returned so the caller's using block stops and disposes it.
            return timer;
        }

        /// <summary>The module is gone from the device after the refresh: its edited row is still written.</summary>
        [Theory, MemberData(nameof(ModuleJobs))]
        public void SetupOfAModuleTheDeviceNoLongerReportsIsStillWritten(Type type, ushort unitType, object[] sets, int register, int expected)
        {
            UiThread.Run(() =>
            {
                Connect(5, unitType);
                var view = Open(type);
                Set(Row(view), (string)sets[0], sets[1]);
                // The port A count is zeroed, so the device no longer reports the module that the
                // row still holds.
                _dev.Registers[972] = 0;
                using (CloseRetry())
                {
                    ((IPollable)view).ApplyMany();
                    Assert.True(WaitFor(() => Status(view).StartsWith("Apply | #2")), type.Name + " apply " + Status(view));
                    // A shorter 3-second wait, since the write should follow soon after the dialog
                    // is answered.
                    Assert.True(WaitFor(() => _dev.Registers[register] == expected, 3000), type.Name + " register " + _dev.Registers[register]);
                }
            });
        }

        /// <summary>The module is gone from the device after the refresh: the flagged command is still sent.</summary>
        [Theory]
        [InlineData(typeof(ViewA2300DOControl), 5002, "FlagCommand", 2)]
        [InlineData(typeof(ViewA2300DCMControl), 5006, "FlagDOCommand", 6)]
        public void ControlCommandToAModuleTheDeviceNoLongerReportsIsSent(Type type, ushort unitType, string flag, int kind)
        {
            UiThread.Run(() =>
            {
                Connect(5, unitType);
                var view = Open(type);
                Set(Row(view), "Command", DigitalOutputCommand.High);
                Set(Row(view), flag, true);
                // As above, the device stops reporting the module before the command is applied.
                _dev.Registers[972] = 0;
                using (CloseRetry())
                {
                    ((IPollable)view).ApplyMany();
                    Assert.True(WaitFor(() => Status(view).StartsWith("Apply | #2")), type.Name + " apply " + Status(view));
                    // Bit 0 of register 4320 is the flag checked for the command having been sent.
                    Assert.True(WaitFor(() => (_dev.Registers[4320] & 1) == 1, 3000), type.Name + " command flags " + _dev.Registers[4320]);
                    // The control block from 4301 holds the module ID 5, then 1, the kind (2 or 6
                    // per view), then 1.
                    Assert.Equal(new[] { 5, 1, kind, 1 }, new int[] { _dev.Registers[4301], _dev.Registers[4302], _dev.Registers[4303], _dev.Registers[4304] });
                }
            });
        }

        /// <summary>A control job: the flagged command goes out through the control block at 4301.</summary>
        [Theory]
        [InlineData(typeof(ViewA2300DOControl), 5002, "FlagCommand", 2)]
        [InlineData(typeof(ViewA2300DCMControl), 5006, "FlagDOCommand", 6)]
        public void ControlCommandIsSent(Type type, ushort unitType, string flag, int kind)
        {
            UiThread.Run(() =>
            {
                Connect(5, unitType);
                var view = Open(type);
                Set(Row(view), "Command", DigitalOutputCommand.High);
                Set(Row(view), flag, true);
                ((IPollable)view).ApplyMany();
                Assert.True(WaitFor(() => Status(view).StartsWith("Apply | #2")), type.Name + " apply " + Status(view));
                Assert.Equal(new[] { 5, 1, kind, 1 }, new int[] { _dev.Registers[4301], _dev.Registers[4302], _dev.Registers[4303], _dev.Registers[4304] });
                // The same flag bit as in the test above.
                Assert.Equal(1, _dev.Registers[4320] & 1);
            });
        }

        /// <summary>Module Setup: IDs by port (A even, B odd) and the connected modules made managed.</summary>
        [Fact]
        public void ModuleSetupAssignsIDsAndManagesTheConnected()
        {
            UiThread.Run(() =>
            {
                Connect(7, 5002);
                Connect(9, 5003);
                Connect(8, 2001, portB: true);
                // Connect marked each module with its type; 0xFFFF overrides that so none of them
                // starts managed.
                _dev.Registers[40062 + 7] = _dev.Registers[40062 + 8] = _dev.Registers[40062 + 9] = 0xFFFF;
                var view = Open(typeof(ViewA2300SubunitConfig));
                // The port A count label is the first control below this shape in the same column.
                var rj12_1 = (Control)Field(view, "userShape1");
                // Port A: 7, 9 and the 37 IDs still managed (0) that are not connected.
                Assert.Equal("39", view.Controls.Cast<Control>().Where(c => c.Left == rj12_1.Left && c.Top > rj12_1.Top).OrderBy(c => c.Top).First().Text);
                ((ComboBox)Field(view, "cboAssignTypes")).SelectedIndex = 2;
                ((ComboBox)Field(view, "cboUpdateTypes")).SelectedIndex = 2;
                ((IPollable)view).ApplyMany();
                Assert.True(WaitFor(() => Status(view).StartsWith("Apply | #2")), "apply " + Status(view));
                // The five registers from 40011 after the apply, with index 2 selected in both
                // combo boxes.
                Assert.Equal(new ushort[] { 2, 3, 0, 2, 1 }, _dev.Registers.Skip(40011).Take(5));
                // Each connected ID's managed entry now holds its own unit type.
                Assert.Equal(new ushort[] { 5002, 5003, 2001 }, new[] { _dev.Registers[40062 + 7], _dev.Registers[40062 + 9], _dev.Registers[40062 + 8] });
            });
        }

        /// <summary>Advanced Module Setup: a module's CT setup and managed mark, written and read back.</summary>
        [Fact]
        public void AdvancedModuleSetupWritesTheCTSetupAndTheManagedList()
        {
            UiThread.Run(() =>
            {
                Connect(5, 500);
                var view = Open(typeof(ViewA2300AdvancedSubunitConfig));
                var dv = (DataGridView)Field(view, "dvLeft");
                // Reading row 0 of an empty grid throws an ArgumentException, which is treated
                // here as no module yet.
                Func<ItemA2300SubunitStateInfo> module = () => { try { return (ItemA2300SubunitStateInfo)dv.Rows[0].Tag; } catch (ArgumentException) { return null; } };
                Assert.True(WaitFor(() => module() != null));
                module().Optional.OfType<ConfigCT3P>().Single().RatingCurrent = 80;
                module().IsManaged = false;
                ((IPollable)view).ApplyMany();
                Assert.True(WaitFor(() => Status(view).StartsWith("Apply | #2")), "apply " + Status(view));
                // 0xFFFF at the module's managed entry is the same unmanaged mark used in the test
                // above.
                Assert.Equal(new ushort[] { 80, 0xFFFF }, new[] { _dev.Registers[51 + 16 * 5 + 1], _dev.Registers[40062 + 5] });
                ((IPollable)view).RefreshMany();
                Assert.True(WaitFor(() => module() != null && module().IsManaged == false && module().Optional.OfType<ConfigCT3P>().Single().RatingCurrent == 80));
            });
        }

        /// <summary>
        /// Module Group Setup: Enable2CT leaves phases A and C editable and B locked, Disable locks
        /// all three; typed IDs clamp to 0-39, 255 stays for phase B.
        /// </summary>
        [Fact]
        public void GroupRulesLockPhasesAndClampIDs()
        {
            UiThread.Run(() =>
            {
                // Set before Open so the first refresh reads Enable2CT for the first group.
                _dev.Registers[40111] = (ushort)GroupEnableType.Enable2CT;
                _form.Show();
                var view = Open(typeof(ViewA2300SubunitGroupConfig));
                var dv = (DataGridView)Field(view, "dvSetup");
                Func<int, string, bool> locked = (row, col) => dv.Rows[row].Cells[((DataGridViewColumn)Field(view, col)).Index].ReadOnly;
                // The grid is ready once all 11 rows are present.
                Assert.True(WaitFor(() => dv.Rows.Count == 11));
                // Row 0 is the Enable2CT group; row 1 is a group the device reports as disabled.
                Assert.Equal(new[] { false, true, false }, new[] { locked(0, "colPhaseA"), locked(0, "colPhaseB"), locked(0, "colPhaseC") });
                Assert.Equal(new[] { true, true, true }, new[] { locked(1, "colPhaseA"), locked(1, "colPhaseB"), locked(1, "colPhaseC") });

                // TryParse is static, so it is called with no target, and its out value comes back
                // in args[3].
                var tryParse = view.GetType().GetMethod("TryParse", Any);
                Func<string, string, object> parse = (prop, text) =>
                {
                    var args = new object[] { Row(view), prop, text, null };
                    tryParse.Invoke(null, args);
                    return args[3];
                };
                // 45 is clamped to 39, "abc" gives 0, and 255 is kept only for phase B, where 100
                // is still clamped to 39.
                Assert.Equal(39u, parse("UnitIDPhaseA", "45"));
                Assert.Equal(0u, parse("UnitIDPhaseC", "abc"));
                Assert.Equal(255u, parse("UnitIDPhaseB", "255"));
                Assert.Equal(39u, parse("UnitIDPhaseB", "100"));
            });
        }
    }
}
