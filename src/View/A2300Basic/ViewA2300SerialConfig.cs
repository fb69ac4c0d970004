/*
 * A WinForms panel that edits the serial settings of a group of devices held as address strings:
 * device address, baud rate, parity and stop bits. The constructor binds each input, and the back
 * color of its label, to one shared WatchA2300SerialConfig. AssignMany stores the address list.
 * The Apply, Refresh and Compare buttons each disable their button, show the spinner and pass that
 * list and _info to WatchableEx with GetLambda and SetLambda. A completion callback restores the
 * buttons and writes a status line. Each operation starts under a lock on _syncObject.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Util;
using Com.Lorrotix.A2300.Presentation.Controls;

namespace A2300SetupManager.View.A2300Basic
{
    [System.ComponentModel.ToolboxItem(false)]
    public class ViewA2300SerialConfig : System.Windows.Forms.UserControl, IPollable
    {
        #region Declarations

        /// <summary>
        /// One counter shared by the Apply, Refresh and Compare status lines, so the number after
        /// "#" counts all three kinds of operation together.
        /// </summary>
        int _count = 0;
        /// <summary>
        /// The same lock guards the start of each operation and ubClose_Click, so the control is
        /// not removed and disposed while an operation is being started.
        /// </summary>
        readonly object _syncObject = new object();
        /// <summary>
        /// Starts empty, so any operation run before AssignMany is given an empty address list.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();
        bool _isUserDisposable = false;

        /// <summary>
        /// The setter also shows or hides the close button, which the designer hides by default.
        /// </summary>
        public bool IsUserDisposable { get { return _isUserDisposable; } set { _isUserDisposable = value; ubClose.Visible = value; } }

        /// <summary>
        /// Every binding and every WatchableEx call uses this one object, so reads and writes share
        /// the same values and colors.
        /// </summary>
        WatchA2300SerialConfig _info = new WatchA2300SerialConfig();
        public WatchA2300SerialConfig Info { get { return _info; } }

        #endregion Declarations

        #region Constructor

        public ViewA2300SerialConfig()
        {
            InitializeComponent();

            usTop.Shape = UserShape.ShapeType.Custom;
            usTop.PaintLabelCustom = (f, e) => f.PaintLabelTitle(e);

            usApply.Offset = new System.Drawing.Point(-5, 0);
            AResult.Try(() => usApply.PaintCustom += UserAuthority.PaintCustomButtonLock);

            // The baud rate list uses ToDisplayString for its text; parity and stop bits use the
            // plain enum names.
            comboBox2.InitializeEnums<BaudRate>(i => i.ToDisplayString());
            comboBox3.InitializeEnums<Parity>(i => i.ToString());
            comboBox4.InitializeEnums<StopBits>(i => i.ToString());

            // The device address is parsed as a ushort limited to 1 through 247.
            userTextBox1.AddBindingWithEvents("Text", _info.DeviceAddr, i => i.Parameter, new Parsers.ParseProviderUshort(1, 247));
            comboBox2.AddBindingWithEvents("SelectedValue", _info.BaudRate, i => i.Parameter);
            comboBox3.AddBindingWithEvents("SelectedValue", _info.Parity, i => i.Parameter);
            comboBox4.AddBindingWithEvents("SelectedValue", _info.StopBits, i => i.Parameter);

            // Each input and its label take their BackColor from the same item, so both change
            // color together; the label bindings pass a null parser and true.
            userTextBox1.AddBindingWithEvents("BackColor", _info.DeviceAddr, i => i.BackColor);
            comboBox2.AddBindingWithEvents("BackColor", _info.BaudRate, i => i.BackColor);
            comboBox3.AddBindingWithEvents("BackColor", _info.Parity, i => i.BackColor);
            comboBox4.AddBindingWithEvents("BackColor", _info.StopBits, i => i.BackColor);
            userShape1.AddBindingWithEvents("BackColor", _info.DeviceAddr, i => i.BackColor, null, true);
            userShape2.AddBindingWithEvents("BackColor", _info.BaudRate, i => i.BackColor, null, true);
            userShape3.AddBindingWithEvents("BackColor", _info.Parity, i => i.BackColor, null, true);
            userShape4.AddBindingWithEvents("BackColor", _info.StopBits, i => i.BackColor, null, true);
        }

        #endregion Constructor

        #region Multi-Device

        /// <summary>
        /// Returns false when the new list matches the stored one element by element in the same
        /// order, so ["a","b"] against ["b","a"] still returns true. The list is copied, so later
        /// changes to the caller's list do not reach the stored one.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_lastIPAddress)) { return false; }
            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        /// <summary>
        /// A null argument applies to every stored address; the retry path passes only the
        /// addresses that failed.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            Action enable1 = () => { usApply.Enabled = false; userLoading.Visible = true; };
            WatchableEx.OnCompleteDelegate enable2 = (ts, result, isChanged) =>
            {
                usBottom.Text = $"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                usApply.Enabled = true;
                userLoading.Visible = false;
                // The retry prompt and the read-back run only when isChanged is true, i.e. some
                // device was written or failed; else the apply just updates the status line and
                // the buttons.
                if (!isChanged) { return; }

                // On failures the retry dialog shows the batch result. Yes re-applies only
                // result.Fail by calling ApplyMany again; any other answer reads back all stored
                // addresses.
                if (result.Fail.Count > 0)
                {
                    var f1 = new FormRetry();
                    f1.BatchResult = result;
                    f1.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                    if (f1.ShowDialog() == System.Windows.Forms.DialogResult.Yes) { ApplyMany(result.Fail); }
                    else { WatchableEx.Refresh(_lastIPAddress, _info, GetLambda, null); }
                }
                else { WatchableEx.Refresh(_lastIPAddress, _info, GetLambda, null); }
            };

            lock (_syncObject)
            {
                var addrApply = ipAddrApply ?? _lastIPAddress;
                // This is true only when addrApply leaves out some stored address. For example,
                // stored [A,B,C] with apply [B] gives Except = {A,C}, a count of 2, so true; a
                // null argument gives the same list and so false.
                var isChanged = _lastIPAddress.Except(addrApply).Count() > 0;
                // RunSynchronously runs enable1 on the calling thread, so the button is disabled
                // before ApplyChanges starts.
                new System.Threading.Tasks.Task(enable1).RunSynchronously();
                WatchableEx.ApplyChanges(addrApply, _info, GetLambda, SetLambda, isChanged, enable2);
            }
        }

        public void RefreshMany()
        {
            Action enable1 = () => { usReset.Enabled = false; userLoading.Visible = true; };
            Action<TimeSpan> enable2 = (ts) =>
            {
                usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                usReset.Enabled = true;
                userLoading.Visible = false;
            };

            lock (_syncObject)
            {
                new System.Threading.Tasks.Task(enable1).RunSynchronously();
                WatchableEx.Refresh(_lastIPAddress, _info, GetLambda, enable2);
            }
        }

        public void CompareMany()
        {
            Action enable1 = () => { ubCompare.Enabled = false; userLoading.Visible = true; };
            Action<TimeSpan> enable2 = (ts) =>
            {
                usBottom.Text = $"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                ubCompare.Enabled = true;
                userLoading.Visible = false;
            };

            lock (_syncObject)
            {
                new System.Threading.Tasks.Task(enable1).RunSynchronously();
                // The title text from usTop is passed through to the compare call.
                WatchableEx.Compare(_lastIPAddress, _info, GetLambda, enable2, usTop.Text);
            }
        }

        /// <summary>
        /// The client is cast to A2300Device; any other client type makes the cast throw.
        /// </summary>
        StuffA2300SerialConfig GetLambda(Modbus.ModbusTcpClient d) { var m = (A2300Device)d; return m.GetSerialConfig(); }
        /// <summary>
        /// Control and setup are unlocked, in that order, before the new config is written.
        /// </summary>
        void SetLambda(Modbus.ModbusTcpClient d, StuffA2300SerialConfig r) { var m = (A2300Device)d; m.UnlockControl(); m.UnlockSetup(); m.SetSerialConfig(r); }

        #endregion Multi-Device

        #region UI Event

        void usApply_Click(object sender, EventArgs e)
        {
            // The user must answer Yes to the warning and then pass the password check; failing
            // either cancels the apply.
            if (MessageBox2.ShowWarning() != System.Windows.Forms.DialogResult.Yes) { return; }
            if (UserAuthority.CheckPassword() != System.Windows.Forms.DialogResult.OK) { return; }
            ApplyMany();
        }

        void usReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        void ubCompare_Click(object sender, EventArgs e)
        {
            CompareMany();
        }

        void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                // Closing works only when the parent is a Panel: the control is removed from the
                // panel and then disposed.
                if (!(Parent is System.Windows.Forms.Panel p)) { return; }
                p.Controls.Remove(this);
                Dispose();
            }
        }

        #endregion UI Event

        #region Designer

        private System.ComponentModel.IContainer components = null;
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
        private System.Windows.Forms.ComboBox comboBox2;
        private UserTextBox userTextBox1;
        private UserButton ubCompare;
        private UserButtonSide ubClose;
        private Com.Lorrotix.A2300.Presentation.UserLoading userLoading;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.ComboBox comboBox4;

        /// <summary>
        /// The components container disposes the designer-created components that were registered
        /// with it.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.ubClose = new UserButtonSide(this.components);
            this.ubCompare = new UserButton(this.components);
            this.userTextBox1 = new UserTextBox(this.components);
            this.usReset = new UserButton(this.components);
            this.usApply = new UserButton(this.components);
            this.usRight = new UserShape(this.components);
            this.usLeft = new UserShape(this.components);
            this.usTop = new UserShape(this.components);
            this.usBottom = new UserShape(this.components);
            this.userShape4 = new UserShape(this.components);
            this.userShape3 = new UserShape(this.components);
            this.userShape2 = new UserShape(this.components);
            this.userShape1 = new UserShape(this.components);
            this.userLoading = new Com.Lorrotix.A2300.Presentation.UserLoading();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            //
            // comboBox2
            //
            this.comboBox2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.ItemHeight = 17;
            this.comboBox2.Location = new System.Drawing.Point(117, 57);
            this.comboBox2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(120, 23);
            this.comboBox2.TabIndex = 7;
            //
            // ubClose
            //
            this.ubClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ubClose.BackColor = System.Drawing.Color.Silver;
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.ubClose.ForeColor = System.Drawing.Color.Gray;
            this.ubClose.Location = new System.Drawing.Point(231, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ubClose.Name = "ubClose";
            this.ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 16;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "X";
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            //
            // ubCompare
            //
            this.ubCompare.AllowNarrowSetWidth = true;
            this.ubCompare.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ubCompare.BorderWidth = 2;
            this.ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubCompare.Location = new System.Drawing.Point(13, 134);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new System.Drawing.Size(25, 25);
            this.ubCompare.TabIndex = 12;
            this.ubCompare.Text = "...";
            this.ubCompare.ThemeBackColor = System.Drawing.Color.LightGray;
            this.ubCompare.ThemeBorderColor = System.Drawing.Color.Gray;
            this.ubCompare.Click += new System.EventHandler(this.ubCompare_Click);
            //
            // userTextBox1
            //
            this.userTextBox1.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox1.BorderCorner = 0;
            this.userTextBox1.DefaultText = "";
            this.userTextBox1.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox1.Location = new System.Drawing.Point(117, 32);
            this.userTextBox1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox1.Name = "userTextBox1";
            this.userTextBox1.ReadOnly = false;
            this.userTextBox1.Shape = UserTextBox.ShapeType.InnerShadow;
            this.userTextBox1.Size = new System.Drawing.Size(120, 23);
            this.userTextBox1.TabIndex = 5;
            //
            // usReset
            //
            this.usReset.AllowNarrowSetWidth = true;
            this.usReset.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.usReset.BorderWidth = 2;
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usReset.Location = new System.Drawing.Point(81, 134);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(75, 25);
            this.usReset.TabIndex = 14;
            this.usReset.Text = "Refresh";
            this.usReset.ThemeBackColor = System.Drawing.Color.FromArgb(197, 224, 180);
            this.usReset.ThemeBorderColor = System.Drawing.Color.FromArgb(112, 173, 71);
            this.usReset.Click += new System.EventHandler(this.usReset_Click);
            //
            // usApply
            //
            this.usApply.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.usApply.BorderWidth = 2;
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.Location = new System.Drawing.Point(162, 134);
            this.usApply.Name = "usApply";
            this.usApply.Size = new System.Drawing.Size(75, 25);
            this.usApply.TabIndex = 15;
            this.usApply.Text = "Apply";
            this.usApply.Click += new System.EventHandler(this.usApply_Click);
            //
            // usRight
            //
            this.usRight.Alignment = System.Drawing.StringAlignment.Far;
            this.usRight.AllowNarrowSetWidth = true;
            this.usRight.BorderCorner = 0;
            this.usRight.CustomObject = null;
            this.usRight.DefaultText = "";
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usRight.Location = new System.Drawing.Point(240, 25);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Shape = UserShape.ShapeType.LabelRight;
            this.usRight.Size = new System.Drawing.Size(10, 140);
            this.usRight.TabIndex = 3;
            //
            // usLeft
            //
            this.usLeft.Alignment = System.Drawing.StringAlignment.Far;
            this.usLeft.AllowNarrowSetWidth = true;
            this.usLeft.BorderCorner = 0;
            this.usLeft.CustomObject = null;
            this.usLeft.DefaultText = "";
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usLeft.Location = new System.Drawing.Point(0, 25);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Shape = UserShape.ShapeType.LabelLeft;
            this.usLeft.Size = new System.Drawing.Size(10, 140);
            this.usLeft.TabIndex = 1;
            //
            // usTop
            //
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.AllowNarrowSetWidth = true;
            this.usTop.BackColor = System.Drawing.Color.Silver;
            this.usTop.BorderCorner = 0;
            this.usTop.CustomMode = UserShape.CustomModeType.Mode1;
            this.usTop.CustomObject = null;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(6, 0);
            this.usTop.Padding = new System.Windows.Forms.Padding(0, 0, 28, 0);
            this.usTop.Shape = UserShape.ShapeType.LabelTopdown;
            this.usTop.Size = new System.Drawing.Size(250, 25);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Serial Communication Setup";
            //
            // usBottom
            //
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColor = System.Drawing.Color.Silver;
            this.usBottom.BorderCorner = 0;
            this.usBottom.CustomObject = null;
            this.usBottom.DefaultText = "";
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.Location = new System.Drawing.Point(0, 165);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-12, -1);
            this.usBottom.Shape = UserShape.ShapeType.LabelTrailDown;
            this.usBottom.Size = new System.Drawing.Size(250, 15);
            this.usBottom.TabIndex = 2;
            //
            // userShape4
            //
            this.userShape4.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.CustomObject = null;
            this.userShape4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape4.Location = new System.Drawing.Point(13, 107);
            this.userShape4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape4.Name = "userShape4";
            this.userShape4.Offset = new System.Drawing.Point(1, 0);
            this.userShape4.Shape = UserShape.ShapeType.LabelUnderline;
            this.userShape4.Size = new System.Drawing.Size(98, 23);
            this.userShape4.TabIndex = 10;
            this.userShape4.Text = "Stop bits";
            //
            // userShape3
            //
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape3.Location = new System.Drawing.Point(13, 82);
            this.userShape3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(1, 0);
            this.userShape3.Shape = UserShape.ShapeType.LabelUnderline;
            this.userShape3.Size = new System.Drawing.Size(98, 23);
            this.userShape3.TabIndex = 8;
            this.userShape3.Text = "Parity";
            //
            // userShape2
            //
            this.userShape2.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.CustomObject = null;
            this.userShape2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape2.Location = new System.Drawing.Point(13, 57);
            this.userShape2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape2.Name = "userShape2";
            this.userShape2.Offset = new System.Drawing.Point(1, 0);
            this.userShape2.Shape = UserShape.ShapeType.LabelUnderline;
            this.userShape2.Size = new System.Drawing.Size(98, 23);
            this.userShape2.TabIndex = 6;
            this.userShape2.Text = "Baud rate";
            //
            // userShape1
            //
            this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.CustomObject = null;
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape1.Location = new System.Drawing.Point(13, 32);
            this.userShape1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new System.Drawing.Point(1, 0);
            this.userShape1.Shape = UserShape.ShapeType.LabelUnderline;
            this.userShape1.Size = new System.Drawing.Size(98, 23);
            this.userShape1.TabIndex = 4;
            this.userShape1.Text = "Device address";
            //
            // userLoading
            //
            this.userLoading.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.userLoading.ForeColor = System.Drawing.Color.Gray;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(53, 134);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 25);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 13;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            //
            // comboBox3
            //
            this.comboBox3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.ItemHeight = 17;
            this.comboBox3.Location = new System.Drawing.Point(117, 82);
            this.comboBox3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(120, 23);
            this.comboBox3.TabIndex = 9;
            //
            // comboBox4
            //
            this.comboBox4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.ItemHeight = 17;
            this.comboBox4.Location = new System.Drawing.Point(117, 107);
            this.comboBox4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(120, 23);
            this.comboBox4.TabIndex = 11;
            //
            // ViewA2300SerialConfig
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.comboBox4);
            this.Controls.Add(this.comboBox3);
            this.Controls.Add(this.userLoading);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.ubCompare);
            this.Controls.Add(this.userTextBox1);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.usReset);
            this.Controls.Add(this.usApply);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.usBottom);
            this.Controls.Add(this.userShape4);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.userShape2);
            this.Controls.Add(this.userShape1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewA2300SerialConfig";
            this.Size = new System.Drawing.Size(250, 180);
            this.ResumeLayout(false);
        }

        #endregion Designer
    }
}
