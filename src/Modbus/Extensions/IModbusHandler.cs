namespace A2300SetupManager.Modbus.Extensions
{
    /// <summary>
    /// One setting both read from and written to the device.
    /// </summary>
    public interface IModbusHandler<T> : IModbusGetter<T>, IModbusSetter<T>
    {
    }
}
