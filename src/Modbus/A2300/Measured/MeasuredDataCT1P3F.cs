/*
 * Holds one reading of measured values for three feeders on a single phase, plus four
 * digital-input words, as a passive record. Each value sits in a private field and is read or
 * replaced through a matching public property, with no validation, conversion or derived
 * calculation. The three feeder groups share one layout: currents, harmonics, power, energy
 * counters, demand, power factor, leakage flag and phase. A change to one group therefore normally
 * needs the same change in the other two. Fields hold zero, false or the enum's zero value until
 * something assigns them.
 */
namespace A2300SetupManager.Modbus.A2300.Measured {
    /// <summary>
    /// A single phase, 3 feeder measured data.
    /// </summary>
    public sealed class MeasuredDataCT1P3F : MeasuredDataSubunit {
        // ─── 1st feeder ───────────────────────────────────────────────
        private float _current1st;             // Ampere
        /// <summary>
        /// Fundamental current is stored apart from the total current, and nothing here relates the
        /// two, so whoever fills the record must set both.
        /// </summary>
        private float _fundamentalCurrent1st;  // Ampere
        /// <summary>
        /// THD and TDD are floats in percent with no range check, so a reading of 5.2 means 5.2
        /// percent, and negative, oversized or NaN values pass through unchanged.
        /// </summary>
        private float _currentTHD1st;          // %
        private float _currentTDD1st;          // %
        /// <summary>
        /// X and Y are the two components of one phasor, kept in separate fields. The class derives
        /// no magnitude or angle from them, so callers combine the pair themselves and should write
        /// both together.
        /// </summary>
        private float _currentPhasorX1st;
        private float _currentPhasorY1st;
        /// <summary>
        /// Crest and K factors are plain floats with no unit attached; any value, including zero or
        /// a negative number, is stored as given.
        /// </summary>
        private float _crestFactor1st;
        private float _kFactor1st;
        /// <summary>
        /// Active, reactive and apparent power are three independent fields. The class keeps no
        /// relation between them, so each reads back exactly as it was last written.
        /// </summary>
        private float _kw1st;
        private float _kvar1st;
        private float _kva1st;
        /// <summary>
        /// The ZCT current feeds nothing in this class, and in particular the leakage flag below is
        /// not derived from it.
        /// </summary>
        private float _zctCurrent1st;          // Ampere
        /// <summary>
        /// Energy counters are signed 32-bit ints, so fractions of a unit are not kept and values
        /// must lie between -2,147,483,648 and 2,147,483,647.
        /// </summary>
        private int _kwhReceived1st;           // kWh
        private int _kwhDelivered1st;          // kWh
        /// <summary>
        /// Net energy is its own field rather than a difference computed here. With 120 received
        /// and 80 delivered, KWh_Net_1st still returns whatever was last written, not 40.
        /// </summary>
        private int _kwhNet1st;                // kWh
        private int _kvarhReceived1st;         // kVARh
        private int _kvarhDelivered1st;        // kVARh
        private int _kvah1st;                  // kVAh
        /// <summary>
        /// Demand and its prediction are separate floats with no link between them, so updating the
        /// demand leaves the prediction at its previous value.
        /// </summary>
        private float _demandKw1st;            // kW
        private float _demandKwPrediction1st;  // kW
        private float _demandCurrent1st;       // Ampere
        private float _demandCurrentPrediction1st; // Ampere
        /// <summary>
        /// Power factor and its sign live in separate fields. Writing one leaves the other
        /// untouched, so they must be updated as a pair to stay consistent.
        /// </summary>
        private float _powerFactor1st;
        /// <summary>
        /// There is no reset logic for this flag: once set to true it stays true until a setter
        /// writes false.
        /// </summary>
        private bool _leakageOverCurrentDetected1st;
        /// <summary>
        /// Until assigned, the phase holds the enum's zero value, whether or not that is a named
        /// member.
        /// </summary>
        private MeasuredPhaseType _phase1st;
        private MeasuredPFSign2 _powerFactorSign1st;

