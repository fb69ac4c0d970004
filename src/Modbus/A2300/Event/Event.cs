/*
 * Enumerations for configuring and reading device events: sources, directions, phases, subunit
 * kinds and the kinds of event record. Most are ushort-based, and EventPhaseType and EventType use
 * the default int. Where values are implicit, order is part of the numbering, so inserting a
 * member renumbers every member after it.
 */
namespace A2300SetupManager.Modbus.A2300.Event
{
    public enum EventAnalogSubunitType : ushort
    {
        /// <summary>
        /// Values skip 4 and start at 3, so these are not a dense 0-based index.
        /// </summary>
        IDC = 3,
        VDC = 5,
        DCM = 6,
    }

    public enum EventChannelType : ushort
    {
        A = 0,
        B,
        C,
        /// <summary>
        /// Total is 3, directly after the three phases.
        /// </summary>
        Total
    }

    public enum EventClearSource : ushort
    {
        ResetButton = 0,
        DI,
        EventButton
    }

    public enum EventDIOState : ushort
    {
        Open = 0,
        Close
    }

    public enum EventDirection : ushort
    {
        Over = 0,
        Under
    }

    public enum EventDomainType : ushort
    {
        AddressOffset = 0,
        Current,
        Power
    }

    public enum EventPhaseType
    {
        AN = 0,
        BN,
        CN,
        AB,
        BC,
        CA
    }

    public enum EventSelectionTemp : ushort
    {
        TEMP = 0,
        TSEN_01 = 1,
        TSEN_02 = 2,
        TSEN_03 = 3,
        TSEN_04 = 4,
        TSEN_05 = 5,
        /// <summary>
        /// Matches EventSourceTypeTemp for 0 to 5, but value 6 here is TSEN_Peak while there it is
        /// DIFF.
        /// </summary>
        TSEN_Peak = 6
    }

    public enum EventSetupValidityType : ushort
    {
        Clear = 0,
        Disable,
        Enable
    }

    public enum EventSourceType : ushort
    {
        Voltage = 0,
        Current
    }

    public enum EventSourceTypeTemp : ushort
    {
        TEMP = 0,
        TSEN_01 = 1,
        TSEN_02 = 2,
        TSEN_03 = 3,
        TSEN_04 = 4,
        TSEN_05 = 5,
        DIFF = 6
    }

    public enum EventSubunitType : ushort
    {
        A2300 = 0,

        /// <summary>
        /// Value 1 is unused, so CT1P starts at 2 and CT1P2F ends at 5.
        /// </summary>
        CT1P = 2,
        CT3P,
        CT1P3F,
        CT1P2F
    }

    /// <summary>
    /// Values run from 0 with no gaps, mostly in Start/End pairs: DipStart is 0, DipEnd 1 and
    /// SwellStart 2.
    /// </summary>
    public enum EventType
    {
        DipStart = 0,
        DipEnd,

        SwellStart,
        SwellEnd,

        PhaseMissingStart,
        PhaseMissingEnd,

        FuseFailStart,
        FuseFailEnd,

        LeakageStart,
        LeakageEnd,

        TemperatureStart,
        TemperatureEnd,

        CurrentStart,
        CurrentEnd,

        DemandCurrentStart,
        DemandCurrentEnd,

        ModuleTempStart,
        ModuleTempEnd,

        GasOverStart,
        GasOverEnd,

        /// <summary>
        /// This group is not paired: AIOverStart is 20, AIUnderStart 21, AIOverEnd 22 and
        /// AIUnderEnd 23, so an end here is not simply its start plus 1.
        /// </summary>
        AIOverStart,
        AIUnderStart,
        AIOverEnd,
        AIUnderEnd,

        DIOpen,
        DIClose,

        CT1P3FDIOpen,
        CT1P3FDIClose,

        PowerOverStart,
        PowerOverEnd,

        UserDefinedEventStart,
        UserDefinedEventEnd,
        /// <summary>
        /// A third member in this group shifts every later pair onto odd starts:
        /// UserDefinedEventOff is 32 and DcmOverStart is 33.
        /// </summary>
        UserDefinedEventOff,

        DcmOverStart,
        DcmOverEnd,
        DcmUnderStart,
        DcmUnderEnd,

        NewTempOverStart,
        NewTempOverEnd,

        NewTempDI,
        NewTempDO,
        NewTempEventAlarmClear
    }

    public enum EventValueTypeUserDefined : ushort
    {
        Invalid = 0,
        /// <summary>
        /// Gaps at 1, 6 and 7 mean only the listed type codes have names, and FLOAT32 is 8.
        /// </summary>
        INT16 = 2,
        UINT16 = 3,
        INT32 = 4,
        UINT32 = 5,
        FLOAT32 = 8,
    }
}
