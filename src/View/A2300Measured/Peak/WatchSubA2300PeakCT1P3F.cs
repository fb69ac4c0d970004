/*
 * Keeps one XObject slot per value for a subunit described by MeasuredPeakCT1P3F, the type
 * argument passed to the Watchable base, and exposes every slot as a public property that other
 * code reads and assigns. The 119 private fields are two header slots, SubunitID and FullName, and
 * then three groups whose names end in _1st, _2nd and _3rd. Each group has the same 39 members in
 * the same order: twelve Max values, six Min values, Phase, two Power_Factor_Sign slots, and one
 * timestamp slot for each of the eighteen Max and Min values. No code here fills the slots or
 * links one slot to another. Whoever fills the object decides what each slot holds and must keep
 * each value and its timestamp in step.
 */
using System.Windows.Forms;
using A2300SetupManager.Modbus.A2300.Measured.Peak;

namespace A2300SetupManager.View.A2300Measured.Peak
{
    /// <summary>
    /// Gets its Watchable behaviour only by inheriting it. No member here overrides, calls or
    /// passes anything to the base class, so every member below is plain storage that the base sees
    /// only if it reaches these properties itself.
    /// </summary>
    public class WatchSubA2300PeakCT1P3F : Watchable<MeasuredPeakCT1P3F>
    {
        /// <summary>
        /// Backs SubunitID; together with fullName it is one of the only two slots that carry no
        /// _1st, _2nd or _3rd suffix, so it is shared by all three groups rather than repeated per
        /// group.
        /// </summary>
        private XObject subunitID;

        /// <summary>
        /// Backs FullName. Like every field here it is never assigned inside the class, so it keeps
        /// the default value of XObject until a caller sets the property.
        /// </summary>
        private XObject fullName;

        /// <summary>
        /// Opens the _1st group's twelve Max fields. The order here, from current through power
        /// factor, is repeated for the Max timestamp fields further down and again in the _2nd and
        /// _3rd groups, which makes gaps in a group easy to spot.
        /// </summary>
        private XObject currentMax1st;

        private XObject currentTHDMax1st;

        private XObject currentTDDMax1st;

        private XObject crestFactorMax1st;

        private XObject kFactorMax1st;

        private XObject kwMax1st;

        private XObject kvarMax1st;

        private XObject kvaMax1st;

        private XObject zctCurrentMax1st;

        private XObject demandKWMax1st;

        private XObject demandCurrentMax1st;

        private XObject powerFactorMax1st;

        /// <summary>
        /// Starts the six Min fields of the _1st group. Only current, kw, kvar, kva, zct current
        /// and power factor have a Min slot; the THD, TDD, crest factor, K factor and both demand
        /// values have a Max slot only.
        /// </summary>
        private XObject currentMin1st;

        private XObject kwMin1st;

        private XObject kvarMin1st;

        private XObject kvaMin1st;

        private XObject zctCurrentMin1st;

        private XObject powerFactorMin1st;

        /// <summary>
        /// Phase has no Max or Min form and no timestamp slot, so each group holds exactly one of
        /// it.
        /// </summary>
        private XObject phase1st;

        /// <summary>
        /// The two power factor sign slots pair with powerFactorMax1st and powerFactorMin1st by
        /// name only. Nothing in the class ties a sign to its power factor value, so a caller that
        /// updates one must update the other.
        /// </summary>
        private XObject powerFactorSignMax1st;

        private XObject powerFactorSignMin1st;

        /// <summary>
        /// Opens the eighteen timestamp fields of the _1st group: twelve for the Max values in the
        /// same order as above, then six for the Min values.
        /// </summary>
        private XObject currentMaxTimestamp1st;

        private XObject currentTHDMaxTimestamp1st;

        private XObject currentTDDMaxTimestamp1st;

        private XObject crestFactorMaxTimestamp1st;

        private XObject kFactorMaxTimestamp1st;

        private XObject kwMaxTimestamp1st;

        private XObject kvarMaxTimestamp1st;

        private XObject kvaMaxTimestamp1st;

        private XObject zctCurrentMaxTimestamp1st;

        private XObject demandKWMaxTimestamp1st;

        private XObject demandCurrentMaxTimestamp1st;

        private XObject powerFactorMaxTimestamp1st;

        /// <summary>
        /// Min timestamps follow the Min value order exactly (current, kw, kvar, kva, zct current,
        /// power factor), so the n-th Min timestamp belongs to the n-th Min value.
        /// </summary>
        private XObject currentMinTimestamp1st;

        private XObject kwMinTimestamp1st;

        private XObject kvarMinTimestamp1st;

        private XObject kvaMinTimestamp1st;

        private XObject zctCurrentMinTimestamp1st;

        private XObject powerFactorMinTimestamp1st;

        /// <summary>
        /// Opens the _2nd group, a one-to-one copy of the _1st layout with the suffix changed;
        /// adding a slot to one group without matching it in the other two breaks that symmetry.
        /// </summary>
        private XObject currentMax2nd;

