/*
 * Holds the settings of one channel of a voltage-measuring subunit as plain fields behind get/set
 * properties, and the setters store values without checks. It has the same members as
 * ConfigIDCChannel except CurrentRange, ConversionLow and ConversionHigh. XmlSerializer writes
 * every property except IPAddress as an XML attribute, and DisplayName gives the labels shown by
 * TypeDescriptor-based views. No constructor is declared, so the implicit public parameterless one
 * that XmlSerializer needs exists.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Xml.Serialization;

namespace A2300SetupManager.Modbus.A2300.Config
{
    public class ConfigVDCChannel
    {

        private string ipAddress;

        private ushort subunitId;

        private ushort channelId;

        private AbsoluteValueType useAbsoluteValue;

        private ushort evaluationInterval;

        private float threshold;

        private float hysteresis;

        private float minMeasuredRatio;

        private EventEdgeType eventEdge;

        /// <summary>
        /// Left out of XML, so it is null after deserialization until set.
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

        [XmlAttribute]
        [DisplayName("ID")]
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
        /// Types such as AbsoluteValueType and EventEdgeType must be writable as attribute text by
        /// XmlSerializer, or creating the serializer for this class fails.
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
        /// Threshold and Hysteresis are free floats with no range or ordering check, and the [V] in
        /// the label is display text only.
        /// </summary>
        [DisplayName("Threshold [V]")]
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
        [DisplayName("Hysteresis [V]")]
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
        /// Stored exactly as entered, with no clamp to 0..100 despite the percent-of-full-scale
        /// label.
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

        [DisplayName("Event Type")]
        [XmlAttribute]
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
