/*
 * Gathers a unit's trend series into one object, with one float array per source, filled by sensor
 * ID through SetTrendData.
 */
namespace A2300SetupManager.Modbus.A2300.Waveform
{
    public class TrendTempDataAlter
    {
        public ushort UnitID { get; set; }

        public TempUnit TempUnit { get; set; }

        public float[] TempTrendData { get; set; }

        public float[] Tsen1TrendData { get; set; }

        public float[] Tsen2TrendData { get; set; }

        public float[] Tsen3TrendData { get; set; }

        public float[] Tsen4TrendData { get; set; }

        public float[] Tsen5TrendData { get; set; }

        /// <summary>
        /// ID 0 goes to TempTrendData and IDs 1 to 5 go to the matching TSEN array; for example, 3
        /// sets Tsen3TrendData. Other IDs are ignored. The array reference is stored, not copied.
        /// </summary>
        public void SetTrendData(ushort tsenID, float[] buffer)
        {
            switch (tsenID)
            {
                case 0: TempTrendData = buffer; break;
                case 1: Tsen1TrendData = buffer; break;
                case 2: Tsen2TrendData = buffer; break;
                case 3: Tsen3TrendData = buffer; break;
                case 4: Tsen4TrendData = buffer; break;
                case 5: Tsen5TrendData = buffer; break;
                default: break;
            }
        }
    }
}
