/*
 * Contracts for moving typed data through ushort register buffers: getters list blobs to read and
 * build T from a buffer, and setters list blobs to write and turn T into a buffer.
 */
using System.Collections.Generic;

namespace A2300SetupManager.Modbus.Extensions
{
    /// <summary>
    /// With out T, a getter of a derived type can be used as a getter of its base type.
    /// </summary>
    public interface IModbusGetter<out T>
    {
        IEnumerable<ModbusBlob> GetReadBlobs();
        ushort[] MakeBuffer();

        T MakeStuff();
        T ConvertFrom(ushort[] buffer);
    }

    public interface IModbusSetter<in T>
    {
        IEnumerable<ModbusBlob> GetWriteBlobs();
        void FillStuff(T data);
        void FillBuffer(ushort[] data);

        ushort[] ConvertTo(T config);
    }

    public enum ModbusBlobMode
    {
        Read, Write
    }
}
