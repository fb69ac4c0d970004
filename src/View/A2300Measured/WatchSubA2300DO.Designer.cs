using A2300SetupManager.Modbus.A2300.Measured;

namespace A2300SetupManager.View.A2300Measured
{
    public class WatchSubA2300DO : Watchable<MeasuredDataDO>
    {
        public XObject SubunitID
        {
            get;
            set;
        }

        public XObject Channel_1_Status
        {
            get;
            set;
        }

        public XObject Channel_1_Num_Pulse
        {
            get;
            set;
        }

        public XObject Channel_1_Rem_Pulse
        {
            get;
            set;
        }

        public XObject Channel_2_Status
        {
            get;
            set;
        }

        public XObject Channel_2_Num_Pulse
        {
            get;
            set;
        }

        public XObject Channel_2_Rem_Pulse
        {
            get;
            set;
        }

        public XObject Channel_3_Status
        {
            get;
            set;
        }

        public XObject Channel_3_Num_Pulse
        {
            get;
            set;
        }

        public XObject Channel_3_Rem_Pulse
        {
            get;
            set;
        }

        public XObject Channel_4_Status
        {
            get;
            set;
        }

        public XObject Channel_4_Num_Pulse
        {
            get;
            set;
        }

        public XObject Channel_4_Rem_Pulse
        {
            get;
            set;
        }

        public XObject Channel_5_Status
        {
            get;
            set;
        }

        public XObject Channel_5_Num_Pulse
        {
            get;
            set;
        }

        public XObject Channel_5_Rem_Pulse
        {
            get;
            set;
        }

        public XObject Channel_6_Status
        {
            get;
            set;
        }

        public XObject Channel_6_Num_Pulse
        {
            get;
            set;
        }

        public XObject Channel_6_Rem_Pulse
        {
            get;
            set;
        }

        public XObject Channel_7_Status
        {
            get;
            set;
        }

        public XObject Channel_7_Num_Pulse
        {
            get;
            set;
        }

        public XObject Channel_7_Rem_Pulse
        {
            get;
            set;
        }

        public XObject Channel_8_Status
        {
            get;
            set;
        }

        public XObject Channel_8_Num_Pulse
        {
            get;
            set;
        }

        public XObject Channel_8_Rem_Pulse
        {
            get;
            set;
        }
    }
}
