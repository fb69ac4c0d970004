/*
 * Describes one register transfer: mode, start address, length in 16-bit words, data buffer and an
 * optional number of leading words to drop after a read. The private constructor means blobs come
 * only from the three factories, which size Buffer to match each mode.
 */
using System;
namespace A2300SetupManager.Modbus.Extensions
{
    public class ModbusBlob
    {
        public ModbusBlobMode BlobMode { get; set; }
        public uint Address { get; set; }
        public uint Length { get; set; }//word
        public ushort[] Buffer { get; set; }
        public ushort ReadOffset { get; set; }
        private ModbusBlob() { }
        public static ModbusBlob MakeRead(uint addr, uint length, ushort readOffset = 0)
        {
            return new ModbusBlob()
            {
                BlobMode = ModbusBlobMode.Read,
                Address = addr,
                Length = length,
                ReadOffset = readOffset,
                Buffer = new ushort[length - readOffset]
            };
        }

        public static ModbusBlob MakeWrite(uint addr, ushort[] buffer)
        {
            return new ModbusBlob()
            {
                BlobMode = ModbusBlobMode.Write,
                Address = addr,
                Length = (uint)buffer.Length,
                ReadOffset = 0,
                Buffer = buffer
            };
        }

        public static ModbusBlob MakeWrite(uint addr, uint length)
        {
            return new ModbusBlob()
            {
                BlobMode = ModbusBlobMode.Write,
                Address = addr,
                Length = length,
                ReadOffset = 0,
                Buffer = new ushort[length]
            };
        }


    }
}