        private XObject currentTHDMax2nd;

        private XObject currentTDDMax2nd;

        private XObject crestFactorMax2nd;

        private XObject kFactorMax2nd;

        private XObject kwMax2nd;

        private XObject kvarMax2nd;

        private XObject kvaMax2nd;

        private XObject zctCurrentMax2nd;

        private XObject demandKWMax2nd;

        private XObject demandCurrentMax2nd;

        private XObject powerFactorMax2nd;

        private XObject currentMin2nd;

        private XObject kwMin2nd;

        private XObject kvarMin2nd;

        private XObject kvaMin2nd;

        private XObject zctCurrentMin2nd;

        private XObject powerFactorMin2nd;

        /// <summary>
        /// Second Phase slot; as in the _1st group it sits between the Min values and the power
        /// factor sign pair and has no timestamp.
        /// </summary>
        private XObject phase2nd;

        private XObject powerFactorSignMax2nd;

        private XObject powerFactorSignMin2nd;

        /// <summary>
        /// Starts the _2nd group's eighteen timestamps, again twelve Max and then six Min, in the
        /// order of the matching value fields.
        /// </summary>
        private XObject currentMaxTimestamp2nd;

        private XObject currentTHDMaxTimestamp2nd;

        private XObject currentTDDMaxTimestamp2nd;

        private XObject crestFactorMaxTimestamp2nd;

        private XObject kFactorMaxTimestamp2nd;

        private XObject kwMaxTimestamp2nd;

        private XObject kvarMaxTimestamp2nd;

        private XObject kvaMaxTimestamp2nd;

        private XObject zctCurrentMaxTimestamp2nd;

        private XObject demandKWMaxTimestamp2nd;

        private XObject demandCurrentMaxTimestamp2nd;

        private XObject powerFactorMaxTimestamp2nd;

        private XObject currentMinTimestamp2nd;

        private XObject kwMinTimestamp2nd;

        private XObject kvarMinTimestamp2nd;

        private XObject kvaMinTimestamp2nd;

        private XObject zctCurrentMinTimestamp2nd;

        private XObject powerFactorMinTimestamp2nd;

        /// <summary>
        /// Opens the _3rd and last group, which again repeats the 39-member layout, making 3 × 39 +
        /// 2 = 119 fields in all.
        /// </summary>
        private XObject currentMax3rd;

        private XObject currentTHDMax3rd;

        private XObject currentTDDMax3rd;

        private XObject crestFactorMax3rd;

        private XObject kFactorMax3rd;

        private XObject kwMax3rd;

        private XObject kvarMax3rd;

        private XObject kvaMax3rd;

        private XObject zctCurrentMax3rd;

        private XObject demandKWMax3rd;

        private XObject demandCurrentMax3rd;

        private XObject powerFactorMax3rd;

        private XObject currentMin3rd;

        private XObject kwMin3rd;

        private XObject kvarMin3rd;

        private XObject kvaMin3rd;

        private XObject zctCurrentMin3rd;

        private XObject powerFactorMin3rd;

        /// <summary>
        /// Third Phase slot, placed in the same position as phase1st and phase2nd.
        /// </summary>
        private XObject phase3rd;

        private XObject powerFactorSignMax3rd;

        private XObject powerFactorSignMin3rd;

        /// <summary>
        /// Starts the final eighteen timestamp fields, following the Max-then-Min order used by the
        /// other two groups.
        /// </summary>
        private XObject currentMaxTimestamp3rd;

        private XObject currentTHDMaxTimestamp3rd;

        private XObject currentTDDMaxTimestamp3rd;

        private XObject crestFactorMaxTimestamp3rd;

        private XObject kFactorMaxTimestamp3rd;

        private XObject kwMaxTimestamp3rd;

        private XObject kvarMaxTimestamp3rd;

        private XObject kvaMaxTimestamp3rd;

        private XObject zctCurrentMaxTimestamp3rd;

        private XObject demandKWMaxTimestamp3rd;

        private XObject demandCurrentMaxTimestamp3rd;

        private XObject powerFactorMaxTimestamp3rd;

        private XObject currentMinTimestamp3rd;

        private XObject kwMinTimestamp3rd;

        private XObject kvarMinTimestamp3rd;

        private XObject kvaMinTimestamp3rd;

        private XObject zctCurrentMinTimestamp3rd;

        /// <summary>
        /// Last of the 119 fields, backing Power_Factor_Min_Timestamp_3rd; its value partner is
        /// powerFactorMin3rd.
        /// </summary>
        private XObject powerFactorMinTimestamp3rd;

        /// <summary>
        /// Returns and replaces subunitID with no check. Assigning null or the same object again is
        /// accepted silently, and nothing else in the object changes as a result.
        /// </summary>
        public XObject SubunitID
        {
            get
            {
                return this.subunitID;
            }
            set
            {
                this.subunitID = value;
            }
        }

