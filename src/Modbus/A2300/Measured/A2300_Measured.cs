/*
 * Plain data holders for measured values read from sub-units of an A2300 device, plus two enums
 * used to label those values. Each sealed class derives from MeasuredDataSubunit and only stores
 * fields behind get/set properties. Nothing here parses registers, converts units, validates
 * ranges or computes one value from another. Whatever fills an instance must set every value it
 * needs, because readers only see the defaults below until then.
 */
using System.Xml.Serialization;

namespace A2300SetupManager.Modbus.A2300.Measured
{
	#region enumerations

	/// <summary>
	/// Result codes for a DCM energy reading, stored in MeasuredDataDCM.EnergyValidity. Casting a
	/// raw register number to this enum does not fail on an unlisted value: 12 becomes an unnamed
	/// EnergyValidityDCM, so code switching on it needs a default branch.
	/// </summary>
	public enum EnergyValidityDCM
	{
		Valid = 0,
		CrestCurrentError = 1,
		CurrentJitterError = 2,
		OutOfNominalDCVoltageError = 3,
		OutOfNominalOutputCurrentError = 4,
		VeryLow20msVoltageError = 5,
		OutOfNominalPowerError = 6,
		NotSupported = 7,
		ShortTimeError = 8,
		/// <summary>
		/// All shares the value 0 with Valid, so the two are equal in every comparison.
		/// Enum.ToString() and enum serializers may print either name for 0, so text output should
		/// not rely on getting "Valid" back.
		/// </summary>
		All = Valid,
		/// <summary>
		/// SumExcept takes 9, directly after ShortTimeError (8), so the named values cover 0
		/// through 9 with one duplicate at 0.
		/// </summary>
		SumExcept = 9
	}

	#endregion
}

namespace A2300SetupManager.Modbus.A2300
{
	/// <summary>
	/// Declared in the enclosing namespace A2300SetupManager.Modbus.A2300. Code in the nested
	/// .Measured namespace therefore resolves TempUnit without a using directive, as
	/// MeasuredDataTEMPV2 does.
	/// </summary>
	public enum TempUnit
	{
		Celsius = 0,
		Fahrenheit = 1
	}
}

namespace A2300SetupManager.Modbus.A2300.Measured
{

	#region [DCM sub data]

	/// <summary>
	/// Holds a status word and two pulse counters for each of eight output channels, 24 values in
	/// all. Each channel's three values sit side by side with the same naming pattern. Adding a
	/// channel means adding a matching field and property trio by hand, because nothing indexes
	/// channels.
	/// </summary>
	public sealed class MeasuredDataDO : MeasuredDataSubunit
	{
		#region Fields
		/// <summary>
		/// Every counter starts at 0. An instance that was never filled cannot be told apart from a
		/// channel that really reports 0 pulses.
		/// </summary>
		private ushort channel1Status = 0;
		private ushort channel1NumPulse = 0;
		private ushort channel1RemPulse = 0;
		private ushort channel2Status = 0;
		private ushort channel2NumPulse = 0;
		private ushort channel2RemPulse = 0;
		private ushort channel3Status = 0;
		private ushort channel3NumPulse = 0;
		private ushort channel3RemPulse = 0;
		private ushort channel4Status = 0;
		private ushort channel4NumPulse = 0;
		private ushort channel4RemPulse = 0;
		private ushort channel5Status = 0;
		private ushort channel5NumPulse = 0;
		private ushort channel5RemPulse = 0;
		private ushort channel6Status = 0;
		private ushort channel6NumPulse = 0;
		private ushort channel6RemPulse = 0;
		private ushort channel7Status = 0;
		private ushort channel7NumPulse = 0;
		private ushort channel7RemPulse = 0;
		private ushort channel8Status = 0;
		private ushort channel8NumPulse = 0;
		private ushort channel8RemPulse = 0;
		#endregion

