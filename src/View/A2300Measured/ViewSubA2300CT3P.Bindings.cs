/*
 * Binds the labels of a three-phase current measurement panel to the fields of `_viewSource`, each
 * with its own display formatter, and pushes each incoming measured-data snapshot into that
 * source. When a snapshot arrives, `Apply` records the subunit and group identity, writes a row to
 * `_stream` under `_syncObject` if a stream is open, and then updates the bound source; any other
 * data type clears the panel. `Assign` reruns `Transform` only when the IP address changes.
 * `RenewEnergyUnit` sets the unit captions for the energy counters, whose values are bound without
 * a formatter.
 */
using System;
using System.IO;
using System.Windows.Forms;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.View.Parsers;

namespace A2300SetupManager.View.A2300Measured
{
    public partial class ViewSubA2300CT3P : UserControl, ISubunit, IRenewableEnergyUnit, IConfigurable
    {
        /// <summary>
        /// Every binding is created here, before `base.OnLoad`, so handlers attached to the `Load`
        /// event already find the labels wired to `_viewSource`.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Formatter instances are shared across many bindings. The integer given to
            // `ParseProviderFloat` separates the quantity groups: 1 for THD, TDD and unbalance, 3
            // for crest and K factors, and 4 for power factors.
            var parseProviderFloat = new ParseProviderFloat(1);
            var parseProviderFloat3 = new ParseProviderFloat(3);
            var parseProviderFloat4 = new ParseProviderFloat(4);
            var parseProviderFloatStdPrefix = new ParseProviderFloatStdPrefix();
            // The second prefix formatter, built with (3, 3), serves all the power and
            // demand-power quantities. The default one serves currents, phasor components and the
            // zero-sequence and ZCT currents.
            var parseProviderFloatStdPrefix2 = new ParseProviderFloatStdPrefix(3, 3);

            // The template and separator are used only for the group member list bound below.
            var parseProvider = new ParseProviderStringArray("[{0}]", " ");
            
