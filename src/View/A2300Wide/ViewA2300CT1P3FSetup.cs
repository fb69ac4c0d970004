/*
 * Shows and edits the CT 1P3F configuration of every subunit on a list of devices in one grid,
 * with a second read-only grid above it whose headers group the data columns. AssignMany stores
 * the device addresses; RefreshMany reads each device through GetLambda and FillGridView rebuilds
 * the bound _configs list from the results. Numeric cells are edited in place and clamped by
 * TryParse, while enum cells are changed through popup menus that Common_CellMouseClick opens and
 * whose Closing handlers write the choice back into the selected cells. Apply asks for
 * confirmation and a password, then ApplyMany uses GetChangesLambda to compare device data with
 * the grid rows per device, writes through SetLambda, and reads everything back on success. The
 * lock on _syncObject is taken while a refresh or apply is started and while the control closes.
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
    [ToolboxItem(false)]
    public partial class ViewA2300CT1P3FSetup : UserControl, IPollable
    {
        /// <summary>
        /// Drawn in small text over a leakage threshold cell whose value is 0.
        /// </summary>
        public static readonly String LEAKAGE_THRESHOLD_SUFFIX_IF_ZERO = "Off";
        /// <summary>
        /// One stored step of MinimumCurrent in display units: a stored 25 is shown as 25 × 0.02 =
        /// 0.50, and typed text is divided by this value on the way back.
        /// </summary>
        public static readonly float MIN_MEASURED_CURRENT_UNIT = 0.02f;
        /// <summary>
        /// Two decimals, so a stored 1 is shown as "0.02".
        /// </summary>
        public static readonly String MIN_MEASURED_CURRENT_FORMAT = "F2";

        /// <summary>
        /// Setting this also shows or hides the close button; ubClose_Click is the only path in
        /// this control that removes and disposes it.
        /// </summary>
        public Boolean IsUserDisposable
        {
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
            get
            {
                return _isUserDisposable;
            }
        }

        /// <summary>
        /// Running counter shown in the status line; it is incremented by both apply and refresh
        /// completions, so the numbers interleave.
        /// </summary>
        private Int32 _count = 0;
        /// <summary>
        /// Held while a refresh or apply is being started and while the control removes itself, so
        /// these steps do not overlap.
        /// </summary>
        private Object _syncObject = new Object();

        /// <summary>
        /// Base style for every cell of both grids.
        /// </summary>
        DataGridViewCellStyle _styleDefault;
        /// <summary>
        /// Marks the columns the user can change, whether by typing or through a popup.
        /// </summary>
        DataGridViewCellStyle _styleEditable;
        /// <summary>
        /// Put on a single cell's own style whenever its value changes, so unapplied edits stand
        /// out.
        /// </summary>
        DataGridViewCellStyle _styleChanged;

        /// <summary>
        /// Addresses accepted by the last AssignMany call; RefreshMany always uses the whole list,
        /// and ApplyMany uses it unless given a narrower one.
        /// </summary>
        protected List<String> _lastIPAddress = new List<String>();
        /// <summary>
        /// Orders rows by device address in FillGridView, before they are ordered by subunit ID.
        /// </summary>
        private ComparerIPAddress _comparer;
        /// <summary>
        /// Rows bound to dvSetup. OnLoad creates it empty and FillGridView replaces it on every
        /// refresh; GetChangesLambda and SetLambda pick out one device's rows from it by IPAddress.
        /// </summary>
        private BindingList<ConfigCTInterim1P3F> _configs;
        private Boolean _isUserDisposable = false;

        /// <summary>
        /// Popup for editable numeric columns: it takes a single value and spreads it to every
        /// selected cell.
        /// </summary>
        ContextMenu<PopupSameValue> _menuSameValue;
        /// <summary>
        /// One typed popup per enum column kind; the kind is chosen by the runtime type of the
        /// clicked cell's value.
        /// </summary>
        ContextMenu<PopupTddSource> _menuTddSource;
        ContextMenu<PopupEnableState> _menuLeakageAlarm;
        ContextMenu<PopupPolarity> _menuPolarity;
        ContextMenu<PopupDigitalInputEvent> _menuEvent;
        ContextMenu<PopupLoadDirection> _menuDirection;
        ContextMenu<PopupLoadConnection> _menuConnection;
        ContextMenu<PopupPhaseOrderCT1P3F> _menuPhase;

        /// <summary>
        /// Stored in the Tag of the three Fd.1–Fd.3 columns of one quantity, so ReselectRow can
        /// keep a selection that spans those sibling columns and the value popup can title itself
        /// with the group header.
        /// </summary>
        private enum InnerSelection : byte
        {
            None = 0,
            NominalCurrent,
            LeakageCurrent,
            Phase,
        }

        /// <summary>
        /// Builds the popups, styles and column tags; binding to data is left to OnLoad.
        /// </summary>
        public ViewA2300CT1P3FSetup()
        {
            InitializeComponent();

            usTop.Shape = UserShape.ShapeType.Custom;
            // The title bar is switched to custom painting after InitializeComponent, so the shape
            // set by the designer is replaced.
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle;

            _menuSameValue = new ContextMenu<PopupSameValue>();
            _menuSameValue.Closing += _menuSameValue_Closing;
            _menuTddSource = new ContextMenu<PopupTddSource>();
            _menuTddSource.Closing += _menuTddSource_Closing;
            _menuLeakageAlarm = new ContextMenu<PopupEnableState>();
            // The EnableState popup gets its title here; the other popups are left with their own
            // titles.
            _menuLeakageAlarm.InnerControl.Title = "Leakage Alarm";
            _menuLeakageAlarm.Closing += _menuLeakageAlarm_Closing;
            _menuPolarity = new ContextMenu<PopupPolarity>();
            _menuPolarity.Closing += _menuPolarity_Closing;
            _menuEvent = new ContextMenu<PopupDigitalInputEvent>();
            _menuEvent.Closing += _menuEvent_Closing;
            _menuDirection = new ContextMenu<PopupLoadDirection>();
            _menuDirection.Closing += _menuDirection_Closing;
            _menuConnection = new ContextMenu<PopupLoadConnection>();
            _menuConnection.Closing += _menuConnection_Closing;
            _menuPhase = new ContextMenu<PopupPhaseOrderCT1P3F>();
            _menuPhase.Closing += _menuPhase_Closing;

            // The shared styles are read once and kept in fields for use by the grid event
            // handlers.
            _styleEditable = ViewConstant.StyleEditable;
            _styleDefault = ViewConstant.StyleDefault;
            _styleChanged = ViewConstant.StyleChanged;

            _comparer = new ComparerIPAddress();

            // The data grid aligns right by default, so numbers line up, and the columns listed
            // below are centred one by one.
            dvSetup.Initalize(DataGridViewContentAlignment.MiddleRight, DataGridViewTriState.True);
            dvSetup.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvSetup.EnableHeadersVisualStyles = false;
            dvSetup.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvSetup.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            // The grouping header grid is centred because it only shows header text.
            dvHeaderA.Initalize(DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
            dvHeaderA.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvHeaderA.EnableHeadersVisualStyles = false;
            dvHeaderA.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvHeaderA.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            // The tags drive both the selection narrowing in ReselectRow and the header chosen for
            // the value popup.
            colNominalCurrent1st.Tag = InnerSelection.NominalCurrent;
            colNominalCurrent2nd.Tag = InnerSelection.NominalCurrent;
            colNominalCurrent3rd.Tag = InnerSelection.NominalCurrent;
            colLeakageThreshold1st.Tag = InnerSelection.LeakageCurrent;
            colLeakageThreshold2nd.Tag = InnerSelection.LeakageCurrent;
            colLeakageThreshold3rd.Tag = InnerSelection.LeakageCurrent;
            colPhase1st.Tag = InnerSelection.Phase;
            colPhase2nd.Tag = InnerSelection.Phase;
            colPhase3rd.Tag = InnerSelection.Phase;

            // One 8-point font, shared by the header cells and the TDD column cells.
            Font fontSmall = new Font(dvSetup.Font.FontFamily, 8f);
            colModel.HeaderCell.Style.Font = fontSmall;
            colNominalCurrent1st.HeaderCell.Style.Font = fontSmall;
            colNominalCurrent2nd.HeaderCell.Style.Font = fontSmall;
            colNominalCurrent3rd.HeaderCell.Style.Font = fontSmall;
            colTddSource.HeaderCell.Style.Font = fontSmall;
            colLeakageThreshold1st.HeaderCell.Style.Font = fontSmall;
            colLeakageThreshold2nd.HeaderCell.Style.Font = fontSmall;
            colLeakageThreshold3rd.HeaderCell.Style.Font = fontSmall;
            colAlarm.HeaderCell.Style.Font = fontSmall;
            colPolarity.HeaderCell.Style.Font = fontSmall;
            colEvent.HeaderCell.Style.Font = fontSmall;
            colMinimumCurrent.HeaderCell.Style.Font = fontSmall;
            colMinimumZCTCurrent.HeaderCell.Style.Font = fontSmall;
            colLoadDirection.HeaderCell.Style.Font = fontSmall;
            colLoadConnection.HeaderCell.Style.Font = fontSmall;
            colPhase1st.HeaderCell.Style.Font = fontSmall;
            colPhase2nd.HeaderCell.Style.Font = fontSmall;
            colPhase3rd.HeaderCell.Style.Font = fontSmall;

            colTddSource.DefaultCellStyle.Font = fontSmall;

            colIPAddr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colSubunitID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colModel.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colTddSource.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colAlarm.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colPolarity.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colEvent.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colLoadDirection.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colLoadConnection.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colPhase1st.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colPhase2nd.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colPhase3rd.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // These columns hold enum values and are changed only through popups;
            // Common_CellMouseClick still opens popups on them, because it lets enum cells through
            // even when they are read-only.
            colTddSource.ReadOnly = true;
            colAlarm.ReadOnly = true;
            colPolarity.ReadOnly = true;
            colEvent.ReadOnly = true;
            colLoadDirection.ReadOnly = true;
            colLoadConnection.ReadOnly = true;
            colPhase1st.ReadOnly = true;
            colPhase2nd.ReadOnly = true;
            colPhase3rd.ReadOnly = true;

            // The editable style also goes on the read-only popup columns, so every changeable
            // value looks the same.
            colNominalCurrent1st.DefaultCellStyle.ApplyStyle(_styleEditable);
            colNominalCurrent2nd.DefaultCellStyle.ApplyStyle(_styleEditable);
            colNominalCurrent3rd.DefaultCellStyle.ApplyStyle(_styleEditable);
            colTddSource.DefaultCellStyle.ApplyStyle(_styleEditable);
            colLeakageThreshold1st.DefaultCellStyle.ApplyStyle(_styleEditable);
            colLeakageThreshold2nd.DefaultCellStyle.ApplyStyle(_styleEditable);
            colLeakageThreshold3rd.DefaultCellStyle.ApplyStyle(_styleEditable);
            colAlarm.DefaultCellStyle.ApplyStyle(_styleEditable);
            colPolarity.DefaultCellStyle.ApplyStyle(_styleEditable);
            colEvent.DefaultCellStyle.ApplyStyle(_styleEditable);
            colMinimumCurrent.DefaultCellStyle.ApplyStyle(_styleEditable);
            colMinimumZCTCurrent.DefaultCellStyle.ApplyStyle(_styleEditable);
            colLoadDirection.DefaultCellStyle.ApplyStyle(_styleEditable);
            colLoadConnection.DefaultCellStyle.ApplyStyle(_styleEditable);
            colPhase1st.DefaultCellStyle.ApplyStyle(_styleEditable);
            colPhase2nd.DefaultCellStyle.ApplyStyle(_styleEditable);
            colPhase3rd.DefaultCellStyle.ApplyStyle(_styleEditable);

            usApply.Offset = new Point(-5, 0);

            // Adds the authority lock overlay to the Apply button's painting, with the
            // registration wrapped in AResult.Try.
            AResult.Try(() => usApply.PaintCustom += UserAuthority.PaintCustomButtonLock, false);
        }

        /// <summary>
        /// The DataPropertyName of each column is set from a property expression before the data
        /// source is attached, so the designer columns bind to those properties. TryParse,
        /// TryFormat and CellPainting identify columns by comparing against these same names.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            colNominalCurrent1st.DataPropertyName = ControlEx.GetPropertyName<ConfigCTInterim1P3F>(f => f.NominalCurrent1st);
            colNominalCurrent2nd.DataPropertyName = ControlEx.GetPropertyName<ConfigCTInterim1P3F>(f => f.NominalCurrent2nd);
            colNominalCurrent3rd.DataPropertyName = ControlEx.GetPropertyName<ConfigCTInterim1P3F>(f => f.NominalCurrent3rd);
            colTddSource.DataPropertyName = ControlEx.GetPropertyName<ConfigCTInterim1P3F>(f => f.TddSource);
            colLeakageThreshold1st.DataPropertyName = ControlEx.GetPropertyName<ConfigCTInterim1P3F>(f => f.LeakageCurrentThreshold1st);
            colLeakageThreshold2nd.DataPropertyName = ControlEx.GetPropertyName<ConfigCTInterim1P3F>(f => f.LeakageCurrentThreshold2nd);
            colLeakageThreshold3rd.DataPropertyName = ControlEx.GetPropertyName<ConfigCTInterim1P3F>(f => f.LeakageCurrentThreshold3rd);
            colMinimumCurrent.DataPropertyName = ControlEx.GetPropertyName<ConfigCTInterim1P3F>(f => f.MinimumCurrent);
            colMinimumZCTCurrent.DataPropertyName = ControlEx.GetPropertyName<ConfigCTInterim1P3F>(f => f.MinimumZctCurrent);
            colAlarm.DataPropertyName = ControlEx.GetPropertyName<ConfigCTInterim1P3F>(f => f.LeakageAlarmEnable);
            colPolarity.DataPropertyName = ControlEx.GetPropertyName<ConfigCTInterim1P3F>(f => f.DIPolarity);
            colEvent.DataPropertyName = ControlEx.GetPropertyName<ConfigCTInterim1P3F>(f => f.DIEvent);
            colLoadDirection.DataPropertyName = ControlEx.GetPropertyName<ConfigCTInterim1P3F>(f => f.LoadDirection);
            colLoadConnection.DataPropertyName = ControlEx.GetPropertyName<ConfigCTInterim1P3F>(f => f.LoadConnection);
            colPhase1st.DataPropertyName = ControlEx.GetPropertyName<ConfigCTInterim1P3F>(f => f.PhaseSelection1st);
            colPhase2nd.DataPropertyName = ControlEx.GetPropertyName<ConfigCTInterim1P3F>(f => f.PhaseSelection2nd);
            colPhase3rd.DataPropertyName = ControlEx.GetPropertyName<ConfigCTInterim1P3F>(f => f.PhaseSelection3rd);

            colIPAddr.DataPropertyName = ControlEx.GetPropertyName<ConfigCTInterim1P3F>(f => f.IPAddress);
            colSubunitID.DataPropertyName = ControlEx.GetPropertyName<ConfigCTInterim1P3F>(f => f.SubunitID);
            colModel.DataPropertyName = ControlEx.GetPropertyName<ConfigCTInterim1P3F>(f => f.ModelName);

            // An empty list gives the grid a bound source before the first refresh.
            _configs = new BindingList<ConfigCTInterim1P3F>();
            dvSetup.DataSource = _configs;
        }

        /// <summary>
        /// Returns false and changes nothing when the new list equals the stored one in the same
        /// order. Otherwise it stores a copy and returns true, so the list "A, B" following "B, A"
        /// counts as new.
        /// </summary>
        public Boolean AssignMany(String singleAddress, List<String> addressList)
        {
            if (addressList.SequenceEqual(_lastIPAddress))
                return false;

            _lastIPAddress = new List<String>(addressList);
            return true;
        }

        /// <summary>
        /// Writes the grid's pending changes to the devices. If ipAddrApply is null, every address
        /// from the last AssignMany is used; a retry passes only the addresses that failed.
        /// </summary>
        public void ApplyMany(List<String> ipAddrApply = null)
        {
            Action sbefore = () =>
            {
                usApply.Enabled = false;
                userLoading.Enabled = true;
            };

            // Runs when the apply finishes. It always updates the status line and re-enables
            // Apply. It stops early when nothing changed, offers a retry when some devices failed,
            // and otherwise reads every device back into the grid.
            WatchableEx.OnCompleteDelegate socomplete = (ts, result, isChanged) =>
            {
                usBottom.Text = String.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                usApply.Enabled = true;
                userLoading.Enabled = false;

                // With no changes there is nothing to read back, and the grid keeps the user's
                // values as they are.
                if (!isChanged)
                    return;

                // Failures end this path even when the user declines to retry, so the successful
                // devices are not read back in that case.
                if (result.Fail.Count > 0)
                {
                    DialogResult dres = new FormRetry()
                    {
                        BatchResult = result,
                        StartPosition = FormStartPosition.CenterParent
                    }.ShowDialog();

                    if (dres == DialogResult.Yes)
                    {
                        // The retry runs the whole sequence again, with its own completion
                        // callback, for just the failed addresses.
                        ApplyMany(result.Fail);
                    }

                    return;
                }

                // Waits one second before reading back; this blocks whatever thread runs the
                // callback.
                Thread.Sleep(1000);

                // The read-back covers all of _lastIPAddress, not just the addresses that were
                // written, and FillGridView replaces every row.
                WatchableEx.RefreshManually(
                    _lastIPAddress,
                    GetLambda,
                    (data, tts) => FillGridView(data));
            };

            lock (_syncObject)
            {
                // A null argument means "all addresses from the last AssignMany call".
                var addrList = ipAddrApply;
                if (addrList == null)
                    addrList = _lastIPAddress;

                // RunSynchronously runs the UI preparation on the calling thread before the apply
                // is started.
                new Task(sbefore).RunSynchronously();

                // GetChangesLambda decides per device what differs, and SetLambda performs the
                // write for that device.
                WatchableEx.ApplyChangesManually(
                    addrList,
                    GetChangesLambda,
                    SetLambda,
                    false,
                    socomplete);
            }
        }

        /// <summary>
        /// Reads the configuration of every device in _lastIPAddress and replaces the grid
        /// contents, which throws away any edits not yet applied.
        /// </summary>
        public void RefreshMany()
        {
            Action sbefore = () =>
            {
                usReset.Enabled = false;
                userLoading.Visible = true;
            };

            Action<List<Wrapper<List<ConfigCTInterim1P3F>>>, TimeSpan> safter =
                (data, ts) =>
                {
                    // The status line is written before the grid is filled.
                    usBottom.Text = String.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                    // FillGridView is called through AResult.Try; after it, the refresh button is
                    // enabled again and the spinner is hidden.
                    AResult.Try(() => FillGridView(data), true);

                    usReset.Enabled = true;
                    userLoading.Visible = false;
                };

            lock (_syncObject)
            {
                new Task(sbefore).RunSynchronously();

                WatchableEx.RefreshManually(_lastIPAddress, GetLambda, safter);
            }
        }

        /// <summary>
        /// Casts the client to A2300Device and converts each CT1P3F record with
        /// ConfigCTInterim1P3F.From, dropping any null result. IPAddress is not set here; each
        /// caller sets it.
        /// </summary>
        private List<ConfigCTInterim1P3F> GetLambda(ModbusTcpClient d)
        {
            var device = (A2300Device)d;
            return device.GetConfigCT1P3FList().Select(f => ConfigCTInterim1P3F.From(f)).Where(f => f != null).ToList();
        }

        /// <summary>
        /// Builds one device's change list. It reads the device again, takes the grid rows with the
        /// same address, and walks the union of their subunit IDs in ascending order, comparing the
        /// device copy with the grid copy for each ID.
        /// </summary>
        private List<XChanges> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> providers)
        {
            var ipAddr = d.IpEndpoint.ToAddressString();
            var returns = GetLambda(d);
            // The fresh device copies need the address set so they match the grid rows, which
            // carry it from FillGridView.
            foreach (var config in returns)
                config.IPAddress = ipAddr;

            var current = _configs
                .Where(f => f.IPAddress == ipAddr)
                .OfType<ConfigCTInterim1P3F>()
                .Where(f => f != null)
                .ToList();

            // Anonymous types compare by value, so Distinct merges the IDs that occur on both
            // sides; a side that lacks an ID gives a null for that slot.
            var indexes = returns.Select(f => new { f.SubunitID })
                .Concat(current.Select(f => new { f.SubunitID }))
                .Distinct()
                .OrderBy(f => f.SubunitID)
                .ToList();

            // addressBase counts slots, not IDs: with IDs 1, 3 and 4 the bases are 0, 1000 and
            // 2000.
            int addressBase = 0;
            int addressWidth = 1000;

            // Values in the change list are passed through TryFormat, so they read like the grid
            // text (a stored MinimumCurrent of 25 shows as "0.50"); values TryFormat does not
            // handle are left as they are.
            WatchableEx.OnParseDelegate<ConfigCTInterim1P3F> psrc = (config, propName, ssrc) =>
            {
                Object by = null;
                return TryFormat(config, propName, ssrc, out by) ? by : ssrc;
            };

            var changes = new List<XChanges>();

            foreach (var idx in indexes)
            {
                // The device copy is looked up here. When an ID exists only in the grid, from is
                // null, so the slot's own subunit ID is passed to the comparison below.
                ConfigCTInterim1P3F from = returns.Where(f => f.SubunitID == idx.SubunitID).FirstOrDefault();
                // The grid copy for the same ID; it is null when only the device has that ID.
                ConfigCTInterim1P3F to = current.Where(f => f.SubunitID == idx.SubunitID).FirstOrDefault();

                List<XChanges> changeOne = WatchableEx.GetChangesBetween(from, to, idx.SubunitID, null, addressBase, psrc, IgnoreComparisonType.BrowsableAttribute).ToList();
                if (changeOne.Count > 0)
                {
                    changes.AddRange(changeOne);
                }

                // Moves to the next slot whether or not this ID produced any changes.
                addressBase += addressWidth;
            }

            return changes;
        }

        /// <summary>
        /// Writes every grid row of this device, not only the changed ones. Each row is turned into
        /// a device record with Make(), and rows for which Make returns null are skipped.
        /// </summary>
        private void SetLambda(ModbusTcpClient d)
        {
            var ipAddr = d.IpEndpoint.ToAddressString();
            var mine = _configs.Where(f => f.IPAddress == ipAddr);

            var setCT1P3F = mine
                .Select(f => f.Make())
                .Where(f => f != null)
                .ToList();

            var device = (A2300Device)d;
            // Both unlock calls come before the first update.
            device.UnlockControl();
            device.UnlockSetup();

            foreach (var set in setCT1P3F)
                device.UpdateCT1P3FConfig(set);
        }

        /// <summary>
        /// Each device's records carry no address, so the wrapper's IPAddress is stamped on them
        /// first. The rows are then flattened, ordered by address and subunit ID, and bound as a
        /// new list, which discards every earlier row and its edits.
        /// </summary>
        private void FillGridView(List<Wrapper<List<ConfigCTInterim1P3F>>> data)
        {
            foreach (var device in data)
            {
                foreach (var config in device.Data)
                    config.IPAddress = device.IPAddress;
            }

            var newConfigs = data
                .SelectMany(f => f.Data)
                .Where(f => f != null)
                .OrderBy(f => f.IPAddress, _comparer)
                .ThenBy(f => f.SubunitID)
                .ToList();

            _configs = new BindingList<ConfigCTInterim1P3F>(newConfigs);
            dvSetup.DataSource = _configs;
            // Binding can leave a current cell selected; clearing it means no stale selection is
            // reused by the next popup.
            dvSetup.ClearSelection();
        }

        private void usReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void usApply_Click(object sender, EventArgs e)
        {
            // Nothing is written unless the warning is answered Yes and the password check returns
            // OK, in that order.
            if (MessageBox2.ShowWarning() != DialogResult.Yes)
                return;

            if (UserAuthority.CheckPassword() != DialogResult.OK)
                return;

            ApplyMany();
        }

        /// <summary>
        /// Closes only when the parent is a Panel; under any other parent the click does nothing.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                Panel pMenu = Parent as Panel;
                if (pMenu == null)
                    return;

                pMenu.Controls.Remove(this);
                Dispose();
            }
        }

        /// <summary>
        /// Converts bound values to display text through TryFormat. FormattingApplied follows
        /// TryFormat's result, so the grid's own formatting is used for columns TryFormat does not
        /// handle.
        /// </summary>
        private void dvSetup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            DataGridView dv = sender as DataGridView;
            if (dv == null)
                return;

            ConfigCTInterim1P3F config = dv.Rows[e.RowIndex].DataBoundItem as ConfigCTInterim1P3F;
            if (config == null)
                return;

            Object dest = null;
            var done = TryFormat(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out dest);

            e.Value = dest;
            e.FormattingApplied = done;
        }

        /// <summary>
        /// A right click opens a popup for any cell that is editable or holds an enum value.
        /// </summary>
        private void dvSetup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            if (e.Button != MouseButtons.Right)
                return;

            DataGridView dv = sender as DataGridView;
            if (dv == null)
                return;

            Common_CellMouseClick(dv, e, false);
        }

        /// <summary>
        /// A left double click goes through the same path, but Common_CellMouseClick returns early
        /// for editable columns, so only enum popups open this way.
        /// </summary>
        private void dvSetup_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            if (e.Button != MouseButtons.Left)
                return;

            DataGridView dv = sender as DataGridView;
            if (dv == null)
                return;

            Common_CellMouseClick(dv, e, true);
        }

        /// <summary>
        /// Header cells get the shared header drawing between the background and the content. Body
        /// cells are painted normally and then decorated: a combo marker on enum values, the
        /// minimum current converted to mA, and "Off" on zero leakage thresholds.
        /// </summary>
        private void dvSetup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView dv = sender as DataGridView;
            if (dv == null)
                return;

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
                // Handled is set before any early return, so a cell is never painted twice by the
                // grid.
                e.Handled = true;

                DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.Value == null)
                    return;

                if (cell.Value.GetType().IsEnum)
                {
                    ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
                }

                String prop = dv.Columns[e.ColumnIndex].DataPropertyName;
                if (prop == ControlEx.GetPropertyName<ConfigCTInterim1P3F>(f => f.MinimumCurrent))
                {
                    var config = dv.Rows[e.RowIndex].DataBoundItem as ConfigCTInterim1P3F;
                    if (config == null)
                        return;

                    var amp = SubunitTypeTranslater.GetRatedCurrent(config.SubunitType);
                    // The stored value × 0.02 is a percent of the rated current, converted to mA:
                    // with 100 A rated and a stored 25, this gives 100 × 25 × 0.02 / 100 × 1000 =
                    // 500 mA.
                    float current = amp * config.MinimumCurrent * MIN_MEASURED_CURRENT_UNIT / 100 * 1000;

                    var text = String.Format("{0:F0}\u2009mA", current);
                    using (Brush brush = new SolidBrush(ViewConstant.CellRemarkColor))
                    using (var sf = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                    using (var fontSmall = new Font(dv.Font.FontFamily, 8f))
                    {
                        e.Graphics.DrawString(text, fontSmall, brush, e.CellBounds, sf);
                    }
                }
                else if (prop == ControlEx.GetPropertyName<ConfigCTInterim1P3F>(f => f.LeakageCurrentThreshold1st))
                {
                    var config = dv.Rows[e.RowIndex].DataBoundItem as ConfigCTInterim1P3F;
                    // The remark is drawn only when the threshold is exactly 0.
                    if (config == null || config.LeakageCurrentThreshold1st != 0)
                        return;

                    using (Brush brush = new SolidBrush(ViewConstant.CellRemarkColor))
                    using (var sf = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                    using (var fontSmall = new Font(dv.Font.FontFamily, 8f))
                    {
                        e.Graphics.DrawString(LEAKAGE_THRESHOLD_SUFFIX_IF_ZERO, fontSmall, brush, e.CellBounds, sf);
                    }
                }
                else if (prop == ControlEx.GetPropertyName<ConfigCTInterim1P3F>(f => f.LeakageCurrentThreshold2nd))
                {
                    var config = dv.Rows[e.RowIndex].DataBoundItem as ConfigCTInterim1P3F;
                    if (config == null || config.LeakageCurrentThreshold2nd != 0)
                        return;

                    using (Brush brush = new SolidBrush(ViewConstant.CellRemarkColor))
                    using (var sf = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                    using (var fontSmall = new Font(dv.Font.FontFamily, 8f))
                    {
                        e.Graphics.DrawString(LEAKAGE_THRESHOLD_SUFFIX_IF_ZERO, fontSmall, brush, e.CellBounds, sf);
                    }
                }
                else if (prop == ControlEx.GetPropertyName<ConfigCTInterim1P3F>(f => f.LeakageCurrentThreshold3rd))
                {
                    var config = dv.Rows[e.RowIndex].DataBoundItem as ConfigCTInterim1P3F;
                    if (config == null || config.LeakageCurrentThreshold3rd != 0)
                        return;

                    using (Brush brush = new SolidBrush(ViewConstant.CellRemarkColor))
                    using (var sf = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                    using (var fontSmall = new Font(dv.Font.FontFamily, 8f))
                    {
                        e.Graphics.DrawString(LEAKAGE_THRESHOLD_SUFFIX_IF_ZERO, fontSmall, brush, e.CellBounds, sf);
                    }
                }
            }
        }

        /// <summary>
        /// Parses typed text with TryParse, so the bound row only ever receives the clamped ushort
        /// for the numeric columns.
        /// </summary>
        private void dvSetup_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            DataGridView dv = sender as DataGridView;
            if (dv == null)
                return;

            ConfigCTInterim1P3F config = dv.Rows[e.RowIndex].DataBoundItem as ConfigCTInterim1P3F;
            if (config == null)
                return;

            Object dest = null;
            var done = TryParse(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out dest);

            e.Value = dest;
            e.ParsingApplied = done;
        }

        /// <summary>
        /// Also fires when the popup handlers write cells, so popup changes are marked as well.
        /// </summary>
        private void dvSetup_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            DataGridView dv = sender as DataGridView;
            if (dv == null)
                return;

            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
            cell.Style.ApplyStyle(_styleChanged);
        }

        private void dvSetup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The text box used while editing gets the empty strip in place of its own context
            // menu.
            e.Control.ContextMenuStrip = cmsEmpty;
        }

        /// <summary>
        /// Gives the grouping grid the same header drawing as the data grid. Its column widths are
        /// sums of the data columns below them; for example "Rating Current [A]" is 105 wide, the
        /// same as three 35-wide Fd columns.
        /// </summary>
        private void dvHeaderA_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView dv = sender as DataGridView;
            if (dv == null)
                return;

            if (e.RowIndex < 0)
            {
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Shared by right click and double click. It skips cells being edited, null values, and
        /// read-only cells that hold no enum value (address and ID). It then narrows the selection
        /// and opens either the value popup or the typed popup that matches the value's type.
        /// </summary>
        private void Common_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, Boolean isDoubleClick)
        {
            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode)
                return;

            if (cell.Value == null)
                return;

            if (!cell.Value.GetType().IsEnum && cell.ReadOnly)
                return;

            Object value = cell.Value;
            DataGridViewColumn column = dv.Columns[e.ColumnIndex];
            InnerSelection selection = (column.Tag as InnerSelection?) ?? InnerSelection.None;

            // e.X and e.Y are relative to the cell, so subtracting them from the cursor's screen
            // position gives the cell's top-left corner on screen, where the popup is anchored.
            Rectangle bounds = new Rectangle(
                Cursor.Position.X - e.X,
                Cursor.Position.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width,
                dv.Rows[e.RowIndex].Height);

            ReselectRow(dv, e.RowIndex, e.ColumnIndex, selection);

            Type type = cell.Value.GetType();
            // The source cells are read after ReselectRow, so a popup only ever acts on the
            // narrowed selection.
            List<DataGridViewCell> sources = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick)
                    return;

                // For Fd.1–Fd.3 columns the popup is titled with the group header, for example
                // "Rating Current [A]", in place of "Fd.1".
                String header = column.HeaderText;
                switch (selection)
                {
                    case InnerSelection.NominalCurrent:
                        header = colhRating.HeaderText;
                        break;
                    case InnerSelection.LeakageCurrent:
                        header = colhLeak.HeaderText;
                        break;
                    case InnerSelection.Phase:
                        header = colhPhase.HeaderText;
                        break;
                }

                _menuSameValue.InnerControl.Source = sources;
                _menuSameValue.InnerControl.Value = cell.FormattedValue;
                _menuSameValue.InnerControl.ValueTitle = header;
                _menuSameValue.Show(bounds);
            }
            else if (type == typeof(TddSource))
            {
                _menuTddSource.InnerControl.Source = sources;
                _menuTddSource.InnerControl.Value = (TddSource)value;
                _menuTddSource.Show(bounds);
            }
            else if (type == typeof(EnableState))
            {
                _menuLeakageAlarm.InnerControl.Source = sources;
                _menuLeakageAlarm.InnerControl.Value = (EnableState)value;
                _menuLeakageAlarm.Show(bounds);
            }
            else if (type == typeof(Polarity))
            {
                _menuPolarity.InnerControl.Source = sources;
                _menuPolarity.InnerControl.Value = (Polarity)value;
                _menuPolarity.Show(bounds);
            }
            else if (type == typeof(DigitalInputEvent))
            {
                _menuEvent.InnerControl.Source = sources;
                _menuEvent.InnerControl.Value = (DigitalInputEvent)value;
                _menuEvent.Show(bounds);
            }
            else if (type == typeof(LoadDirection))
            {
                _menuDirection.InnerControl.Source = sources;
                _menuDirection.InnerControl.Value = (LoadDirection)value;
                _menuDirection.Show(bounds);
            }
            else if (type == typeof(LoadConnection))
            {
                _menuConnection.InnerControl.Source = sources;
                _menuConnection.InnerControl.Value = (LoadConnection)value;
                _menuConnection.Show(bounds);
            }
            else if (type == typeof(PhaseOrderCT1P3F))
            {
                _menuPhase.InnerControl.Source = sources;
                _menuPhase.InnerControl.Value = (PhaseOrderCT1P3F)value;
                _menuPhase.Show(bounds);
            }
        }

        /// <summary>
        /// Acts only when an item was clicked. Each captured cell gets the popup value through
        /// TryParse for its own column and row, so a nominal current is clamped to that row's rated
        /// current. Read-only cells are skipped, and values TryParse does not handle are written
        /// unchanged.
        /// </summary>
        private void _menuSameValue_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            List<DataGridViewCell> sources = _menuSameValue.InnerControl.Source as List<DataGridViewCell>;
            if (sources == null)
                return;

            foreach (var correct in sources)
            {
                if (correct.ReadOnly)
                    continue;

                var config = correct.OwningRow.DataBoundItem as ConfigCTInterim1P3F;
                if (config == null)
                    continue;

                Object dest = null;
                TryParse(config, correct.OwningColumn.DataPropertyName, _menuSameValue.InnerControl.Value, out dest);

                correct.Value = dest;
            }
        }

        /// <summary>
        /// The cells of these columns are read-only, which only stops the user from typing; setting
        /// Value in code still updates the bound row, so no read-only check is made here.
        /// </summary>
        private void _menuTddSource_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            List<DataGridViewCell> sources = _menuTddSource.InnerControl.Source as List<DataGridViewCell>;
            if (sources == null)
                return;

            foreach (var src in sources)
                src.Value = _menuTddSource.InnerControl.Value;
        }

        private void _menuLeakageAlarm_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            List<DataGridViewCell> sources = _menuLeakageAlarm.InnerControl.Source as List<DataGridViewCell>;
            if (sources == null)
                return;

            foreach (var src in sources)
                src.Value = _menuLeakageAlarm.InnerControl.Value;
        }

        private void _menuPolarity_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            List<DataGridViewCell> sources = _menuPolarity.InnerControl.Source as List<DataGridViewCell>;
            if (sources == null)
                return;

            foreach (var src in sources)
                src.Value = _menuPolarity.InnerControl.Value;
        }

        private void _menuEvent_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            List<DataGridViewCell> sources = _menuEvent.InnerControl.Source as List<DataGridViewCell>;
            if (sources == null)
                return;

            foreach (var src in sources)
                src.Value = _menuEvent.InnerControl.Value;
        }

        private void _menuDirection_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            List<DataGridViewCell> sources = _menuDirection.InnerControl.Source as List<DataGridViewCell>;
            if (sources == null)
                return;

            foreach (var src in sources)
                src.Value = _menuDirection.InnerControl.Value;
        }

        private void _menuConnection_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            List<DataGridViewCell> sources = _menuConnection.InnerControl.Source as List<DataGridViewCell>;
            if (sources == null)
                return;

            foreach (var src in sources)
                src.Value = _menuConnection.InnerControl.Value;
        }

        private void _menuPhase_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            List<DataGridViewCell> sources = _menuPhase.InnerControl.Source as List<DataGridViewCell>;
            if (sources == null)
                return;

            foreach (var src in sources)
                src.Value = _menuPhase.InnerControl.Value;
        }

        /// <summary>
        /// If the clicked cell is outside the selection, it becomes the only selected cell.
        /// Otherwise the selection shrinks to the clicked column, or, for tagged columns, to cells
        /// whose column has the same InnerSelection and whose row Tag has the same runtime type as
        /// the clicked row's Tag.
        /// </summary>
        private static void ReselectRow(DataGridView dv, Int32 rowIndex, Int32 columnIndex, InnerSelection selection)
        {
            // Only runtime types are compared, never values; two null row tags count as the same.
            Func<Object, Object, Boolean> SAME_CHECK = (a, b) =>
            {
                // 둘 모두 null이면 같다
                if (a == null && b == null) return true;
                // null이 포함될 경우 다른 객체다
                if (a == null || b == null) return false;
                // null이 아니다, 각각의 강제 형식이 동일 하면 같다
                return a.GetType().Equals(b.GetType());
            };

            DataGridViewCell one = dv[columnIndex, rowIndex];
            Boolean isContain = dv.SelectedCells.Contains(one);
            if (!isContain)
            {
                dv.ClearSelection();
                dv.CurrentCell = one;
                one.Selected = true;
            }
            else
            {
                // The collection is read before ClearSelection, and the loop then re-selects cells
                // from it.
                DataGridViewSelectedCellCollection selected = dv.SelectedCells;
                dv.ClearSelection();

                if (selection == InnerSelection.None)
                {
                    foreach (DataGridViewCell cell in selected)
                        cell.Selected = cell.ColumnIndex == columnIndex;
                }
                else
                {
                    foreach (DataGridViewCell cell in selected)
                    {
                        var isSameRowType = SAME_CHECK(one.OwningRow.Tag, cell.OwningRow.Tag);
                        // A selection of Fd.1 nominal and Fd.2 leakage cells, right-clicked on a
                        // nominal cell, keeps only the nominal cells across Fd.1–Fd.3.
                        var isSameSelection = (Byte)(cell.OwningColumn.Tag as InnerSelection? ?? InnerSelection.None) == (Byte)selection;

                        cell.Selected = isSameSelection && isSameRowType;
                    }
                }
            }
        }

        /// <summary>
        /// Turns typed or popup text into the stored ushort for the numeric columns and clamps it.
        /// Text that does not parse counts as 0 and is then clamped. Any other column returns false
        /// with the value unchanged.
        /// </summary>
        private static Boolean TryParse(ConfigCTInterim1P3F config, String propName, Object src, out Object dest)
        {
            var rat = SubunitTypeTranslater.GetRatedCurrent(config.SubunitType);

            if ((propName == ControlEx.GetPropertyName<ConfigCTInterim1P3F>(f => f.NominalCurrent1st)) ||
                (propName == ControlEx.GetPropertyName<ConfigCTInterim1P3F>(f => f.NominalCurrent2nd)) ||
                (propName == ControlEx.GetPropertyName<ConfigCTInterim1P3F>(f => f.NominalCurrent3rd)))
            {
                ushort min = 1;
                // The upper bound is the rated current of the row's subunit type: with 100 A
                // rated, "250" becomes 100 and "0" becomes 1.
                ushort max = (ushort)rat;

                int destInt = 0;
                Int32.TryParse(src.ToString(), out destInt);
                if (destInt < min) destInt = min;
                if (destInt > max) destInt = max;

                dest = (ushort)destInt;
                return true;
            }
            else if ((propName == ControlEx.GetPropertyName<ConfigCTInterim1P3F>(f => f.LeakageCurrentThreshold1st)) ||
                (propName == ControlEx.GetPropertyName<ConfigCTInterim1P3F>(f => f.LeakageCurrentThreshold2nd)) ||
                (propName == ControlEx.GetPropertyName<ConfigCTInterim1P3F>(f => f.LeakageCurrentThreshold3rd)))
            {
                // 0 is allowed here and is painted with the "Off" remark.
                ushort min = 0;
                ushort max = 999;

                int destInt = 0;
                Int32.TryParse(src.ToString(), out destInt);
                if (destInt < min) destInt = min;
                if (destInt > max) destInt = max;

                dest = (ushort)destInt;
                return true;
            }
            else if ((propName == ControlEx.GetPropertyName<ConfigCTInterim1P3F>(f => f.MinimumCurrent)))
            {
                ushort min = 1;
                ushort max = 50;

                float destFloat = 0;
                Single.TryParse(src.ToString(), out destFloat);

                // The text is in display units; the cast truncates, so "0.5" gives 25 and "0.03"
                // gives 1. With clamping, the stored range 1–50 is shown as 0.02–1.00.
                ushort destInt = (ushort)(destFloat / MIN_MEASURED_CURRENT_UNIT);

                if (destInt < min) destInt = min;
                if (destInt > max) destInt = max;

                dest = destInt;
                return true;
            }
            else if ((propName == ControlEx.GetPropertyName<ConfigCTInterim1P3F>(f => f.MinimumZctCurrent)))
            {
                // The bounds for the minimum leakage current cell, 20 to 40.
                ushort min = 20;
                ushort max = 40;

                int destInt = 0;
                Int32.TryParse(src.ToString(), out destInt);
                if (destInt < min) destInt = min;
                if (destInt > max) destInt = max;

                dest = (ushort)destInt;
                return true;
            }

            dest = src;
            return false;
        }

        /// <summary>
        /// Makes display text for the enum columns and for MinimumCurrent. A value that is not of
        /// the expected enum type, null included, is shown as that column's default. Used both when
        /// formatting the grid and when building change lists.
        /// </summary>
        private static Boolean TryFormat(ConfigCTInterim1P3F config, String propName, Object src, out Object dest)
        {
            if (propName == ControlEx.GetPropertyName<ConfigCTInterim1P3F>(f => f.LoadConnection))
            {
                var DEFAULT = LoadConnection.VoltageLN;
                dest = ((src as LoadConnection?) ?? DEFAULT).ToDisplayString();
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<ConfigCTInterim1P3F>(f => f.TddSource))
            {
                var DEFAULT = TddSource.SourceCurrent;
                dest = ((src as TddSource?) ?? DEFAULT).ToDisplayString();
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<ConfigCTInterim1P3F>(f => f.LoadDirection))
            {
                var DEFAULT = LoadDirection.ToRight;
                dest = ((src as LoadDirection?) ?? DEFAULT).ToDisplayString();
                return true;
            }
            else if ((propName == ControlEx.GetPropertyName<ConfigCTInterim1P3F>(f => f.PhaseSelection1st)) ||
                (propName == ControlEx.GetPropertyName<ConfigCTInterim1P3F>(f => f.PhaseSelection2nd)) ||
                (propName == ControlEx.GetPropertyName<ConfigCTInterim1P3F>(f => f.PhaseSelection3rd)))
            {
                var DEFAULT = PhaseOrderCT1P3F.AN;
                // Phase values are shown by their enum name rather than a display string.
                dest = ((src as PhaseOrderCT1P3F?) ?? DEFAULT).ToString();
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<ConfigCTInterim1P3F>(f => f.MinimumCurrent))
            {
                // Only a UInt16 is scaled; any other value falls through and is returned
                // unformatted with false.
                if (src is UInt16)
                {
                    dest = ((UInt16)src * MIN_MEASURED_CURRENT_UNIT).ToString(MIN_MEASURED_CURRENT_FORMAT);
                    return true;
                }
            }
            else if (propName == ControlEx.GetPropertyName<ConfigCTInterim1P3F>(f => f.DIPolarity))
            {
                var DEFAULT = Polarity.Normal;
                dest = ((src as Polarity?) ?? DEFAULT).ToDisplayString();
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<ConfigCTInterim1P3F>(f => f.DIEvent))
            {
                var DEFAULT = DigitalInputEvent.Off;
                dest = ((src as DigitalInputEvent?) ?? DEFAULT).ToDisplayString();
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<ConfigCTInterim1P3F>(f => f.LeakageAlarmEnable))
            {
                var DEFAULT = EnableState.Disable;
                dest = ((src as EnableState?) ?? DEFAULT).ToDisplayString();
                return true;
            }

            dest = src;
            return false;
        }
    }
}