        /// <summary>
        /// Plain accessor for fullName. Like SubunitID it is not tied to any group suffix, so it
        /// applies to the object as a whole.
        /// </summary>
        public XObject FullName
        {
            get
            {
                return this.fullName;
            }
            set
            {
                this.fullName = value;
            }
        }

        /// <summary>
        /// First value of the _1st group. Its timestamp lives in a separate property,
        /// Current_Max_Timestamp_1st, and setting this one leaves that timestamp as it was.
        /// </summary>
        public XObject Current_Max_1st
        {
            get
            {
                return this.currentMax1st;
            }
            set
            {
                this.currentMax1st = value;
            }
        }

        /// <summary>
        /// Reads and writes currentTHDMax1st only. There is no matching Min property for THD in any
        /// group, so this slot has no lower-bound partner.
        /// </summary>
        public XObject Current_THD_Max_1st
        {
            get
            {
                return this.currentTHDMax1st;
            }
            set
            {
                this.currentTHDMax1st = value;
            }
        }

        /// <summary>
        /// Accessor for currentTDDMax1st. Like THD it exists in Max form only, paired with
        /// Current_TDD_Max_Timestamp_1st.
        /// </summary>
        public XObject Current_TDD_Max_1st
        {
            get
            {
                return this.currentTDDMax1st;
            }
            set
            {
                this.currentTDDMax1st = value;
            }
        }

        /// <summary>
        /// Accessor for crestFactorMax1st. Max form only, with the timestamp held in
        /// Crest_Factor_Max_Timestamp_1st.
        /// </summary>
        public XObject Crest_Factor_Max_1st
        {
            get
            {
                return this.crestFactorMax1st;
            }
            set
            {
                this.crestFactorMax1st = value;
            }
        }

        /// <summary>
        /// Accessor for kFactorMax1st. It has no Min counterpart, and its timestamp slot is
        /// K_Factor_Max_Timestamp_1st.
        /// </summary>
        public XObject K_Factor_Max_1st
        {
            get
            {
                return this.kFactorMax1st;
            }
            set
            {
                this.kFactorMax1st = value;
            }
        }

        /// <summary>
        /// Accessor for kwMax1st. Unlike the THD, TDD, crest and K factor slots, kw has a Min
        /// partner in KW_Min_1st, so a full kw entry spans four properties: two values and two
        /// timestamps.
        /// </summary>
        public XObject KW_Max_1st
        {
            get
            {
                return this.kwMax1st;
            }
            set
            {
                this.kwMax1st = value;
            }
        }

        public XObject KVAR_Max_1st
        {
            get
            {
                return this.kvarMax1st;
            }
            set
            {
                this.kvarMax1st = value;
            }
        }

        public XObject KVA_Max_1st
        {
            get
            {
                return this.kvaMax1st;
            }
            set
            {
                this.kvaMax1st = value;
            }
        }

        public XObject ZCT_Current_Max_1st
        {
            get
            {
                return this.zctCurrentMax1st;
            }
            set
            {
                this.zctCurrentMax1st = value;
            }
        }

        /// <summary>
        /// Accessor for demandKWMax1st. Both demand slots are Max only; there is no
        /// Demand_KW_Min_1st.
        /// </summary>
        public XObject Demand_KW_Max_1st
        {
            get
            {
                return this.demandKWMax1st;
            }
            set
            {
                this.demandKWMax1st = value;
            }
        }

        public XObject Demand_Current_Max_1st
        {
            get
            {
                return this.demandCurrentMax1st;
            }
            set
            {
                this.demandCurrentMax1st = value;
            }
        }

        /// <summary>
        /// Last of the twelve Max values in the _1st group. Its sign is held apart, in
        /// Power_Factor_Sign_Max_1st, so reading only this property does not give the sign.
        /// </summary>
        public XObject Power_Factor_Max_1st
        {
            get
            {
                return this.powerFactorMax1st;
            }
            set
            {
                this.powerFactorMax1st = value;
            }
        }

        /// <summary>
        /// First of the six Min values. The public name uses underscores while the field is
        /// camelCase. Callers see only the property, so renaming this property changes the class's
        /// public surface, but renaming the field does not.
        /// </summary>
        public XObject Current_Min_1st
        {
            get
            {
                return this.currentMin1st;
            }
            set
            {
                this.currentMin1st = value;
            }
        }

        public XObject KW_Min_1st
        {
            get
            {
                return this.kwMin1st;
            }
            set
            {
                this.kwMin1st = value;
            }
        }

        public XObject KVAR_Min_1st
        {
            get
            {
                return this.kvarMin1st;
            }
            set
            {
                this.kvarMin1st = value;
            }
        }

        public XObject KVA_Min_1st
        {
            get
            {
                return this.kvaMin1st;
            }
            set
            {
                this.kvaMin1st = value;
            }
        }

        public XObject ZCT_Current_Min_1st
        {
            get
            {
                return this.zctCurrentMin1st;
            }
            set
            {
                this.zctCurrentMin1st = value;
            }
        }

