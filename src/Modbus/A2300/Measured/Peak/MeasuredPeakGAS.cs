/*
 * Holds the highest gas ppm reading and its uint timestamp; the reading is nullable, so null marks
 * a missing value apart from a real 0.
 */
namespace A2300SetupManager.Modbus.A2300.Measured.Peak
{
    /// <summary>
    /// Extension module. Max of gas ppm reading.
    /// </summary>
    public sealed class MeasuredPeakGAS : MeasuredPeakSubunit
    {
        private float? gasPpmMax;
        private uint gasPpmMaxTimestamp;

        public float? Gas_Ppm_Max
        {
            get { return gasPpmMax; }
            set { gasPpmMax = value; }
        }

        public uint Gas_Ppm_Max_Timestamp
        {
            get { return gasPpmMaxTimestamp; }
            set { gasPpmMaxTimestamp = value; }
        }
    }
}
