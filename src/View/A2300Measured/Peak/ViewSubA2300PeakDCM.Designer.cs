namespace A2300SetupManager.View.A2300Measured.Peak
{
	partial class ViewSubA2300PeakDCM
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ubClose = new Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide(this.components);
			this.usTop = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape1 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape217 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDCCurrent_Min = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
			this.usDCCurrent_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
			this.usDCVoltage_Min = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
			this.usDCVoltage_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
			this.userShape4 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape18 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShapeMulti1 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
			this.userShapeMulti2 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
			this.usDCPower_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
			this.usDCPower_Min = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
			this.userShape2 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShapeMulti5 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
			this.usTemperature_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
			this.usTemperature_Min = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
			this.userShape3 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShapeMulti8 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
			this.userShape5 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape6 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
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
			this.ubClose.TabIndex = 1;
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
			this.usTop.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
			this.usTop.LineAlignment = System.Drawing.StringAlignment.Near;
			this.usTop.Location = new System.Drawing.Point(1, 1);
			this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
			this.usTop.Name = "usTop";
			this.usTop.Offset = new System.Drawing.Point(3, 3);
			this.usTop.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usTop.Size = new System.Drawing.Size(220, 22);
			this.usTop.TabIndex = 0;
			this.usTop.Text = "A2350-DCM Peak [ab]";
			// 
			// userShape1
			// 
			this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape1.AllowNarrowSetWidth = true;
			this.userShape1.CustomObject = null;
			this.userShape1.Enabled = false;
			this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape1.Location = new System.Drawing.Point(6, 70);
			this.userShape1.Margin = new System.Windows.Forms.Padding(3, 9, 3, 1);
			this.userShape1.Name = "userShape1";
			this.userShape1.Offset = new System.Drawing.Point(1, 0);
			this.userShape1.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape1.Size = new System.Drawing.Size(80, 30);
			this.userShape1.TabIndex = 59;
			this.userShape1.Text = "DC Current";
			// 
			// userShape217
			// 
			this.userShape217.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape217.AllowNarrowSetWidth = true;
			this.userShape217.CustomObject = null;
			this.userShape217.Enabled = false;
			this.userShape217.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape217.Location = new System.Drawing.Point(6, 38);
			this.userShape217.Margin = new System.Windows.Forms.Padding(3, 9, 3, 1);
			this.userShape217.Name = "userShape217";
			this.userShape217.Offset = new System.Drawing.Point(1, 0);
			this.userShape217.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape217.Size = new System.Drawing.Size(80, 30);
			this.userShape217.TabIndex = 58;
			this.userShape217.Text = "DC Voltage";
			// 
			// usDCCurrent_Min
			// 
			this.usDCCurrent_Min.Alignment = System.Drawing.StringAlignment.Far;
			this.usDCCurrent_Min.AlignmentSub = System.Drawing.StringAlignment.Far;
			this.usDCCurrent_Min.BorderCorner = 0;
			this.usDCCurrent_Min.Location = new System.Drawing.Point(140, 70);
			this.usDCCurrent_Min.Margin = new System.Windows.Forms.Padding(1);
			this.usDCCurrent_Min.Name = "usDCCurrent_Min";
			this.usDCCurrent_Min.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usDCCurrent_Min.PortionFont = 0.9F;
			this.usDCCurrent_Min.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
			this.usDCCurrent_Min.Size = new System.Drawing.Size(48, 30);
			this.usDCCurrent_Min.TabIndex = 50;
			// 
			// usDCCurrent_Max
			// 
			this.usDCCurrent_Max.Alignment = System.Drawing.StringAlignment.Far;
			this.usDCCurrent_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
			this.usDCCurrent_Max.BackColor = System.Drawing.Color.WhiteSmoke;
			this.usDCCurrent_Max.BorderCorner = 0;
			this.usDCCurrent_Max.Location = new System.Drawing.Point(90, 70);
			this.usDCCurrent_Max.Margin = new System.Windows.Forms.Padding(1);
			this.usDCCurrent_Max.Name = "usDCCurrent_Max";
			this.usDCCurrent_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usDCCurrent_Max.PortionFont = 0.9F;
			this.usDCCurrent_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
			this.usDCCurrent_Max.Size = new System.Drawing.Size(48, 30);
			this.usDCCurrent_Max.TabIndex = 49;
			// 
			// usDCVoltage_Min
			// 
			this.usDCVoltage_Min.Alignment = System.Drawing.StringAlignment.Far;
			this.usDCVoltage_Min.AlignmentSub = System.Drawing.StringAlignment.Far;
			this.usDCVoltage_Min.BorderCorner = 0;
			this.usDCVoltage_Min.Location = new System.Drawing.Point(140, 38);
			this.usDCVoltage_Min.Margin = new System.Windows.Forms.Padding(1);
			this.usDCVoltage_Min.Name = "usDCVoltage_Min";
			this.usDCVoltage_Min.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usDCVoltage_Min.PortionFont = 0.9F;
			this.usDCVoltage_Min.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
			this.usDCVoltage_Min.Size = new System.Drawing.Size(48, 30);
			this.usDCVoltage_Min.TabIndex = 41;
			// 
			// usDCVoltage_Max
			// 
			this.usDCVoltage_Max.Alignment = System.Drawing.StringAlignment.Far;
			this.usDCVoltage_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
			this.usDCVoltage_Max.BackColor = System.Drawing.Color.WhiteSmoke;
			this.usDCVoltage_Max.BorderCorner = 0;
			this.usDCVoltage_Max.Location = new System.Drawing.Point(90, 38);
			this.usDCVoltage_Max.Margin = new System.Windows.Forms.Padding(1);
			this.usDCVoltage_Max.Name = "usDCVoltage_Max";
			this.usDCVoltage_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usDCVoltage_Max.PortionFont = 0.9F;
			this.usDCVoltage_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
			this.usDCVoltage_Max.Size = new System.Drawing.Size(48, 30);
			this.usDCVoltage_Max.TabIndex = 40;
			// 
			// userShape4
			// 
			this.userShape4.AllowNarrowSetWidth = true;
			this.userShape4.CustomObject = null;
			this.userShape4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape4.Location = new System.Drawing.Point(140, 23);
			this.userShape4.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape4.Name = "userShape4";
			this.userShape4.Offset = new System.Drawing.Point(0, 1);
			this.userShape4.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape4.Size = new System.Drawing.Size(48, 14);
			this.userShape4.TabIndex = 33;
			this.userShape4.Text = "Min";
			// 
			// userShape18
			// 
			this.userShape18.AllowNarrowSetWidth = true;
			this.userShape18.CustomObject = null;
			this.userShape18.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape18.Location = new System.Drawing.Point(90, 23);
			this.userShape18.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape18.Name = "userShape18";
			this.userShape18.Offset = new System.Drawing.Point(0, 1);
			this.userShape18.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape18.Size = new System.Drawing.Size(48, 14);
			this.userShape18.TabIndex = 32;
			this.userShape18.Text = "Max";
			// 
			// userShapeMulti1
			// 
			this.userShapeMulti1.Alignment = System.Drawing.StringAlignment.Near;
			this.userShapeMulti1.AlignmentSub = System.Drawing.StringAlignment.Near;
			this.userShapeMulti1.BorderCorner = 0;
			this.userShapeMulti1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShapeMulti1.Location = new System.Drawing.Point(190, 38);
			this.userShapeMulti1.Margin = new System.Windows.Forms.Padding(1);
			this.userShapeMulti1.Name = "userShapeMulti1";
			this.userShapeMulti1.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
			this.userShapeMulti1.PortionFont = 0.9F;
			this.userShapeMulti1.Size = new System.Drawing.Size(35, 30);
			this.userShapeMulti1.TabIndex = 60;
			this.userShapeMulti1.Text = "[V]";
			this.userShapeMulti1.TextSub = "[sec]";
			// 
			// userShapeMulti2
			// 
			this.userShapeMulti2.Alignment = System.Drawing.StringAlignment.Near;
			this.userShapeMulti2.AlignmentSub = System.Drawing.StringAlignment.Near;
			this.userShapeMulti2.BorderCorner = 0;
			this.userShapeMulti2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShapeMulti2.Location = new System.Drawing.Point(190, 70);
			this.userShapeMulti2.Margin = new System.Windows.Forms.Padding(1);
			this.userShapeMulti2.Name = "userShapeMulti2";
			this.userShapeMulti2.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
			this.userShapeMulti2.PortionFont = 0.9F;
			this.userShapeMulti2.Size = new System.Drawing.Size(35, 30);
			this.userShapeMulti2.TabIndex = 60;
			this.userShapeMulti2.Text = "[A]";
			this.userShapeMulti2.TextSub = "[sec]";
			// 
			// usDCPower_Max
			// 
			this.usDCPower_Max.Alignment = System.Drawing.StringAlignment.Far;
			this.usDCPower_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
			this.usDCPower_Max.BackColor = System.Drawing.Color.WhiteSmoke;
			this.usDCPower_Max.BorderCorner = 0;
			this.usDCPower_Max.Location = new System.Drawing.Point(340, 38);
			this.usDCPower_Max.Margin = new System.Windows.Forms.Padding(1);
			this.usDCPower_Max.Name = "usDCPower_Max";
			this.usDCPower_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usDCPower_Max.PortionFont = 0.9F;
			this.usDCPower_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
			this.usDCPower_Max.Size = new System.Drawing.Size(48, 30);
			this.usDCPower_Max.TabIndex = 49;
			// 
			// usDCPower_Min
			// 
			this.usDCPower_Min.Alignment = System.Drawing.StringAlignment.Far;
			this.usDCPower_Min.AlignmentSub = System.Drawing.StringAlignment.Far;
			this.usDCPower_Min.BorderCorner = 0;
			this.usDCPower_Min.Location = new System.Drawing.Point(390, 38);
			this.usDCPower_Min.Margin = new System.Windows.Forms.Padding(1);
			this.usDCPower_Min.Name = "usDCPower_Min";
			this.usDCPower_Min.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usDCPower_Min.PortionFont = 0.9F;
			this.usDCPower_Min.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
			this.usDCPower_Min.Size = new System.Drawing.Size(48, 30);
			this.usDCPower_Min.TabIndex = 50;
			// 
			// userShape2
			// 
			this.userShape2.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape2.AllowNarrowSetWidth = true;
			this.userShape2.CustomObject = null;
			this.userShape2.Enabled = false;
			this.userShape2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape2.Location = new System.Drawing.Point(256, 38);
			this.userShape2.Margin = new System.Windows.Forms.Padding(3, 9, 3, 1);
			this.userShape2.Name = "userShape2";
			this.userShape2.Offset = new System.Drawing.Point(1, 0);
			this.userShape2.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape2.Size = new System.Drawing.Size(80, 30);
			this.userShape2.TabIndex = 59;
			this.userShape2.Text = "DC Power";
			// 
			// userShapeMulti5
			// 
			this.userShapeMulti5.Alignment = System.Drawing.StringAlignment.Near;
			this.userShapeMulti5.AlignmentSub = System.Drawing.StringAlignment.Near;
			this.userShapeMulti5.BorderCorner = 0;
			this.userShapeMulti5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShapeMulti5.Location = new System.Drawing.Point(440, 38);
			this.userShapeMulti5.Margin = new System.Windows.Forms.Padding(1);
			this.userShapeMulti5.Name = "userShapeMulti5";
			this.userShapeMulti5.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
			this.userShapeMulti5.PortionFont = 0.9F;
			this.userShapeMulti5.Size = new System.Drawing.Size(35, 30);
			this.userShapeMulti5.TabIndex = 60;
			this.userShapeMulti5.Text = "[W]";
			this.userShapeMulti5.TextSub = "[sec]";
			// 
			// usTemperature_Max
			// 
			this.usTemperature_Max.Alignment = System.Drawing.StringAlignment.Far;
			this.usTemperature_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
			this.usTemperature_Max.BackColor = System.Drawing.Color.WhiteSmoke;
			this.usTemperature_Max.BorderCorner = 0;
			this.usTemperature_Max.Location = new System.Drawing.Point(340, 70);
			this.usTemperature_Max.Margin = new System.Windows.Forms.Padding(1);
			this.usTemperature_Max.Name = "usTemperature_Max";
			this.usTemperature_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usTemperature_Max.PortionFont = 0.9F;
			this.usTemperature_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
			this.usTemperature_Max.Size = new System.Drawing.Size(48, 30);
			this.usTemperature_Max.TabIndex = 49;
			// 
			// usTemperature_Min
			// 
			this.usTemperature_Min.Alignment = System.Drawing.StringAlignment.Far;
			this.usTemperature_Min.AlignmentSub = System.Drawing.StringAlignment.Far;
			this.usTemperature_Min.BorderCorner = 0;
			this.usTemperature_Min.Location = new System.Drawing.Point(390, 70);
			this.usTemperature_Min.Margin = new System.Windows.Forms.Padding(1);
			this.usTemperature_Min.Name = "usTemperature_Min";
			this.usTemperature_Min.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usTemperature_Min.PortionFont = 0.9F;
			this.usTemperature_Min.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
			this.usTemperature_Min.Size = new System.Drawing.Size(48, 30);
			this.usTemperature_Min.TabIndex = 50;
			// 
			// userShape3
			// 
			this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape3.AllowNarrowSetWidth = true;
			this.userShape3.CustomObject = null;
			this.userShape3.Enabled = false;
			this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape3.Location = new System.Drawing.Point(256, 70);
			this.userShape3.Margin = new System.Windows.Forms.Padding(3, 9, 3, 1);
			this.userShape3.Name = "userShape3";
			this.userShape3.Offset = new System.Drawing.Point(1, 0);
			this.userShape3.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape3.Size = new System.Drawing.Size(80, 30);
			this.userShape3.TabIndex = 59;
			this.userShape3.Text = "Temperature";
			// 
			// userShapeMulti8
			// 
			this.userShapeMulti8.Alignment = System.Drawing.StringAlignment.Near;
			this.userShapeMulti8.AlignmentSub = System.Drawing.StringAlignment.Near;
			this.userShapeMulti8.BorderCorner = 0;
			this.userShapeMulti8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShapeMulti8.Location = new System.Drawing.Point(440, 70);
			this.userShapeMulti8.Margin = new System.Windows.Forms.Padding(1);
			this.userShapeMulti8.Name = "userShapeMulti8";
			this.userShapeMulti8.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
			this.userShapeMulti8.PortionFont = 0.9F;
			this.userShapeMulti8.Size = new System.Drawing.Size(35, 30);
			this.userShapeMulti8.TabIndex = 60;
			this.userShapeMulti8.Text = "[°C]";
			this.userShapeMulti8.TextSub = "[sec]";
			// 
			// userShape5
			// 
			this.userShape5.AllowNarrowSetWidth = true;
			this.userShape5.CustomObject = null;
			this.userShape5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape5.Location = new System.Drawing.Point(390, 23);
			this.userShape5.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape5.Name = "userShape5";
			this.userShape5.Offset = new System.Drawing.Point(0, 1);
			this.userShape5.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape5.Size = new System.Drawing.Size(48, 14);
			this.userShape5.TabIndex = 62;
			this.userShape5.Text = "Min";
			// 
			// userShape6
			// 
			this.userShape6.AllowNarrowSetWidth = true;
			this.userShape6.CustomObject = null;
			this.userShape6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape6.Location = new System.Drawing.Point(340, 23);
			this.userShape6.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape6.Name = "userShape6";
			this.userShape6.Offset = new System.Drawing.Point(0, 1);
			this.userShape6.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape6.Size = new System.Drawing.Size(48, 14);
			this.userShape6.TabIndex = 61;
			this.userShape6.Text = "Max";
			// 
			// ViewSubA2300PeakDCM
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.userShape5);
			this.Controls.Add(this.userShape6);
			this.Controls.Add(this.userShapeMulti8);
			this.Controls.Add(this.userShapeMulti5);
			this.Controls.Add(this.userShapeMulti2);
			this.Controls.Add(this.userShapeMulti1);
			this.Controls.Add(this.userShape3);
			this.Controls.Add(this.userShape2);
			this.Controls.Add(this.userShape1);
			this.Controls.Add(this.userShape217);
			this.Controls.Add(this.usTemperature_Min);
			this.Controls.Add(this.usDCPower_Min);
			this.Controls.Add(this.usDCCurrent_Min);
			this.Controls.Add(this.usTemperature_Max);
			this.Controls.Add(this.usDCPower_Max);
			this.Controls.Add(this.usDCCurrent_Max);
			this.Controls.Add(this.usDCVoltage_Min);
			this.Controls.Add(this.usDCVoltage_Max);
			this.Controls.Add(this.userShape4);
			this.Controls.Add(this.userShape18);
			this.Controls.Add(this.ubClose);
			this.Controls.Add(this.usTop);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
			this.Name = "ViewSubA2300PeakDCM";
			this.Padding = new System.Windows.Forms.Padding(3, 3, 3, 8);
			this.Size = new System.Drawing.Size(645, 109);
			this.ResumeLayout(false);

		}

		#endregion

		private Com.Lorrotix.A2300.Presentation.Controls.UserShape usTop;
		private Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide ubClose;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape1;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape217;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti usDCCurrent_Min;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti usDCCurrent_Max;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti usDCVoltage_Min;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti usDCVoltage_Max;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape4;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape18;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti userShapeMulti1;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti userShapeMulti2;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti usDCPower_Max;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti usDCPower_Min;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape2;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti userShapeMulti5;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti usTemperature_Max;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti usTemperature_Min;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape3;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti userShapeMulti8;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape5;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape6;
	}
}