        /// <summary>
        /// Last Min value of the _1st group. Its sign sits in Power_Factor_Sign_Min_1st and its
        /// timestamp in Power_Factor_Min_Timestamp_1st, giving three separate slots for one
        /// reading.
        /// </summary>
        public XObject Power_Factor_Min_1st
        {
            get
            {
                return this.powerFactorMin1st;
            }
            set
            {
                this.powerFactorMin1st = value;
            }
        }

        /// <summary>
        /// Single Phase slot for the _1st group. It is a plain get/set over phase1st, with no Max,
        /// Min or timestamp variant.
        /// </summary>
        public XObject Phase_1st
        {
            get
            {
                return this.phase1st;
            }
            set
            {
                this.phase1st = value;
            }
        }

        /// <summary>
        /// Sign partner of Power_Factor_Max_1st. The two are independent slots, so nothing stops
        /// them describing different readings if only one is assigned.
        /// </summary>
        public XObject Power_Factor_Sign_Max_1st
        {
            get
            {
                return this.powerFactorSignMax1st;
            }
            set
            {
                this.powerFactorSignMax1st = value;
            }
        }

        /// <summary>
        /// Sign partner of Power_Factor_Min_1st, kept in step only by whoever sets both.
        /// </summary>
        public XObject Power_Factor_Sign_Min_1st
        {
            get
            {
                return this.powerFactorSignMin1st;
            }
            set
            {
                this.powerFactorSignMin1st = value;
            }
        }

        /// <summary>
        /// First of the eighteen _1st timestamps, for Current_Max_1st. No code here checks that a
        /// timestamp is set whenever its value is set, so either may be left at its default while
        /// the other is filled.
        /// </summary>
        public XObject Current_Max_Timestamp_1st
        {
            get
            {
                return this.currentMaxTimestamp1st;
            }
            set
            {
                this.currentMaxTimestamp1st = value;
            }
        }

        public XObject Current_THD_Max_Timestamp_1st
        {
            get
            {
                return this.currentTHDMaxTimestamp1st;
            }
            set
            {
                this.currentTHDMaxTimestamp1st = value;
            }
        }

        public XObject Current_TDD_Max_Timestamp_1st
        {
            get
            {
                return this.currentTDDMaxTimestamp1st;
            }
            set
            {
                this.currentTDDMaxTimestamp1st = value;
            }
        }

        public XObject Crest_Factor_Max_Timestamp_1st
        {
            get
            {
                return this.crestFactorMaxTimestamp1st;
            }
            set
            {
                this.crestFactorMaxTimestamp1st = value;
            }
        }

        public XObject K_Factor_Max_Timestamp_1st
        {
            get
            {
                return this.kFactorMaxTimestamp1st;
            }
            set
            {
                this.kFactorMaxTimestamp1st = value;
            }
        }

        /// <summary>
        /// Timestamp for KW_Max_1st, placed sixth among the Max timestamps just as kwMax1st is
        /// sixth among the Max values.
        /// </summary>
        public XObject KW_Max_Timestamp_1st
        {
            get
            {
                return this.kwMaxTimestamp1st;
            }
            set
            {
                this.kwMaxTimestamp1st = value;
            }
        }

        public XObject KVAR_Max_Timestamp_1st
        {
            get
            {
                return this.kvarMaxTimestamp1st;
            }
            set
            {
                this.kvarMaxTimestamp1st = value;
            }
        }

        public XObject KVA_Max_Timestamp_1st
        {
            get
            {
                return this.kvaMaxTimestamp1st;
            }
            set
            {
                this.kvaMaxTimestamp1st = value;
            }
        }

        public XObject ZCT_Current_Max_Timestamp_1st
        {
            get
            {
                return this.zctCurrentMaxTimestamp1st;
            }
            set
            {
                this.zctCurrentMaxTimestamp1st = value;
            }
        }

        public XObject Demand_KW_Max_Timestamp_1st
        {
            get
            {
                return this.demandKWMaxTimestamp1st;
            }
            set
            {
                this.demandKWMaxTimestamp1st = value;
            }
        }

        public XObject Demand_Current_Max_Timestamp_1st
        {
            get
            {
                return this.demandCurrentMaxTimestamp1st;
            }
            set
            {
                this.demandCurrentMaxTimestamp1st = value;
            }
        }

        /// <summary>
        /// Timestamp for Power_Factor_Max_1st and the last Max timestamp of the group. The matching
        /// sign slot has no timestamp of its own.
        /// </summary>
        public XObject Power_Factor_Max_Timestamp_1st
        {
            get
            {
                return this.powerFactorMaxTimestamp1st;
            }
            set
            {
                this.powerFactorMaxTimestamp1st = value;
            }
        }

        /// <summary>
        /// First of the six Min timestamps, for Current_Min_1st. It is independent of
        /// Current_Max_Timestamp_1st even though both describe current.
        /// </summary>
        public XObject Current_Min_Timestamp_1st
        {
            get
            {
                return this.currentMinTimestamp1st;
            }
            set
            {
                this.currentMinTimestamp1st = value;
            }
        }

