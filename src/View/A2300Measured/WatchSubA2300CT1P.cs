/*
 * Declares the view-side counterpart of MeasuredDataCT1P, with each watched value exposed through
 * its Watchable base as a settable XObject property. Besides SubunitID and FullName, it covers
 * current readings, phasor X and Y parts, power, energy, demand, power factor, phase and leakage
 * over-current detection.
 */
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Measured;

namespace A2300SetupManager.View.A2300Measured
{
	public class WatchSubA2300CT1P : Watchable<MeasuredDataCT1P>
	{
		public XObject SubunitID { get; set; }
		public XObject FullName { get; set; }
		public XObject Current { get; set; }
		public XObject Fundamental_Current { get; set; }
		public XObject Current_THD { get; set; }
		public XObject Current_TDD { get; set; }
		public XObject Current_Phasor_X { get; set; }
		public XObject Current_Phasor_Y { get; set; }
		public XObject Crest_Factor { get; set; }
		public XObject K_Factor { get; set; }
		public XObject KW { get; set; }
		public XObject KVAR { get; set; }
		public XObject KVA { get; set; }
		public XObject ZCT_Current { get; set; }
		/// <summary>
		/// Energy values come in Received, Delivered, Sum and Net forms for both KWh and KVARh,
		/// while KVAh has a single property.
		/// </summary>
		public XObject KWh_Received { get; set; }
		public XObject KWh_Delivered { get; set; }
		public XObject KWh_Sum { get; set; }
		public XObject KWh_Net { get; set; }
		public XObject KVARh_Received { get; set; }
		public XObject KVARh_Delivered { get; set; }
		public XObject KVARh_Sum { get; set; }
		public XObject KVARh_Net { get; set; }
		public XObject KVAh { get; set; }
		/// <summary>
		/// Each demand value, KW and Current, is paired with a Prediction property.
		/// </summary>
		public XObject Demand_KW { get; set; }
		public XObject Demand_KW_Prediction { get; set; }
		public XObject Demand_Current { get; set; }
		public XObject Demand_Current_Prediction { get; set; }
		public XObject Power_Factor { get; set; }
		public XObject Phase { get; set; }
		public XObject Power_Factor_Sign { get; set; }
		public XObject Leakage_Over_Current_Detected { get; set; }
	}
}
