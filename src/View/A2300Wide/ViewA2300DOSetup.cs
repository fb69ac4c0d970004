/*
 * Shows the digital-output channel settings of one or more devices in a grid, lets the user edit
 * them, and writes them back over Modbus. RefreshMany reads every channel from each address in
 * _lastIPAddress and FillGridView rebinds the grid to a new _configs list. Cell edits and popup
 * menus change those same ConfigDOChannel objects in place. ApplyMany then has GetChangesLambda
 * diff each device against _configs, and SetLambda write the rows for that device grouped by
 * subunit. TryParse and TryFormat convert between raw device units and the text shown in cells.
 */
namespace A2300SetupManager.View.A2300Wide
{
    using Com.Lorrotix.A2300.Presentation;
    using Com.Lorrotix.A2300.Presentation.Controls;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    using Modbus;
    using Modbus.A2300;
    using Modbus.A2300.Config;
    using Parsers;
    using Popups;
    using Util;

    [ToolboxItem(false)]
    public partial class ViewA2300DOSetup : UserControl, IPollable
    {
        /// <summary>
        /// Seconds per raw unit: 100 / 1000f is 0.1, so a stored Period of 25 shows as 2.5 seconds.
        /// </summary>
        public static readonly float PERIOD_TIME_UNIT = 100 / 1000f;
        /// <summary>
        /// One decimal place, which matches the 0.1-second resolution; it is also the "F1" that the
        /// designer sets on the Period and OnTime columns.
        /// </summary>
        public static readonly string PERIOD_TIME_DIGIT_FORMAT = "F1";

        #region Styles
        /// <summary>
        /// Styles come from ViewConstant in the constructor: default for read-only cells, editable
        /// for cells the user may change, changed for cells edited since the last binding.
        /// </summary>
        private DataGridViewCellStyle _styleDefault;
        private DataGridViewCellStyle _styleEditable;
        private DataGridViewCellStyle _styleChanged;

        /// <summary>
        /// Orders rows by IP address in FillGridView, ahead of subunit and channel.
        /// </summary>
        private ComparerIPAddress _comparer;
        #endregion

        #region DB Values
        /// <summary>
        /// Rows bound to the grid; FillGridView replaces it on each read, and GetChangesLambda and
        /// SetLambda filter it by device address, so it must be bound before Apply runs.
        /// </summary>
        private BindingList<ConfigDOChannel> _configs;
        #endregion

        #region Popups
        /// <summary>
        /// Popup for the editable numeric columns; it applies one typed value to every selected
        /// cell, parsed separately for each row.
        /// </summary>
        private ContextMenu<PopupSameValue> _menuSameValue;
        /// <summary>
        /// The four menus below each edit one enum column and are chosen in Common_CellMouseClick
        /// by the runtime type of the cell value.
        /// </summary>
        private ContextMenu<PopupPolarity> _menuPolarity;
        private ContextMenu<PopupDigitalOutputMode> _menuDigitalOutputMode;
        private ContextMenu<PopupDigitalOutputParam> _menuDigitalOutputParam;
        private ContextMenu<PopupEnableState> _menuLedHold;
        #endregion

        #region Background State

        /// <summary>
        /// Shared run counter for the footer text; Apply and Refresh both pre-increment it, so the
        /// first finished run shows #1.
        /// </summary>
        private int _count = 0;
        /// <summary>
        /// Held while Apply or Refresh sets up its work and while the close button detaches this
        /// view, so those steps don't interleave.
        /// </summary>
        private object _syncObject = new object();

        #endregion

