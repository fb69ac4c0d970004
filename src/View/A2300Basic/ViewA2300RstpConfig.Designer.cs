namespace A2300SetupManager.View.A2300Basic
{
    partial class ViewA2300RstpConfig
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
            this.comboBox14 = new System.Windows.Forms.ComboBox();
            this.comboBox15 = new System.Windows.Forms.ComboBox();
            this.comboBox16 = new System.Windows.Forms.ComboBox();
            this.comboBox17 = new System.Windows.Forms.ComboBox();
            this.comboBox18 = new System.Windows.Forms.ComboBox();
            this.comboBox19 = new System.Windows.Forms.ComboBox();
            this.comboBox20 = new System.Windows.Forms.ComboBox();
            this.comboBox21 = new System.Windows.Forms.ComboBox();
            this.ubClose = new Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide(this.components);
            this.userLoading = new Com.Lorrotix.A2300.Presentation.UserLoading();
            this.ubCompare = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.usReset = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.usApply = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.userShape21 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape20 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape19 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape18 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape17 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape16 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape15 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userTextBox13 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userShape14 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape13 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userTextBox12 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userShape12 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userTextBox11 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userShape11 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userTextBox10 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userShape10 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userTextBox9 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userShape9 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userTextBox8 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userShape8 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userTextBox7 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userShape7 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userTextBox6 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userShape6 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userTextBox5 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userShape5 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userTextBox4 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userShape4 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userTextBox3 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userShape3 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userTextBox2 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userShape2 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userTextBox1 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.userShape1 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usRight = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usLeft = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usBottom = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usTop = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.SuspendLayout();
            // 
            // comboBox14
            // 
            this.comboBox14.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox14.FormattingEnabled = true;
            this.comboBox14.ItemHeight = 17;
            this.comboBox14.Location = new System.Drawing.Point(127, 358);
            this.comboBox14.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.comboBox14.Name = "comboBox14";
            this.comboBox14.Size = new System.Drawing.Size(110, 23);
            this.comboBox14.TabIndex = 32;
            // 
            // comboBox15
            // 
            this.comboBox15.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox15.FormattingEnabled = true;
            this.comboBox15.ItemHeight = 17;
            this.comboBox15.Location = new System.Drawing.Point(127, 383);
            this.comboBox15.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.comboBox15.Name = "comboBox15";
            this.comboBox15.Size = new System.Drawing.Size(110, 23);
            this.comboBox15.TabIndex = 34;
            // 
            // comboBox16
            // 
            this.comboBox16.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox16.FormattingEnabled = true;
            this.comboBox16.ItemHeight = 17;
            this.comboBox16.Location = new System.Drawing.Point(127, 408);
            this.comboBox16.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.comboBox16.Name = "comboBox16";
            this.comboBox16.Size = new System.Drawing.Size(110, 23);
            this.comboBox16.TabIndex = 36;
            // 
            // comboBox17
            // 
            this.comboBox17.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox17.FormattingEnabled = true;
            this.comboBox17.ItemHeight = 17;
            this.comboBox17.Location = new System.Drawing.Point(127, 433);
            this.comboBox17.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.comboBox17.Name = "comboBox17";
            this.comboBox17.Size = new System.Drawing.Size(110, 23);
            this.comboBox17.TabIndex = 38;
            // 
            // comboBox18
            // 
            this.comboBox18.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox18.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox18.FormattingEnabled = true;
            this.comboBox18.ItemHeight = 17;
            this.comboBox18.Location = new System.Drawing.Point(127, 458);
            this.comboBox18.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.comboBox18.Name = "comboBox18";
            this.comboBox18.Size = new System.Drawing.Size(110, 23);
            this.comboBox18.TabIndex = 40;
            // 
            // comboBox19
            // 
            this.comboBox19.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox19.FormattingEnabled = true;
            this.comboBox19.ItemHeight = 17;
            this.comboBox19.Location = new System.Drawing.Point(127, 483);
            this.comboBox19.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.comboBox19.Name = "comboBox19";
            this.comboBox19.Size = new System.Drawing.Size(110, 23);
            this.comboBox19.TabIndex = 42;
            // 
            // comboBox20
            // 
            this.comboBox20.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox20.FormattingEnabled = true;
            this.comboBox20.ItemHeight = 17;
            this.comboBox20.Location = new System.Drawing.Point(127, 508);
            this.comboBox20.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.comboBox20.Name = "comboBox20";
            this.comboBox20.Size = new System.Drawing.Size(110, 23);
            this.comboBox20.TabIndex = 44;
            // 
            // comboBox21
            // 
            this.comboBox21.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox21.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox21.FormattingEnabled = true;
            this.comboBox21.ItemHeight = 17;
            this.comboBox21.Location = new System.Drawing.Point(127, 533);
            this.comboBox21.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.comboBox21.Name = "comboBox21";
            this.comboBox21.Size = new System.Drawing.Size(110, 23);
            this.comboBox21.TabIndex = 46;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.Silver;
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.ubClose.ForeColor = System.Drawing.Color.Gray;
            this.ubClose.Location = new System.Drawing.Point(231, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ubClose.Name = "ubClose";
            this.ubClose.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "X";
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.Gray;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(53, 560);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 25);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 48;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ubCompare
            // 
            this.ubCompare.AllowNarrowSetWidth = true;
            this.ubCompare.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ubCompare.BorderWidth = 2;
            this.ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubCompare.Location = new System.Drawing.Point(13, 560);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new System.Drawing.Size(25, 25);
            this.ubCompare.TabIndex = 47;
            this.ubCompare.Text = "...";
            this.ubCompare.ThemeBackColor = System.Drawing.Color.LightGray;
            this.ubCompare.ThemeBorderColor = System.Drawing.Color.Gray;
            this.ubCompare.Click += new System.EventHandler(this.ubCompare_Click);
            // 
            // usReset
            // 
            this.usReset.AllowNarrowSetWidth = true;
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.BorderWidth = 2;
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usReset.Location = new System.Drawing.Point(81, 560);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(75, 25);
            this.usReset.TabIndex = 49;
            this.usReset.Text = "Refresh";
            this.usReset.ThemeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(224)))), ((int)(((byte)(180)))));
            this.usReset.ThemeBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(173)))), ((int)(((byte)(71)))));
            this.usReset.Click += new System.EventHandler(this.usReset_Click);
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.BorderWidth = 2;
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.Location = new System.Drawing.Point(162, 560);
            this.usApply.Name = "usApply";
            this.usApply.Size = new System.Drawing.Size(75, 25);
            this.usApply.TabIndex = 50;
            this.usApply.Text = "Apply";
            this.usApply.Click += new System.EventHandler(this.usApply_Click);
            // 
            // userShape21
            // 
            this.userShape21.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape21.AllowNarrowSetWidth = true;
            this.userShape21.CustomObject = null;
            this.userShape21.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape21.Location = new System.Drawing.Point(13, 533);
            this.userShape21.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape21.Name = "userShape21";
            this.userShape21.Offset = new System.Drawing.Point(1, 0);
            this.userShape21.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape21.Size = new System.Drawing.Size(108, 23);
            this.userShape21.TabIndex = 45;
            this.userShape21.Text = "Console log enable";
            // 
            // userShape20
            // 
            this.userShape20.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape20.AllowNarrowSetWidth = true;
            this.userShape20.CustomObject = null;
            this.userShape20.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape20.Location = new System.Drawing.Point(13, 508);
            this.userShape20.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape20.Name = "userShape20";
            this.userShape20.Offset = new System.Drawing.Point(1, 0);
            this.userShape20.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape20.Size = new System.Drawing.Size(108, 23);
            this.userShape20.TabIndex = 43;
            this.userShape20.Text = "Port beep enable";
            // 
            // userShape19
            // 
            this.userShape19.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape19.AllowNarrowSetWidth = true;
            this.userShape19.CustomObject = null;
            this.userShape19.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape19.Location = new System.Drawing.Point(13, 483);
            this.userShape19.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape19.Name = "userShape19";
            this.userShape19.Offset = new System.Drawing.Point(1, 0);
            this.userShape19.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape19.Size = new System.Drawing.Size(108, 23);
            this.userShape19.TabIndex = 41;
            this.userShape19.Text = "Allow edge port";
            // 
            // userShape18
            // 
            this.userShape18.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape18.AllowNarrowSetWidth = true;
            this.userShape18.CustomObject = null;
            this.userShape18.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape18.Location = new System.Drawing.Point(13, 458);
            this.userShape18.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape18.Name = "userShape18";
            this.userShape18.Offset = new System.Drawing.Point(2, 0);
            this.userShape18.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape18.Size = new System.Drawing.Size(113, 23);
            this.userShape18.TabIndex = 39;
            this.userShape18.Text = "Erase aged received Info.";
            // 
            // userShape17
            // 
            this.userShape17.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape17.AllowNarrowSetWidth = true;
            this.userShape17.CustomObject = null;
            this.userShape17.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape17.Location = new System.Drawing.Point(13, 433);
            this.userShape17.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape17.Name = "userShape17";
            this.userShape17.Offset = new System.Drawing.Point(1, 0);
            this.userShape17.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape17.Size = new System.Drawing.Size(108, 23);
            this.userShape17.TabIndex = 37;
            this.userShape17.Text = "Flush mac enable";
            // 
            // userShape16
            // 
            this.userShape16.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape16.AllowNarrowSetWidth = true;
            this.userShape16.CustomObject = null;
            this.userShape16.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape16.Location = new System.Drawing.Point(13, 408);
            this.userShape16.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape16.Name = "userShape16";
            this.userShape16.Offset = new System.Drawing.Point(1, 0);
            this.userShape16.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape16.Size = new System.Drawing.Size(108, 23);
            this.userShape16.TabIndex = 35;
            this.userShape16.Text = "Send TC enable";
            // 
            // userShape15
            // 
            this.userShape15.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape15.AllowNarrowSetWidth = true;
            this.userShape15.CustomObject = null;
            this.userShape15.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape15.Location = new System.Drawing.Point(13, 383);
            this.userShape15.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape15.Name = "userShape15";
            this.userShape15.Offset = new System.Drawing.Point(1, 0);
            this.userShape15.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape15.Size = new System.Drawing.Size(113, 23);
            this.userShape15.TabIndex = 33;
            this.userShape15.Text = "Root monitoring enable";
            // 
            // userTextBox13
            // 
            this.userTextBox13.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox13.BorderCorner = 0;
            this.userTextBox13.DefaultText = "";
            this.userTextBox13.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox13.Location = new System.Drawing.Point(127, 333);
            this.userTextBox13.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox13.Name = "userTextBox13";
            this.userTextBox13.ReadOnly = false;
            this.userTextBox13.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox13.Size = new System.Drawing.Size(110, 23);
            this.userTextBox13.TabIndex = 30;
            // 
            // userShape14
            // 
            this.userShape14.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape14.AllowNarrowSetWidth = true;
            this.userShape14.CustomObject = null;
            this.userShape14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape14.Location = new System.Drawing.Point(13, 358);
            this.userShape14.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape14.Name = "userShape14";
            this.userShape14.Offset = new System.Drawing.Point(1, 0);
            this.userShape14.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape14.Size = new System.Drawing.Size(108, 23);
            this.userShape14.TabIndex = 31;
            this.userShape14.Text = "Send broadcast enable";
            // 
            // userShape13
            // 
            this.userShape13.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape13.AllowNarrowSetWidth = true;
            this.userShape13.CustomObject = null;
            this.userShape13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape13.Location = new System.Drawing.Point(13, 333);
            this.userShape13.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape13.Name = "userShape13";
            this.userShape13.Offset = new System.Drawing.Point(1, 0);
            this.userShape13.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape13.Size = new System.Drawing.Size(113, 23);
            this.userShape13.TabIndex = 29;
            this.userShape13.Text = "Connection poll period";
            // 
            // userTextBox12
            // 
            this.userTextBox12.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox12.BorderCorner = 0;
            this.userTextBox12.DefaultText = "";
            this.userTextBox12.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox12.Location = new System.Drawing.Point(127, 308);
            this.userTextBox12.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox12.Name = "userTextBox12";
            this.userTextBox12.ReadOnly = false;
            this.userTextBox12.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox12.Size = new System.Drawing.Size(110, 23);
            this.userTextBox12.TabIndex = 28;
            // 
            // userShape12
            // 
            this.userShape12.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape12.AllowNarrowSetWidth = true;
            this.userShape12.CustomObject = null;
            this.userShape12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape12.Location = new System.Drawing.Point(13, 308);
            this.userShape12.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape12.Name = "userShape12";
            this.userShape12.Offset = new System.Drawing.Point(1, 0);
            this.userShape12.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape12.Size = new System.Drawing.Size(108, 23);
            this.userShape12.TabIndex = 27;
            this.userShape12.Text = "Broadcast max period";
            // 
            // userTextBox11
            // 
            this.userTextBox11.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox11.BorderCorner = 0;
            this.userTextBox11.DefaultText = "";
            this.userTextBox11.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox11.Location = new System.Drawing.Point(127, 283);
            this.userTextBox11.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox11.Name = "userTextBox11";
            this.userTextBox11.ReadOnly = false;
            this.userTextBox11.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox11.Size = new System.Drawing.Size(110, 23);
            this.userTextBox11.TabIndex = 26;
            // 
            // userShape11
            // 
            this.userShape11.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape11.AllowNarrowSetWidth = true;
            this.userShape11.CustomObject = null;
            this.userShape11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape11.Location = new System.Drawing.Point(13, 283);
            this.userShape11.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape11.Name = "userShape11";
            this.userShape11.Offset = new System.Drawing.Point(1, 0);
            this.userShape11.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape11.Size = new System.Drawing.Size(108, 23);
            this.userShape11.TabIndex = 25;
            this.userShape11.Text = "Broadcast interval";
            // 
            // userTextBox10
            // 
            this.userTextBox10.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox10.BorderCorner = 0;
            this.userTextBox10.DefaultText = "";
            this.userTextBox10.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox10.Location = new System.Drawing.Point(127, 258);
            this.userTextBox10.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox10.Name = "userTextBox10";
            this.userTextBox10.ReadOnly = false;
            this.userTextBox10.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox10.Size = new System.Drawing.Size(110, 23);
            this.userTextBox10.TabIndex = 24;
            // 
            // userShape10
            // 
            this.userShape10.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape10.AllowNarrowSetWidth = true;
            this.userShape10.CustomObject = null;
            this.userShape10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape10.Location = new System.Drawing.Point(13, 258);
            this.userShape10.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape10.Name = "userShape10";
            this.userShape10.Offset = new System.Drawing.Point(1, 0);
            this.userShape10.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape10.Size = new System.Drawing.Size(108, 23);
            this.userShape10.TabIndex = 23;
            this.userShape10.Text = "Tx hold count";
            // 
            // userTextBox9
            // 
            this.userTextBox9.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox9.BorderCorner = 0;
            this.userTextBox9.DefaultText = "";
            this.userTextBox9.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userTextBox9.Location = new System.Drawing.Point(127, 233);
            this.userTextBox9.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox9.Name = "userTextBox9";
            this.userTextBox9.ReadOnly = true;
            this.userTextBox9.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox9.Size = new System.Drawing.Size(110, 23);
            this.userTextBox9.TabIndex = 22;
            // 
            // userShape9
            // 
            this.userShape9.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape9.AllowNarrowSetWidth = true;
            this.userShape9.CustomObject = null;
            this.userShape9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape9.Location = new System.Drawing.Point(13, 233);
            this.userShape9.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape9.Name = "userShape9";
            this.userShape9.Offset = new System.Drawing.Point(2, 0);
            this.userShape9.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape9.Size = new System.Drawing.Size(113, 23);
            this.userShape9.TabIndex = 21;
            this.userShape9.Text = "Recent backup delay time";
            // 
            // userTextBox8
            // 
            this.userTextBox8.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox8.BorderCorner = 0;
            this.userTextBox8.DefaultText = "";
            this.userTextBox8.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userTextBox8.Location = new System.Drawing.Point(127, 208);
            this.userTextBox8.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox8.Name = "userTextBox8";
            this.userTextBox8.ReadOnly = true;
            this.userTextBox8.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox8.Size = new System.Drawing.Size(110, 23);
            this.userTextBox8.TabIndex = 20;
            // 
            // userShape8
            // 
            this.userShape8.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape8.AllowNarrowSetWidth = true;
            this.userShape8.CustomObject = null;
            this.userShape8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape8.Location = new System.Drawing.Point(13, 208);
            this.userShape8.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape8.Name = "userShape8";
            this.userShape8.Offset = new System.Drawing.Point(1, 0);
            this.userShape8.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape8.Size = new System.Drawing.Size(108, 23);
            this.userShape8.TabIndex = 19;
            this.userShape8.Text = "TC transmission time";
            // 
            // userTextBox7
            // 
            this.userTextBox7.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox7.BorderCorner = 0;
            this.userTextBox7.DefaultText = "";
            this.userTextBox7.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox7.Location = new System.Drawing.Point(127, 183);
            this.userTextBox7.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox7.Name = "userTextBox7";
            this.userTextBox7.ReadOnly = false;
            this.userTextBox7.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox7.Size = new System.Drawing.Size(110, 23);
            this.userTextBox7.TabIndex = 18;
            // 
            // userShape7
            // 
            this.userShape7.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape7.AllowNarrowSetWidth = true;
            this.userShape7.CustomObject = null;
            this.userShape7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape7.Location = new System.Drawing.Point(13, 183);
            this.userShape7.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape7.Name = "userShape7";
            this.userShape7.Offset = new System.Drawing.Point(1, 0);
            this.userShape7.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape7.Size = new System.Drawing.Size(108, 23);
            this.userShape7.TabIndex = 17;
            this.userShape7.Text = "Trans. to forward time";
            // 
            // userTextBox6
            // 
            this.userTextBox6.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox6.BorderCorner = 0;
            this.userTextBox6.DefaultText = "";
            this.userTextBox6.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox6.Location = new System.Drawing.Point(127, 158);
            this.userTextBox6.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox6.Name = "userTextBox6";
            this.userTextBox6.ReadOnly = false;
            this.userTextBox6.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox6.Size = new System.Drawing.Size(110, 23);
            this.userTextBox6.TabIndex = 16;
            // 
            // userShape6
            // 
            this.userShape6.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape6.AllowNarrowSetWidth = true;
            this.userShape6.CustomObject = null;
            this.userShape6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape6.Location = new System.Drawing.Point(13, 158);
            this.userShape6.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape6.Name = "userShape6";
            this.userShape6.Offset = new System.Drawing.Point(1, 0);
            this.userShape6.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape6.Size = new System.Drawing.Size(108, 23);
            this.userShape6.TabIndex = 15;
            this.userShape6.Text = "Bridge detection time";
            // 
            // userTextBox5
            // 
            this.userTextBox5.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox5.BorderCorner = 0;
            this.userTextBox5.DefaultText = "";
            this.userTextBox5.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox5.Location = new System.Drawing.Point(127, 133);
            this.userTextBox5.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox5.Name = "userTextBox5";
            this.userTextBox5.ReadOnly = false;
            this.userTextBox5.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox5.Size = new System.Drawing.Size(110, 23);
            this.userTextBox5.TabIndex = 14;
            // 
            // userShape5
            // 
            this.userShape5.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape5.AllowNarrowSetWidth = true;
            this.userShape5.CustomObject = null;
            this.userShape5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape5.Location = new System.Drawing.Point(13, 133);
            this.userShape5.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape5.Name = "userShape5";
            this.userShape5.Offset = new System.Drawing.Point(1, 0);
            this.userShape5.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape5.Size = new System.Drawing.Size(108, 23);
            this.userShape5.TabIndex = 13;
            this.userShape5.Text = "Bridge aging value";
            // 
            // userTextBox4
            // 
            this.userTextBox4.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox4.BorderCorner = 0;
            this.userTextBox4.DefaultText = "";
            this.userTextBox4.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox4.Location = new System.Drawing.Point(127, 108);
            this.userTextBox4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox4.Name = "userTextBox4";
            this.userTextBox4.ReadOnly = false;
            this.userTextBox4.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox4.Size = new System.Drawing.Size(110, 23);
            this.userTextBox4.TabIndex = 12;
            // 
            // userShape4
            // 
            this.userShape4.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.CustomObject = null;
            this.userShape4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape4.Location = new System.Drawing.Point(13, 108);
            this.userShape4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape4.Name = "userShape4";
            this.userShape4.Offset = new System.Drawing.Point(1, 0);
            this.userShape4.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape4.Size = new System.Drawing.Size(108, 23);
            this.userShape4.TabIndex = 11;
            this.userShape4.Text = "Bridge forward delay";
            // 
            // userTextBox3
            // 
            this.userTextBox3.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox3.BorderCorner = 0;
            this.userTextBox3.DefaultText = "";
            this.userTextBox3.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox3.Location = new System.Drawing.Point(127, 83);
            this.userTextBox3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox3.Name = "userTextBox3";
            this.userTextBox3.ReadOnly = false;
            this.userTextBox3.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox3.Size = new System.Drawing.Size(110, 23);
            this.userTextBox3.TabIndex = 10;
            // 
            // userShape3
            // 
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape3.Location = new System.Drawing.Point(13, 83);
            this.userShape3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(1, 0);
            this.userShape3.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape3.Size = new System.Drawing.Size(108, 23);
            this.userShape3.TabIndex = 9;
            this.userShape3.Text = "Bridge hello time";
            // 
            // userTextBox2
            // 
            this.userTextBox2.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox2.BorderCorner = 0;
            this.userTextBox2.DefaultText = "";
            this.userTextBox2.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox2.Location = new System.Drawing.Point(127, 58);
            this.userTextBox2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox2.Name = "userTextBox2";
            this.userTextBox2.ReadOnly = false;
            this.userTextBox2.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox2.Size = new System.Drawing.Size(110, 23);
            this.userTextBox2.TabIndex = 8;
            // 
            // userShape2
            // 
            this.userShape2.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.CustomObject = null;
            this.userShape2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape2.Location = new System.Drawing.Point(13, 58);
            this.userShape2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape2.Name = "userShape2";
            this.userShape2.Offset = new System.Drawing.Point(1, 0);
            this.userShape2.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape2.Size = new System.Drawing.Size(108, 23);
            this.userShape2.TabIndex = 7;
            this.userShape2.Text = "Bridge max age";
            // 
            // userTextBox1
            // 
            this.userTextBox1.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox1.BorderCorner = 0;
            this.userTextBox1.DefaultText = "";
            this.userTextBox1.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox1.Location = new System.Drawing.Point(127, 33);
            this.userTextBox1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox1.Name = "userTextBox1";
            this.userTextBox1.ReadOnly = false;
            this.userTextBox1.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox1.Size = new System.Drawing.Size(110, 23);
            this.userTextBox1.TabIndex = 6;
            // 
            // userShape1
            // 
            this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.CustomObject = null;
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape1.Location = new System.Drawing.Point(13, 33);
            this.userShape1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new System.Drawing.Point(1, 0);
            this.userShape1.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape1.Size = new System.Drawing.Size(108, 23);
            this.userShape1.TabIndex = 5;
            this.userShape1.Text = "Bridge priority";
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
            this.usRight.Location = new System.Drawing.Point(240, 25);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelRight;
            this.usRight.Size = new System.Drawing.Size(10, 566);
            this.usRight.TabIndex = 4;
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
            this.usLeft.Size = new System.Drawing.Size(10, 566);
            this.usLeft.TabIndex = 2;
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
            this.usBottom.Location = new System.Drawing.Point(0, 591);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(0, 1);
            this.usBottom.Padding = new System.Windows.Forms.Padding(12, 0, 12, 0);
            this.usBottom.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelTrailDown;
            this.usBottom.Size = new System.Drawing.Size(250, 15);
            this.usBottom.TabIndex = 3;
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
            this.usTop.Size = new System.Drawing.Size(250, 25);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "RSTP Setup";
            // 
            // ViewA2300RstpConfig
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.userLoading);
            this.Controls.Add(this.ubCompare);
            this.Controls.Add(this.usReset);
            this.Controls.Add(this.usApply);
            this.Controls.Add(this.comboBox21);
            this.Controls.Add(this.comboBox20);
            this.Controls.Add(this.userShape21);
            this.Controls.Add(this.comboBox19);
            this.Controls.Add(this.userShape20);
            this.Controls.Add(this.comboBox18);
            this.Controls.Add(this.userShape19);
            this.Controls.Add(this.comboBox17);
            this.Controls.Add(this.userShape18);
            this.Controls.Add(this.comboBox16);
            this.Controls.Add(this.userShape17);
            this.Controls.Add(this.comboBox15);
            this.Controls.Add(this.userShape16);
            this.Controls.Add(this.comboBox14);
            this.Controls.Add(this.userShape15);
            this.Controls.Add(this.userTextBox13);
            this.Controls.Add(this.userShape14);
            this.Controls.Add(this.userShape13);
            this.Controls.Add(this.userTextBox12);
            this.Controls.Add(this.userShape12);
            this.Controls.Add(this.userTextBox11);
            this.Controls.Add(this.userShape11);
            this.Controls.Add(this.userTextBox10);
            this.Controls.Add(this.userShape10);
            this.Controls.Add(this.userTextBox9);
            this.Controls.Add(this.userShape9);
            this.Controls.Add(this.userTextBox8);
            this.Controls.Add(this.userShape8);
            this.Controls.Add(this.userTextBox7);
            this.Controls.Add(this.userShape7);
            this.Controls.Add(this.userTextBox6);
            this.Controls.Add(this.userShape6);
            this.Controls.Add(this.userTextBox5);
            this.Controls.Add(this.userShape5);
            this.Controls.Add(this.userTextBox4);
            this.Controls.Add(this.userShape4);
            this.Controls.Add(this.userTextBox3);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.userTextBox2);
            this.Controls.Add(this.userShape2);
            this.Controls.Add(this.userTextBox1);
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usBottom);
            this.Controls.Add(this.usTop);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ViewA2300RstpConfig";
            this.Size = new System.Drawing.Size(250, 606);
            this.ResumeLayout(false);

        }

        #endregion

        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usRight;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usLeft;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usBottom;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape1;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox userTextBox1;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape2;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox userTextBox2;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape3;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox userTextBox3;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape4;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox userTextBox4;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape5;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox userTextBox5;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape6;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox userTextBox6;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape7;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox userTextBox7;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape8;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox userTextBox8;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape9;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox userTextBox9;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape10;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox userTextBox10;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape11;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox userTextBox11;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape12;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox userTextBox12;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape13;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox userTextBox13;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape14;
        private System.Windows.Forms.ComboBox comboBox14;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape15;
        private System.Windows.Forms.ComboBox comboBox15;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape16;
        private System.Windows.Forms.ComboBox comboBox16;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape17;
        private System.Windows.Forms.ComboBox comboBox17;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape18;
        private System.Windows.Forms.ComboBox comboBox18;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape19;
        private System.Windows.Forms.ComboBox comboBox19;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape20;
        private System.Windows.Forms.ComboBox comboBox20;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape21;
        private System.Windows.Forms.ComboBox comboBox21;
        private Com.Lorrotix.A2300.Presentation.UserLoading userLoading;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButton ubCompare;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButton usReset;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButton usApply;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide ubClose;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usTop;
    }
}
