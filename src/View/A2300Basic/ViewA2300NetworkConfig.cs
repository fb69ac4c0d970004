/*
 * A WinForms panel for editing the Ethernet settings of a group of A2300 devices that are
 * addressed by IP strings. The settings are DHCP, IP address, subnet, gateway, Modbus timeout and
 * RSTP, plus a read-only MAC. The constructor binds each editor's value and background colour, and
 * its label's colour, to the matching item in a WatchA2300NetworkConfig. AssignMany sets the
 * device list, and ApplyMany, RefreshMany and CompareMany each pass that list and the read/write
 * callbacks to WatchableEx. Each of these disables its button and shows a spinner, and a
 * completion callback writes a numbered status line and restores the UI. The three operations and
 * the close handler all start under one lock.
 */
namespace A2300SetupManager.View.A2300Basic
{
    using A2300SetupManager.Modbus;
    using A2300SetupManager.Modbus.A2300;
    using A2300SetupManager.Util;
    using A2300SetupManager.View.Parsers;
    using Com.Lorrotix.A2300.Presentation;
    using Com.Lorrotix.A2300.Presentation.Controls;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    [ToolboxItem(false)]
    public class ViewA2300NetworkConfig : UserControl, IPollable
    {
        /// <summary>
        /// Shared by all three completion callbacks, which pre-increment it, so status lines are
        /// numbered 1, 2, 3 across Apply, Refresh and Compare combined.
        /// </summary>
        int _count;
        /// <summary>
        /// Taken by ApplyMany, RefreshMany, CompareMany and the close handler, so removing and
        /// disposing the view cannot interleave with starting one of those operations.
        /// </summary>
        object _syncObject;
        /// <summary>
        /// Device addresses this view works on. Only AssignMany replaces it, and every operation
        /// uses it as the full device list.
        /// </summary>
        protected List<string> _lastIPAddress;
        private bool _isUserDisposable;

        /// <summary>
        /// The setter also shows or hides the close button, which the designer starts hidden, so
        /// the view has no close button until this is set to true.
        /// </summary>
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        /// <summary>
        /// Holds one bindable item per setting; controls bind to it and WatchableEx reads and
        /// writes it.
        /// </summary>
        private WatchA2300NetworkConfig _info;
        public WatchA2300NetworkConfig Info { get { return _info; } }

