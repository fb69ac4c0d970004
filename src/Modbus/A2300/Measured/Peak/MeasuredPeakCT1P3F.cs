/*
 * Holds one snapshot of extreme readings as three parallel groups of fields with the suffixes 1st,
 * 2nd and 3rd. Each group has 18 float readings, one MeasuredPhaseType, two MeasuredPFSign2 values
 * and 18 UInt32 stamps, and each stamp pairs by name with one float. Every public property reads
 * or writes its own backing field directly, with no checks, conversion or side effects. The groups
 * share no state and need no call order. Until a setter runs, each value keeps its type's default:
 * 0 for floats and stamps, and the zero value for each enum.
 */
using System;

namespace A2300SetupManager.Modbus.A2300.Measured.Peak
{
    /// <summary>
    /// Sealed, so this fixed three-group layout cannot be extended by subclassing; a layout with
    /// more or fewer groups needs its own class beside this one.
    /// </summary>
    public sealed class MeasuredPeakCT1P3F : MeasuredPeakSubunit
    {
        /// <summary>
        /// First group: twelve Max floats, then six Min floats, declared in the same order as the
        /// matching stamps below. Nothing here checks that a Max is at least its Min; both are
        /// stored exactly as assigned, including negatives, NaN or infinities.
        /// </summary>
        private float _Current_Max_1st;
        private float _Current_THD_Max_1st;
        private float _Current_TDD_Max_1st;
        private float _Crest_Factor_Max_1st;
        private float _K_Factor_Max_1st;
        private float _KW_Max_1st;
        private float _KVAR_Max_1st;
        private float _KVA_Max_1st;
        private float _ZCT_Current_Max_1st;
        private float _Demand_KW_Max_1st;
        private float _Demand_Current_Max_1st;
        private float _Power_Factor_Max_1st;
        /// <summary>
        /// Only six readings (Current, KW, KVAR, KVA, ZCT_Current, Power_Factor) have a Min field,
        /// so THD, TDD, crest factor, K factor and both demand readings exist here only as Max
        /// values.
        /// </summary>
        private float _Current_Min_1st;
        private float _KW_Min_1st;
        private float _KVAR_Min_1st;
        private float _KVA_Min_1st;
        private float _ZCT_Current_Min_1st;
        private float _Power_Factor_Min_1st;
        /// <summary>
        /// The one enum field in this group that is not a sign; it is set and read like any other
        /// field and has no link to the readings in the class's code.
        /// </summary>
        private MeasuredPhaseType _Phase_1st;
        /// <summary>
        /// The Max and Min sign fields sit apart from Power_Factor_Max_1st and
        /// Power_Factor_Min_1st, and no setter updates them together. Keeping a sign consistent
        /// with its power-factor value falls to the caller.
        /// </summary>
        private MeasuredPFSign2 _Power_Factor_Sign_Max_1st;
        private MeasuredPFSign2 _Power_Factor_Sign_Min_1st;
        /// <summary>
        /// Stamps in the same order as the floats above, from Current_Max through Power_Factor_Min,
        /// 18 in total. They are raw UInt32 values, never decoded here, so any unit or epoch comes
        /// from whoever sets them; 0 is also the default, so it cannot show whether a stamp was
        /// set.
        /// </summary>
        private UInt32 _Current_Max_Timestamp_1st;
        private UInt32 _Current_THD_Max_Timestamp_1st;
        private UInt32 _Current_TDD_Max_Timestamp_1st;
        private UInt32 _Crest_Factor_Max_Timestamp_1st;
        private UInt32 _K_Factor_Max_Timestamp_1st;
        private UInt32 _KW_Max_Timestamp_1st;
        private UInt32 _KVAR_Max_Timestamp_1st;
        private UInt32 _KVA_Max_Timestamp_1st;
        private UInt32 _ZCT_Current_Max_Timestamp_1st;
        private UInt32 _Demand_KW_Max_Timestamp_1st;
        private UInt32 _Demand_Current_Max_Timestamp_1st;
        private UInt32 _Power_Factor_Max_Timestamp_1st;
        private UInt32 _Current_Min_Timestamp_1st;
        private UInt32 _KW_Min_Timestamp_1st;
        private UInt32 _KVAR_Min_Timestamp_1st;
        private UInt32 _KVA_Min_Timestamp_1st;
        private UInt32 _ZCT_Current_Min_Timestamp_1st;
        private UInt32 _Power_Factor_Min_Timestamp_1st;
        /// <summary>
        /// Second group, laid out field for field like the first. Only the suffix differs, so a
        /// change to one group's fields must be made to all three to keep them parallel.
        /// </summary>
        private float _Current_Max_2nd;
        private float _Current_THD_Max_2nd;
        private float _Current_TDD_Max_2nd;
        private float _Crest_Factor_Max_2nd;
        private float _K_Factor_Max_2nd;
        private float _KW_Max_2nd;
        private float _KVAR_Max_2nd;
        private float _KVA_Max_2nd;
        private float _ZCT_Current_Max_2nd;
        private float _Demand_KW_Max_2nd;
        private float _Demand_Current_Max_2nd;
        private float _Power_Factor_Max_2nd;
        /// <summary>
        /// Min readings of the second group, the same six names as in the first group.
        /// </summary>
        private float _Current_Min_2nd;
        private float _KW_Min_2nd;
        private float _KVAR_Min_2nd;
        private float _KVA_Min_2nd;
        private float _ZCT_Current_Min_2nd;
        private float _Power_Factor_Min_2nd;
        /// <summary>
        /// Phase value of the second group; it is not checked against the first or third group's
        /// phase, so duplicates are allowed.
        /// </summary>
        private MeasuredPhaseType _Phase_2nd;
        /// <summary>
        /// Sign pair of the second group, set by hand like the first group's pair.
        /// </summary>
        private MeasuredPFSign2 _Power_Factor_Sign_Max_2nd;
        private MeasuredPFSign2 _Power_Factor_Sign_Min_2nd;
        /// <summary>
        /// Stamps of the second group, one per float above, in the same order.
        /// </summary>
        private UInt32 _Current_Max_Timestamp_2nd;
        private UInt32 _Current_THD_Max_Timestamp_2nd;
        private UInt32 _Current_TDD_Max_Timestamp_2nd;
        private UInt32 _Crest_Factor_Max_Timestamp_2nd;
        private UInt32 _K_Factor_Max_Timestamp_2nd;
        private UInt32 _KW_Max_Timestamp_2nd;
        private UInt32 _KVAR_Max_Timestamp_2nd;
        private UInt32 _KVA_Max_Timestamp_2nd;
        private UInt32 _ZCT_Current_Max_Timestamp_2nd;
        private UInt32 _Demand_KW_Max_Timestamp_2nd;
        private UInt32 _Demand_Current_Max_Timestamp_2nd;
        private UInt32 _Power_Factor_Max_Timestamp_2nd;
        private UInt32 _Current_Min_Timestamp_2nd;
        private UInt32 _KW_Min_Timestamp_2nd;
        private UInt32 _KVAR_Min_Timestamp_2nd;
        private UInt32 _KVA_Min_Timestamp_2nd;
        private UInt32 _ZCT_Current_Min_Timestamp_2nd;
        private UInt32 _Power_Factor_Min_Timestamp_2nd;
        /// <summary>
        /// Third and last group, again in the same layout as the first two.
        /// </summary>
        private float _Current_Max_3rd;
        private float _Current_THD_Max_3rd;
        private float _Current_TDD_Max_3rd;
        private float _Crest_Factor_Max_3rd;
        private float _K_Factor_Max_3rd;
        private float _KW_Max_3rd;
        private float _KVAR_Max_3rd;
        private float _KVA_Max_3rd;
        private float _ZCT_Current_Max_3rd;
        private float _Demand_KW_Max_3rd;
        private float _Demand_Current_Max_3rd;
        private float _Power_Factor_Max_3rd;
        /// <summary>
        /// Min readings of the third group, the same six names.
        /// </summary>
        private float _Current_Min_3rd;
        private float _KW_Min_3rd;
        private float _KVAR_Min_3rd;
        private float _KVA_Min_3rd;
        private float _ZCT_Current_Min_3rd;
        private float _Power_Factor_Min_3rd;
        /// <summary>
        /// Phase value of the third group, free to equal either other group's phase.
        /// </summary>
        private MeasuredPhaseType _Phase_3rd;
        /// <summary>
        /// Sign pair of the third group, with nothing tying it to the power-factor floats.
        /// </summary>
        private MeasuredPFSign2 _Power_Factor_Sign_Max_3rd;
        private MeasuredPFSign2 _Power_Factor_Sign_Min_3rd;
        /// <summary>
        /// Stamps of the third group, one per float above, in the same order.
        /// </summary>
        private UInt32 _Current_Max_Timestamp_3rd;
        private UInt32 _Current_THD_Max_Timestamp_3rd;
        private UInt32 _Current_TDD_Max_Timestamp_3rd;
        private UInt32 _Crest_Factor_Max_Timestamp_3rd;
        private UInt32 _K_Factor_Max_Timestamp_3rd;
        private UInt32 _KW_Max_Timestamp_3rd;
        private UInt32 _KVAR_Max_Timestamp_3rd;
        private UInt32 _KVA_Max_Timestamp_3rd;
        private UInt32 _ZCT_Current_Max_Timestamp_3rd;
        private UInt32 _Demand_KW_Max_Timestamp_3rd;
        private UInt32 _Demand_Current_Max_Timestamp_3rd;
        private UInt32 _Power_Factor_Max_Timestamp_3rd;
        private UInt32 _Current_Min_Timestamp_3rd;
        private UInt32 _KW_Min_Timestamp_3rd;
        private UInt32 _KVAR_Min_Timestamp_3rd;
        private UInt32 _KVA_Min_Timestamp_3rd;
        private UInt32 _ZCT_Current_Min_Timestamp_3rd;
        private UInt32 _Power_Factor_Min_Timestamp_3rd;

