/*
 * Holds the waveform and phasor data for PT and CT as four independent read/write properties, with
 * no logic linking them, so callers fill and read each one separately.
 */
using System.Xml.Serialization;

using A2300SetupManager.Modbus.A2300.Waveform;


namespace A2300SetupManager.View.A2300Wide
{
    public class DataA2300Waveform
    {
        /// <summary>
        /// Backing field; the property stores and returns whatever it is given, with no check or
        /// conversion.
        /// </summary>
        WaveformData _WaveformPT;
        public WaveformData WaveformPT
        {
            get { return _WaveformPT; }
            set { _WaveformPT = value; }
        }
        WaveformData _WaveformCT;
        public WaveformData WaveformCT
        {
            get { return _WaveformCT; }
            set { _WaveformCT = value; }
        }

        /// <summary>
        /// Phasor values pair with the waveforms above, one for PT and one for CT.
        /// </summary>
        PhasorData _PhasorPT;
        public PhasorData PhasorPT
        {
            get { return _PhasorPT; }
            set { _PhasorPT = value; }
        }

        PhasorData _PhasorCT;
        public PhasorData PhasorCT
        {
            get { return _PhasorCT; }
            set { _PhasorCT = value; }
        }

    }
}
