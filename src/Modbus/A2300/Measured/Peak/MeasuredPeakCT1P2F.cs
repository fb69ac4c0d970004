/*
 * Stores one record of extreme readings split into two matching sets, labelled 1st and 2nd, each
 * with maximum and minimum float values, a uint timestamp for every one of those values, one phase
 * value and a pair of power-factor sign values. Only the 2nd set also carries a ZCT current
 * maximum and minimum with their own timestamps. Every member is a private field behind a get/set
 * property that stores and returns the value unchanged, with no validation, conversion or change
 * notification. Values are never linked to one another, so whoever fills the record must set each
 * reading and its timestamp separately.
 */
namespace A2300SetupManager.Modbus.A2300.Measured.Peak
{
    /// <summary>
    /// Sealed, so no subclass can add behaviour to these properties; everything it adds to
    /// MeasuredPeakSubunit is plain storage, and a new instance holds 0 in every float and uint and
    /// the zero value of each enum until a caller assigns them.
    /// </summary>
    public sealed class MeasuredPeakCT1P2F : MeasuredPeakSubunit
    {
        /// <summary>
        /// First set: eleven maximum floats (current through power factor) followed by five minimum
        /// floats, each with a matching uint timestamp field further down.
        /// </summary>
        private float currentMax1st;

        private float currentThdMax1st;

        private float currentTddMax1st;

        private float crestFactorMax1st;

        private float kFactorMax1st;

        private float kwMax1st;

        private float kvarMax1st;

        private float kvaMax1st;

        private float demandKwMax1st;

        private float demandCurrentMax1st;

        /// <summary>
        /// The power factor is kept in this float, while its sign is held apart in
        /// powerFactorSignMax1st, so a reader that wants the full reading must combine the two
        /// fields itself.
        /// </summary>
        private float powerFactorMax1st;

        private float currentMin1st;

        private float kwMin1st;

        private float kvarMin1st;

        private float kvaMin1st;

        /// <summary>
        /// Only current, kW, kVAR, kVA and power factor have a minimum here; the THD, TDD, crest
        /// factor, K factor and demand values are tracked as maxima only.
        /// </summary>
        private float powerFactorMin1st;

        /// <summary>
        /// One phase value covers the whole first set rather than each reading, so every value in
        /// the set shares whatever phase is stored here.
        /// </summary>
        private MeasuredPhaseType phase1st;

        /// <summary>
        /// Sign fields pair with powerFactorMax1st and powerFactorMin1st respectively; nothing in
        /// this class keeps a sign consistent with its float when either is changed.
        /// </summary>
        private MeasuredPFSign2 powerFactorSignMax1st;

        private MeasuredPFSign2 powerFactorSignMin1st;

        /// <summary>
        /// Timestamps are raw uint values, one for each of the sixteen first-set floats in the same
        /// order; this class never converts them to a date or checks that they follow any order.
        /// </summary>
        private uint currentMaxTimestamp1st;

        private uint currentThdMaxTimestamp1st;

        private uint currentTddMaxTimestamp1st;

        private uint crestFactorMaxTimestamp1st;

        private uint kFactorMaxTimestamp1st;

        private uint kwMaxTimestamp1st;

        private uint kvarMaxTimestamp1st;

        private uint kvaMaxTimestamp1st;

        private uint demandKwMaxTimestamp1st;

        private uint demandCurrentMaxTimestamp1st;

        private uint powerFactorMaxTimestamp1st;

        private uint currentMinTimestamp1st;

        private uint kwMinTimestamp1st;

        private uint kvarMinTimestamp1st;

        private uint kvaMinTimestamp1st;

        private uint powerFactorMinTimestamp1st;

        /// <summary>
        /// Second set mirrors the first field for field, so the 1st and 2nd groups hold the same
        /// sixteen floats, phase and sign pair.
        /// </summary>
        private float currentMax2nd;

        private float currentThdMax2nd;

        private float currentTddMax2nd;

