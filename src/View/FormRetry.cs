/*
 * Builds a fixed dialog from a message label, a list of failed devices and a row of buttons. The
 * label and list are filled from BatchResult when the form loads, so BatchResult has to be set
 * before the dialog is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace A2300SetupManager.View
{
    /// <summary>
    /// Lists the devices a batch failed on and asks whether to try them again: Retry closes with
    /// DialogResult.Yes, Close with DialogResult.No.
    /// </summary>
    public class FormRetry : Form
    {
        private readonly Label _lMessage;
        private readonly ListBox _lbFail;

        public XBatchResult2 BatchResult { get; set; }

        public FormRetry()
        {
            Text = "Retry";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new Size(360, 260);

            _lMessage = new Label { Dock = DockStyle.Top, Height = 40, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(10, 0, 10, 0) };
            _lbFail = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(5) };
            var bClose = new Button { Text = "Close", DialogResult = DialogResult.No };
            var bRetry = new Button { Text = "Retry", DialogResult = DialogResult.Yes };
            // In the right-to-left row, Close (added first) sits at the right edge and Retry sits
            // to its left.
            buttons.Controls.Add(bClose);
            buttons.Controls.Add(bRetry);

            // The Fill list is added first so docking lays it out last, in the space left by the
            // top label and the bottom buttons.
            Controls.Add(_lbFail);
            Controls.Add(_lMessage);
            Controls.Add(buttons);
            AcceptButton = bRetry;
            CancelButton = bClose;
        }

        protected override void OnLoad(EventArgs e)
        {
            // A null BatchResult shows an empty result instead of failing; the text after
            // "Succeeded" comes from the result's ToString.
            var result = BatchResult ?? new XBatchResult2();
            _lMessage.Text = $"Succeeded {result}. Retry the failed devices?";
            _lbFail.Items.Clear();
            foreach (var item in result.Fail) _lbFail.Items.Add(item);
            base.OnLoad(e);
        }
    }
}