            usCurrent_A.AddBindingWithEvents("Text", _viewSource.Current_A, i => i.Parameter, parseProviderFloatStdPrefix);
            usCurrent_B.AddBindingWithEvents("Text", _viewSource.Current_B, i => i.Parameter, parseProviderFloatStdPrefix);
            usCurrent_C.AddBindingWithEvents("Text", _viewSource.Current_C, i => i.Parameter, parseProviderFloatStdPrefix);
            usCurrent_Average.AddBindingWithEvents("Text", _viewSource.Current_Average, i => i.Parameter, parseProviderFloatStdPrefix);
            usKW_A.AddBindingWithEvents("Text", _viewSource.KW_A, i => i.Parameter, parseProviderFloatStdPrefix2);
            usKW_B.AddBindingWithEvents("Text", _viewSource.KW_B, i => i.Parameter, parseProviderFloatStdPrefix2);
            usKW_C.AddBindingWithEvents("Text", _viewSource.KW_C, i => i.Parameter, parseProviderFloatStdPrefix2);
            usKW_Total.AddBindingWithEvents("Text", _viewSource.KW_Total, i => i.Parameter, parseProviderFloatStdPrefix2);
            usKVAR_A.AddBindingWithEvents("Text", _viewSource.KVAR_A, i => i.Parameter, parseProviderFloatStdPrefix2);
            usKVAR_B.AddBindingWithEvents("Text", _viewSource.KVAR_B, i => i.Parameter, parseProviderFloatStdPrefix2);
            usKVAR_C.AddBindingWithEvents("Text", _viewSource.KVAR_C, i => i.Parameter, parseProviderFloatStdPrefix2);
            usKVAR_Total.AddBindingWithEvents("Text", _viewSource.KVAR_Total, i => i.Parameter, parseProviderFloatStdPrefix2);
            usKVA_A.AddBindingWithEvents("Text", _viewSource.KVA_A, i => i.Parameter, parseProviderFloatStdPrefix2);
            usKVA_B.AddBindingWithEvents("Text", _viewSource.KVA_B, i => i.Parameter, parseProviderFloatStdPrefix2);
            usKVA_C.AddBindingWithEvents("Text", _viewSource.KVA_C, i => i.Parameter, parseProviderFloatStdPrefix2);
            usKVA_Total.AddBindingWithEvents("Text", _viewSource.KVA_Total, i => i.Parameter, parseProviderFloatStdPrefix2);
            usPower_Factor_A.AddBindingWithEvents("Text", _viewSource.Power_Factor_A, i => i.Parameter, parseProviderFloat4);
            usPower_Factor_B.AddBindingWithEvents("Text", _viewSource.Power_Factor_B, i => i.Parameter, parseProviderFloat4);
            usPower_Factor_C.AddBindingWithEvents("Text", _viewSource.Power_Factor_C, i => i.Parameter, parseProviderFloat4);
            usPower_Factor_Total.AddBindingWithEvents("Text", _viewSource.Power_Factor_Total, i => i.Parameter, parseProviderFloat4);
            // The energy counters are bound without a parse provider, so they show whatever
            // default text `AddBindingWithEvents` produces. Their unit captions are set separately
            // by `RenewEnergyUnit`.
            usKWh_Received.AddBindingWithEvents("Text", _viewSource.KWh_Received, i => i.Parameter);
            usKWh_Delivered.AddBindingWithEvents("Text", _viewSource.KWh_Delivered, i => i.Parameter);
            usKWh_Sum.AddBindingWithEvents("Text", _viewSource.KWh_Sum, i => i.Parameter);
            usKWh_Net.AddBindingWithEvents("Text", _viewSource.KWh_Net, i => i.Parameter);
            usKVARh_Received.AddBindingWithEvents("Text", _viewSource.KVARh_Received, i => i.Parameter);
            usKVARh_Delivered.AddBindingWithEvents("Text", _viewSource.KVARh_Delivered, i => i.Parameter);
            usKVARh_Sum.AddBindingWithEvents("Text", _viewSource.KVARh_Sum, i => i.Parameter);
            usKVARh_Net.AddBindingWithEvents("Text", _viewSource.KVARh_Net, i => i.Parameter);
            usKVAh.AddBindingWithEvents("Text", _viewSource.KVAh, i => i.Parameter);
            usDemand_KW_A.AddBindingWithEvents("Text", _viewSource.Demand_KW_A, i => i.Parameter, parseProviderFloatStdPrefix2);
            usDemand_KW_B.AddBindingWithEvents("Text", _viewSource.Demand_KW_B, i => i.Parameter, parseProviderFloatStdPrefix2);
            usDemand_KW_C.AddBindingWithEvents("Text", _viewSource.Demand_KW_C, i => i.Parameter, parseProviderFloatStdPrefix2);
            usDemand_KW_Total.AddBindingWithEvents("Text", _viewSource.Demand_KW_Total, i => i.Parameter, parseProviderFloatStdPrefix2);
            usDemand_KW_Total_Prediction.AddBindingWithEvents("Text", _viewSource.Demand_KW_Total_Prediction, i => i.Parameter, parseProviderFloatStdPrefix2);
            usDemand_Current_A.AddBindingWithEvents("Text", _viewSource.Demand_Current_A, i => i.Parameter, parseProviderFloatStdPrefix);
            usDemand_Current_B.AddBindingWithEvents("Text", _viewSource.Demand_Current_B, i => i.Parameter, parseProviderFloatStdPrefix);
            usDemand_Current_C.AddBindingWithEvents("Text", _viewSource.Demand_Current_C, i => i.Parameter, parseProviderFloatStdPrefix);
            usDemand_Current_Average.AddBindingWithEvents("Text", _viewSource.Demand_Current_Average, i => i.Parameter, parseProviderFloatStdPrefix);
            usDemand_Current_Average_Prediction.AddBindingWithEvents("Text", _viewSource.Demand_Current_Average_Prediction, i => i.Parameter, parseProviderFloatStdPrefix);
            //Fundamental Current
            usFundamental_Current_A.AddBindingWithEvents("Text", _viewSource.Fundamental_Current_A, i => i.Parameter, parseProviderFloatStdPrefix);
            usFundamental_Current_B.AddBindingWithEvents("Text", _viewSource.Fundamental_Current_B, i => i.Parameter, parseProviderFloatStdPrefix);
            usFundamental_Current_C.AddBindingWithEvents("Text", _viewSource.Fundamental_Current_C, i => i.Parameter, parseProviderFloatStdPrefix);
            usFundamental_Current_Average.AddBindingWithEvents("Text", _viewSource.Fundamental_Current_Average, i => i.Parameter, parseProviderFloatStdPrefix);
            usCurrent_THD_A.AddBindingWithEvents("Text", _viewSource.Current_THD_A, i => i.Parameter, parseProviderFloat);
            usCurrent_THD_B.AddBindingWithEvents("Text", _viewSource.Current_THD_B, i => i.Parameter, parseProviderFloat);
            usCurrent_THD_C.AddBindingWithEvents("Text", _viewSource.Current_THD_C, i => i.Parameter, parseProviderFloat);
            usCurrent_TDD_A.AddBindingWithEvents("Text", _viewSource.Current_TDD_A, i => i.Parameter, parseProviderFloat);
            usCurrent_TDD_B.AddBindingWithEvents("Text", _viewSource.Current_TDD_B, i => i.Parameter, parseProviderFloat);
            usCurrent_TDD_C.AddBindingWithEvents("Text", _viewSource.Current_TDD_C, i => i.Parameter, parseProviderFloat);
            usCurrent_Phasor_A_X.AddBindingWithEvents("Text", _viewSource.Current_Phasor_A_X, i => i.Parameter, parseProviderFloatStdPrefix);
            usCurrent_Phasor_A_Y.AddBindingWithEvents("Text", _viewSource.Current_Phasor_A_Y, i => i.Parameter, parseProviderFloatStdPrefix);
            usCurrent_Phasor_B_X.AddBindingWithEvents("Text", _viewSource.Current_Phasor_B_X, i => i.Parameter, parseProviderFloatStdPrefix);
            usCurrent_Phasor_B_Y.AddBindingWithEvents("Text", _viewSource.Current_Phasor_B_Y, i => i.Parameter, parseProviderFloatStdPrefix);
            usCurrent_Phasor_C_X.AddBindingWithEvents("Text", _viewSource.Current_Phasor_C_X, i => i.Parameter, parseProviderFloatStdPrefix);
            usCurrent_Phasor_C_Y.AddBindingWithEvents("Text", _viewSource.Current_Phasor_C_Y, i => i.Parameter, parseProviderFloatStdPrefix);
            usZero_Sequence_Component_Current.AddBindingWithEvents("Text", _viewSource.Zero_Sequence_Component_Current, i => i.Parameter, parseProviderFloatStdPrefix);
            usCurrent_Unbalance.AddBindingWithEvents("Text", _viewSource.Current_Unbalance, i => i.Parameter, parseProviderFloat);
            usCurrent_U0_Unbalance.AddBindingWithEvents("Text", _viewSource.Current_U0_Unbalance, i => i.Parameter, parseProviderFloat);
            usCurrent_U2_Unbalance.AddBindingWithEvents("Text", _viewSource.Current_U2_Unbalance, i => i.Parameter, parseProviderFloat);
            usCrest_Factor_A.AddBindingWithEvents("Text", _viewSource.Crest_Factor_A, i => i.Parameter, parseProviderFloat3);
            usCrest_Factor_B.AddBindingWithEvents("Text", _viewSource.Crest_Factor_B, i => i.Parameter, parseProviderFloat3);
            usCrest_Factor_C.AddBindingWithEvents("Text", _viewSource.Crest_Factor_C, i => i.Parameter, parseProviderFloat3);
            usK_Factor_A.AddBindingWithEvents("Text", _viewSource.K_Factor_A, i => i.Parameter, parseProviderFloat3);
            usK_Factor_B.AddBindingWithEvents("Text", _viewSource.K_Factor_B, i => i.Parameter, parseProviderFloat3);
            usK_Factor_C.AddBindingWithEvents("Text", _viewSource.K_Factor_C, i => i.Parameter, parseProviderFloat3);
            usZct_Current.AddBindingWithEvents("Text", _viewSource.ZCT_Current, i => i.Parameter, parseProviderFloatStdPrefix);
            // The power factor sign fields and the leakage flag are also shown through the default
            // conversion, with no formatter.
            usPower_Factor_Sign_A.AddBindingWithEvents("Text", _viewSource.Power_Factor_A_Sign, i => i.Parameter);
            usPower_Factor_Sign_B.AddBindingWithEvents("Text", _viewSource.Power_Factor_B_Sign, i => i.Parameter);
            usPower_Factor_Sign_C.AddBindingWithEvents("Text", _viewSource.Power_Factor_C_Sign, i => i.Parameter);
            usPower_Factor_Sign_Total.AddBindingWithEvents("Text", _viewSource.Power_Factor_Total_Sign, i => i.Parameter);
            usLeakage_Over_Current_Detected.AddBindingWithEvents("Text", _viewSource.Leakage_Over_Current_Detected, i => i.Parameter);

