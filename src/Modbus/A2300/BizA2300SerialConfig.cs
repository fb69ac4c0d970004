/*
 * Translates a four-word register block into StuffA2300SerialConfig and back. Device address, baud
 * rate, parity and stop bits take one word each, and each enum is stored as its raw numeric value.
 */
using System.Linq;

using A2300SetupManager.Modbus.Extensions;

namespace A2300SetupManager.Modbus.A2300
{
    /// <summary>
    /// Driver class for reading and writing the serial port configuration
    /// from the A2300.
    /// </summary>
    public sealed class BizA2300SerialConfig : ModbusHandlerSingle<StuffA2300SerialConfig>
    {
        /// <summary>
        /// Initialzes the device.
        /// </summary>
        public BizA2300SerialConfig() :
            base(1483, 4, new ushort[] { 1 })
        { }


        public override StuffA2300SerialConfig ConvertFrom( ushort[] buffer )
        {
           // Returns null for null or short buffers, and words beyond the four read are ignored.
           if (buffer == null || buffer.Length < Length)
             return null;

           return new StuffA2300SerialConfig()
           {
               DeviceAddr = buffer[0],
               BaudRate = (BaudRate) buffer[ 1 ],
               Parity = (Parity) buffer[ 2 ],
               StopBits = (StopBits) buffer[ 3 ],
           };
        }

        public override ushort[] ConvertTo(StuffA2300SerialConfig r)
        {
            if (r == null)
                return null;

            // Builds the array directly with four entries, in the same order ConvertFrom reads
            // them.
            return new ushort[]
            {
                r.DeviceAddr,
                (ushort)r.BaudRate,
                (ushort)r.Parity,
                (ushort)r.StopBits
            };
        }
    }
}
