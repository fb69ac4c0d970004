/*
 * Carries the unit ID, phase and starting current of a current event start and exposes them as
 * three labelled text lines via GetDetails. It shares UnitID and Phase with the end record but
 * holds a single current value and no duration.
 */
using System;
using System.Collections.Generic;

namespace A2300SetupManager.Modbus.A2300.Event
{
    public sealed class EventDataCurrentStart : EventData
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

        public float StartCurrent
        {
            get { return mStartCurrent; }
            set { mStartCurrent = value; }
        }
        #endregion


        #region Public Functions
        public override IEnumerable<string> GetDetails()
        {
            // The label reads "Module ID" even though the value comes from UnitID, so the text and
            // the property name differ.
            yield return string.Format("Module ID = {0}", this.UnitID);
            yield return string.Format("Phase = {0}", this.Phase);
            yield return string.Format("Start Current = {0} [A]", this.StartCurrent);
        }
        #endregion


        #region Functions
        #endregion


        #region Fields
        private UInt16 mUnitID;
        private EventPhaseType mPhase;
        private float mStartCurrent;
        #endregion
    }
}
