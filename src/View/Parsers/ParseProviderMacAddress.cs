/*
 * Formats a six-byte array as colon-separated upper-case hex pairs such as 01:23:45:67:89:AB. Any
 * other value, including arrays of other lengths, is returned unchanged, and parsing passes input
 * through.
 */
using System.Linq;

namespace A2300SetupManager.View.Parsers
{
    public class ParseProviderMacAddress : IParseProvider
    {
        #region Constructors
        public ParseProviderMacAddress() { }
        #endregion

        #region Methods
        public object ParseHandler(object value) { return value; }
        public object FormatHandler(object value)
        {
            if (value is byte[])
            {
                byte[] rawValue = (byte[])value;
                if (rawValue.Length != 6) return value;
                return rawValue.Select(f => f.ToString("X2")).Aggregate((f, g) => f + ":" + g); // e.g.) "01:23:45:67:89:AB"
            }
            else return value;
        }
        #endregion
    }
}
