/*
 * Holds a list of subunit ID and type pairs for backup, each written as an XML attribute when
 * serialized and labelled through DisplayName for components that read it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace A2300SetupManager.Modbus.A2300.Backup
{
    public class DataModuleID
    {
        private List<ItemModuleID> _data;

        public List<ItemModuleID> Data { get { return _data; } set { _data = value; } }

        /// <summary>
        /// Leaves Data null, so a list must be assigned before items are added.
        /// </summary>
        public DataModuleID()
        {

        }
    }

    public class ItemModuleID
    {
        private ushort _subunitID;
        private ManagedSubunitType _subunitType;

        [DisplayName("ID")]
        [XmlAttribute]
        public ushort SubunitID { get { return _subunitID; } set { _subunitID = value; } }
        [XmlAttribute]
        [DisplayName("Type")]
        public ManagedSubunitType SubunitType { get { return _subunitType; } set { _subunitType = value; } }
    }
}
