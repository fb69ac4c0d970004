/*
 * Holds a user-defined event's start record and renders it as display lines. The domain picks
 * which Parameter line appears and how StartValue and PickupValue are decoded; both always share
 * one value type. That type is Parameter2 for the address-offset domain and a 32-bit float
 * otherwise. Decoding happens lazily during enumeration, so a bad register array surfaces only
 * once the caller reaches those lines.
 */
using System.Collections.Generic;

namespace A2300SetupManager.Modbus.A2300.Event
{
    public sealed class EventDataUserDefinedStart : EventData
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
        public ushort DelayTime
        {
            get;
            set;
        }
        public ushort[] StartValue
        {
            get;
            set;
        }
        public ushort[] PickupValue
        {
            get;
            set;
        }
        public override IEnumerable<string> GetDetails()
        {
            yield return (string.Format("Event Number = {0}", this.EventNumber));
            yield return (string.Format("Module ID = {0}, {1}", this.SubunitID, this.SubunitType));

            // Starts as float so that every domain except AddressOffset decodes both values as
            // 32-bit floats.
            EventValueTypeUserDefined tmpEventValueType = EventValueTypeUserDefined.FLOAT32;
            switch (this.EventDomain)
            {
                case EventDomainType.AddressOffset:
                    tmpEventValueType = this.Parameter2;
                    // In this domain Parameter1 is printed as a raw number alongside the value
                    // type and direction.
                    yield return (string.Format("Parameter = {0}, {1}, {2}", this.Parameter1, this.Parameter2, this.Direction));
                    break;

                case EventDomainType.Current:
                case EventDomainType.Power:
                    // The cast reads Parameter1 as a channel code for the current and power
                    // domains. A null display string drops the channel from the line rather than
                    // printing an empty field.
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

                // Unlisted domains emit no Parameter line.
                default:
                    break;
            }

            object tmpStartValue = null;
            object tmpPickupValue = null;
            switch (tmpEventValueType)
            {
                // Each array's first register is reinterpreted as signed, so 0x8000 becomes
                // -32768. An empty array throws here during enumeration.
                case EventValueTypeUserDefined.INT16:
                    tmpStartValue = (short)this.StartValue[0];
                    tmpPickupValue = (short)this.PickupValue[0];
                    break;

                case EventValueTypeUserDefined.UINT16:
                    tmpStartValue = this.StartValue[0];
                    tmpPickupValue = this.PickupValue[0];
                    break;

                case EventValueTypeUserDefined.INT32:
                    tmpStartValue = this.StartValue.ToInt32(0);
                    tmpPickupValue = this.PickupValue.ToInt32(0);
                    break;

                case EventValueTypeUserDefined.UINT32:
                    tmpStartValue = this.StartValue.ToUInt32(0);
                    tmpPickupValue = this.PickupValue.ToUInt32(0);
                    break;

                // Any unlisted Parameter2 value also falls back to float decoding.
                case EventValueTypeUserDefined.FLOAT32:
                default:
                    tmpStartValue = this.StartValue.ToFloat(0);
                    tmpPickupValue = this.PickupValue.ToFloat(0);
                    break;
            }

            // DelayTime is printed unscaled and labelled in seconds.
            yield return (string.Format("Delay Time = {0} [sec]", this.DelayTime));
            yield return (string.Format("Start Value = {0}", tmpStartValue));
            yield return (string.Format("Pickup Value = {0}", tmpPickupValue));
            yield break;
        }
    }
}
