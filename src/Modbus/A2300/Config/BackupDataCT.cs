/*
 * Holds one subunit's backed-up energy counters for XML storage and on-screen display.
 * XmlAttribute members are written as attributes and XmlIgnore members are left out. DisplayName
 * sets each member's caption, and Browsable(false) hides SubunitType.
 */
using System.ComponentModel;

using System.Xml.Serialization;

namespace A2300SetupManager.Modbus.A2300.Config
{
  public sealed class BackupDataCT
  {
    [XmlIgnore]
    [DisplayName("IP Address")]
    public string IPAddress { get; set; }

    [XmlAttribute]
    [DisplayName("ID")]
    public ushort SubunitID { get; set; }

    /// <summary>
    /// SubunitType is neither written to XML nor shown, so a deserialized instance keeps 0 here
    /// unless it is set. ModelName is recomputed from that value on every read.
    /// </summary>
    [XmlIgnore]
    [Browsable(false)]
    public ushort SubunitType { get; set; }

    [XmlIgnore]
    [DisplayName("Model")]
    public string ModelName => SubunitTypeTranslater.GetModelName(SubunitType);

    [DisplayName("Feeder")]
    [XmlAttribute]
    public FeederType FeederID { get; set; }

    [DisplayName("KWh Received")]
    [XmlAttribute]
    public uint KWh_Received { get; set; }

    [DisplayName("KWh Delivered")]
    [XmlAttribute]
    public uint KWh_Delivered { get; set; }

    [XmlAttribute]
    [DisplayName("KVARh Received")]
    public uint KVARh_Received { get; set; }

    [DisplayName("KVARh Delivered")]
    [XmlAttribute]
    public uint KVARh_Delivered { get; set; }

    [XmlAttribute]
    [DisplayName("KVAh")]
    public uint KVAh { get; set; }
  }
}
