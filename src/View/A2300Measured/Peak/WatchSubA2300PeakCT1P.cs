/*
 * Collects, for a Watchable over MeasuredPeakCT1P, one XObject per value shown in the peak watch
 * view: identification, maximum and minimum readings, and a timestamp for each extreme. The class
 * only declares auto-properties, and nothing here creates or fills them.
 */
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Measured.Peak;

namespace A2300SetupManager.View.A2300Measured.Peak
{
    public class WatchSubA2300PeakCT1P : Watchable<MeasuredPeakCT1P>
    {
        /// <summary>
        /// SubunitID and FullName identify the record and have no timestamp counterpart.
        /// </summary>
        public XObject SubunitID { get; set; }

        public XObject FullName { get; set; }

        /// <summary>
        /// Twelve maxima follow; THD, TDD, crest factor, K factor and both demand values exist only
        /// as maxima, with no matching minimum property.
        /// </summary>
        public XObject Current_Max { get; set; }

        public XObject Current_THD_Max { get; set; }

        public XObject Current_TDD_Max { get; set; }

        public XObject Crest_Factor_Max { get; set; }

        public XObject K_Factor_Max { get; set; }

        public XObject KW_Max { get; set; }

        public XObject KVAR_Max { get; set; }

        public XObject KVA_Max { get; set; }

        public XObject ZCT_Current_Max { get; set; }

        public XObject Demand_KW_Max { get; set; }

        public XObject Demand_Current_Max { get; set; }

        public XObject Power_Factor_Max { get; set; }

        /// <summary>
        /// Six minima follow, each paired by name with a maximum above and with a _Timestamp
        /// property below.
        /// </summary>
        public XObject Current_Min { get; set; }

        public XObject KW_Min { get; set; }

        public XObject KVAR_Min { get; set; }

        public XObject KVA_Min { get; set; }

        public XObject ZCT_Current_Min { get; set; }

        public XObject Power_Factor_Min { get; set; }

        /// <summary>
        /// Phase and the two power factor sign properties carry no timestamp of their own.
        /// </summary>
        public XObject Phase { get; set; }

        public XObject Power_Factor_Sign_Max { get; set; }

        public XObject Power_Factor_Sign_Min { get; set; }
        
        /// <summary>
        /// Timestamps mirror the eighteen extremes one for one and in the same order, each named as
        /// its value plus _Timestamp.
        /// </summary>
        public XObject Current_Max_Timestamp { get; set; }

        public XObject Current_THD_Max_Timestamp { get; set; }

        public XObject Current_TDD_Max_Timestamp { get; set; }

        public XObject Crest_Factor_Max_Timestamp { get; set; }

        public XObject K_Factor_Max_Timestamp { get; set; }

        public XObject KW_Max_Timestamp { get; set; }

        public XObject KVAR_Max_Timestamp { get; set; }

        public XObject KVA_Max_Timestamp { get; set; }

        public XObject ZCT_Current_Max_Timestamp { get; set; }

        public XObject Demand_KW_Max_Timestamp { get; set; }

        public XObject Demand_Current_Max_Timestamp { get; set; }

        public XObject Power_Factor_Max_Timestamp { get; set; }

        public XObject Current_Min_Timestamp { get; set; }

        public XObject KW_Min_Timestamp { get; set; }

        public XObject KVAR_Min_Timestamp { get; set; }

        public XObject KVA_Min_Timestamp { get; set; }

        public XObject ZCT_Current_Min_Timestamp { get; set; }

        public XObject Power_Factor_Min_Timestamp { get; set; }

    }

}
