namespace A2300SetupManager.Modbus
{
    /// <summary>
    /// Register access to one Modbus device: holding registers read (function 3) and written
    /// (functions 6 and 16).
    /// </summary>
    public interface IModbus
    {
        void ReadHoldingRegisters(uint address, uint length, ushort[] buffer);
        void WriteSingleRegister(uint address, ushort value);
        void WriteMultipleRegisters(uint address, uint length, ushort[] buffer);
    }
}
