namespace A2300SetupManager
{
    partial class FormRangeInput
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tb2 = new System.Windows.Forms.TextBox();
            this.tb3 = new System.Windows.Forms.TextBox();
            this.tb4 = new System.Windows.Forms.TextBox();
            this.tb1 = new System.Windows.Forms.TextBox();
            this.tbEnd = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnYes = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.btnCancel = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbAppend = new System.Windows.Forms.RadioButton();
            this.rbAddNew = new System.Windows.Forms.RadioButton();
            this.userShape4 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape64 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape1 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape3 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape2 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tb2
            // 
            this.tb2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb2.Location = new System.Drawing.Point(68, 28);
            this.tb2.MaxLength = 3;
            this.tb2.Name = "tb2";
            this.tb2.Size = new System.Drawing.Size(29, 16);
            this.tb2.TabIndex = 2;
            this.tb2.Text = "10";
            this.tb2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb3
            // 
            this.tb3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb3.Location = new System.Drawing.Point(104, 28);
            this.tb3.MaxLength = 3;
            this.tb3.Name = "tb3";
            this.tb3.Size = new System.Drawing.Size(29, 16);
            this.tb3.TabIndex = 3;
            this.tb3.Text = "10";
            this.tb3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb4
            // 
            this.tb4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb4.Location = new System.Drawing.Point(140, 28);
            this.tb4.MaxLength = 3;
            this.tb4.Name = "tb4";
            this.tb4.Size = new System.Drawing.Size(29, 16);
            this.tb4.TabIndex = 4;
            this.tb4.Text = "1";
            this.tb4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb1
            // 
            this.tb1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb1.Location = new System.Drawing.Point(32, 28);
            this.tb1.MaxLength = 3;
            this.tb1.Name = "tb1";
            this.tb1.Size = new System.Drawing.Size(29, 16);
            this.tb1.TabIndex = 1;
            this.tb1.Text = "10";
            this.tb1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbEnd
            // 
            this.tbEnd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbEnd.Location = new System.Drawing.Point(226, 28);
            this.tbEnd.MaxLength = 3;
            this.tbEnd.Name = "tbEnd";
            this.tbEnd.Size = new System.Drawing.Size(30, 16);
            this.tbEnd.TabIndex = 7;
            this.tbEnd.Text = "20";
            this.tbEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.btnYes);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 90);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(9);
            this.panel1.Size = new System.Drawing.Size(281, 52);
            this.panel1.TabIndex = 0;
            // 
            // btnYes
            // 
            this.btnYes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnYes.Location = new System.Drawing.Point(83, 12);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new System.Drawing.Size(90, 28);
            this.btnYes.TabIndex = 0;
            this.btnYes.Text = "&Apply";
            this.btnYes.Click += new System.EventHandler(this.btnYes_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(179, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Window;
            this.panel2.Controls.Add(this.rbAppend);
            this.panel2.Controls.Add(this.rbAddNew);
            this.panel2.Controls.Add(this.userShape4);
            this.panel2.Controls.Add(this.userShape64);
            this.panel2.Controls.Add(this.tbEnd);
            this.panel2.Controls.Add(this.tb2);
            this.panel2.Controls.Add(this.tb3);
            this.panel2.Controls.Add(this.tb4);
            this.panel2.Controls.Add(this.tb1);
            this.panel2.Controls.Add(this.userShape1);
            this.panel2.Controls.Add(this.userShape3);
            this.panel2.Controls.Add(this.userShape2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.panel2.Size = new System.Drawing.Size(281, 90);
            this.panel2.TabIndex = 1;
            // 
            // rbAppend
            // 
            this.rbAppend.Location = new System.Drawing.Point(164, 55);
            this.rbAppend.Margin = new System.Windows.Forms.Padding(3, 3, 33, 3);
            this.rbAppend.Name = "rbAppend";
            this.rbAppend.Size = new System.Drawing.Size(75, 23);
            this.rbAppend.TabIndex = 38;
            this.rbAppend.Text = "Append";
            this.rbAppend.UseVisualStyleBackColor = true;
            // 
            // rbAddNew
            // 
            this.rbAddNew.Checked = true;
            this.rbAddNew.Location = new System.Drawing.Point(42, 55);
            this.rbAddNew.Margin = new System.Windows.Forms.Padding(33, 3, 3, 3);
            this.rbAddNew.Name = "rbAddNew";
            this.rbAddNew.Size = new System.Drawing.Size(116, 23);
            this.rbAddNew.TabIndex = 38;
            this.rbAddNew.TabStop = true;
            this.rbAddNew.Text = "Truncate && Add";
            this.rbAddNew.UseVisualStyleBackColor = true;
            // 
            // userShape4
            // 
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.CustomObject = null;
            this.userShape4.Enabled = false;
            this.userShape4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape4.Location = new System.Drawing.Point(214, 11);
            this.userShape4.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape4.Name = "userShape4";
            this.userShape4.Offset = new System.Drawing.Point(0, 1);
            this.userShape4.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.userShape4.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape4.Size = new System.Drawing.Size(55, 11);
            this.userShape4.TabIndex = 37;
            this.userShape4.Text = "(End)";
            // 
            // userShape64
            // 
            this.userShape64.AllowNarrowSetWidth = true;
            this.userShape64.CustomObject = null;
            this.userShape64.Enabled = false;
            this.userShape64.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape64.Location = new System.Drawing.Point(13, 11);
            this.userShape64.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape64.Name = "userShape64";
            this.userShape64.Offset = new System.Drawing.Point(0, 1);
            this.userShape64.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.userShape64.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape64.Size = new System.Drawing.Size(179, 11);
            this.userShape64.TabIndex = 37;
            this.userShape64.Text = "IP Address (Start)";
            // 
            // userShape1
            // 
            this.userShape1.CustomObject = null;
            this.userShape1.DefaultText = "";
            this.userShape1.Location = new System.Drawing.Point(12, 23);
            this.userShape1.Name = "userShape1";
            this.userShape1.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.userShape1.Size = new System.Drawing.Size(180, 26);
            this.userShape1.TabIndex = 0;
            this.userShape1.Text = "255  .  255  .  255  .  255";
            // 
            // userShape3
            // 
            this.userShape3.CustomObject = null;
            this.userShape3.DefaultText = "";
            this.userShape3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.userShape3.Location = new System.Drawing.Point(195, 23);
            this.userShape3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.userShape3.Name = "userShape3";
            this.userShape3.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape3.Size = new System.Drawing.Size(16, 26);
            this.userShape3.TabIndex = 5;
            this.userShape3.Text = "~";
            // 
            // userShape2
            // 
            this.userShape2.CustomObject = null;
            this.userShape2.DefaultText = "";
            this.userShape2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.userShape2.Location = new System.Drawing.Point(214, 23);
            this.userShape2.Name = "userShape2";
            this.userShape2.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelOutline;
            this.userShape2.Size = new System.Drawing.Size(55, 26);
            this.userShape2.TabIndex = 6;
            // 
            // FormRangeInput
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(281, 142);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRangeInput";
            this.Text = "Range Input";
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox tb2;
        private System.Windows.Forms.TextBox tb3;
        private System.Windows.Forms.TextBox tb4;
        private System.Windows.Forms.TextBox tb1;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape1;
        private System.Windows.Forms.TextBox tbEnd;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape2;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape3;
        private System.Windows.Forms.Panel panel1;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButton btnYes;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButton btnCancel;
        private System.Windows.Forms.Panel panel2;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape64;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape4;
        private System.Windows.Forms.RadioButton rbAddNew;
        private System.Windows.Forms.RadioButton rbAppend;
    }
}
