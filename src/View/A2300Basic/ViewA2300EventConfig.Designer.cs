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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewA2300EventConfig));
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
			resources.ApplyResources(this.comboBox1, "comboBox1");
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Name = "comboBox1";
			// 
			// comboBox5
			// 
			this.comboBox5.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.comboBox5, "comboBox5");
			this.comboBox5.FormattingEnabled = true;
			this.comboBox5.Name = "comboBox5";
			// 
			// comboBox7
			// 
			this.comboBox7.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.comboBox7, "comboBox7");
			this.comboBox7.FormattingEnabled = true;
			this.comboBox7.Name = "comboBox7";
			// 
			// comboBox12
			// 
			this.comboBox12.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBox12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.comboBox12, "comboBox12");
			this.comboBox12.FormattingEnabled = true;
			this.comboBox12.Name = "comboBox12";
			// 
			// comboBox20
			// 
			this.comboBox20.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBox20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.comboBox20, "comboBox20");
			this.comboBox20.FormattingEnabled = true;
			this.comboBox20.Name = "comboBox20";
			// 
			// comboBox21
			// 
			this.comboBox21.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBox21.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.comboBox21, "comboBox21");
			this.comboBox21.FormattingEnabled = true;
			this.comboBox21.Name = "comboBox21";
			// 
			// userShape20
			// 
			this.userShape20.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape20.AllowNarrowSetWidth = true;
			this.userShape20.CustomObject = null;
			resources.ApplyResources(this.userShape20, "userShape20");
			this.userShape20.Name = "userShape20";
			this.userShape20.Offset = new System.Drawing.Point(1, 0);
			this.userShape20.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
			// 
			// userShape21
			// 
			this.userShape21.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape21.AllowNarrowSetWidth = true;
			this.userShape21.CustomObject = null;
			resources.ApplyResources(this.userShape21, "userShape21");
			this.userShape21.Name = "userShape21";
			this.userShape21.Offset = new System.Drawing.Point(1, 0);
			this.userShape21.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
			// 
			// userShape15
			// 
			this.userShape15.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape15.AllowNarrowSetWidth = true;
			this.userShape15.CustomObject = null;
			resources.ApplyResources(this.userShape15, "userShape15");
			this.userShape15.Name = "userShape15";
			this.userShape15.Offset = new System.Drawing.Point(1, 0);
			this.userShape15.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
			// 
			// userTextBoxSplit15
			// 
			this.userTextBoxSplit15.BorderCorner = 0;
			this.userTextBoxSplit15.DefaultText = "";
			this.userTextBoxSplit15.Description = "[sec]";
			resources.ApplyResources(this.userTextBoxSplit15, "userTextBoxSplit15");
			this.userTextBoxSplit15.Name = "userTextBoxSplit15";
			this.userTextBoxSplit15.ReadOnly = false;
			this.userTextBoxSplit15.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit.ShapeType.InnerShadow;
			// 
			// userTextBoxSplit14
			// 
			this.userTextBoxSplit14.BorderCorner = 0;
			this.userTextBoxSplit14.DefaultText = "";
			this.userTextBoxSplit14.Description = "[%]";
			resources.ApplyResources(this.userTextBoxSplit14, "userTextBoxSplit14");
			this.userTextBoxSplit14.Name = "userTextBoxSplit14";
			this.userTextBoxSplit14.ReadOnly = false;
			this.userTextBoxSplit14.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit.ShapeType.InnerShadow;
			// 
			// userTextBoxSplit13
			// 
			this.userTextBoxSplit13.BorderCorner = 0;
			this.userTextBoxSplit13.DefaultText = "";
			this.userTextBoxSplit13.Description = "[%]";
			resources.ApplyResources(this.userTextBoxSplit13, "userTextBoxSplit13");
			this.userTextBoxSplit13.Name = "userTextBoxSplit13";
			this.userTextBoxSplit13.ReadOnly = false;
			this.userTextBoxSplit13.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit.ShapeType.InnerShadow;
			// 
			// userShape14
			// 
			this.userShape14.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape14.AllowNarrowSetWidth = true;
			this.userShape14.CustomObject = null;
			resources.ApplyResources(this.userShape14, "userShape14");
			this.userShape14.Name = "userShape14";
			this.userShape14.Offset = new System.Drawing.Point(1, 0);
			this.userShape14.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
			// 
			// userShape13
			// 
			this.userShape13.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape13.AllowNarrowSetWidth = true;
			this.userShape13.CustomObject = null;
			resources.ApplyResources(this.userShape13, "userShape13");
			this.userShape13.Name = "userShape13";
			this.userShape13.Offset = new System.Drawing.Point(1, 0);
			this.userShape13.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
			// 
			// userShape12
			// 
			this.userShape12.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape12.AllowNarrowSetWidth = true;
			this.userShape12.CustomObject = null;
			resources.ApplyResources(this.userShape12, "userShape12");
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
			resources.ApplyResources(this.usTitle5, "usTitle5");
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
			resources.ApplyResources(this.usTitle6, "usTitle6");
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
			resources.ApplyResources(this.usTitle4, "usTitle4");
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
			resources.ApplyResources(this.usTitle3, "usTitle3");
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
			resources.ApplyResources(this.usTitle2, "usTitle2");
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
			resources.ApplyResources(this.usTitle1, "usTitle1");
			this.usTitle1.ForeColor = System.Drawing.Color.DimGray;
			this.usTitle1.Name = "usTitle1";
			this.usTitle1.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelTopdown;
			// 
			// userShape11
			// 
			this.userShape11.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape11.AllowNarrowSetWidth = true;
			this.userShape11.CustomObject = null;
			resources.ApplyResources(this.userShape11, "userShape11");
			this.userShape11.Name = "userShape11";
			this.userShape11.Offset = new System.Drawing.Point(1, 0);
			this.userShape11.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
			// 
			// userShape4
			// 
			this.userShape4.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape4.AllowNarrowSetWidth = true;
			this.userShape4.CustomObject = null;
			resources.ApplyResources(this.userShape4, "userShape4");
			this.userShape4.Name = "userShape4";
			this.userShape4.Offset = new System.Drawing.Point(1, 0);
			this.userShape4.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
			// 
			// userTextBoxSplit11
			// 
			this.userTextBoxSplit11.BorderCorner = 0;
			this.userTextBoxSplit11.DefaultText = "";
			this.userTextBoxSplit11.Description = "[sec]";
			resources.ApplyResources(this.userTextBoxSplit11, "userTextBoxSplit11");
			this.userTextBoxSplit11.Name = "userTextBoxSplit11";
			this.userTextBoxSplit11.ReadOnly = false;
			this.userTextBoxSplit11.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit.ShapeType.InnerShadow;
			// 
			// userTextBoxSplit9
			// 
			this.userTextBoxSplit9.BorderCorner = 0;
			this.userTextBoxSplit9.DefaultText = "";
			this.userTextBoxSplit9.Description = "[°C]";
			resources.ApplyResources(this.userTextBoxSplit9, "userTextBoxSplit9");
			this.userTextBoxSplit9.Name = "userTextBoxSplit9";
			this.userTextBoxSplit9.ReadOnly = false;
			this.userTextBoxSplit9.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit.ShapeType.InnerShadow;
			// 
			// userTextBoxSplit4
			// 
			this.userTextBoxSplit4.BorderCorner = 0;
			this.userTextBoxSplit4.DefaultText = "";
			this.userTextBoxSplit4.Description = "[sec]";
			resources.ApplyResources(this.userTextBoxSplit4, "userTextBoxSplit4");
			this.userTextBoxSplit4.Name = "userTextBoxSplit4";
			this.userTextBoxSplit4.ReadOnly = false;
			this.userTextBoxSplit4.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit.ShapeType.InnerShadow;
			// 
			// userTextBoxSplit3
			// 
			this.userTextBoxSplit3.BorderCorner = 0;
			this.userTextBoxSplit3.DefaultText = "";
			this.userTextBoxSplit3.Description = "[%]";
			resources.ApplyResources(this.userTextBoxSplit3, "userTextBoxSplit3");
			this.userTextBoxSplit3.Name = "userTextBoxSplit3";
			this.userTextBoxSplit3.ReadOnly = false;
			this.userTextBoxSplit3.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit.ShapeType.InnerShadow;
			// 
			// userLoading
			// 
			resources.ApplyResources(this.userLoading, "userLoading");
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
			resources.ApplyResources(this.ubClose, "ubClose");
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
			resources.ApplyResources(this.ubCompare, "ubCompare");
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
			resources.ApplyResources(this.userTextBoxSplit6, "userTextBoxSplit6");
			this.userTextBoxSplit6.Name = "userTextBoxSplit6";
			this.userTextBoxSplit6.ReadOnly = false;
			this.userTextBoxSplit6.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit.ShapeType.InnerShadow;
			// 
			// userTextBoxSplit8
			// 
			this.userTextBoxSplit8.BorderCorner = 0;
			this.userTextBoxSplit8.DefaultText = "";
			this.userTextBoxSplit8.Description = "[°C]";
			resources.ApplyResources(this.userTextBoxSplit8, "userTextBoxSplit8");
			this.userTextBoxSplit8.Name = "userTextBoxSplit8";
			this.userTextBoxSplit8.ReadOnly = false;
			this.userTextBoxSplit8.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit.ShapeType.InnerShadow;
			// 
			// userTextBoxSplit2
			// 
			this.userTextBoxSplit2.BorderCorner = 0;
			this.userTextBoxSplit2.DefaultText = "";
			this.userTextBoxSplit2.Description = "[%]";
			resources.ApplyResources(this.userTextBoxSplit2, "userTextBoxSplit2");
			this.userTextBoxSplit2.Name = "userTextBoxSplit2";
			this.userTextBoxSplit2.ReadOnly = false;
			this.userTextBoxSplit2.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit.ShapeType.InnerShadow;
			// 
			// usReset
			// 
			this.usReset.AllowNarrowSetWidth = true;
			resources.ApplyResources(this.usReset, "usReset");
			this.usReset.BorderWidth = 2;
			this.usReset.Name = "usReset";
			this.usReset.ThemeBackColor = System.Drawing.Color.FromArgb(197, 224, 180);
			this.usReset.ThemeBorderColor = System.Drawing.Color.FromArgb(112, 173, 71);
			this.usReset.Click += new System.EventHandler(this.usReset_Click);
			// 
			// usApply
			// 
			resources.ApplyResources(this.usApply, "usApply");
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
			resources.ApplyResources(this.usRight, "usRight");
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
			resources.ApplyResources(this.usLeft, "usLeft");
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
			resources.ApplyResources(this.usBottom, "usBottom");
			this.usBottom.Name = "usBottom";
			this.usBottom.Offset = new System.Drawing.Point(-12, -1);
			this.usBottom.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelTrailDown;
			// 
			// userShape9
			// 
			this.userShape9.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape9.AllowNarrowSetWidth = true;
			this.userShape9.CustomObject = null;
			resources.ApplyResources(this.userShape9, "userShape9");
			this.userShape9.Name = "userShape9";
			this.userShape9.Offset = new System.Drawing.Point(1, 0);
			this.userShape9.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
			// 
			// userShape3
			// 
			this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape3.AllowNarrowSetWidth = true;
			this.userShape3.CustomObject = null;
			resources.ApplyResources(this.userShape3, "userShape3");
			this.userShape3.Name = "userShape3";
			this.userShape3.Offset = new System.Drawing.Point(1, 0);
			this.userShape3.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
			// 
			// userShape6
			// 
			this.userShape6.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape6.AllowNarrowSetWidth = true;
			this.userShape6.CustomObject = null;
			resources.ApplyResources(this.userShape6, "userShape6");
			this.userShape6.Name = "userShape6";
			this.userShape6.Offset = new System.Drawing.Point(1, 0);
			this.userShape6.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
			// 
			// userShape8
			// 
			this.userShape8.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape8.AllowNarrowSetWidth = true;
			this.userShape8.CustomObject = null;
			resources.ApplyResources(this.userShape8, "userShape8");
			this.userShape8.Name = "userShape8";
			this.userShape8.Offset = new System.Drawing.Point(1, 0);
			this.userShape8.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
			// 
			// userShape2
			// 
			this.userShape2.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape2.AllowNarrowSetWidth = true;
			this.userShape2.CustomObject = null;
			resources.ApplyResources(this.userShape2, "userShape2");
			this.userShape2.Name = "userShape2";
			this.userShape2.Offset = new System.Drawing.Point(1, 0);
			this.userShape2.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
			// 
			// userShape5
			// 
			this.userShape5.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape5.AllowNarrowSetWidth = true;
			this.userShape5.CustomObject = null;
			resources.ApplyResources(this.userShape5, "userShape5");
			this.userShape5.Name = "userShape5";
			this.userShape5.Offset = new System.Drawing.Point(1, 0);
			this.userShape5.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
			// 
			// userShape7
			// 
			this.userShape7.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape7.AllowNarrowSetWidth = true;
			this.userShape7.CustomObject = null;
			resources.ApplyResources(this.userShape7, "userShape7");
			this.userShape7.Name = "userShape7";
			this.userShape7.Offset = new System.Drawing.Point(1, 0);
			this.userShape7.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
			// 
			// userShape1
			// 
			this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape1.AllowNarrowSetWidth = true;
			this.userShape1.CustomObject = null;
			resources.ApplyResources(this.userShape1, "userShape1");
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
			resources.ApplyResources(this.usTop, "usTop");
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
			resources.ApplyResources(this, "$this");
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
