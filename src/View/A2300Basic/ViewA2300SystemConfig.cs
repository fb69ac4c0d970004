/*
 * Shows and edits three system settings (power type, PCB revision, inverter state) for a set of
 * devices addressed by IP. The constructor binds each input and label to an entry of the _info
 * watch object. AssignMany records the target address list, and ApplyMany, RefreshMany and
 * CompareMany pass that list with GetLambda and SetLambda to WatchableEx, which does the device
 * reads and writes. Each operation first disables its button and shows the spinner, then a
 * completion callback writes a status line and restores them. The three operations and the close
 * handler share one lock.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using A2300SetupManager.Modbus;
using A2300SetupManager.Util;
using A2300SetupManager.View.Parsers;
using Com.Lorrotix.A2300.Presentation.Controls;
using A2300SetupManager.Modbus.A2300;

namespace A2300SetupManager.View.A2300Basic
{
    [ToolboxItem(false)]
    public class ViewA2300SystemConfig : UserControl ,IPollable
    {
        #region Variable -------------------------------------

        /// <summary>
        /// Locked by ApplyMany, RefreshMany, CompareMany and ubClose_Click, so starting an
        /// operation and closing the view never overlap.
        /// </summary>
        private object _syncObject;

        /// <summary>
        /// The addresses the view currently targets. AssignMany replaces it with a copy, and it is
        /// the default target for every operation.
        /// </summary>
        private List<string> _lastIPAddress;
        private WatchA2300SystemConfig _info;
        /// <summary>
        /// Incremented by every completion callback, so apply, refresh and compare runs share one
        /// "#n" sequence in the status bar.
        /// </summary>
        int _count;

        private bool _isUserDisposable;

        #endregion Variable ----------------------------


        #region Property -------------------------------------

        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set
            {
                // The designer starts the close button hidden, so a host must set this to true
                // before the view can close itself.
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }
        #endregion Property ----------------------------


        #region Constructor -------------------------------------

        public ViewA2300SystemConfig()
        {
            _syncObject = new object();

            _lastIPAddress = new List<string>();
            _info = new WatchA2300SystemConfig();


            ////
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            usTop.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Custom;
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle;

            usApply.Offset = new System.Drawing.Point(-5, 0);
            AResult.Try(() => usApply.PaintCustom += UserAuthority.PaintCustomButtonLock);

            // Fills the drop-downs with enum values; the power type shows ToString text and the
            // inverter state shows ToDisplayString text.
            comboBox1.InitializeEnums<SystemPowerType>((SystemPowerType f) => f.ToString());
            comboBox3.InitializeEnums<EnableState>((EnableState f) => f.ToDisplayString());


            // Each input is bound to the Parameter of its matching _info entry, so edits land in
            // _info and are what SetLambda later receives.
            comboBox1.AddBindingWithEvents("SelectedValue", this._info.PowerType, i => i.Parameter);
            // The PCB revision is the one typed field, so its text goes through a short parser
            // built with 0 and 23.
            userTextBox2.AddBindingWithEvents("Text", this._info.PcbRevision, i => i.Parameter, new ParseProviderShort(0, 23));
            comboBox3.AddBindingWithEvents("SelectedValue", this._info.Inverter, i => i.Parameter);

            // Each caption's BackColor follows the BackColor of its _info entry, so a label's
            // colour reflects the state of its setting.
            userShape1.AddBindingWithEvents("BackColor", this._info.PowerType, i => i.BackColor, null, true);
            userShape2.AddBindingWithEvents("BackColor", this._info.PcbRevision, i => i.BackColor, null, true);
            userShape3.AddBindingWithEvents("BackColor", this._info.Inverter, i => i.BackColor, null, true);
        }

        #endregion Constructor ----------------------------


        #region IPollable 인터페이스 -------------------------------------

        /// <summary>
        /// Returns false when the new list equals the stored one element by element and in order;
        /// ["a","b"] after ["b","a"] still returns true. The list is copied so later changes to the
        /// caller's list don't alter the target.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_lastIPAddress))
                return false;

            _lastIPAddress = new List<string>(addressList);

            return true;
        }

        /// <summary>
        /// 항목, IP 주소목록이 변경되었으면 적용
        /// </summary>
        /// <param name="ipAddrApply"></param>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            Action guiTask = () =>
                {
                    usApply.Enabled = false;
                    this.userLoading.Visible = true;
                };

            // Runs after an apply and restores the controls. When isChanged is false it stops
            // there; otherwise it either offers a retry of the failures or re-reads every device.
            WatchableEx.OnCompleteDelegate onComplete =
                (ts, result, isChanged) =>
                    {
                        // The elapsed time is rounded by "f0", so 250.4 ms prints as "250 ms".
                        usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                            ++_count, DateTime.Now, ts.TotalMilliseconds);

                        usApply.Enabled = true;
                        this.userLoading.Visible = false;

                        if (!isChanged)
                            return;

                        if (result.Fail.Count > 0)
                        {
                            FormRetry form = new FormRetry();
                            form.BatchResult = result;
                            form.StartPosition = FormStartPosition.CenterParent;
                            if (form.ShowDialog() == DialogResult.Yes)
                            {
                                // Retries only the failed addresses. In that call isListChanged is
                                // true whenever some stored address is missing from the failure
                                // list.
                                ApplyMany(result.Fail);
                            }
                            else
                            {
                                // Re-reads the full stored list, not just the addresses that were
                                // applied, so the view shows what every device now holds.
                                WatchableEx.Refresh(_lastIPAddress, _info, GetLambda);
                            }
                        }
                        else
                        {
                            WatchableEx.Refresh(_lastIPAddress, _info, GetLambda);
                        }


                    };

            // A null argument means apply to every stored address.
            List<string> checkList = ipAddrApply ?? _lastIPAddress;

            // True when some stored address is absent from checkList. For example, stored [A,B,C]
            // checked against [B] is true, and the default call compares the list with itself,
            // which is false.
            bool isListChanged = _lastIPAddress.Except(checkList).Any();

            lock (_syncObject)
            {
                // RunSynchronously runs guiTask on the calling thread, so the button is disabled
                // and the spinner shown before ApplyChanges starts.
                new System.Threading.Tasks.Task(guiTask).RunSynchronously();
                WatchableEx.ApplyChanges(checkList, _info, GetLambda, SetLambda, isListChanged, onComplete);
            }
        }

        /// <summary>
        /// 새로고침
        /// </summary>
        public void RefreshMany()
        {
            Action guiTask = () =>
            {
                usReset.Enabled = false;
                this.userLoading.Visible = true;
            };

            // Unlike the apply callback, this only reports timing and restores the button; no
            // retry or follow-up read happens.
            Action<TimeSpan> onComplete = ts =>
            {
                usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                    ++_count, DateTime.Now, ts.TotalMilliseconds);

                usReset.Enabled = true;
                this.userLoading.Visible = false;
            };

            lock (_syncObject)
            {
                new System.Threading.Tasks.Task(guiTask).RunSynchronously();
                WatchableEx.Refresh(_lastIPAddress, _info, GetLambda, onComplete);
            }
        }

        /// <summary>
        /// 비교
        /// </summary>
        public void CompareMany()
        {
            Action guiTask = () =>
            {
                ubCompare.Enabled = false;
                this.userLoading.Visible = true;
            };

            Action<TimeSpan> onComplete = ts =>
            {
                usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                    ++_count, DateTime.Now, ts.TotalMilliseconds);

                ubCompare.Enabled = true;
                this.userLoading.Visible = false;
            };

            lock (_syncObject)
            {
                new System.Threading.Tasks.Task(guiTask).RunSynchronously();
                // The title shown on the panel ("System Setup" from the designer) is passed along
                // with the compare request.
                WatchableEx.Compare(_lastIPAddress, _info, GetLambda, onComplete, this.usTop.Text);
            }
        }

        #endregion IPollable 인터페이스 ----------------------------


        #region Local function -------------------------------------

        /// <summary>
        /// The cast throws InvalidCastException for a client that isn't an A2300Device. The device
        /// is unlocked for system setup before every read.
        /// </summary>
        private StuffA2300SystemConfig GetLambda(ModbusTcpClient d)
        {
            A2300Device device = (A2300Device)d;
            device.UnlockSetupForSystem();
            return device.GetSystemConfig();
        }

        /// <summary>
        /// Unlocks again before writing, because each call may be made on a different device.
        /// </summary>
        private void SetLambda(ModbusTcpClient d, StuffA2300SystemConfig r)
        {
            A2300Device device = (A2300Device)d;
            device.UnlockSetupForSystem();
            device.SetSystemConfig(r);
        }

        #endregion Local function ----------------------------

        #region Event -------------------------------------

        private void usApply_Click(object sender, EventArgs e)
        {
            // An apply needs both a Yes on the warning and an OK from the password check;
            // cancelling either stops before any device is touched.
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

        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                // The view can close itself only when its direct parent is a Panel; under any
                // other parent the click does nothing.
                Panel panel = this.Parent as Panel;
                if (panel == null)
                {
                    return;
                }

                // The view is removed from the panel before it is disposed, so the panel never
                // holds a disposed child.
                panel.Controls.Remove(this);
                Dispose();
            }
        }
        #endregion Event ----------------------------

        #region Component Designer generated code -------------------------------------

        private System.ComponentModel.IContainer components = null;

        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape1;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape2;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape3;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usTop;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usLeft;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usRight;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usBottom;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButton usApply;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButton usReset;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButton ubCompare;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide ubClose;
        private Com.Lorrotix.A2300.Presentation.UserLoading userLoading;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ComboBox comboBox3;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox userTextBox2;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container that owns the custom shapes and buttons built with
            // it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a fixed 250×155 view with captions at x=13 and inputs at x=117 on rows y=32, 57
        /// and 82, and the compare, spinner, refresh and apply controls along y=109.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ubClose = new Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide(this.components);
            this.ubCompare = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.usReset = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.usApply = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.usRight = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usLeft = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usTop = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usBottom = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape3 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape2 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape1 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userLoading = new Com.Lorrotix.A2300.Presentation.UserLoading();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.userTextBox2 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.SuspendLayout();
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.Silver;
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.ubClose.ForeColor = System.Drawing.Color.Gray;
            this.ubClose.Location = new System.Drawing.Point(231, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ubClose.Name = "ubClose";
            this.ubClose.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1005;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "X";
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // ubCompare
            // 
            this.ubCompare.AllowNarrowSetWidth = true;
            this.ubCompare.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ubCompare.BorderWidth = 2;
            this.ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubCompare.Location = new System.Drawing.Point(13, 109);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new System.Drawing.Size(25, 25);
            this.ubCompare.TabIndex = 12;
            this.ubCompare.Text = "...";
            this.ubCompare.ThemeBackColor = System.Drawing.Color.LightGray;
            this.ubCompare.ThemeBorderColor = System.Drawing.Color.Gray;
            this.ubCompare.Click += new System.EventHandler(this.ubCompare_Click);
            // 
            // usReset
            // 
            this.usReset.AllowNarrowSetWidth = true;
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.BorderWidth = 2;
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usReset.Location = new System.Drawing.Point(81, 109);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(75, 25);
            this.usReset.TabIndex = 13;
            this.usReset.Text = "Refresh";
            this.usReset.ThemeBackColor = System.Drawing.Color.FromArgb(197, 224, 180);
            this.usReset.ThemeBorderColor = System.Drawing.Color.FromArgb(112, 173, 71);
            this.usReset.Click += new System.EventHandler(this.usReset_Click);
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.BorderWidth = 2;
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.Location = new System.Drawing.Point(162, 109);
            this.usApply.Name = "usApply";
            this.usApply.Size = new System.Drawing.Size(75, 25);
            this.usApply.TabIndex = 14;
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
            this.usRight.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelRight;
            this.usRight.Size = new System.Drawing.Size(10, 115);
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
            this.usLeft.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelLeft;
            this.usLeft.Size = new System.Drawing.Size(10, 115);
            this.usLeft.TabIndex = 1;
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.AllowNarrowSetWidth = true;
            this.usTop.BackColor = System.Drawing.Color.Silver;
            this.usTop.BorderCorner = 0;
            this.usTop.CustomMode = Com.Lorrotix.A2300.Presentation.Controls.UserShape.CustomModeType.Mode1;
            this.usTop.CustomObject = null;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(6, 0);
            this.usTop.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelTopdown;
            this.usTop.Size = new System.Drawing.Size(250, 25);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "System Setup";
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
            this.usBottom.Location = new System.Drawing.Point(0, 140);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-12, -1);
            this.usBottom.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelTrailDown;
            this.usBottom.Size = new System.Drawing.Size(250, 15);
            this.usBottom.TabIndex = 2;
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
            this.userShape3.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape3.Size = new System.Drawing.Size(98, 23);
            this.userShape3.TabIndex = 8;
            this.userShape3.Text = "Inverter";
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
            this.userShape2.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape2.Size = new System.Drawing.Size(98, 23);
            this.userShape2.TabIndex = 6;
            this.userShape2.Text = "PCB Revision";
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
            this.userShape1.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape1.Size = new System.Drawing.Size(98, 23);
            this.userShape1.TabIndex = 4;
            this.userShape1.Text = "Power Type";
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.Gray;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(53, 109);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 25);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 1006;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // comboBox1
            // 
            this.comboBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.ItemHeight = 17;
            this.comboBox1.Location = new System.Drawing.Point(117, 32);
            this.comboBox1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(120, 23);
            this.comboBox1.TabIndex = 1007;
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
            this.comboBox3.TabIndex = 1008;
            // 
            // userTextBox2
            // 
            this.userTextBox2.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox2.BorderCorner = 0;
            this.userTextBox2.DefaultText = "";
            this.userTextBox2.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox2.Location = new System.Drawing.Point(117, 57);
            this.userTextBox2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBox2.Name = "userTextBox2";
            this.userTextBox2.ReadOnly = false;
            this.userTextBox2.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.userTextBox2.Size = new System.Drawing.Size(120, 23);
            this.userTextBox2.TabIndex = 1009;
            // 
            // ViewA2300SystemConfig
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.userTextBox2);
            this.Controls.Add(this.comboBox3);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.userLoading);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.ubCompare);
            this.Controls.Add(this.usReset);
            this.Controls.Add(this.usApply);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.usBottom);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.userShape2);
            this.Controls.Add(this.userShape1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewA2300SystemConfig";
            this.Size = new System.Drawing.Size(250, 155);
            this.ResumeLayout(false);
        }

        #endregion Component Designer generated code ----------------------------
    }
}
