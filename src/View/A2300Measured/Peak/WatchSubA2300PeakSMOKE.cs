/*
 * Holds one XObject per field of a peak smoke measurement, as a Watchable of MeasuredPeakSMOKE.
 * There are thirteen slots: the subunit ID, the smoke density maximum, five analog input maxima,
 * and one timestamp for each of those six maxima.
 */
using System.Windows.Forms;
using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.Modbus.A2300.Measured.Rms;
using A2300SetupManager.Modbus.A2300.Measured.Peak;

namespace A2300SetupManager.View.A2300Measured.Peak
{
    /// <summary>
    /// The class only stores values, and every property reads or writes its backing field directly.
    /// There is no null check or change notification, so whatever assigns these slots fully decides
    /// their contents.
    /// </summary>
    public class WatchSubA2300PeakSMOKE : Watchable<MeasuredPeakSMOKE>
    {
        private XObject subunitID;
        public XObject SubunitID { get { return subunitID; } set { subunitID = value; } }

        /// <summary>
        /// Smoke density has one maximum slot here, while the analog inputs below have one slot
        /// each, numbered 1 to 5.
        /// </summary>
        private XObject smokeDensityMax;
        public XObject Smoke_Density_Max { get { return smokeDensityMax; } set { smokeDensityMax = value; } }

        private XObject analogInput1Max;
        public XObject Analog_Input_1_Max { get { return analogInput1Max; } set { analogInput1Max = value; } }

        private XObject analogInput2Max;
        public XObject Analog_Input_2_Max { get { return analogInput2Max; } set { analogInput2Max = value; } }

        private XObject analogInput3Max;
        public XObject Analog_Input_3_Max { get { return analogInput3Max; } set { analogInput3Max = value; } }

        private XObject analogInput4Max;
        public XObject Analog_Input_4_Max { get { return analogInput4Max; } set { analogInput4Max = value; } }

        private XObject analogInput5Max;
        public XObject Analog_Input_5_Max { get { return analogInput5Max; } set { analogInput5Max = value; } }

        /// <summary>
        /// The timestamp slots pair one-to-one with the six maximum slots above and follow the same
        /// order: smoke density first, then analog inputs 1 to 5.
        /// </summary>
        private XObject smokeDensityMaxTimestamp;
        public XObject Smoke_Density_Max_Timestamp { get { return smokeDensityMaxTimestamp; } set { smokeDensityMaxTimestamp = value; } }

        private XObject analogInput1MaxTimestamp;
        public XObject Analog_Input_1_Max_Timestamp { get { return analogInput1MaxTimestamp; } set { analogInput1MaxTimestamp = value; } }

        private XObject analogInput2MaxTimestamp;
        public XObject Analog_Input_2_Max_Timestamp { get { return analogInput2MaxTimestamp; } set { analogInput2MaxTimestamp = value; } }

        private XObject analogInput3MaxTimestamp;
        public XObject Analog_Input_3_Max_Timestamp { get { return analogInput3MaxTimestamp; } set { analogInput3MaxTimestamp = value; } }

        private XObject analogInput4MaxTimestamp;
        public XObject Analog_Input_4_Max_Timestamp { get { return analogInput4MaxTimestamp; } set { analogInput4MaxTimestamp = value; } }

        private XObject analogInput5MaxTimestamp;
        public XObject Analog_Input_5_Max_Timestamp { get { return analogInput5MaxTimestamp; } set { analogInput5MaxTimestamp = value; } }
    }
}
