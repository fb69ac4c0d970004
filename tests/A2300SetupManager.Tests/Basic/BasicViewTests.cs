/*
 * Drives the A2300 setup views against an in-process Modbus server on the loopback interface and
 * checks the server's register array. Each test instance starts the server and Dispose stops it.
 * Every test body runs inside UiThread.Run. Open creates a view by reflection, points it at
 * Address and waits for its status line to begin with "Refresh". SetAndApply edits one watched
 * value and waits for "Apply". Private fields such as usBottom and _info are reached through
 * reflection with the Any flags. Register numbers in the data tables are indices into the server's
 * Registers, compared with the integer the view should write.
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
using A2300SetupManager.Util;
using A2300SetupManager.View;
using A2300SetupManager.View.A2300Basic;
using A2300SetupManager.View.A2300DataBackup;
using Com.Lorrotix.A2300.Presentation.Controls;
using Xunit;

namespace A2300SetupManager.Tests
{
    /// <summary>
    /// The views of View/A2300Basic run as the main window runs them once the password is given:
    /// AssignMany, RefreshMany, a value set in the view's watch, ApplyMany; the device stand-in holds the result.
    /// Each test runs on the shared UI thread, whose message loop takes the views' completions.
    /// </summary>
    public class BasicViewTests : IDisposable
    {
        /// <summary>
        /// Instance members of either visibility, so private fields like _info and usBottom and
        /// private handlers such as ApplyManySystemReset can be read and invoked.
        /// </summary>
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        /// <summary>
        /// Port 0 lets the system choose a free port, which the tests read back through _dev.Port,
        /// so no fixed port is needed.
        /// </summary>
        readonly ModbusServer _dev = new ModbusServer(IPAddress.Loopback, 0);

        public BasicViewTests()
        {
            _dev.Start();
        }

        public void Dispose() => _dev.Stop();

        string _address;
        string Address => _address ?? "127.0.0.1:" + _dev.Port;

        /// <summary>
        /// GetField returns null for an unknown name, so GetValue throws at once and a renamed
        /// field fails the test instead of passing silently.
        /// </summary>
        static object Field(object o, string name) => o.GetType().GetField(name, Any).GetValue(o);

        /// <summary>
        /// Null text counts as empty, so the StartsWith checks in the waits never throw.
        /// </summary>
        static string Status(Control view) => ((Control)Field(view, "usBottom")).Text ?? "";

        static bool WaitFor(Func<bool> condition, int ms = 10000) => UiThread.WaitFor(condition, ms);

        T Open<T>() where T : Control, IPollable, new() => (T)Open(typeof(T));

        /// <summary>
        /// With refresh false only AssignMany runs, for control views whose handlers are invoked
        /// directly. Otherwise RefreshMany starts a read, and the method blocks until the status
        /// line begins with "Refresh", failing the test after the wait's timeout.
        /// </summary>
        IPollable Open(Type type, bool refresh = true)
        {
            var view = (IPollable)Activator.CreateInstance(type);
            // The same address serves as the view's own address and as the only entry of its
            // device list.
            view.AssignMany(Address, new List<string> { Address });
            if (!refresh) return view;
            view.RefreshMany();
            Assert.True(WaitFor(() => Status((Control)view).StartsWith("Refresh")), type.Name + " refresh");
            return view;
        }

        /// <summary>
        /// Reads the public property of that name from the view's private _info object. A property
        /// whose value is not an XObject throws InvalidCastException here.
        /// </summary>
        static XObject Watch(Control view, string name) => (XObject)Field(view, "_info").GetType().GetProperty(name).GetValue(Field(view, "_info"));

        void SetAndApply(Control view, string name, object value)
        {
            var x = Watch(view, name);
            x.Parameter = value;
            ((IPollable)view).ApplyMany();
            Assert.True(WaitFor(() => Status(view).StartsWith("Apply")), view.GetType().Name + " apply");
        }

        /// <summary>
        /// Each row gives the view type, the watched property, the value set, the register index
        /// and the integer that register must hold. Enum values are checked by number; for example,
        /// DemoModeA2300Type.Balance must land as 1 in register 42025. Values carry their exact
        /// type, such as (ushort)110, because the read-back check uses value.Equals on boxed
        /// objects, and a boxed int never equals a boxed ushort.
        /// </summary>
        public static TheoryData<Type, string, object, int, int> Setups => new TheoryData<Type, string, object, int, int>
        {
            { typeof(ViewA2300MeasurementConfig), "SecondaryVoltage", (ushort)110, 866, 110 },
            { typeof(ViewA2300AggregationConfig), "Aggregation12ShiftOffset", (ushort)7, 1429, 7 },
            { typeof(ViewA2300DIDOConfig), "Period", (ushort)300, 934, 300 },
            { typeof(ViewA2300NetworkConfigV2), "ModbusTimeout", (ushort)30, 748, 30 },
            { typeof(ViewA2300SerialConfig), "DeviceAddr", (ushort)17, 1484, 17 },
            { typeof(ViewA2300NtpConfig), "NtpSyncPeriod", (ushort)600, 855, 600 },
            { typeof(ViewA2300SummerTimeConfig), "StartMinuteOfDay", (ushort)150, 1526, 150 },
            { typeof(ViewA2300UIConfig), "SetupExitTimeout", (ushort)120, 42083, 120 },
            { typeof(ViewA2300LedControlConfig), "EthernetLedPeriod", (ushort)500, 1576, 500 },
            { typeof(ViewA2300RstpConfig), "BridgeMaxAge", (ushort)20, 62482, 20 },
            { typeof(ViewA2300FecConfig), "ContiguousRxDetectionTimeInMsec", (ushort)40, 7103, 40 },
            { typeof(ViewA2300SystemConfig), "PcbRevision", (short)3, 42053, 3 },
            { typeof(ViewA2300DipSwellConfig), "DipStartVoltageRatio", (ushort)900, 955, 900 },
            { typeof(ViewA2300EventConfig), "InstantaneousOverDelayTime", (ushort)30, 1495, 30 },
            { typeof(ViewA2300MeasurementControl), "DemoMode", DemoModeA2300Type.Balance, 42025, 1 },
            { typeof(ViewA2300UIControl), "Mode", DisplayMode.PhaseOrder, 42011, 7 },
        };

        /// <summary>
        /// One setup or control job: the value set in the view is written and read back into the view.
        /// </summary>
        [Theory, MemberData(nameof(Setups))]
        public void SetupIsWrittenAndReadBack(Type type, string name, object value, int register, int expected)
        {
            UiThread.Run(() =>
            {
                var view = Open(type);
                SetAndApply((Control)view, name, value);
                // The message carries the register's value when the assert runs, so a failure
                // shows what the device holds.
                Assert.True(WaitFor(() => _dev.Registers[register] == expected), type.Name + " register " + _dev.Registers[register]);
                var x = Watch((Control)view, name);
                // Read back counts only when both hold together: the field's color is back to
                // XObject.COLOR_DEFAULT and its parameter equals the value set.
                Assert.True(WaitFor(() => x.BackColor == XObject.COLOR_DEFAULT && value.Equals(x.Parameter)), type.Name + " read back " + x.Parameter);
            });
        }

        /// <summary>
        /// Each row names a private handler taking two parameters, plus the register and value it
        /// must write. ViewA2300EventMeasurementClear appears twice, once per clear command.
        /// </summary>
        public static TheoryData<Type, string, int, int> Controls => new TheoryData<Type, string, int, int>
        {
            { typeof(ViewA2300DIDOControl), "ApplyManySetDOControlOn", 42001, 1 },
            { typeof(ViewA2300SystemResetControl), "ApplyManySystemReset", 42032, 0x5A5A },
            { typeof(ViewA2300EventDisplayClear), "ApplyManyClearEventDisplay", 42041, 1 },
            { typeof(ViewA2300EventMeasurementClear), "ApplyManyClearEventDataMeas", 42042, 1 },
            { typeof(ViewA2300EventMeasurementClear), "ApplyManyClearEventDataSystem", 42043, 1 },
        };

        /// <summary>
        /// One control button (after its warning and password): the command reaches the device.
        /// </summary>
        [Theory, MemberData(nameof(Controls))]
        public void ControlCommandReachesTheDevice(Type type, string method, int register, int expected)
        {
            UiThread.Run(() =>
            {
                // Set before the view is opened, so the value is already in the device when the
                // handler runs.
                _dev.Registers[42031] = 0x5A5A;
                var view = Open(type, false);
                // Single throws if no handler or more than one two-parameter handler has that
                // name. The sender is a fresh UserButton and the event args are null.
                type.GetMethods(Any).Single(f => f.Name == method && f.GetParameters().Length == 2).Invoke(view, new object[] { new UserButton(), null });
                Assert.True(WaitFor(() => _dev.Registers[register] == expected), type.Name + " register " + _dev.Registers[register]);
            });
        }

        [Fact]
        public void SystemInformationIsRead()
        {
            UiThread.Run(() =>
            {
                // Raw register words. 0x4142 must make VendorName start with "AB" (high byte
                // first). 0x0012 in 42124 must give the first two MAC bytes 0 and 0x12, with the
                // other four bytes zero.
                _dev.Registers[42101] = 2300;
                _dev.Registers[42104] = 0x4142;
                _dev.Registers[42124] = 0x0012;
                var view = Open<ViewA2300SystemInfo>();
                Assert.Equal((ushort)2300, Watch(view, "ProductID").Parameter);
                Assert.StartsWith("AB", (string)Watch(view, "VendorName").Parameter);
                Assert.Equal(new byte[] { 0, 0x12, 0, 0, 0, 0 }, Watch(view, "EthernetMacAddress").Parameter);
            });
        }

        /// <summary>
        /// ETC writes only to the devices listed by address, as the grid lists them (the port is the settings' one).
        /// </summary>
        [Fact]
        public void EtcWritesTheTimezoneOffset()
        {
            UiThread.Run(() =>
            {
                // AddressPair.PortNumber is static and shared by all tests; the finally puts 502
                // back even when an assert fails.
                AddressPair.PortNumber = _dev.Port;
                try
                {
                    // A bare host with no port, as the ETC grid lists devices, so the connection
                    // uses AddressPair.PortNumber.
                    _address = "127.0.0.1";
                    var view = Open<ViewA2300GeneralConfigV3>();
                    SetAndApply(view, "TimezoneOffset", (short)540);
                    Assert.True(WaitFor(() => _dev.Registers[41420] == 540 && _dev.Registers[41401] == 1));
                }
                finally { AddressPair.PortNumber = 502; }
            });
        }

        /// <summary>
        /// ETC leaves the device's user area alone when only the offset was edited.
        /// </summary>
        [Fact]
        public void EtcLeavesAnUneditedUserArea()
        {
            UiThread.Run(() =>
            {
                AddressPair.PortNumber = _dev.Port;
                try
                {
                    _address = "127.0.0.1";
                    // The user area reads 0x4100 when the view refreshes, and then the device
                    // changes it to 0x4200. If Apply wrote the view's copy back, 41402 would hold
                    // 0x4100 again, so 0x4200 afterwards shows the area was left alone.
                    _dev.Registers[41402] = 0x4100;
                    var view = Open<ViewA2300GeneralConfigV3>();
                    _dev.Registers[41402] = 0x4200;
                    SetAndApply(view, "TimezoneOffset", (short)540);
                    Assert.True(WaitFor(() => _dev.Registers[41420] == 540 && _dev.Registers[41401] == 1));
                    Assert.Equal(0x4200, _dev.Registers[41402]);
                }
                finally { AddressPair.PortNumber = 502; }
            });
        }

        /// <summary>
        /// An on-time longer than the period is refused: it is held at the period and the device gets the period.
        /// </summary>
        [Fact]
        public void DidoOnTimeIsHeldAtThePeriod()
        {
            UiThread.Run(() =>
            {
                // Period 200 is on the device. Setting on-time 500 must end with 200 in register
                // 933.
                _dev.Registers[934] = 200;
                var view = Open<ViewA2300DIDOConfig>();
                SetAndApply(view, "OnTime", (ushort)500);
                Assert.True(WaitFor(() => _dev.Registers[933] == 200), "on-time " + _dev.Registers[933]);
            });
        }

        /// <summary>
        /// Data Backup: the setups chosen are saved from one device to a file and restored into a second device.
        /// </summary>
        [Fact]
        public void BackupIsSavedAndRestoredIntoASecondDevice()
        {
            UiThread.Run(() =>
            {
                // GetTempFileName creates an empty file; it is deleted before saving so the file
                // exists only once the backup has written it.
                string path = System.IO.Path.GetTempFileName();
                var second = new ModbusServer(IPAddress.Loopback, 0);
                second.Start();
                try
                {
                    _dev.Registers[855] = 600;
                    _dev.Registers[1484] = 17;
                    _dev.Registers[42083] = 120;
                    var view = Open<ViewA2300DataBackup2>();
                    System.IO.File.Delete(path);
                    // The flags pick exactly the Ntp, Serial and UI setups, whose registers 855,
                    // 1484 and 42083 were given values above.
                    typeof(ViewA2300DataBackup2).GetMethod("SaveBackupData", Any).Invoke(view,
                        new object[] { A2300SetupType.Ntp | A2300SetupType.Serial | A2300SetupType.UI, path });
                    DataA2300BackupCollection backup = null;
                    Assert.True(WaitFor(() => Status(view).StartsWith("Backup") && XmlSerializer<DataA2300BackupCollection>.TryLoadData(path, out backup)));

                    // The second server is reachable only through its own port, so the restore
                    // view opens against it.
                    _address = "127.0.0.1:" + second.Port;
                    var target = Open<ViewA2300DataBackup2>();
                    typeof(ViewA2300DataBackup2).GetMethod("RestoreBackupData", Any).Invoke(target, new object[] { backup.Data });
                    Assert.True(WaitFor(() => Status(target).StartsWith("Restore")));
                    Assert.Equal(600, second.Registers[855]);
                    Assert.Equal(17, second.Registers[1484]);
                    Assert.Equal(120, second.Registers[42083]);
                    Assert.Equal(0, second.Registers[861]);
                }
                finally
                {
                    second.Stop();
                    System.IO.File.Delete(path);
                }
            });
        }

        /// <summary>
        /// Data Backup: a backup file that cannot be written is told in the status line and a message.
        /// </summary>
        [Fact]
        public void BackupThatCannotBeSavedIsReported()
        {
            UiThread.Run(() =>
            {
                // A path inside a GUID-named folder that is never created, so writing the backup
                // fails.
                string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N"), "backup.xml");
                // The WinForms timer ticks on the UI thread during the wait. It finds the message
                // box shown for the failure and presses OK through its private OkClick, so the box
                // is closed and the test can go on.
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                bool told = false;
                timer.Tick += (s, e) =>
                {
                    var box = Application.OpenForms.OfType<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    // Ticks before the box appears do nothing, and the timer keeps polling every
                    // 100 ms.
                    if (box == null) return;
                    told = true;
                    box.GetType().GetMethod("OkClick", Any).Invoke(box, new object[] { null, EventArgs.Empty });
                };
                try
                {
                    _dev.Registers[855] = 600;
                    var view = Open<ViewA2300DataBackup2>();
                    timer.Start();
                    typeof(ViewA2300DataBackup2).GetMethod("SaveBackupData", Any).Invoke(view, new object[] { A2300SetupType.Ntp, path });
                    Assert.True(WaitFor(() => Status(view).StartsWith("Backup")));
                    // The status line must both begin with "Backup" and end with "Save failed".
                    Assert.EndsWith("Save failed", Status(view));
                    Assert.True(told);
                }
                finally { timer.Dispose(); }
            });
        }

        /// <summary>
        /// Event setup: a start ratio typed into the view is taken, one above 999.0 % is held at 999.0 %, and text that is
        /// no number is refused (the value stays).
        /// </summary>
        [Fact]
        public void EventStartRatioOutOfRangeIsRefused()
        {
            UiThread.Run(() =>
            {
                var view = Open<ViewA2300EventConfig>();
                // The view sits on a shown form so the text box's binding works as in the running
                // program. WriteValue pushes the box text into the bound XObject.
                var form = new Form();
                form.Controls.Add(view);
                form.Show();
                var box = (Control)Field(view, "userTextBoxSplit2");
                var x = Watch(view, "InstantaneousOverStartRatio");
                // The value is kept in tenths of a percent. "80.5" gives 805. "1000.0" would give
                // 10000 but is held at 9990, that is 999.0 %. "abc" leaves 9990 unchanged.
                box.Text = "80.5";
                box.DataBindings["Text"].WriteValue();
                Assert.Equal((ushort)805, x.Parameter);
                box.Text = "1000.0";
                box.DataBindings["Text"].WriteValue();
                Assert.Equal((ushort)9990, x.Parameter);
                box.Text = "abc";
                box.DataBindings["Text"].WriteValue();
                Assert.Equal((ushort)9990, x.Parameter);
                // Disposing the form disposes the view with it.
                form.Dispose();
            });
        }
    }
}
