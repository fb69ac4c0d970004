/*
 * Holds three 64-sample phase waveforms. The constructor allocates each array zero-filled, though
 * the setters accept arrays of other lengths.
 */
namespace A2300SetupManager.Modbus.A2300.Waveform
{
    public class WaveformDataAltered
    {
        public static readonly int SIZE = 64;

        public float[] PhaseA_Waveform { get; set; }

        public float[] PhaseB_Waveform { get; set; }

        public float[] PhaseC_Waveform { get; set; }

        public WaveformDataAltered()
        {
            PhaseA_Waveform = new float[SIZE];
            PhaseB_Waveform = new float[SIZE];
            PhaseC_Waveform = new float[SIZE];
        }
    }
}
