/*
 * A WinForms panel that edits the general configuration of one or more A2300 devices: user area
 * bytes, touch beep, system UTC time, local time and timezone offset. The constructor binds each
 * control's value and back color to a field of the shared _info object, so user edits and device
 * reads both pass through it. Callers first hand over the target addresses through AssignMany.
 * RefreshMany, CompareMany and ApplyMany then work on that list: each disables its own button and
 * shows the spinner, passes GetLambda, GetChangesLambda or SetLambda to WatchableEx, and restores
 * the UI in its completion callback. These three operations and closing the panel all take the
 * same lock.
 */
using System;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Collections.Generic;

using Com.Lorrotix.A2300.Presentation;
using Com.Lorrotix.A2300.Presentation.Controls;

using A2300SetupManager.Util;
using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.Shared;

using A2300SetupManager.View.Parsers;

namespace A2300SetupManager.View.A2300Basic
{
    /// <summary>
    /// Keeps the control out of the designer toolbox; it is only created in code.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewA2300GeneralConfigV2 : UserControl, IPollable, IReporter, IReportee
    {
        /// <summary>
        /// Incremented by the Apply, Refresh and Compare callbacks alike, so the status bar numbers
        /// all operations in one sequence.
        /// </summary>
        private Int32 _count;
        /// <summary>
        /// Lock shared by ApplyMany, RefreshMany, CompareMany and ubClose_Click, so closing cannot
        /// overlap the start of an operation.
        /// </summary>
        private Object _syncObject;
        /// <summary>
        /// Address list stored by AssignMany. It is replaced, never changed in place, and
        /// GetChangesLambda and SetLambda skip any device not in it.
        /// </summary>
        private List<String> _lastIPAddress;
        /// <summary>
        /// Parser for the local time field. Its DstConverter comes from the shared data of the
        /// single selected device, and is null when several devices are shown.
        /// </summary>
        private ParseProviderDateTimeUtc _dstProvider;
        /// <summary>
        /// Parser for the user area text. Its Encoding follows cboEncodings, so the same bytes can
        /// be shown in another encoding.
        /// </summary>
        private ParseProviderEncoding _parserText;
        private Boolean _isUserDisposable;
        public Boolean IsUserDisposable
        {
            get { return _isUserDisposable; }
            // Also shows or hides the close button, so only a view the user may remove offers the
            // X.
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }
        private WatchA2300GeneralConfig _info;
        public WatchA2300GeneralConfig Info
        {
            get { return _info; }
        }
        
        public event EventHandler<SharedDataChangedArgs> OnReporting;
        
        #region Constructor

        public ViewA2300GeneralConfigV2()
        {
            _syncObject = new Object();
            _lastIPAddress = new List<String>();
            _dstProvider = new ParseProviderDateTimeUtc("yyyy-MM-dd HH:mm:ss");
            _parserText = new ParseProviderEncoding();
            _info = new WatchA2300GeneralConfig();

            InitializeComponent();
            {
                usTop.Shape = UserShape.ShapeType.Custom;
                usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle;

                usApply.Offset = new Point(-5, 0);
                AResult.Try(() => usApply.PaintCustom += UserAuthority.PaintCustomButtonLock);
                
                ComboBoxEx.InitializeEnums<EnableState>(cboBeepSound, x => x.ToString());
                ComboBoxEx.InitializeNormal(cboEncodings);
                {
                    // Each item's Value is an Encoding object, so SelectedValue returns an
                    // Encoding in cboEncodings_SelectedIndexChanged. DataSource is set after the
                    // member names it relies on.
                    var item = new[]
                    {
                        new { Display = "Unicode",               Value = Encoding.Unicode    },
                        new { Display = "Unicode (big endian)",  Value = Encoding.BigEndianUnicode   },
                        new { Display = "UTF-8",                 Value = Encoding.UTF8   },
                        new { Display = "ASCII",                 Value = Encoding.ASCII  },
                    };
                    cboEncodings.DisplayMember = "Display";
                    cboEncodings.ValueMember = "Value";
                    cboEncodings.DataSource = item;
                }
            }
            { 
                // The user area text goes through _parserText, so the stored bytes are shown in
                // the selected encoding.
                utbUserArea.AddBindingWithEvents("Text", _info.UserArea2, i => i.Parameter, _parserText);
                cboBeepSound.AddBindingWithEvents("SelectedValue", _info.TouchBeepSoundEnable, i => i.Parameter);
                utbTimeUtc.AddBindingWithEvents("Text", _info.SystemUtc, i => i.Parameter, new ParseProviderDateTime("yyyy-MM-dd HH:mm:ss"));
                utbTimeLocal.AddBindingWithEvents("Text", _info.SystemTimeLocal, i => i.Parameter, _dstProvider);
                // Offset limited to -720..840 minutes, that is -12 h to +14 h.
                utbsOffset.AddBindingWithEvents("Text", _info.TimezoneOffset, i => i.Parameter, new ParseProviderShort(-720, 840));

                // The BackColor bindings show each field's changed state. SetLambda later tests
                // BackColor == COLOR_CHANGED to decide which fields to write.
                utbUserArea.AddBindingWithEvents("BackColor", _info.UserArea2, i => i.BackColor);
                cboBeepSound.AddBindingWithEvents("BackColor", _info.TouchBeepSoundEnable, i => i.BackColor);
                utbTimeUtc.AddBindingWithEvents("BackColor", _info.SystemUtc, i => i.BackColor);
                utbTimeLocal.AddBindingWithEvents("BackColor", _info.SystemTimeLocal, i => i.BackColor);
                utbsOffset.AddBindingWithEvents("BackColor", _info.TimezoneOffset, i => i.BackColor);

                usUserArea.AddBindingWithEvents("BackColor", _info.UserArea2, i => i.BackColor, null, true);
                usBeepSound.AddBindingWithEvents("BackColor", _info.TouchBeepSoundEnable, i => i.BackColor, null, true);
                usTimeUtc.AddBindingWithEvents("BackColor", _info.SystemUtc, i => i.BackColor, null, true);
                usTimeLocal.AddBindingWithEvents("BackColor", _info.SystemTimeLocal, i => i.BackColor, null, true);
                usOffset.AddBindingWithEvents("BackColor", _info.TimezoneOffset, i => i.BackColor, null, true);

                // When checked, SetLambda sends the current UTC time instead of the typed system
                // date.
                cbUseUtc.AddBindingWithEvents("Checked", _info.UseCurrentUtc, i => i.Parameter, new ParseProviderBoolean(), true);
            }
        }

        #endregion

        #region Public method
        
        /// <summary>
        /// Returns false when addressList has the same items in the same order as the stored list.
        /// The comparison is order-sensitive: ["A","B"] after ["B","A"] returns true and replaces
        /// the list.
        /// </summary>
        public Boolean AssignMany(String singleAddress, List<String> addressList)
        {
            if (Enumerable.SequenceEqual(addressList, _lastIPAddress))
                return false;

            // Copies the list so later changes to the caller's list do not reach this view.
            _lastIPAddress = new List<String>(addressList);
            return true;
        }

        /// <summary>
        /// With no argument, writes to every stored address. A retry passes just the failed
        /// addresses.
        /// </summary>
        public void ApplyMany(List<String> ipAddrApply = null)
        {
            Action action = () =>
            {
                usApply.Enabled = false;
                userLoading.Visible = true;
            };
            // Always updates the status bar and re-enables Apply. If isChanged is false, it stops
            // there: no refresh and no report. On failures the user may retry only the failed set.
            // Otherwise, and after a full success, it re-reads every stored address and raises
            // OnReporting with the successful addresses.
            WatchableEx.OnCompleteDelegate callback = delegate(TimeSpan ts, XBatchResult2 result, Boolean isChanged)
            {
                usBottom.Text = String.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                usApply.Enabled = true;
                userLoading.Visible = false;
                if (!isChanged) return;

                if (result.Fail.Count > 0)
                {
                    FormRetry formReretry = new FormRetry();
                    formReretry.BatchResult = result;
                    formReretry.StartPosition = FormStartPosition.CenterParent;
                    if (formReretry.ShowDialog() == DialogResult.Yes)
                    {
                        // Recursive call limited to result.Fail, so devices that already succeeded
                        // are not written again.
                        ApplyMany(result.Fail);
                    }
                    else
                    {
                        WatchableEx.Refresh(_lastIPAddress, _info, GetLambda, null);

                        if (OnReporting != null)
                            OnReporting(this, new SharedDataChangedArgs(SharedDataType.TimezoneOffset, result.Successful));
                    }
                }
                else
                {
                    WatchableEx.Refresh(_lastIPAddress, _info, GetLambda, null);

                    if (OnReporting != null)
                        OnReporting(this, new SharedDataChangedArgs(SharedDataType.TimezoneOffset, result.Successful));
                }
            };

            List<String> applicableIPs = ipAddrApply ?? _lastIPAddress;
            Boolean applyAll = _lastIPAddress.Except(applicableIPs).Any();

            // ------------------------------

            Boolean lockTaken = false;
            try
            {
                // lockTaken makes the finally release the lock only when Enter actually took it.
                Monitor.Enter(_syncObject, ref lockTaken);

                // Runs the button-disable step inline, so the UI is locked before the device work
                // starts.
                new Task(action).RunSynchronously();
                WatchableEx.ApplyChangesManually(applicableIPs, GetChangesLambda, SetLambda, false, callback);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(_syncObject);
            }
        }

        public void RefreshMany()
        {
            Action action = () =>
            {
                usReset.Enabled = false;
                userLoading.Visible = true;
            };
            // A null or empty result discards the view's changes. One device gets its DST
            // converter set before merging, so local time shows that device's daylight saving.
            // Several devices clear the converter. Exceptions are swallowed, but the finally block
            // always restores the buttons and spinner.
            Action<TimeSpan, List<StuffA2300GeneralConfig>> callback = delegate(TimeSpan ts, List<StuffA2300GeneralConfig> list)
            {
                try
                {
                    if (list == null || list.Count <= 0)
                        _info.ResetChanges();
                    else if (list.Count == 1)
                    {
                        // 설정 시각 동기화 부분
                        var ipAddress = _lastIPAddress.FirstOrDefault();
                        {
                            // Without shared data for the address, the converter is set to null.
                            SharedData sharedData = Shared.GetData(ipAddress);
                            IDstConverter converter = (sharedData == null) ? null : sharedData.DstConverter;
                            _dstProvider.DstConverter = converter;
                            _info.MergeChanges(list);
                        }
                        // 설정 시각 동기화 부분
                    }
                    else
                    {
                        _dstProvider.DstConverter = null;
                        _info.MergeChanges(list);
                    }
                }
                catch (Exception) { }
                finally
                {
                    usBottom.Text = String.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                        ++_count, DateTime.Now, ts.TotalMilliseconds);
                    usReset.Enabled = true;
                    userLoading.Visible = false;
                }
            };

            // Uses the stored reference directly; AssignMany swaps in a new list rather than
            // editing this one.
            List<String> applicableIPs = _lastIPAddress;

            // ------------------------------

            Boolean lockTaken = false;
            try
            {
                Monitor.Enter(_syncObject, ref lockTaken);

                new Task(action).RunSynchronously();
                WatchableEx.RefreshManually(applicableIPs, GetLambda, callback);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(_syncObject);
            }
        }

