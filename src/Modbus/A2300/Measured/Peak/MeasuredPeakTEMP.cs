/*
 * Holds the peak record of a temperature unit with one in and one out sensor: the highest and
 * lowest in temperature, out temperature and their difference, each with a uint timestamp. Every
 * property is a bare wrapper over its field. Nothing here computes the difference from the in and
 * out values; it is stored exactly as supplied.
 */
namespace A2300SetupManager.Modbus.A2300.Measured.Peak
{
    /// <summary>
    /// Extension module. Max/min of in and out temperatures and their difference.
    /// </summary>
    public sealed class MeasuredPeakTEMP : MeasuredPeakSubunit
    {
        /// <summary>
        /// Non-nullable floats start at 0, so an object that was never filled reports 0 for every
        /// extreme.
        /// </summary>
        private float inMax;
        private float outMax;
        private float differentialMax;

        private float inMin;
        private float outMin;
        private float differentialMin;

        private uint inMaxTimestamp;
        private uint outMaxTimestamp;
        private uint differentialMaxTimestamp;

        private uint inMinTimestamp;
        private uint outMinTimestamp;
        private uint differentialMinTimestamp;

        public float In_Temperature_Max
        {
            get { return inMax; }
            set { inMax = value; }
        }

        public float Out_Temperature_Max
        {
            get { return outMax; }
            set { outMax = value; }
        }

        /// <summary>
        /// The difference extremes are set independently, so Temperature_Difference_Max need not
        /// equal In_Temperature_Max minus Out_Temperature_Max. The three maxima can also carry
        /// three different timestamps.
        /// </summary>
        public float Temperature_Difference_Max
        {
            get { return differentialMax; }
            set { differentialMax = value; }
        }

        public float In_Temperature_Min
        {
            get { return inMin; }
            set { inMin = value; }
        }

        public float Out_Temperature_Min
        {
            get { return outMin; }
            set { outMin = value; }
        }

        public float Temperature_Difference_Min
        {
            get { return differentialMin; }
            set { differentialMin = value; }
        }

        /// <summary>
        /// Each timestamp pairs with the value of the same name and starts at 0.
        /// </summary>
        public uint In_Temperature_Max_Timestamp
        {
            get { return inMaxTimestamp; }
            set { inMaxTimestamp = value; }
        }

        public uint Out_Temperature_Max_Timestamp
        {
            get { return outMaxTimestamp; }
            set { outMaxTimestamp = value; }
        }

        public uint Temperature_Difference_Max_Timestamp
        {
            get { return differentialMaxTimestamp; }
            set { differentialMaxTimestamp = value; }
        }

        public uint In_Temperature_Min_Timestamp
        {
            get { return inMinTimestamp; }
            set { inMinTimestamp = value; }
        }

        public uint Out_Temperature_Min_Timestamp
        {
            get { return outMinTimestamp; }
            set { outMinTimestamp = value; }
        }

        public uint Temperature_Difference_Min_Timestamp
        {
            get { return differentialMinTimestamp; }
            set { differentialMinTimestamp = value; }
        }
    }
}