            // The group number goes through a format template, so it reads as a prefix ending in a
            // dash, ahead of the member list shown by `usGroupUnits`.
            usGroup.AddBindingWithEvents("Text", _viewSource.Group, i => i.Parameter, new ParseProviderFormat("Group {0} — "));
            usGroupUnits.AddBindingWithEvents("Text", _viewSource.GroupDetail, i => i.Parameter, parseProvider);

            // The header label shows the source's full name with no formatter.
            usTop.AddBindingWithEvents(
                "Text",
                _viewSource.FullName,
                i => i.Parameter);

            // Called last, so the base `Load` event fires only after all bindings exist.
            base.OnLoad(e);
        }

        /// <summary>
        /// Takes one snapshot from the polling side. Only `MeasuredDataCT3P` is accepted. A null or
        /// any other subunit type fails the `is` test and clears the panel.
        /// </summary>
        public void Apply(A2300SetupManager.Modbus.A2300.Measured.MeasuredDataSubunit data)
        {
            if (data is MeasuredDataCT3P)
            {
                var t = (MeasuredDataCT3P)data;
                // Identity fields are stored before anything is written or displayed, so code that
                // reads `SubunitID` or the group fields sees the same snapshot that is about to be
                // shown.
                SubunitID = t.SubunitID;
                _groupID = t.Group;
                _groupUnits = t.GroupIDs;

                // This unlocked check skips taking the lock in the common case where no recording
                // stream is open.
                if (_stream != null)
                {
                    lock (_syncObject)
                    {
                        // Checked again inside the lock, because another thread holding
                        // `_syncObject` may have set `_stream` to null between the outer check and
                        // acquiring the lock.
                        if (_stream != null)
                        {
                            // The writer is flushed but not disposed. Disposing a `StreamWriter`
                            // closes the stream under it, which would end recording after one row.
                            // A new writer per row means no buffered text survives between calls.
                            var streamWriter = new StreamWriter(_stream, System.Text.Encoding.UTF8);
                            // The row is built from the same snapshot that is then applied to the
                            // view, so the recorded values match the displayed ones.
                            streamWriter.WriteLine(MakeRow(t));
                            streamWriter.Flush();
                        }
                    }
                }
                // The view source is updated only after the row is written and the lock is
                // released, so UI binding updates never run while `_syncObject` is held.
                _viewSource.ApplyChanges(t);
            }
            else
            {
                // The mismatch path resets the bound values and sets the identity fields to their
                // empty state.
                _viewSource.ResetChanges();
                // `ushort.MaxValue` (65535) is stored in place of a real subunit ID whenever the
                // data is not a CT3P snapshot.
                SubunitID = ushort.MaxValue;
                _groupID = null;
                _groupUnits = null;
            }
        }                
        /// <summary>
        /// Skips the work when called again with the same address. While `_lastIPAddress` is still
        /// null, the first non-null address triggers `Transform`. Passing null again does not.
        /// </summary>
        public void Assign(string ipAddress)
        {
            if (_lastIPAddress != ipAddress)
            {
                // The address is stored before `Transform` runs, so a repeat call with the same
                // value during or after the transform is ignored.
                _lastIPAddress = ipAddress;
                Transform();
            }
        }

        /// <summary>
        /// Builds each caption by wrapping the unit's display string in square brackets: a display
        /// string X becomes "[X]". The active, reactive and apparent captions each use their own
        /// conversion.
        /// </summary>
        public void RenewEnergyUnit(EnergyUnit energyUnit)
        {
            string activeEnergyUnit = string.Format("[{0}]", energyUnit.ToDisplayStringForEnergyActive());
            string reactiveEnergyUnit = string.Format("[{0}]", energyUnit.ToDisplayStringForEnergyReactive());
            string apparentEnergyUnit = string.Format("[{0}]", energyUnit.ToDisplayStringForEnergyApparent());
            // These captions label the energy counter values that `OnLoad` bound without a
            // formatter.
            this.usUnitActiveEnergy.Text = activeEnergyUnit;
            this.usUnitReactiveEnergy.Text = reactiveEnergyUnit;
            this.usUnitAppaentEnergy.Text = apparentEnergyUnit;
        }
    }
}
