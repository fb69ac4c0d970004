/*
 * Exposes the serial link settings (device address, baud rate, parity and stop bits) as watchable
 * XObject properties for StuffA2300SerialConfig.
 */
namespace A2300SetupManager.View.A2300Basic
{
    public class WatchA2300SerialConfig : Watchable<A2300SetupManager.Modbus.A2300.StuffA2300SerialConfig>
    {
        public XObject DeviceAddr { get; set; }
        public XObject BaudRate { get; set; }
        public XObject Parity { get; set; }
        public XObject StopBits { get; set; }
    }
}
