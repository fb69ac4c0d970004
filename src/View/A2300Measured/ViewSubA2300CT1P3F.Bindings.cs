/*
 * Wires a three-phase measurement panel to its view source and keeps it in step with incoming
 * measured data and the device address. OnLoad hooks the Text of each display control to the
 * Parameter of a matching _viewSource entry, per phase and then for the digital inputs and the
 * title. Apply then pushes a MeasuredDataCT1P3F snapshot into that same _viewSource, or clears it
 * for any other subunit type. Assign reruns Transform only when the address differs from the one
 * last seen. Because the controls read from _viewSource, the bindings set up in OnLoad are what
 * make later Apply calls show up on screen.
 */
using System;
using System.Windows.Forms;
using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.View.Parsers;

namespace A2300SetupManager.View.A2300Measured
{
    public partial class ViewSubA2300CT1P3F : UserControl, ISubunit, IRenewableEnergyUnit, IConfigurable
    {


        /// <summary>
        /// Each call names the control's "Text" property, a _viewSource member, the Parameter
        /// selector and, for numeric values, one of the parser objects built at the top. Calls with
        /// no parser argument go through the three-argument overload.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            var regexParserTHD = new ParseProviderFloat(1);                //THD는 float로 data를 받으므로 ParseProviderFloat 사용
            var regexParserCF = new ParseProviderFloat(3); //CrestFactor는 float로 data를 받으므로 ParseProviderFloat 사용
            // A third fixed-argument float parser, used only by the three power-factor bindings.
            // What its argument of 4, or the 1 and 3 above, controls lives in ParseProviderFloat.
            var regexParserPf = new ParseProviderFloat(4);

            // Created with no arguments, this prefix parser is shared by every current-type
            // binding: plain and demand current, fundamental current, phasor X/Y and ZCT current.
            var autoPrefix = new ParseProviderFloatStdPrefix();
            // Same parser type as autoPrefix but built with (3, 3); it serves the kW, kVAR, kVA
            // and demand-kW bindings. Changing its arguments changes all of them at once, since
            // one instance is reused.
            var autoParser = new ParseProviderFloatStdPrefix(3, 3);


            // Titles go through a format-string provider rather than a number parser. The "{0}"
            // slot takes the Parameter, so a Parameter of "A" would show as "A [Fd.1]".
            usPhaseTitle_1st.AddBindingWithEvents("Text", _viewSource.Phase_1st, i => i.Parameter, new ParseProviderFormat("{0} [Fd.1]"));
            usPhaseTitle_2nd.AddBindingWithEvents("Text", _viewSource.Phase_2nd, i => i.Parameter, new ParseProviderFormat("{0} [Fd.2]"));
            usPhaseTitle_3rd.AddBindingWithEvents("Text", _viewSource.Phase_3rd, i => i.Parameter, new ParseProviderFormat("{0} [Fd.3]"));

