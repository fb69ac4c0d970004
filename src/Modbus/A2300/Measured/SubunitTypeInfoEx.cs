/*
 * Maps each SubunitTypeInfo value to a short display label using two switches whose cases return
 * directly, with a fallback for values that neither switch names.
 */
namespace A2300SetupManager.Modbus.A2300.Measured
{
	/// <summary>
	/// SubunitTypeInfo 的扩展方法类，用于提供 SubunitTypeInfo 枚举的额外功能
	/// </summary>
	public static class SubunitTypeInfoEx
	{
		/// <summary>
		/// 将 SubunitTypeInfo 枚举值转换为显示用的字符串
		/// </summary>
		/// <param name="it">要转换的 SubunitTypeInfo 枚举值</param>
		public static string ToDisplayString(this SubunitTypeInfo it)
		{
			switch (it)
			{
				case SubunitTypeInfo.CT3P:
					return ("3P");
				case SubunitTypeInfo.CT1P:
				// CT1P3 shares the CT1P label, so the two cannot be told apart by their label.
				case SubunitTypeInfo.CT1P3:
					return ("1P");
				case SubunitTypeInfo.CT1P2F:
					return ("1P2F");
				case SubunitTypeInfo.CT1P3F:
					return ("1P3F");
				case SubunitTypeInfo.SMOKE:
					return ("SMOKE");
				case SubunitTypeInfo.GW:
					return ("GW");
				case SubunitTypeInfo.GAS:
					return ("GAS");
			}

			switch (it)
			{
				case SubunitTypeInfo.DI:
					return "DI";
				case SubunitTypeInfo.DO:
					return "DO";
				case SubunitTypeInfo.IDC:
					return "IDC";
				case SubunitTypeInfo.AO:
					return "AO";
				case SubunitTypeInfo.VDC:
					return "VDC";
				case SubunitTypeInfo.DCM:
					return "DCM";
				case SubunitTypeInfo.TEMP:
					// TEMP is labelled TEMPS, while TEMPV2 takes the TEMP label.
					return "TEMPS";
				case SubunitTypeInfo.TEMPV2:
					return "TEMP";
				case SubunitTypeInfo.INVALID:
					return "INVALID";
			}

			// Any other value falls back to its enum name passed through ToQuotedString.
			return it.ToString().ToQuotedString();
		}
	}
}