		#region Properties
		public ushort Channel_1_Status { get => channel1Status; set => channel1Status = value; }
		public ushort Channel_1_Num_Pulse { get => channel1NumPulse; set => channel1NumPulse = value; }
		public ushort Channel_1_Rem_Pulse { get => channel1RemPulse; set => channel1RemPulse = value; }
		public ushort Channel_2_Status { get => channel2Status; set => channel2Status = value; }
		public ushort Channel_2_Num_Pulse { get => channel2NumPulse; set => channel2NumPulse = value; }
		public ushort Channel_2_Rem_Pulse { get => channel2RemPulse; set => channel2RemPulse = value; }
		public ushort Channel_3_Status { get => channel3Status; set => channel3Status = value; }
		public ushort Channel_3_Num_Pulse { get => channel3NumPulse; set => channel3NumPulse = value; }
		public ushort Channel_3_Rem_Pulse { get => channel3RemPulse; set => channel3RemPulse = value; }
		public ushort Channel_4_Status { get => channel4Status; set => channel4Status = value; }
		public ushort Channel_4_Num_Pulse { get => channel4NumPulse; set => channel4NumPulse = value; }
		public ushort Channel_4_Rem_Pulse { get => channel4RemPulse; set => channel4RemPulse = value; }
		public ushort Channel_5_Status { get => channel5Status; set => channel5Status = value; }
		public ushort Channel_5_Num_Pulse { get => channel5NumPulse; set => channel5NumPulse = value; }
		public ushort Channel_5_Rem_Pulse { get => channel5RemPulse; set => channel5RemPulse = value; }
		public ushort Channel_6_Status { get => channel6Status; set => channel6Status = value; }
		public ushort Channel_6_Num_Pulse { get => channel6NumPulse; set => channel6NumPulse = value; }
		public ushort Channel_6_Rem_Pulse { get => channel6RemPulse; set => channel6RemPulse = value; }
		public ushort Channel_7_Status { get => channel7Status; set => channel7Status = value; }
		public ushort Channel_7_Num_Pulse { get => channel7NumPulse; set => channel7NumPulse = value; }
		public ushort Channel_7_Rem_Pulse { get => channel7RemPulse; set => channel7RemPulse = value; }
		public ushort Channel_8_Status { get => channel8Status; set => channel8Status = value; }
		public ushort Channel_8_Num_Pulse { get => channel8NumPulse; set => channel8NumPulse = value; }
		public ushort Channel_8_Rem_Pulse { get => channel8RemPulse; set => channel8RemPulse = value; }
		#endregion
	}

	/// <summary>
	/// The widest record here. It stores instantaneous DC values, capacitor and voltage/current
	/// statistics, energy counters, pulse counts and raw 20 ms sample arrays. It also carries an
	/// Info value exposed through IMeasuredDataInfo. Integer energy fields and float measurements
	/// are kept in separate types exactly as declared, with no scaling applied.
	/// </summary>
	public sealed class MeasuredDataDCM : MeasuredDataSubunit, IMeasuredDataInfo
	{
		#region Fields
		private float dcVoltage = 0;
		private float dcCurrent = 0;
		private float dcPower = 0;
		private int dcEnergy = 0;
		private float temperature = 0;
		private float capPositive = 0;
		private float capNegative = 0;
		private float capPosMax = 0;
		private float capPosMin = 0;
		private float capPosAvg = 0;
		private float capNegMax = 0;
		private float capNegMin = 0;
		private float capNegAvg = 0;
		private float voltMax = 0;
		private float voltMin = 0;
		private float voltAvg = 0;
		private float currPosMax = 0;
		private float currPosAvg = 0;
		private float cntCycle = 0;
		/// <summary>
		/// Starts as Valid, which equals EnergyValidityDCM.All. A fresh instance therefore reports
		/// a valid energy reading until something overwrites it.
		/// </summary>
		private EnergyValidityDCM energyValidity = EnergyValidityDCM.Valid;
		/// <summary>
		/// DCEnergyReceived, DCEnergyDelivered and DCEnergySum are independent ints. Nothing here
		/// keeps DCEnergySum equal to any combination of the other two, so each must be set
		/// explicitly.
		/// </summary>
		private int dcEnergyReceived = 0;
		private int dcEnergyDelivered = 0;
		private int dcEnergySum = 0;
		/// <summary>
		/// Starts null, not empty. Callers reading Reserved must null-check before taking Length or
		/// indexing.
		/// </summary>
		private ushort[] reserved = null;
		private ushort stateValue = 0;
		private ushort numberOfOutputPulse = 0;
		private ushort numberOfRemnantPulse = 0;
		/// <summary>
		/// This count is stored separately from the 20 ms arrays, and nothing here ties it to their
		/// lengths. A count of 5 can sit beside a null array or one of 50 elements, so loops should
		/// bound by both.
		/// </summary>
		private ushort numberOfValid20msData = 0;
		private ushort dcVoltageType = 0;
		/// <summary>
		/// Starts at 0 and is never applied to the 20 ms samples inside this class. Any code
		/// multiplying by it gets 0 on an unfilled instance.
		/// </summary>
		private float dcVoltageScale = 0;
		/// <summary>
		/// Both 20 ms sample arrays start null and are stored by reference through their setters. A
		/// caller that keeps and later modifies the array it passed in changes what this object
		/// reports.
		/// </summary>
		private short[] dcVoltage20msData = null;
		private short[] dcCurrent20msData = null;
		/// <summary>
		/// Starts at its type's default and is only changed through the Info property, which also
		/// backs the IMeasuredDataInfo contract.
		/// </summary>
		private MeasuredDataInfo info = default(MeasuredDataInfo);
		#endregion

