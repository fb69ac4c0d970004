/*
 * Stores the unit, phase, peak demand current and duration for the end of a demand-current event
 * and renders them as four lines in GetDetails. Its duration is an int rather than UInt32 and is
 * printed directly with a minutes unit instead of passing through GetDurationString, unlike the
 * other end records here.
 */
using System;
using System.Collections.Generic;

namespace A2300SetupManager.Modbus.A2300.Event
{
    public sealed class EventDataDemandCurrentEnd : EventData
    {
        #region Constructor
        #endregion


        #region Properties
        public UInt16 UnitID
        {
            get { return mUnitID; }
            set { mUnitID = value; }
        }

        public EventPhaseType Phase
        {
            get { return mPhase; }
            set { mPhase = value; }
        }

        public float MaxDemandCurrent
        {
            get { return mMaxDemandCurrent; }
            set { mMaxDemandCurrent = value; }
        }

        public int MaxDuration
        {
            get { return mMaxDuration; }
            set { mMaxDuration = value; }
        }
        #endregion


        #region Public Functions
        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Module ID = {0}", this.UnitID);
            yield return string.Format("Phase = {0}", this.Phase);
            yield return string.Format("Max Demand Current = {0} [A]", this.MaxDemandCurrent);
            // A value of 15 yields "Max Duration = 15 [min]". The setter does not reject negative
            // numbers, and they print with their sign.
            yield return string.Format("Max Duration = {0} [min]", this.MaxDuration);
        }
        #endregion


        #region Functions
        #endregion


        #region Fields
        private UInt16 mUnitID;
        private EventPhaseType mPhase;
        private float mMaxDemandCurrent;
        private int mMaxDuration;
        #endregion
    }
}
