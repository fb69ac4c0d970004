using System.ComponentModel;
using A2300SetupManager.View.Parsers;
using A2300SetupManager.Modbus.A2300.Measured;
using Com.Lorrotix.A2300.Presentation.Controls;
using A2300SetupManager.Modbus.A2300;
using System.Windows.Forms;
using A2300SetupManager.UserMenu;

namespace A2300SetupManager.View.A2300Measured
{
    public partial class ViewSubA2300TEMP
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
            this.userShapeSplit4 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.userShapeSplit3 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.userShapeSplit2 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.userShapeSplit1 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.usRemote_Setup_Enable = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape7 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usLed_Status = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.ubClose = new Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide(this.components);
            this.usTop = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usTemperature_Difference = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape4 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usOut_Temperature = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape1 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape27 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usIn_Temperature = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.SuspendLayout();
            // 
            // userShapeSplit4
            // 
            this.userShapeSplit4.Enabled = false;
            this.userShapeSplit4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit4.Inflation = new System.Windows.Forms.Padding(1, 4, 1, 3);
            this.userShapeSplit4.Location = new System.Drawing.Point(356, 63);
            this.userShapeSplit4.Margin = new System.Windows.Forms.Padding(3, 9, 3, 1);
            this.userShapeSplit4.MaximumRatio = 0.9F;
            this.userShapeSplit4.Name = "userShapeSplit4";
            this.userShapeSplit4.Size = new System.Drawing.Size(80, 23);
            this.userShapeSplit4.TabIndex = 11;
            this.userShapeSplit4.Text = "Remote setup enable";
            // 
            // userShapeSplit3
            // 
            this.userShapeSplit3.Enabled = false;
            this.userShapeSplit3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit3.Inflation = new System.Windows.Forms.Padding(1, 4, 1, 3);
            this.userShapeSplit3.Location = new System.Drawing.Point(356, 30);
            this.userShapeSplit3.Margin = new System.Windows.Forms.Padding(3, 6, 3, 1);
            this.userShapeSplit3.MaximumRatio = 0.9F;
            this.userShapeSplit3.Name = "userShapeSplit3";
            this.userShapeSplit3.Size = new System.Drawing.Size(80, 23);
            this.userShapeSplit3.TabIndex = 6;
            this.userShapeSplit3.Text = "Difference temperature";
            // 
            // userShapeSplit2
            // 
            this.userShapeSplit2.Enabled = false;
            this.userShapeSplit2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit2.Inflation = new System.Windows.Forms.Padding(1, 4, 1, 3);
            this.userShapeSplit2.Location = new System.Drawing.Point(181, 30);
            this.userShapeSplit2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 1);
            this.userShapeSplit2.MaximumRatio = 0.9F;
            this.userShapeSplit2.Name = "userShapeSplit2";
            this.userShapeSplit2.Size = new System.Drawing.Size(80, 23);
            this.userShapeSplit2.TabIndex = 3;
            this.userShapeSplit2.Text = "Outside temperature";
            // 
            // userShapeSplit1
            // 
            this.userShapeSplit1.Enabled = false;
            this.userShapeSplit1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit1.Inflation = new System.Windows.Forms.Padding(1, 4, 1, 3);
            this.userShapeSplit1.Location = new System.Drawing.Point(6, 30);
            this.userShapeSplit1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShapeSplit1.MaximumRatio = 0.9F;
            this.userShapeSplit1.Name = "userShapeSplit1";
            this.userShapeSplit1.Size = new System.Drawing.Size(80, 23);
            this.userShapeSplit1.TabIndex = 0;
            this.userShapeSplit1.Text = "Inside temperature";
            // 
            // usRemote_Setup_Enable
            // 
            this.usRemote_Setup_Enable.Alignment = System.Drawing.StringAlignment.Far;
            this.usRemote_Setup_Enable.AllowNarrowSetWidth = true;
            this.usRemote_Setup_Enable.BorderCorner = 0;
            this.usRemote_Setup_Enable.CustomObject = null;
            this.usRemote_Setup_Enable.Enabled = false;
            this.usRemote_Setup_Enable.Location = new System.Drawing.Point(440, 63);
            this.usRemote_Setup_Enable.Margin = new System.Windows.Forms.Padding(1);
            this.usRemote_Setup_Enable.Name = "usRemote_Setup_Enable";
            this.usRemote_Setup_Enable.Offset = new System.Drawing.Point(-2, 1);
            this.usRemote_Setup_Enable.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usRemote_Setup_Enable.Size = new System.Drawing.Size(48, 23);
            this.usRemote_Setup_Enable.TabIndex = 12;
            // 
            // userShape7
            // 
            this.userShape7.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape7.AllowNarrowSetWidth = true;
            this.userShape7.CustomObject = null;
            this.userShape7.Enabled = false;
            this.userShape7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape7.Location = new System.Drawing.Point(181, 63);
            this.userShape7.Margin = new System.Windows.Forms.Padding(3, 9, 3, 1);
            this.userShape7.Name = "userShape7";
            this.userShape7.Offset = new System.Drawing.Point(1, 0);
            this.userShape7.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape7.Size = new System.Drawing.Size(80, 23);
            this.userShape7.TabIndex = 9;
            this.userShape7.Text = "LED status";
            // 
            // usLed_Status
            // 
            this.usLed_Status.Alignment = System.Drawing.StringAlignment.Far;
            this.usLed_Status.AllowNarrowSetWidth = true;
            this.usLed_Status.BorderCorner = 0;
            this.usLed_Status.CustomObject = null;
            this.usLed_Status.Enabled = false;
            this.usLed_Status.Location = new System.Drawing.Point(265, 63);
            this.usLed_Status.Margin = new System.Windows.Forms.Padding(1);
            this.usLed_Status.Name = "usLed_Status";
            this.usLed_Status.Offset = new System.Drawing.Point(-2, 1);
            this.usLed_Status.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usLed_Status.Size = new System.Drawing.Size(48, 23);
            this.usLed_Status.TabIndex = 10;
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
            this.ubClose.TabIndex = 14;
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
            this.usTop.TabIndex = 13;
            this.usTop.Text = "A2350-TEMP [ab]";
            // 
            // usTemperature_Difference
            // 
            this.usTemperature_Difference.Alignment = System.Drawing.StringAlignment.Far;
            this.usTemperature_Difference.AllowNarrowSetWidth = true;
            this.usTemperature_Difference.BorderCorner = 0;
            this.usTemperature_Difference.CustomObject = null;
            this.usTemperature_Difference.Enabled = false;
            this.usTemperature_Difference.Location = new System.Drawing.Point(440, 30);
            this.usTemperature_Difference.Margin = new System.Windows.Forms.Padding(1);
            this.usTemperature_Difference.Name = "usTemperature_Difference";
            this.usTemperature_Difference.Offset = new System.Drawing.Point(-2, 1);
            this.usTemperature_Difference.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usTemperature_Difference.Size = new System.Drawing.Size(48, 23);
            this.usTemperature_Difference.TabIndex = 7;
            // 
            // userShape4
            // 
            this.userShape4.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.CustomObject = null;
            this.userShape4.Enabled = false;
            this.userShape4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape4.Location = new System.Drawing.Point(490, 30);
            this.userShape4.Margin = new System.Windows.Forms.Padding(1);
            this.userShape4.Name = "userShape4";
            this.userShape4.Offset = new System.Drawing.Point(1, 1);
            this.userShape4.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape4.Size = new System.Drawing.Size(35, 23);
            this.userShape4.TabIndex = 8;
            this.userShape4.Text = "[°C]";
            // 
            // usOut_Temperature
            // 
            this.usOut_Temperature.Alignment = System.Drawing.StringAlignment.Far;
            this.usOut_Temperature.AllowNarrowSetWidth = true;
            this.usOut_Temperature.BorderCorner = 0;
            this.usOut_Temperature.CustomObject = null;
            this.usOut_Temperature.Enabled = false;
            this.usOut_Temperature.Location = new System.Drawing.Point(265, 30);
            this.usOut_Temperature.Margin = new System.Windows.Forms.Padding(1);
            this.usOut_Temperature.Name = "usOut_Temperature";
            this.usOut_Temperature.Offset = new System.Drawing.Point(-2, 1);
            this.usOut_Temperature.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usOut_Temperature.Size = new System.Drawing.Size(48, 23);
            this.usOut_Temperature.TabIndex = 4;
            // 
            // userShape1
            // 
            this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.CustomObject = null;
            this.userShape1.Enabled = false;
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape1.Location = new System.Drawing.Point(315, 30);
            this.userShape1.Margin = new System.Windows.Forms.Padding(1);
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new System.Drawing.Point(1, 1);
            this.userShape1.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape1.Size = new System.Drawing.Size(35, 23);
            this.userShape1.TabIndex = 5;
            this.userShape1.Text = "[°C]";
            // 
            // userShape27
            // 
            this.userShape27.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape27.AllowNarrowSetWidth = true;
            this.userShape27.CustomObject = null;
            this.userShape27.Enabled = false;
            this.userShape27.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape27.Location = new System.Drawing.Point(140, 30);
            this.userShape27.Margin = new System.Windows.Forms.Padding(1);
            this.userShape27.Name = "userShape27";
            this.userShape27.Offset = new System.Drawing.Point(1, 1);
            this.userShape27.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape27.Size = new System.Drawing.Size(35, 23);
            this.userShape27.TabIndex = 2;
            this.userShape27.Text = "[°C]";
            // 
            // usIn_Temperature
            // 
            this.usIn_Temperature.Alignment = System.Drawing.StringAlignment.Far;
            this.usIn_Temperature.AllowNarrowSetWidth = true;
            this.usIn_Temperature.BorderCorner = 0;
            this.usIn_Temperature.CustomObject = null;
            this.usIn_Temperature.Enabled = false;
            this.usIn_Temperature.Location = new System.Drawing.Point(90, 30);
            this.usIn_Temperature.Margin = new System.Windows.Forms.Padding(1);
            this.usIn_Temperature.Name = "usIn_Temperature";
            this.usIn_Temperature.Offset = new System.Drawing.Point(-2, 1);
            this.usIn_Temperature.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usIn_Temperature.Size = new System.Drawing.Size(48, 23);
            this.usIn_Temperature.TabIndex = 1;
            // 
            // ViewSubA2300TEMP
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.userShapeSplit4);
            this.Controls.Add(this.userShapeSplit3);
            this.Controls.Add(this.userShapeSplit2);
            this.Controls.Add(this.userShapeSplit1);
            this.Controls.Add(this.usRemote_Setup_Enable);
            this.Controls.Add(this.userShape7);
            this.Controls.Add(this.usLed_Status);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.usTemperature_Difference);
            this.Controls.Add(this.userShape4);
            this.Controls.Add(this.usOut_Temperature);
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.userShape27);
            this.Controls.Add(this.usIn_Temperature);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.Name = "ViewSubA2300TEMP";
            this.Padding = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.Size = new System.Drawing.Size(645, 95);
            this.ResumeLayout(false);
        }

        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape27;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usIn_Temperature;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usOut_Temperature;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usTop;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide ubClose;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape1;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape4;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usTemperature_Difference;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usRemote_Setup_Enable;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape7;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usLed_Status;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit userShapeSplit1;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit userShapeSplit2;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit userShapeSplit3;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit userShapeSplit4;
    }
}
