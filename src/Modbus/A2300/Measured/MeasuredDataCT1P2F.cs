
/*
 * Holds one snapshot of CT1P2F measured values as independent, settable properties with no logic
 * of their own. The values fall into two parallel groups, suffixed _1st and _2nd, each with the
 * same 27 members in the same order and with the same types. Two more members, ZCT_Current and
 * Leakage_Over_Current_Detected, belong to neither group. Whatever fills an instance writes each
 * property separately, and readers get exactly the last value written. Nothing links one property
 * to another, so no call order is required and no value is recomputed from the others.
 */
namespace A2300SetupManager.Modbus.A2300.Measured
{
    /// <summary>
    /// Provides methods and properties to read machine readable measured data of CT1P2F.
    /// </summary>
    public sealed class MeasuredDataCT1P2F : MeasuredDataSubunit
    {
        #region Fields
        /// <summary>
        /// Backing fields for the first group. On a new instance every float is 0, every int is 0,
        /// both enum fields hold their zero value and the bool is false, so a reader cannot tell an
        /// unset value from a measured zero.
        /// </summary>
        private float current1st;

        private float fundamentalCurrent1st;

        private float currentThd1st;

        private float currentTdd1st;

        private float currentPhasorX1st;

        private float currentPhasorY1st;

        private float crestFactor1st;

        private float kFactor1st;

        private float kw1st;

        private float kvar1st;

        private float kva1st;

        /// <summary>
        /// These nine fields are int rather than float, so they hold whole numbers only and may be
        /// negative, from -2,147,483,648 to 2,147,483,647. A fractional reading must be cast
        /// explicitly before assignment, and the cast truncates toward zero, e.g. (int)12.7 stores
        /// 12 and (int)-12.7 stores -12.
        /// </summary>
        private int kwhReceived1st;

        private int kwhDelivered1st;

        private int kwhSum1st;

        private int kwhNet1st;

        private int kvarhReceived1st;

        private int kvarhDelivered1st;

        private int kvarhSum1st;

        private int kvarhNet1st;

        private int kvah1st;

        /// <summary>
        /// The five fields from demandKw1st through powerFactor1st are float again, so unlike the
        /// int fields just above they keep fractional parts.
        /// </summary>
        private float demandKw1st;

        private float demandKwPrediction1st;

        private float demandCurrent1st;

        private float demandCurrentPrediction1st;

        private float powerFactor1st;

        /// <summary>
        /// Enum-typed fields: the setters accept any value of the enum type, including an integer
        /// cast that names no defined member, because nothing in this class checks it.
        /// </summary>
        private MeasuredPhaseType phase1st;

        private MeasuredPFSign2 powerFactorSign1st;

        /// <summary>
        /// The second group mirrors the first field for field. Writing a _1st property never
        /// touches a _2nd field, e.g. on a fresh instance, after KW_1st = 1.5f, KW_2nd still reads
        /// 0.
        /// </summary>
        private float current2nd;

        private float fundamentalCurrent2nd;

        private float currentThd2nd;

        private float currentTdd2nd;

        private float currentPhasorX2nd;

        private float currentPhasorY2nd;

        private float crestFactor2nd;

        private float kFactor2nd;

        private float kw2nd;

        private float kvar2nd;

        private float kva2nd;

        private int kwhReceived2nd;

        private int kwhDelivered2nd;

        private int kwhSum2nd;

        private int kwhNet2nd;

        private int kvarhReceived2nd;

        private int kvarhDelivered2nd;

        private int kvarhSum2nd;

        private int kvarhNet2nd;

        private int kvah2nd;

        private float demandKw2nd;

        private float demandKwPrediction2nd;

        private float demandCurrent2nd;

        private float demandCurrentPrediction2nd;

        private float powerFactor2nd;

        private MeasuredPhaseType phase2nd;

        private MeasuredPFSign2 powerFactorSign2nd;

        /// <summary>
        /// Stands outside both groups, so there is one ZCT value per instance rather than one per
        /// group.
        /// </summary>
        private float zctCurrent;

        /// <summary>
        /// A plain flag with no link to zctCurrent: assigning the current neither sets nor clears
        /// it, so whatever fills the instance has to write both.
        /// </summary>
        private bool leakageOverCurrentDetected;
        #endregion

