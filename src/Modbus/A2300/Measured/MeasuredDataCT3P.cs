/*
 * Holds one reading from a three-phase CT subunit of the A2350-3P type as a set of plain
 * auto-properties with no logic of their own. Only FullName and GroupDetail compute anything, and
 * both use Group, GroupIDs and GroupTypes to produce display text. When Group is null, the subunit
 * is shown as a standalone unit.
 */
namespace A2300SetupManager.Modbus.A2300.Measured
{
    using System.Linq;
    using System.Runtime.CompilerServices;
    using global::A2300SetupManager.Modbus.A2300.Waveform;

    /// <summary>
    /// MeasuredData 3 Phase CT for A2350-3P type.
    /// </summary>
    public sealed class MeasuredDataCT3P : MeasuredDataSubunit, IMeasuredDataInfo
    {
        /// <summary>
        /// The new keyword hides the base member instead of overriding it, so this text is returned
        /// only when the object is used through a MeasuredDataCT3P reference. A caller holding a
        /// base-class reference gets base.FullName.
        /// </summary>
        public new string FullName
        {
            get
            {
                if (!Group.HasValue) return base.FullName;
                else return $"A2350-3P, Grouped [{SubunitID}]";
            }
        }

        public string GroupDetail
        {
            get
            {
                // The checks run in order. With no group or no IDs, the result is empty, and the
                // length check keeps Aggregate from throwing on an empty sequence. If the type
                // array is missing or its length differs from GroupIDs, only the IDs are listed,
                // for example {3,5} gives "[3] [5]". Otherwise each type is paired by index with
                // its ID, giving "ModelName [3] ModelName [5]". The length check stops Zip from
                // silently dropping unmatched entries.
                if (!Group.HasValue) return string.Empty;
                else if (GroupIDs is null || GroupIDs.Length <= 0) return string.Empty;
                else if (GroupTypes is null || GroupIDs.Length != GroupTypes.Length) return
                        GroupIDs.Select(f => $"[{f}]").Aggregate((f, g) => f + " " + g);

                else return
                        GroupTypes.Zip(GroupIDs, (f, g) => $"{SubunitTypeTranslater.GetModelName(f)} [{g}]")
                        .Aggregate((f, g) => f + " " + g);


            }
        }

        /// <summary>
        /// A non-null value marks the subunit as grouped. Both FullName and GroupDetail branch on
        /// this before looking at the arrays.
        /// </summary>
        public ushort? Group { get; set; }

        public ushort[] GroupIDs { get; set; }

        /// <summary>
        /// Matched to GroupIDs by index. It is used for model names only when its length equals
        /// that of GroupIDs.
        /// </summary>
        public ushort[] GroupTypes { get; set; }

        /** Usual Measured Data **/
        public float Current_A { get; set; }
        public float Current_B { get; set; }
        public float Current_C { get; set; }
        public float Current_Average { get; set; }
        public float Zero_Sequence_Component_Current { get; set; }
        public float Fundamental_Current_A { get; set; }
        public float Fundamental_Current_B { get; set; }
        public float Fundamental_Current_C { get; set; }
        public float Fundamental_Current_Average { get; set; }
        public float Current_THD_A { get; set; }
        public float Current_THD_B { get; set; }
        public float Current_THD_C { get; set; }
        public float Current_TDD_A { get; set; }
        public float Current_TDD_B { get; set; }
        public float Current_TDD_C { get; set; }
        /// <summary>
        /// Each phase's current phasor is stored as a pair of X and Y components rather than as a
        /// magnitude and an angle.
        /// </summary>
        public float Current_Phasor_A_X { get; set; }
        public float Current_Phasor_A_Y { get; set; }
        public float Current_Phasor_B_X { get; set; }
        public float Current_Phasor_B_Y { get; set; }
        public float Current_Phasor_C_X { get; set; }
        public float Current_Phasor_C_Y { get; set; }
        public float Current_Unbalance { get; set; }
        public float Current_U0_Unbalance { get; set; }
        public float Current_U2_Unbalance { get; set; }
        public float Crest_Factor_A { get; set; }
        public float Crest_Factor_B { get; set; }
        public float Crest_Factor_C { get; set; }
        public float K_Factor_A { get; set; }
        public float K_Factor_B { get; set; }
        public float K_Factor_C { get; set; }
        public float KW_A { get; set; }
        public float KW_B { get; set; }
        public float KW_C { get; set; }
        public float KW_Total { get; set; }
        public float KVAR_A { get; set; }
        public float KVAR_B { get; set; }
        public float KVAR_C { get; set; }
        public float KVAR_Total { get; set; }
        public float KVA_A { get; set; }
        public float KVA_B { get; set; }
        public float KVA_C { get; set; }
        public float KVA_Total { get; set; }
        public float ZCT_Current { get; set; }
        /// <summary>
        /// The energy counters from here to KVAh are integers, while the instantaneous and demand
        /// values are floats.
        /// </summary>
        public int KWh_Received { get; set; }
        public int KWh_Delivered { get; set; }
        public int KWh_Sum { get; set; }
        public int KWh_Net { get; set; }
        public int KVARh_Received { get; set; }
        public int KVARh_Delivered { get; set; }
        public int KVARh_Sum { get; set; }
        public int KVARh_Net { get; set; }
        public int KVAh { get; set; }
        public float Demand_KW_A { get; set; }
        public float Demand_KW_B { get; set; }
        public float Demand_KW_C { get; set; }
        public float Demand_KW_Total { get; set; }
        public float Demand_KW_Total_Prediction { get; set; }
        public float Demand_Current_A { get; set; }
        public float Demand_Current_B { get; set; }
        public float Demand_Current_C { get; set; }
        public float Demand_Current_Average { get; set; }
        public float Demand_Current_Average_Prediction { get; set; }
        public float Power_Factor_A { get; set; }
        public float Power_Factor_B { get; set; }
        public float Power_Factor_C { get; set; }
        public float Power_Factor_Total { get; set; }
        /// <summary>
        /// The sign of each power factor is kept as a separate enum next to the matching
        /// Power_Factor value.
        /// </summary>
        public MeasuredPFSign2 Power_Factor_A_Sign { get; set; }
        public MeasuredPFSign2 Power_Factor_B_Sign { get; set; }
        public MeasuredPFSign2 Power_Factor_C_Sign { get; set; }
        public MeasuredPFSign2 Power_Factor_Total_Sign { get; set; }
        public bool Leakage_Over_Current_Detected { get; set; }

        // Additional Extra Informations
        public MeasuredDataInfo Info { get; set; }
        /// <summary>
        /// These record fields are nullable, so an absent value is kept as null rather than as
        /// zero.
        /// </summary>
        public ushort? RecordReferenceID { get; set; }
        public int? RecordLeftCount { get; set; }
        public float? RecordThreshold { get; set; }
        /// <summary>
        /// This reference-typed property can be null if no waveform has been assigned.
        /// </summary>
        public WaveformDataAltered Waveform { get; set; }
    }
}
