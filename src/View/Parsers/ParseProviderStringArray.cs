/*
 * Formats a string array for display by applying TextFormat to each element and joining the
 * results with Seperator. For example, "[{0}]" and ", " turn {"a","b"} into "[a], [b]". Parsing
 * passes values through unchanged.
 */
using System.Linq;

namespace A2300SetupManager.View.Parsers {
	public class ParseProviderStringArray : IParseProvider {
		public string TextFormat { get; set; }
		public string Seperator { get; set; }

		public ParseProviderStringArray(string format, string seperator) {
			TextFormat = format;
			Seperator = seperator;
		}

		public object ParseHandler(object value) {
			return value;
		}
		public object FormatHandler(object value) {
			if (value is string[]) {
				string[] array = (string[])value;
				if (array.Length == 0)
					return string.Empty;
				return array.Select(x => string.Format(TextFormat, x)).Aggregate((x, y) => (x + Seperator) + y);
			}
			return value;
		}
	}
}
