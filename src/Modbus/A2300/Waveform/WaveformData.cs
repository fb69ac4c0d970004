namespace A2300SetupManager.Modbus.A2300.Waveform
{
    /// <summary>
    /// Holds one cycle of raw samples per phase, together with a per-phase scale factor.
    /// </summary>
    public class WaveformData
    {
        /// <summary>
        /// 64 samples per cycle
        /// </summary>
        public static readonly int SIZE = 64;

        /// <summary>
        /// Scale factor of PhaseA waveform measured values.
        /// </summary>
        public float PhaseA_ScaleFactor { get; set; }

        /// <summary>
        /// Scale factor of PhaseB waveform measured values.
        /// </summary>
        public float PhaseB_ScaleFactor { get; set; }

        /// <summary>
        /// Scale factor of PhaseC waveform measured values.
        /// </summary>
        public float PhaseC_ScaleFactor { get; set; }

        /// <summary>
        /// The raw waveform data array of phase A. This field is filled by the Waveform parse method.
        /// </summary>
        public short[] PhaseA_Waveform { get; set; }

        /// <summary>
        /// The raw waveform data array of phase B. This field is filled by the Waveform parse method.
        /// </summary>
        public short[] PhaseB_Waveform { get; set; }

        /// <summary>
        /// The raw waveform data array of phase C. This field is filled by the Waveform parse method.
        /// </summary>
        public short[] PhaseC_Waveform { get; set; }

        /// <summary>
        /// The arrays start at SIZE (64) zeros; assigning arrays of another length through the
        /// setters is not prevented.
        /// </summary>
        public WaveformData()
        {
            PhaseA_Waveform = new short[SIZE];
            PhaseB_Waveform = new short[SIZE];
            PhaseC_Waveform = new short[SIZE];
        }
    }
}