        // ─── 2nd feeder ───────────────────────────────────────────────
        private float _current2nd;
        /// <summary>
        /// The second feeder fields mirror the first group one for one, in the same order and with
        /// the units noted there.
        /// </summary>
        private float _fundamentalCurrent2nd;
        private float _currentTHD2nd;
        private float _currentTDD2nd;
        private float _currentPhasorX2nd;
        private float _currentPhasorY2nd;
        private float _crestFactor2nd;
        private float _kFactor2nd;
        private float _kw2nd;
        private float _kvar2nd;
        private float _kva2nd;
        private float _zctCurrent2nd;
        /// <summary>
        /// As for the first feeder, these counters are signed 32-bit whole numbers, so values
        /// outside the int range cannot be stored.
        /// </summary>
        private int _kwhReceived2nd;
        private int _kwhDelivered2nd;
        /// <summary>
        /// Net energy for this feeder is also stored independently of the received and delivered
        /// counters beside it.
        /// </summary>
        private int _kwhNet2nd;
        private int _kvarhReceived2nd;
        private int _kvarhDelivered2nd;
        private int _kvah2nd;
        private float _demandKw2nd;
        private float _demandKwPrediction2nd;
        private float _demandCurrent2nd;
        private float _demandCurrentPrediction2nd;
        /// <summary>
        /// The power factor and _powerFactorSign2nd are again separate fields that change only when
        /// each is written.
        /// </summary>
        private float _powerFactor2nd;
        private bool _leakageOverCurrentDetected2nd;
        private MeasuredPhaseType _phase2nd;
        private MeasuredPFSign2 _powerFactorSign2nd;

        // ─── 3rd feeder ───────────────────────────────────────────────
        private float _current3rd;
        /// <summary>
        /// The third feeder fields repeat the same layout, in the same order, so all three groups
        /// can be handled alike.
        /// </summary>
        private float _fundamentalCurrent3rd;
        private float _currentTHD3rd;
        private float _currentTDD3rd;
        private float _currentPhasorX3rd;
        private float _currentPhasorY3rd;
        private float _crestFactor3rd;
        private float _kFactor3rd;
        private float _kw3rd;
        private float _kvar3rd;
        private float _kva3rd;
        private float _zctCurrent3rd;
        /// <summary>
        /// These are signed 32-bit energy counters, held exactly as written with no rollover
        /// handling here.
        /// </summary>
        private int _kwhReceived3rd;
        private int _kwhDelivered3rd;
        private int _kwhNet3rd;
        private int _kvarhReceived3rd;
        private int _kvarhDelivered3rd;
        private int _kvah3rd;
        private float _demandKw3rd;
        private float _demandKwPrediction3rd;
        private float _demandCurrent3rd;
        private float _demandCurrentPrediction3rd;
        private float _powerFactor3rd;
        /// <summary>
        /// As with the other feeders, the leakage flag keeps its last written value.
        /// </summary>
        private bool _leakageOverCurrentDetected3rd;
        private MeasuredPhaseType _phase3rd;
        private MeasuredPFSign2 _powerFactorSign3rd;

        // ─── Digital inputs ───────────────────────────────────────────
        private ushort _diState01;
        /// <summary>
        /// The digital-input words are 16-bit unsigned values from 0 to 65535. The class never
        /// looks at individual bits, so any bit meaning belongs to the code that reads them.
        /// </summary>
        private ushort _diState02;
        private ushort _diState03;
        private ushort _diState04;