        /// <summary>
        /// Turning this on also shows the close button, which lets the user remove the view from
        /// its host panel.
        /// </summary>
        public bool IsUserDisposable
        {
            get
            {
                return _isUserDisposable;
            }
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        /// <summary>
        /// Target addresses for Refresh and for Apply when no list is given; AssignMany replaces it
        /// with a copy of the caller's list.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();

        private bool _isUserDisposable = false;

        /// <summary>
        /// Builds the menus, styles and header look; column bindings are set later in OnLoad.
        /// </summary>
        public ViewA2300DOSetup()
        {
            InitializeComponent();

            // The title bar switches to custom painting through the shared title painter.
            usTop.Shape = UserShape.ShapeType.Custom;
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle;

            // Each menu's Closing handler does the actual write into the selected cells.
            _menuSameValue = new ContextMenu<PopupSameValue>();
            _menuSameValue.Closing += _menuSameValue_Closing;

            _menuPolarity = new ContextMenu<PopupPolarity>();
            _menuPolarity.Closing += _menuPolarity_Closing;

            _menuDigitalOutputMode = new ContextMenu<PopupDigitalOutputMode>();
            _menuDigitalOutputMode.Closing += _menuDigitalOutputMode_Closing;

            _menuDigitalOutputParam = new ContextMenu<PopupDigitalOutputParam>();
            _menuDigitalOutputParam.Closing += _menuDigitalOutputParam_Closing;

            _menuLedHold = new ContextMenu<PopupEnableState>();
            // PopupEnableState is a generic on/off popup, so its title is set here.
            _menuLedHold.InnerControl.Title = "LED Hold";
            _menuLedHold.Closing += _menuLedHold_Closing;

            // Styles are taken once and reused; FillGridView_Alter spots changed cells by
            // comparing to _styleChanged.Tag.
            _styleEditable = ViewConstant.StyleEditable;
            _styleDefault = ViewConstant.StyleDefault;
            _styleChanged = ViewConstant.StyleChanged;

            _comparer = new ComparerIPAddress();

            LocalExtensions.Initalize(dvSetup, DataGridViewContentAlignment.MiddleRight, DataGridViewTriState.True);
            
            // Base look for all cells; columns that can be edited layer _styleEditable on top
            // further down.
            dvSetup.DefaultCellStyle.ApplyStyle(_styleDefault);

            // BUGFIX: 일부 PC에서 Theme 보다 표시 우선순위가 높아서 Header 색이 변경되지 않는 현상
            dvSetup.EnableHeadersVisualStyles = false;
            // The header colour only shows because EnableHeadersVisualStyles is off on the line
            // above.
            dvSetup.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvSetup.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            // BUGFIX: 일부 PC에서 폰트 크기가 커지고 깨짐현상
            var fontHeader = new Font(dvSetup.Font.FontFamily, 8);

            // An 8-point header font is shared by every column except IP address and ID.
            colChannel.HeaderCell.Style.Font = fontHeader;
            colPolarity.HeaderCell.Style.Font = fontHeader;
            colMode.HeaderCell.Style.Font = fontHeader;
            colPeriod.HeaderCell.Style.Font = fontHeader;
            colOnTime.HeaderCell.Style.Font = fontHeader;
            colPredefined.HeaderCell.Style.Font = fontHeader;
            colUserDefined.HeaderCell.Style.Font = fontHeader;
            colLedHold.HeaderCell.Style.Font = fontHeader;

            // Period and OnTime are left out, so their numbers keep the grid-wide alignment set by
            // Initalize.
            colIPAddr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colSubunitID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colChannel.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colPolarity.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colMode.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colPredefined.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colUserDefined.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colLedHold.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // These columns can't be typed into; their values are enums, and Common_CellMouseClick
            // edits them through the popup menus instead.
            colPolarity.ReadOnly = true;
            colMode.ReadOnly = true;
            colPredefined.ReadOnly = true;
            colLedHold.ReadOnly = true;

            // By Default Cell Type
            colPolarity.DefaultCellStyle.ApplyStyle(_styleEditable);
            // Period, OnTime and user-defined event number stay typeable; all seven columns get
            // the editable look.
            colMode.DefaultCellStyle.ApplyStyle(_styleEditable);
            colPeriod.DefaultCellStyle.ApplyStyle(_styleEditable);
            colOnTime.DefaultCellStyle.ApplyStyle(_styleEditable);
            colPredefined.DefaultCellStyle.ApplyStyle(_styleEditable);
            colUserDefined.DefaultCellStyle.ApplyStyle(_styleEditable);
            colLedHold.DefaultCellStyle.ApplyStyle(_styleEditable);

            // Shifts how the Apply button draws its content.
            usApply.Offset = new Point(-5, 0);

            // Hooks the authority lock painter onto the Apply button, attempted through
            // AResult.Try.
            AResult.Try<Action<UserButton, PaintEventArgs>>(() =>
                usApply.PaintCustom += UserAuthority.PaintCustomButtonLock, false);
        }

        /// <summary>
        /// Binds each column to its ConfigDOChannel property by name taken from an expression, so a
        /// renamed property updates here as well. TryParse, TryFormat and the cell handlers compare
        /// against the same names.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            this.colIPAddr.DataPropertyName   = ControlEx.GetPropertyName<ConfigDOChannel>(f => f.IPAddress);
            this.colSubunitID.DataPropertyName= ControlEx.GetPropertyName<ConfigDOChannel>(f => f.SubunitID);
            this.colChannel.DataPropertyName  = ControlEx.GetPropertyName<ConfigDOChannel>(f => f.ChannelID);
            this.colPolarity.DataPropertyName = ControlEx.GetPropertyName<ConfigDOChannel>(f => f.Polarity);
            this.colMode.DataPropertyName     = ControlEx.GetPropertyName<ConfigDOChannel>(f => f.Mode);
            this.colPeriod.DataPropertyName   = ControlEx.GetPropertyName<ConfigDOChannel>(f => f.Period);
            this.colOnTime.DataPropertyName   = ControlEx.GetPropertyName<ConfigDOChannel>(f => f.OnTime);
            this.colPredefined.DataPropertyName = ControlEx.GetPropertyName<ConfigDOChannel>(f => f.EventTypePredefined);
            this.colUserDefined.DataPropertyName = ControlEx.GetPropertyName<ConfigDOChannel>(f => f.EventTypeUserDefined);
            this.colLedHold.DataPropertyName  = ControlEx.GetPropertyName<ConfigDOChannel>(f => f.LEDHold);
            
            // Bindings are set before base.OnLoad so any Load handler already sees bound columns.
            base.OnLoad(e);
        }

