/*
 * Turns suffixed text such as "12.34 dB" into a rounded, range-clamped float, and formats a float
 * back into text with fixed decimals and an optional suffix. Suffix, UseSpace, Minimum, Maximum
 * and DecimalPlaces are set through the constructors or the properties and are shared by both
 * directions.
 */
using System;

namespace A2300SetupManager.View.Parsers
{
    public class ParseProviderFloat : IParseProvider
    {
        public string Suffix { get; set; }
        public float Minimum { get; set; }
        public float Maximum { get; set; }
        public ushort DecimalPlaces { get; set; }

        public bool UseSpace { get; set; }

        /// <summary>
        /// Has no range limit, because Minimum and Maximum span the whole float range.
        /// </summary>
        public ParseProviderFloat(ushort decimalPlaces)
        {
            this.Suffix = null;
            this.UseSpace = false;
            this.Minimum = float.MinValue;
            this.Maximum = float.MaxValue;
            this.DecimalPlaces = decimalPlaces;
        }

        public ParseProviderFloat(float minimum, float maximum, ushort decimalPlaces = 1)
        {
            this.Suffix = null;
            this.UseSpace = false;
            this.Minimum = minimum; this.Maximum = maximum;
            this.DecimalPlaces = decimalPlaces;
        }

        /// <summary>
        /// Unlike the other constructors, this one puts a space before the suffix by default.
        /// </summary>
        public ParseProviderFloat(string suffix, float minimum, float maximum, ushort decimalPlaces = 1, bool useSpace = true)
        {
            this.Suffix = suffix;
            this.UseSpace = useSpace;
            this.Minimum = minimum; this.Maximum = maximum;
            this.DecimalPlaces = decimalPlaces;
        }

        /// <summary>
        /// Example with suffix "dB", range 0 to 100 and 1 decimal place: "12.34 dB" becomes
        /// "12.34", is rounded to 12.3 and returned. "150" is clamped to 100. Input that is not a
        /// string, or that is text neither float nor double can parse, gives DBNull.Value.
        /// </summary>
        public object ParseHandler(object value)
        {
            if (value is string)
            {
                string stringValue = (string)value;

                //Parse Suffix
                if (!String.IsNullOrWhiteSpace(this.Suffix))
                    stringValue = stringValue.Replace(this.Suffix, "").Trim();
                // Blank input after the suffix is removed gives empty text rather than DBNull, so
                // an empty field can be told apart from an invalid one.
                if (stringValue == string.Empty) return string.Empty;

                //Parse Float If...
                float resultFloat;
                // Rounding happens before clamping. Math.Round accepts only 0 to 15 digits, so
                // DecimalPlaces must stay within that range.
                if (float.TryParse(stringValue, out resultFloat))
                {
                    //Round
                    resultFloat = (float)Math.Round((double)resultFloat, unchecked((int)this.DecimalPlaces));

                    //Overflow or Underflow Control
                    if (resultFloat < this.Minimum) resultFloat = this.Minimum;
                    else if (resultFloat > this.Maximum) resultFloat = this.Maximum;

                    return (float?)resultFloat;
                }

                //Parse Double If...
                double resultDouble;
                // Reached only for text that float.TryParse rejects but double.TryParse accepts.
                // The result is clamped to Minimum and Maximum before it is narrowed to float.
                if (double.TryParse(stringValue, out resultDouble))
                {
                    //Round
                    resultDouble = Math.Round((double)resultDouble, unchecked((int)this.DecimalPlaces));

                    if (resultDouble < this.Minimum) resultDouble = this.Minimum;           // Underflow Control
                    else if (resultDouble > this.Maximum) resultDouble = this.Maximum;      // Overflow Control

                    return (float?)resultDouble;
                }
            }

            return DBNull.Value;
        }

        /// <summary>
        /// Any value that is not a boxed float, null included, is formatted as empty text. For
        /// example, 12.3f with 2 places, suffix "V" and UseSpace gives "12.30 V".
        /// </summary>
        public object FormatHandler(object value)
        {
            float floatValue;
            if (value is float)
            {
                floatValue = (float)value;
            }
            else
                return string.Empty;


            floatValue = (float)Math.Round(unchecked((double)floatValue), unchecked((int)this.DecimalPlaces)); //Double Cast

            return $"{floatValue.ToString("F" + this.DecimalPlaces)}{(this.UseSpace ? " " : "")}{this.Suffix ?? string.Empty}";
        }
    }
}
