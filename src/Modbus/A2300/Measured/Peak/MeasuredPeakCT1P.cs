/*
 * Holds one set of peak readings as a plain mutable record. It has twelve float maximum readings
 * and six float minimum readings. It also has a phase value, a power-factor sign for the maximum
 * and for the minimum, and a uint timestamp that pairs by name with each of the eighteen float
 * readings. Every public property reads or writes its backing field directly, with no validation,
 * conversion or change notification, so callers may fill and read the fields in any order. Nothing
 * links a reading to its timestamp or sign, so a caller must set them together.
 */
namespace A2300SetupManager.Modbus.A2300.Measured.Peak
{
    /// <summary>
    /// Sealed, so no override can intercept how these readings are stored; the class adds only
    /// storage on top of MeasuredPeakSubunit.
    /// </summary>
    public sealed class MeasuredPeakCT1P : MeasuredPeakSubunit
    {
        /// <summary>
        /// Maximum readings; until assigned, each field holds the float default 0, which cannot be
        /// told apart from a real reading of 0.
        /// </summary>
        private float currentMax;
        private float currentThdMax;
        private float currentTddMax;
        private float crestFactorMax;
        private float kFactorMax;
        private float kwMax;
        private float kvarMax;
        private float kvaMax;
        private float zctCurrentMax;
        private float demandKwMax;
        private float demandCurrentMax;
        private float powerFactorMax;
        /// <summary>
        /// Minimum readings exist only for current, kW, kVAR, kVA, ZCT current and power factor.
        /// THD, TDD, crest factor, K factor and the two demand values have no minimum counterpart
        /// here.
        /// </summary>
        private float currentMin;
        private float kwMin;
        private float kvarMin;
        private float kvaMin;
        private float zctCurrentMin;
        private float powerFactorMin;
        /// <summary>
        /// Holds default(MeasuredPhaseType), the enum's zero value, until assigned.
        /// </summary>
        private MeasuredPhaseType phase;
        /// <summary>
        /// The power factor sign is kept apart from the float readings. Power_Factor_Max and
        /// Power_Factor_Sign_Max are two independent stores, and nothing here derives one from the
        /// other or from the float's own sign.
        /// </summary>
        private MeasuredPFSign2 powerFactorSignMax;
        private MeasuredPFSign2 powerFactorSignMin;
        /// <summary>
        /// Each timestamp is a uint, so it ranges from 0 to 4294967295 and cannot be negative;
        /// until set it is 0.
        /// </summary>
        private uint currentMaxTimestamp;
        private uint currentThdMaxTimestamp;
        private uint currentTddMaxTimestamp;
        private uint crestFactorMaxTimestamp;
        private uint kFactorMaxTimestamp;
        private uint kwMaxTimestamp;
        private uint kvarMaxTimestamp;
        private uint kvaMaxTimestamp;
        private uint zctCurrentMaxTimestamp;
        private uint demandKwMaxTimestamp;
        private uint demandCurrentMaxTimestamp;
        private uint powerFactorMaxTimestamp;
        /// <summary>
        /// Minimum-side timestamps pair by name with the six minimum readings, for example
        /// kwMinTimestamp goes with kwMin.
        /// </summary>
        private uint currentMinTimestamp;
        private uint kwMinTimestamp;
        private uint kvarMinTimestamp;
        private uint kvaMinTimestamp;
        private uint zctCurrentMinTimestamp;
        private uint powerFactorMinTimestamp;
        /// <summary>
        /// The setter stores the value exactly as given: a negative number, NaN or infinity is kept
        /// unchanged, so setting -5.0f reads back as -5.0f.
        /// </summary>
        public float Current_Max
        {
            get
            {
                return this.currentMax;
            }
            set
            {
                this.currentMax = value;
            }
        }
        public float Current_THD_Max
        {
            get
            {
                return this.currentThdMax;
            }
            set
            {
                this.currentThdMax = value;
            }
        }
        public float Current_TDD_Max
        {
            get
            {
                return this.currentTddMax;
            }
            set
            {
                this.currentTddMax = value;
            }
        }
        public float Crest_Factor_Max
        {
            get
            {
                return this.crestFactorMax;
            }
            set
            {
                this.crestFactorMax = value;
            }
        }
        public float K_Factor_Max
        {
            get
            {
                return this.kFactorMax;
            }
            set
            {
                this.kFactorMax = value;
            }
        }
        /// <summary>
        /// The kW, kVAR and kVA peaks are stored independently; nothing recomputes one from the
        /// others, so setting KW_Max leaves KVA_Max and KVAR_Max as they were.
        /// </summary>
        public float KW_Max
        {
            get
            {
                return this.kwMax;
            }
            set
            {
                this.kwMax = value;
            }
        }
        public float KVAR_Max
        {
            get
            {
                return this.kvarMax;
            }
            set
            {
                this.kvarMax = value;
            }
        }
        public float KVA_Max
        {
            get
            {
                return this.kvaMax;
            }
            set
            {
                this.kvaMax = value;
            }
        }
        public float ZCT_Current_Max
        {
            get
            {
                return this.zctCurrentMax;
            }
            set
            {
                this.zctCurrentMax = value;
            }
        }
        public float Demand_KW_Max
        {
            get
            {
                return this.demandKwMax;
            }
            set
            {
                this.demandKwMax = value;
            }
        }
        public float Demand_Current_Max
        {
            get
            {
                return this.demandCurrentMax;
            }
            set
            {
                this.demandCurrentMax = value;
            }
        }
        /// <summary>
        /// Stored without a range check, so a value such as 1.5f or -2.0f is accepted as written,
        /// and the matching sign field is left untouched.
        /// </summary>
        public float Power_Factor_Max
        {
            get
            {
                return this.powerFactorMax;
            }
            set
            {
                this.powerFactorMax = value;
            }
        }
        /// <summary>
        /// No check keeps Current_Min at or below Current_Max. Setting Current_Min to 10 while
        /// Current_Max is 4 leaves both values exactly as written.
        /// </summary>
        public float Current_Min
        {
            get
            {
                return this.currentMin;
            }
            set
            {
                this.currentMin = value;
            }
        }
        public float KW_Min
        {
            get
            {
                return this.kwMin;
            }
            set
            {
                this.kwMin = value;
            }
        }
        public float KVAR_Min
        {
            get
            {
                return this.kvarMin;
            }
            set
            {
                this.kvarMin = value;
            }
        }
        public float KVA_Min
        {
            get
            {
                return this.kvaMin;
            }
            set
            {
                this.kvaMin = value;
            }
        }
        public float ZCT_Current_Min
        {
            get
            {
                return this.zctCurrentMin;
            }
            set
            {
                this.zctCurrentMin = value;
            }
        }
        public float Power_Factor_Min
        {
            get
            {
                return this.powerFactorMin;
            }
            set
            {
                this.powerFactorMin = value;
            }
        }
        /// <summary>
        /// Any MeasuredPhaseType value is stored as given, including an integer cast to the enum
        /// that names no member.
        /// </summary>
        public MeasuredPhaseType Phase
        {
            get
            {
                return this.phase;
            }
            set
            {
                this.phase = value;
            }
        }
        /// <summary>
        /// Writing this sign does not change Power_Factor_Max, and writing that value does not
        /// change this sign; a caller recording a new peak must write both.
        /// </summary>
        public MeasuredPFSign2 Power_Factor_Sign_Max
        {
            get
            {
                return this.powerFactorSignMax;
            }
            set
            {
                this.powerFactorSignMax = value;
            }
        }
        public MeasuredPFSign2 Power_Factor_Sign_Min
        {
            get
            {
                return this.powerFactorSignMin;
            }
            set
            {
                this.powerFactorSignMin = value;
            }
        }
        /// <summary>
        /// Writing a maximum does not refresh its timestamp. After Current_Max is set,
        /// Current_Max_Timestamp keeps its earlier value until it is assigned separately.
        /// </summary>
        public uint Current_Max_Timestamp
        {
            get
            {
                return this.currentMaxTimestamp;
            }
            set
            {
                this.currentMaxTimestamp = value;
            }
        }
        public uint Current_THD_Max_Timestamp
        {
            get
            {
                return this.currentThdMaxTimestamp;
            }
            set
            {
                this.currentThdMaxTimestamp = value;
            }
        }
        public uint Current_TDD_Max_Timestamp
        {
            get
            {
                return this.currentTddMaxTimestamp;
            }
            set
            {
                this.currentTddMaxTimestamp = value;
            }
        }
        public uint Crest_Factor_Max_Timestamp
        {
            get
            {
                return this.crestFactorMaxTimestamp;
            }
            set
            {
                this.crestFactorMaxTimestamp = value;
            }
        }
        public uint K_Factor_Max_Timestamp
        {
            get
            {
                return this.kFactorMaxTimestamp;
            }
            set
            {
                this.kFactorMaxTimestamp = value;
            }
        }
        public uint KW_Max_Timestamp
        {
            get
            {
                return this.kwMaxTimestamp;
            }
            set
            {
                this.kwMaxTimestamp = value;
            }
        }
        public uint KVAR_Max_Timestamp
        {
            get
            {
                return this.kvarMaxTimestamp;
            }
            set
            {
                this.kvarMaxTimestamp = value;
            }
        }
        public uint KVA_Max_Timestamp
        {
            get
            {
                return this.kvaMaxTimestamp;
            }
            set
            {
                this.kvaMaxTimestamp = value;
            }
        }
        public uint ZCT_Current_Max_Timestamp
        {
            get
            {
                return this.zctCurrentMaxTimestamp;
            }
            set
            {
                this.zctCurrentMaxTimestamp = value;
            }
        }
        /// <summary>
        /// Demand timestamps follow the same pairing: Demand_KW_Max_Timestamp belongs only to
        /// Demand_KW_Max, and Demand_Current_Max_Timestamp belongs only to Demand_Current_Max.
        /// </summary>
        public uint Demand_KW_Max_Timestamp
        {
            get
            {
                return this.demandKwMaxTimestamp;
            }
            set
            {
                this.demandKwMaxTimestamp = value;
            }
        }
        public uint Demand_Current_Max_Timestamp
        {
            get
            {
                return this.demandCurrentMaxTimestamp;
            }
            set
            {
                this.demandCurrentMaxTimestamp = value;
            }
        }
        /// <summary>
        /// Timestamp setters accept any uint, including 0, with no ordering check against the other
        /// timestamps in this object.
        /// </summary>
        public uint Power_Factor_Max_Timestamp
        {
            get
            {
                return this.powerFactorMaxTimestamp;
            }
            set
            {
                this.powerFactorMaxTimestamp = value;
            }
        }
        /// <summary>
        /// Minimum timestamps are independent of maximum ones. Current_Min_Timestamp and
        /// Current_Max_Timestamp may hold any values, in either order.
        /// </summary>
        public uint Current_Min_Timestamp
        {
            get
            {
                return this.currentMinTimestamp;
            }
            set
            {
                this.currentMinTimestamp = value;
            }
        }
        public uint KW_Min_Timestamp
        {
            get
            {
                return this.kwMinTimestamp;
            }
            set
            {
                this.kwMinTimestamp = value;
            }
        }
        public uint KVAR_Min_Timestamp
        {
            get
            {
                return this.kvarMinTimestamp;
            }
            set
            {
                this.kvarMinTimestamp = value;
            }
        }
        public uint KVA_Min_Timestamp
        {
            get
            {
                return this.kvaMinTimestamp;
            }
            set
            {
                this.kvaMinTimestamp = value;
            }
        }
        public uint ZCT_Current_Min_Timestamp
        {
            get
            {
                return this.zctCurrentMinTimestamp;
            }
            set
            {
                this.zctCurrentMinTimestamp = value;
            }
        }
        /// <summary>
        /// The last of the paired timestamps, belonging with Power_Factor_Min and
        /// Power_Factor_Sign_Min. Writing any one of those three does not update the other two.
        /// </summary>
        public uint Power_Factor_Min_Timestamp
        {
            get
            {
                return this.powerFactorMinTimestamp;
            }
            set
            {
                this.powerFactorMinTimestamp = value;
            }
        }
    }
}