		#region Properties
		public float DCVoltage { get => dcVoltage; set => dcVoltage = value; }
		public float DCCurrent { get => dcCurrent; set => dcCurrent = value; }
		public float DCPower { get => dcPower; set => dcPower = value; }
		public int DCEnergy { get => dcEnergy; set => dcEnergy = value; }
		public float Temperature { get => temperature; set => temperature = value; }
		public float CapPositive { get => capPositive; set => capPositive = value; }
		public float CapNegative { get => capNegative; set => capNegative = value; }
		public float CapPosMax { get => capPosMax; set => capPosMax = value; }
		public float CapPosMin { get => capPosMin; set => capPosMin = value; }
		public float CapPosAvg { get => capPosAvg; set => capPosAvg = value; }
		public float CapNegMax { get => capNegMax; set => capNegMax = value; }
		public float CapNegMin { get => capNegMin; set => capNegMin = value; }
		public float CapNegAvg { get => capNegAvg; set => capNegAvg = value; }
		public float VoltMax { get => voltMax; set => voltMax = value; }
		public float VoltMin { get => voltMin; set => voltMin = value; }
		public float VoltAvg { get => voltAvg; set => voltAvg = value; }
		public float CurrPosMax { get => currPosMax; set => currPosMax = value; }
		public float CurrPosAvg { get => currPosAvg; set => currPosAvg = value; }
		public float CntCycle { get => cntCycle; set => cntCycle = value; }
		public EnergyValidityDCM EnergyValidity { get => energyValidity; set => energyValidity = value; }
		public int DCEnergyReceived { get => dcEnergyReceived; set => dcEnergyReceived = value; }
		public int DCEnergyDelivered { get => dcEnergyDelivered; set => dcEnergyDelivered = value; }
		public int DCEnergySum { get => dcEnergySum; set => dcEnergySum = value; }
		public ushort[] Reserved { get => reserved; set => reserved = value; }
		public ushort StateValue { get => stateValue; set => stateValue = value; }
		public ushort NumberOfOutputPulse { get => numberOfOutputPulse; set => numberOfOutputPulse = value; }
		public ushort NumberOfRemnantPulse { get => numberOfRemnantPulse; set => numberOfRemnantPulse = value; }
		public ushort NumberOfValid20msData { get => numberOfValid20msData; set => numberOfValid20msData = value; }
		public ushort DCVoltageType { get => dcVoltageType; set => dcVoltageType = value; }
		public float DCVoltageScale { get => dcVoltageScale; set => dcVoltageScale = value; }
		public short[] DCVoltage20msData { get => dcVoltage20msData; set => dcVoltage20msData = value; }
		public short[] DCCurrent20msData { get => dcCurrent20msData; set => dcCurrent20msData = value; }
		public MeasuredDataInfo Info { get => info; set => info = value; }
		#endregion
	}

