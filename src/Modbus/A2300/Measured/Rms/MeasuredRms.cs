using System.Xml.Serialization;

namespace A2300SetupManager.Modbus.A2300.Measured.Rms
{
    /// <summary>
    /// Class containing the latest RMS values of the channels.
    /// </summary>
    public class MeasuredRms
    {
        /// <summary>
        /// Metadata info structure.
        /// </summary>
        public MeasuredDataInfo Info { get; set; }

        /// <summary>
        /// This field should be false until the data in the MR registers is incomplete or erroneous.
        /// </summary>
        public bool Validity { get; set; }

        /// <summary>
        /// The number of valid RMS values.
        /// </summary>
        public ushort NumuberOfValidPoints { get; set; }

        /// <summary>
        /// Array of phase A RMS values of one subunit.
        /// </summary>
        public float[] PhaseA { get; set; }

        /// <summary>
        /// Array of phase B RMS values of one subunit.
        /// </summary>
        public float[] PhaseB { get; set; }

        /// <summary>
        /// Array of phase C RMS values of one subunit.
        /// </summary>
        public float[] PhaseC { get; set; }
    }
}
