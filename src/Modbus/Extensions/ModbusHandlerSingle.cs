/*
 * Serves one register area described by an address, a data length and optional access words, with
 * all blobs built once in the constructor. Reads and writes pass straight through to that one
 * setup. ConvertFrom and ConvertTo are left to derived classes to map between the word array and
 * T.
 */
using System;
using System.Collections.Generic;

namespace A2300SetupManager.Modbus.Extensions
{
    public abstract class ModbusHandlerSingle<T> : IModbusHandler<T>
    {
        #region IModbusHandler<TStuff> Members

        /// <summary>
        /// Counts only the data words; any access words come on top of this in the read and precede
        /// it in the address space.
        /// </summary>
        public uint Length { get; private set; } //size configuration
        public uint Address { get; private set; }
        public ushort[] BufferAccess { get; private set; }


        protected ModbusHandlerSingle(uint addr, uint length, ushort[] access)
        {
            Address = addr;
            BufferAccess = access;
            Length = length;

            _setup = new ModbusBlobMainSetup(Address, BufferAccess, Length);
        }

        private ModbusBlobMainSetup _setup;

        public IEnumerable<ModbusBlob> GetReadBlobs()
        {
            return _setup.GetReadBlobs();
        }

        public ushort[] MakeBuffer()
        {
            // Returns the read blob's own array, so changes by the caller alter the stored buffer.
            return _setup.BlobRead.Buffer;
        }

        public T MakeStuff()
        {
            return ConvertFrom(_setup.BlobRead.Buffer);
        }

        public IEnumerable<ModbusBlob> GetWriteBlobs()
        {
            return _setup.GetWriteBlobs();
        }

        public void FillBuffer(ushort[] data)
        {
            // An array of any other length is ignored silently.
            if (data == null || data.Length != _setup.BlobWrite.Length)
                return;
            _setup.BlobWrite.Buffer = data;
        }

        public void FillStuff(T data)
        {
            // Unlike FillBuffer, the result of ConvertTo is stored without comparing its length to
            // the write blob's Length.
            _setup.BlobWrite.Buffer = ConvertTo(data);
        }

        public abstract T ConvertFrom(ushort[] buffer);

        public abstract ushort[] ConvertTo(T config);
        #endregion
    }

}
