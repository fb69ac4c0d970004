/*
 * Holds eight channels of IDC measured values, each channel as a Port float and a Conv float,
 * behind plain get/set properties with no logic. Channel n maps to the fields channelNPort and
 * channelNConv. Nothing relates the two values of a channel, so they are written and read
 * independently and no call order is required.
 */
namespace A2300SetupManager.Modbus.A2300.Measured
{
    /// <summary>
    /// Provides methods and properties to read machine readable measured data of IDC.
    /// </summary>
    public sealed class MeasuredDataIDC : MeasuredDataSubunit
    {
        #region Fields
        /// <summary>
        /// Sixteen float fields, two per channel. All of them start at 0 on a new instance, so an
        /// unset channel reads the same as a zero reading.
        /// </summary>
        private float channel1Port;

        private float channel1Conv;

        private float channel2Port;

        private float channel2Conv;

        private float channel3Port;

        private float channel3Conv;

        private float channel4Port;

        private float channel4Conv;

        private float channel5Port;

        private float channel5Conv;

        private float channel6Port;

        private float channel6Conv;

        private float channel7Port;

        private float channel7Conv;

        private float channel8Port;

        private float channel8Conv;
        #endregion

        #region Properties
        /// <summary>
        /// Each accessor stores and returns its value unchanged, with no range check or conversion.
        /// Writing Channel_1_Port leaves Channel_1_Conv as it was, e.g. on a fresh instance, after
        /// Channel_1_Port = 4.2f, Channel_1_Conv still reads 0.
        /// </summary>
        public float Channel_1_Port
        {
            get { return channel1Port; }
            set { channel1Port = value; }
        }

        public float Channel_1_Conv
        {
            get { return channel1Conv; }
            set { channel1Conv = value; }
        }

        public float Channel_2_Port
        {
            get { return channel2Port; }
            set { channel2Port = value; }
        }

        public float Channel_2_Conv
        {
            get { return channel2Conv; }
            set { channel2Conv = value; }
        }

        public float Channel_3_Port
        {
            get { return channel3Port; }
            set { channel3Port = value; }
        }

        public float Channel_3_Conv
        {
            get { return channel3Conv; }
            set { channel3Conv = value; }
        }

        public float Channel_4_Port
        {
            get { return channel4Port; }
            set { channel4Port = value; }
        }

        public float Channel_4_Conv
        {
            get { return channel4Conv; }
            set { channel4Conv = value; }
        }

        public float Channel_5_Port
        {
            get { return channel5Port; }
            set { channel5Port = value; }
        }

        public float Channel_5_Conv
        {
            get { return channel5Conv; }
            set { channel5Conv = value; }
        }

        public float Channel_6_Port
        {
            get { return channel6Port; }
            set { channel6Port = value; }
        }

        public float Channel_6_Conv
        {
            get { return channel6Conv; }
            set { channel6Conv = value; }
        }

        public float Channel_7_Port
        {
            get { return channel7Port; }
            set { channel7Port = value; }
        }

        public float Channel_7_Conv
        {
            get { return channel7Conv; }
            set { channel7Conv = value; }
        }

        public float Channel_8_Port
        {
            get { return channel8Port; }
            set { channel8Port = value; }
        }

        /// <summary>
        /// Channel 8 is the last. Channel numbers are fixed in the member names, so code that loops
        /// over channels must map each index to the matching named property itself.
        /// </summary>
        public float Channel_8_Conv
        {
            get { return channel8Conv; }
            set { channel8Conv = value; }
        }
        #endregion
    }
}
