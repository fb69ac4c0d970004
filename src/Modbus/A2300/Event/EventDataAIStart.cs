/*
 * Carries an analog-input start event's module ID, module type, channel and value, and turns them
 * into detail lines through the GetDetails override. Unlike the end event, it has no peak value or
 * duration. The lines are produced lazily as the caller enumerates.
 */
using System.Collections.Generic;

namespace A2300SetupManager.Modbus.A2300.Event
{
    public sealed class EventDataAIStart : EventData
    {
        #region Private Fields

        private ushort _unitID;
        private EventAnalogSubunitType _subunitType;
        private ushort _channel;
        private float _value;

        #endregion

        #region Public Properties

        public ushort UnitID
        {
            get { return _unitID; }
            set { _unitID = value; }
        }

        public EventAnalogSubunitType ModuleType
        {
            get { return _subunitType; }
            set { _subunitType = value; }
        }

        public ushort Channel
        {
            get { return _channel; }
            set { _channel = value; }
        }

        public float Value
        {
            get { return _value; }
            set { _value = value; }
        }
        
        #endregion

        #region Public Methods

        public override IEnumerable<string> GetDetails()
        {
            string unit = EventTypeEx.ToDisplayUnitString(ModuleType);

            yield return string.Format("Module ID = {0}", UnitID);
            // The enum is formatted with its ToString, so a value with no defined name prints as
            // its number.
            yield return string.Format("Module Type = {0}", ModuleType);
            yield return string.Format("Channel = {0}", Channel);
            // Trim drops the trailing space left when the unit text for the module type is empty.
            yield return string.Format("Value = {0} {1}", Value, unit).Trim();
        }

        #endregion
    }
}
