/*
 * Shows live readings for one DC measurement subunit as bound labels, a two-axis chart of the 20
 * ms voltage and current samples, and an optional CSV recording. Apply receives each measurement:
 * a DCM result is appended as a CSV row when a file is open, redrawn in the chart, and pushed into
 * _viewSource, whose members feed the labels bound in OnLoad. Any other input clears the chart and
 * resets the source. The Record and Record Stop handlers open and close the shared _stream, and
 * _syncObject keeps them and Apply from using it at the same time. Assign reruns Transform when
 * the address changes, which shows or hides the tool panels by user authority level.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.UserMenu;
using A2300SetupManager.Util;
using A2300SetupManager.View.Parsers;

using Com.Lorrotix.A2300.Presentation.Controls;

namespace A2300SetupManager.View.A2300Measured
{
    /// <summary>
    /// The control reports itself as a DCM subunit, and Apply keeps SubunitID in step with the data
    /// it last received.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewSubA2300DCM : UserControl, ISubunit, IConfigurable
    {
        /// <summary>
        /// Original Left positions of the five energy header and unit labels, taken in OnLoad. The
        /// EnergyValidity handler reuses them to slide the Net column and the unit label left when
        /// other columns are hidden.
        /// </summary>
        private int _x1;
        private int _x2;
        private int _x3;
        private int _x4;
        private int _x5;

        /// <summary>
        /// Index 0 colours the primary (voltage) axis and the first series, and index 1 colours the
        /// secondary (current) axis. Series are coloured by index modulo the length.
        /// </summary>
        private static readonly Color[] ColorList =
            new[]
            {
                Color.Black,
                Color.DarkGray
            };
        /// <summary>
        /// Candidate grid steps for each Y axis. An axis always spans four steps, so the reachable
        /// full scales run from 0.4 up to 2000.
        /// </summary>
        private static readonly double[] Scales =
            new[]
            {
                0.1, 0.2, 0.5,
                1, 2, 5,
                10, 20, 50,
                100, 200, 500
            };

        /// <summary>
        /// Non-null only while recording. Apply and both record buttons read or replace it, always
        /// under _syncObject.
        /// </summary>
        private FileStream _stream;
        /// <summary>
        /// Starts as null, so the first Assign with any non-null address runs Transform. Passing
        /// null again later counts as no change.
        /// </summary>
        private string _lastIPAddress = null;
        private WatchSubA2300DCM _viewSource = new WatchSubA2300DCM();
        /// <summary>
        /// Current grid step of each Y axis. The defaults give 0..200 for voltage and 0..80 for
        /// current until AdjustChart finds data.
        /// </summary>
        private double _deltaY1 = 50;
        private double _deltaY2 = 20;
        /// <summary>
        /// Held as a field because the decimal-place checkbox changes it in place for all four
        /// voltage labels that share it.
        /// </summary>
        private ParseProviderFloatStdPrefix _ppStdVoltage = new ParseProviderFloatStdPrefix(0, 3);
        private object _syncObject = new object();

        /// <summary>
        /// OnLoad binds the labels to members of whichever instance is held at load time. An
        /// instance assigned afterwards is not re-bound here.
        /// </summary>
        public WatchSubA2300DCM ViewSource
        {
            get { return _viewSource; }
            set { _viewSource = value; }
        }

        /// <summary>
        /// Shown when both the chosen file name and the randomised fallback name fail to open.
        /// </summary>
        private static readonly string MessageInvalidPath = "The path or file name is invalid." + "\r\n" + "Please check that the path and file name are correct.";
        private static readonly string CaptionInvalidPath = "Invalid path or file name";

        public SubunitTypeInfo SubunitType
        {
            get { return SubunitTypeInfo.DCM; }
        }

        public ushort SubunitID { get; set; }

        /// <summary>
        /// The designer controls must exist before InitializeChart touches the legend, areas and
        /// series.
        /// </summary>
        public ViewSubA2300DCM()
        {
            InitializeComponent();
            InitializeChart();

            usTop.Shape = UserShape.ShapeType.Custom;
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelAnchor_Left;

            UserExtension.SetStyleRoundedBorder(this, SystemColors.ActiveBorder);
            ubClose.Tag = ThemeType.ForeColor | ThemeType.BackColorLight;
            usTop.Tag = ThemeType.BackColorLight;

            // The recording panel starts hidden and disabled. Only Transform can reveal it, and
            // only for the Developer level.
            pQuick.Enabled = pQuick.Visible = false;
        }

        /// <summary>
        /// Takes the label positions first. The handler hooked at the end may move those labels, so
        /// the positions must be read before it is attached.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            _x1 = usTypeRecv.Left;
            _x2 = usTypeDeliv.Left;
            _x3 = usTypeSum.Left;
            _x4 = usTypeNet.Left;
            _x5 = usUnitType.Left;

            ParseProviderFloat ppOrig = new ParseProviderFloat(0);
            ParseProviderFloat pp1 = new ParseProviderFloat(1);
            ParseProviderFloat pp2 = new ParseProviderFloat(2);
            ParseProviderFloatStdPrefix pp3 = new ParseProviderFloatStdPrefix(0, 3);

            // The voltage fields share _ppStdVoltage so that one setting changes all of them.
            // Current and power use their own provider with the same settings, which the checkbox
            // does not reach.
            usDCVoltage.AddBindingWithEvents("Text", _viewSource.DCVoltage, f => f.Parameter, _ppStdVoltage);
            usDCCurrent.AddBindingWithEvents("Text", _viewSource.DCCurrent, f => f.Parameter, pp3);
            usDCPower.AddBindingWithEvents("Text", _viewSource.DCPower, f => f.Parameter, pp3);
            usTemperature.AddBindingWithEvents("Text", _viewSource.Temperature, f => f.Parameter, pp1);

            usCapPositive.AddBindingWithEvents("Text", _viewSource.CapPositive, f => f.Parameter, pp2);
            usCapNegative.AddBindingWithEvents("Text", _viewSource.CapNegative, f => f.Parameter, pp2);
            usCapPosMax.AddBindingWithEvents("Text", _viewSource.CapPosMax, f => f.Parameter, pp2);
            usCapPosMin.AddBindingWithEvents("Text", _viewSource.CapPosMin, f => f.Parameter, pp2);
            usCapPosAvg.AddBindingWithEvents("Text", _viewSource.CapPosAvg, f => f.Parameter, pp2);
            usCapNegMax.AddBindingWithEvents("Text", _viewSource.CapNegMax, f => f.Parameter, pp2);
            usCapNegMin.AddBindingWithEvents("Text", _viewSource.CapNegMin, f => f.Parameter, pp2);
            usCapNegAvg.AddBindingWithEvents("Text", _viewSource.CapNegAvg, f => f.Parameter, pp2);

            usVoltMax.AddBindingWithEvents("Text", _viewSource.VoltMax, f => f.Parameter, _ppStdVoltage);
            usVoltMin.AddBindingWithEvents("Text", _viewSource.VoltMin, f => f.Parameter, _ppStdVoltage);
            usVoltAvg.AddBindingWithEvents("Text", _viewSource.VoltAvg, f => f.Parameter, _ppStdVoltage);
            usCurrPosMax.AddBindingWithEvents("Text", _viewSource.CurrPosMax, f => f.Parameter, pp3);
            usCurrPosAvg.AddBindingWithEvents("Text", _viewSource.CurrPosAvg, f => f.Parameter, pp3);
            usCntCycle.AddBindingWithEvents("Text", _viewSource.CntCycle, f => f.Parameter, ppOrig);

            // The energy, status and pulse fields pass no parse provider.
            usDCEnergyReceived.AddBindingWithEvents("Text", _viewSource.DCEnergyReceived, f => f.Parameter, null);
            usDCEnergyDelivered.AddBindingWithEvents("Text", _viewSource.DCEnergyDelivered, f => f.Parameter, null);
            usDCEnergySum.AddBindingWithEvents("Text", _viewSource.DCEnergySum, f => f.Parameter, null);
            usDCEnergyNet.AddBindingWithEvents("Text", _viewSource.DCEnergy, f => f.Parameter, null);

            usStatus.AddBindingWithEvents("Text", _viewSource.StateValue, f => f.Parameter, null);
            usOutputPulse.AddBindingWithEvents("Text", _viewSource.NumberOfOutputPulse, f => f.Parameter, null);
            usRemnantPulse.AddBindingWithEvents("Text", _viewSource.NumberOfRemnantPulse, f => f.Parameter, null);
            usTop.AddBindingWithEvents("Text", _viewSource.FullName, f => f.Parameter, null);

            // Subscribed after _x1.._x5 are stored, so every layout switch works from the original
            // positions.
            _viewSource.EnergyValidity.PropertyChanged += _viewSource_EnergyValidity_PropertyChanged;

            base.OnLoad(e);
        }

        /// <summary>
        /// A null or non-DCM argument fails the type test and takes the reset branch.
        /// </summary>
        public void Apply(MeasuredDataSubunit data)
        {
            if (data is MeasuredDataDCM)
            {
                MeasuredDataDCM result = (MeasuredDataDCM)data;
                SubunitID = result.SubunitID;

                // The outer check avoids taking the lock when not recording. The inner check is
                // needed because Record Stop may have disposed and cleared the stream in between.
                // Each row gets a new writer that is flushed but not disposed, so the stream stays
                // open for later rows.
                if (_stream != null)
                {
                    lock (_syncObject)
                    {
                        if (_stream != null)
                        {
                            StreamWriter sw = new StreamWriter(_stream, Encoding.UTF8);
                            sw.WriteLine(MakeRow(result));
                            sw.Flush();
                        }
                    }
                }

                // The chart is redrawn before the bound values change, and the same object feeds
                // the CSV row, the chart and the labels.
                FillChart(result);

                _viewSource.ApplyChanges(result);
            }
            else
            {
                // Only the points are cleared. The axes keep their last scale because AdjustChart
                // is not called here.
                ClearChart();

                _viewSource.ResetChanges();
            }
        }

        /// <summary>
        /// Repeated calls with the same address do nothing, so Transform runs only on a change.
        /// </summary>
        public void Assign(string ipAddress)
        {
            if (_lastIPAddress != ipAddress)
            {
                _lastIPAddress = ipAddress;

                Transform();
            }
        }

        /// <summary>
        /// Sets a 0..60 X axis with labels every 10 and grid every 5, and builds each Y axis as
        /// four steps of _deltaY1/_deltaY2. FillChart later replaces the X maximum with the sample
        /// count.
        /// </summary>
        private void InitializeChart()
        {
            Chart o = chtTime;

            // 설정값이 Legends 생성과 동시에 자동으로 들어가는 문제
            // - Chart.Legends[0] 이후 목록을 전체 삭제하고 커스텀 코드와 디자이너 동시에 반영한다.
            o.Legends[0].CellColumns.Clear();

            foreach (ChartArea ca in o.ChartAreas)
            {
                // X1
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

                // Y1
                ca.AxisY.IntervalAutoMode = IntervalAutoMode.FixedCount;
                ca.AxisY.Maximum = _deltaY1 * 4;
                ca.AxisY.Minimum = 0;
                ca.AxisY.Interval = _deltaY1;
                ca.AxisY.LineColor = Color.Gray;
                ca.AxisY.LabelAutoFitMaxFontSize = 8;
                ca.AxisY.MajorTickMark.Size = 0.5f;
                ca.AxisY.MajorTickMark.LineColor = Color.Gray;
                ca.AxisY.MajorGrid.LineColor = Color.Silver;

                // Y2
                ca.AxisY2.IntervalAutoMode = IntervalAutoMode.FixedCount;
                ca.AxisY2.Maximum = _deltaY2 * 4;
                ca.AxisY2.Minimum = 0;
                ca.AxisY2.Interval = _deltaY2;
                ca.AxisY2.LineColor = Color.Gray;
                ca.AxisY2.LabelAutoFitMaxFontSize = 8;
                ca.AxisY2.MajorTickMark.Size = 0.5f;
                ca.AxisY2.MajorTickMark.LineColor = Color.Gray;
                ca.AxisY2.MajorGrid.LineColor = Color.Silver;

                ca.AxisY.LabelStyle.ForeColor = ColorList[0];
                ca.AxisY.TitleForeColor = ColorList[0];
                ca.AxisY2.LabelStyle.ForeColor = ColorList[1];
                ca.AxisY2.TitleForeColor = ColorList[1];
            }

            // Gives every series a 3-pixel line in the axis colour that matches its index.
            for (int i = 0; i < o.Series.Count; i++)
            {
                Series s = o.Series[i];

                s.Color = ColorList[i % ColorList.Length];
                s.BorderWidth = 3;
            }
        }

        private void ClearChart()
        {
            Chart cht = chtTime;
            this.InvokeLocal(() =>
            {
                cht.Series[0].Points.Clear();
                cht.Series[1].Points.Clear();
            });
        }

        /// <summary>
        /// Rebuilds both series from scratch on every call. Sample i is drawn at x = i, up to
        /// NumberOfValid20msData, which must not exceed the length of either sample array. Voltage
        /// is raw / DCVoltageScale, so 23050 with scale 100 plots 230.5. Current is raw × 0.01, so
        /// 1234 plots 12.34.
        /// </summary>
        private void FillChart(MeasuredDataDCM data)
        {
            this.InvokeLocal(() =>
            {
                Chart cht = chtTime;
                if (data == null)
                {
                    cht.Series[0].Points.Clear();
                    cht.Series[1].Points.Clear();
                }
                else
                {
                    cht.Series[0].Points.Clear();
                    cht.Series[1].Points.Clear();

                    // With zero valid samples, no points are added, the X maximum becomes 0, and
                    // AdjustChart keeps the previous Y scales.
                    cht.ChartAreas[0].AxisX.Maximum = data.NumberOfValid20msData;
                    for (int i = 0; i < data.NumberOfValid20msData; i++)
                    {
                        cht.Series[0].Points.AddXY(i, (float)data.DCVoltage20msData[i] / data.DCVoltageScale);
                        cht.Series[1].Points.AddXY(i, data.DCCurrent20msData[i] * 0.01);
                    }
                }

                AdjustChart();
            });
        }

        /// <summary>
        /// For each Y axis, takes the magnitudes of all points on it and picks the smallest step
        /// whose four-fold covers the largest one. For example, a peak of 230.5 needs a step of at
        /// least 57.6, so the step is 100 and the axis is 0..400. A current peak of 12.34 gives
        /// step 5 and 0..20. A peak above 2000 falls back to the largest step, 500. An axis with no
        /// points keeps its previous step.
        /// </summary>
        private void AdjustChart()
        {
            Chart cht = chtTime;

            // Y1
            {
                List<double> vList =
                    cht.Series
                        .Where(f => f.YAxisType == AxisType.Primary)
                        .SelectMany(f => f.Points)
                        .SelectMany(f => f.YValues)
                        .Select(f => { return f > 0 ? f : -f; })
                        .ToList();

                if (vList.Count > 0)
                {
                    List<double> vList2 = Scales.Where(f => f * 4 >= vList.Max()).ToList();
                    _deltaY1 = vList2.Count <= 0 ? Scales.Max() : vList2.Min();
                }
            }

            // Y2
            {
                List<double> iList =
                    cht.Series
                        .Where(f => f.YAxisType == AxisType.Secondary)
                        .SelectMany(f => f.Points)
                        .SelectMany(f => f.YValues)
                        .Select(f => { return f > 0 ? f : -f; })
                        .ToList();

                if (iList.Count > 0)
                {
                    List<double> iList2 = Scales.Where(f => f * 4 >= iList.Max()).ToList();
                    _deltaY2 = iList2.Count <= 0 ? Scales.Max() : iList2.Min();
                }
            }

            {
                // Only the first chart area is rescaled. The minimum stays 0, so the
                // magnitude-based scale still starts at zero.
                cht.ChartAreas[0].AxisY.Maximum = _deltaY1 * 4;
                cht.ChartAreas[0].AxisY.Minimum = 0;
                cht.ChartAreas[0].AxisY.IntervalAutoMode = IntervalAutoMode.FixedCount;
                cht.ChartAreas[0].AxisY.Interval = _deltaY1;
                cht.ChartAreas[0].AxisY2.Maximum = _deltaY2 * 4;
                cht.ChartAreas[0].AxisY2.Minimum = 0;
                cht.ChartAreas[0].AxisY2.IntervalAutoMode = IntervalAutoMode.FixedCount;
                cht.ChartAreas[0].AxisY2.Interval = _deltaY2;
            }
        }

        /// <summary>
        /// Only hides the control. Bindings, the chart and any open recording stay as they are.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        /// <summary>
        /// Asks for the file before taking the lock. Inside the lock, a click while a stream is
        /// already open does nothing. Mode Create overwrites an existing file, and FileShare.Read
        /// lets other programs read it during recording.
        /// </summary>
        private void btnRecord_Click(object sender, EventArgs e)
        {
            // 파일명 입력
            sfd.Filter = "CSV (Comma delimited)|*.csv";
            if (sfd.ShowDialog() != DialogResult.OK) return;

            // 파일 열기 & 초기화
            lock (_syncObject)
            {
                if (_stream == null)
                {
                    // Failure is detected through IsValid and Data rather than through a catch
                    // here.
                    AResult<FileStream> ar = AResult.Try(() => new FileStream(sfd.FileName, FileMode.Create, FileAccess.ReadWrite, FileShare.Read));
                    if (!ar.IsValid || ar.Data == null)
                    {
                        // Fallback name: the file stem plus an underscore and the stem of a random
                        // file name, so report.csv becomes report_<random>.csv. sfd.FileName is
                        // overwritten so that the path label and Record Stop refer to the file
                        // actually created.
                        ar = AResult.Try(() =>
                        {
                            string extent = Path.GetExtension(sfd.FileName);
                            string name = Path.GetFileNameWithoutExtension(sfd.FileName);
                            string path = Path.GetDirectoryName(sfd.FileName);
                            string rand = Path.GetFileNameWithoutExtension(Path.GetRandomFileName());
                            sfd.FileName = Path.Combine(path, string.Format("{0}_{1}{2}", name, rand, extent));
                            return new FileStream(sfd.FileName, FileMode.Create, FileAccess.ReadWrite, FileShare.Read);
                        });
                    }
                    if (!ar.IsValid || ar.Data == null)
                    {
                        MessageBox2.Show(MessageInvalidPath, CaptionInvalidPath, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    _stream = ar.Data;

                    // The header goes through its own writer, which is flushed but not disposed,
                    // so _stream stays open for the rows that Apply appends.
                    StreamWriter sw = new StreamWriter(_stream, Encoding.UTF8);
                    sw.WriteLine(MakeHeader());
                    sw.Flush();

                    // The button states mirror whether _stream is set, so only one recording can
                    // be started from the UI.
                    btnRecord.Enabled = false;
                    btnRecordStop.Enabled = true;
                    usRecordPath.Text = Path.GetFileName(sfd.FileName);
                    usRecordPath.Visible = true;
                }
            }
        }

        /// <summary>
        /// Resets the UI, then disposes the stream under the lock so that Apply cannot be writing a
        /// row at that moment. Afterwards, Explorer is opened with the last dialog file selected if
        /// that file exists.
        /// </summary>
        private void btnRecordStop_Click(object sender, EventArgs e)
        {
            usRecordPath.Text = string.Empty;
            usRecordPath.Visible = false;
            btnRecordStop.Enabled = false;
            btnRecord.Enabled = true;
            lock (_syncObject)
            {
                if (_stream != null)
                {
                    _stream.Dispose();
                    _stream = null;
                }
            }

            if (File.Exists(sfd.FileName))
            {
                string args = string.Format ("/select, \"{0}\"", sfd.FileName);
                Process.Start ("explorer.exe", args);
            }
        }

        /// <summary>
        /// Produces 116 columns: 32 named fields, then 30 voltage samples, 30 current samples and
        /// 24 reserved values. The order must match MakeRow exactly. Values are joined with commas
        /// and are not quoted.
        /// </summary>
        private static string MakeHeader()
        {
            List<object> values = new List<object>();
            values.Add("Index");
            values.Add("Aggregation");
            values.Add("StartUtc");
            values.Add("EndUtc");

            values.Add("Volt");
            values.Add("Curr");
            values.Add("Power");
            values.Add("Energy");
            values.Add("Temp");

            values.Add("CapPos");
            values.Add("CapNeg");
            values.Add("CapPosMax");
            values.Add("CapPosMin");
            values.Add("CapPosAvg");
            values.Add("CapNegMax");
            values.Add("CapNegMin");
            values.Add("CapNegAvg");

            values.Add("VoltMax");
            values.Add("VoltMin");
            values.Add("VoltAvg");
            values.Add("CurrPosMax");
            values.Add("CurrPosAvg");

            values.Add("CntCycle");
            values.Add("EnergyReceived");
            values.Add("EnergyDelivered");
            values.Add("EnergySum");

            values.Add("State");
            values.Add("OutPulse");
            values.Add("RemPulse");
            values.Add("NumberOfValid20msData");

            values.Add("DCVoltageType");
            values.Add("DCVoltageScale");

            values.AddRange(Enumerable.Range(0, 30).Select(f => string.Format("Volt [{0}]", f)));
            values.AddRange(Enumerable.Range(0, 30).Select(f => string.Format("Curr [{0}]", f)));
            values.AddRange(Enumerable.Range(0, 24).Select(f => string.Format("Reserved [{0}]", f)));

            return string.Join(",", values);
        }

        /// <summary>
        /// Fills the same 116 columns in header order. The "Energy" column takes DCEnergy.
        /// Timestamps are wrapped in single quotes and carry milliseconds.
        /// </summary>
        private static string MakeRow(MeasuredDataDCM result)
        {
            var values = new List<object>();
            values.Add(result.Info.MeasuredDataIndex);
            values.Add(result.Info.AggregationSelection);
            values.Add(string.Format("'{0:yyyy-MM-dd HH:mm:ss.fff}'", result.Info.StartFrameUtc));
            values.Add(string.Format("'{0:yyyy-MM-dd HH:mm:ss.fff}'", result.Info.EndFrameUtc));

            values.Add(result.DCVoltage);
            values.Add(result.DCCurrent);
            values.Add(result.DCPower);
            values.Add(result.DCEnergy);
            values.Add(result.Temperature);

            values.Add(result.CapPositive);
            values.Add(result.CapNegative);
            values.Add(result.CapPosMax);
            values.Add(result.CapPosMin);
            values.Add(result.CapPosAvg);
            values.Add(result.CapNegMax);
            values.Add(result.CapNegMin);
            values.Add(result.CapNegAvg);

            values.Add(result.VoltMax);
            values.Add(result.VoltMin);
            values.Add(result.VoltAvg);
            values.Add(result.CurrPosMax);
            values.Add(result.CurrPosAvg);

            values.Add(result.CntCycle);
            values.Add(result.DCEnergyReceived);
            values.Add(result.DCEnergyDelivered);
            values.Add(result.DCEnergySum);

            values.Add(result.StateValue);
            values.Add(result.NumberOfOutputPulse);
            values.Add(result.NumberOfRemnantPulse);
            values.Add(result.NumberOfValid20msData);

            values.Add(result.DCVoltageType);
            values.Add(result.DCVoltageScale);

            // ElementAtOrDefault pads a shorter array with the default value and drops anything
            // past the fixed count, so every row keeps 116 columns.
            values.AddRange(Enumerable.Range(0, 30).Select(idx => (object)result.DCVoltage20msData.ElementAtOrDefault(idx)));
            values.AddRange(Enumerable.Range(0, 30).Select(f => (object)result.DCCurrent20msData.ElementAtOrDefault(f)));
            values.AddRange(Enumerable.Range(0, 24).Select(idx => (object)result.Reserved.ElementAtOrDefault(idx)));

            return string.Join(",", values);
        }

        /// <summary>
        /// The Developer level sees the recording panel. Every level except Zero sees the
        /// decimal-place checkbox panel.
        /// </summary>
        public void Transform()
        {
            bool visibility1 = UserAuthority.Level == AuthorityLevel.Developer;
            bool visibility2 = UserAuthority.Level != AuthorityLevel.Zero;

            pQuick.Enabled = pQuick.Visible = visibility1;
            pQuick2nd.Enabled = pQuick2nd.Visible = visibility2;
        }

        /// <summary>
        /// Ignores a sender that is not an XObject or that carries a parameter that is not
        /// EnergyValidityDCM.
        /// </summary>
        void _viewSource_EnergyValidity_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            XObject xo = sender as XObject;
            if (xo == null) { return; }
            if (!(xo.Parameter is EnergyValidityDCM)) { return; }

            EnergyValidityDCM result = (EnergyValidityDCM)xo.Parameter;
            // All shows every column at its original place.
            if (result == EnergyValidityDCM.All)
            {
                usDCEnergyReceived.Visible = true;
                usDCEnergyDelivered.Visible = true;
                usDCEnergySum.Visible = true;
                usTypeRecv.Visible = true;
                usTypeDeliv.Visible = true;
                usTypeSum.Visible = true;
                usDCEnergyNet.Left = _x4;
                usTypeNet.Left = _x4;
                usUnitType.Left = _x5;
            }
            else if (result == EnergyValidityDCM.SumExcept)
            {
                usDCEnergyReceived.Visible = true;
                usDCEnergyDelivered.Visible = true;
                usDCEnergySum.Visible = false;
                usTypeRecv.Visible = true;
                usTypeDeliv.Visible = true;
                usTypeSum.Visible = false;
                usDCEnergyNet.Left = _x3;
                usTypeNet.Left = _x3;
                usUnitType.Left = _x4;
            }
            else
            {
                usDCEnergyReceived.Visible = false;
                usDCEnergyDelivered.Visible = false;
                usDCEnergySum.Visible = false;
                usTypeRecv.Visible = false;
                usTypeDeliv.Visible = false;
                usTypeSum.Visible = false;
                usDCEnergyNet.Left = _x1;
                usTypeNet.Left = _x1;
                usUnitType.Left = _x2;
            }
        }

        /// <summary>
        /// Switches the shared voltage provider between 5 and 3 decimals. The four voltage objects
        /// that use it are refreshed so their labels reformat without waiting for the next Apply.
        /// </summary>
        private void cbDecimalPlace_CheckedChanged(object sender, EventArgs e)
        {
            _ppStdVoltage.DecimalPlaces = cbDecimalPlace.Checked ? 5 : 3;
            _viewSource.DCVoltage.RefreshParameter();
            _viewSource.VoltMax.RefreshParameter();
            _viewSource.VoltMin.RefreshParameter();
            _viewSource.VoltAvg.RefreshParameter();
        }

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The series are added voltage first on the primary axis and current
        /// second on the secondary axis, and the code elsewhere addresses them only as Series[0]
        /// and Series[1].
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Series series1 = new Series();
            Series series2 = new Series();
            chtTime = new Chart();
            pQuick = new Panel();
            sfd = new SaveFileDialog();
            cbDecimalPlace = new CheckBox();
            pQuick2nd = new Panel();
            panel1 = new Panel();
            usDCEnergyReceived = new UserShape(components);
            usDCEnergyDelivered = new UserShape(components);
            usTypeRecv = new UserShape(components);
            usDCEnergyNet = new UserShape(components);
            usTypeDeliv = new UserShape(components);
            usDCEnergySum = new UserShape(components);
            userShapeSplit2 = new UserShapeSplit(components);
            usUnitType = new UserShape(components);
            usTypeNet = new UserShape(components);
            userShapeSplit1 = new UserShapeSplit(components);
            usTypeSum = new UserShape(components);
            userShape31 = new UserShape(components);
            userShape30 = new UserShape(components);
            userShape17 = new UserShape(components);
            userShape19 = new UserShape(components);
            userShape18 = new UserShape(components);
            userShape66 = new UserShape(components);
            userShape64 = new UserShape(components);
            userShape68 = new UserShape(components);
            userShapeSplit4 = new UserShapeSplit(components);
            userShapeSplit3 = new UserShapeSplit(components);
            userShape6 = new UserShape(components);
            userShape3 = new UserShape(components);
            userShape10 = new UserShape(components);
            userShape5 = new UserShape(components);
            userShape1 = new UserShape(components);
            userShape27 = new UserShape(components);
            ubClose = new UserButtonSide(components);
            usTop = new UserShape(components);
            userShape28 = new UserShape(components);
            userShape12 = new UserShape(components);
            userShape9 = new UserShape(components);
            userShape4 = new UserShape(components);
            usRemnantPulse = new UserShape(components);
            usOutputPulse = new UserShape(components);
            usCapNegAvg = new UserShape(components);
            usCapNegMin = new UserShape(components);
            usCapNegMax = new UserShape(components);
            usCapNegative = new UserShape(components);
            usCapPosAvg = new UserShape(components);
            usCapPosMin = new UserShape(components);
            usCapPosMax = new UserShape(components);
            usCapPositive = new UserShape(components);
            usCntCycle = new UserShape(components);
            usStatus = new UserShape(components);
            usTemperature = new UserShape(components);
            userShape2 = new UserShape(components);
            usDCPower = new UserShape(components);
            userShape142 = new UserShape(components);
            usDCCurrent = new UserShape(components);
            usCurrPosAvg = new UserShape(components);
            usVoltAvg = new UserShape(components);
            usVoltMin = new UserShape(components);
            usCurrPosMax = new UserShape(components);
            usVoltMax = new UserShape(components);
            usDCVoltage = new UserShape(components);
            userShape22 = new UserShape(components);
            usRecordPath = new UserShape(components);
            btnRecordStop = new UserButtonSide(components);
            btnRecord = new UserButtonSide(components);
            ((ISupportInitialize)chtTime).BeginInit();
            pQuick.SuspendLayout();
            pQuick2nd.SuspendLayout();
            panel1.SuspendLayout();
            this.SuspendLayout();
            // chtTime
            chtTime.BorderlineColor = SystemColors.ActiveBorder;
            chtTime.BorderlineDashStyle = ChartDashStyle.Solid;
            chartArea1.AlignmentOrientation = AreaAlignmentOrientations.Horizontal;
            chartArea1.AxisX.TitleFont = new Font("Segoe UI", 8F);
            chartArea1.AxisX2.TitleFont = new Font("Segoe UI", 8F);
            chartArea1.AxisY.TextOrientation = TextOrientation.Rotated270;
            chartArea1.AxisY.Title = "Voltage [V]";
            chartArea1.AxisY.TitleAlignment = StringAlignment.Far;
            chartArea1.AxisY.TitleFont = new Font("Segoe UI", 9F);
            chartArea1.AxisY2.TextOrientation = TextOrientation.Rotated270;
            chartArea1.AxisY2.Title = "Current [A]";
            chartArea1.AxisY2.TitleAlignment = StringAlignment.Far;
            chartArea1.AxisY2.TitleFont = new Font("Segoe UI", 9F);
            chartArea1.BackColor = Color.Transparent;
            chartArea1.Name = "ChartArea1";
            chartArea1.Position.Auto = false;
            chartArea1.Position.Height = 87F;
            chartArea1.Position.Width = 98F;
            chartArea1.Position.X = 1F;
            chartArea1.Position.Y = 12F;
            chtTime.ChartAreas.Add(chartArea1);
            chtTime.Dock = DockStyle.Fill;
            legend1.Docking = Docking.Top;
            legend1.Font = new Font("Segoe UI", 8F);
            legend1.HeaderSeparator = LegendSeparatorStyle.Line;
            legend1.HeaderSeparatorColor = SystemColors.ActiveBorder;
            legend1.IsTextAutoFit = false;
            legend1.Name = "Legend1";
            legend1.Position.Auto = false;
            legend1.Position.Height = 10F;
            legend1.Position.Width = 98F;
            legend1.Position.X = 1F;
            legend1.Position.Y = 1F;
            legend1.TitleFont = new Font("Segoe UI", 8F);
            chtTime.Legends.Add(legend1);
            chtTime.Location = new Point(0, 26);
            chtTime.Name = "chtTime";
            chtTime.Palette = ChartColorPalette.None;
            chtTime.PaletteCustomColors = new Color[]
            {
                Color.FromArgb(79, 129, 189),
                Color.FromArgb(192, 80, 77),
                Color.FromArgb(155, 187, 89),
                Color.FromArgb(128, 100, 162),
                Color.FromArgb(75, 172, 198),
                Color.FromArgb(247, 150, 70)
            };
            series1.ChartArea = "ChartArea1";
            series1.ChartType = SeriesChartType.Line;
            series1.Font = new Font("Segoe UI", 8F);
            series1.Legend = "Legend1";
            series1.MarkerBorderWidth = 2;
            series1.Name = "DC Voltage";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = SeriesChartType.Line;
            series2.Font = new Font("Segoe UI", 8F);
            series2.Legend = "Legend1";
            series2.MarkerBorderWidth = 2;
            series2.Name = "DC Current";
            series2.YAxisType = AxisType.Secondary;
            chtTime.Series.Add(series1);
            chtTime.Series.Add(series2);
            chtTime.Size = new Size(310, 332);
            chtTime.TabIndex = 0;
            chtTime.Text = "chart1";
            // pQuick
            pQuick.Controls.Add(usRecordPath);
            pQuick.Controls.Add(btnRecordStop);
            pQuick.Controls.Add(btnRecord);
            pQuick.Dock = DockStyle.Top;
            pQuick.Location = new Point(0, 0);
            pQuick.Margin = new Padding(1);
            pQuick.Name = "pQuick";
            pQuick.Size = new Size(310, 26);
            pQuick.TabIndex = 57;
            // cbDecimalPlace
            cbDecimalPlace.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cbDecimalPlace.AutoSize = true;
            cbDecimalPlace.Font = new Font("Segoe UI", 9F);
            cbDecimalPlace.ForeColor = Color.FromArgb(92, 71, 118);
            cbDecimalPlace.Location = new Point(0, 2);
            cbDecimalPlace.Margin = new Padding(3, 5, 3, 3);
            cbDecimalPlace.MinimumSize = new Size(0, 18);
            cbDecimalPlace.Name = "cbDecimalPlace";
            cbDecimalPlace.Size = new Size(253, 19);
            cbDecimalPlace.TabIndex = 0;
            cbDecimalPlace.Text = "Display [DC Voltage] with 5 decimal places.";
            cbDecimalPlace.UseVisualStyleBackColor = true;
            cbDecimalPlace.CheckedChanged += new EventHandler(cbDecimalPlace_CheckedChanged);
            // pQuick2nd
            pQuick2nd.Controls.Add(cbDecimalPlace);
            pQuick2nd.Location = new Point(329, 8);
            pQuick2nd.Margin = new Padding(1);
            pQuick2nd.Name = "pQuick2nd";
            pQuick2nd.Size = new Size(292, 23);
            pQuick2nd.TabIndex = 60;
            // panel1
            panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panel1.Controls.Add(chtTime);
            panel1.Controls.Add(pQuick);
            panel1.Location = new Point(329, 30);
            panel1.Name = "panel1";
            panel1.Size = new Size(310, 358);
            panel1.TabIndex = 61;
            // usDCEnergyReceived
            usDCEnergyReceived.Alignment = StringAlignment.Far;
            usDCEnergyReceived.AllowNarrowSetWidth = true;
            usDCEnergyReceived.BorderCorner = 0;
            usDCEnergyReceived.CustomObject = null;
            usDCEnergyReceived.Enabled = false;
            usDCEnergyReceived.Location = new Point(90, 145);
            usDCEnergyReceived.Margin = new Padding(1);
            usDCEnergyReceived.Name = "usDCEnergyReceived";
            usDCEnergyReceived.Offset = new Point(-2, 1);
            usDCEnergyReceived.Shape = UserShape.ShapeType.LabelOutline;
            usDCEnergyReceived.Size = new Size(48, 23);
            usDCEnergyReceived.TabIndex = 26;
            // usDCEnergyDelivered
            usDCEnergyDelivered.Alignment = StringAlignment.Far;
            usDCEnergyDelivered.AllowNarrowSetWidth = true;
            usDCEnergyDelivered.BorderCorner = 0;
            usDCEnergyDelivered.CustomObject = null;
            usDCEnergyDelivered.Enabled = false;
            usDCEnergyDelivered.Location = new Point(140, 145);
            usDCEnergyDelivered.Margin = new Padding(1);
            usDCEnergyDelivered.Name = "usDCEnergyDelivered";
            usDCEnergyDelivered.Offset = new Point(-2, 1);
            usDCEnergyDelivered.Shape = UserShape.ShapeType.LabelOutline;
            usDCEnergyDelivered.Size = new Size(48, 23);
            usDCEnergyDelivered.TabIndex = 27;
            // usTypeRecv
            usTypeRecv.AllowNarrowSetWidth = true;
            usTypeRecv.CustomObject = null;
            usTypeRecv.Enabled = false;
            usTypeRecv.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTypeRecv.Location = new Point(90, 130);
            usTypeRecv.Margin = new Padding(1, 2, 1, 0);
            usTypeRecv.Name = "usTypeRecv";
            usTypeRecv.Offset = new Point(0, 1);
            usTypeRecv.Padding = new Padding(2, 0, 2, 0);
            usTypeRecv.Shape = UserShape.ShapeType.Label;
            usTypeRecv.Size = new Size(48, 14);
            usTypeRecv.TabIndex = 21;
            usTypeRecv.Text = "Recieved";
            // usDCEnergyNet
            usDCEnergyNet.Alignment = StringAlignment.Far;
            usDCEnergyNet.AllowNarrowSetWidth = true;
            usDCEnergyNet.BorderCorner = 0;
            usDCEnergyNet.CustomObject = null;
            usDCEnergyNet.Enabled = false;
            usDCEnergyNet.Location = new Point(240, 145);
            usDCEnergyNet.Margin = new Padding(1);
            usDCEnergyNet.Name = "usDCEnergyNet";
            usDCEnergyNet.Offset = new Point(-2, 1);
            usDCEnergyNet.Shape = UserShape.ShapeType.LabelOutline;
            usDCEnergyNet.Size = new Size(48, 23);
            usDCEnergyNet.TabIndex = 29;
            // usTypeDeliv
            usTypeDeliv.AllowNarrowSetWidth = true;
            usTypeDeliv.CustomObject = null;
            usTypeDeliv.Enabled = false;
            usTypeDeliv.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTypeDeliv.Location = new Point(140, 130);
            usTypeDeliv.Margin = new Padding(1, 2, 1, 0);
            usTypeDeliv.Name = "usTypeDeliv";
            usTypeDeliv.Offset = new Point(0, 1);
            usTypeDeliv.Padding = new Padding(2, 0, 2, 0);
            usTypeDeliv.Shape = UserShape.ShapeType.Label;
            usTypeDeliv.Size = new Size(48, 14);
            usTypeDeliv.TabIndex = 22;
            usTypeDeliv.Text = "Delivered";
            // usDCEnergySum
            usDCEnergySum.Alignment = StringAlignment.Far;
            usDCEnergySum.AllowNarrowSetWidth = true;
            usDCEnergySum.BorderCorner = 0;
            usDCEnergySum.CustomObject = null;
            usDCEnergySum.Enabled = false;
            usDCEnergySum.Location = new Point(190, 145);
            usDCEnergySum.Margin = new Padding(1);
            usDCEnergySum.Name = "usDCEnergySum";
            usDCEnergySum.Offset = new Point(-2, 1);
            usDCEnergySum.Shape = UserShape.ShapeType.LabelOutline;
            usDCEnergySum.Size = new Size(48, 23);
            usDCEnergySum.TabIndex = 28;
            // userShapeSplit2
            userShapeSplit2.Enabled = false;
            userShapeSplit2.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            userShapeSplit2.Inflation = new Padding(1, 3, -3, 2);
            userShapeSplit2.Location = new Point(6, 305);
            userShapeSplit2.Margin = new Padding(3, 9, 3, 1);
            userShapeSplit2.Name = "userShapeSplit2";
            userShapeSplit2.Size = new Size(80, 23);
            userShapeSplit2.TabIndex = 50;
            userShapeSplit2.Text = "DO Pulse Count";
            // usUnitType
            usUnitType.Alignment = StringAlignment.Near;
            usUnitType.AllowNarrowSetWidth = true;
            usUnitType.CustomObject = null;
            usUnitType.Enabled = false;
            usUnitType.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usUnitType.Location = new Point(290, 145);
            usUnitType.Margin = new Padding(1);
            usUnitType.Name = "usUnitType";
            usUnitType.Offset = new Point(1, 1);
            usUnitType.Shape = UserShape.ShapeType.Label;
            usUnitType.Size = new Size(35, 23);
            usUnitType.TabIndex = 30;
            usUnitType.Text = "[Wh]";
            // usTypeNet
            usTypeNet.AllowNarrowSetWidth = true;
            usTypeNet.CustomObject = null;
            usTypeNet.Enabled = false;
            usTypeNet.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTypeNet.Location = new Point(240, 130);
            usTypeNet.Margin = new Padding(1, 2, 1, 0);
            usTypeNet.Name = "usTypeNet";
            usTypeNet.Offset = new Point(0, 1);
            usTypeNet.Padding = new Padding(2, 0, 2, 0);
            usTypeNet.Shape = UserShape.ShapeType.Label;
            usTypeNet.Size = new Size(48, 14);
            usTypeNet.TabIndex = 24;
            usTypeNet.Text = "Net";
            // userShapeSplit1
            userShapeSplit1.Enabled = false;
            userShapeSplit1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            userShapeSplit1.Inflation = new Padding(1, 3, -3, 2);
            userShapeSplit1.Location = new Point(6, 330);
            userShapeSplit1.Margin = new Padding(3, 9, 3, 1);
            userShapeSplit1.Name = "userShapeSplit1";
            userShapeSplit1.Size = new Size(80, 23);
            userShapeSplit1.TabIndex = 52;
            userShapeSplit1.Text = "DO Remnant Pulse";
            // usTypeSum
            usTypeSum.AllowNarrowSetWidth = true;
            usTypeSum.CustomObject = null;
            usTypeSum.Enabled = false;
            usTypeSum.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTypeSum.Location = new Point(190, 130);
            usTypeSum.Margin = new Padding(1, 2, 1, 0);
            usTypeSum.Name = "usTypeSum";
            usTypeSum.Offset = new Point(0, 1);
            usTypeSum.Padding = new Padding(2, 0, 2, 0);
            usTypeSum.Shape = UserShape.ShapeType.Label;
            usTypeSum.Size = new Size(48, 14);
            usTypeSum.TabIndex = 23;
            usTypeSum.Text = "Sum";
            // userShape31
            userShape31.AllowNarrowSetWidth = true;
            userShape31.CustomObject = null;
            userShape31.Enabled = false;
            userShape31.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            userShape31.Location = new Point(140, 64);
            userShape31.Margin = new Padding(1, 2, 0, 0);
            userShape31.Name = "userShape31";
            userShape31.Offset = new Point(0, 1);
            userShape31.Padding = new Padding(2, 0, 2, 0);
            userShape31.Shape = UserShape.ShapeType.Label;
            userShape31.Size = new Size(48, 14);
            userShape31.TabIndex = 11;
            userShape31.Text = "Pos Max";
            // userShape30
            userShape30.AllowNarrowSetWidth = true;
            userShape30.CustomObject = null;
            userShape30.Enabled = false;
            userShape30.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            userShape30.Location = new Point(240, 64);
            userShape30.Margin = new Padding(1, 2, 0, 0);
            userShape30.Name = "userShape30";
            userShape30.Offset = new Point(0, 1);
            userShape30.Padding = new Padding(2, 0, 2, 0);
            userShape30.Shape = UserShape.ShapeType.Label;
            userShape30.Size = new Size(48, 14);
            userShape30.TabIndex = 12;
            userShape30.Text = "Pos Avg";
            // userShape17
            userShape17.AllowNarrowSetWidth = true;
            userShape17.CustomObject = null;
            userShape17.Enabled = false;
            userShape17.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            userShape17.Location = new Point(140, 23);
            userShape17.Margin = new Padding(1, 2, 0, 0);
            userShape17.Name = "userShape17";
            userShape17.Offset = new Point(0, 1);
            userShape17.Padding = new Padding(2, 0, 2, 0);
            userShape17.Shape = UserShape.ShapeType.Label;
            userShape17.Size = new Size(48, 14);
            userShape17.TabIndex = 2;
            userShape17.Text = "Max";
            // userShape19
            userShape19.AllowNarrowSetWidth = true;
            userShape19.CustomObject = null;
            userShape19.Enabled = false;
            userShape19.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            userShape19.Location = new Point(240, 23);
            userShape19.Margin = new Padding(1, 2, 0, 0);
            userShape19.Name = "userShape19";
            userShape19.Offset = new Point(0, 1);
            userShape19.Padding = new Padding(2, 0, 2, 0);
            userShape19.Shape = UserShape.ShapeType.Label;
            userShape19.Size = new Size(48, 14);
            userShape19.TabIndex = 4;
            userShape19.Text = "Average";
            // userShape18
            userShape18.AllowNarrowSetWidth = true;
            userShape18.CustomObject = null;
            userShape18.Enabled = false;
            userShape18.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            userShape18.Location = new Point(190, 23);
            userShape18.Margin = new Padding(1, 2, 0, 0);
            userShape18.Name = "userShape18";
            userShape18.Offset = new Point(0, 1);
            userShape18.Padding = new Padding(2, 0, 2, 0);
            userShape18.Shape = UserShape.ShapeType.Label;
            userShape18.Size = new Size(48, 14);
            userShape18.TabIndex = 3;
            userShape18.Text = "Min";
            // userShape66
            userShape66.AllowNarrowSetWidth = true;
            userShape66.CustomObject = null;
            userShape66.Enabled = false;
            userShape66.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            userShape66.Location = new Point(140, 180);
            userShape66.Margin = new Padding(1, 2, 0, 0);
            userShape66.Name = "userShape66";
            userShape66.Offset = new Point(0, 1);
            userShape66.Padding = new Padding(2, 0, 2, 0);
            userShape66.Shape = UserShape.ShapeType.Label;
            userShape66.Size = new Size(48, 14);
            userShape66.TabIndex = 31;
            userShape66.Text = "Max";
            // userShape64
            userShape64.AllowNarrowSetWidth = true;
            userShape64.CustomObject = null;
            userShape64.Enabled = false;
            userShape64.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            userShape64.Location = new Point(239, 180);
            userShape64.Margin = new Padding(1, 2, 0, 0);
            userShape64.Name = "userShape64";
            userShape64.Offset = new Point(0, 1);
            userShape64.Padding = new Padding(2, 0, 2, 0);
            userShape64.Shape = UserShape.ShapeType.Label;
            userShape64.Size = new Size(48, 14);
            userShape64.TabIndex = 33;
            userShape64.Text = "Average";
            // userShape68
            userShape68.AllowNarrowSetWidth = true;
            userShape68.CustomObject = null;
            userShape68.Enabled = false;
            userShape68.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            userShape68.Location = new Point(190, 180);
            userShape68.Margin = new Padding(1, 2, 0, 0);
            userShape68.Name = "userShape68";
            userShape68.Offset = new Point(0, 1);
            userShape68.Padding = new Padding(2, 0, 2, 0);
            userShape68.Shape = UserShape.ShapeType.Label;
            userShape68.Size = new Size(48, 14);
            userShape68.TabIndex = 32;
            userShape68.Text = "Min";
            // userShapeSplit4
            userShapeSplit4.Enabled = false;
            userShapeSplit4.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            userShapeSplit4.Inflation = new Padding(1, 3, -3, 2);
            userShapeSplit4.Location = new Point(6, 195);
            userShapeSplit4.Margin = new Padding(3, 9, 3, 1);
            userShapeSplit4.Name = "userShapeSplit4";
            userShapeSplit4.Size = new Size(80, 23);
            userShapeSplit4.TabIndex = 34;
            userShapeSplit4.Text = "Capacitance Positive";
            // userShapeSplit3
            userShapeSplit3.Enabled = false;
            userShapeSplit3.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            userShapeSplit3.Inflation = new Padding(1, 3, -3, 2);
            userShapeSplit3.Location = new Point(6, 220);
            userShapeSplit3.Margin = new Padding(3, 9, 3, 1);
            userShapeSplit3.Name = "userShapeSplit3";
            userShapeSplit3.Size = new Size(80, 23);
            userShapeSplit3.TabIndex = 40;
            userShapeSplit3.Text = "Capacitance Negative";
            // userShape6
            userShape6.Alignment = StringAlignment.Near;
            userShape6.AllowNarrowSetWidth = true;
            userShape6.CustomObject = null;
            userShape6.Enabled = false;
            userShape6.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            userShape6.Location = new Point(290, 220);
            userShape6.Margin = new Padding(1);
            userShape6.Name = "userShape6";
            userShape6.Offset = new Point(1, 1);
            userShape6.Shape = UserShape.ShapeType.Label;
            userShape6.Size = new Size(35, 23);
            userShape6.TabIndex = 45;
            userShape6.Text = "[F]";
            // userShape3
            userShape3.Alignment = StringAlignment.Near;
            userShape3.AllowNarrowSetWidth = true;
            userShape3.CustomObject = null;
            userShape3.Enabled = false;
            userShape3.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            userShape3.Location = new Point(290, 195);
            userShape3.Margin = new Padding(1);
            userShape3.Name = "userShape3";
            userShape3.Offset = new Point(1, 1);
            userShape3.Shape = UserShape.ShapeType.Label;
            userShape3.Size = new Size(35, 23);
            userShape3.TabIndex = 39;
            userShape3.Text = "[F]";
            // userShape10
            userShape10.Alignment = StringAlignment.Near;
            userShape10.AllowNarrowSetWidth = true;
            userShape10.CustomObject = null;
            userShape10.Enabled = false;
            userShape10.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            userShape10.Location = new Point(140, 365);
            userShape10.Margin = new Padding(1);
            userShape10.Name = "userShape10";
            userShape10.Offset = new Point(1, 1);
            userShape10.Shape = UserShape.ShapeType.Label;
            userShape10.Size = new Size(35, 23);
            userShape10.TabIndex = 56;
            userShape10.Text = "[°C]";
            // userShape5
            userShape5.Alignment = StringAlignment.Near;
            userShape5.AllowNarrowSetWidth = true;
            userShape5.CustomObject = null;
            userShape5.Enabled = false;
            userShape5.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            userShape5.Location = new Point(140, 104);
            userShape5.Margin = new Padding(1);
            userShape5.Name = "userShape5";
            userShape5.Offset = new Point(1, 1);
            userShape5.Shape = UserShape.ShapeType.Label;
            userShape5.Size = new Size(35, 23);
            userShape5.TabIndex = 20;
            userShape5.Text = "[W]";
            // userShape1
            userShape1.Alignment = StringAlignment.Near;
            userShape1.AllowNarrowSetWidth = true;
            userShape1.CustomObject = null;
            userShape1.Enabled = false;
            userShape1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            userShape1.Location = new Point(290, 79);
            userShape1.Margin = new Padding(1);
            userShape1.Name = "userShape1";
            userShape1.Offset = new Point(1, 1);
            userShape1.Shape = UserShape.ShapeType.Label;
            userShape1.Size = new Size(35, 23);
            userShape1.TabIndex = 17;
            userShape1.Text = "[A]";
            // userShape27
            userShape27.Alignment = StringAlignment.Near;
            userShape27.AllowNarrowSetWidth = true;
            userShape27.CustomObject = null;
            userShape27.Enabled = false;
            userShape27.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            userShape27.Location = new Point(290, 38);
            userShape27.Margin = new Padding(1);
            userShape27.Name = "userShape27";
            userShape27.Offset = new Point(1, 1);
            userShape27.Shape = UserShape.ShapeType.Label;
            userShape27.Size = new Size(35, 23);
            userShape27.TabIndex = 10;
            userShape27.Text = "[V]";
            // ubClose
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.BackColor = Color.Silver;
            ubClose.BorderCorner = 0;
            ubClose.BorderWidth = 0;
            ubClose.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            ubClose.ForeColor = Color.Gray;
            ubClose.Location = new Point(625, 4);
            ubClose.Margin = new Padding(3, 1, 1, 1);
            ubClose.Name = "ubClose";
            ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
            ubClose.Size = new Size(16, 16);
            ubClose.TabIndex = 1;
            ubClose.TabStop = false;
            ubClose.Text = "X";
            ubClose.Click += new EventHandler(ubClose_Click);
            // usTop
            usTop.Alignment = StringAlignment.Near;
            usTop.AllowNarrowSetWidth = true;
            usTop.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            usTop.BackColor = Color.Silver;
            usTop.BorderCorner = 20;
            usTop.CustomMode = UserShape.CustomModeType.Mode1;
            usTop.CustomObject = null;
            usTop.Enabled = false;
            usTop.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            usTop.LineAlignment = StringAlignment.Near;
            usTop.Location = new Point(1, 1);
            usTop.Margin = new Padding(0, 0, 0, 6);
            usTop.Name = "usTop";
            usTop.Offset = new Point(3, 3);
            usTop.Shape = UserShape.ShapeType.Label;
            usTop.Size = new Size(200, 22);
            usTop.TabIndex = 0;
            usTop.Text = "A2350-DCM [ab]";
            // userShape28
            userShape28.Alignment = StringAlignment.Near;
            userShape28.AllowNarrowSetWidth = true;
            userShape28.CustomObject = null;
            userShape28.Enabled = false;
            userShape28.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            userShape28.Location = new Point(6, 245);
            userShape28.Margin = new Padding(3, 9, 3, 1);
            userShape28.Name = "userShape28";
            userShape28.Offset = new Point(1, 0);
            userShape28.Shape = UserShape.ShapeType.Label;
            userShape28.Size = new Size(80, 23);
            userShape28.TabIndex = 46;
            userShape28.Text = "Interval Count";
            // userShape12
            userShape12.Alignment = StringAlignment.Near;
            userShape12.AllowNarrowSetWidth = true;
            userShape12.CustomObject = null;
            userShape12.Enabled = false;
            userShape12.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            userShape12.Location = new Point(6, 280);
            userShape12.Margin = new Padding(3, 9, 3, 1);
            userShape12.Name = "userShape12";
            userShape12.Offset = new Point(1, 0);
            userShape12.Shape = UserShape.ShapeType.Label;
            userShape12.Size = new Size(80, 23);
            userShape12.TabIndex = 48;
            userShape12.Text = "DO Status";
            // userShape9
            userShape9.Alignment = StringAlignment.Near;
            userShape9.AllowNarrowSetWidth = true;
            userShape9.CustomObject = null;
            userShape9.Enabled = false;
            userShape9.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            userShape9.Location = new Point(6, 365);
            userShape9.Margin = new Padding(3, 9, 3, 1);
            userShape9.Name = "userShape9";
            userShape9.Offset = new Point(1, 0);
            userShape9.Shape = UserShape.ShapeType.Label;
            userShape9.Size = new Size(80, 23);
            userShape9.TabIndex = 54;
            userShape9.Text = "Temperature";
            // userShape4
            userShape4.Alignment = StringAlignment.Near;
            userShape4.AllowNarrowSetWidth = true;
            userShape4.CustomObject = null;
            userShape4.Enabled = false;
            userShape4.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            userShape4.Location = new Point(6, 145);
            userShape4.Margin = new Padding(3, 1, 3, 1);
            userShape4.Name = "userShape4";
            userShape4.Offset = new Point(1, 0);
            userShape4.Shape = UserShape.ShapeType.Label;
            userShape4.Size = new Size(80, 23);
            userShape4.TabIndex = 25;
            userShape4.Text = "DC Energy";
            // usRemnantPulse
            usRemnantPulse.Alignment = StringAlignment.Far;
            usRemnantPulse.AllowNarrowSetWidth = true;
            usRemnantPulse.BorderCorner = 0;
            usRemnantPulse.CustomObject = null;
            usRemnantPulse.Enabled = false;
            usRemnantPulse.Location = new Point(90, 330);
            usRemnantPulse.Margin = new Padding(1);
            usRemnantPulse.Name = "usRemnantPulse";
            usRemnantPulse.Offset = new Point(-2, 1);
            usRemnantPulse.Shape = UserShape.ShapeType.LabelOutline;
            usRemnantPulse.Size = new Size(48, 23);
            usRemnantPulse.TabIndex = 53;
            // usOutputPulse
            usOutputPulse.Alignment = StringAlignment.Far;
            usOutputPulse.AllowNarrowSetWidth = true;
            usOutputPulse.BorderCorner = 0;
            usOutputPulse.CustomObject = null;
            usOutputPulse.Enabled = false;
            usOutputPulse.Location = new Point(90, 305);
            usOutputPulse.Margin = new Padding(1);
            usOutputPulse.Name = "usOutputPulse";
            usOutputPulse.Offset = new Point(-2, 1);
            usOutputPulse.Shape = UserShape.ShapeType.LabelOutline;
            usOutputPulse.Size = new Size(48, 23);
            usOutputPulse.TabIndex = 51;
            // usCapNegAvg
            usCapNegAvg.Alignment = StringAlignment.Far;
            usCapNegAvg.AllowNarrowSetWidth = true;
            usCapNegAvg.BorderCorner = 0;
            usCapNegAvg.CustomObject = null;
            usCapNegAvg.Enabled = false;
            usCapNegAvg.Location = new Point(240, 220);
            usCapNegAvg.Margin = new Padding(1);
            usCapNegAvg.Name = "usCapNegAvg";
            usCapNegAvg.Offset = new Point(-2, 1);
            usCapNegAvg.Shape = UserShape.ShapeType.LabelOutline;
            usCapNegAvg.Size = new Size(48, 23);
            usCapNegAvg.TabIndex = 44;
            // usCapNegMin
            usCapNegMin.Alignment = StringAlignment.Far;
            usCapNegMin.AllowNarrowSetWidth = true;
            usCapNegMin.BorderCorner = 0;
            usCapNegMin.CustomObject = null;
            usCapNegMin.Enabled = false;
            usCapNegMin.Location = new Point(190, 220);
            usCapNegMin.Margin = new Padding(1);
            usCapNegMin.Name = "usCapNegMin";
            usCapNegMin.Offset = new Point(-2, 1);
            usCapNegMin.Shape = UserShape.ShapeType.LabelOutline;
            usCapNegMin.Size = new Size(48, 23);
            usCapNegMin.TabIndex = 43;
            // usCapNegMax
            usCapNegMax.Alignment = StringAlignment.Far;
            usCapNegMax.AllowNarrowSetWidth = true;
            usCapNegMax.BorderCorner = 0;
            usCapNegMax.CustomObject = null;
            usCapNegMax.Enabled = false;
            usCapNegMax.Location = new Point(140, 220);
            usCapNegMax.Margin = new Padding(1);
            usCapNegMax.Name = "usCapNegMax";
            usCapNegMax.Offset = new Point(-2, 1);
            usCapNegMax.Shape = UserShape.ShapeType.LabelOutline;
            usCapNegMax.Size = new Size(48, 23);
            usCapNegMax.TabIndex = 42;
            // usCapNegative
            usCapNegative.Alignment = StringAlignment.Far;
            usCapNegative.AllowNarrowSetWidth = true;
            usCapNegative.BorderCorner = 0;
            usCapNegative.CustomObject = null;
            usCapNegative.Enabled = false;
            usCapNegative.Location = new Point(90, 220);
            usCapNegative.Margin = new Padding(1);
            usCapNegative.Name = "usCapNegative";
            usCapNegative.Offset = new Point(-2, 1);
            usCapNegative.Shape = UserShape.ShapeType.LabelOutline;
            usCapNegative.Size = new Size(48, 23);
            usCapNegative.TabIndex = 41;
            // usCapPosAvg
            usCapPosAvg.Alignment = StringAlignment.Far;
            usCapPosAvg.AllowNarrowSetWidth = true;
            usCapPosAvg.BorderCorner = 0;
            usCapPosAvg.CustomObject = null;
            usCapPosAvg.Enabled = false;
            usCapPosAvg.Location = new Point(240, 195);
            usCapPosAvg.Margin = new Padding(1);
            usCapPosAvg.Name = "usCapPosAvg";
            usCapPosAvg.Offset = new Point(-2, 1);
            usCapPosAvg.Shape = UserShape.ShapeType.LabelOutline;
            usCapPosAvg.Size = new Size(48, 23);
            usCapPosAvg.TabIndex = 38;
            // usCapPosMin
            usCapPosMin.Alignment = StringAlignment.Far;
            usCapPosMin.AllowNarrowSetWidth = true;
            usCapPosMin.BorderCorner = 0;
            usCapPosMin.CustomObject = null;
            usCapPosMin.Enabled = false;
            usCapPosMin.Location = new Point(190, 195);
            usCapPosMin.Margin = new Padding(1);
            usCapPosMin.Name = "usCapPosMin";
            usCapPosMin.Offset = new Point(-2, 1);
            usCapPosMin.Shape = UserShape.ShapeType.LabelOutline;
            usCapPosMin.Size = new Size(48, 23);
            usCapPosMin.TabIndex = 37;
            // usCapPosMax
            usCapPosMax.Alignment = StringAlignment.Far;
            usCapPosMax.AllowNarrowSetWidth = true;
            usCapPosMax.BorderCorner = 0;
            usCapPosMax.CustomObject = null;
            usCapPosMax.Enabled = false;
            usCapPosMax.Location = new Point(140, 195);
            usCapPosMax.Margin = new Padding(1);
            usCapPosMax.Name = "usCapPosMax";
            usCapPosMax.Offset = new Point(-2, 1);
            usCapPosMax.Shape = UserShape.ShapeType.LabelOutline;
            usCapPosMax.Size = new Size(48, 23);
            usCapPosMax.TabIndex = 36;
            // usCapPositive
            usCapPositive.Alignment = StringAlignment.Far;
            usCapPositive.AllowNarrowSetWidth = true;
            usCapPositive.BorderCorner = 0;
            usCapPositive.CustomObject = null;
            usCapPositive.Enabled = false;
            usCapPositive.Location = new Point(90, 195);
            usCapPositive.Margin = new Padding(1);
            usCapPositive.Name = "usCapPositive";
            usCapPositive.Offset = new Point(-2, 1);
            usCapPositive.Shape = UserShape.ShapeType.LabelOutline;
            usCapPositive.Size = new Size(48, 23);
            usCapPositive.TabIndex = 35;
            // usCntCycle
            usCntCycle.Alignment = StringAlignment.Far;
            usCntCycle.AllowNarrowSetWidth = true;
            usCntCycle.BorderCorner = 0;
            usCntCycle.CustomObject = null;
            usCntCycle.Enabled = false;
            usCntCycle.Location = new Point(90, 245);
            usCntCycle.Margin = new Padding(1);
            usCntCycle.Name = "usCntCycle";
            usCntCycle.Offset = new Point(-2, 1);
            usCntCycle.Shape = UserShape.ShapeType.LabelOutline;
            usCntCycle.Size = new Size(48, 23);
            usCntCycle.TabIndex = 47;
            // usStatus
            usStatus.Alignment = StringAlignment.Far;
            usStatus.AllowNarrowSetWidth = true;
            usStatus.BorderCorner = 0;
            usStatus.CustomObject = null;
            usStatus.Enabled = false;
            usStatus.Location = new Point(90, 280);
            usStatus.Margin = new Padding(1);
            usStatus.Name = "usStatus";
            usStatus.Offset = new Point(-2, 1);
            usStatus.Shape = UserShape.ShapeType.LabelOutline;
            usStatus.Size = new Size(48, 23);
            usStatus.TabIndex = 49;
            // usTemperature
            usTemperature.Alignment = StringAlignment.Far;
            usTemperature.AllowNarrowSetWidth = true;
            usTemperature.BorderCorner = 0;
            usTemperature.CustomObject = null;
            usTemperature.Enabled = false;
            usTemperature.Location = new Point(90, 365);
            usTemperature.Margin = new Padding(1);
            usTemperature.Name = "usTemperature";
            usTemperature.Offset = new Point(-2, 1);
            usTemperature.Shape = UserShape.ShapeType.LabelOutline;
            usTemperature.Size = new Size(48, 23);
            usTemperature.TabIndex = 55;
            // userShape2
            userShape2.Alignment = StringAlignment.Near;
            userShape2.AllowNarrowSetWidth = true;
            userShape2.CustomObject = null;
            userShape2.Enabled = false;
            userShape2.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            userShape2.Location = new Point(6, 104);
            userShape2.Margin = new Padding(3, 1, 3, 1);
            userShape2.Name = "userShape2";
            userShape2.Offset = new Point(1, 0);
            userShape2.Shape = UserShape.ShapeType.Label;
            userShape2.Size = new Size(80, 23);
            userShape2.TabIndex = 18;
            userShape2.Text = "DC Power";
            // usDCPower
            usDCPower.Alignment = StringAlignment.Far;
            usDCPower.AllowNarrowSetWidth = true;
            usDCPower.BorderCorner = 0;
            usDCPower.CustomObject = null;
            usDCPower.Enabled = false;
            usDCPower.Location = new Point(90, 104);
            usDCPower.Margin = new Padding(1);
            usDCPower.Name = "usDCPower";
            usDCPower.Offset = new Point(-2, 1);
            usDCPower.Shape = UserShape.ShapeType.LabelOutline;
            usDCPower.Size = new Size(48, 23);
            usDCPower.TabIndex = 19;
            // userShape142
            userShape142.Alignment = StringAlignment.Near;
            userShape142.AllowNarrowSetWidth = true;
            userShape142.CustomObject = null;
            userShape142.Enabled = false;
            userShape142.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            userShape142.Location = new Point(6, 79);
            userShape142.Margin = new Padding(3, 1, 3, 1);
            userShape142.Name = "userShape142";
            userShape142.Offset = new Point(1, 0);
            userShape142.Shape = UserShape.ShapeType.Label;
            userShape142.Size = new Size(80, 23);
            userShape142.TabIndex = 13;
            userShape142.Text = "DC Current";
            // usDCCurrent
            usDCCurrent.Alignment = StringAlignment.Far;
            usDCCurrent.AllowNarrowSetWidth = true;
            usDCCurrent.BorderCorner = 0;
            usDCCurrent.CustomObject = null;
            usDCCurrent.Enabled = false;
            usDCCurrent.Location = new Point(90, 79);
            usDCCurrent.Margin = new Padding(1);
            usDCCurrent.Name = "usDCCurrent";
            usDCCurrent.Offset = new Point(-2, 1);
            usDCCurrent.Shape = UserShape.ShapeType.LabelOutline;
            usDCCurrent.Size = new Size(48, 23);
            usDCCurrent.TabIndex = 14;
            // usCurrPosAvg
            usCurrPosAvg.Alignment = StringAlignment.Far;
            usCurrPosAvg.AllowNarrowSetWidth = true;
            usCurrPosAvg.BorderCorner = 0;
            usCurrPosAvg.CustomObject = null;
            usCurrPosAvg.Enabled = false;
            usCurrPosAvg.Location = new Point(240, 79);
            usCurrPosAvg.Margin = new Padding(1);
            usCurrPosAvg.Name = "usCurrPosAvg";
            usCurrPosAvg.Offset = new Point(-2, 1);
            usCurrPosAvg.Shape = UserShape.ShapeType.LabelOutline;
            usCurrPosAvg.Size = new Size(48, 23);
            usCurrPosAvg.TabIndex = 16;
            // usVoltAvg
            usVoltAvg.Alignment = StringAlignment.Far;
            usVoltAvg.AllowNarrowSetWidth = true;
            usVoltAvg.BorderCorner = 0;
            usVoltAvg.CustomObject = null;
            usVoltAvg.Enabled = false;
            usVoltAvg.Location = new Point(240, 38);
            usVoltAvg.Margin = new Padding(1);
            usVoltAvg.Name = "usVoltAvg";
            usVoltAvg.Offset = new Point(-2, 1);
            usVoltAvg.Shape = UserShape.ShapeType.LabelOutline;
            usVoltAvg.Size = new Size(48, 23);
            usVoltAvg.TabIndex = 9;
            // usVoltMin
            usVoltMin.Alignment = StringAlignment.Far;
            usVoltMin.AllowNarrowSetWidth = true;
            usVoltMin.BorderCorner = 0;
            usVoltMin.CustomObject = null;
            usVoltMin.Enabled = false;
            usVoltMin.Location = new Point(190, 38);
            usVoltMin.Margin = new Padding(1);
            usVoltMin.Name = "usVoltMin";
            usVoltMin.Offset = new Point(-2, 1);
            usVoltMin.Shape = UserShape.ShapeType.LabelOutline;
            usVoltMin.Size = new Size(48, 23);
            usVoltMin.TabIndex = 8;
            // usCurrPosMax
            usCurrPosMax.Alignment = StringAlignment.Far;
            usCurrPosMax.AllowNarrowSetWidth = true;
            usCurrPosMax.BorderCorner = 0;
            usCurrPosMax.CustomObject = null;
            usCurrPosMax.Enabled = false;
            usCurrPosMax.Location = new Point(140, 79);
            usCurrPosMax.Margin = new Padding(1);
            usCurrPosMax.Name = "usCurrPosMax";
            usCurrPosMax.Offset = new Point(-2, 1);
            usCurrPosMax.Shape = UserShape.ShapeType.LabelOutline;
            usCurrPosMax.Size = new Size(48, 23);
            usCurrPosMax.TabIndex = 15;
            // usVoltMax
            usVoltMax.Alignment = StringAlignment.Far;
            usVoltMax.AllowNarrowSetWidth = true;
            usVoltMax.BorderCorner = 0;
            usVoltMax.CustomObject = null;
            usVoltMax.Enabled = false;
            usVoltMax.Location = new Point(140, 38);
            usVoltMax.Margin = new Padding(1);
            usVoltMax.Name = "usVoltMax";
            usVoltMax.Offset = new Point(-2, 1);
            usVoltMax.Shape = UserShape.ShapeType.LabelOutline;
            usVoltMax.Size = new Size(48, 23);
            usVoltMax.TabIndex = 7;
            // usDCVoltage
            usDCVoltage.Alignment = StringAlignment.Far;
            usDCVoltage.AllowNarrowSetWidth = true;
            usDCVoltage.BorderCorner = 0;
            usDCVoltage.CustomObject = null;
            usDCVoltage.Enabled = false;
            usDCVoltage.Location = new Point(90, 38);
            usDCVoltage.Margin = new Padding(1);
            usDCVoltage.Name = "usDCVoltage";
            usDCVoltage.Offset = new Point(-2, 1);
            usDCVoltage.Shape = UserShape.ShapeType.LabelOutline;
            usDCVoltage.Size = new Size(48, 23);
            usDCVoltage.TabIndex = 6;
            // userShape22
            userShape22.Alignment = StringAlignment.Near;
            userShape22.AllowNarrowSetWidth = true;
            userShape22.CustomObject = null;
            userShape22.Enabled = false;
            userShape22.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            userShape22.Location = new Point(6, 38);
            userShape22.Margin = new Padding(3, 9, 3, 1);
            userShape22.Name = "userShape22";
            userShape22.Offset = new Point(1, 0);
            userShape22.Shape = UserShape.ShapeType.Label;
            userShape22.Size = new Size(80, 23);
            userShape22.TabIndex = 5;
            userShape22.Text = "DC Voltage";
            // usRecordPath
            usRecordPath.Alignment = StringAlignment.Near;
            usRecordPath.AllowNarrowSetWidth = true;
            usRecordPath.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            usRecordPath.CustomObject = null;
            usRecordPath.Enabled = false;
            usRecordPath.ForeColor = Color.FromArgb(140, 56, 54);
            usRecordPath.Location = new Point(154, 3);
            usRecordPath.Margin = new Padding(3, 9, 3, 1);
            usRecordPath.Name = "usRecordPath";
            usRecordPath.Offset = new Point(1, 0);
            usRecordPath.Shape = UserShape.ShapeType.Label;
            usRecordPath.Size = new Size(153, 20);
            usRecordPath.TabIndex = 2;
            usRecordPath.Text = "filename.csv";
            usRecordPath.Visible = false;
            // btnRecordStop
            btnRecordStop.AllowNarrowSetWidth = true;
            btnRecordStop.BackColor = Color.FromArgb(230, 185, 184);
            btnRecordStop.BorderCorner = 0;
            btnRecordStop.BorderWidth = 0;
            btnRecordStop.Enabled = false;
            btnRecordStop.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            btnRecordStop.ForeColor = Color.FromArgb(140, 56, 54);
            btnRecordStop.Location = new Point(77, 3);
            btnRecordStop.Margin = new Padding(3, 1, 1, 1);
            btnRecordStop.Name = "btnRecordStop";
            btnRecordStop.Shape = UserButtonSide.ShapeType.ButtonExtra;
            btnRecordStop.Size = new Size(73, 20);
            btnRecordStop.TabIndex = 1;
            btnRecordStop.TabStop = false;
            btnRecordStop.Text = "Record Stop";
            btnRecordStop.Click += new EventHandler(btnRecordStop_Click);
            // btnRecord
            btnRecord.AllowNarrowSetWidth = true;
            btnRecord.BackColor = Color.FromArgb(230, 185, 184);
            btnRecord.BorderCorner = 0;
            btnRecord.BorderWidth = 0;
            btnRecord.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            btnRecord.ForeColor = Color.FromArgb(140, 56, 54);
            btnRecord.Location = new Point(0, 3);
            btnRecord.Margin = new Padding(3, 1, 1, 1);
            btnRecord.Name = "btnRecord";
            btnRecord.Shape = UserButtonSide.ShapeType.ButtonExtra;
            btnRecord.Size = new Size(73, 20);
            btnRecord.TabIndex = 0;
            btnRecord.TabStop = false;
            btnRecord.Text = "Record";
            btnRecord.Click += new EventHandler(btnRecord_Click);
            // ViewSubA2300DCM
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(panel1);
            this.Controls.Add(usDCEnergyReceived);
            this.Controls.Add(usDCEnergyDelivered);
            this.Controls.Add(usTypeRecv);
            this.Controls.Add(usDCEnergyNet);
            this.Controls.Add(usTypeDeliv);
            this.Controls.Add(usDCEnergySum);
            this.Controls.Add(userShapeSplit2);
            this.Controls.Add(usUnitType);
            this.Controls.Add(usTypeNet);
            this.Controls.Add(userShapeSplit1);
            this.Controls.Add(usTypeSum);
            this.Controls.Add(userShape31);
            this.Controls.Add(userShape30);
            this.Controls.Add(userShape17);
            this.Controls.Add(userShape19);
            this.Controls.Add(userShape18);
            this.Controls.Add(userShape66);
            this.Controls.Add(userShape64);
            this.Controls.Add(userShape68);
            this.Controls.Add(userShapeSplit4);
            this.Controls.Add(userShapeSplit3);
            this.Controls.Add(userShape6);
            this.Controls.Add(userShape3);
            this.Controls.Add(userShape10);
            this.Controls.Add(userShape5);
            this.Controls.Add(userShape1);
            this.Controls.Add(userShape27);
            this.Controls.Add(ubClose);
            this.Controls.Add(usTop);
            this.Controls.Add(userShape28);
            this.Controls.Add(userShape12);
            this.Controls.Add(userShape9);
            this.Controls.Add(userShape4);
            this.Controls.Add(usRemnantPulse);
            this.Controls.Add(usOutputPulse);
            this.Controls.Add(usCapNegAvg);
            this.Controls.Add(usCapNegMin);
            this.Controls.Add(usCapNegMax);
            this.Controls.Add(usCapNegative);
            this.Controls.Add(usCapPosAvg);
            this.Controls.Add(usCapPosMin);
            this.Controls.Add(usCapPosMax);
            this.Controls.Add(usCapPositive);
            this.Controls.Add(usCntCycle);
            this.Controls.Add(usStatus);
            this.Controls.Add(usTemperature);
            this.Controls.Add(userShape2);
            this.Controls.Add(usDCPower);
            this.Controls.Add(userShape142);
            this.Controls.Add(usDCCurrent);
            this.Controls.Add(usCurrPosAvg);
            this.Controls.Add(usVoltAvg);
            this.Controls.Add(usVoltMin);
            this.Controls.Add(usCurrPosMax);
            this.Controls.Add(usVoltMax);
            this.Controls.Add(usDCVoltage);
            this.Controls.Add(userShape22);
            this.Controls.Add(pQuick2nd);
            this.Font = new Font("Segoe UI", 9F);
            this.Margin = new Padding(0, 0, 0, 1);
            this.Name = "ViewSubA2300DCM";
            this.Padding = new Padding(3, 3, 3, 8);
            this.Size = new Size(645, 397);
            ((ISupportInitialize)chtTime).EndInit();
            pQuick.ResumeLayout(false);
            pQuick2nd.ResumeLayout(false);
            pQuick2nd.PerformLayout();
            panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private UserShape userShape22;
        private UserShape usDCVoltage;
        private UserShape usDCCurrent;
        private UserShape userShape142;
        private UserShape usTop;
        private UserButtonSide ubClose;
        private UserShape userShape27;
        private UserShape userShape1;
        private UserShape userShape2;
        private UserShape usDCPower;
        private UserShape userShape5;
        private UserShape usDCEnergyNet;
        private UserShape usUnitType;
        private UserShape usTemperature;
        private UserShape userShape9;
        private UserShape userShape10;
        private UserShape usStatus;
        private UserShape userShape12;
        private UserShape usOutputPulse;
        private UserShape usRemnantPulse;
        /// <summary>
        /// Holds one chart area, one legend and the two series from InitializeComponent.
        /// InitializeChart, FillChart and AdjustChart depend on that order.
        /// </summary>
        private Chart chtTime;
        private UserShape usCapPositive;
        private UserShape usCapNegative;
        private UserShapeSplit userShapeSplit3;
        private UserShapeSplit userShapeSplit4;
        private UserShape userShape3;
        private UserShape userShape6;
        private Panel pQuick;
        private UserButtonSide btnRecord;
        private SaveFileDialog sfd;
        private UserButtonSide btnRecordStop;
        private UserShape userShape66;
        private UserShape userShape64;
        private UserShape userShape68;
        private UserShape usCapPosMax;
        private UserShape usCapNegMax;
        private UserShape usCapPosMin;
        private UserShape usCapNegMin;
        private UserShape usCapPosAvg;
        private UserShape usCapNegAvg;
        private UserShape userShape17;
        private UserShape userShape18;
        private UserShape userShape19;
        private UserShape usVoltMax;
        private UserShape usVoltMin;
        private UserShape usVoltAvg;
        private UserShape usCurrPosMax;
        private UserShape usCurrPosAvg;
        private UserShape usCntCycle;
        private UserShape userShape28;
        private UserShape userShape30;
        private UserShape userShape31;
        private UserShape usRecordPath;
        private UserShapeSplit userShapeSplit1;
        private UserShapeSplit userShapeSplit2;
        private UserShape usDCEnergyReceived;
        private UserShape usDCEnergyDelivered;
        private UserShape usTypeDeliv;
        private UserShape usTypeRecv;
        private UserShape usTypeNet;
        private UserShape usDCEnergySum;
        private UserShape usTypeSum;
        private UserShape userShape4;
        private CheckBox cbDecimalPlace;
        private Panel pQuick2nd;
        private Panel panel1;
    }
}
