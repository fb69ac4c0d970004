/*
 * Carries one sensor's trend samples as raw signed values, with a valid-entry count and unit.
 */
namespace A2300SetupManager.Modbus.A2300.Waveform
{
    public class TrendTempData
    {
        public ushort UnitID { get; set; }

        public ushort TsenID { get; set; }

        public ushort ValidDataCount { get; set; }

        public TempUnit TempUnit { get; set; }

        public short[] TrendData { get; set; }
    }
}
