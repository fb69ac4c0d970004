/*
 * Loads peak readings into the view: CT3P data sets the subunit ID and applies to the view source,
 * while any other subunit type resets pending changes. It also stores the last IP address and
 * hides itself on close.
 */
using System;
using System.Windows.Forms;
using A2300SetupManager.Modbus.A2300.Measured.Peak;

namespace A2300SetupManager.View.A2300Measured.Peak
{
    public partial class ViewSubA2300PeakCT3P : UserControl, ISubunitPeak
    {
        public void Apply(MeasuredPeakSubunit data)
        {
            // A null value fails this check and falls through to ResetChanges.
            if (data is MeasuredPeakCT3P)
            {
                MeasuredPeakCT3P mpcData = (MeasuredPeakCT3P)data;
                SubunitID = mpcData.SubunitID;
                _viewSource.ApplyChanges(mpcData);
            }
            else
            {
                _viewSource.ResetChanges();
            }
        }

        public void Assign(string ipAddress)
        {
            _lastIPAddress = ipAddress;
        }
        #region Controls events methods

        private void ubClose_Click(object sender, EventArgs e)
        {
            // This hides the control rather than disposing it, so it can be shown again.
            Visible = false;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
