using System;

namespace A2300SetupManager.Modbus.DaldadexRstp
{
    /// <summary>
    /// RSTP state of one meter in the ring: its own addresses and texts, and its two partner ports.
    /// </summary>
    public class StateRstp
    {
        public byte[] IPAddress { get; set; } = new byte[4];
        public byte[] MacAddress { get; set; } = new byte[6];
        public string UserArea { get; set; }
        public string Model { get; set; }
        public StateRstpPort Partner1 { get; set; } = new StateRstpPort();
        public StateRstpPort Partner2 { get; set; } = new StateRstpPort();
    }

    /// <summary>
    /// One ring port: its role and the meter seen behind it. An all-zero IP address with a role
    /// other than Disabled means a switch is connected there.
    /// </summary>
    public class StateRstpPort
    {
        public UInt16 Port { get; set; }
        public PortRole Role { get; set; }
        public byte[] IPAddress { get; set; } = new byte[4];
        public byte[] MacAddress { get; set; } = new byte[6];
    }

    /// <summary>
    /// RSTP timers of the root, in seconds.
    /// </summary>
    public class TimeInfoRstp
    {
    }

    /// <summary>
    /// State of one port in a bridge state report.
    /// </summary>
    public class ReportPortState
    {
    }
}
