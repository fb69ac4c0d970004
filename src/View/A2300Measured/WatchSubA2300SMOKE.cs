/*
 * Declares WatchSubA2300SMOKE, a Watchable over MeasuredDataSMOKE with thirteen settable XObject
 * auto-properties: SubunitID, six readings, and one exceeded-threshold property for each reading.
 */
using A2300SetupManager.Modbus.A2300.Measured;
namespace A2300SetupManager.View.A2300Measured
{
    public class WatchSubA2300SMOKE : Watchable<MeasuredDataSMOKE>
    {
        public XObject SubunitID { get; set; }
        public XObject Smoke_Density { get; set; }
        public XObject Analog_Input_1 { get; set; }
        public XObject Analog_Input_2 { get; set; }
        public XObject Analog_Input_3 { get; set; }
        public XObject Analog_Input_4 { get; set; }
        public XObject Analog_Input_5 { get; set; }
        /// <summary>
        /// The exceeded-threshold properties list the readings above in the same order. Keep both
        /// lists aligned when an input is added.
        /// </summary>
        public XObject Smoke_Density_Exceeded_Threshold { get; set; }
        public XObject Analog_Input_1_Exceeded_Threshold { get; set; }
        public XObject Analog_Input_2_Exceeded_Threshold { get; set; }
        public XObject Analog_Input_3_Exceeded_Threshold { get; set; }
        public XObject Analog_Input_4_Exceeded_Threshold { get; set; }
        public XObject Analog_Input_5_Exceeded_Threshold { get; set; }
    }
}
