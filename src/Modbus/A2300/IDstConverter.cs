using System;

namespace A2300SetupManager.Modbus.A2300
{
    /// <summary>
    /// Gives the summer-time offset, in minutes, in force at a UTC instant for a device whose time
    /// zone is timezoneOffset minutes east of UTC.
    /// </summary>
    public interface IDstConverter
    {
        ushort GetDstOffset(DateTime utc, short timezoneOffset);
    }
}
