/*
 * Shows a bar chart of the harmonic spectrum for one device address, with three phases drawn side
 * by side. The chart shows either the voltage of the PT entry or the current of a chosen subunit.
 * AssignMany sets the address and wiring, then AssignSubunits fills the unit combo box.
 * RefreshMany reads one HarmonicData through GetLambda and passes it to FillChart, which scales
 * each value, and then to AdjustChart, which picks the Y scale. A one-second timer repeats these
 * reads and reloads the subunit list from time to time. Checkbox changes redraw from the cached
 * _lastHarmonicData without a new read. _selectedUnit, _wiring, _valueType and _deltaY1 are shared
 * by all of these paths.
 */
#region Using directives

using Com.Lorrotix.A2300.Presentation.Controls;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Waveform;
using A2300SetupManager.Modbus.Shared;
using A2300SetupManager.UserMenu;
using A2300SetupManager.View.Parsers;

#endregion

namespace A2300SetupManager.View.A2300Wide {

[ToolboxItem(false)]
public class ViewA2300Harmonic : UserControl, IPollable, IReportee {
    #region Constants

    /// <summary>
    /// Label offset that moves each order label back by half a bar, so labels sit under bars placed
    /// at whole-number X values.
    /// </summary>
    private const double OFFSET_X = -0.5;
    /// <summary>
    /// Default number of harmonic orders (0 to 31) used for the X range when there is no data.
    /// </summary>
    private const double MAXIMUM_X = 32.0;
    /// <summary>
    /// UnitID given to the PT entry. It lies outside the subunit range (below 40), so GetLambda and
    /// UpdateUnits can tell it apart from any real subunit.
    /// </summary>
    private const ushort PT_UNIT_ID = 0xFFFF;

    /// <summary>
    /// Per-division Y values. The axis always spans four divisions, so the largest value it can
    /// show is 4 × scale.
    /// </summary>
    private static readonly double[] SCALES = new double[] { 0.1, 0.2, 0.5, 1.0, 2.0, 5.0, 10.0, 20.0, 50.0, 100.0, 200.0, 500.0, 1000.0, 2000.0, 5000.0, 10000.0 };
    /// <summary>
    /// Series colours picked by series index: 0 is black, 1 is red, 2 is blue.
    /// </summary>
    private static readonly Color[] COLOR_LIST = new Color[] { Color.Black, Color.Red, Color.Blue };
    #endregion

    #region Member variables

    /// <summary>
    /// Current Y value per division. It must be one of SCALES so that cboVScale.SelectedValue can
    /// match it.
    /// </summary>
    private double _deltaY1;

    /// <summary>
    /// Number of refresh completions, shown in the status line.
    /// </summary>
    private int _count;

    /// <summary>
    /// Address last passed to AssignMany. Repeated calls with the same address are ignored.
    /// </summary>
    private string _lastAddr;

    /// <summary>
    /// Last data drawn. Checkbox handlers redraw from it without reading the device again.
    /// </summary>
    private HarmonicData _lastHarmonicData;

    /// <summary>
    /// Unit chosen in cboSubunits. When it is null or PT_UNIT_ID, voltage is shown; otherwise
    /// subunit current is shown.
    /// </summary>
    private DataA2300Subunit _selectedUnit;

    /// <summary>
    /// Timer tick counter that decides when the subunit list is reloaded. Resetting it to 0 forces
    /// reloads on the next three ticks.
    /// </summary>
    private int _counterOfAssign;

    /// <summary>
    /// Set while cboSubunits is being rebound, so SelectedIndexChanged does not start a refresh for
    /// selections made in code.
    /// </summary>
    private bool _suspendEvent;

    private HarmonicsValueType _valueType;

    /// <summary>
    /// Index of the first per-series legend item, which comes after the header item.
    /// </summary>
    private int _offsetLegend;

    private bool _isAutoHeight = true;

    private bool _isUserDisposable;

    /// <summary>
    /// Lock held while device reads start and while the control removes itself.
    /// </summary>
    private object _syncObject = new object();

    private static ParseProviderFloat _ppThd = new ParseProviderFloat(1);

    private static ParseProviderFloatStdPrefix _ppMagni = new ParseProviderFloatStdPrefix();

    private WiringMode _wiring = WiringMode.Wiring_3P4W;

    #endregion

    #region Component variables

    private System.ComponentModel.IContainer components = null;

    private Com.Lorrotix.A2300.Presentation.Controls.UserShape usLeft;

    private Com.Lorrotix.A2300.Presentation.Controls.UserShape usRight;

    private Com.Lorrotix.A2300.Presentation.Controls.UserShape usBottom;

    private Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide ubClose;

    private Com.Lorrotix.A2300.Presentation.Controls.UserShape usTop;

    private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox usCurrIPAddr;

    private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape3;

    private System.Windows.Forms.ComboBox cboSubunits;

    private System.Windows.Forms.Panel panel5;

    private System.Windows.Forms.DataVisualization.Charting.Chart chtFreq;

    private Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit userShapeSplit1;

    private CheckBox cbPrimaryVisible;

    private CheckBox cbPhaseC;
    private CheckBox cbPhaseB;
    private CheckBox cbPhaseA;

    private Timer timUpdate;
    private CheckBox cbAutoRefresh;

    private Panel pAuto;

    private UserButton usReset;

    private Com.Lorrotix.A2300.Presentation.UserLoading userLoading;

    private ComboBox cboVScale;
    private CheckBox cbAutoScale;

    private Com.Lorrotix.A2300.Presentation.Controls.UserShape usScaleUnit;
    private RadioButton rbPercentRms;
    private RadioButton rbPercentFund;
    private RadioButton rbMagnitude;
    private Com.Lorrotix.A2300.Presentation.Controls.UserShape usGroup;
    private Com.Lorrotix.A2300.Presentation.Controls.UserShape usGroupUnits;

    #endregion

    #region Public properites

    /// <summary>
    /// Setting this also shows or hides the close button.
    /// </summary>
    public bool IsUserDisposable {
        get { return _isUserDisposable; }
        set { ubClose.Visible = _isUserDisposable = value; }
    }

    #endregion

    #region Constructor, destructor

