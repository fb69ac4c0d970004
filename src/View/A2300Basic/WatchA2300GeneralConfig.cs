/*
 * Exposes general device settings as watchable XObject properties for StuffA2300GeneralConfig and
 * keeps the UTC and local system times consistent. A change to the UTC time or the timezone offset
 * recomputes the local time as UTC plus the offset in minutes. A change to the local time
 * recomputes UTC as local minus the offset. A static lock lets only one thread run either handler
 * at a time across all instances; a handler that cannot take it drops the update.
 */
using A2300SetupManager.Modbus.A2300;
using System;

namespace A2300SetupManager.View.A2300Basic
{
    public class WatchA2300GeneralConfig : Watchable<StuffA2300GeneralConfig>
    {
        #region public member

        public XObject UserArea2 { get; set; }
        public XObject TimezoneOffset { get; set; }
        public XObject SystemUtc { get; set; }
        public XObject SystemTimeLocal { get; set; }
        public XObject UseCurrentUtc { get; set; }
        public XObject TouchBeepSoundEnable { get; set; }

        #endregion

        #region private member

        /// <summary>
        /// Static, so it is shared by every instance: a handler busy on one instance makes the
        /// handlers of all others skip.
        /// </summary>
        private static object _syncObject = new object();

        #endregion

        #region constructor

        public WatchA2300GeneralConfig()
        {
            // Local time is shown read-only and without comparison, and it is kept in step from
            // UTC by Utc_PropertyChanged.
            SystemTimeLocal.ShowComparison = false;
            SystemTimeLocal.DisplayOnly = true;

            SystemUtc.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Utc_PropertyChanged);
            SystemTimeLocal.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Local_PropertyChanged);
            // The offset uses the UTC handler, so a new timezone moves the local time and leaves
            // UTC fixed.
            TimezoneOffset.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Utc_PropertyChanged);
        }

        #endregion

        #region public method

        public void Utc_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Monitor locks are reentrant, so a handler raised on this same thread by the SetValue
            // below still gets in. The equality check stops the values from bouncing back and
            // forth.
            if (!System.Threading.Monitor.TryEnter(_syncObject))
            {
                return;
            }
            try
            {
                if (e.PropertyName != ControlEx.GetPropertyName<XObject>(x => x.Parameter))
                {
                    return;
                }

                if (!(SystemUtc.Parameter is DateTime))
                {
                    return;
                }
                if (!(SystemTimeLocal.Parameter is DateTime))
                {
                    return;
                }
                if (!(TimezoneOffset.Parameter is short))
                {
                    return;
                }

                short tzOffset = (short)TimezoneOffset.Parameter;
                DateTime nt = new DateTime(1970, 1, 1);
                DateTime utc = (DateTime)SystemUtc.Parameter;
                DateTime local = (DateTime)SystemTimeLocal.Parameter;
                // Either time before the Unix epoch is treated as unset, and nothing is synced.
                if (nt > local || nt > utc)
                {
                    return;
                }
                // The Kind is reset to Unspecified to mark the result as local wall time. Example:
                // UTC 12:00 with offset 540 gives 21:00.
                DateTime fromUTCtoLocal = (new DateTime(utc.Ticks, DateTimeKind.Unspecified)).AddMinutes(tzOffset);
                // DateTime equality compares ticks only, so a differing Kind alone does not
                // trigger an update.
                if (local != fromUTCtoLocal)
                {
                    SystemTimeLocal.SetValue(fromUTCtoLocal, XObject.COLOR_CHANGED);
                }
            }
            finally
            {
                // Released in finally so that an early return or an exception cannot leave the
                // shared lock held.
                System.Threading.Monitor.Exit(_syncObject);
            }
        }

        public void Local_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (!System.Threading.Monitor.TryEnter(_syncObject))
            {
                return;
            }
            try
            {
                if (e.PropertyName != ControlEx.GetPropertyName<XObject>(x => x.Parameter))
                {
                    return;
                }
                if (!(SystemUtc.Parameter is DateTime))
                {
                    return;
                }
                if (!(SystemTimeLocal.Parameter is DateTime))
                {
                    return;
                }
                if (!(TimezoneOffset.Parameter is short))
                {
                    return;
                }

                short tzOffset = (short)TimezoneOffset.Parameter;
                DateTime nt = new DateTime(1970, 1, 1);
                DateTime local = (DateTime)SystemTimeLocal.Parameter;
                DateTime utc = (DateTime)SystemUtc.Parameter;
                if (nt > local || nt > utc)
                {
                    return;
                }

                // This is the inverse of the UTC handler, tagged as Utc kind. Example: local 21:00
                // with offset 540 gives 12:00.
                DateTime fromLocaltoUTC = (new DateTime(local.Ticks, DateTimeKind.Utc)).AddMinutes(-tzOffset);
                if (utc != fromLocaltoUTC)
                {
                    SystemUtc.SetValue(fromLocaltoUTC, XObject.COLOR_CHANGED);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(_syncObject);
            }
        }

        #endregion
    }
}
