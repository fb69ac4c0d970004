namespace A2300SetupManager.Modbus.A2300.Measured
{
    using System;
    using Modbus;

    /// <summary>
    /// Measured data info.
    /// </summary>
    public class MeasuredDataInfo
    {
        /// <summary>
        /// Gets or sets measured data index.
        /// </summary>
        public ushort MeasuredDataIndex { get; set; }

        /// <summary>
        /// Gets or sets aggregation.
        /// </summary>
        public AggregationSelection AggregationSelection { get; set; }

        /// <summary>
        /// Gets or sets starting frame.
        /// </summary>
        public DateTime StartFrameUtc { get; set; }

        /// <summary>
        /// Gets or sets ending frame.
        /// </summary>
        public DateTime EndFrameUtc { get; set; }
    }
}
