using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace A2300SetupManager.Modbus.A2300.Config
{
	#region GATEWAY EXTENSIONS

	/// <summary>
	/// Display text for serial gateway options as shown to the user.
	/// </summary>
	public static class ConfigGWEx
	{
		#region PUBLIC METHODS

		/// <summary>
		/// Convert to display string.
		/// </summary>
		/// <param name="it">Value.</param>
		/// <returns>String.</returns>
		public static string ToDisplayString(this GatewayBaudRate it)
		{
			// Each known value maps to fixed text, with thousands separators in the baud rates.
			switch (it)
			{
				case GatewayBaudRate._2400:
					return "2,400 bps";
				case GatewayBaudRate._4800:
					return "4,800 bps";
				case GatewayBaudRate._9600:
					return "9,600 bps";
				case GatewayBaudRate._19200:
					return "19,200 bps";
				case GatewayBaudRate._38400:
					return "38,400 bps";
				case GatewayBaudRate._57600:
					return "57,600 bps";
				case GatewayBaudRate._115200:
					return "115,200 bps";
			}

			// A value with no case here, such as a raw number cast to the enum, falls back to its
			// enum name passed through ToQuotedString, so an unknown setting still shows up
			// instead of throwing.
			return it.ToString().ToQuotedString();
		}

		/// <summary>
		/// Convert to display string.
		/// </summary>
		/// <param name="it">Value.</param>
		/// <returns>String.</returns>
		public static string ToDisplayString(this GatewayParity it)
		{
			switch (it)
			{
				case GatewayParity.None:
					return "None";
				case GatewayParity.Even:
					return "Even Parity";
				case GatewayParity.Odd:
					return "Odd Parity";
			}

			return it.ToString().ToQuotedString();
		}

		/// <summary>
		/// Convert to display string.
		/// </summary>
		/// <param name="it">Value.</param>
		/// <returns>String.</returns>
		public static string ToDisplayString(this GatewayDataBits it)
		{
			switch (it)
			{
				case GatewayDataBits._7Bits:
					return "7 Bits";
				case GatewayDataBits._8Bits:
					return "8 Bits";
			}

			return it.ToString().ToQuotedString();
		}

		/// <summary>
		/// Convert to display string.
		/// </summary>
		/// <param name="it">Value.</param>
		/// <returns>String.</returns>
		public static string ToDisplayString(this GatewayStopBits it)
		{
			switch (it)
			{
				case GatewayStopBits._1Bits:
					return "1 Bit";
				case GatewayStopBits._2Bits:
					return "2 Bits";
			}

			return it.ToString().ToQuotedString();
		}

		/// <summary>
		/// Convert to display string.
		/// </summary>
		/// <param name="it">Value.</param>
		/// <returns>String.</returns>
		public static string ToDisplayString(this GatewayProtocol it)
		{
			// ModbusRTU is the only protocol with its own text; every other value takes the
			// fallback below.
			switch (it)
			{
				case GatewayProtocol.ModbusRTU:
					return "Modbus RTU";
			}

			return it.ToString().ToQuotedString();
		}

		#endregion
	}

	/**
	 * Class ConfigGW.
	 */
	public class ConfigGW
	{
		#region FIELDS

		// IP Address.
		private string _ipaddress;

		// Subunit ID.
		private UInt16 _subunitId;

		// Baud Rate.
		private GatewayBaudRate _baudRate;

		// Parity.
		private GatewayParity _parity;

		// Data Bits.
		private GatewayDataBits _dataBits;

		// Stop Bits.
		private GatewayStopBits _stopBits;

		// Delay [ms].
		private UInt16 _delay;

		// ResTimeout [ms] 応答タイムアウト [ms] ※編集不可
		private UInt16 _respTimeout;
		
		#endregion

		#region CONSTRUCTORS

		/// <summary>
		/// Serial settings for one gateway subunit, with fields at their defaults until filled in.
		/// </summary>
		public ConfigGW()
		{ }

		#endregion

		#region PROPERTIES

		// IP Address.
		[XmlIgnore]
		public string IPAddress
		{
			get { return _ipaddress; }
			set { _ipaddress = value; }
		}

		// Subunit ID.
		[DisplayName("ID")]
		[XmlAttribute]
		public UInt16 SubunitID
		{
			get { return _subunitId; }
			set { _subunitId = value; }
		}

		// Baud Rate.
		[DisplayName("Baud Rate")]
		[XmlAttribute]
		public GatewayBaudRate BaudRate
		{
			get { return _baudRate; }
			set { _baudRate = value; }
		}

		// Parity.
		[XmlAttribute]
		[DisplayName("Parity")]
		public GatewayParity Parity
		{
			get { return _parity; }
			set { _parity = value; }
		}

		// Data Bits.
		[Browsable(false)]
		[XmlIgnore]
		public GatewayDataBits DataBits
		{
			// Hidden from the grid and not saved, so a gateway loaded from XML keeps the default
			// data bits until they are set from the device.
			get { return _dataBits; }
			set { _dataBits = value; }
		}

		// Stop Bits.
		[DisplayName("Stop Bits")]
		[XmlAttribute]
		public GatewayStopBits StopBits
		{
			get { return _stopBits; }
			set { _stopBits = value; }
		}

		// Delay.
		[DisplayName("Delay [ms]")]
		[XmlAttribute]
		public UInt16 Delay
		{
			get { return _delay; }
			set { _delay = value; }
		}

		// 通信開始 から応答完了 までの許容時間
		[XmlIgnore]
		[DisplayName("Response Timeout [ms]")]
		public UInt16 RespTimeout
		{
			// Marked not editable and not saved, so it only holds what was read from the device.
			// It is the time allowed from the start of communication until the response completes.
			get { return _respTimeout; }
			set { _respTimeout = value; }
		}
		
		#endregion
	}

	#endregion
}
