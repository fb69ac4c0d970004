/*
 * Declares a watch type over MeasuredDataCT1P2F readings, with one settable XObject property per
 * measured quantity. The properties form two parallel groups, suffixed _1st and _2nd, that use the
 * same quantity names. Two unsuffixed properties come before the groups and two come after them.
 * The class holds no logic of its own, so all filling and reading of these properties happens
 * outside it.
 */
using A2300SetupManager.Modbus.A2300.Measured;

namespace A2300SetupManager.View.A2300Measured
{
    /// <summary>
    /// Closes the generic Watchable base over MeasuredDataCT1P2F, so whatever the base does with
    /// its type parameter applies to that data type.
    /// </summary>
    public class WatchSubA2300CT1P2F : Watchable<MeasuredDataCT1P2F>
    {
        /// <summary>
        /// The constructor does nothing, so every property starts at its default value until code
        /// outside assigns it.
        /// </summary>
        public WatchSubA2300CT1P2F()
        {
        }

        /// <summary>
        /// SubunitID and FullName belong to neither suffixed group.
        /// </summary>
        public XObject SubunitID { get; set; }
        public XObject FullName { get; set; }
        /// <summary>
        /// The _1st group runs from here through Power_Factor_Sign_1st and holds twenty-seven
        /// properties.
        /// </summary>
        public XObject Current_1st { get; set; }
        public XObject Fundamental_Current_1st { get; set; }
        public XObject Current_THD_1st { get; set; }
        public XObject Current_TDD_1st { get; set; }
        public XObject Current_Phasor_X_1st { get; set; }
        public XObject Current_Phasor_Y_1st { get; set; }
        public XObject Crest_Factor_1st { get; set; }
        public XObject K_Factor_1st { get; set; }
        public XObject KW_1st { get; set; }
        public XObject KVAR_1st { get; set; }
        public XObject KVA_1st { get; set; }
        public XObject KWh_Received_1st { get; set; }
        public XObject KWh_Delivered_1st { get; set; }
        public XObject KWh_Sum_1st { get; set; }
        public XObject KWh_Net_1st { get; set; }
        public XObject KVARh_Received_1st { get; set; }
        public XObject KVARh_Delivered_1st { get; set; }
        public XObject KVARh_Sum_1st { get; set; }
        public XObject KVARh_Net_1st { get; set; }
        public XObject KVAh_1st { get; set; }
        public XObject Demand_KW_1st { get; set; }
        public XObject Demand_KW_Prediction_1st { get; set; }
        public XObject Demand_Current_1st { get; set; }
        public XObject Demand_Current_Prediction_1st { get; set; }
        public XObject Power_Factor_1st { get; set; }
        public XObject Phase_1st { get; set; }
        public XObject Power_Factor_Sign_1st { get; set; }
        /// <summary>
        /// The _2nd group mirrors the _1st group name for name and in the same order. Adding a
        /// quantity to one group without the other breaks that symmetry.
        /// </summary>
        public XObject Current_2nd { get; set; }
        public XObject Fundamental_Current_2nd { get; set; }
        public XObject Current_THD_2nd { get; set; }
        public XObject Current_TDD_2nd { get; set; }
        public XObject Current_Phasor_X_2nd { get; set; }
        public XObject Current_Phasor_Y_2nd { get; set; }
        public XObject Crest_Factor_2nd { get; set; }
        public XObject K_Factor_2nd { get; set; }
        public XObject KW_2nd { get; set; }
        public XObject KVAR_2nd { get; set; }
        public XObject KVA_2nd { get; set; }
        public XObject KWh_Received_2nd { get; set; }
        public XObject KWh_Delivered_2nd { get; set; }
        public XObject KWh_Sum_2nd { get; set; }
        public XObject KWh_Net_2nd { get; set; }
        public XObject KVARh_Received_2nd { get; set; }
        public XObject KVARh_Delivered_2nd { get; set; }
        public XObject KVARh_Sum_2nd { get; set; }
        public XObject KVARh_Net_2nd { get; set; }
        public XObject KVAh_2nd { get; set; }
        public XObject Demand_KW_2nd { get; set; }
        public XObject Demand_KW_Prediction_2nd { get; set; }
        public XObject Demand_Current_2nd { get; set; }
        public XObject Demand_Current_Prediction_2nd { get; set; }
        public XObject Power_Factor_2nd { get; set; }
        public XObject Phase_2nd { get; set; }
        public XObject Power_Factor_Sign_2nd { get; set; }
        /// <summary>
        /// These last two properties have no group suffix and stand apart from both groups.
        /// </summary>
        public XObject ZCT_Current { get; set; }
        public XObject Leakage_Over_Current_Detected { get; set; }
    }
}
