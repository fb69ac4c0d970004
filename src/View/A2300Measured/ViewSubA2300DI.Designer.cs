using Com.Lorrotix.A2300.Presentation.Controls;

namespace A2300SetupManager.View.A2300Measured
{
    partial class ViewSubA2300DI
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
            this.userShapeSplit3 = new UserShapeSplit(this.components);
            this.userShapeSplit4 = new UserShapeSplit(this.components);
            this.userShape17 = new UserShape(this.components);
            this.userShape19 = new UserShape(this.components);
            this.usChannel_07_Num_Pulse = new UserShape(this.components);
            this.usChannel_08_Num_Pulse = new UserShape(this.components);
            this.usChannel_07_Off_Hold = new UserShape(this.components);
            this.usChannel_08_Off_Hold = new UserShape(this.components);
            this.usChannel_07_On_Hold = new UserShape(this.components);
            this.usChannel_08_On_Hold = new UserShape(this.components);
            this.usChannel_08_State = new UserShape(this.components);
            this.usChannel_07_State = new UserShape(this.components);
            this.userShape15 = new UserShape(this.components);
            this.userShape16 = new UserShape(this.components);
            this.usChannel_05_Num_Pulse = new UserShape(this.components);
            this.usChannel_01_Num_Pulse = new UserShape(this.components);
            this.usChannel_06_Num_Pulse = new UserShape(this.components);
            this.usChannel_02_Num_Pulse = new UserShape(this.components);
            this.usChannel_03_Num_Pulse = new UserShape(this.components);
            this.usChannel_04_Num_Pulse = new UserShape(this.components);
            this.usChannel_05_Off_Hold = new UserShape(this.components);
            this.usChannel_01_Off_Hold = new UserShape(this.components);
            this.usChannel_06_Off_Hold = new UserShape(this.components);
            this.usChannel_02_Off_Hold = new UserShape(this.components);
            this.usChannel_03_Off_Hold = new UserShape(this.components);
            this.usChannel_04_Off_Hold = new UserShape(this.components);
            this.usChannel_05_On_Hold = new UserShape(this.components);
            this.usChannel_01_On_Hold = new UserShape(this.components);
            this.usChannel_06_On_Hold = new UserShape(this.components);
            this.usChannel_02_On_Hold = new UserShape(this.components);
            this.usChannel_03_On_Hold = new UserShape(this.components);
            this.usChannel_04_On_Hold = new UserShape(this.components);
            this.usChannel_05_State = new UserShape(this.components);
            this.usChannel_01_State = new UserShape(this.components);
            this.usChannel_06_State = new UserShape(this.components);
            this.usChannel_02_State = new UserShape(this.components);
            this.usChannel_04_State = new UserShape(this.components);
            this.usChannel_03_State = new UserShape(this.components);
            this.userShape1 = new UserShape(this.components);
            this.userShape7 = new UserShape(this.components);
            this.userShape9 = new UserShape(this.components);
            this.userShape10 = new UserShape(this.components);
            this.userShape13 = new UserShape(this.components);
            this.userShape14 = new UserShape(this.components);
            this.userShapeSplit2 = new UserShapeSplit(this.components);
            this.userShapeSplit1 = new UserShapeSplit(this.components);
            this.usChannel_15_Num_Pulse = new UserShape(this.components);
            this.usChannel_11_Num_Pulse = new UserShape(this.components);
            this.usChannel_16_Num_Pulse = new UserShape(this.components);
            this.usChannel_12_Num_Pulse = new UserShape(this.components);
            this.usChannel_09_Num_Pulse = new UserShape(this.components);
            this.usChannel_13_Num_Pulse = new UserShape(this.components);
            this.usChannel_10_Num_Pulse = new UserShape(this.components);
            this.usChannel_14_Num_Pulse = new UserShape(this.components);
            this.userShape6 = new UserShape(this.components);
            this.usChannel_15_Off_Hold = new UserShape(this.components);
            this.usChannel_11_Off_Hold = new UserShape(this.components);
            this.usChannel_16_Off_Hold = new UserShape(this.components);
            this.usChannel_12_Off_Hold = new UserShape(this.components);
            this.usChannel_09_Off_Hold = new UserShape(this.components);
            this.usChannel_13_Off_Hold = new UserShape(this.components);
            this.usChannel_10_Off_Hold = new UserShape(this.components);
            this.usChannel_14_Off_Hold = new UserShape(this.components);
            this.usChannel_15_On_Hold = new UserShape(this.components);
            this.usChannel_11_On_Hold = new UserShape(this.components);
            this.usChannel_16_On_Hold = new UserShape(this.components);
            this.usChannel_12_On_Hold = new UserShape(this.components);
            this.usChannel_09_On_Hold = new UserShape(this.components);
            this.usChannel_13_On_Hold = new UserShape(this.components);
            this.usChannel_10_On_Hold = new UserShape(this.components);
            this.usChannel_14_On_Hold = new UserShape(this.components);
            this.usChannel_15_State = new UserShape(this.components);
            this.usChannel_11_State = new UserShape(this.components);
            this.usChannel_16_State = new UserShape(this.components);
            this.usChannel_12_State = new UserShape(this.components);
            this.usChannel_10_State = new UserShape(this.components);
            this.usChannel_14_State = new UserShape(this.components);
            this.usChannel_09_State = new UserShape(this.components);
            this.usChannel_13_State = new UserShape(this.components);
            this.ubClose = new UserButtonSide(this.components);
            this.usTop = new UserShape(this.components);
            this.userShape12 = new UserShape(this.components);
            this.userShape11 = new UserShape(this.components);
            this.userShape2 = new UserShape(this.components);
            this.userShape3 = new UserShape(this.components);
            this.userShape8 = new UserShape(this.components);
            this.userShape4 = new UserShape(this.components);
            this.userShape5 = new UserShape(this.components);
            this.userShape18 = new UserShape(this.components);
            this.userShape22 = new UserShape(this.components);
            this.SuspendLayout();
            // 
            // userShapeSplit3
            // 
            this.userShapeSplit3.Enabled = false;
            this.userShapeSplit3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit3.Inflation = new System.Windows.Forms.Padding(1, 3, 1, 2);
            this.userShapeSplit3.Location = new System.Drawing.Point(6, 204);
            this.userShapeSplit3.Margin = new System.Windows.Forms.Padding(23, 1, 3, 1);
            this.userShapeSplit3.MaximumRatio = 0.9F;
            this.userShapeSplit3.Name = "userShapeSplit3";
            this.userShapeSplit3.Size = new System.Drawing.Size(80, 23);
            this.userShapeSplit3.TabIndex = 70;
            this.userShapeSplit3.Text = "Channel off hold";
            // 
            // userShapeSplit4
            // 
            this.userShapeSplit4.Enabled = false;
            this.userShapeSplit4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit4.Inflation = new System.Windows.Forms.Padding(1, 3, 1, 2);
            this.userShapeSplit4.Location = new System.Drawing.Point(6, 179);
            this.userShapeSplit4.Margin = new System.Windows.Forms.Padding(23, 1, 3, 1);
            this.userShapeSplit4.MaximumRatio = 0.9F;
            this.userShapeSplit4.Name = "userShapeSplit4";
            this.userShapeSplit4.Size = new System.Drawing.Size(80, 23);
            this.userShapeSplit4.TabIndex = 61;
            this.userShapeSplit4.Text = "Channel on hold";
            // 
            // userShape17
            // 
            this.userShape17.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape17.AllowNarrowSetWidth = true;
            this.userShape17.CustomObject = null;
            this.userShape17.Enabled = false;
            this.userShape17.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape17.Location = new System.Drawing.Point(6, 229);
            this.userShape17.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape17.Name = "userShape17";
            this.userShape17.Offset = new System.Drawing.Point(1, 0);
            this.userShape17.Shape = UserShape.ShapeType.Label;
            this.userShape17.Size = new System.Drawing.Size(80, 23);
            this.userShape17.TabIndex = 79;
            this.userShape17.Text = "Total pulse count";
            // 
            // userShape19
            // 
            this.userShape19.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape19.AllowNarrowSetWidth = true;
            this.userShape19.CustomObject = null;
            this.userShape19.Enabled = false;
            this.userShape19.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape19.Location = new System.Drawing.Point(6, 154);
            this.userShape19.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShape19.Name = "userShape19";
            this.userShape19.Offset = new System.Drawing.Point(1, 0);
            this.userShape19.Shape = UserShape.ShapeType.Label;
            this.userShape19.Size = new System.Drawing.Size(80, 23);
            this.userShape19.TabIndex = 52;
            this.userShape19.Text = "Channel status";
            // 
            // usChannel_07_Num_Pulse
            // 
            this.usChannel_07_Num_Pulse.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_07_Num_Pulse.AllowNarrowSetWidth = true;
            this.usChannel_07_Num_Pulse.BorderCorner = 0;
            this.usChannel_07_Num_Pulse.CustomObject = null;
            this.usChannel_07_Num_Pulse.Enabled = false;
            this.usChannel_07_Num_Pulse.Location = new System.Drawing.Point(415, 113);
            this.usChannel_07_Num_Pulse.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_07_Num_Pulse.Name = "usChannel_07_Num_Pulse";
            this.usChannel_07_Num_Pulse.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_07_Num_Pulse.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_07_Num_Pulse.Size = new System.Drawing.Size(48, 23);
            this.usChannel_07_Num_Pulse.TabIndex = 42;
            // 
            // usChannel_08_Num_Pulse
            // 
            this.usChannel_08_Num_Pulse.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_08_Num_Pulse.AllowNarrowSetWidth = true;
            this.usChannel_08_Num_Pulse.BorderCorner = 0;
            this.usChannel_08_Num_Pulse.CustomObject = null;
            this.usChannel_08_Num_Pulse.Enabled = false;
            this.usChannel_08_Num_Pulse.Location = new System.Drawing.Point(465, 113);
            this.usChannel_08_Num_Pulse.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_08_Num_Pulse.Name = "usChannel_08_Num_Pulse";
            this.usChannel_08_Num_Pulse.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_08_Num_Pulse.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_08_Num_Pulse.Size = new System.Drawing.Size(48, 23);
            this.usChannel_08_Num_Pulse.TabIndex = 43;
            // 
            // usChannel_07_Off_Hold
            // 
            this.usChannel_07_Off_Hold.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_07_Off_Hold.AllowNarrowSetWidth = true;
            this.usChannel_07_Off_Hold.BorderCorner = 0;
            this.usChannel_07_Off_Hold.CustomObject = null;
            this.usChannel_07_Off_Hold.Enabled = false;
            this.usChannel_07_Off_Hold.Location = new System.Drawing.Point(415, 88);
            this.usChannel_07_Off_Hold.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_07_Off_Hold.Name = "usChannel_07_Off_Hold";
            this.usChannel_07_Off_Hold.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_07_Off_Hold.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_07_Off_Hold.Size = new System.Drawing.Size(48, 23);
            this.usChannel_07_Off_Hold.TabIndex = 33;
            // 
            // usChannel_08_Off_Hold
            // 
            this.usChannel_08_Off_Hold.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_08_Off_Hold.AllowNarrowSetWidth = true;
            this.usChannel_08_Off_Hold.BorderCorner = 0;
            this.usChannel_08_Off_Hold.CustomObject = null;
            this.usChannel_08_Off_Hold.Enabled = false;
            this.usChannel_08_Off_Hold.Location = new System.Drawing.Point(465, 88);
            this.usChannel_08_Off_Hold.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_08_Off_Hold.Name = "usChannel_08_Off_Hold";
            this.usChannel_08_Off_Hold.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_08_Off_Hold.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_08_Off_Hold.Size = new System.Drawing.Size(48, 23);
            this.usChannel_08_Off_Hold.TabIndex = 34;
            // 
            // usChannel_07_On_Hold
            // 
            this.usChannel_07_On_Hold.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_07_On_Hold.AllowNarrowSetWidth = true;
            this.usChannel_07_On_Hold.BorderCorner = 0;
            this.usChannel_07_On_Hold.CustomObject = null;
            this.usChannel_07_On_Hold.Enabled = false;
            this.usChannel_07_On_Hold.Location = new System.Drawing.Point(415, 63);
            this.usChannel_07_On_Hold.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_07_On_Hold.Name = "usChannel_07_On_Hold";
            this.usChannel_07_On_Hold.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_07_On_Hold.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_07_On_Hold.Size = new System.Drawing.Size(48, 23);
            this.usChannel_07_On_Hold.TabIndex = 24;
            // 
            // usChannel_08_On_Hold
            // 
            this.usChannel_08_On_Hold.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_08_On_Hold.AllowNarrowSetWidth = true;
            this.usChannel_08_On_Hold.BorderCorner = 0;
            this.usChannel_08_On_Hold.CustomObject = null;
            this.usChannel_08_On_Hold.Enabled = false;
            this.usChannel_08_On_Hold.Location = new System.Drawing.Point(465, 63);
            this.usChannel_08_On_Hold.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_08_On_Hold.Name = "usChannel_08_On_Hold";
            this.usChannel_08_On_Hold.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_08_On_Hold.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_08_On_Hold.Size = new System.Drawing.Size(48, 23);
            this.usChannel_08_On_Hold.TabIndex = 25;
            // 
            // usChannel_08_State
            // 
            this.usChannel_08_State.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_08_State.AllowNarrowSetWidth = true;
            this.usChannel_08_State.BorderCorner = 0;
            this.usChannel_08_State.CustomObject = null;
            this.usChannel_08_State.Enabled = false;
            this.usChannel_08_State.Location = new System.Drawing.Point(465, 38);
            this.usChannel_08_State.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_08_State.Name = "usChannel_08_State";
            this.usChannel_08_State.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_08_State.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_08_State.Size = new System.Drawing.Size(48, 23);
            this.usChannel_08_State.TabIndex = 16;
            // 
            // usChannel_07_State
            // 
            this.usChannel_07_State.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_07_State.AllowNarrowSetWidth = true;
            this.usChannel_07_State.BorderCorner = 0;
            this.usChannel_07_State.CustomObject = null;
            this.usChannel_07_State.Enabled = false;
            this.usChannel_07_State.Location = new System.Drawing.Point(415, 38);
            this.usChannel_07_State.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_07_State.Name = "usChannel_07_State";
            this.usChannel_07_State.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_07_State.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_07_State.Size = new System.Drawing.Size(48, 23);
            this.usChannel_07_State.TabIndex = 15;
            // 
            // userShape15
            // 
            this.userShape15.AllowNarrowSetWidth = true;
            this.userShape15.CustomObject = null;
            this.userShape15.Enabled = false;
            this.userShape15.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape15.Location = new System.Drawing.Point(465, 23);
            this.userShape15.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape15.Name = "userShape15";
            this.userShape15.Offset = new System.Drawing.Point(0, 1);
            this.userShape15.Shape = UserShape.ShapeType.Label;
            this.userShape15.Size = new System.Drawing.Size(48, 14);
            this.userShape15.TabIndex = 7;
            this.userShape15.Text = "08";
            // 
            // userShape16
            // 
            this.userShape16.AllowNarrowSetWidth = true;
            this.userShape16.CustomObject = null;
            this.userShape16.Enabled = false;
            this.userShape16.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape16.Location = new System.Drawing.Point(415, 23);
            this.userShape16.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape16.Name = "userShape16";
            this.userShape16.Offset = new System.Drawing.Point(0, 1);
            this.userShape16.Shape = UserShape.ShapeType.Label;
            this.userShape16.Size = new System.Drawing.Size(48, 14);
            this.userShape16.TabIndex = 6;
            this.userShape16.Text = "07";
            // 
            // usChannel_05_Num_Pulse
            // 
            this.usChannel_05_Num_Pulse.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_05_Num_Pulse.AllowNarrowSetWidth = true;
            this.usChannel_05_Num_Pulse.BorderCorner = 0;
            this.usChannel_05_Num_Pulse.CustomObject = null;
            this.usChannel_05_Num_Pulse.Enabled = false;
            this.usChannel_05_Num_Pulse.Location = new System.Drawing.Point(315, 113);
            this.usChannel_05_Num_Pulse.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_05_Num_Pulse.Name = "usChannel_05_Num_Pulse";
            this.usChannel_05_Num_Pulse.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_05_Num_Pulse.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_05_Num_Pulse.Size = new System.Drawing.Size(48, 23);
            this.usChannel_05_Num_Pulse.TabIndex = 40;
            // 
            // usChannel_01_Num_Pulse
            // 
            this.usChannel_01_Num_Pulse.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_01_Num_Pulse.AllowNarrowSetWidth = true;
            this.usChannel_01_Num_Pulse.BorderCorner = 0;
            this.usChannel_01_Num_Pulse.CustomObject = null;
            this.usChannel_01_Num_Pulse.Enabled = false;
            this.usChannel_01_Num_Pulse.Location = new System.Drawing.Point(90, 113);
            this.usChannel_01_Num_Pulse.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_01_Num_Pulse.Name = "usChannel_01_Num_Pulse";
            this.usChannel_01_Num_Pulse.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_01_Num_Pulse.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_01_Num_Pulse.Size = new System.Drawing.Size(48, 23);
            this.usChannel_01_Num_Pulse.TabIndex = 36;
            // 
            // usChannel_06_Num_Pulse
            // 
            this.usChannel_06_Num_Pulse.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_06_Num_Pulse.AllowNarrowSetWidth = true;
            this.usChannel_06_Num_Pulse.BorderCorner = 0;
            this.usChannel_06_Num_Pulse.CustomObject = null;
            this.usChannel_06_Num_Pulse.Enabled = false;
            this.usChannel_06_Num_Pulse.Location = new System.Drawing.Point(365, 113);
            this.usChannel_06_Num_Pulse.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_06_Num_Pulse.Name = "usChannel_06_Num_Pulse";
            this.usChannel_06_Num_Pulse.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_06_Num_Pulse.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_06_Num_Pulse.Size = new System.Drawing.Size(48, 23);
            this.usChannel_06_Num_Pulse.TabIndex = 41;
            // 
            // usChannel_02_Num_Pulse
            // 
            this.usChannel_02_Num_Pulse.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_02_Num_Pulse.AllowNarrowSetWidth = true;
            this.usChannel_02_Num_Pulse.BorderCorner = 0;
            this.usChannel_02_Num_Pulse.CustomObject = null;
            this.usChannel_02_Num_Pulse.Enabled = false;
            this.usChannel_02_Num_Pulse.Location = new System.Drawing.Point(140, 113);
            this.usChannel_02_Num_Pulse.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_02_Num_Pulse.Name = "usChannel_02_Num_Pulse";
            this.usChannel_02_Num_Pulse.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_02_Num_Pulse.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_02_Num_Pulse.Size = new System.Drawing.Size(48, 23);
            this.usChannel_02_Num_Pulse.TabIndex = 37;
            // 
            // usChannel_03_Num_Pulse
            // 
            this.usChannel_03_Num_Pulse.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_03_Num_Pulse.AllowNarrowSetWidth = true;
            this.usChannel_03_Num_Pulse.BorderCorner = 0;
            this.usChannel_03_Num_Pulse.CustomObject = null;
            this.usChannel_03_Num_Pulse.Enabled = false;
            this.usChannel_03_Num_Pulse.Location = new System.Drawing.Point(190, 113);
            this.usChannel_03_Num_Pulse.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_03_Num_Pulse.Name = "usChannel_03_Num_Pulse";
            this.usChannel_03_Num_Pulse.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_03_Num_Pulse.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_03_Num_Pulse.Size = new System.Drawing.Size(48, 23);
            this.usChannel_03_Num_Pulse.TabIndex = 38;
            // 
            // usChannel_04_Num_Pulse
            // 
            this.usChannel_04_Num_Pulse.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_04_Num_Pulse.AllowNarrowSetWidth = true;
            this.usChannel_04_Num_Pulse.BorderCorner = 0;
            this.usChannel_04_Num_Pulse.CustomObject = null;
            this.usChannel_04_Num_Pulse.Enabled = false;
            this.usChannel_04_Num_Pulse.Location = new System.Drawing.Point(240, 113);
            this.usChannel_04_Num_Pulse.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_04_Num_Pulse.Name = "usChannel_04_Num_Pulse";
            this.usChannel_04_Num_Pulse.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_04_Num_Pulse.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_04_Num_Pulse.Size = new System.Drawing.Size(48, 23);
            this.usChannel_04_Num_Pulse.TabIndex = 39;
            // 
            // usChannel_05_Off_Hold
            // 
            this.usChannel_05_Off_Hold.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_05_Off_Hold.AllowNarrowSetWidth = true;
            this.usChannel_05_Off_Hold.BorderCorner = 0;
            this.usChannel_05_Off_Hold.CustomObject = null;
            this.usChannel_05_Off_Hold.Enabled = false;
            this.usChannel_05_Off_Hold.Location = new System.Drawing.Point(315, 88);
            this.usChannel_05_Off_Hold.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_05_Off_Hold.Name = "usChannel_05_Off_Hold";
            this.usChannel_05_Off_Hold.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_05_Off_Hold.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_05_Off_Hold.Size = new System.Drawing.Size(48, 23);
            this.usChannel_05_Off_Hold.TabIndex = 31;
            // 
            // usChannel_01_Off_Hold
            // 
            this.usChannel_01_Off_Hold.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_01_Off_Hold.AllowNarrowSetWidth = true;
            this.usChannel_01_Off_Hold.BorderCorner = 0;
            this.usChannel_01_Off_Hold.CustomObject = null;
            this.usChannel_01_Off_Hold.Enabled = false;
            this.usChannel_01_Off_Hold.Location = new System.Drawing.Point(90, 88);
            this.usChannel_01_Off_Hold.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_01_Off_Hold.Name = "usChannel_01_Off_Hold";
            this.usChannel_01_Off_Hold.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_01_Off_Hold.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_01_Off_Hold.Size = new System.Drawing.Size(48, 23);
            this.usChannel_01_Off_Hold.TabIndex = 27;
            // 
            // usChannel_06_Off_Hold
            // 
            this.usChannel_06_Off_Hold.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_06_Off_Hold.AllowNarrowSetWidth = true;
            this.usChannel_06_Off_Hold.BorderCorner = 0;
            this.usChannel_06_Off_Hold.CustomObject = null;
            this.usChannel_06_Off_Hold.Enabled = false;
            this.usChannel_06_Off_Hold.Location = new System.Drawing.Point(365, 88);
            this.usChannel_06_Off_Hold.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_06_Off_Hold.Name = "usChannel_06_Off_Hold";
            this.usChannel_06_Off_Hold.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_06_Off_Hold.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_06_Off_Hold.Size = new System.Drawing.Size(48, 23);
            this.usChannel_06_Off_Hold.TabIndex = 32;
            // 
            // usChannel_02_Off_Hold
            // 
            this.usChannel_02_Off_Hold.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_02_Off_Hold.AllowNarrowSetWidth = true;
            this.usChannel_02_Off_Hold.BorderCorner = 0;
            this.usChannel_02_Off_Hold.CustomObject = null;
            this.usChannel_02_Off_Hold.Enabled = false;
            this.usChannel_02_Off_Hold.Location = new System.Drawing.Point(140, 88);
            this.usChannel_02_Off_Hold.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_02_Off_Hold.Name = "usChannel_02_Off_Hold";
            this.usChannel_02_Off_Hold.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_02_Off_Hold.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_02_Off_Hold.Size = new System.Drawing.Size(48, 23);
            this.usChannel_02_Off_Hold.TabIndex = 28;
            // 
            // usChannel_03_Off_Hold
            // 
            this.usChannel_03_Off_Hold.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_03_Off_Hold.AllowNarrowSetWidth = true;
            this.usChannel_03_Off_Hold.BorderCorner = 0;
            this.usChannel_03_Off_Hold.CustomObject = null;
            this.usChannel_03_Off_Hold.Enabled = false;
            this.usChannel_03_Off_Hold.Location = new System.Drawing.Point(190, 88);
            this.usChannel_03_Off_Hold.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_03_Off_Hold.Name = "usChannel_03_Off_Hold";
            this.usChannel_03_Off_Hold.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_03_Off_Hold.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_03_Off_Hold.Size = new System.Drawing.Size(48, 23);
            this.usChannel_03_Off_Hold.TabIndex = 29;
            // 
            // usChannel_04_Off_Hold
            // 
            this.usChannel_04_Off_Hold.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_04_Off_Hold.AllowNarrowSetWidth = true;
            this.usChannel_04_Off_Hold.BorderCorner = 0;
            this.usChannel_04_Off_Hold.CustomObject = null;
            this.usChannel_04_Off_Hold.Enabled = false;
            this.usChannel_04_Off_Hold.Location = new System.Drawing.Point(240, 88);
            this.usChannel_04_Off_Hold.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_04_Off_Hold.Name = "usChannel_04_Off_Hold";
            this.usChannel_04_Off_Hold.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_04_Off_Hold.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_04_Off_Hold.Size = new System.Drawing.Size(48, 23);
            this.usChannel_04_Off_Hold.TabIndex = 30;
            // 
            // usChannel_05_On_Hold
            // 
            this.usChannel_05_On_Hold.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_05_On_Hold.AllowNarrowSetWidth = true;
            this.usChannel_05_On_Hold.BorderCorner = 0;
            this.usChannel_05_On_Hold.CustomObject = null;
            this.usChannel_05_On_Hold.Enabled = false;
            this.usChannel_05_On_Hold.Location = new System.Drawing.Point(315, 63);
            this.usChannel_05_On_Hold.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_05_On_Hold.Name = "usChannel_05_On_Hold";
            this.usChannel_05_On_Hold.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_05_On_Hold.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_05_On_Hold.Size = new System.Drawing.Size(48, 23);
            this.usChannel_05_On_Hold.TabIndex = 22;
            // 
            // usChannel_01_On_Hold
            // 
            this.usChannel_01_On_Hold.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_01_On_Hold.AllowNarrowSetWidth = true;
            this.usChannel_01_On_Hold.BorderCorner = 0;
            this.usChannel_01_On_Hold.CustomObject = null;
            this.usChannel_01_On_Hold.Enabled = false;
            this.usChannel_01_On_Hold.Location = new System.Drawing.Point(90, 63);
            this.usChannel_01_On_Hold.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_01_On_Hold.Name = "usChannel_01_On_Hold";
            this.usChannel_01_On_Hold.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_01_On_Hold.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_01_On_Hold.Size = new System.Drawing.Size(48, 23);
            this.usChannel_01_On_Hold.TabIndex = 18;
            // 
            // usChannel_06_On_Hold
            // 
            this.usChannel_06_On_Hold.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_06_On_Hold.AllowNarrowSetWidth = true;
            this.usChannel_06_On_Hold.BorderCorner = 0;
            this.usChannel_06_On_Hold.CustomObject = null;
            this.usChannel_06_On_Hold.Enabled = false;
            this.usChannel_06_On_Hold.Location = new System.Drawing.Point(365, 63);
            this.usChannel_06_On_Hold.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_06_On_Hold.Name = "usChannel_06_On_Hold";
            this.usChannel_06_On_Hold.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_06_On_Hold.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_06_On_Hold.Size = new System.Drawing.Size(48, 23);
            this.usChannel_06_On_Hold.TabIndex = 23;
            // 
            // usChannel_02_On_Hold
            // 
            this.usChannel_02_On_Hold.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_02_On_Hold.AllowNarrowSetWidth = true;
            this.usChannel_02_On_Hold.BorderCorner = 0;
            this.usChannel_02_On_Hold.CustomObject = null;
            this.usChannel_02_On_Hold.Enabled = false;
            this.usChannel_02_On_Hold.Location = new System.Drawing.Point(140, 63);
            this.usChannel_02_On_Hold.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_02_On_Hold.Name = "usChannel_02_On_Hold";
            this.usChannel_02_On_Hold.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_02_On_Hold.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_02_On_Hold.Size = new System.Drawing.Size(48, 23);
            this.usChannel_02_On_Hold.TabIndex = 19;
            // 
            // usChannel_03_On_Hold
            // 
            this.usChannel_03_On_Hold.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_03_On_Hold.AllowNarrowSetWidth = true;
            this.usChannel_03_On_Hold.BorderCorner = 0;
            this.usChannel_03_On_Hold.CustomObject = null;
            this.usChannel_03_On_Hold.Enabled = false;
            this.usChannel_03_On_Hold.Location = new System.Drawing.Point(190, 63);
            this.usChannel_03_On_Hold.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_03_On_Hold.Name = "usChannel_03_On_Hold";
            this.usChannel_03_On_Hold.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_03_On_Hold.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_03_On_Hold.Size = new System.Drawing.Size(48, 23);
            this.usChannel_03_On_Hold.TabIndex = 20;
            // 
            // usChannel_04_On_Hold
            // 
            this.usChannel_04_On_Hold.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_04_On_Hold.AllowNarrowSetWidth = true;
            this.usChannel_04_On_Hold.BorderCorner = 0;
            this.usChannel_04_On_Hold.CustomObject = null;
            this.usChannel_04_On_Hold.Enabled = false;
            this.usChannel_04_On_Hold.Location = new System.Drawing.Point(240, 63);
            this.usChannel_04_On_Hold.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_04_On_Hold.Name = "usChannel_04_On_Hold";
            this.usChannel_04_On_Hold.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_04_On_Hold.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_04_On_Hold.Size = new System.Drawing.Size(48, 23);
            this.usChannel_04_On_Hold.TabIndex = 21;
            // 
            // usChannel_05_State
            // 
            this.usChannel_05_State.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_05_State.AllowNarrowSetWidth = true;
            this.usChannel_05_State.BorderCorner = 0;
            this.usChannel_05_State.CustomObject = null;
            this.usChannel_05_State.Enabled = false;
            this.usChannel_05_State.Location = new System.Drawing.Point(315, 38);
            this.usChannel_05_State.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_05_State.Name = "usChannel_05_State";
            this.usChannel_05_State.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_05_State.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_05_State.Size = new System.Drawing.Size(48, 23);
            this.usChannel_05_State.TabIndex = 13;
            // 
            // usChannel_01_State
            // 
            this.usChannel_01_State.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_01_State.AllowNarrowSetWidth = true;
            this.usChannel_01_State.BorderCorner = 0;
            this.usChannel_01_State.CustomObject = null;
            this.usChannel_01_State.Enabled = false;
            this.usChannel_01_State.Location = new System.Drawing.Point(90, 38);
            this.usChannel_01_State.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_01_State.Name = "usChannel_01_State";
            this.usChannel_01_State.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_01_State.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_01_State.Size = new System.Drawing.Size(48, 23);
            this.usChannel_01_State.TabIndex = 9;
            // 
            // usChannel_06_State
            // 
            this.usChannel_06_State.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_06_State.AllowNarrowSetWidth = true;
            this.usChannel_06_State.BorderCorner = 0;
            this.usChannel_06_State.CustomObject = null;
            this.usChannel_06_State.Enabled = false;
            this.usChannel_06_State.Location = new System.Drawing.Point(365, 38);
            this.usChannel_06_State.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_06_State.Name = "usChannel_06_State";
            this.usChannel_06_State.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_06_State.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_06_State.Size = new System.Drawing.Size(48, 23);
            this.usChannel_06_State.TabIndex = 14;
            // 
            // usChannel_02_State
            // 
            this.usChannel_02_State.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_02_State.AllowNarrowSetWidth = true;
            this.usChannel_02_State.BorderCorner = 0;
            this.usChannel_02_State.CustomObject = null;
            this.usChannel_02_State.Enabled = false;
            this.usChannel_02_State.Location = new System.Drawing.Point(140, 38);
            this.usChannel_02_State.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_02_State.Name = "usChannel_02_State";
            this.usChannel_02_State.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_02_State.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_02_State.Size = new System.Drawing.Size(48, 23);
            this.usChannel_02_State.TabIndex = 10;
            // 
            // usChannel_04_State
            // 
            this.usChannel_04_State.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_04_State.AllowNarrowSetWidth = true;
            this.usChannel_04_State.BorderCorner = 0;
            this.usChannel_04_State.CustomObject = null;
            this.usChannel_04_State.Enabled = false;
            this.usChannel_04_State.Location = new System.Drawing.Point(240, 38);
            this.usChannel_04_State.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_04_State.Name = "usChannel_04_State";
            this.usChannel_04_State.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_04_State.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_04_State.Size = new System.Drawing.Size(48, 23);
            this.usChannel_04_State.TabIndex = 12;
            // 
            // usChannel_03_State
            // 
            this.usChannel_03_State.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_03_State.AllowNarrowSetWidth = true;
            this.usChannel_03_State.BorderCorner = 0;
            this.usChannel_03_State.CustomObject = null;
            this.usChannel_03_State.Enabled = false;
            this.usChannel_03_State.Location = new System.Drawing.Point(190, 38);
            this.usChannel_03_State.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_03_State.Name = "usChannel_03_State";
            this.usChannel_03_State.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_03_State.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_03_State.Size = new System.Drawing.Size(48, 23);
            this.usChannel_03_State.TabIndex = 11;
            // 
            // userShape1
            // 
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.CustomObject = null;
            this.userShape1.Enabled = false;
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape1.Location = new System.Drawing.Point(240, 23);
            this.userShape1.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new System.Drawing.Point(0, 1);
            this.userShape1.Shape = UserShape.ShapeType.Label;
            this.userShape1.Size = new System.Drawing.Size(48, 14);
            this.userShape1.TabIndex = 3;
            this.userShape1.Text = "04";
            // 
            // userShape7
            // 
            this.userShape7.AllowNarrowSetWidth = true;
            this.userShape7.CustomObject = null;
            this.userShape7.Enabled = false;
            this.userShape7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape7.Location = new System.Drawing.Point(190, 23);
            this.userShape7.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape7.Name = "userShape7";
            this.userShape7.Offset = new System.Drawing.Point(0, 1);
            this.userShape7.Shape = UserShape.ShapeType.Label;
            this.userShape7.Size = new System.Drawing.Size(48, 14);
            this.userShape7.TabIndex = 2;
            this.userShape7.Text = "03";
            // 
            // userShape9
            // 
            this.userShape9.AllowNarrowSetWidth = true;
            this.userShape9.CustomObject = null;
            this.userShape9.Enabled = false;
            this.userShape9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape9.Location = new System.Drawing.Point(365, 23);
            this.userShape9.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape9.Name = "userShape9";
            this.userShape9.Offset = new System.Drawing.Point(0, 1);
            this.userShape9.Shape = UserShape.ShapeType.Label;
            this.userShape9.Size = new System.Drawing.Size(48, 14);
            this.userShape9.TabIndex = 5;
            this.userShape9.Text = "06";
            // 
            // userShape10
            // 
            this.userShape10.AllowNarrowSetWidth = true;
            this.userShape10.CustomObject = null;
            this.userShape10.Enabled = false;
            this.userShape10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape10.Location = new System.Drawing.Point(140, 23);
            this.userShape10.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape10.Name = "userShape10";
            this.userShape10.Offset = new System.Drawing.Point(0, 1);
            this.userShape10.Shape = UserShape.ShapeType.Label;
            this.userShape10.Size = new System.Drawing.Size(48, 14);
            this.userShape10.TabIndex = 1;
            this.userShape10.Text = "02";
            // 
            // userShape13
            // 
            this.userShape13.AllowNarrowSetWidth = true;
            this.userShape13.CustomObject = null;
            this.userShape13.Enabled = false;
            this.userShape13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape13.Location = new System.Drawing.Point(315, 23);
            this.userShape13.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape13.Name = "userShape13";
            this.userShape13.Offset = new System.Drawing.Point(0, 1);
            this.userShape13.Shape = UserShape.ShapeType.Label;
            this.userShape13.Size = new System.Drawing.Size(48, 14);
            this.userShape13.TabIndex = 4;
            this.userShape13.Text = "05";
            // 
            // userShape14
            // 
            this.userShape14.AllowNarrowSetWidth = true;
            this.userShape14.CustomObject = null;
            this.userShape14.Enabled = false;
            this.userShape14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape14.Location = new System.Drawing.Point(90, 23);
            this.userShape14.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape14.Name = "userShape14";
            this.userShape14.Offset = new System.Drawing.Point(0, 1);
            this.userShape14.Shape = UserShape.ShapeType.Label;
            this.userShape14.Size = new System.Drawing.Size(48, 14);
            this.userShape14.TabIndex = 0;
            this.userShape14.Text = "01";
            // 
            // userShapeSplit2
            // 
            this.userShapeSplit2.Enabled = false;
            this.userShapeSplit2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit2.Inflation = new System.Windows.Forms.Padding(1, 3, 1, 2);
            this.userShapeSplit2.Location = new System.Drawing.Point(6, 88);
            this.userShapeSplit2.Margin = new System.Windows.Forms.Padding(23, 1, 3, 1);
            this.userShapeSplit2.MaximumRatio = 0.9F;
            this.userShapeSplit2.Name = "userShapeSplit2";
            this.userShapeSplit2.Size = new System.Drawing.Size(80, 23);
            this.userShapeSplit2.TabIndex = 26;
            this.userShapeSplit2.Text = "Channel off hold";
            // 
            // userShapeSplit1
            // 
            this.userShapeSplit1.Enabled = false;
            this.userShapeSplit1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit1.Inflation = new System.Windows.Forms.Padding(1, 3, 1, 2);
            this.userShapeSplit1.Location = new System.Drawing.Point(6, 63);
            this.userShapeSplit1.Margin = new System.Windows.Forms.Padding(23, 1, 3, 1);
            this.userShapeSplit1.MaximumRatio = 0.9F;
            this.userShapeSplit1.Name = "userShapeSplit1";
            this.userShapeSplit1.Size = new System.Drawing.Size(80, 23);
            this.userShapeSplit1.TabIndex = 17;
            this.userShapeSplit1.Text = "Channel on hold";
            // 
            // usChannel_15_Num_Pulse
            // 
            this.usChannel_15_Num_Pulse.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_15_Num_Pulse.AllowNarrowSetWidth = true;
            this.usChannel_15_Num_Pulse.BorderCorner = 0;
            this.usChannel_15_Num_Pulse.CustomObject = null;
            this.usChannel_15_Num_Pulse.Enabled = false;
            this.usChannel_15_Num_Pulse.Location = new System.Drawing.Point(415, 229);
            this.usChannel_15_Num_Pulse.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_15_Num_Pulse.Name = "usChannel_15_Num_Pulse";
            this.usChannel_15_Num_Pulse.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_15_Num_Pulse.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_15_Num_Pulse.Size = new System.Drawing.Size(48, 23);
            this.usChannel_15_Num_Pulse.TabIndex = 86;
            // 
            // usChannel_11_Num_Pulse
            // 
            this.usChannel_11_Num_Pulse.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_11_Num_Pulse.AllowNarrowSetWidth = true;
            this.usChannel_11_Num_Pulse.BorderCorner = 0;
            this.usChannel_11_Num_Pulse.CustomObject = null;
            this.usChannel_11_Num_Pulse.Enabled = false;
            this.usChannel_11_Num_Pulse.Location = new System.Drawing.Point(190, 229);
            this.usChannel_11_Num_Pulse.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_11_Num_Pulse.Name = "usChannel_11_Num_Pulse";
            this.usChannel_11_Num_Pulse.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_11_Num_Pulse.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_11_Num_Pulse.Size = new System.Drawing.Size(48, 23);
            this.usChannel_11_Num_Pulse.TabIndex = 82;
            // 
            // usChannel_16_Num_Pulse
            // 
            this.usChannel_16_Num_Pulse.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_16_Num_Pulse.AllowNarrowSetWidth = true;
            this.usChannel_16_Num_Pulse.BorderCorner = 0;
            this.usChannel_16_Num_Pulse.CustomObject = null;
            this.usChannel_16_Num_Pulse.Enabled = false;
            this.usChannel_16_Num_Pulse.Location = new System.Drawing.Point(465, 229);
            this.usChannel_16_Num_Pulse.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_16_Num_Pulse.Name = "usChannel_16_Num_Pulse";
            this.usChannel_16_Num_Pulse.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_16_Num_Pulse.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_16_Num_Pulse.Size = new System.Drawing.Size(48, 23);
            this.usChannel_16_Num_Pulse.TabIndex = 87;
            // 
            // usChannel_12_Num_Pulse
            // 
            this.usChannel_12_Num_Pulse.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_12_Num_Pulse.AllowNarrowSetWidth = true;
            this.usChannel_12_Num_Pulse.BorderCorner = 0;
            this.usChannel_12_Num_Pulse.CustomObject = null;
            this.usChannel_12_Num_Pulse.Enabled = false;
            this.usChannel_12_Num_Pulse.Location = new System.Drawing.Point(240, 229);
            this.usChannel_12_Num_Pulse.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_12_Num_Pulse.Name = "usChannel_12_Num_Pulse";
            this.usChannel_12_Num_Pulse.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_12_Num_Pulse.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_12_Num_Pulse.Size = new System.Drawing.Size(48, 23);
            this.usChannel_12_Num_Pulse.TabIndex = 83;
            // 
            // usChannel_09_Num_Pulse
            // 
            this.usChannel_09_Num_Pulse.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_09_Num_Pulse.AllowNarrowSetWidth = true;
            this.usChannel_09_Num_Pulse.BorderCorner = 0;
            this.usChannel_09_Num_Pulse.CustomObject = null;
            this.usChannel_09_Num_Pulse.Enabled = false;
            this.usChannel_09_Num_Pulse.Location = new System.Drawing.Point(90, 229);
            this.usChannel_09_Num_Pulse.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_09_Num_Pulse.Name = "usChannel_09_Num_Pulse";
            this.usChannel_09_Num_Pulse.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_09_Num_Pulse.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_09_Num_Pulse.Size = new System.Drawing.Size(48, 23);
            this.usChannel_09_Num_Pulse.TabIndex = 80;
            // 
            // usChannel_13_Num_Pulse
            // 
            this.usChannel_13_Num_Pulse.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_13_Num_Pulse.AllowNarrowSetWidth = true;
            this.usChannel_13_Num_Pulse.BorderCorner = 0;
            this.usChannel_13_Num_Pulse.CustomObject = null;
            this.usChannel_13_Num_Pulse.Enabled = false;
            this.usChannel_13_Num_Pulse.Location = new System.Drawing.Point(315, 229);
            this.usChannel_13_Num_Pulse.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_13_Num_Pulse.Name = "usChannel_13_Num_Pulse";
            this.usChannel_13_Num_Pulse.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_13_Num_Pulse.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_13_Num_Pulse.Size = new System.Drawing.Size(48, 23);
            this.usChannel_13_Num_Pulse.TabIndex = 84;
            // 
            // usChannel_10_Num_Pulse
            // 
            this.usChannel_10_Num_Pulse.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_10_Num_Pulse.AllowNarrowSetWidth = true;
            this.usChannel_10_Num_Pulse.BorderCorner = 0;
            this.usChannel_10_Num_Pulse.CustomObject = null;
            this.usChannel_10_Num_Pulse.Enabled = false;
            this.usChannel_10_Num_Pulse.Location = new System.Drawing.Point(140, 229);
            this.usChannel_10_Num_Pulse.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_10_Num_Pulse.Name = "usChannel_10_Num_Pulse";
            this.usChannel_10_Num_Pulse.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_10_Num_Pulse.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_10_Num_Pulse.Size = new System.Drawing.Size(48, 23);
            this.usChannel_10_Num_Pulse.TabIndex = 81;
            // 
            // usChannel_14_Num_Pulse
            // 
            this.usChannel_14_Num_Pulse.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_14_Num_Pulse.AllowNarrowSetWidth = true;
            this.usChannel_14_Num_Pulse.BorderCorner = 0;
            this.usChannel_14_Num_Pulse.CustomObject = null;
            this.usChannel_14_Num_Pulse.Enabled = false;
            this.usChannel_14_Num_Pulse.Location = new System.Drawing.Point(365, 229);
            this.usChannel_14_Num_Pulse.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_14_Num_Pulse.Name = "usChannel_14_Num_Pulse";
            this.usChannel_14_Num_Pulse.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_14_Num_Pulse.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_14_Num_Pulse.Size = new System.Drawing.Size(48, 23);
            this.usChannel_14_Num_Pulse.TabIndex = 85;
            // 
            // userShape6
            // 
            this.userShape6.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape6.AllowNarrowSetWidth = true;
            this.userShape6.CustomObject = null;
            this.userShape6.Enabled = false;
            this.userShape6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape6.Location = new System.Drawing.Point(6, 113);
            this.userShape6.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape6.Name = "userShape6";
            this.userShape6.Offset = new System.Drawing.Point(1, 0);
            this.userShape6.Shape = UserShape.ShapeType.Label;
            this.userShape6.Size = new System.Drawing.Size(80, 23);
            this.userShape6.TabIndex = 35;
            this.userShape6.Text = "Total pulse count";
            // 
            // usChannel_15_Off_Hold
            // 
            this.usChannel_15_Off_Hold.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_15_Off_Hold.AllowNarrowSetWidth = true;
            this.usChannel_15_Off_Hold.BorderCorner = 0;
            this.usChannel_15_Off_Hold.CustomObject = null;
            this.usChannel_15_Off_Hold.Enabled = false;
            this.usChannel_15_Off_Hold.Location = new System.Drawing.Point(415, 204);
            this.usChannel_15_Off_Hold.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_15_Off_Hold.Name = "usChannel_15_Off_Hold";
            this.usChannel_15_Off_Hold.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_15_Off_Hold.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_15_Off_Hold.Size = new System.Drawing.Size(48, 23);
            this.usChannel_15_Off_Hold.TabIndex = 77;
            // 
            // usChannel_11_Off_Hold
            // 
            this.usChannel_11_Off_Hold.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_11_Off_Hold.AllowNarrowSetWidth = true;
            this.usChannel_11_Off_Hold.BorderCorner = 0;
            this.usChannel_11_Off_Hold.CustomObject = null;
            this.usChannel_11_Off_Hold.Enabled = false;
            this.usChannel_11_Off_Hold.Location = new System.Drawing.Point(190, 204);
            this.usChannel_11_Off_Hold.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_11_Off_Hold.Name = "usChannel_11_Off_Hold";
            this.usChannel_11_Off_Hold.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_11_Off_Hold.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_11_Off_Hold.Size = new System.Drawing.Size(48, 23);
            this.usChannel_11_Off_Hold.TabIndex = 73;
            // 
            // usChannel_16_Off_Hold
            // 
            this.usChannel_16_Off_Hold.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_16_Off_Hold.AllowNarrowSetWidth = true;
            this.usChannel_16_Off_Hold.BorderCorner = 0;
            this.usChannel_16_Off_Hold.CustomObject = null;
            this.usChannel_16_Off_Hold.Enabled = false;
            this.usChannel_16_Off_Hold.Location = new System.Drawing.Point(465, 204);
            this.usChannel_16_Off_Hold.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_16_Off_Hold.Name = "usChannel_16_Off_Hold";
            this.usChannel_16_Off_Hold.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_16_Off_Hold.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_16_Off_Hold.Size = new System.Drawing.Size(48, 23);
            this.usChannel_16_Off_Hold.TabIndex = 78;
            // 
            // usChannel_12_Off_Hold
            // 
            this.usChannel_12_Off_Hold.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_12_Off_Hold.AllowNarrowSetWidth = true;
            this.usChannel_12_Off_Hold.BorderCorner = 0;
            this.usChannel_12_Off_Hold.CustomObject = null;
            this.usChannel_12_Off_Hold.Enabled = false;
            this.usChannel_12_Off_Hold.Location = new System.Drawing.Point(240, 204);
            this.usChannel_12_Off_Hold.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_12_Off_Hold.Name = "usChannel_12_Off_Hold";
            this.usChannel_12_Off_Hold.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_12_Off_Hold.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_12_Off_Hold.Size = new System.Drawing.Size(48, 23);
            this.usChannel_12_Off_Hold.TabIndex = 74;
            // 
            // usChannel_09_Off_Hold
            // 
            this.usChannel_09_Off_Hold.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_09_Off_Hold.AllowNarrowSetWidth = true;
            this.usChannel_09_Off_Hold.BorderCorner = 0;
            this.usChannel_09_Off_Hold.CustomObject = null;
            this.usChannel_09_Off_Hold.Enabled = false;
            this.usChannel_09_Off_Hold.Location = new System.Drawing.Point(90, 204);
            this.usChannel_09_Off_Hold.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_09_Off_Hold.Name = "usChannel_09_Off_Hold";
            this.usChannel_09_Off_Hold.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_09_Off_Hold.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_09_Off_Hold.Size = new System.Drawing.Size(48, 23);
            this.usChannel_09_Off_Hold.TabIndex = 71;
            // 
            // usChannel_13_Off_Hold
            // 
            this.usChannel_13_Off_Hold.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_13_Off_Hold.AllowNarrowSetWidth = true;
            this.usChannel_13_Off_Hold.BorderCorner = 0;
            this.usChannel_13_Off_Hold.CustomObject = null;
            this.usChannel_13_Off_Hold.Enabled = false;
            this.usChannel_13_Off_Hold.Location = new System.Drawing.Point(315, 204);
            this.usChannel_13_Off_Hold.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_13_Off_Hold.Name = "usChannel_13_Off_Hold";
            this.usChannel_13_Off_Hold.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_13_Off_Hold.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_13_Off_Hold.Size = new System.Drawing.Size(48, 23);
            this.usChannel_13_Off_Hold.TabIndex = 75;
            // 
            // usChannel_10_Off_Hold
            // 
            this.usChannel_10_Off_Hold.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_10_Off_Hold.AllowNarrowSetWidth = true;
            this.usChannel_10_Off_Hold.BorderCorner = 0;
            this.usChannel_10_Off_Hold.CustomObject = null;
            this.usChannel_10_Off_Hold.Enabled = false;
            this.usChannel_10_Off_Hold.Location = new System.Drawing.Point(140, 204);
            this.usChannel_10_Off_Hold.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_10_Off_Hold.Name = "usChannel_10_Off_Hold";
            this.usChannel_10_Off_Hold.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_10_Off_Hold.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_10_Off_Hold.Size = new System.Drawing.Size(48, 23);
            this.usChannel_10_Off_Hold.TabIndex = 72;
            // 
            // usChannel_14_Off_Hold
            // 
            this.usChannel_14_Off_Hold.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_14_Off_Hold.AllowNarrowSetWidth = true;
            this.usChannel_14_Off_Hold.BorderCorner = 0;
            this.usChannel_14_Off_Hold.CustomObject = null;
            this.usChannel_14_Off_Hold.Enabled = false;
            this.usChannel_14_Off_Hold.Location = new System.Drawing.Point(365, 204);
            this.usChannel_14_Off_Hold.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_14_Off_Hold.Name = "usChannel_14_Off_Hold";
            this.usChannel_14_Off_Hold.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_14_Off_Hold.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_14_Off_Hold.Size = new System.Drawing.Size(48, 23);
            this.usChannel_14_Off_Hold.TabIndex = 76;
            // 
            // usChannel_15_On_Hold
            // 
            this.usChannel_15_On_Hold.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_15_On_Hold.AllowNarrowSetWidth = true;
            this.usChannel_15_On_Hold.BorderCorner = 0;
            this.usChannel_15_On_Hold.CustomObject = null;
            this.usChannel_15_On_Hold.Enabled = false;
            this.usChannel_15_On_Hold.Location = new System.Drawing.Point(415, 179);
            this.usChannel_15_On_Hold.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_15_On_Hold.Name = "usChannel_15_On_Hold";
            this.usChannel_15_On_Hold.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_15_On_Hold.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_15_On_Hold.Size = new System.Drawing.Size(48, 23);
            this.usChannel_15_On_Hold.TabIndex = 68;
            // 
            // usChannel_11_On_Hold
            // 
            this.usChannel_11_On_Hold.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_11_On_Hold.AllowNarrowSetWidth = true;
            this.usChannel_11_On_Hold.BorderCorner = 0;
            this.usChannel_11_On_Hold.CustomObject = null;
            this.usChannel_11_On_Hold.Enabled = false;
            this.usChannel_11_On_Hold.Location = new System.Drawing.Point(190, 179);
            this.usChannel_11_On_Hold.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_11_On_Hold.Name = "usChannel_11_On_Hold";
            this.usChannel_11_On_Hold.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_11_On_Hold.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_11_On_Hold.Size = new System.Drawing.Size(48, 23);
            this.usChannel_11_On_Hold.TabIndex = 64;
            // 
            // usChannel_16_On_Hold
            // 
            this.usChannel_16_On_Hold.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_16_On_Hold.AllowNarrowSetWidth = true;
            this.usChannel_16_On_Hold.BorderCorner = 0;
            this.usChannel_16_On_Hold.CustomObject = null;
            this.usChannel_16_On_Hold.Enabled = false;
            this.usChannel_16_On_Hold.Location = new System.Drawing.Point(465, 179);
            this.usChannel_16_On_Hold.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_16_On_Hold.Name = "usChannel_16_On_Hold";
            this.usChannel_16_On_Hold.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_16_On_Hold.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_16_On_Hold.Size = new System.Drawing.Size(48, 23);
            this.usChannel_16_On_Hold.TabIndex = 69;
            // 
            // usChannel_12_On_Hold
            // 
            this.usChannel_12_On_Hold.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_12_On_Hold.AllowNarrowSetWidth = true;
            this.usChannel_12_On_Hold.BorderCorner = 0;
            this.usChannel_12_On_Hold.CustomObject = null;
            this.usChannel_12_On_Hold.Enabled = false;
            this.usChannel_12_On_Hold.Location = new System.Drawing.Point(240, 179);
            this.usChannel_12_On_Hold.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_12_On_Hold.Name = "usChannel_12_On_Hold";
            this.usChannel_12_On_Hold.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_12_On_Hold.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_12_On_Hold.Size = new System.Drawing.Size(48, 23);
            this.usChannel_12_On_Hold.TabIndex = 65;
            // 
            // usChannel_09_On_Hold
            // 
            this.usChannel_09_On_Hold.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_09_On_Hold.AllowNarrowSetWidth = true;
            this.usChannel_09_On_Hold.BorderCorner = 0;
            this.usChannel_09_On_Hold.CustomObject = null;
            this.usChannel_09_On_Hold.Enabled = false;
            this.usChannel_09_On_Hold.Location = new System.Drawing.Point(90, 179);
            this.usChannel_09_On_Hold.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_09_On_Hold.Name = "usChannel_09_On_Hold";
            this.usChannel_09_On_Hold.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_09_On_Hold.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_09_On_Hold.Size = new System.Drawing.Size(48, 23);
            this.usChannel_09_On_Hold.TabIndex = 62;
            // 
            // usChannel_13_On_Hold
            // 
            this.usChannel_13_On_Hold.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_13_On_Hold.AllowNarrowSetWidth = true;
            this.usChannel_13_On_Hold.BorderCorner = 0;
            this.usChannel_13_On_Hold.CustomObject = null;
            this.usChannel_13_On_Hold.Enabled = false;
            this.usChannel_13_On_Hold.Location = new System.Drawing.Point(315, 179);
            this.usChannel_13_On_Hold.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_13_On_Hold.Name = "usChannel_13_On_Hold";
            this.usChannel_13_On_Hold.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_13_On_Hold.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_13_On_Hold.Size = new System.Drawing.Size(48, 23);
            this.usChannel_13_On_Hold.TabIndex = 66;
            // 
            // usChannel_10_On_Hold
            // 
            this.usChannel_10_On_Hold.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_10_On_Hold.AllowNarrowSetWidth = true;
            this.usChannel_10_On_Hold.BorderCorner = 0;
            this.usChannel_10_On_Hold.CustomObject = null;
            this.usChannel_10_On_Hold.Enabled = false;
            this.usChannel_10_On_Hold.Location = new System.Drawing.Point(140, 179);
            this.usChannel_10_On_Hold.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_10_On_Hold.Name = "usChannel_10_On_Hold";
            this.usChannel_10_On_Hold.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_10_On_Hold.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_10_On_Hold.Size = new System.Drawing.Size(48, 23);
            this.usChannel_10_On_Hold.TabIndex = 63;
            // 
            // usChannel_14_On_Hold
            // 
            this.usChannel_14_On_Hold.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_14_On_Hold.AllowNarrowSetWidth = true;
            this.usChannel_14_On_Hold.BorderCorner = 0;
            this.usChannel_14_On_Hold.CustomObject = null;
            this.usChannel_14_On_Hold.Enabled = false;
            this.usChannel_14_On_Hold.Location = new System.Drawing.Point(365, 179);
            this.usChannel_14_On_Hold.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_14_On_Hold.Name = "usChannel_14_On_Hold";
            this.usChannel_14_On_Hold.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_14_On_Hold.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_14_On_Hold.Size = new System.Drawing.Size(48, 23);
            this.usChannel_14_On_Hold.TabIndex = 67;
            // 
            // usChannel_15_State
            // 
            this.usChannel_15_State.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_15_State.AllowNarrowSetWidth = true;
            this.usChannel_15_State.BorderCorner = 0;
            this.usChannel_15_State.CustomObject = null;
            this.usChannel_15_State.Enabled = false;
            this.usChannel_15_State.Location = new System.Drawing.Point(415, 154);
            this.usChannel_15_State.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_15_State.Name = "usChannel_15_State";
            this.usChannel_15_State.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_15_State.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_15_State.Size = new System.Drawing.Size(48, 23);
            this.usChannel_15_State.TabIndex = 59;
            // 
            // usChannel_11_State
            // 
            this.usChannel_11_State.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_11_State.AllowNarrowSetWidth = true;
            this.usChannel_11_State.BorderCorner = 0;
            this.usChannel_11_State.CustomObject = null;
            this.usChannel_11_State.Enabled = false;
            this.usChannel_11_State.Location = new System.Drawing.Point(190, 154);
            this.usChannel_11_State.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_11_State.Name = "usChannel_11_State";
            this.usChannel_11_State.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_11_State.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_11_State.Size = new System.Drawing.Size(48, 23);
            this.usChannel_11_State.TabIndex = 55;
            // 
            // usChannel_16_State
            // 
            this.usChannel_16_State.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_16_State.AllowNarrowSetWidth = true;
            this.usChannel_16_State.BorderCorner = 0;
            this.usChannel_16_State.CustomObject = null;
            this.usChannel_16_State.Enabled = false;
            this.usChannel_16_State.Location = new System.Drawing.Point(465, 154);
            this.usChannel_16_State.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_16_State.Name = "usChannel_16_State";
            this.usChannel_16_State.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_16_State.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_16_State.Size = new System.Drawing.Size(48, 23);
            this.usChannel_16_State.TabIndex = 60;
            // 
            // usChannel_12_State
            // 
            this.usChannel_12_State.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_12_State.AllowNarrowSetWidth = true;
            this.usChannel_12_State.BorderCorner = 0;
            this.usChannel_12_State.CustomObject = null;
            this.usChannel_12_State.Enabled = false;
            this.usChannel_12_State.Location = new System.Drawing.Point(240, 154);
            this.usChannel_12_State.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_12_State.Name = "usChannel_12_State";
            this.usChannel_12_State.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_12_State.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_12_State.Size = new System.Drawing.Size(48, 23);
            this.usChannel_12_State.TabIndex = 56;
            // 
            // usChannel_10_State
            // 
            this.usChannel_10_State.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_10_State.AllowNarrowSetWidth = true;
            this.usChannel_10_State.BorderCorner = 0;
            this.usChannel_10_State.CustomObject = null;
            this.usChannel_10_State.Enabled = false;
            this.usChannel_10_State.Location = new System.Drawing.Point(140, 154);
            this.usChannel_10_State.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_10_State.Name = "usChannel_10_State";
            this.usChannel_10_State.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_10_State.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_10_State.Size = new System.Drawing.Size(48, 23);
            this.usChannel_10_State.TabIndex = 54;
            // 
            // usChannel_14_State
            // 
            this.usChannel_14_State.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_14_State.AllowNarrowSetWidth = true;
            this.usChannel_14_State.BorderCorner = 0;
            this.usChannel_14_State.CustomObject = null;
            this.usChannel_14_State.Enabled = false;
            this.usChannel_14_State.Location = new System.Drawing.Point(365, 154);
            this.usChannel_14_State.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_14_State.Name = "usChannel_14_State";
            this.usChannel_14_State.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_14_State.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_14_State.Size = new System.Drawing.Size(48, 23);
            this.usChannel_14_State.TabIndex = 58;
            // 
            // usChannel_09_State
            // 
            this.usChannel_09_State.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_09_State.AllowNarrowSetWidth = true;
            this.usChannel_09_State.BorderCorner = 0;
            this.usChannel_09_State.CustomObject = null;
            this.usChannel_09_State.Enabled = false;
            this.usChannel_09_State.Location = new System.Drawing.Point(90, 154);
            this.usChannel_09_State.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_09_State.Name = "usChannel_09_State";
            this.usChannel_09_State.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_09_State.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_09_State.Size = new System.Drawing.Size(48, 23);
            this.usChannel_09_State.TabIndex = 53;
            // 
            // usChannel_13_State
            // 
            this.usChannel_13_State.Alignment = System.Drawing.StringAlignment.Far;
            this.usChannel_13_State.AllowNarrowSetWidth = true;
            this.usChannel_13_State.BorderCorner = 0;
            this.usChannel_13_State.CustomObject = null;
            this.usChannel_13_State.Enabled = false;
            this.usChannel_13_State.Location = new System.Drawing.Point(315, 154);
            this.usChannel_13_State.Margin = new System.Windows.Forms.Padding(1);
            this.usChannel_13_State.Name = "usChannel_13_State";
            this.usChannel_13_State.Offset = new System.Drawing.Point(-2, 1);
            this.usChannel_13_State.Shape = UserShape.ShapeType.LabelOutline;
            this.usChannel_13_State.Size = new System.Drawing.Size(48, 23);
            this.usChannel_13_State.TabIndex = 57;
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
            this.ubClose.TabIndex = 89;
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
            this.usTop.CustomMode = UserShape.CustomModeType.Mode1;
            this.usTop.CustomObject = null;
            this.usTop.Enabled = false;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.usTop.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTop.Location = new System.Drawing.Point(1, 1);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(3, 3);
            this.usTop.Shape = UserShape.ShapeType.Label;
            this.usTop.Size = new System.Drawing.Size(200, 22);
            this.usTop.TabIndex = 88;
            this.usTop.Text = "A2350-DI [ab]";
            // 
            // userShape12
            // 
            this.userShape12.AllowNarrowSetWidth = true;
            this.userShape12.CustomObject = null;
            this.userShape12.Enabled = false;
            this.userShape12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape12.Location = new System.Drawing.Point(140, 139);
            this.userShape12.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape12.Name = "userShape12";
            this.userShape12.Offset = new System.Drawing.Point(0, 1);
            this.userShape12.Shape = UserShape.ShapeType.Label;
            this.userShape12.Size = new System.Drawing.Size(48, 14);
            this.userShape12.TabIndex = 45;
            this.userShape12.Text = "10";
            // 
            // userShape11
            // 
            this.userShape11.AllowNarrowSetWidth = true;
            this.userShape11.CustomObject = null;
            this.userShape11.Enabled = false;
            this.userShape11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape11.Location = new System.Drawing.Point(90, 139);
            this.userShape11.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape11.Name = "userShape11";
            this.userShape11.Offset = new System.Drawing.Point(0, 1);
            this.userShape11.Shape = UserShape.ShapeType.Label;
            this.userShape11.Size = new System.Drawing.Size(48, 14);
            this.userShape11.TabIndex = 44;
            this.userShape11.Text = "09";
            // 
            // userShape2
            // 
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.CustomObject = null;
            this.userShape2.Enabled = false;
            this.userShape2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape2.Location = new System.Drawing.Point(365, 139);
            this.userShape2.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape2.Name = "userShape2";
            this.userShape2.Offset = new System.Drawing.Point(0, 1);
            this.userShape2.Shape = UserShape.ShapeType.Label;
            this.userShape2.Size = new System.Drawing.Size(48, 14);
            this.userShape2.TabIndex = 49;
            this.userShape2.Text = "14";
            // 
            // userShape3
            // 
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Enabled = false;
            this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape3.Location = new System.Drawing.Point(315, 139);
            this.userShape3.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(0, 1);
            this.userShape3.Shape = UserShape.ShapeType.Label;
            this.userShape3.Size = new System.Drawing.Size(48, 14);
            this.userShape3.TabIndex = 48;
            this.userShape3.Text = "13";
            // 
            // userShape8
            // 
            this.userShape8.AllowNarrowSetWidth = true;
            this.userShape8.CustomObject = null;
            this.userShape8.Enabled = false;
            this.userShape8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape8.Location = new System.Drawing.Point(465, 139);
            this.userShape8.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape8.Name = "userShape8";
            this.userShape8.Offset = new System.Drawing.Point(0, 1);
            this.userShape8.Shape = UserShape.ShapeType.Label;
            this.userShape8.Size = new System.Drawing.Size(48, 14);
            this.userShape8.TabIndex = 51;
            this.userShape8.Text = "16";
            // 
            // userShape4
            // 
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.CustomObject = null;
            this.userShape4.Enabled = false;
            this.userShape4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape4.Location = new System.Drawing.Point(240, 139);
            this.userShape4.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape4.Name = "userShape4";
            this.userShape4.Offset = new System.Drawing.Point(0, 1);
            this.userShape4.Shape = UserShape.ShapeType.Label;
            this.userShape4.Size = new System.Drawing.Size(48, 14);
            this.userShape4.TabIndex = 47;
            this.userShape4.Text = "12";
            // 
            // userShape5
            // 
            this.userShape5.AllowNarrowSetWidth = true;
            this.userShape5.CustomObject = null;
            this.userShape5.Enabled = false;
            this.userShape5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape5.Location = new System.Drawing.Point(415, 139);
            this.userShape5.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape5.Name = "userShape5";
            this.userShape5.Offset = new System.Drawing.Point(0, 1);
            this.userShape5.Shape = UserShape.ShapeType.Label;
            this.userShape5.Size = new System.Drawing.Size(48, 14);
            this.userShape5.TabIndex = 50;
            this.userShape5.Text = "15";
            // 
            // userShape18
            // 
            this.userShape18.AllowNarrowSetWidth = true;
            this.userShape18.CustomObject = null;
            this.userShape18.Enabled = false;
            this.userShape18.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape18.Location = new System.Drawing.Point(190, 139);
            this.userShape18.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape18.Name = "userShape18";
            this.userShape18.Offset = new System.Drawing.Point(0, 1);
            this.userShape18.Shape = UserShape.ShapeType.Label;
            this.userShape18.Size = new System.Drawing.Size(48, 14);
            this.userShape18.TabIndex = 46;
            this.userShape18.Text = "11";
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
            this.userShape22.Shape = UserShape.ShapeType.Label;
            this.userShape22.Size = new System.Drawing.Size(80, 23);
            this.userShape22.TabIndex = 8;
            this.userShape22.Text = "Channel status";
            // 
            // ViewSubA2300DI
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.userShapeSplit3);
            this.Controls.Add(this.userShapeSplit4);
            this.Controls.Add(this.userShape17);
            this.Controls.Add(this.userShape19);
            this.Controls.Add(this.usChannel_07_Num_Pulse);
            this.Controls.Add(this.usChannel_08_Num_Pulse);
            this.Controls.Add(this.usChannel_07_Off_Hold);
            this.Controls.Add(this.usChannel_08_Off_Hold);
            this.Controls.Add(this.usChannel_07_On_Hold);
            this.Controls.Add(this.usChannel_08_On_Hold);
            this.Controls.Add(this.usChannel_08_State);
            this.Controls.Add(this.usChannel_07_State);
            this.Controls.Add(this.userShape15);
            this.Controls.Add(this.userShape16);
            this.Controls.Add(this.usChannel_05_Num_Pulse);
            this.Controls.Add(this.usChannel_01_Num_Pulse);
            this.Controls.Add(this.usChannel_06_Num_Pulse);
            this.Controls.Add(this.usChannel_02_Num_Pulse);
            this.Controls.Add(this.usChannel_03_Num_Pulse);
            this.Controls.Add(this.usChannel_04_Num_Pulse);
            this.Controls.Add(this.usChannel_05_Off_Hold);
            this.Controls.Add(this.usChannel_01_Off_Hold);
            this.Controls.Add(this.usChannel_06_Off_Hold);
            this.Controls.Add(this.usChannel_02_Off_Hold);
            this.Controls.Add(this.usChannel_03_Off_Hold);
            this.Controls.Add(this.usChannel_04_Off_Hold);
            this.Controls.Add(this.usChannel_05_On_Hold);
            this.Controls.Add(this.usChannel_01_On_Hold);
            this.Controls.Add(this.usChannel_06_On_Hold);
            this.Controls.Add(this.usChannel_02_On_Hold);
            this.Controls.Add(this.usChannel_03_On_Hold);
            this.Controls.Add(this.usChannel_04_On_Hold);
            this.Controls.Add(this.usChannel_05_State);
            this.Controls.Add(this.usChannel_01_State);
            this.Controls.Add(this.usChannel_06_State);
            this.Controls.Add(this.usChannel_02_State);
            this.Controls.Add(this.usChannel_04_State);
            this.Controls.Add(this.usChannel_03_State);
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.userShape7);
            this.Controls.Add(this.userShape9);
            this.Controls.Add(this.userShape10);
            this.Controls.Add(this.userShape13);
            this.Controls.Add(this.userShape14);
            this.Controls.Add(this.userShapeSplit2);
            this.Controls.Add(this.userShapeSplit1);
            this.Controls.Add(this.usChannel_15_Num_Pulse);
            this.Controls.Add(this.usChannel_11_Num_Pulse);
            this.Controls.Add(this.usChannel_16_Num_Pulse);
            this.Controls.Add(this.usChannel_12_Num_Pulse);
            this.Controls.Add(this.usChannel_09_Num_Pulse);
            this.Controls.Add(this.usChannel_13_Num_Pulse);
            this.Controls.Add(this.usChannel_10_Num_Pulse);
            this.Controls.Add(this.usChannel_14_Num_Pulse);
            this.Controls.Add(this.userShape6);
            this.Controls.Add(this.usChannel_15_Off_Hold);
            this.Controls.Add(this.usChannel_11_Off_Hold);
            this.Controls.Add(this.usChannel_16_Off_Hold);
            this.Controls.Add(this.usChannel_12_Off_Hold);
            this.Controls.Add(this.usChannel_09_Off_Hold);
            this.Controls.Add(this.usChannel_13_Off_Hold);
            this.Controls.Add(this.usChannel_10_Off_Hold);
            this.Controls.Add(this.usChannel_14_Off_Hold);
            this.Controls.Add(this.usChannel_15_On_Hold);
            this.Controls.Add(this.usChannel_11_On_Hold);
            this.Controls.Add(this.usChannel_16_On_Hold);
            this.Controls.Add(this.usChannel_12_On_Hold);
            this.Controls.Add(this.usChannel_09_On_Hold);
            this.Controls.Add(this.usChannel_13_On_Hold);
            this.Controls.Add(this.usChannel_10_On_Hold);
            this.Controls.Add(this.usChannel_14_On_Hold);
            this.Controls.Add(this.usChannel_15_State);
            this.Controls.Add(this.usChannel_11_State);
            this.Controls.Add(this.usChannel_16_State);
            this.Controls.Add(this.usChannel_12_State);
            this.Controls.Add(this.usChannel_10_State);
            this.Controls.Add(this.usChannel_14_State);
            this.Controls.Add(this.usChannel_09_State);
            this.Controls.Add(this.usChannel_13_State);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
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
            this.Name = "ViewSubA2300DI";
            this.Padding = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.Size = new System.Drawing.Size(645, 261);
            this.ResumeLayout(false);

        }

        #endregion

        private UserShape userShape2;
        private UserShape userShape3;
        private UserShape userShape4;
        private UserShape userShape18;
        private UserShape userShape22;
        private UserShape usChannel_11_State;
        private UserShape usChannel_12_State;
        private UserShape usChannel_14_On_Hold;
        private UserShape usChannel_13_State;
        private UserShape usChannel_14_State;
        private UserShape usChannel_13_On_Hold;
        private UserShape usChannel_12_On_Hold;
        private UserShape usChannel_11_On_Hold;
        private UserShape usChannel_09_State;
        private UserShape userShape5;
        private UserShape usChannel_10_State;
        private UserShape usChannel_10_On_Hold;
        private UserShape userShape8;
        private UserShape usChannel_09_On_Hold;
        private UserShape usChannel_16_State;
        private UserShape userShape11;
        private UserShape userShape12;
        private UserShape usChannel_16_On_Hold;
        private UserShape usChannel_15_State;
        private UserShape usChannel_15_On_Hold;
        private UserShape usTop;
        private UserButtonSide ubClose;
        private UserShape usChannel_15_Off_Hold;
        private UserShape usChannel_11_Off_Hold;
        private UserShape usChannel_16_Off_Hold;
        private UserShape usChannel_12_Off_Hold;
        private UserShape usChannel_09_Off_Hold;
        private UserShape usChannel_13_Off_Hold;
        private UserShape usChannel_10_Off_Hold;
        private UserShape usChannel_14_Off_Hold;
        private UserShape usChannel_15_Num_Pulse;
        private UserShape usChannel_11_Num_Pulse;
        private UserShape usChannel_16_Num_Pulse;
        private UserShape usChannel_12_Num_Pulse;
        private UserShape usChannel_09_Num_Pulse;
        private UserShape usChannel_13_Num_Pulse;
        private UserShape usChannel_10_Num_Pulse;
        private UserShape usChannel_14_Num_Pulse;
        private UserShape userShape6;
        private UserShapeSplit userShapeSplit1;
        private UserShapeSplit userShapeSplit2;
        private UserShape usChannel_05_Num_Pulse;
        private UserShape usChannel_01_Num_Pulse;
        private UserShape usChannel_06_Num_Pulse;
        private UserShape usChannel_02_Num_Pulse;
        private UserShape usChannel_03_Num_Pulse;
        private UserShape usChannel_04_Num_Pulse;
        private UserShape usChannel_05_Off_Hold;
        private UserShape usChannel_01_Off_Hold;
        private UserShape usChannel_06_Off_Hold;
        private UserShape usChannel_02_Off_Hold;
        private UserShape usChannel_03_Off_Hold;
        private UserShape usChannel_04_Off_Hold;
        private UserShape usChannel_05_On_Hold;
        private UserShape usChannel_01_On_Hold;
        private UserShape usChannel_06_On_Hold;
        private UserShape usChannel_02_On_Hold;
        private UserShape usChannel_03_On_Hold;
        private UserShape usChannel_04_On_Hold;
        private UserShape usChannel_05_State;
        private UserShape usChannel_01_State;
        private UserShape usChannel_06_State;
        private UserShape usChannel_02_State;
        private UserShape usChannel_04_State;
        private UserShape usChannel_03_State;
        private UserShape userShape1;
        private UserShape userShape7;
        private UserShape userShape9;
        private UserShape userShape10;
        private UserShape userShape13;
        private UserShape userShape14;
        private UserShape usChannel_07_Num_Pulse;
        private UserShape usChannel_08_Num_Pulse;
        private UserShape usChannel_07_Off_Hold;
        private UserShape usChannel_08_Off_Hold;
        private UserShape usChannel_07_On_Hold;
        private UserShape usChannel_08_On_Hold;
        private UserShape usChannel_08_State;
        private UserShape usChannel_07_State;
        private UserShape userShape15;
        private UserShape userShape16;
        private UserShapeSplit userShapeSplit3;
        private UserShapeSplit userShapeSplit4;
        private UserShape userShape17;
        private UserShape userShape19;
    }
}
