using A2300SetupManager.Modbus.A2300.Measured;

namespace A2300SetupManager.View.A2300Measured
{
    public class WatchSubA2300GAS : Watchable<MeasuredDataGAS>
    {
        public XObject SubunitID
        {
            get;
            set;
        }

        public XObject Gas_Ppm
        {
            get;
            set;
        }

        public XObject Gas_Led_Status
        {
            get;
            set;
        }

        public XObject Gas_Remote_Setup_Enable
        {
            get;
            set;
        }
    }
}
