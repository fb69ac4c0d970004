/*
 * Shows live waveform and phasor data from one device address. The upper part charts voltage and
 * current waveforms and the lower part draws phasors with a magnitude/angle legend. A timer or the
 * Refresh button drives polling: AssignSubunits reads the subunit list and rebuilds the selector,
 * then RefreshMany reads waveforms for the PT and the selected subunit and hands them to FillChart
 * and FillPhasor. Both polling paths take _syncObject around WatchableEx.RefreshManually. Index
 * order 0–2 (voltage A, B, C) and 3–5 (current A, B, C) is shared by chart series, phasor values,
 * legend items and COLOR_LIST, and every per-channel routine depends on it.
 */
using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.Modbus.A2300.Waveform;
using A2300SetupManager.Modbus.Shared;
using A2300SetupManager.UserMenu;
using A2300SetupManager.View.UserControls;
using Com.Lorrotix.A2300.Presentation.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace A2300SetupManager.View.A2300Wide
{
    [ToolboxItem(false)]
    public partial class ViewA2300Waveform : UserControl, IPollable, IReportee
    {
        /// <summary>
        /// Auto-scale flag. AdjustChart reads it to decide whether the volts/div and amps/div
        /// values come from the data or from the scale combos.
        /// </summary>
        private bool _isAutoHeight = true;

        /// <summary>
        /// Setting this also shows or hides the close button, so a view that can be closed by the
        /// user gets its X.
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
        /// Pseudo unit ID for the PT entry of the subunit selector. It is far above the 40 limit
        /// applied to real subunits, so GetLambda never issues CT reads for it.
        /// </summary>
        const ushort PT_UNIT_ID = 0xFFFF;

        /// <summary>
        /// One color per channel in the shared index order. The chart series, phasor arrows and
        /// legend swatches each index into this array, so a channel keeps the same color
        /// everywhere.
        /// </summary>
        readonly static Color[] COLOR_LIST = new Color[]
        {
            Color.Black, Color.Red, Color.Blue, Color.Gray, Color.FromArgb(0xFF, 0x80, 0x00), Color.FromArgb(0x80, 0xFF, 0xFF)
        };

        /// <summary>
        /// Allowed per-division values in a 1-2-5 sequence. Both Y axes span four divisions above
        /// and below zero, so each axis spans ±4 × the chosen step.
        /// </summary>
        readonly static double[] SCALES = new double[]
            {
                0.1, 0.2, 0.5, 1.0, 2.0, 5.0, 10.0, 20.0, 50.0, 100.0, 200.0, 500.0, 1000.0, 2000.0, 5000.0, 10000.0
            };

        /// <summary>
        /// Wiring mode of the current device. UpdateUnits uses it to pick phase or line-to-line
        /// voltage labels; it defaults to 3P4W until device data says otherwise.
        /// </summary>
        WiringMode _wiring = WiringMode.Wiring_3P4W;
        /// <summary>
        /// Volts per division (primary axis) and amps per division (secondary axis). They are set
        /// from SCALES either by auto-scale or by the combos.
        /// </summary>
        double _deltaY1, _deltaY2;
        /// <summary>
        /// Number of completed refresh callbacks, shown in the status line at the bottom.
        /// </summary>
        int _count;
        /// <summary>
        /// Lock taken around each RefreshManually call and around closing the view, so these never
        /// run at the same time on different threads.
        /// </summary>
        object _syncObject = new object();
        /// <summary>
        /// Address currently shown. AssignMany compares against it to skip a reassignment, and it
        /// is the single entry passed to RefreshManually.
        /// </summary>
        string _lastAddr;
        /// <summary>
        /// Subunit whose current data is read. When it is null or the PT entry, only PT data is
        /// fetched.
        /// </summary>
        DataA2300Subunit _selectedUnit;
        /// <summary>
        /// Ticks since the subunit list was last forced to rebuild. timUpdate_Tick rebuilds on
        /// ticks 1–3 and on every fifth tick after that. Resetting it to 0 restarts that burst.
        /// </summary>
        int _counterOfAssign;
        /// <summary>
        /// Set while AssignSubunits rebinds the selector, so cboSubunits_SelectedIndexChanged
        /// ignores the selection changes caused by rebinding.
        /// </summary>
        bool _suspendEvent;
        bool _isUserDisposable;

        /// <summary>
        /// Order matters here. The phasor values and the phasor legend must exist before
        /// UpdateUnits and FillPhasor index into them, and the combos need their data sources
        /// before SelectedValue can be set.
        /// </summary>
        public ViewA2300Waveform()
        {
            InitializeComponent();

            // Item display strings carry a tab, such as "[PT]\tA2300", and the split drawing puts
            // the part before the tab in a 30-pixel left column.
            cboSubunits.InitializeSplit(delimiter: "\t", widthLeft: 30);
            cboSubunits.DisplayMember = "Display";
            cboSubunits.ValueMember = "Value";

            // Top side

            usTop.Shape = UserShape.ShapeType.Custom;
            usTop.Padding = new Padding(0, 0, 30, 0);
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle_WithSingle;

            _selectedUnit = null;

            FillDescription();

            // Sets up one cycle of WaveformData.SIZE samples on the X axis. The Y deltas are still
            // 0 at this point and are rounded up to valid scale steps below.
            InitializeChart(WaveformData.SIZE, 1);
            InitializePhasor();

            // function row.

            cbAutoScale.Checked = _isAutoHeight;

            // Rounds each delta up to the nearest SCALES entry. With both starting at 0, the
            // smallest entry ≥ 0 is 0.1, so both combos open at 0.1. A delta above every entry
            // falls back to the largest, 10000.
            var a = SCALES.Where(f => f >= _deltaY1);
            var b = SCALES.Where(f => f >= _deltaY2);

            _deltaY1 = (a.Count() > 0) ? a.Min() : SCALES.Max();
            _deltaY2 = (b.Count() > 0) ? b.Min() : SCALES.Max();

            cboVScale.InitializeNormal();
            cboVScale.DisplayMember = "Display";
            cboVScale.ValueMember = "Value";
            cboVScale.DataSource = SCALES.Select(f => new { Display = string.Format("{0:f1} [V]", f), Value = f }).ToList();
            cboVScale.SelectedValue = _deltaY1;
            cboIScale.InitializeNormal();
            cboIScale.DisplayMember = "Display";
            cboIScale.ValueMember = "Value";
            cboIScale.DataSource = SCALES.Select(f => new { Display = string.Format("{0:f1} [A]", f), Value = f }).ToList();
            cboIScale.SelectedValue = _deltaY2;

            // Double-buffered user painting on both host panels reduces flicker while the chart
            // and phasor redraw every second.
            pWaveform.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            pPhasor.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

            usRight.SetResizerWE(this, 25);

            userShape1.Tag = ThemeType.ForeColor | ThemeType.BackColorLightLight;
            userShape2.Tag = ThemeType.ForeColor | ThemeType.BackColorLightLight;
            usGroup.Tag = ThemeType.ForeColor;
            usGroupUnits.Tag = ThemeType.ForeColor;

            // Polling by timer and the manual Refresh panel are mutually exclusive; the
            // auto-polling checkbox decides which one is active.
            timUpdate.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;

            InitializePhasorLegend();
            UpdateUnits();
        }

        /// <summary>
        /// Returns false and does nothing when the same address is assigned again. Otherwise it
        /// rebuilds the subunit list for the new address and reloads the wiring mode, falling back
        /// to 3P4W when no shared data exists yet.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (singleAddress == _lastAddr)
                return false;

            _lastAddr = singleAddress;

            usCurrIPAddr.Text = singleAddress ?? string.Empty;

            AssignSubunits();

            var data = Shared.GetData(_lastAddr);
            _wiring = data == null ? WiringMode.Wiring_3P4W : data.WiringMode;
            UpdateUnits();

            return true;
        }

        /// <summary>
        /// Has no body, so calls made through the interface have no effect on this view.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
        }

        /// <summary>
        /// Reads one waveform snapshot for _lastAddr under _syncObject. The callback clears the
        /// chart when no result came back and skips drawing when the first result is null. In every
        /// case it bumps the refresh counter and re-enables the Refresh button.
        /// </summary>
        public void RefreshMany()
        {
            Action<TimeSpan, List<DataA2300Waveform>> action = delegate (TimeSpan ts, List<DataA2300Waveform> list)
            {
                bool isUndefinedData = false;

                // The callback may arrive after the view was closed and disposed. Touching its
                // controls then must be avoided.
                if (IsDisposed)
                    return;

                try
                {
                    if (list.Count <= 0)
                    {
                        ClearChart();
                        return;
                    }
                    else
                    {
                        var data = list.ElementAtOrDefault(0);

                        if (data == null)
                        {
                            isUndefinedData = true;
                            return;
                        }

                        UpdateUnits();
                        FillChart(data);
                        FillPhasor(data);
                    }
                }
                finally
                {
                    // The counter advances even for an undefined result, but the status line keeps
                    // its last text in that case.
                    _count++;
                    if (!isUndefinedData)
                        usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count, DateTime.Now, ts.TotalMilliseconds);
                    usReset.Enabled = true;
                }
            };

            bool lockTaken = false;

            try
            {
                Monitor.Enter(_syncObject, ref lockTaken);
                var collection = new List<string>() { _lastAddr };
                WatchableEx.RefreshManually(collection, GetLambda, action, true);
            }
            finally
            {
                if (lockTaken) Monitor.Exit(_syncObject);
            }
        }

        /// <summary>
        /// Reacts only to measurement updates, and only when the wiring mode actually changed, so
        /// labels are not rewritten on every shared-data refresh.
        /// </summary>
        public void RenewControl(List<string> ipAddresses, SharedDataType sharedDataType)
        {
            if (!sharedDataType.HasFlag(SharedDataType.Measurement))
                return;

            var data = Shared.GetData(_lastAddr);

            if (data == null || _wiring == data.WiringMode)
                return;

            _wiring = data.WiringMode;
            UpdateUnits();
        }

        /// <summary>
        /// Reads the subunit state list and rebinds cboSubunits. The PT entry always comes first,
        /// followed by valid CT subunits sorted by ID. The previous selection is kept when its
        /// UnitID still appears. The optional continuation runs only on the path that builds the
        /// full list; the empty-list and null-result returns skip it.
        /// </summary>
        void AssignSubunits(Action additional = null)
        {
            Action<TimeSpan, List<List<ItemA2300SubunitStateInfo>>> action = delegate (TimeSpan ts, List<List<ItemA2300SubunitStateInfo>> list)
            {
                try
                {
                    // Rebinding the DataSource raises SelectedIndexChanged. The flag stops that
                    // handler from resetting the counter and starting a nested RefreshMany.
                    _suspendEvent = true;

                    // A fresh PT placeholder is built on every call. It is both the selector's
                    // first item and the fallback for _selectedUnit.
                    var def = new DataA2300Subunit() { UnitID = PT_UNIT_ID, UnitType = 0 };
                    var defPT = new { Display = "[PT]\tA2300", Value = (object)def, UnitID = PT_UNIT_ID };
                    var defArray = Enumerable.Repeat(defPT, 1).ToArray();

                    // With no device result, or a null one below, the selector shows only the PT
                    // entry and the view switches to voltage-only data.
                    if (list.Count <= 0)
                    {
                        cboSubunits.DataSource = defArray;
                        cboSubunits.SelectedValue = defArray.Select(f => f.Value).FirstOrDefault();
                        _selectedUnit = cboSubunits.SelectedValue as DataA2300Subunit;
                        FillDescription();

                        return;
                    }

                    var src = list.ElementAtOrDefault(0);

                    if (src == null)
                    {
                        cboSubunits.DataSource = defArray;
                        cboSubunits.SelectedValue = defArray.Select(f => f.Value).FirstOrDefault();
                        _selectedUnit = cboSubunits.SelectedValue as DataA2300Subunit;
                        FillDescription();
                        return;
                    }

                    var validItems = new ManagedSubunitType[] { ManagedSubunitType.CT3P, ManagedSubunitType.CT1P2F, ManagedSubunitType.CT1P, ManagedSubunitType.CT1P3, ManagedSubunitType.CT1P3FD, ManagedSubunitType.CT1P3F };

                    // Keeps only entries that resolve to a subunit object, have an ID below 40 and
                    // map to one of the six CT product types. A subunit of any other type never
                    // appears in the list.
                    var itemArray = (from f in src select new { Module = SubunitTypeTranslater.GetProductType(f.UnitType), Value = DataA2300Subunit.GetDataSubunit(f.UnitID, f.UnitType, f.Optional, src), UnitID = f.UnitID, UnitType = f.UnitType })
                            .Where(f => f.Value != null && f.UnitID < 40 && validItems.Contains(f.Module))
                            .OrderBy(f => f.UnitID).Select(f => new { Display = f.Value.FullName, Value = (object)f.Value, UnitID = f.UnitID }).ToList();

                    // If the selected subunit disappeared from the device list, a placeholder
                    // "Invalid Module" entry with its ID is appended so the user's choice stays
                    // selected instead of jumping to the PT.
                    if (_selectedUnit != null && _selectedUnit.UnitID != PT_UNIT_ID)
                    {
                        if (itemArray.All(f => f.UnitID != _selectedUnit.UnitID))
                            itemArray.Add(new { Display = string.Format("[{0}]\tInvalid Module", _selectedUnit.UnitID), Value = (object)_selectedUnit, UnitID = _selectedUnit.UnitID });
                    }

                    var prev = cboSubunits.SelectedValue as DataA2300Subunit;

                    var combined = defArray.Concat(itemArray).ToArray();

                    // Matches by UnitID rather than by object identity, because every rebuild
                    // creates new subunit objects. Example: if subunit 3 was selected before the
                    // rebuild, the new object with UnitID 3 is reselected.
                    var curr = combined
                            .Select(f => f.Value as DataA2300Subunit)
                            .FirstOrDefault(f => prev != null && f != null && prev.UnitID == f.UnitID)
                            ;

                    cboSubunits.DataSource = combined;
                    cboSubunits.SelectedValue = curr ?? combined.Select(f => f.Value).FirstOrDefault();
                    // Falls back to the PT placeholder when the selected value is not a subunit
                    // object.
                    _selectedUnit = (cboSubunits.SelectedValue as DataA2300Subunit) ?? def;
                    FillDescription();
                }
                finally
                {
                    _suspendEvent = false;
                }

                // Runs outside the try so that _suspendEvent is already cleared. The chained
                // RefreshMany then reads data for the subunit selected just above.
                if (additional != null)
                    additional();
            };

            bool lockTaken = false;

            try
            {
                Monitor.Enter(_syncObject, ref lockTaken);
                var collection = new List<string>() { _lastAddr };
                WatchableEx.RefreshManually(collection, GetLambdaSubunitStates, action, true);
            }
            finally
            {
                if (lockTaken) Monitor.Exit(_syncObject);
            }
        }

        /// <summary>
        /// Creates the six phasor vectors in the shared index order: voltages A–C, then currents
        /// A–C. FillPhasor and SetVisible address them by these indices.
        /// </summary>
        void InitializePhasor()
        {
            var phasorAF = new ValuePhasor() { Phase = ValuePhasor.PhaseType.A, Domain = ValuePhasor.DomainType.Voltage, LineEndCap = LineCap.ArrowAnchor, LineWidth = 4f, LineColor = COLOR_LIST[0] };
            var phasorBF = new ValuePhasor() { Phase = ValuePhasor.PhaseType.B, Domain = ValuePhasor.DomainType.Voltage, LineEndCap = LineCap.ArrowAnchor, LineWidth = 4f, LineColor = COLOR_LIST[1] };
            var phasorCF = new ValuePhasor() { Phase = ValuePhasor.PhaseType.C, Domain = ValuePhasor.DomainType.Voltage, LineEndCap = LineCap.ArrowAnchor, LineWidth = 4f, LineColor = COLOR_LIST[2] };
            var phasorAC = new ValuePhasor() { Phase = ValuePhasor.PhaseType.A, Domain = ValuePhasor.DomainType.Current, LineEndCap = LineCap.ArrowAnchor, LineWidth = 4f, LineColor = COLOR_LIST[3] };
            var phasorBC = new ValuePhasor() { Phase = ValuePhasor.PhaseType.B, Domain = ValuePhasor.DomainType.Current, LineEndCap = LineCap.ArrowAnchor, LineWidth = 4f, LineColor = COLOR_LIST[4] };
            var phasorCC = new ValuePhasor() { Phase = ValuePhasor.PhaseType.C, Domain = ValuePhasor.DomainType.Current, LineEndCap = LineCap.ArrowAnchor, LineWidth = 4f, LineColor = COLOR_LIST[5] };

            userPhasor1.Values = new List<ValuePhasor>();
            userPhasor1.Values.Add(phasorAF);
            userPhasor1.Values.Add(phasorBF);
            userPhasor1.Values.Add(phasorCF);
            userPhasor1.Values.Add(phasorAC);
            userPhasor1.Values.Add(phasorBC);
            userPhasor1.Values.Add(phasorCC);
        }

        /// <summary>
        /// Sets the X range to countSample × countCycle. Major grid lines fall every eighth of that
        /// range; minor grid lines and labels fall every eighth of one cycle, so with one cycle
        /// both coincide. Both Y axes get four fixed divisions either side of zero.
        /// </summary>
        void InitializeChart(int countSample, int countCycle)
        {
            var cht = chtTime;
            cht.Legends[0].CellColumns.Clear();

            foreach (var area in cht.ChartAreas)
            {
                area.AxisX.Minimum = 0;
                area.AxisX.Maximum = countSample * countCycle;
                area.AxisX.LineColor = Color.Gray;
                area.AxisX.MajorTickMark.Interval = countSample * countCycle / 8f;
                area.AxisX.MajorTickMark.Size = 0.5f;
                area.AxisX.MajorTickMark.LineColor = Color.Gray;
                area.AxisX.MajorGrid.Interval = countSample * countCycle / 8f;
                area.AxisX.MajorGrid.LineColor = Color.Silver;
                area.AxisX.MinorGrid.Interval = (countSample / 8f);
                area.AxisX.MinorGrid.Enabled = true;
                area.AxisX.MinorGrid.LineColor = Color.Gainsboro;
                area.AxisX.MinorGrid.LineDashStyle = ChartDashStyle.Dash;
                area.AxisX.LabelStyle.IntervalOffset = 0;
                area.AxisX.LabelStyle.Interval = (countSample / 8f);
                area.AxisX.LabelStyle.IsStaggered = false;
                area.AxisX.LabelAutoFitMaxFontSize = 8;

                area.AxisY.IntervalAutoMode = IntervalAutoMode.FixedCount;
                area.AxisY.Maximum = 4 * _deltaY1;
                area.AxisY.Minimum = -4 * _deltaY1;
                area.AxisY.Interval = _deltaY1;
                area.AxisY.LineColor = Color.Gray;
                area.AxisY.LabelAutoFitMaxFontSize = 8;
                area.AxisY.MajorTickMark.Size = 0.5f;
                area.AxisY.MajorTickMark.LineColor = Color.Gray;
                area.AxisY.MajorGrid.LineColor = Color.Silver;
                area.AxisY2.IntervalAutoMode = IntervalAutoMode.FixedCount;
                area.AxisY2.Maximum = 4 * _deltaY2;
                area.AxisY2.Minimum = -4 * _deltaY2;
                area.AxisY2.Interval = _deltaY2;
                area.AxisY2.LineColor = Color.Gray;
                area.AxisY2.LabelAutoFitMaxFontSize = 8;
                area.AxisY2.MajorTickMark.Size = 0.5f;
                area.AxisY2.MajorTickMark.LineColor = Color.Gray;
                area.AxisY2.MajorGrid.LineColor = Color.Silver;
            }

            for (int i = 0; i < cht.Series.Count; i++)
            {
                var series = cht.Series[i];
                series.BorderWidth = 2;
                // Series colors follow the same index order as the phasor vectors, so chart lines
                // and arrows match.
                series.Color = COLOR_LIST[i % COLOR_LIST.Length];
            }
        }

        /// <summary>
        /// Builds the legend shown beside the phasor, with four columns per item: symbol, channel
        /// name, magnitude and phase. UpdateUnits rewrites cell 1 of the first three items, and
        /// FillPhasor writes cells 2 and 3 of every item.
        /// </summary>
        void InitializePhasorLegend()
        {
            var font = new Font("Segoe UI", 8f);
            var legend = new Legend();
            legend.Docking = Docking.Top;
            legend.Alignment = StringAlignment.Center;
            legend.Font = font;
            legend.HeaderSeparator = LegendSeparatorStyle.Line;
            legend.HeaderSeparatorColor = SystemColors.ActiveBorder;
            // IsTextAutoFit is assigned true and then false a few lines below; the later
            // assignment is the one that takes effect.
            legend.IsTextAutoFit = true;
            legend.MaximumAutoSize = 100;
            legend.Name = "Legend1";
            legend.TitleFont = font;
            legend.IsTextAutoFit = false;
            legend.CellColumns.Add(new LegendCellColumn());
            legend.CellColumns.Add(new LegendCellColumn());
            legend.CellColumns.Add(new LegendCellColumn() { HeaderFont = font, HeaderAlignment = StringAlignment.Far, HeaderText = "Magnitude\r\n[V] [A]" });
            legend.CellColumns.Add(new LegendCellColumn() { HeaderFont = font, HeaderAlignment = StringAlignment.Far, HeaderText = "Phase\r\n[deg]" });

            var item1 = new LegendItem() { Color = COLOR_LIST[0], BorderWidth = 3, ImageStyle = LegendImageStyle.Line };
            item1.Cells.Add(new LegendCell() { CellType = LegendCellType.SeriesSymbol });
            item1.Cells.Add(new LegendCell() { CellType = LegendCellType.Text, Text = "V A" });
            item1.Cells.Add(new LegendCell() { CellType = LegendCellType.Text, Alignment = ContentAlignment.MiddleRight });
            item1.Cells.Add(new LegendCell() { CellType = LegendCellType.Text, Alignment = ContentAlignment.MiddleRight });

            var item2 = new LegendItem() { Color = COLOR_LIST[1], BorderWidth = 3, ImageStyle = LegendImageStyle.Line };
            item2.Cells.Add(new LegendCell() { CellType = LegendCellType.SeriesSymbol });
            item2.Cells.Add(new LegendCell() { CellType = LegendCellType.Text, Text = "V B" });
            item2.Cells.Add(new LegendCell() { CellType = LegendCellType.Text, Alignment = ContentAlignment.MiddleRight });
            item2.Cells.Add(new LegendCell() { CellType = LegendCellType.Text, Alignment = ContentAlignment.MiddleRight });

            var item3 = new LegendItem() { Color = COLOR_LIST[2], BorderWidth = 3, ImageStyle = LegendImageStyle.Line };
            item3.Cells.Add(new LegendCell() { CellType = LegendCellType.SeriesSymbol });
            item3.Cells.Add(new LegendCell() { CellType = LegendCellType.Text, Text = "V C" });
            item3.Cells.Add(new LegendCell() { CellType = LegendCellType.Text, Alignment = ContentAlignment.MiddleRight });
            item3.Cells.Add(new LegendCell() { CellType = LegendCellType.Text, Alignment = ContentAlignment.MiddleRight });

            var item4 = new LegendItem() { Color = COLOR_LIST[3], BorderWidth = 3, ImageStyle = LegendImageStyle.Line };
            item4.Cells.Add(new LegendCell() { CellType = LegendCellType.SeriesSymbol });
            item4.Cells.Add(new LegendCell() { CellType = LegendCellType.Text, Text = "I A" });
            item4.Cells.Add(new LegendCell() { CellType = LegendCellType.Text, Alignment = ContentAlignment.MiddleRight });
            item4.Cells.Add(new LegendCell() { CellType = LegendCellType.Text, Alignment = ContentAlignment.MiddleRight });

            var item5 = new LegendItem() { Color = COLOR_LIST[4], BorderWidth = 3, ImageStyle = LegendImageStyle.Line };
            item5.Cells.Add(new LegendCell() { CellType = LegendCellType.SeriesSymbol });
            item5.Cells.Add(new LegendCell() { CellType = LegendCellType.Text, Text = "I B" });
            item5.Cells.Add(new LegendCell() { CellType = LegendCellType.Text, Alignment = ContentAlignment.MiddleRight });
            item5.Cells.Add(new LegendCell() { CellType = LegendCellType.Text, Alignment = ContentAlignment.MiddleRight });

            var item6 = new LegendItem() { Color = COLOR_LIST[5], BorderWidth = 3, ImageStyle = LegendImageStyle.Line };
            item6.Cells.Add(new LegendCell() { CellType = LegendCellType.SeriesSymbol });
            item6.Cells.Add(new LegendCell() { CellType = LegendCellType.Text, Text = "I C" });
            item6.Cells.Add(new LegendCell() { CellType = LegendCellType.Text, Alignment = ContentAlignment.MiddleRight });
            item6.Cells.Add(new LegendCell() { CellType = LegendCellType.Text, Alignment = ContentAlignment.MiddleRight });

            legend.CustomItems.Add(item1);
            legend.CustomItems.Add(item2);
            legend.CustomItems.Add(item3);
            legend.CustomItems.Add(item4);
            legend.CustomItems.Add(item5);
            legend.CustomItems.Add(item6);

            chtPhasorLegend.Legends.Add(legend);
        }

        /// <summary>
        /// Clears all six series before filling. A snapshot missing its PT or CT block therefore
        /// leaves that group empty instead of showing stale samples. Each raw sample is multiplied
        /// by its phase's scale factor to get volts or amps, with the sample index as X.
        /// </summary>
        void FillChart(DataA2300Waveform data)
        {
            var cht = chtTime;

            cht.Series[0].Points.Clear();
            cht.Series[1].Points.Clear();
            cht.Series[2].Points.Clear();
            cht.Series[3].Points.Clear();
            cht.Series[4].Points.Clear();
            cht.Series[5].Points.Clear();

            if (data == null)
                return;

            WaveformData wave;

            wave = data.WaveformPT;

            if (wave != null)
            {
                for (int i = 0; i < WaveformData.SIZE; i++)
                {
                    cht.Series[0].Points.AddXY(i, wave.PhaseA_ScaleFactor * wave.PhaseA_Waveform[i]);
                    cht.Series[1].Points.AddXY(i, wave.PhaseB_ScaleFactor * wave.PhaseB_Waveform[i]);
                    cht.Series[2].Points.AddXY(i, wave.PhaseC_ScaleFactor * wave.PhaseC_Waveform[i]);
                }
            }

            wave = data.WaveformCT;

            if (wave != null)
            {
                for (int i = 0; i < WaveformData.SIZE; i++)
                {
                    cht.Series[3].Points.AddXY(i, wave.PhaseA_ScaleFactor * wave.PhaseA_Waveform[i]);
                    cht.Series[4].Points.AddXY(i, wave.PhaseB_ScaleFactor * wave.PhaseB_Waveform[i]);
                    cht.Series[5].Points.AddXY(i, wave.PhaseC_ScaleFactor * wave.PhaseC_Waveform[i]);
                }
            }

            // Rescales the Y axes only after all points are in, so auto-scale sees the complete
            // snapshot.
            AdjustChart();
        }

        /// <summary>
        /// With auto-scale on, picks the smallest step whose four divisions cover the largest
        /// absolute value on each axis. Example: a peak of 325 V rejects 50 (4 × 50 = 200) and
        /// takes 100 (400 ≥ 325), so the axis spans ±400 in steps of 100. Series hidden through
        /// SetVisible still hold points and still count here.
        /// </summary>
        void AdjustChart()
        {
            var cht = chtTime;

            if (_isAutoHeight)
            {
                var vList = cht.Series
                    .Where(f => f.YAxisType == AxisType.Primary)
                    .SelectMany(f => f.Points)
                    .SelectMany(f => f.YValues)
                    .Select(f => f > 0 ? f : -f)
                    .ToList();

                // An axis with no points keeps its previous step.
                if (vList.Count > 0)
                {
                    var a = SCALES.Where(f => f * 4 >= vList.Max()).ToList();
                    _deltaY1 = (a.Count() > 0) ? a.Min() : SCALES.Max();
                    // Syncing the combo raises its SelectedIndexChanged, but that handler returns
                    // early because auto-scale keeps the combo disabled.
                    cboVScale.SelectedValue = _deltaY1;
                }

                var iList = cht.Series
                        .Where(f => f.YAxisType == AxisType.Secondary)
                        .SelectMany(f => f.Points)
                        .SelectMany(f => f.YValues)
                        .Select(f => f > 0 ? f : -f)
                        .ToList();

                if (iList.Count > 0)
                {
                    var b = SCALES.Where(f => f * 4 >= iList.Max()).ToList();
                    _deltaY2 = (b.Count() > 0) ? b.Min() : SCALES.Max();
                    cboIScale.SelectedValue = _deltaY2;
                }
            }

            // The axis bounds are applied whether or not auto-scale is on, so a manual combo
            // choice takes effect through this same path.
            cht.ChartAreas[0].AxisY.Maximum = 4 * _deltaY1;
            cht.ChartAreas[0].AxisY.Minimum = -4 * _deltaY1;
            cht.ChartAreas[0].AxisY.IntervalAutoMode = IntervalAutoMode.FixedCount;
            cht.ChartAreas[0].AxisY.Interval = _deltaY1;
            cht.ChartAreas[0].AxisY2.Maximum = 4 * _deltaY2;
            cht.ChartAreas[0].AxisY2.Minimum = -4 * _deltaY2;
            cht.ChartAreas[0].AxisY2.IntervalAutoMode = IntervalAutoMode.FixedCount;
            cht.ChartAreas[0].AxisY2.Interval = _deltaY2;
        }

        /// <summary>
        /// Unlike FillChart, clearing goes through InvokeLocal.
        /// </summary>
        void ClearChart()
        {
            var cht = chtTime;

            this.InvokeLocal(delegate
            {
                cht.Series[0].Points.Clear();
                cht.Series[1].Points.Clear();
                cht.Series[2].Points.Clear();
                cht.Series[3].Points.Clear();
                cht.Series[4].Points.Clear();
                cht.Series[5].Points.Clear();
            });
        }

        /// <summary>
        /// In the 3-wire modes (3P3O, 3P3W), the three voltage channels are labeled line-to-line
        /// (AB, BC, CA); in the 1P2W, 1P3W and 3P4W modes they are labeled per phase. The phasor
        /// legend, chart legend and checkboxes are updated together. Any other mode leaves the
        /// labels as they were.
        /// </summary>
        void UpdateUnits()
        {
            string unit;

            switch (_wiring)
            {
                case WiringMode.Wiring_3P3O:
                case WiringMode.Wiring_3P3W:
                    chtPhasorLegend.Legends[0].CustomItems[0].Cells[1].Text = "V AB";
                    chtPhasorLegend.Legends[0].CustomItems[1].Cells[1].Text = "V BC";
                    chtPhasorLegend.Legends[0].CustomItems[2].Cells[1].Text = "V CA";
                    chtTime.Series[0].LegendText = cbVPhaseA.Text = unit = "V AB";
                    chtTime.Series[1].LegendText = cbVPhaseB.Text = unit = "V BC";
                    chtTime.Series[2].LegendText = cbVPhaseC.Text = unit = "V CA";
                    break;

                case WiringMode.Wiring_1P2W:
                case WiringMode.Wiring_1P3W:
                case WiringMode.Wiring_3P4W:
                    chtPhasorLegend.Legends[0].CustomItems[0].Cells[1].Text = "V A";
                    chtPhasorLegend.Legends[0].CustomItems[1].Cells[1].Text = "V B";
                    chtPhasorLegend.Legends[0].CustomItems[2].Cells[1].Text = "V C";
                    chtTime.Series[0].LegendText = cbVPhaseA.Text = unit = "V A";
                    chtTime.Series[1].LegendText = cbVPhaseB.Text = unit = "V B";
                    chtTime.Series[2].LegendText = cbVPhaseC.Text = unit = "V C";
                    break;
            }
        }

        /// <summary>
        /// Copies PT phasors into vectors 0–2 and CT phasors into 3–5, zeroing a group whose block
        /// is missing. It then writes each vector's length and angle, to one decimal, into the
        /// legend cells. The loop assumes the legend has as many custom items as there are vectors,
        /// which is six.
        /// </summary>
        void FillPhasor(DataA2300Waveform data)
        {
            if (data.PhasorPT != null)
            {
                userPhasor1.Values[0].X = data.PhasorPT.PhaseA_X;
                userPhasor1.Values[0].Y = data.PhasorPT.PhaseA_Y;
                userPhasor1.Values[1].X = data.PhasorPT.PhaseB_X;
                userPhasor1.Values[1].Y = data.PhasorPT.PhaseB_Y;
                userPhasor1.Values[2].X = data.PhasorPT.PhaseC_X;
                userPhasor1.Values[2].Y = data.PhasorPT.PhaseC_Y;
            }
            else
            {
                userPhasor1.Values[0].X = 0;
                userPhasor1.Values[0].Y = 0;
                userPhasor1.Values[1].X = 0;
                userPhasor1.Values[1].Y = 0;
                userPhasor1.Values[2].X = 0;
                userPhasor1.Values[2].Y = 0;
            }

            if (data.PhasorCT != null)
            {
                userPhasor1.Values[3].X = data.PhasorCT.PhaseA_X;
                userPhasor1.Values[3].Y = data.PhasorCT.PhaseA_Y;
                userPhasor1.Values[4].X = data.PhasorCT.PhaseB_X;
                userPhasor1.Values[4].Y = data.PhasorCT.PhaseB_Y;
                userPhasor1.Values[5].X = data.PhasorCT.PhaseC_X;
                userPhasor1.Values[5].Y = data.PhasorCT.PhaseC_Y;
            }
            else
            {
                userPhasor1.Values[3].X = 0;
                userPhasor1.Values[3].Y = 0;
                userPhasor1.Values[4].X = 0;
                userPhasor1.Values[4].Y = 0;
                userPhasor1.Values[5].X = 0;
                userPhasor1.Values[5].Y = 0;
            }

            for (int i = 0; i < userPhasor1.Values.Count; i++)
            {
                chtPhasorLegend.Legends[0].CustomItems[i].Cells[2].Text = string.Format("{0:f1}", userPhasor1.Values[i].LineLength);
                chtPhasorLegend.Legends[0].CustomItems[i].Cells[3].Text = string.Format("{0:f1}", userPhasor1.Values[i].Angle);
            }

            userPhasor1.Invalidate();
        }

        /// <summary>
        /// Shows the selected subunit's two description strings and blanks both labels when nothing
        /// is selected.
        /// </summary>
        void FillDescription()
        {
            if (_selectedUnit == null)
            {
                usGroup.Text = String.Empty;
                usGroupUnits.Text = String.Empty;
            }
            else
            {
                usGroup.Text = _selectedUnit.Description ?? string.Empty;
                usGroupUnits.Text = _selectedUnit.DescriptionAlter ?? string.Empty;
            }
        }

        /// <summary>
        /// Runs inside RefreshManually with the device connection. PT waveform and phasor are
        /// always read; CT data is read only for a real subunit (ID below 40), so the PT entry's
        /// 0xFFFF skips it.
        /// </summary>
        DataA2300Waveform GetLambda(ModbusTcpClient d)
        {
            var device = (A2300Device)d;
            device.SetAggregationSelection(AggregationSelection.BaseAggregation, null);

            var data = new DataA2300Waveform();
            data.WaveformPT = device.GetWaveformDataPT();
            data.PhasorPT = device.GetPhasorDataPT();

            if (_selectedUnit != null)
            {
                ushort unitID = _selectedUnit.UnitID;

                if (unitID < 40)
                {
                    data.WaveformCT = device.GetWaveformDataSubunit(unitID);
                    data.PhasorCT = device.GetPhasorDataCT(unitID);

                    // A failed CT read resets the assign counter, so the next three timer ticks
                    // rebuild the subunit list and can replace a selection that no longer answers.
                    if (data.WaveformCT == null || data.PhasorCT == null)
                        _counterOfAssign = 0;
                }
            }

            return data;
        }

        List<ItemA2300SubunitStateInfo> GetLambdaSubunitStates(ModbusTcpClient d)
        {
            var device = (A2300Device)d;
            return device.GetAdvancedSubunitStateInfoList();
        }

        /// <summary>
        /// Hides a chart line by giving it zero width rather than removing its points, so the data
        /// stays in place. The matching phasor vector is hidden through its own flag at the same
        /// index.
        /// </summary>
        void SetVisible(int index, bool @checked)
        {
            chtTime.Series[index].BorderWidth = @checked ? 3 : 0;
            userPhasor1.Values[index].Visible = @checked;
            userPhasor1.Invalidate();
        }

        #region Event Handling

        /// <summary>
        /// Rebuilds the subunit list first and then refreshes the data through AssignSubunits'
        /// continuation.
        /// </summary>
        private void usReset_Click(object sender, EventArgs e)
        {
            AssignSubunits(RefreshMany);
        }

        /// <summary>
        /// Takes the same lock as the refresh paths, so removal and disposal wait for any refresh
        /// holding it. Nothing happens unless the parent is a Panel.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            bool lockTaken = false;

            try
            {
                Monitor.Enter(_syncObject, ref lockTaken);

                var panel = this.Parent as Panel;

                if (panel == null)
                    return;

                panel.Controls.Remove(this);
                Dispose();
            }
            finally
            {
                if (lockTaken) Monitor.Exit(_syncObject);
            }
        }

        /// <summary>
        /// A user selection restarts the rebuild burst and refreshes immediately, so the new
        /// subunit's data appears without waiting for the timer.
        /// </summary>
        private void cboSubunits_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_suspendEvent)
                return;

            _counterOfAssign = 0;
            _selectedUnit = cboSubunits.SelectedValue as DataA2300Subunit;
            FillDescription();
            RefreshMany();
        }

        private void cboSubunits_DropDown(object sender, EventArgs e)
        {
            // Opening the list also restarts the rebuild burst, so the next ticks refresh the
            // entries while the user is choosing.
            _counterOfAssign = 0;
        }

        private void cbVTotal_CheckedChanged(object sender, EventArgs e)
        {
            // Each assignment raises that checkbox's own CheckedChanged, which calls SetVisible
            // for the channel.
            cbVPhaseC.Checked = cbVPhaseB.Checked = cbVPhaseA.Checked = cbVTotal.Checked;
        }

        private void cbVPhaseA_CheckedChanged(object sender, EventArgs e)
        {
            SetVisible(0, cbVPhaseA.Checked);
        }

        private void cbVPhaseB_CheckedChanged(object sender, EventArgs e)
        {
            SetVisible(1, cbVPhaseB.Checked);
        }

        private void cbVPhaseC_CheckedChanged(object sender, EventArgs e)
        {
            SetVisible(2, cbVPhaseC.Checked);
        }

        private void cbITotal_CheckedChanged(object sender, EventArgs e)
        {
            cbIPhaseC.Checked = cbIPhaseB.Checked = cbIPhaseA.Checked = cbITotal.Checked;
        }

        private void cbIPhaseA_CheckedChanged(object sender, EventArgs e)
        {
            SetVisible(3, cbIPhaseA.Checked);
        }

        private void cbIPhaseB_CheckedChanged(object sender, EventArgs e)
        {
            SetVisible(4, cbIPhaseB.Checked);
        }

        private void cbIPhaseC_CheckedChanged(object sender, EventArgs e)
        {
            SetVisible(5, cbIPhaseC.Checked);
        }

        private void cbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            timUpdate.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        private void cbLabelVisible_CheckedChanged(object sender, EventArgs e)
        {
            userPhasor1.LabelVisible = cbLabelVisible.Checked;
        }

        private void cbLegendVisible_CheckedChanged(object sender, EventArgs e)
        {
            scPhasor.Panel1Collapsed = !cbLegendVisible.Checked;
        }

        /// <summary>
        /// Chooses between a full rebuild and a data-only refresh. With the 1000 ms interval, ticks
        /// 1, 2 and 3 rebuild, ticks 4 and 6–9 only refresh, tick 5 rebuilds, then ticks 10, 15 and
        /// so on.
        /// </summary>
        private void timUpdate_Tick(object sender, EventArgs e)
        {
            _counterOfAssign++;

            if (_counterOfAssign <= 3 || _counterOfAssign % 5 == 0)
            {
                AssignSubunits(RefreshMany);
            }
            else
            {
                RefreshMany();
            }
        }

        private void cbAutoScale_CheckedChanged(object sender, EventArgs e)
        {
            _isAutoHeight = cbAutoScale.Checked;
            // Manual scale combos are usable only while auto-scale is off.
            cboVScale.Enabled = cboIScale.Enabled = !cbAutoScale.Checked;
            AdjustChart();
        }

        private void cboVScale_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores programmatic changes made by AdjustChart while auto-scale is on. Only double
            // values are accepted, which skips any non-numeric value seen while binding.
            if (!cboVScale.Enabled)
                return;

            if (cboVScale.SelectedValue is double)
            {
                _deltaY1 = (double)cboVScale.SelectedValue;
                AdjustChart();
            }
        }

        private void cboIScale_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!cboIScale.Enabled)
                return;

            if (cboIScale.SelectedValue is double)
            {
                _deltaY2 = (double)cboIScale.SelectedValue;
                AdjustChart();
            }
        }

        private void cboVScale_EnabledChanged(object sender, EventArgs e)
        {
            // Grays the text to match the disabled state, since the combos are drawn in owner-draw
            // mode.
            cboVScale.ForeColor = cboVScale.Enabled ? SystemColors.WindowText : SystemColors.GrayText;
        }

        private void cboIScale_EnabledChanged(object sender, EventArgs e)
        {
            cboIScale.ForeColor = cboIScale.Enabled ? SystemColors.WindowText : SystemColors.GrayText;
        }

        #endregion
    }
}
