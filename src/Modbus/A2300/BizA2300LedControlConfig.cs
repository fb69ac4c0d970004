using System;
using System.Linq;
using A2300SetupManager.Modbus.Extensions;

namespace A2300SetupManager.Modbus.A2300
{
	/// <summary>
	/// LED制御設定 (Modbus address=1576, source size=4W).
	/// </summary>
	public class BizA2300LedControlConfig : ModbusHandlerSingle<StuffA2300LedControlConfig>
	{
		/// <summary>
		/// Modbus address region.
		/// </summary>
		private const UInt16 LED_CONTROL_CONFIG_ADDRESS = 1576;

		/// <summary>
		/// Constructor.
		/// </summary>
		public BizA2300LedControlConfig()
			: base(LED_CONTROL_CONFIG_ADDRESS, 4, null)
		{ }

		/// <summary>
		/// Convert from packed source to readable stuff.
		/// </summary>
		/// <param name="data">Source data.</param>
		/// <returns>Stuff.</returns>
		public override StuffA2300LedControlConfig ConvertFrom(UInt16[] data)
		{
			// A block shorter than the 4 words passed to the base constructor gives null instead
			// of an index error, and so does a null block. Extra words are ignored.
			if (data == null || data.Length < Length)
				return null;

			// Word order: Ethernet LED period, Ethernet LED on time, module LED blink, alarm LED
			// blink. The casts keep a word even when it has no matching BlinkType name.
			return new StuffA2300LedControlConfig
			{
				EthernetLedPeriod = data[0],
				EthernetLedOnTime = data[1],
				ModuleLedBlink = (BlinkType)data[2],
				AlarmLedBlink = (BlinkType)data[3]
			};
		}

		/// <summary>
		/// Convert to packed source from readable stuff.
		/// </summary>
		/// <param name="config">Stuff.</param>
		/// <returns>Source.</returns>
		public override UInt16[] ConvertTo(StuffA2300LedControlConfig config)
		{
			if (config == null)
				return null;

			// Must keep the same four-word order as ConvertFrom, so that reading then writing
			// returns the same registers.
			return new UInt16[]
			{
				config.EthernetLedPeriod,
				config.EthernetLedOnTime,
				(UInt16)config.ModuleLedBlink,
				(UInt16)config.AlarmLedBlink
			};
		}
	}
}
