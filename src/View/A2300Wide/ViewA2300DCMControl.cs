/*
 * Shows one grid row per device sub-unit across a list of addresses and lets the user queue a
 * digital-output command and three clear actions, then write them back. AssignMany stores the
 * address list, RefreshMany reads every device through GetLambda, and FillGridView replaces the
 * bound `_configs` list. A right click or double click on an enum cell opens a popup menu; its
 * Closing handler writes the chosen value into the selected cells and sets per-row flags.
 * ApplyMany turns those flags into a change list (GetChangesLambda, GetChangesBetween), writes the
 * rows through SetLambda, and refreshes the grid keeping the previous commands.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Threading.Tasks;
using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Config;
using A2300SetupManager.View.Parsers;
using A2300SetupManager.View.Popups;
using A2300SetupManager.Util;
using Com.Lorrotix.A2300.Presentation;
using Com.Lorrotix.A2300.Presentation.Controls;

namespace A2300SetupManager.View.A2300Wide
{
    [ToolboxItem(false)]
    public partial class ViewA2300DCMControl : UserControl, IPollable
    {
        /// <summary>
        /// Plain style for read-only cells; the constructor applies it to both grids as their
        /// default.
        /// </summary>
        private DataGridViewCellStyle _styleDefault;
        /// <summary>
        /// Style for the four action columns, and the style a clear cell returns to when its menu
        /// sets anything but Clear.
        /// </summary>
        private DataGridViewCellStyle _styleEditable;
        /// <summary>
        /// Style marking a cell whose value is queued to be written: set by the menu Closing
        /// handlers and reapplied in dvSetup_DataSourceChanged.
        /// </summary>
        private DataGridViewCellStyle _styleChanged;

        /// <summary>
        /// Counter shared by apply and refresh completions, so the status line numbers both in one
        /// sequence (a refresh then an apply show #1 then #2).
        /// </summary>
        private int _count = 0;
        /// <summary>
        /// Held while an apply or refresh starts and while the close button removes the control, so
        /// these steps never overlap.
        /// </summary>
        private object _syncObject = new object();
        /// <summary>
        /// Orders grid rows by address in FillGridView; sub-unit ID breaks ties.
        /// </summary>
        private ComparerIPAddress _comparer;

        /// <summary>
        /// Addresses last accepted by AssignMany; refresh and a full apply work on this list.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();
        /// <summary>
        /// Rows bound to dvSetup. FillGridView replaces the whole list rather than editing it, and
        /// the apply lambdas filter it by address.
        /// </summary>
        private BindingList<ControlDCM> _configs;
        /// <summary>
        /// Popup menus, one per action column; each has a Closing handler wired in the constructor
        /// and gets its target cells from Common_CellMouseClick.
        /// </summary>
        private ContextMenu<PopupDigitalOutputCommand> _menuCommand;
        private ContextMenu<PopupClearType> _menuDOCounter;
        private ContextMenu<PopupClearType> _menuMaxMinData;
        private ContextMenu<PopupClearType> _menuMaxMinCounter;

        private bool _isUserDisposable = false;
        /// <summary>
        /// Setting it also shows or hides the close button, which is hidden in the designer.
        /// </summary>
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        /// <summary>
        /// Builds the menus, styles both grids and centres the columns.
        /// </summary>
        public ViewA2300DCMControl()
        {
            InitializeComponent();

            usTop.Shape = UserShape.ShapeType.Custom;
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle;

            _menuCommand = new ContextMenu<PopupDigitalOutputCommand>();
            _menuCommand.InnerControl.Title = "DO ― Command";
            _menuCommand.Closing += _menuCommand_Closing;

            _menuDOCounter = new ContextMenu<PopupClearType>();
            _menuDOCounter.InnerControl.Title = "DO ― Counter Clear";
            _menuDOCounter.Closing += _menuDOCounter_Closing;

            _menuMaxMinData = new ContextMenu<PopupClearType>();
            _menuMaxMinData.InnerControl.Title = "Max/Min ― Data Clear";
            _menuMaxMinData.Closing += _menuMaxMinData_Closing;

            _menuMaxMinCounter = new ContextMenu<PopupClearType>();
            _menuMaxMinCounter.InnerControl.Title = "Max/Min ― Counter Clear";
            _menuMaxMinCounter.Closing += _menuMaxMinCounter_Closing;

            _styleEditable = ViewConstant.StyleEditable;
            _styleDefault = ViewConstant.StyleDefault;
            _styleChanged = ViewConstant.StyleChanged;

            dvHeaderA.Initalize(DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
            dvHeaderA.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvHeaderA.EnableHeadersVisualStyles = false;
            dvHeaderA.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvHeaderA.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;
            dvHeaderA.Font = new Font(dvSetup.Font.FontFamily, 8);

            _comparer = new ComparerIPAddress();
            dvSetup.Initalize(DataGridViewContentAlignment.MiddleRight, DataGridViewTriState.True);
            dvSetup.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvSetup.EnableHeadersVisualStyles = false;
            dvSetup.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvSetup.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            colIPAddr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colSubunitID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            colCommand.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colTotalPulseReset.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colMaxMinData.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colMaxMinCounter.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            
            // The four action columns are read-only so text editing never starts; their values
            // change only through the popup menus, which Common_CellMouseClick still opens because
            // the values are enums.
            colCommand.ReadOnly = true;
            colTotalPulseReset.ReadOnly = true;
            colMaxMinData.ReadOnly = true;
            colMaxMinCounter.ReadOnly = true;

            colCommand.DefaultCellStyle.ApplyStyle(_styleEditable);
            colTotalPulseReset.DefaultCellStyle.ApplyStyle(_styleEditable);
            colMaxMinData.DefaultCellStyle.ApplyStyle(_styleEditable);
            colMaxMinCounter.DefaultCellStyle.ApplyStyle(_styleEditable);

            usApply.Offset = new Point(-5, 0);
            AResult.Try(() => { usApply.PaintCustom += UserAuthority.PaintCustomButtonLock; }, false);
        }

        /// <summary>
        /// Column binding and the empty data source are set here, after construction, so dvSetup
        /// starts bound to an empty list.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The property names come from lambda expressions, so the bindings follow the
            // ControlDCM property names.
            colIPAddr.DataPropertyName = ControlEx.GetPropertyName<ControlDCM>(f => f.IPAddress);
            colSubunitID.DataPropertyName = ControlEx.GetPropertyName<ControlDCM>(f => f.SubunitID);
            colCommand.DataPropertyName = ControlEx.GetPropertyName<ControlDCM>(f => f.Command);
            colTotalPulseReset.DataPropertyName = ControlEx.GetPropertyName<ControlDCM>(f => f.ResetPulse);
            colMaxMinCounter.DataPropertyName = ControlEx.GetPropertyName<ControlDCM>(f => f.MaxMinCounter);
            colMaxMinData.DataPropertyName = ControlEx.GetPropertyName<ControlDCM>(f => f.MaxMinData);
            
            _configs = new BindingList<ControlDCM>();
            dvSetup.DataSource = _configs;
        }

        #region Interface implementation (IPollable)

        /// <summary>
        /// Returns true and keeps a copy of the list only when it differs from the previous one.
        /// SequenceEqual compares order too, so the same addresses in a new order count as a
        /// change. The copy means later changes to the caller's list do not reach this control.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_lastIPAddress)) return false;
            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        /// <summary>
        /// With a null argument every address from AssignMany is applied. The retry path passes
        /// only the addresses that failed.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            Action onStart = () =>
            {
                usApply.Enabled = false;
                userLoading.Enabled = true;
            };

            // Runs when the batch finishes: updates the status line and re-enables Apply. When
            // nothing changed it stops there. Failures open a retry dialog, and Yes reapplies only
            // the failed addresses. Otherwise it waits one second and refreshes all addresses with
            // usePrevious set, so the commands the user chose stay in the grid.
            WatchableEx.OnCompleteDelegate onComplete = (ts, result, isChanged) =>
            {
                usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                    ++_count, DateTime.Now, ts.TotalMilliseconds);

                usApply.Enabled = true;
                userLoading.Enabled = false;

                // No changes were written, so neither a retry nor a refresh is needed.
                if (!isChanged) return;

                if (result.Fail.Count > 0)
                {
                    var answer = new FormRetry()
                    {
                        BatchResult = result,
                        StartPosition = FormStartPosition.CenterParent
                    }.ShowDialog();

                    if (answer == DialogResult.Yes) ApplyMany(result.Fail);
                }
                else
                {
                    System.Threading.Thread.Sleep(1000);

                    WatchableEx.RefreshManually(_lastIPAddress, GetLambda,
                        (data, tts) => FillGridView(data, true));
                }
            };

            // The lock covers only the start step and the call that begins the apply; the
            // completion callback runs later, outside it.
            lock (_syncObject)
            {
                var item = ipAddrApply;
                if (item == null) item = _lastIPAddress;

                // RunSynchronously runs onStart inline, so the button is disabled before the apply
                // begins.
                new Task(onStart).RunSynchronously();
                // GetChangesLambda builds the change list for each address and SetLambda writes
                // the rows.
                WatchableEx.ApplyChangesManually(item, GetChangesLambda, SetLambda, false, onComplete);
            }
        }

        /// <summary>
        /// Reads every remembered address and rebuilds the grid from the device values alone
        /// (usePrevious false), so any queued edits are lost.
        /// </summary>
        public void RefreshMany()
        {
            Action onStart = () =>
            {
                usReset.Enabled = false;
                userLoading.Visible = true;
            };

            Action<List<Wrapper<List<ControlDCM>>>, TimeSpan> onComplete = (data, ts) =>
            {
                usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                    ++_count, DateTime.Now, ts.TotalMilliseconds);

                // Buttons and the spinner are reset after the fill, whether or not the fill
                // succeeded inside AResult.Try.
                AResult.Try(() => { FillGridView(data, false); }, true);

                usReset.Enabled = true;
                userLoading.Visible = false;
            };

            lock (_syncObject)
            {
                new Task(onStart).RunSynchronously();
                WatchableEx.RefreshManually(_lastIPAddress, GetLambda, onComplete);
            }
        }
        #endregion

        /// <summary>
        /// Reads the sub-unit rows of one device. The four action fields are then overwritten, so
        /// every freshly read row starts with command Low and no clears queued, whatever the device
        /// returned.
        /// </summary>
        private List<ControlDCM> GetLambda(ModbusTcpClient d)
        {
            var client = (A2300Device)d;

            // default 설정 덮어쓰기
            var results = client.GetControlDCMList();
            foreach (var item in results)
            {
                item.Command = DigitalOutputCommand.Low;
                item.ResetPulse = ClearType.None;
                item.MaxMinCounter = ClearType.None;
                item.MaxMinData = ClearType.None;
            }

            return results;
        }

        /// <summary>
        /// Compares one device with the grid rows for its address and returns the changes to write.
        /// Sub-unit IDs from both sides are merged into a distinct, ascending list; anonymous types
        /// compare by value, so Distinct removes duplicates. Each ID owns a block of 1000 offsets
        /// in that order. For example, device IDs {1,2} and grid IDs {2,3} give 1,2,3, with offset
        /// bases 0, 1000 and 2000.
        /// </summary>
        private List<XChanges> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> provider)
        {
            var ipAddr = d.IpEndpoint.ToAddressString();

            var itemsSrc = GetLambda(d);
            // The device rows get the same address string that the grid rows are filtered by.
            foreach (var item in itemsSrc) item.IPAddress = ipAddr;

            var itemsDst = (from f in _configs.Where(f => f.IPAddress == ipAddr).OfType<ControlDCM>()
                            where f != null
                            select f).ToList();

            var subUnitIDs = (from f in itemsSrc.Select(f => new { f.SubunitID })
                .Concat(itemsDst.Select(f => new { f.SubunitID }))
                .Distinct() select f).OrderBy(f => f.SubunitID).ToList();

            var result = new List<XChanges>();
            var index = 0;
            var step = 1000;

            foreach (var element in subUnitIDs)
            {
                var src = itemsSrc.Where(f => f.SubunitID == element.SubunitID).FirstOrDefault();
                var dst = itemsDst.Where(f => f.SubunitID == element.SubunitID).FirstOrDefault();

                // Only dst is read for changes; a sub-unit ID with no grid row for this address
                // yields nothing but still takes its block of offsets.
                if (dst == null)
                {
                    index += step;
                    continue;
                }
                // Only flagged fields produce changes, so a row with no flags adds nothing but
                // still takes its block.
                var changes = GetChangesBetween(src, dst, dst.SubunitID, index).ToList();
                if (changes.Count > 0) result.AddRange(changes);
                index += step;
            }

            return result;
        }

        /// <summary>
        /// Unlocks control and then setup on the device, then writes every grid row for this
        /// address. Whole rows are sent, flagged or not.
        /// </summary>
        private void SetLambda(ModbusTcpClient d)
        {
            string ipAddr = d.IpEndpoint.ToAddressString();
            var client = (A2300Device)d;
            client.UnlockControl();
            client.UnlockSetup();
            foreach (var element in _configs.Where(f => f.IPAddress == ipAddr))
                client.SetControlDCM(element.SubunitID, element);
        }

        /// <summary>
        /// Gives each row the address of its wrapper, flattens all devices, drops nulls and sorts
        /// by address and then sub-unit ID. With usePrevious, each row that matches an old row by
        /// address and ID keeps the old command, and all flags and clear values are reset. Flags
        /// must be cleared here, or the next apply would resend actions already written. Rows
        /// without a match keep the defaults from GetLambda.
        /// </summary>
        private void FillGridView(List<Wrapper<List<ControlDCM>>> data, bool usePrevious)
        {
            foreach (var f1 in data)
                foreach (var f2 in f1.Data) f2.IPAddress = f1.IPAddress;

            var childs = data.SelectMany(f => f.Data).OfType<ControlDCM>()
                    .Where(f => f != null)
                    .OrderBy(f => f.IPAddress, _comparer)
                    .ThenBy(f => f.SubunitID)
                    .ToList();

            if (usePrevious)
            {
                foreach (var item in childs)
                {
                    var old = _configs.Where(f => f.IPAddress == item.IPAddress)
                        .Where(f => f.SubunitID == item.SubunitID).FirstOrDefault();
                    if (old == null) continue;

                    item.Command = old.Command;
                    item.ResetPulse = ClearType.None;
                    item.MaxMinData = ClearType.None;
                    item.MaxMinCounter = ClearType.None;

                    item.FlagDOCommand = false;
                    item.FlagDOCounter = false;
                    item.FlagMaxMinData = false;
                    item.FlagMaxMinCounter = false;
                }
            }

            // Replacing the data source raises dvSetup_DataSourceChanged, which restyles the rows.
            _configs = new BindingList<ControlDCM>(childs);
            dvSetup.DataSource = _configs;
            dvSetup.ClearSelection();
        }

        private void usReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void usApply_Click(object sender, EventArgs e)
        {
            // Both the warning and the password prompt must be accepted; otherwise nothing is
            // applied.
            if (MessageBox2.ShowWarning() != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;
            ApplyMany(null);
        }

        /// <summary>
        /// Only works when the parent is a Panel. The control removes itself and then disposes,
        /// under the lock, so it cannot close while an apply or refresh is starting.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                var parent = Parent as Panel;
                if (parent == null) return;

                parent.Controls.Remove(this);
                Dispose();
            }
        }

        /// <summary>
        /// Acts only when an item was clicked; other close reasons leave the cells alone. Every row
        /// that owns a target cell gets FlagDOCommand set whatever command was chosen, so even Low
        /// is written, and every target cell is marked changed.
        /// </summary>
        private void _menuCommand_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var dvCells = _menuCommand.InnerControl.Source as List<DataGridViewCell>;
            if (dvCells == null) return;

            var entry = _menuCommand.InnerControl.Value;

            // Distinct is needed because several selected cells can share one row.
            var dvRows = (from f in dvCells select f.OwningRow).Distinct();
            foreach (DataGridViewRow row in dvRows)
            {
                var item = row.DataBoundItem as ControlDCM;
                if (item == null) continue;
                item.FlagDOCommand = true;
            }

            foreach (var item in dvCells)
            {
                // Writing the cell value updates the bound ControlDCM property through the grid
                // binding.
                item.Value = _menuCommand.InnerControl.Value;
                item.Style.ApplyStyle(_styleChanged);
            }
        }

        /// <summary>
        /// Unlike the command menu, the flag follows the choice: Clear sets it and styles the cell
        /// as changed, any other value clears it and restores the editable style. Picking None on a
        /// cell queued as Clear therefore cancels that clear.
        /// </summary>
        private void _menuDOCounter_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var dvCells = _menuDOCounter.InnerControl.Source as List<DataGridViewCell>;
            if (dvCells == null) return;

            var entry = _menuDOCounter.InnerControl.Value;

            var dvRows = (from f in dvCells select f.OwningRow).Distinct();
            foreach (DataGridViewRow row in dvRows)
            {
                var item = row.DataBoundItem as ControlDCM;
                if (item == null) continue;
                item.FlagDOCounter = entry == ClearType.Clear;
            }

            foreach (var item in dvCells)
            {
                item.Value = _menuDOCounter.InnerControl.Value;
                item.Style.ApplyStyle(entry == ClearType.Clear ? _styleChanged : _styleEditable);
            }
        }

        /// <summary>
        /// Same rules as the counter-clear menu, applied to the Max/Min data field and
        /// FlagMaxMinData.
        /// </summary>
        private void _menuMaxMinData_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var dvCells = _menuMaxMinData.InnerControl.Source as List<DataGridViewCell>;
            if (dvCells == null) return;

            var entry = _menuMaxMinData.InnerControl.Value;

            var dvRows = (from f in dvCells select f.OwningRow).Distinct();
            foreach (DataGridViewRow row in dvRows)
            {
                var item = row.DataBoundItem as ControlDCM;
                if (item == null) continue;
                item.FlagMaxMinData = entry == ClearType.Clear;
            }

            foreach (var item in dvCells)
            {
                item.Value = _menuMaxMinData.InnerControl.Value;
                item.Style.ApplyStyle(entry == ClearType.Clear ? _styleChanged : _styleEditable);
            }
        }

        /// <summary>
        /// Same rules again, applied to the Max/Min counter field and FlagMaxMinCounter.
        /// </summary>
        private void _menuMaxMinCounter_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            var dvCells = _menuMaxMinCounter.InnerControl.Source as List<DataGridViewCell>;
            if (dvCells == null) return;

            var entry = _menuMaxMinCounter.InnerControl.Value;

            var dvRows = (from f in dvCells select f.OwningRow).Distinct();
            foreach (DataGridViewRow row in dvRows)
            {
                var item = row.DataBoundItem as ControlDCM;
                if (item == null) continue;
                item.FlagMaxMinCounter = entry == ClearType.Clear;
            }

            foreach (var item in dvCells)
            {
                item.Value = _menuMaxMinCounter.InnerControl.Value;
                item.Style.ApplyStyle(entry == ClearType.Clear ? _styleChanged : _styleEditable);
            }
        }

        /// <summary>
        /// Header cells and rows not bound to a ControlDCM keep the grid's own formatting; other
        /// cells go through TryFormat, which returns display strings for the four enum columns.
        /// </summary>
        private void dvSetup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var dv = sender as DataGridView;
            if (dv == null) return;

            var config = dv.Rows[e.RowIndex].DataBoundItem as ControlDCM;
            if (config == null) return;

            object output;
            bool applied = TryFormat(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out output);
            e.Value = output;
            e.FormattingApplied = applied;
        }

        /// <summary>
        /// Right click opens the menu for the cell; left double click takes the same path.
        /// </summary>
        private void dvSetup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Right) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            Common_CellMouseClick(dv, e, false);
        }

        private void dvSetup_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Left) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            Common_CellMouseClick(dv, e, true);
        }

        /// <summary>
        /// Handled is set in both branches, so the grid's own painting never runs afterwards.
        /// </summary>
        private void dvSetup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            // For headers the background is drawn first, the shared header graphic over it, and
            // then text and borders without the background, so the graphic is not painted over.
            if (e.RowIndex < 0)
            {
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
                e.Paint(e.ClipBounds, e.PaintParts & (~DataGridViewPaintParts.Background));
                e.Handled = true;
            }
            else
            {
                // 셀 그리기.
                e.Paint(e.ClipBounds, e.PaintParts);
                e.Handled = true;

                // 값이 널인가?
                var cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.Value == null) return;

                // 값이 열거형인가
                if (cell.Value.GetType().IsEnum)
                {
                    // The combo marker shows that the cell opens a value menu; it is drawn over
                    // the cell just painted.
                    ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
                }
                return;
            }
        }

        /// <summary>
        /// TryParse returns the input unchanged with ParsingApplied false, so the grid's default
        /// parsing still applies.
        /// </summary>
        private void dvSetup_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var dv = sender as DataGridView;
            if (dv == null) return;

            var config = dv.Rows[e.RowIndex].DataBoundItem as ControlDCM;
            if (config == null) return;

            object output;
            bool applied = TryParse(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out output);
            e.Value = output;
            e.ParsingApplied = applied;
        }

        /// <summary>
        /// Rebuilt rows lose their cell styles, so clear cells holding Clear are marked changed
        /// again. The local named colCommand is the ResetPulse column. A lookup that finds no bound
        /// column returns null and is skipped.
        /// </summary>
        private void dvSetup_DataSourceChanged(object sender, EventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            var colCommand = dv.Columns.GetColumn<ControlDCM>(f => f.ResetPulse);
            var colDataClear = dv.Columns.GetColumn<ControlDCM>(f => f.MaxMinData);
            var colCounterClear = dv.Columns.GetColumn<ControlDCM>(f => f.MaxMinCounter);

            foreach (DataGridViewRow row in dv.Rows)
            {
                var item = row.DataBoundItem as ControlDCM;
                if (item == null) continue;

                if (colCommand != null && item.ResetPulse == ClearType.Clear)
                    row.Cells[colCommand.Index].Style.ApplyStyle(_styleChanged);

                if (colDataClear != null && item.MaxMinData == ClearType.Clear)
                    row.Cells[colDataClear.Index].Style.ApplyStyle(_styleChanged);

                if (colCounterClear != null && item.MaxMinCounter == ClearType.Clear)
                    row.Cells[colCounterClear.Index].Style.ApplyStyle(_styleChanged);
            }
        }

        private void dvSetup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The editing control gets the empty strip as its context menu, so right clicking
            // while editing shows nothing.
            e.Control.ContextMenuStrip = cmsEmpty;
        }

        /// <summary>
        /// Skips cells in edit mode, null cells, and read-only cells that are not enums; the IP and
        /// ID columns hold strings, so they never open a menu. The popup rectangle is the cell's
        /// screen position: mouse screen position minus the mouse offset inside the cell. For
        /// example, the mouse at (500,300) with e.X=20 and e.Y=8 puts the popup at (480,292), sized
        /// to the column width and row height.
        /// </summary>
        private void Common_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode) return;
            if (cell.Value == null || (!cell.Value.GetType().IsEnum && cell.ReadOnly)) return;

            var value = cell.Value;
            var bounds = new Rectangle(
                Control.MousePosition.X - e.X, 
                Control.MousePosition.Y - e.Y, 
                dv.Columns[e.ColumnIndex].Width, 
                dv.Rows[e.RowIndex].Height);

            // After this call every selected cell is in the clicked column, so the menu's cell
            // list never mixes fields.
            ReselectRow(dv, e.RowIndex, e.ColumnIndex);          
            var vt = cell.Value.GetType();

            var list2 = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            // The column's bound property picks the menu. Each menu starts on the clicked cell's
            // value, and the cast matches the enum that TryFormat shows for that column.
            if (cell.OwningColumn.DataPropertyName == ControlEx.GetPropertyName<ControlDCM>(f => f.Command))
            {
                _menuCommand.InnerControl.Source = list2;
                _menuCommand.InnerControl.Value = (DigitalOutputCommand)value;
                _menuCommand.Show(bounds);
            }
            else if (cell.OwningColumn.DataPropertyName == ControlEx.GetPropertyName<ControlDCM>(f => f.ResetPulse))
            {
                _menuDOCounter.InnerControl.Source = list2;
                _menuDOCounter.InnerControl.Value = (ClearType)value;
                _menuDOCounter.Show(bounds);
            }
            else if (cell.OwningColumn.DataPropertyName == ControlEx.GetPropertyName<ControlDCM>(f => f.MaxMinData))
            {
                _menuMaxMinData.InnerControl.Source = list2;
                _menuMaxMinData.InnerControl.Value = (ClearType)value;
                _menuMaxMinData.Show(bounds);
            }
            else if (cell.OwningColumn.DataPropertyName == ControlEx.GetPropertyName<ControlDCM>(f => f.MaxMinCounter))
            {
                _menuMaxMinCounter.InnerControl.Source = list2;
                _menuMaxMinCounter.InnerControl.Value = (ClearType)value;
                _menuMaxMinCounter.Show(bounds);
            }
        }

        /// <summary>
        /// If the clicked cell is not selected, the selection becomes that cell alone and it
        /// becomes current. If it is already selected, the multi-selection is kept but limited to
        /// cells in the clicked column, so one menu can change many rows at once.
        /// </summary>
        private static void ReselectRow(DataGridView dv, int rowIndex, int columnIndex)
        {
            // ...has / is selected
            var elem_selected = dv[columnIndex, rowIndex];
            bool selected = dv.SelectedCells.Contains(elem_selected);
            if (!selected)
            {
                dv.ClearSelection();
                dv.CurrentCell = elem_selected;
                elem_selected.Selected = true;
            }
            else
            {
                var list = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell item in list) item.Selected = item.ColumnIndex == columnIndex;
            }
        }

        /// <summary>
        /// Does no parsing: it hands back the input and reports that nothing was applied.
        /// </summary>
        private static bool TryParse(ControlDCM config, string propName, object src, out object dest)
        {
            dest = src;
            return false;
        }

        /// <summary>
        /// Turns the four enum columns into display strings. A null or mismatched value falls back
        /// to Low for the command and None for the clears, because the nullable cast yields null.
        /// Other columns pass through with false, so the grid formats them.
        /// </summary>
        private static bool TryFormat(ControlDCM config, string propName, object src, out object dest)
        {
            if (propName == ControlEx.GetPropertyName<ControlDCM>(f => f.Command))
            {
                DigitalOutputCommand entry = DigitalOutputCommand.Low;
                dest = ((src as DigitalOutputCommand?) ?? entry).ToDisplayString();
                return true;
            }
            if (propName == ControlEx.GetPropertyName<ControlDCM>(f => f.ResetPulse) ||
                propName == ControlEx.GetPropertyName<ControlDCM>(f => f.MaxMinData) ||
                propName == ControlEx.GetPropertyName<ControlDCM>(f => f.MaxMinCounter))
            {
                ClearType entry = ClearType.None;
                dest = ((src as ClearType?) ?? entry).ToDisplayString();
                return true;
            }

            dest = src;
            return false;
        }
        
        /// <summary>
        /// Produces one XChanges for each flagged field of dst, in the fixed order command, counter
        /// clear, data clear, counter. Offsets count up only over flagged fields, starting at
        /// startIndex+1. For example, with startIndex 1000 and only Command and MaxMinData flagged,
        /// the offsets are 1001 and 1002. The label is the property's DisplayName attribute, or the
        /// property name when there is none. Values come from dst only.
        /// </summary>
        private static IEnumerable<XChanges> GetChangesBetween(ControlDCM src, ControlDCM dst, 
            IComparable subSection, int startIndex)
        {
            var s_flagDOCommand = dst.FlagDOCommand;
            var s_flagDOCounter = dst.FlagDOCounter;
            var s_flagMaxMinData = dst.FlagMaxMinData;
            var s_flagMaxMinCounter = dst.FlagMaxMinCounter;

            var list = new[] {
                new { Flag = s_flagDOCommand, Name = ControlEx.GetPropertyName<ControlDCM>(f => f.Command) },
                new { Flag = s_flagDOCounter, Name = ControlEx.GetPropertyName<ControlDCM>(f => f.ResetPulse) },
                new { Flag = s_flagMaxMinData, Name = ControlEx.GetPropertyName<ControlDCM>(f => f.MaxMinData) },
                new { Flag = s_flagMaxMinCounter, Name = ControlEx.GetPropertyName<ControlDCM>(f => f.MaxMinCounter) },
            };

            foreach (var item in list)
            {
                if (!item.Flag) continue;

                var prop = typeof(ControlDCM).GetProperty(item.Name);
                // A name that matches no public property is skipped and does not use an offset.
                if (prop == null) continue;

                var val2 = prop.GetValue(dst, null);

                var dn = prop.GetCustomAttributes(true).OfType<DisplayNameAttribute>().FirstOrDefault();

                var displayName = (dn == null) ? item.Name : dn.DisplayName;

                yield return new XChanges(string.Empty, displayName, string.Empty, val2)
                {
                    Offset = ++startIndex,
                    SubSection = subSection
                };
            }
        }
    }
}
