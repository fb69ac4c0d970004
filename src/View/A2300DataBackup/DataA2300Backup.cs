/*
 * Holds the saved setup of one A2300 device: its IP address as text and as bytes, plus one object
 * per configuration section. The section types come from the Stuff types in Modbus.A2300 and the
 * Data types in its Backup namespace. A section left null carries no data, so code that writes or
 * restores a backup must test each section before using it. The nineteen section properties line
 * up with the nineteen A2300SetupType cases handled by ToDisplayString and ToIndexValue.
 */
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Backup;

namespace A2300SetupManager.View.A2300DataBackup
{
    public class DataA2300Backup
    {
        /// <summary>
        /// The string and byte forms of the address are stored separately. Setting one does not
        /// update the other, so callers must keep them in step themselves.
        /// </summary>
        private string ipAddress;
        private byte[] ipAddressBytes;
        private StuffA2300MeasurementConfig measurement;
        private StuffA2300AggregationConfig aggregation;
        private StuffA2300DIDOConfig dido;
        private StuffA2300NetworkConfig ethernet;
        private StuffA2300SerialConfig serial;
        private StuffA2300NtpConfig ntp;
        private StuffA2300UIConfig ui;
        private StuffA2300GeneralConfig general;
        private StuffA2300DipSwellConfig dipSwell;
        /// <summary>
        /// The field is named eventConfig because event is a C# keyword, while its property is
        /// still exposed as Event.
        /// </summary>
        private StuffA2300EventConfig eventConfig;
        private DataUserEvent userEvent;
        private DataModuleID moduleID;
        private DataModuleSetup module;
        /// <summary>
        /// EnergySet and EnergySetDCM are separate sections, matching the separate "Energy Set
        /// (CT)" and "Energy Set (DCM)" setup labels.
        /// </summary>
        private DataModuleEnergySet energySet;
        private DataModuleEnergySetDCM energySetDCM;
        private StuffA2300SummerTimeConfig summerTime;
        private StuffA2300LedControlConfig ledControl;
        private DataModuleSetupGW moduleGW;
        private DataUserExpr userExpr;

        public string IPAddress
        {
            get { return this.ipAddress; }
            set { this.ipAddress = value; }
        }
        /// <summary>
        /// The array reference is stored as given, so any later change the caller makes to that
        /// array also shows through this property.
        /// </summary>
        public byte[] IPAddressBytes
        {
            get { return this.ipAddressBytes; }
            set { this.ipAddressBytes = value; }
        }
        public StuffA2300MeasurementConfig Measurement
        {
            get { return this.measurement; }
            set { this.measurement = value; }
        }
        public StuffA2300AggregationConfig Aggregation
        {
            get { return this.aggregation; }
            set { this.aggregation = value; }
        }
        public StuffA2300DIDOConfig DIDO
        {
            get { return this.dido; }
            set { this.dido = value; }
        }
        public StuffA2300NetworkConfig Ethernet
        {
            get { return this.ethernet; }
            set { this.ethernet = value; }
        }
        public StuffA2300SerialConfig Serial
        {
            get { return this.serial; }
            set { this.serial = value; }
        }
        public StuffA2300NtpConfig Ntp
        {
            get { return this.ntp; }
            set { this.ntp = value; }
        }
        public StuffA2300UIConfig UI
        {
            get { return this.ui; }
            set { this.ui = value; }
        }
        public StuffA2300GeneralConfig General
        {
            get { return this.general; }
            set { this.general = value; }
        }
        public StuffA2300DipSwellConfig DipSwell
        {
            get { return this.dipSwell; }
            set { this.dipSwell = value; }
        }
        public StuffA2300EventConfig Event
        {
            get { return this.eventConfig; }
            set { this.eventConfig = value; }
        }
        public DataUserEvent UserEvent
        {
            get { return this.userEvent; }
            set { this.userEvent = value; }
        }
        public DataModuleID ModuleID
        {
            get { return this.moduleID; }
            set { this.moduleID = value; }
        }
        public DataModuleSetup Module
        {
            get { return this.module; }
            set { this.module = value; }
        }
        public DataModuleEnergySet EnergySet
        {
            get { return this.energySet; }
            set { this.energySet = value; }
        }
        public DataModuleEnergySetDCM EnergySetDCM
        {
            get { return this.energySetDCM; }
            set { this.energySetDCM = value; }
        }
        public StuffA2300SummerTimeConfig SummerTime
        {
            get { return this.summerTime; }
            set { this.summerTime = value; }
        }
        public StuffA2300LedControlConfig LedControl
        {
            get { return this.ledControl; }
            set { this.ledControl = value; }
        }
        public DataModuleSetupGW ModuleGW
        {
            get { return this.moduleGW; }
            set { this.moduleGW = value; }
        }
        /// <summary>
        /// UserExpr pairs with the UserExpression setup type, which is the last section in
        /// ToIndexValue, at index 18.
        /// </summary>
        public DataUserExpr UserExpr
        {
            get { return this.userExpr; }
            set { this.userExpr = value; }
        }

        /// <summary>
        /// Every section is set to null explicitly, which matches the default a new object already
        /// has. IPAddress and IPAddressBytes are not touched and also stay null, so a fresh backup
        /// holds no data until a caller fills it.
        /// </summary>
        public DataA2300Backup()
        {
            Measurement = null;
            Aggregation = null;
            DIDO = null;
            Ethernet = null;
            Serial = null;
            Ntp = null;
            UI = null;
            General = null;
            DipSwell = null;
            Event = null;
            UserEvent = null;
            ModuleID = null;
            Module = null;
            EnergySet = null;
            EnergySetDCM = null;
            SummerTime = null;
            LedControl = null;
            ModuleGW = null;
            UserExpr = null;
        }
    }
}
