namespace A2300SetupManager.View.Parsers
{
    /// <summary>
    /// Text without leading and trailing blanks or NUL padding; null gives an empty string.
    /// </summary>
    public class ParseProviderStringTrim : IParseProvider
    {
        static readonly char[] TRIM = { ' ', '\0', '\t', '\r', '\n' };

        public object ParseHandler(object value)
        {
            return $"{value}".Trim(TRIM);
        }

        public object FormatHandler(object value)
        {
            return $"{value}".Trim(TRIM);
        }
    }
}
