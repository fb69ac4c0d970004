/*
 * Carries one unit's calibration record: a unit ID, a list of CalParameterItemDCM points, and two
 * groups of header values, one for voltage and one for current (split into high and normal). Each
 * group has its own signed offset or offsets, point counts and a year, month, day and version
 * stamp. Every member is a plain get/set property with no checks, so this class does not tie the
 * counts to the length of Items. The constructor gives Items an empty list so points can be added
 * at once; all numeric fields start at zero.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace A2300SetupManager.Modbus.A2300.Calib
{
    [Serializable]
    public class CalParameterDCM : ICalParameter
    {
        private UInt16 _unitID;
        public UInt16 UnitID
        {
            get { return _unitID; }
            set { _unitID = value; }
        }

        /// <summary>
        /// Starts as an empty list from the constructor, but the setter accepts null, so code
        /// reading Items after an assignment cannot rely on it being non-null.
        /// </summary>
        private List<CalParameterItemDCM> _items;
        public List<CalParameterItemDCM> Items
        {
            get { return _items; }
            set { _items = value; }
        }

        /// <summary>
        /// Signed, so the offset can be negative; it is stored as given and nothing here applies it
        /// to any value.
        /// </summary>
        private Int16 _voltageOffset;
        public Int16 VoltageOffset
        {
            get { return _voltageOffset; }
            set { _voltageOffset = value; }
        }

        private UInt16 _numberOfVoltage;
        public UInt16 NumberOfVoltage
        {
            get { return _numberOfVoltage; }
            set { _numberOfVoltage = value; }
        }

        /// <summary>
        /// The stamp is kept as separate unsigned parts, and nothing checks that they form a real
        /// date; for example, month 13 is stored as is.
        /// </summary>
        private ushort _calibVoltYear;

        public ushort CalibVoltYear
        {
            get { return _calibVoltYear; }
            set { _calibVoltYear = value; }
        }
        private ushort _calibVoltMonth;

        public ushort CalibVoltMonth
        {
            get { return _calibVoltMonth; }
            set { _calibVoltMonth = value; }
        }
        private ushort _calibVoltDay;

        public ushort CalibVoltDay
        {
            get { return _calibVoltDay; }
            set { _calibVoltDay = value; }
        }
        private ushort _calibVoltVer;

        public ushort CalibVoltVer
        {
            get { return _calibVoltVer; }
            set { _calibVoltVer = value; }
        }

        /// <summary>
        /// The high and normal current ranges each keep their own signed offset, just as
        /// NumberOfCurrHigh and NumberOfCurrNorm keep separate counts.
        /// </summary>
        private Int16 _currHighOffset;

        public Int16 CurrHighOffset
        {
            get { return _currHighOffset; }
            set { _currHighOffset = value; }
        }

        private Int16 _currNormOffset;

        public Int16 CurrNormOffset
        {
            get { return _currNormOffset; }
            set { _currNormOffset = value; }
        }

        /// <summary>
        /// The backing field and the property have different names; a serializer that works from
        /// public properties, such as XmlSerializer, writes this value under CurrTemperature.
        /// </summary>
        private Int16 _calibCurrTemperature;
        public Int16 CurrTemperature
        {
            get { return _calibCurrTemperature; }
            set { _calibCurrTemperature = value; }
        }

        private UInt16 _numberOfCurrHigh;
        public UInt16 NumberOfCurrHigh
        {
            get { return _numberOfCurrHigh; }
            set { _numberOfCurrHigh = value; }
        }
        private UInt16 _numberOfCurrNorm;
        public UInt16 NumberOfCurrNorm
        {
            get { return _numberOfCurrNorm; }
            set { _numberOfCurrNorm = value; }
        }

        private ushort _calibCurrYear;

        public ushort CalibCurrYear
        {
            get { return _calibCurrYear; }
            set { _calibCurrYear = value; }
        }
        private ushort _calibCurrMonth;

        public ushort CalibCurrMonth
        {
            get { return _calibCurrMonth; }
            set { _calibCurrMonth = value; }
        }
        private ushort _calibCurrDay;

        public ushort CalibCurrDay
        {
            get { return _calibCurrDay; }
            set { _calibCurrDay = value; }
        }
        private ushort _calibCurrVer;

        public ushort CalibCurrVer
        {
            get { return _calibCurrVer; }
            set { _calibCurrVer = value; }
        }

        /// <summary>
        /// Only Items needs setting up here, because the other members are value types that already
        /// default to zero.
        /// </summary>
        public CalParameterDCM()
        {
            Items = new List<CalParameterItemDCM>();
        }
    }
}