	/// <summary>
	/// Stores a smoke density and five analog inputs, each paired with a ushort flag for exceeding
	/// its threshold. The flag fields are plain numbers, and this class neither checks them against
	/// the readings nor limits them to 0 and 1.
	/// </summary>
	public sealed class MeasuredDataSMOKE : MeasuredDataSubunit
	{
		#region Fields
		/// <summary>
		/// Readings are nullable and start null, so an input that was never set stays distinct from
		/// one that measured 0.0.
		/// </summary>
		private float? smokeDensity = null;
		private float? analogInput1 = null;
		private float? analogInput2 = null;
		private float? analogInput3 = null;
		private float? analogInput4 = null;
		private float? analogInput5 = null;
		/// <summary>
		/// Threshold flags are non-nullable and start at 0. They cannot show "not set" the way the
		/// paired readings can.
		/// </summary>
		private ushort smokeDensityExceededThreshold = 0;
		private ushort analogInput1ExceededThreshold = 0;
		private ushort analogInput2ExceededThreshold = 0;
		private ushort analogInput3ExceededThreshold = 0;
		private ushort analogInput4ExceededThreshold = 0;
		private ushort analogInput5ExceededThreshold = 0;
		#endregion

		#region Properties
		public float? Smoke_Density { get => smokeDensity; set => smokeDensity = value; }
		public float? Analog_Input_1 { get => analogInput1; set => analogInput1 = value; }
		public float? Analog_Input_2 { get => analogInput2; set => analogInput2 = value; }
		public float? Analog_Input_3 { get => analogInput3; set => analogInput3 = value; }
		public float? Analog_Input_4 { get => analogInput4; set => analogInput4 = value; }
		public float? Analog_Input_5 { get => analogInput5; set => analogInput5 = value; }
		public ushort Smoke_Density_Exceeded_Threshold { get => smokeDensityExceededThreshold; set => smokeDensityExceededThreshold = value; }
		public ushort Analog_Input_1_Exceeded_Threshold { get => analogInput1ExceededThreshold; set => analogInput1ExceededThreshold = value; }
		public ushort Analog_Input_2_Exceeded_Threshold { get => analogInput2ExceededThreshold; set => analogInput2ExceededThreshold = value; }
		public ushort Analog_Input_3_Exceeded_Threshold { get => analogInput3ExceededThreshold; set => analogInput3ExceededThreshold = value; }
		public ushort Analog_Input_4_Exceeded_Threshold { get => analogInput4ExceededThreshold; set => analogInput4ExceededThreshold = value; }
		public ushort Analog_Input_5_Exceeded_Threshold { get => analogInput5ExceededThreshold; set => analogInput5ExceededThreshold = value; }
		#endregion
	}

	/// <summary>
	/// Stores a gas concentration with an LED state and a remote-setup flag.
	/// </summary>
	public sealed class MeasuredDataGAS : MeasuredDataSubunit
	{
		#region Fields
		/// <summary>
		/// Gas_Ppm starts null, while the two state fields start at fixed defaults.
		/// </summary>
		private float? gasPpm = null;
		/// <summary>
		/// Defaults are OFF and REMOTE_SETUP_DISABLE, so an unfilled instance reads as LED off with
		/// remote setup disabled.
		/// </summary>
		private OnOffType gasLedStatus = OnOffType.OFF;
		private EnableType gasRemoteSetupEnable = EnableType.REMOTE_SETUP_DISABLE;
		#endregion

		#region Properties
		public float? Gas_Ppm { get => gasPpm; set => gasPpm = value; }
		public OnOffType Gas_Led_Status { get => gasLedStatus; set => gasLedStatus = value; }
		public EnableType Gas_Remote_Setup_Enable { get => gasRemoteSetupEnable; set => gasRemoteSetupEnable = value; }
		#endregion
	}

	/// <summary>
	/// Single-channel temperature record with inlet, outlet and difference values, a status word,
	/// an LED state and a remote-setup flag. Unlike MeasuredDataTEMPV2, all temperatures are
	/// non-nullable and carry no unit field.
	/// </summary>
	public sealed class MeasuredDataTEMP : MeasuredDataSubunit
	{
		#region Fields
		private float inTemperature = 0;
		private float outTemperature = 0;
		/// <summary>
		/// Stored, not derived. Setting In_Temperature or Out_Temperature leaves
		/// Temperature_Difference unchanged, so all three must be filled together to stay
		/// consistent.
		/// </summary>
		private float temperatureDifference = 0;
		private ushort status = 0;
		private OnOffType ledStatus = OnOffType.OFF;
		private EnableType remoteSetupEnable = EnableType.REMOTE_SETUP_DISABLE;
		#endregion

