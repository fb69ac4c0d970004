using System;

namespace A2300SetupManager.Modbus.A2300.Measured
{
    /// <summary>
    /// CT1P측정데이터 분류
    /// </summary>
    public sealed class MeasuredDataCT1P : MeasuredDataSubunit
    {
        #region [ 변수 선언부 ]

        /// <summary>
        /// 전류값 (기본단위 10mA)
        /// </summary>
        private float current;
        
        /// <summary>
        /// 기본파 전류값 (기본단위 10mA)
        /// </summary>
        private float fundamentalCurrent;

        /// <summary>
        /// 전류 THD
        /// </summary>
        private float currentThd;

        /// <summary>
        /// 전류 TDD
        /// </summary>
        private float currentTdd;

        /// <summary>
        /// 전류 Phasor Real Part
        /// </summary>
        private float currentPhasorX;

        /// <summary>
        /// 전류 Phasor Imagine Part
        /// </summary>
        private float currentPhasorY;

        /// <summary>
        /// 전류 파고율
        /// </summary>
        private float crestFactor;

        /// <summary>
        /// 전류 K-Factor
        /// </summary>
        private float kFactor;

        /// <summary>
        /// 유효전력
        /// </summary>
        private float kw;

        /// <summary>
        /// 무효전력
        /// </summary>
        private float kvar;

        /// <summary>
        /// 피상전력
        /// </summary>
        private float kva;

        /// <summary>
        /// 영상전류 CT전용
        /// </summary>
        private float zctCurrent;

        /// <summary>
        /// 거꾸로 돌아가는 KWh양
        /// </summary>
        private int kwhReceived;

        /// <summary>
        /// 정방향 KWh양
        /// </summary>
        private int kwhDelivered;

        /// <summary>
        /// KWh 합의 값
        /// </summary>
        private int kwhSum;

        /// <summary>
        /// KWh 차의 값
        /// </summary>
        private int kwhNet;


        /// <summary>
        /// 거꾸로 돌아가는 KVARh양
        /// </summary>
        private int kvarhReceived;

        /// <summary>
        /// 정방향 KVARh양
        /// </summary>
        private int kvarhDelivered;

        /// <summary>
        /// KVARh 합의 값
        /// </summary>
        private int kvarhSum;

        /// <summary>
        /// KVARh 차의 값
        /// </summary>
        private int kvarhNet;

        /// <summary>
        /// KVAh양
        /// </summary>
        private int kvah;

        /// <summary>
        /// 유효전력 Demand
        /// </summary>
        private float demandKw;

        /// <summary>
        /// 유효전력 Demand 예측
        /// </summary>
        private float demandKwPrediction;

        /// <summary>
        /// 전류 Demand
        /// </summary>
        private float demandCurrent;

        /// <summary>
        /// 전류 Demand 예측
        /// </summary>
        private float demandCurrentPrediction;

        /// <summary>
        /// 역률
        /// </summary>
        private float powerFactor;

        /// <summary>
        /// 상정보
        /// </summary>
        private MeasuredPhaseType phase;

        /// <summary>
        /// 평균역률 부호
        /// </summary>
        private MeasuredPFSign2 powerFactorSign;

        /// <summary>
        /// 지락과전류
        /// </summary>
        private Boolean leakageOverCurrentDetected;

        #endregion

        #region [ 서브유닛 측정값 ]

        /// <summary>
        /// 전류값 (기본단위 10mA)
        /// </summary>
        public float Current
        {
            get { return current; }
            // The setter stores the value exactly as given, with no range check or unit
            // conversion, so the caller must already have it in the scale the field comment
            // states.
            set { current = value; }
        }

        /// <summary>
        /// 기본파 전류값 (기본단위 10mA)
        /// </summary>
        public float Fundamental_Current
        {
            get { return fundamentalCurrent; }
            // This is kept apart from Current and is never derived from it, so the two can
            // disagree if only one is updated.
            set { fundamentalCurrent = value; }
        }
        
        /// <summary>
        /// 전류 THD
        /// </summary>
        public float Current_THD
        {
            get { return currentThd; }
            set { currentThd = value; }
        }

        /// <summary>
        /// 전류 TDD
        /// </summary>
        public float Current_TDD
        {
            get { return currentTdd; }
            set { currentTdd = value; }
        }

        /// <summary>
        /// 전류 Phasor Real Part
        /// </summary>
        public float Current_Phasor_X
        {
            get { return currentPhasorX; }
            // The real part is held separately from the imaginary part in Current_Phasor_Y. Update
            // both from the same reading so they describe one phasor.
            set { currentPhasorX = value; }
        }

        /// <summary>
        /// 전류 Phasor Imagine Part
        /// </summary>
        public float Current_Phasor_Y
        {
            get { return currentPhasorY; }
            // No magnitude or angle is stored, so any consumer has to work them out from this
            // pair.
            set { currentPhasorY = value; }
        }

        /// <summary>
        /// 전류 파고율
        /// </summary>
        public float Crest_Factor
        {
            get { return crestFactor; }
            set { crestFactor = value; }
        }

        /// <summary>
        /// 전류 K-Factor
        /// </summary>
        public float K_Factor
        {
            get { return kFactor; }
            set { kFactor = value; }
        }

