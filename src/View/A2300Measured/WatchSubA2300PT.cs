/*
 * Declares WatchSubA2300PT, a Watchable over MeasuredDataPT whose twenty-nine settable XObject
 * auto-properties cover validity, per-phase and averaged voltages, fundamentals, THD, phasor
 * components, unbalance values, frequency and temperature. It is the one class in this folder with
 * no SubunitID property.
 */
using A2300SetupManager.Modbus.A2300.Measured;
namespace A2300SetupManager.View.A2300Measured
{
    public class WatchSubA2300PT : Watchable<MeasuredDataPT>
    {
        public XObject Validity { get; set; }
        public XObject Voltage_A { get; set; }
        public XObject Voltage_B { get; set; }
        public XObject Voltage_C { get; set; }
        /// <summary>
        /// The averages are plain stored properties. Nothing here derives them from Voltage_A to
        /// Voltage_C or from Voltage_AB to Voltage_CA.
        /// </summary>
        public XObject Voltage_LN_Average { get; set; }
        public XObject Voltage_AB { get; set; }
        public XObject Voltage_BC { get; set; }
        public XObject Voltage_CA { get; set; }
        public XObject Voltage_LL_Average { get; set; }
        public XObject Fundamental_Voltage_A { get; set; }
        public XObject Fundamental_Voltage_B { get; set; }
        public XObject Fundamental_Voltage_C { get; set; }
        public XObject Fundamental_Voltage_Average { get; set; }
        public XObject Voltage_THD_A { get; set; }
        public XObject Voltage_THD_B { get; set; }
        public XObject Voltage_THD_C { get; set; }
        /// <summary>
        /// Each phasor is split into X and Y properties for each phase, which gives six properties
        /// for A, B and C. The class keeps no link between the two halves of a pair.
        /// </summary>
        public XObject Voltage_Phasor_A_X { get; set; }
        public XObject Voltage_Phasor_A_Y { get; set; }
        public XObject Voltage_Phasor_B_X { get; set; }
        public XObject Voltage_Phasor_B_Y { get; set; }
        public XObject Voltage_Phasor_C_X { get; set; }
        public XObject Voltage_Phasor_C_Y { get; set; }
        public XObject Voltage_LN_Unbalance { get; set; }
        public XObject Voltage_LL_Unbalance { get; set; }
        public XObject Voltage_U0_Unbalance { get; set; }
        public XObject Voltage_U2_Unbalance { get; set; }
        public XObject Frequency { get; set; }
        public XObject Temperature { get; set; }
        public XObject Zero_Sequence_Component_Voltage { get; set; }
    }
}
