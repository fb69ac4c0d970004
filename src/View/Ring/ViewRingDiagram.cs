/*
 * Shows a ring diagram for one device address inside a WinForms user control. RefreshMany clears
 * the view and shows the loading spinner, then asks WatchableEx to poll the stored address,
 * building a DataRstp per Modbus TCP client through GetLambda. The completion callback passes the
 * first result through UpdatePanel into the DiagramRenderer and invalidates the panel, whose Paint
 * handler draws the layout. Left-clicking a drawn block opens a state form for it. Refresh and
 * close share _syncObject as a lock.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using Com.Lorrotix.A2300.Presentation;
using Com.Lorrotix.A2300.Presentation.Controls;
using A2300SetupManager.Modbus;
using A2300SetupManager.UserMenu;

namespace A2300SetupManager.View.Ring
{
	[ToolboxItem(false)]
    public class ViewRingDiagram : UserControl, IPollable
    {
        /// <summary>
        /// Compares address byte arrays by content; it is the comparer passed to DataRstp.From.
        /// </summary>
        class AddressBytesComparer : IEqualityComparer<byte[]>
        {
            public bool Equals(byte[] x, byte[] y)
            {
                // Two nulls are equal; a null never equals a non-null array.
                if (x == null && y == null)
                    return true;
                else if (x == null)
                    return false;
                else if (y == null)
                    return false;
                else
                    return x.SequenceEqual(y);
            }

            public int GetHashCode(byte[] obj)
            {
                // Null and empty arrays share one hash; Equals still tells them apart.
                if (obj == null || obj.Length <= 0)
                    return string.Empty.GetHashCode();

                // Four zero bytes are appended so arrays shorter than four bytes can still be read
                // as a UInt32, e.g. {1,2} becomes {1,2,0,0,0,0}. Only the first four bytes affect
                // the hash, so longer arrays with a shared prefix collide and fall back to Equals.
                byte[] b = obj.Concat(Enumerable.Repeat((byte)0x00, 4)).ToArray();
                return BitConverter.ToUInt32(b, 0).GetHashCode();
            }
        }

        #region ::: Constant Number :::
        const ushort PT_UNIT_ID = 0xFFFF;
        #endregion
        private int _count = 0;
        private object _syncObject = new object();

		public bool IsUserDisposable
		{
			get
			{
				return _isUserDisposable;
			}
			// The close button's visibility follows this flag.
			set
			{
				_isUserDisposable = value;
				this.ubClose.Visible = value;
			}
		}
        /// <summary>
        /// After AssignMany this holds exactly one address, and it is the list RefreshMany polls.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();
        private AddressBytesComparer _comparer = new AddressBytesComparer();
        private DiagramRenderer _biz = new DiagramRenderer();
        private DataRstp _data = null;
        private bool _isUserDisposable = false;
        private Color _themeColor;
        public Color ThemeColor { get => _themeColor; set => _themeColor = value; }

        public ViewRingDiagram()
		{
			InitializeComponent();

			usTop.Shape = UserShape.ShapeType.Custom;
			usTop.Padding = new Padding(0, 0, 30, 0);
			usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle_WithSingle;
			// Lets the panel be painted only through its Paint handler, double-buffered and
			// redrawn on resize.
			pRingDiagram.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

			this.pRingDiagram.Paint += new PaintEventHandler(this.pRingDiagram_Paint);
			this.pRingDiagram.MouseClick += new MouseEventHandler(this.pRingDiagram_MouseClick);
		}


        #region ::: IPollable Member :::

        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            //addressList --ignore
            string[] comp = { singleAddress };
            // Returns false when the address is unchanged, so the caller can tell that nothing was
            // reassigned.
            if (comp.SequenceEqual(_lastIPAddress))
                return false;

            _lastIPAddress = comp.ToList();
            this.usCurrIPAddr.Text = _lastIPAddress.FirstOrDefault() ?? string.Empty;
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            //NONE
        }

        public void RefreshMany()
        {
            // Resets the view before polling: disables Refresh, shows the spinner and blanks the
            // diagram.
            Action clearProc = new Action(() =>
            {
                this.usReset.Enabled = false;
                this.userLoading.Visible = true;
                _biz.ClearData();
                this.pRingDiagram.Invalidate();
            });

            Action<TimeSpan, List<DataRstp>> appendDone = new Action<TimeSpan, List<DataRstp>>((ts, list) =>
            {
                try
                {
                    // Only the first result is drawn; an empty list clears the diagram and keeps
                    // _data null.
                    DataRstp first = list.ElementAtOrDefault(0);
                    if (first == null)
                    {
                        _data = null;
                        _biz.ClearData();
                        pRingDiagram.Invalidate();
                        return;
                    }

                    _data = first;
                    UpdatePanel(_data);
                }
                catch
                {
                    throw;
                }
                finally
                {
                    // The finally block also runs after the early return, so the counter, status
                    // text, Refresh button and spinner are restored in every case.
                    _count++;
                    // Gives text such as "Refresh | #3 | 14:05:09 | 120 ms".
                    this.usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count, DateTime.Now, ts.TotalMilliseconds);
                    this.usReset.Enabled = true;
                    this.userLoading.Visible = false;
                }
            });

            lock (_syncObject)
            {
                // RunSynchronously runs the reset on the calling thread, so the view is cleared
                // before polling starts.
                new Task(clearProc).RunSynchronously();
                WatchableEx.RefreshManually(_lastIPAddress, d => GetLambda(d), appendDone, false);
            }
        }

        #endregion
        private void UpdatePanel(DataRstp data)
        {
            _biz.ClearData();
            // When DataBlock.From returns null the renderer stays empty but the panel is still
            // invalidated.
            DataBlock blocks = DataBlock.From(data);
            if (blocks != null)
                _biz.SetData(blocks);
            pRingDiagram.Invalidate();
        }

        private DataRstp GetLambda(ModbusTcpClient d)
        {
            return DataRstp.From(d, _comparer);
        }

        #region ::: Graphics Method :::
        private void pRingDiagram_Paint(object sender, PaintEventArgs pe)
        {
            Control sndr = sender as Control;
            if (sndr == null) return;
            // The renderer lays out against the sending control, so it uses the panel's current
            // size.
            _biz.PaintLayout(sndr, pe.Graphics);
        }
        #endregion

        #region ::: Action :::
        private void pRingDiagram_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;

            StateBlock hitted = _biz.HitTest(e.Location);
            // Clicks outside any block, or on a block with no state, do nothing.
            if (hitted == null || hitted.State == null) return;

            FormStateRstp fss = new FormStateRstp();
            fss.Data = hitted.State;
            fss.SetColorTheme(ThemeColor);
            fss.Show();
        }
        #endregion

        private void usReset_Click(object sender, EventArgs e)
        {
            this.RefreshMany();
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            // Takes the refresh lock so removal and disposal don't run while RefreshMany is inside
            // its locked section.
            lock (_syncObject)
            {
                Panel parent = this.Parent as Panel;
                // The control only removes itself when hosted directly in a Panel.
                if (parent == null) return;
                parent.Controls.Remove(this);
                this.Dispose();
            }
        }

        #region ::: Component Designer :::
        private IContainer components = null;
        private UserShape usRight;
        private UserShape usLeft;
        private UserShape usBottom;
        private UserTextBox usCurrIPAddr;
        private UserShape userShape3;
        private Panel pRingDiagram;
        private UserButton usReset;
        private UserLoading userLoading;
        private UserButtonSide ubClose;
        private UserShape usTop;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.pRingDiagram = new Panel();
            this.usReset = new UserButton(this.components);
            this.userLoading = new UserLoading();
            this.usCurrIPAddr = new UserTextBox(this.components);
            this.userShape3 = new UserShape(this.components);
            this.ubClose = new UserButtonSide(this.components);
            this.usRight = new UserShape(this.components);
            this.usLeft = new UserShape(this.components);
            this.usBottom = new UserShape(this.components);
            this.usTop = new UserShape(this.components);
            this.SuspendLayout();
            // 
            // pRingDiagram
            // 
            this.pRingDiagram.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pRingDiagram.Font = new Font("Segoe UI", 8F);
            this.pRingDiagram.Location = new Point(6, 59);
            this.pRingDiagram.Margin = new Padding(6, 3, 6, 3);
            this.pRingDiagram.Name = "pRingDiagram";
            this.pRingDiagram.Padding = new Padding(1);
            this.pRingDiagram.Size = new Size(888, 489);
            this.pRingDiagram.TabIndex = 7;
            // 
            // usReset
            // 
            this.usReset.AllowNarrowSetWidth = true;
            this.usReset.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.usReset.BorderWidth = 2;
            this.usReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usReset.Location = new Point(812, 554);
            this.usReset.Name = "usReset";
            this.usReset.Size = new Size(75, 25);
            this.usReset.TabIndex = 9;
            this.usReset.Text = "Refresh";
            this.usReset.ThemeBackColor = Color.FromArgb(197, 224, 180);
            this.usReset.ThemeBorderColor = Color.FromArgb(112, 173, 71);
            this.usReset.Click += new EventHandler(this.usReset_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.userLoading.ForeColor = Color.Gray;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new Point(784, 554);
            this.userLoading.Margin = new Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new Size(25, 25);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 8;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // usCurrIPAddr
            // 
            this.usCurrIPAddr.BackColor = SystemColors.Window;
            this.usCurrIPAddr.BorderCorner = 0;
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new Point(0, 1);
            this.usCurrIPAddr.Location = new Point(77, 32);
            this.usCurrIPAddr.Margin = new Padding(3, 1, 3, 1);
            this.usCurrIPAddr.Name = "usCurrIPAddr";
            this.usCurrIPAddr.ReadOnly = true;
            this.usCurrIPAddr.Shape = UserTextBox.ShapeType.InnerShadow;
            this.usCurrIPAddr.Size = new Size(110, 23);
            this.usCurrIPAddr.TabIndex = 6;
            this.usCurrIPAddr.TabStop = false;
            // 
            // userShape3
            // 
            this.userShape3.Alignment = StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape3.Location = new Point(13, 32);
            this.userShape3.Margin = new Padding(3, 1, 3, 1);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new Point(1, 0);
            this.userShape3.Shape = UserShape.ShapeType.LabelUnderline;
            this.userShape3.Size = new Size(68, 23);
            this.userShape3.TabIndex = 5;
            this.userShape3.Text = "IP address";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BackColor = Color.Silver;
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.ubClose.ForeColor = Color.Gray;
            this.ubClose.Location = new Point(881, 5);
            this.ubClose.Margin = new Padding(3, 5, 3, 5);
            this.ubClose.Name = "ubClose";
            this.ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "X";
            this.ubClose.Visible = false;
            this.ubClose.Click += new EventHandler(this.ubClose_Click);
            // 
            // usRight
            // 
            this.usRight.Alignment = StringAlignment.Far;
            this.usRight.AllowNarrowSetWidth = true;
            this.usRight.BorderCorner = 0;
            this.usRight.CustomObject = null;
            this.usRight.DefaultText = "";
            this.usRight.Dock = DockStyle.Right;
            this.usRight.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            this.usRight.Location = new Point(890, 25);
            this.usRight.Margin = new Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Shape = UserShape.ShapeType.LabelRight;
            this.usRight.Size = new Size(10, 560);
            this.usRight.TabIndex = 4;
            // 
            // usLeft
            // 
            this.usLeft.Alignment = StringAlignment.Far;
            this.usLeft.AllowNarrowSetWidth = true;
            this.usLeft.BorderCorner = 0;
            this.usLeft.CustomObject = null;
            this.usLeft.DefaultText = "";
            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            this.usLeft.Location = new Point(0, 25);
            this.usLeft.Margin = new Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Shape = UserShape.ShapeType.LabelLeft;
            this.usLeft.Size = new Size(10, 560);
            this.usLeft.TabIndex = 2;
            // 
            // usBottom
            // 
            this.usBottom.Alignment = StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColor = Color.Silver;
            this.usBottom.BorderCorner = 0;
            this.usBottom.CustomObject = null;
            this.usBottom.DefaultText = "";
            this.usBottom.Dock = DockStyle.Bottom;
            this.usBottom.Font = new Font("Segoe UI", 8F);
            this.usBottom.Location = new Point(0, 585);
            this.usBottom.Margin = new Padding(0, 3, 0, 0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new Point(0, 1);
            this.usBottom.Padding = new Padding(12, 0, 12, 0);
            this.usBottom.Shape = UserShape.ShapeType.LabelTrailDown;
            this.usBottom.Size = new Size(900, 15);
            this.usBottom.TabIndex = 3;
            // 
            // usTop
            // 
            this.usTop.Alignment = StringAlignment.Near;
            this.usTop.AllowNarrowSetWidth = true;
            this.usTop.BackColor = Color.Silver;
            this.usTop.BorderCorner = 0;
            this.usTop.CustomMode = UserShape.CustomModeType.Mode1;
            this.usTop.CustomObject = null;
            this.usTop.Dock = DockStyle.Top;
            this.usTop.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            this.usTop.Location = new Point(0, 0);
            this.usTop.Margin = new Padding(0, 0, 0, 5);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(6, 0);
            this.usTop.Shape = UserShape.ShapeType.LabelTopdown;
            this.usTop.Size = new Size(900, 25);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Ring Diagram";
            // 
            // ViewRingDiagram
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.usReset);
            this.Controls.Add(this.userLoading);
            this.Controls.Add(this.pRingDiagram);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usBottom);
            this.Controls.Add(this.usTop);
            this.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.MaximumSize = new Size(900, 9999);
            this.MinimumSize = new Size(900, 0);
            this.Name = "ViewRingDiagram";
            this.Size = new Size(900, 600);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
