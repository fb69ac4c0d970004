/*
 * Holds a user-defined event's end record and renders it as display lines. The event domain
 * decides which Parameter line is emitted and how the raw PeakValue registers are decoded. Only
 * the address-offset domain takes its value type from Parameter2, and every other domain reads the
 * peak as a 32-bit float. Because GetDetails is an iterator, nothing is decoded until enumeration.
 * A missing or empty PeakValue array therefore fails partway through, after the earlier lines have
 * been yielded.
 */
using System.Collections.Generic;

namespace A2300SetupManager.Modbus.A2300.Event
{
    public sealed class EventDataUserDefinedEnd : EventData
    {
        public int EventNumber
        {
            get;
            set;
        }
        public EventSubunitType SubunitType
        {
            get;
            set;
        }
        public ushort SubunitID
        {
            get;
            set;
        }
        public EventDomainType EventDomain
        {
            get;
            set;
        }
        public ushort Parameter1
        {
            get;
            set;
        }
        public EventValueTypeUserDefined Parameter2
        {
            get;
            set;
        }
        public EventDirection Direction
        {
            get;
            set;
        }
        public uint Duration
        {
            get;
            set;
        }
        public ushort[] PeakValue
        {
            get;
            set;
        }
        public override IEnumerable<string> GetDetails()
        {
            yield return (string.Format("Event Number = {0}", this.EventNumber));
            yield return (string.Format("Module ID = {0}, {1}", this.SubunitID, this.SubunitType));

            // Float is the fallback, and only the AddressOffset case below replaces it.
            EventValueTypeUserDefined tmpEventValueType = EventValueTypeUserDefined.FLOAT32;
            switch (this.EventDomain)
            {
                case EventDomainType.AddressOffset:
                    tmpEventValueType = this.Parameter2;
                    yield return (string.Format("Parameter = {0}, {1}, {2}", this.Parameter1, this.Parameter2, this.Direction));
                    break;

                // Parameter1 is reinterpreted as a channel code here. When no display text exists
                // for that code, the line is emitted without the channel part.
                case EventDomainType.Current:
                case EventDomainType.Power:
                    string tmpParameter1Str = EventTypeEx.ToDisplayString((EventChannelType)this.Parameter1, this.EventDomain, this.SubunitType);
                    if (tmpParameter1Str != null)
                    {
                        yield return (string.Format("Parameter = {0}, {1}, {2}", EventTypeEx.ToDisplayString(this.EventDomain), tmpParameter1Str, this.Direction));
                    }
                    else
                    {
                        yield return (string.Format("Parameter = {0}, {1}", EventTypeEx.ToDisplayString(this.EventDomain), this.Direction));
                    }
                    break;

                // Other domains yield no Parameter line at all and keep the float decoding.
                default:
                    break;
            }

            object tmpPeakValue = null;
            switch (tmpEventValueType)
            {
                // Casting to short reinterprets the register bits, so 0xFFFF shows as -1 here,
                // while the UINT16 case would show 65535.
                case EventValueTypeUserDefined.INT16:
                    tmpPeakValue = (short)this.PeakValue[0];
                    break;

                case EventValueTypeUserDefined.UINT16:
                    tmpPeakValue = this.PeakValue[0];
                    break;

                case EventValueTypeUserDefined.INT32:
                    tmpPeakValue = this.PeakValue.ToInt32(0);
                    break;

                case EventValueTypeUserDefined.UINT32:
                    tmpPeakValue = this.PeakValue.ToUInt32(0);
                    break;

                // Any Parameter2 value not listed above also falls back to float decoding.
                case EventValueTypeUserDefined.FLOAT32:
                default:
                    tmpPeakValue = this.PeakValue.ToFloat(0);
                    break;
            }

            yield return (string.Format("Duration = {0}", this.GetDurationString(this.Duration)));
            yield return (string.Format("Peak Value = {0}", tmpPeakValue));
            yield break;
        }
    }
}
