/*
 * Stands for an event with no decoded fields. GetDetails yields an empty sequence, not null.
 */
using System.Collections.Generic;

namespace A2300SetupManager.Modbus.A2300.Event
{
    public sealed class EventDataUnidentified : EventData
    {
        #region Public Methods

        public override IEnumerable<string> GetDetails()
        {
            yield break;
        }

        #endregion
    }
}
