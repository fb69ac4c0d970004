/*
 * Converts between text typed in the view and numbers. ParseHandler takes a string, removes an
 * optional Suffix, parses it as a double, rounds it to DecimalPlaces and clamps it to [Minimum,
 * Maximum]. Blank text yields an empty string, and anything else that fails yields DBNull.
 * FormatHandler goes the other way, writing a fixed-point number followed by an optional space and
 * the suffix. The nullable float provider passes parsed values straight through and only formats.
 */
using System;


namespace A2300SetupManager.View.Parsers {
	public class ParseProviderDouble : IParseProvider {
		public string Suffix { get; set; }
		public double Minimum { get; set; }
		public double Maximum { get; set; }
		public ushort DecimalPlaces { get; set; }
		public bool UseSpace { get; set; }

		/// <summary>
		/// Without a suffix and with the full double range, only rounding takes effect when
		/// parsing.
		/// </summary>
		public ParseProviderDouble(ushort decimalPlaces) {
			Suffix = null;
			UseSpace = false;
			Minimum = double.MinValue;
			Maximum = double.MaxValue;
			DecimalPlaces = decimalPlaces;
		}
		public ParseProviderDouble(double minimum, double maximum, ushort decimalPlaces = 1) {
			Suffix = null;
			UseSpace = false;
			Minimum = minimum;
			Maximum = maximum;
			DecimalPlaces = decimalPlaces;
		}
		public ParseProviderDouble(string suffix, double minimum, double maximum, ushort decimalPlaces = 1, bool useSpace = true) {
			Suffix = suffix;
			UseSpace = useSpace;
			Minimum = minimum;
			Maximum = maximum;
			DecimalPlaces = decimalPlaces;
		}

		public object ParseHandler(object value) {
			if (value is string) {
				string str = value as string;
				// Every occurrence of the suffix is removed and the result trimmed, so "5 dB" with
				// suffix "dB" becomes "5".
				if (!string.IsNullOrWhiteSpace(Suffix))
					str = str.Replace(Suffix, "").Trim();

				// An empty string, rather than DBNull, marks a cleared field as distinct from text
				// that is not a number.
				if (str == string.Empty)
					return string.Empty;

				double val1;
				if (double.TryParse(str, out val1)) {
					// Rounding happens before clamping: with range 0 to 10 and one decimal place,
					// "12.34" rounds to 12.3 and is then clamped to 10.
					val1 = Math.Round(val1, DecimalPlaces);
					if (val1 < Minimum)
						val1 = Minimum;
					else if (val1 > Maximum)
						val1 = Maximum;
					return val1;
				}

				double val2;
				if (double.TryParse(str, out val2)) {
					val1 = Math.Round(val2, DecimalPlaces);
					if (val1 < Minimum)
						val1 = Minimum;
					else if (val1 > Maximum)
						val1 = Maximum;
					return val1;
				}
			}

			// Reached for non-string input or text that double.TryParse rejects.
			return DBNull.Value;
		}
		public object FormatHandler(object value) {
			double d;
			if (value is double) {
				d = (double)value;
			} else {
				return string.Empty;
			}

			d = Math.Round(d, DecimalPlaces);
			// For example, 3.14159 with two decimal places, a space and suffix "V" formats as
			// "3.14 V".
			return string.Format("{0}{1}{2}", d.ToString("F" + DecimalPlaces), UseSpace ? " " : "", Suffix ?? string.Empty);
		}
	}

	public class ParseProviderFloatNullable : IParseProvider {
		public ushort DecimalPlaces { get; set; }

		public ParseProviderFloatNullable(ushort decimalPlaces) {
			DecimalPlaces = decimalPlaces;
		}

		public object ParseHandler(object value) {
			// Parsing does no conversion and only maps null to DBNull.
			return value ?? System.DBNull.Value;
		}
		/// <summary>
		/// Null or non-float values give an empty string; 2.5f with two decimal places formats as
		/// "2.50".
		/// </summary>
		public object FormatHandler(object value) {
			float d;
			if (value is float?) {
				if (!((float?)value).HasValue)
					return string.Empty;
				d = ((float?)value).Value;
			} else if (value is float) {
				d = (float)value;
			} else {
				return string.Empty;
			}

			d = (float)Math.Round(d, DecimalPlaces);
			return d.ToString("F" + DecimalPlaces);
		}
	}
}
