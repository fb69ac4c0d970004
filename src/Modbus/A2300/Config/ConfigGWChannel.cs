/*
 * Holds one gateway channel's settings as plain properties for XML serialization. Every value
 * except IPAddress is written as an attribute. XmlIgnore leaves IPAddress out, so it does not
 * survive a save and load round trip. Nullify marks the channel disabled.
 */
namespace A2300SetupManager.Modbus.A2300.Config
{
    using System;
    using System.Xml.Serialization;

    public class ConfigGWChannel
    {
        private String _ipAddress;
        private UInt16 _subunitID;
        private UInt16 _channelID;
        private Byte _deviceID;
        private GatewayFuncCode _funcCode;
        private UInt32 _requestAddress;
        private EnableState _validity;
        private Byte _value;

        /// <summary>
        /// Excluded from XML, so after deserializing it stays null unless code sets it.
        /// </summary>
        [XmlIgnore]
        public String IPAddress
        {
            get => _ipAddress;
            set => _ipAddress = value;
        }

        [XmlAttribute]
        public UInt16 SubunitID
        {
            get => _subunitID;
            set => _subunitID = value;
        }

        [XmlAttribute]
        public UInt16 ChannelID
        {
            get => _channelID;
            set => _channelID = value;
        }

        [XmlAttribute]
        public Byte DeviceID
        {
            get => _deviceID;
            set => _deviceID = value;
        }

        [XmlAttribute]
        public GatewayFuncCode FuncCode
        {
            get => _funcCode;
            set => _funcCode = value;
        }

        [XmlAttribute]
        public UInt32 RequestAddress
        {
            get => _requestAddress;
            set => _requestAddress = value;
        }

        [XmlAttribute]
        public EnableState Validity
        {
            get => _validity;
            set => _validity = value;
        }

        [XmlAttribute]
        public Byte Value
        {
            get => _value;
            set => _value = value;
        }

        /// <summary>
        /// Changes only Validity, so all other values remain as they were.
        /// </summary>
        internal void Nullify()
        {
            Validity = EnableState.Disable;
        }
    }
}
