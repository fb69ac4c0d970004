/*
 * Carries the peak temperature and over-temperature duration for the end of a temperature event
 * and renders them as two lines in GetDetails. No unit ID is kept, so the lines cannot say which
 * module the event came from.
 */
using System;
using System.Collections.Generic;

namespace A2300SetupManager.Modbus.A2300.Event
{
    public sealed class EventDataTemperatureEnd : EventData
    {
        #region Constructor
        #endregion


        #region Properties
        public float MaxTemperature
        {
            get { return mMaxTemperature; }
            set { mMaxTemperature = value; }
        }

        public UInt32 OverTemperatureDuration
        {
            get { return mOverTemperatureDuration; }
            set { mOverTemperatureDuration = value; }
        }
        #endregion


        #region Public Functions
        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Max Temperature = {0} [°C]", this.MaxTemperature);
            // As in the gas-over and current end records, the duration goes through
            // GetDurationString rather than being printed as a number.
            yield return string.Format("Over Temperature Duration = {0}", this.GetDurationString(this.OverTemperatureDuration));
        }
        #endregion


        #region Functions
        #endregion


        #region Fields
        private float mMaxTemperature;
        private UInt32 mOverTemperatureDuration;
        #endregion
    }
}
