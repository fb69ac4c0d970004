namespace A2300SetupManager.View.A2300Measured
{
    partial class ViewSubA2300SMOKE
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
            this.usTop = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape12 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usAnalog_Input_5_Threshold = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usAnalog_Input_1_Threshold = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usAnalog_Input_2_Threshold = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usAnalog_Input_3_Threshold = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usSmoke_Density_Threshold = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usAnalog_Input_4_Threshold = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape27 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usAnalog_Input_5 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usAnalog_Input_1 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape2 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape3 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usAnalog_Input_2 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape15 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape13 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape4 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usSmoke_Density = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape5 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usAnalog_Input_4 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape8 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape6 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape1 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape22 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usAnalog_Input_3 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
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
            this.ubClose.Location = new System.Drawing.Point(625, 4);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 25;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "X";
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.AllowNarrowSetWidth = true;
            this.usTop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usTop.BackColor = System.Drawing.Color.Silver;
            this.usTop.BorderCorner = 20;
            this.usTop.CustomMode = Com.Lorrotix.A2300.Presentation.Controls.UserShape.CustomModeType.Mode1;
            this.usTop.CustomObject = null;
            this.usTop.Enabled = false;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.usTop.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTop.Location = new System.Drawing.Point(1, 1);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(3, 3);
            this.usTop.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.usTop.Size = new System.Drawing.Size(200, 22);
            this.usTop.TabIndex = 24;
            this.usTop.Text = "A2350-SMOKE [ab]";
            // 
            // userShape12
            // 
            this.userShape12.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape12.AllowNarrowSetWidth = true;
            this.userShape12.CustomObject = null;
            this.userShape12.Enabled = false;
            this.userShape12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape12.Location = new System.Drawing.Point(515, 38);
            this.userShape12.Margin = new System.Windows.Forms.Padding(1);
            this.userShape12.Name = "userShape12";
            this.userShape12.Offset = new System.Drawing.Point(1, 1);
            this.userShape12.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape12.Size = new System.Drawing.Size(35, 23);
            this.userShape12.TabIndex = 57;
            this.userShape12.Text = "[A]";
            // 
            // usAnalog_Input_5_Threshold
            // 
            this.usAnalog_Input_5_Threshold.Alignment = System.Drawing.StringAlignment.Far;
            this.usAnalog_Input_5_Threshold.AllowNarrowSetWidth = true;
            this.usAnalog_Input_5_Threshold.BorderCorner = 0;
            this.usAnalog_Input_5_Threshold.CustomObject = null;
            this.usAnalog_Input_5_Threshold.Enabled = false;
            this.usAnalog_Input_5_Threshold.Location = new System.Drawing.Point(465, 63);
            this.usAnalog_Input_5_Threshold.Margin = new System.Windows.Forms.Padding(1);
            this.usAnalog_Input_5_Threshold.Name = "usAnalog_Input_5_Threshold";
            this.usAnalog_Input_5_Threshold.Offset = new System.Drawing.Point(-2, 1);
            this.usAnalog_Input_5_Threshold.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usAnalog_Input_5_Threshold.Size = new System.Drawing.Size(48, 23);
            this.usAnalog_Input_5_Threshold.TabIndex = 22;
            // 
            // usAnalog_Input_1_Threshold
            // 
            this.usAnalog_Input_1_Threshold.Alignment = System.Drawing.StringAlignment.Far;
            this.usAnalog_Input_1_Threshold.AllowNarrowSetWidth = true;
            this.usAnalog_Input_1_Threshold.BorderCorner = 0;
            this.usAnalog_Input_1_Threshold.CustomObject = null;
            this.usAnalog_Input_1_Threshold.Enabled = false;
            this.usAnalog_Input_1_Threshold.Location = new System.Drawing.Point(265, 63);
            this.usAnalog_Input_1_Threshold.Margin = new System.Windows.Forms.Padding(1);
            this.usAnalog_Input_1_Threshold.Name = "usAnalog_Input_1_Threshold";
            this.usAnalog_Input_1_Threshold.Offset = new System.Drawing.Point(-2, 1);
            this.usAnalog_Input_1_Threshold.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usAnalog_Input_1_Threshold.Size = new System.Drawing.Size(48, 23);
            this.usAnalog_Input_1_Threshold.TabIndex = 18;
            // 
            // usAnalog_Input_2_Threshold
            // 
            this.usAnalog_Input_2_Threshold.Alignment = System.Drawing.StringAlignment.Far;
            this.usAnalog_Input_2_Threshold.AllowNarrowSetWidth = true;
            this.usAnalog_Input_2_Threshold.BorderCorner = 0;
            this.usAnalog_Input_2_Threshold.CustomObject = null;
            this.usAnalog_Input_2_Threshold.Enabled = false;
            this.usAnalog_Input_2_Threshold.Location = new System.Drawing.Point(315, 63);
            this.usAnalog_Input_2_Threshold.Margin = new System.Windows.Forms.Padding(1);
            this.usAnalog_Input_2_Threshold.Name = "usAnalog_Input_2_Threshold";
            this.usAnalog_Input_2_Threshold.Offset = new System.Drawing.Point(-2, 1);
            this.usAnalog_Input_2_Threshold.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usAnalog_Input_2_Threshold.Size = new System.Drawing.Size(48, 23);
            this.usAnalog_Input_2_Threshold.TabIndex = 19;
            // 
            // usAnalog_Input_3_Threshold
            // 
            this.usAnalog_Input_3_Threshold.Alignment = System.Drawing.StringAlignment.Far;
            this.usAnalog_Input_3_Threshold.AllowNarrowSetWidth = true;
            this.usAnalog_Input_3_Threshold.BorderCorner = 0;
            this.usAnalog_Input_3_Threshold.CustomObject = null;
            this.usAnalog_Input_3_Threshold.Enabled = false;
            this.usAnalog_Input_3_Threshold.Location = new System.Drawing.Point(365, 63);
            this.usAnalog_Input_3_Threshold.Margin = new System.Windows.Forms.Padding(1);
            this.usAnalog_Input_3_Threshold.Name = "usAnalog_Input_3_Threshold";
            this.usAnalog_Input_3_Threshold.Offset = new System.Drawing.Point(-2, 1);
            this.usAnalog_Input_3_Threshold.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usAnalog_Input_3_Threshold.Size = new System.Drawing.Size(48, 23);
            this.usAnalog_Input_3_Threshold.TabIndex = 20;
            // 
            // usSmoke_Density_Threshold
            // 
            this.usSmoke_Density_Threshold.Alignment = System.Drawing.StringAlignment.Far;
            this.usSmoke_Density_Threshold.AllowNarrowSetWidth = true;
            this.usSmoke_Density_Threshold.BorderCorner = 0;
            this.usSmoke_Density_Threshold.CustomObject = null;
            this.usSmoke_Density_Threshold.Enabled = false;
            this.usSmoke_Density_Threshold.Location = new System.Drawing.Point(90, 63);
            this.usSmoke_Density_Threshold.Margin = new System.Windows.Forms.Padding(1);
            this.usSmoke_Density_Threshold.Name = "usSmoke_Density_Threshold";
            this.usSmoke_Density_Threshold.Offset = new System.Drawing.Point(-2, 1);
            this.usSmoke_Density_Threshold.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usSmoke_Density_Threshold.Size = new System.Drawing.Size(48, 23);
            this.usSmoke_Density_Threshold.TabIndex = 5;
            // 
            // usAnalog_Input_4_Threshold
            // 
            this.usAnalog_Input_4_Threshold.Alignment = System.Drawing.StringAlignment.Far;
            this.usAnalog_Input_4_Threshold.AllowNarrowSetWidth = true;
            this.usAnalog_Input_4_Threshold.BorderCorner = 0;
            this.usAnalog_Input_4_Threshold.CustomObject = null;
            this.usAnalog_Input_4_Threshold.Enabled = false;
            this.usAnalog_Input_4_Threshold.Location = new System.Drawing.Point(415, 63);
            this.usAnalog_Input_4_Threshold.Margin = new System.Windows.Forms.Padding(1);
            this.usAnalog_Input_4_Threshold.Name = "usAnalog_Input_4_Threshold";
            this.usAnalog_Input_4_Threshold.Offset = new System.Drawing.Point(-2, 1);
            this.usAnalog_Input_4_Threshold.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usAnalog_Input_4_Threshold.Size = new System.Drawing.Size(48, 23);
            this.usAnalog_Input_4_Threshold.TabIndex = 21;
            // 
            // userShape27
            // 
            this.userShape27.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape27.AllowNarrowSetWidth = true;
            this.userShape27.CustomObject = null;
            this.userShape27.Enabled = false;
            this.userShape27.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape27.Location = new System.Drawing.Point(140, 38);
            this.userShape27.Margin = new System.Windows.Forms.Padding(1);
            this.userShape27.Name = "userShape27";
            this.userShape27.Offset = new System.Drawing.Point(1, 1);
            this.userShape27.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape27.Size = new System.Drawing.Size(35, 23);
            this.userShape27.TabIndex = 3;
            this.userShape27.Text = "[ppm]";
            // 
            // usAnalog_Input_5
            // 
            this.usAnalog_Input_5.Alignment = System.Drawing.StringAlignment.Far;
            this.usAnalog_Input_5.AllowNarrowSetWidth = true;
            this.usAnalog_Input_5.BorderCorner = 0;
            this.usAnalog_Input_5.CustomObject = null;
            this.usAnalog_Input_5.Enabled = false;
            this.usAnalog_Input_5.Location = new System.Drawing.Point(465, 38);
            this.usAnalog_Input_5.Margin = new System.Windows.Forms.Padding(1);
            this.usAnalog_Input_5.Name = "usAnalog_Input_5";
            this.usAnalog_Input_5.Offset = new System.Drawing.Point(-2, 1);
            this.usAnalog_Input_5.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usAnalog_Input_5.Size = new System.Drawing.Size(48, 23);
            this.usAnalog_Input_5.TabIndex = 16;
            // 
            // usAnalog_Input_1
            // 
            this.usAnalog_Input_1.Alignment = System.Drawing.StringAlignment.Far;
            this.usAnalog_Input_1.AllowNarrowSetWidth = true;
            this.usAnalog_Input_1.BorderCorner = 0;
            this.usAnalog_Input_1.CustomObject = null;
            this.usAnalog_Input_1.Enabled = false;
            this.usAnalog_Input_1.Location = new System.Drawing.Point(265, 38);
            this.usAnalog_Input_1.Margin = new System.Windows.Forms.Padding(1);
            this.usAnalog_Input_1.Name = "usAnalog_Input_1";
            this.usAnalog_Input_1.Offset = new System.Drawing.Point(-2, 1);
            this.usAnalog_Input_1.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usAnalog_Input_1.Size = new System.Drawing.Size(48, 23);
            this.usAnalog_Input_1.TabIndex = 12;
            // 
            // userShape2
            // 
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.CustomObject = null;
            this.userShape2.Enabled = false;
            this.userShape2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape2.Location = new System.Drawing.Point(415, 23);
            this.userShape2.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape2.Name = "userShape2";
            this.userShape2.Offset = new System.Drawing.Point(0, 1);
            this.userShape2.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape2.Size = new System.Drawing.Size(48, 14);
            this.userShape2.TabIndex = 9;
            this.userShape2.Text = "4";
            // 
            // userShape3
            // 
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Enabled = false;
            this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape3.Location = new System.Drawing.Point(365, 23);
            this.userShape3.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(0, 1);
            this.userShape3.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape3.Size = new System.Drawing.Size(48, 14);
            this.userShape3.TabIndex = 8;
            this.userShape3.Text = "3";
            // 
            // usAnalog_Input_2
            // 
            this.usAnalog_Input_2.Alignment = System.Drawing.StringAlignment.Far;
            this.usAnalog_Input_2.AllowNarrowSetWidth = true;
            this.usAnalog_Input_2.BorderCorner = 0;
            this.usAnalog_Input_2.CustomObject = null;
            this.usAnalog_Input_2.Enabled = false;
            this.usAnalog_Input_2.Location = new System.Drawing.Point(315, 38);
            this.usAnalog_Input_2.Margin = new System.Windows.Forms.Padding(1);
            this.usAnalog_Input_2.Name = "usAnalog_Input_2";
            this.usAnalog_Input_2.Offset = new System.Drawing.Point(-2, 1);
            this.usAnalog_Input_2.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usAnalog_Input_2.Size = new System.Drawing.Size(48, 23);
            this.usAnalog_Input_2.TabIndex = 13;
            // 
            // userShape15
            // 
            this.userShape15.AllowNarrowSetWidth = true;
            this.userShape15.CustomObject = null;
            this.userShape15.Enabled = false;
            this.userShape15.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape15.Location = new System.Drawing.Point(90, 23);
            this.userShape15.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape15.Name = "userShape15";
            this.userShape15.Offset = new System.Drawing.Point(0, 1);
            this.userShape15.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape15.Size = new System.Drawing.Size(48, 14);
            this.userShape15.TabIndex = 0;
            this.userShape15.Text = "Value";
            // 
            // userShape13
            // 
            this.userShape13.AllowNarrowSetWidth = true;
            this.userShape13.CustomObject = null;
            this.userShape13.Enabled = false;
            this.userShape13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape13.Location = new System.Drawing.Point(265, 23);
            this.userShape13.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape13.Name = "userShape13";
            this.userShape13.Offset = new System.Drawing.Point(0, 1);
            this.userShape13.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape13.Size = new System.Drawing.Size(48, 14);
            this.userShape13.TabIndex = 6;
            this.userShape13.Text = "1";
            // 
            // userShape4
            // 
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.CustomObject = null;
            this.userShape4.Enabled = false;
            this.userShape4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape4.Location = new System.Drawing.Point(315, 23);
            this.userShape4.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape4.Name = "userShape4";
            this.userShape4.Offset = new System.Drawing.Point(0, 1);
            this.userShape4.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape4.Size = new System.Drawing.Size(48, 14);
            this.userShape4.TabIndex = 7;
            this.userShape4.Text = "2";
            // 
            // usSmoke_Density
            // 
            this.usSmoke_Density.Alignment = System.Drawing.StringAlignment.Far;
            this.usSmoke_Density.AllowNarrowSetWidth = true;
            this.usSmoke_Density.BorderCorner = 0;
            this.usSmoke_Density.CustomObject = null;
            this.usSmoke_Density.Enabled = false;
            this.usSmoke_Density.Location = new System.Drawing.Point(90, 38);
            this.usSmoke_Density.Margin = new System.Windows.Forms.Padding(1);
            this.usSmoke_Density.Name = "usSmoke_Density";
            this.usSmoke_Density.Offset = new System.Drawing.Point(-2, 1);
            this.usSmoke_Density.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usSmoke_Density.Size = new System.Drawing.Size(48, 23);
            this.usSmoke_Density.TabIndex = 2;
            // 
            // userShape5
            // 
            this.userShape5.AllowNarrowSetWidth = true;
            this.userShape5.CustomObject = null;
            this.userShape5.Enabled = false;
            this.userShape5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape5.Location = new System.Drawing.Point(464, 23);
            this.userShape5.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape5.Name = "userShape5";
            this.userShape5.Offset = new System.Drawing.Point(0, 1);
            this.userShape5.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape5.Size = new System.Drawing.Size(48, 14);
            this.userShape5.TabIndex = 10;
            this.userShape5.Text = "5";
            // 
            // usAnalog_Input_4
            // 
            this.usAnalog_Input_4.Alignment = System.Drawing.StringAlignment.Far;
            this.usAnalog_Input_4.AllowNarrowSetWidth = true;
            this.usAnalog_Input_4.BorderCorner = 0;
            this.usAnalog_Input_4.CustomObject = null;
            this.usAnalog_Input_4.Enabled = false;
            this.usAnalog_Input_4.Location = new System.Drawing.Point(415, 38);
            this.usAnalog_Input_4.Margin = new System.Windows.Forms.Padding(1);
            this.usAnalog_Input_4.Name = "usAnalog_Input_4";
            this.usAnalog_Input_4.Offset = new System.Drawing.Point(-2, 1);
            this.usAnalog_Input_4.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usAnalog_Input_4.Size = new System.Drawing.Size(48, 23);
            this.usAnalog_Input_4.TabIndex = 15;
            // 
            // userShape8
            // 
            this.userShape8.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape8.AllowNarrowSetWidth = true;
            this.userShape8.CustomObject = null;
            this.userShape8.Enabled = false;
            this.userShape8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape8.Location = new System.Drawing.Point(181, 38);
            this.userShape8.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShape8.Name = "userShape8";
            this.userShape8.Offset = new System.Drawing.Point(1, 0);
            this.userShape8.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape8.Size = new System.Drawing.Size(80, 23);
            this.userShape8.TabIndex = 11;
            this.userShape8.Text = "Analog input";
            // 
            // userShape6
            // 
            this.userShape6.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape6.AllowNarrowSetWidth = true;
            this.userShape6.CustomObject = null;
            this.userShape6.Enabled = false;
            this.userShape6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape6.Location = new System.Drawing.Point(181, 63);
            this.userShape6.Margin = new System.Windows.Forms.Padding(3, 9, 3, 1);
            this.userShape6.Name = "userShape6";
            this.userShape6.Offset = new System.Drawing.Point(1, 0);
            this.userShape6.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape6.Size = new System.Drawing.Size(80, 23);
            this.userShape6.TabIndex = 1;
            this.userShape6.Text = "Over flag";
            // 
            // userShape1
            // 
            this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.CustomObject = null;
            this.userShape1.Enabled = false;
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape1.Location = new System.Drawing.Point(6, 63);
            this.userShape1.Margin = new System.Windows.Forms.Padding(3, 9, 3, 1);
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new System.Drawing.Point(1, 0);
            this.userShape1.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape1.Size = new System.Drawing.Size(80, 23);
            this.userShape1.TabIndex = 1;
            this.userShape1.Text = "Over flag";
            // 
            // userShape22
            // 
            this.userShape22.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape22.AllowNarrowSetWidth = true;
            this.userShape22.CustomObject = null;
            this.userShape22.Enabled = false;
            this.userShape22.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape22.Location = new System.Drawing.Point(6, 38);
            this.userShape22.Margin = new System.Windows.Forms.Padding(3, 9, 3, 1);
            this.userShape22.Name = "userShape22";
            this.userShape22.Offset = new System.Drawing.Point(1, 0);
            this.userShape22.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape22.Size = new System.Drawing.Size(80, 23);
            this.userShape22.TabIndex = 1;
            this.userShape22.Text = "Smoke density";
            // 
            // usAnalog_Input_3
            // 
            this.usAnalog_Input_3.Alignment = System.Drawing.StringAlignment.Far;
            this.usAnalog_Input_3.AllowNarrowSetWidth = true;
            this.usAnalog_Input_3.BorderCorner = 0;
            this.usAnalog_Input_3.CustomObject = null;
            this.usAnalog_Input_3.Enabled = false;
            this.usAnalog_Input_3.Location = new System.Drawing.Point(365, 38);
            this.usAnalog_Input_3.Margin = new System.Windows.Forms.Padding(1);
            this.usAnalog_Input_3.Name = "usAnalog_Input_3";
            this.usAnalog_Input_3.Offset = new System.Drawing.Point(-2, 1);
            this.usAnalog_Input_3.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usAnalog_Input_3.Size = new System.Drawing.Size(48, 23);
            this.usAnalog_Input_3.TabIndex = 14;
            // 
            // ViewSubA2300SMOKE
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.userShape12);
            this.Controls.Add(this.usAnalog_Input_5_Threshold);
            this.Controls.Add(this.usAnalog_Input_1_Threshold);
            this.Controls.Add(this.usAnalog_Input_2_Threshold);
            this.Controls.Add(this.usAnalog_Input_3_Threshold);
            this.Controls.Add(this.usSmoke_Density_Threshold);
            this.Controls.Add(this.usAnalog_Input_4_Threshold);
            this.Controls.Add(this.userShape27);
            this.Controls.Add(this.usAnalog_Input_5);
            this.Controls.Add(this.usAnalog_Input_1);
            this.Controls.Add(this.userShape2);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.usAnalog_Input_2);
            this.Controls.Add(this.userShape15);
            this.Controls.Add(this.userShape13);
            this.Controls.Add(this.userShape4);
            this.Controls.Add(this.usSmoke_Density);
            this.Controls.Add(this.userShape5);
            this.Controls.Add(this.usAnalog_Input_4);
            this.Controls.Add(this.userShape8);
            this.Controls.Add(this.userShape6);
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.userShape22);
            this.Controls.Add(this.usAnalog_Input_3);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.Name = "ViewSubA2300SMOKE";
            this.Padding = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.Size = new System.Drawing.Size(645, 95);
            this.ResumeLayout(false);

        }

        #endregion

        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape2;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape3;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape4;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape22;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usAnalog_Input_1;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape27;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usAnalog_Input_2;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usAnalog_Input_3;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usAnalog_Input_4;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape5;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usSmoke_Density;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usAnalog_Input_5;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usAnalog_Input_5_Threshold;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usAnalog_Input_1_Threshold;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usAnalog_Input_2_Threshold;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usAnalog_Input_3_Threshold;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usSmoke_Density_Threshold;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usAnalog_Input_4_Threshold;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape8;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usTop;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide ubClose;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape13;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape15;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape12;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape1;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape6;
    }
}
