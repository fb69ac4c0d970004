/*
 * Holds the user aggregation settings as plain data: for each of aggregations 11 to 15 a source, a
 * period and a shift offset, plus one default source. It does no conversion.
 */
namespace A2300SetupManager.Modbus.A2300
{
    /// <summary>
    /// User aggregations 11 to 15, 21 registers from 1411.
    /// </summary>
    public class StuffA2300AggregationConfig
    {
        public AggregationSource Aggregation11Source { get; set; }
        /// <summary>
        /// Periods are uint, so each takes two registers: 5 sources, 10 period words, 1 default and
        /// 5 offsets make up the 21 registers.
        /// </summary>
        public uint Aggregation11Period { get; set; }
        public AggregationSource Aggregation12Source { get; set; }
        public uint Aggregation12Period { get; set; }
        public AggregationSource Aggregation13Source { get; set; }
        public uint Aggregation13Period { get; set; }
        public AggregationSource Aggregation14Source { get; set; }
        public uint Aggregation14Period { get; set; }
        public AggregationSource Aggregation15Source { get; set; }
        public uint Aggregation15Period { get; set; }
        public AggregationSource DefaultAggregation { get; set; }
        public ushort Aggregation11ShiftOffset { get; set; }
        public ushort Aggregation12ShiftOffset { get; set; }
        public ushort Aggregation13ShiftOffset { get; set; }
        public ushort Aggregation14ShiftOffset { get; set; }
        public ushort Aggregation15ShiftOffset { get; set; }
    }
}
