/*
 * A WinForms control that edits general settings shared by a list of devices addressed by IP: user
 * area text, touch beep sound, system UTC time, local time and UTC offset. Each field is bound to
 * a slot of one WatchA2300GeneralConfig model, whose Parameter feeds the input and whose BackColor
 * marks the input and its label. AssignMany sets the target addresses. RefreshMany reads each
 * device and merges the results into the model, CompareMany compares devices, and ApplyMany writes
 * only fields marked changed, offering a retry for failed addresses. One lock object guards the
 * start of these operations and the close button.
 */
namespace A2300SetupManager.View.A2300Basic
{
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
    using System.Linq;
    using System.Text;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    [ToolboxItem(false)]
    public class ViewA2300GeneralConfig : UserControl, IPollable, IReporter, IReportee
    {
        /// <summary>
        /// Running count of finished operations, shown as "#n" in the bottom status text; every
        /// completion handler increments it.
        /// </summary>
        private int _count = 0;
        /// <summary>
        /// Taken by ApplyMany, both refresh methods, CompareMany and ubClose_Click, so none of them
        /// starts while another holds it.
        /// </summary>
        private object _syncObject = new object();

        /// <summary>
        /// Current target addresses. AssignMany replaces this with a copy; setLambda and
        /// getChangesLambda use it to skip devices that are not listed.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();
        /// <summary>
        /// Kept as a field so RefreshMany and RenewControl can swap its DstConverter, which changes
        /// how the local time field is parsed and shown.
        /// </summary>
        private ParseProviderDateTimeUtc _dstProvider = new ParseProviderDateTimeUtc("yyyy-MM-dd HH:mm:ss");
        private bool _isUserDisposable = false;

        private WatchA2300GeneralConfig _info = new WatchA2300GeneralConfig();


        /// <summary>
        /// Shows or hides the close button together with the flag.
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

        public WatchA2300GeneralConfig Info
        {
            get { return _info; }
        }

        /// <summary>
        /// Raised after an apply with SharedDataType.TimezoneOffset and the addresses that
        /// succeeded, so other views can react to the new offset.
        /// </summary>
        public event EventHandler<SharedDataChangedArgs> OnReporting;


        public ViewA2300GeneralConfig()
        {
            InitializeComponent();

            usTop.Shape = UserShape.ShapeType.Custom;
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle;

            usApply.Offset = new System.Drawing.Point(-5, 0);
            AResult.Try(() => usApply.PaintCustom += UserAuthority.PaintCustomButtonLock);

            ComboBoxEx.InitializeEnums<EnableState>(cboBeepSound, f => f.ToString(), null, null);

            // Parse providers convert between text and parameter values: user area text as Unicode
            // bytes, which setLambda later reads as byte[]. Both time fields use "yyyy-MM-dd
            // HH:mm:ss". The offset is a short limited to -720..840 minutes, i.e. -12 h to +14 h.
            ControlEx.AddBindingWithEvents(utbUserArea, "Text", _info.UserArea2, i => i.Parameter, new ParseProviderEncoding(Encoding.Unicode));
            ControlEx.AddBindingWithEvents(cboBeepSound, "SelectedValue", _info.TouchBeepSoundEnable, i => i.Parameter);
            ControlEx.AddBindingWithEvents(utbTimeUtc, "Text", _info.SystemUtc, i => i.Parameter, new ParseProviderDateTime("yyyy-MM-dd HH:mm:ss"));
            ControlEx.AddBindingWithEvents(utbTimeLocal, "Text", _info.SystemTimeLocal, i => i.Parameter, _dstProvider);
            ControlEx.AddBindingWithEvents(utbsOffset, "Text", _info.TimezoneOffset, i => i.Parameter, new ParseProviderShort(-720, 840));

            // BackColor bindings let each input show the model's changed or unchanged colour.
            ControlEx.AddBindingWithEvents(utbUserArea, "BackColor", _info.UserArea2, i => i.BackColor);
            ControlEx.AddBindingWithEvents(cboBeepSound, "BackColor", _info.TouchBeepSoundEnable, i => i.BackColor);
            ControlEx.AddBindingWithEvents(utbTimeUtc, "BackColor", _info.SystemUtc, i => i.BackColor);
            ControlEx.AddBindingWithEvents(utbTimeLocal, "BackColor", _info.SystemTimeLocal, i => i.BackColor);
            ControlEx.AddBindingWithEvents(utbsOffset, "BackColor", _info.TimezoneOffset, i => i.BackColor);

            // The same colours are mirrored onto the captions beside each input.
            ControlEx.AddBindingWithEvents(usUserArea, "BackColor", _info.UserArea2, i => i.BackColor, null, true);
            ControlEx.AddBindingWithEvents(usBeepSound, "BackColor", _info.TouchBeepSoundEnable, i => i.BackColor, null, true);
            ControlEx.AddBindingWithEvents(usTimeUtc, "BackColor", _info.SystemUtc, i => i.BackColor, null, true);
            ControlEx.AddBindingWithEvents(usTimeLocal, "BackColor", _info.SystemTimeLocal, i => i.BackColor, null, true);
            ControlEx.AddBindingWithEvents(usOffset, "BackColor", _info.TimezoneOffset, i => i.BackColor, null, true);

            ControlEx.AddBindingWithEvents(cbUseUtc, "Checked", _info.UseCurrentUtc, i => i.Parameter, new ParseProviderBoolean(), true);
        }


