using System;
using System.Linq;

namespace A2300SetupManager.Modbus.A2300.Measured.Rms
{
    /// <summary>
    /// Several MeasuredRms blocks joined into one continuous waveform set.
    /// </summary>
    public class MeasuredRmsAltered
    {
        /// <summary>
        /// Gets or sets list of valid points
        /// </summary>
        public UInt16[] ListOfValidPoints { get; set; }

        /// <summary>
        /// Gets or sets Voltage/Current magnitude PhaseA
        /// </summary>
        public Single[] PhaseA { get; set; }

        /// <summary>
        /// Gets or sets Voltage/Current magnitude PhaseB
        /// </summary>
        public Single[] PhaseB { get; set; }

        /// <summary>
        /// Gets or sets Voltage/Current magnitude PhaseC
        /// </summary>
        public Single[] PhaseC { get; set; }

        /// <summary>
        /// Event Start Index
        /// </summary>
        public int IndexEventStart { get; set; }

        /// <summary>
        /// Event Duration Index
        /// </summary>
        public int IndexEventDuration { get; set; }

        /// <summary>
        /// Starts with empty arrays instead of nulls, so readers can take lengths and enumerate
        /// without null checks.
        /// </summary>
        public MeasuredRmsAltered()
        {
            ListOfValidPoints =new  ushort[0];
            PhaseA = new Single[0];
            PhaseB = new Single[0];
            PhaseC = new Single[0];
            IndexEventStart = 0;
            IndexEventDuration = 0;
        }


        /// <summary>
        /// Phase samples are concatenated in argument order, and ListOfValidPoints keeps one count
        /// per block in the same order, which is where each block's segment lies. For example,
        /// blocks of 3 and 5 points give counts [3, 5] and eight samples per phase. The event
        /// indexes are left at 0.
        /// </summary>
        public static MeasuredRmsAltered Merge(params MeasuredRms[] result)
        {
            return new MeasuredRmsAltered()
            {
                ListOfValidPoints = result.Select(f => f.NumuberOfValidPoints).ToArray(),
                PhaseA = result.SelectMany(f => f.PhaseA).ToArray(),
                PhaseB = result.SelectMany(f => f.PhaseB).ToArray(),
                PhaseC = result.SelectMany(f => f.PhaseC).ToArray(),
            };
        }
    }
}
