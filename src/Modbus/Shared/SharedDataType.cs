/*
 * Bit flags naming which kinds of shared data changed; All (0x0F) also sets bit 0x08, which no
 * member names.
 */
using System;

namespace A2300SetupManager.Modbus.Shared
{
    [Flags]
    public enum SharedDataType
    {
        None = 0x00,
        Measurement = 0x01,
        TimezoneOffset = 0x02,
        SummerTime = 0x04,
        All = 0x0F
    }
}
