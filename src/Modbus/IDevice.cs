namespace A2300SetupManager.Modbus
{
    /// <summary>
    /// Marks a device model that talks to its device through an IModbus client.
    /// </summary>
    public interface IDevice
    {
    }
}
