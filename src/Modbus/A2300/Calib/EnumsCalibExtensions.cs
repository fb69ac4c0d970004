/*
 * Turns calibration gain and phase enum values into short labels for display. Each mapping returns
 * an empty string for any value its switch does not list, such as an undefined numeric cast, so
 * callers always get a non-null string.
 */
namespace A2300SetupManager.Modbus.A2300.Calib
{
    public static class EnumsCalibExtensions
    {
        #region String

        public static string ToDisplayString(this ParameterGainType it)
        {
            switch (it)
            {
                // Gain None is spelled out as a word, while phase None below maps to an empty
                // string.
                case ParameterGainType.None: return "None";
                case ParameterGainType.CurrentHigh: return "Current High";
                case ParameterGainType.CurrentMiddle: return "Current Middle";
                case ParameterGainType.CurrentNormal: return "Current Normal";
                case ParameterGainType.ZCTHigh: return "ZCT High";
                case ParameterGainType.ZCTNormal: return "ZCT Normal";
                case ParameterGainType.Voltage: return "Voltage";

                default:
                    break;
            }

            return string.Empty;
        }

        public static string ToDisplayString(this ParameterPhaseType it)
        {
            switch (it)
            {
                // An empty label here looks the same as an unlisted phase value, so the two can't
                // be told apart from the text.
                case ParameterPhaseType.None:   return "";
                case ParameterPhaseType.A:      return "A";
                case ParameterPhaseType.B:      return "B";
                case ParameterPhaseType.C:      return "C";
                // The ordinal phase values get an "Fd." prefix with a number instead of a letter.
                case ParameterPhaseType.First:  return "Fd.1";
                case ParameterPhaseType.Second: return "Fd.2";
                case ParameterPhaseType.Third:  return "Fd.3";

                default:
                    break;
            }

            return string.Empty;
        }
        #endregion
    }
}
