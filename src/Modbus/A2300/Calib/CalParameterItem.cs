/*
 * Defines the two kinds of calibration point held in the parameter lists: CalParameterItemDCM,
 * with a gain type, index, X value and compensated gain, and CalParameterItemIO, with a channel
 * ID, gain and offset. Each property is mapped to an XML attribute, so each point serializes as
 * one element.
 */
using System;
using System.Xml.Serialization;

namespace A2300SetupManager.Modbus.A2300.Calib
{
    [Serializable]
    public class CalParameterItemDCM
    {
        private ParameterGainType _gainType;
        /// <summary>
        /// The XML attribute name differs from the property name; files must use Gain, not
        /// GainType. CalParameterItemIO also writes an attribute called Gain, but as a float, in
        /// another element type.
        /// </summary>
        [XmlAttribute("Gain")]
        public ParameterGainType GainType
        {
            get { return _gainType; }
            set { _gainType = value; }
        }
     
        private int _index;

        [XmlAttribute("Index")]
        public int Index
        {
            get { return _index; }
            set { _index = value; }
        }

        private float _xValue;
        [XmlAttribute("XValue")]
        public float XValue
        {
            get { return _xValue; }
            set { _xValue = value; }
        }

        private float _compensatedGain;
        /// <summary>
        /// Written under the shorter attribute name Compensated.
        /// </summary>
        [XmlAttribute("Compensated")]
        public float CompensatedGain
        {
            get { return _compensatedGain; }
            set { _compensatedGain = value; }
        }



    }

    /// <summary>
    /// One calibration point per IO channel; ChannelID is a plain int and nothing here checks that
    /// it is unique within a list.
    /// </summary>
    [Serializable]
    public class CalParameterItemIO
    {
        private int _channelID;
        [XmlAttribute("ChannelID")]
        public int ChannelID
        {
            get { return _channelID; }
            set { _channelID = value; }
        }

        private float _gain;
        [XmlAttribute("Gain")]
        public float Gain
        {
            get { return _gain; }
            set { _gain = value; }
        }

        private float _offset;
        [XmlAttribute("Offset")]
        public float Offset
        {
            get { return _offset; }
            set { _offset = value; }
        }
    }
}
