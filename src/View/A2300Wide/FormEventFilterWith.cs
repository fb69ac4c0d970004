using System;
using System.Drawing;
using System.Windows.Forms;

namespace A2300SetupManager.View.A2300Wide
{
    /// <summary>
    /// Filter window of the event views: Apply passes FilterMethod a test that keeps the events whose
    /// text holds the typed text (any case); Clear, or Apply with no text, passes null (every row shown).
    /// </summary>
    public class FormEventFilterWith : Form
    {
        readonly TextBox _text = new TextBox { Location = new Point(10, 12), Width = 260 };

        public Action<Func<string, bool>> FilterMethod { get; set; }

        public FormEventFilterWith()
        {
            Text = "Filter";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(280, 76);

            var apply = new Button { Text = "Apply", Bounds = new Rectangle(195, 42, 75, 25) };
            var clear = new Button { Text = "Clear", Bounds = new Rectangle(114, 42, 75, 25) };
            apply.Click += (s, e) => Apply(_text.Text);
            clear.Click += (s, e) => { _text.Text = string.Empty; Apply(null); };
            Controls.AddRange(new Control[] { _text, apply, clear });
            AcceptButton = apply;
        }

        public void Apply(string text)
        {
            if (FilterMethod == null)
                return;

            if (string.IsNullOrEmpty(text))
                FilterMethod(null);
            else
                FilterMethod(f => f != null && f.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0);
        }
    }
}
