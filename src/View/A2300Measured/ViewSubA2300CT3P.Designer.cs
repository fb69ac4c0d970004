namespace A2300SetupManager.View.A2300Measured
{
	public partial class ViewSubA2300CT3P
		: System.Windows.Forms.UserControl, ISubunit, IRenewableEnergyUnit, IConfigurable
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pQuick = new System.Windows.Forms.Panel();
			this.userShapeSplit6 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
			this.cboModeAndPhase = new System.Windows.Forms.ComboBox();
			this.cboCurrentDirection = new System.Windows.Forms.ComboBox();
			this.usModeAndPhase = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usPhaseOrder = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.cboPhaseOrder = new System.Windows.Forms.ComboBox();
			this.btnQuick = new Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide(this.components);
			this.pQuick2nd = new System.Windows.Forms.Panel();
			this.usRecordPath = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.btnRecordStop = new Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide(this.components);
			this.btnRecord = new Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide(this.components);
			this.sfd = new System.Windows.Forms.SaveFileDialog();
			this.userShapeSplit7 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
			this.userShapeSplit2 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
			this.userShapeSplit5 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
			this.userShape167 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape7 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape172 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape152 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape158 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape5 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape1 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usGroup = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usGroupUnits = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usLeakage_Over_Current_Detected = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usPower_Factor_Sign_B = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usPower_Factor_Sign_C = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usPower_Factor_Sign_A = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usPower_Factor_Sign_Total = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.ubClose = new Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide(this.components);
			this.usTop = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape27 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape192 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape191 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usPower_Factor_B = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usUnitAppaentEnergy = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape106 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape107 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usKVAh = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usKW_C = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usKVA_B = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape92 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usKVAR_C = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape110 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usKVA_C = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usKVAR_B = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape15 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usPower_Factor_C = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape125 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape193 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape39 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDemand_Current_Average_Prediction = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape217 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usKW_B = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usZct_Current = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDemand_KW_Total_Prediction = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape218 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape108 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape188 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDemand_KW_A = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape131 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape33 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDemand_Current_Average = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDemand_Current_A = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape66 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape71 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDemand_KW_Total = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usFundamental_Current_A = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usPower_Factor_A = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usZero_Sequence_Component_Current = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usKW_Total = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usCurrent_THD_A = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usKVARh_Sum = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape26 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usKVAR_Total = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usCurrent_TDD_A = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usCurrent_A = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape34 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape190 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usCurrent_Phasor_A_X = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usKVA_A = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape35 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape104 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usCurrent_Phasor_A_Y = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usKWh_Sum = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape23 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usKVA_Total = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usCurrent_Unbalance = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape147 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape24 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usPower_Factor_Total = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usCrest_Factor_A = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usKVAR_A = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usKWh_Received = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDemand_Current_C = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usK_Factor_A = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usKWh_Net = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape28 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape187 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usFundamental_Current_B = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usKW_A = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usKVARh_Received = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDemand_KW_C = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usCurrent_THD_B = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape64 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape25 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape185 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usCurrent_TDD_B = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape157 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape29 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape189 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usCurrent_Phasor_B_X = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usKVARh_Net = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape2 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape102 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usCurrent_Phasor_B_Y = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape162 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape30 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDemand_Current_B = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usCrest_Factor_B = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usKVARh_Delivered = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape3 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usCurrent_B = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usK_Factor_B = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape41 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape31 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape186 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usFundamental_Current_C = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usKWh_Delivered = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape4 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDemand_KW_B = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usCurrent_THD_C = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape208 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usUnitReactiveEnergy = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usFundamental_Current_Average = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usCurrent_Average = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape46 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape18 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usK_Factor_C = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usCurrent_TDD_C = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape68 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usUnitActiveEnergy = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usCrest_Factor_C = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usCurrent_Phasor_C_X = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape51 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape22 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usCurrent_U2_Unbalance = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usCurrent_Phasor_C_Y = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape69 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape212 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usCurrent_C = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usCurrent_U0_Unbalance = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape211 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShapeSplit4 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
			this.userShapeSplit3 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
			this.userShapeSplit1 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
			this.pQuick.SuspendLayout();
			this.pQuick2nd.SuspendLayout();
			this.SuspendLayout();
			// 
			// pQuick
			// 
			this.pQuick.Controls.Add(this.userShapeSplit6);
			this.pQuick.Controls.Add(this.cboModeAndPhase);
			this.pQuick.Controls.Add(this.cboCurrentDirection);
			this.pQuick.Controls.Add(this.usModeAndPhase);
			this.pQuick.Controls.Add(this.usPhaseOrder);
			this.pQuick.Controls.Add(this.cboPhaseOrder);
			this.pQuick.Controls.Add(this.btnQuick);
			this.pQuick.Controls.Add(this.pQuick2nd);
			this.pQuick.Location = new System.Drawing.Point(331, 22);
			this.pQuick.Margin = new System.Windows.Forms.Padding(1);
			this.pQuick.Name = "pQuick";
			this.pQuick.Size = new System.Drawing.Size(310, 64);
			this.pQuick.TabIndex = 501;
			// 
			// userShapeSplit6
			// 
			this.userShapeSplit6.Enabled = false;
			this.userShapeSplit6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShapeSplit6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(71)))), ((int)(((byte)(118)))));
			this.userShapeSplit6.Inflation = new System.Windows.Forms.Padding(1, 4, 1, 4);
			this.userShapeSplit6.Location = new System.Drawing.Point(0, 0);
			this.userShapeSplit6.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
			this.userShapeSplit6.MaximumRatio = 0.9F;
			this.userShapeSplit6.Name = "userShapeSplit6";
			this.userShapeSplit6.Offset = new System.Drawing.Point(1, 0);
			this.userShapeSplit6.Size = new System.Drawing.Size(80, 20);
			this.userShapeSplit6.TabIndex = 0;
			this.userShapeSplit6.Text = "Current Direction";
			// 
			// cboModeAndPhase
			// 
			this.cboModeAndPhase.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cboModeAndPhase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboModeAndPhase.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cboModeAndPhase.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.cboModeAndPhase.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(71)))), ((int)(((byte)(118)))));
			this.cboModeAndPhase.FormattingEnabled = true;
			this.cboModeAndPhase.ItemHeight = 14;
			this.cboModeAndPhase.Location = new System.Drawing.Point(84, 44);
			this.cboModeAndPhase.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.cboModeAndPhase.Name = "cboModeAndPhase";
			this.cboModeAndPhase.Size = new System.Drawing.Size(73, 20);
			this.cboModeAndPhase.TabIndex = 6;
			this.cboModeAndPhase.Validated += new System.EventHandler(this.cboModeAndPhase_Validated);
			// 
			// cboCurrentDirection
			// 
			this.cboCurrentDirection.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cboCurrentDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboCurrentDirection.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cboCurrentDirection.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.cboCurrentDirection.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(71)))), ((int)(((byte)(118)))));
			this.cboCurrentDirection.FormattingEnabled = true;
			this.cboCurrentDirection.ItemHeight = 14;
			this.cboCurrentDirection.Location = new System.Drawing.Point(84, 0);
			this.cboCurrentDirection.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.cboCurrentDirection.Name = "cboCurrentDirection";
			this.cboCurrentDirection.Size = new System.Drawing.Size(73, 20);
			this.cboCurrentDirection.TabIndex = 1;
			this.cboCurrentDirection.Validated += new System.EventHandler(this.cboCurrentDirection_Validated);
			// 
			// usModeAndPhase
			// 
			this.usModeAndPhase.Alignment = System.Drawing.StringAlignment.Near;
			this.usModeAndPhase.AllowNarrowSetWidth = true;
			this.usModeAndPhase.CustomObject = null;
			this.usModeAndPhase.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usModeAndPhase.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(71)))), ((int)(((byte)(118)))));
			this.usModeAndPhase.Location = new System.Drawing.Point(0, 44);
			this.usModeAndPhase.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
			this.usModeAndPhase.Name = "usModeAndPhase";
			this.usModeAndPhase.Offset = new System.Drawing.Point(1, 0);
			this.usModeAndPhase.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
			this.usModeAndPhase.Size = new System.Drawing.Size(78, 20);
			this.usModeAndPhase.TabIndex = 5;
			this.usModeAndPhase.Text = "Mode & Phase";
			// 
			// usPhaseOrder
			// 
			this.usPhaseOrder.Alignment = System.Drawing.StringAlignment.Near;
			this.usPhaseOrder.AllowNarrowSetWidth = true;
			this.usPhaseOrder.CustomObject = null;
			this.usPhaseOrder.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usPhaseOrder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(71)))), ((int)(((byte)(118)))));
			this.usPhaseOrder.Location = new System.Drawing.Point(0, 22);
			this.usPhaseOrder.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
			this.usPhaseOrder.Name = "usPhaseOrder";
			this.usPhaseOrder.Offset = new System.Drawing.Point(1, 0);
			this.usPhaseOrder.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
			this.usPhaseOrder.Size = new System.Drawing.Size(78, 20);
			this.usPhaseOrder.TabIndex = 3;
			this.usPhaseOrder.Text = "Phase Sequence";
			// 
			// cboPhaseOrder
			// 
			this.cboPhaseOrder.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cboPhaseOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPhaseOrder.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cboPhaseOrder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(71)))), ((int)(((byte)(118)))));
			this.cboPhaseOrder.FormattingEnabled = true;
			this.cboPhaseOrder.ItemHeight = 14;
			this.cboPhaseOrder.Location = new System.Drawing.Point(84, 22);
			this.cboPhaseOrder.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.cboPhaseOrder.Name = "cboPhaseOrder";
			this.cboPhaseOrder.Size = new System.Drawing.Size(73, 20);
			this.cboPhaseOrder.TabIndex = 4;
			this.cboPhaseOrder.Validated += new System.EventHandler(this.cboPhaseOrder_Validated);
			// 
			// btnQuick
			// 
			this.btnQuick.AllowNarrowSetWidth = true;
			this.btnQuick.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(193)))), ((int)(((byte)(218)))));
			this.btnQuick.BorderCorner = 0;
			this.btnQuick.BorderWidth = 0;
			this.btnQuick.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.btnQuick.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(71)))), ((int)(((byte)(118)))));
			this.btnQuick.Location = new System.Drawing.Point(159, 0);
			this.btnQuick.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
			this.btnQuick.Name = "btnQuick";
			this.btnQuick.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide.ShapeType.ButtonExtra;
			this.btnQuick.Size = new System.Drawing.Size(73, 20);
			this.btnQuick.TabIndex = 2;
			this.btnQuick.TabStop = false;
			this.btnQuick.Text = "Quick Apply";
			this.btnQuick.Click += new System.EventHandler(this.btnQuick_Click);
			// 
			// pQuick2nd
			// 
			this.pQuick2nd.Controls.Add(this.usRecordPath);
			this.pQuick2nd.Controls.Add(this.btnRecordStop);
			this.pQuick2nd.Controls.Add(this.btnRecord);
			this.pQuick2nd.Location = new System.Drawing.Point(156, 0);
			this.pQuick2nd.Margin = new System.Windows.Forms.Padding(1);
			this.pQuick2nd.Name = "pQuick2nd";
			this.pQuick2nd.Size = new System.Drawing.Size(151, 64);
			this.pQuick2nd.TabIndex = 502;
			// 
			// usRecordPath
			// 
			this.usRecordPath.Alignment = System.Drawing.StringAlignment.Far;
			this.usRecordPath.AllowNarrowSetWidth = true;
			this.usRecordPath.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.usRecordPath.CustomObject = null;
			this.usRecordPath.Enabled = false;
			this.usRecordPath.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(56)))), ((int)(((byte)(54)))));
			this.usRecordPath.Location = new System.Drawing.Point(3, 45);
			this.usRecordPath.Margin = new System.Windows.Forms.Padding(3, 9, 3, 1);
			this.usRecordPath.Name = "usRecordPath";
			this.usRecordPath.Offset = new System.Drawing.Point(1, 0);
			this.usRecordPath.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.usRecordPath.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usRecordPath.Size = new System.Drawing.Size(146, 18);
			this.usRecordPath.TabIndex = 2;
			this.usRecordPath.Text = "filename.csv";
			this.usRecordPath.Visible = false;
			// 
			// btnRecordStop
			// 
			this.btnRecordStop.AllowNarrowSetWidth = true;
			this.btnRecordStop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(184)))));
			this.btnRecordStop.BorderCorner = 0;
			this.btnRecordStop.BorderWidth = 0;
			this.btnRecordStop.Enabled = false;
			this.btnRecordStop.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.btnRecordStop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(56)))), ((int)(((byte)(54)))));
			this.btnRecordStop.Location = new System.Drawing.Point(78, 22);
			this.btnRecordStop.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
			this.btnRecordStop.Name = "btnRecordStop";
			this.btnRecordStop.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide.ShapeType.ButtonExtra;
			this.btnRecordStop.Size = new System.Drawing.Size(73, 20);
			this.btnRecordStop.TabIndex = 1;
			this.btnRecordStop.TabStop = false;
			this.btnRecordStop.Text = "Record Stop";
			this.btnRecordStop.Click += new System.EventHandler(this.btnRecordStop_Click);
			// 
			// btnRecord
			// 
			this.btnRecord.AllowNarrowSetWidth = true;
			this.btnRecord.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(184)))));
			this.btnRecord.BorderCorner = 0;
			this.btnRecord.BorderWidth = 0;
			this.btnRecord.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.btnRecord.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(56)))), ((int)(((byte)(54)))));
			this.btnRecord.Location = new System.Drawing.Point(78, 0);
			this.btnRecord.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
			this.btnRecord.Name = "btnRecord";
			this.btnRecord.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide.ShapeType.ButtonExtra;
			this.btnRecord.Size = new System.Drawing.Size(73, 20);
			this.btnRecord.TabIndex = 0;
			this.btnRecord.TabStop = false;
			this.btnRecord.Text = "Record";
			this.btnRecord.Click += new System.EventHandler(this.btnRecord_Click);
			// 
			// userShapeSplit7
			// 
			this.userShapeSplit7.Enabled = false;
			this.userShapeSplit7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShapeSplit7.Inflation = new System.Windows.Forms.Padding(1, 4, 1, 2);
			this.userShapeSplit7.Location = new System.Drawing.Point(6, 63);
			this.userShapeSplit7.Margin = new System.Windows.Forms.Padding(3, 9, 3, 1);
			this.userShapeSplit7.Name = "userShapeSplit7";
			this.userShapeSplit7.Size = new System.Drawing.Size(80, 23);
			this.userShapeSplit7.TabIndex = 6;
			this.userShapeSplit7.Text = "Fundamental Current";
			// 
			// userShapeSplit2
			// 
			this.userShapeSplit2.Enabled = false;
			this.userShapeSplit2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShapeSplit2.Inflation = new System.Windows.Forms.Padding(1, 3, 1, 2);
			this.userShapeSplit2.Location = new System.Drawing.Point(281, 204);
			this.userShapeSplit2.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
			this.userShapeSplit2.MaximumRatio = 0.9F;
			this.userShapeSplit2.Name = "userShapeSplit2";
			this.userShapeSplit2.Size = new System.Drawing.Size(80, 23);
			this.userShapeSplit2.TabIndex = 136;
			this.userShapeSplit2.Text = "Phase angle state";
			// 
			// userShapeSplit5
			// 
			this.userShapeSplit5.Enabled = false;
			this.userShapeSplit5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShapeSplit5.Inflation = new System.Windows.Forms.Padding(1, 3, 1, 2);
			this.userShapeSplit5.Location = new System.Drawing.Point(281, 344);
			this.userShapeSplit5.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
			this.userShapeSplit5.MaximumRatio = 0.9F;
			this.userShapeSplit5.Name = "userShapeSplit5";
			this.userShapeSplit5.Size = new System.Drawing.Size(80, 23);
			this.userShapeSplit5.TabIndex = 115;
			this.userShapeSplit5.Text = "Demand active power";
			// 
			// userShape167
			// 
			this.userShape167.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape167.AllowNarrowSetWidth = true;
			this.userShape167.CustomObject = null;
			this.userShape167.Enabled = false;
			this.userShape167.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape167.Location = new System.Drawing.Point(6, 154);
			this.userShape167.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape167.Name = "userShape167";
			this.userShape167.Offset = new System.Drawing.Point(1, 0);
			this.userShape167.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape167.Size = new System.Drawing.Size(80, 23);
			this.userShape167.TabIndex = 31;
			this.userShape167.Text = "I Phasor X";
			// 
			// userShape7
			// 
			this.userShape7.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape7.AllowNarrowSetWidth = true;
			this.userShape7.CustomObject = null;
			this.userShape7.Enabled = false;
			this.userShape7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape7.Location = new System.Drawing.Point(6, 220);
			this.userShape7.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape7.Name = "userShape7";
			this.userShape7.Offset = new System.Drawing.Point(1, 0);
			this.userShape7.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape7.Size = new System.Drawing.Size(80, 23);
			this.userShape7.TabIndex = 35;
			this.userShape7.Text = "I Unbalance";
			// 
			// userShape172
			// 
			this.userShape172.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape172.AllowNarrowSetWidth = true;
			this.userShape172.CustomObject = null;
			this.userShape172.Enabled = false;
			this.userShape172.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape172.Location = new System.Drawing.Point(6, 179);
			this.userShape172.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape172.Name = "userShape172";
			this.userShape172.Offset = new System.Drawing.Point(1, 0);
			this.userShape172.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape172.Size = new System.Drawing.Size(80, 23);
			this.userShape172.TabIndex = 35;
			this.userShape172.Text = "I Phasor Y";
			// 
			// userShape152
			// 
			this.userShape152.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape152.AllowNarrowSetWidth = true;
			this.userShape152.CustomObject = null;
			this.userShape152.Enabled = false;
			this.userShape152.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape152.Location = new System.Drawing.Point(6, 104);
			this.userShape152.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
			this.userShape152.Name = "userShape152";
			this.userShape152.Offset = new System.Drawing.Point(1, 0);
			this.userShape152.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape152.Size = new System.Drawing.Size(80, 23);
			this.userShape152.TabIndex = 21;
			this.userShape152.Text = "Current THD";
			// 
			// userShape158
			// 
			this.userShape158.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape158.AllowNarrowSetWidth = true;
			this.userShape158.CustomObject = null;
			this.userShape158.Enabled = false;
			this.userShape158.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape158.Location = new System.Drawing.Point(6, 129);
			this.userShape158.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape158.Name = "userShape158";
			this.userShape158.Offset = new System.Drawing.Point(1, 0);
			this.userShape158.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape158.Size = new System.Drawing.Size(80, 23);
			this.userShape158.TabIndex = 26;
			this.userShape158.Text = "Current TDD";
			// 
			// userShape5
			// 
			this.userShape5.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape5.AllowNarrowSetWidth = true;
			this.userShape5.CustomObject = null;
			this.userShape5.Enabled = false;
			this.userShape5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape5.Location = new System.Drawing.Point(240, 179);
			this.userShape5.Margin = new System.Windows.Forms.Padding(1);
			this.userShape5.Name = "userShape5";
			this.userShape5.Offset = new System.Drawing.Point(1, 1);
			this.userShape5.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape5.Size = new System.Drawing.Size(23, 23);
			this.userShape5.TabIndex = 147;
			this.userShape5.Text = "[A]";
			// 
			// userShape1
			// 
			this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape1.AllowNarrowSetWidth = true;
			this.userShape1.CustomObject = null;
			this.userShape1.Enabled = false;
			this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape1.Location = new System.Drawing.Point(240, 154);
			this.userShape1.Margin = new System.Windows.Forms.Padding(1);
			this.userShape1.Name = "userShape1";
			this.userShape1.Offset = new System.Drawing.Point(1, 1);
			this.userShape1.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape1.Size = new System.Drawing.Size(23, 23);
			this.userShape1.TabIndex = 146;
			this.userShape1.Text = "[A]";
			// 
			// usGroup
			// 
			this.usGroup.Alignment = System.Drawing.StringAlignment.Far;
			this.usGroup.AllowNarrowSetWidth = true;
			this.usGroup.BorderCorner = 0;
			this.usGroup.CustomMode = Com.Lorrotix.A2300.Presentation.Controls.UserShape.CustomModeType.Mode1;
			this.usGroup.CustomObject = null;
			this.usGroup.DefaultText = "";
			this.usGroup.Enabled = false;
			this.usGroup.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usGroup.ForeColor = System.Drawing.Color.Gray;
			this.usGroup.Location = new System.Drawing.Point(202, 4);
			this.usGroup.Margin = new System.Windows.Forms.Padding(1);
			this.usGroup.Name = "usGroup";
			this.usGroup.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usGroup.Size = new System.Drawing.Size(73, 16);
			this.usGroup.TabIndex = 144;
			this.usGroup.Text = "Group w —";
			// 
			// usGroupUnits
			// 
			this.usGroupUnits.Alignment = System.Drawing.StringAlignment.Near;
			this.usGroupUnits.AllowNarrowSetWidth = true;
			this.usGroupUnits.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.usGroupUnits.BorderCorner = 0;
			this.usGroupUnits.CustomMode = Com.Lorrotix.A2300.Presentation.Controls.UserShape.CustomModeType.Mode1;
			this.usGroupUnits.CustomObject = null;
			this.usGroupUnits.DefaultText = "";
			this.usGroupUnits.Enabled = false;
			this.usGroupUnits.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usGroupUnits.ForeColor = System.Drawing.Color.Gray;
			this.usGroupUnits.Location = new System.Drawing.Point(277, 4);
			this.usGroupUnits.Margin = new System.Windows.Forms.Padding(1);
			this.usGroupUnits.Name = "usGroupUnits";
			this.usGroupUnits.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.usGroupUnits.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usGroupUnits.Size = new System.Drawing.Size(344, 16);
			this.usGroupUnits.TabIndex = 145;
			this.usGroupUnits.Text = "[xx] [yy] [zz]";
			// 
			// usLeakage_Over_Current_Detected
			// 
			this.usLeakage_Over_Current_Detected.Alignment = System.Drawing.StringAlignment.Far;
			this.usLeakage_Over_Current_Detected.AllowNarrowSetWidth = true;
			this.usLeakage_Over_Current_Detected.BorderCorner = 0;
			this.usLeakage_Over_Current_Detected.CustomObject = null;
			this.usLeakage_Over_Current_Detected.Enabled = false;
			this.usLeakage_Over_Current_Detected.Location = new System.Drawing.Point(90, 377);
			this.usLeakage_Over_Current_Detected.Margin = new System.Windows.Forms.Padding(1);
			this.usLeakage_Over_Current_Detected.Name = "usLeakage_Over_Current_Detected";
			this.usLeakage_Over_Current_Detected.Offset = new System.Drawing.Point(-2, 1);
			this.usLeakage_Over_Current_Detected.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usLeakage_Over_Current_Detected.Size = new System.Drawing.Size(48, 23);
			this.usLeakage_Over_Current_Detected.TabIndex = 142;
			// 
			// usPower_Factor_Sign_B
			// 
			this.usPower_Factor_Sign_B.Alignment = System.Drawing.StringAlignment.Far;
			this.usPower_Factor_Sign_B.AllowNarrowSetWidth = true;
			this.usPower_Factor_Sign_B.BorderCorner = 0;
			this.usPower_Factor_Sign_B.CustomObject = null;
			this.usPower_Factor_Sign_B.Enabled = false;
			this.usPower_Factor_Sign_B.Location = new System.Drawing.Point(415, 204);
			this.usPower_Factor_Sign_B.Margin = new System.Windows.Forms.Padding(1);
			this.usPower_Factor_Sign_B.Name = "usPower_Factor_Sign_B";
			this.usPower_Factor_Sign_B.Offset = new System.Drawing.Point(-2, 1);
			this.usPower_Factor_Sign_B.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usPower_Factor_Sign_B.Size = new System.Drawing.Size(48, 23);
			this.usPower_Factor_Sign_B.TabIndex = 138;
			// 
			// usPower_Factor_Sign_C
			// 
			this.usPower_Factor_Sign_C.Alignment = System.Drawing.StringAlignment.Far;
			this.usPower_Factor_Sign_C.AllowNarrowSetWidth = true;
			this.usPower_Factor_Sign_C.BorderCorner = 0;
			this.usPower_Factor_Sign_C.CustomObject = null;
			this.usPower_Factor_Sign_C.Enabled = false;
			this.usPower_Factor_Sign_C.Location = new System.Drawing.Point(465, 204);
			this.usPower_Factor_Sign_C.Margin = new System.Windows.Forms.Padding(1);
			this.usPower_Factor_Sign_C.Name = "usPower_Factor_Sign_C";
			this.usPower_Factor_Sign_C.Offset = new System.Drawing.Point(-2, 1);
			this.usPower_Factor_Sign_C.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usPower_Factor_Sign_C.Size = new System.Drawing.Size(48, 23);
			this.usPower_Factor_Sign_C.TabIndex = 139;
			// 
			// usPower_Factor_Sign_A
			// 
			this.usPower_Factor_Sign_A.Alignment = System.Drawing.StringAlignment.Far;
			this.usPower_Factor_Sign_A.AllowNarrowSetWidth = true;
			this.usPower_Factor_Sign_A.BorderCorner = 0;
			this.usPower_Factor_Sign_A.CustomObject = null;
			this.usPower_Factor_Sign_A.Enabled = false;
			this.usPower_Factor_Sign_A.Location = new System.Drawing.Point(365, 204);
			this.usPower_Factor_Sign_A.Margin = new System.Windows.Forms.Padding(1);
			this.usPower_Factor_Sign_A.Name = "usPower_Factor_Sign_A";
			this.usPower_Factor_Sign_A.Offset = new System.Drawing.Point(-2, 1);
			this.usPower_Factor_Sign_A.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usPower_Factor_Sign_A.Size = new System.Drawing.Size(48, 23);
			this.usPower_Factor_Sign_A.TabIndex = 137;
			// 
			// usPower_Factor_Sign_Total
			// 
			this.usPower_Factor_Sign_Total.Alignment = System.Drawing.StringAlignment.Far;
			this.usPower_Factor_Sign_Total.AllowNarrowSetWidth = true;
			this.usPower_Factor_Sign_Total.BorderCorner = 0;
			this.usPower_Factor_Sign_Total.CustomObject = null;
			this.usPower_Factor_Sign_Total.Enabled = false;
			this.usPower_Factor_Sign_Total.Location = new System.Drawing.Point(515, 204);
			this.usPower_Factor_Sign_Total.Margin = new System.Windows.Forms.Padding(1);
			this.usPower_Factor_Sign_Total.Name = "usPower_Factor_Sign_Total";
			this.usPower_Factor_Sign_Total.Offset = new System.Drawing.Point(-2, 1);
			this.usPower_Factor_Sign_Total.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usPower_Factor_Sign_Total.Size = new System.Drawing.Size(48, 23);
			this.usPower_Factor_Sign_Total.TabIndex = 140;
			// 
			// ubClose
			// 
			this.ubClose.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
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
			this.ubClose.TabIndex = 135;
			this.ubClose.TabStop = false;
			this.ubClose.Text = "X";
			this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
			// 
			// usTop
			// 
			this.usTop.Alignment = System.Drawing.StringAlignment.Near;
			this.usTop.AllowNarrowSetWidth = true;
			this.usTop.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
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
			this.usTop.TabIndex = 134;
			this.usTop.Text = "A2350-3P [ab]";
			// 
			// userShape27
			// 
			this.userShape27.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape27.AllowNarrowSetWidth = true;
			this.userShape27.CustomObject = null;
			this.userShape27.Enabled = false;
			this.userShape27.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape27.Location = new System.Drawing.Point(290, 38);
			this.userShape27.Margin = new System.Windows.Forms.Padding(1);
			this.userShape27.Name = "userShape27";
			this.userShape27.Offset = new System.Drawing.Point(1, 1);
			this.userShape27.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape27.Size = new System.Drawing.Size(23, 23);
			this.userShape27.TabIndex = 11;
			this.userShape27.Text = "[A]";
			// 
			// userShape192
			// 
			this.userShape192.AllowNarrowSetWidth = true;
			this.userShape192.CustomObject = null;
			this.userShape192.Enabled = false;
			this.userShape192.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape192.Location = new System.Drawing.Point(515, 370);
			this.userShape192.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape192.Name = "userShape192";
			this.userShape192.Offset = new System.Drawing.Point(0, 1);
			this.userShape192.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.userShape192.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape192.Size = new System.Drawing.Size(48, 14);
			this.userShape192.TabIndex = 125;
			this.userShape192.Text = "Average";
			// 
			// userShape191
			// 
			this.userShape191.AllowNarrowSetWidth = true;
			this.userShape191.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(208)))), ((int)(((byte)(252)))));
			this.userShape191.BorderCorner = 0;
			this.userShape191.CustomObject = null;
			this.userShape191.Enabled = false;
			this.userShape191.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape191.Location = new System.Drawing.Point(465, 370);
			this.userShape191.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape191.Name = "userShape191";
			this.userShape191.Offset = new System.Drawing.Point(0, 1);
			this.userShape191.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape191.Size = new System.Drawing.Size(48, 14);
			this.userShape191.TabIndex = 124;
			this.userShape191.Text = "C";
			// 
			// usPower_Factor_B
			// 
			this.usPower_Factor_B.Alignment = System.Drawing.StringAlignment.Far;
			this.usPower_Factor_B.AllowNarrowSetWidth = true;
			this.usPower_Factor_B.BorderCorner = 0;
			this.usPower_Factor_B.CustomObject = null;
			this.usPower_Factor_B.Enabled = false;
			this.usPower_Factor_B.Location = new System.Drawing.Point(415, 179);
			this.usPower_Factor_B.Margin = new System.Windows.Forms.Padding(1);
			this.usPower_Factor_B.Name = "usPower_Factor_B";
			this.usPower_Factor_B.Offset = new System.Drawing.Point(-2, 1);
			this.usPower_Factor_B.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usPower_Factor_B.Size = new System.Drawing.Size(48, 23);
			this.usPower_Factor_B.TabIndex = 87;
			// 
			// usUnitAppaentEnergy
			// 
			this.usUnitAppaentEnergy.Alignment = System.Drawing.StringAlignment.Near;
			this.usUnitAppaentEnergy.AllowNarrowSetWidth = true;
			this.usUnitAppaentEnergy.CustomObject = null;
			this.usUnitAppaentEnergy.Enabled = false;
			this.usUnitAppaentEnergy.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usUnitAppaentEnergy.Location = new System.Drawing.Point(415, 303);
			this.usUnitAppaentEnergy.Margin = new System.Windows.Forms.Padding(1);
			this.usUnitAppaentEnergy.Name = "usUnitAppaentEnergy";
			this.usUnitAppaentEnergy.Offset = new System.Drawing.Point(1, 1);
			this.usUnitAppaentEnergy.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usUnitAppaentEnergy.Size = new System.Drawing.Size(35, 23);
			this.usUnitAppaentEnergy.TabIndex = 109;
			this.usUnitAppaentEnergy.Text = "[kVAh]";
			// 
			// userShape106
			// 
			this.userShape106.AllowNarrowSetWidth = true;
			this.userShape106.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(208)))), ((int)(((byte)(252)))));
			this.userShape106.BorderCorner = 0;
			this.userShape106.CustomObject = null;
			this.userShape106.Enabled = false;
			this.userShape106.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape106.Location = new System.Drawing.Point(465, 329);
			this.userShape106.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape106.Name = "userShape106";
			this.userShape106.Offset = new System.Drawing.Point(0, 1);
			this.userShape106.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape106.Size = new System.Drawing.Size(48, 14);
			this.userShape106.TabIndex = 112;
			this.userShape106.Text = "C";
			// 
			// userShape107
			// 
			this.userShape107.AllowNarrowSetWidth = true;
			this.userShape107.CustomObject = null;
			this.userShape107.Enabled = false;
			this.userShape107.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape107.Location = new System.Drawing.Point(515, 329);
			this.userShape107.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape107.Name = "userShape107";
			this.userShape107.Offset = new System.Drawing.Point(0, 1);
			this.userShape107.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape107.Size = new System.Drawing.Size(48, 14);
			this.userShape107.TabIndex = 113;
			this.userShape107.Text = "Total";
			// 
			// usKVAh
			// 
			this.usKVAh.Alignment = System.Drawing.StringAlignment.Far;
			this.usKVAh.AllowNarrowSetWidth = true;
			this.usKVAh.BorderCorner = 0;
			this.usKVAh.CustomObject = null;
			this.usKVAh.Enabled = false;
			this.usKVAh.Location = new System.Drawing.Point(365, 303);
			this.usKVAh.Margin = new System.Windows.Forms.Padding(1);
			this.usKVAh.Name = "usKVAh";
			this.usKVAh.Offset = new System.Drawing.Point(-2, 1);
			this.usKVAh.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usKVAh.Size = new System.Drawing.Size(48, 23);
			this.usKVAh.TabIndex = 108;
			// 
			// usKW_C
			// 
			this.usKW_C.Alignment = System.Drawing.StringAlignment.Far;
			this.usKW_C.AllowNarrowSetWidth = true;
			this.usKW_C.BorderCorner = 0;
			this.usKW_C.CustomObject = null;
			this.usKW_C.Enabled = false;
			this.usKW_C.Location = new System.Drawing.Point(465, 104);
			this.usKW_C.Margin = new System.Windows.Forms.Padding(1);
			this.usKW_C.Name = "usKW_C";
			this.usKW_C.Offset = new System.Drawing.Point(-2, 1);
			this.usKW_C.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usKW_C.Size = new System.Drawing.Size(48, 23);
			this.usKW_C.TabIndex = 70;
			// 
			// usKVA_B
			// 
			this.usKVA_B.Alignment = System.Drawing.StringAlignment.Far;
			this.usKVA_B.AllowNarrowSetWidth = true;
			this.usKVA_B.BorderCorner = 0;
			this.usKVA_B.CustomObject = null;
			this.usKVA_B.Enabled = false;
			this.usKVA_B.Location = new System.Drawing.Point(415, 154);
			this.usKVA_B.Margin = new System.Windows.Forms.Padding(1);
			this.usKVA_B.Name = "usKVA_B";
			this.usKVA_B.Offset = new System.Drawing.Point(-2, 1);
			this.usKVA_B.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usKVA_B.Size = new System.Drawing.Size(48, 23);
			this.usKVA_B.TabIndex = 81;
			// 
			// userShape92
			// 
			this.userShape92.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape92.AllowNarrowSetWidth = true;
			this.userShape92.CustomObject = null;
			this.userShape92.Enabled = false;
			this.userShape92.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape92.Location = new System.Drawing.Point(281, 303);
			this.userShape92.Margin = new System.Windows.Forms.Padding(3, 9, 3, 1);
			this.userShape92.Name = "userShape92";
			this.userShape92.Offset = new System.Drawing.Point(1, 0);
			this.userShape92.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape92.Size = new System.Drawing.Size(80, 23);
			this.userShape92.TabIndex = 107;
			this.userShape92.Text = "Apparent energy";
			// 
			// usKVAR_C
			// 
			this.usKVAR_C.Alignment = System.Drawing.StringAlignment.Far;
			this.usKVAR_C.AllowNarrowSetWidth = true;
			this.usKVAR_C.BorderCorner = 0;
			this.usKVAR_C.CustomObject = null;
			this.usKVAR_C.Enabled = false;
			this.usKVAR_C.Location = new System.Drawing.Point(465, 129);
			this.usKVAR_C.Margin = new System.Windows.Forms.Padding(1);
			this.usKVAR_C.Name = "usKVAR_C";
			this.usKVAR_C.Offset = new System.Drawing.Point(-2, 1);
			this.usKVAR_C.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usKVAR_C.Size = new System.Drawing.Size(48, 23);
			this.usKVAR_C.TabIndex = 76;
			// 
			// userShape110
			// 
			this.userShape110.AllowNarrowSetWidth = true;
			this.userShape110.CustomObject = null;
			this.userShape110.Enabled = false;
			this.userShape110.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape110.Location = new System.Drawing.Point(565, 329);
			this.userShape110.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape110.Name = "userShape110";
			this.userShape110.Offset = new System.Drawing.Point(0, 1);
			this.userShape110.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape110.Size = new System.Drawing.Size(48, 14);
			this.userShape110.TabIndex = 114;
			this.userShape110.Text = "Total Pred.";
			// 
			// usKVA_C
			// 
			this.usKVA_C.Alignment = System.Drawing.StringAlignment.Far;
			this.usKVA_C.AllowNarrowSetWidth = true;
			this.usKVA_C.BorderCorner = 0;
			this.usKVA_C.CustomObject = null;
			this.usKVA_C.Enabled = false;
			this.usKVA_C.Location = new System.Drawing.Point(465, 154);
			this.usKVA_C.Margin = new System.Windows.Forms.Padding(1);
			this.usKVA_C.Name = "usKVA_C";
			this.usKVA_C.Offset = new System.Drawing.Point(-2, 1);
			this.usKVA_C.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usKVA_C.Size = new System.Drawing.Size(48, 23);
			this.usKVA_C.TabIndex = 82;
			// 
			// usKVAR_B
			// 
			this.usKVAR_B.Alignment = System.Drawing.StringAlignment.Far;
			this.usKVAR_B.AllowNarrowSetWidth = true;
			this.usKVAR_B.BorderCorner = 0;
			this.usKVAR_B.CustomObject = null;
			this.usKVAR_B.Enabled = false;
			this.usKVAR_B.Location = new System.Drawing.Point(415, 129);
			this.usKVAR_B.Margin = new System.Windows.Forms.Padding(1);
			this.usKVAR_B.Name = "usKVAR_B";
			this.usKVAR_B.Offset = new System.Drawing.Point(-2, 1);
			this.usKVAR_B.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usKVAR_B.Size = new System.Drawing.Size(48, 23);
			this.usKVAR_B.TabIndex = 75;
			// 
			// userShape15
			// 
			this.userShape15.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape15.AllowNarrowSetWidth = true;
			this.userShape15.CustomObject = null;
			this.userShape15.Enabled = false;
			this.userShape15.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape15.Location = new System.Drawing.Point(140, 319);
			this.userShape15.Margin = new System.Windows.Forms.Padding(1);
			this.userShape15.Name = "userShape15";
			this.userShape15.Offset = new System.Drawing.Point(1, 1);
			this.userShape15.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape15.Size = new System.Drawing.Size(23, 23);
			this.userShape15.TabIndex = 59;
			this.userShape15.Text = "[A]";
			// 
			// usPower_Factor_C
			// 
			this.usPower_Factor_C.Alignment = System.Drawing.StringAlignment.Far;
			this.usPower_Factor_C.AllowNarrowSetWidth = true;
			this.usPower_Factor_C.BorderCorner = 0;
			this.usPower_Factor_C.CustomObject = null;
			this.usPower_Factor_C.Enabled = false;
			this.usPower_Factor_C.Location = new System.Drawing.Point(465, 179);
			this.usPower_Factor_C.Margin = new System.Windows.Forms.Padding(1);
			this.usPower_Factor_C.Name = "usPower_Factor_C";
			this.usPower_Factor_C.Offset = new System.Drawing.Point(-2, 1);
			this.usPower_Factor_C.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usPower_Factor_C.Size = new System.Drawing.Size(48, 23);
			this.usPower_Factor_C.TabIndex = 88;
			// 
			// userShape125
			// 
			this.userShape125.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape125.AllowNarrowSetWidth = true;
			this.userShape125.CustomObject = null;
			this.userShape125.Enabled = false;
			this.userShape125.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape125.Location = new System.Drawing.Point(281, 385);
			this.userShape125.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
			this.userShape125.Name = "userShape125";
			this.userShape125.Offset = new System.Drawing.Point(1, 0);
			this.userShape125.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape125.Size = new System.Drawing.Size(80, 23);
			this.userShape125.TabIndex = 127;
			this.userShape125.Text = "Demand Current";
			// 
			// userShape193
			// 
			this.userShape193.AllowNarrowSetWidth = true;
			this.userShape193.CustomObject = null;
			this.userShape193.Enabled = false;
			this.userShape193.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape193.Location = new System.Drawing.Point(565, 370);
			this.userShape193.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape193.Name = "userShape193";
			this.userShape193.Offset = new System.Drawing.Point(0, 1);
			this.userShape193.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape193.Size = new System.Drawing.Size(48, 14);
			this.userShape193.TabIndex = 126;
			this.userShape193.Text = "Avg Pred.";
			// 
			// userShape39
			// 
			this.userShape39.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape39.AllowNarrowSetWidth = true;
			this.userShape39.CustomObject = null;
			this.userShape39.Enabled = false;
			this.userShape39.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape39.Location = new System.Drawing.Point(140, 352);
			this.userShape39.Margin = new System.Windows.Forms.Padding(1);
			this.userShape39.Name = "userShape39";
			this.userShape39.Offset = new System.Drawing.Point(1, 1);
			this.userShape39.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape39.Size = new System.Drawing.Size(23, 23);
			this.userShape39.TabIndex = 62;
			this.userShape39.Text = "[A]";
			// 
			// usDemand_Current_Average_Prediction
			// 
			this.usDemand_Current_Average_Prediction.Alignment = System.Drawing.StringAlignment.Far;
			this.usDemand_Current_Average_Prediction.AllowNarrowSetWidth = true;
			this.usDemand_Current_Average_Prediction.BorderCorner = 0;
			this.usDemand_Current_Average_Prediction.CustomObject = null;
			this.usDemand_Current_Average_Prediction.Enabled = false;
			this.usDemand_Current_Average_Prediction.Location = new System.Drawing.Point(565, 385);
			this.usDemand_Current_Average_Prediction.Margin = new System.Windows.Forms.Padding(1);
			this.usDemand_Current_Average_Prediction.Name = "usDemand_Current_Average_Prediction";
			this.usDemand_Current_Average_Prediction.Offset = new System.Drawing.Point(-2, 1);
			this.usDemand_Current_Average_Prediction.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDemand_Current_Average_Prediction.Size = new System.Drawing.Size(48, 23);
			this.usDemand_Current_Average_Prediction.TabIndex = 132;
			// 
			// userShape217
			// 
			this.userShape217.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape217.AllowNarrowSetWidth = true;
			this.userShape217.CustomObject = null;
			this.userShape217.Enabled = false;
			this.userShape217.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape217.Location = new System.Drawing.Point(6, 261);
			this.userShape217.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
			this.userShape217.Name = "userShape217";
			this.userShape217.Offset = new System.Drawing.Point(1, 0);
			this.userShape217.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape217.Size = new System.Drawing.Size(80, 23);
			this.userShape217.TabIndex = 49;
			this.userShape217.Text = "Crest factor";
			// 
			// usKW_B
			// 
			this.usKW_B.Alignment = System.Drawing.StringAlignment.Far;
			this.usKW_B.AllowNarrowSetWidth = true;
			this.usKW_B.BorderCorner = 0;
			this.usKW_B.CustomObject = null;
			this.usKW_B.Enabled = false;
			this.usKW_B.Location = new System.Drawing.Point(415, 104);
			this.usKW_B.Margin = new System.Windows.Forms.Padding(1);
			this.usKW_B.Name = "usKW_B";
			this.usKW_B.Offset = new System.Drawing.Point(-2, 1);
			this.usKW_B.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usKW_B.Size = new System.Drawing.Size(48, 23);
			this.usKW_B.TabIndex = 69;
			// 
			// usZct_Current
			// 
			this.usZct_Current.Alignment = System.Drawing.StringAlignment.Far;
			this.usZct_Current.AllowNarrowSetWidth = true;
			this.usZct_Current.BorderCorner = 0;
			this.usZct_Current.CustomObject = null;
			this.usZct_Current.Enabled = false;
			this.usZct_Current.Location = new System.Drawing.Point(90, 352);
			this.usZct_Current.Margin = new System.Windows.Forms.Padding(1);
			this.usZct_Current.Name = "usZct_Current";
			this.usZct_Current.Offset = new System.Drawing.Point(-2, 1);
			this.usZct_Current.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usZct_Current.Size = new System.Drawing.Size(48, 23);
			this.usZct_Current.TabIndex = 61;
			// 
			// usDemand_KW_Total_Prediction
			// 
			this.usDemand_KW_Total_Prediction.Alignment = System.Drawing.StringAlignment.Far;
			this.usDemand_KW_Total_Prediction.AllowNarrowSetWidth = true;
			this.usDemand_KW_Total_Prediction.BorderCorner = 0;
			this.usDemand_KW_Total_Prediction.CustomObject = null;
			this.usDemand_KW_Total_Prediction.Enabled = false;
			this.usDemand_KW_Total_Prediction.Location = new System.Drawing.Point(565, 344);
			this.usDemand_KW_Total_Prediction.Margin = new System.Windows.Forms.Padding(1);
			this.usDemand_KW_Total_Prediction.Name = "usDemand_KW_Total_Prediction";
			this.usDemand_KW_Total_Prediction.Offset = new System.Drawing.Point(-2, 1);
			this.usDemand_KW_Total_Prediction.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDemand_KW_Total_Prediction.Size = new System.Drawing.Size(48, 23);
			this.usDemand_KW_Total_Prediction.TabIndex = 120;
			// 
			// userShape218
			// 
			this.userShape218.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape218.AllowNarrowSetWidth = true;
			this.userShape218.CustomObject = null;
			this.userShape218.Enabled = false;
			this.userShape218.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape218.Location = new System.Drawing.Point(6, 286);
			this.userShape218.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape218.Name = "userShape218";
			this.userShape218.Offset = new System.Drawing.Point(1, 0);
			this.userShape218.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape218.Size = new System.Drawing.Size(80, 23);
			this.userShape218.TabIndex = 53;
			this.userShape218.Text = "K-factor";
			// 
			// userShape108
			// 
			this.userShape108.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape108.AllowNarrowSetWidth = true;
			this.userShape108.CustomObject = null;
			this.userShape108.Enabled = false;
			this.userShape108.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape108.Location = new System.Drawing.Point(615, 344);
			this.userShape108.Margin = new System.Windows.Forms.Padding(1);
			this.userShape108.Name = "userShape108";
			this.userShape108.Offset = new System.Drawing.Point(1, 1);
			this.userShape108.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape108.Size = new System.Drawing.Size(23, 23);
			this.userShape108.TabIndex = 121;
			this.userShape108.Text = "[W]";
			// 
			// userShape188
			// 
			this.userShape188.AllowNarrowSetWidth = true;
			this.userShape188.CustomObject = null;
			this.userShape188.Enabled = false;
			this.userShape188.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape188.Location = new System.Drawing.Point(515, 89);
			this.userShape188.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape188.Name = "userShape188";
			this.userShape188.Offset = new System.Drawing.Point(0, 1);
			this.userShape188.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape188.Size = new System.Drawing.Size(48, 14);
			this.userShape188.TabIndex = 66;
			this.userShape188.Text = "Total";
			// 
			// usDemand_KW_A
			// 
			this.usDemand_KW_A.Alignment = System.Drawing.StringAlignment.Far;
			this.usDemand_KW_A.AllowNarrowSetWidth = true;
			this.usDemand_KW_A.BorderCorner = 0;
			this.usDemand_KW_A.CustomObject = null;
			this.usDemand_KW_A.Enabled = false;
			this.usDemand_KW_A.Location = new System.Drawing.Point(365, 344);
			this.usDemand_KW_A.Margin = new System.Windows.Forms.Padding(1);
			this.usDemand_KW_A.Name = "usDemand_KW_A";
			this.usDemand_KW_A.Offset = new System.Drawing.Point(-2, 1);
			this.usDemand_KW_A.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDemand_KW_A.Size = new System.Drawing.Size(48, 23);
			this.usDemand_KW_A.TabIndex = 116;
			// 
			// userShape131
			// 
			this.userShape131.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape131.AllowNarrowSetWidth = true;
			this.userShape131.CustomObject = null;
			this.userShape131.Enabled = false;
			this.userShape131.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape131.Location = new System.Drawing.Point(615, 385);
			this.userShape131.Margin = new System.Windows.Forms.Padding(1);
			this.userShape131.Name = "userShape131";
			this.userShape131.Offset = new System.Drawing.Point(1, 1);
			this.userShape131.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape131.Size = new System.Drawing.Size(23, 23);
			this.userShape131.TabIndex = 133;
			this.userShape131.Text = "[A]";
			// 
			// userShape33
			// 
			this.userShape33.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape33.AllowNarrowSetWidth = true;
			this.userShape33.CustomObject = null;
			this.userShape33.Enabled = false;
			this.userShape33.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape33.Location = new System.Drawing.Point(281, 245);
			this.userShape33.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
			this.userShape33.Name = "userShape33";
			this.userShape33.Offset = new System.Drawing.Point(1, 0);
			this.userShape33.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape33.Size = new System.Drawing.Size(80, 23);
			this.userShape33.TabIndex = 94;
			this.userShape33.Text = "Active energy";
			// 
			// usDemand_Current_Average
			// 
			this.usDemand_Current_Average.Alignment = System.Drawing.StringAlignment.Far;
			this.usDemand_Current_Average.AllowNarrowSetWidth = true;
			this.usDemand_Current_Average.BorderCorner = 0;
			this.usDemand_Current_Average.CustomObject = null;
			this.usDemand_Current_Average.Enabled = false;
			this.usDemand_Current_Average.Location = new System.Drawing.Point(515, 385);
			this.usDemand_Current_Average.Margin = new System.Windows.Forms.Padding(1);
			this.usDemand_Current_Average.Name = "usDemand_Current_Average";
			this.usDemand_Current_Average.Offset = new System.Drawing.Point(-2, 1);
			this.usDemand_Current_Average.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDemand_Current_Average.Size = new System.Drawing.Size(48, 23);
			this.usDemand_Current_Average.TabIndex = 131;
			// 
			// usDemand_Current_A
			// 
			this.usDemand_Current_A.Alignment = System.Drawing.StringAlignment.Far;
			this.usDemand_Current_A.AllowNarrowSetWidth = true;
			this.usDemand_Current_A.BorderCorner = 0;
			this.usDemand_Current_A.CustomObject = null;
			this.usDemand_Current_A.Enabled = false;
			this.usDemand_Current_A.Location = new System.Drawing.Point(365, 385);
			this.usDemand_Current_A.Margin = new System.Windows.Forms.Padding(1);
			this.usDemand_Current_A.Name = "usDemand_Current_A";
			this.usDemand_Current_A.Offset = new System.Drawing.Point(-2, 1);
			this.usDemand_Current_A.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDemand_Current_A.Size = new System.Drawing.Size(48, 23);
			this.usDemand_Current_A.TabIndex = 128;
			// 
			// userShape66
			// 
			this.userShape66.AllowNarrowSetWidth = true;
			this.userShape66.CustomObject = null;
			this.userShape66.Enabled = false;
			this.userShape66.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape66.Location = new System.Drawing.Point(415, 230);
			this.userShape66.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape66.Name = "userShape66";
			this.userShape66.Offset = new System.Drawing.Point(0, 1);
			this.userShape66.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.userShape66.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape66.Size = new System.Drawing.Size(48, 14);
			this.userShape66.TabIndex = 91;
			this.userShape66.Text = "Delivered";
			// 
			// userShape71
			// 
			this.userShape71.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape71.AllowNarrowSetWidth = true;
			this.userShape71.CustomObject = null;
			this.userShape71.Enabled = false;
			this.userShape71.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape71.Location = new System.Drawing.Point(281, 270);
			this.userShape71.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape71.Name = "userShape71";
			this.userShape71.Offset = new System.Drawing.Point(1, 0);
			this.userShape71.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape71.Size = new System.Drawing.Size(80, 23);
			this.userShape71.TabIndex = 100;
			this.userShape71.Text = "Reactive energy";
			// 
			// usDemand_KW_Total
			// 
			this.usDemand_KW_Total.Alignment = System.Drawing.StringAlignment.Far;
			this.usDemand_KW_Total.AllowNarrowSetWidth = true;
			this.usDemand_KW_Total.BorderCorner = 0;
			this.usDemand_KW_Total.CustomObject = null;
			this.usDemand_KW_Total.Enabled = false;
			this.usDemand_KW_Total.Location = new System.Drawing.Point(515, 344);
			this.usDemand_KW_Total.Margin = new System.Windows.Forms.Padding(1);
			this.usDemand_KW_Total.Name = "usDemand_KW_Total";
			this.usDemand_KW_Total.Offset = new System.Drawing.Point(-2, 1);
			this.usDemand_KW_Total.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDemand_KW_Total.Size = new System.Drawing.Size(48, 23);
			this.usDemand_KW_Total.TabIndex = 119;
			// 
			// usFundamental_Current_A
			// 
			this.usFundamental_Current_A.Alignment = System.Drawing.StringAlignment.Far;
			this.usFundamental_Current_A.AllowNarrowSetWidth = true;
			this.usFundamental_Current_A.BorderCorner = 0;
			this.usFundamental_Current_A.CustomObject = null;
			this.usFundamental_Current_A.Enabled = false;
			this.usFundamental_Current_A.Location = new System.Drawing.Point(90, 63);
			this.usFundamental_Current_A.Margin = new System.Windows.Forms.Padding(1);
			this.usFundamental_Current_A.Name = "usFundamental_Current_A";
			this.usFundamental_Current_A.Offset = new System.Drawing.Point(-2, 1);
			this.usFundamental_Current_A.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usFundamental_Current_A.Size = new System.Drawing.Size(48, 23);
			this.usFundamental_Current_A.TabIndex = 13;
			// 
			// usPower_Factor_A
			// 
			this.usPower_Factor_A.Alignment = System.Drawing.StringAlignment.Far;
			this.usPower_Factor_A.AllowNarrowSetWidth = true;
			this.usPower_Factor_A.BorderCorner = 0;
			this.usPower_Factor_A.CustomObject = null;
			this.usPower_Factor_A.Enabled = false;
			this.usPower_Factor_A.Location = new System.Drawing.Point(365, 179);
			this.usPower_Factor_A.Margin = new System.Windows.Forms.Padding(1);
			this.usPower_Factor_A.Name = "usPower_Factor_A";
			this.usPower_Factor_A.Offset = new System.Drawing.Point(-2, 1);
			this.usPower_Factor_A.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usPower_Factor_A.Size = new System.Drawing.Size(48, 23);
			this.usPower_Factor_A.TabIndex = 86;
			// 
			// usZero_Sequence_Component_Current
			// 
			this.usZero_Sequence_Component_Current.Alignment = System.Drawing.StringAlignment.Far;
			this.usZero_Sequence_Component_Current.AllowNarrowSetWidth = true;
			this.usZero_Sequence_Component_Current.BorderCorner = 0;
			this.usZero_Sequence_Component_Current.CustomObject = null;
			this.usZero_Sequence_Component_Current.Enabled = false;
			this.usZero_Sequence_Component_Current.Location = new System.Drawing.Point(90, 319);
			this.usZero_Sequence_Component_Current.Margin = new System.Windows.Forms.Padding(1);
			this.usZero_Sequence_Component_Current.Name = "usZero_Sequence_Component_Current";
			this.usZero_Sequence_Component_Current.Offset = new System.Drawing.Point(-2, 1);
			this.usZero_Sequence_Component_Current.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usZero_Sequence_Component_Current.Size = new System.Drawing.Size(48, 23);
			this.usZero_Sequence_Component_Current.TabIndex = 58;
			// 
			// usKW_Total
			// 
			this.usKW_Total.Alignment = System.Drawing.StringAlignment.Far;
			this.usKW_Total.AllowNarrowSetWidth = true;
			this.usKW_Total.BorderCorner = 0;
			this.usKW_Total.CustomObject = null;
			this.usKW_Total.Enabled = false;
			this.usKW_Total.Location = new System.Drawing.Point(515, 104);
			this.usKW_Total.Margin = new System.Windows.Forms.Padding(1);
			this.usKW_Total.Name = "usKW_Total";
			this.usKW_Total.Offset = new System.Drawing.Point(-2, 1);
			this.usKW_Total.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usKW_Total.Size = new System.Drawing.Size(48, 23);
			this.usKW_Total.TabIndex = 71;
			// 
			// usCurrent_THD_A
			// 
			this.usCurrent_THD_A.Alignment = System.Drawing.StringAlignment.Far;
			this.usCurrent_THD_A.AllowNarrowSetWidth = true;
			this.usCurrent_THD_A.BorderCorner = 0;
			this.usCurrent_THD_A.CustomObject = null;
			this.usCurrent_THD_A.Enabled = false;
			this.usCurrent_THD_A.Location = new System.Drawing.Point(90, 104);
			this.usCurrent_THD_A.Margin = new System.Windows.Forms.Padding(1);
			this.usCurrent_THD_A.Name = "usCurrent_THD_A";
			this.usCurrent_THD_A.Offset = new System.Drawing.Point(-2, 1);
			this.usCurrent_THD_A.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usCurrent_THD_A.Size = new System.Drawing.Size(48, 23);
			this.usCurrent_THD_A.TabIndex = 22;
			// 
			// usKVARh_Sum
			// 
			this.usKVARh_Sum.Alignment = System.Drawing.StringAlignment.Far;
			this.usKVARh_Sum.AllowNarrowSetWidth = true;
			this.usKVARh_Sum.BorderCorner = 0;
			this.usKVARh_Sum.CustomObject = null;
			this.usKVARh_Sum.Enabled = false;
			this.usKVARh_Sum.Location = new System.Drawing.Point(465, 270);
			this.usKVARh_Sum.Margin = new System.Windows.Forms.Padding(1);
			this.usKVARh_Sum.Name = "usKVARh_Sum";
			this.usKVARh_Sum.Offset = new System.Drawing.Point(-2, 1);
			this.usKVARh_Sum.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usKVARh_Sum.Size = new System.Drawing.Size(48, 23);
			this.usKVARh_Sum.TabIndex = 103;
			// 
			// userShape26
			// 
			this.userShape26.AllowNarrowSetWidth = true;
			this.userShape26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(208)))), ((int)(((byte)(252)))));
			this.userShape26.BorderCorner = 0;
			this.userShape26.CustomObject = null;
			this.userShape26.Enabled = false;
			this.userShape26.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape26.Location = new System.Drawing.Point(190, 246);
			this.userShape26.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape26.Name = "userShape26";
			this.userShape26.Offset = new System.Drawing.Point(0, 1);
			this.userShape26.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape26.Size = new System.Drawing.Size(48, 14);
			this.userShape26.TabIndex = 48;
			this.userShape26.Text = "C";
			// 
			// usKVAR_Total
			// 
			this.usKVAR_Total.Alignment = System.Drawing.StringAlignment.Far;
			this.usKVAR_Total.AllowNarrowSetWidth = true;
			this.usKVAR_Total.BorderCorner = 0;
			this.usKVAR_Total.CustomObject = null;
			this.usKVAR_Total.Enabled = false;
			this.usKVAR_Total.Location = new System.Drawing.Point(515, 129);
			this.usKVAR_Total.Margin = new System.Windows.Forms.Padding(1);
			this.usKVAR_Total.Name = "usKVAR_Total";
			this.usKVAR_Total.Offset = new System.Drawing.Point(-2, 1);
			this.usKVAR_Total.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usKVAR_Total.Size = new System.Drawing.Size(48, 23);
			this.usKVAR_Total.TabIndex = 77;
			// 
			// usCurrent_TDD_A
			// 
			this.usCurrent_TDD_A.Alignment = System.Drawing.StringAlignment.Far;
			this.usCurrent_TDD_A.AllowNarrowSetWidth = true;
			this.usCurrent_TDD_A.BorderCorner = 0;
			this.usCurrent_TDD_A.CustomObject = null;
			this.usCurrent_TDD_A.Enabled = false;
			this.usCurrent_TDD_A.Location = new System.Drawing.Point(90, 129);
			this.usCurrent_TDD_A.Margin = new System.Windows.Forms.Padding(1);
			this.usCurrent_TDD_A.Name = "usCurrent_TDD_A";
			this.usCurrent_TDD_A.Offset = new System.Drawing.Point(-2, 1);
			this.usCurrent_TDD_A.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usCurrent_TDD_A.Size = new System.Drawing.Size(48, 23);
			this.usCurrent_TDD_A.TabIndex = 27;
			// 
			// usCurrent_A
			// 
			this.usCurrent_A.Alignment = System.Drawing.StringAlignment.Far;
			this.usCurrent_A.AllowNarrowSetWidth = true;
			this.usCurrent_A.BorderCorner = 0;
			this.usCurrent_A.CustomObject = null;
			this.usCurrent_A.Enabled = false;
			this.usCurrent_A.Location = new System.Drawing.Point(90, 38);
			this.usCurrent_A.Margin = new System.Windows.Forms.Padding(1);
			this.usCurrent_A.Name = "usCurrent_A";
			this.usCurrent_A.Offset = new System.Drawing.Point(-2, 1);
			this.usCurrent_A.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usCurrent_A.Size = new System.Drawing.Size(48, 23);
			this.usCurrent_A.TabIndex = 7;
			// 
			// userShape34
			// 
			this.userShape34.AllowNarrowSetWidth = true;
			this.userShape34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
			this.userShape34.BorderCorner = 0;
			this.userShape34.CustomObject = null;
			this.userShape34.Enabled = false;
			this.userShape34.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape34.Location = new System.Drawing.Point(140, 246);
			this.userShape34.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape34.Name = "userShape34";
			this.userShape34.Offset = new System.Drawing.Point(0, 1);
			this.userShape34.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape34.Size = new System.Drawing.Size(48, 14);
			this.userShape34.TabIndex = 47;
			this.userShape34.Text = "B";
			// 
			// userShape190
			// 
			this.userShape190.AllowNarrowSetWidth = true;
			this.userShape190.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
			this.userShape190.BorderCorner = 0;
			this.userShape190.CustomObject = null;
			this.userShape190.Enabled = false;
			this.userShape190.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape190.Location = new System.Drawing.Point(415, 370);
			this.userShape190.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape190.Name = "userShape190";
			this.userShape190.Offset = new System.Drawing.Point(0, 1);
			this.userShape190.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape190.Size = new System.Drawing.Size(48, 14);
			this.userShape190.TabIndex = 123;
			this.userShape190.Text = "B";
			// 
			// usCurrent_Phasor_A_X
			// 
			this.usCurrent_Phasor_A_X.Alignment = System.Drawing.StringAlignment.Far;
			this.usCurrent_Phasor_A_X.AllowNarrowSetWidth = true;
			this.usCurrent_Phasor_A_X.BorderCorner = 0;
			this.usCurrent_Phasor_A_X.CustomObject = null;
			this.usCurrent_Phasor_A_X.Enabled = false;
			this.usCurrent_Phasor_A_X.Location = new System.Drawing.Point(90, 154);
			this.usCurrent_Phasor_A_X.Margin = new System.Windows.Forms.Padding(1);
			this.usCurrent_Phasor_A_X.Name = "usCurrent_Phasor_A_X";
			this.usCurrent_Phasor_A_X.Offset = new System.Drawing.Point(-2, 1);
			this.usCurrent_Phasor_A_X.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usCurrent_Phasor_A_X.Size = new System.Drawing.Size(48, 23);
			this.usCurrent_Phasor_A_X.TabIndex = 32;
			// 
			// usKVA_A
			// 
			this.usKVA_A.Alignment = System.Drawing.StringAlignment.Far;
			this.usKVA_A.AllowNarrowSetWidth = true;
			this.usKVA_A.BorderCorner = 0;
			this.usKVA_A.CustomObject = null;
			this.usKVA_A.Enabled = false;
			this.usKVA_A.Location = new System.Drawing.Point(365, 154);
			this.usKVA_A.Margin = new System.Windows.Forms.Padding(1);
			this.usKVA_A.Name = "usKVA_A";
			this.usKVA_A.Offset = new System.Drawing.Point(-2, 1);
			this.usKVA_A.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usKVA_A.Size = new System.Drawing.Size(48, 23);
			this.usKVA_A.TabIndex = 80;
			// 
			// userShape35
			// 
			this.userShape35.AllowNarrowSetWidth = true;
			this.userShape35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(179)))), ((int)(((byte)(179)))));
			this.userShape35.BorderCorner = 0;
			this.userShape35.CustomObject = null;
			this.userShape35.Enabled = false;
			this.userShape35.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape35.Location = new System.Drawing.Point(90, 246);
			this.userShape35.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape35.Name = "userShape35";
			this.userShape35.Offset = new System.Drawing.Point(0, 1);
			this.userShape35.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape35.Size = new System.Drawing.Size(48, 14);
			this.userShape35.TabIndex = 46;
			this.userShape35.Text = "A";
			// 
			// userShape104
			// 
			this.userShape104.AllowNarrowSetWidth = true;
			this.userShape104.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
			this.userShape104.BorderCorner = 0;
			this.userShape104.CustomObject = null;
			this.userShape104.Enabled = false;
			this.userShape104.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape104.Location = new System.Drawing.Point(415, 329);
			this.userShape104.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape104.Name = "userShape104";
			this.userShape104.Offset = new System.Drawing.Point(0, 1);
			this.userShape104.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape104.Size = new System.Drawing.Size(48, 14);
			this.userShape104.TabIndex = 111;
			this.userShape104.Text = "B";
			// 
			// usCurrent_Phasor_A_Y
			// 
			this.usCurrent_Phasor_A_Y.Alignment = System.Drawing.StringAlignment.Far;
			this.usCurrent_Phasor_A_Y.AllowNarrowSetWidth = true;
			this.usCurrent_Phasor_A_Y.BorderCorner = 0;
			this.usCurrent_Phasor_A_Y.CustomObject = null;
			this.usCurrent_Phasor_A_Y.Enabled = false;
			this.usCurrent_Phasor_A_Y.Location = new System.Drawing.Point(90, 179);
			this.usCurrent_Phasor_A_Y.Margin = new System.Windows.Forms.Padding(1);
			this.usCurrent_Phasor_A_Y.Name = "usCurrent_Phasor_A_Y";
			this.usCurrent_Phasor_A_Y.Offset = new System.Drawing.Point(-2, 1);
			this.usCurrent_Phasor_A_Y.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usCurrent_Phasor_A_Y.Size = new System.Drawing.Size(48, 23);
			this.usCurrent_Phasor_A_Y.TabIndex = 36;
			// 
			// usKWh_Sum
			// 
			this.usKWh_Sum.Alignment = System.Drawing.StringAlignment.Far;
			this.usKWh_Sum.AllowNarrowSetWidth = true;
			this.usKWh_Sum.BorderCorner = 0;
			this.usKWh_Sum.CustomObject = null;
			this.usKWh_Sum.Enabled = false;
			this.usKWh_Sum.Location = new System.Drawing.Point(465, 245);
			this.usKWh_Sum.Margin = new System.Windows.Forms.Padding(1);
			this.usKWh_Sum.Name = "usKWh_Sum";
			this.usKWh_Sum.Offset = new System.Drawing.Point(-2, 1);
			this.usKWh_Sum.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usKWh_Sum.Size = new System.Drawing.Size(48, 23);
			this.usKWh_Sum.TabIndex = 97;
			// 
			// userShape23
			// 
			this.userShape23.AllowNarrowSetWidth = true;
			this.userShape23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(208)))), ((int)(((byte)(252)))));
			this.userShape23.BorderCorner = 0;
			this.userShape23.CustomObject = null;
			this.userShape23.Enabled = false;
			this.userShape23.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape23.Location = new System.Drawing.Point(190, 89);
			this.userShape23.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape23.Name = "userShape23";
			this.userShape23.Offset = new System.Drawing.Point(0, 1);
			this.userShape23.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape23.Size = new System.Drawing.Size(48, 14);
			this.userShape23.TabIndex = 20;
			this.userShape23.Text = "C";
			// 
			// usKVA_Total
			// 
			this.usKVA_Total.Alignment = System.Drawing.StringAlignment.Far;
			this.usKVA_Total.AllowNarrowSetWidth = true;
			this.usKVA_Total.BorderCorner = 0;
			this.usKVA_Total.CustomObject = null;
			this.usKVA_Total.Enabled = false;
			this.usKVA_Total.Location = new System.Drawing.Point(515, 154);
			this.usKVA_Total.Margin = new System.Windows.Forms.Padding(1);
			this.usKVA_Total.Name = "usKVA_Total";
			this.usKVA_Total.Offset = new System.Drawing.Point(-2, 1);
			this.usKVA_Total.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usKVA_Total.Size = new System.Drawing.Size(48, 23);
			this.usKVA_Total.TabIndex = 83;
			// 
			// usCurrent_Unbalance
			// 
			this.usCurrent_Unbalance.Alignment = System.Drawing.StringAlignment.Far;
			this.usCurrent_Unbalance.AllowNarrowSetWidth = true;
			this.usCurrent_Unbalance.BorderCorner = 0;
			this.usCurrent_Unbalance.CustomObject = null;
			this.usCurrent_Unbalance.Enabled = false;
			this.usCurrent_Unbalance.Location = new System.Drawing.Point(90, 220);
			this.usCurrent_Unbalance.Margin = new System.Windows.Forms.Padding(1);
			this.usCurrent_Unbalance.Name = "usCurrent_Unbalance";
			this.usCurrent_Unbalance.Offset = new System.Drawing.Point(-2, 1);
			this.usCurrent_Unbalance.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usCurrent_Unbalance.Size = new System.Drawing.Size(48, 23);
			this.usCurrent_Unbalance.TabIndex = 42;
			// 
			// userShape147
			// 
			this.userShape147.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape147.AllowNarrowSetWidth = true;
			this.userShape147.CustomObject = null;
			this.userShape147.Enabled = false;
			this.userShape147.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape147.Location = new System.Drawing.Point(290, 63);
			this.userShape147.Margin = new System.Windows.Forms.Padding(1);
			this.userShape147.Name = "userShape147";
			this.userShape147.Offset = new System.Drawing.Point(1, 1);
			this.userShape147.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape147.Size = new System.Drawing.Size(23, 23);
			this.userShape147.TabIndex = 17;
			this.userShape147.Text = "[A]";
			// 
			// userShape24
			// 
			this.userShape24.AllowNarrowSetWidth = true;
			this.userShape24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
			this.userShape24.BorderCorner = 0;
			this.userShape24.CustomObject = null;
			this.userShape24.Enabled = false;
			this.userShape24.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape24.Location = new System.Drawing.Point(140, 89);
			this.userShape24.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape24.Name = "userShape24";
			this.userShape24.Offset = new System.Drawing.Point(0, 1);
			this.userShape24.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape24.Size = new System.Drawing.Size(48, 14);
			this.userShape24.TabIndex = 19;
			this.userShape24.Text = "B";
			// 
			// usPower_Factor_Total
			// 
			this.usPower_Factor_Total.Alignment = System.Drawing.StringAlignment.Far;
			this.usPower_Factor_Total.AllowNarrowSetWidth = true;
			this.usPower_Factor_Total.BorderCorner = 0;
			this.usPower_Factor_Total.CustomObject = null;
			this.usPower_Factor_Total.Enabled = false;
			this.usPower_Factor_Total.Location = new System.Drawing.Point(515, 179);
			this.usPower_Factor_Total.Margin = new System.Windows.Forms.Padding(1);
			this.usPower_Factor_Total.Name = "usPower_Factor_Total";
			this.usPower_Factor_Total.Offset = new System.Drawing.Point(-2, 1);
			this.usPower_Factor_Total.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usPower_Factor_Total.Size = new System.Drawing.Size(48, 23);
			this.usPower_Factor_Total.TabIndex = 89;
			// 
			// usCrest_Factor_A
			// 
			this.usCrest_Factor_A.Alignment = System.Drawing.StringAlignment.Far;
			this.usCrest_Factor_A.AllowNarrowSetWidth = true;
			this.usCrest_Factor_A.BorderCorner = 0;
			this.usCrest_Factor_A.CustomObject = null;
			this.usCrest_Factor_A.Enabled = false;
			this.usCrest_Factor_A.Location = new System.Drawing.Point(90, 261);
			this.usCrest_Factor_A.Margin = new System.Windows.Forms.Padding(1);
			this.usCrest_Factor_A.Name = "usCrest_Factor_A";
			this.usCrest_Factor_A.Offset = new System.Drawing.Point(-2, 1);
			this.usCrest_Factor_A.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usCrest_Factor_A.Size = new System.Drawing.Size(48, 23);
			this.usCrest_Factor_A.TabIndex = 50;
			// 
			// usKVAR_A
			// 
			this.usKVAR_A.Alignment = System.Drawing.StringAlignment.Far;
			this.usKVAR_A.AllowNarrowSetWidth = true;
			this.usKVAR_A.BorderCorner = 0;
			this.usKVAR_A.CustomObject = null;
			this.usKVAR_A.Enabled = false;
			this.usKVAR_A.Location = new System.Drawing.Point(365, 129);
			this.usKVAR_A.Margin = new System.Windows.Forms.Padding(1);
			this.usKVAR_A.Name = "usKVAR_A";
			this.usKVAR_A.Offset = new System.Drawing.Point(-2, 1);
			this.usKVAR_A.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usKVAR_A.Size = new System.Drawing.Size(48, 23);
			this.usKVAR_A.TabIndex = 74;
			// 
			// usKWh_Received
			// 
			this.usKWh_Received.Alignment = System.Drawing.StringAlignment.Far;
			this.usKWh_Received.AllowNarrowSetWidth = true;
			this.usKWh_Received.BorderCorner = 0;
			this.usKWh_Received.CustomObject = null;
			this.usKWh_Received.Enabled = false;
			this.usKWh_Received.Location = new System.Drawing.Point(365, 245);
			this.usKWh_Received.Margin = new System.Windows.Forms.Padding(1);
			this.usKWh_Received.Name = "usKWh_Received";
			this.usKWh_Received.Offset = new System.Drawing.Point(-2, 1);
			this.usKWh_Received.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usKWh_Received.Size = new System.Drawing.Size(48, 23);
			this.usKWh_Received.TabIndex = 95;
			// 
			// usDemand_Current_C
			// 
			this.usDemand_Current_C.Alignment = System.Drawing.StringAlignment.Far;
			this.usDemand_Current_C.AllowNarrowSetWidth = true;
			this.usDemand_Current_C.BorderCorner = 0;
			this.usDemand_Current_C.CustomObject = null;
			this.usDemand_Current_C.Enabled = false;
			this.usDemand_Current_C.Location = new System.Drawing.Point(465, 385);
			this.usDemand_Current_C.Margin = new System.Windows.Forms.Padding(1);
			this.usDemand_Current_C.Name = "usDemand_Current_C";
			this.usDemand_Current_C.Offset = new System.Drawing.Point(-2, 1);
			this.usDemand_Current_C.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDemand_Current_C.Size = new System.Drawing.Size(48, 23);
			this.usDemand_Current_C.TabIndex = 130;
			// 
			// usK_Factor_A
			// 
			this.usK_Factor_A.Alignment = System.Drawing.StringAlignment.Far;
			this.usK_Factor_A.AllowNarrowSetWidth = true;
			this.usK_Factor_A.BorderCorner = 0;
			this.usK_Factor_A.CustomObject = null;
			this.usK_Factor_A.Enabled = false;
			this.usK_Factor_A.Location = new System.Drawing.Point(90, 286);
			this.usK_Factor_A.Margin = new System.Windows.Forms.Padding(1);
			this.usK_Factor_A.Name = "usK_Factor_A";
			this.usK_Factor_A.Offset = new System.Drawing.Point(-2, 1);
			this.usK_Factor_A.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usK_Factor_A.Size = new System.Drawing.Size(48, 23);
			this.usK_Factor_A.TabIndex = 54;
			// 
			// usKWh_Net
			// 
			this.usKWh_Net.Alignment = System.Drawing.StringAlignment.Far;
			this.usKWh_Net.AllowNarrowSetWidth = true;
			this.usKWh_Net.BorderCorner = 0;
			this.usKWh_Net.CustomObject = null;
			this.usKWh_Net.Enabled = false;
			this.usKWh_Net.Location = new System.Drawing.Point(515, 245);
			this.usKWh_Net.Margin = new System.Windows.Forms.Padding(1);
			this.usKWh_Net.Name = "usKWh_Net";
			this.usKWh_Net.Offset = new System.Drawing.Point(-2, 1);
			this.usKWh_Net.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usKWh_Net.Size = new System.Drawing.Size(48, 23);
			this.usKWh_Net.TabIndex = 98;
			// 
			// userShape28
			// 
			this.userShape28.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape28.AllowNarrowSetWidth = true;
			this.userShape28.CustomObject = null;
			this.userShape28.Enabled = false;
			this.userShape28.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape28.Location = new System.Drawing.Point(281, 104);
			this.userShape28.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
			this.userShape28.Name = "userShape28";
			this.userShape28.Offset = new System.Drawing.Point(1, 0);
			this.userShape28.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape28.Size = new System.Drawing.Size(80, 23);
			this.userShape28.TabIndex = 67;
			this.userShape28.Text = "Active power";
			// 
			// userShape187
			// 
			this.userShape187.AllowNarrowSetWidth = true;
			this.userShape187.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(208)))), ((int)(((byte)(252)))));
			this.userShape187.BorderCorner = 0;
			this.userShape187.CustomObject = null;
			this.userShape187.Enabled = false;
			this.userShape187.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape187.Location = new System.Drawing.Point(465, 89);
			this.userShape187.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape187.Name = "userShape187";
			this.userShape187.Offset = new System.Drawing.Point(0, 1);
			this.userShape187.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape187.Size = new System.Drawing.Size(48, 14);
			this.userShape187.TabIndex = 65;
			this.userShape187.Text = "C";
			// 
			// usFundamental_Current_B
			// 
			this.usFundamental_Current_B.Alignment = System.Drawing.StringAlignment.Far;
			this.usFundamental_Current_B.AllowNarrowSetWidth = true;
			this.usFundamental_Current_B.BorderCorner = 0;
			this.usFundamental_Current_B.CustomObject = null;
			this.usFundamental_Current_B.Enabled = false;
			this.usFundamental_Current_B.Location = new System.Drawing.Point(140, 63);
			this.usFundamental_Current_B.Margin = new System.Windows.Forms.Padding(1);
			this.usFundamental_Current_B.Name = "usFundamental_Current_B";
			this.usFundamental_Current_B.Offset = new System.Drawing.Point(-2, 1);
			this.usFundamental_Current_B.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usFundamental_Current_B.Size = new System.Drawing.Size(48, 23);
			this.usFundamental_Current_B.TabIndex = 14;
			// 
			// usKW_A
			// 
			this.usKW_A.Alignment = System.Drawing.StringAlignment.Far;
			this.usKW_A.AllowNarrowSetWidth = true;
			this.usKW_A.BorderCorner = 0;
			this.usKW_A.CustomObject = null;
			this.usKW_A.Enabled = false;
			this.usKW_A.Location = new System.Drawing.Point(365, 104);
			this.usKW_A.Margin = new System.Windows.Forms.Padding(1);
			this.usKW_A.Name = "usKW_A";
			this.usKW_A.Offset = new System.Drawing.Point(-2, 1);
			this.usKW_A.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usKW_A.Size = new System.Drawing.Size(48, 23);
			this.usKW_A.TabIndex = 68;
			// 
			// usKVARh_Received
			// 
			this.usKVARh_Received.Alignment = System.Drawing.StringAlignment.Far;
			this.usKVARh_Received.AllowNarrowSetWidth = true;
			this.usKVARh_Received.BorderCorner = 0;
			this.usKVARh_Received.CustomObject = null;
			this.usKVARh_Received.Enabled = false;
			this.usKVARh_Received.Location = new System.Drawing.Point(365, 270);
			this.usKVARh_Received.Margin = new System.Windows.Forms.Padding(1);
			this.usKVARh_Received.Name = "usKVARh_Received";
			this.usKVARh_Received.Offset = new System.Drawing.Point(-2, 1);
			this.usKVARh_Received.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usKVARh_Received.Size = new System.Drawing.Size(48, 23);
			this.usKVARh_Received.TabIndex = 101;
			// 
			// usDemand_KW_C
			// 
			this.usDemand_KW_C.Alignment = System.Drawing.StringAlignment.Far;
			this.usDemand_KW_C.AllowNarrowSetWidth = true;
			this.usDemand_KW_C.BorderCorner = 0;
			this.usDemand_KW_C.CustomObject = null;
			this.usDemand_KW_C.Enabled = false;
			this.usDemand_KW_C.Location = new System.Drawing.Point(465, 344);
			this.usDemand_KW_C.Margin = new System.Windows.Forms.Padding(1);
			this.usDemand_KW_C.Name = "usDemand_KW_C";
			this.usDemand_KW_C.Offset = new System.Drawing.Point(-2, 1);
			this.usDemand_KW_C.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDemand_KW_C.Size = new System.Drawing.Size(48, 23);
			this.usDemand_KW_C.TabIndex = 118;
			// 
			// usCurrent_THD_B
			// 
			this.usCurrent_THD_B.Alignment = System.Drawing.StringAlignment.Far;
			this.usCurrent_THD_B.AllowNarrowSetWidth = true;
			this.usCurrent_THD_B.BorderCorner = 0;
			this.usCurrent_THD_B.CustomObject = null;
			this.usCurrent_THD_B.Enabled = false;
			this.usCurrent_THD_B.Location = new System.Drawing.Point(140, 104);
			this.usCurrent_THD_B.Margin = new System.Windows.Forms.Padding(1);
			this.usCurrent_THD_B.Name = "usCurrent_THD_B";
			this.usCurrent_THD_B.Offset = new System.Drawing.Point(-2, 1);
			this.usCurrent_THD_B.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usCurrent_THD_B.Size = new System.Drawing.Size(48, 23);
			this.usCurrent_THD_B.TabIndex = 23;
			// 
			// userShape64
			// 
			this.userShape64.AllowNarrowSetWidth = true;
			this.userShape64.CustomObject = null;
			this.userShape64.Enabled = false;
			this.userShape64.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape64.Location = new System.Drawing.Point(365, 230);
			this.userShape64.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape64.Name = "userShape64";
			this.userShape64.Offset = new System.Drawing.Point(0, 1);
			this.userShape64.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.userShape64.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape64.Size = new System.Drawing.Size(48, 14);
			this.userShape64.TabIndex = 90;
			this.userShape64.Text = "Recieved";
			// 
			// userShape25
			// 
			this.userShape25.AllowNarrowSetWidth = true;
			this.userShape25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(179)))), ((int)(((byte)(179)))));
			this.userShape25.BorderCorner = 0;
			this.userShape25.CustomObject = null;
			this.userShape25.Enabled = false;
			this.userShape25.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape25.Location = new System.Drawing.Point(90, 89);
			this.userShape25.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape25.Name = "userShape25";
			this.userShape25.Offset = new System.Drawing.Point(0, 1);
			this.userShape25.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape25.Size = new System.Drawing.Size(48, 14);
			this.userShape25.TabIndex = 18;
			this.userShape25.Text = "A";
			// 
			// userShape185
			// 
			this.userShape185.AllowNarrowSetWidth = true;
			this.userShape185.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(179)))), ((int)(((byte)(179)))));
			this.userShape185.BorderCorner = 0;
			this.userShape185.CustomObject = null;
			this.userShape185.Enabled = false;
			this.userShape185.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape185.Location = new System.Drawing.Point(365, 89);
			this.userShape185.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape185.Name = "userShape185";
			this.userShape185.Offset = new System.Drawing.Point(0, 1);
			this.userShape185.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape185.Size = new System.Drawing.Size(48, 14);
			this.userShape185.TabIndex = 63;
			this.userShape185.Text = "A";
			// 
			// usCurrent_TDD_B
			// 
			this.usCurrent_TDD_B.Alignment = System.Drawing.StringAlignment.Far;
			this.usCurrent_TDD_B.AllowNarrowSetWidth = true;
			this.usCurrent_TDD_B.BorderCorner = 0;
			this.usCurrent_TDD_B.CustomObject = null;
			this.usCurrent_TDD_B.Enabled = false;
			this.usCurrent_TDD_B.Location = new System.Drawing.Point(140, 129);
			this.usCurrent_TDD_B.Margin = new System.Windows.Forms.Padding(1);
			this.usCurrent_TDD_B.Name = "usCurrent_TDD_B";
			this.usCurrent_TDD_B.Offset = new System.Drawing.Point(-2, 1);
			this.usCurrent_TDD_B.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usCurrent_TDD_B.Size = new System.Drawing.Size(48, 23);
			this.usCurrent_TDD_B.TabIndex = 28;
			// 
			// userShape157
			// 
			this.userShape157.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape157.AllowNarrowSetWidth = true;
			this.userShape157.CustomObject = null;
			this.userShape157.Enabled = false;
			this.userShape157.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape157.Location = new System.Drawing.Point(240, 104);
			this.userShape157.Margin = new System.Windows.Forms.Padding(1);
			this.userShape157.Name = "userShape157";
			this.userShape157.Offset = new System.Drawing.Point(1, 1);
			this.userShape157.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape157.Size = new System.Drawing.Size(23, 23);
			this.userShape157.TabIndex = 25;
			this.userShape157.Text = "[%]";
			// 
			// userShape29
			// 
			this.userShape29.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape29.AllowNarrowSetWidth = true;
			this.userShape29.CustomObject = null;
			this.userShape29.Enabled = false;
			this.userShape29.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape29.Location = new System.Drawing.Point(281, 129);
			this.userShape29.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape29.Name = "userShape29";
			this.userShape29.Offset = new System.Drawing.Point(1, 0);
			this.userShape29.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape29.Size = new System.Drawing.Size(80, 23);
			this.userShape29.TabIndex = 73;
			this.userShape29.Text = "Reactive power";
			// 
			// userShape189
			// 
			this.userShape189.AllowNarrowSetWidth = true;
			this.userShape189.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(179)))), ((int)(((byte)(179)))));
			this.userShape189.BorderCorner = 0;
			this.userShape189.CustomObject = null;
			this.userShape189.Enabled = false;
			this.userShape189.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape189.Location = new System.Drawing.Point(365, 370);
			this.userShape189.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape189.Name = "userShape189";
			this.userShape189.Offset = new System.Drawing.Point(0, 1);
			this.userShape189.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape189.Size = new System.Drawing.Size(48, 14);
			this.userShape189.TabIndex = 122;
			this.userShape189.Text = "A";
			// 
			// usCurrent_Phasor_B_X
			// 
			this.usCurrent_Phasor_B_X.Alignment = System.Drawing.StringAlignment.Far;
			this.usCurrent_Phasor_B_X.AllowNarrowSetWidth = true;
			this.usCurrent_Phasor_B_X.BorderCorner = 0;
			this.usCurrent_Phasor_B_X.CustomObject = null;
			this.usCurrent_Phasor_B_X.Enabled = false;
			this.usCurrent_Phasor_B_X.Location = new System.Drawing.Point(140, 154);
			this.usCurrent_Phasor_B_X.Margin = new System.Windows.Forms.Padding(1);
			this.usCurrent_Phasor_B_X.Name = "usCurrent_Phasor_B_X";
			this.usCurrent_Phasor_B_X.Offset = new System.Drawing.Point(-2, 1);
			this.usCurrent_Phasor_B_X.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usCurrent_Phasor_B_X.Size = new System.Drawing.Size(48, 23);
			this.usCurrent_Phasor_B_X.TabIndex = 33;
			// 
			// usKVARh_Net
			// 
			this.usKVARh_Net.Alignment = System.Drawing.StringAlignment.Far;
			this.usKVARh_Net.AllowNarrowSetWidth = true;
			this.usKVARh_Net.BorderCorner = 0;
			this.usKVARh_Net.CustomObject = null;
			this.usKVARh_Net.Enabled = false;
			this.usKVARh_Net.Location = new System.Drawing.Point(515, 270);
			this.usKVARh_Net.Margin = new System.Windows.Forms.Padding(1);
			this.usKVARh_Net.Name = "usKVARh_Net";
			this.usKVARh_Net.Offset = new System.Drawing.Point(-2, 1);
			this.usKVARh_Net.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usKVARh_Net.Size = new System.Drawing.Size(48, 23);
			this.usKVARh_Net.TabIndex = 104;
			// 
			// userShape2
			// 
			this.userShape2.AllowNarrowSetWidth = true;
			this.userShape2.CustomObject = null;
			this.userShape2.Enabled = false;
			this.userShape2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape2.Location = new System.Drawing.Point(240, 23);
			this.userShape2.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape2.Name = "userShape2";
			this.userShape2.Offset = new System.Drawing.Point(0, 1);
			this.userShape2.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.userShape2.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape2.Size = new System.Drawing.Size(48, 14);
			this.userShape2.TabIndex = 5;
			this.userShape2.Text = "Average";
			// 
			// userShape102
			// 
			this.userShape102.AllowNarrowSetWidth = true;
			this.userShape102.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(179)))), ((int)(((byte)(179)))));
			this.userShape102.BorderCorner = 0;
			this.userShape102.CustomObject = null;
			this.userShape102.Enabled = false;
			this.userShape102.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape102.Location = new System.Drawing.Point(365, 329);
			this.userShape102.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape102.Name = "userShape102";
			this.userShape102.Offset = new System.Drawing.Point(0, 1);
			this.userShape102.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape102.Size = new System.Drawing.Size(48, 14);
			this.userShape102.TabIndex = 110;
			this.userShape102.Text = "A";
			// 
			// usCurrent_Phasor_B_Y
			// 
			this.usCurrent_Phasor_B_Y.Alignment = System.Drawing.StringAlignment.Far;
			this.usCurrent_Phasor_B_Y.AllowNarrowSetWidth = true;
			this.usCurrent_Phasor_B_Y.BorderCorner = 0;
			this.usCurrent_Phasor_B_Y.CustomObject = null;
			this.usCurrent_Phasor_B_Y.Enabled = false;
			this.usCurrent_Phasor_B_Y.Location = new System.Drawing.Point(140, 179);
			this.usCurrent_Phasor_B_Y.Margin = new System.Windows.Forms.Padding(1);
			this.usCurrent_Phasor_B_Y.Name = "usCurrent_Phasor_B_Y";
			this.usCurrent_Phasor_B_Y.Offset = new System.Drawing.Point(-2, 1);
			this.usCurrent_Phasor_B_Y.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usCurrent_Phasor_B_Y.Size = new System.Drawing.Size(48, 23);
			this.usCurrent_Phasor_B_Y.TabIndex = 37;
			// 
			// userShape162
			// 
			this.userShape162.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape162.AllowNarrowSetWidth = true;
			this.userShape162.CustomObject = null;
			this.userShape162.Enabled = false;
			this.userShape162.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape162.Location = new System.Drawing.Point(240, 129);
			this.userShape162.Margin = new System.Windows.Forms.Padding(1);
			this.userShape162.Name = "userShape162";
			this.userShape162.Offset = new System.Drawing.Point(1, 1);
			this.userShape162.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape162.Size = new System.Drawing.Size(23, 23);
			this.userShape162.TabIndex = 30;
			this.userShape162.Text = "[%]";
			// 
			// userShape30
			// 
			this.userShape30.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape30.AllowNarrowSetWidth = true;
			this.userShape30.CustomObject = null;
			this.userShape30.Enabled = false;
			this.userShape30.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape30.Location = new System.Drawing.Point(281, 154);
			this.userShape30.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape30.Name = "userShape30";
			this.userShape30.Offset = new System.Drawing.Point(1, 0);
			this.userShape30.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape30.Size = new System.Drawing.Size(80, 23);
			this.userShape30.TabIndex = 79;
			this.userShape30.Text = "Apparent power";
			// 
			// usDemand_Current_B
			// 
			this.usDemand_Current_B.Alignment = System.Drawing.StringAlignment.Far;
			this.usDemand_Current_B.AllowNarrowSetWidth = true;
			this.usDemand_Current_B.BorderCorner = 0;
			this.usDemand_Current_B.CustomObject = null;
			this.usDemand_Current_B.Enabled = false;
			this.usDemand_Current_B.Location = new System.Drawing.Point(415, 385);
			this.usDemand_Current_B.Margin = new System.Windows.Forms.Padding(1);
			this.usDemand_Current_B.Name = "usDemand_Current_B";
			this.usDemand_Current_B.Offset = new System.Drawing.Point(-2, 1);
			this.usDemand_Current_B.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDemand_Current_B.Size = new System.Drawing.Size(48, 23);
			this.usDemand_Current_B.TabIndex = 129;
			// 
			// usCrest_Factor_B
			// 
			this.usCrest_Factor_B.Alignment = System.Drawing.StringAlignment.Far;
			this.usCrest_Factor_B.AllowNarrowSetWidth = true;
			this.usCrest_Factor_B.BorderCorner = 0;
			this.usCrest_Factor_B.CustomObject = null;
			this.usCrest_Factor_B.Enabled = false;
			this.usCrest_Factor_B.Location = new System.Drawing.Point(140, 261);
			this.usCrest_Factor_B.Margin = new System.Windows.Forms.Padding(1);
			this.usCrest_Factor_B.Name = "usCrest_Factor_B";
			this.usCrest_Factor_B.Offset = new System.Drawing.Point(-2, 1);
			this.usCrest_Factor_B.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usCrest_Factor_B.Size = new System.Drawing.Size(48, 23);
			this.usCrest_Factor_B.TabIndex = 51;
			// 
			// usKVARh_Delivered
			// 
			this.usKVARh_Delivered.Alignment = System.Drawing.StringAlignment.Far;
			this.usKVARh_Delivered.AllowNarrowSetWidth = true;
			this.usKVARh_Delivered.BorderCorner = 0;
			this.usKVARh_Delivered.CustomObject = null;
			this.usKVARh_Delivered.Enabled = false;
			this.usKVARh_Delivered.Location = new System.Drawing.Point(415, 270);
			this.usKVARh_Delivered.Margin = new System.Windows.Forms.Padding(1);
			this.usKVARh_Delivered.Name = "usKVARh_Delivered";
			this.usKVARh_Delivered.Offset = new System.Drawing.Point(-2, 1);
			this.usKVARh_Delivered.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usKVARh_Delivered.Size = new System.Drawing.Size(48, 23);
			this.usKVARh_Delivered.TabIndex = 102;
			// 
			// userShape3
			// 
			this.userShape3.AllowNarrowSetWidth = true;
			this.userShape3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(208)))), ((int)(((byte)(252)))));
			this.userShape3.BorderCorner = 0;
			this.userShape3.CustomObject = null;
			this.userShape3.Enabled = false;
			this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape3.Location = new System.Drawing.Point(190, 23);
			this.userShape3.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape3.Name = "userShape3";
			this.userShape3.Offset = new System.Drawing.Point(0, 1);
			this.userShape3.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape3.Size = new System.Drawing.Size(48, 14);
			this.userShape3.TabIndex = 4;
			this.userShape3.Text = "C";
			// 
			// usCurrent_B
			// 
			this.usCurrent_B.Alignment = System.Drawing.StringAlignment.Far;
			this.usCurrent_B.AllowNarrowSetWidth = true;
			this.usCurrent_B.BorderCorner = 0;
			this.usCurrent_B.CustomObject = null;
			this.usCurrent_B.Enabled = false;
			this.usCurrent_B.Location = new System.Drawing.Point(140, 38);
			this.usCurrent_B.Margin = new System.Windows.Forms.Padding(1);
			this.usCurrent_B.Name = "usCurrent_B";
			this.usCurrent_B.Offset = new System.Drawing.Point(-2, 1);
			this.usCurrent_B.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usCurrent_B.Size = new System.Drawing.Size(48, 23);
			this.usCurrent_B.TabIndex = 8;
			// 
			// usK_Factor_B
			// 
			this.usK_Factor_B.Alignment = System.Drawing.StringAlignment.Far;
			this.usK_Factor_B.AllowNarrowSetWidth = true;
			this.usK_Factor_B.BorderCorner = 0;
			this.usK_Factor_B.CustomObject = null;
			this.usK_Factor_B.Enabled = false;
			this.usK_Factor_B.Location = new System.Drawing.Point(140, 286);
			this.usK_Factor_B.Margin = new System.Windows.Forms.Padding(1);
			this.usK_Factor_B.Name = "usK_Factor_B";
			this.usK_Factor_B.Offset = new System.Drawing.Point(-2, 1);
			this.usK_Factor_B.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usK_Factor_B.Size = new System.Drawing.Size(48, 23);
			this.usK_Factor_B.TabIndex = 55;
			// 
			// userShape41
			// 
			this.userShape41.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape41.AllowNarrowSetWidth = true;
			this.userShape41.CustomObject = null;
			this.userShape41.Enabled = false;
			this.userShape41.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape41.Location = new System.Drawing.Point(565, 104);
			this.userShape41.Margin = new System.Windows.Forms.Padding(1);
			this.userShape41.Name = "userShape41";
			this.userShape41.Offset = new System.Drawing.Point(1, 1);
			this.userShape41.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape41.Size = new System.Drawing.Size(48, 23);
			this.userShape41.TabIndex = 72;
			this.userShape41.Text = "[W]";
			// 
			// userShape31
			// 
			this.userShape31.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape31.AllowNarrowSetWidth = true;
			this.userShape31.CustomObject = null;
			this.userShape31.Enabled = false;
			this.userShape31.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape31.Location = new System.Drawing.Point(281, 179);
			this.userShape31.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape31.Name = "userShape31";
			this.userShape31.Offset = new System.Drawing.Point(1, 0);
			this.userShape31.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape31.Size = new System.Drawing.Size(80, 23);
			this.userShape31.TabIndex = 85;
			this.userShape31.Text = "Power factor";
			// 
			// userShape186
			// 
			this.userShape186.AllowNarrowSetWidth = true;
			this.userShape186.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
			this.userShape186.BorderCorner = 0;
			this.userShape186.CustomObject = null;
			this.userShape186.Enabled = false;
			this.userShape186.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape186.Location = new System.Drawing.Point(415, 89);
			this.userShape186.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape186.Name = "userShape186";
			this.userShape186.Offset = new System.Drawing.Point(0, 1);
			this.userShape186.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape186.Size = new System.Drawing.Size(48, 14);
			this.userShape186.TabIndex = 64;
			this.userShape186.Text = "B";
			// 
			// usFundamental_Current_C
			// 
			this.usFundamental_Current_C.Alignment = System.Drawing.StringAlignment.Far;
			this.usFundamental_Current_C.AllowNarrowSetWidth = true;
			this.usFundamental_Current_C.BorderCorner = 0;
			this.usFundamental_Current_C.CustomObject = null;
			this.usFundamental_Current_C.Enabled = false;
			this.usFundamental_Current_C.Location = new System.Drawing.Point(190, 63);
			this.usFundamental_Current_C.Margin = new System.Windows.Forms.Padding(1);
			this.usFundamental_Current_C.Name = "usFundamental_Current_C";
			this.usFundamental_Current_C.Offset = new System.Drawing.Point(-2, 1);
			this.usFundamental_Current_C.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usFundamental_Current_C.Size = new System.Drawing.Size(48, 23);
			this.usFundamental_Current_C.TabIndex = 15;
			// 
			// usKWh_Delivered
			// 
			this.usKWh_Delivered.Alignment = System.Drawing.StringAlignment.Far;
			this.usKWh_Delivered.AllowNarrowSetWidth = true;
			this.usKWh_Delivered.BorderCorner = 0;
			this.usKWh_Delivered.CustomObject = null;
			this.usKWh_Delivered.Enabled = false;
			this.usKWh_Delivered.Location = new System.Drawing.Point(415, 245);
			this.usKWh_Delivered.Margin = new System.Windows.Forms.Padding(1);
			this.usKWh_Delivered.Name = "usKWh_Delivered";
			this.usKWh_Delivered.Offset = new System.Drawing.Point(-2, 1);
			this.usKWh_Delivered.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usKWh_Delivered.Size = new System.Drawing.Size(48, 23);
			this.usKWh_Delivered.TabIndex = 96;
			// 
			// userShape4
			// 
			this.userShape4.AllowNarrowSetWidth = true;
			this.userShape4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
			this.userShape4.BorderCorner = 0;
			this.userShape4.CustomObject = null;
			this.userShape4.Enabled = false;
			this.userShape4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape4.Location = new System.Drawing.Point(140, 23);
			this.userShape4.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape4.Name = "userShape4";
			this.userShape4.Offset = new System.Drawing.Point(0, 1);
			this.userShape4.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape4.Size = new System.Drawing.Size(48, 14);
			this.userShape4.TabIndex = 3;
			this.userShape4.Text = "B";
			// 
			// usDemand_KW_B
			// 
			this.usDemand_KW_B.Alignment = System.Drawing.StringAlignment.Far;
			this.usDemand_KW_B.AllowNarrowSetWidth = true;
			this.usDemand_KW_B.BorderCorner = 0;
			this.usDemand_KW_B.CustomObject = null;
			this.usDemand_KW_B.Enabled = false;
			this.usDemand_KW_B.Location = new System.Drawing.Point(415, 344);
			this.usDemand_KW_B.Margin = new System.Windows.Forms.Padding(1);
			this.usDemand_KW_B.Name = "usDemand_KW_B";
			this.usDemand_KW_B.Offset = new System.Drawing.Point(-2, 1);
			this.usDemand_KW_B.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDemand_KW_B.Size = new System.Drawing.Size(48, 23);
			this.usDemand_KW_B.TabIndex = 117;
			// 
			// usCurrent_THD_C
			// 
			this.usCurrent_THD_C.Alignment = System.Drawing.StringAlignment.Far;
			this.usCurrent_THD_C.AllowNarrowSetWidth = true;
			this.usCurrent_THD_C.BorderCorner = 0;
			this.usCurrent_THD_C.CustomObject = null;
			this.usCurrent_THD_C.Enabled = false;
			this.usCurrent_THD_C.Location = new System.Drawing.Point(190, 104);
			this.usCurrent_THD_C.Margin = new System.Windows.Forms.Padding(1);
			this.usCurrent_THD_C.Name = "usCurrent_THD_C";
			this.usCurrent_THD_C.Offset = new System.Drawing.Point(-2, 1);
			this.usCurrent_THD_C.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usCurrent_THD_C.Size = new System.Drawing.Size(48, 23);
			this.usCurrent_THD_C.TabIndex = 24;
			// 
			// userShape208
			// 
			this.userShape208.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape208.AllowNarrowSetWidth = true;
			this.userShape208.CustomObject = null;
			this.userShape208.Enabled = false;
			this.userShape208.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape208.Location = new System.Drawing.Point(240, 220);
			this.userShape208.Margin = new System.Windows.Forms.Padding(1);
			this.userShape208.Name = "userShape208";
			this.userShape208.Offset = new System.Drawing.Point(1, 1);
			this.userShape208.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape208.Size = new System.Drawing.Size(23, 23);
			this.userShape208.TabIndex = 45;
			this.userShape208.Text = "[%]";
			// 
			// usUnitReactiveEnergy
			// 
			this.usUnitReactiveEnergy.Alignment = System.Drawing.StringAlignment.Near;
			this.usUnitReactiveEnergy.AllowNarrowSetWidth = true;
			this.usUnitReactiveEnergy.CustomObject = null;
			this.usUnitReactiveEnergy.Enabled = false;
			this.usUnitReactiveEnergy.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usUnitReactiveEnergy.Location = new System.Drawing.Point(565, 270);
			this.usUnitReactiveEnergy.Margin = new System.Windows.Forms.Padding(1);
			this.usUnitReactiveEnergy.Name = "usUnitReactiveEnergy";
			this.usUnitReactiveEnergy.Offset = new System.Drawing.Point(1, 1);
			this.usUnitReactiveEnergy.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usUnitReactiveEnergy.Size = new System.Drawing.Size(48, 23);
			this.usUnitReactiveEnergy.TabIndex = 105;
			this.usUnitReactiveEnergy.Text = "[kVARh]";
			// 
			// usFundamental_Current_Average
			// 
			this.usFundamental_Current_Average.Alignment = System.Drawing.StringAlignment.Far;
			this.usFundamental_Current_Average.AllowNarrowSetWidth = true;
			this.usFundamental_Current_Average.BorderCorner = 0;
			this.usFundamental_Current_Average.CustomObject = null;
			this.usFundamental_Current_Average.Enabled = false;
			this.usFundamental_Current_Average.Location = new System.Drawing.Point(240, 63);
			this.usFundamental_Current_Average.Margin = new System.Windows.Forms.Padding(1);
			this.usFundamental_Current_Average.Name = "usFundamental_Current_Average";
			this.usFundamental_Current_Average.Offset = new System.Drawing.Point(-2, 1);
			this.usFundamental_Current_Average.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usFundamental_Current_Average.Size = new System.Drawing.Size(48, 23);
			this.usFundamental_Current_Average.TabIndex = 16;
			// 
			// usCurrent_Average
			// 
			this.usCurrent_Average.Alignment = System.Drawing.StringAlignment.Far;
			this.usCurrent_Average.AllowNarrowSetWidth = true;
			this.usCurrent_Average.BorderCorner = 0;
			this.usCurrent_Average.CustomObject = null;
			this.usCurrent_Average.Enabled = false;
			this.usCurrent_Average.Location = new System.Drawing.Point(240, 38);
			this.usCurrent_Average.Margin = new System.Windows.Forms.Padding(1);
			this.usCurrent_Average.Name = "usCurrent_Average";
			this.usCurrent_Average.Offset = new System.Drawing.Point(-2, 1);
			this.usCurrent_Average.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usCurrent_Average.Size = new System.Drawing.Size(48, 23);
			this.usCurrent_Average.TabIndex = 10;
			// 
			// userShape46
			// 
			this.userShape46.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape46.AllowNarrowSetWidth = true;
			this.userShape46.CustomObject = null;
			this.userShape46.Enabled = false;
			this.userShape46.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape46.Location = new System.Drawing.Point(565, 129);
			this.userShape46.Margin = new System.Windows.Forms.Padding(1);
			this.userShape46.Name = "userShape46";
			this.userShape46.Offset = new System.Drawing.Point(1, 1);
			this.userShape46.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape46.Size = new System.Drawing.Size(48, 23);
			this.userShape46.TabIndex = 78;
			this.userShape46.Text = "[VAR]";
			// 
			// userShape18
			// 
			this.userShape18.AllowNarrowSetWidth = true;
			this.userShape18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(179)))), ((int)(((byte)(179)))));
			this.userShape18.BorderCorner = 0;
			this.userShape18.CustomObject = null;
			this.userShape18.Enabled = false;
			this.userShape18.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape18.Location = new System.Drawing.Point(90, 23);
			this.userShape18.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape18.Name = "userShape18";
			this.userShape18.Offset = new System.Drawing.Point(0, 1);
			this.userShape18.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape18.Size = new System.Drawing.Size(48, 14);
			this.userShape18.TabIndex = 2;
			this.userShape18.Text = "A";
			// 
			// usK_Factor_C
			// 
			this.usK_Factor_C.Alignment = System.Drawing.StringAlignment.Far;
			this.usK_Factor_C.AllowNarrowSetWidth = true;
			this.usK_Factor_C.BorderCorner = 0;
			this.usK_Factor_C.CustomObject = null;
			this.usK_Factor_C.Enabled = false;
			this.usK_Factor_C.Location = new System.Drawing.Point(190, 286);
			this.usK_Factor_C.Margin = new System.Windows.Forms.Padding(1);
			this.usK_Factor_C.Name = "usK_Factor_C";
			this.usK_Factor_C.Offset = new System.Drawing.Point(-2, 1);
			this.usK_Factor_C.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usK_Factor_C.Size = new System.Drawing.Size(48, 23);
			this.usK_Factor_C.TabIndex = 56;
			// 
			// usCurrent_TDD_C
			// 
			this.usCurrent_TDD_C.Alignment = System.Drawing.StringAlignment.Far;
			this.usCurrent_TDD_C.AllowNarrowSetWidth = true;
			this.usCurrent_TDD_C.BorderCorner = 0;
			this.usCurrent_TDD_C.CustomObject = null;
			this.usCurrent_TDD_C.Enabled = false;
			this.usCurrent_TDD_C.Location = new System.Drawing.Point(190, 129);
			this.usCurrent_TDD_C.Margin = new System.Windows.Forms.Padding(1);
			this.usCurrent_TDD_C.Name = "usCurrent_TDD_C";
			this.usCurrent_TDD_C.Offset = new System.Drawing.Point(-2, 1);
			this.usCurrent_TDD_C.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usCurrent_TDD_C.Size = new System.Drawing.Size(48, 23);
			this.usCurrent_TDD_C.TabIndex = 29;
			// 
			// userShape68
			// 
			this.userShape68.AllowNarrowSetWidth = true;
			this.userShape68.CustomObject = null;
			this.userShape68.Enabled = false;
			this.userShape68.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape68.Location = new System.Drawing.Point(465, 230);
			this.userShape68.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape68.Name = "userShape68";
			this.userShape68.Offset = new System.Drawing.Point(0, 1);
			this.userShape68.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.userShape68.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape68.Size = new System.Drawing.Size(48, 14);
			this.userShape68.TabIndex = 92;
			this.userShape68.Text = "Sum";
			// 
			// usUnitActiveEnergy
			// 
			this.usUnitActiveEnergy.Alignment = System.Drawing.StringAlignment.Near;
			this.usUnitActiveEnergy.AllowNarrowSetWidth = true;
			this.usUnitActiveEnergy.CustomObject = null;
			this.usUnitActiveEnergy.Enabled = false;
			this.usUnitActiveEnergy.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usUnitActiveEnergy.Location = new System.Drawing.Point(565, 245);
			this.usUnitActiveEnergy.Margin = new System.Windows.Forms.Padding(1);
			this.usUnitActiveEnergy.Name = "usUnitActiveEnergy";
			this.usUnitActiveEnergy.Offset = new System.Drawing.Point(1, 1);
			this.usUnitActiveEnergy.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usUnitActiveEnergy.Size = new System.Drawing.Size(48, 23);
			this.usUnitActiveEnergy.TabIndex = 99;
			this.usUnitActiveEnergy.Text = "[kWh]";
			// 
			// usCrest_Factor_C
			// 
			this.usCrest_Factor_C.Alignment = System.Drawing.StringAlignment.Far;
			this.usCrest_Factor_C.AllowNarrowSetWidth = true;
			this.usCrest_Factor_C.BorderCorner = 0;
			this.usCrest_Factor_C.CustomObject = null;
			this.usCrest_Factor_C.Enabled = false;
			this.usCrest_Factor_C.Location = new System.Drawing.Point(190, 261);
			this.usCrest_Factor_C.Margin = new System.Windows.Forms.Padding(1);
			this.usCrest_Factor_C.Name = "usCrest_Factor_C";
			this.usCrest_Factor_C.Offset = new System.Drawing.Point(-2, 1);
			this.usCrest_Factor_C.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usCrest_Factor_C.Size = new System.Drawing.Size(48, 23);
			this.usCrest_Factor_C.TabIndex = 52;
			// 
			// usCurrent_Phasor_C_X
			// 
			this.usCurrent_Phasor_C_X.Alignment = System.Drawing.StringAlignment.Far;
			this.usCurrent_Phasor_C_X.AllowNarrowSetWidth = true;
			this.usCurrent_Phasor_C_X.BorderCorner = 0;
			this.usCurrent_Phasor_C_X.CustomObject = null;
			this.usCurrent_Phasor_C_X.Enabled = false;
			this.usCurrent_Phasor_C_X.Location = new System.Drawing.Point(190, 154);
			this.usCurrent_Phasor_C_X.Margin = new System.Windows.Forms.Padding(1);
			this.usCurrent_Phasor_C_X.Name = "usCurrent_Phasor_C_X";
			this.usCurrent_Phasor_C_X.Offset = new System.Drawing.Point(-2, 1);
			this.usCurrent_Phasor_C_X.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usCurrent_Phasor_C_X.Size = new System.Drawing.Size(48, 23);
			this.usCurrent_Phasor_C_X.TabIndex = 34;
			// 
			// userShape51
			// 
			this.userShape51.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape51.AllowNarrowSetWidth = true;
			this.userShape51.CustomObject = null;
			this.userShape51.Enabled = false;
			this.userShape51.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape51.Location = new System.Drawing.Point(565, 154);
			this.userShape51.Margin = new System.Windows.Forms.Padding(1);
			this.userShape51.Name = "userShape51";
			this.userShape51.Offset = new System.Drawing.Point(1, 1);
			this.userShape51.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape51.Size = new System.Drawing.Size(48, 23);
			this.userShape51.TabIndex = 84;
			this.userShape51.Text = "[VA]";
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
			this.userShape22.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape22.Size = new System.Drawing.Size(80, 23);
			this.userShape22.TabIndex = 6;
			this.userShape22.Text = "Current";
			// 
			// usCurrent_U2_Unbalance
			// 
			this.usCurrent_U2_Unbalance.Alignment = System.Drawing.StringAlignment.Far;
			this.usCurrent_U2_Unbalance.AllowNarrowSetWidth = true;
			this.usCurrent_U2_Unbalance.BorderCorner = 0;
			this.usCurrent_U2_Unbalance.CustomObject = null;
			this.usCurrent_U2_Unbalance.Enabled = false;
			this.usCurrent_U2_Unbalance.Location = new System.Drawing.Point(190, 220);
			this.usCurrent_U2_Unbalance.Margin = new System.Windows.Forms.Padding(1);
			this.usCurrent_U2_Unbalance.Name = "usCurrent_U2_Unbalance";
			this.usCurrent_U2_Unbalance.Offset = new System.Drawing.Point(-2, 1);
			this.usCurrent_U2_Unbalance.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usCurrent_U2_Unbalance.Size = new System.Drawing.Size(48, 23);
			this.usCurrent_U2_Unbalance.TabIndex = 44;
			// 
			// usCurrent_Phasor_C_Y
			// 
			this.usCurrent_Phasor_C_Y.Alignment = System.Drawing.StringAlignment.Far;
			this.usCurrent_Phasor_C_Y.AllowNarrowSetWidth = true;
			this.usCurrent_Phasor_C_Y.BorderCorner = 0;
			this.usCurrent_Phasor_C_Y.CustomObject = null;
			this.usCurrent_Phasor_C_Y.Enabled = false;
			this.usCurrent_Phasor_C_Y.Location = new System.Drawing.Point(190, 179);
			this.usCurrent_Phasor_C_Y.Margin = new System.Windows.Forms.Padding(1);
			this.usCurrent_Phasor_C_Y.Name = "usCurrent_Phasor_C_Y";
			this.usCurrent_Phasor_C_Y.Offset = new System.Drawing.Point(-2, 1);
			this.usCurrent_Phasor_C_Y.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usCurrent_Phasor_C_Y.Size = new System.Drawing.Size(48, 23);
			this.usCurrent_Phasor_C_Y.TabIndex = 38;
			// 
			// userShape69
			// 
			this.userShape69.AllowNarrowSetWidth = true;
			this.userShape69.CustomObject = null;
			this.userShape69.Enabled = false;
			this.userShape69.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape69.Location = new System.Drawing.Point(515, 230);
			this.userShape69.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape69.Name = "userShape69";
			this.userShape69.Offset = new System.Drawing.Point(0, 1);
			this.userShape69.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.userShape69.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape69.Size = new System.Drawing.Size(48, 14);
			this.userShape69.TabIndex = 93;
			this.userShape69.Text = "Net";
			// 
			// userShape212
			// 
			this.userShape212.AllowNarrowSetWidth = true;
			this.userShape212.CustomObject = null;
			this.userShape212.Enabled = false;
			this.userShape212.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape212.Location = new System.Drawing.Point(190, 205);
			this.userShape212.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape212.Name = "userShape212";
			this.userShape212.Offset = new System.Drawing.Point(0, 1);
			this.userShape212.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape212.Size = new System.Drawing.Size(48, 14);
			this.userShape212.TabIndex = 40;
			this.userShape212.Text = "U2";
			// 
			// usCurrent_C
			// 
			this.usCurrent_C.Alignment = System.Drawing.StringAlignment.Far;
			this.usCurrent_C.AllowNarrowSetWidth = true;
			this.usCurrent_C.BorderCorner = 0;
			this.usCurrent_C.CustomObject = null;
			this.usCurrent_C.Enabled = false;
			this.usCurrent_C.Location = new System.Drawing.Point(190, 38);
			this.usCurrent_C.Margin = new System.Windows.Forms.Padding(1);
			this.usCurrent_C.Name = "usCurrent_C";
			this.usCurrent_C.Offset = new System.Drawing.Point(-2, 1);
			this.usCurrent_C.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usCurrent_C.Size = new System.Drawing.Size(48, 23);
			this.usCurrent_C.TabIndex = 9;
			// 
			// usCurrent_U0_Unbalance
			// 
			this.usCurrent_U0_Unbalance.Alignment = System.Drawing.StringAlignment.Far;
			this.usCurrent_U0_Unbalance.AllowNarrowSetWidth = true;
			this.usCurrent_U0_Unbalance.BorderCorner = 0;
			this.usCurrent_U0_Unbalance.CustomObject = null;
			this.usCurrent_U0_Unbalance.Enabled = false;
			this.usCurrent_U0_Unbalance.Location = new System.Drawing.Point(140, 220);
			this.usCurrent_U0_Unbalance.Margin = new System.Windows.Forms.Padding(1);
			this.usCurrent_U0_Unbalance.Name = "usCurrent_U0_Unbalance";
			this.usCurrent_U0_Unbalance.Offset = new System.Drawing.Point(-2, 1);
			this.usCurrent_U0_Unbalance.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usCurrent_U0_Unbalance.Size = new System.Drawing.Size(48, 23);
			this.usCurrent_U0_Unbalance.TabIndex = 43;
			// 
			// userShape211
			// 
			this.userShape211.AllowNarrowSetWidth = true;
			this.userShape211.CustomObject = null;
			this.userShape211.Enabled = false;
			this.userShape211.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape211.Location = new System.Drawing.Point(140, 205);
			this.userShape211.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape211.Name = "userShape211";
			this.userShape211.Offset = new System.Drawing.Point(0, 1);
			this.userShape211.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape211.Size = new System.Drawing.Size(48, 14);
			this.userShape211.TabIndex = 39;
			this.userShape211.Text = "U0";
			// 
			// userShapeSplit4
			// 
			this.userShapeSplit4.Enabled = false;
			this.userShapeSplit4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShapeSplit4.Inflation = new System.Windows.Forms.Padding(1, 3, 1, 2);
			this.userShapeSplit4.Location = new System.Drawing.Point(6, 352);
			this.userShapeSplit4.Margin = new System.Windows.Forms.Padding(3, 9, 3, 1);
			this.userShapeSplit4.Name = "userShapeSplit4";
			this.userShapeSplit4.Size = new System.Drawing.Size(80, 23);
			this.userShapeSplit4.TabIndex = 60;
			this.userShapeSplit4.Text = "ZCT leakage current";
			// 
			// userShapeSplit3
			// 
			this.userShapeSplit3.Enabled = false;
			this.userShapeSplit3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShapeSplit3.Inflation = new System.Windows.Forms.Padding(1, 4, 1, 2);
			this.userShapeSplit3.Location = new System.Drawing.Point(6, 319);
			this.userShapeSplit3.Margin = new System.Windows.Forms.Padding(3, 9, 3, 1);
			this.userShapeSplit3.Name = "userShapeSplit3";
			this.userShapeSplit3.Size = new System.Drawing.Size(80, 23);
			this.userShapeSplit3.TabIndex = 57;
			this.userShapeSplit3.Text = "Residual Current";
			// 
			// userShapeSplit1
			// 
			this.userShapeSplit1.Enabled = false;
			this.userShapeSplit1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShapeSplit1.Inflation = new System.Windows.Forms.Padding(1, 3, 1, 2);
			this.userShapeSplit1.Location = new System.Drawing.Point(6, 377);
			this.userShapeSplit1.Margin = new System.Windows.Forms.Padding(3, 9, 3, 1);
			this.userShapeSplit1.MaximumRatio = 0.8F;
			this.userShapeSplit1.Name = "userShapeSplit1";
			this.userShapeSplit1.Size = new System.Drawing.Size(80, 23);
			this.userShapeSplit1.TabIndex = 143;
			this.userShapeSplit1.Text = "Leakage Over Current Detected";
			// 
			// ViewSubA2300CT3P
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.userShapeSplit7);
			this.Controls.Add(this.pQuick);
			this.Controls.Add(this.userShapeSplit2);
			this.Controls.Add(this.userShapeSplit5);
			this.Controls.Add(this.userShape167);
			this.Controls.Add(this.userShape7);
			this.Controls.Add(this.userShape172);
			this.Controls.Add(this.userShape152);
			this.Controls.Add(this.userShape158);
			this.Controls.Add(this.userShape5);
			this.Controls.Add(this.userShape1);
			this.Controls.Add(this.usGroup);
			this.Controls.Add(this.usGroupUnits);
			this.Controls.Add(this.usLeakage_Over_Current_Detected);
			this.Controls.Add(this.usPower_Factor_Sign_B);
			this.Controls.Add(this.usPower_Factor_Sign_C);
			this.Controls.Add(this.usPower_Factor_Sign_A);
			this.Controls.Add(this.usPower_Factor_Sign_Total);
			this.Controls.Add(this.ubClose);
			this.Controls.Add(this.usTop);
			this.Controls.Add(this.userShape27);
			this.Controls.Add(this.userShape192);
			this.Controls.Add(this.userShape191);
			this.Controls.Add(this.usPower_Factor_B);
			this.Controls.Add(this.usUnitAppaentEnergy);
			this.Controls.Add(this.userShape106);
			this.Controls.Add(this.userShape107);
			this.Controls.Add(this.usKVAh);
			this.Controls.Add(this.usKW_C);
			this.Controls.Add(this.usKVA_B);
			this.Controls.Add(this.userShape92);
			this.Controls.Add(this.usKVAR_C);
			this.Controls.Add(this.userShape110);
			this.Controls.Add(this.usKVA_C);
			this.Controls.Add(this.usKVAR_B);
			this.Controls.Add(this.userShape15);
			this.Controls.Add(this.usPower_Factor_C);
			this.Controls.Add(this.userShape125);
			this.Controls.Add(this.userShape193);
			this.Controls.Add(this.userShape39);
			this.Controls.Add(this.usDemand_Current_Average_Prediction);
			this.Controls.Add(this.userShape217);
			this.Controls.Add(this.usKW_B);
			this.Controls.Add(this.usZct_Current);
			this.Controls.Add(this.usDemand_KW_Total_Prediction);
			this.Controls.Add(this.userShape218);
			this.Controls.Add(this.userShape108);
			this.Controls.Add(this.userShape188);
			this.Controls.Add(this.usDemand_KW_A);
			this.Controls.Add(this.userShape131);
			this.Controls.Add(this.userShape33);
			this.Controls.Add(this.usDemand_Current_Average);
			this.Controls.Add(this.usDemand_Current_A);
			this.Controls.Add(this.userShape66);
			this.Controls.Add(this.userShape71);
			this.Controls.Add(this.usDemand_KW_Total);
			this.Controls.Add(this.usFundamental_Current_A);
			this.Controls.Add(this.usPower_Factor_A);
			this.Controls.Add(this.usZero_Sequence_Component_Current);
			this.Controls.Add(this.usKW_Total);
			this.Controls.Add(this.usCurrent_THD_A);
			this.Controls.Add(this.usKVARh_Sum);
			this.Controls.Add(this.userShape26);
			this.Controls.Add(this.usKVAR_Total);
			this.Controls.Add(this.usCurrent_TDD_A);
			this.Controls.Add(this.usCurrent_A);
			this.Controls.Add(this.userShape34);
			this.Controls.Add(this.userShape190);
			this.Controls.Add(this.usCurrent_Phasor_A_X);
			this.Controls.Add(this.usKVA_A);
			this.Controls.Add(this.userShape35);
			this.Controls.Add(this.userShape104);
			this.Controls.Add(this.usCurrent_Phasor_A_Y);
			this.Controls.Add(this.usKWh_Sum);
			this.Controls.Add(this.userShape23);
			this.Controls.Add(this.usKVA_Total);
			this.Controls.Add(this.usCurrent_Unbalance);
			this.Controls.Add(this.userShape147);
			this.Controls.Add(this.userShape24);
			this.Controls.Add(this.usPower_Factor_Total);
			this.Controls.Add(this.usCrest_Factor_A);
			this.Controls.Add(this.usKVAR_A);
			this.Controls.Add(this.usKWh_Received);
			this.Controls.Add(this.usDemand_Current_C);
			this.Controls.Add(this.usK_Factor_A);
			this.Controls.Add(this.usKWh_Net);
			this.Controls.Add(this.userShape28);
			this.Controls.Add(this.userShape187);
			this.Controls.Add(this.usFundamental_Current_B);
			this.Controls.Add(this.usKW_A);
			this.Controls.Add(this.usKVARh_Received);
			this.Controls.Add(this.usDemand_KW_C);
			this.Controls.Add(this.usCurrent_THD_B);
			this.Controls.Add(this.userShape64);
			this.Controls.Add(this.userShape25);
			this.Controls.Add(this.userShape185);
			this.Controls.Add(this.usCurrent_TDD_B);
			this.Controls.Add(this.userShape157);
			this.Controls.Add(this.userShape29);
			this.Controls.Add(this.userShape189);
			this.Controls.Add(this.usCurrent_Phasor_B_X);
			this.Controls.Add(this.usKVARh_Net);
			this.Controls.Add(this.userShape2);
			this.Controls.Add(this.userShape102);
			this.Controls.Add(this.usCurrent_Phasor_B_Y);
			this.Controls.Add(this.userShape162);
			this.Controls.Add(this.userShape30);
			this.Controls.Add(this.usDemand_Current_B);
			this.Controls.Add(this.usCrest_Factor_B);
			this.Controls.Add(this.usKVARh_Delivered);
			this.Controls.Add(this.userShape3);
			this.Controls.Add(this.usCurrent_B);
			this.Controls.Add(this.usK_Factor_B);
			this.Controls.Add(this.userShape41);
			this.Controls.Add(this.userShape31);
			this.Controls.Add(this.userShape186);
			this.Controls.Add(this.usFundamental_Current_C);
			this.Controls.Add(this.usKWh_Delivered);
			this.Controls.Add(this.userShape4);
			this.Controls.Add(this.usDemand_KW_B);
			this.Controls.Add(this.usCurrent_THD_C);
			this.Controls.Add(this.userShape208);
			this.Controls.Add(this.usUnitReactiveEnergy);
			this.Controls.Add(this.usFundamental_Current_Average);
			this.Controls.Add(this.usCurrent_Average);
			this.Controls.Add(this.userShape46);
			this.Controls.Add(this.userShape18);
			this.Controls.Add(this.usK_Factor_C);
			this.Controls.Add(this.usCurrent_TDD_C);
			this.Controls.Add(this.userShape68);
			this.Controls.Add(this.usUnitActiveEnergy);
			this.Controls.Add(this.usCrest_Factor_C);
			this.Controls.Add(this.usCurrent_Phasor_C_X);
			this.Controls.Add(this.userShape51);
			this.Controls.Add(this.userShape22);
			this.Controls.Add(this.usCurrent_U2_Unbalance);
			this.Controls.Add(this.usCurrent_Phasor_C_Y);
			this.Controls.Add(this.userShape69);
			this.Controls.Add(this.userShape212);
			this.Controls.Add(this.usCurrent_C);
			this.Controls.Add(this.usCurrent_U0_Unbalance);
			this.Controls.Add(this.userShape211);
			this.Controls.Add(this.userShapeSplit4);
			this.Controls.Add(this.userShapeSplit3);
			this.Controls.Add(this.userShapeSplit1);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
			this.Name = "ViewSubA2300CT3P";
			this.Padding = new System.Windows.Forms.Padding(3, 3, 3, 8);
			this.Size = new System.Drawing.Size(645, 417);
			this.pQuick.ResumeLayout(false);
			this.pQuick2nd.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
