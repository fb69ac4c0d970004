/*
 * RSTP status codes: bridge detection and port role and state as ushort values, and partner type
 * and validity as bit flags, each with a Mask.
 */
using System;

namespace A2300SetupManager.Modbus.DaldadexRstp
{
    public enum BridgeDetectionState : ushort
    {
        Detecting     = 0,
        Edge          = 1,
        PointToPoint  = 2,
        MultiPoint    = 3,
        Unknown       = 4
    }

    [Flags]
    public enum PartnerType
    {
        NoRstp = 0,
        PointToPointRstp = 0x000010,
        MultiPointRstp = 0x000020,
        Stp = 0x000100,
        /// <summary>
        /// Mask 0x70000130 covers the three type bits (0x10 | 0x20 | 0x100) plus bits 0x70000000,
        /// so value &amp; Mask keeps those bits and clears all others.
        /// </summary>
        Mask = 0x70000130
    }

    [Flags]
    public enum PartnerValidityState
    {
        None = 0,
        Valid = 0x0001,
        IPValid = 0x0002,
        /// <summary>
        /// Likewise 0x70000003 is Valid | IPValid plus the same high bits 0x70000000.
        /// </summary>
        Mask = 0x70000003
    }

    public enum PortRole : ushort
    {
        Disabled     = 0,
        Connected    = 1,
        Root         = 2,
        Alternative  = 3,
        Designated   = 4,
        Backup       = 5
    }

    public enum PortState : ushort
    {
        Discarding  = 0,
        Learning    = 1,
        Forwarding  = 2,
        Unknown     = 3 
    }
}
