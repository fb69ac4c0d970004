/*
 * Enumerations of A2300 setting registers, grouped by area: general flags, network and serial,
 * measurement, display and system, digital I/O, subunits, gateway channels and user expressions.
 * Each enum maps a register word to a named value. Aliases such as OFF or Add share a number with
 * another member, so a word cast back cannot tell them apart. RstpEnumsEx turns the two
 * spanning-tree yes/no flags into display text.
 */
namespace A2300SetupManager.Modbus.A2300
{
    // Register values of the A2300 settings. Numbers follow the code where it shows them (casts of
    // register words, clamps, defaults); otherwise members count from 0 in the order of their
    // display switch in EnumsA2300.Extensions.cs.

    #region General

    public enum EnableState : ushort
    {
        Disable = 0,
        Enable = 1
    }

    public enum OnOffType : ushort
    {
        Off = 0,
        On = 1,
        /// <summary>
        /// OFF is an alias of Off: both are 0, so comparisons cannot tell them apart.
        /// </summary>
        OFF = Off
    }

    public enum Polarity : ushort
    {
        Normal = 0,
        Reverse = 1
    }

    public enum ClearType : ushort
    {
        None = 0,
        Clear = 1
    }

    public enum BlinkType : ushort
    {
        /// <summary>
        /// Blink is 0 and NoBlink is 1, so a zero register means blinking.
        /// </summary>
        Blink = 0,
        NoBlink = 1
    }

    public enum ModelTypeA2300
    {
        /// <summary>
        /// This is the single member and has no explicit number, so A2300 is 0.
        /// </summary>
        A2300
    }

    #endregion

    #region Network, serial, NTP, summer time

    /// <summary>
    /// The register holds the prefix length, so each member is its bit count.
    /// </summary>
    public enum CIDRType : ushort
    {
        /// <summary>
        /// Only prefixes 16 to 30 are named, so a register holding 8 or 31 casts to an unnamed
        /// value.
        /// </summary>
        Bit_16 = 16, Bit_17, Bit_18, Bit_19, Bit_20, Bit_21, Bit_22, Bit_23,
        Bit_24, Bit_25, Bit_26, Bit_27, Bit_28, Bit_29, Bit_30
    }

    public enum BaudRate : ushort
    {
        /// <summary>
        /// The register holds a code, not the rate: _1200 is 0 and each next rate adds one, so
        /// _9600 is 3 and _115200 is 7.
        /// </summary>
        _1200 = 0, _2400, _4800, _9600, _19200, _38400, _57600, _115200
    }

    public enum Parity : ushort
    {
        None = 0,
        Odd = 1,
        Even = 2
    }

    public enum StopBits : ushort
    {
        One = 0,
        Two = 1
    }

    public enum NtpSyncMode : ushort
    {
        NotUsed = 0,
        Auto = 1,
        Periodic = 2
    }

    /// <summary>
    /// The month number itself (MakeDate builds the date from it).
    /// </summary>
    public enum SummerTimeMonth : ushort
    {
        /// <summary>
        /// January is 1 and each next month adds one, so December is 12, the same as DateTime month
        /// numbers.
        /// </summary>
        January = 1, February, March, April, May, June,
        July, August, September, October, November, December
    }

    /// <summary>
    /// The week number, 1 for the first occurrence (MakeDate subtracts 1).
    /// </summary>
    public enum SummerTimeWeek : ushort
    {
        First = 1, Second, Third, Fourth, Fifth
    }

    /// <summary>
    /// Numbered as System.DayOfWeek (Sunday = 0), which MakeDate compares against.
    /// </summary>
    public enum SummerTimeDayOfWeek : ushort
    {
        /// <summary>
        /// Monday is 1 and Saturday is 6, as in System.DayOfWeek, so a cast between the two enums
        /// keeps the day.
        /// </summary>
        Sunday = 0, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday
    }

    public enum EdgePortOrNot : ushort
    {
        NotEdgePort = 0,
        EdgePort = 1
    }

    public enum RootOrNot : ushort
    {
        NotRoot = 0,
        Root = 1
    }

    public enum EthernetSwitchType : ushort
    {
        /// <summary>
        /// Only 0 is named here and in FlashMemoryType; any other register value still casts but
        /// shows as a number.
        /// </summary>
        None = 0
    }

    public enum FlashMemoryType : ushort
    {
        None = 0
    }

