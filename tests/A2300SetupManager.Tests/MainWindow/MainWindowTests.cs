/*
 * Holds reflection helpers shared by the MainWindowTests partial class and tests of FormManager3's
 * address grid, settings persistence, sorting, range dialog, connection states, menu authority and
 * password dialog. Private fields and handlers are reached by name with the Any flags. UI work
 * runs through UiThread.Run, and waits poll through UiThread.WaitFor. OpenMain clears the stored
 * address lists, shows the window, waits for the menu, and then enters each address as a finished
 * edit of column 2. Each window-opening test ends with Dispose, which detaches the static event
 * and stops the polling.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using A2300SetupManager.UserMenu;
using A2300SetupManager.Util;
using Com.Lorrotix.A2300.Presentation.Controls;
using Xunit;

namespace A2300SetupManager.Tests
{
    public partial class MainWindowTests
    {
        /// <summary>
        /// Covers instance and static members, both public and non-public.
        /// </summary>
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;

        /// <summary>
        /// Private fields declared only on a base type are not found by GetField, so the lookup
        /// assumes the field is on the runtime type.
        /// </summary>
        static object Get(object o, string name) => o.GetType().GetField(name, Any).GetValue(o);
        /// <summary>
        /// Picks the first method with this name and parameter count; overloads with the same count
        /// are not told apart by argument types.
        /// </summary>
        static object Call(object o, string name, params object[] args) =>
            o.GetType().GetMethods(Any).First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(o, args);

        static bool WaitFor(Func<bool> condition, int ms = 10000) => UiThread.WaitFor(condition, ms);

        static void OnUiThread(Action body) => UiThread.Run(body);

        static FormManager3 OpenMain(params string[] addresses)
        {
            // Both address lists are cleared so the window starts with no saved addresses.
            Settings.Data.IPAddressList = new List<uint>();
            Settings.Data.IPAddressListAlter = new List<byte[]>();
            var form = new FormManager3();
            form.Show();
            var menu = (FlowLayoutPanel)Get(form, "flpMenu");
            // Addresses are typed only after the menu panel has been filled.
            Assert.True(WaitFor(() => menu.Controls.Count > 0));
            foreach (string address in addresses) Type(form, address);
            return form;
        }

        /// <summary>
        /// The window stays subscribed to ManagerTcpClient's static event; a test's window lets go of it and stops
        /// the polling, as closing the window does.
        /// </summary>
        static void Dispose(FormManager3 form)
        {
            // A delegate with the same target and method equals the one the form subscribed, so
            // the static event can remove it through a null target.
            typeof(A2300SetupManager.Modbus.ManagerTcpClient).GetEvent("ReportedConnectionState")
                .RemoveEventHandler(null, Delegate.CreateDelegate(typeof(EventHandler), form, "ManagerTcpClient_ReportedConnectionState"));
            A2300SetupManager.Modbus.ManagerTcpClient.Stop();
            form.Dispose();
        }

        static DataGridView Grid(FormManager3 form) => (DataGridView)Get(form, "dvIPAddress");

        static void Type(FormManager3 form, string text)
        {
            DataGridView dv = Grid(form);
            // Adds a row with the check box unset, an empty column 1 and the address, then runs
            // the end-edit handler as if the user had finished editing column 2.
            int row = dv.Rows.Add(false, "", text);
            Call(form, "dvIPAddress_CellEndEdit", dv, new DataGridViewCellEventArgs(2, row));
        }

        static string[] Addresses(FormManager3 form) =>
            Grid(form).Rows.Cast<DataGridViewRow>().Where(f => !f.IsNewRow).Select(f => f.Cells[2].Value as string).ToArray();

        static string ErrorOf(FormManager3 form, string address) =>
            Grid(form).Rows.Cast<DataGridViewRow>().First(f => (f.Cells[2].Value as string) == address).Cells[2].ErrorText ?? "";

        /// <summary>
        /// A row's connection state is kept in the Tag of cell 0.
        /// </summary>
        static object StateOf(FormManager3 form, string address) =>
            Grid(form).Rows.Cast<DataGridViewRow>().First(f => (f.Cells[2].Value as string) == address).Cells[0].Tag;

        [Fact]
        public void SettingsAreSavedOnCloseAndReadAtTheNextStart()
        {
            // With no stored file, loading gives the defaults, including port 502.
            Settings.RemoveSettings();
            Settings.LoadSettings();
            Assert.Equal(502, Settings.Data.PortNumber);
            OnUiThread(() =>
            {
                // UseSaveAlways lets Close save without showing the question.
                Settings.Data.UseSaveAlways = true;
                var form = OpenMain("192.168.0.7");
                ((CheckBox)Get(form, "cbAutoRefresh")).Checked = false;
                form.Close();
                Dispose(form);
            });
            Settings.LoadSettings();
            Assert.False(Settings.Data.AutoRefresh);
            // The stored entry begins with the four address octets and may carry more bytes after
            // them.
            Assert.Equal(new byte[] { 192, 168, 0, 7 }, Settings.Data.IPAddressListAlter.Single().Take(4));
            OnUiThread(() =>
            {
                // A fresh window must rebuild its grid from the saved list.
                var form = new FormManager3();
                form.Show();
                Assert.True(WaitFor(() => Addresses(form).Contains("192.168.0.7")));
                Dispose(form);
            });
            Settings.RemoveSettings();
        }

        [Fact]
        public void InvalidAndDuplicateAddressesAreFlagged()
        {
            OnUiThread(() =>
            {
                var form = OpenMain("10.0.0.1", "10.0.0.300", "10.0.0.1");
                DataGridView dv = Grid(form);
                Assert.Equal("", dv.Rows[0].Cells[2].ErrorText ?? "");
                Assert.Equal("Invalid IP address format", dv.Rows[1].Cells[2].ErrorText);
                Assert.Equal("Duplicate IP address", dv.Rows[2].Cells[2].ErrorText);
                Dispose(form);
            });
        }

        [Fact]
        public void SortOrdersByAddress()
        {
            OnUiThread(() =>
            {
                var form = OpenMain("10.0.0.2", "bad", "10.0.0.10", "10.0.0.1");
                Call(form, "tsmiAddrAsc_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "bad", "10.0.0.1", "10.0.0.2", "10.0.0.10" }, Addresses(form));
                Call(form, "tsmiAddrDesc_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "bad", "10.0.0.10", "10.0.0.2", "10.0.0.1" }, Addresses(form));
                Dispose(form);
            });
        }

        [Fact]
        public void ListLoadedFromFileAndSavedBack()
        {
            string input = Path.GetTempFileName(), output = Path.GetTempFileName();
            // Spaces around an address are trimmed and the invalid line is dropped.
            File.WriteAllLines(input, new[] { "10.0.0.5", " 10.0.0.6 ", "not an address" });
            OnUiThread(() =>
            {
                var form = OpenMain("10.0.0.1");
                Call(form, "LoadFile", input, true);
                Assert.Equal(new[] { "10.0.0.1", "10.0.0.5", "10.0.0.6" }, Addresses(form));
                Call(form, "LoadFile", input, false);
                Call(form, "SaveFile", output);
                Dispose(form);
            });
            Assert.Equal(new[] { "10.0.0.5", "10.0.0.6" }, File.ReadAllLines(output));
            File.Delete(input);
            File.Delete(output);
        }

        [Fact]
        public void RangeDialogFillsTheGrid()
        {
            OnUiThread(() =>
            {
                // Append false makes the range replace the typed 10.0.0.1.
                Settings.Data.Append = false;
                Settings.Data.Range = new List<byte> { 10, 1, 2, 254, 252 };
                var form = OpenMain("10.0.0.1");
                // tsmiRange_Click does not return until the dialog closes, so a UI timer polling
                // every 100 ms confirms the dialog from inside its loop.
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    var dialog = Application.OpenForms.OfType<FormRangeInput>().FirstOrDefault();
                    if (dialog == null) return;
                    timer.Stop();
                    Call(dialog, "btnYes_Click", null, EventArgs.Empty);
                };
                timer.Start();
                Call(form, "tsmiRange_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "10.1.2.252", "10.1.2.253", "10.1.2.254" }, Addresses(form));
                Dispose(form);
            });
        }

        [Fact]
        public void DeviceStateShownConnectedAndDisconnected()
        {
            var dev = new A2300DeviceStandIn.ModbusServer(IPAddress.Loopback, 0);
            dev.Start();
            try
            {
                // The window polls the port in the settings, so it must point at this server.
                Settings.Data.PortNumber = dev.Port;
                OnUiThread(() =>
                {
                    var form = OpenMain("127.0.0.2", "127.0.0.1", "x");
                    Assert.True(WaitFor(() => Equals(StateOf(form, "127.0.0.1"), FormManager3.CheckerConnState.Connected)));
                    Assert.True(WaitFor(() => Equals(StateOf(form, "127.0.0.2"), FormManager3.CheckerConnState.Disconnected)));
                    Call(form, "tsmiStateAsc_Click", null, EventArgs.Empty);
                    // Ascending puts Connected before Disconnected and the invalid row last;
                    // descending reverses the whole order.
                    Assert.Equal(new[] { "127.0.0.1", "127.0.0.2", "x" }, Addresses(form));
                    Call(form, "tsmiStateDesc_Click", null, EventArgs.Empty);
                    Assert.Equal(new[] { "x", "127.0.0.2", "127.0.0.1" }, Addresses(form));
                    dev.Stop();
                    // After the server stops, the row must fall to Disconnected within 20000 ms.
                    Assert.True(WaitFor(() => Equals(StateOf(form, "127.0.0.1"), FormManager3.CheckerConnState.Disconnected), 20000));
                    Dispose(form);
                });
            }
            finally
            {
                dev.Stop();
                // The default port is restored even if an assertion fails.
                Settings.Data.PortNumber = 502;
            }
        }

        [Fact]
        public void MenuHidesEntriesBelowTheirLevel()
        {
            var setLevel = typeof(UserAuthority).GetMethod("SetLevel", Any);
            OnUiThread(() =>
            {
                var form = OpenMain();
                var menu = (FlowLayoutPanel)Get(form, "flpMenu");
                Func<MenuType, bool> shown = type => menu.Controls.OfType<UserMenuToggle>().Single(f => ((MenuConfig)f.Tag).Menu == type).Visible;
                var expected = new Dictionary<AuthorityLevel, bool[]>
                {
                    // DataBackup (Administrator+), SubunitControl (Distributor+), DevMode (Developer), MeasuredData (everyone)
                    { AuthorityLevel.Zero, new[] { false, false, false, true } },
                    { AuthorityLevel.Administrator, new[] { true, false, false, true } },
                    { AuthorityLevel.Distributor, new[] { true, true, false, true } },
                    { AuthorityLevel.Developer, new[] { true, true, true, true } },
                };
                foreach (var level in expected)
                {
                    // The level is set through a non-public static method, and InitializeAuthority
                    // then reapplies each toggle's visibility.
                    setLevel.Invoke(null, new object[] { level.Key });
                    Call(form, "InitializeAuthority");
                    Assert.Equal(level.Value, new[] { MenuType.DataBackup, MenuType.SubunitControl, MenuType.DevMode, MenuType.MeasuredData }.Select(shown).ToArray());
                }
                // The level is static, so it is reset to Zero for the other tests.
                setLevel.Invoke(null, new object[] { AuthorityLevel.Zero });
                Dispose(form);
            });
        }

        [Fact]
        public void PasswordDialogRefusesAWrongEntryAndCancelCancels()
        {
            OnUiThread(() =>
            {
                var dialog = new FormPassword();
                dialog.Show();
                ((TextBox)Get(dialog, "tbPassword")).Text = "wrong";
                ((Button)Get(dialog, "btnOK")).PerformClick();
                // A wrong password leaves DialogResult at None, so the dialog stays open and sets
                // no role flag.
                Assert.Equal(DialogResult.None, dialog.DialogResult);
                Assert.False(dialog.IsOper || dialog.IsDistrib || dialog.IsAdmin);
                ((Button)Get(dialog, "btnCancel")).PerformClick();
                Assert.Equal(DialogResult.Cancel, dialog.DialogResult);
                dialog.Dispose();
            });
        }
    }
}
