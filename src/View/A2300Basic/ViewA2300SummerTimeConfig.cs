/*
 * Edits the summer time settings of the A2300 devices at a remembered list of addresses, through a
 * panel of combo boxes and text boxes. On load, every input is bound to a field of the shared
 * watch object _info. Each field's BackColor drives both its input and its label. AssignMany must
 * set the addresses first. Refresh, Compare and Apply then hand _info, GetLambda and, for Apply,
 * SetLambda to WatchableEx. Their completion callbacks write the status strip, restore the
 * buttons, and after an apply either offer a retry of the failed addresses or reload and raise
 * OnReporting. _syncObject serialises access to _info and the address list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.Shared;
using A2300SetupManager.Util;
using A2300SetupManager.View.Parsers;
using Com.Lorrotix.A2300.Presentation;
using Com.Lorrotix.A2300.Presentation.Controls;

namespace A2300SetupManager.View.A2300Basic
{
    /// <summary>
    /// ToolboxItem(false) keeps this control out of the designer toolbox.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewA2300SummerTimeConfig : UserControl, IPollable, IReporter
    {
        /// <summary>
        /// Held while binding, while reading Info, while closing, and around each call into
        /// WatchableEx, so these steps never interleave on _info.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Apply, Refresh and Compare all increment this one counter, so the status numbers run
        /// across operations, e.g. Apply #1, Refresh #2, Apply #3.
        /// </summary>
        private int _count = 0;
        /// <summary>
        /// Empty until AssignMany runs, so Refresh, Compare and a default Apply before that are
        /// given an empty address list.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();
        /// <summary>
        /// A single instance for the control's lifetime; the bindings hold on to its fields, so it
        /// is never replaced.
        /// </summary>
        private WatchA2300SummerTimeConfig _info = new WatchA2300SummerTimeConfig();
        private bool _isUserDisposable = false;

        private IContainer components = null;
        private UserShape usTop;
        private UserShape usLeft;
        private UserShape usBottom;
        private UserButton usApply;
        private UserButton usReset;
        private UserButton ubCompare;
        private UserButtonSide ubClose;
        private UserLoading userLoading;
        private UserShape usRight;
        private ComboBox comboBox1;
        private UserShape userShape2;
        private UserShape userShape1;
        private UserShape userShape3;
        private UserShape userShape4;
        private UserShape userShape5;
        private UserShape userShape6;
        private UserShape userShape7;
        private UserShape userShape8;
        private UserShape userShape9;
        private UserShape userShape10;
        private UserTextBoxSplit userTextBoxSplit5;
        private ComboBox comboBox2;
        private ComboBox comboBox3;
        private ComboBox comboBox4;
        private ComboBox comboBox6;
        private ComboBox comboBox7;
        private ComboBox comboBox8;
        private UserTextBoxSplit userTextBoxSplit9;
        private UserTextBoxSplit userTextBoxSplit10;

        public ViewA2300SummerTimeConfig()
        {
            InitializeComponent();
            usTop.Shape = UserShape.ShapeType.Custom;
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle;

            usApply.Offset = new Point(-5, 0);
            AResult.Try(() => usApply.PaintCustom += UserAuthority.PaintCustomButtonLock);
        }

        /// <summary>
        /// Bindings are made before base.OnLoad raises Load, so Load handlers already see
        /// populated, bound controls.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            lock (_syncObject)
                InitializeBindings();
            base.OnLoad(e);
        }

        public WatchA2300SummerTimeConfig Info
        {
            get
            {
                // The lock covers only reading the reference; callers then use the same object
                // outside it.
                lock (_syncObject)
                    return _info;
            }
        }

        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            // The close button shows only while this is true; it starts hidden and false.
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        /// <summary>
        /// Raised after an apply completes with changes and no retry is chosen, carrying
        /// SharedDataType.SummerTime and the addresses that succeeded.
        /// </summary>
        public event EventHandler<SharedDataChangedArgs> OnReporting;

        /// <summary>
        /// Order matters: [A,B] then [B,A] fails SequenceEqual and counts as a change, returning
        /// true. A copy is stored so later edits to the caller's list don't alter targets. A null
        /// addressList makes SequenceEqual throw.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_lastIPAddress))
                return false;
            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            // A null argument means the whole remembered list; a retry passes only the failed
            // subset.
            var temp = ipAddrApply == null ? _lastIPAddress : ipAddrApply;
            // True when the target list lacks some remembered address. E.g. remembered [A,B],
            // retry with [B]: A is excluded, giving true; a full apply gives false.
            var change2 = _lastIPAddress.Except(temp).Any();

            // Disables Apply and shows the spinner before the write begins; RunSynchronously runs
            // it on the calling thread.
            Action action = () => {
                usApply.Enabled = false;
                userLoading.Visible = true;
            };
            WatchableEx.OnCompleteDelegate callback = (TimeSpan ts, XBatchResult2 result, bool isChanged) => {
                usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                usApply.Enabled = true;
                userLoading.Visible = false;
                // Only a batch reported as changed goes on to retry, reload or report.
                if (!isChanged)
                    return;
                if (result.Fail.Count > 0)
                {
                    var form = new FormRetry();
                    form.BatchResult = result;
                    form.StartPosition = FormStartPosition.CenterParent;
                    // Yes retries just result.Fail by recursion. The retry shows its own dialog
                    // again if addresses still fail.
                    if (form.ShowDialog() == DialogResult.Yes)
                    {
                        ApplyMany(result.Fail);
                    }
                    else
                    {
                        // A declined retry still reloads _info from all remembered addresses, with
                        // no status callback, and reports only the successful addresses.
                        lock (_syncObject)
                            WatchableEx.Refresh(_lastIPAddress, _info, GetLambda, null);
                        OnReporting?.Invoke(this, new SharedDataChangedArgs(SharedDataType.SummerTime, result.Successful));
                    }
                }
                else
                {
                    lock (_syncObject)
                        WatchableEx.Refresh(_lastIPAddress, _info, GetLambda, null);
                    OnReporting?.Invoke(this, new SharedDataChangedArgs(SharedDataType.SummerTime, result.Successful));
                }
            };
            // The spinner setup and the start of ApplyChanges run under one lock, so Refresh or
            // Compare can't start in between.
            lock (_syncObject)
            {
                var uiTask = new Task(action);
                uiTask.RunSynchronously();
                WatchableEx.ApplyChanges(temp, _info, GetLambda, SetLambda, change2, callback);
            }
        }

        /// <summary>
        /// Reads every remembered address back into _info. Only the Refresh button is disabled
        /// until the callback restores it.
        /// </summary>
        public void RefreshMany()
        {
            Action action = () => {
                usReset.Enabled = false;
                userLoading.Visible = true;
            };
            Action<TimeSpan> callback = (TimeSpan ts) => {
                usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                usReset.Enabled = true;
                userLoading.Visible = false;
            };
            lock (_syncObject)
            {
                var uiTask = new Task(action);
                uiTask.RunSynchronously();
                WatchableEx.Refresh(_lastIPAddress, _info, GetLambda, callback);
            }
        }

        /// <summary>
        /// Passes the title text to WatchableEx.Compare alongside the addresses and getter. Only
        /// the compare button is disabled meanwhile.
        /// </summary>
        public void CompareMany()
        {
            Action action = () => {
                ubCompare.Enabled = false;
                userLoading.Visible = true;
            };
            Action<TimeSpan> callback = (TimeSpan ts) => {
                usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                ubCompare.Enabled = true;
                userLoading.Visible = false;
            };
            lock (_syncObject)
            {
                var uiTask = new Task(action);
                uiTask.RunSynchronously();
                WatchableEx.Compare(_lastIPAddress, _info, GetLambda, callback, usTop.Text);
            }
        }

        private void InitializeBindings()
        {
            // Enum items must be loaded before SelectedValue is bound, or there is no value to
            // select.
            comboBox1.InitializeEnums<EnableState>(f => f.ToString());
            comboBox2.InitializeEnums<SummerTimeMonth>(f => f.ToDisplayString());
            comboBox3.InitializeEnums<SummerTimeWeek>(f => f.ToDisplayString());
            comboBox4.InitializeEnums<SummerTimeDayOfWeek>(f => f.ToString());
            comboBox6.InitializeEnums<SummerTimeMonth>(f => f.ToDisplayString());
            comboBox7.InitializeEnums<SummerTimeWeek>(f => f.ToDisplayString());
            comboBox8.InitializeEnums<SummerTimeDayOfWeek>(f => f.ToString());

            comboBox1.AddBindingWithEvents("SelectedValue", _info.Enable, i => i.Parameter);
            comboBox2.AddBindingWithEvents("SelectedValue", _info.StartMonth, i => i.Parameter);
            comboBox3.AddBindingWithEvents("SelectedValue", _info.StartWeek, i => i.Parameter);
            comboBox4.AddBindingWithEvents("SelectedValue", _info.StartDayOfWeek, i => i.Parameter);
            comboBox6.AddBindingWithEvents("SelectedValue", _info.EndMonth, i => i.Parameter);
            comboBox7.AddBindingWithEvents("SelectedValue", _info.EndWeek, i => i.Parameter);
            comboBox8.AddBindingWithEvents("SelectedValue", _info.EndDayOfWeek, i => i.Parameter);

            // 1439 is 24*60-1, the last minute of a day, e.g. 1439 is 23:59. The same parser, and
            // so the same range, is reused for TimeOffset.
            var parse1 = new ParseProviderUshort(0, 1439);
            userTextBoxSplit5.AddBindingWithEvents("Text", _info.StartMinuteOfDay, i => i.Parameter, parse1);
            userTextBoxSplit9.AddBindingWithEvents("Text", _info.EndMinuteOfDay, i => i.Parameter, parse1);
            userTextBoxSplit10.AddBindingWithEvents("Text", _info.TimeOffset, i => i.Parameter, parse1);

            // Each field's BackColor is bound to both its input and, below, its label, so the
            // colour shows in both places.
            comboBox1.AddBindingWithEvents("BackColor", _info.Enable, i => i.BackColor);
            comboBox2.AddBindingWithEvents("BackColor", _info.StartMonth, i => i.BackColor);
            comboBox3.AddBindingWithEvents("BackColor", _info.StartWeek, i => i.BackColor);
            comboBox4.AddBindingWithEvents("BackColor", _info.StartDayOfWeek, i => i.BackColor);
            comboBox6.AddBindingWithEvents("BackColor", _info.EndMonth, i => i.BackColor);
            comboBox7.AddBindingWithEvents("BackColor", _info.EndWeek, i => i.BackColor);
            comboBox8.AddBindingWithEvents("BackColor", _info.EndDayOfWeek, i => i.BackColor);
            userTextBoxSplit5.AddBindingWithEvents("BackColor", _info.StartMinuteOfDay, i => i.BackColor);
            userTextBoxSplit9.AddBindingWithEvents("BackColor", _info.EndMinuteOfDay, i => i.BackColor);
            userTextBoxSplit10.AddBindingWithEvents("BackColor", _info.TimeOffset, i => i.BackColor);

            userShape1.AddBindingWithEvents("BackColor", _info.Enable, i => i.BackColor, null, true);
            userShape2.AddBindingWithEvents("BackColor", _info.StartMonth, i => i.BackColor, null, true);
            userShape3.AddBindingWithEvents("BackColor", _info.StartWeek, i => i.BackColor, null, true);
            userShape4.AddBindingWithEvents("BackColor", _info.StartDayOfWeek, i => i.BackColor, null, true);
            userShape5.AddBindingWithEvents("BackColor", _info.StartMinuteOfDay, i => i.BackColor, null, true);
            userShape6.AddBindingWithEvents("BackColor", _info.EndMonth, i => i.BackColor, null, true);
            userShape7.AddBindingWithEvents("BackColor", _info.EndWeek, i => i.BackColor, null, true);
            userShape8.AddBindingWithEvents("BackColor", _info.EndDayOfWeek, i => i.BackColor, null, true);
            userShape9.AddBindingWithEvents("BackColor", _info.EndMinuteOfDay, i => i.BackColor, null, true);
            userShape10.AddBindingWithEvents("BackColor", _info.TimeOffset, i => i.BackColor, null, true);
        }

        /// <summary>
        /// Throws InvalidCastException if the client passed in is not an A2300Device.
        /// </summary>
        private StuffA2300SummerTimeConfig GetLambda(ModbusTcpClient d)
        {
            var vm = (A2300Device) d;
            return vm.GetSummerTimeConfig();
        }

        private void SetLambda(ModbusTcpClient d, StuffA2300SummerTimeConfig r)
        {
            var vm = (A2300Device) d;
            // Both unlocks run before the write, control first, then setup. Reordering or dropping
            // them changes what the device receives before SetSummerTimeConfig.
            vm.UnlockControl();
            vm.UnlockSetup();
            vm.SetSummerTimeConfig(r);
        }

        private void usApply_Click(object sender, EventArgs e)
        {
            // Writing needs a Yes to the warning and then an OK from the password check; either
            // refusal stops here with nothing sent.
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
            // Nothing happens unless the parent is a Panel; otherwise the control removes itself
            // from the panel and disposes itself, all under the lock.
            lock (_syncObject)
            {
                var pc = Parent as Panel;
                if (pc == null) return;
                pc.Controls.Remove(this);
                Dispose();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the components created with the container; the base call disposes the child
            // controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls built with the components container are disposed through it in Dispose. The
        /// plain combo boxes and userLoading are disposed as children instead.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            comboBox1 = new ComboBox();
            comboBox2 = new ComboBox();
            comboBox3 = new ComboBox();
            comboBox4 = new ComboBox();
            comboBox6 = new ComboBox();
            comboBox7 = new ComboBox();
            comboBox8 = new ComboBox();
            userTextBoxSplit10 = new UserTextBoxSplit(components);
            userTextBoxSplit9 = new UserTextBoxSplit(components);
            userTextBoxSplit5 = new UserTextBoxSplit(components);
            userShape10 = new UserShape(components);
            userShape9 = new UserShape(components);
            userShape8 = new UserShape(components);
            userShape7 = new UserShape(components);
            userShape6 = new UserShape(components);
            userShape5 = new UserShape(components);
            userShape4 = new UserShape(components);
            userShape3 = new UserShape(components);
            userShape2 = new UserShape(components);
            userShape1 = new UserShape(components);
            userLoading = new UserLoading();
            ubClose = new UserButtonSide(components);
            ubCompare = new UserButton(components);
            usReset = new UserButton(components);
            usApply = new UserButton(components);
            usRight = new UserShape(components);
            usLeft = new UserShape(components);
            usTop = new UserShape(components);
            usBottom = new UserShape(components);
            SuspendLayout();
            // 
            // comboBox1
            // 
            comboBox1.DrawMode = DrawMode.OwnerDrawFixed;
            comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox1.FlatStyle = FlatStyle.System;
            comboBox1.FormattingEnabled = true;
            comboBox1.ItemHeight = 17;
            comboBox1.Location = new Point(117, 32);
            comboBox1.Margin = new Padding(3, 1, 3, 1);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new Size(120, 23);
            comboBox1.TabIndex = 5;
            // 
            // comboBox2
            // 
            comboBox2.DrawMode = DrawMode.OwnerDrawFixed;
            comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox2.FlatStyle = FlatStyle.System;
            comboBox2.FormattingEnabled = true;
            comboBox2.ItemHeight = 17;
            comboBox2.Location = new Point(117, 57);
            comboBox2.Margin = new Padding(3, 1, 3, 1);
            comboBox2.Name = "comboBox2";
            comboBox2.Size = new Size(120, 23);
            comboBox2.TabIndex = 7;
            // 
            // comboBox3
            // 
            comboBox3.DrawMode = DrawMode.OwnerDrawFixed;
            comboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox3.FlatStyle = FlatStyle.System;
            comboBox3.FormattingEnabled = true;
            comboBox3.ItemHeight = 17;
            comboBox3.Location = new Point(117, 82);
            comboBox3.Margin = new Padding(3, 1, 3, 1);
            comboBox3.Name = "comboBox3";
            comboBox3.Size = new Size(120, 23);
            comboBox3.TabIndex = 9;
            // 
            // comboBox4
            // 
            comboBox4.DrawMode = DrawMode.OwnerDrawFixed;
            comboBox4.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox4.FlatStyle = FlatStyle.System;
            comboBox4.FormattingEnabled = true;
            comboBox4.ItemHeight = 17;
            comboBox4.Location = new Point(117, 107);
            comboBox4.Margin = new Padding(3, 1, 3, 1);
            comboBox4.Name = "comboBox4";
            comboBox4.Size = new Size(120, 23);
            comboBox4.TabIndex = 11;
            // 
            // comboBox6
            // 
            comboBox6.DrawMode = DrawMode.OwnerDrawFixed;
            comboBox6.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox6.FlatStyle = FlatStyle.System;
            comboBox6.FormattingEnabled = true;
            comboBox6.ItemHeight = 17;
            comboBox6.Location = new Point(117, 157);
            comboBox6.Margin = new Padding(3, 1, 3, 1);
            comboBox6.Name = "comboBox6";
            comboBox6.Size = new Size(120, 23);
            comboBox6.TabIndex = 15;
            // 
            // comboBox7
            // 
            comboBox7.DrawMode = DrawMode.OwnerDrawFixed;
            comboBox7.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox7.FlatStyle = FlatStyle.System;
            comboBox7.FormattingEnabled = true;
            comboBox7.ItemHeight = 17;
            comboBox7.Location = new Point(117, 182);
            comboBox7.Margin = new Padding(3, 1, 3, 1);
            comboBox7.Name = "comboBox7";
            comboBox7.Size = new Size(120, 23);
            comboBox7.TabIndex = 17;
            // 
            // comboBox8
            // 
            comboBox8.DrawMode = DrawMode.OwnerDrawFixed;
            comboBox8.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox8.FlatStyle = FlatStyle.System;
            comboBox8.FormattingEnabled = true;
            comboBox8.ItemHeight = 17;
            comboBox8.Location = new Point(117, 207);
            comboBox8.Margin = new Padding(3, 1, 3, 1);
            comboBox8.Name = "comboBox8";
            comboBox8.Size = new Size(120, 23);
            comboBox8.TabIndex = 19;
            // 
            // userTextBoxSplit10
            // 
            userTextBoxSplit10.BorderCorner = 0;
            userTextBoxSplit10.DefaultText = "";
            userTextBoxSplit10.Description = "[min.]";
            userTextBoxSplit10.Location = new Point(117, 257);
            userTextBoxSplit10.Margin = new Padding(3, 1, 3, 1);
            userTextBoxSplit10.Name = "userTextBoxSplit10";
            userTextBoxSplit10.ReadOnly = false;
            userTextBoxSplit10.Shape = UserTextBoxSplit.ShapeType.InnerShadow;
            userTextBoxSplit10.Size = new Size(120, 23);
            userTextBoxSplit10.TabIndex = 23;
            // 
            // userTextBoxSplit9
            // 
            userTextBoxSplit9.BorderCorner = 0;
            userTextBoxSplit9.DefaultText = "";
            userTextBoxSplit9.Description = "[min.]";
            userTextBoxSplit9.Location = new Point(117, 232);
            userTextBoxSplit9.Margin = new Padding(3, 1, 3, 1);
            userTextBoxSplit9.Name = "userTextBoxSplit9";
            userTextBoxSplit9.ReadOnly = false;
            userTextBoxSplit9.Shape = UserTextBoxSplit.ShapeType.InnerShadow;
            userTextBoxSplit9.Size = new Size(120, 23);
            userTextBoxSplit9.TabIndex = 21;
            // 
            // userTextBoxSplit5
            // 
            userTextBoxSplit5.BorderCorner = 0;
            userTextBoxSplit5.DefaultText = "";
            userTextBoxSplit5.Description = "[min.]";
            userTextBoxSplit5.Location = new Point(117, 132);
            userTextBoxSplit5.Margin = new Padding(3, 1, 3, 1);
            userTextBoxSplit5.Name = "userTextBoxSplit5";
            userTextBoxSplit5.ReadOnly = false;
            userTextBoxSplit5.Shape = UserTextBoxSplit.ShapeType.InnerShadow;
            userTextBoxSplit5.Size = new Size(120, 23);
            userTextBoxSplit5.TabIndex = 13;
            // 
            // userShape10
            // 
            userShape10.Alignment = StringAlignment.Near;
            userShape10.AllowNarrowSetWidth = true;
            userShape10.CustomObject = null;
            userShape10.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            userShape10.Location = new Point(13, 257);
            userShape10.Margin = new Padding(3, 1, 3, 1);
            userShape10.Name = "userShape10";
            userShape10.Offset = new Point(1, 0);
            userShape10.Shape = UserShape.ShapeType.LabelUnderline;
            userShape10.Size = new Size(98, 23);
            userShape10.TabIndex = 22;
            userShape10.Text = "Time offset";
            // 
            // userShape9
            // 
            userShape9.Alignment = StringAlignment.Near;
            userShape9.AllowNarrowSetWidth = true;
            userShape9.CustomObject = null;
            userShape9.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            userShape9.Location = new Point(13, 232);
            userShape9.Margin = new Padding(3, 1, 3, 1);
            userShape9.Name = "userShape9";
            userShape9.Offset = new Point(1, 0);
            userShape9.Shape = UserShape.ShapeType.LabelUnderline;
            userShape9.Size = new Size(98, 23);
            userShape9.TabIndex = 20;
            userShape9.Text = "End minute of day";
            // 
            // userShape8
            // 
            userShape8.Alignment = StringAlignment.Near;
            userShape8.AllowNarrowSetWidth = true;
            userShape8.CustomObject = null;
            userShape8.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            userShape8.Location = new Point(13, 207);
            userShape8.Margin = new Padding(3, 1, 3, 1);
            userShape8.Name = "userShape8";
            userShape8.Offset = new Point(1, 0);
            userShape8.Shape = UserShape.ShapeType.LabelUnderline;
            userShape8.Size = new Size(98, 23);
            userShape8.TabIndex = 18;
            userShape8.Text = "End weekday";
            // 
            // userShape7
            // 
            userShape7.Alignment = StringAlignment.Near;
            userShape7.AllowNarrowSetWidth = true;
            userShape7.CustomObject = null;
            userShape7.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            userShape7.Location = new Point(13, 182);
            userShape7.Margin = new Padding(3, 1, 3, 1);
            userShape7.Name = "userShape7";
            userShape7.Offset = new Point(1, 0);
            userShape7.Shape = UserShape.ShapeType.LabelUnderline;
            userShape7.Size = new Size(98, 23);
            userShape7.TabIndex = 16;
            userShape7.Text = "End nth weekday";
            // 
            // userShape6
            // 
            userShape6.Alignment = StringAlignment.Near;
            userShape6.AllowNarrowSetWidth = true;
            userShape6.CustomObject = null;
            userShape6.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            userShape6.Location = new Point(13, 157);
            userShape6.Margin = new Padding(3, 1, 3, 1);
            userShape6.Name = "userShape6";
            userShape6.Offset = new Point(1, 0);
            userShape6.Shape = UserShape.ShapeType.LabelUnderline;
            userShape6.Size = new Size(98, 23);
            userShape6.TabIndex = 14;
            userShape6.Text = "End month";
            // 
            // userShape5
            // 
            userShape5.Alignment = StringAlignment.Near;
            userShape5.AllowNarrowSetWidth = true;
            userShape5.CustomObject = null;
            userShape5.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            userShape5.Location = new Point(13, 132);
            userShape5.Margin = new Padding(3, 1, 3, 1);
            userShape5.Name = "userShape5";
            userShape5.Offset = new Point(1, 0);
            userShape5.Shape = UserShape.ShapeType.LabelUnderline;
            userShape5.Size = new Size(98, 23);
            userShape5.TabIndex = 12;
            userShape5.Text = "Start minute of day";
            // 
            // userShape4
            // 
            userShape4.Alignment = StringAlignment.Near;
            userShape4.AllowNarrowSetWidth = true;
            userShape4.CustomObject = null;
            userShape4.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            userShape4.Location = new Point(13, 107);
            userShape4.Margin = new Padding(3, 1, 3, 1);
            userShape4.Name = "userShape4";
            userShape4.Offset = new Point(1, 0);
            userShape4.Shape = UserShape.ShapeType.LabelUnderline;
            userShape4.Size = new Size(98, 23);
            userShape4.TabIndex = 10;
            userShape4.Text = "Start weekday";
            // 
            // userShape3
            // 
            userShape3.Alignment = StringAlignment.Near;
            userShape3.AllowNarrowSetWidth = true;
            userShape3.CustomObject = null;
            userShape3.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            userShape3.Location = new Point(13, 82);
            userShape3.Margin = new Padding(3, 1, 3, 1);
            userShape3.Name = "userShape3";
            userShape3.Offset = new Point(1, 0);
            userShape3.Shape = UserShape.ShapeType.LabelUnderline;
            userShape3.Size = new Size(98, 23);
            userShape3.TabIndex = 8;
            userShape3.Text = "Start nth weekday";
            // 
            // userShape2
            // 
            userShape2.Alignment = StringAlignment.Near;
            userShape2.AllowNarrowSetWidth = true;
            userShape2.CustomObject = null;
            userShape2.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            userShape2.Location = new Point(13, 57);
            userShape2.Margin = new Padding(3, 1, 3, 1);
            userShape2.Name = "userShape2";
            userShape2.Offset = new Point(1, 0);
            userShape2.Shape = UserShape.ShapeType.LabelUnderline;
            userShape2.Size = new Size(98, 23);
            userShape2.TabIndex = 6;
            userShape2.Text = "Start month";
            // 
            // userShape1
            // 
            userShape1.Alignment = StringAlignment.Near;
            userShape1.AllowNarrowSetWidth = true;
            userShape1.CustomObject = null;
            userShape1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            userShape1.Location = new Point(13, 32);
            userShape1.Margin = new Padding(3, 1, 3, 1);
            userShape1.Name = "userShape1";
            userShape1.Offset = new Point(1, 0);
            userShape1.Shape = UserShape.ShapeType.LabelUnderline;
            userShape1.Size = new Size(98, 23);
            userShape1.TabIndex = 4;
            userShape1.Text = "Summer time";
            // 
            // userLoading
            // 
            userLoading.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            userLoading.ForeColor = Color.Gray;
            userLoading.IsActive = true;
            userLoading.Location = new Point(53, 284);
            userLoading.Margin = new Padding(3, 3, 0, 3);
            userLoading.Name = "userLoading";
            userLoading.RadiusInner = 6;
            userLoading.RadiusOuter = 8;
            userLoading.Size = new Size(25, 25);
            userLoading.SpokeCount = 11;
            userLoading.SpokeThickness = 3;
            userLoading.TabIndex = 25;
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
            ubClose.TabIndex = 28;
            ubClose.TabStop = false;
            ubClose.Text = "X";
            ubClose.Visible = false;
            ubClose.Click += new EventHandler(ubClose_Click);
            // 
            // ubCompare
            // 
            ubCompare.AllowNarrowSetWidth = true;
            ubCompare.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ubCompare.BorderWidth = 2;
            ubCompare.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            ubCompare.Location = new Point(13, 284);
            ubCompare.Name = "ubCompare";
            ubCompare.Size = new Size(25, 25);
            ubCompare.TabIndex = 24;
            ubCompare.Text = "...";
            ubCompare.ThemeBackColor = Color.LightGray;
            ubCompare.ThemeBorderColor = Color.Gray;
            ubCompare.Click += new EventHandler(ubCompare_Click);
            // 
            // usReset
            // 
            usReset.AllowNarrowSetWidth = true;
            usReset.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            usReset.BorderWidth = 2;
            usReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usReset.Location = new Point(81, 284);
            usReset.Name = "usReset";
            usReset.Size = new Size(75, 25);
            usReset.TabIndex = 26;
            usReset.Text = "Refresh";
            usReset.ThemeBackColor = Color.FromArgb(197, 224, 180);
            usReset.ThemeBorderColor = Color.FromArgb(112, 173, 71);
            usReset.Click += new EventHandler(usReset_Click);
            // 
            // usApply
            // 
            usApply.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            usApply.BorderWidth = 2;
            usApply.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usApply.Location = new Point(162, 284);
            usApply.Name = "usApply";
            usApply.Size = new Size(75, 25);
            usApply.TabIndex = 27;
            usApply.Text = "Apply";
            usApply.Click += new EventHandler(usApply_Click);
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
            usRight.Size = new Size(10, 290);
            usRight.TabIndex = 3;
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
            usLeft.Size = new Size(10, 290);
            usLeft.TabIndex = 1;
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
            usTop.Text = "Summer Time Setup";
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
            usBottom.Location = new Point(0, 315);
            usBottom.Margin = new Padding(0, 3, 0, 0);
            usBottom.Name = "usBottom";
            usBottom.Offset = new Point(-12, -1);
            usBottom.Shape = UserShape.ShapeType.LabelTrailDown;
            usBottom.Size = new Size(250, 15);
            usBottom.TabIndex = 2;
            // 
            // ViewA2300SummerTimeConfig
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.Window;
            Controls.Add(userTextBoxSplit10);
            Controls.Add(userTextBoxSplit9);
            Controls.Add(userTextBoxSplit5);
            Controls.Add(comboBox4);
            Controls.Add(comboBox3);
            Controls.Add(comboBox8);
            Controls.Add(comboBox7);
            Controls.Add(comboBox6);
            Controls.Add(comboBox2);
            Controls.Add(comboBox1);
            Controls.Add(userShape10);
            Controls.Add(userShape9);
            Controls.Add(userShape8);
            Controls.Add(userShape7);
            Controls.Add(userShape6);
            Controls.Add(userShape5);
            Controls.Add(userShape4);
            Controls.Add(userShape3);
            Controls.Add(userShape2);
            Controls.Add(userShape1);
            Controls.Add(userLoading);
            Controls.Add(ubClose);
            Controls.Add(ubCompare);
            Controls.Add(usReset);
            Controls.Add(usApply);
            Controls.Add(usRight);
            Controls.Add(usLeft);
            Controls.Add(usTop);
            Controls.Add(usBottom);
            Font = new Font("Segoe UI", 9F);
            Name = "ViewA2300SummerTimeConfig";
            Size = new Size(250, 330);
            ResumeLayout(false);
        }
    }
}
