/*
 * Enumerations for measured-data requests and results: which aggregation or data set to fetch,
 * phase and power-factor sign codes, subunit type codes, and IMeasuredDataInfo for objects that
 * carry a MeasuredDataInfo. Some are int-based and others ushort-based, so a raw value has to be
 * cast to the matching width.
 */
namespace A2300SetupManager.Modbus.A2300.Measured
{
    /// <summary>
    /// Codes are grouped by offset. Each UnreleasedPeak code is its aggregation plus 0x64, so
    /// Aggregation1 (0x1) becomes 0x65 and Aggregation15 (0xf) becomes 0x73. Each MinMax code is
    /// its raw set plus 0x64, so LUTFiltering (0x20) becomes 0x84. Events start at 0xc8, and
    /// aggregations 7 to 10 have no member.
    /// </summary>
    public enum AggregationSelection
    {
        BaseAggregation     = 0x0,
        Aggregation1        = 0x1,
        Aggregation2        = 0x2,
        Aggregation3        = 0x3,
        Aggregation4        = 0x4,
        Aggregation5        = 0x5,
        Aggregation6        = 0x6,
        Aggregation11       = 0xb,
        Aggregation12       = 0xc,
        Aggregation13       = 0xd,
        Aggregation14       = 0xe,
        Aggregation15       = 0xf,
        Aggregation1UnreleasedPeak = 0x65,
        Aggregation2UnreleasedPeak = 0x66,
        Aggregation3UnreleasedPeak = 0x67,
        Aggregation4UnreleasedPeak = 0x68,
        Aggregation5UnreleasedPeak = 0x69,
        Aggregation6UnreleasedPeak = 0x6A,
        Aggregation11UnreleasedPeak = 0x6F,
        Aggregation12UnreleasedPeak = 0x70,
        Aggregation13UnreleasedPeak = 0x71,
        Aggregation14UnreleasedPeak = 0x72,
        Aggregation15UnreleasedPeak = 0x73,
        LUTFiltering        = 0x20,
        SecondRawData       = 0x21,
        TimeSlot            = 0x22,
        SnapShot            = 0x23,
        LUTFilteringMinMax  = 0x84,
        SecondRawDataMinMax = 0x85,
        TimeSlotMinMax      = 0x86,
        SnapShotMinMax      = 0x87,
        Event               = 0xc8,
        Event1              = 0xc9,
        Event2              = 0xca,
        Event3              = 0xcb,
        Other               = 0xff
    }

    public enum EnableType : ushort
    {
        Disable = 0,
        Enable,
        /// <summary>
        /// Alias for Disable, so both names share 0 and Enum.ToString on 0 may return either name.
        /// </summary>
        REMOTE_SETUP_DISABLE = Disable
    }

    public interface IMeasuredDataInfo
    {
        MeasuredDataInfo Info { get; set; }
    }

    /// <summary>
    /// Int-based with no Invalid member; MeasuredPFSign2 below is the ushort form that adds LagLead
    /// and 0xffff Invalid.
    /// </summary>
    public enum MeasuredPFSign
    {
        None = 0,
        Lead,
        Lag
    }

    public enum MeasuredPhaseType
    {
        LNA = 0,
        LNB,
        LNC,

        /// <summary>
        /// Line-to-line codes start at 16, so bit 0x10 separates LLAB to LLCA (16 to 18) from the
        /// line-to-neutral codes 0 to 2.
        /// </summary>
        LLAB = 16,
        LLBC,
        LLCA
    }

    /// <summary>
    /// Codes fall into ranges: 0 to 8 for the first group (5 and 6 unused), 2001 for GAS, 5001 to
    /// 5006 for DI through DCM, 6001 and 6002 for the TEMP types, and 0xffff for INVALID.
    /// </summary>
    public enum SubunitTypeInfo : ushort
    {
        CT3P = 0,
        CT1P,
        SMOKE,
        GW,
        CT1P3,
        CT1P3F = 7,
        CT1P2F,
        GAS = 2001,
        DI = 5001,
        DO,
        IDC,
        AO,
        VDC,
        DCM,
        TEMP = 6001,
        TEMPV2,
        INVALID = 0xffff
    }

    public enum MeasuredPFSign2 : ushort
    {
        None = 0,
        Lead,
        Lag,
        LagLead,
        Invalid = 0xffff
    }
}
