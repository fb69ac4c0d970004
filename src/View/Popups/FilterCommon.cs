using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Com.Lorrotix.A2300.Presentation;

namespace A2300SetupManager.View.Filters
{
    /// <summary>
    /// Check list of texts shown by ContextMenu&lt;T&gt;. Apply closes the menu with CloseCalled,
    /// the reason on which the opener applies SelectedItems; no text checked means no filter.
    /// </summary>
    [ToolboxItem(false)]
    public class FilterCommon : UserControl, IMenuControl
    {
        const int ItemHeight = 22;

        readonly List<CheckBox> _checks = new List<CheckBox>();

        public event ToolStripDropDownClosingEventHandler Closing;

        public FilterCommon()
        {
            BackColor = Color.White;
            Font = new Font(SystemFonts.MessageBoxFont.FontFamily, 8.5f);
        }

        /// <summary>
        /// Lays the texts out in the given number of columns over the current width; the texts of
        /// selected start checked.
        /// </summary>
        public void InitializeControls(int columns, IEnumerable<string> items, IEnumerable<string> selected)
        {
            SuspendLayout();
            foreach (var old in Controls.OfType<Control>().ToList()) old.Dispose();
            _checks.Clear();

            var list = items.ToList();
            int width = (Width - 8) / columns;
            for (int i = 0; i < list.Count; i++)
            {
                var check = new CheckBox
                {
                    Text = list[i],
                    Checked = selected != null && selected.Contains(list[i]),
                    Bounds = new Rectangle(4 + (i % columns) * width, 4 + (i / columns) * ItemHeight, width, ItemHeight),
                };
                _checks.Add(check);
            }
            int top = 8 + (list.Count + columns - 1) / columns * ItemHeight;
            var clear = new Button { Text = "Clear", FlatStyle = FlatStyle.Flat, Bounds = new Rectangle(Width - 148, top, 70, 24) };
            var apply = new Button { Text = "Apply", FlatStyle = FlatStyle.Flat, Bounds = new Rectangle(Width - 74, top, 70, 24) };
            clear.Click += (ss, ee) => _checks.ForEach(f => f.Checked = false);
            apply.Click += (ss, ee) => Apply();
            Controls.AddRange(_checks.ToArray());
            Controls.Add(clear);
            Controls.Add(apply);
            Height = top + 28;
            ResumeLayout();
        }

        public List<string> SelectedItems
        {
            get { return _checks.Where(f => f.Checked).Select(f => f.Text).ToList(); }
        }

        public void WorkOnOpening()
        {
        }

        void Apply()
        {
            var handler = Closing;
            if (handler != null) handler(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.CloseCalled));
        }
    }
}
