namespace A2300SetupManager.View.A2300Measured {

	public partial class ViewSubA2300GW : System.Windows.Forms.UserControl, ISubunit, IConfigurable {

		/// <summary>
		/// 폼 디자이너에 필요한 디자인 함수입니다.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.usDataIndex_60 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_60 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_60 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_05 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_05 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_05 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_04 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_04 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_04 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_03 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_03 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_03 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_02 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_02 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_02 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_01 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_01 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_01 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_09 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_09 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_09 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_08 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_08 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_08 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_07 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_07 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_07 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_06 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_06 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_06 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_15 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_15 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_15 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_14 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_14 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_14 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_13 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_13 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_13 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_12 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_12 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_12 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_11 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_11 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_11 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_10 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_10 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_10 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_19 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_19 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_19 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_18 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_18 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_18 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_17 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_17 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_17 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_16 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_16 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_16 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_55 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_55 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_55 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_54 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_54 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_54 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_53 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_53 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_53 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_52 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_52 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_52 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_51 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_51 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_51 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_50 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_50 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_50 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_59 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_59 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_59 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_58 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_58 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_58 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_57 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_57 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_57 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_56 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_56 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_56 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_45 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_45 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_45 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_44 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_44 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_44 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_43 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_43 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_43 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_42 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_42 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_42 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_41 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_41 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_41 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_40 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_40 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_40 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_49 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_49 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_49 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_48 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_48 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_48 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_47 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_47 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_47 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_46 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_46 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_46 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_35 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_35 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_35 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_34 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_34 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_34 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_33 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_33 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_33 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_32 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_32 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_32 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_31 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_31 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_31 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_30 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_30 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_30 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_39 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_39 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_39 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_38 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_38 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_38 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_37 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_37 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_37 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_36 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_36 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_36 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_25 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_25 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_25 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_24 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_24 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_24 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_23 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_23 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_23 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_22 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_22 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_22 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_21 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_21 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_21 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_20 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_20 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_20 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_29 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_29 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_29 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_28 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_28 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_28 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_27 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_27 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_27 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataIndex_26 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataType_26 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usDataValue_26 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape4 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape28 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape3 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape10 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape2 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape27 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape1 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape18 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.ubClose = new Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide(this.components);
			this.usTop = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.pQuick2nd = new System.Windows.Forms.Panel();
			this.usRecordPath = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.btnRecordStop = new Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide(this.components);
			this.btnRecord = new Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide(this.components);
			this.sfd = new System.Windows.Forms.SaveFileDialog();
			this.pQuick2nd.SuspendLayout();
			this.SuspendLayout();
			// 
			// usDataIndex_60
			// 
			this.usDataIndex_60.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_60.AllowNarrowSetWidth = true;
			this.usDataIndex_60.CustomObject = null;
			this.usDataIndex_60.Enabled = false;
			this.usDataIndex_60.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_60.Location = new System.Drawing.Point(481, 398);
			this.usDataIndex_60.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_60.Name = "usDataIndex_60";
			this.usDataIndex_60.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_60.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_60.TabIndex = 189;
			this.usDataIndex_60.Text = "60";
			// 
			// usDataType_60
			// 
			this.usDataType_60.AllowNarrowSetWidth = true;
			this.usDataType_60.BorderCorner = 0;
			this.usDataType_60.CustomObject = null;
			this.usDataType_60.Enabled = false;
			this.usDataType_60.Location = new System.Drawing.Point(505, 398);
			this.usDataType_60.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_60.Name = "usDataType_60";
			this.usDataType_60.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_60.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_60.Size = new System.Drawing.Size(48, 23);
			this.usDataType_60.TabIndex = 190;
			// 
			// usDataValue_60
			// 
			this.usDataValue_60.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_60.AllowNarrowSetWidth = true;
			this.usDataValue_60.BorderCorner = 0;
			this.usDataValue_60.CustomObject = null;
			this.usDataValue_60.Enabled = false;
			this.usDataValue_60.Location = new System.Drawing.Point(555, 398);
			this.usDataValue_60.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_60.Name = "usDataValue_60";
			this.usDataValue_60.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_60.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_60.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_60.TabIndex = 191;
			// 
			// usDataIndex_05
			// 
			this.usDataIndex_05.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_05.AllowNarrowSetWidth = true;
			this.usDataIndex_05.CustomObject = null;
			this.usDataIndex_05.Enabled = false;
			this.usDataIndex_05.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_05.Location = new System.Drawing.Point(6, 138);
			this.usDataIndex_05.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_05.Name = "usDataIndex_05";
			this.usDataIndex_05.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_05.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_05.TabIndex = 17;
			this.usDataIndex_05.Text = "05";
			// 
			// usDataType_05
			// 
			this.usDataType_05.AllowNarrowSetWidth = true;
			this.usDataType_05.BorderCorner = 0;
			this.usDataType_05.CustomObject = null;
			this.usDataType_05.Enabled = false;
			this.usDataType_05.Location = new System.Drawing.Point(30, 138);
			this.usDataType_05.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_05.Name = "usDataType_05";
			this.usDataType_05.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_05.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_05.Size = new System.Drawing.Size(48, 23);
			this.usDataType_05.TabIndex = 18;
			// 
			// usDataValue_05
			// 
			this.usDataValue_05.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_05.AllowNarrowSetWidth = true;
			this.usDataValue_05.BorderCorner = 0;
			this.usDataValue_05.CustomObject = null;
			this.usDataValue_05.Enabled = false;
			this.usDataValue_05.Location = new System.Drawing.Point(80, 138);
			this.usDataValue_05.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_05.Name = "usDataValue_05";
			this.usDataValue_05.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_05.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_05.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_05.TabIndex = 19;
			// 
			// usDataIndex_04
			// 
			this.usDataIndex_04.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_04.AllowNarrowSetWidth = true;
			this.usDataIndex_04.CustomObject = null;
			this.usDataIndex_04.Enabled = false;
			this.usDataIndex_04.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_04.Location = new System.Drawing.Point(6, 113);
			this.usDataIndex_04.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_04.Name = "usDataIndex_04";
			this.usDataIndex_04.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_04.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_04.TabIndex = 14;
			this.usDataIndex_04.Text = "04";
			// 
			// usDataType_04
			// 
			this.usDataType_04.AllowNarrowSetWidth = true;
			this.usDataType_04.BorderCorner = 0;
			this.usDataType_04.CustomObject = null;
			this.usDataType_04.Enabled = false;
			this.usDataType_04.Location = new System.Drawing.Point(30, 113);
			this.usDataType_04.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_04.Name = "usDataType_04";
			this.usDataType_04.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_04.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_04.Size = new System.Drawing.Size(48, 23);
			this.usDataType_04.TabIndex = 15;
			// 
			// usDataValue_04
			// 
			this.usDataValue_04.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_04.AllowNarrowSetWidth = true;
			this.usDataValue_04.BorderCorner = 0;
			this.usDataValue_04.CustomObject = null;
			this.usDataValue_04.Enabled = false;
			this.usDataValue_04.Location = new System.Drawing.Point(80, 113);
			this.usDataValue_04.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_04.Name = "usDataValue_04";
			this.usDataValue_04.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_04.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_04.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_04.TabIndex = 16;
			// 
			// usDataIndex_03
			// 
			this.usDataIndex_03.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_03.AllowNarrowSetWidth = true;
			this.usDataIndex_03.CustomObject = null;
			this.usDataIndex_03.Enabled = false;
			this.usDataIndex_03.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_03.Location = new System.Drawing.Point(6, 88);
			this.usDataIndex_03.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_03.Name = "usDataIndex_03";
			this.usDataIndex_03.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_03.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_03.TabIndex = 11;
			this.usDataIndex_03.Text = "03";
			// 
			// usDataType_03
			// 
			this.usDataType_03.AllowNarrowSetWidth = true;
			this.usDataType_03.BorderCorner = 0;
			this.usDataType_03.CustomObject = null;
			this.usDataType_03.Enabled = false;
			this.usDataType_03.Location = new System.Drawing.Point(30, 88);
			this.usDataType_03.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_03.Name = "usDataType_03";
			this.usDataType_03.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_03.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_03.Size = new System.Drawing.Size(48, 23);
			this.usDataType_03.TabIndex = 12;
			// 
			// usDataValue_03
			// 
			this.usDataValue_03.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_03.AllowNarrowSetWidth = true;
			this.usDataValue_03.BorderCorner = 0;
			this.usDataValue_03.CustomObject = null;
			this.usDataValue_03.Enabled = false;
			this.usDataValue_03.Location = new System.Drawing.Point(80, 88);
			this.usDataValue_03.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_03.Name = "usDataValue_03";
			this.usDataValue_03.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_03.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_03.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_03.TabIndex = 13;
			// 
			// usDataIndex_02
			// 
			this.usDataIndex_02.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_02.AllowNarrowSetWidth = true;
			this.usDataIndex_02.CustomObject = null;
			this.usDataIndex_02.Enabled = false;
			this.usDataIndex_02.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_02.Location = new System.Drawing.Point(6, 63);
			this.usDataIndex_02.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_02.Name = "usDataIndex_02";
			this.usDataIndex_02.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_02.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_02.TabIndex = 8;
			this.usDataIndex_02.Text = "02";
			// 
			// usDataType_02
			// 
			this.usDataType_02.AllowNarrowSetWidth = true;
			this.usDataType_02.BorderCorner = 0;
			this.usDataType_02.CustomObject = null;
			this.usDataType_02.Enabled = false;
			this.usDataType_02.Location = new System.Drawing.Point(30, 63);
			this.usDataType_02.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_02.Name = "usDataType_02";
			this.usDataType_02.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_02.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_02.Size = new System.Drawing.Size(48, 23);
			this.usDataType_02.TabIndex = 9;
			// 
			// usDataValue_02
			// 
			this.usDataValue_02.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_02.AllowNarrowSetWidth = true;
			this.usDataValue_02.BorderCorner = 0;
			this.usDataValue_02.CustomObject = null;
			this.usDataValue_02.Enabled = false;
			this.usDataValue_02.Location = new System.Drawing.Point(80, 63);
			this.usDataValue_02.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_02.Name = "usDataValue_02";
			this.usDataValue_02.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_02.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_02.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_02.TabIndex = 10;
			// 
			// usDataIndex_01
			// 
			this.usDataIndex_01.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_01.AllowNarrowSetWidth = true;
			this.usDataIndex_01.CustomObject = null;
			this.usDataIndex_01.Enabled = false;
			this.usDataIndex_01.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_01.Location = new System.Drawing.Point(6, 38);
			this.usDataIndex_01.Margin = new System.Windows.Forms.Padding(3, 9, 3, 1);
			this.usDataIndex_01.Name = "usDataIndex_01";
			this.usDataIndex_01.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_01.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_01.TabIndex = 5;
			this.usDataIndex_01.Text = "01";
			// 
			// usDataType_01
			// 
			this.usDataType_01.AllowNarrowSetWidth = true;
			this.usDataType_01.BorderCorner = 0;
			this.usDataType_01.CustomObject = null;
			this.usDataType_01.Enabled = false;
			this.usDataType_01.Location = new System.Drawing.Point(30, 38);
			this.usDataType_01.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_01.Name = "usDataType_01";
			this.usDataType_01.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_01.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_01.Size = new System.Drawing.Size(48, 23);
			this.usDataType_01.TabIndex = 6;
			// 
			// usDataValue_01
			// 
			this.usDataValue_01.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_01.AllowNarrowSetWidth = true;
			this.usDataValue_01.BorderCorner = 0;
			this.usDataValue_01.CustomObject = null;
			this.usDataValue_01.Enabled = false;
			this.usDataValue_01.Location = new System.Drawing.Point(80, 38);
			this.usDataValue_01.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_01.Name = "usDataValue_01";
			this.usDataValue_01.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_01.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_01.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_01.TabIndex = 7;
			// 
			// usDataIndex_09
			// 
			this.usDataIndex_09.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_09.AllowNarrowSetWidth = true;
			this.usDataIndex_09.CustomObject = null;
			this.usDataIndex_09.Enabled = false;
			this.usDataIndex_09.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_09.Location = new System.Drawing.Point(6, 243);
			this.usDataIndex_09.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_09.Name = "usDataIndex_09";
			this.usDataIndex_09.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_09.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_09.TabIndex = 29;
			this.usDataIndex_09.Text = "09";
			// 
			// usDataType_09
			// 
			this.usDataType_09.AllowNarrowSetWidth = true;
			this.usDataType_09.BorderCorner = 0;
			this.usDataType_09.CustomObject = null;
			this.usDataType_09.Enabled = false;
			this.usDataType_09.Location = new System.Drawing.Point(30, 243);
			this.usDataType_09.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_09.Name = "usDataType_09";
			this.usDataType_09.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_09.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_09.Size = new System.Drawing.Size(48, 23);
			this.usDataType_09.TabIndex = 30;
			// 
			// usDataValue_09
			// 
			this.usDataValue_09.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_09.AllowNarrowSetWidth = true;
			this.usDataValue_09.BorderCorner = 0;
			this.usDataValue_09.CustomObject = null;
			this.usDataValue_09.Enabled = false;
			this.usDataValue_09.Location = new System.Drawing.Point(80, 243);
			this.usDataValue_09.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_09.Name = "usDataValue_09";
			this.usDataValue_09.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_09.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_09.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_09.TabIndex = 31;
			// 
			// usDataIndex_08
			// 
			this.usDataIndex_08.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_08.AllowNarrowSetWidth = true;
			this.usDataIndex_08.CustomObject = null;
			this.usDataIndex_08.Enabled = false;
			this.usDataIndex_08.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_08.Location = new System.Drawing.Point(6, 218);
			this.usDataIndex_08.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_08.Name = "usDataIndex_08";
			this.usDataIndex_08.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_08.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_08.TabIndex = 26;
			this.usDataIndex_08.Text = "08";
			// 
			// usDataType_08
			// 
			this.usDataType_08.AllowNarrowSetWidth = true;
			this.usDataType_08.BorderCorner = 0;
			this.usDataType_08.CustomObject = null;
			this.usDataType_08.Enabled = false;
			this.usDataType_08.Location = new System.Drawing.Point(30, 218);
			this.usDataType_08.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_08.Name = "usDataType_08";
			this.usDataType_08.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_08.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_08.Size = new System.Drawing.Size(48, 23);
			this.usDataType_08.TabIndex = 27;
			// 
			// usDataValue_08
			// 
			this.usDataValue_08.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_08.AllowNarrowSetWidth = true;
			this.usDataValue_08.BorderCorner = 0;
			this.usDataValue_08.CustomObject = null;
			this.usDataValue_08.Enabled = false;
			this.usDataValue_08.Location = new System.Drawing.Point(80, 218);
			this.usDataValue_08.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_08.Name = "usDataValue_08";
			this.usDataValue_08.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_08.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_08.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_08.TabIndex = 28;
			// 
			// usDataIndex_07
			// 
			this.usDataIndex_07.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_07.AllowNarrowSetWidth = true;
			this.usDataIndex_07.CustomObject = null;
			this.usDataIndex_07.Enabled = false;
			this.usDataIndex_07.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_07.Location = new System.Drawing.Point(6, 193);
			this.usDataIndex_07.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_07.Name = "usDataIndex_07";
			this.usDataIndex_07.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_07.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_07.TabIndex = 23;
			this.usDataIndex_07.Text = "07";
			// 
			// usDataType_07
			// 
			this.usDataType_07.AllowNarrowSetWidth = true;
			this.usDataType_07.BorderCorner = 0;
			this.usDataType_07.CustomObject = null;
			this.usDataType_07.Enabled = false;
			this.usDataType_07.Location = new System.Drawing.Point(30, 193);
			this.usDataType_07.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_07.Name = "usDataType_07";
			this.usDataType_07.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_07.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_07.Size = new System.Drawing.Size(48, 23);
			this.usDataType_07.TabIndex = 24;
			// 
			// usDataValue_07
			// 
			this.usDataValue_07.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_07.AllowNarrowSetWidth = true;
			this.usDataValue_07.BorderCorner = 0;
			this.usDataValue_07.CustomObject = null;
			this.usDataValue_07.Enabled = false;
			this.usDataValue_07.Location = new System.Drawing.Point(80, 193);
			this.usDataValue_07.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_07.Name = "usDataValue_07";
			this.usDataValue_07.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_07.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_07.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_07.TabIndex = 25;
			// 
			// usDataIndex_06
			// 
			this.usDataIndex_06.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_06.AllowNarrowSetWidth = true;
			this.usDataIndex_06.CustomObject = null;
			this.usDataIndex_06.Enabled = false;
			this.usDataIndex_06.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_06.Location = new System.Drawing.Point(6, 168);
			this.usDataIndex_06.Margin = new System.Windows.Forms.Padding(3, 6, 3, 1);
			this.usDataIndex_06.Name = "usDataIndex_06";
			this.usDataIndex_06.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_06.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_06.TabIndex = 20;
			this.usDataIndex_06.Text = "06";
			// 
			// usDataType_06
			// 
			this.usDataType_06.AllowNarrowSetWidth = true;
			this.usDataType_06.BorderCorner = 0;
			this.usDataType_06.CustomObject = null;
			this.usDataType_06.Enabled = false;
			this.usDataType_06.Location = new System.Drawing.Point(30, 168);
			this.usDataType_06.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_06.Name = "usDataType_06";
			this.usDataType_06.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_06.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_06.Size = new System.Drawing.Size(48, 23);
			this.usDataType_06.TabIndex = 21;
			// 
			// usDataValue_06
			// 
			this.usDataValue_06.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_06.AllowNarrowSetWidth = true;
			this.usDataValue_06.BorderCorner = 0;
			this.usDataValue_06.CustomObject = null;
			this.usDataValue_06.Enabled = false;
			this.usDataValue_06.Location = new System.Drawing.Point(80, 168);
			this.usDataValue_06.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_06.Name = "usDataValue_06";
			this.usDataValue_06.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_06.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_06.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_06.TabIndex = 22;
			// 
			// usDataIndex_15
			// 
			this.usDataIndex_15.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_15.AllowNarrowSetWidth = true;
			this.usDataIndex_15.CustomObject = null;
			this.usDataIndex_15.Enabled = false;
			this.usDataIndex_15.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_15.Location = new System.Drawing.Point(6, 398);
			this.usDataIndex_15.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_15.Name = "usDataIndex_15";
			this.usDataIndex_15.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_15.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_15.TabIndex = 47;
			this.usDataIndex_15.Text = "15";
			// 
			// usDataType_15
			// 
			this.usDataType_15.AllowNarrowSetWidth = true;
			this.usDataType_15.BorderCorner = 0;
			this.usDataType_15.CustomObject = null;
			this.usDataType_15.Enabled = false;
			this.usDataType_15.Location = new System.Drawing.Point(30, 398);
			this.usDataType_15.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_15.Name = "usDataType_15";
			this.usDataType_15.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_15.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_15.Size = new System.Drawing.Size(48, 23);
			this.usDataType_15.TabIndex = 48;
			// 
			// usDataValue_15
			// 
			this.usDataValue_15.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_15.AllowNarrowSetWidth = true;
			this.usDataValue_15.BorderCorner = 0;
			this.usDataValue_15.CustomObject = null;
			this.usDataValue_15.Enabled = false;
			this.usDataValue_15.Location = new System.Drawing.Point(80, 398);
			this.usDataValue_15.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_15.Name = "usDataValue_15";
			this.usDataValue_15.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_15.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_15.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_15.TabIndex = 49;
			// 
			// usDataIndex_14
			// 
			this.usDataIndex_14.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_14.AllowNarrowSetWidth = true;
			this.usDataIndex_14.CustomObject = null;
			this.usDataIndex_14.Enabled = false;
			this.usDataIndex_14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_14.Location = new System.Drawing.Point(6, 373);
			this.usDataIndex_14.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_14.Name = "usDataIndex_14";
			this.usDataIndex_14.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_14.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_14.TabIndex = 44;
			this.usDataIndex_14.Text = "14";
			// 
			// usDataType_14
			// 
			this.usDataType_14.AllowNarrowSetWidth = true;
			this.usDataType_14.BorderCorner = 0;
			this.usDataType_14.CustomObject = null;
			this.usDataType_14.Enabled = false;
			this.usDataType_14.Location = new System.Drawing.Point(30, 373);
			this.usDataType_14.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_14.Name = "usDataType_14";
			this.usDataType_14.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_14.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_14.Size = new System.Drawing.Size(48, 23);
			this.usDataType_14.TabIndex = 45;
			// 
			// usDataValue_14
			// 
			this.usDataValue_14.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_14.AllowNarrowSetWidth = true;
			this.usDataValue_14.BorderCorner = 0;
			this.usDataValue_14.CustomObject = null;
			this.usDataValue_14.Enabled = false;
			this.usDataValue_14.Location = new System.Drawing.Point(80, 373);
			this.usDataValue_14.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_14.Name = "usDataValue_14";
			this.usDataValue_14.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_14.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_14.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_14.TabIndex = 46;
			// 
			// usDataIndex_13
			// 
			this.usDataIndex_13.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_13.AllowNarrowSetWidth = true;
			this.usDataIndex_13.CustomObject = null;
			this.usDataIndex_13.Enabled = false;
			this.usDataIndex_13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_13.Location = new System.Drawing.Point(6, 348);
			this.usDataIndex_13.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_13.Name = "usDataIndex_13";
			this.usDataIndex_13.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_13.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_13.TabIndex = 41;
			this.usDataIndex_13.Text = "13";
			// 
			// usDataType_13
			// 
			this.usDataType_13.AllowNarrowSetWidth = true;
			this.usDataType_13.BorderCorner = 0;
			this.usDataType_13.CustomObject = null;
			this.usDataType_13.Enabled = false;
			this.usDataType_13.Location = new System.Drawing.Point(30, 348);
			this.usDataType_13.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_13.Name = "usDataType_13";
			this.usDataType_13.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_13.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_13.Size = new System.Drawing.Size(48, 23);
			this.usDataType_13.TabIndex = 42;
			// 
			// usDataValue_13
			// 
			this.usDataValue_13.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_13.AllowNarrowSetWidth = true;
			this.usDataValue_13.BorderCorner = 0;
			this.usDataValue_13.CustomObject = null;
			this.usDataValue_13.Enabled = false;
			this.usDataValue_13.Location = new System.Drawing.Point(80, 348);
			this.usDataValue_13.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_13.Name = "usDataValue_13";
			this.usDataValue_13.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_13.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_13.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_13.TabIndex = 43;
			// 
			// usDataIndex_12
			// 
			this.usDataIndex_12.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_12.AllowNarrowSetWidth = true;
			this.usDataIndex_12.CustomObject = null;
			this.usDataIndex_12.Enabled = false;
			this.usDataIndex_12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_12.Location = new System.Drawing.Point(6, 323);
			this.usDataIndex_12.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_12.Name = "usDataIndex_12";
			this.usDataIndex_12.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_12.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_12.TabIndex = 38;
			this.usDataIndex_12.Text = "12";
			// 
			// usDataType_12
			// 
			this.usDataType_12.AllowNarrowSetWidth = true;
			this.usDataType_12.BorderCorner = 0;
			this.usDataType_12.CustomObject = null;
			this.usDataType_12.Enabled = false;
			this.usDataType_12.Location = new System.Drawing.Point(30, 323);
			this.usDataType_12.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_12.Name = "usDataType_12";
			this.usDataType_12.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_12.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_12.Size = new System.Drawing.Size(48, 23);
			this.usDataType_12.TabIndex = 39;
			// 
			// usDataValue_12
			// 
			this.usDataValue_12.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_12.AllowNarrowSetWidth = true;
			this.usDataValue_12.BorderCorner = 0;
			this.usDataValue_12.CustomObject = null;
			this.usDataValue_12.Enabled = false;
			this.usDataValue_12.Location = new System.Drawing.Point(80, 323);
			this.usDataValue_12.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_12.Name = "usDataValue_12";
			this.usDataValue_12.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_12.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_12.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_12.TabIndex = 40;
			// 
			// usDataIndex_11
			// 
			this.usDataIndex_11.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_11.AllowNarrowSetWidth = true;
			this.usDataIndex_11.CustomObject = null;
			this.usDataIndex_11.Enabled = false;
			this.usDataIndex_11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_11.Location = new System.Drawing.Point(6, 298);
			this.usDataIndex_11.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_11.Name = "usDataIndex_11";
			this.usDataIndex_11.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_11.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_11.TabIndex = 35;
			this.usDataIndex_11.Text = "11";
			// 
			// usDataType_11
			// 
			this.usDataType_11.AllowNarrowSetWidth = true;
			this.usDataType_11.BorderCorner = 0;
			this.usDataType_11.CustomObject = null;
			this.usDataType_11.Enabled = false;
			this.usDataType_11.Location = new System.Drawing.Point(30, 298);
			this.usDataType_11.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_11.Name = "usDataType_11";
			this.usDataType_11.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_11.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_11.Size = new System.Drawing.Size(48, 23);
			this.usDataType_11.TabIndex = 36;
			// 
			// usDataValue_11
			// 
			this.usDataValue_11.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_11.AllowNarrowSetWidth = true;
			this.usDataValue_11.BorderCorner = 0;
			this.usDataValue_11.CustomObject = null;
			this.usDataValue_11.Enabled = false;
			this.usDataValue_11.Location = new System.Drawing.Point(80, 298);
			this.usDataValue_11.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_11.Name = "usDataValue_11";
			this.usDataValue_11.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_11.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_11.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_11.TabIndex = 37;
			// 
			// usDataIndex_10
			// 
			this.usDataIndex_10.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_10.AllowNarrowSetWidth = true;
			this.usDataIndex_10.CustomObject = null;
			this.usDataIndex_10.Enabled = false;
			this.usDataIndex_10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_10.Location = new System.Drawing.Point(6, 268);
			this.usDataIndex_10.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_10.Name = "usDataIndex_10";
			this.usDataIndex_10.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_10.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_10.TabIndex = 32;
			this.usDataIndex_10.Text = "10";
			// 
			// usDataType_10
			// 
			this.usDataType_10.AllowNarrowSetWidth = true;
			this.usDataType_10.BorderCorner = 0;
			this.usDataType_10.CustomObject = null;
			this.usDataType_10.Enabled = false;
			this.usDataType_10.Location = new System.Drawing.Point(30, 268);
			this.usDataType_10.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_10.Name = "usDataType_10";
			this.usDataType_10.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_10.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_10.Size = new System.Drawing.Size(48, 23);
			this.usDataType_10.TabIndex = 33;
			// 
			// usDataValue_10
			// 
			this.usDataValue_10.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_10.AllowNarrowSetWidth = true;
			this.usDataValue_10.BorderCorner = 0;
			this.usDataValue_10.CustomObject = null;
			this.usDataValue_10.Enabled = false;
			this.usDataValue_10.Location = new System.Drawing.Point(80, 268);
			this.usDataValue_10.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_10.Name = "usDataValue_10";
			this.usDataValue_10.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_10.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_10.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_10.TabIndex = 34;
			// 
			// usDataIndex_19
			// 
			this.usDataIndex_19.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_19.AllowNarrowSetWidth = true;
			this.usDataIndex_19.CustomObject = null;
			this.usDataIndex_19.Enabled = false;
			this.usDataIndex_19.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_19.Location = new System.Drawing.Point(156, 113);
			this.usDataIndex_19.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_19.Name = "usDataIndex_19";
			this.usDataIndex_19.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_19.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_19.TabIndex = 61;
			this.usDataIndex_19.Text = "19";
			// 
			// usDataType_19
			// 
			this.usDataType_19.AllowNarrowSetWidth = true;
			this.usDataType_19.BorderCorner = 0;
			this.usDataType_19.CustomObject = null;
			this.usDataType_19.Enabled = false;
			this.usDataType_19.Location = new System.Drawing.Point(180, 113);
			this.usDataType_19.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_19.Name = "usDataType_19";
			this.usDataType_19.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_19.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_19.Size = new System.Drawing.Size(48, 23);
			this.usDataType_19.TabIndex = 62;
			// 
			// usDataValue_19
			// 
			this.usDataValue_19.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_19.AllowNarrowSetWidth = true;
			this.usDataValue_19.BorderCorner = 0;
			this.usDataValue_19.CustomObject = null;
			this.usDataValue_19.Enabled = false;
			this.usDataValue_19.Location = new System.Drawing.Point(230, 113);
			this.usDataValue_19.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_19.Name = "usDataValue_19";
			this.usDataValue_19.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_19.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_19.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_19.TabIndex = 63;
			// 
			// usDataIndex_18
			// 
			this.usDataIndex_18.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_18.AllowNarrowSetWidth = true;
			this.usDataIndex_18.CustomObject = null;
			this.usDataIndex_18.Enabled = false;
			this.usDataIndex_18.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_18.Location = new System.Drawing.Point(156, 88);
			this.usDataIndex_18.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_18.Name = "usDataIndex_18";
			this.usDataIndex_18.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_18.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_18.TabIndex = 58;
			this.usDataIndex_18.Text = "18";
			// 
			// usDataType_18
			// 
			this.usDataType_18.AllowNarrowSetWidth = true;
			this.usDataType_18.BorderCorner = 0;
			this.usDataType_18.CustomObject = null;
			this.usDataType_18.Enabled = false;
			this.usDataType_18.Location = new System.Drawing.Point(180, 88);
			this.usDataType_18.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_18.Name = "usDataType_18";
			this.usDataType_18.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_18.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_18.Size = new System.Drawing.Size(48, 23);
			this.usDataType_18.TabIndex = 59;
			// 
			// usDataValue_18
			// 
			this.usDataValue_18.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_18.AllowNarrowSetWidth = true;
			this.usDataValue_18.BorderCorner = 0;
			this.usDataValue_18.CustomObject = null;
			this.usDataValue_18.Enabled = false;
			this.usDataValue_18.Location = new System.Drawing.Point(230, 88);
			this.usDataValue_18.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_18.Name = "usDataValue_18";
			this.usDataValue_18.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_18.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_18.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_18.TabIndex = 60;
			// 
			// usDataIndex_17
			// 
			this.usDataIndex_17.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_17.AllowNarrowSetWidth = true;
			this.usDataIndex_17.CustomObject = null;
			this.usDataIndex_17.Enabled = false;
			this.usDataIndex_17.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_17.Location = new System.Drawing.Point(156, 63);
			this.usDataIndex_17.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_17.Name = "usDataIndex_17";
			this.usDataIndex_17.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_17.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_17.TabIndex = 55;
			this.usDataIndex_17.Text = "17";
			// 
			// usDataType_17
			// 
			this.usDataType_17.AllowNarrowSetWidth = true;
			this.usDataType_17.BorderCorner = 0;
			this.usDataType_17.CustomObject = null;
			this.usDataType_17.Enabled = false;
			this.usDataType_17.Location = new System.Drawing.Point(180, 63);
			this.usDataType_17.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_17.Name = "usDataType_17";
			this.usDataType_17.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_17.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_17.Size = new System.Drawing.Size(48, 23);
			this.usDataType_17.TabIndex = 56;
			// 
			// usDataValue_17
			// 
			this.usDataValue_17.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_17.AllowNarrowSetWidth = true;
			this.usDataValue_17.BorderCorner = 0;
			this.usDataValue_17.CustomObject = null;
			this.usDataValue_17.Enabled = false;
			this.usDataValue_17.Location = new System.Drawing.Point(230, 63);
			this.usDataValue_17.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_17.Name = "usDataValue_17";
			this.usDataValue_17.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_17.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_17.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_17.TabIndex = 57;
			// 
			// usDataIndex_16
			// 
			this.usDataIndex_16.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_16.AllowNarrowSetWidth = true;
			this.usDataIndex_16.CustomObject = null;
			this.usDataIndex_16.Enabled = false;
			this.usDataIndex_16.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_16.Location = new System.Drawing.Point(156, 38);
			this.usDataIndex_16.Margin = new System.Windows.Forms.Padding(3, 6, 3, 1);
			this.usDataIndex_16.Name = "usDataIndex_16";
			this.usDataIndex_16.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_16.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_16.TabIndex = 52;
			this.usDataIndex_16.Text = "16";
			// 
			// usDataType_16
			// 
			this.usDataType_16.AllowNarrowSetWidth = true;
			this.usDataType_16.BorderCorner = 0;
			this.usDataType_16.CustomObject = null;
			this.usDataType_16.Enabled = false;
			this.usDataType_16.Location = new System.Drawing.Point(180, 38);
			this.usDataType_16.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_16.Name = "usDataType_16";
			this.usDataType_16.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_16.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_16.Size = new System.Drawing.Size(48, 23);
			this.usDataType_16.TabIndex = 53;
			// 
			// usDataValue_16
			// 
			this.usDataValue_16.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_16.AllowNarrowSetWidth = true;
			this.usDataValue_16.BorderCorner = 0;
			this.usDataValue_16.CustomObject = null;
			this.usDataValue_16.Enabled = false;
			this.usDataValue_16.Location = new System.Drawing.Point(230, 38);
			this.usDataValue_16.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_16.Name = "usDataValue_16";
			this.usDataValue_16.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_16.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_16.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_16.TabIndex = 54;
			// 
			// usDataIndex_55
			// 
			this.usDataIndex_55.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_55.AllowNarrowSetWidth = true;
			this.usDataIndex_55.CustomObject = null;
			this.usDataIndex_55.Enabled = false;
			this.usDataIndex_55.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_55.Location = new System.Drawing.Point(481, 268);
			this.usDataIndex_55.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_55.Name = "usDataIndex_55";
			this.usDataIndex_55.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_55.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_55.TabIndex = 174;
			this.usDataIndex_55.Text = "55";
			// 
			// usDataType_55
			// 
			this.usDataType_55.AllowNarrowSetWidth = true;
			this.usDataType_55.BorderCorner = 0;
			this.usDataType_55.CustomObject = null;
			this.usDataType_55.Enabled = false;
			this.usDataType_55.Location = new System.Drawing.Point(505, 268);
			this.usDataType_55.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_55.Name = "usDataType_55";
			this.usDataType_55.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_55.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_55.Size = new System.Drawing.Size(48, 23);
			this.usDataType_55.TabIndex = 175;
			// 
			// usDataValue_55
			// 
			this.usDataValue_55.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_55.AllowNarrowSetWidth = true;
			this.usDataValue_55.BorderCorner = 0;
			this.usDataValue_55.CustomObject = null;
			this.usDataValue_55.Enabled = false;
			this.usDataValue_55.Location = new System.Drawing.Point(555, 268);
			this.usDataValue_55.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_55.Name = "usDataValue_55";
			this.usDataValue_55.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_55.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_55.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_55.TabIndex = 176;
			// 
			// usDataIndex_54
			// 
			this.usDataIndex_54.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_54.AllowNarrowSetWidth = true;
			this.usDataIndex_54.CustomObject = null;
			this.usDataIndex_54.Enabled = false;
			this.usDataIndex_54.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_54.Location = new System.Drawing.Point(481, 243);
			this.usDataIndex_54.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_54.Name = "usDataIndex_54";
			this.usDataIndex_54.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_54.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_54.TabIndex = 171;
			this.usDataIndex_54.Text = "54";
			// 
			// usDataType_54
			// 
			this.usDataType_54.AllowNarrowSetWidth = true;
			this.usDataType_54.BorderCorner = 0;
			this.usDataType_54.CustomObject = null;
			this.usDataType_54.Enabled = false;
			this.usDataType_54.Location = new System.Drawing.Point(505, 243);
			this.usDataType_54.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_54.Name = "usDataType_54";
			this.usDataType_54.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_54.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_54.Size = new System.Drawing.Size(48, 23);
			this.usDataType_54.TabIndex = 172;
			// 
			// usDataValue_54
			// 
			this.usDataValue_54.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_54.AllowNarrowSetWidth = true;
			this.usDataValue_54.BorderCorner = 0;
			this.usDataValue_54.CustomObject = null;
			this.usDataValue_54.Enabled = false;
			this.usDataValue_54.Location = new System.Drawing.Point(555, 243);
			this.usDataValue_54.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_54.Name = "usDataValue_54";
			this.usDataValue_54.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_54.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_54.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_54.TabIndex = 173;
			// 
			// usDataIndex_53
			// 
			this.usDataIndex_53.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_53.AllowNarrowSetWidth = true;
			this.usDataIndex_53.CustomObject = null;
			this.usDataIndex_53.Enabled = false;
			this.usDataIndex_53.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_53.Location = new System.Drawing.Point(481, 218);
			this.usDataIndex_53.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_53.Name = "usDataIndex_53";
			this.usDataIndex_53.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_53.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_53.TabIndex = 168;
			this.usDataIndex_53.Text = "53";
			// 
			// usDataType_53
			// 
			this.usDataType_53.AllowNarrowSetWidth = true;
			this.usDataType_53.BorderCorner = 0;
			this.usDataType_53.CustomObject = null;
			this.usDataType_53.Enabled = false;
			this.usDataType_53.Location = new System.Drawing.Point(505, 218);
			this.usDataType_53.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_53.Name = "usDataType_53";
			this.usDataType_53.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_53.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_53.Size = new System.Drawing.Size(48, 23);
			this.usDataType_53.TabIndex = 169;
			// 
			// usDataValue_53
			// 
			this.usDataValue_53.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_53.AllowNarrowSetWidth = true;
			this.usDataValue_53.BorderCorner = 0;
			this.usDataValue_53.CustomObject = null;
			this.usDataValue_53.Enabled = false;
			this.usDataValue_53.Location = new System.Drawing.Point(555, 218);
			this.usDataValue_53.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_53.Name = "usDataValue_53";
			this.usDataValue_53.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_53.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_53.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_53.TabIndex = 170;
			// 
			// usDataIndex_52
			// 
			this.usDataIndex_52.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_52.AllowNarrowSetWidth = true;
			this.usDataIndex_52.CustomObject = null;
			this.usDataIndex_52.Enabled = false;
			this.usDataIndex_52.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_52.Location = new System.Drawing.Point(481, 193);
			this.usDataIndex_52.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_52.Name = "usDataIndex_52";
			this.usDataIndex_52.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_52.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_52.TabIndex = 165;
			this.usDataIndex_52.Text = "52";
			// 
			// usDataType_52
			// 
			this.usDataType_52.AllowNarrowSetWidth = true;
			this.usDataType_52.BorderCorner = 0;
			this.usDataType_52.CustomObject = null;
			this.usDataType_52.Enabled = false;
			this.usDataType_52.Location = new System.Drawing.Point(505, 193);
			this.usDataType_52.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_52.Name = "usDataType_52";
			this.usDataType_52.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_52.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_52.Size = new System.Drawing.Size(48, 23);
			this.usDataType_52.TabIndex = 166;
			// 
			// usDataValue_52
			// 
			this.usDataValue_52.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_52.AllowNarrowSetWidth = true;
			this.usDataValue_52.BorderCorner = 0;
			this.usDataValue_52.CustomObject = null;
			this.usDataValue_52.Enabled = false;
			this.usDataValue_52.Location = new System.Drawing.Point(555, 193);
			this.usDataValue_52.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_52.Name = "usDataValue_52";
			this.usDataValue_52.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_52.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_52.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_52.TabIndex = 167;
			// 
			// usDataIndex_51
			// 
			this.usDataIndex_51.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_51.AllowNarrowSetWidth = true;
			this.usDataIndex_51.CustomObject = null;
			this.usDataIndex_51.Enabled = false;
			this.usDataIndex_51.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_51.Location = new System.Drawing.Point(481, 168);
			this.usDataIndex_51.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_51.Name = "usDataIndex_51";
			this.usDataIndex_51.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_51.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_51.TabIndex = 162;
			this.usDataIndex_51.Text = "51";
			// 
			// usDataType_51
			// 
			this.usDataType_51.AllowNarrowSetWidth = true;
			this.usDataType_51.BorderCorner = 0;
			this.usDataType_51.CustomObject = null;
			this.usDataType_51.Enabled = false;
			this.usDataType_51.Location = new System.Drawing.Point(505, 168);
			this.usDataType_51.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_51.Name = "usDataType_51";
			this.usDataType_51.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_51.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_51.Size = new System.Drawing.Size(48, 23);
			this.usDataType_51.TabIndex = 163;
			// 
			// usDataValue_51
			// 
			this.usDataValue_51.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_51.AllowNarrowSetWidth = true;
			this.usDataValue_51.BorderCorner = 0;
			this.usDataValue_51.CustomObject = null;
			this.usDataValue_51.Enabled = false;
			this.usDataValue_51.Location = new System.Drawing.Point(555, 168);
			this.usDataValue_51.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_51.Name = "usDataValue_51";
			this.usDataValue_51.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_51.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_51.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_51.TabIndex = 164;
			// 
			// usDataIndex_50
			// 
			this.usDataIndex_50.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_50.AllowNarrowSetWidth = true;
			this.usDataIndex_50.CustomObject = null;
			this.usDataIndex_50.Enabled = false;
			this.usDataIndex_50.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_50.Location = new System.Drawing.Point(481, 138);
			this.usDataIndex_50.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_50.Name = "usDataIndex_50";
			this.usDataIndex_50.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_50.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_50.TabIndex = 159;
			this.usDataIndex_50.Text = "50";
			// 
			// usDataType_50
			// 
			this.usDataType_50.AllowNarrowSetWidth = true;
			this.usDataType_50.BorderCorner = 0;
			this.usDataType_50.CustomObject = null;
			this.usDataType_50.Enabled = false;
			this.usDataType_50.Location = new System.Drawing.Point(505, 138);
			this.usDataType_50.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_50.Name = "usDataType_50";
			this.usDataType_50.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_50.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_50.Size = new System.Drawing.Size(48, 23);
			this.usDataType_50.TabIndex = 160;
			// 
			// usDataValue_50
			// 
			this.usDataValue_50.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_50.AllowNarrowSetWidth = true;
			this.usDataValue_50.BorderCorner = 0;
			this.usDataValue_50.CustomObject = null;
			this.usDataValue_50.Enabled = false;
			this.usDataValue_50.Location = new System.Drawing.Point(555, 138);
			this.usDataValue_50.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_50.Name = "usDataValue_50";
			this.usDataValue_50.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_50.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_50.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_50.TabIndex = 161;
			// 
			// usDataIndex_59
			// 
			this.usDataIndex_59.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_59.AllowNarrowSetWidth = true;
			this.usDataIndex_59.CustomObject = null;
			this.usDataIndex_59.Enabled = false;
			this.usDataIndex_59.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_59.Location = new System.Drawing.Point(481, 373);
			this.usDataIndex_59.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_59.Name = "usDataIndex_59";
			this.usDataIndex_59.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_59.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_59.TabIndex = 186;
			this.usDataIndex_59.Text = "59";
			// 
			// usDataType_59
			// 
			this.usDataType_59.AllowNarrowSetWidth = true;
			this.usDataType_59.BorderCorner = 0;
			this.usDataType_59.CustomObject = null;
			this.usDataType_59.Enabled = false;
			this.usDataType_59.Location = new System.Drawing.Point(505, 373);
			this.usDataType_59.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_59.Name = "usDataType_59";
			this.usDataType_59.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_59.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_59.Size = new System.Drawing.Size(48, 23);
			this.usDataType_59.TabIndex = 187;
			// 
			// usDataValue_59
			// 
			this.usDataValue_59.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_59.AllowNarrowSetWidth = true;
			this.usDataValue_59.BorderCorner = 0;
			this.usDataValue_59.CustomObject = null;
			this.usDataValue_59.Enabled = false;
			this.usDataValue_59.Location = new System.Drawing.Point(555, 373);
			this.usDataValue_59.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_59.Name = "usDataValue_59";
			this.usDataValue_59.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_59.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_59.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_59.TabIndex = 188;
			// 
			// usDataIndex_58
			// 
			this.usDataIndex_58.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_58.AllowNarrowSetWidth = true;
			this.usDataIndex_58.CustomObject = null;
			this.usDataIndex_58.Enabled = false;
			this.usDataIndex_58.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_58.Location = new System.Drawing.Point(481, 348);
			this.usDataIndex_58.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_58.Name = "usDataIndex_58";
			this.usDataIndex_58.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_58.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_58.TabIndex = 183;
			this.usDataIndex_58.Text = "58";
			// 
			// usDataType_58
			// 
			this.usDataType_58.AllowNarrowSetWidth = true;
			this.usDataType_58.BorderCorner = 0;
			this.usDataType_58.CustomObject = null;
			this.usDataType_58.Enabled = false;
			this.usDataType_58.Location = new System.Drawing.Point(505, 348);
			this.usDataType_58.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_58.Name = "usDataType_58";
			this.usDataType_58.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_58.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_58.Size = new System.Drawing.Size(48, 23);
			this.usDataType_58.TabIndex = 184;
			// 
			// usDataValue_58
			// 
			this.usDataValue_58.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_58.AllowNarrowSetWidth = true;
			this.usDataValue_58.BorderCorner = 0;
			this.usDataValue_58.CustomObject = null;
			this.usDataValue_58.Enabled = false;
			this.usDataValue_58.Location = new System.Drawing.Point(555, 348);
			this.usDataValue_58.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_58.Name = "usDataValue_58";
			this.usDataValue_58.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_58.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_58.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_58.TabIndex = 185;
			// 
			// usDataIndex_57
			// 
			this.usDataIndex_57.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_57.AllowNarrowSetWidth = true;
			this.usDataIndex_57.CustomObject = null;
			this.usDataIndex_57.Enabled = false;
			this.usDataIndex_57.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_57.Location = new System.Drawing.Point(481, 323);
			this.usDataIndex_57.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_57.Name = "usDataIndex_57";
			this.usDataIndex_57.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_57.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_57.TabIndex = 180;
			this.usDataIndex_57.Text = "57";
			// 
			// usDataType_57
			// 
			this.usDataType_57.AllowNarrowSetWidth = true;
			this.usDataType_57.BorderCorner = 0;
			this.usDataType_57.CustomObject = null;
			this.usDataType_57.Enabled = false;
			this.usDataType_57.Location = new System.Drawing.Point(505, 323);
			this.usDataType_57.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_57.Name = "usDataType_57";
			this.usDataType_57.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_57.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_57.Size = new System.Drawing.Size(48, 23);
			this.usDataType_57.TabIndex = 181;
			// 
			// usDataValue_57
			// 
			this.usDataValue_57.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_57.AllowNarrowSetWidth = true;
			this.usDataValue_57.BorderCorner = 0;
			this.usDataValue_57.CustomObject = null;
			this.usDataValue_57.Enabled = false;
			this.usDataValue_57.Location = new System.Drawing.Point(555, 323);
			this.usDataValue_57.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_57.Name = "usDataValue_57";
			this.usDataValue_57.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_57.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_57.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_57.TabIndex = 182;
			// 
			// usDataIndex_56
			// 
			this.usDataIndex_56.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_56.AllowNarrowSetWidth = true;
			this.usDataIndex_56.CustomObject = null;
			this.usDataIndex_56.Enabled = false;
			this.usDataIndex_56.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_56.Location = new System.Drawing.Point(481, 298);
			this.usDataIndex_56.Margin = new System.Windows.Forms.Padding(3, 6, 3, 1);
			this.usDataIndex_56.Name = "usDataIndex_56";
			this.usDataIndex_56.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_56.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_56.TabIndex = 177;
			this.usDataIndex_56.Text = "56";
			// 
			// usDataType_56
			// 
			this.usDataType_56.AllowNarrowSetWidth = true;
			this.usDataType_56.BorderCorner = 0;
			this.usDataType_56.CustomObject = null;
			this.usDataType_56.Enabled = false;
			this.usDataType_56.Location = new System.Drawing.Point(505, 298);
			this.usDataType_56.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_56.Name = "usDataType_56";
			this.usDataType_56.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_56.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_56.Size = new System.Drawing.Size(48, 23);
			this.usDataType_56.TabIndex = 178;
			// 
			// usDataValue_56
			// 
			this.usDataValue_56.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_56.AllowNarrowSetWidth = true;
			this.usDataValue_56.BorderCorner = 0;
			this.usDataValue_56.CustomObject = null;
			this.usDataValue_56.Enabled = false;
			this.usDataValue_56.Location = new System.Drawing.Point(555, 298);
			this.usDataValue_56.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_56.Name = "usDataValue_56";
			this.usDataValue_56.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_56.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_56.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_56.TabIndex = 179;
			// 
			// usDataIndex_45
			// 
			this.usDataIndex_45.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_45.AllowNarrowSetWidth = true;
			this.usDataIndex_45.CustomObject = null;
			this.usDataIndex_45.Enabled = false;
			this.usDataIndex_45.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_45.Location = new System.Drawing.Point(331, 398);
			this.usDataIndex_45.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_45.Name = "usDataIndex_45";
			this.usDataIndex_45.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_45.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_45.TabIndex = 141;
			this.usDataIndex_45.Text = "45";
			// 
			// usDataType_45
			// 
			this.usDataType_45.AllowNarrowSetWidth = true;
			this.usDataType_45.BorderCorner = 0;
			this.usDataType_45.CustomObject = null;
			this.usDataType_45.Enabled = false;
			this.usDataType_45.Location = new System.Drawing.Point(355, 398);
			this.usDataType_45.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_45.Name = "usDataType_45";
			this.usDataType_45.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_45.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_45.Size = new System.Drawing.Size(48, 23);
			this.usDataType_45.TabIndex = 142;
			// 
			// usDataValue_45
			// 
			this.usDataValue_45.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_45.AllowNarrowSetWidth = true;
			this.usDataValue_45.BorderCorner = 0;
			this.usDataValue_45.CustomObject = null;
			this.usDataValue_45.Enabled = false;
			this.usDataValue_45.Location = new System.Drawing.Point(405, 398);
			this.usDataValue_45.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_45.Name = "usDataValue_45";
			this.usDataValue_45.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_45.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_45.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_45.TabIndex = 143;
			// 
			// usDataIndex_44
			// 
			this.usDataIndex_44.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_44.AllowNarrowSetWidth = true;
			this.usDataIndex_44.CustomObject = null;
			this.usDataIndex_44.Enabled = false;
			this.usDataIndex_44.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_44.Location = new System.Drawing.Point(331, 373);
			this.usDataIndex_44.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_44.Name = "usDataIndex_44";
			this.usDataIndex_44.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_44.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_44.TabIndex = 138;
			this.usDataIndex_44.Text = "44";
			// 
			// usDataType_44
			// 
			this.usDataType_44.AllowNarrowSetWidth = true;
			this.usDataType_44.BorderCorner = 0;
			this.usDataType_44.CustomObject = null;
			this.usDataType_44.Enabled = false;
			this.usDataType_44.Location = new System.Drawing.Point(355, 373);
			this.usDataType_44.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_44.Name = "usDataType_44";
			this.usDataType_44.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_44.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_44.Size = new System.Drawing.Size(48, 23);
			this.usDataType_44.TabIndex = 139;
			// 
			// usDataValue_44
			// 
			this.usDataValue_44.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_44.AllowNarrowSetWidth = true;
			this.usDataValue_44.BorderCorner = 0;
			this.usDataValue_44.CustomObject = null;
			this.usDataValue_44.Enabled = false;
			this.usDataValue_44.Location = new System.Drawing.Point(405, 373);
			this.usDataValue_44.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_44.Name = "usDataValue_44";
			this.usDataValue_44.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_44.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_44.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_44.TabIndex = 140;
			// 
			// usDataIndex_43
			// 
			this.usDataIndex_43.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_43.AllowNarrowSetWidth = true;
			this.usDataIndex_43.CustomObject = null;
			this.usDataIndex_43.Enabled = false;
			this.usDataIndex_43.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_43.Location = new System.Drawing.Point(331, 348);
			this.usDataIndex_43.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_43.Name = "usDataIndex_43";
			this.usDataIndex_43.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_43.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_43.TabIndex = 135;
			this.usDataIndex_43.Text = "43";
			// 
			// usDataType_43
			// 
			this.usDataType_43.AllowNarrowSetWidth = true;
			this.usDataType_43.BorderCorner = 0;
			this.usDataType_43.CustomObject = null;
			this.usDataType_43.Enabled = false;
			this.usDataType_43.Location = new System.Drawing.Point(355, 348);
			this.usDataType_43.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_43.Name = "usDataType_43";
			this.usDataType_43.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_43.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_43.Size = new System.Drawing.Size(48, 23);
			this.usDataType_43.TabIndex = 136;
			// 
			// usDataValue_43
			// 
			this.usDataValue_43.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_43.AllowNarrowSetWidth = true;
			this.usDataValue_43.BorderCorner = 0;
			this.usDataValue_43.CustomObject = null;
			this.usDataValue_43.Enabled = false;
			this.usDataValue_43.Location = new System.Drawing.Point(405, 348);
			this.usDataValue_43.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_43.Name = "usDataValue_43";
			this.usDataValue_43.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_43.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_43.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_43.TabIndex = 137;
			// 
			// usDataIndex_42
			// 
			this.usDataIndex_42.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_42.AllowNarrowSetWidth = true;
			this.usDataIndex_42.CustomObject = null;
			this.usDataIndex_42.Enabled = false;
			this.usDataIndex_42.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_42.Location = new System.Drawing.Point(331, 323);
			this.usDataIndex_42.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_42.Name = "usDataIndex_42";
			this.usDataIndex_42.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_42.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_42.TabIndex = 132;
			this.usDataIndex_42.Text = "42";
			// 
			// usDataType_42
			// 
			this.usDataType_42.AllowNarrowSetWidth = true;
			this.usDataType_42.BorderCorner = 0;
			this.usDataType_42.CustomObject = null;
			this.usDataType_42.Enabled = false;
			this.usDataType_42.Location = new System.Drawing.Point(355, 323);
			this.usDataType_42.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_42.Name = "usDataType_42";
			this.usDataType_42.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_42.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_42.Size = new System.Drawing.Size(48, 23);
			this.usDataType_42.TabIndex = 133;
			// 
			// usDataValue_42
			// 
			this.usDataValue_42.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_42.AllowNarrowSetWidth = true;
			this.usDataValue_42.BorderCorner = 0;
			this.usDataValue_42.CustomObject = null;
			this.usDataValue_42.Enabled = false;
			this.usDataValue_42.Location = new System.Drawing.Point(405, 323);
			this.usDataValue_42.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_42.Name = "usDataValue_42";
			this.usDataValue_42.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_42.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_42.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_42.TabIndex = 134;
			// 
			// usDataIndex_41
			// 
			this.usDataIndex_41.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_41.AllowNarrowSetWidth = true;
			this.usDataIndex_41.CustomObject = null;
			this.usDataIndex_41.Enabled = false;
			this.usDataIndex_41.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_41.Location = new System.Drawing.Point(331, 298);
			this.usDataIndex_41.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_41.Name = "usDataIndex_41";
			this.usDataIndex_41.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_41.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_41.TabIndex = 129;
			this.usDataIndex_41.Text = "41";
			// 
			// usDataType_41
			// 
			this.usDataType_41.AllowNarrowSetWidth = true;
			this.usDataType_41.BorderCorner = 0;
			this.usDataType_41.CustomObject = null;
			this.usDataType_41.Enabled = false;
			this.usDataType_41.Location = new System.Drawing.Point(355, 298);
			this.usDataType_41.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_41.Name = "usDataType_41";
			this.usDataType_41.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_41.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_41.Size = new System.Drawing.Size(48, 23);
			this.usDataType_41.TabIndex = 130;
			// 
			// usDataValue_41
			// 
			this.usDataValue_41.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_41.AllowNarrowSetWidth = true;
			this.usDataValue_41.BorderCorner = 0;
			this.usDataValue_41.CustomObject = null;
			this.usDataValue_41.Enabled = false;
			this.usDataValue_41.Location = new System.Drawing.Point(405, 298);
			this.usDataValue_41.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_41.Name = "usDataValue_41";
			this.usDataValue_41.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_41.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_41.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_41.TabIndex = 131;
			// 
			// usDataIndex_40
			// 
			this.usDataIndex_40.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_40.AllowNarrowSetWidth = true;
			this.usDataIndex_40.CustomObject = null;
			this.usDataIndex_40.Enabled = false;
			this.usDataIndex_40.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_40.Location = new System.Drawing.Point(331, 268);
			this.usDataIndex_40.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_40.Name = "usDataIndex_40";
			this.usDataIndex_40.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_40.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_40.TabIndex = 126;
			this.usDataIndex_40.Text = "40";
			// 
			// usDataType_40
			// 
			this.usDataType_40.AllowNarrowSetWidth = true;
			this.usDataType_40.BorderCorner = 0;
			this.usDataType_40.CustomObject = null;
			this.usDataType_40.Enabled = false;
			this.usDataType_40.Location = new System.Drawing.Point(355, 268);
			this.usDataType_40.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_40.Name = "usDataType_40";
			this.usDataType_40.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_40.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_40.Size = new System.Drawing.Size(48, 23);
			this.usDataType_40.TabIndex = 127;
			// 
			// usDataValue_40
			// 
			this.usDataValue_40.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_40.AllowNarrowSetWidth = true;
			this.usDataValue_40.BorderCorner = 0;
			this.usDataValue_40.CustomObject = null;
			this.usDataValue_40.Enabled = false;
			this.usDataValue_40.Location = new System.Drawing.Point(405, 268);
			this.usDataValue_40.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_40.Name = "usDataValue_40";
			this.usDataValue_40.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_40.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_40.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_40.TabIndex = 128;
			// 
			// usDataIndex_49
			// 
			this.usDataIndex_49.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_49.AllowNarrowSetWidth = true;
			this.usDataIndex_49.CustomObject = null;
			this.usDataIndex_49.Enabled = false;
			this.usDataIndex_49.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_49.Location = new System.Drawing.Point(481, 113);
			this.usDataIndex_49.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_49.Name = "usDataIndex_49";
			this.usDataIndex_49.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_49.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_49.TabIndex = 156;
			this.usDataIndex_49.Text = "49";
			// 
			// usDataType_49
			// 
			this.usDataType_49.AllowNarrowSetWidth = true;
			this.usDataType_49.BorderCorner = 0;
			this.usDataType_49.CustomObject = null;
			this.usDataType_49.Enabled = false;
			this.usDataType_49.Location = new System.Drawing.Point(505, 113);
			this.usDataType_49.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_49.Name = "usDataType_49";
			this.usDataType_49.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_49.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_49.Size = new System.Drawing.Size(48, 23);
			this.usDataType_49.TabIndex = 157;
			// 
			// usDataValue_49
			// 
			this.usDataValue_49.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_49.AllowNarrowSetWidth = true;
			this.usDataValue_49.BorderCorner = 0;
			this.usDataValue_49.CustomObject = null;
			this.usDataValue_49.Enabled = false;
			this.usDataValue_49.Location = new System.Drawing.Point(555, 113);
			this.usDataValue_49.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_49.Name = "usDataValue_49";
			this.usDataValue_49.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_49.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_49.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_49.TabIndex = 158;
			// 
			// usDataIndex_48
			// 
			this.usDataIndex_48.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_48.AllowNarrowSetWidth = true;
			this.usDataIndex_48.CustomObject = null;
			this.usDataIndex_48.Enabled = false;
			this.usDataIndex_48.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_48.Location = new System.Drawing.Point(481, 88);
			this.usDataIndex_48.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_48.Name = "usDataIndex_48";
			this.usDataIndex_48.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_48.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_48.TabIndex = 153;
			this.usDataIndex_48.Text = "48";
			// 
			// usDataType_48
			// 
			this.usDataType_48.AllowNarrowSetWidth = true;
			this.usDataType_48.BorderCorner = 0;
			this.usDataType_48.CustomObject = null;
			this.usDataType_48.Enabled = false;
			this.usDataType_48.Location = new System.Drawing.Point(505, 88);
			this.usDataType_48.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_48.Name = "usDataType_48";
			this.usDataType_48.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_48.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_48.Size = new System.Drawing.Size(48, 23);
			this.usDataType_48.TabIndex = 154;
			// 
			// usDataValue_48
			// 
			this.usDataValue_48.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_48.AllowNarrowSetWidth = true;
			this.usDataValue_48.BorderCorner = 0;
			this.usDataValue_48.CustomObject = null;
			this.usDataValue_48.Enabled = false;
			this.usDataValue_48.Location = new System.Drawing.Point(555, 88);
			this.usDataValue_48.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_48.Name = "usDataValue_48";
			this.usDataValue_48.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_48.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_48.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_48.TabIndex = 155;
			// 
			// usDataIndex_47
			// 
			this.usDataIndex_47.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_47.AllowNarrowSetWidth = true;
			this.usDataIndex_47.CustomObject = null;
			this.usDataIndex_47.Enabled = false;
			this.usDataIndex_47.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_47.Location = new System.Drawing.Point(481, 63);
			this.usDataIndex_47.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_47.Name = "usDataIndex_47";
			this.usDataIndex_47.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_47.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_47.TabIndex = 150;
			this.usDataIndex_47.Text = "47";
			// 
			// usDataType_47
			// 
			this.usDataType_47.AllowNarrowSetWidth = true;
			this.usDataType_47.BorderCorner = 0;
			this.usDataType_47.CustomObject = null;
			this.usDataType_47.Enabled = false;
			this.usDataType_47.Location = new System.Drawing.Point(505, 63);
			this.usDataType_47.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_47.Name = "usDataType_47";
			this.usDataType_47.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_47.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_47.Size = new System.Drawing.Size(48, 23);
			this.usDataType_47.TabIndex = 151;
			// 
			// usDataValue_47
			// 
			this.usDataValue_47.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_47.AllowNarrowSetWidth = true;
			this.usDataValue_47.BorderCorner = 0;
			this.usDataValue_47.CustomObject = null;
			this.usDataValue_47.Enabled = false;
			this.usDataValue_47.Location = new System.Drawing.Point(555, 63);
			this.usDataValue_47.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_47.Name = "usDataValue_47";
			this.usDataValue_47.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_47.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_47.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_47.TabIndex = 152;
			// 
			// usDataIndex_46
			// 
			this.usDataIndex_46.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_46.AllowNarrowSetWidth = true;
			this.usDataIndex_46.CustomObject = null;
			this.usDataIndex_46.Enabled = false;
			this.usDataIndex_46.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_46.Location = new System.Drawing.Point(481, 38);
			this.usDataIndex_46.Margin = new System.Windows.Forms.Padding(3, 6, 3, 1);
			this.usDataIndex_46.Name = "usDataIndex_46";
			this.usDataIndex_46.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_46.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_46.TabIndex = 147;
			this.usDataIndex_46.Text = "46";
			// 
			// usDataType_46
			// 
			this.usDataType_46.AllowNarrowSetWidth = true;
			this.usDataType_46.BorderCorner = 0;
			this.usDataType_46.CustomObject = null;
			this.usDataType_46.Enabled = false;
			this.usDataType_46.Location = new System.Drawing.Point(505, 38);
			this.usDataType_46.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_46.Name = "usDataType_46";
			this.usDataType_46.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_46.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_46.Size = new System.Drawing.Size(48, 23);
			this.usDataType_46.TabIndex = 148;
			// 
			// usDataValue_46
			// 
			this.usDataValue_46.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_46.AllowNarrowSetWidth = true;
			this.usDataValue_46.BorderCorner = 0;
			this.usDataValue_46.CustomObject = null;
			this.usDataValue_46.Enabled = false;
			this.usDataValue_46.Location = new System.Drawing.Point(555, 38);
			this.usDataValue_46.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_46.Name = "usDataValue_46";
			this.usDataValue_46.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_46.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_46.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_46.TabIndex = 149;
			// 
			// usDataIndex_35
			// 
			this.usDataIndex_35.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_35.AllowNarrowSetWidth = true;
			this.usDataIndex_35.CustomObject = null;
			this.usDataIndex_35.Enabled = false;
			this.usDataIndex_35.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_35.Location = new System.Drawing.Point(331, 138);
			this.usDataIndex_35.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_35.Name = "usDataIndex_35";
			this.usDataIndex_35.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_35.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_35.TabIndex = 111;
			this.usDataIndex_35.Text = "35";
			// 
			// usDataType_35
			// 
			this.usDataType_35.AllowNarrowSetWidth = true;
			this.usDataType_35.BorderCorner = 0;
			this.usDataType_35.CustomObject = null;
			this.usDataType_35.Enabled = false;
			this.usDataType_35.Location = new System.Drawing.Point(355, 138);
			this.usDataType_35.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_35.Name = "usDataType_35";
			this.usDataType_35.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_35.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_35.Size = new System.Drawing.Size(48, 23);
			this.usDataType_35.TabIndex = 112;
			// 
			// usDataValue_35
			// 
			this.usDataValue_35.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_35.AllowNarrowSetWidth = true;
			this.usDataValue_35.BorderCorner = 0;
			this.usDataValue_35.CustomObject = null;
			this.usDataValue_35.Enabled = false;
			this.usDataValue_35.Location = new System.Drawing.Point(405, 138);
			this.usDataValue_35.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_35.Name = "usDataValue_35";
			this.usDataValue_35.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_35.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_35.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_35.TabIndex = 113;
			// 
			// usDataIndex_34
			// 
			this.usDataIndex_34.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_34.AllowNarrowSetWidth = true;
			this.usDataIndex_34.CustomObject = null;
			this.usDataIndex_34.Enabled = false;
			this.usDataIndex_34.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_34.Location = new System.Drawing.Point(331, 113);
			this.usDataIndex_34.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_34.Name = "usDataIndex_34";
			this.usDataIndex_34.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_34.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_34.TabIndex = 108;
			this.usDataIndex_34.Text = "34";
			// 
			// usDataType_34
			// 
			this.usDataType_34.AllowNarrowSetWidth = true;
			this.usDataType_34.BorderCorner = 0;
			this.usDataType_34.CustomObject = null;
			this.usDataType_34.Enabled = false;
			this.usDataType_34.Location = new System.Drawing.Point(355, 113);
			this.usDataType_34.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_34.Name = "usDataType_34";
			this.usDataType_34.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_34.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_34.Size = new System.Drawing.Size(48, 23);
			this.usDataType_34.TabIndex = 109;
			// 
			// usDataValue_34
			// 
			this.usDataValue_34.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_34.AllowNarrowSetWidth = true;
			this.usDataValue_34.BorderCorner = 0;
			this.usDataValue_34.CustomObject = null;
			this.usDataValue_34.Enabled = false;
			this.usDataValue_34.Location = new System.Drawing.Point(405, 113);
			this.usDataValue_34.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_34.Name = "usDataValue_34";
			this.usDataValue_34.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_34.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_34.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_34.TabIndex = 110;
			// 
			// usDataIndex_33
			// 
			this.usDataIndex_33.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_33.AllowNarrowSetWidth = true;
			this.usDataIndex_33.CustomObject = null;
			this.usDataIndex_33.Enabled = false;
			this.usDataIndex_33.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_33.Location = new System.Drawing.Point(331, 88);
			this.usDataIndex_33.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_33.Name = "usDataIndex_33";
			this.usDataIndex_33.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_33.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_33.TabIndex = 105;
			this.usDataIndex_33.Text = "33";
			// 
			// usDataType_33
			// 
			this.usDataType_33.AllowNarrowSetWidth = true;
			this.usDataType_33.BorderCorner = 0;
			this.usDataType_33.CustomObject = null;
			this.usDataType_33.Enabled = false;
			this.usDataType_33.Location = new System.Drawing.Point(355, 88);
			this.usDataType_33.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_33.Name = "usDataType_33";
			this.usDataType_33.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_33.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_33.Size = new System.Drawing.Size(48, 23);
			this.usDataType_33.TabIndex = 106;
			// 
			// usDataValue_33
			// 
			this.usDataValue_33.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_33.AllowNarrowSetWidth = true;
			this.usDataValue_33.BorderCorner = 0;
			this.usDataValue_33.CustomObject = null;
			this.usDataValue_33.Enabled = false;
			this.usDataValue_33.Location = new System.Drawing.Point(405, 88);
			this.usDataValue_33.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_33.Name = "usDataValue_33";
			this.usDataValue_33.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_33.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_33.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_33.TabIndex = 107;
			// 
			// usDataIndex_32
			// 
			this.usDataIndex_32.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_32.AllowNarrowSetWidth = true;
			this.usDataIndex_32.CustomObject = null;
			this.usDataIndex_32.Enabled = false;
			this.usDataIndex_32.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_32.Location = new System.Drawing.Point(331, 63);
			this.usDataIndex_32.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_32.Name = "usDataIndex_32";
			this.usDataIndex_32.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_32.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_32.TabIndex = 102;
			this.usDataIndex_32.Text = "32";
			// 
			// usDataType_32
			// 
			this.usDataType_32.AllowNarrowSetWidth = true;
			this.usDataType_32.BorderCorner = 0;
			this.usDataType_32.CustomObject = null;
			this.usDataType_32.Enabled = false;
			this.usDataType_32.Location = new System.Drawing.Point(355, 63);
			this.usDataType_32.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_32.Name = "usDataType_32";
			this.usDataType_32.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_32.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_32.Size = new System.Drawing.Size(48, 23);
			this.usDataType_32.TabIndex = 103;
			// 
			// usDataValue_32
			// 
			this.usDataValue_32.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_32.AllowNarrowSetWidth = true;
			this.usDataValue_32.BorderCorner = 0;
			this.usDataValue_32.CustomObject = null;
			this.usDataValue_32.Enabled = false;
			this.usDataValue_32.Location = new System.Drawing.Point(405, 63);
			this.usDataValue_32.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_32.Name = "usDataValue_32";
			this.usDataValue_32.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_32.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_32.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_32.TabIndex = 104;
			// 
			// usDataIndex_31
			// 
			this.usDataIndex_31.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_31.AllowNarrowSetWidth = true;
			this.usDataIndex_31.CustomObject = null;
			this.usDataIndex_31.Enabled = false;
			this.usDataIndex_31.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_31.Location = new System.Drawing.Point(331, 38);
			this.usDataIndex_31.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_31.Name = "usDataIndex_31";
			this.usDataIndex_31.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_31.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_31.TabIndex = 99;
			this.usDataIndex_31.Text = "31";
			// 
			// usDataType_31
			// 
			this.usDataType_31.AllowNarrowSetWidth = true;
			this.usDataType_31.BorderCorner = 0;
			this.usDataType_31.CustomObject = null;
			this.usDataType_31.Enabled = false;
			this.usDataType_31.Location = new System.Drawing.Point(355, 38);
			this.usDataType_31.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_31.Name = "usDataType_31";
			this.usDataType_31.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_31.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_31.Size = new System.Drawing.Size(48, 23);
			this.usDataType_31.TabIndex = 100;
			// 
			// usDataValue_31
			// 
			this.usDataValue_31.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_31.AllowNarrowSetWidth = true;
			this.usDataValue_31.BorderCorner = 0;
			this.usDataValue_31.CustomObject = null;
			this.usDataValue_31.Enabled = false;
			this.usDataValue_31.Location = new System.Drawing.Point(405, 38);
			this.usDataValue_31.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_31.Name = "usDataValue_31";
			this.usDataValue_31.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_31.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_31.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_31.TabIndex = 101;
			// 
			// usDataIndex_30
			// 
			this.usDataIndex_30.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_30.AllowNarrowSetWidth = true;
			this.usDataIndex_30.CustomObject = null;
			this.usDataIndex_30.Enabled = false;
			this.usDataIndex_30.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_30.Location = new System.Drawing.Point(156, 398);
			this.usDataIndex_30.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_30.Name = "usDataIndex_30";
			this.usDataIndex_30.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_30.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_30.TabIndex = 94;
			this.usDataIndex_30.Text = "30";
			// 
			// usDataType_30
			// 
			this.usDataType_30.AllowNarrowSetWidth = true;
			this.usDataType_30.BorderCorner = 0;
			this.usDataType_30.CustomObject = null;
			this.usDataType_30.Enabled = false;
			this.usDataType_30.Location = new System.Drawing.Point(180, 398);
			this.usDataType_30.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_30.Name = "usDataType_30";
			this.usDataType_30.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_30.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_30.Size = new System.Drawing.Size(48, 23);
			this.usDataType_30.TabIndex = 95;
			// 
			// usDataValue_30
			// 
			this.usDataValue_30.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_30.AllowNarrowSetWidth = true;
			this.usDataValue_30.BorderCorner = 0;
			this.usDataValue_30.CustomObject = null;
			this.usDataValue_30.Enabled = false;
			this.usDataValue_30.Location = new System.Drawing.Point(230, 398);
			this.usDataValue_30.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_30.Name = "usDataValue_30";
			this.usDataValue_30.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_30.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_30.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_30.TabIndex = 96;
			// 
			// usDataIndex_39
			// 
			this.usDataIndex_39.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_39.AllowNarrowSetWidth = true;
			this.usDataIndex_39.CustomObject = null;
			this.usDataIndex_39.Enabled = false;
			this.usDataIndex_39.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_39.Location = new System.Drawing.Point(331, 243);
			this.usDataIndex_39.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_39.Name = "usDataIndex_39";
			this.usDataIndex_39.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_39.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_39.TabIndex = 123;
			this.usDataIndex_39.Text = "39";
			// 
			// usDataType_39
			// 
			this.usDataType_39.AllowNarrowSetWidth = true;
			this.usDataType_39.BorderCorner = 0;
			this.usDataType_39.CustomObject = null;
			this.usDataType_39.Enabled = false;
			this.usDataType_39.Location = new System.Drawing.Point(355, 243);
			this.usDataType_39.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_39.Name = "usDataType_39";
			this.usDataType_39.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_39.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_39.Size = new System.Drawing.Size(48, 23);
			this.usDataType_39.TabIndex = 124;
			// 
			// usDataValue_39
			// 
			this.usDataValue_39.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_39.AllowNarrowSetWidth = true;
			this.usDataValue_39.BorderCorner = 0;
			this.usDataValue_39.CustomObject = null;
			this.usDataValue_39.Enabled = false;
			this.usDataValue_39.Location = new System.Drawing.Point(405, 243);
			this.usDataValue_39.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_39.Name = "usDataValue_39";
			this.usDataValue_39.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_39.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_39.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_39.TabIndex = 125;
			// 
			// usDataIndex_38
			// 
			this.usDataIndex_38.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_38.AllowNarrowSetWidth = true;
			this.usDataIndex_38.CustomObject = null;
			this.usDataIndex_38.Enabled = false;
			this.usDataIndex_38.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_38.Location = new System.Drawing.Point(331, 218);
			this.usDataIndex_38.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_38.Name = "usDataIndex_38";
			this.usDataIndex_38.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_38.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_38.TabIndex = 120;
			this.usDataIndex_38.Text = "38";
			// 
			// usDataType_38
			// 
			this.usDataType_38.AllowNarrowSetWidth = true;
			this.usDataType_38.BorderCorner = 0;
			this.usDataType_38.CustomObject = null;
			this.usDataType_38.Enabled = false;
			this.usDataType_38.Location = new System.Drawing.Point(355, 218);
			this.usDataType_38.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_38.Name = "usDataType_38";
			this.usDataType_38.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_38.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_38.Size = new System.Drawing.Size(48, 23);
			this.usDataType_38.TabIndex = 121;
			// 
			// usDataValue_38
			// 
			this.usDataValue_38.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_38.AllowNarrowSetWidth = true;
			this.usDataValue_38.BorderCorner = 0;
			this.usDataValue_38.CustomObject = null;
			this.usDataValue_38.Enabled = false;
			this.usDataValue_38.Location = new System.Drawing.Point(405, 218);
			this.usDataValue_38.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_38.Name = "usDataValue_38";
			this.usDataValue_38.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_38.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_38.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_38.TabIndex = 122;
			// 
			// usDataIndex_37
			// 
			this.usDataIndex_37.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_37.AllowNarrowSetWidth = true;
			this.usDataIndex_37.CustomObject = null;
			this.usDataIndex_37.Enabled = false;
			this.usDataIndex_37.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_37.Location = new System.Drawing.Point(331, 193);
			this.usDataIndex_37.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_37.Name = "usDataIndex_37";
			this.usDataIndex_37.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_37.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_37.TabIndex = 117;
			this.usDataIndex_37.Text = "37";
			// 
			// usDataType_37
			// 
			this.usDataType_37.AllowNarrowSetWidth = true;
			this.usDataType_37.BorderCorner = 0;
			this.usDataType_37.CustomObject = null;
			this.usDataType_37.Enabled = false;
			this.usDataType_37.Location = new System.Drawing.Point(355, 193);
			this.usDataType_37.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_37.Name = "usDataType_37";
			this.usDataType_37.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_37.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_37.Size = new System.Drawing.Size(48, 23);
			this.usDataType_37.TabIndex = 118;
			// 
			// usDataValue_37
			// 
			this.usDataValue_37.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_37.AllowNarrowSetWidth = true;
			this.usDataValue_37.BorderCorner = 0;
			this.usDataValue_37.CustomObject = null;
			this.usDataValue_37.Enabled = false;
			this.usDataValue_37.Location = new System.Drawing.Point(405, 193);
			this.usDataValue_37.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_37.Name = "usDataValue_37";
			this.usDataValue_37.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_37.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_37.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_37.TabIndex = 119;
			// 
			// usDataIndex_36
			// 
			this.usDataIndex_36.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_36.AllowNarrowSetWidth = true;
			this.usDataIndex_36.CustomObject = null;
			this.usDataIndex_36.Enabled = false;
			this.usDataIndex_36.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_36.Location = new System.Drawing.Point(331, 168);
			this.usDataIndex_36.Margin = new System.Windows.Forms.Padding(3, 6, 3, 1);
			this.usDataIndex_36.Name = "usDataIndex_36";
			this.usDataIndex_36.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_36.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_36.TabIndex = 114;
			this.usDataIndex_36.Text = "36";
			// 
			// usDataType_36
			// 
			this.usDataType_36.AllowNarrowSetWidth = true;
			this.usDataType_36.BorderCorner = 0;
			this.usDataType_36.CustomObject = null;
			this.usDataType_36.Enabled = false;
			this.usDataType_36.Location = new System.Drawing.Point(355, 168);
			this.usDataType_36.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_36.Name = "usDataType_36";
			this.usDataType_36.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_36.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_36.Size = new System.Drawing.Size(48, 23);
			this.usDataType_36.TabIndex = 115;
			// 
			// usDataValue_36
			// 
			this.usDataValue_36.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_36.AllowNarrowSetWidth = true;
			this.usDataValue_36.BorderCorner = 0;
			this.usDataValue_36.CustomObject = null;
			this.usDataValue_36.Enabled = false;
			this.usDataValue_36.Location = new System.Drawing.Point(405, 168);
			this.usDataValue_36.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_36.Name = "usDataValue_36";
			this.usDataValue_36.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_36.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_36.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_36.TabIndex = 116;
			// 
			// usDataIndex_25
			// 
			this.usDataIndex_25.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_25.AllowNarrowSetWidth = true;
			this.usDataIndex_25.CustomObject = null;
			this.usDataIndex_25.Enabled = false;
			this.usDataIndex_25.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_25.Location = new System.Drawing.Point(156, 268);
			this.usDataIndex_25.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_25.Name = "usDataIndex_25";
			this.usDataIndex_25.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_25.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_25.TabIndex = 79;
			this.usDataIndex_25.Text = "25";
			// 
			// usDataType_25
			// 
			this.usDataType_25.AllowNarrowSetWidth = true;
			this.usDataType_25.BorderCorner = 0;
			this.usDataType_25.CustomObject = null;
			this.usDataType_25.Enabled = false;
			this.usDataType_25.Location = new System.Drawing.Point(180, 268);
			this.usDataType_25.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_25.Name = "usDataType_25";
			this.usDataType_25.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_25.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_25.Size = new System.Drawing.Size(48, 23);
			this.usDataType_25.TabIndex = 80;
			// 
			// usDataValue_25
			// 
			this.usDataValue_25.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_25.AllowNarrowSetWidth = true;
			this.usDataValue_25.BorderCorner = 0;
			this.usDataValue_25.CustomObject = null;
			this.usDataValue_25.Enabled = false;
			this.usDataValue_25.Location = new System.Drawing.Point(230, 268);
			this.usDataValue_25.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_25.Name = "usDataValue_25";
			this.usDataValue_25.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_25.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_25.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_25.TabIndex = 81;
			// 
			// usDataIndex_24
			// 
			this.usDataIndex_24.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_24.AllowNarrowSetWidth = true;
			this.usDataIndex_24.CustomObject = null;
			this.usDataIndex_24.Enabled = false;
			this.usDataIndex_24.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_24.Location = new System.Drawing.Point(156, 243);
			this.usDataIndex_24.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_24.Name = "usDataIndex_24";
			this.usDataIndex_24.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_24.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_24.TabIndex = 76;
			this.usDataIndex_24.Text = "24";
			// 
			// usDataType_24
			// 
			this.usDataType_24.AllowNarrowSetWidth = true;
			this.usDataType_24.BorderCorner = 0;
			this.usDataType_24.CustomObject = null;
			this.usDataType_24.Enabled = false;
			this.usDataType_24.Location = new System.Drawing.Point(180, 243);
			this.usDataType_24.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_24.Name = "usDataType_24";
			this.usDataType_24.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_24.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_24.Size = new System.Drawing.Size(48, 23);
			this.usDataType_24.TabIndex = 77;
			// 
			// usDataValue_24
			// 
			this.usDataValue_24.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_24.AllowNarrowSetWidth = true;
			this.usDataValue_24.BorderCorner = 0;
			this.usDataValue_24.CustomObject = null;
			this.usDataValue_24.Enabled = false;
			this.usDataValue_24.Location = new System.Drawing.Point(230, 243);
			this.usDataValue_24.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_24.Name = "usDataValue_24";
			this.usDataValue_24.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_24.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_24.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_24.TabIndex = 78;
			// 
			// usDataIndex_23
			// 
			this.usDataIndex_23.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_23.AllowNarrowSetWidth = true;
			this.usDataIndex_23.CustomObject = null;
			this.usDataIndex_23.Enabled = false;
			this.usDataIndex_23.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_23.Location = new System.Drawing.Point(156, 218);
			this.usDataIndex_23.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_23.Name = "usDataIndex_23";
			this.usDataIndex_23.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_23.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_23.TabIndex = 73;
			this.usDataIndex_23.Text = "23";
			// 
			// usDataType_23
			// 
			this.usDataType_23.AllowNarrowSetWidth = true;
			this.usDataType_23.BorderCorner = 0;
			this.usDataType_23.CustomObject = null;
			this.usDataType_23.Enabled = false;
			this.usDataType_23.Location = new System.Drawing.Point(180, 218);
			this.usDataType_23.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_23.Name = "usDataType_23";
			this.usDataType_23.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_23.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_23.Size = new System.Drawing.Size(48, 23);
			this.usDataType_23.TabIndex = 74;
			// 
			// usDataValue_23
			// 
			this.usDataValue_23.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_23.AllowNarrowSetWidth = true;
			this.usDataValue_23.BorderCorner = 0;
			this.usDataValue_23.CustomObject = null;
			this.usDataValue_23.Enabled = false;
			this.usDataValue_23.Location = new System.Drawing.Point(230, 218);
			this.usDataValue_23.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_23.Name = "usDataValue_23";
			this.usDataValue_23.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_23.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_23.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_23.TabIndex = 75;
			// 
			// usDataIndex_22
			// 
			this.usDataIndex_22.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_22.AllowNarrowSetWidth = true;
			this.usDataIndex_22.CustomObject = null;
			this.usDataIndex_22.Enabled = false;
			this.usDataIndex_22.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_22.Location = new System.Drawing.Point(156, 193);
			this.usDataIndex_22.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_22.Name = "usDataIndex_22";
			this.usDataIndex_22.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_22.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_22.TabIndex = 70;
			this.usDataIndex_22.Text = "22";
			// 
			// usDataType_22
			// 
			this.usDataType_22.AllowNarrowSetWidth = true;
			this.usDataType_22.BorderCorner = 0;
			this.usDataType_22.CustomObject = null;
			this.usDataType_22.Enabled = false;
			this.usDataType_22.Location = new System.Drawing.Point(180, 193);
			this.usDataType_22.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_22.Name = "usDataType_22";
			this.usDataType_22.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_22.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_22.Size = new System.Drawing.Size(48, 23);
			this.usDataType_22.TabIndex = 71;
			// 
			// usDataValue_22
			// 
			this.usDataValue_22.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_22.AllowNarrowSetWidth = true;
			this.usDataValue_22.BorderCorner = 0;
			this.usDataValue_22.CustomObject = null;
			this.usDataValue_22.Enabled = false;
			this.usDataValue_22.Location = new System.Drawing.Point(230, 193);
			this.usDataValue_22.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_22.Name = "usDataValue_22";
			this.usDataValue_22.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_22.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_22.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_22.TabIndex = 72;
			// 
			// usDataIndex_21
			// 
			this.usDataIndex_21.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_21.AllowNarrowSetWidth = true;
			this.usDataIndex_21.CustomObject = null;
			this.usDataIndex_21.Enabled = false;
			this.usDataIndex_21.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_21.Location = new System.Drawing.Point(156, 168);
			this.usDataIndex_21.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_21.Name = "usDataIndex_21";
			this.usDataIndex_21.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_21.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_21.TabIndex = 67;
			this.usDataIndex_21.Text = "21";
			// 
			// usDataType_21
			// 
			this.usDataType_21.AllowNarrowSetWidth = true;
			this.usDataType_21.BorderCorner = 0;
			this.usDataType_21.CustomObject = null;
			this.usDataType_21.Enabled = false;
			this.usDataType_21.Location = new System.Drawing.Point(180, 168);
			this.usDataType_21.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_21.Name = "usDataType_21";
			this.usDataType_21.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_21.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_21.Size = new System.Drawing.Size(48, 23);
			this.usDataType_21.TabIndex = 68;
			// 
			// usDataValue_21
			// 
			this.usDataValue_21.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_21.AllowNarrowSetWidth = true;
			this.usDataValue_21.BorderCorner = 0;
			this.usDataValue_21.CustomObject = null;
			this.usDataValue_21.Enabled = false;
			this.usDataValue_21.Location = new System.Drawing.Point(230, 168);
			this.usDataValue_21.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_21.Name = "usDataValue_21";
			this.usDataValue_21.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_21.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_21.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_21.TabIndex = 69;
			// 
			// usDataIndex_20
			// 
			this.usDataIndex_20.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_20.AllowNarrowSetWidth = true;
			this.usDataIndex_20.CustomObject = null;
			this.usDataIndex_20.Enabled = false;
			this.usDataIndex_20.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_20.Location = new System.Drawing.Point(156, 138);
			this.usDataIndex_20.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_20.Name = "usDataIndex_20";
			this.usDataIndex_20.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_20.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_20.TabIndex = 64;
			this.usDataIndex_20.Text = "20";
			// 
			// usDataType_20
			// 
			this.usDataType_20.AllowNarrowSetWidth = true;
			this.usDataType_20.BorderCorner = 0;
			this.usDataType_20.CustomObject = null;
			this.usDataType_20.Enabled = false;
			this.usDataType_20.Location = new System.Drawing.Point(180, 138);
			this.usDataType_20.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_20.Name = "usDataType_20";
			this.usDataType_20.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_20.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_20.Size = new System.Drawing.Size(48, 23);
			this.usDataType_20.TabIndex = 65;
			// 
			// usDataValue_20
			// 
			this.usDataValue_20.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_20.AllowNarrowSetWidth = true;
			this.usDataValue_20.BorderCorner = 0;
			this.usDataValue_20.CustomObject = null;
			this.usDataValue_20.Enabled = false;
			this.usDataValue_20.Location = new System.Drawing.Point(230, 138);
			this.usDataValue_20.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_20.Name = "usDataValue_20";
			this.usDataValue_20.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_20.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_20.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_20.TabIndex = 66;
			// 
			// usDataIndex_29
			// 
			this.usDataIndex_29.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_29.AllowNarrowSetWidth = true;
			this.usDataIndex_29.CustomObject = null;
			this.usDataIndex_29.Enabled = false;
			this.usDataIndex_29.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_29.Location = new System.Drawing.Point(156, 373);
			this.usDataIndex_29.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_29.Name = "usDataIndex_29";
			this.usDataIndex_29.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_29.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_29.TabIndex = 91;
			this.usDataIndex_29.Text = "29";
			// 
			// usDataType_29
			// 
			this.usDataType_29.AllowNarrowSetWidth = true;
			this.usDataType_29.BorderCorner = 0;
			this.usDataType_29.CustomObject = null;
			this.usDataType_29.Enabled = false;
			this.usDataType_29.Location = new System.Drawing.Point(180, 373);
			this.usDataType_29.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_29.Name = "usDataType_29";
			this.usDataType_29.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_29.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_29.Size = new System.Drawing.Size(48, 23);
			this.usDataType_29.TabIndex = 92;
			// 
			// usDataValue_29
			// 
			this.usDataValue_29.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_29.AllowNarrowSetWidth = true;
			this.usDataValue_29.BorderCorner = 0;
			this.usDataValue_29.CustomObject = null;
			this.usDataValue_29.Enabled = false;
			this.usDataValue_29.Location = new System.Drawing.Point(230, 373);
			this.usDataValue_29.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_29.Name = "usDataValue_29";
			this.usDataValue_29.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_29.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_29.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_29.TabIndex = 93;
			// 
			// usDataIndex_28
			// 
			this.usDataIndex_28.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_28.AllowNarrowSetWidth = true;
			this.usDataIndex_28.CustomObject = null;
			this.usDataIndex_28.Enabled = false;
			this.usDataIndex_28.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_28.Location = new System.Drawing.Point(156, 348);
			this.usDataIndex_28.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_28.Name = "usDataIndex_28";
			this.usDataIndex_28.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_28.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_28.TabIndex = 88;
			this.usDataIndex_28.Text = "28";
			// 
			// usDataType_28
			// 
			this.usDataType_28.AllowNarrowSetWidth = true;
			this.usDataType_28.BorderCorner = 0;
			this.usDataType_28.CustomObject = null;
			this.usDataType_28.Enabled = false;
			this.usDataType_28.Location = new System.Drawing.Point(180, 348);
			this.usDataType_28.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_28.Name = "usDataType_28";
			this.usDataType_28.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_28.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_28.Size = new System.Drawing.Size(48, 23);
			this.usDataType_28.TabIndex = 89;
			// 
			// usDataValue_28
			// 
			this.usDataValue_28.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_28.AllowNarrowSetWidth = true;
			this.usDataValue_28.BorderCorner = 0;
			this.usDataValue_28.CustomObject = null;
			this.usDataValue_28.Enabled = false;
			this.usDataValue_28.Location = new System.Drawing.Point(230, 348);
			this.usDataValue_28.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_28.Name = "usDataValue_28";
			this.usDataValue_28.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_28.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_28.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_28.TabIndex = 90;
			// 
			// usDataIndex_27
			// 
			this.usDataIndex_27.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_27.AllowNarrowSetWidth = true;
			this.usDataIndex_27.CustomObject = null;
			this.usDataIndex_27.Enabled = false;
			this.usDataIndex_27.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_27.Location = new System.Drawing.Point(156, 323);
			this.usDataIndex_27.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usDataIndex_27.Name = "usDataIndex_27";
			this.usDataIndex_27.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_27.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_27.TabIndex = 85;
			this.usDataIndex_27.Text = "27";
			// 
			// usDataType_27
			// 
			this.usDataType_27.AllowNarrowSetWidth = true;
			this.usDataType_27.BorderCorner = 0;
			this.usDataType_27.CustomObject = null;
			this.usDataType_27.Enabled = false;
			this.usDataType_27.Location = new System.Drawing.Point(180, 323);
			this.usDataType_27.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_27.Name = "usDataType_27";
			this.usDataType_27.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_27.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_27.Size = new System.Drawing.Size(48, 23);
			this.usDataType_27.TabIndex = 86;
			// 
			// usDataValue_27
			// 
			this.usDataValue_27.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_27.AllowNarrowSetWidth = true;
			this.usDataValue_27.BorderCorner = 0;
			this.usDataValue_27.CustomObject = null;
			this.usDataValue_27.Enabled = false;
			this.usDataValue_27.Location = new System.Drawing.Point(230, 323);
			this.usDataValue_27.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_27.Name = "usDataValue_27";
			this.usDataValue_27.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_27.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_27.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_27.TabIndex = 87;
			// 
			// usDataIndex_26
			// 
			this.usDataIndex_26.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataIndex_26.AllowNarrowSetWidth = true;
			this.usDataIndex_26.CustomObject = null;
			this.usDataIndex_26.Enabled = false;
			this.usDataIndex_26.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usDataIndex_26.Location = new System.Drawing.Point(156, 298);
			this.usDataIndex_26.Margin = new System.Windows.Forms.Padding(3, 6, 3, 1);
			this.usDataIndex_26.Name = "usDataIndex_26";
			this.usDataIndex_26.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usDataIndex_26.Size = new System.Drawing.Size(20, 23);
			this.usDataIndex_26.TabIndex = 82;
			this.usDataIndex_26.Text = "26";
			// 
			// usDataType_26
			// 
			this.usDataType_26.AllowNarrowSetWidth = true;
			this.usDataType_26.BorderCorner = 0;
			this.usDataType_26.CustomObject = null;
			this.usDataType_26.Enabled = false;
			this.usDataType_26.Location = new System.Drawing.Point(180, 298);
			this.usDataType_26.Margin = new System.Windows.Forms.Padding(1);
			this.usDataType_26.Name = "usDataType_26";
			this.usDataType_26.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataType_26.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataType_26.Size = new System.Drawing.Size(48, 23);
			this.usDataType_26.TabIndex = 83;
			// 
			// usDataValue_26
			// 
			this.usDataValue_26.Alignment = System.Drawing.StringAlignment.Far;
			this.usDataValue_26.AllowNarrowSetWidth = true;
			this.usDataValue_26.BorderCorner = 0;
			this.usDataValue_26.CustomObject = null;
			this.usDataValue_26.Enabled = false;
			this.usDataValue_26.Location = new System.Drawing.Point(230, 298);
			this.usDataValue_26.Margin = new System.Windows.Forms.Padding(1);
			this.usDataValue_26.Name = "usDataValue_26";
			this.usDataValue_26.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
			this.usDataValue_26.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
			this.usDataValue_26.Size = new System.Drawing.Size(73, 23);
			this.usDataValue_26.TabIndex = 84;
			// 
			// userShape4
			// 
			this.userShape4.AllowNarrowSetWidth = true;
			this.userShape4.CustomObject = null;
			this.userShape4.Enabled = false;
			this.userShape4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape4.Location = new System.Drawing.Point(555, 23);
			this.userShape4.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape4.Name = "userShape4";
			this.userShape4.Offset = new System.Drawing.Point(0, 1);
			this.userShape4.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape4.Size = new System.Drawing.Size(73, 14);
			this.userShape4.TabIndex = 146;
			this.userShape4.Text = "Value";
			// 
			// userShape28
			// 
			this.userShape28.AllowNarrowSetWidth = true;
			this.userShape28.CustomObject = null;
			this.userShape28.Enabled = false;
			this.userShape28.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape28.Location = new System.Drawing.Point(230, 23);
			this.userShape28.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape28.Name = "userShape28";
			this.userShape28.Offset = new System.Drawing.Point(0, 1);
			this.userShape28.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape28.Size = new System.Drawing.Size(73, 14);
			this.userShape28.TabIndex = 51;
			this.userShape28.Text = "Value";
			// 
			// userShape3
			// 
			this.userShape3.AllowNarrowSetWidth = true;
			this.userShape3.CustomObject = null;
			this.userShape3.Enabled = false;
			this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape3.Location = new System.Drawing.Point(405, 23);
			this.userShape3.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape3.Name = "userShape3";
			this.userShape3.Offset = new System.Drawing.Point(0, 1);
			this.userShape3.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape3.Size = new System.Drawing.Size(73, 14);
			this.userShape3.TabIndex = 98;
			this.userShape3.Text = "Value";
			// 
			// userShape10
			// 
			this.userShape10.AllowNarrowSetWidth = true;
			this.userShape10.CustomObject = null;
			this.userShape10.Enabled = false;
			this.userShape10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape10.Location = new System.Drawing.Point(80, 23);
			this.userShape10.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape10.Name = "userShape10";
			this.userShape10.Offset = new System.Drawing.Point(0, 1);
			this.userShape10.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape10.Size = new System.Drawing.Size(73, 14);
			this.userShape10.TabIndex = 4;
			this.userShape10.Text = "Value";
			// 
			// userShape2
			// 
			this.userShape2.AllowNarrowSetWidth = true;
			this.userShape2.CustomObject = null;
			this.userShape2.Enabled = false;
			this.userShape2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape2.Location = new System.Drawing.Point(505, 23);
			this.userShape2.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape2.Name = "userShape2";
			this.userShape2.Offset = new System.Drawing.Point(0, 1);
			this.userShape2.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape2.Size = new System.Drawing.Size(48, 14);
			this.userShape2.TabIndex = 145;
			this.userShape2.Text = "Type";
			// 
			// userShape27
			// 
			this.userShape27.AllowNarrowSetWidth = true;
			this.userShape27.CustomObject = null;
			this.userShape27.Enabled = false;
			this.userShape27.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape27.Location = new System.Drawing.Point(180, 23);
			this.userShape27.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape27.Name = "userShape27";
			this.userShape27.Offset = new System.Drawing.Point(0, 1);
			this.userShape27.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape27.Size = new System.Drawing.Size(48, 14);
			this.userShape27.TabIndex = 50;
			this.userShape27.Text = "Type";
			// 
			// userShape1
			// 
			this.userShape1.AllowNarrowSetWidth = true;
			this.userShape1.CustomObject = null;
			this.userShape1.Enabled = false;
			this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape1.Location = new System.Drawing.Point(355, 23);
			this.userShape1.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape1.Name = "userShape1";
			this.userShape1.Offset = new System.Drawing.Point(0, 1);
			this.userShape1.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape1.Size = new System.Drawing.Size(48, 14);
			this.userShape1.TabIndex = 97;
			this.userShape1.Text = "Type";
			// 
			// userShape18
			// 
			this.userShape18.AllowNarrowSetWidth = true;
			this.userShape18.CustomObject = null;
			this.userShape18.Enabled = false;
			this.userShape18.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userShape18.Location = new System.Drawing.Point(30, 23);
			this.userShape18.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
			this.userShape18.Name = "userShape18";
			this.userShape18.Offset = new System.Drawing.Point(0, 1);
			this.userShape18.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.userShape18.Size = new System.Drawing.Size(48, 14);
			this.userShape18.TabIndex = 3;
			this.userShape18.Text = "Type";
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
			this.ubClose.TabIndex = 2;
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
			this.usTop.Enabled = false;
			this.usTop.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
			this.usTop.LineAlignment = System.Drawing.StringAlignment.Near;
			this.usTop.Location = new System.Drawing.Point(1, 1);
			this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
			this.usTop.Name = "usTop";
			this.usTop.Offset = new System.Drawing.Point(3, 3);
			this.usTop.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usTop.Size = new System.Drawing.Size(200, 22);
			this.usTop.TabIndex = 1;
			this.usTop.Text = "A2350-GW [ab]";
			// 
			// pQuick2nd
			// 
			this.pQuick2nd.Controls.Add(this.usRecordPath);
			this.pQuick2nd.Controls.Add(this.btnRecordStop);
			this.pQuick2nd.Controls.Add(this.btnRecord);
			this.pQuick2nd.Location = new System.Drawing.Point(230, 2);
			this.pQuick2nd.Margin = new System.Windows.Forms.Padding(1);
			this.pQuick2nd.Name = "pQuick2nd";
			this.pQuick2nd.Size = new System.Drawing.Size(323, 20);
			this.pQuick2nd.TabIndex = 192;
			// 
			// usRecordPath
			// 
			this.usRecordPath.Alignment = System.Drawing.StringAlignment.Far;
			this.usRecordPath.AllowNarrowSetWidth = true;
			this.usRecordPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.usRecordPath.CustomObject = null;
			this.usRecordPath.Enabled = false;
			this.usRecordPath.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))),
																		((int)(((byte)(56)))),
																		((int)(((byte)(54)))));
			this.usRecordPath.Location = new System.Drawing.Point(1, 1);
			this.usRecordPath.Margin = new System.Windows.Forms.Padding(3, 9, 3, 1);
			this.usRecordPath.Name = "usRecordPath";
			this.usRecordPath.Offset = new System.Drawing.Point(1, 0);
			this.usRecordPath.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.usRecordPath.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
			this.usRecordPath.Size = new System.Drawing.Size(170, 18);
			this.usRecordPath.TabIndex = 0;
			this.usRecordPath.Text = "filename.csv";
			this.usRecordPath.Visible = false;
			// 
			// btnRecordStop
			// 
			this.btnRecordStop.AllowNarrowSetWidth = true;
			this.btnRecordStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnRecordStop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))),
																		((int)(((byte)(185)))),
																		((int)(((byte)(184)))));
			this.btnRecordStop.BorderCorner = 0;
			this.btnRecordStop.BorderWidth = 0;
			this.btnRecordStop.Enabled = false;
			this.btnRecordStop.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.btnRecordStop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))),
																		((int)(((byte)(56)))),
																		((int)(((byte)(54)))));
			this.btnRecordStop.Location = new System.Drawing.Point(250, 0);
			this.btnRecordStop.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
			this.btnRecordStop.Name = "btnRecordStop";
			this.btnRecordStop.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide.ShapeType.ButtonExtra;
			this.btnRecordStop.Size = new System.Drawing.Size(73, 20);
			this.btnRecordStop.TabIndex = 2;
			this.btnRecordStop.TabStop = false;
			this.btnRecordStop.Text = "Record Stop";
			this.btnRecordStop.Click += new System.EventHandler(this.btnRecordStop_Click);
			// 
			// btnRecord
			// 
			this.btnRecord.AllowNarrowSetWidth = true;
			this.btnRecord.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnRecord.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))),
																		((int)(((byte)(185)))),
																		((int)(((byte)(184)))));
			this.btnRecord.BorderCorner = 0;
			this.btnRecord.BorderWidth = 0;
			this.btnRecord.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.btnRecord.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))),
																		((int)(((byte)(56)))),
																		((int)(((byte)(54)))));
			this.btnRecord.Location = new System.Drawing.Point(175, 0);
			this.btnRecord.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
			this.btnRecord.Name = "btnRecord";
			this.btnRecord.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide.ShapeType.ButtonExtra;
			this.btnRecord.Size = new System.Drawing.Size(73, 20);
			this.btnRecord.TabIndex = 1;
			this.btnRecord.TabStop = false;
			this.btnRecord.Text = "Record";
			this.btnRecord.Click += new System.EventHandler(this.btnRecord_Click);
			// 
			// ViewSubA2300GW
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.pQuick2nd);
			this.Controls.Add(this.usDataIndex_60);
			this.Controls.Add(this.usDataType_60);
			this.Controls.Add(this.usDataValue_60);
			this.Controls.Add(this.usDataIndex_05);
			this.Controls.Add(this.usDataType_05);
			this.Controls.Add(this.usDataValue_05);
			this.Controls.Add(this.usDataIndex_04);
			this.Controls.Add(this.usDataType_04);
			this.Controls.Add(this.usDataValue_04);
			this.Controls.Add(this.usDataIndex_03);
			this.Controls.Add(this.usDataType_03);
			this.Controls.Add(this.usDataValue_03);
			this.Controls.Add(this.usDataIndex_02);
			this.Controls.Add(this.usDataType_02);
			this.Controls.Add(this.usDataValue_02);
			this.Controls.Add(this.usDataIndex_01);
			this.Controls.Add(this.usDataType_01);
			this.Controls.Add(this.usDataValue_01);
			this.Controls.Add(this.usDataIndex_09);
			this.Controls.Add(this.usDataType_09);
			this.Controls.Add(this.usDataValue_09);
			this.Controls.Add(this.usDataIndex_08);
			this.Controls.Add(this.usDataType_08);
			this.Controls.Add(this.usDataValue_08);
			this.Controls.Add(this.usDataIndex_07);
			this.Controls.Add(this.usDataType_07);
			this.Controls.Add(this.usDataValue_07);
			this.Controls.Add(this.usDataIndex_06);
			this.Controls.Add(this.usDataType_06);
			this.Controls.Add(this.usDataValue_06);
			this.Controls.Add(this.usDataIndex_15);
			this.Controls.Add(this.usDataType_15);
			this.Controls.Add(this.usDataValue_15);
			this.Controls.Add(this.usDataIndex_14);
			this.Controls.Add(this.usDataType_14);
			this.Controls.Add(this.usDataValue_14);
			this.Controls.Add(this.usDataIndex_13);
			this.Controls.Add(this.usDataType_13);
			this.Controls.Add(this.usDataValue_13);
			this.Controls.Add(this.usDataIndex_12);
			this.Controls.Add(this.usDataType_12);
			this.Controls.Add(this.usDataValue_12);
			this.Controls.Add(this.usDataIndex_11);
			this.Controls.Add(this.usDataType_11);
			this.Controls.Add(this.usDataValue_11);
			this.Controls.Add(this.usDataIndex_10);
			this.Controls.Add(this.usDataType_10);
			this.Controls.Add(this.usDataValue_10);
			this.Controls.Add(this.usDataIndex_19);
			this.Controls.Add(this.usDataType_19);
			this.Controls.Add(this.usDataValue_19);
			this.Controls.Add(this.usDataIndex_18);
			this.Controls.Add(this.usDataType_18);
			this.Controls.Add(this.usDataValue_18);
			this.Controls.Add(this.usDataIndex_17);
			this.Controls.Add(this.usDataType_17);
			this.Controls.Add(this.usDataValue_17);
			this.Controls.Add(this.usDataIndex_16);
			this.Controls.Add(this.usDataType_16);
			this.Controls.Add(this.usDataValue_16);
			this.Controls.Add(this.usDataIndex_55);
			this.Controls.Add(this.usDataType_55);
			this.Controls.Add(this.usDataValue_55);
			this.Controls.Add(this.usDataIndex_54);
			this.Controls.Add(this.usDataType_54);
			this.Controls.Add(this.usDataValue_54);
			this.Controls.Add(this.usDataIndex_53);
			this.Controls.Add(this.usDataType_53);
			this.Controls.Add(this.usDataValue_53);
			this.Controls.Add(this.usDataIndex_52);
			this.Controls.Add(this.usDataType_52);
			this.Controls.Add(this.usDataValue_52);
			this.Controls.Add(this.usDataIndex_51);
			this.Controls.Add(this.usDataType_51);
			this.Controls.Add(this.usDataValue_51);
			this.Controls.Add(this.usDataIndex_50);
			this.Controls.Add(this.usDataType_50);
			this.Controls.Add(this.usDataValue_50);
			this.Controls.Add(this.usDataIndex_59);
			this.Controls.Add(this.usDataType_59);
			this.Controls.Add(this.usDataValue_59);
			this.Controls.Add(this.usDataIndex_58);
			this.Controls.Add(this.usDataType_58);
			this.Controls.Add(this.usDataValue_58);
			this.Controls.Add(this.usDataIndex_57);
			this.Controls.Add(this.usDataType_57);
			this.Controls.Add(this.usDataValue_57);
			this.Controls.Add(this.usDataIndex_56);
			this.Controls.Add(this.usDataType_56);
			this.Controls.Add(this.usDataValue_56);
			this.Controls.Add(this.usDataIndex_45);
			this.Controls.Add(this.usDataType_45);
			this.Controls.Add(this.usDataValue_45);
			this.Controls.Add(this.usDataIndex_44);
			this.Controls.Add(this.usDataType_44);
			this.Controls.Add(this.usDataValue_44);
			this.Controls.Add(this.usDataIndex_43);
			this.Controls.Add(this.usDataType_43);
			this.Controls.Add(this.usDataValue_43);
			this.Controls.Add(this.usDataIndex_42);
			this.Controls.Add(this.usDataType_42);
			this.Controls.Add(this.usDataValue_42);
			this.Controls.Add(this.usDataIndex_41);
			this.Controls.Add(this.usDataType_41);
			this.Controls.Add(this.usDataValue_41);
			this.Controls.Add(this.usDataIndex_40);
			this.Controls.Add(this.usDataType_40);
			this.Controls.Add(this.usDataValue_40);
			this.Controls.Add(this.usDataIndex_49);
			this.Controls.Add(this.usDataType_49);
			this.Controls.Add(this.usDataValue_49);
			this.Controls.Add(this.usDataIndex_48);
			this.Controls.Add(this.usDataType_48);
			this.Controls.Add(this.usDataValue_48);
			this.Controls.Add(this.usDataIndex_47);
			this.Controls.Add(this.usDataType_47);
			this.Controls.Add(this.usDataValue_47);
			this.Controls.Add(this.usDataIndex_46);
			this.Controls.Add(this.usDataType_46);
			this.Controls.Add(this.usDataValue_46);
			this.Controls.Add(this.usDataIndex_35);
			this.Controls.Add(this.usDataType_35);
			this.Controls.Add(this.usDataValue_35);
			this.Controls.Add(this.usDataIndex_34);
			this.Controls.Add(this.usDataType_34);
			this.Controls.Add(this.usDataValue_34);
			this.Controls.Add(this.usDataIndex_33);
			this.Controls.Add(this.usDataType_33);
			this.Controls.Add(this.usDataValue_33);
			this.Controls.Add(this.usDataIndex_32);
			this.Controls.Add(this.usDataType_32);
			this.Controls.Add(this.usDataValue_32);
			this.Controls.Add(this.usDataIndex_31);
			this.Controls.Add(this.usDataType_31);
			this.Controls.Add(this.usDataValue_31);
			this.Controls.Add(this.usDataIndex_30);
			this.Controls.Add(this.usDataType_30);
			this.Controls.Add(this.usDataValue_30);
			this.Controls.Add(this.usDataIndex_39);
			this.Controls.Add(this.usDataType_39);
			this.Controls.Add(this.usDataValue_39);
			this.Controls.Add(this.usDataIndex_38);
			this.Controls.Add(this.usDataType_38);
			this.Controls.Add(this.usDataValue_38);
			this.Controls.Add(this.usDataIndex_37);
			this.Controls.Add(this.usDataType_37);
			this.Controls.Add(this.usDataValue_37);
			this.Controls.Add(this.usDataIndex_36);
			this.Controls.Add(this.usDataType_36);
			this.Controls.Add(this.usDataValue_36);
			this.Controls.Add(this.usDataIndex_25);
			this.Controls.Add(this.usDataType_25);
			this.Controls.Add(this.usDataValue_25);
			this.Controls.Add(this.usDataIndex_24);
			this.Controls.Add(this.usDataType_24);
			this.Controls.Add(this.usDataValue_24);
			this.Controls.Add(this.usDataIndex_23);
			this.Controls.Add(this.usDataType_23);
			this.Controls.Add(this.usDataValue_23);
			this.Controls.Add(this.usDataIndex_22);
			this.Controls.Add(this.usDataType_22);
			this.Controls.Add(this.usDataValue_22);
			this.Controls.Add(this.usDataIndex_21);
			this.Controls.Add(this.usDataType_21);
			this.Controls.Add(this.usDataValue_21);
			this.Controls.Add(this.usDataIndex_20);
			this.Controls.Add(this.usDataType_20);
			this.Controls.Add(this.usDataValue_20);
			this.Controls.Add(this.usDataIndex_29);
			this.Controls.Add(this.usDataType_29);
			this.Controls.Add(this.usDataValue_29);
			this.Controls.Add(this.usDataIndex_28);
			this.Controls.Add(this.usDataType_28);
			this.Controls.Add(this.usDataValue_28);
			this.Controls.Add(this.usDataIndex_27);
			this.Controls.Add(this.usDataType_27);
			this.Controls.Add(this.usDataValue_27);
			this.Controls.Add(this.usDataIndex_26);
			this.Controls.Add(this.usDataType_26);
			this.Controls.Add(this.usDataValue_26);
			this.Controls.Add(this.userShape4);
			this.Controls.Add(this.userShape28);
			this.Controls.Add(this.userShape3);
			this.Controls.Add(this.userShape10);
			this.Controls.Add(this.userShape2);
			this.Controls.Add(this.userShape27);
			this.Controls.Add(this.userShape1);
			this.Controls.Add(this.userShape18);
			this.Controls.Add(this.ubClose);
			this.Controls.Add(this.usTop);
			this.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.Margin = new System.Windows.Forms.Padding(0, (0), 0, 1);
			this.Name = "ViewSubA2300GW";
			this.Padding = new System.Windows.Forms.Padding(3, 3, 3, 8);
			this.Size = new System.Drawing.Size(645, 430);
			this.pQuick2nd.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