        /// <summary>
        /// Returns false when the new list matches the stored one element by element in the same
        /// order, so ["a","b"] then ["b","a"] still counts as a change and returns true. A copy is
        /// stored so later edits to the caller's list don't alter the targets. A null list makes
        /// SequenceEqual throw.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (_lastIPAddress.SequenceEqual(addressList))
                return false;

            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        /// <summary>
        /// With no argument, every current address is written. The retry path passes only the
        /// failed addresses.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            #region Lambda expressions
            Action initLambda = () => // ui thread
            {
                usApply.Enabled = false;
                userLoading.Visible = true;
            };

            // Ends the operation with a status line such as "Apply | #3 | 14:05:09 | 812 ms" and
            // re-enables the Apply button. Nothing else happens when isChanged is false.
            WatchableEx.OnCompleteDelegate completeLambda = (ts, result, isChanged) => // ui thread
            {
                usBottom.Text = $"{"Apply"} | #{_count = _count + 1} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                usApply.Enabled = true;
                userLoading.Visible = false;

                if (!isChanged)
                    return;

                if (result.Fail.Count > 0)
                {
                    // Any failure opens a retry dialog. Yes re-applies to the failed addresses
                    // only. Any other answer refreshes and reports, as the all-success branch
                    // does.
                    FormRetry retry = new FormRetry();
                    retry.BatchResult = result;
                    retry.StartPosition = FormStartPosition.CenterParent;

                    if (retry.ShowDialog() == DialogResult.Yes)
                    {
                        ApplyMany(result.Fail);
                    }
                    else
                    {
                        // The refresh covers all current addresses, not just the successful ones,
                        // so every device's model state is reloaded.
                        WatchableEx.Refresh(_lastIPAddress, _info, getStuffLambda);

                        OnReporting?.Invoke(this, new SharedDataChangedArgs(SharedDataType.TimezoneOffset, result.Successful));
                    }
                }
                else
                {
                    WatchableEx.Refresh(_lastIPAddress, _info, getStuffLambda);

                    OnReporting?.Invoke(this, new SharedDataChangedArgs(SharedDataType.TimezoneOffset, result.Successful));
                }
            };
            #endregion

            lock (_syncObject)
            {
                List<string> worker = ipAddrApply ?? _lastIPAddress;

                // Runs the UI setup on the calling thread before the write begins, so the button
                // is disabled and the spinner shown first.
                new Task(initLambda).RunSynchronously();
                WatchableEx.ApplyChangesManually(worker, getChangesLambda, setLambda, false, completeLambda);
            }
        }

        /// <summary>
        /// Refreshes straight into _info through WatchableEx.Refresh. Unlike RefreshMany, it leaves
        /// the local time DST converter untouched.
        /// </summary>
        public void RefreshMany_Prev()
        {
            #region Lambda expressions
            Action initLambda = () => // ui thread
            {
                usReset.Enabled = false;
                userLoading.Visible = true;
            };

            Action<TimeSpan> completeLambda = (ts) => // invoked thread => ui thread
            {
                usBottom.Text = $"{"Refresh"} | #{_count = _count + 1} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                usReset.Enabled = true;
                userLoading.Visible = false;
            };
            #endregion

            lock (_syncObject)
            {
                new Task(initLambda).RunSynchronously();
                WatchableEx.Refresh(_lastIPAddress, _info, getStuffLambda, completeLambda);
            }
        }

