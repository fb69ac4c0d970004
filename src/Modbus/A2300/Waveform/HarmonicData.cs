/*
 * Holds harmonic magnitudes for three phases and derives a total harmonic distortion percentage
 * per phase. The constructor sizes the arrays with zeros; callers fill their elements, then call
 * Calculate, because the Thd values stay 0 until then.
 */
using System;
using System.Linq;

namespace A2300SetupManager.Modbus.A2300.Waveform
{
    public class HarmonicData
    {
        public int Size { get; protected set; }
        public float[] PhaseA_Harmonics { get; protected set; }
        public float[] PhaseB_Harmonics { get; protected set; }
        public float[] PhaseC_Harmonics { get; protected set; }
        public float PhaseA_Thd { get; protected set; }
        public float PhaseB_Thd { get; protected set; }
        public float PhaseC_Thd { get; protected set; }

        public HarmonicData(int size)
        {
            Size = size;
            PhaseA_Harmonics = new float[size];
            PhaseB_Harmonics = new float[size];
            PhaseC_Harmonics = new float[size];
        }

        public void Calculate()
        {
            PhaseA_Thd = GetThd(PhaseA_Harmonics);
            PhaseB_Thd = GetThd(PhaseB_Harmonics);
            PhaseC_Thd = GetThd(PhaseC_Harmonics);
        }

        private float GetThd(float[] values)
        {
            if (values == null) return 0.0f;

            // A fundamental near zero, or an array shorter than two where ElementAtOrDefault
            // yields 0, returns 0 instead of dividing.
            if (Math.Abs(values.ElementAtOrDefault(1)) < 1e-9) // == 0
                return 0.0f;

            // Index 1 is the fundamental and index 0 is left out; e.g. values {0, 10, 3, 4} give
            // sqrt(9+16)=5, and 5/10*100 = 50.
            return (float)Math.Sqrt(values.Skip(2).Sum(f => f * f)) / values.ElementAtOrDefault(1) * 100.0f;
        }

        public static HarmonicData Concat(HarmonicData first, HarmonicData second)
        {
            if (first == null) return null;
            if (second == null) return first;

            // The merged copy keeps Thd values of 0 until Calculate runs on it; the elements of
            // second start at index first.Size.
            var result = new HarmonicData(first.Size + second.Size);

            for (var i = 0; i < result.Size; ++i)
            {
                if (i < first.Size)
                {
                    result.PhaseA_Harmonics[i] = first.PhaseA_Harmonics[i];
                    result.PhaseB_Harmonics[i] = first.PhaseB_Harmonics[i];
                    result.PhaseC_Harmonics[i] = first.PhaseC_Harmonics[i];
                }
                else if (first.Size <= i && i < result.Size)
                {
                    result.PhaseA_Harmonics[i] = second.PhaseA_Harmonics[i - first.Size];
                    result.PhaseB_Harmonics[i] = second.PhaseB_Harmonics[i - first.Size];
                    result.PhaseC_Harmonics[i] = second.PhaseC_Harmonics[i - first.Size];
                }
            }

            return result;
        }
    }
}
