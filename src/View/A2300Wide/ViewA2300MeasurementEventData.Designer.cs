namespace A2300SetupManager.View.A2300Wide
{
	partial class ViewA2300MeasurementEventData
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// Closing the view, by its button or its menu entry, disposes it and cancels the
			// running request.
			if (disposing && this._cts != null && !this._cts.IsCancellationRequested) this._cts.Cancel();
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
			System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
			this.dvManaged = new System.Windows.Forms.DataGridView();
			this.scMain = new System.Windows.Forms.SplitContainer();
			this.panel1 = new System.Windows.Forms.Panel();
			this.userShape1 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.pWaveform = new System.Windows.Forms.Panel();
			this.chtTime = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.userShape2 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.cbAutoRefresh = new System.Windows.Forms.CheckBox();
			this.timUpdate = new System.Windows.Forms.Timer(this.components);
			this.pAuto = new System.Windows.Forms.Panel();
			this.usReset = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
			this.userLoading = new Com.Lorrotix.A2300.Presentation.UserLoading();
			this.ubFilterType = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
			this.usCurrIPAddr = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
			this.userShape3 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.ubClose = new Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide(this.components);
			this.usRight = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usLeft = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usTop = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usBottom = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.colIPAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colType = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colIndexStart = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colIndexData = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colIndexEnd = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colIndexAggregation = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDetail = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colChart = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.dvManaged)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
			this.scMain.Panel1.SuspendLayout();
			this.scMain.Panel2.SuspendLayout();
			this.scMain.SuspendLayout();
			this.panel1.SuspendLayout();
			this.pWaveform.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chtTime)).BeginInit();
			this.pAuto.SuspendLayout();
			this.SuspendLayout();
			// 
			// dvManaged
			// 
			this.dvManaged.AllowUserToAddRows = false;
			this.dvManaged.AllowUserToDeleteRows = false;
			this.dvManaged.AllowUserToResizeColumns = false;
			this.dvManaged.AllowUserToResizeRows = false;
			this.dvManaged.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.dvManaged.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dvManaged.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dvManaged.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			this.dvManaged.ColumnHeadersHeight = 35;
			this.dvManaged.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dvManaged.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.colIPAddr,
			this.colIndex,
			this.colType,
			this.colDate,
			this.colIndexStart,
			this.colIndexData,
			this.colIndexEnd,
			this.colIndexAggregation,
			this.colDetail,
			this.colChart});
			this.dvManaged.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dvManaged.Location = new System.Drawing.Point(1, 1);
			this.dvManaged.Name = "dvManaged";
			this.dvManaged.ReadOnly = true;
			this.dvManaged.RowHeadersVisible = false;
			this.dvManaged.RowHeadersWidth = 35;
			this.dvManaged.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dvManaged.RowTemplate.Height = 25;
			this.dvManaged.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dvManaged.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.dvManaged.Size = new System.Drawing.Size(647, 265);
			this.dvManaged.TabIndex = 0;
			this.dvManaged.TabStop = false;
			this.dvManaged.SelectionChanged += new System.EventHandler(this.dvManaged_SelectionChanged);
			// 
			// scMain
			// 
			this.scMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.scMain.Location = new System.Drawing.Point(13, 57);
			this.scMain.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.scMain.Name = "scMain";
			this.scMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// scMain.Panel1
			// 
			this.scMain.Panel1.Controls.Add(this.panel1);
			this.scMain.Panel1.Controls.Add(this.userShape1);
			this.scMain.Panel1MinSize = 100;
			// 
			// scMain.Panel2
			// 
			this.scMain.Panel2.Controls.Add(this.pWaveform);
			this.scMain.Panel2.Controls.Add(this.userShape2);
			this.scMain.Panel2MinSize = 200;
			this.scMain.Size = new System.Drawing.Size(649, 493);
			this.scMain.SplitterDistance = 282;
			this.scMain.TabIndex = 6;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.panel1.Controls.Add(this.dvManaged);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 15);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(1);
			this.panel1.Size = new System.Drawing.Size(649, 267);
			this.panel1.TabIndex = 1;
			// 
			// userShape1
			// 
			this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape1.AllowNarrowSetWidth = true;
			this.userShape1.BackColor = System.Drawing.Color.Gainsboro;
			this.userShape1.BorderCorner = 0;
			this.userShape1.CustomMode = Com.Lorrotix.A2300.Presentation.Controls.UserShape.CustomModeType.Mode1;
			this.userShape1.CustomObject = null;
			this.userShape1.Dock = System.Windows.Forms.DockStyle.Top;
			this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape1.Location = new System.Drawing.Point(0, 0);
			this.userShape1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape1.Name = "userShape1";
			this.userShape1.Offset = new System.Drawing.Point(6, 1);
			this.userShape1.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelTopdown;
			this.userShape1.Size = new System.Drawing.Size(649, 15);
			this.userShape1.TabIndex = 0;
			this.userShape1.Text = "Event Data List";
			// 
			// pWaveform
			// 
			this.pWaveform.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.pWaveform.Controls.Add(this.chtTime);
			this.pWaveform.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pWaveform.Location = new System.Drawing.Point(0, 15);
			this.pWaveform.Name = "pWaveform";
			this.pWaveform.Padding = new System.Windows.Forms.Padding(1);
			this.pWaveform.Size = new System.Drawing.Size(649, 192);
			this.pWaveform.TabIndex = 1;
			// 
			// chtTime
			// 
			chartArea1.AlignmentOrientation = System.Windows.Forms.DataVisualization.Charting.AreaAlignmentOrientations.Horizontal;
			chartArea1.AxisX2.TitleFont = new System.Drawing.Font("Segoe UI", 8F);
			chartArea1.AxisY.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Rotated270;
			chartArea1.AxisY.Title = "Voltage [V]";
			chartArea1.AxisY.TitleAlignment = System.Drawing.StringAlignment.Far;
			chartArea1.AxisY.TitleFont = new System.Drawing.Font("Segoe UI", 9F);
			chartArea1.AxisY2.TitleFont = new System.Drawing.Font("Segoe UI", 8F);
			chartArea1.BackColor = System.Drawing.Color.Transparent;
			chartArea1.CursorX.Interval = 10D;
			chartArea1.CursorX.IsUserSelectionEnabled = true;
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
			this.chtTime.Size = new System.Drawing.Size(647, 190);
			this.chtTime.TabIndex = 0;
			this.chtTime.Text = "chart1";
			// 
			// userShape2
			// 
			this.userShape2.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape2.AllowNarrowSetWidth = true;
			this.userShape2.BackColor = System.Drawing.Color.Gainsboro;
			this.userShape2.BorderCorner = 0;
			this.userShape2.CustomMode = Com.Lorrotix.A2300.Presentation.Controls.UserShape.CustomModeType.Mode1;
			this.userShape2.CustomObject = null;
			this.userShape2.Dock = System.Windows.Forms.DockStyle.Top;
			this.userShape2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape2.Location = new System.Drawing.Point(0, 0);
			this.userShape2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape2.Name = "userShape2";
			this.userShape2.Offset = new System.Drawing.Point(6, 1);
			this.userShape2.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelTopdown;
			this.userShape2.Size = new System.Drawing.Size(649, 15);
			this.userShape2.TabIndex = 0;
			this.userShape2.Text = "Voltage RMS Data [1-Cycle]";
			// 
			// cbAutoRefresh
			// 
			this.cbAutoRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cbAutoRefresh.AutoSize = true;
			this.cbAutoRefresh.Checked = true;
			this.cbAutoRefresh.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbAutoRefresh.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.cbAutoRefresh.Location = new System.Drawing.Point(13, 556);
			this.cbAutoRefresh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
			this.cbAutoRefresh.MinimumSize = new System.Drawing.Size(0, 23);
			this.cbAutoRefresh.Name = "cbAutoRefresh";
			this.cbAutoRefresh.Size = new System.Drawing.Size(141, 23);
			this.cbAutoRefresh.TabIndex = 7;
			this.cbAutoRefresh.Text = "Auto-Polling (2000 ms)";
			this.cbAutoRefresh.UseVisualStyleBackColor = true;
			this.cbAutoRefresh.CheckedChanged += new System.EventHandler(this.cbAutoRefresh_CheckedChanged);
			// 
			// timUpdate
			// 
			this.timUpdate.Interval = 2000;
			this.timUpdate.Tick += new System.EventHandler(this.timUpdate_Tick);
			// 
			// pAuto
			// 
			this.pAuto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pAuto.Controls.Add(this.usReset);
			this.pAuto.Controls.Add(this.userLoading);
			this.pAuto.Location = new System.Drawing.Point(520, 554);
			this.pAuto.Name = "pAuto";
			this.pAuto.Size = new System.Drawing.Size(142, 25);
			this.pAuto.TabIndex = 8;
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
			this.usReset.TabIndex = 1;
			this.usReset.Text = "Refresh";
			this.usReset.ThemeBackColor = System.Drawing.Color.FromArgb(197, 224, 180);
			this.usReset.ThemeBorderColor = System.Drawing.Color.FromArgb(112, 173, 71);
			this.usReset.Click += new System.EventHandler(this.usReset_Click);
			// 
			// userLoading
			// 
			this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.userLoading.ForeColor = System.Drawing.Color.Gray;
			this.userLoading.IsActive = true;
			this.userLoading.Location = new System.Drawing.Point(39, 1);
			this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.userLoading.Name = "userLoading";
			this.userLoading.RadiusInner = 6;
			this.userLoading.RadiusOuter = 8;
			this.userLoading.Size = new System.Drawing.Size(25, 23);
			this.userLoading.SpokeCount = 11;
			this.userLoading.SpokeThickness = 3;
			this.userLoading.TabIndex = 0;
			this.userLoading.Text = "loadingCircle1";
			this.userLoading.Visible = false;
			// 
			// ubFilterType
			// 
			this.ubFilterType.AllowNarrowSetWidth = true;
			this.ubFilterType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ubFilterType.BorderCorner = 0;
			this.ubFilterType.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.ubFilterType.Location = new System.Drawing.Point(607, 32);
			this.ubFilterType.Name = "ubFilterType";
			this.ubFilterType.Size = new System.Drawing.Size(55, 23);
			this.ubFilterType.TabIndex = 10;
			this.ubFilterType.Text = "Type";
			this.ubFilterType.UseFocusCues = false;
			this.ubFilterType.Click += new System.EventHandler(this.ubFilterType_Click);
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
			this.ubClose.Location = new System.Drawing.Point(656, 5);
			this.ubClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ubClose.Name = "ubClose";
			this.ubClose.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide.ShapeType.ButtonExtra;
			this.ubClose.Size = new System.Drawing.Size(16, 16);
			this.ubClose.TabIndex = 9;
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
			this.usRight.Location = new System.Drawing.Point(665, 25);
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
			this.usTop.Size = new System.Drawing.Size(675, 25);
			this.usTop.TabIndex = 0;
			this.usTop.Text = "Measurement Event Data";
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
			this.usBottom.Size = new System.Drawing.Size(675, 15);
			this.usBottom.TabIndex = 2;
			// 
			// colIPAddr
			// 
			this.colIPAddr.HeaderText = "IP address";
			this.colIPAddr.Name = "colIPAddr";
			this.colIPAddr.ReadOnly = true;
			this.colIPAddr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colIPAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colIPAddr.Width = 105;
			// 
			// colIndex
			// 
			this.colIndex.HeaderText = "Index";
			this.colIndex.Name = "colIndex";
			this.colIndex.ReadOnly = true;
			this.colIndex.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colIndex.Width = 40;
			// 
			// colType
			// 
			this.colType.HeaderText = "Type";
			this.colType.Name = "colType";
			this.colType.ReadOnly = true;
			this.colType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colType.Width = 120;
			// 
			// colDate
			// 
			this.colDate.HeaderText = "Date";
			this.colDate.Name = "colDate";
			this.colDate.ReadOnly = true;
			this.colDate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colDate.Width = 130;
			// 
			// colIndexStart
			// 
			this.colIndexStart.HeaderText = "Start Index";
			this.colIndexStart.Name = "colIndexStart";
			this.colIndexStart.ReadOnly = true;
			this.colIndexStart.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colIndexStart.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colIndexStart.Visible = false;
			this.colIndexStart.Width = 45;
			// 
			// colIndexData
			// 
			this.colIndexData.HeaderText = "Data Index";
			this.colIndexData.Name = "colIndexData";
			this.colIndexData.ReadOnly = true;
			this.colIndexData.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colIndexData.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colIndexData.Visible = false;
			this.colIndexData.Width = 45;
			// 
			// colIndexEnd
			// 
			this.colIndexEnd.HeaderText = "End Index";
			this.colIndexEnd.Name = "colIndexEnd";
			this.colIndexEnd.ReadOnly = true;
			this.colIndexEnd.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colIndexEnd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colIndexEnd.Visible = false;
			this.colIndexEnd.Width = 45;
			// 
			// colIndexAggregation
			// 
			this.colIndexAggregation.HeaderText = "Aggr. Index";
			this.colIndexAggregation.Name = "colIndexAggregation";
			this.colIndexAggregation.ReadOnly = true;
			this.colIndexAggregation.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colIndexAggregation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colIndexAggregation.Visible = false;
			this.colIndexAggregation.Width = 45;
			// 
			// colDetail
			// 
			this.colDetail.HeaderText = "Details";
			this.colDetail.Name = "colDetail";
			this.colDetail.ReadOnly = true;
			this.colDetail.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colDetail.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colDetail.Width = 185;
			// 
			// colChart
			// 
			this.colChart.HeaderText = "rms Valid";
			this.colChart.Name = "colChart";
			this.colChart.ReadOnly = true;
			this.colChart.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colChart.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colChart.Width = 50;
			// 
			// ViewA2300MeasurementEventData
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.ubFilterType);
			this.Controls.Add(this.pAuto);
			this.Controls.Add(this.cbAutoRefresh);
			this.Controls.Add(this.scMain);
			this.Controls.Add(this.usCurrIPAddr);
			this.Controls.Add(this.userShape3);
			this.Controls.Add(this.ubClose);
			this.Controls.Add(this.usRight);
			this.Controls.Add(this.usLeft);
			this.Controls.Add(this.usTop);
			this.Controls.Add(this.usBottom);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Name = "ViewA2300MeasurementEventData";
			this.Size = new System.Drawing.Size(675, 600);
			((System.ComponentModel.ISupportInitialize)(this.dvManaged)).EndInit();
			this.scMain.Panel1.ResumeLayout(false);
			this.scMain.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
			this.scMain.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.pWaveform.ResumeLayout(false);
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
		private System.Windows.Forms.DataGridView dvManaged;
		private Com.Lorrotix.A2300.Presentation.Controls.UserButton usReset;
		private Com.Lorrotix.A2300.Presentation.UserLoading userLoading;
		private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox usCurrIPAddr;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape3;
		private System.Windows.Forms.SplitContainer scMain;
		private System.Windows.Forms.Panel panel1;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape1;
		private System.Windows.Forms.Panel pWaveform;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape2;
		private System.Windows.Forms.DataVisualization.Charting.Chart chtTime;
		private System.Windows.Forms.CheckBox cbAutoRefresh;
		private System.Windows.Forms.Timer timUpdate;
		private System.Windows.Forms.Panel pAuto;
		private Com.Lorrotix.A2300.Presentation.Controls.UserButton ubFilterType;
		private System.Windows.Forms.DataGridViewTextBoxColumn colIPAddr;
		private System.Windows.Forms.DataGridViewTextBoxColumn colIndex;
		private System.Windows.Forms.DataGridViewTextBoxColumn colType;
		private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
		private System.Windows.Forms.DataGridViewTextBoxColumn colIndexStart;
		private System.Windows.Forms.DataGridViewTextBoxColumn colIndexData;
		private System.Windows.Forms.DataGridViewTextBoxColumn colIndexEnd;
		private System.Windows.Forms.DataGridViewTextBoxColumn colIndexAggregation;
		private System.Windows.Forms.DataGridViewTextBoxColumn colDetail;
		private System.Windows.Forms.DataGridViewTextBoxColumn colChart;
	}
}
