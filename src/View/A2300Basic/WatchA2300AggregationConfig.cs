/*
 * Exposes the device's aggregation settings as watchable XObject properties for
 * StuffA2300AggregationConfig, through the Watchable base: one default aggregation, then a source,
 * a period and a shift offset for each numbered entry from 11 to 15.
 */
namespace A2300SetupManager.View.A2300Basic
{
    public class WatchA2300AggregationConfig : Watchable<A2300SetupManager.Modbus.A2300.StuffA2300AggregationConfig>
    {
        public XObject DefaultAggregation { get; set; }
        /// <summary>
        /// The numbered entries come as three parallel groups (Source, Period, ShiftOffset), so
        /// adding an entry means adding one property to each group with the same number.
        /// </summary>
        public XObject Aggregation11Source { get; set; }
        public XObject Aggregation12Source { get; set; }
        public XObject Aggregation13Source { get; set; }
        public XObject Aggregation14Source { get; set; }
        public XObject Aggregation15Source { get; set; }
        public XObject Aggregation11Period { get; set; }
        public XObject Aggregation12Period { get; set; }
        public XObject Aggregation13Period { get; set; }
        public XObject Aggregation14Period { get; set; }
        public XObject Aggregation15Period { get; set; }
        public XObject Aggregation11ShiftOffset { get; set; }
        public XObject Aggregation12ShiftOffset { get; set; }
        public XObject Aggregation13ShiftOffset { get; set; }
        public XObject Aggregation14ShiftOffset { get; set; }
        public XObject Aggregation15ShiftOffset { get; set; }
    }
}
