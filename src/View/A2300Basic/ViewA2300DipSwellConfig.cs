/*
 * Provides a WinForms panel for editing dip and swell detection settings on one or more devices,
 * each addressed by IP. The constructor binds every combo box and text box, along with the back
 * colors of their captions, to members of one shared watch object, so device reads and user edits
 * both go through that object. AssignMany sets the target address list. Apply, Refresh and Compare
 * then pass that list and the GetLambda/SetLambda device accessors to WatchableEx, together with
 * completion callbacks that write the status bar and re-enable the buttons. One lock object is
 * taken by all three operations and by the close handler.
 */
using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.Shared;
using A2300SetupManager.Util;
using A2300SetupManager.View.Parsers;
using Com.Lorrotix.A2300.Presentation;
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
    [ToolboxItem(false)]
    public class ViewA2300DipSwellConfig : UserControl, IPollable, IReportee
    {
        /// <summary>
        /// Incremented by each completed apply, refresh or compare and shown in the status text, so
        /// a single running number covers all three operations.
        /// </summary>
        private int _count = 0;
        private object _syncObject = new object();
        /// <summary>
        /// The current target list; AssignMany replaces it with a new list rather than changing it
        /// in place.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();
        private bool _isUserDisposable = false;
        /// <summary>
        /// Setting this also shows or hides the close button, which the designer starts hidden to
        /// match the false default.
        /// </summary>
        public bool IsUserDisposable { get => _isUserDisposable; set { _isUserDisposable = value; ubClose.Visible = value; } }

        /// <summary>
        /// The constructor binds controls to the members this instance holds, so assigning a new
        /// instance here would leave the controls bound to the old members.
        /// </summary>
        private WatchA2300DipSwellConfig _info = new WatchA2300DipSwellConfig();
        public WatchA2300DipSwellConfig Info => _info;

        public ViewA2300DipSwellConfig()
        {
            // Layout stays suspended through InitializeComponent and all binding setup, and is
            // resumed at the end without forcing a layout pass.
            base.SuspendLayout();

            InitializeComponent();

            usTop.Shape = UserShape.ShapeType.Custom;
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle;

            usApply.Offset = new Point(-5, 0);
            AResult.Try(() => usApply.PaintCustom += UserAuthority.PaintCustomButtonLock);

            comboBox1.InitializeEnums<EnableState>(f => f.ToString());
            comboBox2.InitializeEnums<EnableState>(f => f.ToString());

            comboBox1.AddBindingWithEvents("SelectedValue", _info.DipEnable, i => i.Parameter);
            comboBox2.AddBindingWithEvents("SelectedValue", _info.SwellEnable, i => i.Parameter);

            // Ratio fields parse through ParseProviderUshortExponent with per-field bounds: dip
            // start 20–980, dip end 30–990, swell start 1020–9990, swell end 1010–9980, each with
            // 1 as the third argument.
            userTextBoxSplit4.AddBindingWithEvents("Text", _info.DipStartVoltageRatio, i => i.Parameter, new ParseProviderUshortExponent(20, 980, 1));
            userTextBoxSplit5.AddBindingWithEvents("Text", _info.DipEndVoltageRatio, i => i.Parameter, new ParseProviderUshortExponent(30, 990, 1));
            userTextBoxSplit6.AddBindingWithEvents("Text", _info.SwellStartVoltageRatio, i => i.Parameter, new ParseProviderUshortExponent(1020, 9990, 1));
            userTextBoxSplit7.AddBindingWithEvents("Text", _info.SwellEndVoltageRatio, i => i.Parameter, new ParseProviderUshortExponent(1010, 9980, 1));

            // Each input box and its caption shape bind BackColor to the same watch member, so a
            // field and its label are tinted together.
            comboBox1.AddBindingWithEvents("BackColor", _info.DipEnable, i => i.BackColor);
            comboBox2.AddBindingWithEvents("BackColor", _info.SwellEnable, i => i.BackColor);
            userTextBoxSplit4.AddBindingWithEvents("BackColor", _info.DipStartVoltageRatio, i => i.BackColor);
            userTextBoxSplit5.AddBindingWithEvents("BackColor", _info.DipEndVoltageRatio, i => i.BackColor);
            userTextBoxSplit6.AddBindingWithEvents("BackColor", _info.SwellStartVoltageRatio, i => i.BackColor);
            userTextBoxSplit7.AddBindingWithEvents("BackColor", _info.SwellEndVoltageRatio, i => i.BackColor);
            userShape1.AddBindingWithEvents("BackColor", _info.DipEnable, i => i.BackColor, null, true);
            userShape2.AddBindingWithEvents("BackColor", _info.SwellEnable, i => i.BackColor, null, true);
            userShape4.AddBindingWithEvents("BackColor", _info.DipStartVoltageRatio, i => i.BackColor, null, true);
            userShape5.AddBindingWithEvents("BackColor", _info.DipEndVoltageRatio, i => i.BackColor, null, true);
            userShape6.AddBindingWithEvents("BackColor", _info.SwellStartVoltageRatio, i => i.BackColor, null, true);
            userShape7.AddBindingWithEvents("BackColor", _info.SwellEndVoltageRatio, i => i.BackColor, null, true);

            // These voltage fields accept floats from 1.0 to 999999.0, but the designer makes them
            // read-only, so their values come from device reads or RenewControl rather than
            // typing.
            utbRefVoltageValue.AddBindingWithEvents("Text", _info.RefVoltage, i => i.Parameter, new ParseProviderFloat(1.0f, 999999.0f, 1));
            userTextBoxSplit44.AddBindingWithEvents("Text", _info.DipStartVoltage, i => i.Parameter, new ParseProviderFloat(1.0f, 999999.0f, 1));
            userTextBoxSplit55.AddBindingWithEvents("Text", _info.DipEndVoltage, i => i.Parameter, new ParseProviderFloat(1.0f, 999999.0f, 1));
            userTextBoxSplit66.AddBindingWithEvents("Text", _info.SwellStartVoltage, i => i.Parameter, new ParseProviderFloat(1.0f, 999999.0f, 1));
            userTextBoxSplit77.AddBindingWithEvents("Text", _info.SwellEndVoltage, i => i.Parameter, new ParseProviderFloat(1.0f, 999999.0f, 1));
            
            userShape33.AddBindingWithEvents("BackColor", _info.RefVoltage, i => i.BackColor, null, true);
            userShape44.AddBindingWithEvents("BackColor", _info.DipStartVoltage, i => i.BackColor, null, true);
            userShape55.AddBindingWithEvents("BackColor", _info.DipEndVoltage, i => i.BackColor, null, true);
            userShape66.AddBindingWithEvents("BackColor", _info.SwellStartVoltage, i => i.BackColor, null, true);
            userShape77.AddBindingWithEvents("BackColor", _info.SwellEndVoltage, i => i.BackColor, null, true);

            utbRefVoltageValue.AddBindingWithEvents("BackColor", _info.RefVoltage, i => i.BackColor);
            userTextBoxSplit44.AddBindingWithEvents("BackColor", _info.DipStartVoltage, i => i.BackColor);
            userTextBoxSplit55.AddBindingWithEvents("BackColor", _info.DipEndVoltage, i => i.BackColor);
            userTextBoxSplit66.AddBindingWithEvents("BackColor", _info.SwellStartVoltage, i => i.BackColor);
            userTextBoxSplit77.AddBindingWithEvents("BackColor", _info.SwellEndVoltage, i => i.BackColor);

            base.ResumeLayout(false);
        }

        /// <summary>
        /// Returns false and keeps the current state when the new list matches the current one
        /// element by element in the same order. Otherwise it stores a copy, so later changes to
        /// the caller's list do not affect it. Order matters: switching from ["a","b"] to ["b","a"]
        /// returns true.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_lastIPAddress)) return false;
            _lastIPAddress = new List<string>(addressList);

            return true;
        }

        /// <summary>
        /// A null argument applies to every assigned address; the retry path passes only the
        /// addresses that failed.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            var runsUi = new Action(() =>
            {
                usApply.Enabled = false;
                userLoading.Visible = true;
            });

            // Runs once the apply completes. If nothing changed it only resets the UI. If some
            // devices failed, it offers a retry. Otherwise, or when the retry is declined, it
            // re-reads all assigned devices so the fields show what is actually stored.
            var finishUi = new WatchableEx.OnCompleteDelegate((ts, result, isChanged) =>
            {
                // Elapsed time is printed with no decimals, so 123.6 ms shows as "124 ms".
                usBottom.Text = $@"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                usApply.Enabled = true;
                userLoading.Visible = false;

                if (!isChanged) return;
                if (result.Fail.Count > 0)
                {
                    var retry = new FormRetry();
                    retry.BatchResult = result;
                    retry.StartPosition = FormStartPosition.CenterParent;
                    if (retry.ShowDialog() == DialogResult.Yes)
                    {
                        // Recursing with only result.Fail makes recover true in the nested call
                        // whenever at least one assigned address is left out.
                        this.ApplyMany(result.Fail);
                    }
                    else
                    {
                        WatchableEx.Refresh(_lastIPAddress, _info, GetLambda, null);
                    }
                }
                else
                {
                    WatchableEx.Refresh(_lastIPAddress, _info, GetLambda, null);
                }
            });

            lock (_syncObject)
            {
                var ipAddr = ipAddrApply ?? _lastIPAddress;
                // True when ipAddr leaves out any assigned address. For example, with A, B and C
                // assigned, retrying with [B] gives true, while a full apply gives false.
                var recover = _lastIPAddress.Except(ipAddr).Any();

                // RunSynchronously runs the button and spinner changes inline before ApplyChanges
                // starts.
                new Task(runsUi).RunSynchronously();

                WatchableEx.ApplyChanges(ipAddr, _info, GetLambda, SetLambda, recover, finishUi);
            }
        }

        public void RefreshMany()
        {
            var runsUi = new Action(() =>
            {
                // Only the Refresh button is disabled while refreshing; Apply and Compare stay
                // clickable.
                usReset.Enabled = false;
                userLoading.Visible = true;
            });

            var finishUi = new Action<TimeSpan>(ts =>
            {
                usBottom.Text = $@"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                usReset.Enabled = true;
                userLoading.Visible = false;
            });

            lock (_syncObject)
            {
                new Task(runsUi).RunSynchronously();

                WatchableEx.Refresh(_lastIPAddress, _info, GetLambda, finishUi);
            }
        }

        public void CompareMany()
        {
            var runsUi = new Action(() =>
            {
                ubCompare.Enabled = false;
                userLoading.Visible = true;
            });

            var finishUi = new Action<TimeSpan>(ts =>
            {
                usBottom.Text = $@"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                ubCompare.Enabled = true;
                userLoading.Visible = false;
            });

            lock (_syncObject)
            {
                new Task(runsUi).RunSynchronously();

                // The panel title is passed as the last argument to Compare.
                WatchableEx.Compare(_lastIPAddress, _info, GetLambda, finishUi, usTop.Text);
            }
        }

        /// <summary>
        /// Acts only on measurement updates, only when exactly one device is assigned, and only
        /// when that device's address is among those notified. It then copies the shared reference
        /// voltage into the watch object. With two or more devices assigned, the field is not
        /// updated from this path.
        /// </summary>
        public void RenewControl(List<string> ipAddresses, SharedDataType sharedDataType)
        {
            if (!sharedDataType.HasFlag(SharedDataType.Measurement)) return;
            if (_lastIPAddress.Count != 1) return;

            var ipAddress = _lastIPAddress.FirstOrDefault();
            if (ipAddresses.Contains(ipAddress) == false) return;
            if (_info == null) return;

            var src = Shared.GetData(ipAddress);
            if (src == null) return;

            _info.RefVoltage.SetValue(src.RefVoltage);
        }

        /// <summary>
        /// Wraps the client in a new A2300Device to read the current dip/swell configuration.
        /// </summary>
        private StuffA2300DipSwellConfig GetLambda(ModbusTcpClient d)
        {
            var dst = new A2300Device(d).GetDipSwellConfig();
            return dst;
        }

        /// <summary>
        /// Casts the client directly, so the client passed in must be an A2300Device or the cast
        /// throws InvalidCastException. Both unlock calls run before SetDipSwellConfig, in this
        /// order.
        /// </summary>
        private void SetLambda(ModbusTcpClient d, StuffA2300DipSwellConfig r)
        {
            var device = (A2300Device)d;
            device.UnlockControl();
            device.UnlockSetup();
            device.SetDipSwellConfig(r);
        }

        private void usApply_Click(object sender, EventArgs e)
        {
            // Applying needs both the warning confirmation and the password check; declining
            // either returns before any device is contacted.
            if (MessageBox2.ShowWarning() != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;

            this.ApplyMany();
        }

        private void usReset_Click(object sender, EventArgs e)
        {
            this.RefreshMany();
        }

        private void ubCompare_Click(object sender, EventArgs e)
        {
            this.CompareMany();
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            // Runs under the shared lock, so closing cannot interleave with the locked start of an
            // apply, refresh or compare. If the parent is not a Panel, the click does nothing.
            lock (_syncObject)
            {
                if (!(this.Parent is Panel parent))
                    return;

                parent.Controls.Remove(this);
                Dispose();
            }
        }

        /// <summary>
        /// The reference voltage value box (x 122, width 81, ending at 203) overlaps the mode box
        /// starting at x 202 by one pixel, so whichever box gets focus is raised above the other.
        /// </summary>
        private void common_Enter(object sender, EventArgs e)
        {
            if (sender is Control control)
                control.BringToFront();
        }

        private IContainer components = null;
        private UserShape userShape1;
        private UserShape userShape2;
        private UserShape userShape4;
        private UserShape userShape5;
        private UserShape userShape6;
        private UserShape userShape7;
        private UserShape usTop;
        private UserShape usLeft;
        private UserShape usRight;
        private UserShape usBottom;
        private UserButton usApply;
        private ComboBox comboBox1;
        private UserButton usReset;
        private ComboBox comboBox2;
        private UserTextBoxSplit userTextBoxSplit6;
        private UserTextBoxSplit userTextBoxSplit5;
        private UserTextBoxSplit userTextBoxSplit7;
        private UserButton ubCompare;
        private UserTextBoxSplit userTextBoxSplit44;
        private UserShape userShape44;
        private UserShape userShape55;
        private UserTextBoxSplit userTextBoxSplit55;
        private UserShape userShape66;
        private UserTextBoxSplit userTextBoxSplit66;
        private UserShape userShape77;
        private UserTextBoxSplit userTextBoxSplit77;
        private UserShape userShape33;
        private UserTextBoxSplit utbRefVoltageValue;
        private UserShape userShape18;
        private UserShape userShape3;
        private UserShape userShape8;
        private UserShape userShape9;
        private UserTextBoxSplit userTextBoxSplit4;
        private UserButtonSide ubClose;
        private UserLoading userLoading;
        private UserTextBox utbRefVoltageMode;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Positions are fixed pixels because AutoScaleMode is None. Rows start at y 32 and step by
        /// 25, with the buttons anchored bottom-right at y 309.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.comboBox1 = new ComboBox();
            this.comboBox2 = new ComboBox();
            this.userLoading = new UserLoading();
            this.ubClose = new UserButtonSide(this.components);
            this.usRight = new UserShape(this.components);
            this.usLeft = new UserShape(this.components);
            this.usTop = new UserShape(this.components);
            this.usBottom = new UserShape(this.components);
            this.userShape9 = new UserShape(this.components);
            this.userShape8 = new UserShape(this.components);
            this.userShape3 = new UserShape(this.components);
            this.userShape18 = new UserShape(this.components);
            this.ubCompare = new UserButton(this.components);
            this.userTextBoxSplit7 = new UserTextBoxSplit(this.components);
            this.userTextBoxSplit5 = new UserTextBoxSplit(this.components);
            this.utbRefVoltageValue = new UserTextBoxSplit(this.components);
            this.userTextBoxSplit4 = new UserTextBoxSplit(this.components);
            this.userTextBoxSplit6 = new UserTextBoxSplit(this.components);
            this.usReset = new UserButton(this.components);
            this.usApply = new UserButton(this.components);
            this.userShape77 = new UserShape(this.components);
            this.userShape7 = new UserShape(this.components);
            this.userShape66 = new UserShape(this.components);
            this.userShape6 = new UserShape(this.components);
            this.userShape55 = new UserShape(this.components);
            this.userShape5 = new UserShape(this.components);
            this.userShape44 = new UserShape(this.components);
            this.userShape33 = new UserShape(this.components);
            this.userShape4 = new UserShape(this.components);
            this.userShape2 = new UserShape(this.components);
            this.userShape1 = new UserShape(this.components);
            this.userTextBoxSplit77 = new UserTextBoxSplit(this.components);
            this.userTextBoxSplit66 = new UserTextBoxSplit(this.components);
            this.userTextBoxSplit55 = new UserTextBoxSplit(this.components);
            this.userTextBoxSplit44 = new UserTextBoxSplit(this.components);
            this.utbRefVoltageMode = new UserTextBox(this.components);
            this.SuspendLayout();
            // 
            // comboBox1
            // 
            this.comboBox1.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.FlatStyle = FlatStyle.System;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.ItemHeight = 17;
            this.comboBox1.Location = new Point(122, 32);
            this.comboBox1.Margin = new Padding(3, 1, 3, 1);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(115, 23);
            this.comboBox1.TabIndex = 5;
            // 
            // comboBox2
            // 
            this.comboBox2.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox2.FlatStyle = FlatStyle.System;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.ItemHeight = 17;
            this.comboBox2.Location = new Point(122, 57);
            this.comboBox2.Margin = new Padding(3, 1, 3, 1);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new Size(115, 23);
            this.comboBox2.TabIndex = 7;
            // 
            // userLoading
            // 
            this.userLoading.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.userLoading.ForeColor = Color.Gray;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new Point(53, 309);
            this.userLoading.Margin = new Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new Size(25, 25);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 33;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ubClose
            // 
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
            this.ubClose.TabIndex = 36;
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
            this.usRight.Size = new Size(10, 315);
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
            this.usLeft.Size = new Size(10, 315);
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
            this.usTop.Text = "Dip/ Swell Setup";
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
            this.usBottom.Location = new Point(0, 340);
            this.usBottom.Margin = new Padding(0, 3, 0, 0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new Point(-12, -1);
            this.usBottom.Shape = UserShape.ShapeType.LabelTrailDown;
            this.usBottom.Size = new Size(250, 15);
            this.usBottom.TabIndex = 2;
            // 
            // userShape9
            // 
            this.userShape9.Alignment = StringAlignment.Far;
            this.userShape9.AllowNarrowSetWidth = true;
            this.userShape9.CustomObject = null;
            this.userShape9.DefaultText = "";
            this.userShape9.ForeColor = SystemColors.GrayText;
            this.userShape9.Location = new Point(13, 282);
            this.userShape9.Margin = new Padding(3, 1, 0, 1);
            this.userShape9.Name = "userShape9";
            this.userShape9.Shape = UserShape.ShapeType.Label;
            this.userShape9.Size = new Size(15, 23);
            this.userShape9.TabIndex = 29;
            this.userShape9.Text = "—";
            // 
            // userShape8
            // 
            this.userShape8.Alignment = StringAlignment.Far;
            this.userShape8.AllowNarrowSetWidth = true;
            this.userShape8.CustomObject = null;
            this.userShape8.DefaultText = "";
            this.userShape8.ForeColor = SystemColors.GrayText;
            this.userShape8.Location = new Point(13, 232);
            this.userShape8.Margin = new Padding(3, 1, 0, 1);
            this.userShape8.Name = "userShape8";
            this.userShape8.Shape = UserShape.ShapeType.Label;
            this.userShape8.Size = new Size(15, 23);
            this.userShape8.TabIndex = 23;
            this.userShape8.Text = "—";
            // 
            // userShape3
            // 
            this.userShape3.Alignment = StringAlignment.Far;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.DefaultText = "";
            this.userShape3.ForeColor = SystemColors.GrayText;
            this.userShape3.Location = new Point(13, 182);
            this.userShape3.Margin = new Padding(3, 1, 0, 1);
            this.userShape3.Name = "userShape3";
            this.userShape3.Shape = UserShape.ShapeType.Label;
            this.userShape3.Size = new Size(15, 23);
            this.userShape3.TabIndex = 18;
            this.userShape3.Text = "—";
            // 
            // userShape18
            // 
            this.userShape18.Alignment = StringAlignment.Far;
            this.userShape18.AllowNarrowSetWidth = true;
            this.userShape18.CustomObject = null;
            this.userShape18.DefaultText = "";
            this.userShape18.ForeColor = SystemColors.GrayText;
            this.userShape18.Location = new Point(13, 132);
            this.userShape18.Margin = new Padding(3, 1, 0, 1);
            this.userShape18.Name = "userShape18";
            this.userShape18.Shape = UserShape.ShapeType.Label;
            this.userShape18.Size = new Size(15, 23);
            this.userShape18.TabIndex = 12;
            this.userShape18.Text = "—";
            // 
            // ubCompare
            // 
            this.ubCompare.AllowNarrowSetWidth = true;
            this.ubCompare.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ubCompare.BorderWidth = 2;
            this.ubCompare.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubCompare.Location = new Point(13, 309);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new Size(25, 25);
            this.ubCompare.TabIndex = 32;
            this.ubCompare.Text = "...";
            this.ubCompare.ThemeBackColor = Color.LightGray;
            this.ubCompare.ThemeBorderColor = Color.Gray;
            this.ubCompare.Click += new EventHandler(this.ubCompare_Click);
            // 
            // userTextBoxSplit7
            // 
            this.userTextBoxSplit7.BorderCorner = 0;
            this.userTextBoxSplit7.DefaultText = "";
            this.userTextBoxSplit7.Description = "[%]";
            this.userTextBoxSplit7.Location = new Point(122, 257);
            this.userTextBoxSplit7.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit7.Name = "userTextBoxSplit7";
            this.userTextBoxSplit7.ReadOnly = false;
            this.userTextBoxSplit7.Shape = UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit7.Size = new Size(115, 23);
            this.userTextBoxSplit7.TabIndex = 28;
            // 
            // userTextBoxSplit5
            // 
            this.userTextBoxSplit5.BorderCorner = 0;
            this.userTextBoxSplit5.DefaultText = "";
            this.userTextBoxSplit5.Description = "[%]";
            this.userTextBoxSplit5.Location = new Point(122, 157);
            this.userTextBoxSplit5.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit5.Name = "userTextBoxSplit5";
            this.userTextBoxSplit5.ReadOnly = false;
            this.userTextBoxSplit5.Shape = UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit5.Size = new Size(115, 23);
            this.userTextBoxSplit5.TabIndex = 17;
            // 
            // utbRefVoltageValue
            // 
            this.utbRefVoltageValue.BorderCorner = 0;
            this.utbRefVoltageValue.DefaultText = "";
            this.utbRefVoltageValue.Description = "[V]";
            this.utbRefVoltageValue.ForeColor = SystemColors.GrayText;
            this.utbRefVoltageValue.Location = new Point(122, 82);
            this.utbRefVoltageValue.Margin = new Padding(3, 1, 3, 1);
            this.utbRefVoltageValue.Name = "utbRefVoltageValue";
            this.utbRefVoltageValue.ReadOnly = true;
            this.utbRefVoltageValue.SeperatorOffset = 18;
            this.utbRefVoltageValue.Shape = UserTextBoxSplit.ShapeType.InnerShadow;
            this.utbRefVoltageValue.Size = new Size(81, 23);
            this.utbRefVoltageValue.TabIndex = 9;
            this.utbRefVoltageValue.Enter += new EventHandler(this.common_Enter);
            // 
            // userTextBoxSplit4
            // 
            this.userTextBoxSplit4.BorderCorner = 0;
            this.userTextBoxSplit4.DefaultText = "";
            this.userTextBoxSplit4.Description = "[%]";
            this.userTextBoxSplit4.Location = new Point(122, 107);
            this.userTextBoxSplit4.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit4.Name = "userTextBoxSplit4";
            this.userTextBoxSplit4.ReadOnly = false;
            this.userTextBoxSplit4.Shape = UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit4.Size = new Size(115, 23);
            this.userTextBoxSplit4.TabIndex = 11;
            // 
            // userTextBoxSplit6
            // 
            this.userTextBoxSplit6.BorderCorner = 0;
            this.userTextBoxSplit6.DefaultText = "";
            this.userTextBoxSplit6.Description = "[%]";
            this.userTextBoxSplit6.Location = new Point(122, 207);
            this.userTextBoxSplit6.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit6.Name = "userTextBoxSplit6";
            this.userTextBoxSplit6.ReadOnly = false;
            this.userTextBoxSplit6.Shape = UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit6.Size = new Size(115, 23);
            this.userTextBoxSplit6.TabIndex = 22;
            // 
            // usReset
            // 
            this.usReset.AllowNarrowSetWidth = true;
            this.usReset.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.usReset.BorderWidth = 2;
            this.usReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usReset.Location = new Point(81, 309);
            this.usReset.Name = "usReset";
            this.usReset.Size = new Size(75, 25);
            this.usReset.TabIndex = 34;
            this.usReset.Text = "Refresh";
            this.usReset.ThemeBackColor = Color.FromArgb(197, 224, 180);
            this.usReset.ThemeBorderColor = Color.FromArgb(112, 173, 71);
            this.usReset.Click += new EventHandler(this.usReset_Click);
            // 
            // usApply
            // 
            this.usApply.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.usApply.BorderWidth = 2;
            this.usApply.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usApply.Location = new Point(162, 309);
            this.usApply.Name = "usApply";
            this.usApply.Size = new Size(75, 25);
            this.usApply.TabIndex = 35;
            this.usApply.Text = "Apply";
            this.usApply.Click += new EventHandler(this.usApply_Click);
            // 
            // userShape77
            // 
            this.userShape77.Alignment = StringAlignment.Near;
            this.userShape77.AllowNarrowSetWidth = true;
            this.userShape77.CustomObject = null;
            this.userShape77.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.userShape77.ForeColor = SystemColors.GrayText;
            this.userShape77.Location = new Point(31, 282);
            this.userShape77.Margin = new Padding(3, 1, 3, 1);
            this.userShape77.Name = "userShape77";
            this.userShape77.Offset = new Point(1, 0);
            this.userShape77.Shape = UserShape.ShapeType.LabelUnderline;
            this.userShape77.Size = new Size(90, 23);
            this.userShape77.TabIndex = 30;
            this.userShape77.Text = "Swell end voltage";
            // 
            // userShape7
            // 
            this.userShape7.Alignment = StringAlignment.Near;
            this.userShape7.AllowNarrowSetWidth = true;
            this.userShape7.CustomObject = null;
            this.userShape7.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape7.Location = new Point(13, 257);
            this.userShape7.Margin = new Padding(3, 1, 3, 1);
            this.userShape7.Name = "userShape7";
            this.userShape7.Offset = new Point(1, 0);
            this.userShape7.Shape = UserShape.ShapeType.LabelUnderline;
            this.userShape7.Size = new Size(104, 23);
            this.userShape7.TabIndex = 27;
            this.userShape7.Text = "Swell end voltage ratio";
            // 
            // userShape66
            // 
            this.userShape66.Alignment = StringAlignment.Near;
            this.userShape66.AllowNarrowSetWidth = true;
            this.userShape66.CustomObject = null;
            this.userShape66.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.userShape66.ForeColor = SystemColors.GrayText;
            this.userShape66.Location = new Point(31, 232);
            this.userShape66.Margin = new Padding(3, 1, 3, 1);
            this.userShape66.Name = "userShape66";
            this.userShape66.Offset = new Point(1, 0);
            this.userShape66.Shape = UserShape.ShapeType.LabelUnderline;
            this.userShape66.Size = new Size(90, 23);
            this.userShape66.TabIndex = 24;
            this.userShape66.Text = "Swell start voltage";
            // 
            // userShape6
            // 
            this.userShape6.Alignment = StringAlignment.Near;
            this.userShape6.AllowNarrowSetWidth = true;
            this.userShape6.CustomObject = null;
            this.userShape6.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape6.Location = new Point(13, 207);
            this.userShape6.Margin = new Padding(3, 1, 3, 1);
            this.userShape6.Name = "userShape6";
            this.userShape6.Offset = new Point(1, 0);
            this.userShape6.Shape = UserShape.ShapeType.LabelUnderline;
            this.userShape6.Size = new Size(105, 23);
            this.userShape6.TabIndex = 21;
            this.userShape6.Text = "Swell start voltage ratio";
            // 
            // userShape55
            // 
            this.userShape55.Alignment = StringAlignment.Near;
            this.userShape55.AllowNarrowSetWidth = true;
            this.userShape55.CustomObject = null;
            this.userShape55.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.userShape55.ForeColor = SystemColors.GrayText;
            this.userShape55.Location = new Point(31, 182);
            this.userShape55.Margin = new Padding(3, 1, 3, 1);
            this.userShape55.Name = "userShape55";
            this.userShape55.Offset = new Point(1, 0);
            this.userShape55.Shape = UserShape.ShapeType.LabelUnderline;
            this.userShape55.Size = new Size(90, 23);
            this.userShape55.TabIndex = 19;
            this.userShape55.Text = "Dip end voltage";
            // 
            // userShape5
            // 
            this.userShape5.Alignment = StringAlignment.Near;
            this.userShape5.AllowNarrowSetWidth = true;
            this.userShape5.CustomObject = null;
            this.userShape5.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape5.Location = new Point(13, 157);
            this.userShape5.Margin = new Padding(3, 1, 3, 1);
            this.userShape5.Name = "userShape5";
            this.userShape5.Offset = new Point(1, 0);
            this.userShape5.Shape = UserShape.ShapeType.LabelUnderline;
            this.userShape5.Size = new Size(104, 23);
            this.userShape5.TabIndex = 16;
            this.userShape5.Text = "Dip end voltage ratio";
            // 
            // userShape44
            // 
            this.userShape44.Alignment = StringAlignment.Near;
            this.userShape44.AllowNarrowSetWidth = true;
            this.userShape44.CustomObject = null;
            this.userShape44.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.userShape44.ForeColor = SystemColors.GrayText;
            this.userShape44.Location = new Point(31, 132);
            this.userShape44.Margin = new Padding(3, 1, 3, 1);
            this.userShape44.Name = "userShape44";
            this.userShape44.Offset = new Point(1, 0);
            this.userShape44.Shape = UserShape.ShapeType.LabelUnderline;
            this.userShape44.Size = new Size(90, 23);
            this.userShape44.TabIndex = 13;
            this.userShape44.Text = "Dip start voltage";
            // 
            // userShape33
            // 
            this.userShape33.Alignment = StringAlignment.Near;
            this.userShape33.AllowNarrowSetWidth = true;
            this.userShape33.CustomObject = null;
            this.userShape33.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape33.ForeColor = SystemColors.GrayText;
            this.userShape33.Location = new Point(13, 82);
            this.userShape33.Margin = new Padding(3, 1, 3, 1);
            this.userShape33.Name = "userShape33";
            this.userShape33.Offset = new Point(1, 0);
            this.userShape33.Shape = UserShape.ShapeType.LabelUnderline;
            this.userShape33.Size = new Size(104, 23);
            this.userShape33.TabIndex = 8;
            this.userShape33.Text = "Reference Voltage";
            // 
            // userShape4
            // 
            this.userShape4.Alignment = StringAlignment.Near;
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.CustomObject = null;
            this.userShape4.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape4.Location = new Point(13, 107);
            this.userShape4.Margin = new Padding(3, 1, 3, 1);
            this.userShape4.Name = "userShape4";
            this.userShape4.Offset = new Point(1, 0);
            this.userShape4.Shape = UserShape.ShapeType.LabelUnderline;
            this.userShape4.Size = new Size(104, 23);
            this.userShape4.TabIndex = 10;
            this.userShape4.Text = "Dip start voltage ratio";
            // 
            // userShape2
            // 
            this.userShape2.Alignment = StringAlignment.Near;
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.CustomObject = null;
            this.userShape2.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape2.Location = new Point(13, 57);
            this.userShape2.Margin = new Padding(3, 1, 3, 1);
            this.userShape2.Name = "userShape2";
            this.userShape2.Offset = new Point(1, 0);
            this.userShape2.Shape = UserShape.ShapeType.LabelUnderline;
            this.userShape2.Size = new Size(104, 23);
            this.userShape2.TabIndex = 6;
            this.userShape2.Text = "Swell detection";
            // 
            // userShape1
            // 
            this.userShape1.Alignment = StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.CustomObject = null;
            this.userShape1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape1.Location = new Point(13, 32);
            this.userShape1.Margin = new Padding(3, 1, 3, 1);
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new Point(1, 0);
            this.userShape1.Shape = UserShape.ShapeType.LabelUnderline;
            this.userShape1.Size = new Size(104, 23);
            this.userShape1.TabIndex = 4;
            this.userShape1.Text = "Dip detection";
            // 
            // userTextBoxSplit77
            // 
            this.userTextBoxSplit77.BorderCorner = 0;
            this.userTextBoxSplit77.DefaultText = "";
            this.userTextBoxSplit77.Description = "[V]";
            this.userTextBoxSplit77.ForeColor = SystemColors.GrayText;
            this.userTextBoxSplit77.Location = new Point(126, 282);
            this.userTextBoxSplit77.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit77.Name = "userTextBoxSplit77";
            this.userTextBoxSplit77.ReadOnly = true;
            this.userTextBoxSplit77.SeperatorOffset = -2;
            this.userTextBoxSplit77.Shape = UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit77.Size = new Size(111, 23);
            this.userTextBoxSplit77.TabIndex = 31;
            // 
            // userTextBoxSplit66
            // 
            this.userTextBoxSplit66.BorderCorner = 0;
            this.userTextBoxSplit66.DefaultText = "";
            this.userTextBoxSplit66.Description = "[V]";
            this.userTextBoxSplit66.ForeColor = SystemColors.GrayText;
            this.userTextBoxSplit66.Location = new Point(126, 232);
            this.userTextBoxSplit66.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit66.Name = "userTextBoxSplit66";
            this.userTextBoxSplit66.ReadOnly = true;
            this.userTextBoxSplit66.SeperatorOffset = -2;
            this.userTextBoxSplit66.Shape = UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit66.Size = new Size(111, 23);
            this.userTextBoxSplit66.TabIndex = 25;
            // 
            // userTextBoxSplit55
            // 
            this.userTextBoxSplit55.BorderCorner = 0;
            this.userTextBoxSplit55.DefaultText = "";
            this.userTextBoxSplit55.Description = "[V]";
            this.userTextBoxSplit55.ForeColor = SystemColors.GrayText;
            this.userTextBoxSplit55.Location = new Point(126, 182);
            this.userTextBoxSplit55.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit55.Name = "userTextBoxSplit55";
            this.userTextBoxSplit55.ReadOnly = true;
            this.userTextBoxSplit55.SeperatorOffset = -2;
            this.userTextBoxSplit55.Shape = UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit55.Size = new Size(111, 23);
            this.userTextBoxSplit55.TabIndex = 20;
            // 
            // userTextBoxSplit44
            // 
            this.userTextBoxSplit44.BorderCorner = 0;
            this.userTextBoxSplit44.DefaultText = "";
            this.userTextBoxSplit44.Description = "[V]";
            this.userTextBoxSplit44.ForeColor = SystemColors.GrayText;
            this.userTextBoxSplit44.Location = new Point(126, 132);
            this.userTextBoxSplit44.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit44.Name = "userTextBoxSplit44";
            this.userTextBoxSplit44.ReadOnly = true;
            this.userTextBoxSplit44.SeperatorOffset = -2;
            this.userTextBoxSplit44.Shape = UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit44.Size = new Size(111, 23);
            this.userTextBoxSplit44.TabIndex = 14;
            // 
            // utbRefVoltageMode
            // 
            this.utbRefVoltageMode.BackColor = SystemColors.Window;
            this.utbRefVoltageMode.BorderCorner = 0;
            this.utbRefVoltageMode.DefaultText = "";
            this.utbRefVoltageMode.EditingTextBoxOffset = new Point(0, 1);
            this.utbRefVoltageMode.ForeColor = SystemColors.GrayText;
            this.utbRefVoltageMode.Location = new Point(202, 82);
            this.utbRefVoltageMode.Margin = new Padding(3, 1, 3, 1);
            this.utbRefVoltageMode.Name = "utbRefVoltageMode";
            this.utbRefVoltageMode.ReadOnly = true;
            this.utbRefVoltageMode.Shape = UserTextBox.ShapeType.InnerShadow;
            this.utbRefVoltageMode.Size = new Size(35, 23);
            this.utbRefVoltageMode.TabIndex = 37;
            this.utbRefVoltageMode.Text = "LN";
            this.utbRefVoltageMode.Enter += new EventHandler(this.common_Enter);
            // 
            // ViewA2300DipSwellConfig
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.utbRefVoltageMode);
            this.Controls.Add(this.userLoading);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.usBottom);
            this.Controls.Add(this.userShape9);
            this.Controls.Add(this.userShape8);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.userShape18);
            this.Controls.Add(this.ubCompare);
            this.Controls.Add(this.userTextBoxSplit7);
            this.Controls.Add(this.userTextBoxSplit5);
            this.Controls.Add(this.utbRefVoltageValue);
            this.Controls.Add(this.userTextBoxSplit4);
            this.Controls.Add(this.userTextBoxSplit6);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.usReset);
            this.Controls.Add(this.usApply);
            this.Controls.Add(this.userShape77);
            this.Controls.Add(this.userShape7);
            this.Controls.Add(this.userShape66);
            this.Controls.Add(this.userShape6);
            this.Controls.Add(this.userShape55);
            this.Controls.Add(this.userShape5);
            this.Controls.Add(this.userShape44);
            this.Controls.Add(this.userShape33);
            this.Controls.Add(this.userShape4);
            this.Controls.Add(this.userShape2);
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.userTextBoxSplit77);
            this.Controls.Add(this.userTextBoxSplit66);
            this.Controls.Add(this.userTextBoxSplit55);
            this.Controls.Add(this.userTextBoxSplit44);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "ViewA2300DipSwellConfig";
            this.Size = new Size(250, 355);
            this.ResumeLayout(false);
        }
    }
}
