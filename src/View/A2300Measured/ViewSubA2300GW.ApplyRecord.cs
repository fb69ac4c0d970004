/*
 * Shows measured data for one subunit in this control and, while recording is on, appends each
 * received record as a CSV row to a file the user picked. The record button opens the file stream
 * and writes the header row. Apply writes one row per record for as long as that stream is open.
 * The stop button disposes the stream and sets it to null. The stream field is shared by these
 * paths, and every write to it or disposal of it happens under the sync object lock.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.Util;
using Com.Lorrotix.A2300.Presentation.Controls;

namespace A2300SetupManager.View.A2300Measured
{
    public partial class ViewSubA2300GW : UserControl, ISubunit, IConfigurable
    {
        public void Apply(MeasuredDataSubunit data)
        {
            // Only a MeasuredDataGW record is shown and recorded; any other subunit type,
            // including null, resets the view's changes instead.
            if (data is MeasuredDataGW)
            {
                var result = (MeasuredDataGW)data;

                this.SubunitID = result.SubunitID;

                // The stream is checked again inside the lock because stop may dispose and null it
                // between the first check and taking the lock; the outer check skips locking when
                // nothing is being recorded.
                if (_stream != null)
                {
                    lock (_syncObject)
                    {
                        if (_stream != null)
                        {
                            var sw = new StreamWriter(_stream, Encoding.UTF8);
                            sw.WriteLine(MakeRow(result));
                            // Flushing pushes the row out of the writer's buffer at once, since
                            // the writer itself is not kept between calls.
                            sw.Flush();
                        }
                    }
                }

                _viewSource.ApplyChanges(result);
            }
            else
            {
                _viewSource.ResetChanges();
            }
        }

        public void Assign(string ipAddress)
        {
            _lastIPAddress = ipAddress;
        }

        public void Transform()
        {
            // Only the Developer authority level shows and enables the pQuick2nd panel; every
            // other level hides and disables it.
            bool visible = UserAuthority.Level == AuthorityLevel.Developer;

            pQuick2nd.Enabled = pQuick2nd.Visible = visible;
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        private void btnRecord_Click(object sender, EventArgs e)
        {
            sfd.Filter = "CSV (Comma delimited)|*.csv";

            if (sfd.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            lock (_syncObject)
            {
                // If a stream is already open, a second click does nothing, so an open recording
                // is never replaced.
                if (_stream == null)
                {
                    AResult<FileStream> result = AResult.Try(() =>
                    {
                        return new FileStream(sfd.FileName, FileMode.Create, FileAccess.ReadWrite, FileShare.Read);
                    }, false);

                    // If the chosen path could not be opened, one retry adds a random part to the
                    // name, for example log.csv becomes log_ab12cd34.csv in the same folder;
                    // sfd.FileName is updated so the label and the stop action use the new name.
                    if (!result.IsValid || result.Data == null)
                    {
                        // invalid file name
                        result = AResult.Try(() =>
                        {
                            string ext = System.IO.Path.GetExtension(sfd.FileName);
                            string name = System.IO.Path.GetFileNameWithoutExtension(sfd.FileName);
                            string dir = System.IO.Path.GetDirectoryName(sfd.FileName);

                            string key = System.IO.Path.GetFileNameWithoutExtension(Path.GetRandomFileName());

                            sfd.FileName = System.IO.Path.Combine(dir, string.Format("{0}_{1}{2}", name, key, ext));

                            return new FileStream(sfd.FileName, FileMode.Create, FileAccess.ReadWrite, FileShare.Read);
                        }, false);
                    }

                    // If both attempts fail, the user is told and recording does not start.
                    if (!result.IsValid || result.Data == null)
                    {
                        MessageBox2.Show(MessageInvalidPath, CaptionInvalidPath, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    _stream = result.Data;

                    var sw = new StreamWriter(_stream, Encoding.UTF8);
                    // The header row is written once at the start of each file; its 14 columns
                    // follow the same order as MakeRow.
                    sw.WriteLine(MakeHeader());
                    sw.Flush();

                    btnRecord.Enabled = false;
                    btnRecordStop.Enabled = true;

                    usRecordPath.Text = System.IO.Path.GetFileName(sfd.FileName);
                    usRecordPath.Visible = true;
                }
            }
        }

        private void btnRecordStop_Click(object sender, EventArgs e)
        {
            usRecordPath.Text = string.Empty;
            usRecordPath.Visible = false;

            btnRecordStop.Enabled = false;
            btnRecord.Enabled = true;

            if (_stream != null)
            {
                lock (_syncObject)
                {
                    if (_stream != null)
                    {
                        _stream.Dispose();
                        _stream = null;
                    }
                }
            }

            // After stopping, Explorer is opened with the recorded file selected, but only if that
            // file exists.
            if (File.Exists(sfd.FileName))
            {
                string cmd = string.Format("/select, \"{0}\"", sfd.FileName);
                Process.Start("explorer.exe", cmd);
            }
        }

        #region 기록 방법

        private static string MakeHeader()
        {
            var list = new List<object>();

            list.Add("Index");
            list.Add("Aggregation");
            list.Add("StartUtc");
            list.Add("EndUtc");
            list.Add("Data 01");
            list.Add("Data 02");
            list.Add("Data 03");
            list.Add("Data 04");
            list.Add("Data 05");
            list.Add("Data 06");
            list.Add("Data 07");
            list.Add("Data 08");
            list.Add("Data 09");
            list.Add("Data 10");

            return string.Join(",", list);
        }

        /// <summary>
        /// Builds one CSV line in the header's column order; both timestamps use millisecond format
        /// wrapped in single quotes, and a null data value becomes an empty field so the later
        /// values stay in their columns.
        /// </summary>
        private static string MakeRow(MeasuredDataGW result)
        {
            var list = new List<object>();

            list.Add(result.Info.MeasuredDataIndex);
            list.Add(result.Info.AggregationSelection);
            list.Add(string.Format("'{0:yyyy-MM-dd HH:mm:ss.fff}'", result.Info.StartFrameUtc));
            list.Add(string.Format("'{0:yyyy-MM-dd HH:mm:ss.fff}'", result.Info.EndFrameUtc));
            list.Add(result.DataValue_01 ?? string.Empty);
            list.Add(result.DataValue_02 ?? string.Empty);
            list.Add(result.DataValue_03 ?? string.Empty);
            list.Add(result.DataValue_04 ?? string.Empty);
            list.Add(result.DataValue_05 ?? string.Empty);
            list.Add(result.DataValue_06 ?? string.Empty);
            list.Add(result.DataValue_07 ?? string.Empty);
            list.Add(result.DataValue_08 ?? string.Empty);
            list.Add(result.DataValue_09 ?? string.Empty);
            list.Add(result.DataValue_10 ?? string.Empty);

            return string.Join(",", list);
        }
        #endregion

        /// <summary>
        /// Designer components are released only when disposing is true, not on a finalizer call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
