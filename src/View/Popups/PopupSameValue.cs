using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Com.Lorrotix.A2300.Presentation;

namespace A2300SetupManager.View.Popups
{
    /// <summary>
    /// One value typed for all the selected cells. Enter or OK closes the menu with ItemClicked;
    /// Value is then the typed text, which the opener parses per cell.
    /// </summary>
    [ToolboxItem(false)]
    public class PopupSameValue : UserControl, IMenuControl
    {
        readonly Label _title;
        readonly Label _valueTitle;
        readonly TextBox _text;
        readonly Button _ok;

        public event ToolStripDropDownClosingEventHandler Closing;

        public PopupSameValue()
        {
            BackColor = Color.White;
            Font = new Font(SystemFonts.MessageBoxFont.FontFamily, 9f);
            // The size is fixed; the children are placed at absolute positions within 220 by 74.
            Size = new Size(220, 74);

            _title = new Label
            {
                Bounds = new Rectangle(0, 0, 220, 22),
                Text = "Same Value",
                TextAlign = ContentAlignment.MiddleLeft,
                BackColor = Color.FromArgb(64, 64, 64),
                ForeColor = Color.White,
            };
            _valueTitle = new Label { Bounds = new Rectangle(4, 26, 212, 18), TextAlign = ContentAlignment.MiddleLeft };
            _text = new TextBox { Bounds = new Rectangle(4, 47, 160, 22) };
            _ok = new Button { Bounds = new Rectangle(168, 46, 48, 24), Text = "OK", FlatStyle = FlatStyle.Flat };
            _ok.Click += (ss, ee) => Confirm();
            Controls.AddRange(new Control[] { _title, _valueTitle, _text, _ok });
        }

        /// <summary>
        /// Name of the column the value goes to.
        /// </summary>
        public string ValueTitle
        {
            get { return _valueTitle.Text; }
            set { _valueTitle.Text = value; }
        }

        public object Source { get; set; }

        public object Value
        {
            // This is the text as typed and never null; parsing and trimming are left to the
            // opener.
            get { return _text.Text; }
            // A null value shows as an empty box.
            set { _text.Text = value == null ? string.Empty : value.ToString(); }
        }

        public void WorkOnOpening()
        {
            // Focusing the box and selecting its text means typing replaces the shown value at
            // once.
            ActiveControl = _text;
            _text.SelectAll();
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Enter is handled here before the text box or the form's AcceptButton, and returning
            // true ends it. Shift+Enter does not equal Keys.Enter and passes on.
            if (keyData == Keys.Enter)
            {
                Confirm();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        void Confirm()
        {
            var handler = Closing;
            if (handler != null) handler(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked));
        }
    }
}
