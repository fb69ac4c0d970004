/*
 * Passes values through unchanged when parsing. When formatting, it writes each ushort of an array
 * with the TextFormat composite format and joins the results with Seperator. Values that are not
 * ushort arrays are returned as they are.
 */
using System.Linq;

namespace A2300SetupManager.View.Parsers
{
    public class ParseProviderUshortArray : IParseProvider
    {
        public string TextFormat { get; set; }
        public string Seperator { get; set; }

        public ParseProviderUshortArray(string format, string seperator)
        {
            this.TextFormat = format;
            this.Seperator = seperator;
        }

        public object ParseHandler(object value)
        {
            return value;
        }

        public object FormatHandler(object value)
        {
            if (value is ushort[])
            {
                ushort[] arrayValue = (ushort[])value;
                // TextFormat must use index 0. For example, "0x{0:X4}" with ", " turns {1, 255}
                // into "0x0001, 0x00FF". An empty array makes Aggregate throw
                // InvalidOperationException.
                return arrayValue.Select(f => string.Format(this.TextFormat, f)).Aggregate((f, g) => f + this.Seperator + g);
            }
            else
                return value;
        }
    }
}
