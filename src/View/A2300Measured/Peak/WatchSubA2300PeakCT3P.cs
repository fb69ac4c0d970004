/*
 * Holds one XObject per field of a MeasuredPeakCT3P peak record, as a Watchable over that record
 * type: four descriptive fields, the largest and smallest recorded values, and a timestamp for
 * most of those values. The class declares no constructor or methods, so every property is a plain
 * settable slot. Any filling, refreshing or display of these slots happens in Watchable or in
 * callers. The maximum and minimum sets are not mirror images: the minimum side covers only
 * current, power and power-factor readings.
 */
using System.Windows.Forms;
using A2300SetupManager.Modbus.A2300.Measured.Peak;

namespace A2300SetupManager.View.A2300Measured.Peak
{
	/// <summary>
	/// The type argument ties this class to MeasuredPeakCT3P, so whatever Watchable does with its
	/// type parameter is done here with the peak record.
	/// </summary>
	public class WatchSubA2300PeakCT3P : Watchable<MeasuredPeakCT3P>
	{
		// System
		#region Individual Class Properties
		public XObject SubunitID {get; set;}
		/// <summary>
		/// SubunitID, FullName, Group and GroupDetail describe the record rather than a
		/// measurement, and they have no maximum, minimum or timestamp counterpart.
		/// </summary>
		public XObject FullName {get; set;}
		public XObject Group {get; set;}
		public XObject GroupDetail {get; set;}
		#endregion

		// Maximum
		#region Individual Class Properties
		public XObject Current_A_Max {get; set;}
		/// <summary>
		/// The maximum set has 49 properties, running from Current_A_Max to
		/// Power_Factor_Total_Sign_Max. A new maximum reading needs a property here and, unless it
		/// is a sign, a matching entry under Maximum Timestamps.
		/// </summary>
		public XObject Current_B_Max {get; set;}
		public XObject Current_C_Max {get; set;}
		public XObject Current_Average_Max {get; set;}
		public XObject Zero_Sequence_Component_Current_Max {get; set;}
		public XObject Current_THD_A_Max {get; set;}
		public XObject Current_THD_B_Max {get; set;}
		public XObject Current_THD_C_Max {get; set;}
		public XObject Current_TDD_A_Max {get; set;}
		public XObject Current_TDD_B_Max {get; set;}
		public XObject Current_TDD_C_Max {get; set;}
		public XObject Current_Unbalance_Max {get; set;}
		public XObject Current_U0_Unbalance_Max {get; set;}
		public XObject Current_U2_Unbalance_Max {get; set;}
		public XObject Crest_Factor_A_Max {get; set;}
		public XObject Crest_Factor_B_Max {get; set;}
		public XObject Crest_Factor_C_Max {get; set;}
		public XObject K_Factor_A_Max {get; set;}
		public XObject K_Factor_B_Max {get; set;}
		public XObject K_Factor_C_Max {get; set;}
		public XObject KW_A_Max {get; set;}
		public XObject KW_B_Max {get; set;}
		public XObject KW_C_Max {get; set;}
		public XObject KW_Total_Max {get; set;}
		public XObject KVAR_A_Max {get; set;}
		public XObject KVAR_B_Max {get; set;}
		public XObject KVAR_C_Max {get; set;}
		public XObject KVAR_Total_Max {get; set;}
		public XObject KVA_A_Max {get; set;}
		public XObject KVA_B_Max {get; set;}
		public XObject KVA_C_Max {get; set;}
		public XObject KVA_Total_Max {get; set;}
		public XObject ZCT_Current_Max {get; set;}
		public XObject Demand_KW_A_Max {get; set;}
		public XObject Demand_KW_B_Max {get; set;}
		public XObject Demand_KW_C_Max {get; set;}
		public XObject Demand_KW_Total_Max {get; set;}
		public XObject Demand_Current_A_Max {get; set;}
		public XObject Demand_Current_B_Max {get; set;}
		public XObject Demand_Current_C_Max {get; set;}
		public XObject Demand_Current_Average_Max {get; set;}
		public XObject Power_Factor_A_Max {get; set;}
		public XObject Power_Factor_B_Max {get; set;}
		public XObject Power_Factor_C_Max {get; set;}
		public XObject Power_Factor_Total_Max {get; set;}
		/// <summary>
		/// The four sign properties are the only maximum entries without a _Timestamp counterpart,
		/// which is why the 49 maxima are matched by 45 timestamps.
		/// </summary>
		public XObject Power_Factor_A_Sign_Max {get; set;}
		public XObject Power_Factor_B_Sign_Max {get; set;}
		public XObject Power_Factor_C_Sign_Max {get; set;}
		public XObject Power_Factor_Total_Sign_Max {get; set;}
		#endregion

