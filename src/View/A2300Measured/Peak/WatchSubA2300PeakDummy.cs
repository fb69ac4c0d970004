/*
 * Holds a single XObject slot, SubunitID, behind a plain get/set property, for a view watching a
 * MeasuredPeakSubunit.
 */
using A2300SetupManager.Modbus.A2300.Measured.Peak;

namespace A2300SetupManager.View.A2300Measured.Peak
{
    public class WatchSubA2300PeakDummy : Watchable<MeasuredPeakSubunit>
    {
        #region [ Nodes ]

        private XObject subunitID;
        public XObject SubunitID
        {
            get { return subunitID; }
            set { subunitID = value; }
        }

        #endregion

    }
}