        #region Properties
        /// <summary>
        /// Every property in this region is a direct pass-through to one backing field, with no
        /// range check, conversion, event or lock. NaN, infinities and negative floats are stored
        /// and returned unchanged.
        /// </summary>
        public float Current_1st
        {
            get { return current1st; }
            set { current1st = value; }
        }
        
        public float Fundamental_Current_1st
        {
            get { return fundamentalCurrent1st; }
            set { fundamentalCurrent1st = value; }
        }

        public float Current_THD_1st
        {
            get { return currentThd1st; }
            set { currentThd1st = value; }
        }

        public float Current_TDD_1st
        {
            get { return currentTdd1st; }
            set { currentTdd1st = value; }
        }

        public float Current_Phasor_X_1st
        {
            get { return currentPhasorX1st; }
            set { currentPhasorX1st = value; }
        }

        public float Current_Phasor_Y_1st
        {
            get { return currentPhasorY1st; }
            set { currentPhasorY1st = value; }
        }

        public float Crest_Factor_1st
        {
            get { return crestFactor1st; }
            set { crestFactor1st = value; }
        }

        public float K_Factor_1st
        {
            get { return kFactor1st; }
            set { kFactor1st = value; }
        }

        public float KW_1st
        {
            get { return kw1st; }
            set { kw1st = value; }
        }

        public float KVAR_1st
        {
            get { return kvar1st; }
            set { kvar1st = value; }
        }

        public float KVA_1st
        {
            get { return kva1st; }
            set { kva1st = value; }
        }

        /// <summary>
        /// The int properties read back exactly the integer that was stored. Float properties
        /// cannot represent every integer above 16,777,216, e.g. 16777217 converted to float
        /// becomes 16777216, but that rounding happens before the setter is called.
        /// </summary>
        public int KWh_Received_1st
        {
            get { return kwhReceived1st; }
            set { kwhReceived1st = value; }
        }

        public int KWh_Delivered_1st
        {
            get { return kwhDelivered1st; }
            set { kwhDelivered1st = value; }
        }

        public int KWh_Sum_1st
        {
            get { return kwhSum1st; }
            set { kwhSum1st = value; }
        }

        public int KWh_Net_1st
        {
            get { return kwhNet1st; }
            set { kwhNet1st = value; }
        }

        public int KVARh_Received_1st
        {
            get { return kvarhReceived1st; }
            set { kvarhReceived1st = value; }
        }

        public int KVARh_Delivered_1st
        {
            get { return kvarhDelivered1st; }
            set { kvarhDelivered1st = value; }
        }

        public int KVARh_Sum_1st
        {
            get { return kvarhSum1st; }
            set { kvarhSum1st = value; }
        }

        public int KVARh_Net_1st
        {
            get { return kvarhNet1st; }
            set { kvarhNet1st = value; }
        }

        public int KVAh_1st
        {
            get { return kvah1st; }
            set { kvah1st = value; }
        }

        public float Demand_KW_1st
        {
            get { return demandKw1st; }
            set { demandKw1st = value; }
        }

        public float Demand_KW_Prediction_1st
        {
            get { return demandKwPrediction1st; }
            set { demandKwPrediction1st = value; }
        }

        public float Demand_Current_1st
        {
            get { return demandCurrent1st; }
            set { demandCurrent1st = value; }
        }

        public float Demand_Current_Prediction_1st
        {
            get { return demandCurrentPrediction1st; }
            set { demandCurrentPrediction1st = value; }
        }

        public float Power_Factor_1st
        {
            get { return powerFactor1st; }
            set { powerFactor1st = value; }
        }

        /// <summary>
        /// Phase and sign are exposed with their enum types, so callers compare them against enum
        /// members rather than raw numbers.
        /// </summary>
        public MeasuredPhaseType Phase_1st
        {
            get { return phase1st; }
            set { phase1st = value; }
        }

        public MeasuredPFSign2 Power_Factor_Sign_1st
        {
            get { return powerFactorSign1st; }
            set { powerFactorSign1st = value; }
        }    