        public XObject KW_Min_Timestamp_1st
        {
            get
            {
                return this.kwMinTimestamp1st;
            }
            set
            {
                this.kwMinTimestamp1st = value;
            }
        }

        public XObject KVAR_Min_Timestamp_1st
        {
            get
            {
                return this.kvarMinTimestamp1st;
            }
            set
            {
                this.kvarMinTimestamp1st = value;
            }
        }

        public XObject KVA_Min_Timestamp_1st
        {
            get
            {
                return this.kvaMinTimestamp1st;
            }
            set
            {
                this.kvaMinTimestamp1st = value;
            }
        }

        public XObject ZCT_Current_Min_Timestamp_1st
        {
            get
            {
                return this.zctCurrentMinTimestamp1st;
            }
            set
            {
                this.zctCurrentMinTimestamp1st = value;
            }
        }

        /// <summary>
        /// Closes the _1st group. The next property starts the _2nd group, which uses the same
        /// names with the _2nd suffix.
        /// </summary>
        public XObject Power_Factor_Min_Timestamp_1st
        {
            get
            {
                return this.powerFactorMinTimestamp1st;
            }
            set
            {
                this.powerFactorMinTimestamp1st = value;
            }
        }

        /// <summary>
        /// First value of the _2nd group. It has the same role as Current_Max_1st and is stored in
        /// its own field, so values never flow between groups.
        /// </summary>
        public XObject Current_Max_2nd
        {
            get
            {
                return this.currentMax2nd;
            }
            set
            {
                this.currentMax2nd = value;
            }
        }

        public XObject Current_THD_Max_2nd
        {
            get
            {
                return this.currentTHDMax2nd;
            }
            set
            {
                this.currentTHDMax2nd = value;
            }
        }

        public XObject Current_TDD_Max_2nd
        {
            get
            {
                return this.currentTDDMax2nd;
            }
            set
            {
                this.currentTDDMax2nd = value;
            }
        }

        public XObject Crest_Factor_Max_2nd
        {
            get
            {
                return this.crestFactorMax2nd;
            }
            set
            {
                this.crestFactorMax2nd = value;
            }
        }

        public XObject K_Factor_Max_2nd
        {
            get
            {
                return this.kFactorMax2nd;
            }
            set
            {
                this.kFactorMax2nd = value;
            }
        }

        /// <summary>
        /// Accessor for kwMax2nd, again sixth among the Max values, with the Min partner KW_Min_2nd
        /// and timestamp KW_Max_Timestamp_2nd.
        /// </summary>
        public XObject KW_Max_2nd
        {
            get
            {
                return this.kwMax2nd;
            }
            set
            {
                this.kwMax2nd = value;
            }
        }

        public XObject KVAR_Max_2nd
        {
            get
            {
                return this.kvarMax2nd;
            }
            set
            {
                this.kvarMax2nd = value;
            }
        }

        public XObject KVA_Max_2nd
        {
            get
            {
                return this.kvaMax2nd;
            }
            set
            {
                this.kvaMax2nd = value;
            }
        }

        public XObject ZCT_Current_Max_2nd
        {
            get
            {
                return this.zctCurrentMax2nd;
            }
            set
            {
                this.zctCurrentMax2nd = value;
            }
        }

        public XObject Demand_KW_Max_2nd
        {
            get
            {
                return this.demandKWMax2nd;
            }
            set
            {
                this.demandKWMax2nd = value;
            }
        }

        public XObject Demand_Current_Max_2nd
        {
            get
            {
                return this.demandCurrentMax2nd;
            }
            set
            {
                this.demandCurrentMax2nd = value;
            }
        }

        /// <summary>
        /// Last Max value of the _2nd group; its sign is in Power_Factor_Sign_Max_2nd.
        /// </summary>
        public XObject Power_Factor_Max_2nd
        {
            get
            {
                return this.powerFactorMax2nd;
            }
            set
            {
                this.powerFactorMax2nd = value;
            }
        }

        /// <summary>
        /// First Min value of the _2nd group. Only six quantities have Min slots here, the same six
        /// as in the _1st group.
        /// </summary>
        public XObject Current_Min_2nd
        {
            get
            {
                return this.currentMin2nd;
            }
            set
            {
                this.currentMin2nd = value;
            }
        }

        public XObject KW_Min_2nd
        {
            get
            {
                return this.kwMin2nd;
            }
            set
            {
                this.kwMin2nd = value;
            }
        }

        public XObject KVAR_Min_2nd
        {
            get
            {
                return this.kvarMin2nd;
            }
            set
            {
                this.kvarMin2nd = value;
            }
        }

        public XObject KVA_Min_2nd
        {
            get
            {
                return this.kvaMin2nd;
            }
            set
            {
                this.kvaMin2nd = value;
            }
        }

        public XObject ZCT_Current_Min_2nd
        {
            get
            {
                return this.zctCurrentMin2nd;
            }
            set
            {
                this.zctCurrentMin2nd = value;
            }
        }

