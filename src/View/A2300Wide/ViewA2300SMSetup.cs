/*
 * A WinForms control for viewing and editing SM subunit thresholds on a set of devices: one smoke
 * density threshold and five analog input thresholds, with one grid row per subunit per IP
 * address. AssignMany stores the device addresses. RefreshMany reads each device through
 * WatchableEx.RefreshManually and GetLambda, and FillGridView rebuilds the bound list sorted by IP
 * and subunit. ApplyMany compares fresh device values with the grid rows through GetChangesLambda
 * and writes them through SetLambda. After a write it either re-reads every device or offers a
 * retry limited to the failed addresses. Cell formatting and parsing convert the analog thresholds
 * between raw tenths and one-decimal text and clamp them to fixed ranges, while _syncObject
 * serializes the start of refresh, apply and close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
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

namespace A2300SetupManager.View.A2300Wide
{
    /// <summary>
    /// Setup of SM
    /// </summary>
    [ToolboxItem(false)]
    public class ViewA2300SMSetup : UserControl, IPollable
    {
        /// <summary>
        /// Default style covers every cell, the editable style marks the six threshold columns, and
        /// the changed style is applied to a single cell once its value changes.
        /// </summary>
        private DataGridViewCellStyle _styleDefault;
        private DataGridViewCellStyle _styleEditable;
        private DataGridViewCellStyle _styleChanged;

        /// <summary>
        /// ApplyMany, RefreshMany and ubClose_Click each take this lock only around their own
        /// calls, so one of them cannot start while another holds it.
        /// </summary>
        private object _syncObject = new object();
        private ComparerIPAddress _comparer;

        /// <summary>
        /// Rows bound to dvSetup; FillGridView replaces the whole list, and GetChangesLambda and
        /// SetLambda pick out the rows of one device by matching IPAddress.
        /// </summary>
        private BindingList<ConfigSM> _configs;
        /// <summary>
        /// Addresses set by AssignMany; RefreshMany always uses all of them, and ApplyMany uses
        /// them unless it is given a retry list.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();

        /// <summary>
        /// Shared sequence number shown in the usBottom status text, advanced once per finished
        /// refresh or apply.
        /// </summary>
        private int _count = 0;
        private bool _isUserDisposable = false;

        /// <summary>
        /// Showing ubClose is tied to this flag, and ubClose starts hidden.
        /// </summary>
        public bool IsUserDisposable
        {
            get { return this._isUserDisposable; }
            set
            {
                this._isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        /// <summary>
        /// Popup that offers one value to copy into every selected cell of a column; its Closing
        /// handler does the copying.
        /// </summary>
        ContextMenu<PopupSameValue> _menuSameValue;

        private System.ComponentModel.IContainer components = null;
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
        private DataGridViewTextBoxColumn colSmoke;
        private DataGridViewTextBoxColumn colAI1;
        private DataGridViewTextBoxColumn colAI2;
        private DataGridViewTextBoxColumn colAI3;
        private DataGridViewTextBoxColumn colAI4;
        private DataGridViewTextBoxColumn colAI5;

        /// <summary>
        /// Initializes a new instance of the <see cref="ViewA2300SMSetup"/> class.
        /// </summary>
        public ViewA2300SMSetup()
        {
            InitializeComponent();

            this.usTop.Shape = UserShape.ShapeType.Custom;
            this.usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle;

            // The value is written back only when the menu closes after an item click.
            this._menuSameValue = new ContextMenu<PopupSameValue>();
            this._menuSameValue.Closing += this._menuSameValue_Closing;

            this._styleEditable = ViewConstant.StyleEditable;
            this._styleDefault = ViewConstant.StyleDefault;
            this._styleChanged = ViewConstant.StyleChanged;
            this._comparer = new ComparerIPAddress();

            // DataGridView 초기화
            LocalExtensions.Initalize(this.dvSetup, DataGridViewContentAlignment.MiddleRight, DataGridViewTriState.True);
            this.dvSetup.DefaultCellStyle.ApplyStyle(this._styleDefault);
            this.dvSetup.EnableHeadersVisualStyles = false;
            this.dvSetup.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            this.dvSetup.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            // Header text of the six threshold columns uses 8 pt, smaller than the 9 pt control
            // font.
            System.Drawing.Font headerFontSmall = new Font(this.dvSetup.Font.FontFamily, 8);
            this.colSmoke.HeaderCell.Style.Font = headerFontSmall;
            this.colAI1.HeaderCell.Style.Font = headerFontSmall;
            this.colAI2.HeaderCell.Style.Font = headerFontSmall;
            this.colAI3.HeaderCell.Style.Font = headerFontSmall;
            this.colAI4.HeaderCell.Style.Font = headerFontSmall;
            this.colAI5.HeaderCell.Style.Font = headerFontSmall;

            this.colIPAddr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colSubunitID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Only the threshold columns get the editable look; the IP address and ID columns are
            // read-only.
            this.colSmoke.DefaultCellStyle.ApplyStyle(this._styleEditable);
            this.colAI1.DefaultCellStyle.ApplyStyle(this._styleEditable);
            this.colAI2.DefaultCellStyle.ApplyStyle(this._styleEditable);
            this.colAI3.DefaultCellStyle.ApplyStyle(this._styleEditable);
            this.colAI4.DefaultCellStyle.ApplyStyle(this._styleEditable);
            this.colAI5.DefaultCellStyle.ApplyStyle(this._styleEditable);

            this.usApply.Offset = new Point(-5, 0);
            AResult.Try(() => this.usApply.PaintCustom += UserAuthority.PaintCustomButtonLock, false);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Columns are bound by property name here, and TryParse and TryFormat compare each
            // column's DataPropertyName against these same names, so both places must refer to the
            // same properties.
            this.colSmoke.DataPropertyName = ControlEx.GetPropertyName<ConfigSM>(f => f.SmokeDensityThreshold);
            this.colAI1.DataPropertyName = ControlEx.GetPropertyName<ConfigSM>(f => f.AnalogInput1Threshold);
            this.colAI2.DataPropertyName = ControlEx.GetPropertyName<ConfigSM>(f => f.AnalogInput2Threshold);
            this.colAI3.DataPropertyName = ControlEx.GetPropertyName<ConfigSM>(f => f.AnalogInput3Threshold);
            this.colAI4.DataPropertyName = ControlEx.GetPropertyName<ConfigSM>(f => f.AnalogInput4Threshold);
            this.colAI5.DataPropertyName = ControlEx.GetPropertyName<ConfigSM>(f => f.AnalogInput5Threshold);
            this.colIPAddr.DataPropertyName = ControlEx.GetPropertyName<ConfigSM>(f => f.IPAddress);
            this.colSubunitID.DataPropertyName = ControlEx.GetPropertyName<ConfigSM>(f => f.SubunitID);

            // The grid starts bound to an empty list until the first refresh fills it.
            this._configs = new BindingList<ConfigSM>();
            this.dvSetup.DataSource = this._configs;
        }

        /// <summary>
        /// Resource 다중 주소 지정시 주소 호출 (화면 로드 전)
        /// </summary>
        /// <param name="singleAddress">The single address.</param>
        /// <param name="addressList">The address list.</param>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // The comparison is order-sensitive, so the same addresses in a different order count
            // as a change and are stored again; a null list throws here.
            if (addressList.SequenceEqual(this._lastIPAddress))
            {
                return true;
            }

            // A copy is stored, so later changes to the caller's list do not alter the addresses
            // used here.
            this._lastIPAddress = new List<string>(addressList);
            return true;
        }

        /// <summary>
        /// 주소 별 변경된 IP 정보 적용
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            // Run synchronously on the calling thread to disable Apply before the write starts;
            // the completion handler turns it back on.
            Action none = () =>
            {
                this.usApply.Enabled = false;
                this.userLoading.Enabled = true;
            };

            WatchableEx.OnCompleteDelegate completeHandler = (ts, result, isChanged) =>
            {
                // Produces status text such as "Apply | #4 | 10:15:02 | 830 ms", where the number
                // is the shared _count and the last value is the elapsed time.
                this.usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++this._count, DateTime.Now, ts.TotalMilliseconds);

                this.usApply.Enabled = true;
                this.userLoading.Enabled = false;

                // When nothing was changed, no retry dialog or re-read follows.
                if (!isChanged)
                {
                    return;
                }

                // If any address failed, FormRetry shows the batch result, and answering Yes calls
                // ApplyMany again with only the failed addresses.
                if (result.Fail.Count > 0)
                {
                    var formRetry = new FormRetry();
                    formRetry.BatchResult = result;
                    formRetry.StartPosition = FormStartPosition.CenterParent;

                    if (formRetry.ShowDialog() == DialogResult.Yes)
                    {
                        this.ApplyMany(result.Fail);
                    }
                }
                else
                {
                    // Blocks the thread running this handler for one second, then re-reads every
                    // address in _lastIPAddress, not only the ones written, and refills the grid.
                    Thread.Sleep(1000);
                    WatchableEx.RefreshManually(this._lastIPAddress, f =>
                    {
                        return this.GetLambda(f);
                    }, (data, tts) => this.FillGridView(data));
                }
            };

            // The lockTaken flag ensures Monitor.Exit runs only if Monitor.Enter actually acquired
            // the lock.
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this._syncObject, ref lockTaken);

                // A null argument means a normal apply to all known addresses; a retry passes only
                // the addresses that failed.
                List<string> lastIPAddress = ipAddrApply ?? this._lastIPAddress;

                new Task(none).RunSynchronously();
                // For each device, GetChangesLambda decides what differs, SetLambda writes, and
                // completeHandler receives the outcome.
                WatchableEx.ApplyChangesManually(lastIPAddress, this.GetChangesLambda, this.SetLambda, false, completeHandler);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this._syncObject);
                }
            }
        }

        public void RefreshMany()
        {
            Action none = () =>
            {
                this.usReset.Enabled = false;
                this.userLoading.Visible = true;
            };

            // Updates the status text, rebinds the grid through AResult.Try, and then re-enables
            // Refresh and hides the spinner.
            Action<List<Wrapper<List<ConfigSM>>>, TimeSpan> handler = (data, ts) =>
            {
                this.usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++this._count, DateTime.Now, ts.TotalMilliseconds);

                AResult.Try(() => this.FillGridView(data), true);

                this.usReset.Enabled = true;
                this.userLoading.Visible = false;
            };

            bool lockTaken = false;
            try
            {
                Monitor.Enter(this._syncObject, ref lockTaken);

                new Task(none).RunSynchronously();
                WatchableEx.RefreshManually(this._lastIPAddress, this.GetLambda, handler);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this._syncObject);
                }
            }
        }

        /// <summary>
        /// The client must be an A2300Device, because the cast throws for any other
        /// ModbusTcpClient.
        /// </summary>
        private List<ConfigSM> GetLambda(ModbusTcpClient d)
        {
            A2300Device device = (A2300Device)d;
            return device.GetConfigSMList();
        }

        /// <summary>
        /// Builds the change list for one device by reading its current configs and matching them
        /// against the grid rows that carry the same IP address.
        /// </summary>
        private List<XChanges> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> providers)
        {
            string ipAddr = IPEndPointEx.ToAddressString(d.IpEndpoint);
            List<ConfigSM> src = this.GetLambda(d);

            // Device data comes back without an address, so it is stamped here to match how grid
            // rows are keyed.
            foreach (ConfigSM s in src)
            {
                s.IPAddress = ipAddr;
            }

            List<ConfigSM> dst = this._configs.Where(f => f.IPAddress == ipAddr).OfType<ConfigSM>().Where(f => f != null).ToList();

            // Takes the union of subunit IDs from both sides, deduplicated by the anonymous type's
            // value equality. For example, device IDs 1,2,3 and grid IDs 2,3,4 give 1,2,3,4.
            var finds = src.Select(f => new { f.SubunitID })
                .Concat(dst.Select(f => new { f.SubunitID }))
                .Distinct()
                .OrderBy(f => f.SubunitID)
                .ToList();

            // 수정된 리스트만 골라내기
            WatchableEx.OnParseDelegate<ConfigSM> handler = (config, propName, ssrc) =>
            {
                object dest = null;
                return TryFormat(config, propName, ssrc, out dest) ? dest : ssrc;
            };

            List<XChanges> temp = new List<XChanges>();

            int beginNo = 0;
            int increment = 1000;
            foreach (var idx in finds)
            {
                // Either side is null when a subunit exists only on the device or only in the
                // grid.
                ConfigSM src1 = src.Where(f => f.SubunitID == idx.SubunitID).FirstOrDefault();
                ConfigSM dst1 = dst.Where(f => f.SubunitID == idx.SubunitID).FirstOrDefault();

                var changes = WatchableEx.GetChangesBetween(src1, dst1, idx.SubunitID, null, beginNo, handler, IgnoreComparisonType.BrowsableAttribute).ToList();
                if (changes.Count > 0)
                {
                    temp.AddRange(changes);
                }

                // The numbering base moves by 1000 for every subunit, changed or not, so the third
                // ID in order always starts at 2000.
                beginNo += increment;
            }

            return temp;
        }

        /// <summary>
        /// Unlocks control and setup, then writes every grid row for this device's address, whether
        /// or not that row changed.
        /// </summary>
        private void SetLambda(ModbusTcpClient d)
        {
            string ipAddr = IPEndPointEx.ToAddressString(d.IpEndpoint);
            List<ConfigSM> dst = this._configs.Where(f => f.IPAddress == ipAddr).ToList();

            A2300Device device = (A2300Device)d;
            device.UnlockControl();
            device.UnlockSetup();

            foreach (ConfigSM c in dst)
            {
                device.SetConfigSM(c.SubunitID, c);
            }
        }

        /// <summary>
        /// Grid rows are identified by IP address, so each config is first stamped with the address
        /// of the wrapper it came from.
        /// </summary>
        private void FillGridView(List<Wrapper<List<ConfigSM>>> data)
        {
            foreach (var wrapper in data)
            {
                foreach (var d in wrapper.Data)
                {
                    d.IPAddress = wrapper.IPAddress;
                }
            }

            // Null entries are dropped, then rows are sorted by address using ComparerIPAddress
            // and by subunit ID within each address.
            var configs = data.SelectMany(f => f.Data)
                .Where(f => f != null)
                .OrderBy(f => f.IPAddress, this._comparer)
                .ThenBy(f => f.SubunitID)
                .ToList();

            // A new BindingList replaces the old one, so edits that were not yet applied are
            // discarded on every refresh.
            this._configs = new BindingList<ConfigSM>(configs);
            this.dvSetup.DataSource = this._configs;
            this.dvSetup.ClearSelection();
        }

        private void usReset_Click(object sender, EventArgs e)
        {
            this.RefreshMany();
        }

        private void usApply_Click(object sender, EventArgs e)
        {
            // Apply needs two confirmations in order: the warning must return Yes and the password
            // check must return OK.
            if (MessageBox2.ShowWarning() != DialogResult.Yes)
            {
                return;
            }

            if (UserAuthority.CheckPassword() != DialogResult.OK)
            {
                return;
            }

            this.ApplyMany();
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            // Under the shared lock, the control removes itself from a parent Panel and disposes;
            // with any other parent it does nothing.
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this._syncObject, ref lockTaken);

                Panel panel = this.Parent as Panel;
                if (panel == null)
                {
                    return;
                }

                panel.Controls.Remove(this);
                this.Dispose();
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this._syncObject);
                }
            }
        }

        private void dvSetup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Header cells and cells with negative indexes are skipped.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }

            DataGridView sndr = sender as DataGridView;
            if (sndr == null)
            {
                return;
            }

            ConfigSM config = sndr.Rows[e.RowIndex].DataBoundItem as ConfigSM;
            if (config == null)
            {
                return;
            }

            object dest = null;
            // Analog thresholds are shown as raw tenths, so a stored 123 displays as "12.3".
            // FormattingApplied is true only for those columns, and the default formatting handles
            // the rest.
            bool result = TryFormat(config, sndr.Columns[e.ColumnIndex].DataPropertyName, e.Value, out dest);

            e.Value = dest;
            e.FormattingApplied = result;
        }

        /// <summary>
        /// A right-click opens the same-value menu for editable columns.
        /// </summary>
        private void dvSetup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
            {
                return;
            }

            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            DataGridView sndr = sender as DataGridView;
            if (sndr == null)
            {
                return;
            }

            this.Common_CellMouseClick(sndr, e, false);
        }

        private void dvSetup_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
            {
                return;
            }

            // A left double-click goes through the same path with isDoubleClick true, which only
            // reselects cells and returns before opening the menu.
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            DataGridView sndr = sender as DataGridView;
            if (sndr == null)
            {
                return;
            }

            this.Common_CellMouseClick(sndr, e, true);
        }

        private void dvSetup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView sndr = sender as DataGridView;
            if (sndr == null)
            {
                return;
            }

            // Header cells paint their background, then ViewConstant.DrawHeader, then everything
            // else on top.
            if (e.RowIndex < 0)
            {
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);

                e.Handled = true;
                return;
            }

            else
            {
                // Body cells paint normally, and enum-valued cells also get a combo marker.
                e.Paint(e.ClipBounds, e.PaintParts);
                e.Handled = true;

                DataGridViewCell c = sndr[e.ColumnIndex, e.RowIndex];
                if (c.Value == null)
                {
                    return;
                }

                if (c.Value.GetType().IsEnum)
                {
                    ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, c.Selected);
                }
            }
        }

        private void dvSetup_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }

            DataGridView sndr = sender as DataGridView;
            if (sndr == null)
            {
                return;
            }

            // Typed text is turned into the stored ushort by TryParse; for columns it does not
            // handle, ParsingApplied is false and the grid's own parsing applies.
            ConfigSM config = sndr.Rows[e.RowIndex].DataBoundItem as ConfigSM;
            if (config == null)
            {
                return;
            }

            object dest = null;
            bool result = TryParse(config, sndr.Columns[e.ColumnIndex].DataPropertyName, e.Value, out dest);

            e.Value = dest;
            e.ParsingApplied = result;
        }

        private void dvSetup_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
            {
                return;
            }

            DataGridView sndr = sender as DataGridView;
            if (sndr == null)
            {
                return;
            }

            // Only the edited cell is restyled, which marks its value as pending for Apply.
            DataGridViewCell cell = sndr[e.ColumnIndex, e.RowIndex];
            cell.Style.ApplyStyle(this._styleChanged);
        }

        private void dvSetup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // cmsEmpty has no items, so it replaces the default menu of the editing text box.
            e.Control.ContextMenuStrip = this.cmsEmpty;
        }

        private void _menuSameValue_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
            {
                return;
            }

            // Source was set to the selected cells when the menu opened; cells that are read-only
            // or not bound to a ConfigSM are skipped.
            var cells = this._menuSameValue.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null)
            {
                return;
            }

            foreach (DataGridViewCell c in cells)
            {
                if (c.ReadOnly)
                {
                    continue;
                }

                ConfigSM config = c.OwningRow.DataBoundItem as ConfigSM;
                if (config == null)
                {
                    continue;
                }

                object dest = null;
                // The popup value began as the clicked cell's formatted text, so "12.3" is parsed
                // back into 123 before being written to each cell.
                TryParse(config, c.OwningColumn.DataPropertyName, this._menuSameValue.InnerControl.Value, out dest);

                c.Value = dest;
            }
        }

        private void Common_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            DataGridViewCell c = dv[e.ColumnIndex, e.RowIndex];
            if (c.IsInEditMode)
            {
                return;
            }

            // Nothing happens for cells in edit mode, empty cells, or read-only cells that do not
            // hold an enum.
            if (c.Value == null || (!c.Value.GetType().IsEnum && c.ReadOnly))
            {
                return;
            }

            // Screen rectangle of the clicked cell, found by subtracting the cell-relative click
            // offset from the cursor's screen position.
            Rectangle bounds = new Rectangle(MousePosition.X - e.X, MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);

            ViewA2300SMSetup.ReselectRow(dv, e.RowIndex, e.ColumnIndex);

            // Selected cells are collected after reselecting, so they all come from the clicked
            // column.
            List<DataGridViewCell> cells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick)
                {
                    return;
                }

                this._menuSameValue.InnerControl.Source = cells;
                this._menuSameValue.InnerControl.Value = c.FormattedValue;
                this._menuSameValue.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;

                this._menuSameValue.Show(bounds);
            }
        }

        /// <summary>
        /// If the clicked cell was not selected, it becomes the only selection and the current
        /// cell. Otherwise only the selected cells in its column stay selected; for example, with
        /// A1, A2 and B1 selected and A2 clicked, A1 and A2 remain.
        /// </summary>
        private static void ReselectRow(DataGridView dv, int rowIndex, int columnIndex)
        {
            DataGridViewCell selectCell = dv[columnIndex, rowIndex];

            bool contains = dv.SelectedCells.Contains(selectCell);
            if (!contains)
            {
                dv.ClearSelection();
                dv.CurrentCell = selectCell;
                selectCell.Selected = true;
            }
            else
            {
                DataGridViewSelectedCellCollection cells = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell c in cells)
                {
                    c.Selected = c.ColumnIndex == columnIndex;
                }
            }
        }

        /// <summary>
        /// Converts edited or pasted values to stored ushorts. Smoke density is parsed as an
        /// integer clamped to 110..9990, and text that fails to parse becomes 0 and then 110; for
        /// example, "12345" gives 9990.
        /// </summary>
        private static bool TryParse(ConfigSM config, string propName, object src, out object dest)
        {
            if ( //
                propName == ControlEx.GetPropertyName<ConfigSM>(f => f.SmokeDensityThreshold))
            {
                ushort min = 110;
                ushort max = 9990;

                int temp = 0;
                int.TryParse(src.ToString(), out temp);

                if (temp < min)
                {
                    temp = min;
                }

                if (temp > max)
                {
                    temp = max;
                }

                dest = (ushort)temp;
                return true;
            }

            else if ( //
                propName == ControlEx.GetPropertyName<ConfigSM>(f => f.AnalogInput1Threshold) || //
                propName == ControlEx.GetPropertyName<ConfigSM>(f => f.AnalogInput2Threshold) || //
                propName == ControlEx.GetPropertyName<ConfigSM>(f => f.AnalogInput3Threshold) || //
                propName == ControlEx.GetPropertyName<ConfigSM>(f => f.AnalogInput4Threshold) || //
                propName == ControlEx.GetPropertyName<ConfigSM>(f => f.AnalogInput5Threshold))
            {
                // Analog thresholds are stored in tenths: the float is divided by 0.1, truncated
                // and clamped to 1..299. For example, "5" gives 50, "50" gives 299, and "0.05"
                // gives 1.
                ushort min = 1;
                ushort max = 299;

                float temp = 0;
                float.TryParse(src.ToString(), out temp);

                ushort result = (ushort)(temp / 0.1f);

                if (result < min)
                {
                    result = min;
                }

                if (result > max)
                {
                    result = max;
                }

                dest = result;
                return true;
            }

            // Any other column returns the value unchanged with false, so the grid's default
            // handling applies.
            dest = src;
            return false;
        }

        /// <summary>
        /// Only the five analog columns are formatted, and their value must be a boxed ushort,
        /// since the unboxing cast throws for anything else, including null.
        /// </summary>
        private static bool TryFormat(ConfigSM config, string propName, object src, out object dest)
        {
            if (
                //
                propName == ControlEx.GetPropertyName<ConfigSM>(f => f.AnalogInput1Threshold) || //
                propName == ControlEx.GetPropertyName<ConfigSM>(f => f.AnalogInput2Threshold) || //
                propName == ControlEx.GetPropertyName<ConfigSM>(f => f.AnalogInput3Threshold) || //
                propName == ControlEx.GetPropertyName<ConfigSM>(f => f.AnalogInput4Threshold) || //
                propName == ControlEx.GetPropertyName<ConfigSM>(f => f.AnalogInput5Threshold))
            {
                dest = ((ushort)src * 0.1f).ToString("F1");
                return true;
            }
            dest = src;
            return false;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container before the base control is disposed.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: cell-by-cell selection, no user-added or user-deleted rows, read-only
        /// IP and ID columns, all grid event handlers wired, and the close button hidden until
        /// IsUserDisposable is set.
        /// </summary>
        private void InitializeComponent()
        {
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
            this.colSmoke = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAI1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAI2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAI3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAI4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAI5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.colSmoke,
            this.colAI1,
            this.colAI2,
            this.colAI3,
            this.colAI4,
            this.colAI5});
            this.dvSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvSetup.Location = new System.Drawing.Point(1, 1);
            this.dvSetup.Name = "dvSetup";
            this.dvSetup.RowHeadersVisible = false;
            this.dvSetup.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvSetup.RowTemplate.Height = 25;
            this.dvSetup.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvSetup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvSetup.Size = new System.Drawing.Size(577, 516);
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
            this.panel1.Size = new System.Drawing.Size(579, 518);
            this.panel1.TabIndex = 1005;
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.Gray;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(408, 554);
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
            this.usApply.Location = new System.Drawing.Point(517, 554);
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
            this.ubClose.Location = new System.Drawing.Point(586, 5);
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
            this.usRight.Location = new System.Drawing.Point(595, 25);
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
            this.usTop.Size = new System.Drawing.Size(605, 25);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "SM Setup";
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
            this.usBottom.Size = new System.Drawing.Size(605, 15);
            this.usBottom.TabIndex = 3;
            // 
            // usReset
            // 
            this.usReset.AllowNarrowSetWidth = true;
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.BorderWidth = 2;
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usReset.Location = new System.Drawing.Point(436, 554);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(75, 25);
            this.usReset.TabIndex = 38;
            this.usReset.Text = "Refresh";
            this.usReset.ThemeBackColor = System.Drawing.Color.FromArgb(197, 224, 180);
            this.usReset.ThemeBorderColor = System.Drawing.Color.FromArgb(112, 173, 71);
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
            // colSmoke
            // 
            this.colSmoke.HeaderText = "Smoke Density Threshold";
            this.colSmoke.Name = "colSmoke";
            this.colSmoke.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSmoke.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSmoke.Width = 70;
            // 
            // colAI1
            // 
            this.colAI1.HeaderText = "Analog Input 1 Threshold";
            this.colAI1.Name = "colAI1";
            this.colAI1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colAI1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colAI1.Width = 70;
            // 
            // colAI2
            // 
            this.colAI2.HeaderText = "Analog Input 2 Threshold";
            this.colAI2.Name = "colAI2";
            this.colAI2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colAI2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colAI2.Width = 70;
            // 
            // colAI3
            // 
            this.colAI3.HeaderText = "Analog Input 3 Threshold";
            this.colAI3.Name = "colAI3";
            this.colAI3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colAI3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colAI3.Width = 70;
            // 
            // colAI4
            // 
            this.colAI4.HeaderText = "Analog Input 4 Threshold";
            this.colAI4.Name = "colAI4";
            this.colAI4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colAI4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colAI4.Width = 70;
            // 
            // colAI5
            // 
            this.colAI5.HeaderText = "Analog Input 5 Threshold";
            this.colAI5.Name = "colAI5";
            this.colAI5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colAI5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colAI5.Width = 70;
            // 
            // ViewA2300SMSetup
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
            this.Name = "ViewA2300SMSetup";
            this.Size = new System.Drawing.Size(605, 600);
            ((System.ComponentModel.ISupportInitialize)(this.dvSetup)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