    /// <summary>
    /// Order matters here. Series colours are set by InitializeChart, and the legend copies those
    /// colours. UpdateUnits writes into legend item 0, which InitializeChartLegend creates.
    /// </summary>
    public ViewA2300Harmonic()
    {
        InitializeComponent();
        InitializeChart();
        InitializeChartLegend();

        this.UpdateUnits();

        // Starts with the radio button the designer checked, which is Magnitude. It falls back to
        // Magnitude if none is checked.
        _valueType = (rbMagnitude.Checked)
            ? HarmonicsValueType.Magnitude
            : (rbPercentFund.Checked)
                ? HarmonicsValueType.PercentFund
                : (rbPercentRms.Checked)
                    ? HarmonicsValueType.PercentRms
                    : HarmonicsValueType.Magnitude;

        // Display texts separate the unit tag from the name with a tab, the same split character
        // passed here.
        cboSubunits.InitializeSplit("\t", null, null, true, 30);
        cboSubunits.DisplayMember = "Display";
        cboSubunits.ValueMember = "Value";

        usTop.Shape = UserShape.ShapeType.Custom;
        usTop.Padding = new Padding(0, 0, 30, 0);
        usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle_WithSingle;

        _selectedUnit = null;
        FillDescription();


        // The designer leaves this unchecked, so setting it to true fires
        // cbAutoScale_CheckedChanged. That handler disables the manual scale box.
        cbAutoScale.Checked = _isAutoHeight;


        // _deltaY1 is still 0 at this point, so every scale qualifies and the smallest one, 0.1,
        // is chosen.
        var listA = SCALES.Where(f => f >= _deltaY1).ToList();
        _deltaY1 = listA.Count > 0 ? listA.Min() : SCALES.Max();

        cboVScale.InitializeNormal(null, null);
        cboVScale.DisplayMember = "Display";
        cboVScale.ValueMember = "Value";
        cboVScale.DataSource = SCALES.Select(f => new { Display = $"{f:f1}", Value = f }).ToList();
        // cboVScale is disabled by now, so its change handler returns early and does not redraw.
        cboVScale.SelectedValue = _deltaY1;


        usGroup.Tag = ThemeType.ForeColor;
        usGroupUnits.Tag = ThemeType.ForeColor;


        // Auto-polling is checked by default. The timer therefore runs from the start, and the
        // manual Refresh panel stays disabled.
        timUpdate.Enabled = cbAutoRefresh.Checked;
        pAuto.Enabled = !cbAutoRefresh.Checked;

        panel5.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

        usRight.SetResizerWE(this, 25);
    }

    #endregion

    #region Private methods

    /// <summary>
    /// Returns false and does nothing if the address is unchanged. Otherwise it reloads the subunit
    /// list for the new address. It takes the wiring mode from the shared data, using 3P4W if there
    /// is none, and relabels the chart.
    /// </summary>
    public bool AssignMany(string singleAddress, List<string> addressList)
    {
        if( singleAddress == _lastAddr )
            return false;

        _lastAddr = singleAddress;
        usCurrIPAddr.Text = singleAddress ?? string.Empty;
        this.AssignSubunits();

        var dd = Shared.GetData(_lastAddr);
        _wiring = dd != null ? dd.WiringMode : WiringMode.Wiring_3P4W;
        this.UpdateUnits();

        return true;
    }

    public void ApplyMany(List<string> ipAddrApply = null)
    {
    }

    /// <summary>
    /// Disables Refresh first, then asks for one HarmonicData read for _lastAddr. The finished
    /// callback draws the data and always re-enables the button in its finally block.
    /// </summary>
    public void RefreshMany()
    {
        Action init = () => usReset.Enabled = false;

        Action<TimeSpan, List<HarmonicData>> finished = (ts, list) => {
            bool skip = false;
            try {
                // An empty result clears the points but still updates the status line, because
                // skip stays false.
                if( list.Count <= 0 ) {
                    ClearChart();
                    return;
                }

                HarmonicData hd = list.ElementAtOrDefault(0);
                // A null first item leaves the chart and status line as they were, and only counts
                // the attempt.
                if( hd == null ) {
                    skip = true;
                    return;
                }

                // Labels are refreshed before drawing, because the selected unit or the value type
                // may have changed since the last draw.
                UpdateUnits();
                this.FillChart(hd, cbPrimaryVisible.Checked);
                this.AdjustChart();
            }
            finally {
                ++_count;
                if( !skip )
                    usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count, DateTime.Now, ts.TotalMilliseconds);

                usReset.Enabled = true;
            }

        };


        List<string> addrList = new List<string> { _lastAddr };
        lock( _syncObject ) {
            new Task(init).RunSynchronously();
            addrList.RefreshManually<HarmonicData>(GetLambda, finished, true);
        }
    }

    /// <summary>
    /// Reacts only to measurement updates that change the wiring mode, and then only relabels the
    /// chart.
    /// </summary>
    public void RenewControl(List<string> ipAddresses, SharedDataType sharedDataType)
    {
        if( !sharedDataType.HasFlag(SharedDataType.Measurement) )
            return;

        var dd = Shared.GetData(_lastAddr);
        if( dd == null || _wiring == dd.WiringMode )
            return;

        _wiring = dd.WiringMode;
        this.UpdateUnits();
    }

    /// <summary>
    /// Rebuilds cboSubunits. The PT entry comes first, followed by valid subunits sorted by UnitID.
    /// The optional action runs only when a list was actually received. The two early returns for
    /// an empty list skip it.
    /// </summary>
    private void AssignSubunits(Action additional = null)
    {
        Action<TimeSpan, List<List<ItemA2300SubunitStateInfo>>> finished = (ts, list) => {
            try {
                _suspendEvent = true;

                // The PT entry is always offered, even when the device reports no subunits.
                DataA2300Subunit ptSubunit = new DataA2300Subunit { UnitID = PT_UNIT_ID, UnitType = 0x00 };
                var ptItem = new { Display = "[PT]\tA2300", Value = (object)ptSubunit, UnitID = PT_UNIT_ID };
                var defaults = Enumerable.Repeat(ptItem, 1).ToArray();

                if( list.Count <= 0 ) {
                    // empty
                    cboSubunits.DataSource = defaults;
                    cboSubunits.SelectedValue = defaults.Select(f => f.Value).FirstOrDefault();
                    _selectedUnit = cboSubunits.SelectedValue as DataA2300Subunit;
                    this.FillDescription();
                    return;
                }

                var src = list.ElementAtOrDefault(0);
                if( src == null ) {
                    // empty
                    cboSubunits.DataSource = defaults;
                    cboSubunits.SelectedValue = defaults.Select(f => f.Value).FirstOrDefault();
                    _selectedUnit = cboSubunits.SelectedValue as DataA2300Subunit;
                    this.FillDescription();
                    return;
                }

                var validItems = new[] {
                    ManagedSubunitType.CT3P, ManagedSubunitType.CT1P2F,
                    ManagedSubunitType.CT1P, ManagedSubunitType.CT1P3,
                    ManagedSubunitType.CT1P3FD, ManagedSubunitType.CT1P3F
                };

                // Keeps subunits with a known descriptor, an ID below 40, and a module type in
                // validItems.
                var packList = src.Select(f => new { Module = f.UnitType.GetProductType(), Value = DataA2300Subunit.GetDataSubunit(f.UnitID, f.UnitType, f.Optional, src), f.UnitID, f.UnitType }).
                                   Where(f => f.Value != null && f.UnitID < 40 && validItems.Contains(f.Module)).OrderBy(f => f.UnitID).
                                   Select(f => new { Display = f.Value.FullName, Value = (object)f.Value, f.UnitID }).ToList();

                // If the unit the user chose is no longer reported, an "Invalid Module" entry is
                // added for it. This keeps the selection instead of jumping silently to PT.
                if( _selectedUnit != null && _selectedUnit.UnitID != PT_UNIT_ID && packList.All(f => f.UnitID != _selectedUnit.UnitID) )
                    packList.Add(new { Display = $"[{_selectedUnit.UnitID}]\tInvalid Module", Value = (object)_selectedUnit, _selectedUnit.UnitID });

                var old = cboSubunits.SelectedValue as DataA2300Subunit;
                var full = defaults.Concat(packList).ToArray();
                // The previous selection is restored by UnitID, because the rebuilt list holds new
                // objects.
                var itemPrev = full.Select(f => f.Value as DataA2300Subunit).FirstOrDefault(f => old != null && f != null && old.UnitID == f.UnitID);

                cboSubunits.DataSource = full;
                cboSubunits.SelectedValue = itemPrev ?? full.Select(f => f.Value).FirstOrDefault();

                // Falls back to the PT entry if the combo box ends up with no DataA2300Subunit
                // selected.
                _selectedUnit = cboSubunits.SelectedValue as DataA2300Subunit ?? ptSubunit;

                this.FillDescription();
            }
            finally {
                _suspendEvent = false;
            }

            if( additional != null )
                additional();
        };

        List<string> addrList = new List<string> { _lastAddr };
        lock( _syncObject )
            addrList.RefreshManually<List<ItemA2300SubunitStateInfo>>(GetLambdaSubunitStates, finished, true);
    }

