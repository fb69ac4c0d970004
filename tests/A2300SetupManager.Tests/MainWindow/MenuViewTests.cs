/*
 * Runs menu views against an in-process Modbus server. WithViewOnDevice starts the server, points
 * the port setting at it and opens the main window with 127.0.0.1. It then raises the level to
 * Developer, waits for Connected, selects the row, and checks the menu toggle so the view appears
 * in its panel. Tests follow progress through the status text "Refresh | #n" and seed or check the
 * server's registers directly. The finally block restores level Zero, stops the server and resets
 * port 502 even when a test fails.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.UserMenu;
using A2300SetupManager.Util;
using A2300SetupManager.View;
using A2300SetupManager.View.A2300Basic;
using Com.Lorrotix.A2300.Presentation.Controls;
using Xunit;

namespace A2300SetupManager.Tests
{
    public partial class MainWindowTests
    {
        /// <summary>
        /// Opens the main window at the given level with 127.0.0.1 (the stand-in) typed and checked,
        /// then the menu entry's view, and runs the test on it.
        /// </summary>
        static void WithViewOnDevice<T>(MenuType type, Action<T, A2300DeviceStandIn.ModbusServer> test) where T : Control
        {
            var dev = new A2300DeviceStandIn.ModbusServer(IPAddress.Loopback, 0);
            dev.Start();
            Settings.Data.PortNumber = dev.Port;
            var setLevel = typeof(UserAuthority).GetMethod("SetLevel", Any);
            try
            {
                OnUiThread(() =>
                {
                    var form = OpenMain("127.0.0.1");
                    setLevel.Invoke(null, new object[] { AuthorityLevel.Developer });
                    Call(form, "InitializeAuthority");
                    // The row must be Connected before it is selected; otherwise the view would
                    // open with no device.
                    Assert.True(WaitFor(() => Equals(StateOf(form, "127.0.0.1"), FormManager3.CheckerConnState.Connected)));
                    // A left click on row 0, cell 0 selects the device, which the header then
                    // reports as "(1/1)".
                    Call(form, "dvIPAddress_CellMouseClick", Grid(form), new DataGridViewCellMouseEventArgs(0, 0, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)));
                    Assert.True(WaitFor(() => ((UserShape)Get(form, "usAddr")).Text == "IP address list (1/1)"));

                    var toggle = ((FlowLayoutPanel)Get(form, "flpMenu")).Controls.OfType<UserMenuToggle>().Single(f => ((MenuConfig)f.Tag).Menu == type);
                    toggle.Checked = true;
                    // Views whose menu has FixedHeight are placed in the narrow panel, and all
                    // others in the wide one.
                    var panel = (FlowLayoutPanel)Get(form, ((MenuConfig)toggle.Tag).Options.HasFlag(OptionType.FixedHeight) ? "flpViewNarrow" : "flpViewWide");
                    test(panel.Controls.OfType<T>().Single(), dev);
                    Dispose(form);
                });
            }
            finally
            {
                setLevel.Invoke(null, new object[] { AuthorityLevel.Zero });
                dev.Stop();
                Settings.Data.PortNumber = 502;
            }
        }

        static string Status(Control view) => ((UserShape)Get(view, "usBottom")).Text;

        [Fact]
        public void DeveloperModeWritesTheDemoMode()
        {
            WithViewOnDevice<ViewA2300DevMode>(MenuType.DevMode, (view, dev) =>
            {
                // The combo is read only after the first refresh has filled it.
                Assert.True(WaitFor(() => Status(view).StartsWith("Refresh | #1")));
                var combo = (ComboBox)Get(view, "cbDemoMode");
                Assert.Equal(DemoModeA2300Type.Off, combo.SelectedItem);
                combo.SelectedItem = DemoModeA2300Type.Balance;
                view.ApplyMany();
                // After ApplyMany the counter is expected two steps past the first refresh, at #3.
                Assert.True(WaitFor(() => Status(view).StartsWith("Refresh | #3")));
                Assert.Equal(DemoModeA2300Type.Balance, combo.SelectedItem);
                // A separate client reads the mode back from the server, which proves the value
                // reached the device and not only the combo.
                var device = new A2300Device("127.0.0.1", dev.Port);
                device.Open(2000);
                Assert.Equal(DemoModeA2300Type.Balance, device.GetMeasurementControl().DemoMode);
                device.Close();
            });
        }

        [Fact]
        public void HarmonicsRecorderWritesOneLineADeviceAndPhase()
        {
            string path = Path.GetTempFileName();
            // The temp file is deleted so File.Exists turns true only once recording creates it.
            File.Delete(path);
            WithViewOnDevice<ViewA2300HarmonicRecorder>(MenuType.HarmonicsRecord, (view, dev) =>
            {
                view.StartRecording(path);
                Assert.True(WaitFor(() => File.Exists(path) && File.ReadAllLines(path).Length >= 3));
                view.StopRecording();
                var phases = File.ReadAllLines(path).Take(3).Select(f => f.Split(',')).ToList();
                Assert.All(phases, f => Assert.Equal("127.0.0.1", f[1]));
                // Column 1 holds the device address and column 2 the phase, one line each for A, B
                // and C.
                Assert.Equal(new[] { "A", "B", "C" }, phases.Select(f => f[2]));
                Assert.Equal("0", phases[0][3]);
            });
            File.Delete(path);
        }

        // A2300RegisterMap.ManagedSubunits + 1 (type of unit ID n at n), BackupDataSelect (unit ID, apply, counters).
        const int Managed = 40062, Backup = 40701;

        [Theory]
        [InlineData(MenuType.CTBackup, 600, "KWh_Received")]
        [InlineData(MenuType.DCMBackup, 5006, "WhReceived")]
        public void EnergyLevelReadsEditsAndWritesTheCounters(MenuType type, int unitType, string column)
        {
            WithViewOnDevice<ViewMenuBase>(type, (view, dev) =>
            {
                // The window refreshes a new view itself when auto refresh is on; the test's own refreshes count on from there.
                int count = ((CheckBox)Get(view.FindForm(), "cbAutoRefresh")).Checked ? 1 : 0;
                // When auto refresh is on, the window's own first refresh must finish before the
                // test counts its own.
                Assert.True(WaitFor(() => count == 0 || Status(view).StartsWith("Refresh | #1")));
                // Module ID 5 on port A (state block at 971), managed as its product, counter 0x0001_0002 in the backup window.
                dev.Registers[972] = 1;
                dev.Registers[974] = 5;
                dev.Registers[1014] = (ushort)unitType;
                // Every managed slot is set to 0xFFFF and only ID 5 is given a type, so the grid
                // is expected to hold one row.
                for (int id = 0; id < 40; id++) dev.Registers[Managed + id] = 0xFFFF;
                dev.Registers[Managed + 5] = (ushort)SubunitTypeTranslater.GetProductType((ushort)unitType);
                // The counter spans two words, high word first: 1 * 65536 + 2 = 65538.
                dev.Registers[Backup + 2] = 1;
                dev.Registers[Backup + 3] = 2;
                view.RefreshMany();
                var grid = (DataGridView)Get(view, "dvLevels");
                // The test's refresh is one step past the baseline count.
                Assert.True(WaitFor(() => Status(view).StartsWith("Refresh | #" + (count + 1))));
                Assert.Equal(1, grid.Rows.Count);
                Func<DataGridViewCell> cell = () => grid.Rows[0].Cells[grid.Columns.Cast<DataGridViewColumn>().Single(f => f.DataPropertyName == column).Index];
                Assert.Equal(65538u, cell().Value);
                cell().Value = 70000u;
                view.ApplyMany();
                // ApplyMany moves the counter two more steps, so the wait is for count + 3.
                Assert.True(WaitFor(() => Status(view).StartsWith("Refresh | #" + (count + 3))));
                // 70000 = 1 * 65536 + 4464, so the window holds unit ID 5, apply flag 1, high word
                // 1 and low word 4464.
                Assert.Equal(new ushort[] { 5, 1, 1, 4464 }, dev.Registers.Skip(Backup).Take(4));
                Assert.Equal(70000u, cell().Value);
            });
        }
    }
}