        /// <summary>
        /// 유효전력
        /// </summary>
        public float KW
        {
            get { return kw; }
            set { kw = value; }
        }

        /// <summary>
        /// 무효전력
        /// </summary>
        public float KVAR
        {
            get { return kvar; }
            set { kvar = value; }
        }

        /// <summary>
        /// 피상전력
        /// </summary>
        public float KVA
        {
            get { return kva; }
            set { kva = value; }
        }

        /// <summary>
        /// 영상전류 CT전용
        /// </summary>
        public float ZCT_Current
        {
            get { return zctCurrent; }
            // This is stored like the other currents, with no threshold check.
            // Leakage_Over_Current_Detected is not set from it here.
            set { zctCurrent = value; }
        }

        /// <summary>
        /// 거꾸로 돌아가는 KWh양
        /// </summary>
        public int KWh_Received
        {
            get { return kwhReceived; }
            // Energy counters are int, unlike the float power values, so any fractional part must
            // be dropped or scaled by the caller before assignment.
            set { kwhReceived = value; }
        }

        /// <summary>
        /// 정방향 KWh양
        /// </summary>
        public int KWh_Delivered
        {
            get { return kwhDelivered; }
            set { kwhDelivered = value; }
        }

        /// <summary>
        /// KWh 합의 값
        /// </summary>
        public int KWh_Sum
        {
            get { return kwhSum; }
            // Sum is stored as its own field and is not computed from KWh_Received and
            // KWh_Delivered, so a caller changing either of those must set this too.
            set { kwhSum = value; }
        }

        /// <summary>
        /// KWh 차의 값
        /// </summary>
        public int KWh_Net
        {
            get { return kwhNet; }
            // Net is also stored independently of Received and Delivered. The class never checks
            // that it matches their difference.
            set { kwhNet = value; }
        }

        /// <summary>
        /// 거꾸로 돌아가는 KVARh양
        /// </summary>
        public int KVARh_Received
        {
            get { return kvarhReceived; }
            set { kvarhReceived = value; }
        }

        /// <summary>
        /// 정방향 KVARh양
        /// </summary>
        public int KVARh_Delivered
        {
            get { return kvarhDelivered; }
            set { kvarhDelivered = value; }
        }

        /// <summary>
        /// KVARh 합의 값
        /// </summary>
        public int KVARh_Sum
        {
            get { return kvarhSum; }
            // As with the KWh pair, Sum is not recalculated here when KVARh_Received or
            // KVARh_Delivered change.
            set { kvarhSum = value; }
        }

        /// <summary>
        /// KVARh 차의 값
        /// </summary>
        public int KVARh_Net
        {
            get { return kvarhNet; }
            // Net is not recalculated either, so both derived KVARh fields need updating by hand.
            set { kvarhNet = value; }
        }

        /// <summary>
        /// KVAh양
        /// </summary>
        public int KVAh
        {
            get { return kvah; }
            // KVAh has a single direction only, with no received, delivered, sum or net split.
            set { kvah = value; }
        }

        /// <summary>
        /// 유효전력 Demand
        /// </summary>
        public float Demand_KW
        {
            get { return demandKw; }
            // The demand value and its prediction are separate fields. Nothing ties the prediction
            // to the present demand.
            set { demandKw = value; }
        }

        /// <summary>
        /// 유효전력 Demand 예측
        /// </summary>
        public float Demand_KW_Prediction
        {
            get { return demandKwPrediction; }
            set { demandKwPrediction = value; }
        }

        /// <summary>
        /// 전류 Demand
        /// </summary>
        public float Demand_Current
        {
            get { return demandCurrent; }
            set { demandCurrent = value; }
        }

        /// <summary>
        /// 전류 Demand 예측
        /// </summary>
        public float Demand_Current_Prediction
        {
            get { return demandCurrentPrediction; }
            set { demandCurrentPrediction = value; }
        }

        /// <summary>
        /// 역률
        /// </summary>
        public float Power_Factor
        {
            get { return powerFactor; }
            // The magnitude is stored here without a direction. The sign travels in
            // Power_Factor_Sign, so both must be set together.
            set { powerFactor = value; }
        }

        /// <summary>
        /// 상정보
        /// </summary>
        public MeasuredPhaseType Phase
        {
            get { return phase; }
            // The phase is kept as an enum value and is not checked against its defined members,
            // so an out-of-range cast passes through unchanged.
            set { phase = value; }
        }

        /// <summary>
        /// 평균역률 부호
        /// </summary>
        public MeasuredPFSign2 Power_Factor_Sign
        {
            get { return powerFactorSign; }
            // This setter does not touch Power_Factor, and that one does not touch this, so a
            // snapshot can hold a value and sign from different readings.
            set { powerFactorSign = value; }
        }

        /// <summary>
        /// 지락과전류
        /// </summary>
        public Boolean Leakage_Over_Current_Detected
        {
            get { return leakageOverCurrentDetected; }
            // The flag is only ever assigned from outside. It stays false until a caller sets it,
            // and no other setter in this class clears or raises it.
            set { leakageOverCurrentDetected = value; }
        }

        #endregion
    }
}