    /// <summary>
    /// The X range of -0.5 to 31.5 centres bars for orders 0 to 31. Ticks and major grid lines fall
    /// every 8 orders, and labels every 2 orders.
    /// </summary>
    private void InitializeChart()
    {
        Chart chart = chtFreq;
        chart.Legends[0].CellColumns.Clear();

        foreach( ChartArea ca in chart.ChartAreas )
        {
            // X축
            ca.AxisX.Minimum = -0.5;
            ca.AxisX.Maximum = MAXIMUM_X - 0.5;

            // X축 선 표시
            ca.AxisX.LineColor = Color.Gray;

            ca.AxisX.MajorTickMark.Interval = 8;
            ca.AxisX.MajorTickMark.Size = 0.5F;
            ca.AxisX.MajorTickMark.LineColor = Color.Gray;

            ca.AxisX.MajorGrid.Interval = 8;
            ca.AxisX.MajorGrid.LineColor = Color.Silver;

            // X축 minor grid
            ca.AxisX.MinorGrid.Interval = 1;
            ca.AxisX.MinorGrid.Enabled = true;
            ca.AxisX.MinorGrid.LineColor = Color.Gainsboro;
            ca.AxisX.MinorGrid.LineDashStyle = ChartDashStyle.Dash;

            // X축 Label
            ca.AxisX.LabelStyle.IntervalOffset = OFFSET_X;
            ca.AxisX.LabelStyle.Interval = 2;
            ca.AxisX.LabelStyle.IsStaggered = false;
            ca.AxisX.LabelAutoFitMaxFontSize = 8;

            // Y축
            ca.AxisY.IntervalAutoMode = IntervalAutoMode.FixedCount;
            // Scales the Y axis from _deltaY1. AdjustChart later overwrites these values on each
            // draw.
            ca.AxisY.Maximum = 4 * _deltaY1;
            ca.AxisY.Minimum = 0;
            ca.AxisY.Interval = GetValue(_deltaY1);
            ca.AxisY.MinorGrid.Interval = (0.2 * _deltaY1);
            ca.AxisY.MinorGrid.Enabled = true;
            ca.AxisY.MinorGrid.LineColor = Color.Gainsboro;
            ca.AxisY.MinorGrid.LineDashStyle = ChartDashStyle.Dash;

            // Y축 선 표시
            ca.AxisY.LineColor = Color.Gray;

            // Y축 Label
            ca.AxisY.LabelAutoFitMaxFontSize = 8;

            // Y축 눈금 표시
            ca.AxisY.MajorTickMark.Size = 0.5F;
            ca.AxisY.MajorTickMark.LineColor = Color.Gray;

            ca.AxisY.MajorGrid.LineColor = Color.Silver;
        }

        for( int i = 0; i < chart.Series.Count; ++i )
        {
            Series cs = chart.Series[i];
            // Alpha 192 makes overlapping bars from the three phases partly see-through.
            cs.Color = Color.FromArgb(192, COLOR_LIST[i % COLOR_LIST.Length]);
        }
    }

    /// <summary>
    /// Builds a custom legend. Item 0 is a header whose row labels are written by UpdateUnits.
    /// After it comes one item per series, in series order, whose text cell FillChart fills. The
    /// built-in series entries are hidden.
    /// </summary>
    private void InitializeChartLegend()
    {
        Chart cht = chtFreq;
        Font ft = new Font("Segoe UI", 8F);
        Legend lgd = cht.Legends[0];

        lgd.TableStyle = LegendTableStyle.Wide;
        lgd.HeaderSeparatorColor = Color.Gainsboro;

        lgd.CellColumns.Add(new LegendCellColumn {
            ColumnType = LegendCellColumnType.SeriesSymbol,
            SeriesSymbolSize = new Size(140, 100),
        });

        lgd.CellColumns.Add(new LegendCellColumn {
            ColumnType = LegendCellColumnType.Text,
            MinimumWidth = 440,
            MaximumWidth = 440,
        });

        LegendItem lgdItemHeader = new LegendItem();
        lgdItemHeader.Cells.Add(new LegendCell {
            Margins = new Margins(0, 0, 15, 45),
            CellType = LegendCellType.Text,
            Font = ft,
            ForeColor = Color.DimGray,
            Alignment = ContentAlignment.TopRight,
        });

        lgd.CustomItems.Add(lgdItemHeader);


        // This is 1 here: the header is the only custom item so far.
        _offsetLegend = lgd.CustomItems.Count;
        foreach( Series cs in cht.Series )
        {
            cs.IsVisibleInLegend = false;

            LegendItem lgdItem = new LegendItem();
            lgdItem.ImageStyle = LegendImageStyle.Rectangle;
            lgdItem.Color = cs.Color;
            lgdItem.BorderWidth = cs.BorderWidth;
            lgdItem.BorderColor = cs.BorderColor;

            lgdItem.Cells.Add(new LegendCell {
                Margins = new Margins(15, 0, 15, 0),
                CellType = LegendCellType.SeriesSymbol,
                Text = cs.Name,
                Alignment = ContentAlignment.TopLeft,
            });

            lgdItem.Cells.Add(new LegendCell {
                Margins = new Margins(0, 0, 0, 15),
                CellType = LegendCellType.Text,
                Font = ft,
                Text = cs.Name,
                Alignment = ContentAlignment.TopRight,
            });

            lgd.CustomItems.Add(lgdItem);
        }
    }

