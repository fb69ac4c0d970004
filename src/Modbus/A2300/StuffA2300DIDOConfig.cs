using System.Xml.Serialization;

namespace A2300SetupManager.Modbus.A2300
{
    /// <summary>
    /// A2300 digital output setup, eight registers from 931. Parameter holds a DigitalOutputParam or,
    /// in countable-pulse mode, a CountablePulseParam number; ParameterOther is that number as the
    /// enum of the mode, the value the view's Parameter list shows and edits.
    /// </summary>
    public class StuffA2300DIDOConfig
    {
        public DigitalOutputMode Mode { get; set; }
        public ushort OnTime { get; set; }
        public ushort Period { get; set; }
        public ushort Parameter { get; set; }
        public ushort CountablePulseScale { get; set; }
        public ushort CountablePulseLimit { get; set; }
        public ushort SubunitIDLinked { get; set; }
        public Polarity Polarity { get; set; }
        [XmlIgnore]
        public object ParameterOther
        {
            get { return Mode == DigitalOutputMode.CountablePulse ? (object)(CountablePulseParam)Parameter : (DigitalOutputParam)Parameter; }
            set { Parameter = System.Convert.ToUInt16(value); }
        }
    }
}
