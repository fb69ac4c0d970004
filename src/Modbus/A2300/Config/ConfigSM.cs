/*
 * Holds one subunit's smoke density threshold and five analog input thresholds as plain ushort
 * fields behind get/set properties, and no setter checks its value. XmlSerializer writes each
 * property except IPAddress as an XML attribute, and DisplayName gives the label shown by
 * TypeDescriptor-based views. Because no constructor is declared, C# provides the public
 * parameterless one that XmlSerializer relies on. A constructor with parameters added later would
 * need an explicit parameterless one kept beside it.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace A2300SetupManager.Modbus.A2300.Config
{
    public class ConfigSM
    {

        private string ipAddress;

        private ushort subunitId;

        private ushort smokeDensityThreshold;

        private ushort analogInput1Threshold;

        private ushort analogInput2Threshold;

        private ushort analogInput3Threshold;

        private ushort analogInput4Threshold;

        private ushort analogInput5Threshold;

        /// <summary>
        /// XmlIgnore keeps the address out of saved XML, so a deserialized instance has it null
        /// until assigned.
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

        /// <summary>
        /// Every threshold here is a ushort, so each one holds 0..65535, and a missing attribute on
        /// reading leaves it at 0.
        /// </summary>
        [XmlAttribute]
        [DisplayName("Smoke Density Threshold")]
        public ushort SmokeDensityThreshold
        {
            get
            {
                return this.smokeDensityThreshold;
            }
            set
            {
                this.smokeDensityThreshold = value;
            }
        }

        /// <summary>
        /// The five analog thresholds are separate properties, not an array, so a sixth input would
        /// need its own field, property and attributes.
        /// </summary>
        [XmlAttribute]
        [DisplayName("Analog Input 1 Threshold")]
        public ushort AnalogInput1Threshold
        {
            get
            {
                return this.analogInput1Threshold;
            }
            set
            {
                this.analogInput1Threshold = value;
            }
        }

        [XmlAttribute]
        [DisplayName("Analog Input 2 Threshold")]
        public ushort AnalogInput2Threshold
        {
            get
            {
                return this.analogInput2Threshold;
            }
            set
            {
                this.analogInput2Threshold = value;
            }
        }

        [XmlAttribute]
        [DisplayName("Analog Input 3 Threshold")]
        public ushort AnalogInput3Threshold
        {
            get
            {
                return this.analogInput3Threshold;
            }
            set
            {
                this.analogInput3Threshold = value;
            }
        }

        [DisplayName("Analog Input 4 Threshold")]
        [XmlAttribute]
        public ushort AnalogInput4Threshold
        {
            get
            {
                return this.analogInput4Threshold;
            }
            set
            {
                this.analogInput4Threshold = value;
            }
        }

        [DisplayName("Analog Input 5 Threshold")]
        [XmlAttribute]
        public ushort AnalogInput5Threshold
        {
            get
            {
                return this.analogInput5Threshold;
            }
            set
            {
                this.analogInput5Threshold = value;
            }
        }
    }
}
