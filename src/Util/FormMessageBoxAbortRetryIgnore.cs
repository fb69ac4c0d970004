/*
 * A modal Abort/Retry/Ignore dialog in which each button sets DialogResult and so closes the
 * dialog with that answer. Callers set the message, optional error details and default button
 * before showing it, and OnShown focuses the chosen button. SetMessage makes the form taller when
 * the text does not fit. Copy puts the details, or the message if there are none, on the
 * clipboard.
 */
using System.Drawing;
using System.Windows.Forms;
using System;

namespace A2300SetupManager.Util
{
    public partial class FormMessageBoxAbortRetryIgnore : Form
    {
        private MessageBoxDefaultButton _defaultButton = MessageBoxDefaultButton.Button1;
        private string _errorDetails=string.Empty;
        /// <summary>
        /// Extra pixels added to the measured text height as margin.
        /// </summary>
        private const int Delta = 20;

        public FormMessageBoxAbortRetryIgnore()
        {
            InitializeComponent();
        }

        #region Method Override


        protected override void OnShown(EventArgs e)
        {
            // Values other than Button1 to Button3 leave focus where it is.
            switch (_defaultButton)
            {
            case MessageBoxDefaultButton.Button1:
                btnAbort.Focus();
                break;

            case MessageBoxDefaultButton.Button2:
                btnRetry.Focus();
                break;

            case MessageBoxDefaultButton.Button3:
                btnIgnore.Focus();
                break;
            }
            base.OnShown(e);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // This holds only for a bare Escape or Keys.None, so Escape with modifier keys is
            // passed on. Closing a modal dialog this way returns Cancel.
            if ((keyData | Keys.Escape) == Keys.Escape)
            {
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #region Public Method

        public void SetMessage(string text)
        {
            using (var g = lMessage.CreateGraphics())
            {
                // The text is measured with wrapping at the label's width. A needed 100 plus 20
                // against a label 81 high grows the form by 39; the form only ever grows.
                var size = g.MeasureString(text, lMessage.Font, lMessage.Width);

                var required_height = size.Height + Delta;

                if (required_height > lMessage.Height) Height += (int)required_height - lMessage.Height;
            }

            lMessage.Text = text;
        }

        public void SetErrorDetails(string text)
        {
            _errorDetails = text;
        }

        public void SetDefaultButton(MessageBoxDefaultButton defaultButton)
        {
            _defaultButton = defaultButton;
        }

        #endregion

        #region Event Handlers


        private void btnAbort_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Abort;
        }

        private void btnRetry_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Retry;
        }

        private void btnIgnore_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Ignore;
        }

        private void ubCopyToClipboard_Click(object sender, EventArgs e)
        {
            // Falls back to the visible message when the details are null or empty.
            Clipboard.SetText(string.IsNullOrEmpty(_errorDetails) ? lMessage.Text : _errorDetails);
            MessageBox2.Show(this,"Successfully copied to clipboard.","Copy to clipboard");
        }

        #endregion

    }
}
