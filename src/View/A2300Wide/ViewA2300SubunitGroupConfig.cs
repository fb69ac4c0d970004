/*
 * Shows, edits and writes back the group settings of a set of A2300 devices, each row being one
 * group of one device, keyed by IP address and group ID. AssignMany stores the address list;
 * RefreshMany reads every device's group list through WatchableEx and FillGridView rebinds the
 * grid to a fresh BindingList. ApplyMany compares each device's current list with the grid rows of
 * the same address, writes the grid rows back, then either re-reads everything or offers a retry
 * for the failed addresses. Grid handlers tie the read-only state, style, display text and parsing
 * of the three phase columns to each row's Enabled value, and open popup menus to pick an enable
 * state or module ID. _syncObject is locked while a refresh or apply is started and while the
 * control closes itself.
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
using Com.Lorrotix.A2300.Presentation;
using A2300SetupManager.Util;
using A2300SetupManager.View.Parsers;
using A2300SetupManager.View.Popups;
using Com.Lorrotix.A2300.Presentation.Controls;

namespace A2300SetupManager.View.A2300Wide
{
    [ToolboxItem(false)]
    public partial class ViewA2300SubunitGroupConfig : UserControl, IPollable
    {
        /// <summary>
        /// Sequence number shown in the status bar; refresh and apply completions both increment
        /// it, so they share one running count.
        /// </summary>
        int _count = 0;
        /// <summary>
        /// Locked around starting an apply or refresh and around removing the control in
        /// ubClose_Click.
        /// </summary>
        object _syncObject = new object();
        /// <summary>
        /// Style for cells the user cannot change; the phase cells fall back to it when their row's
        /// Enabled value makes them read-only.
        /// </summary>
        DataGridViewCellStyle _styleDefault;
        /// <summary>
        /// Style for cells that can be changed: the Group Define column and the phase cells allowed
        /// by the row's Enabled value.
        /// </summary>
        DataGridViewCellStyle _styleEditable;
        /// <summary>
        /// Applied to a single cell whenever its value changes, so edits not yet applied stay
        /// marked until the grid is rebound.
        /// </summary>
        DataGridViewCellStyle _styleChanged;
        /// <summary>
        /// Orders rows by IP address in FillGridView.
        /// </summary>
        ComparerIPAddress _comparer;
        /// <summary>
        /// Rows bound to the grid. FillGridView replaces the whole list, and GetChangesLambda and
        /// SetLambda select rows by IPAddress, so every item must carry its device's address.
        /// </summary>
        BindingList<ItemA2300SubunitGroupInfo> _configs;
        /// <summary>
        /// Popup for choosing the Enabled value; its InnerControl.Source holds the cells the choice
        /// is written to when it closes.
        /// </summary>
        ContextMenu<PopupGroupEnableType> _menuEnableState;
        /// <summary>
        /// Popup for choosing a module ID for the phase columns; the closing handler writes the
        /// choice into the cells in its Source.
        /// </summary>
        ContextMenu<PopupSubunitID2> _menuID;
        /// <summary>
        /// Addresses accepted by the last AssignMany call; the default target for refresh and
        /// apply.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();
        bool _isUserDisposable = false;

        /// <summary>
        /// Setting this also shows or hides the close button, whose click removes the control from
        /// a parent Panel and disposes it.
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

        // ############
        // ctor
        // ############

        public ViewA2300SubunitGroupConfig()
        {
            // Must run first: everything below configures controls the designer code creates.
            InitializeComponent();

            {
                // Replaces the designer's shape with custom title painting.
                usTop.Shape = UserShape.ShapeType.Custom;
                usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle;
            }
            {
                // Both menus are created once and reused; their Closing handlers copy the chosen
                // value into the target cells.
                _menuEnableState = new ContextMenu<PopupGroupEnableType>();
                _menuEnableState.Closing += _menuEnableState_Closing;
                _menuID = new ContextMenu<PopupSubunitID2>();
                _menuID.Closing += _menuID_Closing;
            }
            _styleEditable = ViewConstant.StyleEditable;
            _styleDefault = ViewConstant.StyleDefault;
            _styleChanged = ViewConstant.StyleChanged;
            _comparer = new ComparerIPAddress();
            {
                // colDefine is made read-only so Enabled values change only through the popup menu
                // opened in Common_CellMouseClick, never by typing.
                dvSetup.Initalize(DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
                dvSetup.DefaultCellStyle.ApplyStyle(_styleDefault);
                dvSetup.EnableHeadersVisualStyles = false;
                dvSetup.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
                dvSetup.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;
                colDefine.ReadOnly = true;
                // These column defaults mark all phase cells editable; dvSetup_DataSourceChanged
                // then overrides each phase cell from its row's Enabled value.
                colDefine.DefaultCellStyle.ApplyStyle(_styleEditable);
                colPhaseA.DefaultCellStyle.ApplyStyle(_styleEditable);
                colPhaseB.DefaultCellStyle.ApplyStyle(_styleEditable);
                colPhaseC.DefaultCellStyle.ApplyStyle(_styleEditable);
            }
            {
                // The lock painter is attached through AResult.Try.
                usApply.Offset = new Point(-5, 0);
                // ... (lock apply)
                AResult.Try(() => usApply.PaintCustom += UserAuthority.PaintCustomButtonLock, false);
            }
        }
        /// <summary>
        /// Binds each column to its property by a name taken from a lambda, so the binding follows
        /// a property rename. An empty list is bound before base.OnLoad raises Load, so the grid
        /// has a source before the first refresh.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            colIPAddr.DataPropertyName = ControlEx.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.IPAddress);
            colGroupID.DataPropertyName = ControlEx.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.GroupID);
            colDefine.DataPropertyName = ControlEx.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.Enabled);
            colPhaseA.DataPropertyName = ControlEx.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.UnitIDPhaseA);
            colPhaseB.DataPropertyName = ControlEx.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.UnitIDPhaseB);
            colPhaseC.DataPropertyName = ControlEx.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.UnitIDPhaseC);
            _configs = new BindingList<ItemA2300SubunitGroupInfo>();
            dvSetup.DataSource = _configs;

            base.OnLoad(e);
        }

        // ############
        // public
        // ############

        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // Returns false when the list is unchanged in the same order; SequenceEqual is
            // order-sensitive, so a list with the same addresses in swapped order counts as new. A
            // copy is stored, so later changes to the caller's list do not reach _lastIPAddress.
            if (_lastIPAddress.SequenceEqual(addressList)) return false;
            _lastIPAddress = new List<string>(addressList);
            return true;
        }
        /// <summary>
        /// With no argument every address from AssignMany is written; the retry path passes only
        /// the addresses that failed.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            // Run synchronously on the calling thread via RunSynchronously, so Apply is disabled
            // before the batch starts.
            Action ipWork = () =>
            {
                usApply.Enabled = false;
                userLoading.Enabled = true;
            };
            // Runs when the batch ends. With _count at 2 and a run of 820.4 ms, the status reads
            // "Apply | #3 | <time> | 820 ms".
            WatchableEx.OnCompleteDelegate completeProc = (ts, result, isChanged) =>
            {
                usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                usApply.Enabled = true;
                userLoading.Enabled = false;
                // When nothing changed there is nothing to retry or read back.
                if (!isChanged) return;
                // Any failure opens FormRetry; answering Yes calls ApplyMany again with just the
                // failed addresses, and the same completion logic runs for that round.
                if (result.Fail.Count > 0)
                {
                    var form = new FormRetry { BatchResult = result, StartPosition = FormStartPosition.CenterParent };
                    if (form.ShowDialog() == DialogResult.Yes)
                    {
                        ApplyMany(result.Fail);
                    }
                    else
                    {
                    }
                }
                else
                {
                    // When every write succeeded, it waits one second and then re-reads all stored
                    // addresses, so the grid shows what the devices now hold.
                    Thread.Sleep(1000);
                    List<string> ipList = _lastIPAddress;
                    Func<ModbusTcpClient, List<ItemA2300SubunitGroupInfo>> pullProc = GetLambda;
                    Action<List<Wrapper<List<ItemA2300SubunitGroupInfo>>>, TimeSpan> postWork = (data, tts) => FillGridView(data);
                    WatchableEx.RefreshManually(ipList, pullProc, postWork);
                }
            };

            lock (_syncObject)
            {
                // Null means the full stored list.
                List<string> ipAddr = ipAddrApply ?? _lastIPAddress;
                new Task(ipWork).RunSynchronously();
                // GetChangesLambda builds the per-device differences and SetLambda performs the
                // write; both are handed to WatchableEx, which runs them per address.
                Func<ModbusTcpClient, List<IParseProvider>, List<XChanges>> pullProc = GetChangesLambda;
                Action<ModbusTcpClient> pushProc = SetLambda;
                WatchableEx.ApplyChangesManually(ipAddr, pullProc, pushProc, false, completeProc);
            }
        }
        /// <summary>
        /// Same pattern as ApplyMany: disable the button and show the spinner, read every stored
        /// address, then fill the grid and restore the controls in the completion.
        /// </summary>
        public void RefreshMany()
        {
            Action ipWork = () =>
            {
                usReset.Enabled = false;
                userLoading.Visible = true;
            };
            Action<List<Wrapper<List<ItemA2300SubunitGroupInfo>>>, TimeSpan> postWork = (data, ts) =>
            {
                usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                // FillGridView runs inside AResult.Try, and the lines after it restore the Refresh
                // button and hide the spinner.
                AResult.Try(() => FillGridView(data), true);
                usReset.Enabled = true;
                userLoading.Visible = false;
            };
            lock (_syncObject)
            {
                new Task(ipWork).RunSynchronously();
                WatchableEx.RefreshManually(_lastIPAddress, GetLambda, postWork);
            }
        }

        // ############
        // private
        // ############

        List<ItemA2300SubunitGroupInfo> GetLambda(ModbusTcpClient d)
        {
            // The client must be an A2300Device; any other ModbusTcpClient makes this cast throw
            // InvalidCastException.
            var device = (A2300Device) d;
            return device.GetSubunitGroupInfoList();
        }
        /// <summary>
        /// Builds the list of differences for one device. It reads the device's current groups,
        /// tags them with the device address, takes the grid rows for the same address, then
        /// compares the device item and the grid item for each group ID in ascending order.
        /// </summary>
        List<XChanges> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> providers)
        {
            string ipAddr = d.IpEndpoint.ToAddressString();
            List<ItemA2300SubunitGroupInfo> currConfigs = GetLambda(d);
            // Tags device items with the same address format used for grid rows.
            foreach (ItemA2300SubunitGroupInfo f in currConfigs) f.IPAddress = ipAddr;
            List<ItemA2300SubunitGroupInfo> hostConfigs = _configs
                .Where(f => f.IPAddress == ipAddr)
                .OfType<ItemA2300SubunitGroupInfo>()
                .Where(f => f != null).ToList();


            // The union of IDs from both sides, sorted. For example, device groups {1,2} and grid
            // groups {2,3} give [1,2,3].
            List<ushort> ids = currConfigs.Select(f => f.GroupID)
                .Concat(hostConfigs.Select(f => f.GroupID)).Distinct().OrderBy(f => f).ToList();

            // ... (parser)
            WatchableEx.OnParseDelegate<ItemA2300SubunitGroupInfo> dlgtParser =
                (config, propName, ssrc) => { object cb = null; return TryFormat(config, propName, ssrc, out cb) ? cb : ssrc; };

            List<XChanges> results = new List<XChanges>();
            int idxStarter = 0;
            // Each group gets its own block of change indexes: the first group starts at 0, the
            // second at 1000, and so on.
            int idxStarterFormat = 1000;
            foreach (ushort idx in ids)
            {
                var currConfig = currConfigs.Where(f => f.GroupID == idx).FirstOrDefault();
                var hostConfig = hostConfigs.Where(f => f.GroupID == idx).FirstOrDefault();
                // Label under which this group's differences are reported.
                string path = string.Format("Group {0}", currConfig.GroupID);

                {
                    // Property differences between the device item and the grid item, with
                    // properties skipped according to BrowsableAttribute.
                    List<XChanges> changes = WatchableEx.GetChangesBetween(currConfig, hostConfig, null, path, idxStarter, dlgtParser, IgnoreComparisonType.BrowsableAttribute).ToList();
                    if (changes.Count > 0) results.AddRange(changes);
                }
                idxStarter += idxStarterFormat;
            }

            return results;
        }
        /// <summary>
        /// Writes every grid row of this device's address, after calling UnlockControl and then
        /// UnlockSetup on the device.
        /// </summary>
        void SetLambda(ModbusTcpClient d)
        {
            string ipAddr = d.IpEndpoint.ToAddressString();
            var f = _configs
                .Where(f1 => f1.IPAddress == ipAddr)
                .ToList();
            var device = (A2300Device) d;
            device.UnlockControl();
            device.UnlockSetup();
            device.SetSubunitGroupInfoList(f);
        }
        /// <summary>
        /// Tags each returned item with its device address, flattens all devices into one list,
        /// drops nulls, and sorts by address and then group ID. Binding the new list raises
        /// DataSourceChanged, which sets the phase cells' read-only state; grid edits not yet
        /// applied are discarded.
        /// </summary>
        void FillGridView(List<Wrapper<List<ItemA2300SubunitGroupInfo>>> data)
        {
            foreach (Wrapper<List<ItemA2300SubunitGroupInfo>> d in data)
            {
                foreach (ItemA2300SubunitGroupInfo f in d.Data) f.IPAddress = d.IPAddress;
            }

            List<ItemA2300SubunitGroupInfo> t = data
                .SelectMany(f => f.Data)
                .OfType<ItemA2300SubunitGroupInfo>()
                .Where(f => f != null)
                .OrderBy(f2 => f2.IPAddress, _comparer)
                .ThenBy(f2 => f2.GroupID).ToList();

            _configs = new BindingList<ItemA2300SubunitGroupInfo>(t);

            dvSetup.DataSource = _configs;
            // Clears the selection the rebinding leaves behind, so the next popup acts only on
            // cells the user chose.
            dvSetup.ClearSelection();
        }

        // ############
        // invoke
        // ############

        void usReset_Click(object sender, EventArgs e)
        {
            // Reads back all stored addresses, replacing the grid contents.
            RefreshMany();
        }
        void usApply_Click(object sender, EventArgs e)
        {
            // Writing requires a Yes to the warning and then an OK from the password check; either
            // refusal stops before anything is sent.
            if (MessageBox2.ShowWarning() != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;

            ApplyMany();
        }
        /// <summary>
        /// Removes and disposes the control only when its parent is a Panel; with any other parent
        /// the click does nothing.
        /// </summary>
        void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                var panel = Parent as Panel;
                if (panel == null) return;
                panel.Controls.Remove(this);
                Dispose();
            }
        }

        // ############
        // closeup
        // ############

        void _menuEnableState_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Only a clicked item counts; closing the menu any other way leaves the cells
            // unchanged.
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var cells = _menuEnableState.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null) return;
            foreach (DataGridViewCell d in cells)
            {
                // Each write raises CellValueChanged, which marks the cell changed and recomputes
                // that row's phase cells.
                d.Value = _menuEnableState.InnerControl.Value;
            }
        }
        void _menuID_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Read-only phase cells and unbound rows in a multi-selection are skipped.
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var cells = _menuID.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null) return;
            foreach (DataGridViewCell cell in cells)
            {
                if (cell.ReadOnly) continue;
                var config = cell.OwningRow.DataBoundItem as ItemA2300SubunitGroupInfo;
                if (config == null) continue;
                // The chosen text goes through TryParse, so it is clamped the same way as typed
                // input: "50" in phase A becomes 39.
                object filtered = null; TryParse(config, cell.OwningColumn.DataPropertyName, _menuID.InnerControl.TextSelected, out filtered);
                cell.Value = filtered;
            }
        }

        // ############
        // lifecycle
        // ############

        void dvSetup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // e.Value always takes TryFormat's output, but FormattingApplied is true only when
            // TryFormat produced a display value, so other columns get normal formatting.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var dv = sender as DataGridView;
            if (dv == null) return;

            var config = dv.Rows[e.RowIndex].DataBoundItem as ItemA2300SubunitGroupInfo;
            if (config == null) return;

            object ignored;
            bool formatted = TryFormat(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out ignored);
            e.Value = ignored;
            e.FormattingApplied = formatted;
        }
        void dvSetup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            // Right-click opens a popup for any column that allows one.
            if (e.Button != MouseButtons.Right) return;
            var dv = sender as DataGridView;
            if (dv == null) return;
            Common_CellMouseClick(dv, e);
        }
        void dvSetup_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            // Left double-click goes through the same path, but Common_CellMouseClick ignores left
            // clicks on phase columns, so in effect it opens only the enable-state menu.
            if (e.Button != MouseButtons.Left) return;
            var dv = sender as DataGridView;
            if (dv == null) return;
            Common_CellMouseClick(dv, e);
        }
        void dvSetup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            // Header cells: background first, then the custom header drawing, then text and
            // borders on top, so the drawing sits behind the text.
            if (e.RowIndex < 0)
            {
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);
                e.Handled = true;
            }
            else
            {
                // Body cells paint normally, then get a combo marker if they open a popup: the
                // enum Enabled column and the editable phase cells.
                e.Paint(e.ClipBounds, e.PaintParts);
                e.Handled = true;
                DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.Value == null) return;
                if (cell.ValueType.IsEnum)
                {
                    ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
                }
                else
                {
                    var names = new string[] { ControlEx.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.UnitIDPhaseA), ControlEx.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.UnitIDPhaseB), ControlEx.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.UnitIDPhaseC) };
                    if (names.Contains(cell.OwningColumn.DataPropertyName) && !cell.ReadOnly) ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
                }
            }
        }
        void dvSetup_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            // Typed phase values are clamped by TryParse before they reach the bound item.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            var config = dv.Rows[e.RowIndex].DataBoundItem as ItemA2300SubunitGroupInfo;
            if (config == null) return;

            object ignored;
            bool parsed = TryParse(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out ignored);
            e.Value = ignored;
            e.ParsingApplied = parsed;
        }
        /// <summary>
        /// Marks the cell as changed. When the Enabled value changes it reapplies the phase rule:
        /// Enable makes A, B and C editable, Enable2CT only A and C, and any other value none.
        /// TryFormat blanks the same cells, so both must be kept in step.
        /// </summary>
        void dvSetup_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

            var dv = sender as DataGridView;
            if (dv == null) return;

            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
            cell.Style.ApplyStyle(_styleChanged);

            if (cell.OwningColumn.DataPropertyName == ControlEx.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.Enabled))
            {
                ItemA2300SubunitGroupInfo config = cell.OwningRow.DataBoundItem as ItemA2300SubunitGroupInfo;
                if (config == null) return;

                string namePhaseA = ControlEx.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.UnitIDPhaseA);
                string namePhaseB = ControlEx.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.UnitIDPhaseB);
                string namePhaseC = ControlEx.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.UnitIDPhaseC);
                var colPhaseA = dv.Columns.OfType<DataGridViewColumn>().Where(f => f.DataPropertyName == namePhaseA).FirstOrDefault();
                var colPhaseB = dv.Columns.OfType<DataGridViewColumn>().Where(f => f.DataPropertyName == namePhaseB).FirstOrDefault();
                var colPhaseC = dv.Columns.OfType<DataGridViewColumn>().Where(f => f.DataPropertyName == namePhaseC).FirstOrDefault();
                // All three phase columns must be found by their bound property names, or the rule
                // is not applied.
                if (colPhaseA == null || colPhaseB == null || colPhaseC == null) return;

                bool isEnable1 = config.Enabled == GroupEnableType.Enable;
                bool isEnable2 = config.Enabled == GroupEnableType.Enable2CT;

                dv.Rows[e.RowIndex].Cells[colPhaseA.Name].ReadOnly = !isEnable1 && !isEnable2;
                dv.Rows[e.RowIndex].Cells[colPhaseB.Name].ReadOnly = !isEnable1;
                dv.Rows[e.RowIndex].Cells[colPhaseC.Name].ReadOnly = !isEnable1 && !isEnable2;

                dv.Rows[e.RowIndex].Cells[colPhaseA.Name].Style.ApplyStyle(isEnable1 || isEnable2 ? _styleEditable : _styleDefault);
                dv.Rows[e.RowIndex].Cells[colPhaseB.Name].Style.ApplyStyle(isEnable1 ? _styleEditable : _styleDefault);
                dv.Rows[e.RowIndex].Cells[colPhaseC.Name].Style.ApplyStyle(isEnable1 || isEnable2 ? _styleEditable : _styleDefault);
            }
        }
        /// <summary>
        /// Applies the same phase rule to every row after each rebinding, because ReadOnly and
        /// Style live on the new row objects.
        /// </summary>
        void dvSetup_DataSourceChanged(object sender, EventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            string namePhaseA = ControlEx.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.UnitIDPhaseA);
            string namePhaseB = ControlEx.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.UnitIDPhaseB);
            string namePhaseC = ControlEx.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.UnitIDPhaseC);
            var colPhaseA = dv.Columns.OfType<DataGridViewColumn>().Where(f => f.DataPropertyName == namePhaseA).FirstOrDefault();
            var colPhaseB = dv.Columns.OfType<DataGridViewColumn>().Where(f => f.DataPropertyName == namePhaseB).FirstOrDefault();
            var colPhaseC = dv.Columns.OfType<DataGridViewColumn>().Where(f => f.DataPropertyName == namePhaseC).FirstOrDefault();
            var colTargets = new DataGridViewColumn[] { colPhaseA, colPhaseB, colPhaseC }.Where(f => f != null).ToArray();

            foreach (DataGridViewRow r in dv.Rows)
            {
                var config = r.DataBoundItem as ItemA2300SubunitGroupInfo;
                if (config == null) continue;

                bool isEnable1 = config.Enabled == GroupEnableType.Enable;
                bool isEnable2 = config.Enabled == GroupEnableType.Enable2CT;

                r.Cells[colPhaseA.Name].ReadOnly = !isEnable1 && !isEnable2;
                r.Cells[colPhaseB.Name].ReadOnly = !isEnable1;
                r.Cells[colPhaseC.Name].ReadOnly = !isEnable1 && !isEnable2;

                r.Cells[colPhaseA.Name].Style.ApplyStyle(isEnable1 || isEnable2 ? _styleEditable : _styleDefault);
                r.Cells[colPhaseB.Name].Style.ApplyStyle(isEnable1 ? _styleEditable : _styleDefault);
                r.Cells[colPhaseC.Name].Style.ApplyStyle(isEnable1 || isEnable2 ? _styleEditable : _styleDefault);
            }
        }
        void dvSetup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // An empty menu replaces the editing control's default right-click menu while a cell
            // is being edited.
            e.Control.ContextMenuStrip = cmsEmpty;
        }

        // ############
        // common
        // ############

        void Common_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e)
        {
            // Shared by right-click and double-click. It does nothing in edit mode, on null
            // values, and on read-only cells unless the value is an enum; the Enabled column is
            // read-only but enum-valued, so it still opens its menu.
            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];

            if (cell.IsInEditMode) return;

            if (cell.Value == null || !cell.Value.GetType().IsEnum && cell.ReadOnly) return;
            object value = cell.Value;

            Console.WriteLine("{0}, {1}, {2}", e.X, e.Y, cell.Size);
            // Screen rectangle of the clicked cell: the mouse's screen position minus its offset
            // inside the cell gives the top-left corner, and the column width and row height give
            // the size.
            Rectangle rect = new Rectangle(MousePosition.X - e.X, MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);

            // Adjusts the selection first, because the menu applies the choice to every cell
            // selected afterwards.
            ReselectRow(dv, e.RowIndex, e.ColumnIndex);
            string propName = dv.Columns[e.ColumnIndex].DataPropertyName;
            List<DataGridViewCell> cells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            if (!(propName == ControlEx.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.UnitIDPhaseA)
                || propName == ControlEx.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.UnitIDPhaseB)
                || propName == ControlEx.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.UnitIDPhaseC)))
            {
                _menuEnableState.InnerControl.Source = cells;
                // The menu starts on the cell's value, or Disable when the value is not a
                // GroupEnableType.
                _menuEnableState.InnerControl.Value = value as GroupEnableType? ?? GroupEnableType.Disable;
                _menuEnableState.Show(rect);
            }
            else
            {
                // Phase columns open the ID menu only on right-click.
                if (e.Button == MouseButtons.Left) return;
                _menuID.InnerControl.Source = cells;
                _menuID.InnerControl.TextSelected = value.ToString();
                _menuID.InnerControl.NoIDAvailable = false;
                _menuID.Show(rect);
            }
        }
        /// <summary>
        /// For the Enabled column, an unselected clicked cell becomes the only selection, while a
        /// selected one keeps just the selected cells in its own column, so the enable choice never
        /// reaches other columns. In a phase column the selection stays as it is, so several phase
        /// cells can be set at once. Any other column resets the selection to the clicked cell.
        /// </summary>
        static void ReselectRow(DataGridView dv, int rowIndex, int columnIndex)
        {
            DataGridViewCell cell = dv[columnIndex, rowIndex];
            if (cell.OwningColumn.DataPropertyName == ControlEx.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.Enabled))
            {
                bool isSelectedCell = dv.SelectedCells.Contains(cell);
                if (!isSelectedCell)
                {
                    dv.ClearSelection();
                    dv.CurrentCell = cell;
                    cell.Selected = true;
                }
                else
                {
                    DataGridViewSelectedCellCollection cells = dv.SelectedCells;
                    dv.ClearSelection();
                    foreach (DataGridViewCell c in cells) c.Selected = c.ColumnIndex == columnIndex;
                }
            }
            else
            {
                string namePhaseA = ControlEx.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.UnitIDPhaseA);
                string namePhaseB = ControlEx.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.UnitIDPhaseB);
                string namePhaseC = ControlEx.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.UnitIDPhaseC);
                if (!(cell.OwningColumn.DataPropertyName == namePhaseA
                    || cell.OwningColumn.DataPropertyName == namePhaseB
                    || cell.OwningColumn.DataPropertyName == namePhaseC))
                {
                    dv.ClearSelection();
                    dv.CurrentCell = cell;
                    cell.Selected = true;
                }
            }
        }

        // ############
        // common-interface
        // ############
        static bool TryFormat(ItemA2300SubunitGroupInfo config, string propName, object src, out object dst)
        {
            // Phase A and C show an empty string unless the group is Enable or Enable2CT; phase B
            // only for Enable. For allowed states control reaches the final line and returns
            // false, so the raw value is shown. The Enabled column shows its display string, with
            // null treated as Disable.
            if (propName == ControlEx.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.UnitIDPhaseA)
                || propName == ControlEx.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.UnitIDPhaseC))
            {
                switch (config.Enabled)
                {
                    case GroupEnableType.Enable:
                    case GroupEnableType.Enable2CT: break;
                    default: dst = string.Empty; return true;
                }
            }
            else if (propName == ControlEx.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.UnitIDPhaseB))
            {
                switch (config.Enabled)
                {
                    case GroupEnableType.Enable: break;
                    default: dst = string.Empty; return true;
                }
            }
            else if (propName == ControlEx.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.Enabled))
            {
                dst = (src as GroupEnableType? ?? GroupEnableType.Disable).ToDisplayString(); return true;
            }

            dst = src; return false;
        }
        /// <summary>
        /// Phase values are clamped to 0–39, so "45" becomes 39. Phase B also lets 255 through
        /// unchanged, while 255 in A or C becomes 39. Other columns return the source untouched and
        /// false.
        /// </summary>
        static bool TryParse(ItemA2300SubunitGroupInfo config, string propName, object src, out object dest)
        {
            if (propName == ControlEx.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.UnitIDPhaseA)
                || propName == ControlEx.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.UnitIDPhaseC))
            {
                uint min = 0;
                uint max = 39;
                uint filter;
                // When parsing fails, uint.TryParse leaves 0, so text such as "abc" is stored as
                // 0.
                uint.TryParse(src.ToString(), out filter);
                if (filter < min) filter = min; if (filter > max) filter = max;
                dest = filter; return true;
            }
            else if (propName == ControlEx.GetPropertyName<ItemA2300SubunitGroupInfo>(f => f.UnitIDPhaseB))
            {
                uint min = 0;
                uint max = 39;
                uint def = 255;
                uint filter;
                uint.TryParse(src.ToString(), out filter);
                if (filter != def) { if (filter < min) filter = min; if (filter > max) filter = max; }
                dest = filter; return true;
            }
            dest = src; return false;
        }
    }
}
