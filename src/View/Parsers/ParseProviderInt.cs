/*
 * Converts between view text and whole numbers, with an optional suffix and clamping to [Minimum,
 * Maximum]. ParseHandler tries an int first and falls back to decimal for fractional or
 * out-of-range input. FormatHandler writes the number, then an optional space, then the suffix.
 */
using System;

namespace A2300SetupManager.View.Parsers {
	public class ParseProviderInt : IParseProvider {
		public string Suffix { get; set; }
		public int Minimum { get; set; }
		public int Maximum { get; set; }
		public bool UseSpace { get; set; }

		public ParseProviderInt() {
			Suffix = null;
			UseSpace = false;
			Minimum = int.MinValue;
			Maximum = int.MaxValue;
		}
		public ParseProviderInt(int minimum, int maximum) {
			Suffix = null;
			UseSpace = false;
			Minimum = minimum;
			Maximum = maximum;
		}
		public ParseProviderInt(string suffix, int minimum, int maximum, bool useSpace = true) {
			Suffix = suffix;
			UseSpace = useSpace;
			Minimum = minimum;
			Maximum = maximum;
		}

		public object ParseHandler(object value) {
			if (value is string) {
				string str = value as string;
				if (!string.IsNullOrWhiteSpace(Suffix))
					str = str.Replace(Suffix, "").Trim();

				// Blank text returns an empty string, while unparsable text returns DBNull.
				if (str == string.Empty)
					return string.Empty;

				int val1;
				if (int.TryParse(str, out val1)) {
					if (val1 < Minimum)
						val1 = Minimum;
					else if (val1 > Maximum)
						val1 = Maximum;
					return val1;
				}

				decimal val2;
				// Fractional text is clamped, then cast, which truncates toward zero, so "3.7"
				// becomes 3. Clamping before the cast keeps a too-large value like "5000000000"
				// within int range.
				if (decimal.TryParse(str, out val2)) {
					if (val2 < Minimum)
						val2 = Minimum;
					else if (val2 > Maximum)
						val2 = Maximum;
					return (int)val2;
				}
			}

			return DBNull.Value;
		}
		public object FormatHandler(object value) {
			int d = 0;
			if (value is int?) {
				if (!((int?)value).HasValue)
					return value;
				d = ((int?)value).Value;
			} else if (value is int) {
				d = (int)value;
			} else {
				return string.Empty;
			}
			// With a space and suffix "ms", 250 formats as "250 ms".
			return string.Format("{0}{1}{2}", d, UseSpace ? " " : "", Suffix ?? string.Empty);
		}
	}
}
