/*
 * Declares nineteen XObject properties that match the fields of a MeasuredDataTEMPV2 reading:
 * subunit ID, temperature unit, output temperature, five input temperatures, five difference
 * values, and digital input and output status, on and off hold values and pulse counts.
 */
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Measured;
using System.Xml.Serialization;

namespace A2300SetupManager.View.A2300Measured
{
    public class WatchSubA2300TEMPV2 : Watchable<MeasuredDataTEMPV2>
    {
        public XObject SubunitID { get; set; }
        public XObject TempUnit { get; set; }
        public XObject TempOut { get; set; }
        /// <summary>
        /// The inputs and the differences sit in parallel slots numbered 1 to 5, and the class
        /// stores these objects without adding any logic.
        /// </summary>
        public XObject TempIn1 { get; set; }
        public XObject TempIn2 { get; set; }
        public XObject TempIn3 { get; set; }
        public XObject TempIn4 { get; set; }
        public XObject TempIn5 { get; set; }
        public XObject TempDiff1 { get; set; }
        public XObject TempDiff2 { get; set; }
        public XObject TempDiff3 { get; set; }
        public XObject TempDiff4 { get; set; }
        public XObject TempDiff5 { get; set; }
        public XObject DIStatus { get; set; }
        public XObject DIOnHold { get; set; }
        public XObject DIOffHold { get; set; }
        public XObject DINumPulse { get; set; }
        public XObject DOStatus { get; set; }
        public XObject DONumPulse { get; set; }
    }
}
