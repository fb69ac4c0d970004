/*
 * Reads the extended voltage harmonics of each checked device into a grid of THD per phase, either
 * on Refresh or on each tick of a UI timer while recording. Record asks for a CSV path, sets the
 * timer from the interval box and starts it. Each run captures the path on the UI thread, and the
 * device work appends to the file off it. Stop only halts the timer; the path stays set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using A2300SetupManager.Modbus.A2300.Waveform;

namespace A2300SetupManager.View.A2300Basic
{
    /// <summary>
    /// Measurement Data Harmonics Recorder: reads the voltage harmonics of the checked devices and
    /// shows each one's THD; while recording, every interval appends one line a device and phase
    /// (time, address, phase, THD, orders 0..n) to a CSV file.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewA2300HarmonicRecorder : ViewMenuBase
    {
        private readonly DataGridView dvThd = new DataGridView();
        private readonly NumericUpDown nudInterval = new NumericUpDown();
        private readonly Label lFile = new Label();
        private readonly Timer timRecord = new Timer();
        private readonly SaveFileDialog sfd = new SaveFileDialog();
        private Com.Lorrotix.A2300.Presentation.Controls.UserButton ubRecord;
        private string _recordPath;

        public ViewA2300HarmonicRecorder()
        {
            usTop.Text = "Harmonics Recorder";
            dvThd.Name = "dvThd";
            dvThd.AllowUserToAddRows = false;
            dvThd.ReadOnly = true;
            dvThd.RowHeadersVisible = false;
            dvThd.BackgroundColor = SystemColors.Window;
            dvThd.BorderStyle = BorderStyle.None;
            dvThd.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dvThd.Dock = DockStyle.Fill;
            dvThd.Columns.Add("colAddress", "IP Address");
            dvThd.Columns.Add("colA", "THD A [%]");
            dvThd.Columns.Add("colB", "THD B [%]");
            dvThd.Columns.Add("colC", "THD C [%]");

            var pSetting = new Panel { Dock = DockStyle.Top, Height = 29 };
            pSetting.Controls.Add(new Label { Text = "Interval [s]", Location = new Point(8, 5), Size = new Size(70, 20), TextAlign = ContentAlignment.MiddleLeft });
            nudInterval.Name = "nudInterval";
            nudInterval.Minimum = 1;
            nudInterval.Maximum = 3600;
            nudInterval.Value = 10;
            nudInterval.Location = new Point(80, 4);
            nudInterval.Size = new Size(60, 23);
            pSetting.Controls.Add(nudInterval);
            lFile.Name = "lFile";
            lFile.AutoEllipsis = true;
            lFile.Location = new Point(146, 5);
            lFile.Size = new Size(300, 20);
            lFile.TextAlign = ContentAlignment.MiddleLeft;
            pSetting.Controls.Add(lFile);

            var content = new Panel();
            content.Controls.Add(dvThd);
            content.Controls.Add(pSetting);
            SetContent(content);

            sfd.Filter = "CSV Files (*.csv)|*.csv";
            // Each tick starts a new run; if a pass over the devices takes longer than the
            // interval, the runs wait on the view's lock.
            timRecord.Tick += (ss, ee) => RefreshMany();
            // The button is kept so its text can switch between Record and Stop.
            ubRecord = AddButton("Record", ubRecord_Click);
            AddButton("Refresh", (ss, ee) => RefreshMany());
            Size = new Size(460, 200);
        }

        public bool IsRecording => timRecord.Enabled;

        public void StartRecording(string path)
        {
            _recordPath = path;
            lFile.Text = path;
            // Converts seconds to milliseconds: 10 s gives 10000 ms, and the 3600 s maximum gives
            // 3,600,000, well within int range.
            timRecord.Interval = (int)nudInterval.Value * 1000;
            timRecord.Start();
            ubRecord.Text = "Stop";
            // An immediate run writes the first lines without waiting a whole interval.
            RefreshMany();
        }

        public void StopRecording()
        {
            timRecord.Stop();
            ubRecord.Text = "Record";
        }

        public override void RefreshMany()
        {
            // Read here on the UI thread so the background work never touches _recordPath; a run
            // already started when recording stops still appends.
            string path = IsRecording ? _recordPath : null;
            RunOnDevices("Refresh", _lastIPAddress, (device, address) =>
            {
                HarmonicData data = device.GetHarmonicDataPT_Extended();
                // AppendAllText creates the file if needed. If writing throws, the whole device
                // result becomes an error and its grid row shows dashes even though the read
                // worked.
                if (data != null && path != null)
                    File.AppendAllText(path, ToCsv(DateTime.Now, address, data));
                return data;
            }, results =>
            {
                // The grid is rebuilt from scratch on each run, one row per address in run order.
                dvThd.Rows.Clear();
                foreach (var result in results)
                {
                    if (result.Data == null)
                        dvThd.Rows.Add(result.Address, "-", "-", "-");
                    else
                        dvThd.Rows.Add(result.Address, result.Data.PhaseA_Thd.ToString("f2"), result.Data.PhaseB_Thd.ToString("f2"), result.Data.PhaseC_Thd.ToString("f2"));
                }
            });
        }

        private static string ToCsv(DateTime time, string address, HarmonicData data)
        {
            var sb = new StringBuilder();
            // One line per phase, so each device adds three lines per run; no header line is
            // written.
            var phases = new[] { Tuple.Create("A", data.PhaseA_Thd, data.PhaseA_Harmonics), Tuple.Create("B", data.PhaseB_Thd, data.PhaseB_Harmonics), Tuple.Create("C", data.PhaseC_Thd, data.PhaseC_Harmonics) };
            foreach (var phase in phases)
                sb.AppendLine(string.Join(",", new[] { time.ToString("yyyy-MM-dd HH:mm:ss"), address, phase.Item1, phase.Item2.ToString("R") }
                    .Concat(phase.Item3.Select(f => f.ToString("R")))));
            return sb.ToString();
        }

        private void ubRecord_Click(object sender, EventArgs e)
        {
            if (IsRecording)
            {
                StopRecording();
                return;
            }
            // Cancelling the dialog leaves recording off.
            if (sfd.ShowDialog() == DialogResult.OK)
                StartRecording(sfd.FileName);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The timer and dialog are not in the control tree, so they are disposed here.
                timRecord.Dispose();
                sfd.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
