/*
 * Defines editing models for two device configuration groups, each exposing one XObject per
 * setting so the base Watchable class can merge device values into them and write edits back by
 * matching property names. The LED model adds one rule: when either Ethernet LED value changes, an
 * on time larger than the period is lowered to the period.
 */
using A2300SetupManager.Modbus.A2300;
using System.Linq.Expressions;

namespace A2300SetupManager.View.A2300Basic {
    public class WatchA2300FecConfig : Watchable<StuffA2300FecConfig> {
        private XObject m_StormDetectionEnable;
        private XObject m_ContiguousRxDetectionTimeInMsec;
        private XObject m_ContiguousRxDetectionCount;
        private XObject m_MaxContiguousRxTimeInMsec;
        private XObject m_AllowedViolationCount;
        private XObject m_AllowedRxPer100msec;

        public XObject StormDetectionEnable {
            get { return m_StormDetectionEnable; }
            set { m_StormDetectionEnable = value; }
        }
        public XObject ContiguousRxDetectionTimeInMsec {
            get { return m_ContiguousRxDetectionTimeInMsec; }
            set { m_ContiguousRxDetectionTimeInMsec = value; }
        }
        public XObject ContiguousRxDetectionCount {
            get { return m_ContiguousRxDetectionCount; }
            set { m_ContiguousRxDetectionCount = value; }
        }

        public XObject MaxContiguousRxTimeInMsec {
            get { return m_MaxContiguousRxTimeInMsec; }
            set { m_MaxContiguousRxTimeInMsec = value; }
        }
        public XObject AllowedViolationCount {
            get { return m_AllowedViolationCount; }
            set { m_AllowedViolationCount = value; }
        }
        public XObject AllowedRxPer100msec {
            get { return m_AllowedRxPer100msec; }
            set { m_AllowedRxPer100msec = value; }
        }
    }
    public class WatchA2300LedControlConfig : Watchable<StuffA2300LedControlConfig> {
        private XObject m_EthernetLedPeriod;
        private XObject m_EthernetLedOnTime;
        private XObject m_ModuleLedBlink;
        private XObject m_AlarmLedBlink;


        public XObject EthernetLedPeriod {
            get { return m_EthernetLedPeriod; }
            set { m_EthernetLedPeriod = value; }
        }
        public XObject EthernetLedOnTime {
            get { return m_EthernetLedOnTime; }
            set { m_EthernetLedOnTime = value; }
        }
        public XObject ModuleLedBlink {
            get { return m_ModuleLedBlink; }
            set { m_ModuleLedBlink = value; }
        }
        public XObject AlarmLedBlink {
            get { return m_AlarmLedBlink; }
            set { m_AlarmLedBlink = value; }
        }


        /// <summary>
        /// The base Watchable constructor runs before this body and fills every null XObject
        /// property, so both LED properties already exist when the handlers are attached here; an
        /// edit to either one triggers the same check.
        /// </summary>
        public WatchA2300LedControlConfig() {
            this.EthernetLedPeriod.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(EthernetLed_PropertyChanged);
            this.EthernetLedOnTime.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(EthernetLed_PropertyChanged);
        }

        void EthernetLed_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            // Notifications for any other XObject property are ignored, so only a new value
            // triggers the clamp.
            if (e.PropertyName != ControlEx.GetPropertyName<XObject>(x => x.Parameter))
                return;
            UpdateLower(this.EthernetLedOnTime, this.EthernetLedPeriod);
        }


        /// <summary>
        /// Both values must be ushort; DBNull, which marks settings that disagree across devices,
        /// or any other type leaves them untouched.
        /// </summary>
        private static void UpdateLower(XObject src, XObject lower) {
            if (src.Parameter is ushort && lower.Parameter is ushort) {
                ushort lowerValue = (ushort)lower.Parameter;
                ushort srcValue = (ushort)src.Parameter;

                // Zero in either value skips the clamp, so a period of 0 never forces the on time
                // to 0.
                if (lowerValue == 0 || srcValue == 0) return;

                // Example: period 500 and on time 800 set the on time to 500 and mark it
                // COLOR_CHANGED, while on time 300 is kept. If SetValue raises PropertyChanged
                // again, the handler reruns, finds 500 not above 500 and stops.
                if (srcValue > lowerValue)
                    src.SetValue(lowerValue, XObject.COLOR_CHANGED);
            }
        }
    }
}
