/*
 * Declares WatchSubA2300IDC, a Watchable over MeasuredDataIDC with seventeen settable XObject
 * auto-properties: SubunitID plus one Port and one Conv property for each of channels 1 through 8.
 */
using A2300SetupManager.Modbus.A2300.Measured;
namespace A2300SetupManager.View.A2300Measured
{
    public class WatchSubA2300IDC : Watchable<MeasuredDataIDC>
    {
        public XObject SubunitID { get; set; }
        /// <summary>
        /// Each channel follows the Channel_N_Port then Channel_N_Conv pattern. Nothing enforces
        /// the pairing, so each of the sixteen properties is assigned on its own.
        /// </summary>
        public XObject Channel_1_Port { get; set; }
        public XObject Channel_1_Conv { get; set; }
        public XObject Channel_2_Port { get; set; }
        public XObject Channel_2_Conv { get; set; }
        public XObject Channel_3_Port { get; set; }
        public XObject Channel_3_Conv { get; set; }
        public XObject Channel_4_Port { get; set; }
        public XObject Channel_4_Conv { get; set; }
        public XObject Channel_5_Port { get; set; }
        public XObject Channel_5_Conv { get; set; }
        public XObject Channel_6_Port { get; set; }
        public XObject Channel_6_Conv { get; set; }
        public XObject Channel_7_Port { get; set; }
        public XObject Channel_7_Conv { get; set; }
        public XObject Channel_8_Port { get; set; }
        public XObject Channel_8_Conv { get; set; }
    }
}
