/*
 * Shows a dialog for choosing which setup groups to restore to the device. Before showing it, the
 * caller sets SourceSetupValid and may call SetDefaultButton, because OnShown reads both. OnShown
 * then enables and checks one checkbox per flag that the source holds, and disables and unchecks
 * the rest. The select-all box toggles only the enabled boxes. Pressing OK folds the boxes that
 * are both checked and enabled into TargetSetupType and closes with DialogResult.OK, which the
 * caller then reads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A2300SetupManager.View.A2300DataBackup
{
    [ToolboxItem(false)]
    public partial class FormA2300SetupRestore : Form
    {
        /// <summary>
        /// Flags for the setup groups the source holds; OnShown uses each flag to decide whether
        /// its checkbox is offered at all.
        /// </summary>
        public A2300SetupType SourceSetupValid { get; set; }

        /// <summary>
        /// The restore selection; only btnOK_Click writes it, so after Cancel it keeps whatever
        /// value it had before.
        /// </summary>
        public A2300SetupType TargetSetupType { get; set; }

        public DateTime? CreationTime { get; set; }

        /// <summary>
        /// Read once in OnShown to pick which button gets focus; any value other than Button1 or
        /// Button2 focuses neither.
        /// </summary>
        private MessageBoxDefaultButton _defaultButton = MessageBoxDefaultButton.Button1;

        public FormA2300SetupRestore()
        {
            InitializeComponent();

            // The section titles get the custom dash, and their Tag holds the theme colour role
            // they take.
            usTitleGeneral.SetCustomDash();
            usTitleEvent.SetCustomDash();
            usTitleA2350.SetCustomDash();

            usTitleGeneral.Tag = A2300SetupManager.UserMenu.ThemeType.ForeColor;
            usTitleEvent.Tag = A2300SetupManager.UserMenu.ThemeType.ForeColor;
            usTitleA2350.Tag = A2300SetupManager.UserMenu.ThemeType.ForeColor;

            flowLayoutPanel1.SetStyleRoundedBorder(SystemColors.AppWorkspace);
        }

        /// <summary>
        /// In each chained assignment, Enabled is set first and Checked gets the same value. So a
        /// missing group ends up both unchecked and disabled, overriding the designer's Checked =
        /// true. For example, SourceSetupValid = Measurement | Ntp leaves only those two boxes
        /// usable, both checked. cbSelectAll is not touched and stays checked.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            switch (_defaultButton)
            {
                case MessageBoxDefaultButton.Button1:
                    this.btnOK.Focus();
                    break;
                case MessageBoxDefaultButton.Button2:
                    this.btnCancel.Focus();
                    break;
            }

            cbMeasurementSetup.Checked = cbMeasurementSetup.Enabled = SourceSetupValid.HasFlag(A2300SetupType.Measurement);
            cbAggregationSetup.Checked = cbAggregationSetup.Enabled = SourceSetupValid.HasFlag(A2300SetupType.Aggregation);
            cbDidoSetup.Checked = cbDidoSetup.Enabled = SourceSetupValid.HasFlag(A2300SetupType.DIDO);
            cbEthernetSetup.Checked = cbEthernetSetup.Enabled = SourceSetupValid.HasFlag(A2300SetupType.Ethernet);
            cbSerialSetup.Checked = cbSerialSetup.Enabled = SourceSetupValid.HasFlag(A2300SetupType.Serial);
            cbNtpSetup.Checked = cbNtpSetup.Enabled = SourceSetupValid.HasFlag(A2300SetupType.Ntp);
            cbUISetup.Checked = cbUISetup.Enabled = SourceSetupValid.HasFlag(A2300SetupType.UI);
            cbGeneralSetup.Checked = cbGeneralSetup.Enabled = SourceSetupValid.HasFlag(A2300SetupType.General);
            cbDipSwellSetup.Checked = cbDipSwellSetup.Enabled = SourceSetupValid.HasFlag(A2300SetupType.DipSwell);
            cbEventSetup.Checked = cbEventSetup.Enabled = SourceSetupValid.HasFlag(A2300SetupType.Event);
            cbUserEventSetup.Checked = cbUserEventSetup.Enabled = SourceSetupValid.HasFlag(A2300SetupType.UserEvent);
            cbModuleIDSetup.Checked = cbModuleIDSetup.Enabled = SourceSetupValid.HasFlag(A2300SetupType.ModuleID);
            cbModuleSetup.Checked = cbModuleSetup.Enabled = SourceSetupValid.HasFlag(A2300SetupType.ModuleSetup);
            cbEnergySetSetup.Checked = cbEnergySetSetup.Enabled = SourceSetupValid.HasFlag(A2300SetupType.EnergySet);
            cbEnergySetSetupDCM.Checked = cbEnergySetSetupDCM.Enabled = SourceSetupValid.HasFlag(A2300SetupType.EnergySetDCM);
            cbModuleSetupGW.Checked = cbModuleSetupGW.Enabled = SourceSetupValid.HasFlag(A2300SetupType.ModuleSetupGW);
            cbUserExprSetup.Checked = cbUserExprSetup.Enabled = SourceSetupValid.HasFlag(A2300SetupType.UserExpression);
            cbSummerTimeSetup.Checked = cbSummerTimeSetup.Enabled = SourceSetupValid.HasFlag(A2300SetupType.SummerTime);
            cbLedControlSetup.Checked = cbLedControlSetup.Enabled = SourceSetupValid.HasFlag(A2300SetupType.LedControl);

            base.OnShown(e);
        }

        /// <summary>
        /// Must be called before the form is shown; changing it later has no effect, since only
        /// OnShown reads the value.
        /// </summary>
        public void SetDefaultButton(MessageBoxDefaultButton defaultButton)
        {
            _defaultButton = defaultButton;
        }

        /// <summary>
        /// Only direct CheckBox children of flowLayoutPanel1 are visited, and the select-all box
        /// itself is skipped. Setting Checked on the other boxes does not recurse, because none of
        /// them has a CheckedChanged handler.
        /// </summary>
        private void cbSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            var checkbox = sender as CheckBox;

            if (null == checkbox)
                return;

            var enumerableCheckbox = flowLayoutPanel1.Controls.OfType<CheckBox>();
            foreach (var cb in enumerableCheckbox)
            {
                if (cb == checkbox)
                    continue;

                if (!cb.Enabled)   //추가 : Enable 되지 않은 컨트롤은 패스 (2023.05.11 NTP 에서 발견)
                    continue;

                // Unchecking select-all clears every enabled box; checking it again restores them
                // all. Disabled boxes keep the unchecked state OnShown gave them.
                cb.Checked = checkbox.Checked;
            }
        }

        /// <summary>
        /// Starts from None each time, so pressing OK twice does not accumulate flags. A box counts
        /// only when it is both checked and enabled. For example, Ethernet checked and enabled plus
        /// Serial checked but disabled gives just Ethernet. With nothing selected, the result is
        /// None but still returns OK.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            TargetSetupType = A2300SetupType.None;
            if (cbMeasurementSetup.Checked && cbMeasurementSetup.Enabled) TargetSetupType |= A2300SetupType.Measurement;
            if (cbAggregationSetup.Checked && cbAggregationSetup.Enabled) TargetSetupType |= A2300SetupType.Aggregation;
            if (cbDidoSetup.Checked && cbDidoSetup.Enabled) TargetSetupType |= A2300SetupType.DIDO;
            if (cbEthernetSetup.Checked && cbEthernetSetup.Enabled) TargetSetupType |= A2300SetupType.Ethernet;
            if (cbSerialSetup.Checked && cbSerialSetup.Enabled) TargetSetupType |= A2300SetupType.Serial;
            if (cbNtpSetup.Checked && cbNtpSetup.Enabled) TargetSetupType |= A2300SetupType.Ntp;
            if (cbUISetup.Checked && cbUISetup.Enabled) TargetSetupType |= A2300SetupType.UI;
            if (cbGeneralSetup.Checked && cbGeneralSetup.Enabled) TargetSetupType |= A2300SetupType.General;
            if (cbDipSwellSetup.Checked && cbDipSwellSetup.Enabled) TargetSetupType |= A2300SetupType.DipSwell;
            if (cbEventSetup.Checked && cbEventSetup.Enabled) TargetSetupType |= A2300SetupType.Event;
            if (cbUserEventSetup.Checked && cbUserEventSetup.Enabled) TargetSetupType |= A2300SetupType.UserEvent;
            if (cbModuleIDSetup.Checked && cbModuleIDSetup.Enabled) TargetSetupType |= A2300SetupType.ModuleID;
            if (cbModuleSetup.Checked && cbModuleSetup.Enabled) TargetSetupType |= A2300SetupType.ModuleSetup;
            if (cbEnergySetSetup.Checked && cbEnergySetSetup.Enabled) TargetSetupType |= A2300SetupType.EnergySet;
            if (cbEnergySetSetupDCM.Checked && cbEnergySetSetupDCM.Enabled) TargetSetupType |= A2300SetupType.EnergySetDCM;
            if (cbModuleSetupGW.Checked && cbModuleSetupGW.Enabled) TargetSetupType |= A2300SetupType.ModuleSetupGW;
            if (cbUserExprSetup.Checked && cbUserExprSetup.Enabled) TargetSetupType |= A2300SetupType.UserExpression;
            if (cbSummerTimeSetup.Checked && cbSummerTimeSetup.Enabled) TargetSetupType |= A2300SetupType.SummerTime;
            if (cbLedControlSetup.Checked && cbLedControlSetup.Enabled) TargetSetupType |= A2300SetupType.LedControl;

            // Assigning DialogResult closes a dialog shown with ShowDialog and reports OK to the
            // caller.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes the dialog with Cancel and leaves TargetSetupType unchanged.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