    #endregion

    #region Measurement

    /// <summary>
    /// ConvertFrom clamps the register to 4, the last member.
    /// </summary>
    public enum WiringMode : ushort
    {
        /// <summary>
        /// The numbers follow the register, not the order of the names: 3P3O is 1, 3P4W is 2 and
        /// 3P3W is 3.
        /// </summary>
        Wiring_1P3W = 0,
        Wiring_3P3O = 1,
        Wiring_3P4W = 2,
        Wiring_3P3W = 3,
        Wiring_1P2W = 4
    }

    public enum DemandPowerSource : ushort
    {
        Receive = 0,
        Net = 1
    }

    public enum QMethod : ushort
    {
        QMethod1 = 0,
        QMethod2 = 1
    }

    public enum SMethod : ushort
    {
        SMethod1 = 0,
        SMethod2 = 1
    }

    public enum RotatingSequence : ushort
    {
        Auto = 0,
        Positive = 1,
        Negative = 2
    }

    public enum ZctMeasurementMethod : ushort
    {
        TrueRms = 0,
        FundamentalRms = 1
    }

    /// <summary>
    /// Same codes as Config.ZctImpedanceCT, whose 0 means "as the A2300 is set".
    /// </summary>
    public enum ZctImpedance : ushort
    {
        /// <summary>
        /// Codes 4 and 5 are the only named values; a register holding 0 to 3 casts to an unnamed
        /// value.
        /// </summary>
        _1_2kiloOhm = 4,
        _2_0kiloOhm = 5
    }

    public enum EnergyUnit : ushort
    {
        Wh = 0,
        kWh = 1
    }

    public enum PowerFactorSign : ushort
    {
        Unsigned = 0,
        Signed = 1
    }

    public enum PowerFactorInvalid : ushort
    {
        /// <summary>
        /// PF_1 is 0 and PF_0 is 1, so the member number is not the power factor it names.
        /// </summary>
        PF_1 = 0,
        PF_0 = 1
    }

    public enum RefVoltageMode : ushort
    {
        LL = 0,
        LN = 1
    }

    public enum ReactivePowerSign : ushort
    {
        /// <summary>
        /// The values run against the names: On is 0 and Off is 1.
        /// </summary>
        On = 0,
        Off = 1
    }

    public enum TddSource : ushort
    {
        SourceCurrent = 0,
        PeakDemandCurrent = 1
    }

    public enum AggregationSource : ushort
    {
        /// <summary>
        /// The digit in each name is its register value, from Aggregation0 = 0 to Aggregation6 = 6.
        /// </summary>
        Aggregation0 = 0, Aggregation1, Aggregation2, Aggregation3, Aggregation4, Aggregation5, Aggregation6
    }

    public enum DemoModeA2300Type : ushort
    {
        Off = 0, Balance, Unbalance, Dip1, Dip2, Swell1, Swell2, ZCT
    }

    public enum PowerOverEventEnable : ushort
    {
        Disable = 0,
        Enable = 1
    }

    #endregion

    #region UI, system

    public enum EnergyDisplayType : ushort
    {
        /// <summary>
        /// Values run 0 to 3 in the order received, delivered, sum, net.
        /// </summary>
        KWhReceivced = 0,
        KWhDelievered = 1,
        KWhSum = 2,
        KWhNet = 3
    }

    public enum LockType : ushort
    {
        Unlock = 0,
        Lock = 1
    }

    public enum TouchCover : ushort
    {
        Normal = 0,
        Thin = 1
    }

    public enum TouchSensitivity : ushort
    {
        Low = 0,
        Middle = 1,
        High = 2
    }

    public enum SystemPowerType : ushort
    {
        AC = 0,
        DC = 1
    }

    /// <summary>
    /// The named screens take 0 to 9 (ID, the first, is the default); the numbered screens carry
    /// their number; Rotation is the auto-rotating display.
    /// </summary>
    public enum DisplayMode : ushort
    {
        ID = 0,
        CurrentPowerPhaseA,
        CurrentPowerPhaseB,
        CurrentPowerPhaseC,
        AverageCurrentPowerAllPhases,
        EnergyAllPhases,
        LeakageCurrent,
        PhaseOrder,
        CTRatio,
        NominalCurrent,
        /// <summary>
        /// _10 restarts at 10 explicitly and the rest count up, so _40 is 40; values 41 to 254 have
        /// no name.
        /// </summary>
        _10 = 10, _11, _12, _13, _14, _15, _16, _17, _18, _19, _20,
        _21, _22, _23, _24, _25, _26, _27, _28, _29, _30,
        _31, _32, _33, _34, _35, _36, _37, _38, _39, _40,
        /// <summary>
        /// Rotation is 0xFF, that is 255, well above _40.
        /// </summary>
        Rotation = 0xFF
    }

