using System;

namespace A2300SetupManager.View.Parsers {
  /// <summary>
  /// This class parses the given value into date time format.
  /// </summary>
  public class ParseProviderDateTime : IParseProvider {
    /// <summary>
    /// Gets or sets the date time format in string.
    /// </summary>
    public string Format {
      get;
      set;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ParseProviderDateTime"/> class.
    /// </summary>
    /// <param name="format">Format text.</param>
    public ParseProviderDateTime ( string format ) {
      Format = format;
    }

    /// <summary>
    /// Parses the given string as a <see cref="System.DateTime"/> object.
    /// </summary>
    /// <param name="value">String value.</param>
    /// <returns>Converted <see cref="System.DateTime"/>. Returns <see cref="System.DBNull.Value"/> if the value is not parsable.</returns>
    public object ParseHandler ( object value ) {
      if ( value is string ) {
        // Try parsing with the specified format first
        string valueAsString = (string)value;
        DateTime valueAsDateTime = DateTime.Now;
        // An exact match on Format is tried first under the current culture, with no surrounding
        // white space allowed. Failing that, any form the current culture accepts is tried.
        if ( DateTime.TryParseExact ( valueAsString, Format, null, System.Globalization.DateTimeStyles.None, out valueAsDateTime ) ) {
          return valueAsDateTime;
        }
        else if ( DateTime.TryParse ( valueAsString, out valueAsDateTime ) ) {
          // Also try parsing with a less restricted format
          return valueAsDateTime;
        }
      }
      // Non-string input, null included, and unparsable text all give DBNull.Value.
      return DBNull.Value;
    }

    /// <summary>
    /// Provides string-ized representation of the given data according to the Format provided.
    /// </summary>
    /// <param name="value">Data to be parsed.</param>
    /// <returns><see cref="System.String"/>, or the value itself if it is not a date.</returns>
    public object FormatHandler ( object value ) {
      // Null and non-date values reach the end and are returned unchanged.
      if ( value is DateTime? ) {
        DateTime? valueAsNullable = (DateTime?)value;
        if ( valueAsNullable.HasValue ) {
          try {
            // An invalid pattern throws FormatException and falls back to the culture's general
            // format. A null or empty Format already gives that general format without throwing.
            return valueAsNullable.Value.ToString ( Format );
          }
          catch ( FormatException ) {
            // Something went wrong. Maybe caller did not supply the correct format.
            // Call ToString() instead of ToString(format)
            return valueAsNullable.Value.ToString ();
          }
        }
      }
      else if ( value is DateTime ) {
        DateTime valueAsDateTime = (DateTime)value;
        try {
          return valueAsDateTime.ToString ( Format );
        }
        catch ( FormatException ) {
          // Something went wrong. Maybe caller did not supply the correct format.
          // Call ToString() instead of ToString(format)
          return valueAsDateTime.ToString ();
        }
      }
      return value;
    }
  }
}
