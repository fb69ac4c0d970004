/*
 * Static extension methods that turn the A2300 event enums into the text shown in event detail
 * lines, such as those built by the temperature event data classes' GetDetails. Each method is a
 * single switch: a known value maps to a fixed label, and an unmatched value falls back to a
 * default. For EventType the fallback is the member name passed through ToQuotedString; for the
 * other enums it is an empty string. Channel labels also depend on the subunit: CT1P yields null,
 * CT1P3F and CT1P2F use feeder labels, and every other subunit uses phase letters. The temperature
 * selection label also depends on whether it is the maximum or minimum side.
 */
namespace A2300SetupManager.Modbus.A2300.Event
{

    /// <summary>
    /// Extension methods of event type enums
    /// </summary>
    public static class EventTypeEx 
    {
        /// <summary>
        /// Returns a display string of <see cref="EventType"/> value
        /// </summary>
        /// <param name="it">Enum object</param>
        /// <returns>Display string value</returns>
        public static string ToDisplayString(this EventType it)
        {
            // Each listed event type maps to a fixed label. Start and End members of a pair share
            // the same wording apart from the final Start or End word, so lines for paired events
            // read alike.
            switch (it)
            {
                case EventType.DipStart:
                    return "Dip Start";
                case EventType.DipEnd:
                    return "Dip End";
                case EventType.SwellStart:
                    return "Swell Start";
                case EventType.SwellEnd:
                    return "Swell End";
                case EventType.PhaseMissingStart:
                    return "Phase Open Start";
                case EventType.PhaseMissingEnd:
                    return "Phase Open End";
                case EventType.FuseFailStart:
                    return "Fuse Fail Start";
                case EventType.FuseFailEnd:
                    return "Fuse Fail End";
                case EventType.LeakageStart:
                    return "Over Leakage Current Start";
                case EventType.LeakageEnd:
                    return "Over Leakage Current End";
                case EventType.TemperatureStart:
                    return "Over Temperature Start";
                case EventType.TemperatureEnd:
                    return "Over Temperature End";
                case EventType.CurrentStart:
                    return "Over Current Start";
                case EventType.CurrentEnd:
                    return "Over Current End";
                case EventType.DemandCurrentStart:
                    return "Over Demand Current Start";
                case EventType.DemandCurrentEnd:
                    return "Over Demand Current End";
                // ModuleTempStart and NewTempOverStart both read "Over Temperature Start". Only
                // the suffix, TEMPS versus TEMP, tells the two families apart in a list, so these
                // suffixes must stay distinct.
                case EventType.ModuleTempStart:
                    return "Over Temperature Start (TEMPS)";
                case EventType.ModuleTempEnd:
                    return "Over Temperature End (TEMPS)";
                case EventType.GasOverStart:
                    return "Over Gas Over Start (GAS)";
                case EventType.GasOverEnd:
                    return "Over Gas Over End (GAS)";
                case EventType.AIOverStart:
                    return "Over Analog Input Start (VDC/IDC)";
                case EventType.AIOverEnd:
                    return "Over Analog Input End (VDC/IDC)";
                case EventType.AIUnderStart:
                    return "Under Analog Input Start (VDC/IDC)";
                case EventType.AIUnderEnd:
                    return "Under Analog Input End (VDC/IDC)";
                case EventType.DIOpen:
                    return "Digital Input Open";
                case EventType.DIClose:
                    return "Digital Input Close";
                // These cases differ from DIOpen and DIClose only by the CT1P3F suffix, which
                // keeps the two digital input sources separate on screen.
                case EventType.CT1P3FDIOpen:
                    return "Digital Input Open (CT1P3F)";
                case EventType.CT1P3FDIClose:
                    return "Digital Input Close (CT1P3F)";
                case EventType.PowerOverStart:
                    return "Power Over Start";
                case EventType.PowerOverEnd:
                    return "Power Over End";
                case EventType.UserDefinedEventStart:
                    return "User Defined Event Start";
                case EventType.UserDefinedEventEnd:
                    return "User Defined Event End";
                case EventType.UserDefinedEventOff:
                    return "User Defined Event Off";
                case EventType.DcmOverStart:
                    return "Over Voltage/Current Start (DCM)";
                case EventType.DcmOverEnd:
                    return "Over Voltage/Current End (DCM)";
                case EventType.DcmUnderStart:
                    return "Under Voltage/Current Start (DCM)";
                case EventType.DcmUnderEnd:
                    return "Under Voltage/Current End (DCM)";
                case EventType.NewTempOverStart:
                    return "Over Temperature Start (TEMP)";
                case EventType.NewTempOverEnd:
                    return "Over Temperature End (TEMP)";
                case EventType.NewTempDI:
                    return "Digital Input (TEMP)";
                case EventType.NewTempDO:
                    return "Digital Output (TEMP)";
                case EventType.NewTempEventAlarmClear:
                    return "Event Alarm Clear (TEMP)";

                // Unlike the other methods here, which return an empty string, an EventType with
                // no case (for example a newly added member) shows its enum member name passed
                // through ToQuotedString. An unmapped type therefore still appears with a
                // recognisable name.
                default:
                    return it
                        .ToString()
                        .ToQuotedString();
            }
        }

