/*
 * Shows a modal dialog where the user picks which groups of A2300 setup data to back up.
 * Checkboxes sit in a top-down flow panel under three title shapes, and all of them start checked
 * except Module ID. A select-all box copies its state to every other enabled box. On OK, the
 * checked boxes are combined into flags in TargetSetupType; Cancel only sets DialogResult. Call
 * SetDefaultButton before showing the form, because the default button is only read in OnShown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
// ReSharper disable LocalizableElement
// ReSharper disable InvertIf

namespace A2300SetupManager.View.A2300DataBackup {
    [ToolboxItem(false)]
    public class FormA2300SetupBackup : Form {
        private Panel panel1;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButton btnCancel;
        private Panel panel2;
        private Label lMessage;
        private FlowLayoutPanel flowLayoutPanel1;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButton btnOK;
        private CheckBox cbSelectAll;
        private CheckBox cbAggregationSetup;
        private CheckBox cbNtpSetup;
        private CheckBox cbEthernetSetup;
        private CheckBox cbSerialSetup;
        private CheckBox cbMeasurementSetup;
        private CheckBox cbDidoSetup;
        private CheckBox cbUISetup;
        private CheckBox cbGeneralSetup;
        private CheckBox cbModuleSetup;
        private CheckBox cbEnergySetSetup;
        private CheckBox cbDipSwellSetup;
        private CheckBox cbEventSetup;
        private CheckBox cbUserEventSetup;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usTitleGeneral;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usTitleEvent;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usTitleA2350;
        private CheckBox cbEnergySetSetupDCM;
        private CheckBox cbModuleIDSetup;
        private CheckBox cbModuleSetupGW;
        private CheckBox cbUserExprSetup;
        private CheckBox cbSummerTimeSetup;
        private CheckBox cbLedControlSetup;

        #region Custom Properties

        /// <summary>
        /// Written only by btnOK_Click, so callers should read it only after the dialog returns OK.
        /// </summary>
        private A2300SetupType _targetSetupType;

        public A2300SetupType TargetSetupType {
            get { return this._targetSetupType; }
            set { this._targetSetupType = value; }
        }

        /// <summary>
        /// Button1 focuses OK and Button2 focuses Cancel; any other value, such as Button3, leaves
        /// focus wherever WinForms puts it.
        /// </summary>
        private MessageBoxDefaultButton _defaultButton = MessageBoxDefaultButton.Button1;

        #endregion

        private IContainer components = null;

        #region Override Methods

        /// <summary>
        /// Runs after InitializeComponent, so the title shapes and the flow panel exist before
        /// their dash style, theme tag and rounded border are applied.
        /// </summary>
        public FormA2300SetupBackup() {
            this.InitializeComponent();
            this.usTitleGeneral.SetCustomDash();
            this.usTitleEvent.SetCustomDash();
            this.usTitleA2350.SetCustomDash();
            this.usTitleGeneral.Tag = UserMenu.ThemeType.ForeColor;
            this.usTitleEvent.Tag = UserMenu.ThemeType.ForeColor;
            this.usTitleA2350.Tag = UserMenu.ThemeType.ForeColor;
            this.flowLayoutPanel1.SetStyleRoundedBorder(SystemColors.AppWorkspace);
        }

        #endregion

        /// <summary>
        /// Focus is set before base.OnShown, so handlers of the Shown event already see the chosen
        /// button focused.
        /// </summary>
        protected override void OnShown(EventArgs e) {
            switch (this._defaultButton) {
                case MessageBoxDefaultButton.Button1:
                    this.btnOK.Focus();
                    break;
                case MessageBoxDefaultButton.Button2:
                    this.btnCancel.Focus();
                    break;
            }
            base.OnShown(e);
        }

        public void SetDefaultButton(MessageBoxDefaultButton defaultButton) {
            this._defaultButton = defaultButton;
        }

        /// <summary>
        /// Walks only the direct CheckBox children of the flow panel, so the title shapes are
        /// ignored. It skips itself and leaves disabled boxes unchanged. Setting Checked on the
        /// other boxes does not re-enter this method, because only cbSelectAll is wired to it.
        /// </summary>
        private void cbSelectAll_CheckedChanged(object sender, EventArgs e) {
            if (!(sender is CheckBox obj)) return;

            var cbs = this.flowLayoutPanel1.Controls.OfType<CheckBox>();
            foreach (var cb in cbs) {
                if (cb == obj) continue;
                if (!cb.Enabled) continue;

                cb.Checked = obj.Checked;
            }
        }

        /// <summary>
        /// Starts from None and ORs in one flag for each checked option box; cbSelectAll adds
        /// nothing. For example, with only Measurement and NTP checked, the result is Measurement |
        /// Ntp. If nothing is checked, the result stays None and DialogResult is still OK.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e) {
            this.TargetSetupType = A2300SetupType.None;

            if (this.cbMeasurementSetup.Checked) this.TargetSetupType |= A2300SetupType.Measurement;
            if (this.cbAggregationSetup.Checked) this.TargetSetupType |= A2300SetupType.Aggregation;
            if (this.cbDidoSetup.Checked) this.TargetSetupType |= A2300SetupType.DIDO;
            if (this.cbEthernetSetup.Checked) this.TargetSetupType |= A2300SetupType.Ethernet;
            if (this.cbSerialSetup.Checked) this.TargetSetupType |= A2300SetupType.Serial;
            if (this.cbNtpSetup.Checked) this.TargetSetupType |= A2300SetupType.Ntp;
            if (this.cbUISetup.Checked) this.TargetSetupType |= A2300SetupType.UI;
            if (this.cbGeneralSetup.Checked) this.TargetSetupType |= A2300SetupType.General;
            if (this.cbDipSwellSetup.Checked) this.TargetSetupType |= A2300SetupType.DipSwell;
            if (this.cbEventSetup.Checked) this.TargetSetupType |= A2300SetupType.Event;
            if (this.cbUserEventSetup.Checked) this.TargetSetupType |= A2300SetupType.UserEvent;
            if (this.cbModuleIDSetup.Checked) this.TargetSetupType |= A2300SetupType.ModuleID;
            if (this.cbModuleSetup.Checked) this.TargetSetupType |= A2300SetupType.ModuleSetup;
            if (this.cbEnergySetSetup.Checked) this.TargetSetupType |= A2300SetupType.EnergySet;
            if (this.cbEnergySetSetupDCM.Checked) this.TargetSetupType |= A2300SetupType.EnergySetDCM;
            if (this.cbModuleSetupGW.Checked) this.TargetSetupType |= A2300SetupType.ModuleSetupGW; // A2350 GW Channel
            if (this.cbUserExprSetup.Checked) this.TargetSetupType |= A2300SetupType.UserExpression;
            if (this.cbSummerTimeSetup.Checked) this.TargetSetupType |= A2300SetupType.SummerTime;
            if (this.cbLedControlSetup.Checked) this.TargetSetupType |= A2300SetupType.LedControl;

            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Leaves TargetSetupType as it was, so a stale value from an earlier OK can remain.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
        }

        #region Designer generated code

        /// <summary>
        /// Releases the container that owns the custom buttons and title shapes, then lets the base
        /// form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of the Controls.Add calls on flowLayoutPanel1 sets the on-screen and tab
        /// order. cbModuleIDSetup is the only option box not set to checked, so a default backup
        /// leaves out the Module ID.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnOK = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.btnCancel = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.cbSelectAll = new System.Windows.Forms.CheckBox();
            this.usTitleGeneral = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.cbMeasurementSetup = new System.Windows.Forms.CheckBox();
            this.cbAggregationSetup = new System.Windows.Forms.CheckBox();
            this.cbDidoSetup = new System.Windows.Forms.CheckBox();
            this.cbEthernetSetup = new System.Windows.Forms.CheckBox();
            this.cbSerialSetup = new System.Windows.Forms.CheckBox();
            this.cbNtpSetup = new System.Windows.Forms.CheckBox();
            this.cbUISetup = new System.Windows.Forms.CheckBox();
            this.cbSummerTimeSetup = new System.Windows.Forms.CheckBox();
            this.cbLedControlSetup = new System.Windows.Forms.CheckBox();
            this.cbGeneralSetup = new System.Windows.Forms.CheckBox();
            this.cbUserExprSetup = new System.Windows.Forms.CheckBox();
            this.usTitleEvent = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.cbDipSwellSetup = new System.Windows.Forms.CheckBox();
            this.cbEventSetup = new System.Windows.Forms.CheckBox();
            this.cbUserEventSetup = new System.Windows.Forms.CheckBox();
            this.usTitleA2350 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.cbModuleIDSetup = new System.Windows.Forms.CheckBox();
            this.cbModuleSetup = new System.Windows.Forms.CheckBox();
            this.cbModuleSetupGW = new System.Windows.Forms.CheckBox();
            this.cbEnergySetSetup = new System.Windows.Forms.CheckBox();
            this.cbEnergySetSetupDCM = new System.Windows.Forms.CheckBox();
            this.lMessage = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.panel1.Location = new System.Drawing.Point(0, 569);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(9);
            this.panel1.Size = new System.Drawing.Size(384, 52);
            this.panel1.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnOK.Location = new System.Drawing.Point(196, 12);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 28);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "&OK";
            this.btnOK.UseFocusCues = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btnCancel.Location = new System.Drawing.Point(287, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 28);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseFocusCues = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Window;
            this.panel2.Controls.Add(this.flowLayoutPanel1);
            this.panel2.Controls.Add(this.lMessage);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(10, 3, 10, 10);
            this.panel2.Size = new System.Drawing.Size(384, 569);
            this.panel2.TabIndex = 1;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.cbSelectAll);
            this.flowLayoutPanel1.Controls.Add(this.usTitleGeneral);
            this.flowLayoutPanel1.Controls.Add(this.cbMeasurementSetup);
            this.flowLayoutPanel1.Controls.Add(this.cbAggregationSetup);
            this.flowLayoutPanel1.Controls.Add(this.cbDidoSetup);
            this.flowLayoutPanel1.Controls.Add(this.cbEthernetSetup);
            this.flowLayoutPanel1.Controls.Add(this.cbSerialSetup);
            this.flowLayoutPanel1.Controls.Add(this.cbNtpSetup);
            this.flowLayoutPanel1.Controls.Add(this.cbUISetup);
            this.flowLayoutPanel1.Controls.Add(this.cbSummerTimeSetup);
            this.flowLayoutPanel1.Controls.Add(this.cbLedControlSetup);
            this.flowLayoutPanel1.Controls.Add(this.cbGeneralSetup);
            this.flowLayoutPanel1.Controls.Add(this.cbUserExprSetup);
            this.flowLayoutPanel1.Controls.Add(this.usTitleEvent);
            this.flowLayoutPanel1.Controls.Add(this.cbDipSwellSetup);
            this.flowLayoutPanel1.Controls.Add(this.cbEventSetup);
            this.flowLayoutPanel1.Controls.Add(this.cbUserEventSetup);
            this.flowLayoutPanel1.Controls.Add(this.usTitleA2350);
            this.flowLayoutPanel1.Controls.Add(this.cbModuleIDSetup);
            this.flowLayoutPanel1.Controls.Add(this.cbModuleSetup);
            this.flowLayoutPanel1.Controls.Add(this.cbModuleSetupGW);
            this.flowLayoutPanel1.Controls.Add(this.cbEnergySetSetup);
            this.flowLayoutPanel1.Controls.Add(this.cbEnergySetSetupDCM);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(10, 57);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(7);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(364, 502);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // cbSelectAll
            // 
            this.cbSelectAll.Checked = true;
            this.cbSelectAll.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.cbSelectAll.Location = new System.Drawing.Point(10, 7);
            this.cbSelectAll.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbSelectAll.Name = "cbSelectAll";
            this.cbSelectAll.Size = new System.Drawing.Size(200, 21);
            this.cbSelectAll.TabIndex = 0;
            this.cbSelectAll.Text = "Select/Deselect All";
            this.cbSelectAll.UseVisualStyleBackColor = true;
            this.cbSelectAll.CheckedChanged += new System.EventHandler(this.cbSelectAll_CheckedChanged);
            // 
            // usTitleGeneral
            // 
            this.usTitleGeneral.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleGeneral.CustomObject = null;
            this.usTitleGeneral.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usTitleGeneral.Location = new System.Drawing.Point(7, 31);
            this.usTitleGeneral.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.usTitleGeneral.Name = "usTitleGeneral";
            this.usTitleGeneral.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usTitleGeneral.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.usTitleGeneral.Size = new System.Drawing.Size(330, 16);
            this.usTitleGeneral.TabIndex = 1;
            this.usTitleGeneral.Text = "Setup [General]";
            // 
            // cbMeasurementSetup
            // 
            this.cbMeasurementSetup.Checked = true;
            this.cbMeasurementSetup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbMeasurementSetup.Location = new System.Drawing.Point(10, 50);
            this.cbMeasurementSetup.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbMeasurementSetup.Name = "cbMeasurementSetup";
            this.cbMeasurementSetup.Size = new System.Drawing.Size(200, 21);
            this.cbMeasurementSetup.TabIndex = 2;
            this.cbMeasurementSetup.Text = "Measurement Setup";
            this.cbMeasurementSetup.UseVisualStyleBackColor = true;
            // 
            // cbAggregationSetup
            // 
            this.cbAggregationSetup.Checked = true;
            this.cbAggregationSetup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAggregationSetup.Location = new System.Drawing.Point(10, 71);
            this.cbAggregationSetup.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbAggregationSetup.Name = "cbAggregationSetup";
            this.cbAggregationSetup.Size = new System.Drawing.Size(200, 21);
            this.cbAggregationSetup.TabIndex = 3;
            this.cbAggregationSetup.Text = "Aggregation Setup";
            this.cbAggregationSetup.UseVisualStyleBackColor = true;
            // 
            // cbDidoSetup
            // 
            this.cbDidoSetup.Checked = true;
            this.cbDidoSetup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDidoSetup.Location = new System.Drawing.Point(10, 92);
            this.cbDidoSetup.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbDidoSetup.Name = "cbDidoSetup";
            this.cbDidoSetup.Size = new System.Drawing.Size(200, 21);
            this.cbDidoSetup.TabIndex = 4;
            this.cbDidoSetup.Text = "DI/ DO Setup";
            this.cbDidoSetup.UseVisualStyleBackColor = true;
            // 
            // cbEthernetSetup
            // 
            this.cbEthernetSetup.Checked = true;
            this.cbEthernetSetup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbEthernetSetup.Location = new System.Drawing.Point(10, 113);
            this.cbEthernetSetup.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbEthernetSetup.Name = "cbEthernetSetup";
            this.cbEthernetSetup.Size = new System.Drawing.Size(200, 21);
            this.cbEthernetSetup.TabIndex = 5;
            this.cbEthernetSetup.Text = "Ethernet Setup";
            this.cbEthernetSetup.UseVisualStyleBackColor = true;
            // 
            // cbSerialSetup
            // 
            this.cbSerialSetup.Checked = true;
            this.cbSerialSetup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSerialSetup.Location = new System.Drawing.Point(10, 134);
            this.cbSerialSetup.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbSerialSetup.Name = "cbSerialSetup";
            this.cbSerialSetup.Size = new System.Drawing.Size(200, 21);
            this.cbSerialSetup.TabIndex = 6;
            this.cbSerialSetup.Text = "Serial Communication Setup";
            this.cbSerialSetup.UseVisualStyleBackColor = true;
            // 
            // cbNtpSetup
            // 
            this.cbNtpSetup.Checked = true;
            this.cbNtpSetup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbNtpSetup.Location = new System.Drawing.Point(10, 155);
            this.cbNtpSetup.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbNtpSetup.Name = "cbNtpSetup";
            this.cbNtpSetup.Size = new System.Drawing.Size(200, 21);
            this.cbNtpSetup.TabIndex = 7;
            this.cbNtpSetup.Text = "NTP Setup";
            this.cbNtpSetup.UseVisualStyleBackColor = true;
            // 
            // cbUISetup
            // 
            this.cbUISetup.Checked = true;
            this.cbUISetup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbUISetup.Location = new System.Drawing.Point(10, 176);
            this.cbUISetup.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbUISetup.Name = "cbUISetup";
            this.cbUISetup.Size = new System.Drawing.Size(200, 21);
            this.cbUISetup.TabIndex = 8;
            this.cbUISetup.Text = "User Interface Setup";
            this.cbUISetup.UseVisualStyleBackColor = true;
            // 
            // cbSummerTimeSetup
            // 
            this.cbSummerTimeSetup.Checked = true;
            this.cbSummerTimeSetup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSummerTimeSetup.Location = new System.Drawing.Point(10, 197);
            this.cbSummerTimeSetup.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbSummerTimeSetup.Name = "cbSummerTimeSetup";
            this.cbSummerTimeSetup.Size = new System.Drawing.Size(200, 21);
            this.cbSummerTimeSetup.TabIndex = 9;
            this.cbSummerTimeSetup.Text = "Summer Time Setup";
            this.cbSummerTimeSetup.UseVisualStyleBackColor = true;
            // 
            // cbLedControlSetup
            // 
            this.cbLedControlSetup.Checked = true;
            this.cbLedControlSetup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbLedControlSetup.Location = new System.Drawing.Point(10, 218);
            this.cbLedControlSetup.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbLedControlSetup.Name = "cbLedControlSetup";
            this.cbLedControlSetup.Size = new System.Drawing.Size(200, 21);
            this.cbLedControlSetup.TabIndex = 10;
            this.cbLedControlSetup.Text = "LED Control Setup";
            this.cbLedControlSetup.UseVisualStyleBackColor = true;
            // 
            // cbGeneralSetup
            // 
            this.cbGeneralSetup.Checked = true;
            this.cbGeneralSetup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbGeneralSetup.Location = new System.Drawing.Point(10, 239);
            this.cbGeneralSetup.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbGeneralSetup.Name = "cbGeneralSetup";
            this.cbGeneralSetup.Size = new System.Drawing.Size(200, 21);
            this.cbGeneralSetup.TabIndex = 11;
            this.cbGeneralSetup.Text = "ETC Setup";
            this.cbGeneralSetup.UseVisualStyleBackColor = true;
            // 
            // cbUserExprSetup
            // 
            this.cbUserExprSetup.Checked = true;
            this.cbUserExprSetup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbUserExprSetup.Location = new System.Drawing.Point(10, 260);
            this.cbUserExprSetup.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbUserExprSetup.Name = "cbUserExprSetup";
            this.cbUserExprSetup.Size = new System.Drawing.Size(341, 21);
            this.cbUserExprSetup.TabIndex = 12;
            this.cbUserExprSetup.Text = "User-Defined Expression Setup";
            this.cbUserExprSetup.UseVisualStyleBackColor = true;
            // 
            // usTitleEvent
            // 
            this.usTitleEvent.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleEvent.CustomObject = null;
            this.usTitleEvent.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usTitleEvent.Location = new System.Drawing.Point(7, 284);
            this.usTitleEvent.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.usTitleEvent.Name = "usTitleEvent";
            this.usTitleEvent.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usTitleEvent.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.usTitleEvent.Size = new System.Drawing.Size(330, 16);
            this.usTitleEvent.TabIndex = 13;
            this.usTitleEvent.Text = "Setup [Event]";
            // 
            // cbDipSwellSetup
            // 
            this.cbDipSwellSetup.Checked = true;
            this.cbDipSwellSetup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDipSwellSetup.Location = new System.Drawing.Point(10, 303);
            this.cbDipSwellSetup.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbDipSwellSetup.Name = "cbDipSwellSetup";
            this.cbDipSwellSetup.Size = new System.Drawing.Size(200, 21);
            this.cbDipSwellSetup.TabIndex = 14;
            this.cbDipSwellSetup.Text = "Dip/ Swell Setup";
            this.cbDipSwellSetup.UseVisualStyleBackColor = true;
            // 
            // cbEventSetup
            // 
            this.cbEventSetup.Checked = true;
            this.cbEventSetup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbEventSetup.Location = new System.Drawing.Point(10, 324);
            this.cbEventSetup.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbEventSetup.Name = "cbEventSetup";
            this.cbEventSetup.Size = new System.Drawing.Size(200, 21);
            this.cbEventSetup.TabIndex = 15;
            this.cbEventSetup.Text = "Event Setup";
            this.cbEventSetup.UseVisualStyleBackColor = true;
            // 
            // cbUserEventSetup
            // 
            this.cbUserEventSetup.Checked = true;
            this.cbUserEventSetup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbUserEventSetup.Location = new System.Drawing.Point(10, 345);
            this.cbUserEventSetup.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbUserEventSetup.Name = "cbUserEventSetup";
            this.cbUserEventSetup.Size = new System.Drawing.Size(200, 21);
            this.cbUserEventSetup.TabIndex = 16;
            this.cbUserEventSetup.Text = "User-Defined Event Setup";
            this.cbUserEventSetup.UseVisualStyleBackColor = true;
            // 
            // usTitleA2350
            // 
            this.usTitleA2350.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleA2350.CustomObject = null;
            this.usTitleA2350.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usTitleA2350.Location = new System.Drawing.Point(7, 369);
            this.usTitleA2350.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.usTitleA2350.Name = "usTitleA2350";
            this.usTitleA2350.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usTitleA2350.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.usTitleA2350.Size = new System.Drawing.Size(330, 16);
            this.usTitleA2350.TabIndex = 17;
            this.usTitleA2350.Text = "Setup [A2350]";
            // 
            // cbModuleIDSetup
            // 
            this.cbModuleIDSetup.Location = new System.Drawing.Point(10, 388);
            this.cbModuleIDSetup.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbModuleIDSetup.Name = "cbModuleIDSetup";
            this.cbModuleIDSetup.Size = new System.Drawing.Size(341, 21);
            this.cbModuleIDSetup.TabIndex = 18;
            this.cbModuleIDSetup.Text = "Module ID";
            this.cbModuleIDSetup.UseVisualStyleBackColor = true;
            // 
            // cbModuleSetup
            // 
            this.cbModuleSetup.Checked = true;
            this.cbModuleSetup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbModuleSetup.Location = new System.Drawing.Point(10, 409);
            this.cbModuleSetup.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbModuleSetup.Name = "cbModuleSetup";
            this.cbModuleSetup.Size = new System.Drawing.Size(351, 21);
            this.cbModuleSetup.TabIndex = 19;
            this.cbModuleSetup.Text = "Module — 3P, 1P, 1P3F, IDC, VDC, DO, SM, GAS, TEMP, DCM";
            this.cbModuleSetup.UseVisualStyleBackColor = true;
            // 
            // cbModuleSetupGW
            // 
            this.cbModuleSetupGW.Checked = true;
            this.cbModuleSetupGW.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbModuleSetupGW.Location = new System.Drawing.Point(10, 430);
            this.cbModuleSetupGW.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbModuleSetupGW.Name = "cbModuleSetupGW";
            this.cbModuleSetupGW.Size = new System.Drawing.Size(341, 21);
            this.cbModuleSetupGW.TabIndex = 20;
            this.cbModuleSetupGW.Text = "Module — GW, GW Channels";
            this.cbModuleSetupGW.UseVisualStyleBackColor = true;
            // 
            // cbEnergySetSetup
            // 
            this.cbEnergySetSetup.Checked = true;
            this.cbEnergySetSetup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbEnergySetSetup.Location = new System.Drawing.Point(10, 451);
            this.cbEnergySetSetup.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbEnergySetSetup.Name = "cbEnergySetSetup";
            this.cbEnergySetSetup.Size = new System.Drawing.Size(200, 21);
            this.cbEnergySetSetup.TabIndex = 21;
            this.cbEnergySetSetup.Text = "Energy Set — 3P, 1P, 1P3F ";
            this.cbEnergySetSetup.UseVisualStyleBackColor = true;
            // 
            // cbEnergySetSetupDCM
            // 
            this.cbEnergySetSetupDCM.Checked = true;
            this.cbEnergySetSetupDCM.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbEnergySetSetupDCM.Location = new System.Drawing.Point(10, 472);
            this.cbEnergySetSetupDCM.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbEnergySetSetupDCM.Name = "cbEnergySetSetupDCM";
            this.cbEnergySetSetupDCM.Size = new System.Drawing.Size(200, 21);
            this.cbEnergySetSetupDCM.TabIndex = 22;
            this.cbEnergySetSetupDCM.Text = "Energy Set — DCM";
            this.cbEnergySetSetupDCM.UseVisualStyleBackColor = true;
            // 
            // lMessage
            // 
            this.lMessage.Dock = System.Windows.Forms.DockStyle.Top;
            this.lMessage.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lMessage.Location = new System.Drawing.Point(10, 3);
            this.lMessage.Margin = new System.Windows.Forms.Padding(3);
            this.lMessage.Name = "lMessage";
            this.lMessage.Size = new System.Drawing.Size(364, 54);
            this.lMessage.TabIndex = 0;
            this.lMessage.Text = "Back up the configuration of the device.\r\nPlease select the data that you want t" +
    "o back up.";
            this.lMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormA2300SetupBackup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(384, 621);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormA2300SetupBackup";
            this.Text = "Back-up — A2300 Setup Data";
            this.TopMost = true;
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