    /// <summary>
    /// Caches the data, then redraws all three series. When data is null, only the points are
    /// cleared and the default X range is restored.
    /// </summary>
    private void FillChart(HarmonicData data, bool showFundamental)
    {
        _lastHarmonicData = data;

        // 지금 보는 챠트
        Chart cht = chtFreq;
        HarmonicsValueType hvType = _valueType;

        cht.Series[0].Points.Clear();
        cht.Series[1].Points.Clear();
        cht.Series[2].Points.Clear();

        cht.Series[0].Enabled = cbPhaseA.Checked;
        cht.Series[1].Enabled = cbPhaseB.Checked;
        cht.Series[2].Enabled = cbPhaseC.Checked;

        if( data == null ) {
            foreach( ChartArea ca in cht.ChartAreas )
            {
                ca.AxisX.Minimum = -0.5;
                ca.AxisX.Maximum = MAXIMUM_X - 0.5;
            }
        }
        else {
            foreach( ChartArea ca in cht.ChartAreas )
            {
                ca.AxisX.Minimum = -0.5;
                // The X range follows the number of orders in the data. For example, Size 32 gives
                // -0.5 to 31.5.
                ca.AxisX.Maximum = data.Size - 0.5;
            }

            double vA, vB, vC;
            // Turns NaN or infinite values into 0 and clamps to ±1e9. Division by a zero
            // fundamental or zero RMS therefore draws 0 instead of failing in the chart.
            Func<float, float> adjust = f => {
                if( float.IsNaN(f) || float.IsInfinity(f) )
                    return 0F;
                const float LIMIT = 1000000000F;
                if( f > LIMIT )
                    return LIMIT;
                if( f < -LIMIT )
                    return -LIMIT;
                return f;
            };

            if( hvType == HarmonicsValueType.PercentFund ) {
                // %Fund divides by order 1. For example, a fundamental of 230 with order 5 at 11.5
                // gives 11.5 × 100/230 = 5 %.
                vA = 100.0 / data.PhaseA_Harmonics[1];
                vB = 100.0 / data.PhaseB_Harmonics[1];
                vC = 100.0 / data.PhaseC_Harmonics[1];
            }
            else if( hvType == HarmonicsValueType.PercentRms ) {
                // %RMS divides by the root-sum-square of order 1 onward. Order 0 is left out of
                // the total.
                vA = 100 / Math.Sqrt(data.PhaseA_Harmonics.Skip(1).Sum(f => f * f));
                vB = 100 / Math.Sqrt(data.PhaseB_Harmonics.Skip(1).Sum(f => f * f));
                vC = 100 / Math.Sqrt(data.PhaseC_Harmonics.Skip(1).Sum(f => f * f));
            }
            else {
                vC = vB = vA = 1;
            }

            for( int i = 0; i < data.Size; ++i )
            {
                float fltA, fltB, fltC;
                // Hiding the fundamental zeroes orders 0 and 1. In Magnitude mode those bars would
                // otherwise dwarf the rest of the spectrum.
                if( !showFundamental && (i == 0 || i == 1) ) {
                    fltC = fltB = fltA = 0F;
                }
                else {
                    fltA = (float)(data.PhaseA_Harmonics[i] * vA);
                    fltB = (float)(data.PhaseB_Harmonics[i] * vB);
                    fltC = (float)(data.PhaseC_Harmonics[i] * vC);
                }

                // Disabled phases still get zero points, so all three series keep the same point
                // count.
                fltA = !cht.Series[0].Enabled ? 0.0F : adjust(fltA);
                fltB = !cht.Series[1].Enabled ? 0.0F : adjust(fltB);
                fltC = !cht.Series[2].Enabled ? 0.0F : adjust(fltC);

                cht.Series[0].Points.AddXY(i, fltA);
                cht.Series[1].Points.AddXY(i, fltB);
                cht.Series[2].Points.AddXY(i, fltC);
            }

            // Writes each phase's legend text cell: name, THD, and the order 1 magnitude.
            // ElementAtOrDefault gives 0 if the array is shorter.
            chtFreq.Legends[0].CustomItems[_offsetLegend].Cells[1].Text = GetTextLegend(cht.Series[0].LegendText, data.PhaseA_Thd, data.PhaseA_Harmonics.ElementAtOrDefault(1));
            chtFreq.Legends[0].CustomItems[_offsetLegend + 1].Cells[1].Text = GetTextLegend(cht.Series[1].LegendText, data.PhaseB_Thd, data.PhaseB_Harmonics.ElementAtOrDefault(1));
            chtFreq.Legends[0].CustomItems[_offsetLegend + 2].Cells[1].Text = GetTextLegend(cht.Series[2].LegendText, data.PhaseC_Thd, data.PhaseC_Harmonics.ElementAtOrDefault(1));
        }
    }

    /// <summary>
    /// With auto scale on, picks the smallest scale whose 4 divisions cover the largest absolute Y
    /// value. For example, a peak of 230 skips 50 (200) and takes 100, so the axis goes up to 400
    /// with minor lines every 10. If no scale is large enough, it uses the largest.
    /// </summary>
    private void AdjustChart()
    {
        Chart cht = chtFreq;
        if( _isAutoHeight ) {
            var vList = cht.Series.Where(f => f.YAxisType == AxisType.Primary).
                                   SelectMany(f => f.Points).SelectMany(f => f.YValues).
                                   Select(f => f > 0 ? f : -f).ToList();

            if( vList.Count > 0 ) {
                var listA = SCALES.Where(f => f * 4 >= vList.Max()).ToList();
                _deltaY1 = listA.Count > 0 ? listA.Min() : SCALES.Max();
                cboVScale.SelectedValue = _deltaY1;
            }
        }

        cht.ChartAreas[0].AxisY.Maximum = 4 * _deltaY1;
        cht.ChartAreas[0].AxisY.Interval = _deltaY1;
        cht.ChartAreas[0].AxisY.MinorGrid.Interval = GetValue(_deltaY1);
    }

    private void ClearChart()
    {
        Chart cht = chtFreq;
        // Clears the points through InvokeLocal, since the finished callback is the caller here.
        this.InvokeLocal(() => {
            cht.Series[0].Points.Clear();
            cht.Series[1].Points.Clear();
            cht.Series[2].Points.Clear();
        });
    }

