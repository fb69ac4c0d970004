/*
 * Runs the configuration and CSV-recording panel of a three-phase CT subunit control. Transform
 * sets which quick-setting panels show based on the user's authority level. It then reads the
 * device at _lastIPAddress and loads the combo boxes and their backing fields. Without a group ID
 * it reads this subunit's three-phase config; with one, it reads the first group unit's one-phase
 * config. The Validated handlers copy combo selections into those fields, and btnQuick_Click
 * writes them back through the same branch. Recording opens _stream under _syncObject and writes a
 * CSV header whose 23 columns line up with the values MakeRow builds; stopping disposes the stream
 * and opens Explorer on the file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Config;
using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.Util;
using Timer = System.Threading.Timer;
using System.IO;
namespace A2300SetupManager.View.A2300Measured
{
    public partial class ViewSubA2300CT3P : UserControl, ISubunit, IRenewableEnergyUnit, IConfigurable
    {
        /// <summary>
        /// Must run before a quick apply so the fields hold device values rather than defaults,
        /// because the apply lambdas write every field they own.
        /// </summary>
        public void Transform()
        {
            // Any level except Zero gets the main quick panel, but only Developer gets the second
            // panel.
            var flag = UserAuthority.Level != AuthorityLevel.Zero;
            var isDeveloper = UserAuthority.Level == AuthorityLevel.Developer;
            pQuick.Visible = flag;
            pQuick.Enabled = flag;
            pQuick2nd.Visible = isDeveloper;
            pQuick2nd.Enabled = isDeveloper;
            // The group ID decides the data model: no group means one three-phase subunit, and a
            // group means one-phase units sharing a direction.
            if (true != _groupID.HasValue)
            {
                Action<TimeSpan, List<ConfigCT3P>> modelBind = (ts, data) =>
                {
                    // An empty result leaves both the combos and the fields as they were.
                    if (data.Count <= 0) return;
                    var result = data.First();
                    // Setting the field together with the combo means a quick apply with no user
                    // edits sends back the values just read.
                    cboCurrentDirection.SelectedValue = _currentDirection = result.CurrentDirection;
                    cboPhaseOrder.SelectedValue = _phaseOrder = result.PhaseOrder;
                    cboModeAndPhase.SelectedValue = _modeAndPhase = result.ModeAndPhase;
                };

                usPhaseOrder.Visible = cboPhaseOrder.Visible = true;
                usModeAndPhase.Visible = cboModeAndPhase.Visible = true;
                WatchableEx.RefreshManually(new List<string> {_lastIPAddress}, GetLambda, modelBind, true);
            }
            else
            {
                // In group mode only the current direction is read, so the phase-order and mode
                // controls are hidden below.
                Action<TimeSpan, List<ConfigCT1P>> modelBind = (ts, data) =>
                {
                    if (data.Count <= 0) return;
                    var result = data.First();
                    cboCurrentDirection.SelectedValue = _currentDirection = result.CurrentDirection;
                };

                usPhaseOrder.Visible = cboPhaseOrder.Visible = false;
                usModeAndPhase.Visible = cboModeAndPhase.Visible = false;
                WatchableEx.RefreshManually(new List<string> {_lastIPAddress}, GetLambdaFor1P, modelBind, true);
            }
        }

        /// <summary>
        /// Unlike Transform, this always reads the three-phase config. It shows the quick panel
        /// only when the level is not Zero and there is no group ID.
        /// </summary>
        public void Transform_Prev()
        {
            var flag = UserAuthority.Level != AuthorityLevel.Zero;
            pQuick.Enabled = pQuick.Visible = flag && true != _groupID.HasValue;
            Action<TimeSpan, List<ConfigCT3P>> modelBind = (ts, data) =>
            {
                if (data.Count <= 0) return;
                var result = data.First();
                cboCurrentDirection.SelectedValue = _currentDirection = result.CurrentDirection;
                cboPhaseOrder.SelectedValue = _phaseOrder = result.PhaseOrder;
                cboModeAndPhase.SelectedValue = _modeAndPhase = result.ModeAndPhase;
            };

            WatchableEx.RefreshManually(new List<string> {_lastIPAddress}, GetLambda, modelBind, true);
        }

        #region Lamda for Watch

        private ConfigCT3P GetLambda(ModbusTcpClient d)
        {
            var device = (A2300Device) d;
            return device.GetConfigCT3P(SubunitID, 0);
        }

        private ConfigCT1P GetLambdaFor1P(ModbusTcpClient d)
        {
            // With no group units there is nothing to read, and null is returned to the refresh
            // call.
            if (_groupUnits == null || _groupUnits.Length <= 0) return null;
            var device = (A2300Device) d;
            // Only the first group unit is read, and its direction stands for the whole group in
            // the combo box.
            var id = _groupUnits.First();
            return device.GetConfigCT1P(id, 0);
        }

        /// <summary>
        /// Unlocks setup and control, then does read-modify-write, so the config fields this form
        /// does not edit are sent back as the device reported them.
        /// </summary>
        private void SetLambda(ModbusTcpClient d)
        {
            var device = (A2300Device) d;
            device.UnlockSetup();
            device.UnlockControl();
            var last = device.GetConfigCT3P(SubunitID, 0);
            last.CurrentDirection = _currentDirection;
            last.PhaseOrder = _phaseOrder;
            last.ModeAndPhase = _modeAndPhase;
            device.UpdateCT3PConfig(last);
        }

        private void SetLambdaFor1P(ModbusTcpClient d)
        {
            // An empty or missing group list writes nothing, and the device is not even unlocked.
            if (_groupUnits == null || _groupUnits.Length <= 0) return;
            var device = (A2300Device) d;
            device.UnlockSetup();
            device.UnlockControl();
            // Every unit in the group gets the same current direction, each through its own
            // read-modify-write.
            foreach (var id in _groupUnits)
            {
                var last = device.GetConfigCT1P(id, 0);
                last.CurrentDirection = _currentDirection;
                device.UpdateCT1PConfig(last);
            }
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            Visible = false;
        }

        private void btnQuick_Click(object sender, EventArgs e)
        {
            // Uses the same branch as Transform, so the write targets the same config type that
            // was read.
            if (true != _groupID.HasValue)
            {
                WatchableEx.Apply(new List<string> {_lastIPAddress}, SetLambda, null);
            }
            else
            {
                WatchableEx.Apply(new List<string> {_lastIPAddress}, SetLambdaFor1P, null);
            }
        }

        #endregion

        private void cboCurrentDirection_Validated(object sender, EventArgs e)
        {
            // A null or non-CurrentDirection selection falls back to ToLeft.
            _currentDirection = cboCurrentDirection.SelectedValue as CurrentDirection? ?? CurrentDirection.ToLeft;
        }

        private void cboPhaseOrder_Validated(object sender, EventArgs e)
        {
            _phaseOrder = cboPhaseOrder.SelectedValue as PhaseOrderCT3P? ?? PhaseOrderCT3P.ABC;
        }

        private void cboModeAndPhase_Validated(object sender, EventArgs e)
        {
            // A selection that is not a ModeAndPhaseCT3P falls back to the enum member with value
            // 0.
            _modeAndPhase = (ModeAndPhaseCT3P) (cboModeAndPhase.SelectedValue as ModeAndPhaseCT3P? ?? 0);
        }

        private void btnRecord_Click(object sender, EventArgs e)
        {
            sfd.Filter = "CSV (Comma delimited)|*.csv";
            if (DialogResult.OK != sfd.ShowDialog()) return;
            // Taking the lock guards _stream, which other code using _syncObject also touches.
            lock (_syncObject)
            {
                // A second Record click while recording still shows the dialog but opens nothing,
                // because _stream is already set.
                if (_stream == null)
                {
                    var r1st = AResult.Try(() => new FileStream(sfd.FileName, FileMode.Create, FileAccess.ReadWrite, FileShare.Read), false);
                    // If the chosen path cannot be created, a random suffix is tried; for example
                    // "log.csv" becomes "log_<random>.csv" in the same folder.
                    if (true != r1st.IsValid || null == r1st.Data)
                    {
                        r1st = AResult.Try(() =>
                        {
                            var ext = Path.GetExtension(sfd.FileName);
                            var pre = Path.GetFileNameWithoutExtension(sfd.FileName);
                            var dir = Path.GetDirectoryName(sfd.FileName);
                            var random = Path.GetFileNameWithoutExtension(Path.GetRandomFileName());
                            // Writing the new name back into sfd.FileName makes the status label
                            // and the Explorer call in the stop handler point at the file actually
                            // created.
                            sfd.FileName = Path.Combine(dir, string.Format("{0}_{1}{2}", pre, random, ext));
                            return new FileStream(sfd.FileName, FileMode.Create, FileAccess.ReadWrite, FileShare.Read);
                        }, false);
                    }
                    if (true != r1st.IsValid || null == r1st.Data)
                    {
                        // Both attempts failed, so recording does not start and the buttons stay
                        // unchanged.
                        MessageBox2.Show(MessageInvalidPath, CaptionInvalidPath, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    _stream = r1st.Data;

                    // The writer is flushed but not disposed, because disposing a StreamWriter
                    // would close _stream, which stays open for later rows.
                    var writer = new StreamWriter(_stream, Encoding.UTF8);
                    writer.WriteLine(MakeHeader());
                    writer.Flush();

                    btnRecord.Enabled = false;
                    btnRecordStop.Enabled = true;
                    usRecordPath.Text = Path.GetFileName(sfd.FileName);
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

            // Checking outside the lock skips locking when idle; the check is repeated inside the
            // lock in case the stream was cleared in between.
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

            // sfd.FileName still holds the last recorded path, including any random suffix, so
            // Explorer opens with that file selected.
            if (File.Exists(sfd.FileName))
            {
                var text = string.Format("/select, {0}", sfd.FileName);
                System.Diagnostics.Process.Start("explorer.exe", text);
            }
        }

        /// <summary>
        /// The column order here must match MakeRow value for value: index, aggregation and two
        /// timestamps, then current, fundamental, THD, crest, K-factor and the two residual
        /// currents.
        /// </summary>
        private static string MakeHeader()
        {
            var result = new[]
            {
                "Index",
                "Aggregation",
                "StartUtc",
                "EndUtc",
                "I A",
                "I B",
                "I C",
                "I Average",
                "IFund A",
                "IFund B",
                "IFund C",
                "IFund Average",
                "I THD A",
                "I THD B",
                "I THD C",
                "Crest A",
                "Crest B",
                "Crest C",
                "K A",
                "K B",
                "K C",
                "I Residual",
                "I Leakage",
            };
            return string.Join(",", result);
        }

        /// <summary>
        /// Timestamps are written to millisecond precision and wrapped in single quotes. Other
        /// values use their default string form joined by commas.
        /// </summary>
        private static string MakeRow(MeasuredDataCT3P result)
        {
            var values = new object[]
            {
                result.Info.MeasuredDataIndex,
                result.Info.AggregationSelection,
                string.Format("'{0:yyyy-MM-dd HH:mm:ss.fff}'", result.Info.StartFrameUtc),
                string.Format("'{0:yyyy-MM-dd HH:mm:ss.fff}'", result.Info.EndFrameUtc),
                result.Current_A,
                result.Current_B,
                result.Current_C,
                result.Current_Average,
                result.Fundamental_Current_A,
                result.Fundamental_Current_B,
                result.Fundamental_Current_C,
                result.Fundamental_Current_Average,
                result.Current_THD_A,
                result.Current_THD_B,
                result.Current_THD_C,
                result.Crest_Factor_A,
                result.Crest_Factor_B,
                result.Crest_Factor_C,
                result.K_Factor_A,
                result.K_Factor_B,
                result.K_Factor_C,
                result.Zero_Sequence_Component_Current,
                result.ZCT_Current,
            };
            return string.Join(",", values);
        }

        /// <summary>
        /// Frees designer components only; the record stream is released by btnRecordStop_Click.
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
