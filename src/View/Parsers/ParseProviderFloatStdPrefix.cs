/*
 * Shows a Single scaled by ten to the power Factor, then reduced to a metric prefix from u through
 * T and appended to the number with no separator. DecimalPlaces shrinks as the integer part grows.
 * Input that is not a Single gives an empty string, and parsing passes the value through.
 */
using System;

namespace A2300SetupManager.View.Parsers
{
    /// <summary>
    /// one float variable <b>with 'unit'</b> but not have seperator between number &amp; unit suffix<br/>
    /// factor means the power of ten the value is multiplied by before choosing the prefix.<br/>
    /// see: <a href="http://en.wikipedia.org/wiki/Metric_prefix">http://en.wikipedia.org/wiki/Metric_prefix</a>
    /// </summary>
    public class ParseProviderFloatStdPrefix : IParseProvider
    {
        #region Fields
        int _Factor;
        int _DecimalPlaces;
        #endregion

        #region Properties
        public int Factor
        {
            get => _Factor;
            set => _Factor = value;
        }

        public int DecimalPlaces
        {
            get => _DecimalPlaces;
            set => _DecimalPlaces = value;
        }
        #endregion

        #region Constructor
        public ParseProviderFloatStdPrefix() : this(0, 3) { }
        public ParseProviderFloatStdPrefix(int factor, int decimalPlaces = 3)
        {
            Factor = factor;
            if (decimalPlaces < 0) decimalPlaces = 0;
            DecimalPlaces = decimalPlaces;
        }

        #endregion

        #region Methods
        public object ParseHandler(object value) { return value; }
        public object FormatHandler(object value)
        {
            Single valueToFormat = 0;
            if (value is Single) valueToFormat = (Single)value;
            else return string.Empty;
            Tuple<Single, string> result = Exchange(valueToFormat, Factor);

            // The DecimalPlaces setter accepts negative values, so the constructor's clamp is
            // repeated here before the format string is built.
            if (DecimalPlaces < 0) DecimalPlaces = 0;
            int d = 0;
            int colLimit = 10;
            var absValue = result.Item1 >= 0 ? result.Item1 : -result.Item1;
            // The same place-dropping as in the auto float format applies. With DecimalPlaces 3,
            // 2.5 prints "2.500", while 250 passes the checks at 10 and 100 and prints "250.0".
            while (d < DecimalPlaces)
            {
                if (Math.Round(absValue, DecimalPlaces - d) < colLimit) break;
                d++;
                colLimit *= 10;
            }

            string number = result.Item1.ToString("F" + (DecimalPlaces - d));

            // For example, 0.0025 with factor 0 becomes 2.5 with "m", giving "2.500m".
            return string.Concat(number, result.Item2);
        }

        private static Tuple<Single, string> Exchange(Single result, int factor)
        {
            //1) factoring
            Func<int, Single> Prefixer = (v) =>
            {
                Single f = 1;
                // Builds the power of ten by repeated Single multiplication or division. A factor
                // of 3 scales 1.5 to 1500, which then shows as "1.500k".
                if (v > 0) { for (int i = 0; i < v; i++) f *= 10; }
                if (v < 0) { for (int i = 0; i < -v; i++) f /= 10; }
                return f;
            };
            Single valueAfterFactoring = result * Prefixer(factor);

            //2) Choose prefix
            string prefix = string.Empty;
            var absResult = valueAfterFactoring >= 0 ? valueAfterFactoring : -valueAfterFactoring;
            // Zero gets no prefix. Every nonzero value below 0.001, however small, lands in the
            // micro branch, so 0.0000005 becomes 0.5u; values from 1 up to below 1000 keep no
            // prefix.
            if (absResult == 0) { } // no prefix
            else if (absResult >= 1000000000000f) //tera
            {
                valueAfterFactoring /= 1000000000000;
                prefix = "T";
            }
            else if (absResult >= 1000000000f) //giga
            {
                valueAfterFactoring /= 1000000000;
                prefix = "G";
            }
            else if (absResult >= 1000000f) //Mega
            {
                valueAfterFactoring /= 1000000;
                prefix = "M";
            }
            else if (absResult >= 1000f) //kilo
            {
                valueAfterFactoring /= 1000;
                prefix = "k";
            }
            else if (absResult < 0.001f) //micro
            {
                valueAfterFactoring /= 0.000001f;
                prefix = "u";
            }
            else if (absResult < 1f) //mili
            {
                valueAfterFactoring /= 0.001f;
                prefix = "m";
            }
            else { } // no prefix

            return Tuple.Create(valueAfterFactoring, prefix);
        }
        #endregion
    }
}
