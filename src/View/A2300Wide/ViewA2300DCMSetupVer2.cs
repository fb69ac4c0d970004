/*
 * Edits DC module (DCM) settings and DCM event alarms for a list of device addresses, using two
 * grids: dvSetup is bound to _configs (one row per subunit) and dvOther to _confEvents (one row
 * per event channel). AssignMany stores the address list. RefreshMany reads each device through
 * GetLambda, and FillGridView rebuilds both binding lists. ApplyMany passes GetChangesLambda,
 * which diffs device values against grid rows, and SetLambda, which writes grid rows back, to
 * WatchableEx. Cell formatting and parsing convert between stored units and display text, and
 * right-click popups write one value into many selected cells. ApplyMany, RefreshMany and
 * ubClose_Click run under _syncObject.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Com.Lorrotix.A2300.Presentation;
using Com.Lorrotix.A2300.Presentation.Controls;
using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Config;
using A2300SetupManager.UserMenu;
using A2300SetupManager.Util;
using A2300SetupManager.View.Parsers;
using A2300SetupManager.View.Popups;
using VoltageReverseDCM = A2300SetupManager.Modbus.A2300.VoltageReverseDCM;

namespace A2300SetupManager.View.A2300Wide
{
    [ToolboxItem(false)]
    public partial class ViewA2300DCMSetupVer2 : UserControl, IPollable, IThemeHolder
    {
        /// <summary>
        /// DO period and on-time are stored as counts of this unit. TryParse divides typed seconds
        /// by it and TryFormat multiplies by it, so a stored 25 is shown as "2.5".
        /// </summary>
        public static readonly float PERIOD_TIME_UNIT       = 0.1f;
        /// <summary>
        /// One decimal place, matching the 0.1 s resolution of the stored DO times.
        /// </summary>
        public static readonly string PERIOD_TIME_DIGIT_FORMAT = "F1";

        /// <summary>
        /// Incremented each time an Apply or Refresh finishes. Its value appears after "#" in the
        /// usBottom status text.
        /// </summary>
        private int _count;

        /// <summary>
        /// Copied from ViewConstant in the constructor. Cells that carry _styleDefault count as
        /// non-editable: dvOther painting and CommonOther_CellMouseClick compare a cell's style Tag
        /// with this style's Tag to decide whether to draw a combo marker or open the source popup.
        /// </summary>
        private DataGridViewCellStyle _styleDefault;
        private DataGridViewCellStyle _styleEditable;
        private DataGridViewCellStyle _styleChanged;

        /// <summary>
        /// Orders device wrappers and event rows by IP address in FillGridView.
        /// </summary>
        private ComparerIPAddress _comparer;

        /// <summary>
        /// Held while ApplyMany or RefreshMany starts a batch and while ubClose_Click removes and
        /// disposes the control, so these steps never overlap on this lock.
        /// </summary>
        private object _syncObject = new object();

        /// <summary>
        /// Address list last accepted by AssignMany. RefreshMany reads from it, ApplyMany writes to
        /// it unless given a narrower list, and the post-apply read-back uses it.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();

        /// <summary>
        /// Bound to dvSetup. FillGridView replaces it rather than clearing it, so a reference taken
        /// before a refresh still points at the old rows. GetChangesLambda and SetLambda select
        /// rows from it by IPAddress.
        /// </summary>
        private BindingList<ConfigDCM_New> _configs;
        /// <summary>
        /// Bound to dvOther. It holds the ConfigEvents of every config in _configs, flattened in
        /// the same address order.
        /// </summary>
        private BindingList<ConfigDCMEvent> _confEvents;

        /// <summary>
        /// One popup per value kind. The click handlers store the selected cells in
        /// InnerControl.Source and the start value in InnerControl.Value, and each Closing handler
        /// writes the chosen value back into those cells.
        /// </summary>
        private ContextMenu<PopupSameValue> _menuSameValue;
        private ContextMenu<PopupPolarity> _menuPolarity;
        private ContextMenu<PopupDigitalOutputMode> _menuDigitalOutputMode;
        private ContextMenu<PopupEventEdgeType> _menuEventEdge;
        private ContextMenu<PopupEnableState> _menuEnableEventDO;
        private ContextMenu<PopupSourceEventDCM> _menuSourceEventDCM;
        private ContextMenu<PopupVoltageReverseDCM> _menuVoltageReverseDCM;

        /// <summary>
        /// Backs IsUserDisposable. The close button follows this flag, because the setter updates
        /// ubClose.Visible along with the field.
        /// </summary>
        private Boolean _isUserDisposable;
        public Boolean IsUserDisposable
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
        /// Used as the blend colour for odd-Order rows in both DataSourceChanged handlers. An empty
        /// colour leaves those rows' styles unchanged (see Convert).
        /// </summary>
        private Color _themeColor;
        public Color ThemeColor
        {
            get { return _themeColor; }
            set { _themeColor = value; }
        }

        /// <summary>
        /// Builds the popups, shared styles and fonts. Columns holding enums are made read-only, so
        /// their values change only through popups, while numeric columns keep in-place editing
        /// plus the same-value popup.
        /// </summary>
        public ViewA2300DCMSetupVer2()
        {
            InitializeComponent();

            // Replaces the designer shape so that the title is drawn by
            // LocalExtensions.PaintLabelTitle.
            usTop.Shape = UserShape.ShapeType.Custom;
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle;

            // Each popup is created once and reused on every click. Its Closing handler applies
            // the result.
            _menuSameValue = new ContextMenu<PopupSameValue>();
            _menuSameValue.Closing += _menuSameValue_Closing;

            _menuPolarity = new ContextMenu<PopupPolarity>();
            _menuPolarity.Closing += _menuPolarity_Closing;

            _menuDigitalOutputMode = new ContextMenu<PopupDigitalOutputMode>();
            _menuDigitalOutputMode.Closing += _menuDigitalOutputMode_Closing;

            _menuEventEdge = new ContextMenu<PopupEventEdgeType>();
            _menuEventEdge.Closing += _menuEventEdge_Closing;

            _menuEnableEventDO = new ContextMenu<PopupEnableState>();
            // Only this popup gets a title here. The source-event popup and the others use their
            // own defaults.
            _menuEnableEventDO.InnerControl.Title = "Enable Event DO";
            _menuEnableEventDO.Closing += _menuEnableEventDO_Closing;

            _menuSourceEventDCM = new ContextMenu<PopupSourceEventDCM>();
            _menuSourceEventDCM.Closing += _menuSourceEventDCM_Closing;

            _menuVoltageReverseDCM = new ContextMenu<PopupVoltageReverseDCM>();
            _menuVoltageReverseDCM.Closing += _menuVoltageReverseDCM_Closing;

            // Only references are stored here. Later ApplyStyle calls copy values from these
            // styles into column and cell styles.
            _styleEditable = ViewConstant.StyleEditable;
            _styleDefault = ViewConstant.StyleDefault;
            _styleChanged = ViewConstant.StyleChanged;

            _comparer = new ComparerIPAddress();

            // The header grid is a read-only second header row above dvSetup. It groups the
            // columns under Base, Voltage, Current, Digital Output, Event and a blank caption, and
            // its column widths in the designer line up with groups of dvSetup columns.
            dvHeaderA.Initalize(DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
            dvHeaderA.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvHeaderA.EnableHeadersVisualStyles = false;
            dvHeaderA.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvHeaderA.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            dvSetup.Initalize(DataGridViewContentAlignment.MiddleRight, DataGridViewTriState.True);
            dvSetup.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvSetup.EnableHeadersVisualStyles = false;
            dvSetup.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvSetup.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            dvOther.Initalize(DataGridViewContentAlignment.MiddleRight, DataGridViewTriState.True);
            dvOther.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvOther.EnableHeadersVisualStyles = false;
            dvOther.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvOther.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            // 8-point font for the long headers of the measurement and event columns, so they fit
            // the narrow fixed widths.
            Font fontSmall = new Font(dvSetup.Font.FontFamily, 8);

            dvHeaderA.Font = fontSmall;
            colVWindow.HeaderCell.Style.Font = fontSmall;
            colVMin.HeaderCell.Style.Font = fontSmall;
            colIWindow.HeaderCell.Style.Font = fontSmall;
            colIMin.HeaderCell.Style.Font = fontSmall;
            colDOPolarity.HeaderCell.Style.Font = fontSmall;
            colDOType.HeaderCell.Style.Font = fontSmall;
            colDOPeriodTime.HeaderCell.Style.Font = fontSmall;
            colDOOnTime.HeaderCell.Style.Font = fontSmall;
            colAutoClearTime.HeaderCell.Style.Font = fontSmall;
            colVoltReverse.HeaderCell.Style.Font = fontSmall;

            // Marks the user-adjustable columns. IP address, ID and model keep the default style
            // because they stay read-only.
            colVWindow.DefaultCellStyle.ApplyStyle(_styleEditable);
            colVMin.DefaultCellStyle.ApplyStyle(_styleEditable);
            colIWindow.DefaultCellStyle.ApplyStyle(_styleEditable);
            colIMin.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDOPolarity.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDOType.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDOPeriodTime.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDOOnTime.DefaultCellStyle.ApplyStyle(_styleEditable);
            colAutoClearTime.DefaultCellStyle.ApplyStyle(_styleEditable);
            colVoltReverse.DefaultCellStyle.ApplyStyle(_styleEditable);

            // Identity and enum columns are centred. Numeric columns stay right-aligned from
            // Initalize.
            colIPAddr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colSubunitID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colModel.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colDOPolarity.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colDOType.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colVoltReverse.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Enum columns cannot be edited in place. Common_CellMouseClick opens a type-specific
            // popup for them instead.
            colDOPolarity.ReadOnly = true;
            colDOType.ReadOnly = true;
            colVoltReverse.ReadOnly = true;

            colOtherEventType.HeaderCell.Style.Font = fontSmall;
            colOtherSrcSelection.HeaderCell.Style.Font = fontSmall;
            colOtherThreshold.HeaderCell.Style.Font = fontSmall;
            colOtherThreshold2.HeaderCell.Style.Font = fontSmall;
            colOtherHysteresis.HeaderCell.Style.Font = fontSmall;
            colOtherTimeDelay.HeaderCell.Style.Font = fontSmall;
            colOtherEnableEvent.HeaderCell.Style.Font = fontSmall;

            colOtherEventType.DefaultCellStyle.ApplyStyle(_styleEditable);
            colOtherSrcSelection.DefaultCellStyle.ApplyStyle(_styleEditable);
            colOtherThreshold.DefaultCellStyle.ApplyStyle(_styleEditable);
            colOtherThreshold2.DefaultCellStyle.ApplyStyle(_styleEditable);
            colOtherHysteresis.DefaultCellStyle.ApplyStyle(_styleEditable);
            colOtherTimeDelay.DefaultCellStyle.ApplyStyle(_styleEditable);
            colOtherEnableEvent.DefaultCellStyle.ApplyStyle(_styleEditable);

            colOtherAddr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colOtherID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colOtherModel.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colOtherChnl.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colOtherEventType.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colOtherSrcSelection.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colOtherEnableEvent.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Same rule for dvOther: event type, source and DO enable change only through popups.
            colOtherEventType.ReadOnly = true;
            colOtherSrcSelection.ReadOnly = true;
            colOtherEnableEvent.ReadOnly = true;
            // Two decimals for hysteresis and time delay, matching the two-digit rounding in the
            // event TryParse.
            colOtherHysteresis.DefaultCellStyle.Format = "F2";
            colOtherTimeDelay.DefaultCellStyle.Format = "F2";

            // Shifts the Apply button's drawn content 5 px left.
            usApply.Offset = new Point(-5, 0);

            // Adds the authority lock painting to the Apply button, wrapped in AResult.Try.
            AResult.Try(() => usApply.PaintCustom += UserAuthority.PaintCustomButtonLock, false);

            // Both section titles carry ThemeType flags as their Tag.
            usTitleDCM.Tag = ThemeType.ForeColor | ThemeType.BackColorLightLight;
            usTitleDCMEvent.Tag = ThemeType.ForeColor | ThemeType.BackColorLightLight;
        }

        protected override void OnLoad(EventArgs e)
        {
            colIPAddr.DataPropertyName = ControlEx.GetPropertyName<ConfigDCM_New>(f => f.IPAddress);
            colSubunitID.DataPropertyName = ControlEx.GetPropertyName<ConfigDCM_New>(f => f.SubunitID);
            colModel.DataPropertyName = ControlEx.GetPropertyName<ConfigDCM_New>(f => f.ModelName);
            colVWindow.DataPropertyName = ControlEx.GetPropertyName<ConfigDCM_New>(f => f.DCVoltageWindowTime);
            colVMin.DataPropertyName = ControlEx.GetPropertyName<ConfigDCM_New>(f => f.DCVoltageMinimumMeasured);
            colIWindow.DataPropertyName = ControlEx.GetPropertyName<ConfigDCM_New>(f => f.DCCurrentWindowTime);
            colIMin.DataPropertyName = ControlEx.GetPropertyName<ConfigDCM_New>(f => f.DCCurrentMinimumMeasured);
            colDOPolarity.DataPropertyName = ControlEx.GetPropertyName<ConfigDCM_New>(f => f.DOPolarity);
            colDOType.DataPropertyName = ControlEx.GetPropertyName<ConfigDCM_New>(f => f.DOType);
            colDOPeriodTime.DataPropertyName = ControlEx.GetPropertyName<ConfigDCM_New>(f => f.DOPeriod);
            colDOOnTime.DataPropertyName = ControlEx.GetPropertyName<ConfigDCM_New>(f => f.DOOnTime);
            colAutoClearTime.DataPropertyName = ControlEx.GetPropertyName<ConfigDCM_New>(f => f.AutoClearTime);
            colVoltReverse.DataPropertyName = ControlEx.GetPropertyName<ConfigDCM_New>(f => f.VoltageReverse);

            // Minimum-ratio columns show one decimal, matching the one-digit rounding in TryParse.
            colVMin.DefaultCellStyle.Format = "F1";
            colIMin.DefaultCellStyle.Format = "F1";

            // Starts with empty lists so both grids are bound before the first refresh fills them.
            _configs = new BindingList<ConfigDCM_New>();
            dvSetup.DataSource = _configs;

            colOtherAddr.DataPropertyName = ControlEx.GetPropertyName<ConfigDCMEvent>(f => f.IPAddress);
            colOtherID.DataPropertyName = ControlEx.GetPropertyName<ConfigDCMEvent>(f => f.SubunitID);
            colOtherModel.DataPropertyName = ControlEx.GetPropertyName<ConfigDCMEvent>(f => f.ModelName);
            colOtherChnl.DataPropertyName = ControlEx.GetPropertyName<ConfigDCMEvent>(f => f.ChannelID);
            colOtherEventType.DataPropertyName = ControlEx.GetPropertyName<ConfigDCMEvent>(f => f.EventType);
            colOtherSrcSelection.DataPropertyName = ControlEx.GetPropertyName<ConfigDCMEvent>(f => f.SourceSelect);
            colOtherThreshold.DataPropertyName = ControlEx.GetPropertyName<ConfigDCMEvent>(f => f.Threshold);
            colOtherThreshold2.DataPropertyName = ControlEx.GetPropertyName<ConfigDCMEvent>(f => f.Threshold2);
            colOtherHysteresis.DataPropertyName = ControlEx.GetPropertyName<ConfigDCMEvent>(f => f.Hysteresis);
            colOtherTimeDelay.DataPropertyName = ControlEx.GetPropertyName<ConfigDCMEvent>(f => f.TimeDelay);
            colOtherEnableEvent.DataPropertyName = ControlEx.GetPropertyName<ConfigDCMEvent>( f => f.EnableEventDO);

            _confEvents = new BindingList<ConfigDCMEvent>();
            dvOther.DataSource = _confEvents;

            base.OnLoad(e);
        }

        /// <summary>
        /// Returns true only when the list differs from the stored one, element by element and in
        /// order, so [B, A] after [A, B] counts as new. A copy is stored so later changes to the
        /// caller's list do not alter it.
        /// </summary>
        public Boolean AssignMany(String singleAddress, List<String> addressList)
        {
            if (addressList.SequenceEqual(_lastIPAddress)) return false;
            _lastIPAddress = new List<String>(addressList);
            return true;
        }

        /// <summary>
        /// Disables Apply, then lets WatchableEx compute per-device changes with GetChangesLambda
        /// and write them with SetLambda. On completion it offers a retry of the failed addresses
        /// only (a recursive ApplyMany), or, if there were no failures, re-reads every address so
        /// the grids show the device values.
        /// </summary>
        public void ApplyMany(List<String> ipAddrApply = null)
        {
            Action lambda1 = () =>
            {
                this.usApply.Enabled = false;
                this.userLoading.Enabled = true;
            };

            // Completion callback. The status line and the buttons are updated before the
            // isChanged check, so they reset even when nothing was applied.
            WatchableEx.OnCompleteDelegate onFinished = delegate(TimeSpan ts, XBatchResult2 result, Boolean isChanged)
            {
                this.usBottom.Text = String.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                    _count = _count + 1, DateTime.Now, ts.TotalMilliseconds);
                this.usApply.Enabled = true;
                this.userLoading.Enabled = false;
                // With no changes there is nothing to retry or read back.
                if (!isChanged) return;

                // Failed addresses go to FormRetry. Answering Yes re-applies just result.Fail,
                // which then becomes ipAddrOperate in the nested call.
                if (result.Fail.Count > 0)
                {
                    if (new FormRetry() { BatchResult = result, StartPosition = FormStartPosition.CenterParent }.ShowDialog() == DialogResult.Yes)
                        this.ApplyMany(result.Fail);
                }
                else
                {
                    // Waits one second on the callback's thread before the read-back that refills
                    // the grids.
                    Thread.Sleep(1000);

                    // The read-back covers all of _lastIPAddress, not just the addresses applied,
                    // and replaces both grids through FillGridView.
                    WatchableEx.RefreshManually(this._lastIPAddress, GetLambda, (data, tts) => this.FillGridView(data));
                }
            };

            // A null argument means "every assigned address".
            List<String> ipAddrOperate = ipAddrApply ?? this._lastIPAddress;

            lock (_syncObject)
            {
                // RunSynchronously runs the button/indicator update inline before the batch is
                // started, rather than queuing it.
                new Task(lambda1).RunSynchronously();
                WatchableEx.ApplyChangesManually(ipAddrOperate, GetChangesLambda, SetLambda, false, onFinished);
            }
        }

        /// <summary>
        /// Disables Refresh and shows the busy indicator, then reads every assigned address. The
        /// callback prints the status line, rebuilds the grids and re-enables the button.
        /// </summary>
        public void RefreshMany()
        {
            Action lambda1 = () =>
            {
                this.usReset.Enabled = false;
                this.userLoading.Visible = true;
            };

            // Completion callback for the read. FillGridView runs inside AResult.Try, and the
            // button and indicator are restored after it.
            Action<List<Wrapper<List<ConfigDCM_New>>>, TimeSpan> lambda2 = delegate(List<Wrapper<List<ConfigDCM_New>>> data, TimeSpan ts)
            {
                this.usBottom.Text = String.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                    _count = _count + 1, DateTime.Now, ts.TotalMilliseconds);
                AResult.Try(() => this.FillGridView(data), true);
                this.usReset.Enabled = true;
                this.userLoading.Visible = false;
            };

            // Only the start of the read is inside the lock. The callback runs later, whenever
            // WatchableEx invokes it.
            lock (_syncObject)
            {
                new Task(lambda1).RunSynchronously();
                WatchableEx.RefreshManually(this._lastIPAddress, GetLambda, lambda2);
            }
        }

        /// <summary>
        /// Reads the version-2 DCM config list from one device. The cast throws if the client is
        /// not an A2300Device.
        /// </summary>
        private List<ConfigDCM_New> GetLambda(ModbusTcpClient d)
        {
            A2300Device device = (A2300Device)d;
            return device.GetConfigDCMVer2List();
        }

        /// <summary>
        /// Builds the change list for one device. Fresh values read from the device are paired with
        /// the grid rows for that address, matched by SubunitID for configs and by (SubunitID,
        /// ChannelID) for events, and each pair is diffed. Either side may be missing; a subunit
        /// present on only one side is still passed to GetChangesBetween with null on the other
        /// side.
        /// </summary>
        private List<XChanges> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> providers)
        {
            List<XChanges> output = new List<XChanges>();

            // Address string used both to stamp device-read objects and to select the matching
            // grid rows.
            String ipAddr = IPEndPointEx.ToAddressString(d.IpEndpoint);
            List<ConfigDCM_New> oldConfigs = this.GetLambda(d);
            foreach (ConfigDCM_New config in oldConfigs)
            {
                // Device-read objects get the same address as the grid rows they are compared
                // with, so the address itself is not reported as a difference.
                config.IPAddress = ipAddr;
                foreach (ConfigDCMEvent evnt in config.ConfigEvents)
                    evnt.IPAddress = ipAddr;
            }
            // Edited values come from the grid list of this address only. Rows of other devices
            // are ignored.
            List<ConfigDCM_New> newConfigs = _configs.Where(f => f.IPAddress == ipAddr).ToList();

            // Name of the ConfigEvents collection property. Its changes are dropped from the
            // config diff because events are diffed one by one further down.
            String ignore = ControlEx.GetPropertyName<ConfigDCM_New>(g => g.ConfigEvents);
            // Union of subunit IDs from both sides. Anonymous types compare by value, so Distinct
            // removes duplicates; e.g. device {1,2} and grid {2,3} give 1, 2, 3.
            var distinctIndexes =
                oldConfigs.Select(f => new { f.SubunitID })
                    .Concat(newConfigs.Select(f => new { f.SubunitID }))
                    .Distinct().OrderBy(f => f.SubunitID).ToList();

            // Turns a property value into the same text the grid shows, through TryFormat; e.g.
            // DOPeriod 25 becomes "2.5". Values that TryFormat does not handle pass through
            // unchanged.
            WatchableEx.OnParseDelegate<ConfigDCM_New> onParse =
                delegate(ConfigDCM_New config, string propName, object ssrc)
                {
                    object ldst;
                    return TryFormat(config, propName, ssrc, out ldst) ? ldst : ssrc;
                };

            // Config changes get order 0, 1000, 2000 and so on, one step per subunit in ascending
            // ID.
            Int32 order = 0, orderStep = 1000;
            ConfigDCM_New config1, config2;
            for (Int32 i = 0; i < distinctIndexes.Count; i++)
            {
                var idx = distinctIndexes.ElementAt(i);

                // FirstOrDefault yields null when this subunit exists on only one side.
                config1 = oldConfigs.FirstOrDefault(f => f.SubunitID == idx.SubunitID);
                config2 = newConfigs.FirstOrDefault(f => f.SubunitID == idx.SubunitID);

                // Config changes are keyed by subunit only. Event changes below add a "Chnl n"
                // label.
                UInt16 posBase = idx.SubunitID;
                String posHash = null;

                // Properties excluded by BrowsableAttribute and the ConfigEvents property are left
                // out of the config changes.
                List<XChanges> changes =
                    WatchableEx.GetChangesBetween(config1, config2, posBase, posHash, order, onParse, IgnoreComparisonType.BrowsableAttribute)
                        .Where(f => f.Name != ignore).ToList();
                if (changes.Count > 0) output.AddRange(changes);
                order += orderStep;
            }

            // Device-side events, already stamped with the address by the loop above.
            List<ConfigDCMEvent> oldConfigEvents = oldConfigs.SelectMany(f => f.ConfigEvents).ToList();
            // Grid-side events for this address only.
            List<ConfigDCMEvent> newConfigEvents = _confEvents.Where(f => f.IPAddress == ipAddr ).ToList();

            // Sorted by subunit and then by channel, so event changes are listed in a stable
            // order.
            var distinctEvents =
                oldConfigEvents.Select(f => new { f.SubunitID, f.ChannelID })
                    .Concat(newConfigEvents.Select(f => new { f.SubunitID, f.ChannelID }))
                    .Distinct().OrderBy(f => f.SubunitID).ThenBy(f => f.ChannelID).ToList();

            WatchableEx.OnParseDelegate<ConfigDCMEvent> onParseEvents =
                delegate(ConfigDCMEvent config, string propName, object ssrc)
                {
                    object ldst;
                    return TryFormat(config, propName, ssrc, out ldst) ? ldst : ssrc;
                };

            // Event changes start at 500 and advance by 1000 per event row. With two subunits and
            // three event rows, the configs get 0 and 1000 and the events get 500, 1500 and 2500.
            order = 500;
            for (Int32 i = 0; i < distinctEvents.Count; i++)
            {
                var idx = distinctEvents.ElementAt(i);

                ConfigDCMEvent configEvt1 = oldConfigEvents.FirstOrDefault(f => f.SubunitID == idx.SubunitID && f.ChannelID == idx.ChannelID);
                ConfigDCMEvent configEvt2 = newConfigEvents.FirstOrDefault(f => f.SubunitID == idx.SubunitID && f.ChannelID == idx.ChannelID);

                UInt16 posBase = idx.SubunitID;
                // Label used to tell apart the changes of different channels of the same subunit.
                String posHash = String.Format("Chnl {0}", idx.ChannelID);

                List<XChanges> changes =
                    WatchableEx.GetChangesBetween(configEvt1, configEvt2, posBase, posHash, order, onParseEvents, IgnoreComparisonType.BrowsableAttribute).ToList();
                if (changes.Count > 0) output.AddRange(changes);
                order += orderStep;
            }

            return output;
        }

        /// <summary>
        /// Writes every grid row of this device's address, whether or not it changed. Writing
        /// follows both unlock calls.
        /// </summary>
        private void SetLambda(ModbusTcpClient d)
        {
            string ipAddr = IPEndPointEx.ToAddressString(d.IpEndpoint);
            var items = _configs.Where(f => f.IPAddress == ipAddr).ToList();

            A2300Device device = (A2300Device)d;
            // Control and setup are unlocked first, then each subunit is written with
            // SetConfigDCMVer2.
            device.UnlockControl();
            device.UnlockSetup();
            foreach (var item in items)
                device.SetConfigDCMVer2(item.SubunitID, item);
        }

        /// <summary>
        /// Rebuilds both grids from the wrapped per-device lists. It stamps each item with its
        /// device address and an Order used for alternating row styles, then rebinds, clears
        /// selection and resizes the top split.
        /// </summary>
        private void FillGridView(List<Wrapper<List<ConfigDCM_New>>> data)
        {
            // Devices are sorted by address and flattened, null items are dropped, and Order
            // becomes the running index over all devices. With two devices of two subunits each,
            // the rows get Order 0 to 3.
            List<ConfigDCM_New> configs = data.OrderBy(f => f.IPAddress, _comparer).SelectMany(f => f.Data, (f, g) => new { Item = g, Addr = f.IPAddress })
                .Where(f => f.Item != null).Select((f, index) => { f.Item.IPAddress = f.Addr; f.Item.Order = index; return f.Item; }).ToList();
            // Each event inherits its parent config's address and Order, so every channel of one
            // subunit shares that subunit's odd/even shading.
            List<ConfigDCMEvent> confEvents = configs.OrderBy(f => f.IPAddress, _comparer).ThenBy(f => f.SubunitID).SelectMany(f => f.ConfigEvents,
                (f, g) => new { Item = g, Addr = f.IPAddress, f.Order })
                .Where(f => f.Item != null).Select(f => { f.Item.IPAddress = f.Addr; f.Item.Order = f.Order; return f.Item; }).ToList();

            // New lists replace the old ones. Rows edited but not applied are discarded.
            _configs = new BindingList<ConfigDCM_New>(configs);
            _confEvents = new BindingList<ConfigDCMEvent>(confEvents);

            // Assigning DataSource raises DataSourceChanged, which applies the per-row styles to
            // the new rows.
            this.dvSetup.DataSource = this._configs;
            this.dvSetup.ClearSelection();
            this.dvOther.DataSource = this._confEvents;
            this.dvOther.ClearSelection();

            // Must follow rebinding, because it sums the heights of the new rows.
            AdjustInnerHeight();
        }

        /// <summary>
        /// Re-reads all assigned addresses, which also discards unapplied edits.
        /// </summary>
        private void usReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        /// <summary>
        /// Applies only after the warning is answered Yes and the password check returns OK. Either
        /// refusal leaves the grids and devices untouched.
        /// </summary>
        private void usApply_Click(object sender, EventArgs e)
        {
            // The warning comes first, so the password prompt appears only after the user has
            // agreed.
            if (MessageBox2.ShowWarning() != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;

            ApplyMany(null);
        }

        /// <summary>
        /// Removes and disposes the control only when it sits directly in a Panel. With any other
        /// parent the click does nothing.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                // Removing from the parent before Dispose takes the control off the panel's layout
                // first.
                Panel p = this.Parent as Panel;
                if (p == null) return;

                p.Controls.Remove(this);
                this.Dispose();
            }
        }

        /// <summary>
        /// Passes display conversion for dvSetup to TryFormat. When TryFormat returns false the
        /// value is unchanged and FormattingApplied stays false, so the column's own Format (such
        /// as F1) is still applied.
        /// </summary>
        private void dvSetup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            ConfigDCM_New config = dv.Rows[e.RowIndex].DataBoundItem as ConfigDCM_New;
            if (config == null) return;

            String propName = dv.Columns[e.ColumnIndex].DataPropertyName;
            object lsrc = e.Value, ldst;
            Boolean applied = TryFormat(config, propName, lsrc, out ldst);
            // Written back even when not applied, since TryFormat then returns the source value.
            e.Value = ldst;
            e.FormattingApplied = applied;
        }

        /// <summary>
        /// A right click on a data cell opens the popup menus through Common_CellMouseClick.
        /// </summary>
        private void dvSetup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Right) return;

            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            Common_CellMouseClick(dv, e, false);
        }

        /// <summary>
        /// A left double click uses the same routing with isDoubleClick set: editable numeric
        /// columns return early and keep normal grid editing, while enum columns open their popup.
        /// </summary>
        private void dvSetup_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Left) return;

            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            Common_CellMouseClick(dv, e, true);
        }

        /// <summary>
        /// Custom painting for dvSetup. Header cells get the shared header background between the
        /// default background and content passes. Data cells are painted normally, then overlaid
        /// with a combo marker for choice cells and small remark text for the minimum-ratio and
        /// auto-clear columns.
        /// </summary>
        private void dvSetup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            // A negative row index means a column header cell.
            if (e.RowIndex < 0)
            {
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);
                e.Handled = true;
            }
            else
            {
                // Default painting happens first, so the marker and remark text are drawn on top
                // of the cell content.
                e.Paint(e.ClipBounds, e.PaintParts);
                e.Handled = true;

                DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.Value == null) return;

                Type type = cell.Value.GetType();
                // Checked before the general enum branch so that an unsupported voltage-reverse
                // value gets no combo marker, matching the popup being refused for it in
                // Common_CellMouseClick.
                if (cell.Value.GetType() == typeof(VoltageReverseDCM))
                {
                    VoltageReverseDCM value = dv[e.ColumnIndex, e.RowIndex].Value as VoltageReverseDCM? ?? VoltageReverseDCM.NotSupported;
                    if (value.IsSupported()) ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
                }

                else if (type.IsEnum)
                {
                    ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
                }

                // Remarks are chosen by the column's bound property name, not by column index.
                String propName = dv.Columns[e.ColumnIndex].DataPropertyName;
                if (propName == ControlEx.GetPropertyName<ConfigDCM_New>(f => f.DCVoltageMinimumMeasured))
                {
                    ConfigDCM_New config = dv.Rows[e.RowIndex].DataBoundItem as ConfigDCM_New;
                    if (config == null) return;

                    // Shows the minimum ratio as an absolute voltage. If GetRatedVoltage returned
                    // 60, a ratio of 5.0 % would be drawn as "3.00 V" in the top-left corner.
                    Int32 val = config.SubunitType.GetRatedVoltage();
                    Single val2 = config.DCVoltageMinimumMeasured * val / 100;

                    String msg = string.Format("{0:F2}\u2009V", val2);
                    using( SolidBrush brush = new SolidBrush(ViewConstant.CellRemarkColor) )
                    using( StringFormat fmt = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                    using( Font font = new Font(dv.Font.FontFamily, 8) )
                        e.Graphics.DrawString(msg, font, brush, e.CellBounds, fmt);
                }

                else if (propName == ControlEx.GetPropertyName<ConfigDCM_New>(f => f.DCCurrentMinimumMeasured))
                {
                    ConfigDCM_New config = dv.Rows[e.RowIndex].DataBoundItem as ConfigDCM_New;
                    if (config == null) return;

                    Int32 val = config.SubunitType.GetRatedCurrent();
                    // Same conversion against the rated current; e.g. a rated 20 and 2.5 % give
                    // "0.50 A".
                    Single val2 = config.DCCurrentMinimumMeasured * val / 100;

                    String msg = string.Format("{0:F2}\u2009A", val2);
                    using (SolidBrush brush = new SolidBrush(ViewConstant.CellRemarkColor))
                    using (StringFormat fmt = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                    using (Font font = new Font(dv.Font.FontFamily, 8))
                        e.Graphics.DrawString(msg, font, brush, e.CellBounds, fmt);
                }

                else if (propName == ControlEx.GetPropertyName<ConfigDCM_New>(f => f.AutoClearTime))
                {
                    ConfigDCM_New config = dv.Rows[e.RowIndex].DataBoundItem as ConfigDCM_New;
                    if (config == null) return;

                    // Zero is the only auto-clear value with a remark; it is marked "Infinite".
                    Int32 val = config.AutoClearTime;
                    if (val != 0) return;

                    String msg = string.Format("Infinite");
                    using (SolidBrush brush = new SolidBrush(ViewConstant.CellRemarkColor))
                    using (StringFormat fmt = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                    using (Font font = new Font(dv.Font.FontFamily, 8))
                        e.Graphics.DrawString(msg, font, brush, e.CellBounds, fmt);
                }
            }
        }

        /// <summary>
        /// Passes parsing of typed text for dvSetup to TryParse, which clamps it to each field's
        /// range. When no rule exists the text is left to the grid's default parsing.
        /// </summary>
        private void dvSetup_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            ConfigDCM_New config = dv.Rows[e.RowIndex].DataBoundItem as ConfigDCM_New;
            if (config == null) return;

            String propName = dv.Columns[e.ColumnIndex].DataPropertyName;
            object lsrc = e.Value, ldst;
            Boolean applied = TryParse(config, propName, lsrc, out ldst);
            e.Value = ldst;
            e.ParsingApplied = applied;
        }

        /// <summary>
        /// Any committed change, typed or set by a popup, marks the cell with the changed style
        /// until the next rebind.
        /// </summary>
        private void dvSetup_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
            cell.Style.ApplyStyle(_styleChanged);
        }

        /// <summary>
        /// Runs after each rebind. Cells whose voltage reverse is not supported get the default
        /// style, so they look non-editable. Every cell of a row with odd Order gets a style
        /// blended with ThemeColor.
        /// </summary>
        private void dvSetup_DataSourceChanged(object sender, EventArgs e)
        {
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            foreach (DataGridViewRow row in dv.Rows)
            {
                ConfigDCM_New config = row.DataBoundItem as ConfigDCM_New;
                if (config == null) continue;

                // Unsupported values also draw no combo marker and open no popup; this restyle
                // keeps the cell looking the same.
                if (!config.VoltageReverse.IsSupported())
                {
                    DataGridViewColumn column = dv.Columns.GetColumn<ConfigDCM_New>(f => f.VoltageReverse);
                    if (column != null) row.Cells[column.Name].Style.ApplyStyle(_styleDefault);
                }

                // The odd/even test uses Order from FillGridView, not the row index, so the
                // pattern follows the device-wide numbering.
                foreach (DataGridViewColumn column in dv.Columns)
                    if (config.Order % 2 != 0)
                    {
                        DataGridViewCell cell = dv[column.Index, row.Index];
                        cell.Style.ApplyStyle(Convert(cell.InheritedStyle, this.ThemeColor));
                    }
            }
        }

        /// <summary>
        /// Gives the in-place editor the item-less cmsEmpty as its context menu, replacing the
        /// editing box's own menu.
        /// </summary>
        private void dvSetup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.ContextMenuStrip = this.cmsEmpty;
        }

        /// <summary>
        /// Same formatting bridge as dvSetup_CellFormatting, for event rows through the
        /// ConfigDCMEvent overload of TryFormat.
        /// </summary>
        private void dvOther_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            ConfigDCMEvent config = dv.Rows[e.RowIndex].DataBoundItem as ConfigDCMEvent;
            if (config == null) return;

            String propName = dv.Columns[e.ColumnIndex].DataPropertyName;
            object lsrc = e.Value, ldst;
            Boolean applied = TryFormat(config, propName, lsrc, out ldst);
            e.Value = ldst;
            e.FormattingApplied = applied;
        }

        /// <summary>
        /// Right click on an event cell routes to CommonOther_CellMouseClick.
        /// </summary>
        private void dvOther_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Right) return;

            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            CommonOther_CellMouseClick(dv, e, false);
        }

        private void dvOther_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Left) return;

            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            CommonOther_CellMouseClick(dv, e, true);
        }

        /// <summary>
        /// Paints dvOther. Headers are done as in dvSetup. Data cells get a combo marker for
        /// editable enum cells, a separator line under the last channel of each event group, and an
        /// absolute-value remark in the hysteresis column.
        /// </summary>
        private void dvOther_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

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

                DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.Value == null) return;

                if (cell.Value.GetType().IsEnum)
                {
                    // Equal Tags mean the cell carries the default style, which
                    // dvOther_DataSourceChanged gives to the source selection of two-channel
                    // categories, so no marker is drawn there.
                    Boolean changed = (cell.InheritedStyle.Tag as string) != _styleDefault.Tag as string;
                    if (changed)
                        ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
                }

                ConfigDCMEvent config = dv.Rows[e.RowIndex].DataBoundItem as ConfigDCMEvent;
                if (config == null) return;

                // The line sits 3 px above the bottom of the last channel of a group: channel 2
                // for two-channel categories, channel 5 for the common category. These rows were
                // made 2 px taller in dvOther_DataSourceChanged.
                switch (config.Category)
                {
                    case CategoryEventDCM.Event2Chnl_Volt:
                    case CategoryEventDCM.Event2Chnl_Curr:
                        if (config.ChannelID == 2)
                            using (Pen pen = new Pen(dv.GridColor))
                                e.Graphics.DrawLine(pen, e.CellBounds.Left, e.CellBounds.Bottom - 3, e.CellBounds.Right - 2, e.CellBounds.Bottom - 3);
                        break;

                    case CategoryEventDCM.Event5Chnl_Common:
                        if (config.ChannelID == 5)
                            using (Pen pen = new Pen(dv.GridColor))
                                e.Graphics.DrawLine(pen, e.CellBounds.Left, e.CellBounds.Bottom - 3, e.CellBounds.Right - 2, e.CellBounds.Bottom - 3);
                        break;
                }

                // Hysteresis is stored in percent; the remark shows it as an absolute value of the
                // selected source.
                String propName = dv.Columns[e.ColumnIndex].DataPropertyName;
                if (propName == ControlEx.GetPropertyName<ConfigDCMEvent>(f => f.Hysteresis))
                {
                    String msg;
                    // Voltage uses the rated voltage. Current and any other source use the rated
                    // current; e.g. 2 % of a rated 20 shows "0.40 A".
                    switch (config.SourceSelect)
                    {
                        case SourceEventDCM.Voltage:
                        {
                            Int32 val = config.SubunitType.GetRatedVoltage();
                            msg = string.Format("{0:F2}\u2009V", config.Hysteresis * val / 100);
                        } break;

                        case SourceEventDCM.Current:
                        default:
                        {
                            Int32 val = config.SubunitType.GetRatedCurrent();
                            msg = string.Format("{0:F2}\u2009A", config.Hysteresis * val / 100);
                        } break;
                    }
                    if (string.IsNullOrWhiteSpace(msg)) return;

                    using (SolidBrush brush = new SolidBrush(ViewConstant.CellRemarkColor))
                    using (StringFormat fmt = new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near })
                    using (Font font = new Font(dv.Font.FontFamily, 8))
                        e.Graphics.DrawString(msg, font, brush, e.CellBounds, fmt);
                }
            }
        }

        /// <summary>
        /// Parsing bridge for event rows. Thresholds are parsed in volts or amperes bounded by the
        /// subunit rating (see the ConfigDCMEvent TryParse).
        /// </summary>
        private void dvOther_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            ConfigDCMEvent config = dv.Rows[e.RowIndex].DataBoundItem as ConfigDCMEvent;
            if (config == null) return;

            String propName = dv.Columns[e.ColumnIndex].DataPropertyName;
            object lsrc = e.Value, ldst;
            Boolean applied = TryParse(config, propName, lsrc, out ldst);
            e.Value = ldst;
            e.ParsingApplied = applied;
        }

        /// <summary>
        /// Marks the cell as changed. When the source selection changes, the dependent cells are
        /// repainted so their units and remarks follow the new source.
        /// </summary>
        private void dvOther_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
            cell.Style.ApplyStyle(_styleChanged);

            // Hysteresis remarks and threshold units both depend on SourceSelect, but they would
            // only repaint when invalidated.
            DataGridViewColumn colSrcSel = dv.Columns.GetColumn<ConfigDCMEvent>(f => f.SourceSelect);
            if (colSrcSel != null && colSrcSel.Index == e.ColumnIndex)
            {
                DataGridViewColumn colHyst = dv.Columns.GetColumn<ConfigDCMEvent>(f => f.Hysteresis);
                DataGridViewColumn colThres = dv.Columns.GetColumn<ConfigDCMEvent>(f => f.Threshold);
                DataGridViewColumn colThres2 = dv.Columns.GetColumn<ConfigDCMEvent>(f => f.Threshold2);

                dv.InvalidateCell(colHyst.Index, e.RowIndex);
                dv.InvalidateCell(colThres.Index, e.RowIndex);
                dv.InvalidateCell(colThres2.Index, e.RowIndex);
            }
        }

        /// <summary>
        /// Runs after each rebind. It fixes which event rows allow a source choice, makes the last
        /// channel of each group taller for the separator line, and shades odd-Order rows with
        /// ThemeColor.
        /// </summary>
        private void dvOther_DataSourceChanged(object sender, EventArgs e)
        {
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            DataGridViewColumn colSrcSel = dv.Columns.GetColumn<ConfigDCMEvent>(f => f.SourceSelect);

            foreach (DataGridViewRow row in dv.Rows)
            {
                ConfigDCMEvent config = row.DataBoundItem as ConfigDCMEvent;
                if (config == null) continue;

                // Two-channel categories have a fixed source, so their selection cell gets the
                // default style and CommonOther_CellMouseClick then opens no popup for it. The
                // common category and unknown categories stay editable.
                switch (config.Category)
                {
                    case CategoryEventDCM.Event2Chnl_Volt:
                    case CategoryEventDCM.Event2Chnl_Curr:
                        row.Cells[colSrcSel.Name].Style.ApplyStyle(_styleDefault);
                        // The extra 2 px leaves room for the line drawn 3 px above the cell bottom
                        // in dvOther_CellPainting.
                        if (config.ChannelID == 2) row.Height = dv.RowTemplate.Height + 2;
                        break;

                    case CategoryEventDCM.Event5Chnl_Common:
                    default:
                        row.Cells[colSrcSel.Name].Style.ApplyStyle(_styleEditable);
                        if (config.ChannelID == 5) row.Height = dv.RowTemplate.Height + 2;
                        break;
                }

                // The shading loop runs after the category styling, so the blend starts from the
                // style just applied.
                foreach (DataGridViewColumn column in dv.Columns)
                    if (config.Order % 2 != 0)
                    {
                        DataGridViewCell cell = dv[column.Index, row.Index];
                        cell.Style.ApplyStyle(Convert(cell.InheritedStyle, this.ThemeColor));
                    }
            }
        }

        private void dvOther_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.ContextMenuStrip = this.cmsEmpty;
        }

        /// <summary>
        /// Fills every selected cell with the typed value from the same-value popup. Each value
        /// passes through the row's TryParse, so it is clamped per row; e.g. DOOnTime is capped by
        /// that row's own DOPeriod.
        /// </summary>
        private void _menuSameValue_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            List<DataGridViewCell> cells = _menuSameValue.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null) return;

            foreach (DataGridViewCell cell in cells)
            {
                // Read-only cells in the selection are skipped.
                if (cell.ReadOnly) continue;

                Object ldst;
                if (cell.OwningRow.DataBoundItem is ConfigDCM_New)
                {
                    ConfigDCM_New config = (ConfigDCM_New)cell.OwningRow.DataBoundItem;
                    // When no parse rule exists for the column, TryParse returns the popup value
                    // unchanged, and that value is assigned as is.
                    TryParse(config, cell.OwningColumn.DataPropertyName, _menuSameValue.InnerControl.Value, out ldst);
                    cell.Value = ldst;
                }
                else if (cell.OwningRow.DataBoundItem is ConfigDCMEvent)
                {
                    ConfigDCMEvent config = (ConfigDCMEvent)cell.OwningRow.DataBoundItem;
                    TryParse(config, cell.OwningColumn.DataPropertyName, _menuSameValue.InnerControl.Value, out ldst);
                    cell.Value = ldst;
                }
            }
        }

        /// <summary>
        /// Writes the chosen polarity into every stored cell. Only an item click counts; closing
        /// the popup any other way changes nothing.
        /// </summary>
        private void _menuPolarity_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            List<DataGridViewCell> cells = _menuPolarity.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null) return;

            // No per-cell check here. ReselectRow has already limited the selection to the clicked
            // column.
            foreach (DataGridViewCell cell in cells)
                cell.Value = _menuPolarity.InnerControl.Value;
        }

        /// <summary>
        /// Same pattern for the digital output mode.
        /// </summary>
        private void _menuDigitalOutputMode_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            List<DataGridViewCell> cells = _menuDigitalOutputMode.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null) return;

            foreach (DataGridViewCell cell in cells)
                cell.Value = _menuDigitalOutputMode.InnerControl.Value;
        }

        private void _menuEventEdge_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            List<DataGridViewCell> cells = _menuEventEdge.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null) return;

            foreach (DataGridViewCell cell in cells)
                cell.Value = _menuEventEdge.InnerControl.Value;
        }

        private void _menuEnableEventDO_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            List<DataGridViewCell> cells = _menuEnableEventDO.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null) return;

            foreach (DataGridViewCell cell in cells)
                cell.Value = _menuEnableEventDO.InnerControl.Value;
        }

        /// <summary>
        /// Same pattern for the event source. ReselectRowOther has already limited the cells to
        /// rows of the clicked row's category.
        /// </summary>
        private void _menuSourceEventDCM_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            List<DataGridViewCell> cells = _menuSourceEventDCM.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null) return;

            foreach (DataGridViewCell cell in cells)
                cell.Value = _menuSourceEventDCM.InnerControl.Value;
        }

        /// <summary>
        /// Same pattern for voltage reverse. ReselectRow has already dropped unsupported cells when
        /// the clicked one is supported.
        /// </summary>
        private void _menuVoltageReverseDCM_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;

            List<DataGridViewCell> cells = _menuVoltageReverseDCM.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null) return;

            foreach (DataGridViewCell cell in cells)
                cell.Value = _menuVoltageReverseDCM.InnerControl.Value;
        }

        /// <summary>
        /// Chooses the popup for a dvSetup click. Editable columns get the same-value menu on right
        /// click only. Read-only enum columns get the popup for their type on right click or left
        /// double click. Non-enum read-only cells, null values and cells being edited get nothing.
        /// </summary>
        private void Common_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, Boolean isDoubleClick)
        {
            DataGridViewCell sel = dv[e.ColumnIndex, e.RowIndex];
            if (sel.IsInEditMode) return;
            // Enum cells pass even though their columns are read-only, since the popups are their
            // only way to be edited.
            if (sel.Value == null || (!sel.Value.GetType().IsEnum && sel.ReadOnly)) return;

            Object sel2 = sel.Value;

            // on mouse last position and left-corner of cell
            Rectangle target = new Rectangle(Control.MousePosition.X - e.X,
                Control.MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);
            // The selection is narrowed before it is captured, so the popup acts only on cells of
            // the clicked column.
            ReselectRow(dv, e.RowIndex, e.ColumnIndex);
            Type type = sel.Value.GetType();

            // This list becomes the popup's Source, and the Closing handler later writes to
            // exactly these cells.
            List<DataGridViewCell> sels = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            // Column ReadOnly decides the path: editable columns use the same-value menu,
            // read-only ones use the enum popups.
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                // Returning on a double click leaves the grid free to start in-place editing.
                if (isDoubleClick) return;

                this._menuSameValue.InnerControl.Source = sels;
                this._menuSameValue.InnerControl.Value = sel.FormattedValue;
                this._menuSameValue.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
                this._menuSameValue.Show(target);
            }
            else if (type == typeof(Polarity))
            {
                this._menuPolarity.InnerControl.Source = sels;
                this._menuPolarity.InnerControl.Value = (Polarity)sel2;
                this._menuPolarity.Show(target);
            }
            else if (type == typeof(DigitalOutputMode))
            {
                this._menuDigitalOutputMode.InnerControl.Source = sels;
                this._menuDigitalOutputMode.InnerControl.Value = (DigitalOutputMode)sel2;
                this._menuDigitalOutputMode.Show(target);
            }
            else if (type == typeof(VoltageReverseDCM))
            {
                // Unsupported voltage-reverse values open no popup, matching the missing combo
                // marker.
                VoltageReverseDCM val = (VoltageReverseDCM)sel2;
                if (!val.IsSupported()) 
                    return;

                this._menuVoltageReverseDCM.InnerControl.Source = sels;
                this._menuVoltageReverseDCM.InnerControl.Value = val;
                this._menuVoltageReverseDCM.Show(target);
            }
        }

        /// <summary>
        /// Popup routing for dvOther, like Common_CellMouseClick but for event enums. The
        /// source-selection popup opens only in rows where that cell is not default-styled, that is
        /// for the common category.
        /// </summary>
        private void CommonOther_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, Boolean isDoubleClick)
        {
            DataGridViewCell sel = dv[e.ColumnIndex, e.RowIndex];
            if (sel.IsInEditMode) return;
            if (sel.Value == null || (!sel.Value.GetType().IsEnum && sel.ReadOnly)) return;

            Object sel2 = sel.Value;

            // on mouse last position and left-corner of cell
            Rectangle target = new Rectangle(Control.MousePosition.X - e.X,
                Control.MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);
            ReselectRowOther(dv, e.RowIndex, e.ColumnIndex);
            Type type = sel.Value.GetType();

            List<DataGridViewCell> sels = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            // Editable event columns such as thresholds, hysteresis and delay use the same-value
            // menu.
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick) return;

                this._menuSameValue.InnerControl.Source = sels;
                this._menuSameValue.InnerControl.Value = sel.FormattedValue;
                this._menuSameValue.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
                this._menuSameValue.Show(target);
            }
            else if (type == typeof(EnableState))
            {
                this._menuEnableEventDO.InnerControl.Source = sels;
                this._menuEnableEventDO.InnerControl.Value = (EnableState)sel2;
                this._menuEnableEventDO.Show(target);
            }
            else if (type == typeof(EventEdgeType))
            {
                this._menuEventEdge.InnerControl.Source = sels;
                this._menuEventEdge.InnerControl.Value = (EventEdgeType)sel2;
                this._menuEventEdge.Show(target);
            }
            else if (type == typeof(SourceEventDCM))
            {
                // Default-styled source cells belong to two-channel categories with a fixed
                // source, so no popup is shown for them.
                Boolean changed = (sel.InheritedStyle.Tag as string) != _styleDefault.Tag as string;
                if (changed)
                {
                    this._menuSourceEventDCM.InnerControl.Source = sels;
                    this._menuSourceEventDCM.InnerControl.Value = (SourceEventDCM)sel2;
                    this._menuSourceEventDCM.Show(target);
                }
            }
        }

        /// <summary>
        /// Moves the splitter so the top pane fits the DCM title, the group header, the separator,
        /// the column headers and all setup rows. Space left over goes to the event grid.
        /// </summary>
        private void AdjustInnerHeight()
        {
            // With a 15 px title, a 23 px group header, a 1 px separator, 40 px column headers and
            // 3 px margin, the distance is 82 px.
            Int32 distance = usTitleDCM.Height + dvHeaderA.Height + pSep.Height + dvSetup.ColumnHeadersHeight + 3;
            Int32 height = dvSetup.Rows.OfType<DataGridViewRow>().Sum(f => f.Height);
            // An empty grid still reserves one row height, so three rows of 25 add 75 px and no
            // rows add 25 px.
            if (height < dvSetup.RowTemplate.Height) height = dvSetup.RowTemplate.Height;
            this.scMain.SplitterDistance = distance + height;
        }

        /// <summary>
        /// Adjusts the dvSetup selection before a popup. Clicking outside the selection selects
        /// just the clicked cell. Clicking inside it keeps only the selected cells in the clicked
        /// column, and for a supported voltage-reverse value also drops cells whose value is
        /// unsupported.
        /// </summary>
        private static void ReselectRow(DataGridView dv, int rowIndex, int columnIndex)
        {
            DataGridViewCell clicked = dv[columnIndex, rowIndex];
            Boolean isSelected = dv.SelectedCells.Contains(clicked);

            // A click outside the current selection starts a new one-cell selection and makes that
            // cell current.
            if (!isSelected)
            {
                dv.ClearSelection();
                dv.CurrentCell = clicked;
                clicked.Selected = true;
            }
            else
            {
                // Non-VoltageReverseDCM values map to NotSupported, so cells of other types never
                // count as supported.
                Func<object, VoltageReverseDCM> compute = f => f as VoltageReverseDCM? ?? VoltageReverseDCM.NotSupported;
                var selectedCells = dv.SelectedCells;
                dv.ClearSelection();

                Type type = clicked.Value.GetType();
                // The selected cells are read before ClearSelection and re-selected afterwards by
                // filter.
                if (type == typeof(VoltageReverseDCM) && compute(clicked.Value).IsSupported())
                    foreach (DataGridViewCell cell in selectedCells)
                        cell.Selected = (compute(cell.Value).IsSupported() && cell.ColumnIndex == columnIndex);
                else
                    foreach (DataGridViewCell cell in selectedCells)
                        cell.Selected = (cell.ColumnIndex == columnIndex);
            }
        }

        /// <summary>
        /// Converts typed text for dvSetup into stored values, clamped to each field's range.
        /// Returns false for properties without a rule, handing back the source unchanged.
        /// </summary>
        private static Boolean TryParse(ConfigDCM_New config, String propName, object src, out object dest)
        {
            if (propName == ControlEx.GetPropertyName<ConfigDCM_New>(f => f.DCVoltageWindowTime) ||
                propName == ControlEx.GetPropertyName<ConfigDCM_New>(f => f.DCCurrentWindowTime))
            {
                // Window times are whole numbers from 1 to 32. Text that is not a whole number
                // becomes 10.
                dest = (UInt16)ParseInt32(src, 1, 32, 10); return true;
            }

            // percent : 0.0 ~ 100.0 %
            else if (propName == ControlEx.GetPropertyName<ConfigDCM_New>(f => f.DCVoltageMinimumMeasured))
            {
                // The voltage ratio defaults to 0.4 when the text is not a number, and is rounded
                // to one decimal.
                dest = ParseFloat(src, 0f, 100f, 0.4f, 1); return true;
            }

            // percent : 0.0 ~ 100.0 %
            else if (propName == ControlEx.GetPropertyName<ConfigDCM_New>(f => f.DCCurrentMinimumMeasured))
            {
                dest = ParseFloat(src, 0f, 100f, 0.1f, 1); return true;
            }

            // # 2 ~ 655 [0.1 sec unit] : 0.2 ~ 65.5 sec
            else if (propName == ControlEx.GetPropertyName<ConfigDCM_New>(f => f.DOPeriod))
            {
                // The period may not go below the current on-time. With an on-time of 40 units,
                // typing 0 gives 40 (4.0 s) rather than 2.
                UInt16 minVal = 2, maxVal = 655;
                if (minVal < config.DOOnTime) minVal = config.DOOnTime;

                float pval;
                // Unparsable text leaves pval at 0, which the clamps then raise to the minimum.
                float.TryParse(src.ToString(), out pval);

                // Seconds become 0.1 s units; e.g. typing 100 gives about 1000, which is then
                // capped at 655.
                UInt16 res = (UInt16)(pval / PERIOD_TIME_UNIT);

                if (res < minVal ) res = minVal;
                if (res > maxVal) res = maxVal;
                dest = res;
                return true;
            }

            // # 1 ~ DO-PERIOD-TIME [0.1 sec unit]
            else if (propName == ControlEx.GetPropertyName<ConfigDCM_New>(f => f.DOOnTime))
            {
                // The on-time may not exceed the row's current period and is at least 1 unit.
                UInt16 minVal = 1, maxVal = config.DOPeriod;

                float pval;
                float.TryParse(src.ToString(), out pval);

                UInt16 res = (UInt16)(pval / PERIOD_TIME_UNIT);

                if (res < minVal) res = minVal;
                if (res > maxVal) res = maxVal;
                dest = res;
                return true;
            }

            // # 0 ~ 999 [min]
            else if (propName == ControlEx.GetPropertyName<ConfigDCM_New>(f => f.AutoClearTime))
            {
                // Auto-clear minutes from 0 to 999, where 0 is painted as "Infinite". Unparsable
                // text gives 0.
                dest = (UInt16)ParseInt32(src, 0, 999, 0); return true;
            }

            // No rule for this property: the value passes through unchanged and the caller falls
            // back to the grid's default handling.
            dest = src; return false;
        }

        /// <summary>
        /// Turns stored dvSetup values into display text. DO times become seconds with one decimal,
        /// and enums become display strings. Returns false for other properties.
        /// </summary>
        private static Boolean TryFormat(ConfigDCM_New config, String propName, object src, out object dest)
        {
            if (propName == ControlEx.GetPropertyName<ConfigDCM_New>(f => f.DOPeriod) ||
                propName == ControlEx.GetPropertyName<ConfigDCM_New>(f => f.DOOnTime))
            {
                // The source must be a boxed UInt16 here; e.g. 25 becomes "2.5".
                dest = ( ((UInt16)src) * PERIOD_TIME_UNIT ).ToString(PERIOD_TIME_DIGIT_FORMAT); return true;
            }

            else if (propName == ControlEx.GetPropertyName<ConfigDCM_New>(f => f.DOType))
            {
                // A null or non-DigitalOutputMode source is shown as Latch.
                DigitalOutputMode val = DigitalOutputMode.Latch;
                dest = (src as DigitalOutputMode? ?? val).ToDisplayString(); return true;
            }

            else if (propName == ControlEx.GetPropertyName<ConfigDCM_New>(f => f.DOPolarity))
            {
                Polarity val = Polarity.Normal;
                dest = (src as Polarity? ?? val).ToString(); return true;
            }

            else if (propName == ControlEx.GetPropertyName<ConfigDCM_New>(f => f.VoltageReverse))
            {
                VoltageReverseDCM val = VoltageReverseDCM.Normal;
                dest = (src as VoltageReverseDCM? ?? val).ToDisplayString(); return true;
            }

            // Other properties are left to the column's own Format.
            dest = src; return false;
        }

        /// <summary>
        /// Narrows the dvOther selection before a popup. The selection is kept to the clicked
        /// column, and further limited by the clicked row: source-selection cells to rows of the
        /// same category, threshold cells to rows with the same source, so one popup value never
        /// mixes volts with amperes.
        /// </summary>
        private static void ReselectRowOther(DataGridView dv, int rowIndex, int columnIndex)
        {
            DataGridViewCell clicked = dv[columnIndex, rowIndex];
            Boolean isSelected = dv.SelectedCells.Contains(clicked);

            if (!isSelected)
            {
                dv.ClearSelection();
                dv.CurrentCell = clicked;
                clicked.Selected = true;
            }
            else
            {
                // A row without a bound event keeps only the column filter.
                ConfigDCMEvent config = clicked.OwningRow.DataBoundItem as ConfigDCMEvent;
                if (config == null)
                {
                    var selectedCells = dv.SelectedCells;
                    dv.ClearSelection();

                    foreach (DataGridViewCell cell in selectedCells)
                        cell.Selected = (cell.ColumnIndex == columnIndex);
                }
                else
                {
                    DataGridViewColumn colSrc = dv.Columns.GetColumn<ConfigDCMEvent>(f => f.SourceSelect);
                    DataGridViewColumn[] thresColumn = new DataGridViewColumn[]
                    {
                        dv.Columns.GetColumn<ConfigDCMEvent>(g => g.Threshold),
                        dv.Columns.GetColumn<ConfigDCMEvent>(g => g.Threshold2),
                    };

                    var selectedCells = dv.SelectedCells;
                    dv.ClearSelection();

                    foreach (DataGridViewCell cell in selectedCells)
                    {
                        if (cell.ColumnIndex != columnIndex) continue;

                        // Only rows of the clicked row's category keep their source-selection cell
                        // selected.
                        if (colSrc == cell.OwningColumn)
                        {
                            ConfigDCMEvent target = cell.OwningRow.DataBoundItem as ConfigDCMEvent;
                            cell.Selected = (target != null && target.Category == config.Category);
                        }
                        else if (thresColumn.Contains(cell.OwningColumn))
                        {
                            // Thresholds stay selected only where the source matches, because
                            // their units come from the source.
                            ConfigDCMEvent target = cell.OwningRow.DataBoundItem as ConfigDCMEvent;
                            cell.Selected = (target != null && target.SourceSelect == config.SourceSelect);
                        }
                        else
                            cell.Selected = true;
                    }
                }
            }
        }

        /// <summary>
        /// Parses event values. Thresholds are absolute volts or amperes bounded by percentages of
        /// the subunit's rating, while hysteresis and delay use fixed bounds. Every result is
        /// rounded to two decimals.
        /// </summary>
        private static Boolean TryParse(ConfigDCMEvent config, String propName, object src, out object dest)
        {
            // Trailing unit letters and spaces are trimmed, so "12.5 V" or "3A" parse as plain
            // numbers.
            char[] trimChars = new char[] { 'V', 'A', ' ' };
            float ratio = 1;
            // ratio is one percent of the rating of the measured quantity. Two-channel categories
            // fix it, while the common category follows SourceSelect.
            switch (config.Category)
            {
                case CategoryEventDCM.Event2Chnl_Volt:
                    ratio = config.SubunitType.GetRatedVoltage() * 0.01f; break;
                case CategoryEventDCM.Event2Chnl_Curr:
                    ratio = config.SubunitType.GetRatedCurrent() * 0.01f; break;
                case CategoryEventDCM.Event5Chnl_Common:
                default :
                    if (config.SourceSelect == SourceEventDCM.Voltage)
                        ratio = config.SubunitType.GetRatedVoltage() * 0.01f;
                    else
                        ratio = config.SubunitType.GetRatedCurrent() * 0.01f;
                    break;
            }

            // 2 ~ 100 [% of rating]
            if (propName == ControlEx.GetPropertyName<ConfigDCMEvent>(f => f.Threshold))
            {
                // If GetRatedVoltage returned 60, the ratio is 0.6, so thresholds are clamped to
                // 1.2 to 60 V and unparsable text becomes 60.
                dest = ParseFloat(src, 2f * ratio, 100f * ratio, 100f * ratio, 2, trimChars); return true;
            }

            // 0 ~ 100 [% of rating]
            else if (propName == ControlEx.GetPropertyName<ConfigDCMEvent>(f => f.Threshold2))
            {
                // Second threshold from 0 to the full rating; unparsable text gives 0.
                dest = ParseFloat(src, 0f * ratio, 100f * ratio, 0f * ratio, 2, trimChars); return true;
            }

            // percent : 1.0 ~ 5.0 %
            else if (propName == ControlEx.GetPropertyName<ConfigDCMEvent>(f => f.Hysteresis))
            {
                // Hysteresis stays in percent, 1 to 5, with a default of 2.
                dest = ParseFloat(src, 1f, 5f, 2f, 2); return true;
            }

            // 0.02 ~ 5.0 sec
            else if (propName == ControlEx.GetPropertyName<ConfigDCMEvent>(f => f.TimeDelay))
            {
                // Delay in seconds from 0.02 to 5; unparsable text gives the minimum.
                dest = ParseFloat(src, 0.02f, 5f, 0.02f, 2); return true;
            }

            dest = src; return false;
        }

        /// <summary>
        /// Turns event values into display text. Enums fall back to their named defaults when null,
        /// and thresholds get two decimals with a V or A unit chosen by category and source.
        /// Returns false for other properties.
        /// </summary>
        private static Boolean TryFormat(ConfigDCMEvent config, String propName, object src, out object dest)
        {
            if (propName == ControlEx.GetPropertyName<ConfigDCMEvent>(f => f.EnableEventDO))
            {
                EnableState val = EnableState.Disable;
                dest = (src as EnableState? ?? val).ToString(); return true;
            }

            else if (propName == ControlEx.GetPropertyName<ConfigDCMEvent>(f => f.SourceSelect))
            {
                SourceEventDCM val = SourceEventDCM.Voltage;
                dest = (src as SourceEventDCM? ?? val).ToString(); return true;
            }

            else if (propName == ControlEx.GetPropertyName<ConfigDCMEvent>(f => f.EventType))
            {
                EventEdgeType val = EventEdgeType.None;
                dest = (src as EventEdgeType? ?? val).ToString(); return true;
            }

            else if (propName == ControlEx.GetPropertyName<ConfigDCMEvent>(f => f.Threshold) ||
                propName == ControlEx.GetPropertyName<ConfigDCMEvent>(f => f.Threshold2))
            {
                float val = 0;
                string unit;

                // Two-channel categories decide the unit themselves. The common category and
                // unknown categories use the source selection.
                switch (config.Category)
                {
                    case CategoryEventDCM.Event2Chnl_Volt:
                        unit = "{0:F2} V"; break;
                    case CategoryEventDCM.Event2Chnl_Curr:
                        unit = "{0:F2} A"; break;
                    case CategoryEventDCM.Event5Chnl_Common:
                    default:
                        // Source value 0 is shown in volts and any other value in amperes.
                        unit = ((ushort)config.SourceSelect == (ushort)0) ? "{0:F2} V" : "{0:F2} A"; break;
                }
    
                // A non-float source is shown as 0.00; e.g. 12.5 in a voltage row becomes "12.50
                // V".
                dest = string.Format(unit, src as float? ?? val); return true;
            }

            dest = src; return false;
        }

        /// <summary>
        /// Parses an integer and clamps it to min and max. Text that is not an integer becomes the
        /// default before clamping: with 1 to 32 and default 10, "abc" gives 10 and "50" gives 32.
        /// </summary>
        private static Int32 ParseInt32(object src, Int32 min, Int32 max, Int32 @default)
        {
            Int32 pval;
            // The default is clamped too, so a default outside the range still yields a value
            // inside it.
            if (!Int32.TryParse(src.ToString(), out pval)) pval = @default;

            if (pval < min) pval = min;
            if (pval > max) pval = max;
            return pval;
        }

        /// <summary>
        /// Trims the given trailing characters, parses a double, rounds it to the given digits and
        /// clamps it. With digits 1, "0.46" becomes 0.5.
        /// </summary>
        private static Single ParseFloat(object src, float min, float max, float @default, Int32 digits, char[] trimChars = null)
        {
            // TrimEnd with an empty array trims whitespace, so untrimmed callers still drop
            // trailing spaces.
            String val = src.ToString().TrimEnd(trimChars ?? new char[0]);

            double pval;
            if (!double.TryParse(val, out pval)) pval = @default;

            // Rounding runs inside AResult.Try. If it does not succeed, the unrounded value goes
            // on to the clamps.
            AResult<double> result = AResult.Try(() => Math.Round(pval, digits), false);
            if (result.IsValid) pval = result.Data;

            if (pval < min) pval = min;
            if (pval > max) pval = max;
            return (Single)pval;
        }

        /// <summary>
        /// Builds the style for odd-Order rows. Only the selection back colour, selection fore
        /// colour and fore colour are set, each blended toward color through BlendWith (10 for the
        /// selection colours, 50 for the fore colour), and only when the base colour is set.
        /// </summary>
        public static DataGridViewCellStyle Convert(DataGridViewCellStyle @base, Color color)
        {
            // A null base yields an empty style, so ApplyStyle on it changes nothing.
            if (@base == null) return new DataGridViewCellStyle();
            // Returns the base style itself rather than a copy when no theme colour is set.
            if (color.IsEmpty) return @base;

            DataGridViewCellStyle style = new DataGridViewCellStyle();

            // Colours unset in the base are also left unset in the result, so ApplyStyle keeps the
            // cell's existing values for them.
            if (!@base.SelectionBackColor.IsEmpty)
                style.SelectionBackColor = @base.SelectionBackColor.BlendWith(color, 10);

            if (!@base.SelectionForeColor.IsEmpty)
                style.SelectionForeColor = @base.SelectionForeColor.BlendWith(color, 10);

            // The fore colour uses a stronger weight than the selection colours.
            if (!@base.ForeColor.IsEmpty)
                style.ForeColor = @base.ForeColor.BlendWith(color, 50);

            return style;
        }

    }
}