        /// <summary>
        /// Returns a display string of <see cref="EventChannelType"/> value
        /// </summary>
        /// <param name="it">Enum object</param>
        /// <param name="domain">Event domain</param>
        /// <param name="subunit">Event subunit</param>
        /// <returns>Display string value</returns>
        public static string ToDisplayString(this EventChannelType it, EventDomainType domain, EventSubunitType subunit)
        {
            // CT1P returns null rather than the empty string used for unmatched channels. A caller
            // can then tell "no channel label for this subunit" apart from "channel value not
            // recognised".
            if (subunit == EventSubunitType.CT1P)
            {
                return null;
            }

            // On CT1P3F, channels A, B and C are shown as feeder numbers Fd.1, Fd.2 and Fd.3
            // instead of phase letters.
            if (subunit == EventSubunitType.CT1P3F)
            {
                switch (it)
                {
                    case EventChannelType.A:
                        return "Fd.1";
                    case EventChannelType.B:
                        return "Fd.2";
                    case EventChannelType.C:
                        return "Fd.3";
                    case EventChannelType.Total:
                        // What Total shows depends on the domain. Power gives "Total", Current
                        // gives "Average", and any other domain (AddressOffset included) gives an
                        // empty string. Example: Total with domain Current on a CT1P3F subunit
                        // returns "Average".
                        if (domain == EventDomainType.Power)
                            return "Total";
                        else if (domain == EventDomainType.Current)
                            return "Average";
                        else
                            return "";

                    default:
                        return "";
                }
            }

            // CT1P2F has cases for A, B and Total only. Channel C falls to the default, so C with
            // CT1P2F returns an empty string, not "Fd.3".
            if (subunit == EventSubunitType.CT1P2F)
            {
                switch (it)
                {
                    case EventChannelType.A:
                        return "Fd.1";
                    case EventChannelType.B:
                        return "Fd.2";
                    case EventChannelType.Total:
                        if (domain == EventDomainType.Power)
                            return "Total";
                        else if (domain == EventDomainType.Current)
                            return "Average";
                        else
                            return "";

                    default:
                        return "";
                }
            }

            // Any subunit other than CT1P, CT1P3F and CT1P2F reaches this switch and gets plain
            // phase letters. Total is still resolved by domain in the same way as above.
            switch (it)
            {
                case EventChannelType.A:
                    return "A";
                case EventChannelType.B:
                    return "B";
                case EventChannelType.C:
                    return "C";
                case EventChannelType.Total:
                    if (domain == EventDomainType.Power)
                        return "Total";
                    else if (domain == EventDomainType.Current)
                        return "Average";
                    else
                        return "";

                default:
                    return "";
            }
        }

        /// <summary>
        /// Returns a display string of <see cref="EventChannelType"/> value
        /// </summary>
        /// <param name="it">Enum object</param>
        /// <param name="subunit">Event subunit</param>
        /// <returns>Display string value</returns>
        public static string ToDisplayString(this EventChannelType it, EventSubunitType subunit)
        {
            // This overload takes no domain, so Total is always "Total", never "Average". CT1P
            // still returns null here.
            if (subunit == EventSubunitType.CT1P)
            {
                return null;
            }

            if (subunit == EventSubunitType.CT1P3F)
            {
                switch (it)
                {
                    case EventChannelType.A:
                        return "Fd.1";
                    case EventChannelType.B:
                        return "Fd.2";
                    case EventChannelType.C:
                        return "Fd.3";
                    case EventChannelType.Total:
                        return "Total";

                    default:
                        return "";
                }
            }

            // As in the domain-aware overload, CT1P2F has no case for C, so C returns an empty
            // string.
            if (subunit == EventSubunitType.CT1P2F)
            {
                switch (it)
                {
                    case EventChannelType.A:
                        return "Fd.1";
                    case EventChannelType.B:
                        return "Fd.2";
                    case EventChannelType.Total:
                        return "Total";

                    default:
                        return "";
                }
            }

            switch (it)
            {
                case EventChannelType.A:
                    return "A";
                case EventChannelType.B:
                    return "B";
                case EventChannelType.C:
                    return "C";
                case EventChannelType.Total:
                    return "Total";

                default:
                    return "";
            }
        }

        /// <summary>
        /// Returns a display string of <see cref="EventDomainType"/> value
        /// </summary>
        /// <param name="it">Enum object</param>
        /// <returns>Display string value</returns>
        public static string ToDisplayString(this EventDomainType it)
        {
            // AddressOffset, Current and Power each have a label. Any other value gives an empty
            // string.
            switch (it)
            {
                case EventDomainType.AddressOffset:
                    return "Address Offset";
                case EventDomainType.Current:
                    return "Current";
                case EventDomainType.Power:
                    return "Power";

                default:
                    return "";
            }
        }

