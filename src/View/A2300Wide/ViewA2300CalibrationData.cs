/*
 * Shows the calibration parameters of one A2300 device in two read-only grids, one for the
 * calibration values and one for common information such as dates and versions. AssignMany sets
 * the device address and asks the device for its subunit states through
 * WatchableEx.RefreshManually. AssignSubunits turns those states into the subunit combo box, which
 * always starts with the PT entry. RefreshMany then runs GetLambda against the device, and the
 * completion callback hands the first result to FillWapper, which picks a column layout by
 * parameter type and fills both grids. The selected subunit in _selectedUnit is the state shared
 * between the combo box handlers and GetLambda.
 */
using Com.Lorrotix.A2300.Presentation;
using Com.Lorrotix.A2300.Presentation.Controls;
using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Calib;
using A2300SetupManager.UserMenu;
using A2300SetupManager.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace A2300SetupManager.View.A2300Wide
{
    [ToolboxItem(false)]
    public class ViewA2300CalibrationData : UserControl, IPollable, IThemeHolder
    {
        /// <summary>
        /// Marks the PT entry in the combo box; it lies outside the 0x00–0x27 subunit ID range kept
        /// by AssignSubunits, so GetLambda can tell it apart from every real subunit.
        /// </summary>
        private const UInt16 PT_UNIT_ID = 0xFFFF;

        #region fields
        private System.Drawing.Color _themeColor;

        /// <summary>
        /// The subunit whose calibration GetLambda reads; it is written by the combo box handler
        /// and by the AssignSubunits callback, and a null value makes GetLambda return null.
        /// </summary>
        private DataA2300Subunit _selectedUnit = null;
        /// <summary>
        /// Set while AssignSubunits rebinds the combo box so that the resulting
        /// SelectedIndexChanged events do not each start a RefreshMany.
        /// </summary>
        private Boolean _suspendEvent = false;
        /// <summary>
        /// Counts completed refreshes for the status line; it is incremented before it is printed,
        /// so the first refresh shows #1.
        /// </summary>
        private int _count = 0;
        /// <summary>
        /// Held while a request is started and while the view is closed, so ubClose_Click cannot
        /// remove the control in the middle of a request start.
        /// </summary>
        private object _syncObject = new object();
        private static ComparerIPAddress _comparer;
        /// <summary>
        /// Last address list passed to WatchableEx; AssignMany keeps it to one element.
        /// </summary>
        protected List<String> _lastIPAddress = new List<String>();

        /// <summary>
        /// One style instance shared by the row templates of both grids; Convert derives the tinted
        /// alternate style from it.
        /// </summary>
        private DataGridViewCellStyle _styleDefault;
        private Boolean _isUserDisposable = false;
        /// <summary>
        /// Token source of the refresh that is running now; RefreshMany, OnControlRemoved and
        /// Dispose cancel it.
        /// </summary>
        private CancellationTokenSource _cts;

        private System.ComponentModel.IContainer components = null;
        private UserShape usTop;
        private UserShape usLeft;
        private UserShape usRight;
        private UserShape usBottom;
        private UserButtonSide ubClose;
        private DataGridView dvTable;
        private UserButton usReset;
        private UserTextBox usCurrIPAddr;
        private UserShape userShape3;
        private UserLoading userLoading;
        private UserShapeSplit userShapeSplit1;
        private ComboBox cboSubunits;
        private Panel panel1;
        private DataGridView dvOther;
        private SplitContainer scMain;
        private Panel panel2;
        private UserShape userShape6;
        private UserShape userShape1;
        private DataGridViewTextBoxColumn colIPAddr;
        private DataGridViewTextBoxColumn colModuleID;
        private DataGridViewTextBoxColumn colGain;
        private DataGridViewTextBoxColumn colPhaseType;
        private DataGridViewTextBoxColumn colIndex;
        private DataGridViewTextBoxColumn colFreq;
        private DataGridViewTextBoxColumn colMagniX;
        private DataGridViewTextBoxColumn colMagniY;
        private DataGridViewTextBoxColumn colPhaseY;
        private DataGridViewTextBoxColumn colOtherAddr;
        private DataGridViewTextBoxColumn colOtherID;
        private DataGridViewTextBoxColumn colOtherType;
        private DataGridViewTextBoxColumn colOtherDate;
        private DataGridViewTextBoxColumn colOtherVersion;
        private DataGridViewTextBoxColumn colOtherMisc;
        #endregion

        #region properties
        public Boolean IsUserDisposable
        {
            get { return _isUserDisposable; }
            // The close button appears only while the view is marked as user-disposable.
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        public Color ThemeColor
        {
            get => _themeColor;
            set => _themeColor = value;
        }
        #endregion

        #region ctor
        public ViewA2300CalibrationData()
        {
            InitializeComponent();

            // The tab separator passed here matches the "\t" in every Display string built by
            // AssignSubunits, so the ID and the model name are split into two parts of the item.
            this.cboSubunits.InitializeSplit("\t", null, null, true, 30);
            // These member names match the properties of the anonymous items that AssignSubunits
            // binds as DataSource.
            this.cboSubunits.DisplayMember = "Display";
            this.cboSubunits.ValueMember = "Value";

            // Selection keeps the normal text color and only changes the background to Gainsboro,
            // so a selected cell stays readable.
            _styleDefault = new DataGridViewCellStyle()
            {
                ForeColor = SystemColors.WindowText,
                BackColor = SystemColors.Window,
                SelectionForeColor = SystemColors.WindowText,
                SelectionBackColor = Color.Gainsboro,
            };

            dvTable.Initalize(
                DataGridViewContentAlignment.MiddleCenter,
                DataGridViewTriState.True);
            dvTable.DefaultCellStyle.ApplyStyle(_styleDefault);

            dvOther.Initalize(
                DataGridViewContentAlignment.MiddleCenter,
                DataGridViewTriState.True);
            dvOther.DefaultCellStyle.ApplyStyle(_styleDefault);

            // Each constructed view assigns a new instance to this static field.
            _comparer = new ComparerIPAddress();

            usTop.Shape = UserShape.ShapeType.Custom;
            usTop.Padding = new Padding(0, 0, 30, 0);
            // The top bar is drawn by a custom label painter; its right padding of 30 keeps its
            // text out of the last 30 pixels of the bar.
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle_WithSingle;
            userShape1.Tag = ThemeType.ForeColor | ThemeType.BackColorLightLight;
            userShape6.Tag = ThemeType.ForeColor | ThemeType.BackColorLightLight;
        }
        #endregion

        /// <summary>
        /// Runs when a child control is removed from this control's own Controls collection; any
        /// refresh still pending is cancelled first.
        /// </summary>
        protected override void OnControlRemoved(ControlEventArgs e)
        {
            if (_cts != null && !_cts.IsCancellationRequested)
                _cts.Cancel();

            base.OnControlRemoved(e);
        }

        #region public methods

        /// <summary>
        /// Returns false and does nothing when the address equals the last one, so repeated
        /// assignment does not reload. A new address clears the values grid and reloads the subunit
        /// list; the data itself is read later by RefreshMany.
        /// </summary>
        public Boolean AssignMany(String singleAddress, List<String> addressList)
        {
            String[] ipAddress = new String[] { singleAddress };

            if (ipAddress.SequenceEqual(_lastIPAddress))
                return false;

            _lastIPAddress = ipAddress.ToList();
            usCurrIPAddr.Text = _lastIPAddress.FirstOrDefault() ?? String.Empty;
            dvTable.Rows.Clear();
            AssignSubunits();
            return true;
        }

        public void ApplyMany(List<String> ipAddrApply = null)
        {
        }

        /// <summary>
        /// Cancels the previous request before creating a new token source, so a completion from an
        /// older request is told to stop instead of overwriting newer data.
        /// </summary>
        public void RefreshMany()
        {
            if (_cts != null)
                _cts.Cancel();

            // Locks the subunit choice and the Refresh button and shows the spinner while the
            // request is out; the completed delegate below undoes each of these four changes.
            System.Action beforeAssign =
                delegate ()
                {
                    cboSubunits.Enabled = false;
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                    Cursor = Cursors.AppStarting;
                };

            System.Action<List<Wrapper<ICalParameter>>, TimeSpan> completed =
                delegate (List<Wrapper<ICalParameter>> data, TimeSpan ts)
                {
                    // Builds the status line from the refresh count, the local time and the
                    // elapsed time; for example, the third refresh taking 126.6 ms prints "Refresh
                    // | #3 | <time> | 127 ms".
                    usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    AResult.Try(() =>
                    {
                        // Only the first wrapper is used because the address list holds a single
                        // address. An empty result clears only the values grid and leaves the
                        // common information grid as it was.
                        if (data.Count > 0)
                            FillWapper(data.FirstOrDefault());
                        else
                            this.dvTable.Rows.Clear();
                    },
                    true);

                    cboSubunits.Enabled = true;
                    usReset.Enabled = true;
                    userLoading.Visible = false;
                    Cursor = Cursors.Default;
                };

            // The token source is replaced, and the request started, under the same lock that
            // ubClose_Click takes.
            lock (_syncObject)
            {
                _cts = new CancellationTokenSource();
                var t = new Task(beforeAssign);
                // RunSynchronously executes the delegate on the calling thread, so the controls
                // are disabled before the request is handed to WatchableEx.
                t.RunSynchronously();
                WatchableEx.RefreshManually(_lastIPAddress, GetLambda, _cts.Token, completed);
            }
        }

        /// <summary>
        /// The optional additional action runs after the combo box has been rebound. usReset_Click
        /// uses it to start RefreshMany with the new selection.
        /// </summary>
        private void AssignSubunits(Action additional = null)
        {
            System.Action<TimeSpan, List<List<ItemA2300SubunitStateInfo>>>
                completed =
                delegate (TimeSpan ts, List<List<ItemA2300SubunitStateInfo>> list)
                {
                    try
                    {
                        _suspendEvent = true;

                        #region only PT
                        // The PT entry always heads the list. Its Value is a DataA2300Subunit
                        // carrying PT_UNIT_ID, which GetLambda recognises.
                        var ptItem = new[]
                        {
                            new
                            {
                                Display = "[PT]\tA2300",
                                Value = (Object)new DataA2300Subunit { UnitID = PT_UNIT_ID, UnitType = default }
                            }
                        };
                        // When no state lists come back, the combo box shows only PT and PT is
                        // selected. This return, like the one below, leaves through the finally
                        // block and skips the additional action at the end.
                        if (list.Count <= 0)
                        {
                            cboSubunits.DataSource = ptItem.ToArray();
                            cboSubunits.SelectedValue = ptItem.Select(f => f.Value).FirstOrDefault();
                            _selectedUnit = cboSubunits.SelectedValue as DataA2300Subunit;
                            return;
                        }
                        #endregion
                        #region extra
                        // The outer list has one inner list per address; only the first is read,
                        // matching the single address kept by AssignMany.
                        var subunitStateInfo = list.ElementAtOrDefault(0);
                        if (subunitStateInfo == null)
                        {
                            cboSubunits.DataSource = ptItem.ToArray();
                            cboSubunits.SelectedValue = ptItem.Select(f => f.Value).FirstOrDefault();
                            _selectedUnit = cboSubunits.SelectedValue as DataA2300Subunit;
                            return;
                        }
                        #endregion

                        // Only subunits whose product type is in this set are offered, and each of
                        // these types has a case in GetLambda.
                        var validItems = new[]
                        {
                            ManagedSubunitType.CT3P,
                            ManagedSubunitType.CT1P2F,
                            ManagedSubunitType.CT1P ,
                            ManagedSubunitType.CT1P3,
                            ManagedSubunitType.CT1P3FD,
                            ManagedSubunitType.CT1P3F,
                            ManagedSubunitType.DCM,
                        };

                        // Maps each state to a product type and model name, keeps IDs from 0x00 to
                        // 0x27 (40 possible IDs) with a listed type, sorts by ID, and builds items
                        // such as "[5]\tA2350-" followed by the model name.
                        var subunits = subunitStateInfo
                            .Select(f =>
                                new
                                {
                                    Module = SubunitTypeTranslater.GetProductType(f.UnitType),
                                    Name = SubunitTypeTranslater.GetModelName(f.UnitType),
                                    f.UnitID,
                                    f.UnitType
                                })
                            .Where(f => 0x00 <= f.UnitID && f.UnitID < 0x28)
                            .Where(f => validItems.Contains(f.Module))
                            .OrderBy(f => f.UnitID)
                            .Select(f => new
                            {
                                Display = $"[{f.UnitID}]\tA2350-{f.Name}",
                                Value = (Object)new DataA2300Subunit { UnitID = f.UnitID, UnitType = f.UnitType }
                            });

                        // The selection is read before DataSource is replaced so that it can be
                        // restored afterwards.
                        var prevSubunit = cboSubunits.SelectedValue as DataA2300Subunit;
                        var items = ptItem.Concat(subunits).ToArray();
                        // Looks for a new item equal to the previous selection through
                        // DataA2300Subunit.Equals. When a subunit disappears or nothing was
                        // selected, the fallback below picks the first item, which is PT.
                        Object nextSubunit = items.Where(f => prevSubunit != null && prevSubunit.Equals(f.Value as DataA2300Subunit))
                            .Select(f => f.Value)
                            .FirstOrDefault();
                        cboSubunits.DataSource = items;
                        cboSubunits.SelectedValue = nextSubunit ?? items.Select(f => f.Value).FirstOrDefault();
                        // Copies the selection into the field directly, because the change event
                        // that would do so is suppressed during rebinding.
                        _selectedUnit = cboSubunits.SelectedValue as DataA2300Subunit;
                    }
                    catch
                    {
                        throw;
                    }
                    finally
                    {
                        // Always clears the suppression flag, including on the early returns and
                        // when an exception is rethrown, so later user selections keep refreshing.
                        _suspendEvent = false;
                    }

                    // Reached only on the full rebinding path; the PT-only returns above skip it.
                    if (additional != null) additional();
                };
            lock (_syncObject)
            {
                // Unlike RefreshMany, this request is given no cancellation token.
                WatchableEx.RefreshManually(_lastIPAddress, GetLambdaSubunitStates, completed, true);
            }
        }

        /// <summary>
        /// Called by WatchableEx with each device connection. It reads the parameters of
        /// _selectedUnit and returns null when nothing is selected or the product type has no case
        /// below.
        /// </summary>
        public ICalParameter GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            A2300Device device = (A2300Device)d;

            if (_selectedUnit != null)
            {
                // For the PT entry the calibration is read from the device itself, with no subunit
                // lookup.
                if (_selectedUnit.UnitID == PT_UNIT_ID)
                {
                    return device.GetPTCalibrationParameter();
                }

                var unitID = _selectedUnit.UnitID;
                var ratedCurrent = SubunitTypeTranslater.GetRatedCurrent(_selectedUnit.UnitType);
                var module = SubunitTypeTranslater.GetProductType(_selectedUnit.UnitType);

                // When the device reports no subunit info, a default StuffA2300SubunitInfo is used
                // in its place, and its version values then decide the path below.
                StuffA2300SubunitInfo subunitInfo = device.GetSubunitInfo(_selectedUnit.UnitID) ?? new StuffA2300SubunitInfo();

                switch (module)
                {
                    case ManagedSubunitType.CT3P:
                    case ManagedSubunitType.CT1P2F:
                        // Below firmware 380 or hardware 310 the single-parameter read is used.
                        // For example, firmware 379 with hardware 400 takes this return, and
                        // firmware 380 with hardware 310 goes on to the double read.
                        if (subunitInfo.FirmwareVersion < 380 || subunitInfo.HardwareVersion < 310)
                            return device.GetCTCalibrationParameter(unitID, ratedCurrent, null);

                        // The double read is preceded by three unlocks in this order. The finally
                        // block locks calibration again whether the read returns or throws.
                        try
                        {
                            device.UnlockControl();
                            device.UnlockSetup();
                            device.UnlockCalibration();
                            return device.GetCTCalibrationParameterDouble(unitID, ratedCurrent);
                        }
                        finally { device.LockCalibration(); }

                    case ManagedSubunitType.CT1P:
                    case ManagedSubunitType.CT1P3:
                        // Same split as the CT3P case but with a hardware threshold of 120;
                        // firmware 380 with hardware 119 still takes the single read.
                        if (subunitInfo.FirmwareVersion < 380 || subunitInfo.HardwareVersion < 120)
                            return device.GetCTCalibrationParameter_1P(unitID, ratedCurrent, null);

                        try
                        {
                            device.UnlockControl();
                            device.UnlockSetup();
                            device.UnlockCalibration();
                            return device.GetCTCalibrationParameterDouble_1P(unitID, ratedCurrent);
                        }
                        finally { device.LockCalibration(); }

                    case ManagedSubunitType.CT1P3F:
                    case ManagedSubunitType.CT1P3FD:
                        // These types are split by firmware version only: below 130 they get the
                        // single read, from 130 up the unlocked double read.
                        if (subunitInfo.FirmwareVersion < 130)
                            return device.GetCTCalibrationParameter_1P3F(unitID, ratedCurrent, null);

                        try
                        {
                            device.UnlockControl();
                            device.UnlockSetup();
                            device.UnlockCalibration();
                            return device.GetCTCalibrationParameterDouble_1P3F(unitID, ratedCurrent);
                        }
                        finally { device.LockCalibration(); }

                    // DCM subunits take one read with no version check and no unlock.
                    case ManagedSubunitType.DCM:
                        return device.GetDCMCalibrationParameter(unitID);

                    // Types not handled here produce no data.
                    default:
                        return null;
                }
            }

            return null;
        }

        /// <summary>
        /// Used by AssignSubunits to fetch the state list of every subunit of a device.
        /// </summary>
        private List<A2300SetupManager.Modbus.A2300.ItemA2300SubunitStateInfo> GetLambdaSubunitStates(ModbusTcpClient d)
        {
            A2300Device device = (A2300Device)d;
            return device.GetSubunitStateInfoList();
        }

        /// <summary>
        /// Sizes the common information panel to fit its header and rows and gives the values grid
        /// the rest of the split container's height. Example with the designer sizes: 489 − 4 − 15
        /// = 470 for the parent; two 25-pixel rows give 25 + 50 + 3 = 78 for the child, so
        /// SplitterDistance becomes 392.
        /// </summary>
        private void AdjustInnerHeight()
        {
            if (scMain.Panel2Collapsed == false)
            {
                int heightParent = scMain.Height - scMain.SplitterWidth - userShape6.Height;

                int heightChild =
                    dvOther.ColumnHeadersHeight +
                    dvOther.Rows.OfType<DataGridViewRow>().Sum(f => f.Height) +
                    3;

                scMain.SplitterDistance = heightParent - heightChild;
            }
        }

        /// <summary>
        /// Clears both grids, adapts the values grid's columns to the runtime type of the
        /// parameter, then fills both grids and resizes the split. Null wrappers or null data
        /// return before anything is cleared, so the previous display stays.
        /// </summary>
        private void FillWapper(Wrapper<ICalParameter> w)
        {
            if (w == null)
                return;
            var ipAddress = w.IPAddress;
            var data = w.Data;

            if (data == null)
                return;

            dvTable.Rows.Clear();
            dvOther.Rows.Clear();

            // Each branch sets visibility, widths and headers of the same columns, so switching
            // between parameter types never keeps a layout from the previous type. A type matched
            // by no branch leaves both grids empty and the columns as they were.
            if (data is CalParameterVoltage)
            {
                var cal = (CalParameterVoltage)data;
                colFreq.Visible = false;
                colPhaseType.Visible = true;
                colMagniX.Width = 110;
                colMagniY.Width = 110;
                colPhaseY.Visible = false;
                colPhaseType.HeaderText = "Phase Type";
                colMagniX.HeaderText = "Magni. X";
                colMagniY.HeaderText = "Magni. Y";
                colPhaseY.HeaderText = "";

                FillCalParameterVoltage(ipAddress, cal);
            }
            else if (data is CalParameterCurrent)
            {
                var cal = (CalParameterCurrent)data;
                colFreq.Visible = true;
                colPhaseType.Visible = true;
                colMagniX.Width = 60;
                colMagniY.Width = 60;
                colPhaseY.Visible = true;
                colPhaseType.HeaderText = "Phase Type";
                colMagniX.HeaderText = "Magni. X";
                colMagniY.HeaderText = "Magni. Y";
                colPhaseY.HeaderText = "Phase Y";

                FillCalParameterCurrent(ipAddress, cal);
            }
            else if (data is CalParameterIO)
            {
                var cal = (CalParameterIO)data;
                colFreq.Visible = false;
                colPhaseType.Visible = false;
                colMagniX.Width = 135;
                colMagniY.Width = 135;
                colPhaseY.Visible = false;
                colPhaseType.HeaderText = "";
                colMagniX.HeaderText = "Compensated Gain";
                colMagniY.HeaderText = "Compensated Offset";
                colPhaseY.HeaderText = "";

                FillCalParameterIO(ipAddress, cal);
            }
            else if (data is CalParameterDCM)
            {
                var cal = (CalParameterDCM)data;
                colFreq.Visible = false;
                colPhaseType.Visible = false;
                colMagniX.Width = 135;
                colMagniY.Width = 135;
                colPhaseY.Visible = false;
                colPhaseType.HeaderText = "Phase Type";
                colMagniX.HeaderText = "X-Value";
                colMagniY.HeaderText = "Compensated Gain";
                colPhaseY.HeaderText = "";

                FillCalParameterDCM(ipAddress, cal);
            }
            else if(data is CalParameterCurrentDouble)
            {
                var cal = (CalParameterCurrentDouble)data;
                colFreq.Visible = true;
                colPhaseType.Visible = true;
                colMagniX.Width = 60;
                colMagniY.Width = 60;
                colPhaseY.Visible = true;
                colPhaseType.HeaderText = "Phase Type";
                colMagniX.HeaderText = "Magni. X";
                colMagniY.HeaderText = "Magni. Y";
                colPhaseY.HeaderText = "Phase Y";

                // Passes the 60 Hz set first, so it gets the plain style and the 50 Hz set gets
                // the tinted alternate style.
                FillCalParameterCurrent(ipAddress, cal.Data60, cal.Data50);
            }

            // Clearing the selection stops the grid from highlighting the first cell after the
            // rows are added.
            dvTable.ClearSelection();
            dvOther.ClearSelection();
            AdjustInnerHeight();
        }

        /// <summary>
        /// Fills the values grid with one row per voltage item and the common information grid with
        /// a single PT row holding the calibration date.
        /// </summary>
        private void FillCalParameterVoltage(String ipAddress, CalParameterVoltage wData)
        {
            // Rows are built in parallel with their source index, then ordered by that index,
            // because PLINQ may return results out of order; without the OrderBy the rows could be
            // shown shuffled.
            DataGridViewRow[] table_rows =
                wData.VoltageItems
                .AsParallel()
                .WithDegreeOfParallelism(16)
                .Select((item, index) =>
                {
                    DataGridViewRow rowContent = new DataGridViewRow();
                    rowContent.CreateCells(dvTable);
                    // The nine values follow the nine columns of the values grid in designer
                    // order; the frequency and phase Y cells stay empty for voltage.
                    var values = new object[]
                    {
                        ipAddress,
                        "PT",
                        item.GainType.ToDisplayString(),
                        item.PhaseType.ToDisplayString(),
                        item.Index,
                        default, // freq.
                        item.MagnitudeX,
                        item.MagnitudeY,
                        default, // phase_y
                    };
                    rowContent.SetValues(values);
                    rowContent.Resizable = DataGridViewTriState.False;
                    rowContent.DefaultCellStyle = _styleDefault;
                    // The tag is the bare item, not the tuple checked by dvTable_CellPainting, so
                    // voltage rows get no separator line.
                    rowContent.Tag = item;

                    return new { Row = rowContent, Index = index };
                })
                .OrderBy(f => f.Index)
                .Select(f => f.Row)
                .ToArray();
            if (table_rows.Count() > 0)
            {
                dvTable.Rows.AddRange(table_rows);
                // Lets the message loop run after the rows are added, so the grid repaints before
                // the next grid is filled.
                Application.DoEvents();
            }

            // The common information panel is shown again before its rows are added so that
            // AdjustInnerHeight measures a visible panel.
            scMain.Panel2Collapsed = false;
            // Pads each part of the date; year 123, month 4 and day 9 give "0123-04-09".
            String calibrationDateHelper = String.Format("{0:D4}-{1:D2}-{2:D2}",
                    wData.CalibrationYear,
                    wData.CalibrationMonth,
                    wData.CalibrationDay);
            var other_list = new List<Object[]>();
            // Only four of the six columns get values; the version and Misc cells stay empty for
            // PT.
            other_list.Add(new object[]
            {
                ipAddress,
                "PT",
                $"―",
                calibrationDateHelper
            });
            DataGridViewRow[] other_rows =
                other_list
                .AsParallel()
                .WithDegreeOfParallelism(16)
                .Select((values, index) =>
                {
                    DataGridViewRow rowContent = new DataGridViewRow();
                    rowContent.CreateCells(this.dvOther);
                    rowContent.SetValues(values);
                    rowContent.Resizable = DataGridViewTriState.False;
                    rowContent.DefaultCellStyle = _styleDefault;
                    return new { Row = rowContent, Index = index };
                })
                .OrderBy(f => f.Index)
                .Select(f => f.Row)
                .ToArray();
            if (other_rows.Count() > 0)
            {
                dvOther.Rows.AddRange(other_rows);
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Takes one or two current parameter sets. Each set adds its items to the values grid and
        /// one summary row to the common information grid, with sets alternating between the plain
        /// and the theme-tinted style.
        /// </summary>
        private void FillCalParameterCurrent(String ipAddress, params CalParameterCurrent[] array)
        {
            // With an empty ThemeColor, Convert returns the default style itself, so both sets
            // look the same.
            DataGridViewCellStyle bkColorStyle = ViewA2300CalibrationData.Convert(_styleDefault, ThemeColor);
            for (int i = 0; i < array.Length; i++)
            {
                var wData = array[i];
                // Null sets are skipped and their index still counts for the style, so a null
                // first set leaves the second set tinted.
                if (wData == null)
                    continue;

                // The last item of each set is tagged as last, so dvTable_CellPainting draws a
                // separator under the last row of each group.
                var lastCurrentItem = wData.CurrentItems.LastOrDefault();
                foreach (var item in wData.CurrentItems)
                {
                    var isLast = item == lastCurrentItem;
                    // For the two zero-current gain types the phase Y cell is left blank instead
                    // of showing a value.
                    var isZeroCurrent =
                        item.GainType == ParameterGainType.ZCTHigh ||
                        item.GainType == ParameterGainType.ZCTNormal;

                    Object[] values = new Object[]
                    {
                        ipAddress,
                        wData.UnitID,
                        item.GainType.ToDisplayString(),
                        item.PhaseType.ToDisplayString(),
                        item.Index,
                        wData.Frequency,
                        item.MagnitudeX,
                        item.MagnitudeY,
                        (isZeroCurrent) ? null : (Object)item.PhaseY
                    };

                    var rowContent = new DataGridViewRow();
                    rowContent.CreateCells(dvTable);
                    rowContent.SetValues(values);
                    rowContent.Resizable = DataGridViewTriState.False;
                    rowContent.DefaultCellStyle = (i % 2) == 0 ?
                                                  _styleDefault :
                                                  bkColorStyle;
                    rowContent.Tag = Tuple.Create(item, isLast);

                    // When the measured frequency differs from the designated one, the frequency
                    // cell is drawn red, also while selected.
                    if (wData.Frequency != wData.FrequencyDesignated)
                    {
                        rowContent.Cells[colFreq.Index].Style.ForeColor = Color.Red;
                        rowContent.Cells[colFreq.Index].Style.SelectionForeColor = Color.Red;
                    }

                    dvTable.Rows.Add(rowContent);
                }

                // The message loop runs once per set, after all its rows are in.
                Application.DoEvents();
            }

            scMain.Panel2Collapsed = false;
            for (int i = 0; i < array.Length; i++)
            {
                var wData = array[i];
                if (wData == null)
                    continue;

                String calibrationDateHelper = String.Format("{0:D4}-{1:D2}-{2:D2}",
                    wData.CalibrationYear,
                    wData.CalibrationMonth,
                    wData.CalibrationDay);
                // The dash is kept when both SplitCore and Frequency are zero; otherwise a
                // two-line text is shown, for example "SplitCore : 1" and "Frequency : 60 Hz".
                String frequencyHelper = $"―";
                if (wData.SplitCore > 0 || wData.Frequency > 0)
                    frequencyHelper = $"SplitCore : {wData.SplitCore}\r\n" +
                                      $"Frequency : {wData.Frequency} Hz";

                // The empty string fills the version column, so the frequency text lands in the
                // Misc column.
                Object[] values = new Object[]
                {
                    ipAddress,
                    wData.UnitID,
                    $"―",
                    calibrationDateHelper,
                    String.Empty,
                    frequencyHelper
                };

                var rowContent = new DataGridViewRow();
                rowContent.CreateCells(dvOther);
                rowContent.SetValues(values);
                rowContent.Resizable = DataGridViewTriState.False;
                rowContent.DefaultCellStyle = (i % 2) == 0 ?
                                              _styleDefault :
                                              bkColorStyle;

                dvOther.Rows.Add(rowContent);

                Application.DoEvents();
            }
        }

        /// <summary>
        /// Fills the values grid with one row per channel, showing gain and offset under the
        /// magnitude columns relabelled by FillWapper, and one common row with date and calibration
        /// version.
        /// </summary>
        private void FillCalParameterIO(String ipAddress, CalParameterIO wData)
        {
            DataGridViewRow[] table_rows =
                wData.Items
                .AsParallel()
                .WithDegreeOfParallelism(16)
                .Select((item, index) =>
                {
                    DataGridViewRow rowContent = new DataGridViewRow();
                    rowContent.CreateCells(dvTable);
                    // The empty strings keep the values aligned with the nine columns, while
                    // FillWapper hides the phase type, frequency and phase Y columns for this
                    // type.
                    var values = new object[]
                    {
                        ipAddress,
                        wData.UnitID,
                        String.Empty,
                        String.Empty,
                        item.ChannelID,
                        String.Empty,
                        item.Gain,
                        item.Offset,
                        String.Empty,
                    };
                    rowContent.SetValues(values);
                    rowContent.Resizable = DataGridViewTriState.False;
                    rowContent.DefaultCellStyle = _styleDefault;
                    rowContent.Tag = item;
                    return new { Row = rowContent, Index = index };
                })
                .OrderBy(f => f.Index)
                .Select(f => f.Row)
                .ToArray();
            if (table_rows.Count() > 0)
            {
                dvTable.Rows.AddRange(table_rows);
                Application.DoEvents();
            }

            scMain.Panel2Collapsed = false;
            String calibrationDateHelper = String.Format("{0:D4}-{1:D2}-{2:D2}",
                wData.CalibrationYear,
                wData.CalibrationMonth,
                wData.CalibrationDay);
            var other_list = new List<Object[]>();
            other_list.Add(new object[]
            {
                ipAddress,
                wData.UnitID,
                $"―",
                calibrationDateHelper,
                wData.CalibrationVer
            });
            DataGridViewRow[] other_rows =
                other_list
                .AsParallel()
                .WithDegreeOfParallelism(16)
                .Select((values, index) =>
                {
                    DataGridViewRow rowContent = new DataGridViewRow();
                    rowContent.CreateCells(this.dvOther);
                    rowContent.SetValues(values);
                    rowContent.Resizable = DataGridViewTriState.False;
                    rowContent.DefaultCellStyle = _styleDefault;
                    return new { Row = rowContent, Index = index };
                })
                .OrderBy(f => f.Index)
                .Select(f => f.Row)
                .ToArray();
            if (other_rows.Count() > 0)
            {
                dvOther.Rows.AddRange(other_rows);
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Fills the values grid with the DCM items and the common information grid with two rows,
        /// one for the voltage calibration and one for the current calibration, each with its own
        /// date and version.
        /// </summary>
        private void FillCalParameterDCM(String ipAddress, CalParameterDCM wData)
        {
            DataGridViewRow[] table_rows =
                    wData.Items
                    .AsParallel()
                    .WithDegreeOfParallelism(16)
                    .Select((item, index) =>
                    {
                        DataGridViewRow rowContent = new DataGridViewRow();
                        rowContent.CreateCells(dvTable);
                        // Only eight values are given, so the phase Y cell, hidden for this type,
                        // stays empty. GainType is shown as its raw value, unlike the voltage and
                        // current rows.
                        var values = new object[]
                        {
                            ipAddress,
                            wData.UnitID,
                            item.GainType,
                            String.Empty,
                            item.Index,
                            String.Empty,
                            item.XValue,
                            item.CompensatedGain
                        };
                        rowContent.SetValues(values);
                        rowContent.Resizable = DataGridViewTriState.False;
                        rowContent.DefaultCellStyle = _styleDefault;
                        rowContent.Tag = item;
                        return new { Row = rowContent, Index = index };
                    })
                    .OrderBy(f => f.Index)
                    .Select(f => f.Row)
                    .ToArray();
            if (table_rows.Count() > 0)
            {
                dvTable.Rows.AddRange(table_rows);
                Application.DoEvents();
            }

            scMain.Panel2Collapsed = false;
            String calVoltHelper = String.Format("{0:D4}-{1:D2}-{2:D2}",
                wData.CalibVoltYear,
                wData.CalibVoltMonth,
                wData.CalibVoltDay);
            String calCurrentHelper = String.Format("{0:D4}-{1:D2}-{2:D2}",
                wData.CalibCurrYear,
                wData.CalibCurrMonth,
                wData.CalibCurrDay);
            String offsetVoltHelper = String.Format("Offset Voltage : {0}",
                wData.VoltageOffset);
            // The temperature is divided by 100 and shown with two decimals; a raw value of 2534
            // becomes "25.34".
            string offsetCurrHelper = String.Format("Offset High : {0}\r\nOffset Normal : {1}\r\nTemperature : {2:F2}",
                wData.CurrHighOffset,
                wData.CurrNormOffset,
                wData.CurrTemperature / 100.0f);
            var other_list = new List<Object[]>();
            other_list.Add(new object[]
            {
                ipAddress,
                wData.UnitID,
                "Voltage",
                calVoltHelper,
                wData.CalibVoltVer,
                offsetVoltHelper
            });
            other_list.Add(new object[]
            {
                ipAddress,
                wData.UnitID,
                "Current",
                calCurrentHelper,
                wData.CalibCurrVer,
                offsetCurrHelper
            });
            DataGridViewRow[] other_rows =
                other_list
                .AsParallel()
                .WithDegreeOfParallelism(16)
                .Select((values, index) =>
                {
                    DataGridViewRow rowContent = new DataGridViewRow();
                    rowContent.CreateCells(this.dvOther);
                    rowContent.SetValues(values);
                    rowContent.Resizable = DataGridViewTriState.False;
                    rowContent.DefaultCellStyle = _styleDefault;

                    return new { Row = rowContent, Index = index };
                })
                .OrderBy(f => f.Index)
                .Select(f => f.Row)
                .ToArray();
            if (other_rows.Count() > 0)
            {
                dvOther.Rows.AddRange(other_rows);
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Reloads the subunit list first and refreshes only in its callback, so the data read
        /// belongs to the selection after rebinding.
        /// </summary>
        private void usReset_Click(object sender, EventArgs e)
        {
            AssignSubunits(() =>
            {
                RefreshMany();
            });
        }

        /// <summary>
        /// Closes the view only when its parent is a Panel; otherwise the click does nothing.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                Panel pnl = this.Parent as Panel;
                if (pnl == null)
                    return;

                // The control is removed from the panel before it is disposed, and Dispose cancels
                // any pending request.
                pnl.Controls.Remove(this);
                this.Dispose();
            }
        }

        /// <summary>
        /// A user selection stores the new subunit and reads its calibration at once; the handler
        /// does nothing while AssignSubunits is rebinding.
        /// </summary>
        private void cboSubunits_SelectedIndexChanged(Object sender, EventArgs e)
        {
            if (_suspendEvent)
                return;

            _selectedUnit = cboSubunits.SelectedValue as DataA2300Subunit;
            RefreshMany();
        }

        /// <summary>
        /// Draws a separator line three pixels above the bottom of every cell in a row tagged as
        /// the last row of a current set.
        /// </summary>
        private void dvTable_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (!(sender is DataGridView grid))
                return;

            // Ignore column and row headers
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            DataGridViewRow row = grid.Rows[e.RowIndex];

            // Only current rows carry this tuple tag; voltage, IO and DCM rows carry the bare item
            // and are painted normally.
            if (row.Tag is Tuple<CalParameterItem, Boolean>)
            {
                var workaround = (Tuple<CalParameterItem, Boolean>)row.Tag;
                if (workaround.Item2)
                {
                    using (var cellBorderPen = new Pen(grid.GridColor))
                    {
                        // The cell is painted in full first and the line drawn over it; setting
                        // Handled then stops the grid from painting the cell again over the line.
                        e.Paint(e.ClipBounds, e.PaintParts);

                        e.Graphics.DrawLine(cellBorderPen,
                            e.CellBounds.Left,
                            e.CellBounds.Bottom - 3,
                            e.CellBounds.Right - 2,
                            e.CellBounds.Bottom - 3
                            );

                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Shows the combo box text in gray while it is disabled during a refresh.
        /// </summary>
        private void cboSubunits_EnabledChanged(Object sender, EventArgs e)
        {
            cboSubunits.ForeColor = (cboSubunits.Enabled) ?
                SystemColors.WindowText : SystemColors.GrayText;
        }
        #endregion

        /// <summary>
        /// Derives a tinted style from a base style. A null base gives a new empty style, and an
        /// empty color returns the base instance itself.
        /// </summary>
        public static DataGridViewCellStyle Convert(DataGridViewCellStyle @base, Color color)
        {
            if (@base == null)
                return new DataGridViewCellStyle();
            if (color.IsEmpty)
                return @base;

            // Selection colors are blended with the weight 10 and the background with 5. ForeColor
            // is not copied, so a row using this style takes its text color from the grid's
            // default cell style.
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            if (!@base.SelectionBackColor.IsEmpty)
                style.SelectionBackColor = HSVColorEx.BlendWith(
                    @base.SelectionBackColor,
                    color,
                    10);
            if (!@base.SelectionForeColor.IsEmpty)
                style.SelectionForeColor = HSVColorEx.BlendWith(
                    @base.SelectionForeColor,
                    color,
                    10);
            if (!@base.BackColor.IsEmpty)
                style.BackColor = HSVColorEx.BlendWith(
                    @base.BackColor,
                    color,
                    5);

            return style;
        }

        /// <summary>
        /// Disposing the view also cancels the refresh that is still running, so its completion is
        /// told to stop.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Closing the view, by its button or its menu entry, disposes it and cancels the
            // running request.
            if (disposing && _cts != null && !_cts.IsCancellationRequested)
                _cts.Cancel();
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// The values grid's nine columns and the common information grid's six columns are added
        /// here in the order that the value arrays of the Fill methods follow. Panel2 of the split
        /// container is fixed, and AdjustInnerHeight moves the splitter at run time.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dvTable = new System.Windows.Forms.DataGridView();
            this.colIPAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModuleID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPhaseType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFreq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMagniX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMagniY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPhaseY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cboSubunits = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dvOther = new System.Windows.Forms.DataGridView();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.panel2 = new System.Windows.Forms.Panel();
            this.userShape1 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape6 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShapeSplit1 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.usReset = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.userLoading = new Com.Lorrotix.A2300.Presentation.UserLoading();
            this.usCurrIPAddr = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userShape3 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.ubClose = new Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide(this.components);
            this.usRight = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usLeft = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usTop = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usBottom = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.colOtherAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOtherID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOtherType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOtherDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOtherVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOtherMisc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dvTable)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvOther)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dvTable
            // 
            this.dvTable.AllowUserToAddRows = false;
            this.dvTable.AllowUserToDeleteRows = false;
            this.dvTable.AllowUserToResizeColumns = false;
            this.dvTable.AllowUserToResizeRows = false;
            this.dvTable.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dvTable.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvTable.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvTable.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvTable.ColumnHeadersHeight = 35;
            this.dvTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIPAddr,
            this.colModuleID,
            this.colGain,
            this.colPhaseType,
            this.colIndex,
            this.colFreq,
            this.colMagniX,
            this.colMagniY,
            this.colPhaseY});
            this.dvTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvTable.Location = new System.Drawing.Point(1, 1);
            this.dvTable.Name = "dvTable";
            this.dvTable.ReadOnly = true;
            this.dvTable.RowHeadersVisible = false;
            this.dvTable.RowHeadersWidth = 35;
            this.dvTable.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvTable.RowTemplate.Height = 20;
            this.dvTable.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvTable.Size = new System.Drawing.Size(582, 367);
            this.dvTable.TabIndex = 0;
            this.dvTable.TabStop = false;
            this.dvTable.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dvTable_CellPainting);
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
            // colModuleID
            // 
            this.colModuleID.HeaderText = "ID";
            this.colModuleID.Name = "colModuleID";
            this.colModuleID.ReadOnly = true;
            this.colModuleID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colModuleID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModuleID.Width = 45;
            // 
            // colGain
            // 
            this.colGain.HeaderText = "Gain Type";
            this.colGain.Name = "colGain";
            this.colGain.ReadOnly = true;
            this.colGain.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colGain.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colPhaseType
            // 
            this.colPhaseType.HeaderText = "Phase Type";
            this.colPhaseType.Name = "colPhaseType";
            this.colPhaseType.ReadOnly = true;
            this.colPhaseType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPhaseType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPhaseType.Width = 45;
            // 
            // colIndex
            // 
            this.colIndex.HeaderText = "Index";
            this.colIndex.Name = "colIndex";
            this.colIndex.ReadOnly = true;
            this.colIndex.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIndex.Width = 45;
            // 
            // colFreq
            // 
            this.colFreq.HeaderText = "Freq.";
            this.colFreq.Name = "colFreq";
            this.colFreq.ReadOnly = true;
            this.colFreq.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colFreq.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFreq.Width = 45;
            // 
            // colMagniX
            // 
            this.colMagniX.HeaderText = "Magni. X";
            this.colMagniX.Name = "colMagniX";
            this.colMagniX.ReadOnly = true;
            this.colMagniX.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colMagniX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMagniX.Width = 60;
            // 
            // colMagniY
            // 
            this.colMagniY.HeaderText = "Magni. Y";
            this.colMagniY.Name = "colMagniY";
            this.colMagniY.ReadOnly = true;
            this.colMagniY.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colMagniY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMagniY.Width = 60;
            // 
            // colPhaseY
            // 
            this.colPhaseY.HeaderText = "Phase Y";
            this.colPhaseY.Name = "colPhaseY";
            this.colPhaseY.ReadOnly = true;
            this.colPhaseY.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPhaseY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPhaseY.Width = 60;
            // 
            // cboSubunits
            // 
            this.cboSubunits.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboSubunits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSubunits.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboSubunits.FormattingEnabled = true;
            this.cboSubunits.ItemHeight = 17;
            this.cboSubunits.Location = new System.Drawing.Point(287, 32);
            this.cboSubunits.Name = "cboSubunits";
            this.cboSubunits.Size = new System.Drawing.Size(160, 23);
            this.cboSubunits.TabIndex = 7;
            this.cboSubunits.SelectedIndexChanged += new System.EventHandler(this.cboSubunits_SelectedIndexChanged);
            this.cboSubunits.EnabledChanged += new System.EventHandler(this.cboSubunits_EnabledChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panel1.Controls.Add(this.dvOther);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 15);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(1);
            this.panel1.Size = new System.Drawing.Size(584, 86);
            this.panel1.TabIndex = 13;
            // 
            // dvOther
            // 
            this.dvOther.AllowUserToAddRows = false;
            this.dvOther.AllowUserToDeleteRows = false;
            this.dvOther.AllowUserToResizeColumns = false;
            this.dvOther.AllowUserToResizeRows = false;
            this.dvOther.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dvOther.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvOther.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvOther.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvOther.ColumnHeadersHeight = 25;
            this.dvOther.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvOther.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOtherAddr,
            this.colOtherID,
            this.colOtherType,
            this.colOtherDate,
            this.colOtherVersion,
            this.colOtherMisc});
            this.dvOther.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvOther.Location = new System.Drawing.Point(1, 1);
            this.dvOther.Name = "dvOther";
            this.dvOther.ReadOnly = true;
            this.dvOther.RowHeadersVisible = false;
            this.dvOther.RowHeadersWidth = 35;
            this.dvOther.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvOther.RowTemplate.Height = 25;
            this.dvOther.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvOther.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvOther.Size = new System.Drawing.Size(582, 84);
            this.dvOther.TabIndex = 0;
            this.dvOther.TabStop = false;
            // 
            // scMain
            // 
            this.scMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.scMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.scMain.IsSplitterFixed = true;
            this.scMain.Location = new System.Drawing.Point(13, 59);
            this.scMain.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.scMain.Name = "scMain";
            this.scMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.Controls.Add(this.panel2);
            this.scMain.Panel1.Controls.Add(this.userShape1);
            this.scMain.Panel1MinSize = 100;
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.panel1);
            this.scMain.Panel2.Controls.Add(this.userShape6);
            this.scMain.Panel2MinSize = 20;
            this.scMain.Size = new System.Drawing.Size(584, 489);
            this.scMain.SplitterDistance = 384;
            this.scMain.TabIndex = 1014;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panel2.Controls.Add(this.dvTable);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 15);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(1);
            this.panel2.Size = new System.Drawing.Size(584, 369);
            this.panel2.TabIndex = 1;
            // 
            // userShape1
            // 
            this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BackColor = System.Drawing.Color.Gainsboro;
            this.userShape1.BorderCorner = 0;
            this.userShape1.CustomMode = Com.Lorrotix.A2300.Presentation.Controls.UserShape.CustomModeType.Mode1;
            this.userShape1.CustomObject = null;
            this.userShape1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape1.Location = new System.Drawing.Point(0, 0);
            this.userShape1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new System.Drawing.Point(6, 1);
            this.userShape1.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelTopdown;
            this.userShape1.Size = new System.Drawing.Size(584, 15);
            this.userShape1.TabIndex = 15;
            this.userShape1.Text = "Calibration Values";
            // 
            // userShape6
            // 
            this.userShape6.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape6.AllowNarrowSetWidth = true;
            this.userShape6.BackColor = System.Drawing.Color.Gainsboro;
            this.userShape6.BorderCorner = 0;
            this.userShape6.CustomMode = Com.Lorrotix.A2300.Presentation.Controls.UserShape.CustomModeType.Mode1;
            this.userShape6.CustomObject = null;
            this.userShape6.Dock = System.Windows.Forms.DockStyle.Top;
            this.userShape6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape6.Location = new System.Drawing.Point(0, 0);
            this.userShape6.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape6.Name = "userShape6";
            this.userShape6.Offset = new System.Drawing.Point(6, 1);
            this.userShape6.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelTopdown;
            this.userShape6.Size = new System.Drawing.Size(584, 15);
            this.userShape6.TabIndex = 14;
            this.userShape6.Text = "Common Information";
            // 
            // userShapeSplit1
            // 
            this.userShapeSplit1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit1.Inflation = new System.Windows.Forms.Padding(1, 4, 1, 3);
            this.userShapeSplit1.Location = new System.Drawing.Point(213, 32);
            this.userShapeSplit1.Margin = new System.Windows.Forms.Padding(23, 1, 3, 1);
            this.userShapeSplit1.MaximumRatio = 0.9F;
            this.userShapeSplit1.Name = "userShapeSplit1";
            this.userShapeSplit1.Offset = new System.Drawing.Point(0, 1);
            this.userShapeSplit1.Size = new System.Drawing.Size(68, 23);
            this.userShapeSplit1.TabIndex = 6;
            this.userShapeSplit1.Text = "Parameter Selection";
            // 
            // usReset
            // 
            this.usReset.AllowNarrowSetWidth = true;
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.BorderWidth = 2;
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usReset.Location = new System.Drawing.Point(522, 554);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(75, 25);
            this.usReset.TabIndex = 11;
            this.usReset.Text = "Refresh";
            this.usReset.ThemeBackColor = System.Drawing.Color.FromArgb(197, 224, 180);
            this.usReset.ThemeBorderColor = System.Drawing.Color.FromArgb(112, 173, 71);
            this.usReset.Click += new System.EventHandler(this.usReset_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.Gray;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(494, 555);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 23);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 10;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // usCurrIPAddr
            // 
            this.usCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrIPAddr.BorderCorner = 0;
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usCurrIPAddr.Location = new System.Drawing.Point(77, 32);
            this.usCurrIPAddr.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usCurrIPAddr.Name = "usCurrIPAddr";
            this.usCurrIPAddr.ReadOnly = true;
            this.usCurrIPAddr.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.usCurrIPAddr.Size = new System.Drawing.Size(110, 23);
            this.usCurrIPAddr.TabIndex = 5;
            // 
            // userShape3
            // 
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape3.Location = new System.Drawing.Point(13, 32);
            this.userShape3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(1, 0);
            this.userShape3.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape3.Size = new System.Drawing.Size(68, 23);
            this.userShape3.TabIndex = 4;
            this.userShape3.Text = "IP address";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.Silver;
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.ubClose.ForeColor = System.Drawing.Color.Gray;
            this.ubClose.Location = new System.Drawing.Point(591, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ubClose.Name = "ubClose";
            this.ubClose.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 12;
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
            this.usRight.Location = new System.Drawing.Point(600, 25);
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
            this.usTop.Size = new System.Drawing.Size(610, 25);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Calibration Data";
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
            this.usBottom.Size = new System.Drawing.Size(610, 15);
            this.usBottom.TabIndex = 2;
            // 
            // colOtherAddr
            // 
            this.colOtherAddr.HeaderText = "IP address";
            this.colOtherAddr.Name = "colOtherAddr";
            this.colOtherAddr.ReadOnly = true;
            this.colOtherAddr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOtherAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOtherAddr.Width = 105;
            // 
            // colOtherID
            // 
            this.colOtherID.HeaderText = "ID";
            this.colOtherID.Name = "colOtherID";
            this.colOtherID.ReadOnly = true;
            this.colOtherID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOtherID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOtherID.Width = 45;
            // 
            // colOtherType
            // 
            this.colOtherType.HeaderText = "Type";
            this.colOtherType.Name = "colOtherType";
            this.colOtherType.ReadOnly = true;
            this.colOtherType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOtherType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOtherType.Width = 65;
            // 
            // colOtherDate
            // 
            this.colOtherDate.HeaderText = "Date";
            this.colOtherDate.Name = "colOtherDate";
            this.colOtherDate.ReadOnly = true;
            this.colOtherDate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOtherDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOtherDate.Width = 90;
            // 
            // colOtherVersion
            // 
            this.colOtherVersion.HeaderText = "Version";
            this.colOtherVersion.Name = "colOtherVersion";
            this.colOtherVersion.ReadOnly = true;
            this.colOtherVersion.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOtherVersion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOtherVersion.Width = 70;
            // 
            // colOtherMisc
            // 
            this.colOtherMisc.HeaderText = "Misc";
            this.colOtherMisc.Name = "colOtherMisc";
            this.colOtherMisc.ReadOnly = true;
            this.colOtherMisc.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOtherMisc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOtherMisc.Width = 190;
            // 
            // ViewA2300CalibrationData
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.scMain);
            this.Controls.Add(this.userShapeSplit1);
            this.Controls.Add(this.cboSubunits);
            this.Controls.Add(this.usReset);
            this.Controls.Add(this.userLoading);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.usBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewA2300CalibrationData";
            this.Size = new System.Drawing.Size(610, 600);
            ((System.ComponentModel.ISupportInitialize)(this.dvTable)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvOther)).EndInit();
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
