/*
 * Holds the subunit ID, the gas ppm maximum and its timestamp from a MeasuredPeakGAS record as
 * XObject values.
 */
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Measured.Peak;

namespace A2300SetupManager.View.A2300Measured.Peak
{
    public class WatchSubA2300PeakGAS : Watchable<MeasuredPeakGAS>
    { 

        public XObject SubunitID { get; set; }

        public XObject Gas_Ppm_Max { get; set; }

        public XObject Gas_Ppm_Max_Timestamp { get; set; }

    }

}
