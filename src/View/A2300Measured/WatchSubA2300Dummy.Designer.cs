using A2300SetupManager.Modbus.A2300.Measured;

namespace A2300SetupManager.View.A2300Measured
{
    public class WatchSubA2300Dummy : Watchable<MeasuredDataSubunit>
    {
        public XObject SubunitID
        {
            get;
            set;
        }
    }
}
