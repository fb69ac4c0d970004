/*
 * Reads, edits and writes one subunit's load direction, load connection and three phase
 * selections. Transform hides the quick panel at authority level Zero and reads the config through
 * GetLambda into both the combo boxes and five private fields. The Validated handlers copy combo
 * choices into those fields, and btnQuick_Click hands SetLambda to Apply, which writes the fields
 * to the device.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Config;
using A2300SetupManager.Util;
using Com.Lorrotix.A2300.Presentation.Controls;

namespace A2300SetupManager.View.A2300Measured {
	public partial class ViewSubA2300CT1P3F : UserControl, ISubunit, IRenewableEnergyUnit, IConfigurable {
		#region IRenewableEnergyUnit members

		public void RenewEnergyUnit(EnergyUnit energyUnit) {
			// Each caption is the unit's display string in square brackets, shared by every label
			// of that energy kind.
			var strActiveEnergy = string.Format("[{0}]", energyUnit.ToDisplayStringForEnergyActive());
			var strReactiveEnergy = string.Format("[{0}]", energyUnit.ToDisplayStringForEnergyReactive());
			var strApparentEnergy = string.Format("[{0}]", energyUnit.ToDisplayStringForEnergyApparent());

			usUnitActiveEnergyRecv.Text = strActiveEnergy;
			usUnitActiveEnergyDeli.Text = strActiveEnergy;
			usUnitActiveEnergyNet.Text = strActiveEnergy;
			usUnitReactiveEnergyRecv.Text = strReactiveEnergy;
			usUnitReactiveEnergyDeli.Text = strReactiveEnergy;
			usUnitAppaentEnergy.Text = strApparentEnergy;
		}

		#endregion

		#region IConfigurable members

		public void Transform() {
			var isAccessible = UserAuthority.Level != AuthorityLevel.Zero;
			pQuick.Enabled = pQuick.Visible = isAccessible;

			// An empty result list returns early, so the combos and fields keep their earlier
			// values; with several results only the first is used.
			Action<TimeSpan, List<ConfigCT1P3F>> callback = (ts, data) => {
				var align = data.Count > 0;
				if (!align) return;

				var config = data.First();
				// Setting field and combo together keeps SetLambda's input equal to what is shown,
				// even if no Validated event follows.
				cboDirection.SelectedValue = _loadDirection = config.LoadDirection;
				cboConnection.SelectedValue = _loadConnection = config.LoadConnection;
				cboSeqFeeder1.SelectedValue = _phaseSelection1st = config.PhaseSelection1st;
				cboSeqFeeder2.SelectedValue = _phaseSelection2nd = config.PhaseSelection2nd;
				cboSeqFeeder3.SelectedValue = _phaseSelection3rd = config.PhaseSelection3rd;
			};

			var ips = new List<string> { _lastIPAddress };
			ips.RefreshManually(GetLambda, callback, true);
		}

		private ConfigCT1P3F GetLambda(ModbusTcpClient d) {
			var device = (A2300Device)d;
			return device.GetConfigCT1P3F(SubunitID, 0);
		}

		private void SetLambda(ModbusTcpClient d) {
			var device = (A2300Device)d;
			device.UnlockSetup();
			device.UnlockControl();

			// The current config is read first and only five properties are changed, so all its
			// other values go back to the device as read.
			var config = device.GetConfigCT1P3F(SubunitID, 0);
			config.LoadDirection = _loadDirection;
			config.LoadConnection = _loadConnection;
			config.PhaseSelection1st = _phaseSelection1st;
			config.PhaseSelection2nd = _phaseSelection2nd;
			config.PhaseSelection3rd = _phaseSelection3rd;

			device.UpdateCT1P3FConfig(config);
		}

		#endregion

		private void ubClose_Click(object sender, EventArgs e) {
			Visible = false;
		}

		private void btnQuick_Click(object sender, EventArgs e) {
			var ips = new List<string> { _lastIPAddress };
			ips.Apply(SetLambda, null);
		}

		private void cboDirection_Validated(object sender, EventArgs e) {
			// A null or non-LoadDirection value falls back to ToLeft; the handlers below fall back
			// to VoltageLN and AN the same way.
			_loadDirection = (cboDirection.SelectedValue as LoadDirection?) ?? LoadDirection.ToLeft;
		}
		private void cboConnection_Validated(object sender, EventArgs e) {
			_loadConnection = (cboConnection.SelectedValue as LoadConnection?) ?? LoadConnection.VoltageLN;
		}

		private void cboSeqFeeder1_Validated(object sender, EventArgs e) {
			_phaseSelection1st = (cboSeqFeeder1.SelectedValue as PhaseOrderCT1P3F?) ?? PhaseOrderCT1P3F.AN;
		}

		private void cboSeqFeeder2_Validated(object sender, EventArgs e) {
			_phaseSelection2nd = (cboSeqFeeder2.SelectedValue as PhaseOrderCT1P3F?) ?? PhaseOrderCT1P3F.AN;
		}

		private void cboSeqFeeder3_Validated(object sender, EventArgs e) {
			_phaseSelection3rd = (cboSeqFeeder3.SelectedValue as PhaseOrderCT1P3F?) ?? PhaseOrderCT1P3F.AN;
		}

		protected override void Dispose(bool disposing) {
			// components is released only when disposing is true; the base call always runs.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
