using System.Windows.Forms;

namespace A2300SetupManager.Util
{
    /// <summary>
    /// The program's message boxes: a plain one, the confirmation before writing to devices and
    /// the question on saving the settings at exit.
    /// </summary>
    public static class MessageBox2
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(text, caption, buttons, MessageBoxIcon.None, defaultButton);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption)
        {
            return MessageBox.Show(owner, text, caption);
        }

        public static DialogResult ShowWarning()
        {
            // Button2 makes No the default, so pressing Enter alone never starts a write.
            return MessageBox.Show("The settings will be written to the selected devices. Do you want to continue?",
                "Apply", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
        }

        /// <summary>Yes, No, Cancel, or OK for "Always save": save, and do not ask again.</summary>
        public static DialogResult ShowSaveSetting()
        {
            using (var form = new Form { Text = "Save settings", FormBorderStyle = FormBorderStyle.FixedDialog, MaximizeBox = false, MinimizeBox = false,
                ShowInTaskbar = false, StartPosition = FormStartPosition.CenterScreen, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink })
            {
                var panel = new FlowLayoutPanel { AutoSize = true, Padding = new Padding(10) };
                var label = new Label { Text = "Do you want to save the current settings before closing?", AutoSize = true, Margin = new Padding(3, 3, 3, 12) };
                panel.Controls.Add(label);
                panel.SetFlowBreak(label, true);
                // This order fixes the indices used below: label 0, Yes 1, No 2, Always save 3,
                // Cancel 4.
                foreach (DialogResult answer in new[] { DialogResult.Yes, DialogResult.No, DialogResult.OK, DialogResult.Cancel })
                    panel.Controls.Add(new Button { Text = answer == DialogResult.OK ? "Always save" : answer.ToString(), DialogResult = answer, AutoSize = true });
                form.Controls.Add(panel);
                // Enter answers Yes and Escape answers Cancel; reordering the buttons breaks these
                // indices.
                form.AcceptButton = (IButtonControl)panel.Controls[1];
                form.CancelButton = (IButtonControl)panel.Controls[4];
                return form.ShowDialog();
            }
        }
    }
}