        /// <summary>
        /// Each property below wraps exactly one field above. A getter returns the field unchanged
        /// and a setter overwrites it, with no validation, events or rounding, so reading a
        /// property straight after a write returns the same value, NaN included.
        /// </summary>
        public float Current_Max_1st { get => _Current_Max_1st; set => _Current_Max_1st = value; }
        public float Current_THD_Max_1st { get => _Current_THD_Max_1st; set => _Current_THD_Max_1st = value; }
        public float Current_TDD_Max_1st { get => _Current_TDD_Max_1st; set => _Current_TDD_Max_1st = value; }
        public float Crest_Factor_Max_1st { get => _Crest_Factor_Max_1st; set => _Crest_Factor_Max_1st = value; }
        public float K_Factor_Max_1st { get => _K_Factor_Max_1st; set => _K_Factor_Max_1st = value; }
        public float KW_Max_1st { get => _KW_Max_1st; set => _KW_Max_1st = value; }
        public float KVAR_Max_1st { get => _KVAR_Max_1st; set => _KVAR_Max_1st = value; }
        public float KVA_Max_1st { get => _KVA_Max_1st; set => _KVA_Max_1st = value; }
        public float ZCT_Current_Max_1st { get => _ZCT_Current_Max_1st; set => _ZCT_Current_Max_1st = value; }
        public float Demand_KW_Max_1st { get => _Demand_KW_Max_1st; set => _Demand_KW_Max_1st = value; }
        public float Demand_Current_Max_1st { get => _Demand_Current_Max_1st; set => _Demand_Current_Max_1st = value; }
        public float Power_Factor_Max_1st { get => _Power_Factor_Max_1st; set => _Power_Factor_Max_1st = value; }
        /// <summary>
        /// Min properties of the first group, which are independent of the Max properties: setting
        /// one never changes or clamps the other.
        /// </summary>
        public float Current_Min_1st { get => _Current_Min_1st; set => _Current_Min_1st = value; }
        public float KW_Min_1st { get => _KW_Min_1st; set => _KW_Min_1st = value; }
        public float KVAR_Min_1st { get => _KVAR_Min_1st; set => _KVAR_Min_1st = value; }
        public float KVA_Min_1st { get => _KVA_Min_1st; set => _KVA_Min_1st = value; }
        public float ZCT_Current_Min_1st { get => _ZCT_Current_Min_1st; set => _ZCT_Current_Min_1st = value; }
        public float Power_Factor_Min_1st { get => _Power_Factor_Min_1st; set => _Power_Factor_Min_1st = value; }
        /// <summary>
        /// Exposes the first group's phase; any value of the enum type, named or not, can be
        /// stored.
        /// </summary>
        public MeasuredPhaseType Phase_1st { get => _Phase_1st; set => _Phase_1st = value; }
        /// <summary>
        /// Exposes the sign pair; no setter writes the sign and the power factor together, so a
        /// caller must set both.
        /// </summary>
        public MeasuredPFSign2 Power_Factor_Sign_Max_1st { get => _Power_Factor_Sign_Max_1st; set => _Power_Factor_Sign_Max_1st = value; }
        public MeasuredPFSign2 Power_Factor_Sign_Min_1st { get => _Power_Factor_Sign_Min_1st; set => _Power_Factor_Sign_Min_1st = value; }
        /// <summary>
        /// The first group's stamp properties. They take any UInt32 from 0 to 4294967295, and 0
        /// looks the same as a stamp that was never set.
        /// </summary>
        public UInt32 Current_Max_Timestamp_1st { get => _Current_Max_Timestamp_1st; set => _Current_Max_Timestamp_1st = value; }
        public UInt32 Current_THD_Max_Timestamp_1st { get => _Current_THD_Max_Timestamp_1st; set => _Current_THD_Max_Timestamp_1st = value; }
        public UInt32 Current_TDD_Max_Timestamp_1st { get => _Current_TDD_Max_Timestamp_1st; set => _Current_TDD_Max_Timestamp_1st = value; }
        public UInt32 Crest_Factor_Max_Timestamp_1st { get => _Crest_Factor_Max_Timestamp_1st; set => _Crest_Factor_Max_Timestamp_1st = value; }
        public UInt32 K_Factor_Max_Timestamp_1st { get => _K_Factor_Max_Timestamp_1st; set => _K_Factor_Max_Timestamp_1st = value; }
        public UInt32 KW_Max_Timestamp_1st { get => _KW_Max_Timestamp_1st; set => _KW_Max_Timestamp_1st = value; }
        public UInt32 KVAR_Max_Timestamp_1st { get => _KVAR_Max_Timestamp_1st; set => _KVAR_Max_Timestamp_1st = value; }
        public UInt32 KVA_Max_Timestamp_1st { get => _KVA_Max_Timestamp_1st; set => _KVA_Max_Timestamp_1st = value; }
        public UInt32 ZCT_Current_Max_Timestamp_1st { get => _ZCT_Current_Max_Timestamp_1st; set => _ZCT_Current_Max_Timestamp_1st = value; }
        public UInt32 Demand_KW_Max_Timestamp_1st { get => _Demand_KW_Max_Timestamp_1st; set => _Demand_KW_Max_Timestamp_1st = value; }
        public UInt32 Demand_Current_Max_Timestamp_1st { get => _Demand_Current_Max_Timestamp_1st; set => _Demand_Current_Max_Timestamp_1st = value; }
        public UInt32 Power_Factor_Max_Timestamp_1st { get => _Power_Factor_Max_Timestamp_1st; set => _Power_Factor_Max_Timestamp_1st = value; }
        public UInt32 Current_Min_Timestamp_1st { get => _Current_Min_Timestamp_1st; set => _Current_Min_Timestamp_1st = value; }
        public UInt32 KW_Min_Timestamp_1st { get => _KW_Min_Timestamp_1st; set => _KW_Min_Timestamp_1st = value; }
        public UInt32 KVAR_Min_Timestamp_1st { get => _KVAR_Min_Timestamp_1st; set => _KVAR_Min_Timestamp_1st = value; }
        public UInt32 KVA_Min_Timestamp_1st { get => _KVA_Min_Timestamp_1st; set => _KVA_Min_Timestamp_1st = value; }
        public UInt32 ZCT_Current_Min_Timestamp_1st { get => _ZCT_Current_Min_Timestamp_1st; set => _ZCT_Current_Min_Timestamp_1st = value; }
        public UInt32 Power_Factor_Min_Timestamp_1st { get => _Power_Factor_Min_Timestamp_1st; set => _Power_Factor_Min_Timestamp_1st = value; }
        /// <summary>
        /// Second-group properties, same pattern and order as the first group's.
        /// </summary>
        public float Current_Max_2nd { get => _Current_Max_2nd; set => _Current_Max_2nd = value; }
        public float Current_THD_Max_2nd { get => _Current_THD_Max_2nd; set => _Current_THD_Max_2nd = value; }
        public float Current_TDD_Max_2nd { get => _Current_TDD_Max_2nd; set => _Current_TDD_Max_2nd = value; }
        public float Crest_Factor_Max_2nd { get => _Crest_Factor_Max_2nd; set => _Crest_Factor_Max_2nd = value; }
        public float K_Factor_Max_2nd { get => _K_Factor_Max_2nd; set => _K_Factor_Max_2nd = value; }
        public float KW_Max_2nd { get => _KW_Max_2nd; set => _KW_Max_2nd = value; }
        public float KVAR_Max_2nd { get => _KVAR_Max_2nd; set => _KVAR_Max_2nd = value; }
        public float KVA_Max_2nd { get => _KVA_Max_2nd; set => _KVA_Max_2nd = value; }
        public float ZCT_Current_Max_2nd { get => _ZCT_Current_Max_2nd; set => _ZCT_Current_Max_2nd = value; }
        public float Demand_KW_Max_2nd { get => _Demand_KW_Max_2nd; set => _Demand_KW_Max_2nd = value; }
        public float Demand_Current_Max_2nd { get => _Demand_Current_Max_2nd; set => _Demand_Current_Max_2nd = value; }
        public float Power_Factor_Max_2nd { get => _Power_Factor_Max_2nd; set => _Power_Factor_Max_2nd = value; }
        public float Current_Min_2nd { get => _Current_Min_2nd; set => _Current_Min_2nd = value; }
        public float KW_Min_2nd { get => _KW_Min_2nd; set => _KW_Min_2nd = value; }
        public float KVAR_Min_2nd { get => _KVAR_Min_2nd; set => _KVAR_Min_2nd = value; }
        public float KVA_Min_2nd { get => _KVA_Min_2nd; set => _KVA_Min_2nd = value; }
        public float ZCT_Current_Min_2nd { get => _ZCT_Current_Min_2nd; set => _ZCT_Current_Min_2nd = value; }
        public float Power_Factor_Min_2nd { get => _Power_Factor_Min_2nd; set => _Power_Factor_Min_2nd = value; }
        /// <summary>
        /// Phase and sign pair of the second group, stored without checks.
        /// </summary>
        public MeasuredPhaseType Phase_2nd { get => _Phase_2nd; set => _Phase_2nd = value; }
        public MeasuredPFSign2 Power_Factor_Sign_Max_2nd { get => _Power_Factor_Sign_Max_2nd; set => _Power_Factor_Sign_Max_2nd = value; }
        public MeasuredPFSign2 Power_Factor_Sign_Min_2nd { get => _Power_Factor_Sign_Min_2nd; set => _Power_Factor_Sign_Min_2nd = value; }
        /// <summary>
        /// Stamp properties of the second group, plain UInt32 pass-throughs.
        /// </summary>
        public UInt32 Current_Max_Timestamp_2nd { get => _Current_Max_Timestamp_2nd; set => _Current_Max_Timestamp_2nd = value; }
        public UInt32 Current_THD_Max_Timestamp_2nd { get => _Current_THD_Max_Timestamp_2nd; set => _Current_THD_Max_Timestamp_2nd = value; }
        public UInt32 Current_TDD_Max_Timestamp_2nd { get => _Current_TDD_Max_Timestamp_2nd; set => _Current_TDD_Max_Timestamp_2nd = value; }
        public UInt32 Crest_Factor_Max_Timestamp_2nd { get => _Crest_Factor_Max_Timestamp_2nd; set => _Crest_Factor_Max_Timestamp_2nd = value; }
        public UInt32 K_Factor_Max_Timestamp_2nd { get => _K_Factor_Max_Timestamp_2nd; set => _K_Factor_Max_Timestamp_2nd = value; }
        public UInt32 KW_Max_Timestamp_2nd { get => _KW_Max_Timestamp_2nd; set => _KW_Max_Timestamp_2nd = value; }
        public UInt32 KVAR_Max_Timestamp_2nd { get => _KVAR_Max_Timestamp_2nd; set => _KVAR_Max_Timestamp_2nd = value; }
        public UInt32 KVA_Max_Timestamp_2nd { get => _KVA_Max_Timestamp_2nd; set => _KVA_Max_Timestamp_2nd = value; }
        public UInt32 ZCT_Current_Max_Timestamp_2nd { get => _ZCT_Current_Max_Timestamp_2nd; set => _ZCT_Current_Max_Timestamp_2nd = value; }
        public UInt32 Demand_KW_Max_Timestamp_2nd { get => _Demand_KW_Max_Timestamp_2nd; set => _Demand_KW_Max_Timestamp_2nd = value; }
        public UInt32 Demand_Current_Max_Timestamp_2nd { get => _Demand_Current_Max_Timestamp_2nd; set => _Demand_Current_Max_Timestamp_2nd = value; }
        public UInt32 Power_Factor_Max_Timestamp_2nd { get => _Power_Factor_Max_Timestamp_2nd; set => _Power_Factor_Max_Timestamp_2nd = value; }
        public UInt32 Current_Min_Timestamp_2nd { get => _Current_Min_Timestamp_2nd; set => _Current_Min_Timestamp_2nd = value; }
        public UInt32 KW_Min_Timestamp_2nd { get => _KW_Min_Timestamp_2nd; set => _KW_Min_Timestamp_2nd = value; }
        public UInt32 KVAR_Min_Timestamp_2nd { get => _KVAR_Min_Timestamp_2nd; set => _KVAR_Min_Timestamp_2nd = value; }
        public UInt32 KVA_Min_Timestamp_2nd { get => _KVA_Min_Timestamp_2nd; set => _KVA_Min_Timestamp_2nd = value; }
        public UInt32 ZCT_Current_Min_Timestamp_2nd { get => _ZCT_Current_Min_Timestamp_2nd; set => _ZCT_Current_Min_Timestamp_2nd = value; }
        public UInt32 Power_Factor_Min_Timestamp_2nd { get => _Power_Factor_Min_Timestamp_2nd; set => _Power_Factor_Min_Timestamp_2nd = value; }
        /// <summary>
        /// Third-group properties, same pattern and order again.
        /// </summary>
        public float Current_Max_3rd { get => _Current_Max_3rd; set => _Current_Max_3rd = value; }
        public float Current_THD_Max_3rd { get => _Current_THD_Max_3rd; set => _Current_THD_Max_3rd = value; }
        public float Current_TDD_Max_3rd { get => _Current_TDD_Max_3rd; set => _Current_TDD_Max_3rd = value; }
        public float Crest_Factor_Max_3rd { get => _Crest_Factor_Max_3rd; set => _Crest_Factor_Max_3rd = value; }
        public float K_Factor_Max_3rd { get => _K_Factor_Max_3rd; set => _K_Factor_Max_3rd = value; }
        public float KW_Max_3rd { get => _KW_Max_3rd; set => _KW_Max_3rd = value; }
        public float KVAR_Max_3rd { get => _KVAR_Max_3rd; set => _KVAR_Max_3rd = value; }
        public float KVA_Max_3rd { get => _KVA_Max_3rd; set => _KVA_Max_3rd = value; }
        public float ZCT_Current_Max_3rd { get => _ZCT_Current_Max_3rd; set => _ZCT_Current_Max_3rd = value; }
        public float Demand_KW_Max_3rd { get => _Demand_KW_Max_3rd; set => _Demand_KW_Max_3rd = value; }
        public float Demand_Current_Max_3rd { get => _Demand_Current_Max_3rd; set => _Demand_Current_Max_3rd = value; }
        public float Power_Factor_Max_3rd { get => _Power_Factor_Max_3rd; set => _Power_Factor_Max_3rd = value; }
        public float Current_Min_3rd { get => _Current_Min_3rd; set => _Current_Min_3rd = value; }
        public float KW_Min_3rd { get => _KW_Min_3rd; set => _KW_Min_3rd = value; }
        public float KVAR_Min_3rd { get => _KVAR_Min_3rd; set => _KVAR_Min_3rd = value; }
        public float KVA_Min_3rd { get => _KVA_Min_3rd; set => _KVA_Min_3rd = value; }
        public float ZCT_Current_Min_3rd { get => _ZCT_Current_Min_3rd; set => _ZCT_Current_Min_3rd = value; }
        public float Power_Factor_Min_3rd { get => _Power_Factor_Min_3rd; set => _Power_Factor_Min_3rd = value; }
        /// <summary>
        /// Phase and sign pair of the third group, stored without checks.
        /// </summary>
        public MeasuredPhaseType Phase_3rd { get => _Phase_3rd; set => _Phase_3rd = value; }
        public MeasuredPFSign2 Power_Factor_Sign_Max_3rd { get => _Power_Factor_Sign_Max_3rd; set => _Power_Factor_Sign_Max_3rd = value; }
        public MeasuredPFSign2 Power_Factor_Sign_Min_3rd { get => _Power_Factor_Sign_Min_3rd; set => _Power_Factor_Sign_Min_3rd = value; }
        /// <summary>
        /// Stamp properties of the third group. Any new reading added to the class needs a field
        /// and a property in each of the three groups to keep the layout parallel.
        /// </summary>
        public UInt32 Current_Max_Timestamp_3rd { get => _Current_Max_Timestamp_3rd; set => _Current_Max_Timestamp_3rd = value; }
        public UInt32 Current_THD_Max_Timestamp_3rd { get => _Current_THD_Max_Timestamp_3rd; set => _Current_THD_Max_Timestamp_3rd = value; }
        public UInt32 Current_TDD_Max_Timestamp_3rd { get => _Current_TDD_Max_Timestamp_3rd; set => _Current_TDD_Max_Timestamp_3rd = value; }
        public UInt32 Crest_Factor_Max_Timestamp_3rd { get => _Crest_Factor_Max_Timestamp_3rd; set => _Crest_Factor_Max_Timestamp_3rd = value; }
        public UInt32 K_Factor_Max_Timestamp_3rd { get => _K_Factor_Max_Timestamp_3rd; set => _K_Factor_Max_Timestamp_3rd = value; }
        public UInt32 KW_Max_Timestamp_3rd { get => _KW_Max_Timestamp_3rd; set => _KW_Max_Timestamp_3rd = value; }
        public UInt32 KVAR_Max_Timestamp_3rd { get => _KVAR_Max_Timestamp_3rd; set => _KVAR_Max_Timestamp_3rd = value; }
        public UInt32 KVA_Max_Timestamp_3rd { get => _KVA_Max_Timestamp_3rd; set => _KVA_Max_Timestamp_3rd = value; }
        public UInt32 ZCT_Current_Max_Timestamp_3rd { get => _ZCT_Current_Max_Timestamp_3rd; set => _ZCT_Current_Max_Timestamp_3rd = value; }
        public UInt32 Demand_KW_Max_Timestamp_3rd { get => _Demand_KW_Max_Timestamp_3rd; set => _Demand_KW_Max_Timestamp_3rd = value; }
        public UInt32 Demand_Current_Max_Timestamp_3rd { get => _Demand_Current_Max_Timestamp_3rd; set => _Demand_Current_Max_Timestamp_3rd = value; }
        public UInt32 Power_Factor_Max_Timestamp_3rd { get => _Power_Factor_Max_Timestamp_3rd; set => _Power_Factor_Max_Timestamp_3rd = value; }
        public UInt32 Current_Min_Timestamp_3rd { get => _Current_Min_Timestamp_3rd; set => _Current_Min_Timestamp_3rd = value; }
        public UInt32 KW_Min_Timestamp_3rd { get => _KW_Min_Timestamp_3rd; set => _KW_Min_Timestamp_3rd = value; }
        public UInt32 KVAR_Min_Timestamp_3rd { get => _KVAR_Min_Timestamp_3rd; set => _KVAR_Min_Timestamp_3rd = value; }
        public UInt32 KVA_Min_Timestamp_3rd { get => _KVA_Min_Timestamp_3rd; set => _KVA_Min_Timestamp_3rd = value; }
        public UInt32 ZCT_Current_Min_Timestamp_3rd { get => _ZCT_Current_Min_Timestamp_3rd; set => _ZCT_Current_Min_Timestamp_3rd = value; }
        public UInt32 Power_Factor_Min_Timestamp_3rd { get => _Power_Factor_Min_Timestamp_3rd; set => _Power_Factor_Min_Timestamp_3rd = value; }
    }
}
