namespace A2300SetupManager.View.A2300DataBackup
{
    partial class ViewA2300DataBackup2
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.sfd = new System.Windows.Forms.SaveFileDialog();
            this.ofd = new System.Windows.Forms.OpenFileDialog();
            this.usCurrIPAddr = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userShape3 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userLoading = new Com.Lorrotix.A2300.Presentation.UserLoading();
            this.ubClose = new Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide(this.components);
            this.usRight = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usLeft = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usTop = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usBottom = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.utbBackup = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.utbRestore = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.utbReset = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.userTextBox9 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userTextBox6 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userTextBox5 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userTextBox4 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userShape9 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape6 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape5 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape4 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.SuspendLayout();

            this.usCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrIPAddr.BorderCorner = 0;
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usCurrIPAddr.ForeColor = System.Drawing.SystemColors.GrayText;
            this.usCurrIPAddr.Location = new System.Drawing.Point(122, 32);
            this.usCurrIPAddr.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usCurrIPAddr.Name = "usCurrIPAddr";
            this.usCurrIPAddr.ReadOnly = true;
            this.usCurrIPAddr.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.usCurrIPAddr.Size = new System.Drawing.Size(115, 23);
            this.usCurrIPAddr.TabIndex = 1007;

            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape3.Location = new System.Drawing.Point(13, 32);
            this.userShape3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(1, 0);
            this.userShape3.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape3.Size = new System.Drawing.Size(103, 23);
            this.userShape3.TabIndex = 1006;
            this.userShape3.Text = "IP address";

            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.Gray;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(134, 159);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 25);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 1005;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;

            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.Silver;
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.ubClose.ForeColor = System.Drawing.Color.Gray;
            this.ubClose.Location = new System.Drawing.Point(231, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ubClose.Name = "ubClose";
            this.ubClose.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1004;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "X";
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);

            this.usRight.Alignment = System.Drawing.StringAlignment.Far;
            this.usRight.AllowNarrowSetWidth = true;
            this.usRight.BorderCorner = 0;
            this.usRight.CustomObject = null;
            this.usRight.DefaultText = "";
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usRight.Location = new System.Drawing.Point(240, 25);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelRight;
            this.usRight.Size = new System.Drawing.Size(10, 165);
            this.usRight.TabIndex = 2;

            this.usLeft.Alignment = System.Drawing.StringAlignment.Far;
            this.usLeft.AllowNarrowSetWidth = true;
            this.usLeft.BorderCorner = 0;
            this.usLeft.CustomObject = null;
            this.usLeft.DefaultText = "";
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usLeft.Location = new System.Drawing.Point(0, 25);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelLeft;
            this.usLeft.Size = new System.Drawing.Size(10, 165);
            this.usLeft.TabIndex = 1;

            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.AllowNarrowSetWidth = true;
            this.usTop.BackColor = System.Drawing.Color.Silver;
            this.usTop.BorderCorner = 0;
            this.usTop.CustomMode = Com.Lorrotix.A2300.Presentation.Controls.UserShape.CustomModeType.Mode1;
            this.usTop.CustomObject = null;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(6, 0);
            this.usTop.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelTopdown;
            this.usTop.Size = new System.Drawing.Size(250, 25);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Data Backup";

            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColor = System.Drawing.Color.Silver;
            this.usBottom.BorderCorner = 0;
            this.usBottom.CustomObject = null;
            this.usBottom.DefaultText = "";
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.Location = new System.Drawing.Point(0, 190);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-12, -1);
            this.usBottom.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelTrailDown;
            this.usBottom.Size = new System.Drawing.Size(250, 15);
            this.usBottom.TabIndex = 3;

            this.utbBackup.AllowNarrowSetWidth = true;
            this.utbBackup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.utbBackup.BorderWidth = 2;
            this.utbBackup.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.utbBackup.Location = new System.Drawing.Point(13, 159);
            this.utbBackup.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.utbBackup.Name = "utbBackup";
            this.utbBackup.Size = new System.Drawing.Size(55, 25);
            this.utbBackup.TabIndex = 38;
            this.utbBackup.Text = "Backup";
            this.utbBackup.Click += new System.EventHandler(this.utbBackup_Click);

            this.utbRestore.AllowNarrowSetWidth = true;
            this.utbRestore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.utbRestore.BorderWidth = 2;
            this.utbRestore.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.utbRestore.Location = new System.Drawing.Point(71, 159);
            this.utbRestore.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.utbRestore.Name = "utbRestore";
            this.utbRestore.Size = new System.Drawing.Size(55, 25);
            this.utbRestore.TabIndex = 38;
            this.utbRestore.Text = "Restore";
            this.utbRestore.Click += new System.EventHandler(this.utbRestore_Click);

            this.utbReset.AllowNarrowSetWidth = true;
            this.utbReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.utbReset.BorderWidth = 2;
            this.utbReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.utbReset.Location = new System.Drawing.Point(162, 159);
            this.utbReset.Name = "utbReset";
            this.utbReset.Size = new System.Drawing.Size(75, 25);
            this.utbReset.TabIndex = 38;
            this.utbReset.Text = "Refresh";
            this.utbReset.ThemeBackColor = System.Drawing.Color.FromArgb(197, 224, 180);
            this.utbReset.ThemeBorderColor = System.Drawing.Color.FromArgb(112, 173, 71);
            this.utbReset.Click += new System.EventHandler(this.usReset_Click);

            this.userTextBox9.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox9.BorderCorner = 0;
            this.userTextBox9.DefaultText = "";
            this.userTextBox9.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userTextBox9.Location = new System.Drawing.Point(122, 132);
            this.userTextBox9.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox9.Name = "userTextBox9";
            this.userTextBox9.ReadOnly = true;
            this.userTextBox9.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox9.Size = new System.Drawing.Size(115, 23);
            this.userTextBox9.TabIndex = 21;

            this.userTextBox6.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox6.BorderCorner = 0;
            this.userTextBox6.DefaultText = "";
            this.userTextBox6.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userTextBox6.Location = new System.Drawing.Point(122, 107);
            this.userTextBox6.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox6.Name = "userTextBox6";
            this.userTextBox6.ReadOnly = true;
            this.userTextBox6.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox6.Size = new System.Drawing.Size(115, 23);
            this.userTextBox6.TabIndex = 15;

            this.userTextBox5.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox5.BorderCorner = 0;
            this.userTextBox5.DefaultText = "";
            this.userTextBox5.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userTextBox5.Location = new System.Drawing.Point(122, 82);
            this.userTextBox5.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox5.Name = "userTextBox5";
            this.userTextBox5.ReadOnly = true;
            this.userTextBox5.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox5.Size = new System.Drawing.Size(115, 23);
            this.userTextBox5.TabIndex = 13;

            this.userTextBox4.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox4.BorderCorner = 0;
            this.userTextBox4.DefaultText = "";
            this.userTextBox4.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userTextBox4.Location = new System.Drawing.Point(122, 57);
            this.userTextBox4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox4.Name = "userTextBox4";
            this.userTextBox4.ReadOnly = true;
            this.userTextBox4.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox4.Size = new System.Drawing.Size(115, 23);
            this.userTextBox4.TabIndex = 11;

            this.userShape9.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape9.AllowNarrowSetWidth = true;
            this.userShape9.CustomObject = null;
            this.userShape9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape9.Location = new System.Drawing.Point(13, 132);
            this.userShape9.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape9.Name = "userShape9";
            this.userShape9.Offset = new System.Drawing.Point(1, 0);
            this.userShape9.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape9.Size = new System.Drawing.Size(103, 23);
            this.userShape9.TabIndex = 20;
            this.userShape9.Text = "Kernel version";

            this.userShape6.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape6.AllowNarrowSetWidth = true;
            this.userShape6.CustomObject = null;
            this.userShape6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape6.Location = new System.Drawing.Point(13, 107);
            this.userShape6.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape6.Name = "userShape6";
            this.userShape6.Offset = new System.Drawing.Point(1, 0);
            this.userShape6.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape6.Size = new System.Drawing.Size(103, 23);
            this.userShape6.TabIndex = 14;
            this.userShape6.Text = "Firmware version";

            this.userShape5.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape5.AllowNarrowSetWidth = true;
            this.userShape5.CustomObject = null;
            this.userShape5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape5.Location = new System.Drawing.Point(13, 82);
            this.userShape5.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape5.Name = "userShape5";
            this.userShape5.Offset = new System.Drawing.Point(1, 0);
            this.userShape5.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape5.Size = new System.Drawing.Size(103, 23);
            this.userShape5.TabIndex = 12;
            this.userShape5.Text = "Application version";

            this.userShape4.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.CustomObject = null;
            this.userShape4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape4.Location = new System.Drawing.Point(13, 57);
            this.userShape4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape4.Name = "userShape4";
            this.userShape4.Offset = new System.Drawing.Point(1, 0);
            this.userShape4.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape4.Size = new System.Drawing.Size(103, 23);
            this.userShape4.TabIndex = 10;
            this.userShape4.Text = "Hardware version";

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.userLoading);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.usBottom);
            this.Controls.Add(this.utbBackup);
            this.Controls.Add(this.utbRestore);
            this.Controls.Add(this.utbReset);
            this.Controls.Add(this.userTextBox9);
            this.Controls.Add(this.userTextBox6);
            this.Controls.Add(this.userTextBox5);
            this.Controls.Add(this.userTextBox4);
            this.Controls.Add(this.userShape9);
            this.Controls.Add(this.userShape6);
            this.Controls.Add(this.userShape5);
            this.Controls.Add(this.userShape4);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewA2300DataBackup2";
            this.Size = new System.Drawing.Size(250, 205);
            this.ResumeLayout(false);
        }

        #endregion

        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape4;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape5;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape6;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape9;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usTop;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usLeft;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usRight;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usBottom;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox userTextBox4;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox userTextBox5;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox userTextBox6;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox userTextBox9;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButton utbReset;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide ubClose;
        private Com.Lorrotix.A2300.Presentation.UserLoading userLoading;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox usCurrIPAddr;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape3;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButton utbRestore;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButton utbBackup;
        private System.Windows.Forms.SaveFileDialog sfd;
        private System.Windows.Forms.OpenFileDialog ofd;
    }
}
