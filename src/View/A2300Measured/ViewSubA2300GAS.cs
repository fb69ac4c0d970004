/*
 * Shows live readings of a GAS subunit as a card: gas density in ppm, LED status and the
 * remote-setup-enable flag, each in an outlined label next to a fixed caption. The title reads
 * "A2350-GAS [id]", and a close button hides the card. Apply feeds MeasuredDataGAS records into
 * the WatchSubA2300GAS source. OnLoad binds each outlined label's Text to one member of that
 * source, so Apply must update the same source instance that existed when the control loaded.
 */
using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.UserMenu;
using A2300SetupManager.View.Parsers;
using Com.Lorrotix.A2300.Presentation.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace A2300SetupManager.View.A2300Measured
{
    [ToolboxItem(false)]
    public class ViewSubA2300GAS : UserControl, ISubunit
    {
        private UserShape userShape22;
        private UserShape userShape27;
        private UserShape usGas_Ppm;
        private UserShape usGas_Led_Status;
        private UserShape usTop;
        private UserButtonSide ubClose;
        private UserShape usGas_Remote_Setup_Enable;
        private UserShape userShape2;
        private UserShapeSplit userShapeSplit1;

        public WatchSubA2300GAS ViewSource { get => _viewSource; set => _viewSource = value; }
        /// <summary>
        /// Fixed to GAS, so the title built in OnLoad always starts with A2350- and the GAS display
        /// string.
        /// </summary>
        public SubunitTypeInfo SubunitType => SubunitTypeInfo.GAS;
        public ushort SubunitID { get; set; }

        private string _lastIPAddress = null;
        private WatchSubA2300GAS _viewSource = new WatchSubA2300GAS();
        private IContainer components = null;


        public ViewSubA2300GAS()
        {
            InitializeComponent();
            usTop.Shape = UserShape.ShapeType.Custom;
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelAnchor_Left;

            this.SetStyleRoundedBorder(SystemColors.ActiveBorder);
            this.ubClose.Tag = ThemeType.ForeColor | ThemeType.BackColorLight;
            this.usTop.Tag = ThemeType.BackColorLight;
        }


        protected override void OnLoad(EventArgs e)
        {
            // Only the ppm value goes through the float provider created with 1; the LED and
            // remote-enable values are bound with no provider.
            var fmtFloat = new ParseProviderFloat(1);
            this.usGas_Ppm.AddBindingWithEvents(nameof(UserShape.Text), this._viewSource.Gas_Ppm, i => i.Parameter, fmtFloat);
            this.usGas_Led_Status.AddBindingWithEvents(nameof(UserShape.Text), this._viewSource.Gas_Led_Status, i => i.Parameter);
            this.usGas_Remote_Setup_Enable.AddBindingWithEvents(nameof(UserShape.Text), this._viewSource.Gas_Remote_Setup_Enable, i => i.Parameter);

            var fmtTop = new ParseProviderFormat($"A2350-{SubunitTypeInfoEx.ToDisplayString(this.SubunitType)} [{{0}}]");
            this.usTop.AddBindingWithEvents(nameof(UserShape.Text), this._viewSource.SubunitID, i => i.Parameter, fmtTop);

            base.OnLoad(e);
        }

        public void Apply(MeasuredDataSubunit data)
        {
            // Data of any other subunit type, or null, clears the watched values instead of being
            // shown.
            if (data is MeasuredDataGAS)
            {
                var stateData = (MeasuredDataGAS)data;
                this.SubunitID = stateData.SubunitID;
                this._viewSource.ApplyChanges(stateData);
            }
            else this._viewSource.ResetChanges();
        }

        public void Assign(string ipAddress)
        {
            this._lastIPAddress = ipAddress;
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        protected override void Dispose(bool disposing)
        {
            // The container holding the designer-created shapes and button is released only on
            // managed disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.userShapeSplit1 = new UserShapeSplit(this.components);
            this.ubClose = new UserButtonSide(this.components);
            this.usTop = new UserShape(this.components);
            this.usGas_Remote_Setup_Enable = new UserShape(this.components);
            this.userShape27 = new UserShape(this.components);
            this.userShape2 = new UserShape(this.components);
            this.usGas_Led_Status = new UserShape(this.components);
            this.usGas_Ppm = new UserShape(this.components);
            this.userShape22 = new UserShape(this.components);
            this.SuspendLayout();
            // 
            // userShapeSplit1
            // 
            this.userShapeSplit1.Enabled = false;
            this.userShapeSplit1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShapeSplit1.Inflation = new Padding(1, 3, 1, 2);
            this.userShapeSplit1.Location = new Point(356, 30);
            this.userShapeSplit1.Margin = new Padding(3, 9, 3, 1);
            this.userShapeSplit1.MaximumRatio = 0.9F;
            this.userShapeSplit1.Name = "userShapeSplit1";
            this.userShapeSplit1.Size = new Size(80, 23);
            this.userShapeSplit1.TabIndex = 5;
            this.userShapeSplit1.Text = "Remote setup enable";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BackColor = Color.Silver;
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.ubClose.ForeColor = Color.Gray;
            this.ubClose.Location = new Point(625, 4);
            this.ubClose.Margin = new Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 8;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "X";
            this.ubClose.Click += new EventHandler(this.ubClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = StringAlignment.Near;
            this.usTop.AllowNarrowSetWidth = true;
            this.usTop.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.usTop.BackColor = Color.Silver;
            this.usTop.BorderCorner = 20;
            this.usTop.CustomMode = UserShape.CustomModeType.Mode1;
            this.usTop.CustomObject = null;
            this.usTop.Enabled = false;
            this.usTop.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            this.usTop.LineAlignment = StringAlignment.Near;
            this.usTop.Location = new Point(1, 1);
            this.usTop.Margin = new Padding(0, 0, 0, 6);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(3, 3);
            this.usTop.Shape = UserShape.ShapeType.Label;
            this.usTop.Size = new Size(200, 22);
            this.usTop.TabIndex = 7;
            this.usTop.Text = "A2350-GAS [ab]";
            // 
            // usGas_Remote_Setup_Enable
            // 
            this.usGas_Remote_Setup_Enable.Alignment = StringAlignment.Far;
            this.usGas_Remote_Setup_Enable.AllowNarrowSetWidth = true;
            this.usGas_Remote_Setup_Enable.BorderCorner = 0;
            this.usGas_Remote_Setup_Enable.CustomObject = null;
            this.usGas_Remote_Setup_Enable.Enabled = false;
            this.usGas_Remote_Setup_Enable.Location = new Point(440, 30);
            this.usGas_Remote_Setup_Enable.Margin = new Padding(1);
            this.usGas_Remote_Setup_Enable.Name = "usGas_Remote_Setup_Enable";
            this.usGas_Remote_Setup_Enable.Offset = new Point(-2, 1);
            this.usGas_Remote_Setup_Enable.Shape = UserShape.ShapeType.LabelOutline;
            this.usGas_Remote_Setup_Enable.Size = new Size(48, 23);
            this.usGas_Remote_Setup_Enable.TabIndex = 6;
            // 
            // userShape27
            // 
            this.userShape27.Alignment = StringAlignment.Near;
            this.userShape27.AllowNarrowSetWidth = true;
            this.userShape27.CustomObject = null;
            this.userShape27.Enabled = false;
            this.userShape27.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape27.Location = new Point(140, 30);
            this.userShape27.Margin = new Padding(1);
            this.userShape27.Name = "userShape27";
            this.userShape27.Offset = new Point(1, 1);
            this.userShape27.Shape = UserShape.ShapeType.Label;
            this.userShape27.Size = new Size(35, 23);
            this.userShape27.TabIndex = 2;
            this.userShape27.Text = "[PPM]";
            // 
            // userShape2
            // 
            this.userShape2.Alignment = StringAlignment.Near;
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.CustomObject = null;
            this.userShape2.Enabled = false;
            this.userShape2.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape2.Location = new Point(181, 30);
            this.userShape2.Margin = new Padding(3, 1, 3, 1);
            this.userShape2.Name = "userShape2";
            this.userShape2.Offset = new Point(1, 0);
            this.userShape2.Shape = UserShape.ShapeType.Label;
            this.userShape2.Size = new Size(80, 23);
            this.userShape2.TabIndex = 3;
            this.userShape2.Text = "LED status";
            // 
            // usGas_Led_Status
            // 
            this.usGas_Led_Status.Alignment = StringAlignment.Far;
            this.usGas_Led_Status.AllowNarrowSetWidth = true;
            this.usGas_Led_Status.BorderCorner = 0;
            this.usGas_Led_Status.CustomObject = null;
            this.usGas_Led_Status.Enabled = false;
            this.usGas_Led_Status.Location = new Point(265, 30);
            this.usGas_Led_Status.Margin = new Padding(1);
            this.usGas_Led_Status.Name = "usGas_Led_Status";
            this.usGas_Led_Status.Offset = new Point(-2, 1);
            this.usGas_Led_Status.Shape = UserShape.ShapeType.LabelOutline;
            this.usGas_Led_Status.Size = new Size(48, 23);
            this.usGas_Led_Status.TabIndex = 4;
            // 
            // usGas_Ppm
            // 
            this.usGas_Ppm.Alignment = StringAlignment.Far;
            this.usGas_Ppm.AllowNarrowSetWidth = true;
            this.usGas_Ppm.BorderCorner = 0;
            this.usGas_Ppm.CustomObject = null;
            this.usGas_Ppm.Enabled = false;
            this.usGas_Ppm.Location = new Point(90, 30);
            this.usGas_Ppm.Margin = new Padding(1);
            this.usGas_Ppm.Name = "usGas_Ppm";
            this.usGas_Ppm.Offset = new Point(-2, 1);
            this.usGas_Ppm.Shape = UserShape.ShapeType.LabelOutline;
            this.usGas_Ppm.Size = new Size(48, 23);
            this.usGas_Ppm.TabIndex = 1;
            // 
            // userShape22
            // 
            this.userShape22.Alignment = StringAlignment.Near;
            this.userShape22.AllowNarrowSetWidth = true;
            this.userShape22.CustomObject = null;
            this.userShape22.Enabled = false;
            this.userShape22.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape22.Location = new Point(6, 30);
            this.userShape22.Margin = new Padding(3, 1, 3, 1);
            this.userShape22.Name = "userShape22";
            this.userShape22.Offset = new Point(1, 0);
            this.userShape22.Shape = UserShape.ShapeType.Label;
            this.userShape22.Size = new Size(80, 23);
            this.userShape22.TabIndex = 0;
            this.userShape22.Text = "Gas density";
            // 
            // ViewSubA2300GAS
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.userShapeSplit1);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.usGas_Remote_Setup_Enable);
            this.Controls.Add(this.userShape27);
            this.Controls.Add(this.userShape2);
            this.Controls.Add(this.usGas_Led_Status);
            this.Controls.Add(this.usGas_Ppm);
            this.Controls.Add(this.userShape22);
            this.Font = new Font("Segoe UI", 9F);
            this.Margin = new Padding(0, 0, 0, 1);
            this.Name = "ViewSubA2300GAS";
            this.Padding = new Padding(3, 3, 3, 8);
            this.Size = new Size(645, 62);
            this.ResumeLayout(false);
        }
    }
}