    #endregion

    #region Digital input/output

    public enum DigitalOutputMode : ushort
    {
        Latch = 0,
        Periodic = 1,
        UncountablePulse = 2,
        CountablePulse = 3
    }

    public enum DigitalOutputParam : ushort
    {
        /// <summary>
        /// Counted from No = 0: Dip is 1, Swell is 2, and so on to Power at 14 and UserDefined at
        /// 15.
        /// </summary>
        No = 0, Dip, Swell, FuseFail, PhaseOff, Leakage, Current, DemandCurrent,
        Temperature, ModTemp, Gas, Vdc, Idc, EventLED, Power, UserDefined
    }

    public enum CountablePulseParam : ushort
    {
        /// <summary>
        /// KWhReceived is 1 and KVARhDelivered is 4; StuffA2300DIDOConfig shows its Parameter word
        /// under this enum in countable-pulse mode.
        /// </summary>
        No = 0, KWhReceived, KWhDelivered, KVARhReceived, KVARhDelivered
    }

    public enum DigitalOutputCommand : ushort
    {
        Low = 0,
        High = 1
    }

    public enum DigitalInputEvent : ushort
    {
        Off = 0, Close, Open, Both
    }

    /// <summary>
    /// NotSupported is what a module without the setting reports.
    /// </summary>
    public enum VoltageReverseDCM : ushort
    {
        Normal = 0,
        Reverse = 1,
        /// <summary>
        /// 0xFFFF is 65535, the largest ushort, so it cannot clash with Normal or Reverse.
        /// </summary>
        NotSupported = 0xFFFF
    }

    #endregion

    #region Subunits

    /// <summary>
    /// Numbered as SubunitTypeInfo (CT3P = 0 is the default), with CT1P3FD after CT1P2F.
    /// </summary>
    public enum ManagedSubunitType : ushort
    {
        CT3P = 0,
        CT1P = 1,
        SMOKE = 2,
        GW = 3,
        CT1P3 = 4,
        /// <summary>
        /// The codes are not contiguous: 5 and 6 have no name, and CT1P3FD takes 9 after CT1P2F at
        /// 8.
        /// </summary>
        CT1P3F = 7,
        CT1P2F = 8,
        CT1P3FD = 9,
        GAS = 2001,
        /// <summary>
        /// DI is 5001 and the next five have no explicit number, so DO is 5002, IDC 5003, AO 5004,
        /// VDC 5005 and DCM 5006.
        /// </summary>
        DI = 5001,
        DO,
        IDC,
        AO,
        VDC,
        DCM,
        TEMP = 6001,
        /// <summary>
        /// TEMPV2 follows TEMP, so it is 6002.
        /// </summary>
        TEMPV2
    }

    public enum GroupEnableType : ushort
    {
        Disable = 0,
        Enable = 1,
        /// <summary>
        /// Enable2CT, which is 2, is a third state alongside Disable and Enable.
        /// </summary>
        Enable2CT = 2
    }

    public enum ModeCT3P : ushort
    {
        _3Load = 0,
        _2Load = 1,
        _1LoadLN = 2,
        _1LoadLL = 3,
        _1P2F = 4
    }

    public enum PhaseCT3P : ushort
    {
        A = 0,
        B = 1,
        C = 2
    }

    public enum RJ12PortType : ushort
    {
        A = 0,
        B = 1
    }

    public enum SubunitConnectionState : ushort
    {
        /// <summary>
        /// Disconnected is 0, IDCleared 1, IDConflicted 2, IDUnique 3 and Identified 4.
        /// </summary>
        Disconnected = 0, IDCleared, IDConflicted, IDUnique, Identified
    }

    public enum SubunitDataGatheringState : ushort
    {
        /// <summary>
        /// Unmanaged is 0, and each state shown adds one, up to Stable at 4.
        /// </summary>
        Unmanaged = 0, Managed, ValidDataReceived, Configured, Stable
    }

