namespace A2300SetupManager.View.A2300Basic
{
	partial class ViewA2300EventConfig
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
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.comboBox5 = new System.Windows.Forms.ComboBox();
			this.comboBox7 = new System.Windows.Forms.ComboBox();
			this.comboBox12 = new System.Windows.Forms.ComboBox();
			this.comboBox20 = new System.Windows.Forms.ComboBox();
			this.comboBox21 = new System.Windows.Forms.ComboBox();
			this.userShape20 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape21 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape15 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userTextBoxSplit15 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit(this.components);
			this.userTextBoxSplit14 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit(this.components);
			this.userTextBoxSplit13 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit(this.components);
			this.userShape14 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape13 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape12 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usTitle5 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usTitle6 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usTitle4 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usTitle3 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usTitle2 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usTitle1 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape11 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape4 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userTextBoxSplit11 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit(this.components);
			this.userTextBoxSplit9 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit(this.components);
			this.userTextBoxSplit4 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit(this.components);
			this.userTextBoxSplit3 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit(this.components);
			this.userLoading = new Com.Lorrotix.A2300.Presentation.UserLoading();
			this.ubClose = new Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide(this.components);
			this.ubCompare = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
			this.userTextBoxSplit6 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit(this.components);
			this.userTextBoxSplit8 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit(this.components);
			this.userTextBoxSplit2 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit(this.components);
			this.usReset = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
			this.usApply = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
			this.usRight = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usLeft = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usBottom = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape9 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape3 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape6 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape8 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape2 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape5 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape7 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.userShape1 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.usTop = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
			this.SuspendLayout();
			// 
			// comboBox1
			// 
			this.comboBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.Location = new System.Drawing.Point(122, 132);
			this.comboBox1.Size = new System.Drawing.Size(115, 23);
			this.comboBox1.TabIndex = 18;
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Name = "comboBox1";
			// 
			// comboBox5
			// 
			this.comboBox5.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox5.Location = new System.Drawing.Point(122, 257);
			this.comboBox5.Size = new System.Drawing.Size(115, 23);
			this.comboBox5.TabIndex = 27;
			this.comboBox5.FormattingEnabled = true;
			this.comboBox5.Name = "comboBox5";
			// 
			// comboBox7
			// 
			this.comboBox7.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox7.Location = new System.Drawing.Point(122, 332);
			this.comboBox7.Size = new System.Drawing.Size(115, 23);
			this.comboBox7.TabIndex = 32;
			this.comboBox7.FormattingEnabled = true;
			this.comboBox7.Name = "comboBox7";
			// 
			// comboBox12
			// 
			this.comboBox12.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBox12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox12.Location = new System.Drawing.Point(122, 482);
			this.comboBox12.Size = new System.Drawing.Size(115, 23);
			this.comboBox12.TabIndex = 42;
			this.comboBox12.FormattingEnabled = true;
			this.comboBox12.Name = "comboBox12";
			// 
			// comboBox20
			// 
			this.comboBox20.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBox20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox20.Location = new System.Drawing.Point(122, 57);
			this.comboBox20.Size = new System.Drawing.Size(115, 23);
			this.comboBox20.TabIndex = 13;
			this.comboBox20.FormattingEnabled = true;
			this.comboBox20.Name = "comboBox20";
			// 
			// comboBox21
			// 
			this.comboBox21.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBox21.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox21.Location = new System.Drawing.Point(122, 82);
			this.comboBox21.Size = new System.Drawing.Size(115, 23);
			this.comboBox21.TabIndex = 15;
			this.comboBox21.FormattingEnabled = true;
			this.comboBox21.Name = "comboBox21";
			// 
			// userShape20
			// 
			this.userShape20.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape20.AllowNarrowSetWidth = true;
			this.userShape20.CustomObject = null;
			this.userShape20.Location = new System.Drawing.Point(13, 57);
			this.userShape20.Size = new System.Drawing.Size(105, 23);
			this.userShape20.TabIndex = 12;
			this.userShape20.Text = "Phase Missing";
			this.userShape20.Name = "userShape20";
			this.userShape20.Offset = new System.Drawing.Point(1, 0);
			this.userShape20.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
			// 
			// userShape21
			// 
			this.userShape21.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape21.AllowNarrowSetWidth = true;
			this.userShape21.CustomObject = null;
			this.userShape21.Location = new System.Drawing.Point(13, 82);
			this.userShape21.Size = new System.Drawing.Size(105, 23);
			this.userShape21.TabIndex = 14;
			this.userShape21.Text = "Fuse Fail";
			this.userShape21.Name = "userShape21";
			this.userShape21.Offset = new System.Drawing.Point(1, 0);
			this.userShape21.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
			// 
			// userShape15
			// 
			this.userShape15.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape15.AllowNarrowSetWidth = true;
			this.userShape15.CustomObject = null;
			this.userShape15.Location = new System.Drawing.Point(13, 557);
			this.userShape15.Size = new System.Drawing.Size(105, 23);
			this.userShape15.TabIndex = 47;
			this.userShape15.Text = "Delay Time";
			this.userShape15.Name = "userShape15";
			this.userShape15.Offset = new System.Drawing.Point(1, 0);
			this.userShape15.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
			// 
			// userTextBoxSplit15
			// 
			this.userTextBoxSplit15.BorderCorner = 0;
			this.userTextBoxSplit15.DefaultText = "";
			this.userTextBoxSplit15.Description = "[sec]";
			this.userTextBoxSplit15.Location = new System.Drawing.Point(122, 557);
			this.userTextBoxSplit15.Size = new System.Drawing.Size(115, 23);
			this.userTextBoxSplit15.TabIndex = 48;
			this.userTextBoxSplit15.Name = "userTextBoxSplit15";
			this.userTextBoxSplit15.ReadOnly = false;
			this.userTextBoxSplit15.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit.ShapeType.InnerShadow;
			// 
			// userTextBoxSplit14
			// 
			this.userTextBoxSplit14.BorderCorner = 0;
			this.userTextBoxSplit14.DefaultText = "";
			this.userTextBoxSplit14.Description = "[%]";
			this.userTextBoxSplit14.Location = new System.Drawing.Point(122, 532);
			this.userTextBoxSplit14.Size = new System.Drawing.Size(115, 23);
			this.userTextBoxSplit14.TabIndex = 46;
			this.userTextBoxSplit14.Name = "userTextBoxSplit14";
			this.userTextBoxSplit14.ReadOnly = false;
			this.userTextBoxSplit14.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit.ShapeType.InnerShadow;
			// 
			// userTextBoxSplit13
			// 
			this.userTextBoxSplit13.BorderCorner = 0;
			this.userTextBoxSplit13.DefaultText = "";
			this.userTextBoxSplit13.Description = "[%]";
			this.userTextBoxSplit13.Location = new System.Drawing.Point(122, 507);
			this.userTextBoxSplit13.Size = new System.Drawing.Size(115, 23);
			this.userTextBoxSplit13.TabIndex = 44;
			this.userTextBoxSplit13.Name = "userTextBoxSplit13";
			this.userTextBoxSplit13.ReadOnly = false;
			this.userTextBoxSplit13.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit.ShapeType.InnerShadow;
			// 
			// userShape14
			// 
			this.userShape14.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape14.AllowNarrowSetWidth = true;
			this.userShape14.CustomObject = null;
			this.userShape14.Location = new System.Drawing.Point(13, 532);
			this.userShape14.Size = new System.Drawing.Size(105, 23);
			this.userShape14.TabIndex = 45;
			this.userShape14.Text = "End Ratio";
			this.userShape14.Name = "userShape14";
			this.userShape14.Offset = new System.Drawing.Point(1, 0);
			this.userShape14.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
			// 
			// userShape13
			// 
			this.userShape13.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape13.AllowNarrowSetWidth = true;
			this.userShape13.CustomObject = null;
			this.userShape13.Location = new System.Drawing.Point(13, 507);
			this.userShape13.Size = new System.Drawing.Size(105, 23);
			this.userShape13.TabIndex = 43;
			this.userShape13.Text = "Start Ratio";
			this.userShape13.Name = "userShape13";
			this.userShape13.Offset = new System.Drawing.Point(1, 0);
			this.userShape13.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
			// 
			// userShape12
			// 
			this.userShape12.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape12.AllowNarrowSetWidth = true;
			this.userShape12.CustomObject = null;
			this.userShape12.Location = new System.Drawing.Point(13, 482);
			this.userShape12.Size = new System.Drawing.Size(105, 23);
			this.userShape12.TabIndex = 41;
			this.userShape12.Text = "Enable";
			this.userShape12.Name = "userShape12";
			this.userShape12.Offset = new System.Drawing.Point(1, 0);
			this.userShape12.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
			// 
			// usTitle5
			// 
			this.usTitle5.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitle5.AllowNarrowSetWidth = true;
			this.usTitle5.BackColor = System.Drawing.Color.Silver;
			this.usTitle5.CustomMode = Com.Lorrotix.A2300.Presentation.Controls.UserShape.CustomModeType.Mode1;
			this.usTitle5.CustomObject = null;
			this.usTitle5.Location = new System.Drawing.Point(13, 457);
			this.usTitle5.Size = new System.Drawing.Size(224, 23);
			this.usTitle5.TabIndex = 40;
			this.usTitle5.Text = "Power Over";
			this.usTitle5.ForeColor = System.Drawing.Color.DimGray;
			this.usTitle5.Name = "usTitle5";
			this.usTitle5.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelTopdown;
			// 
			// usTitle6
			// 
			this.usTitle6.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitle6.AllowNarrowSetWidth = true;
			this.usTitle6.BackColor = System.Drawing.Color.Silver;
			this.usTitle6.CustomMode = Com.Lorrotix.A2300.Presentation.Controls.UserShape.CustomModeType.Mode1;
			this.usTitle6.CustomObject = null;
			this.usTitle6.Location = new System.Drawing.Point(13, 32);
			this.usTitle6.Size = new System.Drawing.Size(224, 23);
			this.usTitle6.TabIndex = 11;
			this.usTitle6.Text = "Voltage";
			this.usTitle6.ForeColor = System.Drawing.Color.DimGray;
			this.usTitle6.Name = "usTitle6";
			this.usTitle6.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelTopdown;
			// 
			// usTitle4
			// 
			this.usTitle4.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitle4.AllowNarrowSetWidth = true;
			this.usTitle4.BackColor = System.Drawing.Color.Silver;
			this.usTitle4.CustomMode = Com.Lorrotix.A2300.Presentation.Controls.UserShape.CustomModeType.Mode1;
			this.usTitle4.CustomObject = null;
			this.usTitle4.Location = new System.Drawing.Point(13, 407);
			this.usTitle4.Size = new System.Drawing.Size(224, 23);
			this.usTitle4.TabIndex = 37;
			this.usTitle4.Text = "Leakage Current";
			this.usTitle4.ForeColor = System.Drawing.Color.DimGray;
			this.usTitle4.Name = "usTitle4";
			this.usTitle4.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelTopdown;
			// 
			// usTitle3
			// 
			this.usTitle3.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitle3.AllowNarrowSetWidth = true;
			this.usTitle3.BackColor = System.Drawing.Color.Silver;
			this.usTitle3.CustomMode = Com.Lorrotix.A2300.Presentation.Controls.UserShape.CustomModeType.Mode1;
			this.usTitle3.CustomObject = null;
			this.usTitle3.Location = new System.Drawing.Point(13, 307);
			this.usTitle3.Size = new System.Drawing.Size(224, 23);
			this.usTitle3.TabIndex = 30;
			this.usTitle3.Text = "Temperature Over";
			this.usTitle3.ForeColor = System.Drawing.Color.DimGray;
			this.usTitle3.Name = "usTitle3";
			this.usTitle3.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelTopdown;
			// 
			// usTitle2
			// 
			this.usTitle2.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitle2.AllowNarrowSetWidth = true;
			this.usTitle2.BackColor = System.Drawing.Color.Silver;
			this.usTitle2.CustomMode = Com.Lorrotix.A2300.Presentation.Controls.UserShape.CustomModeType.Mode1;
			this.usTitle2.CustomObject = null;
			this.usTitle2.Location = new System.Drawing.Point(13, 232);
			this.usTitle2.Size = new System.Drawing.Size(224, 23);
			this.usTitle2.TabIndex = 25;
			this.usTitle2.Text = "Demand Over Current";
			this.usTitle2.ForeColor = System.Drawing.Color.DimGray;
			this.usTitle2.Name = "usTitle2";
			this.usTitle2.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelTopdown;
			// 
			// usTitle1
			// 
			this.usTitle1.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitle1.AllowNarrowSetWidth = true;
			this.usTitle1.BackColor = System.Drawing.Color.Silver;
			this.usTitle1.CustomMode = Com.Lorrotix.A2300.Presentation.Controls.UserShape.CustomModeType.Mode1;
			this.usTitle1.CustomObject = null;
			this.usTitle1.Location = new System.Drawing.Point(13, 107);
			this.usTitle1.Size = new System.Drawing.Size(224, 23);
			this.usTitle1.TabIndex = 16;
			this.usTitle1.Text = "Instantaneous Over Current";
			this.usTitle1.ForeColor = System.Drawing.Color.DimGray;
			this.usTitle1.Name = "usTitle1";
			this.usTitle1.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelTopdown;
			// 
			// userShape11
			// 
			this.userShape11.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape11.AllowNarrowSetWidth = true;
			this.userShape11.CustomObject = null;
			this.userShape11.Location = new System.Drawing.Point(13, 432);
			this.userShape11.Size = new System.Drawing.Size(105, 23);
			this.userShape11.TabIndex = 38;
			this.userShape11.Text = "Time Threshold";
			this.userShape11.Name = "userShape11";
			this.userShape11.Offset = new System.Drawing.Point(1, 0);
			this.userShape11.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
			// 
			// userShape4
			// 
			this.userShape4.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape4.AllowNarrowSetWidth = true;
			this.userShape4.CustomObject = null;
			this.userShape4.Location = new System.Drawing.Point(13, 207);
			this.userShape4.Size = new System.Drawing.Size(105, 23);
			this.userShape4.TabIndex = 23;
			this.userShape4.Text = "Delay Time";
			this.userShape4.Name = "userShape4";
			this.userShape4.Offset = new System.Drawing.Point(1, 0);
			this.userShape4.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
			// 
			// userTextBoxSplit11
			// 
			this.userTextBoxSplit11.BorderCorner = 0;
			this.userTextBoxSplit11.DefaultText = "";
			this.userTextBoxSplit11.Description = "[sec]";
			this.userTextBoxSplit11.Location = new System.Drawing.Point(122, 432);
			this.userTextBoxSplit11.Size = new System.Drawing.Size(115, 23);
			this.userTextBoxSplit11.TabIndex = 39;
			this.userTextBoxSplit11.Name = "userTextBoxSplit11";
			this.userTextBoxSplit11.ReadOnly = false;
			this.userTextBoxSplit11.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit.ShapeType.InnerShadow;
			// 
			// userTextBoxSplit9
			// 
			this.userTextBoxSplit9.BorderCorner = 0;
			this.userTextBoxSplit9.DefaultText = "";
			this.userTextBoxSplit9.Description = "[°C]";
			this.userTextBoxSplit9.Location = new System.Drawing.Point(122, 382);
			this.userTextBoxSplit9.Size = new System.Drawing.Size(115, 23);
			this.userTextBoxSplit9.TabIndex = 36;
			this.userTextBoxSplit9.Name = "userTextBoxSplit9";
			this.userTextBoxSplit9.ReadOnly = false;
			this.userTextBoxSplit9.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit.ShapeType.InnerShadow;
			// 
			// userTextBoxSplit4
			// 
			this.userTextBoxSplit4.BorderCorner = 0;
			this.userTextBoxSplit4.DefaultText = "";
			this.userTextBoxSplit4.Description = "[sec]";
			this.userTextBoxSplit4.Location = new System.Drawing.Point(122, 207);
			this.userTextBoxSplit4.Size = new System.Drawing.Size(115, 23);
			this.userTextBoxSplit4.TabIndex = 24;
			this.userTextBoxSplit4.Name = "userTextBoxSplit4";
			this.userTextBoxSplit4.ReadOnly = false;
			this.userTextBoxSplit4.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit.ShapeType.InnerShadow;
			// 
			// userTextBoxSplit3
			// 
			this.userTextBoxSplit3.BorderCorner = 0;
			this.userTextBoxSplit3.DefaultText = "";
			this.userTextBoxSplit3.Description = "[%]";
			this.userTextBoxSplit3.Location = new System.Drawing.Point(122, 182);
			this.userTextBoxSplit3.Size = new System.Drawing.Size(115, 23);
			this.userTextBoxSplit3.TabIndex = 22;
			this.userTextBoxSplit3.Name = "userTextBoxSplit3";
			this.userTextBoxSplit3.ReadOnly = false;
			this.userTextBoxSplit3.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit.ShapeType.InnerShadow;
			// 
			// userLoading
			// 
			this.userLoading.Location = new System.Drawing.Point(53, 590);
			this.userLoading.Size = new System.Drawing.Size(25, 25);
			this.userLoading.TabIndex = 55;
			this.userLoading.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.userLoading.ForeColor = System.Drawing.Color.Gray;
			this.userLoading.IsActive = true;
			this.userLoading.Name = "userLoading";
			this.userLoading.RadiusInner = 6;
			this.userLoading.RadiusOuter = 8;
			this.userLoading.SpokeCount = 11;
			this.userLoading.SpokeThickness = 3;
			// 
			// ubClose
			// 
			this.ubClose.Location = new System.Drawing.Point(231, 5);
			this.ubClose.Size = new System.Drawing.Size(16, 16);
			this.ubClose.TabIndex = 53;
			this.ubClose.Text = "X";
			this.ubClose.BackColor = System.Drawing.Color.Silver;
			this.ubClose.BorderCorner = 0;
			this.ubClose.BorderWidth = 0;
			this.ubClose.ForeColor = System.Drawing.Color.Gray;
			this.ubClose.Name = "ubClose";
			this.ubClose.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide.ShapeType.ButtonExtra;
			this.ubClose.TabStop = false;
			this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
			// 
			// ubCompare
			// 
			this.ubCompare.AllowNarrowSetWidth = true;
			this.ubCompare.Location = new System.Drawing.Point(13, 590);
			this.ubCompare.Size = new System.Drawing.Size(25, 25);
			this.ubCompare.TabIndex = 54;
			this.ubCompare.Text = "...";
			this.ubCompare.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.ubCompare.BorderWidth = 2;
			this.ubCompare.Name = "ubCompare";
			this.ubCompare.ThemeBackColor = System.Drawing.Color.LightGray;
			this.ubCompare.ThemeBorderColor = System.Drawing.Color.Gray;
			this.ubCompare.Click += new System.EventHandler(this.ubCompare_Click);
			// 
			// userTextBoxSplit6
			// 
			this.userTextBoxSplit6.BorderCorner = 0;
			this.userTextBoxSplit6.DefaultText = "";
			this.userTextBoxSplit6.Description = "[%]";
			this.userTextBoxSplit6.Location = new System.Drawing.Point(122, 282);
			this.userTextBoxSplit6.Size = new System.Drawing.Size(115, 23);
			this.userTextBoxSplit6.TabIndex = 29;
			this.userTextBoxSplit6.Name = "userTextBoxSplit6";
			this.userTextBoxSplit6.ReadOnly = false;
			this.userTextBoxSplit6.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit.ShapeType.InnerShadow;
			// 
			// userTextBoxSplit8
			// 
			this.userTextBoxSplit8.BorderCorner = 0;
			this.userTextBoxSplit8.DefaultText = "";
			this.userTextBoxSplit8.Description = "[°C]";
			this.userTextBoxSplit8.Location = new System.Drawing.Point(122, 357);
			this.userTextBoxSplit8.Size = new System.Drawing.Size(115, 23);
			this.userTextBoxSplit8.TabIndex = 34;
			this.userTextBoxSplit8.Name = "userTextBoxSplit8";
			this.userTextBoxSplit8.ReadOnly = false;
			this.userTextBoxSplit8.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit.ShapeType.InnerShadow;
			// 
			// userTextBoxSplit2
			// 
			this.userTextBoxSplit2.BorderCorner = 0;
			this.userTextBoxSplit2.DefaultText = "";
			this.userTextBoxSplit2.Description = "[%]";
			this.userTextBoxSplit2.Location = new System.Drawing.Point(122, 157);
			this.userTextBoxSplit2.Size = new System.Drawing.Size(115, 23);
			this.userTextBoxSplit2.TabIndex = 20;
			this.userTextBoxSplit2.Name = "userTextBoxSplit2";
			this.userTextBoxSplit2.ReadOnly = false;
			this.userTextBoxSplit2.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit.ShapeType.InnerShadow;
			// 
			// usReset
			// 
			this.usReset.AllowNarrowSetWidth = true;
			this.usReset.Location = new System.Drawing.Point(81, 590);
			this.usReset.Size = new System.Drawing.Size(75, 25);
			this.usReset.TabIndex = 56;
			this.usReset.Text = "Refresh";
			this.usReset.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.usReset.BorderWidth = 2;
			this.usReset.Name = "usReset";
			this.usReset.ThemeBackColor = System.Drawing.Color.FromArgb(197, 224, 180);
			this.usReset.ThemeBorderColor = System.Drawing.Color.FromArgb(112, 173, 71);
			this.usReset.Click += new System.EventHandler(this.usReset_Click);
			// 
			// usApply
			// 
			this.usApply.Location = new System.Drawing.Point(162, 590);
			this.usApply.Size = new System.Drawing.Size(75, 25);
			this.usApply.TabIndex = 57;
			this.usApply.Text = "Apply";
			this.usApply.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.usApply.BorderWidth = 2;
			this.usApply.Name = "usApply";
			this.usApply.Click += new System.EventHandler(this.usApply_Click);
			// 
			// usRight
			// 
			this.usRight.Alignment = System.Drawing.StringAlignment.Far;
			this.usRight.AllowNarrowSetWidth = true;
			this.usRight.BorderCorner = 0;
			this.usRight.CustomObject = null;
			this.usRight.DefaultText = "";
			this.usRight.Location = new System.Drawing.Point(240, 25);
			this.usRight.Size = new System.Drawing.Size(10, 598);
			this.usRight.TabIndex = 51;
			this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.usRight.Name = "usRight";
			this.usRight.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelRight;
			// 
			// usLeft
			// 
			this.usLeft.Alignment = System.Drawing.StringAlignment.Far;
			this.usLeft.AllowNarrowSetWidth = true;
			this.usLeft.BorderCorner = 0;
			this.usLeft.CustomObject = null;
			this.usLeft.DefaultText = "";
			this.usLeft.Location = new System.Drawing.Point(0, 25);
			this.usLeft.Size = new System.Drawing.Size(10, 598);
			this.usLeft.TabIndex = 50;
			this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.usLeft.Name = "usLeft";
			this.usLeft.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelLeft;
			// 
			// usBottom
			// 
			this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
			this.usBottom.AllowNarrowSetWidth = true;
			this.usBottom.BackColor = System.Drawing.Color.Silver;
			this.usBottom.BorderCorner = 0;
			this.usBottom.CustomObject = null;
			this.usBottom.DefaultText = "";
			this.usBottom.Location = new System.Drawing.Point(0, 623);
			this.usBottom.Size = new System.Drawing.Size(250, 15);
			this.usBottom.TabIndex = 52;
			this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.usBottom.Name = "usBottom";
			this.usBottom.Offset = new System.Drawing.Point(-12, -1);
			this.usBottom.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelTrailDown;
			// 
			// userShape9
			// 
			this.userShape9.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape9.AllowNarrowSetWidth = true;
			this.userShape9.CustomObject = null;
			this.userShape9.Location = new System.Drawing.Point(13, 382);
			this.userShape9.Size = new System.Drawing.Size(105, 23);
			this.userShape9.TabIndex = 35;
			this.userShape9.Text = "End Value";
			this.userShape9.Name = "userShape9";
			this.userShape9.Offset = new System.Drawing.Point(1, 0);
			this.userShape9.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
			// 
			// userShape3
			// 
			this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape3.AllowNarrowSetWidth = true;
			this.userShape3.CustomObject = null;
			this.userShape3.Location = new System.Drawing.Point(13, 182);
			this.userShape3.Size = new System.Drawing.Size(105, 23);
			this.userShape3.TabIndex = 21;
			this.userShape3.Text = "End Ratio";
			this.userShape3.Name = "userShape3";
			this.userShape3.Offset = new System.Drawing.Point(1, 0);
			this.userShape3.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
			// 
			// userShape6
			// 
			this.userShape6.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape6.AllowNarrowSetWidth = true;
			this.userShape6.CustomObject = null;
			this.userShape6.Location = new System.Drawing.Point(13, 257);
			this.userShape6.Size = new System.Drawing.Size(105, 23);
			this.userShape6.TabIndex = 26;
			this.userShape6.Text = "Enable";
			this.userShape6.Name = "userShape6";
			this.userShape6.Offset = new System.Drawing.Point(1, 0);
			this.userShape6.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
			// 
			// userShape8
			// 
			this.userShape8.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape8.AllowNarrowSetWidth = true;
			this.userShape8.CustomObject = null;
			this.userShape8.Location = new System.Drawing.Point(13, 357);
			this.userShape8.Size = new System.Drawing.Size(105, 23);
			this.userShape8.TabIndex = 33;
			this.userShape8.Text = "Start Value";
			this.userShape8.Name = "userShape8";
			this.userShape8.Offset = new System.Drawing.Point(1, 0);
			this.userShape8.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
			// 
			// userShape2
			// 
			this.userShape2.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape2.AllowNarrowSetWidth = true;
			this.userShape2.CustomObject = null;
			this.userShape2.Location = new System.Drawing.Point(13, 157);
			this.userShape2.Size = new System.Drawing.Size(105, 23);
			this.userShape2.TabIndex = 19;
			this.userShape2.Text = "Start Ratio";
			this.userShape2.Name = "userShape2";
			this.userShape2.Offset = new System.Drawing.Point(1, 0);
			this.userShape2.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
			// 
			// userShape5
			// 
			this.userShape5.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape5.AllowNarrowSetWidth = true;
			this.userShape5.CustomObject = null;
			this.userShape5.Location = new System.Drawing.Point(13, 282);
			this.userShape5.Size = new System.Drawing.Size(105, 23);
			this.userShape5.TabIndex = 28;
			this.userShape5.Text = "Start Ratio";
			this.userShape5.Name = "userShape5";
			this.userShape5.Offset = new System.Drawing.Point(1, 0);
			this.userShape5.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
			// 
			// userShape7
			// 
			this.userShape7.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape7.AllowNarrowSetWidth = true;
			this.userShape7.CustomObject = null;
			this.userShape7.Location = new System.Drawing.Point(13, 332);
			this.userShape7.Size = new System.Drawing.Size(105, 23);
			this.userShape7.TabIndex = 31;
			this.userShape7.Text = "Enable";
			this.userShape7.Name = "userShape7";
			this.userShape7.Offset = new System.Drawing.Point(1, 0);
			this.userShape7.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
			// 
			// userShape1
			// 
			this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape1.AllowNarrowSetWidth = true;
			this.userShape1.CustomObject = null;
			this.userShape1.Location = new System.Drawing.Point(13, 132);
			this.userShape1.Size = new System.Drawing.Size(105, 23);
			this.userShape1.TabIndex = 17;
			this.userShape1.Text = "Enable";
			this.userShape1.Name = "userShape1";
			this.userShape1.Offset = new System.Drawing.Point(1, 0);
			this.userShape1.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
			// 
			// usTop
			// 
			this.usTop.Alignment = System.Drawing.StringAlignment.Near;
			this.usTop.AllowNarrowSetWidth = true;
			this.usTop.BackColor = System.Drawing.Color.Silver;
			this.usTop.BorderCorner = 0;
			this.usTop.CustomMode = Com.Lorrotix.A2300.Presentation.Controls.UserShape.CustomModeType.Mode1;
			this.usTop.CustomObject = null;
			this.usTop.Location = new System.Drawing.Point(0, 0);
			this.usTop.Size = new System.Drawing.Size(250, 25);
			this.usTop.TabIndex = 49;
			this.usTop.Text = "Event Setup";
			this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.usTop.Name = "usTop";
			this.usTop.Offset = new System.Drawing.Point(6, 0);
			this.usTop.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelTopdown;
			// 
			// ViewA2300EventConfig
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.userShape20);
			this.Controls.Add(this.comboBox20);
			this.Controls.Add(this.comboBox21);
			this.Controls.Add(this.userShape21);
			this.Controls.Add(this.userShape15);
			this.Controls.Add(this.userTextBoxSplit15);
			this.Controls.Add(this.userTextBoxSplit14);
			this.Controls.Add(this.comboBox12);
			this.Controls.Add(this.userTextBoxSplit13);
			this.Controls.Add(this.userShape14);
			this.Controls.Add(this.userShape13);
			this.Controls.Add(this.userShape12);
			this.Controls.Add(this.usTitle5);
			this.Controls.Add(this.usTitle6);
			this.Controls.Add(this.usTitle4);
			this.Controls.Add(this.usTitle3);
			this.Controls.Add(this.usTitle2);
			this.Controls.Add(this.usTitle1);
			this.Controls.Add(this.userShape11);
			this.Controls.Add(this.userShape4);
			this.Controls.Add(this.userTextBoxSplit11);
			this.Controls.Add(this.userTextBoxSplit9);
			this.Controls.Add(this.userTextBoxSplit4);
			this.Controls.Add(this.userTextBoxSplit3);
			this.Controls.Add(this.comboBox5);
			this.Controls.Add(this.comboBox7);
			this.Controls.Add(this.comboBox1);
			this.Controls.Add(this.userLoading);
			this.Controls.Add(this.ubClose);
			this.Controls.Add(this.ubCompare);
			this.Controls.Add(this.userTextBoxSplit6);
			this.Controls.Add(this.userTextBoxSplit8);
			this.Controls.Add(this.userTextBoxSplit2);
			this.Controls.Add(this.usReset);
			this.Controls.Add(this.usApply);
			this.Controls.Add(this.usRight);
			this.Controls.Add(this.usLeft);
			this.Controls.Add(this.usBottom);
			this.Controls.Add(this.userShape9);
			this.Controls.Add(this.userShape3);
			this.Controls.Add(this.userShape6);
			this.Controls.Add(this.userShape8);
			this.Controls.Add(this.userShape2);
			this.Controls.Add(this.userShape5);
			this.Controls.Add(this.userShape7);
			this.Controls.Add(this.userShape1);
			this.Controls.Add(this.usTop);
			this.Size = new System.Drawing.Size(250, 638);
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Name = "ViewA2300EventConfig";
			this.ResumeLayout(false);

		}

		#endregion

		private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape1;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape2;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape3;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape usTop;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape usLeft;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape usRight;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape usBottom;
		private Com.Lorrotix.A2300.Presentation.Controls.UserButton usApply;
		private Com.Lorrotix.A2300.Presentation.Controls.UserButton usReset;
		private Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit userTextBoxSplit2;
		private Com.Lorrotix.A2300.Presentation.Controls.UserButton ubCompare;
		private Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide ubClose;
		private Com.Lorrotix.A2300.Presentation.UserLoading userLoading;
		private System.Windows.Forms.ComboBox comboBox1;
		private Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit userTextBoxSplit3;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape4;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape usTitle1;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape usTitle3;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape usTitle2;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape6;
		private Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit userTextBoxSplit6;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape5;
		private System.Windows.Forms.ComboBox comboBox5;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape7;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape8;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape9;
		private Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit userTextBoxSplit8;
		private System.Windows.Forms.ComboBox comboBox7;
		private Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit userTextBoxSplit9;
		private Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit userTextBoxSplit4;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape usTitle4;
		private Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit userTextBoxSplit11;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape11;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape usTitle5;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape15;
		private Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit userTextBoxSplit15;
		private Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit userTextBoxSplit14;
		private System.Windows.Forms.ComboBox comboBox12;
		private Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit userTextBoxSplit13;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape14;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape13;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape12;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape20;
		private System.Windows.Forms.ComboBox comboBox20;
		private System.Windows.Forms.ComboBox comboBox21;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape21;
		private Com.Lorrotix.A2300.Presentation.Controls.UserShape usTitle6;
	}
}