        // ─── 1st feeder public properties ──────────────────────────────
        public float Current_1st { get { return _current1st; } set { _current1st = value; } }
        /// <summary>
        /// Each property is a direct pass-through to its backing field, with no checks, change
        /// notification or lock. A reader running between two setter calls can therefore see some
        /// values from a new reading mixed with others from the old one.
        /// </summary>
        public float Fundamental_Current_1st { get { return _fundamentalCurrent1st; } set { _fundamentalCurrent1st = value; } }
        public float Current_THD_1st { get { return _currentTHD1st; } set { _currentTHD1st = value; } }
        public float Current_TDD_1st { get { return _currentTDD1st; } set { _currentTDD1st = value; } }
        public float Current_Phasor_X_1st { get { return _currentPhasorX1st; } set { _currentPhasorX1st = value; } }
        public float Current_Phasor_Y_1st { get { return _currentPhasorY1st; } set { _currentPhasorY1st = value; } }
        public float Crest_Factor_1st { get { return _crestFactor1st; } set { _crestFactor1st = value; } }
        public float K_Factor_1st { get { return _kFactor1st; } set { _kFactor1st = value; } }
        /// <summary>
        /// Setting KW_1st does not update KVAR_1st or KVA_1st, because each power property touches
        /// only its own field.
        /// </summary>
        public float KW_1st { get { return _kw1st; } set { _kw1st = value; } }
        public float KVAR_1st { get { return _kvar1st; } set { _kvar1st = value; } }
        public float KVA_1st { get { return _kva1st; } set { _kva1st = value; } }
        public float ZCT_Current_1st { get { return _zctCurrent1st; } set { _zctCurrent1st = value; } }
        public int KWh_Received_1st { get { return _kwhReceived1st; } set { _kwhReceived1st = value; } }
        public int KWh_Delivered_1st { get { return _kwhDelivered1st; } set { _kwhDelivered1st = value; } }
        /// <summary>
        /// KWh_Net_1st returns only what was written to it and is never recalculated from the
        /// received and delivered counters.
        /// </summary>
        public int KWh_Net_1st { get { return _kwhNet1st; } set { _kwhNet1st = value; } }
        public int KVARh_Received_1st { get { return _kvarhReceived1st; } set { _kvarhReceived1st = value; } }
        public int KVARh_Delivered_1st { get { return _kvarhDelivered1st; } set { _kvarhDelivered1st = value; } }
        public int KVAh_1st { get { return _kvah1st; } set { _kvah1st = value; } }
        public float Demand_KW_1st { get { return _demandKw1st; } set { _demandKw1st = value; } }
        public float Demand_KW_Prediction_1st { get { return _demandKwPrediction1st; } set { _demandKwPrediction1st = value; } }
        public float Demand_Current_1st { get { return _demandCurrent1st; } set { _demandCurrent1st = value; } }
        public float Demand_Current_Prediction_1st { get { return _demandCurrentPrediction1st; } set { _demandCurrentPrediction1st = value; } }
        /// <summary>
        /// Power_Factor_1st and Power_Factor_Sign_1st must both be written for a complete
        /// power-factor value.
        /// </summary>
        public float Power_Factor_1st { get { return _powerFactor1st; } set { _powerFactor1st = value; } }
        public bool Leakage_Over_Current_Detected_1st { get { return _leakageOverCurrentDetected1st; } set { _leakageOverCurrentDetected1st = value; } }
        public MeasuredPhaseType Phase_1st { get { return _phase1st; } set { _phase1st = value; } }
        public MeasuredPFSign2 Power_Factor_Sign_1st { get { return _powerFactorSign1st; } set { _powerFactorSign1st = value; } }

        // ─── 2nd feeder public properties ──────────────────────────────
        public float Current_2nd { get { return _current2nd; } set { _current2nd = value; } }
        /// <summary>
        /// The second feeder properties follow the first feeder's pattern, each mapping to the
        /// field with the matching suffix.
        /// </summary>
        public float Fundamental_Current_2nd { get { return _fundamentalCurrent2nd; } set { _fundamentalCurrent2nd = value; } }
        public float Current_THD_2nd { get { return _currentTHD2nd; } set { _currentTHD2nd = value; } }
        public float Current_TDD_2nd { get { return _currentTDD2nd; } set { _currentTDD2nd = value; } }
        public float Current_Phasor_X_2nd { get { return _currentPhasorX2nd; } set { _currentPhasorX2nd = value; } }
        public float Current_Phasor_Y_2nd { get { return _currentPhasorY2nd; } set { _currentPhasorY2nd = value; } }
        public float Crest_Factor_2nd { get { return _crestFactor2nd; } set { _crestFactor2nd = value; } }
        public float K_Factor_2nd { get { return _kFactor2nd; } set { _kFactor2nd = value; } }
        public float KW_2nd { get { return _kw2nd; } set { _kw2nd = value; } }
        public float KVAR_2nd { get { return _kvar2nd; } set { _kvar2nd = value; } }
        public float KVA_2nd { get { return _kva2nd; } set { _kva2nd = value; } }
        public float ZCT_Current_2nd { get { return _zctCurrent2nd; } set { _zctCurrent2nd = value; } }
        public int KWh_Received_2nd { get { return _kwhReceived2nd; } set { _kwhReceived2nd = value; } }
        public int KWh_Delivered_2nd { get { return _kwhDelivered2nd; } set { _kwhDelivered2nd = value; } }
        public int KWh_Net_2nd { get { return _kwhNet2nd; } set { _kwhNet2nd = value; } }
        public int KVARh_Received_2nd { get { return _kvarhReceived2nd; } set { _kvarhReceived2nd = value; } }
        public int KVARh_Delivered_2nd { get { return _kvarhDelivered2nd; } set { _kvarhDelivered2nd = value; } }
        public int KVAh_2nd { get { return _kvah2nd; } set { _kvah2nd = value; } }
        public float Demand_KW_2nd { get { return _demandKw2nd; } set { _demandKw2nd = value; } }
        public float Demand_KW_Prediction_2nd { get { return _demandKwPrediction2nd; } set { _demandKwPrediction2nd = value; } }
        public float Demand_Current_2nd { get { return _demandCurrent2nd; } set { _demandCurrent2nd = value; } }
        public float Demand_Current_Prediction_2nd { get { return _demandCurrentPrediction2nd; } set { _demandCurrentPrediction2nd = value; } }
        public float Power_Factor_2nd { get { return _powerFactor2nd; } set { _powerFactor2nd = value; } }
        /// <summary>
        /// Only an explicit set of false clears this flag.
        /// </summary>
        public bool Leakage_Over_Current_Detected_2nd { get { return _leakageOverCurrentDetected2nd; } set { _leakageOverCurrentDetected2nd = value; } }
        public MeasuredPhaseType Phase_2nd { get { return _phase2nd; } set { _phase2nd = value; } }
        public MeasuredPFSign2 Power_Factor_Sign_2nd { get { return _powerFactorSign2nd; } set { _powerFactorSign2nd = value; } }

