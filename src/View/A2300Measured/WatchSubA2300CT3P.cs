/*
 * Declares a watch type over MeasuredDataCT3P that holds one public XObject property per measured
 * CT3P quantity and contains no logic. Identity properties come first, followed by currents,
 * harmonics, phasors, unbalance, crest and K factors, power, energy, demand, power factor and a
 * leakage item. Every property is an independent auto-property with no initializer, so each is
 * null until something assigns it, and no ordering or dependency between them is enforced here.
 */
using System.Windows.Forms;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Measured;



namespace A2300SetupManager.View.A2300Measured
{
    /// <summary>
    /// Its only additions to Watchable&lt;MeasuredDataCT3P&gt; are these auto-properties; it has no
    /// constructor, methods or events.
    /// </summary>
    public class WatchSubA2300CT3P : Watchable<MeasuredDataCT3P>
    {



        /// <summary>
        /// The identity properties use the same XObject type as the measurements, so a caller
        /// treats them in the same way.
        /// </summary>
        public XObject SubunitID { get; set; }
        public XObject FullName { get; set; }
        public XObject Group { get; set; }
        public XObject GroupDetail { get; set; }
        /// <summary>
        /// Per-phase properties follow an A, B, C pattern with an Average or Total where one
        /// exists; nothing here computes the average from the phases.
        /// </summary>
        public XObject Current_A { get; set; }
        public XObject Current_B { get; set; }
        public XObject Current_C { get; set; }
        public XObject Current_Average { get; set; }
        public XObject Zero_Sequence_Component_Current { get; set; }
        public XObject Fundamental_Current_A { get; set; }
        public XObject Fundamental_Current_B { get; set; }
        public XObject Fundamental_Current_C { get; set; }
        public XObject Fundamental_Current_Average { get; set; }
        public XObject Current_THD_A { get; set; }
        public XObject Current_THD_B { get; set; }
        public XObject Current_THD_C { get; set; }
        public XObject Current_TDD_A { get; set; }
        public XObject Current_TDD_B { get; set; }
        public XObject Current_TDD_C { get; set; }
        /// <summary>
        /// Each phasor is split into separate X and Y properties per phase, so its two halves are
        /// assigned independently and nothing keeps them in step.
        /// </summary>
        public XObject Current_Phasor_A_X { get; set; }
        public XObject Current_Phasor_A_Y { get; set; }
        public XObject Current_Phasor_B_X { get; set; }
        public XObject Current_Phasor_B_Y { get; set; }
        public XObject Current_Phasor_C_X { get; set; }
        public XObject Current_Phasor_C_Y { get; set; }
        public XObject Current_Unbalance { get; set; }
        public XObject Current_U0_Unbalance { get; set; }
        public XObject Current_U2_Unbalance { get; set; }
        public XObject Crest_Factor_A { get; set; }
        public XObject Crest_Factor_B { get; set; }
        public XObject Crest_Factor_C { get; set; }
        public XObject K_Factor_A { get; set; }
        public XObject K_Factor_B { get; set; }
        public XObject K_Factor_C { get; set; }
        public XObject KW_A { get; set; }
        public XObject KW_B { get; set; }
        public XObject KW_C { get; set; }
        public XObject KW_Total { get; set; }
        public XObject KVAR_A { get; set; }
        public XObject KVAR_B { get; set; }
        public XObject KVAR_C { get; set; }
        public XObject KVAR_Total { get; set; }
        public XObject KVA_A { get; set; }
        public XObject KVA_B { get; set; }
        public XObject KVA_C { get; set; }
        public XObject KVA_Total { get; set; }
        public XObject ZCT_Current { get; set; }
        /// <summary>
        /// Sum and Net are stored beside Received and Delivered rather than derived from them, so
        /// all four can disagree if assigned separately.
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
        /// Prediction properties sit beside their measured totals with no calculation linking the
        /// two.
        /// </summary>
        public XObject Demand_KW_A { get; set; }
        public XObject Demand_KW_B { get; set; }
        public XObject Demand_KW_C { get; set; }
        public XObject Demand_KW_Total { get; set; }
        public XObject Demand_KW_Total_Prediction { get; set; }
        public XObject Demand_Current_A { get; set; }
        public XObject Demand_Current_B { get; set; }
        public XObject Demand_Current_C { get; set; }
        public XObject Demand_Current_Average { get; set; }
        public XObject Demand_Current_Average_Prediction { get; set; }
        public XObject Power_Factor_A { get; set; }
        public XObject Power_Factor_B { get; set; }
        public XObject Power_Factor_C { get; set; }
        public XObject Power_Factor_Total { get; set; }
        /// <summary>
        /// The Sign properties are separate from the Power_Factor magnitudes above, and nothing in
        /// this class pairs a sign with its magnitude.
        /// </summary>
        public XObject Power_Factor_A_Sign { get; set; }
        public XObject Power_Factor_B_Sign { get; set; }
        public XObject Power_Factor_C_Sign { get; set; }
        public XObject Power_Factor_Total_Sign { get; set; }
        /// <summary>
        /// This last property has the same XObject type as the numeric ones, and nothing in this
        /// class marks it as a flag.
        /// </summary>
        public XObject Leakage_Over_Current_Detected { get; set; }
    }

}
