using System.Collections.Generic;


namespace A2300SetupManager.Modbus.A2300.Measured.Peak
{
    /// <summary>
    /// Some kind of maximum and minimum history for statistical measures.
    /// </summary>
    public class MeasuredPeak
    {
        /// <summary>
        /// Metadata info structure.
        /// </summary>
        public MeasuredDataInfo Info { get; set; }

        /// <summary>
        /// PT data object. Holds PT input status (0/3) and rolling minimum and maximum voltage percentage levels between zero and one (0.8976 means 89.76%).
        /// </summary>
        public MeasuredPeakPT PT { get; set; }

        /// <summary>
        /// CT5P/CT3P/CT3P+ptData. Holds rolling minimum and maximum current level percentage between zero and one (0.07 means 7%).
        /// </summary>
        public List<MeasuredPeakSubunit> Subunits { get; set; }

        /// <summary>
        /// Info and PT are left null here; only Subunits starts as an empty list, so callers can
        /// add subunits without a null check.
        /// </summary>
        public MeasuredPeak()
        {
            Subunits = new List<MeasuredPeakSubunit>();
        }
    }
}
