namespace A2300SetupManager.Modbus.A2300.Config
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Settings for one gateway channel, stored as XML attributes.
    /// </summary>
    public class ConfigGWChannel
    {
        private String acu;
        private UInt16 acv;
        private UInt16 acw;
        private Byte acx;
        private GatewayFuncCode acy;
        private UInt32 acz;
        private EnableState ada;
        private Byte adb;

        /// <summary>
        /// Not serialized, so the address is lost on an XML round trip unless it is set again after
        /// loading.
        /// </summary>
        [XmlIgnore]
        public String IPAddress
        {
            get => acu;
            set => acu = value;
        }

        [XmlAttribute]
        public UInt16 SubunitID
        {
            get => acv;
            set => acv = value;
        }

        [XmlAttribute]
        public UInt16 ChannelID
        {
            get => acw;
            set => acw = value;
        }

        [XmlAttribute]
        public Byte DeviceID
        {
            get => acx;
            set => acx = value;
        }

        [XmlAttribute]
        public GatewayFuncCode FuncCode
        {
            get => acy;
            set => acy = value;
        }

        [XmlAttribute]
        public UInt32 RequestAddress
        {
            get => acz;
            set => acz = value;
        }

        [XmlAttribute]
        public EnableState Validity
        {
            get => ada;
            set => ada = value;
        }

        [XmlAttribute]
        public Byte Value
        {
            get => adb;
            set => adb = value;
        }

        /// <summary>
        /// Only marks the channel as disabled. All other fields keep their values, so a disabled
        /// channel still serializes its IDs and address.
        /// </summary>
        internal void Nullify()
        {
            Validity = EnableState.Disable;
        }
    }
}