        public void CompareMany()
        {
            Action action = () =>
            {
                ubCompare.Enabled = false;
                userLoading.Visible = true;
            };
            // Only restores the UI; the comparison result is handled inside WatchableEx.Compare.
            Action<TimeSpan> callback = ts =>
            {
                usBottom.Text = String.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                    ++_count, DateTime.Now, ts.TotalMilliseconds);
                ubCompare.Enabled = true;
                userLoading.Visible = false;
            };

            List<String> applicableIPs = _lastIPAddress;

            // ------------------------------

            Boolean lockTaken = false;
            try
            {
                Monitor.Enter(_syncObject, ref lockTaken);

                new Task(action).RunSynchronously();
                // The title text from usTop is passed along with the addresses.
                WatchableEx.Compare(applicableIPs, _info, GetLambda, callback, usTop.Text);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(_syncObject);
            }
        }

        /// <summary>
        /// Acts only when the SummerTime flag is set, exactly one device is shown, and that device
        /// is among ipAddresses. It then swaps in the device's current DST converter.
        /// </summary>
        public void RenewControl(List<String> ipAddresses, SharedDataType sharedDataType)
        {
            // 섬머타임 설정 변화시 설정시각 동기화를 위한 부분

            if (!sharedDataType.HasFlag(SharedDataType.SummerTime))
                return;

            if (_lastIPAddress.Count != 1)
                return;
            var ipAddress = _lastIPAddress.FirstOrDefault();
            if (!ipAddresses.Contains(ipAddress))
                return;

            IDstConverter converter = null;
            try
            {
                SharedData sharedData = Shared.GetData(ipAddress);
                if (sharedData == null)
                    return;
                converter = sharedData.DstConverter;
            }
            finally
            {
                // Runs on the early return too, which leaves the converter null when the device
                // has no shared data.
                _dstProvider.DstConverter = converter;
                // Re-parses the stored local time with the new converter, so the display follows
                // the changed daylight saving setting.
                _info.SystemTimeLocal.RefreshParameter();
            }
        }

        #endregion

        #region Local method
        
        /// <summary>
        /// Casts to A2300Device, so any other client type throws InvalidCastException.
        /// </summary>
        StuffA2300GeneralConfig GetLambda(ModbusTcpClient d)
        {
            A2300Device device = (A2300Device)d;
            return device.GetGeneralConfig();
        }

        /// <summary>
        /// Returns an empty list for devices outside the stored list, so they report no changes.
        /// For the others it unlocks control and setup, reads the device's config, and diffs it
        /// against _info.
        /// </summary>
        List<XChanges> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> ignored)
        {
            var ipAddr = IPEndPointEx.ToAddressString(d.IpEndpoint);
            var isChecked = (_lastIPAddress != null) && (_lastIPAddress.Contains(ipAddr));
            if (!isChecked)
                return new List<XChanges>();

            A2300Device device = (A2300Device)d;
            device.UnlockControl();
            device.UnlockSetup();

            var stuff = device.GetGeneralConfig();
            // Wraps the single read in an array for GetChangesFrom.
            return _info.GetChangesFrom(new[] { stuff }, null, true).ToList();
        }

        /// <summary>
        /// Writes only the fields marked changed. Each unchanged field stays null and is passed as
        /// null to SetGeneralConfigSeparately.
        /// </summary>
        void SetLambda(ModbusTcpClient d)
        {
            var ipAddr = IPEndPointEx.ToAddressString(d.IpEndpoint);
            var isChecked = (_lastIPAddress != null) && (_lastIPAddress.Contains(ipAddr));
            if (!isChecked)
                return;

            // -----

            A2300Device device = (A2300Device)d;
            device.UnlockControl();
            device.UnlockSetup();

            // -----

            Int16? utcOffset = null;
            // The `as` casts give null if the parameter holds another type, and that field is then
            // sent as null.
            if (_info.TimezoneOffset.BackColor == XObject.COLOR_CHANGED)
                utcOffset = _info.TimezoneOffset.Parameter as Int16?;

            // The user area bytes are passed only when changed, like the other fields.
            Byte[] userArea = null;
            if (_info.UserArea2.BackColor == XObject.COLOR_CHANGED)
                userArea = _info.UserArea2.Parameter as Byte[];

            EnableState? beep = null;
            if (_info.TouchBeepSoundEnable.BackColor == XObject.COLOR_CHANGED)
                beep = _info.TouchBeepSoundEnable.Parameter as EnableState?;

            DateTime? sysTime = null;
            var isUseCurrentUtc = _info.UseCurrentUtc.Parameter as Boolean?;
            // A checked "Apply current UTC" overrides any edited system date. The time is taken
            // when SetLambda runs, not when Apply was clicked.
            if (isUseCurrentUtc ?? false ) 
                sysTime = DateTime.Now.ToUniversalTime();
            else if (_info.SystemUtc.BackColor == XObject.COLOR_CHANGED)
                sysTime = _info.SystemUtc.Parameter as DateTime?;

            device.SetGeneralConfigSeparately(userArea, sysTime, utcOffset, beep);
        }

        #endregion

        #region Event handler

        /// <summary>
        /// Apply needs both a confirmed warning and a password check before any device is written.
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
        /// Runs under the shared lock. If the parent is not a Panel, it returns without removing or
        /// disposing the view.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            Boolean lockTaken = false;
            try
            {
                Monitor.Enter(_syncObject, ref lockTaken);

                Panel panel = this.Parent as Panel;
                if (panel == null)
                    return;

                panel.Controls.Remove(this);
                this.Dispose();
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(_syncObject);
            }
        }

        /// <summary>
        /// Changing the encoding only re-parses the user area bytes for display; the label states
        /// that the encoding itself is not saved.
        /// </summary>
        private void cboEncodings_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox combobox = sender as ComboBox;
            if (combobox == null)
                return;

            Encoding encoding = combobox.SelectedValue as Encoding;
            if (encoding == null)
                return;

            _parserText.Encoding = encoding;
            _info.UserArea2.RefreshParameter();
        }

        #endregion

        #region Dispose pattern

        /// <summary>
        /// Disposes the designer container, then the base control.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #endregion

        #region Component designer

        private System.ComponentModel.IContainer components = null;

        private UserShape usUserArea;
        private UserShape usTop;
        private UserShape usLeft;
        private UserShape usRight;
        private UserShape usBottom;
        private UserButton usApply;
        private UserButton usReset;
        private UserButton ubCompare;
        private UserButtonSide ubClose;
        private UserLoading userLoading;
        private UserShape usOffset;
        private UserTextBoxSplit utbsOffset;
        private UserTextBox utbUserArea;
        private UserTextBox utbTimeUtc;
        private UserShape usTimeUtc;
        private CheckBox cbUseUtc;
        private ComboBox cboBeepSound;
        private UserShape usBeepSound;
        private UserTextBox utbTimeLocal;
        private UserShape usTimeLocal;
        private UserShape userShape18;
        private UserShape userShape2;
        private ComboBox cboEncodings;
        private UserShape userShape20;
        private Label label2;

        /// <summary>
        /// Designer layout: creates and places the controls and wires the click and selection
        /// handlers to the methods above.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            cbUseUtc = new CheckBox();
            cboBeepSound = new ComboBox();
            cboEncodings = new ComboBox();
            userShape2 = new UserShape(components);
            userShape18 = new UserShape(components);
            usTimeLocal = new UserShape(components);
            usBeepSound = new UserShape(components);
            utbTimeLocal = new UserTextBox(components);
            utbTimeUtc = new UserTextBox(components);
            utbUserArea = new UserTextBox(components);
            utbsOffset = new UserTextBoxSplit(components);
            userLoading = new UserLoading();
            ubClose = new UserButtonSide(components);
            ubCompare = new UserButton(components);
            usReset = new UserButton(components);
            usApply = new UserButton(components);
            usRight = new UserShape(components);
            usLeft = new UserShape(components);
            usTop = new UserShape(components);
            usBottom = new UserShape(components);
            usTimeUtc = new UserShape(components);
            usOffset = new UserShape(components);
            usUserArea = new UserShape(components);
            userShape20 = new UserShape(components);
            label2 = new Label();
            SuspendLayout();
            // 
            // cbUseUtc
            // 
            cbUseUtc.Location = new Point(92, 182);
            cbUseUtc.Margin = new Padding(3, 1, 3, 1);
            cbUseUtc.Name = "cbUseUtc";
            cbUseUtc.Size = new Size(145, 18);
            cbUseUtc.TabIndex = 19;
            cbUseUtc.Text = "Apply current UTC";
            cbUseUtc.UseVisualStyleBackColor = true;
            // 
            // cboBeepSound
            // 
            cboBeepSound.DrawMode = DrawMode.OwnerDrawFixed;
            cboBeepSound.DropDownStyle = ComboBoxStyle.DropDownList;
            cboBeepSound.FlatStyle = FlatStyle.System;
            cboBeepSound.FormattingEnabled = true;
            cboBeepSound.ItemHeight = 17;
            cboBeepSound.Location = new Point(92, 82);
            cboBeepSound.Margin = new Padding(3, 1, 3, 1);
            cboBeepSound.Name = "cboBeepSound";
            cboBeepSound.Size = new Size(145, 23);
            cboBeepSound.TabIndex = 11;
            // 
            // cboEncodings
            // 
            cboEncodings.DrawMode = DrawMode.OwnerDrawFixed;
            cboEncodings.DropDownStyle = ComboBoxStyle.DropDownList;
            cboEncodings.FlatStyle = FlatStyle.System;
            cboEncodings.FormattingEnabled = true;
            cboEncodings.ItemHeight = 17;
            cboEncodings.Location = new Point(92, 57);
            cboEncodings.Margin = new Padding(3, 1, 3, 1);
            cboEncodings.Name = "cboEncodings";
            cboEncodings.Size = new Size(145, 23);
            cboEncodings.TabIndex = 9;
            cboEncodings.SelectedIndexChanged += cboEncodings_SelectedIndexChanged;
            // 
            // userShape2
            // 
            userShape2.Alignment = StringAlignment.Near;
            userShape2.AllowNarrowSetWidth = true;
            userShape2.CustomObject = null;
            userShape2.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            userShape2.ForeColor = SystemColors.GrayText;
            userShape2.Location = new Point(13, 57);
            userShape2.Margin = new Padding(3, 1, 3, 1);
            userShape2.Name = "userShape2";
            userShape2.Offset = new Point(1, 0);
            userShape2.Shape = UserShape.ShapeType.LabelUnderline;
            userShape2.Size = new Size(73, 23);
            userShape2.TabIndex = 8;
            userShape2.Text = "Encoding type";
            // 
            // userShape18
            // 
            userShape18.Alignment = StringAlignment.Far;
            userShape18.AllowNarrowSetWidth = true;
            userShape18.CustomObject = null;
            userShape18.DefaultText = "";
            userShape18.Location = new Point(13, 157);
            userShape18.Margin = new Padding(3, 1, 0, 1);
            userShape18.Name = "userShape18";
            userShape18.Shape = UserShape.ShapeType.Label;
            userShape18.Size = new Size(15, 23);
            userShape18.TabIndex = 16;
            userShape18.Text = "—";
            // 
            // usTimeLocal
            // 
            usTimeLocal.Alignment = StringAlignment.Near;
            usTimeLocal.AllowNarrowSetWidth = true;
            usTimeLocal.CustomObject = null;
            usTimeLocal.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            usTimeLocal.Location = new Point(31, 157);
            usTimeLocal.Margin = new Padding(3, 1, 3, 1);
            usTimeLocal.Name = "usTimeLocal";
            usTimeLocal.Offset = new Point(1, 0);
            usTimeLocal.Shape = UserShape.ShapeType.LabelUnderline;
            usTimeLocal.Size = new Size(55, 23);
            usTimeLocal.TabIndex = 17;
            usTimeLocal.Text = "Local time";
            // 
            // usBeepSound
            // 
            usBeepSound.Alignment = StringAlignment.Near;
            usBeepSound.AllowNarrowSetWidth = true;
            usBeepSound.CustomObject = null;
            usBeepSound.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usBeepSound.Location = new Point(13, 82);
            usBeepSound.Margin = new Padding(3, 1, 3, 1);
            usBeepSound.Name = "usBeepSound";
            usBeepSound.Offset = new Point(1, 0);
            usBeepSound.Shape = UserShape.ShapeType.LabelUnderline;
            usBeepSound.Size = new Size(73, 23);
            usBeepSound.TabIndex = 10;
            usBeepSound.Text = "Beep sound";
            // 
            // utbTimeLocal
            // 
            utbTimeLocal.BackColor = SystemColors.Window;
            utbTimeLocal.BorderCorner = 0;
            utbTimeLocal.DefaultText = "";
            utbTimeLocal.EditingTextBoxOffset = new Point(0, 1);
            utbTimeLocal.Location = new Point(92, 157);
            utbTimeLocal.Margin = new Padding(3, 1, 3, 1);
            utbTimeLocal.Name = "utbTimeLocal";
            utbTimeLocal.ReadOnly = false;
            utbTimeLocal.Shape = UserTextBox.ShapeType.InnerShadow;
            utbTimeLocal.Size = new Size(145, 23);
            utbTimeLocal.TabIndex = 18;
            // 
            // utbTimeUtc
            // 
            utbTimeUtc.BackColor = SystemColors.Window;
            utbTimeUtc.BorderCorner = 0;
            utbTimeUtc.DefaultText = "";
            utbTimeUtc.EditingTextBoxOffset = new Point(0, 1);
            utbTimeUtc.Location = new Point(92, 107);
            utbTimeUtc.Margin = new Padding(3, 1, 3, 1);
            utbTimeUtc.Name = "utbTimeUtc";
            utbTimeUtc.ReadOnly = false;
            utbTimeUtc.Shape = UserTextBox.ShapeType.InnerShadow;
            utbTimeUtc.Size = new Size(145, 23);
            utbTimeUtc.TabIndex = 13;
            // 
            // utbUserArea
            // 
            utbUserArea.BackColor = SystemColors.Window;
            utbUserArea.BorderCorner = 0;
            utbUserArea.DefaultText = "";
            utbUserArea.EditingTextBoxOffset = new Point(0, 1);
            utbUserArea.Location = new Point(92, 32);
            utbUserArea.Margin = new Padding(3, 1, 3, 1);
            utbUserArea.Name = "utbUserArea";
            utbUserArea.ReadOnly = false;
            utbUserArea.Shape = UserTextBox.ShapeType.InnerShadow;
            utbUserArea.Size = new Size(145, 23);
            utbUserArea.TabIndex = 6;
            // 
            // utbsOffset
            // 
            utbsOffset.BorderCorner = 0;
            utbsOffset.DefaultText = "";
            utbsOffset.Description = "[min]";
            utbsOffset.Location = new Point(92, 132);
            utbsOffset.Margin = new Padding(3, 1, 3, 1);
            utbsOffset.Name = "utbsOffset";
            utbsOffset.ReadOnly = false;
            utbsOffset.Shape = UserTextBoxSplit.ShapeType.InnerShadow;
            utbsOffset.Size = new Size(145, 23);
            utbsOffset.TabIndex = 15;
            // 
            // userLoading
            // 
            userLoading.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            userLoading.ForeColor = Color.Gray;
            userLoading.IsActive = true;
            userLoading.Location = new Point(53, 223);
            userLoading.Margin = new Padding(3, 3, 0, 3);
            userLoading.Name = "userLoading";
            userLoading.RadiusInner = 6;
            userLoading.RadiusOuter = 8;
            userLoading.Size = new Size(25, 25);
            userLoading.SpokeCount = 11;
            userLoading.SpokeThickness = 3;
            userLoading.TabIndex = 21;
            userLoading.Text = "loadingCircle1";
            userLoading.Visible = false;
            // 
            // ubClose
            // 
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.BackColor = Color.Silver;
            ubClose.BorderCorner = 0;
            ubClose.BorderWidth = 0;
            ubClose.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            ubClose.ForeColor = Color.Gray;
            ubClose.Location = new Point(231, 5);
            ubClose.Margin = new Padding(3, 5, 3, 5);
            ubClose.Name = "ubClose";
            ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
            ubClose.Size = new Size(16, 16);
            ubClose.TabIndex = 1;
            ubClose.TabStop = false;
            ubClose.Text = "X";
            ubClose.Visible = false;
            ubClose.Click += ubClose_Click;
            // 
            // ubCompare
            // 
            ubCompare.AllowNarrowSetWidth = true;
            ubCompare.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ubCompare.BorderWidth = 2;
            ubCompare.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            ubCompare.Location = new Point(13, 223);
            ubCompare.Name = "ubCompare";
            ubCompare.Size = new Size(25, 25);
            ubCompare.TabIndex = 20;
            ubCompare.Text = "...";
            ubCompare.ThemeBackColor = Color.LightGray;
            ubCompare.ThemeBorderColor = Color.Gray;
            ubCompare.Click += ubCompare_Click;
            // 
            // usReset
            // 
            usReset.AllowNarrowSetWidth = true;
            usReset.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            usReset.BorderWidth = 2;
            usReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usReset.Location = new Point(81, 223);
            usReset.Name = "usReset";
            usReset.Size = new Size(75, 25);
            usReset.TabIndex = 22;
            usReset.Text = "Refresh";
            usReset.ThemeBackColor = Color.FromArgb(197, 224, 180);
            usReset.ThemeBorderColor = Color.FromArgb(112, 173, 71);
            usReset.Click += usReset_Click;
            // 
            // usApply
            // 
            usApply.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            usApply.BorderWidth = 2;
            usApply.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usApply.Location = new Point(162, 223);
            usApply.Name = "usApply";
            usApply.Size = new Size(75, 25);
            usApply.TabIndex = 23;
            usApply.Text = "Apply";
            usApply.Click += usApply_Click;
            // 
            // usRight
            // 
            usRight.Alignment = StringAlignment.Far;
            usRight.AllowNarrowSetWidth = true;
            usRight.BorderCorner = 0;
            usRight.CustomObject = null;
            usRight.DefaultText = "";
            usRight.Dock = DockStyle.Right;
            usRight.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            usRight.Location = new Point(240, 25);
            usRight.Margin = new Padding(0);
            usRight.Name = "usRight";
            usRight.Shape = UserShape.ShapeType.LabelRight;
            usRight.Size = new Size(10, 229);
            usRight.TabIndex = 4;
            // 
            // usLeft
            // 
            usLeft.Alignment = StringAlignment.Far;
            usLeft.AllowNarrowSetWidth = true;
            usLeft.BorderCorner = 0;
            usLeft.CustomObject = null;
            usLeft.DefaultText = "";
            usLeft.Dock = DockStyle.Left;
            usLeft.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            usLeft.Location = new Point(0, 25);
            usLeft.Margin = new Padding(0);
            usLeft.Name = "usLeft";
            usLeft.Shape = UserShape.ShapeType.LabelLeft;
            usLeft.Size = new Size(10, 229);
            usLeft.TabIndex = 2;
            // 
            // usTop
            // 
            usTop.Alignment = StringAlignment.Near;
            usTop.AllowNarrowSetWidth = true;
            usTop.BackColor = Color.Silver;
            usTop.BorderCorner = 0;
            usTop.CustomMode = UserShape.CustomModeType.Mode1;
            usTop.CustomObject = null;
            usTop.Dock = DockStyle.Top;
            usTop.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            usTop.Location = new Point(0, 0);
            usTop.Margin = new Padding(0, 0, 0, 6);
            usTop.Name = "usTop";
            usTop.Offset = new Point(6, 0);
            usTop.Shape = UserShape.ShapeType.LabelTopdown;
            usTop.Size = new Size(250, 25);
            usTop.TabIndex = 0;
            usTop.Text = "ETC Setup";
            // 
            // usBottom
            // 
            usBottom.Alignment = StringAlignment.Far;
            usBottom.AllowNarrowSetWidth = true;
            usBottom.BackColor = Color.Silver;
            usBottom.BorderCorner = 0;
            usBottom.CustomObject = null;
            usBottom.DefaultText = "";
            usBottom.Dock = DockStyle.Bottom;
            usBottom.Font = new Font("Segoe UI", 8F);
            usBottom.Location = new Point(0, 254);
            usBottom.Margin = new Padding(0, 3, 0, 0);
            usBottom.Name = "usBottom";
            usBottom.Offset = new Point(-12, -1);
            usBottom.Shape = UserShape.ShapeType.LabelTrailDown;
            usBottom.Size = new Size(250, 15);
            usBottom.TabIndex = 3;
            // 
            // usTimeUtc
            // 
            usTimeUtc.Alignment = StringAlignment.Near;
            usTimeUtc.AllowNarrowSetWidth = true;
            usTimeUtc.CustomObject = null;
            usTimeUtc.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTimeUtc.Location = new Point(13, 107);
            usTimeUtc.Margin = new Padding(3, 1, 3, 1);
            usTimeUtc.Name = "usTimeUtc";
            usTimeUtc.Offset = new Point(1, 0);
            usTimeUtc.Shape = UserShape.ShapeType.LabelUnderline;
            usTimeUtc.Size = new Size(73, 23);
            usTimeUtc.TabIndex = 12;
            usTimeUtc.Text = "System date";
            // 
            // usOffset
            // 
            usOffset.Alignment = StringAlignment.Near;
            usOffset.AllowNarrowSetWidth = true;
            usOffset.CustomObject = null;
            usOffset.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usOffset.Location = new Point(13, 132);
            usOffset.Margin = new Padding(3, 1, 3, 1);
            usOffset.Name = "usOffset";
            usOffset.Offset = new Point(1, 0);
            usOffset.Shape = UserShape.ShapeType.LabelUnderline;
            usOffset.Size = new Size(73, 23);
            usOffset.TabIndex = 14;
            usOffset.Text = "UTC offset";
            // 
            // usUserArea
            // 
            usUserArea.Alignment = StringAlignment.Near;
            usUserArea.AllowNarrowSetWidth = true;
            usUserArea.CustomObject = null;
            usUserArea.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usUserArea.Location = new Point(13, 32);
            usUserArea.Margin = new Padding(3, 1, 3, 1);
            usUserArea.Name = "usUserArea";
            usUserArea.Offset = new Point(1, 0);
            usUserArea.Shape = UserShape.ShapeType.LabelUnderline;
            usUserArea.Size = new Size(73, 23);
            usUserArea.TabIndex = 5;
            usUserArea.Text = "User area";
            // 
            // userShape20
            // 
            userShape20.Alignment = StringAlignment.Far;
            userShape20.AllowNarrowSetWidth = true;
            userShape20.CustomObject = null;
            userShape20.DefaultText = "";
            userShape20.Font = new Font("Segoe UI", 8F, FontStyle.Bold);
            userShape20.ForeColor = Color.DarkRed;
            userShape20.Location = new Point(2, 57);
            userShape20.Margin = new Padding(3, 1, 3, 1);
            userShape20.Name = "userShape20";
            userShape20.Offset = new Point(2, 0);
            userShape20.Shape = UserShape.ShapeType.Label;
            userShape20.Size = new Size(11, 10);
            userShape20.TabIndex = 44;
            userShape20.Text = "1)";
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label2.Font = new Font("Segoe UI", 8F);
            label2.ForeColor = Color.DarkRed;
            label2.Location = new Point(13, 202);
            label2.Margin = new Padding(3, 1, 3, 1);
            label2.Name = "label2";
            label2.Size = new Size(224, 17);
            label2.TabIndex = 45;
            label2.Text = "1) Encoding type itself is not saved.";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ViewA2300GeneralConfigV2
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.Window;
            Controls.Add(label2);
            Controls.Add(userShape20);
            Controls.Add(cboEncodings);
            Controls.Add(userShape2);
            Controls.Add(cbUseUtc);
            Controls.Add(userShape18);
            Controls.Add(usTimeLocal);
            Controls.Add(cboBeepSound);
            Controls.Add(usBeepSound);
            Controls.Add(utbTimeLocal);
            Controls.Add(utbTimeUtc);
            Controls.Add(utbUserArea);
            Controls.Add(utbsOffset);
            Controls.Add(userLoading);
            Controls.Add(ubClose);
            Controls.Add(ubCompare);
            Controls.Add(usReset);
            Controls.Add(usApply);
            Controls.Add(usRight);
            Controls.Add(usLeft);
            Controls.Add(usTop);
            Controls.Add(usBottom);
            Controls.Add(usTimeUtc);
            Controls.Add(usOffset);
            Controls.Add(usUserArea);
            Font = new Font("Segoe UI", 9F);
            Name = "ViewA2300GeneralConfigV2";
            Size = new Size(250, 269);
            ResumeLayout(false);
        }
        
        #endregion
    }
}
