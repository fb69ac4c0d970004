/*
 * Watches the measurement settings of a device page and enforces one rule between them. Whenever
 * the wiring mode's Parameter changes, a reference voltage mode other than LL is forced to LL
 * unless the wiring is Wiring_3P4W. The remaining XObjects are exposed for binding without
 * cross-checks. Only a WiringMode change triggers the rule; editing RefVoltageMode alone is not
 * re-checked here.
 */
using A2300SetupManager.Modbus.A2300;
using System.ComponentModel;

namespace A2300SetupManager.View.A2300Basic
{
    public class WatchA2300MeasurementConfig : Watchable<StuffA2300MeasurementConfig>
    {
        XObject _xWiringMode;
        XObject _xMinimumMeasuredVoltage;
        XObject _xPrimaryVoltage;
        XObject _xSecondaryVoltage;
        XObject _xDemandPowerSource;
        XObject _xNumOfSubdemand;
        XObject _xSubDemandUpdatePeriod;
        XObject _xQMethod;
        XObject _xRotatingSequence;
        XObject _xZctMeasurementMethod;
        XObject _xZctImpedance;
        XObject _xEnergyUnit;
        XObject _xSMethod;
        XObject _xPowerFactorSign;
        XObject _xPowerFactorInvalid;
        XObject _xRefVoltageMode;
        XObject _xRefVoltage;

        public XObject WiringMode { get { return _xWiringMode; } set { _xWiringMode = value; } }
        public XObject MinimumMeasuredVoltage { get { return _xMinimumMeasuredVoltage; } set { _xMinimumMeasuredVoltage = value; } }
        public XObject PrimaryVoltage { get { return _xPrimaryVoltage; } set { _xPrimaryVoltage = value; } }
        public XObject SecondaryVoltage { get { return _xSecondaryVoltage; } set { _xSecondaryVoltage = value; } }
        public XObject DemandPowerSource { get { return _xDemandPowerSource; } set { _xDemandPowerSource = value; } }
        public XObject NumOfSubdemand { get { return _xNumOfSubdemand; } set { _xNumOfSubdemand = value; } }
        public XObject SubDemandUpdatePeriod { get { return _xSubDemandUpdatePeriod; } set { _xSubDemandUpdatePeriod = value; } }
        public XObject QMethod { get { return _xQMethod; } set { _xQMethod = value; } }
        public XObject RotatingSequence { get { return _xRotatingSequence; } set { _xRotatingSequence = value; } }
        public XObject ZctMeasurementMethod { get { return _xZctMeasurementMethod; } set { _xZctMeasurementMethod = value; } }
        public XObject ZctImpedance { get { return _xZctImpedance; } set { _xZctImpedance = value; } }
        public XObject EnergyUnit { get { return _xEnergyUnit; } set { _xEnergyUnit = value; } }
        public XObject SMethod { get { return _xSMethod; } set { _xSMethod = value; } }
        public XObject PowerFactorSign { get { return _xPowerFactorSign; } set { _xPowerFactorSign = value; } }
        public XObject PowerFactorInvalid { get { return _xPowerFactorInvalid; } set { _xPowerFactorInvalid = value; } }
        public XObject RefVoltageMode { get { return _xRefVoltageMode; } set { _xRefVoltageMode = value; } }
        public XObject RefVoltage { get { return _xRefVoltage; } set { _xRefVoltage = value; } }

        /// <summary>
        /// Requires WiringMode to already hold an object, since the handler is attached to it here.
        /// </summary>
        public WatchA2300MeasurementConfig()
        {
            WiringMode.PropertyChanged += new PropertyChangedEventHandler(WiringMode_PropertyChanged);
        }

        void WiringMode_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Ignores notifications for anything but the Parameter property.
            if (e.PropertyName != ControlEx.GetPropertyName<XObject>(x => x.Parameter))
                return;

            UpdateParameter(WiringMode, RefVoltageMode);
        }

        /// <summary>
        /// Does nothing unless both Parameters hold values of their enum types. For example, it
        /// returns early when either one holds null or DBNull.
        /// </summary>
        void UpdateParameter(XObject xWiringMode, XObject xRefVoltageMode)
        {
            if (!(xWiringMode.Parameter is A2300SetupManager.Modbus.A2300.WiringMode))
                return;

            if (!(xRefVoltageMode.Parameter is A2300SetupManager.Modbus.A2300.RefVoltageMode))
                return;

            // The type checks above make these unboxing casts succeed.
            A2300SetupManager.Modbus.A2300.WiringMode u16WiringMode      = (A2300SetupManager.Modbus.A2300.WiringMode)xWiringMode.Parameter;
            A2300SetupManager.Modbus.A2300.RefVoltageMode u16RefVoltageMode = (A2300SetupManager.Modbus.A2300.RefVoltageMode)xRefVoltageMode.Parameter;

            // Only Wiring_3P4W allows a non-LL reference mode. With any other wiring and a mode
            // other than LL, the mode is rewritten to LL and marked COLOR_CHANGED; if it is
            // already LL, nothing is written.
            if ((u16WiringMode != A2300SetupManager.Modbus.A2300.WiringMode.Wiring_3P4W)
                && (u16RefVoltageMode != A2300SetupManager.Modbus.A2300.RefVoltageMode.LL))
                xRefVoltageMode.SetValue(A2300SetupManager.Modbus.A2300.RefVoltageMode.LL, XObject.COLOR_CHANGED);
        }
    }
}
