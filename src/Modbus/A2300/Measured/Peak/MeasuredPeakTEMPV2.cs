/*
 * Holds the peak record of a temperature unit with one out sensor and five in sensors, together
 * with a TempUnit value. For each sensor it keeps the highest and lowest reading and a timestamp
 * for each, all nullable, so a sensor without data can stay null throughout. Every property just
 * reads or writes its private field. Nothing here converts readings when TempUnit changes, and
 * nothing checks that a minimum is below its maximum.
 */
namespace A2300SetupManager.Modbus.A2300.Measured.Peak
{
    /// <summary>
    /// Extension module. Max/min of up to 6 temperature sensors.
    /// </summary>
    public sealed class MeasuredPeakTEMPV2 : MeasuredPeakSubunit
    {
        /// <summary>
        /// Starts at the default of TempUnit and changes only through the TempUnit property;
        /// setting it leaves every stored reading as it was.
        /// </summary>
        private TempUnit tempUnit;

        /// <summary>
        /// Readings start null, so a sensor that is never written stays null. The non-nullable
        /// fields of MeasuredPeakTEMP cannot express this.
        /// </summary>
        private float? tempOutMax;
        private float? tempIn1Max;
        private float? tempIn2Max;
        private float? tempIn3Max;
        private float? tempIn4Max;
        private float? tempIn5Max;

        private float? tempOutMin;
        private float? tempIn1Min;
        private float? tempIn2Min;
        private float? tempIn3Min;
        private float? tempIn4Min;
        private float? tempIn5Min;

        /// <summary>
        /// Unlike the other peak classes, timestamps here are nullable too, so a missing extreme
        /// can carry a null time instead of 0. A value and its timestamp are still separate fields
        /// that the caller must set together.
        /// </summary>
        private uint? tempOutMaxTimestamp;
        private uint? tempIn1MaxTimestamp;
        private uint? tempIn2MaxTimestamp;
        private uint? tempIn3MaxTimestamp;
        private uint? tempIn4MaxTimestamp;
        private uint? tempIn5MaxTimestamp;

        private uint? tempOutMinTimestamp;
        private uint? tempIn1MinTimestamp;
        private uint? tempIn2MinTimestamp;
        private uint? tempIn3MinTimestamp;
        private uint? tempIn4MinTimestamp;
        private uint? tempIn5MinTimestamp;

        /// <summary>
        /// The property has the same name as its type, which C# allows. Where a type is expected,
        /// TempUnit names the type; in member access it names this property.
        /// </summary>
        public TempUnit TempUnit
        {
            get { return tempUnit; }
            set { tempUnit = value; }
        }

        /// <summary>
        /// Setting a value to null does not clear TempOut_Max_Timestamp, so both must be written to
        /// clear a peak.
        /// </summary>
        public float? TempOut_Max
        {
            get { return tempOutMax; }
            set { tempOutMax = value; }
        }

        public float? TempIn1_Max
        {
            get { return tempIn1Max; }
            set { tempIn1Max = value; }
        }

        public float? TempIn2_Max
        {
            get { return tempIn2Max; }
            set { tempIn2Max = value; }
        }

        public float? TempIn3_Max
        {
            get { return tempIn3Max; }
            set { tempIn3Max = value; }
        }

        public float? TempIn4_Max
        {
            get { return tempIn4Max; }
            set { tempIn4Max = value; }
        }

        public float? TempIn5_Max
        {
            get { return tempIn5Max; }
            set { tempIn5Max = value; }
        }

        public float? TempOut_Min
        {
            get { return tempOutMin; }
            set { tempOutMin = value; }
        }

        public float? TempIn1_Min
        {
            get { return tempIn1Min; }
            set { tempIn1Min = value; }
        }

        public float? TempIn2_Min
        {
            get { return tempIn2Min; }
            set { tempIn2Min = value; }
        }

        public float? TempIn3_Min
        {
            get { return tempIn3Min; }
            set { tempIn3Min = value; }
        }

        public float? TempIn4_Min
        {
            get { return tempIn4Min; }
            set { tempIn4Min = value; }
        }

        public float? TempIn5_Min
        {
            get { return tempIn5Min; }
            set { tempIn5Min = value; }
        }

        public uint? TempOut_Max_Timestamp
        {
            get { return tempOutMaxTimestamp; }
            set { tempOutMaxTimestamp = value; }
        }

        public uint? TempIn1_Max_Timestamp
        {
            get { return tempIn1MaxTimestamp; }
            set { tempIn1MaxTimestamp = value; }
        }

        public uint? TempIn2_Max_Timestamp
        {
            get { return tempIn2MaxTimestamp; }
            set { tempIn2MaxTimestamp = value; }
        }

        public uint? TempIn3_Max_Timestamp
        {
            get { return tempIn3MaxTimestamp; }
            set { tempIn3MaxTimestamp = value; }
        }

        public uint? TempIn4_Max_Timestamp
        {
            get { return tempIn4MaxTimestamp; }
            set { tempIn4MaxTimestamp = value; }
        }

        public uint? TempIn5_Max_Timestamp
        {
            get { return tempIn5MaxTimestamp; }
            set { tempIn5MaxTimestamp = value; }
        }

        public uint? TempOut_Min_Timestamp
        {
            get { return tempOutMinTimestamp; }
            set { tempOutMinTimestamp = value; }
        }

        public uint? TempIn1_Min_Timestamp
        {
            get { return tempIn1MinTimestamp; }
            set { tempIn1MinTimestamp = value; }
        }

        public uint? TempIn2_Min_Timestamp
        {
            get { return tempIn2MinTimestamp; }
            set { tempIn2MinTimestamp = value; }
        }

        public uint? TempIn3_Min_Timestamp
        {
            get { return tempIn3MinTimestamp; }
            set { tempIn3MinTimestamp = value; }
        }

        public uint? TempIn4_Min_Timestamp
        {
            get { return tempIn4MinTimestamp; }
            set { tempIn4MinTimestamp = value; }
        }

        /// <summary>
        /// This is the last of the twelve timestamp properties. They run out, then in 1 to 5, with
        /// the max group before the min group, matching the value properties.
        /// </summary>
        public uint? TempIn5_Min_Timestamp
        {
            get { return tempIn5MinTimestamp; }
            set { tempIn5MinTimestamp = value; }
        }
    }
}