        public XObject Power_Factor_Min_2nd
        {
            get
            {
                return this.powerFactorMin2nd;
            }
            set
            {
                this.powerFactorMin2nd = value;
            }
        }

        /// <summary>
        /// Phase slot for the _2nd group, with no timestamp or Max/Min form.
        /// </summary>
        public XObject Phase_2nd
        {
            get
            {
                return this.phase2nd;
            }
            set
            {
                this.phase2nd = value;
            }
        }

        /// <summary>
        /// Sign for Power_Factor_Max_2nd. Like the other sign slots it is set separately from the
        /// value it belongs to.
        /// </summary>
        public XObject Power_Factor_Sign_Max_2nd
        {
            get
            {
                return this.powerFactorSignMax2nd;
            }
            set
            {
                this.powerFactorSignMax2nd = value;
            }
        }

        public XObject Power_Factor_Sign_Min_2nd
        {
            get
            {
                return this.powerFactorSignMin2nd;
            }
            set
            {
                this.powerFactorSignMin2nd = value;
            }
        }

        /// <summary>
        /// First timestamp of the _2nd group, paired by name with Current_Max_2nd.
        /// </summary>
        public XObject Current_Max_Timestamp_2nd
        {
            get
            {
                return this.currentMaxTimestamp2nd;
            }
            set
            {
                this.currentMaxTimestamp2nd = value;
            }
        }

        public XObject Current_THD_Max_Timestamp_2nd
        {
            get
            {
                return this.currentTHDMaxTimestamp2nd;
            }
            set
            {
                this.currentTHDMaxTimestamp2nd = value;
            }
        }

        public XObject Current_TDD_Max_Timestamp_2nd
        {
            get
            {
                return this.currentTDDMaxTimestamp2nd;
            }
            set
            {
                this.currentTDDMaxTimestamp2nd = value;
            }
        }

        public XObject Crest_Factor_Max_Timestamp_2nd
        {
            get
            {
                return this.crestFactorMaxTimestamp2nd;
            }
            set
            {
                this.crestFactorMaxTimestamp2nd = value;
            }
        }

        public XObject K_Factor_Max_Timestamp_2nd
        {
            get
            {
                return this.kFactorMaxTimestamp2nd;
            }
            set
            {
                this.kFactorMaxTimestamp2nd = value;
            }
        }

        public XObject KW_Max_Timestamp_2nd
        {
            get
            {
                return this.kwMaxTimestamp2nd;
            }
            set
            {
                this.kwMaxTimestamp2nd = value;
            }
        }

        public XObject KVAR_Max_Timestamp_2nd
        {
            get
            {
                return this.kvarMaxTimestamp2nd;
            }
            set
            {
                this.kvarMaxTimestamp2nd = value;
            }
        }

        public XObject KVA_Max_Timestamp_2nd
        {
            get
            {
                return this.kvaMaxTimestamp2nd;
            }
            set
            {
                this.kvaMaxTimestamp2nd = value;
            }
        }

        public XObject ZCT_Current_Max_Timestamp_2nd
        {
            get
            {
                return this.zctCurrentMaxTimestamp2nd;
            }
            set
            {
                this.zctCurrentMaxTimestamp2nd = value;
            }
        }

        public XObject Demand_KW_Max_Timestamp_2nd
        {
            get
            {
                return this.demandKWMaxTimestamp2nd;
            }
            set
            {
                this.demandKWMaxTimestamp2nd = value;
            }
        }

        public XObject Demand_Current_Max_Timestamp_2nd
        {
            get
            {
                return this.demandCurrentMaxTimestamp2nd;
            }
            set
            {
                this.demandCurrentMaxTimestamp2nd = value;
            }
        }

        /// <summary>
        /// Timestamp for Power_Factor_Max_2nd, the twelfth and last Max timestamp of this group.
        /// </summary>
        public XObject Power_Factor_Max_Timestamp_2nd
        {
            get
            {
                return this.powerFactorMaxTimestamp2nd;
            }
            set
            {
                this.powerFactorMaxTimestamp2nd = value;
            }
        }

        public XObject Current_Min_Timestamp_2nd
        {
            get
            {
                return this.currentMinTimestamp2nd;
            }
            set
            {
                this.currentMinTimestamp2nd = value;
            }
        }

        public XObject KW_Min_Timestamp_2nd
        {
            get
            {
                return this.kwMinTimestamp2nd;
            }
            set
            {
                this.kwMinTimestamp2nd = value;
            }
        }

        public XObject KVAR_Min_Timestamp_2nd
        {
            get
            {
                return this.kvarMinTimestamp2nd;
            }
            set
            {
                this.kvarMinTimestamp2nd = value;
            }
        }

        public XObject KVA_Min_Timestamp_2nd
        {
            get
            {
                return this.kvaMinTimestamp2nd;
            }
            set
            {
                this.kvaMinTimestamp2nd = value;
            }
        }

        public XObject ZCT_Current_Min_Timestamp_2nd
        {
            get
            {
                return this.zctCurrentMinTimestamp2nd;
            }
            set
            {
                this.zctCurrentMinTimestamp2nd = value;
            }
        }