        // ─── 3rd feeder public properties ──────────────────────────────
        public float Current_3rd { get { return _current3rd; } set { _current3rd = value; } }
        /// <summary>
        /// The third feeder properties map one for one to the third group of fields.
        /// </summary>
        public float Fundamental_Current_3rd { get { return _fundamentalCurrent3rd; } set { _fundamentalCurrent3rd = value; } }
        public float Current_THD_3rd { get { return _currentTHD3rd; } set { _currentTHD3rd = value; } }
        public float Current_TDD_3rd { get { return _currentTDD3rd; } set { _currentTDD3rd = value; } }
        public float Current_Phasor_X_3rd { get { return _currentPhasorX3rd; } set { _currentPhasorX3rd = value; } }
        public float Current_Phasor_Y_3rd { get { return _currentPhasorY3rd; } set { _currentPhasorY3rd = value; } }
        public float Crest_Factor_3rd { get { return _crestFactor3rd; } set { _crestFactor3rd = value; } }
        public float K_Factor_3rd { get { return _kFactor3rd; } set { _kFactor3rd = value; } }
        public float KW_3rd { get { return _kw3rd; } set { _kw3rd = value; } }
        public float KVAR_3rd { get { return _kvar3rd; } set { _kvar3rd = value; } }
        public float KVA_3rd { get { return _kva3rd; } set { _kva3rd = value; } }
        public float ZCT_Current_3rd { get { return _zctCurrent3rd; } set { _zctCurrent3rd = value; } }
        public int KWh_Received_3rd { get { return _kwhReceived3rd; } set { _kwhReceived3rd = value; } }
        public int KWh_Delivered_3rd { get { return _kwhDelivered3rd; } set { _kwhDelivered3rd = value; } }
        public int KWh_Net_3rd { get { return _kwhNet3rd; } set { _kwhNet3rd = value; } }
        public int KVARh_Received_3rd { get { return _kvarhReceived3rd; } set { _kvarhReceived3rd = value; } }
        public int KVARh_Delivered_3rd { get { return _kvarhDelivered3rd; } set { _kvarhDelivered3rd = value; } }
        public int KVAh_3rd { get { return _kvah3rd; } set { _kvah3rd = value; } }
        public float Demand_KW_3rd { get { return _demandKw3rd; } set { _demandKw3rd = value; } }
        public float Demand_KW_Prediction_3rd { get { return _demandKwPrediction3rd; } set { _demandKwPrediction3rd = value; } }
        public float Demand_Current_3rd { get { return _demandCurrent3rd; } set { _demandCurrent3rd = value; } }
        public float Demand_Current_Prediction_3rd { get { return _demandCurrentPrediction3rd; } set { _demandCurrentPrediction3rd = value; } }
        /// <summary>
        /// Power_Factor_3rd carries no sign of its own here; Power_Factor_Sign_3rd holds it
        /// separately.
        /// </summary>
        public float Power_Factor_3rd { get { return _powerFactor3rd; } set { _powerFactor3rd = value; } }
        public bool Leakage_Over_Current_Detected_3rd { get { return _leakageOverCurrentDetected3rd; } set { _leakageOverCurrentDetected3rd = value; } }
        public MeasuredPhaseType Phase_3rd { get { return _phase3rd; } set { _phase3rd = value; } }
        public MeasuredPFSign2 Power_Factor_Sign_3rd { get { return _powerFactorSign3rd; } set { _powerFactorSign3rd = value; } }

        // ─── Digital inputs ───────────────────────────────────────────
        public ushort DI_State_01 { get { return _diState01; } set { _diState01 = value; } }
        /// <summary>
        /// The digital-input properties store the raw 16-bit words unchanged, so decoding bits is
        /// left to the caller.
        /// </summary>
        public ushort DI_State_02 { get { return _diState02; } set { _diState02 = value; } }
        public ushort DI_State_03 { get { return _diState03; } set { _diState03 = value; } }
        public ushort DI_State_04 { get { return _diState04; } set { _diState04 = value; } }
    }
}
