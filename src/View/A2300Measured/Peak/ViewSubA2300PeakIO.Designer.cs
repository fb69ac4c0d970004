using Com.Lorrotix.A2300.Presentation.Controls;

namespace A2300SetupManager.View.A2300Measured.Peak
{
    partial class ViewSubA2300PeakIO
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
            this.userShape1 = new UserShape(this.components);
            this.userShape217 = new UserShape(this.components);
            this.usChannel_8_Min = new UserShapeMulti(this.components);
            this.usChannel_7_Min = new UserShapeMulti(this.components);
            this.usChannel_6_Min = new UserShapeMulti(this.components);
            this.usChannel_5_Min = new UserShapeMulti(this.components);
            this.usChannel_4_Min = new UserShapeMulti(this.components);
            this.usChannel_3_Min = new UserShapeMulti(this.components);
            this.usChannel_2_Min = new UserShapeMulti(this.components);
            this.usChannel_1_Min = new UserShapeMulti(this.components);
            this.usChannel_8_Max = new UserShapeMulti(this.components);
            this.usChannel_7_Max = new UserShapeMulti(this.components);
            this.usChannel_6_Max = new UserShapeMulti(this.components);
            this.usChannel_5_Max = new UserShapeMulti(this.components);
            this.usChannel_4_Max = new UserShapeMulti(this.components);
            this.usChannel_3_Max = new UserShapeMulti(this.components);
            this.usChannel_2_Max = new UserShapeMulti(this.components);
            this.usChannel_1_Max = new UserShapeMulti(this.components);
            this.ubClose = new UserButtonSide(this.components);
            this.userShape12 = new UserShape(this.components);
            this.userShape11 = new UserShape(this.components);
            this.userShape2 = new UserShape(this.components);
            this.userShape3 = new UserShape(this.components);
            this.userShape8 = new UserShape(this.components);
            this.userShape4 = new UserShape(this.components);
            this.userShape5 = new UserShape(this.components);
            this.userShape18 = new UserShape(this.components);
            this.usTop = new UserShape(this.components);
            this.usUnitMin = new UserShapeMulti(this.components);
            this.usUnitMax = new UserShapeMulti(this.components);
            this.SuspendLayout();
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
            this.userShape1.Shape = UserShape.ShapeType.Label;
            this.userShape1.Size = new System.Drawing.Size(80, 30);
            this.userShape1.TabIndex = 31;
            this.userShape1.Text = "Value (Min)";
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
            this.userShape217.Shape = UserShape.ShapeType.Label;
            this.userShape217.Size = new System.Drawing.Size(80, 30);
            this.userShape217.TabIndex = 30;
            this.userShape217.Text = "Value (Max)";
            // 
            // usChannel_8_Min
            // 
            this.usChannel_8_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_8_Min.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usChannel_8_Min.BorderCorner = 0;
            this.usChannel_8_Min.Location = new System.Drawing.Point(465, 70);
            this.usChannel_8_Min.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_8_Min.Name = "usChannel_8_Min";
            this.usChannel_8_Min.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usChannel_8_Min.PortionFont = 0.9F;
            this.usChannel_8_Min.Shape = UserShapeMulti.ShapeType.LabelOutline;
            this.usChannel_8_Min.Size = new System.Drawing.Size(48, 30);
            this.usChannel_8_Min.TabIndex = 28;
            // 
            // usChannel_7_Min
            // 
            this.usChannel_7_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_7_Min.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usChannel_7_Min.BorderCorner = 0;
            this.usChannel_7_Min.Location = new System.Drawing.Point(415, 70);
            this.usChannel_7_Min.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_7_Min.Name = "usChannel_7_Min";
            this.usChannel_7_Min.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usChannel_7_Min.PortionFont = 0.9F;
            this.usChannel_7_Min.Shape = UserShapeMulti.ShapeType.LabelOutline;
            this.usChannel_7_Min.Size = new System.Drawing.Size(48, 30);
            this.usChannel_7_Min.TabIndex = 27;
            // 
            // usChannel_6_Min
            // 
            this.usChannel_6_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_6_Min.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usChannel_6_Min.BorderCorner = 0;
            this.usChannel_6_Min.Location = new System.Drawing.Point(365, 70);
            this.usChannel_6_Min.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_6_Min.Name = "usChannel_6_Min";
            this.usChannel_6_Min.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usChannel_6_Min.PortionFont = 0.9F;
            this.usChannel_6_Min.Shape = UserShapeMulti.ShapeType.LabelOutline;
            this.usChannel_6_Min.Size = new System.Drawing.Size(48, 30);
            this.usChannel_6_Min.TabIndex = 26;
            // 
            // usChannel_5_Min
            // 
            this.usChannel_5_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_5_Min.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usChannel_5_Min.BorderCorner = 0;
            this.usChannel_5_Min.Location = new System.Drawing.Point(315, 70);
            this.usChannel_5_Min.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_5_Min.Name = "usChannel_5_Min";
            this.usChannel_5_Min.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usChannel_5_Min.PortionFont = 0.9F;
            this.usChannel_5_Min.Shape = UserShapeMulti.ShapeType.LabelOutline;
            this.usChannel_5_Min.Size = new System.Drawing.Size(48, 30);
            this.usChannel_5_Min.TabIndex = 25;
            // 
            // usChannel_4_Min
            // 
            this.usChannel_4_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_4_Min.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usChannel_4_Min.BorderCorner = 0;
            this.usChannel_4_Min.Location = new System.Drawing.Point(240, 70);
            this.usChannel_4_Min.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_4_Min.Name = "usChannel_4_Min";
            this.usChannel_4_Min.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usChannel_4_Min.PortionFont = 0.9F;
            this.usChannel_4_Min.Shape = UserShapeMulti.ShapeType.LabelOutline;
            this.usChannel_4_Min.Size = new System.Drawing.Size(48, 30);
            this.usChannel_4_Min.TabIndex = 24;
            // 
            // usChannel_3_Min
            // 
            this.usChannel_3_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_3_Min.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usChannel_3_Min.BorderCorner = 0;
            this.usChannel_3_Min.Location = new System.Drawing.Point(190, 70);
            this.usChannel_3_Min.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_3_Min.Name = "usChannel_3_Min";
            this.usChannel_3_Min.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usChannel_3_Min.PortionFont = 0.9F;
            this.usChannel_3_Min.Shape = UserShapeMulti.ShapeType.LabelOutline;
            this.usChannel_3_Min.Size = new System.Drawing.Size(48, 30);
            this.usChannel_3_Min.TabIndex = 23;
            // 
            // usChannel_2_Min
            // 
            this.usChannel_2_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_2_Min.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usChannel_2_Min.BorderCorner = 0;
            this.usChannel_2_Min.Location = new System.Drawing.Point(140, 70);
            this.usChannel_2_Min.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_2_Min.Name = "usChannel_2_Min";
            this.usChannel_2_Min.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usChannel_2_Min.PortionFont = 0.9F;
            this.usChannel_2_Min.Shape = UserShapeMulti.ShapeType.LabelOutline;
            this.usChannel_2_Min.Size = new System.Drawing.Size(48, 30);
            this.usChannel_2_Min.TabIndex = 22;
            // 
            // usChannel_1_Min
            // 
            this.usChannel_1_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_1_Min.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usChannel_1_Min.BorderCorner = 0;
            this.usChannel_1_Min.Location = new System.Drawing.Point(90, 70);
            this.usChannel_1_Min.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_1_Min.Name = "usChannel_1_Min";
            this.usChannel_1_Min.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usChannel_1_Min.PortionFont = 0.9F;
            this.usChannel_1_Min.Shape = UserShapeMulti.ShapeType.LabelOutline;
            this.usChannel_1_Min.Size = new System.Drawing.Size(48, 30);
            this.usChannel_1_Min.TabIndex = 21;
            // 
            // usChannel_8_Max
            // 
            this.usChannel_8_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_8_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usChannel_8_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usChannel_8_Max.BorderCorner = 0;
            this.usChannel_8_Max.Location = new System.Drawing.Point(465, 38);
            this.usChannel_8_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_8_Max.Name = "usChannel_8_Max";
            this.usChannel_8_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usChannel_8_Max.PortionFont = 0.9F;
            this.usChannel_8_Max.Shape = UserShapeMulti.ShapeType.LabelOutline;
            this.usChannel_8_Max.Size = new System.Drawing.Size(48, 30);
            this.usChannel_8_Max.TabIndex = 18;
            // 
            // usChannel_7_Max
            // 
            this.usChannel_7_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_7_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usChannel_7_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usChannel_7_Max.BorderCorner = 0;
            this.usChannel_7_Max.Location = new System.Drawing.Point(415, 38);
            this.usChannel_7_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_7_Max.Name = "usChannel_7_Max";
            this.usChannel_7_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usChannel_7_Max.PortionFont = 0.9F;
            this.usChannel_7_Max.Shape = UserShapeMulti.ShapeType.LabelOutline;
            this.usChannel_7_Max.Size = new System.Drawing.Size(48, 30);
            this.usChannel_7_Max.TabIndex = 17;
            // 
            // usChannel_6_Max
            // 
            this.usChannel_6_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_6_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usChannel_6_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usChannel_6_Max.BorderCorner = 0;
            this.usChannel_6_Max.Location = new System.Drawing.Point(365, 38);
            this.usChannel_6_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_6_Max.Name = "usChannel_6_Max";
            this.usChannel_6_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usChannel_6_Max.PortionFont = 0.9F;
            this.usChannel_6_Max.Shape = UserShapeMulti.ShapeType.LabelOutline;
            this.usChannel_6_Max.Size = new System.Drawing.Size(48, 30);
            this.usChannel_6_Max.TabIndex = 16;
            // 
            // usChannel_5_Max
            // 
            this.usChannel_5_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_5_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usChannel_5_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usChannel_5_Max.BorderCorner = 0;
            this.usChannel_5_Max.Location = new System.Drawing.Point(315, 38);
            this.usChannel_5_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_5_Max.Name = "usChannel_5_Max";
            this.usChannel_5_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usChannel_5_Max.PortionFont = 0.9F;
            this.usChannel_5_Max.Shape = UserShapeMulti.ShapeType.LabelOutline;
            this.usChannel_5_Max.Size = new System.Drawing.Size(48, 30);
            this.usChannel_5_Max.TabIndex = 15;
            // 
            // usChannel_4_Max
            // 
            this.usChannel_4_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_4_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usChannel_4_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usChannel_4_Max.BorderCorner = 0;
            this.usChannel_4_Max.Location = new System.Drawing.Point(240, 38);
            this.usChannel_4_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_4_Max.Name = "usChannel_4_Max";
            this.usChannel_4_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usChannel_4_Max.PortionFont = 0.9F;
            this.usChannel_4_Max.Shape = UserShapeMulti.ShapeType.LabelOutline;
            this.usChannel_4_Max.Size = new System.Drawing.Size(48, 30);
            this.usChannel_4_Max.TabIndex = 14;
            // 
            // usChannel_3_Max
            // 
            this.usChannel_3_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_3_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usChannel_3_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usChannel_3_Max.BorderCorner = 0;
            this.usChannel_3_Max.Location = new System.Drawing.Point(190, 38);
            this.usChannel_3_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_3_Max.Name = "usChannel_3_Max";
            this.usChannel_3_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usChannel_3_Max.PortionFont = 0.9F;
            this.usChannel_3_Max.Shape = UserShapeMulti.ShapeType.LabelOutline;
            this.usChannel_3_Max.Size = new System.Drawing.Size(48, 30);
            this.usChannel_3_Max.TabIndex = 13;
            // 
            // usChannel_2_Max
            // 
            this.usChannel_2_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_2_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usChannel_2_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usChannel_2_Max.BorderCorner = 0;
            this.usChannel_2_Max.Location = new System.Drawing.Point(140, 38);
            this.usChannel_2_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_2_Max.Name = "usChannel_2_Max";
            this.usChannel_2_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usChannel_2_Max.PortionFont = 0.9F;
            this.usChannel_2_Max.Shape = UserShapeMulti.ShapeType.LabelOutline;
            this.usChannel_2_Max.Size = new System.Drawing.Size(48, 30);
            this.usChannel_2_Max.TabIndex = 12;
            // 
            // usChannel_1_Max
            // 
            this.usChannel_1_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_1_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usChannel_1_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usChannel_1_Max.BorderCorner = 0;
            this.usChannel_1_Max.Location = new System.Drawing.Point(90, 38);
            this.usChannel_1_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_1_Max.Name = "usChannel_1_Max";
            this.usChannel_1_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usChannel_1_Max.PortionFont = 0.9F;
            this.usChannel_1_Max.Shape = UserShapeMulti.ShapeType.LabelOutline;
            this.usChannel_1_Max.Size = new System.Drawing.Size(48, 30);
            this.usChannel_1_Max.TabIndex = 11;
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
            this.ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "X";
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // userShape12
            // 
            this.userShape12.AllowNarrowSetWidth = true;
            this.userShape12.CustomObject = null;
            this.userShape12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape12.Location = new System.Drawing.Point(465, 23);
            this.userShape12.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape12.Name = "userShape12";
            this.userShape12.Offset = new System.Drawing.Point(0, 1);
            this.userShape12.Shape = UserShape.ShapeType.Label;
            this.userShape12.Size = new System.Drawing.Size(48, 14);
            this.userShape12.TabIndex = 9;
            this.userShape12.Text = "8";
            // 
            // userShape11
            // 
            this.userShape11.AllowNarrowSetWidth = true;
            this.userShape11.CustomObject = null;
            this.userShape11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape11.Location = new System.Drawing.Point(415, 23);
            this.userShape11.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape11.Name = "userShape11";
            this.userShape11.Offset = new System.Drawing.Point(0, 1);
            this.userShape11.Shape = UserShape.ShapeType.Label;
            this.userShape11.Size = new System.Drawing.Size(48, 14);
            this.userShape11.TabIndex = 8;
            this.userShape11.Text = "7";
            // 
            // userShape2
            // 
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.CustomObject = null;
            this.userShape2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape2.Location = new System.Drawing.Point(240, 23);
            this.userShape2.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape2.Name = "userShape2";
            this.userShape2.Offset = new System.Drawing.Point(0, 1);
            this.userShape2.Shape = UserShape.ShapeType.Label;
            this.userShape2.Size = new System.Drawing.Size(48, 14);
            this.userShape2.TabIndex = 5;
            this.userShape2.Text = "4";
            // 
            // userShape3
            // 
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape3.Location = new System.Drawing.Point(190, 23);
            this.userShape3.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(0, 1);
            this.userShape3.Shape = UserShape.ShapeType.Label;
            this.userShape3.Size = new System.Drawing.Size(48, 14);
            this.userShape3.TabIndex = 4;
            this.userShape3.Text = "3";
            // 
            // userShape8
            // 
            this.userShape8.AllowNarrowSetWidth = true;
            this.userShape8.CustomObject = null;
            this.userShape8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape8.Location = new System.Drawing.Point(365, 23);
            this.userShape8.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape8.Name = "userShape8";
            this.userShape8.Offset = new System.Drawing.Point(0, 1);
            this.userShape8.Shape = UserShape.ShapeType.Label;
            this.userShape8.Size = new System.Drawing.Size(48, 14);
            this.userShape8.TabIndex = 7;
            this.userShape8.Text = "6";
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
            this.userShape4.Shape = UserShape.ShapeType.Label;
            this.userShape4.Size = new System.Drawing.Size(48, 14);
            this.userShape4.TabIndex = 3;
            this.userShape4.Text = "2";
            // 
            // userShape5
            // 
            this.userShape5.AllowNarrowSetWidth = true;
            this.userShape5.CustomObject = null;
            this.userShape5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape5.Location = new System.Drawing.Point(315, 23);
            this.userShape5.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape5.Name = "userShape5";
            this.userShape5.Offset = new System.Drawing.Point(0, 1);
            this.userShape5.Shape = UserShape.ShapeType.Label;
            this.userShape5.Size = new System.Drawing.Size(48, 14);
            this.userShape5.TabIndex = 6;
            this.userShape5.Text = "5";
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
            this.userShape18.Shape = UserShape.ShapeType.Label;
            this.userShape18.Size = new System.Drawing.Size(48, 14);
            this.userShape18.TabIndex = 2;
            this.userShape18.Text = "1";
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.AllowNarrowSetWidth = true;
            this.usTop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usTop.BackColor = System.Drawing.Color.Silver;
            this.usTop.BorderCorner = 20;
            this.usTop.CustomMode = UserShape.CustomModeType.Mode1;
            this.usTop.CustomObject = null;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.usTop.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTop.Location = new System.Drawing.Point(1, 1);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(3, 3);
            this.usTop.Shape = UserShape.ShapeType.Label;
            this.usTop.Size = new System.Drawing.Size(220, 22);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "A2350-IO Peak [ab]";
            // 
            // usUnitMin
            // 
            this.usUnitMin.Alignment = System.Drawing.StringAlignment.Near;
            this.usUnitMin.AlignmentSub = System.Drawing.StringAlignment.Near;
            this.usUnitMin.BorderCorner = 0;
            this.usUnitMin.DefaultText = "";
            this.usUnitMin.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usUnitMin.Location = new System.Drawing.Point(515, 70);
            this.usUnitMin.Margin = new System.Windows.Forms.Padding(1);
            this.usUnitMin.Name = "usUnitMin";
            this.usUnitMin.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
            this.usUnitMin.PortionFont = 0.9F;
            this.usUnitMin.Size = new System.Drawing.Size(35, 30);
            this.usUnitMin.TabIndex = 29;
            this.usUnitMin.Text = "[V]";
            this.usUnitMin.TextSub = "[sec]";
            // 
            // usUnitMax
            // 
            this.usUnitMax.Alignment = System.Drawing.StringAlignment.Near;
            this.usUnitMax.AlignmentSub = System.Drawing.StringAlignment.Near;
            this.usUnitMax.BorderCorner = 0;
            this.usUnitMax.DefaultText = "";
            this.usUnitMax.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usUnitMax.Location = new System.Drawing.Point(515, 38);
            this.usUnitMax.Margin = new System.Windows.Forms.Padding(1);
            this.usUnitMax.Name = "usUnitMax";
            this.usUnitMax.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
            this.usUnitMax.PortionFont = 0.9F;
            this.usUnitMax.Size = new System.Drawing.Size(35, 30);
            this.usUnitMax.TabIndex = 19;
            this.usUnitMax.Text = "[V]";
            this.usUnitMax.TextSub = "[sec]";
            // 
            // ViewSubA2300PeakIO
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.userShape217);
            this.Controls.Add(this.usChannel_8_Min);
            this.Controls.Add(this.usChannel_7_Min);
            this.Controls.Add(this.usChannel_6_Min);
            this.Controls.Add(this.usChannel_5_Min);
            this.Controls.Add(this.usChannel_4_Min);
            this.Controls.Add(this.usChannel_3_Min);
            this.Controls.Add(this.usChannel_2_Min);
            this.Controls.Add(this.usChannel_1_Min);
            this.Controls.Add(this.usChannel_8_Max);
            this.Controls.Add(this.usChannel_7_Max);
            this.Controls.Add(this.usChannel_6_Max);
            this.Controls.Add(this.usChannel_5_Max);
            this.Controls.Add(this.usChannel_4_Max);
            this.Controls.Add(this.usChannel_3_Max);
            this.Controls.Add(this.usChannel_2_Max);
            this.Controls.Add(this.usChannel_1_Max);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.userShape12);
            this.Controls.Add(this.userShape11);
            this.Controls.Add(this.userShape2);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.userShape8);
            this.Controls.Add(this.userShape4);
            this.Controls.Add(this.userShape5);
            this.Controls.Add(this.userShape18);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.usUnitMin);
            this.Controls.Add(this.usUnitMax);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.Name = "ViewSubA2300PeakIO";
            this.Padding = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.Size = new System.Drawing.Size(645, 109);
            this.ResumeLayout(false);

        }

        #endregion

        private UserShape userShape2;
        private UserShape userShape3;
        private UserShape userShape4;
        private UserShape userShape18;
        private UserShape userShape5;
        private UserShape userShape8;
        private UserShape userShape11;
        private UserShape userShape12;
        private UserShape usTop;
        private UserButtonSide ubClose;
        private UserShapeMulti usUnitMax;
        private UserShapeMulti usUnitMin;
        private UserShapeMulti usChannel_1_Max;
        private UserShapeMulti usChannel_2_Max;
        private UserShapeMulti usChannel_3_Max;
        private UserShapeMulti usChannel_4_Max;
        private UserShapeMulti usChannel_8_Max;
        private UserShapeMulti usChannel_7_Max;
        private UserShapeMulti usChannel_6_Max;
        private UserShapeMulti usChannel_5_Max;
        private UserShapeMulti usChannel_4_Min;
        private UserShapeMulti usChannel_3_Min;
        private UserShapeMulti usChannel_2_Min;
        private UserShapeMulti usChannel_1_Min;
        private UserShapeMulti usChannel_8_Min;
        private UserShapeMulti usChannel_7_Min;
        private UserShapeMulti usChannel_6_Min;
        private UserShapeMulti usChannel_5_Min;
        private UserShape userShape217;
        private UserShape userShape1;
    }
}
