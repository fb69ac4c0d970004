/*
 * Uses the same layout as the difference event but is four words long: Function, Threshold,
 * TimeDelay, DOTrigger. TsenID is not read from the buffer; the caller supplies it.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace A2300SetupManager.Modbus.A2300.Config
{
    public class ConfigTEMPV2EventThr : ConfigTEMPV2EventBase
    {
        [XmlAttribute, DisplayName("TSEN ID")]
        public SelectionTEMPV2 TsenID { get; set; }

        public static ConfigTEMPV2EventThr From(SelectionTEMPV2 tsenID, TempUnit unit, ushort[] buffer, int offset)
        {
            ConfigTEMPV2EventThr ret = new ConfigTEMPV2EventThr { TsenID = tsenID };
            // TsenID is assigned before this check, so a buffer shorter than offset plus four
            // still yields an object carrying its sensor ID, while the other fields stay at
            // defaults.
            if (buffer.Length - 4 < offset)
                return ret;

            ret.TempUnitType = unit;
            ret.Function = (EnableState)buffer[offset];
            ret.Threshold = (short)buffer[offset + 1];
            ret.TimeDelay = buffer[offset + 2];
            ret.DOTrigger = (EnableState)buffer[offset + 3];
            return ret;
        }

        public static void Write(ConfigTEMPV2EventThr config, ushort[] buffer, int offset)
        {
            if (buffer.Length - 4 < offset)
                return;

            buffer[offset] = (ushort)config.Function;
            buffer[offset + 1] = (ushort)config.Threshold;
            buffer[offset + 2] = config.TimeDelay;
            buffer[offset + 3] = (ushort)config.DOTrigger;
        }
    }
}
