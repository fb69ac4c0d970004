namespace A2300SetupManager.View.A2300Measured
{
    partial class ViewSubA2300DO
    {
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.usChannel_5_Num_Pulse = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usChannel_1_Num_Pulse = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usChannel_6_Num_Pulse = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usChannel_2_Num_Pulse = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usChannel_7_Num_Pulse = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usChannel_3_Num_Pulse = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usChannel_8_Num_Pulse = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usChannel_4_Num_Pulse = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usChannel_5_State = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usChannel_1_State = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usChannel_6_State = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usChannel_2_State = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usChannel_8_State = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usChannel_4_State = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usChannel_7_State = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usChannel_3_State = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.ubClose = new Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide(this.components);
            this.usTop = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape142 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape12 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape11 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape2 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape3 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape8 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape4 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape5 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape18 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape22 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.SuspendLayout();
            // 
            // usChannel_5_Num_Pulse
            // 
            this.usChannel_5_Num_Pulse.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_5_Num_Pulse.AllowNarrowSetWidth = true;
            this.usChannel_5_Num_Pulse.BorderCorner = 0;
            this.usChannel_5_Num_Pulse.CustomObject = null;
            this.usChannel_5_Num_Pulse.Enabled = false;
            this.usChannel_5_Num_Pulse.Location = new System.Drawing.Point(315, 63);
            this.usChannel_5_Num_Pulse.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_5_Num_Pulse.Name = "usChannel_5_Num_Pulse";
            this.usChannel_5_Num_Pulse.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_5_Num_Pulse.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usChannel_5_Num_Pulse.Size = new System.Drawing.Size(48, 23);
            this.usChannel_5_Num_Pulse.TabIndex = 22;
            // 
            // usChannel_1_Num_Pulse
            // 
            this.usChannel_1_Num_Pulse.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_1_Num_Pulse.AllowNarrowSetWidth = true;
            this.usChannel_1_Num_Pulse.BorderCorner = 0;
            this.usChannel_1_Num_Pulse.CustomObject = null;
            this.usChannel_1_Num_Pulse.Enabled = false;
            this.usChannel_1_Num_Pulse.Location = new System.Drawing.Point(90, 63);
            this.usChannel_1_Num_Pulse.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_1_Num_Pulse.Name = "usChannel_1_Num_Pulse";
            this.usChannel_1_Num_Pulse.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_1_Num_Pulse.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usChannel_1_Num_Pulse.Size = new System.Drawing.Size(48, 23);
            this.usChannel_1_Num_Pulse.TabIndex = 18;
            // 
            // usChannel_6_Num_Pulse
            // 
            this.usChannel_6_Num_Pulse.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_6_Num_Pulse.AllowNarrowSetWidth = true;
            this.usChannel_6_Num_Pulse.BorderCorner = 0;
            this.usChannel_6_Num_Pulse.CustomObject = null;
            this.usChannel_6_Num_Pulse.Enabled = false;
            this.usChannel_6_Num_Pulse.Location = new System.Drawing.Point(365, 63);
            this.usChannel_6_Num_Pulse.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_6_Num_Pulse.Name = "usChannel_6_Num_Pulse";
            this.usChannel_6_Num_Pulse.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_6_Num_Pulse.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usChannel_6_Num_Pulse.Size = new System.Drawing.Size(48, 23);
            this.usChannel_6_Num_Pulse.TabIndex = 23;
            // 
            // usChannel_2_Num_Pulse
            // 
            this.usChannel_2_Num_Pulse.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_2_Num_Pulse.AllowNarrowSetWidth = true;
            this.usChannel_2_Num_Pulse.BorderCorner = 0;
            this.usChannel_2_Num_Pulse.CustomObject = null;
            this.usChannel_2_Num_Pulse.Enabled = false;
            this.usChannel_2_Num_Pulse.Location = new System.Drawing.Point(140, 63);
            this.usChannel_2_Num_Pulse.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_2_Num_Pulse.Name = "usChannel_2_Num_Pulse";
            this.usChannel_2_Num_Pulse.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_2_Num_Pulse.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usChannel_2_Num_Pulse.Size = new System.Drawing.Size(48, 23);
            this.usChannel_2_Num_Pulse.TabIndex = 19;
            // 
            // usChannel_7_Num_Pulse
            // 
            this.usChannel_7_Num_Pulse.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_7_Num_Pulse.AllowNarrowSetWidth = true;
            this.usChannel_7_Num_Pulse.BorderCorner = 0;
            this.usChannel_7_Num_Pulse.CustomObject = null;
            this.usChannel_7_Num_Pulse.Enabled = false;
            this.usChannel_7_Num_Pulse.Location = new System.Drawing.Point(415, 63);
            this.usChannel_7_Num_Pulse.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_7_Num_Pulse.Name = "usChannel_7_Num_Pulse";
            this.usChannel_7_Num_Pulse.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_7_Num_Pulse.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usChannel_7_Num_Pulse.Size = new System.Drawing.Size(48, 23);
            this.usChannel_7_Num_Pulse.TabIndex = 24;
            // 
            // usChannel_3_Num_Pulse
            // 
            this.usChannel_3_Num_Pulse.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_3_Num_Pulse.AllowNarrowSetWidth = true;
            this.usChannel_3_Num_Pulse.BorderCorner = 0;
            this.usChannel_3_Num_Pulse.CustomObject = null;
            this.usChannel_3_Num_Pulse.Enabled = false;
            this.usChannel_3_Num_Pulse.Location = new System.Drawing.Point(190, 63);
            this.usChannel_3_Num_Pulse.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_3_Num_Pulse.Name = "usChannel_3_Num_Pulse";
            this.usChannel_3_Num_Pulse.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_3_Num_Pulse.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usChannel_3_Num_Pulse.Size = new System.Drawing.Size(48, 23);
            this.usChannel_3_Num_Pulse.TabIndex = 20;
            // 
            // usChannel_8_Num_Pulse
            // 
            this.usChannel_8_Num_Pulse.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_8_Num_Pulse.AllowNarrowSetWidth = true;
            this.usChannel_8_Num_Pulse.BorderCorner = 0;
            this.usChannel_8_Num_Pulse.CustomObject = null;
            this.usChannel_8_Num_Pulse.Enabled = false;
            this.usChannel_8_Num_Pulse.Location = new System.Drawing.Point(465, 63);
            this.usChannel_8_Num_Pulse.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_8_Num_Pulse.Name = "usChannel_8_Num_Pulse";
            this.usChannel_8_Num_Pulse.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_8_Num_Pulse.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usChannel_8_Num_Pulse.Size = new System.Drawing.Size(48, 23);
            this.usChannel_8_Num_Pulse.TabIndex = 25;
            // 
            // usChannel_4_Num_Pulse
            // 
            this.usChannel_4_Num_Pulse.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_4_Num_Pulse.AllowNarrowSetWidth = true;
            this.usChannel_4_Num_Pulse.BorderCorner = 0;
            this.usChannel_4_Num_Pulse.CustomObject = null;
            this.usChannel_4_Num_Pulse.Enabled = false;
            this.usChannel_4_Num_Pulse.Location = new System.Drawing.Point(240, 63);
            this.usChannel_4_Num_Pulse.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_4_Num_Pulse.Name = "usChannel_4_Num_Pulse";
            this.usChannel_4_Num_Pulse.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_4_Num_Pulse.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usChannel_4_Num_Pulse.Size = new System.Drawing.Size(48, 23);
            this.usChannel_4_Num_Pulse.TabIndex = 21;
            // 
            // usChannel_5_State
            // 
            this.usChannel_5_State.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_5_State.AllowNarrowSetWidth = true;
            this.usChannel_5_State.BorderCorner = 0;
            this.usChannel_5_State.CustomObject = null;
            this.usChannel_5_State.Enabled = false;
            this.usChannel_5_State.Location = new System.Drawing.Point(315, 38);
            this.usChannel_5_State.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_5_State.Name = "usChannel_5_State";
            this.usChannel_5_State.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_5_State.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usChannel_5_State.Size = new System.Drawing.Size(48, 23);
            this.usChannel_5_State.TabIndex = 13;
            // 
            // usChannel_1_State
            // 
            this.usChannel_1_State.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_1_State.AllowNarrowSetWidth = true;
            this.usChannel_1_State.BorderCorner = 0;
            this.usChannel_1_State.CustomObject = null;
            this.usChannel_1_State.Enabled = false;
            this.usChannel_1_State.Location = new System.Drawing.Point(90, 38);
            this.usChannel_1_State.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_1_State.Name = "usChannel_1_State";
            this.usChannel_1_State.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_1_State.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usChannel_1_State.Size = new System.Drawing.Size(48, 23);
            this.usChannel_1_State.TabIndex = 9;
            // 
            // usChannel_6_State
            // 
            this.usChannel_6_State.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_6_State.AllowNarrowSetWidth = true;
            this.usChannel_6_State.BorderCorner = 0;
            this.usChannel_6_State.CustomObject = null;
            this.usChannel_6_State.Enabled = false;
            this.usChannel_6_State.Location = new System.Drawing.Point(365, 38);
            this.usChannel_6_State.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_6_State.Name = "usChannel_6_State";
            this.usChannel_6_State.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_6_State.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usChannel_6_State.Size = new System.Drawing.Size(48, 23);
            this.usChannel_6_State.TabIndex = 14;
            // 
            // usChannel_2_State
            // 
            this.usChannel_2_State.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_2_State.AllowNarrowSetWidth = true;
            this.usChannel_2_State.BorderCorner = 0;
            this.usChannel_2_State.CustomObject = null;
            this.usChannel_2_State.Enabled = false;
            this.usChannel_2_State.Location = new System.Drawing.Point(140, 38);
            this.usChannel_2_State.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_2_State.Name = "usChannel_2_State";
            this.usChannel_2_State.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_2_State.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usChannel_2_State.Size = new System.Drawing.Size(48, 23);
            this.usChannel_2_State.TabIndex = 10;
            // 
            // usChannel_8_State
            // 
            this.usChannel_8_State.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_8_State.AllowNarrowSetWidth = true;
            this.usChannel_8_State.BorderCorner = 0;
            this.usChannel_8_State.CustomObject = null;
            this.usChannel_8_State.Enabled = false;
            this.usChannel_8_State.Location = new System.Drawing.Point(465, 38);
            this.usChannel_8_State.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_8_State.Name = "usChannel_8_State";
            this.usChannel_8_State.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_8_State.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usChannel_8_State.Size = new System.Drawing.Size(48, 23);
            this.usChannel_8_State.TabIndex = 16;
            // 
            // usChannel_4_State
            // 
            this.usChannel_4_State.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_4_State.AllowNarrowSetWidth = true;
            this.usChannel_4_State.BorderCorner = 0;
            this.usChannel_4_State.CustomObject = null;
            this.usChannel_4_State.Enabled = false;
            this.usChannel_4_State.Location = new System.Drawing.Point(240, 38);
            this.usChannel_4_State.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_4_State.Name = "usChannel_4_State";
            this.usChannel_4_State.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_4_State.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usChannel_4_State.Size = new System.Drawing.Size(48, 23);
            this.usChannel_4_State.TabIndex = 12;
            // 
            // usChannel_7_State
            // 
            this.usChannel_7_State.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_7_State.AllowNarrowSetWidth = true;
            this.usChannel_7_State.BorderCorner = 0;
            this.usChannel_7_State.CustomObject = null;
            this.usChannel_7_State.Enabled = false;
            this.usChannel_7_State.Location = new System.Drawing.Point(415, 38);
            this.usChannel_7_State.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_7_State.Name = "usChannel_7_State";
            this.usChannel_7_State.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_7_State.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usChannel_7_State.Size = new System.Drawing.Size(48, 23);
            this.usChannel_7_State.TabIndex = 15;
            // 
            // usChannel_3_State
            // 
            this.usChannel_3_State.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_3_State.AllowNarrowSetWidth = true;
            this.usChannel_3_State.BorderCorner = 0;
            this.usChannel_3_State.CustomObject = null;
            this.usChannel_3_State.Enabled = false;
            this.usChannel_3_State.Location = new System.Drawing.Point(190, 38);
            this.usChannel_3_State.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_3_State.Name = "usChannel_3_State";
            this.usChannel_3_State.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_3_State.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usChannel_3_State.Size = new System.Drawing.Size(48, 23);
            this.usChannel_3_State.TabIndex = 11;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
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
            this.ubClose.TabIndex = 36;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "X";
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.AllowNarrowSetWidth = true;
            this.usTop.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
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
            this.usTop.TabIndex = 35;
            this.usTop.Text = "A2350-DO [ab]";
            // 
            // userShape142
            // 
            this.userShape142.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape142.AllowNarrowSetWidth = true;
            this.userShape142.CustomObject = null;
            this.userShape142.Enabled = false;
            this.userShape142.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape142.Location = new System.Drawing.Point(6, 63);
            this.userShape142.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape142.Name = "userShape142";
            this.userShape142.Offset = new System.Drawing.Point(1, 0);
            this.userShape142.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape142.Size = new System.Drawing.Size(80, 23);
            this.userShape142.TabIndex = 17;
            this.userShape142.Text = "Total pulse count";
            // 
            // userShape12
            // 
            this.userShape12.AllowNarrowSetWidth = true;
            this.userShape12.CustomObject = null;
            this.userShape12.Enabled = false;
            this.userShape12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape12.Location = new System.Drawing.Point(465, 23);
            this.userShape12.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape12.Name = "userShape12";
            this.userShape12.Offset = new System.Drawing.Point(0, 1);
            this.userShape12.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape12.Size = new System.Drawing.Size(48, 14);
            this.userShape12.TabIndex = 7;
            this.userShape12.Text = "8";
            // 
            // userShape11
            // 
            this.userShape11.AllowNarrowSetWidth = true;
            this.userShape11.CustomObject = null;
            this.userShape11.Enabled = false;
            this.userShape11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape11.Location = new System.Drawing.Point(415, 23);
            this.userShape11.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape11.Name = "userShape11";
            this.userShape11.Offset = new System.Drawing.Point(0, 1);
            this.userShape11.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape11.Size = new System.Drawing.Size(48, 14);
            this.userShape11.TabIndex = 6;
            this.userShape11.Text = "7";
            // 
            // userShape2
            // 
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.CustomObject = null;
            this.userShape2.Enabled = false;
            this.userShape2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape2.Location = new System.Drawing.Point(240, 23);
            this.userShape2.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape2.Name = "userShape2";
            this.userShape2.Offset = new System.Drawing.Point(0, 1);
            this.userShape2.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape2.Size = new System.Drawing.Size(48, 14);
            this.userShape2.TabIndex = 3;
            this.userShape2.Text = "4";
            // 
            // userShape3
            // 
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Enabled = false;
            this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape3.Location = new System.Drawing.Point(190, 23);
            this.userShape3.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(0, 1);
            this.userShape3.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape3.Size = new System.Drawing.Size(48, 14);
            this.userShape3.TabIndex = 2;
            this.userShape3.Text = "3";
            // 
            // userShape8
            // 
            this.userShape8.AllowNarrowSetWidth = true;
            this.userShape8.CustomObject = null;
            this.userShape8.Enabled = false;
            this.userShape8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape8.Location = new System.Drawing.Point(365, 23);
            this.userShape8.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape8.Name = "userShape8";
            this.userShape8.Offset = new System.Drawing.Point(0, 1);
            this.userShape8.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape8.Size = new System.Drawing.Size(48, 14);
            this.userShape8.TabIndex = 5;
            this.userShape8.Text = "6";
            // 
            // userShape4
            // 
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.CustomObject = null;
            this.userShape4.Enabled = false;
            this.userShape4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape4.Location = new System.Drawing.Point(140, 23);
            this.userShape4.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape4.Name = "userShape4";
            this.userShape4.Offset = new System.Drawing.Point(0, 1);
            this.userShape4.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape4.Size = new System.Drawing.Size(48, 14);
            this.userShape4.TabIndex = 1;
            this.userShape4.Text = "2";
            // 
            // userShape5
            // 
            this.userShape5.AllowNarrowSetWidth = true;
            this.userShape5.CustomObject = null;
            this.userShape5.Enabled = false;
            this.userShape5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape5.Location = new System.Drawing.Point(315, 23);
            this.userShape5.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape5.Name = "userShape5";
            this.userShape5.Offset = new System.Drawing.Point(0, 1);
            this.userShape5.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape5.Size = new System.Drawing.Size(48, 14);
            this.userShape5.TabIndex = 4;
            this.userShape5.Text = "5";
            // 
            // userShape18
            // 
            this.userShape18.AllowNarrowSetWidth = true;
            this.userShape18.CustomObject = null;
            this.userShape18.Enabled = false;
            this.userShape18.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape18.Location = new System.Drawing.Point(90, 23);
            this.userShape18.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape18.Name = "userShape18";
            this.userShape18.Offset = new System.Drawing.Point(0, 1);
            this.userShape18.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape18.Size = new System.Drawing.Size(48, 14);
            this.userShape18.TabIndex = 0;
            this.userShape18.Text = "1";
            // 
            // userShape22
            // 
            this.userShape22.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape22.AllowNarrowSetWidth = true;
            this.userShape22.CustomObject = null;
            this.userShape22.Enabled = false;
            this.userShape22.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape22.Location = new System.Drawing.Point(6, 38);
            this.userShape22.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShape22.Name = "userShape22";
            this.userShape22.Offset = new System.Drawing.Point(1, 0);
            this.userShape22.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape22.Size = new System.Drawing.Size(80, 23);
            this.userShape22.TabIndex = 8;
            this.userShape22.Text = "Channel status";
            // 
            // ViewSubA2300DO
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.usChannel_5_Num_Pulse);
            this.Controls.Add(this.usChannel_1_Num_Pulse);
            this.Controls.Add(this.usChannel_6_Num_Pulse);
            this.Controls.Add(this.usChannel_2_Num_Pulse);
            this.Controls.Add(this.usChannel_7_Num_Pulse);
            this.Controls.Add(this.usChannel_3_Num_Pulse);
            this.Controls.Add(this.usChannel_8_Num_Pulse);
            this.Controls.Add(this.usChannel_4_Num_Pulse);
            this.Controls.Add(this.usChannel_5_State);
            this.Controls.Add(this.usChannel_1_State);
            this.Controls.Add(this.usChannel_6_State);
            this.Controls.Add(this.usChannel_2_State);
            this.Controls.Add(this.usChannel_8_State);
            this.Controls.Add(this.usChannel_4_State);
            this.Controls.Add(this.usChannel_7_State);
            this.Controls.Add(this.usChannel_3_State);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.userShape142);
            this.Controls.Add(this.userShape12);
            this.Controls.Add(this.userShape11);
            this.Controls.Add(this.userShape2);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.userShape8);
            this.Controls.Add(this.userShape4);
            this.Controls.Add(this.userShape5);
            this.Controls.Add(this.userShape18);
            this.Controls.Add(this.userShape22);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.Name = "ViewSubA2300DO";
            this.Padding = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.Size = new System.Drawing.Size(645, 95);
            this.ResumeLayout(false);

        }
        #endregion
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape2;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape3;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape4;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape18;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape22;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usChannel_1_State;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usChannel_2_State;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usChannel_4_Num_Pulse;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usChannel_3_State;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usChannel_4_State;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usChannel_3_Num_Pulse;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usChannel_2_Num_Pulse;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usChannel_1_Num_Pulse;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape142;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usChannel_7_State;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape5;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usChannel_8_State;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usChannel_8_Num_Pulse;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape8;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usChannel_7_Num_Pulse;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usChannel_6_State;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape11;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape12;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usChannel_6_Num_Pulse;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usChannel_5_State;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usChannel_5_Num_Pulse;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usTop;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide ubClose;
    }
}
