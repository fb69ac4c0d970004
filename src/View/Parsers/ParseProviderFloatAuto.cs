/*
 * Shows a Single with about Digits+1 significant digits, switching to G notation once its
 * magnitude passes ten to the power Digits+1. Input that is not a Single gives an empty string,
 * and parsing passes the value through.
 */
using System;

namespace A2300SetupManager.View.Parsers
{
    /// <summary>
    /// one float variable <b>without 'unit'</b>. digits mean the number of digits after decimal point.<br/>
    /// </summary>
    public class ParseProviderFloatAuto : IParseProvider
    {
        #region Fields
        ushort _Digits;
        #endregion

        #region Properties
        public ushort Digits { get => _Digits; set => _Digits = value; }
        #endregion

        #region Constructors
        public ParseProviderFloatAuto(ushort digits) { Digits = digits; }
        #endregion

        #region Methods
        public object ParseHandler(object value) { return value; }
        public object FormatHandler(object value)
        {
            Single valueToFormat;
            if (value is Single) valueToFormat = (Single)value;
            else return string.Empty;

            Single valueConvert = valueToFormat >= 0 ? valueToFormat : -valueToFormat;

            var digitOfResult = Math.Log10(valueConvert);
            if (digitOfResult > Digits + 1) return valueToFormat.ToString("G" + Digits); //e.g.) 1234567 -> when Digits = 3, 1.23E+06

            int d = 0;
            int colLimit = 10;
            // Each pass drops one decimal place while the rounded absolute value still reaches the
            // next power of ten. With Digits 3, 12.345 fails the check at 10, passes at 100 and
            // prints "12.35"; 0 stops at once and prints "0.000".
            while (d < Digits)
            {
                if (Math.Round(valueConvert, Digits - d) < colLimit) break;
                d++;
                colLimit *= 10;
            }
            
            return valueToFormat.ToString("F" + (Digits - d));
        }
        #endregion
    }
}
