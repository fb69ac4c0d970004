/*
 * Converts between text and a short clamped to Minimum..Maximum, with an optional unit Suffix.
 * Formatting appends the suffix, preceded by a space when UseSpace is set.
 */
using System;

using Com.Lorrotix.A2300.Presentation.Controls;

namespace A2300SetupManager.View.Parsers
{
    /// <summary>
    /// [byte~short] just int value no decimal places.
    /// </summary>
    public class ParseProviderShort : IParseProvider
    {
        #region Fields
        string _Suffix;
        short _Minimum;
        short _Maximum;
        bool _UseSpace;
        #endregion

        #region Properties
        public string Suffix
        {
            get => _Suffix;
            set => _Suffix = value;
        }

        public short Minimum
        {
            get => _Minimum;
            set => _Minimum = value;
        }

        public short Maximum
        {
            get => _Maximum;
            set => _Maximum = value;
        }

        public bool UseSpace
        {
            get => _UseSpace;
            set => _UseSpace = value;
        }
        #endregion

        #region Constructor
        public ParseProviderShort(short minimum, short maximum) { Suffix = null; UseSpace = false; Minimum = minimum; Maximum = maximum; }
        public ParseProviderShort(string suffix, short minimum, short maximum, bool useSpace = true) { Suffix = suffix; UseSpace = useSpace; Minimum = minimum; Maximum = maximum; }
        #endregion

        #region Methods
        public object ParseHandler(object value)
        {
            if (value is string)
            {
                string valueToBeParsed = value as string;
                // Removes every occurrence of the suffix, so "25 ms" with suffix "ms" parses as
                // 25. Text that is only the suffix becomes empty and returns string.Empty rather
                // than a number.
                if (!string.IsNullOrWhiteSpace(Suffix)) valueToBeParsed = valueToBeParsed.Replace(Suffix, "").Trim();
                if (valueToBeParsed == string.Empty) return string.Empty;

                short result = short.MinValue;
                if (short.TryParse(valueToBeParsed, out result))
                {
                    if (result < Minimum) result = Minimum;
                    else if (result > Maximum) result = Maximum;
                    return result;
                }

                // This path is reached when the text is not a short, such as "12.7" or "40000".
                // Clamping before the cast keeps the value within short range, where an unclamped
                // cast would throw; the cast then truncates, so "12.7" gives 12 and "40000" with
                // Maximum 100 gives 100.
                decimal dresult = decimal.MinValue;
                if (decimal.TryParse(valueToBeParsed, out dresult))
                {
                    if (dresult < Minimum) dresult = Minimum;
                    else if (dresult > Maximum) dresult = Maximum;
                    return (short)dresult;
                }
            }
            // Input that is not a string, and text that neither parse accepts, yield DBNull.Value.
            return DBNull.Value;
        }

        public object FormatHandler(object value)
        {
            short valueToFormat = 0;
            if (value is System.Nullable<short>)
            {
                System.Nullable<short> nvalueToFormat = (System.Nullable<short>)value;
                if (!nvalueToFormat.HasValue) return value;
                valueToFormat = nvalueToFormat.Value;
            }
            else if (value is short) valueToFormat = (short)value;
            else return string.Empty;

            // A boxed short also matches the nullable check above. 25 with suffix "ms" and
            // UseSpace gives "25 ms", and any input that is not a short gives an empty string.
            return string.Format("{0}{1}{2}", valueToFormat, UseSpace ? " " : "", Suffix ?? string.Empty);
        }
        #endregion
    }
}
