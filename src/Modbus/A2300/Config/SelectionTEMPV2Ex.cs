/*
 * Extension methods that give SelectionTEMPV2 values user-facing labels and tell which values name
 * a single sensor.
 */
using System.Xml.Serialization;

namespace A2300SetupManager.Modbus.A2300.Config
{
    public static class SelectionTEMPV2Ex
    {
        /// <summary>
        /// An unlisted value, such as a number cast from a buffer word with no matching member,
        /// falls back to the enum's ToString passed through ToQuotedString instead of throwing.
        /// </summary>
        public static string ToDisplayString(this SelectionTEMPV2 it)
        {
            switch (it)
            {
                case SelectionTEMPV2.TEMP: return "TEMP";
                case SelectionTEMPV2.TSEN_01: return "TSEN 1";
                case SelectionTEMPV2.TSEN_02: return "TSEN 2";
                case SelectionTEMPV2.TSEN_03: return "TSEN 3";
                case SelectionTEMPV2.TSEN_04: return "TSEN 4";
                case SelectionTEMPV2.TSEN_05: return "TSEN 5";
                case SelectionTEMPV2.TSEN_MaxMin: return "TSEN High/Low";
                default: return it.ToString().ToQuotedString();
            }
        }

        /// <summary>
        /// Matches the single-argument overload except for TSEN_MaxMin, which splits into a high or
        /// a low label by isMax; for example, isMax false gives "TSEN Low".
        /// </summary>
        public static string ToDisplayString(this SelectionTEMPV2 it, bool isMax)
        {
            switch (it)
            {
                case SelectionTEMPV2.TEMP: return "TEMP";
                case SelectionTEMPV2.TSEN_01: return "TSEN 1";
                case SelectionTEMPV2.TSEN_02: return "TSEN 2";
                case SelectionTEMPV2.TSEN_03: return "TSEN 3";
                case SelectionTEMPV2.TSEN_04: return "TSEN 4";
                case SelectionTEMPV2.TSEN_05: return "TSEN 5";
                case SelectionTEMPV2.TSEN_MaxMin: return isMax ? "TSEN High" : "TSEN Low";
                default: return it.ToString().ToQuotedString();
            }
        }

        /// <summary>
        /// Returns true only for TSEN_01 to TSEN_05. TEMP, TSEN_MaxMin and any other value return
        /// false.
        /// </summary>
        public static bool IsAvailableForTsen(this SelectionTEMPV2 it)
        {
            switch (it)
            {
                case SelectionTEMPV2.TSEN_01:
                case SelectionTEMPV2.TSEN_02:
                case SelectionTEMPV2.TSEN_03:
                case SelectionTEMPV2.TSEN_04:
                case SelectionTEMPV2.TSEN_05:
                    return true;
                default:
                    return false;
            }
        }
    }
}
