/*
 * Returns the value unchanged when parsing, and as interpolated text when formatting, where null
 * becomes empty text.
 */
namespace A2300SetupManager.View.Parsers
{
    public class ParseProviderDefault : IParseProvider
    {
        public object ParseHandler(object value)
        {
            return value;
        }

        public object FormatHandler(object value)
        {
            return $"{value}";
        }
    }
}
