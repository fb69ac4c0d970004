/*
 * Holds the values reported when a current event on one phase of a unit ends, and turns them into
 * display lines through the GetDetails override of EventData. The properties are plain get/set
 * pairs with no checks, so whatever the caller stores is shown as is. The duration is the only
 * value handed to GetDurationString; the others are printed raw.
 */
using System;
using System.Collections.Generic;

namespace A2300SetupManager.Modbus.A2300.Event
{
    public sealed class EventDataCurrentEnd : EventData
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

        public float MaxCurrent
        {
            get { return mMaxCurrent; }
            set { mMaxCurrent = value; }
        }

        public UInt32 MaxDuration
        {
            get { return mMaxDuration; }
            set { mMaxDuration = value; }
        }
        #endregion


        #region Public Functions
        /// <summary>
        /// This is an iterator, so nothing is formatted until the caller enumerates. Property
        /// changes made before enumeration therefore show up in the lines.
        /// </summary>
        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Module ID = {0}", this.UnitID);
            yield return string.Format("Phase = {0}", this.Phase);
            // string.Format uses the current culture, so a MaxCurrent of 12.5 may appear as "12,5
            // [A]" on some systems.
            yield return string.Format("Max Current = {0} [A]", this.MaxCurrent);
            yield return string.Format("Max Duration = {0}", this.GetDurationString(this.MaxDuration));
        }
        #endregion


        #region Functions
        #endregion


        #region Fields
        private UInt16 mUnitID;
        private EventPhaseType mPhase;
        private float mMaxCurrent;
        private UInt32 mMaxDuration;
        #endregion
    }
}