        private float crestFactorMax2nd;

        private float kFactorMax2nd;

        private float kwMax2nd;

        private float kvarMax2nd;

        private float kvaMax2nd;

        private float demandKwMax2nd;

        private float demandCurrentMax2nd;

        private float powerFactorMax2nd;

        private float currentMin2nd;

        private float kwMin2nd;

        private float kvarMin2nd;

        private float kvaMin2nd;

        private float powerFactorMin2nd;

        /// <summary>
        /// phase2nd is separate from phase1st, so the two sets may report different phases; nothing
        /// here ties them together.
        /// </summary>
        private MeasuredPhaseType phase2nd;

        private MeasuredPFSign2 powerFactorSignMax2nd;

        private MeasuredPFSign2 powerFactorSignMin2nd;

        /// <summary>
        /// The ZCT maximum and minimum exist only in the second set; there is no first-set
        /// counterpart.
        /// </summary>
        private float zctCurrentMax;

        private float zctCurrentMin;

        /// <summary>
        /// Second-set timestamps follow the same order as the first set's sixteen, with the two ZCT
        /// timestamps at the end, giving eighteen floats and eighteen timestamps in this set.
        /// </summary>
        private uint currentMaxTimestamp2nd;

        private uint currentThdMaxTimestamp2nd;

        private uint currentTddMaxTimestamp2nd;

        private uint crestFactorMaxTimestamp2nd;

        private uint kFactorMaxTimestamp2nd;

        private uint kwMaxTimestamp2nd;

        private uint kvarMaxTimestamp2nd;

        private uint kvaMaxTimestamp2nd;

        private uint demandKwMaxTimestamp2nd;

        private uint demandCurrentMaxTimestamp2nd;

        private uint powerFactorMaxTimestamp2nd;

        private uint currentMinTimestamp2nd;

        private uint kwMinTimestamp2nd;

        private uint kvarMinTimestamp2nd;

        private uint kvaMinTimestamp2nd;

        private uint powerFactorMinTimestamp2nd;

        /// <summary>
        /// The ZCT timestamps belong to zctCurrentMax and zctCurrentMin; unlike the others their
        /// names carry no set suffix.
        /// </summary>
        private uint zctCurrentMaxTimestamp;

        private uint zctCurrentMinTimestamp;

        /// <summary>
        /// Every property below reads or writes its backing field directly, so NaN, infinity and
        /// negative values are stored exactly as given. For example, setting Current_Max_1st to
        /// 12.5 and Current_Max_Timestamp_1st to 1000, then Current_Max_1st to 13, leaves the
        /// timestamp at 1000; the value and its time must be updated together by the caller.
        /// </summary>
        public float Current_Max_1st
        {
            get => currentMax1st;
            set => currentMax1st = value;
        }

        public float Current_THD_Max_1st
        {
            get => currentThdMax1st;
            set => currentThdMax1st = value;
        }

        public float Current_TDD_Max_1st
        {
            get => currentTddMax1st;
            set => currentTddMax1st = value;
        }

        public float Crest_Factor_Max_1st
        {
            get => crestFactorMax1st;
            set => crestFactorMax1st = value;
        }

        public float K_Factor_Max_1st
        {
            get => kFactorMax1st;
            set => kFactorMax1st = value;
        }

        public float KW_Max_1st
        {
            get => kwMax1st;
            set => kwMax1st = value;
        }

        public float KVAR_Max_1st
        {
            get => kvarMax1st;
            set => kvarMax1st = value;
        }

        public float KVA_Max_1st
        {
            get => kvaMax1st;
            set => kvaMax1st = value;
        }

        public float Demand_KW_Max_1st
        {
            get => demandKwMax1st;
            set => demandKwMax1st = value;
        }

        public float Demand_Current_Max_1st
        {
            get => demandCurrentMax1st;
            set => demandCurrentMax1st = value;
        }

