/*
 * Shows the VDC channel configuration of several devices in one grid, lets the user edit it and
 * writes the edits back. AssignMany stores the device addresses, and RefreshMany reads them
 * through GetLambda; FillGridView then rebuilds the bound list _configs, sorted. Edits go through
 * TryParse, or through popup menus opened from Common_CellMouseClick. On Apply, GetChangesLambda
 * compares what each device holds with the grid rows for that address, and SetLambda writes the
 * rows back. After a write with no failures the devices are read again. The start of a refresh, an
 * apply and closing all run under _syncObject, and all of them work on _lastIPAddress.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Config;
using A2300SetupManager.Util;
using A2300SetupManager.View.Parsers;
using A2300SetupManager.View.Popups;
using Com.Lorrotix.A2300.Presentation;
using Com.Lorrotix.A2300.Presentation.Controls;

namespace A2300SetupManager.View.A2300Wide {
    [ToolboxItem(false)]
    public partial class ViewA2300VDCSetup : UserControl, IPollable {
        /// <summary>
        /// _styleDefault is the base for every cell, _styleEditable marks the default style of
        /// editable columns, and _styleChanged is applied to single cells whose value has changed.
        /// </summary>
        private DataGridViewCellStyle _styleDefault;
        private DataGridViewCellStyle _styleEditable;
        private DataGridViewCellStyle _styleChanged;

        /// <summary>
        /// One counter shared by refresh and apply; each completion increments it and shows it in
        /// the bottom status text.
        /// </summary>
        private int _count = 0;
        /// <summary>
        /// Orders rows by IP address in FillGridView, before subunit and channel.
        /// </summary>
        private ComparerIPAddress _comparer;

        /// <summary>
        /// Taken while a refresh or an apply is being started and while the control closes.
        /// </summary>
        private object _syncObject = new object();
        /// <summary>
        /// The device addresses from the last AssignMany call that saw a change. Every refresh
        /// reads them, and an apply targets them unless it is given a list.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();

        /// <summary>
        /// The grid's data source. It is empty from OnLoad until the first refresh, and
        /// FillGridView replaces the whole list, so a reference held across a refresh points to
        /// rows that are no longer shown.
        /// </summary>
        private BindingList<ConfigVDCChannel> _configs;

        /// <summary>
        /// Each menu's Closing handler writes the popup's value into the cells stored in its
        /// Source.
        /// </summary>
        private ContextMenu<PopupSameValue> _menuSameValue;
        private ContextMenu<PopupAbsoluteValueVDC> _menuVDCAbsValue;
        private ContextMenu<PopupEventEdgeType> _menuEventEdge;

        private bool _isUserDisposable = false;
        /// <summary>
        /// Setting this also shows or hides the close button, which is hidden in the designer.
        /// </summary>
        public bool IsUserDisposable {
            get { return _isUserDisposable; }
            set {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        /// <summary>
        /// The designer sets a row height of 25, and this constructor overrides it with 27. It also
        /// sets header fonts and alignments and the editable styling.
        /// </summary>
        public ViewA2300VDCSetup() {
            InitializeComponent();

            usTop.Shape = UserShape.ShapeType.Custom;
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle;

            _menuSameValue = new ContextMenu<PopupSameValue>();
            _menuSameValue.Closing += _menuSameValue_Closing;

            _menuVDCAbsValue = new ContextMenu<PopupAbsoluteValueVDC>();
            _menuVDCAbsValue.Closing += _menuVDCAbsValue_Closing;

            _menuEventEdge = new ContextMenu<PopupEventEdgeType>();
            _menuEventEdge.Closing += _menuEventEdge_Closing;

            _styleEditable = ViewConstant.StyleEditable;
            _styleDefault = ViewConstant.StyleDefault;
            _styleChanged = ViewConstant.StyleChanged;
            _comparer = new ComparerIPAddress();

            dvSetup.Initalize(DataGridViewContentAlignment.MiddleRight, DataGridViewTriState.True);

            dvSetup.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvSetup.EnableHeadersVisualStyles = false;
            dvSetup.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvSetup.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;
            dvSetup.RowTemplate.Height = 27;

            colMinMeasuredRatio.DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;

            var font = new Font(dvSetup.Font.FontFamily, 8);
            colChannel.HeaderCell.Style.Font = font;
            colUseAbsoute.HeaderCell.Style.Font = font;
            colEvaluation.HeaderCell.Style.Font = font;
            colThreshold.HeaderCell.Style.Font = font;
            colHysteresis.HeaderCell.Style.Font = font;
            colMinMeasuredRatio.HeaderCell.Style.Font = font;
            colEventEdge.HeaderCell.Style.Font = font;

            colIPAddr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colSubunitID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colChannel.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colUseAbsoute.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colEventEdge.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // These two columns hold enum values. Making them read-only stops in-place text
            // editing, but Common_CellMouseClick still opens a popup for read-only cells whose
            // value is an enum, so they change only through the menus.
            colUseAbsoute.ReadOnly = true;
            colEventEdge.ReadOnly = true;

            // The editable style is also given to the two read-only enum columns, since the user
            // can change them through the popups.
            colUseAbsoute.DefaultCellStyle.ApplyStyle(_styleEditable);
            colEvaluation.DefaultCellStyle.ApplyStyle(_styleEditable);
            colThreshold.DefaultCellStyle.ApplyStyle(_styleEditable);
            colHysteresis.DefaultCellStyle.ApplyStyle(_styleEditable);
            colMinMeasuredRatio.DefaultCellStyle.ApplyStyle(_styleEditable);
            colEventEdge.DefaultCellStyle.ApplyStyle(_styleEditable);

            usApply.Offset = new Point(-5,0);

            AResult.Try(() => {
                usApply.PaintCustom += UserAuthority.PaintCustomButtonLock;
            }, false);
        }

        /// <summary>
        /// Column property names come from lambda expressions, so the binding follows a renamed
        /// property. They are set before DataSource is assigned, so each column binds to its
        /// property.
        /// </summary>
        protected override void OnLoad(EventArgs e) {
            colUseAbsoute.DataPropertyName = ControlEx.GetPropertyName<ConfigVDCChannel>(f => f.UseAbsoluteValue);
            colEvaluation.DataPropertyName = ControlEx.GetPropertyName<ConfigVDCChannel>(f => f.EvaluationInterval);
            colThreshold.DataPropertyName = ControlEx.GetPropertyName<ConfigVDCChannel>(f => f.Threshold);
            colHysteresis.DataPropertyName = ControlEx.GetPropertyName<ConfigVDCChannel>(f => f.Hysteresis);
            colMinMeasuredRatio.DataPropertyName = ControlEx.GetPropertyName<ConfigVDCChannel>(f => f.MinMeasuredRatio);
            colEventEdge.DataPropertyName = ControlEx.GetPropertyName<ConfigVDCChannel>(f => f.EventEdge);

            colIPAddr.DataPropertyName = ControlEx.GetPropertyName<ConfigVDCChannel>(f => f.IPAddress);
            colSubunitID.DataPropertyName = ControlEx.GetPropertyName<ConfigVDCChannel>(f => f.SubunitID);
            colChannel.DataPropertyName = ControlEx.GetPropertyName<ConfigVDCChannel>(f => f.ChannelID);

            _configs = new BindingList<ConfigVDCChannel>();
            dvSetup.DataSource = _configs;

            base.OnLoad(e);
        }

        /// <summary>
        /// Returns false and keeps the old list when the new list has the same addresses in the
        /// same order. Because the comparison depends on order, ["a","b"] followed by ["b","a"]
        /// counts as a change. The caller's list is copied, so later changes to it do not reach
        /// this control.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList) {
            if (addressList.SequenceEqual(_lastIPAddress)) return false;
            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        /// <summary>
        /// With no argument, the apply targets every address in _lastIPAddress. A retry passes only
        /// the addresses that failed. Apply stays disabled until postAction runs.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null) {
            var preAction = new Action(() => {
                usApply.Enabled = false;
                userLoading.Enabled = true;
            });

            // When nothing changed, postAction only updates the status and the buttons. When some
            // devices failed, the retry dialog offers a new apply to just those devices. When all
            // succeeded, it waits one second and then reads back every device, so the grid shows
            // what the devices now hold.
            var postAction = new WatchableEx.OnCompleteDelegate((ts, result, isChanged) => {
                usBottom.Text = String.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                usApply.Enabled = true;
                userLoading.Enabled = false;

                if (!isChanged) return;

                if (result.Fail.Count > 0) {
                    var dialog = new FormRetry() { BatchResult = result, StartPosition = FormStartPosition.CenterParent };
                    if (dialog.ShowDialog() == DialogResult.Yes) {
                        ApplyMany(result.Fail);
                    }
                }
                else {
                    // This blocks whichever thread runs postAction for the full second.
                    Thread.Sleep(1000);
                    WatchableEx.RefreshManually(_lastIPAddress, GetLambda, (data, tts) => FillGridView(data));
                }
            });

            // preAction runs through RunSynchronously, so the button is disabled before the apply
            // is handed to WatchableEx.
            lock (_syncObject) {
                if (ipAddrApply == null) ipAddrApply = _lastIPAddress;
                new Task(preAction).RunSynchronously();

                WatchableEx.ApplyChangesManually(
                    ipAddrApply,
                    GetChangesLambda,
                    SetLambda
                    , false
                    , postAction
                );
            }
        }

        /// <summary>
        /// Reads the configuration of every address in _lastIPAddress and replaces the grid
        /// contents. Refresh stays disabled until postAction runs, and the loading indicator is
        /// shown for that time.
        /// </summary>
        public void RefreshMany() {
            var preAction = new Action(() => {
                usReset.Enabled = false;
                userLoading.Visible = true;
            });
            var postAction = new Action<List<Wrapper<List<ConfigVDCChannel>>>, TimeSpan>((data, ts) => {
                usBottom.Text = String.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                AResult.Try(() => FillGridView(data), true);
                usReset.Enabled = true;
                userLoading.Visible = false;
            });

            lock (_syncObject) {
                new Task(preAction).RunSynchronously();
                WatchableEx.RefreshManually(_lastIPAddress, GetLambda, postAction);
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException for a client that is not an A2300Device.
        /// </summary>
        private List<ConfigVDCChannel> GetLambda(ModbusTcpClient d) {
            var client = (A2300Device)d;
            return client.GetConfigVDCChannelList();
        }

        /// <summary>
        /// Builds the change list for one device. It reads the device's current configs and gives
        /// each one the device address, then takes the grid rows that have that address. It
        /// compares the two sides over the union of their (SubunitID, ChannelID) pairs, ordered by
        /// subunit and then by channel. For example, device pairs (1,1),(1,2) and grid pairs
        /// (1,2),(2,1) give the index (1,1),(1,2),(2,1), with itr values 0, 1000 and 2000.
        /// </summary>
        private List<XChanges> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> providers) {
            var ipAddr = d.IpEndpoint.ToAddressString();
            var oldConfigs = GetLambda(d);
            foreach (var f in oldConfigs) f.IPAddress = ipAddr;

            var newConfigs = _configs.Where(f => f.IPAddress == ipAddr).OfType<ConfigVDCChannel>().Where(f => f != null).ToList();

            var index = oldConfigs.Select(f => new { f.SubunitID, f.ChannelID })
                .Concat(newConfigs.Select(f => new { f.SubunitID, f.ChannelID }))
                .Distinct()
                .OrderBy(f => f.SubunitID)
                .ThenBy(f => f.ChannelID)
                .ToList();

            // Values are compared in their formatted form, so enum properties compare as display
            // strings. Other properties, for which TryFormat returns false, compare as raw values.
            WatchableEx.OnParseDelegate<ConfigVDCChannel> parse = (config, propName, ssrc) => {
                object cb = null;
                var rr = TryFormat(config, propName, ssrc, out cb);
                return rr ? cb : ssrc;
            };

            var list = new List<XChanges>();
            var itr = 0;
            var itrCost = 1000;
            foreach (var idx in index) {
                var c0 = oldConfigs.Where(f => f.SubunitID == idx.SubunitID && f.ChannelID == idx.ChannelID).FirstOrDefault();
                var c1 = newConfigs.Where(f => f.SubunitID == idx.SubunitID && f.ChannelID == idx.ChannelID).FirstOrDefault();
                // The key and subunit come from the index, so a pair on only one side is compared
                // too.
                var keyX = String.Format("Chnl {0}", idx.ChannelID);

                var changes = c0.GetChangesBetween(c1, idx.SubunitID, keyX, itr, parse, IgnoreComparisonType.BrowsableAttribute).ToList();
                if (changes.Count > 0) list.AddRange(changes);
                itr += itrCost;
            }

            return list;
        }

        /// <summary>
        /// Writes every grid row that has this device's address, not only the changed rows. It
        /// makes one SetConfigVDCChannel call per subunit. UnlockControl and UnlockSetup are called
        /// first, before any write.
        /// </summary>
        private void SetLambda(ModbusTcpClient d) {
            var ipAddr = d.IpEndpoint.ToAddressString();
            var configs = _configs.Where(f => f.IPAddress == ipAddr)
                .GroupBy(f => f.SubunitID, (f, g) => new { SubunitID = f, Configs = g.ToList() }).ToList();

            var client = (A2300Device)d;
            client.UnlockControl();
            client.UnlockSetup();

            foreach (var f in configs)
                client.SetConfigVDCChannel(f.SubunitID, f.Configs);
        }

        /// <summary>
        /// Device reads do not carry an address, so each config first gets its wrapper's IP
        /// address. Rows are then sorted by address, subunit and channel. Setting a new list as
        /// DataSource rebuilds the rows, so changed-cell styling from earlier edits does not carry
        /// over.
        /// </summary>
        private void FillGridView(List<Wrapper<List<ConfigVDCChannel>>> data) {
            foreach (var f in data) {
                foreach (var g in f.Data) {
                    g.IPAddress = f.IPAddress;
                }
            }

            var configs = data.SelectMany(f => f.Data).Where(f => f != null)
                .OrderBy(f => f.IPAddress, _comparer)
                .ThenBy(f => f.SubunitID)
                .ThenBy(f => f.ChannelID)
                .ToList();

            _configs = new BindingList<ConfigVDCChannel>(configs);

            dvSetup.DataSource = _configs;
            dvSetup.ClearSelection();
        }

        /// <summary>
        /// The Refresh button re-reads all assigned devices and throws away unapplied edits.
        /// </summary>
        private void usReset_Click(object sender, EventArgs e) {
            RefreshMany();
        }

        /// <summary>
        /// Writing to the devices needs both a Yes on the warning and a correct password.
        /// </summary>
        private void usApply_Click(object sender, EventArgs e) {
            if (MessageBox2.ShowWarning() != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;

            ApplyMany();
        }

        /// <summary>
        /// Does something only when the parent is a Panel. The control removes itself and disposes
        /// under the lock, so this cannot interleave with the start of a refresh or an apply.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e) {
            lock (_syncObject) {
                var parent = Parent as Panel;
                if (parent == null) return;

                parent.Controls.Remove(this);
                Dispose();
            }
        }

        /// <summary>
        /// Same logic as ReselectRow. If the clicked cell is outside the selection, it becomes the
        /// only selected and current cell. Otherwise the selection shrinks to the cells in the
        /// clicked column.
        /// </summary>
        private void SelectRow(DataGridView dv, int rowIndex, int columnIndex) {
            var preCell = dv[columnIndex, rowIndex];
            var notExistsCell = dv.SelectedCells.Contains(preCell) == false;

            if (notExistsCell) {
                dv.ClearSelection();
                dv.CurrentCell = preCell;
                preCell.Selected = true;
            }
            else {
                var preCells = dv.SelectedCells;
                dv.ClearSelection();

                foreach (DataGridViewCell cell in preCells) {
                    cell.Selected = cell.ColumnIndex == columnIndex;
                }
            }
        }

        /// <summary>
        /// Replaces the raw enum values of the Sign-off and Event Type columns with display text.
        /// FormattingApplied is true only for those two columns, so other columns use the grid's
        /// default formatting.
        /// </summary>
        private void dvSetup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            var config = dv.Rows[e.RowIndex].DataBoundItem as ConfigVDCChannel;
            if (config == null) return;

            object value = null;
            var bResult = TryFormat(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out value);

            e.Value = value;
            e.FormattingApplied = bResult;
        }

        /// <summary>
        /// A right-click opens the popup for the cell, including the same-value popup for editable
        /// numeric columns.
        /// </summary>
        private void dvSetup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Right) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            Common_CellMouseClick(dv, e, false);
        }

        /// <summary>
        /// A left double-click opens a popup only for read-only enum cells. For editable columns
        /// Common_CellMouseClick returns, so the grid's normal edit behaviour goes ahead.
        /// </summary>
        private void dvSetup_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e) {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != System.Windows.Forms.MouseButtons.Left) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            Common_CellMouseClick(dv, e, true);
        }

        /// <summary>
        /// Header cells paint their background, then the custom header drawing, then their text and
        /// borders, so the text stays on top. Body cells paint as usual, and enum values get a
        /// combo marker. The MinMeasuredRatio column also prints the volt equivalent in its
        /// top-left corner, based on a 50 V full scale. For example, 12.5% gives 50 × 12.5 / 100 =
        /// 6.25, shown as "6.25 V". The column's BottomRight alignment keeps the percent text clear
        /// of it.
        /// </summary>
        private void dvSetup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) {
            var dv = sender as DataGridView;
            if (dv == null) return;

            if (e.RowIndex < 0) {
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);
                e.Handled = true;
            }
            else {
                e.Paint(e.ClipBounds, e.PaintParts);
                e.Handled = true;

                var cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.Value == null) return;

                if (cell.Value.GetType().IsEnum) {
                    ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
                }

                var columnName = dv.Columns[e.ColumnIndex].DataPropertyName;

                if (columnName == ControlEx.GetPropertyName<ConfigVDCChannel>(f => f.MinMeasuredRatio)) {
                    var config = dv.Rows[e.RowIndex].DataBoundItem as ConfigVDCChannel;
                    if (config == null) return;

                    var fsr = 50;
                    var ratio = fsr * config.MinMeasuredRatio / 100;
                    var text = String.Format("{0:F2}\u2009V", ratio);
                    using (var brush = new SolidBrush(ViewConstant.CellRemarkColor)) {
                        using (var sf = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                        using (var font = new Font(dv.Font.FontFamily, 8)) {
                            e.Graphics.DrawString(text, font, brush, e.CellBounds, sf);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Text typed into the cells goes through TryParse, which clamps it to each column's range.
        /// </summary>
        private void dvSetup_CellParsing(object sender, DataGridViewCellParsingEventArgs e) {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            var config = dv.Rows[e.RowIndex].DataBoundItem as ConfigVDCChannel;
            if (config == null) return;

            object value = null;
            var bResult = TryParse(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out value);

            e.Value = value;
            e.ParsingApplied = bResult;
        }

        /// <summary>
        /// Marks just this cell as changed. Values set by the popup menus pass through here too,
        /// because the menus assign Value.
        /// </summary>
        private void dvSetup_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            var cell = dv[e.ColumnIndex, e.RowIndex];
            cell.Style.ApplyStyle(_styleChanged);
        }

        /// <summary>
        /// The editing text box gets an item-less strip in place of its own context menu.
        /// </summary>
        private void dvSetup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e) {
            e.Control.ContextMenuStrip = cmsEmpty;
        }

        /// <summary>
        /// Applies only when a menu item was clicked; any other close reason leaves the cells
        /// unchanged. Each cell parses the popup value with its own column's rules, so the value is
        /// clamped per column. Read-only cells are skipped.
        /// </summary>
        private void _menuSameValue_Closing(object sender, ToolStripDropDownClosingEventArgs e) {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var dgvCells = _menuSameValue.InnerControl.Source as List<DataGridViewCell>;
            if (dgvCells == null) return;

            foreach (var dgvCell in dgvCells) {
                if (dgvCell.ReadOnly) {
                }
                else {
                    var config = dgvCell.OwningRow.DataBoundItem as ConfigVDCChannel;
                    if (config == null) continue;

                    object value = null;
                    TryParse(config, dgvCell.OwningColumn.DataPropertyName, _menuSameValue.InnerControl.Value, out value);
                    dgvCell.Value = value;
                }
            }
        }

        /// <summary>
        /// Every stored cell gets the chosen enum value. Assigning Value from code is not blocked
        /// by the column being read-only.
        /// </summary>
        private void _menuVDCAbsValue_Closing(object sender, ToolStripDropDownClosingEventArgs e) {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var dgvCells = _menuVDCAbsValue.InnerControl.Source as List<DataGridViewCell>;
            if (dgvCells == null) return;

            foreach (var dgvCell in dgvCells) {
                dgvCell.Value = _menuVDCAbsValue.InnerControl.Value;
            }
        }

        /// <summary>
        /// Writes the chosen event type into every stored cell, the same way as the absolute-value
        /// menu.
        /// </summary>
        private void _menuEventEdge_Closing(object sender, ToolStripDropDownClosingEventArgs e) {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var dgvCells = _menuEventEdge.InnerControl.Source as List<DataGridViewCell>;
            if (dgvCells == null) return;

            foreach (var dgvCell in dgvCells) {
                dgvCell.Value = _menuEventEdge.InnerControl.Value;
            }
        }

        /// <summary>
        /// Returns when the cell is being edited, when its value is null, or when it is read-only
        /// and not an enum, which covers the address, ID and channel cells. The popup rectangle is
        /// the cell's top-left corner on screen, found as the mouse position minus the offset
        /// inside the cell, and it is the cell's size. The selection is reduced to the clicked
        /// column before the selected cells are handed to the popup.
        /// </summary>
        private void Common_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick) {
            var cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode) return;

            if (cell.Value == null || (!cell.Value.GetType().IsEnum && cell.ReadOnly)) return;

            var value = cell.Value;
            var location = new Rectangle(
                Control.MousePosition.X - e.X,
                Control.MousePosition.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width,
                dv.Rows[e.RowIndex].Height
            );

            ReselectRow(dv, e.RowIndex, e.ColumnIndex);
            var valuetype = cell.Value.GetType();

            var cellSelected = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            // Editable columns use the same-value popup, which starts from the cell's formatted
            // text. The read-only enum columns choose their popup by the value's runtime type.
            if (dv.Columns[e.ColumnIndex].ReadOnly == false) {
                if (isDoubleClick) return;

                _menuSameValue.InnerControl.Source = cellSelected;
                _menuSameValue.InnerControl.Value = cell.FormattedValue;
                _menuSameValue.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
                _menuSameValue.Show(location);
            }
            else if (valuetype == typeof(AbsoluteValueType)) {
                _menuVDCAbsValue.InnerControl.Source = cellSelected;
                _menuVDCAbsValue.InnerControl.Value = (AbsoluteValueType)value;
                _menuVDCAbsValue.Show(location);
            }
            else if (valuetype == typeof(EventEdgeType)) {
                _menuEventEdge.InnerControl.Source = cellSelected;
                _menuEventEdge.InnerControl.Value = (EventEdgeType)value;
                _menuEventEdge.Show(location);
            }
        }

        /// <summary>
        /// If the clicked cell is not selected, it becomes the only selected and current cell. If
        /// it is selected, the selection keeps only the cells in its column. For example, a
        /// selection covering columns 4–5 in rows 0–2, right-clicked at column 4, leaves the column
        /// 4 cells in rows 0–2.
        /// </summary>
        private static void ReselectRow(DataGridView dv, int rowIndex, int columnIndex) {
            var preCell = dv[columnIndex, rowIndex];
            var notExistsCell = dv.SelectedCells.Contains(preCell) == false;

            if (notExistsCell) {
                dv.ClearSelection();
                dv.CurrentCell = preCell;
                preCell.Selected = true;
            }
            else {
                var preCells = dv.SelectedCells;
                dv.ClearSelection();

                foreach (DataGridViewCell cell in preCells) {
                    cell.Selected = cell.ColumnIndex == columnIndex;
                }
            }
        }

        /// <summary>
        /// Clamps each numeric property to its range: Threshold 0–50, Hysteresis 0.25–50,
        /// EvaluationInterval 1–32 as an integer, MinMeasuredRatio 0–100. Text that fails to parse
        /// becomes 0 and is then clamped. So "abc" for Hysteresis gives 0.25, "60" for Threshold
        /// gives 50, and "2.5" for EvaluationInterval fails int.TryParse and becomes 1. Parsing
        /// uses the current culture. Any other property returns false with the source unchanged.
        /// </summary>
        private static bool TryParse(ConfigVDCChannel config, string propName, object src, out object dest) {
            if (propName == ControlEx.GetPropertyName<ConfigVDCChannel>(f => f.Threshold)) {
                float min = 0, max = 50;
                double v = 0; double.TryParse(src.ToString(), out v);
                if (v < min) v = min; if (v > max) v = max;
                dest = (float)v;
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<ConfigVDCChannel>(f => f.Hysteresis)) {
                float min = 0.25f, max = 50;
                double v = 0; double.TryParse(src.ToString(), out v);
                if (v < min) v = min; if (v > max) v = max;
                dest = (float)v;
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<ConfigVDCChannel>(f => f.EvaluationInterval)) {
                ushort min = 1, max = 32;
                int v = 0; int.TryParse(src.ToString(), out v);
                if (v < min) v = min; if (v > max) v = max;
                dest = (ushort)v;
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<ConfigVDCChannel>(f => f.MinMeasuredRatio)) {
                float min = 0, max = 100;
                double v = 0; double.TryParse(src.ToString(), out v);
                if (v < min) v = min; if (v > max) v = max;
                dest = (float)v;
                return true;
            }

            dest = src;
            return false;
        }

        /// <summary>
        /// Turns the two enum properties into text. A null value, or a value of another type, falls
        /// back to Disable or None. GetChangesLambda uses this too, so what the device holds and
        /// the grid rows compare by these strings.
        /// </summary>
        private static bool TryFormat(ConfigVDCChannel config, string propName, object src, out object dest) {
            if (propName == ControlEx.GetPropertyName<ConfigVDCChannel>(f => f.UseAbsoluteValue)) {
                dest = (src as AbsoluteValueType? ?? AbsoluteValueType.Disable).ToDisplayString();
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<ConfigVDCChannel>(f => f.EventEdge)) {
                dest = (src as EventEdgeType? ?? EventEdgeType.None).ToString();
                return true;
            }

            dest = src;
            return false;
        }
    }
}
