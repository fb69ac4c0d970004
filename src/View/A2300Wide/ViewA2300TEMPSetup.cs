/*
 * Shows the temperature-event settings of A2300 devices in a grid, with one row per ConfigTEMP,
 * and writes edited rows back over Modbus. The host hands over an address list through AssignMany.
 * RefreshMany then reads each device through GetLambda, and FillGridView rebuilds the bound list.
 * ApplyMany diffs the grid rows against a fresh device read in GetChangesLambda and writes them
 * with SetLambda, then refreshes after success or offers a retry for the failed addresses. Typed
 * values pass through TryParse clamping, and the two popup menus copy one value into every
 * selected cell of a column. _syncObject serializes the start of refresh, apply and close.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.ComponentModel;
using System.Threading.Tasks;

using Com.Lorrotix.A2300.Presentation;
using Com.Lorrotix.A2300.Presentation.Controls;
using A2300SetupManager.Util;
using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Config;
using A2300SetupManager.View.Parsers;
using A2300SetupManager.View.Popups;

namespace A2300SetupManager.View.A2300Wide
{
    [ToolboxItem(false)]
    public partial class ViewA2300TEMPSetup : UserControl, IPollable
    {
        /// <summary>
        /// Cell styles taken from ViewConstant; _styleChanged is layered onto individual cells in
        /// dvSetup_CellValueChanged to mark edits.
        /// </summary>
        DataGridViewCellStyle _styleDefault;
        DataGridViewCellStyle _styleEditable;
        DataGridViewCellStyle _styleChanged;
        /// <summary>
        /// Orders rows by IP address in FillGridView before they are ordered by subunit ID.
        /// </summary>
        ComparerIPAddress _comparer;

        /// <summary>
        /// Status-bar counter shared by refresh and apply completions, so the "#n" shown keeps
        /// increasing across both kinds of operation.
        /// </summary>
        int _count = 0;
        object _syncObject = new object();

        /// <summary>
        /// Addresses from the last AssignMany; RefreshMany always targets these, and ApplyMany uses
        /// them when no explicit list is given.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();
        /// <summary>
        /// Grid data source, replaced wholesale in OnLoad and FillGridView; GetChangesLambda and
        /// SetLambda select their rows from it by IP address.
        /// </summary>
        BindingList<ConfigTEMP> _configs;
        bool _isUserDisposable = false;

        /// <summary>
        /// Each popup's Closing handler does the actual cell assignment, and only when an item was
        /// clicked.
        /// </summary>
        ContextMenu<PopupSameValue> _menuSameValue;
        ContextMenu<PopupEnableState> _menuEnableState;
        
        public ViewA2300TEMPSetup()
        {
            InitializeComponent();


            // The title is drawn by PaintLabelTitle instead of the designer's topdown label shape.
            usTop.Shape = UserShape.ShapeType.Custom;
            usTop.PaintLabelCustom = (self, e) => self.PaintLabelTitle(e);


            // (contextmenu - same value)
            _menuSameValue = new ContextMenu<PopupSameValue>();
            _menuSameValue.Closing += _menuSameValue_Closing;

            // (contextmenu - enable state)
            _menuEnableState = new ContextMenu<PopupEnableState>();
            _menuEnableState.Closing += _menuEnableState_Closing;

            // (style)
            _styleEditable = ViewConstant.StyleEditable;
            _styleDefault = ViewConstant.StyleDefault;
            _styleChanged = ViewConstant.StyleChanged;


            // (comparer)
            _comparer = new ComparerIPAddress();


            // (grid view)
            dvSetup.Initalize(DataGridViewContentAlignment.MiddleRight, DataGridViewTriState.True);
            // Applied grid-wide first, so the per-column editable style applied below overrides it
            // only on the value columns.
            dvSetup.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvSetup.EnableHeadersVisualStyles = false;
            dvSetup.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvSetup.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            // (font)
            var shrinkFont = new Font(dvSetup.Font.FontFamily, 8f);
            // The smaller font is used only on the seven value columns, whose long headers wrap
            // over several lines; IP and ID headers keep the grid font.
            this.colInChannel.HeaderCell.Style.Font = shrinkFont;
            this.colOutChannel.HeaderCell.Style.Font = shrinkFont;
            this.colChannelDiff.HeaderCell.Style.Font = shrinkFont;
            this.colTempHysteresis.HeaderCell.Style.Font = shrinkFont;
            this.colTempThreshold.HeaderCell.Style.Font = shrinkFont;
            this.colDiffTempHysteresis.HeaderCell.Style.Font = shrinkFont;
            this.colDiffTempThreshold.HeaderCell.Style.Font = shrinkFont;



            // (design)
            this.colIPAddr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colSubunitID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colInChannel.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colOutChannel.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colChannelDiff.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // The three event columns never open a text editor; they are edited through the
            // EnableState popup, because Common_CellMouseClick lets enum-typed cells through even
            // when read-only.
            this.colInChannel.ReadOnly = true;
            this.colOutChannel.ReadOnly = true;
            this.colChannelDiff.ReadOnly = true;

            this.colInChannel.DefaultCellStyle.ApplyStyle(_styleEditable);
            this.colOutChannel.DefaultCellStyle.ApplyStyle(_styleEditable);
            this.colChannelDiff.DefaultCellStyle.ApplyStyle(_styleEditable);

            this.colTempHysteresis.DefaultCellStyle.ApplyStyle(_styleEditable);
            this.colTempThreshold.DefaultCellStyle.ApplyStyle(_styleEditable);
            this.colDiffTempHysteresis.DefaultCellStyle.ApplyStyle(_styleEditable);
            this.colDiffTempThreshold.DefaultCellStyle.ApplyStyle(_styleEditable);

            // (Apply button)
            this.usApply.Offset = new Point(-5, 0);
            // Hooks the authority lock painting onto the Apply button.
            AResult.Try(() => this.usApply.PaintCustom += UserAuthority.PaintCustomButtonLock, false);
        }

        /// <summary>
        /// Sets each column's DataPropertyName from a ConfigTEMP property expression before
        /// binding. TryParse later compares these same names to pick a clamping rule, so a renamed
        /// property stays consistent in both places.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // (grid view data binding)
            colInChannel.DataPropertyName = ControlEx.GetPropertyName<ConfigTEMP>(f => f.InsideOverTempEvent);
            colOutChannel.DataPropertyName = ControlEx.GetPropertyName<ConfigTEMP>(f => f.OutsideOverTempEvent);
            colChannelDiff.DataPropertyName = ControlEx.GetPropertyName<ConfigTEMP>(f => f.OverDiffTempEvent);
            colTempThreshold.DataPropertyName = ControlEx.GetPropertyName<ConfigTEMP>(f => f.TemperatureThreshold);
            colTempHysteresis.DataPropertyName = ControlEx.GetPropertyName<ConfigTEMP>(f => f.TemperatureHysteresis);
            colDiffTempThreshold.DataPropertyName = ControlEx.GetPropertyName<ConfigTEMP>(f => f.DiffTemperatureThreshold);
            colDiffTempHysteresis.DataPropertyName = ControlEx.GetPropertyName<ConfigTEMP>(f => f.DiffTemperatureHysteresis);

            colIPAddr.DataPropertyName = ControlEx.GetPropertyName<ConfigTEMP>(f => f.IPAddress);
            colSubunitID.DataPropertyName = ControlEx.GetPropertyName<ConfigTEMP>(f => f.SubunitID);
            


            // The grid is bound to an empty list until the first refresh, so an apply before any
            // refresh finds no grid rows for any address.
            _configs = new BindingList<ConfigTEMP>();
            dvSetup.DataSource = _configs;

            base.OnLoad(e);
        }
        
        /// <summary>
        /// The close button is shown only while this is true; ubClose_Click additionally requires
        /// the parent to be a Panel.
        /// </summary>
        public bool IsUserDisposable
        {
            get { return this._isUserDisposable; }
            set
            {
                this._isUserDisposable = value;
                this.ubClose.Visible = value;
            }
        }


        /* (interface) IPollable
        ==========================================*/
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // Comparison is element by element and order-sensitive, so the same addresses in a
            // different order count as a change and return true.
            var eq = addressList.SequenceEqual(_lastIPAddress);
            if (eq) return false;

            // Stores a copy, so later changes the caller makes to its own list do not alter the
            // remembered targets.
            _lastIPAddress = new List<string>(addressList);
            return true;
        }


        /// <summary>
        /// A null argument means "all remembered addresses"; the retry path passes only the failed
        /// addresses.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            Action asyncUiIn = () =>
            {
                this.usApply.Enabled = false;
                this.userLoading.Enabled = true;
            };

            // Runs when the batch apply finishes. It writes a status line like "Apply | #4 |
            // <time> | 312 ms", re-enables the button, and continues to retry or refresh only when
            // isChanged is true.
            WatchableEx.OnCompleteDelegate onCompleteUiOut = (ts, result, isChanged) =>
            {
                usBottom.Text = string.Format("{0} | #{1} | {2:HH:mm:ss} | {3:f0} ms", "Apply", ++_count, DateTime.Now, ts.TotalMilliseconds);

                this.usApply.Enabled = true;
                this.userLoading.Enabled = false;
                if (!isChanged) return;

                // (failed request exist)
                if (result.Fail.Count > 0)
                {
                    // Any failed address opens FormRetry; answering Yes starts a new ApplyMany
                    // limited to result.Fail, and this can repeat for as long as failures remain
                    // and the user keeps choosing Yes.
                    if (new FormRetry() { BatchResult = result, StartPosition = FormStartPosition.CenterParent }.ShowDialog() == DialogResult.Yes)
                    {
                        ApplyMany(result.Fail);
                    }
                }
                // (done successfully)
                else
                {
                    // (delay - set)
                    Thread.Sleep(1000);


                    // (refresh)
                    var addrs = this._lastIPAddress;
                    // After a successful apply the refresh reads every remembered address, not
                    // only the ones just written, and FillGridView replaces the grid contents.
                    Func<ModbusTcpClient, List<ConfigTEMP>> onGetLambda = GetLambda;
                    Action<List<Wrapper<List<ConfigTEMP>>>, TimeSpan> onRefreshUi = (data, tts) => this.FillGridView(data);
                    WatchableEx.RefreshManually(addrs, onGetLambda, onRefreshUi);
                }
            };

            lock (_syncObject)
            {
                var ipAddrTarget = ipAddrApply;
                // Falls back to the remembered list, so a retry of failed addresses never widens
                // back to all devices.
                if (ipAddrTarget == null) ipAddrTarget = _lastIPAddress;

                // RunSynchronously runs the UI preparation on the calling thread before the apply
                // is started.
                new Task(asyncUiIn).RunSynchronously();
                // GetChangesLambda computes each device's differences and SetLambda writes the
                // grid rows for that device.
                WatchableEx.ApplyChangesManually(ipAddrTarget, GetChangesLambda, SetLambda, false, onCompleteUiOut);
            }
        }

        /// <summary>
        /// Reads every remembered address and rebinds the grid. Any unapplied edits in the grid are
        /// replaced by the device values.
        /// </summary>
        public void RefreshMany()
        {
            // (pre)
            Action asyncUiIn = () =>
            {
                this.usReset.Enabled = false;
                this.userLoading.Visible = true;
            };

            // (post)
            Action<List<Wrapper<List<ConfigTEMP>>>, TimeSpan> asyncUiOut = (data, ts) =>
            {
                // Status line in the same format as the apply status, for example "Refresh | #5 |
                // <time> | 87 ms".
                usBottom.Text = string.Format("{0} | #{1} | {2:HH:mm:ss} | {3:f0} ms", "Refresh", ++_count, DateTime.Now, ts.TotalMilliseconds);

                AResult.Try(() => this.FillGridView(data), true);

                this.usReset.Enabled = true;
                this.userLoading.Visible = false;
            };

            lock (_syncObject)
            {
                new Task(asyncUiIn).RunSynchronously();
                // Uses _lastIPAddress directly, so an empty list leads to a refresh with no
                // devices.
                WatchableEx.RefreshManually(_lastIPAddress, GetLambda, asyncUiOut);
            }
        }

        /* (implementation)
        ==========================================*/
        List<ConfigTEMP> GetLambda(ModbusTcpClient d)
        {
            // The cast throws InvalidCastException for any client that is not an A2300Device.
            var device = (A2300Device)d;
            return device.GetConfigTEMPList();
        }

        /// <summary>
        /// Stamps the device's IP onto each freshly read config, then takes the grid rows with that
        /// IP and builds the sorted union of subunit IDs from both sides. Each ID pairs the device
        /// config with the grid config, either of which may be null when the ID exists on one side
        /// only, and the pair is diffed at an offset that grows by 0x03E8 (1000) per ID position.
        /// For example, IDs 1, 2 and 5 get offsets 0, 1000 and 2000, by position rather than by ID
        /// value.
        /// </summary>
        List<XChanges> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> providers)
        {
            var ipAddr = IPEndPointEx.ToAddressString(d.IpEndpoint);
            var configsGet = GetLambda(d);
            foreach (var config in configsGet) config.IPAddress = ipAddr;

            var configsXaml = this._configs.Where(f => f.IPAddress == ipAddr).OfType<ConfigTEMP>().Where(f => f != null).ToList();
            // The anonymous type compares by value, so Distinct collapses an ID present both on
            // the device and in the grid into one entry.
            var ids = configsGet.Select(f => new { f.SubunitID }).Concat(configsXaml.Select(f => new { f.SubunitID })).Distinct().OrderBy(f => f.SubunitID).ToList();
            // Returns the formatted value when TryFormat succeeds and the raw value otherwise;
            // with the current TryFormat the raw value always passes through.
            var onTryToFormat = new WatchableEx.OnParseDelegate<ConfigTEMP>((config, propName, ssrc) =>
            {
                object sdest = null;
                var hr = TryFormat(config, propName, ssrc, out sdest);
                var result = hr ? sdest : ssrc;
                return result;
            });

            var changes = new List<XChanges>();
            var offset = 0;
            var COUNT_ALL = 0x03E8;
            foreach (var idx in ids)
            {
                var configGet = configsGet.FirstOrDefault(f => f.SubunitID == idx.SubunitID);
                var configXaml = configsXaml.FirstOrDefault(f => f.SubunitID == idx.SubunitID);
                var subs = WatchableEx.GetChangesBetween(configGet, configXaml, idx.SubunitID, null, offset, onTryToFormat, IgnoreComparisonType.BrowsableAttribute).ToList();
                if (subs.Count > 0) changes.AddRange(subs);

                // (unit length)
                offset += COUNT_ALL;
            }

            return changes;
        }

        /// <summary>
        /// Writes every grid row whose IP matches this device, changed or not, after unlocking
        /// control and setup; the unlock calls come first so the following set calls are made on an
        /// unlocked device.
        /// </summary>
        void SetLambda(ModbusTcpClient d)
        {
            var ipAddr = IPEndPointEx.ToAddressString(d.IpEndpoint);

            var configs = this._configs.Where(f => f.IPAddress == ipAddr).ToList();
            
            var device = (A2300Device)d;
            device.UnlockControl();
            device.UnlockSetup();

            foreach (var config in configs) device.SetConfigTEMP(config.SubunitID, config);
        }

        /// <summary>
        /// Copies each wrapper's IP address onto its configs, so later steps can match rows to
        /// devices by IP. Null entries are dropped and the rest are ordered by IP, then subunit. A
        /// new BindingList replaces the old one, so the grid rows are rebuilt from device data.
        /// </summary>
        void FillGridView(List<Wrapper<List<ConfigTEMP>>> data)
        {
            // (configs)
            foreach (var f in data)
            {
                foreach (var d in f.Data) d.IPAddress = f.IPAddress;
            };

            var configs = data.SelectMany(f => f.Data).Where(f => f != null).OrderBy(f => f.IPAddress, _comparer).ThenBy(f => f.SubunitID).ToList();
            this._configs = new BindingList<ConfigTEMP>(configs);
            dvSetup.DataSource = this._configs;


            // (trail)
            dvSetup.ClearSelection();
        }


        /* (command) user
        ==========================================*/
        private void usReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        /// <summary>
        /// Applies only after a Yes on the warning and an OK from the password check; either
        /// refusal returns without touching any device.
        /// </summary>
        private void usApply_Click(object sender, EventArgs e)
        {
            // (question)
            if (MessageBox2.ShowWarning() != DialogResult.Yes) return;

            // (password)
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;

            // (asap)
            ApplyMany();
        }


        private void ubClose_Click(object sender, EventArgs e)
        {
            // Removal and disposal happen under the same lock that guards the start of refresh and
            // apply. The handler does nothing when the control is not hosted directly in a Panel.
            lock (_syncObject)
            {
                // (contained)
                var owner = this.Parent as Panel;
                if (owner == null) return;

                owner.Controls.Remove(this);
                this.Dispose();
            }
        }

        /// <summary>
        /// TryFormat currently always returns false, so FormattingApplied stays false and the
        /// grid's default formatting handles the unchanged value.
        /// </summary>
        private void dvSetup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var dv = sender as DataGridView; if (dv == null) return;
            var rowData = dv.Rows[e.RowIndex].DataBoundItem as ConfigTEMP; if (rowData == null) return;

            object foo = null;
            var isSucceed = TryFormat(rowData, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out foo);
            e.Value = foo;
            e.FormattingApplied = isSucceed;
            return;
        }

        private void dvSetup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            // Only right clicks open a popup here; left double-clicks go through
            // dvSetup_CellMouseDoubleClick with isDoubleClick set.
            if (e.Button != MouseButtons.Right) return;
            var dv = sender as DataGridView; if (dv == null) return;

            Common_CellMouseClick(dv, e, false);
        }

        private void dvSetup_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Left) return;
            var dv = sender as DataGridView; if (dv == null) return;

            Common_CellMouseClick(dv, e, true);
        }

        private void dvSetup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView; if (dv == null) return;

            // (head)
            if (e.RowIndex < 0)
            {
                // Header cells are drawn in three passes: the background first, the custom header
                // over it, and then text and borders on top, so the header text is not covered.
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
                e.Paint(e.ClipBounds, e.PaintParts & (~DataGridViewPaintParts.Background));
                e.Handled = true;
            }
            // (body)
            else
            {
                // Body cells paint normally; enum-valued cells such as the event columns also get
                // a combo marker to show they open a popup.
                e.Paint(e.ClipBounds, e.PaintParts);
                e.Handled = true;

                var cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.Value == null) return;
                if (cell.Value.GetType().IsEnum)
                {
                    ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
                }
            }
        }

        void dvSetup_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var dv = sender as DataGridView; if (dv == null) return;
            var rowData = dv.Rows[e.RowIndex].DataBoundItem as ConfigTEMP; if (rowData == null) return;

            object foo = null;
            // The threshold and hysteresis columns get clamped numeric values; other columns fall
            // back to the grid's default parsing because TryParse returns false for them.
            var isSucceed = TryParse(rowData, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out foo);
            e.Value = foo;
            e.ParsingApplied = isSucceed;
        }

        void dvSetup_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            var dv = sender as DataGridView; if (dv == null) return;
            var cell = dv[e.ColumnIndex, e.RowIndex];

            // Also fires when the popups assign cell.Value, so bulk changes are highlighted as
            // well.
            cell.Style.ApplyStyle(_styleChanged);
        }

        void dvSetup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // An empty strip replaces the text editor's own context menu while a cell is being
            // edited.
            e.Control.ContextMenuStrip = cmsEmpty;
        }

        void _menuSameValue_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Closing by any other reason, such as clicking outside or pressing Escape, discards
            // the popup value.
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var cells = _menuSameValue.InnerControl.Source as List<DataGridViewCell>; if (cells == null) return;

            foreach (var cell in cells)
            {
                // (re)ignore not editable
                if (cell.ReadOnly) continue;


                var cfg = cell.OwningRow.DataBoundItem as ConfigTEMP;
                if (cfg == null)
                {
                    continue;
                }

                object foo = null;
                // The popup value was seeded from FormattedValue, so it is usually a string and
                // TryParse converts and clamps it per column; columns without a rule receive the
                // value unchanged.
                TryParse(cfg, cell.OwningColumn.DataPropertyName, _menuSameValue.InnerControl.Value, out foo);

                cell.Value = foo;
            }
        }

        void _menuEnableState_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var cells = _menuEnableState.InnerControl.Source as List<DataGridViewCell>; if (cells == null) return;

            // Assigns the chosen EnableState to every selected cell without a ReadOnly check;
            // ReselectRow has already limited the selection to the clicked column.
            foreach (var cell in cells) cell.Value = _menuEnableState.InnerControl.Value;
        }

        /* (common) Data Grid View
        ==========================================*/
        void Common_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            // Shared by right click (isDoubleClick false) and left double-click (true). It picks
            // the popup by column: editable columns open the same-value popup on right click only,
            // and read-only columns with EnableState values open the enum popup on either gesture.
            var cell = dv[e.ColumnIndex, e.RowIndex];
            // (ignore edit mode)
            if (cell.IsInEditMode) return;


            var oriVal = cell.Value;
            // (ignore not editable)
            if (oriVal == null || (!cell.Value.GetType().IsEnum && cell.ReadOnly)) return;

            // Screen position of the clicked cell's top-left corner, found by subtracting the
            // in-cell click offset from the mouse position. For example, mouse (500,300) with a
            // click at (20,8) inside the cell gives (480,292).
            var location = new Rectangle(Control.MousePosition.X - e.X, Control.MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);


            // (high performance)
            ReselectRow(dv, e.RowIndex, e.ColumnIndex);
            var type = cell.Value.GetType();
            var cells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick) return;
                _menuSameValue.InnerControl.Source = cells;
                _menuSameValue.InnerControl.Value = cell.FormattedValue;
                _menuSameValue.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
                _menuSameValue.Show(location);
            }
            else if (type == typeof(EnableState))
            {
                _menuEnableState.InnerControl.Source = cells;
                _menuEnableState.InnerControl.Value = (EnableState)oriVal;
                _menuEnableState.Show(location);
            }

        }

        /// <summary>
        /// Clicking outside the current selection selects just that cell and makes it current.
        /// Clicking inside it keeps only the selected cells of the clicked column; for example, a
        /// selection over both threshold and hysteresis in rows 1–3, right-clicked on threshold,
        /// keeps threshold rows 1–3.
        /// </summary>
        static void ReselectRow(DataGridView dv, int rowIndex, int columnIndex)
        {
            var cell = dv[columnIndex, rowIndex];
            var contain = dv.SelectedCells.Contains(cell);

            if (!contain)
            {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            }
            else
            {
                var prev = dv.SelectedCells;
                dv.ClearSelection();

                foreach (DataGridViewCell c in prev) c.Selected = c.ColumnIndex == columnIndex;
            }
        }


        /* (static) Data Grid View
        ==========================================*/
        static bool TryParse(ConfigTEMP config, string propName, object src, out object dest)
        {
            // Thresholds are clamped to −20…100 and stored as short. An unparsable entry leaves v
            // at 0, so "abc" becomes 0 and "150" becomes 100.
            if (propName == ControlEx.GetPropertyName<ConfigTEMP>(f => f.TemperatureThreshold) || propName == ControlEx.GetPropertyName<ConfigTEMP>(f => f.DiffTemperatureThreshold))
            {
                var min = (short)-20;
                var max = (short)100;
                var v = 0;
                int.TryParse(src.ToString(), out v);
                if (v < min) v = min;
                if (v > max) v = max;
                dest = (short)v;
                return true;
            }
            // Hysteresis values are clamped to 0x01…0x78 (1…120) and stored as ushort, so "0" or
            // unparsable text becomes 1 and "200" becomes 120.
            if (propName == ControlEx.GetPropertyName<ConfigTEMP>(f => f.TemperatureHysteresis) || propName == ControlEx.GetPropertyName<ConfigTEMP>(f => f.DiffTemperatureHysteresis))
            {
                var min = (ushort)0x01;
                var max = (ushort)0x78;
                var v = 0;
                int.TryParse(src.ToString(), out v);
                if (v < min) v = min;
                if (v > max) v = max;
                dest = (ushort)v;
                return true;
            }

            dest = src;
            return false;
        }

        /// <summary>
        /// Passes every value through unchanged and returns false, so both the grid and
        /// GetChangesLambda use raw values.
        /// </summary>
        static bool TryFormat(ConfigTEMP config, string propName, object src, out object dest)
        {
            dest = src;
            return false;
        }

    }
}
