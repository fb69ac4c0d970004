namespace A2300SetupManager.View.A2300Measured.Peak
{
    public partial class ViewSubA2300PeakCT3P
    {
        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.userShapeSplit18 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.userShapeSplit19 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.userShapeSplit16 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.userShapeSplit13 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.userShapeSplit15 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.userShapeSplit12 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.userShapeSplit14 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.userShapeSplit17 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.userShapeSplit10 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.userShapeSplit11 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.userShapeSplit8 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.userShapeSplit9 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.userShapeSplit7 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.userShapeSplit6 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.userShapeSplit5 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.userShapeSplit4 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.userShapeSplit3 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.userShapeSplit2 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.userShapeSplit1 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.userShapeMulti14 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.userShapeMulti13 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usZero_Sequence_Component_Current_Min = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usZero_Sequence_Component_Current_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usZct_Current_Min = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usZct_Current_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usK_Factor_C_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usK_Factor_B_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usK_Factor_A_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usCrest_Factor_C_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usCrest_Factor_B_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usCrest_Factor_A_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usCurrent_U2_Unbalance_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usCurrent_U0_Unbalance_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usCurrent_Unbalance_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.userShapeMulti11 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.userShapeMulti10 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usCurrent_TDD_B_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usCurrent_TDD_A_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usCurrent_TDD_C_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usCurrent_THD_A_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usCurrent_THD_B_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usCurrent_THD_C_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.userShapeMulti18 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.userShapeMulti17 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.userShapeMulti3 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.userShapeMulti2 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.userShapeMulti16 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.userShapeMulti15 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.userShapeMulti12 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.userShapeMulti7 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usDemand_Current_A_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usDemand_KW_A_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usKVA_A_Min = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usDemand_Current_B_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usDemand_KW_B_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usKVA_A_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usKVAR_A_Min = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usKVA_B_Min = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usKVA_B_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usKVAR_B_Min = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usKW_A_Min = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usDemand_Current_C_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usDemand_KW_C_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usKVAR_A_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usKW_B_Min = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usKVA_C_Min = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usKVA_C_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usKVAR_C_Min = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usKW_A_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usDemand_Current_Average_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usDemand_KW_Total_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usKVAR_B_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usKW_C_Min = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usKVA_Total_Min = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usKVA_Total_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usKVAR_Total_Min = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usKW_B_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usKVAR_C_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usKW_Total_Min = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usKVAR_Total_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usKW_C_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usKW_Total_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.userShapeMulti1 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usCurrent_A_Min = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usCurrent_B_Min = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usCurrent_C_Min = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usCurrent_Average_Min = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.userShapeMulti4 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usCurrent_A_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usCurrent_B_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usCurrent_C_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usCurrent_Average_Max = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.usGroup = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usGroupUnits = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.ubClose = new Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide(this.components);
            this.usTop = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape192 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape191 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape106 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape107 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape188 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape26 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape34 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape190 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape35 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape104 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape23 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape24 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape187 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape25 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape185 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape189 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape2 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape102 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape3 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape186 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape4 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape18 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape212 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape211 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShapeMulti35 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.userShapeMulti39 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.userShapeMulti38 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.userShapeMulti37 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.userShapeMulti36 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti(this.components);
            this.SuspendLayout();
            // 
            // userShapeSplit18
            // 
            this.userShapeSplit18.Enabled = false;
            this.userShapeSplit18.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit18.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
            this.userShapeSplit18.Location = new System.Drawing.Point(321, 366);
            this.userShapeSplit18.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShapeSplit18.Name = "userShapeSplit18";
            this.userShapeSplit18.Size = new System.Drawing.Size(80, 30);
            this.userShapeSplit18.TabIndex = 122;
            this.userShapeSplit18.Text = "Residual Current (Min)";
            // 
            // userShapeSplit19
            // 
            this.userShapeSplit19.Enabled = false;
            this.userShapeSplit19.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit19.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
            this.userShapeSplit19.Location = new System.Drawing.Point(321, 334);
            this.userShapeSplit19.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShapeSplit19.Name = "userShapeSplit19";
            this.userShapeSplit19.Size = new System.Drawing.Size(80, 30);
            this.userShapeSplit19.TabIndex = 119;
            this.userShapeSplit19.Text = "Residual Current (Max)";
            // 
            // userShapeSplit16
            // 
            this.userShapeSplit16.Enabled = false;
            this.userShapeSplit16.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit16.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
            this.userShapeSplit16.Location = new System.Drawing.Point(321, 293);
            this.userShapeSplit16.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShapeSplit16.Name = "userShapeSplit16";
            this.userShapeSplit16.Size = new System.Drawing.Size(80, 30);
            this.userShapeSplit16.TabIndex = 113;
            this.userShapeSplit16.Text = "Apparent power (Min)";
            // 
            // userShapeSplit13
            // 
            this.userShapeSplit13.Enabled = false;
            this.userShapeSplit13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit13.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
            this.userShapeSplit13.Location = new System.Drawing.Point(321, 261);
            this.userShapeSplit13.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShapeSplit13.Name = "userShapeSplit13";
            this.userShapeSplit13.Size = new System.Drawing.Size(80, 30);
            this.userShapeSplit13.TabIndex = 107;
            this.userShapeSplit13.Text = "Apparent power (Max)";
            // 
            // userShapeSplit15
            // 
            this.userShapeSplit15.Enabled = false;
            this.userShapeSplit15.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit15.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
            this.userShapeSplit15.Location = new System.Drawing.Point(321, 230);
            this.userShapeSplit15.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShapeSplit15.Name = "userShapeSplit15";
            this.userShapeSplit15.Size = new System.Drawing.Size(80, 30);
            this.userShapeSplit15.TabIndex = 101;
            this.userShapeSplit15.Text = "Reactive power (Min)";
            // 
            // userShapeSplit12
            // 
            this.userShapeSplit12.Enabled = false;
            this.userShapeSplit12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit12.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
            this.userShapeSplit12.Location = new System.Drawing.Point(321, 198);
            this.userShapeSplit12.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShapeSplit12.Name = "userShapeSplit12";
            this.userShapeSplit12.Size = new System.Drawing.Size(80, 30);
            this.userShapeSplit12.TabIndex = 95;
            this.userShapeSplit12.Text = "Reactive power (Max)";
            // 
            // userShapeSplit14
            // 
            this.userShapeSplit14.Enabled = false;
            this.userShapeSplit14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit14.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
            this.userShapeSplit14.Location = new System.Drawing.Point(321, 166);
            this.userShapeSplit14.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShapeSplit14.Name = "userShapeSplit14";
            this.userShapeSplit14.Size = new System.Drawing.Size(80, 30);
            this.userShapeSplit14.TabIndex = 89;
            this.userShapeSplit14.Text = "Active power (Min)";
            // 
            // userShapeSplit17
            // 
            this.userShapeSplit17.Enabled = false;
            this.userShapeSplit17.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit17.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
            this.userShapeSplit17.Location = new System.Drawing.Point(321, 134);
            this.userShapeSplit17.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShapeSplit17.Name = "userShapeSplit17";
            this.userShapeSplit17.Size = new System.Drawing.Size(80, 30);
            this.userShapeSplit17.TabIndex = 83;
            this.userShapeSplit17.Text = "Active power (Max)";
            // 
            // userShapeSplit10
            // 
            this.userShapeSplit10.Enabled = false;
            this.userShapeSplit10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit10.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
            this.userShapeSplit10.Location = new System.Drawing.Point(321, 86);
            this.userShapeSplit10.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShapeSplit10.Name = "userShapeSplit10";
            this.userShapeSplit10.Size = new System.Drawing.Size(80, 30);
            this.userShapeSplit10.TabIndex = 73;
            this.userShapeSplit10.Text = "Demand current (Max)";
            // 
            // userShapeSplit11
            // 
            this.userShapeSplit11.Enabled = false;
            this.userShapeSplit11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit11.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
            this.userShapeSplit11.Location = new System.Drawing.Point(321, 38);
            this.userShapeSplit11.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShapeSplit11.Name = "userShapeSplit11";
            this.userShapeSplit11.Size = new System.Drawing.Size(80, 30);
            this.userShapeSplit11.TabIndex = 63;
            this.userShapeSplit11.Text = "Demand active power (Max)";
            // 
            // userShapeSplit8
            // 
            this.userShapeSplit8.Enabled = false;
            this.userShapeSplit8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit8.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
            this.userShapeSplit8.Location = new System.Drawing.Point(6, 350);
            this.userShapeSplit8.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShapeSplit8.Name = "userShapeSplit8";
            this.userShapeSplit8.Size = new System.Drawing.Size(80, 30);
            this.userShapeSplit8.TabIndex = 56;
            this.userShapeSplit8.Text = "ZCT leakage current (Min)";
            // 
            // userShapeSplit9
            // 
            this.userShapeSplit9.Enabled = false;
            this.userShapeSplit9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit9.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
            this.userShapeSplit9.Location = new System.Drawing.Point(6, 318);
            this.userShapeSplit9.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShapeSplit9.Name = "userShapeSplit9";
            this.userShapeSplit9.Size = new System.Drawing.Size(80, 30);
            this.userShapeSplit9.TabIndex = 53;
            this.userShapeSplit9.Text = "ZCT leakage current (Max)";
            // 
            // userShapeSplit7
            // 
            this.userShapeSplit7.Enabled = false;
            this.userShapeSplit7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit7.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
            this.userShapeSplit7.Location = new System.Drawing.Point(6, 198);
            this.userShapeSplit7.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShapeSplit7.Name = "userShapeSplit7";
            this.userShapeSplit7.Size = new System.Drawing.Size(80, 30);
            this.userShapeSplit7.TabIndex = 35;
            this.userShapeSplit7.Text = "I Unbalance (Max)";
            // 
            // userShapeSplit6
            // 
            this.userShapeSplit6.Enabled = false;
            this.userShapeSplit6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit6.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
            this.userShapeSplit6.Location = new System.Drawing.Point(6, 278);
            this.userShapeSplit6.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShapeSplit6.Name = "userShapeSplit6";
            this.userShapeSplit6.Size = new System.Drawing.Size(80, 30);
            this.userShapeSplit6.TabIndex = 48;
            this.userShapeSplit6.Text = "K-factor (Max)";
            // 
            // userShapeSplit5
            // 
            this.userShapeSplit5.Enabled = false;
            this.userShapeSplit5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit5.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
            this.userShapeSplit5.Location = new System.Drawing.Point(6, 246);
            this.userShapeSplit5.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShapeSplit5.Name = "userShapeSplit5";
            this.userShapeSplit5.Size = new System.Drawing.Size(80, 30);
            this.userShapeSplit5.TabIndex = 43;
            this.userShapeSplit5.Text = "Crest factor (Max)";
            // 
            // userShapeSplit4
            // 
            this.userShapeSplit4.Enabled = false;
            this.userShapeSplit4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit4.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
            this.userShapeSplit4.Location = new System.Drawing.Point(6, 150);
            this.userShapeSplit4.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShapeSplit4.Name = "userShapeSplit4";
            this.userShapeSplit4.Size = new System.Drawing.Size(80, 30);
            this.userShapeSplit4.TabIndex = 28;
            this.userShapeSplit4.Text = "Current TDD (Max)";
            // 
            // userShapeSplit3
            // 
            this.userShapeSplit3.Enabled = false;
            this.userShapeSplit3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit3.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
            this.userShapeSplit3.Location = new System.Drawing.Point(6, 118);
            this.userShapeSplit3.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShapeSplit3.Name = "userShapeSplit3";
            this.userShapeSplit3.Size = new System.Drawing.Size(80, 30);
            this.userShapeSplit3.TabIndex = 23;
            this.userShapeSplit3.Text = "Current THD (Max)";
            // 
            // userShapeSplit2
            // 
            this.userShapeSplit2.Enabled = false;
            this.userShapeSplit2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit2.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
            this.userShapeSplit2.Location = new System.Drawing.Point(6, 70);
            this.userShapeSplit2.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShapeSplit2.Name = "userShapeSplit2";
            this.userShapeSplit2.Size = new System.Drawing.Size(80, 30);
            this.userShapeSplit2.TabIndex = 14;
            this.userShapeSplit2.Text = "Current (Min)";
            // 
            // userShapeSplit1
            // 
            this.userShapeSplit1.Enabled = false;
            this.userShapeSplit1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit1.Inflation = new System.Windows.Forms.Padding(1, -1, 1, -1);
            this.userShapeSplit1.Location = new System.Drawing.Point(6, 38);
            this.userShapeSplit1.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShapeSplit1.Name = "userShapeSplit1";
            this.userShapeSplit1.Size = new System.Drawing.Size(80, 30);
            this.userShapeSplit1.TabIndex = 8;
            this.userShapeSplit1.Text = "Current (Max)";
            // 
            // userShapeMulti14
            // 
            this.userShapeMulti14.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeMulti14.AlignmentSub = System.Drawing.StringAlignment.Near;
            this.userShapeMulti14.BorderCorner = 0;
            this.userShapeMulti14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeMulti14.Location = new System.Drawing.Point(605, 38);
            this.userShapeMulti14.Margin = new System.Windows.Forms.Padding(1);
            this.userShapeMulti14.Name = "userShapeMulti14";
            this.userShapeMulti14.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
            this.userShapeMulti14.PortionFont = 0.9F;
            this.userShapeMulti14.Size = new System.Drawing.Size(35, 30);
            this.userShapeMulti14.TabIndex = 68;
            this.userShapeMulti14.Text = "[W]";
            this.userShapeMulti14.TextSub = "[sec]";
            // 
            // userShapeMulti13
            // 
            this.userShapeMulti13.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeMulti13.AlignmentSub = System.Drawing.StringAlignment.Near;
            this.userShapeMulti13.BorderCorner = 0;
            this.userShapeMulti13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeMulti13.Location = new System.Drawing.Point(605, 86);
            this.userShapeMulti13.Margin = new System.Windows.Forms.Padding(1);
            this.userShapeMulti13.Name = "userShapeMulti13";
            this.userShapeMulti13.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
            this.userShapeMulti13.PortionFont = 0.9F;
            this.userShapeMulti13.Size = new System.Drawing.Size(35, 30);
            this.userShapeMulti13.TabIndex = 78;
            this.userShapeMulti13.Text = "[A]";
            this.userShapeMulti13.TextSub = "[sec]";
            // 
            // usZero_Sequence_Component_Current_Min
            // 
            this.usZero_Sequence_Component_Current_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.usZero_Sequence_Component_Current_Min.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usZero_Sequence_Component_Current_Min.BorderCorner = 0;
            this.usZero_Sequence_Component_Current_Min.Location = new System.Drawing.Point(405, 366);
            this.usZero_Sequence_Component_Current_Min.Margin = new System.Windows.Forms.Padding(1);
            this.usZero_Sequence_Component_Current_Min.Name = "usZero_Sequence_Component_Current_Min";
            this.usZero_Sequence_Component_Current_Min.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usZero_Sequence_Component_Current_Min.PortionFont = 0.9F;
            this.usZero_Sequence_Component_Current_Min.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usZero_Sequence_Component_Current_Min.Size = new System.Drawing.Size(48, 30);
            this.usZero_Sequence_Component_Current_Min.TabIndex = 123;
            // 
            // usZero_Sequence_Component_Current_Max
            // 
            this.usZero_Sequence_Component_Current_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usZero_Sequence_Component_Current_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usZero_Sequence_Component_Current_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usZero_Sequence_Component_Current_Max.BorderCorner = 0;
            this.usZero_Sequence_Component_Current_Max.Location = new System.Drawing.Point(405, 334);
            this.usZero_Sequence_Component_Current_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usZero_Sequence_Component_Current_Max.Name = "usZero_Sequence_Component_Current_Max";
            this.usZero_Sequence_Component_Current_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usZero_Sequence_Component_Current_Max.PortionFont = 0.9F;
            this.usZero_Sequence_Component_Current_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usZero_Sequence_Component_Current_Max.Size = new System.Drawing.Size(48, 30);
            this.usZero_Sequence_Component_Current_Max.TabIndex = 120;
            // 
            // usZct_Current_Min
            // 
            this.usZct_Current_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.usZct_Current_Min.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usZct_Current_Min.BorderCorner = 0;
            this.usZct_Current_Min.Location = new System.Drawing.Point(90, 350);
            this.usZct_Current_Min.Margin = new System.Windows.Forms.Padding(1);
            this.usZct_Current_Min.Name = "usZct_Current_Min";
            this.usZct_Current_Min.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usZct_Current_Min.PortionFont = 0.9F;
            this.usZct_Current_Min.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usZct_Current_Min.Size = new System.Drawing.Size(48, 30);
            this.usZct_Current_Min.TabIndex = 57;
            // 
            // usZct_Current_Max
            // 
            this.usZct_Current_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usZct_Current_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usZct_Current_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usZct_Current_Max.BorderCorner = 0;
            this.usZct_Current_Max.Location = new System.Drawing.Point(90, 318);
            this.usZct_Current_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usZct_Current_Max.Name = "usZct_Current_Max";
            this.usZct_Current_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usZct_Current_Max.PortionFont = 0.9F;
            this.usZct_Current_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usZct_Current_Max.Size = new System.Drawing.Size(48, 30);
            this.usZct_Current_Max.TabIndex = 54;
            // 
            // usK_Factor_C_Max
            // 
            this.usK_Factor_C_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usK_Factor_C_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usK_Factor_C_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usK_Factor_C_Max.BorderCorner = 0;
            this.usK_Factor_C_Max.Location = new System.Drawing.Point(190, 278);
            this.usK_Factor_C_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usK_Factor_C_Max.Name = "usK_Factor_C_Max";
            this.usK_Factor_C_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usK_Factor_C_Max.PortionFont = 0.9F;
            this.usK_Factor_C_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usK_Factor_C_Max.Size = new System.Drawing.Size(48, 30);
            this.usK_Factor_C_Max.TabIndex = 51;
            // 
            // usK_Factor_B_Max
            // 
            this.usK_Factor_B_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usK_Factor_B_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usK_Factor_B_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usK_Factor_B_Max.BorderCorner = 0;
            this.usK_Factor_B_Max.Location = new System.Drawing.Point(140, 278);
            this.usK_Factor_B_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usK_Factor_B_Max.Name = "usK_Factor_B_Max";
            this.usK_Factor_B_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usK_Factor_B_Max.PortionFont = 0.9F;
            this.usK_Factor_B_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usK_Factor_B_Max.Size = new System.Drawing.Size(48, 30);
            this.usK_Factor_B_Max.TabIndex = 50;
            // 
            // usK_Factor_A_Max
            // 
            this.usK_Factor_A_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usK_Factor_A_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usK_Factor_A_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usK_Factor_A_Max.BorderCorner = 0;
            this.usK_Factor_A_Max.Location = new System.Drawing.Point(90, 278);
            this.usK_Factor_A_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usK_Factor_A_Max.Name = "usK_Factor_A_Max";
            this.usK_Factor_A_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usK_Factor_A_Max.PortionFont = 0.9F;
            this.usK_Factor_A_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usK_Factor_A_Max.Size = new System.Drawing.Size(48, 30);
            this.usK_Factor_A_Max.TabIndex = 49;
            // 
            // usCrest_Factor_C_Max
            // 
            this.usCrest_Factor_C_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usCrest_Factor_C_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usCrest_Factor_C_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usCrest_Factor_C_Max.BorderCorner = 0;
            this.usCrest_Factor_C_Max.Location = new System.Drawing.Point(190, 246);
            this.usCrest_Factor_C_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usCrest_Factor_C_Max.Name = "usCrest_Factor_C_Max";
            this.usCrest_Factor_C_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usCrest_Factor_C_Max.PortionFont = 0.9F;
            this.usCrest_Factor_C_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usCrest_Factor_C_Max.Size = new System.Drawing.Size(48, 30);
            this.usCrest_Factor_C_Max.TabIndex = 46;
            // 
            // usCrest_Factor_B_Max
            // 
            this.usCrest_Factor_B_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usCrest_Factor_B_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usCrest_Factor_B_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usCrest_Factor_B_Max.BorderCorner = 0;
            this.usCrest_Factor_B_Max.Location = new System.Drawing.Point(140, 246);
            this.usCrest_Factor_B_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usCrest_Factor_B_Max.Name = "usCrest_Factor_B_Max";
            this.usCrest_Factor_B_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usCrest_Factor_B_Max.PortionFont = 0.9F;
            this.usCrest_Factor_B_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usCrest_Factor_B_Max.Size = new System.Drawing.Size(48, 30);
            this.usCrest_Factor_B_Max.TabIndex = 45;
            // 
            // usCrest_Factor_A_Max
            // 
            this.usCrest_Factor_A_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usCrest_Factor_A_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usCrest_Factor_A_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usCrest_Factor_A_Max.BorderCorner = 0;
            this.usCrest_Factor_A_Max.Location = new System.Drawing.Point(90, 246);
            this.usCrest_Factor_A_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usCrest_Factor_A_Max.Name = "usCrest_Factor_A_Max";
            this.usCrest_Factor_A_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usCrest_Factor_A_Max.PortionFont = 0.9F;
            this.usCrest_Factor_A_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usCrest_Factor_A_Max.Size = new System.Drawing.Size(48, 30);
            this.usCrest_Factor_A_Max.TabIndex = 44;
            // 
            // usCurrent_U2_Unbalance_Max
            // 
            this.usCurrent_U2_Unbalance_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_U2_Unbalance_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usCurrent_U2_Unbalance_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usCurrent_U2_Unbalance_Max.BorderCorner = 0;
            this.usCurrent_U2_Unbalance_Max.Location = new System.Drawing.Point(190, 198);
            this.usCurrent_U2_Unbalance_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_U2_Unbalance_Max.Name = "usCurrent_U2_Unbalance_Max";
            this.usCurrent_U2_Unbalance_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usCurrent_U2_Unbalance_Max.PortionFont = 0.9F;
            this.usCurrent_U2_Unbalance_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usCurrent_U2_Unbalance_Max.Size = new System.Drawing.Size(48, 30);
            this.usCurrent_U2_Unbalance_Max.TabIndex = 38;
            // 
            // usCurrent_U0_Unbalance_Max
            // 
            this.usCurrent_U0_Unbalance_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_U0_Unbalance_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usCurrent_U0_Unbalance_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usCurrent_U0_Unbalance_Max.BorderCorner = 0;
            this.usCurrent_U0_Unbalance_Max.Location = new System.Drawing.Point(140, 198);
            this.usCurrent_U0_Unbalance_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_U0_Unbalance_Max.Name = "usCurrent_U0_Unbalance_Max";
            this.usCurrent_U0_Unbalance_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usCurrent_U0_Unbalance_Max.PortionFont = 0.9F;
            this.usCurrent_U0_Unbalance_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usCurrent_U0_Unbalance_Max.Size = new System.Drawing.Size(48, 30);
            this.usCurrent_U0_Unbalance_Max.TabIndex = 37;
            // 
            // usCurrent_Unbalance_Max
            // 
            this.usCurrent_Unbalance_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_Unbalance_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usCurrent_Unbalance_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usCurrent_Unbalance_Max.BorderCorner = 0;
            this.usCurrent_Unbalance_Max.Location = new System.Drawing.Point(90, 198);
            this.usCurrent_Unbalance_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_Unbalance_Max.Name = "usCurrent_Unbalance_Max";
            this.usCurrent_Unbalance_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usCurrent_Unbalance_Max.PortionFont = 0.9F;
            this.usCurrent_Unbalance_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usCurrent_Unbalance_Max.Size = new System.Drawing.Size(48, 30);
            this.usCurrent_Unbalance_Max.TabIndex = 36;
            // 
            // userShapeMulti11
            // 
            this.userShapeMulti11.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeMulti11.AlignmentSub = System.Drawing.StringAlignment.Near;
            this.userShapeMulti11.BorderCorner = 0;
            this.userShapeMulti11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeMulti11.Location = new System.Drawing.Point(240, 150);
            this.userShapeMulti11.Margin = new System.Windows.Forms.Padding(1);
            this.userShapeMulti11.Name = "userShapeMulti11";
            this.userShapeMulti11.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
            this.userShapeMulti11.PortionFont = 0.9F;
            this.userShapeMulti11.Size = new System.Drawing.Size(35, 30);
            this.userShapeMulti11.TabIndex = 32;
            this.userShapeMulti11.Text = "[%]";
            this.userShapeMulti11.TextSub = "[sec]";
            // 
            // userShapeMulti10
            // 
            this.userShapeMulti10.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeMulti10.AlignmentSub = System.Drawing.StringAlignment.Near;
            this.userShapeMulti10.BorderCorner = 0;
            this.userShapeMulti10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeMulti10.Location = new System.Drawing.Point(240, 118);
            this.userShapeMulti10.Margin = new System.Windows.Forms.Padding(1);
            this.userShapeMulti10.Name = "userShapeMulti10";
            this.userShapeMulti10.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
            this.userShapeMulti10.PortionFont = 0.9F;
            this.userShapeMulti10.Size = new System.Drawing.Size(35, 30);
            this.userShapeMulti10.TabIndex = 27;
            this.userShapeMulti10.Text = "[%]";
            this.userShapeMulti10.TextSub = "[sec]";
            // 
            // usCurrent_TDD_B_Max
            // 
            this.usCurrent_TDD_B_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_TDD_B_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usCurrent_TDD_B_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usCurrent_TDD_B_Max.BorderCorner = 0;
            this.usCurrent_TDD_B_Max.Location = new System.Drawing.Point(140, 150);
            this.usCurrent_TDD_B_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_TDD_B_Max.Name = "usCurrent_TDD_B_Max";
            this.usCurrent_TDD_B_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usCurrent_TDD_B_Max.PortionFont = 0.9F;
            this.usCurrent_TDD_B_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usCurrent_TDD_B_Max.Size = new System.Drawing.Size(48, 30);
            this.usCurrent_TDD_B_Max.TabIndex = 30;
            // 
            // usCurrent_TDD_A_Max
            // 
            this.usCurrent_TDD_A_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_TDD_A_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usCurrent_TDD_A_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usCurrent_TDD_A_Max.BorderCorner = 0;
            this.usCurrent_TDD_A_Max.Location = new System.Drawing.Point(90, 150);
            this.usCurrent_TDD_A_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_TDD_A_Max.Name = "usCurrent_TDD_A_Max";
            this.usCurrent_TDD_A_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usCurrent_TDD_A_Max.PortionFont = 0.9F;
            this.usCurrent_TDD_A_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usCurrent_TDD_A_Max.Size = new System.Drawing.Size(48, 30);
            this.usCurrent_TDD_A_Max.TabIndex = 29;
            // 
            // usCurrent_TDD_C_Max
            // 
            this.usCurrent_TDD_C_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_TDD_C_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usCurrent_TDD_C_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usCurrent_TDD_C_Max.BorderCorner = 0;
            this.usCurrent_TDD_C_Max.Location = new System.Drawing.Point(190, 150);
            this.usCurrent_TDD_C_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_TDD_C_Max.Name = "usCurrent_TDD_C_Max";
            this.usCurrent_TDD_C_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usCurrent_TDD_C_Max.PortionFont = 0.9F;
            this.usCurrent_TDD_C_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usCurrent_TDD_C_Max.Size = new System.Drawing.Size(48, 30);
            this.usCurrent_TDD_C_Max.TabIndex = 31;
            // 
            // usCurrent_THD_A_Max
            // 
            this.usCurrent_THD_A_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_THD_A_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usCurrent_THD_A_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usCurrent_THD_A_Max.BorderCorner = 0;
            this.usCurrent_THD_A_Max.Location = new System.Drawing.Point(90, 118);
            this.usCurrent_THD_A_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_THD_A_Max.Name = "usCurrent_THD_A_Max";
            this.usCurrent_THD_A_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usCurrent_THD_A_Max.PortionFont = 0.9F;
            this.usCurrent_THD_A_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usCurrent_THD_A_Max.Size = new System.Drawing.Size(48, 30);
            this.usCurrent_THD_A_Max.TabIndex = 24;
            // 
            // usCurrent_THD_B_Max
            // 
            this.usCurrent_THD_B_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_THD_B_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usCurrent_THD_B_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usCurrent_THD_B_Max.BorderCorner = 0;
            this.usCurrent_THD_B_Max.Location = new System.Drawing.Point(140, 118);
            this.usCurrent_THD_B_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_THD_B_Max.Name = "usCurrent_THD_B_Max";
            this.usCurrent_THD_B_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usCurrent_THD_B_Max.PortionFont = 0.9F;
            this.usCurrent_THD_B_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usCurrent_THD_B_Max.Size = new System.Drawing.Size(48, 30);
            this.usCurrent_THD_B_Max.TabIndex = 25;
            // 
            // usCurrent_THD_C_Max
            // 
            this.usCurrent_THD_C_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_THD_C_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usCurrent_THD_C_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usCurrent_THD_C_Max.BorderCorner = 0;
            this.usCurrent_THD_C_Max.Location = new System.Drawing.Point(190, 118);
            this.usCurrent_THD_C_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_THD_C_Max.Name = "usCurrent_THD_C_Max";
            this.usCurrent_THD_C_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usCurrent_THD_C_Max.PortionFont = 0.9F;
            this.usCurrent_THD_C_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usCurrent_THD_C_Max.Size = new System.Drawing.Size(48, 30);
            this.usCurrent_THD_C_Max.TabIndex = 26;
            // 
            // userShapeMulti18
            // 
            this.userShapeMulti18.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeMulti18.AlignmentSub = System.Drawing.StringAlignment.Near;
            this.userShapeMulti18.BorderCorner = 0;
            this.userShapeMulti18.DefaultText = "";
            this.userShapeMulti18.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeMulti18.Location = new System.Drawing.Point(240, 278);
            this.userShapeMulti18.Margin = new System.Windows.Forms.Padding(1);
            this.userShapeMulti18.Name = "userShapeMulti18";
            this.userShapeMulti18.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
            this.userShapeMulti18.PortionFont = 0.9F;
            this.userShapeMulti18.Size = new System.Drawing.Size(35, 30);
            this.userShapeMulti18.TabIndex = 52;
            this.userShapeMulti18.TextSub = "[sec]";
            // 
            // userShapeMulti17
            // 
            this.userShapeMulti17.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeMulti17.AlignmentSub = System.Drawing.StringAlignment.Near;
            this.userShapeMulti17.BorderCorner = 0;
            this.userShapeMulti17.DefaultText = "";
            this.userShapeMulti17.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeMulti17.Location = new System.Drawing.Point(240, 246);
            this.userShapeMulti17.Margin = new System.Windows.Forms.Padding(1);
            this.userShapeMulti17.Name = "userShapeMulti17";
            this.userShapeMulti17.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
            this.userShapeMulti17.PortionFont = 0.9F;
            this.userShapeMulti17.Size = new System.Drawing.Size(35, 30);
            this.userShapeMulti17.TabIndex = 47;
            this.userShapeMulti17.TextSub = "[sec]";
            // 
            // userShapeMulti3
            // 
            this.userShapeMulti3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeMulti3.AlignmentSub = System.Drawing.StringAlignment.Near;
            this.userShapeMulti3.BorderCorner = 0;
            this.userShapeMulti3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeMulti3.Location = new System.Drawing.Point(606, 294);
            this.userShapeMulti3.Margin = new System.Windows.Forms.Padding(1);
            this.userShapeMulti3.Name = "userShapeMulti3";
            this.userShapeMulti3.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
            this.userShapeMulti3.PortionFont = 0.9F;
            this.userShapeMulti3.Size = new System.Drawing.Size(35, 30);
            this.userShapeMulti3.TabIndex = 118;
            this.userShapeMulti3.Text = "[VA]";
            this.userShapeMulti3.TextSub = "[sec]";
            // 
            // userShapeMulti2
            // 
            this.userShapeMulti2.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeMulti2.AlignmentSub = System.Drawing.StringAlignment.Near;
            this.userShapeMulti2.BorderCorner = 0;
            this.userShapeMulti2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeMulti2.Location = new System.Drawing.Point(605, 262);
            this.userShapeMulti2.Margin = new System.Windows.Forms.Padding(1);
            this.userShapeMulti2.Name = "userShapeMulti2";
            this.userShapeMulti2.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
            this.userShapeMulti2.PortionFont = 0.9F;
            this.userShapeMulti2.Size = new System.Drawing.Size(35, 30);
            this.userShapeMulti2.TabIndex = 112;
            this.userShapeMulti2.Text = "[VA]";
            this.userShapeMulti2.TextSub = "[sec]";
            // 
            // userShapeMulti16
            // 
            this.userShapeMulti16.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeMulti16.AlignmentSub = System.Drawing.StringAlignment.Near;
            this.userShapeMulti16.BorderCorner = 0;
            this.userShapeMulti16.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeMulti16.Location = new System.Drawing.Point(605, 230);
            this.userShapeMulti16.Margin = new System.Windows.Forms.Padding(1);
            this.userShapeMulti16.Name = "userShapeMulti16";
            this.userShapeMulti16.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
            this.userShapeMulti16.PortionFont = 0.9F;
            this.userShapeMulti16.Size = new System.Drawing.Size(35, 30);
            this.userShapeMulti16.TabIndex = 106;
            this.userShapeMulti16.Text = "[VAR]";
            this.userShapeMulti16.TextSub = "[sec]";
            // 
            // userShapeMulti15
            // 
            this.userShapeMulti15.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeMulti15.AlignmentSub = System.Drawing.StringAlignment.Near;
            this.userShapeMulti15.BorderCorner = 0;
            this.userShapeMulti15.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeMulti15.Location = new System.Drawing.Point(605, 198);
            this.userShapeMulti15.Margin = new System.Windows.Forms.Padding(1);
            this.userShapeMulti15.Name = "userShapeMulti15";
            this.userShapeMulti15.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
            this.userShapeMulti15.PortionFont = 0.9F;
            this.userShapeMulti15.Size = new System.Drawing.Size(35, 30);
            this.userShapeMulti15.TabIndex = 100;
            this.userShapeMulti15.Text = "[VAR]";
            this.userShapeMulti15.TextSub = "[sec]";
            // 
            // userShapeMulti12
            // 
            this.userShapeMulti12.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeMulti12.AlignmentSub = System.Drawing.StringAlignment.Near;
            this.userShapeMulti12.BorderCorner = 0;
            this.userShapeMulti12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeMulti12.Location = new System.Drawing.Point(605, 166);
            this.userShapeMulti12.Margin = new System.Windows.Forms.Padding(1);
            this.userShapeMulti12.Name = "userShapeMulti12";
            this.userShapeMulti12.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
            this.userShapeMulti12.PortionFont = 0.9F;
            this.userShapeMulti12.Size = new System.Drawing.Size(35, 30);
            this.userShapeMulti12.TabIndex = 94;
            this.userShapeMulti12.Text = "[W]";
            this.userShapeMulti12.TextSub = "[sec]";
            // 
            // userShapeMulti7
            // 
            this.userShapeMulti7.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeMulti7.AlignmentSub = System.Drawing.StringAlignment.Near;
            this.userShapeMulti7.BorderCorner = 0;
            this.userShapeMulti7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeMulti7.Location = new System.Drawing.Point(605, 134);
            this.userShapeMulti7.Margin = new System.Windows.Forms.Padding(1);
            this.userShapeMulti7.Name = "userShapeMulti7";
            this.userShapeMulti7.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
            this.userShapeMulti7.PortionFont = 0.9F;
            this.userShapeMulti7.Size = new System.Drawing.Size(35, 30);
            this.userShapeMulti7.TabIndex = 88;
            this.userShapeMulti7.Text = "[W]";
            this.userShapeMulti7.TextSub = "[sec]";
            // 
            // usDemand_Current_A_Max
            // 
            this.usDemand_Current_A_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usDemand_Current_A_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usDemand_Current_A_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usDemand_Current_A_Max.BorderCorner = 0;
            this.usDemand_Current_A_Max.Location = new System.Drawing.Point(405, 86);
            this.usDemand_Current_A_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usDemand_Current_A_Max.Name = "usDemand_Current_A_Max";
            this.usDemand_Current_A_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usDemand_Current_A_Max.PortionFont = 0.9F;
            this.usDemand_Current_A_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usDemand_Current_A_Max.Size = new System.Drawing.Size(48, 30);
            this.usDemand_Current_A_Max.TabIndex = 74;
            // 
            // usDemand_KW_A_Max
            // 
            this.usDemand_KW_A_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usDemand_KW_A_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usDemand_KW_A_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usDemand_KW_A_Max.BorderCorner = 0;
            this.usDemand_KW_A_Max.Location = new System.Drawing.Point(405, 38);
            this.usDemand_KW_A_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usDemand_KW_A_Max.Name = "usDemand_KW_A_Max";
            this.usDemand_KW_A_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usDemand_KW_A_Max.PortionFont = 0.9F;
            this.usDemand_KW_A_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usDemand_KW_A_Max.Size = new System.Drawing.Size(48, 30);
            this.usDemand_KW_A_Max.TabIndex = 64;
            // 
            // usKVA_A_Min
            // 
            this.usKVA_A_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVA_A_Min.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usKVA_A_Min.BorderCorner = 0;
            this.usKVA_A_Min.Location = new System.Drawing.Point(405, 294);
            this.usKVA_A_Min.Margin = new System.Windows.Forms.Padding(1);
            this.usKVA_A_Min.Name = "usKVA_A_Min";
            this.usKVA_A_Min.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usKVA_A_Min.PortionFont = 0.9F;
            this.usKVA_A_Min.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usKVA_A_Min.Size = new System.Drawing.Size(48, 30);
            this.usKVA_A_Min.TabIndex = 114;
            // 
            // usDemand_Current_B_Max
            // 
            this.usDemand_Current_B_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usDemand_Current_B_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usDemand_Current_B_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usDemand_Current_B_Max.BorderCorner = 0;
            this.usDemand_Current_B_Max.Location = new System.Drawing.Point(455, 86);
            this.usDemand_Current_B_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usDemand_Current_B_Max.Name = "usDemand_Current_B_Max";
            this.usDemand_Current_B_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usDemand_Current_B_Max.PortionFont = 0.9F;
            this.usDemand_Current_B_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usDemand_Current_B_Max.Size = new System.Drawing.Size(48, 30);
            this.usDemand_Current_B_Max.TabIndex = 75;
            // 
            // usDemand_KW_B_Max
            // 
            this.usDemand_KW_B_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usDemand_KW_B_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usDemand_KW_B_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usDemand_KW_B_Max.BorderCorner = 0;
            this.usDemand_KW_B_Max.Location = new System.Drawing.Point(455, 38);
            this.usDemand_KW_B_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usDemand_KW_B_Max.Name = "usDemand_KW_B_Max";
            this.usDemand_KW_B_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usDemand_KW_B_Max.PortionFont = 0.9F;
            this.usDemand_KW_B_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usDemand_KW_B_Max.Size = new System.Drawing.Size(48, 30);
            this.usDemand_KW_B_Max.TabIndex = 65;
            // 
            // usKVA_A_Max
            // 
            this.usKVA_A_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVA_A_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usKVA_A_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usKVA_A_Max.BorderCorner = 0;
            this.usKVA_A_Max.Location = new System.Drawing.Point(405, 262);
            this.usKVA_A_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usKVA_A_Max.Name = "usKVA_A_Max";
            this.usKVA_A_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usKVA_A_Max.PortionFont = 0.9F;
            this.usKVA_A_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usKVA_A_Max.Size = new System.Drawing.Size(48, 30);
            this.usKVA_A_Max.TabIndex = 108;
            // 
            // usKVAR_A_Min
            // 
            this.usKVAR_A_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVAR_A_Min.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usKVAR_A_Min.BorderCorner = 0;
            this.usKVAR_A_Min.Location = new System.Drawing.Point(405, 230);
            this.usKVAR_A_Min.Margin = new System.Windows.Forms.Padding(1);
            this.usKVAR_A_Min.Name = "usKVAR_A_Min";
            this.usKVAR_A_Min.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usKVAR_A_Min.PortionFont = 0.9F;
            this.usKVAR_A_Min.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usKVAR_A_Min.Size = new System.Drawing.Size(48, 30);
            this.usKVAR_A_Min.TabIndex = 102;
            // 
            // usKVA_B_Min
            // 
            this.usKVA_B_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVA_B_Min.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usKVA_B_Min.BorderCorner = 0;
            this.usKVA_B_Min.Location = new System.Drawing.Point(455, 294);
            this.usKVA_B_Min.Margin = new System.Windows.Forms.Padding(1);
            this.usKVA_B_Min.Name = "usKVA_B_Min";
            this.usKVA_B_Min.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usKVA_B_Min.PortionFont = 0.9F;
            this.usKVA_B_Min.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usKVA_B_Min.Size = new System.Drawing.Size(48, 30);
            this.usKVA_B_Min.TabIndex = 115;
            // 
            // usKVA_B_Max
            // 
            this.usKVA_B_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVA_B_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usKVA_B_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usKVA_B_Max.BorderCorner = 0;
            this.usKVA_B_Max.Location = new System.Drawing.Point(455, 262);
            this.usKVA_B_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usKVA_B_Max.Name = "usKVA_B_Max";
            this.usKVA_B_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usKVA_B_Max.PortionFont = 0.9F;
            this.usKVA_B_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usKVA_B_Max.Size = new System.Drawing.Size(48, 30);
            this.usKVA_B_Max.TabIndex = 109;
            // 
            // usKVAR_B_Min
            // 
            this.usKVAR_B_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVAR_B_Min.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usKVAR_B_Min.BorderCorner = 0;
            this.usKVAR_B_Min.Location = new System.Drawing.Point(455, 230);
            this.usKVAR_B_Min.Margin = new System.Windows.Forms.Padding(1);
            this.usKVAR_B_Min.Name = "usKVAR_B_Min";
            this.usKVAR_B_Min.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usKVAR_B_Min.PortionFont = 0.9F;
            this.usKVAR_B_Min.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usKVAR_B_Min.Size = new System.Drawing.Size(48, 30);
            this.usKVAR_B_Min.TabIndex = 103;
            // 
            // usKW_A_Min
            // 
            this.usKW_A_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.usKW_A_Min.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usKW_A_Min.BorderCorner = 0;
            this.usKW_A_Min.Location = new System.Drawing.Point(405, 166);
            this.usKW_A_Min.Margin = new System.Windows.Forms.Padding(1);
            this.usKW_A_Min.Name = "usKW_A_Min";
            this.usKW_A_Min.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usKW_A_Min.PortionFont = 0.9F;
            this.usKW_A_Min.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usKW_A_Min.Size = new System.Drawing.Size(48, 30);
            this.usKW_A_Min.TabIndex = 90;
            // 
            // usDemand_Current_C_Max
            // 
            this.usDemand_Current_C_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usDemand_Current_C_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usDemand_Current_C_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usDemand_Current_C_Max.BorderCorner = 0;
            this.usDemand_Current_C_Max.Location = new System.Drawing.Point(505, 86);
            this.usDemand_Current_C_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usDemand_Current_C_Max.Name = "usDemand_Current_C_Max";
            this.usDemand_Current_C_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usDemand_Current_C_Max.PortionFont = 0.9F;
            this.usDemand_Current_C_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usDemand_Current_C_Max.Size = new System.Drawing.Size(48, 30);
            this.usDemand_Current_C_Max.TabIndex = 76;
            // 
            // usDemand_KW_C_Max
            // 
            this.usDemand_KW_C_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usDemand_KW_C_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usDemand_KW_C_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usDemand_KW_C_Max.BorderCorner = 0;
            this.usDemand_KW_C_Max.Location = new System.Drawing.Point(505, 38);
            this.usDemand_KW_C_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usDemand_KW_C_Max.Name = "usDemand_KW_C_Max";
            this.usDemand_KW_C_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usDemand_KW_C_Max.PortionFont = 0.9F;
            this.usDemand_KW_C_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usDemand_KW_C_Max.Size = new System.Drawing.Size(48, 30);
            this.usDemand_KW_C_Max.TabIndex = 66;
            // 
            // usKVAR_A_Max
            // 
            this.usKVAR_A_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVAR_A_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usKVAR_A_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usKVAR_A_Max.BorderCorner = 0;
            this.usKVAR_A_Max.Location = new System.Drawing.Point(405, 198);
            this.usKVAR_A_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usKVAR_A_Max.Name = "usKVAR_A_Max";
            this.usKVAR_A_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usKVAR_A_Max.PortionFont = 0.9F;
            this.usKVAR_A_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usKVAR_A_Max.Size = new System.Drawing.Size(48, 30);
            this.usKVAR_A_Max.TabIndex = 96;
            // 
            // usKW_B_Min
            // 
            this.usKW_B_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.usKW_B_Min.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usKW_B_Min.BorderCorner = 0;
            this.usKW_B_Min.Location = new System.Drawing.Point(455, 166);
            this.usKW_B_Min.Margin = new System.Windows.Forms.Padding(1);
            this.usKW_B_Min.Name = "usKW_B_Min";
            this.usKW_B_Min.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usKW_B_Min.PortionFont = 0.9F;
            this.usKW_B_Min.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usKW_B_Min.Size = new System.Drawing.Size(48, 30);
            this.usKW_B_Min.TabIndex = 91;
            // 
            // usKVA_C_Min
            // 
            this.usKVA_C_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVA_C_Min.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usKVA_C_Min.BorderCorner = 0;
            this.usKVA_C_Min.Location = new System.Drawing.Point(505, 294);
            this.usKVA_C_Min.Margin = new System.Windows.Forms.Padding(1);
            this.usKVA_C_Min.Name = "usKVA_C_Min";
            this.usKVA_C_Min.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usKVA_C_Min.PortionFont = 0.9F;
            this.usKVA_C_Min.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usKVA_C_Min.Size = new System.Drawing.Size(48, 30);
            this.usKVA_C_Min.TabIndex = 116;
            // 
            // usKVA_C_Max
            // 
            this.usKVA_C_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVA_C_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usKVA_C_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usKVA_C_Max.BorderCorner = 0;
            this.usKVA_C_Max.Location = new System.Drawing.Point(505, 262);
            this.usKVA_C_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usKVA_C_Max.Name = "usKVA_C_Max";
            this.usKVA_C_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usKVA_C_Max.PortionFont = 0.9F;
            this.usKVA_C_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usKVA_C_Max.Size = new System.Drawing.Size(48, 30);
            this.usKVA_C_Max.TabIndex = 110;
            // 
            // usKVAR_C_Min
            // 
            this.usKVAR_C_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVAR_C_Min.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usKVAR_C_Min.BorderCorner = 0;
            this.usKVAR_C_Min.Location = new System.Drawing.Point(505, 230);
            this.usKVAR_C_Min.Margin = new System.Windows.Forms.Padding(1);
            this.usKVAR_C_Min.Name = "usKVAR_C_Min";
            this.usKVAR_C_Min.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usKVAR_C_Min.PortionFont = 0.9F;
            this.usKVAR_C_Min.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usKVAR_C_Min.Size = new System.Drawing.Size(48, 30);
            this.usKVAR_C_Min.TabIndex = 104;
            // 
            // usKW_A_Max
            // 
            this.usKW_A_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usKW_A_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usKW_A_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usKW_A_Max.BorderCorner = 0;
            this.usKW_A_Max.Location = new System.Drawing.Point(405, 134);
            this.usKW_A_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usKW_A_Max.Name = "usKW_A_Max";
            this.usKW_A_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usKW_A_Max.PortionFont = 0.9F;
            this.usKW_A_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usKW_A_Max.Size = new System.Drawing.Size(48, 30);
            this.usKW_A_Max.TabIndex = 84;
            // 
            // usDemand_Current_Average_Max
            // 
            this.usDemand_Current_Average_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usDemand_Current_Average_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usDemand_Current_Average_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usDemand_Current_Average_Max.BorderCorner = 0;
            this.usDemand_Current_Average_Max.Location = new System.Drawing.Point(555, 86);
            this.usDemand_Current_Average_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usDemand_Current_Average_Max.Name = "usDemand_Current_Average_Max";
            this.usDemand_Current_Average_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usDemand_Current_Average_Max.PortionFont = 0.9F;
            this.usDemand_Current_Average_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usDemand_Current_Average_Max.Size = new System.Drawing.Size(48, 30);
            this.usDemand_Current_Average_Max.TabIndex = 77;
            // 
            // usDemand_KW_Total_Max
            // 
            this.usDemand_KW_Total_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usDemand_KW_Total_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usDemand_KW_Total_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usDemand_KW_Total_Max.BorderCorner = 0;
            this.usDemand_KW_Total_Max.Location = new System.Drawing.Point(555, 38);
            this.usDemand_KW_Total_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usDemand_KW_Total_Max.Name = "usDemand_KW_Total_Max";
            this.usDemand_KW_Total_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usDemand_KW_Total_Max.PortionFont = 0.9F;
            this.usDemand_KW_Total_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usDemand_KW_Total_Max.Size = new System.Drawing.Size(48, 30);
            this.usDemand_KW_Total_Max.TabIndex = 67;
            // 
            // usKVAR_B_Max
            // 
            this.usKVAR_B_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVAR_B_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usKVAR_B_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usKVAR_B_Max.BorderCorner = 0;
            this.usKVAR_B_Max.Location = new System.Drawing.Point(455, 198);
            this.usKVAR_B_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usKVAR_B_Max.Name = "usKVAR_B_Max";
            this.usKVAR_B_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usKVAR_B_Max.PortionFont = 0.9F;
            this.usKVAR_B_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usKVAR_B_Max.Size = new System.Drawing.Size(48, 30);
            this.usKVAR_B_Max.TabIndex = 97;
            // 
            // usKW_C_Min
            // 
            this.usKW_C_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.usKW_C_Min.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usKW_C_Min.BorderCorner = 0;
            this.usKW_C_Min.Location = new System.Drawing.Point(505, 166);
            this.usKW_C_Min.Margin = new System.Windows.Forms.Padding(1);
            this.usKW_C_Min.Name = "usKW_C_Min";
            this.usKW_C_Min.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usKW_C_Min.PortionFont = 0.9F;
            this.usKW_C_Min.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usKW_C_Min.Size = new System.Drawing.Size(48, 30);
            this.usKW_C_Min.TabIndex = 92;
            // 
            // usKVA_Total_Min
            // 
            this.usKVA_Total_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVA_Total_Min.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usKVA_Total_Min.BorderCorner = 0;
            this.usKVA_Total_Min.Location = new System.Drawing.Point(555, 294);
            this.usKVA_Total_Min.Margin = new System.Windows.Forms.Padding(1);
            this.usKVA_Total_Min.Name = "usKVA_Total_Min";
            this.usKVA_Total_Min.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usKVA_Total_Min.PortionFont = 0.9F;
            this.usKVA_Total_Min.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usKVA_Total_Min.Size = new System.Drawing.Size(48, 30);
            this.usKVA_Total_Min.TabIndex = 117;
            // 
            // usKVA_Total_Max
            // 
            this.usKVA_Total_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVA_Total_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usKVA_Total_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usKVA_Total_Max.BorderCorner = 0;
            this.usKVA_Total_Max.Location = new System.Drawing.Point(555, 262);
            this.usKVA_Total_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usKVA_Total_Max.Name = "usKVA_Total_Max";
            this.usKVA_Total_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usKVA_Total_Max.PortionFont = 0.9F;
            this.usKVA_Total_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usKVA_Total_Max.Size = new System.Drawing.Size(48, 30);
            this.usKVA_Total_Max.TabIndex = 111;
            // 
            // usKVAR_Total_Min
            // 
            this.usKVAR_Total_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVAR_Total_Min.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usKVAR_Total_Min.BorderCorner = 0;
            this.usKVAR_Total_Min.Location = new System.Drawing.Point(555, 230);
            this.usKVAR_Total_Min.Margin = new System.Windows.Forms.Padding(1);
            this.usKVAR_Total_Min.Name = "usKVAR_Total_Min";
            this.usKVAR_Total_Min.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usKVAR_Total_Min.PortionFont = 0.9F;
            this.usKVAR_Total_Min.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usKVAR_Total_Min.Size = new System.Drawing.Size(48, 30);
            this.usKVAR_Total_Min.TabIndex = 105;
            // 
            // usKW_B_Max
            // 
            this.usKW_B_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usKW_B_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usKW_B_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usKW_B_Max.BorderCorner = 0;
            this.usKW_B_Max.Location = new System.Drawing.Point(455, 134);
            this.usKW_B_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usKW_B_Max.Name = "usKW_B_Max";
            this.usKW_B_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usKW_B_Max.PortionFont = 0.9F;
            this.usKW_B_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usKW_B_Max.Size = new System.Drawing.Size(48, 30);
            this.usKW_B_Max.TabIndex = 85;
            // 
            // usKVAR_C_Max
            // 
            this.usKVAR_C_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVAR_C_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usKVAR_C_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usKVAR_C_Max.BorderCorner = 0;
            this.usKVAR_C_Max.Location = new System.Drawing.Point(505, 198);
            this.usKVAR_C_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usKVAR_C_Max.Name = "usKVAR_C_Max";
            this.usKVAR_C_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usKVAR_C_Max.PortionFont = 0.9F;
            this.usKVAR_C_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usKVAR_C_Max.Size = new System.Drawing.Size(48, 30);
            this.usKVAR_C_Max.TabIndex = 98;
            // 
            // usKW_Total_Min
            // 
            this.usKW_Total_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.usKW_Total_Min.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usKW_Total_Min.BorderCorner = 0;
            this.usKW_Total_Min.Location = new System.Drawing.Point(555, 166);
            this.usKW_Total_Min.Margin = new System.Windows.Forms.Padding(1);
            this.usKW_Total_Min.Name = "usKW_Total_Min";
            this.usKW_Total_Min.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usKW_Total_Min.PortionFont = 0.9F;
            this.usKW_Total_Min.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usKW_Total_Min.Size = new System.Drawing.Size(48, 30);
            this.usKW_Total_Min.TabIndex = 93;
            // 
            // usKVAR_Total_Max
            // 
            this.usKVAR_Total_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVAR_Total_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usKVAR_Total_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usKVAR_Total_Max.BorderCorner = 0;
            this.usKVAR_Total_Max.Location = new System.Drawing.Point(555, 198);
            this.usKVAR_Total_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usKVAR_Total_Max.Name = "usKVAR_Total_Max";
            this.usKVAR_Total_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usKVAR_Total_Max.PortionFont = 0.9F;
            this.usKVAR_Total_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usKVAR_Total_Max.Size = new System.Drawing.Size(48, 30);
            this.usKVAR_Total_Max.TabIndex = 99;
            // 
            // usKW_C_Max
            // 
            this.usKW_C_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usKW_C_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usKW_C_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usKW_C_Max.BorderCorner = 0;
            this.usKW_C_Max.Location = new System.Drawing.Point(505, 134);
            this.usKW_C_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usKW_C_Max.Name = "usKW_C_Max";
            this.usKW_C_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usKW_C_Max.PortionFont = 0.9F;
            this.usKW_C_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usKW_C_Max.Size = new System.Drawing.Size(48, 30);
            this.usKW_C_Max.TabIndex = 86;
            // 
            // usKW_Total_Max
            // 
            this.usKW_Total_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usKW_Total_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usKW_Total_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usKW_Total_Max.BorderCorner = 0;
            this.usKW_Total_Max.Location = new System.Drawing.Point(555, 134);
            this.usKW_Total_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usKW_Total_Max.Name = "usKW_Total_Max";
            this.usKW_Total_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usKW_Total_Max.PortionFont = 0.9F;
            this.usKW_Total_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usKW_Total_Max.Size = new System.Drawing.Size(48, 30);
            this.usKW_Total_Max.TabIndex = 87;
            // 
            // userShapeMulti1
            // 
            this.userShapeMulti1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeMulti1.AlignmentSub = System.Drawing.StringAlignment.Near;
            this.userShapeMulti1.BorderCorner = 0;
            this.userShapeMulti1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeMulti1.Location = new System.Drawing.Point(290, 70);
            this.userShapeMulti1.Margin = new System.Windows.Forms.Padding(1);
            this.userShapeMulti1.Name = "userShapeMulti1";
            this.userShapeMulti1.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
            this.userShapeMulti1.PortionFont = 0.9F;
            this.userShapeMulti1.Size = new System.Drawing.Size(35, 30);
            this.userShapeMulti1.TabIndex = 19;
            this.userShapeMulti1.Text = "[A]";
            this.userShapeMulti1.TextSub = "[sec]";
            // 
            // usCurrent_A_Min
            // 
            this.usCurrent_A_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_A_Min.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usCurrent_A_Min.BorderCorner = 0;
            this.usCurrent_A_Min.Location = new System.Drawing.Point(90, 70);
            this.usCurrent_A_Min.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_A_Min.Name = "usCurrent_A_Min";
            this.usCurrent_A_Min.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usCurrent_A_Min.PortionFont = 0.9F;
            this.usCurrent_A_Min.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usCurrent_A_Min.Size = new System.Drawing.Size(48, 30);
            this.usCurrent_A_Min.TabIndex = 15;
            // 
            // usCurrent_B_Min
            // 
            this.usCurrent_B_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_B_Min.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usCurrent_B_Min.BorderCorner = 0;
            this.usCurrent_B_Min.Location = new System.Drawing.Point(140, 70);
            this.usCurrent_B_Min.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_B_Min.Name = "usCurrent_B_Min";
            this.usCurrent_B_Min.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usCurrent_B_Min.PortionFont = 0.9F;
            this.usCurrent_B_Min.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usCurrent_B_Min.Size = new System.Drawing.Size(48, 30);
            this.usCurrent_B_Min.TabIndex = 16;
            // 
            // usCurrent_C_Min
            // 
            this.usCurrent_C_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_C_Min.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usCurrent_C_Min.BorderCorner = 0;
            this.usCurrent_C_Min.Location = new System.Drawing.Point(190, 70);
            this.usCurrent_C_Min.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_C_Min.Name = "usCurrent_C_Min";
            this.usCurrent_C_Min.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usCurrent_C_Min.PortionFont = 0.9F;
            this.usCurrent_C_Min.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usCurrent_C_Min.Size = new System.Drawing.Size(48, 30);
            this.usCurrent_C_Min.TabIndex = 17;
            // 
            // usCurrent_Average_Min
            // 
            this.usCurrent_Average_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_Average_Min.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usCurrent_Average_Min.BorderCorner = 0;
            this.usCurrent_Average_Min.Location = new System.Drawing.Point(240, 70);
            this.usCurrent_Average_Min.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_Average_Min.Name = "usCurrent_Average_Min";
            this.usCurrent_Average_Min.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usCurrent_Average_Min.PortionFont = 0.9F;
            this.usCurrent_Average_Min.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usCurrent_Average_Min.Size = new System.Drawing.Size(48, 30);
            this.usCurrent_Average_Min.TabIndex = 18;
            // 
            // userShapeMulti4
            // 
            this.userShapeMulti4.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeMulti4.AlignmentSub = System.Drawing.StringAlignment.Near;
            this.userShapeMulti4.BorderCorner = 0;
            this.userShapeMulti4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeMulti4.Location = new System.Drawing.Point(290, 38);
            this.userShapeMulti4.Margin = new System.Windows.Forms.Padding(1);
            this.userShapeMulti4.Name = "userShapeMulti4";
            this.userShapeMulti4.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
            this.userShapeMulti4.PortionFont = 0.9F;
            this.userShapeMulti4.Size = new System.Drawing.Size(35, 30);
            this.userShapeMulti4.TabIndex = 13;
            this.userShapeMulti4.Text = "[A]";
            this.userShapeMulti4.TextSub = "[sec]";
            // 
            // usCurrent_A_Max
            // 
            this.usCurrent_A_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_A_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usCurrent_A_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usCurrent_A_Max.BorderCorner = 0;
            this.usCurrent_A_Max.Location = new System.Drawing.Point(90, 38);
            this.usCurrent_A_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_A_Max.Name = "usCurrent_A_Max";
            this.usCurrent_A_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usCurrent_A_Max.PortionFont = 0.9F;
            this.usCurrent_A_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usCurrent_A_Max.Size = new System.Drawing.Size(48, 30);
            this.usCurrent_A_Max.TabIndex = 9;
            // 
            // usCurrent_B_Max
            // 
            this.usCurrent_B_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_B_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usCurrent_B_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usCurrent_B_Max.BorderCorner = 0;
            this.usCurrent_B_Max.Location = new System.Drawing.Point(140, 38);
            this.usCurrent_B_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_B_Max.Name = "usCurrent_B_Max";
            this.usCurrent_B_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usCurrent_B_Max.PortionFont = 0.9F;
            this.usCurrent_B_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usCurrent_B_Max.Size = new System.Drawing.Size(48, 30);
            this.usCurrent_B_Max.TabIndex = 10;
            // 
            // usCurrent_C_Max
            // 
            this.usCurrent_C_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_C_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usCurrent_C_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usCurrent_C_Max.BorderCorner = 0;
            this.usCurrent_C_Max.Location = new System.Drawing.Point(190, 38);
            this.usCurrent_C_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_C_Max.Name = "usCurrent_C_Max";
            this.usCurrent_C_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usCurrent_C_Max.PortionFont = 0.9F;
            this.usCurrent_C_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usCurrent_C_Max.Size = new System.Drawing.Size(48, 30);
            this.usCurrent_C_Max.TabIndex = 11;
            // 
            // usCurrent_Average_Max
            // 
            this.usCurrent_Average_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_Average_Max.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usCurrent_Average_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.usCurrent_Average_Max.BorderCorner = 0;
            this.usCurrent_Average_Max.Location = new System.Drawing.Point(240, 38);
            this.usCurrent_Average_Max.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_Average_Max.Name = "usCurrent_Average_Max";
            this.usCurrent_Average_Max.Padding = new System.Windows.Forms.Padding(0, 0, 2, 1);
            this.usCurrent_Average_Max.PortionFont = 0.9F;
            this.usCurrent_Average_Max.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShapeMulti.ShapeType.LabelOutline;
            this.usCurrent_Average_Max.Size = new System.Drawing.Size(48, 30);
            this.usCurrent_Average_Max.TabIndex = 12;
            // 
            // usGroup
            // 
            this.usGroup.Alignment = System.Drawing.StringAlignment.Far;
            this.usGroup.AllowNarrowSetWidth = true;
            this.usGroup.BorderCorner = 0;
            this.usGroup.CustomMode = Com.Lorrotix.A2300.Presentation.Controls.UserShape.CustomModeType.Mode1;
            this.usGroup.CustomObject = null;
            this.usGroup.DefaultText = "";
            this.usGroup.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usGroup.ForeColor = System.Drawing.Color.Gray;
            this.usGroup.Location = new System.Drawing.Point(222, 4);
            this.usGroup.Margin = new System.Windows.Forms.Padding(1);
            this.usGroup.Name = "usGroup";
            this.usGroup.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.usGroup.Size = new System.Drawing.Size(73, 16);
            this.usGroup.TabIndex = 2;
            this.usGroup.Text = "Group w — ";
            // 
            // usGroupUnits
            // 
            this.usGroupUnits.Alignment = System.Drawing.StringAlignment.Near;
            this.usGroupUnits.AllowNarrowSetWidth = true;
            this.usGroupUnits.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.usGroupUnits.BorderCorner = 0;
            this.usGroupUnits.CustomMode = Com.Lorrotix.A2300.Presentation.Controls.UserShape.CustomModeType.Mode1;
            this.usGroupUnits.CustomObject = null;
            this.usGroupUnits.DefaultText = "";
            this.usGroupUnits.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usGroupUnits.ForeColor = System.Drawing.Color.Gray;
            this.usGroupUnits.Location = new System.Drawing.Point(297, 4);
            this.usGroupUnits.Margin = new System.Windows.Forms.Padding(1);
            this.usGroupUnits.Name = "usGroupUnits";
            this.usGroupUnits.Offset = new System.Drawing.Point(5, 0);
            this.usGroupUnits.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.usGroupUnits.Size = new System.Drawing.Size(324, 16);
            this.usGroupUnits.TabIndex = 3;
            this.usGroupUnits.Text = "[xx] [yy] [zz]";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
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
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "X";
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.AllowNarrowSetWidth = true;
            this.usTop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usTop.BackColor = System.Drawing.Color.Silver;
            this.usTop.BorderCorner = 20;
            this.usTop.CustomMode = Com.Lorrotix.A2300.Presentation.Controls.UserShape.CustomModeType.Mode1;
            this.usTop.CustomObject = null;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.usTop.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTop.Location = new System.Drawing.Point(1, 1);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(3, 3);
            this.usTop.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.usTop.Size = new System.Drawing.Size(220, 22);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "A2350-3P Peak [ab]";
            // 
            // userShape192
            // 
            this.userShape192.AllowNarrowSetWidth = true;
            this.userShape192.CustomObject = null;
            this.userShape192.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape192.Location = new System.Drawing.Point(555, 71);
            this.userShape192.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape192.Name = "userShape192";
            this.userShape192.Offset = new System.Drawing.Point(0, 1);
            this.userShape192.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape192.Size = new System.Drawing.Size(48, 14);
            this.userShape192.TabIndex = 72;
            this.userShape192.Text = "Average";
            // 
            // userShape191
            // 
            this.userShape191.AllowNarrowSetWidth = true;
            this.userShape191.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(208)))), ((int)(((byte)(252)))));
            this.userShape191.BorderCorner = 0;
            this.userShape191.CustomObject = null;
            this.userShape191.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape191.Location = new System.Drawing.Point(505, 71);
            this.userShape191.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape191.Name = "userShape191";
            this.userShape191.Offset = new System.Drawing.Point(0, 1);
            this.userShape191.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape191.Size = new System.Drawing.Size(48, 14);
            this.userShape191.TabIndex = 71;
            this.userShape191.Text = "C";
            // 
            // userShape106
            // 
            this.userShape106.AllowNarrowSetWidth = true;
            this.userShape106.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(208)))), ((int)(((byte)(252)))));
            this.userShape106.BorderCorner = 0;
            this.userShape106.CustomObject = null;
            this.userShape106.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape106.Location = new System.Drawing.Point(505, 23);
            this.userShape106.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape106.Name = "userShape106";
            this.userShape106.Offset = new System.Drawing.Point(0, 1);
            this.userShape106.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape106.Size = new System.Drawing.Size(48, 14);
            this.userShape106.TabIndex = 61;
            this.userShape106.Text = "C";
            // 
            // userShape107
            // 
            this.userShape107.AllowNarrowSetWidth = true;
            this.userShape107.CustomObject = null;
            this.userShape107.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape107.Location = new System.Drawing.Point(555, 23);
            this.userShape107.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape107.Name = "userShape107";
            this.userShape107.Offset = new System.Drawing.Point(0, 1);
            this.userShape107.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape107.Size = new System.Drawing.Size(48, 14);
            this.userShape107.TabIndex = 62;
            this.userShape107.Text = "Total";
            // 
            // userShape188
            // 
            this.userShape188.AllowNarrowSetWidth = true;
            this.userShape188.CustomObject = null;
            this.userShape188.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape188.Location = new System.Drawing.Point(555, 119);
            this.userShape188.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape188.Name = "userShape188";
            this.userShape188.Offset = new System.Drawing.Point(0, 1);
            this.userShape188.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape188.Size = new System.Drawing.Size(48, 14);
            this.userShape188.TabIndex = 82;
            this.userShape188.Text = "Total";
            // 
            // userShape26
            // 
            this.userShape26.AllowNarrowSetWidth = true;
            this.userShape26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(208)))), ((int)(((byte)(252)))));
            this.userShape26.BorderCorner = 0;
            this.userShape26.CustomObject = null;
            this.userShape26.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape26.Location = new System.Drawing.Point(190, 231);
            this.userShape26.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape26.Name = "userShape26";
            this.userShape26.Offset = new System.Drawing.Point(0, 1);
            this.userShape26.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape26.Size = new System.Drawing.Size(48, 14);
            this.userShape26.TabIndex = 42;
            this.userShape26.Text = "C";
            // 
            // userShape34
            // 
            this.userShape34.AllowNarrowSetWidth = true;
            this.userShape34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.userShape34.BorderCorner = 0;
            this.userShape34.CustomObject = null;
            this.userShape34.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape34.Location = new System.Drawing.Point(140, 231);
            this.userShape34.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape34.Name = "userShape34";
            this.userShape34.Offset = new System.Drawing.Point(0, 1);
            this.userShape34.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape34.Size = new System.Drawing.Size(48, 14);
            this.userShape34.TabIndex = 41;
            this.userShape34.Text = "B";
            // 
            // userShape190
            // 
            this.userShape190.AllowNarrowSetWidth = true;
            this.userShape190.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.userShape190.BorderCorner = 0;
            this.userShape190.CustomObject = null;
            this.userShape190.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape190.Location = new System.Drawing.Point(455, 71);
            this.userShape190.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape190.Name = "userShape190";
            this.userShape190.Offset = new System.Drawing.Point(0, 1);
            this.userShape190.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape190.Size = new System.Drawing.Size(48, 14);
            this.userShape190.TabIndex = 70;
            this.userShape190.Text = "B";
            // 
            // userShape35
            // 
            this.userShape35.AllowNarrowSetWidth = true;
            this.userShape35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(179)))), ((int)(((byte)(179)))));
            this.userShape35.BorderCorner = 0;
            this.userShape35.CustomObject = null;
            this.userShape35.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape35.Location = new System.Drawing.Point(90, 231);
            this.userShape35.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape35.Name = "userShape35";
            this.userShape35.Offset = new System.Drawing.Point(0, 1);
            this.userShape35.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape35.Size = new System.Drawing.Size(48, 14);
            this.userShape35.TabIndex = 40;
            this.userShape35.Text = "A";
            // 
            // userShape104
            // 
            this.userShape104.AllowNarrowSetWidth = true;
            this.userShape104.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.userShape104.BorderCorner = 0;
            this.userShape104.CustomObject = null;
            this.userShape104.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape104.Location = new System.Drawing.Point(455, 23);
            this.userShape104.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape104.Name = "userShape104";
            this.userShape104.Offset = new System.Drawing.Point(0, 1);
            this.userShape104.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape104.Size = new System.Drawing.Size(48, 14);
            this.userShape104.TabIndex = 60;
            this.userShape104.Text = "B";
            // 
            // userShape23
            // 
            this.userShape23.AllowNarrowSetWidth = true;
            this.userShape23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(208)))), ((int)(((byte)(252)))));
            this.userShape23.BorderCorner = 0;
            this.userShape23.CustomObject = null;
            this.userShape23.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape23.Location = new System.Drawing.Point(190, 103);
            this.userShape23.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape23.Name = "userShape23";
            this.userShape23.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape23.Size = new System.Drawing.Size(48, 14);
            this.userShape23.TabIndex = 22;
            this.userShape23.Text = "C";
            // 
            // userShape24
            // 
            this.userShape24.AllowNarrowSetWidth = true;
            this.userShape24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.userShape24.BorderCorner = 0;
            this.userShape24.CustomObject = null;
            this.userShape24.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape24.Location = new System.Drawing.Point(140, 103);
            this.userShape24.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape24.Name = "userShape24";
            this.userShape24.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape24.Size = new System.Drawing.Size(48, 14);
            this.userShape24.TabIndex = 21;
            this.userShape24.Text = "B";
            // 
            // userShape187
            // 
            this.userShape187.AllowNarrowSetWidth = true;
            this.userShape187.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(208)))), ((int)(((byte)(252)))));
            this.userShape187.BorderCorner = 0;
            this.userShape187.CustomObject = null;
            this.userShape187.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape187.Location = new System.Drawing.Point(505, 119);
            this.userShape187.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape187.Name = "userShape187";
            this.userShape187.Offset = new System.Drawing.Point(0, 1);
            this.userShape187.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape187.Size = new System.Drawing.Size(48, 14);
            this.userShape187.TabIndex = 81;
            this.userShape187.Text = "C";
            // 
            // userShape25
            // 
            this.userShape25.AllowNarrowSetWidth = true;
            this.userShape25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(179)))), ((int)(((byte)(179)))));
            this.userShape25.BorderCorner = 0;
            this.userShape25.CustomObject = null;
            this.userShape25.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape25.Location = new System.Drawing.Point(90, 103);
            this.userShape25.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape25.Name = "userShape25";
            this.userShape25.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape25.Size = new System.Drawing.Size(48, 14);
            this.userShape25.TabIndex = 20;
            this.userShape25.Text = "A";
            // 
            // userShape185
            // 
            this.userShape185.AllowNarrowSetWidth = true;
            this.userShape185.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(179)))), ((int)(((byte)(179)))));
            this.userShape185.BorderCorner = 0;
            this.userShape185.CustomObject = null;
            this.userShape185.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape185.Location = new System.Drawing.Point(405, 119);
            this.userShape185.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape185.Name = "userShape185";
            this.userShape185.Offset = new System.Drawing.Point(0, 1);
            this.userShape185.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape185.Size = new System.Drawing.Size(48, 14);
            this.userShape185.TabIndex = 79;
            this.userShape185.Text = "A";
            // 
            // userShape189
            // 
            this.userShape189.AllowNarrowSetWidth = true;
            this.userShape189.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(179)))), ((int)(((byte)(179)))));
            this.userShape189.BorderCorner = 0;
            this.userShape189.CustomObject = null;
            this.userShape189.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape189.Location = new System.Drawing.Point(405, 71);
            this.userShape189.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape189.Name = "userShape189";
            this.userShape189.Offset = new System.Drawing.Point(0, 1);
            this.userShape189.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape189.Size = new System.Drawing.Size(48, 14);
            this.userShape189.TabIndex = 69;
            this.userShape189.Text = "A";
            // 
            // userShape2
            // 
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.CustomObject = null;
            this.userShape2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape2.Location = new System.Drawing.Point(240, 23);
            this.userShape2.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape2.Name = "userShape2";
            this.userShape2.Offset = new System.Drawing.Point(0, 1);
            this.userShape2.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape2.Size = new System.Drawing.Size(48, 14);
            this.userShape2.TabIndex = 7;
            this.userShape2.Text = "Average";
            // 
            // userShape102
            // 
            this.userShape102.AllowNarrowSetWidth = true;
            this.userShape102.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(179)))), ((int)(((byte)(179)))));
            this.userShape102.BorderCorner = 0;
            this.userShape102.CustomObject = null;
            this.userShape102.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape102.Location = new System.Drawing.Point(405, 23);
            this.userShape102.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape102.Name = "userShape102";
            this.userShape102.Offset = new System.Drawing.Point(0, 1);
            this.userShape102.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape102.Size = new System.Drawing.Size(48, 14);
            this.userShape102.TabIndex = 59;
            this.userShape102.Text = "A";
            // 
            // userShape3
            // 
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(208)))), ((int)(((byte)(252)))));
            this.userShape3.BorderCorner = 0;
            this.userShape3.CustomObject = null;
            this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape3.Location = new System.Drawing.Point(190, 23);
            this.userShape3.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(0, 1);
            this.userShape3.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape3.Size = new System.Drawing.Size(48, 14);
            this.userShape3.TabIndex = 6;
            this.userShape3.Text = "C";
            // 
            // userShape186
            // 
            this.userShape186.AllowNarrowSetWidth = true;
            this.userShape186.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.userShape186.BorderCorner = 0;
            this.userShape186.CustomObject = null;
            this.userShape186.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape186.Location = new System.Drawing.Point(455, 119);
            this.userShape186.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape186.Name = "userShape186";
            this.userShape186.Offset = new System.Drawing.Point(0, 1);
            this.userShape186.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape186.Size = new System.Drawing.Size(48, 14);
            this.userShape186.TabIndex = 80;
            this.userShape186.Text = "B";
            // 
            // userShape4
            // 
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.userShape4.BorderCorner = 0;
            this.userShape4.CustomObject = null;
            this.userShape4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape4.Location = new System.Drawing.Point(140, 23);
            this.userShape4.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape4.Name = "userShape4";
            this.userShape4.Offset = new System.Drawing.Point(0, 1);
            this.userShape4.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape4.Size = new System.Drawing.Size(48, 14);
            this.userShape4.TabIndex = 5;
            this.userShape4.Text = "B";
            // 
            // userShape18
            // 
            this.userShape18.AllowNarrowSetWidth = true;
            this.userShape18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(179)))), ((int)(((byte)(179)))));
            this.userShape18.BorderCorner = 0;
            this.userShape18.CustomObject = null;
            this.userShape18.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape18.Location = new System.Drawing.Point(90, 23);
            this.userShape18.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape18.Name = "userShape18";
            this.userShape18.Offset = new System.Drawing.Point(0, 1);
            this.userShape18.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape18.Size = new System.Drawing.Size(48, 14);
            this.userShape18.TabIndex = 4;
            this.userShape18.Text = "A";
            // 
            // userShape212
            // 
            this.userShape212.AllowNarrowSetWidth = true;
            this.userShape212.CustomObject = null;
            this.userShape212.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape212.Location = new System.Drawing.Point(190, 183);
            this.userShape212.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape212.Name = "userShape212";
            this.userShape212.Offset = new System.Drawing.Point(0, 1);
            this.userShape212.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape212.Size = new System.Drawing.Size(48, 14);
            this.userShape212.TabIndex = 34;
            this.userShape212.Text = "U2";
            // 
            // userShape211
            // 
            this.userShape211.AllowNarrowSetWidth = true;
            this.userShape211.CustomObject = null;
            this.userShape211.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape211.Location = new System.Drawing.Point(140, 183);
            this.userShape211.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape211.Name = "userShape211";
            this.userShape211.Offset = new System.Drawing.Point(0, 1);
            this.userShape211.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape211.Size = new System.Drawing.Size(48, 14);
            this.userShape211.TabIndex = 33;
            this.userShape211.Text = "U0";
            // 
            // userShapeMulti35
            // 
            this.userShapeMulti35.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeMulti35.AlignmentSub = System.Drawing.StringAlignment.Near;
            this.userShapeMulti35.BorderCorner = 0;
            this.userShapeMulti35.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeMulti35.Location = new System.Drawing.Point(240, 198);
            this.userShapeMulti35.Margin = new System.Windows.Forms.Padding(1);
            this.userShapeMulti35.Name = "userShapeMulti35";
            this.userShapeMulti35.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
            this.userShapeMulti35.PortionFont = 0.9F;
            this.userShapeMulti35.Size = new System.Drawing.Size(35, 30);
            this.userShapeMulti35.TabIndex = 39;
            this.userShapeMulti35.Text = "[%]";
            this.userShapeMulti35.TextSub = "[sec]";
            // 
            // userShapeMulti39
            // 
            this.userShapeMulti39.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeMulti39.AlignmentSub = System.Drawing.StringAlignment.Near;
            this.userShapeMulti39.BorderCorner = 0;
            this.userShapeMulti39.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeMulti39.Location = new System.Drawing.Point(140, 350);
            this.userShapeMulti39.Margin = new System.Windows.Forms.Padding(1);
            this.userShapeMulti39.Name = "userShapeMulti39";
            this.userShapeMulti39.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
            this.userShapeMulti39.PortionFont = 0.9F;
            this.userShapeMulti39.Size = new System.Drawing.Size(35, 30);
            this.userShapeMulti39.TabIndex = 58;
            this.userShapeMulti39.Text = "[A]";
            this.userShapeMulti39.TextSub = "[sec]";
            // 
            // userShapeMulti38
            // 
            this.userShapeMulti38.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeMulti38.AlignmentSub = System.Drawing.StringAlignment.Near;
            this.userShapeMulti38.BorderCorner = 0;
            this.userShapeMulti38.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeMulti38.Location = new System.Drawing.Point(140, 318);
            this.userShapeMulti38.Margin = new System.Windows.Forms.Padding(1);
            this.userShapeMulti38.Name = "userShapeMulti38";
            this.userShapeMulti38.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
            this.userShapeMulti38.PortionFont = 0.9F;
            this.userShapeMulti38.Size = new System.Drawing.Size(35, 30);
            this.userShapeMulti38.TabIndex = 55;
            this.userShapeMulti38.Text = "[A]";
            this.userShapeMulti38.TextSub = "[sec]";
            // 
            // userShapeMulti37
            // 
            this.userShapeMulti37.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeMulti37.AlignmentSub = System.Drawing.StringAlignment.Near;
            this.userShapeMulti37.BorderCorner = 0;
            this.userShapeMulti37.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeMulti37.Location = new System.Drawing.Point(455, 366);
            this.userShapeMulti37.Margin = new System.Windows.Forms.Padding(1);
            this.userShapeMulti37.Name = "userShapeMulti37";
            this.userShapeMulti37.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
            this.userShapeMulti37.PortionFont = 0.9F;
            this.userShapeMulti37.Size = new System.Drawing.Size(35, 30);
            this.userShapeMulti37.TabIndex = 124;
            this.userShapeMulti37.Text = "[A]";
            this.userShapeMulti37.TextSub = "[sec]";
            // 
            // userShapeMulti36
            // 
            this.userShapeMulti36.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeMulti36.AlignmentSub = System.Drawing.StringAlignment.Near;
            this.userShapeMulti36.BorderCorner = 0;
            this.userShapeMulti36.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeMulti36.Location = new System.Drawing.Point(455, 334);
            this.userShapeMulti36.Margin = new System.Windows.Forms.Padding(1);
            this.userShapeMulti36.Name = "userShapeMulti36";
            this.userShapeMulti36.Padding = new System.Windows.Forms.Padding(1, 0, 0, 1);
            this.userShapeMulti36.PortionFont = 0.9F;
            this.userShapeMulti36.Size = new System.Drawing.Size(35, 30);
            this.userShapeMulti36.TabIndex = 121;
            this.userShapeMulti36.Text = "[A]";
            this.userShapeMulti36.TextSub = "[sec]";
            // 
            // ViewSubA2300PeakCT3P
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.userShapeSplit18);
            this.Controls.Add(this.userShapeSplit19);
            this.Controls.Add(this.userShapeSplit16);
            this.Controls.Add(this.userShapeSplit13);
            this.Controls.Add(this.userShapeSplit15);
            this.Controls.Add(this.userShapeSplit12);
            this.Controls.Add(this.userShapeSplit14);
            this.Controls.Add(this.userShapeSplit17);
            this.Controls.Add(this.userShapeSplit10);
            this.Controls.Add(this.userShapeSplit11);
            this.Controls.Add(this.userShapeSplit8);
            this.Controls.Add(this.userShapeSplit9);
            this.Controls.Add(this.userShapeSplit7);
            this.Controls.Add(this.userShapeSplit6);
            this.Controls.Add(this.userShapeSplit5);
            this.Controls.Add(this.userShapeSplit4);
            this.Controls.Add(this.userShapeSplit3);
            this.Controls.Add(this.userShapeSplit2);
            this.Controls.Add(this.userShapeSplit1);
            this.Controls.Add(this.userShapeMulti14);
            this.Controls.Add(this.userShapeMulti13);
            this.Controls.Add(this.usZero_Sequence_Component_Current_Min);
            this.Controls.Add(this.usZero_Sequence_Component_Current_Max);
            this.Controls.Add(this.usZct_Current_Min);
            this.Controls.Add(this.usZct_Current_Max);
            this.Controls.Add(this.usK_Factor_C_Max);
            this.Controls.Add(this.usK_Factor_B_Max);
            this.Controls.Add(this.usK_Factor_A_Max);
            this.Controls.Add(this.usCrest_Factor_C_Max);
            this.Controls.Add(this.usCrest_Factor_B_Max);
            this.Controls.Add(this.usCrest_Factor_A_Max);
            this.Controls.Add(this.usCurrent_U2_Unbalance_Max);
            this.Controls.Add(this.usCurrent_U0_Unbalance_Max);
            this.Controls.Add(this.usCurrent_Unbalance_Max);
            this.Controls.Add(this.userShapeMulti11);
            this.Controls.Add(this.userShapeMulti10);
            this.Controls.Add(this.usCurrent_TDD_B_Max);
            this.Controls.Add(this.usCurrent_TDD_A_Max);
            this.Controls.Add(this.usCurrent_TDD_C_Max);
            this.Controls.Add(this.usCurrent_THD_A_Max);
            this.Controls.Add(this.usCurrent_THD_B_Max);
            this.Controls.Add(this.usCurrent_THD_C_Max);
            this.Controls.Add(this.userShapeMulti18);
            this.Controls.Add(this.userShapeMulti17);
            this.Controls.Add(this.userShapeMulti3);
            this.Controls.Add(this.userShapeMulti2);
            this.Controls.Add(this.userShapeMulti16);
            this.Controls.Add(this.userShapeMulti15);
            this.Controls.Add(this.userShapeMulti12);
            this.Controls.Add(this.userShapeMulti7);
            this.Controls.Add(this.usDemand_Current_A_Max);
            this.Controls.Add(this.usDemand_KW_A_Max);
            this.Controls.Add(this.usKVA_A_Min);
            this.Controls.Add(this.usDemand_Current_B_Max);
            this.Controls.Add(this.usDemand_KW_B_Max);
            this.Controls.Add(this.usKVA_A_Max);
            this.Controls.Add(this.usKVAR_A_Min);
            this.Controls.Add(this.usKVA_B_Min);
            this.Controls.Add(this.usKVA_B_Max);
            this.Controls.Add(this.usKVAR_B_Min);
            this.Controls.Add(this.usKW_A_Min);
            this.Controls.Add(this.usDemand_Current_C_Max);
            this.Controls.Add(this.usDemand_KW_C_Max);
            this.Controls.Add(this.usKVAR_A_Max);
            this.Controls.Add(this.usKW_B_Min);
            this.Controls.Add(this.usKVA_C_Min);
            this.Controls.Add(this.usKVA_C_Max);
            this.Controls.Add(this.usKVAR_C_Min);
            this.Controls.Add(this.usKW_A_Max);
            this.Controls.Add(this.usDemand_Current_Average_Max);
            this.Controls.Add(this.usDemand_KW_Total_Max);
            this.Controls.Add(this.usKVAR_B_Max);
            this.Controls.Add(this.usKW_C_Min);
            this.Controls.Add(this.usKVA_Total_Min);
            this.Controls.Add(this.usKVA_Total_Max);
            this.Controls.Add(this.usKVAR_Total_Min);
            this.Controls.Add(this.usKW_B_Max);
            this.Controls.Add(this.usKVAR_C_Max);
            this.Controls.Add(this.usKW_Total_Min);
            this.Controls.Add(this.usKVAR_Total_Max);
            this.Controls.Add(this.usKW_C_Max);
            this.Controls.Add(this.usKW_Total_Max);
            this.Controls.Add(this.userShapeMulti1);
            this.Controls.Add(this.usCurrent_A_Min);
            this.Controls.Add(this.usCurrent_B_Min);
            this.Controls.Add(this.usCurrent_C_Min);
            this.Controls.Add(this.usCurrent_Average_Min);
            this.Controls.Add(this.userShapeMulti4);
            this.Controls.Add(this.usCurrent_A_Max);
            this.Controls.Add(this.usCurrent_B_Max);
            this.Controls.Add(this.usCurrent_C_Max);
            this.Controls.Add(this.usCurrent_Average_Max);
            this.Controls.Add(this.usGroup);
            this.Controls.Add(this.usGroupUnits);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.userShape192);
            this.Controls.Add(this.userShape191);
            this.Controls.Add(this.userShape106);
            this.Controls.Add(this.userShape107);
            this.Controls.Add(this.userShape188);
            this.Controls.Add(this.userShape26);
            this.Controls.Add(this.userShape34);
            this.Controls.Add(this.userShape190);
            this.Controls.Add(this.userShape35);
            this.Controls.Add(this.userShape104);
            this.Controls.Add(this.userShape23);
            this.Controls.Add(this.userShape24);
            this.Controls.Add(this.userShape187);
            this.Controls.Add(this.userShape25);
            this.Controls.Add(this.userShape185);
            this.Controls.Add(this.userShape189);
            this.Controls.Add(this.userShape2);
            this.Controls.Add(this.userShape102);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.userShape186);
            this.Controls.Add(this.userShape4);
            this.Controls.Add(this.userShape18);
            this.Controls.Add(this.userShape212);
            this.Controls.Add(this.userShape211);
            this.Controls.Add(this.userShapeMulti35);
            this.Controls.Add(this.userShapeMulti39);
            this.Controls.Add(this.userShapeMulti38);
            this.Controls.Add(this.userShapeMulti37);
            this.Controls.Add(this.userShapeMulti36);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.Name = "ViewSubA2300PeakCT3P";
            this.Padding = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.Size = new System.Drawing.Size(645, 405);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
