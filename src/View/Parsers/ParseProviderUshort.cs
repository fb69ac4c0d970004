/*
 * Parses suffixed text into a ushort clamped to Minimum and Maximum, and formats a ushort back
 * with that suffix. A failed parse gives DBNull.Value, and blank text gives empty text. The
 * parameterless constructor allows the full 0 to 65535 range.
 */
using System;

namespace A2300SetupManager.View.Parsers
{
    public class ParseProviderUshort : IParseProvider
    {
        public string Suffix { get; set; }
        public ushort Minimum { get; set; }
        public ushort Maximum { get; set; }

        public bool UseSpace { get; set; }

        public ParseProviderUshort()
        {
            this.Suffix = null;
            this.UseSpace = false;
            this.Minimum = ushort.MinValue;
            this.Maximum = ushort.MaxValue;
        }

        public ParseProviderUshort(ushort minimum, ushort maximum)
        {
            this.Suffix = null;
            this.UseSpace = false;
            this.Minimum = minimum; this.Maximum = maximum;
        }

        /// <summary>
        /// Unlike the other constructors, this one puts a space before the suffix by default.
        /// </summary>
        public ParseProviderUshort(string suffix, ushort minimum, ushort maximum, bool useSpace = true)
        {
            this.Suffix = suffix;
            this.UseSpace = useSpace;
            this.Minimum = minimum; this.Maximum = maximum;
        }


        public object ParseHandler(object value)
        {
            if (value is string)
            {
                string stringValue = (string)value;

                //Parse Suffix
                if (!String.IsNullOrWhiteSpace(this.Suffix))
                    stringValue = stringValue.Replace(this.Suffix, "").Trim();
                // Blank text after the suffix is removed is returned as empty text instead of
                // DBNull.Value, so an empty entry is not treated as invalid.
                if (stringValue == string.Empty) return string.Empty;


                //Parse UShort If...
                ushort resultUshort;
                if (ushort.TryParse(stringValue, out resultUshort))
                {
                    // An out-of-range number is replaced by the nearest bound. For example, with a
                    // range of 1 to 10, "20" gives 10.
                    if (resultUshort < this.Minimum)
                        return (ushort?)this.Minimum;      // Underflow Control
                    else if (resultUshort > this.Maximum)
                        return (ushort?)this.Maximum;      // Overflow Control
                    else
                        return (ushort?)resultUshort;
                }

                //Parse Decimal If...
                decimal resultDecimal;
                // Catches text that ushort rejects but decimal accepts. "70000" exceeds 65535 and
                // is clamped to Maximum, "-1" is clamped to Minimum, and an in-range "12.9" is
                // truncated to 12 by the cast.
                if (decimal.TryParse(stringValue, out resultDecimal))
                {
                    if (resultDecimal < this.Minimum)
                        return (ushort?)this.Minimum;      // Underflow Control
                    else if (resultDecimal > this.Maximum)
                        return (ushort?)this.Maximum;      // Overflow Control
                    else
                        return (ushort?)resultDecimal;
                }
            }
            return DBNull.Value;
        }

        /// <summary>
        /// A ushort is formatted in decimal with an optional space and the suffix. Any other value
        /// gives empty text.
        /// </summary>
        public object FormatHandler(object value)
        {
            ushort resultInt = 0;
            if (value is System.Nullable<ushort>) // Overloading fix
            {
                ushort? result = (ushort?)value;
                if (result == null) return value;

                resultInt = (ushort)result;
            }
            else if (value is ushort)
            {
                resultInt = (ushort)value;
            }
            else
                return string.Empty;

            return $"{resultInt}{(this.UseSpace ? " " : "")}{this.Suffix ?? string.Empty}";
        }
    }
}