            // The first phase block. The second and third blocks repeat it line for line with the
            // _2nd and _3rd members and the same shared parsers, so a change here usually needs
            // the same edit in both.
            usCurrent_1st.AddBindingWithEvents("Text", _viewSource.Current_1st, i => i.Parameter, autoPrefix);
            usKW_1st.AddBindingWithEvents("Text", _viewSource.KW_1st, i => i.Parameter, autoParser);
            usKVAR_1st.AddBindingWithEvents("Text", _viewSource.KVAR_1st, i => i.Parameter, autoParser);
            usKVA_1st.AddBindingWithEvents("Text", _viewSource.KVA_1st, i => i.Parameter, autoParser);
            usPower_Factor_1st.AddBindingWithEvents("Text", _viewSource.Power_Factor_1st, i => i.Parameter, regexParserPf);
            // The energy counters (kWh, kVARh, kVAh) use the overload without a parser, unlike the
            // instantaneous kW and kVA values above.
            usKWh_Received_1st.AddBindingWithEvents("Text", _viewSource.KWh_Received_1st, i => i.Parameter);
            usKWh_Delivered_1st.AddBindingWithEvents("Text", _viewSource.KWh_Delivered_1st, i => i.Parameter);
            usKWh_Net_1st.AddBindingWithEvents("Text", _viewSource.KWh_Net_1st, i => i.Parameter);
            usKVARh_Received_1st.AddBindingWithEvents("Text", _viewSource.KVARh_Received_1st, i => i.Parameter);
            usKVARh_Delivered_1st.AddBindingWithEvents("Text", _viewSource.KVARh_Delivered_1st, i => i.Parameter);
            usKVAh_1st.AddBindingWithEvents("Text", _viewSource.KVAh_1st, i => i.Parameter);
            usDemand_KW_1st.AddBindingWithEvents("Text", _viewSource.Demand_KW_1st, i => i.Parameter, autoParser);
            usDemand_KW_Prediction_1st.AddBindingWithEvents("Text", _viewSource.Demand_KW_Prediction_1st, i => i.Parameter, autoParser);
            usDemand_Current_1st.AddBindingWithEvents("Text", _viewSource.Demand_Current_1st, i => i.Parameter, autoPrefix);
            usDemand_Current_Prediction_1st.AddBindingWithEvents("Text", _viewSource.Demand_Current_Prediction_1st, i => i.Parameter, autoPrefix);
            usFundamental_Current_1st.AddBindingWithEvents("Text", _viewSource.Fundamental_Current_1st, i => i.Parameter, autoPrefix); 
            // THD and TDD share the one regexParserTHD instance, so both show in the same number
            // format.
            usCurrent_THD_1st.AddBindingWithEvents("Text", _viewSource.Current_THD_1st, i => i.Parameter, regexParserTHD);  
            usCurrent_TDD_1st.AddBindingWithEvents("Text", _viewSource.Current_TDD_1st, i => i.Parameter, regexParserTHD);  
            usCurrent_Phasor_X_1st.AddBindingWithEvents("Text", _viewSource.Current_Phasor_X_1st, i => i.Parameter, autoPrefix);  
            usCurrent_Phasor_Y_1st.AddBindingWithEvents("Text", _viewSource.Current_Phasor_Y_1st, i => i.Parameter, autoPrefix);  
            // Crest factor and K-factor likewise share regexParserCF.
            usCrest_Factor_1st.AddBindingWithEvents("Text", _viewSource.Crest_Factor_1st, i => i.Parameter, regexParserCF);  
            usK_Factor_1st.AddBindingWithEvents("Text", _viewSource.K_Factor_1st, i => i.Parameter, regexParserCF);  
            // Phase_1st is bound a second time here, with no parser, so this control shows the
            // bare Parameter while usPhaseTitle_1st shows it with the " [Fd.1]" suffix.
            usPhase_1st.AddBindingWithEvents("Text", _viewSource.Phase_1st, i => i.Parameter);  
            usPower_Factor_Sign_1st.AddBindingWithEvents("Text", _viewSource.Power_Factor_Sign_1st, i => i.Parameter);
            // The control and the source member have different names: usLeakage_Detected_* reads
            // Leakage_Over_Current_Detected_*.
            usLeakage_Detected_1st.AddBindingWithEvents("Text", _viewSource.Leakage_Over_Current_Detected_1st, i => i.Parameter);
            usZCT_Current_1st.AddBindingWithEvents("Text", _viewSource.ZCT_Current_1st, i => i.Parameter, autoPrefix);


