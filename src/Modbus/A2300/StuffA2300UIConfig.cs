using System.Linq;

namespace A2300SetupManager.Modbus.A2300
{
    /// <summary>
    /// Display and backlight settings. All are 16-bit register values.
    /// </summary>
    public class StuffA2300UIConfig
    {
        public ushort BacklightOffTimeout { get; set; }
        public ushort SetupExitTimeout { get; set; }
        public EnergyDisplayType EnergyDisplayType { get; set; }
        public LockType LocalSetupLock { get; set; }
        /// <summary>
        /// Kept in the model so the field order stays aligned with the register layout.
        /// </summary>
        public ushort Reserved1 { get; set; }
        public ushort EventBacklightTime { get; set; }
        public ushort EventLedTimeout { get; set; }

        /// <summary>
        /// Used for setting the approximate dimming 
        /// duty from as a target from 10% to 100% 
        /// at 70 Degrees to extend LCD life.
        /// </summary>
        public ushort BacklightDutyHigh { get; set; }

        /// <summary>
        /// Used for setting the approximate dimming 
        /// duty from as a target from 10% to 100% 
        /// at 70 Degrees to extend LCD life.
        /// </summary>
        public ushort BacklightDutyMiddle { get; set; }

        /// <summary>
        /// Used for setting the approximate dimming 
        /// duty from as a target from 10% to 100% 
        /// at 70 Degrees to extend LCD life.
        /// </summary>
        public ushort BacklightDutyLow { get; set; }  // Used for setting the approximate dimming duty from as a target from 10% to 100% at 70 Degrees to extend LCD life.

        /// <summary>
        /// Used for setting a finte length of time the backlight will 
        /// go on for an event is Event backlight present.
        /// </summary>
        public ushort EventBacklightOnPeriod { get; set; }

        /// <summary>
        /// After an event has been initialized, this value controls the ther hold time that 
        /// the backlight stays on for. 
        /// </summary>
        public ushort EventBacklightOnHoldTime { get; set; }
        


    }
}
