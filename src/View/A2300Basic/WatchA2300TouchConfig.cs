/*
 * Exposes seven touch settings tied to StuffA2300TouchConfig as XObject slots on a Watchable
 * subclass. Each slot sits behind a property that reads and writes its private field directly,
 * with no checks.
 */
using A2300SetupManager.Modbus.A2300;

namespace A2300SetupManager.View.A2300Basic
{
    public class WatchA2300TouchConfig : Watchable<StuffA2300TouchConfig>
    {
        /// <summary>
        /// All seven fields start as null until a setter assigns them, and the setters also accept
        /// null.
        /// </summary>
        private XObject touchSensitivity;
        private XObject touchBeepSoundEnable;
        private XObject touchSamplingPeriod;
        private XObject touchFilterWindowSize;
        /// <summary>
        /// The down and up thresholds are separate slots and nothing here compares them, so any
        /// ordering between the two must be kept by the code that fills them.
        /// </summary>
        private XObject touchDownThreshold;
        private XObject touchUpThreshold;
        private XObject touchCoverType;

        public XObject TouchSensitivity
        {
            get { return this.touchSensitivity; }
            set { this.touchSensitivity = value; }
        }
        public XObject TouchBeepSoundEnable
        {
            get { return this.touchBeepSoundEnable; }
            set { this.touchBeepSoundEnable = value; }
        }
        public XObject TouchSamplingPeriod
        {
            get { return this.touchSamplingPeriod; }
            set { this.touchSamplingPeriod = value; }
        }
        public XObject TouchFilterWindowSize
        {
            get { return this.touchFilterWindowSize; }
            set { this.touchFilterWindowSize = value; }
        }
        public XObject TouchDownThreshold
        {
            get { return this.touchDownThreshold; }
            set { this.touchDownThreshold = value; }
        }
        public XObject TouchUpThreshold
        {
            get { return this.touchUpThreshold; }
            set { this.touchUpThreshold = value; }
        }
        public XObject TouchCoverType
        {
            get { return this.touchCoverType; }
            set { this.touchCoverType = value; }
        }
    }
}
