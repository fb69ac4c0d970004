/*
 * Holds an X and Y coordinate pair for each of phases A, B and C, with no logic.
 */
namespace A2300SetupManager.Modbus.A2300.Waveform
{
    public class PhasorData
    {
        public float PhaseA_X { get; set; }
        public float PhaseA_Y { get; set; }
        public float PhaseB_X { get; set; }
        public float PhaseB_Y { get; set; }
        public float PhaseC_X { get; set; }
        public float PhaseC_Y { get; set; }
    }
}
