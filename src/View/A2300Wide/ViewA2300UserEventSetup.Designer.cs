namespace A2300SetupManager.View.A2300Wide
{
    partial class ViewA2300UserEventSetup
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dvSetup = new System.Windows.Forms.DataGridView();
            this.cmsEmpty = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dvHeaderA = new System.Windows.Forms.DataGridView();
            this.userLoading = new Com.Lorrotix.A2300.Presentation.UserLoading();
            this.usApply = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.ubClose = new Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide(this.components);
            this.usRight = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usLeft = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usTop = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usBottom = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usReset = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.colIPAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEventNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValidity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubunitType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubunitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPredefineDomain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPredefineChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUserDefineOffset = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUserDefineValueType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDirection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDelayTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStartValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHysteresis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBacklight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dvSetup)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvHeaderA)).BeginInit();
            this.SuspendLayout();
            // 
            // dvSetup
            // 
            this.dvSetup.AllowUserToAddRows = false;
            this.dvSetup.AllowUserToDeleteRows = false;
            this.dvSetup.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvSetup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvSetup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvSetup.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIPAddr,
            this.colEventNumber,
            this.colValidity,
            this.colSubunitType,
            this.colSubunitID,
            this.colPredefineDomain,
            this.colPredefineChannel,
            this.colUserDefineOffset,
            this.colUserDefineValueType,
            this.colDirection,
            this.colDelayTime,
            this.colStartValue,
            this.colHysteresis,
            this.colBacklight});
            this.dvSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvSetup.Location = new System.Drawing.Point(1, 24);
            this.dvSetup.Name = "dvSetup";
            this.dvSetup.RowHeadersVisible = false;
            this.dvSetup.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvSetup.RowTemplate.Height = 25;
            this.dvSetup.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvSetup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvSetup.Size = new System.Drawing.Size(857, 493);
            this.dvSetup.TabIndex = 0;
            this.dvSetup.TabStop = false;
            this.dvSetup.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dvSetup_CellBeginEdit);
            this.dvSetup.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvSetup_CellEndEdit);
            this.dvSetup.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvSetup_CellMouseClick);
            this.dvSetup.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dvSetup_CellPainting);
            this.dvSetup.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvSetup_CellValueChanged);
            this.dvSetup.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dvSetup_EditingControlShowing);
            this.dvSetup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dvSetup_KeyDown);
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
            this.panel1.Controls.Add(this.dvSetup);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.dvHeaderA);
            this.panel1.Location = new System.Drawing.Point(13, 32);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(1);
            this.panel1.Size = new System.Drawing.Size(859, 518);
            this.panel1.TabIndex = 1005;
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(1, 23);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(857, 1);
            this.panel5.TabIndex = 5;
            // 
            // dvHeaderA
            // 
            this.dvHeaderA.AllowUserToAddRows = false;
            this.dvHeaderA.AllowUserToDeleteRows = false;
            this.dvHeaderA.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvHeaderA.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvHeaderA.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvHeaderA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvHeaderA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column4,
            this.Column2,
            this.Column6,
            this.Column9});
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
            this.dvHeaderA.Size = new System.Drawing.Size(857, 22);
            this.dvHeaderA.TabIndex = 4;
            this.dvHeaderA.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dvHeaderA_CellPainting);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.Gray;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(688, 554);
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
            this.usApply.Location = new System.Drawing.Point(797, 554);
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
            this.ubClose.Location = new System.Drawing.Point(866, 5);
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
            this.usRight.Location = new System.Drawing.Point(875, 25);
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
            this.usTop.Size = new System.Drawing.Size(885, 25);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "User Defined Event Setup";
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
            this.usBottom.Size = new System.Drawing.Size(885, 15);
            this.usBottom.TabIndex = 3;
            // 
            // usReset
            // 
            this.usReset.AllowNarrowSetWidth = true;
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.BorderWidth = 2;
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usReset.Location = new System.Drawing.Point(716, 554);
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
            // colEventNumber
            // 
            this.colEventNumber.HeaderText = "Event Number";
            this.colEventNumber.Name = "colEventNumber";
            this.colEventNumber.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colEventNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEventNumber.Width = 50;
            // 
            // colValidity
            // 
            this.colValidity.HeaderText = "Setup Validity";
            this.colValidity.Name = "colValidity";
            this.colValidity.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colValidity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colValidity.Width = 60;
            // 
            // colSubunitType
            // 
            this.colSubunitType.HeaderText = "Type";
            this.colSubunitType.Name = "colSubunitType";
            this.colSubunitType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSubunitType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSubunitType.Width = 60;
            // 
            // colSubunitID
            // 
            this.colSubunitID.HeaderText = "ID";
            this.colSubunitID.Name = "colSubunitID";
            this.colSubunitID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSubunitID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSubunitID.Width = 35;
            // 
            // colPredefineDomain
            // 
            this.colPredefineDomain.HeaderText = "Source Type";
            this.colPredefineDomain.Name = "colPredefineDomain";
            this.colPredefineDomain.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPredefineDomain.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPredefineDomain.Width = 95;
            // 
            // colPredefineChannel
            // 
            this.colPredefineChannel.HeaderText = "Channel";
            this.colPredefineChannel.Name = "colPredefineChannel";
            this.colPredefineChannel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPredefineChannel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPredefineChannel.Width = 55;
            // 
            // colUserDefineOffset
            // 
            this.colUserDefineOffset.HeaderText = "Offset";
            this.colUserDefineOffset.Name = "colUserDefineOffset";
            this.colUserDefineOffset.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colUserDefineOffset.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colUserDefineOffset.Width = 50;
            // 
            // colUserDefineValueType
            // 
            this.colUserDefineValueType.HeaderText = "Value Type";
            this.colUserDefineValueType.Name = "colUserDefineValueType";
            this.colUserDefineValueType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colUserDefineValueType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colUserDefineValueType.Width = 65;
            // 
            // colDirection
            // 
            this.colDirection.HeaderText = "Direction";
            this.colDirection.Name = "colDirection";
            this.colDirection.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDirection.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDirection.Width = 55;
            // 
            // colDelayTime
            // 
            this.colDelayTime.HeaderText = "Delay [sec]";
            this.colDelayTime.Name = "colDelayTime";
            this.colDelayTime.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDelayTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDelayTime.Width = 50;
            // 
            // colStartValue
            // 
            this.colStartValue.HeaderText = "Start Value";
            this.colStartValue.Name = "colStartValue";
            this.colStartValue.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colStartValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colStartValue.Width = 50;
            // 
            // colHysteresis
            // 
            this.colHysteresis.HeaderText = "Hyste- resis";
            this.colHysteresis.Name = "colHysteresis";
            this.colHysteresis.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colHysteresis.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHysteresis.Width = 50;
            // 
            // colBacklight
            // 
            this.colBacklight.HeaderText = "Event Backlight Enable";
            this.colBacklight.Name = "colBacklight";
            this.colBacklight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colBacklight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBacklight.Width = 60;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Base Information";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 155;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Setup";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column4.Width = 60;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Module";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 190;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "Parameter";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column6.Width = 170;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column9.Width = 265;
            // 
            // ViewA2300UserEventSetup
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
            this.Name = "ViewA2300UserEventSetup";
            this.Size = new System.Drawing.Size(885, 600);
            ((System.ComponentModel.ISupportInitialize)(this.dvSetup)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvHeaderA)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usTop;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usLeft;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usRight;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usBottom;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButton usReset;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide ubClose;
        private System.Windows.Forms.DataGridView dvSetup;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButton usApply;
        private System.Windows.Forms.ContextMenuStrip cmsEmpty;
        private Com.Lorrotix.A2300.Presentation.UserLoading userLoading;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.DataGridView dvHeaderA;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIPAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEventNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValidity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubunitType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubunitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPredefineDomain;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPredefineChannel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserDefineOffset;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserDefineValueType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDirection;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDelayTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStartValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHysteresis;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBacklight;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
    }
}
