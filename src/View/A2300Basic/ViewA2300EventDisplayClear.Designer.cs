namespace A2300SetupManager.View.A2300Basic
{
    partial class ViewA2300EventDisplayClear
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
            this.ubClose = new Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide(this.components);
            this.usRight = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usLeft = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usTop = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usBottom = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.ubClearEventDisplay = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.SuspendLayout();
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
            this.ubClose.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 6;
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
            this.usRight.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelRight;
            this.usRight.Size = new System.Drawing.Size(10, 40);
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
            this.usLeft.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelLeft;
            this.usLeft.Size = new System.Drawing.Size(10, 40);
            this.usLeft.TabIndex = 1;
            // 
            // usTop
            // 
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
            this.usTop.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.usTop.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelTopdown;
            this.usTop.Size = new System.Drawing.Size(250, 25);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Event Alarm";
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
            this.usBottom.Location = new System.Drawing.Point(0, 65);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-12, -1);
            this.usBottom.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelTrailDown;
            this.usBottom.Size = new System.Drawing.Size(250, 15);
            this.usBottom.TabIndex = 2;
            // 
            // ubClearEventDisplay
            // 
            this.ubClearEventDisplay.AllowNarrowSetWidth = true;
            this.ubClearEventDisplay.Location = new System.Drawing.Point(13, 34);
            this.ubClearEventDisplay.Name = "ubClearEventDisplay";
            this.ubClearEventDisplay.Size = new System.Drawing.Size(224, 25);
            this.ubClearEventDisplay.TabIndex = 4;
            this.ubClearEventDisplay.Text = "Measurement Event Alarm Clear";
            this.ubClearEventDisplay.Click += new System.EventHandler(this.ubClearEventDisplay_Click);
            // 
            // ViewA2300EventDisplayClear
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.usBottom);
            this.Controls.Add(this.ubClearEventDisplay);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewA2300EventDisplayClear";
            this.Size = new System.Drawing.Size(250, 80);
            this.ResumeLayout(false);
        }

        #endregion

        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usTop;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usLeft;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usRight;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usBottom;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButton ubClearEventDisplay;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide ubClose;
    }
}
