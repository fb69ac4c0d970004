/*
 * Uses the same fixed-point scheme for a ushort: the stored integer is the shown number times ten
 * to the power Exponent, kept within Minimum..Maximum. With Exponent 1, typing "3.25" stores 32
 * and 32 shows as "3.2", so any precision past Exponent places is lost on the way in.
 */
using System;

namespace A2300SetupManager.View.Parsers
{
    /// <summary>
    /// [ushort~ushort] an ushort value but displayed as Exponent:n,<br/>
    /// e.g.) internal : 1635, exponent 2 =&gt; displayed 16.35<br/>
    /// </summary>
    public class ParseProviderUshortExponent : IParseProvider
    {
        #region Fields
        ushort _Minimum;
        ushort _Maximum;
        ushort _Exponent;
        #endregion

        #region Properties
        public ushort Minimum
        {
            get => _Minimum;
            set => _Minimum = value;
        }

        public ushort Maximum
        {
            get => _Maximum;
            set => _Maximum = value;
        }

        public ushort Exponent
        {
            get => _Exponent;
            set => _Exponent = value;
        }
        #endregion

        #region Constructor
        public ParseProviderUshortExponent(ushort minimum, ushort maximum, ushort exponent) { Minimum = minimum; Maximum = maximum; Exponent = exponent; }
        #endregion

        #region Methods
        public object ParseHandler(object value)
        {
            int colDivider = 1;
            for (ushort i = 0; i < Exponent; i++) colDivider *= 10;

            if (value is string)
            {
                string valueToBeParsed = value as string;
                if (valueToBeParsed == string.Empty) return string.Empty;

                decimal dresult = decimal.MinValue;
                if (decimal.TryParse(valueToBeParsed, out dresult))
                {
                    // Scaling comes before clamping, so the bounds are compared in stored units.
                    // The clamp also keeps the explicit ushort cast from overflowing on negative
                    // or large input, and the cast truncates the leftover fraction.
                    dresult *= colDivider;
                    if (dresult < Minimum) dresult = Minimum;
                    else if (dresult > Maximum) dresult = Maximum;
                    return (ushort)dresult;
                }
            }
            // DBNull.Value marks input that is not a string or not a number; an empty string is
            // returned as string.Empty instead.
            return DBNull.Value;
        }
        public object FormatHandler(object value)
        {
            int colDivider = 1;
            for (ushort i = 0; i < Exponent; i++) colDivider *= 10;

            ushort valueToFormat = 0;
            if (value is System.Nullable<ushort>)
            {
                System.Nullable<ushort> nvalueToFormat = (System.Nullable<ushort>)value;
                if (!nvalueToFormat.HasValue) return value;
                valueToFormat = nvalueToFormat.Value;
            }
            else if (value is ushort) valueToFormat = (ushort)value;
            else return string.Empty;

            // Dividing as a double and printing with Exponent fixed places mirrors the parse
            // scaling. A boxed ushort matches the nullable check, and any other type gives an
            // empty string.
            return ((1.0 * valueToFormat / colDivider)).ToString("F" + Exponent);
        }

        #endregion
    }
}
