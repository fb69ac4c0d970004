/*
 * A legend strip pairs two disabled, read-only swatch boxes with the labels "Changed value" and
 * "Multi-value". The constructor builds the layout. On load, each swatch and its label take the
 * XObject.COLOR_CHANGED or XObject.COLOR_MANY color.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Com.Lorrotix.A2300.Presentation.Controls;

namespace A2300SetupManager.View.Common
{
    public class ViewLegend : UserControl
    {
        private UserTextBox userTextBox1;
        private UserTextBox userTextBox2;
        private UserShape userShape2;
        private UserShape userShape1;
        private IContainer components = null;

        public ViewLegend()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            // OnLoad runs after InitializeComponent has set both swatches to SystemColors.Window,
            // so these colors replace those defaults.
            userTextBox1.BackColor = userShape1.BackColor = XObject.COLOR_CHANGED;
            userTextBox2.BackColor = userShape2.BackColor = XObject.COLOR_MANY;

            base.OnLoad(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.userTextBox2 = new UserTextBox(this.components);
            this.userTextBox1 = new UserTextBox(this.components);
            this.userShape2 = new UserShape(this.components);
            this.userShape1 = new UserShape(this.components);
            this.SuspendLayout();
            // 
            // userTextBox2
            // 
            this.userTextBox2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.userTextBox2.BackColor = SystemColors.Window;
            this.userTextBox2.BorderCorner = 0;
            this.userTextBox2.DefaultText = "";
            this.userTextBox2.EditingTextBoxOffset = new Point(0, 1);
            this.userTextBox2.Enabled = false;
            this.userTextBox2.Location = new Point(186, 1);
            this.userTextBox2.Margin = new Padding(3, 1, 3, 1);
            this.userTextBox2.Name = "userTextBox2";
            this.userTextBox2.ReadOnly = true;
            this.userTextBox2.Shape = UserTextBox.ShapeType.InnerShadow;
            this.userTextBox2.Size = new Size(31, 17);
            this.userTextBox2.TabIndex = 7;
            // 
            // userTextBox1
            // 
            this.userTextBox1.BackColor = SystemColors.Window;
            this.userTextBox1.BorderCorner = 0;
            this.userTextBox1.DefaultText = "";
            this.userTextBox1.EditingTextBoxOffset = new Point(0, 1);
            this.userTextBox1.Enabled = false;
            this.userTextBox1.Location = new Point(86, 1);
            this.userTextBox1.Margin = new Padding(3, 1, 3, 1);
            this.userTextBox1.Name = "userTextBox1";
            this.userTextBox1.ReadOnly = true;
            this.userTextBox1.Shape = UserTextBox.ShapeType.InnerShadow;
            this.userTextBox1.Size = new Size(31, 17);
            this.userTextBox1.TabIndex = 5;
            // 
            // userShape2
            // 
            this.userShape2.Alignment = StringAlignment.Near;
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.userShape2.CustomObject = null;
            this.userShape2.Font = new Font("Segoe UI", 8F);
            this.userShape2.Location = new Point(123, 1);
            this.userShape2.Margin = new Padding(3, 1, 3, 1);
            this.userShape2.Name = "userShape2";
            this.userShape2.Offset = new Point(1, 0);
            this.userShape2.Shape = UserShape.ShapeType.LabelUnderline;
            this.userShape2.Size = new Size(57, 17);
            this.userShape2.TabIndex = 6;
            this.userShape2.Text = "Multi-value";
            // 
            // userShape1
            // 
            this.userShape1.Alignment = StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.CustomObject = null;
            this.userShape1.Font = new Font("Segoe UI", 8F);
            this.userShape1.Location = new Point(3, 1);
            this.userShape1.Margin = new Padding(3, 1, 3, 1);
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new Point(1, 0);
            this.userShape1.Shape = UserShape.ShapeType.LabelUnderline;
            this.userShape1.Size = new Size(77, 17);
            this.userShape1.TabIndex = 4;
            this.userShape1.Text = "Changed value";
            // 
            // ViewLegend
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.userTextBox2);
            this.Controls.Add(this.userTextBox1);
            this.Controls.Add(this.userShape2);
            this.Controls.Add(this.userShape1);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "ViewLegend";
            this.Size = new Size(220, 19);
            this.ResumeLayout(false);
        }
    }
}
