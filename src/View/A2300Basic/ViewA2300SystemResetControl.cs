/*
 * A Windows Forms panel with a single button that resets every device in the most recently
 * assigned address list. The reset only starts after a warning, a password check and a
 * yes/no/cancel confirmation. Each device is unlocked, and its reset key is read and written back.
 * When a batch finishes, the footer shows a run counter, the time and the duration, and the button
 * is enabled again. If any device failed, a retry dialog can rerun the reset on just the failed
 * addresses.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using Com.Lorrotix.A2300.Presentation.Controls;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Util;

namespace A2300SetupManager.View.A2300Basic
{
    [ToolboxItem(false)]
    public class ViewA2300SystemResetControl : UserControl, IPollable
    {
        public static readonly string CAPTION = "Confirm";
        public static readonly string MESSAGE_2 = "Are you sure you want to reset the system?";

        private UserShape usTop;
        private UserShape usLeft;
        private UserShape usRight;
        private UserShape usBottom;
        private UserButtonSide ubClose;
        private UserButton ubSystemReset;

        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }

            // Showing or hiding the close button is tied to this flag, and both start out hidden.
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        private int _count = 0;
        private object _syncObject = new object();

        protected List<string> _lastIPAddress = new List<string>();
        private bool _isUserDisposable = false;

        private IContainer components = null;

        public ViewA2300SystemResetControl()
        {
            InitializeComponent();

            usTop.Shape = UserShape.ShapeType.Custom;
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle;

            ubSystemReset.Offset = new System.Drawing.Point(-5, 0);
            AResult.Try<Action<UserButton, PaintEventArgs>>(() => ubSystemReset.PaintCustom += UserAuthority.PaintCustomButtonLock, false);
        }

        public bool AssignMany(String singleAddress, List<String> addressList)
        {
            // SequenceEqual compares in order, so the same addresses in a different order count as
            // a change. A copy is stored so that later edits to the caller's list do not alter the
            // target list.
            if (addressList.SequenceEqual(_lastIPAddress)) return false;

            _lastIPAddress = new List<String>(addressList);
            return true;
        }

        public void ApplyMany(List<String> ipAddrApply = null)
        {
            // not used
        }

        public void RefreshMany()
        {
            // not used
        }

        private void ApplyManySystemReset(UserButton ub, List<String> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                var disableButton = new Action(() => ub.Enabled = false);

                // Runs when a batch ends. For example, a third run at 14:05:09 lasting 1234.6 ms
                // shows "System Reset | #3 | 14:05:09 | 1235 ms", because f0 rounds to whole
                // milliseconds.
                var printResult = new Action<TimeSpan, XBatchResult2>((ts, result) =>
                {
                    usBottom.Text = string.Format("System Reset | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                    ub.Enabled = true;

                    if (result.Fail.Count > 0)
                    {
                        var formRetry = new FormRetry()
                        {
                            BatchResult = result,
                            StartPosition = FormStartPosition.CenterParent
                        };

                        // Answering Yes recurses with only the failed addresses, so each retry
                        // narrows to whatever failed last time.
                        if (formRetry.ShowDialog() == DialogResult.Yes)
                        {
                            ApplyManySystemReset(ub, result.Fail);
                        }
                    }
                });

                // With no explicit list, the reset targets the addresses stored by AssignMany.
                var ipList = ipAddrApply ?? _lastIPAddress;

                // RunSynchronously disables the button on the calling thread before any device is
                // contacted, so it cannot be clicked again until printResult re-enables it.
                new Task(disableButton).RunSynchronously();
                ipList.Apply(SetLambdaSystemReset, printResult);
            }
        }

        private void SetLambdaSystemReset(Modbus.ModbusTcpClient d)
        {
            // The cast throws InvalidCastException if the client is not an A2300Device.
            var device = (A2300Device)d;

            // Control and setup are unlocked first, then the key read from the device is written
            // back unchanged.
            device.UnlockControl();
            device.UnlockSetup();

            var resetKey = device.GetResetKey();
            device.SetResetKey(resetKey);
        }

        private void ubSystemReset_Click(object sender, EventArgs e)
        {
            var ub = sender as UserButton;
            if (ub == null) return;

            // All three prompts must succeed in order, and any other answer returns without
            // touching a device.
            if (MessageBox2.ShowWarning() != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;

            var result = MessageBox2.Show(MESSAGE_2, CAPTION, MessageBoxButtons.YesNoCancel, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Yes) ApplyManySystemReset(ub);
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                var parent = this.Parent as Panel;
                // When the control is not hosted directly in a Panel, closing does nothing.
                if (parent == null) return;

                parent.Controls.Remove(this);
                Dispose();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The child shapes and buttons were created with this container, so disposing it
            // releases them too.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.ubClose = new UserButtonSide(this.components);
            this.usRight = new UserShape(this.components);
            this.usLeft = new UserShape(this.components);
            this.usTop = new UserShape(this.components);
            this.usBottom = new UserShape(this.components);
            this.ubSystemReset = new UserButton(this.components);
            this.SuspendLayout();
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BackColor = Color.Silver;
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.ubClose.ForeColor = Color.Gray;
            this.ubClose.Location = new System.Drawing.Point(231, 5);
            this.ubClose.Margin = new Padding(3, 5, 3, 5);
            this.ubClose.Name = "ubClose";
            this.ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 6;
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
            this.usRight.Location = new System.Drawing.Point(240, 25);
            this.usRight.Margin = new Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Shape = UserShape.ShapeType.LabelRight;
            this.usRight.Size = new Size(10, 40);
            this.usRight.TabIndex = 3;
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
            this.usLeft.Location = new System.Drawing.Point(0, 25);
            this.usLeft.Margin = new Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Shape = UserShape.ShapeType.LabelLeft;
            this.usLeft.Size = new Size(10, 40);
            this.usLeft.TabIndex = 1;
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
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new Padding(0, 0, 0, 6);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(6, 0);
            this.usTop.Shape = UserShape.ShapeType.LabelTopdown;
            this.usTop.Size = new Size(250, 25);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "System Reset Control";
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
            this.usBottom.Location = new System.Drawing.Point(0, 65);
            this.usBottom.Margin = new Padding(0, 3, 0, 0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-12, -1);
            this.usBottom.Shape = UserShape.ShapeType.LabelTrailDown;
            this.usBottom.Size = new Size(250, 15);
            this.usBottom.TabIndex = 2;
            // 
            // ubSystemReset
            // 
            this.ubSystemReset.Location = new System.Drawing.Point(13, 34);
            this.ubSystemReset.Name = "ubSystemReset";
            this.ubSystemReset.Size = new Size(224, 25);
            this.ubSystemReset.TabIndex = 5;
            this.ubSystemReset.Text = "System Reset";
            this.ubSystemReset.Click += new EventHandler(this.ubSystemReset_Click);
            // 
            // ViewA2300SystemResetControl
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.usBottom);
            this.Controls.Add(this.ubSystemReset);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "ViewA2300SystemResetControl";
            this.Size = new Size(250, 80);
            this.ResumeLayout(false);
        }
    }
}