        public ViewA2300NetworkConfig()
        {
            _count = 0;
            _syncObject = new object();
            _lastIPAddress = new List<string>();
            _isUserDisposable = false;
            _info = new WatchA2300NetworkConfig();

            InitializeComponent();

            usTop.Shape = UserShape.ShapeType.Custom;
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle;

            usApply.Offset = new Point(-5, 0);
            // The subscription is wrapped in a Func so that AResult.Try performs it, instead of
            // the constructor running it directly.
            Func<Action<UserButton, PaintEventArgs>> operation = () => { return usApply.PaintCustom += UserAuthority.PaintCustomButtonLock; };
            AResult.Try(operation, false);

            comboBox1.InitializeEnums((EnableState f) => f.ToString());
            comboBox3.InitializeEnums((CIDRType f) => f.ToDisplayString());
            comboBox6.InitializeEnums((EnableState f) => f.ToString());

            // Each editor's value binds to its item's Parameter. The IP, gateway, timeout and MAC
            // boxes convert text through parse providers, and 5 and 600 are passed to the
            // timeout's provider.
            comboBox1.AddBindingWithEvents("SelectedValue", _info.DhcpEnable, (XObject i) => i.Parameter); // ComboBox
            userTextBox2.AddBindingWithEvents("Text", _info.IPAddress, (XObject i) => i.Parameter, converter: new ParseProviderIPAddress());
            comboBox3.AddBindingWithEvents("SelectedValue", _info.SubnetMask, (XObject i) => i.Parameter); // ComboBox
            userTextBox5.AddBindingWithEvents("Text", _info.Gateway, (XObject i) => i.Parameter, converter: new ParseProviderIPAddress());
            userTextBoxSplit3.AddBindingWithEvents("Text", _info.ModbusTimeout, (XObject i) => i.Parameter, converter: new ParseProviderUshort(5, 600));
            comboBox6.AddBindingWithEvents("SelectedValue", _info.RstpDisable, (XObject i) => i.Parameter); // ComboBox
            userTextBox7.AddBindingWithEvents("Text", _info.EthernetMacAddress, (XObject i) => i.Parameter, converter: new ParseProviderMacAddress());

            // Editor backgrounds follow each item's BackColor, so any colour set on an item, such
            // as a Compare highlight, shows on the editor.
            comboBox1.AddBindingWithEvents("BackColor", _info.DhcpEnable, (XObject i) => i.BackColor);
            userTextBox2.AddBindingWithEvents("BackColor", _info.IPAddress, (XObject i) => i.BackColor);
            comboBox3.AddBindingWithEvents("BackColor", _info.SubnetMask, (XObject i) => i.BackColor);
            userTextBox5.AddBindingWithEvents("BackColor", _info.Gateway, (XObject i) => i.BackColor);
            userTextBoxSplit3.AddBindingWithEvents("BackColor", _info.ModbusTimeout, (XObject i) => i.BackColor);
            comboBox6.AddBindingWithEvents("BackColor", _info.RstpDisable, (XObject i) => i.BackColor);
            userTextBox7.AddBindingWithEvents("BackColor", _info.EthernetMacAddress, (XObject i) => i.BackColor);

            // Row labels mirror the same colours, bound with useLink: true.
            userShape1.AddBindingWithEvents("BackColor", _info.DhcpEnable, (XObject i) => i.BackColor, useLink: true);
            userShape2.AddBindingWithEvents("BackColor", _info.IPAddress, (XObject i) => i.BackColor, useLink: true);
            userShape3.AddBindingWithEvents("BackColor", _info.SubnetMask, (XObject i) => i.BackColor, useLink: true);
            userShape4.AddBindingWithEvents("BackColor", _info.Gateway, (XObject i) => i.BackColor, useLink: true);
            userShape5.AddBindingWithEvents("BackColor", _info.ModbusTimeout, (XObject i) => i.BackColor, useLink: true);
            userShape6.AddBindingWithEvents("BackColor", _info.RstpDisable, (XObject i) => i.BackColor, useLink: true);
            userShape7.AddBindingWithEvents("BackColor", _info.EthernetMacAddress, (XObject i) => i.BackColor, useLink: true);
        }

        #region Polling

        /// <summary>
        /// Comparison is order-sensitive: [A,B] against a stored [B,A] counts as a change and
        /// returns true. The list is copied, so later edits to the caller's list do not reach this
        /// view.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_lastIPAddress))
            {
                return false;
            }
            else
            {
                _lastIPAddress = new List<string>(addressList);
                return true;
            }
        }

        /// <summary>
        /// A null argument applies to every device in _lastIPAddress; the retry path passes only
        /// the failed addresses.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            Action uiUpdate = () =>
            {
                usApply.Enabled = false;
                userLoading.Visible = true;
            };

            // The fourth operation of this view, taking 230 ms, shows a status line like "Apply |
            // #4 | <time> | 230 ms"; button and spinner are restored before the isChanged check.
            WatchableEx.OnCompleteDelegate onComplete = (ts, result, isChanged) =>
            {
                usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                usApply.Enabled = true;
                userLoading.Visible = false;

                // When isChanged is false (no device was written or failed), the retry dialog and
                // the refresh below are skipped.
                if (!isChanged)
                    return;

                if (result.Fail.Count > 0)
                {
                    FormRetry form = new FormRetry();
                    form.BatchResult = result;
                    form.StartPosition = FormStartPosition.CenterParent;

                    // Yes retries recursively with only result.Fail, so each round can shrink the
                    // list. Any other answer reloads values from every device in _lastIPAddress.
                    if (form.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
                    {
                        ApplyMany(result.Fail);
                    }
                    else
                    {
                        // 1. Update all UI with _lastIPAddress
                        WatchableEx.Refresh<StuffA2300NetworkConfig>(_lastIPAddress, _info, GetLambda, null);
                    }
                }
                else
                {
                    // Refresh후 Comparing했다면 values가 동일하고 색상까지 들어가 버리므로 여기서 색상 정보가 초기화 된다.
                    WatchableEx.Refresh<StuffA2300NetworkConfig>(_lastIPAddress, _info, GetLambda, null);
                }
            };

            // Inside the lock, uiUpdate completes through RunSynchronously before ApplyChanges is
            // called, so the button is already disabled when work starts.
            lock (_syncObject)
            {
                List<string> ipAddrApplyNow = ipAddrApply ?? _lastIPAddress;

                // True only when the target list leaves out some stored address. With stored
                // [A,B,C] and a retry of [B], Except yields [A,C], so the result is true. A full
                // apply yields an empty set, so the result is false.
                bool isChanged = _lastIPAddress.Except(ipAddrApplyNow).Count() > 0;

                // 1. UI 비활성화
                new System.Threading.Tasks.Task(uiUpdate).RunSynchronously();

                // 2. Send only the highlighted values.
                WatchableEx.ApplyChanges<StuffA2300NetworkConfig>(ipAddrApplyNow, _info, GetLambda, SetLambda, isChanged, onComplete);
            }
        }


