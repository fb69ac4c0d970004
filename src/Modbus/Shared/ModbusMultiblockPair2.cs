namespace A2300SetupManager.Modbus
{
    /// <summary>
    /// One register block of a multi-block read and the words read into it.
    /// </summary>
    public class ModbusMultiblockPair2
    {
        public ushort[] Buffer { get; }

        public ModbusMultiblockPair2(uint address, uint length)
        {
            Buffer = new ushort[length];
        }
    }
}
