namespace A2300SetupManager.Modbus.A2300
{
    /// <summary>
    /// Register blocks chosen for the A2300Device members whose addresses no other file gives.
    /// Every such choice stands here, in one place; the addresses the code already gives stay where they are.
    /// </summary>
    internal static class A2300RegisterMap
    {
        // Device model (src/Modbus): 40000-41999

        // General and event setups, controls, information (View/A2300Basic, View/A2300DataBackup): 42000-43999

        // Measured data, peaks, RMS (View/A2300Measured): 44000-45999

        // Trends, harmonics, waveform, events, calibration, module setups (View/A2300Wide): 46000-49999

        // GW, user expression, TEMP setups, ring (View/A2300Wide/GWSetup, TEMPSetup, View/Ring): 50000-51999

        // Main window and the menu's own views: 52000-53999
    }
}
