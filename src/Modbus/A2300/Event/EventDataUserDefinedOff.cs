/*
 * Carries the number of a user-defined event's off record and reports it as a single "Event
 * Number" detail line.
 */
using System.Collections.Generic;

namespace A2300SetupManager.Modbus.A2300.Event
{
    public sealed class EventDataUserDefinedOff : EventData
    {
        public int EventNumber
        {
            get;
            set;
        }
        public override IEnumerable<string> GetDetails()
        {
            yield return (string.Format("Event Number = {0}", this.EventNumber));
            yield break;
        }
    }
}
