/*
 * Exposes a watch view over one MeasuredPeakCT1P2F record as a flat set of XObject slots. These
 * are two identity slots, a block of readings suffixed _1st, a parallel block suffixed _2nd, and
 * four ZCT current slots. Each public property only reads or replaces its private backing field.
 * The class itself never creates, fills or reads any slot, so every instance and value comes from
 * code outside it. Until something assigns a slot, its property returns null, and replacing a slot
 * raises no notification from this class.
 */
using A2300SetupManager.Modbus.A2300.Measured.Peak;

namespace A2300SetupManager.View.A2300Measured.Peak
{
    /// <summary>
    /// Derives from Watchable&lt;MeasuredPeakCT1P2F&gt; directly rather than from
    /// WatchMeasuredPeakInfo, so it has none of the aggregation, index or frame-time slots and none
    /// of the aggregation-label handling in WatchMeasuredDataInfo. It declares 76 slot properties
    /// in all: 2 identity slots, 35 in each numbered block and 4 for ZCT.
    /// </summary>
    public class WatchSubA2300PeakCT1P2F : Watchable<MeasuredPeakCT1P2F>
    {
        /// <summary>
        /// Like every slot here, this backing field starts null: there is no field initializer and
        /// no constructor, so reading SubunitID before something assigns it returns null, and any
        /// member access on that result throws.
        /// </summary>
        private XObject _SubunitID;
        public XObject SubunitID { get { return _SubunitID; } set { _SubunitID = value; } }
        /// <summary>
        /// FullName, like SubunitID, has no _1st or _2nd counterpart, unlike every slot that
        /// follows.
        /// </summary>
        private XObject _FullName;
        public XObject FullName { get { return _FullName; } set { _FullName = value; } }
        /// <summary>
        /// The first block holds eleven Max slots (Current, Current_THD, Current_TDD, Crest_Factor,
        /// K_Factor, KW, KVAR, KVA, Demand_KW, Demand_Current, Power_Factor), then five Min slots,
        /// then Phase and two sign slots, then one timestamp per Max and Min value. The _2nd block
        /// repeats this layout member for member, so adding a quantity here keeps the blocks
        /// parallel only if its value and timestamp are added to both.
        /// </summary>
        private XObject _Current_Max_1st;
        public XObject Current_Max_1st { get { return _Current_Max_1st; } set { _Current_Max_1st = value; } }
        /// <summary>
        /// The THD and TDD maxima are separate slots, each with its own timestamp further down
        /// (Current_THD_Max_Timestamp_1st and Current_TDD_Max_Timestamp_1st).
        /// </summary>
        private XObject _Current_THD_Max_1st;
        public XObject Current_THD_Max_1st { get { return _Current_THD_Max_1st; } set { _Current_THD_Max_1st = value; } }
        private XObject _Current_TDD_Max_1st;
        public XObject Current_TDD_Max_1st { get { return _Current_TDD_Max_1st; } set { _Current_TDD_Max_1st = value; } }
        private XObject _Crest_Factor_Max_1st;
        public XObject Crest_Factor_Max_1st { get { return _Crest_Factor_Max_1st; } set { _Crest_Factor_Max_1st = value; } }
        private XObject _K_Factor_Max_1st;
        public XObject K_Factor_Max_1st { get { return _K_Factor_Max_1st; } set { _K_Factor_Max_1st = value; } }
        /// <summary>
        /// Current, KW, KVAR, KVA and Power_Factor have both Max and Min slots in this block;
        /// Current_THD, Current_TDD, Crest_Factor, K_Factor, Demand_KW and Demand_Current have Max
        /// slots only.
        /// </summary>
        private XObject _KW_Max_1st;
        public XObject KW_Max_1st { get { return _KW_Max_1st; } set { _KW_Max_1st = value; } }
        private XObject _KVAR_Max_1st;
        public XObject KVAR_Max_1st { get { return _KVAR_Max_1st; } set { _KVAR_Max_1st = value; } }
        private XObject _KVA_Max_1st;
        public XObject KVA_Max_1st { get { return _KVA_Max_1st; } set { _KVA_Max_1st = value; } }
        private XObject _Demand_KW_Max_1st;
        public XObject Demand_KW_Max_1st { get { return _Demand_KW_Max_1st; } set { _Demand_KW_Max_1st = value; } }
        private XObject _Demand_Current_Max_1st;
        public XObject Demand_Current_Max_1st { get { return _Demand_Current_Max_1st; } set { _Demand_Current_Max_1st = value; } }
        /// <summary>
        /// Each power-factor extreme also has its own sign slot further down,
        /// Power_Factor_Sign_Max_1st for this one and Power_Factor_Sign_Min_1st for the minimum,
        /// held as an independent XObject.
        /// </summary>
        private XObject _Power_Factor_Max_1st;
        public XObject Power_Factor_Max_1st { get { return _Power_Factor_Max_1st; } set { _Power_Factor_Max_1st = value; } }
        /// <summary>
        /// The Min group has five slots, one for each quantity that also has a Max above, in the
        /// same relative order: Current, KW, KVAR, KVA, Power_Factor.
        /// </summary>
        private XObject _Current_Min_1st;
        public XObject Current_Min_1st { get { return _Current_Min_1st; } set { _Current_Min_1st = value; } }
        private XObject _KW_Min_1st;
        public XObject KW_Min_1st { get { return _KW_Min_1st; } set { _KW_Min_1st = value; } }
        private XObject _KVAR_Min_1st;
        public XObject KVAR_Min_1st { get { return _KVAR_Min_1st; } set { _KVAR_Min_1st = value; } }
        private XObject _KVA_Min_1st;
        public XObject KVA_Min_1st { get { return _KVA_Min_1st; } set { _KVA_Min_1st = value; } }
        private XObject _Power_Factor_Min_1st;
        public XObject Power_Factor_Min_1st { get { return _Power_Factor_Min_1st; } set { _Power_Factor_Min_1st = value; } }
        /// <summary>
        /// Phase_1st and the two sign slots after it are the only members of this block without a
        /// timestamp slot; every Max and Min value has exactly one.
        /// </summary>
        private XObject _Phase_1st;
        public XObject Phase_1st { get { return _Phase_1st; } set { _Phase_1st = value; } }
        /// <summary>
        /// The sign slots come as one Max/Min pair that matches Power_Factor_Max_1st and
        /// Power_Factor_Min_1st, not one per quantity.
        /// </summary>
        private XObject _Power_Factor_Sign_Max_1st;
        public XObject Power_Factor_Sign_Max_1st { get { return _Power_Factor_Sign_Max_1st; } set { _Power_Factor_Sign_Max_1st = value; } }
        private XObject _Power_Factor_Sign_Min_1st;
        public XObject Power_Factor_Sign_Min_1st { get { return _Power_Factor_Sign_Min_1st; } set { _Power_Factor_Sign_Min_1st = value; } }
        /// <summary>
        /// The timestamp slots run in the same order as the values above: eleven Max timestamps
        /// from Current to Power_Factor, then five Min timestamps. Each name is the value's name
        /// with _Timestamp inserted before the block suffix; for example, KW_Max_1st pairs with
        /// KW_Max_Timestamp_1st.
        /// </summary>
        private XObject _Current_Max_Timestamp_1st;
        public XObject Current_Max_Timestamp_1st { get { return _Current_Max_Timestamp_1st; } set { _Current_Max_Timestamp_1st = value; } }
        private XObject _Current_THD_Max_Timestamp_1st;
        public XObject Current_THD_Max_Timestamp_1st { get { return _Current_THD_Max_Timestamp_1st; } set { _Current_THD_Max_Timestamp_1st = value; } }
        private XObject _Current_TDD_Max_Timestamp_1st;
        public XObject Current_TDD_Max_Timestamp_1st { get { return _Current_TDD_Max_Timestamp_1st; } set { _Current_TDD_Max_Timestamp_1st = value; } }
        private XObject _Crest_Factor_Max_Timestamp_1st;
        public XObject Crest_Factor_Max_Timestamp_1st { get { return _Crest_Factor_Max_Timestamp_1st; } set { _Crest_Factor_Max_Timestamp_1st = value; } }
        private XObject _K_Factor_Max_Timestamp_1st;
        public XObject K_Factor_Max_Timestamp_1st { get { return _K_Factor_Max_Timestamp_1st; } set { _K_Factor_Max_Timestamp_1st = value; } }
        /// <summary>
        /// Only the names tie a timestamp to its value: the two are independent XObject slots, so
        /// assigning one leaves the other as it was.
        /// </summary>
        private XObject _KW_Max_Timestamp_1st;
        public XObject KW_Max_Timestamp_1st { get { return _KW_Max_Timestamp_1st; } set { _KW_Max_Timestamp_1st = value; } }
        private XObject _KVAR_Max_Timestamp_1st;
        public XObject KVAR_Max_Timestamp_1st { get { return _KVAR_Max_Timestamp_1st; } set { _KVAR_Max_Timestamp_1st = value; } }
        private XObject _KVA_Max_Timestamp_1st;
        public XObject KVA_Max_Timestamp_1st { get { return _KVA_Max_Timestamp_1st; } set { _KVA_Max_Timestamp_1st = value; } }
        private XObject _Demand_KW_Max_Timestamp_1st;
        public XObject Demand_KW_Max_Timestamp_1st { get { return _Demand_KW_Max_Timestamp_1st; } set { _Demand_KW_Max_Timestamp_1st = value; } }
        private XObject _Demand_Current_Max_Timestamp_1st;
        public XObject Demand_Current_Max_Timestamp_1st { get { return _Demand_Current_Max_Timestamp_1st; } set { _Demand_Current_Max_Timestamp_1st = value; } }
        private XObject _Power_Factor_Max_Timestamp_1st;
        public XObject Power_Factor_Max_Timestamp_1st { get { return _Power_Factor_Max_Timestamp_1st; } set { _Power_Factor_Max_Timestamp_1st = value; } }
        /// <summary>
        /// The Min timestamps follow the Max ones, in the Min group's order.
        /// </summary>
        private XObject _Current_Min_Timestamp_1st;
        public XObject Current_Min_Timestamp_1st { get { return _Current_Min_Timestamp_1st; } set { _Current_Min_Timestamp_1st = value; } }
        private XObject _KW_Min_Timestamp_1st;
        public XObject KW_Min_Timestamp_1st { get { return _KW_Min_Timestamp_1st; } set { _KW_Min_Timestamp_1st = value; } }
        private XObject _KVAR_Min_Timestamp_1st;
        public XObject KVAR_Min_Timestamp_1st { get { return _KVAR_Min_Timestamp_1st; } set { _KVAR_Min_Timestamp_1st = value; } }
        private XObject _KVA_Min_Timestamp_1st;
        public XObject KVA_Min_Timestamp_1st { get { return _KVA_Min_Timestamp_1st; } set { _KVA_Min_Timestamp_1st = value; } }
        private XObject _Power_Factor_Min_Timestamp_1st;
        public XObject Power_Factor_Min_Timestamp_1st { get { return _Power_Factor_Min_Timestamp_1st; } set { _Power_Factor_Min_Timestamp_1st = value; } }
        /// <summary>
        /// The second block has the same 35 slots as the _1st block, in the same order, differing
        /// only in the _2nd suffix.
        /// </summary>
        private XObject _Current_Max_2nd;
        public XObject Current_Max_2nd { get { return _Current_Max_2nd; } set { _Current_Max_2nd = value; } }
        private XObject _Current_THD_Max_2nd;
        public XObject Current_THD_Max_2nd { get { return _Current_THD_Max_2nd; } set { _Current_THD_Max_2nd = value; } }
        private XObject _Current_TDD_Max_2nd;
        public XObject Current_TDD_Max_2nd { get { return _Current_TDD_Max_2nd; } set { _Current_TDD_Max_2nd = value; } }
        private XObject _Crest_Factor_Max_2nd;
        public XObject Crest_Factor_Max_2nd { get { return _Crest_Factor_Max_2nd; } set { _Crest_Factor_Max_2nd = value; } }
        private XObject _K_Factor_Max_2nd;
        public XObject K_Factor_Max_2nd { get { return _K_Factor_Max_2nd; } set { _K_Factor_Max_2nd = value; } }
        private XObject _KW_Max_2nd;
        public XObject KW_Max_2nd { get { return _KW_Max_2nd; } set { _KW_Max_2nd = value; } }
        private XObject _KVAR_Max_2nd;
        public XObject KVAR_Max_2nd { get { return _KVAR_Max_2nd; } set { _KVAR_Max_2nd = value; } }
        private XObject _KVA_Max_2nd;
        public XObject KVA_Max_2nd { get { return _KVA_Max_2nd; } set { _KVA_Max_2nd = value; } }
        private XObject _Demand_KW_Max_2nd;
        public XObject Demand_KW_Max_2nd { get { return _Demand_KW_Max_2nd; } set { _Demand_KW_Max_2nd = value; } }
        private XObject _Demand_Current_Max_2nd;
        public XObject Demand_Current_Max_2nd { get { return _Demand_Current_Max_2nd; } set { _Demand_Current_Max_2nd = value; } }
        private XObject _Power_Factor_Max_2nd;
        public XObject Power_Factor_Max_2nd { get { return _Power_Factor_Max_2nd; } set { _Power_Factor_Max_2nd = value; } }
        private XObject _Current_Min_2nd;
        public XObject Current_Min_2nd { get { return _Current_Min_2nd; } set { _Current_Min_2nd = value; } }
        private XObject _KW_Min_2nd;
        public XObject KW_Min_2nd { get { return _KW_Min_2nd; } set { _KW_Min_2nd = value; } }
        private XObject _KVAR_Min_2nd;
        public XObject KVAR_Min_2nd { get { return _KVAR_Min_2nd; } set { _KVAR_Min_2nd = value; } }
        private XObject _KVA_Min_2nd;
        public XObject KVA_Min_2nd { get { return _KVA_Min_2nd; } set { _KVA_Min_2nd = value; } }
        private XObject _Power_Factor_Min_2nd;
        public XObject Power_Factor_Min_2nd { get { return _Power_Factor_Min_2nd; } set { _Power_Factor_Min_2nd = value; } }
        /// <summary>
        /// As in the first block, Phase_2nd and the two _2nd sign slots have no timestamp slots.
        /// </summary>
        private XObject _Phase_2nd;
        public XObject Phase_2nd { get { return _Phase_2nd; } set { _Phase_2nd = value; } }
        private XObject _Power_Factor_Sign_Max_2nd;
        public XObject Power_Factor_Sign_Max_2nd { get { return _Power_Factor_Sign_Max_2nd; } set { _Power_Factor_Sign_Max_2nd = value; } }
        private XObject _Power_Factor_Sign_Min_2nd;
        public XObject Power_Factor_Sign_Min_2nd { get { return _Power_Factor_Sign_Min_2nd; } set { _Power_Factor_Sign_Min_2nd = value; } }
        /// <summary>
        /// The _2nd timestamps pair by name in the same way; for example, Demand_KW_Max_2nd pairs
        /// with Demand_KW_Max_Timestamp_2nd.
        /// </summary>
        private XObject _Current_Max_Timestamp_2nd;
        public XObject Current_Max_Timestamp_2nd { get { return _Current_Max_Timestamp_2nd; } set { _Current_Max_Timestamp_2nd = value; } }
        private XObject _Current_THD_Max_Timestamp_2nd;
        public XObject Current_THD_Max_Timestamp_2nd { get { return _Current_THD_Max_Timestamp_2nd; } set { _Current_THD_Max_Timestamp_2nd = value; } }
        private XObject _Current_TDD_Max_Timestamp_2nd;
        public XObject Current_TDD_Max_Timestamp_2nd { get { return _Current_TDD_Max_Timestamp_2nd; } set { _Current_TDD_Max_Timestamp_2nd = value; } }
        private XObject _Crest_Factor_Max_Timestamp_2nd;
        public XObject Crest_Factor_Max_Timestamp_2nd { get { return _Crest_Factor_Max_Timestamp_2nd; } set { _Crest_Factor_Max_Timestamp_2nd = value; } }
        private XObject _K_Factor_Max_Timestamp_2nd;
        public XObject K_Factor_Max_Timestamp_2nd { get { return _K_Factor_Max_Timestamp_2nd; } set { _K_Factor_Max_Timestamp_2nd = value; } }
        private XObject _KW_Max_Timestamp_2nd;
        public XObject KW_Max_Timestamp_2nd { get { return _KW_Max_Timestamp_2nd; } set { _KW_Max_Timestamp_2nd = value; } }
        private XObject _KVAR_Max_Timestamp_2nd;
        public XObject KVAR_Max_Timestamp_2nd { get { return _KVAR_Max_Timestamp_2nd; } set { _KVAR_Max_Timestamp_2nd = value; } }
        private XObject _KVA_Max_Timestamp_2nd;
        public XObject KVA_Max_Timestamp_2nd { get { return _KVA_Max_Timestamp_2nd; } set { _KVA_Max_Timestamp_2nd = value; } }
        private XObject _Demand_KW_Max_Timestamp_2nd;
        public XObject Demand_KW_Max_Timestamp_2nd { get { return _Demand_KW_Max_Timestamp_2nd; } set { _Demand_KW_Max_Timestamp_2nd = value; } }
        private XObject _Demand_Current_Max_Timestamp_2nd;
        public XObject Demand_Current_Max_Timestamp_2nd { get { return _Demand_Current_Max_Timestamp_2nd; } set { _Demand_Current_Max_Timestamp_2nd = value; } }
        private XObject _Power_Factor_Max_Timestamp_2nd;
        public XObject Power_Factor_Max_Timestamp_2nd { get { return _Power_Factor_Max_Timestamp_2nd; } set { _Power_Factor_Max_Timestamp_2nd = value; } }
        /// <summary>
        /// Five Min timestamps close the _2nd block, matching Current_Min_2nd through
        /// Power_Factor_Min_2nd in order.
        /// </summary>
        private XObject _Current_Min_Timestamp_2nd;
        public XObject Current_Min_Timestamp_2nd { get { return _Current_Min_Timestamp_2nd; } set { _Current_Min_Timestamp_2nd = value; } }
        private XObject _KW_Min_Timestamp_2nd;
        public XObject KW_Min_Timestamp_2nd { get { return _KW_Min_Timestamp_2nd; } set { _KW_Min_Timestamp_2nd = value; } }
        private XObject _KVAR_Min_Timestamp_2nd;
        public XObject KVAR_Min_Timestamp_2nd { get { return _KVAR_Min_Timestamp_2nd; } set { _KVAR_Min_Timestamp_2nd = value; } }
        private XObject _KVA_Min_Timestamp_2nd;
        public XObject KVA_Min_Timestamp_2nd { get { return _KVA_Min_Timestamp_2nd; } set { _KVA_Min_Timestamp_2nd = value; } }
        private XObject _Power_Factor_Min_Timestamp_2nd;
        public XObject Power_Factor_Min_Timestamp_2nd { get { return _Power_Factor_Min_Timestamp_2nd; } set { _Power_Factor_Min_Timestamp_2nd = value; } }

