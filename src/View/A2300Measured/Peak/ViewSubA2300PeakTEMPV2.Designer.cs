using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300;
using System.ComponentModel;

namespace A2300SetupManager.View.A2300Measured.Peak
{
	partial class ViewSubA2300PeakTEMPV2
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
			this.usTempIn1_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
			this.usTempIn1_Min = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
			this.usTempOut_Min = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
			this.usTempOut_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
			this.usTempUnit2 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
			this.usTempUnit1 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
			this.usTempUnit4 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
			this.usTempUnit3 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
			this.userShapeSplit6 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
			this.userShapeSplit3 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
			this.userShapeSplit5 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
			this.userShapeSplit2 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
			this.usTempIn2_Min = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
			this.usTempIn2_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
			this.usTempIn3_Min = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
			this.usTempIn3_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
			this.usTempIn4_Min = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
			this.usTempIn4_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
			this.usTempIn5_Min = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
			this.usTempIn5_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
			this.userShape17 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape18 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape19 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape20 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape21 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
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
			this.usTop.Text = "A2350-TEMP Peak [ab]";
			// 
			// usTempIn1_Max
			// 
			this.usTempIn1_Max.Alignment = System.Drawing.StringAlignment.Far;
			this.usTempIn1_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
			this.usTempIn1_Max.BackColor = System.Drawing.Color.WhiteSmoke;
			this.usTempIn1_Max.BorderCorner = 0;
			this.usTempIn1_Max.Location = new System.Drawing.Point(340, 30);
			this.usTempIn1_Max.Margin = new System.Windows.Forms.Padding(1);
			this.usTempIn1_Max.Name = "usTempIn1_Max";
			this.usTempIn1_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usTempIn1_Max.PortionFont = 0.9F;
			this.usTempIn1_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
			this.usTempIn1_Max.Size = new System.Drawing.Size(48, 30);
			this.usTempIn1_Max.TabIndex = 14;
			// 
			// usTempIn1_Min
			// 
			this.usTempIn1_Min.Alignment = System.Drawing.StringAlignment.Far;
			this.usTempIn1_Min.AlignmentSub = System.Drawing.StringAlignment.Far;
			this.usTempIn1_Min.BorderCorner = 0;
			this.usTempIn1_Min.Location = new System.Drawing.Point(340, 62);
			this.usTempIn1_Min.Margin = new System.Windows.Forms.Padding(1);
			this.usTempIn1_Min.Name = "usTempIn1_Min";
			this.usTempIn1_Min.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usTempIn1_Min.PortionFont = 0.9F;
			this.usTempIn1_Min.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
			this.usTempIn1_Min.Size = new System.Drawing.Size(48, 30);
			this.usTempIn1_Min.TabIndex = 21;
			// 
			// usTempOut_Min
			// 
			this.usTempOut_Min.Alignment = System.Drawing.StringAlignment.Far;
			this.usTempOut_Min.AlignmentSub = System.Drawing.StringAlignment.Far;
			this.usTempOut_Min.BorderCorner = 0;
			this.usTempOut_Min.Location = new System.Drawing.Point(90, 62);
			this.usTempOut_Min.Margin = new System.Windows.Forms.Padding(1);
			this.usTempOut_Min.Name = "usTempOut_Min";
			this.usTempOut_Min.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usTempOut_Min.PortionFont = 0.9F;
			this.usTempOut_Min.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
			this.usTempOut_Min.Size = new System.Drawing.Size(48, 30);
			this.usTempOut_Min.TabIndex = 6;
			// 
			// usTempOut_Max
			// 
			this.usTempOut_Max.Alignment = System.Drawing.StringAlignment.Far;
			this.usTempOut_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
			this.usTempOut_Max.BackColor = System.Drawing.Color.WhiteSmoke;
			this.usTempOut_Max.BorderCorner = 0;
			this.usTempOut_Max.Location = new System.Drawing.Point(90, 30);
			this.usTempOut_Max.Margin = new System.Windows.Forms.Padding(1);
			this.usTempOut_Max.Name = "usTempOut_Max";
			this.usTempOut_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usTempOut_Max.PortionFont = 0.9F;
			this.usTempOut_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
			this.usTempOut_Max.Size = new System.Drawing.Size(48, 30);
			this.usTempOut_Max.TabIndex = 3;
			// 
			// usTempUnit2
			// 
			this.usTempUnit2.Alignment = System.Drawing.StringAlignment.Near;
			this.usTempUnit2.AlignmentSub = System.Drawing.StringAlignment.Near;
			this.usTempUnit2.BorderCorner = 0;
			this.usTempUnit2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTempUnit2.Location = new System.Drawing.Point(140, 62);
			this.usTempUnit2.Margin = new System.Windows.Forms.Padding(1);
			this.usTempUnit2.Name = "usTempUnit2";
			this.usTempUnit2.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
			this.usTempUnit2.PortionFont = 0.9F;
			this.usTempUnit2.Size = new System.Drawing.Size(35, 30);
			this.usTempUnit2.TabIndex = 7;
			this.usTempUnit2.Text = "[°C]";
			this.usTempUnit2.TextSub = "[sec]";
			// 
			// usTempUnit1
			// 
			this.usTempUnit1.Alignment = System.Drawing.StringAlignment.Near;
			this.usTempUnit1.AlignmentSub = System.Drawing.StringAlignment.Near;
			this.usTempUnit1.BorderCorner = 0;
			this.usTempUnit1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTempUnit1.Location = new System.Drawing.Point(140, 30);
			this.usTempUnit1.Margin = new System.Windows.Forms.Padding(1);
			this.usTempUnit1.Name = "usTempUnit1";
			this.usTempUnit1.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
			this.usTempUnit1.PortionFont = 0.9F;
			this.usTempUnit1.Size = new System.Drawing.Size(35, 30);
			this.usTempUnit1.TabIndex = 4;
			this.usTempUnit1.Text = "[°C]";
			this.usTempUnit1.TextSub = "[sec]";
			// 
			// usTempUnit4
			// 
			this.usTempUnit4.Alignment = System.Drawing.StringAlignment.Near;
			this.usTempUnit4.AlignmentSub = System.Drawing.StringAlignment.Near;
			this.usTempUnit4.BorderCorner = 0;
			this.usTempUnit4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTempUnit4.Location = new System.Drawing.Point(590, 62);
			this.usTempUnit4.Margin = new System.Windows.Forms.Padding(1);
			this.usTempUnit4.Name = "usTempUnit4";
			this.usTempUnit4.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
			this.usTempUnit4.PortionFont = 0.9F;
			this.usTempUnit4.Size = new System.Drawing.Size(35, 30);
			this.usTempUnit4.TabIndex = 26;
			this.usTempUnit4.Text = "[°C]";
			this.usTempUnit4.TextSub = "[sec]";
			// 
			// usTempUnit3
			// 
			this.usTempUnit3.Alignment = System.Drawing.StringAlignment.Near;
			this.usTempUnit3.AlignmentSub = System.Drawing.StringAlignment.Near;
			this.usTempUnit3.BorderCorner = 0;
			this.usTempUnit3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTempUnit3.Location = new System.Drawing.Point(590, 30);
			this.usTempUnit3.Margin = new System.Windows.Forms.Padding(1);
			this.usTempUnit3.Name = "usTempUnit3";
			this.usTempUnit3.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
			this.usTempUnit3.PortionFont = 0.9F;
			this.usTempUnit3.Size = new System.Drawing.Size(35, 30);
			this.usTempUnit3.TabIndex = 19;
			this.usTempUnit3.Text = "[°C]";
			this.usTempUnit3.TextSub = "[sec]";
			// 
			// userShapeSplit6
			// 
			this.userShapeSplit6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShapeSplit6.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
			this.userShapeSplit6.Location = new System.Drawing.Point(256, 62);
			this.userShapeSplit6.Margin = new System.Windows.Forms.Padding(3, 6, 3, 1);
			this.userShapeSplit6.MaximumRatio = 0.9F;
			this.userShapeSplit6.Name = "userShapeSplit6";
			this.userShapeSplit6.Size = new System.Drawing.Size(80, 30);
			this.userShapeSplit6.TabIndex = 20;
			this.userShapeSplit6.Text = "Inside temp. (Min)";
			// 
			// userShapeSplit3
			// 
			this.userShapeSplit3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShapeSplit3.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
			this.userShapeSplit3.Location = new System.Drawing.Point(256, 30);
			this.userShapeSplit3.Margin = new System.Windows.Forms.Padding(3, 6, 3, 1);
			this.userShapeSplit3.MaximumRatio = 0.9F;
			this.userShapeSplit3.Name = "userShapeSplit3";
			this.userShapeSplit3.Size = new System.Drawing.Size(80, 30);
			this.userShapeSplit3.TabIndex = 13;
			this.userShapeSplit3.Text = "Inside temp. (Max)";
			// 
			// userShapeSplit5
			// 
			this.userShapeSplit5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShapeSplit5.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
			this.userShapeSplit5.Location = new System.Drawing.Point(6, 62);
			this.userShapeSplit5.Margin = new System.Windows.Forms.Padding(3, 6, 3, 1);
			this.userShapeSplit5.MaximumRatio = 0.9F;
			this.userShapeSplit5.Name = "userShapeSplit5";
			this.userShapeSplit5.Size = new System.Drawing.Size(80, 30);
			this.userShapeSplit5.TabIndex = 5;
			this.userShapeSplit5.Text = "Outside temp. (Min)";
			// 
			// userShapeSplit2
			// 
			this.userShapeSplit2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShapeSplit2.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
			this.userShapeSplit2.Location = new System.Drawing.Point(6, 30);
			this.userShapeSplit2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 1);
			this.userShapeSplit2.MaximumRatio = 0.9F;
			this.userShapeSplit2.Name = "userShapeSplit2";
			this.userShapeSplit2.Size = new System.Drawing.Size(80, 30);
			this.userShapeSplit2.TabIndex = 2;
			this.userShapeSplit2.Text = "Outside temp. (Max)";
			// 
			// usTempIn2_Min
			// 
			this.usTempIn2_Min.Alignment = System.Drawing.StringAlignment.Far;
			this.usTempIn2_Min.AlignmentSub = System.Drawing.StringAlignment.Far;
			this.usTempIn2_Min.BorderCorner = 0;
			this.usTempIn2_Min.Location = new System.Drawing.Point(390, 62);
			this.usTempIn2_Min.Margin = new System.Windows.Forms.Padding(1);
			this.usTempIn2_Min.Name = "usTempIn2_Min";
			this.usTempIn2_Min.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usTempIn2_Min.PortionFont = 0.9F;
			this.usTempIn2_Min.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
			this.usTempIn2_Min.Size = new System.Drawing.Size(48, 30);
			this.usTempIn2_Min.TabIndex = 22;
			// 
			// usTempIn2_Max
			// 
			this.usTempIn2_Max.Alignment = System.Drawing.StringAlignment.Far;
			this.usTempIn2_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
			this.usTempIn2_Max.BackColor = System.Drawing.Color.WhiteSmoke;
			this.usTempIn2_Max.BorderCorner = 0;
			this.usTempIn2_Max.Location = new System.Drawing.Point(390, 30);
			this.usTempIn2_Max.Margin = new System.Windows.Forms.Padding(1);
			this.usTempIn2_Max.Name = "usTempIn2_Max";
			this.usTempIn2_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usTempIn2_Max.PortionFont = 0.9F;
			this.usTempIn2_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
			this.usTempIn2_Max.Size = new System.Drawing.Size(48, 30);
			this.usTempIn2_Max.TabIndex = 15;
			// 
			// usTempIn3_Min
			// 
			this.usTempIn3_Min.Alignment = System.Drawing.StringAlignment.Far;
			this.usTempIn3_Min.AlignmentSub = System.Drawing.StringAlignment.Far;
			this.usTempIn3_Min.BorderCorner = 0;
			this.usTempIn3_Min.Location = new System.Drawing.Point(440, 62);
			this.usTempIn3_Min.Margin = new System.Windows.Forms.Padding(1);
			this.usTempIn3_Min.Name = "usTempIn3_Min";
			this.usTempIn3_Min.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usTempIn3_Min.PortionFont = 0.9F;
			this.usTempIn3_Min.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
			this.usTempIn3_Min.Size = new System.Drawing.Size(48, 30);
			this.usTempIn3_Min.TabIndex = 23;
			// 
			// usTempIn3_Max
			// 
			this.usTempIn3_Max.Alignment = System.Drawing.StringAlignment.Far;
			this.usTempIn3_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
			this.usTempIn3_Max.BackColor = System.Drawing.Color.WhiteSmoke;
			this.usTempIn3_Max.BorderCorner = 0;
			this.usTempIn3_Max.Location = new System.Drawing.Point(440, 30);
			this.usTempIn3_Max.Margin = new System.Windows.Forms.Padding(1);
			this.usTempIn3_Max.Name = "usTempIn3_Max";
			this.usTempIn3_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usTempIn3_Max.PortionFont = 0.9F;
			this.usTempIn3_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
			this.usTempIn3_Max.Size = new System.Drawing.Size(48, 30);
			this.usTempIn3_Max.TabIndex = 16;
			// 
			// usTempIn4_Min
			// 
			this.usTempIn4_Min.Alignment = System.Drawing.StringAlignment.Far;
			this.usTempIn4_Min.AlignmentSub = System.Drawing.StringAlignment.Far;
			this.usTempIn4_Min.BorderCorner = 0;
			this.usTempIn4_Min.Location = new System.Drawing.Point(490, 62);
			this.usTempIn4_Min.Margin = new System.Windows.Forms.Padding(1);
			this.usTempIn4_Min.Name = "usTempIn4_Min";
			this.usTempIn4_Min.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usTempIn4_Min.PortionFont = 0.9F;
			this.usTempIn4_Min.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
			this.usTempIn4_Min.Size = new System.Drawing.Size(48, 30);
			this.usTempIn4_Min.TabIndex = 24;
			// 
			// usTempIn4_Max
			// 
			this.usTempIn4_Max.Alignment = System.Drawing.StringAlignment.Far;
			this.usTempIn4_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
			this.usTempIn4_Max.BackColor = System.Drawing.Color.WhiteSmoke;
			this.usTempIn4_Max.BorderCorner = 0;
			this.usTempIn4_Max.Location = new System.Drawing.Point(490, 30);
			this.usTempIn4_Max.Margin = new System.Windows.Forms.Padding(1);
			this.usTempIn4_Max.Name = "usTempIn4_Max";
			this.usTempIn4_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usTempIn4_Max.PortionFont = 0.9F;
			this.usTempIn4_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
			this.usTempIn4_Max.Size = new System.Drawing.Size(48, 30);
			this.usTempIn4_Max.TabIndex = 17;
			// 
			// usTempIn5_Min
			// 
			this.usTempIn5_Min.Alignment = System.Drawing.StringAlignment.Far;
			this.usTempIn5_Min.AlignmentSub = System.Drawing.StringAlignment.Far;
			this.usTempIn5_Min.BorderCorner = 0;
			this.usTempIn5_Min.Location = new System.Drawing.Point(540, 62);
			this.usTempIn5_Min.Margin = new System.Windows.Forms.Padding(1);
			this.usTempIn5_Min.Name = "usTempIn5_Min";
			this.usTempIn5_Min.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usTempIn5_Min.PortionFont = 0.9F;
			this.usTempIn5_Min.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
			this.usTempIn5_Min.Size = new System.Drawing.Size(48, 30);
			this.usTempIn5_Min.TabIndex = 25;
			// 
			// usTempIn5_Max
			// 
			this.usTempIn5_Max.Alignment = System.Drawing.StringAlignment.Far;
			this.usTempIn5_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
			this.usTempIn5_Max.BackColor = System.Drawing.Color.WhiteSmoke;
			this.usTempIn5_Max.BorderCorner = 0;
			this.usTempIn5_Max.Location = new System.Drawing.Point(540, 30);
			this.usTempIn5_Max.Margin = new System.Windows.Forms.Padding(1);
			this.usTempIn5_Max.Name = "usTempIn5_Max";
			this.usTempIn5_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
			this.usTempIn5_Max.PortionFont = 0.9F;
			this.usTempIn5_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
			this.usTempIn5_Max.Size = new System.Drawing.Size(48, 30);
			this.usTempIn5_Max.TabIndex = 18;
			// 
			// userShape17
			// 
			this.userShape17.AllowNarrowSetWidth = true;
			this.userShape17.CustomObject = null;
			this.userShape17.Enabled = false;
			this.userShape17.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape17.Location = new System.Drawing.Point(490, 15);
			this.userShape17.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape17.Name = "userShape17";
			this.userShape17.Offset = new System.Drawing.Point(0, 1);
			this.userShape17.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape17.Size = new System.Drawing.Size(48, 14);
			this.userShape17.TabIndex = 11;
			this.userShape17.Text = "TSEN 4";
			// 
			// userShape18
			// 
			this.userShape18.AllowNarrowSetWidth = true;
			this.userShape18.CustomObject = null;
			this.userShape18.Enabled = false;
			this.userShape18.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape18.Location = new System.Drawing.Point(440, 15);
			this.userShape18.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape18.Name = "userShape18";
			this.userShape18.Offset = new System.Drawing.Point(0, 1);
			this.userShape18.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape18.Size = new System.Drawing.Size(48, 14);
			this.userShape18.TabIndex = 9;
			this.userShape18.Text = "TSEN 3";
			// 
			// userShape19
			// 
			this.userShape19.AllowNarrowSetWidth = true;
			this.userShape19.CustomObject = null;
			this.userShape19.Enabled = false;
			this.userShape19.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape19.Location = new System.Drawing.Point(390, 15);
			this.userShape19.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape19.Name = "userShape19";
			this.userShape19.Offset = new System.Drawing.Point(0, 1);
			this.userShape19.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape19.Size = new System.Drawing.Size(48, 14);
			this.userShape19.TabIndex = 10;
			this.userShape19.Text = "TSEN 2";
			// 
			// userShape20
			// 
			this.userShape20.AllowNarrowSetWidth = true;
			this.userShape20.CustomObject = null;
			this.userShape20.Enabled = false;
			this.userShape20.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape20.Location = new System.Drawing.Point(540, 15);
			this.userShape20.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape20.Name = "userShape20";
			this.userShape20.Offset = new System.Drawing.Point(0, 1);
			this.userShape20.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape20.Size = new System.Drawing.Size(48, 14);
			this.userShape20.TabIndex = 12;
			this.userShape20.Text = "TSEN 5";
			// 
			// userShape21
			// 
			this.userShape21.AllowNarrowSetWidth = true;
			this.userShape21.CustomObject = null;
			this.userShape21.Enabled = false;
			this.userShape21.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape21.Location = new System.Drawing.Point(340, 15);
			this.userShape21.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape21.Name = "userShape21";
			this.userShape21.Offset = new System.Drawing.Point(0, 1);
			this.userShape21.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape21.Size = new System.Drawing.Size(48, 14);
			this.userShape21.TabIndex = 8;
			this.userShape21.Text = "TSEN 1";
			// 
			// ViewSubA2300PeakTEMPV2
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.userShape17);
			this.Controls.Add(this.userShape18);
			this.Controls.Add(this.userShape19);
			this.Controls.Add(this.userShape20);
			this.Controls.Add(this.userShape21);
			this.Controls.Add(this.ubClose);
			this.Controls.Add(this.usTop);
			this.Controls.Add(this.usTempIn5_Max);
			this.Controls.Add(this.usTempIn5_Min);
			this.Controls.Add(this.usTempIn4_Max);
			this.Controls.Add(this.usTempIn4_Min);
			this.Controls.Add(this.usTempIn3_Max);
			this.Controls.Add(this.usTempIn3_Min);
			this.Controls.Add(this.usTempIn2_Max);
			this.Controls.Add(this.usTempIn2_Min);
			this.Controls.Add(this.usTempIn1_Max);
			this.Controls.Add(this.usTempIn1_Min);
			this.Controls.Add(this.usTempOut_Min);
			this.Controls.Add(this.usTempOut_Max);
			this.Controls.Add(this.usTempUnit2);
			this.Controls.Add(this.usTempUnit1);
			this.Controls.Add(this.usTempUnit4);
			this.Controls.Add(this.usTempUnit3);
			this.Controls.Add(this.userShapeSplit6);
			this.Controls.Add(this.userShapeSplit3);
			this.Controls.Add(this.userShapeSplit5);
			this.Controls.Add(this.userShapeSplit2);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
			this.Name = "ViewSubA2300PeakTEMPV2";
			this.Padding = new System.Windows.Forms.Padding(3, 3, 3, 8);
			this.Size = new System.Drawing.Size(645, 101);
			this.ResumeLayout(false);
		}
		#endregion

		private Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide ubClose;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit userShapeSplit2;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit userShapeSplit3;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti usTempUnit3;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti usTempUnit1;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti usTempOut_Max;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti usTempIn1_Max;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti usTempOut_Min;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti usTempIn1_Min;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti usTempUnit4;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti usTempUnit2;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape usTop;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit userShapeSplit5;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit userShapeSplit6;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti usTempIn2_Min;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti usTempIn2_Max;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti usTempIn3_Min;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti usTempIn3_Max;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti usTempIn4_Min;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti usTempIn4_Max;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti usTempIn5_Min;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti usTempIn5_Max;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape17;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape18;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape19;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape20;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape21;
	}
}
