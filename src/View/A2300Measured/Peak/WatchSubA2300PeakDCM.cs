/*
 * Holds eighteen XObject slots, each behind a plain get/set property, for a view that watches a
 * MeasuredPeakDCM through the Watchable base class. Besides SubunitID and FullName, the slots come
 * in four groups of four: maximum values, minimum values, maximum timestamps and minimum
 * timestamps. Each group lists voltage, current, power and temperature in that order. The class
 * has no constructor and no logic, so every slot keeps XObject's default value until a caller
 * assigns it.
 */
using A2300SetupManager.Modbus.A2300.Measured.Peak;

namespace A2300SetupManager.View.A2300Measured.Peak
{
    /// <summary>
    /// The type argument MeasuredPeakDCM is what sets this view apart from the other peak views,
    /// which pass MeasuredPeakSubunit or MeasuredPeakPT to the same base.
    /// </summary>
    public class WatchSubA2300PeakDCM : Watchable<MeasuredPeakDCM>
    {
        #region [ Nodes ]

        /// <summary>
        /// SubunitID and FullName are the only slots here without a Max, Min or Timestamp suffix.
        /// Each backing field differs from its property only by a lower-case first letter, which C#
        /// treats as a separate identifier.
        /// </summary>
        private XObject subunitID;
        public XObject SubunitID
        {
            get { return subunitID; }
            // The setter stores the value as given, with no null check, range check or change
            // notification, so an assignment makes no signal from this class's side. The same
            // holds for every setter below.
            set { subunitID = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject fullName;
        public XObject FullName
        {
            get { return fullName; }
            set { fullName = value; }
        }

        #endregion

        #region [ Nodes ]

        /// <summary>
        /// The Max group starts here. Its order of voltage, current, power, temperature is repeated
        /// by the Min group and by both timestamp groups, so each value slot and its timestamp slot
        /// sit in matching positions.
        /// </summary>
        private XObject dcVoltage_Max;
        public XObject DCVoltage_Max
        {
            get { return dcVoltage_Max; }
            set { dcVoltage_Max = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject dcCurrent_Max;
        public XObject DCCurrent_Max
        {
            get { return dcCurrent_Max; }
            set { dcCurrent_Max = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject dcPower_Max;
        public XObject DCPower_Max
        {
            get { return dcPower_Max; }
            set { dcPower_Max = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject temperature_Max;
        public XObject Temperature_Max
        {
            get { return temperature_Max; }
            set { temperature_Max = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject dcVoltage_Min;
        public XObject DCVoltage_Min
        {
            get { return dcVoltage_Min; }
            set { dcVoltage_Min = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject dcCurrent_Min;
        public XObject DCCurrent_Min
        {
            get { return dcCurrent_Min; }
            set { dcCurrent_Min = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject dcPower_Min;
        public XObject DCPower_Min
        {
            get { return dcPower_Min; }
            set { dcPower_Min = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject temperature_Min;
        public XObject Temperature_Min
        {
            get { return temperature_Min; }
            set { temperature_Min = value; }
        }

        #endregion

        #region [ Nodes ]

        /// <summary>
        /// Each timestamp slot pairs by name with the value slot that lacks the _Timestamp suffix,
        /// for example DCVoltage_Max_Timestamp with DCVoltage_Max. A new quantity therefore needs
        /// both a value slot and a timestamp slot to keep that one-to-one match.
        /// </summary>
        private XObject dcVoltage_Max_Timestamp;
        public XObject DCVoltage_Max_Timestamp
        {
            get { return dcVoltage_Max_Timestamp; }
            set { dcVoltage_Max_Timestamp = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject dcCurrent_Max_Timestamp;
        public XObject DCCurrent_Max_Timestamp
        {
            get { return dcCurrent_Max_Timestamp; }
            set { dcCurrent_Max_Timestamp = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject dcPower_Max_Timestamp;
        public XObject DCPower_Max_Timestamp
        {
            get { return dcPower_Max_Timestamp; }
            set { dcPower_Max_Timestamp = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject temperature_Max_Timestamp;
        public XObject Temperature_Max_Timestamp
        {
            get { return temperature_Max_Timestamp; }
            set { temperature_Max_Timestamp = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject dcVoltage_Min_Timestamp;
        public XObject DCVoltage_Min_Timestamp
        {
            get { return dcVoltage_Min_Timestamp; }
            set { dcVoltage_Min_Timestamp = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject dcCurrent_Min_Timestamp;
        public XObject DCCurrent_Min_Timestamp
        {
            get { return dcCurrent_Min_Timestamp; }
            set { dcCurrent_Min_Timestamp = value; }
        }

        #endregion

        #region [ Nodes ]

        private XObject dcPower_Min_Timestamp;
        public XObject DCPower_Min_Timestamp
        {
            get { return dcPower_Min_Timestamp; }
            set { dcPower_Min_Timestamp = value; }
        }

        #endregion

        #region [ Nodes ]

        /// <summary>
        /// This slot closes the Min timestamp group, giving sixteen quantity slots in all: four
        /// quantities, times Max or Min, times value or timestamp.
        /// </summary>
        private XObject temperature_Min_Timestamp;
        public XObject Temperature_Min_Timestamp
        {
            get { return temperature_Min_Timestamp; }
            set { temperature_Min_Timestamp = value; }
        }

        #endregion

    }
}
