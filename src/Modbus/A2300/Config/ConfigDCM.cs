/*
 * Holds one DC input subunit's configuration as a plain property bag: each public property reads
 * and writes its own private field with no validation or conversion. XmlSerializer writes most
 * values as XML attributes named after the properties, while DisplayName and Browsable decide how
 * a property grid labels or hides them. The model name is not stored but computed on every read
 * from the subunit type.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace A2300SetupManager.Modbus.A2300.Config
{
	public class ConfigDCM
	{
		#region FIELDS

		// IP Address.
		private string _ipaddress;

		// Subunit ID.
		private UInt16 _subunitId;

		// Subunit Type.
		private UInt16 _subunitType;

		// DC Input Voltage Window Time.
		private UInt16 _voltageWindowTime;

		// DC Input Voltage Minimum Measured.
		private float _voltageMinimumMeasured;

		// DC Input Voltage Threshold.
		private float _voltageThreshold;

		// DC Input Voltage Hysteresis.
		private float _voltageHysteresis;

		// DC Input Voltage Time Delay.
		private float _voltageTimeDelay;

        // DC Input Voltage Event Type.
		private EventEdgeType _voltageEventEdge;

		// DC Input Current Window Time.
		private UInt16 _currentWindowTime;

		// DC Input Current Minimum Measured.
		private float _currentMinimumMeasured;

		// DC Input Current Threshold 1.
		private float _currentThreshold1;

		// DC Input Current Threshold 2.
		private float _currentThreshold2;

		// DC Input Current Hysteresis.
		private float _currentHysteresis;

		// DC Input Current Time Delay.
		private float _currentTimeDelay;

		// DC Input Current Event Type.
		private EventEdgeType _currentEventEdge;

		// Digital Output Polarity.
		private Polarity _doPolarity;

		// Digital Output Type.
		private DigitalOutputMode _doType;

		// Digital Output Parameter Type.
		private DigitalOutputParamDCM _doParam;

		// Digital Output Period.
		private UInt16 _doPeriod;

		// Digital Output On Time.
		private UInt16 _doOnTime;

		// DC Input Auto Clear Time.
		private UInt16 _autoClearTime;

		#endregion

		#region CONSTRUCTORS

		/// <summary>
		/// XmlSerializer needs this public parameterless constructor; all fields keep their
		/// defaults, so numbers are 0, the IP address is null and each enum field holds the value
		/// 0.
		/// </summary>
		public ConfigDCM()
		{ }

		#endregion

		#region PROPERTIES

		// IPAddress.
		[XmlIgnore]
		public string IPAddress
		{
			// Excluded from XML, so a deserialized instance has a null address until the caller
			// assigns one.
			get { return _ipaddress; }
			set { _ipaddress = value; }
		}

		// DC Input Subunit ID
		[XmlAttribute]
		[DisplayName("ID")]
		public UInt16 SubunitID
		{
			// The only identifying value that survives an XML round trip, since the IP address and
			// subunit type are both ignored.
			get { return _subunitId; }
			set { _subunitId = value; }
		}

		// DC Input Subunit type.
		[Browsable(false)]
		[XmlIgnore]
		public UInt16 SubunitType
		{
			// Hidden from the grid and from XML; after deserialization it stays 0, and that 0 is
			// what ModelName is then derived from.
			get { return _subunitType; }
			set { _subunitType = value; }
		}

		// DC Input Subunit model name.
		[DisplayName("Model")]
		[XmlIgnore]
		public string ModelName
		{
			// Has no setter and caches nothing: each get calls the translator with the current
			// SubunitType, so assigning a new type changes the name at once.
			get { return SubunitTypeTranslater.GetModelName(SubunitType); }
		}

		/// <summary>
		/// Unsigned 16-bit, so the window time can range from 0 to 65535 ms; no bounds are checked
		/// here.
		/// </summary>
		[XmlAttribute]
		[DisplayName("Voltage Window Time [ms]")]
		public UInt16 DCVoltageWindowTime
		{
			get { return _voltageWindowTime; }
			set { _voltageWindowTime = value; }
		}

		/// <summary>
		/// Stored as a float percentage of full scale, so 5.0 means 5 % FS; the value is not
		/// clamped to 0..100.
		/// </summary>
		[XmlAttribute]
		[DisplayName("Minimum Measurement Ratio of Voltage [% FS]")]
		public float DCVoltageMinimumMeasured
		{
			get { return _voltageMinimumMeasured; }
			set { _voltageMinimumMeasured = value; }
		}

		[XmlAttribute]
		[DisplayName("Voltage Threshold [V]")]
		public float DCVoltageThreshold
		{
			get { return _voltageThreshold; }
			set { _voltageThreshold = value; }
		}

        [XmlAttribute]
		[DisplayName("Voltage hysteresis [V]")]
		public float DCVoltageHysteresis
		{
			get { return _voltageHysteresis; }
			set { _voltageHysteresis = value; }
		}

		[XmlAttribute]
		[DisplayName("Voltage Time Delay [sec]")]
		public float DCVoltageTimeDelay
		{
			get { return _voltageTimeDelay; }
			set { _voltageTimeDelay = value; }
		}

		/// <summary>
		/// Enum values are written to XML by their member names, so renaming an enum member changes
		/// what is saved and what can be read back.
		/// </summary>
		[XmlAttribute]
		[DisplayName("Voltage Event Type")]
		public EventEdgeType DCVoltageEventEdge
		{
			get { return _voltageEventEdge; }
			set { _voltageEventEdge = value; }
		}

		[XmlAttribute]
		[DisplayName("Current Window Time [ms]")]
		public UInt16 DCCurrentWindowTime
		{
			get { return _currentWindowTime; }
			set { _currentWindowTime = value; }
		}

		[XmlAttribute]
		[DisplayName("Minimum Measurement Ratio of Current [% FS]")]
		public float DCCurrentMinimumMeasured
		{
			get { return _currentMinimumMeasured; }
			set { _currentMinimumMeasured = value; }
		}

		/// <summary>
		/// Backed by _currentThreshold1, so the first threshold is saved as DCCurrentThreshold and
		/// the second as DCCurrentThreshold2; renaming either property changes the attribute names
		/// that existing XML files must match.
		/// </summary>
		[XmlAttribute]
		[DisplayName("Current Threshold [A]")]
		public float DCCurrentThreshold
		{
			get { return _currentThreshold1; }
			set { _currentThreshold1 = value; }
		}

		[XmlAttribute]
		[DisplayName("Current Threshold 2 [A]")]
		public float DCCurrentThreshold2
		{
			get { return _currentThreshold2; }
			set { _currentThreshold2 = value; }
		}

		[XmlAttribute]
		[DisplayName("Current hysteresis [A]")]
		public float DCCurrentHysteresis
		{
			get { return _currentHysteresis; }
			set { _currentHysteresis = value; }
		}

		[XmlAttribute]
		[DisplayName("Current Time Delay [sec]")]
		public float DCCurrentTimeDelay
		{
			get { return _currentTimeDelay; }
			set { _currentTimeDelay = value; }
		}

        [XmlAttribute]
		[DisplayName("Current Event Type")]
		public EventEdgeType DCCurrentEventEdge
		{
			get { return _currentEventEdge; }
			set { _currentEventEdge = value; }
		}

		[XmlAttribute]
		[DisplayName("DO Polarity")]
		public Polarity DOPolarity
		{
			get { return _doPolarity; }
			set { _doPolarity = value; }
		}

		[XmlAttribute]
		[DisplayName("DO Type")]
		public DigitalOutputMode DOType
		{
			get { return _doType; }
			set { _doType = value; }
		}

		[XmlAttribute]
		[DisplayName("DO Parameter")]
		public DigitalOutputParamDCM DOParameter
		{
			get { return _doParam; }
			set { _doParam = value; }
		}

		/// <summary>
		/// Period and on time are separate UInt16 second counts; nothing here checks that the on
		/// time fits within the period.
		/// </summary>
		[XmlAttribute]
		[DisplayName("DO Period Time [sec]")]
		public UInt16 DOPeriod
		{
			get { return _doPeriod; }
			set { _doPeriod = value; }
		}

		[XmlAttribute]
		[DisplayName("DO On Time [sec]")]
		public UInt16 DOOnTime
		{
			get { return _doOnTime; }
			set { _doOnTime = value; }
		}

		[XmlAttribute]
		[DisplayName("Operation State")]
		public UInt16 AutoClearTime
		{
			get { return _autoClearTime; }
			set { _autoClearTime = value; }
		}

		#endregion
	}
}
