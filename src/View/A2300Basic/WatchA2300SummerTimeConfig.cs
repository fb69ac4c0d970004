/*
 * Exposes the summer time rule as watchable XObject properties for StuffA2300SummerTimeConfig: an
 * enable flag, a start and an end point each given as month, week, weekday and minute of day, and
 * the time offset.
 */
namespace A2300SetupManager.View.A2300Basic
{
    public class WatchA2300SummerTimeConfig : Watchable<A2300SetupManager.Modbus.A2300.StuffA2300SummerTimeConfig>
    {
        public XObject Enable { get; set; }
        public XObject StartMonth { get; set; }
        public XObject StartWeek { get; set; }
        public XObject StartDayOfWeek { get; set; }
        public XObject StartMinuteOfDay { get; set; }
        public XObject EndMonth { get; set; }
        public XObject EndWeek { get; set; }
        public XObject EndDayOfWeek { get; set; }
        public XObject EndMinuteOfDay { get; set; }
        public XObject TimeOffset { get; set; }
    }
}
