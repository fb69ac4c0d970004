/*
 * Edits one general configuration (user area bytes, touch beep, system UTC, local time and a UTC
 * offset) for one or more devices addressed by IP strings, and applies it to those devices, reads
 * it back or compares it against them. The constructor binds each control's value and back color
 * to a field of the shared WatchA2300GeneralConfig, so edits and change highlighting flow through
 * that one object. AssignMany stores the address list; ApplyMany, RefreshMany and CompareMany hand
 * that list to WatchableEx with the device callbacks GetLambda, GetChangesLambda and SetLambda.
 * The callbacks skip any device not in the stored list, so AssignMany must run before the other
 * operations can reach a device.
 */
using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.Shared;
using A2300SetupManager.Util;
using A2300SetupManager.View.Parsers;
using Com.Lorrotix.A2300.Presentation.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace A2300SetupManager.View.A2300Basic
{
    [ToolboxItem(false)]
    public class ViewA2300GeneralConfigV3 : UserControl, IPollable, IReporter, IReportee
    {
        #region Variable

        /// <summary>
        /// Running counter shown in the status bar; every completed apply, refresh or compare adds
        /// one.
        /// </summary>
        private int _count;
        /// <summary>
        /// Held while an operation is started and while the control removes itself, so these steps
        /// don't interleave.
        /// </summary>
        private object _syncObject;
        /// <summary>
        /// Replaced by AssignMany rather than edited in place; the device callbacks test membership
        /// against it.
        /// </summary>
        private List<String> _lastIPAddress;

        /// <summary>
        /// Local-time parser; RefreshMany and RenewControl set its DstConverter only when one
        /// device is selected, and clear it otherwise.
        /// </summary>
        private ParseProviderDateTimeUtc _dstProvider;
        private ParseProviderEncoding _parserText;

        private bool _isUserDisposable;

        /// <summary>
        /// Holds the edited values and their change state; every binding and device callback reads
        /// or writes through it.
        /// </summary>
        private WatchA2300GeneralConfig _info;
        #endregion //Variable

        #region Property
        /// <summary>
        /// Also shows or hides the close button, whose handler removes this control from a parent
        /// Panel.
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
        public WatchA2300GeneralConfig Info { get { return _info; } }

        /// <summary>
        /// Raised after an apply that is not retried, with SharedDataType.TimezoneOffset and the
        /// list of successful addresses.
        /// </summary>
        public event EventHandler<SharedDataChangedArgs> OnReporting;

        #endregion //Property

        #region Constructor

        public ViewA2300GeneralConfigV3()
        {
            this._syncObject = new object();
            this._lastIPAddress = new List<String>();
            this._dstProvider = new ParseProviderDateTimeUtc("yyyy-MM-dd HH:mm:ss");
            this._parserText = new ParseProviderEncoding();
            this._info = new WatchA2300GeneralConfig();

            // Controls must exist before the bindings below refer to them.
            InitializeComponent();
            this.usTop.Shape = UserShape.ShapeType.Custom;
            this.usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle;
            this.usApply.Offset = new Point(-5, 0);

            AResult.Try(() => usApply.PaintCustom += UserAuthority.PaintCustomButtonLock);
            ComboBoxEx.InitializeEnums<EnableState>(this.cboBeepSound, f => f.ToString());

            // Parameter bindings convert between control text and values through the given
            // parsers; the offset parser takes -720 to 840, matching the "[min]" label, so -720 is
            // -12 h and 840 is +14 h.
            ControlEx.AddBindingWithEvents(this.utbUserArea, "Text", this._info.UserArea2, i => i.Parameter, this._parserText);
            ControlEx.AddBindingWithEvents(this.cboBeepSound, "SelectedValue", this._info.TouchBeepSoundEnable, i => i.Parameter);
            ControlEx.AddBindingWithEvents(this.utbTimeUtc, "Text", this._info.SystemUtc, i => i.Parameter, new ParseProviderDateTime("yyyy-MM-dd HH:mm:ss"));
            ControlEx.AddBindingWithEvents(this.utbTimeLocal, "Text", this._info.SystemTimeLocal, i => i.Parameter, this._dstProvider);
            ControlEx.AddBindingWithEvents(this.utbsOffset, "Text", this._info.TimezoneOffset, i => i.Parameter, new ParseProviderShort(-720, 840));

            // Back colors follow each field's change state, so edited values are highlighted in
            // both the input and its label.
            ControlEx.AddBindingWithEvents(this.utbUserArea, "BackColor", this._info.UserArea2, i => i.BackColor);
            ControlEx.AddBindingWithEvents(this.cboBeepSound, "BackColor", this._info.TouchBeepSoundEnable, i => i.BackColor);
            ControlEx.AddBindingWithEvents(this.utbTimeUtc, "BackColor", this._info.SystemUtc, i => i.BackColor);
            ControlEx.AddBindingWithEvents(this.utbTimeLocal, "BackColor", this._info.SystemTimeLocal, i => i.BackColor);
            ControlEx.AddBindingWithEvents(this.utbsOffset, "BackColor", this._info.TimezoneOffset, i => i.BackColor);
            ControlEx.AddBindingWithEvents(this.usUserArea, "BackColor", this._info.UserArea2, i => i.BackColor, null, true);
            ControlEx.AddBindingWithEvents(this.usBeepSound, "BackColor", this._info.TouchBeepSoundEnable, i => i.BackColor, null, true);
            ControlEx.AddBindingWithEvents(this.usTimeUtc, "BackColor", this._info.SystemUtc, i => i.BackColor, null, true);
            ControlEx.AddBindingWithEvents(this.usTimeLocal, "BackColor", this._info.SystemTimeLocal, i => i.BackColor, null, true);
            ControlEx.AddBindingWithEvents(this.usOffset, "BackColor", this._info.TimezoneOffset, i => i.BackColor, null, true);
            ControlEx.AddBindingWithEvents(this.cbUseUtc, "Checked", this._info.UseCurrentUtc, i => i.Parameter, new ParseProviderBoolean(), true);

            // Rebuilds the user-area tooltip whenever that field changes.
            this._info.UserArea2.PropertyChanged += _info_UserArea2_PropertyChanged;
        }

        #endregion //Constructor

        #region Operator

        /// <summary>
        /// Returns false when the list matches the stored one element by element and in order;
        /// ["a","b"] after ["b","a"] still counts as new. A copy is stored so later edits to the
        /// caller's list don't leak in.
        /// </summary>
        public bool AssignMany(string singleAddress, List<String> addressList)
        {
            if (addressList.SequenceEqual(this._lastIPAddress))
                return false;

            this._lastIPAddress = new List<String>(addressList);
            return true;
        }

        /// <summary>
        /// A null argument applies to the stored list; a retry passes only the failed addresses.
        /// </summary>
        public void ApplyMany(List<String> ipAddrApply = null)
        {
            Action actionOnStart = () =>
            {
                this.usApply.Enabled = false;
                this.userLoading.Visible = true;
            };
            // Runs when the batch write finishes; it always restores the button and spinner, and
            // skips refresh and reporting when nothing changed.
            WatchableEx.OnCompleteDelegate actionOnComplete = (ts, result, isChanged) =>
            {
                // Pre-increment, so the first finished operation shows #1.
                this.usBottom.Text = String.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++this._count, DateTime.Now, ts.TotalMilliseconds);
                this.usApply.Enabled = true;
                this.userLoading.Visible = false;

                if (!isChanged) //Nothing changed
                    return;

                if (result.Fail.Count > 0)
                {
                    var dialog = new FormRetry();
                    dialog.BatchResult = result;
                    dialog.StartPosition = FormStartPosition.CenterParent;

                    // Yes retries only the failed addresses. Any other answer refreshes and
                    // reports the successful ones, as the no-failure branch does.
                    if (dialog.ShowDialog() == DialogResult.Yes)
                    {
                        // Failed addresses are a subset of the stored list, so the callbacks'
                        // membership checks still let them through.
                        this.ApplyMany(result.Fail);
                    }
                    else
                    {
                        // Reloads from every stored address, not just the successful ones, so the
                        // fields show what the devices now hold.
                        WatchableEx.Refresh(this._lastIPAddress, this._info, GetLambda);

                        if (OnReporting != null)
                            OnReporting(this, new SharedDataChangedArgs(SharedDataType.TimezoneOffset, result.Successful));
                    }
                }
                else
                {
                    WatchableEx.Refresh(this._lastIPAddress, this._info, GetLambda);

                    if (OnReporting != null)
                        OnReporting(this, new SharedDataChangedArgs(SharedDataType.TimezoneOffset, result.Successful));
                }
            };

            var tempIpAddress = (ipAddrApply ?? this._lastIPAddress);
            lock (this._syncObject)
            {
                // RunSynchronously runs the start action on the calling thread, so the button is
                // disabled before the batch begins.
                new Task(actionOnStart).RunSynchronously();
                WatchableEx.ApplyChangesManually(tempIpAddress, GetChangesLambda, SetLambda, false, actionOnComplete);
            }
        }
        public void RefreshMany()
        {
            Action actionOnStart = () =>
            {
                this.usReset.Enabled = false;
                this.userLoading.Visible = true;
            };
            // An empty or null result resets the edits. A single result binds the local-time
            // parser to that device's DST converter. Several results clear the converter, since no
            // single device's rules apply.
            Action<TimeSpan, List<StuffA2300GeneralConfig>> actionOnComplete = (ts, list) =>
            {
                try
                {
                    if (list == null || list.Count <= 0)
                    {
                        this._info.ResetChanges();
                    }
                    else if (list.Count == 1)
                    {
                        // The single result is paired with the first stored address.
                        var endpointString = this._lastIPAddress.FirstOrDefault();
                        var shared = Shared.GetData(endpointString);
                        IDstConverter dst = null;
                        if (shared != null)
                            dst = shared.DstConverter;
                        this._dstProvider.DstConverter = dst;
                        this._info.MergeChanges(list);
                    }
                    else
                    {
                        this._dstProvider.DstConverter = null;
                        this._info.MergeChanges(list);
                    }
                }
                catch (Exception)
                {
                    //ignored
                }
                finally
                {
                    this.usBottom.Text = String.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++this._count, DateTime.Now, ts.TotalMilliseconds);
                    this.usReset.Enabled = true;
                    this.userLoading.Visible = false;
                }
            };

            var tempIpAddress = this._lastIPAddress;
            lock (this._syncObject)
            {
                new Task(actionOnStart).RunSynchronously();
                WatchableEx.RefreshManually(tempIpAddress, GetLambda, actionOnComplete, false);
            }
        }
        public void CompareMany()
        {
            Action actionOnStart = () =>
            {
                this.ubCompare.Enabled = false;
                this.userLoading.Visible = true;
            };
            Action<TimeSpan> actionOnComplete = ts =>
            {
                // Same effect as the pre-increment used in the other two status lines.
                this.usBottom.Text = String.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", this._count = this._count + 1, DateTime.Now, ts.TotalMilliseconds);
                this.ubCompare.Enabled = true;
                this.userLoading.Visible = false;
            };

            var tempIpAddress = this._lastIPAddress;
            lock (this._syncObject)
            {
                new Task(actionOnStart).RunSynchronously();
                // The title text is passed along with the stored addresses to the comparison.
                WatchableEx.Compare(tempIpAddress, this._info, GetLambda, actionOnComplete, this.usTop.Text);
            }
        }
        public void RenewControl(List<String> ipAddresses, SharedDataType sharedDataType)
        {
            // Only changes flagged as SummerTime affect the local-time conversion; any other
            // change returns at once.
            if (!sharedDataType.HasFlag(SharedDataType.SummerTime))
                return;

            // The finally runs on every early return, so the converter is cleared to null unless
            // the shared data for the single device is found, or that device is not in the changed
            // list and keeps its current converter.
            IDstConverter dst = null;
            try
            {
                if (this._lastIPAddress.Count != 1)
                    return;
                var endpointString = this._lastIPAddress.FirstOrDefault();
                if (!ipAddresses.Contains(endpointString))
                {
                    dst = this._dstProvider.DstConverter;
                    return;
                }
                var shared = Shared.GetData(endpointString);
                if (shared == null)
                    return;
                dst = shared.DstConverter;
            }
            finally
            {
                this._dstProvider.DstConverter = dst;
                // Re-renders the local time with whichever converter was just set.
                this._info.SystemTimeLocal.RefreshParameter();
            }
        }

        #region Callback
        private StuffA2300GeneralConfig GetLambda(ModbusTcpClient d)
        {
            // The cast assumes every client handed in by WatchableEx is an A2300Device.
            var device = (A2300Device)d;
            return device.GetGeneralConfig();
        }
        /// <summary>
        /// The parser list is not used. A device outside the stored list yields no changes, which
        /// leaves it out of the apply.
        /// </summary>
        private List<XChanges> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> ignored)
        {
            var ipEnpointString = IPEndPointEx.ToAddressString(d.IpEndpoint);
            bool contains = this._lastIPAddress != null && this._lastIPAddress.Contains(ipEnpointString);

            if (!contains) //Apply specific
                return new List<XChanges>();

            var device = (A2300Device)d;
            // Control and then setup are unlocked before the current values are read.
            device.UnlockControl();
            device.UnlockSetup();

            var stuff = device.GetGeneralConfig();
            // Compares the device's live values against the edited fields to list what would
            // change.
            return this._info.GetChangesFrom(new[] { stuff }, null, true).ToList();
        }

        /// <summary>
        /// Writes only fields whose back color marks them changed and passes null for the rest.
        /// Local time has no argument here; it is not written.
        /// </summary>
        private void SetLambda(ModbusTcpClient d)
        {
            var ipEnpointString = IPEndPointEx.ToAddressString(d.IpEndpoint);
            bool contains = this._lastIPAddress != null && this._lastIPAddress.Contains(ipEnpointString);

            if (!contains) //Apply specific
                return;

            var device = (A2300Device)d;
            device.UnlockControl();
            device.UnlockSetup();

            short? timezone = null;
            if (this._info.TimezoneOffset.BackColor == XObject.COLOR_CHANGED)
                timezone = (this._info.TimezoneOffset.Parameter as short?);

            byte[] userArea = null;
            if (this._info.UserArea2.BackColor == XObject.COLOR_CHANGED)
                userArea = (this._info.UserArea2.Parameter as byte[]);

            EnableState? touchSoundState = null;
            if (this._info.TouchBeepSoundEnable.BackColor == XObject.COLOR_CHANGED)
                touchSoundState = (this._info.TouchBeepSoundEnable.Parameter as EnableState?);

            DateTime? sysopTime = null;
            // A null checkbox value counts as unchecked. When checked, the current UTC is taken as
            // each device is written, so it overrides an edited system time.
            if (this._info.UseCurrentUtc.Parameter as Boolean? ?? false)
                sysopTime = DateTime.Now.ToUniversalTime();
            else if (this._info.SystemUtc.BackColor == XObject.COLOR_CHANGED)
                sysopTime = this._info.SystemUtc.Parameter as DateTime?;

            device.SetGeneralConfigSeparately(userArea, sysopTime, timezone, touchSoundState);
        }
        #endregion //Callback
        #endregion //Operator

        #region Event Handler
        private void usApply_Click(object sender, EventArgs e)
        {
            // The warning must be confirmed and then the password accepted; either refusal stops
            // the apply.
            if (MessageBox2.ShowWarning() != DialogResult.Yes)
                return;

            if (UserAuthority.CheckPassword() != DialogResult.OK)
                return;

            this.ApplyMany(null);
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
            lock (this._syncObject)
            {
                // Only a Panel parent is handled; under any other parent the click does nothing.
                var parent = this.Parent as Panel;
                if (parent == null) return;

                parent.Controls.Remove(this);
                // Removed from the parent first, then disposed, all under the same lock that
                // guards operation starts.
                base.Dispose();
            }
        }
        void _info_UserArea2_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A missing sender or a non-byte value clears the tooltips instead of leaving stale
            // text.
            XObject xu2 = (sender as XObject);
            if (xu2 == null)
            {
                this.ttDetail.RemoveAll();
                return;
            }

            var bytes = (xu2.Parameter as byte[]);
            if (bytes == null)
            {
                this.ttDetail.RemoveAll();
                return;
            }

            // The same bytes are decoded once per encoding so the reader can pick the one that
            // reads correctly.
            var encodings = new[]
            {
                new { Display = "UTF-16", Value = Encoding.Unicode }, 
                new { Display = "UTF-16 (big endian)", Value = Encoding.BigEndianUnicode }, 
                new { Display = "UTF-8", Value = Encoding.UTF8 }, 
                new { Display = "ASCII", Value = Encoding.ASCII },
            };

            var parser = new ParseProviderEncoding();
            var sb = new StringBuilder();
            foreach (var enc in encodings)
            {
                parser.Encoding = enc.Value;
                // Each line reads "[ decoded text ] ― encoding name", in the order of the array
                // above.
                sb.AppendFormat("[ {0} ] ― {1}\r\n", parser.FormatHandler(bytes), enc.Display);
            }
            var content = sb.ToString();

            if (!String.IsNullOrEmpty(content))
            {
                this.ttDetail.SetToolTip(this.usUserArea, content);
                this.ttDetail.SetToolTip(this.utbUserArea, content);
            }
        }
        #endregion //Event Handler

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container, which owns the tooltip and the custom controls created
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

        /// <summary>
        /// Lays out a 250×225 panel; the spinner and the close button start hidden until an
        /// operation or IsUserDisposable shows them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cbUseUtc = new System.Windows.Forms.CheckBox();
            this.cboBeepSound = new System.Windows.Forms.ComboBox();
            this.ttDetail = new System.Windows.Forms.ToolTip(this.components);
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
            this.cbUseUtc.TabIndex = 19;
            this.cbUseUtc.Text = "Apply current UTC";
            this.cbUseUtc.UseVisualStyleBackColor = true;
            // 
            // cboBeepSound
            // 
            this.cboBeepSound.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboBeepSound.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboBeepSound.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBeepSound.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboBeepSound.FormattingEnabled = true;
            this.cboBeepSound.ItemHeight = 17;
            this.cboBeepSound.Location = new System.Drawing.Point(92, 57);
            this.cboBeepSound.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cboBeepSound.Name = "cboBeepSound";
            this.cboBeepSound.Size = new System.Drawing.Size(145, 23);
            this.cboBeepSound.TabIndex = 11;
            // 
            // ttDetail
            // 
            this.ttDetail.AutoPopDelay = 10000;
            this.ttDetail.InitialDelay = 500;
            this.ttDetail.ReshowDelay = 100;
            this.ttDetail.ShowAlways = true;
            this.ttDetail.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.ttDetail.ToolTipTitle = "User Area";
            // 
            // userShape18
            // 
            this.userShape18.Alignment = System.Drawing.StringAlignment.Far;
            this.userShape18.AllowNarrowSetWidth = true;
            this.userShape18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.userShape18.CustomObject = null;
            this.userShape18.DefaultText = "";
            this.userShape18.Location = new System.Drawing.Point(13, 132);
            this.userShape18.Margin = new System.Windows.Forms.Padding(3, 1, 0, 1);
            this.userShape18.Name = "userShape18";
            this.userShape18.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.Label;
            this.userShape18.Size = new System.Drawing.Size(15, 23);
            this.userShape18.TabIndex = 16;
            this.userShape18.Text = "—";
            // 
            // usTimeLocal
            // 
            this.usTimeLocal.Alignment = System.Drawing.StringAlignment.Near;
            this.usTimeLocal.AllowNarrowSetWidth = true;
            this.usTimeLocal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.usTimeLocal.CustomObject = null;
            this.usTimeLocal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.usTimeLocal.Location = new System.Drawing.Point(31, 132);
            this.usTimeLocal.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usTimeLocal.Name = "usTimeLocal";
            this.usTimeLocal.Offset = new System.Drawing.Point(1, 0);
            this.usTimeLocal.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.usTimeLocal.Size = new System.Drawing.Size(55, 23);
            this.usTimeLocal.TabIndex = 17;
            this.usTimeLocal.Text = "Local time";
            // 
            // usBeepSound
            // 
            this.usBeepSound.Alignment = System.Drawing.StringAlignment.Near;
            this.usBeepSound.AllowNarrowSetWidth = true;
            this.usBeepSound.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.usBeepSound.CustomObject = null;
            this.usBeepSound.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usBeepSound.Location = new System.Drawing.Point(13, 57);
            this.usBeepSound.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usBeepSound.Name = "usBeepSound";
            this.usBeepSound.Offset = new System.Drawing.Point(1, 0);
            this.usBeepSound.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.usBeepSound.Size = new System.Drawing.Size(73, 23);
            this.usBeepSound.TabIndex = 10;
            this.usBeepSound.Text = "Beep sound";
            // 
            // utbTimeLocal
            // 
            this.utbTimeLocal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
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
            this.utbTimeLocal.TabIndex = 18;
            // 
            // utbTimeUtc
            // 
            this.utbTimeUtc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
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
            this.utbTimeUtc.TabIndex = 13;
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
            this.utbUserArea.TabIndex = 6;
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
            this.utbsOffset.TabIndex = 15;
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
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
            this.userLoading.TabIndex = 21;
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
            this.ubCompare.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ubCompare.BorderWidth = 2;
            this.ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubCompare.Location = new System.Drawing.Point(13, 179);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new System.Drawing.Size(25, 25);
            this.ubCompare.TabIndex = 20;
            this.ubCompare.Text = "...";
            this.ubCompare.ThemeBackColor = System.Drawing.Color.LightGray;
            this.ubCompare.ThemeBorderColor = System.Drawing.Color.Gray;
            this.ubCompare.Click += new System.EventHandler(this.ubCompare_Click);
            // 
            // usReset
            // 
            this.usReset.AllowNarrowSetWidth = true;
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.usReset.BorderWidth = 2;
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usReset.Location = new System.Drawing.Point(81, 179);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(75, 25);
            this.usReset.TabIndex = 22;
            this.usReset.Text = "Refresh";
            this.usReset.ThemeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(224)))), ((int)(((byte)(180)))));
            this.usReset.ThemeBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(173)))), ((int)(((byte)(71)))));
            this.usReset.Click += new System.EventHandler(this.usReset_Click);
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.usApply.BorderWidth = 2;
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.Location = new System.Drawing.Point(162, 179);
            this.usApply.Name = "usApply";
            this.usApply.Size = new System.Drawing.Size(75, 25);
            this.usApply.TabIndex = 23;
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
            this.usRight.TabIndex = 4;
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
            this.usBottom.TabIndex = 3;
            // 
            // usTimeUtc
            // 
            this.usTimeUtc.Alignment = System.Drawing.StringAlignment.Near;
            this.usTimeUtc.AllowNarrowSetWidth = true;
            this.usTimeUtc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.usTimeUtc.CustomObject = null;
            this.usTimeUtc.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTimeUtc.Location = new System.Drawing.Point(13, 82);
            this.usTimeUtc.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usTimeUtc.Name = "usTimeUtc";
            this.usTimeUtc.Offset = new System.Drawing.Point(1, 0);
            this.usTimeUtc.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.usTimeUtc.Size = new System.Drawing.Size(73, 23);
            this.usTimeUtc.TabIndex = 12;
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
            this.usOffset.TabIndex = 14;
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
            this.usUserArea.TabIndex = 5;
            this.usUserArea.Text = "User area";
            // 
            // ViewA2300GeneralConfigV3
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
            this.Name = "ViewA2300GeneralConfigV3";
            this.Size = new System.Drawing.Size(250, 225);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Designer-created controls, laid out above and bound in the constructor.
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
        private System.Windows.Forms.ToolTip ttDetail;

        #endregion
    }
}
