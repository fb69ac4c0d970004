/*
 * Carries an analog-input end event's module ID, module type, channel, value, peak value and
 * duration, and turns them into detail lines through the GetDetails override. GetDetails is an
 * iterator, so it reads the properties only while the caller enumerates.
 */
using System.Collections.Generic;

namespace A2300SetupManager.Modbus.A2300.Event
{
    public sealed class EventDataAIEnd : EventData
    {
        #region Private Fields

        private ushort _unitID;
        private EventAnalogSubunitType _subunitType;
        private ushort _channel;
        private float _value;
        private float _peakValue;
        private uint _duration;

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

        public float PeakValue
        {
            get { return _peakValue; }
            set { _peakValue = value; }
        }

        public uint Duration
        {
            get { return _duration; }
            set { _duration = value; }
        }
        
        #endregion

        #region Public Methods

        public override IEnumerable<string> GetDetails()
        {
            // The unit text depends on the module type. It is looked up once, at the first
            // MoveNext, and both the Value and Peak Value lines use it.
            string unit = EventTypeEx.ToDisplayUnitString(ModuleType);

            yield return string.Format("Module ID = {0}", UnitID);
            yield return string.Format("Module Type = {0}", ModuleType);
            yield return string.Format("Channel = {0}", Channel);
            // Trim drops the trailing space the format leaves when the unit text is empty, so a
            // value of 3.5 with no unit prints as Value = 3.5.
            yield return string.Format("Value = {0} {1}", Value, unit).Trim();
            yield return string.Format("Peak Value = {0} {1}", PeakValue, unit).Trim();
            // Duration is printed through the inherited GetDurationString, not as the raw count.
            yield return string.Format("Duration = {0}", GetDurationString(Duration));
        }

        #endregion
    }
}
