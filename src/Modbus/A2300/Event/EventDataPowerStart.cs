/*
 * Carries a power start event's module ID, phase, starting power and load number, and turns them
 * into detail lines through the GetDetails override. It has no maximum power or duration, which
 * the end event has.
 */
using System.Collections.Generic;

namespace A2300SetupManager.Modbus.A2300.Event
{
    public sealed class EventDataPowerStart : EventData
    {
        #region Private Fields

        private ushort _unitID;
        private EventChannelType _phase;
        private float _startPower;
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

        public float StartPower
        {
            get { return _startPower; }
            set { _startPower = value; }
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
            // StartPower is printed as stored under a fixed kW label, with no conversion. A stored
            // 1.5 shows as Start Power = 1.5 [kW] in a culture that uses a dot decimal.
            yield return string.Format("Start Power = {0} [kW]", StartPower);
            yield return string.Format("Load Number = {0}", LoadNumber);
        }

        #endregion
    }
}
