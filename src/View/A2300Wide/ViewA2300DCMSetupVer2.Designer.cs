namespace A2300SetupManager.View.A2300Wide
{
    partial class ViewA2300DCMSetupVer2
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
            this.cmsEmpty = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dvSetup = new System.Windows.Forms.DataGridView();
            this.pSep = new System.Windows.Forms.Panel();
            this.dvHeaderA = new System.Windows.Forms.DataGridView();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.panel2 = new System.Windows.Forms.Panel();
            this.usTitleDCM = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.dvOther = new System.Windows.Forms.DataGridView();
            this.usTitleDCMEvent = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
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
            this.colVWindow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVMin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIWindow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIMin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDOPolarity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDOType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDOPeriodTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDOOnTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAutoClearTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVoltReverse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOtherAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOtherID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOtherModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOtherChnl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOtherEventType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOtherSrcSelection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOtherThreshold = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOtherThreshold2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOtherHysteresis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOtherTimeDelay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOtherEnableEvent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhBase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhVoltage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhCurrent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhEvent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhReverse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dvSetup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvHeaderA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvOther)).BeginInit();
            this.SuspendLayout();
            // 
            // cmsEmpty
            // 
            this.cmsEmpty.Name = "cmsEmpty";
            this.cmsEmpty.Size = new System.Drawing.Size(61, 4);
            // 
            // dvSetup
            // 
            this.dvSetup.AllowUserToAddRows = false;
            this.dvSetup.AllowUserToDeleteRows = false;
            this.dvSetup.AllowUserToResizeColumns = false;
            this.dvSetup.AllowUserToResizeRows = false;
            this.dvSetup.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvSetup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvSetup.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvSetup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvSetup.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIPAddr,
            this.colSubunitID,
            this.colModel,
            this.colVWindow,
            this.colVMin,
            this.colIWindow,
            this.colIMin,
            this.colDOPolarity,
            this.colDOType,
            this.colDOPeriodTime,
            this.colDOOnTime,
            this.colAutoClearTime,
            this.colVoltReverse});
            this.dvSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvSetup.Location = new System.Drawing.Point(1, 25);
            this.dvSetup.Name = "dvSetup";
            this.dvSetup.RowHeadersVisible = false;
            this.dvSetup.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvSetup.RowTemplate.Height = 25;
            this.dvSetup.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvSetup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvSetup.Size = new System.Drawing.Size(902, 199);
            this.dvSetup.TabIndex = 0;
            this.dvSetup.TabStop = false;
            this.dvSetup.DataSourceChanged += new System.EventHandler(this.dvSetup_DataSourceChanged);
            this.dvSetup.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dvSetup_CellFormatting);
            this.dvSetup.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvSetup_CellMouseClick);
            this.dvSetup.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvSetup_CellMouseDoubleClick);
            this.dvSetup.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dvSetup_CellPainting);
            this.dvSetup.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.dvSetup_CellParsing);
            this.dvSetup.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvSetup_CellValueChanged);
            this.dvSetup.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dvSetup_EditingControlShowing);
            // 
            // pSep
            // 
            this.pSep.Dock = System.Windows.Forms.DockStyle.Top;
            this.pSep.Location = new System.Drawing.Point(1, 24);
            this.pSep.Name = "pSep";
            this.pSep.Size = new System.Drawing.Size(902, 1);
            this.pSep.TabIndex = 3;
            // 
            // dvHeaderA
            // 
            this.dvHeaderA.AllowUserToAddRows = false;
            this.dvHeaderA.AllowUserToDeleteRows = false;
            this.dvHeaderA.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvHeaderA.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvHeaderA.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvHeaderA.ColumnHeadersHeight = 24;
            this.dvHeaderA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvHeaderA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colhBase,
            this.colhVoltage,
            this.colhCurrent,
            this.colhDO,
            this.colhEvent,
            this.colhReverse});
            this.dvHeaderA.Dock = System.Windows.Forms.DockStyle.Top;
            this.dvHeaderA.Location = new System.Drawing.Point(1, 1);
            this.dvHeaderA.Name = "dvHeaderA";
            this.dvHeaderA.ReadOnly = true;
            this.dvHeaderA.RowHeadersVisible = false;
            this.dvHeaderA.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvHeaderA.RowTemplate.Height = 25;
            this.dvHeaderA.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvHeaderA.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dvHeaderA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvHeaderA.Size = new System.Drawing.Size(902, 23);
            this.dvHeaderA.TabIndex = 2;
            // 
            // scMain
            // 
            this.scMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scMain.Location = new System.Drawing.Point(13, 32);
            this.scMain.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.scMain.Name = "scMain";
            this.scMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.Controls.Add(this.panel2);
            this.scMain.Panel1.Controls.Add(this.usTitleDCM);
            this.scMain.Panel1MinSize = 80;
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.panel3);
            this.scMain.Panel2.Controls.Add(this.usTitleDCMEvent);
            this.scMain.Panel2MinSize = 20;
            this.scMain.Size = new System.Drawing.Size(904, 518);
            this.scMain.SplitterDistance = 240;
            this.scMain.TabIndex = 1014;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panel2.Controls.Add(this.dvSetup);
            this.panel2.Controls.Add(this.pSep);
            this.panel2.Controls.Add(this.dvHeaderA);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 15);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(1);
            this.panel2.Size = new System.Drawing.Size(904, 225);
            this.panel2.TabIndex = 1;
            // 
            // usTitleDCM
            // 
            this.usTitleDCM.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleDCM.AllowNarrowSetWidth = true;
            this.usTitleDCM.BackColor = System.Drawing.Color.Gainsboro;
            this.usTitleDCM.BorderCorner = 0;
            this.usTitleDCM.CustomMode = Com.Lorrotix.A2300.Presentation.Controls.UserShape.CustomModeType.Mode1;
            this.usTitleDCM.CustomObject = null;
            this.usTitleDCM.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTitleDCM.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleDCM.Location = new System.Drawing.Point(0, 0);
            this.usTitleDCM.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usTitleDCM.Name = "usTitleDCM";
            this.usTitleDCM.Offset = new System.Drawing.Point(6, 1);
            this.usTitleDCM.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelTopdown;
            this.usTitleDCM.Size = new System.Drawing.Size(904, 15);
            this.usTitleDCM.TabIndex = 15;
            this.usTitleDCM.Text = "DCM";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panel3.Controls.Add(this.dvOther);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 15);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(1);
            this.panel3.Size = new System.Drawing.Size(904, 259);
            this.panel3.TabIndex = 13;
            // 
            // dvOther
            // 
            this.dvOther.AllowUserToAddRows = false;
            this.dvOther.AllowUserToDeleteRows = false;
            this.dvOther.AllowUserToResizeColumns = false;
            this.dvOther.AllowUserToResizeRows = false;
            this.dvOther.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvOther.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvOther.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvOther.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvOther.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOtherAddr,
            this.colOtherID,
            this.colOtherModel,
            this.colOtherChnl,
            this.colOtherEventType,
            this.colOtherSrcSelection,
            this.colOtherThreshold,
            this.colOtherThreshold2,
            this.colOtherHysteresis,
            this.colOtherTimeDelay,
            this.colOtherEnableEvent});
            this.dvOther.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvOther.Location = new System.Drawing.Point(1, 1);
            this.dvOther.Name = "dvOther";
            this.dvOther.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvOther.RowHeadersVisible = false;
            this.dvOther.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvOther.RowTemplate.Height = 25;
            this.dvOther.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvOther.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvOther.Size = new System.Drawing.Size(902, 257);
            this.dvOther.TabIndex = 0;
            this.dvOther.TabStop = false;
            this.dvOther.DataSourceChanged += new System.EventHandler(this.dvOther_DataSourceChanged);
            this.dvOther.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dvOther_CellFormatting);
            this.dvOther.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvOther_CellMouseClick);
            this.dvOther.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvOther_CellMouseDoubleClick);
            this.dvOther.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dvOther_CellPainting);
            this.dvOther.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.dvOther_CellParsing);
            this.dvOther.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvOther_CellValueChanged);
            this.dvOther.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dvOther_EditingControlShowing);
            // 
            // usTitleDCMEvent
            // 
            this.usTitleDCMEvent.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleDCMEvent.AllowNarrowSetWidth = true;
            this.usTitleDCMEvent.BackColor = System.Drawing.Color.Gainsboro;
            this.usTitleDCMEvent.BorderCorner = 0;
            this.usTitleDCMEvent.CustomMode = Com.Lorrotix.A2300.Presentation.Controls.UserShape.CustomModeType.Mode1;
            this.usTitleDCMEvent.CustomObject = null;
            this.usTitleDCMEvent.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTitleDCMEvent.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleDCMEvent.Location = new System.Drawing.Point(0, 0);
            this.usTitleDCMEvent.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usTitleDCMEvent.Name = "usTitleDCMEvent";
            this.usTitleDCMEvent.Offset = new System.Drawing.Point(6, 1);
            this.usTitleDCMEvent.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelTopdown;
            this.usTitleDCMEvent.Size = new System.Drawing.Size(904, 15);
            this.usTitleDCMEvent.TabIndex = 14;
            this.usTitleDCMEvent.Text = "DCM Events";
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.Gray;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(733, 554);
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
            this.usApply.Location = new System.Drawing.Point(842, 554);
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
            this.ubClose.Location = new System.Drawing.Point(911, 5);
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
            this.usRight.Location = new System.Drawing.Point(920, 25);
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
            this.usTop.Size = new System.Drawing.Size(930, 25);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "DCM Setup";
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
            this.usBottom.Size = new System.Drawing.Size(930, 15);
            this.usBottom.TabIndex = 3;
            // 
            // usReset
            // 
            this.usReset.AllowNarrowSetWidth = true;
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.BorderWidth = 2;
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usReset.Location = new System.Drawing.Point(761, 554);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(75, 25);
            this.usReset.TabIndex = 38;
            this.usReset.Text = "Refresh";
            this.usReset.ThemeBackColor = System.Drawing.Color.FromArgb(197, 224, 180);
            this.usReset.ThemeBorderColor = System.Drawing.Color.FromArgb(112, 173, 71);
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
            this.colSubunitID.Width = 35;
            // 
            // colModel
            // 
            this.colModel.HeaderText = "Model";
            this.colModel.Name = "colModel";
            this.colModel.ReadOnly = true;
            this.colModel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colModel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModel.Width = 95;
            // 
            // colVWindow
            // 
            this.colVWindow.HeaderText = "Aggr. Window [ms]";
            this.colVWindow.Name = "colVWindow";
            this.colVWindow.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colVWindow.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colVWindow.Width = 52;
            // 
            // colVMin
            // 
            this.colVMin.HeaderText = "Minimum Measurement Ratio [% FS]";
            this.colVMin.Name = "colVMin";
            this.colVMin.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colVMin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colVMin.Width = 77;
            // 
            // colIWindow
            // 
            this.colIWindow.HeaderText = "Aggr. Window [ms]";
            this.colIWindow.Name = "colIWindow";
            this.colIWindow.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colIWindow.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIWindow.Width = 52;
            // 
            // colIMin
            // 
            this.colIMin.HeaderText = "Minimum Measurement Ratio [% FS]";
            this.colIMin.Name = "colIMin";
            this.colIMin.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colIMin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIMin.Width = 77;
            // 
            // colDOPolarity
            // 
            this.colDOPolarity.HeaderText = "Polarity";
            this.colDOPolarity.Name = "colDOPolarity";
            this.colDOPolarity.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDOPolarity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDOPolarity.Width = 50;
            // 
            // colDOType
            // 
            this.colDOType.HeaderText = "Mode";
            this.colDOType.Name = "colDOType";
            this.colDOType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDOType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDOType.Width = 110;
            // 
            // colDOPeriodTime
            // 
            this.colDOPeriodTime.HeaderText = "Period Time [sec]";
            this.colDOPeriodTime.Name = "colDOPeriodTime";
            this.colDOPeriodTime.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDOPeriodTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDOPeriodTime.Width = 46;
            // 
            // colDOOnTime
            // 
            this.colDOOnTime.HeaderText = "On Time [sec]";
            this.colDOOnTime.Name = "colDOOnTime";
            this.colDOOnTime.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDOOnTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDOOnTime.Width = 46;
            // 
            // colAutoClearTime
            // 
            this.colAutoClearTime.HeaderText = "Auto Clear Time [min]";
            this.colAutoClearTime.Name = "colAutoClearTime";
            this.colAutoClearTime.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colAutoClearTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colAutoClearTime.Width = 80;
            // 
            // colVoltReverse
            // 
            this.colVoltReverse.HeaderText = "Voltage Polarity";
            this.colVoltReverse.Name = "colVoltReverse";
            this.colVoltReverse.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colVoltReverse.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colVoltReverse.Width = 60;
            // 
            // colOtherAddr
            // 
            this.colOtherAddr.HeaderText = "IP address";
            this.colOtherAddr.Name = "colOtherAddr";
            this.colOtherAddr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOtherAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOtherAddr.Width = 105;
            // 
            // colOtherID
            // 
            this.colOtherID.HeaderText = "ID";
            this.colOtherID.Name = "colOtherID";
            this.colOtherID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOtherID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOtherID.Width = 35;
            // 
            // colOtherModel
            // 
            this.colOtherModel.HeaderText = "Model";
            this.colOtherModel.Name = "colOtherModel";
            this.colOtherModel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOtherModel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOtherModel.Width = 95;
            // 
            // colOtherChnl
            // 
            this.colOtherChnl.HeaderText = "Chnl";
            this.colOtherChnl.Name = "colOtherChnl";
            this.colOtherChnl.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOtherChnl.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOtherChnl.Width = 55;
            // 
            // colOtherEventType
            // 
            this.colOtherEventType.HeaderText = "Event Type";
            this.colOtherEventType.Name = "colOtherEventType";
            this.colOtherEventType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOtherEventType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOtherEventType.Width = 85;
            // 
            // colOtherSrcSelection
            // 
            this.colOtherSrcSelection.HeaderText = "Source Selection";
            this.colOtherSrcSelection.Name = "colOtherSrcSelection";
            this.colOtherSrcSelection.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOtherSrcSelection.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOtherSrcSelection.Width = 80;
            // 
            // colOtherThreshold
            // 
            this.colOtherThreshold.HeaderText = "Threshold";
            this.colOtherThreshold.Name = "colOtherThreshold";
            this.colOtherThreshold.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOtherThreshold.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOtherThreshold.Width = 80;
            // 
            // colOtherThreshold2
            // 
            this.colOtherThreshold2.HeaderText = "Threshold 2";
            this.colOtherThreshold2.Name = "colOtherThreshold2";
            this.colOtherThreshold2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOtherThreshold2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOtherThreshold2.Width = 80;
            // 
            // colOtherHysteresis
            // 
            this.colOtherHysteresis.HeaderText = "Hysteresis [%]";
            this.colOtherHysteresis.Name = "colOtherHysteresis";
            this.colOtherHysteresis.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOtherHysteresis.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOtherHysteresis.Width = 110;
            // 
            // colOtherTimeDelay
            // 
            this.colOtherTimeDelay.HeaderText = "Time Delay [sec]";
            this.colOtherTimeDelay.Name = "colOtherTimeDelay";
            this.colOtherTimeDelay.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOtherTimeDelay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOtherTimeDelay.Width = 80;
            // 
            // colOtherEnableEvent
            // 
            this.colOtherEnableEvent.HeaderText = "Enable Event DO";
            this.colOtherEnableEvent.Name = "colOtherEnableEvent";
            this.colOtherEnableEvent.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOtherEnableEvent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOtherEnableEvent.Width = 80;
            // 
            // colhBase
            // 
            this.colhBase.HeaderText = "Base Information";
            this.colhBase.Name = "colhBase";
            this.colhBase.ReadOnly = true;
            this.colhBase.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhBase.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhBase.Width = 235;
            // 
            // colhVoltage
            // 
            this.colhVoltage.HeaderText = "Voltage";
            this.colhVoltage.Name = "colhVoltage";
            this.colhVoltage.ReadOnly = true;
            this.colhVoltage.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhVoltage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhVoltage.Width = 129;
            // 
            // colhCurrent
            // 
            this.colhCurrent.HeaderText = "Current";
            this.colhCurrent.Name = "colhCurrent";
            this.colhCurrent.ReadOnly = true;
            this.colhCurrent.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhCurrent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhCurrent.Width = 129;
            // 
            // colhDO
            // 
            this.colhDO.HeaderText = "Digital Output";
            this.colhDO.Name = "colhDO";
            this.colhDO.ReadOnly = true;
            this.colhDO.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhDO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhDO.Width = 252;
            // 
            // colhEvent
            // 
            this.colhEvent.HeaderText = "Event Alarm";
            this.colhEvent.Name = "colhEvent";
            this.colhEvent.ReadOnly = true;
            this.colhEvent.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhEvent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhEvent.Width = 80;
            // 
            // colhReverse
            // 
            this.colhReverse.HeaderText = "";
            this.colhReverse.Name = "colhReverse";
            this.colhReverse.ReadOnly = true;
            this.colhReverse.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhReverse.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhReverse.Width = 60;
            // 
            // ViewA2300DCMSetupVer2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.scMain);
            this.Controls.Add(this.userLoading);
            this.Controls.Add(this.usApply);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.usBottom);
            this.Controls.Add(this.usReset);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewA2300DCMSetupVer2";
            this.Size = new System.Drawing.Size(930, 600);
            ((System.ComponentModel.ISupportInitialize)(this.dvSetup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvHeaderA)).EndInit();
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvOther)).EndInit();
            this.ResumeLayout(false);

        }

        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usTop;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usLeft;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usRight;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usBottom;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButton usReset;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide ubClose;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButton usApply;
        private System.Windows.Forms.ContextMenuStrip cmsEmpty;
        private Com.Lorrotix.A2300.Presentation.UserLoading userLoading;
        private System.Windows.Forms.DataGridView dvSetup;
        private System.Windows.Forms.Panel pSep;
        private System.Windows.Forms.DataGridView dvHeaderA;
        private System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.Panel panel2;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usTitleDCM;
        private System.Windows.Forms.Panel panel3;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usTitleDCMEvent;
        private System.Windows.Forms.DataGridView dvOther;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIPAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubunitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVWindow;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVMin;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIWindow;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIMin;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDOPolarity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDOType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDOPeriodTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDOOnTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAutoClearTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVoltReverse;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhBase;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhVoltage;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhCurrent;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhDO;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhEvent;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhReverse;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOtherAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOtherID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOtherModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOtherChnl;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOtherEventType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOtherSrcSelection;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOtherThreshold;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOtherThreshold2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOtherHysteresis;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOtherTimeDelay;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOtherEnableEvent;
    }
}
