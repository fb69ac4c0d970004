/*
 * Runs a handler's register blobs against a Modbus client. Setters first fill the handler's write
 * buffers, then each write blob is executed in the order the handler yields it. Getters execute
 * every read blob, which leaves register data in the blobs' buffers, and only then ask the handler
 * to build the buffer or object from them. A null client, handler or data makes each method return
 * at once, doing nothing or returning null or default.
 */
using System;
using System.Linq;

namespace A2300SetupManager.Modbus.Extensions
{
    public static class IModbusHandlerEx
    {
        #region stuff

        public static void SetStuff<T>(this IModbus client, IModbusSetter<T> biz, T data) where T : class
        {
            if (client == null || biz == null || data == null)
                return;
            // The handler must be filled before GetWriteBlobs is walked, since the write blobs
            // carry the filled buffers.
            biz.FillStuff(data);//fill blob data
            foreach (var item in biz.GetWriteBlobs())
                client.ExecuteInner(item);
        }

        public static T GetStuff<T>(this IModbus client, IModbusGetter<T> biz) where T : class
        {
            if (client == null || biz == null)
                return default(T);

            foreach (var item in biz.GetReadBlobs())
                client.ExecuteInner(item);
            // MakeStuff converts only what the read loop above just stored in the blobs.
            return biz.MakeStuff();
            
        }

        #endregion

        #region buffer

        public static void SetBuffer<T>(this IModbus client, IModbusSetter<T> biz, ushort[] data) where T : class
        {
            if (client == null || biz == null || data == null)
                return;
            biz.FillBuffer(data);//fill blob data
            foreach (var item in biz.GetWriteBlobs())
                client.ExecuteInner(item);
        }

        public static ushort[] GetBuffer<T>(this IModbus client, IModbusGetter<T> biz) where T : class
        {
            if (client == null || biz == null)
                return null;

            foreach (var item in biz.GetReadBlobs())
                client.ExecuteInner(item);
            return biz.MakeBuffer();

        }
        #endregion

        /// <summary>
        /// Reads only; the data stays in the handler's blobs for a later MakeStuff or MakeBuffer
        /// call.
        /// </summary>
        public static void ExecuteGet<T>(this IModbus client, IModbusGetter<T> biz) where T : class
        {
            if (client == null || biz == null)
                return;
            foreach (var item in biz.GetReadBlobs())
                client.ExecuteInner(item);
        }


        /// <summary>
        /// A read with an offset fetches Length words but keeps only the tail after the offset. For
        /// example, Length 12 and offset 2 reads 12 words into a temporary array and stores the
        /// last 10 as Buffer.
        /// </summary>
        private static void ExecuteInner(this IModbus client, ModbusBlob macro)
        {
            switch (macro.BlobMode)
            {
                case ModbusBlobMode.Read:
                    // ReadOffset is unsigned, so this branch is the zero-offset case, reading
                    // straight into the existing Buffer of Length words.
                    if (macro.ReadOffset <= 0)
                    {
                        client.ReadHoldingRegisters(macro.Address, macro.Length, macro.Buffer);
                        return;
                    }

                    // When the offset is not below Length, nothing is read and Buffer is left as
                    // it was.
                    if (macro.ReadOffset < macro.Length)
                    {
                        ushort[] temp = new ushort[macro.Length];
                        client.ReadHoldingRegisters(macro.Address, macro.Length, temp);
                        macro.Buffer = temp.Skip((int)macro.ReadOffset).ToArray();
                    }
                    break;
                case ModbusBlobMode.Write:
                    client.WriteMultipleRegisters(macro.Address, macro.Length, macro.Buffer);
                    break;
                default:
                    break;
            }
        }
    }
}
