/*
 * Converts address text into its raw byte array, 4 bytes for IPv4, and joins a byte array back
 * into dotted decimal text. Input that is not a string, or that does not parse as an address,
 * gives DBNull.Value.
 */
using System;
using System.Linq;
using System.Net;

namespace A2300SetupManager.View.Parsers
{
    public class ParseProviderIPAddress : IParseProvider
    {
        public object ParseHandler(object value)
        {
            if (value is string)
            {
                string stringValue = (string)value ?? string.Empty;

                //Parse IPAddress If...
                IPAddress resultAddress;
                if (IPAddress.TryParse(stringValue, out resultAddress))
                    return resultAddress.GetAddressBytes();
            }
            return DBNull.Value;
        }

        public object FormatHandler(object value)
        {
            if (value is byte[])
            {
                byte[] byteArray = (byte[])value;
                return byteArray.Select(f => f.ToString()).Aggregate((f, g) => f + "." + g);
            }
            else
                return value;
        }
    }
}