        /// <summary>
        /// Reads the config from every current address, then merges the results into _info in the
        /// completion handler.
        /// </summary>
        public void RefreshMany()
        {
            #region Lambda expressions
            Action initLambda = () => // ui thread
            {
                usReset.Enabled = false;
                userLoading.Visible = true;
            };

            Action<TimeSpan, List<StuffA2300GeneralConfig>> completeLambda = (ts, list) => // invoked thread => ui thread
            {
                try
                {
                    // A DST converter is taken from shared data only when exactly one result came
                    // back. It comes from the first stored address and may be null if that address
                    // has no shared data. With two or more results the converter is cleared,
                    // because one converter cannot fit several devices.
                    if (list.Count == 1)
                    {
                        string single = _lastIPAddress.FirstOrDefault();
                        SharedData item = A2300SetupManager.Modbus.Shared.Shared.GetData(single);
                        IDstConverter converter = item?.DstConverter;

                        _dstProvider.DstConverter = converter;
                    }
                    else
                    {
                        _dstProvider.DstConverter = null;
                    }

                    // The converter is set before the merge, so merged local times are handled by
                    // the matching converter.
                    _info.MergeChanges(list);
                }
                catch (Exception)
                {
                }
                finally
                {
                    // Placed in finally so the status text, button and spinner are restored even
                    // when the merge throws.
                    usBottom.Text = $"{"Refresh"} | #{_count = _count + 1} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    usReset.Enabled = true;
                    userLoading.Visible = false;
                }
            };
            #endregion

            lock (_syncObject)
            {
                new Task(initLambda).RunSynchronously();
                WatchableEx.RefreshManually(_lastIPAddress, getStuffLambda, completeLambda, false);
            }
        }

        /// <summary>
        /// usTop.Text is passed along with the addresses, model and reader.
        /// </summary>
        public void CompareMany()
        {
            #region Lambda expressions
            Action initLambda = () => // ui thread
            {
                ubCompare.Enabled = false;
                userLoading.Visible = true;
            };

            Action<TimeSpan> completeLambda = (ts) => // invoked thread => ui thread
            {
                usBottom.Text = $"{"Compare"} | #{_count = _count + 1} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                ubCompare.Enabled = true;
                userLoading.Visible = false;
            };
            #endregion

            lock (_syncObject)
            {
                new Task(initLambda).RunSynchronously();
                WatchableEx.Compare(_lastIPAddress, _info, getStuffLambda, completeLambda, usTop.Text);
            }
        }

        /// <summary>
        /// Acts only when the SummerTime flag is set. The converter starts null and is set only
        /// when exactly one address is targeted, that address is in ipAddresses, and shared data
        /// exists for it. The finally block applies the converter on every path past the flag
        /// check, so any early return clears it. For example, two targets always leave local time
        /// without a converter. The local time parameter is then refreshed in every such case.
        /// </summary>
        public void RenewControl(List<string> ipAddresses, SharedDataType sharedDataType)
        {
            if (!sharedDataType.HasFlag(SharedDataType.SummerTime))
                return;

            IDstConverter converter = null;

            try
            {
                if (_lastIPAddress.Count != 1)
                    return;

                string single = _lastIPAddress.FirstOrDefault();

                if (!ipAddresses.Contains(single))
                    return;

                var item = A2300SetupManager.Modbus.Shared.Shared.GetData(single);

                if (item == null)
                    return;

                converter = item.DstConverter;
            }
            finally
            {
                _dstProvider.DstConverter = converter;
                _info.SystemTimeLocal.RefreshParameter();
            }
        }

        #region Lambda expressions
        /// <summary>
        /// Casts to A2300Device, so any other ModbusTcpClient type throws InvalidCastException.
        /// </summary>
        private StuffA2300GeneralConfig getStuffLambda(ModbusTcpClient d) // invoked thread
        {
            var device = (A2300Device)d;
            return device.GetGeneralConfig();
        }

        /// <summary>
        /// Devices not in the current list yield no changes. Listed devices are unlocked for
        /// control and setup, then read. Their current config is diffed against the edited model.
        /// </summary>
        private List<XChanges> getChangesLambda(ModbusTcpClient d, List<IParseProvider> ignored) // invoked thread
        {
            string address = d.IpEndpoint.ToAddressString();
            bool isRegistered = _lastIPAddress != null && _lastIPAddress.Contains(address);

            if (!isRegistered)
                return new List<XChanges>();

            var device = (A2300Device)d; // modbus connection is established
            device.UnlockControl();
            device.UnlockSetup();

            var stuff = device.GetGeneralConfig();
            return _info.GetChangesFrom(new[] { stuff }).ToList();
        }