    /// <summary>
    /// Sets the phase labels, the scale unit, the Y title and the legend header. The PT entry, or
    /// no selection, means voltage. Any subunit means current.
    /// </summary>
    private void UpdateUnits()
    {
        bool isInverter = _selectedUnit == null || _selectedUnit.UnitID == PT_UNIT_ID;

        // Label 수정
        if( isInverter ) {
            switch( _wiring )
            {
                // For these wiring modes the voltage labels are line-to-line pairs. Wiring values
                // not listed in this switch leave the labels unchanged.
                case WiringMode.Wiring_3P3O:
                case WiringMode.Wiring_3P3W: {
                    string text;
                    chtFreq.Series[0].LegendText = cbPhaseA.Text = text = "V AB";
                    chtFreq.Series[1].LegendText = cbPhaseB.Text = text = "V BC";
                    chtFreq.Series[2].LegendText = cbPhaseC.Text = text = "V CA";
                    break;
                }
                case WiringMode.Wiring_1P2W:
                case WiringMode.Wiring_1P3W:
                case WiringMode.Wiring_3P4W: {
                    string text;
                    chtFreq.Series[0].LegendText = cbPhaseA.Text = text = "V A";
                    chtFreq.Series[1].LegendText = cbPhaseB.Text = text = "V B";
                    chtFreq.Series[2].LegendText = cbPhaseC.Text = text = "V C";
                    break;
                }
            }
        }
        else {
            string text;
            chtFreq.Series[0].LegendText = cbPhaseA.Text = text = "I A";
            chtFreq.Series[1].LegendText = cbPhaseB.Text = text = "I B";
            chtFreq.Series[2].LegendText = cbPhaseC.Text = text = "I C";
        }

        if( _valueType == HarmonicsValueType.Magnitude ) {
            usScaleUnit.Text = isInverter ? "[V] / div" : "[A] / div";
            var t = chtFreq.ChartAreas.FirstOrDefault();
            if( t != null )
                t.AxisY.Title = isInverter ? "Voltage [V]" : "Current [A]";
        }
        else {
            usScaleUnit.Text = "[%] / div";
            var t = chtFreq.ChartAreas.FirstOrDefault();
            if( t != null )
                t.AxisY.Title = "Percentage [%]";
        }

        // The header rows line up with the per-series text from GetTextLegend. The blank first row
        // faces the series name.
        var txt = new StringBuilder();
        txt.AppendLine("");
        txt.AppendLine("THD [%]");
        txt.Append(isInverter ? "V Fund [V]" : "I Fund [A]");

        chtFreq.Legends[0].CustomItems[0].Cells[0].Text = txt.ToString();
    }

    private void FillDescription()
    {
        if( _selectedUnit == null ) {
            usGroup.Text = string.Empty;
            usGroupUnits.Text = string.Empty;
        }
        else {
            usGroup.Text = _selectedUnit.Description ?? string.Empty;
            usGroupUnits.Text = _selectedUnit.DescriptionAlter ?? string.Empty;
        }
    }

    /// <summary>
    /// Runs for each read. PT uses the extended PT read, and subunit IDs below 40 use the subunit
    /// read. Any other ID, or no selection, returns null, which the finished callback skips.
    /// </summary>
    private HarmonicData GetLambda(ModbusTcpClient d)
    {
        A2300Device a2300 = (A2300Device)d;
        if( _selectedUnit == null )
            return null;

        ushort unitID = _selectedUnit.UnitID;
        if( unitID == PT_UNIT_ID )
            return a2300.GetHarmonicDataPT_Extended();

        if( unitID < 40 ) {
            HarmonicData hd = a2300.GetHarmonicDataSubunit(unitID);
            // A failed subunit read resets the tick counter, so the next three ticks reload the
            // subunit list.
            if( hd == null )
                _counterOfAssign = 0;
            // Returns 32 empty orders so the chart draws zeros instead of keeping stale bars.
            return hd ?? new HarmonicData(32);             // clear
        }

        return null;
    }

    private List<ItemA2300SubunitStateInfo> GetLambdaSubunitStates(ModbusTcpClient d)
    {
        A2300Device a2300 = (A2300Device)d;
        return a2300.GetAdvancedSubunitStateInfoList();
    }

    /// <summary>
    /// Returns 10^ceil(log10(dd) − 1), the power of ten p where p &lt; dd ≤ 10p. For example, 20
    /// gives 10, 10 gives 1, and 0.5 gives 0.1.
    /// </summary>
    private static double GetValue(double dd)
    {
        var v = Math.Log10(dd);
        return Math.Pow(10, Math.Ceiling(v - 1) - v) * dd;
    }

    #endregion

    #region Event handler+

    private void usReset_Click(object sender, EventArgs e)
    {
        // Reloads the subunit list first, then refreshes the data once the list has been applied.
        this.AssignSubunits(this.RefreshMany);
    }

    private void ubClose_Click(object sender, EventArgs e)
    {
        // Removes the control only when its parent is a Panel. It holds the lock so this does not
        // overlap a read being started.
        lock( _syncObject ) {
            Panel pp = this.Parent as Panel;
            if( pp == null )
                return;

            pp.Controls.Remove(this);
            base.Dispose();
        }
    }

    private void cboSubunits_SelectedIndexChanged(object sender, EventArgs e)
    {
        if( _suspendEvent )
            return;

        // Resetting the counter makes the next three ticks also reload the subunit list.
        _counterOfAssign = 0;

        _selectedUnit = cboSubunits.SelectedValue as DataA2300Subunit;
        FillDescription();
        this.RefreshMany();
    }

    private void cboSubunits_DropDown(object sender, EventArgs e)
    {
        _counterOfAssign = 0;
    }

    private void cbPrimaryVisible_CheckedChanged(object sender, EventArgs e)
    {
        this.FillChart(_lastHarmonicData, cbPrimaryVisible.Checked);
        this.AdjustChart();
    }

    private void cbPhaseA_CheckedChanged(object sender, EventArgs e)
    {
        this.FillChart(_lastHarmonicData, cbPrimaryVisible.Checked);
        this.AdjustChart();
    }

    private void cbPhaseB_CheckedChanged(object sender, EventArgs e)
    {
        this.FillChart(_lastHarmonicData, cbPrimaryVisible.Checked);
        this.AdjustChart();
    }

    private void cbPhaseC_CheckedChanged(object sender, EventArgs e)
    {
        this.FillChart(_lastHarmonicData, cbPrimaryVisible.Checked);
        this.AdjustChart();
    }

    private void cbAutoRefresh_CheckedChanged(object sender, EventArgs e)
    {
        timUpdate.Enabled = cbAutoRefresh.Checked;
        pAuto.Enabled = !cbAutoRefresh.Checked;
    }

    /// <summary>
    /// Ticks every 1000 ms. Ticks 1 to 3 and every fifth tick after that reload the subunit list
    /// before reading; the others read data only. For example, ticks 4, 6 and 7 read only, while 5
    /// and 10 reload.
    /// </summary>
    private void timUpdate_Tick(object sender, EventArgs e)
    {
        ++_counterOfAssign;

        if( _counterOfAssign <= 3 || _counterOfAssign % 5 == 0 ) {
            this.AssignSubunits(this.RefreshMany);
        }
        else {
            this.RefreshMany();
        }
    }

