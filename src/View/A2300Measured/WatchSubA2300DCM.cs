/*
 * Declares WatchSubA2300DCM, which derives from Watchable closed over MeasuredDataDCM and holds
 * thirty settable XObject auto-properties, from SubunitID through RatingCurrent. The class has no
 * logic of its own. Each property stays null until code outside the class assigns it. Nothing here
 * ties a property to a member of MeasuredDataDCM.
 */
using A2300SetupManager.Modbus.A2300.Measured;
namespace A2300SetupManager.View.A2300Measured
{
    public class WatchSubA2300DCM : Watchable<MeasuredDataDCM>
    {
        public XObject SubunitID { get; set; }
        public XObject FullName { get; set; }
        public XObject DCVoltage { get; set; }
        public XObject DCCurrent { get; set; }
        public XObject DCPower { get; set; }
        public XObject DCEnergy { get; set; }
        public XObject Temperature { get; set; }
        /// <summary>
        /// CapPositive and CapNegative each get max, min and average counterparts below. The class
        /// does not compute these, so every one of them must be assigned separately.
        /// </summary>
        public XObject CapPositive { get; set; }
        public XObject CapNegative { get; set; }
        public XObject CapPosMax { get; set; }
        public XObject CapPosMin { get; set; }
        public XObject CapPosAvg { get; set; }
        public XObject CapNegMax { get; set; }
        public XObject CapNegMin { get; set; }
        public XObject CapNegAvg { get; set; }
        public XObject VoltMax { get; set; }
        public XObject VoltMin { get; set; }
        public XObject VoltAvg { get; set; }
        public XObject CurrPosMax { get; set; }
        public XObject CurrPosAvg { get; set; }
        public XObject CntCycle { get; set; }
        public XObject EnergyValidity { get; set; }
        /// <summary>
        /// These three properties are separate from DCEnergy above, and the class does not check
        /// that DCEnergySum matches the other two.
        /// </summary>
        public XObject DCEnergyReceived { get; set; }
        public XObject DCEnergyDelivered { get; set; }
        public XObject DCEnergySum { get; set; }
        public XObject StateValue { get; set; }
        public XObject NumberOfOutputPulse { get; set; }
        public XObject NumberOfRemnantPulse { get; set; }
        public XObject RatingVoltage { get; set; }
        public XObject RatingCurrent { get; set; }
    }
}