        /// <summary>
        /// Writes to one listed device. Each argument stays null unless its field's BackColor
        /// equals XObject.COLOR_CHANGED.
        /// </summary>
        private void setLambda(ModbusTcpClient d) // invoked thread
        {
            string address = d.IpEndpoint.ToAddressString();
            bool isRegistered = _lastIPAddress != null && _lastIPAddress.Contains(address);

            if (!isRegistered)
                return;

            var device = (A2300Device)d; // modbus connection is established
            device.UnlockControl();
            device.UnlockSetup();


            short? offset = null;

            if (_info.TimezoneOffset.BackColor == XObject.COLOR_CHANGED)
                offset = _info.TimezoneOffset.Parameter as short?;

            byte[] userArea = null;

            if (_info.UserArea2.BackColor == XObject.COLOR_CHANGED)
                userArea = _info.UserArea2.Parameter as byte[];


            EnableState? beepSoundEnable = null;

            if (_info.TouchBeepSoundEnable.BackColor == XObject.COLOR_CHANGED)
                beepSoundEnable = _info.TouchBeepSoundEnable.Parameter as EnableState?;


            DateTime? systemTimeUtc = null;

            // A checked "Apply current UTC" overrides any edited system date and takes the clock
            // at the moment each device is written. A null or non-bool parameter counts as
            // unchecked.
            if (_info.UseCurrentUtc.Parameter as bool? ?? false)
                systemTimeUtc = DateTime.Now.ToUniversalTime();
            else if (_info.SystemUtc.BackColor == XObject.COLOR_CHANGED)
                systemTimeUtc = _info.SystemUtc.Parameter as DateTime?;

            device.SetGeneralConfigSeparately(userArea, systemTimeUtc, offset, beepSoundEnable);
        }
        #endregion

        /// <summary>
        /// A warning and then a password check must both pass before anything is written.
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
        /// Acts only when hosted directly in a Panel. The control removes itself and disposes under
        /// the lock, so it cannot start while another operation is starting.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                var panel = Parent as Panel;

                if (panel == null)
                    return;

