/*
 * Hosts one control in a borderless popup that the user can drag by its bare surface and that
 * paints its own thin border. The constructor wires three mouse handlers that share a captured
 * press point and an active flag. AddControl resizes the form around a new child of the
 * fill-docked panel, and GetControl returns the first child that implements IPollable. The
 * _hitTestArea padding drives three things together: the DWM frame margins set in OnActivated and
 * OnSizeChanged, the border band painted in OnPaint, and the bands HitTestNCA_Fixed uses when
 * WndProc answers WM_NCHITTEST.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using A2300SetupManager.View;
using A2300SetupManager.UserMenu;
using A2300SetupManager.Native;

namespace A2300SetupManager
{
    public class FormPopup : Form
    {
        #region Constructors and Fields
        public FormPopup()
        {
            InitializeComponent();

            // UserPaint with AllPaintingInWmPaint lets OnPaint draw the whole surface itself.
            // ResizeRedraw repaints after every resize, because the painted border depends on
            // Width and Height.
            this.DoubleBuffered = true; this.SetStyle(
                ControlStyles.ResizeRedraw |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.UserPaint |
                ControlStyles.SupportsTransparentBackColor |
                ControlStyles.DoubleBuffer, true);

            // These two locals are shared by the three handlers below. pt is the press position in
            // client coordinates, and isActive is true only while the left button is held after a
            // press on the form itself.
            Point pt = default(Point);
            bool isActive = false;
            //add move behavior by mouse
            MouseDown += (ss, ee) =>
            {
                isActive = ee.Button == MouseButtons.Left;
                pt = ee.Location;
            };
            MouseUp += (ss, ee) => { isActive = false; };
            // Moving by the cursor's offset from the press point keeps that point under the
            // cursor. Pressing at (10,5) and moving to (15,7) shifts the form by (5,2).
            MouseMove += (ss, ee) =>
            {
                if (isActive)
                    Location = new Point(Left + ee.X - pt.X, Top + ee.Y - pt.Y);
            };

            ubClose.Tag = ThemeType.ForeColor | ThemeType.BackColorLightLight;
        }

        // original padding for hit-test = 1
        private Padding _hitTestArea = new Padding(1);
        #endregion

        #region Methods
        public IPollable GetControl()
        {
            // Returns null when no child of the panel implements IPollable, and only the first
            // match when several do.
            return flowLayoutPanel1.Controls.OfType<IPollable>().FirstOrDefault();
        }

        public void AddControl(Control src)
        {
            // Changes the form's size by the difference between the new control plus margins and
            // padding and the panel's current size; the Fill-docked panel then follows. With zero
            // margins and padding, a 200-wide control in the 394-wide panel takes 194 off the
            // form's width.
            Width += src.Width + src.Margin.Vertical - flowLayoutPanel1.Width + flowLayoutPanel1.Padding.Vertical;
            Height += src.Height + src.Margin.Horizontal - flowLayoutPanel1.Height + flowLayoutPanel1.Padding.Horizontal;
            flowLayoutPanel1.Controls.Add(src);
        }

        protected override void WndProc(ref Message m)
        {
            // Only hit-test messages whose Result is still zero are answered here, and these
            // bypass base processing; every other message goes to the default handler.
            if (m.Msg == NativeMethods.WM_NCHITTEST && (int)m.Result == 0)
            {
                m.Result = HitTestNCA_Fixed(m.HWnd, m.WParam, m.LParam);
            }
            else
            {
                base.WndProc(ref m);
            }
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);

            // Hands the current _hitTestArea to DWM as frame margins each time the form is
            // activated.
            var margins = new NativeMethods.MARGINS
            {
                cxLeftWidth = _hitTestArea.Left,
                cxRightWidth = _hitTestArea.Right,
                cyBottomHeight = _hitTestArea.Bottom,
                cyTopHeight = _hitTestArea.Top
            };

            NativeMethods.DwmExtendFrameIntoClientArea(Handle, ref margins);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            // A maximized form gets no border band, so the painting, the DWM margins and the
            // hit-test bands all collapse to zero. Otherwise the band is one pixel.
            if (WindowState == FormWindowState.Maximized)
            {
                _hitTestArea = new Padding(0);
            }
            else
            {
                _hitTestArea = new Padding(1);
            }

            var margins = new NativeMethods.MARGINS
            {
                cxLeftWidth = _hitTestArea.Left,
                cxRightWidth = _hitTestArea.Right,
                cyBottomHeight = _hitTestArea.Bottom,
                cyTopHeight = _hitTestArea.Top
            };

            NativeMethods.DwmExtendFrameIntoClientArea(Handle, ref margins);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Clearing to ActiveBorder and then filling the inner rectangle with BackColor leaves
            // a band of _hitTestArea width as the visible border. For a 400 by 300 form with
            // padding 1, the fill covers (1,1) to (399,299).
            e.Graphics.Clear(SystemColors.ActiveBorder);

            using (var brush = new SolidBrush(BackColor))
                e.Graphics.FillRectangle(brush, Rectangle.FromLTRB(
                    _hitTestArea.Left, _hitTestArea.Top,
                    Width - _hitTestArea.Right, Height - _hitTestArea.Bottom));
        }

        private IntPtr HitTestNCA_Fixed(IntPtr hWnd, IntPtr wParam, IntPtr lParam)
        {
            // lParam packs the cursor's screen position as two signed 16-bit words, with x in the
            // low word and y in the high word, read here in little-endian byte order. Reading them
            // as Int16 keeps negative coordinates, such as those on monitors left of or above the
            // primary one.
            byte[] bytes = BitConverter.GetBytes(unchecked((int)lParam.ToInt64()));
            int x = BitConverter.ToInt16(bytes, 0);
            int y = BitConverter.ToInt16(bytes, 2);
            var ptMouse = new Point(x, y);

            NativeMethods.RECT frame;
            NativeMethods.GetWindowRect(Handle, out frame);

            NativeMethods.RECT border = default(NativeMethods.RECT);
            NativeMethods.AdjustWindowRectEx(ref border, WindowStyles.WS_OVERLAPPEDWINDOW, false, 0);

            int row = 1;
            int col = 1;
            bool onResizeBorder = false;

            //for safety
            Func<int, int> Validate = (v) => { if (v == 0) return 0; else if (v <= 8) return 8; else return v; };
            int top = Validate(_hitTestArea.Top);
            int bottom = Validate(_hitTestArea.Bottom);
            int left = Validate(_hitTestArea.Left);
            int right = Validate(_hitTestArea.Right);

            //check .Top
            if (ptMouse.Y >= frame.Top && ptMouse.Y < frame.Top + top)
            {
                onResizeBorder = (ptMouse.Y < (frame.Top - border.Top));
                row = 0;
            }
            else if (ptMouse.Y < frame.Bottom && ptMouse.Y >= frame.Bottom - bottom)
            {
                row = 2;
            }

            //check .Left && .Right
            if (ptMouse.X >= frame.Left && ptMouse.X < frame.Left + left)
            {
                col = 0;
            }
            else if (ptMouse.X < frame.Right && ptMouse.X >= frame.Right - right)
            {
                col = 2;
            }

            // Only the middle of the top band answers as caption, which lets the system move the
            // window by dragging there. The corners and the other edge bands answer nowhere, and
            // the interior answers client.
            var hitTests = new[,]
            {
                { HitTest.HTNOWHERE , HitTest.HTCAPTION , HitTest.HTNOWHERE },
                { HitTest.HTNOWHERE , HitTest.HTCLIENT  , HitTest.HTNOWHERE },
                { HitTest.HTNOWHERE , HitTest.HTNOWHERE , HitTest.HTNOWHERE }
            };

            return new IntPtr((int)hitTests[row, col]);
        }
        /// <summary>
        /// Uses the same band layout as HitTestNCA_Fixed but maps each band to a resize edge or
        /// corner. The top middle answers as top-resize instead of caption when the cursor lies
        /// within the standard overlapped-window border thickness below the frame's top.
        /// </summary>
        private IntPtr HitTestNCA_Resizable(IntPtr hWnd, IntPtr wParam, IntPtr lParam)
        {
            byte[] bytes = BitConverter.GetBytes(lParam.ToInt32());
            int x = BitConverter.ToInt16(bytes, 0);
            int y = BitConverter.ToInt16(bytes, 2);
            var ptMouse = new Point(x, y);

            NativeMethods.RECT frame;
            NativeMethods.GetWindowRect(Handle, out frame);

            NativeMethods.RECT border = default(NativeMethods.RECT);
            NativeMethods.AdjustWindowRectEx(ref border, WindowStyles.WS_OVERLAPPEDWINDOW, false, 0);

            int row = 1;
            int col = 1;
            bool onResizeBorder = false;

            //for safety
            Func<int, int> Validate = (v) => { if (v == 0) return 0; else if (v <= 8) return 8; else return v; };
            int top     = Validate(_hitTestArea.Top);
            int bottom  = Validate(_hitTestArea.Bottom);
            int left    = Validate(_hitTestArea.Left);
            int right   = Validate(_hitTestArea.Right);

            //check .Top
            if (ptMouse.Y >= frame.Top && ptMouse.Y < frame.Top + top)
            {
                onResizeBorder = (ptMouse.Y < (frame.Top - border.Top));
                row = 0;
            }
            //check .Bottom
            else if (ptMouse.Y < frame.Bottom && ptMouse.Y >= frame.Bottom - bottom)
            {
                row = 2;
            }

            //check .Left && .Right
            if (ptMouse.X >= frame.Left && ptMouse.X < frame.Left + left)
            {
                col = 0;
            }
            else if (ptMouse.X < frame.Right && ptMouse.X >= frame.Right - right)
            {
                col = 2;
            }

            var hitTests = new[,]
            {
                { HitTest.HTTOPLEFT    , onResizeBorder ? HitTest.HTTOP : HitTest.HTCAPTION, HitTest.HTTOPRIGHT },
                { HitTest.HTLEFT    , HitTest.HTCLIENT, HitTest.HTRIGHT },
                { HitTest.HTBOTTOMLEFT, HitTest.HTBOTTOM, HitTest.HTBOTTOMRIGHT }
            };

            return new IntPtr((int)hitTests[row, col]);
        }

        #endregion

        #region Events
        private void ubClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        #endregion

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            ubClose = new Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide(components);
            SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.BackColor = System.Drawing.SystemColors.Window;
            flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel1.Location = new System.Drawing.Point(3, 18);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(394, 279);
            flowLayoutPanel1.TabIndex = 4;
            // 
            // ubClose
            // 
            ubClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ubClose.BackColor = System.Drawing.Color.Silver;
            ubClose.BorderCorner = 0;
            ubClose.BorderWidth = 0;
            ubClose.Font = new Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            ubClose.ForeColor = System.Drawing.Color.Gray;
            ubClose.Location = new System.Drawing.Point(362, 1);
            ubClose.Name = "ubClose";
            ubClose.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide.ShapeType.ButtonExtra;
            ubClose.Size = new System.Drawing.Size(32, 16);
            ubClose.TabIndex = 31;
            ubClose.TabStop = false;
            ubClose.Text = "X";
            ubClose.Click += ubClose_Click;
            // 
            // FormPopup
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.SystemColors.Window;
            ClientSize = new System.Drawing.Size(400, 300);
            Controls.Add(ubClose);
            Controls.Add(flowLayoutPanel1);
            Font = new Font("Segoe UI", 9F);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormPopup";
            Padding = new System.Windows.Forms.Padding(3, 18, 3, 3);
            ShowIcon = false;
            Text = "Test";
            ResumeLayout(false);
        }
        private FlowLayoutPanel flowLayoutPanel1;
        #endregion

        private System.ComponentModel.IContainer components = null;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide ubClose;
    }
}