        /// <summary>
        /// The second-group accessors follow the same pattern and order as the first. A pair such
        /// as Current_1st and Current_2nd differs only in which backing field it reads and writes.
        /// </summary>
        public float Current_2nd
        {
            get { return current2nd; }
            set { current2nd = value; }
        }

        public float Fundamental_Current_2nd
        {
            get { return fundamentalCurrent2nd; }
            set { fundamentalCurrent2nd = value; }
        }

        public float Current_THD_2nd
        {
            get { return currentThd2nd; }
            set { currentThd2nd = value; }
        }

        public float Current_TDD_2nd
        {
            get { return currentTdd2nd; }
            set { currentTdd2nd = value; }
        }

        public float Current_Phasor_X_2nd
        {
            get { return currentPhasorX2nd; }
            set { currentPhasorX2nd = value; }
        }

        public float Current_Phasor_Y_2nd
        {
            get { return currentPhasorY2nd; }
            set { currentPhasorY2nd = value; }
        }

        public float Crest_Factor_2nd
        {
            get { return crestFactor2nd; }
            set { crestFactor2nd = value; }
        }

        public float K_Factor_2nd
        {
            get { return kFactor2nd; }
            set { kFactor2nd = value; }
        }

        public float KW_2nd
        {
            get { return kw2nd; }
            set { kw2nd = value; }
        }

        public float KVAR_2nd
        {
            get { return kvar2nd; }
            set { kvar2nd = value; }
        }

        public float KVA_2nd
        {
            get { return kva2nd; }
            set { kva2nd = value; }
        }

        public int KWh_Received_2nd
        {
            get { return kwhReceived2nd; }
            set { kwhReceived2nd = value; }
        }

        public int KWh_Delivered_2nd
        {
            get { return kwhDelivered2nd; }
            set { kwhDelivered2nd = value; }
        }

        public int KWh_Sum_2nd
        {
            get { return kwhSum2nd; }
            set { kwhSum2nd = value; }
        }

        public int KWh_Net_2nd
        {
            get { return kwhNet2nd; }
            set { kwhNet2nd = value; }
        }

        public int KVARh_Received_2nd
        {
            get { return kvarhReceived2nd; }
            set { kvarhReceived2nd = value; }
        }

        public int KVARh_Delivered_2nd
        {
            get { return kvarhDelivered2nd; }
            set { kvarhDelivered2nd = value; }
        }

        public int KVARh_Sum_2nd
        {
            get { return kvarhSum2nd; }
            set { kvarhSum2nd = value; }
        }

        public int KVARh_Net_2nd
        {
            get { return kvarhNet2nd; }
            set { kvarhNet2nd = value; }
        }

        public int KVAh_2nd
        {
            get { return kvah2nd; }
            set { kvah2nd = value; }
        }

        public float Demand_KW_2nd
        {
            get { return demandKw2nd; }
            set { demandKw2nd = value; }
        }

        public float Demand_KW_Prediction_2nd
        {
            get { return demandKwPrediction2nd; }
            set { demandKwPrediction2nd = value; }
        }

        public float Demand_Current_2nd
        {
            get { return demandCurrent2nd; }
            set { demandCurrent2nd = value; }
        }

        public float Demand_Current_Prediction_2nd
        {
            get { return demandCurrentPrediction2nd; }
            set { demandCurrentPrediction2nd = value; }
        }

        public float Power_Factor_2nd
        {
            get { return powerFactor2nd; }
            set { powerFactor2nd = value; }
        }

        public MeasuredPhaseType Phase_2nd
        {
            get { return phase2nd; }
            set { phase2nd = value; }
        }

        public MeasuredPFSign2 Power_Factor_Sign_2nd
        {
            get { return powerFactorSign2nd; }
            set { powerFactorSign2nd = value; }
        } 

        /// <summary>
        /// The single ungrouped reading; it returns 0 until some caller assigns it.
        /// </summary>
        public float ZCT_Current
        {
            get { return zctCurrent; }
            set { zctCurrent = value; }
        }

        /// <summary>
        /// Reads false on a fresh instance, so false means either not detected or not yet written.
        /// </summary>
        public bool Leakage_Over_Current_Detected
        {
            get { return leakageOverCurrentDetected; }
            set { leakageOverCurrentDetected = value; }
        }  
        #endregion
    }
}
