/*
 * Exposes five XObjects for binding, with no handlers and no rules linking them, so each value is
 * read and edited on its own.
 */
using A2300SetupManager.Modbus.A2300;
using System.Linq.Expressions;

namespace A2300SetupManager.View.A2300Basic
{
    public class WatchA2300MeasurementControl : Watchable<StuffA2300MeasurementControl>
    {
        XObject _xSubDemandSyncCommand;
        XObject _xDemandReset;
        XObject _xMinMaxReset;
        XObject _xEnergyReset;
        XObject _xDemoMode;

        public XObject SubDemandSyncCommand { get { return _xSubDemandSyncCommand; } set { _xSubDemandSyncCommand = value; } }
        public XObject DemandReset { get { return _xDemandReset; } set { _xDemandReset = value; } }
        public XObject MinMaxReset { get { return _xMinMaxReset; } set { _xMinMaxReset = value; } }
        public XObject EnergyReset { get { return _xEnergyReset; } set { _xEnergyReset = value; } }
        public XObject DemoMode { get { return _xDemoMode; } set { _xDemoMode = value; } }

        /// <summary>
        /// The body is empty; nothing here initialises or links the XObjects.
        /// </summary>
        public WatchA2300MeasurementControl()
        {

        }
    }
}
