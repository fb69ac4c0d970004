/*
 * Exposes the digital output state, its pin state and two digital input states as watchable
 * XObject properties for StuffA2300DIDOControl.
 */
namespace A2300SetupManager.View.A2300Basic
{
    public class WatchA2300DIDOControl : Watchable<A2300SetupManager.Modbus.A2300.StuffA2300DIDOControl>
    {
        public XObject DOState { get; set; }
        public XObject DOPinState { get; set; }
        public XObject DI1State { get; set; }
        public XObject DI2State { get; set; }
    }
}
