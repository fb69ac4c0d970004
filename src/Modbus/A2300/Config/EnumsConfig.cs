/*
 * Register values for module setups: CT current direction, analog current range, gateway byte and
 * word order and function code, event edges, DCM event groups and clearing, and TEMPV2 output and
 * buzzer. Members with explicit numbers map straight onto register words.
 */
namespace A2300SetupManager.Modbus.A2300.Config
{
    public enum CurrentDirection : ushort
    {
        ToLeft = 0,
        ToRight = 1
    }

    public enum AbsoluteValueType : ushort
    {
        Disable = 0,
        Enable = 1
    }

    public enum CurrentRangeType : ushort
    {
        FourToTwenty = 0,
        ZeroToTwenty = 1
    }

    /// <summary>
    /// Bits 4-5 of the channel's value byte.
    /// </summary>
    public enum GatewayEndianType : ushort
    {
        /// <summary>
        /// The two bits split by the values: bit 0 set means little word order and bit 1 set means
        /// little byte order, so 3 swaps both.
        /// </summary>
        ByteBigWordBig = 0,
        ByteBigWordLittle = 1,
        ByteLittleWordBig = 2,
        ByteLittleWordLittle = 3
    }

    /// <summary>
    /// The Modbus function code itself.
    /// </summary>
    public enum GatewayFuncCode : ushort
    {
        Invalid = 0,
        Func01 = 0x01,
        Func02 = 0x02,
        Func03 = 0x03,
        Func04 = 0x04,
        Func06 = 0x06,
        /// <summary>
        /// Function 16 is written in hex, so Func16 holds 16 and not 0x16.
        /// </summary>
        Func16 = 0x10
    }

    public enum EventEdgeType : ushort
    {
        None = 0,
        Rising = 1,
        Falling = 2,
        Both = 3
    }

    /// <summary>
    /// This enum has no ushort base and no explicit numbers, so its members are 0, 1 and 2 in the
    /// order shown.
    /// </summary>
    public enum CategoryEventDCM
    {
        Event2Chnl_Volt,
        Event2Chnl_Curr,
        Event5Chnl_Common
    }

    public enum DigitalOutputParamDCM : ushort
    {
        No = 0,
        Voltage = 1,
        Current = 2
    }

    public enum DcmClearCycleType : ushort
    {
        None = 0,
        ClearValues = 1,
        ClearAll = 2
    }

    public enum DigitalOutputModeTEMPV2 : ushort
    {
        Latch = 0,
        Pulse = 1
    }

    public enum BuzzerEnableTEMPV2 : ushort
    {
        Disable = 0,
        Enable = 1
    }
}