    public enum SubunitSetupChangedState : ushort
    {
        NotChanged = 0,
        Changed = 1
    }

    /// <summary>
    /// The value written to the device's ID assignment command; Custom is never written.
    /// </summary>
    public enum SubunitIDAssignMethod : ushort
    {
        NoOperation = 0,
        Reset = 1,
        LeftFirstIncrementBy2 = 2,
        RightFirstIncrementBy2 = 3,
        LeftFirstIncrementBy1 = 4,
        RightFirstIncrementBy1 = 5,
        /// <summary>
        /// At 0xFFFF, Custom sits far outside the 0 to 5 command range.
        /// </summary>
        Custom = 0xFFFF
    }

    #endregion

    #region Gateway, user expressions

    /// <summary>
    /// Low three bits of a gateway channel's value byte.
    /// </summary>
    public enum GatewayDataType : ushort
    {
        INT16 = 0,
        UINT16 = 1,
        INT32 = 2,
        UINT32 = 3,
        /// <summary>
        /// The five codes 0 to 4 fit the three-bit field, leaving 5 to 7 unnamed.
        /// </summary>
        FLOAT32 = 4
    }

    public enum UserExpressionType : ushort
    {
        Infix = 0,
        InfixWithFinalScale = 1,
        MeasuredToMeasured = 2,
        CalcFatherToCalcChildren = 3
    }

    public enum UserExprValidityType : ushort
    {
        Invalid = 0,
        FailAtConvert = 1,
        FailAtCalc = 2,
        Valid = 3
    }

    public enum UserExprVolumeType : ushort
    {
        Millilitre = 0, Litre, CubicMetre, CubicCentimetre, CubicInch, CubicFoot, Gallon, Barrel
    }

    /// <summary>
    /// Unlike most enums here, this one is byte-sized; INT8 is 0 and DOUBLE64 is 9.
    /// </summary>
    public enum UserExprDataType : byte
    {
        INT8 = 0, UINT8, INT16, UINT16, INT32, UINT32, INT64, UINT64, FLOAT32, DOUBLE64
    }

    public enum UserExprFlowType : ushort
    {
        PCW = 0, CDA, DI, PN, GN
    }

    public enum UserExprScaleType : ushort
    {
        None = 0
    }

    /// <summary>
    /// First byte of each token of an expression; EOS ends the stream.
    /// </summary>
    public enum UserExprElementType : byte
    {
        EOS = 0,
        MODULE = 1,
        OP = 2,
        NUM = 3,
        CAST = 4,
        AGG = 5
    }

    public enum UserExprModuleType : byte
    {
        PT = 0,
        GW = 1
    }

    public enum UserExprOperatorType : byte
    {
        PLUS = 0,
        MINUS = 1,
        MULT = 2,
        DIVIDE = 3,
        LP = 4,
        RP = 5,

        /// <summary>
        /// Add, Sub, Multi and Div share 0 to 3 with PLUS to DIVIDE, and the long names share
        /// numbers with MULT, DIVIDE, LP and RP. Each number therefore has several names, and an
        /// aliased value compares equal to its base member.
        /// </summary>
        Add = PLUS,
        Sub = MINUS,
        Multi = MULT,
        Div = DIVIDE,
        MULTIPLICATION = MULT,
        DIVISION = DIVIDE,
        PARENTHESIS_OPEN = LP,
        PARENTHESIS_CLOSE = RP
    }

    #endregion

    /// <summary>
    /// Gives display text for the two RSTP yes/no flags, falling back to the enum name for any
    /// other value.
    /// </summary>
    public static class RstpEnumsEx
    {
        public static string ToDisplayString(this RootOrNot it)
        {
            switch (it)
            {
                case RootOrNot.NotRoot: return "No";
                case RootOrNot.Root: return "Yes";
                // A value other than 0 or 1 has no member, so ToString gives its number, which is
                // then passed through ToQuotedString.
                default: return it.ToString().ToQuotedString();
            }
        }

        public static string ToDisplayString(this EdgePortOrNot it)
        {
            switch (it)
            {
                case EdgePortOrNot.NotEdgePort: return "No";
                case EdgePortOrNot.EdgePort: return "Yes";
                default: return it.ToString().ToQuotedString();
            }
        }
    }
}
