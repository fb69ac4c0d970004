/*
 * Polls one device over Modbus for a one-cycle voltage RMS record and plots its three phase series
 * on a line chart, while read-only boxes show the record's index, aggregation and frame start/end
 * times through bindings to a WatchMeasuredRmsInfo. AssignMany chooses the device address and
 * takes the wiring mode and time-zone/DST settings from shared data; RenewControl updates them
 * when that data changes. RefreshMany disables the Refresh button, then calls RefreshManually with
 * GetLambda as the device read and a callback that applies the result, counts refreshes and
 * re-enables the button. A 250 ms timer drives RefreshMany while Auto-Polling is checked;
 * otherwise the Refresh button does.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.Modbus.A2300.Measured.Rms;
using Com.Lorrotix.A2300.Presentation.Controls;

namespace A2300SetupManager.View.A2300Measured.Rms
{
    [ToolboxItem(false)]
    public partial class ViewA2300MeasuredRms : UserControl, IPollable, IReportee
    {
        /// <summary>
        /// Series colors are taken by series index modulo this length, so the three series get
        /// Black, Red and Blue; these override the designer palette.
        /// </summary>
        private static readonly Color[] COLOR_LIST = new Color[]
        {
            Color.Black, Color.Red, Color.Blue,
            Color.Gray, Color.FromArgb(255, 128, 0), Color.FromArgb(128, 255, 255),
        };

        /// <summary>
        /// Refresh counter shown in the status line; it grows on every callback, including empty or
        /// failed results.
        /// </summary>
        private int _count;
        /// <summary>
        /// Shared by RefreshMany and ubClose_Click, so closing cannot run while a refresh is being
        /// started.
        /// </summary>
        private object _syncObject;
        /// <summary>
        /// The single address polled; AssignMany compares against it to skip repeated assignments.
        /// </summary>
        private string _lastAddr;
        /// <summary>
        /// Record index passed to GetMeasuredRms; it starts at UInt16.MaxValue and becomes the
        /// index returned by the last successful read.
        /// </summary>
        private UInt16 _lastMeasuredIndex;
        private WiringMode _wiring;
        private WatchMeasuredRmsInfo _info;
        private Parsers.ParseProviderDateTimeUtc _utcProvider; // utc 영역이라 여기서 제공해 준다.
        private bool _isUserDisposable;


        #region IPLookupable

        /// <summary>
        /// Toggling this also shows or hides the close button.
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

        #endregion IPLookupable

        #region ViewA2300Measured

        /// <summary>
        /// Fields are set before InitializeComponent because the bindings below need _info and
        /// _utcProvider, and UpdateUnits needs the designer-created series.
        /// </summary>
        public ViewA2300MeasuredRms()
        {
            _count = 0;
            _syncObject = new object();
            _lastMeasuredIndex = UInt16.MaxValue;

            _wiring = WiringMode.Wiring_3P4W;
            _info = new WatchMeasuredRmsInfo();
            _utcProvider = new Parsers.ParseProviderDateTimeUtc("HH:mm:ss.ff", 0);
            _isUserDisposable = false;

            InitializeComponent();
            // Each read-only box shows one parameter of _info; the frame times are formatted with
            // "HH:mm:ss.ff" through _utcProvider, which starts at offset 0.
            utbIndex.AddBindingWithEvents("Text", this._info.MeasuredDataIndex, _ => _.Parameter);
            utbAggr.AddBindingWithEvents("Text", this._info.AggregationText, _ => _.Parameter);
            utbFrameStart.AddBindingWithEvents("Text", this._info.StartFrameUtc, _ => _.Parameter, this._utcProvider);
            utbFrameEnd.AddBindingWithEvents("Text", this._info.EndFrameUtc, _ => _.Parameter, this._utcProvider);
            this.InitializeChart();
            this.UpdateUnits();

            // Replaces the designer's LabelTopdown shape with a custom title painter, leaving 30
            // px on the right.
            usTop.Shape = UserShape.ShapeType.Custom;
            usTop.Padding = new Padding(0, 0, 30, 0);
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle_WithSingle;

            panel1.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            UserMethods.SetResizerWE(usRight, this);
            // The timer and the manual Refresh panel are kept opposite; the designer checks the
            // box, so polling starts enabled.
            this.timUpdate.Enabled = cbAutoRefresh.Checked;
            this.pAuto.Enabled = !cbAutoRefresh.Checked;
        }

        #endregion ViewA2300Measured

        #region Implement IPolling

        // 특히 Initialize시 RefreshMany() 를 할 필요도 없다. 어치피 Shared Refresh 해서 되기 때문.
        public bool AssignMany(string singleAddress, List<String> addressList)
        {
            // An unchanged address returns false and leaves everything as is; a first call with
            // null also returns false, since _lastAddr starts null.
            if (singleAddress == this._lastAddr) return false;  // 바뀐 게 없으면 끝냄.
            this._lastAddr = singleAddress;

            this.usCurrIPAddr.Text = singleAddress ?? String.Empty;

            // Without shared data it falls back to 3P4W wiring and the local machine's offset in
            // minutes, for example 540 for UTC+9, with no DST conversion.
            var shared = Modbus.Shared.Shared.GetData(_lastAddr);
            if (shared != null)
            {
                this._wiring = shared.WiringMode;
                this._utcProvider.TimezoneOffset = shared.TimezoneOffset;
                this._utcProvider.DstConverter = shared.DstConverter;
            }
            else
            {
                this._wiring = WiringMode.Wiring_3P4W;
                this._utcProvider.TimezoneOffset = (Int16)DateTimeOffset.Now.Offset.TotalMinutes;
                this._utcProvider.DstConverter = null;
            }




            // ZoomReset(int.MaxValue) undoes every Y zoom step, so a new device's data is not
            // shown in the previous zoom range.
            foreach (var ca in chtTime.ChartAreas)
                ca.AxisY.ScaleView.ZoomReset(int.MaxValue);

            // Relabels the legend for the wiring mode just chosen.
            this.UpdateUnits();
            return true;
        }
        /// <summary>
        /// Does nothing; this view has no settings to write.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            return;

        }
        public void RefreshMany()
        {
            // Both lambdas are handed to RefreshManually; updateData receives the elapsed time and
            // the read results.
            Action disableButton = () => usReset.Enabled = false;
            Action<TimeSpan, List<MeasuredRms>> updateData = (ts, list) =>
            {
                Boolean isException = false;
                try
                {
                    // An empty result clears the bound info and the chart; the finally block still
                    // counts the refresh and updates the status line.
                    if (!(list.Count > 0))   // 결과 없으면 끝남
                    {
                        _info.ResetChanges();
                        this.ClearChart();
                        return;
                    }

                    // A null first element skips the status line update, but the count still grows
                    // and the button is re-enabled.
                    MeasuredRms data = list.ElementAtOrDefault(0);
                    if(data == null)
                    {
                        isException = true;
                        return;
                    }

                    // Kept so the next GetLambda reads the record at this index.
                    _lastMeasuredIndex = data.Info.MeasuredDataIndex;    // 다시 읽기 위해 index 저장해둠

                    this._info.ApplyChanges(data.Info);
                    this.FillChart(data);

                }
                finally
                {
                    // Runs on every outcome, including an exception from ApplyChanges or
                    // FillChart, so the button is never left disabled.
                    _count += 1;

                    if(!isException)
                        usBottom.Text = String.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count, DateTime.Now, ts.TotalMilliseconds);

                    usReset.Enabled = true;

                }
            };

            // Only the current address is polled.
            List<string> addrs = new List<string> { _lastAddr };
            // The button is disabled on the calling thread before the Modbus request is started.
            lock (_syncObject)
            {
                // local ui setting
                new Task(disableButton).RunSynchronously();

                // modbus
                addrs.RefreshManually(GetLambda, updateData);
            }
        }
        /// <summary>
        /// Only the first matching flag is handled, checked in the order TimezoneOffset,
        /// SummerTime, Measurement; with TimezoneOffset|Measurement, for example, the wiring is not
        /// reread.
        /// </summary>
        public void RenewControl(List<String> ipAddresses, Modbus.Shared.SharedDataType sharedDataType)
        {
            var shared = Modbus.Shared.Shared.GetData(_lastAddr);
            if (shared == null) return;

            if (sharedDataType.HasFlag(Modbus.Shared.SharedDataType.TimezoneOffset))
            {
                // Invalidate redraws the frame times with the new offset.
                this._utcProvider.TimezoneOffset = shared.TimezoneOffset;
                utbFrameStart.Invalidate();
                utbFrameEnd.Invalidate();
            }
            else if(sharedDataType.HasFlag(Modbus.Shared.SharedDataType.SummerTime))
            {
                this._utcProvider.DstConverter = shared.DstConverter;
                utbFrameStart.Invalidate();
                utbFrameEnd.Invalidate();
            }
            else if(sharedDataType.HasFlag(Modbus.Shared.SharedDataType.Measurement))
            {
                this._wiring = shared.WiringMode;
                this.UpdateUnits();
            }
        }

        #endregion Implement IPolling

        #region Chart

        /// <summary>
        /// The X axis is fixed at 0..60 with labels every 10 and grid lines every 5; the Y axis
        /// shows three decimals, and the user may drag to select a Y range in 0.1 steps.
        /// </summary>
        private void InitializeChart()
        {
            var cht = this.chtTime;
            cht.Legends[0].CellColumns.Clear();
            foreach (var ca in cht.ChartAreas)
            {
                // x axis
                ca.AxisX.Minimum = 0;
                ca.AxisX.Maximum = 60;
                ca.AxisX.LineColor = Color.Gray;
                ca.AxisX.MajorTickMark.Interval = 10;
                ca.AxisX.MajorTickMark.Size = 0.5f;
                ca.AxisX.MajorTickMark.LineColor = Color.Gray;
                ca.AxisX.MajorGrid.Interval = 5;
                ca.AxisX.MajorGrid.LineColor = Color.Silver;
                ca.AxisX.LabelStyle.Interval = 10;
                ca.AxisX.LabelAutoFitMaxFontSize = 8;
                ca.AxisX.LabelAutoFitMinFontSize = 8;
                ca.AxisX.ScrollBar.BackColor = Color.White;
                ca.AxisX.ScrollBar.ButtonColor = Color.WhiteSmoke;
                ca.AxisX.ScrollBar.LineColor = Color.DarkGray;
                ca.AxisX.IsMarksNextToAxis = false;
                ca.AxisY.Crossing = 0;

                // y axis
                ca.AxisY.IntervalAutoMode = IntervalAutoMode.VariableCount;
                ca.AxisY.LineColor = Color.DarkGray;
                ca.AxisY.MajorTickMark.Size = 0.5f;
                ca.AxisY.MajorTickMark.LineColor = Color.DarkGray;
                ca.AxisY.MajorGrid.LineColor = Color.Silver;
                ca.AxisY.LabelStyle.Format = "F3";
                ca.AxisY.LabelAutoFitMaxFontSize = 8;
                ca.AxisY.LabelAutoFitMinFontSize = 8;
                ca.AxisY.ScaleView.SmallScrollMinSize = 0.1;
                ca.AxisY.ScrollBar.BackColor = Color.White;
                ca.AxisY.ScrollBar.ButtonColor = Color.WhiteSmoke;
                ca.AxisY.ScrollBar.LineColor = Color.DarkGray;
                ca.AxisY.IsMarksNextToAxis = false;

                // cursor
                ca.AxisY.Crossing = 0;
                ca.CursorY.Interval = 0.1;
                ca.CursorY.IntervalOffset = 0.1;
                ca.CursorY.IsUserSelectionEnabled = true;
                ca.CursorX.IsUserSelectionEnabled = false;
            }

            // Width 3 lines with colors cycled from COLOR_LIST.
            for (int i = 0; i < cht.Series.Count; i++)
            {
                var series = cht.Series[i];
                series.Color = COLOR_LIST[i % COLOR_LIST.Length];
                series.BorderWidth = 3;
            }
        }
        /// <summary>
        /// Rebuilds all three series with X equal to the point index, so 60 valid points fill X
        /// 0..59; the phase arrays must hold at least NumuberOfValidPoints values.
        /// </summary>
        private void FillChart(MeasuredRms data)
        {
            this.InvokeLocal(() =>
            {
                var cht = this.chtTime;

                cht.Series[0].Points.Clear();
                cht.Series[1].Points.Clear();
                cht.Series[2].Points.Clear();

                for (int i = 0; i < data.NumuberOfValidPoints; i++)
                {
                    cht.Series[0].Points.AddXY(i, data.PhaseA[i]);
                    cht.Series[1].Points.AddXY(i, data.PhaseB[i]);
                    cht.Series[2].Points.AddXY(i, data.PhaseC[i]);
                }
            });
        }
        /// <summary>
        /// Empties the three series but keeps the axis and zoom settings.
        /// </summary>
        private void ClearChart()
        {
            this.InvokeLocal(() =>
            {
                var cht = this.chtTime;

                cht.Series[0].Points.Clear();
                cht.Series[1].Points.Clear();
                cht.Series[2].Points.Clear();
            });
        }
        /// <summary>
        /// Three-wire modes label line-to-line voltages (AB, BC, CA); the other listed modes label
        /// phases A, B, C; any other value leaves the legend text unchanged.
        /// </summary>
        private void UpdateUnits()
        {
            switch (_wiring)
            {
                case WiringMode.Wiring_3P3O:
                case WiringMode.Wiring_3P3W:
                    chtTime.Series[0].LegendText = "V AB";
                    chtTime.Series[1].LegendText = "V BC";
                    chtTime.Series[2].LegendText = "V CA";
                    break;

                case WiringMode.Wiring_1P2W:
                case WiringMode.Wiring_1P3W:
                case WiringMode.Wiring_3P4W:
                    chtTime.Series[0].LegendText = "V A";
                    chtTime.Series[1].LegendText = "V B";
                    chtTime.Series[2].LegendText = "V C";
                    break;

            }
        }

        #endregion Chart

        #region Watch GetLambda

        /// <summary>
        /// Called with a connected client; it selects base aggregation before reading the RMS
        /// record at _lastMeasuredIndex.
        /// </summary>
        private MeasuredRms GetLambda(Modbus.ModbusTcpClient d)
        {
            var device = new Modbus.A2300.A2300Device(d);
            device.SetAggregationSelection(AggregationSelection.BaseAggregation);   // default는 base가 들어간다.
            return device.GetMeasuredRms(_lastMeasuredIndex);
        }

        #endregion Watch GetLambda

        #region Local Event

        /// <summary>
        /// Also wired to clicks on the pAuto panel itself.
        /// </summary>
        private void usReset_Click(object sender, EventArgs e)
        {
            this.RefreshMany();
        }
        /// <summary>
        /// Only a view hosted directly in a Panel can close itself; it is removed and disposed
        /// under the same lock RefreshMany takes.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                var p = this.Parent as Panel;

                if (p == null) return;

                p.Controls.Remove(this);
                this.Dispose();

            }
        }
        /// <summary>
        /// Fires every 250 ms while enabled.
        /// </summary>
        private void timUpdate_Tick(object sender, EventArgs e)
        {
            this.RefreshMany();
        }
        /// <summary>
        /// Keeps the timer and the manual Refresh panel mutually exclusive.
        /// </summary>
        private void cbAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            this.timUpdate.Enabled = cbAutoRefresh.Checked;
            this.pAuto.Enabled = !cbAutoRefresh.Checked;
        }


        #endregion Local Event

    }
}
