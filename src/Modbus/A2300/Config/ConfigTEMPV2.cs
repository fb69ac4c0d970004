/*
 * Holds one subunit's settings as a flat object that XmlSerializer writes out and a property grid
 * edits. Scalar settings become XML attributes with display names. The six threshold events and
 * the difference event are nested objects, serialized as child elements and hidden from the grid.
 * IPAddress and SubunitType are kept only in memory and never reach the XML. GetEventThreshold
 * lets callers loop over the threshold events instead of naming six properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace A2300SetupManager.Modbus.A2300.Config
{
    public class ConfigTEMPV2
    {
        #region Prop
        /// <summary>
        /// Excluded from XML, so after deserialization it is null until a caller assigns it.
        /// </summary>
        [XmlIgnore]
        public string IPAddress { get; set; }

        [XmlAttribute, DisplayName("ID")]
        public ushort SubunitID { get; set; }

        [XmlIgnore, Browsable(false)]
        public ushort SubunitType { get; set; }

        [XmlAttribute, DisplayName("Trend Interval Time [min]")]
        public ushort TrendIntervalTime { get; set; }

        [XmlAttribute, DisplayName("Temperature Unit")]
        public TempUnit TempUnitType { get; set; }

        [XmlAttribute, DisplayName("Setup Exit Timeout [sec]")]
        public ushort SetupExitTimeout { get; set; }

        /// <summary>
        /// Hidden from the grid so the nested object can be edited on its own; having no
        /// XmlAttribute, it serializes as a child element.
        /// </summary>
        [Browsable(false)]
        public ConfigTEMPV2EventThr EventTsen1 { get; set; }

        [Browsable(false)]
        public ConfigTEMPV2EventThr EventTsen2 { get; set; }

        [Browsable(false)]
        public ConfigTEMPV2EventThr EventTsen3 { get; set; }

        [Browsable(false)]
        public ConfigTEMPV2EventThr EventTsen4 { get; set; }

        [Browsable(false)]
        public ConfigTEMPV2EventThr EventTsen5 { get; set; }

        [Browsable(false)]
        public ConfigTEMPV2EventThr EventTemp { get; set; }

        [Browsable(false)]
        public ConfigTEMPV2EventDiff EventDiff { get; set; }

        [XmlAttribute, DisplayName("Event DI Reset")]
        public EventResetTypeTEMPV2 DIReset { get; set; }

        [XmlAttribute, DisplayName("Event Button Reset")]
        public EventResetTypeTEMPV2 ButtonReset { get; set; }

        [XmlAttribute, DisplayName("DI Polarity")]
        public Polarity DIPolarity { get; set; }

        [XmlAttribute, DisplayName("DO Polarity")]
        public Polarity DOPolarity { get; set; }

        [XmlAttribute, DisplayName("DO Type")]
        public DigitalOutputModeTEMPV2 DOType { get; set; }

        [XmlAttribute, DisplayName("DO Period Time [msec]")]
        public ushort DOPulsePeriod { get; set; }

        [XmlAttribute, DisplayName("DO On Time [msec]")]
        public ushort DOPulseOnTime { get; set; }

        [XmlAttribute, DisplayName("Backlight Timeout [sec]")]
        public ushort BacklightTimeout { get; set; }

        [XmlAttribute, DisplayName("Backlight Brightness [%]")]
        public ushort BacklightBrightness { get; set; }

        [XmlAttribute, DisplayName("Backlight Contrast [%]")]
        public ushort BacklightContrast { get; set; }

        [XmlAttribute, DisplayName("Buzzer Function")]
        public BuzzerEnableTEMPV2 BuzzerFunction { get; set; }
        
        [XmlAttribute, DisplayName("Buzzer Period [sec]")]
        public ushort BuzzerPeriod { get; set; }

        [XmlAttribute, DisplayName("Buzzer On Time [sec]")]
        public ushort BuzzerOnTime { get; set; }
        #endregion

        /// <summary>
        /// Yields the six threshold events in a fixed order, EventTemp first and then EventTsen1 to
        /// EventTsen5; EventDiff is not included. A property left unset is yielded as null, so
        /// callers iterating this should expect nulls.
        /// </summary>
        public IEnumerable<ConfigTEMPV2EventThr> GetEventThreshold()
        {
            yield return EventTemp;
            yield return EventTsen1;
            yield return EventTsen2;
            yield return EventTsen3;
            yield return EventTsen4;
            yield return EventTsen5;
        }
    }
}