    private void cbAutoScale_CheckedChanged(object sender, EventArgs e)
    {
        this._isAutoHeight = cbAutoScale.Checked;
        this.usScaleUnit.Enabled = this.cboVScale.Enabled = !cbAutoScale.Checked;
        this.AdjustChart();
    }

    private void cboVScale_SelectedIndexChanged(object sender, EventArgs e)
    {
        // While auto scale is on, the box is disabled and AdjustChart sets its value in code.
        // Those changes must not feed back into _deltaY1.
        if( !cboVScale.Enabled )
            return;

        if( cboVScale.SelectedValue is double ) {
            _deltaY1 = (double)cboVScale.SelectedValue;
            this.AdjustChart();
        }
    }

    private void cboVScale_EnabledChanged(object sender, EventArgs e)
    {
        this.cboVScale.ForeColor = cboVScale.Enabled ? SystemColors.WindowText : SystemColors.GrayText;
    }

    private void rbMagnitude_CheckedChanged(object sender, EventArgs e)
    {
        // CheckedChanged also fires on the button being unchecked. Returning early makes only the
        // newly checked button trigger one refresh.
        if( !rbMagnitude.Checked )
            return;
        _valueType = HarmonicsValueType.Magnitude;
        this.RefreshMany();
    }

    private void rbPercentFund_CheckedChanged(object sender, EventArgs e)
    {
        if( !rbPercentFund.Checked )
            return;
        _valueType = HarmonicsValueType.PercentFund;
        this.RefreshMany();
    }

    private void rbPercentRms_CheckedChanged(object sender, EventArgs e)
    {
        if( !rbPercentRms.Checked )
            return;
        _valueType = HarmonicsValueType.PercentRms;
        this.RefreshMany();
    }

    /// <summary>
    /// Builds three lines (name, THD and fundamental) to match the three header rows.
    /// </summary>
    private static string GetTextLegend(string name, float thd, float magni)
    {
        return $"{name}\r\n{_ppThd.FormatHandler(thd)}\r\n{_ppMagni.FormatHandler(magni)}";
    }
    #endregion

    #region Component designer generated code

