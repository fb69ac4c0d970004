/*
 * Builds the blobs for one data area that may be preceded by a block of access words. With n
 * access words, the read covers access and data from addr and drops the first n words, the data
 * write starts at addr + n, and the access words are then written back at addr. For example, addr
 * 1000, two access words and sizeData 20 gives a read of 22 words kept as 20, a 20-word write at
 * 1002 and a 2-word write at 1000.
 */
using System.Collections.Generic;

namespace A2300SetupManager.Modbus.Extensions
{
    public class ModbusBlobMainSetup
    {
        public ModbusBlob BlobRead { get; set; }
        public ModbusBlob BlobWrite { get; set; }
        public ModbusBlob BlobApply { get; set; }

        public ModbusBlobMainSetup(uint addr, ushort[] bufferAccess, uint sizeData)
        {
            if (bufferAccess != null && bufferAccess.Length > 0)
            {
                ushort size_access = (ushort)bufferAccess.Length;
                BlobRead = ModbusBlob.MakeRead(addr, sizeData + size_access, size_access);
                BlobWrite = ModbusBlob.MakeWrite(addr + size_access, sizeData);
                BlobApply = ModbusBlob.MakeWrite(addr, bufferAccess);
            }
            else
            {
                // With no access words BlobApply stays null, so only the data write is yielded.
                BlobRead = ModbusBlob.MakeRead(addr, sizeData, 0);
                BlobWrite = ModbusBlob.MakeWrite(addr, sizeData);
            }


        }


        public IEnumerable<ModbusBlob> GetReadBlobs()
        {
            yield return BlobRead;
        }

        public IEnumerable<ModbusBlob> GetWriteBlobs()
        {
            // The data write always comes before the access write.
            yield return BlobWrite;
            if (BlobApply != null)
                yield return BlobApply;
        }


    }
}