        /// <summary>
        /// Returns a display string of <see cref="EventValueTypeUserDefined"/> value
        /// </summary>
        /// <param name="it">Enum object</param>
        /// <returns>Display string value</returns>
        public static string ToDisplayString(this EventValueTypeUserDefined it)
        {
            // Each label matches the data type's enum name, including "Invalid". A value outside
            // the six listed gives an empty string.
            switch (it)
            {
                case EventValueTypeUserDefined.Invalid:
                    return "Invalid";
                case EventValueTypeUserDefined.INT16:
                    return "INT16";
                case EventValueTypeUserDefined.UINT16:
                    return "UINT16";
                case EventValueTypeUserDefined.INT32:
                    return "INT32";
                case EventValueTypeUserDefined.UINT32:
                    return "UINT32";
                case EventValueTypeUserDefined.FLOAT32:
                    return "FLOAT32";

                default:
                    return "";
            }
        }

        /// <summary>
        /// Returns a display string of <see cref="EventAnalogSubunitType"/> value
        /// </summary>
        /// <param name="it">Enum object</param>
        /// <returns>Display string value</returns>
        public static string ToDisplayUnitString(this EventAnalogSubunitType it)
        {
            // Returns a bracketed unit to put after a value: VDC gives "[V]" and IDC gives "[A]".
            // Other analog subunits get an empty string, so their values show with no unit.
            switch (it)
            {
                case EventAnalogSubunitType.VDC:
                    return "[V]";
                case EventAnalogSubunitType.IDC:
                    return "[A]";

                default:
                    return "";
            }
        }

        /// <summary>
        /// Returns a display string of <see cref="EventSourceType"/> value
        /// </summary>
        /// <param name="it">Enum object</param>
        /// <returns>Display string value</returns>
        public static string ToDisplayUnitString(this EventSourceType it)
        {
            // Voltage maps to "[V]" and Current to "[A]". Any other source type gets no unit text.
            switch (it)
            {
                case EventSourceType.Voltage:
                    return "[V]";
                case EventSourceType.Current:
                    return "[A]";

                default:
                    return "";
            }
        }

        /// <summary>
        /// Returns a display string of <see cref="EventSourceTypeTemp"/> value
        /// </summary>
        /// <param name="it">Enum object</param>
        /// <returns>Display string value</returns>
        public static string ToDisplayString(this EventSourceTypeTemp it)
        {
            // Sensor sources TSEN_01 to TSEN_05 become "Tsen 1" to "Tsen 5". DIFF is shown as
            // "Diff", and that is the source for which the over-temperature start and end events
            // add Selection A and Selection B lines.
            switch (it)
            {
                case EventSourceTypeTemp.TEMP:
                    return "Temp";
                case EventSourceTypeTemp.TSEN_01:
                    return "Tsen 1";
                case EventSourceTypeTemp.TSEN_02:
                    return "Tsen 2";
                case EventSourceTypeTemp.TSEN_03:
                    return "Tsen 3";
                case EventSourceTypeTemp.TSEN_04:
                    return "Tsen 4";
                case EventSourceTypeTemp.TSEN_05:
                    return "Tsen 5";
                case EventSourceTypeTemp.DIFF:
                    return "Diff";

                default:
                    return "";
            }
        }

        /// <summary>
        /// Returns a display string of <see cref="EventSelectionTemp"/> value
        /// </summary>
        /// <param name="it">Enum object</param>
        /// <param name="isMax">IS maximum</param>
        /// <returns>Display string value</returns>
        public static string ToDisplayString(this EventSelectionTemp it, bool isMax)
        {
            // The isMax flag changes only the TSEN_Peak label. The temperature event classes pass
            // true for selection A and false for selection B. So a peak selection reads "Tsen
            // High" on A, followed by TsenIDMax in brackets, and "Tsen Low" on B, followed by
            // TsenIDMin.
            switch (it)
            {
                case EventSelectionTemp.TEMP:
                    return "Temp";
                case EventSelectionTemp.TSEN_01:
                    return "Tsen 1";
                case EventSelectionTemp.TSEN_02:
                    return "Tsen 2";
                case EventSelectionTemp.TSEN_03:
                    return "Tsen 3";
                case EventSelectionTemp.TSEN_04:
                    return "Tsen 4";
                case EventSelectionTemp.TSEN_05:
                    return "Tsen 5";
                case EventSelectionTemp.TSEN_Peak:
                    return isMax ? "Tsen High" : "Tsen Low";

                default:
                    return "";
            }
        }

        /// <summary>
        /// Returns a display string of <see cref="EventClearSource"/> value
        /// </summary>
        /// <param name="it">Enum object</param>
        /// <returns>Display string value</returns>
        public static string ToDisplayString(this EventClearSource it)
        {
            // The labels name what cleared a temperature alarm: the reset button, DI, or the event
            // button. Any other clear source shows an empty string in the "Clear Source" line.
            switch (it)
            {
                case EventClearSource.ResetButton:
                    return "Reset Button";
                case EventClearSource.DI:
                    return "DI";
                case EventClearSource.EventButton:
                    return "Event Button";


                default:
                    return "";
            }
        }
    }
}
