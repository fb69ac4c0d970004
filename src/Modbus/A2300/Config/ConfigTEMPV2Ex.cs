/*
 * Gives DigitalOutputModeTEMPV2 values a display label: Latch and Pulse map to fixed text, and any
 * other value falls back to its enum name passed through ToQuotedString.
 */
using System.Windows.Forms;
using A2300SetupManager.Util;

namespace A2300SetupManager.Modbus.A2300.Config
{
  public static class ConfigTEMPV2Ex
  {
    public static string ToDisplayString(this DigitalOutputModeTEMPV2 it)
    {
      switch (it)
      {
        case DigitalOutputModeTEMPV2.Latch:
          return "Latch";
        case DigitalOutputModeTEMPV2.Pulse:
          return "Pulse";
        default:
          return it.ToString().ToQuotedString();
      }
    }
  }
}
