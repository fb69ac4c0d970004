/*
 * Declares a view-side type tied, through its Watchable base, to MeasuredDataAO, with each watched
 * value as a settable XObject property: a SubunitID and a Port and Conv pair for each of eight
 * channels.
 */
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Measured;

namespace A2300SetupManager.View.A2300Measured
{
	public class WatchSubA2300AO : Watchable<MeasuredDataAO>
	{
		public XObject SubunitID { get; set; }
		/// <summary>
		/// Channels run from 1 through 8, and each channel's Port property is declared directly
		/// before its Conv property.
		/// </summary>
		public XObject Channel_1_Port { get; set; }
		public XObject Channel_1_Conv { get; set; }
		public XObject Channel_2_Port { get; set; }
		public XObject Channel_2_Conv { get; set; }
		public XObject Channel_3_Port { get; set; }
		public XObject Channel_3_Conv { get; set; }
		public XObject Channel_4_Port { get; set; }
		public XObject Channel_4_Conv { get; set; }
		public XObject Channel_5_Port { get; set; }
		public XObject Channel_5_Conv { get; set; }
		public XObject Channel_6_Port { get; set; }
		public XObject Channel_6_Conv { get; set; }
		public XObject Channel_7_Port { get; set; }
		public XObject Channel_7_Conv { get; set; }
		public XObject Channel_8_Port { get; set; }
		public XObject Channel_8_Conv { get; set; }
	}
}
