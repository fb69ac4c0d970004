/*
 * Asks for a password and reports, through IsOper, IsDistrib and IsAdmin, which of the three
 * levels the entry matched. Only the OK button runs the check. The dialog closes with
 * DialogResult.OK once at least one flag is true, and Cancel closes it with the flags unchanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using A2300SetupManager.Util;

namespace A2300SetupManager
{
    /// <summary>
    /// Password dialog opened by UserAuthority.CheckPassword. The entry is encrypted and compared with
    /// the stored cypher texts; a wrong entry is refused and the dialog stays open.
    /// </summary>
    public class FormPassword : Form
    {
        private readonly TextBox tbPassword = new TextBox();
        private readonly Label lMessage = new Label();
        private readonly Button btnOK = new Button();
        private readonly Button btnCancel = new Button();

        /// <summary>
        /// The caller reads these after the dialog closes; the three checks run independently, so
        /// more than one can be true.
        /// </summary>
        public bool IsOper { get; private set; }
        public bool IsDistrib { get; private set; }
        public bool IsAdmin { get; private set; }

        public FormPassword()
        {
            Text = "Password";
            Font = new Font("Segoe UI", 9f);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(260, 96);

            tbPassword.Name = "tbPassword";
            tbPassword.UseSystemPasswordChar = true;
            tbPassword.SetBounds(12, 12, 236, 23);
            lMessage.Name = "lMessage";
            lMessage.ForeColor = Color.Firebrick;
            lMessage.SetBounds(12, 40, 236, 18);
            btnOK.Name = "btnOK";
            btnOK.Text = "OK";
            btnOK.SetBounds(92, 62, 75, 25);
            btnOK.Click += btnOK_Click;
            btnCancel.Name = "btnCancel";
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.SetBounds(173, 62, 75, 25);

            Controls.AddRange(new Control[] { tbPassword, lMessage, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string cypherText;
            // An empty entry or a failed encryption skips the comparison, and the flags keep their
            // earlier values, which stay false until a match is found.
            if (CryptoCore.TryEncrypt(tbPassword.Text, out cypherText) && !string.IsNullOrEmpty(tbPassword.Text))
            {
                IsOper = UserAuthority.IsCypherTextOfOperator(cypherText);
                IsDistrib = UserAuthority.IsCypherTextOfDistributor(cypherText);
                IsAdmin = UserAuthority.IsCypherTextOfDeveloper(cypherText);
            }
            // Setting DialogResult closes the modal dialog. btnOK has no DialogResult of its own,
            // so the form stays open when no level matches.
            if (IsOper || IsDistrib || IsAdmin)
            {
                DialogResult = DialogResult.OK;
                return;
            }
            // Selecting the entry lets the next attempt be typed straight over it.
            lMessage.Text = "Wrong password";
            tbPassword.SelectAll();
            tbPassword.Focus();
        }
    }
}
