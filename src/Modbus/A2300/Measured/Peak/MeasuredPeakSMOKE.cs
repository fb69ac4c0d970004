/*
 * Holds the peak record of a smoke unit: the highest smoke density and the highest value of each
 * of five analog inputs, each with a uint timestamp. Only maxima are kept, with no minima. Each
 * property reads or writes its own private field without checks, so no state is shared and calls
 * may come in any order.
 */
namespace A2300SetupManager.Modbus.A2300.Measured.Peak
{
    /// <summary>
    /// Extension module. Max of smoke density and of up to 5 analog inputs.
    /// </summary>
    public sealed class MeasuredPeakSMOKE : MeasuredPeakSubunit
    {
        /// <summary>
        /// Values are nullable and start null, so an input with no reading stays null instead of 0.
        /// Callers must check HasValue before using one.
        /// </summary>
        private float? smokeDensityMax;
        private float? analogInput1Max;
        private float? analogInput2Max;
        private float? analogInput3Max;
        private float? analogInput4Max;
        private float? analogInput5Max;

        /// <summary>
        /// Timestamps are plain uint and start at 0, so unlike the values they cannot mark a
        /// missing reading: a null maximum still comes with a timestamp of 0.
        /// </summary>
        private uint smokeDensityMaxTimestamp;
        private uint analogInput1MaxTimestamp;
        private uint analogInput2MaxTimestamp;
        private uint analogInput3MaxTimestamp;
        private uint analogInput4MaxTimestamp;
        private uint analogInput5MaxTimestamp;

        /// <summary>
        /// The setter accepts null, so writing null clears a stored maximum while leaving
        /// Smoke_Density_Max_Timestamp as it was.
        /// </summary>
        public float? Smoke_Density_Max
        {
            get { return smokeDensityMax; }
            set { smokeDensityMax = value; }
        }

        public float? Analog_Input_1_Max
        {
            get { return analogInput1Max; }
            set { analogInput1Max = value; }
        }

        public float? Analog_Input_2_Max
        {
            get { return analogInput2Max; }
            set { analogInput2Max = value; }
        }

        public float? Analog_Input_3_Max
        {
            get { return analogInput3Max; }
            set { analogInput3Max = value; }
        }

        public float? Analog_Input_4_Max
        {
            get { return analogInput4Max; }
            set { analogInput4Max = value; }
        }

        public float? Analog_Input_5_Max
        {
            get { return analogInput5Max; }
            set { analogInput5Max = value; }
        }

        public uint Smoke_Density_Max_Timestamp
        {
            get { return smokeDensityMaxTimestamp; }
            set { smokeDensityMaxTimestamp = value; }
        }

        public uint Analog_Input_1_Max_Timestamp
        {
            get { return analogInput1MaxTimestamp; }
            set { analogInput1MaxTimestamp = value; }
        }

        public uint Analog_Input_2_Max_Timestamp
        {
            get { return analogInput2MaxTimestamp; }
            set { analogInput2MaxTimestamp = value; }
        }

        public uint Analog_Input_3_Max_Timestamp
        {
            get { return analogInput3MaxTimestamp; }
            set { analogInput3MaxTimestamp = value; }
        }

        public uint Analog_Input_4_Max_Timestamp
        {
            get { return analogInput4MaxTimestamp; }
            set { analogInput4MaxTimestamp = value; }
        }

        public uint Analog_Input_5_Max_Timestamp
        {
            get { return analogInput5MaxTimestamp; }
            set { analogInput5MaxTimestamp = value; }
        }
    }
}
