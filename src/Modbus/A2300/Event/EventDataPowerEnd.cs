/*
 * Carries a power end event's module ID, phase, maximum power, duration and load number, and turns
 * them into five detail lines through the GetDetails override. The lines are built lazily, and
 * each property is read when enumeration reaches its line.
 */
using System.Collections.Generic;

namespace A2300SetupManager.Modbus.A2300.Event
{
    public sealed class EventDataPowerEnd : EventData
    {
        #region Private Fields

        private ushort _unitID;
        private EventChannelType _phase;
        private float _maxPower;
        private uint _duration;
        private ushort _loadNumber;

        #endregion

        #region Public Properties

        public ushort UnitID
        {
            get { return _unitID; }
            set { _unitID = value; }
        }

        public EventChannelType Phase
        {
            get { return _phase; }
            set { _phase = value; }
        }

        public float MaxPower
        {
            get { return _maxPower; }
            set { _maxPower = value; }
        }

        public uint Duration
        {
            get { return _duration; }
            set { _duration = value; }
        }

        public ushort LoadNumber
        {
            get { return _loadNumber; }
            set { _loadNumber = value; }
        }
        
        #endregion

        #region Public Methods

        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Module ID = {0}", UnitID);
            yield return string.Format("Phase = {0}", Phase);
            // The kW label is fixed text. MaxPower is printed as stored, with no scaling, in the
            // current culture's number format.
            yield return string.Format("Max Power = {0} [kW]", MaxPower);
            // Duration goes through the inherited GetDurationString instead of printing the raw
            // count.
            yield return string.Format("Duration = {0}", GetDurationString(Duration));
            yield return string.Format("Load Number = {0}", LoadNumber);
        }

        #endregion
    }
}
