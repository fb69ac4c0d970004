/*
 * Converts between a block of ushort words and a StuffA2300MeasurementConfig. ConvertFrom clamps
 * three code words, casts the code words to enums and joins two pairs of words into 32-bit
 * voltages. ConvertTo writes the same layout back, so any change to a position must be made in
 * both methods.
 */
using A2300SetupManager.Modbus.Extensions;

namespace A2300SetupManager.Modbus.A2300
{
    /// <summary>
    /// Measurement Configuration(육상파워) Handling Class
    /// </summary>
    public sealed class BizA2300MeasurementConfig : ModbusHandlerSingle<StuffA2300MeasurementConfig>
    {
        /// <summary>
        /// The 19 matches the word positions used by both converters, indices 0 through 18.
        /// </summary>
        public BizA2300MeasurementConfig()
            : base(861, 19, new ushort[] { 1 })
        {
        }

        /// <summary>
        /// Raw to Object
        /// </summary>
        /// <param name="buffer">Raw data</param>
        /// <returns>Object</returns>
        public override StuffA2300MeasurementConfig ConvertFrom(ushort[] buffer)
        {
            // A null buffer or one shorter than Length gives null; extra words are ignored.
            if (buffer is null || buffer.Length < Length)
            {
                return default;
            }

            var config = new StuffA2300MeasurementConfig();
            // Clamps before casting: a wiring word above 4 becomes 4, and demand source and Q
            // method words above 1 become 1; a wiring word of 7 is read as (WiringMode)4. The
            // clamped values are written into the caller's buffer. The other code words are cast
            // with no range check.
            if (buffer[0] > 4)
                buffer[0] = 4;
            if (buffer[5] > 1)
                buffer[5] = 1;
            if (buffer[8] > 1)
                buffer[8] = 1;
            
            config.WiringMode = (WiringMode)buffer[0];
            config.MinimumMeasuredVoltage = buffer[1];
            // The high word comes first: words 0x0001 and 0x86A0 give 65536 + 34464 = 100000.
            config.PrimaryVoltage = (uint)buffer[2] << 16 | buffer[3];
            config.SecondaryVoltage = buffer[4];
            config.DemandPowerSource = (DemandPowerSource)buffer[5];
            config.NumOfSubdemand = buffer[6];
            config.SubDemandUpdatePeriod = buffer[7];
            config.QMethod = (QMethod)buffer[8];
            config.RotatingSequence = (RotatingSequence)buffer[9];
            config.ZctMeasurementMethod = (ZctMeasurementMethod)buffer[10];
            config.ZctImpedance = (ZctImpedance)buffer[11];
            config.EnergyUnit = (EnergyUnit)buffer[12];
            config.SMethod = (SMethod)buffer[13];
            config.PowerFactorSign = (PowerFactorSign)buffer[14];
            config.PowerFactorInvalid = (PowerFactorInvalid)buffer[15];
            config.RefVoltageMode = (RefVoltageMode)buffer[16];
            // On a little-endian host, ToUInt32 treats word 17 as the high half and word 18 as the
            // low half, the same order used for PrimaryVoltage.
            config.RefVoltage = buffer.ToUInt32(17);
            return config;
        }

        /// <summary>
        /// Object to Raw
        /// </summary>
        /// <param name="config">Object</param>
        /// <returns>Raw Data</returns>
        public override ushort[] ConvertTo(StuffA2300MeasurementConfig config)
        {
            // A null config gives null, not a zero-filled buffer.
            if (config is null)
            {
                return default;
            }

            var buffer = new ushort[Length];
            buffer[0] = (ushort)config.WiringMode;
            buffer[1] = config.MinimumMeasuredVoltage;
            // PrimaryVoltage is split high word first, the reverse of the join in ConvertFrom;
            // 100000 becomes 0x0001, then 0x86A0.
            buffer[2] = (ushort)(config.PrimaryVoltage >> 16);
            buffer[3] = (ushort)(config.PrimaryVoltage & 0xFFFF);
            buffer[4] = config.SecondaryVoltage;
            buffer[5] = (ushort)config.DemandPowerSource;
            buffer[6] = (ushort)config.NumOfSubdemand;
            buffer[7] = (ushort)config.SubDemandUpdatePeriod;
            buffer[8] = (ushort)config.QMethod;
            buffer[9] = (ushort)config.RotatingSequence;
            buffer[10] = (ushort)config.ZctMeasurementMethod;
            buffer[11] = (ushort)config.ZctImpedance;
            buffer[12] = (ushort)config.EnergyUnit;
            buffer[13] = (ushort)config.SMethod;
            buffer[14] = (ushort)config.PowerFactorSign;
            buffer[15] = (ushort)config.PowerFactorInvalid;
            buffer[16] = (ushort)config.RefVoltageMode;
            // RefVoltage is split in the same high-then-low order that ToUInt32 expects when
            // reading it back.
            buffer[17] = (ushort)(config.RefVoltage >> 16);
            buffer[18] = (ushort)(config.RefVoltage & 0xFFFF);
            return buffer;
        }
    }
}
