/*
 * Shows and edits gateway settings of one or more A2300 devices in two grids: dvBase holds
 * per-subunit serial and timing settings, and dvSetup holds per-channel Modbus mappings with live
 * measured values. AssignMany stores the device addresses that every later call works on.
 * RefreshMany reads each device through GetLambda, and RefreshOnComplete rebinds both grids to
 * fresh binding lists. Edits reach the bound objects through the CellParsing handlers and the
 * popup-menu Closing handlers, which write values straight into the selected cells. ApplyMany
 * diffs each device's current state against the grid rows with GetChangesLambda, writes them with
 * SetLambda, and then refreshes. A one-second timer calls RefreshManyMeasurement, which updates
 * only the measured values of the rows already bound.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Com.Lorrotix.A2300.Presentation;
using Com.Lorrotix.A2300.Presentation.Controls;
using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Config;
using A2300SetupManager.Modbus.A2300.UserExpr;
using A2300SetupManager.UserMenu;
using A2300SetupManager.Util;
using A2300SetupManager.View.Parsers;
using A2300SetupManager.View.Popups;

namespace A2300SetupManager.View.A2300Wide.GWSetup
{
    /// <summary>
    /// The attribute keeps this control out of the designer toolbox, so it is only created from
    /// code.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewA2300GWSetup : UserControl, IPollable
    {
        #region < Interface >

        /// <summary>
        /// When set, the close button is shown or hidden to match; ubClose_Click removes and
        /// disposes the control only when its parent is a Panel.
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

        #endregion < Interface >


        #region < Members: Common >

        /// <summary>
        /// RespTimeout is stored as a count of 10 ms units: TryFormat multiplies by this value for
        /// display and TryParse divides typed milliseconds by it, so a stored 15 shows as "150".
        /// </summary>
        private static readonly Single RESP_TIMEOUT_UNIT = 10;
        /// <summary>
        /// Formats the displayed response timeout with no decimal places.
        /// </summary>
        private static readonly string RESP_TIMEOUT_FORMAT = "F0";

        /// <summary>
        /// Locked while starting device reads and writes, while swapping the base grid's binding
        /// list, and while the control removes and disposes itself.
        /// </summary>
        private Object _syncObject = new Object();
        /// <summary>
        /// Incremented on each completed apply or refresh and shown as "#n" in the bottom bar.
        /// </summary>
        private Int32 _count;
        /// <summary>
        /// Copy of the shared default style whose NullValue is empty, so null cells (for example an
        /// undefined endian type formatted to null) show blank.
        /// </summary>
        private DataGridViewCellStyle _styleDefault;
        /// <summary>
        /// Marks cells the user can change, either by typing or through a popup menu; copied into
        /// column and cell styles with ApplyStyle.
        /// </summary>
        private DataGridViewCellStyle _styleEditable; // for dropdown cell
        /// <summary>
        /// Applied to a cell when its value changes; it stays until the grid is refilled with new
        /// rows.
        /// </summary>
        private DataGridViewCellStyle _styleChanged;
        /// <summary>
        /// Blue, right-aligned style for the two read-only measurement columns.
        /// </summary>
        private DataGridViewCellStyle _styleMeasured;
        /// <summary>
        /// Orders rows by IP address when the grids are filled, before the subunit and channel
        /// ordering.
        /// </summary>
        private ComparerIPAddress _comparer;

        // GW Base
        private BindingList<ConfigGW> _configsBase;

        // GW Channels
        private List<String> _lastIPAddress;
        /// <summary>
        /// Binding list behind dvSetup, replaced on every fill; GetChangesLambda, SetLambda and the
        /// measurement poll read it, and it is null until the first fill, which
        /// RefreshManyMeasurement checks.
        /// </summary>
        private BindingList<ConfigGWChannelInterim> _configsChnl;
        /// <summary>
        /// Popup for typed columns: the value entered in it is parsed and written to every
        /// selected, non-read-only cell of either grid.
        /// </summary>
        private ContextMenu<PopupSameValue> _menuSameValue;
        /// <summary>
        /// This popup and the next three edit the read-only enum columns of the channel grid;
        /// CommonChnl_CellMouseClick picks one by the clicked value's type.
        /// </summary>
        private ContextMenu<PopupGatewayFuncCode> _menuFuncCode;
        private ContextMenu<PopupGatewayEndianType> _menuEndianType;
        private ContextMenu<PopupGatewayDataType> _menuDataType;
        /// <summary>
        /// Popup for the channel validity column; its title is set to "Validity" in the
        /// constructor.
        /// </summary>
        private ContextMenu<PopupEnableState> _menuValidity;

        // Gateway (Base)
        private ContextMenu<PopupGatewayBaudRate> _menuBaudRate;
        /// <summary>
        /// These popups, with the baud-rate one above, edit the read-only enum cells of the base
        /// grid; CommonBase_CellMouseClick picks one by the clicked value's type.
        /// </summary>
        private ContextMenu<PopupGatewayParity> _menuParity;
        private ContextMenu<PopupGatewayDataBits> _menuDataBits;
        private ContextMenu<PopupGatewayStopBits> _menuStopBits;

        /// <summary>
        /// Backing field for IsUserDisposable.
        /// </summary>
        private Boolean _isUserDisposable;

        #endregion < Members: Common >


        #region < Constructors >

        /// <summary>
        /// InitializeComponent runs first because every later step uses designer controls. The cell
        /// styles are built before InitializeGridView_Base and InitializeGridView_Chnl, which copy
        /// them into columns. The timer's state is taken from the auto-refresh checkbox, which the
        /// designer checks by default, so measurement polling starts at once.
        /// </summary>
        public ViewA2300GWSetup()
        {
            this.InitializeComponent();

            // Top
            {
                usTop.Shape = UserShape.ShapeType.Custom;
                // Title bar painting goes through the shared custom label painter instead of the
                // built-in shape.
                usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle;
            }

            _menuSameValue = new ContextMenu<PopupSameValue>();
            // Each menu is handled on Closing, and each handler acts only when the close reason is
            // an item click, so dismissing the popup changes nothing.
            _menuSameValue.Closing += _menuSameValue_Closing;

            // Gateway Channel
            {
                _menuFuncCode = new ContextMenu<PopupGatewayFuncCode>();
                _menuFuncCode.Closing += _menuFuncCode_Closing;
                _menuEndianType = new ContextMenu<PopupGatewayEndianType>();
                _menuEndianType.Closing += _menuEndianType_Closing;
                _menuDataType = new ContextMenu<PopupGatewayDataType>();
                _menuDataType.Closing += _menuDataType_Closing;
                _menuValidity = new ContextMenu<PopupEnableState>();
                _menuValidity.InnerControl.Title = "Validity";
                _menuValidity.Closing += _menuValidity_Closing;

                // Starts empty, so the first AssignMany with a non-empty list reports a change;
                // with an empty list SequenceEqual matches and AssignMany returns false.
                _lastIPAddress = new List<String>();
            }


            // Gateway Base
            {
                _menuBaudRate = new ContextMenu<PopupGatewayBaudRate>();
                _menuBaudRate.Closing += _menuBaudRate_Closing;
                _menuParity = new ContextMenu<PopupGatewayParity>();
                _menuParity.Closing += _menuParity_Closing;
                _menuDataBits = new ContextMenu<PopupGatewayDataBits>();
                _menuDataBits.Closing += _menuDataBits_Closing;
                _menuStopBits = new ContextMenu<PopupGatewayStopBits>();
                _menuStopBits.Closing += _menuStopBits_Closing;
            }


            _styleEditable = ViewConstant.StyleEditable;
            _styleChanged = ViewConstant.StyleChanged;
            // The copy constructor gives a separate style, so setting NullValue and colours here
            // leaves the shared ViewConstant style untouched.
            _styleDefault = new DataGridViewCellStyle(ViewConstant.StyleDefault);
            _styleDefault.NullValue = String.Empty;
            _styleMeasured = new DataGridViewCellStyle(ViewConstant.StyleDefault);
            _styleMeasured.ForeColor = Color.Blue;
            _styleMeasured.SelectionForeColor = Color.Blue;
            _styleMeasured.Alignment = DataGridViewContentAlignment.MiddleRight;


            {
                _comparer = new ComparerIPAddress();
            }


            // Base
            {
                InitializeGridView_Base();
            }

            // Chnl
            {
                InitializeGridView_Chnl();
            }


            // Action Buttons
            {
                usApply.Offset = new Point(-5, 0);
                // Hooks the lock-icon painter onto the Apply button through AResult.Try rather
                // than a direct subscription.
                AResult.Try(() => usApply.PaintCustom += UserAuthority.PaintCustomButtonLock, false);
            }

            // UserShape.Tag
            {
                // Both section titles get the same ThemeType flags through their Tag.
                const ThemeType VALUE = ThemeType.ForeColor | ThemeType.BackColorLightLight;
                usTitleGW.Tag = VALUE;
                usTitleGWData.Tag = VALUE;
            }

            // Follows the checkbox; cbAutoRefresh_CheckedChanged keeps the two in step afterwards.
            timUpdate.Enabled = cbAutoRefresh.Checked;
        }

        /// <summary>
        /// Sets up the base grid. The header font takes dvSetup's font family at 8 points.
        /// AutoGenerateColumns is off, so only designer columns appear, bound by the names set in
        /// OnLoad. Baud rate, parity and stop bits are read-only, so they change only through the
        /// popup handlers, which set cell values from code. Delay and response timeout stay
        /// typeable and go through the ConfigGW TryParse.
        /// </summary>
        private void InitializeGridView_Base()
        {
            Font fontHeader = new Font(dvSetup.Font.FontFamily, 8.0F);

            dvBase.Initalize(DataGridViewContentAlignment.MiddleRight, DataGridViewTriState.True);
            dvBase.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvBase.EnableHeadersVisualStyles = false;
            dvBase.AutoGenerateColumns = false;
            dvBase.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvBase.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            // Header Font 조정.
            colBaudRate.HeaderCell.Style.Font = fontHeader;
            colParity.HeaderCell.Style.Font = fontHeader;
            colStopBits.HeaderCell.Style.Font = fontHeader;
            colDelay.HeaderCell.Style.Font = fontHeader;
            colProtocol.HeaderCell.Style.Font = fontHeader;

            // Cell Editable
            colBaudRate.DefaultCellStyle.ApplyStyle(_styleEditable);
            colParity.DefaultCellStyle.ApplyStyle(_styleEditable);
            colStopBits.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDelay.DefaultCellStyle.ApplyStyle(_styleEditable);
            colProtocol.DefaultCellStyle.ApplyStyle(_styleEditable);

            // ReadOnly 조정
            colBaudRate.ReadOnly = true;
            colParity.ReadOnly = true;
            colStopBits.ReadOnly = true;

            // Cell Alignment 조정
            colIPAddr2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colSubunitID2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colBaudRate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colParity.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colStopBits.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// dvHeaderA is a separate grid whose column headers form a grouped band above dvSetup. Its
        /// widths match the grouped dvSetup columns: 195 = 105 + 45 + 45 (IP, ID, Chnl), 60
        /// (validity), 170 = 45 + 45 + 80 (device, func code, address), 160 = 50 + 60 + 50 (endian,
        /// type, bit length), and 150 = 80 + 70 (measured columns). Changing a dvSetup column width
        /// means changing the matching band.
        /// </summary>
        private void InitializeGridView_Chnl()
        {
            dvHeaderA.Initalize(DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
            dvHeaderA.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvHeaderA.EnableHeadersVisualStyles = false;
            dvHeaderA.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvHeaderA.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            Font fontHeader = new Font(dvSetup.Font.FontFamily, 8.0F);

            dvHeaderA.Font = fontHeader;

            dvSetup.Initalize(DataGridViewContentAlignment.MiddleRight, DataGridViewTriState.True);
            dvSetup.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvSetup.EnableHeadersVisualStyles = false;
            dvSetup.AutoGenerateColumns = false;
            dvSetup.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvSetup.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            // Header Font 조정.
            colChannel.HeaderCell.Style.Font = fontHeader;
            colDevID.HeaderCell.Style.Font = fontHeader;
            colFuncCode.HeaderCell.Style.Font = fontHeader;
            colReqAddr.HeaderCell.Style.Font = fontHeader;
            colValidity.HeaderCell.Style.Font = fontHeader;
            colEndian.HeaderCell.Style.Font = fontHeader;
            colDataType.HeaderCell.Style.Font = fontHeader;
            colBitLength.HeaderCell.Style.Font = fontHeader;

            // Cell Editable
            colDevID.DefaultCellStyle.ApplyStyle(_styleEditable);
            colFuncCode.DefaultCellStyle.ApplyStyle(_styleEditable);
            colReqAddr.DefaultCellStyle.ApplyStyle(_styleEditable);
            colValidity.DefaultCellStyle.ApplyStyle(_styleEditable);
            colEndian.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDataType.DefaultCellStyle.ApplyStyle(_styleEditable);
            colBitLength.DefaultCellStyle.ApplyStyle(_styleEditable);
            // Both measurement columns share the blue style and are filled from Result and
            // ResultWithHex.
            colMeasured.DefaultCellStyle.ApplyStyle(_styleMeasured);
            colMeasuredHex.DefaultCellStyle.ApplyStyle(_styleMeasured);

            // ReadOnly 조정
            colFuncCode.ReadOnly = true;
            colValidity.ReadOnly = true;
            colEndian.ReadOnly = true;
            colDataType.ReadOnly = true;
            colMeasured.ReadOnly = true;
            colMeasuredHex.ReadOnly = true;

            // Cell Alignment 조정
            colIPAddr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colSubunitID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colChannel.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colDevID.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colFuncCode.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colValidity.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colEndian.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colDataType.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colBitLength.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colMeasuredHex.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// Binds each column to a property by name, taken from a lambda, so the names follow
        /// property renames. The same names are what TryParse, TryFormat and the painting and
        /// value-changed handlers compare against, so a column that is bound to a different
        /// property loses its custom parsing and display.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // ConfigGWChannelInterim
            colIPAddr.DataPropertyName = ControlEx.GetPropertyName<ConfigGWChannelInterim>(f => f.IPAddress);
            colSubunitID.DataPropertyName = ControlEx.GetPropertyName<ConfigGWChannelInterim>(f => f.SubunitID);
            colChannel.DataPropertyName = ControlEx.GetPropertyName<ConfigGWChannelInterim>(f => f.ChannelID);
            colDevID.DataPropertyName = ControlEx.GetPropertyName<ConfigGWChannelInterim>(f => f.DeviceID);
            colFuncCode.DataPropertyName = ControlEx.GetPropertyName<ConfigGWChannelInterim>(f => f.FuncCode);
            colReqAddr.DataPropertyName = ControlEx.GetPropertyName<ConfigGWChannelInterim>(f => f.RequestAddress);
            colValidity.DataPropertyName = ControlEx.GetPropertyName<ConfigGWChannelInterim>(f => f.Validity);
            colEndian.DataPropertyName = ControlEx.GetPropertyName<ConfigGWChannelInterim>(f => f.EndianType);
            colDataType.DataPropertyName = ControlEx.GetPropertyName<ConfigGWChannelInterim>(f => f.DataType);
            colBitLength.DataPropertyName = ControlEx.GetPropertyName<ConfigGWChannelInterim>(f => f.BitLength);
            colMeasured.DataPropertyName = ControlEx.GetPropertyName<ConfigGWChannelInterim>(f => f.Result);
            colMeasuredHex.DataPropertyName = ControlEx.GetPropertyName<ConfigGWChannelInterim>(f => f.ResultWithHex);

            // ConfigGW
            colIPAddr2.DataPropertyName = ControlEx.GetPropertyName<ConfigGW>(f => f.IPAddress);
            colSubunitID2.DataPropertyName = ControlEx.GetPropertyName<ConfigGW>(f => f.SubunitID);
            colBaudRate.DataPropertyName = ControlEx.GetPropertyName<ConfigGW>(f => f.BaudRate);
            colParity.DataPropertyName = ControlEx.GetPropertyName<ConfigGW>(f => f.Parity);
            colStopBits.DataPropertyName = ControlEx.GetPropertyName<ConfigGW>(f => f.StopBits);
            colDelay.DataPropertyName = ControlEx.GetPropertyName<ConfigGW>(f => f.Delay);
            // The column named colProtocol is bound to RespTimeout; its header reads "Response
            // Timeout [ms]".
            colProtocol.DataPropertyName = ControlEx.GetPropertyName<ConfigGW>(f => f.RespTimeout);

            base.OnLoad(e);
        }

        #endregion < Constructors >


        #region < Methods: Common >

        /// <summary>
        /// Replaces the target address list only when it differs in content or order, since
        /// SequenceEqual compares element by element: [A, B] after [B, A] counts as a change. The
        /// caller decides what to do with the result; nothing is refreshed here. The list is
        /// copied, so later changes by the caller do not reach this control.
        /// </summary>
        public Boolean AssignMany(String singleAddress, List<String> addressList)
        {
            if (addressList.SequenceEqual(_lastIPAddress)) return false;
            _lastIPAddress = new List<String>(addressList);
            return true;
        }

        /// <summary>
        /// Writes grid edits to devices. A null argument applies to every address in
        /// _lastIPAddress; the retry path passes only the failed addresses. On completion the
        /// bottom bar shows elapsed time and controls are re-enabled. If anything was written and
        /// some devices failed, FormRetry offers to run the apply again for just those. Otherwise
        /// the control waits one second and re-reads every device so the grids show what the
        /// devices now hold.
        /// </summary>
        public void ApplyMany(List<String> ipAddrApply = null)
        {
            Action actInit = () =>
            {
                usApply.Enabled = false;
                userLoading.Enabled = true;
            };
            WatchableEx.OnCompleteDelegate onComplete = (ts, result, isChanged) =>
            {
                // Produces text such as "Apply | #3 | 10:15:02 | 812 ms", with _count incremented
                // first.
                usBottom.Text = String.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                usApply.Enabled = true;
                userLoading.Enabled = false;

                // With no changes written, neither the retry dialog nor the follow-up refresh
                // runs, so the edited cell styles stay as they are.
                if (!isChanged) return;

                if (result.Fail.Count > 0)
                {
                    FormRetry form = new FormRetry
                    {
                        BatchResult = result,
                        StartPosition = FormStartPosition.CenterParent
                    };
                    // Yes runs ApplyMany again only for result.Fail; that call can itself end in
                    // another retry prompt.
                    if (form.ShowDialog() == DialogResult.Yes)
                        ApplyMany(result.Fail);
                }
                else
                {
                    System.Threading.Thread.Sleep(1000);
                    // Refreshes all current addresses, not only the applied ones, and rebinds both
                    // grids through RefreshOnComplete.
                    WatchableEx.RefreshManually(_lastIPAddress, GetLambda, RefreshOnComplete);
                }
            };

            lock (_syncObject)
            {
                // 반드시 동기 실행이여야 함.
                new System.Threading.Tasks.Task(actInit).RunSynchronously();

                // Null means apply to every address the control was last given.
                List<String> ipAddrList = ipAddrApply ?? _lastIPAddress;
                // GetChangesLambda builds the change list for each device and SetLambda writes it.
                WatchableEx.ApplyChangesManually(ipAddrList, GetChangesLambda, SetLambda, false, onComplete);
            }
        }

        /// <summary>
        /// Re-reads the full configuration of every address in _lastIPAddress and rebinds both
        /// grids. The Refresh button stays disabled and the spinner visible until the completion
        /// callback runs.
        /// </summary>
        public void RefreshMany()
        {
            Action actInit = () =>
            {
                usReset.Enabled = false;
                userLoading.Visible = true;
            };

            lock (_syncObject)
            {
                // 반드시 동기 실행이여야 함.
                new System.Threading.Tasks.Task(actInit).RunSynchronously();
                WatchableEx.RefreshManually(_lastIPAddress, GetLambda, (data, ts) =>
                {
                    // RefreshOnComplete rebuilds the binding lists, so any unapplied edits and
                    // their changed styles are discarded.
                    RefreshOnComplete(data, ts);

                    usReset.Enabled = true;
                    userLoading.Visible = false;
                });
            }
        }

        /// <summary>
        /// Takes each device's InnerConfigGW, splits it into base and channel lists that carry the
        /// device's IP, fills both grids, and resizes the splitter. It runs after a manual refresh
        /// and after a successful apply.
        /// </summary>
        private void RefreshOnComplete(List<Wrapper<InnerConfigGW>> data, TimeSpan ts)
        {
            usBottom.Text = String.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

            // The IP travels in the wrapper because FillGridView_Base and FillGridView_Chnl stamp
            // it onto each row object.
            var p1 = data.Select(f => new Wrapper<List<ConfigGW>>(f.IPAddress, f.Data.Base)).ToList();
            var p2 = data.Select(f => new Wrapper<List<ConfigGWChannelInterim>>(f.IPAddress, f.Data.Channels)).ToList();
            this.FillGridView_Base(p1);
            this.FillGridView_Chnl(p2);

            // Runs after the base grid is rebound, so the row heights it sums belong to the new
            // rows.
            AdjustInnerHeight();
        }

        /// <summary>
        /// Timer path. It reads only the measured data from each device and updates the channel
        /// objects already bound in place, without rebinding. Edits, cell styles and scroll
        /// position therefore survive a poll. The two measured columns are then invalidated so the
        /// new values are painted.
        /// </summary>
        private void RefreshManyMeasurement()
        {
            Action<List<Wrapper<List<MeasuredGWChannel>>>, TimeSpan> onSuccess = (list, ts) =>
            {
                try
                {
                    // Returns before any grid has been filled, or when no device returned data.
                    if (_configsChnl == null) return;
                    if (list == null) return;
                    if (list.Count <= 0) return;

                    // Each channel reads the wrapper of its own IP address, and channels are matched on
                    // SubunitID and ChannelID. A channel with no match is passed null.
                    foreach (ConfigGWChannelInterim chnl in _configsChnl)
                    {
                        Wrapper<List<MeasuredGWChannel>> wrapper = list.FirstOrDefault(w => w.IPAddress == chnl.IPAddress);
                        // Rows whose device returned no wrapper, or whose channel is missing from
                        // it, are given null.
                        chnl.UpdateMeasurement(wrapper?.Data?.FirstOrDefault(f => f.SubunitID == chnl.SubunitID && f.ChannelID == chnl.ChannelID));
                    }

                    // Forces a repaint of the measured columns so values changed inside the bound
                    // objects show up.
                    dvSetup.InvalidateColumn(colMeasured.Index);
                    dvSetup.InvalidateColumn(colMeasuredHex.Index);
                }
                catch
                {
                }
            };

            lock (_syncObject)
            {
                WatchableEx.RefreshManually(_lastIPAddress, GetLambdaMeasurement, onSuccess);
            }
        }

        #endregion < Methods: Common >


        #region < Methods: Lamda >

        /// <summary>
        /// Reads one device's complete gateway state. The client is cast to A2300Device, so any
        /// other client type throws here. Base settings are read as returned. Channels are wrapped
        /// in ConfigGWChannelInterim, and each channel is given the measured entry with the same
        /// SubunitID and ChannelID, or null. Refresh uses it, and GetChangesLambda reuses it to get
        /// the device side of a diff.
        /// </summary>
        private InnerConfigGW GetLambda(ModbusTcpClient d)
        {
            A2300Device device = (A2300Device)d;

            InnerConfigGW result = new InnerConfigGW();
            result.Base = device.GetConfigGWList();
            result.Channels = device.GetConfigGWChannelList().Select(f => new ConfigGWChannelInterim(f)).ToList();

            // Measured data is read once per device and matched per channel, not read per channel.
            List<MeasuredGWChannel> measuredData = device.GetMeasuredDataGWChannels();

            foreach (ConfigGWChannelInterim chnl in result.Channels)
                chnl.UpdateMeasurement(measuredData.FirstOrDefault(f => f.SubunitID == chnl.SubunitID && f.ChannelID == chnl.ChannelID));

            return result;
        }

        /// <summary>
        /// Lighter read used by the timer: only measured values, with no configuration.
        /// </summary>
        private List<MeasuredGWChannel> GetLambdaMeasurement(ModbusTcpClient d)
        {
            A2300Device device = (A2300Device)d;
            List<MeasuredGWChannel> result = device.GetMeasuredDataGWChannels();
            return result;
        }

        /// <summary>
        /// Builds the change list for one device by reading its current settings fresh and
        /// comparing them with the grid rows that carry the same IP. The device objects get the IP
        /// stamped on so they match the grid's rows. Base and channel changes are computed
        /// separately and concatenated, base first.
        /// </summary>
        private List<XChanges> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> providers)
        {
            String ipAddr = d.IpEndpoint.ToAddressString();

            InnerConfigGW config = GetLambda(d);
            List<ConfigGW> cfgBase = config.Base.ToList();
            foreach (ConfigGW a in cfgBase) a.IPAddress = ipAddr;
            List<ConfigGWChannelInterim> cfgChnls = config.Channels.ToList();
            foreach (ConfigGWChannelInterim a in cfgChnls) a.IPAddress = ipAddr;

            // Only rows of this device take part, so edits to other devices' rows do not leak into
            // its diff.
            List<ConfigGW> src1 = _configsBase.Where(f => f.IPAddress == ipAddr).ToList();
            List<ConfigGWChannelInterim> src2 = _configsChnl.Where(f => f.IPAddress == ipAddr).ToList();

            List<XChanges> result1 = ChangesLambda_Base(cfgBase, src1);
            List<XChanges> result2 = ChangesLambda_Chnl(cfgChnls, src2);

            return result1.Concat(result2).ToList();
        }

        /// <summary>
        /// Pairs device base settings (src) with grid rows (dst) by SubunitID over the sorted union
        /// of IDs from both sides. An ID the device does not report is skipped, so grid-only rows
        /// produce no change; a device-only ID is compared against a null dst. baseIndex grows by
        /// GAP only after a compared pair. For IDs {1, 3, 4} with 3 missing on the device, 1 gets 0
        /// and 4 gets 1000.
        /// </summary>
        private List<XChanges> ChangesLambda_Base(List<ConfigGW> listSrc, List<ConfigGW> listDst)
        {
            const Int32 GAP = 1000;

            List<UInt16> firstList = listSrc.Select(f => f.SubunitID)
                .Concat(listDst.Select(f => f.SubunitID))
                .Distinct()
                .OrderBy(f => f).ToList();
            // Change entries are passed through TryFormat, so values appear as the grid shows
            // them, for example a stored timeout of 15 as "150". Properties TryFormat does not
            // handle keep their raw value.
            WatchableEx.OnParseDelegate<ConfigGW> formatter = (config, propName, srcAlter) =>
            {
                Object destAlter;
                return TryFormat(config, propName, srcAlter, out destAlter) ?
                    destAlter : srcAlter;
            };

            List<XChanges> result = new List<XChanges>();
            Int32 baseIndex = 0;

            foreach (UInt16 idx in firstList)
            {
                ConfigGW src = listSrc.FirstOrDefault(f => f.SubunitID == idx);
                if (src == null) continue;
                ConfigGW dst = listDst.FirstOrDefault(f => f.SubunitID == idx);

                List<XChanges> change = WatchableEx.GetChangesBetween(src, dst, src.SubunitID, String.Empty, baseIndex, formatter,
                        IgnoreComparisonType.BrowsableAttribute)
                    .ToList();
                if (change.Count > 0) result.AddRange(change);

                baseIndex += GAP;
            }

            return result;
        }

        /// <summary>
        /// Does the same as ChangesLambda_Base for channels, keyed on (SubunitID, ChannelID) and
        /// ordered by subunit, then channel. Each pair is labelled "Chnl n". The formatter reads
        /// cbBase1 at the moment it runs, so request addresses in the change list use whichever
        /// base the checkbox shows.
        /// </summary>
        private List<XChanges> ChangesLambda_Chnl(List<ConfigGWChannelInterim> listSrc, List<ConfigGWChannelInterim> listDst)
        {
            const Int32 GAP = 1000;

            // Tuple compares by value, so Distinct removes pairs that appear on both sides.
            List<Tuple<UInt16, UInt16>> firstList = listSrc.Select(f => new Tuple<UInt16, UInt16>(f.SubunitID, f.ChannelID))
                .Concat(listDst.Select(f => new Tuple<UInt16, UInt16>(f.SubunitID, f.ChannelID)))
                .Distinct()
                .OrderBy(f => f.Item1).ThenBy(f => f.Item2).ToList();
            WatchableEx.OnParseDelegate<ConfigGWChannelInterim> formatter = (config, propName, srcAlter) =>
            {
                Object destAlter;
                return TryFormat(config, propName, cbBase1.Checked, srcAlter, out destAlter) ?
                    destAlter : srcAlter;
            };

            List<XChanges> result = new List<XChanges>();
            Int32 baseIndex = 0;

            foreach (Tuple<UInt16, UInt16> idx in firstList)
            {
                ConfigGWChannelInterim src = listSrc.FirstOrDefault(f => f.SubunitID == idx.Item1 && f.ChannelID == idx.Item2);
                if (src == null) continue;
                ConfigGWChannelInterim dst = listDst.FirstOrDefault(f => f.SubunitID == idx.Item1 && f.ChannelID == idx.Item2);

                String baseText = String.Format("Chnl {0}", src.ChannelID);

                List<XChanges> change = WatchableEx.GetChangesBetween(src, dst, src.SubunitID, baseText, baseIndex, formatter,
                        IgnoreComparisonType.BrowsableAttribute | IgnoreComparisonType.NoSetterProperty)
                    .ToList();
                if (change.Count > 0) result.AddRange(change);

                baseIndex += GAP;
            }

            return result;
        }

        /// <summary>
        /// Writes every row of one device from the grid, changed or not. Channel rows are grouped
        /// by SubunitID and converted with ToConfig, so each subunit's channels go out in one
        /// SetConfigGWChannel call. Both unlock calls are made before any Set call. Base settings
        /// are written before channels.
        /// </summary>
        private void SetLambda(ModbusTcpClient d)
        {
            String ipAddr = d.IpEndpoint.ToAddressString();
            var p2 = _configsChnl.Where(f => f.IPAddress == ipAddr)
                .GroupBy(f => f.SubunitID, (f, g) => new
                {
                    SubunitID = f,
                    Configs = g.Select(h => h.ToConfig()).ToList()
                }).ToList();
            List<ConfigGW> p1 = _configsBase.Where(f => f.IPAddress == ipAddr).ToList();

            A2300Device device = (A2300Device)d;
            device.UnlockControl();
            device.UnlockSetup();

            // base
            foreach (ConfigGW cfg in p1)
                device.SetConfigGW(cfg.SubunitID, cfg);

            // chnl
            foreach (var cfg in p2)
                device.SetConfigGWChannel(cfg.SubunitID, cfg.Configs);
        }

        #endregion < Methods: Lamda >


        #region < Methods: Fill >

        /// <summary>
        /// Stamps each ConfigGW with its device's IP, flattens all devices, drops null entries, and
        /// sorts by IP (through _comparer) and then SubunitID. The binding list is swapped under
        /// the lock. The previous first visible row is then restored.
        /// </summary>
        private void FillGridView_Base(List<Wrapper<List<ConfigGW>>> data)
        {
            foreach (Wrapper<List<ConfigGW>> dat in data)
            {
                foreach (ConfigGW configGW in dat.Data)
                    configGW.IPAddress = dat.IPAddress;
            }

            var p1 = data.SelectMany(f => f.Data).Where(f => f != null).OrderBy(f => f.IPAddress, _comparer)
                .ThenBy(f => f.SubunitID).ToList();


            Int32 displayedIndex = dvBase.FirstDisplayedScrollingRowIndex;

            lock (_syncObject)
            {
                this._configsBase = new BindingList<ConfigGW>(p1);
                dvBase.DataSource = this._configsBase;
                dvBase.ClearSelection();
            }

            // The old index is -1 when the grid had no rows and can be past the end when the new
            // list is shorter; either makes the setter throw, and the exception is dropped so the
            // grid stays at the top.
            try { dvBase.FirstDisplayedScrollingRowIndex = displayedIndex; }
            catch { }
        }

        /// <summary>
        /// Same fill as the base grid, with channels sorted by IP, subunit and channel. Assigning
        /// DataSource raises dvSetup_DataSourceChanged, which sets each row's bit-length lock and
        /// styles from its function code.
        /// </summary>
        private void FillGridView_Chnl(List<Wrapper<List<ConfigGWChannelInterim>>> data)
        {
            foreach (Wrapper<List<ConfigGWChannelInterim>> dat in data)
            {
                foreach (ConfigGWChannelInterim configGW in dat.Data)
                    configGW.IPAddress = dat.IPAddress;
            }

            var p1 = data.SelectMany(f => f.Data).Where(f => f != null).OrderBy(f => f.IPAddress, _comparer)
                .ThenBy(f => f.SubunitID)
                .ThenBy(f => f.ChannelID).ToList();


            _configsChnl = new BindingList<ConfigGWChannelInterim>(p1);
            Int32 displayedIndex = dvSetup.FirstDisplayedScrollingRowIndex;
            dvSetup.DataSource = _configsChnl;
            dvSetup.ClearSelection();
            try { dvSetup.FirstDisplayedScrollingRowIndex = displayedIndex; }
            catch { }
        }

        /// <summary>
        /// Sizes the base section to fit its rows, since the splitter is fixed and only code moves
        /// it: title height + header height + 3 + the sum of row heights, with at least one row
        /// template height. With a 15 px title, 23 px header and two 25 px rows the distance is 15
        /// + 23 + 3 + 50 = 91; with no rows it is 15 + 23 + 3 + 25 = 66.
        /// </summary>
        private void AdjustInnerHeight()
        {
            Int32 header = usTitleGW.Height + dvBase.ColumnHeadersHeight + 3;
            Int32 rows = dvBase.Rows.OfType<DataGridViewRow>().Sum(f => f.Height);
            if (rows < dvBase.RowTemplate.Height) rows = dvBase.RowTemplate.Height;
            scMain.SplitterDistance = header + rows;
        }

        #endregion < Methods: Fill >


        #region < Methods: Event Handler - Main >

        private void usReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void usApply_Click(object sender, EventArgs e)
        {
            // Both the warning dialog and the password check must pass before anything is written;
            // the apply then targets all current addresses.
            if (MessageBox2.ShowWarning() != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK)
                return;
            ApplyMany(null);
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            // Under the lock, so removal cannot interleave with the start of a refresh or apply on
            // the same lock.
            lock (_syncObject)
            {
                if (!(this.Parent is Panel ctrl)) return;
                ctrl.Controls.Remove(this);
                this.Dispose();
            }
        }

        /// <summary>
        /// The checkbox changes only how request addresses are shown, typed and marked in hex, not
        /// the stored values, so repainting the column is enough.
        /// </summary>
        private void cbBase1_CheckedChanged(object sender, EventArgs e)
        {
            // Invalidate Column: 주소(Request Addres) 칼럼
            DataGridViewColumn col = dvSetup.Columns.GetColumn<ConfigGWChannelInterim>(f => f.RequestAddress);
            if (col != null) dvSetup.InvalidateColumn(col.Index);
        }

        // Menu Closing
        private void _menuSameValue_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Applies the popup's value to each selected cell that is not read-only, parsing it by
            // the row's type. ConfigGW rows use the base TryParse; channel rows use the channel
            // TryParse with the current base-one setting. When parsing does not apply, the raw
            // popup value is set as is. Setting Value raises CellValueChanged, which marks the
            // cell as changed.
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            if (!(_menuSameValue.InnerControl.Source is List<DataGridViewCell> cells)) return;

            // Read once, so every cell in the batch uses the same base.
            Boolean isBaseOne = cbBase1.Checked;

            foreach (DataGridViewCell cell in cells)
            {
                // Skips cells locked per cell as well, such as BitLength on register function
                // codes.
                if (cell.ReadOnly) continue;

                if (cell.OwningRow.DataBoundItem is ConfigGW configBase)
                {
                    TryParse(configBase, cell.OwningColumn.DataPropertyName, _menuSameValue.InnerControl.Value,
                        out Object objBase);
                    cell.Value = objBase;
                    continue;
                }

                ConfigGWChannelInterim config = cell.OwningRow.DataBoundItem as ConfigGWChannelInterim;
                if (config == null)
                {
                    continue;
                }

                TryParse(config, cell.OwningColumn.DataPropertyName, isBaseOne, _menuSameValue.InnerControl.Value,
                    out Object obj);
                cell.Value = obj;
            }
        }

        // Menu Closing
        private void _menuFuncCode_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Writes the chosen function code into every selected cell with no read-only check,
            // since the column is read-only and only code changes it. Each write raises
            // dvSetup_CellValueChanged, which resets endian, data type and bit length for the new
            // code.
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            if (!(_menuFuncCode.InnerControl.Source is List<DataGridViewCell> cells)) return;

            foreach (DataGridViewCell cell in cells)
                cell.Value = _menuFuncCode.InnerControl.Value;
        }

        // Menu Closing
        private void _menuEndianType_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Writes the chosen endian type into every selected cell.
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            if (!(_menuEndianType.InnerControl.Source is List<DataGridViewCell> cells)) return;

            foreach (DataGridViewCell cell in cells)
                cell.Value = _menuEndianType.InnerControl.Value;
        }

        // Menu Closing
        private void _menuDataType_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Writes the chosen data type into every selected cell.
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            if (!(_menuDataType.InnerControl.Source is List<DataGridViewCell> cells)) return;

            foreach (DataGridViewCell cell in cells)
                cell.Value = _menuDataType.InnerControl.Value;
        }

        // Menu Closing
        private void _menuValidity_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Writes the chosen validity into every selected cell.
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            if (!(_menuValidity.InnerControl.Source is List<DataGridViewCell> cells)) return;

            foreach (DataGridViewCell cell in cells)
                cell.Value = _menuValidity.InnerControl.Value;
        }

        // Menu Closing
        private void _menuBaudRate_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Writes the chosen baud rate into every selected base-grid cell.
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            if (!(_menuBaudRate.InnerControl.Source is List<DataGridViewCell> cells)) return;

            foreach (DataGridViewCell cell in cells)
                cell.Value = _menuBaudRate.InnerControl.Value;
        }

        // Menu Closing
        private void _menuParity_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Writes the chosen parity into every selected base-grid cell.
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            if (!(_menuParity.InnerControl.Source is List<DataGridViewCell> cells)) return;

            foreach (DataGridViewCell cell in cells)
                cell.Value = _menuParity.InnerControl.Value;
        }

        // Menu Closing
        private void _menuDataBits_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Writes the chosen data-bits value into every selected cell.
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            if (!(_menuDataBits.InnerControl.Source is List<DataGridViewCell> cells)) return;

            foreach (DataGridViewCell cell in cells)
                cell.Value = _menuDataBits.InnerControl.Value;
        }

        // Menu Closing
        private void _menuStopBits_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Writes the chosen stop bits into every selected base-grid cell.
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            if (!(_menuStopBits.InnerControl.Source is List<DataGridViewCell> cells)) return;

            foreach (DataGridViewCell cell in cells)
                cell.Value = _menuStopBits.InnerControl.Value;
        }

        // Cell Others
        private void dvSetup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Turns stored channel values into display text through the channel TryFormat;
            // FormattingApplied tells the grid to use e.Value as is. Columns TryFormat leaves
            // alone get the grid's own formatting.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            if (!(sender is DataGridView dv)) return;
            ConfigGWChannelInterim config = dv.Rows[e.RowIndex].DataBoundItem as ConfigGWChannelInterim;
            if (config == null) return;

            Boolean isBaseOne = cbBase1.Checked;

            Boolean result = TryFormat(config, dv.Columns[e.ColumnIndex].DataPropertyName, isBaseOne, e.Value,
                out Object obj);
            e.Value = obj;
            e.FormattingApplied = result;
        }

        private void dvSetup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            // A right click opens a popup for the clicked cell.
            if (e.Button != MouseButtons.Right) return;
            if (!(sender is DataGridView dv)) return;

            CommonChnl_CellMouseClick(dv, e, false);
        }

        private void dvSetup_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            // A left double click opens only the enum popups; on typed columns
            // CommonChnl_CellMouseClick returns, leaving the grid's normal edit start.
            if (e.Button != MouseButtons.Left) return;
            if (!(sender is DataGridView dv)) return;

            CommonChnl_CellMouseClick(dv, e, true);
        }

        private void dvSetup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (!(sender is DataGridView dv)) return;

            // Header cells draw the background, then the shared header art, then the remaining
            // parts, so the text lands on top of the art.
            if (e.RowIndex < 0)
            {
                // Header 제작 Action
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);
                e.Handled = true;
            }
            else
            {
                e.Paint(e.ClipBounds, e.PaintParts);
                e.Handled = true;

                // Custom Drawing
                DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
                // Read-only cells holding an enum are the popup-edited ones, so they get a combo
                // marker as a hint.
                if (cell.Value != null && cell.ReadOnly && cell.Value.GetType().IsEnum)
                    ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);

                String colName = dv.Columns[e.ColumnIndex].DataPropertyName;

                // Cell Addorn
                if (colName == ControlEx.GetPropertyName<ConfigGWChannelInterim>(f => f.RequestAddress))
                {
                    ConfigGWChannelInterim config = dv.Rows[e.RowIndex].DataBoundItem as ConfigGWChannelInterim;
                    if (config == null) return;
                    UInt32 requestAddress = config.RequestAddress;
                    if (cbBase1.Checked) requestAddress++;

                    // Draw string on the side of the existing cell content
                    String text = String.Format("0x{0:X4}", requestAddress);

                    using (SolidBrush remarkColor = new SolidBrush(ViewConstant.CellRemarkColor))
                    using (StringFormat format = new StringFormat
                    {
                        Alignment = StringAlignment.Near,
                        LineAlignment = StringAlignment.Near,
                    })
                    using (Font remarkFont = new Font(dv.Font.FontFamily, 8.0F))
                        e.Graphics.DrawString(text, remarkFont, remarkColor, e.CellBounds, format);
                }
            }
        }

        /// <summary>
        /// Turns typed text into stored channel values through the channel TryParse, which clamps
        /// instead of rejecting. When TryParse returns false, ParsingApplied is false and the grid
        /// parses the text itself.
        /// </summary>
        private void dvSetup_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            if (!(sender is DataGridView dv)) return;
            ConfigGWChannelInterim config = dv.Rows[e.RowIndex].DataBoundItem as ConfigGWChannelInterim;
            if (config == null) return;

            Boolean isBaseOne = cbBase1.Checked;

            Boolean result = TryParse(config, dv.Columns[e.ColumnIndex].DataPropertyName, isBaseOne, e.Value,
                out Object obj);
            e.Value = obj;
            e.ParsingApplied = result;
        }

        /// <summary>
        /// Marks the edited cell as changed. A function-code change also adjusts its row. Codes 01
        /// and 02 force BitLength to 1 and unlock it. Codes 03, 04, 06 and 16 reset endian to
        /// ByteBigWordBig and type to INT16 and lock BitLength. These dependent values are set on
        /// the bound object, not through cells, so their styles are set here explicitly. Any other
        /// code only marks the cell.
        /// </summary>
        private void dvSetup_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (!(sender is DataGridView dv)) return;
            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
            cell.Style.ApplyStyle(_styleChanged);

            if (cell.OwningColumn.DataPropertyName != ControlEx.GetPropertyName<ConfigGWChannelInterim>(f => f.FuncCode)) return;
            ConfigGWChannelInterim config = dv.Rows[e.RowIndex].DataBoundItem as ConfigGWChannelInterim;
            if (config == null) return;

            DataGridViewRow ro = cell.OwningRow;
            switch (config.FuncCode)
            {
                case GatewayFuncCode.Func01:
                case GatewayFuncCode.Func02:
                    config.BitLength = 1;
                    ro.Cells[colBitLength.Name].ReadOnly = false;
                    ro.Cells[colEndian.Name].Style.ApplyStyle(_styleDefault);
                    ro.Cells[colDataType.Name].Style.ApplyStyle(_styleDefault);
                    ro.Cells[colBitLength.Name].Style.ApplyStyle(_styleChanged);
                    break;
                case GatewayFuncCode.Func03:
                case GatewayFuncCode.Func04:
                case GatewayFuncCode.Func06:
                case GatewayFuncCode.Func16:
                    config.EndianType = GatewayEndianType.ByteBigWordBig;
                    config.DataType = GatewayDataType.INT16;
                    ro.Cells[colBitLength.Name].ReadOnly = true;
                    ro.Cells[colEndian.Name].Style.ApplyStyle(_styleChanged);
                    ro.Cells[colDataType.Name].Style.ApplyStyle(_styleChanged);
                    ro.Cells[colBitLength.Name].Style.ApplyStyle(_styleDefault);
                    break;
            }
        }

        /// <summary>
        /// After a new binding list is attached, sets each row's BitLength lock and styles from its
        /// function code, matching dvSetup_CellValueChanged. Fresh rows get the editable style, not
        /// the changed one. Any code other than 01 or 02 is treated as a register code here.
        /// </summary>
        private void dvSetup_DataSourceChanged(object sender, EventArgs e)
        {
            if (!(sender is DataGridView dv)) return;

            foreach (DataGridViewRow row in dv.Rows)
            {
                ConfigGWChannelInterim config = row.DataBoundItem as ConfigGWChannelInterim;
                if (config == null) continue;

                switch (config.FuncCode)
                {
                    case GatewayFuncCode.Func01:
                    case GatewayFuncCode.Func02:
                        row.Cells[colBitLength.Name].ReadOnly = false;
                        row.Cells[colEndian.Name].Style.ApplyStyle(_styleDefault);
                        row.Cells[colDataType.Name].Style.ApplyStyle(_styleDefault);
                        row.Cells[colBitLength.Name].Style.ApplyStyle(_styleEditable);
                        break;
                    default:
                        row.Cells[colBitLength.Name].ReadOnly = true;
                        row.Cells[colEndian.Name].Style.ApplyStyle(_styleEditable);
                        row.Cells[colDataType.Name].Style.ApplyStyle(_styleEditable);
                        row.Cells[colBitLength.Name].Style.ApplyStyle(_styleDefault);
                        break;
                }
            }
        }

        /// <summary>
        /// Gives the in-cell editor an empty context menu, so right-clicking while typing shows no
        /// standard text-box menu.
        /// </summary>
        private void dvSetup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.ContextMenuStrip = cmsEmpty;
        }

        /// <summary>
        /// Turns stored base values into display text through the ConfigGW TryFormat, for example
        /// baud-rate enums and the timeout in milliseconds.
        /// </summary>
        private void dvBase_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            if (!(sender is DataGridView dv)) return;
            ConfigGW config = dv.Rows[e.RowIndex].DataBoundItem as ConfigGW;
            if (config == null) return;

            Boolean result = TryFormat(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value,
                out Object obj);
            e.Value = obj;
            e.FormattingApplied = result;
        }

        private void dvBase_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            // A right click opens a popup for the clicked base cell.
            if (e.Button != MouseButtons.Right) return;
            if (!(sender is DataGridView dv)) return;

            CommonBase_CellMouseClick(dv, e, false);
        }

        private void dvBase_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            // A left double click opens only the enum popups; typed columns keep the grid's normal
            // edit behaviour.
            if (e.Button != MouseButtons.Left) return;
            if (!(sender is DataGridView dv)) return;

            CommonBase_CellMouseClick(dv, e, true);
        }

        /// <summary>
        /// Paints like dvSetup_CellPainting: custom headers and a combo marker on read-only enum
        /// cells, with no address remark.
        /// </summary>
        private void dvBase_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (!(sender is DataGridView dv)) return;

            if (e.RowIndex < 0)
            {
                // Header 제작 Action
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.Background);
                e.Handled = true;
            }
            else
            {
                e.Paint(e.ClipBounds, e.PaintParts);
                e.Handled = true;

                // Custom Drawing
                DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
                if (cell.Value != null && cell.ReadOnly && cell.Value.GetType().IsEnum)
                    ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
            }
        }

        /// <summary>
        /// Clamps typed delay and response-timeout values through the ConfigGW TryParse; other
        /// columns fall back to the grid's own parsing.
        /// </summary>
        private void dvBase_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            if (!(sender is DataGridView dv)) return;
            ConfigGW config = dv.Rows[e.RowIndex].DataBoundItem as ConfigGW;
            if (config == null) return;

            Boolean result = TryParse(config, dv.Columns[e.ColumnIndex].DataPropertyName, e.Value,
                out Object obj);
            e.Value = obj;
            e.ParsingApplied = result;
        }

        /// <summary>
        /// Marks any changed base cell, including those set by the popup handlers.
        /// </summary>
        private void dvBase_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (!(sender is DataGridView dv)) return;
            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
            cell.Style.ApplyStyle(_styleChanged);
        }

        private void dvBase_DataSourceChanged(object sender, EventArgs e)
        {
        }

        private void dvBase_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Gives the in-cell editor an empty context menu, as in dvSetup.
            e.Control.ContextMenuStrip = cmsEmpty;
        }

        #endregion < Methods: Event Handler - Main >


        #region < Methods: Event Handler - Others >

        // Triggered on MouseClick(Right) and MouseDoubleClick(Left) .
        private void CommonChnl_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, Boolean isDoubleClick)
        {
            // Skips cells in edit mode, empty cells, and read-only non-enum cells such as IP, ID,
            // channel, measured values and locked bit lengths. Only editable or popup-edited cells
            // go on to get a menu.
            DataGridViewCell cell1 = dv[e.ColumnIndex, e.RowIndex];

            if (cell1.IsInEditMode) return;
            if (cell1.Value == null || (!cell1.Value.GetType().IsEnum && cell1.ReadOnly)) return;

            Object val1 = cell1.Value;
            // Mouse screen position minus the click offset inside the cell gives the cell's screen
            // origin. A click at screen (500, 300) at offset (20, 5) anchors a cell-sized
            // rectangle at (480, 295).
            Rectangle menuSize = new Rectangle(Control.MousePosition.X - e.X, Control.MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width,
                dv.Rows[e.RowIndex].Height);
            // Narrows the selection before it is read, so the menu acts on cells of the clicked
            // column only.
            ReselectRow(dv, e.RowIndex, e.ColumnIndex);

            Type type = cell1.Value.GetType();
            List<DataGridViewCell> cells1 = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            // The column's read-only flag decides it: editable columns get the same-value popup,
            // and read-only ones get the popup for the value's enum type.
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                // A double click on an editable column opens no popup.
                if (isDoubleClick) return;
                _menuSameValue.InnerControl.Source = cells1;
                _menuSameValue.InnerControl.Value = cell1.FormattedValue;
                _menuSameValue.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
                _menuSameValue.Show(menuSize);
            }
            else if (type == typeof(EnableState))
            {
                _menuValidity.InnerControl.Source = cells1;
                _menuValidity.InnerControl.Value = (EnableState)val1;
                _menuValidity.Show(menuSize);
            }
            else if (type == typeof(GatewayFuncCode))
            {
                _menuFuncCode.InnerControl.Source = cells1;
                _menuFuncCode.InnerControl.Value = (GatewayFuncCode)val1;
                _menuFuncCode.Show(menuSize);
            }
            else if (type == typeof(GatewayEndianType))
            {
                _menuEndianType.InnerControl.Source = cells1;
                _menuEndianType.InnerControl.Value = (GatewayEndianType)val1;
                _menuEndianType.Show(menuSize);
            }
            else if (type == typeof(GatewayDataType))
            {
                _menuDataType.InnerControl.Source = cells1;
                _menuDataType.InnerControl.Value = (GatewayDataType)val1;
                _menuDataType.Show(menuSize);
            }
        }

        // Triggered on MouseClick(Right) and MouseDoubleClick(Left) .
        private void CommonBase_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, Boolean isDoubleClick)
        {
            // Base-grid version of CommonChnl_CellMouseClick: the same guards, anchor rectangle
            // and reselection, with delay and timeout going to the same-value popup and baud rate,
            // parity, data bits and stop bits to their own popups.
            DataGridViewCell cell1 = dv[e.ColumnIndex, e.RowIndex];

            if (cell1.IsInEditMode) return;
            if (cell1.Value == null || (!cell1.Value.GetType().IsEnum && cell1.ReadOnly)) return;

            Object val1 = cell1.Value;
            Rectangle menuSize = new Rectangle(Control.MousePosition.X - e.X, Control.MousePosition.Y - e.Y, dv.Columns[e.ColumnIndex].Width,
                dv.Rows[e.RowIndex].Height);
            ReselectRow(dv, e.RowIndex, e.ColumnIndex);

            Type type = cell1.Value.GetType();
            List<DataGridViewCell> cells1 = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            if (!dv.Columns[e.ColumnIndex].ReadOnly)
            {
                if (isDoubleClick) return;
                _menuSameValue.InnerControl.Source = cells1;
                _menuSameValue.InnerControl.Value = cell1.FormattedValue;
                _menuSameValue.InnerControl.ValueTitle = dv.Columns[e.ColumnIndex].HeaderText;
                _menuSameValue.Show(menuSize);
            }
            else if (type == typeof(GatewayBaudRate))
            {
                _menuBaudRate.InnerControl.Source = cells1;
                _menuBaudRate.InnerControl.Value = (GatewayBaudRate)val1;
                _menuBaudRate.Show(menuSize);
            }
            else if (type == typeof(GatewayParity))
            {
                _menuParity.InnerControl.Source = cells1;
                _menuParity.InnerControl.Value = (GatewayParity)val1;
                _menuParity.Show(menuSize);
            }
            else if (type == typeof(GatewayDataBits))
            {
                _menuDataBits.InnerControl.Source = cells1;
                _menuDataBits.InnerControl.Value = (GatewayDataBits)val1;
                _menuDataBits.Show(menuSize);
            }
            else if (type == typeof(GatewayStopBits))
            {
                _menuStopBits.InnerControl.Source = cells1;
                _menuStopBits.InnerControl.Value = (GatewayStopBits)val1;
                _menuStopBits.Show(menuSize);
            }
        }

        /// <summary>
        /// Shapes the selection a popup will act on. If the clicked cell is outside the selection,
        /// it becomes the only selected cell and the current cell. Otherwise the selection is cut
        /// down to cells in the clicked column whose values have the same type as the clicked one,
        /// with null matching only null. Selected Parity and Delay cells, right-clicked on Parity,
        /// leave just the Parity cells.
        /// </summary>
        private static void ReselectRow(DataGridView dv, Int32 rowIndex, Int32 columnIndex)
        {
            Func<Object, Object, Boolean> isEquals = (a, b) =>
            {
                // Compares value types, not values, so cells with different parity settings stay
                // selected together.
                if (a == null && b == null) return true;
                else if (a == null || b == null) return false;
                else return a.GetType() == b.GetType();
            };

            DataGridViewCell conn = dv[columnIndex, rowIndex];
            Boolean contains = dv.SelectedCells.Contains(conn);
            if (!contains)
            {
                dv.ClearSelection();
                dv.CurrentCell = conn;
                conn.Selected = true;
            }
            else
            {
                // The earlier selection is read into ccs before ClearSelection and walked after
                // it.
                DataGridViewSelectedCellCollection ccs = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell cell in ccs)
                    cell.Selected = (cell.ColumnIndex == columnIndex && isEquals(conn.Value, cell.Value));
            }

        }

        #endregion < Methods: Event Handler - Others >


        /// <summary>
        /// Converts typed channel text into stored values, clamping instead of rejecting. Device ID
        /// is held to 0..247: "300" stores 247, and text that fails to parse reads as 0.
        /// </summary>
        private static Boolean TryParse(ConfigGWChannelInterim config, String propName, Boolean isBaseOne, Object src, out Object dest)
        {
            Byte min, max;

            if (propName == ControlEx.GetPropertyName<ConfigGWChannelInterim>(f => f.DeviceID))
            {
                min = 0;
                max = 247;
                Int32.TryParse(src.ToString(), out Int32 val);
                if (val < min) val = min;
                if (val > max) val = max;
                dest = (Byte)val;
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<ConfigGWChannelInterim>(f => f.RequestAddress))
            {
                // Text is lower-cased first, so "0X1A" and "0x1a" both read as hex 26.
                const String HEX_PREFIX = "0x";
                String val = src.ToString().ToLower();
                // The address is clamped to 1..65536 with base-one checked, or 0..65535 otherwise,
                // before the base-one shift. With base-one checked, typing "0x0010" stores 15 and
                // typing "0" stores 0.
                UInt32 min1 = isBaseOne ? 1u : 0u;
                // The upper bound is 65536 with base-one checked, which the decrement below brings
                // back to 65535; UInt32 holds it without overflow.
                UInt32 max1 = isBaseOne ? UInt16.MaxValue + 1u : UInt16.MaxValue;
                UInt32 val1;

                if (val.StartsWith(HEX_PREFIX))
                {
                    UInt32.TryParse(val.Substring(HEX_PREFIX.Length), System.Globalization.NumberStyles.HexNumber,
                        null, out val1);
                }
                else
                {
                    UInt32.TryParse(val, out val1);
                }

                // Text that fails to parse, such as "abc" or "-5", leaves val1 at 0 before
                // clamping, so it becomes the minimum. "0x1FFFF" (131071) clamps to the maximum.
                if (val1 < min1) val1 = min1;
                if (val1 > max1) val1 = max1;
                if (isBaseOne) val1--;
                dest = val1;
                return true;
            }

            else if (propName == ControlEx.GetPropertyName<ConfigGWChannelInterim>(f => f.BitLength) && src != null)
            {
                // Bit length is held to 1..16: "0" stores 1, "20" stores 16, and unparsable text
                // also ends as 1.
                min = 1;
                max = 16;
                Int32.TryParse(src.ToString(), out Int32 val);
                if (val < min) val = min;
                if (val > max) val = max;
                dest = (Byte)val;
                return true;
            }

            // Other properties are left to the grid's default parsing.
            dest = src;
            return false;
        }

        /// <summary>
        /// Turns stored channel values into display text. This runs for the grid and for the change
        /// list. Function codes that are not enums or are undefined show Func03. Endian and data
        /// type that are not enums show null, and undefined values show their defaults; data type
        /// uses ToString instead of the display string. A request address shows one higher with
        /// base-one checked: a stored 15 shows "16".
        /// </summary>
        private static Boolean TryFormat(ConfigGWChannelInterim config, String propName, Boolean isBaseOne, Object src, out Object dest)
        {
            if (propName == ControlEx.GetPropertyName<ConfigGWChannelInterim>(f => f.FuncCode))
            {
                GatewayFuncCode defVal = GatewayFuncCode.Func03;
                if (!(src is GatewayFuncCode val) ||
                    !Enum.IsDefined(typeof(GatewayFuncCode), val))
                    dest = defVal.ToDisplayString();
                else
                    dest = val.ToDisplayString();
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<ConfigGWChannelInterim>(f => f.EndianType))
            {
                GatewayEndianType defVal = GatewayEndianType.ByteBigWordBig;
                if (!(src is GatewayEndianType val))
                    dest = null;
                else if (!Enum.IsDefined(typeof(GatewayEndianType), val))
                    dest = defVal.ToDisplayString();
                else
                    dest = val.ToDisplayString();
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<ConfigGWChannelInterim>(f => f.DataType))
            {
                GatewayDataType defVal = GatewayDataType.INT16;
                if (!(src is GatewayDataType val))
                    dest = null;
                else if (!Enum.IsDefined(typeof(GatewayDataType), val))
                    dest = defVal.ToString();
                else
                    dest = val.ToString();
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<ConfigGWChannelInterim>(f => f.RequestAddress))
            {
                // A value that is not a UInt32 is shown as address 0, or 1 with base-one checked.
                UInt32 val = src is UInt32 val1 ? val1 : 0;
                dest = (isBaseOne ? val + 1 : val).ToString();
                return true;
            }
            else
            {
                // Properties such as Validity and DeviceID fall through to the grid's default
                // formatting.
                dest = src;
                return false;
            }
        }


        /// <summary>
        /// Converts typed base-grid text into stored values. Delay is held to 0..200 and stored as
        /// UInt16: "250" stores 200. Response timeout is typed in milliseconds, divided by
        /// RESP_TIMEOUT_UNIT, truncated by the cast and held to 2..200 units, so 20..2000 ms. "155"
        /// becomes 15.5, then 15, shown as "150"; "5" becomes 0, clamps to 2, and shows "20".
        /// </summary>
        private static Boolean TryParse(ConfigGW config, String propName, Object src, out Object dest)
        {
            if (propName == ControlEx.GetPropertyName<ConfigGW>(f => f.Delay) && src != null)
            {
                Byte min = 0;
                Byte max = 200;
                Int32.TryParse(src.ToString(), out Int32 val);
                if (val < min) val = min;
                if (val > max) val = max;
                dest = (UInt16)val;
                return true;
            }

            if (propName == ControlEx.GetPropertyName<ConfigGW>(f => f.RespTimeout) && src != null)
            {
                UInt16 min = 2;
                UInt16 max = 200;
                Single.TryParse(src.ToString(), out Single val);
                UInt16 val1 = (UInt16)(val / RESP_TIMEOUT_UNIT);
                if (val1 < min) val1 = min;
                if (val1 > max) val1 = max;
                dest = val1;
                return true;
            }

            dest = src;
            return false;
        }

        /// <summary>
        /// Turns stored base values into display text: each enum falls back to its default (9600,
        /// Even, 8 bits, 1 stop bit) when the value is not that enum or is undefined. The response
        /// timeout is shown in milliseconds with no decimals: a stored 15 shows "150".
        /// </summary>
        private static Boolean TryFormat(ConfigGW config, String propName, Object src, out Object dest)
        {
            if (propName == ControlEx.GetPropertyName<ConfigGW>(f => f.BaudRate))
            {
                GatewayBaudRate defVal = GatewayBaudRate._9600;
                if (!(src is GatewayBaudRate val) ||
                    !Enum.IsDefined(typeof(GatewayBaudRate), val))
                    dest = defVal.ToDisplayString();
                else
                    dest = val.ToDisplayString();
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<ConfigGW>(f => f.Parity))
            {
                GatewayParity defVal = GatewayParity.Even;
                if (!(src is GatewayParity val) ||
                    !Enum.IsDefined(typeof(GatewayParity), val))
                    dest = defVal.ToDisplayString();
                else
                    dest = val.ToDisplayString();
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<ConfigGW>(f => f.DataBits))
            {
                GatewayDataBits defVal = GatewayDataBits._8Bits;
                if (!(src is GatewayDataBits val) ||
                    !Enum.IsDefined(typeof(GatewayDataBits), val))
                    dest = defVal.ToDisplayString();
                else
                    dest = val.ToDisplayString();
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<ConfigGW>(f => f.StopBits))
            {
                GatewayStopBits defVal = GatewayStopBits._1Bits;
                if (!(src is GatewayStopBits val) ||
                    !Enum.IsDefined(typeof(GatewayStopBits), val))
                    dest = defVal.ToDisplayString();
                else
                    dest = val.ToDisplayString();
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<ConfigGW>(f => f.RespTimeout))
            {
                dest = ((UInt16)src * RESP_TIMEOUT_UNIT).ToString(RESP_TIMEOUT_FORMAT);
                return true;
            }
            else
            {
                dest = src;
                return false;
            }
        }

        private void cbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            // Turning auto-refresh off stops only the measurement poll; manual refresh still
            // works.
            timUpdate.Enabled = cbAutoRefresh.Checked;
        }

        private void timUpdate_Tick(object sender, EventArgs e)
        {
            // Runs each timer interval (1000 ms in the designer) while polling is on.
            RefreshManyMeasurement();
        }


        #region < Dispose >

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(Boolean disposing)
        {
            // Disposes the designer's components container, which holds the timer, the empty
            // context menu and the custom shapes and buttons.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion < Dispose >


        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dvSetup = new System.Windows.Forms.DataGridView();
            this.colIPAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubunitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValidity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDevID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFuncCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReqAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEndian = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBitLength = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeasured = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeasuredHex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsEmpty = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dvHeaderA = new System.Windows.Forms.DataGridView();
            this.colhBase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhSetup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhVoltage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhCurrent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhMeasured = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dvBase = new System.Windows.Forms.DataGridView();
            this.colIPAddr2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubunitID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBaudRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStopBits = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDelay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProtocol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usTitleGW = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.usTitleGWData = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.cbBase1 = new System.Windows.Forms.CheckBox();
            this.cbAutoRefresh = new System.Windows.Forms.CheckBox();
            this.timUpdate = new System.Windows.Forms.Timer(this.components);
            this.userLoading = new Com.Lorrotix.A2300.Presentation.UserLoading();
            this.usApply = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.ubClose = new Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide(this.components);
            this.usRight = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usLeft = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usTop = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usBottom = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usReset = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dvSetup)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvHeaderA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvBase)).BeginInit();
            this.SuspendLayout();
            // 
            // dvSetup
            // 
            this.dvSetup.AllowUserToAddRows = false;
            this.dvSetup.AllowUserToDeleteRows = false;
            this.dvSetup.AllowUserToResizeColumns = false;
            this.dvSetup.AllowUserToResizeRows = false;
            this.dvSetup.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvSetup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvSetup.ColumnHeadersHeight = 38;
            this.dvSetup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvSetup.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIPAddr,
            this.colSubunitID,
            this.colChannel,
            this.colValidity,
            this.colDevID,
            this.colFuncCode,
            this.colReqAddr,
            this.colEndian,
            this.colDataType,
            this.colBitLength,
            this.colMeasured,
            this.colMeasuredHex});
            this.dvSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvSetup.Location = new System.Drawing.Point(1, 25);
            this.dvSetup.Name = "dvSetup";
            this.dvSetup.RowHeadersVisible = false;
            this.dvSetup.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvSetup.RowTemplate.Height = 25;
            this.dvSetup.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvSetup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvSetup.Size = new System.Drawing.Size(752, 233);
            this.dvSetup.TabIndex = 2;
            this.dvSetup.TabStop = false;
            this.dvSetup.DataSourceChanged += new System.EventHandler(this.dvSetup_DataSourceChanged);
            this.dvSetup.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dvSetup_CellFormatting);
            this.dvSetup.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvSetup_CellMouseClick);
            this.dvSetup.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvSetup_CellMouseDoubleClick);
            this.dvSetup.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dvSetup_CellPainting);
            this.dvSetup.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.dvSetup_CellParsing);
            this.dvSetup.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvSetup_CellValueChanged);
            this.dvSetup.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dvSetup_EditingControlShowing);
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
            this.colSubunitID.Width = 45;
            // 
            // colChannel
            // 
            this.colChannel.HeaderText = "Chnl";
            this.colChannel.Name = "colChannel";
            this.colChannel.ReadOnly = true;
            this.colChannel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colChannel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colChannel.Width = 45;
            // 
            // colValidity
            // 
            this.colValidity.HeaderText = "Setup Validity";
            this.colValidity.Name = "colValidity";
            this.colValidity.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colValidity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colValidity.Width = 60;
            // 
            // colDevID
            // 
            this.colDevID.HeaderText = "Device ID";
            this.colDevID.Name = "colDevID";
            this.colDevID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDevID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDevID.Width = 45;
            // 
            // colFuncCode
            // 
            this.colFuncCode.HeaderText = "Func Code";
            this.colFuncCode.Name = "colFuncCode";
            this.colFuncCode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colFuncCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFuncCode.Width = 45;
            // 
            // colReqAddr
            // 
            this.colReqAddr.HeaderText = "Address";
            this.colReqAddr.Name = "colReqAddr";
            this.colReqAddr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colReqAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colReqAddr.Width = 80;
            // 
            // colEndian
            // 
            this.colEndian.HeaderText = "Endian Type";
            this.colEndian.Name = "colEndian";
            this.colEndian.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colEndian.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEndian.Width = 50;
            // 
            // colDataType
            // 
            this.colDataType.HeaderText = "Data Type";
            this.colDataType.Name = "colDataType";
            this.colDataType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDataType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDataType.Width = 60;
            // 
            // colBitLength
            // 
            this.colBitLength.HeaderText = "Bit Length";
            this.colBitLength.Name = "colBitLength";
            this.colBitLength.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colBitLength.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBitLength.Width = 50;
            // 
            // colMeasured
            // 
            this.colMeasured.HeaderText = "Decimal";
            this.colMeasured.Name = "colMeasured";
            this.colMeasured.ReadOnly = true;
            this.colMeasured.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colMeasured.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMeasured.Width = 80;
            // 
            // colMeasuredHex
            // 
            this.colMeasuredHex.HeaderText = "Hex";
            this.colMeasuredHex.Name = "colMeasuredHex";
            this.colMeasuredHex.ReadOnly = true;
            this.colMeasuredHex.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colMeasuredHex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMeasuredHex.Width = 70;
            // 
            // cmsEmpty
            // 
            this.cmsEmpty.Name = "cmsEmpty";
            this.cmsEmpty.Size = new System.Drawing.Size(61, 4);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel1.Controls.Add(this.dvSetup);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.dvHeaderA);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 15);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(1);
            this.panel1.Size = new System.Drawing.Size(754, 259);
            this.panel1.TabIndex = 1;
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(1, 24);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(752, 1);
            this.panel5.TabIndex = 1;
            // 
            // dvHeaderA
            // 
            this.dvHeaderA.AllowUserToAddRows = false;
            this.dvHeaderA.AllowUserToDeleteRows = false;
            this.dvHeaderA.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvHeaderA.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvHeaderA.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvHeaderA.ColumnHeadersHeight = 24;
            this.dvHeaderA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvHeaderA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colhBase,
            this.colhSetup,
            this.colhVoltage,
            this.colhCurrent,
            this.colhMeasured});
            this.dvHeaderA.Dock = System.Windows.Forms.DockStyle.Top;
            this.dvHeaderA.Location = new System.Drawing.Point(1, 1);
            this.dvHeaderA.Name = "dvHeaderA";
            this.dvHeaderA.ReadOnly = true;
            this.dvHeaderA.RowHeadersVisible = false;
            this.dvHeaderA.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvHeaderA.RowTemplate.Height = 25;
            this.dvHeaderA.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvHeaderA.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dvHeaderA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvHeaderA.Size = new System.Drawing.Size(752, 23);
            this.dvHeaderA.TabIndex = 0;
            // 
            // colhBase
            // 
            this.colhBase.HeaderText = "Base Information";
            this.colhBase.Name = "colhBase";
            this.colhBase.ReadOnly = true;
            this.colhBase.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhBase.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhBase.Width = 195;
            // 
            // colhSetup
            // 
            this.colhSetup.HeaderText = "Setup";
            this.colhSetup.Name = "colhSetup";
            this.colhSetup.ReadOnly = true;
            this.colhSetup.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhSetup.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhSetup.Width = 60;
            // 
            // colhVoltage
            // 
            this.colhVoltage.HeaderText = "Modbus";
            this.colhVoltage.Name = "colhVoltage";
            this.colhVoltage.ReadOnly = true;
            this.colhVoltage.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhVoltage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhVoltage.Width = 170;
            // 
            // colhCurrent
            // 
            this.colhCurrent.HeaderText = "Value Type";
            this.colhCurrent.Name = "colhCurrent";
            this.colhCurrent.ReadOnly = true;
            this.colhCurrent.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhCurrent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhCurrent.Width = 160;
            // 
            // colhMeasured
            // 
            this.colhMeasured.HeaderText = "Measured Data";
            this.colhMeasured.Name = "colhMeasured";
            this.colhMeasured.ReadOnly = true;
            this.colhMeasured.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhMeasured.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhMeasured.Width = 150;
            // 
            // scMain
            // 
            this.scMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scMain.IsSplitterFixed = true;
            this.scMain.Location = new System.Drawing.Point(13, 32);
            this.scMain.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.scMain.Name = "scMain";
            this.scMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.Controls.Add(this.panel2);
            this.scMain.Panel1.Controls.Add(this.usTitleGW);
            this.scMain.Panel1.Controls.Add(this.panel3);
            this.scMain.Panel1MinSize = 50;
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.panel1);
            this.scMain.Panel2.Controls.Add(this.usTitleGWData);
            this.scMain.Panel2MinSize = 20;
            this.scMain.Size = new System.Drawing.Size(754, 518);
            this.scMain.SplitterDistance = 240;
            this.scMain.TabIndex = 5;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panel2.Controls.Add(this.dvBase);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 15);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(1);
            this.panel2.Size = new System.Drawing.Size(594, 225);
            this.panel2.TabIndex = 1;
            // 
            // dvBase
            // 
            this.dvBase.AllowUserToAddRows = false;
            this.dvBase.AllowUserToDeleteRows = false;
            this.dvBase.AllowUserToResizeColumns = false;
            this.dvBase.AllowUserToResizeRows = false;
            this.dvBase.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvBase.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvBase.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvBase.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvBase.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIPAddr2,
            this.colSubunitID2,
            this.colBaudRate,
            this.colParity,
            this.colStopBits,
            this.colDelay,
            this.colProtocol});
            this.dvBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvBase.Location = new System.Drawing.Point(1, 1);
            this.dvBase.Name = "dvBase";
            this.dvBase.RowHeadersVisible = false;
            this.dvBase.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvBase.RowTemplate.Height = 25;
            this.dvBase.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvBase.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvBase.Size = new System.Drawing.Size(592, 223);
            this.dvBase.TabIndex = 0;
            this.dvBase.TabStop = false;
            this.dvBase.DataSourceChanged += new System.EventHandler(this.dvBase_DataSourceChanged);
            this.dvBase.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dvBase_CellFormatting);
            this.dvBase.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvBase_CellMouseClick);
            this.dvBase.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvBase_CellMouseDoubleClick);
            this.dvBase.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dvBase_CellPainting);
            this.dvBase.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.dvBase_CellParsing);
            this.dvBase.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvBase_CellValueChanged);
            this.dvBase.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dvBase_EditingControlShowing);
            // 
            // colIPAddr2
            // 
            this.colIPAddr2.HeaderText = "IP address";
            this.colIPAddr2.Name = "colIPAddr2";
            this.colIPAddr2.ReadOnly = true;
            this.colIPAddr2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colIPAddr2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIPAddr2.Width = 105;
            // 
            // colSubunitID2
            // 
            this.colSubunitID2.HeaderText = "ID";
            this.colSubunitID2.Name = "colSubunitID2";
            this.colSubunitID2.ReadOnly = true;
            this.colSubunitID2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSubunitID2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSubunitID2.Width = 45;
            // 
            // colBaudRate
            // 
            this.colBaudRate.HeaderText = "Baud Rate";
            this.colBaudRate.Name = "colBaudRate";
            this.colBaudRate.ReadOnly = true;
            this.colBaudRate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colBaudRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBaudRate.Width = 120;
            // 
            // colParity
            // 
            this.colParity.HeaderText = "Parity Bit";
            this.colParity.Name = "colParity";
            this.colParity.ReadOnly = true;
            this.colParity.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colParity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colParity.Width = 95;
            // 
            // colStopBits
            // 
            this.colStopBits.HeaderText = "Stop Bits";
            this.colStopBits.Name = "colStopBits";
            this.colStopBits.ReadOnly = true;
            this.colStopBits.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colStopBits.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colStopBits.Width = 60;
            // 
            // colDelay
            // 
            this.colDelay.HeaderText = "Delay [ms]";
            this.colDelay.Name = "colDelay";
            this.colDelay.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDelay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDelay.Width = 60;
            // 
            // colProtocol
            // 
            this.colProtocol.HeaderText = "Response Timeout [ms]";
            this.colProtocol.Name = "colProtocol";
            this.colProtocol.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colProtocol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colProtocol.Width = 90;
            // 
            // usTitleGW
            // 
            this.usTitleGW.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleGW.AllowNarrowSetWidth = true;
            this.usTitleGW.BackColor = System.Drawing.Color.Gainsboro;
            this.usTitleGW.BorderCorner = 0;
            this.usTitleGW.CustomMode = Com.Lorrotix.A2300.Presentation.Controls.UserShape.CustomModeType.Mode1;
            this.usTitleGW.CustomObject = null;
            this.usTitleGW.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTitleGW.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleGW.Location = new System.Drawing.Point(0, 0);
            this.usTitleGW.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usTitleGW.Name = "usTitleGW";
            this.usTitleGW.Offset = new System.Drawing.Point(6, 1);
            this.usTitleGW.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelTopdown;
            this.usTitleGW.Size = new System.Drawing.Size(594, 15);
            this.usTitleGW.TabIndex = 0;
            this.usTitleGW.Text = "GW";
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(594, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(160, 240);
            this.panel3.TabIndex = 2;
            // 
            // usTitleGWData
            // 
            this.usTitleGWData.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleGWData.AllowNarrowSetWidth = true;
            this.usTitleGWData.BackColor = System.Drawing.Color.Gainsboro;
            this.usTitleGWData.BorderCorner = 0;
            this.usTitleGWData.CustomMode = Com.Lorrotix.A2300.Presentation.Controls.UserShape.CustomModeType.Mode1;
            this.usTitleGWData.CustomObject = null;
            this.usTitleGWData.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTitleGWData.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleGWData.Location = new System.Drawing.Point(0, 0);
            this.usTitleGWData.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usTitleGWData.Name = "usTitleGWData";
            this.usTitleGWData.Offset = new System.Drawing.Point(6, 1);
            this.usTitleGWData.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelTopdown;
            this.usTitleGWData.Size = new System.Drawing.Size(754, 15);
            this.usTitleGWData.TabIndex = 0;
            this.usTitleGWData.Text = "GW Channels";
            // 
            // cbBase1
            // 
            this.cbBase1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbBase1.AutoSize = true;
            this.cbBase1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbBase1.Location = new System.Drawing.Point(199, 556);
            this.cbBase1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.cbBase1.MinimumSize = new System.Drawing.Size(0, 23);
            this.cbBase1.Name = "cbBase1";
            this.cbBase1.Size = new System.Drawing.Size(141, 23);
            this.cbBase1.TabIndex = 7;
            this.cbBase1.Text = "PLC Addresses (Base 1)";
            this.cbBase1.UseVisualStyleBackColor = true;
            this.cbBase1.CheckedChanged += new System.EventHandler(this.cbBase1_CheckedChanged);
            // 
            // cbAutoRefresh
            // 
            this.cbAutoRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbAutoRefresh.AutoSize = true;
            this.cbAutoRefresh.Checked = true;
            this.cbAutoRefresh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAutoRefresh.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbAutoRefresh.Location = new System.Drawing.Point(13, 556);
            this.cbAutoRefresh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.cbAutoRefresh.MinimumSize = new System.Drawing.Size(0, 23);
            this.cbAutoRefresh.Name = "cbAutoRefresh";
            this.cbAutoRefresh.Size = new System.Drawing.Size(180, 23);
            this.cbAutoRefresh.TabIndex = 6;
            this.cbAutoRefresh.Text = "Auto-Polling Of Measurement";
            this.cbAutoRefresh.UseVisualStyleBackColor = true;
            this.cbAutoRefresh.CheckedChanged += new System.EventHandler(this.cbAutoRefresh_CheckedChanged);
            // 
            // timUpdate
            // 
            this.timUpdate.Interval = 1000;
            this.timUpdate.Tick += new System.EventHandler(this.timUpdate_Tick);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.Gray;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(583, 554);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 25);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 8;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.BorderWidth = 2;
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.Location = new System.Drawing.Point(692, 554);
            this.usApply.Name = "usApply";
            this.usApply.Size = new System.Drawing.Size(75, 25);
            this.usApply.TabIndex = 10;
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
            this.ubClose.Location = new System.Drawing.Point(761, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ubClose.Name = "ubClose";
            this.ubClose.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 4;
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
            this.usRight.Location = new System.Drawing.Point(770, 25);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelRight;
            this.usRight.Size = new System.Drawing.Size(10, 560);
            this.usRight.TabIndex = 3;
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
            this.usTop.Size = new System.Drawing.Size(780, 25);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "GW Setup [Raw Level]";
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
            this.usBottom.Size = new System.Drawing.Size(780, 15);
            this.usBottom.TabIndex = 2;
            // 
            // usReset
            // 
            this.usReset.AllowNarrowSetWidth = true;
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.BorderWidth = 2;
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usReset.Location = new System.Drawing.Point(611, 554);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(75, 25);
            this.usReset.TabIndex = 9;
            this.usReset.Text = "Refresh";
            this.usReset.ThemeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(224)))), ((int)(((byte)(180)))));
            this.usReset.ThemeBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(173)))), ((int)(((byte)(71)))));
            this.usReset.Click += new System.EventHandler(this.usReset_Click);
            // 
            // ViewA2300GWSetup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.cbAutoRefresh);
            this.Controls.Add(this.cbBase1);
            this.Controls.Add(this.userLoading);
            this.Controls.Add(this.usApply);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.usBottom);
            this.Controls.Add(this.usReset);
            this.Controls.Add(this.scMain);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewA2300GWSetup";
            this.Size = new System.Drawing.Size(780, 600);
            ((System.ComponentModel.ISupportInitialize)(this.dvSetup)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvHeaderA)).EndInit();
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvBase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private UserShape usTop;
        private UserShape usLeft;
        private UserShape usRight;
        private UserShape usBottom;
        private UserButton usReset;
        private UserButtonSide ubClose;
        /// <summary>
        /// Channel grid; its bound columns, header band and popups are set up in
        /// InitializeGridView_Chnl and OnLoad.
        /// </summary>
        private System.Windows.Forms.DataGridView dvSetup;
        private UserButton usApply;
        /// <summary>
        /// Empty context menu given to in-cell editors of both grids.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmsEmpty;
        private UserLoading userLoading;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel5;
        /// <summary>
        /// Header-only grid shown above dvSetup as a grouped column band.
        /// </summary>
        private System.Windows.Forms.DataGridView dvHeaderA;
        /// <summary>
        /// Splits the base section from the channel section; AdjustInnerHeight sets its splitter
        /// distance.
        /// </summary>
        private System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Base grid of per-subunit gateway settings.
        /// </summary>
        private System.Windows.Forms.DataGridView dvBase;
        private UserShape usTitleGWData;
        /// <summary>
        /// When checked, request addresses are shown, typed and marked in hex one higher than
        /// stored.
        /// </summary>
        private System.Windows.Forms.CheckBox cbBase1;
        private UserShape usTitleGW;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIPAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubunitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colChannel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValidity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDevID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFuncCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReqAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEndian;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBitLength;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMeasured;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMeasuredHex;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhBase;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhSetup;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhVoltage;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhCurrent;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhMeasured;
        private System.Windows.Forms.CheckBox cbAutoRefresh;
        /// <summary>
        /// Measurement poll timer, enabled and disabled by cbAutoRefresh.
        /// </summary>
        private System.Windows.Forms.Timer timUpdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIPAddr2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubunitID2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBaudRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStopBits;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDelay;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProtocol;

    }
}
