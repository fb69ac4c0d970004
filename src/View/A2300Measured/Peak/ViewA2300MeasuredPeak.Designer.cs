namespace A2300SetupManager.View.A2300Measured.Peak
{
	partial class ViewA2300MeasuredPeak
	{

		//Control overrides dispose to clean up the component list.
		[global::System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private global::System.ComponentModel.IContainer components;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[global::System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.cboAggrSelection = new global::System.Windows.Forms.ComboBox();
            this.timUpdate = new global::System.Windows.Forms.Timer(this.components);
            this.cbAutoRefresh = new global::System.Windows.Forms.CheckBox();
            this.pAuto = new global::System.Windows.Forms.Panel();
            this.pBody = new global::System.Windows.Forms.Panel();
            this.flpMinimized = new global::System.Windows.Forms.FlowLayoutPanel();
            this.cbForceAggr = new global::System.Windows.Forms.CheckBox();
            this.ttDetail = new global::System.Windows.Forms.ToolTip(this.components);
            this.pMcu = new global::System.Windows.Forms.Panel();
            this.subPT = new global::A2300SetupManager.View.A2300Measured.Peak.ViewSubA2300PeakPT();
            this.usWarning = new global::Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.utbIndex = new global::Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.utbFrameStart = new global::Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.utbFrameEnd = new global::Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.utbAggr = new global::Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userShapeSplit1 = new global::Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.userShapeSplit2 = new global::Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.usCurrIPAddr = new global::Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.pSubunits = new global::Com.Lorrotix.A2300.Presentation.Controls.UserPanel();
            this.flpSubunits = new global::System.Windows.Forms.FlowLayoutPanel();
            this.ubClose = new global::Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide(this.components);
            this.usRight = new global::Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usLeft = new global::Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usTop = new global::Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usBottom = new global::Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape3 = new global::Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape98 = new global::Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usReset = new global::Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.pAuto.SuspendLayout();
            this.pBody.SuspendLayout();
            this.pMcu.SuspendLayout();
            this.pSubunits.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboAggrSelection
            // 
            this.cboAggrSelection.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboAggrSelection.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAggrSelection.FlatStyle = global::System.Windows.Forms.FlatStyle.System;
            this.cboAggrSelection.FormattingEnabled = true;
            this.cboAggrSelection.ItemHeight = 17;
            this.cboAggrSelection.Location = new System.Drawing.Point(287, 32);
            this.cboAggrSelection.Margin = new global::System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cboAggrSelection.Name = "cboAggrSelection";
            this.cboAggrSelection.Size = new System.Drawing.Size(120, 23);
            this.cboAggrSelection.TabIndex = 7;
            this.cboAggrSelection.TabStop = false;
            this.cboAggrSelection.SelectedIndexChanged += new global::System.EventHandler(this.cboAggrSelection_SelectedIndexChanged);
            // 
            // timUpdate
            // 
            this.timUpdate.Interval = 250;
            this.timUpdate.Tick += new global::System.EventHandler(this.timUpdate_Tick);
            // 
            // cbAutoRefresh
            // 
            this.cbAutoRefresh.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)));
            this.cbAutoRefresh.AutoSize = true;
            this.cbAutoRefresh.Checked = true;
            this.cbAutoRefresh.CheckState = global::System.Windows.Forms.CheckState.Checked;
            this.cbAutoRefresh.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbAutoRefresh.Location = new System.Drawing.Point(13, 556);
            this.cbAutoRefresh.Margin = new global::System.Windows.Forms.Padding(3, 5, 3, 3);
            this.cbAutoRefresh.MinimumSize = new System.Drawing.Size(0, 23);
            this.cbAutoRefresh.Name = "cbAutoRefresh";
            this.cbAutoRefresh.Size = new System.Drawing.Size(91, 23);
            this.cbAutoRefresh.TabIndex = 17;
            this.cbAutoRefresh.Text = "Auto-Polling";
            this.cbAutoRefresh.UseVisualStyleBackColor = true;
            this.cbAutoRefresh.CheckedChanged += new global::System.EventHandler(this.cbAutoRefresh_CheckedChanged);
            // 
            // pAuto
            // 
            this.pAuto.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
            this.pAuto.Controls.Add(this.usReset);
            this.pAuto.Location = new System.Drawing.Point(845, 554);
            this.pAuto.Name = "pAuto";
            this.pAuto.Size = new System.Drawing.Size(142, 25);
            this.pAuto.TabIndex = 19;
            // 
            // pBody
            // 
            this.pBody.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.pBody.Controls.Add(this.pSubunits);
            this.pBody.Controls.Add(this.flpMinimized);
            this.pBody.Location = new System.Drawing.Point(331, 59);
            this.pBody.Margin = new global::System.Windows.Forms.Padding(0, 3, 6, 3);
            this.pBody.Name = "pBody";
            this.pBody.Size = new System.Drawing.Size(663, 489);
            this.pBody.TabIndex = 16;
            // 
            // flpMinimized
            // 
            this.flpMinimized.AutoSize = true;
            this.flpMinimized.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.flpMinimized.Font = new System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Bold);
            this.flpMinimized.Location = new System.Drawing.Point(0, 0);
            this.flpMinimized.Name = "flpMinimized";
            this.flpMinimized.Padding = new global::System.Windows.Forms.Padding(1, 0, 1, 0);
            this.flpMinimized.Size = new System.Drawing.Size(663, 0);
            this.flpMinimized.TabIndex = 0;
            // 
            // cbForceAggr
            // 
            this.cbForceAggr.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)));
            this.cbForceAggr.AutoSize = true;
            this.cbForceAggr.Checked = true;
            this.cbForceAggr.CheckState = global::System.Windows.Forms.CheckState.Checked;
            this.cbForceAggr.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbForceAggr.Location = new System.Drawing.Point(110, 556);
            this.cbForceAggr.Margin = new global::System.Windows.Forms.Padding(3, 5, 3, 3);
            this.cbForceAggr.MinimumSize = new System.Drawing.Size(0, 23);
            this.cbForceAggr.Name = "cbForceAggr";
            this.cbForceAggr.Size = new System.Drawing.Size(197, 23);
            this.cbForceAggr.TabIndex = 18;
            this.cbForceAggr.Text = "Maintain a aggregation selection";
            this.cbForceAggr.UseVisualStyleBackColor = true;
            // 
            // pMcu
            // 
            this.pMcu.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left)));
            this.pMcu.Controls.Add(this.subPT);
            this.pMcu.Location = new System.Drawing.Point(6, 59);
            this.pMcu.Name = "pMcu";
            this.pMcu.Size = new System.Drawing.Size(320, 489);
            this.pMcu.TabIndex = 15;
            // 
            // subPT
            // 
            this.subPT.BackColor = global::System.Drawing.SystemColors.Window;
            this.subPT.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.subPT.Location = new System.Drawing.Point(0, 0);
            this.subPT.Name = "subPT";
            this.subPT.Padding = new global::System.Windows.Forms.Padding(3, 3, 3, 8);
            this.subPT.Size = new System.Drawing.Size(320, 397);
            this.subPT.TabIndex = 0;
            // 
            // usWarning
            // 
            this.usWarning.CustomObject = null;
            this.usWarning.Font = new System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Bold);
            this.usWarning.Location = new System.Drawing.Point(407, 32);
            this.usWarning.Name = "usWarning";
            this.usWarning.Shape = global::Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.usWarning.Size = new System.Drawing.Size(23, 23);
            this.usWarning.TabIndex = 8;
            this.usWarning.Text = "!";
            this.usWarning.Visible = false;
            // 
            // utbIndex
            // 
            this.utbIndex.BackColor = global::System.Drawing.SystemColors.Window;
            this.utbIndex.BorderCorner = 0;
            this.utbIndex.DefaultText = "";
            this.utbIndex.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbIndex.Location = new System.Drawing.Point(560, 32);
            this.utbIndex.Margin = new global::System.Windows.Forms.Padding(3, 1, 3, 1);
            this.utbIndex.Name = "utbIndex";
            this.utbIndex.ReadOnly = true;
            this.utbIndex.Shape = global::Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.utbIndex.Size = new System.Drawing.Size(45, 23);
            this.utbIndex.TabIndex = 10;
            // 
            // utbFrameStart
            // 
            this.utbFrameStart.BackColor = global::System.Drawing.SystemColors.Window;
            this.utbFrameStart.BorderCorner = 0;
            this.utbFrameStart.DefaultText = "";
            this.utbFrameStart.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbFrameStart.Location = new System.Drawing.Point(810, 32);
            this.utbFrameStart.Margin = new global::System.Windows.Forms.Padding(3, 1, 3, 1);
            this.utbFrameStart.Name = "utbFrameStart";
            this.utbFrameStart.ReadOnly = true;
            this.utbFrameStart.Shape = global::Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.utbFrameStart.Size = new System.Drawing.Size(80, 23);
            this.utbFrameStart.TabIndex = 13;
            // 
            // utbFrameEnd
            // 
            this.utbFrameEnd.BackColor = global::System.Drawing.SystemColors.Window;
            this.utbFrameEnd.BorderCorner = 0;
            this.utbFrameEnd.DefaultText = "";
            this.utbFrameEnd.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbFrameEnd.Location = new System.Drawing.Point(896, 32);
            this.utbFrameEnd.Margin = new global::System.Windows.Forms.Padding(3, 1, 3, 1);
            this.utbFrameEnd.Name = "utbFrameEnd";
            this.utbFrameEnd.ReadOnly = true;
            this.utbFrameEnd.Shape = global::Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.utbFrameEnd.Size = new System.Drawing.Size(80, 23);
            this.utbFrameEnd.TabIndex = 14;
            // 
            // utbAggr
            // 
            this.utbAggr.BackColor = global::System.Drawing.SystemColors.Window;
            this.utbAggr.BorderCorner = 0;
            this.utbAggr.DefaultText = "";
            this.utbAggr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbAggr.Location = new System.Drawing.Point(611, 32);
            this.utbAggr.Margin = new global::System.Windows.Forms.Padding(3, 1, 3, 1);
            this.utbAggr.Name = "utbAggr";
            this.utbAggr.ReadOnly = true;
            this.utbAggr.Shape = global::Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.utbAggr.Size = new System.Drawing.Size(69, 23);
            this.utbAggr.TabIndex = 11;
            this.utbAggr.TextChanged += new global::System.EventHandler(this.utbAggr_TextChanged);
            // 
            // userShapeSplit1
            // 
            this.userShapeSplit1.Font = new System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Bold);
            this.userShapeSplit1.Inflation = new global::System.Windows.Forms.Padding(1, 4, 1, 2);
            this.userShapeSplit1.Location = new System.Drawing.Point(456, 32);
            this.userShapeSplit1.Margin = new global::System.Windows.Forms.Padding(23, 1, 3, 1);
            this.userShapeSplit1.MaximumRatio = 0.8F;
            this.userShapeSplit1.Name = "userShapeSplit1";
            this.userShapeSplit1.Size = new System.Drawing.Size(98, 23);
            this.userShapeSplit1.TabIndex = 9;
            this.userShapeSplit1.Text = "Selected Measured Data Index & Aggr.";
            // 
            // userShapeSplit2
            // 
            this.userShapeSplit2.Font = new System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Bold);
            this.userShapeSplit2.Inflation = new global::System.Windows.Forms.Padding(1, 4, 1, 3);
            this.userShapeSplit2.Location = new System.Drawing.Point(706, 32);
            this.userShapeSplit2.Margin = new global::System.Windows.Forms.Padding(23, 1, 3, 1);
            this.userShapeSplit2.MaximumRatio = 0.8F;
            this.userShapeSplit2.Name = "userShapeSplit2";
            this.userShapeSplit2.Size = new System.Drawing.Size(98, 23);
            this.userShapeSplit2.TabIndex = 12;
            this.userShapeSplit2.Text = "Aggregation Frame Start ~ End Time";
            // 
            // usCurrIPAddr
            // 
            this.usCurrIPAddr.BackColor = global::System.Drawing.SystemColors.Window;
            this.usCurrIPAddr.BorderCorner = 0;
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usCurrIPAddr.Location = new System.Drawing.Point(77, 32);
            this.usCurrIPAddr.Margin = new global::System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usCurrIPAddr.Name = "usCurrIPAddr";
            this.usCurrIPAddr.ReadOnly = true;
            this.usCurrIPAddr.Shape = global::Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.usCurrIPAddr.Size = new System.Drawing.Size(110, 23);
            this.usCurrIPAddr.TabIndex = 5;
            // 
            // pSubunits
            // 
            this.pSubunits.AutoScroll = true;
            this.pSubunits.Controls.Add(this.flpSubunits);
            this.pSubunits.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.pSubunits.Location = new System.Drawing.Point(0, 0);
            this.pSubunits.Name = "pSubunits";
            this.pSubunits.Size = new System.Drawing.Size(663, 489);
            this.pSubunits.TabIndex = 1;
            // 
            // flpSubunits
            // 
            this.flpSubunits.AutoSize = true;
            this.flpSubunits.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.flpSubunits.Location = new System.Drawing.Point(0, 0);
            this.flpSubunits.Name = "flpSubunits";
            this.flpSubunits.Size = new System.Drawing.Size(663, 0);
            this.flpSubunits.TabIndex = 0;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = global::System.Drawing.Color.Silver;
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 10F, global::System.Drawing.FontStyle.Bold);
            this.ubClose.ForeColor = global::System.Drawing.Color.Gray;
            this.ubClose.Location = new System.Drawing.Point(981, 5);
            this.ubClose.Margin = new global::System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ubClose.Name = "ubClose";
            this.ubClose.Shape = global::Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 20;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "X";
            this.ubClose.Visible = false;
            this.ubClose.Click += new global::System.EventHandler(this.ubClose_Click);
            // 
            // usRight
            // 
            this.usRight.Alignment = global::System.Drawing.StringAlignment.Far;
            this.usRight.AllowNarrowSetWidth = true;
            this.usRight.BorderCorner = 0;
            this.usRight.CustomObject = null;
            this.usRight.DefaultText = "";
            this.usRight.Dock = global::System.Windows.Forms.DockStyle.Right;
            this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, global::System.Drawing.FontStyle.Bold);
            this.usRight.Location = new System.Drawing.Point(990, 25);
            this.usRight.Margin = new global::System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Shape = global::Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelRight;
            this.usRight.Size = new System.Drawing.Size(10, 560);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Alignment = global::System.Drawing.StringAlignment.Far;
            this.usLeft.AllowNarrowSetWidth = true;
            this.usLeft.BorderCorner = 0;
            this.usLeft.CustomObject = null;
            this.usLeft.DefaultText = "";
            this.usLeft.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, global::System.Drawing.FontStyle.Bold);
            this.usLeft.Location = new System.Drawing.Point(0, 25);
            this.usLeft.Margin = new global::System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Shape = global::Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelLeft;
            this.usLeft.Size = new System.Drawing.Size(10, 560);
            this.usLeft.TabIndex = 1;
            // 
            // usTop
            // 
            this.usTop.Alignment = global::System.Drawing.StringAlignment.Near;
            this.usTop.AllowNarrowSetWidth = true;
            this.usTop.BackColor = global::System.Drawing.Color.Silver;
            this.usTop.BorderCorner = 0;
            this.usTop.CustomMode = global::Com.Lorrotix.A2300.Presentation.Controls.UserShape.CustomModeType.Mode1;
            this.usTop.CustomObject = null;
            this.usTop.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 12F, global::System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 6);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(6, 0);
            this.usTop.Shape = global::Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelTopdown;
            this.usTop.Size = new System.Drawing.Size(1000, 25);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Measurement Data (Peak)";
            // 
            // usBottom
            // 
            this.usBottom.Alignment = global::System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColor = global::System.Drawing.Color.Silver;
            this.usBottom.BorderCorner = 0;
            this.usBottom.CustomObject = null;
            this.usBottom.DefaultText = "";
            this.usBottom.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.Location = new System.Drawing.Point(0, 585);
            this.usBottom.Margin = new global::System.Windows.Forms.Padding(0, 3, 0, 0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-12, -1);
            this.usBottom.Shape = global::Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelTrailDown;
            this.usBottom.Size = new System.Drawing.Size(1000, 15);
            this.usBottom.TabIndex = 2;
            // 
            // userShape3
            // 
            this.userShape3.Alignment = global::System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Bold);
            this.userShape3.Location = new System.Drawing.Point(13, 32);
            this.userShape3.Margin = new global::System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(1, 0);
            this.userShape3.Shape = global::Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape3.Size = new System.Drawing.Size(68, 23);
            this.userShape3.TabIndex = 4;
            this.userShape3.Text = "IP address";
            // 
            // userShape98
            // 
            this.userShape98.Alignment = global::System.Drawing.StringAlignment.Near;
            this.userShape98.AllowNarrowSetWidth = true;
            this.userShape98.CustomObject = null;
            this.userShape98.Font = new System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Bold);
            this.userShape98.Location = new System.Drawing.Point(213, 32);
            this.userShape98.Margin = new global::System.Windows.Forms.Padding(23, 1, 3, 1);
            this.userShape98.Name = "userShape98";
            this.userShape98.Offset = new System.Drawing.Point(1, 0);
            this.userShape98.Shape = global::Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape98.Size = new System.Drawing.Size(68, 23);
            this.userShape98.TabIndex = 6;
            this.userShape98.Text = "Aggregation";
            // 
            // usReset
            // 
            this.usReset.AllowNarrowSetWidth = true;
            this.usReset.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.BorderWidth = 2;
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Bold);
            this.usReset.Location = new System.Drawing.Point(67, 0);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(75, 25);
            this.usReset.TabIndex = 0;
            this.usReset.Text = "Refresh";
            this.usReset.ThemeBackColor = global::System.Drawing.Color.FromArgb(197, 224, 180);
            this.usReset.ThemeBorderColor = global::System.Drawing.Color.FromArgb(112, 173, 71);
            this.usReset.Click += new global::System.EventHandler(this.usReset_Click);
            // 
            // ViewA2300MeasuredPeak
            // 
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = global::System.Drawing.SystemColors.Window;
            this.Controls.Add(this.pMcu);
            this.Controls.Add(this.usWarning);
            this.Controls.Add(this.cbForceAggr);
            this.Controls.Add(this.utbIndex);
            this.Controls.Add(this.utbFrameStart);
            this.Controls.Add(this.utbFrameEnd);
            this.Controls.Add(this.utbAggr);
            this.Controls.Add(this.userShapeSplit1);
            this.Controls.Add(this.userShapeSplit2);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.pBody);
            this.Controls.Add(this.cbAutoRefresh);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.cboAggrSelection);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.usBottom);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.userShape98);
            this.Controls.Add(this.pAuto);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewA2300MeasuredPeak";
            this.Size = new System.Drawing.Size(1000, 600);
            this.pAuto.ResumeLayout(false);
            this.pBody.ResumeLayout(false);
            this.pBody.PerformLayout();
            this.pMcu.ResumeLayout(false);
            this.pSubunits.ResumeLayout(false);
            this.pSubunits.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape usTop;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape usLeft;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape usRight;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape usBottom;
		private Com.Lorrotix.A2300.Presentation.Controls.UserButton usReset;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape98;
		private global::System.Windows.Forms.ComboBox cboAggrSelection;
		private Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide ubClose;
		private global::System.Windows.Forms.Timer timUpdate;
		private Com.Lorrotix.A2300.Presentation.Controls.UserPanel pSubunits;
		private global::System.Windows.Forms.FlowLayoutPanel flpSubunits;
		private global::System.Windows.Forms.CheckBox cbAutoRefresh;
		private global::System.Windows.Forms.Panel pAuto;
		private global::System.Windows.Forms.Panel pBody;
		private global::System.Windows.Forms.FlowLayoutPanel flpMinimized;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape3;
		private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox usCurrIPAddr;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit userShapeSplit2;
		private ViewSubA2300PeakPT subPT;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit userShapeSplit1;
		private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox utbAggr;
		private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox utbIndex;
		private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox utbFrameStart;
		private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox utbFrameEnd;
		private global::System.Windows.Forms.CheckBox cbForceAggr;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape usWarning;
		private global::System.Windows.Forms.ToolTip ttDetail;
		private global::System.Windows.Forms.Panel pMcu;
	}
}
