using System;
using System.Collections.Generic;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using A2300DeviceStandIn;
using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.View;
using A2300SetupManager.View.A2300Wide;
using Xunit;

namespace A2300SetupManager.Tests
{
    /// <summary>
    /// Module setups as the main window runs them (AssignMany, RefreshMany, ApplyMany) on the stand-in
    /// reporting module ID 5 on port A: the 3P/1P mode and the module states of Module Setup.
    /// </summary>
    [Collection("Transport")]
    public class ModuleStateTests : IDisposable
    {
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        readonly ModbusServer _dev = new ModbusServer(IPAddress.Loopback, 0);
        Form _form;

        public ModuleStateTests()
        {
            _dev.Start();
            ManagerTcpClient.PortNumber = _dev.Port;
            UiThread.Run(() => _form = new Form());
        }

        public void Dispose()
        {
            UiThread.Run(() => _form.Dispose());
            _dev.Stop();
            ManagerTcpClient.PortNumber = 502;
        }

        static object Field(object o, string name) => o.GetType().GetField(name, Any).GetValue(o);

        static bool Done(Control view, string job) => ((Control)Field(view, "usBottom")).Text?.StartsWith(job) == true;

        /// <summary>Module 5 of the type in the state block at 971, managed as the given product.</summary>
        Control Open(Type type, ushort unitType, ManagedSubunitType managed)
        {
            _dev.Registers[972] = 1;
            _dev.Registers[974] = 5;
            _dev.Registers[1014] = unitType;
            _dev.Registers[40062 + 5] = (ushort)managed;
            var view = (Control)Activator.CreateInstance(type);
            _form.Controls.Add(view);
            ((IPollable)view).AssignMany("127.0.0.1", new List<string> { "127.0.0.1" });
            ((IPollable)view).RefreshMany();
            Assert.True(UiThread.WaitFor(() => Done(view, "Refresh | #1"), 20000));
            return view;
        }

        [Fact]
        public void ModeOf3P1PIsWrittenAndReadBackWithItsPhase()
        {
            UiThread.Run(() =>
            {
                var view = Open(typeof(ViewA2300CT3P1PSetupVer2), 500, ManagedSubunitType.CT3P);
                Func<ConfigCTInterimVer2> row = () => ((IList<ConfigCTInterimVer2>)Field(view, "_configs"))[0];
                var edited = row();
                edited.Mode = ModeCT3P._2Load;
                edited.Phase1 = PhaseCT3P.B;
                ((IPollable)view).ApplyMany();
                Assert.True(UiThread.WaitFor(() => Done(view, "Apply | #2"), 20000));
                // CT block of ID 5 at 51 + 16 * 5: ModeAndPhase low word (phase) at 10, high word (mode) at 13.
                Assert.Equal(new ushort[] { 1, 1 }, new[] { _dev.Registers[131 + 10], _dev.Registers[131 + 13] });
                // The view reads the setups back after an apply.
                Assert.True(UiThread.WaitFor(() => row() != edited, 20000));
                Assert.Equal(ModeCT3P._2Load, row().Mode);
            });
        }

        [Fact]
        public void ModuleSetupShowsTheStatesTheDeviceReports()
        {
            UiThread.Run(() =>
            {
                var view = Open(typeof(ViewA2300SubunitConfig), 5002, ManagedSubunitType.IDC);
                var cells = ((DataGridView)Field(view, "dvSource")).Rows[0].Cells;
                Assert.Equal(new object[] { "Identified", "Managed", "Changed" }, new[] { cells[4].Value, cells[5].Value, cells[6].Value });
            });
        }
    }
}
