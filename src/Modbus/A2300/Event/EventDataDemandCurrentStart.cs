/*
 * Keeps the unit, phase and opening demand current of a demand-current event start and lists them
 * as three lines for display through GetDetails. There is no constructor, so the fields stay at
 * zero and the default EventPhaseType value until set, and an unfilled instance still produces
 * lines.
 */
using System;
using System.Collections.Generic;

namespace A2300SetupManager.Modbus.A2300.Event
{
    public sealed class EventDataDemandCurrentStart : EventData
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

        public float StartDemandCurrent
        {
            get { return mStartDemandCurrent; }
            set { mStartDemandCurrent = value; }
        }
        #endregion


        #region Public Functions
        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Module ID = {0}", this.UnitID);
            yield return string.Format("Phase = {0}", this.Phase);
            // string.Format applies the current culture, so the decimal separator of the float
            // follows the system locale.
            yield return string.Format("Start Demand Current = {0} [A]", this.StartDemandCurrent);
        }
        #endregion


        #region Functions
        #endregion


        #region Fields
        private UInt16 mUnitID;
        private EventPhaseType mPhase;
        private float mStartDemandCurrent;
        #endregion
    }
}
