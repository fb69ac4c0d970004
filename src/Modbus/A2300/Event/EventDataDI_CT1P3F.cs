/*
 * Records the module ID and channel of a digital-input event and reports them as two detail lines
 * through the GetDetails override, with the module line first. The iterator reads the properties
 * only when the caller enumerates.
 */
using System.Collections.Generic;

namespace A2300SetupManager.Modbus.A2300.Event
{
    public sealed class EventDataDI_CT1P3F : EventData
    {
        #region Private Fields

        private ushort _unitID;
        private ushort _channel;

        #endregion

        #region Public Properties

        public ushort UnitID
        {
            get { return _unitID; }
            set { _unitID = value; }
        }

        public ushort Channel
        {
            get { return _channel; }
            set { _channel = value; }
        }

        #endregion

        #region Public Methods

        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Module ID = {0}", UnitID);
            yield return string.Format("Channel = {0}", Channel);
        }

        #endregion
    }
}