		// Minimum
		#region Individual Class Properties
		public XObject Current_A_Min {get; set;}
		/// <summary>
		/// The minimum set holds 26 properties. It leaves out the THD, TDD, unbalance, crest
		/// factor, K-factor and demand readings that the maximum set has, which are 23 of the 49.
		/// Code that walks both sets by name cannot assume every _Max has a _Min.
		/// </summary>
		public XObject Current_B_Min {get; set;}
		public XObject Current_C_Min {get; set;}
		public XObject Current_Average_Min {get; set;}
		public XObject Zero_Sequence_Component_Current_Min {get; set;}
		public XObject KW_A_Min {get; set;}
		public XObject KW_B_Min {get; set;}
		public XObject KW_C_Min {get; set;}
		public XObject KW_Total_Min {get; set;}
		public XObject KVAR_A_Min {get; set;}
		public XObject KVAR_B_Min {get; set;}
		public XObject KVAR_C_Min {get; set;}
		public XObject KVAR_Total_Min {get; set;}
		public XObject KVA_A_Min {get; set;}
		public XObject KVA_B_Min {get; set;}
		public XObject KVA_C_Min {get; set;}
		public XObject KVA_Total_Min {get; set;}
		public XObject ZCT_Current_Min {get; set;}
		public XObject Power_Factor_A_Min {get; set;}
		public XObject Power_Factor_B_Min {get; set;}
		public XObject Power_Factor_C_Min {get; set;}
		public XObject Power_Factor_Total_Min {get; set;}
		/// <summary>
		/// As on the maximum side, these four sign properties have no timestamp, giving 22 minimum
		/// timestamps for 26 minima.
		/// </summary>
		public XObject Power_Factor_A_Sign_Min {get; set;}
		public XObject Power_Factor_B_Sign_Min {get; set;}
		public XObject Power_Factor_C_Sign_Min {get; set;}
		public XObject Power_Factor_Total_Sign_Min {get; set;}
		#endregion

