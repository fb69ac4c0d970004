/*
 * Enumerations for calibration: gain kinds, phase labels, and a flags set of four channels whose
 * members combine with bitwise OR.
 */
using System;

namespace A2300SetupManager.Modbus.A2300.Calib
{
    public enum ParameterGainType
    {
        None = 0,
        CurrentHigh,
        CurrentMiddle,
        CurrentNormal,
        ZCTHigh,
        ZCTNormal,
        Voltage
    }

    public enum ParameterPhaseType
    {
        None = 0,
        A,
        B,
        C,
        First,
        Second,
        Third
    }

    /// <summary>
    /// One bit per calibrated channel.
    /// </summary>
    [Flags]
    public enum ChannelTypeIO : ushort
    {
        /// <summary>
        /// None is 0, with no channel bit set; Channel1 | Channel3 gives 0x05.
        /// </summary>
        None = 0,
        Channel1 = 0x01,
        Channel2 = 0x02,
        Channel3 = 0x04,
        Channel4 = 0x08
    }
}
