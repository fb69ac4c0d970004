/*
 * Edits one block of device settings, a demo mode and four flag checkboxes, across a list of
 * network addresses at once. OnLoad binds the controls to the watched fields in _info, and the
 * Apply, Refresh and Compare buttons run batch operations over the stored address list. Those
 * operations read each client through GetLambda and write through SetLambda. AssignMany must set
 * the address list before any operation has targets. Each of the three operations disables its
 * button, shows the spinner, and on completion writes a status line with a shared counter, the
 * time and the elapsed milliseconds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Com.Lorrotix.A2300.Presentation;
using Com.Lorrotix.A2300.Presentation.Controls;
using static A2300SetupManager.Modbus.A2300.EnumsA2300Extensions;
namespace A2300SetupManager.View.A2300Basic
{
    [ToolboxItem(false)]
    public class ViewA2300MeasurementControl : UserControl, IPollable
    {
        /// <summary>
        /// The setter also shows or hides the close button, which the designer creates hidden, so
        /// the user can only remove this panel after this is set to true.
        /// </summary>
        public bool IsUserDisposable
        {
            get
            {
                return _isUserDisposable;
            }
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        #region Variables
        /// <summary>
        /// One counter for Apply, Refresh and Compare, raised in each completion callback, so the
        /// status line numbers all operations in a single sequence.
        /// </summary>
        private int _count = 0;
        private Object _syncObject = new Object();
        /// <summary>
        /// Holds the values the controls are bound to; it is what batch operations fill from
        /// devices and write back to them.
        /// </summary>
        private WatchA2300MeasurementControl _info = new WatchA2300MeasurementControl();
        /// <summary>
        /// Default target of every batch operation; AssignMany replaces it with a copy rather than
        /// changing it in place.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();
        private bool _isUserDisposable = false;
        #endregion

        #region Controls
        private UserShape userShape1;
        private UserShape usLeft;
        private UserShape usRight;
        private UserButton usApply;
        private ComboBox comboBox1;
        private CheckBox checkBox1;
        private CheckBox checkBox2;
        private CheckBox checkBox3;
        private CheckBox checkBox4;
        private UserButton usReset;
        private UserButtonSide ubClose;
        private UserShape usTop;
        private UserShape usBottom;
        private UserLoading userLoading;
        private UserButton ubCompare;
        private IContainer components = null;
        #endregion

        public ViewA2300MeasurementControl()
        {
            InitializeComponent();

            usTop.Shape = UserShape.ShapeType.Custom;
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle;

            usApply.Offset = new Point(-5, 0);
            A2300SetupManager.Util.AResult.Try(() => usApply.PaintCustom += A2300SetupManager.Util.UserAuthority.PaintCustomButtonLock, false);
        }

        protected override void OnLoad(EventArgs e)
        {
            // Items are filled before the bindings below so the bound SelectedValue can match an
            // entry.
            ComboBoxEx.InitializeEnums<A2300SetupManager.Modbus.A2300.DemoModeA2300Type>(comboBox1, fg => fg.ToDisplayString());

            comboBox1.AddBindingWithEvents(nameof(comboBox1.SelectedValue), _info.DemoMode, i => i.Parameter, null, false);
            comboBox1.AddBindingWithEvents(nameof(comboBox1.BackColor), _info.DemoMode, i => i.BackColor, null, false);

            userShape1.AddBindingWithEvents(nameof(userShape1.BackColor), _info.DemoMode, i => i.BackColor, null, true);

            // One boolean parser instance is shared by all four checkbox bindings.
            var form = new A2300SetupManager.View.Parsers.ParseProviderBoolean();
            checkBox1.AddBindingWithEvents(nameof(checkBox1.Checked), _info.SubDemandSyncCommand, i => i.Parameter, form, true);
            checkBox2.AddBindingWithEvents(nameof(checkBox2.Checked), _info.DemandReset, i => i.Parameter, form, true);
            checkBox3.AddBindingWithEvents(nameof(checkBox3.Checked), _info.MinMaxReset, i => i.Parameter, form, true);
            checkBox4.AddBindingWithEvents(nameof(checkBox4.Checked), _info.EnergyReset, i => i.Parameter, form, true);



            base.OnLoad(e);
        }

        #region Methods
        /// <summary>
        /// Returns false when the new list equals the stored one element by element and in order,
        /// so the caller can skip reloading. Order matters: stored ["a","b"] against ["b","a"]
        /// returns true and replaces the list.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if(Enumerable.SequenceEqual(addressList, _lastIPAddress))
                return false;

            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        /// <summary>
        /// With no argument, every stored address is written; the retry path passes only the
        /// addresses that failed.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            Action onBefore = () =>
            {
                usApply.Enabled = false;
                userLoading.Visible = true;
            };

            WatchableEx.OnCompleteDelegate onComplete = (ts, result, isChanged) =>
            {
                usBottom.Text = $"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                usApply.Enabled = true;
                userLoading.Visible = false;

                // When nothing changed there is nothing to retry or reread.
                if(!isChanged) return;

                if(result.Fail.Count > 0)
                {
                    var form = new FormRetry();
                    form.BatchResult = result;
                    form.StartPosition = FormStartPosition.CenterParent;
                    // Yes retries only the failed addresses; any other answer rereads the whole
                    // stored list so the controls show the devices' actual values.
                    if(form.ShowDialog() == DialogResult.Yes)
                    {
                        ApplyMany(result.Fail);
                    }
                    else
                    {
                        _lastIPAddress.Refresh(_info, GetLambda, null);
                    }
                }
                else
                {
                    _lastIPAddress.Refresh(_info, GetLambda, null);
                }
            };

            lock(_syncObject)
            {
                var addresses = ipAddrApply ?? _lastIPAddress;
                // True when this call targets only part of the stored list. Example: stored
                // {A,B,C}, retry {B}; Except leaves {A,C}, count 2, so true. A full apply gives
                // false.
                var appliedToOthers = _lastIPAddress.Except(addresses).Count() > 0;

                // Runs onBefore on the current thread before the batch starts, so the button is
                // disabled and the spinner shown first.
                new Task(onBefore).RunSynchronously();
                addresses.ApplyChanges(_info, GetLambda, SetLambda, appliedToOthers, onComplete);
            }
        }

        public void RefreshMany()
        {
            Action onBefore = () =>
            {
                usReset.Enabled = false;
                userLoading.Visible = true;
            };
            Action<TimeSpan> onComplete = ts =>
            {
                usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                usReset.Enabled = true;
                userLoading.Visible = false;
            };

            lock(_syncObject)
            {
                new Task(onBefore).RunSynchronously();
                _lastIPAddress.Refresh(_info, GetLambda, onComplete);
            }
        }

        public void CompareMany()
        {
            Action onBefore = () =>
            {
                ubCompare.Enabled = false;
                userLoading.Visible = true;
            };
            Action<TimeSpan> onComplete = ts =>
            {
                usBottom.Text = $"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                ubCompare.Enabled = true;
                userLoading.Visible = false;
            };

            lock(_syncObject)
            {
                new Task(onBefore).RunSynchronously();
                // The panel title is passed along with the comparison.
                _lastIPAddress.Compare(_info, GetLambda, onComplete, usTop.Text);
            }
        }

        #region Lambda
        private A2300SetupManager.Modbus.A2300.StuffA2300MeasurementControl GetLambda(A2300SetupManager.Modbus.ModbusTcpClient d)
        {
            // Wraps the client in a device object and reads this settings block from it.
            return new A2300SetupManager.Modbus.A2300.A2300Device(d).GetMeasurementControl();
        }
        private void SetLambda(A2300SetupManager.Modbus.ModbusTcpClient d, A2300SetupManager.Modbus.A2300.StuffA2300MeasurementControl r)
        {
            // The cast requires the client to actually be an A2300Device, otherwise it throws
            // InvalidCastException. Both unlocks run before the write.
            var device = (A2300SetupManager.Modbus.A2300.A2300Device)d;
            device.UnlockControl();
            device.UnlockSetup();
            device.SetMeasurementControl(r);
        }
        #endregion
        #endregion

        #region Events
        private void usApply_Click(object sender, EventArgs e)
        {
            // Both the warning confirmation and the password check must pass; declining either one
            // leaves the devices untouched.
            if(A2300SetupManager.Util.MessageBox2.ShowWarning() != DialogResult.Yes) return;
            if(A2300SetupManager.Util.UserAuthority.CheckPassword() != DialogResult.OK) return;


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
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            // Taken under the same lock as the operations so closing cannot interleave with the
            // start of a batch. Nothing happens unless the parent is a Panel.
            lock(_syncObject)
            {
                if(!(this.Parent is Panel parent)) return;
                parent.Controls.Remove(this);
                Dispose();
            }
        }
        #endregion

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new Container();
            this.comboBox1 = new ComboBox();
            this.checkBox1 = new CheckBox();
            this.checkBox2 = new CheckBox();
            this.checkBox3 = new CheckBox();
            this.checkBox4 = new CheckBox();
            this.usApply = new UserButton(this.components);
            this.usRight = new UserShape(this.components);
            this.usLeft = new UserShape(this.components);
            this.userShape1 = new UserShape(this.components);
            this.usReset = new UserButton(this.components);
            this.ubClose = new UserButtonSide(this.components);
            this.usTop = new UserShape(this.components);
            this.usBottom = new UserShape(this.components);
            this.userLoading = new UserLoading();
            this.ubCompare = new UserButton(this.components);
            this.SuspendLayout();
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
            // checkBox1
            // 
            this.checkBox1.Location = new Point(13, 57);
            this.checkBox1.Margin = new Padding(3, 1, 3, 1);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(224, 19);
            this.checkBox1.TabIndex = 6;
            this.checkBox1.Text = "Subdemand synchronization";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.Location = new Point(13, 78);
            this.checkBox2.Margin = new Padding(3, 1, 3, 1);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new Size(224, 19);
            this.checkBox2.TabIndex = 7;
            this.checkBox2.Text = "Demand reset";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.Location = new Point(13, 99);
            this.checkBox3.Margin = new Padding(3, 1, 3, 1);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new Size(224, 19);
            this.checkBox3.TabIndex = 8;
            this.checkBox3.Text = "Maximum/ Minimum reset ";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox4
            // 
            this.checkBox4.Location = new Point(13, 120);
            this.checkBox4.Margin = new Padding(3, 1, 3, 1);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new Size(224, 19);
            this.checkBox4.TabIndex = 9;
            this.checkBox4.Text = "Energy reset";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // usApply
            // 
            this.usApply.BorderWidth = 2;
            this.usApply.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usApply.Location = new Point(162, 143);
            this.usApply.Name = "usApply";
            this.usApply.Size = new Size(75, 25);
            this.usApply.TabIndex = 13;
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
            this.usRight.Size = new Size(10, 149);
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
            this.usLeft.Size = new Size(10, 149);
            this.usLeft.TabIndex = 1;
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
            this.userShape1.Text = "Demo mode";
            // 
            // usReset
            // 
            this.usReset.AllowNarrowSetWidth = true;
            this.usReset.BorderWidth = 2;
            this.usReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usReset.Location = new Point(81, 143);
            this.usReset.Name = "usReset";
            this.usReset.Size = new Size(75, 25);
            this.usReset.TabIndex = 12;
            this.usReset.Text = "Refresh";
            this.usReset.ThemeBackColor = Color.FromArgb(197, 224, 180);
            this.usReset.ThemeBorderColor = Color.FromArgb(112, 173, 71);
            this.usReset.Click += new EventHandler(this.usReset_Click);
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
            this.ubClose.TabIndex = 14;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "X";
            this.ubClose.Visible = false;
            this.ubClose.Click += new EventHandler(this.ubClose_Click);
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
            this.usTop.Text = "Measurement Control";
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
            this.usBottom.Location = new Point(0, 174);
            this.usBottom.Margin = new Padding(0, 3, 0, 0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new Point(-12, -1);
            this.usBottom.Shape = UserShape.ShapeType.LabelTrailDown;
            this.usBottom.Size = new Size(250, 15);
            this.usBottom.TabIndex = 2;
            // 
            // userLoading
            // 
            this.userLoading.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.userLoading.ForeColor = Color.Gray;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new Point(53, 143);
            this.userLoading.Margin = new Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new Size(25, 25);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 11;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ubCompare
            // 
            this.ubCompare.AllowNarrowSetWidth = true;
            this.ubCompare.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ubCompare.BorderWidth = 2;
            this.ubCompare.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubCompare.Location = new Point(13, 143);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new Size(25, 25);
            this.ubCompare.TabIndex = 10;
            this.ubCompare.Text = "...";
            this.ubCompare.ThemeBackColor = Color.LightGray;
            this.ubCompare.ThemeBorderColor = Color.Gray;
            this.ubCompare.Click += new EventHandler(this.ubCompare_Click);
            // 
            // ViewA2300MeasurementControl
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.userLoading);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usReset);
            this.Controls.Add(this.checkBox4);
            this.Controls.Add(this.checkBox3);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.usApply);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.ubCompare);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.usBottom);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "ViewA2300MeasurementControl";
            this.Size = new Size(250, 189);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
