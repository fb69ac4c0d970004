/*
 * A Windows Forms panel with two buttons that clear either the measurement event list or the
 * system event list on the devices in the address list last accepted by AssignMany. Each button
 * first asks for a warning confirmation, a password and a specific confirmation. It then disables
 * itself and, under a shared lock, passes the addresses and a per-device action to
 * WatchableEx.Apply. A completion callback writes a counter, the time and the elapsed milliseconds
 * to the bottom strip, re-enables the button and can offer a retry on the failed addresses.
 * Closing removes the panel from its parent Panel under the same lock and then disposes it.
 */
using A2300SetupManager.Util;
using Com.Lorrotix.A2300.Presentation.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace A2300SetupManager.View.A2300Basic
{
    /// <summary>
    /// Keeps the control out of the designer toolbox.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewA2300EventMeasurementClear :
    System.Windows.Forms.UserControl, IPollable
    {
        #region === PUBLIC ===

        public static readonly string CAPTION = "Confirm";
        public static readonly string MESSAGE_1 = "Are you sure you want to clear the list of measurement events?";
        public static readonly string MESSAGE_2 = "Are you sure you want to clear the list of system events?";

        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            // The close button starts hidden in InitializeComponent, so this flag alone decides
            // whether users can close the panel.
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }

        public ViewA2300EventMeasurementClear()
        {
            InitializeComponent();

            usTop.Shape = UserShape.ShapeType.Custom;
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle;

            ubClearEventDataMeas.Offset = new Point(-5, 0);
            AResult.Try(() => ubClearEventDataMeas.PaintCustom += UserAuthority.PaintCustomButtonLock);

            ubClearEventDataSystem.Offset = new Point(-5, 0);
            AResult.Try(() => ubClearEventDataSystem.PaintCustom += UserAuthority.PaintCustomButtonLock);
        }

        #region === IPollable ===

        /// <summary>
        /// Shared by both clears, so the numbering runs across them: a measurement clear followed
        /// by a system clear shows #1 and then #2.
        /// </summary>
        private int _count = 0;

        #region === MULTICONNECT ===

        /// <summary>
        /// Serializes starting a batch and closing the view.
        /// </summary>
        object _syncObject = new object();
        protected List<string> _lastIPAddress = new List<string>();

        /// <summary>
        /// Returns false when addressList holds the same strings in the same order as the stored
        /// list. Order counts, so swapping two addresses returns true and replaces the stored list.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_lastIPAddress)) return false;

            // Stores a copy, so later edits to the caller's list do not change the target set.
            _lastIPAddress = new List<string>(addressList);

            return true;
        }

        /// <summary>
        /// Neither method does anything here; clears run only from the buttons.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null) { }

        public void RefreshMany() { }

        private void ApplyManyClearEventDataMeas(
            UserButton ub)
        {
            ApplyManyClearEventDataMeas(ub, null);
        }

        /// <summary>
        /// A null ipAddrApply targets the whole stored list, while a retry passes only the failed
        /// addresses.
        /// </summary>
        private void ApplyManyClearEventDataMeas(
            UserButton ub, List<string> ipAddrApply)
        {
            var startProcess = new Action(() => ub.Enabled = false);

            var endProcess = new Action<TimeSpan, XBatchResult2>((ts, result) =>
            {
                usBottom.Text = string.Format("Mesurement Event Data Clear | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                    ++_count, DateTime.Now, ts.TotalMilliseconds);

                ub.Enabled = true;

                if (result.Fail.Count > 0)
                {
                    // Answering Yes reruns the clear on result.Fail only. A failing retry can open
                    // another retry dialog, so this repeats until nothing fails or the user
                    // declines.
                    var form = new FormRetry { BatchResult = result, StartPosition = FormStartPosition.CenterParent };
                    if (form.ShowDialog() == DialogResult.Yes)
                    {
                        ApplyManyClearEventDataMeas(ub, result.Fail);
                    }
                }
            });

            lock (_syncObject)
            {
                List<string> ipAddrWork = ipAddrApply;
                if (ipAddrWork == null) ipAddrWork = _lastIPAddress;

                // RunSynchronously disables the button on the calling thread before the batch is
                // handed to WatchableEx.Apply.
                new Task(startProcess).RunSynchronously();
                WatchableEx.Apply(ipAddrWork, SetLambdaClearEventDataMeas, endProcess);
            }
        }

        private void ApplyManyClearEventDataSystem(UserButton ub)
        {
            ApplyManyClearEventDataSystem(ub, null);
        }

        /// <summary>
        /// Matches the measurement version; only the status text and the device command differ.
        /// </summary>
        private void ApplyManyClearEventDataSystem(
            UserButton ub, List<string> ipAddrApply)
        {
            var startProcess = new Action(() => ub.Enabled = false);

            var endProcess = new Action<TimeSpan, XBatchResult2>((ts, result) =>
            {
                usBottom.Text = string.Format("System Event Data Clear | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                    ++_count, DateTime.Now, ts.TotalMilliseconds);

                ub.Enabled = true;

                if (result.Fail.Count > 0)
                {
                    var form = new FormRetry { BatchResult = result, StartPosition = FormStartPosition.CenterParent };
                    if (form.ShowDialog() == DialogResult.Yes)
                    {
                        ApplyManyClearEventDataSystem(ub, result.Fail);
                    }
                }
            });

            lock (_syncObject)
            {
                List<string> ipAddrWork = ipAddrApply;
                if (ipAddrWork == null) ipAddrWork = _lastIPAddress;

                new Task(startProcess).RunSynchronously();
                WatchableEx.Apply(ipAddrWork, SetLambdaClearEventDataSystem, endProcess);
            }
        }

        /// <summary>
        /// Casts each client to A2300Device, so a client of another type throws
        /// InvalidCastException. Both unlock calls are issued before the clear command.
        /// </summary>
        private void SetLambdaClearEventDataMeas(Modbus.ModbusTcpClient d)
        {
            var a = (Modbus.A2300.A2300Device)d;
            a.UnlockControl();
            a.UnlockSetup();
            a.SetEventMeasurementClear();
        }

        /// <summary>
        /// Same sequence as the measurement action, ending with the system-event clear instead.
        /// </summary>
        private void SetLambdaClearEventDataSystem(Modbus.ModbusTcpClient d)
        {
            var a = (Modbus.A2300.A2300Device)d;
            a.UnlockControl();
            a.UnlockSetup();
            a.SetEventSystemClear();
        }

        #endregion

        #endregion

        #endregion === PUBLIC ===


        #region === WIDGET EVENT ===

        /// <summary>
        /// Three gates run in order: the generic warning, the password and the specific
        /// confirmation. At the last one, No and Cancel both stop without clearing.
        /// </summary>
        private void ubClearEventDataMeas_Click(object sender, EventArgs e)
        {
            var widget = sender as UserButton;
            if (widget == null) return;

            if (MessageBox2.ShowWarning() != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;

            var result = MessageBox2.Show(MESSAGE_1, CAPTION, MessageBoxButtons.YesNoCancel, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Yes) ApplyManyClearEventDataMeas(widget);
        }

        /// <summary>
        /// Mirrors the measurement handler, with MESSAGE_2 and the system clear.
        /// </summary>
        private void ubClearEventDataSystem_Click(object sender, EventArgs e)
        {
            var widget = sender as UserButton;
            if (widget == null) return;

            if (MessageBox2.ShowWarning() != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;

            var result = MessageBox2.Show(MESSAGE_2, CAPTION, MessageBoxButtons.YesNoCancel, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Yes) ApplyManyClearEventDataSystem(widget);
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                // The view removes itself only when its direct parent is a Panel; under any other
                // parent the click does nothing.
                var widget = Parent as Panel;
                if (widget == null) return;

                // The control is detached from the parent before Dispose, so the parent no longer
                // holds a disposed child.
                widget.Controls.Remove(this);
                Dispose();
            }
        }

        #endregion WIDGET EVENT

        #region === DISPOSE ===

        /// <summary>
        /// Defaults to false, matching the hidden close button.
        /// </summary>
        private bool _isUserDisposable = false;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion DISPOSE

        #region === DESIGNER ===

        private IContainer components = null;

        private UserShape usTop;
        private UserShape usLeft;
        private UserShape usRight;
        private UserShape usBottom;
        private UserButton ubClearEventDataMeas;
        private UserButtonSide ubClose;
        private UserButton ubClearEventDataSystem;

        /// <summary>
        /// Lays out a 250×111 panel: docked edge strips, a 16×16 close button at the top right, and
        /// two 224-pixel-wide action buttons at y 34 and y 65.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.ubClose = new UserButtonSide(this.components);
            this.usRight = new UserShape(this.components);
            this.usLeft = new UserShape(this.components);
            this.usTop = new UserShape(this.components);
            this.usBottom = new UserShape(this.components);
            this.ubClearEventDataMeas = new UserButton(this.components);
            this.ubClearEventDataSystem = new UserButton(this.components);
            this.SuspendLayout();
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.ubClose.BackColor = Color.Silver;
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.ubClose.ForeColor = Color.Gray;
            this.ubClose.Location = new Point(231, 5);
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
            this.usRight.Location = new Point(240, 25);
            this.usRight.Margin = new Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Shape = UserShape.ShapeType.LabelRight;
            this.usRight.Size = new Size(10, 71);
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
            this.usLeft.Location = new Point(0, 25);
            this.usLeft.Margin = new Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Shape = UserShape.ShapeType.LabelLeft;
            this.usLeft.Size = new Size(10, 71);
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
            this.usTop.Location = new Point(0, 0);
            this.usTop.Margin = new Padding(0, 0, 0, 6);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(6, 0);
            this.usTop.Shape = UserShape.ShapeType.LabelTopdown;
            this.usTop.Size = new Size(250, 25);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Event Data Clear";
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
            this.usBottom.Location = new Point(0, 96);
            this.usBottom.Margin = new Padding(0, 3, 0, 0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new Point(-12, -1);
            this.usBottom.Shape = UserShape.ShapeType.LabelTrailDown;
            this.usBottom.Size = new Size(250, 15);
            this.usBottom.TabIndex = 2;
            // 
            // ubClearEventDataMeas
            // 
            this.ubClearEventDataMeas.Location = new Point(13, 34);
            this.ubClearEventDataMeas.Name = "ubClearEventDataMeas";
            this.ubClearEventDataMeas.Size = new Size(224, 25);
            this.ubClearEventDataMeas.TabIndex = 4;
            this.ubClearEventDataMeas.Text = "Measurement Event Data Clear";
            this.ubClearEventDataMeas.Click += new EventHandler(this.ubClearEventDataMeas_Click);
            // 
            // ubClearEventDataSystem
            // 
            this.ubClearEventDataSystem.Location = new Point(13, 65);
            this.ubClearEventDataSystem.Name = "ubClearEventDataSystem";
            this.ubClearEventDataSystem.Size = new Size(224, 25);
            this.ubClearEventDataSystem.TabIndex = 4;
            this.ubClearEventDataSystem.Text = "System Event Data Clear";
            this.ubClearEventDataSystem.Click += new EventHandler(this.ubClearEventDataSystem_Click);
            // 
            // ViewA2300EventMeasurementClear
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.usBottom);
            this.Controls.Add(this.ubClearEventDataSystem);
            this.Controls.Add(this.ubClearEventDataMeas);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "ViewA2300EventMeasurementClear";
            this.Size = new Size(250, 111);
            this.ResumeLayout(false);
        }

        #endregion DESIGNER
    }
}
