using Com.Lorrotix.A2300.Presentation;
using Com.Lorrotix.A2300.Presentation.Controls;

namespace A2300SetupManager.View.A2300Basic
{
    partial class ViewA2300DIDOControl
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ubSetDOControlOn = new UserButton(this.components);
            this.ubSetDOControlOff = new UserButton(this.components);
            this.userLoading = new UserLoading();
            this.ubClose = new UserButtonSide(this.components);
            this.usRight = new UserShape(this.components);
            this.usLeft = new UserShape(this.components);
            this.usTop = new UserShape(this.components);
            this.usBottom = new UserShape(this.components);
            this.ubCompare = new UserButton(this.components);
            this.usReset = new UserButton(this.components);
            this.userTextBox4 = new UserTextBox(this.components);
            this.userTextBox3 = new UserTextBox(this.components);
            this.userTextBox2 = new UserTextBox(this.components);
            this.userTextBox1 = new UserTextBox(this.components);
            this.userShape4 = new UserShape(this.components);
            this.userShape3 = new UserShape(this.components);
            this.userShape2 = new UserShape(this.components);
            this.userShape1 = new UserShape(this.components);
            this.SuspendLayout();
            // 
            // ubSetDOControlOn
            // 
            this.ubSetDOControlOn.Location = new System.Drawing.Point(87, 163);
            this.ubSetDOControlOn.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.ubSetDOControlOn.Name = "ubSetDOControlOn";
            this.ubSetDOControlOn.Size = new System.Drawing.Size(150, 25);
            this.ubSetDOControlOn.TabIndex = 13;
            this.ubSetDOControlOn.Text = "Set DO output — 1";
            this.ubSetDOControlOn.Click += new System.EventHandler(this.ubSetDOControlOn_Click);
            // 
            // ubSetDOControlOff
            // 
            this.ubSetDOControlOff.Location = new System.Drawing.Point(87, 134);
            this.ubSetDOControlOff.Name = "ubSetDOControlOff";
            this.ubSetDOControlOff.Size = new System.Drawing.Size(150, 25);
            this.ubSetDOControlOff.TabIndex = 12;
            this.ubSetDOControlOff.Text = "Set DO output — 0";
            this.ubSetDOControlOff.Click += new System.EventHandler(this.ubSetDOControlOff_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.Gray;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(134, 194);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 25);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 15;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.Silver;
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.ubClose.ForeColor = System.Drawing.Color.Gray;
            this.ubClose.Location = new System.Drawing.Point(231, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ubClose.Name = "ubClose";
            this.ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 17;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "X";
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // usRight
            // 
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
            this.usRight.Shape = UserShape.ShapeType.LabelRight;
            this.usRight.Size = new System.Drawing.Size(10, 200);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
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
            this.usLeft.Shape = UserShape.ShapeType.LabelLeft;
            this.usLeft.Size = new System.Drawing.Size(10, 200);
            this.usLeft.TabIndex = 1;
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.AllowNarrowSetWidth = true;
            this.usTop.BackColor = System.Drawing.Color.Silver;
            this.usTop.BorderCorner = 0;
            this.usTop.CustomMode = UserShape.CustomModeType.Mode1;
            this.usTop.CustomObject = null;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(6, 0);
            this.usTop.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.usTop.Shape = UserShape.ShapeType.LabelTopdown;
            this.usTop.Size = new System.Drawing.Size(250, 25);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "DI/ DO State & Control [A2300]";
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColor = System.Drawing.Color.Silver;
            this.usBottom.BorderCorner = 0;
            this.usBottom.CustomObject = null;
            this.usBottom.DefaultText = "";
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.Location = new System.Drawing.Point(0, 225);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-12, -1);
            this.usBottom.Shape = UserShape.ShapeType.LabelTrailDown;
            this.usBottom.Size = new System.Drawing.Size(250, 15);
            this.usBottom.TabIndex = 2;
            // 
            // ubCompare
            // 
            this.ubCompare.AllowNarrowSetWidth = true;
            this.ubCompare.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ubCompare.BorderWidth = 2;
            this.ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubCompare.Location = new System.Drawing.Point(13, 194);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new System.Drawing.Size(25, 25);
            this.ubCompare.TabIndex = 14;
            this.ubCompare.Text = "...";
            this.ubCompare.ThemeBackColor = System.Drawing.Color.LightGray;
            this.ubCompare.ThemeBorderColor = System.Drawing.Color.Gray;
            this.ubCompare.Click += new System.EventHandler(this.ubCompare_Click);
            // 
            // usReset
            // 
            this.usReset.AllowNarrowSetWidth = true;
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.BorderWidth = 2;
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usReset.Location = new System.Drawing.Point(162, 194);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(75, 25);
            this.usReset.TabIndex = 16;
            this.usReset.Text = "Refresh";
            this.usReset.ThemeBackColor = System.Drawing.Color.FromArgb(197, 224, 180);
            this.usReset.ThemeBorderColor = System.Drawing.Color.FromArgb(112, 173, 71);
            this.usReset.Click += new System.EventHandler(this.usReset_Click);
            // 
            // userTextBox4
            // 
            this.userTextBox4.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox4.BorderCorner = 0;
            this.userTextBox4.DefaultText = "";
            this.userTextBox4.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userTextBox4.Location = new System.Drawing.Point(117, 107);
            this.userTextBox4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox4.Name = "userTextBox4";
            this.userTextBox4.ReadOnly = true;
            this.userTextBox4.Shape = UserTextBox.ShapeType.InnerShadow;
            this.userTextBox4.Size = new System.Drawing.Size(120, 23);
            this.userTextBox4.TabIndex = 11;
            // 
            // userTextBox3
            // 
            this.userTextBox3.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox3.BorderCorner = 0;
            this.userTextBox3.DefaultText = "";
            this.userTextBox3.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userTextBox3.Location = new System.Drawing.Point(117, 82);
            this.userTextBox3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox3.Name = "userTextBox3";
            this.userTextBox3.ReadOnly = true;
            this.userTextBox3.Shape = UserTextBox.ShapeType.InnerShadow;
            this.userTextBox3.Size = new System.Drawing.Size(120, 23);
            this.userTextBox3.TabIndex = 9;
            // 
            // userTextBox2
            // 
            this.userTextBox2.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox2.BorderCorner = 0;
            this.userTextBox2.DefaultText = "";
            this.userTextBox2.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userTextBox2.Location = new System.Drawing.Point(117, 57);
            this.userTextBox2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox2.Name = "userTextBox2";
            this.userTextBox2.ReadOnly = true;
            this.userTextBox2.Shape = UserTextBox.ShapeType.InnerShadow;
            this.userTextBox2.Size = new System.Drawing.Size(120, 23);
            this.userTextBox2.TabIndex = 7;
            // 
            // userTextBox1
            // 
            this.userTextBox1.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox1.BorderCorner = 0;
            this.userTextBox1.DefaultText = "";
            this.userTextBox1.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userTextBox1.Location = new System.Drawing.Point(117, 32);
            this.userTextBox1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox1.Name = "userTextBox1";
            this.userTextBox1.ReadOnly = true;
            this.userTextBox1.Shape = UserTextBox.ShapeType.InnerShadow;
            this.userTextBox1.Size = new System.Drawing.Size(120, 23);
            this.userTextBox1.TabIndex = 5;
            // 
            // userShape4
            // 
            this.userShape4.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.CustomObject = null;
            this.userShape4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape4.Location = new System.Drawing.Point(13, 107);
            this.userShape4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape4.Name = "userShape4";
            this.userShape4.Offset = new System.Drawing.Point(1, 0);
            this.userShape4.Shape = UserShape.ShapeType.LabelUnderline;
            this.userShape4.Size = new System.Drawing.Size(98, 23);
            this.userShape4.TabIndex = 10;
            this.userShape4.Text = "DI/ 2 state";
            // 
            // userShape3
            // 
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape3.Location = new System.Drawing.Point(13, 82);
            this.userShape3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(1, 0);
            this.userShape3.Shape = UserShape.ShapeType.LabelUnderline;
            this.userShape3.Size = new System.Drawing.Size(98, 23);
            this.userShape3.TabIndex = 8;
            this.userShape3.Text = "DI/ 1 state";
            // 
            // userShape2
            // 
            this.userShape2.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.CustomObject = null;
            this.userShape2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape2.Location = new System.Drawing.Point(13, 57);
            this.userShape2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape2.Name = "userShape2";
            this.userShape2.Offset = new System.Drawing.Point(1, 0);
            this.userShape2.Shape = UserShape.ShapeType.LabelUnderline;
            this.userShape2.Size = new System.Drawing.Size(98, 23);
            this.userShape2.TabIndex = 6;
            this.userShape2.Text = "DO pin state";
            // 
            // userShape1
            // 
            this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.CustomObject = null;
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape1.Location = new System.Drawing.Point(13, 32);
            this.userShape1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new System.Drawing.Point(1, 0);
            this.userShape1.Shape = UserShape.ShapeType.LabelUnderline;
            this.userShape1.Size = new System.Drawing.Size(98, 23);
            this.userShape1.TabIndex = 4;
            this.userShape1.Text = "DO logic state";
            // 
            // ViewA2300DIDOControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.ubSetDOControlOn);
            this.Controls.Add(this.ubSetDOControlOff);
            this.Controls.Add(this.userLoading);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.usBottom);
            this.Controls.Add(this.ubCompare);
            this.Controls.Add(this.usReset);
            this.Controls.Add(this.userTextBox4);
            this.Controls.Add(this.userTextBox3);
            this.Controls.Add(this.userTextBox2);
            this.Controls.Add(this.userTextBox1);
            this.Controls.Add(this.userShape4);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.userShape2);
            this.Controls.Add(this.userShape1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewA2300DIDOControl";
            this.Size = new System.Drawing.Size(250, 240);
            this.ResumeLayout(false);
        }

        private UserShape userShape1;
        private UserShape userShape2;
        private UserShape userShape3;
        private UserShape usTop;
        private UserShape usLeft;
        private UserShape usBottom;
        private UserTextBox userTextBox1;
        private UserTextBox userTextBox2;
        private UserTextBox userTextBox3;
        private UserButton usReset;
        private UserButton ubCompare;
        private UserButtonSide ubClose;
        private UserLoading userLoading;
        private UserTextBox userTextBox4;
        private UserShape userShape4;
        private UserShape usRight;
        private UserButton ubSetDOControlOff;
        private UserButton ubSetDOControlOn;
    }
}
