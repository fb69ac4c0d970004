using System.Windows.Forms;
using Com.Lorrotix.A2300.Presentation.Controls;

namespace A2300SetupManager.View.A2300Measured
{
    partial class ViewSubA2300CT1P3F 
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pQuick = new System.Windows.Forms.Panel();
            this.cboConnection = new System.Windows.Forms.ComboBox();
            this.cboDirection = new System.Windows.Forms.ComboBox();
            this.cboSeqFeeder3 = new System.Windows.Forms.ComboBox();
            this.cboSeqFeeder2 = new System.Windows.Forms.ComboBox();
            this.cboSeqFeeder1 = new System.Windows.Forms.ComboBox();
            this.userShapeSplit12 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.usPhaseTitle_3rd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShapeSplit4 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.userShape10 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape11 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.btnQuick = new Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide(this.components);
            this.usPhaseTitle_2nd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usPhaseTitle_1st = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape12 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape2 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape1 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape13 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape14 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape15 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape17 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShapeSplit8 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.userShapeSplit10 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.userShapeSplit11 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.userShapeSplit7 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.userShapeSplit9 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.userShapeSplit6 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.userShapeSplit5 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.userShapeSplit3 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.userShapeSplit2 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.userShapeSplit1 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.usZCT_Current_3rd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usLeakage_Detected_3rd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usZCT_Current_2nd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usLeakage_Detected_2nd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usZCT_Current_1st = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usLeakage_Detected_1st = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape97 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape88 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape34 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape72 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape5 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape65 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape47 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape24 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape18 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape96 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape87 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape26 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape68 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape4 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape63 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape45 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape23 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape19 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape69 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape86 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape25 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape67 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape3 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape62 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape44 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape21 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape20 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.ubClose = new Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide(this.components);
            this.userShape27 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape152 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usUnitAppaentEnergy = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape158 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usDI_04_State = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usDI_03_State = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usKVAh_3rd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usDI_02_State = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usKVAh_2nd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usDI_01_State = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usKVAh_1st = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape167 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape6 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape172 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape125 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usDemand_Current_Prediction_1st = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usDemand_Current_Prediction_2nd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usDemand_Current_Prediction_3rd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape217 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usDemand_KW_Prediction_1st = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usDemand_KW_Prediction_2nd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usDemand_KW_Prediction_3rd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape218 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape48 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape108 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usDemand_KW_1st = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usDemand_KW_2nd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usDemand_KW_3rd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape49 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usDemand_Current_1st = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape131 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usDemand_Current_2nd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usDemand_Current_3rd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usFundamental_Current_3rd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usFundamental_Current_2nd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usFundamental_Current_1st = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usPhase_3rd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usPower_Factor_Sign_3rd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usPhase_2nd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usPower_Factor_Sign_2nd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usPhase_1st = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usPower_Factor_Sign_1st = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usPower_Factor_1st = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usPower_Factor_2nd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usPower_Factor_3rd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usCurrent_THD_3rd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usCurrent_THD_2nd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usCurrent_THD_1st = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usCurrent_TDD_3rd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usCurrent_TDD_2nd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usCurrent_TDD_1st = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usCurrent_3rd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usCurrent_Phasor_X_3rd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usCurrent_2nd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usCurrent_Phasor_X_2nd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usCurrent_1st = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usCurrent_Phasor_Y_3rd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usCurrent_Phasor_X_1st = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usCurrent_Phasor_Y_2nd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usKVA_1st = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usKVA_2nd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usKVA_3rd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usCrest_Factor_3rd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usCurrent_Phasor_Y_1st = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usCrest_Factor_2nd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape147 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usCrest_Factor_1st = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usK_Factor_3rd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usKVAR_1st = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usKVAR_2nd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usKVAR_3rd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usK_Factor_2nd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usKWh_Received_3rd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usKWh_Received_1st = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usKWh_Net_3rd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usKWh_Received_2nd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usKWh_Net_2nd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usK_Factor_1st = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usKWh_Net_1st = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape28 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usKW_1st = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usKVARh_Received_3rd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usKW_2nd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usKVARh_Received_2nd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usKW_3rd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usKVARh_Received_1st = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape157 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape29 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usKVARh_Delivered_3rd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape162 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usKVARh_Delivered_2nd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape30 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usKVARh_Delivered_1st = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usKWh_Delivered_3rd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape41 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usKWh_Delivered_2nd = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape7 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape8 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape31 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usKWh_Delivered_1st = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usUnitReactiveEnergyDeli = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usUnitReactiveEnergyRecv = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape46 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usUnitActiveEnergyNet = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usUnitActiveEnergyDeli = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usUnitActiveEnergyRecv = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape51 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape9 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape22 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usTop = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.pQuick.SuspendLayout();
            this.SuspendLayout();
            // 
            // pQuick
            // 
            this.pQuick.Controls.Add(this.userShapeSplit4);            
            this.pQuick.Controls.Add(this.cboConnection);
            this.pQuick.Controls.Add(this.cboDirection);
            this.pQuick.Controls.Add(this.cboSeqFeeder3);
            this.pQuick.Controls.Add(this.cboSeqFeeder2);
            this.pQuick.Controls.Add(this.userShape10);
            this.pQuick.Controls.Add(this.cboSeqFeeder1);
            this.pQuick.Controls.Add(this.userShape11);
            this.pQuick.Controls.Add(this.btnQuick);
            this.pQuick.Location = new System.Drawing.Point(331, 22);
            this.pQuick.Margin = new System.Windows.Forms.Padding(1);
            this.pQuick.Name = "pQuick";
            this.pQuick.Size = new System.Drawing.Size(232, 64);
            this.pQuick.TabIndex = 500;
            // 
            // cboConnection
            // 
            this.cboConnection.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboConnection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConnection.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboConnection.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.cboConnection.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(71)))), ((int)(((byte)(118)))));
            this.cboConnection.FormattingEnabled = true;
            this.cboConnection.ItemHeight = 14;
            this.cboConnection.Location = new System.Drawing.Point(84, 22);
            this.cboConnection.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cboConnection.Name = "cboConnection";
            this.cboConnection.Size = new System.Drawing.Size(73, 20);
            this.cboConnection.TabIndex = 4;
            this.cboConnection.Validated += new System.EventHandler(this.cboConnection_Validated);
            // 
            // cboDirection
            // 
            this.cboDirection.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDirection.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboDirection.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cboDirection.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(71)))), ((int)(((byte)(118)))));
            this.cboDirection.FormattingEnabled = true;
            this.cboDirection.ItemHeight = 14;
            this.cboDirection.Location = new System.Drawing.Point(84, 0);
            this.cboDirection.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cboDirection.Name = "cboDirection";
            this.cboDirection.Size = new System.Drawing.Size(73, 20);
            this.cboDirection.TabIndex = 1;
            this.cboDirection.Validated += new System.EventHandler(this.cboDirection_Validated);
            // 
            // cboSeqFeeder3
            // 
            this.cboSeqFeeder3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboSeqFeeder3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSeqFeeder3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboSeqFeeder3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(71)))), ((int)(((byte)(118)))));
            this.cboSeqFeeder3.FormattingEnabled = true;
            this.cboSeqFeeder3.ItemHeight = 14;
            this.cboSeqFeeder3.Location = new System.Drawing.Point(184, 44);
            this.cboSeqFeeder3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cboSeqFeeder3.Name = "cboSeqFeeder3";
            this.cboSeqFeeder3.Size = new System.Drawing.Size(48, 20);
            this.cboSeqFeeder3.TabIndex = 8;
            this.cboSeqFeeder3.Validated += new System.EventHandler(this.cboSeqFeeder3_Validated);
            // 
            // cboSeqFeeder2
            // 
            this.cboSeqFeeder2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboSeqFeeder2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSeqFeeder2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboSeqFeeder2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(71)))), ((int)(((byte)(118)))));
            this.cboSeqFeeder2.FormattingEnabled = true;
            this.cboSeqFeeder2.ItemHeight = 14;
            this.cboSeqFeeder2.Location = new System.Drawing.Point(134, 44);
            this.cboSeqFeeder2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cboSeqFeeder2.Name = "cboSeqFeeder2";
            this.cboSeqFeeder2.Size = new System.Drawing.Size(48, 20);
            this.cboSeqFeeder2.TabIndex = 7;
            this.cboSeqFeeder2.Validated += new System.EventHandler(this.cboSeqFeeder2_Validated);
            // 
            // cboSeqFeeder1
            // 
            this.cboSeqFeeder1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboSeqFeeder1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSeqFeeder1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboSeqFeeder1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(71)))), ((int)(((byte)(118)))));
            this.cboSeqFeeder1.FormattingEnabled = true;
            this.cboSeqFeeder1.ItemHeight = 14;
            this.cboSeqFeeder1.Location = new System.Drawing.Point(84, 44);
            this.cboSeqFeeder1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cboSeqFeeder1.Name = "cboSeqFeeder1";
            this.cboSeqFeeder1.Size = new System.Drawing.Size(48, 20);
            this.cboSeqFeeder1.TabIndex = 6;
            this.cboSeqFeeder1.Validated += new System.EventHandler(this.cboSeqFeeder1_Validated);
            // 
            // userShapeSplit12
            // 
            this.userShapeSplit12.Enabled = false;
            this.userShapeSplit12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit12.Inflation = new System.Windows.Forms.Padding(1, 3, 1, 2);
            this.userShapeSplit12.Location = new System.Drawing.Point(6, 402);
            this.userShapeSplit12.Margin = new System.Windows.Forms.Padding(3, 9, 3, 1);
            this.userShapeSplit12.MaximumRatio = 0.8F;
            this.userShapeSplit12.Name = "userShapeSplit12";
            this.userShapeSplit12.Size = new System.Drawing.Size(80, 23);
            this.userShapeSplit12.TabIndex = 79;
            this.userShapeSplit12.Text = "ZCT leakage current";
            // 
            // usPhaseTitle_3rd
            // 
            this.usPhaseTitle_3rd.Alignment = System.Drawing.StringAlignment.Far;
            this.usPhaseTitle_3rd.AllowNarrowSetWidth = true;
            this.usPhaseTitle_3rd.BorderCorner = 0;
            this.usPhaseTitle_3rd.CustomMode = Com.Lorrotix.A2300.Presentation.Controls.UserShape.CustomModeType.Mode1;
            this.usPhaseTitle_3rd.CustomObject = null;
            this.usPhaseTitle_3rd.DefaultText = "";
            this.usPhaseTitle_3rd.Enabled = false;
            this.usPhaseTitle_3rd.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usPhaseTitle_3rd.ForeColor = System.Drawing.Color.Gray;
            this.usPhaseTitle_3rd.Location = new System.Drawing.Point(346, 4);
            this.usPhaseTitle_3rd.Margin = new System.Windows.Forms.Padding(1);
            this.usPhaseTitle_3rd.Name = "usPhaseTitle_3rd";
            this.usPhaseTitle_3rd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.usPhaseTitle_3rd.Size = new System.Drawing.Size(70, 16);
            this.usPhaseTitle_3rd.TabIndex = 4;
            this.usPhaseTitle_3rd.Text = "LNX [Fd.3]";
            // 
            // userShapeSplit4
            // 
            this.userShapeSplit4.Enabled = false;
            this.userShapeSplit4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(71)))), ((int)(((byte)(118)))));
            this.userShapeSplit4.Inflation = new System.Windows.Forms.Padding(1, 4, 1, 4);
            this.userShapeSplit4.Location = new System.Drawing.Point(0, 22);
            this.userShapeSplit4.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShapeSplit4.MaximumRatio = 0.9F;
            this.userShapeSplit4.Name = "userShapeSplit4";
            this.userShapeSplit4.Offset = new System.Drawing.Point(1, 0);
            this.userShapeSplit4.Size = new System.Drawing.Size(80, 20);
            this.userShapeSplit4.TabIndex = 3;
            this.userShapeSplit4.Text = "Load Connection Mode";
            // 
            // userShape10
            // 
            this.userShape10.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape10.AllowNarrowSetWidth = true;
            this.userShape10.CustomObject = null;
            this.userShape10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(71)))), ((int)(((byte)(118)))));
            this.userShape10.Location = new System.Drawing.Point(0, 44);
            this.userShape10.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShape10.Name = "userShape10";
            this.userShape10.Offset = new System.Drawing.Point(1, 0);
            this.userShape10.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape10.Size = new System.Drawing.Size(78, 20);
            this.userShape10.TabIndex = 5;
            this.userShape10.Text = "Phase Selection";
            // 
            // userShape11
            // 
            this.userShape11.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape11.AllowNarrowSetWidth = true;
            this.userShape11.CustomObject = null;
            this.userShape11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(71)))), ((int)(((byte)(118)))));
            this.userShape11.Location = new System.Drawing.Point(0, 0);
            this.userShape11.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape11.Name = "userShape11";
            this.userShape11.Offset = new System.Drawing.Point(1, 0);
            this.userShape11.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape11.Size = new System.Drawing.Size(78, 20);
            this.userShape11.TabIndex = 0;
            this.userShape11.Text = "Load Direction";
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
            // usPhaseTitle_2nd
            // 
            this.usPhaseTitle_2nd.Alignment = System.Drawing.StringAlignment.Far;
            this.usPhaseTitle_2nd.AllowNarrowSetWidth = true;
            this.usPhaseTitle_2nd.BorderCorner = 0;
            this.usPhaseTitle_2nd.CustomMode = Com.Lorrotix.A2300.Presentation.Controls.UserShape.CustomModeType.Mode1;
            this.usPhaseTitle_2nd.CustomObject = null;
            this.usPhaseTitle_2nd.DefaultText = "";
            this.usPhaseTitle_2nd.Enabled = false;
            this.usPhaseTitle_2nd.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usPhaseTitle_2nd.ForeColor = System.Drawing.Color.Gray;
            this.usPhaseTitle_2nd.Location = new System.Drawing.Point(274, 4);
            this.usPhaseTitle_2nd.Margin = new System.Windows.Forms.Padding(1);
            this.usPhaseTitle_2nd.Name = "usPhaseTitle_2nd";
            this.usPhaseTitle_2nd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.usPhaseTitle_2nd.Size = new System.Drawing.Size(70, 16);
            this.usPhaseTitle_2nd.TabIndex = 3;
            this.usPhaseTitle_2nd.Text = "LNX [Fd.2]";
            // 
            // usPhaseTitle_1st
            // 
            this.usPhaseTitle_1st.Alignment = System.Drawing.StringAlignment.Far;
            this.usPhaseTitle_1st.AllowNarrowSetWidth = true;
            this.usPhaseTitle_1st.BorderCorner = 0;
            this.usPhaseTitle_1st.CustomMode = Com.Lorrotix.A2300.Presentation.Controls.UserShape.CustomModeType.Mode1;
            this.usPhaseTitle_1st.CustomObject = null;
            this.usPhaseTitle_1st.DefaultText = "";
            this.usPhaseTitle_1st.Enabled = false;
            this.usPhaseTitle_1st.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usPhaseTitle_1st.ForeColor = System.Drawing.Color.Gray;
            this.usPhaseTitle_1st.Location = new System.Drawing.Point(202, 4);
            this.usPhaseTitle_1st.Margin = new System.Windows.Forms.Padding(1);
            this.usPhaseTitle_1st.Name = "usPhaseTitle_1st";
            this.usPhaseTitle_1st.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.usPhaseTitle_1st.Size = new System.Drawing.Size(70, 16);
            this.usPhaseTitle_1st.TabIndex = 2;
            this.usPhaseTitle_1st.Text = "LNX [Fd.1]";
            // 
            // userShape12
            // 
            this.userShape12.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape12.AllowNarrowSetWidth = true;
            this.userShape12.CustomObject = null;
            this.userShape12.Enabled = false;
            this.userShape12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape12.Location = new System.Drawing.Point(240, 402);
            this.userShape12.Margin = new System.Windows.Forms.Padding(1);
            this.userShape12.Name = "userShape12";
            this.userShape12.Offset = new System.Drawing.Point(1, 1);
            this.userShape12.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape12.Size = new System.Drawing.Size(23, 23);
            this.userShape12.TabIndex = 83;
            this.userShape12.Text = "[A]";
            // 
            // userShape2
            // 
            this.userShape2.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.CustomObject = null;
            this.userShape2.Enabled = false;
            this.userShape2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape2.Location = new System.Drawing.Point(240, 180);
            this.userShape2.Margin = new System.Windows.Forms.Padding(1);
            this.userShape2.Name = "userShape2";
            this.userShape2.Offset = new System.Drawing.Point(1, 1);
            this.userShape2.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape2.Size = new System.Drawing.Size(23, 23);
            this.userShape2.TabIndex = 41;
            this.userShape2.Text = "[A]";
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
            this.userShape1.TabIndex = 36;
            this.userShape1.Text = "[A]";
            // 
            // userShape13
            // 
            this.userShape13.AllowNarrowSetWidth = true;
            this.userShape13.CustomObject = null;
            this.userShape13.Enabled = false;
            this.userShape13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape13.Location = new System.Drawing.Point(240, 453);
            this.userShape13.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape13.Name = "userShape13";
            this.userShape13.Offset = new System.Drawing.Point(0, 1);
            this.userShape13.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape13.Size = new System.Drawing.Size(48, 14);
            this.userShape13.TabIndex = 160;
            this.userShape13.Text = "04";
            // 
            // userShape14
            // 
            this.userShape14.AllowNarrowSetWidth = true;
            this.userShape14.CustomObject = null;
            this.userShape14.Enabled = false;
            this.userShape14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape14.Location = new System.Drawing.Point(190, 453);
            this.userShape14.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape14.Name = "userShape14";
            this.userShape14.Offset = new System.Drawing.Point(0, 1);
            this.userShape14.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape14.Size = new System.Drawing.Size(48, 14);
            this.userShape14.TabIndex = 159;
            this.userShape14.Text = "03";
            // 
            // userShape15
            // 
            this.userShape15.AllowNarrowSetWidth = true;
            this.userShape15.CustomObject = null;
            this.userShape15.Enabled = false;
            this.userShape15.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape15.Location = new System.Drawing.Point(140, 453);
            this.userShape15.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape15.Name = "userShape15";
            this.userShape15.Offset = new System.Drawing.Point(0, 1);
            this.userShape15.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape15.Size = new System.Drawing.Size(48, 14);
            this.userShape15.TabIndex = 158;
            this.userShape15.Text = "02";
            // 
            // userShape17
            // 
            this.userShape17.AllowNarrowSetWidth = true;
            this.userShape17.CustomObject = null;
            this.userShape17.Enabled = false;
            this.userShape17.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape17.Location = new System.Drawing.Point(90, 453);
            this.userShape17.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape17.Name = "userShape17";
            this.userShape17.Offset = new System.Drawing.Point(0, 1);
            this.userShape17.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape17.Size = new System.Drawing.Size(48, 14);
            this.userShape17.TabIndex = 157;
            this.userShape17.Text = "01";
            // 
            // userShapeSplit8
            // 
            this.userShapeSplit8.Enabled = false;
            this.userShapeSplit8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit8.Inflation = new System.Windows.Forms.Padding(1, 3, 1, 2);
            this.userShapeSplit8.Location = new System.Drawing.Point(331, 320);
            this.userShapeSplit8.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShapeSplit8.MaximumRatio = 0.9F;
            this.userShapeSplit8.Name = "userShapeSplit8";
            this.userShapeSplit8.Size = new System.Drawing.Size(80, 23);
            this.userShapeSplit8.TabIndex = 131;
            this.userShapeSplit8.Text = "Active energy (Net)";
            // 
            // userShapeSplit10
            // 
            this.userShapeSplit10.Enabled = false;
            this.userShapeSplit10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit10.Inflation = new System.Windows.Forms.Padding(1, 3, 1, 2);
            this.userShapeSplit10.Location = new System.Drawing.Point(331, 386);
            this.userShapeSplit10.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShapeSplit10.MaximumRatio = 0.9F;
            this.userShapeSplit10.Name = "userShapeSplit10";
            this.userShapeSplit10.Size = new System.Drawing.Size(80, 23);
            this.userShapeSplit10.TabIndex = 144;
            this.userShapeSplit10.Text = "Reactive energy (Delivered)";
            // 
            // userShapeSplit11
            // 
            this.userShapeSplit11.Enabled = false;
            this.userShapeSplit11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit11.Inflation = new System.Windows.Forms.Padding(1, 3, 1, 2);
            this.userShapeSplit11.Location = new System.Drawing.Point(331, 204);
            this.userShapeSplit11.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShapeSplit11.MaximumRatio = 0.9F;
            this.userShapeSplit11.Name = "userShapeSplit11";
            this.userShapeSplit11.Size = new System.Drawing.Size(80, 23);
            this.userShapeSplit11.TabIndex = 126;
            this.userShapeSplit11.Text = "Phase angle state";
            // 
            // userShapeSplit7
            // 
            this.userShapeSplit7.Enabled = false;
            this.userShapeSplit7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit7.Inflation = new System.Windows.Forms.Padding(1, 3, 1, 2);
            this.userShapeSplit7.Location = new System.Drawing.Point(331, 295);
            this.userShapeSplit7.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShapeSplit7.MaximumRatio = 0.9F;
            this.userShapeSplit7.Name = "userShapeSplit7";
            this.userShapeSplit7.Size = new System.Drawing.Size(80, 23);
            this.userShapeSplit7.TabIndex = 126;
            this.userShapeSplit7.Text = "Active energy (Delivered)";
            // 
            // userShapeSplit9
            // 
            this.userShapeSplit9.Enabled = false;
            this.userShapeSplit9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit9.Inflation = new System.Windows.Forms.Padding(1, 3, 1, 2);
            this.userShapeSplit9.Location = new System.Drawing.Point(331, 361);
            this.userShapeSplit9.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShapeSplit9.MaximumRatio = 0.9F;
            this.userShapeSplit9.Name = "userShapeSplit9";
            this.userShapeSplit9.Size = new System.Drawing.Size(80, 23);
            this.userShapeSplit9.TabIndex = 139;
            this.userShapeSplit9.Text = "Reactive energy (Recieved)";
            // 
            // userShapeSplit6
            // 
            this.userShapeSplit6.Enabled = false;
            this.userShapeSplit6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit6.Inflation = new System.Windows.Forms.Padding(1, 3, 1, 2);
            this.userShapeSplit6.Location = new System.Drawing.Point(331, 270);
            this.userShapeSplit6.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShapeSplit6.MaximumRatio = 0.9F;
            this.userShapeSplit6.Name = "userShapeSplit6";
            this.userShapeSplit6.Size = new System.Drawing.Size(80, 23);
            this.userShapeSplit6.TabIndex = 121;
            this.userShapeSplit6.Text = "Active energy (Recieved)";
            // 
            // userShapeSplit5
            // 
            this.userShapeSplit5.Enabled = false;
            this.userShapeSplit5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit5.Inflation = new System.Windows.Forms.Padding(1, 3, 1, 2);
            this.userShapeSplit5.Location = new System.Drawing.Point(6, 311);
            this.userShapeSplit5.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShapeSplit5.MaximumRatio = 0.8F;
            this.userShapeSplit5.Name = "userShapeSplit5";
            this.userShapeSplit5.Size = new System.Drawing.Size(80, 23);
            this.userShapeSplit5.TabIndex = 61;
            this.userShapeSplit5.Text = "Demand active power prediction";
            // 
            // userShapeSplit3
            // 
            this.userShapeSplit3.Enabled = false;
            this.userShapeSplit3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit3.Inflation = new System.Windows.Forms.Padding(1, 3, 1, 2);
            this.userShapeSplit3.Location = new System.Drawing.Point(6, 286);
            this.userShapeSplit3.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShapeSplit3.MaximumRatio = 0.8F;
            this.userShapeSplit3.Name = "userShapeSplit3";
            this.userShapeSplit3.Size = new System.Drawing.Size(80, 23);
            this.userShapeSplit3.TabIndex = 56;
            this.userShapeSplit3.Text = "Demand active power";
            // 
            // userShapeSplit2
            // 
            this.userShapeSplit2.Enabled = false;
            this.userShapeSplit2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit2.Inflation = new System.Windows.Forms.Padding(1, 3, 1, 2);
            this.userShapeSplit2.Location = new System.Drawing.Point(6, 361);
            this.userShapeSplit2.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShapeSplit2.MaximumRatio = 0.8F;
            this.userShapeSplit2.Name = "userShapeSplit2";
            this.userShapeSplit2.Size = new System.Drawing.Size(80, 23);
            this.userShapeSplit2.TabIndex = 71;
            this.userShapeSplit2.Text = "Demand current prediction";
            // 
            // userShapeSplit1
            // 
            this.userShapeSplit1.Enabled = false;
            this.userShapeSplit1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit1.Inflation = new System.Windows.Forms.Padding(1, 3, 1, 2);
            this.userShapeSplit1.Location = new System.Drawing.Point(6, 427);
            this.userShapeSplit1.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShapeSplit1.MaximumRatio = 0.75F;
            this.userShapeSplit1.Name = "userShapeSplit1";
            this.userShapeSplit1.Size = new System.Drawing.Size(80, 23);
            this.userShapeSplit1.TabIndex = 84;
            this.userShapeSplit1.Text = "Leakage over current detected";
            // 
            // usZCT_Current_3rd
            // 
            this.usZCT_Current_3rd.Alignment = System.Drawing.StringAlignment.Far;
            this.usZCT_Current_3rd.AllowNarrowSetWidth = true;
            this.usZCT_Current_3rd.BorderCorner = 0;
            this.usZCT_Current_3rd.CustomObject = null;
            this.usZCT_Current_3rd.Enabled = false;
            this.usZCT_Current_3rd.Location = new System.Drawing.Point(190, 402);
            this.usZCT_Current_3rd.Margin = new System.Windows.Forms.Padding(1);
            this.usZCT_Current_3rd.Name = "usZCT_Current_3rd";
            this.usZCT_Current_3rd.Offset = new System.Drawing.Point(-2, 1);
            this.usZCT_Current_3rd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usZCT_Current_3rd.Size = new System.Drawing.Size(48, 23);
            this.usZCT_Current_3rd.TabIndex = 82;
            // 
            // usLeakage_Detected_3rd
            // 
            this.usLeakage_Detected_3rd.Alignment = System.Drawing.StringAlignment.Far;
            this.usLeakage_Detected_3rd.AllowNarrowSetWidth = true;
            this.usLeakage_Detected_3rd.BorderCorner = 0;
            this.usLeakage_Detected_3rd.CustomObject = null;
            this.usLeakage_Detected_3rd.Enabled = false;
            this.usLeakage_Detected_3rd.Location = new System.Drawing.Point(190, 427);
            this.usLeakage_Detected_3rd.Margin = new System.Windows.Forms.Padding(1);
            this.usLeakage_Detected_3rd.Name = "usLeakage_Detected_3rd";
            this.usLeakage_Detected_3rd.Offset = new System.Drawing.Point(-2, 1);
            this.usLeakage_Detected_3rd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usLeakage_Detected_3rd.Size = new System.Drawing.Size(48, 23);
            this.usLeakage_Detected_3rd.TabIndex = 87;
            // 
            // usZCT_Current_2nd
            // 
            this.usZCT_Current_2nd.Alignment = System.Drawing.StringAlignment.Far;
            this.usZCT_Current_2nd.AllowNarrowSetWidth = true;
            this.usZCT_Current_2nd.BorderCorner = 0;
            this.usZCT_Current_2nd.CustomObject = null;
            this.usZCT_Current_2nd.Enabled = false;
            this.usZCT_Current_2nd.Location = new System.Drawing.Point(140, 402);
            this.usZCT_Current_2nd.Margin = new System.Windows.Forms.Padding(1);
            this.usZCT_Current_2nd.Name = "usZCT_Current_2nd";
            this.usZCT_Current_2nd.Offset = new System.Drawing.Point(-2, 1);
            this.usZCT_Current_2nd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usZCT_Current_2nd.Size = new System.Drawing.Size(48, 23);
            this.usZCT_Current_2nd.TabIndex = 81;
            // 
            // usLeakage_Detected_2nd
            // 
            this.usLeakage_Detected_2nd.Alignment = System.Drawing.StringAlignment.Far;
            this.usLeakage_Detected_2nd.AllowNarrowSetWidth = true;
            this.usLeakage_Detected_2nd.BorderCorner = 0;
            this.usLeakage_Detected_2nd.CustomObject = null;
            this.usLeakage_Detected_2nd.Enabled = false;
            this.usLeakage_Detected_2nd.Location = new System.Drawing.Point(140, 427);
            this.usLeakage_Detected_2nd.Margin = new System.Windows.Forms.Padding(1);
            this.usLeakage_Detected_2nd.Name = "usLeakage_Detected_2nd";
            this.usLeakage_Detected_2nd.Offset = new System.Drawing.Point(-2, 1);
            this.usLeakage_Detected_2nd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usLeakage_Detected_2nd.Size = new System.Drawing.Size(48, 23);
            this.usLeakage_Detected_2nd.TabIndex = 86;
            // 
            // usZCT_Current_1st
            // 
            this.usZCT_Current_1st.Alignment = System.Drawing.StringAlignment.Far;
            this.usZCT_Current_1st.AllowNarrowSetWidth = true;
            this.usZCT_Current_1st.BorderCorner = 0;
            this.usZCT_Current_1st.CustomObject = null;
            this.usZCT_Current_1st.Enabled = false;
            this.usZCT_Current_1st.Location = new System.Drawing.Point(90, 402);
            this.usZCT_Current_1st.Margin = new System.Windows.Forms.Padding(1);
            this.usZCT_Current_1st.Name = "usZCT_Current_1st";
            this.usZCT_Current_1st.Offset = new System.Drawing.Point(-2, 1);
            this.usZCT_Current_1st.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usZCT_Current_1st.Size = new System.Drawing.Size(48, 23);
            this.usZCT_Current_1st.TabIndex = 80;
            // 
            // usLeakage_Detected_1st
            // 
            this.usLeakage_Detected_1st.Alignment = System.Drawing.StringAlignment.Far;
            this.usLeakage_Detected_1st.AllowNarrowSetWidth = true;
            this.usLeakage_Detected_1st.BorderCorner = 0;
            this.usLeakage_Detected_1st.CustomObject = null;
            this.usLeakage_Detected_1st.Enabled = false;
            this.usLeakage_Detected_1st.Location = new System.Drawing.Point(90, 427);
            this.usLeakage_Detected_1st.Margin = new System.Windows.Forms.Padding(1);
            this.usLeakage_Detected_1st.Name = "usLeakage_Detected_1st";
            this.usLeakage_Detected_1st.Offset = new System.Drawing.Point(-2, 1);
            this.usLeakage_Detected_1st.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usLeakage_Detected_1st.Size = new System.Drawing.Size(48, 23);
            this.usLeakage_Detected_1st.TabIndex = 85;
            // 
            // userShape97
            // 
            this.userShape97.AllowNarrowSetWidth = true;
            this.userShape97.CustomObject = null;
            this.userShape97.Enabled = false;
            this.userShape97.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape97.Location = new System.Drawing.Point(515, 255);
            this.userShape97.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape97.Name = "userShape97";
            this.userShape97.Offset = new System.Drawing.Point(0, 1);
            this.userShape97.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.userShape97.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape97.Size = new System.Drawing.Size(48, 14);
            this.userShape97.TabIndex = 120;
            this.userShape97.Text = "Fd.3";
            // 
            // userShape88
            // 
            this.userShape88.AllowNarrowSetWidth = true;
            this.userShape88.CustomObject = null;
            this.userShape88.Enabled = false;
            this.userShape88.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape88.Location = new System.Drawing.Point(515, 346);
            this.userShape88.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape88.Name = "userShape88";
            this.userShape88.Offset = new System.Drawing.Point(0, 1);
            this.userShape88.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.userShape88.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape88.Size = new System.Drawing.Size(48, 14);
            this.userShape88.TabIndex = 138;
            this.userShape88.Text = "Fd.3";
            // 
            // userShape34
            // 
            this.userShape34.AllowNarrowSetWidth = true;
            this.userShape34.CustomObject = null;
            this.userShape34.Enabled = false;
            this.userShape34.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape34.Location = new System.Drawing.Point(190, 205);
            this.userShape34.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape34.Name = "userShape34";
            this.userShape34.Offset = new System.Drawing.Point(0, 1);
            this.userShape34.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.userShape34.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape34.Size = new System.Drawing.Size(48, 14);
            this.userShape34.TabIndex = 44;
            this.userShape34.Text = "Fd.3";
            // 
            // userShape72
            // 
            this.userShape72.AllowNarrowSetWidth = true;
            this.userShape72.CustomObject = null;
            this.userShape72.Enabled = false;
            this.userShape72.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape72.Location = new System.Drawing.Point(515, 412);
            this.userShape72.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape72.Name = "userShape72";
            this.userShape72.Offset = new System.Drawing.Point(0, 1);
            this.userShape72.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.userShape72.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape72.Size = new System.Drawing.Size(48, 14);
            this.userShape72.TabIndex = 151;
            this.userShape72.Text = "Fd.3";
            // 
            // userShape5
            // 
            this.userShape5.AllowNarrowSetWidth = true;
            this.userShape5.CustomObject = null;
            this.userShape5.Enabled = false;
            this.userShape5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape5.Location = new System.Drawing.Point(190, 387);
            this.userShape5.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape5.Name = "userShape5";
            this.userShape5.Offset = new System.Drawing.Point(0, 1);
            this.userShape5.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.userShape5.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape5.Size = new System.Drawing.Size(48, 14);
            this.userShape5.TabIndex = 78;
            this.userShape5.Text = "Fd.3";
            // 
            // userShape65
            // 
            this.userShape65.AllowNarrowSetWidth = true;
            this.userShape65.CustomObject = null;
            this.userShape65.Enabled = false;
            this.userShape65.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape65.Location = new System.Drawing.Point(190, 271);
            this.userShape65.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape65.Name = "userShape65";
            this.userShape65.Offset = new System.Drawing.Point(0, 1);
            this.userShape65.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.userShape65.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape65.Size = new System.Drawing.Size(48, 14);
            this.userShape65.TabIndex = 55;
            this.userShape65.Text = "Fd.3";
            // 
            // userShape47
            // 
            this.userShape47.AllowNarrowSetWidth = true;
            this.userShape47.CustomObject = null;
            this.userShape47.Enabled = false;
            this.userShape47.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape47.Location = new System.Drawing.Point(515, 89);
            this.userShape47.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape47.Name = "userShape47";
            this.userShape47.Offset = new System.Drawing.Point(0, 1);
            this.userShape47.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.userShape47.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape47.Size = new System.Drawing.Size(48, 14);
            this.userShape47.TabIndex = 90;
            this.userShape47.Text = "Fd.3";
            // 
            // userShape24
            // 
            this.userShape24.AllowNarrowSetWidth = true;
            this.userShape24.CustomObject = null;
            this.userShape24.Enabled = false;
            this.userShape24.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape24.Location = new System.Drawing.Point(190, 89);
            this.userShape24.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape24.Name = "userShape24";
            this.userShape24.Offset = new System.Drawing.Point(0, 1);
            this.userShape24.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.userShape24.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape24.Size = new System.Drawing.Size(48, 14);
            this.userShape24.TabIndex = 21;
            this.userShape24.Text = "Fd.3";
            // 
            // userShape18
            // 
            this.userShape18.AllowNarrowSetWidth = true;
            this.userShape18.CustomObject = null;
            this.userShape18.Enabled = false;
            this.userShape18.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape18.Location = new System.Drawing.Point(190, 23);
            this.userShape18.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape18.Name = "userShape18";
            this.userShape18.Offset = new System.Drawing.Point(0, 1);
            this.userShape18.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.userShape18.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape18.Size = new System.Drawing.Size(48, 14);
            this.userShape18.TabIndex = 8;
            this.userShape18.Text = "Fd.3";
            // 
            // userShape96
            // 
            this.userShape96.AllowNarrowSetWidth = true;
            this.userShape96.CustomObject = null;
            this.userShape96.Enabled = false;
            this.userShape96.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape96.Location = new System.Drawing.Point(465, 255);
            this.userShape96.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape96.Name = "userShape96";
            this.userShape96.Offset = new System.Drawing.Point(0, 1);
            this.userShape96.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.userShape96.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape96.Size = new System.Drawing.Size(48, 14);
            this.userShape96.TabIndex = 119;
            this.userShape96.Text = "Fd.2";
            // 
            // userShape87
            // 
            this.userShape87.AllowNarrowSetWidth = true;
            this.userShape87.CustomObject = null;
            this.userShape87.Enabled = false;
            this.userShape87.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape87.Location = new System.Drawing.Point(465, 346);
            this.userShape87.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape87.Name = "userShape87";
            this.userShape87.Offset = new System.Drawing.Point(0, 1);
            this.userShape87.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.userShape87.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape87.Size = new System.Drawing.Size(48, 14);
            this.userShape87.TabIndex = 137;
            this.userShape87.Text = "Fd.2";
            // 
            // userShape26
            // 
            this.userShape26.AllowNarrowSetWidth = true;
            this.userShape26.CustomObject = null;
            this.userShape26.Enabled = false;
            this.userShape26.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape26.Location = new System.Drawing.Point(140, 205);
            this.userShape26.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape26.Name = "userShape26";
            this.userShape26.Offset = new System.Drawing.Point(0, 1);
            this.userShape26.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.userShape26.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape26.Size = new System.Drawing.Size(48, 14);
            this.userShape26.TabIndex = 43;
            this.userShape26.Text = "Fd.2";
            // 
            // userShape68
            // 
            this.userShape68.AllowNarrowSetWidth = true;
            this.userShape68.CustomObject = null;
            this.userShape68.Enabled = false;
            this.userShape68.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape68.Location = new System.Drawing.Point(465, 412);
            this.userShape68.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape68.Name = "userShape68";
            this.userShape68.Offset = new System.Drawing.Point(0, 1);
            this.userShape68.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.userShape68.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape68.Size = new System.Drawing.Size(48, 14);
            this.userShape68.TabIndex = 150;
            this.userShape68.Text = "Fd.2";
            // 
            // userShape4
            // 
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.CustomObject = null;
            this.userShape4.Enabled = false;
            this.userShape4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape4.Location = new System.Drawing.Point(140, 387);
            this.userShape4.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape4.Name = "userShape4";
            this.userShape4.Offset = new System.Drawing.Point(0, 1);
            this.userShape4.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.userShape4.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape4.Size = new System.Drawing.Size(48, 14);
            this.userShape4.TabIndex = 77;
            this.userShape4.Text = "Fd.2";
            // 
            // userShape63
            // 
            this.userShape63.AllowNarrowSetWidth = true;
            this.userShape63.CustomObject = null;
            this.userShape63.Enabled = false;
            this.userShape63.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape63.Location = new System.Drawing.Point(140, 271);
            this.userShape63.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape63.Name = "userShape63";
            this.userShape63.Offset = new System.Drawing.Point(0, 1);
            this.userShape63.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.userShape63.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape63.Size = new System.Drawing.Size(48, 14);
            this.userShape63.TabIndex = 54;
            this.userShape63.Text = "Fd.2";
            // 
            // userShape45
            // 
            this.userShape45.AllowNarrowSetWidth = true;
            this.userShape45.CustomObject = null;
            this.userShape45.Enabled = false;
            this.userShape45.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape45.Location = new System.Drawing.Point(465, 89);
            this.userShape45.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape45.Name = "userShape45";
            this.userShape45.Offset = new System.Drawing.Point(0, 1);
            this.userShape45.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.userShape45.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape45.Size = new System.Drawing.Size(48, 14);
            this.userShape45.TabIndex = 89;
            this.userShape45.Text = "Fd.2";
            // 
            // userShape23
            // 
            this.userShape23.AllowNarrowSetWidth = true;
            this.userShape23.CustomObject = null;
            this.userShape23.Enabled = false;
            this.userShape23.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape23.Location = new System.Drawing.Point(140, 89);
            this.userShape23.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape23.Name = "userShape23";
            this.userShape23.Offset = new System.Drawing.Point(0, 1);
            this.userShape23.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.userShape23.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape23.Size = new System.Drawing.Size(48, 14);
            this.userShape23.TabIndex = 20;
            this.userShape23.Text = "Fd.2";
            // 
            // userShape19
            // 
            this.userShape19.AllowNarrowSetWidth = true;
            this.userShape19.CustomObject = null;
            this.userShape19.Enabled = false;
            this.userShape19.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape19.Location = new System.Drawing.Point(140, 23);
            this.userShape19.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape19.Name = "userShape19";
            this.userShape19.Offset = new System.Drawing.Point(0, 1);
            this.userShape19.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.userShape19.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape19.Size = new System.Drawing.Size(48, 14);
            this.userShape19.TabIndex = 7;
            this.userShape19.Text = "Fd.2";
            // 
            // userShape69
            // 
            this.userShape69.AllowNarrowSetWidth = true;
            this.userShape69.CustomObject = null;
            this.userShape69.Enabled = false;
            this.userShape69.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape69.Location = new System.Drawing.Point(415, 255);
            this.userShape69.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape69.Name = "userShape69";
            this.userShape69.Offset = new System.Drawing.Point(0, 1);
            this.userShape69.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.userShape69.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape69.Size = new System.Drawing.Size(48, 14);
            this.userShape69.TabIndex = 118;
            this.userShape69.Text = "Fd.1";
            // 
            // userShape86
            // 
            this.userShape86.AllowNarrowSetWidth = true;
            this.userShape86.CustomObject = null;
            this.userShape86.Enabled = false;
            this.userShape86.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape86.Location = new System.Drawing.Point(415, 346);
            this.userShape86.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape86.Name = "userShape86";
            this.userShape86.Offset = new System.Drawing.Point(0, 1);
            this.userShape86.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.userShape86.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape86.Size = new System.Drawing.Size(48, 14);
            this.userShape86.TabIndex = 136;
            this.userShape86.Text = "Fd.1";
            // 
            // userShape25
            // 
            this.userShape25.AllowNarrowSetWidth = true;
            this.userShape25.CustomObject = null;
            this.userShape25.Enabled = false;
            this.userShape25.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape25.Location = new System.Drawing.Point(90, 205);
            this.userShape25.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape25.Name = "userShape25";
            this.userShape25.Offset = new System.Drawing.Point(0, 1);
            this.userShape25.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.userShape25.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape25.Size = new System.Drawing.Size(48, 14);
            this.userShape25.TabIndex = 42;
            this.userShape25.Text = "Fd.1";
            // 
            // userShape67
            // 
            this.userShape67.AllowNarrowSetWidth = true;
            this.userShape67.CustomObject = null;
            this.userShape67.Enabled = false;
            this.userShape67.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape67.Location = new System.Drawing.Point(415, 412);
            this.userShape67.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape67.Name = "userShape67";
            this.userShape67.Offset = new System.Drawing.Point(0, 1);
            this.userShape67.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.userShape67.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape67.Size = new System.Drawing.Size(48, 14);
            this.userShape67.TabIndex = 149;
            this.userShape67.Text = "Fd.1";
            // 
            // userShape3
            // 
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Enabled = false;
            this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape3.Location = new System.Drawing.Point(90, 387);
            this.userShape3.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(0, 1);
            this.userShape3.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.userShape3.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape3.Size = new System.Drawing.Size(48, 14);
            this.userShape3.TabIndex = 76;
            this.userShape3.Text = "Fd.1";
            // 
            // userShape62
            // 
            this.userShape62.AllowNarrowSetWidth = true;
            this.userShape62.CustomObject = null;
            this.userShape62.Enabled = false;
            this.userShape62.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape62.Location = new System.Drawing.Point(90, 271);
            this.userShape62.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape62.Name = "userShape62";
            this.userShape62.Offset = new System.Drawing.Point(0, 1);
            this.userShape62.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.userShape62.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape62.Size = new System.Drawing.Size(48, 14);
            this.userShape62.TabIndex = 53;
            this.userShape62.Text = "Fd.1";
            // 
            // userShape44
            // 
            this.userShape44.AllowNarrowSetWidth = true;
            this.userShape44.CustomObject = null;
            this.userShape44.Enabled = false;
            this.userShape44.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape44.Location = new System.Drawing.Point(415, 89);
            this.userShape44.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape44.Name = "userShape44";
            this.userShape44.Offset = new System.Drawing.Point(0, 1);
            this.userShape44.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.userShape44.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape44.Size = new System.Drawing.Size(48, 14);
            this.userShape44.TabIndex = 88;
            this.userShape44.Text = "Fd.1";
            // 
            // userShape21
            // 
            this.userShape21.AllowNarrowSetWidth = true;
            this.userShape21.CustomObject = null;
            this.userShape21.Enabled = false;
            this.userShape21.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape21.Location = new System.Drawing.Point(90, 89);
            this.userShape21.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape21.Name = "userShape21";
            this.userShape21.Offset = new System.Drawing.Point(0, 1);
            this.userShape21.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.userShape21.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape21.Size = new System.Drawing.Size(48, 14);
            this.userShape21.TabIndex = 19;
            this.userShape21.Text = "Fd.1";
            // 
            // userShape20
            // 
            this.userShape20.AllowNarrowSetWidth = true;
            this.userShape20.CustomObject = null;
            this.userShape20.Enabled = false;
            this.userShape20.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape20.Location = new System.Drawing.Point(90, 23);
            this.userShape20.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape20.Name = "userShape20";
            this.userShape20.Offset = new System.Drawing.Point(0, 1);
            this.userShape20.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.userShape20.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape20.Size = new System.Drawing.Size(48, 14);
            this.userShape20.TabIndex = 6;
            this.userShape20.Text = "Fd.1";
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
            // userShape27
            // 
            this.userShape27.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape27.AllowNarrowSetWidth = true;
            this.userShape27.CustomObject = null;
            this.userShape27.Enabled = false;
            this.userShape27.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape27.Location = new System.Drawing.Point(240, 38);
            this.userShape27.Margin = new System.Windows.Forms.Padding(1);
            this.userShape27.Name = "userShape27";
            this.userShape27.Offset = new System.Drawing.Point(1, 1);
            this.userShape27.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape27.Size = new System.Drawing.Size(23, 23);
            this.userShape27.TabIndex = 13;
            this.userShape27.Text = "[A]";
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
            this.userShape152.TabIndex = 22;
            this.userShape152.Text = "Current THD";
            // 
            // usUnitAppaentEnergy
            // 
            this.usUnitAppaentEnergy.Alignment = System.Drawing.StringAlignment.Near;
            this.usUnitAppaentEnergy.AllowNarrowSetWidth = true;
            this.usUnitAppaentEnergy.CustomObject = null;
            this.usUnitAppaentEnergy.Enabled = false;
            this.usUnitAppaentEnergy.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usUnitAppaentEnergy.Location = new System.Drawing.Point(565, 427);
            this.usUnitAppaentEnergy.Margin = new System.Windows.Forms.Padding(1);
            this.usUnitAppaentEnergy.Name = "usUnitAppaentEnergy";
            this.usUnitAppaentEnergy.Offset = new System.Drawing.Point(1, 1);
            this.usUnitAppaentEnergy.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.usUnitAppaentEnergy.Size = new System.Drawing.Size(48, 23);
            this.usUnitAppaentEnergy.TabIndex = 156;
            this.usUnitAppaentEnergy.Text = "[kVAh]";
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
            this.userShape158.TabIndex = 27;
            this.userShape158.Text = "Current TDD";
            // 
            // usDI_04_State
            // 
            this.usDI_04_State.Alignment = System.Drawing.StringAlignment.Far;
            this.usDI_04_State.AllowNarrowSetWidth = true;
            this.usDI_04_State.BorderCorner = 0;
            this.usDI_04_State.CustomObject = null;
            this.usDI_04_State.Enabled = false;
            this.usDI_04_State.Location = new System.Drawing.Point(240, 468);
            this.usDI_04_State.Margin = new System.Windows.Forms.Padding(1);
            this.usDI_04_State.Name = "usDI_04_State";
            this.usDI_04_State.Offset = new System.Drawing.Point(-2, 1);
            this.usDI_04_State.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usDI_04_State.Size = new System.Drawing.Size(48, 23);
            this.usDI_04_State.TabIndex = 165;
            // 
            // usDI_03_State
            // 
            this.usDI_03_State.Alignment = System.Drawing.StringAlignment.Far;
            this.usDI_03_State.AllowNarrowSetWidth = true;
            this.usDI_03_State.BorderCorner = 0;
            this.usDI_03_State.CustomObject = null;
            this.usDI_03_State.Enabled = false;
            this.usDI_03_State.Location = new System.Drawing.Point(190, 468);
            this.usDI_03_State.Margin = new System.Windows.Forms.Padding(1);
            this.usDI_03_State.Name = "usDI_03_State";
            this.usDI_03_State.Offset = new System.Drawing.Point(-2, 1);
            this.usDI_03_State.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usDI_03_State.Size = new System.Drawing.Size(48, 23);
            this.usDI_03_State.TabIndex = 164;
            // 
            // usKVAh_3rd
            // 
            this.usKVAh_3rd.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVAh_3rd.AllowNarrowSetWidth = true;
            this.usKVAh_3rd.BorderCorner = 0;
            this.usKVAh_3rd.CustomObject = null;
            this.usKVAh_3rd.Enabled = false;
            this.usKVAh_3rd.Location = new System.Drawing.Point(515, 427);
            this.usKVAh_3rd.Margin = new System.Windows.Forms.Padding(1);
            this.usKVAh_3rd.Name = "usKVAh_3rd";
            this.usKVAh_3rd.Offset = new System.Drawing.Point(-2, 1);
            this.usKVAh_3rd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usKVAh_3rd.Size = new System.Drawing.Size(48, 23);
            this.usKVAh_3rd.TabIndex = 155;
            // 
            // usDI_02_State
            // 
            this.usDI_02_State.Alignment = System.Drawing.StringAlignment.Far;
            this.usDI_02_State.AllowNarrowSetWidth = true;
            this.usDI_02_State.BorderCorner = 0;
            this.usDI_02_State.CustomObject = null;
            this.usDI_02_State.Enabled = false;
            this.usDI_02_State.Location = new System.Drawing.Point(140, 468);
            this.usDI_02_State.Margin = new System.Windows.Forms.Padding(1);
            this.usDI_02_State.Name = "usDI_02_State";
            this.usDI_02_State.Offset = new System.Drawing.Point(-2, 1);
            this.usDI_02_State.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usDI_02_State.Size = new System.Drawing.Size(48, 23);
            this.usDI_02_State.TabIndex = 163;
            // 
            // usKVAh_2nd
            // 
            this.usKVAh_2nd.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVAh_2nd.AllowNarrowSetWidth = true;
            this.usKVAh_2nd.BorderCorner = 0;
            this.usKVAh_2nd.CustomObject = null;
            this.usKVAh_2nd.Enabled = false;
            this.usKVAh_2nd.Location = new System.Drawing.Point(465, 427);
            this.usKVAh_2nd.Margin = new System.Windows.Forms.Padding(1);
            this.usKVAh_2nd.Name = "usKVAh_2nd";
            this.usKVAh_2nd.Offset = new System.Drawing.Point(-2, 1);
            this.usKVAh_2nd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usKVAh_2nd.Size = new System.Drawing.Size(48, 23);
            this.usKVAh_2nd.TabIndex = 154;
            // 
            // usDI_01_State
            // 
            this.usDI_01_State.Alignment = System.Drawing.StringAlignment.Far;
            this.usDI_01_State.AllowNarrowSetWidth = true;
            this.usDI_01_State.BorderCorner = 0;
            this.usDI_01_State.CustomObject = null;
            this.usDI_01_State.Enabled = false;
            this.usDI_01_State.Location = new System.Drawing.Point(90, 468);
            this.usDI_01_State.Margin = new System.Windows.Forms.Padding(1);
            this.usDI_01_State.Name = "usDI_01_State";
            this.usDI_01_State.Offset = new System.Drawing.Point(-2, 1);
            this.usDI_01_State.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usDI_01_State.Size = new System.Drawing.Size(48, 23);
            this.usDI_01_State.TabIndex = 162;
            // 
            // usKVAh_1st
            // 
            this.usKVAh_1st.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVAh_1st.AllowNarrowSetWidth = true;
            this.usKVAh_1st.BorderCorner = 0;
            this.usKVAh_1st.CustomObject = null;
            this.usKVAh_1st.Enabled = false;
            this.usKVAh_1st.Location = new System.Drawing.Point(415, 427);
            this.usKVAh_1st.Margin = new System.Windows.Forms.Padding(1);
            this.usKVAh_1st.Name = "usKVAh_1st";
            this.usKVAh_1st.Offset = new System.Drawing.Point(-2, 1);
            this.usKVAh_1st.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usKVAh_1st.Size = new System.Drawing.Size(48, 23);
            this.usKVAh_1st.TabIndex = 153;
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
            this.userShape167.TabIndex = 32;
            this.userShape167.Text = "I Phasor X";
            // 
            // userShape6
            // 
            this.userShape6.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape6.AllowNarrowSetWidth = true;
            this.userShape6.CustomObject = null;
            this.userShape6.Enabled = false;
            this.userShape6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape6.Location = new System.Drawing.Point(6, 468);
            this.userShape6.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShape6.Name = "userShape6";
            this.userShape6.Offset = new System.Drawing.Point(1, 0);
            this.userShape6.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape6.Size = new System.Drawing.Size(80, 23);
            this.userShape6.TabIndex = 161;
            this.userShape6.Text = "DI state";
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
            this.userShape172.TabIndex = 37;
            this.userShape172.Text = "I Phasor Y";
            // 
            // userShape125
            // 
            this.userShape125.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape125.AllowNarrowSetWidth = true;
            this.userShape125.CustomObject = null;
            this.userShape125.Enabled = false;
            this.userShape125.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape125.Location = new System.Drawing.Point(6, 336);
            this.userShape125.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShape125.Name = "userShape125";
            this.userShape125.Offset = new System.Drawing.Point(1, 0);
            this.userShape125.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape125.Size = new System.Drawing.Size(80, 23);
            this.userShape125.TabIndex = 66;
            this.userShape125.Text = "Demand current";
            // 
            // usDemand_Current_Prediction_1st
            // 
            this.usDemand_Current_Prediction_1st.Alignment = System.Drawing.StringAlignment.Far;
            this.usDemand_Current_Prediction_1st.AllowNarrowSetWidth = true;
            this.usDemand_Current_Prediction_1st.BorderCorner = 0;
            this.usDemand_Current_Prediction_1st.CustomObject = null;
            this.usDemand_Current_Prediction_1st.Enabled = false;
            this.usDemand_Current_Prediction_1st.Location = new System.Drawing.Point(90, 361);
            this.usDemand_Current_Prediction_1st.Margin = new System.Windows.Forms.Padding(1);
            this.usDemand_Current_Prediction_1st.Name = "usDemand_Current_Prediction_1st";
            this.usDemand_Current_Prediction_1st.Offset = new System.Drawing.Point(-2, 1);
            this.usDemand_Current_Prediction_1st.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usDemand_Current_Prediction_1st.Size = new System.Drawing.Size(48, 23);
            this.usDemand_Current_Prediction_1st.TabIndex = 72;
            // 
            // usDemand_Current_Prediction_2nd
            // 
            this.usDemand_Current_Prediction_2nd.Alignment = System.Drawing.StringAlignment.Far;
            this.usDemand_Current_Prediction_2nd.AllowNarrowSetWidth = true;
            this.usDemand_Current_Prediction_2nd.BorderCorner = 0;
            this.usDemand_Current_Prediction_2nd.CustomObject = null;
            this.usDemand_Current_Prediction_2nd.Enabled = false;
            this.usDemand_Current_Prediction_2nd.Location = new System.Drawing.Point(140, 361);
            this.usDemand_Current_Prediction_2nd.Margin = new System.Windows.Forms.Padding(1);
            this.usDemand_Current_Prediction_2nd.Name = "usDemand_Current_Prediction_2nd";
            this.usDemand_Current_Prediction_2nd.Offset = new System.Drawing.Point(-2, 1);
            this.usDemand_Current_Prediction_2nd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usDemand_Current_Prediction_2nd.Size = new System.Drawing.Size(48, 23);
            this.usDemand_Current_Prediction_2nd.TabIndex = 73;
            // 
            // usDemand_Current_Prediction_3rd
            // 
            this.usDemand_Current_Prediction_3rd.Alignment = System.Drawing.StringAlignment.Far;
            this.usDemand_Current_Prediction_3rd.AllowNarrowSetWidth = true;
            this.usDemand_Current_Prediction_3rd.BorderCorner = 0;
            this.usDemand_Current_Prediction_3rd.CustomObject = null;
            this.usDemand_Current_Prediction_3rd.Enabled = false;
            this.usDemand_Current_Prediction_3rd.Location = new System.Drawing.Point(190, 361);
            this.usDemand_Current_Prediction_3rd.Margin = new System.Windows.Forms.Padding(1);
            this.usDemand_Current_Prediction_3rd.Name = "usDemand_Current_Prediction_3rd";
            this.usDemand_Current_Prediction_3rd.Offset = new System.Drawing.Point(-2, 1);
            this.usDemand_Current_Prediction_3rd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usDemand_Current_Prediction_3rd.Size = new System.Drawing.Size(48, 23);
            this.usDemand_Current_Prediction_3rd.TabIndex = 74;
            // 
            // userShape217
            // 
            this.userShape217.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape217.AllowNarrowSetWidth = true;
            this.userShape217.CustomObject = null;
            this.userShape217.Enabled = false;
            this.userShape217.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape217.Location = new System.Drawing.Point(6, 220);
            this.userShape217.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShape217.Name = "userShape217";
            this.userShape217.Offset = new System.Drawing.Point(1, 0);
            this.userShape217.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape217.Size = new System.Drawing.Size(80, 23);
            this.userShape217.TabIndex = 45;
            this.userShape217.Text = "Crest factor";
            // 
            // usDemand_KW_Prediction_1st
            // 
            this.usDemand_KW_Prediction_1st.Alignment = System.Drawing.StringAlignment.Far;
            this.usDemand_KW_Prediction_1st.AllowNarrowSetWidth = true;
            this.usDemand_KW_Prediction_1st.BorderCorner = 0;
            this.usDemand_KW_Prediction_1st.CustomObject = null;
            this.usDemand_KW_Prediction_1st.Enabled = false;
            this.usDemand_KW_Prediction_1st.Location = new System.Drawing.Point(90, 311);
            this.usDemand_KW_Prediction_1st.Margin = new System.Windows.Forms.Padding(1);
            this.usDemand_KW_Prediction_1st.Name = "usDemand_KW_Prediction_1st";
            this.usDemand_KW_Prediction_1st.Offset = new System.Drawing.Point(-2, 1);
            this.usDemand_KW_Prediction_1st.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usDemand_KW_Prediction_1st.Size = new System.Drawing.Size(48, 23);
            this.usDemand_KW_Prediction_1st.TabIndex = 62;
            // 
            // usDemand_KW_Prediction_2nd
            // 
            this.usDemand_KW_Prediction_2nd.Alignment = System.Drawing.StringAlignment.Far;
            this.usDemand_KW_Prediction_2nd.AllowNarrowSetWidth = true;
            this.usDemand_KW_Prediction_2nd.BorderCorner = 0;
            this.usDemand_KW_Prediction_2nd.CustomObject = null;
            this.usDemand_KW_Prediction_2nd.Enabled = false;
            this.usDemand_KW_Prediction_2nd.Location = new System.Drawing.Point(140, 311);
            this.usDemand_KW_Prediction_2nd.Margin = new System.Windows.Forms.Padding(1);
            this.usDemand_KW_Prediction_2nd.Name = "usDemand_KW_Prediction_2nd";
            this.usDemand_KW_Prediction_2nd.Offset = new System.Drawing.Point(-2, 1);
            this.usDemand_KW_Prediction_2nd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usDemand_KW_Prediction_2nd.Size = new System.Drawing.Size(48, 23);
            this.usDemand_KW_Prediction_2nd.TabIndex = 63;
            // 
            // usDemand_KW_Prediction_3rd
            // 
            this.usDemand_KW_Prediction_3rd.Alignment = System.Drawing.StringAlignment.Far;
            this.usDemand_KW_Prediction_3rd.AllowNarrowSetWidth = true;
            this.usDemand_KW_Prediction_3rd.BorderCorner = 0;
            this.usDemand_KW_Prediction_3rd.CustomObject = null;
            this.usDemand_KW_Prediction_3rd.Enabled = false;
            this.usDemand_KW_Prediction_3rd.Location = new System.Drawing.Point(190, 311);
            this.usDemand_KW_Prediction_3rd.Margin = new System.Windows.Forms.Padding(1);
            this.usDemand_KW_Prediction_3rd.Name = "usDemand_KW_Prediction_3rd";
            this.usDemand_KW_Prediction_3rd.Offset = new System.Drawing.Point(-2, 1);
            this.usDemand_KW_Prediction_3rd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usDemand_KW_Prediction_3rd.Size = new System.Drawing.Size(48, 23);
            this.usDemand_KW_Prediction_3rd.TabIndex = 64;
            // 
            // userShape218
            // 
            this.userShape218.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape218.AllowNarrowSetWidth = true;
            this.userShape218.CustomObject = null;
            this.userShape218.Enabled = false;
            this.userShape218.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape218.Location = new System.Drawing.Point(6, 245);
            this.userShape218.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape218.Name = "userShape218";
            this.userShape218.Offset = new System.Drawing.Point(1, 0);
            this.userShape218.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape218.Size = new System.Drawing.Size(80, 23);
            this.userShape218.TabIndex = 49;
            this.userShape218.Text = "K-factor";
            // 
            // userShape48
            // 
            this.userShape48.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape48.AllowNarrowSetWidth = true;
            this.userShape48.CustomObject = null;
            this.userShape48.Enabled = false;
            this.userShape48.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape48.Location = new System.Drawing.Point(240, 286);
            this.userShape48.Margin = new System.Windows.Forms.Padding(1);
            this.userShape48.Name = "userShape48";
            this.userShape48.Offset = new System.Drawing.Point(1, 1);
            this.userShape48.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape48.Size = new System.Drawing.Size(23, 23);
            this.userShape48.TabIndex = 60;
            this.userShape48.Text = "[W]";
            // 
            // userShape108
            // 
            this.userShape108.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape108.AllowNarrowSetWidth = true;
            this.userShape108.CustomObject = null;
            this.userShape108.Enabled = false;
            this.userShape108.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape108.Location = new System.Drawing.Point(240, 311);
            this.userShape108.Margin = new System.Windows.Forms.Padding(1);
            this.userShape108.Name = "userShape108";
            this.userShape108.Offset = new System.Drawing.Point(1, 1);
            this.userShape108.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape108.Size = new System.Drawing.Size(23, 23);
            this.userShape108.TabIndex = 65;
            this.userShape108.Text = "[W]";
            // 
            // usDemand_KW_1st
            // 
            this.usDemand_KW_1st.Alignment = System.Drawing.StringAlignment.Far;
            this.usDemand_KW_1st.AllowNarrowSetWidth = true;
            this.usDemand_KW_1st.BorderCorner = 0;
            this.usDemand_KW_1st.CustomObject = null;
            this.usDemand_KW_1st.Enabled = false;
            this.usDemand_KW_1st.Location = new System.Drawing.Point(90, 286);
            this.usDemand_KW_1st.Margin = new System.Windows.Forms.Padding(1);
            this.usDemand_KW_1st.Name = "usDemand_KW_1st";
            this.usDemand_KW_1st.Offset = new System.Drawing.Point(-2, 1);
            this.usDemand_KW_1st.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usDemand_KW_1st.Size = new System.Drawing.Size(48, 23);
            this.usDemand_KW_1st.TabIndex = 57;
            // 
            // usDemand_KW_2nd
            // 
            this.usDemand_KW_2nd.Alignment = System.Drawing.StringAlignment.Far;
            this.usDemand_KW_2nd.AllowNarrowSetWidth = true;
            this.usDemand_KW_2nd.BorderCorner = 0;
            this.usDemand_KW_2nd.CustomObject = null;
            this.usDemand_KW_2nd.Enabled = false;
            this.usDemand_KW_2nd.Location = new System.Drawing.Point(140, 286);
            this.usDemand_KW_2nd.Margin = new System.Windows.Forms.Padding(1);
            this.usDemand_KW_2nd.Name = "usDemand_KW_2nd";
            this.usDemand_KW_2nd.Offset = new System.Drawing.Point(-2, 1);
            this.usDemand_KW_2nd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usDemand_KW_2nd.Size = new System.Drawing.Size(48, 23);
            this.usDemand_KW_2nd.TabIndex = 58;
            // 
            // usDemand_KW_3rd
            // 
            this.usDemand_KW_3rd.Alignment = System.Drawing.StringAlignment.Far;
            this.usDemand_KW_3rd.AllowNarrowSetWidth = true;
            this.usDemand_KW_3rd.BorderCorner = 0;
            this.usDemand_KW_3rd.CustomObject = null;
            this.usDemand_KW_3rd.Enabled = false;
            this.usDemand_KW_3rd.Location = new System.Drawing.Point(190, 286);
            this.usDemand_KW_3rd.Margin = new System.Windows.Forms.Padding(1);
            this.usDemand_KW_3rd.Name = "usDemand_KW_3rd";
            this.usDemand_KW_3rd.Offset = new System.Drawing.Point(-2, 1);
            this.usDemand_KW_3rd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usDemand_KW_3rd.Size = new System.Drawing.Size(48, 23);
            this.usDemand_KW_3rd.TabIndex = 59;
            // 
            // userShape49
            // 
            this.userShape49.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape49.AllowNarrowSetWidth = true;
            this.userShape49.CustomObject = null;
            this.userShape49.Enabled = false;
            this.userShape49.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape49.Location = new System.Drawing.Point(240, 336);
            this.userShape49.Margin = new System.Windows.Forms.Padding(1);
            this.userShape49.Name = "userShape49";
            this.userShape49.Offset = new System.Drawing.Point(1, 1);
            this.userShape49.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape49.Size = new System.Drawing.Size(23, 23);
            this.userShape49.TabIndex = 70;
            this.userShape49.Text = "[A]";
            // 
            // usDemand_Current_1st
            // 
            this.usDemand_Current_1st.Alignment = System.Drawing.StringAlignment.Far;
            this.usDemand_Current_1st.AllowNarrowSetWidth = true;
            this.usDemand_Current_1st.BorderCorner = 0;
            this.usDemand_Current_1st.CustomObject = null;
            this.usDemand_Current_1st.Enabled = false;
            this.usDemand_Current_1st.Location = new System.Drawing.Point(90, 336);
            this.usDemand_Current_1st.Margin = new System.Windows.Forms.Padding(1);
            this.usDemand_Current_1st.Name = "usDemand_Current_1st";
            this.usDemand_Current_1st.Offset = new System.Drawing.Point(-2, 1);
            this.usDemand_Current_1st.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usDemand_Current_1st.Size = new System.Drawing.Size(48, 23);
            this.usDemand_Current_1st.TabIndex = 67;
            // 
            // userShape131
            // 
            this.userShape131.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape131.AllowNarrowSetWidth = true;
            this.userShape131.CustomObject = null;
            this.userShape131.Enabled = false;
            this.userShape131.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape131.Location = new System.Drawing.Point(240, 361);
            this.userShape131.Margin = new System.Windows.Forms.Padding(1);
            this.userShape131.Name = "userShape131";
            this.userShape131.Offset = new System.Drawing.Point(1, 1);
            this.userShape131.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape131.Size = new System.Drawing.Size(23, 23);
            this.userShape131.TabIndex = 75;
            this.userShape131.Text = "[A]";
            // 
            // usDemand_Current_2nd
            // 
            this.usDemand_Current_2nd.Alignment = System.Drawing.StringAlignment.Far;
            this.usDemand_Current_2nd.AllowNarrowSetWidth = true;
            this.usDemand_Current_2nd.BorderCorner = 0;
            this.usDemand_Current_2nd.CustomObject = null;
            this.usDemand_Current_2nd.Enabled = false;
            this.usDemand_Current_2nd.Location = new System.Drawing.Point(140, 336);
            this.usDemand_Current_2nd.Margin = new System.Windows.Forms.Padding(1);
            this.usDemand_Current_2nd.Name = "usDemand_Current_2nd";
            this.usDemand_Current_2nd.Offset = new System.Drawing.Point(-2, 1);
            this.usDemand_Current_2nd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usDemand_Current_2nd.Size = new System.Drawing.Size(48, 23);
            this.usDemand_Current_2nd.TabIndex = 68;
            // 
            // usDemand_Current_3rd
            // 
            this.usDemand_Current_3rd.Alignment = System.Drawing.StringAlignment.Far;
            this.usDemand_Current_3rd.AllowNarrowSetWidth = true;
            this.usDemand_Current_3rd.BorderCorner = 0;
            this.usDemand_Current_3rd.CustomObject = null;
            this.usDemand_Current_3rd.Enabled = false;
            this.usDemand_Current_3rd.Location = new System.Drawing.Point(190, 336);
            this.usDemand_Current_3rd.Margin = new System.Windows.Forms.Padding(1);
            this.usDemand_Current_3rd.Name = "usDemand_Current_3rd";
            this.usDemand_Current_3rd.Offset = new System.Drawing.Point(-2, 1);
            this.usDemand_Current_3rd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usDemand_Current_3rd.Size = new System.Drawing.Size(48, 23);
            this.usDemand_Current_3rd.TabIndex = 69;
            // 
            // usFundamental_Current_3rd
            // 
            this.usFundamental_Current_3rd.Alignment = System.Drawing.StringAlignment.Far;
            this.usFundamental_Current_3rd.AllowNarrowSetWidth = true;
            this.usFundamental_Current_3rd.BorderCorner = 0;
            this.usFundamental_Current_3rd.CustomObject = null;
            this.usFundamental_Current_3rd.Enabled = false;
            this.usFundamental_Current_3rd.Location = new System.Drawing.Point(190, 63);
            this.usFundamental_Current_3rd.Margin = new System.Windows.Forms.Padding(1);
            this.usFundamental_Current_3rd.Name = "usFundamental_Current_3rd";
            this.usFundamental_Current_3rd.Offset = new System.Drawing.Point(-2, 1);
            this.usFundamental_Current_3rd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usFundamental_Current_3rd.Size = new System.Drawing.Size(48, 23);
            this.usFundamental_Current_3rd.TabIndex = 17;
            // 
            // usFundamental_Current_2nd
            // 
            this.usFundamental_Current_2nd.Alignment = System.Drawing.StringAlignment.Far;
            this.usFundamental_Current_2nd.AllowNarrowSetWidth = true;
            this.usFundamental_Current_2nd.BorderCorner = 0;
            this.usFundamental_Current_2nd.CustomObject = null;
            this.usFundamental_Current_2nd.Enabled = false;
            this.usFundamental_Current_2nd.Location = new System.Drawing.Point(140, 63);
            this.usFundamental_Current_2nd.Margin = new System.Windows.Forms.Padding(1);
            this.usFundamental_Current_2nd.Name = "usFundamental_Current_2nd";
            this.usFundamental_Current_2nd.Offset = new System.Drawing.Point(-2, 1);
            this.usFundamental_Current_2nd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usFundamental_Current_2nd.Size = new System.Drawing.Size(48, 23);
            this.usFundamental_Current_2nd.TabIndex = 16;
            // 
            // usFundamental_Current_1st
            // 
            this.usFundamental_Current_1st.Alignment = System.Drawing.StringAlignment.Far;
            this.usFundamental_Current_1st.AllowNarrowSetWidth = true;
            this.usFundamental_Current_1st.BorderCorner = 0;
            this.usFundamental_Current_1st.CustomObject = null;
            this.usFundamental_Current_1st.Enabled = false;
            this.usFundamental_Current_1st.Location = new System.Drawing.Point(90, 63);
            this.usFundamental_Current_1st.Margin = new System.Windows.Forms.Padding(1);
            this.usFundamental_Current_1st.Name = "usFundamental_Current_1st";
            this.usFundamental_Current_1st.Offset = new System.Drawing.Point(-2, 1);
            this.usFundamental_Current_1st.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usFundamental_Current_1st.Size = new System.Drawing.Size(48, 23);
            this.usFundamental_Current_1st.TabIndex = 15;
            // 
            // usPhase_3rd
            // 
            this.usPhase_3rd.Alignment = System.Drawing.StringAlignment.Far;
            this.usPhase_3rd.AllowNarrowSetWidth = true;
            this.usPhase_3rd.BorderCorner = 0;
            this.usPhase_3rd.CustomObject = null;
            this.usPhase_3rd.Enabled = false;
            this.usPhase_3rd.Location = new System.Drawing.Point(515, 229);
            this.usPhase_3rd.Margin = new System.Windows.Forms.Padding(1);
            this.usPhase_3rd.Name = "usPhase_3rd";
            this.usPhase_3rd.Offset = new System.Drawing.Point(-2, 1);
            this.usPhase_3rd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usPhase_3rd.Size = new System.Drawing.Size(48, 23);
            this.usPhase_3rd.TabIndex = 117;
            // 
            // usPower_Factor_Sign_3rd
            // 
            this.usPower_Factor_Sign_3rd.Alignment = System.Drawing.StringAlignment.Far;
            this.usPower_Factor_Sign_3rd.AllowNarrowSetWidth = true;
            this.usPower_Factor_Sign_3rd.BorderCorner = 0;
            this.usPower_Factor_Sign_3rd.CustomObject = null;
            this.usPower_Factor_Sign_3rd.Enabled = false;
            this.usPower_Factor_Sign_3rd.Location = new System.Drawing.Point(515, 204);
            this.usPower_Factor_Sign_3rd.Margin = new System.Windows.Forms.Padding(1);
            this.usPower_Factor_Sign_3rd.Name = "usPower_Factor_Sign_3rd";
            this.usPower_Factor_Sign_3rd.Offset = new System.Drawing.Point(-2, 1);
            this.usPower_Factor_Sign_3rd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usPower_Factor_Sign_3rd.Size = new System.Drawing.Size(48, 23);
            this.usPower_Factor_Sign_3rd.TabIndex = 113;
            // 
            // usPhase_2nd
            // 
            this.usPhase_2nd.Alignment = System.Drawing.StringAlignment.Far;
            this.usPhase_2nd.AllowNarrowSetWidth = true;
            this.usPhase_2nd.BorderCorner = 0;
            this.usPhase_2nd.CustomObject = null;
            this.usPhase_2nd.Enabled = false;
            this.usPhase_2nd.Location = new System.Drawing.Point(465, 229);
            this.usPhase_2nd.Margin = new System.Windows.Forms.Padding(1);
            this.usPhase_2nd.Name = "usPhase_2nd";
            this.usPhase_2nd.Offset = new System.Drawing.Point(-2, 1);
            this.usPhase_2nd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usPhase_2nd.Size = new System.Drawing.Size(48, 23);
            this.usPhase_2nd.TabIndex = 116;
            // 
            // usPower_Factor_Sign_2nd
            // 
            this.usPower_Factor_Sign_2nd.Alignment = System.Drawing.StringAlignment.Far;
            this.usPower_Factor_Sign_2nd.AllowNarrowSetWidth = true;
            this.usPower_Factor_Sign_2nd.BorderCorner = 0;
            this.usPower_Factor_Sign_2nd.CustomObject = null;
            this.usPower_Factor_Sign_2nd.Enabled = false;
            this.usPower_Factor_Sign_2nd.Location = new System.Drawing.Point(465, 204);
            this.usPower_Factor_Sign_2nd.Margin = new System.Windows.Forms.Padding(1);
            this.usPower_Factor_Sign_2nd.Name = "usPower_Factor_Sign_2nd";
            this.usPower_Factor_Sign_2nd.Offset = new System.Drawing.Point(-2, 1);
            this.usPower_Factor_Sign_2nd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usPower_Factor_Sign_2nd.Size = new System.Drawing.Size(48, 23);
            this.usPower_Factor_Sign_2nd.TabIndex = 112;
            // 
            // usPhase_1st
            // 
            this.usPhase_1st.Alignment = System.Drawing.StringAlignment.Far;
            this.usPhase_1st.AllowNarrowSetWidth = true;
            this.usPhase_1st.BorderCorner = 0;
            this.usPhase_1st.CustomObject = null;
            this.usPhase_1st.Enabled = false;
            this.usPhase_1st.Location = new System.Drawing.Point(415, 229);
            this.usPhase_1st.Margin = new System.Windows.Forms.Padding(1);
            this.usPhase_1st.Name = "usPhase_1st";
            this.usPhase_1st.Offset = new System.Drawing.Point(-2, 1);
            this.usPhase_1st.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usPhase_1st.Size = new System.Drawing.Size(48, 23);
            this.usPhase_1st.TabIndex = 115;
            // 
            // usPower_Factor_Sign_1st
            // 
            this.usPower_Factor_Sign_1st.Alignment = System.Drawing.StringAlignment.Far;
            this.usPower_Factor_Sign_1st.AllowNarrowSetWidth = true;
            this.usPower_Factor_Sign_1st.BorderCorner = 0;
            this.usPower_Factor_Sign_1st.CustomObject = null;
            this.usPower_Factor_Sign_1st.Enabled = false;
            this.usPower_Factor_Sign_1st.Location = new System.Drawing.Point(415, 204);
            this.usPower_Factor_Sign_1st.Margin = new System.Windows.Forms.Padding(1);
            this.usPower_Factor_Sign_1st.Name = "usPower_Factor_Sign_1st";
            this.usPower_Factor_Sign_1st.Offset = new System.Drawing.Point(-2, 1);
            this.usPower_Factor_Sign_1st.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usPower_Factor_Sign_1st.Size = new System.Drawing.Size(48, 23);
            this.usPower_Factor_Sign_1st.TabIndex = 111;
            // 
            // usPower_Factor_1st
            // 
            this.usPower_Factor_1st.Alignment = System.Drawing.StringAlignment.Far;
            this.usPower_Factor_1st.AllowNarrowSetWidth = true;
            this.usPower_Factor_1st.BorderCorner = 0;
            this.usPower_Factor_1st.CustomObject = null;
            this.usPower_Factor_1st.Enabled = false;
            this.usPower_Factor_1st.Location = new System.Drawing.Point(415, 179);
            this.usPower_Factor_1st.Margin = new System.Windows.Forms.Padding(1);
            this.usPower_Factor_1st.Name = "usPower_Factor_1st";
            this.usPower_Factor_1st.Offset = new System.Drawing.Point(-2, 1);
            this.usPower_Factor_1st.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usPower_Factor_1st.Size = new System.Drawing.Size(48, 23);
            this.usPower_Factor_1st.TabIndex = 107;
            // 
            // usPower_Factor_2nd
            // 
            this.usPower_Factor_2nd.Alignment = System.Drawing.StringAlignment.Far;
            this.usPower_Factor_2nd.AllowNarrowSetWidth = true;
            this.usPower_Factor_2nd.BorderCorner = 0;
            this.usPower_Factor_2nd.CustomObject = null;
            this.usPower_Factor_2nd.Enabled = false;
            this.usPower_Factor_2nd.Location = new System.Drawing.Point(465, 179);
            this.usPower_Factor_2nd.Margin = new System.Windows.Forms.Padding(1);
            this.usPower_Factor_2nd.Name = "usPower_Factor_2nd";
            this.usPower_Factor_2nd.Offset = new System.Drawing.Point(-2, 1);
            this.usPower_Factor_2nd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usPower_Factor_2nd.Size = new System.Drawing.Size(48, 23);
            this.usPower_Factor_2nd.TabIndex = 108;
            // 
            // usPower_Factor_3rd
            // 
            this.usPower_Factor_3rd.Alignment = System.Drawing.StringAlignment.Far;
            this.usPower_Factor_3rd.AllowNarrowSetWidth = true;
            this.usPower_Factor_3rd.BorderCorner = 0;
            this.usPower_Factor_3rd.CustomObject = null;
            this.usPower_Factor_3rd.Enabled = false;
            this.usPower_Factor_3rd.Location = new System.Drawing.Point(515, 179);
            this.usPower_Factor_3rd.Margin = new System.Windows.Forms.Padding(1);
            this.usPower_Factor_3rd.Name = "usPower_Factor_3rd";
            this.usPower_Factor_3rd.Offset = new System.Drawing.Point(-2, 1);
            this.usPower_Factor_3rd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usPower_Factor_3rd.Size = new System.Drawing.Size(48, 23);
            this.usPower_Factor_3rd.TabIndex = 109;
            // 
            // usCurrent_THD_3rd
            // 
            this.usCurrent_THD_3rd.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_THD_3rd.AllowNarrowSetWidth = true;
            this.usCurrent_THD_3rd.BorderCorner = 0;
            this.usCurrent_THD_3rd.CustomObject = null;
            this.usCurrent_THD_3rd.Enabled = false;
            this.usCurrent_THD_3rd.Location = new System.Drawing.Point(190, 104);
            this.usCurrent_THD_3rd.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_THD_3rd.Name = "usCurrent_THD_3rd";
            this.usCurrent_THD_3rd.Offset = new System.Drawing.Point(-2, 1);
            this.usCurrent_THD_3rd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usCurrent_THD_3rd.Size = new System.Drawing.Size(48, 23);
            this.usCurrent_THD_3rd.TabIndex = 25;
            // 
            // usCurrent_THD_2nd
            // 
            this.usCurrent_THD_2nd.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_THD_2nd.AllowNarrowSetWidth = true;
            this.usCurrent_THD_2nd.BorderCorner = 0;
            this.usCurrent_THD_2nd.CustomObject = null;
            this.usCurrent_THD_2nd.Enabled = false;
            this.usCurrent_THD_2nd.Location = new System.Drawing.Point(140, 104);
            this.usCurrent_THD_2nd.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_THD_2nd.Name = "usCurrent_THD_2nd";
            this.usCurrent_THD_2nd.Offset = new System.Drawing.Point(-2, 1);
            this.usCurrent_THD_2nd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usCurrent_THD_2nd.Size = new System.Drawing.Size(48, 23);
            this.usCurrent_THD_2nd.TabIndex = 24;
            // 
            // usCurrent_THD_1st
            // 
            this.usCurrent_THD_1st.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_THD_1st.AllowNarrowSetWidth = true;
            this.usCurrent_THD_1st.BorderCorner = 0;
            this.usCurrent_THD_1st.CustomObject = null;
            this.usCurrent_THD_1st.Enabled = false;
            this.usCurrent_THD_1st.Location = new System.Drawing.Point(90, 104);
            this.usCurrent_THD_1st.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_THD_1st.Name = "usCurrent_THD_1st";
            this.usCurrent_THD_1st.Offset = new System.Drawing.Point(-2, 1);
            this.usCurrent_THD_1st.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usCurrent_THD_1st.Size = new System.Drawing.Size(48, 23);
            this.usCurrent_THD_1st.TabIndex = 23;
            // 
            // usCurrent_TDD_3rd
            // 
            this.usCurrent_TDD_3rd.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_TDD_3rd.AllowNarrowSetWidth = true;
            this.usCurrent_TDD_3rd.BorderCorner = 0;
            this.usCurrent_TDD_3rd.CustomObject = null;
            this.usCurrent_TDD_3rd.Enabled = false;
            this.usCurrent_TDD_3rd.Location = new System.Drawing.Point(190, 129);
            this.usCurrent_TDD_3rd.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_TDD_3rd.Name = "usCurrent_TDD_3rd";
            this.usCurrent_TDD_3rd.Offset = new System.Drawing.Point(-2, 1);
            this.usCurrent_TDD_3rd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usCurrent_TDD_3rd.Size = new System.Drawing.Size(48, 23);
            this.usCurrent_TDD_3rd.TabIndex = 30;
            // 
            // usCurrent_TDD_2nd
            // 
            this.usCurrent_TDD_2nd.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_TDD_2nd.AllowNarrowSetWidth = true;
            this.usCurrent_TDD_2nd.BorderCorner = 0;
            this.usCurrent_TDD_2nd.CustomObject = null;
            this.usCurrent_TDD_2nd.Enabled = false;
            this.usCurrent_TDD_2nd.Location = new System.Drawing.Point(140, 129);
            this.usCurrent_TDD_2nd.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_TDD_2nd.Name = "usCurrent_TDD_2nd";
            this.usCurrent_TDD_2nd.Offset = new System.Drawing.Point(-2, 1);
            this.usCurrent_TDD_2nd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usCurrent_TDD_2nd.Size = new System.Drawing.Size(48, 23);
            this.usCurrent_TDD_2nd.TabIndex = 29;
            // 
            // usCurrent_TDD_1st
            // 
            this.usCurrent_TDD_1st.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_TDD_1st.AllowNarrowSetWidth = true;
            this.usCurrent_TDD_1st.BorderCorner = 0;
            this.usCurrent_TDD_1st.CustomObject = null;
            this.usCurrent_TDD_1st.Enabled = false;
            this.usCurrent_TDD_1st.Location = new System.Drawing.Point(90, 129);
            this.usCurrent_TDD_1st.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_TDD_1st.Name = "usCurrent_TDD_1st";
            this.usCurrent_TDD_1st.Offset = new System.Drawing.Point(-2, 1);
            this.usCurrent_TDD_1st.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usCurrent_TDD_1st.Size = new System.Drawing.Size(48, 23);
            this.usCurrent_TDD_1st.TabIndex = 28;
            // 
            // usCurrent_3rd
            // 
            this.usCurrent_3rd.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_3rd.AllowNarrowSetWidth = true;
            this.usCurrent_3rd.BorderCorner = 0;
            this.usCurrent_3rd.CustomObject = null;
            this.usCurrent_3rd.Enabled = false;
            this.usCurrent_3rd.Location = new System.Drawing.Point(190, 38);
            this.usCurrent_3rd.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_3rd.Name = "usCurrent_3rd";
            this.usCurrent_3rd.Offset = new System.Drawing.Point(-2, 1);
            this.usCurrent_3rd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usCurrent_3rd.Size = new System.Drawing.Size(48, 23);
            this.usCurrent_3rd.TabIndex = 12;
            // 
            // usCurrent_Phasor_X_3rd
            // 
            this.usCurrent_Phasor_X_3rd.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_Phasor_X_3rd.AllowNarrowSetWidth = true;
            this.usCurrent_Phasor_X_3rd.BorderCorner = 0;
            this.usCurrent_Phasor_X_3rd.CustomObject = null;
            this.usCurrent_Phasor_X_3rd.Enabled = false;
            this.usCurrent_Phasor_X_3rd.Location = new System.Drawing.Point(190, 154);
            this.usCurrent_Phasor_X_3rd.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_Phasor_X_3rd.Name = "usCurrent_Phasor_X_3rd";
            this.usCurrent_Phasor_X_3rd.Offset = new System.Drawing.Point(-2, 1);
            this.usCurrent_Phasor_X_3rd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usCurrent_Phasor_X_3rd.Size = new System.Drawing.Size(48, 23);
            this.usCurrent_Phasor_X_3rd.TabIndex = 35;
            // 
            // usCurrent_2nd
            // 
            this.usCurrent_2nd.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_2nd.AllowNarrowSetWidth = true;
            this.usCurrent_2nd.BorderCorner = 0;
            this.usCurrent_2nd.CustomObject = null;
            this.usCurrent_2nd.Enabled = false;
            this.usCurrent_2nd.Location = new System.Drawing.Point(140, 38);
            this.usCurrent_2nd.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_2nd.Name = "usCurrent_2nd";
            this.usCurrent_2nd.Offset = new System.Drawing.Point(-2, 1);
            this.usCurrent_2nd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usCurrent_2nd.Size = new System.Drawing.Size(48, 23);
            this.usCurrent_2nd.TabIndex = 11;
            // 
            // usCurrent_Phasor_X_2nd
            // 
            this.usCurrent_Phasor_X_2nd.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_Phasor_X_2nd.AllowNarrowSetWidth = true;
            this.usCurrent_Phasor_X_2nd.BorderCorner = 0;
            this.usCurrent_Phasor_X_2nd.CustomObject = null;
            this.usCurrent_Phasor_X_2nd.Enabled = false;
            this.usCurrent_Phasor_X_2nd.Location = new System.Drawing.Point(140, 154);
            this.usCurrent_Phasor_X_2nd.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_Phasor_X_2nd.Name = "usCurrent_Phasor_X_2nd";
            this.usCurrent_Phasor_X_2nd.Offset = new System.Drawing.Point(-2, 1);
            this.usCurrent_Phasor_X_2nd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usCurrent_Phasor_X_2nd.Size = new System.Drawing.Size(48, 23);
            this.usCurrent_Phasor_X_2nd.TabIndex = 34;
            // 
            // usCurrent_1st
            // 
            this.usCurrent_1st.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_1st.AllowNarrowSetWidth = true;
            this.usCurrent_1st.BorderCorner = 0;
            this.usCurrent_1st.CustomObject = null;
            this.usCurrent_1st.Enabled = false;
            this.usCurrent_1st.Location = new System.Drawing.Point(90, 38);
            this.usCurrent_1st.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_1st.Name = "usCurrent_1st";
            this.usCurrent_1st.Offset = new System.Drawing.Point(-2, 1);
            this.usCurrent_1st.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usCurrent_1st.Size = new System.Drawing.Size(48, 23);
            this.usCurrent_1st.TabIndex = 10;
            // 
            // usCurrent_Phasor_Y_3rd
            // 
            this.usCurrent_Phasor_Y_3rd.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_Phasor_Y_3rd.AllowNarrowSetWidth = true;
            this.usCurrent_Phasor_Y_3rd.BorderCorner = 0;
            this.usCurrent_Phasor_Y_3rd.CustomObject = null;
            this.usCurrent_Phasor_Y_3rd.Enabled = false;
            this.usCurrent_Phasor_Y_3rd.Location = new System.Drawing.Point(190, 179);
            this.usCurrent_Phasor_Y_3rd.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_Phasor_Y_3rd.Name = "usCurrent_Phasor_Y_3rd";
            this.usCurrent_Phasor_Y_3rd.Offset = new System.Drawing.Point(-2, 1);
            this.usCurrent_Phasor_Y_3rd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usCurrent_Phasor_Y_3rd.Size = new System.Drawing.Size(48, 23);
            this.usCurrent_Phasor_Y_3rd.TabIndex = 40;
            // 
            // usCurrent_Phasor_X_1st
            // 
            this.usCurrent_Phasor_X_1st.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_Phasor_X_1st.AllowNarrowSetWidth = true;
            this.usCurrent_Phasor_X_1st.BorderCorner = 0;
            this.usCurrent_Phasor_X_1st.CustomObject = null;
            this.usCurrent_Phasor_X_1st.Enabled = false;
            this.usCurrent_Phasor_X_1st.Location = new System.Drawing.Point(90, 154);
            this.usCurrent_Phasor_X_1st.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_Phasor_X_1st.Name = "usCurrent_Phasor_X_1st";
            this.usCurrent_Phasor_X_1st.Offset = new System.Drawing.Point(-2, 1);
            this.usCurrent_Phasor_X_1st.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usCurrent_Phasor_X_1st.Size = new System.Drawing.Size(48, 23);
            this.usCurrent_Phasor_X_1st.TabIndex = 33;
            // 
            // usCurrent_Phasor_Y_2nd
            // 
            this.usCurrent_Phasor_Y_2nd.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_Phasor_Y_2nd.AllowNarrowSetWidth = true;
            this.usCurrent_Phasor_Y_2nd.BorderCorner = 0;
            this.usCurrent_Phasor_Y_2nd.CustomObject = null;
            this.usCurrent_Phasor_Y_2nd.Enabled = false;
            this.usCurrent_Phasor_Y_2nd.Location = new System.Drawing.Point(140, 179);
            this.usCurrent_Phasor_Y_2nd.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_Phasor_Y_2nd.Name = "usCurrent_Phasor_Y_2nd";
            this.usCurrent_Phasor_Y_2nd.Offset = new System.Drawing.Point(-2, 1);
            this.usCurrent_Phasor_Y_2nd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usCurrent_Phasor_Y_2nd.Size = new System.Drawing.Size(48, 23);
            this.usCurrent_Phasor_Y_2nd.TabIndex = 39;
            // 
            // usKVA_1st
            // 
            this.usKVA_1st.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVA_1st.AllowNarrowSetWidth = true;
            this.usKVA_1st.BorderCorner = 0;
            this.usKVA_1st.CustomObject = null;
            this.usKVA_1st.Enabled = false;
            this.usKVA_1st.Location = new System.Drawing.Point(415, 154);
            this.usKVA_1st.Margin = new System.Windows.Forms.Padding(1);
            this.usKVA_1st.Name = "usKVA_1st";
            this.usKVA_1st.Offset = new System.Drawing.Point(-2, 1);
            this.usKVA_1st.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usKVA_1st.Size = new System.Drawing.Size(48, 23);
            this.usKVA_1st.TabIndex = 102;
            // 
            // usKVA_2nd
            // 
            this.usKVA_2nd.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVA_2nd.AllowNarrowSetWidth = true;
            this.usKVA_2nd.BorderCorner = 0;
            this.usKVA_2nd.CustomObject = null;
            this.usKVA_2nd.Enabled = false;
            this.usKVA_2nd.Location = new System.Drawing.Point(465, 154);
            this.usKVA_2nd.Margin = new System.Windows.Forms.Padding(1);
            this.usKVA_2nd.Name = "usKVA_2nd";
            this.usKVA_2nd.Offset = new System.Drawing.Point(-2, 1);
            this.usKVA_2nd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usKVA_2nd.Size = new System.Drawing.Size(48, 23);
            this.usKVA_2nd.TabIndex = 103;
            // 
            // usKVA_3rd
            // 
            this.usKVA_3rd.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVA_3rd.AllowNarrowSetWidth = true;
            this.usKVA_3rd.BorderCorner = 0;
            this.usKVA_3rd.CustomObject = null;
            this.usKVA_3rd.Enabled = false;
            this.usKVA_3rd.Location = new System.Drawing.Point(515, 154);
            this.usKVA_3rd.Margin = new System.Windows.Forms.Padding(1);
            this.usKVA_3rd.Name = "usKVA_3rd";
            this.usKVA_3rd.Offset = new System.Drawing.Point(-2, 1);
            this.usKVA_3rd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usKVA_3rd.Size = new System.Drawing.Size(48, 23);
            this.usKVA_3rd.TabIndex = 104;
            // 
            // usCrest_Factor_3rd
            // 
            this.usCrest_Factor_3rd.Alignment = System.Drawing.StringAlignment.Far;
            this.usCrest_Factor_3rd.AllowNarrowSetWidth = true;
            this.usCrest_Factor_3rd.BorderCorner = 0;
            this.usCrest_Factor_3rd.CustomObject = null;
            this.usCrest_Factor_3rd.Enabled = false;
            this.usCrest_Factor_3rd.Location = new System.Drawing.Point(190, 220);
            this.usCrest_Factor_3rd.Margin = new System.Windows.Forms.Padding(1);
            this.usCrest_Factor_3rd.Name = "usCrest_Factor_3rd";
            this.usCrest_Factor_3rd.Offset = new System.Drawing.Point(-2, 1);
            this.usCrest_Factor_3rd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usCrest_Factor_3rd.Size = new System.Drawing.Size(48, 23);
            this.usCrest_Factor_3rd.TabIndex = 48;
            // 
            // usCurrent_Phasor_Y_1st
            // 
            this.usCurrent_Phasor_Y_1st.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_Phasor_Y_1st.AllowNarrowSetWidth = true;
            this.usCurrent_Phasor_Y_1st.BorderCorner = 0;
            this.usCurrent_Phasor_Y_1st.CustomObject = null;
            this.usCurrent_Phasor_Y_1st.Enabled = false;
            this.usCurrent_Phasor_Y_1st.Location = new System.Drawing.Point(90, 179);
            this.usCurrent_Phasor_Y_1st.Margin = new System.Windows.Forms.Padding(1);
            this.usCurrent_Phasor_Y_1st.Name = "usCurrent_Phasor_Y_1st";
            this.usCurrent_Phasor_Y_1st.Offset = new System.Drawing.Point(-2, 1);
            this.usCurrent_Phasor_Y_1st.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usCurrent_Phasor_Y_1st.Size = new System.Drawing.Size(48, 23);
            this.usCurrent_Phasor_Y_1st.TabIndex = 38;
            // 
            // usCrest_Factor_2nd
            // 
            this.usCrest_Factor_2nd.Alignment = System.Drawing.StringAlignment.Far;
            this.usCrest_Factor_2nd.AllowNarrowSetWidth = true;
            this.usCrest_Factor_2nd.BorderCorner = 0;
            this.usCrest_Factor_2nd.CustomObject = null;
            this.usCrest_Factor_2nd.Enabled = false;
            this.usCrest_Factor_2nd.Location = new System.Drawing.Point(140, 220);
            this.usCrest_Factor_2nd.Margin = new System.Windows.Forms.Padding(1);
            this.usCrest_Factor_2nd.Name = "usCrest_Factor_2nd";
            this.usCrest_Factor_2nd.Offset = new System.Drawing.Point(-2, 1);
            this.usCrest_Factor_2nd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usCrest_Factor_2nd.Size = new System.Drawing.Size(48, 23);
            this.usCrest_Factor_2nd.TabIndex = 47;
            // 
            // userShape147
            // 
            this.userShape147.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape147.AllowNarrowSetWidth = true;
            this.userShape147.CustomObject = null;
            this.userShape147.Enabled = false;
            this.userShape147.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape147.Location = new System.Drawing.Point(240, 63);
            this.userShape147.Margin = new System.Windows.Forms.Padding(1);
            this.userShape147.Name = "userShape147";
            this.userShape147.Offset = new System.Drawing.Point(1, 1);
            this.userShape147.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape147.Size = new System.Drawing.Size(23, 23);
            this.userShape147.TabIndex = 18;
            this.userShape147.Text = "[A]";
            // 
            // usCrest_Factor_1st
            // 
            this.usCrest_Factor_1st.Alignment = System.Drawing.StringAlignment.Far;
            this.usCrest_Factor_1st.AllowNarrowSetWidth = true;
            this.usCrest_Factor_1st.BorderCorner = 0;
            this.usCrest_Factor_1st.CustomObject = null;
            this.usCrest_Factor_1st.Enabled = false;
            this.usCrest_Factor_1st.Location = new System.Drawing.Point(90, 220);
            this.usCrest_Factor_1st.Margin = new System.Windows.Forms.Padding(1);
            this.usCrest_Factor_1st.Name = "usCrest_Factor_1st";
            this.usCrest_Factor_1st.Offset = new System.Drawing.Point(-2, 1);
            this.usCrest_Factor_1st.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usCrest_Factor_1st.Size = new System.Drawing.Size(48, 23);
            this.usCrest_Factor_1st.TabIndex = 46;
            // 
            // usK_Factor_3rd
            // 
            this.usK_Factor_3rd.Alignment = System.Drawing.StringAlignment.Far;
            this.usK_Factor_3rd.AllowNarrowSetWidth = true;
            this.usK_Factor_3rd.BorderCorner = 0;
            this.usK_Factor_3rd.CustomObject = null;
            this.usK_Factor_3rd.Enabled = false;
            this.usK_Factor_3rd.Location = new System.Drawing.Point(190, 245);
            this.usK_Factor_3rd.Margin = new System.Windows.Forms.Padding(1);
            this.usK_Factor_3rd.Name = "usK_Factor_3rd";
            this.usK_Factor_3rd.Offset = new System.Drawing.Point(-2, 1);
            this.usK_Factor_3rd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usK_Factor_3rd.Size = new System.Drawing.Size(48, 23);
            this.usK_Factor_3rd.TabIndex = 52;
            // 
            // usKVAR_1st
            // 
            this.usKVAR_1st.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVAR_1st.AllowNarrowSetWidth = true;
            this.usKVAR_1st.BorderCorner = 0;
            this.usKVAR_1st.CustomObject = null;
            this.usKVAR_1st.Enabled = false;
            this.usKVAR_1st.Location = new System.Drawing.Point(415, 129);
            this.usKVAR_1st.Margin = new System.Windows.Forms.Padding(1);
            this.usKVAR_1st.Name = "usKVAR_1st";
            this.usKVAR_1st.Offset = new System.Drawing.Point(-2, 1);
            this.usKVAR_1st.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usKVAR_1st.Size = new System.Drawing.Size(48, 23);
            this.usKVAR_1st.TabIndex = 97;
            // 
            // usKVAR_2nd
            // 
            this.usKVAR_2nd.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVAR_2nd.AllowNarrowSetWidth = true;
            this.usKVAR_2nd.BorderCorner = 0;
            this.usKVAR_2nd.CustomObject = null;
            this.usKVAR_2nd.Enabled = false;
            this.usKVAR_2nd.Location = new System.Drawing.Point(465, 129);
            this.usKVAR_2nd.Margin = new System.Windows.Forms.Padding(1);
            this.usKVAR_2nd.Name = "usKVAR_2nd";
            this.usKVAR_2nd.Offset = new System.Drawing.Point(-2, 1);
            this.usKVAR_2nd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usKVAR_2nd.Size = new System.Drawing.Size(48, 23);
            this.usKVAR_2nd.TabIndex = 98;
            // 
            // usKVAR_3rd
            // 
            this.usKVAR_3rd.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVAR_3rd.AllowNarrowSetWidth = true;
            this.usKVAR_3rd.BorderCorner = 0;
            this.usKVAR_3rd.CustomObject = null;
            this.usKVAR_3rd.Enabled = false;
            this.usKVAR_3rd.Location = new System.Drawing.Point(515, 129);
            this.usKVAR_3rd.Margin = new System.Windows.Forms.Padding(1);
            this.usKVAR_3rd.Name = "usKVAR_3rd";
            this.usKVAR_3rd.Offset = new System.Drawing.Point(-2, 1);
            this.usKVAR_3rd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usKVAR_3rd.Size = new System.Drawing.Size(48, 23);
            this.usKVAR_3rd.TabIndex = 99;
            // 
            // usK_Factor_2nd
            // 
            this.usK_Factor_2nd.Alignment = System.Drawing.StringAlignment.Far;
            this.usK_Factor_2nd.AllowNarrowSetWidth = true;
            this.usK_Factor_2nd.BorderCorner = 0;
            this.usK_Factor_2nd.CustomObject = null;
            this.usK_Factor_2nd.Enabled = false;
            this.usK_Factor_2nd.Location = new System.Drawing.Point(140, 245);
            this.usK_Factor_2nd.Margin = new System.Windows.Forms.Padding(1);
            this.usK_Factor_2nd.Name = "usK_Factor_2nd";
            this.usK_Factor_2nd.Offset = new System.Drawing.Point(-2, 1);
            this.usK_Factor_2nd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usK_Factor_2nd.Size = new System.Drawing.Size(48, 23);
            this.usK_Factor_2nd.TabIndex = 51;
            // 
            // usKWh_Received_3rd
            // 
            this.usKWh_Received_3rd.Alignment = System.Drawing.StringAlignment.Far;
            this.usKWh_Received_3rd.AllowNarrowSetWidth = true;
            this.usKWh_Received_3rd.BorderCorner = 0;
            this.usKWh_Received_3rd.CustomObject = null;
            this.usKWh_Received_3rd.Enabled = false;
            this.usKWh_Received_3rd.Location = new System.Drawing.Point(515, 270);
            this.usKWh_Received_3rd.Margin = new System.Windows.Forms.Padding(1);
            this.usKWh_Received_3rd.Name = "usKWh_Received_3rd";
            this.usKWh_Received_3rd.Offset = new System.Drawing.Point(-2, 1);
            this.usKWh_Received_3rd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usKWh_Received_3rd.Size = new System.Drawing.Size(48, 23);
            this.usKWh_Received_3rd.TabIndex = 124;
            // 
            // usKWh_Received_1st
            // 
            this.usKWh_Received_1st.Alignment = System.Drawing.StringAlignment.Far;
            this.usKWh_Received_1st.AllowNarrowSetWidth = true;
            this.usKWh_Received_1st.BorderCorner = 0;
            this.usKWh_Received_1st.CustomObject = null;
            this.usKWh_Received_1st.Enabled = false;
            this.usKWh_Received_1st.Location = new System.Drawing.Point(415, 270);
            this.usKWh_Received_1st.Margin = new System.Windows.Forms.Padding(1);
            this.usKWh_Received_1st.Name = "usKWh_Received_1st";
            this.usKWh_Received_1st.Offset = new System.Drawing.Point(-2, 1);
            this.usKWh_Received_1st.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usKWh_Received_1st.Size = new System.Drawing.Size(48, 23);
            this.usKWh_Received_1st.TabIndex = 122;
            // 
            // usKWh_Net_3rd
            // 
            this.usKWh_Net_3rd.Alignment = System.Drawing.StringAlignment.Far;
            this.usKWh_Net_3rd.AllowNarrowSetWidth = true;
            this.usKWh_Net_3rd.BorderCorner = 0;
            this.usKWh_Net_3rd.CustomObject = null;
            this.usKWh_Net_3rd.Enabled = false;
            this.usKWh_Net_3rd.Location = new System.Drawing.Point(515, 320);
            this.usKWh_Net_3rd.Margin = new System.Windows.Forms.Padding(1);
            this.usKWh_Net_3rd.Name = "usKWh_Net_3rd";
            this.usKWh_Net_3rd.Offset = new System.Drawing.Point(-2, 1);
            this.usKWh_Net_3rd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usKWh_Net_3rd.Size = new System.Drawing.Size(48, 23);
            this.usKWh_Net_3rd.TabIndex = 134;
            // 
            // usKWh_Received_2nd
            // 
            this.usKWh_Received_2nd.Alignment = System.Drawing.StringAlignment.Far;
            this.usKWh_Received_2nd.AllowNarrowSetWidth = true;
            this.usKWh_Received_2nd.BorderCorner = 0;
            this.usKWh_Received_2nd.CustomObject = null;
            this.usKWh_Received_2nd.Enabled = false;
            this.usKWh_Received_2nd.Location = new System.Drawing.Point(465, 270);
            this.usKWh_Received_2nd.Margin = new System.Windows.Forms.Padding(1);
            this.usKWh_Received_2nd.Name = "usKWh_Received_2nd";
            this.usKWh_Received_2nd.Offset = new System.Drawing.Point(-2, 1);
            this.usKWh_Received_2nd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usKWh_Received_2nd.Size = new System.Drawing.Size(48, 23);
            this.usKWh_Received_2nd.TabIndex = 123;
            // 
            // usKWh_Net_2nd
            // 
            this.usKWh_Net_2nd.Alignment = System.Drawing.StringAlignment.Far;
            this.usKWh_Net_2nd.AllowNarrowSetWidth = true;
            this.usKWh_Net_2nd.BorderCorner = 0;
            this.usKWh_Net_2nd.CustomObject = null;
            this.usKWh_Net_2nd.Enabled = false;
            this.usKWh_Net_2nd.Location = new System.Drawing.Point(465, 320);
            this.usKWh_Net_2nd.Margin = new System.Windows.Forms.Padding(1);
            this.usKWh_Net_2nd.Name = "usKWh_Net_2nd";
            this.usKWh_Net_2nd.Offset = new System.Drawing.Point(-2, 1);
            this.usKWh_Net_2nd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usKWh_Net_2nd.Size = new System.Drawing.Size(48, 23);
            this.usKWh_Net_2nd.TabIndex = 133;
            // 
            // usK_Factor_1st
            // 
            this.usK_Factor_1st.Alignment = System.Drawing.StringAlignment.Far;
            this.usK_Factor_1st.AllowNarrowSetWidth = true;
            this.usK_Factor_1st.BorderCorner = 0;
            this.usK_Factor_1st.CustomObject = null;
            this.usK_Factor_1st.Enabled = false;
            this.usK_Factor_1st.Location = new System.Drawing.Point(90, 245);
            this.usK_Factor_1st.Margin = new System.Windows.Forms.Padding(1);
            this.usK_Factor_1st.Name = "usK_Factor_1st";
            this.usK_Factor_1st.Offset = new System.Drawing.Point(-2, 1);
            this.usK_Factor_1st.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usK_Factor_1st.Size = new System.Drawing.Size(48, 23);
            this.usK_Factor_1st.TabIndex = 50;
            // 
            // usKWh_Net_1st
            // 
            this.usKWh_Net_1st.Alignment = System.Drawing.StringAlignment.Far;
            this.usKWh_Net_1st.AllowNarrowSetWidth = true;
            this.usKWh_Net_1st.BorderCorner = 0;
            this.usKWh_Net_1st.CustomObject = null;
            this.usKWh_Net_1st.Enabled = false;
            this.usKWh_Net_1st.Location = new System.Drawing.Point(415, 320);
            this.usKWh_Net_1st.Margin = new System.Windows.Forms.Padding(1);
            this.usKWh_Net_1st.Name = "usKWh_Net_1st";
            this.usKWh_Net_1st.Offset = new System.Drawing.Point(-2, 1);
            this.usKWh_Net_1st.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usKWh_Net_1st.Size = new System.Drawing.Size(48, 23);
            this.usKWh_Net_1st.TabIndex = 132;
            // 
            // userShape28
            // 
            this.userShape28.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape28.AllowNarrowSetWidth = true;
            this.userShape28.CustomObject = null;
            this.userShape28.Enabled = false;
            this.userShape28.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape28.Location = new System.Drawing.Point(331, 104);
            this.userShape28.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShape28.Name = "userShape28";
            this.userShape28.Offset = new System.Drawing.Point(1, 0);
            this.userShape28.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape28.Size = new System.Drawing.Size(80, 23);
            this.userShape28.TabIndex = 91;
            this.userShape28.Text = "Active power";
            // 
            // usKW_1st
            // 
            this.usKW_1st.Alignment = System.Drawing.StringAlignment.Far;
            this.usKW_1st.AllowNarrowSetWidth = true;
            this.usKW_1st.BorderCorner = 0;
            this.usKW_1st.CustomObject = null;
            this.usKW_1st.Enabled = false;
            this.usKW_1st.Location = new System.Drawing.Point(415, 104);
            this.usKW_1st.Margin = new System.Windows.Forms.Padding(1);
            this.usKW_1st.Name = "usKW_1st";
            this.usKW_1st.Offset = new System.Drawing.Point(-2, 1);
            this.usKW_1st.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usKW_1st.Size = new System.Drawing.Size(48, 23);
            this.usKW_1st.TabIndex = 92;
            // 
            // usKVARh_Received_3rd
            // 
            this.usKVARh_Received_3rd.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVARh_Received_3rd.AllowNarrowSetWidth = true;
            this.usKVARh_Received_3rd.BorderCorner = 0;
            this.usKVARh_Received_3rd.CustomObject = null;
            this.usKVARh_Received_3rd.Enabled = false;
            this.usKVARh_Received_3rd.Location = new System.Drawing.Point(515, 361);
            this.usKVARh_Received_3rd.Margin = new System.Windows.Forms.Padding(1);
            this.usKVARh_Received_3rd.Name = "usKVARh_Received_3rd";
            this.usKVARh_Received_3rd.Offset = new System.Drawing.Point(-2, 1);
            this.usKVARh_Received_3rd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usKVARh_Received_3rd.Size = new System.Drawing.Size(48, 23);
            this.usKVARh_Received_3rd.TabIndex = 142;
            // 
            // usKW_2nd
            // 
            this.usKW_2nd.Alignment = System.Drawing.StringAlignment.Far;
            this.usKW_2nd.AllowNarrowSetWidth = true;
            this.usKW_2nd.BorderCorner = 0;
            this.usKW_2nd.CustomObject = null;
            this.usKW_2nd.Enabled = false;
            this.usKW_2nd.Location = new System.Drawing.Point(465, 104);
            this.usKW_2nd.Margin = new System.Windows.Forms.Padding(1);
            this.usKW_2nd.Name = "usKW_2nd";
            this.usKW_2nd.Offset = new System.Drawing.Point(-2, 1);
            this.usKW_2nd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usKW_2nd.Size = new System.Drawing.Size(48, 23);
            this.usKW_2nd.TabIndex = 94;
            // 
            // usKVARh_Received_2nd
            // 
            this.usKVARh_Received_2nd.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVARh_Received_2nd.AllowNarrowSetWidth = true;
            this.usKVARh_Received_2nd.BorderCorner = 0;
            this.usKVARh_Received_2nd.CustomObject = null;
            this.usKVARh_Received_2nd.Enabled = false;
            this.usKVARh_Received_2nd.Location = new System.Drawing.Point(465, 361);
            this.usKVARh_Received_2nd.Margin = new System.Windows.Forms.Padding(1);
            this.usKVARh_Received_2nd.Name = "usKVARh_Received_2nd";
            this.usKVARh_Received_2nd.Offset = new System.Drawing.Point(-2, 1);
            this.usKVARh_Received_2nd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usKVARh_Received_2nd.Size = new System.Drawing.Size(48, 23);
            this.usKVARh_Received_2nd.TabIndex = 141;
            // 
            // usKW_3rd
            // 
            this.usKW_3rd.Alignment = System.Drawing.StringAlignment.Far;
            this.usKW_3rd.AllowNarrowSetWidth = true;
            this.usKW_3rd.BorderCorner = 0;
            this.usKW_3rd.CustomObject = null;
            this.usKW_3rd.Enabled = false;
            this.usKW_3rd.Location = new System.Drawing.Point(515, 104);
            this.usKW_3rd.Margin = new System.Windows.Forms.Padding(1);
            this.usKW_3rd.Name = "usKW_3rd";
            this.usKW_3rd.Offset = new System.Drawing.Point(-2, 1);
            this.usKW_3rd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usKW_3rd.Size = new System.Drawing.Size(48, 23);
            this.usKW_3rd.TabIndex = 93;
            // 
            // usKVARh_Received_1st
            // 
            this.usKVARh_Received_1st.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVARh_Received_1st.AllowNarrowSetWidth = true;
            this.usKVARh_Received_1st.BorderCorner = 0;
            this.usKVARh_Received_1st.CustomObject = null;
            this.usKVARh_Received_1st.Enabled = false;
            this.usKVARh_Received_1st.Location = new System.Drawing.Point(415, 361);
            this.usKVARh_Received_1st.Margin = new System.Windows.Forms.Padding(1);
            this.usKVARh_Received_1st.Name = "usKVARh_Received_1st";
            this.usKVARh_Received_1st.Offset = new System.Drawing.Point(-2, 1);
            this.usKVARh_Received_1st.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usKVARh_Received_1st.Size = new System.Drawing.Size(48, 23);
            this.usKVARh_Received_1st.TabIndex = 140;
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
            this.userShape157.TabIndex = 26;
            this.userShape157.Text = "[%]";
            // 
            // userShape29
            // 
            this.userShape29.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape29.AllowNarrowSetWidth = true;
            this.userShape29.CustomObject = null;
            this.userShape29.Enabled = false;
            this.userShape29.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape29.Location = new System.Drawing.Point(331, 129);
            this.userShape29.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape29.Name = "userShape29";
            this.userShape29.Offset = new System.Drawing.Point(1, 0);
            this.userShape29.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape29.Size = new System.Drawing.Size(80, 23);
            this.userShape29.TabIndex = 96;
            this.userShape29.Text = "Reactive power";
            // 
            // usKVARh_Delivered_3rd
            // 
            this.usKVARh_Delivered_3rd.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVARh_Delivered_3rd.AllowNarrowSetWidth = true;
            this.usKVARh_Delivered_3rd.BorderCorner = 0;
            this.usKVARh_Delivered_3rd.CustomObject = null;
            this.usKVARh_Delivered_3rd.Enabled = false;
            this.usKVARh_Delivered_3rd.Location = new System.Drawing.Point(515, 386);
            this.usKVARh_Delivered_3rd.Margin = new System.Windows.Forms.Padding(1);
            this.usKVARh_Delivered_3rd.Name = "usKVARh_Delivered_3rd";
            this.usKVARh_Delivered_3rd.Offset = new System.Drawing.Point(-2, 1);
            this.usKVARh_Delivered_3rd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usKVARh_Delivered_3rd.Size = new System.Drawing.Size(48, 23);
            this.usKVARh_Delivered_3rd.TabIndex = 147;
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
            this.userShape162.TabIndex = 31;
            this.userShape162.Text = "[%]";
            // 
            // usKVARh_Delivered_2nd
            // 
            this.usKVARh_Delivered_2nd.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVARh_Delivered_2nd.AllowNarrowSetWidth = true;
            this.usKVARh_Delivered_2nd.BorderCorner = 0;
            this.usKVARh_Delivered_2nd.CustomObject = null;
            this.usKVARh_Delivered_2nd.Enabled = false;
            this.usKVARh_Delivered_2nd.Location = new System.Drawing.Point(465, 386);
            this.usKVARh_Delivered_2nd.Margin = new System.Windows.Forms.Padding(1);
            this.usKVARh_Delivered_2nd.Name = "usKVARh_Delivered_2nd";
            this.usKVARh_Delivered_2nd.Offset = new System.Drawing.Point(-2, 1);
            this.usKVARh_Delivered_2nd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usKVARh_Delivered_2nd.Size = new System.Drawing.Size(48, 23);
            this.usKVARh_Delivered_2nd.TabIndex = 146;
            // 
            // userShape30
            // 
            this.userShape30.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape30.AllowNarrowSetWidth = true;
            this.userShape30.CustomObject = null;
            this.userShape30.Enabled = false;
            this.userShape30.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape30.Location = new System.Drawing.Point(331, 154);
            this.userShape30.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape30.Name = "userShape30";
            this.userShape30.Offset = new System.Drawing.Point(1, 0);
            this.userShape30.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape30.Size = new System.Drawing.Size(80, 23);
            this.userShape30.TabIndex = 101;
            this.userShape30.Text = "Apparent power";
            // 
            // usKVARh_Delivered_1st
            // 
            this.usKVARh_Delivered_1st.Alignment = System.Drawing.StringAlignment.Far;
            this.usKVARh_Delivered_1st.AllowNarrowSetWidth = true;
            this.usKVARh_Delivered_1st.BorderCorner = 0;
            this.usKVARh_Delivered_1st.CustomObject = null;
            this.usKVARh_Delivered_1st.Enabled = false;
            this.usKVARh_Delivered_1st.Location = new System.Drawing.Point(415, 386);
            this.usKVARh_Delivered_1st.Margin = new System.Windows.Forms.Padding(1);
            this.usKVARh_Delivered_1st.Name = "usKVARh_Delivered_1st";
            this.usKVARh_Delivered_1st.Offset = new System.Drawing.Point(-2, 1);
            this.usKVARh_Delivered_1st.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usKVARh_Delivered_1st.Size = new System.Drawing.Size(48, 23);
            this.usKVARh_Delivered_1st.TabIndex = 145;
            // 
            // usKWh_Delivered_3rd
            // 
            this.usKWh_Delivered_3rd.Alignment = System.Drawing.StringAlignment.Far;
            this.usKWh_Delivered_3rd.AllowNarrowSetWidth = true;
            this.usKWh_Delivered_3rd.BorderCorner = 0;
            this.usKWh_Delivered_3rd.CustomObject = null;
            this.usKWh_Delivered_3rd.Enabled = false;
            this.usKWh_Delivered_3rd.Location = new System.Drawing.Point(515, 295);
            this.usKWh_Delivered_3rd.Margin = new System.Windows.Forms.Padding(1);
            this.usKWh_Delivered_3rd.Name = "usKWh_Delivered_3rd";
            this.usKWh_Delivered_3rd.Offset = new System.Drawing.Point(-2, 1);
            this.usKWh_Delivered_3rd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usKWh_Delivered_3rd.Size = new System.Drawing.Size(48, 23);
            this.usKWh_Delivered_3rd.TabIndex = 129;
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
            this.userShape41.TabIndex = 95;
            this.userShape41.Text = "[W]";
            // 
            // usKWh_Delivered_2nd
            // 
            this.usKWh_Delivered_2nd.Alignment = System.Drawing.StringAlignment.Far;
            this.usKWh_Delivered_2nd.AllowNarrowSetWidth = true;
            this.usKWh_Delivered_2nd.BorderCorner = 0;
            this.usKWh_Delivered_2nd.CustomObject = null;
            this.usKWh_Delivered_2nd.Enabled = false;
            this.usKWh_Delivered_2nd.Location = new System.Drawing.Point(465, 295);
            this.usKWh_Delivered_2nd.Margin = new System.Windows.Forms.Padding(1);
            this.usKWh_Delivered_2nd.Name = "usKWh_Delivered_2nd";
            this.usKWh_Delivered_2nd.Offset = new System.Drawing.Point(-2, 1);
            this.usKWh_Delivered_2nd.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usKWh_Delivered_2nd.Size = new System.Drawing.Size(48, 23);
            this.usKWh_Delivered_2nd.TabIndex = 128;
            // 
            // userShape7
            // 
            this.userShape7.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape7.AllowNarrowSetWidth = true;
            this.userShape7.CustomObject = null;
            this.userShape7.Enabled = false;
            this.userShape7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape7.Location = new System.Drawing.Point(331, 427);
            this.userShape7.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape7.Name = "userShape7";
            this.userShape7.Offset = new System.Drawing.Point(1, 0);
            this.userShape7.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape7.Size = new System.Drawing.Size(80, 23);
            this.userShape7.TabIndex = 114;
            this.userShape7.Text = "Apparent energy";
            // 
            // userShape8
            // 
            this.userShape8.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape8.AllowNarrowSetWidth = true;
            this.userShape8.CustomObject = null;
            this.userShape8.Enabled = false;
            this.userShape8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape8.Location = new System.Drawing.Point(331, 229);
            this.userShape8.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape8.Name = "userShape8";
            this.userShape8.Offset = new System.Drawing.Point(1, 0);
            this.userShape8.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape8.Size = new System.Drawing.Size(80, 23);
            this.userShape8.TabIndex = 114;
            this.userShape8.Text = "Phase Info.";
            // 
            // userShape31
            // 
            this.userShape31.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape31.AllowNarrowSetWidth = true;
            this.userShape31.CustomObject = null;
            this.userShape31.Enabled = false;
            this.userShape31.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape31.Location = new System.Drawing.Point(331, 179);
            this.userShape31.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape31.Name = "userShape31";
            this.userShape31.Offset = new System.Drawing.Point(1, 0);
            this.userShape31.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape31.Size = new System.Drawing.Size(80, 23);
            this.userShape31.TabIndex = 106;
            this.userShape31.Text = "Power factor";
            // 
            // usKWh_Delivered_1st
            // 
            this.usKWh_Delivered_1st.Alignment = System.Drawing.StringAlignment.Far;
            this.usKWh_Delivered_1st.AllowNarrowSetWidth = true;
            this.usKWh_Delivered_1st.BorderCorner = 0;
            this.usKWh_Delivered_1st.CustomObject = null;
            this.usKWh_Delivered_1st.Enabled = false;
            this.usKWh_Delivered_1st.Location = new System.Drawing.Point(415, 295);
            this.usKWh_Delivered_1st.Margin = new System.Windows.Forms.Padding(1);
            this.usKWh_Delivered_1st.Name = "usKWh_Delivered_1st";
            this.usKWh_Delivered_1st.Offset = new System.Drawing.Point(-2, 1);
            this.usKWh_Delivered_1st.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.usKWh_Delivered_1st.Size = new System.Drawing.Size(48, 23);
            this.usKWh_Delivered_1st.TabIndex = 127;
            // 
            // usUnitReactiveEnergyDeli
            // 
            this.usUnitReactiveEnergyDeli.Alignment = System.Drawing.StringAlignment.Near;
            this.usUnitReactiveEnergyDeli.AllowNarrowSetWidth = true;
            this.usUnitReactiveEnergyDeli.CustomObject = null;
            this.usUnitReactiveEnergyDeli.Enabled = false;
            this.usUnitReactiveEnergyDeli.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usUnitReactiveEnergyDeli.Location = new System.Drawing.Point(565, 386);
            this.usUnitReactiveEnergyDeli.Margin = new System.Windows.Forms.Padding(1);
            this.usUnitReactiveEnergyDeli.Name = "usUnitReactiveEnergyDeli";
            this.usUnitReactiveEnergyDeli.Offset = new System.Drawing.Point(1, 1);
            this.usUnitReactiveEnergyDeli.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.usUnitReactiveEnergyDeli.Size = new System.Drawing.Size(48, 23);
            this.usUnitReactiveEnergyDeli.TabIndex = 148;
            this.usUnitReactiveEnergyDeli.Text = "[kVARh]";
            // 
            // usUnitReactiveEnergyRecv
            // 
            this.usUnitReactiveEnergyRecv.Alignment = System.Drawing.StringAlignment.Near;
            this.usUnitReactiveEnergyRecv.AllowNarrowSetWidth = true;
            this.usUnitReactiveEnergyRecv.CustomObject = null;
            this.usUnitReactiveEnergyRecv.Enabled = false;
            this.usUnitReactiveEnergyRecv.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usUnitReactiveEnergyRecv.Location = new System.Drawing.Point(565, 361);
            this.usUnitReactiveEnergyRecv.Margin = new System.Windows.Forms.Padding(1);
            this.usUnitReactiveEnergyRecv.Name = "usUnitReactiveEnergyRecv";
            this.usUnitReactiveEnergyRecv.Offset = new System.Drawing.Point(1, 1);
            this.usUnitReactiveEnergyRecv.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.usUnitReactiveEnergyRecv.Size = new System.Drawing.Size(48, 23);
            this.usUnitReactiveEnergyRecv.TabIndex = 143;
            this.usUnitReactiveEnergyRecv.Text = "[kVARh]";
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
            this.userShape46.TabIndex = 100;
            this.userShape46.Text = "[VAR]";
            // 
            // usUnitActiveEnergyNet
            // 
            this.usUnitActiveEnergyNet.Alignment = System.Drawing.StringAlignment.Near;
            this.usUnitActiveEnergyNet.AllowNarrowSetWidth = true;
            this.usUnitActiveEnergyNet.CustomObject = null;
            this.usUnitActiveEnergyNet.Enabled = false;
            this.usUnitActiveEnergyNet.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usUnitActiveEnergyNet.Location = new System.Drawing.Point(565, 320);
            this.usUnitActiveEnergyNet.Margin = new System.Windows.Forms.Padding(1);
            this.usUnitActiveEnergyNet.Name = "usUnitActiveEnergyNet";
            this.usUnitActiveEnergyNet.Offset = new System.Drawing.Point(1, 1);
            this.usUnitActiveEnergyNet.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.usUnitActiveEnergyNet.Size = new System.Drawing.Size(48, 23);
            this.usUnitActiveEnergyNet.TabIndex = 135;
            this.usUnitActiveEnergyNet.Text = "[kWh]";
            // 
            // usUnitActiveEnergyDeli
            // 
            this.usUnitActiveEnergyDeli.Alignment = System.Drawing.StringAlignment.Near;
            this.usUnitActiveEnergyDeli.AllowNarrowSetWidth = true;
            this.usUnitActiveEnergyDeli.CustomObject = null;
            this.usUnitActiveEnergyDeli.Enabled = false;
            this.usUnitActiveEnergyDeli.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usUnitActiveEnergyDeli.Location = new System.Drawing.Point(565, 295);
            this.usUnitActiveEnergyDeli.Margin = new System.Windows.Forms.Padding(1);
            this.usUnitActiveEnergyDeli.Name = "usUnitActiveEnergyDeli";
            this.usUnitActiveEnergyDeli.Offset = new System.Drawing.Point(1, 1);
            this.usUnitActiveEnergyDeli.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.usUnitActiveEnergyDeli.Size = new System.Drawing.Size(48, 23);
            this.usUnitActiveEnergyDeli.TabIndex = 130;
            this.usUnitActiveEnergyDeli.Text = "[kWh]";
            // 
            // usUnitActiveEnergyRecv
            // 
            this.usUnitActiveEnergyRecv.Alignment = System.Drawing.StringAlignment.Near;
            this.usUnitActiveEnergyRecv.AllowNarrowSetWidth = true;
            this.usUnitActiveEnergyRecv.CustomObject = null;
            this.usUnitActiveEnergyRecv.Enabled = false;
            this.usUnitActiveEnergyRecv.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usUnitActiveEnergyRecv.Location = new System.Drawing.Point(565, 270);
            this.usUnitActiveEnergyRecv.Margin = new System.Windows.Forms.Padding(1);
            this.usUnitActiveEnergyRecv.Name = "usUnitActiveEnergyRecv";
            this.usUnitActiveEnergyRecv.Offset = new System.Drawing.Point(1, 1);
            this.usUnitActiveEnergyRecv.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.usUnitActiveEnergyRecv.Size = new System.Drawing.Size(48, 23);
            this.usUnitActiveEnergyRecv.TabIndex = 125;
            this.usUnitActiveEnergyRecv.Text = "[kWh]";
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
            this.userShape51.TabIndex = 105;
            this.userShape51.Text = "[VA]";
            // 
            // userShape9
            // 
            this.userShape9.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape9.AllowNarrowSetWidth = true;
            this.userShape9.CustomObject = null;
            this.userShape9.Enabled = false;
            this.userShape9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape9.Location = new System.Drawing.Point(6, 63);
            this.userShape9.Margin = new System.Windows.Forms.Padding(3, 9, 3, 1);
            this.userShape9.Name = "userShape9";
            this.userShape9.Offset = new System.Drawing.Point(1, 0);
            this.userShape9.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape9.Size = new System.Drawing.Size(80, 23);
            this.userShape9.TabIndex = 9;
            this.userShape9.Text = "Fund. Current";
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
            this.userShape22.TabIndex = 9;
            this.userShape22.Text = "Current";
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
            this.usTop.Enabled = false;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.usTop.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTop.Location = new System.Drawing.Point(1, 1);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(3, 3);
            this.usTop.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.usTop.Size = new System.Drawing.Size(200, 22);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "A2350-1P3F [ab]";
            // 
            // ViewSubA2300CT1P3F
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.userShapeSplit12);
            this.Controls.Add(this.usPhaseTitle_3rd);
            this.Controls.Add(this.pQuick);
            this.Controls.Add(this.usPhaseTitle_2nd);
            this.Controls.Add(this.usPhaseTitle_1st);
            this.Controls.Add(this.userShape12);
            this.Controls.Add(this.userShape2);
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.userShape13);
            this.Controls.Add(this.userShape14);
            this.Controls.Add(this.userShape15);
            this.Controls.Add(this.userShape17);
            this.Controls.Add(this.userShapeSplit8);
            this.Controls.Add(this.userShapeSplit10);
            this.Controls.Add(this.userShapeSplit11);
            this.Controls.Add(this.userShapeSplit7);
            this.Controls.Add(this.userShapeSplit9);
            this.Controls.Add(this.userShapeSplit6);
            this.Controls.Add(this.userShapeSplit5);
            this.Controls.Add(this.userShapeSplit3);
            this.Controls.Add(this.userShapeSplit2);
            this.Controls.Add(this.userShapeSplit1);
            this.Controls.Add(this.usZCT_Current_3rd);
            this.Controls.Add(this.usLeakage_Detected_3rd);
            this.Controls.Add(this.usZCT_Current_2nd);
            this.Controls.Add(this.usLeakage_Detected_2nd);
            this.Controls.Add(this.usZCT_Current_1st);
            this.Controls.Add(this.usLeakage_Detected_1st);
            this.Controls.Add(this.userShape97);
            this.Controls.Add(this.userShape88);
            this.Controls.Add(this.userShape34);
            this.Controls.Add(this.userShape72);
            this.Controls.Add(this.userShape5);
            this.Controls.Add(this.userShape65);
            this.Controls.Add(this.userShape47);
            this.Controls.Add(this.userShape24);
            this.Controls.Add(this.userShape18);
            this.Controls.Add(this.userShape96);
            this.Controls.Add(this.userShape87);
            this.Controls.Add(this.userShape26);
            this.Controls.Add(this.userShape68);
            this.Controls.Add(this.userShape4);
            this.Controls.Add(this.userShape63);
            this.Controls.Add(this.userShape45);
            this.Controls.Add(this.userShape23);
            this.Controls.Add(this.userShape19);
            this.Controls.Add(this.userShape69);
            this.Controls.Add(this.userShape86);
            this.Controls.Add(this.userShape25);
            this.Controls.Add(this.userShape67);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.userShape62);
            this.Controls.Add(this.userShape44);
            this.Controls.Add(this.userShape21);
            this.Controls.Add(this.userShape20);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.userShape27);
            this.Controls.Add(this.userShape152);
            this.Controls.Add(this.usUnitAppaentEnergy);
            this.Controls.Add(this.userShape158);
            this.Controls.Add(this.usDI_04_State);
            this.Controls.Add(this.usDI_03_State);
            this.Controls.Add(this.usKVAh_3rd);
            this.Controls.Add(this.usDI_02_State);
            this.Controls.Add(this.usKVAh_2nd);
            this.Controls.Add(this.usDI_01_State);
            this.Controls.Add(this.usKVAh_1st);
            this.Controls.Add(this.userShape167);
            this.Controls.Add(this.userShape6);
            this.Controls.Add(this.userShape172);
            this.Controls.Add(this.userShape125);
            this.Controls.Add(this.usDemand_Current_Prediction_1st);
            this.Controls.Add(this.usDemand_Current_Prediction_2nd);
            this.Controls.Add(this.usDemand_Current_Prediction_3rd);
            this.Controls.Add(this.userShape217);
            this.Controls.Add(this.usDemand_KW_Prediction_1st);
            this.Controls.Add(this.usDemand_KW_Prediction_2nd);
            this.Controls.Add(this.usDemand_KW_Prediction_3rd);
            this.Controls.Add(this.userShape218);
            this.Controls.Add(this.userShape48);
            this.Controls.Add(this.userShape108);
            this.Controls.Add(this.usDemand_KW_1st);
            this.Controls.Add(this.usDemand_KW_2nd);
            this.Controls.Add(this.usDemand_KW_3rd);
            this.Controls.Add(this.userShape49);
            this.Controls.Add(this.usDemand_Current_1st);
            this.Controls.Add(this.userShape131);
            this.Controls.Add(this.usDemand_Current_2nd);
            this.Controls.Add(this.usDemand_Current_3rd);
            this.Controls.Add(this.usFundamental_Current_3rd);
            this.Controls.Add(this.usFundamental_Current_2nd);
            this.Controls.Add(this.usFundamental_Current_1st);
            this.Controls.Add(this.usPhase_3rd);
            this.Controls.Add(this.usPower_Factor_Sign_3rd);
            this.Controls.Add(this.usPhase_2nd);
            this.Controls.Add(this.usPower_Factor_Sign_2nd);
            this.Controls.Add(this.usPhase_1st);
            this.Controls.Add(this.usPower_Factor_Sign_1st);
            this.Controls.Add(this.usPower_Factor_1st);
            this.Controls.Add(this.usPower_Factor_2nd);
            this.Controls.Add(this.usPower_Factor_3rd);
            this.Controls.Add(this.usCurrent_THD_3rd);
            this.Controls.Add(this.usCurrent_THD_2nd);
            this.Controls.Add(this.usCurrent_THD_1st);
            this.Controls.Add(this.usCurrent_TDD_3rd);
            this.Controls.Add(this.usCurrent_TDD_2nd);
            this.Controls.Add(this.usCurrent_TDD_1st);
            this.Controls.Add(this.usCurrent_3rd);
            this.Controls.Add(this.usCurrent_Phasor_X_3rd);
            this.Controls.Add(this.usCurrent_2nd);
            this.Controls.Add(this.usCurrent_Phasor_X_2nd);
            this.Controls.Add(this.usCurrent_1st);
            this.Controls.Add(this.usCurrent_Phasor_Y_3rd);
            this.Controls.Add(this.usCurrent_Phasor_X_1st);
            this.Controls.Add(this.usCurrent_Phasor_Y_2nd);
            this.Controls.Add(this.usKVA_1st);
            this.Controls.Add(this.usKVA_2nd);
            this.Controls.Add(this.usKVA_3rd);
            this.Controls.Add(this.usCrest_Factor_3rd);
            this.Controls.Add(this.usCurrent_Phasor_Y_1st);
            this.Controls.Add(this.usCrest_Factor_2nd);
            this.Controls.Add(this.userShape147);
            this.Controls.Add(this.usCrest_Factor_1st);
            this.Controls.Add(this.usK_Factor_3rd);
            this.Controls.Add(this.usKVAR_1st);
            this.Controls.Add(this.usKVAR_2nd);
            this.Controls.Add(this.usKVAR_3rd);
            this.Controls.Add(this.usK_Factor_2nd);
            this.Controls.Add(this.usKWh_Received_3rd);
            this.Controls.Add(this.usKWh_Received_1st);
            this.Controls.Add(this.usKWh_Net_3rd);
            this.Controls.Add(this.usKWh_Received_2nd);
            this.Controls.Add(this.usKWh_Net_2nd);
            this.Controls.Add(this.usK_Factor_1st);
            this.Controls.Add(this.usKWh_Net_1st);
            this.Controls.Add(this.userShape28);
            this.Controls.Add(this.usKW_1st);
            this.Controls.Add(this.usKVARh_Received_3rd);
            this.Controls.Add(this.usKW_2nd);
            this.Controls.Add(this.usKVARh_Received_2nd);
            this.Controls.Add(this.usKW_3rd);
            this.Controls.Add(this.usKVARh_Received_1st);
            this.Controls.Add(this.userShape157);
            this.Controls.Add(this.userShape29);
            this.Controls.Add(this.usKVARh_Delivered_3rd);
            this.Controls.Add(this.userShape162);
            this.Controls.Add(this.usKVARh_Delivered_2nd);
            this.Controls.Add(this.userShape30);
            this.Controls.Add(this.usKVARh_Delivered_1st);
            this.Controls.Add(this.usKWh_Delivered_3rd);
            this.Controls.Add(this.userShape41);
            this.Controls.Add(this.usKWh_Delivered_2nd);
            this.Controls.Add(this.userShape7);
            this.Controls.Add(this.userShape8);
            this.Controls.Add(this.userShape31);
            this.Controls.Add(this.usKWh_Delivered_1st);
            this.Controls.Add(this.usUnitReactiveEnergyDeli);
            this.Controls.Add(this.usUnitReactiveEnergyRecv);
            this.Controls.Add(this.userShape46);
            this.Controls.Add(this.usUnitActiveEnergyNet);
            this.Controls.Add(this.usUnitActiveEnergyDeli);
            this.Controls.Add(this.usUnitActiveEnergyRecv);
            this.Controls.Add(this.userShape51);
            this.Controls.Add(this.userShape9);
            this.Controls.Add(this.userShape22);
            this.Controls.Add(this.usTop);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.Name = "ViewSubA2300CT1P3F";
            this.Padding = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.Size = new System.Drawing.Size(645, 500);
            this.pQuick.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
