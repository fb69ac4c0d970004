/*
 * Converts user expressions between a text form such as "T3 + 10" and a byte encoding, pulls the
 * gateway channel references out of encoded expressions, and formats measured values for display.
 * TryConvertExpressionToBytes tokenizes text with anchored regexes, encodes numbers through
 * TryParseNum and operators through TryParseOp, and ends the buffer with EOS. ToExpressionString
 * and GetListPair walk that same layout back, stepping over each token by its encoded length.
 * Multi-byte values are stored most significant byte first. The only shared state is the static
 * read-only regexes and format providers, so calls need no particular order.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.Modbus.A2300.UserExpr;
using A2300SetupManager.View.Parsers;

namespace A2300SetupManager.View.A2300Wide.GWSetup
{
    /// <summary>
    /// Holds only extension and helper methods and read-only static fields; there is no per-call
    /// state to reset between uses.
    /// </summary>
    internal static class _Extensions
    {
        /// <summary>
        /// Message prefixes used by TryConvertExpressionToBytes: the offending token, or a list of
        /// tags such as "T1, T4", is appended after the prefix.
        /// </summary>
        private const string Unrecognized = "It contains a unrecognized strings. ― ";
        private const string Included = "Following tags should be included. ― ";
        private const string Excluded = "Following tags should not be included. ― ";
        /// <summary>
        /// Placeholder returned by the display methods when there is no object or its data type has
        /// no matching case.
        /// </summary>
        private const string TextInvalid = "―";

        #region  interface

        /// <summary>
        /// Maps a gateway channel type to the user-expression type of the same name. Both null and
        /// any value outside the five listed cases fall back to INT16.
        /// </summary>
        internal static UserExprDataType Interpret(this GatewayDataType? value)
        {
            if (value == null)
                return UserExprDataType.INT16;

            switch (value.Value)
            {
                case GatewayDataType.INT16: return UserExprDataType.INT16;
                case GatewayDataType.UINT16: return UserExprDataType.UINT16;
                case GatewayDataType.INT32: return UserExprDataType.INT32;
                case GatewayDataType.UINT32: return UserExprDataType.UINT32;
                case GatewayDataType.FLOAT32: return UserExprDataType.FLOAT32;
            }

            return UserExprDataType.INT16;
        }

        /// <summary>
        /// Scans an encoded expression and returns one InnerPair for each gateway (GW) module
        /// reference, carrying the expression's Index, the module ID and the channel ID. References
        /// to other module types are stepped over but not reported. The scan stops at EOS or at the
        /// end of the array.
        /// </summary>
        internal static List<InnerPair> GetListPair(this ItemA2300UserExprAlter it)
        {
            var bytesExpr = it.BytesExpression;
            var listPair = new List<InnerPair>();

            // Each branch moves i to the last byte of its token, so the loop's own i++ lands on
            // the next token's element byte.
            for (var i = 0; i < bytesExpr.Length; i++)
            {
                var element = (UserExprElementType)bytesExpr[i];
                if (element == UserExprElementType.EOS)
                    break;

                if (element == UserExprElementType.MODULE)
                {
                    var moduleID = bytesExpr[i + 1];
                    var moduleType = (UserExprModuleType)bytesExpr[i + 2];
                    // The channel ID is big-endian: bytes 0x01, 0x02 give 258.
                    var channelID = (UInt16)((bytesExpr[i + 3] << 8) | bytesExpr[i + 4]);

                    if (moduleType == UserExprModuleType.GW)
                        listPair.Add(new InnerPair { ExprIndex = it.Index, GWModuleID = moduleID, ChannelID = channelID });

                    // A module token is six bytes: element, module ID, module type, channel high,
                    // channel low, data type. Adding 5 plus the loop's increment skips all six,
                    // including the data type byte that is not read here.
                    i += 5;
                }
                else if (element == UserExprElementType.OP)
                {
                    // OP, CAST and AGG tokens are two bytes each: the element byte and one
                    // argument byte.
                    i++;
                }
                else if (element == UserExprElementType.CAST)
                {
                    i++;
                }
                else if (element == UserExprElementType.AGG)
                {
                    i++;
                }
                else if (element == UserExprElementType.NUM)
                {
                    // A NUM token is the element byte, a type byte and the value bytes. For
                    // UINT16, number is 1 + 2 = 3, and with the loop's increment i advances 4. An
                    // unknown type byte leaves number at 1, so only the element and type bytes are
                    // skipped.
                    var number = 1;
                    var valueType = bytesExpr[i + 1];
                    switch ((UserExprDataType)valueType)
                    {
                        case UserExprDataType.INT8: { number += sizeof(SByte); break; }
                        case UserExprDataType.UINT8: { number += sizeof(Byte); break; }
                        case UserExprDataType.INT16: { number += sizeof(Int16); break; }
                        case UserExprDataType.UINT16: { number += sizeof(UInt16); break; }
                        case UserExprDataType.INT32: { number += sizeof(Int32); break; }
                        case UserExprDataType.UINT32: { number += sizeof(UInt32); break; }
                        case UserExprDataType.INT64: { number += sizeof(Int64); break; }
                        case UserExprDataType.UINT64: { number += sizeof(UInt64); break; }
                        case UserExprDataType.FLOAT32: { number += sizeof(Single); break; }
                        case UserExprDataType.DOUBLE64: { number += sizeof(Double); break; }
                    }

                    i += number;
                }
            }

            // Sorted with InnerPair's default comparer, so InnerPair has to provide a comparison
            // or Sort throws.
            listPair.Sort();

            return listPair;
        }

        /// <summary>
        /// Renders an encoded expression as text, with tokens separated by single spaces. Returns
        /// an empty string as soon as a module token names a module other than moduleIDAssert or a
        /// type other than GW. Token lengths match those in GetListPair, so the output can be
        /// parsed back by TryConvertExpressionToBytes.
        /// </summary>
        internal static String ToExpressionString(this Byte[] bytes, UInt16 moduleIDAssert)
        {
            var sb = new StringBuilder();
            for (var i = 0; i < bytes.Length; i++)
            {
                var element = (UserExprElementType)bytes[i];
                if (element == UserExprElementType.EOS)
                    return sb.ToString();

                // The separator goes in only after the EOS check, so the result never ends with a
                // trailing space.
                if (sb.Length > 0)
                    sb.Append(" ");

                if (element == UserExprElementType.MODULE)
                {
                    var moduleID = bytes[i + 1];
                    var moduleType = (UserExprModuleType)bytes[i + 2];
                    var channelID = (UInt16)((bytes[i + 3] << 8) | bytes[i + 4]);
                    var dataType = (UserExprDataType)bytes[i + 5];

                    if (moduleID != moduleIDAssert)
                        return String.Empty;

                    if (moduleType != UserExprModuleType.GW)
                        return String.Empty;

                    // Only the channel is shown; the module ID is implied by moduleIDAssert, and
                    // the data type comes back from the channels map when the text is re-encoded.
                    sb.AppendFormat("T{0}", channelID);
                    i += 5;
                }
                else if (element == UserExprElementType.OP)
                {
                    var op = (UserExprOperatorType)bytes[i + 1];
                    sb.AppendFormat("{0}", op.ToDisplayString());
                    i++;
                }
                else if (element == UserExprElementType.CAST)
                {
                    var op = (UserExprDataType)bytes[i + 1];
                    // The cast is written with the enum name, for example "(FLOAT32)", which
                    // RegexCast accepts case-insensitively.
                    sb.AppendFormat("({0})", op);
                    i++;
                }
                else if (element == UserExprElementType.AGG)
                {
                    var agg = bytes[i + 1];
                    // The aggregation byte is printed as a decimal number, matching what RegexAgg
                    // captures.
                    sb.AppendFormat("AGG({0})", agg);
                    i++;
                }
                else if (element == UserExprElementType.NUM)
                {
                    var number = 1;
                    var valueType = (UserExprDataType)bytes[i + 1];
                    Object value = null;
                    switch (valueType)
                    {
                        case UserExprDataType.INT8: { number += sizeof(SByte); value = (SByte)bytes[i + 2]; break; }
                        case UserExprDataType.UINT8: { number += sizeof(Byte); value = bytes[i + 2]; break; }
                        // Values are stored big-endian, so the bytes are reversed before
                        // BitConverter reads them in host (little-endian) order.
                        case UserExprDataType.INT16: { number += sizeof(Int16); value = BitConverter.ToInt16(bytes.Skip(i + 2).Take(sizeof(Int16)).Reverse().ToArray(), 0); break; }
                        case UserExprDataType.UINT16: { number += sizeof(UInt16); value = BitConverter.ToUInt16(bytes.Skip(i + 2).Take(sizeof(UInt16)).Reverse().ToArray(), 0); break; }
                        case UserExprDataType.INT32: { number += sizeof(Int32); value = BitConverter.ToInt32(bytes.Skip(i + 2).Take(sizeof(Int32)).Reverse().ToArray(), 0); break; }
                        case UserExprDataType.UINT32: { number += sizeof(UInt32); value = BitConverter.ToUInt32(bytes.Skip(i + 2).Take(sizeof(UInt32)).Reverse().ToArray(), 0); break; }
                        case UserExprDataType.INT64: { number += sizeof(Int64); value = BitConverter.ToInt64(bytes.Skip(i + 2).Take(sizeof(Int64)).Reverse().ToArray(), 0); break; }
                        case UserExprDataType.UINT64: { number += sizeof(UInt64); value = BitConverter.ToUInt64(bytes.Skip(i + 2).Take(sizeof(UInt64)).Reverse().ToArray(), 0); break; }
                        case UserExprDataType.FLOAT32: { number += sizeof(Single); value = BitConverter.ToSingle(bytes.Skip(i + 2).Take(sizeof(Single)).Reverse().ToArray(), 0); break; }
                        case UserExprDataType.DOUBLE64: { number += sizeof(Double); value = BitConverter.ToDouble(bytes.Skip(i + 2).Take(sizeof(Double)).Reverse().ToArray(), 0); break; }
                    }

                    // Invariant culture keeps the decimal point as "." so the text matches
                    // RegexNum and the invariant float parsing in TryParseNum.
                    sb.AppendFormat(CultureInfo.InvariantCulture, "{0}", value);
                    i += number;
                }
            }

            // Reached only when the buffer has no EOS byte.
            return sb.ToString();
        }

        /// <summary>
        /// Parses text into the encoded form used by ToExpressionString and GetListPair, using
        /// moduleID for every module token and taking each channel's data type from channels.
        /// Returns false with buffer null on the first unreadable token. Otherwise buffer is always
        /// filled, and the result is true only if the channels used exactly match the keys of
        /// channels. Null or empty text yields a buffer holding only EOS.
        /// </summary>
        internal static Boolean TryConvertExpressionToBytes(this String text, Byte moduleID, Dictionary<UInt16, UserExprDataType> channels, out Byte[] buffer, out String errorMessage)
        {
            buffer = null;
            var channelIDs = new List<UInt16>();

            var value = text;
            var bytes = new List<Byte>();
            UserExprElementType? last = null;
            // Each step consumes one matched token from the front and trims the rest, so the loop
            // ends when everything has been consumed.
            while (!String.IsNullOrEmpty(value))
            {
                // Test order matters. AGG comes before the operators so "AGG(" is not read as a
                // parenthesis, and the cast comes before the operators so "(INT16)" is not read as
                // an open parenthesis.
                if (RegexAgg.IsMatch(value))
                {
                    last = UserExprElementType.AGG;
                    var match = RegexAgg.Match(value);
                    value = value.Substring(match.Length).Trim();
                    var capture = match.Groups["value"].Value;

                    Byte aggregation;
                    if (!Byte.TryParse(capture, out aggregation))
                    {
                        errorMessage = Unrecognized + capture;
                        return false;
                    }

                    // The literal lead byte has to equal the element value that the readers
                    // compare against for AGG; the same holds for the literals 1 and 4 in the
                    // module and cast tokens.
                    var aggregationBytes = new Byte[] { 5, aggregation };
                    bytes.AddRange(aggregationBytes);
                }
                else if (RegexModule.IsMatch(value))
                {
                    last = UserExprElementType.MODULE;
                    var match = RegexModule.Match(value);
                    value = value.Substring(match.Length).Trim();
                    var moduleType = moduleID;
                    var moduleType1 = UserExprModuleType.GW;

                    UInt16 channelID;
                    UserExprDataType userExprDataType;
                    var capture = match.Groups["offset"].Value;
                    if (!UInt16.TryParse(capture, out channelID))
                    {
                        errorMessage = Unrecognized + capture;
                        return false;
                    }

                    // Channel IDs are recorded once each; they are used only for the inclusion
                    // check after the loop.
                    if (!channelIDs.Contains(channelID))
                        channelIDs.Add(channelID);

                    // A channel missing from the map is still encoded, as INT16, and is later
                    // reported under the Excluded message.
                    if (!channels.TryGetValue(channelID, out userExprDataType))
                        userExprDataType = UserExprDataType.INT16;

                    // BitConverter yields host order; on a little-endian host index 1 is the high
                    // byte, which gives the big-endian channel layout the readers expect.
                    var channelIDBytes = BitConverter.GetBytes(channelID);
                    var channelIDHigh = channelIDBytes.ElementAtOrDefault(1);
                    var channelIDLow = channelIDBytes.ElementAtOrDefault(0);

                    var moduleBytes = new Byte[] { 1, moduleType, (Byte)moduleType1, channelIDHigh, channelIDLow, (Byte)userExprDataType };

                    bytes.AddRange(moduleBytes);
                }
                else if (RegexCast.IsMatch(value))
                {
                    last = UserExprElementType.CAST;
                    var match = RegexCast.Match(value);
                    value = value.Substring(match.Length).Trim();
                    var capture = match.Groups["dataType"].Value;

                    UserExprDataType dataType;
                    if (!Enum.TryParse(capture, true, out dataType))
                    {
                        errorMessage = Unrecognized + capture;
                        return false;
                    }

                    var dataTypeBytes = new Byte[] { 4, (Byte)dataType };
                    bytes.AddRange(dataTypeBytes);
                }
                else if (RegexNum.IsMatch(value) && last.HasValue && last.Value == UserExprElementType.OP && bytes[bytes.Count - 1] != (Byte)UserExprOperatorType.PARENTHESIS_CLOSE)
                {
                    // A number is accepted only directly after an operator other than ")". So "T1
                    // -3" is read as T1, the operator "-", then 3, while "T1 - -3" is read as T1
                    // minus the number -3. A number at the very start falls through to the error
                    // branch.
                    last = UserExprElementType.NUM;
                    var match = RegexNum.Match(value);
                    value = value.Substring(match.Length).Trim();
                    var capture = match.Value;

                    bytes.Add((Byte)UserExprElementType.NUM);

                    List<Byte> interim;
                    if (!TryParseNum(capture, out interim))
                    {
                        errorMessage = Unrecognized + capture;
                        return false;
                    }

                    bytes.AddRange(interim);
                }
                else if (RegexOp.IsMatch(value))
                {
                    last = UserExprElementType.OP;
                    var match = RegexOp.Match(value);
                    value = value.Substring(match.Length).Trim();
                    var capture = match.Groups["operator"].Value;

                    List<Byte> interim;
                    if (!TryParseOp(capture, out interim))
                    {
                        errorMessage = Unrecognized + capture;
                        return false;
                    }

                    bytes.AddRange(interim);
                }
                else
                {
                    // The error names only the first space-delimited word of the remaining text.
                    errorMessage = Unrecognized + value.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault();
                    return false;
                }
            }

            // EOS marks the end for both readers; without it they run to the end of the array.
            bytes.Add((Byte)UserExprElementType.EOS);
            buffer = bytes.ToArray();

            var sb = new StringBuilder();
            // Every key in channels must appear in the text. With channels {1, 2} and text "T1 +
            // T3", T2 is listed under Included and T3 under Excluded.
            var notIncluded = channels.Keys.Except(channelIDs).OrderBy(f => f).ToList();
            if (notIncluded.Count > 0)
                sb.AppendLine(String.Format("{0}T{1}", Included, String.Join(", T", notIncluded)));

            var notExcluded = channelIDs.Except(channels.Keys).OrderBy(f => f).ToList();
            if (notExcluded.Count > 0)
                sb.AppendLine(String.Format("{0}T{1}", Excluded, String.Join(", T", notExcluded)));

            errorMessage = sb.ToString();
            // On success errorMessage is the empty string rather than null.
            return sb.Length <= 0;
        }

        /// <summary>
        /// Encodes a number as a type byte followed by big-endian value bytes, choosing the first
        /// type that parses. Unsigned types are tried before signed ones at each width, so "200"
        /// becomes UINT8, "-5" INT8, "300" UINT16, "-200" INT16 and "1.5" FLOAT32. The integer
        /// attempts use the current culture's default integer parsing.
        /// </summary>
        private static Boolean TryParseNum(String capture, out List<Byte> bytes)
        {
            bytes = new List<Byte>();

            Byte @byte;
            if (Byte.TryParse(capture, out @byte))
            {
                bytes.Add((Byte)UserExprDataType.UINT8);
                bytes.Add(@byte);
                return true;
            }

            SByte @sbyte;
            if (SByte.TryParse(capture, out @sbyte))
            {
                bytes.Add((Byte)UserExprDataType.INT8);
                bytes.Add((Byte)@sbyte);
                return true;
            }

            UInt16 uint16;
            if (UInt16.TryParse(capture, out uint16))
            {
                bytes.Add((Byte)UserExprDataType.UINT16);
                bytes.AddRange(BitConverter.GetBytes(uint16).Reverse());
                return true;
            }
            
            Int16 int16;
            if (Int16.TryParse(capture, out int16))
            {
                bytes.Add((Byte)UserExprDataType.INT16);
                bytes.AddRange(BitConverter.GetBytes(int16).Reverse());
                return true;
            }

            UInt32 uint32;
            if (UInt32.TryParse(capture, out uint32))
            {
                bytes.Add((Byte)UserExprDataType.UINT32);
                bytes.AddRange(BitConverter.GetBytes(uint32).Reverse());
                return true;
            }

            Int32 int32;
            if (Int32.TryParse(capture, out int32))
            {
                bytes.Add((Byte)UserExprDataType.INT32);
                bytes.AddRange(BitConverter.GetBytes(int32).Reverse());
                return true;
            }

            UInt64 uint64;
            if (UInt64.TryParse(capture, out uint64))
            {
                bytes.Add((Byte)UserExprDataType.UINT64);
                bytes.AddRange(BitConverter.GetBytes(uint64).Reverse());
                return true;
            }

            Int64 int64;
            if (Int64.TryParse(capture, out int64))
            {
                bytes.Add((Byte)UserExprDataType.INT64);
                bytes.AddRange(BitConverter.GetBytes(int64).Reverse());
                return true;
            }

            Single single;
            // Floating-point parsing uses the invariant culture, so only "." works as the decimal
            // separator.
            if (Single.TryParse(capture, NumberStyles.Float, CultureInfo.InvariantCulture, out single))
            {
                bytes.Add((Byte)UserExprDataType.FLOAT32);
                bytes.AddRange(BitConverter.GetBytes(single).Reverse());
                return true;
            }

            Double double64;
            if (Double.TryParse(capture, NumberStyles.Float, CultureInfo.InvariantCulture, out double64))
            {
                bytes.Add((Byte)UserExprDataType.DOUBLE64);
                bytes.AddRange(BitConverter.GetBytes(double64).Reverse());
                return true;
            }

            return false;
        }

        /// <summary>
        /// Encodes one of the six operator characters as an OP element byte and its operator code.
        /// Anything else returns false with an empty list.
        /// </summary>
        private static Boolean TryParseOp(String capture, out List<Byte> interim)
        {
            interim = new List<Byte>();

            switch (capture)
            {
                case "+": { interim.AddRange(new Byte[] { (Byte)UserExprElementType.OP, (Byte)UserExprOperatorType.PLUS }); return true; }
                case "-": { interim.AddRange(new Byte[] { (Byte)UserExprElementType.OP, (Byte)UserExprOperatorType.MINUS }); return true; }
                case "/": { interim.AddRange(new Byte[] { (Byte)UserExprElementType.OP, (Byte)UserExprOperatorType.DIVISION }); return true; }
                case "*": { interim.AddRange(new Byte[] { (Byte)UserExprElementType.OP, (Byte)UserExprOperatorType.MULTIPLICATION }); return true; }
                case "(": { interim.AddRange(new Byte[] { (Byte)UserExprElementType.OP, (Byte)UserExprOperatorType.PARENTHESIS_OPEN }); return true; }
                case ")": { interim.AddRange(new Byte[] { (Byte)UserExprElementType.OP, (Byte)UserExprOperatorType.PARENTHESIS_CLOSE }); return true; }
                default: return false;
            }
        }

        #endregion

        #region text with value

        /// <summary>
        /// Formats a computed expression value. Null gives the placeholder, an invalid result gives
        /// its validity text, integer types use plain ToString, and the two floating types go
        /// through the format providers.
        /// </summary>
        public static String ToDisplayString(this MeasuredUserExpr it)
        {
            if (it == null)
                return TextInvalid;

            if (it.Validity != UserExprValidityType.Valid)
                return it.Validity.ToDisplayString();

            switch (it.DataType)
            {
                case UserExprDataType.INT8:
                case UserExprDataType.UINT8:
                case UserExprDataType.INT16:
                case UserExprDataType.UINT16:
                case UserExprDataType.INT32:
                case UserExprDataType.UINT32:
                case UserExprDataType.INT64:
                case UserExprDataType.UINT64: return it.GetValue().ToString();
                // If the provider does not return a string, an empty string is shown instead of
                // the placeholder.
                case UserExprDataType.FLOAT32: return ProvSingle.FormatHandler(it.GetValue()) as String ?? String.Empty;
                case UserExprDataType.DOUBLE64: return ProvDouble.FormatHandler(it.GetValue()) as String ?? String.Empty;
            }

            return TextInvalid;
        }

        /// <summary>
        /// Formats a gateway channel value by its GatewayDataType. There is no validity check here,
        /// unlike the expression overload.
        /// </summary>
        public static String ToDisplayString(this MeasuredGWChannel it)
        {
            if (it == null)
                return TextInvalid;

            switch (it.DataType)
            {
                case GatewayDataType.INT16:
                case GatewayDataType.UINT16:
                case GatewayDataType.INT32:
                case GatewayDataType.UINT32: return it.GetValue().ToString();
                case GatewayDataType.FLOAT32: return ProvSingle.FormatHandler(it.GetValue()) as String ?? String.Empty;
            }

            return TextInvalid;
        }

        /// <summary>
        /// Shows the raw bytes as uppercase hex with a space after the first two, so 0x12, 0x34,
        /// 0x56, 0x78 becomes "1234 5678". BytesValue needs at least two bytes, because inserting
        /// at index 2 throws on a shorter list.
        /// </summary>
        public static String ToDisplayStringWithHex(this MeasuredGWChannel it)
        {
            if (it == null)
                return TextInvalid;

            var listHex = it.BytesValue.Select(f => f.ToString("X2")).ToList();
            listHex.Insert(2, " ");

            return String.Join(String.Empty, listHex);
        }

        #endregion - text with value -

        #region  constant

        /// <summary>
        /// Every pattern is anchored with ^ and allows leading whitespace, so it matches only at
        /// the front of the remaining text. IgnoreCase lets "t3", "agg(2)" and "(int16)" through. A
        /// channel is one or two digits, so "T123" leaves "3" behind, which then fails because it
        /// does not follow an operator.
        /// </summary>
        private static readonly Regex RegexModule = new Regex(@"^\s*(?<moduleType>T)(?<offset>\d{1,2})",
            RegexOptions.IgnoreCase | RegexOptions.Compiled);
        private static readonly Regex RegexAgg = new Regex(@"^\s*AGG\s*\(\s*(?<value>\d+)\s*\)",
            RegexOptions.IgnoreCase | RegexOptions.Compiled);
        /// <summary>
        /// Only 8-, 16- and 32-bit integer casts plus FLOAT32 and DOUBLE64 are matched; 64-bit
        /// integer casts are not.
        /// </summary>
        private static readonly Regex RegexCast = new Regex(@"^\s*\(\s*(?<dataType>(U?INT(8|16|32))|FLOAT32|DOUBLE64)\s*\)",
            RegexOptions.IgnoreCase | RegexOptions.Compiled);
        private static readonly Regex RegexOp = new Regex(@"^\s*(?<operator>\+|\-|\/|\*|\(|\))",
            RegexOptions.IgnoreCase | RegexOptions.Compiled);
        /// <summary>
        /// Accepts an optional sign, optional integer digits, an optional point, digits and an
        /// optional exponent, such as "1.5", ".5" or "-2e3". In "1." only "1" is consumed.
        /// </summary>
        private static readonly Regex RegexNum = new Regex(@"^\s*[-+]?(\d+)?\.?\d+([eE][-+]?\d+)?",
            RegexOptions.IgnoreCase | RegexOptions.Compiled);

        /// <summary>
        /// Shared formatters used for FLOAT32 and DOUBLE64 display; their FormatHandler result is
        /// shown when it is a string.
        /// </summary>
        private static readonly ParseProviderFloat ProvSingle = new ParseProviderFloat(2);
        private static readonly ParseProviderDouble ProvDouble = new ParseProviderDouble(2);

        #endregion
    }
}
