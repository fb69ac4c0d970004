namespace A2300SetupManager.Modbus.A2300.Measured.Peak
{
    using System;
    using System.Linq;

    /// <summary>
    /// This holds the peak and minimum readings of a three-phase current subunit. Each reading has
    /// a float value and a uint timestamp, and the power factor readings also carry a sign. The
    /// grouping properties affect only the display name and the group detail text, not the
    /// readings.
    /// </summary>
    public sealed class MeasuredPeakCT3P : MeasuredPeakSubunit
    {
        /// <summary>
        /// This hides the base FullName rather than overriding it. The grouped text is returned
        /// only when the object is reached through a MeasuredPeakCT3P reference. A
        /// MeasuredPeakSubunit reference still gets base.FullName, even for a grouped subunit.
        /// </summary>
        public new string FullName
        {
            // The result depends on Group alone, so setting GroupIDs without Group still gives the
            // base name.
            get
            {
                // Only the presence of Group decides the grouped form. Any value, zero included,
                // counts as grouped, and null means ungrouped.
                if (!this.Group.HasValue)
                {
                    // An ungrouped subunit keeps the base name unchanged, so grouping is the only
                    // case this class changes.
                    return base.FullName;
                }
                // The grouped name shows SubunitID and not the member IDs. For example, SubunitID
                // 7 gives "3P, Grouped [7]". The members are listed by GroupDetail.
                return String.Format("3P, Grouped [{0}]", SubunitID);
            }
        }

        /// <summary>
        /// This builds a single line listing the grouped members, separated by spaces. It returns
        /// an empty string instead of null in every case where there is nothing to list, so callers
        /// can bind it to a display without a null check.
        /// </summary>
        public string GroupDetail
        {
            // The checks run in order: Group, then GroupIDs, then GroupTypes. Reordering them
            // could let Aggregate run on an empty sequence, or let Zip run on a null GroupTypes.
            get
            {
                // Without a Group value the subunit is treated as ungrouped, and any leftover
                // GroupIDs or GroupTypes are ignored.
                if (!Group.HasValue)
                    return string.Empty;
                // Aggregate without a seed throws on an empty sequence, so a null or empty
                // GroupIDs must return here before either Aggregate below is reached.
                if (GroupIDs == null || GroupIDs.Length <= 0)
                    return string.Empty;
                // Equal lengths are required before pairing, because Zip stops at the shorter
                // array and would silently drop IDs. A null or mismatched GroupTypes falls back to
                // listing the IDs alone, so every ID is still shown. For example, IDs {3, 5} with
                // no types give "[3] [5]".
                if (GroupTypes == null || (GroupIDs.Length != GroupTypes.Length))
                    return GroupIDs.Select(f => string.Format("[{0}]", f)).Aggregate((f, g) => f + " " + g);
                else
                    return GroupTypes.Zip(GroupIDs, (f, g) => string.Format("{0} [{1}]", SubunitTypeTranslater.GetModelName(f), g)).Aggregate((f, g) => f + " " + g);
            }
        }

        /// <summary>
        ///     Whether subunit is grouped.
        /// </summary>
        public ushort? Group { get; set; }

        /// <summary>
        /// These are the IDs of the subunits in the group. Order is kept in GroupDetail, and the
        /// entry at each index pairs with the entry at the same index in GroupTypes.
        /// </summary>
        public ushort[] GroupIDs { get; set; }

        /// <summary>
        /// These are the type codes of the grouped subunits, in parallel with GroupIDs. They are
        /// used only when both arrays have the same length. Each code is turned into a model name
        /// through SubunitTypeTranslater.GetModelName.
        /// </summary>
        public ushort[] GroupTypes { get; set; }

        /// <summary>
        ///     Maximum A-Phase Current
        /// </summary>
        public float Current_A_Max { get; set; }

        /// <summary>
        ///     Maximum B-Phase Current
        /// </summary>
        public float Current_B_Max { get; set; }

        /// <summary>
        ///     Maximum C-Phase Current
        /// </summary>
        public float Current_C_Max { get; set; }

        /// <summary>
        ///     Maximum 3-Phase Average Current
        /// </summary>
        public float Current_Average_Max { get; set; }

        /// <summary>
        ///     Maximum Zero-Sequence Current
        /// </summary>
        public float Zero_Sequence_Component_Current_Max { get; set; }

        /// <summary>
        ///     Maximum A-Phase 3rd-51st current THD
        /// </summary>
        public float Current_THD_A_Max { get; set; }

        /// <summary>
        ///     Maximum B-Phase 3rd-51st current THD
        /// </summary>
        public float Current_THD_B_Max { get; set; }

        /// <summary>
        ///     Maximum C-Phase 3rd-51st current THD
        /// </summary>
        public float Current_THD_C_Max { get; set; }

        /// <summary>
        ///     Maximum A-Phase 3rd-51st current TDD
        /// </summary>
        public float Current_TDD_A_Max { get; set; }

        /// <summary>
        ///     Maximum B-Phase 3rd-51st current TDD
        /// </summary>
        public float Current_TDD_B_Max { get; set; }

        /// <summary>
        ///     Maximum C-Phase 3rd-51st current TDD
        /// </summary>
        public float Current_TDD_C_Max { get; set; }

        /// <summary>
        ///     Maximum unbalanced current ratio
        /// </summary>
        public float Current_Unbalance_Max { get; set; }

        /// <summary>
        ///     Maximum zero-sequence unbalanced current ratio
        /// </summary>
        public float Current_U0_Unbalance_Max { get; set; }

        /// <summary>
        ///     Maximum unbalanced current ratio
        /// </summary>
        public float Current_U2_Unbalance_Max { get; set; }

        /// <summary>
        ///     Maximum A-Phase Crest Factor
        /// </summary>
        public float Crest_Factor_A_Max { get; set; }

        /// <summary>
        ///     Maximum B-Phase Crest Factor
        /// </summary>
        public float Crest_Factor_B_Max { get; set; }

        /// <summary>
        ///     Maximum C-Phase Crest Factor
        /// </summary>
        public float Crest_Factor_C_Max { get; set; }

        /// <summary>
        /// Maximum A-Phase K-Factor
        /// </summary>
        public float K_Factor_A_Max { get; set; }

        /// <summary>
        /// Maximum B-Phase K-Factor
        /// </summary>
        public float K_Factor_B_Max { get; set; }

        /// <summary>
        /// Maximum C-Phase K-Factor
        /// </summary>
        public float K_Factor_C_Max { get; set; }

        /// <summary>
        ///     Maximum A-Phase Active Power
        /// </summary>
        public float KW_A_Max { get; set; }

        /// <summary>
        ///     Maximum B-Phase Active Power
        /// </summary>
        public float KW_B_Max { get; set; }

        /// <summary>
        ///     Maximum C-Phase Active Power
        /// </summary>
        public float KW_C_Max { get; set; }

        /// <summary>
        ///     Maximum 3-Phase Active Power
        /// </summary>
        public float KW_Total_Max { get; set; }

        /// <summary>
        ///     Maximum A-Phase Reactive Power
        /// </summary>
        public float KVAR_A_Max { get; set; }

        /// <summary>
        ///     Maximum B-Phase Reactive Power
        /// </summary>
        public float KVAR_B_Max { get; set; }

        /// <summary>
        ///     Maximum C-Phase Reactive Power
        /// </summary>
        public float KVAR_C_Max { get; set; }

        /// <summary>
        ///     Maximum 3-Phase Reactive Power
        /// </summary>
        public float KVAR_Total_Max { get; set; }

        /// <summary>
        ///     Maximum A-Phase Apparent Power
        /// </summary>
        public float KVA_A_Max { get; set; }

        /// <summary>
        ///     Maximum B-Phase Apparent Power
        /// </summary>
        public float KVA_B_Max { get; set; }

        /// <summary>
        ///     Maximum C-Phase Apparent Power
        /// </summary>
        public float KVA_C_Max { get; set; }

        /// <summary>
        ///     Maximum 3-Phase Apparent Power
        /// </summary>
        public float KVA_Total_Max { get; set; }

        /// <summary>
        ///     Maximum Zero Sequence Current
        /// </summary>
        public float ZCT_Current_Max { get; set; }

        /// <summary>
        ///     Maximum A-Phase Demand Active Power
        /// </summary>
        public float Demand_KW_A_Max { get; set; }

        /// <summary>
        ///     Maximum B-Phase Demand Active Power
        /// </summary>
        public float Demand_KW_B_Max { get; set; }

        /// <summary>
        ///     Maximum C-Phase Demand Active Power
        /// </summary>
        public float Demand_KW_C_Max { get; set; }

        /// <summary>
        ///     Maximum 3-Phase Demand Active Power
        /// </summary>
        public float Demand_KW_Total_Max { get; set; }

        /// <summary>
        ///     Maximum A-phase Demand Current
        /// </summary>
        public float Demand_Current_A_Max { get; set; }

        /// <summary>
        ///     Maximum B-phase Demand Current
        /// </summary>
        public float Demand_Current_B_Max { get; set; }

        /// <summary>
        ///     Maximum C-phase Demand Current
        /// </summary>
        public float Demand_Current_C_Max { get; set; }

        /// <summary>
        ///     Maximum 3-phase Average Demand Current
        /// </summary>
        public float Demand_Current_Average_Max { get; set; }

        /// <summary>
        ///     Maximum A-Phase Power Factor
        /// </summary>
        public float Power_Factor_A_Max { get; set; }

        /// <summary>
        ///     Maximum B-Phase Power Factor
        /// </summary>
        public float Power_Factor_B_Max { get; set; }

        /// <summary>
        ///     Maximum C-Phase Power Factor
        /// </summary>
        public float Power_Factor_C_Max { get; set; }

        /// <summary>
        ///     Maximum 3-Phase Power Factor
        /// </summary>
        public float Power_Factor_Total_Max { get; set; }

        /// <summary>
        ///     Minimum A-Phase Current
        /// </summary>
        public float Current_A_Min { get; set; }

        /// <summary>
        ///     Minimum B-Phase Current
        /// </summary>
        public float Current_B_Min { get; set; }

        /// <summary>
        ///     Minimum C-Phase Current
        /// </summary>
        public float Current_C_Min { get; set; }

        /// <summary>
        ///     Minimum 3-Phase Average Current
        /// </summary>
        public float Current_Average_Min { get; set; }

        /// <summary>
        ///     Minimum Zero-Sequence Current
        /// </summary>
        public float Zero_Sequence_Component_Current_Min { get; set; }

        /// <summary>
        ///     Minimum A-Phase Active Power
        /// </summary>
        public float KW_A_Min { get; set; }

        /// <summary>
        ///     Minimum B-Phase Active Power
        /// </summary>
        public float KW_B_Min { get; set; }

        /// <summary>
        ///     Minimum C-Phase Active Power
        /// </summary>
        public float KW_C_Min { get; set; }

        /// <summary>
        ///     Minimum 3-Phase Active Power
        /// </summary>
        public float KW_Total_Min { get; set; }

        /// <summary>
        ///     Minimum A-Phase Reactive Power
        /// </summary>
        public float KVAR_A_Min { get; set; }

        /// <summary>
        ///     Minimum B-Phase Reactive Power
        /// </summary>
        public float KVAR_B_Min { get; set; }

        /// <summary>
        ///     Minimum C-Phase Reactive Power
        /// </summary>
        public float KVAR_C_Min { get; set; }

        /// <summary>
        ///     Minimum 3-Phase Reactive Power
        /// </summary>
        public float KVAR_Total_Min { get; set; }

        /// <summary>
        ///     Minimum A-Phase Apparent Power
        /// </summary>
        public float KVA_A_Min { get; set; }

        /// <summary>
        ///     Minimum B-Phase Apparent Power
        /// </summary>
        public float KVA_B_Min { get; set; }

        /// <summary>
        ///     Minimum C-Phase Apparent Power
        /// </summary>
        public float KVA_C_Min { get; set; }

        /// <summary>
        ///     Minimum 3-Phase Apparent Power
        /// </summary>
        public float KVA_Total_Min { get; set; }

        /// <summary>
        ///     Minimum Zero Sequence Current
        /// </summary>
        public float ZCT_Current_Min { get; set; }

        /// <summary>
        ///     Minimum A-Phase Power Factor
        /// </summary>
        public float Power_Factor_A_Min { get; set; }

        /// <summary>
        ///     Minimum B-Phase Power Factor
        /// </summary>
        public float Power_Factor_B_Min { get; set; }

        /// <summary>
        ///     Minimum C-Phase Power Factor
        /// </summary>
        public float Power_Factor_C_Min { get; set; }

        /// <summary>
        ///     Minimum 3-Phase Power Factor
        /// </summary>
        public float Power_Factor_Total_Min { get; set; }

        /// <summary>
        ///     Maximum A-Phase Power Factor Sign
        /// </summary>
        public MeasuredPFSign2 Power_Factor_A_Sign_Max { get; set; }

        /// <summary>
        ///     Maximum B-Phase Power Factor Sign
        /// </summary>
        public MeasuredPFSign2 Power_Factor_B_Sign_Max { get; set; }

        /// <summary>
        ///     Maximum C-Phase Power Factor Sign
        /// </summary>
        public MeasuredPFSign2 Power_Factor_C_Sign_Max { get; set; }

        /// <summary>
        ///     Maximum 3-Phase Power Factor Sign
        /// </summary>
        public MeasuredPFSign2 Power_Factor_Total_Sign_Max { get; set; }

        /// <summary>
        ///     Minimum A-Phase Power Factor Sign
        /// </summary>
        public MeasuredPFSign2 Power_Factor_A_Sign_Min { get; set; }

        /// <summary>
        ///     Minimum B-Phase Power Factor Sign
        /// </summary>
        public MeasuredPFSign2 Power_Factor_B_Sign_Min { get; set; }

        /// <summary>
        ///     Minimum C-Phase Power Factor Sign
        /// </summary>
        public MeasuredPFSign2 Power_Factor_C_Sign_Min { get; set; }

        /// <summary>
        ///     Minimum 3-Phase Power Factor Sign
        /// </summary>
        public MeasuredPFSign2 Power_Factor_Total_Sign_Min { get; set; }

        /// <summary>
        ///     Maximum A-Phase Current Timestamp
        /// </summary>
        public uint Current_A_Max_Timestamp { get; set; }

        /// <summary>
        ///     Maximum B-Phase Current Timestamp
        /// </summary>
        public uint Current_B_Max_Timestamp { get; set; }

        /// <summary>
        ///     Maximum C-Phase Current Timestamp
        /// </summary>
        public uint Current_C_Max_Timestamp { get; set; }

        /// <summary>
        ///     Maximum 3-Phase Average Current Timestamp
        /// </summary>
        public uint Current_Average_Max_Timestamp { get; set; }

        /// <summary>
        ///     Maximum Zero Sequence Current Timestamp
        /// </summary>
        public uint Zero_Sequence_Component_Current_Max_Timestamp { get; set; }

        /// <summary>
        ///     Maximum A-Phase 3rd-51st Current THD Timestamp
        /// </summary>
        public uint Current_THD_A_Max_Timestamp { get; set; }

        /// <summary>
        ///     Maximum B-Phase 3rd-51st Current THD Timestamp
        /// </summary>
        public uint Current_THD_B_Max_Timestamp { get; set; }

        /// <summary>
        ///     Maximum C-Phase 3rd-51st Current THD Timestamp
        /// </summary>
        public uint Current_THD_C_Max_Timestamp { get; set; }

        /// <summary>
        ///     Maximum A-Phase 3rd-51st Current TDD Timestamp
        /// </summary>
        public uint Current_TDD_A_Max_Timestamp { get; set; }

        /// <summary>
        ///     Maximum B-Phase 3rd-51st Current TDD Timestamp
        /// </summary>
        public uint Current_TDD_B_Max_Timestamp { get; set; }

        /// <summary>
        ///     Maximum C-Phase 3rd-51st Current TDD Timestamp
        /// </summary>
        public uint Current_TDD_C_Max_Timestamp { get; set; }

        /// <summary>
        ///     Maximum Current Unbalance Ratio Timestamp
        /// </summary>
        public uint Current_Unbalance_Max_Timestamp { get; set; }

        /// <summary>
        ///     Maximum Zero Sequence Current Unbalance Ratio Timestamp
        /// </summary>
        public uint Current_U0_Unbalance_Max_Timestamp { get; set; }

        /// <summary>
        ///     Maximum Current Unbalance Ratio Timestamp
        /// </summary>
        public uint Current_U2_Unbalance_Max_Timestamp { get; set; }

        /// <summary>
        ///     Maximum  A-Phase Crest Factor Timestamp
        /// </summary>
        public uint Crest_Factor_A_Max_Timestamp { get; set; }

        /// <summary>
        ///     Maximum B-Phase Crest Factor Timestamp
        /// </summary>
        public uint Crest_Factor_B_Max_Timestamp { get; set; }

        /// <summary>
        ///     Maximum C-Phase Crest Factor Timestamp
        /// </summary>
        public uint Crest_Factor_C_Max_Timestamp { get; set; }

        /// <summary>
        ///     Maximum A-Phase K-Factor Timestamp
        /// </summary>
        public uint K_Factor_A_Max_Timestamp { get; set; }

        /// <summary>
        ///     Maximum B-Phase K-Factor Timestamp
        /// </summary>
        public uint K_Factor_B_Max_Timestamp { get; set; }

        /// <summary>
        ///     Maximum C-Phase K-Factor Timestamp
        /// </summary>
        public uint K_Factor_C_Max_Timestamp { get; set; }

        /// <summary>
        ///     Maximum A-Phase KW Timestamp
        /// </summary>
        public uint KW_A_Max_Timestamp { get; set; }

        /// <summary>
        ///     Maximum B-Phase KW Timestamp
        /// </summary>
        public uint KW_B_Max_Timestamp { get; set; }

        /// <summary>
        ///     Maximum C-Phase KW Timestamp
        /// </summary>
        public uint KW_C_Max_Timestamp { get; set; }

        /// <summary>
        ///     Maximum 3-Phase KW Timestamp
        /// </summary>
        public uint KW_Total_Max_Timestamp { get; set; }

        /// <summary>
        ///     Maximum A-Phase KVAR Timestamp
        /// </summary>
        public uint KVAR_A_Max_Timestamp { get; set; }

        /// <summary>
        ///     Maximum B-Phase KVAR Timestamp
        /// </summary>
        public uint KVAR_B_Max_Timestamp { get; set; }

        /// <summary>
        ///     Maximum C-Phase KVAR Timestamp
        /// </summary>
        public uint KVAR_C_Max_Timestamp { get; set; }

        /// <summary>
        ///     Maximum 3-Phase KVAR Timestamp
        /// </summary>
        public uint KVAR_Total_Max_Timestamp { get; set; }

        /// <summary>
        ///     Maximum A-Phase KVA Timestamp
        /// </summary>
        public uint KVA_A_Max_Timestamp { get; set; }

        /// <summary>
        ///     Maximum B-Phase KVA Timestamp
        /// </summary>
        public uint KVA_B_Max_Timestamp { get; set; }

        /// <summary>
        ///     Maximum C-Phase KVA Timestamp
        /// </summary>
        public uint KVA_C_Max_Timestamp { get; set; }

        /// <summary>
        ///     Maximum 3-Phase KVA Timestamp
        /// </summary>
        public uint KVA_Total_Max_Timestamp { get; set; }

        /// <summary>
        ///     Maximum Zero Sequence CT (external) Current Timestamp
        /// </summary>
        public uint ZCT_Current_Max_Timestamp { get; set; }

        /// <summary>
        ///     Maximum A-Phase Demand KW Timestamp
        /// </summary>
        public uint Demand_KW_A_Max_Timestamp { get; set; }

        /// <summary>
        ///     Maximum B-Phase Demand KW Timestamp
        /// </summary>
        public uint Demand_KW_B_Max_Timestamp { get; set; }

        /// <summary>
        ///     Maximum C-Phase Demand KW Timestamp
        /// </summary>
        public uint Demand_KW_C_Max_Timestamp { get; set; }

        /// <summary>
        ///     Maximum 3-Phase Demand KW Timestamp
        /// </summary>
        public uint Demand_KW_Total_Max_Timestamp { get; set; }

        /// <summary>
        ///     Maximum A-Phase Demand Current Timestamp
        /// </summary>
        public uint Demand_Current_A_Max_Timestamp { get; set; }

        /// <summary>
        ///     Maximum B-Phase Demand Current Timestamp
        /// </summary>
        public uint Demand_Current_B_Max_Timestamp { get; set; }

        /// <summary>
        ///     Maximum C-Phase Demand Current Timestamp
        /// </summary>
        public uint Demand_Current_C_Max_Timestamp { get; set; }

        /// <summary>
        ///     Maximum 3-Phase Average Demand Current Timestamp
        /// </summary>
        public uint Demand_Current_Average_Max_Timestamp { get; set; }

        /// <summary>
        ///     Maximum A-Phase Power Factor Timestamp
        /// </summary>
        public uint Power_Factor_A_Max_Timestamp { get; set; }

        /// <summary>
        ///     Maximum B-Phase Power Factor Timestamp
        /// </summary>
        public uint Power_Factor_B_Max_Timestamp { get; set; }

        /// <summary>
        ///     Maximum C-Phase Power Factor Timestamp
        /// </summary>
        public uint Power_Factor_C_Max_Timestamp { get; set; }

        /// <summary>
        ///     Maximum 3-Phase Power Factor Timestamp
        /// </summary>
        public uint Power_Factor_Total_Max_Timestamp { get; set; }

        /// <summary>
        ///     Minimum A-Phase Current Timestamp
        /// </summary>
        public uint Current_A_Min_Timestamp { get; set; }

        /// <summary>
        ///     Minimum B-Phase Current Timestamp
        /// </summary>
        public uint Current_B_Min_Timestamp { get; set; }

        /// <summary>
        ///     Minimum C-Phase Current Timestamp
        /// </summary>
        public uint Current_C_Min_Timestamp { get; set; }

        /// <summary>
        ///     Minimum 3-Phase Average Current Timestamp
        /// </summary>
        public uint Current_Average_Min_Timestamp { get; set; }

        /// <summary>
        ///     Minimum Zero Sequence Current Timestamp
        /// </summary>
        public uint Zero_Sequence_Component_Current_Min_Timestamp { get; set; }

        /// <summary>
        ///     Minimum A-Phase KW Timestamp
        /// </summary>
        public uint KW_A_Min_Timestamp { get; set; }

        /// <summary>
        ///     Minimum B-Phase KW Timestamp
        /// </summary>
        public uint KW_B_Min_Timestamp { get; set; }

        /// <summary>
        ///     Minimum C-Phase KW Timestamp
        /// </summary>
        public uint KW_C_Min_Timestamp { get; set; }

        /// <summary>
        ///     Minimum 3-Phase KW Timestamp
        /// </summary>
        public uint KW_Total_Min_Timestamp { get; set; }

        /// <summary>
        ///     Minimum A-Phase KVAR Timestamp
        /// </summary>
        public uint KVAR_A_Min_Timestamp { get; set; }

        /// <summary>
        ///     Minimum B-Phase KVAR Timestamp
        /// </summary>
        public uint KVAR_B_Min_Timestamp { get; set; }

        /// <summary>
        ///     Minimum C-Phase KVAR Timestamp
        /// </summary>
        public uint KVAR_C_Min_Timestamp { get; set; }

        /// <summary>
        ///     Minimum 3-Phase KVAR Timestamp
        /// </summary>
        public uint KVAR_Total_Min_Timestamp { get; set; }

        /// <summary>
        ///     Minimum A-Phase KVA Timestamp
        /// </summary>
        public uint KVA_A_Min_Timestamp { get; set; }

        /// <summary>
        ///     Minimum B-Phase KVA Timestamp
        /// </summary>
        public uint KVA_B_Min_Timestamp { get; set; }

        /// <summary>
        ///     Minimum C-Phase KVA Timestamp
        /// </summary>
        public uint KVA_C_Min_Timestamp { get; set; }

        /// <summary>
        ///     Minimum 3-Phase KVA Timestamp
        /// </summary>
        public uint KVA_Total_Min_Timestamp { get; set; }

        /// <summary>
        ///     Minimum Zero Sequence CT (external) Current Timestamp
        /// </summary>
        public uint ZCT_Current_Min_Timestamp { get; set; }

        /// <summary>
        ///     Minimum A-Phase Power Factor Timestamp
        /// </summary>
        public uint Power_Factor_A_Min_Timestamp { get; set; }

        /// <summary>
        ///     Minimum B-Phase Power Factor Timestamp
        /// </summary>
        public uint Power_Factor_B_Min_Timestamp { get; set; }

        /// <summary>
        ///     Minimum C-Phase Power Factor Timestamp
        /// </summary>
        public uint Power_Factor_C_Min_Timestamp { get; set; }

        /// <summary>
        ///     Minimum 3-Phase Power Factor Timestamp
        /// </summary>
        public uint Power_Factor_Total_Min_Timestamp { get; set; }
    }
}
