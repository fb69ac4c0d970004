/*
 * Turns a gateway channel's raw bytes into a typed value chosen by its DataType, reading the bytes
 * most-significant first.
 */
using System;
using System.Linq;

namespace A2300SetupManager.Modbus.A2300.UserExpr
{
    public sealed  class MeasuredGWChannel
    {
         public MeasuredGWChannel()
        {
            // Eight bytes is room for the widest type GetValue reads, which uses at most four.
            this.BytesValue = new byte[8];
        }

        public ushort SubunitID { get; set; }
        public ushort ChannelID { get; set; }

        public GatewayDataType DataType { get; set; }
        public byte[] BytesValue { get; set; }

        public object GetValue()
        {
            // Each case takes the leading 2 or 4 bytes and reverses them before BitConverter, so
            // bytes 0x01, 0x02 give INT16 258 on a little-endian machine.
            switch (DataType)
            {
                case GatewayDataType.INT16:
                    return BitConverter.ToInt16(this.BytesValue.Take(2).Reverse().ToArray(), 0);


                case GatewayDataType.UINT16:
                    return BitConverter.ToUInt16(this.BytesValue.Take(2).Reverse().ToArray(), 0);


                case GatewayDataType.INT32:
                    return BitConverter.ToInt32(this.BytesValue.Take(4).Reverse().ToArray(), 0);


                case GatewayDataType.UINT32:
                    return BitConverter.ToUInt32(this.BytesValue.Take(4).Reverse().ToArray(), 0);

                case GatewayDataType.FLOAT32:
                    return BitConverter.ToSingle(this.BytesValue.Take(4).Reverse().ToArray(), 0);

                default:
                    // Any other DataType value yields DBNull.Value rather than an exception.
                    return DBNull.Value;
            }
        }
    }
}
