/*
 * Holds a unit's IO calibration record: a unit ID, the ChannelTypeIO value in DoneChannels, a
 * year, month, day and version stamp, and a list of per-channel gain and offset items. All members
 * are unchecked get/set properties; the constructor only creates an empty Items list.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace A2300SetupManager.Modbus.A2300.Calib
{
    [Serializable]
    public class CalParameterIO : ICalParameter
    {
        private UInt16 _unitID;
        public UInt16 UnitID
        {
            get { return _unitID; }
            set { _unitID = value; }
        }

        /// <summary>
        /// Stored as whatever ChannelTypeIO value is assigned; nothing here checks it against the
        /// channels present in Items.
        /// </summary>
        private ChannelTypeIO _doneChannels;
        public ChannelTypeIO DoneChannels
        {
            get { return _doneChannels; }
            set { _doneChannels = value; }
        }

        private UInt16 _calibrationYear;
        public UInt16 CalibrationYear
        {
            get { return _calibrationYear; }
            set { _calibrationYear = value; }
        }
        private UInt16 _calibrationMonth;
        public UInt16 CalibrationMonth
        {
            get { return _calibrationMonth; }
            set { _calibrationMonth = value; }
        }
        private UInt16 _calibrationDay;
        public UInt16 CalibrationDay
        {
            get { return _calibrationDay; }
            set { _calibrationDay = value; }
        }
        private UInt16 _calibrationVer;
        public UInt16 CalibrationVer
        {
            get { return _calibrationVer; }
            set { _calibrationVer = value; }
        }

        /// <summary>
        /// Calls the object base constructor, then creates Items so a new record can take channel
        /// entries at once; a later assignment through the setter can still make it null.
        /// </summary>
        public CalParameterIO()
            : base()
        {
            Items = new List<CalParameterItemIO>();
        }

        private List<CalParameterItemIO> _items;
        public List<CalParameterItemIO> Items
        {
            get { return _items; }
            set { _items = value; }
        }
    }
}
