using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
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
        /// <summary>An open view as the panels hold it, noting what the window hands it.</summary>
        class Probe : Control, IPollable
        {
            /// <summary>
            /// The address last passed as the single (selected) address.
            /// </summary>
            public string Single;
            /// <summary>
            /// A copy of the last address list, which the window fills from the checked rows.
            /// </summary>
            public List<string> Checked = new List<string>();
            /// <summary>
            /// Counts RefreshMany calls, so tests can tell assigning apart from refreshing.
            /// </summary>
            public int Refreshes;
            public bool IsUserDisposable { get; set; }
            public bool AssignMany(string singleAddress, List<string> addressList)
            {
                // SequenceEqual compares in order, so the same addresses in a different order
                // still count as a change.
                bool changed = Single != singleAddress || !Checked.SequenceEqual(addressList);
                Single = singleAddress;
                // Copied so that later edits to the window's list don't change what the probe
                // recorded.
                Checked = new List<string>(addressList);
                return changed;
            }
            /// <summary>
            /// Applying is not recorded, because the tests only follow assignments and refreshes.
            /// </summary>
            public void ApplyMany(List<string> ipAddrApply = null) { }
            public void RefreshMany() { Refreshes++; }
        }

        /// <summary>
        /// Looked up once by name and invoked with a null target by Level, so SetLevel is called as
        /// a static method.
        /// </summary>
        static readonly MethodInfo SetLevel = typeof(UserAuthority).GetMethod("SetLevel", Any);

        /// <summary>
        /// Sets the static authority level, then has the window re-run InitializeAuthority so that
        /// its controls follow the new level; the swatch and mode-button tests rely on this to see
        /// controls appear or change.
        /// </summary>
        static void Level(FormManager3 form, AuthorityLevel level)
        {
            SetLevel.Invoke(null, new object[] { level });
            Call(form, "InitializeAuthority");
        }

        /// <summary>Answers the next modal window that matches, from a timer, as the user would.</summary>
        static void AnswerWhenShown(Func<Form, bool> match, Action<Form> answer)
        {
            // A Forms timer ticks on the UI thread's message loop, so it still fires while a modal
            // dialog runs its own loop, and it checks every 100 ms.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // FirstOrDefault gives null while no open form matches yet; the timer then waits
                // for the next tick.
                var dialog = Application.OpenForms.OfType<Form>().FirstOrDefault(match);
                if (dialog == null) return;
                // Stopped before answering, so the answer runs once and a later dialog is never
                // answered by this timer.
                timer.Stop();
                answer(dialog);
            };
            timer.Start();
        }

        /// <summary>
        /// Finds the message box by its type name and calls the handler named by click, such as
        /// YesClick or NoClick, with a null sender.
        /// </summary>
        static void AnswerMessageBox(string click) =>
            AnswerWhenShown(f => f.GetType().Name == "MessageBoxForm", f => Call(f, click, null, EventArgs.Empty));

        /// <summary>
        /// Sends a left click on the given cell; row -1 is the header row, which the header check
        /// box and sorting tests click.
        /// </summary>
        static void Click(FormManager3 form, int column, int row) =>
            Call(form, "dvIPAddress_CellMouseClick", Grid(form), new DataGridViewCellMouseEventArgs(column, row, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)));

        /// <summary>
        /// The new-row placeholder is skipped, and Equals yields false for a null or non-boolean
        /// cell value.
        /// </summary>
        static bool[] CheckedRows(FormManager3 form) =>
            Grid(form).Rows.Cast<DataGridViewRow>().Where(f => !f.IsNewRow).Select(f => Equals(f.Cells[0].Value, true)).ToArray();

        /// <summary>
        /// Single throws if no toggle, or more than one, carries that menu type in its Tag.
        /// </summary>
        static UserMenuToggle Toggle(FormManager3 form, MenuType type) =>
            ((FlowLayoutPanel)Get(form, "flpMenu")).Controls.OfType<UserMenuToggle>().Single(f => ((MenuConfig)f.Tag).Menu == type);

        [Fact]
        public void DroppedTextFilesAddTheirAddresses()
        {
            // The second file ends in upper-case .TXT and its address is still added, so the
            // extension check ignores case.
            string first = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt"), second = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".TXT");
            File.WriteAllLines(first, new[] { "10.0.0.5", "10.0.0.1" });
            File.WriteAllLines(second, new[] { "10.0.0.5", "junk", " 10.0.0.6" });
            OnUiThread(() =>
            {
                var form = OpenMain("10.0.0.1");
                Func<string[], DragEventArgs> drag = files =>
                    new DragEventArgs(new DataObject(DataFormats.FileDrop, files), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
                // A drag that holds only a .csv file gets no effect, and dropping it adds no row.
                var other = drag(new[] { "/tmp/list.csv" });
                Call(form, "dvIPAddress_DragEnter", null, other);
                Assert.Equal(DragDropEffects.None, other.Effect);
                Call(form, "dvIPAddress_DragDrop", null, other);
                // A mixed drag is accepted once it holds a .txt file; the .csv in it is skipped.
                var text = drag(new[] { "/tmp/list.csv", first, second });
                Call(form, "dvIPAddress_DragEnter", null, text);
                Assert.Equal(DragDropEffects.All, text.Effect);
                Call(form, "dvIPAddress_DragDrop", null, text);
                Assert.Equal(new[] { "10.0.0.1", "10.0.0.5", "10.0.0.1", "10.0.0.6" }, Addresses(form));
                Assert.Equal("Duplicate IP address", Grid(form).Rows[2].Cells[2].ErrorText);
                Dispose(form);
            });
            File.Delete(first);
            File.Delete(second);
        }

        [Fact]
        public void HeaderCheckBoxChecksAndUnchecksEveryRow()
        {
            OnUiThread(() =>
            {
                var form = OpenMain("10.0.0.1", "10.0.0.2", "10.0.0.3");
                var title = (UserShape)Get(form, "usAddr");
                // Row 1 is checked first, so the header click starts from a mixed state and must
                // still check every row.
                Click(form, 0, 1);
                Click(form, 0, -1);
                Assert.Equal(new[] { true, true, true }, CheckedRows(form));
                // The title counts checked rows over all rows, for example 3/3 after the header
                // click.
                Assert.True(WaitFor(() => title.Text == "IP address list (3/3)"));
                Click(form, 0, -1);
                Assert.Equal(new[] { false, false, false }, CheckedRows(form));
                Assert.True(WaitFor(() => title.Text == "IP address list (0/3)"));
                Dispose(form);
            });
        }

        /// <summary>
        /// The stand-in answers on 127.0.0.5 only, so 127.0.0.1 and 127.0.0.9 are disconnected; the form gets the rows in that order.
        /// </summary>
        static void WithStates(Action<FormManager3> test)
        {
            var dev = new A2300DeviceStandIn.ModbusServer(IPAddress.Parse("127.0.0.5"), 0);
            dev.Start();
            // The window checks every address on Settings.Data.PortNumber, so it has to match the
            // server's port.
            Settings.Data.PortNumber = dev.Port;
            try
            {
                OnUiThread(() =>
                {
                    var form = OpenMain("127.0.0.1", "127.0.0.5", "127.0.0.9");
                    // Waits until all three states have settled, because the test's selections
                    // depend on them.
                    Assert.True(WaitFor(() => Equals(StateOf(form, "127.0.0.5"), FormManager3.CheckerConnState.Connected)
                        && Equals(StateOf(form, "127.0.0.1"), FormManager3.CheckerConnState.Disconnected)
                        && Equals(StateOf(form, "127.0.0.9"), FormManager3.CheckerConnState.Disconnected)));
                    test(form);
                    Dispose(form);
                });
            }
            finally
            {
                dev.Stop();
                // Restored to 502, the standard Modbus TCP port, so the next test's window uses
                // the default.
                Settings.Data.PortNumber = 502;
            }
        }

        [Fact]
        public void ConnectedAndDisconnectedRowsAreSelectedAndDeselected()
        {
            WithStates(form =>
            {
                // Rows run .1, .5, .9 with only .5 connected; selecting the disconnected rows adds
                // to the checks without clearing the connected one, and each deselect clears only
                // its own group.
                Call(form, "tsmiSelectAllConnected_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { false, true, false }, CheckedRows(form));
                Call(form, "tsmiSelectAllDisconnected_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { true, true, true }, CheckedRows(form));
                Call(form, "tsmiDeselectAllConnected_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { true, false, true }, CheckedRows(form));
                Call(form, "tsmiDeselectAllDisconnected_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { false, false, false }, CheckedRows(form));
            });
        }

        [Fact]
        public void AddressHeaderClickCyclesThroughTheFourOrders()
        {
            WithStates(form =>
            {
                var orders = new List<string[]>();
                for (int i = 0; i < 4; i++)
                {
                    Click(form, 2, -1);
                    orders.Add(Addresses(form));
                }
                // Traced with .5 as the only connected row: the first click sorts addresses
                // descending; the second puts the connected row ahead and the rest ascending; the
                // third reverses that; the fourth returns to ascending, which is the opening
                // order.
                Assert.Equal(new[] { "127.0.0.9", "127.0.0.5", "127.0.0.1" }, orders[0]);
                Assert.Equal(new[] { "127.0.0.5", "127.0.0.1", "127.0.0.9" }, orders[1]);
                Assert.Equal(new[] { "127.0.0.9", "127.0.0.1", "127.0.0.5" }, orders[2]);
                Assert.Equal(new[] { "127.0.0.1", "127.0.0.5", "127.0.0.9" }, orders[3]);
            });
        }

        [Fact]
        public void RefreshPassesTheCheckedAndSelectedAddressesToTheViews()
        {
            OnUiThread(() =>
            {
                var form = OpenMain("10.0.0.1", "10.0.0.2", "10.0.0.3");
                var auto = (CheckBox)Get(form, "cbAutoRefresh");
                // With auto refresh on, the window refreshes the views after handing them new
                // addresses.
                auto.Checked = true;
                var view = new Probe();
                ((FlowLayoutPanel)Get(form, "flpViewNarrow")).Controls.Add(view);
                Click(form, 0, 0);
                Click(form, 0, 2);
                Click(form, 1, 1);
                Assert.True(WaitFor(() => view.Single == "10.0.0.2" && view.Checked.SequenceEqual(new[] { "10.0.0.1", "10.0.0.3" })));
                // Only one refresh has reached the view by the time it holds both the selection
                // and the checked pair.
                Assert.Equal(1, view.Refreshes);

                // Without auto refresh the views only get the addresses; with nothing checked the selected one is the list.
                auto.Checked = false;
                Click(form, 0, 0);
                Click(form, 0, 2);
                Assert.True(WaitFor(() => view.Checked.SequenceEqual(new[] { "10.0.0.2" })));
                Assert.Equal(1, view.Refreshes);

                // Reset refreshes the views once more and disables its button until the refresh
                // ends.
                Call(form, "ubReset_Click", null, EventArgs.Empty);
                Assert.True(WaitFor(() => view.Refreshes == 2));
                Assert.False(((Control)Get(form, "ubReset")).Enabled);
                Assert.True(WaitFor(() => ((Control)Get(form, "ubReset")).Enabled));
                Dispose(form);
            });
        }

        [Fact]
        public void MenuEntryOpensItsViewInAPopupThatGetsTheAddresses()
        {
            OnUiThread(() =>
            {
                var form = OpenMain("10.0.0.1");
                ((CheckBox)Get(form, "cbAutoRefresh")).Checked = false;
                Level(form, AuthorityLevel.Administrator);
                var middle = new MouseEventArgs(MouseButtons.Middle, 1, 1, 1, 0);
                // At Administrator level a middle click on the MeasurementConfig entry opens no
                // popup, while the same click on MeasurementControl does.
                Call(Toggle(form, MenuType.MeasurementConfig), "OnMouseClick", middle);
                Assert.Null(MenuInitializer.PopupWindow);
                Call(Toggle(form, MenuType.MeasurementControl), "OnMouseClick", middle);
                FormPopup popup = MenuInitializer.PopupWindow;
                Assert.True(popup.Visible);
                var view = Assert.IsType<ViewA2300MeasurementControl>(popup.GetControl());
                Assert.Equal(Color.FromArgb(91, 155, 213), ((Control)Get(popup, "ubClose")).ForeColor);
                // Checking row 0 also passes its address to the popup's view, which keeps the list
                // in _lastIPAddress.
                Click(form, 0, 0);
                Assert.True(WaitFor(() => ((List<string>)Get(view, "_lastIPAddress")).SequenceEqual(new[] { "10.0.0.1" })));
                Call(popup, "ubClose_Click", null, EventArgs.Empty);
                Assert.True(popup.IsDisposed);
                // PopupWindow is a static slot, so it is cleared to leave the next test with no
                // popup.
                MenuInitializer.PopupWindow = null;
                Level(form, AuthorityLevel.Zero);
                Dispose(form);
            });
        }

        [Fact]
        public void PanelsCollapseAndShowAgain()
        {
            OnUiThread(() =>
            {
                var form = OpenMain();
                var addr = (SplitContainer)Get(form, "scAddr");
                var menu = (SplitContainer)Get(form, "scMenu");
                var showAddr = (Control)Get(form, "ubShowAddr");
                var showMenu = (Control)Get(form, "ubShowMenu");
                // Hiding collapses each panel and shows its own show button; each show click
                // restores only its own panel.
                Call(form, "ubHideAddr_Click", null, EventArgs.Empty);
                Call(form, "ubHideMenu_Click", null, EventArgs.Empty);
                Assert.True(addr.Panel1Collapsed && menu.Panel1Collapsed && showAddr.Visible && showMenu.Visible);
                Call(form, "ubShowAddr_Click", null, EventArgs.Empty);
                Assert.False(addr.Panel1Collapsed || showAddr.Visible);
                Assert.True(menu.Panel1Collapsed);
                Call(form, "ubShowMenu_Click", null, EventArgs.Empty);
                Assert.False(menu.Panel1Collapsed || showMenu.Visible);
                Dispose(form);
            });
        }

        [Fact]
        public void FavouritesDialogShowsAndHidesMenuEntries()
        {
            // MeasuredRms is for developers: the dialog doesn't list it at level Zero, so it stays hidden.
            Settings.Data.ViewListInvisible = new List<uint> { (uint)MenuType.MeasuredPeak, (uint)MenuType.MeasuredRms };
            try
            {
                OnUiThread(() =>
                {
                    var form = OpenMain();
                    Assert.False(Toggle(form, MenuType.MeasuredPeak).Visible);
                    // Armed before the click that opens the dialog, so the timer finds the dialog
                    // while it is open.
                    AnswerWhenShown(f => f is FormFavorite, dialog =>
                    {
                        var list = (CheckedListBox)Get(dialog, "clbMenu");
                        // Items are matched by their public Menu field through reflection, so the
                        // test does not name the item type.
                        Func<MenuType, int> index = type => list.Items.Cast<object>().ToList()
                            .FindIndex(f => (MenuType)f.GetType().GetField("Menu").GetValue(f) == type);
                        Assert.False(list.GetItemChecked(index(MenuType.MeasuredPeak)));
                        list.SetItemChecked(index(MenuType.MeasuredPeak), true);
                        list.SetItemChecked(index(MenuType.Harmonics), false);
                        ((Button)Get(dialog, "btnYes")).PerformClick();
                    });
                    Call(form, "ubFavoritesMenu_Click", null, EventArgs.Empty);
                    // Traced: MeasuredRms stays hidden because the dialog does not list it at
                    // level Zero, MeasuredPeak leaves the list once checked, and Harmonics is
                    // added once unchecked.
                    Assert.Equal(new[] { (uint)MenuType.MeasuredRms, (uint)MenuType.Harmonics }, Settings.Data.ViewListInvisible);
                    Assert.True(Toggle(form, MenuType.MeasuredPeak).Visible);
                    Assert.False(Toggle(form, MenuType.Harmonics).Visible);
                    Dispose(form);
                });
            }
            finally
            {
                // ViewListInvisible is shared, so it is emptied even if an assertion fails.
                Settings.Data.ViewListInvisible = new List<uint>();
            }
        }

        [Fact]
        public void ThemeSwatchesShowForDevelopersAndRecolourTheViews()
        {
            OnUiThread(() =>
            {
                var form = OpenMain();
                // This swatch is hidden below Developer level.
                var swatch = (UserShape)Get(form, "usColor5");
                Assert.False(swatch.Visible);
                Level(form, AuthorityLevel.Developer);
                Assert.True(swatch.Visible);
                // Checking the toggle opens the EventConfig view in the narrow panel.
                Toggle(form, MenuType.EventConfig).Checked = true;
                var view = ((FlowLayoutPanel)Get(form, "flpViewNarrow")).Controls.OfType<ViewA2300EventConfig>().Single();
                // A popup is opened too, so the test can check that the swatch recolours popups as
                // well as panel views.
                Call(Toggle(form, MenuType.MeasurementControl), "OnMouseClick", new MouseEventArgs(MouseButtons.Middle, 1, 1, 1, 0));
                // The swatch is passed as the sender, and its BackColor becomes the title and
                // close-button colour.
                Call(form, "usColorCommon_Click", swatch, EventArgs.Empty);
                Assert.Equal(swatch.BackColor, ((Control)Get(view, "usTitle1")).ForeColor);
                Assert.Equal(swatch.BackColor, ((Control)Get(MenuInitializer.PopupWindow, "ubClose")).ForeColor);
                MenuInitializer.PopupWindow.Dispose();
                MenuInitializer.PopupWindow = null;
                Level(form, AuthorityLevel.Zero);
                Assert.False(swatch.Visible);
                Dispose(form);
            });
        }

        [Fact]
        public void ModeButtonLeavesAModeOnlyWhenConfirmed()
        {
            OnUiThread(() =>
            {
                var form = OpenMain();
                var button = (UserButton)Get(form, "ubExitMode");
                Level(form, AuthorityLevel.Distributor);
                // Each answer is armed before the click: No keeps Distributor level, and Yes drops
                // to Zero and renames the button.
                AnswerMessageBox("NoClick");
                Call(form, "ubExitMode_Click", null, EventArgs.Empty);
                Assert.Equal(AuthorityLevel.Distributor, UserAuthority.Level);
                AnswerMessageBox("YesClick");
                Call(form, "ubExitMode_Click", null, EventArgs.Empty);
                Assert.Equal(AuthorityLevel.Zero, UserAuthority.Level);
                Assert.True(WaitFor(() => button.Text == "Normal Mode"));
                // At level Zero the button asks for the password; cancelling it keeps the level.
                AnswerWhenShown(f => f is FormPassword, f => ((Button)Get(f, "btnCancel")).PerformClick());
                Call(form, "ubExitMode_Click", null, EventArgs.Empty);
                Assert.Equal(AuthorityLevel.Zero, UserAuthority.Level);
                Dispose(form);
            });
        }

        [Fact]
        public void AdministratorCountdownShowsTheTimeLeftAndEndsTheMode()
        {
            // The private static _lastTime and _timer of UserAuthority are reached through
            // reflection to drive the countdown without waiting.
            var lastTime = typeof(UserAuthority).GetField("_lastTime", Any);
            var timer = (System.Timers.Timer)typeof(UserAuthority).GetField("_timer", Any).GetValue(null);
            OnUiThread(() =>
            {
                var form = OpenMain();
                var remain = (UserShape)Get(form, "usRemain");
                Level(form, AuthorityLevel.Administrator);
                // Starting from now, the label reads 04: minutes, so the mode runs somewhat under
                // five minutes from its last time.
                lastTime.SetValue(null, DateTime.Now);
                timer.Start();
                Assert.True(WaitFor(() => remain.Text.StartsWith("Time Left 04:")));
                // Six minutes back is past that limit, so the next tick ends the mode, clears the
                // label and stops the timer.
                lastTime.SetValue(null, DateTime.Now.AddMinutes(-6));
                Assert.True(WaitFor(() => UserAuthority.Level == AuthorityLevel.Zero && remain.Text == "" && !timer.Enabled));
                Assert.True(WaitFor(() => ((UserButton)Get(form, "ubExitMode")).Text == "Normal Mode"));
                Dispose(form);
            });
        }

        [Fact]
        public void F12SavesAScreenshot()
        {
            // Shots are named *.FormManager3.png in ScreenShot under the start folder; the list
            // taken before the test picks out the new one.
            string folder = Path.Combine(Application.StartupPath, "ScreenShot");
            Func<string[]> shots = () => Directory.Exists(folder) ? Directory.GetFiles(folder, "*.FormManager3.png") : new string[0];
            string[] before = shots();
            OnUiThread(() =>
            {
                var form = OpenMain();
                form.Location = Point.Empty;
                var message = new Message();
                // ProcessCmdKey returns true when it handles the key, as with F12, and false for
                // other keys, such as F11.
                Assert.True((bool)Call(form, "ProcessCmdKey", message, Keys.F12));
                Assert.False((bool)Call(form, "ProcessCmdKey", message, Keys.F11));
                Dispose(form);
            });
            // Assert.Single fails unless exactly one new screenshot was written.
            File.Delete(Assert.Single(shots().Except(before)));
        }

        [Fact]
        public void ClosingAsksWhetherToSaveTheSettings()
        {
            // Removes any saved settings, so the file's absence at the end shows that nothing was
            // saved.
            Settings.RemoveSettings();
            // The settings file sits beside the executable, with the settings extension.
            string file = Path.ChangeExtension(Application.ExecutablePath, Settings.SettingFileExtension);
            OnUiThread(() =>
            {
                Settings.Data.UseSaveAlways = false;
                var form = OpenMain("10.0.0.1");
                // Cancel aborts the close and leaves the window open; No then closes it without
                // saving.
                AnswerSaveQuestion(DialogResult.Cancel);
                form.Close();
                Assert.True(form.Visible && !form.IsDisposed);
                AnswerSaveQuestion(DialogResult.No);
                form.Close();
                Assert.False(form.Visible);
                Dispose(form);
            });
            Assert.False(File.Exists(file));
        }
    }
}