            usCurrent_2nd.AddBindingWithEvents("Text", _viewSource.Current_2nd, i => i.Parameter, autoPrefix);
            usKW_2nd.AddBindingWithEvents("Text", _viewSource.KW_2nd, i => i.Parameter, autoParser);
            usKVAR_2nd.AddBindingWithEvents("Text", _viewSource.KVAR_2nd, i => i.Parameter, autoParser);
            usKVA_2nd.AddBindingWithEvents("Text", _viewSource.KVA_2nd, i => i.Parameter, autoParser);
            usPower_Factor_2nd.AddBindingWithEvents("Text", _viewSource.Power_Factor_2nd, i => i.Parameter, regexParserPf);
            usKWh_Received_2nd.AddBindingWithEvents("Text", _viewSource.KWh_Received_2nd, i => i.Parameter);
            usKWh_Delivered_2nd.AddBindingWithEvents("Text", _viewSource.KWh_Delivered_2nd, i => i.Parameter);
            usKWh_Net_2nd.AddBindingWithEvents("Text", _viewSource.KWh_Net_2nd, i => i.Parameter);
            usKVARh_Received_2nd.AddBindingWithEvents("Text", _viewSource.KVARh_Received_2nd, i => i.Parameter);
            usKVARh_Delivered_2nd.AddBindingWithEvents("Text", _viewSource.KVARh_Delivered_2nd, i => i.Parameter);
            usKVAh_2nd.AddBindingWithEvents("Text", _viewSource.KVAh_2nd, i => i.Parameter);
            usDemand_KW_2nd.AddBindingWithEvents("Text", _viewSource.Demand_KW_2nd, i => i.Parameter, autoParser);
            usDemand_KW_Prediction_2nd.AddBindingWithEvents("Text", _viewSource.Demand_KW_Prediction_2nd, i => i.Parameter, autoParser);
            usDemand_Current_2nd.AddBindingWithEvents("Text", _viewSource.Demand_Current_2nd, i => i.Parameter, autoPrefix);
            usDemand_Current_Prediction_2nd.AddBindingWithEvents("Text", _viewSource.Demand_Current_Prediction_2nd, i => i.Parameter, autoPrefix);
            usFundamental_Current_2nd.AddBindingWithEvents("Text", _viewSource.Fundamental_Current_2nd, i => i.Parameter, autoPrefix); 
            usCurrent_THD_2nd.AddBindingWithEvents("Text", _viewSource.Current_THD_2nd, i => i.Parameter, regexParserTHD);  
            usCurrent_TDD_2nd.AddBindingWithEvents("Text", _viewSource.Current_TDD_2nd, i => i.Parameter, regexParserTHD);  
            usCurrent_Phasor_X_2nd.AddBindingWithEvents("Text", _viewSource.Current_Phasor_X_2nd, i => i.Parameter, autoPrefix);  
            usCurrent_Phasor_Y_2nd.AddBindingWithEvents("Text", _viewSource.Current_Phasor_Y_2nd, i => i.Parameter, autoPrefix);  
            usCrest_Factor_2nd.AddBindingWithEvents("Text", _viewSource.Crest_Factor_2nd, i => i.Parameter, regexParserCF);  
            usK_Factor_2nd.AddBindingWithEvents("Text", _viewSource.K_Factor_2nd, i => i.Parameter, regexParserCF);  
            usPhase_2nd.AddBindingWithEvents("Text", _viewSource.Phase_2nd, i => i.Parameter);  
            usPower_Factor_Sign_2nd.AddBindingWithEvents("Text", _viewSource.Power_Factor_Sign_2nd, i => i.Parameter);
            usLeakage_Detected_2nd.AddBindingWithEvents("Text", _viewSource.Leakage_Over_Current_Detected_2nd, i => i.Parameter);
            usZCT_Current_2nd.AddBindingWithEvents("Text", _viewSource.ZCT_Current_2nd, i => i.Parameter, autoPrefix);


            usCurrent_3rd.AddBindingWithEvents("Text", _viewSource.Current_3rd, i => i.Parameter, autoPrefix);
            usKW_3rd.AddBindingWithEvents("Text", _viewSource.KW_3rd, i => i.Parameter, autoParser);
            usKVAR_3rd.AddBindingWithEvents("Text", _viewSource.KVAR_3rd, i => i.Parameter, autoParser);
            usKVA_3rd.AddBindingWithEvents("Text", _viewSource.KVA_3rd, i => i.Parameter, autoParser);
            usPower_Factor_3rd.AddBindingWithEvents("Text", _viewSource.Power_Factor_3rd, i => i.Parameter, regexParserPf);
            usKWh_Received_3rd.AddBindingWithEvents("Text", _viewSource.KWh_Received_3rd, i => i.Parameter);
            usKWh_Delivered_3rd.AddBindingWithEvents("Text", _viewSource.KWh_Delivered_3rd, i => i.Parameter);
            usKWh_Net_3rd.AddBindingWithEvents("Text", _viewSource.KWh_Net_3rd, i => i.Parameter);
            usKVARh_Received_3rd.AddBindingWithEvents("Text", _viewSource.KVARh_Received_3rd, i => i.Parameter);
            usKVARh_Delivered_3rd.AddBindingWithEvents("Text", _viewSource.KVARh_Delivered_3rd, i => i.Parameter);
            usKVAh_3rd.AddBindingWithEvents("Text", _viewSource.KVAh_3rd, i => i.Parameter);
            usDemand_KW_3rd.AddBindingWithEvents("Text", _viewSource.Demand_KW_3rd, i => i.Parameter, autoParser);
            usDemand_KW_Prediction_3rd.AddBindingWithEvents("Text", _viewSource.Demand_KW_Prediction_3rd, i => i.Parameter, autoParser);
            usDemand_Current_3rd.AddBindingWithEvents("Text", _viewSource.Demand_Current_3rd, i => i.Parameter, autoPrefix);
            usDemand_Current_Prediction_3rd.AddBindingWithEvents("Text", _viewSource.Demand_Current_Prediction_3rd, i => i.Parameter, autoPrefix);
            usFundamental_Current_3rd.AddBindingWithEvents("Text", _viewSource.Fundamental_Current_3rd, i => i.Parameter, autoPrefix); 
            usCurrent_THD_3rd.AddBindingWithEvents("Text", _viewSource.Current_THD_3rd, i => i.Parameter, regexParserTHD);  
            usCurrent_TDD_3rd.AddBindingWithEvents("Text", _viewSource.Current_TDD_3rd, i => i.Parameter, regexParserTHD);  
            usCurrent_Phasor_X_3rd.AddBindingWithEvents("Text", _viewSource.Current_Phasor_X_3rd, i => i.Parameter, autoPrefix);  
            usCurrent_Phasor_Y_3rd.AddBindingWithEvents("Text", _viewSource.Current_Phasor_Y_3rd, i => i.Parameter, autoPrefix);  
            usCrest_Factor_3rd.AddBindingWithEvents("Text", _viewSource.Crest_Factor_3rd, i => i.Parameter, regexParserCF);  
            usK_Factor_3rd.AddBindingWithEvents("Text", _viewSource.K_Factor_3rd, i => i.Parameter, regexParserCF);  
            usPhase_3rd.AddBindingWithEvents("Text", _viewSource.Phase_3rd, i => i.Parameter);  
            usPower_Factor_Sign_3rd.AddBindingWithEvents("Text", _viewSource.Power_Factor_Sign_3rd, i => i.Parameter);
            usLeakage_Detected_3rd.AddBindingWithEvents("Text", _viewSource.Leakage_Over_Current_Detected_3rd, i => i.Parameter);
            usZCT_Current_3rd.AddBindingWithEvents("Text", _viewSource.ZCT_Current_3rd, i => i.Parameter, autoPrefix);