        /// <summary>
        /// Closes the _2nd group; its partner value is Power_Factor_Min_2nd.
        /// </summary>
        public XObject Power_Factor_Min_Timestamp_2nd
        {
            get
            {
                return this.powerFactorMinTimestamp2nd;
            }
            set
            {
                this.powerFactorMinTimestamp2nd = value;
            }
        }

        /// <summary>
        /// First value of the _3rd group. The layout that follows matches the other two groups
        /// member for member.
        /// </summary>
        public XObject Current_Max_3rd
        {
            get
            {
                return this.currentMax3rd;
            }
            set
            {
                this.currentMax3rd = value;
            }
        }

        public XObject Current_THD_Max_3rd
        {
            get
            {
                return this.currentTHDMax3rd;
            }
            set
            {
                this.currentTHDMax3rd = value;
            }
        }

        public XObject Current_TDD_Max_3rd
        {
            get
            {
                return this.currentTDDMax3rd;
            }
            set
            {
                this.currentTDDMax3rd = value;
            }
        }

        public XObject Crest_Factor_Max_3rd
        {
            get
            {
                return this.crestFactorMax3rd;
            }
            set
            {
                this.crestFactorMax3rd = value;
            }
        }

        public XObject K_Factor_Max_3rd
        {
            get
            {
                return this.kFactorMax3rd;
            }
            set
            {
                this.kFactorMax3rd = value;
            }
        }

        public XObject KW_Max_3rd
        {
            get
            {
                return this.kwMax3rd;
            }
            set
            {
                this.kwMax3rd = value;
            }
        }

        public XObject KVAR_Max_3rd
        {
            get
            {
                return this.kvarMax3rd;
            }
            set
            {
                this.kvarMax3rd = value;
            }
        }

        public XObject KVA_Max_3rd
        {
            get
            {
                return this.kvaMax3rd;
            }
            set
            {
                this.kvaMax3rd = value;
            }
        }

        /// <summary>
        /// Accessor for zctCurrentMax3rd. zct current is one of the six quantities with both Max
        /// and Min slots, so ZCT_Current_Min_3rd also exists.
        /// </summary>
        public XObject ZCT_Current_Max_3rd
        {
            get
            {
                return this.zctCurrentMax3rd;
            }
            set
            {
                this.zctCurrentMax3rd = value;
            }
        }

        public XObject Demand_KW_Max_3rd
        {
            get
            {
                return this.demandKWMax3rd;
            }
            set
            {
                this.demandKWMax3rd = value;
            }
        }

        public XObject Demand_Current_Max_3rd
        {
            get
            {
                return this.demandCurrentMax3rd;
            }
            set
            {
                this.demandCurrentMax3rd = value;
            }
        }

        /// <summary>
        /// Last Max value of the _3rd group, with its sign in Power_Factor_Sign_Max_3rd and its
        /// timestamp in Power_Factor_Max_Timestamp_3rd.
        /// </summary>
        public XObject Power_Factor_Max_3rd
        {
            get
            {
                return this.powerFactorMax3rd;
            }
            set
            {
                this.powerFactorMax3rd = value;
            }
        }

        /// <summary>
        /// First of the six Min values in the _3rd group.
        /// </summary>
        public XObject Current_Min_3rd
        {
            get
            {
                return this.currentMin3rd;
            }
            set
            {
                this.currentMin3rd = value;
            }
        }

        public XObject KW_Min_3rd
        {
            get
            {
                return this.kwMin3rd;
            }
            set
            {
                this.kwMin3rd = value;
            }
        }

        public XObject KVAR_Min_3rd
        {
            get
            {
                return this.kvarMin3rd;
            }
            set
            {
                this.kvarMin3rd = value;
            }
        }

        public XObject KVA_Min_3rd
        {
            get
            {
                return this.kvaMin3rd;
            }
            set
            {
                this.kvaMin3rd = value;
            }
        }

        public XObject ZCT_Current_Min_3rd
        {
            get
            {
                return this.zctCurrentMin3rd;
            }
            set
            {
                this.zctCurrentMin3rd = value;
            }
        }

        public XObject Power_Factor_Min_3rd
        {
            get
            {
                return this.powerFactorMin3rd;
            }
            set
            {
                this.powerFactorMin3rd = value;
            }
        }

        /// <summary>
        /// Phase slot for the _3rd group, the third and last Phase property.
        /// </summary>
        public XObject Phase_3rd
        {
            get
            {
                return this.phase3rd;
            }
            set
            {
                this.phase3rd = value;
            }
        }

        public XObject Power_Factor_Sign_Max_3rd
        {
            get
            {
                return this.powerFactorSignMax3rd;
            }
            set
            {
                this.powerFactorSignMax3rd = value;
            }
        }

