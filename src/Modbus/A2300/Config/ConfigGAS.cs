/*
 * Holds one gas subunit's settings as plain fields behind get/set properties, and no setter checks
 * or converts its value. XmlSerializer writes every property except IPAddress as an XML attribute,
 * and DisplayName supplies the label that TypeDescriptor-based views show. No constructor is
 * declared, so C# provides the public parameterless one that XmlSerializer needs to create
 * instances.
 */
using System.Xml.Serialization;
using System.ComponentModel;

namespace A2300SetupManager.Modbus.A2300.Config
{
    public class ConfigGAS
    {

        private string ipAddress;

        private ushort subunitId;

        private EnableState eventEnable;

        private ushort gasThreshold;

        private ushort hysteresis;

        /// <summary>
        /// XmlIgnore keeps the address out of XML, so after deserialization it stays null until the
        /// caller sets it.
        /// </summary>
        [XmlIgnore]
        public string IPAddress
        {
            get
            {
                return this.ipAddress;
            }
            set
            {
                this.ipAddress = value;
            }
        }

        [DisplayName("ID")]
        [XmlAttribute]
        public ushort SubunitID
        {
            get
            {
                return this.subunitId;
            }
            set
            {
                this.subunitId = value;
            }
        }

        [DisplayName("Event Enable")]
        [XmlAttribute]
        public EnableState EventEnable
        {
            get
            {
                return this.eventEnable;
            }
            set
            {
                this.eventEnable = value;
            }
        }

        /// <summary>
        /// ushort limits the threshold to 0..65535, and the [PPM] in the label is display text only
        /// because the stored number is never converted.
        /// </summary>
        [DisplayName("Gas Threshold [PPM]")]
        [XmlAttribute]
        public ushort GasThreshold
        {
            get
            {
                return this.gasThreshold;
            }
            set
            {
                this.gasThreshold = value;
            }
        }

        [XmlAttribute]
        [DisplayName("Gas Hysteresis [PPM]")]
        public ushort Hysteresis
        {
            get
            {
                return this.hysteresis;
            }
            set
            {
                this.hysteresis = value;
            }
        }
    }
}