    /// <summary>
    /// Disposes the components container that owns the timer and the custom shapes, then disposes
    /// the base control.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if( disposing && (components != null) ) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout. There are three series whose initial names are later relabelled by
    /// UpdateUnits, a 1000 ms timer, and all event handlers. Setting checkbox defaults here does
    /// not fire their handlers, because the handlers are attached after those defaults are set.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        ChartArea chartArea1 = new ChartArea();
        Legend legend1 = new Legend();
        Series series1 = new Series();
        Series series2 = new Series();
        Series series3 = new Series();
        this.cboSubunits = new ComboBox();
        this.panel5 = new Panel();
        this.cbPrimaryVisible = new CheckBox();
        this.chtFreq = new Chart();
        this.cbPhaseC = new CheckBox();
        this.cbPhaseB = new CheckBox();
        this.cbPhaseA = new CheckBox();
        this.timUpdate = new Timer(this.components);
        this.cbAutoRefresh = new CheckBox();
        this.pAuto = new Panel();
        this.cboVScale = new ComboBox();
        this.cbAutoScale = new CheckBox();
        this.rbPercentRms = new RadioButton();
        this.rbPercentFund = new RadioButton();
        this.rbMagnitude = new RadioButton();
        this.usGroup = new UserShape(this.components);
        this.usGroupUnits = new UserShape(this.components);
        this.usScaleUnit = new UserShape(this.components);
        this.usReset = new UserButton(this.components);
        this.userLoading = new Com.Lorrotix.A2300.Presentation.UserLoading();
        this.userShapeSplit1 = new UserShapeSplit(this.components);
        this.usCurrIPAddr = new UserTextBox(this.components);
        this.userShape3 = new UserShape(this.components);
        this.usRight = new UserShape(this.components);
        this.ubClose = new UserButtonSide(this.components);
        this.usLeft = new UserShape(this.components);
        this.usBottom = new UserShape(this.components);
        this.usTop = new UserShape(this.components);
        this.panel5.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.chtFreq)).BeginInit();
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
        this.panel5.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
        this.panel5.BackColor = SystemColors.ActiveBorder;
        this.panel5.Controls.Add(this.chtFreq);
        this.panel5.Location = new Point(13, 111);
        this.panel5.Name = "panel5";
        this.panel5.Padding = new Padding(1);
        this.panel5.Size = new Size(674, 437);
        this.panel5.TabIndex = 11;
        // 
        // cbPrimaryVisible
        // 
        this.cbPrimaryVisible.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        this.cbPrimaryVisible.AutoSize = true;
        this.cbPrimaryVisible.BackColor = SystemColors.Window;
        this.cbPrimaryVisible.Checked = true;
        this.cbPrimaryVisible.CheckState = CheckState.Checked;
        this.cbPrimaryVisible.Font = new Font("Segoe UI", 8F);
        this.cbPrimaryVisible.Location = new Point(549, 82);
        this.cbPrimaryVisible.MaximumSize = new Size(0, 23);
        this.cbPrimaryVisible.MinimumSize = new Size(60, 23);
        this.cbPrimaryVisible.Name = "cbPrimaryVisible";
        this.cbPrimaryVisible.Size = new Size(126, 23);
        this.cbPrimaryVisible.TabIndex = 1;
        this.cbPrimaryVisible.Text = "Show Fundamental";
        this.cbPrimaryVisible.UseVisualStyleBackColor = false;
        this.cbPrimaryVisible.CheckedChanged += new EventHandler(this.cbPrimaryVisible_CheckedChanged);
        // 
        // chtFreq
        // 
        chartArea1.AlignmentOrientation = AreaAlignmentOrientations.Horizontal;
        chartArea1.AxisX.Title = "Harmonics Order";
        chartArea1.AxisX.TitleAlignment = StringAlignment.Far;
        chartArea1.AxisX.TitleFont = new Font("Segoe UI", 8F);
        chartArea1.AxisX2.TitleFont = new Font("Segoe UI", 8F);
        chartArea1.AxisY.Title = "Voltage [V]";
        chartArea1.AxisY.TitleAlignment = StringAlignment.Far;
        chartArea1.AxisY.TitleFont = new Font("Segoe UI", 9F);
        chartArea1.AxisY2.TitleFont = new Font("Segoe UI", 8F);
        chartArea1.BackColor = Color.Transparent;
        chartArea1.Name = "ChartArea1";
        this.chtFreq.ChartAreas.Add(chartArea1);
        this.chtFreq.Dock = DockStyle.Fill;
        legend1.Docking = Docking.Top;
        legend1.Font = new Font("Segoe UI", 8F);
        legend1.HeaderSeparator = LegendSeparatorStyle.Line;
        legend1.HeaderSeparatorColor = SystemColors.ActiveBorder;
        legend1.IsTextAutoFit = false;
        legend1.Name = "Legend1";
        legend1.TitleFont = new Font("Segoe UI", 8F);
        this.chtFreq.Legends.Add(legend1);
        this.chtFreq.Location = new Point(1, 1);
        this.chtFreq.Name = "chtFreq";
        this.chtFreq.Palette = ChartColorPalette.None;
        this.chtFreq.PaletteCustomColors = new Color[] {
            Color.FromArgb(79, 129, 189),
            Color.FromArgb(192, 80, 77),
            Color.FromArgb(155, 187, 89),
            Color.FromArgb(128, 100, 162),
            Color.FromArgb(75, 172, 198),
            Color.FromArgb(247, 150, 70)};
        series1.BorderWidth = 3;
        series1.ChartArea = "ChartArea1";
        series1.CustomProperties = "PointWidth=1";
        series1.Font = new Font("Segoe UI", 8F);
        series1.Legend = "Legend1";
        series1.MarkerBorderWidth = 2;
        series1.Name = "V A";
        series2.BorderWidth = 3;
        series2.ChartArea = "ChartArea1";
        series2.CustomProperties = "PointWidth=1";
        series2.Font = new Font("Segoe UI", 8F);
        series2.Legend = "Legend1";
        series2.MarkerBorderWidth = 2;
        series2.Name = "V B";
        series3.BorderWidth = 3;
        series3.ChartArea = "ChartArea1";
        series3.CustomProperties = "PointWidth=1";
        series3.Font = new Font("Segoe UI", 8F);
        series3.Legend = "Legend1";
        series3.MarkerBorderWidth = 2;
        series3.Name = "V C";
        this.chtFreq.Series.Add(series1);
        this.chtFreq.Series.Add(series2);
        this.chtFreq.Series.Add(series3);
        this.chtFreq.Size = new Size(672, 435);
        this.chtFreq.TabIndex = 0;
        this.chtFreq.Text = "chart1";
        // 
        // cbPhaseC
        // 
        this.cbPhaseC.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        this.cbPhaseC.AutoSize = true;
        this.cbPhaseC.BackColor = SystemColors.Window;
        this.cbPhaseC.Checked = true;
        this.cbPhaseC.CheckState = CheckState.Checked;
        this.cbPhaseC.Font = new Font("Segoe UI", 8F);
        this.cbPhaseC.Location = new Point(621, 57);
        this.cbPhaseC.Margin = new Padding(3, 1, 3, 1);
        this.cbPhaseC.MaximumSize = new Size(66, 23);
        this.cbPhaseC.MinimumSize = new Size(66, 23);
        this.cbPhaseC.Name = "cbPhaseC";
        this.cbPhaseC.Size = new Size(66, 23);
        this.cbPhaseC.TabIndex = 10;
        this.cbPhaseC.Text = "V C";
        this.cbPhaseC.UseVisualStyleBackColor = false;
        this.cbPhaseC.CheckedChanged += new EventHandler(this.cbPhaseC_CheckedChanged);
        // 
        // cbPhaseB
        // 
        this.cbPhaseB.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        this.cbPhaseB.AutoSize = true;
        this.cbPhaseB.BackColor = SystemColors.Window;
        this.cbPhaseB.Checked = true;
        this.cbPhaseB.CheckState = CheckState.Checked;
        this.cbPhaseB.Font = new Font("Segoe UI", 8F);
        this.cbPhaseB.Location = new Point(549, 57);
        this.cbPhaseB.Margin = new Padding(3, 1, 3, 1);
        this.cbPhaseB.MaximumSize = new Size(66, 23);
        this.cbPhaseB.MinimumSize = new Size(66, 23);
        this.cbPhaseB.Name = "cbPhaseB";
        this.cbPhaseB.Size = new Size(66, 23);
        this.cbPhaseB.TabIndex = 9;
        this.cbPhaseB.Text = "V B";
        this.cbPhaseB.UseVisualStyleBackColor = false;
        this.cbPhaseB.CheckedChanged += new EventHandler(this.cbPhaseB_CheckedChanged);
        // 
        // cbPhaseA
        // 
        this.cbPhaseA.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        this.cbPhaseA.AutoSize = true;
        this.cbPhaseA.BackColor = SystemColors.Window;
        this.cbPhaseA.Checked = true;
        this.cbPhaseA.CheckState = CheckState.Checked;
        this.cbPhaseA.Font = new Font("Segoe UI", 8F);
        this.cbPhaseA.Location = new Point(477, 57);
        this.cbPhaseA.Margin = new Padding(3, 1, 3, 1);
        this.cbPhaseA.MaximumSize = new Size(66, 23);
        this.cbPhaseA.MinimumSize = new Size(66, 23);
        this.cbPhaseA.Name = "cbPhaseA";
        this.cbPhaseA.Size = new Size(66, 23);
        this.cbPhaseA.TabIndex = 8;
        this.cbPhaseA.Text = "V A";
        this.cbPhaseA.UseVisualStyleBackColor = false;
        this.cbPhaseA.CheckedChanged += new EventHandler(this.cbPhaseA_CheckedChanged);
        // 
        // timUpdate
        // 
        this.timUpdate.Interval = 1000;
        this.timUpdate.Tick += new EventHandler(this.timUpdate_Tick);
        // 
        // cbAutoRefresh
        // 
        this.cbAutoRefresh.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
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
        this.pAuto.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
        this.pAuto.Controls.Add(this.usReset);
        this.pAuto.Controls.Add(this.userLoading);
        this.pAuto.Location = new Point(545, 554);
        this.pAuto.Name = "pAuto";
        this.pAuto.Size = new Size(142, 25);
        this.pAuto.TabIndex = 25;
        // 
        // cboVScale
        // 
        this.cboVScale.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        this.cboVScale.DrawMode = DrawMode.OwnerDrawFixed;
        this.cboVScale.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cboVScale.FlatStyle = FlatStyle.System;
        this.cboVScale.FormattingEnabled = true;
        this.cboVScale.ItemHeight = 16;
        this.cboVScale.Location = new Point(565, 32);
        this.cboVScale.Name = "cboVScale";
        this.cboVScale.Size = new Size(65, 22);
        this.cboVScale.TabIndex = 27;
        this.cboVScale.SelectedIndexChanged += new EventHandler(this.cboVScale_SelectedIndexChanged);
        this.cboVScale.EnabledChanged += new EventHandler(this.cboVScale_EnabledChanged);
        // 
        // cbAutoScale
        // 
        this.cbAutoScale.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        this.cbAutoScale.BackColor = SystemColors.Window;
        this.cbAutoScale.Font = new Font("Segoe UI", 8F);
        this.cbAutoScale.Location = new Point(477, 32);
        this.cbAutoScale.Name = "cbAutoScale";
        this.cbAutoScale.Size = new Size(82, 23);
        this.cbAutoScale.TabIndex = 26;
        this.cbAutoScale.Text = "Auto Scale";
        this.cbAutoScale.TextAlign = ContentAlignment.BottomLeft;
        this.cbAutoScale.UseCompatibleTextRendering = true;
        this.cbAutoScale.UseVisualStyleBackColor = false;
        this.cbAutoScale.CheckedChanged += new EventHandler(this.cbAutoScale_CheckedChanged);
        // 
        // rbPercentRms
        // 
        this.rbPercentRms.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        this.rbPercentRms.Font = new Font("Segoe UI", 8F);
        this.rbPercentRms.Location = new Point(402, 33);
        this.rbPercentRms.Margin = new Padding(3, 3, 12, 3);
        this.rbPercentRms.Name = "rbPercentRms";
        this.rbPercentRms.Size = new Size(60, 21);
        this.rbPercentRms.TabIndex = 35;
        this.rbPercentRms.Text = "%RMS";
        this.rbPercentRms.UseVisualStyleBackColor = true;
        this.rbPercentRms.CheckedChanged += new EventHandler(this.rbPercentRms_CheckedChanged);
        // 
        // rbPercentFund
        // 
        this.rbPercentFund.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        this.rbPercentFund.Font = new Font("Segoe UI", 8F);
        this.rbPercentFund.Location = new Point(331, 33);
        this.rbPercentFund.Name = "rbPercentFund";
        this.rbPercentFund.Size = new Size(65, 21);
        this.rbPercentFund.TabIndex = 34;
        this.rbPercentFund.Text = "%Fund";
        this.rbPercentFund.UseVisualStyleBackColor = true;
        this.rbPercentFund.CheckedChanged += new EventHandler(this.rbPercentFund_CheckedChanged);
        // 
        // rbMagnitude
        // 
        this.rbMagnitude.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        this.rbMagnitude.Checked = true;
        this.rbMagnitude.Font = new Font("Segoe UI", 8F);
        this.rbMagnitude.Location = new Point(240, 33);
        this.rbMagnitude.Name = "rbMagnitude";
        this.rbMagnitude.Size = new Size(85, 21);
        this.rbMagnitude.TabIndex = 33;
        this.rbMagnitude.TabStop = true;
        this.rbMagnitude.Text = "Magnitude";
        this.rbMagnitude.UseVisualStyleBackColor = true;
        this.rbMagnitude.CheckedChanged += new EventHandler(this.rbMagnitude_CheckedChanged);
        // 
        // usGroup
        // 
        this.usGroup.Alignment = StringAlignment.Far;
        this.usGroup.AllowNarrowSetWidth = true;
        this.usGroup.BorderCorner = 0;
        this.usGroup.CustomMode = UserShape.CustomModeType.Mode1;
        this.usGroup.CustomObject = null;
        this.usGroup.DefaultText = "";
        this.usGroup.Enabled = false;
        this.usGroup.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
        this.usGroup.ForeColor = Color.Gray;
        this.usGroup.Location = new Point(13, 82);
        this.usGroup.Margin = new Padding(1);
        this.usGroup.Name = "usGroup";
        this.usGroup.Shape = UserShape.ShapeType.Label;
        this.usGroup.Size = new Size(73, 16);
        this.usGroup.TabIndex = 149;
        this.usGroup.Text = "Group w —";
        // 
        // usGroupUnits
        // 
        this.usGroupUnits.Alignment = StringAlignment.Near;
        this.usGroupUnits.AllowNarrowSetWidth = true;
        this.usGroupUnits.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
        this.usGroupUnits.BorderCorner = 0;
        this.usGroupUnits.CustomMode = UserShape.CustomModeType.Mode1;
        this.usGroupUnits.CustomObject = null;
        this.usGroupUnits.DefaultText = "";
        this.usGroupUnits.Enabled = false;
        this.usGroupUnits.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
        this.usGroupUnits.ForeColor = Color.DimGray;
        this.usGroupUnits.Location = new Point(88, 82);
        this.usGroupUnits.Margin = new Padding(1);
        this.usGroupUnits.Name = "usGroupUnits";
        this.usGroupUnits.Padding = new Padding(1);
        this.usGroupUnits.Shape = UserShape.ShapeType.Label;
        this.usGroupUnits.Size = new Size(300, 16);
        this.usGroupUnits.TabIndex = 148;
        this.usGroupUnits.Text = "[xx] [yy] [zz]";
        // 
        // usScaleUnit
        // 
        this.usScaleUnit.Alignment = StringAlignment.Near;
        this.usScaleUnit.AllowGrayscaleWhenDisabled = true;
        this.usScaleUnit.AllowNarrowSetWidth = true;
        this.usScaleUnit.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        this.usScaleUnit.CustomObject = null;
        this.usScaleUnit.Location = new Point(636, 32);
        this.usScaleUnit.Margin = new Padding(3, 1, 3, 1);
        this.usScaleUnit.Name = "usScaleUnit";
        this.usScaleUnit.Offset = new Point(1, 0);
        this.usScaleUnit.Shape = UserShape.ShapeType.LabelUnderline;
        this.usScaleUnit.Size = new Size(51, 22);
        this.usScaleUnit.TabIndex = 28;
        this.usScaleUnit.Text = "[V] / div";
        // 
        // usReset
        // 
        this.usReset.AllowNarrowSetWidth = true;
        this.usReset.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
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
        this.userLoading.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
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
        this.userShapeSplit1.Text = "Harmonics Selection";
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
        this.ubClose.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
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
        this.usTop.Text = "Harmonics Data";
        // 
        // ViewA2300Harmonic
        // 
        this.AutoScaleMode = AutoScaleMode.None;
        this.BackColor = SystemColors.Window;
        this.Controls.Add(this.cbPrimaryVisible);
        this.Controls.Add(this.usGroup);
        this.Controls.Add(this.usGroupUnits);
        this.Controls.Add(this.rbPercentRms);
        this.Controls.Add(this.rbPercentFund);
        this.Controls.Add(this.rbMagnitude);
        this.Controls.Add(this.usScaleUnit);
        this.Controls.Add(this.cboVScale);
        this.Controls.Add(this.cbAutoScale);
        this.Controls.Add(this.pAuto);
        this.Controls.Add(this.cbAutoRefresh);
        this.Controls.Add(this.cbPhaseC);
        this.Controls.Add(this.cbPhaseB);
        this.Controls.Add(this.cbPhaseA);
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
        this.Name = "ViewA2300Harmonic";
        this.Size = new Size(700, 600);
        this.panel5.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.chtFreq)).EndInit();
        this.pAuto.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion
}
}
