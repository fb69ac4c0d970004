/*
 * Holds the settings of one event as a plain property bag, where each property reads and writes
 * its own backing field with no checks or conversion. The XML attributes decide what a serializer
 * stores: the event settings are written as attributes, while the address, unit identity, category
 * and order are left out. DisplayName and Browsable set the caption and visibility of each
 * property in a property grid or similar binding. Objects of this type are gathered in
 * ConfigDCM_New.ConfigEvents.
 */
using System;
using System.ComponentModel;
using A2300SetupManager.Modbus.A2300;
using System.Xml.Serialization;

namespace A2300SetupManager.Modbus.A2300.Config
{
    public sealed class ConfigDCMEvent
    {
        private string _ipAddress;
        private ushort _subUnitID;
        private ushort _subUnitType;
        private CategoryEventDCM _category;
        private int _channelID;
        private int _order;
        private EventEdgeType _eventType;
        private SourceEventDCM _sourceSelect;
        private float _threshold;
        private float _threshold2;
        private float _hysteresis;
        private float _timeDelay;
        private EnableState _enableEventDO;

        /// <summary>
        /// Not serialized, so a deserialized instance holds null here until calling code assigns
        /// the address.
        /// </summary>
        [XmlIgnore()]
        public string IPAddress
        {
            get { return _ipAddress; }
            set { _ipAddress = value; }
        }
        //SubUnits ID
        [XmlIgnore()]
        [DisplayName("ID")]
        public ushort SubunitID
        {
            // Kept out of XML here, while ConfigDCM_New writes its SubunitID as an attribute.
            get { return _subUnitID; }
            set { _subUnitID = value; }
        }

        #region Hidden Columns
        /// <summary>
        /// Hidden and not serialized, yet ModelName is derived from it, so it has to be set for the
        /// model name to match the unit.
        /// </summary>
        [XmlIgnore()]
        [Browsable(false)]
        public ushort SubunitType
        {
            get { return _subUnitType; }
            set { _subUnitType = value; }
        }
        [Browsable(false)]
        [XmlIgnore()]
        public CategoryEventDCM Category
        {
            get { return _category; }
            set { _category = value; }
        }
        [DisplayName("Model")]
        [XmlIgnore()]
        public string ModelName
        {
            // Worked out again from SubunitType on each read; it has no setter and is not stored
            // or written to XML.
            get { return SubunitTypeTranslater.GetModelName(this.SubunitType); }
        }
        [DisplayName("Channel ID")]
        [XmlAttribute()]
        public int ChannelID
        {
            get { return _channelID; }
            set { _channelID = value; }
        }
        /// <summary>
        /// Hidden and not serialized, so any ordering kept here lasts only while the object is in
        /// memory.
        /// </summary>
        [XmlIgnore()]
        [Browsable(false)]
        public int Order
        {
            get { return _order; }
            set { _order = value; }
        }
        #endregion //Hidden Columns

        [DisplayName("Event Type")]
        [XmlAttribute()]
        public EventEdgeType EventType
        {
            get { return _eventType; }
            set { _eventType = value; }
        }
        [XmlAttribute()]
        [DisplayName("Source Selection")]
        public SourceEventDCM SourceSelect
        {
            get { return _sourceSelect; }
            set { _sourceSelect = value; }
        }
        [XmlAttribute()]
        [DisplayName("Threshold")]
        public float Threshold
        {
            get { return _threshold; }
            set { _threshold = value; ; }
        }
        [DisplayName("Threshold2")]
        [XmlAttribute()]
        public float Threshold2
        {
            get { return _threshold2; }
            set { _threshold2 = value; ; }
        }
        [XmlAttribute()]
        [DisplayName("Hysteresis")]
        public float Hysteresis
        {
            get { return _hysteresis; }
            set { _hysteresis = value; }
        }
        /// <summary>
        /// The unit comes only from the caption; the setter stores the float unchanged and converts
        /// nothing.
        /// </summary>
        [DisplayName("Time Delay [sec]")]
        [XmlAttribute()]
        public float TimeDelay
        {
            get { return _timeDelay; }
            set { _timeDelay = value; }
        }
        [XmlAttribute()]
        [DisplayName("Enable Event DO")]
        public EnableState EnableEventDO
        {
            get { return _enableEventDO; }
            set { _enableEventDO = value; }
        }
    }
}