        /// <summary>
        /// Stores a new address list and returns true only when it differs from the last one in
        /// content or order; for example [A, B] then [B, A] returns true. singleAddress is not
        /// read.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_lastIPAddress))
                return false;

            // A copy, so later changes to the caller's list don't change the target set.
            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        /// <param name="ipAddrApply"> null is all. </param>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            // Disables Apply so it can't be started twice while a write is in progress.
            Action actionBefore = delegate 
            {
                usApply.Enabled = false;
                userLoading.Enabled = true;
            };
            // Runs after the batch; isChanged false means there was nothing to write, so only the
            // footer and button state are updated.
            WatchableEx.OnCompleteDelegate actionAfter = delegate(TimeSpan ts, XBatchResult2 result, bool isChanged)
            {
                // Footer shows the run number, the clock time and the elapsed milliseconds.
                usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                usApply.Enabled = true;
                userLoading.Enabled = false;

                if (!isChanged)
                    return;

                // 쓰기할 데이터가 있는대 실패했다면 재시도 한다.
                if (result.Fail.Count > 0)
                {
                    // Some devices failed: the retry dialog shows the batch result, and Yes calls
                    // ApplyMany again with only the failed addresses.
                    var dialog = new FormRetry
                    {
                        BatchResult = result,
                        StartPosition = FormStartPosition.CenterParent,
                    };

                    if (dialog.ShowDialog() == DialogResult.Yes)
                        ApplyMany(result.Fail);
                }
                else
                {
                    #region Apply 완료후 1초 후에 Refresh 명령을 내린다.
                    // Waits one second before reading the written settings back.
                    Thread.Sleep(1000);
                    #endregion
                    #region 쓰기 완료 후 Read 명령 전송

                    // Reads back every address in _lastIPAddress, not only the ones written, and
                    // rebinds the grid so the changed-cell marks are cleared.
                    WatchableEx.RefreshManually(_lastIPAddress, GetLambda, (data, tts) => FillGridView(data));

                    #endregion
                }
            };

            // Chosen inside the lock, so a concurrent AssignMany can't swap the default list
            // halfway through.
            List<string> ipAddr;

            lock (_syncObject)
            {
                ipAddr = ipAddrApply;
                if (ipAddr == null)
                    ipAddr = _lastIPAddress;

                // RunSynchronously runs the UI setup on the calling thread before the batch
                // starts.
                new Task(actionBefore).RunSynchronously();

                WatchableEx.ApplyChangesManually
                (
                    ipAddr,
                    GetChangesLambda,
                    SetLambda,
                    false,
                    actionAfter
                );
            }
        }

        /// <summary>
        /// Reads the DO settings from every address in _lastIPAddress and rebinds the grid. Cell
        /// edits not yet applied are lost, because FillGridView builds a new list.
        /// </summary>
        public void RefreshMany()
        {
            Action actionBefore = delegate 
            {
                usReset.Enabled = false;
                userLoading.Visible = true;
            };
            Action<List<Wrapper<List<ConfigDOChannel>>>, TimeSpan> actionAfter = delegate(List<Wrapper<List<ConfigDOChannel>>> data, TimeSpan ts)
            {
                usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                // FillGridView runs under AResult.Try, so a failure while binding still lets the
                // lines after it re-enable Refresh and hide the spinner.
                AResult.Try(() => FillGridView(data), true);

                this.usReset.Enabled = true;
                this.userLoading.Visible = false;
            };

            lock (_syncObject)
            {
                new Task(actionBefore).RunSynchronously();

                WatchableEx.RefreshManually(_lastIPAddress, GetLambda, actionAfter);
            }
        }

        /// <summary>
        /// Per-device read used by both Refresh and the diff step; the client is cast to
        /// A2300Device, so it must be one.
        /// </summary>
        private List<ConfigDOChannel> GetLambda(ModbusTcpClient d)
        {
            var dev = (A2300Device)d;

            return dev.GetConfigDOChannelList();
        }

