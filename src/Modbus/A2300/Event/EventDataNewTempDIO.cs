/*
 * Carries one event's module unit ID and DIO state, and reports them as two readable detail lines.
 */
using System;
using System.Collections.Generic;

namespace A2300SetupManager.Modbus.A2300.Event
{
    /// <summary>
    /// Represents event data of a DIO module state.
    /// </summary>
    public sealed class EventDataNewTempDIO : EventData
    {
        private UInt16 unitID;
        private EventDIOState state;

        public UInt16 UnitID
        {
            get { return this.unitID; }
            set { this.unitID = value; }
        }

        public EventDIOState State
        {
            get { return this.state; }
            set { this.state = value; }
        }

        /// <summary>
        /// Yields lazily, so each line is built only when enumerated, from the property values at
        /// that moment; the module ID comes first, then the state in its default string form.
        /// </summary>
        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Module ID = {0}", this.UnitID);
            yield return string.Format("State = {0}", this.State);
        }
    }
}
