/*
 * Models current calibration data for one unit: counts of each channel kind, a calibration date,
 * split-core and frequency fields, and a list of per-channel calibration items. CalParameterItem
 * stores raw values as short XML attributes and derives real phase and magnitude from them. The
 * derived values are marked XmlIgnore, so only the raw fields are serialized and read back.
 * Magnitude scaling depends on the rated current through two lookups that list the same ten
 * ratings and must stay in step.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace A2300SetupManager.Modbus.A2300.Calib
{
    [System.Serializable]
    public class CalParameterCurrent : ICalParameter
    {
        private ushort _unitID;
        private ushort _numberOfHGainCurrent, _numberOfNGainCurrent, _numberOfZCT;
        private ushort _year, _month, _day;
        private ushort _splitCore;
        private ushort _frequency;
        private ushort _frequencyDesignated;

        private List<CalParameterItem> _currentItems;

        public ushort UnitID { get { return _unitID; } set { _unitID = value; } }

        public ushort NumberOfHGainCurrent { get { return _numberOfHGainCurrent; } set { _numberOfHGainCurrent = value; } }

        public ushort NumberOfNGainCurrent { get { return _numberOfNGainCurrent; } set { _numberOfNGainCurrent = value; } }

        public ushort NumberOfZCT { get { return _numberOfZCT; } set { _numberOfZCT = value; } }

        public ushort CalibrationYear { get { return _year; } set { _year = value; } }

        public ushort CalibrationMonth { get { return _month; } set { _month = value; } }

        public ushort CalibrationDay { get { return _day; } set { _day = value; } }

        public ushort SplitCore { get { return _splitCore; } set { _splitCore = value; } }

        public ushort Frequency { get { return _frequency; } set { _frequency = value; } }

        public ushort FrequencyDesignated { get { return _frequencyDesignated; } set { _frequencyDesignated = value; } }

        public List<CalParameterItem> CurrentItems { get { return _currentItems; } set { _currentItems = value; } }

        public CalParameterCurrent()
        {
            // Starts with an empty item list so that items can be added without a null check.
            CurrentItems = new List<CalParameterItem>();
        }
    }

    [System.Serializable]
    public class CalParameterItem
    {
        private int _ratedCurrent;
        private ParameterGainType _gainType;
        private ParameterPhaseType _phaseType;
        private int _indexNumber;
        private int _magnitudeX;
        private short _magnitudeY;
        private short _phaseY;

        [XmlAttribute("Rated")]
        public int RatedCurrent { get { return _ratedCurrent; } set { _ratedCurrent = value; } }
        [XmlAttribute("Gain")]
        public ParameterGainType GainType { get { return _gainType; } set { _gainType = value; } }
        [XmlAttribute("Phase")]
        public ParameterPhaseType PhaseType { get { return _phaseType; } set { _phaseType = value; } }
        [XmlAttribute("Index")]
        public int Index { get { return _indexNumber; } set { _indexNumber = value; } }
        [XmlAttribute("MagniX")]
        public int MagnitudeX { get { return _magnitudeX; } set { _magnitudeX = value; } }
        [XmlAttribute("MagniY")]
        public short MagnitudeY { get { return _magnitudeY; } set { _magnitudeY = value; } }
        [XmlAttribute("PhaseY")]
        public short PhaseY { get { return _phaseY; } set { _phaseY = value; } }
        [XmlIgnore]
        public double PhaseReal
        {
            get
            {
                // Scales the signed 16-bit phase so that 32768 counts make a full 360 degrees; for
                // example, PhaseY = 8192 gives 90 and -16384 gives -180.
                return PhaseY * 360d / 32768;
            }
        }
        [XmlIgnore]
        public double MagnitudeReal
        {
            get
            {
                // Multiplying by 1d first makes the arithmetic run in double. For example, rated
                // 100 gives an exponential of 16 and a divider of 20, so MagnitudeY = 5280 yields
                // 5280*16/(5280*20) = 0.8. For rated 5, or any unlisted rating, both lookups
                // return 1, so the result is MagnitudeY / 5280.
                return (1d * MagnitudeY * GetExponential(RatedCurrent)) / (5280 * GetDivider(RatedCurrent));
            }
        }

        /// <summary>
        /// Maps a rated current to a shift count and returns 2 to that power; for example, 250
        /// gives 5 shifts, so 32, and 630 or 800 give 128. Rated 5 and any unlisted value give 1.
        /// </summary>
        private int GetExponential(int ratedCurrent)
        {
            // The starting value is always replaced, because the switch has a default branch.
            int val = 1;
            switch (ratedCurrent)
            {
                case 5: val = 0; break;
                case 30: val = 2; break;
                case 50: val = 3; break;
                case 60: val = 3; break;
                case 100: val = 4; break;
                case 125: val = 4; break;
                case 250: val = 5; break;
                case 400: val = 6; break;
                case 630: val = 7; break;
                case 800: val = 7; break;
                default: val = 0; break;
            }

            int e = 1;
            for (int i = 0; i < val; i++) e = e << 1;
            return e;
        }

        /// <summary>
        /// Returns the rating divided by 5 for the same ten ratings that GetExponential lists, for
        /// example 630 gives 126, and returns 1 otherwise. The integer division is exact because
        /// each listed rating is a multiple of 5.
        /// </summary>
        private int GetDivider(int ratedCurrent)
        {
            switch (ratedCurrent)
            {
                case 5:
                case 30:
                case 50:
                case 60:
                case 100:
                case 125:
                case 250:
                case 400:
                case 630:
                case 800:
                    {
                        return ratedCurrent / 5;
                    }
            }

            return 1;
        }

        public override string ToString()
        {
            // Leaves out RatedCurrent and the derived real values; the enum values print by name.
            return string.Format("{0}, {1}, {2}, MagnitudeX = {3}, MagnitudeY = {4}, PhaseY = {5}", GainType, PhaseType, Index, MagnitudeX, MagnitudeY, PhaseY);
        }
    }
}