        /// <summary>
        /// Reloads every device in _lastIPAddress into _info; only the Refresh button is disabled
        /// meanwhile.
        /// </summary>
        public void RefreshMany()
        {
            Action uiUpdate = () =>
            {
                usReset.Enabled = false;
                userLoading.Visible = true;
            };

            Action<TimeSpan> onComplete = (ts) =>
            {
                usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                usReset.Enabled = true;
                userLoading.Visible = false;
            };

            lock (_syncObject)
            {
                // 3. UI 비활성화
                new System.Threading.Tasks.Task(uiUpdate).RunSynchronously();

                WatchableEx.Refresh<StuffA2300NetworkConfig>(_lastIPAddress, _info, GetLambda, onComplete);
            }
        }

        /// <summary>
        /// Passes the title text ("Ethernet Setup" as laid out) to Compare with the device list;
        /// only the compare button is disabled meanwhile.
        /// </summary>
        public void CompareMany()
        {
            Action uiUpdate = () =>
            {
                ubCompare.Enabled = false;
                userLoading.Visible = true;
            };

            Action<TimeSpan> onComplete = (ts) =>
            {
                usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                ubCompare.Enabled = true;
                userLoading.Visible = false;
            };

            lock (_syncObject)
            {
                // 3. UI 비활성화
                new System.Threading.Tasks.Task(uiUpdate).RunSynchronously();

                // 4. nameplate로부터 설정이 다른 값만 Highlight
                WatchableEx.Compare<StuffA2300NetworkConfig>(_lastIPAddress, _info, GetLambda, onComplete, usTop.Text);
            }
        }


        /// <summary>
        /// Read callback for WatchableEx; the cast throws InvalidCastException for any client that
        /// is not an A2300Device.
        /// </summary>
        StuffA2300NetworkConfig GetLambda(ModbusTcpClient d)
        {
            A2300Device device = (A2300Device)d;
            return device.GetNetworkConfig();
        }

        /// <summary>
        /// Write callback: both unlock calls run, in this order, before SetNetworkConfig on each
        /// device.
        /// </summary>
        void SetLambda(ModbusTcpClient d, StuffA2300NetworkConfig r)
        {
            A2300Device device = (A2300Device)d;
            device.UnlockControl();
            device.UnlockSetup();
            device.SetNetworkConfig(r);
        }

