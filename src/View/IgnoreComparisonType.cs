/*
 * Flags choosing which kinds of properties to skip when comparing objects; All (0x07) is the union
 * of the three.
 */
using A2300SetupManager.Modbus.Extensions;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace A2300SetupManager.View
{
    [Flags]
    public enum IgnoreComparisonType
    {
        Empty = 0,

        XmlIgnoreAttribute = 0x01,
        BrowsableAttribute = 0x02,
        NoSetterProperty = 0x04,

        All = 0x07
    }
}
