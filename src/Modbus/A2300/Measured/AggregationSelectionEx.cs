/*
 * Converts AggregationSelection values into labels in three forms: a full name, an abbreviated
 * name with a bracketed interval, and a bare abbreviated name. Each is a switch with the default
 * branch written first. C# still takes that branch only when no case matches, so unknown values,
 * including undefined integers cast to the enum, come back as their ToString() text passed through
 * ToQuotedString. The three switches cover the same members and must be extended together when the
 * enum grows.
 */
namespace A2300SetupManager.Modbus.A2300.Measured
{
  public static class AggregationSelectionEx
  {
    /// <summary>
    /// In the full form, every member except BaseAggregation is labelled "Aggregation" plus a
    /// number; callers needing a compact label use the simplified overload instead.
    /// </summary>
    public static string ToDisplayString(this AggregationSelection it)
    {
      switch (it)
      {
        default: return it.ToString().ToQuotedString();
        case AggregationSelection.BaseAggregation: return "Base Aggregation";
        case AggregationSelection.Aggregation1: return "Aggregation 1";
        case AggregationSelection.Aggregation2: return "Aggregation 2";
        case AggregationSelection.Aggregation3: return "Aggregation 3";
        case AggregationSelection.Aggregation4: return "Aggregation 4";
        case AggregationSelection.Aggregation5: return "Aggregation 5";
        case AggregationSelection.Aggregation6: return "Aggregation 6";
        case AggregationSelection.Aggregation11: return "Aggregation 11";
        case AggregationSelection.Aggregation12: return "Aggregation 12";
        case AggregationSelection.Aggregation13: return "Aggregation 13";
        case AggregationSelection.Aggregation14: return "Aggregation 14";
        case AggregationSelection.Aggregation15: return "Aggregation 15";
        // Each UnreleasedPeak member is labelled with its base number plus 100, e.g.
        // Aggregation3UnreleasedPeak shows as "Aggregation 103" and Aggregation12UnreleasedPeak as
        // "Aggregation 112".
        case AggregationSelection.Aggregation1UnreleasedPeak: return "Aggregation 101";
        case AggregationSelection.Aggregation2UnreleasedPeak: return "Aggregation 102";
        case AggregationSelection.Aggregation3UnreleasedPeak: return "Aggregation 103";
        case AggregationSelection.Aggregation4UnreleasedPeak: return "Aggregation 104";
        case AggregationSelection.Aggregation5UnreleasedPeak: return "Aggregation 105";
        case AggregationSelection.Aggregation6UnreleasedPeak: return "Aggregation 106";
        case AggregationSelection.Aggregation11UnreleasedPeak: return "Aggregation 111";
        case AggregationSelection.Aggregation12UnreleasedPeak: return "Aggregation 112";
        case AggregationSelection.Aggregation13UnreleasedPeak: return "Aggregation 113";
        case AggregationSelection.Aggregation14UnreleasedPeak: return "Aggregation 114";
        case AggregationSelection.Aggregation15UnreleasedPeak: return "Aggregation 115";
        // Event takes the number 200, outside both the plain and the plus-100 ranges.
        case AggregationSelection.Event: return "Aggregation 200";
      }
    }

