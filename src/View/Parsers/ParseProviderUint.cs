/*
 * Parses suffixed text such as "1500 ms" into a uint clamped to Minimum and Maximum, and formats a
 * uint back with the suffix. A failed parse gives DBNull.Value, and blank text gives empty text.
 * Both directions share the Suffix and UseSpace settings, so parsing removes the same suffix that
 * formatting adds.
 */
using System;

namespace A2300SetupManager.View.Parsers
{
    public class ParseProviderUint : IParseProvider
    {
        public string Suffix { get; set; }
        public uint Minimum { get; set; }
        public uint Maximum { get; set; }

        public bool UseSpace { get; set; }

        public ParseProviderUint(uint minimum, uint maximum)
        {
            this.Suffix = null;
            this.UseSpace = false;
            this.Minimum = minimum;
            this.Maximum = maximum;
        }

        /// <summary>
        /// Unlike the range-only constructor, this one puts a space before the suffix by default.
        /// </summary>
        public ParseProviderUint(string suffix, uint minimum, uint maximum, bool useSpace = true)
        {
            this.Suffix = suffix;
            this.UseSpace = useSpace;
            this.Minimum = minimum;
            this.Maximum = maximum;
        }


        public object ParseHandler(object value)
        {
            if (value is string)
            {
                string stringValue = (string)value;

                //Parse Suffix
                if (!String.IsNullOrWhiteSpace(this.Suffix))
                    stringValue = stringValue.Replace(this.Suffix, "").Trim();
                // Blank text after the suffix is removed is reported as empty text rather than
                // DBNull.
                if (stringValue == string.Empty) return string.Empty;


                //Parse UInt If...
                uint resultUint;
                if (uint.TryParse(stringValue, out resultUint))
                {
                    // A value that parses but falls outside the range is replaced by the nearest
                    // bound, not rejected. With a range of 10 to 100, "0" gives 10.
                    if (resultUint < this.Minimum)
                        return (uint?)this.Minimum;      // Underflow Control
                    else if (resultUint > this.Maximum)
                        return (uint?)this.Maximum;      // Overflow Control
                    else
                        return (uint?)resultUint;
                }

                //Parse Decimal If...
                decimal resultDecimal;
                // Handles text that uint rejects but decimal accepts. "-5" is clamped to Minimum,
                // "5000000000" is clamped to Maximum, and an in-range fraction such as "3.7" is
                // truncated to 3 by the decimal-to-uint cast.
                if (decimal.TryParse(stringValue, out resultDecimal))
                {
                    if (resultDecimal < this.Minimum)
                        return (uint?)this.Minimum;      // Underflow Control
                    else if (resultDecimal > this.Maximum)
                        return (uint?)this.Maximum;      // Overflow Control
                    else
                        return (uint?)resultDecimal;
                }
            }
            return DBNull.Value;
        }

        /// <summary>
        /// A uint is written in decimal, followed by an optional space and the suffix, so 1500 with
        /// "ms" gives "1500 ms". Any value that is not a uint gives empty text.
        /// </summary>
        public object FormatHandler(object value)
        {
            uint resultInt;
            if (value is System.Nullable<uint>) // Overloading fix
            {
                uint? result = (uint?)value;
                if (result == null) return value;

                resultInt = (uint)result;
            }
            else if (value is uint)
            {
                resultInt = (uint)value;
            }
            else
                return string.Empty;

            return $"{resultInt}{(this.UseSpace ? " " : "")}{this.Suffix ?? string.Empty}";
        }
    }
}
