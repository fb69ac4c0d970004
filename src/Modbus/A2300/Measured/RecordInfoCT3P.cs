/*
 * Holds one mutable record of a subunit ID, an enabled flag, a residual threshold and total and
 * remaining attempt counts, each exposed through a plain get/set property over a private field,
 * with the constructor supplying defaults.
 */
using System;

namespace A2300SetupManager.Modbus.A2300.Measured
{
    public sealed class RecordInfoCT3P
    {
        ushort subunitId = 0;
        /// <summary>
        /// The constructor does not assign Enabled, so a new record keeps false.
        /// </summary>
        bool enabled = false;
        float iResidualThreshold = 0;
        int totalAttempts = 0;
        int leftAttempts = 0;
        public UInt16 SubunitID
        {
            get { return subunitId; }
            set { subunitId = value; }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }

        public float IResidualThreshold
        {
            get { return iResidualThreshold; }
            set { iResidualThreshold = value; }
        }

        public int TotalAttempts
        {
            get { return totalAttempts; }
            set { totalAttempts = value; }
        }

        public int LeftAttempts
        {
            get { return leftAttempts; }
            set { leftAttempts = value; }
        }

        public RecordInfoCT3P()
        {
            SubunitID = 0;
            IResidualThreshold = 0.1f;
            // LeftAttempts starts at 0 rather than matching TotalAttempts' 240.
            TotalAttempts = 240;
            LeftAttempts = 0;
        }
    }
}