                panel.Controls.Remove(this);
                Dispose();
            }
        }

        #region Component Designer generated code
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer component container, which owns the custom shapes, buttons and
        /// text boxes created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the child controls. Bindings and event hooks not set here are added
        /// in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cbUseUtc = new System.Windows.Forms.CheckBox();
            this.cboBeepSound = new System.Windows.Forms.ComboBox();
            this.userShape18 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usTimeLocal = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usBeepSound = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.utbTimeLocal = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.utbTimeUtc = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.utbUserArea = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBox(this.components);
            this.utbsOffset = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit(this.components);
            this.userLoading = new Com.Lorrotix.A2300.Presentation.UserLoading();
            this.ubClose = new Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide(this.components);
            this.ubCompare = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.usReset = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.usApply = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.usRight = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usLeft = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usTop = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usBottom = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usTimeUtc = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usOffset = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usUserArea = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.SuspendLayout();
            // 
            // cbUseUtc
            // 
            this.cbUseUtc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbUseUtc.Location = new System.Drawing.Point(92, 157);
            this.cbUseUtc.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cbUseUtc.Name = "cbUseUtc";
            this.cbUseUtc.Size = new System.Drawing.Size(145, 18);
            this.cbUseUtc.TabIndex = 15;
            this.cbUseUtc.Text = "Apply current UTC";
            this.cbUseUtc.UseVisualStyleBackColor = true;
            // 
            // cboBeepSound
            // 
            this.cboBeepSound.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboBeepSound.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBeepSound.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboBeepSound.FormattingEnabled = true;
            this.cboBeepSound.ItemHeight = 17;
            this.cboBeepSound.Location = new System.Drawing.Point(92, 57);
            this.cboBeepSound.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cboBeepSound.Name = "cboBeepSound";
            this.cboBeepSound.Size = new System.Drawing.Size(145, 23);
            this.cboBeepSound.TabIndex = 7;
            // 
            // userShape18
            // 
            this.userShape18.Alignment = System.Drawing.StringAlignment.Far;
            this.userShape18.AllowNarrowSetWidth = true;
            this.userShape18.CustomObject = null;
            this.userShape18.DefaultText = "";
            this.userShape18.Location = new System.Drawing.Point(13, 132);
            this.userShape18.Margin = new System.Windows.Forms.Padding(3, 1, 0, 1);
            this.userShape18.Name = "userShape18";
            this.userShape18.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape18.Size = new System.Drawing.Size(15, 23);
            this.userShape18.TabIndex = 10;
            this.userShape18.Text = "—";
            // 
            // usTimeLocal
            // 
            this.usTimeLocal.Alignment = System.Drawing.StringAlignment.Near;
            this.usTimeLocal.AllowNarrowSetWidth = true;
            this.usTimeLocal.CustomObject = null;
            this.usTimeLocal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.usTimeLocal.Location = new System.Drawing.Point(31, 132);
            this.usTimeLocal.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usTimeLocal.Name = "usTimeLocal";
            this.usTimeLocal.Offset = new System.Drawing.Point(1, 0);
            this.usTimeLocal.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.usTimeLocal.Size = new System.Drawing.Size(55, 23);
            this.usTimeLocal.TabIndex = 11;
            this.usTimeLocal.Text = "Local time";
            // 
            // usBeepSound
            // 
            this.usBeepSound.Alignment = System.Drawing.StringAlignment.Near;
            this.usBeepSound.AllowNarrowSetWidth = true;
            this.usBeepSound.CustomObject = null;
            this.usBeepSound.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usBeepSound.Location = new System.Drawing.Point(13, 57);
            this.usBeepSound.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usBeepSound.Name = "usBeepSound";
            this.usBeepSound.Offset = new System.Drawing.Point(1, 0);
            this.usBeepSound.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.usBeepSound.Size = new System.Drawing.Size(73, 23);
            this.usBeepSound.TabIndex = 6;
            this.usBeepSound.Text = "Beep sound";
            // 
            // utbTimeLocal
            // 
            this.utbTimeLocal.BackColor = System.Drawing.SystemColors.Window;
            this.utbTimeLocal.BorderCorner = 0;
            this.utbTimeLocal.DefaultText = "";
            this.utbTimeLocal.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbTimeLocal.Location = new System.Drawing.Point(92, 132);
            this.utbTimeLocal.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.utbTimeLocal.Name = "utbTimeLocal";
            this.utbTimeLocal.ReadOnly = false;
            this.utbTimeLocal.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.utbTimeLocal.Size = new System.Drawing.Size(145, 23);
            this.utbTimeLocal.TabIndex = 12;
            // 
            // utbTimeUtc
            // 
            this.utbTimeUtc.BackColor = System.Drawing.SystemColors.Window;
            this.utbTimeUtc.BorderCorner = 0;
            this.utbTimeUtc.DefaultText = "";
            this.utbTimeUtc.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbTimeUtc.Location = new System.Drawing.Point(92, 82);
            this.utbTimeUtc.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.utbTimeUtc.Name = "utbTimeUtc";
            this.utbTimeUtc.ReadOnly = false;
            this.utbTimeUtc.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.utbTimeUtc.Size = new System.Drawing.Size(145, 23);
            this.utbTimeUtc.TabIndex = 9;
            // 
            // utbUserArea
            // 
            this.utbUserArea.BackColor = System.Drawing.SystemColors.Window;
            this.utbUserArea.BorderCorner = 0;
            this.utbUserArea.DefaultText = "";
            this.utbUserArea.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbUserArea.Location = new System.Drawing.Point(92, 32);
            this.utbUserArea.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.utbUserArea.Name = "utbUserArea";
            this.utbUserArea.ReadOnly = false;
            this.utbUserArea.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBox.ShapeType.InnerShadow;
            this.utbUserArea.Size = new System.Drawing.Size(145, 23);
            this.utbUserArea.TabIndex = 5;
            // 
            // utbsOffset
            // 
            this.utbsOffset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.utbsOffset.BorderCorner = 0;
            this.utbsOffset.DefaultText = "";
            this.utbsOffset.Description = "[min]";
            this.utbsOffset.Location = new System.Drawing.Point(92, 107);
            this.utbsOffset.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.utbsOffset.Name = "utbsOffset";
            this.utbsOffset.ReadOnly = false;
            this.utbsOffset.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit.ShapeType.InnerShadow;
            this.utbsOffset.Size = new System.Drawing.Size(145, 23);
            this.utbsOffset.TabIndex = 14;
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.Gray;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(53, 179);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 25);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 17;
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
            this.ubClose.TabIndex = 1;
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
            this.ubCompare.Location = new System.Drawing.Point(13, 179);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new System.Drawing.Size(25, 25);
            this.ubCompare.TabIndex = 16;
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
            this.usReset.Location = new System.Drawing.Point(81, 179);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(75, 25);
            this.usReset.TabIndex = 18;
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
            this.usApply.Location = new System.Drawing.Point(162, 179);
            this.usApply.Name = "usApply";
            this.usApply.Size = new System.Drawing.Size(75, 25);
            this.usApply.TabIndex = 19;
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
            this.usRight.Size = new System.Drawing.Size(10, 185);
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
            this.usLeft.Size = new System.Drawing.Size(10, 185);
            this.usLeft.TabIndex = 2;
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
            this.usTop.Text = "ETC Setup";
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
            this.usBottom.Location = new System.Drawing.Point(0, 210);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-12, -1);
            this.usBottom.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelTrailDown;
            this.usBottom.Size = new System.Drawing.Size(250, 15);
            this.usBottom.TabIndex = 20;
            // 
            // usTimeUtc
            // 
            this.usTimeUtc.Alignment = System.Drawing.StringAlignment.Near;
            this.usTimeUtc.AllowNarrowSetWidth = true;
            this.usTimeUtc.CustomObject = null;
            this.usTimeUtc.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTimeUtc.Location = new System.Drawing.Point(13, 82);
            this.usTimeUtc.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usTimeUtc.Name = "usTimeUtc";
            this.usTimeUtc.Offset = new System.Drawing.Point(1, 0);
            this.usTimeUtc.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.usTimeUtc.Size = new System.Drawing.Size(73, 23);
            this.usTimeUtc.TabIndex = 8;
            this.usTimeUtc.Text = "System date";
            // 
            // usOffset
            // 
            this.usOffset.Alignment = System.Drawing.StringAlignment.Near;
            this.usOffset.AllowNarrowSetWidth = true;
            this.usOffset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.usOffset.CustomObject = null;
            this.usOffset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usOffset.Location = new System.Drawing.Point(13, 107);
            this.usOffset.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usOffset.Name = "usOffset";
            this.usOffset.Offset = new System.Drawing.Point(1, 0);
            this.usOffset.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.usOffset.Size = new System.Drawing.Size(73, 23);
            this.usOffset.TabIndex = 13;
            this.usOffset.Text = "UTC offset";
            // 
            // usUserArea
            // 
            this.usUserArea.Alignment = System.Drawing.StringAlignment.Near;
            this.usUserArea.AllowNarrowSetWidth = true;
            this.usUserArea.CustomObject = null;
            this.usUserArea.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usUserArea.Location = new System.Drawing.Point(13, 32);
            this.usUserArea.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usUserArea.Name = "usUserArea";
            this.usUserArea.Offset = new System.Drawing.Point(1, 0);
            this.usUserArea.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.usUserArea.Size = new System.Drawing.Size(73, 23);
            this.usUserArea.TabIndex = 4;
            this.usUserArea.Text = "User area";
            // 
            // ViewA2300GeneralConfig
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.cbUseUtc);
            this.Controls.Add(this.userShape18);
            this.Controls.Add(this.usTimeLocal);
            this.Controls.Add(this.cboBeepSound);
            this.Controls.Add(this.usBeepSound);
            this.Controls.Add(this.utbTimeLocal);
            this.Controls.Add(this.utbTimeUtc);
            this.Controls.Add(this.utbUserArea);
            this.Controls.Add(this.utbsOffset);
            this.Controls.Add(this.userLoading);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.ubCompare);
            this.Controls.Add(this.usReset);
            this.Controls.Add(this.usApply);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.usBottom);
            this.Controls.Add(this.usTimeUtc);
            this.Controls.Add(this.usOffset);
            this.Controls.Add(this.usUserArea);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewA2300GeneralConfigUtc";
            this.Size = new System.Drawing.Size(250, 225);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Child controls created in InitializeComponent. The inputs and their captions are bound
        /// to _info in the constructor.
        /// </summary>
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usUserArea;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usTop;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usLeft;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usRight;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usBottom;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButton usApply;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButton usReset;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButton ubCompare;
        private Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide ubClose;
        private Com.Lorrotix.A2300.Presentation.UserLoading userLoading;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usOffset;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit utbsOffset;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox utbUserArea;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox utbTimeUtc;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usTimeUtc;
        private System.Windows.Forms.CheckBox cbUseUtc;
        private System.Windows.Forms.ComboBox cboBeepSound;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usBeepSound;
        private Com.Lorrotix.A2300.Presentation.Controls.UserTextBox utbTimeLocal;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape usTimeLocal;
        private Com.Lorrotix.A2300.Presentation.Controls.UserShape userShape18;
        #endregion
    }
}
