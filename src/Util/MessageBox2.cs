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
            return MessageBox.Show("The settings will be written to the selected devices. Do you want to continue?",
                "Apply", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
        }

        public static DialogResult ShowSaveSetting()
        {
            return MessageBox.Show("Do you want to save the current settings before closing?",
                "Save settings", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        }
    }
}
