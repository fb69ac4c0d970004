/*
 * Records the unit, peak gas concentration and duration reported when a gas-over event ends, and
 * returns them as three display lines through GetDetails. No phase is tracked here, unlike the
 * current records.
 */
using System;
using System.Collections.Generic;

namespace A2300SetupManager.Modbus.A2300.Event
{
    public sealed class EventDataGasOverEnd : EventData
    {
        #region Constructor
        #endregion


        #region Properties
        public UInt16 UnitID
        {
            get { return mUnitID; }
            set { mUnitID = value; }
        }

        public float PeakPPM
        {
            get { return mPeakPPM; }
            set { mPeakPPM = value; }
        }

        public UInt32 Duration
        {
            get { return mDuration; }
            set { mDuration = value; }
        }
        #endregion


        #region Public Functions
        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Module ID = {0}", this.UnitID);
            yield return string.Format("Peak PPM = {0} [ppm]", this.PeakPPM);
            // The unsigned Duration is formatted by GetDurationString, so its text form is decided
            // there and not in this class.
            yield return string.Format("Duration = {0}", this.GetDurationString(this.Duration));
        }
        #endregion


        #region Functions
        #endregion


        #region Fields
        private UInt16 mUnitID;
        private float mPeakPPM;
        private UInt32 mDuration;
        #endregion
    }
}
