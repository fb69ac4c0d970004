/*
 * Plain holder for the four serial settings that BizA2300SerialConfig converts, one word each.
 */
namespace A2300SetupManager.Modbus.A2300
{
    public class StuffA2300SerialConfig
    {
         public ushort DeviceAddr { get; set; }
         public BaudRate BaudRate { get; set; }
         public Parity Parity { get; set; }
         public StopBits StopBits { get; set; }
    }
}
