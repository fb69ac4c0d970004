namespace A2300SetupManager.View.A2300Wide.TEMPSetup
{
    partial class ViewA2300TEMPSetupVer2
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmsEmpty = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dvSetup = new System.Windows.Forms.DataGridView();
            this.colIPAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubunitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEventDIReset = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEventButtonReset = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDIPolarity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDOPolarity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDOType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDOPeriod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDOOntime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDispBacklightTimeout = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDispBacklightBright = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDispBacklightContrast = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBuzzerFunc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBuzzerPeriod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBuzzerOntime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDispTrendInterval = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTempUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSetupExitTimeout = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pSep = new System.Windows.Forms.Panel();
            this.dvHeaderA = new System.Windows.Forms.DataGridView();
            this.colhBase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhEventReset = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhDIO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhDisplay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhBuzzer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhSystem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.panel2 = new System.Windows.Forms.Panel();
            this.usTitleDCM = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.scEvent = new System.Windows.Forms.SplitContainer();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dvThr = new System.Windows.Forms.DataGridView();
            this.colThrAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colThrID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colThrChnl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colThrFunc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colThrThreshold = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colThrTimeDelay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colThrDoTrigger = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usTitleDCMEvent = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.panel4 = new System.Windows.Forms.Panel();
            this.dvDiff = new System.Windows.Forms.DataGridView();
            this.colDiffAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDiffID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDiffSelectA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDiffSelectB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDiffFunc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDiffThreshold = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDiffTimeDelay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDiffDoTrigger = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userShape1 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.userLoading = new Com.Lorrotix.A2300.Presentation.UserLoading();
            this.usApply = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.ubClose = new Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide(this.components);
            this.usRight = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usLeft = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usTop = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usBottom = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usReset = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dvSetup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvHeaderA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scEvent)).BeginInit();
            this.scEvent.Panel1.SuspendLayout();
            this.scEvent.Panel2.SuspendLayout();
            this.scEvent.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvThr)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvDiff)).BeginInit();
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
            this.colEventDIReset,
            this.colEventButtonReset,
            this.colDIPolarity,
            this.colDOPolarity,
            this.colDOType,
            this.colDOPeriod,
            this.colDOOntime,
            this.colDispBacklightTimeout,
            this.colDispBacklightBright,
            this.colDispBacklightContrast,
            this.colBuzzerFunc,
            this.colBuzzerPeriod,
            this.colBuzzerOntime,
            this.colDispTrendInterval,
            this.colTempUnit,
            this.colSetupExitTimeout});
            this.dvSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvSetup.Location = new System.Drawing.Point(1, 25);
            this.dvSetup.Name = "dvSetup";
            this.dvSetup.RowHeadersVisible = false;
            this.dvSetup.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvSetup.RowTemplate.Height = 25;
            this.dvSetup.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvSetup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvSetup.Size = new System.Drawing.Size(1092, 199);
            this.dvSetup.TabIndex = 0;
            this.dvSetup.TabStop = false;
            this.dvSetup.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dvSetup_CellFormatting);
            this.dvSetup.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvSetup_CellMouseClick);
            this.dvSetup.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvSetup_CellMouseDoubleClick);
            this.dvSetup.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dvSetup_CellPainting);
            this.dvSetup.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.dvSetup_CellParsing);
            this.dvSetup.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvSetup_CellValueChanged);
            this.dvSetup.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dvSetup_EditingControlShowing);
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
            // colEventDIReset
            // 
            this.colEventDIReset.HeaderText = "DI Reset";
            this.colEventDIReset.Name = "colEventDIReset";
            this.colEventDIReset.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colEventDIReset.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEventDIReset.Width = 60;
            // 
            // colEventButtonReset
            // 
            this.colEventButtonReset.HeaderText = "Button Reset";
            this.colEventButtonReset.Name = "colEventButtonReset";
            this.colEventButtonReset.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colEventButtonReset.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEventButtonReset.Width = 60;
            // 
            // colDIPolarity
            // 
            this.colDIPolarity.HeaderText = "DI Polarity";
            this.colDIPolarity.Name = "colDIPolarity";
            this.colDIPolarity.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDIPolarity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDIPolarity.Width = 60;
            // 
            // colDOPolarity
            // 
            this.colDOPolarity.HeaderText = "DO Polarity";
            this.colDOPolarity.Name = "colDOPolarity";
            this.colDOPolarity.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDOPolarity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDOPolarity.Width = 60;
            // 
            // colDOType
            // 
            this.colDOType.HeaderText = "DO Type";
            this.colDOType.Name = "colDOType";
            this.colDOType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDOType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDOType.Width = 60;
            // 
            // colDOPeriod
            // 
            this.colDOPeriod.HeaderText = "Pulse Period [msec]";
            this.colDOPeriod.Name = "colDOPeriod";
            this.colDOPeriod.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDOPeriod.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDOPeriod.Width = 50;
            // 
            // colDOOntime
            // 
            this.colDOOntime.HeaderText = "Pulse On\u2009Time [msec]";
            this.colDOOntime.Name = "colDOOntime";
            this.colDOOntime.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDOOntime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDOOntime.Width = 50;
            // 
            // colDispBacklightTimeout
            // 
            this.colDispBacklightTimeout.HeaderText = "Backlight Timeout [sec]";
            this.colDispBacklightTimeout.Name = "colDispBacklightTimeout";
            this.colDispBacklightTimeout.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDispBacklightTimeout.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDispBacklightTimeout.Width = 60;
            // 
            // colDispBacklightBright
            // 
            this.colDispBacklightBright.HeaderText = "Backlight Brightness [%]";
            this.colDispBacklightBright.Name = "colDispBacklightBright";
            this.colDispBacklightBright.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDispBacklightBright.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDispBacklightBright.Width = 60;
            // 
            // colDispBacklightContrast
            // 
            this.colDispBacklightContrast.HeaderText = "Backlight Contrast [%]";
            this.colDispBacklightContrast.Name = "colDispBacklightContrast";
            this.colDispBacklightContrast.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDispBacklightContrast.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDispBacklightContrast.Width = 60;
            // 
            // colBuzzerFunc
            // 
            this.colBuzzerFunc.HeaderText = "Func";
            this.colBuzzerFunc.Name = "colBuzzerFunc";
            this.colBuzzerFunc.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colBuzzerFunc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBuzzerFunc.Width = 60;
            // 
            // colBuzzerPeriod
            // 
            this.colBuzzerPeriod.HeaderText = "Period [sec]";
            this.colBuzzerPeriod.Name = "colBuzzerPeriod";
            this.colBuzzerPeriod.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colBuzzerPeriod.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBuzzerPeriod.Width = 50;
            // 
            // colBuzzerOntime
            // 
            this.colBuzzerOntime.HeaderText = "On\u2009Time [sec]";
            this.colBuzzerOntime.Name = "colBuzzerOntime";
            this.colBuzzerOntime.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colBuzzerOntime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBuzzerOntime.Width = 50;
            // 
            // colDispTrendInterval
            // 
            this.colDispTrendInterval.HeaderText = "Trend Interval [min]";
            this.colDispTrendInterval.Name = "colDispTrendInterval";
            this.colDispTrendInterval.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDispTrendInterval.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDispTrendInterval.Width = 60;
            // 
            // colTempUnit
            // 
            this.colTempUnit.HeaderText = "Temperature Unit";
            this.colTempUnit.Name = "colTempUnit";
            this.colTempUnit.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTempUnit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTempUnit.Width = 70;
            // 
            // colSetupExitTimeout
            // 
            this.colSetupExitTimeout.HeaderText = "Setup Exit Timeout [sec]";
            this.colSetupExitTimeout.Name = "colSetupExitTimeout";
            this.colSetupExitTimeout.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSetupExitTimeout.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSetupExitTimeout.Width = 65;
            // 
            // pSep
            // 
            this.pSep.Dock = System.Windows.Forms.DockStyle.Top;
            this.pSep.Location = new System.Drawing.Point(1, 24);
            this.pSep.Name = "pSep";
            this.pSep.Size = new System.Drawing.Size(1092, 1);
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
            this.colhEventReset,
            this.colhDIO,
            this.colhDisplay,
            this.colhBuzzer,
            this.colhSystem});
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
            this.dvHeaderA.Size = new System.Drawing.Size(1092, 23);
            this.dvHeaderA.TabIndex = 2;
            // 
            // colhBase
            // 
            this.colhBase.HeaderText = "Base Information";
            this.colhBase.Name = "colhBase";
            this.colhBase.ReadOnly = true;
            this.colhBase.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhBase.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhBase.Width = 140;
            // 
            // colhEventReset
            // 
            this.colhEventReset.HeaderText = "Event Reset";
            this.colhEventReset.Name = "colhEventReset";
            this.colhEventReset.ReadOnly = true;
            this.colhEventReset.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhEventReset.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhEventReset.Width = 120;
            // 
            // colhDIO
            // 
            this.colhDIO.HeaderText = "Digital IO";
            this.colhDIO.Name = "colhDIO";
            this.colhDIO.ReadOnly = true;
            this.colhDIO.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhDIO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhDIO.Width = 280;
            // 
            // colhDisplay
            // 
            this.colhDisplay.HeaderText = "Backlight";
            this.colhDisplay.Name = "colhDisplay";
            this.colhDisplay.ReadOnly = true;
            this.colhDisplay.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhDisplay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhDisplay.Width = 180;
            // 
            // colhBuzzer
            // 
            this.colhBuzzer.HeaderText = "Buzzer";
            this.colhBuzzer.Name = "colhBuzzer";
            this.colhBuzzer.ReadOnly = true;
            this.colhBuzzer.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhBuzzer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhBuzzer.Width = 160;
            // 
            // colhSystem
            // 
            this.colhSystem.HeaderText = "System";
            this.colhSystem.Name = "colhSystem";
            this.colhSystem.ReadOnly = true;
            this.colhSystem.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhSystem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhSystem.Width = 195;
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
            this.scMain.Panel2.Controls.Add(this.scEvent);
            this.scMain.Panel2.Controls.Add(this.panel1);
            this.scMain.Panel2MinSize = 20;
            this.scMain.Size = new System.Drawing.Size(1094, 518);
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
            this.panel2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.panel2.Location = new System.Drawing.Point(0, 15);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(1);
            this.panel2.Size = new System.Drawing.Size(1094, 225);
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
            this.usTitleDCM.Size = new System.Drawing.Size(1094, 15);
            this.usTitleDCM.TabIndex = 15;
            this.usTitleDCM.Text = "TEMP";
            // 
            // scEvent
            // 
            this.scEvent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scEvent.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scEvent.Location = new System.Drawing.Point(0, 0);
            this.scEvent.Name = "scEvent";
            // 
            // scEvent.Panel1
            // 
            this.scEvent.Panel1.Controls.Add(this.panel3);
            this.scEvent.Panel1.Controls.Add(this.usTitleDCMEvent);
            // 
            // scEvent.Panel2
            // 
            this.scEvent.Panel2.Controls.Add(this.panel4);
            this.scEvent.Panel2.Controls.Add(this.userShape1);
            this.scEvent.Size = new System.Drawing.Size(1094, 274);
            this.scEvent.SplitterDistance = 509;
            this.scEvent.SplitterWidth = 6;
            this.scEvent.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panel3.Controls.Add(this.dvThr);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.panel3.Location = new System.Drawing.Point(0, 15);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(1);
            this.panel3.Size = new System.Drawing.Size(509, 259);
            this.panel3.TabIndex = 16;
            // 
            // dvThr
            // 
            this.dvThr.AllowUserToAddRows = false;
            this.dvThr.AllowUserToDeleteRows = false;
            this.dvThr.AllowUserToResizeColumns = false;
            this.dvThr.AllowUserToResizeRows = false;
            this.dvThr.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvThr.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvThr.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvThr.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvThr.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colThrAddr,
            this.colThrID,
            this.colThrChnl,
            this.colThrFunc,
            this.colThrThreshold,
            this.colThrTimeDelay,
            this.colThrDoTrigger});
            this.dvThr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvThr.Location = new System.Drawing.Point(1, 1);
            this.dvThr.Name = "dvThr";
            this.dvThr.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvThr.RowHeadersVisible = false;
            this.dvThr.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvThr.RowTemplate.Height = 25;
            this.dvThr.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvThr.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvThr.Size = new System.Drawing.Size(507, 257);
            this.dvThr.TabIndex = 0;
            this.dvThr.TabStop = false;
            this.dvThr.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dvThr_CellFormatting);
            this.dvThr.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvThr_CellMouseClick);
            this.dvThr.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvThr_CellMouseDoubleClick);
            this.dvThr.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dvThr_CellPainting);
            this.dvThr.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.dvThr_CellParsing);
            this.dvThr.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvThr_CellValueChanged);
            this.dvThr.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dvThr_EditingControlShowing);
            // 
            // colThrAddr
            // 
            this.colThrAddr.HeaderText = "IP address";
            this.colThrAddr.Name = "colThrAddr";
            this.colThrAddr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colThrAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colThrAddr.Width = 105;
            // 
            // colThrID
            // 
            this.colThrID.HeaderText = "ID";
            this.colThrID.Name = "colThrID";
            this.colThrID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colThrID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colThrID.Width = 35;
            // 
            // colThrChnl
            // 
            this.colThrChnl.HeaderText = "TSEN ID";
            this.colThrChnl.Name = "colThrChnl";
            this.colThrChnl.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colThrChnl.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colThrChnl.Width = 70;
            // 
            // colThrFunc
            // 
            this.colThrFunc.HeaderText = "Func";
            this.colThrFunc.Name = "colThrFunc";
            this.colThrFunc.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colThrFunc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colThrFunc.Width = 70;
            // 
            // colThrThreshold
            // 
            this.colThrThreshold.HeaderText = "Threshold";
            this.colThrThreshold.Name = "colThrThreshold";
            this.colThrThreshold.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colThrThreshold.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colThrThreshold.Width = 70;
            // 
            // colThrTimeDelay
            // 
            this.colThrTimeDelay.HeaderText = "Time Delay [sec]";
            this.colThrTimeDelay.Name = "colThrTimeDelay";
            this.colThrTimeDelay.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colThrTimeDelay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colThrTimeDelay.Width = 70;
            // 
            // colThrDoTrigger
            // 
            this.colThrDoTrigger.HeaderText = "DO Trigger";
            this.colThrDoTrigger.Name = "colThrDoTrigger";
            this.colThrDoTrigger.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colThrDoTrigger.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colThrDoTrigger.Width = 70;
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
            this.usTitleDCMEvent.Size = new System.Drawing.Size(509, 15);
            this.usTitleDCMEvent.TabIndex = 18;
            this.usTitleDCMEvent.Text = "TEMP Events";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panel4.Controls.Add(this.dvDiff);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.panel4.Location = new System.Drawing.Point(0, 15);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(1);
            this.panel4.Size = new System.Drawing.Size(579, 259);
            this.panel4.TabIndex = 15;
            // 
            // dvDiff
            // 
            this.dvDiff.AllowUserToAddRows = false;
            this.dvDiff.AllowUserToDeleteRows = false;
            this.dvDiff.AllowUserToResizeColumns = false;
            this.dvDiff.AllowUserToResizeRows = false;
            this.dvDiff.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvDiff.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvDiff.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvDiff.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvDiff.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDiffAddr,
            this.colDiffID,
            this.colDiffSelectA,
            this.colDiffSelectB,
            this.colDiffFunc,
            this.colDiffThreshold,
            this.colDiffTimeDelay,
            this.colDiffDoTrigger});
            this.dvDiff.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvDiff.Location = new System.Drawing.Point(1, 1);
            this.dvDiff.Name = "dvDiff";
            this.dvDiff.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvDiff.RowHeadersVisible = false;
            this.dvDiff.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvDiff.RowTemplate.Height = 25;
            this.dvDiff.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvDiff.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvDiff.Size = new System.Drawing.Size(577, 257);
            this.dvDiff.TabIndex = 0;
            this.dvDiff.TabStop = false;
            this.dvDiff.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dvDiff_CellFormatting);
            this.dvDiff.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvDiff_CellMouseClick);
            this.dvDiff.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvDiff_CellMouseDoubleClick);
            this.dvDiff.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dvDiff_CellPainting);
            this.dvDiff.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.dvDiff_CellParsing);
            this.dvDiff.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvDiff_CellValueChanged);
            this.dvDiff.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dvDiff_EditingControlShowing);
            // 
            // colDiffAddr
            // 
            this.colDiffAddr.HeaderText = "IP address";
            this.colDiffAddr.Name = "colDiffAddr";
            this.colDiffAddr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDiffAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDiffAddr.Width = 105;
            // 
            // colDiffID
            // 
            this.colDiffID.HeaderText = "ID";
            this.colDiffID.Name = "colDiffID";
            this.colDiffID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDiffID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDiffID.Width = 35;
            // 
            // colDiffSelectA
            // 
            this.colDiffSelectA.HeaderText = "TSEN ID Selection A";
            this.colDiffSelectA.Name = "colDiffSelectA";
            this.colDiffSelectA.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDiffSelectA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDiffSelectA.Width = 70;
            // 
            // colDiffSelectB
            // 
            this.colDiffSelectB.HeaderText = "TSEN ID Selection B";
            this.colDiffSelectB.Name = "colDiffSelectB";
            this.colDiffSelectB.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDiffSelectB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDiffSelectB.Width = 70;
            // 
            // colDiffFunc
            // 
            this.colDiffFunc.HeaderText = "Func";
            this.colDiffFunc.Name = "colDiffFunc";
            this.colDiffFunc.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDiffFunc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDiffFunc.Width = 70;
            // 
            // colDiffThreshold
            // 
            this.colDiffThreshold.HeaderText = "Diff Threshold";
            this.colDiffThreshold.Name = "colDiffThreshold";
            this.colDiffThreshold.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDiffThreshold.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDiffThreshold.Width = 70;
            // 
            // colDiffTimeDelay
            // 
            this.colDiffTimeDelay.HeaderText = "Time Delay [sec]";
            this.colDiffTimeDelay.Name = "colDiffTimeDelay";
            this.colDiffTimeDelay.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDiffTimeDelay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDiffTimeDelay.Width = 70;
            // 
            // colDiffDoTrigger
            // 
            this.colDiffDoTrigger.HeaderText = "DO Trigger";
            this.colDiffDoTrigger.Name = "colDiffDoTrigger";
            this.colDiffDoTrigger.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDiffDoTrigger.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDiffDoTrigger.Width = 70;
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
            this.userShape1.Size = new System.Drawing.Size(579, 15);
            this.userShape1.TabIndex = 18;
            this.userShape1.Text = "TEMP Diff Events";
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(1094, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(0, 274);
            this.panel1.TabIndex = 2;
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
            this.usTop.Text = "TEMP Setup";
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
            // ViewA2300TEMPSetupVer2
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
            this.Name = "ViewA2300TEMPSetupVer2";
            this.Size = new System.Drawing.Size(1120, 600);
            ((System.ComponentModel.ISupportInitialize)(this.dvSetup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvHeaderA)).EndInit();
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.scEvent.Panel1.ResumeLayout(false);
            this.scEvent.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scEvent)).EndInit();
            this.scEvent.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvThr)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvDiff)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
