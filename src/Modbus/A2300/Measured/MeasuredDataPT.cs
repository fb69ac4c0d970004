/*
 * Holds one snapshot of voltage, frequency and temperature readings as a mutable object with a
 * validity flag. Every public property is a plain get/set pair over its own private field, with no
 * checks, conversion or link between values, so any float, including NaN or infinity, is stored as
 * given. A new instance starts with Validity false and every reading at 0 until a caller assigns
 * them. The property names differ from the field names they wrap, so follow the mapping below when
 * reading or changing storage.
 */
namespace A2300SetupManager.Modbus.A2300.Measured
{
    public class MeasuredDataPT
    {
        /// <summary>
        /// Not tied to the readings: setting any reading leaves this flag unchanged, so whoever
        /// fills the object has to set it separately.
        /// </summary>
        private bool validity;
        private float uiAnalogue1;
        private float uiAnalogue2;
        private float uiAnalogue3;
        private float uAcAnalogue1;
        /// <summary>
        /// The three Cyc fields back the line-to-line properties rather than per-phase values:
        /// index 1 pairs with Voltage_AB, 2 with Voltage_BC and 3 with Voltage_CA.
        /// </summary>
        private float uiAnalogueCyc1;
        private float uiAnalogueCyc2;
        private float uiAnalogueCyc3;
        private float uAcAnalogueCyc1;
        private float uiFunAnalogueCyc1;
        private float uiFunAnalogueCyc2;
        private float uiFunAnalogueCyc3;
        private float uFunAcAnalogueCyc1;
        private float uiThdAnalogueCyc1;
        private float uiThdAnalogueCyc2;
        private float uiThdAnalogueCyc3;
        /// <summary>
        /// Fields are declared X for indexes 1 to 3, then Y for indexes 1 to 3, while the
        /// properties group X and Y per phase; index 1 goes to phase A, 2 to B and 3 to C.
        /// </summary>
        private float uiThetaAnalogueCyc1X;
        private float uiThetaAnalogueCyc2X;
        private float uiThetaAnalogueCyc3X;
        private float uiThetaAnalogueCyc1Y;
        private float uiThetaAnalogueCyc2Y;
        private float uiThetaAnalogueCyc3Y;
        private float uUnbalancePhAnalogueCyc1;
        private float uUnbalanceLineAnalogueCyc1;
        /// <summary>
        /// Backs Voltage_U0_Unbalance; the next field backs Voltage_U2_Unbalance.
        /// </summary>
        private float uiUnbalanceOrderOAnalogueCyc1;
        private float uiUnbalanceOrderNAnalogueCyc1;
        private float freqAnalogueCyc;
        private float temperatureTopBearing;
        /// <summary>
        /// Kept apart from uiUnbalanceOrderOAnalogueCyc1, so Zero_Sequence_Component_Voltage and
        /// Voltage_U0_Unbalance are stored independently and setting one does not change the other.
        /// </summary>
        private float uZeroSeq;

        public bool Validity
        {
            get { return validity; }
            set { validity = value; }
        }

        /// <summary>
        /// Voltage_A to Voltage_C read the uiAnalogue fields without the Cyc suffix, and
        /// Voltage_LN_Average reads uAcAnalogue1; no average is computed here, and the stored value
        /// is returned as set.
        /// </summary>
        public float Voltage_A
        {
            get { return uiAnalogue1; }
            set { uiAnalogue1 = value; }
        }

        public float Voltage_B
        {
            get { return uiAnalogue2; }
            set { uiAnalogue2 = value; }
        }

        public float Voltage_C
        {
            get { return uiAnalogue3; }
            set { uiAnalogue3 = value; }
        }

        public float Voltage_LN_Average
        {
            get { return uAcAnalogue1; }
            set { uAcAnalogue1 = value; }
        }

        public float Voltage_AB
        {
            get { return uiAnalogueCyc1; }
            set { uiAnalogueCyc1 = value; }
        }

        public float Voltage_BC
        {
            get { return uiAnalogueCyc2; }
            set { uiAnalogueCyc2 = value; }
        }

