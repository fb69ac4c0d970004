/*
 * Converts between a block of ushort words and a StuffA2300DipSwellConfig holding dip and swell
 * enable flags and five voltage ratios. ConvertFrom reads each property from a fixed word
 * position, and ConvertTo writes the same properties back to the same positions, so both methods
 * must keep one shared layout.
 */
using A2300SetupManager.Modbus.Extensions;

namespace A2300SetupManager.Modbus.A2300
{
    /// <summary>
    /// Dip&amp;Swell Configuration(육상파워) Business Class
    /// </summary>
    public sealed class BizA2300DipSwellConfig : ModbusHandlerSingle<StuffA2300DipSwellConfig>
    {
        /// <summary>
        /// 생성자
        /// </summary>
        public BizA2300DipSwellConfig()
            : base(951, 7, new ushort[] { 1 })
        {
        }

        /// <summary>
        /// Raw to Object
        /// </summary>
        /// <param name="buffer">Raw data</param>
        /// <returns>Object</returns>
        public override StuffA2300DipSwellConfig ConvertFrom(ushort[] buffer)
        {
            // A null or short buffer gives null instead of failing on indexing; words past Length
            // are ignored.
            if (buffer is null || buffer.Length < Length)
            {
                return default;
            }

            // Only a word of exactly 1 maps to Enable; any other value, such as 0 or 2, maps to
            // Disable.
            return new StuffA2300DipSwellConfig()
            {
                DipEnable = buffer[0] == 1 ? EnableState.Enable : EnableState.Disable,
                SwellEnable = buffer[1] == 1 ? EnableState.Enable : EnableState.Disable,
                DipSwellReferVoltRatio = buffer[2],
                DipStartVoltageRatio = buffer[3],
                DipEndVoltageRatio = buffer[4],
                SwellStartVoltageRatio = buffer[5],
                SwellEndVoltageRatio = buffer[6]
            };
        }

        /// <summary>
        /// Object to Raw
        /// </summary>
        /// <param name="config">Object</param>
        /// <returns>Raw Data</returns>
        public override ushort[] ConvertTo(StuffA2300DipSwellConfig config)
        {
            // A null config gives null, not a zero-filled buffer.
            if (config is null)
            {
                return default;
            }

            var buffer = new ushort[Length];
            // The enable words are the numeric EnableState values, so Enable must cast to 1 for
            // ConvertFrom to read it back as Enable.
            buffer[0] = (ushort)config.DipEnable;
            buffer[1] = (ushort)config.SwellEnable;
            // The ratio words are copied as they are, with no range check in either direction.
            buffer[2] = config.DipSwellReferVoltRatio;
            buffer[3] = config.DipStartVoltageRatio;
            buffer[4] = config.DipEndVoltageRatio;
            buffer[5] = config.SwellStartVoltageRatio;
            buffer[6] = config.SwellEndVoltageRatio;
            return buffer;
        }
    }
}