		#region Properties

		public float In_Temperature { get => inTemperature; set => inTemperature = value; }
		public float Out_Temperature { get => outTemperature;set => outTemperature = value; }
		public float Temperature_Difference { get => temperatureDifference; set => temperatureDifference = value; }
		public ushort Status { get => status; set => status = value; }
		public OnOffType Led_Status { get => ledStatus;	set => ledStatus = value; }
		public EnableType Remote_Setup_Enable { get => remoteSetupEnable; set => remoteSetupEnable = value; }
		#endregion
	}

	/// <summary>
	/// Multi-input temperature record with one outlet value, up to five inlet values and their
	/// differences, and digital input/output state and pulse counters. TempUnit only labels the
	/// stored numbers, and no property converts between Celsius and Fahrenheit.
	/// </summary>
	public sealed class MeasuredDataTEMPV2 : MeasuredDataSubunit
	{
		#region Fields
		/// <summary>
		/// Defaults to Celsius, so values written without setting TempUnit are labelled Celsius
		/// whatever unit they really came in.
		/// </summary>
		private TempUnit tempUnit = TempUnit.Celsius;
		/// <summary>
		/// The outlet temperature is non-nullable and starts at 0, while the inlet and difference
		/// values below start null. An unfilled instance therefore shows an outlet reading of 0 but
		/// no inlet readings.
		/// </summary>
		private float tempOut = 0;
		private float? tempIn1 = null;
		private float? tempIn2 = null;
		private float? tempIn3 = null;
		private float? tempIn4 = null;
		private float? tempIn5 = null;
		/// <summary>
		/// Each TempDiffN is stored on its own, not computed from TempInN and TempOut. It can stay
		/// null or hold a value even when the matching inlet reading is absent.
		/// </summary>
		private float? tempDiff1 = null;
		private float? tempDiff2 = null;
		private float? tempDiff3 = null;
		private float? tempDiff4 = null;
		private float? tempDiff5 = null;
		/// <summary>
		/// Digital input state, hold values and pulse count, then digital output state and pulse
		/// count. All are raw ushorts starting at 0.
		/// </summary>
		private ushort diStatus = 0;
		private ushort diOnHold = 0;
		private ushort diOffHold = 0;
		private ushort diNumPulse = 0;
		private ushort doStatus = 0;
		private ushort doNumPulse = 0;
		#endregion

		#region Properties
		/// <summary>
		/// The property has the same name as its enum type. C# resolves TempUnit.Celsius in the
		/// field initializer to the enum type, but renaming either the property or the type can
		/// change how such member accesses bind.
		/// </summary>
		public TempUnit TempUnit { get => tempUnit; set => tempUnit = value; }
		public float TempOut { get => tempOut;set => tempOut = value; }
		public float? TempIn1 { get => tempIn1; set => tempIn1 = value; }
		public float? TempIn2 { get => tempIn2; set => tempIn2 = value; }
		public float? TempIn3 { get => tempIn3; set => tempIn3 = value; }
		public float? TempIn4 { get => tempIn4; set => tempIn4 = value; }
		public float? TempIn5 { get => tempIn5; set => tempIn5 = value; }
		public float? TempDiff1 { get => tempDiff1; set => tempDiff1 = value; }
		public float? TempDiff2 { get => tempDiff2; set => tempDiff2 = value; }
		public float? TempDiff3 { get => tempDiff3; set => tempDiff3 = value; }
		public float? TempDiff4 { get => tempDiff4; set => tempDiff4 = value;  }
		public float? TempDiff5 { get => tempDiff5; set => tempDiff5 = value;  }
		public ushort DIStatus { get => diStatus; set => diStatus = value; }
		public ushort DIOnHold { get => diOnHold; set => diOnHold = value; }
		public ushort DIOffHold { get => diOffHold; set => diOffHold = value; }
		public ushort DINumPulse { get => diNumPulse; set => diNumPulse = value; }
		public ushort DOStatus { get => doStatus; set => doStatus = value; }
		public ushort DONumPulse { get => doNumPulse; set => doNumPulse = value; }
		#endregion
	}

	#endregion
}
