namespace A2300SetupManager.Modbus
{
    /// <summary>
    /// One register block of a multi-block read: where it starts, how many registers it spans, and
    /// the words read into it.
    /// </summary>
    public class ModbusMultiblockPair2
    {
        public uint Address { get; }
        public uint Length { get; }
        public ushort[] Buffer { get; }

        public ModbusMultiblockPair2(uint address, uint length)
        {
            Address = address;
            Length = length;
            Buffer = new ushort[length];
        }
    }
}
