using System;

namespace A2300SetupManager.Modbus.A2300
{
    /// <summary>
    /// General settings: user area, device clock (UTC and local), time zone offset in minutes east
    /// of UTC, and touch beep.
    /// </summary>
    public class StuffA2300GeneralConfig
    {
        public byte[] UserArea2 { get; set; }
        public DateTime SystemUtc { get; set; }
        public DateTime SystemTimeLocal { get; set; }
        public short TimezoneOffset { get; set; }
        public EnableState TouchBeepSoundEnable { get; set; }
    }
}
