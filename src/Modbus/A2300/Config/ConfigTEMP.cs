/*
 * Holds one temperature subunit's event switches, thresholds and hysteresis values as plain fields
 * behind get/set properties, and no setter validates anything. XmlSerializer writes each property
 * as an XML attribute, except IPAddress and TempUnit, which are left out of the file.
 * Browsable(false) also hides TempUnit from TypeDescriptor-based views, and DisplayName supplies
 * the labels those views show. No constructor is declared, so the implicit public parameterless
 * one that XmlSerializer requires is present.
 */
using System.ComponentModel;
using System.Drawing.Design;
using System.Xml.Serialization;

namespace A2300SetupManager.Modbus.A2300.Config
{
    public class ConfigTEMP
    {

        private string ipAddress;

        private ushort subunitId;

        private TempUnit tempUnit;

        private EnableState insideOverTempEvent;

        private EnableState outsideOverTempEvent;

        private EnableState overDiffTempEvent;

        private short temperatureThreshold;

        private ushort temperatureHysteresis;

        private short diffTemperatureThreshold;

        private ushort diffTemperatureHysteresis;

        /// <summary>
        /// Not saved to XML, so it is null after deserialization until assigned.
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
        /// Neither saved nor shown in a property view, so it holds only what code sets at run time,
        /// and a deserialized instance carries the default value of TempUnit.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public TempUnit TempUnit
        {
            get
            {
                return this.tempUnit;
            }
            set
            {
                this.tempUnit = value;
            }
        }

        [XmlAttribute]
        [DisplayName("Inside Over Temperature Event")]
        public EnableState InsideOverTempEvent
        {
            get
            {
                return this.insideOverTempEvent;
            }
            set
            {
                this.insideOverTempEvent = value;
            }
        }

        [DisplayName("Outside Over Temperature Event")]
        [XmlAttribute]
        public EnableState OutsideOverTempEvent
        {
            get
            {
                return this.outsideOverTempEvent;
            }
            set
            {
                this.outsideOverTempEvent = value;
            }
        }

        [DisplayName("Over Difference- Temperature Event")]
        [XmlAttribute]
        public EnableState OverDiffTempEvent
        {
            get
            {
                return this.overDiffTempEvent;
            }
            set
            {
                this.overDiffTempEvent = value;
            }
        }

        /// <summary>
        /// Thresholds are short, so they can be negative (-32768..32767), while both hysteresis
        /// values are ushort and cannot be. The labels say °C, but nothing here converts between
        /// units, even though TempUnit is stored alongside.
        /// </summary>
        [DisplayName("Temperature Threshold [°C]")]
        [XmlAttribute]
        public short TemperatureThreshold
        {
            get
            {
                return this.temperatureThreshold;
            }
            set
            {
                this.temperatureThreshold = value;
            }
        }

        [DisplayName("Temperature Hysteresis [°C]")]
        [XmlAttribute]
        public ushort TemperatureHysteresis
        {
            get
            {
                return this.temperatureHysteresis;
            }
            set
            {
                this.temperatureHysteresis = value;
            }
        }

        /// <summary>
        /// The difference threshold and hysteresis are independent of the absolute ones, and no
        /// check ties either hysteresis to its threshold.
        /// </summary>
        [XmlAttribute]
        [DisplayName("Difference Temperature Threshold [°C]")]
        public short DiffTemperatureThreshold
        {
            get
            {
                return this.diffTemperatureThreshold;
            }
            set
            {
                this.diffTemperatureThreshold = value;
            }
        }

        [XmlAttribute]
        [DisplayName("Difference Temperature Hysteresis [°C]")]
        public ushort DiffTemperatureHysteresis
        {
            get
            {
                return this.diffTemperatureHysteresis;
            }
            set
            {
                this.diffTemperatureHysteresis = value;
            }
        }
    }
}
