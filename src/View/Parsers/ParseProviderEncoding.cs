/*
 * Converts between strings and byte arrays using a settable Encoding, which defaults to
 * Encoding.Unicode. Parsing encodes the text and may truncate the bytes. Formatting decodes the
 * bytes and keeps only the text before the first NUL. An encoding exception produces an empty
 * result.
 */
using System;
using System.Linq;
using System.Text;

namespace A2300SetupManager.View.Parsers {
	public class ParseProviderEncoding : IParseProvider {
		public Encoding Encoding { get; set; }
		public int MaxBytes { get; set; }
		
		public ParseProviderEncoding() : this(Encoding.Unicode) {
		}
		public ParseProviderEncoding(Encoding encoding) {
			Encoding = encoding;
		}

		public object ParseHandler(object value) {
			if (value is string) {
				string text = (string)value;
				byte[] data;
				try {
					data = Encoding.GetBytes(text);
				} catch {
					data = new byte[0];
				}

				// A MaxBytes of zero (the default) or less means no limit. With Unicode, "abcd" is
				// 8 bytes, and MaxBytes 4 keeps the bytes of "ab".
				if ((MaxBytes > 0) && (data.Length > MaxBytes))
					data = data.Take(MaxBytes).ToArray();

				return data;
			}

			return new byte[0];
		}
		public object FormatHandler(object value) {
			if (value is byte[]) {
				byte[] text = (byte[])value;
				string result;
				try {
					// Zero padding after the text, such as in a fixed-size buffer, is dropped by
					// splitting at '\0'.
					result = Encoding.GetString(text).Split(new char[1] { '\0' }).FirstOrDefault() ?? string.Empty;
				} catch {
					result = string.Empty;
				}
				return result;
			}

			return System.DBNull.Value;
		}
	}
}
