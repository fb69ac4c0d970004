using A2300SetupManager.Modbus.A2300.Measured;

namespace A2300SetupManager.View.A2300Measured
{
    public class WatchSubA2300DI : Watchable<MeasuredDataDI>
    {
        public XObject SubunitID
        {
            get;
            set;
        }

        public XObject Channel_01_Status
        {
            get;
            set;
        }

        public XObject Channel_01_On_Hold
        {
            get;
            set;
        }

        public XObject Channel_01_Off_Hold
        {
            get;
            set;
        }

        public XObject Channel_01_Num_Pulse
        {
            get;
            set;
        }

        public XObject Channel_02_Status
        {
            get;
            set;
        }

        public XObject Channel_02_On_Hold
        {
            get;
            set;
        }

        public XObject Channel_02_Off_Hold
        {
            get;
            set;
        }

        public XObject Channel_02_Num_Pulse
        {
            get;
            set;
        }

        public XObject Channel_03_Status
        {
            get;
            set;
        }

        public XObject Channel_03_On_Hold
        {
            get;
            set;
        }

        public XObject Channel_03_Off_Hold
        {
            get;
            set;
        }

        public XObject Channel_03_Num_Pulse
        {
            get;
            set;
        }

        public XObject Channel_04_Status
        {
            get;
            set;
        }

        public XObject Channel_04_On_Hold
        {
            get;
            set;
        }

        public XObject Channel_04_Off_Hold
        {
            get;
            set;
        }

        public XObject Channel_04_Num_Pulse
        {
            get;
            set;
        }

        public XObject Channel_05_Status
        {
            get;
            set;
        }

        public XObject Channel_05_On_Hold
        {
            get;
            set;
        }

        public XObject Channel_05_Off_Hold
        {
            get;
            set;
        }

        public XObject Channel_05_Num_Pulse
        {
            get;
            set;
        }

        public XObject Channel_06_Status
        {
            get;
            set;
        }

        public XObject Channel_06_On_Hold
        {
            get;
            set;
        }

        public XObject Channel_06_Off_Hold
        {
            get;
            set;
        }

        public XObject Channel_06_Num_Pulse
        {
            get;
            set;
        }

        public XObject Channel_07_Status
        {
            get;
            set;
        }

        public XObject Channel_07_On_Hold
        {
            get;
            set;
        }

        public XObject Channel_07_Off_Hold
        {
            get;
            set;
        }

        public XObject Channel_07_Num_Pulse
        {
            get;
            set;
        }

        public XObject Channel_08_Status
        {
            get;
            set;
        }

        public XObject Channel_08_On_Hold
        {
            get;
            set;
        }

        public XObject Channel_08_Off_Hold
        {
            get;
            set;
        }

        public XObject Channel_08_Num_Pulse
        {
            get;
            set;
        }

        public XObject Channel_09_Status
        {
            get;
            set;
        }

        public XObject Channel_09_On_Hold
        {
            get;
            set;
        }

        public XObject Channel_09_Off_Hold
        {
            get;
            set;
        }

        public XObject Channel_09_Num_Pulse
        {
            get;
            set;
        }

        public XObject Channel_10_Status
        {
            get;
            set;
        }

        public XObject Channel_10_On_Hold
        {
            get;
            set;
        }

        public XObject Channel_10_Off_Hold
        {
            get;
            set;
        }

        public XObject Channel_10_Num_Pulse
        {
            get;
            set;
        }

        public XObject Channel_11_Status
        {
            get;
            set;
        }

        public XObject Channel_11_On_Hold
        {
            get;
            set;
        }

        public XObject Channel_11_Off_Hold
        {
            get;
            set;
        }

        public XObject Channel_11_Num_Pulse
        {
            get;
            set;
        }

        public XObject Channel_12_Status
        {
            get;
            set;
        }

        public XObject Channel_12_On_Hold
        {
            get;
            set;
        }

        public XObject Channel_12_Off_Hold
        {
            get;
            set;
        }

        public XObject Channel_12_Num_Pulse
        {
            get;
            set;
        }

        public XObject Channel_13_Status
        {
            get;
            set;
        }

        public XObject Channel_13_On_Hold
        {
            get;
            set;
        }

        public XObject Channel_13_Off_Hold
        {
            get;
            set;
        }

        public XObject Channel_13_Num_Pulse
        {
            get;
            set;
        }

        public XObject Channel_14_Status
        {
            get;
            set;
        }

        public XObject Channel_14_On_Hold
        {
            get;
            set;
        }

        public XObject Channel_14_Off_Hold
        {
            get;
            set;
        }

        public XObject Channel_14_Num_Pulse
        {
            get;
            set;
        }

        public XObject Channel_15_Status
        {
            get;
            set;
        }

        public XObject Channel_15_On_Hold
        {
            get;
            set;
        }

        public XObject Channel_15_Off_Hold
        {
            get;
            set;
        }

        public XObject Channel_15_Num_Pulse
        {
            get;
            set;
        }

        public XObject Channel_16_Status
        {
            get;
            set;
        }

        public XObject Channel_16_On_Hold
        {
            get;
            set;
        }

        public XObject Channel_16_Off_Hold
        {
            get;
            set;
        }

        public XObject Channel_16_Num_Pulse
        {
            get;
            set;
        }
    }
}
