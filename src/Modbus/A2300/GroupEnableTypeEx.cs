/*
 * Maps GroupEnableType to labels naming the CT count. Listing default first changes nothing,
 * because C# runs it only when no case matches.
 */
namespace A2300SetupManager.Modbus.A2300
{
  public static class GroupEnableTypeEx
  {
    public static string ToDisplayString(this GroupEnableType it)
    {
      switch (it)
      {
        default: return it.ToString().ToQuotedString();
        case GroupEnableType.Disable: return "Disable";
        case GroupEnableType.Enable: return "Enable (3CT)";
        case GroupEnableType.Enable2CT: return "Enable (2CT)";
      }
    }
  }
}
