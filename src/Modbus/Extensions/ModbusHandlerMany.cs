/*
 * Serves several setups as one register area by concatenating them in ListSetup order. Reads yield
 * each setup's blobs in turn, and MakeBuffer joins their read buffers into one array. FillBuffer
 * splits one array back into the setups' write buffers by their lengths. ListSetup must be
 * assigned before any of these members is used.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace A2300SetupManager.Modbus.Extensions
{
    public abstract class ModbusHandlerMany<T> : IModbusHandler<T>
    {
        #region IModbusHandler<TStuff> Members

        private List<ModbusBlobMainSetup> _listSetup;
        public List<ModbusBlobMainSetup> ListSetup
        {
            get { return _listSetup; }
            set { _listSetup = value; }
        }

        public IEnumerable<ModbusBlob> GetReadBlobs()
        {
            foreach (var item in ListSetup)
                foreach (var blob in item.GetReadBlobs())
                    yield return blob;
        }

        public ushort[] MakeBuffer()
        {
            // The result's length is the sum of the read buffers, each already trimmed of its
            // access words.
            return ListSetup.SelectMany(f => f.BlobRead.Buffer).ToArray();
        }

        public T MakeStuff()
        {
            return ConvertFrom(MakeBuffer());
        }

        public IEnumerable<ModbusBlob> GetWriteBlobs()
        {
            foreach (var item in ListSetup)
                foreach (var blob in item.GetWriteBlobs())
                    yield return blob;
        }

        public void FillBuffer(ushort[] data)
        {
            int totalLength = ListSetup.Sum(f => (int)f.BlobWrite.Length);
            // An array whose length differs from the summed write lengths is ignored silently,
            // leaving the old buffers in place.
            if (data == null || data.Length != totalLength)
                return;

            int skip = 0;
            int take;
            // Slices are taken in list order; write lengths 4 and 6 with a 10-word array give
            // words 0 to 3 to the first setup and 4 to 9 to the second.
            foreach (var item in ListSetup)
            {
                take = (int)item.BlobWrite.Length;
                item.BlobWrite.Buffer = data.Skip(skip).Take(take).ToArray();
                skip += take;
            }
        }

        public void FillStuff(T data)
        {
            // The derived class's ConvertTo must produce exactly the summed write length, or
            // nothing is filled.
            FillBuffer(ConvertTo(data));
        }

        public abstract T ConvertFrom(ushort[] buffer);

        public abstract ushort[] ConvertTo(T config);

        #endregion
    }

}
