using System.ComponentModel;
using System.Windows.Forms;
using Com.Lorrotix.A2300.Presentation.Controls;

namespace A2300SetupManager.Util
{
    public partial class FormMessageBoxAbortRetryIgnore
    {
        private System.ComponentModel.IContainer components = null;

        private Panel panel1;

        private UserButton btnAbort;

        private UserButton btnRetry;

        private UserButton btnIgnore;

        private Panel panel2;

        private Label lMessage;
        private UserButton ubCopyToClipboard;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ubCopyToClipboard = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.btnAbort = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.btnRetry = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.btnIgnore = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.lMessage = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ubCopyToClipboard);
            this.panel1.Controls.Add(this.btnAbort);
            this.panel1.Controls.Add(this.btnRetry);
            this.panel1.Controls.Add(this.btnIgnore);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 87);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(9);
            this.panel1.Size = new System.Drawing.Size(404, 52);
            this.panel1.TabIndex = 1;
            // 
            // ubCopyToClipboard
            // 
            this.ubCopyToClipboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ubCopyToClipboard.Location = new System.Drawing.Point(12, 12);
            this.ubCopyToClipboard.Name = "ubCopyToClipboard";
            this.ubCopyToClipboard.Size = new System.Drawing.Size(110, 28);
            this.ubCopyToClipboard.TabIndex = 3;
            this.ubCopyToClipboard.Text = "Copy to clipboar&d";
            this.ubCopyToClipboard.Click += new System.EventHandler(this.ubCopyToClipboard_Click);
            // 
            // btnAbort
            // 
            this.btnAbort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbort.Location = new System.Drawing.Point(140, 12);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new System.Drawing.Size(80, 28);
            this.btnAbort.TabIndex = 0;
            this.btnAbort.Text = "&Abort";
            this.btnAbort.Click += new System.EventHandler(this.btnAbort_Click);
            // 
            // btnRetry
            // 
            this.btnRetry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRetry.Location = new System.Drawing.Point(226, 12);
            this.btnRetry.Name = "btnRetry";
            this.btnRetry.Size = new System.Drawing.Size(80, 28);
            this.btnRetry.TabIndex = 1;
            this.btnRetry.Text = "&Retry";
            this.btnRetry.Click += new System.EventHandler(this.btnRetry_Click);
            // 
            // btnIgnore
            // 
            this.btnIgnore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnIgnore.Location = new System.Drawing.Point(312, 12);
            this.btnIgnore.Name = "btnIgnore";
            this.btnIgnore.Size = new System.Drawing.Size(80, 28);
            this.btnIgnore.TabIndex = 2;
            this.btnIgnore.Text = "&Ignore";
            this.btnIgnore.Click += new System.EventHandler(this.btnIgnore_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Window;
            this.panel2.Controls.Add(this.lMessage);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.panel2.Size = new System.Drawing.Size(404, 87);
            this.panel2.TabIndex = 2;
            // 
            // lMessage
            // 
            this.lMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lMessage.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lMessage.Location = new System.Drawing.Point(10, 3);
            this.lMessage.Margin = new System.Windows.Forms.Padding(3);
            this.lMessage.Name = "lMessage";
            this.lMessage.Size = new System.Drawing.Size(384, 81);
            this.lMessage.TabIndex = 1;
            this.lMessage.Text = "Sample Message";
            this.lMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormMessageBoxAbortRetryIgnore
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(404, 139);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMessageBoxAbortRetryIgnore";
            this.Text = "Sample Caption";
            this.TopMost = true;
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
