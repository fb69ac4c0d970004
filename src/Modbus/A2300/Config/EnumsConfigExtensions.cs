/*
 * Turns configuration enum values into the short labels shown to the user: one ToDisplayString
 * overload per enum, plus a longer description for gateway function codes. Each method is a switch
 * over the known members. Any value without a case, including an integer cast to the enum that
 * names no member, falls through to its ToString() text passed to ToQuotedString, so new enum
 * members still display something instead of throwing.
 */
using System;

namespace A2300SetupManager.Modbus.A2300.Config
{
  public static class EnumsConfigExtensions
  {
    public static string ToDisplayString(this CurrentDirection it)
    {
      switch (it)
      {
        // Both direction enums use the same arrow pair, so CurrentDirection.ToRight and
        // LoadDirection.ToRight render identically; keep the two switches in step when changing
        // either.
        case CurrentDirection.ToRight: return "▷▷▶";
        case CurrentDirection.ToLeft: return "◀◁◁";
        default: return it.ToString().ToQuotedString();
      }
    }

    public static string ToDisplayString(this ModeAndPhaseCT3P it)
    {
      switch (it)
      {
        case ModeAndPhaseCT3P.Mode_3Load: return "3Load";
        case ModeAndPhaseCT3P.Mode_2Load_AC: return "2Load AC";
        case ModeAndPhaseCT3P.Mode_2Load_AB: return "2Load AB";
        case ModeAndPhaseCT3P.Mode_2Load_BC: return "2Load BC";
        case ModeAndPhaseCT3P.Mode_1Load_AN: return "1Load AN";
        case ModeAndPhaseCT3P.Mode_1Load_BN: return "1Load BN";
        case ModeAndPhaseCT3P.Mode_1Load_CN: return "1Load CN";
        case ModeAndPhaseCT3P.Mode_1Load_AB: return "1Load AB";
        case ModeAndPhaseCT3P.Mode_1Load_BC: return "1Load BC";
        case ModeAndPhaseCT3P.Mode_1Load_CA: return "1Load CA";

        // Each 1P2F label is built from the member's two trailing letters as phase-to-neutral
        // pairs, e.g. Mode_1P2F_BC gives "BN, CN", while the Load members keep their mode prefix.
        case ModeAndPhaseCT3P.Mode_1P2F_AA: return "AN, AN";
        case ModeAndPhaseCT3P.Mode_1P2F_AB: return "AN, BN";
        case ModeAndPhaseCT3P.Mode_1P2F_AC: return "AN, CN";
        case ModeAndPhaseCT3P.Mode_1P2F_BA: return "BN, AN";
        case ModeAndPhaseCT3P.Mode_1P2F_BB: return "BN, BN";
        case ModeAndPhaseCT3P.Mode_1P2F_BC: return "BN, CN";
        case ModeAndPhaseCT3P.Mode_1P2F_CA: return "CN, AN";
        case ModeAndPhaseCT3P.Mode_1P2F_CB: return "CN, BN";
        case ModeAndPhaseCT3P.Mode_1P2F_CC: return "CN, CN";

        default: return it.ToString().ToQuotedString();
      }
    }

    public static string ToDisplayString(this AbsoluteValueType it)
    {
      switch (it)
      {
        case AbsoluteValueType.Disable: return "Disable";
        case AbsoluteValueType.Enable: return "Enable";
        default: return it.ToString().ToQuotedString();
      }
    }

    public static string ToDisplayString(this FeederType it)
    {
      switch (it)
      {
        // None maps to an empty string, so a subunit with no feeder shows blank rather than a
        // name.
        case FeederType.None: return "";
        case FeederType.First: return "Fd.1";
        case FeederType.Second: return "Fd.2";
        case FeederType.Third: return "Fd.3";
        default: return it.ToString().ToQuotedString();
      }
    }

    public static string ToDisplayString(this CurrentRangeType it)
    {
      switch (it)
      {
        case CurrentRangeType.FourToTwenty: return "4 - 20";
        case CurrentRangeType.ZeroToTwenty: return "0 - 20";
        default: return it.ToString().ToQuotedString();
      }
    }

    public static string ToDisplayString(this LoadDirection it)
    {
      switch (it)
      {
        case LoadDirection.ToLeft : return "◀◁◁";
        case LoadDirection.ToRight : return "▷▷▶";
        default: return it.ToString().ToQuotedString();
      }
    }

    public static string ToDisplayString(this LoadConnection it)
    {
      switch (it)
      {
        case LoadConnection.VoltageLN: return "Voltage LN";
        case LoadConnection.VoltageLL: return "Voltage LL";
        default: return it.ToString().ToQuotedString();
      }
    }

    public static string ToDisplayString(this ZctImpedanceCT it)
    {
      switch (it)
      {
        // These three members get fixed text labels rather than their resistance values; only the
        // member names carry the 1.2 and 2.0 kilo-ohm figures.
        case ZctImpedanceCT.Default: return "(A2300 Setup)";
        case ZctImpedanceCT._1_2kiloOhm: return "KyongBo ZCT";
        case ZctImpedanceCT._2_0kiloOhm: return "Woonyoung ZCT";
        default: return it.ToString().ToQuotedString();
      }
    }

    public static string ToDisplayString(this GatewayEndianType it)
    {
      switch (it)
      {
        // Each label writes the four bytes of a 32-bit value as two 16-bit words: digits are byte
        // positions and the colon separates the words. ByteLittleWordBig swaps the bytes inside
        // each word but keeps word order, giving "21:43"; ByteBigWordLittle keeps the bytes and
        // swaps the words, giving "34:12".
        case GatewayEndianType.ByteBigWordBig: return "12:34";
        case GatewayEndianType.ByteBigWordLittle: return "34:12";
        case GatewayEndianType.ByteLittleWordBig: return "21:43";
        case GatewayEndianType.ByteLittleWordLittle: return "43:21";
        default: return it.ToString().ToQuotedString();
      }
    }

    public static string ToDisplayString(this GatewayFuncCode it)
    {
      switch (it)
      {
        case GatewayFuncCode.Invalid: return "Invalid";
        // Codes are shown in hex, so Func16 (decimal 16) displays as "0x10"; Invalid keeps a word
        // label.
        case GatewayFuncCode.Func01: return "0x01";
        case GatewayFuncCode.Func02: return "0x02";
        case GatewayFuncCode.Func03: return "0x03";
        case GatewayFuncCode.Func04: return "0x04";
        case GatewayFuncCode.Func06: return "0x06";
        case GatewayFuncCode.Func16: return "0x10";
        default: return it.ToString().ToQuotedString();
      }
    }

    /// <summary>
    /// Gives the standard Modbus name for each function code. Invalid has no case here, so it falls
    /// to the quoted default, unlike in ToDisplayString.
    /// </summary>
    public static string ToLongDisplayString(this GatewayFuncCode it)
    {
      switch (it)
      {
        case GatewayFuncCode.Func01: return "Read Coil Status";
        case GatewayFuncCode.Func02: return "Read Input Status";
        case GatewayFuncCode.Func03: return "Read Holding Registers";
        case GatewayFuncCode.Func04: return "Read Input Register";
        case GatewayFuncCode.Func06: return "Write Single Register";
        case GatewayFuncCode.Func16: return "Write Multiple Registers";
        default: return it.ToString().ToQuotedString();
      }
    }
  }
}
