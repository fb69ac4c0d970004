/*
 * Shows the IDC channel settings of a set of devices in one grid, lets the user edit them and
 * writes them back. AssignMany stores the target addresses. RefreshMany reads each device through
 * GetLambda and FillGridView rebuilds the BindingList _configs bound to dvSetup. ApplyMany uses
 * GetChangesLambda to compare each device with the grid rows for its address, writes those rows
 * with SetLambda, then either offers a retry for failed addresses or refreshes. Numeric cells are
 * edited inline and clamped by TryParse; enum cells are read-only and change only through the
 * popup menus opened by Common_CellMouseClick.
 */
using Com.Lorrotix.A2300.Presentation;
using Com.Lorrotix.A2300.Presentation.Controls;
using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Config;
using A2300SetupManager.Util;
using A2300SetupManager.View.Parsers;
using A2300SetupManager.View.Popups;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace A2300SetupManager.View.A2300Wide
{
    [ToolboxItem(false)]
    public partial class ViewA2300IDCSetup : UserControl, IPollable
    {
        /// <summary>
        /// Sequence number shown in the status bar; incremented once per completed apply or
        /// refresh.
        /// </summary>
        private int _count = 0;

        /// <summary>
        /// Lock taken by ApplyMany, RefreshMany and ubClose_Click around starting work or removing
        /// the control.
        /// </summary>
        private object _syncObject = new object();

        /// <summary>
        /// Addresses from the last AssignMany call; the default target of apply and the only target
        /// of refresh.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();

        private bool _isUserDisposable = false;

        private DataGridViewCellStyle _styleDefault;

        private DataGridViewCellStyle _styleEditable;

        /// <summary>
        /// Applied to a cell by dvSetup_CellValueChanged, so edited cells stay marked until the
        /// grid is rebound.
        /// </summary>
        private DataGridViewCellStyle _styleChanged;

        /// <summary>
        /// Orders rows by IP address in FillGridView before subunit and channel.
        /// </summary>
        private ComparerIPAddress _comparer;

        /// <summary>
        /// Rows bound to dvSetup and the desired values for apply; created in OnLoad and replaced
        /// whole on each refresh.
        /// </summary>
        private BindingList<ConfigIDCChannel> _configs;

        /// <summary>
        /// Popup for editable columns that writes one value into every selected cell of the clicked
        /// column.
        /// </summary>
        private ContextMenu<PopupSameValue> _menuSameValue;

        /// <summary>
        /// Enum pickers for the read-only enum columns; each one's Closing handler writes the
        /// chosen value into the selected cells.
        /// </summary>
        private ContextMenu<PopupAbsoluteValueType> _menuIDCAbsValue;

        private ContextMenu<PopupCurrentRangeType> _menuIDCRange;

        private ContextMenu<PopupEventEdgeType> _menuEventEdge;

        /// <summary>
        /// The setter also shows or hides the close button, so setting it true is what makes the
        /// control closable by the user.
        /// </summary>
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; } set { _isUserDisposable = value; ubClose.Visible = value; }
        }

        /// <summary>
        /// Creates the popup menus with their Closing handlers, copies the shared cell styles and
        /// styles the grid and column headers.
        /// </summary>
        public ViewA2300IDCSetup()
        {
            InitializeComponent();

            usTop.Shape = UserShape.ShapeType.Custom;
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle;

            _menuSameValue = new ContextMenu<PopupSameValue>();
            _menuSameValue.Closing += new ToolStripDropDownClosingEventHandler(_menuSameValue_Closing);
            _menuIDCAbsValue = new ContextMenu<PopupAbsoluteValueType>();
            _menuIDCAbsValue.Closing += new ToolStripDropDownClosingEventHandler(_menuIDCAbsValue_Closing);
            _menuIDCRange = new ContextMenu<PopupCurrentRangeType>();
            _menuIDCRange.Closing += new ToolStripDropDownClosingEventHandler(_menuIDCRange_Closing);
            _menuEventEdge = new ContextMenu<PopupEventEdgeType>();
            _menuEventEdge.Closing += new ToolStripDropDownClosingEventHandler(_menuEventEdge_Closing);

            _styleEditable = ViewConstant.StyleEditable;
            _styleDefault = ViewConstant.StyleDefault;
            _styleChanged = ViewConstant.StyleChanged;

            _comparer = new ComparerIPAddress();

            LocalExtensions.Initalize(dvSetup, DataGridViewContentAlignment.MiddleRight, DataGridViewTriState.True);
            dvSetup.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvSetup.EnableHeadersVisualStyles = false;
            dvSetup.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvSetup.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;
            dvSetup.RowTemplate.Height = 27;

            // Kept at the bottom right because dvSetup_CellPainting draws a mA remark at the top
            // left of the same cell.
            colMinMeasuredRatio.DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
            Font thinFont = new Font(dvSetup.Font.FontFamily, 8.0f);
            colChannel.HeaderCell.Style.Font = thinFont;
            colUseAbsoute.HeaderCell.Style.Font = thinFont;
            colCurrentRange.HeaderCell.Style.Font = thinFont;
            colEvaluation.HeaderCell.Style.Font = thinFont;
            colConversionLow.HeaderCell.Style.Font = thinFont;
            colConversionHigh.HeaderCell.Style.Font = thinFont;
            colThreshold.HeaderCell.Style.Font = thinFont;
            colHysteresis.HeaderCell.Style.Font = thinFont;
            colMinMeasuredRatio.HeaderCell.Style.Font = thinFont;
            colEventEdge.HeaderCell.Style.Font = thinFont;

            colIPAddr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colSubunitID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colChannel.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colUseAbsoute.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colCurrentRange.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colEventEdge.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Read-only stops inline editing of the enum columns; Common_CellMouseClick treats a
            // read-only column holding an enum as one that uses a picker menu.
            colUseAbsoute.ReadOnly = true;
            colCurrentRange.ReadOnly = true;
            colEventEdge.ReadOnly = true;
            
            colUseAbsoute.DefaultCellStyle.ApplyStyle(_styleEditable);
            colCurrentRange.DefaultCellStyle.ApplyStyle(_styleEditable);
            colEvaluation.DefaultCellStyle.ApplyStyle(_styleEditable);
            colConversionLow.DefaultCellStyle.ApplyStyle(_styleEditable);
            colConversionHigh.DefaultCellStyle.ApplyStyle(_styleEditable);
            colThreshold.DefaultCellStyle.ApplyStyle(_styleEditable);
            colHysteresis.DefaultCellStyle.ApplyStyle(_styleEditable);
            colMinMeasuredRatio.DefaultCellStyle.ApplyStyle(_styleEditable);
            colEventEdge.DefaultCellStyle.ApplyStyle(_styleEditable);
            
            usApply.Offset = new Point(-5, 0);

            AResult.Try(() => usApply.PaintCustom += A2300SetupManager.Util.UserAuthority.PaintCustomButtonLock, false);
        }

        /// <summary>
        /// The DataPropertyName values come from property expressions and are set before DataSource
        /// is assigned, so the designer columns bind to those properties; the grid stays empty
        /// until the first refresh.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            colUseAbsoute.DataPropertyName = ControlEx.GetPropertyName<ConfigIDCChannel>(f => f.UseAbsoluteValue);
            colCurrentRange.DataPropertyName = ControlEx.GetPropertyName<ConfigIDCChannel>(f => f.CurrentRange);
            colEvaluation.DataPropertyName = ControlEx.GetPropertyName<ConfigIDCChannel>(f => f.EvaluationInterval);
            colConversionLow.DataPropertyName = ControlEx.GetPropertyName<ConfigIDCChannel>(f => f.ConversionLow);
            colConversionHigh.DataPropertyName = ControlEx.GetPropertyName<ConfigIDCChannel>(f => f.ConversionHigh);
            colThreshold.DataPropertyName = ControlEx.GetPropertyName<ConfigIDCChannel>(f => f.Threshold);
            colHysteresis.DataPropertyName = ControlEx.GetPropertyName<ConfigIDCChannel>(f => f.Hysteresis);
            colMinMeasuredRatio.DataPropertyName = ControlEx.GetPropertyName<ConfigIDCChannel>(f => f.MinMeasuredRatio);
            colEventEdge.DataPropertyName = ControlEx.GetPropertyName<ConfigIDCChannel>(f => f.EventEdge);

            colIPAddr.DataPropertyName = ControlEx.GetPropertyName<ConfigIDCChannel>(f => f.IPAddress);
            colSubunitID.DataPropertyName = ControlEx.GetPropertyName<ConfigIDCChannel>(f => f.SubunitID);
            colChannel.DataPropertyName = ControlEx.GetPropertyName<ConfigIDCChannel>(f => f.ChannelID);

            _configs = new BindingList<ConfigIDCChannel>();
            dvSetup.DataSource = _configs;
        }

        /// <summary>
        /// Returns false when addressList equals the stored list element by element in the same
        /// order, so the same addresses in a new order count as a change. The list is copied so
        /// later changes to the caller's list do not reach this control.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_lastIPAddress)) { return false; }

            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        /// <summary>
        /// With ipAddrApply null every stored address is applied; the retry path passes only the
        /// failed ones.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            // Runs synchronously on the calling thread through RunSynchronously, so Apply is
            // disabled before the batch starts.
            Action preApply = delegate
            {
                usApply.Enabled = false;
                userLoading.Enabled = true;
            };

            // Always updates the status bar and re-enables Apply; with nothing changed it stops
            // there. On failures the retry dialog can call ApplyMany again with only result.Fail.
            // On success it refreshes every stored address, not just the applied ones.
            WatchableEx.OnCompleteDelegate onComplete = delegate (TimeSpan ts, XBatchResult2 result, bool isChanged)
            {
                usBottom.Text = String.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                usApply.Enabled = true;
                userLoading.Enabled = false;

                if (!isChanged) { return; }

                if (result.Fail.Count > 0)
                {
                    if (new FormRetry {BatchResult = result, StartPosition = FormStartPosition.CenterParent}.ShowDialog() == DialogResult.Yes)
                    {
                        ApplyMany(result.Fail);
                    }
                    else
                    {
                        //nothing to do !!
                    }
                }
                else
                {
                    System.Threading.Thread.Sleep(1000); //INFO: Wait for changed timestamp!!
                    WatchableEx.RefreshManually(_lastIPAddress, GetLambda, (data, tts) => FillGridView(data));
                }
            };
            
            lock (_syncObject)
            {
                var ipAddr = ipAddrApply ?? _lastIPAddress;
                new Task(preApply).RunSynchronously();
                WatchableEx.ApplyChangesManually(ipAddr, GetChangesLambda, SetLambda, false, onComplete);
            }
        }

        /// <summary>
        /// Same pattern as ApplyMany: disable Refresh and show the spinner, read every stored
        /// address, then fill the grid and restore the controls in onComplete.
        /// </summary>
        public void RefreshMany()
        {
            Action preRefresh = delegate
            {
                usReset.Enabled = false;
                userLoading.Visible = true;
            };

            Action<List<Wrapper<List<ConfigIDCChannel>>>, TimeSpan> onComplete = (data, ts) =>
            {
                usBottom.Text = String.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                AResult.Try(() => FillGridView(data), true);
                usReset.Enabled = true;
                userLoading.Visible = false;
            };

            lock (_syncObject)
            {
                new Task(preRefresh).RunSynchronously();
                WatchableEx.RefreshManually(_lastIPAddress, GetLambda, onComplete);
            }
        }

        /// <summary>
        /// Every client passed here must be an A2300Device, or the cast throws.
        /// </summary>
        private List<ConfigIDCChannel> GetLambda(ModbusTcpClient d)
        {
            A2300Device a = (A2300Device)d;
            return a.GetConfigIDCChannelList();
        }

        /// <summary>
        /// Builds the change list for one device by comparing its current channels with the grid
        /// rows for its address. Channel keys are the union of both sides, sorted by subunit then
        /// channel, so a channel found on only one side is still compared against a missing
        /// partner. Example: device (1,1),(1,2) and grid (1,2),(2,1) give keys (1,1),(1,2),(2,1),
        /// with span offsets 0, 1000 and 2000.
        /// </summary>
        private List<XChanges> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> providers)
        {
            var ipAddr = d.IpEndpoint.ToAddressString();

            var configs1 = GetLambda(d);
            // Stamped with the address so the device rows match grid rows, which FillGridView
            // stamped the same way.
            foreach (var one in configs1) { one.IPAddress = ipAddr; }

            var configs2 = _configs.Where(f => f.IPAddress == ipAddr).OfType<ConfigIDCChannel>().Where(f => f != null).ToList();

            var sidList = configs1.Select(f => new { f.SubunitID, f.ChannelID })
                .Concat(configs2.Select(f => new { f.SubunitID, f.ChannelID }))
                .Distinct()
                .OrderBy(f => f.SubunitID)
                .ThenBy(f => f.ChannelID)
                .ToList();

            // Values are passed through TryFormat so enum values appear in the change list as
            // display text; other values pass through unchanged.
            WatchableEx.OnParseDelegate<ConfigIDCChannel> parse = (config, propName, ssrc) =>
            {
                object cb = null;
                return TryFormat(config, propName, ssrc, out cb) ? cb : ssrc;
            };

            var results = new List<XChanges>();
            const int SPAN_SIZE = 1000;
            var currSpan = 0;
            foreach (var idx in sidList)
            {
                var cfg1 = configs1.FirstOrDefault(f => f.SubunitID == idx.SubunitID && f.ChannelID == idx.ChannelID);
                var cfg2 = configs2.FirstOrDefault(f => f.SubunitID == idx.SubunitID && f.ChannelID == idx.ChannelID);

                var header = String.Format("Chnl {0}", idx.ChannelID);
                var result = WatchableEx.GetChangesBetween(cfg1, cfg2, idx.SubunitID, header, currSpan, parse, IgnoreComparisonType.BrowsableAttribute).ToList();
                if (result.Count > 0) { results.AddRange(result); }

                // Each channel key gets its own span of 1000, starting at 0.
                currSpan += SPAN_SIZE;
            }

            return results;
        }

        /// <summary>
        /// Writes the grid rows of one device, grouped by subunit, so each subunit gets one
        /// SetConfigIDCChannel call with all its channels. Example: rows (1,1),(1,2),(2,1) give two
        /// calls, for subunits 1 and 2. Control and setup are unlocked before any write.
        /// </summary>
        private void SetLambda(ModbusTcpClient d)
        {
            var ipAddr = d.IpEndpoint.ToAddressString();
            var grouping = _configs.Where(f => f.IPAddress == ipAddr).GroupBy(f => f.SubunitID, (f, g) => new { SubunitID = f, Configs = g.ToList() }).ToList();

            var device = (A2300Device)d;
            device.UnlockControl();
            device.UnlockSetup();
            foreach (var g in grouping)
            {
                device.SetConfigIDCChannel(g.SubunitID, g.Configs);
            }
        }

        /// <summary>
        /// Each item gets its wrapper's IP address before flattening, so rows can later be matched
        /// back to a device. Null items are dropped, and rows are sorted by address, subunit and
        /// channel. A new BindingList replaces the old one, so rebinding makes new rows and earlier
        /// changed-cell marks are gone.
        /// </summary>
        private void FillGridView(List<Wrapper<List<ConfigIDCChannel>>> data)
        {
            foreach (var one in data) { foreach (var item in one.Data) { item.IPAddress = one.IPAddress; } }
            var configs = data.SelectMany(f => f.Data).Where(f => f != null).OrderBy(f => f.IPAddress, _comparer).ThenBy(f => f.SubunitID).ThenBy(f => f.ChannelID).ToList();
            _configs = new BindingList<ConfigIDCChannel>(configs);
            dvSetup.DataSource = _configs;
            dvSetup.ClearSelection();
        }
        
        private void usReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        /// <summary>
        /// Apply runs only if the warning is answered Yes and the password check returns OK;
        /// otherwise nothing happens.
        /// </summary>
        private void usApply_Click(object sender, EventArgs e)
        {
            if (A2300SetupManager.Util.MessageBox2.ShowWarning() != System.Windows.Forms.DialogResult.Yes) { return; }
            if (A2300SetupManager.Util.UserAuthority.CheckPassword() != System.Windows.Forms.DialogResult.OK) { return; }

            ApplyMany();
        }

        /// <summary>
        /// Closes only when hosted directly in a Panel: removes itself from it, then disposes. It
        /// takes the same lock as apply and refresh start-up.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                var panel = Parent as Panel;
                if (panel == null) { return; }

                panel.Controls.Remove(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// For columns TryFormat does not handle it returns false, and the grid formats the raw
        /// value itself.
        /// </summary>
        private void dvSetup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0) { return; } if (e.ColumnIndex < 0) { return; }
            var dv = sender as DataGridView; if (dv == null) { return; }
            var config = dv.Rows[e.RowIndex].DataBoundItem as ConfigIDCChannel; if (config == null) { return; }

            object dest = null;
            bool success = TryFormat(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out dest);
            e.Value = dest;
            e.FormattingApplied = success;
        }

        /// <summary>
        /// A right click opens the same-value menu on editable columns or the picker on enum
        /// columns.
        /// </summary>
        private void dvSetup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0) { return; } if (e.RowIndex < 0) { return; }
            if (e.Button != MouseButtons.Right) { return; }
            var dv = sender as DataGridView; if (dv == null) { return; }

            Common_CellMouseClick(dv, e, false);
        }

        /// <summary>
        /// A left double click reaches only the enum pickers, because Common_CellMouseClick returns
        /// on double click for editable columns.
        /// </summary>
        private void dvSetup_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0) { return; } if (e.RowIndex < 0) { return; }
            if (e.Button != MouseButtons.Left) { return; }
            var dv = sender as DataGridView; if (dv == null) { return; }

            Common_CellMouseClick(dv, e, true);
        }

        /// <summary>
        /// Header cells paint their background first, then the custom header art, then text and
        /// borders, so the art sits between them. Data cells paint normally and then add overlays
        /// on top.
        /// </summary>
        private void dvSetup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView; if (dv == null) { return; }

            if (e.RowIndex < 0)
            {
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);
                e.Handled = true;
            }
            else
            {
                e.Paint(e.ClipBounds, e.PaintParts);
                e.Handled = true;

                // Cells with no value get no combo marker or remark.
                var cell = dv[e.ColumnIndex, e.RowIndex]; if (cell.Value == null) { return; }
                if (cell.Value.GetType().IsEnum)
                {
                    ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);   
                }

                string propName = dv.Columns[e.ColumnIndex].DataPropertyName;
                if (propName == ControlEx.GetPropertyName<ConfigIDCChannel>(f => f.MinMeasuredRatio))
                {
                    var data = dv.Rows[e.RowIndex].DataBoundItem as ConfigIDCChannel; if (data == null) { return; }

                    // The remark is the ratio as a share of 20 mA: a ratio of 25 gives 20 * 25 /
                    // 100 = 5.00 mA.
                    int InputRange = 20;
                    float ampExtra = (InputRange * data.MinMeasuredRatio / 100.0f);
                    string apmString = String.Format("{0:F2}\u2009mA", ampExtra);
                    using (var textBrush = new SolidBrush(ViewConstant.CellRemarkColor))
                    using (var textFormat = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                    using (var thinFont = new Font(dv.Font.FontFamily, 8.0f))
                    {
                        e.Graphics.DrawString(apmString, thinFont, textBrush, e.CellBounds, textFormat);
                    }
                }
            }
        }
        
        /// <summary>
        /// Edited text goes through TryParse, so the four numeric columns it handles are stored
        /// clamped to their ranges.
        /// </summary>
        private void dvSetup_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex < 0) { return; } if (e.ColumnIndex < 0) { return; }
            var dv = sender as DataGridView; if (dv == null) { return; }
            var config = dv.Rows[e.RowIndex].DataBoundItem as ConfigIDCChannel; if (config == null) { return; }

            object dest = null;
            bool success = TryParse(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out dest);
            e.Value = dest;
            e.ParsingApplied = success;
        }

        /// <summary>
        /// Fires for inline edits and for values written by the popup menus alike.
        /// </summary>
        private void dvSetup_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0) { return; } if (e.RowIndex < 0) { return; }
            var dv = sender as DataGridView; if (dv == null) { return; }
            
            var cell = dv[e.ColumnIndex, e.RowIndex];
            cell.Style.ApplyStyle(_styleChanged);
        }

        /// <summary>
        /// Replaces the edit box's default context menu with an empty one, so a right click while
        /// editing shows no menu.
        /// </summary>
        private void dvSetup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.ContextMenuStrip = cmsEmpty;
        }

        /// <summary>
        /// Acts only when an item was clicked. Read-only cells are skipped. Each value goes through
        /// TryParse for its own column, so it is clamped the same way as typed input; columns
        /// TryParse does not handle get the raw menu value.
        /// </summary>
        private void _menuSameValue_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) { return; }

            var source = _menuSameValue.InnerControl.Source as List<DataGridViewCell>; if (source == null) { return; }
            foreach (var cell in source)
            {
                if (cell.ReadOnly) { continue; }

                var config = cell.OwningRow.DataBoundItem as ConfigIDCChannel; if (config == null) { continue; }

                object dest = null;
                TryParse(config, cell.OwningColumn.DataPropertyName, _menuSameValue.InnerControl.Value, out dest);
                cell.Value = dest;
            }
        }

        /// <summary>
        /// Writes the chosen value into every source cell without checks; ReselectRow has already
        /// limited them to the clicked column.
        /// </summary>
        private void _menuIDCAbsValue_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) { return; }

            var source = _menuIDCAbsValue.InnerControl.Source as List<DataGridViewCell>; if (source == null) { return; }
            foreach (var cell in source)
            {
                cell.Value = _menuIDCAbsValue.InnerControl.Value;
            }
        }

        private void _menuIDCRange_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) { return; }

            var source = _menuIDCRange.InnerControl.Source as List<DataGridViewCell>; if (source == null) { return; }
            foreach (var cell in source)
            {
                cell.Value = _menuIDCRange.InnerControl.Value;
            }
        }

        private void _menuEventEdge_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) { return; }

            var source = _menuEventEdge.InnerControl.Source as List<DataGridViewCell>; if (source == null) { return; }
            foreach (var cell in source)
            {
                cell.Value = _menuEventEdge.InnerControl.Value;
            }
        }

        /// <summary>
        /// Ignores cells being edited, cells with no value, and read-only cells that do not hold an
        /// enum, such as address, ID and channel.
        /// </summary>
        private void Common_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode) { return; }
            if ((cell.Value == null) || (!cell.Value.GetType().IsEnum && cell.ReadOnly)) { return; }

            var oldVal = cell.Value;
            // Screen rectangle of the clicked cell: cursor position minus the offset inside the
            // cell. Example: cursor at (500,300) and a click at (20,10) within the cell gives a
            // top left of (480,290).
            var bRect = new Rectangle
            (
                Cursor.Position.X - e.X,
                Cursor.Position.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width,
                dv.Rows[e.RowIndex].Height
            );

            ReselectRow(dv, e.RowIndex, e.ColumnIndex);
            var valueType = cell.Value.GetType();
            var source = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            // Editable columns open the same-value menu, seeded with the formatted value and the
            // column header. Read-only columns choose a picker by the value's runtime enum type;
            // any other enum type opens nothing.
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick) { return; }

                _menuSameValue.InnerControl.Source = source;
                _menuSameValue.InnerControl.Value = cell.FormattedValue;
                _menuSameValue.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
                _menuSameValue.Show(bRect);
            }
            else if (valueType == typeof(AbsoluteValueType))
            {
                _menuIDCAbsValue.InnerControl.Source = source;
                _menuIDCAbsValue.InnerControl.Value = (AbsoluteValueType)oldVal;
                _menuIDCAbsValue.Show(bRect);
            }
            else if (valueType == typeof(CurrentRangeType))
            {
                _menuIDCRange.InnerControl.Source = source;
                _menuIDCRange.InnerControl.Value = (CurrentRangeType)oldVal;
                _menuIDCRange.Show(bRect);
            }
            else if (valueType == typeof(EventEdgeType))
            {
                _menuEventEdge.InnerControl.Source = source;
                _menuEventEdge.InnerControl.Value = (EventEdgeType)oldVal;
                _menuEventEdge.Show(bRect);
            }
        }

        /// <summary>
        /// If the clicked cell is not selected, it becomes the only selected cell and the current
        /// cell. If it is, only selected cells in its column stay selected. Example: with B2, B3
        /// and C2 selected, clicking B3 keeps B2 and B3.
        /// </summary>
        private static void ReselectRow(DataGridView dv, int rowIndex, int columnIndex)
        {
            var currCell = dv[columnIndex, rowIndex];
            bool contains = dv.SelectedCells.Contains(currCell);
            if (!contains) //doesn't contains
            {
                dv.ClearSelection();
                dv.CurrentCell = currCell;
                currCell.Selected = true;
            }
            else
            {
                var sels = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell cell in sels) { cell.Selected = cell.ColumnIndex == columnIndex; }
            }
        }

        /// <summary>
        /// Clamps the four numeric columns and always returns true for them; other columns pass the
        /// source through and return false. Text that fails to parse leaves 0, which is then
        /// clamped, so Threshold gets 0 and Hysteresis 0.0001. Parsing uses the current culture.
        /// </summary>
        private static bool TryParse(ConfigIDCChannel config, string propName, object src, out object dest)
        {
            if (propName == ControlEx.GetPropertyName<ConfigIDCChannel>(f => f.Threshold))
            {
                const float minAmp = 0, maxAmp = 0.02f;
                double value = 0; double.TryParse(src.ToString(), out value);
                // Example: "0.05" parses to 0.05, which is above 0.02 and is stored as 0.02.
                value = (value < minAmp) ? minAmp : ((value > maxAmp) ? maxAmp : value);
                dest = (float)value;
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<ConfigIDCChannel>(f => f.Hysteresis))
            {
                const float minAmp = 0.0001f, maxAmp = 0.02f;
                double value = 0; double.TryParse(src.ToString(), out value);
                value = (value < minAmp) ? minAmp : ((value > maxAmp) ? maxAmp : value);
                dest = (float)value;
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<ConfigIDCChannel>(f => f.EvaluationInterval))
            {
                const ushort minVal = 1, maxVal = 32;
                // Integer parsing means text such as "2.5" fails, leaving 0, which is clamped up
                // to 1.
                Int32 value = 0; Int32.TryParse(src.ToString(), out value);
                dest = (ushort)((value < minVal) ? minVal : ((value > maxVal) ? maxVal : value));
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<ConfigIDCChannel>(f => f.MinMeasuredRatio))
            {
                const float minVal = 0, maxVal = 100;
                double value = 0; double.TryParse(src.ToString(), out value);
                value = (value < minVal) ? minVal : ((value > maxVal) ? maxVal : value);
                dest = (float)value;
                return true;
            }
            else
            {
                dest = src;
                return false;
            }
        }

        /// <summary>
        /// Turns the three enum columns into display text and returns true; a value that is not the
        /// expected enum, such as null, is shown as that enum's default. EventEdge uses ToString,
        /// not ToDisplayString. Other columns pass through with false.
        /// </summary>
        private static bool TryFormat(ConfigIDCChannel config, string propName, object src, out object dest)
        {
            if (propName == ControlEx.GetPropertyName<ConfigIDCChannel>(f => f.UseAbsoluteValue))
            {
                var val = (src as AbsoluteValueType?) ?? AbsoluteValueType.Disable;
                dest = val.ToDisplayString();
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<ConfigIDCChannel>(f => f.CurrentRange))
            {
                var val = (src as CurrentRangeType?) ?? CurrentRangeType.FourToTwenty;
                dest = val.ToDisplayString();
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<ConfigIDCChannel>(f => f.EventEdge))
            {
                var val = (src as EventEdgeType?) ?? EventEdgeType.None;
                dest = val.ToString();
                return true;
            }
            else
            {
                dest = src;
                return false;
            }
        }
    }
}
