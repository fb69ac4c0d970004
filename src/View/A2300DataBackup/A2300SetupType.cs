/*
 * Bit flags selecting which groups of device settings a data backup covers; each named group has
 * its own bit, from 0x0001 to 0x040000.
 */
using System;

namespace A2300SetupManager.View.A2300DataBackup
{
    [Flags]
    public enum A2300SetupType
    {
        None                = 0x0000,
        Measurement         = 0x0001,
        Aggregation         = 0x0002,
        DIDO                = 0x0004,
        Ethernet            = 0x0008,
        Serial              = 0x0010,
        Ntp                 = 0x0020,
        UI                  = 0x0040,
        General             = 0x0080,
        DipSwell            = 0x0100,
        Event               = 0x0200,
        UserEvent           = 0x0400,
        ModuleID            = 0x0800,
        ModuleSetup         = 0x1000,
        EnergySet           = 0x2000,
        EnergySetDCM        = 0x4000,
        ModuleSetupGW       = 0x8000,
        UserExpression      = 0x010000,
        SummerTime          = 0x020000,
        LedControl          = 0x040000,
        /// <summary>
        /// + binds tighter than |, so ModuleSetup + EnergySet is 0x3000. With disjoint bits this
        /// equals |, and ModuleAny comes to 0x800 | 0x3000 | 0x4000 | 0x8000 = 0xF800, the five
        /// module bits.
        /// </summary>
        ModuleAny           = ModuleID | ModuleSetup + EnergySet | EnergySetDCM | ModuleSetupGW
    }
}
