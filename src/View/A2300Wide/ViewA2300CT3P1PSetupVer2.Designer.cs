namespace A2300SetupManager.View.A2300Wide
{
	partial class ViewA2300CT3P1PSetupVer2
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
			this.dvSource = new System.Windows.Forms.DataGridView();
			this.cmsEmpty = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.panel1 = new System.Windows.Forms.Panel();
			this.userLoading = new Com.Lorrotix.A2300.Presentation.UserLoading();
			this.usApply = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
			this.ubClose = new Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide(this.components);
			this.usRight = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usLeft = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usTop = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usBottom = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usReset = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
			this.colIPAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colSubunitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colCTRatio = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colRatingCurrent = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colTddSource = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colTddNominalCurrent = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colLeakageCurrentThreshold = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colMinimumMeasuredCurrent = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colMinimumMeasuredPower = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colPhaseSequence = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colCurrentDirection = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colPhase1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colPhase2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colZctImpedance = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colLeakageAlarm = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.dvSource)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// dvSource
			// 
			this.dvSource.AllowUserToAddRows = false;
			this.dvSource.AllowUserToDeleteRows = false;
			this.dvSource.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dvSource.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dvSource.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dvSource.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIPAddr,
            this.colSubunitID,
            this.colModel,
            this.colCTRatio,
            this.colRatingCurrent,
            this.colTddSource,
            this.colTddNominalCurrent,
            this.colLeakageCurrentThreshold,
            this.colMinimumMeasuredCurrent,
            this.colMinimumMeasuredPower,
            this.colPhaseSequence,
            this.colCurrentDirection,
            this.colMode,
            this.colPhase1,
            this.colPhase2,
            this.colZctImpedance,
            this.colLeakageAlarm});
			this.dvSource.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dvSource.Location = new System.Drawing.Point(1, 1);
			this.dvSource.Name = "dvSource";
			this.dvSource.RowHeadersVisible = false;
			this.dvSource.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dvSource.RowTemplate.Height = 25;
			this.dvSource.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dvSource.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.dvSource.Size = new System.Drawing.Size(1092, 516);
			this.dvSource.TabIndex = 0;
			this.dvSource.TabStop = false;
			this.dvSource.DataSourceChanged += new System.EventHandler(this.dvSource_DataSourceChanged);
			this.dvSource.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dvSource_CellFormatting);
			this.dvSource.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvSource_CellMouseClick);
			this.dvSource.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvSource_CellMouseDoubleClick);
			this.dvSource.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dvSource_CellPainting);
			this.dvSource.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.dvSource_CellParsing);
			this.dvSource.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvSource_CellValueChanged);
			this.dvSource.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dvSource_EditingControlShowing);
			// 
			// cmsEmpty
			// 
			this.cmsEmpty.Name = "cmsEmpty";
			this.cmsEmpty.Size = new System.Drawing.Size(61, 4);
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panel1.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.panel1.Controls.Add(this.dvSource);
			this.panel1.Location = new System.Drawing.Point(13, 32);
			this.panel1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(1);
			this.panel1.Size = new System.Drawing.Size(1094, 518);
			this.panel1.TabIndex = 1005;
			// 
			// userLoading
			// 
			this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.userLoading.ForeColor = System.Drawing.Color.Gray;
			this.userLoading.IsActive = true;
			this.userLoading.Location = new System.Drawing.Point(923, 554);
			this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.userLoading.Name = "userLoading";
			this.userLoading.RadiusInner = 6;
			this.userLoading.RadiusOuter = 8;
			this.userLoading.Size = new System.Drawing.Size(25, 25);
			this.userLoading.SpokeCount = 11;
			this.userLoading.SpokeThickness = 3;
			this.userLoading.TabIndex = 1010;
			this.userLoading.Text = "loadingCircle1";
			this.userLoading.Visible = false;
			// 
			// usApply
			// 
			this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.usApply.BorderWidth = 2;
			this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usApply.Location = new System.Drawing.Point(1032, 554);
			this.usApply.Name = "usApply";
			this.usApply.Size = new System.Drawing.Size(75, 25);
			this.usApply.TabIndex = 1008;
			this.usApply.Text = "Apply";
			this.usApply.Click += new System.EventHandler(this.usApply_Click);
			// 
			// ubClose
			// 
			this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ubClose.BackColor = System.Drawing.Color.Silver;
			this.ubClose.BorderCorner = 0;
			this.ubClose.BorderWidth = 0;
			this.ubClose.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
			this.ubClose.ForeColor = System.Drawing.Color.Gray;
			this.ubClose.Location = new System.Drawing.Point(1101, 5);
			this.ubClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ubClose.Name = "ubClose";
			this.ubClose.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide.ShapeType.ButtonExtra;
			this.ubClose.Size = new System.Drawing.Size(16, 16);
			this.ubClose.TabIndex = 1004;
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
			this.usRight.Location = new System.Drawing.Point(1110, 25);
			this.usRight.Margin = new System.Windows.Forms.Padding(0);
			this.usRight.Name = "usRight";
			this.usRight.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelRight;
			this.usRight.Size = new System.Drawing.Size(10, 560);
			this.usRight.TabIndex = 2;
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
			this.usTop.Size = new System.Drawing.Size(1120, 25);
			this.usTop.TabIndex = 0;
			this.usTop.Text = "3P/ 1P Setup";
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
			this.usBottom.Size = new System.Drawing.Size(1120, 15);
			this.usBottom.TabIndex = 3;
			// 
			// usReset
			// 
			this.usReset.AllowNarrowSetWidth = true;
			this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.usReset.BorderWidth = 2;
			this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usReset.Location = new System.Drawing.Point(951, 554);
			this.usReset.Name = "usReset";
			this.usReset.Size = new System.Drawing.Size(75, 25);
			this.usReset.TabIndex = 38;
			this.usReset.Text = "Refresh";
			this.usReset.ThemeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(224)))), ((int)(((byte)(180)))));
			this.usReset.ThemeBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(173)))), ((int)(((byte)(71)))));
			this.usReset.Click += new System.EventHandler(this.usReset_Click);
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
			// colSubunitID
			// 
			this.colSubunitID.HeaderText = "ID";
			this.colSubunitID.Name = "colSubunitID";
			this.colSubunitID.ReadOnly = true;
			this.colSubunitID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colSubunitID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colSubunitID.Width = 30;
			// 
			// colModel
			// 
			this.colModel.HeaderText = "Model";
			this.colModel.Name = "colModel";
			this.colModel.ReadOnly = true;
			this.colModel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colModel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colModel.Width = 85;
			// 
			// colCTRatio
			// 
			this.colCTRatio.HeaderText = "CT Ratio";
			this.colCTRatio.Name = "colCTRatio";
			this.colCTRatio.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colCTRatio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colCTRatio.Width = 45;
			// 
			// colRatingCurrent
			// 
			this.colRatingCurrent.HeaderText = "Rating Current [A]";
			this.colRatingCurrent.Name = "colRatingCurrent";
			this.colRatingCurrent.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colRatingCurrent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colRatingCurrent.Width = 50;
			// 
			// colTddSource
			// 
			this.colTddSource.HeaderText = "TDD Reference Selection";
			this.colTddSource.Name = "colTddSource";
			this.colTddSource.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colTddSource.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colTddSource.Width = 125;
			// 
			// colTddNominalCurrent
			// 
			this.colTddNominalCurrent.HeaderText = "TDD Nominal Current [A]";
			this.colTddNominalCurrent.Name = "colTddNominalCurrent";
			this.colTddNominalCurrent.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colTddNominalCurrent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colTddNominalCurrent.Width = 55;
			// 
			// colLeakageCurrentThreshold
			// 
			this.colLeakageCurrentThreshold.HeaderText = "Leakage Current Threshold [mA]";
			this.colLeakageCurrentThreshold.Name = "colLeakageCurrentThreshold";
			this.colLeakageCurrentThreshold.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colLeakageCurrentThreshold.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colLeakageCurrentThreshold.Width = 65;
			// 
			// colMinimumMeasuredCurrent
			// 
			this.colMinimumMeasuredCurrent.HeaderText = "Minimum Level of Measured Current [%]";
			this.colMinimumMeasuredCurrent.Name = "colMinimumMeasuredCurrent";
			this.colMinimumMeasuredCurrent.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colMinimumMeasuredCurrent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colMinimumMeasuredCurrent.Width = 75;
			// 
			// colMinimumMeasuredPower
			// 
			this.colMinimumMeasuredPower.HeaderText = "Minimum Measured Power [mW]";
			this.colMinimumMeasuredPower.Name = "colMinimumMeasuredPower";
			this.colMinimumMeasuredPower.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colMinimumMeasuredPower.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colMinimumMeasuredPower.Visible = false;
			this.colMinimumMeasuredPower.Width = 65;
			// 
			// colPhaseSequence
			// 
			this.colPhaseSequence.HeaderText = "Phase Sequence";
			this.colPhaseSequence.Name = "colPhaseSequence";
			this.colPhaseSequence.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colPhaseSequence.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colPhaseSequence.Width = 60;
			// 
			// colCurrentDirection
			// 
			this.colCurrentDirection.HeaderText = "Current Direction";
			this.colCurrentDirection.Name = "colCurrentDirection";
			this.colCurrentDirection.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colCurrentDirection.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colCurrentDirection.Width = 55;
			// 
			// colMode
			// 
			this.colMode.HeaderText = "Mode";
			this.colMode.Name = "colMode";
			this.colMode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colMode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colMode.Width = 60;
			// 
			// colPhase1
			// 
			this.colPhase1.HeaderText = "Phase";
			this.colPhase1.Name = "colPhase1";
			this.colPhase1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colPhase1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colPhase1.Width = 50;
			// 
			// colPhase2
			// 
			this.colPhase2.HeaderText = "Phase 2nd";
			this.colPhase2.Name = "colPhase2";
			this.colPhase2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colPhase2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colPhase2.Width = 50;
			// 
			// colZctImpedance
			// 
			this.colZctImpedance.HeaderText = "ZCT Selection";
			this.colZctImpedance.Name = "colZctImpedance";
			this.colZctImpedance.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colZctImpedance.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colZctImpedance.Width = 110;
			// 
			// colLeakageAlarm
			// 
			this.colLeakageAlarm.HeaderText = "Leakage Alarm";
			this.colLeakageAlarm.Name = "colLeakageAlarm";
			this.colLeakageAlarm.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colLeakageAlarm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colLeakageAlarm.Width = 55;
			// 
			// ViewA2300CT3P1PSetupVer2
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.userLoading);
			this.Controls.Add(this.usApply);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.ubClose);
			this.Controls.Add(this.usRight);
			this.Controls.Add(this.usLeft);
			this.Controls.Add(this.usTop);
			this.Controls.Add(this.usBottom);
			this.Controls.Add(this.usReset);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Name = "ViewA2300CT3P1PSetupVer2";
			this.Size = new System.Drawing.Size(1120, 600);
			((System.ComponentModel.ISupportInitialize)(this.dvSource)).EndInit();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private Com.Lorrotix.A2300.Presentation.Controls.UserShape usTop;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape usLeft;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape usRight;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape usBottom;
		private Com.Lorrotix.A2300.Presentation.Controls.UserButton usReset;
		private Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide ubClose;
		private System.Windows.Forms.DataGridView dvSource;

		private Com.Lorrotix.A2300.Presentation.Controls.UserButton usApply;
		private System.Windows.Forms.ContextMenuStrip cmsEmpty;
		private Com.Lorrotix.A2300.Presentation.UserLoading userLoading;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.DataGridViewTextBoxColumn colIPAddr;
		private System.Windows.Forms.DataGridViewTextBoxColumn colSubunitID;
		private System.Windows.Forms.DataGridViewTextBoxColumn colModel;
		private System.Windows.Forms.DataGridViewTextBoxColumn colCTRatio;
		private System.Windows.Forms.DataGridViewTextBoxColumn colRatingCurrent;
		private System.Windows.Forms.DataGridViewTextBoxColumn colTddSource;
		private System.Windows.Forms.DataGridViewTextBoxColumn colTddNominalCurrent;
		private System.Windows.Forms.DataGridViewTextBoxColumn colLeakageCurrentThreshold;
		private System.Windows.Forms.DataGridViewTextBoxColumn colMinimumMeasuredCurrent;
		private System.Windows.Forms.DataGridViewTextBoxColumn colMinimumMeasuredPower;
		private System.Windows.Forms.DataGridViewTextBoxColumn colPhaseSequence;
		private System.Windows.Forms.DataGridViewTextBoxColumn colCurrentDirection;
		private System.Windows.Forms.DataGridViewTextBoxColumn colMode;
		private System.Windows.Forms.DataGridViewTextBoxColumn colPhase1;
		private System.Windows.Forms.DataGridViewTextBoxColumn colPhase2;
		private System.Windows.Forms.DataGridViewTextBoxColumn colZctImpedance;
		private System.Windows.Forms.DataGridViewTextBoxColumn colLeakageAlarm;
	}
}
