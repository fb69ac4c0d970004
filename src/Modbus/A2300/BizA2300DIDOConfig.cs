/*
 * Maps a StuffA2300DIDOConfig to and from an eight-word ushort array, with one word per field in
 * the same order both ways, and Mode and Polarity stored as their enum codes.
 */
using A2300SetupManager.Modbus.Extensions;

namespace A2300SetupManager.Modbus.A2300
{
    /// <summary>
    /// DI/DO 配置读写类
    /// </summary>
    public sealed class BizA2300DIDOConfig : ModbusHandlerSingle<StuffA2300DIDOConfig>
    {
        public BizA2300DIDOConfig()
        : base(931, 1 * 8, new ushort[] { 1 }) { }

        public override StuffA2300DIDOConfig ConvertFrom(ushort[] data)
        {
            // Returns null for a null or too-short array, and words beyond Length are ignored.
            if (data == null || data.Length < Length) { return null; }

            return new StuffA2300DIDOConfig()
            {
                Mode = (DigitalOutputMode)data[0],
                OnTime = (data[1]),
                Period = (data[2]),
                Parameter = (data[3]),
                CountablePulseScale = (data[4]),
                CountablePulseLimit = (data[5]),
                SubunitIDLinked = (data[6]),
                Polarity = (Polarity)data[7],
            };
        }

        public override ushort[] ConvertTo(StuffA2300DIDOConfig r)
        {
            if (r == null) { return null; }

            ushort[] result = new ushort[Length];

            // Enum fields are cast straight to ushort, so a value outside the enum's defined
            // members is still written as its raw code.
            result[0] = (ushort)(r.Mode);
            result[1] = (r.OnTime);
            result[2] = (r.Period);
            result[3] = (r.Parameter);
            result[4] = (r.CountablePulseScale);
            result[5] = (r.CountablePulseLimit);
            result[6] = (r.SubunitIDLinked);
            result[7] = (ushort)(r.Polarity);

            return result;
        }
    }
}
