namespace A2300SetupManager.View.Parsers
{
	#region Namespaces.

	using System;

	#endregion

	public class ParseProviderUintNullable2Timespan : IParseProvider
	{
		#region Constructors.

		public ParseProviderUintNullable2Timespan()
		{
		}

		#endregion

		#region Methods.

		public object ParseHandler(object value)
		{
			return value;
		}

		public object FormatHandler(object value)
		{
			uint displayValue = 0;

			// A boxed uint also passes this test, and a null value fails every test and shows as
			// empty text.
			if (value is uint?)
			{
				uint? uintValue2 = value as uint?;

				if (!uintValue2.HasValue)
					return string.Empty;

				displayValue = uintValue2.Value;
			}
			else if (value is uint)
				displayValue = (uint)value;
			else
				return string.Empty;

			TimeSpan timeSpan = TimeSpan.FromMilliseconds(displayValue);

			// Values under a minute show as "s.f", under an hour as "m:ss.f", else "h:mm:ss.f";
			// e.g. 3723400 ms gives "1:02:03.4". The hours field holds the total hours, so a day
			// or more shows as 24 hours or more.
			if (timeSpan.TotalHours >= 1.0)
				return string.Format("{0}:{1}", (long)timeSpan.TotalHours, timeSpan.ToString(@"mm\:ss\.f"));
			else if (timeSpan.TotalMinutes >= 1.0)
				return TimeSpan.FromMilliseconds(displayValue).ToString(@"m\:ss\.f");
			else
				return TimeSpan.FromMilliseconds(displayValue).ToString(@"s\.f");
		}

		#endregion
	}
}
