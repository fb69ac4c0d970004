namespace A2300SetupManager.View.A2300Measured.Rms
{
    partial class ViewA2300MeasuredRms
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
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chtTime = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.cbAutoRefresh = new System.Windows.Forms.CheckBox();
            this.timUpdate = new System.Windows.Forms.Timer(this.components);
            this.pAuto = new System.Windows.Forms.Panel();
            this.usReset = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.ttDetail = new System.Windows.Forms.ToolTip(this.components);
            this.utbFrameStart = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.utbFrameEnd = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.usCurrIPAddr = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userShapeSplit2 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.userShape3 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.ubClose = new Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide(this.components);
            this.usRight = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usLeft = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usTop = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usBottom = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.utbAggr = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.utbIndex = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userShapeSplit1 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chtTime)).BeginInit();
            this.pAuto.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panel1.Controls.Add(this.chtTime);
            this.panel1.Location = new System.Drawing.Point(13, 84);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(1);
            this.panel1.Size = new System.Drawing.Size(474, 464);
            this.panel1.TabIndex = 14;
            // 
            // chtTime
            // 
            chartArea1.AlignmentOrientation = System.Windows.Forms.DataVisualization.Charting.AreaAlignmentOrientations.Horizontal;
            chartArea1.AxisX.TitleFont = new System.Drawing.Font("Segoe UI", 8F);
            chartArea1.AxisX2.TitleFont = new System.Drawing.Font("Segoe UI", 8F);
            chartArea1.AxisY.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Rotated270;
            chartArea1.AxisY.Title = "Voltage [V]";
            chartArea1.AxisY.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea1.AxisY.TitleFont = new System.Drawing.Font("Segoe UI", 9F);
            chartArea1.AxisY2.TitleFont = new System.Drawing.Font("Segoe UI", 8F);
            chartArea1.BackColor = System.Drawing.Color.Transparent;
            chartArea1.Name = "ChartArea1";
            this.chtTime.ChartAreas.Add(chartArea1);
            this.chtTime.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Top;
            legend1.Font = new System.Drawing.Font("Segoe UI", 8F);
            legend1.HeaderSeparator = System.Windows.Forms.DataVisualization.Charting.LegendSeparatorStyle.Line;
            legend1.HeaderSeparatorColor = System.Drawing.SystemColors.ActiveBorder;
            legend1.IsTextAutoFit = false;
            legend1.Name = "Legend1";
            legend1.TitleFont = new System.Drawing.Font("Segoe UI", 8F);
            this.chtTime.Legends.Add(legend1);
            this.chtTime.Location = new System.Drawing.Point(1, 1);
            this.chtTime.Name = "chtTime";
            this.chtTime.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            this.chtTime.PaletteCustomColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(129)))), ((int)(((byte)(189))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(80)))), ((int)(((byte)(77))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(187)))), ((int)(((byte)(89))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(100)))), ((int)(((byte)(162))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(172)))), ((int)(((byte)(198))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(150)))), ((int)(((byte)(70)))))};
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Font = new System.Drawing.Font("Segoe UI", 8F);
            series1.Legend = "Legend1";
            series1.MarkerBorderWidth = 2;
            series1.Name = "V A rms";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Font = new System.Drawing.Font("Segoe UI", 8F);
            series2.Legend = "Legend1";
            series2.MarkerBorderWidth = 2;
            series2.Name = "V B rms";
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series3.Font = new System.Drawing.Font("Segoe UI", 8F);
            series3.Legend = "Legend1";
            series3.MarkerBorderWidth = 2;
            series3.Name = "V C rms";
            this.chtTime.Series.Add(series1);
            this.chtTime.Series.Add(series2);
            this.chtTime.Series.Add(series3);
            this.chtTime.Size = new System.Drawing.Size(472, 462);
            this.chtTime.TabIndex = 0;
            this.chtTime.Text = "chart1";
            // 
            // cbAutoRefresh
            // 
            this.cbAutoRefresh.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cbAutoRefresh.AutoSize = true;
            this.cbAutoRefresh.Checked = true;
            this.cbAutoRefresh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAutoRefresh.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbAutoRefresh.Location = new System.Drawing.Point(13, 556);
            this.cbAutoRefresh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.cbAutoRefresh.MinimumSize = new System.Drawing.Size(0, 23);
            this.cbAutoRefresh.Name = "cbAutoRefresh";
            this.cbAutoRefresh.Size = new System.Drawing.Size(91, 23);
            this.cbAutoRefresh.TabIndex = 15;
            this.cbAutoRefresh.Text = "Auto-Polling";
            this.cbAutoRefresh.UseVisualStyleBackColor = true;
            this.cbAutoRefresh.CheckedChanged += new System.EventHandler(this.cbAutoRefresh_CheckedChanged);
            // 
            // timUpdate
            // 
            this.timUpdate.Interval = 250;
            this.timUpdate.Tick += new System.EventHandler(this.timUpdate_Tick);
            // 
            // pAuto
            // 
            this.pAuto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pAuto.Controls.Add(this.usReset);
            this.pAuto.Location = new System.Drawing.Point(345, 554);
            this.pAuto.Name = "pAuto";
            this.pAuto.Size = new System.Drawing.Size(142, 25);
            this.pAuto.TabIndex = 17;
            this.pAuto.Click += new System.EventHandler(this.usReset_Click);
            // 
            // usReset
            // 
            this.usReset.AllowNarrowSetWidth = true;
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.BorderWidth = 2;
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usReset.Location = new System.Drawing.Point(67, 0);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(75, 25);
            this.usReset.TabIndex = 0;
            this.usReset.Text = "Refresh";
            this.usReset.ThemeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(224)))), ((int)(((byte)(180)))));
            this.usReset.ThemeBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(173)))), ((int)(((byte)(71)))));
            this.usReset.Click += new System.EventHandler(this.usReset_Click);
            // 
            // utbFrameStart
            // 
            this.utbFrameStart.BackColor = System.Drawing.SystemColors.Window;
            this.utbFrameStart.BorderCorner = 0;
            this.utbFrameStart.DefaultText = "";
            this.utbFrameStart.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbFrameStart.Location = new System.Drawing.Point(321, 57);
            this.utbFrameStart.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.utbFrameStart.Name = "utbFrameStart";
            this.utbFrameStart.ReadOnly = true;
            this.utbFrameStart.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.utbFrameStart.Size = new System.Drawing.Size(80, 23);
            this.utbFrameStart.TabIndex = 12;
            // 
            // utbFrameEnd
            // 
            this.utbFrameEnd.BackColor = System.Drawing.SystemColors.Window;
            this.utbFrameEnd.BorderCorner = 0;
            this.utbFrameEnd.DefaultText = "";
            this.utbFrameEnd.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbFrameEnd.Location = new System.Drawing.Point(407, 57);
            this.utbFrameEnd.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.utbFrameEnd.Name = "utbFrameEnd";
            this.utbFrameEnd.ReadOnly = true;
            this.utbFrameEnd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.utbFrameEnd.Size = new System.Drawing.Size(80, 23);
            this.utbFrameEnd.TabIndex = 13;
            // 
            // usCurrIPAddr
            // 
            this.usCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrIPAddr.BorderCorner = 0;
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usCurrIPAddr.Location = new System.Drawing.Point(77, 32);
            this.usCurrIPAddr.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usCurrIPAddr.Name = "usCurrIPAddr";
            this.usCurrIPAddr.ReadOnly = true;
            this.usCurrIPAddr.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.usCurrIPAddr.Size = new System.Drawing.Size(110, 23);
            this.usCurrIPAddr.TabIndex = 5;
            // 
            // userShapeSplit2
            // 
            this.userShapeSplit2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit2.Inflation = new System.Windows.Forms.Padding(1, 4, 1, 3);
            this.userShapeSplit2.Location = new System.Drawing.Point(217, 57);
            this.userShapeSplit2.Margin = new System.Windows.Forms.Padding(23, 1, 3, 1);
            this.userShapeSplit2.MaximumRatio = 0.8F;
            this.userShapeSplit2.Name = "userShapeSplit2";
            this.userShapeSplit2.Size = new System.Drawing.Size(98, 23);
            this.userShapeSplit2.TabIndex = 11;
            this.userShapeSplit2.Text = "Aggregation Frame Start ~ End Time";
            // 
            // userShape3
            // 
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape3.Location = new System.Drawing.Point(13, 32);
            this.userShape3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(1, 0);
            this.userShape3.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape3.Size = new System.Drawing.Size(68, 23);
            this.userShape3.TabIndex = 4;
            this.userShape3.Text = "IP address";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.Silver;
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.ubClose.ForeColor = System.Drawing.Color.Gray;
            this.ubClose.Location = new System.Drawing.Point(481, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ubClose.Name = "ubClose";
            this.ubClose.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 18;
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
            this.usRight.Location = new System.Drawing.Point(490, 25);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelRight;
            this.usRight.Size = new System.Drawing.Size(10, 560);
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
            this.usLeft.Size = new System.Drawing.Size(10, 560);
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
            this.usTop.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelTopdown;
            this.usTop.Size = new System.Drawing.Size(500, 25);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Voltage RMS Data [1-Cycle]";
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
            this.usBottom.Location = new System.Drawing.Point(0, 585);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-12, -1);
            this.usBottom.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelTrailDown;
            this.usBottom.Size = new System.Drawing.Size(500, 15);
            this.usBottom.TabIndex = 2;
            // 
            // utbAggr
            // 
            this.utbAggr.BackColor = System.Drawing.SystemColors.Window;
            this.utbAggr.BorderCorner = 0;
            this.utbAggr.DefaultText = "";
            this.utbAggr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbAggr.Location = new System.Drawing.Point(372, 32);
            this.utbAggr.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.utbAggr.Name = "utbAggr";
            this.utbAggr.ReadOnly = true;
            this.utbAggr.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.utbAggr.Size = new System.Drawing.Size(69, 23);
            this.utbAggr.TabIndex = 10;
            // 
            // utbIndex
            // 
            this.utbIndex.BackColor = System.Drawing.SystemColors.Window;
            this.utbIndex.BorderCorner = 0;
            this.utbIndex.DefaultText = "";
            this.utbIndex.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbIndex.Location = new System.Drawing.Point(321, 32);
            this.utbIndex.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.utbIndex.Name = "utbIndex";
            this.utbIndex.ReadOnly = true;
            this.utbIndex.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.utbIndex.Size = new System.Drawing.Size(45, 23);
            this.utbIndex.TabIndex = 9;
            // 
            // userShapeSplit1
            // 
            this.userShapeSplit1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit1.Inflation = new System.Windows.Forms.Padding(1, 4, 1, 2);
            this.userShapeSplit1.Location = new System.Drawing.Point(217, 32);
            this.userShapeSplit1.Margin = new System.Windows.Forms.Padding(23, 1, 3, 1);
            this.userShapeSplit1.MaximumRatio = 0.8F;
            this.userShapeSplit1.Name = "userShapeSplit1";
            this.userShapeSplit1.Size = new System.Drawing.Size(98, 23);
            this.userShapeSplit1.TabIndex = 8;
            this.userShapeSplit1.Text = "Selected Measured Data Index & Aggr.";
            // 
            // ViewA2300MeasuredRms
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.utbIndex);
            this.Controls.Add(this.pAuto);
            this.Controls.Add(this.utbFrameStart);
            this.Controls.Add(this.cbAutoRefresh);
            this.Controls.Add(this.utbFrameEnd);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.utbAggr);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.userShapeSplit1);
            this.Controls.Add(this.userShapeSplit2);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.usBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.MaximumSize = new System.Drawing.Size(1000, 9999);
            this.MinimumSize = new System.Drawing.Size(500, 0);
            this.Name = "ViewA2300MeasuredRms";
            this.Size = new System.Drawing.Size(500, 600);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chtTime)).EndInit();
            this.pAuto.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usTop;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usLeft;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usRight;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usBottom;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide ubClose;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox usCurrIPAddr;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtTime;
        private System.Windows.Forms.CheckBox cbAutoRefresh;
        private System.Windows.Forms.Timer timUpdate;
        private System.Windows.Forms.Panel pAuto;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButton usReset;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox utbFrameStart;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox utbFrameEnd;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit userShapeSplit2;
        private System.Windows.Forms.ToolTip ttDetail;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox utbAggr;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox utbIndex;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit userShapeSplit1;
    }
}
