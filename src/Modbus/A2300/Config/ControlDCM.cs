using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace A2300SetupManager.Modbus.A2300.Config
{
	#region CONTROL DCM EXTENSIONS

	/// <summary>
	/// Display text for the module clear cycle choices.
	/// </summary>
	public static class ControlDCMEx
	{
		#region PUBLIC METHODS	

		/// <summary>
		/// Convert to display string.
		/// </summary>
		/// <param name="it">Value.</param>
		/// <returns>String.</returns>		
		public static string ToDisplayString(this DcmClearCycleType it)
		{
			switch (it)
			{
				case DcmClearCycleType.None:
					return "None";
				case DcmClearCycleType.ClearValues:
					return "Clear Values";
				case DcmClearCycleType.ClearAll:
					return "Clear All";			
			}

			// Values with no case here show their enum name through ToQuotedString.
			return it.ToString().ToQuotedString();
		}

		#endregion
	}

	#endregion

	#region CONTROL DCM

	/**
	 * Class ControlDCM.
	 */
	public class ControlDCM
	{
		#region FIELDS

		// IP Address.
		private string _ipaddress;

		// Subunit ID.
		private UInt16 _subunitId;

		// DO command.
		private DigitalOutputCommand _command;

		// Counter clear.
		private ClearType _resetPulse;

		// Max/Min Value Data clear.
		private ClearType _maxMinData;

		// Max/Min Value Counter clear.
		private ClearType _maxMinCounter;

		// DO Command flag.
		private bool _flagDOCommand;

		// DO Counter flag.
		private bool _flagDOCounter;

		// Max/Min Value Data flag.
		private bool _flagMaxMinData;

		// Max/Min Value Counter flag.
		private bool _flagMaxMinCounter;
		
		#endregion

		#region CONSTRUCTORS
		
		/// <summary>
		/// The flags start out false, so no DO command, counter clear or max/min clear is marked
		/// for sending until one is set on purpose.
		/// </summary>
		public ControlDCM()
		{
			// Initialization
			FlagDOCommand = false;
			// Each flag goes with one command field and is neither shown in the grid nor saved, so
			// a control object loaded from XML has nothing marked.
			FlagDOCounter = false;
			FlagMaxMinData = false;
			FlagMaxMinCounter = false;
		}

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
		[XmlAttribute]
		[DisplayName("ID")]
		public UInt16 SubunitID
		{
			get { return _subunitId; }
			set { _subunitId = value; }
		}

		// Command.
		[XmlAttribute]
		[DisplayName("DO ― Command")]
		public DigitalOutputCommand Command
		{
			get { return _command; }
			set { _command = value; }
		}

		// Reset pulse.
		[XmlAttribute]
		[DisplayName("DO ― Counter Clear")]
		public ClearType ResetPulse
		{
			get { return _resetPulse; }
			set { _resetPulse = value; }
		}
		
		// Clear type of Max/Min Value DATA.
		[XmlAttribute]
		[DisplayName("Interval Max/Min ― Data Clear")]
		public ClearType MaxMinData
		{
			get { return _maxMinData; }
			set { _maxMinData = value; }
		}

		// Clear type of Max/Min Value COUNTER.
		[XmlAttribute]
		[DisplayName("Interval Max/Min ― Counter Clear")]
		public ClearType MaxMinCounter
		{
			get { return _maxMinCounter; }
			set { _maxMinCounter = value; }
		}

		// DO Command flag.
		[Browsable(false)]
		[XmlIgnore]
		public bool FlagDOCommand
		{
			get { return _flagDOCommand; }
			set { _flagDOCommand = value; }
		}

		// DO Counter flag.
		[Browsable(false)]
		[XmlIgnore]
		public bool FlagDOCounter
		{
			get { return _flagDOCounter; }
			set { _flagDOCounter = value; }
		}

		// Clear flag of Max/Min Value Data.
		[XmlIgnore]
		[Browsable(false)]
		public bool FlagMaxMinData
		{
			get { return _flagMaxMinData; }
			set { _flagMaxMinData = value; }
		}

		// Clear flag of Max/Min Value Counter.
		[Browsable(false)]
		[XmlIgnore]
		public bool FlagMaxMinCounter
		{
			get { return _flagMaxMinCounter; }
			set { _flagMaxMinCounter = value; }
		}
		
		#endregion
	}

	#endregion
}
