/*
 * Holds the unit and starting gas concentration for the start of a gas-over event and yields both
 * as labelled lines from GetDetails.
 */
using System;
using System.Collections.Generic;

namespace A2300SetupManager.Modbus.A2300.Event
{
    public sealed class EventDataGasOverStart : EventData
    {
        #region Constructor
        #endregion


        #region Properties
        public UInt16 UnitID
        {
            get { return mUnitID; }
            set { mUnitID = value; }
        }

        public float StartPPM
        {
            get { return mStartPPM; }
            set { mStartPPM = value; }
        }
        #endregion


        #region Public Functions
        /// <summary>
        /// The two lines come out in a fixed order, module first and concentration second.
        /// Enumerating the sequence again reformats them from the current property values.
        /// </summary>
        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Module ID = {0}", this.UnitID);
            yield return string.Format("Start PPM = {0} [ppm]", this.StartPPM);
        }
        #endregion


        #region Functions
        #endregion


        #region Fields
        private UInt16 mUnitID;
        private float mStartPPM;
        #endregion
    }
}