        public float Voltage_CA
        {
            get { return uiAnalogueCyc3; }
            set { uiAnalogueCyc3 = value; }
        }

        /// <summary>
        /// Returns the value as assigned and is not recalculated from Voltage_AB, Voltage_BC and
        /// Voltage_CA, so it stays unchanged when those three are set.
        /// </summary>
        public float Voltage_LL_Average
        {
            get { return uAcAnalogueCyc1; }
            set { uAcAnalogueCyc1 = value; }
        }

        public float Fundamental_Voltage_A
        {
            get { return uiFunAnalogueCyc1; }
            set { uiFunAnalogueCyc1 = value; }
        }

        public float Fundamental_Voltage_B
        {
            get { return uiFunAnalogueCyc2; }
            set { uiFunAnalogueCyc2 = value; }
        }

        public float Fundamental_Voltage_C
        {
            get { return uiFunAnalogueCyc3; }
            set { uiFunAnalogueCyc3 = value; }
        }

        public float Fundamental_Voltage_Average
        {
            get { return uFunAcAnalogueCyc1; }
            set { uFunAcAnalogueCyc1 = value; }
        }

        public float Voltage_THD_A
        {
            get { return uiThdAnalogueCyc1; }
            set { uiThdAnalogueCyc1 = value; }
        }

        public float Voltage_THD_B
        {
            get { return uiThdAnalogueCyc2; }
            set { uiThdAnalogueCyc2 = value; }
        }

        public float Voltage_THD_C
        {
            get { return uiThdAnalogueCyc3; }
            set { uiThdAnalogueCyc3 = value; }
        }

        /// <summary>
        /// X and Y are held as two independent floats, and no magnitude or angle is derived from
        /// them here.
        /// </summary>
        public float Voltage_Phasor_A_X
        {
            get { return uiThetaAnalogueCyc1X; }
            set { uiThetaAnalogueCyc1X = value; }
        }

        public float Voltage_Phasor_A_Y
        {
            get { return uiThetaAnalogueCyc1Y; }
            set { uiThetaAnalogueCyc1Y = value; }
        }

        public float Voltage_Phasor_B_X
        {
            get { return uiThetaAnalogueCyc2X; }
            set { uiThetaAnalogueCyc2X = value; }
        }

        public float Voltage_Phasor_B_Y
        {
            get { return uiThetaAnalogueCyc2Y; }
            set { uiThetaAnalogueCyc2Y = value; }
        }

        public float Voltage_Phasor_C_X
        {
            get { return uiThetaAnalogueCyc3X; }
            set { uiThetaAnalogueCyc3X = value; }
        }

        public float Voltage_Phasor_C_Y
        {
            get { return uiThetaAnalogueCyc3Y; }
            set { uiThetaAnalogueCyc3Y = value; }
        }

        public float Voltage_LN_Unbalance
        {
            get { return uUnbalancePhAnalogueCyc1; }
            set { uUnbalancePhAnalogueCyc1 = value; }
        }

        public float Voltage_LL_Unbalance
        {
            get { return uUnbalanceLineAnalogueCyc1; }
            set { uUnbalanceLineAnalogueCyc1 = value; }
        }

        public float Voltage_U0_Unbalance
        {
            get { return uiUnbalanceOrderOAnalogueCyc1; }
            set { uiUnbalanceOrderOAnalogueCyc1 = value; }
        }

        public float Voltage_U2_Unbalance
        {
            get { return uiUnbalanceOrderNAnalogueCyc1; }
            set { uiUnbalanceOrderNAnalogueCyc1 = value; }
        }

        public float Frequency
        {
            get { return freqAnalogueCyc; }
            set { freqAnalogueCyc = value; }
        }

        /// <summary>
        /// Wraps temperatureTopBearing; the value is stored as given, without unit conversion.
        /// </summary>
        public float Temperature
        {
            get { return temperatureTopBearing; }
            set { temperatureTopBearing = value; }
        }

        public float Zero_Sequence_Component_Voltage
        {
            get { return uZeroSeq; }
            set { uZeroSeq = value; }
        }
    }
}
