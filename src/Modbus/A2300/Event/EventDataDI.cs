/*
 * Records the channel of a digital-input event and reports it as a single detail line. Setting
 * Channel stores the value as given, with no range check.
 */
using System.Collections.Generic;

namespace A2300SetupManager.Modbus.A2300.Event
{
    public sealed class EventDataDI : EventData
    {
        #region Private Fields

        private ushort _channel;

        #endregion

        #region Public Properties

        public ushort Channel
        {
            get { return _channel; }
            set { _channel = value; }
        }
        
        #endregion

        #region Public Methods

        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Channel = {0}", Channel);
        }

        #endregion
    }
}
