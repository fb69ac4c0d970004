/*
 * Declares a view class over MeasuredPeakTEMPV2 that holds only XObject properties: a subunit ID,
 * a temperature unit, and maximum and minimum values with timestamps for one output and five
 * inputs.
 */
using A2300SetupManager.Modbus.A2300.Measured.Peak;
using System.Windows.Forms;

namespace A2300SetupManager.View.A2300Measured.Peak
{
    /// <summary>
    /// Adds auto-properties only, with no logic, on top of Watchable.
    /// </summary>
    public class WatchSubA2300PeakTEMPV2 : Watchable<MeasuredPeakTEMPV2>
    {
        public XObject SubunitID { get; set; }
        public XObject TempUnit { get; set; }

        /// <summary>
        /// Each of the four groups lists the output channel first, then inputs 1 through 5.
        /// </summary>
        public XObject TempOut_Max { get; set; }
        public XObject TempIn1_Max { get; set; }
        public XObject TempIn2_Max { get; set; }
        public XObject TempIn3_Max { get; set; }
        public XObject TempIn4_Max { get; set; }
        public XObject TempIn5_Max { get; set; }

        public XObject TempOut_Min { get; set; }
        public XObject TempIn1_Min { get; set; }
        public XObject TempIn2_Min { get; set; }
        public XObject TempIn3_Min { get; set; }
        public XObject TempIn4_Min { get; set; }
        public XObject TempIn5_Min { get; set; }

        /// <summary>
        /// Timestamp groups keep the value groups' order, so TempIn3_Max_Timestamp matches
        /// TempIn3_Max.
        /// </summary>
        public XObject TempOut_Max_Timestamp { get; set; }
        public XObject TempIn1_Max_Timestamp { get; set; }
        public XObject TempIn2_Max_Timestamp { get; set; }
        public XObject TempIn3_Max_Timestamp { get; set; }
        public XObject TempIn4_Max_Timestamp { get; set; }
        public XObject TempIn5_Max_Timestamp { get; set; }

        public XObject TempOut_Min_Timestamp { get; set; }
        public XObject TempIn1_Min_Timestamp { get; set; }
        public XObject TempIn2_Min_Timestamp { get; set; }
        public XObject TempIn3_Min_Timestamp { get; set; }
        public XObject TempIn4_Min_Timestamp { get; set; }
        public XObject TempIn5_Min_Timestamp { get; set; }
    }
}
