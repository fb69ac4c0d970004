namespace A2300SetupManager.View.A2300Measured
{
    partial class ViewSubA2300CT1P
    {
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pQuick = new System.Windows.Forms.Panel();
            this.userShapeSplit6 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.cboCurrentDirection = new System.Windows.Forms.ComboBox();
            this.userShape10 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.cboPhaseOrder = new System.Windows.Forms.ComboBox();
            this.btnQuick = new Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide(this.components);
            this.userShapeSplit4 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.userShape28 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape29 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape30 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape14 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape167 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape172 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShapeSplit5 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.userShapeSplit3 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.usPhaseTitle = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape4 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape5 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape3 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape13 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape1 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShapeSplit1 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.usZCT_Current = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usLeakage_Over_Current_Detected = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usPhase2 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usPower_Factor_Sign = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.ubClose = new Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide(this.components);
            this.usTop = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape152 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usUnitAppaentEnergy = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape158 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usKVAh = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape110 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usDemand_Current_Prediction = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape217 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usDemand_KW_Prediction = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape218 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape108 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usDemand_KW = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape131 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape12 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape11 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape8 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape33 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usDemand_Current = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape66 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usFundamental_Current = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usPower_Factor = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usCurrent_THD = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usKVARh_Sum = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usCurrent_TDD = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usCurrent = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usCurrent_Phasor_X = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usKVA = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usCurrent_Phasor_Y = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usKWh_Sum = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape15 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape147 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usCrest_Factor = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usKVAR = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usKWh_Received = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usK_Factor = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usKWh_Net = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usKW = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usKVARh_Received = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape64 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape157 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usKVARh_Net = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape162 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usKVARh_Delivered = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape41 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usKWh_Delivered = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usUnitReactiveEnergy = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape46 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape68 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usUnitActiveEnergy = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape51 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape22 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape69 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.pQuick.SuspendLayout();
            this.SuspendLayout();
            // 
            // pQuick
            // 
            this.pQuick.Controls.Add(this.userShapeSplit6);
            this.pQuick.Controls.Add(this.cboCurrentDirection);
            this.pQuick.Controls.Add(this.userShape10);
            this.pQuick.Controls.Add(this.cboPhaseOrder);
            this.pQuick.Controls.Add(this.btnQuick);
            this.pQuick.Location = new System.Drawing.Point(331, 22);
            this.pQuick.Margin = new System.Windows.Forms.Padding(1);
            this.pQuick.Name = "pQuick";
            this.pQuick.Size = new System.Drawing.Size(232, 42);
            this.pQuick.TabIndex = 502;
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
            // userShape10
            // 
            this.userShape10.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape10.AllowNarrowSetWidth = true;
            this.userShape10.CustomObject = null;
            this.userShape10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(71)))), ((int)(((byte)(118)))));
            this.userShape10.Location = new System.Drawing.Point(0, 22);
            this.userShape10.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShape10.Name = "userShape10";
            this.userShape10.Offset = new System.Drawing.Point(1, 0);
            this.userShape10.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape10.Size = new System.Drawing.Size(78, 20);
            this.userShape10.TabIndex = 3;
            this.userShape10.Text = "Phase Sequence";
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
            // userShapeSplit4
            // 
            this.userShapeSplit4.Enabled = false;
            this.userShapeSplit4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit4.Inflation = new System.Windows.Forms.Padding(1, 3, 1, 2);
            this.userShapeSplit4.Location = new System.Drawing.Point(6, 262);
            this.userShapeSplit4.Margin = new System.Windows.Forms.Padding(3, 9, 3, 1);
            this.userShapeSplit4.MaximumRatio = 0.8F;
            this.userShapeSplit4.Name = "userShapeSplit4";
            this.userShapeSplit4.Size = new System.Drawing.Size(80, 23);
            this.userShapeSplit4.TabIndex = 36;
            this.userShapeSplit4.Text = "ZCT leakage current";
            // 
            // userShape28
            // 
            this.userShape28.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape28.AllowNarrowSetWidth = true;
            this.userShape28.CustomObject = null;
            this.userShape28.Enabled = false;
            this.userShape28.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape28.Location = new System.Drawing.Point(231, 72);
            this.userShape28.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShape28.Name = "userShape28";
            this.userShape28.Offset = new System.Drawing.Point(1, 0);
            this.userShape28.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape28.Size = new System.Drawing.Size(80, 23);
            this.userShape28.TabIndex = 150;
            this.userShape28.Text = "Active power";
            // 
            // userShape29
            // 
            this.userShape29.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape29.AllowNarrowSetWidth = true;
            this.userShape29.CustomObject = null;
            this.userShape29.Enabled = false;
            this.userShape29.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape29.Location = new System.Drawing.Point(231, 97);
            this.userShape29.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape29.Name = "userShape29";
            this.userShape29.Offset = new System.Drawing.Point(1, 0);
            this.userShape29.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape29.Size = new System.Drawing.Size(80, 23);
            this.userShape29.TabIndex = 151;
            this.userShape29.Text = "Reactive power";
            // 
            // userShape30
            // 
            this.userShape30.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape30.AllowNarrowSetWidth = true;
            this.userShape30.CustomObject = null;
            this.userShape30.Enabled = false;
            this.userShape30.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape30.Location = new System.Drawing.Point(231, 122);
            this.userShape30.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape30.Name = "userShape30";
            this.userShape30.Offset = new System.Drawing.Point(1, 0);
            this.userShape30.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape30.Size = new System.Drawing.Size(80, 23);
            this.userShape30.TabIndex = 152;
            this.userShape30.Text = "Apparent power";
            // 
            // userShape14
            // 
            this.userShape14.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape14.AllowNarrowSetWidth = true;
            this.userShape14.CustomObject = null;
            this.userShape14.Enabled = false;
            this.userShape14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape14.Location = new System.Drawing.Point(6, 63);
            this.userShape14.Margin = new System.Windows.Forms.Padding(3, 9, 3, 1);
            this.userShape14.Name = "userShape14";
            this.userShape14.Offset = new System.Drawing.Point(1, 0);
            this.userShape14.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape14.Size = new System.Drawing.Size(80, 23);
            this.userShape14.TabIndex = 149;
            this.userShape14.Text = "Fund. Current";
            // 
            // userShape167
            // 
            this.userShape167.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape167.AllowNarrowSetWidth = true;
            this.userShape167.CustomObject = null;
            this.userShape167.Enabled = false;
            this.userShape167.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape167.Location = new System.Drawing.Point(6, 146);
            this.userShape167.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape167.Name = "userShape167";
            this.userShape167.Offset = new System.Drawing.Point(1, 0);
            this.userShape167.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape167.Size = new System.Drawing.Size(80, 23);
            this.userShape167.TabIndex = 147;
            this.userShape167.Text = "I Phasor X";
            // 
            // userShape172
            // 
            this.userShape172.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape172.AllowNarrowSetWidth = true;
            this.userShape172.CustomObject = null;
            this.userShape172.Enabled = false;
            this.userShape172.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape172.Location = new System.Drawing.Point(6, 171);
            this.userShape172.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape172.Name = "userShape172";
            this.userShape172.Offset = new System.Drawing.Point(1, 0);
            this.userShape172.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape172.Size = new System.Drawing.Size(80, 23);
            this.userShape172.TabIndex = 148;
            this.userShape172.Text = "I Phasor Y";
            // 
            // userShapeSplit5
            // 
            this.userShapeSplit5.Enabled = false;
            this.userShapeSplit5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit5.Inflation = new System.Windows.Forms.Padding(1, 3, 1, 2);
            this.userShapeSplit5.Location = new System.Drawing.Point(458, 97);
            this.userShapeSplit5.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShapeSplit5.MaximumRatio = 0.9F;
            this.userShapeSplit5.Name = "userShapeSplit5";
            this.userShapeSplit5.Size = new System.Drawing.Size(80, 23);
            this.userShapeSplit5.TabIndex = 61;
            this.userShapeSplit5.Text = "Phase angle state";
            // 
            // userShapeSplit3
            // 
            this.userShapeSplit3.Enabled = false;
            this.userShapeSplit3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit3.Inflation = new System.Windows.Forms.Padding(1, 3, 1, 2);
            this.userShapeSplit3.Location = new System.Drawing.Point(231, 262);
            this.userShapeSplit3.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShapeSplit3.MaximumRatio = 0.9F;
            this.userShapeSplit3.Name = "userShapeSplit3";
            this.userShapeSplit3.Size = new System.Drawing.Size(80, 23);
            this.userShapeSplit3.TabIndex = 57;
            this.userShapeSplit3.Text = "Demand active power";
            // 
            // usPhaseTitle
            // 
            this.usPhaseTitle.Alignment = System.Drawing.StringAlignment.Far;
            this.usPhaseTitle.AllowNarrowSetWidth = true;
            this.usPhaseTitle.BorderCorner = 0;
            this.usPhaseTitle.CustomMode = Com.Lorrotix.A2300.Presentation.Controls.UserShape.CustomModeType.Mode1;
            this.usPhaseTitle.CustomObject = null;
            this.usPhaseTitle.DefaultText = "";
            this.usPhaseTitle.Enabled = false;
            this.usPhaseTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usPhaseTitle.ForeColor = System.Drawing.Color.Gray;
            this.usPhaseTitle.Location = new System.Drawing.Point(202, 4);
            this.usPhaseTitle.Margin = new System.Windows.Forms.Padding(1);
            this.usPhaseTitle.Name = "usPhaseTitle";
            this.usPhaseTitle.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.usPhaseTitle.Size = new System.Drawing.Size(80, 16);
            this.usPhaseTitle.TabIndex = 146;
            this.usPhaseTitle.Text = "LNX [Phase]";
            // 
            // userShape4
            // 
            this.userShape4.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.CustomObject = null;
            this.userShape4.Enabled = false;
            this.userShape4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape4.Location = new System.Drawing.Point(458, 122);
            this.userShape4.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShape4.Name = "userShape4";
            this.userShape4.Offset = new System.Drawing.Point(1, 0);
            this.userShape4.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape4.Size = new System.Drawing.Size(80, 23);
            this.userShape4.TabIndex = 137;
            this.userShape4.Text = "Phase Info.";
            // 
            // userShape5
            // 
            this.userShape5.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape5.AllowNarrowSetWidth = true;
            this.userShape5.CustomObject = null;
            this.userShape5.Enabled = false;
            this.userShape5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape5.Location = new System.Drawing.Point(458, 72);
            this.userShape5.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShape5.Name = "userShape5";
            this.userShape5.Offset = new System.Drawing.Point(1, 0);
            this.userShape5.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape5.Size = new System.Drawing.Size(80, 23);
            this.userShape5.TabIndex = 137;
            this.userShape5.Text = "Power factor";
            // 
            // userShape3
            // 
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Enabled = false;
            this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape3.Location = new System.Drawing.Point(140, 262);
            this.userShape3.Margin = new System.Windows.Forms.Padding(1);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(1, 1);
            this.userShape3.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape3.Size = new System.Drawing.Size(23, 23);
            this.userShape3.TabIndex = 71;
            this.userShape3.Text = "[A]";
            // 
            // userShape13
            // 
            this.userShape13.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape13.AllowNarrowSetWidth = true;
            this.userShape13.CustomObject = null;
            this.userShape13.Enabled = false;
            this.userShape13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape13.Location = new System.Drawing.Point(140, 171);
            this.userShape13.Margin = new System.Windows.Forms.Padding(1);
            this.userShape13.Name = "userShape13";
            this.userShape13.Offset = new System.Drawing.Point(1, 1);
            this.userShape13.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape13.Size = new System.Drawing.Size(23, 23);
            this.userShape13.TabIndex = 70;
            this.userShape13.Text = "[A]";
            // 
            // userShape1
            // 
            this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.CustomObject = null;
            this.userShape1.Enabled = false;
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape1.Location = new System.Drawing.Point(140, 146);
            this.userShape1.Margin = new System.Windows.Forms.Padding(1);
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new System.Drawing.Point(1, 1);
            this.userShape1.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape1.Size = new System.Drawing.Size(23, 23);
            this.userShape1.TabIndex = 70;
            this.userShape1.Text = "[A]";
            // 
            // userShapeSplit1
            // 
            this.userShapeSplit1.Enabled = false;
            this.userShapeSplit1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit1.Inflation = new System.Windows.Forms.Padding(1, 3, 1, 2);
            this.userShapeSplit1.Location = new System.Drawing.Point(6, 287);
            this.userShapeSplit1.Margin = new System.Windows.Forms.Padding(3, 9, 3, 1);
            this.userShapeSplit1.MaximumRatio = 0.8F;
            this.userShapeSplit1.Name = "userShapeSplit1";
            this.userShapeSplit1.Size = new System.Drawing.Size(80, 23);
            this.userShapeSplit1.TabIndex = 66;
            this.userShapeSplit1.Text = "Leakage over current detected";
            // 
            // usZCT_Current
            // 
            this.usZCT_Current.Alignment = System.Drawing.StringAlignment.Far;
            this.usZCT_Current.AllowNarrowSetWidth = true;
            this.usZCT_Current.BorderCorner = 0;
            this.usZCT_Current.CustomObject = null;
            this.usZCT_Current.Enabled = false;
            this.usZCT_Current.Location = new System.Drawing.Point(90, 262);
            this.usZCT_Current.Margin = new System.Windows.Forms.Padding(1);
            this.usZCT_Current.Name = "usZCT_Current";
            this.usZCT_Current.Offset = new System.Drawing.Point(-2, 1);
            this.usZCT_Current.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usZCT_Current.Size = new System.Drawing.Size(48, 23);
            this.usZCT_Current.TabIndex = 67;
            // 
            // usLeakage_Over_Current_Detected
            // 
            this.usLeakage_Over_Current_Detected.Alignment = System.Drawing.StringAlignment.Far;
            this.usLeakage_Over_Current_Detected.AllowNarrowSetWidth = true;
            this.usLeakage_Over_Current_Detected.BorderCorner = 0;
            this.usLeakage_Over_Current_Detected.CustomObject = null;
            this.usLeakage_Over_Current_Detected.Enabled = false;
            this.usLeakage_Over_Current_Detected.Location = new System.Drawing.Point(90, 287);
            this.usLeakage_Over_Current_Detected.Margin = new System.Windows.Forms.Padding(1);
            this.usLeakage_Over_Current_Detected.Name = "usLeakage_Over_Current_Detected";
            this.usLeakage_Over_Current_Detected.Offset = new System.Drawing.Point(-2, 1);
            this.usLeakage_Over_Current_Detected.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usLeakage_Over_Current_Detected.Size = new System.Drawing.Size(48, 23);
            this.usLeakage_Over_Current_Detected.TabIndex = 67;
            // 
            // usPhase2
            // 
            this.usPhase2.Alignment = System.Drawing.StringAlignment.Far;
            this.usPhase2.AllowNarrowSetWidth = true;
            this.usPhase2.BorderCorner = 0;
            this.usPhase2.CustomObject = null;
            this.usPhase2.Enabled = false;
            this.usPhase2.Location = new System.Drawing.Point(542, 122);
            this.usPhase2.Margin = new System.Windows.Forms.Padding(1);
            this.usPhase2.Name = "usPhase2";
            this.usPhase2.Offset = new System.Drawing.Point(-2, 1);
            this.usPhase2.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usPhase2.Size = new System.Drawing.Size(48, 23);
            this.usPhase2.TabIndex = 34;
            // 
            // usPower_Factor_Sign
            // 
            this.usPower_Factor_Sign.Alignment = System.Drawing.StringAlignment.Far;
            this.usPower_Factor_Sign.AllowNarrowSetWidth = true;
            this.usPower_Factor_Sign.BorderCorner = 0;
            this.usPower_Factor_Sign.CustomObject = null;
            this.usPower_Factor_Sign.Enabled = false;
            this.usPower_Factor_Sign.Location = new System.Drawing.Point(542, 97);
            this.usPower_Factor_Sign.Margin = new System.Windows.Forms.Padding(1);
            this.usPower_Factor_Sign.Name = "usPower_Factor_Sign";
            this.usPower_Factor_Sign.Offset = new System.Drawing.Point(-2, 1);
            this.usPower_Factor_Sign.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usPower_Factor_Sign.Size = new System.Drawing.Size(48, 23);
            this.usPower_Factor_Sign.TabIndex = 34;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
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
            this.ubClose.TabIndex = 69;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "X";
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.AllowNarrowSetWidth = true;
            this.usTop.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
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
            this.usTop.TabIndex = 68;
            this.usTop.Text = "A2350-1P [ab]";
            // 
            // userShape152
            // 
            this.userShape152.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape152.AllowNarrowSetWidth = true;
            this.userShape152.CustomObject = null;
            this.userShape152.Enabled = false;
            this.userShape152.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape152.Location = new System.Drawing.Point(6, 96);
            this.userShape152.Margin = new System.Windows.Forms.Padding(3, 9, 3, 1);
            this.userShape152.Name = "userShape152";
            this.userShape152.Offset = new System.Drawing.Point(1, 0);
            this.userShape152.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape152.Size = new System.Drawing.Size(80, 23);
            this.userShape152.TabIndex = 10;
            this.userShape152.Text = "Current THD";
            // 
            // usUnitAppaentEnergy
            // 
            this.usUnitAppaentEnergy.Alignment = System.Drawing.StringAlignment.Near;
            this.usUnitAppaentEnergy.AllowNarrowSetWidth = true;
            this.usUnitAppaentEnergy.CustomObject = null;
            this.usUnitAppaentEnergy.Enabled = false;
            this.usUnitAppaentEnergy.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usUnitAppaentEnergy.Location = new System.Drawing.Point(365, 221);
            this.usUnitAppaentEnergy.Margin = new System.Windows.Forms.Padding(1);
            this.usUnitAppaentEnergy.Name = "usUnitAppaentEnergy";
            this.usUnitAppaentEnergy.Offset = new System.Drawing.Point(1, 1);
            this.usUnitAppaentEnergy.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.usUnitAppaentEnergy.Size = new System.Drawing.Size(35, 23);
            this.usUnitAppaentEnergy.TabIndex = 54;
            this.usUnitAppaentEnergy.Text = "[kVAh]";
            // 
            // userShape158
            // 
            this.userShape158.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape158.AllowNarrowSetWidth = true;
            this.userShape158.CustomObject = null;
            this.userShape158.Enabled = false;
            this.userShape158.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape158.Location = new System.Drawing.Point(6, 121);
            this.userShape158.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape158.Name = "userShape158";
            this.userShape158.Offset = new System.Drawing.Point(1, 0);
            this.userShape158.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape158.Size = new System.Drawing.Size(80, 23);
            this.userShape158.TabIndex = 13;
            this.userShape158.Text = "Current TDD";
            // 
            // usKVAh
            // 
            this.usKVAh.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVAh.AllowNarrowSetWidth = true;
            this.usKVAh.BorderCorner = 0;
            this.usKVAh.CustomObject = null;
            this.usKVAh.Enabled = false;
            this.usKVAh.Location = new System.Drawing.Point(315, 221);
            this.usKVAh.Margin = new System.Windows.Forms.Padding(1);
            this.usKVAh.Name = "usKVAh";
            this.usKVAh.Offset = new System.Drawing.Point(-2, 1);
            this.usKVAh.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usKVAh.Size = new System.Drawing.Size(48, 23);
            this.usKVAh.TabIndex = 55;
            // 
            // userShape110
            // 
            this.userShape110.AllowNarrowSetWidth = true;
            this.userShape110.CustomObject = null;
            this.userShape110.Enabled = false;
            this.userShape110.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape110.Location = new System.Drawing.Point(365, 247);
            this.userShape110.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape110.Name = "userShape110";
            this.userShape110.Offset = new System.Drawing.Point(0, 1);
            this.userShape110.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.userShape110.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape110.Size = new System.Drawing.Size(48, 14);
            this.userShape110.TabIndex = 56;
            this.userShape110.Text = "Pred.";
            // 
            // usDemand_Current_Prediction
            // 
            this.usDemand_Current_Prediction.Alignment = System.Drawing.StringAlignment.Far;
            this.usDemand_Current_Prediction.AllowNarrowSetWidth = true;
            this.usDemand_Current_Prediction.BorderCorner = 0;
            this.usDemand_Current_Prediction.CustomObject = null;
            this.usDemand_Current_Prediction.Enabled = false;
            this.usDemand_Current_Prediction.Location = new System.Drawing.Point(365, 287);
            this.usDemand_Current_Prediction.Margin = new System.Windows.Forms.Padding(1);
            this.usDemand_Current_Prediction.Name = "usDemand_Current_Prediction";
            this.usDemand_Current_Prediction.Offset = new System.Drawing.Point(-2, 1);
            this.usDemand_Current_Prediction.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usDemand_Current_Prediction.Size = new System.Drawing.Size(48, 23);
            this.usDemand_Current_Prediction.TabIndex = 63;
            // 
            // userShape217
            // 
            this.userShape217.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape217.AllowNarrowSetWidth = true;
            this.userShape217.CustomObject = null;
            this.userShape217.Enabled = false;
            this.userShape217.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape217.Location = new System.Drawing.Point(6, 204);
            this.userShape217.Margin = new System.Windows.Forms.Padding(3, 9, 3, 1);
            this.userShape217.Name = "userShape217";
            this.userShape217.Offset = new System.Drawing.Point(1, 0);
            this.userShape217.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape217.Size = new System.Drawing.Size(80, 23);
            this.userShape217.TabIndex = 6;
            this.userShape217.Text = "Crest factor";
            // 
            // usDemand_KW_Prediction
            // 
            this.usDemand_KW_Prediction.Alignment = System.Drawing.StringAlignment.Far;
            this.usDemand_KW_Prediction.AllowNarrowSetWidth = true;
            this.usDemand_KW_Prediction.BorderCorner = 0;
            this.usDemand_KW_Prediction.CustomObject = null;
            this.usDemand_KW_Prediction.Enabled = false;
            this.usDemand_KW_Prediction.Location = new System.Drawing.Point(365, 262);
            this.usDemand_KW_Prediction.Margin = new System.Windows.Forms.Padding(1);
            this.usDemand_KW_Prediction.Name = "usDemand_KW_Prediction";
            this.usDemand_KW_Prediction.Offset = new System.Drawing.Point(-2, 1);
            this.usDemand_KW_Prediction.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usDemand_KW_Prediction.Size = new System.Drawing.Size(48, 23);
            this.usDemand_KW_Prediction.TabIndex = 59;
            // 
            // userShape218
            // 
            this.userShape218.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape218.AllowNarrowSetWidth = true;
            this.userShape218.CustomObject = null;
            this.userShape218.Enabled = false;
            this.userShape218.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape218.Location = new System.Drawing.Point(6, 229);
            this.userShape218.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape218.Name = "userShape218";
            this.userShape218.Offset = new System.Drawing.Point(1, 0);
            this.userShape218.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape218.Size = new System.Drawing.Size(80, 23);
            this.userShape218.TabIndex = 8;
            this.userShape218.Text = "K-factor";
            // 
            // userShape108
            // 
            this.userShape108.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape108.AllowNarrowSetWidth = true;
            this.userShape108.CustomObject = null;
            this.userShape108.Enabled = false;
            this.userShape108.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape108.Location = new System.Drawing.Point(415, 262);
            this.userShape108.Margin = new System.Windows.Forms.Padding(1);
            this.userShape108.Name = "userShape108";
            this.userShape108.Offset = new System.Drawing.Point(1, 1);
            this.userShape108.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape108.Size = new System.Drawing.Size(35, 23);
            this.userShape108.TabIndex = 60;
            this.userShape108.Text = "[W]";
            // 
            // usDemand_KW
            // 
            this.usDemand_KW.Alignment = System.Drawing.StringAlignment.Far;
            this.usDemand_KW.AllowNarrowSetWidth = true;
            this.usDemand_KW.BorderCorner = 0;
            this.usDemand_KW.CustomObject = null;
            this.usDemand_KW.Enabled = false;
            this.usDemand_KW.Location = new System.Drawing.Point(315, 262);
            this.usDemand_KW.Margin = new System.Windows.Forms.Padding(1);
            this.usDemand_KW.Name = "usDemand_KW";
            this.usDemand_KW.Offset = new System.Drawing.Point(-2, 1);
            this.usDemand_KW.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usDemand_KW.Size = new System.Drawing.Size(48, 23);
            this.usDemand_KW.TabIndex = 58;
            // 
            // userShape131
            // 
            this.userShape131.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape131.AllowNarrowSetWidth = true;
            this.userShape131.CustomObject = null;
            this.userShape131.Enabled = false;
            this.userShape131.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape131.Location = new System.Drawing.Point(415, 287);
            this.userShape131.Margin = new System.Windows.Forms.Padding(1);
            this.userShape131.Name = "userShape131";
            this.userShape131.Offset = new System.Drawing.Point(1, 1);
            this.userShape131.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape131.Size = new System.Drawing.Size(35, 23);
            this.userShape131.TabIndex = 64;
            this.userShape131.Text = "[A]";
            // 
            // userShape12
            // 
            this.userShape12.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape12.AllowNarrowSetWidth = true;
            this.userShape12.CustomObject = null;
            this.userShape12.Enabled = false;
            this.userShape12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape12.Location = new System.Drawing.Point(231, 287);
            this.userShape12.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShape12.Name = "userShape12";
            this.userShape12.Offset = new System.Drawing.Point(1, 0);
            this.userShape12.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape12.Size = new System.Drawing.Size(80, 23);
            this.userShape12.TabIndex = 40;
            this.userShape12.Text = "Demand current";
            // 
            // userShape11
            // 
            this.userShape11.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape11.AllowNarrowSetWidth = true;
            this.userShape11.CustomObject = null;
            this.userShape11.Enabled = false;
            this.userShape11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape11.Location = new System.Drawing.Point(231, 221);
            this.userShape11.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShape11.Name = "userShape11";
            this.userShape11.Offset = new System.Drawing.Point(1, 0);
            this.userShape11.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape11.Size = new System.Drawing.Size(80, 23);
            this.userShape11.TabIndex = 40;
            this.userShape11.Text = "Apparent energy";
            // 
            // userShape8
            // 
            this.userShape8.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape8.AllowNarrowSetWidth = true;
            this.userShape8.CustomObject = null;
            this.userShape8.Enabled = false;
            this.userShape8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape8.Location = new System.Drawing.Point(231, 188);
            this.userShape8.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShape8.Name = "userShape8";
            this.userShape8.Offset = new System.Drawing.Point(1, 0);
            this.userShape8.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape8.Size = new System.Drawing.Size(80, 23);
            this.userShape8.TabIndex = 40;
            this.userShape8.Text = "Reactive energy";
            // 
            // userShape33
            // 
            this.userShape33.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape33.AllowNarrowSetWidth = true;
            this.userShape33.CustomObject = null;
            this.userShape33.Enabled = false;
            this.userShape33.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape33.Location = new System.Drawing.Point(231, 163);
            this.userShape33.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShape33.Name = "userShape33";
            this.userShape33.Offset = new System.Drawing.Point(1, 0);
            this.userShape33.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape33.Size = new System.Drawing.Size(80, 23);
            this.userShape33.TabIndex = 40;
            this.userShape33.Text = "Active energy";
            // 
            // usDemand_Current
            // 
            this.usDemand_Current.Alignment = System.Drawing.StringAlignment.Far;
            this.usDemand_Current.AllowNarrowSetWidth = true;
            this.usDemand_Current.BorderCorner = 0;
            this.usDemand_Current.CustomObject = null;
            this.usDemand_Current.Enabled = false;
            this.usDemand_Current.Location = new System.Drawing.Point(315, 287);
            this.usDemand_Current.Margin = new System.Windows.Forms.Padding(1);
            this.usDemand_Current.Name = "usDemand_Current";
            this.usDemand_Current.Offset = new System.Drawing.Point(-2, 1);
            this.usDemand_Current.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usDemand_Current.Size = new System.Drawing.Size(48, 23);
            this.usDemand_Current.TabIndex = 62;
            // 
            // userShape66
            // 
            this.userShape66.AllowNarrowSetWidth = true;
            this.userShape66.CustomObject = null;
            this.userShape66.Enabled = false;
            this.userShape66.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape66.Location = new System.Drawing.Point(365, 148);
            this.userShape66.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape66.Name = "userShape66";
            this.userShape66.Offset = new System.Drawing.Point(0, 1);
            this.userShape66.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.userShape66.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape66.Size = new System.Drawing.Size(48, 14);
            this.userShape66.TabIndex = 37;
            this.userShape66.Text = "Delivered";
            // 
            // usFundamental_Current
            // 
            this.usFundamental_Current.Alignment = System.Drawing.StringAlignment.Far;
            this.usFundamental_Current.AllowNarrowSetWidth = true;
            this.usFundamental_Current.BorderCorner = 0;
            this.usFundamental_Current.CustomObject = null;
            this.usFundamental_Current.Enabled = false;
            this.usFundamental_Current.Location = new System.Drawing.Point(90, 63);
            this.usFundamental_Current.Margin = new System.Windows.Forms.Padding(1);
            this.usFundamental_Current.Name = "usFundamental_Current";
            this.usFundamental_Current.Offset = new System.Drawing.Point(-2, 1);
            this.usFundamental_Current.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usFundamental_Current.Size = new System.Drawing.Size(48, 23);
            this.usFundamental_Current.TabIndex = 4;
            // 
            // usPower_Factor
            // 
            this.usPower_Factor.Alignment = System.Drawing.StringAlignment.Far;
            this.usPower_Factor.AllowNarrowSetWidth = true;
            this.usPower_Factor.BorderCorner = 0;
            this.usPower_Factor.CustomObject = null;
            this.usPower_Factor.Enabled = false;
            this.usPower_Factor.Location = new System.Drawing.Point(542, 72);
            this.usPower_Factor.Margin = new System.Windows.Forms.Padding(1);
            this.usPower_Factor.Name = "usPower_Factor";
            this.usPower_Factor.Offset = new System.Drawing.Point(-2, 1);
            this.usPower_Factor.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usPower_Factor.Size = new System.Drawing.Size(48, 23);
            this.usPower_Factor.TabIndex = 33;
            // 
            // usCurrent_THD
            // 
            this.usCurrent_THD.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_THD.AllowNarrowSetWidth = true;
            this.usCurrent_THD.BorderCorner = 0;
            this.usCurrent_THD.CustomObject = null;
            this.usCurrent_THD.Enabled = false;
            this.usCurrent_THD.Location = new System.Drawing.Point(90, 96);
            this.usCurrent_THD.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_THD.Name = "usCurrent_THD";
            this.usCurrent_THD.Offset = new System.Drawing.Point(-2, 1);
            this.usCurrent_THD.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usCurrent_THD.Size = new System.Drawing.Size(48, 23);
            this.usCurrent_THD.TabIndex = 11;
            // 
            // usKVARh_Sum
            // 
            this.usKVARh_Sum.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVARh_Sum.AllowNarrowSetWidth = true;
            this.usKVARh_Sum.BorderCorner = 0;
            this.usKVARh_Sum.CustomObject = null;
            this.usKVARh_Sum.Enabled = false;
            this.usKVARh_Sum.Location = new System.Drawing.Point(415, 188);
            this.usKVARh_Sum.Margin = new System.Windows.Forms.Padding(1);
            this.usKVARh_Sum.Name = "usKVARh_Sum";
            this.usKVARh_Sum.Offset = new System.Drawing.Point(-2, 1);
            this.usKVARh_Sum.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usKVARh_Sum.Size = new System.Drawing.Size(48, 23);
            this.usKVARh_Sum.TabIndex = 49;
            // 
            // usCurrent_TDD
            // 
            this.usCurrent_TDD.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_TDD.AllowNarrowSetWidth = true;
            this.usCurrent_TDD.BorderCorner = 0;
            this.usCurrent_TDD.CustomObject = null;
            this.usCurrent_TDD.Enabled = false;
            this.usCurrent_TDD.Location = new System.Drawing.Point(90, 121);
            this.usCurrent_TDD.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_TDD.Name = "usCurrent_TDD";
            this.usCurrent_TDD.Offset = new System.Drawing.Point(-2, 1);
            this.usCurrent_TDD.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usCurrent_TDD.Size = new System.Drawing.Size(48, 23);
            this.usCurrent_TDD.TabIndex = 14;
            // 
            // usCurrent
            // 
            this.usCurrent.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent.AllowNarrowSetWidth = true;
            this.usCurrent.BorderCorner = 0;
            this.usCurrent.CustomObject = null;
            this.usCurrent.Enabled = false;
            this.usCurrent.Location = new System.Drawing.Point(90, 38);
            this.usCurrent.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent.Name = "usCurrent";
            this.usCurrent.Offset = new System.Drawing.Point(-2, 1);
            this.usCurrent.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usCurrent.Size = new System.Drawing.Size(48, 23);
            this.usCurrent.TabIndex = 1;
            // 
            // usCurrent_Phasor_X
            // 
            this.usCurrent_Phasor_X.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_Phasor_X.AllowNarrowSetWidth = true;
            this.usCurrent_Phasor_X.BorderCorner = 0;
            this.usCurrent_Phasor_X.CustomObject = null;
            this.usCurrent_Phasor_X.Enabled = false;
            this.usCurrent_Phasor_X.Location = new System.Drawing.Point(90, 146);
            this.usCurrent_Phasor_X.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_Phasor_X.Name = "usCurrent_Phasor_X";
            this.usCurrent_Phasor_X.Offset = new System.Drawing.Point(-2, 1);
            this.usCurrent_Phasor_X.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usCurrent_Phasor_X.Size = new System.Drawing.Size(48, 23);
            this.usCurrent_Phasor_X.TabIndex = 17;
            // 
            // usKVA
            // 
            this.usKVA.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVA.AllowNarrowSetWidth = true;
            this.usKVA.BorderCorner = 0;
            this.usKVA.CustomObject = null;
            this.usKVA.Enabled = false;
            this.usKVA.Location = new System.Drawing.Point(315, 122);
            this.usKVA.Margin = new System.Windows.Forms.Padding(1);
            this.usKVA.Name = "usKVA";
            this.usKVA.Offset = new System.Drawing.Point(-2, 1);
            this.usKVA.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usKVA.Size = new System.Drawing.Size(48, 23);
            this.usKVA.TabIndex = 27;
            // 
            // usCurrent_Phasor_Y
            // 
            this.usCurrent_Phasor_Y.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_Phasor_Y.AllowNarrowSetWidth = true;
            this.usCurrent_Phasor_Y.BorderCorner = 0;
            this.usCurrent_Phasor_Y.CustomObject = null;
            this.usCurrent_Phasor_Y.Enabled = false;
            this.usCurrent_Phasor_Y.Location = new System.Drawing.Point(90, 171);
            this.usCurrent_Phasor_Y.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_Phasor_Y.Name = "usCurrent_Phasor_Y";
            this.usCurrent_Phasor_Y.Offset = new System.Drawing.Point(-2, 1);
            this.usCurrent_Phasor_Y.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usCurrent_Phasor_Y.Size = new System.Drawing.Size(48, 23);
            this.usCurrent_Phasor_Y.TabIndex = 19;
            // 
            // usKWh_Sum
            // 
            this.usKWh_Sum.Alignment = System.Drawing.StringAlignment.Far;
            this.usKWh_Sum.AllowNarrowSetWidth = true;
            this.usKWh_Sum.BorderCorner = 0;
            this.usKWh_Sum.CustomObject = null;
            this.usKWh_Sum.Enabled = false;
            this.usKWh_Sum.Location = new System.Drawing.Point(415, 163);
            this.usKWh_Sum.Margin = new System.Windows.Forms.Padding(1);
            this.usKWh_Sum.Name = "usKWh_Sum";
            this.usKWh_Sum.Offset = new System.Drawing.Point(-2, 1);
            this.usKWh_Sum.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usKWh_Sum.Size = new System.Drawing.Size(48, 23);
            this.usKWh_Sum.TabIndex = 43;
            // 
            // userShape15
            // 
            this.userShape15.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape15.AllowNarrowSetWidth = true;
            this.userShape15.CustomObject = null;
            this.userShape15.Enabled = false;
            this.userShape15.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape15.Location = new System.Drawing.Point(140, 63);
            this.userShape15.Margin = new System.Windows.Forms.Padding(1);
            this.userShape15.Name = "userShape15";
            this.userShape15.Offset = new System.Drawing.Point(1, 1);
            this.userShape15.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape15.Size = new System.Drawing.Size(23, 23);
            this.userShape15.TabIndex = 5;
            this.userShape15.Text = "[A]";
            // 
            // userShape147
            // 
            this.userShape147.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape147.AllowNarrowSetWidth = true;
            this.userShape147.CustomObject = null;
            this.userShape147.Enabled = false;
            this.userShape147.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape147.Location = new System.Drawing.Point(140, 38);
            this.userShape147.Margin = new System.Windows.Forms.Padding(1);
            this.userShape147.Name = "userShape147";
            this.userShape147.Offset = new System.Drawing.Point(1, 1);
            this.userShape147.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape147.Size = new System.Drawing.Size(23, 23);
            this.userShape147.TabIndex = 5;
            this.userShape147.Text = "[A]";
            // 
            // usCrest_Factor
            // 
            this.usCrest_Factor.Alignment = System.Drawing.StringAlignment.Far;
            this.usCrest_Factor.AllowNarrowSetWidth = true;
            this.usCrest_Factor.BorderCorner = 0;
            this.usCrest_Factor.CustomObject = null;
            this.usCrest_Factor.Enabled = false;
            this.usCrest_Factor.Location = new System.Drawing.Point(90, 204);
            this.usCrest_Factor.Margin = new System.Windows.Forms.Padding(1);
            this.usCrest_Factor.Name = "usCrest_Factor";
            this.usCrest_Factor.Offset = new System.Drawing.Point(-2, 1);
            this.usCrest_Factor.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usCrest_Factor.Size = new System.Drawing.Size(48, 23);
            this.usCrest_Factor.TabIndex = 7;
            // 
            // usKVAR
            // 
            this.usKVAR.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVAR.AllowNarrowSetWidth = true;
            this.usKVAR.BorderCorner = 0;
            this.usKVAR.CustomObject = null;
            this.usKVAR.Enabled = false;
            this.usKVAR.Location = new System.Drawing.Point(315, 97);
            this.usKVAR.Margin = new System.Windows.Forms.Padding(1);
            this.usKVAR.Name = "usKVAR";
            this.usKVAR.Offset = new System.Drawing.Point(-2, 1);
            this.usKVAR.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usKVAR.Size = new System.Drawing.Size(48, 23);
            this.usKVAR.TabIndex = 24;
            // 
            // usKWh_Received
            // 
            this.usKWh_Received.Alignment = System.Drawing.StringAlignment.Far;
            this.usKWh_Received.AllowNarrowSetWidth = true;
            this.usKWh_Received.BorderCorner = 0;
            this.usKWh_Received.CustomObject = null;
            this.usKWh_Received.Enabled = false;
            this.usKWh_Received.Location = new System.Drawing.Point(315, 163);
            this.usKWh_Received.Margin = new System.Windows.Forms.Padding(1);
            this.usKWh_Received.Name = "usKWh_Received";
            this.usKWh_Received.Offset = new System.Drawing.Point(-2, 1);
            this.usKWh_Received.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usKWh_Received.Size = new System.Drawing.Size(48, 23);
            this.usKWh_Received.TabIndex = 41;
            // 
            // usK_Factor
            // 
            this.usK_Factor.Alignment = System.Drawing.StringAlignment.Far;
            this.usK_Factor.AllowNarrowSetWidth = true;
            this.usK_Factor.BorderCorner = 0;
            this.usK_Factor.CustomObject = null;
            this.usK_Factor.Enabled = false;
            this.usK_Factor.Location = new System.Drawing.Point(90, 229);
            this.usK_Factor.Margin = new System.Windows.Forms.Padding(1);
            this.usK_Factor.Name = "usK_Factor";
            this.usK_Factor.Offset = new System.Drawing.Point(-2, 1);
            this.usK_Factor.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usK_Factor.Size = new System.Drawing.Size(48, 23);
            this.usK_Factor.TabIndex = 9;
            // 
            // usKWh_Net
            // 
            this.usKWh_Net.Alignment = System.Drawing.StringAlignment.Far;
            this.usKWh_Net.AllowNarrowSetWidth = true;
            this.usKWh_Net.BorderCorner = 0;
            this.usKWh_Net.CustomObject = null;
            this.usKWh_Net.Enabled = false;
            this.usKWh_Net.Location = new System.Drawing.Point(465, 163);
            this.usKWh_Net.Margin = new System.Windows.Forms.Padding(1);
            this.usKWh_Net.Name = "usKWh_Net";
            this.usKWh_Net.Offset = new System.Drawing.Point(-2, 1);
            this.usKWh_Net.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usKWh_Net.Size = new System.Drawing.Size(48, 23);
            this.usKWh_Net.TabIndex = 44;
            // 
            // usKW
            // 
            this.usKW.Alignment = System.Drawing.StringAlignment.Far;
            this.usKW.AllowNarrowSetWidth = true;
            this.usKW.BorderCorner = 0;
            this.usKW.CustomObject = null;
            this.usKW.Enabled = false;
            this.usKW.Location = new System.Drawing.Point(315, 72);
            this.usKW.Margin = new System.Windows.Forms.Padding(1);
            this.usKW.Name = "usKW";
            this.usKW.Offset = new System.Drawing.Point(-2, 1);
            this.usKW.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usKW.Size = new System.Drawing.Size(48, 23);
            this.usKW.TabIndex = 21;
            // 
            // usKVARh_Received
            // 
            this.usKVARh_Received.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVARh_Received.AllowNarrowSetWidth = true;
            this.usKVARh_Received.BorderCorner = 0;
            this.usKVARh_Received.CustomObject = null;
            this.usKVARh_Received.Enabled = false;
            this.usKVARh_Received.Location = new System.Drawing.Point(315, 188);
            this.usKVARh_Received.Margin = new System.Windows.Forms.Padding(1);
            this.usKVARh_Received.Name = "usKVARh_Received";
            this.usKVARh_Received.Offset = new System.Drawing.Point(-2, 1);
            this.usKVARh_Received.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usKVARh_Received.Size = new System.Drawing.Size(48, 23);
            this.usKVARh_Received.TabIndex = 47;
            // 
            // userShape64
            // 
            this.userShape64.AllowNarrowSetWidth = true;
            this.userShape64.CustomObject = null;
            this.userShape64.Enabled = false;
            this.userShape64.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape64.Location = new System.Drawing.Point(315, 148);
            this.userShape64.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape64.Name = "userShape64";
            this.userShape64.Offset = new System.Drawing.Point(0, 1);
            this.userShape64.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.userShape64.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape64.Size = new System.Drawing.Size(48, 14);
            this.userShape64.TabIndex = 36;
            this.userShape64.Text = "Received";
            // 
            // userShape157
            // 
            this.userShape157.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape157.AllowNarrowSetWidth = true;
            this.userShape157.CustomObject = null;
            this.userShape157.Enabled = false;
            this.userShape157.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape157.Location = new System.Drawing.Point(140, 96);
            this.userShape157.Margin = new System.Windows.Forms.Padding(1);
            this.userShape157.Name = "userShape157";
            this.userShape157.Offset = new System.Drawing.Point(1, 1);
            this.userShape157.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape157.Size = new System.Drawing.Size(23, 23);
            this.userShape157.TabIndex = 12;
            this.userShape157.Text = "[%]";
            // 
            // usKVARh_Net
            // 
            this.usKVARh_Net.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVARh_Net.AllowNarrowSetWidth = true;
            this.usKVARh_Net.BorderCorner = 0;
            this.usKVARh_Net.CustomObject = null;
            this.usKVARh_Net.Enabled = false;
            this.usKVARh_Net.Location = new System.Drawing.Point(465, 188);
            this.usKVARh_Net.Margin = new System.Windows.Forms.Padding(1);
            this.usKVARh_Net.Name = "usKVARh_Net";
            this.usKVARh_Net.Offset = new System.Drawing.Point(-2, 1);
            this.usKVARh_Net.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usKVARh_Net.Size = new System.Drawing.Size(48, 23);
            this.usKVARh_Net.TabIndex = 50;
            // 
            // userShape162
            // 
            this.userShape162.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape162.AllowNarrowSetWidth = true;
            this.userShape162.CustomObject = null;
            this.userShape162.Enabled = false;
            this.userShape162.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape162.Location = new System.Drawing.Point(140, 121);
            this.userShape162.Margin = new System.Windows.Forms.Padding(1);
            this.userShape162.Name = "userShape162";
            this.userShape162.Offset = new System.Drawing.Point(1, 1);
            this.userShape162.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape162.Size = new System.Drawing.Size(23, 23);
            this.userShape162.TabIndex = 15;
            this.userShape162.Text = "[%]";
            // 
            // usKVARh_Delivered
            // 
            this.usKVARh_Delivered.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVARh_Delivered.AllowNarrowSetWidth = true;
            this.usKVARh_Delivered.BorderCorner = 0;
            this.usKVARh_Delivered.CustomObject = null;
            this.usKVARh_Delivered.Enabled = false;
            this.usKVARh_Delivered.Location = new System.Drawing.Point(365, 188);
            this.usKVARh_Delivered.Margin = new System.Windows.Forms.Padding(1);
            this.usKVARh_Delivered.Name = "usKVARh_Delivered";
            this.usKVARh_Delivered.Offset = new System.Drawing.Point(-2, 1);
            this.usKVARh_Delivered.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usKVARh_Delivered.Size = new System.Drawing.Size(48, 23);
            this.usKVARh_Delivered.TabIndex = 48;
            // 
            // userShape41
            // 
            this.userShape41.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape41.AllowNarrowSetWidth = true;
            this.userShape41.CustomObject = null;
            this.userShape41.Enabled = false;
            this.userShape41.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape41.Location = new System.Drawing.Point(365, 72);
            this.userShape41.Margin = new System.Windows.Forms.Padding(1);
            this.userShape41.Name = "userShape41";
            this.userShape41.Offset = new System.Drawing.Point(1, 1);
            this.userShape41.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape41.Size = new System.Drawing.Size(35, 23);
            this.userShape41.TabIndex = 22;
            this.userShape41.Text = "[W]";
            // 
            // usKWh_Delivered
            // 
            this.usKWh_Delivered.Alignment = System.Drawing.StringAlignment.Far;
            this.usKWh_Delivered.AllowNarrowSetWidth = true;
            this.usKWh_Delivered.BorderCorner = 0;
            this.usKWh_Delivered.CustomObject = null;
            this.usKWh_Delivered.Enabled = false;
            this.usKWh_Delivered.Location = new System.Drawing.Point(365, 163);
            this.usKWh_Delivered.Margin = new System.Windows.Forms.Padding(1);
            this.usKWh_Delivered.Name = "usKWh_Delivered";
            this.usKWh_Delivered.Offset = new System.Drawing.Point(-2, 1);
            this.usKWh_Delivered.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usKWh_Delivered.Size = new System.Drawing.Size(48, 23);
            this.usKWh_Delivered.TabIndex = 42;
            // 
            // usUnitReactiveEnergy
            // 
            this.usUnitReactiveEnergy.Alignment = System.Drawing.StringAlignment.Near;
            this.usUnitReactiveEnergy.AllowNarrowSetWidth = true;
            this.usUnitReactiveEnergy.CustomObject = null;
            this.usUnitReactiveEnergy.Enabled = false;
            this.usUnitReactiveEnergy.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usUnitReactiveEnergy.Location = new System.Drawing.Point(515, 188);
            this.usUnitReactiveEnergy.Margin = new System.Windows.Forms.Padding(1);
            this.usUnitReactiveEnergy.Name = "usUnitReactiveEnergy";
            this.usUnitReactiveEnergy.Offset = new System.Drawing.Point(1, 1);
            this.usUnitReactiveEnergy.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.usUnitReactiveEnergy.Size = new System.Drawing.Size(40, 23);
            this.usUnitReactiveEnergy.TabIndex = 51;
            this.usUnitReactiveEnergy.Text = "[kVARh]";
            // 
            // userShape46
            // 
            this.userShape46.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape46.AllowNarrowSetWidth = true;
            this.userShape46.CustomObject = null;
            this.userShape46.Enabled = false;
            this.userShape46.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape46.Location = new System.Drawing.Point(365, 97);
            this.userShape46.Margin = new System.Windows.Forms.Padding(1);
            this.userShape46.Name = "userShape46";
            this.userShape46.Offset = new System.Drawing.Point(1, 1);
            this.userShape46.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape46.Size = new System.Drawing.Size(35, 23);
            this.userShape46.TabIndex = 25;
            this.userShape46.Text = "[VAR]";
            // 
            // userShape68
            // 
            this.userShape68.AllowNarrowSetWidth = true;
            this.userShape68.CustomObject = null;
            this.userShape68.Enabled = false;
            this.userShape68.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape68.Location = new System.Drawing.Point(415, 148);
            this.userShape68.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape68.Name = "userShape68";
            this.userShape68.Offset = new System.Drawing.Point(0, 1);
            this.userShape68.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape68.Size = new System.Drawing.Size(48, 14);
            this.userShape68.TabIndex = 38;
            this.userShape68.Text = "Sum";
            // 
            // usUnitActiveEnergy
            // 
            this.usUnitActiveEnergy.Alignment = System.Drawing.StringAlignment.Near;
            this.usUnitActiveEnergy.AllowNarrowSetWidth = true;
            this.usUnitActiveEnergy.CustomObject = null;
            this.usUnitActiveEnergy.Enabled = false;
            this.usUnitActiveEnergy.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usUnitActiveEnergy.Location = new System.Drawing.Point(515, 163);
            this.usUnitActiveEnergy.Margin = new System.Windows.Forms.Padding(1);
            this.usUnitActiveEnergy.Name = "usUnitActiveEnergy";
            this.usUnitActiveEnergy.Offset = new System.Drawing.Point(1, 1);
            this.usUnitActiveEnergy.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.usUnitActiveEnergy.Size = new System.Drawing.Size(45, 23);
            this.usUnitActiveEnergy.TabIndex = 45;
            this.usUnitActiveEnergy.Text = "[kWh]";
            // 
            // userShape51
            // 
            this.userShape51.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape51.AllowNarrowSetWidth = true;
            this.userShape51.CustomObject = null;
            this.userShape51.Enabled = false;
            this.userShape51.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape51.Location = new System.Drawing.Point(365, 122);
            this.userShape51.Margin = new System.Windows.Forms.Padding(1);
            this.userShape51.Name = "userShape51";
            this.userShape51.Offset = new System.Drawing.Point(1, 1);
            this.userShape51.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape51.Size = new System.Drawing.Size(35, 23);
            this.userShape51.TabIndex = 28;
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
            this.userShape22.TabIndex = 0;
            this.userShape22.Text = "Current";
            // 
            // userShape69
            // 
            this.userShape69.AllowNarrowSetWidth = true;
            this.userShape69.CustomObject = null;
            this.userShape69.Enabled = false;
            this.userShape69.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape69.Location = new System.Drawing.Point(465, 148);
            this.userShape69.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape69.Name = "userShape69";
            this.userShape69.Offset = new System.Drawing.Point(0, 1);
            this.userShape69.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape69.Size = new System.Drawing.Size(48, 14);
            this.userShape69.TabIndex = 39;
            this.userShape69.Text = "Net";
            // 
            // ViewSubA2300CT1P
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.userShapeSplit4);
            this.Controls.Add(this.pQuick);
            this.Controls.Add(this.userShape28);
            this.Controls.Add(this.userShape29);
            this.Controls.Add(this.userShape30);
            this.Controls.Add(this.userShape14);
            this.Controls.Add(this.userShape167);
            this.Controls.Add(this.userShape172);
            this.Controls.Add(this.userShapeSplit5);
            this.Controls.Add(this.userShapeSplit3);
            this.Controls.Add(this.usPhaseTitle);
            this.Controls.Add(this.userShape4);
            this.Controls.Add(this.userShape5);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.userShape13);
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.userShapeSplit1);
            this.Controls.Add(this.usZCT_Current);
            this.Controls.Add(this.usLeakage_Over_Current_Detected);
            this.Controls.Add(this.usPhase2);
            this.Controls.Add(this.usPower_Factor_Sign);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.userShape152);
            this.Controls.Add(this.usUnitAppaentEnergy);
            this.Controls.Add(this.userShape158);
            this.Controls.Add(this.usKVAh);
            this.Controls.Add(this.userShape110);
            this.Controls.Add(this.usDemand_Current_Prediction);
            this.Controls.Add(this.userShape217);
            this.Controls.Add(this.usDemand_KW_Prediction);
            this.Controls.Add(this.userShape218);
            this.Controls.Add(this.userShape108);
            this.Controls.Add(this.usDemand_KW);
            this.Controls.Add(this.userShape131);
            this.Controls.Add(this.userShape12);
            this.Controls.Add(this.userShape11);
            this.Controls.Add(this.userShape8);
            this.Controls.Add(this.userShape33);
            this.Controls.Add(this.usDemand_Current);
            this.Controls.Add(this.userShape66);
            this.Controls.Add(this.usFundamental_Current);
            this.Controls.Add(this.usPower_Factor);
            this.Controls.Add(this.usCurrent_THD);
            this.Controls.Add(this.usKVARh_Sum);
            this.Controls.Add(this.usCurrent_TDD);
            this.Controls.Add(this.usCurrent);
            this.Controls.Add(this.usCurrent_Phasor_X);
            this.Controls.Add(this.usKVA);
            this.Controls.Add(this.usCurrent_Phasor_Y);
            this.Controls.Add(this.usKWh_Sum);
            this.Controls.Add(this.userShape15);
            this.Controls.Add(this.userShape147);
            this.Controls.Add(this.usCrest_Factor);
            this.Controls.Add(this.usKVAR);
            this.Controls.Add(this.usKWh_Received);
            this.Controls.Add(this.usK_Factor);
            this.Controls.Add(this.usKWh_Net);
            this.Controls.Add(this.usKW);
            this.Controls.Add(this.usKVARh_Received);
            this.Controls.Add(this.userShape64);
            this.Controls.Add(this.userShape157);
            this.Controls.Add(this.usKVARh_Net);
            this.Controls.Add(this.userShape162);
            this.Controls.Add(this.usKVARh_Delivered);
            this.Controls.Add(this.userShape41);
            this.Controls.Add(this.usKWh_Delivered);
            this.Controls.Add(this.usUnitReactiveEnergy);
            this.Controls.Add(this.userShape46);
            this.Controls.Add(this.userShape68);
            this.Controls.Add(this.usUnitActiveEnergy);
            this.Controls.Add(this.userShape51);
            this.Controls.Add(this.userShape22);
            this.Controls.Add(this.userShape69);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.Name = "ViewSubA2300CT1P";
            this.Padding = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.Size = new System.Drawing.Size(645, 319);
            this.pQuick.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape22;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usCurrent;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape69;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape51;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usUnitActiveEnergy;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape68;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape46;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usUnitReactiveEnergy;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usKWh_Delivered;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape41;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usKVARh_Delivered;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usKVARh_Net;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape64;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usKVARh_Received;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usKW;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usKWh_Net;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usK_Factor;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usKWh_Received;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usKVAR;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usCrest_Factor;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usKWh_Sum;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usCurrent_Phasor_Y;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usKVA;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usCurrent_Phasor_X;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usCurrent_TDD;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usKVARh_Sum;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usCurrent_THD;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usPower_Factor;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape66;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usDemand_Current;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape131;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usDemand_KW;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape108;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape218;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usDemand_KW_Prediction;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape217;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usDemand_Current_Prediction;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape110;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usKVAh;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape158;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usUnitAppaentEnergy;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape152;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape162;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape157;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usTop;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide ubClose;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usPower_Factor_Sign;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usLeakage_Over_Current_Detected;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit userShapeSplit1;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape1;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usZCT_Current;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape5;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape3;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape147;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usFundamental_Current;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usPhaseTitle;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usPhase2;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit userShapeSplit5;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit userShapeSplit3;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape33;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape4;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape8;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape11;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape12;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape13;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape167;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape172;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape14;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape15;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape28;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape29;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape30;
        private System.Windows.Forms.Panel pQuick;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit userShapeSplit6;
        private System.Windows.Forms.ComboBox cboCurrentDirection;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape10;
        private System.Windows.Forms.ComboBox cboPhaseOrder;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide btnQuick;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit userShapeSplit4;
    }
}
