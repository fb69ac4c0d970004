/*
 * Binds each readout on this peak panel to its _viewSource member when the control loads, so the
 * panel shows the Max and Min values with their timestamps. The display parsers are built once at
 * the top of OnLoad and shared by every binding of the same kind. Each
 * ControlEx.AddBindingWithEvents call links one control property to one source member, and the
 * lambda selects that member's Parameter. The value goes to a control's Text and the matching
 * timestamp goes to TextSub of the same control, so every measured row needs two bindings. The
 * header bindings for Group, group detail and full name come last, and base.OnLoad runs only after
 * all bindings exist.
 */
using System;
using System.Windows.Forms;

using A2300SetupManager.View.Parsers;


namespace A2300SetupManager.View.A2300Measured.Peak
{
    public partial class ViewSubA2300PeakCT3P : UserControl,
        ISubunitPeak
    {
        /// <summary>
        /// Overrides the OnLoad method.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // Parsers declaration.
            var parserFloat = new ParseProviderFloat(1);
            // Each parser instance is shared by many rows, so one construction here decides the
            // text format for a whole family of readouts. The float parsers differ only in class
            // and constructor arguments, so choosing which variable a new row uses is what sets
            // its formatting.
            var parserFloatAuto = new ParseProviderFloatAuto(3);
            var parserFloatStdPrefix = new ParseProviderFloatStdPrefix();
            // There are two ParseProviderFloatStdPrefix instances, one built with no arguments and
            // one with (3, 3). The current rows use the first one, and the KW, KVAR, KVA and
            // Demand KW rows use the X variant.
            var parserFloatStdPrefixX = new ParseProviderFloatStdPrefix(3, 3);
            // This one parser serves every TextSub timestamp binding below, so a change here
            // affects every timestamp on the panel at once.
            var parserTimestamp = new ParseProviderUint2Timespan();
            // Used only by the GroupDetail binding near the end, with "[{0}]" and " " passed
            // through unchanged.
            var parserUshortArray = new ParseProviderUshortArray("[{0}]", " ");

            // Data bindings. Display values.
            ControlEx.AddBindingWithEvents(usCurrent_A_Max, "Text", _viewSource.Current_A_Max, o => o.Parameter, parserFloatStdPrefix);
            // Each quantity is laid out as a Max block and then a Min block, with phases A, B and
            // C first and the aggregate (Average or Total) last. The timestamp section repeats the
            // same order, which makes the two sections easy to compare row by row.
            ControlEx.AddBindingWithEvents(usCurrent_B_Max, "Text", _viewSource.Current_B_Max, o => o.Parameter, parserFloatStdPrefix);
            ControlEx.AddBindingWithEvents(usCurrent_C_Max, "Text", _viewSource.Current_C_Max, o => o.Parameter, parserFloatStdPrefix);
            ControlEx.AddBindingWithEvents(usCurrent_Average_Max, "Text", _viewSource.Current_Average_Max, o => o.Parameter, parserFloatStdPrefix);

            // The Min block mirrors the Max block control for control and uses the same parser, so
            // the two columns format alike.
            ControlEx.AddBindingWithEvents(usCurrent_A_Min, "Text", _viewSource.Current_A_Min, o => o.Parameter, parserFloatStdPrefix);
            ControlEx.AddBindingWithEvents(usCurrent_B_Min, "Text", _viewSource.Current_B_Min, o => o.Parameter, parserFloatStdPrefix);
            ControlEx.AddBindingWithEvents(usCurrent_C_Min, "Text", _viewSource.Current_C_Min, o => o.Parameter, parserFloatStdPrefix);
            ControlEx.AddBindingWithEvents(usCurrent_Average_Min, "Text", _viewSource.Current_Average_Min, o => o.Parameter, parserFloatStdPrefix);

            // The real power rows switch to parserFloatStdPrefixX. KVAR, KVA and Demand KW use the
            // same parser, so all power-like quantities share one format.
            ControlEx.AddBindingWithEvents(usKW_A_Max, "Text", _viewSource.KW_A_Max, o => o.Parameter, parserFloatStdPrefixX);
            ControlEx.AddBindingWithEvents(usKW_B_Max, "Text", _viewSource.KW_B_Max, o => o.Parameter, parserFloatStdPrefixX);
            ControlEx.AddBindingWithEvents(usKW_C_Max, "Text", _viewSource.KW_C_Max, o => o.Parameter, parserFloatStdPrefixX);
            ControlEx.AddBindingWithEvents(usKW_Total_Max, "Text", _viewSource.KW_Total_Max, o => o.Parameter, parserFloatStdPrefixX);

            ControlEx.AddBindingWithEvents(usKW_A_Min, "Text", _viewSource.KW_A_Min, o => o.Parameter, parserFloatStdPrefixX);
            ControlEx.AddBindingWithEvents(usKW_B_Min, "Text", _viewSource.KW_B_Min, o => o.Parameter, parserFloatStdPrefixX);
            ControlEx.AddBindingWithEvents(usKW_C_Min, "Text", _viewSource.KW_C_Min, o => o.Parameter, parserFloatStdPrefixX);
            ControlEx.AddBindingWithEvents(usKW_Total_Min, "Text", _viewSource.KW_Total_Min, o => o.Parameter, parserFloatStdPrefixX);

            // THD has only Max rows and uses the plain parserFloat. There is no Min counterpart
            // here or in the timestamp section.
            ControlEx.AddBindingWithEvents(usCurrent_THD_A_Max, "Text", _viewSource.Current_THD_A_Max, o => o.Parameter, parserFloat);
            ControlEx.AddBindingWithEvents(usCurrent_THD_B_Max, "Text", _viewSource.Current_THD_B_Max, o => o.Parameter, parserFloat);
            ControlEx.AddBindingWithEvents(usCurrent_THD_C_Max, "Text", _viewSource.Current_THD_C_Max, o => o.Parameter, parserFloat);

            // TDD has the same shape as THD: three Max phase rows with parserFloat and no
            // aggregate row.
            ControlEx.AddBindingWithEvents(usCurrent_TDD_A_Max, "Text", _viewSource.Current_TDD_A_Max, o => o.Parameter, parserFloat);
            ControlEx.AddBindingWithEvents(usCurrent_TDD_B_Max, "Text", _viewSource.Current_TDD_B_Max, o => o.Parameter, parserFloat);
            ControlEx.AddBindingWithEvents(usCurrent_TDD_C_Max, "Text", _viewSource.Current_TDD_C_Max, o => o.Parameter, parserFloat);

            // The KVAR rows use the same power parser as KW, with four Max rows (A, B, C, Total).
            ControlEx.AddBindingWithEvents(usKVAR_A_Max, "Text", _viewSource.KVAR_A_Max, o => o.Parameter, parserFloatStdPrefixX);
            ControlEx.AddBindingWithEvents(usKVAR_B_Max, "Text", _viewSource.KVAR_B_Max, o => o.Parameter, parserFloatStdPrefixX);
            ControlEx.AddBindingWithEvents(usKVAR_C_Max, "Text", _viewSource.KVAR_C_Max, o => o.Parameter, parserFloatStdPrefixX);
            ControlEx.AddBindingWithEvents(usKVAR_Total_Max, "Text", _viewSource.KVAR_Total_Max, o => o.Parameter, parserFloatStdPrefixX);

            // The KVAR Min rows mirror the KVAR Max rows above.
            ControlEx.AddBindingWithEvents(usKVAR_A_Min, "Text", _viewSource.KVAR_A_Min, o => o.Parameter, parserFloatStdPrefixX);
            ControlEx.AddBindingWithEvents(usKVAR_B_Min, "Text", _viewSource.KVAR_B_Min, o => o.Parameter, parserFloatStdPrefixX);
            ControlEx.AddBindingWithEvents(usKVAR_C_Min, "Text", _viewSource.KVAR_C_Min, o => o.Parameter, parserFloatStdPrefixX);
            ControlEx.AddBindingWithEvents(usKVAR_Total_Min, "Text", _viewSource.KVAR_Total_Min, o => o.Parameter, parserFloatStdPrefixX);

            // The KVA rows follow the KW and KVAR pattern: a Max block of four, then a Min block
            // of four, all with parserFloatStdPrefixX.
            ControlEx.AddBindingWithEvents(usKVA_A_Max, "Text", _viewSource.KVA_A_Max, o => o.Parameter, parserFloatStdPrefixX);
            ControlEx.AddBindingWithEvents(usKVA_B_Max, "Text", _viewSource.KVA_B_Max, o => o.Parameter, parserFloatStdPrefixX);
            ControlEx.AddBindingWithEvents(usKVA_C_Max, "Text", _viewSource.KVA_C_Max, o => o.Parameter, parserFloatStdPrefixX);
            ControlEx.AddBindingWithEvents(usKVA_Total_Max, "Text", _viewSource.KVA_Total_Max, o => o.Parameter, parserFloatStdPrefixX);

            ControlEx.AddBindingWithEvents(usKVA_A_Min, "Text", _viewSource.KVA_A_Min, o => o.Parameter, parserFloatStdPrefixX);
            ControlEx.AddBindingWithEvents(usKVA_B_Min, "Text", _viewSource.KVA_B_Min, o => o.Parameter, parserFloatStdPrefixX);
            ControlEx.AddBindingWithEvents(usKVA_C_Min, "Text", _viewSource.KVA_C_Min, o => o.Parameter, parserFloatStdPrefixX);
            ControlEx.AddBindingWithEvents(usKVA_Total_Min, "Text", _viewSource.KVA_Total_Min, o => o.Parameter, parserFloatStdPrefixX);

            // Demand KW has only Max rows. It keeps the power parser because the parser follows
            // the kind of quantity, not the block it sits in.
            ControlEx.AddBindingWithEvents(usDemand_KW_A_Max, "Text", _viewSource.Demand_KW_A_Max, o => o.Parameter, parserFloatStdPrefixX);
            ControlEx.AddBindingWithEvents(usDemand_KW_B_Max, "Text", _viewSource.Demand_KW_B_Max, o => o.Parameter, parserFloatStdPrefixX);
            ControlEx.AddBindingWithEvents(usDemand_KW_C_Max, "Text", _viewSource.Demand_KW_C_Max, o => o.Parameter, parserFloatStdPrefixX);
            ControlEx.AddBindingWithEvents(usDemand_KW_Total_Max, "Text", _viewSource.Demand_KW_Total_Max, o => o.Parameter, parserFloatStdPrefixX);

            // Demand current goes back to the default parserFloatStdPrefix, the same as the plain
            // current rows, which confirms that the parser choice tracks the quantity.
            ControlEx.AddBindingWithEvents(usDemand_Current_A_Max, "Text", _viewSource.Demand_Current_A_Max, o => o.Parameter, parserFloatStdPrefix);
            ControlEx.AddBindingWithEvents(usDemand_Current_B_Max, "Text", _viewSource.Demand_Current_B_Max, o => o.Parameter, parserFloatStdPrefix);
            ControlEx.AddBindingWithEvents(usDemand_Current_C_Max, "Text", _viewSource.Demand_Current_C_Max, o => o.Parameter, parserFloatStdPrefix);
            ControlEx.AddBindingWithEvents(usDemand_Current_Average_Max, "Text", _viewSource.Demand_Current_Average_Max, o => o.Parameter, parserFloatStdPrefix);

            // Zero sequence current is the only current-like pair here with both Max and Min
            // outside the per-phase blocks, and both rows use the current parser.
            ControlEx.AddBindingWithEvents(usZero_Sequence_Component_Current_Max, "Text", _viewSource.Zero_Sequence_Component_Current_Max, o => o.Parameter, parserFloatStdPrefix);
            ControlEx.AddBindingWithEvents(usZero_Sequence_Component_Current_Min, "Text", _viewSource.Zero_Sequence_Component_Current_Min, o => o.Parameter, parserFloatStdPrefix);

            // All three unbalance rows use parserFloat like THD and TDD and have no Min entries.
            ControlEx.AddBindingWithEvents(usCurrent_Unbalance_Max, "Text", _viewSource.Current_Unbalance_Max, o => o.Parameter, parserFloat);
            ControlEx.AddBindingWithEvents(usCurrent_U0_Unbalance_Max, "Text", _viewSource.Current_U0_Unbalance_Max, o => o.Parameter, parserFloat);
            ControlEx.AddBindingWithEvents(usCurrent_U2_Unbalance_Max, "Text", _viewSource.Current_U2_Unbalance_Max, o => o.Parameter, parserFloat);

            // Crest factor and K factor are the only rows that use parserFloatAuto, which was
            // built with the argument 3.
            ControlEx.AddBindingWithEvents(usCrest_Factor_A_Max, "Text", _viewSource.Crest_Factor_A_Max, o => o.Parameter, parserFloatAuto);
            ControlEx.AddBindingWithEvents(usCrest_Factor_B_Max, "Text", _viewSource.Crest_Factor_B_Max, o => o.Parameter, parserFloatAuto);
            ControlEx.AddBindingWithEvents(usCrest_Factor_C_Max, "Text", _viewSource.Crest_Factor_C_Max, o => o.Parameter, parserFloatAuto);

            ControlEx.AddBindingWithEvents(usK_Factor_A_Max, "Text", _viewSource.K_Factor_A_Max, o => o.Parameter, parserFloatAuto);
            ControlEx.AddBindingWithEvents(usK_Factor_B_Max, "Text", _viewSource.K_Factor_B_Max, o => o.Parameter, parserFloatAuto);
            ControlEx.AddBindingWithEvents(usK_Factor_C_Max, "Text", _viewSource.K_Factor_C_Max, o => o.Parameter, parserFloatAuto);

            // The control fields are named usZct_ while the source members are ZCT_. The binding
            // is tied by the explicit arguments, not by matching names, so either side can be
            // renamed on its own.
            ControlEx.AddBindingWithEvents(usZct_Current_Max, "Text", _viewSource.ZCT_Current_Max, o => o.Parameter, parserFloatStdPrefix);
            ControlEx.AddBindingWithEvents(usZct_Current_Min, "Text", _viewSource.ZCT_Current_Min, o => o.Parameter, parserFloatStdPrefix);

            // Data bindings. Display timestamps.
            ControlEx.AddBindingWithEvents(usCurrent_A_Max, "TextSub", _viewSource.Current_A_Max_Timestamp, o => o.Parameter, parserTimestamp);
            // From here the same controls are bound a second time, now to their TextSub property
            // with the _Timestamp source member. Every control bound to Text above appears exactly
            // once below. A new readout needs a line in both sections, or its timestamp text will
            // stay unbound.
            ControlEx.AddBindingWithEvents(usCurrent_B_Max, "TextSub", _viewSource.Current_B_Max_Timestamp, o => o.Parameter, parserTimestamp);
            ControlEx.AddBindingWithEvents(usCurrent_C_Max, "TextSub", _viewSource.Current_C_Max_Timestamp, o => o.Parameter, parserTimestamp);
            ControlEx.AddBindingWithEvents(usCurrent_Average_Max, "TextSub", _viewSource.Current_Average_Max_Timestamp, o => o.Parameter, parserTimestamp);

            // The timestamp rows for the current Min controls, in the same order as their value
            // rows.
            ControlEx.AddBindingWithEvents(usCurrent_A_Min, "TextSub", _viewSource.Current_A_Min_Timestamp, o => o.Parameter, parserTimestamp);
            ControlEx.AddBindingWithEvents(usCurrent_B_Min, "TextSub", _viewSource.Current_B_Min_Timestamp, o => o.Parameter, parserTimestamp);
            ControlEx.AddBindingWithEvents(usCurrent_C_Min, "TextSub", _viewSource.Current_C_Min_Timestamp, o => o.Parameter, parserTimestamp);
            ControlEx.AddBindingWithEvents(usCurrent_Average_Min, "TextSub", _viewSource.Current_Average_Min_Timestamp, o => o.Parameter, parserTimestamp);

            // The KW timestamps, Max block then Min block, mirroring the value section.
            ControlEx.AddBindingWithEvents(usKW_A_Max, "TextSub", _viewSource.KW_A_Max_Timestamp, o => o.Parameter, parserTimestamp);
            ControlEx.AddBindingWithEvents(usKW_B_Max, "TextSub", _viewSource.KW_B_Max_Timestamp, o => o.Parameter, parserTimestamp);
            ControlEx.AddBindingWithEvents(usKW_C_Max, "TextSub", _viewSource.KW_C_Max_Timestamp, o => o.Parameter, parserTimestamp);
            ControlEx.AddBindingWithEvents(usKW_Total_Max, "TextSub", _viewSource.KW_Total_Max_Timestamp, o => o.Parameter, parserTimestamp);

            ControlEx.AddBindingWithEvents(usKW_A_Min, "TextSub", _viewSource.KW_A_Min_Timestamp, o => o.Parameter, parserTimestamp);
            ControlEx.AddBindingWithEvents(usKW_B_Min, "TextSub", _viewSource.KW_B_Min_Timestamp, o => o.Parameter, parserTimestamp);
            ControlEx.AddBindingWithEvents(usKW_C_Min, "TextSub", _viewSource.KW_C_Min_Timestamp, o => o.Parameter, parserTimestamp);
            ControlEx.AddBindingWithEvents(usKW_Total_Min, "TextSub", _viewSource.KW_Total_Min_Timestamp, o => o.Parameter, parserTimestamp);

            // THD and TDD timestamps exist only for the Max controls, matching their value
            // bindings.
            ControlEx.AddBindingWithEvents(usCurrent_THD_A_Max, "TextSub", _viewSource.Current_THD_A_Max_Timestamp, o => o.Parameter, parserTimestamp);
            ControlEx.AddBindingWithEvents(usCurrent_THD_B_Max, "TextSub", _viewSource.Current_THD_B_Max_Timestamp, o => o.Parameter, parserTimestamp);
            ControlEx.AddBindingWithEvents(usCurrent_THD_C_Max, "TextSub", _viewSource.Current_THD_C_Max_Timestamp, o => o.Parameter, parserTimestamp);

            ControlEx.AddBindingWithEvents(usCurrent_TDD_A_Max, "TextSub", _viewSource.Current_TDD_A_Max_Timestamp, o => o.Parameter, parserTimestamp);
            ControlEx.AddBindingWithEvents(usCurrent_TDD_B_Max, "TextSub", _viewSource.Current_TDD_B_Max_Timestamp, o => o.Parameter, parserTimestamp);
            ControlEx.AddBindingWithEvents(usCurrent_TDD_C_Max, "TextSub", _viewSource.Current_TDD_C_Max_Timestamp, o => o.Parameter, parserTimestamp);

            // The KVAR timestamps for both the Max and Min blocks.
            ControlEx.AddBindingWithEvents(usKVAR_A_Max, "TextSub", _viewSource.KVAR_A_Max_Timestamp, o => o.Parameter, parserTimestamp);
            ControlEx.AddBindingWithEvents(usKVAR_B_Max, "TextSub", _viewSource.KVAR_B_Max_Timestamp, o => o.Parameter, parserTimestamp);
            ControlEx.AddBindingWithEvents(usKVAR_C_Max, "TextSub", _viewSource.KVAR_C_Max_Timestamp, o => o.Parameter, parserTimestamp);
            ControlEx.AddBindingWithEvents(usKVAR_Total_Max, "TextSub", _viewSource.KVAR_Total_Max_Timestamp, o => o.Parameter, parserTimestamp);

            ControlEx.AddBindingWithEvents(usKVAR_A_Min, "TextSub", _viewSource.KVAR_A_Min_Timestamp, o => o.Parameter, parserTimestamp);
            ControlEx.AddBindingWithEvents(usKVAR_B_Min, "TextSub", _viewSource.KVAR_B_Min_Timestamp, o => o.Parameter, parserTimestamp);
            ControlEx.AddBindingWithEvents(usKVAR_C_Min, "TextSub", _viewSource.KVAR_C_Min_Timestamp, o => o.Parameter, parserTimestamp);
            ControlEx.AddBindingWithEvents(usKVAR_Total_Min, "TextSub", _viewSource.KVAR_Total_Min_Timestamp, o => o.Parameter, parserTimestamp);

            // The KVA timestamps, four Max and four Min.
            ControlEx.AddBindingWithEvents(usKVA_A_Max, "TextSub", _viewSource.KVA_A_Max_Timestamp, o => o.Parameter, parserTimestamp);
            ControlEx.AddBindingWithEvents(usKVA_B_Max, "TextSub", _viewSource.KVA_B_Max_Timestamp, o => o.Parameter, parserTimestamp);
            ControlEx.AddBindingWithEvents(usKVA_C_Max, "TextSub", _viewSource.KVA_C_Max_Timestamp, o => o.Parameter, parserTimestamp);
            ControlEx.AddBindingWithEvents(usKVA_Total_Max, "TextSub", _viewSource.KVA_Total_Max_Timestamp, o => o.Parameter, parserTimestamp);

            ControlEx.AddBindingWithEvents(usKVA_A_Min, "TextSub", _viewSource.KVA_A_Min_Timestamp, o => o.Parameter, parserTimestamp);
            ControlEx.AddBindingWithEvents(usKVA_B_Min, "TextSub", _viewSource.KVA_B_Min_Timestamp, o => o.Parameter, parserTimestamp);
            ControlEx.AddBindingWithEvents(usKVA_C_Min, "TextSub", _viewSource.KVA_C_Min_Timestamp, o => o.Parameter, parserTimestamp);
            ControlEx.AddBindingWithEvents(usKVA_Total_Min, "TextSub", _viewSource.KVA_Total_Min_Timestamp, o => o.Parameter, parserTimestamp);

            // Demand timestamps are Max only, for both the KW and current groups.
            ControlEx.AddBindingWithEvents(usDemand_KW_A_Max, "TextSub", _viewSource.Demand_KW_A_Max_Timestamp, o => o.Parameter, parserTimestamp);
            ControlEx.AddBindingWithEvents(usDemand_KW_B_Max, "TextSub", _viewSource.Demand_KW_B_Max_Timestamp, o => o.Parameter, parserTimestamp);
            ControlEx.AddBindingWithEvents(usDemand_KW_C_Max, "TextSub", _viewSource.Demand_KW_C_Max_Timestamp, o => o.Parameter, parserTimestamp);
            ControlEx.AddBindingWithEvents(usDemand_KW_Total_Max, "TextSub", _viewSource.Demand_KW_Total_Max_Timestamp, o => o.Parameter, parserTimestamp);

            ControlEx.AddBindingWithEvents(usDemand_Current_A_Max, "TextSub", _viewSource.Demand_Current_A_Max_Timestamp, o => o.Parameter, parserTimestamp);
            ControlEx.AddBindingWithEvents(usDemand_Current_B_Max, "TextSub", _viewSource.Demand_Current_B_Max_Timestamp, o => o.Parameter, parserTimestamp);
            ControlEx.AddBindingWithEvents(usDemand_Current_C_Max, "TextSub", _viewSource.Demand_Current_C_Max_Timestamp, o => o.Parameter, parserTimestamp);
            ControlEx.AddBindingWithEvents(usDemand_Current_Average_Max, "TextSub", _viewSource.Demand_Current_Average_Max_Timestamp, o => o.Parameter, parserTimestamp);

            // Zero sequence current timestamps cover both the Max and Min controls.
            ControlEx.AddBindingWithEvents(usZero_Sequence_Component_Current_Max, "TextSub", _viewSource.Zero_Sequence_Component_Current_Max_Timestamp, o => o.Parameter, parserTimestamp);
            ControlEx.AddBindingWithEvents(usZero_Sequence_Component_Current_Min, "TextSub", _viewSource.Zero_Sequence_Component_Current_Min_Timestamp, o => o.Parameter, parserTimestamp);

            // Unbalance timestamps are Max only, matching the three value rows.
            ControlEx.AddBindingWithEvents(usCurrent_Unbalance_Max, "TextSub", _viewSource.Current_Unbalance_Max_Timestamp, o => o.Parameter, parserTimestamp);
            ControlEx.AddBindingWithEvents(usCurrent_U0_Unbalance_Max, "TextSub", _viewSource.Current_U0_Unbalance_Max_Timestamp, o => o.Parameter, parserTimestamp);
            ControlEx.AddBindingWithEvents(usCurrent_U2_Unbalance_Max, "TextSub", _viewSource.Current_U2_Unbalance_Max_Timestamp, o => o.Parameter, parserTimestamp);

            // Crest factor timestamps; the K factor lines below follow the same three-phase Max
            // layout.
            ControlEx.AddBindingWithEvents(usCrest_Factor_A_Max, "TextSub", _viewSource.Crest_Factor_A_Max_Timestamp, o => o.Parameter, parserTimestamp);
            ControlEx.AddBindingWithEvents(usCrest_Factor_B_Max, "TextSub", _viewSource.Crest_Factor_B_Max_Timestamp, o => o.Parameter, parserTimestamp);
            ControlEx.AddBindingWithEvents(usCrest_Factor_C_Max, "TextSub", _viewSource.Crest_Factor_C_Max_Timestamp, o => o.Parameter, parserTimestamp);

            ControlEx.AddBindingWithEvents(usK_Factor_A_Max, "TextSub", _viewSource.K_Factor_A_Max_Timestamp, o => o.Parameter, parserTimestamp);
            ControlEx.AddBindingWithEvents(usK_Factor_B_Max, "TextSub", _viewSource.K_Factor_B_Max_Timestamp, o => o.Parameter, parserTimestamp);
            ControlEx.AddBindingWithEvents(usK_Factor_C_Max, "TextSub", _viewSource.K_Factor_C_Max_Timestamp, o => o.Parameter, parserTimestamp);

            // The ZCT timestamps close the measured rows. Both ZCT controls now carry a value and
            // a timestamp, like every other readout.
            ControlEx.AddBindingWithEvents(usZct_Current_Max, "TextSub", _viewSource.ZCT_Current_Max_Timestamp, o => o.Parameter, parserTimestamp);
            ControlEx.AddBindingWithEvents(usZct_Current_Min, "TextSub", _viewSource.ZCT_Current_Min_Timestamp, o => o.Parameter, parserTimestamp);

            // Data bindings. Special cases e.g. Group etc.
            ControlEx.AddBindingWithEvents(usGroup, "Text", _viewSource.Group, o => o.Parameter, new ParseProviderFormat("Group {0} ››› "));

            // The Group line above builds its own ParseProviderFormat inline with a composite
            // format string, because no other binding shares that format. GroupDetail here takes
            // the shared ushort array parser created at the top.
            ControlEx.AddBindingWithEvents(usGroupUnits, "Text", _viewSource.GroupDetail, o => o.Parameter, parserUshortArray);

            // The full name header is bound without a parser argument, so it uses the overload of
            // AddBindingWithEvents that takes only the target, source and selector.
            ControlEx.AddBindingWithEvents(usTop, "Text", _viewSource.FullName, o => o.Parameter);

            // Calling the base last lets UserControl.OnLoad raise the Load event only after every
            // binding is in place. Handlers attached to Load therefore see the bound controls, and
            // moving this call earlier would let them run against controls that are not yet bound.
            base.OnLoad(e);
        }
    }
}