    /// <summary>
    /// The splitter goes between the short name and the bracketed interval, so a caller can keep
    /// both on one line with a space or split them with a newline. For example, Aggregation3 with a
    /// newline splitter yields "Aggr. 3", a line break, then "[1 min]".
    /// </summary>
    public static string ToDisplayString(this AggregationSelection it, string splitter)
    {
      switch (it)
      {
        default: return it.ToString().ToQuotedString();
        // Only BaseAggregation and Aggregation1 to Aggregation6 carry an interval, running 0.5
        // sec, 1 sec, 5 sec, 1 min, 5 min, 1 hr and 6 hr. A null splitter concatenates as an empty
        // string.
        case AggregationSelection.BaseAggregation: return "Base Aggr." + splitter + "[0.5 sec]";
        case AggregationSelection.Aggregation1: return "Aggr. 1" + splitter + "[1 sec]";
        case AggregationSelection.Aggregation2: return "Aggr. 2" + splitter + "[5 sec]";
        case AggregationSelection.Aggregation3: return "Aggr. 3" + splitter + "[1 min]";
        case AggregationSelection.Aggregation4: return "Aggr. 4" + splitter + "[5 min]";
        case AggregationSelection.Aggregation5: return "Aggr. 5" + splitter + "[1 hr]";
        case AggregationSelection.Aggregation6: return "Aggr. 6" + splitter + "[6 hr]";
        // From here on the splitter is ignored, and the labels equal the full-form ones from the
        // one-argument overload rather than "Aggr." abbreviations.
        case AggregationSelection.Aggregation11: return "Aggregation 11";
        case AggregationSelection.Aggregation12: return "Aggregation 12";
        case AggregationSelection.Aggregation13: return "Aggregation 13";
        case AggregationSelection.Aggregation14: return "Aggregation 14";
        case AggregationSelection.Aggregation15: return "Aggregation 15";
        case AggregationSelection.Aggregation1UnreleasedPeak: return "Aggregation 101";
        case AggregationSelection.Aggregation2UnreleasedPeak: return "Aggregation 102";
        case AggregationSelection.Aggregation3UnreleasedPeak: return "Aggregation 103";
        case AggregationSelection.Aggregation4UnreleasedPeak: return "Aggregation 104";
        case AggregationSelection.Aggregation5UnreleasedPeak: return "Aggregation 105";
        case AggregationSelection.Aggregation6UnreleasedPeak: return "Aggregation 106";
        case AggregationSelection.Aggregation11UnreleasedPeak: return "Aggregation 111";
        case AggregationSelection.Aggregation12UnreleasedPeak: return "Aggregation 112";
        case AggregationSelection.Aggregation13UnreleasedPeak: return "Aggregation 113";
        case AggregationSelection.Aggregation14UnreleasedPeak: return "Aggregation 114";
        case AggregationSelection.Aggregation15UnreleasedPeak: return "Aggregation 115";
        case AggregationSelection.Event: return "Aggregation 200";
      }
    }

    /// <summary>
    /// Covers the same members as above with "Aggr." in place of "Aggregation" and no interval. It
    /// matches the splitter overload's prefix for the first seven members and shortens the rest
    /// too.
    /// </summary>
    public static string ToSimplifiedDisplayString(this AggregationSelection it)
    {
      switch (it)
      {
        default: return it.ToString().ToQuotedString();
        case AggregationSelection.BaseAggregation: return "Base Aggr.";
        case AggregationSelection.Aggregation1: return "Aggr. 1";
        case AggregationSelection.Aggregation2: return "Aggr. 2";
        case AggregationSelection.Aggregation3: return "Aggr. 3";
        case AggregationSelection.Aggregation4: return "Aggr. 4";
        case AggregationSelection.Aggregation5: return "Aggr. 5";
        case AggregationSelection.Aggregation6: return "Aggr. 6";
        case AggregationSelection.Aggregation11: return "Aggr. 11";
        case AggregationSelection.Aggregation12: return "Aggr. 12";
        case AggregationSelection.Aggregation13: return "Aggr. 13";
        case AggregationSelection.Aggregation14: return "Aggr. 14";
        case AggregationSelection.Aggregation15: return "Aggr. 15";
        // The plus-100 numbering of the peak members carries over unchanged from the full form.
        case AggregationSelection.Aggregation1UnreleasedPeak: return "Aggr. 101";
        case AggregationSelection.Aggregation2UnreleasedPeak: return "Aggr. 102";
        case AggregationSelection.Aggregation3UnreleasedPeak: return "Aggr. 103";
        case AggregationSelection.Aggregation4UnreleasedPeak: return "Aggr. 104";
        case AggregationSelection.Aggregation5UnreleasedPeak: return "Aggr. 105";
        case AggregationSelection.Aggregation6UnreleasedPeak: return "Aggr. 106";
        case AggregationSelection.Aggregation11UnreleasedPeak: return "Aggr. 111";
        case AggregationSelection.Aggregation12UnreleasedPeak: return "Aggr. 112";
        case AggregationSelection.Aggregation13UnreleasedPeak: return "Aggr. 113";
        case AggregationSelection.Aggregation14UnreleasedPeak: return "Aggr. 114";
        case AggregationSelection.Aggregation15UnreleasedPeak: return "Aggr. 115";
        case AggregationSelection.Event: return "Aggr. 200";
      }
    }
  }
}
