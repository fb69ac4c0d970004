/*
 * Exposes event thresholds for over-current, demand, temperature, power, leakage and phase or fuse
 * detection as watchable XObject properties for StuffA2300EventConfig. The constructor hooks the
 * start and end values of three of these groups to handlers that all funnel into UpdateRatioLower.
 * When a start or end value changes, the end value is pushed down so that it stays below the start
 * value by a fixed margin.
 */
namespace A2300SetupManager.View.A2300Basic
{
    public class WatchA2300EventConfig : Watchable<A2300SetupManager.Modbus.A2300.StuffA2300EventConfig>
    {
        public XObject InstantaneousOverEnable { get; set; }
        public XObject InstantaneousOverStartRatio { get; set; }
        public XObject InstantaneousOverEndRatio { get; set; }
        public XObject InstantaneousOverDelayTime { get; set; }

        public XObject DemandOverEnable { get; set; }
        public XObject DemandOverStartRatio { get; set; }

        public XObject TemperatureOverEnable { get; set; }
        public XObject TemperatureOverStartValue { get; set; }
        public XObject TemperatureOverEndValue { get; set; }

        public XObject LeakageCurrentTimeThreshold { get; set; }

        public XObject PowerOverEnable { get; set; }
        public XObject PowerOverStartRatio { get; set; }
        public XObject PowerOverEndRatio { get; set; }
        public XObject PowerOverDelayTime { get; set; }

        public XObject PhaseMissingDetectionMode { get; set; }
        public XObject FuseFailDetectionMode { get; set; }

        /// <summary>
        /// The properties are used here without being assigned in this class, so they must already
        /// be non-null when this body runs. Both the start and the end value of a pair feed the
        /// same handler, so editing either one re-checks the pair.
        /// </summary>
        public WatchA2300EventConfig()
        {
            InstantaneousOverStartRatio.PropertyChanged += Instantaneous_PropertyChanged;
            InstantaneousOverEndRatio.PropertyChanged += Instantaneous_PropertyChanged;
            TemperatureOverStartValue.PropertyChanged += Temperature_PropertyChanged;
            TemperatureOverEndValue.PropertyChanged += Temperature_PropertyChanged;
            PowerOverStartRatio.PropertyChanged += Power_PropertyChanged;
            PowerOverEndRatio.PropertyChanged += Power_PropertyChanged;
        }

        private void Instantaneous_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only changes to the Parameter value matter; other XObject notifications are ignored.
            if (e.PropertyName != ControlEx.GetPropertyName<XObject>(x => x.Parameter))
                return;
            UpdateRatioLower(InstantaneousOverEndRatio, InstantaneousOverStartRatio, 10);
        }

        private void Temperature_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName != ControlEx.GetPropertyName<XObject>(x => x.Parameter))
                return;
            UpdateRatioLower(TemperatureOverEndValue, TemperatureOverStartValue, 1);
        }

        private void Power_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName != ControlEx.GetPropertyName<XObject>(x => x.Parameter))
                return;
            UpdateRatioLower(PowerOverEndRatio, PowerOverStartRatio, 10);
        }

        /// <summary>
        /// Makes dest at most lower minus delta. Example: start 100, end 105, delta 10 gives end
        /// 90. If dest raises its event again on this change, the second pass finds end below start
        /// and stops.
        /// </summary>
        private static void UpdateRatioLower(XObject dest, XObject lower, ushort delta)
        {
            // Nothing happens unless both values are ushort, such as when a value is not yet
            // loaded or has another type.
            if (dest.Parameter is ushort && lower.Parameter is ushort)
            {
                ushort lowerLitter = (ushort)lower.Parameter;
                ushort destBigger = (ushort)dest.Parameter;
                // An end value already below the start value is left alone, even if it is within
                // delta of it.
                if (destBigger >= lowerLitter)
                {
                    // This is ushort arithmetic, so a start value below delta wraps to a large
                    // number. Example: 5 minus 10 gives 65531.
                    lowerLitter -= delta;
                    // Without wrap-around this always holds. After a wrap, it usually fails, so
                    // dest stays unchanged.
                    if (destBigger >= lowerLitter)
                        dest.SetValue(lowerLitter, XObject.COLOR_CHANGED);
                }
            }
        }
    }
}
