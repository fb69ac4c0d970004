namespace A2300SetupManager.Modbus.A2300
{
    /// <summary>
    /// Register blocks chosen for the A2300Device members whose addresses no other file gives.
    /// Every such choice stands here, in one place; the addresses the code already gives stay where they are.
    /// </summary>
    internal static class A2300RegisterMap
    {
        // Device model (src/Modbus): 40000-41999
        // Writing 1 to one of these opens the device for control, setup or system setup writes.
        public const ushort UnlockControl = 40001;
        public const ushort UnlockSetup = 40002;
        public const ushort UnlockSetupForSystem = 40003;
        // One word: the ModelTypeA2300 code of the device.
        public const ushort ModelType = 40004;
        // Command word (1 clear, 2 assign), count, then up to 40 subunit IDs in chain order.
        public const ushort SubunitIDCommand = 40011;
        // Apply word, then 40 words: the ManagedSubunitType of unit ID n at n+1 (0xFFFF: not managed).
        public const ushort ManagedSubunits = 40061;
        // Groups 1-11, four words each at 40111 + 4 (id - 1): Enabled, unit IDs of phases A, B, C.
        public const ushort SubunitGroups = 40111;
        public const ushort SubunitGroupCount = 11;
        // Module window: unit ID, apply word, then the module's setup (layouts in A2300Device.ModuleConfig.cs).
        public const ushort ModuleConfigSelect = 40201;
        // Backup energy window: unit ID, apply word, then the module's energy counters.
        public const ushort BackupDataSelect = 40701;
        // User expression window: index, apply word, then one expression of 63 words.
        public const ushort UserExpressionSelect = 40801;
        public const ushort UserExpressionCount = 20;
        // Altered waveform window: unit ID, then three phases of 64 floats (384 words).
        public const ushort WaveformAlteredSelect = 40901;
        // General setup: apply word, then its words (BizA2300GeneralConfig).
        public const ushort GeneralConfig = 41401;

        // General and event setups, controls, information (View/A2300Basic, View/A2300DataBackup): 42000-43999
        // DI/DO state: DO state (written by SetDOOutput), DO pin state, DI1 state, DI2 state.
        public const ushort DIDOControl = 42001;
        // One word: the DisplayMode the front display shows.
        public const ushort DisplayModeControl = 42011;
        // Sub-demand sync, demand reset, min/max reset, energy reset (1: run), demo mode.
        public const ushort MeasurementControl = 42021;
        // The device's reset key; written back to SystemReset it restarts the device.
        public const ushort ResetKey = 42031;
        public const ushort SystemReset = 42032;
        // Writing 1 clears the event alarms shown, the measurement events, the system events.
        public const ushort EventDisplayClear = 42041;
        public const ushort EventMeasurementClear = 42042;
        public const ushort EventSystemClear = 42043;
        // Setups below: apply word, then the words (written first, then 1 to the apply word).
        // Power type, PCB revision, inverter.
        public const ushort SystemConfig = 42051;
        // Sensitivity, beep, sampling period, filter window, down and up thresholds, cover type.
        public const ushort TouchConfig = 42061;
        // The 12 words of StuffA2300UIConfig in its order.
        public const ushort UIConfig = 42081;
        // Product ID, serial (2), vendor name (16 words ASCII), hardware, application, firmware, map
        // versions, MAC (3), bootloader, kernel, application revision, PT bootloader, switch type,
        // flash type, PCB revision, watchdog.
        public const ushort SystemInfo = 42101;
        // Per unit ID n at SubunitInfo + 8 n: serial (2), hardware, firmware, bootloader versions.
        public const ushort SubunitInfo = 42201;

        // Measured data, peaks, RMS (View/A2300Measured): 44000-45999
        // Two words: the AggregationSelection the measured, peak and RMS blocks show, then the index of
        // the frame to show (0xFFFF: the latest).
        public const ushort AggregationSelect = 44001;
        // RMS block of the selected frame: validity, number of valid points (up to 60), then the
        // phase A, B and C values, 60 floats each (high word first).
        public const ushort MeasuredRms = 44101;
        public const ushort MeasuredRmsPoints = 60;

        // Trends, harmonics, waveform, events, calibration, module information (View/A2300Wide): 46000-47999
        // Writing 1 opens the calibration parameters for the double-precision reads, 0 closes them.
        public const ushort CalibrationLock = 46001;
        // RMS trend frame [0.5 s]: index, start UTC seconds (2) and ms, end UTC seconds (2) and ms,
        // PT phases A, B, C (floats), then 40 module slots of 7 words: SubunitTypeInfo (INVALID:
        // none), phases A, B, C (floats).
        public const ushort TrendRms = 46011;
        // TEMPV2 trend window: unit ID, sensor (0 TEMP, 1-5 TSEN), then the number of valid points,
        // TempUnit and TrendTempPoints floats.
        public const ushort TrendTempSelect = 46311;
        public const ushort TrendTempPoints = 64;
        // PT harmonics: phases A, B, C of HarmonicOrders floats each (orders 0-31); the extended
        // block holds orders 32-63 in the same way.
        public const ushort HarmonicPT = 46451;
        public const ushort HarmonicPTExtended = 46651;
        public const ushort HarmonicOrders = 32;
        // Module harmonics window: unit ID, validity (0: no data), then the block as the PT's.
        public const ushort HarmonicSubunitSelect = 46851;
        // PT waveform: scale factors A, B, C (floats), then 64 signed samples per phase A, B, C.
        // PT phasor: X, Y of phases A, B, C (floats).
        public const ushort WaveformPT = 47051;
        public const ushort PhasorPT = 47251;
        // Module waveform window: unit ID, validity (0: no data), the waveform (198 words) and the
        // phasor (12 words) laid out as the PT's.
        public const ushort WaveformSubunitSelect = 47271;
        // Measurement events: newest event index (0xFFFF: none), number of events held. Window:
        // event index to read, then its record of 32 words: index, EventType, UTC seconds (2), ms,
        // measured data indexes on event, pre-event start, post-event end, base aggregation, then
        // the words of the event's own properties in their order (16-bit values one word, 32-bit
        // two words high first, value arrays two words).
        public const ushort EventInfo = 47491;
        public const ushort EventSelect = 47501;
        public const ushort EventRecordLength = 32;
        // System events: as the measurement events; record: index, UTC seconds (2), ms, message
        // (32 words ASCII, high byte first, NUL-padded).
        public const ushort SystemEventInfo = 47541;
        public const ushort SystemEventSelect = 47551;
        public const ushort SystemEventRecordLength = 36;
        // TEMPV2 sensor information window: unit ID, then 5 sensors of 8 words: TSEN ID (0: none),
        // serial number (prefix, number (2)), hardware, application, bootloader, PCB versions.
        public const ushort TsenInfoSelect = 47601;

        // Module setups and controls (View/A2300Wide): 48000-49999

        // GW, user expression, TEMP setups (View/A2300Wide/GWSetup, TEMPSetup): 50000-51499
        // Next unique numbers of the flow types: PCW, CDA, DI, PN, GN.
        public const ushort AnnotationGlobal = 50001;
        // Results of the user expressions, six words each (index n at 50011 + 6 n): validity, data type,
        // then the value in 8 bytes, high byte first.
        public const ushort MeasuredUserExpr = 50011;
        // Gateway channel values window: unit ID, then the 60 channels, five words each: data type,
        // then the value in 8 bytes, high byte first.
        public const ushort MeasuredGWChannelSelect = 50201;

        // Ring diagram (View/Ring): 51500-51999
        // RSTP state of the meter (DaldadexDevice.GetRstpState): own MAC (3), model (8 words ASCII), user
        // area (16 words ASCII), then partner 1 and partner 2, nine words each: port number, PortRole,
        // PartnerValidityState (2, high word first), IP (2), MAC (3).
        public const ushort RstpState = 51501;
        public const ushort RstpStateLength = 45;

        // Main window and the menu's own views: 52000-53999
    }
}
