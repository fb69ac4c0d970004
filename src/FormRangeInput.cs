/*
 * Builds a list of IPv4 addresses from a dialog where the user enters three fixed octets plus a
 * start and end value for the last octet. Range carries these five bytes in and out. OnLoad fills
 * the boxes from Range, or, when Range holds fewer than five bytes, from the host's first IPv4
 * address ±5. The four octet boxes are wired to act like one address field: digits only, '.' or a
 * third digit jumps ahead, arrow keys cross box edges, and Tab leaves the group. On Apply the
 * inputs are parsed back into Range, Result gets the addresses, Append gets the radio choice, and
 * DialogResult becomes Yes.
 */
namespace A2300SetupManager
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.Windows.Forms;

    public partial class FormRangeInput : Form
    {
        private bool _append;
        private List<byte> _range;
        private List<IPAddress> _result;

        public bool Append
        {
            get => _append;
            set => _append = value;
        }

        /// <summary>
        /// Five bytes: octets one to three, then the start and end of the last octet. Set it before
        /// showing the dialog to prefill the boxes; Apply replaces it.
        /// </summary>
        public List<byte> Range
        {
            get => _range;
            set => _range = value;
        }

        /// <summary>
        /// Stays as it was until Apply sets it to the generated addresses.
        /// </summary>
        public List<IPAddress> Result
        {
            get => _result;
            set => _result = value;
        }

        public FormRangeInput()
        {
            InitializeComponent();
            this.InitializeTextBoxes(tb1, tb2, tb3, tb4);
            this.InitializeTextBoxRange(tbEnd);
        }

        protected override void OnLoad(EventArgs e)
        {
            if (Range == null || Range.Count < 5)
            {
                var addr = Dns.GetHostEntry(Dns.GetHostName()).AddressList.Where(f => f.AddressFamily == AddressFamily.InterNetwork).FirstOrDefault() ?? IPAddress.Loopback;
                byte[] baddr = addr.GetAddressBytes();
                // The byte cast wraps around. A last octet of 3 gives start 254 (3-5 = -2) and end
                // 8; Apply then sorts the pair and uses 8..254.
                byte start = (byte)(baddr[3] - 5);
                byte end = (byte)(baddr[3] + 5);
                Range = new List<byte>();
                Range.Add(baddr[0]);
                Range.Add(baddr[1]);
                Range.Add(baddr[2]);
                Range.Add(start);
                Range.Add(end);
            }
            tb1.Text = Range[0].ToString();
            tb2.Text = Range[1].ToString();
            tb3.Text = Range[2].ToString();
            tb4.Text = Range[3].ToString();
            tbEnd.Text = Range[4].ToString();
            // Only one radio button ends up checked, matching Append.
            rbAddNew.Checked = !Append;
            rbAppend.Checked = Append;
            base.OnLoad(e);
        }


        /// <summary>
        /// The order of list sets the navigation order. Only the first box is a tab stop, and only
        /// the first box selects all of its text on Enter.
        /// </summary>
        private void InitializeTextBoxes(params TextBox[] list)
        {
            if (list == null || list.Length <= 0) return;

            // EVENT
            EventHandler enter = (ss, ee) =>
            {
                var tb = ss as TextBox;
                if (tb == null) return;
                tb.SelectAll();
            };
            PreviewKeyDownEventHandler preview_key_down = (ss, ee) =>
            {
                var tb = ss as TextBox;
                if (tb == null) return;
                if (ee.KeyCode == Keys.Tab)
                {
                    // IsInputKey lets this handler deal with Tab. Shift+Tab moves backward from
                    // the first box and Tab moves forward from the last box, so Tab never stops on
                    // the other octet boxes.
                    ee.IsInputKey = true;
                    TextBox tb_target = null;
                    if (ee.Shift)
                    {
                        tb_target = list.FirstOrDefault() ?? tb;
                    }
                    else
                    {
                        tb_target = list.LastOrDefault() ?? tb;
                    }
                    SelectNextControl(tb_target, !ee.Shift, true, true, true);
                }
            };
            KeyPressEventHandler key_press = (ss, ee) =>
            {
                var tb = ss as TextBox;
                if (tb == null) return;
                // A keystroke with a modifier held passes through unfiltered.
                if (Control.ModifierKeys != Keys.None) return;
                // The handler keeps running after suppressing a key, so a suppressed '.' still
                // triggers the jump below.
                if (!char.IsDigit(ee.KeyChar) && !char.IsControl(ee.KeyChar)) ee.Handled = true;

                // 위치 얻기
                int idx = list.ToList().IndexOf(tb);
                if (idx < 0 || idx >= list.Length) return;
                // '.'을 포함한 돌출입력
                if (ee.KeyChar == '.' && tb.SelectionLength == 0)
                {
                    // The jump happens only when nothing is selected. In the last box there is no
                    // next box, so '.' does nothing.
                    var next = list.ElementAtOrDefault(idx + 1);
                    if (next != null)
                    {
                        next.Focus();
                        next.SelectAll();
                    }
                }
            };
            KeyEventHandler key_down = (ss, ee) =>
            {
                var tb = ss as TextBox;
                if (tb == null) return;
                if (Control.ModifierKeys != Keys.None) return;

                // 위치 얻기
                int idx = list.ToList().IndexOf(tb);
                if (idx < 0 || idx >= list.Length) return;

                // Right at the end of the text moves the caret to the start of the next box. Left
                // at position 0 moves it to the end of the previous box.
                if ((ee.KeyCode & Keys.KeyCode) == Keys.Right && tb.SelectionStart == tb.Text.Length)
                {
                    // next control (after last)
                    var next = list.ElementAtOrDefault(idx + 1);
                    if (next != null)
                    {
                        next.Focus();
                        next.SelectionStart = 0;
                        next.SelectionLength = 0;
                    }
                }
                else if ((ee.KeyCode & Keys.KeyCode) == Keys.Left && tb.SelectionStart == 0)
                {
                    // prev control (before first)
                    var prev = list.ElementAtOrDefault(idx - 1);
                    if (prev != null)
                    {
                        prev.Focus();
                        prev.SelectionStart = prev.Text.Length;
                        prev.SelectionLength = 0;
                    }
                }
            };
            EventHandler changed = (ss, ee) =>
            {
                var tb = ss as TextBox;
                if (tb == null) return;
                byte res = 0;
                string text = tb.Text;
                // An empty box is allowed so the user can clear it. Text that is not a byte, such
                // as "256", undoes the last edit and selects the text.
                if (text != string.Empty && !byte.TryParse(text, out res))
                {
                    tb.Undo();
                    tb.SelectAll();
                }
                else if (tb.Text.Length == 3 && tb.SelectionLength == 0)
                {
                    // auto next control
                    int idx = list.ToList().IndexOf(tb);
                    // A third digit typed with nothing selected, as in "192", moves focus to the
                    // next box, as '.' does.
                    if (idx < 0 || idx >= list.Length) return;
                    var next = list.ElementAtOrDefault(idx + 1);
                    if (next != null)
                    {
                        next.Focus();
                        next.SelectAll();
                    }
                }
            };

            // INIT
            var first = list.FirstOrDefault();
            // Every box gets the key and text handlers. Only the first box also gets the tab stop
            // and the select-all on Enter.
            foreach (var tb in list)
            {
                tb.KeyPress += key_press;
                tb.KeyDown += key_down;
                tb.TextChanged += changed;
                tb.PreviewKeyDown += preview_key_down;
                if (tb != first)
                {
                    tb.TabStop = false;
                }
                else
                {
                    tb.TabStop = true;
                    tb.Enter += enter;
                }
            }
        }

        /// <summary>
        /// Applies the same digit filter as the octet boxes but none of the navigation.
        /// </summary>
        private void InitializeTextBoxRange(TextBox tbCurr)
        {
            // EVENT
            EventHandler enter = (ss, ee) =>
            {
                var tb = ss as TextBox;
                if (tb == null) return;
                tb.SelectAll();
            };
            KeyPressEventHandler key_press = (ss, ee) =>
            {
                var tb = ss as TextBox;
                if (tb == null) return;
                if (Control.ModifierKeys != Keys.None) return;
                if (!char.IsDigit(ee.KeyChar) && !char.IsControl(ee.KeyChar)) ee.Handled = true;
            };
            EventHandler changed = (ss, ee) =>
            {
                var tb = ss as TextBox;
                if (tb == null) return;
                byte res = 0;
                // Unlike the octet boxes, empty text fails TryParse here, so clearing the box is
                // undone.
                if (!byte.TryParse(tb.Text, out res))
                {
                    tb.Undo();
                }

            };

            // INIT
            var tbRange = tbCurr;
            tbRange.KeyPress += key_press;
            tbRange.TextChanged += changed;
            tbRange.Enter += enter;
            tbRange.TabStop = true;
        }

        /// <summary>
        /// An empty or unparsable box makes the method return without effect, so the dialog stays
        /// open with no message.
        /// </summary>
        private void btnYes_Click(object sender, EventArgs e)
        {
            byte btmp1, btmp2, btmp3, btmp4, btmp5;
            if (!byte.TryParse(tb1.Text, out btmp1)) return;
            if (!byte.TryParse(tb2.Text, out btmp2)) return;
            if (!byte.TryParse(tb3.Text, out btmp3)) return;
            if (!byte.TryParse(tb4.Text, out btmp4)) return;
            if (!byte.TryParse(tbEnd.Text, out btmp5)) return;

            // Storing the parsed bytes lets a later dialog given this Range show the same values.
            Range = new List<byte>();
            Range.Add(btmp1);
            Range.Add(btmp2);
            Range.Add(btmp3);
            Range.Add(btmp4);
            Range.Add(btmp5);

            var des = new List<IPAddress>();
            byte[] ipBytes = new byte[] { btmp1, btmp2, btmp3, 0 };
            // Both orders give the same ascending list. For example, start 20 and end 10 yield
            // addresses .10 through .20.
            if (btmp4 <= btmp5)
            {
                // The loop variable is an int, so reaching 255 cannot wrap a byte and loop
                // forever. Values 0 and 255 are skipped: a range of 0..255 gives 254 addresses (.1
                // to .254).
                for (int n = btmp4; n <= btmp5; n++)
                {
                    if (n == 0 || n == 255) continue;
                    ipBytes[3] = (byte)n;
                    var ip = new IPAddress(ipBytes);
                    des.Add(ip);
                }
            }
            else
            {
                for (int n = btmp5; n <= btmp4; n++)
                {
                    if (n == 0 || n == 255) continue;
                    ipBytes[3] = (byte)n;
                    var ip = new IPAddress(ipBytes);
                    des.Add(ip);
                }
            }

            Append = rbAppend.Checked;
            Result = des;
            // Setting DialogResult closes the form when it was shown modally.
            DialogResult = DialogResult.Yes;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Range, Result and Append keep their previous values.
            DialogResult = DialogResult.Cancel;
        }
    }
}
