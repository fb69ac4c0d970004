/*
 * Holds, for a Watchable over MeasuredPeakTEMP, the subunit ID plus the maximum and minimum of In
 * temperature, Out temperature and their difference, each extreme paired with a _Timestamp
 * property.
 */
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Measured.Peak;

namespace A2300SetupManager.View.A2300Measured.Peak
{
    public class WatchSubA2300PeakTEMP : Watchable<MeasuredPeakTEMP>
    {
        public XObject SubunitID { get; set; }

        public XObject In_Temperature_Max { get; set; }

        public XObject Out_Temperature_Max { get; set; }

        public XObject Temperature_Difference_Max { get; set; }

        public XObject In_Temperature_Min { get; set; }

        public XObject Out_Temperature_Min { get; set; }

        public XObject Temperature_Difference_Min { get; set; }

        /// <summary>
        /// Timestamps follow the six extremes above in the same order, one per value.
        /// </summary>
        public XObject In_Temperature_Max_Timestamp { get; set; }

        public XObject Out_Temperature_Max_Timestamp { get; set; }

        public XObject Temperature_Difference_Max_Timestamp { get; set; }

        public XObject In_Temperature_Min_Timestamp { get; set; }

        public XObject Out_Temperature_Min_Timestamp { get; set; }

        public XObject Temperature_Difference_Min_Timestamp { get; set; }

    }

}
