/*
 * Holds the decoded fields of a DCM end event and turns them into labelled display lines through
 * the GetDetails iterator it overrides from EventData. Value and peak share one unit string
 * derived from Source. The duration text comes from the base class's GetDurationString.
 */
using System;
using System.Collections.Generic;

namespace A2300SetupManager.Modbus.A2300.Event
{
    public sealed class EventDataDcmEnd : EventData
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
        public float PeakValue
        {
            get;
            set;
        }
        public uint Duration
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
            // Channel is stored zero-based and shown one-based, so a stored 0 prints as 1. The
            // ushort promotes to int before the addition, so 65535 prints as 65536 rather than
            // wrapping.
            yield return (string.Format("Channel = {0}", this.Channel + 1));
            yield return (string.Format("Value = {0} {1}", this.Value, tmpSourceUnitStr).Trim());
            yield return (string.Format("Peak Value = {0} {1}", this.PeakValue, tmpSourceUnitStr).Trim());
            yield return (string.Format("Duration = {0}", this.GetDurationString(this.Duration)));
            yield return (string.Format("Source = {0}", this.Source));
            yield break;
        }
    }
}
