/*
 * Enforces ordering rules between the backlight settings of the UI page. A change to any of the
 * three duty levels runs UpdateDutyDistributer, which clamps low and middle against high and
 * raises middle to low. A change to either event backlight time runs UpdateTimeLimiter, which caps
 * the hold time at the on period. Each handler ignores notifications other than Parameter, and
 * every corrected value is written back with COLOR_CHANGED. The remaining settings are exposed
 * without rules.
 */
using A2300SetupManager.Modbus.A2300;

using System;
using System.Linq.Expressions;
using System.ComponentModel;

namespace A2300SetupManager.View.A2300Basic
{
    public class WatchA2300UIConfig : Watchable<StuffA2300UIConfig>
    {
        XObject _xBacklightOffTimeout;
        XObject _xSetupExitTimeout;
        XObject _xEnergyDisplayType;
        XObject _xLocalSetupLock;
        XObject _xEventBacklightTime;
        XObject _xEventLedTimeout;
        XObject _xBacklightDutyHigh;
        XObject _xBacklightDutyMiddle;
        XObject _xBacklightDutyLow;
        XObject _xEventBacklightOnPeriod;
        XObject _xEventBacklightOnHoldTime;

        public XObject BacklightOffTimeout { get { return _xBacklightOffTimeout; } set { _xBacklightOffTimeout = value; } }
        public XObject SetupExitTimeout { get { return _xSetupExitTimeout; } set { _xSetupExitTimeout = value; } }
        public XObject EnergyDisplayType { get { return _xEnergyDisplayType; } set { _xEnergyDisplayType = value; } }
        public XObject LocalSetupLock { get { return _xLocalSetupLock; } set { _xLocalSetupLock = value; } }
        public XObject EventBacklightTime { get { return _xEventBacklightTime; } set { _xEventBacklightTime = value; } }
        public XObject EventLedTimeout { get { return _xEventLedTimeout; } set { _xEventLedTimeout = value; } }
        public XObject BacklightDutyHigh { get { return _xBacklightDutyHigh; } set { _xBacklightDutyHigh = value; } }
        public XObject BacklightDutyMiddle { get { return _xBacklightDutyMiddle; } set { _xBacklightDutyMiddle = value; } }
        public XObject BacklightDutyLow { get { return _xBacklightDutyLow; } set { _xBacklightDutyLow = value; } }
        public XObject EventBacklightOnPeriod { get { return _xEventBacklightOnPeriod; } set { _xEventBacklightOnPeriod = value; } }
        public XObject EventBacklightOnHoldTime { get { return _xEventBacklightOnHoldTime; } set { _xEventBacklightOnHoldTime = value; } }

        /// <summary>
        /// Requires the five watched properties to already hold objects; the other six properties
        /// get no handlers.
        /// </summary>
        public WatchA2300UIConfig()
        {
            BacklightDutyHigh.PropertyChanged += new PropertyChangedEventHandler(BacklightDutyHigh_PropertyChanged);
            BacklightDutyMiddle.PropertyChanged += new PropertyChangedEventHandler(BacklightDutyMiddle_PropertyChanged);
            BacklightDutyLow.PropertyChanged += new PropertyChangedEventHandler(BacklightDutyLow_PropertyChanged);
            EventBacklightOnPeriod.PropertyChanged += new PropertyChangedEventHandler(EventBacklightOnPeriod_PropertyChanged);
            EventBacklightOnHoldTime.PropertyChanged += new PropertyChangedEventHandler(EventBacklightOnHoldTime_PropertyChanged);
        }

        /// <summary>
        /// All three duty handlers call the same check, so whichever level changes, all three
        /// levels are compared again.
        /// </summary>
        void BacklightDutyHigh_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != ControlEx.GetPropertyName<XObject>(x => x.Parameter))
                return;

            UpdateDutyDistributer(BacklightDutyHigh, BacklightDutyMiddle, BacklightDutyLow);
        }

        void BacklightDutyMiddle_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != ControlEx.GetPropertyName<XObject>(x => x.Parameter))
                return;

            UpdateDutyDistributer(BacklightDutyHigh, BacklightDutyMiddle, BacklightDutyLow);
        }

        void BacklightDutyLow_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != ControlEx.GetPropertyName<XObject>(x => x.Parameter))
                return;

            UpdateDutyDistributer(BacklightDutyHigh, BacklightDutyMiddle, BacklightDutyLow);
        }

        /// <summary>
        /// Both time handlers clip the hold time and never the period, so lowering the period can
        /// shorten an existing hold time.
        /// </summary>
        void EventBacklightOnPeriod_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != ControlEx.GetPropertyName<XObject>(x => x.Parameter))
                return;

            UpdateTimeLimiter(EventBacklightOnHoldTime, EventBacklightOnPeriod);
        }

        void EventBacklightOnHoldTime_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != ControlEx.GetPropertyName<XObject>(x => x.Parameter))
                return;

            UpdateTimeLimiter(EventBacklightOnHoldTime, EventBacklightOnPeriod);
        }

        /// <summary>
        /// Caps src at limit: a period of 30 with a hold of 45 sets the hold to 30, and equal
        /// values are left alone. It skips the check when either Parameter is not a UInt16.
        /// </summary>
        static void UpdateTimeLimiter(XObject src, XObject limit)
        {
            if ((src.Parameter is UInt16) && (limit.Parameter is UInt16))
            {
                ushort u16Limit = (ushort)limit.Parameter;
                ushort u16Src = (ushort)src.Parameter;

                if (u16Src > u16Limit)
                    src.SetValue(u16Limit, XObject.COLOR_CHANGED);
            }
        }

        /// <summary>
        /// Runs only when all three levels are UInt16. Each comparison uses the values read on
        /// entry, and the checks run in order: low against high, then middle against high, then
        /// middle against low.
        /// </summary>
        static void UpdateDutyDistributer(XObject high, XObject middle, XObject low)
        {
            if ((high.Parameter is UInt16) && (middle.Parameter is UInt16) && (low.Parameter is UInt16))
            {
                ushort u16High = (ushort)high.Parameter;
                ushort u16Middle = (ushort)middle.Parameter;
                ushort u16Low = (ushort)low.Parameter;

                // For example, high 80 and low 90 set low to 80.
                if (u16Low > u16High)
                {
                    low.SetValue(u16High, XObject.COLOR_CHANGED);
                }

                // For example, high 80, middle 95 and low 30 set middle to 80. The next check then
                // finds 95 ≥ 30 and leaves middle alone.
                if (u16Middle > u16High)
                {
                    middle.SetValue(u16High, XObject.COLOR_CHANGED);
                }
                // For example, high 80, middle 20 and low 30 raise middle to 30.
                if (u16Middle < u16Low)
                {
                    middle.SetValue(u16Low, XObject.COLOR_CHANGED);
                }
            }
        }
    }
}
