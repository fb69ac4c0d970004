/*
 * Holds the starting temperature of a temperature event and exposes it as a single line from
 * GetDetails, with no unit ID or phase.
 */
using System.Collections;
using System.Collections.Generic;

namespace A2300SetupManager.Modbus.A2300.Event
{
    public sealed class EventDataTemperatureStart : EventData
    {
        #region Constructor
        #endregion


        #region Properties
        public float StartTemperature
        {
            get { return mStartTemperature; }
            set { mStartTemperature = value; }
        }
        #endregion


        #region Public Functions
        public override IEnumerable<string> GetDetails()
        {
            // A value of 85.5 produces "Start Temperature = 85.5 [°C]" under a culture that uses a
            // dot as the decimal separator.
            yield return string.Format("Start Temperature = {0} [°C]", this.StartTemperature);
        }
        #endregion


        #region Functions
        #endregion


        #region Fields
        private float mStartTemperature;
        #endregion
    }
}
