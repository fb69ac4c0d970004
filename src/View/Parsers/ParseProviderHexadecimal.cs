/*
 * Passes values through unchanged when parsing. When formatting, it shows a ushort as "0x"
 * followed by four uppercase hex digits, for example 255 as "0x00FF", and returns any other value
 * unchanged.
 */
namespace A2300SetupManager.View.Parsers
{
    public class ParseProviderHexadecimal : IParseProvider
    {
        public object ParseHandler(object value)
        {
            return value;
        }

        public object FormatHandler(object value)
        {
            if (value is ushort?) // Overloading fix
            {
                ushort? result = (ushort?)value;
                if (result.HasValue)
                    return string.Format("0x{0:X4}", (ushort)result);
            }
            else if (value is ushort)
            {
                ushort result = ((ushort)value);
                return string.Format("0x{0:X4}", (ushort)result);
            }

            return value;
        }
    }
}