        /// <summary>
        /// Diffs one device's current settings (c0) against the grid rows for the same address
        /// (c1). Keys are the union of (SubunitID, ChannelID) pairs from both sides, sorted, so a
        /// channel present on only one side is still compared, against null.
        /// </summary>
        private List<XChanges> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> providers)
        {
            var ipAddr = IPEndPointEx.ToAddressString(d.IpEndpoint);
            var c0 = GetLambda(d);
            // The rows read from the device have no address of their own; it is stamped on so they
            // can be compared with grid rows.
            foreach (var c in c0) c.IPAddress = ipAddr;
            var c1 = _configs.Where(f => f.IPAddress == ipAddr).OfType<ConfigDOChannel>().Where(f => f != null).ToList();
            // Distinct works on anonymous-type value equality, so a pair found on both sides
            // appears once. For example c0 {(1,0),(1,1)} and c1 {(1,1),(2,0)} give
            // (1,0),(1,1),(2,0).
            var idxs =
                c0.Select(f => new { f.SubunitID, f.ChannelID })
                .Concat(c1.Select(f => new { f.SubunitID, f.ChannelID }))
                .Distinct()
                .OrderBy(f => f.SubunitID)
                .ThenBy(f => f.ChannelID)
                .ToList();

            // Values are rendered through TryFormat before comparison, so enums and times are
            // shown as display text; properties it doesn't handle pass through raw.
            WatchableEx.OnParseDelegate<ConfigDOChannel> parse = (config, propName, ssrc) =>
            {
                object cb = null;
                return TryFormat(config, propName, ssrc, out cb) ? cb : ssrc;
            };

            var changes = new List<XChanges>();

            // Each key gets its own block of group numbers 1000 apart: the first key uses 0, the
            // second 1000, the third 2000.
            var groupIndex = 0;
            var groupGap = 1000;

            foreach (var idx in idxs)
            {
                var ch0 = c0.FirstOrDefault(f => f.SubunitID == idx.SubunitID && f.ChannelID == idx.ChannelID);
                var ch1 = c1.FirstOrDefault(f => f.SubunitID == idx.SubunitID && f.ChannelID == idx.ChannelID);

                // The label uses the key, so a key on only one side needs no row on the other.
                var label =
                    string.Format("Chnl {0}", idx.ChannelID);

                // Properties hidden by the Browsable attribute are left out of the comparison.
                var result = WatchableEx.GetChangesBetween(ch0, ch1, idx.SubunitID, label, groupIndex, parse, IgnoreComparisonType.BrowsableAttribute).ToList();

                if (result.Count > 0)
                    changes.AddRange(result);

                groupIndex += groupGap;
            }

            return changes;
        }

        /// <summary>
        /// Writes every grid row for this device, changed or not, one call per subunit. Rows are
        /// grouped by SubunitID in the order they are found in _configs.
        /// </summary>
        private void SetLambda(ModbusTcpClient d)
        {
            var ipAddr = IPEndPointEx.ToAddressString(d.IpEndpoint);

            var configs =
            (
                from f in _configs

                where f.IPAddress == ipAddr

                group f by f.SubunitID into g

                select new { SubunitID = g.Key, Configs = g.ToList() }
            )
            .ToList();

            // BUGFIX: 값 쓰기가 되지 않는 현상 수정
            var dev = (A2300Device)d;

            // Both unlocks happen before any SetConfigDOChannel call, so the writes that follow
            // are accepted.
            dev.UnlockControl();
            dev.UnlockSetup();

            foreach (var g in configs)
            {
                dev.SetConfigDOChannel(g.SubunitID, g.Configs);
            }
        }

        /// <summary>
        /// Each wrapper carries one device's address and its channel list; the address is copied
        /// onto every channel before the lists are merged.
        /// </summary>
        private void FillGridView(List<Wrapper<List<ConfigDOChannel>>> data)
        {
            #region Data Binding after IPAddress Assign

            foreach (var d in data) foreach (var w in d.Data)
                w.IPAddress = d.IPAddress;

            // Null entries are dropped so the sort and the binding never see them.
            var groups = data.SelectMany(f => f.Data).Where(f => f != null).ToList();

            // Rows are grouped by device in IP order, then by subunit and channel, which sets the
            // order on screen.
            var configs = groups
                .OrderBy(w => w.IPAddress, _comparer)
                .ThenBy(w => w.SubunitID)
                .ThenBy(w => w.ChannelID)
                .ToList();


            // Replacing the list, not refilling it, resets every cell style. Setting DataSource
            // then raises DataSourceChanged, which sets up the user-defined cells.
            _configs = new BindingList<ConfigDOChannel>(configs);

            dvSetup.DataSource = _configs;
            dvSetup.ClearSelection();

            #endregion
        }

        /// <summary>
        /// Rebinds like FillGridView but first keeps pending edits: each cell marked with the
        /// changed style is copied by property name onto the freshly read row with the same
        /// address, subunit and channel, and re-marked after binding.
        /// </summary>
        [Obsolete]
        private void FillGridView_Alter(List<Wrapper<List<ConfigDOChannel>>> data)
        {
            // Get changes before DataBound.
            var items =
            (
                from DataGridViewRow row in dvSetup.Rows

                from DataGridViewCell cell in row.Cells.OfType<DataGridViewCell>()

                where cell.InheritedStyle.Tag == _styleChanged.Tag

                select new
                {
                    // Rows whose bound item isn't a ConfigDOChannel are filtered out just below.
                    Config = (row.DataBoundItem as ConfigDOChannel),
                    PropName = cell.OwningColumn.DataPropertyName,
                    Value = cell.Value,
                }
            )
            .Where(f => f.Config != null)
            .ToList();

            #region Data Binding after IPAddress Assign

            foreach (var d in data) foreach (var w in d.Data)
                w.IPAddress = d.IPAddress;

            var groups = data.SelectMany(f => f.Data).Where(f => f != null).ToList();

            var configs = groups
                .OrderBy(w => w.IPAddress, _comparer)
                .ThenBy(w => w.SubunitID)
                .ThenBy(w => w.ChannelID)
                .ToList();

            foreach (var dest in configs)
            {
                var changes =
                (
                    from f in items

                    where f.Config != null

                    where IsCoequal(f.Config, dest)

                    select f
                )
                .ToList();

                foreach (var f in changes)
                {
                    // Writes the kept cell value straight to the property by reflection, bypassing
                    // TryParse.
                    var pi = typeof(ConfigDOChannel).GetProperty(f.PropName);
                    pi.SetValue(dest, f.Value, null);
                }
            }

            _configs = new BindingList<ConfigDOChannel>(configs);

            dvSetup.DataSource = _configs;
            dvSetup.ClearSelection();

            #endregion

            #region Restyle after reformatted by binding

            // Binding resets cell styles, so the changed mark is applied again on each matching
            // cell.
            foreach (DataGridViewRow row in dvSetup.Rows)
            {
                var dest = row.DataBoundItem as ConfigDOChannel;

                var changes =
                (
                    from f in items

                    where IsCoequal(f.Config, dest)

                    select f
                )
                .ToList();

                foreach (var f in changes)
                {

                    var column = dvSetup.Columns.OfType<DataGridViewColumn>().Where(g => g.DataPropertyName == f.PropName).FirstOrDefault();

                    row.Cells[column.Name].Style.ApplyStyle(_styleChanged);
                }
            }

            #endregion
        }

        /// <summary>
        /// Refresh button; reloads the grid from the devices.
        /// </summary>
        private void usReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        /// <summary>
        /// Apply writes only after the user confirms the warning and then passes the password
        /// check; otherwise nothing is sent.
        /// </summary>
        private void usApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning() != DialogResult.Yes)
                return;

            if (UserAuthority.CheckPassword() != DialogResult.OK)
                return;

            // null targets every address in _lastIPAddress.
            ApplyMany(null);
        }

        /// <summary>
        /// Removes and disposes the view, but only when its parent is a Panel; under any other
        /// parent the click does nothing.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                var p = this.Parent as Panel;
                if (p == null)
                    return;

                p.Controls.Remove(this);
                this.Dispose();
            }
        }

        /// <summary>
        /// Runs only when a menu item was clicked; closing by other means discards the typed value.
        /// </summary>
        private void _menuSameValue_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            // Source is the cell list that Common_CellMouseClick gathered from the selection.
            var src = _menuSameValue.InnerControl.Source as List<DataGridViewCell>;
            if (src == null)
                return;

            foreach (var f in src)
            {
                // Cells locked one by one, such as a user-defined number whose event type isn't
                // UserDefined, are skipped.
                if (f.ReadOnly)
                    continue;

                var row = f.OwningRow.DataBoundItem as ConfigDOChannel;
                if (row == null)
                    continue;

                object value = null;

                // The shared text is parsed for each row, so the clamps use that row's OnTime or
                // Period. For example 1000 typed into Period becomes 10000, which clamps to 655.
                TryParse(row, f.OwningColumn.DataPropertyName, _menuSameValue.InnerControl.Value, out value);

                // Setting Value raises CellValueChanged, which marks the cell as changed.
                f.Value = value;
            }
        }

        /// <summary>
        /// Every cell in Source is in the clicked column, because ReselectRow drops selected cells
        /// outside it, so each takes the chosen enum value as it stands.
        /// </summary>
        private void _menuPolarity_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            var src = _menuPolarity.InnerControl.Source as List<DataGridViewCell>;
            if (src == null)
                return;

            foreach (var f in src)
                f.Value = _menuPolarity.InnerControl.Value;
        }

        private void _menuDigitalOutputMode_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            var src = _menuDigitalOutputMode.InnerControl.Source as List<DataGridViewCell>;
            if (src == null)
                return;

            foreach (var f in src)
                f.Value = _menuDigitalOutputMode.InnerControl.Value;
        }

        private void _menuDigitalOutputParam_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            var src = _menuDigitalOutputParam.InnerControl.Source as List<DataGridViewCell>;
            if (src == null)
                return;

            foreach (var f in src)
                f.Value = _menuDigitalOutputParam.InnerControl.Value;
        }

        private void _menuLedHold_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            var src = _menuLedHold.InnerControl.Source as List<DataGridViewCell>;
            if (src == null)
                return;

            foreach (var f in src)
                f.Value = _menuLedHold.InnerControl.Value;
        }

        /// <summary>
        /// Turns raw values into display text through TryFormat; FormattingApplied is set only for
        /// the properties it handles.
        /// </summary>
        private void dvSetup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var row = dv.Rows[e.RowIndex].DataBoundItem as ConfigDOChannel;
            if (row == null)
                return;

            object value = null;

            var result = TryFormat(row, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out value);

            e.Value = value;
            e.FormattingApplied = result;
        }

        /// <summary>
        /// A right click opens the popup for the cell's column; the left button is left to the
        /// grid's normal selection.
        /// </summary>
        private void dvSetup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            if (e.Button != MouseButtons.Right)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            Common_CellMouseClick(dv, e, false);
        }

        /// <summary>
        /// Editable 일 때 Left Button 처리를 하지 않기 위함.
        /// </summary>
        private void dvSetup_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A double left click on an editable column does nothing here, so the grid's own
            // in-cell editing takes over; on enum columns it opens the menu.
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            if (e.Button != MouseButtons.Left)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            Common_CellMouseClick(dv, e, true);
        }

        /// <summary>
        /// Draws all cells itself: headers get a custom background between the default background
        /// and contents, and enum cells get a combo marker.
        /// </summary>
        private void dvSetup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            // 헤더 행에 대한 처리
            if (e.RowIndex < 0)
            {
                // Three passes keep the text and borders over the custom header background:
                // default background, drawn header, then everything except the background.
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);
                // Handled stops the grid from painting the header again over the custom drawing.
                e.Handled = true;
            }
            else
            {
                // Body cells are painted normally first so the marker lands on top.
                e.Paint(e.ClipBounds, e.PaintParts);
                e.Handled = true;

                var cell = dv[e.ColumnIndex, e.RowIndex];

                if (cell.Value == null)
                    return;

                // Tested on the raw value, not the formatted text, so enum columns get the marker
                // even though they display strings.
                if (cell.Value.GetType().IsEnum)
                {
                    ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
                }
            }
        }

        /// <summary>
        /// Converts typed text back to raw units through TryParse, with clamping; other columns
        /// keep the grid's default parsing.
        /// </summary>
        private void dvSetup_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var row = dv.Rows[e.RowIndex].DataBoundItem as ConfigDOChannel;
            if (row == null)
                return;

            object value = null;

            var result = TryParse(row, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out value);

            e.Value = value;
            e.ParsingApplied = result;
        }

        /// <summary>
        /// Marks any edited cell as changed. A change to the predefined event type also locks or
        /// unlocks that row's user-defined event number.
        /// </summary>
        private void dvSetup_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var cell = dv[e.ColumnIndex, e.RowIndex];

            // Runs even for rows without a bound item, so the mark is set before the checks below.
            cell.Style.ApplyStyle(_styleChanged);

            var row = dv.Rows[e.RowIndex].DataBoundItem as ConfigDOChannel;
            if (row == null)
                return;

            var propName = ControlEx.GetPropertyName<ConfigDOChannel>(f => f.EventTypePredefined);
            if (propName == dv.Columns[e.ColumnIndex].DataPropertyName)
            {
                // Fetch UserDefined Column.
                var propUserDefined = ControlEx.GetPropertyName<ConfigDOChannel>(f => f.EventTypeUserDefined);
                var colUserDefined =
                (
                    from DataGridViewColumn c in dv.Columns
                    where c.DataPropertyName == propUserDefined
                    select c
                )
                .FirstOrDefault();

                if (colUserDefined == null)
                    return;

                // The number is editable only for the UserDefined event type; it takes the changed
                // style, so a newly enabled field stands out.
                if (row.EventTypePredefined == DigitalOutputParam.UserDefined)
                {
                    dv.Rows[e.RowIndex].Cells[colUserDefined.Name].ReadOnly = false;
                    dv.Rows[e.RowIndex].Cells[colUserDefined.Name].Style.ApplyStyle(_styleChanged);
                }
                else
                {
                    // For any other event type the field is locked and shown in the default style;
                    // its stored value is left as it is.
                    dv.Rows[e.RowIndex].Cells[colUserDefined.Name].ReadOnly = true;
                    dv.Rows[e.RowIndex].Cells[colUserDefined.Name].Style.ApplyStyle(_styleDefault);
                }
            }
        }

        /// <summary>
        /// Errors are dropped here; an attached handler keeps the grid from showing its own error
        /// dialog, for example when parsing a typed value fails.
        /// </summary>
        private void dvSetup_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// After each rebind, sets every row's user-defined cell to editable or locked from its
        /// event type.
        /// </summary>
        private void dvSetup_DataSourceChanged(object sender, EventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null)
                return;

            var propPredefined = ControlEx.GetPropertyName<ConfigDOChannel>(f => f.EventTypePredefined);
            var colPredefined =
            (
                from DataGridViewColumn c in dv.Columns
                where c.DataPropertyName == propPredefined
                select c
            )
            .FirstOrDefault();

            // The cell is looked up through the column bound to EventTypeUserDefined, so this
            // relies on OnLoad having set the bindings first.
            var propUserDefined = ControlEx.GetPropertyName<ConfigDOChannel>(f => f.EventTypeUserDefined);
            var colUserDefined =
            (
                from DataGridViewColumn c in dv.Columns
                where c.DataPropertyName == propUserDefined
                select c
            )
            .FirstOrDefault();

            foreach(DataGridViewRow row in dv.Rows)
            {
                var dest = row.DataBoundItem as ConfigDOChannel;
                if (dest == null)
                    continue;

                if (dest.EventTypePredefined == DigitalOutputParam.UserDefined)
                {
                    row.Cells[colUserDefined.Name].ReadOnly = false;
                    // Here an unlocked cell takes the editable style, not the changed one, because
                    // nothing has been edited since binding.
                    row.Cells[colUserDefined.Name].Style.ApplyStyle(_styleEditable);
                }
                else
                {
                    row.Cells[colUserDefined.Name].ReadOnly = true;
                    row.Cells[colUserDefined.Name].Style.ApplyStyle(_styleDefault);
                }
            }
        }

        private void dvSetup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Editing 컨트롤에 EmptyMenu 할당
            e.Control.ContextMenuStrip = cmsEmpty;
        }

        /// <summary>
        /// Cell 마우스 클릭 메뉴의 공통 화면 표시 부분
        /// </summary>
        /// <param name="isDoubleClick">ReadOnly Cell Double Left Click 처리용</param>
        private void Common_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            var srcCell = dv[e.ColumnIndex, e.RowIndex];

            if (srcCell.IsInEditMode)
                return;

            if (srcCell.Value == null)
                return;

            if (!srcCell.Value.GetType().IsEnum && srcCell.ReadOnly)
                return;

            var value = srcCell.Value;

            // Screen rectangle of the clicked cell: e.X and e.Y are offsets inside the cell, so
            // subtracting them from the screen mouse position gives its top-left corner.
            Rectangle areaParent = new Rectangle(
                                        MousePosition.X - e.X,
                                        MousePosition.Y - e.Y,
                                        dv.Columns[e.ColumnIndex].Width,
                                        dv.Rows[e.RowIndex].Height
                                        );
            // Reselect
            ReselectRow(dv, e.RowIndex, e.ColumnIndex);

            var valType = srcCell.Value.GetType();

            var sourceCells = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            // Typeable columns get the same-value popup on right click, prefilled with the
            // formatted text, such as "2.5"; the enum columns are all read-only and use the typed
            // menus below.
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick)
                {
                    return;
                }
                else
                {
                    _menuSameValue.InnerControl.Source = sourceCells;
                    _menuSameValue.InnerControl.Value = srcCell.FormattedValue;

                    _menuSameValue.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;

                    _menuSameValue.Show(areaParent);
                }
            }
            else if (valType == typeof(EnableState))
            {
                _menuLedHold.InnerControl.Source = sourceCells;
                _menuLedHold.InnerControl.Value = (EnableState)value;

                _menuLedHold.Show(areaParent);
            }
            else if (valType == typeof(DigitalOutputMode))
            {
                _menuDigitalOutputMode.InnerControl.Source = sourceCells;
                _menuDigitalOutputMode.InnerControl.Value = (DigitalOutputMode)value;

                _menuDigitalOutputMode.Show(areaParent);
            }
            else if (valType == typeof(Polarity))
            {
                _menuPolarity.InnerControl.Source = sourceCells;
                _menuPolarity.InnerControl.Value = (Polarity)value;

                _menuPolarity.Show(areaParent);
            }
            else if (valType == typeof(DigitalOutputParam))
            {
                _menuDigitalOutputParam.InnerControl.Source = sourceCells;
                _menuDigitalOutputParam.InnerControl.Value = (DigitalOutputParam)value;

                _menuDigitalOutputParam.Show(areaParent);
            }
        }

        /// <summary>
        /// Clicking an unselected cell selects only that cell and makes it current. Clicking a
        /// selected cell keeps only the selected cells in its column; for example, a selection over
        /// Mode and Period in rows 1 to 3, right-clicked on Period, leaves Period rows 1 to 3.
        /// </summary>
        private static void ReselectRow(DataGridView dv, int rowIndex, int columnIndex)
        {
            var clickedCell = dv[columnIndex, rowIndex];

            var selected = dv.SelectedCells.Contains(clickedCell);

            if (!selected)
            {
                dv.ClearSelection();
                dv.CurrentCell = clickedCell;
                clickedCell.Selected = true;
            }
            else
            {
                var ucells = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell cell in ucells)
                    cell.Selected = (cell.ColumnIndex == columnIndex);
            }
        }

        /// <summary>
        /// Converts text to raw units for Period, OnTime and the user-defined number, and clamps
        /// each to its range; returns false for other properties, which pass through unchanged.
        /// Text that fails to parse counts as 0, so it lands on the lower bound.
        /// </summary>
        private static bool TryParse(ConfigDOChannel config, string propName, object src, out object dest)
        {
            if (propName == ControlEx.GetPropertyName<ConfigDOChannel>(f => f.Period))
            {
                var min = (ushort)2;
                var max = (ushort)655;
                // Period can't go below this row's OnTime. For example OnTime 30 and input "1.0"
                // give 10, which is raised to 30.
                if (min < config.OnTime) min = config.OnTime;

                var d = (float)0;
                float.TryParse(src.ToString(), out d);
                // Clamping is applied to the converted raw value: "70" gives 700, which is cut to
                // 655.
                var n = (ushort)(d / PERIOD_TIME_UNIT);
                if (n < min) n = min;
                if (n > max) n = max;
                dest = n;
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<ConfigDOChannel>(f => f.OnTime))
            {
                var min = (ushort)1;
                // OnTime is capped by Period. The upper bound is checked last, so it wins when
                // Period is 0.
                var max = (ushort)config.Period;

                var d = (float)0;
                float.TryParse(src.ToString(), out d);
                var n = (ushort)(d / PERIOD_TIME_UNIT);
                if (n < min) n = min;
                if (n > max) n = max;
                dest = n;
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<ConfigDOChannel>(f => f.EventTypeUserDefined))
            {
                // Parsed as an int and clamped before the ushort cast, so "250" becomes 199 and
                // "-3" becomes 0.
                var min = (ushort)0;
                var max = (ushort)199;

                var n = 0;
                int.TryParse(src.ToString(), out n);
                if (n < min) n = min;
                if (n > max) n = max;
                dest = (ushort)n;
                return true;
            }
            else
            {
                dest = src;
                return false;
            }
        }

        /// <summary>
        /// Builds display text: times are scaled to seconds with one decimal, and the three enums
        /// show their display names; a null enum shows its default value. It returns false, leaving
        /// the value as it is, for any other property.
        /// </summary>
        private static bool TryFormat(ConfigDOChannel config, string propName, object src, out object dest)
        {
            if (propName == ControlEx.GetPropertyName<ConfigDOChannel>(f => f.Period)
            || propName == ControlEx.GetPropertyName<ConfigDOChannel>(f => f.OnTime))
            {
                // For example a raw value of 25 times 0.1 is shown as "2.5".
                dest = ((ushort)src * PERIOD_TIME_UNIT).ToString(PERIOD_TIME_DIGIT_FORMAT);
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<ConfigDOChannel>(f => f.Mode))
            {
                var defaultValue = DigitalOutputMode.Latch;
                dest = ((src as DigitalOutputMode?) ?? defaultValue).ToDisplayString();
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<ConfigDOChannel>(f => f.Polarity))
            {
                var defaultValue = Polarity.Normal;
                dest = ((src as Polarity?) ?? defaultValue).ToString();
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<ConfigDOChannel>(f => f.EventTypePredefined))
            {
                var defaultValue = DigitalOutputParam.No;
                dest = ((src as DigitalOutputParam?) ?? defaultValue).ToDisplayString();
                return true;
            }
            else
            {
                dest = src;
                return false;
            }
        }

        /// <summary>
        /// Two rows are the same channel when address, subunit and channel all match; the other
        /// settings are ignored.
        /// </summary>
        private static bool IsCoequal(ConfigDOChannel f, ConfigDOChannel g)
        {
            if (f.IPAddress != g.IPAddress)
                return false;

            if (f.SubunitID != g.SubunitID)
                return false;

            if (f.ChannelID != g.ChannelID)
                return false;

            return true;
        }
    }
}
