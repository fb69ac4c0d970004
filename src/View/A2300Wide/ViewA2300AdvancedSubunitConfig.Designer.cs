namespace A2300SetupManager.View.A2300Wide
{
    partial class ViewA2300AdvancedSubunitConfig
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
            this.pLeft = new System.Windows.Forms.Panel();
            this.pLeftBoarder = new System.Windows.Forms.Panel();
            this.dvLeft = new System.Windows.Forms.DataGridView();
            this.colIDLeft = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTypeLeft = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGroupLeft = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSeqLeft = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDirLeft = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colManagedLeft = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usPlugLeft = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.pRight = new System.Windows.Forms.Panel();
            this.pRightBoarder = new System.Windows.Forms.Panel();
            this.dvRight = new System.Windows.Forms.DataGridView();
            this.colIDRight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTypeRight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGroupRight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSeqRight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDirRight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colManagedRight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usPlugRight = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.pDisconn = new System.Windows.Forms.Panel();
            this.pDisconnBoarder = new System.Windows.Forms.Panel();
            this.dvDisconn = new System.Windows.Forms.DataGridView();
            this.colIDDisconn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTypeDisconn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGroupDisconn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSeqDisconn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDirDisconn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colManagedDisconn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usDisconn = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usCurrIPAddr = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userShape3 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usRecommended = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.usApply = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.userLoading = new Com.Lorrotix.A2300.Presentation.UserLoading();
            this.usReset = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.ubClose = new Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide(this.components);
            this.usRight = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usLeft = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usTop = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usBottom = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.pLeft.SuspendLayout();
            this.pLeftBoarder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvLeft)).BeginInit();
            this.pRight.SuspendLayout();
            this.pRightBoarder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvRight)).BeginInit();
            this.pDisconn.SuspendLayout();
            this.pDisconnBoarder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvDisconn)).BeginInit();
            this.SuspendLayout();
            // 
            // pLeft
            // 
            this.pLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.pLeft.Controls.Add(this.pLeftBoarder);
            this.pLeft.Controls.Add(this.usPlugLeft);
            this.pLeft.Location = new System.Drawing.Point(13, 59);
            this.pLeft.Name = "pLeft";
            this.pLeft.Size = new System.Drawing.Size(263, 489);
            this.pLeft.TabIndex = 1009;
            // 
            // pLeftBoarder
            // 
            this.pLeftBoarder.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pLeftBoarder.Controls.Add(this.dvLeft);
            this.pLeftBoarder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLeftBoarder.Location = new System.Drawing.Point(0, 15);
            this.pLeftBoarder.Name = "pLeftBoarder";
            this.pLeftBoarder.Padding = new System.Windows.Forms.Padding(1);
            this.pLeftBoarder.Size = new System.Drawing.Size(263, 474);
            this.pLeftBoarder.TabIndex = 1009;
            // 
            // dvLeft
            // 
            this.dvLeft.AllowUserToAddRows = false;
            this.dvLeft.AllowUserToDeleteRows = false;
            this.dvLeft.AllowUserToResizeColumns = false;
            this.dvLeft.AllowUserToResizeRows = false;
            this.dvLeft.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvLeft.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvLeft.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvLeft.ColumnHeadersHeight = 38;
            this.dvLeft.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvLeft.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIDLeft,
            this.colTypeLeft,
            this.colGroupLeft,
            this.colSeqLeft,
            this.colDirLeft,
            this.colManagedLeft});
            this.dvLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvLeft.Location = new System.Drawing.Point(1, 1);
            this.dvLeft.MultiSelect = false;
            this.dvLeft.Name = "dvLeft";
            this.dvLeft.ReadOnly = true;
            this.dvLeft.RowHeadersVisible = false;
            this.dvLeft.RowHeadersWidth = 35;
            this.dvLeft.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvLeft.RowTemplate.Height = 25;
            this.dvLeft.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvLeft.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvLeft.Size = new System.Drawing.Size(261, 472);
            this.dvLeft.TabIndex = 1;
            this.dvLeft.TabStop = false;
            this.dvLeft.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvLeft_CellLeave);
            this.dvLeft.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvCommon_CellMouseClick);
            this.dvLeft.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvCommon_CellValueChanged);
            this.dvLeft.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dvCommon_RowsAdded);
            // 
            // colIDLeft
            // 
            this.colIDLeft.HeaderText = "ID";
            this.colIDLeft.Name = "colIDLeft";
            this.colIDLeft.ReadOnly = true;
            this.colIDLeft.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colIDLeft.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIDLeft.Width = 30;
            // 
            // colTypeLeft
            // 
            this.colTypeLeft.HeaderText = "Type";
            this.colTypeLeft.Name = "colTypeLeft";
            this.colTypeLeft.ReadOnly = true;
            this.colTypeLeft.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTypeLeft.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTypeLeft.Width = 50;
            // 
            // colGroupLeft
            // 
            this.colGroupLeft.HeaderText = "Group";
            this.colGroupLeft.Name = "colGroupLeft";
            this.colGroupLeft.ReadOnly = true;
            this.colGroupLeft.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colGroupLeft.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colGroupLeft.Width = 50;
            // 
            // colSeqLeft
            // 
            this.colSeqLeft.HeaderText = "Phase Seq.";
            this.colSeqLeft.Name = "colSeqLeft";
            this.colSeqLeft.ReadOnly = true;
            this.colSeqLeft.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSeqLeft.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSeqLeft.Width = 38;
            // 
            // colDirLeft
            // 
            this.colDirLeft.HeaderText = "Direc -tion";
            this.colDirLeft.Name = "colDirLeft";
            this.colDirLeft.ReadOnly = true;
            this.colDirLeft.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDirLeft.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDirLeft.Width = 38;
            // 
            // colManagedLeft
            // 
            this.colManagedLeft.HeaderText = "Mana -ged";
            this.colManagedLeft.Name = "colManagedLeft";
            this.colManagedLeft.ReadOnly = true;
            this.colManagedLeft.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colManagedLeft.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colManagedLeft.Width = 38;
            // 
            // usPlugLeft
            // 
            this.usPlugLeft.Alignment = System.Drawing.StringAlignment.Near;
            this.usPlugLeft.AllowNarrowSetWidth = true;
            this.usPlugLeft.BackColor = System.Drawing.Color.Gainsboro;
            this.usPlugLeft.BorderCorner = 0;
            this.usPlugLeft.CustomMode = Com.Lorrotix.A2300.Presentation.Controls.UserShape.CustomModeType.Mode1;
            this.usPlugLeft.CustomObject = null;
            this.usPlugLeft.Dock = System.Windows.Forms.DockStyle.Top;
            this.usPlugLeft.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usPlugLeft.Location = new System.Drawing.Point(0, 0);
            this.usPlugLeft.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usPlugLeft.Name = "usPlugLeft";
            this.usPlugLeft.Offset = new System.Drawing.Point(6, 1);
            this.usPlugLeft.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelTopdown;
            this.usPlugLeft.Size = new System.Drawing.Size(263, 15);
            this.usPlugLeft.TabIndex = 1008;
            this.usPlugLeft.Text = "RJ12—1";
            // 
            // pRight
            // 
            this.pRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.pRight.Controls.Add(this.pRightBoarder);
            this.pRight.Controls.Add(this.usPlugRight);
            this.pRight.Location = new System.Drawing.Point(474, 59);
            this.pRight.Name = "pRight";
            this.pRight.Size = new System.Drawing.Size(263, 489);
            this.pRight.TabIndex = 1009;
            // 
            // pRightBoarder
            // 
            this.pRightBoarder.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pRightBoarder.Controls.Add(this.dvRight);
            this.pRightBoarder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pRightBoarder.Location = new System.Drawing.Point(0, 15);
            this.pRightBoarder.Name = "pRightBoarder";
            this.pRightBoarder.Padding = new System.Windows.Forms.Padding(1);
            this.pRightBoarder.Size = new System.Drawing.Size(263, 474);
            this.pRightBoarder.TabIndex = 1009;
            // 
            // dvRight
            // 
            this.dvRight.AllowUserToAddRows = false;
            this.dvRight.AllowUserToDeleteRows = false;
            this.dvRight.AllowUserToResizeColumns = false;
            this.dvRight.AllowUserToResizeRows = false;
            this.dvRight.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvRight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvRight.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvRight.ColumnHeadersHeight = 38;
            this.dvRight.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvRight.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIDRight,
            this.colTypeRight,
            this.colGroupRight,
            this.colSeqRight,
            this.colDirRight,
            this.colManagedRight});
            this.dvRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvRight.Location = new System.Drawing.Point(1, 1);
            this.dvRight.MultiSelect = false;
            this.dvRight.Name = "dvRight";
            this.dvRight.ReadOnly = true;
            this.dvRight.RowHeadersVisible = false;
            this.dvRight.RowHeadersWidth = 35;
            this.dvRight.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvRight.RowTemplate.Height = 25;
            this.dvRight.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvRight.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvRight.Size = new System.Drawing.Size(261, 472);
            this.dvRight.TabIndex = 1;
            this.dvRight.TabStop = false;
            this.dvRight.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvLeft_CellLeave);
            this.dvRight.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvCommon_CellMouseClick);
            this.dvRight.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvCommon_CellValueChanged);
            this.dvRight.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dvCommon_RowsAdded);
            // 
            // colIDRight
            // 
            this.colIDRight.HeaderText = "ID";
            this.colIDRight.Name = "colIDRight";
            this.colIDRight.ReadOnly = true;
            this.colIDRight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colIDRight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIDRight.Width = 30;
            // 
            // colTypeRight
            // 
            this.colTypeRight.HeaderText = "Type";
            this.colTypeRight.Name = "colTypeRight";
            this.colTypeRight.ReadOnly = true;
            this.colTypeRight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTypeRight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTypeRight.Width = 50;
            // 
            // colGroupRight
            // 
            this.colGroupRight.HeaderText = "Group";
            this.colGroupRight.Name = "colGroupRight";
            this.colGroupRight.ReadOnly = true;
            this.colGroupRight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colGroupRight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colGroupRight.Width = 50;
            // 
            // colSeqRight
            // 
            this.colSeqRight.HeaderText = "Phase Seq.";
            this.colSeqRight.Name = "colSeqRight";
            this.colSeqRight.ReadOnly = true;
            this.colSeqRight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSeqRight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSeqRight.Width = 38;
            // 
            // colDirRight
            // 
            this.colDirRight.HeaderText = "Direc -tion";
            this.colDirRight.Name = "colDirRight";
            this.colDirRight.ReadOnly = true;
            this.colDirRight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDirRight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDirRight.Width = 38;
            // 
            // colManagedRight
            // 
            this.colManagedRight.HeaderText = "Mana -ged";
            this.colManagedRight.Name = "colManagedRight";
            this.colManagedRight.ReadOnly = true;
            this.colManagedRight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colManagedRight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colManagedRight.Width = 38;
            // 
            // usPlugRight
            // 
            this.usPlugRight.Alignment = System.Drawing.StringAlignment.Near;
            this.usPlugRight.AllowNarrowSetWidth = true;
            this.usPlugRight.BackColor = System.Drawing.Color.Gainsboro;
            this.usPlugRight.BorderCorner = 0;
            this.usPlugRight.CustomMode = Com.Lorrotix.A2300.Presentation.Controls.UserShape.CustomModeType.Mode1;
            this.usPlugRight.CustomObject = null;
            this.usPlugRight.Dock = System.Windows.Forms.DockStyle.Top;
            this.usPlugRight.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usPlugRight.Location = new System.Drawing.Point(0, 0);
            this.usPlugRight.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usPlugRight.Name = "usPlugRight";
            this.usPlugRight.Offset = new System.Drawing.Point(6, 1);
            this.usPlugRight.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelTopdown;
            this.usPlugRight.Size = new System.Drawing.Size(263, 15);
            this.usPlugRight.TabIndex = 1008;
            this.usPlugRight.Text = "RJ12—2";
            // 
            // pDisconn
            // 
            this.pDisconn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.pDisconn.Controls.Add(this.pDisconnBoarder);
            this.pDisconn.Controls.Add(this.usDisconn);
            this.pDisconn.Location = new System.Drawing.Point(282, 59);
            this.pDisconn.Name = "pDisconn";
            this.pDisconn.Size = new System.Drawing.Size(186, 489);
            this.pDisconn.TabIndex = 1010;
            // 
            // pDisconnBoarder
            // 
            this.pDisconnBoarder.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pDisconnBoarder.Controls.Add(this.dvDisconn);
            this.pDisconnBoarder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pDisconnBoarder.Location = new System.Drawing.Point(0, 15);
            this.pDisconnBoarder.Name = "pDisconnBoarder";
            this.pDisconnBoarder.Padding = new System.Windows.Forms.Padding(1);
            this.pDisconnBoarder.Size = new System.Drawing.Size(186, 474);
            this.pDisconnBoarder.TabIndex = 1009;
            // 
            // dvDisconn
            // 
            this.dvDisconn.AllowUserToAddRows = false;
            this.dvDisconn.AllowUserToDeleteRows = false;
            this.dvDisconn.AllowUserToResizeColumns = false;
            this.dvDisconn.AllowUserToResizeRows = false;
            this.dvDisconn.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvDisconn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvDisconn.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvDisconn.ColumnHeadersHeight = 38;
            this.dvDisconn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvDisconn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIDDisconn,
            this.colTypeDisconn,
            this.colGroupDisconn,
            this.colSeqDisconn,
            this.colDirDisconn,
            this.colManagedDisconn});
            this.dvDisconn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvDisconn.Location = new System.Drawing.Point(1, 1);
            this.dvDisconn.MultiSelect = false;
            this.dvDisconn.Name = "dvDisconn";
            this.dvDisconn.ReadOnly = true;
            this.dvDisconn.RowHeadersVisible = false;
            this.dvDisconn.RowHeadersWidth = 35;
            this.dvDisconn.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvDisconn.RowTemplate.Height = 25;
            this.dvDisconn.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvDisconn.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvDisconn.Size = new System.Drawing.Size(184, 472);
            this.dvDisconn.TabIndex = 1;
            this.dvDisconn.TabStop = false;
            this.dvDisconn.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvLeft_CellLeave);
            this.dvDisconn.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvCommon_CellMouseClick);
            this.dvDisconn.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvCommon_CellValueChanged);
            this.dvDisconn.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dvCommon_RowsAdded);
            // 
            // colIDDisconn
            // 
            this.colIDDisconn.HeaderText = "ID";
            this.colIDDisconn.Name = "colIDDisconn";
            this.colIDDisconn.ReadOnly = true;
            this.colIDDisconn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colIDDisconn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIDDisconn.Width = 29;
            // 
            // colTypeDisconn
            // 
            this.colTypeDisconn.HeaderText = "Type";
            this.colTypeDisconn.Name = "colTypeDisconn";
            this.colTypeDisconn.ReadOnly = true;
            this.colTypeDisconn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTypeDisconn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTypeDisconn.Width = 50;
            // 
            // colGroupDisconn
            // 
            this.colGroupDisconn.HeaderText = "Group";
            this.colGroupDisconn.Name = "colGroupDisconn";
            this.colGroupDisconn.ReadOnly = true;
            this.colGroupDisconn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colGroupDisconn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colGroupDisconn.Width = 50;
            // 
            // colSeqDisconn
            // 
            this.colSeqDisconn.HeaderText = "Phase Seq.";
            this.colSeqDisconn.Name = "colSeqDisconn";
            this.colSeqDisconn.ReadOnly = true;
            this.colSeqDisconn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSeqDisconn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSeqDisconn.Visible = false;
            this.colSeqDisconn.Width = 38;
            // 
            // colDirDisconn
            // 
            this.colDirDisconn.HeaderText = "Direc -tion";
            this.colDirDisconn.Name = "colDirDisconn";
            this.colDirDisconn.ReadOnly = true;
            this.colDirDisconn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDirDisconn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDirDisconn.Visible = false;
            this.colDirDisconn.Width = 38;
            // 
            // colManagedDisconn
            // 
            this.colManagedDisconn.HeaderText = "Mana -ged";
            this.colManagedDisconn.Name = "colManagedDisconn";
            this.colManagedDisconn.ReadOnly = true;
            this.colManagedDisconn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colManagedDisconn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colManagedDisconn.Width = 38;
            // 
            // usDisconn
            // 
            this.usDisconn.Alignment = System.Drawing.StringAlignment.Near;
            this.usDisconn.AllowNarrowSetWidth = true;
            this.usDisconn.BackColor = System.Drawing.Color.Gainsboro;
            this.usDisconn.BorderCorner = 0;
            this.usDisconn.CustomMode = Com.Lorrotix.A2300.Presentation.Controls.UserShape.CustomModeType.Mode1;
            this.usDisconn.CustomObject = null;
            this.usDisconn.Dock = System.Windows.Forms.DockStyle.Top;
            this.usDisconn.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usDisconn.Location = new System.Drawing.Point(0, 0);
            this.usDisconn.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usDisconn.Name = "usDisconn";
            this.usDisconn.Offset = new System.Drawing.Point(6, 1);
            this.usDisconn.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelTopdown;
            this.usDisconn.Size = new System.Drawing.Size(186, 15);
            this.usDisconn.TabIndex = 1008;
            this.usDisconn.Text = "Disconnected";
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
            this.usCurrIPAddr.TabIndex = 1007;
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
            this.userShape3.TabIndex = 1006;
            this.userShape3.Text = "IP address";
            // 
            // usRecommended
            // 
            this.usRecommended.AllowNarrowSetWidth = true;
            this.usRecommended.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.usRecommended.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usRecommended.Location = new System.Drawing.Point(13, 554);
            this.usRecommended.Name = "usRecommended";
            this.usRecommended.Size = new System.Drawing.Size(120, 25);
            this.usRecommended.TabIndex = 1003;
            this.usRecommended.Text = "Recommended setup";
            this.usRecommended.Click += new System.EventHandler(this.usRecommended_Click);
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.BorderWidth = 2;
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.Location = new System.Drawing.Point(662, 554);
            this.usApply.Name = "usApply";
            this.usApply.Size = new System.Drawing.Size(75, 25);
            this.usApply.TabIndex = 1002;
            this.usApply.Text = "Apply";
            this.usApply.Click += new System.EventHandler(this.usApply_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.Gray;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(553, 554);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 25);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 1001;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // usReset
            // 
            this.usReset.AllowNarrowSetWidth = true;
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.BorderWidth = 2;
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usReset.Location = new System.Drawing.Point(581, 554);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(75, 25);
            this.usReset.TabIndex = 5;
            this.usReset.Text = "Refresh";
            this.usReset.ThemeBackColor = System.Drawing.Color.FromArgb(197, 224, 180);
            this.usReset.ThemeBorderColor = System.Drawing.Color.FromArgb(112, 173, 71);
            this.usReset.Click += new System.EventHandler(this.usReset_Click);
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.Silver;
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.ubClose.ForeColor = System.Drawing.Color.Gray;
            this.ubClose.Location = new System.Drawing.Point(731, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ubClose.Name = "ubClose";
            this.ubClose.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1000;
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
            this.usRight.Location = new System.Drawing.Point(740, 25);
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
            this.usTop.Size = new System.Drawing.Size(750, 25);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Advanced Module Setup";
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
            this.usBottom.Size = new System.Drawing.Size(750, 15);
            this.usBottom.TabIndex = 2;
            // 
            // ViewA2300AdvancedSubunitConfig
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.pDisconn);
            this.Controls.Add(this.pRight);
            this.Controls.Add(this.pLeft);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.usRecommended);
            this.Controls.Add(this.usApply);
            this.Controls.Add(this.userLoading);
            this.Controls.Add(this.usReset);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.usBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewA2300AdvancedSubunitConfig";
            this.Size = new System.Drawing.Size(750, 600);
            this.pLeft.ResumeLayout(false);
            this.pLeftBoarder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvLeft)).EndInit();
            this.pRight.ResumeLayout(false);
            this.pRightBoarder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvRight)).EndInit();
            this.pDisconn.ResumeLayout(false);
            this.pDisconnBoarder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvDisconn)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usTop;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usLeft;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usRight;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usBottom;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide ubClose;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButton usReset;
        private Com.Lorrotix.A2300.Presentation.UserLoading userLoading;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButton usApply;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButton usRecommended;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox usCurrIPAddr;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape3;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usPlugLeft;
        private System.Windows.Forms.Panel pLeft;
        private System.Windows.Forms.Panel pLeftBoarder;
        private System.Windows.Forms.DataGridView dvLeft;
        private System.Windows.Forms.Panel pRight;
        private System.Windows.Forms.Panel pRightBoarder;
        private System.Windows.Forms.DataGridView dvRight;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usPlugRight;
        private System.Windows.Forms.Panel pDisconn;
        private System.Windows.Forms.Panel pDisconnBoarder;
        private System.Windows.Forms.DataGridView dvDisconn;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usDisconn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIDLeft;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTypeLeft;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGroupLeft;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSeqLeft;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDirLeft;
        private System.Windows.Forms.DataGridViewTextBoxColumn colManagedLeft;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIDRight;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTypeRight;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGroupRight;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSeqRight;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDirRight;
        private System.Windows.Forms.DataGridViewTextBoxColumn colManagedRight;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIDDisconn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTypeDisconn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGroupDisconn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSeqDisconn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDirDisconn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colManagedDisconn;
    }
}
