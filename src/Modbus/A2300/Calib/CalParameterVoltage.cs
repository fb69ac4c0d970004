/*
 * Models voltage calibration data: the number of voltage channels, a calibration date and a list
 * of items. It reuses CalParameterItem, so raw magnitude and phase values are stored, serialized
 * and decoded the same way as for current calibration.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace A2300SetupManager.Modbus.A2300.Calib
{
    [System.Serializable]
    public class CalParameterVoltage : ICalParameter
    {
        private ushort _numberOfVoltage;
        private ushort _year, _month, _day;

        private List<CalParameterItem> _voltageItems;

        public ushort NumberOfVoltage { get { return _numberOfVoltage; } set { _numberOfVoltage = value; } }

        public ushort CalibrationYear { get { return _year; } set { _year = value; } }

        public ushort CalibrationMonth { get { return _month; } set { _month = value; } }

        public ushort CalibrationDay { get { return _day; } set { _day = value; } }

        public List<CalParameterItem> VoltageItems { get { return _voltageItems; } set { _voltageItems = value; } }

        public CalParameterVoltage()
        {
            // Starts with an empty list so that items can be added right away.
            VoltageItems = new List<CalParameterItem>();
        }
    }
}