            // Four digital-input states, bound as raw text and not per phase.
            usDI_01_State.AddBindingWithEvents("Text", _viewSource.DI_State_01, i => i.Parameter);
            usDI_02_State.AddBindingWithEvents("Text", _viewSource.DI_State_02, i => i.Parameter);
            usDI_03_State.AddBindingWithEvents("Text", _viewSource.DI_State_03, i => i.Parameter);
            usDI_04_State.AddBindingWithEvents("Text", _viewSource.DI_State_04, i => i.Parameter);


            // The top label shows the FullName Parameter with no formatting.
            usTop.AddBindingWithEvents("Text", _viewSource.FullName, i => i.Parameter);

            // The base call comes after all bindings are made, so any Load handlers raised by it
            // run with the controls already hooked to _viewSource.
            base.OnLoad(e);
        }

        /// <summary>
        /// Takes the subunit base type and checks the concrete type at run time, so the caller can
        /// pass any MeasuredDataSubunit.
        /// </summary>
        public void Apply(MeasuredDataSubunit data)
        {
            // ReSharper disable once MergeCastWithTypeCheck
            if (data is MeasuredDataCT1P3F)
            {
                // The cast cannot fail, because the is-check above has already matched the type.
                var measured = (MeasuredDataCT1P3F)data;
                // SubunitID is taken from the snapshot before the view source is updated.
                this.SubunitID = measured.SubunitID;
                // The new values go through _viewSource, which the controls bound in OnLoad read
                // from.
                _viewSource.ApplyChanges(measured);
            }
            else
            {
                // Any other subunit type, or null (since is fails on null), clears the view
                // source, leaving no stale values from an earlier CT1P3F snapshot.
                _viewSource.ResetChanges();
                // ushort.MaxValue (65535) is written in place of an ID read from data, so the
                // reset state can be told apart from the match branch, which copies
                // measured.SubunitID.
                this.SubunitID = ushort.MaxValue;
            }
        }

        /// <summary>
        /// Repeated calls with an unchanged address do nothing, so callers may invoke this on every
        /// refresh without rerunning Transform.
        /// </summary>
        public void Assign(string ipAddress)
        {
            // String != compares by value, so a new string instance holding the same address does
            // not count as a change. Two nulls are equal, and null versus a non-null address
            // counts as a change.
            if (_lastIPAddress != ipAddress)
            {
                // The stored address is updated before Transform is called, so a later Assign with
                // the same value is ignored even if Transform is still running or throws.
                _lastIPAddress = ipAddress;
                Transform();
            }
        }
    }
}
