/*
 * Holds the settings of one channel of a current-measuring subunit as plain fields behind get/set
 * properties, and no setter checks or converts its value. XmlSerializer writes each property
 * except IPAddress as an XML attribute. When reading, any attribute that is absent leaves its
 * field at the default value of its type, such as 0 or 0f. DisplayName sets the label shown by
 * TypeDescriptor-based views. No constructor is declared, so the implicit public parameterless one
 * that XmlSerializer requires is present, and adding a constructor with parameters would need an
 * explicit parameterless one kept beside it.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Xml.Serialization;

namespace A2300SetupManager.Modbus.A2300.Config
{
    public class ConfigIDCChannel
    {

        private string ipAddress;

        private ushort subunitId;

        private ushort channelId;

        private AbsoluteValueType useAbsoluteValue;

        private CurrentRangeType currentRange;

        private ushort evaluationInterval;

        private float conversionLow;

        private float conversionHigh;

        private float threshold;

        private float hysteresis;

        private float minMeasuredRatio;

        private EventEdgeType eventEdge;

        /// <summary>
        /// Not written to or read from XML, so a deserialized instance has it null until assigned.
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

        [DisplayName("Chnl")]
        [XmlAttribute]
        public ushort ChannelID
        {
            get
            {
                return this.channelId;
            }
            set
            {
                this.channelId = value;
            }
        }

        /// <summary>
        /// The property's type must be one that XmlSerializer can write as attribute text, or
        /// building the serializer for this class fails.
        /// </summary>
        [DisplayName("Sign-off")]
        [XmlAttribute]
        public AbsoluteValueType UseAbsoluteValue
        {
            get
            {
                return this.useAbsoluteValue;
            }
            set
            {
                this.useAbsoluteValue = value;
            }
        }

        [XmlAttribute]
        [DisplayName("Range Type [mA]")]
        public CurrentRangeType CurrentRange
        {
            get
            {
                return this.currentRange;
            }
            set
            {
                this.currentRange = value;
            }
        }

        /// <summary>
        /// ushort limits the averaging time to 0..65535, and a value of 0 is stored as is.
        /// </summary>
        [DisplayName("Averaging Time [ms]")]
        [XmlAttribute]
        public ushort EvaluationInterval
        {
            get
            {
                return this.evaluationInterval;
            }
            set
            {
                this.evaluationInterval = value;
            }
        }

        /// <summary>
        /// ConversionLow and ConversionHigh are stored independently, and nothing here requires low
        /// to be below high or the two to differ.
        /// </summary>
        [XmlAttribute]
        [DisplayName("Low-point Conversion Value")]
        public float ConversionLow
        {
            get
            {
                return this.conversionLow;
            }
            set
            {
                this.conversionLow = value;
            }
        }

        [DisplayName("High-point Conversion Value")]
        [XmlAttribute]
        public float ConversionHigh
        {
            get
            {
                return this.conversionHigh;
            }
            set
            {
                this.conversionHigh = value;
            }
        }

        /// <summary>
        /// Threshold and Hysteresis are separate floats with no check that hysteresis is
        /// non-negative or smaller than the threshold; the [A] in the label is display text only.
        /// </summary>
        [DisplayName("Threshold [A]")]
        [XmlAttribute]
        public float Threshold
        {
            get
            {
                return this.threshold;
            }
            set
            {
                this.threshold = value;
            }
        }

        [XmlAttribute]
        [DisplayName("Hysteresis [A]")]
        public float Hysteresis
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

        /// <summary>
        /// The label gives percent of full scale, but the float is stored exactly as entered, with
        /// no clamp to 0..100.
        /// </summary>
        [DisplayName("Minimum Measurement Ratio [% FS]")]
        [XmlAttribute]
        public float MinMeasuredRatio
        {
            get
            {
                return this.minMeasuredRatio;
            }
            set
            {
                this.minMeasuredRatio = value;
            }
        }

        [XmlAttribute]
        [DisplayName("Event Type")]
        public EventEdgeType EventEdge
        {
            get
            {
                return this.eventEdge;
            }
            set
            {
                this.eventEdge = value;
            }
        }
    }
}