        /// <summary>
        /// The ZCT slots stand outside both numbered blocks and carry no block suffix, so each
        /// record has a single ZCT Max/Min pair. They cover current only, with no power, factor or
        /// sign slots.
        /// </summary>
        private XObject _ZCT_Current_Max;
        public XObject ZCT_Current_Max { get { return _ZCT_Current_Max; } set { _ZCT_Current_Max = value; } }
        private XObject _ZCT_Current_Min;
        public XObject ZCT_Current_Min { get { return _ZCT_Current_Min; } set { _ZCT_Current_Min = value; } }
        /// <summary>
        /// The ZCT timestamps follow the same pairing with _Timestamp appended at the end, since
        /// there is no block suffix: ZCT_Current_Max pairs with ZCT_Current_Max_Timestamp.
        /// </summary>
        private XObject _ZCT_Current_Max_Timestamp;
        public XObject ZCT_Current_Max_Timestamp { get { return _ZCT_Current_Max_Timestamp; } set { _ZCT_Current_Max_Timestamp = value; } }
        private XObject _ZCT_Current_Min_Timestamp;
        public XObject ZCT_Current_Min_Timestamp { get { return _ZCT_Current_Min_Timestamp; } set { _ZCT_Current_Min_Timestamp = value; } }
    }
}