        /// <summary>
        /// Applying needs the warning answered Yes and then a password check returning OK;
        /// cancelling either one stops here. Apply then targets all devices.
        /// </summary>
        private void usApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning() != DialogResult.Yes)
                return;

            if (UserAuthority.CheckPassword() != DialogResult.OK)
                return;

            ApplyMany();
        }

        private void usReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void ubCompare_Click(object sender, EventArgs e)
        {
            CompareMany();
        }

        /// <summary>
        /// Only a view whose direct parent is a Panel can close itself; with any other parent the
        /// click does nothing.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                if (!(this.Parent is Panel panel))
                    return;

                panel.Controls.Remove(this);
                Dispose();
            }
        }



        #endregion

        #region Designer

        /// <summary>
        /// Owns the custom controls created with it in InitializeComponent and is disposed along
        /// with the view.
        /// </summary>
        private IContainer components = null;
        private UserShape userShape1;
        private UserShape userShape2;
        private UserShape userShape3;
        private UserShape userShape4;
        private UserShape usTop;
        private UserShape usLeft;
        private UserShape usRight;
        private UserShape usBottom;
        private UserButton usApply;
        private UserButton usReset;
        private UserTextBoxSplit userTextBoxSplit3;
        private ComboBox comboBox6;
        private UserTextBox userTextBox2;
        private UserButton ubCompare;
        private UserButtonSide ubClose;
        private UserShape userShape5;
        private ComboBox comboBox1;
        private UserShape userShape6;
        private ComboBox comboBox3;
        private UserTextBox userTextBox5;
        private UserLoading userLoading;
        private UserTextBox userTextBox7;
        private UserShape userShape7;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out labels at the left and editors beside them, one row per setting, with the MAC
        /// row read-only and grey. The close button and spinner start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.comboBox6 = new ComboBox();
            this.comboBox1 = new ComboBox();
            this.comboBox3 = new ComboBox();
            this.userLoading = new UserLoading();
            this.ubClose = new UserButtonSide(this.components);
            this.ubCompare = new UserButton(this.components);
            this.userTextBox5 = new UserTextBox(this.components);
            this.userTextBox2 = new UserTextBox(this.components);
            this.userTextBoxSplit3 = new UserTextBoxSplit(this.components);
            this.usReset = new UserButton(this.components);
            this.usApply = new UserButton(this.components);
            this.usRight = new UserShape(this.components);
            this.usLeft = new UserShape(this.components);
            this.usTop = new UserShape(this.components);
            this.usBottom = new UserShape(this.components);
            this.userShape4 = new UserShape(this.components);
            this.userShape3 = new UserShape(this.components);
            this.userShape6 = new UserShape(this.components);
            this.userShape5 = new UserShape(this.components);
            this.userShape2 = new UserShape(this.components);
            this.userShape1 = new UserShape(this.components);
            this.userTextBox7 = new UserTextBox(this.components);
            this.userShape7 = new UserShape(this.components);
            this.SuspendLayout();
            // 
            // comboBox6
            // 
            this.comboBox6.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBox6.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox6.FlatStyle = FlatStyle.System;
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.ItemHeight = 17;
            this.comboBox6.Location = new Point(117, 182);
            this.comboBox6.Margin = new Padding(3, 1, 3, 1);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new Size(120, 23);
            this.comboBox6.TabIndex = 17;
            // 
            // comboBox1
            // 
            this.comboBox1.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.FlatStyle = FlatStyle.System;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.ItemHeight = 17;
            this.comboBox1.Location = new Point(117, 32);
            this.comboBox1.Margin = new Padding(3, 1, 3, 1);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(120, 23);
            this.comboBox1.TabIndex = 5;
            // 
            // comboBox3
            // 
            this.comboBox3.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox3.FlatStyle = FlatStyle.System;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.ItemHeight = 17;
            this.comboBox3.Location = new Point(117, 107);
            this.comboBox3.Margin = new Padding(3, 1, 3, 1);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new Size(120, 23);
            this.comboBox3.TabIndex = 11;
            // 
            // userLoading
            // 
            this.userLoading.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.userLoading.ForeColor = Color.Gray;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new Point(53, 209);
            this.userLoading.Margin = new Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new Size(25, 25);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 19;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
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
            this.ubClose.TabIndex = 22;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "X";
            this.ubClose.Visible = false;
            this.ubClose.Click += new EventHandler(this.ubClose_Click);
            // 
            // ubCompare
            // 
            this.ubCompare.AllowNarrowSetWidth = true;
            this.ubCompare.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ubCompare.BorderWidth = 2;
            this.ubCompare.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubCompare.Location = new Point(13, 209);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new Size(25, 25);
            this.ubCompare.TabIndex = 18;
            this.ubCompare.Text = "...";
            this.ubCompare.ThemeBackColor = Color.LightGray;
            this.ubCompare.ThemeBorderColor = Color.Gray;
            this.ubCompare.Click += new EventHandler(this.ubCompare_Click);
            // 
            // userTextBox5
            // 
            this.userTextBox5.BackColor = SystemColors.Window;
            this.userTextBox5.BorderCorner = 0;
            this.userTextBox5.DefaultText = "";
            this.userTextBox5.EditingTextBoxOffset = new Point(0, 1);
            this.userTextBox5.Location = new Point(117, 132);
            this.userTextBox5.Margin = new Padding(3, 1, 3, 1);
            this.userTextBox5.Name = "userTextBox5";
            this.userTextBox5.ReadOnly = false;
            this.userTextBox5.Shape = UserTextBox.ShapeType.InnerShadow;
            this.userTextBox5.Size = new Size(120, 23);
            this.userTextBox5.TabIndex = 13;
            // 
            // userTextBox2
            // 
            this.userTextBox2.BackColor = SystemColors.Window;
            this.userTextBox2.BorderCorner = 0;
            this.userTextBox2.DefaultText = "";
            this.userTextBox2.EditingTextBoxOffset = new Point(0, 1);
            this.userTextBox2.Location = new Point(117, 82);
            this.userTextBox2.Margin = new Padding(3, 1, 3, 1);
            this.userTextBox2.Name = "userTextBox2";
            this.userTextBox2.ReadOnly = false;
            this.userTextBox2.Shape = UserTextBox.ShapeType.InnerShadow;
            this.userTextBox2.Size = new Size(120, 23);
            this.userTextBox2.TabIndex = 9;
            // 
            // userTextBoxSplit3
            // 
            this.userTextBoxSplit3.BorderCorner = 0;
            this.userTextBoxSplit3.DefaultText = "";
            this.userTextBoxSplit3.Description = "[sec]";
            this.userTextBoxSplit3.Location = new Point(117, 157);
            this.userTextBoxSplit3.Margin = new Padding(3, 1, 3, 1);
            this.userTextBoxSplit3.Name = "userTextBoxSplit3";
            this.userTextBoxSplit3.ReadOnly = false;
            this.userTextBoxSplit3.Shape = UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit3.Size = new Size(120, 23);
            this.userTextBoxSplit3.TabIndex = 15;
            // 
            // usReset
            // 
            this.usReset.AllowNarrowSetWidth = true;
            this.usReset.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.usReset.BorderWidth = 2;
            this.usReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usReset.Location = new Point(81, 209);
            this.usReset.Name = "usReset";
            this.usReset.Size = new Size(75, 25);
            this.usReset.TabIndex = 20;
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
            this.usApply.Location = new Point(162, 209);
            this.usApply.Name = "usApply";
            this.usApply.Size = new Size(75, 25);
            this.usApply.TabIndex = 21;
            this.usApply.Text = "Apply";
            this.usApply.Click += new EventHandler(this.usApply_Click);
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
            this.usRight.Size = new Size(10, 215);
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
            this.usLeft.Size = new Size(10, 215);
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
            this.usTop.Text = "Ethernet Setup";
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
            this.usBottom.Location = new Point(0, 240);
            this.usBottom.Margin = new Padding(0, 3, 0, 0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new Point(-12, -1);
            this.usBottom.Shape = UserShape.ShapeType.LabelTrailDown;
            this.usBottom.Size = new Size(250, 15);
            this.usBottom.TabIndex = 2;
            // 
            // userShape4
            // 
            this.userShape4.Alignment = StringAlignment.Near;
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.CustomObject = null;
            this.userShape4.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape4.Location = new Point(13, 132);
            this.userShape4.Margin = new Padding(3, 1, 3, 1);
            this.userShape4.Name = "userShape4";
            this.userShape4.Offset = new Point(1, 0);
            this.userShape4.Shape = UserShape.ShapeType.LabelUnderline;
            this.userShape4.Size = new Size(98, 23);
            this.userShape4.TabIndex = 12;
            this.userShape4.Text = "Gateway";
            // 
            // userShape3
            // 
            this.userShape3.Alignment = StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape3.Location = new Point(13, 107);
            this.userShape3.Margin = new Padding(3, 1, 3, 1);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new Point(1, 0);
            this.userShape3.Shape = UserShape.ShapeType.LabelUnderline;
            this.userShape3.Size = new Size(98, 23);
            this.userShape3.TabIndex = 10;
            this.userShape3.Text = "Subnet mask";
            // 
            // userShape6
            // 
            this.userShape6.Alignment = StringAlignment.Near;
            this.userShape6.AllowNarrowSetWidth = true;
            this.userShape6.CustomObject = null;
            this.userShape6.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape6.Location = new Point(13, 182);
            this.userShape6.Margin = new Padding(3, 1, 3, 1);
            this.userShape6.Name = "userShape6";
            this.userShape6.Offset = new Point(1, 0);
            this.userShape6.Shape = UserShape.ShapeType.LabelUnderline;
            this.userShape6.Size = new Size(98, 23);
            this.userShape6.TabIndex = 16;
            this.userShape6.Text = "RSTP";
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
            this.userShape5.Size = new Size(98, 23);
            this.userShape5.TabIndex = 14;
            this.userShape5.Text = "Modbus timeout";
            // 
            // userShape2
            // 
            this.userShape2.Alignment = StringAlignment.Near;
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.CustomObject = null;
            this.userShape2.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape2.Location = new Point(13, 82);
            this.userShape2.Margin = new Padding(3, 1, 3, 1);
            this.userShape2.Name = "userShape2";
            this.userShape2.Offset = new Point(1, 0);
            this.userShape2.Shape = UserShape.ShapeType.LabelUnderline;
            this.userShape2.Size = new Size(98, 23);
            this.userShape2.TabIndex = 8;
            this.userShape2.Text = "IP address";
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
            this.userShape1.Size = new Size(98, 23);
            this.userShape1.TabIndex = 4;
            this.userShape1.Text = "DHCP";
            // 
            // userTextBox7
            // 
            this.userTextBox7.BackColor = SystemColors.Window;
            this.userTextBox7.BorderCorner = 0;
            this.userTextBox7.DefaultText = "";
            this.userTextBox7.EditingTextBoxOffset = new Point(0, 1);
            this.userTextBox7.ForeColor = SystemColors.GrayText;
            this.userTextBox7.Location = new Point(117, 57);
            this.userTextBox7.Margin = new Padding(3, 1, 3, 1);
            this.userTextBox7.Name = "userTextBox7";
            this.userTextBox7.ReadOnly = true;
            this.userTextBox7.Shape = UserTextBox.ShapeType.InnerShadow;
            this.userTextBox7.Size = new Size(120, 23);
            this.userTextBox7.TabIndex = 7;
            // 
            // userShape7
            // 
            this.userShape7.Alignment = StringAlignment.Near;
            this.userShape7.AllowNarrowSetWidth = true;
            this.userShape7.CustomObject = null;
            this.userShape7.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape7.ForeColor = SystemColors.GrayText;
            this.userShape7.Location = new Point(13, 57);
            this.userShape7.Margin = new Padding(3, 1, 3, 1);
            this.userShape7.Name = "userShape7";
            this.userShape7.Offset = new Point(1, 0);
            this.userShape7.Shape = UserShape.ShapeType.LabelUnderline;
            this.userShape7.Size = new Size(98, 23);
            this.userShape7.TabIndex = 6;
            this.userShape7.Text = "Ethernet MAC address";
            // 
            // ViewA2300NetworkConfig
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.userTextBox7);
            this.Controls.Add(this.userShape7);
            this.Controls.Add(this.userLoading);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.ubCompare);
            this.Controls.Add(this.userTextBox5);
            this.Controls.Add(this.userTextBox2);
            this.Controls.Add(this.userTextBoxSplit3);
            this.Controls.Add(this.comboBox3);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.comboBox6);
            this.Controls.Add(this.usReset);
            this.Controls.Add(this.usApply);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.usBottom);
            this.Controls.Add(this.userShape4);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.userShape6);
            this.Controls.Add(this.userShape5);
            this.Controls.Add(this.userShape2);
            this.Controls.Add(this.userShape1);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "ViewA2300NetworkConfig";
            this.Size = new Size(250, 255);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