        /// <summary>
        /// No range is enforced here, so a value outside any expected power-factor range is kept as
        /// given.
        /// </summary>
        public float Power_Factor_Max_1st
        {
            get => powerFactorMax1st;
            set => powerFactorMax1st = value;
        }

        public float Current_Min_1st
        {
            get => currentMin1st;
            set => currentMin1st = value;
        }

        public float KW_Min_1st
        {
            get => kwMin1st;
            set => kwMin1st = value;
        }

        public float KVAR_Min_1st
        {
            get => kvarMin1st;
            set => kvarMin1st = value;
        }

        public float KVA_Min_1st
        {
            get => kvaMin1st;
            set => kvaMin1st = value;
        }

        public float Power_Factor_Min_1st
        {
            get => powerFactorMin1st;
            set => powerFactorMin1st = value;
        }

        /// <summary>
        /// Any integer cast to MeasuredPhaseType can be assigned here, not only its named members,
        /// since the setter does no check.
        /// </summary>
        public MeasuredPhaseType Phase_1st
        {
            get => phase1st;
            set => phase1st = value;
        }

        /// <summary>
        /// The sign belongs with Power_Factor_Max_1st; read both when showing or comparing a
        /// maximum power factor.
        /// </summary>
        public MeasuredPFSign2 Power_Factor_Sign_Max_1st
        {
            get => powerFactorSignMax1st;
            set => powerFactorSignMax1st = value;
        }

        /// <summary>
        /// Pairs with Power_Factor_Min_1st in the same way the max sign pairs with the max value.
        /// </summary>
        public MeasuredPFSign2 Power_Factor_Sign_Min_1st
        {
            get => powerFactorSignMin1st;
            set => powerFactorSignMin1st = value;
        }

        /// <summary>
        /// A uint timestamp ranges from 0 to 4294967295; a default of 0 cannot be told apart from a
        /// stored 0, since nothing records whether a value was ever set.
        /// </summary>
        public uint Current_Max_Timestamp_1st
        {
            get => currentMaxTimestamp1st;
            set => currentMaxTimestamp1st = value;
        }

        public uint Current_THD_Max_Timestamp_1st
        {
            get => currentThdMaxTimestamp1st;
            set => currentThdMaxTimestamp1st = value;
        }

        public uint Current_TDD_Max_Timestamp_1st
        {
            get => currentTddMaxTimestamp1st;
            set => currentTddMaxTimestamp1st = value;
        }

        public uint Crest_Factor_Max_Timestamp_1st
        {
            get => crestFactorMaxTimestamp1st;
            set => crestFactorMaxTimestamp1st = value;
        }

        public uint K_Factor_Max_Timestamp_1st
        {
            get => kFactorMaxTimestamp1st;
            set => kFactorMaxTimestamp1st = value;
        }

        public uint KW_Max_Timestamp_1st
        {
            get => kwMaxTimestamp1st;
            set => kwMaxTimestamp1st = value;
        }

        public uint KVAR_Max_Timestamp_1st
        {
            get => kvarMaxTimestamp1st;
            set => kvarMaxTimestamp1st = value;
        }

        public uint KVA_Max_Timestamp_1st
        {
            get => kvaMaxTimestamp1st;
            set => kvaMaxTimestamp1st = value;
        }

        public uint Demand_KW_Max_Timestamp_1st
        {
            get => demandKwMaxTimestamp1st;
            set => demandKwMaxTimestamp1st = value;
        }

        public uint Demand_Current_Max_Timestamp_1st
        {
            get => demandCurrentMaxTimestamp1st;
            set => demandCurrentMaxTimestamp1st = value;
        }

        public uint Power_Factor_Max_Timestamp_1st
        {
            get => powerFactorMaxTimestamp1st;
            set => powerFactorMaxTimestamp1st = value;
        }

        /// <summary>
        /// The minimum timestamps start here and run in the same order as the minimum values:
        /// current, kW, kVAR, kVA, power factor.
        /// </summary>
        public uint Current_Min_Timestamp_1st
        {
            get => currentMinTimestamp1st;
            set => currentMinTimestamp1st = value;
        }

