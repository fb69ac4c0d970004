/*
 * Exposes four XObjects for the NTP time-synchronisation settings with no cross-field rules, so
 * each value is bound and edited on its own.
 */
using A2300SetupManager.Modbus.A2300;
using System.Linq.Expressions;

namespace A2300SetupManager.View.A2300Basic
{
    public class WatchA2300NtpConfig : Watchable<StuffA2300NtpConfig>
    {
        XObject _xNtpServer;
        XObject _xNtpSyncMode;
        XObject _xNtpSyncPeriod;
        XObject _xNtpSyncMaxDrift;

        public XObject NtpServer { get { return _xNtpServer; } set { _xNtpServer = value; } }
        public XObject NtpSyncMode { get { return _xNtpSyncMode; } set { _xNtpSyncMode = value; } }
        public XObject NtpSyncPeriod { get { return _xNtpSyncPeriod; } set { _xNtpSyncPeriod = value; } }
        public XObject NtpSyncMaxDrift { get { return _xNtpSyncMaxDrift; } set { _xNtpSyncMaxDrift = value; } }

        /// <summary>
        /// The body is empty; no handlers are attached.
        /// </summary>
        public WatchA2300NtpConfig()
        {

        }
    }
}
