/*
 * Writes the aggregation choice that the measured, peak and RMS blocks follow, and reads the
 * 1-cycle voltage RMS block together with the frame information describing it. A caller can pass
 * the index from its last MeasuredRms to skip data that has not changed.
 */
using System;
using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.Modbus.A2300.Measured.Rms;

namespace A2300SetupManager.Modbus.A2300
{
    /// <summary>
    /// Aggregation selection and the 1-cycle voltage RMS block (View/A2300Measured).
    /// </summary>
    public partial class A2300Device
    {
        /// <summary>
        /// Selects the aggregation the measured, peak and RMS blocks show; a null index selects the
        /// latest frame.
        /// </summary>
        public void SetAggregationSelection(AggregationSelection selection, ushort? index = null)
        {
            // Both words go in one write: the selection, then the frame index, with 0xFFFF for the
            // latest frame.
            var data = new ushort[] { (ushort)selection, index ?? 0xFFFF };
            _client.WriteMultipleRegisters(A2300RegisterMap.AggregationSelect, (ushort)data.Length, data);
        }

        /// <summary>
        /// Returns null when the device's measured-data index equals prevIndex ("nothing new"); a
        /// null prevIndex always reads.
        /// </summary>
        public MeasuredRms GetMeasuredRms(ushort? prevIndex = null)
        {
            var infoData = new ushort[91];
            _client.ReadHoldingRegisters(11001, (ushort)infoData.Length, infoData);
            var measuredDataIndex = infoData[43];
            // The lifted comparison is false when prevIndex is null, so that case always reads on.
            if (prevIndex == measuredDataIndex)
                return null;

            var epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            // Each frame time is the seconds value starting at word 85 (or 88) plus milliseconds
            // in word 87 (or 90); for example, 60 seconds and 250 ms give 1970-01-01 00:01:00.250
            // UTC.
            var info = new MeasuredDataInfo()
            {
                MeasuredDataIndex = measuredDataIndex,
                AggregationSelection = (AggregationSelection)infoData[0],
                StartFrameUtc = epoch + TimeSpan.FromMilliseconds(infoData.ToInt32(85) * 1000L + infoData[87]),
                EndFrameUtc = epoch + TimeSpan.FromMilliseconds(infoData.ToInt32(88) * 1000L + infoData[90]),
            };

            int points = A2300RegisterMap.MeasuredRmsPoints;
            // Two header words (validity, valid-point count), then phases A, B and C, each made of
            // points floats of two words.
            var data = new ushort[2 + 3 * 2 * points];
            _client.ReadHoldingRegisters(A2300RegisterMap.MeasuredRms, (ushort)data.Length, data);

            // The valid-point count is clamped to points, while all three arrays are still filled
            // to full length.
            var result = new MeasuredRms()
            {
                Info = info,
                Validity = data[0] != 0,
                NumuberOfValidPoints = Math.Min(data[1], (ushort)points),
                PhaseA = new float[points],
                PhaseB = new float[points],
                PhaseC = new float[points],
            };
            for (int i = 0; i < points; i++)
            {
                result.PhaseA[i] = data.ToFloat(2 + 2 * i);
                // Example with 4 points: PhaseB[1] starts at word 2 + 2·5 = 12, and PhaseC[1] at 2
                // + 2·9 = 20.
                result.PhaseB[i] = data.ToFloat(2 + 2 * (points + i));
                result.PhaseC[i] = data.ToFloat(2 + 2 * (2 * points + i));
            }
            return result;
        }
    }
}
