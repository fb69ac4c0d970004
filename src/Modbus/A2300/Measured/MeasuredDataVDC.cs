/*
 * Holds eight channels of VDC measured values, each as a Port float and a Conv float, exposed
 * through plain get/set properties. The layout matches the IDC class member for member, but the
 * two types are unrelated apart from their shared base, so an instance of one cannot be used where
 * the other is expected. Every value is written and read on its own, with no call order and
 * nothing derived.
 */
namespace A2300SetupManager.Modbus.A2300.Measured
{
    /// <summary>
    /// Provides methods and properties to read machine readable measured data of VDC.
    /// </summary>
    public sealed class MeasuredDataVDC : MeasuredDataSubunit
    {
        #region Fields
        /// <summary>
        /// Two float fields per channel, all 0 on a new instance, so a reader sees 0 for any
        /// channel that has not been written yet.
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
        /// Pass-through accessors with no validation: NaN, infinities and negative values are kept
        /// as given. A Port value and its channel's Conv value never update each other, e.g.
        /// setting Channel_1_Conv to 10f leaves Channel_1_Port at whatever it held before.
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
        /// The last channel accessor. There is no indexer or collection, so adding a channel means
        /// adding a field pair and a property pair by hand.
        /// </summary>
        public float Channel_8_Conv
        {
            get { return channel8Conv; }
            set { channel8Conv = value; }
        }
        #endregion
    }
}
