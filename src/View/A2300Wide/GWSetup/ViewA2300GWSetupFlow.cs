/*
 * Edits the gateway serial settings and user-defined flow expressions of one A2300 device, reached
 * at the address last given to AssignMany. RefreshMany reads an InnerConfigFlow snapshot through
 * GetLambda into _configsMaster and splits it into two bound lists: _configsBase, with one
 * ConfigGW row per gateway in dvBase, and _configsExpr, with one InnerDisplayFlow row per
 * expression/channel pair in dvSetup. In dvSetup, the IsTop() row of each expression carries the
 * shared fields; the other rows hide those columns and show only channel fields. Cell events
 * format and parse values, open enum popup menus, mark edited cells with the changed style and
 * keep error text that disables Apply. ApplyMany copies the rows back into _configsMaster,
 * SetLambda writes them to the device, and a successful write is followed by a refresh; a 1000 ms
 * timer can also repoll just the measured values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Com.Lorrotix.A2300.Presentation;
using Com.Lorrotix.A2300.Presentation.Controls;
using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Config;
using A2300SetupManager.Modbus.A2300.UserExpr;
using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.UserMenu;
using A2300SetupManager.Util;
using A2300SetupManager.View.Parsers;
using A2300SetupManager.View.Popups;

namespace A2300SetupManager.View.A2300Wide.GWSetup
{
    [ToolboxItem(false)]
    public partial class ViewA2300GWSetupFlow : UserControl, IPollable, IThemeHolder
    {
        /// <summary>
        /// Compared against lower-cased input in TryParse, so both "0x1F" and "0X1F" are read as
        /// hexadecimal.
        /// </summary>
        private const string PrefixHexadecimal = @"0x";
        /// <summary>
        /// Marker text shown in dvBase's first column for the gateway that Add Device will use;
        /// dvBase_CellFormatting maps true to this and false to NotSelected.
        /// </summary>
        private const string Selected = @"▶";
        private const string NotSelected = @"";

        /// <summary>
        /// Response timeout is stored in units of 10 ms and shown in milliseconds: a stored 15 is
        /// displayed as "150", and typing "150" stores 15.
        /// </summary>
        private static readonly float RESP_TIMEOUT_UNIT = 10.0f;
        private static readonly string RESP_TIMEOUT_FORMAT = "F0";

        /// <summary>
        /// Device address that every read and write targets; AssignMany updates it and compares
        /// against it to skip repeated assignments.
        /// </summary>
        private string _lastAddr = string.Empty;
        /// <summary>
        /// Running counter shared by the Apply and Refresh status lines in usBottom, so the number
        /// keeps increasing across both kinds of operation.
        /// </summary>
        private int _count = 0;
        /// <summary>
        /// Lock taken around starting Apply, Refresh and measurement polls, around rebinding
        /// dvBase, and while the control removes itself.
        /// </summary>
        private object _syncObject = new object();

        /// <summary>
        /// Marks cells of non-top expression rows. Fore and back colours are equal, so any text is
        /// invisible. Its Tag string is the marker that other handlers compare against to skip
        /// editing, selection and error checks.
        /// </summary>
        private static DataGridViewCellStyle _styleIgnore = null;
        private static DataGridViewCellStyle _styleMeasured = null;
        private static DataGridViewCellStyle _styleDefault = null;
        private static DataGridViewCellStyle _styleChanged = null;
        private static DataGridViewCellStyle _styleEditable = null;
        private static DataGridViewCellStyle _styleUserAdded = null;

        /// <summary>
        /// Shared parser and formatter for the Description column, built once in the static
        /// constructor with a fixed code page and a 28-byte limit.
        /// </summary>
        private static ParseProviderEncoding _ppEncoding = null;

        /// <summary>
        /// One popup menu per enum column type; each menu's Closing handler writes the picked value
        /// into every cell stored in its InnerControl.Source.
        /// </summary>
        private ContextMenu<PopupUserExprFlowType> _menuFlowType = null;

        private ContextMenu<PopupUserExprVolumeType> _menuVolume = null;

        private ContextMenu<PopupGatewayFuncCodeAlter> _menuFuncCode = null;

        private ContextMenu<PopupGatewayDataType> _menuDataType = null;

        private ContextMenu<PopupGatewayEndianType> _menuEndianType = null;

        private ContextMenu<PopupGatewayBaudRate> _menuBaudRate = null;

        private ContextMenu<PopupGatewayParity> _menuParity = null;

        private ContextMenu<PopupGatewayDataBits> _menuDataBits = null;

        private ContextMenu<PopupGatewayStopBits> _menuStopBits = null;

        /// <summary>
        /// Full snapshot last read from the device. The grid rows are views over it, and SetLambda
        /// writes it back after TrySaveTo copies the edits in.
        /// </summary>
        private InnerConfigFlow _configsMaster = null;

        /// <summary>
        /// Bound to dvBase; rebuilt on every refresh, sorted by SubunitID.
        /// </summary>
        private BindingList<ConfigGW> _configsBase = null;

        /// <summary>
        /// Bound to dvSetup, so adding, inserting or removing items raises the grid's
        /// RowsAdded/RowsRemoved handlers that restyle rows and re-check expressions.
        /// </summary>
        private BindingList<InnerDisplayFlow> _configsExpr = null;

        private bool _isUserDisposable = false;

        /// <summary>
        /// When true, the close button is shown, letting the user remove and dispose this view from
        /// its parent panel.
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

        public Color ThemeColor { get; set; }

        /// <summary>
        /// Builds the cell styles shared by all instances. The ignore style uses the same blended
        /// colour for text and background, plus a slightly different one when selected, so hidden
        /// cells stay blank but still show selection.
        /// </summary>
        static ViewA2300GWSetupFlow()
        {
            Color colorB = HSVColorEx.BlendWith(SystemColors.Control, SystemColors.Window, 40);
            Color colorC = HSVColorEx.BlendWith(SystemColors.Control, SystemColors.Window, 80);

            _styleIgnore = new DataGridViewCellStyle();
            _styleIgnore.ForeColor = colorC;
            _styleIgnore.BackColor = colorC;
            _styleIgnore.SelectionForeColor = colorB;
            _styleIgnore.SelectionBackColor = colorB;
            _styleIgnore.Tag = "sample.IgnoreCell";

            // Copy of the default style, with blue right-aligned text for the read-only result
            // columns filled by measurement polls.
            _styleMeasured = new DataGridViewCellStyle(ViewConstant.StyleDefault);
            _styleMeasured.ForeColor = Color.Blue;
            _styleMeasured.SelectionForeColor = Color.Blue;
            _styleMeasured.Alignment = DataGridViewContentAlignment.MiddleRight;

            _styleEditable = ViewConstant.StyleEditable;
            _styleChanged = ViewConstant.StyleChanged;
            _styleDefault = ViewConstant.StyleDefault;
            // Cells whose value is null show empty text instead of the grid's default null text.
            _styleDefault.NullValue = string.Empty;

            // Applied to the channel tag cell of rows whose IsAddedChannel is set, so channels
            // added in the UI stand out in crimson.
            _styleUserAdded = new DataGridViewCellStyle();
            _styleUserAdded.ForeColor = Color.Crimson;
            _styleUserAdded.SelectionForeColor = Color.Crimson;

            // Description text goes through this provider in both directions: TryParse uses
            // ParseHandler and TryFormat uses FormatHandler, with MaxBytes set to 28.
            _ppEncoding = new ParseProviderEncoding(Encoding.GetEncoding(ItemA2300UserExpr.EUC_KR_CODE_PAGE))
            {
                MaxBytes = 28
            };
        }

        public ViewA2300GWSetupFlow()
        {
            // InitializeComponent must run first; every later step uses the designer-created
            // controls.
            InitializeComponent();
            ThemeColor = Color.FromArgb(91, 155, 213);

            // Switches the title bar to custom painting, with right padding that leaves room for
            // the close button anchored at the top right.
            usTop.Shape = UserShape.ShapeType.Custom;
            usTop.Padding = new Padding(0, 0, 30, 0);
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle_WithSingle;

            InitializeGridView_Base();
            InitializeGridView_Expr();
            InitializePopups();

            // Tags the two section titles so the theme holder can recolour them from ThemeColor.
            usTitleGW.Tag = ThemeType.ForeColor | ThemeType.BackColorLightLight;
            usTitleGWData.Tag = ThemeType.ForeColor | ThemeType.BackColorLightLight;

            // Starts the measurement timer only if auto-polling is checked; the designer checks it
            // by default.
            timUpdate.Enabled = cbAutoRefresh.Checked;
        }

        /// <summary>
        /// Configures dvBase. Baud rate, parity and stop bits are read-only enum cells changed
        /// through popup menus. Delay and response timeout are typed in and clamped by the static
        /// TryParse.
        /// </summary>
        private void InitializeGridView_Base()
        {
            Font fontHeaderBase = new Font(dvSetup.Font.FontFamily, 8.0f);
            dvBase.Initalize(DataGridViewContentAlignment.MiddleRight, DataGridViewTriState.True);

            // Columns are declared in the designer, so auto-generation is turned off to stop
            // binding from adding one column per ConfigGW property.
            dvBase.DefaultCellStyle.ApplyStyle(_styleDefault);
            dvBase.EnableHeadersVisualStyles = false;
            dvBase.AutoGenerateColumns = false;
            dvBase.ColumnHeadersDefaultCellStyle.BackColor = ViewConstant.CellHeaderBackColor;
            dvBase.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;

            colModuleChecked.HeaderCell.Style.Font = fontHeaderBase;
            colBaudRate.HeaderCell.Style.Font = fontHeaderBase;
            colParity.HeaderCell.Style.Font = fontHeaderBase;
            colStopBits.HeaderCell.Style.Font = fontHeaderBase;
            colDelay.HeaderCell.Style.Font = fontHeaderBase;
            colProtocol.HeaderCell.Style.Font = fontHeaderBase;

            colModuleChecked.DefaultCellStyle.ApplyStyle(_styleDefault);
            colBaudRate.DefaultCellStyle.ApplyStyle(_styleEditable);
            colParity.DefaultCellStyle.ApplyStyle(_styleEditable);
            colStopBits.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDelay.DefaultCellStyle.ApplyStyle(_styleEditable);
            colProtocol.DefaultCellStyle.ApplyStyle(_styleEditable);

            // Read-only here means no text editing; dvBase_CellPainting draws a combo marker on
            // read-only enum cells, and right or double click opens a menu.
            colModuleChecked.ReadOnly = true;
            colBaudRate.ReadOnly = true;
            colParity.ReadOnly = true;
            colStopBits.ReadOnly = true;

            this.colModuleChecked.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colSubunitID2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colBaudRate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colParity.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colStopBits.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            colModuleChecked.DefaultCellStyle.ForeColor = SystemColors.ControlText;
            colModuleChecked.DefaultCellStyle.SelectionForeColor = SystemColors.ControlText;
        }

        /// <summary>
        /// Configures dvSetup. Columns with the editable style can change; read-only columns are
        /// either display-only or enum values that are picked from popup menus.
        /// </summary>
        private void InitializeGridView_Expr()
        {
            dvSetup.Initalize(DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
            dvSetup.AutoGenerateColumns = false;

            Font fontHeaderExpr = new Font(dvSetup.Font.FontFamily, 8.0f);
            colSelected.HeaderCell.Style.Font = fontHeaderExpr;
            colIndex.HeaderCell.Style.Font = fontHeaderExpr;
            colGWModuleID.HeaderCell.Style.Font = fontHeaderExpr;
            colDeviceID.HeaderCell.Style.Font = fontHeaderExpr;
            colFlowType.HeaderCell.Style.Font = fontHeaderExpr;
            colUniqueID.HeaderCell.Style.Font = fontHeaderExpr;
            colResultValue.HeaderCell.Style.Font = fontHeaderExpr;
            colVolumeDevice.HeaderCell.Style.Font = fontHeaderExpr;
            colDesc.HeaderCell.Style.Font = fontHeaderExpr;
            colExprRaw.HeaderCell.Style.Font = fontHeaderExpr;
            colVolumeFinal.HeaderCell.Style.Font = fontHeaderExpr;
            colChecked.HeaderCell.Style.Font = fontHeaderExpr;
            colFuncCode.HeaderCell.Style.Font = fontHeaderExpr;
            colReqAddr.HeaderCell.Style.Font = fontHeaderExpr;
            colReqAddrHex.HeaderCell.Style.Font = fontHeaderExpr;
            colDataType.HeaderCell.Style.Font = fontHeaderExpr;
            colEndian.HeaderCell.Style.Font = fontHeaderExpr;
            colTag.HeaderCell.Style.Font = fontHeaderExpr;
            colResultGather.HeaderCell.Style.Font = fontHeaderExpr;
            colResultHex.HeaderCell.Style.Font = fontHeaderExpr;

            colSelected.DefaultCellStyle.ApplyStyle(_styleDefault);
            colIndex.DefaultCellStyle.ApplyStyle(_styleDefault);
            colGWModuleID.DefaultCellStyle.ApplyStyle(_styleDefault);
            colDeviceID.DefaultCellStyle.ApplyStyle(_styleEditable);
            colFlowType.DefaultCellStyle.ApplyStyle(_styleEditable);
            colUniqueID.DefaultCellStyle.ApplyStyle(_styleEditable);
            colResultValue.DefaultCellStyle.ApplyStyle(_styleMeasured);
            colVolumeDevice.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDesc.DefaultCellStyle.ApplyStyle(_styleEditable);
            colExprRaw.DefaultCellStyle.ApplyStyle(_styleEditable);
            colVolumeFinal.DefaultCellStyle.ApplyStyle(_styleEditable);
            colChecked.DefaultCellStyle.ApplyStyle(_styleDefault);
            colFuncCode.DefaultCellStyle.ApplyStyle(_styleEditable);
            colReqAddr.DefaultCellStyle.ApplyStyle(_styleEditable);
            colReqAddrHex.DefaultCellStyle.ApplyStyle(_styleEditable);
            colDataType.DefaultCellStyle.ApplyStyle(_styleEditable);
            colEndian.DefaultCellStyle.ApplyStyle(_styleEditable);
            colTag.DefaultCellStyle.ApplyStyle(_styleDefault);
            colResultGather.DefaultCellStyle.ApplyStyle(_styleMeasured);
            colResultHex.DefaultCellStyle.ApplyStyle(_styleMeasured);

            // The two checkbox columns are read-only because dvSetup_CellMouseClick toggles
            // ExprChecked and ChnlChecked directly on the bound object at each single click.
            colSelected.ReadOnly = true;
            colIndex.ReadOnly = true;
            colGWModuleID.ReadOnly = true;
            colResultValue.ReadOnly = true;
            colChecked.ReadOnly = true;
            colTag.ReadOnly = true;
            colResultGather.ReadOnly = true;
            colResultHex.ReadOnly = true;

            this.colReqAddr.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.colReqAddrHex.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.colResultHex.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            colDesc.DefaultCellStyle.Font = fontHeaderExpr;
        }

        /// <summary>
        /// Creates the nine popup menus and hooks each Closing event. Flow type, volume, function
        /// code, data type and endian serve dvSetup; baud rate, parity, data bits and stop bits
        /// serve dvBase.
        /// </summary>
        private void InitializePopups()
        {
            //객체 생성
            _menuFlowType = new ContextMenu<PopupUserExprFlowType>();
            _menuVolume = new ContextMenu<PopupUserExprVolumeType>();
            _menuFuncCode = new ContextMenu<PopupGatewayFuncCodeAlter>();
            _menuDataType = new ContextMenu<PopupGatewayDataType>();
            _menuEndianType = new ContextMenu<PopupGatewayEndianType>();

            _menuFlowType.Closing += _menuFlowType_Closing;
            _menuVolume.Closing += _menuVolume_Closing;
            _menuFuncCode.Closing += _menuFuncCode_Closing;
            _menuDataType.Closing += _menuDataType_Closing;
            _menuEndianType.Closing += _menuEndianType_Closing;

            _menuBaudRate = new ContextMenu<PopupGatewayBaudRate>();
            _menuParity = new ContextMenu<PopupGatewayParity>();
            _menuDataBits = new ContextMenu<PopupGatewayDataBits>();
            _menuStopBits = new ContextMenu<PopupGatewayStopBits>();

            _menuBaudRate.Closing += _menuBaudRate_Closing;
            _menuParity.Closing += _menuParity_Closing;
            _menuDataBits.Closing += _menuDataBits_Closing;
            _menuStopBits.Closing += _menuStopBits_Closing;
        }

        /// <summary>
        /// Binds columns to properties by name through expressions, so renaming a property keeps
        /// the binding in step. The format and parse handlers also read these names, so they match
        /// nothing until this has run.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            this.colSubunitID2.DataPropertyName = ControlEx.GetPropertyName<ConfigGW>(f => f.SubunitID);
            this.colBaudRate.DataPropertyName = ControlEx.GetPropertyName<ConfigGW>(f => f.BaudRate);
            this.colParity.DataPropertyName = ControlEx.GetPropertyName<ConfigGW>(f => f.Parity);
            this.colStopBits.DataPropertyName = ControlEx.GetPropertyName<ConfigGW>(f => f.StopBits);
            this.colDelay.DataPropertyName = ControlEx.GetPropertyName<ConfigGW>(f => f.Delay);
            // colProtocol shows the response timeout, stored in 10 ms units and scaled by the
            // static TryFormat/TryParse.
            this.colProtocol.DataPropertyName = ControlEx.GetPropertyName<ConfigGW>(f => f.RespTimeout);

            this.colSelected.DataPropertyName = ControlEx.GetPropertyName<InnerDisplayFlow>(f => f.ExprChecked);
            this.colIndex.DataPropertyName = ControlEx.GetPropertyName<InnerDisplayFlow>(f => f.ExprIndex);
            this.colGWModuleID.DataPropertyName = ControlEx.GetPropertyName<InnerDisplayFlow>(f => f.GWModuleID);
            this.colDeviceID.DataPropertyName = ControlEx.GetPropertyName<InnerDisplayFlow>(f => f.ModbusDevID);
            this.colFlowType.DataPropertyName = ControlEx.GetPropertyName<InnerDisplayFlow>(f => f.FlowType);
            this.colUniqueID.DataPropertyName = ControlEx.GetPropertyName<InnerDisplayFlow>(f => f.UniqueNumber);
            this.colResultValue.DataPropertyName = ControlEx.GetPropertyName<InnerDisplayFlow>(f => f.ResultIntegrate);
            this.colVolumeDevice.DataPropertyName = ControlEx.GetPropertyName<InnerDisplayFlow>(f => f.VolumeIntegrate);
            this.colDesc.DataPropertyName = ControlEx.GetPropertyName<InnerDisplayFlow>(f => f.Description);
            this.colExprRaw.DataPropertyName = ControlEx.GetPropertyName<InnerDisplayFlow>(f => f.Expression);
            this.colVolumeFinal.DataPropertyName = ControlEx.GetPropertyName<InnerDisplayFlow>(f => f.VolumeGather);
            this.colChecked.DataPropertyName = ControlEx.GetPropertyName<InnerDisplayFlow>(f => f.ChnlChecked);
            this.colFuncCode.DataPropertyName = ControlEx.GetPropertyName<InnerDisplayFlow>(f => f.FuncCode);
            this.colReqAddr.DataPropertyName = ControlEx.GetPropertyName<InnerDisplayFlow>(f => f.RequestAddress);
            this.colReqAddrHex.DataPropertyName = ControlEx.GetPropertyName<InnerDisplayFlow>(f => f.RequestAddressHex);
            this.colDataType.DataPropertyName = ControlEx.GetPropertyName<InnerDisplayFlow>(f => f.DataType);
            this.colEndian.DataPropertyName = ControlEx.GetPropertyName<InnerDisplayFlow>(f => f.EndianType);
            this.colTag.DataPropertyName = ControlEx.GetPropertyName<InnerDisplayFlow>(f => f.ChannelID);
            this.colResultGather.DataPropertyName = ControlEx.GetPropertyName<InnerDisplayFlow>(f => f.ResultGather);
            this.colResultHex.DataPropertyName = ControlEx.GetPropertyName<InnerDisplayFlow>(f => f.ResultGatherWithHex);

            base.OnLoad(e);
        }

        /// <summary>
        /// Records the target address. It returns false when the address equals the current one so
        /// the caller can skip a reload. A null address leaves the text box empty.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (singleAddress == _lastAddr) return false;

            _lastAddr = singleAddress;
            usCurrIPAddr.Text = singleAddress ?? string.Empty;
            return true;
        }

        /// <summary>
        /// Writes the edited configuration to each address in the list, or only to _lastAddr when
        /// no list is given. On partial failure the user can retry, and the retry calls this method
        /// again with just the failed addresses.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            List<string> ipAddrs = ipAddrApply ?? new List<string>() { _lastAddr };

            // UI preparation run synchronously before the batch starts: Apply is disabled so a
            // second click cannot start another write.
            Action func1 = () =>
            {
                usApply.Enabled = false;
                userLoading.Enabled = true;
            };

            // Completion callback from WatchableEx.Apply. It receives the elapsed time and a batch
            // result whose Fail list holds the addresses that failed.
            Action<TimeSpan, XBatchResult2> func2 = (ts, result) =>
            {
                // Status line, for example "Apply | #4 | 10:15:02 | 350 ms"; _count is incremented
                // in place, so Refresh and Apply share one sequence.
                usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count += 1, DateTime.Now, ts.TotalMilliseconds);
                usApply.Enabled = true;
                userLoading.Enabled = false;
                if (result.Fail.Count > 0)
                {
                    DialogResult dr = new FormRetry()
                    {
                        BatchResult = result,
                        StartPosition = FormStartPosition.CenterParent
                    }.ShowDialog();

                    // Yes retries only the failed addresses; any other answer leaves the grids
                    // unchanged with no refresh.
                    if (dr == DialogResult.Yes) ApplyMany(result.Fail);
                }
                else
                {
                    // Waits one second before reading back, then reloads everything so the grids
                    // show what the device now holds.
                    System.Threading.Thread.Sleep(1000);
                    RefreshMany();
                }
            };

            // The lock covers only the start of the batch; completion work runs later in func2.
            lock (_syncObject)
            {
                new Task(func1).RunSynchronously();
                WatchableEx.Apply(ipAddrs, SetLambda, func2);
            }
        }

        /// <summary>
        /// Reloads the whole configuration from _lastAddr. The UI is locked while the read runs,
        /// and func2 rebuilds both grids and re-enables controls.
        /// </summary>
        public void RefreshMany()
        {
            Action func1 = () =>
            {
                usReset.Enabled = false;
                userLoading.Visible = true;
                ubAddChannel.Enabled = false;
                ubRemoveChannel.Enabled = false;
                ubAddDevice.Enabled = false;
                ubRemoveChannel.Enabled = false;
                ubUpdateVolume.Enabled = false;
                ubShowAnnotation.Enabled = false;
                cbBase1.Enabled = false;
            };

            // Any exception while rebuilding is swallowed, so the finally block always re-enables
            // the UI. A null list sets _configsMaster to null, and FillGridView_Base then throws
            // on it, so both grids keep their previous rows.
            Action<TimeSpan, List<InnerConfigFlow>> func2 = (ts, list) =>
            {
                try
                {
                    //Handling Error
                    _configsMaster = list == null ? null : list[0];

                    FillGridView_Base(_configsMaster);

                    FillGridView_Expr(_configsMaster);

                    AdjustInnerHeight();
                }
                catch
                {
                }
                finally
                {
                    usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count += 1, DateTime.Now, ts.TotalMilliseconds);

                    usReset.Enabled = true;
                    userLoading.Visible = false;
                    // Add Device needs at least one gateway row to pick from; Update Volume needs
                    // at least one expression row. Both are read after the rebuild.
                    ubAddDevice.Enabled = _configsMaster != null && _configsMaster.ListBase != null && _configsMaster.ListBase.Count > 0;
                    ubUpdateVolume.Enabled = _configsExpr != null && _configsExpr.Count > 0;
                    ubShowAnnotation.Enabled = true;
                    cbBase1.Enabled = true;
                }
            };

            // Only the single current address is read, even though the batch helper takes a list.
            List<string> ipAddrs = new string[] { _lastAddr }.ToList();

            lock (_syncObject)
            {
                new Task(func1).RunSynchronously();
                WatchableEx.RefreshManually<InnerConfigFlow>(ipAddrs, GetLambda, func2, false);
            }
        }

        /// <summary>
        /// Timer-driven poll that refreshes only the measured values, without touching
        /// configuration or edit state.
        /// </summary>
        private void RefreshManyMeasurement()
        {
            // 처리 대상: 사용자 수식 측정값, 델타볼륨 측정값.

            Action<TimeSpan, List<InnerMeasureFlow>> func2 = (ts, list) =>
            {
                try
                {
                    //Handling Error
                    if (_configsMaster == null) return;
                    // Skips the update when no configuration has been loaded yet or the poll
                    // returned nothing, so the grid keeps its last values.
                    if (list == null || list.Count <= 0) return;
                    _configsMaster.MeasuredExpr = list[0].MeasuredExpr;
                    _configsMaster.MeasuredChnl = list[0].MeasuredChnl;
                    foreach (InnerDisplayFlow config in _configsExpr)
                    {
                        // Each display row recomputes its measured fields from the master copy;
                        // the three result columns are then repainted instead of rebinding the
                        // grid, so scroll position and selection stay as they are.
                        config.UpdateMeasurement(_configsMaster);
                    }
                    dvSetup.InvalidateColumn(colResultGather.Index);
                    dvSetup.InvalidateColumn(colResultValue.Index);
                    dvSetup.InvalidateColumn(colResultHex.Index);
                }
                catch
                {
                }
            };

            List<string> ipAddrs = new string[] { _lastAddr }.ToList();

            lock (_syncObject)
            {
                WatchableEx.RefreshManually<InnerMeasureFlow>(ipAddrs, GetLambdaMeasurement, func2, false);
            }
        }

        /// <summary>
        /// Reads the device through the client, which must be an A2300Device because of the cast.
        /// It collects expressions, annotation, measurements, and the base and channel settings of
        /// every gateway involved.
        /// </summary>
        private InnerConfigFlow GetLambda(ModbusTcpClient client)
        {
            // 읽어 들일 대상: 사용자수식관련 설정정보, Base설정정보.

            A2300Device d = (A2300Device)client;
            AnnotationGlobal ag = d.GetAnnotationGlobal();
            List<ItemA2300UserExprAlter> list0 = d.GetUserExprAlterList()
                ;
            List<MeasuredUserExpr> measuredExpr = d.GetMeasuredUserExprList();
            List<MeasuredGWChannel> measuredChnl = d.GetMeasuredDataGWChannels();
            // 사용자수식 사용 중인 GWID 목록만 얻어오므로
            // 전체 GW의 Base, Channel을 구하기 위해 GWID 목록을 완성한다.
            List<ushort> gwlist1 =
                (from f1 in list0
                 from f2 in f1.GetListPair()
                 select f2.GWModuleID).Distinct().OrderBy(f => f).ToList();
            // Second source of gateway IDs: every subunit whose type maps to the GW product type,
            // whether or not an expression uses it yet.
            List<ushort> gwlist2 =
                (from f1 in d.GetSubunitStateInfoList()
                 where SubunitTypeTranslater.GetProductType(f1.UnitType) == ManagedSubunitType.GW
                 select f1.UnitID).Distinct().ToList();
            // Union of both lists, without duplicates and in ascending order. For example,
            // expression GWs {3,1} and subunit GWs {1,5} give {1,3,5}, and each is read once
            // below.
            List<ushort> gwlist = (from f in gwlist1.Concat(gwlist2).Distinct() orderby f select f).ToList();

            List<ConfigGWChannel> list1 = new List<ConfigGWChannel>();
            List<ConfigGW> list2 = new List<ConfigGW>();
            foreach (ushort gwid in gwlist)
            {
                List<ConfigGWChannel> gwchannels = d.GetConfigGWChannelList(gwid);
                // A null channel list or base config for a gateway is skipped rather than added.
                if (gwchannels != null) list1.AddRange(gwchannels);

                ConfigGW gw = d.MakeConfigGW(gwid);
                if (gw != null) list2.Add(gw);
            }

            InnerConfigFlow ic = new InnerConfigFlow()
            {
                ListExpr = list0,
                ListBase = list2,
                ListChnl = list1,
                MeasuredExpr = measuredExpr,
                MeasuredChnl = measuredChnl,
                AnnotationGlobal = ag,
            };
            return ic;
        }

        /// <summary>
        /// Lighter read used by the timer: only the measured expression results and measured
        /// channel data.
        /// </summary>
        private InnerMeasureFlow GetLambdaMeasurement(ModbusTcpClient client)
        {
            // 읽어 들일 대상: 사용자 수식 측정값, 델타볼륨 측정값.

            A2300Device d = (A2300Device)client;
            return new InnerMeasureFlow
            {
                MeasuredExpr = d.GetMeasuredUserExprList(),
                MeasuredChnl = d.GetMeasuredDataGWChannels(),
            };
        }

        /// <summary>
        /// Writes the edits to one device. Edits are first folded into _configsMaster, channels are
        /// grouped per gateway, then the device is unlocked and written: base settings, channels,
        /// expressions, and last the global annotation. Volume values are not part of this write.
        /// </summary>
        private void SetLambda(ModbusTcpClient d)
        {
            // 설정 대상: 사용자수식관련 설정정보, GWBase설정정보. 볼륨업데이트는 제외!

            foreach(InnerDisplayFlow config in _configsExpr)
            {
                // Copies each row's edited fields into the master snapshot; this must come before
                // the grouping below, which reads ListChnl.
                config.TrySaveTo(_configsMaster);
            }

            // One entry per gateway with its channels sorted by ChannelID, for example channels
            // 4,1,2 of GW 3 become one SetConfigGWChannel call for GW 3 with 1,2,4.
            var listChannels =
                _configsMaster.ListChnl
                .GroupBy(f => f.SubunitID, (f, g) => new { SubunitID = f, Configs = g.OrderBy(h => h.ChannelID).ToList() }).ToList();

            // Called after the rows are saved and before any device write, so the global data
            // written later comes from the updated snapshot.
            _configsMaster.UpdateGlobal();

            A2300Device ad = (A2300Device)d;
            // Both unlocks come before every Set call below.
            ad.UnlockControl();
            ad.UnlockSetup();

            // Base settings come from the bound list, which holds the dvBase edits directly, not
            // from _configsMaster.ListBase.
            foreach (var ni in _configsBase) ad.SetConfigGW(ni.SubunitID, ni);

            foreach (var nc in listChannels) ad.SetConfigGWChannel(nc.SubunitID, nc.Configs);

            foreach (var nd in _configsMaster.ListExpr) ad.SetUserExprAlter(nd);

            ad.SetAnnotationGlobal(_configsMaster.AnnotationGlobal);
        }

        /// <summary>
        /// Rebinds dvBase to the gateways sorted by SubunitID, dropping null entries, and tries to
        /// keep the user's scroll position.
        /// </summary>
        private void FillGridView_Base(InnerConfigFlow data)
        {
            List<ConfigGW> list1 = (from f in data.ListBase where f != null orderby f.SubunitID select f).ToList();

            int rowSrc = dvBase.FirstDisplayedScrollingRowIndex; // scrolled position
            lock (_syncObject)
            {
                _configsBase = new BindingList<ConfigGW>(list1);
                // Setting DataSource raises DataSourceChanged, which marks the first row as the
                // selected gateway.
                dvBase.DataSource = _configsBase;
                dvBase.ClearSelection();
            }
            try
            {
                // Restoring can throw when the saved index is no longer valid, for example -1 when
                // the grid was empty or beyond the new row count; the view then stays at the top.
                dvBase.FirstDisplayedScrollingRowIndex = rowSrc; // back to same scrolled position
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds one display row per distinct expression/channel pair. Pairs that cannot load from
        /// the snapshot are dropped. Rows are ordered by expression index, and OrderBy is stable,
        /// so rows of one expression keep the pair order.
        /// </summary>
        private void FillGridView_Expr(InnerConfigFlow data)
        {
            List<InnerPair> pairs = data.GetListPair().Distinct().ToList();

            List<InnerDisplayFlow> list3 = pairs
                .Select(pair =>
                {
                    InnerDisplayFlow config = new InnerDisplayFlow(pair);
                    if (!config.TryLoadFrom(data)) return null;

                    // Every row of an expression gets the same sorted list of its channels. If
                    // expression 2 has pairs on channels 5 and 1, both rows get [1,5].
                    List<ushort> linkedChannels = pairs
                        .Where(f => f.ExprIndex == pair.ExprIndex)
                        .Select(f => f.ChannelID)
                        .OrderBy(f => f).ToList();
                    config.UpdateLinkedChannels(linkedChannels);
                    // The expression bytes are turned back into text now, because
                    // TryFormatExpression prefers this stored text over the bytes.
                    config.ExpressionLastText = config.Expression.ToExpressionString(config.GWModuleID);
                    config.UpdateMeasurement(data);
                    return config;
                })
                .Where(f => f != null)
                .OrderBy(f => f.ExprIndex)
                .ToList();

            int rowSrc = dvSetup.FirstDisplayedScrollingRowIndex; // scrolled position
            // A new BindingList replaces the old one, so edit marks and error text from before the
            // refresh are lost; RowsAdded then re-applies styles and errors for the new rows.
            _configsExpr = new BindingList<InnerDisplayFlow>(list3);
            dvSetup.DataSource = _configsExpr;
            dvSetup.ClearSelection();
            try
            {
                dvSetup.FirstDisplayedScrollingRowIndex = rowSrc; // back to same scrolled position
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sizes the top split panel to fit exactly the title, headers and gateway rows. For
        /// example, a 15 px title, a 20 px header and two 25 px rows give 15+20+3+50 = 88 px.
        /// </summary>
        private void AdjustInnerHeight()
        {
            int tHead = usTitleGW.Height + dvBase.ColumnHeadersHeight + 3;
            int tBody = dvBase.Rows.OfType<DataGridViewRow>().Sum(f => f.Height);
            // With no gateway rows, the panel still keeps one row's height, 25 px from the row
            // template.
            if (tBody < dvBase.RowTemplate.Height) tBody = dvBase.RowTemplate.Height;
            scMain.SplitterDistance = tHead + tBody;
        }

        /// <summary>
        /// Returns true if any visible cell has error text. A null or disposed grid also counts as
        /// an error, which keeps Apply blocked.
        /// </summary>
        private static bool HasErrorText(DataGridView dv)
        {
            if (dv == null) return true;
            if (dv.IsDisposed) return true;

            foreach (DataGridViewRow row in dv.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    // Cells with the ignore style are hidden, so their error text is not counted.
                    if (object.Equals(cell.InheritedStyle.Tag, _styleIgnore.Tag)) continue;
                    if (!string.IsNullOrWhiteSpace(cell.ErrorText)) return true;

                }
            }
            return false;
        }

        /// <summary>
        /// Prepares the selection for a popup menu. A click outside the current selection selects
        /// only the clicked cell. A click inside it keeps the selected cells in the clicked column
        /// that are not ignore-styled, so one menu choice changes all of them.
        /// </summary>
        private static void ReselectRow(DataGridView dv, int rowIndex, int columnIndex)
        {
            DataGridViewCell cellNew = dv[columnIndex, rowIndex];
            bool matched = dv.SelectedCells.Contains(cellNew);
            if (!matched)
            {
                dv.ClearSelection();
                dv.CurrentCell = cellNew;
                cellNew.Selected = true;
            }
            else
            {
                var cells = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell cell in cells) cell.Selected = cell.ColumnIndex == columnIndex && !object.Equals(cell.InheritedStyle.Tag, _styleIgnore.Tag);
            }
        }

        /// <summary>
        /// Converts typed text to the stored value for dvSetup. A true return means ParsingApplied,
        /// so the grid uses dest as is. Out-of-range numbers are clamped rather than rejected, so
        /// no parse error reaches the user.
        /// </summary>
        private bool TryParse(InnerDisplayFlow config, string propName, bool isBaseOne, object src, out object dest)
        {
            // 내부 값을 Cell에 보여지게 하기 전에 포맷 처리
            if (propName == ControlEx.GetPropertyName<InnerDisplayFlow>(f => f.ModbusDevID))
            {
                ushort min = 0;
                ushort max = 247;
                // Unparsable text leaves temp at 0. The result is clamped to 0..247, so "300"
                // becomes 247.
                int temp; int.TryParse(src.ToString(), out temp);

                if (temp < min) temp = min;
                if (temp > max) temp = max;
                dest = (ushort)temp;
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<InnerDisplayFlow>(f => f.RequestAddress))
            {
                bool isHexNumber = false;
                string text = src.ToString().ToLower();
                // A "0x" prefix makes the decimal address column accept hexadecimal, for example
                // "0x10" is read as 16 before any base-1 adjustment.
                if (text.StartsWith(PrefixHexadecimal))
                {
                    isHexNumber = true;
                    text = text.Substring(PrefixHexadecimal.Length);
                }
                bool rt = TryParseAddress(isBaseOne, text, isHexNumber, out uint itemp);
                dest = itemp;
                return rt;
            }
            else if (propName == ControlEx.GetPropertyName<InnerDisplayFlow>(f => f.RequestAddressHex))
            {
                // The hex column always parses hexadecimal and needs no prefix: "1A" is 26.
                string text = src.ToString().ToLower();
                bool rt = TryParseAddress(isBaseOne, text, true, out uint itemp);
                dest = itemp;
                return rt;
            }
            else if (propName == ControlEx.GetPropertyName<InnerDisplayFlow>(f => f.BitLength) && src != null)
            {
                // Bit length is clamped to 1..16; empty or unparsable text becomes 1.
                byte min = 1;
                byte max = 16;
                int temp; int.TryParse(src.ToString(), out temp);

                if (temp < min) temp = min;
                if (temp > max) temp = max;
                dest = (byte)temp;
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<InnerDisplayFlow>(f => f.Description))
            {
                dest = _ppEncoding.ParseHandler(src);
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<InnerDisplayFlow>(f => f.Expression))
            {
                // The expression is compiled to bytes. Compile errors do not fail the parse; they
                // end up in ExpressionErrorMessage, and CellValueChanged shows it.
                bool rt = TryParseExpression(config, src as string, out byte[] temp);
                dest = temp;
                return rt;
            }
            else
            {
                // Any other column keeps the grid's default parsing.
                dest = src;
                return false;
            }
        }

        /// <summary>
        /// Converts stored values to display text for dvSetup. Enum columns fall back to a default
        /// display when the value is not a defined member. Addresses shift by one in base-1 mode.
        /// The expression column shows its last typed text.
        /// </summary>
        private bool TryFormat(InnerDisplayFlow config, string propName, bool isBaseOne, object src, out object dest)
        {
            // Cell에 표시하기 전에 포맷 처리
            if (propName == ControlEx.GetPropertyName<InnerDisplayFlow>(f => f.VolumeIntegrate) ||
                propName == ControlEx.GetPropertyName<InnerDisplayFlow>(f => f.VolumeGather))
            {
                UserExprVolumeType defVal = UserExprVolumeType.Millilitre;
                UserExprVolumeType? v1 = src as UserExprVolumeType?;
                // A null or undefined volume displays as millilitres, so the cell always shows a
                // unit.
                if (!v1.HasValue) dest = defVal.ToDisplayString();
                else if (!Enum.IsDefined(typeof(UserExprVolumeType), v1.Value)) dest = defVal.ToDisplayString();
                else dest = v1.Value.ToDisplayString();
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<InnerDisplayFlow>(f => f.FuncCode))
            {
                GatewayFuncCode defVal = GatewayFuncCode.Func03;
                GatewayFuncCode? v1 = src as GatewayFuncCode?;
                if (!v1.HasValue) dest = defVal.ToDisplayString();
                else if (!Enum.IsDefined(typeof(GatewayFuncCode), v1.Value)) dest = defVal.ToDisplayString();
                else dest = v1.Value.ToDisplayString();
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<InnerDisplayFlow>(f => f.EndianType))
            {
                GatewayEndianType defVal = GatewayEndianType.ByteBigWordBig;
                GatewayEndianType? v1 = src as GatewayEndianType?;
                // Unlike volume and function code, a null endian value shows as an empty cell;
                // only an undefined value falls back to the default.
                if (!v1.HasValue) dest = null;
                else if (!Enum.IsDefined(typeof(GatewayEndianType), v1.Value)) dest = defVal.ToDisplayString();
                else dest = v1.Value.ToDisplayString();
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<InnerDisplayFlow>(f => f.DataType))
            {
                GatewayDataType defVal = GatewayDataType.INT16;
                GatewayDataType? v1 = src as GatewayDataType?;
                if (!v1.HasValue) dest = null;
                else if (!Enum.IsDefined(typeof(GatewayDataType), v1.Value)) dest = defVal.ToString();
                else dest = v1.Value.ToString();
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<InnerDisplayFlow>(f => f.RequestAddress))
            {
                // A missing address counts as 0. In base-1 mode, stored 15 is shown as "16" here
                // and as "10" in the hex column.
                uint st = src as uint? == null ? 0u : (uint)src;
                dest = (isBaseOne ? st + 1u : st).ToString();
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<InnerDisplayFlow>(f => f.RequestAddressHex))
            {
                uint st = src as uint? == null ? 0u : (uint)src;
                dest = (isBaseOne ? st + 1u : st).ToString("X");
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<InnerDisplayFlow>(f => f.ChannelID))
            {
                // The tag comes from the row's ChannelID, not from the cell value: channel 7 shows
                // as "T7".
                dest = string.Format("T{0}", config.ChannelID);
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<InnerDisplayFlow>(f => f.Description))
            {
                dest = _ppEncoding.FormatHandler(src);
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<InnerDisplayFlow>(f => f.Expression))
            {
                return TryFormatExpression(config, src, out dest);
            }
            else
            {
                dest = src;
                return false;
            }
        }

        /// <summary>
        /// Clamps typed dvBase values before they are stored. Delay is kept within 0..200. Response
        /// timeout is divided by RESP_TIMEOUT_UNIT and kept within 2..200 units.
        /// </summary>
        private static bool TryParse(string propName, object src, out object dest)
        {
            // 값 설정 전 제한을 두어 처리함.
            if (propName == ControlEx.GetPropertyName<ConfigGW>(f => f.Delay) && src != null)
            {
                byte min = 0;
                byte max = 200;
                int temp; int.TryParse(src.ToString(), out temp);

                if (temp < min) temp = min;
                if (temp > max) temp = max;
                dest = (ushort)temp;
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<ConfigGW>(f => f.RespTimeout) && src != null)
            {
                ushort min = 2;
                ushort max = 200;
                float temp; float.TryParse(src.ToString(), out temp);

                // Typed milliseconds become 10 ms units and are truncated. "155" gives 15, and "5"
                // gives 0, which is raised to 2 and then shows as "20"; "5000" gives 500, which is
                // limited to 200 and shows as "2000".
                ushort temp2 = (ushort)(temp / RESP_TIMEOUT_UNIT);
                if (temp2 < min) temp2 = min;
                if (temp2 > max) temp2 = max;
                dest = temp2;
                return true;
            }
            else
            {
                dest = src;
                return false;
            }
        }

        /// <summary>
        /// Display conversion for dvBase. Each enum falls back to a fixed default when null or
        /// undefined, and the response timeout is shown in whole milliseconds.
        /// </summary>
        private static bool TryFormat(string propName, object src, out object dest)
        {
            // Cell에 표시하기 전에 포맷 처리
            if (propName == ControlEx.GetPropertyName<ConfigGW>(f => f.BaudRate))
            {
                GatewayBaudRate defVal = GatewayBaudRate._9600;
                GatewayBaudRate? v1 = src as GatewayBaudRate?;
                if (!v1.HasValue || !Enum.IsDefined(typeof(GatewayBaudRate), v1.Value)) dest = defVal.ToDisplayString();
                else dest = v1.Value.ToDisplayString();
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<ConfigGW>(f => f.Parity))
            {
                GatewayParity defVal = GatewayParity.Even;
                GatewayParity? v1 = src as GatewayParity?;
                if (!v1.HasValue || !Enum.IsDefined(typeof(GatewayParity), v1.Value)) dest = defVal.ToDisplayString();
                else dest = v1.Value.ToDisplayString();
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<ConfigGW>(f => f.DataBits))
            {
                GatewayDataBits defVal = GatewayDataBits._8Bits;
                GatewayDataBits? v1 = src as GatewayDataBits?;
                if (!v1.HasValue || !Enum.IsDefined(typeof(GatewayDataBits), v1.Value)) dest = defVal.ToDisplayString();
                else dest = v1.Value.ToDisplayString();
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<ConfigGW>(f => f.StopBits))
            {
                GatewayStopBits defVal = GatewayStopBits._1Bits;
                GatewayStopBits? v1 = src as GatewayStopBits?;
                if (!v1.HasValue || !Enum.IsDefined(typeof(GatewayStopBits), v1.Value)) dest = defVal.ToDisplayString();
                else dest = v1.Value.ToDisplayString();
                return true;
            }
            else if (propName == ControlEx.GetPropertyName<ConfigGW>(f => f.RespTimeout))
            {
                // Converts stored units back to milliseconds with no decimals: 15 becomes "150".
                dest = (((ushort)src) * RESP_TIMEOUT_UNIT).ToString(RESP_TIMEOUT_FORMAT);
                return true;
            }
            else
            {
                dest = src;
                return false;
            }
        }

        /// <summary>
        /// Compiles expression text to bytes, resolving channel references through a map from
        /// ChannelID to the interpreted data type of each row of the same expression. The message
        /// and the text are stored on the row either way. A failed compile yields an empty byte
        /// array but still returns true.
        /// </summary>
        private bool TryParseExpression(InnerDisplayFlow config, string src, out byte[] dest)
        {
            byte[] oriExpr;
            Dictionary<ushort, UserExprDataType> context;
            string message;

            try
            {
                // ToDictionary throws if two rows of this expression share a ChannelID; the catch
                // below rethrows that to the caller.
                context = _configsExpr
                    .Where(f => f.ExprIndex == config.ExprIndex)
                    .ToDictionary(f => f.ChannelID, f => f.DataType.Interpret());
                string temp = src ?? string.Empty;
                // The gateway module ID is passed as a byte to the converter along with the
                // channel context.
                bool rt = temp.TryConvertExpressionToBytes((byte)config.GWModuleID, context, out oriExpr, out message);

                config.ExpressionErrorMessage = message ?? string.Empty;
                config.ExpressionLastText = temp;
                if (rt)
                {
                    dest = oriExpr;
                    return true;
                }
                else
                {
                    dest = new byte[] { };
                    return true;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Formatting also recompiles. Each time the expression cell is painted, the row's
        /// Expression bytes and error message are refreshed from the current text and the current
        /// channel data types.
        /// </summary>
        private bool TryFormatExpression(InnerDisplayFlow config, object src, out object dest)
        {
            string nowExprString = config.ExpressionLastText;

            // With no stored text yet, the text is rebuilt from the bytes in the cell value.
            if (string.IsNullOrWhiteSpace(nowExprString))
            {
                nowExprString = (src as byte[]).ToExpressionString(config.GWModuleID);
            }

            TryParseExpression(config, nowExprString, out byte[] temp);
            config.Expression = temp;
            dest = nowExprString;
            return true;
        }

        /// <summary>
        /// Parses an address and clamps it to 0..65535 when zero-based, or to 1..65536 when base-1,
        /// then shifts base-1 input down by one. Unparsable text becomes 0 and is clamped, so
        /// base-1 "0" is stored as 0. The result is always true.
        /// </summary>
        private static bool TryParseAddress(bool isBaseOne, string text, bool isHexNumber, out uint dest)
        {
            uint addr;
            if (isHexNumber)
            {
                uint.TryParse(text, NumberStyles.HexNumber, null, out addr);
            }
            else
            {
                uint.TryParse(text, out addr);
            }

            uint min = isBaseOne ? 1u : 0u;
            uint max = isBaseOne ? 65536u : 65535u;

            if (addr < min) addr = min;
            if (addr > max) addr = max;
            if (isBaseOne) addr--;
            dest = addr;
            return true;
        }

        /// <summary>
        /// Flags duplicate unique numbers among top rows. Rows are grouped by flow type and unique
        /// number, counting only top rows. Every top row in a group of two or more gets the error,
        /// and the others have it cleared.
        /// </summary>
        private void CheckErrorUniqueNumber(DataGridView dv)
        {
            DataGridViewColumn column = dv.Columns.GetColumn<InnerDisplayFlow>(f => f.UniqueNumber);
            if (column == null) return;

            var selector1 = _configsExpr
                .GroupBy(f => new { f.FlowType, f.UniqueNumber }, (f, g) =>
                    new { f.FlowType, f.UniqueNumber, Count = g.Count(h => h.IsTop()) }).ToList();
            var selector2 = selector1.Where(f => f.Count > 1).ToList();

            foreach (DataGridViewRow dgvr in dv.Rows)
            {
                InnerDisplayFlow dst = dgvr.DataBoundItem as InnerDisplayFlow;
                if (dst == null || !dst.IsTop()) continue;
                // Despite its name, usable is true when this row's combination is duplicated; for
                // two top rows of one flow type with unique number 5, both are flagged.
                bool usable = selector2.Any(f => f.FlowType == dst.FlowType && f.UniqueNumber == dst.UniqueNumber);
                dgvr.Cells[column.Index].ErrorText = usable ? "Duplicate Unique Number" : string.Empty;
                dv.UpdateCellErrorText(column.Index, dgvr.Index);
            }
        }

        private void CheckErrorModbusDevID(DataGridView dv)
        {
        }

        /// <summary>
        /// Writes the chosen flow type to every cell saved in Source when the popup opened. Closing
        /// by Escape, focus loss or any reason other than an item click changes nothing.
        /// </summary>
        private void _menuFlowType_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            List<DataGridViewCell> cells = _menuFlowType.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null) return;
            foreach (DataGridViewCell cell in cells) cell.Value = _menuFlowType.InnerControl.Value;
        }

        private void _menuFuncCode_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            List<DataGridViewCell> cells = _menuFuncCode.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null) return;
            foreach (DataGridViewCell cell in cells) cell.Value = _menuFuncCode.InnerControl.Value;
        }

        private void _menuEndianType_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            List<DataGridViewCell> cells = _menuEndianType.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null) return;
            foreach (DataGridViewCell cell in cells) cell.Value = _menuEndianType.InnerControl.Value;
        }

        private void _menuDataType_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            List<DataGridViewCell> cells = _menuDataType.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null) return;
            foreach (DataGridViewCell cell in cells) cell.Value = _menuDataType.InnerControl.Value;
        }

        private void _menuVolume_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            List<DataGridViewCell> cells = _menuVolume.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null) return;
            foreach (DataGridViewCell cell in cells) cell.Value = _menuVolume.InnerControl.Value;
        }

        private void _menuBaudRate_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            List<DataGridViewCell> cells = _menuBaudRate.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null) return;
            foreach (DataGridViewCell cell in cells) cell.Value = _menuBaudRate.InnerControl.Value;
        }

        private void _menuParity_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            List<DataGridViewCell> cells = _menuParity.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null) return;
            foreach (DataGridViewCell cell in cells) cell.Value = _menuParity.InnerControl.Value;
        }

        private void _menuDataBits_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            List<DataGridViewCell> cells = _menuDataBits.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null) return;
            foreach (DataGridViewCell cell in cells) cell.Value = _menuDataBits.InnerControl.Value;
        }

        private void _menuStopBits_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            List<DataGridViewCell> cells = _menuStopBits.InnerControl.Source as List<DataGridViewCell>;
            if (cells == null) return;
            foreach (DataGridViewCell cell in cells) cell.Value = _menuStopBits.InnerControl.Value;
        }

        /// <summary>
        /// Cancels editing of ignore-styled cells, so the hidden shared columns of non-top rows
        /// cannot be typed into.
        /// </summary>
        private void dvSetup_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // 편집 작업이 필요하지 않는 대상을 거른다.
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;
            if (e.RowIndex < 0) return;
            object cellTag = dv[e.ColumnIndex, e.RowIndex].InheritedStyle.Tag;
            if (object.Equals(cellTag, _styleIgnore.Tag)) e.Cancel = true;
        }

        private void dvSetup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;
            InnerDisplayFlow config = dv.Rows[e.RowIndex].DataBoundItem as InnerDisplayFlow;
            if (config == null) return;

            // The base-1 checkbox is read at each formatting call, which is why
            // cbBase1_CheckedChanged only needs to repaint the address columns.
            bool rt = TryFormat(config, dv.Columns[e.ColumnIndex].DataPropertyName, cbBase1.Checked, e.Value, out object temp);
            e.Value = temp;
            e.FormattingApplied = rt;
        }

        /// <summary>
        /// Paints dvSetup so that each expression's rows look like one block. For non-top rows,
        /// cells up to the Volume Gathered column get only their background, and their separating
        /// lines are painted over. Top rows and later columns paint normally.
        /// </summary>
        private void dvSetup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (!(sender is DataGridView dv)) return;

            if (e.RowIndex < 0)
            {
                // Headers: background first, then the custom header drawing, then text and borders
                // on top.
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
                e.Paint(e.ClipBounds, e.PaintParts & (~DataGridViewPaintParts.Background));
                e.Handled = true;
                return;
            }

            if (!(dv.Rows[e.RowIndex].DataBoundItem is InnerDisplayFlow config)) return;

            int volumeColIndex = colVolumeFinal.Index;

            // True means the cell paints fully: any cell of a top row, or any column to the right
            // of Volume Gathered.
            bool hiddenColumn = config.IsTop() || e.ColumnIndex > volumeColIndex;

            DataGridViewPaintParts ps = DataGridViewPaintParts.Background | DataGridViewPaintParts.SelectionBackground;

            if (hiddenColumn) ps = DataGridViewPaintParts.All;

            e.Paint(e.ClipBounds, e.PaintParts & ps);
            e.Handled = true;

            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
            Color bgcolor = !cell.Selected ? cell.InheritedStyle.BackColor : cell.InheritedStyle.SelectionBackColor;

            // The Volume Gathered column keeps its right grid line, so the merged block ends
            // there.
            bool biggerThanVolumeGather = e.ColumnIndex >= volumeColIndex;

            Rectangle rt = new Rectangle(e.CellBounds.X, e.CellBounds.Y, e.CellBounds.Width - 1, e.CellBounds.Height - 1);
            using (Pen pen1 = new Pen(bgcolor))
            using (Pen pen2 = new Pen(dv.GridColor))
            {
                var lastIndex = config.IsBottom();

                if (!hiddenColumn)
                {
                    e.Graphics.DrawLine((biggerThanVolumeGather ? pen2 : pen1), rt.Right, rt.Bottom, rt.Right, rt.Top);
                    // The bottom line uses the grid colour only on the expression's last row,
                    // closing the block; elsewhere it is painted in the cell background to hide
                    // the line.
                    e.Graphics.DrawLine((lastIndex ? pen2 : pen1), rt.Left, rt.Bottom, (biggerThanVolumeGather ? rt.Right - 1 : rt.Right), rt.Bottom);
                }
            }

            if (object.Equals(cell.InheritedStyle.Tag, _styleIgnore.Tag)) return;

            // Read-only enum cells get a combo marker to show they are changed through a popup
            // menu.
            if (cell.Value != null && cell.ReadOnly && cell.Value.GetType().IsEnum) ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
        }

        private void dvSetup_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;
            InnerDisplayFlow config = dv.Rows[e.RowIndex].DataBoundItem as InnerDisplayFlow;
            if (config == null) return;

            bool rt = TryParse(config, dv.Columns[e.ColumnIndex].DataPropertyName, cbBase1.Checked, e.Value, out object temp);
            e.Value = temp;
            e.ParsingApplied = rt;
        }

        /// <summary>
        /// A left click toggles the expression or channel check flag on the bound row and updates
        /// the buttons that depend on any row being checked; a right click opens the matching popup
        /// menu.
        /// </summary>
        private void dvSetup_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // 클릭마다 체크상태가 변경되어야 하므로 DoubleClick에서 체크상태 변경이 일어나면 안된다. 
                    string pn = dv.Columns[e.ColumnIndex].DataPropertyName;
                    InnerDisplayFlow config;
                    if (pn == ControlEx.GetPropertyName<InnerDisplayFlow>(f => f.ExprChecked))
                    {
                        config = dv.Rows[e.RowIndex].DataBoundItem as InnerDisplayFlow;
                        if (config != null)
                        {
                            config.ExprChecked = !config.ExprChecked;
                            dv.InvalidateCell(e.ColumnIndex, e.RowIndex);
                        }
                        // Add Channel and Remove Device act on checked expressions, so both follow
                        // whether any row has ExprChecked set.
                        ubAddChannel.Enabled = _configsExpr.Any(f => f.ExprChecked);
                        ubRemoveDevice.Enabled = _configsExpr.Any(f => f.ExprChecked);
                    }
                    else if (pn == ControlEx.GetPropertyName<InnerDisplayFlow>(f => f.ChnlChecked))
                    {
                        config = dv.Rows[e.RowIndex].DataBoundItem as InnerDisplayFlow;
                        if (config != null)
                        {
                            config.ChnlChecked = !config.ChnlChecked;
                            dv.InvalidateCell(e.ColumnIndex, e.RowIndex);
                        }
                        ubRemoveChannel.Enabled = _configsExpr.Any(f => f.ChnlChecked);
                    }
                    break;
                case MouseButtons.Right:
                    CommonChnl_CellMouseClick(dv, e, false);
                    break;
            }
        }

        /// <summary>
        /// A double click with the left button opens the popup menu like a right click, but check
        /// flags are only toggled in the single-click handler.
        /// </summary>
        private void dvSetup_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Left) return;
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;
            CommonChnl_CellMouseClick(dv, e, true);
        }

        /// <summary>
        /// After a cell value is stored, updates dependent cells and errors for the column that
        /// changed, marks editable cells as changed, and records the property on the row. Apply is
        /// enabled only while no visible cell has error text.
        /// </summary>
        private void dvSetup_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (!(sender is DataGridView dv)) return;
            DataGridViewCell dvc = dv[e.ColumnIndex, e.RowIndex];
            InnerDisplayFlow src = dv.Rows[e.RowIndex].DataBoundItem as InnerDisplayFlow;
            if (src == null) return;

            string pn = dv.Columns[e.ColumnIndex].DataPropertyName;
            if (pn == ControlEx.GetPropertyName<InnerDisplayFlow>(f => f.VolumeGather) ||
                pn == ControlEx.GetPropertyName<InnerDisplayFlow>(f => f.VolumeIntegrate))
            {
                // Repaints the expression cell of this row, which reruns TryFormatExpression.
                DataGridViewColumn colExpr = dv.Columns.GetColumn<InnerDisplayFlow>(f => f.Expression);
                if (colExpr != null) dv.InvalidateCell(colExpr.Index, e.RowIndex);
            }
            else if (pn == ControlEx.GetPropertyName<InnerDisplayFlow>(f => f.Expression))
            {
                // Shows the compile message set during parsing; an empty message clears the error
                // icon.
                dvc.ErrorText = src.ExpressionErrorMessage ?? string.Empty;
                dv.UpdateCellErrorText(e.ColumnIndex, e.RowIndex);
            }
            else if (pn == ControlEx.GetPropertyName<InnerDisplayFlow>(f => f.ModbusDevID))
            {
                CheckErrorModbusDevID(dv);

                // 수신 시 이 기능 하지 않음.
                var list1 = _configsExpr.Where(f => f.ExprIndex == src.ExprIndex).ToList();
                // All rows of one expression share one Modbus device ID, so a change on one row is
                // copied to the rest of its group.
                foreach (InnerDisplayFlow config in list1) config.ModbusDevID = src.ModbusDevID;
            }
            else if (pn == ControlEx.GetPropertyName<InnerDisplayFlow>(f => f.FlowType) ||
                     pn == ControlEx.GetPropertyName<InnerDisplayFlow>(f => f.UniqueNumber))
            {
                CheckErrorUniqueNumber(dv);
            }
            else if (pn == ControlEx.GetPropertyName<InnerDisplayFlow>(f => f.DataType))
            {
                // The channel data type is part of the expression's compile context, so the shown
                // text is recompiled and the stored bytes replaced.
                bool rt = TryParseExpression(src, dv[colExprRaw.Index, e.RowIndex].FormattedValue as string, out byte[] temp);
                src.Expression = temp;
                dv.InvalidateCell(colExprRaw.Index, e.RowIndex);
            }
            else if (pn == ControlEx.GetPropertyName<InnerDisplayFlow>(f => f.RequestAddress))
            {
                // Decimal and hex columns hold one address; an edit in one marks the other as
                // changed if it is editable, and repaints it so it shows the new value.
                var column = dv.Columns.GetColumn<InnerDisplayFlow>(f => f.RequestAddressHex);
                if (column == null) return;
                var cell = dv[column.Index, e.RowIndex];

                if (object.Equals(cell.InheritedStyle.Tag, _styleEditable.Tag)) cell.Style.ApplyStyle(_styleChanged);
                dv.InvalidateCell(column.Index, e.RowIndex);
            }
            else if (pn == ControlEx.GetPropertyName<InnerDisplayFlow>(f => f.RequestAddressHex))
            {
                var column = dv.Columns.GetColumn<InnerDisplayFlow>(f => f.RequestAddress);
                if (column == null) return;
                var cell = dv[column.Index, e.RowIndex];

                if (object.Equals(cell.InheritedStyle.Tag, _styleEditable.Tag)) cell.Style.ApplyStyle(_styleChanged);
                dv.InvalidateCell(column.Index, e.RowIndex);
            }


            // Only cells with the editable style are marked. The recorded property name lets
            // RowsRemoved re-apply the changed style after restyling a row.
            if (object.Equals(dvc.InheritedStyle.Tag, _styleEditable.Tag))
            {
                dvc.Style.ApplyStyle(_styleChanged);
                src.AppendPropertyChanged(pn);
            }

            // 셀 에러가 있으면 Apply 금지하기
            usApply.Enabled = !HasErrorText(dvSetup);
        }

        /// <summary>
        /// Gives the editing text box an empty context menu so the standard edit menu does not
        /// appear.
        /// </summary>
        private void dvSetup_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // 편집 시 ContextMenu를 표시하지 않도록 함.
            e.Control.ContextMenuStrip = cmsEmpty;
        }

        /// <summary>
        /// Runs after rows are bound or inserted. It recompiles the expression of the nearest top
        /// row at or above the first new row, hides the shared columns of non-top rows, highlights
        /// user-added channels, shows expression errors, and re-runs the duplicate check.
        /// </summary>
        private void dvSetup_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            {
                // Walks upward from the first new row to its group's top row, because an added
                // channel changes that expression's channel context and can change its compile
                // result.
                int i = e.RowIndex;
                while (i >= 0)
                {
                    DataGridViewRow row = dv.Rows[i];
                    InnerDisplayFlow config = row.DataBoundItem as InnerDisplayFlow;
                    if (config == null || !config.IsTop()) { i--; continue; }

                    TryParseExpression(config, config.ExpressionLastText, out byte[] temp);
                    config.Expression = temp;
                    row.Cells[colExprRaw.Index].ErrorText = config.ExpressionErrorMessage;
                    dv.UpdateCellErrorText(colExprRaw.Index, i);
                    break;
                }
            }

            int colVglastindex = colVolumeFinal.Index;
            // Starts at -1 to include the row just before the insertion. For 2 rows added at index
            // 5, rows 4, 5 and 6 are restyled.
            for (int i = -1; i < e.RowCount; i++)
            {
                if (e.RowIndex + i < 0) continue;
                DataGridViewRow row = dv.Rows[e.RowIndex + i];
                InnerDisplayFlow config = row.DataBoundItem as InnerDisplayFlow;

                if (config == null) continue;
                if (!config.IsTop())
                {
                    // Ignore style on columns 0 through Volume Gathered hides the fields shared
                    // with the top row and blocks their editing and menus.
                    for (int j = 0; j <= colVglastindex; j++)
                        row.Cells[j].Style.ApplyStyle(_styleIgnore);
                }

                if (config.IsAddedChannel)
                    row.Cells[colTag.Index].Style.ApplyStyle(_styleUserAdded);

                row.Cells[colExprRaw.Index].ErrorText = config.ExpressionErrorMessage;
                dv.UpdateCellErrorText(colExprRaw.Index, e.RowIndex);
            }

            CheckErrorModbusDevID(dv);
            CheckErrorUniqueNumber(dv);

            // 셀 에러가 있으면 Apply 금지하기
            usApply.Enabled = !HasErrorText(dvSetup);
        }

        /// <summary>
        /// Runs after rows leave dvSetup. It restyles the row before the removal point and the row
        /// now at that point, which may have become the top of its group, recompiles the affected
        /// expression, and re-marks changed cells.
        /// </summary>
        private void dvSetup_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;

            int colpropmaxindex = colVolumeFinal.Index;
            for (int i = -1; i < 1; i++)
            {
                int current = e.RowIndex + i;
                if (current < 0 || current >= dv.Rows.Count) continue;
                DataGridViewRow row = dv.Rows[current];
                InnerDisplayFlow config = row.DataBoundItem as InnerDisplayFlow;
                if (config == null) continue;

                if (config.IsTop())
                {
                    // 일반 스타일 복구
                    for (int j = 0; j <= colpropmaxindex; j++) row.Cells[j].Style.ApplyStyle(dv.Columns[j].DefaultCellStyle);

                    // 익셉션 갱신
                    TryParseExpression(config, config.ExpressionLastText, out byte[] temp);
                    config.Expression = temp;
                    row.Cells[colExprRaw.Index].ErrorText = config.ExpressionErrorMessage;
                    dv.UpdateCellErrorText(colExprRaw.Index, current);
                }
                else
                {
                    // For a non-top neighbour, walk up to its group's top row and recompile that
                    // expression, since its channel set shrank.
                    for (int j = current; j > 0; j--)
                    {
                        DataGridViewRow prevRow = dv.Rows[j];
                        InnerDisplayFlow prevConfig = prevRow.DataBoundItem as InnerDisplayFlow;
                        if (prevConfig == null || !prevConfig.IsTop()) continue;

                        // 익셉션 갱신
                        TryParseExpression(prevConfig, prevConfig.ExpressionLastText, out byte[] temp);
                        prevConfig.Expression = temp;
                        prevRow.Cells[colExprRaw.Index].ErrorText = prevConfig.ExpressionErrorMessage;
                        dv.UpdateCellErrorText(colExprRaw.Index, j);
                        break;
                    }
                }

                // Restyling above wipes the changed style, so it is restored from the property
                // names each row recorded.
                for (int j = 0; j <= colpropmaxindex; j++)
                {
                    DataGridViewCell cell = row.Cells[j];
                    if (config.IsPropertyChanged(dv.Columns[j].DataPropertyName)) cell.Style.ApplyStyle(_styleChanged);
                }

            }

            CheckErrorModbusDevID(dv);
            CheckErrorUniqueNumber(dv);

            // 셀 에러가 있으면 Apply 금지하기
            usApply.Enabled = !HasErrorText(dvSetup);
        }

        /// <summary>
        /// Formats dvBase cells: the selection column shows the marker for true and is blank
        /// otherwise; other columns go through the static TryFormat.
        /// </summary>
        private void dvBase_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;
            ConfigGW config = dv.Rows[e.RowIndex].DataBoundItem as ConfigGW;
            if (config == null) return;

            if (e.ColumnIndex == colModuleChecked.Index)
            {
                bool condition = e.Value as bool? ?? false;
                e.Value = condition ? Selected : NotSelected;
                e.FormattingApplied = true;
            }
            else
            {
                bool rt = TryFormat(dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out object temp);
                e.Value = temp;
                e.FormattingApplied = rt;
            }
        }

        /// <summary>
        /// A left click in the selection column makes it a single choice: that row is set true and
        /// every other row false. A right click opens the enum menu.
        /// </summary>
        private void dvBase_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // 편집 작업이 필요하지 않는 대상을 거른다.
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;
            switch (e.Button)
            {
                // 클릭마다 체크상태가 변경되어야 하므로 DoubleClick에서 체크상태 변경이 일어나면 안된다. 
                case MouseButtons.Left:
                    if (e.ColumnIndex == colModuleChecked.Index)
                    {
                        foreach (DataGridViewRow row in dv.Rows) row.Cells[colModuleChecked.Index].Value = e.RowIndex == row.Index;
                    }
                    break;
                case MouseButtons.Right:
                    CommonBase_CellMouseClick(dv, e, false);
                    break;
            }
        }

        private void dvBase_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Left) return;
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;
            CommonBase_CellMouseClick(dv, e, true);
        }

        /// <summary>
        /// Paints dvBase headers with the custom header drawing and adds combo markers to read-only
        /// enum cells.
        /// </summary>
        private void dvBase_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (!(sender is DataGridView dv)) return;

            if (e.RowIndex < 0)
            {
                e.Paint(e.ClipBounds, e.PaintParts & DataGridViewPaintParts.Background);
                ViewConstant.DrawHeader(e.Graphics, e.CellBounds);
                e.Paint(e.ClipBounds, e.PaintParts & (~DataGridViewPaintParts.Background));
                e.Handled = true;
                return;
            }

            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            DataGridViewCell dvc = dv[e.ColumnIndex, e.RowIndex];

            if (dvc.Value != null && dvc.ReadOnly && dvc.Value.GetType().IsEnum) ViewConstant.DrawComboMarker(e.Graphics, e.CellBounds, dvc.Selected);
        }

        /// <summary>
        /// Passes typed values through the static TryParse, which clamps delay and converts
        /// response timeout to 10 ms units.
        /// </summary>
        private void dvBase_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;
            ConfigGW config = dv.Rows[e.RowIndex].DataBoundItem as ConfigGW;
            if (config == null) return;

            bool rt = TryParse(dv.Columns[e.ColumnIndex].DataPropertyName, e.Value, out object temp);
            e.Value = temp;
            e.ParsingApplied = rt;
        }

        /// <summary>
        /// Editable dvBase cells get the changed style. No property is recorded here, and the cell
        /// errors here do not affect Apply.
        /// </summary>
        private void dvBase_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;
            DataGridViewCell dvc = dv[e.ColumnIndex, e.RowIndex];

            if (object.Equals(dvc.InheritedStyle.Tag, _styleEditable.Tag)) dvc.Style.ApplyStyle(_styleChanged);
        }

        /// <summary>
        /// After each rebind the first gateway is marked as selected, so Add Device has a default
        /// target.
        /// </summary>
        private void dvBase_DataSourceChanged(object sender, EventArgs e)
        {
            DataGridView dv = sender as DataGridView;
            if (dv == null) return;
            foreach (DataGridViewRow row in dv.Rows) row.Cells[colModuleChecked.Index].Value = row.Index == 0;
        }

        private void dvBase_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // 편집 시 ContextMenu를 표시하지 않도록 함.
            e.Control.ContextMenuStrip = cmsEmpty;
        }

        /// <summary>
        /// Opens the popup menu for an enum cell in dvSetup. It skips cells being edited, null
        /// values and read-only non-enum cells, then sets the selection and hands every selected
        /// cell to the menu as its target.
        /// </summary>
        private void CommonChnl_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            DataGridViewCell dvc = dv[e.ColumnIndex, e.RowIndex];
            if (dvc.IsInEditMode) return;
            if (dvc.Value == null || !dvc.Value.GetType().IsEnum && dvc.ReadOnly) return;

            object src = dvc.Value;
            // Screen rectangle of the clicked cell: the cursor's screen position minus the mouse
            // offset inside the cell gives the cell's top-left corner.
            Rectangle rect = new Rectangle(Cursor.Position.X - e.X, Cursor.Position.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);

            // 선택 항목 설정.
            ReselectRow(dv, e.RowIndex, e.ColumnIndex);

            // 통일항목명
            Type curType = dvc.Value.GetType();
            // Read after ReselectRow, so the targets are the selected cells of the clicked column
            // that are not ignore-styled.
            List<DataGridViewCell> listDst = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            if (curType == typeof(GatewayFuncCode))
            {
                _menuFuncCode.InnerControl.Source = listDst;
                _menuFuncCode.InnerControl.Value = (GatewayFuncCode)src;
                _menuFuncCode.Show(rect);
            }
            else if (curType == typeof(GatewayEndianType))
            {
                _menuEndianType.InnerControl.Source = listDst;
                _menuEndianType.InnerControl.Value = (GatewayEndianType)src;
                _menuEndianType.Show(rect);
            }
            else if (curType == typeof(GatewayDataType))
            {
                _menuDataType.InnerControl.Source = listDst;
                _menuDataType.InnerControl.Value = (GatewayDataType)src;
                _menuDataType.Show(rect);
            }
            else if (curType == typeof(UserExprVolumeType))
            {
                _menuVolume.InnerControl.Source = listDst;
                _menuVolume.InnerControl.Value = (UserExprVolumeType)src;
                _menuVolume.Show(rect);
            }
            else if (curType == typeof(UserExprFlowType))
            {
                _menuFlowType.InnerControl.Source = listDst;
                _menuFlowType.InnerControl.Value = (UserExprFlowType)src;
                _menuFlowType.Show(rect);
            }
        }

        /// <summary>
        /// Same flow as CommonChnl_CellMouseClick, for the dvBase enum types: baud rate, parity,
        /// data bits and stop bits.
        /// </summary>
        private void CommonBase_CellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            DataGridViewCell dvc = dv[e.ColumnIndex, e.RowIndex];
            if (dvc.IsInEditMode) return;
            if (dvc.Value == null || !dvc.Value.GetType().IsEnum && dvc.ReadOnly) return;

            object src = dvc.Value;
            Rectangle rect = new Rectangle(Cursor.Position.X - e.X, Cursor.Position.Y - e.Y, dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);

            // 선택 항목 설정.
            ReselectRow(dv, e.RowIndex, e.ColumnIndex);

            // 통일항목명
            Type curType = dvc.Value.GetType();
            List<DataGridViewCell> listDst = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            if (curType == typeof(GatewayBaudRate))
            {
                _menuBaudRate.InnerControl.Source = listDst;
                _menuBaudRate.InnerControl.Value = (GatewayBaudRate)src;
                _menuBaudRate.Show(rect);
            }
            else if (curType == typeof(GatewayParity))
            {
                _menuParity.InnerControl.Source = listDst;
                _menuParity.InnerControl.Value = (GatewayParity)src;
                _menuParity.Show(rect);
            }
            else if (curType == typeof(GatewayDataBits))
            {
                _menuDataBits.InnerControl.Source = listDst;
                _menuDataBits.InnerControl.Value = (GatewayDataBits)src;
                _menuDataBits.Show(rect);
            }
            else if (curType == typeof(GatewayStopBits))
            {
                _menuStopBits.InnerControl.Source = listDst;
                _menuStopBits.InnerControl.Value = (GatewayStopBits)src;
                _menuStopBits.Show(rect);
            }
        }

        /// <summary>
        /// Adds a new single-channel expression to the gateway marked in dvBase, using the lowest
        /// unused expression index and the lowest unused channel. Both must exist, otherwise
        /// nothing is added.
        /// </summary>
        private void ubAddDevice_Click(object sender, EventArgs e)
        {
            // 1. 기준 정보 얻기
            DataGridViewRow row = dvBase.Rows.OfType<DataGridViewRow>().FirstOrDefault(f => (bool?)f.Cells[colModuleChecked.Index].Value ?? false);
            if (row == null) return;
            ConfigGW config = row.DataBoundItem as ConfigGW;
            if (config == null) return;
            ushort gwModuleID = config.SubunitID;

            // 2. 사용자 수식의 미사용 인덱스의 목록, 채널 정보의 미사용 채널의 목록을 얻어옴.
            List<ushort> emptyExprIndex = _configsMaster.ListExpr.Where(f => f.Validity == EnableState.Disable).Select(f => f.Index)
                    .Except(from f in _configsExpr where f.GWModuleID == gwModuleID select f.ExprIndex).ToList();

            // Channels count as unused when disabled in the master channel list and not already
            // shown for this gateway. For example, disabled {1,4} with channel 1 on screen leaves
            // {4}.
            List<ushort> emptyChnlIndex = _configsMaster.ListChnl.Where(f => f.Validity == EnableState.Disable).Select(f => f.ChannelID)
                .Except(from f in _configsExpr where f.GWModuleID == gwModuleID select f.ChannelID).ToList();

            // 3. 값이 존재하는 경우만 작업 할 수 있음.
            if (emptyExprIndex.Count <= 0) return;
            if (emptyChnlIndex.Count <= 0) return;

            // 4. 최솟값들 구하기
            ushort minExprIndex = emptyExprIndex.Min();
            // For example, unused expression indices {5,7} and channels {4} give a new row for
            // expression 5 on channel 4.
            ushort minChnlIndex = emptyChnlIndex.Min();

            // 5. 목록에 추가
            InnerDisplayFlow add = new InnerDisplayFlow(minExprIndex, gwModuleID, minChnlIndex, true);
            add.TryLoadFrom(_configsMaster);
            add.UpdateLinkedChannels(new List<ushort>() { minChnlIndex });
            // The new expression starts as just a reference to its own channel, for example "T4";
            // RowsAdded compiles it when the row is added.
            add.ExpressionLastText = string.Format("T{0}", minChnlIndex);
            _configsExpr.Add(add);
        }

        /// <summary>
        /// Removes each checked expression completely. Its master expression and channel entries
        /// are nullified, keeping their keys, and its rows leave the grid, which raises RowsRemoved
        /// for restyling.
        /// </summary>
        private void ubRemoveDevice_Click(object sender, EventArgs e)
        {
            // 1. 사용자수식 정보에서 체크된 항목 찾기
            List<InnerDisplayFlow> list1 = _configsExpr.Where(f => f.ExprChecked && f.IsTop()).ToList();

            // 2. 없으면 종료
            if (!(list1.Count > 0)) return;

            // 3. 체크된 항목 순차 제거
            foreach (var exprCurr in list1)
            {
                // 3-1. 마스터측 수식 제거
                ItemA2300UserExprAlter e1 = _configsMaster.ListExpr.FirstOrDefault(f => f.Index == exprCurr.ExprIndex && f.GWModuleID == exprCurr.GWModuleID);
                if (e1 != null) e1.Nullify();  //Nullify() 내부에서 Index, GWID는 설정값 유지

                // 3-2. 마스터측 채널 제거
                foreach (var id in exprCurr.ListChannelID)
                {
                    ConfigGWChannel c1 = _configsMaster.ListChnl.FirstOrDefault(f => f.SubunitID == exprCurr.GWModuleID && f.ChannelID == id);
                    if (c1 != null) c1.Nullify();  //Nullify() 내부에서 ChannelID, Gateway SubunitID는 설정값을 유지하도록 구성
                }

                // 3-3. UI 목록에서 항목 제거
                List<InnerDisplayFlow> list2 = _configsExpr
                    .Where(f => f.GWModuleID == exprCurr.GWModuleID && f.ExprIndex == exprCurr.ExprIndex)
                    .Where(f => exprCurr.ListChannelID.Contains(f.ChannelID)).ToList();
                foreach (var f in list2) _configsExpr.Remove(f);
            }
        }

        /// <summary>
        /// Adds one channel to each checked expression: the lowest channel number from 1 to 60 not
        /// yet used by that gateway in the grid. The channel list is updated on every row of the
        /// expression, and the new row goes right after the group's last row.
        /// </summary>
        private void ubAddChannel_Click(object sender, EventArgs e)
        {
            // 1. 체크된 항목에서 TopRow에서 수식번호, GWID를 기준 정보
            var sourceUnique1 = _configsExpr.Where(f => f.ExprChecked && f.IsTop()).Select(f => new { f.ExprIndex, f.GWModuleID }).Distinct().ToList();

            // 2. 없으면 종료
            if (!(sourceUnique1.Count > 0)) return;

            // 3. 체크된 항목 순차 추가
            foreach (var ii in sourceUnique1)
            {
                // 3-1. 사용자 수식의 GWID 일치, 채널 정보의 미사용 중인 채널의 목록을 구한다.
                ushort gwModuleID = ii.GWModuleID;
                // Candidates are channels 1..60 minus any channel already shown for the gateway.
                // With 1, 2 and 7 in use, channel 3 is picked.
                List<ushort> emptyChnlIndex =
                    Enumerable.Range(1, 60).Select(f => (ushort)f)
                        .Except(_configsExpr.Where(f => f.GWModuleID == gwModuleID).Select(f => f.ChannelID)).ToList();

                // 3-2. 수식 정보에서 체크된 수식이 포함된 한 줄을 찾는다.
                var selectorTarget = _configsExpr.Select((f, idx) => new { Item = f, Index = idx });
                var updateShort = selectorTarget.Where(f => f.Item.ExprIndex == ii.ExprIndex).ToList();

                // 3-3. 값이 존재하는 경우만.
                if (emptyChnlIndex.Count <= 0) continue;
                if (updateShort.Count <= 0) continue;

                // 3-5. 최솟값들 구하기
                ushort minChnlIndex = emptyChnlIndex.Min();

                // 3-6. 체크된 수식이 포함된 한 줄 획득 성공을 기준으로 UI목록에 추가
                List<ushort> listChannelID = updateShort.Select(f => f.Item.ChannelID).ToList();
                // For an expression on channels 1 and 2 with channel 3 chosen, every row, old and
                // new, gets the list [1,2,3].
                listChannelID.Add(minChnlIndex);
                foreach (var nn in updateShort) nn.Item.UpdateLinkedChannels(listChannelID);

                InnerDisplayFlow add = new InnerDisplayFlow(ii.ExprIndex, ii.GWModuleID, minChnlIndex, true);
                add.TryLoadFrom(_configsMaster);
                add.UpdateLinkedChannels(listChannelID);

                var addsource = updateShort.FirstOrDefault(f => f.Item.IsTop());
                // A new channel row takes the Modbus device ID of its expression's top row,
                // keeping the group's shared ID consistent.
                if (addsource != null) add.ModbusDevID = addsource.Item.ModbusDevID;

                // Inserting into the BindingList raises RowsAdded, which recompiles the expression
                // with the larger channel context.
                _configsExpr.Insert(updateShort.Last().Index + 1, add);
            }
        }

        /// <summary>
        /// Removes the checked channel rows, grouped by expression. If no channel is left, the
        /// master expression is nullified; otherwise the remaining rows get the shortened channel
        /// list. The removed channels are then nullified in the master and their rows deleted.
        /// </summary>
        private void ubRemoveChannel_Click(object sender, EventArgs e)
        {
            // 1. 체크된 항목에서 TopRow에서 수식번호, GWID를 기준 정보
            var removeExprs = _configsExpr.Where(f => f.ChnlChecked)
                .GroupBy(f => new { f.ExprIndex }, (f, g) => new { f.ExprIndex, Items = g.ToList() }).ToList();

            // 2. 없으면 종료
            if (!(removeExprs.Count > 0)) return;

            // 3. 체크된 항목 순차 제거
            foreach (var removeExpr in removeExprs)
            {
                // 3-1. 현재처리대상 수식글의 URID 목록
                var IDS1 = _configsExpr.Where(f => f.ExprIndex == removeExpr.ExprIndex).ToList();

                // 3-2. IDS1에서 삭제 시도 때 발생되는 제거 이후 남은 URID 값
                var IDS2 = IDS1.Except(removeExpr.Items).ToList();

                // 3-3. 남은 URID가 없을 때
                if (!(IDS2.Count > 0))
                {
                    // 3-3-1. 수식을 저장하는 마스터 측 목록에서 해당 수식글 처리
                    ItemA2300UserExprAlter cmdRef1 = _configsMaster.ListExpr.FirstOrDefault(f => f.Index == removeExpr.ExprIndex);
                    if (cmdRef1 != null) cmdRef1.Nullify();
                }

                // 3-4. 남은 URID가 있을 때, 해당 URID의 참조 수식ID[ReferIndex] 값을 삭제.
                else
                {
                    // 3-4-1. IDS2: U1.R2, U1.R3 <= U1.R5 U1.R6 수식이 있을 경우 수식 처리는 IDS1에의 U1.R2~6 처리가 되지만
                    //        ChannelID 주소 값이 다시 채번되는 3-2까지는 도달해야 하므로 '전부' U2.R2 ,U2.R3은 처리 대상이 된다.
                    // 3-4-2. ReferIndex 처리 역시 더욱 높은 상위 참조항목을 참조한 상태에서는 최고상위항목 삭제 시 ReferIndex가 남아 있을 수 있으며,
                    //        체크 상태와 무관하게 IDS1에는 포함되어 있을 수 있다. U1.R3 <= U1.R5, U1.R6으로 수식이 처리되어 있다면 
                    //        U1.R3 부터 처리해야 하지 않겠는가? U1.R2는? U1.R2는 현재 U1.R3이 참조하는 U1.R5로 가는데 '의도된' 처리이긴 하다.
                    // 3-4-3. 체크 상태만 있는 목록 IDS1와 IDS2 IDS1의 기존 IndexID 그룹에서 IDS2에 같은 IndexID 그룹 중 일부를 제거한 '일부'의 ChannelID를 모두 꺼내와서,
                    //        전부 .UpdateLinkedChannels으로 ReferIndex 갱신 한다.
                    List<ushort> lastIDS = IDS2.Select(f => f.ChannelID).ToList();
                    // For an expression on channels 1, 4 and 6 with channel 4 checked, the rows
                    // for 1 and 6 are left and both get [1,6].
                    foreach (InnerDisplayFlow remaining in IDS2) remaining.UpdateLinkedChannels(lastIDS);
                }

                // 3-5. 마스터측 채널 제거
                foreach (var id in removeExpr.Items)
                {
                    ConfigGWChannel c1 = _configsMaster.ListChnl.FirstOrDefault(f => f.SubunitID == id.GWModuleID && f.ChannelID == id.ChannelID);
                    if (c1 != null) c1.Nullify();  //Nullify() 내부에서 ChannelID, Gateway SubunitID는 설정값을 유지하도록 구성
                }

                // 3-6. UI 목록에서 항목 제거
                foreach (var f in removeExpr.Items) _configsExpr.Remove(f);
            }
        }

        /// <summary>
        /// Sets volume units in bulk by flow type from the dialog result. A null unit for a flow
        /// type leaves that column unchanged. Each assignment goes through the cell, so
        /// CellValueChanged marks it as an edit.
        /// </summary>
        private void ubUpdateVolume_Click(object sender, EventArgs e)
        {
            // 1. 볼륨 갱신을 위한 폼으로부터, 사용자 입력 값을 얻는다.
            FormVolumeApply fva = new FormVolumeApply();
            fva.StartPosition = FormStartPosition.CenterParent;
            if (fva.ShowDialog(this) != DialogResult.Yes || fva.Result == null) return;
            Dictionary<UserExprFlowType, UserExprVolumeType?> dvInte = fva.Result.ToDictionary(f => f.FlowType, f => f.VolumeIntegrate);
            Dictionary<UserExprFlowType, UserExprVolumeType?> dvGath = fva.Result.ToDictionary(f => f.FlowType, f => f.VolumeGather);

            // 3. 사용자 입력 값으로, 대상 목록에 대해 갱신
            foreach (DataGridViewRow row in dvSetup.Rows)
            {
                InnerDisplayFlow flow = row.DataBoundItem as InnerDisplayFlow;
                if (flow == null) continue;

                if (dvInte.TryGetValue(flow.FlowType, out UserExprVolumeType? temp1) && temp1.HasValue)
                    row.Cells[colVolumeDevice.Index].Value = temp1.Value;
                if (dvGath.TryGetValue(flow.FlowType, out UserExprVolumeType? temp2) && temp2.HasValue)
                    row.Cells[colVolumeFinal.Index].Value = temp2.Value;
            }
        }

        /// <summary>
        /// Opens the global annotation dialog on the loaded snapshot's annotation, or with no
        /// source before anything has been loaded.
        /// </summary>
        private void ubShowAnnotation_Click(object sender, EventArgs e)
        {
            new FormAnnotation()
            {
                StartPosition = FormStartPosition.CenterParent,
                Source = _configsMaster == null ? null : _configsMaster.AnnotationGlobal,
            }.ShowDialog(this);
        }

        /// <summary>
        /// Apply runs only if no cell has error text, the warning is confirmed and the password
        /// check passes, in that order.
        /// </summary>
        private void usApply_Click(object sender, EventArgs e)
        {
            if (HasErrorText(dvSetup)) return;

            if (MessageBox2.ShowWarning() != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;

            ApplyMany();
        }

        private void usReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        /// <summary>
        /// Removes this view from its parent panel and disposes it, under the lock used when
        /// starting reads and writes. Nothing happens if the parent is not a Panel.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                Panel p = Parent as Panel;
                if (p == null) return;
                p.Controls.Remove(this);
                Dispose();
            }
        }

        /// <summary>
        /// The base-1 setting is applied at format time, so repainting both address columns is
        /// enough to show shifted values; stored addresses do not change.
        /// </summary>
        private void cbBase1_CheckedChanged(object sender, EventArgs e)
        {
            var column1 = dvSetup.Columns.GetColumn<InnerDisplayFlow>(f => f.RequestAddress);
            if (column1 != null) dvSetup.InvalidateColumn(column1.Index);
            var column2 = dvSetup.Columns.GetColumn<InnerDisplayFlow>(f => f.RequestAddressHex);
            if (column2 != null) dvSetup.InvalidateColumn(column2.Index);
        }

        private void cbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            timUpdate.Enabled = cbAutoRefresh.Checked;
        }

        /// <summary>
        /// Polls measurements every timer interval, 1000 ms, while auto-polling is checked.
        /// </summary>
        private void timUpdate_Tick(object sender, EventArgs e)
        {
            RefreshManyMeasurement();
        }
    }
}
