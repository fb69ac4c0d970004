/*
 * Holds the peak record of an I/O unit with eight channels: a highest and a lowest float value for
 * each channel, and a uint timestamp for each of these. All 32 properties are plain get/set
 * wrappers over private fields, with no validation, no state shared between them and no required
 * call order. The channels are spelled out one by one rather than kept in an array. Code that
 * walks them must name each property, and adding a channel means adding its four fields and four
 * properties by hand.
 */
namespace A2300SetupManager.Modbus.A2300.Measured.Peak
{
    /// <summary>
    /// Extension module. Max/min of up to 8 channel values.
    /// </summary>
    public sealed class MeasuredPeakIO : MeasuredPeakSubunit
    {
        /// <summary>
        /// Value fields are non-nullable floats that start at 0, so a channel that was never
        /// written cannot be told apart from one whose real peak is 0. Nothing in this class
        /// records how many of the eight channels are in use.
        /// </summary>
        private float channel1Max;
        private float channel1Min;

        private float channel2Max;
        private float channel2Min;

        private float channel3Max;
        private float channel3Min;

        private float channel4Max;
        private float channel4Min;

        private float channel5Max;
        private float channel5Min;

        private float channel6Max;
        private float channel6Min;

        private float channel7Max;
        private float channel7Min;

        private float channel8Max;
        private float channel8Min;

        /// <summary>
        /// Timestamps start at 0 and are grouped apart from their values; channelNMaxTimestamp
        /// belongs with channelNMax. The setters do not tie the two together, so a peak and its
        /// time change together only if the caller writes both.
        /// </summary>
        private uint channel1MaxTimestamp;
        private uint channel1MinTimestamp;

        private uint channel2MaxTimestamp;
        private uint channel2MinTimestamp;

        private uint channel3MaxTimestamp;
        private uint channel3MinTimestamp;

        private uint channel4MaxTimestamp;
        private uint channel4MinTimestamp;

        private uint channel5MaxTimestamp;
        private uint channel5MinTimestamp;

        private uint channel6MaxTimestamp;
        private uint channel6MinTimestamp;

        private uint channel7MaxTimestamp;
        private uint channel7MinTimestamp;

        private uint channel8MaxTimestamp;
        private uint channel8MinTimestamp;

        /// <summary>
        /// Like every property in the class, the setter assigns any float unchecked.
        /// Channel_1_Value_Max can therefore end up lower than Channel_1_Value_Min if a caller
        /// writes them that way.
        /// </summary>
        public float Channel_1_Value_Max
        {
            get { return channel1Max; }
            set { channel1Max = value; }
        }

        public float Channel_1_Value_Min
        {
            get { return channel1Min; }
            set { channel1Min = value; }
        }

        public float Channel_2_Value_Max
        {
            get { return channel2Max; }
            set { channel2Max = value; }
        }

        public float Channel_2_Value_Min
        {
            get { return channel2Min; }
            set { channel2Min = value; }
        }

        public float Channel_3_Value_Max
        {
            get { return channel3Max; }
            set { channel3Max = value; }
        }

        public float Channel_3_Value_Min
        {
            get { return channel3Min; }
            set { channel3Min = value; }
        }

        public float Channel_4_Value_Max
        {
            get { return channel4Max; }
            set { channel4Max = value; }
        }

        public float Channel_4_Value_Min
        {
            get { return channel4Min; }
            set { channel4Min = value; }
        }

        public float Channel_5_Value_Max
        {
            get { return channel5Max; }
            set { channel5Max = value; }
        }

        public float Channel_5_Value_Min
        {
            get { return channel5Min; }
            set { channel5Min = value; }
        }

        public float Channel_6_Value_Max
        {
            get { return channel6Max; }
            set { channel6Max = value; }
        }

        public float Channel_6_Value_Min
        {
            get { return channel6Min; }
            set { channel6Min = value; }
        }

        public float Channel_7_Value_Max
        {
            get { return channel7Max; }
            set { channel7Max = value; }
        }

        public float Channel_7_Value_Min
        {
            get { return channel7Min; }
            set { channel7Min = value; }
        }

        /// <summary>
        /// Channel 8 is the last value pair; the value properties run from channel 1 to 8, with Max
        /// before Min for each channel.
        /// </summary>
        public float Channel_8_Value_Max
        {
            get { return channel8Max; }
            set { channel8Max = value; }
        }

        public float Channel_8_Value_Min
        {
            get { return channel8Min; }
            set { channel8Min = value; }
        }

        /// <summary>
        /// Timestamp properties mirror the value properties channel by channel, Max before Min.
        /// Each is a bare uint, and this class attaches no unit or epoch to it.
        /// </summary>
        public uint Channel_1_Value_Max_Timestamp
        {
            get { return channel1MaxTimestamp; }
            set { channel1MaxTimestamp = value; }
        }

        public uint Channel_1_Value_Min_Timestamp
        {
            get { return channel1MinTimestamp; }
            set { channel1MinTimestamp = value; }
        }

        public uint Channel_2_Value_Max_Timestamp
        {
            get { return channel2MaxTimestamp; }
            set { channel2MaxTimestamp = value; }
        }

        public uint Channel_2_Value_Min_Timestamp
        {
            get { return channel2MinTimestamp; }
            set { channel2MinTimestamp = value; }
        }

        public uint Channel_3_Value_Max_Timestamp
        {
            get { return channel3MaxTimestamp; }
            set { channel3MaxTimestamp = value; }
        }

        public uint Channel_3_Value_Min_Timestamp
        {
            get { return channel3MinTimestamp; }
            set { channel3MinTimestamp = value; }
        }

        public uint Channel_4_Value_Max_Timestamp
        {
            get { return channel4MaxTimestamp; }
            set { channel4MaxTimestamp = value; }
        }

        public uint Channel_4_Value_Min_Timestamp
        {
            get { return channel4MinTimestamp; }
            set { channel4MinTimestamp = value; }
        }

        public uint Channel_5_Value_Max_Timestamp
        {
            get { return channel5MaxTimestamp; }
            set { channel5MaxTimestamp = value; }
        }

        public uint Channel_5_Value_Min_Timestamp
        {
            get { return channel5MinTimestamp; }
            set { channel5MinTimestamp = value; }
        }

        public uint Channel_6_Value_Max_Timestamp
        {
            get { return channel6MaxTimestamp; }
            set { channel6MaxTimestamp = value; }
        }

        public uint Channel_6_Value_Min_Timestamp
        {
            get { return channel6MinTimestamp; }
            set { channel6MinTimestamp = value; }
        }

        public uint Channel_7_Value_Max_Timestamp
        {
            get { return channel7MaxTimestamp; }
            set { channel7MaxTimestamp = value; }
        }

        public uint Channel_7_Value_Min_Timestamp
        {
            get { return channel7MinTimestamp; }
            set { channel7MinTimestamp = value; }
        }

        public uint Channel_8_Value_Max_Timestamp
        {
            get { return channel8MaxTimestamp; }
            set { channel8MaxTimestamp = value; }
        }

        /// <summary>
        /// This is the last timestamp property; as with the others, writing it leaves
        /// Channel_8_Value_Min unchanged.
        /// </summary>
        public uint Channel_8_Value_Min_Timestamp
        {
            get { return channel8MinTimestamp; }
            set { channel8MinTimestamp = value; }
        }
    }
}
