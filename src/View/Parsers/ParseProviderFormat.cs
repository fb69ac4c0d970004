using System;

namespace A2300SetupManager.View.Parsers {
  /// <summary>
  /// This class parses the given number according to its format.
  /// </summary>
  public class ParseProviderFormat : IParseProvider {

    /// <summary>
    /// Gets or sets format text.
    /// </summary>
    public string Format {
      get;
      set;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ParseProviderFormat"/> class.
    /// </summary>
    /// <param name="format">Format text.</param>
    public ParseProviderFormat ( string format ) {
      Format = format;
    }

    /// <summary>
    /// Returns the value unchanged.
    /// </summary>
    /// <param name="value">Data to be parsed.</param>
    /// <returns>Parsed data.</returns>
    public object ParseHandler ( object value ) {
      // No conversion is needed
      return value;
    }

    /// <summary>
    /// Formats the value. Returns the value unchanged if value == DBNull.Value or Format is null or empty.
    /// </summary>
    /// <param name="value">Data to be parsed.</param>
    /// <returns>Formatted value.</returns>
    public object FormatHandler ( object value ) {
      // DBNull.Value is returned as is instead of being passed to string.Format.
      if ( value == DBNull.Value )
        return value;

      // Format is a composite pattern such as "{0:N2}", which turns 3.14159 into "3.14". A pattern
      // without {0} yields only its own text, and malformed braces throw FormatException.
      if ( string.IsNullOrEmpty ( Format ) )
        return value;
      else
        return string.Format ( Format, value );
    }
  }
}
