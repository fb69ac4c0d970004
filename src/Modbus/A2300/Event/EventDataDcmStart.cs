/*
 * Holds the decoded fields of a DCM start event and yields them lazily as labelled display lines,
 * with the value followed by a unit string chosen from Source.
 */
using System;
using System.Collections.Generic;

namespace A2300SetupManager.Modbus.A2300.Event
{
    public sealed class EventDataDcmStart : EventData
    {
        public ushort UnitID
        {
            get;
            set;
        }
        public ushort Channel
        {
            get;
            set;
        }
        public float Value
        {
            get;
            set;
        }
        public EventSourceType Source
        {
            get;
            set;
        }
        public override IEnumerable<string> GetDetails()
        {
            string tmpSourceUnitStr = EventTypeEx.ToDisplayUnitString(this.Source);
            yield return (string.Format("Module ID = {0}", this.UnitID));
            yield return (string.Format("Channel = {0}", this.Channel + 1));
            // When the unit string is empty, the format leaves a trailing space, and Trim drops it
            // so the line reads "Value = 3.5".
            yield return (string.Format("Value = {0} {1}", this.Value, tmpSourceUnitStr).Trim());
            yield return (string.Format("Source = {0}", this.Source));
            yield break;
        }
    }
}