        public uint KW_Min_Timestamp_1st
        {
            get => kwMinTimestamp1st;
            set => kwMinTimestamp1st = value;
        }

        public uint KVAR_Min_Timestamp_1st
        {
            get => kvarMinTimestamp1st;
            set => kvarMinTimestamp1st = value;
        }

        public uint KVA_Min_Timestamp_1st
        {
            get => kvaMinTimestamp1st;
            set => kvaMinTimestamp1st = value;
        }

        public uint Power_Factor_Min_Timestamp_1st
        {
            get => powerFactorMinTimestamp1st;
            set => powerFactorMinTimestamp1st = value;
        }

        /// <summary>
        /// The second-set properties match the first set one for one; a change made to one group's
        /// members has to be repeated in the other to keep them parallel.
        /// </summary>
        public float Current_Max_2nd
        {
            get => currentMax2nd;
            set => currentMax2nd = value;
        }

        public float Current_THD_Max_2nd
        {
            get => currentThdMax2nd;
            set => currentThdMax2nd = value;
        }

        public float Current_TDD_Max_2nd
        {
            get => currentTddMax2nd;
            set => currentTddMax2nd = value;
        }

        public float Crest_Factor_Max_2nd
        {
            get => crestFactorMax2nd;
            set => crestFactorMax2nd = value;
        }

        public float K_Factor_Max_2nd
        {
            get => kFactorMax2nd;
            set => kFactorMax2nd = value;
        }

        public float KW_Max_2nd
        {
            get => kwMax2nd;
            set => kwMax2nd = value;
        }

        public float KVAR_Max_2nd
        {
            get => kvarMax2nd;
            set => kvarMax2nd = value;
        }

        public float KVA_Max_2nd
        {
            get => kvaMax2nd;
            set => kvaMax2nd = value;
        }

        public float Demand_KW_Max_2nd
        {
            get => demandKwMax2nd;
            set => demandKwMax2nd = value;
        }

        public float Demand_Current_Max_2nd
        {
            get => demandCurrentMax2nd;
            set => demandCurrentMax2nd = value;
        }

        public float Power_Factor_Max_2nd
        {
            get => powerFactorMax2nd;
            set => powerFactorMax2nd = value;
        }

        public float Current_Min_2nd
        {
            get => currentMin2nd;
            set => currentMin2nd = value;
        }

        public float KW_Min_2nd
        {
            get => kwMin2nd;
            set => kwMin2nd = value;
        }

        public float KVAR_Min_2nd
        {
            get => kvarMin2nd;
            set => kvarMin2nd = value;
        }

        public float KVA_Min_2nd
        {
            get => kvaMin2nd;
            set => kvaMin2nd = value;
        }

        /// <summary>
        /// Like its first-set counterpart, this value has its sign held separately, in
        /// Power_Factor_Sign_Min_2nd.
        /// </summary>
        public float Power_Factor_Min_2nd
        {
            get => powerFactorMin2nd;
            set => powerFactorMin2nd = value;
        }

        /// <summary>
        /// Independent of Phase_1st; assigning one never changes the other.
        /// </summary>
        public MeasuredPhaseType Phase_2nd
        {
            get => phase2nd;
            set => phase2nd = value;
        }

        /// <summary>
        /// Sign for Power_Factor_Max_2nd, not for the first set's maximum.
        /// </summary>
        public MeasuredPFSign2 Power_Factor_Sign_Max_2nd
        {
            get => powerFactorSignMax2nd;
            set => powerFactorSignMax2nd = value;
        }

        public MeasuredPFSign2 Power_Factor_Sign_Min_2nd
        {
            get => powerFactorSignMin2nd;
            set => powerFactorSignMin2nd = value;
        }

        /// <summary>
        /// ZCT current values are exposed only for the second set; code that walks both sets alike
        /// has to handle these two properties on their own.
        /// </summary>
        public float ZCT_Current_Max
        {
            get => zctCurrentMax;
            set => zctCurrentMax = value;
        }

