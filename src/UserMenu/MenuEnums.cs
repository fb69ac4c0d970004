/*
 * Menu identifiers, layout and permission options, insertion positions and theme flags for the
 * user menu. MenuType numbers come in blocks of hundreds by area, and top-level menus sit on the
 * TopMenuMask bit.
 */
using System;

namespace A2300SetupManager.UserMenu
{
    public enum MenuType : uint
    {
        None = 0,

        /// <summary>
        /// Information screens use 10 to 30, config screens 100 to 210, subunit configuration 300
        /// to 340 and module setup 500 to 570. Controls use 600 to 650 and data views 700 to 780.
        /// Single entries sit at 800, 810, 900 and 1000, and custom slots at 1101 to 1115.
        /// </summary>
        SystemInfo = 10,
        SubunitInfo = 20,
        RingDiagram = 30,

        AggregationConfig = 100,
        DIDOConfig = 110,
        DipSwellConfig = 120,
        EventConfig = 125,
        GeneralConfig = 130,
        MeasurementConfig = 140,
        NetworkConfig = 150,
        NtpConfig = 160,
        RstpSetup = 165,
        FecSetup = 166,
        LedControlSetup = 167,
        SerialConfig = 170,
        SummerTimeConfig = 175,
        TouchConfig = 180,
        UIConfig = 190,
        UserDefinedEventConfig = 195,
        UserDefinedExprConfig = 196,
        VoltageFailureConfig = 200,
        SystemSetup = 210,

        AdvancedSubunitConfig = 300,
        ManagedSubunitConfig = 310,
        SubunitIDConfig = 320,
        SubunitGroupConfig = 330,
        SubunitAllConfig = 340,

        CT1P3PSetup = 500,
        CTBackup = 510,
        CT1P3FSetup = 520,
        DOSetup = 541,
        IDCSetup = 542,
        VDCSetup = 543,
        DISetup = 544,
        DCMSetup = 545,
        DCMBackup = 546,
        SMSetup = 551,
        GASSetup = 552,
        TEMPSetup = 553,
        GWSetup = 554,
        GWSetupAlter = 560,
        TEMPNewSetup = 570,

        DIDOControl = 600,
        EventDisplayClear = 610,
        EventDataClear = 615,
        MeasurementControl = 620,
        SubunitControl = 630,
        DCMControl = 631,
        SystemResetControl = 640,
        UIControl = 650,

        MeasurementEventData = 700,
        SystemEventData = 710,
        MeasuredData = 720,
        MeasuredPeak = 730,
        MeasuredRms = 740,
        Harmonics = 750,
        HarmonicsRecord = 751,
        Waveform = 760,
        TrendRms = 770,
        TrendTempV2 = 780,

        CalibrationData = 800,

        UserDefineExpression = 810,

        DataBackup = 900,

        DevMode = 1000,

        Custom01 = 1101,
        Custom02 = 1102,
        Custom03 = 1103,
        Custom04 = 1104,
        Custom05 = 1105,
        Custom06 = 1106,
        Custom07 = 1107,
        Custom08 = 1108,
        Custom09 = 1109,
        Custom10 = 1110,
        Custom11 = 1111,
        Custom12 = 1112,
        Custom13 = 1113,
        Custom14 = 1114,
        Custom15 = 1115,

        /// <summary>
        /// Top-level menus are TopMenuMask (0x10000) plus 1 to 7, so TopExtra is 0x10007. Every
        /// other member is below 0x10000, so value &amp; TopMenuMask is non-zero only for these
        /// entries and the mask itself.
        /// </summary>
        TopMenuMask = 0x00010000,
        TopMeasurementData = TopMenuMask + 1,
        TopSetupGeneral = TopMenuMask + 2,
        TopSetupEvent= TopMenuMask + 3,
        TopSetupModule = TopMenuMask + 4,
        TopControl = TopMenuMask + 5,
        TopInformation = TopMenuMask + 6,
        TopExtra = TopMenuMask + 7
    }

    [Flags]
    public enum OptionType
    {
        None = 0,
        /// <summary>
        /// Low bits describe layout and behavior, and bits 0x040000 to 0x100000 name the roles a
        /// menu is meant for.
        /// </summary>
        FixedHeight = 0x0001,
        MenuWidthOneHalf = 0x0002,
        MenuWidthOneThird = 0x0004,
        SingleIPAddr = 0x0008,
        CanPopup = 0x0010,
        MenuWidthTwoThird = 0x0020,

        Administrator = 0x040000,
        Distributor = 0x080000,
        Developer = 0x100000,

        /// <summary>
        /// The role bits do not overlap, so + gives the same result as |: DistributorAbove is
        /// 0x180000 and AdministratorAbove is 0x1C0000.
        /// </summary>
        DistributorAbove = Distributor + Developer,
        AdministratorAbove = Administrator + Distributor + Developer // All Pass
    }

    public enum PositionType
    {
        Before = 0,
        After = 1
    }

    /// <summary>
    /// Flags choosing which colors a theme applies; they can be combined.
    /// </summary>
    [Flags]
    public enum ThemeType
    {
        None = 0,
        ForeColor = 0x0001,
        BackColorLight = 0x0002,
        BackColorLightLight = 0x0004
    }
}
