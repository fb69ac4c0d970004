/*
 * Describes one subunit's energy backup row for display in a property grid and for XML storage.
 * Only SubunitID, WhReceived and WhDelivered are written as XML attributes; IPAddress, SubunitType
 * and ModelName are ignored by the serializer.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
namespace A2300SetupManager.Modbus.A2300.Config
{
    public sealed class BackupDataDCM
    {
        private string _ipaddr;
        /// <summary>
        /// Excluded from XML, so a record read back from a file has a null IP address.
        /// </summary>
        [DisplayName("IP Address")]
        [XmlIgnore]
        public string IPAddress
        {
            get { return _ipaddr; }
            set { _ipaddr = value; }
        }

        private UInt16 _subunitID;
        [DisplayName("ID")]
        [XmlAttribute()]
        public UInt16 SubunitID
        {
            get { return _subunitID; }
            set { _subunitID = value; }
        }

        private UInt16 _subunittype;
        /// <summary>
        /// Hidden from the grid and left out of XML, so after a reload it is zero and ModelName is
        /// then worked out from zero.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public UInt16 SubunitType
        {
            get { return _subunittype; }
            set { _subunittype = value; }
        }

        /// <summary>
        /// Read-only and worked out on every read by passing SubunitType to SubunitTypeTranslater.
        /// </summary>
        [DisplayName("Model")]
        [XmlIgnore]
        public string ModelName
        {
            get
            {
                return SubunitTypeTranslater.GetModelName(SubunitType);
            }
        }

        private UInt32 _wh_received;
        /// <summary>
        /// Unsigned 32-bit watt-hour counters written as XML attributes; negative values cannot be
        /// stored.
        /// </summary>
        [DisplayName("Wh Received")]
        [XmlAttribute()]
        public UInt32 WhReceived
        {
            get { return _wh_received; }
            set { _wh_received = value; }
        }

        private UInt32 _wh_delivered;
        [DisplayName("Wh Delivered")]
        [XmlAttribute()]
        public UInt32 WhDelivered
        {
            get { return _wh_delivered; }
            set { _wh_delivered = value; }
        }
    }
}
