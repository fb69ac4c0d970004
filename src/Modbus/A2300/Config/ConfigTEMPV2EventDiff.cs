/*
 * Maps a difference event to and from six consecutive ushort words of a register buffer, in the
 * order Function, Threshold, TimeDelay, DOTrigger, TsenIDSelectA, TsenIDSelectB.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace A2300SetupManager.Modbus.A2300.Config
{
    public class ConfigTEMPV2EventDiff : ConfigTEMPV2EventBase
    {
        [XmlAttribute, DisplayName("TSEN ID Selection A")]
        public SelectionTEMPV2 TsenIDSelectA { get; set; }

        [XmlAttribute, DisplayName("TSEN ID Selection B")]
        public SelectionTEMPV2 TsenIDSelectB { get; set; }

        public static ConfigTEMPV2EventDiff From(TempUnit unit, ushort[] buffer, int offset)
        {
            ConfigTEMPV2EventDiff ret = new ConfigTEMPV2EventDiff();
            // Needs six words from offset. With a 10-word buffer, offset 4 passes (10-6=4), while
            // offset 5 returns an object left at defaults, including TempUnitType.
            if (buffer.Length - 6 < offset)
                return ret;

            ret.TempUnitType = unit;
            ret.Function = (EnableState)buffer[offset];
            // Reinterprets the raw word as signed, so 65526 becomes -10; Write reverses this cast.
            ret.Threshold = (short)buffer[offset + 1];
            ret.TimeDelay = buffer[offset + 2];
            ret.DOTrigger = (EnableState)buffer[offset + 3];
            ret.TsenIDSelectA = (SelectionTEMPV2)buffer[offset + 4];
            ret.TsenIDSelectB = (SelectionTEMPV2)buffer[offset + 5];
            return ret;
        }

        public static void Write(ConfigTEMPV2EventDiff config, ushort[] buffer, int offset)
        {
            // Uses the same six-word check as From; a buffer that is too short is left untouched
            // and no error is raised.
            if (buffer.Length - 6 < offset)
                return;

            buffer[offset]     = (ushort)config.Function;
            buffer[offset + 1] = (ushort)config.Threshold;
            buffer[offset + 2] = config.TimeDelay;
            buffer[offset + 3] = (ushort)config.DOTrigger;
            buffer[offset + 4] = (ushort)config.TsenIDSelectA;
            buffer[offset + 5] = (ushort)config.TsenIDSelectB;
        }
    }
}
