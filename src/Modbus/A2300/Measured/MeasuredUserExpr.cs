/*
 * Holds one user expression result as read from the device: an index, a validity flag, a data type
 * and a raw eight-byte buffer. GetValue turns the buffer into a typed value according to DataType,
 * reading the bytes most significant first.
 */
using System;
using System.Linq;

namespace A2300SetupManager.Modbus.A2300.Measured
{
    public class MeasuredUserExpr
    {
        private ushort _index;
        public ushort Index
        {
            get { return _index; }
            set { _index = value; }
        }

        private UserExprValidityType _valid;
        public UserExprValidityType Validity
        {
            get { return _valid; }
            set { _valid = value; }
        }

        private UserExprDataType _datatype;
        public UserExprDataType DataType
        {
            get { return _datatype; }
            set { _datatype = value; }
        }

        private byte[] _value;
        public byte[] BytesValue
        {
            get { return _value; }
            set { _value = value; }
        }

        /// <summary>
        /// Eight bytes is enough for the widest types, INT64, UINT64 and DOUBLE64, so any DataType
        /// can be decoded from a new instance.
        /// </summary>
        public MeasuredUserExpr()
        {
            BytesValue = new byte[8];
        }

        /// <summary>
        /// Takes the first 1, 2, 4 or 8 bytes and reverses them before calling BitConverter, which
        /// on a little-endian host decodes the buffer as big-endian; for example, UINT16 with bytes
        /// 0x01, 0x02 becomes 0x0102, which is 258. If BytesValue is shorter than the type needs,
        /// BitConverter throws.
        /// </summary>
        public object GetValue()
        {
            switch (DataType)
            {
                // The cast reinterprets the byte as signed, so 0xFF gives -1.
                case UserExprDataType.INT8: return (sbyte)BytesValue[0];

                case UserExprDataType.UINT8: return BytesValue[0];

                case UserExprDataType.INT16:
                    return BitConverter.ToInt16(BytesValue.Take(2).Reverse().ToArray(), 0);

                case UserExprDataType.UINT16:
                    return BitConverter.ToUInt16(BytesValue.Take(2).Reverse().ToArray(), 0);

                case UserExprDataType.INT32:
                    return BitConverter.ToInt32(BytesValue.Take(4).Reverse().ToArray(), 0);

                case UserExprDataType.UINT32:
                    return BitConverter.ToUInt32(BytesValue.Take(4).Reverse().ToArray(), 0);

                case UserExprDataType.INT64:
                    return BitConverter.ToInt64(BytesValue.Take(8).Reverse().ToArray(), 0);

                case UserExprDataType.UINT64:
                    return BitConverter.ToUInt64(BytesValue.Take(8).Reverse().ToArray(), 0);

                case UserExprDataType.FLOAT32:
                    return BitConverter.ToSingle(BytesValue.Take(4).Reverse().ToArray(), 0);

                case UserExprDataType.DOUBLE64:
                    return BitConverter.ToDouble(BytesValue.Take(8).Reverse().ToArray(), 0);
            }

            // A DataType not matched above gives DBNull.Value rather than null or an exception.
            return DBNull.Value;
        }
    }
}
