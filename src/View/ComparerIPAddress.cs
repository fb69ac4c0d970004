/*
 * Orders strings of the form "address" or "address:port" by numeric address, then by port, for
 * sorting address lists. Only the text before the first ':' is parsed as an address, and the text
 * after it as a port. If either side fails to parse as an address, both whole strings are compared
 * as plain text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace A2300SetupManager.View
{
    public class ComparerIPAddress : System.Collections.Generic.IComparer<string>
    {
        private const char AddressSplitter = ':';


        public int Compare(string x, string y)
        {
            // A null input is treated as empty text, so Split still yields one element and index 0
            // is always valid.
            string[] xSplitted = (x ?? string.Empty).Split(AddressSplitter);
            string[] ySplitted = (y ?? string.Empty).Split(AddressSplitter);
            IPAddress xAddress;
            IPAddress yAddress;

            if (IPAddress.TryParse(xSplitted[0], out xAddress) &&
                IPAddress.TryParse(ySplitted[0], out yAddress))
            {
                UInt32 xIpBytes = BitConverter.ToUInt32(xAddress.GetAddressBytes().Reverse().ToArray(), 0);
                UInt32 yIpBytes = BitConverter.ToUInt32(yAddress.GetAddressBytes().Reverse().ToArray(), 0);

                if (xIpBytes == yIpBytes)
                {
                    ushort xPort; ushort yPort;
                    ushort.TryParse(xSplitted.ElementAtOrDefault(1), out xPort);
                    ushort.TryParse(ySplitted.ElementAtOrDefault(1), out yPort);

                    return xPort.CompareTo(yPort);
                }
                else
                    return xIpBytes.CompareTo(yIpBytes);
            }
            else
                return string.Compare((x ?? string.Empty), (y ?? string.Empty));
        }
    }
}
