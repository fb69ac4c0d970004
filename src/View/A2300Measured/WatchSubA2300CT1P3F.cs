/*
 * A flat container of XObject properties on the generic Watchable base for MeasuredDataCT1P3F. It
 * declares no methods, constructors or initializers, so every property starts null and any
 * filling, reading or refreshing happens in code outside it. Two identity entries come first. The
 * same 26 measured quantities then repeat in three blocks marked by the suffixes _1st, _2nd and
 * _3rd, and four DI_State entries close the list, 84 properties in all.
 */
using A2300SetupManager.View;
using A2300SetupManager.Modbus.A2300.Measured;

namespace A2300SetupManager.View.A2300Measured
{
    /// <summary>
    /// All behaviour comes from the Watchable base with MeasuredDataCT1P3F as its type argument;
    /// this class only adds storage.
    /// </summary>
    public class WatchSubA2300CT1P3F : Watchable<MeasuredDataCT1P3F>
    {
        /// <summary>
        /// SubunitID and FullName sit outside the suffixed blocks, so they have no _1st, _2nd or
        /// _3rd counterparts.
        /// </summary>
        public XObject SubunitID { get; set; }
		public XObject FullName { get; set; }
		/// <summary>
		/// The first block of 26 quantities runs from Current_1st to Power_Factor_Sign_1st. The
		/// _2nd and _3rd blocks list the same names in the same order, so adding or renaming a
		/// quantity here needs the matching change in both other blocks to keep the three sets
		/// parallel.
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
		public XObject ZCT_Current_1st { get; set; }
		public XObject KWh_Received_1st { get; set; }
		public XObject KWh_Delivered_1st { get; set; }
		public XObject KWh_Net_1st { get; set; }
		public XObject KVARh_Received_1st { get; set; }
		public XObject KVARh_Delivered_1st { get; set; }
		public XObject KVAh_1st { get; set; }
		public XObject Demand_KW_1st { get; set; }
		public XObject Demand_KW_Prediction_1st { get; set; }
		public XObject Demand_Current_1st { get; set; }
		public XObject Demand_Current_Prediction_1st { get; set; }
		public XObject Power_Factor_1st { get; set; }
		public XObject Leakage_Over_Current_Detected_1st { get; set; }
		public XObject Phase_1st { get; set; }
		public XObject Power_Factor_Sign_1st { get; set; }
		/// <summary>
		/// The second block matches the first in names and order, with only the _2nd suffix
		/// changed.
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
		public XObject ZCT_Current_2nd { get; set; }
		public XObject KWh_Received_2nd { get; set; }
		public XObject KWh_Delivered_2nd { get; set; }
		public XObject KWh_Net_2nd { get; set; }
		public XObject KVARh_Received_2nd { get; set; }
		public XObject KVARh_Delivered_2nd { get; set; }
		public XObject KVAh_2nd { get; set; }
		public XObject Demand_KW_2nd { get; set; }
		public XObject Demand_KW_Prediction_2nd { get; set; }
		public XObject Demand_Current_2nd { get; set; }
		public XObject Demand_Current_Prediction_2nd { get; set; }
		public XObject Power_Factor_2nd { get; set; }
		public XObject Leakage_Over_Current_Detected_2nd { get; set; }
		public XObject Phase_2nd { get; set; }
		public XObject Power_Factor_Sign_2nd { get; set; }
		/// <summary>
		/// The third block mirrors the first with the _3rd suffix and ends at
		/// Power_Factor_Sign_3rd.
		/// </summary>
		public XObject Current_3rd { get; set; }
		public XObject Fundamental_Current_3rd { get; set; }
		public XObject Current_THD_3rd { get; set; }
		public XObject Current_TDD_3rd { get; set; }
		public XObject Current_Phasor_X_3rd { get; set; }
		public XObject Current_Phasor_Y_3rd { get; set; }
		public XObject Crest_Factor_3rd { get; set; }
		public XObject K_Factor_3rd { get; set; }
		public XObject KW_3rd { get; set; }
		public XObject KVAR_3rd { get; set; }
		public XObject KVA_3rd { get; set; }
		public XObject ZCT_Current_3rd { get; set; }
		public XObject KWh_Received_3rd { get; set; }
		public XObject KWh_Delivered_3rd { get; set; }
		public XObject KWh_Net_3rd { get; set; }
		public XObject KVARh_Received_3rd { get; set; }
		public XObject KVARh_Delivered_3rd { get; set; }
		public XObject KVAh_3rd { get; set; }
		public XObject Demand_KW_3rd { get; set; }
		public XObject Demand_KW_Prediction_3rd { get; set; }
		public XObject Demand_Current_3rd { get; set; }
		public XObject Demand_Current_Prediction_3rd { get; set; }
		public XObject Power_Factor_3rd { get; set; }
		public XObject Leakage_Over_Current_Detected_3rd { get; set; }
		public XObject Phase_3rd { get; set; }
		public XObject Power_Factor_Sign_3rd { get; set; }
		/// <summary>
		/// The DI_State entries are zero-padded from 01 to 04 and, unlike the measured quantities,
		/// belong to none of the three suffixed blocks.
		/// </summary>
		public XObject DI_State_01 { get; set; }
		public XObject DI_State_02 { get; set; }
		public XObject DI_State_03 { get; set; }
		public XObject DI_State_04 { get; set; }
    }
}
