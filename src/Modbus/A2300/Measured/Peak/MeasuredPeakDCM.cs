/*
 * Holds one set of peak readings for a DC measuring unit: the highest and lowest DC voltage, DC
 * current, DC power and temperature, each paired with a uint timestamp for when that extreme was
 * recorded. Every property reads or writes its own private backing field and nothing else. The
 * class therefore has no logic, no checks and no required call order, and whoever fills it decides
 * what the values mean.
 */
namespace A2300SetupManager.Modbus.A2300.Measured.Peak
{
    /// <summary>
    /// Extension module. Max/min of DC voltage, current, power and temperature.
    /// </summary>
    public sealed class MeasuredPeakDCM : MeasuredPeakSubunit
    {
        /// <summary>
        /// Float fields start at 0 until set, so an object that was never filled reports 0 for
        /// every maximum and minimum rather than an empty value.
        /// </summary>
        private float dcVoltageMax;
        private float dcCurrentMax;
        private float dcPowerMax;
        private float temperatureMax;

        private float dcVoltageMin;
        private float dcCurrentMin;
        private float dcPowerMin;
        private float temperatureMin;

        /// <summary>
        /// Timestamps are unsigned 32-bit and start at 0. Each belongs with the value field of the
        /// same name, and nothing here keeps a value and its time in step when only one of them is
        /// written.
        /// </summary>
        private uint dcVoltageMaxTimestamp;
        private uint dcCurrentMaxTimestamp;
        private uint dcPowerMaxTimestamp;
        private uint temperatureMaxTimestamp;

        private uint dcVoltageMinTimestamp;
        private uint dcCurrentMinTimestamp;
        private uint dcPowerMinTimestamp;
        private uint temperatureMinTimestamp;

        /// <summary>
        /// The setter stores any float as given, including NaN, and does not compare it against
        /// DCVoltage_Min, so a maximum below its minimum is accepted.
        /// </summary>
        public float DCVoltage_Max
        {
            get { return dcVoltageMax; }
            set { dcVoltageMax = value; }
        }

        public float DCCurrent_Max
        {
            get { return dcCurrentMax; }
            set { dcCurrentMax = value; }
        }

        public float DCPower_Max
        {
            get { return dcPowerMax; }
            set { dcPowerMax = value; }
        }

        public float Temperature_Max
        {
            get { return temperatureMax; }
            set { temperatureMax = value; }
        }

        public float DCVoltage_Min
        {
            get { return dcVoltageMin; }
            set { dcVoltageMin = value; }
        }

        public float DCCurrent_Min
        {
            get { return dcCurrentMin; }
            set { dcCurrentMin = value; }
        }

        public float DCPower_Min
        {
            get { return dcPowerMin; }
            set { dcPowerMin = value; }
        }

        public float Temperature_Min
        {
            get { return temperatureMin; }
            set { temperatureMin = value; }
        }

        public uint DCVoltage_Max_Timestamp
        {
            get { return dcVoltageMaxTimestamp; }
            set { dcVoltageMaxTimestamp = value; }
        }

        public uint DCCurrent_Max_Timestamp
        {
            get { return dcCurrentMaxTimestamp; }
            set { dcCurrentMaxTimestamp = value; }
        }

        public uint DCPower_Max_Timestamp
        {
            get { return dcPowerMaxTimestamp; }
            set { dcPowerMaxTimestamp = value; }
        }

        public uint Temperature_Max_Timestamp
        {
            get { return temperatureMaxTimestamp; }
            set { temperatureMaxTimestamp = value; }
        }

        public uint DCVoltage_Min_Timestamp
        {
            get { return dcVoltageMinTimestamp; }
            set { dcVoltageMinTimestamp = value; }
        }

        public uint DCCurrent_Min_Timestamp
        {
            get { return dcCurrentMinTimestamp; }
            set { dcCurrentMinTimestamp = value; }
        }

        public uint DCPower_Min_Timestamp
        {
            get { return dcPowerMinTimestamp; }
            set { dcPowerMinTimestamp = value; }
        }

        public uint Temperature_Min_Timestamp
        {
            get { return temperatureMinTimestamp; }
            set { temperatureMinTimestamp = value; }
        }
    }
}
