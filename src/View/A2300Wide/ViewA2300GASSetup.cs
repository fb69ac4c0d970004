/*
 * Shows and edits GAS threshold, hysteresis and event-enable settings in a grid with one row per
 * device address and subunit. A host passes the address list to AssignMany. RefreshMany reads the
 * listed devices through WatchableEx, and FillGridView rebinds the grid to the result. ApplyMany
 * compares the grid rows with a fresh device read in GetChangesLambda and writes them back through
 * SetLambda. The bound list _configs is the shared state: grid edits change its ConfigGAS objects
 * in place, and both apply callbacks pick rows from it by IP address, while typed values and popup
 * values pass through TryParse, which clamps the numeric columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using System.Threading;
using Com.Lorrotix.A2300.Presentation.Controls;
using A2300SetupManager.View.Popups;

using Com.Lorrotix.A2300.Presentation;
using System.Threading.Tasks;
using A2300SetupManager.Modbus;
using A2300SetupManager.View.Parsers;
using System.Drawing;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Config;
using A2300SetupManager.Util;

namespace A2300SetupManager.View.A2300Wide {
    #region Class --> ViewA2300GASSetup

    [System.ComponentModel.ToolboxItem(false)]
    public class ViewA2300GASSetup : UserControl, IPollable {
        #region Constructor - Destructor

        public ViewA2300GASSetup() {
            InitializeComponent();

            usTop.Shape = UserShape.ShapeType.Custom;
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle;

            _menuSameValue = new ContextMenu<PopupSameValue>();
            _menuSameValue.Closing += _menuSameValue_Closing;

            _menuEventEnable = new ContextMenu<PopupEnableState>();
            _menuEventEnable.InnerControl.Title = "Event Enable";
            _menuEventEnable.Closing += _menuEventEnable_Closing;

            _styleEditable = ViewConstant.StyleEditable;
            _styleDefault = ViewConstant.StyleDefault;
            _styleChanged = ViewConstant.StyleChanged;
            _comparer = new ComparerIPAddress();

            // Shared grid setup runs before the per-column styling below, so the column-specific
            // alignments and styles set afterwards take precedence over its defaults.
            LocalExtensions.Initalize(dvSetup, DataGridViewContentAlignment.MiddleRight, DataGridViewTriState.True);

            dvSetup.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvSetup.EnableHeadersVisualStyles = false;
            dvSetup.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvSetup.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            // The three value columns have long header texts, so their headers get a smaller 8pt
            // font in the grid's own family to fit the narrow 60–70 px widths.
            var smallHeaderFont = new Font(dvSetup.Font.FontFamily, 8f);
            colGas.HeaderCell.Style.Font = smallHeaderFont;
            colEventEnable.HeaderCell.Style.Font = smallHeaderFont;
            colHysteresis.HeaderCell.Style.Font = smallHeaderFont;

            colIPAddr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colSubunitID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colEventEnable.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Event Enable is read-only so it can't be typed into; Common_CellMouseClick sends
            // read-only enum cells to the Event Enable popup instead, which is the only way to
            // change this column.
            colEventEnable.ReadOnly = true;
            colGas.DefaultCellStyle.ApplyStyle(_styleEditable);
            colEventEnable.DefaultCellStyle.ApplyStyle(_styleEditable);
            colHysteresis.DefaultCellStyle.ApplyStyle(_styleEditable);

            /** Change Apply button position */
            usApply.Offset = new Point(-5, 0);
            AResult.Try(() => {
                usApply.PaintCustom += UserAuthority.PaintCustomButtonLock;
            }, false);
        }

        #endregion

        #region Public Property

        /// <summary>
        /// Shared by Apply and Refresh completions and incremented on each one, so the status bar
        /// shows one running counter across both kinds of operation.
        /// </summary>
        private int _count = 0;

        public bool IsUserDisposable {
            get { return _isUserDisposable; }
            set {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        #endregion

        #region Private Property

        private DataGridViewCellStyle _styleDefault;
        private DataGridViewCellStyle _styleEditable;
        private DataGridViewCellStyle _styleChanged;
        private ComparerIPAddress _comparer;
        /// <summary>
        /// Rows shown in the grid; FillGridView replaces the whole list, and GetChangesLambda and
        /// SetLambda read it back filtered by IP address, so grid edits reach devices only through
        /// this list.
        /// </summary>
        private BindingList<ConfigGAS> _configs;
        private ContextMenu<PopupSameValue> _menuSameValue;
        private ContextMenu<PopupEnableState> _menuEventEnable;

        /// <summary>
        /// Serialises ApplyMany, RefreshMany and closing so that starting a device operation and
        /// removing the control don't interleave.
        /// </summary>
        private object _syncObject = new object();
        /// <summary>
        /// Address list from the last AssignMany call; it is the refresh target and the default
        /// apply target when ApplyMany gets no list.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();

        private bool _isUserDisposable = false;

        #endregion

        #region Event

        protected override void OnLoad(EventArgs e) {
            // Binding names come from property expressions, and TryParse compares against the same
            // expressions, so a renamed ConfigGAS property keeps the columns and the clamping
            // rules matched.
            colGas.DataPropertyName = ControlEx.GetPropertyName<ConfigGAS>(f => f.GasThreshold);
            colEventEnable.DataPropertyName = ControlEx.GetPropertyName<ConfigGAS>(f => f.EventEnable);
            colHysteresis.DataPropertyName = ControlEx.GetPropertyName<ConfigGAS>(f => f.Hysteresis);

            colIPAddr.DataPropertyName = ControlEx.GetPropertyName<ConfigGAS>(f => f.IPAddress);
            colSubunitID.DataPropertyName = ControlEx.GetPropertyName<ConfigGAS>(f => f.SubunitID);

            // The grid is bound to an empty list first, so it has a data source before the first
            // refresh replaces it.
            _configs = new BindingList<ConfigGAS>();
            dvSetup.DataSource = _configs;

            base.OnLoad(e);
        }
        #endregion

        #region Interface Implementation --> IPollable

        public bool AssignMany(String singleAddress, List<String> addressList) {
            if (addressList.SequenceEqual(_lastIPAddress)) return false;
            else {
                _lastIPAddress = new List<string>(addressList);
                return true;
            }
        }

        /// <summary>
        /// Passing a list applies only to those addresses, as the retry path does with the failed
        /// ones; null means every address from AssignMany.
        /// </summary>
        public void ApplyMany(List<String> ipAddrApply = null) {
            Action onLoading = () => {
                usApply.Enabled = false;
                userLoading.Enabled = true;
            };

            WatchableEx.OnCompleteDelegate onComplete = (ts, result, isChanged) => {
                // Produces text such as "Apply | #4 | 14:05:09 | 812 ms", with the elapsed time
                // rounded to whole milliseconds.
                usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                usApply.Enabled = true;
                userLoading.Enabled = false;

                // When nothing was written there is neither a retry prompt nor a re-read, so the
                // grid keeps its current values and styles.
                if (!isChanged) return;

                if (result.Fail.Count > 0) {
                    FormRetry retry = new FormRetry {
                        BatchResult = result,
                        StartPosition = FormStartPosition.CenterParent
                    };
                    if (retry.ShowDialog() == DialogResult.Yes) {
                        // Retrying re-enters ApplyMany with only the failed addresses, so devices
                        // that already succeeded are not written again.
                        ApplyMany(result.Fail);
                    }
                }
                else {
                    System.Threading.Thread.Sleep(1000);
                    // Be careful!
                    // The device takes about a second to process the data,
                    // so reading the device information immediately after transmitting
                    // can return a record that is not yet updated.
                    WatchableEx.RefreshManually(_lastIPAddress, GetLambda, (data, tts) =>
                        FillGridView(data)
                    );
                }
            };

            lock (_syncObject) {
                if (ipAddrApply == null) ipAddrApply = _lastIPAddress;

                // Runs the loading step inline before the device work starts, so the Apply button
                // is disabled and the indicator is on while the operation is in flight.
                new System.Threading.Tasks.Task(onLoading).RunSynchronously();
                WatchableEx.ApplyChangesManually(ipAddrApply, GetChangesLambda, SetLambda, false, onComplete);
            }
        }

        public void RefreshMany() {
            Action onLoading = () => {
                usReset.Enabled = false;
                userLoading.Visible = true;
            };
            Action<List<Wrapper<List<ConfigGAS>>>, TimeSpan> onComplete = (data, ts) => {
                usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                // Filling the grid is wrapped in AResult.Try; the buttons and loading indicator
                // are restored on the next lines after it.
                AResult.Try(() => FillGridView(data), true);
                usReset.Enabled = true;
                userLoading.Visible = false;
            };

            lock (_syncObject) {
                new System.Threading.Tasks.Task(onLoading).RunSynchronously();
                // Refresh always targets the stored address list; a refresh before any AssignMany
                // uses the initial empty list.
                WatchableEx.RefreshManually(_lastIPAddress, GetLambda, onComplete);
            }
        }

        #endregion

        #region --- SLAVE ---

        /// <summary>
        /// Reads the GAS configuration list of one device; the client is cast to A2300Device, so
        /// only A2300 clients can be passed here.
        /// </summary>
        private List<ConfigGAS> GetLambda(ModbusTcpClient d) {
            var device = ((A2300Device)d);
            return device.GetConfigGASList();
        }

        private List<XChanges> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> providers) {
            // The address string is the key that ties device records to grid rows, so it is
            // stamped onto each freshly read record.
            var ipAddr = d.IpEndpoint.ToAddressString();

            var current = GetLambda(d);
            foreach (var item in current) item.IPAddress = ipAddr;

            var prev = _configs.OfType<ConfigGAS>().Where(f => f.IPAddress == ipAddr).Where(f => f != null).ToList();
            // Takes the union of subunit IDs from both sides, so a subunit present only on the
            // device or only in the grid still gets compared. Anonymous types compare by value, so
            // Distinct removes duplicates: device {1,2} and grid {2,3} give 1,2,3.
            var subunits = current.Select(f => new { f.SubunitID }).Concat(prev.Select(f => new { f.SubunitID })).Distinct().OrderBy(f => f.SubunitID).ToList();

            #region OnParse decelare
            // Values are converted through TryFormat before the comparison, so the compared values
            // are the same as the displayed ones.
            WatchableEx.OnParseDelegate<ConfigGAS> onParse = (config, propName, ssrc) => {
                object dest = null;
                return TryFormat(config, propName, ssrc, out dest) ? dest : ssrc;
            };
            #endregion

            // Each subunit gets its own block of 1000 change indexes: subunits 1, 2 and 3 start at
            // 0, 1000 and 2000.
            var changes = new List<XChanges>(); int index = 0, indexStep = 1000;
            foreach (var idx in subunits) {
                // Either lookup can be null when a subunit exists on one side only;
                // GetChangesBetween receives the pair as found.
                var prevc = current.Where(f => f.SubunitID == idx.SubunitID).FirstOrDefault();
                var currc = prev.Where(f => f.SubunitID == idx.SubunitID).FirstOrDefault();

                var results = WatchableEx.GetChangesBetween(prevc, currc, idx.SubunitID, null, index, onParse, IgnoreComparisonType.BrowsableAttribute).ToList();
                if (results.Count > 0) changes.AddRange(results);
                index += indexStep;
            }
            return changes;
        }

        /// <summary>
        /// Writes every grid row of this device's address, not only the edited ones, for each
        /// subunit in the grid.
        /// </summary>
        private void SetLambda(ModbusTcpClient d) {
            var ipAddr = d.IpEndpoint.ToAddressString();
            var changed = _configs.Where(f => f.IPAddress == ipAddr).ToList();

            var device = ((A2300Device)d);
            // Both unlock calls come before the writes; the SetConfigGAS calls follow on the same
            // device object.
            device.UnlockControl();
            device.UnlockSetup();

            foreach (var item in changed) device.SetConfigGAS(item.SubunitID, item);
        }

        private void FillGridView(List<Wrapper<List<ConfigGAS>>> data) {
            // Wrapper records carry the device address, and the inner configs get it copied in;
            // grouping, sorting and the later apply filters depend on it.
            foreach (var item in data) foreach (var sub in item.Data) sub.IPAddress = item.IPAddress;
            // Rows are ordered by ComparerIPAddress, then by subunit ID, and null records are
            // dropped.
            var configs = data.SelectMany(f => f.Data).Where(f => f != null).OrderBy(f => f.IPAddress, _comparer).ThenBy(f => f.SubunitID).ToList();
            // A new list replaces the old one, so edited objects and their changed state are
            // discarded and later applies compare against freshly read values.
            _configs = new BindingList<ConfigGAS>(configs);
            dvSetup.DataSource = _configs;
            dvSetup.ClearSelection();
        }
        #endregion

        #region DataGridView --> Event

        private void usReset_Click(object sender, EventArgs e) {
            RefreshMany();
        }

        private void usApply_Click(object sender, EventArgs e) {
            // Applying needs both the warning confirmation and the password check; cancelling
            // either stops before any device is touched.
            if (MessageBox2.ShowWarning() != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;
            ApplyMany();
        }

        private void ubClose_Click(object sender, EventArgs e) {
            lock (_syncObject) {
                var panel = Parent as Panel;
                // The control removes and disposes itself only when hosted directly in a Panel;
                // with any other parent the click does nothing.
                if (panel == null) return;
                panel.Controls.Remove(this);
                base.Dispose();
            }
        }

        private void dvSetup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;
            var config = dv.Rows[e.RowIndex].DataBoundItem as ConfigGAS;
            if (config == null) return;

            object dest = null;
            // Formatting is looked up by the column's bound property name, so it follows the
            // DataPropertyName values set in OnLoad.
            bool ret = TryFormat(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out dest);
            e.Value = dest; e.FormattingApplied = ret;
        }

        private void dvSetup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            // A right click opens the popup for a single click; Common_CellMouseClick receives
            // isDoubleClick false.
            if (e.Button != MouseButtons.Right) return;
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            Common_CellMouseClick(dv, e, false);
        }

        private void dvSetup_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e) {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            // A left double click reaches Common_CellMouseClick with isDoubleClick true, which
            // only opens the Event Enable popup.
            if (e.Button != MouseButtons.Left) return;
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            Common_CellMouseClick(dv, e, true);
        }

        private void dvSetup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) {
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            // Header cells are painted in three steps: the default background, the custom header
            // drawing over it, then the text and borders without background, so the header text
            // stays on top.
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
                // Enum-valued cells, such as EnableState, get a combo marker drawn over the normal
                // paint to show they are edited through a popup.
                if (cell.Value.GetType().IsEnum) {
                    ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
                }
            }
        }

        private void dvSetup_CellParsing(object sender, DataGridViewCellParsingEventArgs e) {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;
            var config = dv.Rows[e.RowIndex].DataBoundItem as ConfigGAS;
            if (config == null) return;

            object dest = null;
            // Typed values pass through TryParse, so an out-of-range entry is clamped before it
            // reaches the bound ConfigGAS object.
            bool ret = TryParse(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out dest);
            e.Value = dest; e.ParsingApplied = ret;
        }

        private void dvSetup_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            DataGridViewCell target = dv[e.ColumnIndex, e.RowIndex];
            // Changed cells keep the changed style, which shows which values an apply will send.
            target.Style.ApplyStyle(_styleChanged);
        }

        private void dvSetup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e) {
            // Replaces the text editor's default right-click menu with an empty one, so no
            // standard text menu appears while a cell is being edited.
            e.Control.ContextMenuStrip = cmsEmpty;
        }

        #endregion

        #region dvSetup --> Common --> Editing

        private void Common_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick) {
            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode) return;
            if (cell.Value == null) return;
            // Editable cells and enum cells go on; read-only non-enum cells, such as IP address
            // and ID, get no popup.
            if (!cell.Value.GetType().IsEnum && cell.ReadOnly) return;
            var value = cell.Value;

            // Get the current mouse position and subtract the current relative position in the cell
            var posToRight = new Rectangle(
                Cursor.Position.X - e.X,
                Cursor.Position.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width,
                dv.Rows[e.RowIndex].Height
                );

            // Reselection happens before the source list is read, so the popup acts on the clicked
            // cell or on the selected cells of its column.
            ReselectRow(dv, e.RowIndex, e.ColumnIndex);

            Type type = cell.Value.GetType();
            var source = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            // Editable columns get the same-value popup on a right click only; read-only
            // EnableState cells get the Event Enable popup.
            if (!dv.Columns[e.ColumnIndex].ReadOnly) {
                if (isDoubleClick) return;
                _menuSameValue.InnerControl.Source = source;
                _menuSameValue.InnerControl.Value = cell.FormattedValue;
                _menuSameValue.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
                _menuSameValue.Show(posToRight);
            }
            else if (type == typeof(EnableState)) {
                _menuEventEnable.InnerControl.Source = source;
                _menuEventEnable.InnerControl.Value = (EnableState)value;
                _menuEventEnable.Show(posToRight);
            }
        }

        private void _menuSameValue_Closing(object sender, ToolStripDropDownClosingEventArgs e) {
            // Only a clicked item commits; closing by any other reason leaves the cells unchanged.
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var source = _menuSameValue.InnerControl.Source as List<DataGridViewCell>;
            if (source == null) return;
            foreach (var item in source) {
                if (item.ReadOnly) continue;
                var config = item.OwningRow.DataBoundItem as ConfigGAS;
                if (config == null) { continue; }
                object dest = null;
                // The popup value goes through the same clamping as typed input, so entering 50
                // for Gas Threshold writes 110. When TryParse returns false the value is stored as
                // given.
                TryParse(config, item.OwningColumn.DataPropertyName, _menuSameValue.InnerControl.Value, out dest);
                item.Value = dest;
            }
        }

        private void _menuEventEnable_Closing(object sender, ToolStripDropDownClosingEventArgs e) {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var source = _menuEventEnable.InnerControl.Source as List<DataGridViewCell>;
            if (source == null) return;
            // No ReadOnly check here: the Event Enable cells are read-only by column, and a value
            // assigned in code still goes through.
            foreach (var item in source) item.Value = _menuEventEnable.InnerControl.Value;
        }

        /// <summary>
        /// Reselect columns of rows
        /// </summary>
        /// <param name="dv"></param>
        /// <param name="rowIndex"></param>
        /// <param name="columnIndex"></param>
        private static void ReselectRow(DataGridView dv, Int32 rowIndex, Int32 columnIndex) {
            DataGridViewCell target = dv[columnIndex, rowIndex];
            // If the clicked cell isn't selected, the selection becomes that single cell.
            // Otherwise the cells of the clicked column are reselected and cells in other columns
            // are dropped: with Gas rows 1–3 and Hysteresis row 2 selected, a right click on Gas
            // row 2 leaves Gas rows 1–3.
            bool select = dv.SelectedCells.Contains(target);

            if (!select) {
                dv.ClearSelection();
                dv.CurrentCell = target; target.Selected = true;
            }
            else {
                var newSelect = dv.SelectedCells; dv.ClearSelection();
                foreach (DataGridViewCell item in newSelect) item.Selected = item.ColumnIndex == columnIndex;
            }
        }

        /// <summary>
        /// The two numeric columns are clamped and returned as UInt16 with true; every other
        /// property passes through unchanged with false, so the grid's default parsing applies.
        /// </summary>
        private static bool TryParse(ConfigGAS config, String propName, Object src, out Object dest) {
            #region --- Short String ---
            if (propName == ControlEx.GetPropertyName<ConfigGAS>(f => f.GasThreshold)) {
                var lowerBound = 110;
                var upperBound = 9990;
                // Text that does not parse leaves num at 0, which then clamps to the lower bound:
                // "abc" becomes 110, and "12000" becomes 9990.
                var num = 0; Int32.TryParse(src.ToString(), out num);

                if (num < lowerBound) num = lowerBound;
                if (num > upperBound) num = upperBound;

                dest = (UInt16)num;
                return true;
            }

            if (propName == ControlEx.GetPropertyName<ConfigGAS>(f => f.Hysteresis)) {
                var lowerBound = 10;
                var upperBound = 999;
                // Same clamping for hysteresis: "5" becomes 10, "1500" becomes 999, and unparsable
                // text becomes 10.
                var num = 0; Int32.TryParse(src.ToString(), out num);

                if (num < lowerBound) num = lowerBound;
                if (num > upperBound) num = upperBound;

                dest = (UInt16)num;
                return true;
            }
            #endregion
            dest = src;
            return false;
        }
        private static bool TryFormat(ConfigGAS config, String propName, Object src, out Object dest) {
            dest = src;
            return false;
        }

        #endregion

        #region Component

        private IContainer components = null;

        private UserShape usTop;
        private UserShape usLeft;
        private UserShape usRight;
        private UserShape usBottom;
        private UserButton usReset;
        private UserButtonSide ubClose;
        private DataGridView dvSetup;
        private UserButton usApply;
        private ContextMenuStrip cmsEmpty;
        private UserLoading userLoading;
        private Panel panel1;
        private DataGridViewTextBoxColumn colIPAddr;
        private DataGridViewTextBoxColumn colSubunitID;
        private DataGridViewTextBoxColumn colEventEnable;
        private DataGridViewTextBoxColumn colGas;
        private DataGridViewTextBoxColumn colHysteresis;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.dvSetup = new System.Windows.Forms.DataGridView();
            this.cmsEmpty = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.userLoading = new Com.Lorrotix.A2300.Presentation.UserLoading();
            this.usApply = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.ubClose = new Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide(this.components);
            this.usRight = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usLeft = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usTop = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usBottom = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usReset = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.colIPAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubunitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEventEnable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHysteresis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dvSetup)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dvSetup
            // 
            this.dvSetup.AllowUserToAddRows = false;
            this.dvSetup.AllowUserToDeleteRows = false;
            this.dvSetup.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvSetup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvSetup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvSetup.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIPAddr,
            this.colSubunitID,
            this.colEventEnable,
            this.colGas,
            this.colHysteresis});
            this.dvSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvSetup.Location = new System.Drawing.Point(1, 1);
            this.dvSetup.Name = "dvSetup";
            this.dvSetup.RowHeadersVisible = false;
            this.dvSetup.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvSetup.RowTemplate.Height = 25;
            this.dvSetup.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvSetup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvSetup.Size = new System.Drawing.Size(357, 516);
            this.dvSetup.TabIndex = 0;
            this.dvSetup.TabStop = false;
            this.dvSetup.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dvSetup_CellFormatting);
            this.dvSetup.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvSetup_CellMouseClick);
            this.dvSetup.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvSetup_CellMouseDoubleClick);
            this.dvSetup.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dvSetup_CellPainting);
            this.dvSetup.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.dvSetup_CellParsing);
            this.dvSetup.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvSetup_CellValueChanged);
            this.dvSetup.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dvSetup_EditingControlShowing);
            // 
            // cmsEmpty
            // 
            this.cmsEmpty.Name = "cmsEmpty";
            this.cmsEmpty.Size = new System.Drawing.Size(61, 4);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel1.Controls.Add(this.dvSetup);
            this.panel1.Location = new System.Drawing.Point(13, 32);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(1);
            this.panel1.Size = new System.Drawing.Size(359, 518);
            this.panel1.TabIndex = 1005;
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.Gray;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(188, 554);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 25);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 1010;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.BorderWidth = 2;
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.Location = new System.Drawing.Point(297, 554);
            this.usApply.Name = "usApply";
            this.usApply.Size = new System.Drawing.Size(75, 25);
            this.usApply.TabIndex = 1008;
            this.usApply.Text = "Apply";
            this.usApply.Click += new System.EventHandler(this.usApply_Click);
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.Silver;
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.ubClose.ForeColor = System.Drawing.Color.Gray;
            this.ubClose.Location = new System.Drawing.Point(366, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ubClose.Name = "ubClose";
            this.ubClose.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1004;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "X";
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // usRight
            // 
            this.usRight.Alignment = System.Drawing.StringAlignment.Far;
            this.usRight.AllowNarrowSetWidth = true;
            this.usRight.BorderCorner = 0;
            this.usRight.CustomObject = null;
            this.usRight.DefaultText = "";
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usRight.Location = new System.Drawing.Point(375, 25);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelRight;
            this.usRight.Size = new System.Drawing.Size(10, 560);
            this.usRight.TabIndex = 2;
            // 
            // usLeft
            // 
            this.usLeft.Alignment = System.Drawing.StringAlignment.Far;
            this.usLeft.AllowNarrowSetWidth = true;
            this.usLeft.BorderCorner = 0;
            this.usLeft.CustomObject = null;
            this.usLeft.DefaultText = "";
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usLeft.Location = new System.Drawing.Point(0, 25);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelLeft;
            this.usLeft.Size = new System.Drawing.Size(10, 560);
            this.usLeft.TabIndex = 1;
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.AllowNarrowSetWidth = true;
            this.usTop.BackColor = System.Drawing.Color.Silver;
            this.usTop.BorderCorner = 0;
            this.usTop.CustomMode = Com.Lorrotix.A2300.Presentation.Controls.UserShape.CustomModeType.Mode1;
            this.usTop.CustomObject = null;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(6, 0);
            this.usTop.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelTopdown;
            this.usTop.Size = new System.Drawing.Size(385, 25);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "GAS Setup";
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColor = System.Drawing.Color.Silver;
            this.usBottom.BorderCorner = 0;
            this.usBottom.CustomObject = null;
            this.usBottom.DefaultText = "";
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.Location = new System.Drawing.Point(0, 585);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-12, -1);
            this.usBottom.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelTrailDown;
            this.usBottom.Size = new System.Drawing.Size(385, 15);
            this.usBottom.TabIndex = 3;
            // 
            // usReset
            // 
            this.usReset.AllowNarrowSetWidth = true;
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.BorderWidth = 2;
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usReset.Location = new System.Drawing.Point(216, 554);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(75, 25);
            this.usReset.TabIndex = 38;
            this.usReset.Text = "Refresh";
            this.usReset.ThemeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(224)))), ((int)(((byte)(180)))));
            this.usReset.ThemeBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(173)))), ((int)(((byte)(71)))));
            this.usReset.Click += new System.EventHandler(this.usReset_Click);
            // 
            // colIPAddr
            // 
            this.colIPAddr.HeaderText = "IP address";
            this.colIPAddr.Name = "colIPAddr";
            this.colIPAddr.ReadOnly = true;
            this.colIPAddr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colIPAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIPAddr.Width = 105;
            // 
            // colSubunitID
            // 
            this.colSubunitID.HeaderText = "ID";
            this.colSubunitID.Name = "colSubunitID";
            this.colSubunitID.ReadOnly = true;
            this.colSubunitID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSubunitID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSubunitID.Width = 35;
            // 
            // colEventEnable
            // 
            this.colEventEnable.HeaderText = "Event Enable";
            this.colEventEnable.Name = "colEventEnable";
            this.colEventEnable.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colEventEnable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEventEnable.Width = 60;
            // 
            // colGas
            // 
            this.colGas.HeaderText = "Gas Threshold [PPM]";
            this.colGas.Name = "colGas";
            this.colGas.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colGas.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colGas.Width = 70;
            // 
            // colHysteresis
            // 
            this.colHysteresis.HeaderText = "Gas Hysteresis [PPM]";
            this.colHysteresis.Name = "colHysteresis";
            this.colHysteresis.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colHysteresis.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHysteresis.Width = 70;
            // 
            // ViewA2300GASSetup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.userLoading);
            this.Controls.Add(this.usApply);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.usBottom);
            this.Controls.Add(this.usReset);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewA2300GASSetup";
            this.Size = new System.Drawing.Size(385, 600);
            ((System.ComponentModel.ISupportInitialize)(this.dvSetup)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
    #endregion
}
