/*
 * Polls one Modbus TCP device address for the temperature trend of one selected subunit and plots
 * six line series (TEMP and TSEN 1 to 5) on a chart. AssignMany stores the address and calls
 * AssignSubunits, which reads the connected subunits, rebuilds the combo box and sets
 * _selectedUnit. RefreshMany then reads trend data for _selectedUnit through GetLambda and passes
 * it to FillChart. A 5000 ms timer drives both steps, with _counterOfAssign deciding when a tick
 * also re-lists subunits. _suspendEvent keeps the combo box from starting a refresh while its list
 * is rebuilt, and _syncObject serializes starting polls and closing.
 */
namespace A2300SetupManager.View.A2300Wide
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel;
    using System.Threading.Tasks;

    using Com.Lorrotix.A2300.Presentation;
    using Com.Lorrotix.A2300.Presentation.Controls;

    using A2300SetupManager.Modbus;
    using A2300SetupManager.Modbus.A2300;
    using A2300SetupManager.Modbus.A2300.Waveform;

    [ToolboxItem(false)]
    public class ViewA2300TEMPTrend : UserControl, IPollable
    {
        /// <summary>
        /// Setting this also shows or hides the close button, so the user can remove the view only
        /// when it is true.
        /// </summary>
        public bool IsUserDisposable
        {
            get { return this._isUserDisposable; }
            set
            {
                this._isUserDisposable = value;
                this.ubClose.Visible = value;
            }
        }

        private const int DELTA = 5;

        /// <summary>
        /// Default x-axis span used when there is no data; the axis runs from -0.5 to 63.5 so that
        /// each integer sample sits in the middle of its grid cell.
        /// </summary>
        private const double MAXIMUM_X = 64;
        private const double OFFSET_X = -0.5;
        /// <summary>
        /// Major ticks and grid lines fall every 5 samples; with 64 samples the interval offset is
        /// 64 % 5 = 4.
        /// </summary>
        private const int INTERVAL_X = 5;

        /// <summary>
        /// Unit ID of the "[PT] A2300" placeholder; GetLambda reads nothing for it because 0xFFFF
        /// is not below 40.
        /// </summary>
        private const ushort PT_UNIT_ID = 0xFFFF;

        /// <summary>
        /// Number of completed refreshes shown in the status bar; it also counts empty and failed
        /// reads.
        /// </summary>
        private int _count;
        /// <summary>
        /// The only address polled; AssignMany ignores a call that repeats it.
        /// </summary>
        private string _lastAddr;
        private TrendTempDataAlter _lastTrendData;
        /// <summary>
        /// Unit whose trend GetLambda reads; AssignSubunits and the combo box selection replace it.
        /// </summary>
        private DataA2300Subunit _selectedUnit;
        /// <summary>
        /// Counts timer ticks since the last reset; a selection change, opening the drop-down or a
        /// failed device read sets it to 0, so the next ticks re-list subunits.
        /// </summary>
        private int _counterOfAssign;

        /// <summary>
        /// True while AssignSubunits rebinds the combo box, so the selection events raised by
        /// rebinding do not start a refresh.
        /// </summary>
        private bool _suspendEvent;
        private bool _isUserDisposable;
        private object _syncObject = new object();

        private IContainer components = null;

        private UserShape usLeft;
        private UserShape usRight;
        private UserShape usBottom;
        private UserButtonSide ubClose;
        private UserShape usTop;
        private UserTextBox usCurrIPAddr;
        private UserShape userShape3;
        private ComboBox cboSubunits;
        private Panel panel5;
        private Chart chtTemp;
        private UserShapeSplit userShapeSplit1;
        private CheckBox cbTsen2;
        private CheckBox cbTsen1;
        private CheckBox cbTemp;
        private System.Windows.Forms.Timer timUpdate;
        private CheckBox cbAutoRefresh;
        private Panel pAuto;
        private UserButton usReset;
        private UserLoading userLoading;
        private CheckBox cbTsen3;
        private CheckBox cbTsen4;
        private CheckBox cbTsen5;

        /// <summary>
        /// The timer and the Refresh panel follow the Auto-Polling box, which the designer checks,
        /// so polling starts enabled and the manual Refresh button starts disabled.
        /// </summary>
        public ViewA2300TEMPTrend()
        {
            this.InitializeComponent();
            this.InitializeChart();

            // The display strings built in AssignSubunits use a tab to separate the unit tag from
            // its name, which matches the separator passed here.
            this.cboSubunits.InitializeSplit("\t", null, null, true, 30);
            this.cboSubunits.DisplayMember = "Display";
            this.cboSubunits.ValueMember = "Value";

            // draw label over line
            this.usTop.Shape = UserShape.ShapeType.Custom;
            this.usTop.Padding = new Padding(0, 0, 30, 0);
            this.usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle_WithSingle;
            this._selectedUnit = null;

            this.timUpdate.Enabled = cbAutoRefresh.Checked;
            this.pAuto.Enabled = !cbAutoRefresh.Checked;

            // Requests double-buffered user painting on the chart's host panel to limit flicker
            // while it resizes.
            panel5.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

            // add drag to resizeing control
            usRight.SetResizerWE(this, 25);
        }

        /// <summary>
        /// Returns false and changes nothing when the address matches the last one; otherwise it
        /// records and shows the address (empty text for null) and reloads the subunits without
        /// refreshing, so the chart updates on the next tick or Refresh click.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (singleAddress == this._lastAddr)
                return false;

            this._lastAddr = singleAddress;
            this.usCurrIPAddr.Text = singleAddress ?? string.Empty;
            this.AssignSubunits(null);

            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null) { }

        /// <summary>
        /// The task disables the Refresh button on the calling thread before the poll starts, and
        /// the callback's finally block enables it again. In the callback an empty result list
        /// clears the chart, a null first result keeps the status text unchanged, and otherwise
        /// FillChart draws the data. The status reads, for example, "Refresh | #3 | &lt;time&gt; |
        /// 120 ms".
        /// </summary>
        public void RefreshMany()
        {
            var task = new Task(() => this.usReset.Enabled = false);

            Action<TimeSpan, List<TrendTempDataAlter>> body = delegate(TimeSpan ts, List<TrendTempDataAlter> list)
            {
                bool flag = false;

                try
                {
                    if (list.Count <= 0)
                    {
                        this.ClearChart();
                        return;
                    }

                    var data = list.ElementAtOrDefault(0);
                    if (data == null)
                    {
                        flag = true;
                        return;
                    }

                    this.FillChart(data);
                }
                finally
                {
                    this._count++;
                    if (!flag)
                        this.usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", this._count, DateTime.Now, ts.TotalMilliseconds);
                    this.usReset.Enabled = true;
                }
            };

            // Always a single address; _lastAddr may still be null if AssignMany has not run.
            var addressList = new List<string>() { this._lastAddr };

            lock (this._syncObject)
            {
                task.RunSynchronously();
                WatchableEx.RefreshManually(addressList, GetLambda, body, true);
            }
        }

        /// <summary>
        /// Reads subunit states at _lastAddr, binds the filtered units to the combo box with
        /// _suspendEvent set, keeps the previous choice by unit ID when possible, and then runs
        /// additional, if given.
        /// </summary>
        private void AssignSubunits(Action additional = null)
        {
            Action<TimeSpan, List<List<ItemA2300SubunitStateInfo>>> completed = delegate(TimeSpan ts, List<List<ItemA2300SubunitStateInfo>> list)
            {
                try
                {
                    this._suspendEvent = true;

                    var figure = new DataA2300Subunit()
                    {
                        UnitID = ViewA2300TEMPTrend.PT_UNIT_ID,
                        UnitType = 0,
                    };

                    // Repeat with a count of 0 returns an empty array typed like def, so the PT
                    // entry is never listed; the array only fixes the element type for Concat.
                    // With an empty or null result the combo box is emptied and _selectedUnit
                    // becomes null.
                    var def = new { Display = "[PT]\tA2300", Value = (object)figure, UnitID = PT_UNIT_ID };
                    var defList = Enumerable.Repeat(def, 0).ToArray();

                    if (list.Count <= 0)
                    {
                        this.cboSubunits.DataSource = defList;
                        this.cboSubunits.SelectedValue = defList.Select(f => f.Value).FirstOrDefault();
                        this._selectedUnit = this.cboSubunits.SelectedValue as DataA2300Subunit;
                        return;
                    }

                    // pick sublist items.
                    var src = list.ElementAtOrDefault(0);
                    if (src == null)
                    {
                        this.cboSubunits.DataSource = defList;
                        this.cboSubunits.SelectedValue = defList.Select(f => f.Value).FirstOrDefault();
                        this._selectedUnit = this.cboSubunits.SelectedValue as DataA2300Subunit;
                        return;
                    }

                    // Only TEMPV2 modules are offered.
                    var validItems = new ManagedSubunitType[]
                    {
                        ManagedSubunitType.TEMPV2,
                    };

                    // Keeps units that resolve to a subunit object, have an ID below 40 and are
                    // TEMPV2, sorted by unit ID.
                    var subunitSrc = src.Select(f => new
                    {
                        Module = f.UnitType.GetProductType(),
                        Value = DataA2300Subunit.GetDataSubunit(f.UnitID, f.UnitType, f.Optional, src),
                        UnitID = f.UnitID,
                        UnitType = f.UnitType,
                    })
                    .Where(f => f.Value != null)
                    .Where(f => f.UnitID < 40)
                    .Where(f => validItems.Contains(f.Module))
                    .OrderBy(f => f.UnitID);

                    var subunits = subunitSrc.Select(f => new
                    {
                        Display = f.Value.FullName,
                        Value = (object)f.Value,
                        UnitID = f.UnitID,
                    })
                    .ToList();

                    var prev = this.cboSubunits.SelectedValue as DataA2300Subunit;
                    // A previously chosen real unit that is no longer reported stays in the list
                    // at the end. For example, a missing unit 12 appears as "[12]\tInvalid
                    // Module", which keeps the selection and the reads for ID 12.
                    if (this._selectedUnit != null &&
                        this._selectedUnit.UnitID != ViewA2300TEMPTrend.PT_UNIT_ID &&
                        subunits.All(f => f.UnitID != this._selectedUnit.UnitID))
                        subunits.Add(new { Display = string.Format("[{0}]\tInvalid Module", this._selectedUnit.UnitID), Value = (object)this._selectedUnit, UnitID = this._selectedUnit.UnitID });

                    var joinedList = defList.Concat(subunits).ToArray();
                    // Matches the combo box's previous value by UnitID instead of by object, and
                    // yields null when nothing was selected before.
                    var selectedItem = joinedList.Select(f => f.Value as DataA2300Subunit).FirstOrDefault(f => prev != null && f != null && prev.UnitID == f.UnitID);

                    this.cboSubunits.DataSource = joinedList;

                    // Falls back to the first entry; with an empty list the selection is left as
                    // it is.
                    object newSelectedValue = selectedItem;
                    if (selectedItem == null)
                    {
                        newSelectedValue = joinedList.Select(f => f.Value).FirstOrDefault();
                    }

                    if (newSelectedValue != null)
                        this.cboSubunits.SelectedValue = newSelectedValue;

                    // With nothing selected the PT placeholder is used, and GetLambda then returns
                    // null for it.
                    this._selectedUnit = this.cboSubunits.SelectedValue as DataA2300Subunit ?? figure;
                }

                finally
                {
                    this._suspendEvent = false;
                }

                // Runs after the rebinding and after _suspendEvent is cleared, so a follow-up such
                // as RefreshMany reads the new selection.
                if (additional != null)
                    additional();
            };

            var addressList = new List<string>()
            {
                this._lastAddr,
            };

            lock (this._syncObject)
            {
                var func = new Func<ModbusTcpClient, List<ItemA2300SubunitStateInfo>>(this.GetLambdaSubunitStates);
                WatchableEx.RefreshManually(addressList, func, completed, true);
            }
        }


        /// <summary>
        /// Sets up the fixed look of every chart area: the x axis spans -0.5 to 63.5 with hidden
        /// labels, a dashed minor grid every sample and a major grid every 5; the y axis has a unit
        /// minor grid and does not start at zero. Every series is drawn 3 pixels wide.
        /// </summary>
        private void InitializeChart()
        {
            var chtTemp = this.chtTemp;

            chtTemp.Legends[0].CellColumns.Clear();

            foreach (var ar in chtTemp.ChartAreas)
            {
                ar.AxisX.Minimum = ViewA2300TEMPTrend.OFFSET_X;
                ar.AxisX.Maximum = ViewA2300TEMPTrend.MAXIMUM_X - 0.5;
                ar.AxisX.IntervalOffset = ViewA2300TEMPTrend.MAXIMUM_X % ViewA2300TEMPTrend.INTERVAL_X;
                ar.AxisX.LineColor = Color.Gray;
                ar.AxisX.MajorTickMark.Interval = ViewA2300TEMPTrend.INTERVAL_X;
                ar.AxisX.MajorTickMark.Size = 0.5f;
                ar.AxisX.MajorTickMark.LineColor = Color.Gray;

                ar.AxisX.MajorGrid.Interval = ViewA2300TEMPTrend.INTERVAL_X;
                ar.AxisX.MajorGrid.LineColor = Color.Silver;
                ar.AxisX.MinorGrid.Interval = 1;
                ar.AxisX.MinorGrid.Enabled = true;
                ar.AxisX.MinorGrid.LineColor = Color.Gainsboro;
                ar.AxisX.MinorGrid.LineDashStyle = ChartDashStyle.Dash;

                ar.AxisX.LabelStyle.Enabled = false;

                ar.AxisY.MinorGrid.Interval = 1f;
                ar.AxisY.MinorGrid.Enabled = true;
                ar.AxisY.MinorGrid.LineColor = Color.Gainsboro;
                ar.AxisY.MinorGrid.LineDashStyle = ChartDashStyle.Dash;
                ar.AxisY.LineColor = Color.Gray;
                ar.AxisY.LabelAutoFitMaxFontSize = 8;
                ar.AxisY.MajorTickMark.Size = 0.5f;
                ar.AxisY.MajorTickMark.LineColor = Color.Gray;
                ar.AxisY.MajorGrid.LineColor = Color.Silver;

                ar.AxisY.IsStartedFromZero = false;
            }

            var count = chtTemp.Series.Count;
            for (int i = 0; i < count; ++i)
            {
                var se = chtTemp.Series[i];
                se.BorderWidth = 3;
            }
        }

        /// <summary>
        /// Replaces all six series. A null result, or one whose arrays are all missing or empty,
        /// leaves the series cleared and resets the x axis to the default 64-sample span. Otherwise
        /// the x span becomes the longest array's length, and the y range is padded and rounded to
        /// multiples of 5.
        /// </summary>
        private void FillChart(TrendTempDataAlter data)
        {
            this._lastTrendData = data;

            var chtTemp = this.chtTemp;
            chtTemp.Series[0].Points.Clear();
            chtTemp.Series[1].Points.Clear();
            chtTemp.Series[2].Points.Clear();
            chtTemp.Series[3].Points.Clear();
            chtTemp.Series[4].Points.Clear();
            chtTemp.Series[5].Points.Clear();

            ChartArea ar;

            if (data == null)
            {
                foreach (var tempAr in chtTemp.ChartAreas)
                {
                    ar = tempAr;
                    ar.AxisX.Minimum = ViewA2300TEMPTrend.OFFSET_X;
                    ar.AxisX.Maximum = ViewA2300TEMPTrend.MAXIMUM_X - 0.5d;
                    ar.AxisX.IntervalOffset = ViewA2300TEMPTrend.MAXIMUM_X % ViewA2300TEMPTrend.INTERVAL_X;
                }
                return;
            }

            var src = new[]
            {
                new { Index = 0, Data = data.TempTrendData ?? new float[0] },
                new { Index = 1, Data = data.Tsen1TrendData ?? new float[0] },
                new { Index = 2, Data = data.Tsen2TrendData ?? new float[0] },
                new { Index = 3, Data = data.Tsen3TrendData ?? new float[0] },
                new { Index = 4, Data = data.Tsen4TrendData ?? new float[0] },
                new { Index = 5, Data = data.Tsen5TrendData ?? new float[0] },
            };

            // Null arrays were replaced with empty ones above, so this is 0 only when there are no
            // samples at all.
            var scaling = src.Max(f => f.Data.Length);
            if (scaling <= 0)
            {
                foreach (var tempAr in chtTemp.ChartAreas)
                {
                    ar = tempAr;

                    ar.AxisX.Minimum = ViewA2300TEMPTrend.OFFSET_X;
                    ar.AxisX.Maximum = ViewA2300TEMPTrend.MAXIMUM_X - 0.5d;
                    ar.AxisX.IntervalOffset = ViewA2300TEMPTrend.MAXIMUM_X % ViewA2300TEMPTrend.INTERVAL_X;
                }
                return;
            }

            foreach (var tempAr in chtTemp.ChartAreas)
            {
                ar = tempAr;

                ar.AxisX.Minimum = ViewA2300TEMPTrend.OFFSET_X;
                ar.AxisX.Maximum = scaling - 0.5d;
                ar.AxisX.IntervalOffset = scaling % ViewA2300TEMPTrend.INTERVAL_X;
                ar.AxisY.Title = string.Format("Temperature [{0}]", data.TempUnit.ToDisplayString());
            }

            // Safe because scaling > 0 guarantees at least one sample.
            var maxValue = src.SelectMany(f => f.Data).Max();
            var minValue = src.SelectMany(f => f.Data).Min();

            foreach (var tempAr in chtTemp.ChartAreas)
            {
                ar = tempAr;

                // Example: a maximum of 23.4 gives (int)28.4 = 28, 28 / 5 = 5, times 5 = 25; a
                // minimum of 18.2 gives (int)13.2 = 13, 13 / 5 = 2, times 5 = 10.
                ar.AxisY.Maximum = ((int)(maxValue + 5f) / 5) * 5;
                ar.AxisY.Minimum = ((int)(minValue - 5f) / 5) * 5;
            }

            foreach (var tempSrc in src)
            {
                for (int i = 0; i < tempSrc.Data.Length; i++)
                {
                    // Right-aligns shorter series so that all of them end at the last x position;
                    // with scaling 60 and a 40-sample series, its points go to x = 20 through 59.
                    var newX = scaling - tempSrc.Data.Length + i;
                    chtTemp.Series[tempSrc.Index].Points.AddXY(newX, tempSrc.Data[i]);
                }
            }
        }

        /// <summary>
        /// Clears the points only; the axis ranges keep their last values.
        /// </summary>
        private void ClearChart()
        {
            this.InvokeLocal(() =>
            {
                var cht = this.chtTemp;
                cht.Series[0].Points.Clear();
                cht.Series[1].Points.Clear();
                cht.Series[2].Points.Clear();
                cht.Series[3].Points.Clear();
                cht.Series[4].Points.Clear();
                cht.Series[5].Points.Clear();
            });
        }

        /// <summary>
        /// Returns null when no unit is selected or when its ID is 40 or more (which includes the
        /// PT placeholder). When the device returns nothing, it resets _counterOfAssign so the next
        /// ticks re-list subunits, and it returns an empty object, which FillChart treats as no
        /// samples.
        /// </summary>
        private TrendTempDataAlter GetLambda(ModbusTcpClient d)
        {
            var device = (A2300Device)d;

            if (this._selectedUnit == null)
                return null;

            var unitId = this._selectedUnit.UnitID;
            if (unitId < 40)
            {
                var data = device.GetTrendDataTempAlter(unitId);
                if (data == null)
                    this._counterOfAssign = 0;

                return data ?? new TrendTempDataAlter();
            }

            return null;
        }

        /// <summary>
        /// Keeps only connected and managed TEMPV2 subunits.
        /// </summary>
        private List<ItemA2300SubunitStateInfo> GetLambdaSubunitStates(ModbusTcpClient d)
        {
            var device = (A2300Device)d;
            var list = device.GetListComplexSubunitStateInfo()
                            .Where(f => f.IsConnected == true && f.IsManaged == true)
                            .Where(f => f.UnitType.GetProductType() == ManagedSubunitType.TEMPV2)
                            .ToList();
            return list;
        }

        /// <summary>
        /// Computes 10^ceil(log10(dd) - 1): 250 gives 100, while exactly 100 gives 10. Zero or
        /// negative input gives NaN.
        /// </summary>
        private static double GetValue(double dd)
        {
            var first = Math.Log10(dd);
            var second = Math.Pow(10, Math.Ceiling(first - 1) - first) * dd;
            return second;
        }

        #region Events

        /// <summary>
        /// Re-lists the subunits first, so the refresh that follows uses the current selection.
        /// </summary>
        private void usReset_Click(object sender, EventArgs e)
        {
            this.AssignSubunits(this.RefreshMany);
        }

        /// <summary>
        /// Runs under the same lock that guards starting a poll. Nothing happens unless the parent
        /// is a Panel.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (this._syncObject)
            {
                var panel = this.Parent as Panel;
                if (panel == null)
                    return;
                
                panel.Controls.Remove(this);
                this.Dispose();
            }
        }

        /// <summary>
        /// Ignored during rebinding. A change made by the user resets the tick counter, so the
        /// following ticks re-list subunits, and it refreshes at once.
        /// </summary>
        private void cboSubunits_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._suspendEvent)
                return;

            this._counterOfAssign = 0;
            this._selectedUnit = this.cboSubunits.SelectedValue as DataA2300Subunit;
            this.RefreshMany();
        }

        /// <summary>
        /// Opening the list resets the counter, so the next three ticks refresh the subunit list.
        /// </summary>
        private void cboSubunits_DropDown(object sender, EventArgs e)
        {
            this._counterOfAssign = 0;
        }

        private void cbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            this.timUpdate.Enabled = cbAutoRefresh.Checked;
            this.pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        /// <summary>
        /// Ticks 1 to 3 after a reset, and every fifth tick after that, re-list subunits before
        /// refreshing; the other ticks only refresh. For example, tick 4 only refreshes and tick 5
        /// re-lists.
        /// </summary>
        private void timUpdate_Tick(object sender, EventArgs e)
        {
            this._counterOfAssign++;

            if (this._counterOfAssign <= 3 || this._counterOfAssign % 5 == 0)
            {
                this.AssignSubunits(this.RefreshMany);
            }
            else
            {
                this.RefreshMany();
            }
        }

        /// <summary>
        /// The box order matches the series indexes added in InitializeComponent: 0 is TEMP and 1
        /// to 5 are TSEN 1 to 5.
        /// </summary>
        private void cbCommon_Click(object sender, EventArgs e)
        {
            var cht = this.chtTemp;
            cht.Series[0].Enabled = cbTemp.Checked;
            cht.Series[1].Enabled = cbTsen1.Checked;
            cht.Series[2].Enabled = cbTsen2.Checked;
            cht.Series[3].Enabled = cbTsen3.Checked;
            cht.Series[4].Enabled = cbTsen4.Checked;
            cht.Series[5].Enabled = cbTsen5.Checked;
        }

        /// <summary>
        /// Disposes the designer container, which owns the timer and the custom controls created
        /// with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Builds the layout. FillChart, ClearChart and cbCommon_Click rely on the six series being
        /// added in this order, and on the timer interval of 5000 ms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Series series1 = new Series();
            Series series2 = new Series();
            Series series3 = new Series();
            Series series4 = new Series();
            Series series5 = new Series();
            Series series6 = new Series();
            this.cboSubunits = new ComboBox();
            this.panel5 = new Panel();
            this.chtTemp = new Chart();
            this.cbTsen2 = new CheckBox();
            this.cbTsen1 = new CheckBox();
            this.cbTemp = new CheckBox();
            this.timUpdate = new System.Windows.Forms.Timer(this.components);
            this.cbAutoRefresh = new CheckBox();
            this.pAuto = new Panel();
            this.usReset = new UserButton(this.components);
            this.userLoading = new UserLoading();
            this.cbTsen3 = new CheckBox();
            this.cbTsen4 = new CheckBox();
            this.cbTsen5 = new CheckBox();
            this.userShapeSplit1 = new UserShapeSplit(this.components);
            this.usCurrIPAddr = new UserTextBox(this.components);
            this.userShape3 = new UserShape(this.components);
            this.usRight = new UserShape(this.components);
            this.ubClose = new UserButtonSide(this.components);
            this.usLeft = new UserShape(this.components);
            this.usBottom = new UserShape(this.components);
            this.usTop = new UserShape(this.components);
            this.panel5.SuspendLayout();
            ((ISupportInitialize)(this.chtTemp)).BeginInit();
            this.pAuto.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboSubunits
            // 
            this.cboSubunits.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboSubunits.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboSubunits.FlatStyle = FlatStyle.System;
            this.cboSubunits.FormattingEnabled = true;
            this.cboSubunits.ItemHeight = 17;
            this.cboSubunits.Location = new Point(77, 57);
            this.cboSubunits.Margin = new Padding(3, 1, 3, 1);
            this.cboSubunits.Name = "cboSubunits";
            this.cboSubunits.Size = new Size(160, 23);
            this.cboSubunits.TabIndex = 7;
            this.cboSubunits.DropDown += new EventHandler(this.cboSubunits_DropDown);
            this.cboSubunits.SelectedIndexChanged += new EventHandler(this.cboSubunits_SelectedIndexChanged);
            // 
            // panel5
            // 
            this.panel5.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel5.BackColor = SystemColors.ActiveBorder;
            this.panel5.Controls.Add(this.chtTemp);
            this.panel5.Location = new Point(13, 84);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new Padding(1);
            this.panel5.Size = new Size(674, 464);
            this.panel5.TabIndex = 11;
            // 
            // chtTemp
            // 
            chartArea1.AlignmentOrientation = AreaAlignmentOrientations.Horizontal;
            chartArea1.AxisX.TitleAlignment = StringAlignment.Far;
            chartArea1.AxisX.TitleFont = new Font("Segoe UI", 8F);
            chartArea1.AxisX2.TitleFont = new Font("Segoe UI", 8F);
            chartArea1.AxisY.TextOrientation = TextOrientation.Rotated270;
            chartArea1.AxisY.Title = "Temperature";
            chartArea1.AxisY.TitleAlignment = StringAlignment.Far;
            chartArea1.AxisY.TitleFont = new Font("Segoe UI", 9F);
            chartArea1.AxisY2.TitleFont = new Font("Segoe UI", 8F);
            chartArea1.BackColor = Color.Transparent;
            chartArea1.Name = "ChartArea1";
            this.chtTemp.ChartAreas.Add(chartArea1);
            this.chtTemp.Dock = DockStyle.Fill;
            legend1.Docking = Docking.Top;
            legend1.Font = new Font("Segoe UI", 8F);
            legend1.HeaderSeparator = LegendSeparatorStyle.Line;
            legend1.HeaderSeparatorColor = SystemColors.ActiveBorder;
            legend1.IsTextAutoFit = false;
            legend1.Name = "Legend1";
            legend1.TitleFont = new Font("Segoe UI", 8F);
            this.chtTemp.Legends.Add(legend1);
            this.chtTemp.Location = new Point(1, 1);
            this.chtTemp.Name = "chtTemp";
            this.chtTemp.Palette = ChartColorPalette.None;
            this.chtTemp.PaletteCustomColors = new Color[]
            {
                Color.FromArgb(79, 129, 189),
                Color.FromArgb(192, 80, 77),
                Color.FromArgb(155, 187, 89),
                Color.FromArgb(128, 100, 162),
                Color.FromArgb(75, 172, 198),
                Color.FromArgb(247, 150, 70),
            };
            series1.ChartArea = "ChartArea1";
            series1.ChartType = SeriesChartType.Line;
            series1.Legend = "Legend1";
            series1.Name = "TEMP";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = SeriesChartType.Line;
            series2.Legend = "Legend1";
            series2.Name = "TSEN 1";
            series3.ChartArea = "ChartArea1";
            series3.ChartType = SeriesChartType.Line;
            series3.Legend = "Legend1";
            series3.Name = "TSEN 2";
            series4.ChartArea = "ChartArea1";
            series4.ChartType = SeriesChartType.Line;
            series4.Legend = "Legend1";
            series4.Name = "TSEN 3";
            series5.ChartArea = "ChartArea1";
            series5.ChartType = SeriesChartType.Line;
            series5.Legend = "Legend1";
            series5.Name = "TSEN 4";
            series6.ChartArea = "ChartArea1";
            series6.ChartType = SeriesChartType.Line;
            series6.Legend = "Legend1";
            series6.Name = "TSEN 5";
            this.chtTemp.Series.Add(series1);
            this.chtTemp.Series.Add(series2);
            this.chtTemp.Series.Add(series3);
            this.chtTemp.Series.Add(series4);
            this.chtTemp.Series.Add(series5);
            this.chtTemp.Series.Add(series6);
            this.chtTemp.Size = new Size(672, 462);
            this.chtTemp.TabIndex = 0;
            this.chtTemp.Text = "chart1";
            // 
            // cbTsen2
            // 
            this.cbTsen2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cbTsen2.AutoSize = true;
            this.cbTsen2.BackColor = SystemColors.Window;
            this.cbTsen2.Checked = true;
            this.cbTsen2.CheckState = CheckState.Checked;
            this.cbTsen2.Font = new Font("Segoe UI", 8F);
            this.cbTsen2.Location = new Point(549, 57);
            this.cbTsen2.Margin = new Padding(3, 1, 3, 1);
            this.cbTsen2.MaximumSize = new Size(30, 23);
            this.cbTsen2.MinimumSize = new Size(30, 23);
            this.cbTsen2.Name = "cbTsen2";
            this.cbTsen2.Size = new Size(30, 23);
            this.cbTsen2.TabIndex = 10;
            this.cbTsen2.Text = "2";
            this.cbTsen2.UseVisualStyleBackColor = false;
            this.cbTsen2.Click += new EventHandler(this.cbCommon_Click);
            // 
            // cbTsen1
            // 
            this.cbTsen1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cbTsen1.AutoSize = true;
            this.cbTsen1.BackColor = SystemColors.Window;
            this.cbTsen1.Checked = true;
            this.cbTsen1.CheckState = CheckState.Checked;
            this.cbTsen1.Font = new Font("Segoe UI", 8F);
            this.cbTsen1.Location = new Point(483, 57);
            this.cbTsen1.Margin = new Padding(3, 1, 3, 1);
            this.cbTsen1.MaximumSize = new Size(60, 23);
            this.cbTsen1.MinimumSize = new Size(60, 23);
            this.cbTsen1.Name = "cbTsen1";
            this.cbTsen1.Size = new Size(60, 23);
            this.cbTsen1.TabIndex = 9;
            this.cbTsen1.Text = "TSEN 1";
            this.cbTsen1.UseVisualStyleBackColor = false;
            this.cbTsen1.Click += new EventHandler(this.cbCommon_Click);
            // 
            // cbTemp
            // 
            this.cbTemp.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cbTemp.AutoSize = true;
            this.cbTemp.BackColor = SystemColors.Window;
            this.cbTemp.Checked = true;
            this.cbTemp.CheckState = CheckState.Checked;
            this.cbTemp.Font = new Font("Segoe UI", 8F);
            this.cbTemp.Location = new Point(483, 32);
            this.cbTemp.Margin = new Padding(3, 1, 3, 1);
            this.cbTemp.MaximumSize = new Size(60, 23);
            this.cbTemp.MinimumSize = new Size(60, 23);
            this.cbTemp.Name = "cbTemp";
            this.cbTemp.Size = new Size(60, 23);
            this.cbTemp.TabIndex = 8;
            this.cbTemp.Text = "TEMP";
            this.cbTemp.UseVisualStyleBackColor = false;
            this.cbTemp.Click += new EventHandler(this.cbCommon_Click);
            // 
            // timUpdate
            // 
            this.timUpdate.Interval = 5000;
            this.timUpdate.Tick += new EventHandler(this.timUpdate_Tick);
            // 
            // cbAutoRefresh
            // 
            this.cbAutoRefresh.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cbAutoRefresh.AutoSize = true;
            this.cbAutoRefresh.Checked = true;
            this.cbAutoRefresh.CheckState = CheckState.Checked;
            this.cbAutoRefresh.Font = new Font("Segoe UI", 8F);
            this.cbAutoRefresh.Location = new Point(13, 555);
            this.cbAutoRefresh.Margin = new Padding(3, 5, 3, 3);
            this.cbAutoRefresh.MinimumSize = new Size(0, 23);
            this.cbAutoRefresh.Name = "cbAutoRefresh";
            this.cbAutoRefresh.Size = new Size(91, 23);
            this.cbAutoRefresh.TabIndex = 24;
            this.cbAutoRefresh.Text = "Auto-Polling";
            this.cbAutoRefresh.UseVisualStyleBackColor = true;
            this.cbAutoRefresh.CheckedChanged += new EventHandler(this.cbAutoRefresh_CheckedChanged);
            // 
            // pAuto
            // 
            this.pAuto.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.pAuto.Controls.Add(this.usReset);
            this.pAuto.Controls.Add(this.userLoading);
            this.pAuto.Location = new Point(545, 554);
            this.pAuto.Name = "pAuto";
            this.pAuto.Size = new Size(142, 25);
            this.pAuto.TabIndex = 25;
            // 
            // usReset
            // 
            this.usReset.AllowNarrowSetWidth = true;
            this.usReset.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.usReset.BorderWidth = 2;
            this.usReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usReset.Location = new Point(67, 0);
            this.usReset.Name = "usReset";
            this.usReset.Size = new Size(75, 25);
            this.usReset.TabIndex = 0;
            this.usReset.Text = "Refresh";
            this.usReset.ThemeBackColor = Color.FromArgb(197, 224, 180);
            this.usReset.ThemeBorderColor = Color.FromArgb(112, 173, 71);
            this.usReset.Click += new EventHandler(this.usReset_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.userLoading.ForeColor = Color.Gray;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new Point(39, 1);
            this.userLoading.Margin = new Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new Size(25, 23);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 17;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // cbTsen3
            // 
            this.cbTsen3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cbTsen3.AutoSize = true;
            this.cbTsen3.BackColor = SystemColors.Window;
            this.cbTsen3.Checked = true;
            this.cbTsen3.CheckState = CheckState.Checked;
            this.cbTsen3.Font = new Font("Segoe UI", 8F);
            this.cbTsen3.Location = new Point(585, 57);
            this.cbTsen3.Margin = new Padding(3, 1, 3, 1);
            this.cbTsen3.MaximumSize = new Size(30, 23);
            this.cbTsen3.MinimumSize = new Size(30, 23);
            this.cbTsen3.Name = "cbTsen3";
            this.cbTsen3.Size = new Size(30, 23);
            this.cbTsen3.TabIndex = 9;
            this.cbTsen3.Text = "3";
            this.cbTsen3.UseVisualStyleBackColor = false;
            this.cbTsen3.Click += new EventHandler(this.cbCommon_Click);
            // 
            // cbTsen4
            // 
            this.cbTsen4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cbTsen4.AutoSize = true;
            this.cbTsen4.BackColor = SystemColors.Window;
            this.cbTsen4.Checked = true;
            this.cbTsen4.CheckState = CheckState.Checked;
            this.cbTsen4.Font = new Font("Segoe UI", 8F);
            this.cbTsen4.Location = new Point(621, 57);
            this.cbTsen4.Margin = new Padding(3, 1, 3, 1);
            this.cbTsen4.MaximumSize = new Size(30, 23);
            this.cbTsen4.MinimumSize = new Size(30, 23);
            this.cbTsen4.Name = "cbTsen4";
            this.cbTsen4.Size = new Size(30, 23);
            this.cbTsen4.TabIndex = 10;
            this.cbTsen4.Text = "4";
            this.cbTsen4.UseVisualStyleBackColor = false;
            this.cbTsen4.Click += new EventHandler(this.cbCommon_Click);
            // 
            // cbTsen5
            // 
            this.cbTsen5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cbTsen5.AutoSize = true;
            this.cbTsen5.BackColor = SystemColors.Window;
            this.cbTsen5.Checked = true;
            this.cbTsen5.CheckState = CheckState.Checked;
            this.cbTsen5.Font = new Font("Segoe UI", 8F);
            this.cbTsen5.Location = new Point(657, 57);
            this.cbTsen5.Margin = new Padding(3, 1, 3, 1);
            this.cbTsen5.MaximumSize = new Size(30, 23);
            this.cbTsen5.MinimumSize = new Size(30, 23);
            this.cbTsen5.Name = "cbTsen5";
            this.cbTsen5.Size = new Size(30, 23);
            this.cbTsen5.TabIndex = 10;
            this.cbTsen5.Text = "5";
            this.cbTsen5.UseVisualStyleBackColor = false;
            this.cbTsen5.Click += new EventHandler(this.cbCommon_Click);
            // 
            // userShapeSplit1
            // 
            this.userShapeSplit1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShapeSplit1.Inflation = new Padding(1, 4, 1, 3);
            this.userShapeSplit1.Location = new Point(13, 57);
            this.userShapeSplit1.Margin = new Padding(23, 1, 3, 1);
            this.userShapeSplit1.MaximumRatio = 0.9F;
            this.userShapeSplit1.Name = "userShapeSplit1";
            this.userShapeSplit1.Offset = new Point(0, 1);
            this.userShapeSplit1.Size = new Size(58, 23);
            this.userShapeSplit1.TabIndex = 6;
            this.userShapeSplit1.Text = "TEMP Selection";
            // 
            // usCurrIPAddr
            // 
            this.usCurrIPAddr.BackColor = SystemColors.Window;
            this.usCurrIPAddr.BorderCorner = 0;
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new Point(0, 1);
            this.usCurrIPAddr.Location = new Point(77, 32);
            this.usCurrIPAddr.Margin = new Padding(3, 1, 3, 1);
            this.usCurrIPAddr.Name = "usCurrIPAddr";
            this.usCurrIPAddr.ReadOnly = true;
            this.usCurrIPAddr.Shape = UserTextBox.ShapeType.InnerShadow;
            this.usCurrIPAddr.Size = new Size(110, 23);
            this.usCurrIPAddr.TabIndex = 5;
            // 
            // userShape3
            // 
            this.userShape3.Alignment = StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape3.Location = new Point(13, 32);
            this.userShape3.Margin = new Padding(3, 1, 3, 1);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new Point(1, 0);
            this.userShape3.Shape = UserShape.ShapeType.LabelUnderline;
            this.userShape3.Size = new Size(68, 23);
            this.userShape3.TabIndex = 4;
            this.userShape3.Text = "IP address";
            // 
            // usRight
            // 
            this.usRight.Alignment = StringAlignment.Far;
            this.usRight.AllowNarrowSetWidth = true;
            this.usRight.BorderCorner = 0;
            this.usRight.CustomObject = null;
            this.usRight.DefaultText = "";
            this.usRight.Dock = DockStyle.Right;
            this.usRight.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            this.usRight.Location = new Point(690, 25);
            this.usRight.Margin = new Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Shape = UserShape.ShapeType.LabelRight;
            this.usRight.Size = new Size(10, 560);
            this.usRight.TabIndex = 3;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BackColor = Color.Silver;
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.ubClose.ForeColor = Color.Gray;
            this.ubClose.Location = new Point(681, 5);
            this.ubClose.Margin = new Padding(3, 5, 3, 5);
            this.ubClose.Name = "ubClose";
            this.ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 14;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "X";
            this.ubClose.Visible = false;
            this.ubClose.Click += new EventHandler(this.ubClose_Click);
            // 
            // usLeft
            // 
            this.usLeft.Alignment = StringAlignment.Far;
            this.usLeft.AllowNarrowSetWidth = true;
            this.usLeft.BorderCorner = 0;
            this.usLeft.CustomObject = null;
            this.usLeft.DefaultText = "";
            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            this.usLeft.Location = new Point(0, 25);
            this.usLeft.Margin = new Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Shape = UserShape.ShapeType.LabelLeft;
            this.usLeft.Size = new Size(10, 560);
            this.usLeft.TabIndex = 1;
            // 
            // usBottom
            // 
            this.usBottom.Alignment = StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColor = Color.Silver;
            this.usBottom.BorderCorner = 0;
            this.usBottom.CustomObject = null;
            this.usBottom.DefaultText = "";
            this.usBottom.Dock = DockStyle.Bottom;
            this.usBottom.Font = new Font("Segoe UI", 8F);
            this.usBottom.Location = new Point(0, 585);
            this.usBottom.Margin = new Padding(0, 3, 0, 0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new Point(-12, -1);
            this.usBottom.Shape = UserShape.ShapeType.LabelTrailDown;
            this.usBottom.Size = new Size(700, 15);
            this.usBottom.TabIndex = 2;
            // 
            // usTop
            // 
            this.usTop.Alignment = StringAlignment.Near;
            this.usTop.AllowNarrowSetWidth = true;
            this.usTop.BackColor = Color.Silver;
            this.usTop.BorderCorner = 0;
            this.usTop.CustomMode = UserShape.CustomModeType.Mode1;
            this.usTop.CustomObject = null;
            this.usTop.Dock = DockStyle.Top;
            this.usTop.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            this.usTop.Location = new Point(0, 0);
            this.usTop.Margin = new Padding(0, 0, 0, 6);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(6, 0);
            this.usTop.Shape = UserShape.ShapeType.LabelTopdown;
            this.usTop.Size = new Size(700, 25);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "TEMP/TSEN Trend";
            // 
            // ViewA2300TEMPTrend
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.pAuto);
            this.Controls.Add(this.cbAutoRefresh);
            this.Controls.Add(this.cbTsen5);
            this.Controls.Add(this.cbTsen4);
            this.Controls.Add(this.cbTsen2);
            this.Controls.Add(this.cbTsen3);
            this.Controls.Add(this.cbTsen1);
            this.Controls.Add(this.cbTemp);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.userShapeSplit1);
            this.Controls.Add(this.cboSubunits);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usBottom);
            this.Controls.Add(this.usTop);
            this.Font = new Font("Segoe UI", 9F);
            this.MaximumSize = new Size(1200, 9999);
            this.MinimumSize = new Size(700, 0);
            this.Name = "ViewA2300TEMPTrend";
            this.Size = new Size(700, 600);
            this.panel5.ResumeLayout(false);
            ((ISupportInitialize)(this.chtTemp)).EndInit();
            this.pAuto.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
