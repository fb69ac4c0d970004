/*
 * Holds a daylight-saving rule read from a block of ten registers and works out whether a UTC
 * instant falls inside it. BizA2300SummerTimeConfig converts between the registers and
 * StuffA2300SummerTimeConfig one register per property. GetDstOffset turns the rule into UTC start
 * and end instants for the local year, with MakeDate resolving "nth weekday of a month" rules to a
 * calendar day.
 */
using System;
using A2300SetupManager.Modbus.Extensions;

namespace A2300SetupManager.Modbus.A2300
{
    public class StuffA2300SummerTimeConfig : IDstConverter
    {
        public EnableState Enable { get; set; }
        public SummerTimeMonth StartMonth { get; set; }
        public SummerTimeWeek StartWeek { get; set; }
        public SummerTimeDayOfWeek StartDayOfWeek { get; set; }
        public ushort StartMinuteOfDay { get; set; }
        public SummerTimeMonth EndMonth { get; set; }
        public SummerTimeWeek EndWeek { get; set; }
        public SummerTimeDayOfWeek EndDayOfWeek { get; set; }
        public ushort EndMinuteOfDay { get; set; }
        /// <summary>
        /// Daylight shift in minutes, added to local time while the rule is active; zero disables
        /// the rule in GetDstOffset.
        /// </summary>
        public ushort TimeOffset { get; set; }

        /// <summary>
        /// timezoneOffset is minutes east of UTC. Returns TimeOffset when utc lies in the window
        /// and 0 otherwise; the start is inclusive and the end exclusive.
        /// </summary>
        public ushort GetDstOffset(DateTime utc, short timezoneOffset)
        {
            if (Enable == EnableState.Disable || TimeOffset <= 0)
                return 0;

            // The rule's year is taken from local time, so an instant just before midnight UTC on
            // the last day of a year can use the next year's rule.
            var local = utc.AddMinutes(timezoneOffset);

            // Compute start/end of daylight savings times based on local year
            var startTime = MakeDate(local.Year, StartMonth, StartWeek, StartDayOfWeek).AddMinutes(StartMinuteOfDay - timezoneOffset);
            // The end minute is read as daylight time, so both the zone offset and TimeOffset are
            // taken off. With offset 60, shift 60 and end minute 180, the end falls at 01:00 UTC.
            var endTime = MakeDate(local.Year, EndMonth, EndWeek, EndDayOfWeek).AddMinutes(EndMinuteOfDay - timezoneOffset - TimeOffset);

            // When startTime is after endTime, daylight savings spans the year boundary, so invert the compare operators below
            if (startTime > endTime)
            {
                // A wrapping window, such as starting in October and ending in March, is active
                // everywhere except between the end and the next start.
                bool isOutsideDst = startTime > utc && utc >= endTime;
                return isOutsideDst ? (ushort)0 : TimeOffset;
            }
            else
            {
                bool check = startTime <= utc && utc < endTime;
                return check ? TimeOffset : (ushort)0;
            }
        }

        /// <summary>
        /// The month value must convert to 1-12, or the DateTime constructor throws.
        /// </summary>
        private static DateTime MakeDate(int year, SummerTimeMonth dstMonth, SummerTimeWeek dstWeek, SummerTimeDayOfWeek dstDayOfWeek)
        {
            int month = (ushort)dstMonth; // use the month to get other computations we need
            var date = new DateTime(year, month, 1, 0, 0, 0, DateTimeKind.Utc);

            // DayOfWeek.Sunday = 0, Monday = 1, Tuesday = 2, etc.
            int dayOffset = (ushort)dstDayOfWeek - ((ushort)date.DayOfWeek);
            while (dayOffset < 0)
                dayOffset += 7;

            // Week 2 adds 7 days, giving the 10th in the example above. A week number past the
            // month's last such weekday lands in a later month, and the loop below pulls it back
            // to the last occurrence.
            int weeksAsDays = ((ushort)dstWeek - 1) * 7; // convert the dstWeek to a number of days

            // compute the day date
            var day = date.AddDays(weeksAsDays + dayOffset);

            // If the computed day is in the next month, shift it by one week (simplifies rules given to users)
            while (day.Month > month)
                day = day.AddDays(-7);

            return day;
        }
    }

    public sealed class BizA2300SummerTimeConfig :
        ModbusHandlerSingle<StuffA2300SummerTimeConfig>
    {
        /// <summary>
        /// Ten registers, one per property, matching data indices 0-9.
        /// </summary>
        public BizA2300SummerTimeConfig()
            : base(1521, 10, new ushort[] { 1 })
        {
        }

        public override StuffA2300SummerTimeConfig ConvertFrom(ushort[] data)
        {
            // Longer arrays are accepted and anything past the first Length registers is ignored.
            if (data == null || data.Length < Length)
                return null;

            return new StuffA2300SummerTimeConfig {
                Enable          = (EnableState)data[0],
                StartMonth      = (SummerTimeMonth)data[1],
                StartWeek       = (SummerTimeWeek)data[2],
                StartDayOfWeek  = (SummerTimeDayOfWeek)data[3],
                StartMinuteOfDay= data[4],
                EndMonth        = (SummerTimeMonth)data[5],
                EndWeek         = (SummerTimeWeek)data[6],
                EndDayOfWeek    = (SummerTimeDayOfWeek)data[7],
                EndMinuteOfDay  = data[8],
                TimeOffset      = data[9]
            };
        }

        public override ushort[] ConvertTo(StuffA2300SummerTimeConfig config)
        {
            if (config == null)
                return null;

            var data = new ushort[Length];
            data[0] = (ushort)(config.Enable);
            data[1] = (ushort)(config.StartMonth);
            data[2] = (ushort)(config.StartWeek);
            data[3] = (ushort)(config.StartDayOfWeek);
            data[4] = config.StartMinuteOfDay;
            data[5] = (ushort)(config.EndMonth);
            data[6] = (ushort)(config.EndWeek);
            data[7] = (ushort)(config.EndDayOfWeek);
            data[8] = config.EndMinuteOfDay;
            data[9] = config.TimeOffset;
            return data;
        }
    }
}
