/*
 * Enumerations of setup choices for devices and subunits. Most are backed by ushort, so a value
 * casts straight to or from a 16-bit word, and ModeAndPhaseCT3P is uint so it spans two words.
 * Some enums reuse the same member names with different numbers, so a value moved between them has
 * to be converted by name, not by cast.
 */
namespace A2300SetupManager.Modbus.A2300.Config
{
    public enum EventResetTypeTEMPV2 : ushort
    {
        Disable = 0,
        LED = 1,
        DO = 2,
        /// <summary>
        /// Both (3) equals LED | DO numerically (1 | 2), though the enum has no Flags attribute.
        /// </summary>
        Both = 3
    }

    public enum FeederType : ushort
    {
        None = 0,
        First = 1,
        Second = 2,
        Third = 3
    }

    /// <summary>
    /// Members are indexes 0 to 6, not rates: (int)GatewayBaudRate._9600 is 2, and the number 9600
    /// exists only in the member name.
    /// </summary>
    public enum GatewayBaudRate : int
    {
        _2400 = 0,
        _4800,
        _9600,
        _19200,
        _38400,
        _57600,
        _115200
    }

    public enum GatewayDataBits
    {
        _7Bits = 0,
        _8Bits
    }

    public enum GatewayParity
    {
        None = 0,
        Even,
        Odd,
    }

    public enum GatewayProtocol
    {
        ModbusRTU = 0
    }

    public enum GatewayStopBits
    {
        _1Bits = 0,
        _2Bits
    }

    public enum GroupPhaseType : ushort
    {
        A = 0,
        B,
        C
    }

    public enum LoadConnection : ushort
    {
        VoltageLN,
        VoltageLL
    }

    public enum LoadDirection : ushort
    {
        ToLeft,
        ToRight
    }

    /// <summary>
    /// The upper 16 bits pick the wiring mode and the low bytes pick phases. The modes are 0 three
    /// loads, 1 two loads, 2 one load to N, 3 one load line to line and 4 1P2F. For 1P2F, byte 0
    /// holds the first phase and byte 1 the second. For example, Mode_1P2F_BC is 0x00040201: mode
    /// 4, byte 1 = 2 (C), byte 0 = 1 (B).
    /// </summary>
    public enum ModeAndPhaseCT3P : uint
    {
        Mode_3Load = 0x00000000,
        Mode_2Load_AC = 0x00010000,
        Mode_2Load_AB = 0x00010001,
        Mode_2Load_BC = 0x00010002,
        Mode_1Load_AN = 0x00020000,
        Mode_1Load_BN = 0x00020001,
        Mode_1Load_CN = 0x00020002,
        Mode_1Load_AB = 0x00030000,
        Mode_1Load_BC = 0x00030001,
        Mode_1Load_CA = 0x00030002,
        Mode_1P2F_AA = 0x00040000,
        Mode_1P2F_AB = 0x00040100,
        Mode_1P2F_AC = 0x00040200,
        Mode_1P2F_BA = 0x00040001,
        Mode_1P2F_BB = 0x00040101,
        Mode_1P2F_BC = 0x00040201,
        Mode_1P2F_CA = 0x00040002,
        Mode_1P2F_CB = 0x00040102,
        Mode_1P2F_CC = 0x00040202
    }

    public enum PhaseOrderCT1P : ushort
    {
        AN,
        BN,
        CN,
        NA,
        NB,
        NC,
        AB,
        BC,
        CA,
        BA,
        CB,
        AC
    }

    /// <summary>
    /// Same names as PhaseOrderCT1P but different numbers: NA is 1 here and 3 there, and 6 and 7
    /// are unused here. A cast between the two changes the meaning.
    /// </summary>
    public enum PhaseOrderCT1P3F : ushort
    {
        AN,
        NA,
        BN,
        NB,
        CN,
        NC,
        AB = 8,
        BA,
        BC,
        CB,
        CA,
        AC
    }

    public enum PhaseOrderCT3P : ushort
    {
        CBA = 0,
        ABC
    }

    public enum SelectionTEMPV2 : ushort
    {
        TEMP = 0,
        TSEN_01 = 1,
        TSEN_02 = 2,
        TSEN_03 = 3,
        TSEN_04 = 4,
        TSEN_05 = 5,
        TSEN_MaxMin = 6
    }

    public enum SourceEventDCM : ushort
    {
        Voltage = 0,
        Current = 1
    }

    /// <summary>
    /// Values 1 to 3 have no member, so a raw value there still casts but matches no name.
    /// </summary>
    public enum ZctImpedanceCT : ushort
    {
        Default = 0,
        _1_2kiloOhm = 4,
        _2_0kiloOhm = 5
    }
}