        /// <summary>
        /// Sign for Power_Factor_Min_3rd and the last of the six sign slots in the class, two per
        /// group.
        /// </summary>
        public XObject Power_Factor_Sign_Min_3rd
        {
            get
            {
                return this.powerFactorSignMin3rd;
            }
            set
            {
                this.powerFactorSignMin3rd = value;
            }
        }

        /// <summary>
        /// First of the _3rd group's eighteen timestamps, paired by name with Current_Max_3rd.
        /// </summary>
        public XObject Current_Max_Timestamp_3rd
        {
            get
            {
                return this.currentMaxTimestamp3rd;
            }
            set
            {
                this.currentMaxTimestamp3rd = value;
            }
        }

        public XObject Current_THD_Max_Timestamp_3rd
        {
            get
            {
                return this.currentTHDMaxTimestamp3rd;
            }
            set
            {
                this.currentTHDMaxTimestamp3rd = value;
            }
        }

        public XObject Current_TDD_Max_Timestamp_3rd
        {
            get
            {
                return this.currentTDDMaxTimestamp3rd;
            }
            set
            {
                this.currentTDDMaxTimestamp3rd = value;
            }
        }

        public XObject Crest_Factor_Max_Timestamp_3rd
        {
            get
            {
                return this.crestFactorMaxTimestamp3rd;
            }
            set
            {
                this.crestFactorMaxTimestamp3rd = value;
            }
        }

        public XObject K_Factor_Max_Timestamp_3rd
        {
            get
            {
                return this.kFactorMaxTimestamp3rd;
            }
            set
            {
                this.kFactorMaxTimestamp3rd = value;
            }
        }

        public XObject KW_Max_Timestamp_3rd
        {
            get
            {
                return this.kwMaxTimestamp3rd;
            }
            set
            {
                this.kwMaxTimestamp3rd = value;
            }
        }

        public XObject KVAR_Max_Timestamp_3rd
        {
            get
            {
                return this.kvarMaxTimestamp3rd;
            }
            set
            {
                this.kvarMaxTimestamp3rd = value;
            }
        }

        public XObject KVA_Max_Timestamp_3rd
        {
            get
            {
                return this.kvaMaxTimestamp3rd;
            }
            set
            {
                this.kvaMaxTimestamp3rd = value;
            }
        }

        public XObject ZCT_Current_Max_Timestamp_3rd
        {
            get
            {
                return this.zctCurrentMaxTimestamp3rd;
            }
            set
            {
                this.zctCurrentMaxTimestamp3rd = value;
            }
        }

        public XObject Demand_KW_Max_Timestamp_3rd
        {
            get
            {
                return this.demandKWMaxTimestamp3rd;
            }
            set
            {
                this.demandKWMaxTimestamp3rd = value;
            }
        }

        public XObject Demand_Current_Max_Timestamp_3rd
        {
            get
            {
                return this.demandCurrentMaxTimestamp3rd;
            }
            set
            {
                this.demandCurrentMaxTimestamp3rd = value;
            }
        }

        /// <summary>
        /// Timestamp for Power_Factor_Max_3rd, closing the Max timestamps of the final group.
        /// </summary>
        public XObject Power_Factor_Max_Timestamp_3rd
        {
            get
            {
                return this.powerFactorMaxTimestamp3rd;
            }
            set
            {
                this.powerFactorMaxTimestamp3rd = value;
            }
        }

        public XObject Current_Min_Timestamp_3rd
        {
            get
            {
                return this.currentMinTimestamp3rd;
            }
            set
            {
                this.currentMinTimestamp3rd = value;
            }
        }

        public XObject KW_Min_Timestamp_3rd
        {
            get
            {
                return this.kwMinTimestamp3rd;
            }
            set
            {
                this.kwMinTimestamp3rd = value;
            }
        }

        public XObject KVAR_Min_Timestamp_3rd
        {
            get
            {
                return this.kvarMinTimestamp3rd;
            }
            set
            {
                this.kvarMinTimestamp3rd = value;
            }
        }

        public XObject KVA_Min_Timestamp_3rd
        {
            get
            {
                return this.kvaMinTimestamp3rd;
            }
            set
            {
                this.kvaMinTimestamp3rd = value;
            }
        }

        public XObject ZCT_Current_Min_Timestamp_3rd
        {
            get
            {
                return this.zctCurrentMinTimestamp3rd;
            }
            set
            {
                this.zctCurrentMinTimestamp3rd = value;
            }
        }

        /// <summary>
        /// Last property of the class. As with every other property, the getter returns exactly
        /// what the setter last stored, or the default value if it was never set.
        /// </summary>
        public XObject Power_Factor_Min_Timestamp_3rd
        {
            get
            {
                return this.powerFactorMinTimestamp3rd;
            }
            set
            {
                this.powerFactorMinTimestamp3rd = value;
            }
        }

        /// <summary>
        /// Assigns nothing, so all 119 slots start at the default value of XObject. The empty body
        /// still calls Watchable's parameterless constructor implicitly, so the base class must
        /// keep an accessible one for this class to compile.
        /// </summary>
        public WatchSubA2300PeakCT1P3F()
        {
            
        }
    }
}