		#region Maximum Timestamps
		/// <summary>
		/// Each maximum timestamp is named after its value with _Timestamp appended, in the same
		/// order as the maximum values. This class has no other link between a value and its
		/// timestamp, so renaming one side means renaming the other by hand to keep them paired.
		/// </summary>
		public XObject Current_A_Max_Timestamp {get; set;}
		public XObject Current_B_Max_Timestamp {get; set;}
		public XObject Current_C_Max_Timestamp {get; set;}
		public XObject Current_Average_Max_Timestamp {get; set;}
		public XObject Zero_Sequence_Component_Current_Max_Timestamp {get; set;}
		public XObject Current_THD_A_Max_Timestamp {get; set;}
		public XObject Current_THD_B_Max_Timestamp {get; set;}
		public XObject Current_THD_C_Max_Timestamp {get; set;}
		public XObject Current_TDD_A_Max_Timestamp {get; set;}
		public XObject Current_TDD_B_Max_Timestamp {get; set;}
		public XObject Current_TDD_C_Max_Timestamp {get; set;}
		public XObject Current_Unbalance_Max_Timestamp {get; set;}
		public XObject Current_U0_Unbalance_Max_Timestamp {get; set;}
		public XObject Current_U2_Unbalance_Max_Timestamp {get; set;}
		public XObject Crest_Factor_A_Max_Timestamp {get; set;}
		public XObject Crest_Factor_B_Max_Timestamp {get; set;}
		public XObject Crest_Factor_C_Max_Timestamp {get; set;}
		public XObject K_Factor_A_Max_Timestamp {get; set;}
		public XObject K_Factor_B_Max_Timestamp {get; set;}
		public XObject K_Factor_C_Max_Timestamp {get; set;}
		public XObject KW_A_Max_Timestamp {get; set;}
		public XObject KW_B_Max_Timestamp {get; set;}
		public XObject KW_C_Max_Timestamp {get; set;}
		public XObject KW_Total_Max_Timestamp {get; set;}
		public XObject KVAR_A_Max_Timestamp {get; set;}
		public XObject KVAR_B_Max_Timestamp {get; set;}
		public XObject KVAR_C_Max_Timestamp {get; set;}
		public XObject KVAR_Total_Max_Timestamp {get; set;}
		public XObject KVA_A_Max_Timestamp {get; set;}
		public XObject KVA_B_Max_Timestamp {get; set;}
		public XObject KVA_C_Max_Timestamp {get; set;}
		public XObject KVA_Total_Max_Timestamp {get; set;}
		public XObject ZCT_Current_Max_Timestamp {get; set;}
		public XObject Demand_KW_A_Max_Timestamp {get; set;}
		public XObject Demand_KW_B_Max_Timestamp {get; set;}
		public XObject Demand_KW_C_Max_Timestamp {get; set;}
		public XObject Demand_KW_Total_Max_Timestamp {get; set;}
		public XObject Demand_Current_A_Max_Timestamp {get; set;}
		public XObject Demand_Current_B_Max_Timestamp {get; set;}
		public XObject Demand_Current_C_Max_Timestamp {get; set;}
		public XObject Demand_Current_Average_Max_Timestamp {get; set;}
		public XObject Power_Factor_A_Max_Timestamp {get; set;}
		public XObject Power_Factor_B_Max_Timestamp {get; set;}
		public XObject Power_Factor_C_Max_Timestamp {get; set;}
		public XObject Power_Factor_Total_Max_Timestamp {get; set;}
		#endregion

		#region Minimum Timestamps
		/// <summary>
		/// The minimum timestamps follow the same suffix rule and order as the minimum values, from
		/// Current_A_Min_Timestamp to Power_Factor_Total_Min_Timestamp.
		/// </summary>
		public XObject Current_A_Min_Timestamp {get; set;}
		public XObject Current_B_Min_Timestamp {get; set;}
		public XObject Current_C_Min_Timestamp {get; set;}
		public XObject Current_Average_Min_Timestamp {get; set;}
		public XObject Zero_Sequence_Component_Current_Min_Timestamp {get; set;}
		public XObject KW_A_Min_Timestamp {get; set;}
		public XObject KW_B_Min_Timestamp {get; set;}
		public XObject KW_C_Min_Timestamp {get; set;}
		public XObject KW_Total_Min_Timestamp {get; set;}
		public XObject KVAR_A_Min_Timestamp {get; set;}
		public XObject KVAR_B_Min_Timestamp {get; set;}
		public XObject KVAR_C_Min_Timestamp {get; set;}
		public XObject KVAR_Total_Min_Timestamp {get; set;}
		public XObject KVA_A_Min_Timestamp {get; set;}
		public XObject KVA_B_Min_Timestamp {get; set;}
		public XObject KVA_C_Min_Timestamp {get; set;}
		public XObject KVA_Total_Min_Timestamp {get; set;}
		public XObject ZCT_Current_Min_Timestamp {get; set;}
		public XObject Power_Factor_A_Min_Timestamp {get; set;}
		public XObject Power_Factor_B_Min_Timestamp {get; set;}
		public XObject Power_Factor_C_Min_Timestamp {get; set;}
		public XObject Power_Factor_Total_Min_Timestamp {get; set;}
		#endregion

	}
}
