using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300;
using Com.Lorrotix.A2300.Presentation;
using Com.Lorrotix.A2300.Presentation.Controls;
using A2300SetupManager.Util;

namespace A2300SetupManager.View.A2300Basic
{

    [ToolboxItem(false)]
    public class ViewA2300UIControl : UserControl, IPollable
    {

        public bool IsUserDisposable
        {
            get => _isUserDisposable;
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        public ViewA2300UIControl()
        {
            InitializeComponent();

            usTop.Shape = UserShape.ShapeType.Custom;
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle;
            usApply.Offset = new Point(-5, 0);
            AResult.
            Try(() => usApply.PaintCustom += UserAuthority.PaintCustomButtonLock);
        }

        protected override void OnLoad(EventArgs e)
        {
            var z = new DisplayMode[] {
                default(DisplayMode),
                DisplayMode.CurrentPowerPhaseA, 
                DisplayMode.CurrentPowerPhaseB, 
                DisplayMode.CurrentPowerPhaseC, 
                DisplayMode.AverageCurrentPowerAllPhases, 
                DisplayMode.EnergyAllPhases, 
                DisplayMode.LeakageCurrent, 
                DisplayMode.PhaseOrder, 
                DisplayMode.CTRatio, 
                DisplayMode.NominalCurrent, 
                DisplayMode.Rotation
            };

            ComboBoxEx.InitializeNormal(comboBox2);
            comboBox2.DisplayMember = "Display";
            comboBox2.ValueMember = "Value";
            comboBox2.DataSource = (
            from f in z
            select new { Display = f.ToDisplayString(), Value = f }
            )
            .ToList();


            comboBox2.SelectedValue = DisplayMode.Rotation;
            comboBox2.AddBindingWithEvents("SelectedValue", _info.Mode, i => i.Parameter);
            comboBox2.AddBindingWithEvents("BackColor", _info.Mode, i => i.BackColor);

            userShapeSplit2.AddBindingWithEvents("BackColor", _info.Mode, i => i.BackColor, null, true);

            base.OnLoad(e);
        }

        #region  IPollable

        private Int32 _count = 0;

        private Object _syncObject = new Object();

        public bool AssignMany(String singleAddress, List<String> addressList)
        {
            if (addressList.SequenceEqual(_lastIPAddress))
            {
                return false;
            }
            _lastIPAddress = new List<String>(addressList);

            return true;
        }

        public void ApplyMany(List<String> ipAddrApply = null)
        {
            Action a = () =>
            {
                usApply.Enabled = false;
                userLoading.Visible = true;
            };

            WatchableEx.OnCompleteDelegate b = (TimeSpan ts, XBatchResult2 result, Boolean isChanged) =>
            {
                this.usBottom.Text = String.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count = _count + 1, DateTime.Now, ts.TotalMilliseconds);
                this.usApply.Enabled = true;
                this.userLoading.Visible = false;

                if (!isChanged)
                {
                    return;
                }

                FormRetry f;

                if (result.Fail.Count > 0)
                {
                    f = new FormRetry();
                    f.BatchResult = result;
                    f.StartPosition = FormStartPosition.CenterParent;
                    if (f.ShowDialog() == DialogResult.Yes)
                    {
                        ApplyMany(result.Fail);
                        return;
                    }
                    else
                    {
                        WatchableEx.Refresh(_lastIPAddress, _info, GetLambda);
                        return;
                    }
                }
                else
                {
                    WatchableEx.Refresh(_lastIPAddress, _info, GetLambda);
                    return;
                }
            };


            lock (_syncObject)
            {

                var ipAddress = ipAddrApply ?? _lastIPAddress;
                var ipAddressChanged = _lastIPAddress.Except(ipAddress).Count() > 0;

                new System.Threading.Tasks.Task(a).RunSynchronously();

                WatchableEx.ApplyChanges(ipAddress, _info, GetLambda, SetLambda, ipAddressChanged, b);
            }
        }

        public void RefreshMany()
        {
            Action a = () =>
            {
                this.usReset.Enabled = false;
                this.userLoading.Visible = true;
            };

            Action<TimeSpan> b = (ts) =>
            {
                this.usBottom.Text = String.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count = _count + 1, DateTime.Now, ts.TotalMilliseconds);
                this.usReset.Enabled = true;
                this.userLoading.Visible = false;
            };


            lock (_syncObject)
            {
                new System.Threading.Tasks.Task(a).RunSynchronously();

                WatchableEx.Refresh(_lastIPAddress, _info, GetLambda, b);
            }
        }

        public void CompareMany()
        {
            Action a = () =>
            {
                this.ubCompare.Enabled = false;
                this.userLoading.Visible = true;
            };

            Action<TimeSpan> b = (ts) =>
            {
                this.usBottom.Text = String.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count = _count + 1, DateTime.Now, ts.TotalMilliseconds);
                this.ubCompare.Enabled = true;
                this.userLoading.Visible = false;
            };

