using System;
using A2300SetupManager.Modbus.Extensions;

namespace A2300SetupManager.Modbus.A2300
{
    /// <summary>
    /// General settings after the apply word at A2300RegisterMap.GeneralConfig: words 0-15 the user
    /// area (32 bytes, high byte first), 16-17 the device clock in UTC seconds since 1970 (high word
    /// first), 18 the time zone offset in minutes (signed), 19 the touch beep.
    /// </summary>
    public sealed class BizA2300GeneralConfig : ModbusHandlerSingle<StuffA2300GeneralConfig>
    {
        public const int UserAreaWords = 16;

        private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        public BizA2300GeneralConfig()
            : base(A2300RegisterMap.GeneralConfig, 20, new ushort[] { 1 })
        {
        }

        /// <summary>
        /// Local time is the UTC clock moved by the offset.
        /// </summary>
        public override StuffA2300GeneralConfig ConvertFrom(ushort[] data)
        {
            if (data == null || data.Length < Length) return null;

            DateTime utc = Epoch.AddSeconds(data.ToUInt32(16));
            short offset = (short)data[18];
            return new StuffA2300GeneralConfig
            {
                UserArea2 = data.ToByteArray(0, UserAreaWords),
                SystemUtc = utc,
                SystemTimeLocal = DateTime.SpecifyKind(utc.AddMinutes(offset), DateTimeKind.Unspecified),
                TimezoneOffset = offset,
                TouchBeepSoundEnable = (EnableState)data[19],
            };
        }

        /// <summary>
        /// SystemUtc is taken as UTC whatever its Kind. A user area longer than 32 bytes is cut; a
        /// shorter one is padded with zeros.
        /// </summary>
        public override ushort[] ConvertTo(StuffA2300GeneralConfig config)
        {
            if (config == null) return null;

            ushort[] data = new ushort[Length];
            byte[] area = config.UserArea2 ?? new byte[0];
            for (int i = 0; i < area.Length && i < 2 * UserAreaWords; i++)
                data[i / 2] |= (ushort)(i % 2 == 0 ? area[i] << 8 : area[i]);
            uint seconds = (uint)(DateTime.SpecifyKind(config.SystemUtc, DateTimeKind.Utc) - Epoch).TotalSeconds;
            data[16] = (ushort)(seconds >> 16);
            data[17] = (ushort)(seconds & 0xFFFF);
            data[18] = (ushort)config.TimezoneOffset;
            data[19] = (ushort)config.TouchBeepSoundEnable;
            return data;
        }
    }
}
