
/*
 * Holds the values a watch entry keeps for MeasuredDataVDC data: one subunit identifier and eight
 * channel ports. Each value sits in its own private field behind a read/write property, and the
 * setters only store what they are given.
 */
using A2300SetupManager.Modbus.A2300.Measured;

namespace A2300SetupManager.View.A2300Measured
{
    /// <summary>
    /// The generic argument ties this entry to MeasuredDataVDC, and this class itself adds only
    /// storage.
    /// </summary>
    public class WatchSubA2300VDC : Watchable<MeasuredDataVDC>
    {
        XObject subunit_id;
        XObject ch1_port;
        XObject ch2_port;
        XObject ch3_port;
        XObject ch4_port;
        XObject ch5_port;
        XObject ch6_port;
        XObject ch7_port;
        XObject ch8_port;

        /// <summary>
        /// The setter stores the value as given, without checks.
        /// </summary>
        public XObject SubunitID
        {
            get { return subunit_id; }
            set { subunit_id = value; }
        }
        /// <summary>
        /// Channels are numbered 1 to 8 and map one-to-one onto ch1_port through ch8_port. There is
        /// no indexed access, so code looping over channels must name each property.
        /// </summary>
        public XObject Channel_1_Port
        {
            get { return ch1_port; }
            set { ch1_port = value; }
        }
        public XObject Channel_2_Port
        {
            get { return ch2_port; }
            set { ch2_port = value; }
        }
        public XObject Channel_3_Port
        {
            get { return ch3_port; }
            set { ch3_port = value; }
        }
        public XObject Channel_4_Port
        {
            get { return ch4_port; }
            set { ch4_port = value; }
        }
        public XObject Channel_5_Port
        {
            get { return ch5_port; }
            set { ch5_port = value; }
        }
        public XObject Channel_6_Port
        {
            get { return ch6_port; }
            set { ch6_port = value; }
        }
        public XObject Channel_7_Port
        {
            get { return ch7_port; }
            set { ch7_port = value; }
        }
        public XObject Channel_8_Port
        {
            get { return ch8_port; }
            set { ch8_port = value; }
        }

    }
}
