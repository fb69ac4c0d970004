/*
 * Declares WatchSubA2300TEMP, a Watchable over MeasuredDataTEMP with seven settable XObject
 * auto-properties and no logic.
 */
using A2300SetupManager.Modbus.A2300.Measured;
namespace A2300SetupManager.View.A2300Measured
{
    public class WatchSubA2300TEMP : Watchable<MeasuredDataTEMP>
    {
        public XObject SubunitID { get; set; }
        public XObject In_Temperature { get; set; }
        public XObject Out_Temperature { get; set; }
        /// <summary>
        /// This is stored, not computed here from the two temperatures above.
        /// </summary>
        public XObject Temperature_Difference { get; set; }
        public XObject Status { get; set; }
        public XObject Led_Status { get; set; }
        public XObject Remote_Setup_Enable { get; set; }
    }
}