        public float ZCT_Current_Min
        {
            get => zctCurrentMin;
            set => zctCurrentMin = value;
        }

        /// <summary>
        /// The second-set timestamps follow the same pattern as the first set: each maximum value
        /// has a timestamp, in the same order.
        /// </summary>
        public uint Current_Max_Timestamp_2nd
        {
            get => currentMaxTimestamp2nd;
            set => currentMaxTimestamp2nd = value;
        }

        public uint Current_THD_Max_Timestamp_2nd
        {
            get => currentThdMaxTimestamp2nd;
            set => currentThdMaxTimestamp2nd = value;
        }

        public uint Current_TDD_Max_Timestamp_2nd
        {
            get => currentTddMaxTimestamp2nd;
            set => currentTddMaxTimestamp2nd = value;
        }

        public uint Crest_Factor_Max_Timestamp_2nd
        {
            get => crestFactorMaxTimestamp2nd;
            set => crestFactorMaxTimestamp2nd = value;
        }

        public uint K_Factor_Max_Timestamp_2nd
        {
            get => kFactorMaxTimestamp2nd;
            set => kFactorMaxTimestamp2nd = value;
        }

        public uint KW_Max_Timestamp_2nd
        {
            get => kwMaxTimestamp2nd;
            set => kwMaxTimestamp2nd = value;
        }

        public uint KVAR_Max_Timestamp_2nd
        {
            get => kvarMaxTimestamp2nd;
            set => kvarMaxTimestamp2nd = value;
        }

        public uint KVA_Max_Timestamp_2nd
        {
            get => kvaMaxTimestamp2nd;
            set => kvaMaxTimestamp2nd = value;
        }

        public uint Demand_KW_Max_Timestamp_2nd
        {
            get => demandKwMaxTimestamp2nd;
            set => demandKwMaxTimestamp2nd = value;
        }

        public uint Demand_Current_Max_Timestamp_2nd
        {
            get => demandCurrentMaxTimestamp2nd;
            set => demandCurrentMaxTimestamp2nd = value;
        }

        public uint Power_Factor_Max_Timestamp_2nd
        {
            get => powerFactorMaxTimestamp2nd;
            set => powerFactorMaxTimestamp2nd = value;
        }

        /// <summary>
        /// The second-set minimum timestamps, in the same order as the minimum values.
        /// </summary>
        public uint Current_Min_Timestamp_2nd
        {
            get => currentMinTimestamp2nd;
            set => currentMinTimestamp2nd = value;
        }

        public uint KW_Min_Timestamp_2nd
        {
            get => kwMinTimestamp2nd;
            set => kwMinTimestamp2nd = value;
        }

        public uint KVAR_Min_Timestamp_2nd
        {
            get => kvarMinTimestamp2nd;
            set => kvarMinTimestamp2nd = value;
        }

        public uint KVA_Min_Timestamp_2nd
        {
            get => kvaMinTimestamp2nd;
            set => kvaMinTimestamp2nd = value;
        }

        public uint Power_Factor_Min_Timestamp_2nd
        {
            get => powerFactorMinTimestamp2nd;
            set => powerFactorMinTimestamp2nd = value;
        }

        /// <summary>
        /// The timestamp for ZCT_Current_Max; like every other timestamp here it is stored without
        /// any link to the value it describes.
        /// </summary>
        public uint ZCT_Current_Max_Timestamp
        {
            get => zctCurrentMaxTimestamp;
            set => zctCurrentMaxTimestamp = value;
        }

        /// <summary>
        /// The timestamp for ZCT_Current_Min, the last member of the class; both ZCT timestamps
        /// keep the default 0 until a caller assigns them.
        /// </summary>
        public uint ZCT_Current_Min_Timestamp
        {
            get => zctCurrentMinTimestamp;
            set => zctCurrentMinTimestamp = value;
        }
    }
}