            lock (_syncObject)
            {
                new System.Threading.Tasks.Task(a).RunSynchronously();

                WatchableEx.Compare(_lastIPAddress, _info, GetLambda, b, this.usTop.Text);
            }
        }

        #endregion

        #region Device Access

        private StuffA2300DisplayModeControl GetLambda(ModbusTcpClient d)
        {
            var device = (A2300Device)d;
            return device.GetDisplayModeControl();
        }

        private void SetLambda(ModbusTcpClient d, StuffA2300DisplayModeControl r)
        {
            var device = (A2300Device)d;
            device.UnlockControl();
            device.UnlockSetup();
            device.SetDisplayModeControl(r);
        }

        #endregion

        #region protected override void Dispose(bool disposing)

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Private Fields

        private WatchA2300DisplayModeControl _info = new WatchA2300DisplayModeControl();

        protected List<String> _lastIPAddress = new List<String>();

        private Boolean _isUserDisposable = false;

        #endregion

        #region Event Handlers and Layout


        private void usApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning() != DialogResult.Yes)
            {
                return;
            }

            if (UserAuthority.CheckPassword() != DialogResult.OK)
            {
                return;
            };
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
                var p = this.Parent as Panel;
                if (p == null)
                {
                    return;
                }
                p.Controls.Remove(this);
                base.Dispose();
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.userLoading = new Com.Lorrotix.A2300.Presentation.UserLoading();
            this.ubClose = new Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide(this.components);
            this.ubCompare = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.usReset = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.usApply = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.usRight = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usLeft = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usTop = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usBottom = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShapeSplit2 = new Com.Lorrotix.A2300.Presentation.Controls.UserShapeSplit(this.components);
            this.SuspendLayout();
            // 
            // comboBox2
            // 
            this.comboBox2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.ItemHeight = 17;
            this.comboBox2.Location = new System.Drawing.Point(62, 32);
            this.comboBox2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(175, 23);
            this.comboBox2.TabIndex = 5;
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.Gray;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(53, 59);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 25);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 7;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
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
            this.ubClose.TabIndex = 10;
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
            this.ubCompare.Location = new System.Drawing.Point(13, 59);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new System.Drawing.Size(25, 25);
            this.ubCompare.TabIndex = 6;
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
            this.usReset.Location = new System.Drawing.Point(81, 59);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(75, 25);
            this.usReset.TabIndex = 8;
            this.usReset.Text = "Refresh";
            this.usReset.ThemeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(224)))), ((int)(((byte)(180)))));
            this.usReset.ThemeBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(173)))), ((int)(((byte)(71)))));
            this.usReset.Click += new System.EventHandler(this.usReset_Click);
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.BorderWidth = 2;
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.Location = new System.Drawing.Point(162, 59);
            this.usApply.Name = "usApply";
            this.usApply.Size = new System.Drawing.Size(75, 25);
            this.usApply.TabIndex = 9;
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
            this.usRight.Size = new System.Drawing.Size(10, 65);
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
            this.usLeft.Size = new System.Drawing.Size(10, 65);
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
            this.usTop.Text = "UI Control [A2350]";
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
            this.usBottom.Location = new System.Drawing.Point(0, 90);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-12, -1);
            this.usBottom.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelTrailDown;
            this.usBottom.Size = new System.Drawing.Size(250, 15);
            this.usBottom.TabIndex = 2;
            // 
            // userShapeSplit2
            // 
            this.userShapeSplit2.Enabled = false;
            this.userShapeSplit2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeSplit2.Inflation = new System.Windows.Forms.Padding(1, 3, 1, 2);
            this.userShapeSplit2.Location = new System.Drawing.Point(13, 32);
            this.userShapeSplit2.Margin = new System.Windows.Forms.Padding(3, 17, 3, 1);
            this.userShapeSplit2.MaximumRatio = 0.9F;
            this.userShapeSplit2.Name = "userShapeSplit2";
            this.userShapeSplit2.Size = new System.Drawing.Size(43, 23);
            this.userShapeSplit2.TabIndex = 58;
            this.userShapeSplit2.Text = "A2350 display";
            // 
            // ViewA2300UIControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.userShapeSplit2);
            this.Controls.Add(this.userLoading);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.ubCompare);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.usReset);
            this.Controls.Add(this.usApply);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.usBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewA2300UIControl";
            this.Size = new System.Drawing.Size(250, 105);
            this.ResumeLayout(false);

        }

        #endregion

        #region Controls

        private UserShape usTop, usLeft, usRight, usBottom;
        private UserButton usApply, usReset;
        private ComboBox comboBox2;
        private IContainer components;
        private UserButton ubCompare;
        private UserButtonSide ubClose;
        private UserLoading userLoading;
        private UserShapeSplit userShapeSplit2;

        #endregion

    }
}
