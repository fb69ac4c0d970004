using System.ComponentModel;
using System.Xml.Serialization;

namespace A2300SetupManager.Modbus.A2300.Config
{
    /// <summary>
    /// Common base for the CT subunit settings; IPAddress and SubunitType are not written to the
    /// XML, so a reloaded file leaves both at their defaults.
    /// </summary>
    public abstract class ConfigCT : ISubunitOptional
    {
        /// <summary>
        /// IPAddress of current subunit.
        /// </summary>
        [XmlIgnore]
        public string IPAddress { get; set; }

        /// <summary>
        /// Subunit identifier.
        /// </summary>
        [XmlAttribute]
        [DisplayName("ID")]
        public ushort SubunitID { get; set; }

        /// <summary>
        /// The CT subunit type. Read-only.
        /// Values: 2=CT3P, 3=CT1P, 4=CT1P3F or etc.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public ushort SubunitType { get; set; }
    }
}
