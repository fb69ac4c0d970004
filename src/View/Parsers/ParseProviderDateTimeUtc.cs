using System;
using A2300SetupManager.Modbus.A2300;

namespace A2300SetupManager.View.Parsers {
  /// <summary>
  /// This class parses the given value into the UTC Time.
  /// </summary>
  public class ParseProviderDateTimeUtc : IParseProvider {
    /// <summary>
    /// Gets or sets the date time format in string.
    /// </summary>
    public string Format {
      get;
      set;
    }

    /// <summary>
    /// Gets or sets the timezone offset in minutes.
    /// </summary>
    public short TimezoneOffset {
      get;
      set;
    }

    /// <summary>
    /// Gets or sets the <see cref="IDstConverter"/> object that converts datetimes with respect to the dst offset.
    /// </summary>
    public IDstConverter DstConverter {
      get;
      set;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ParseProviderDateTimeUtc"/> class.
    /// </summary>
    /// <param name="format">Format text.</param>
    public ParseProviderDateTimeUtc ( string format ) : this ( format, 0, null ) { }
    /// <summary>
    /// Initializes a new instance of the <see cref="ParseProviderDateTimeUtc"/> class.
    /// </summary>
    /// <param name="format">Format text.</param>
    /// <param name="timezoneOffset">Timezone offset in minutes.</param>
    public ParseProviderDateTimeUtc ( string format, short timezoneOffset ) : this ( format, timezoneOffset, null ) { }
    /// <summary>
    /// Initializes a new instance of the <see cref="ParseProviderDateTimeUtc"/> class.
    /// </summary>
    /// <param name="format">Format text.</param>
    /// <param name="timezoneOffset">Timezone offset in minutes.</param>
    /// <param name="dstConverter"><see cref="IDstConverter"/> object that converts datetimes with respect to the dst offset.</param>
    public ParseProviderDateTimeUtc ( string format, short timezoneOffset, IDstConverter dstConverter ) {
      Format = format;
      TimezoneOffset = timezoneOffset;
      DstConverter = dstConverter;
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
        // An exact match on Format is tried first, using the current culture because the provider
        // is null, with no leading or trailing white space allowed. Failing that, any form the
        // current culture accepts is tried.
        if ( DateTime.TryParseExact ( valueAsString, Format, null, System.Globalization.DateTimeStyles.None, out valueAsDateTime ) ) {
          // The parsed value is shifted back by TimezoneOffset and the DST offset, the reverse
          // of what formatting applies.
          return ToUtc ( valueAsDateTime );
        }
        else if ( DateTime.TryParse ( valueAsString, out valueAsDateTime ) ) {
          // Also try parsing with a less restricted format
          return ToUtc ( valueAsDateTime );
        }
      }
      // Non-string input, null included, and text that neither parse accepts all give
      // DBNull.Value.
      return DBNull.Value;
    }

    private DateTime ToUtc ( DateTime localDateTime ) {
      DateTime dateTime = localDateTime.AddMinutes ( -TimezoneOffset );
      int dstOffset = 0;
      try {
        if ( DstConverter != null )
          dstOffset = DstConverter.GetDstOffset ( dateTime, TimezoneOffset );
      }
      catch ( ArgumentException ) {
        dstOffset = 0;
      }
      return dateTime.AddMinutes ( -dstOffset );
    }

    /// <summary>
    /// Provides string-ized representation of the given data according to the Format provided.
    /// </summary>
    /// <param name="value">Data to be parsed.</param>
    /// <returns><see cref="System.String"/>, or the value itself if it is not a date.</returns>
    public object FormatHandler ( object value ) {
      DateTime dateTime;
      // A null value matches neither type test and is returned unchanged by the last branch.
      if ( value is DateTime? ) {
        DateTime? valueAsNullable = (DateTime?)value;
        if ( valueAsNullable.HasValue == false )
          return value;
        dateTime = valueAsNullable.Value;
      }
      else if ( value is DateTime )
        dateTime = (DateTime)value;
      else
        return value;

      int dstOffset = 0;

      // Only an ArgumentException from the converter is absorbed, and it falls back to no DST
      // shift. Any other exception reaches the caller.
      try {
        // Add DST offset
        if ( DstConverter != null )
          dstOffset = DstConverter.GetDstOffset ( dateTime, TimezoneOffset );
      }
      catch ( ArgumentException ) {
        dstOffset = 0;
      }

      try {
        // The total shift is in minutes. For example, a TimezoneOffset of -300 with a DST offset
        // of 60 moves 12:00 to 08:00. A result beyond DateTime.MinValue or MaxValue throws
        // ArgumentOutOfRangeException, which is not caught here.
        return dateTime.AddMinutes ( TimezoneOffset + dstOffset ).ToString ( Format );
      }
      catch ( FormatException ) {
        // Something went wrong. Maybe caller did not supply the correct format.
        // Call ToString() instead of ToString(format)
        return dateTime.AddMinutes ( TimezoneOffset + dstOffset ).ToString ();
      }
    }
  }
}
