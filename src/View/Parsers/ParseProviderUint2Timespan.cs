using System;

namespace A2300SetupManager.View.Parsers
{
    /// <summary>
    /// millisecond counter shown as a time span<br/>
    /// like: '11:31:54.1' or '3:05.2' or '10.4'
    /// </summary>
    public class ParseProviderUint2Timespan : IParseProvider
    {
        public ParseProviderUint2Timespan() {}
        public object ParseHandler(object value) { return value; }
        public object FormatHandler(object value)
        {
            uint valueToFormat = 0;
            // A boxed uint also matches uint?. A null argument fails both type tests and gives an
            // empty string.
            if (value is uint?)
            {
                uint? nvalueToFormat = (uint?)value;
                if (!nvalueToFormat.HasValue) return value;
                valueToFormat = nvalueToFormat.Value;
            }
            else if (value is uint) valueToFormat = (uint)value;
            else return string.Empty;

            TimeSpan current = TimeSpan.FromMilliseconds(valueToFormat);
            // "f" shows tenths of a second. The hours shown are the total hours, so whole days are
            // counted in them. Example: 3723400 ms gives "1:02:03.4", and 10400 ms gives "10.4".
            if (current.TotalHours >= 1) return ((int)current.TotalHours).ToString() + current.ToString(@"\:mm\:ss\.f");
            else if (current.TotalMinutes >= 1) return TimeSpan.FromMilliseconds(valueToFormat).ToString(@"m\:ss\.f");
            else return TimeSpan.FromMilliseconds(valueToFormat).ToString(@"s\.f");
        }
    }

}
