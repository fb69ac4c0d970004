/*
 * A Windows Forms panel that edits one aggregation configuration and reads, writes or compares it
 * across a list of device addresses. The constructor fills the source combos and binds each
 * control's value and back color to a field of the shared _info object; periods accept 0 to 86400
 * seconds and shift offsets 0 to 1439 minutes. AssignMany stores the target addresses, and
 * ApplyMany, RefreshMany and CompareMany each disable their own button, show the spinner, then
 * pass _info and GetLambda/SetLambda to extension methods on that address list. The completion
 * callbacks write a numbered status line and re-enable the button. The three operations and
 * closing the panel all take _syncObject, and they share _count for that status line.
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

using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.View.Parsers;
using A2300SetupManager.Util;

namespace A2300SetupManager.View.A2300Basic
{
    // FORM: Aggregation Setup
    [ToolboxItem(false)]
    public class ViewA2300AggregationConfig : UserControl, IPollable
    {
        /// <summary>
        /// Running counter for the status line, shared by Apply, Refresh and Compare and
        /// incremented inside each completion callback, so the third finished action of any kind
        /// shows "#3".
        /// </summary>
        private int _count = 0;
        /// <summary>
        /// Held while an operation starts and while the panel closes, so a close cannot run halfway
        /// through the start of an apply, refresh or compare.
        /// </summary>
        private Object _syncObject = new Object();

        // For Apply
        protected List<string> _lastIPAddress = new List<string>();

        private bool _isUserDisposable = false;
        /// <summary>
        /// Setting this also shows or hides the close button, which the designer creates hidden, so
        /// the panel can only be closed by the user after this is set to true.
        /// </summary>
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }

        /// <summary>
        /// Never reassigned after construction, so the bindings made in the constructor and the
        /// instance handed out by Info always refer to the same object.
        /// </summary>
        private WatchA2300AggregationConfig _info = new WatchA2300AggregationConfig();
        public WatchA2300AggregationConfig Info { get { return _info; } }

        private System.ComponentModel.IContainer components = null;
        private UserShape usTop;
        private UserShape usLeft;
        private UserShape usBottom;
        private UserButton usApply;
        private UserButton usReset;
        private UserButton ubCompare;
        private UserButtonSide ubClose;
        private UserLoading userLoading;
        private UserShape usRight;
        private UserTextBoxSplit userTextBoxSplit14;
        private UserTextBoxSplit userTextBoxSplit11;
        private UserTextBoxSplit userTextBoxSplit8;
        private UserTextBoxSplit userTextBoxSplit5;
        private UserTextBoxSplit userTextBoxSplit2;
        private UserTextBoxSplit userTextBoxSplit15;
        private UserTextBoxSplit userTextBoxSplit12;
        private UserTextBoxSplit userTextBoxSplit9;
        private UserTextBoxSplit userTextBoxSplit6;
        private UserTextBoxSplit userTextBoxSplit3;
        private ComboBox comboBox16;
        private ComboBox comboBox13;
        private ComboBox comboBox10;
        private ComboBox comboBox7;
        private ComboBox comboBox4;
        /// <summary>
        /// comboBox1, 4, 7, 10 and 13 are created disabled with gray text in InitializeComponent,
        /// so comboBox16 (the default aggregation) is the only combo the user can change; the
        /// others only show what the binding supplies.
        /// </summary>
        private ComboBox comboBox1;
        private UserShape userShape7;
        private UserShape userShape16;
        private UserShape userShape15;
        private UserShape userShape14;
        private UserShape userShape13;
        private UserShape userShape12;
        private UserShape userShape11;
        private UserShape userShape10;
        private UserShape userShape9;
        private UserShape userShape8;
        private UserShape userShape6;
        private UserShape userShape5;
        private UserShape userShape4;
        private UserShape userShape3;
        private UserShape userShape2;
        private UserShape userShape1;

        /// <summary>
        /// InitializeComponent must run first, because every later step sets up or binds controls
        /// that it creates.
        /// </summary>
        public ViewA2300AggregationConfig()
        {
            // Designer style
            InitializeComponent();

            // Default settings override
            usTop.Shape = UserShape.ShapeType.Custom;
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle;


            usApply.Offset = new Point(-5, 0);
            // Paint custom
            AResult.Try(() => usApply.PaintCustom += UserAuthority.PaintCustomButtonLock, false);

            // Combos
            comboBox1.InitializeEnums<AggregationSource>(f => f.ToDisplayString());
            comboBox4.InitializeEnums<AggregationSource>(f => f.ToDisplayString());
            comboBox7.InitializeEnums<AggregationSource>(f => f.ToDisplayString());
            comboBox10.InitializeEnums<AggregationSource>(f => f.ToDisplayString());
            comboBox13.InitializeEnums<AggregationSource>(f => f.ToDisplayString());
            comboBox16.InitializeEnums<AggregationSource>(f => f.ToDisplayString());

            // Bind

            // Edits
            comboBox1.AddBindingWithEvents("SelectedValue", _info.Aggregation11Source, i => i.Parameter);
            comboBox4.AddBindingWithEvents("SelectedValue", _info.Aggregation12Source, i => i.Parameter);
            comboBox7.AddBindingWithEvents("SelectedValue", _info.Aggregation13Source, i => i.Parameter);
            comboBox10.AddBindingWithEvents("SelectedValue", _info.Aggregation14Source, i => i.Parameter);
            comboBox13.AddBindingWithEvents("SelectedValue", _info.Aggregation15Source, i => i.Parameter);
            comboBox16.AddBindingWithEvents("SelectedValue", _info.DefaultAggregation, i => i.Parameter);

            // Range: [0, 86400] 
            // sec range check: [0 , 24:00 = 86400]
            var sec0_86400 = new ParseProviderUint(0, 86400);
            // Period boxes parse as unsigned integers bounded by 0 and 86400, i.e. 24 * 60 * 60
            // seconds, so a full day is the largest period.
            userTextBoxSplit2.AddBindingWithEvents("Text", _info.Aggregation11Period, i => i.Parameter, sec0_86400);
            userTextBoxSplit5.AddBindingWithEvents("Text", _info.Aggregation12Period, i => i.Parameter, sec0_86400);
            userTextBoxSplit8.AddBindingWithEvents("Text", _info.Aggregation13Period, i => i.Parameter, sec0_86400);
            userTextBoxSplit11.AddBindingWithEvents("Text", _info.Aggregation14Period, i => i.Parameter, sec0_86400);
            userTextBoxSplit14.AddBindingWithEvents("Text", _info.Aggregation15Period, i => i.Parameter, sec0_86400);


            // Min range check: [0 , 23:59 = 1439]
            var min0_1440 = new ParseProviderUshort(0, 60 * 24 - 1);
            // Shift offsets use a ushort parser with an upper bound of 60 * 24 - 1 = 1439, so a
            // value of 1440 or more falls outside the allowed range.
            userTextBoxSplit3.AddBindingWithEvents("Text", _info.Aggregation11ShiftOffset, i => i.Parameter, min0_1440);
            userTextBoxSplit6.AddBindingWithEvents("Text", _info.Aggregation12ShiftOffset, i => i.Parameter, min0_1440);
            userTextBoxSplit9.AddBindingWithEvents("Text", _info.Aggregation13ShiftOffset, i => i.Parameter, min0_1440);
            userTextBoxSplit12.AddBindingWithEvents("Text", _info.Aggregation14ShiftOffset, i => i.Parameter, min0_1440);
            userTextBoxSplit15.AddBindingWithEvents("Text", _info.Aggregation15ShiftOffset, i => i.Parameter, min0_1440);

            // Color
            comboBox1.AddBindingWithEvents("BackColor", _info.Aggregation11Source, i => i.BackColor);
            // Each edit control's BackColor follows the BackColor of the same field whose value it
            // edits, so the field's color state shows on the control.
            comboBox4.AddBindingWithEvents("BackColor", _info.Aggregation12Source, i => i.BackColor);
            comboBox7.AddBindingWithEvents("BackColor", _info.Aggregation13Source, i => i.BackColor);
            comboBox10.AddBindingWithEvents("BackColor", _info.Aggregation14Source, i => i.BackColor);
            comboBox13.AddBindingWithEvents("BackColor", _info.Aggregation15Source, i => i.BackColor);
            comboBox16.AddBindingWithEvents("BackColor", _info.DefaultAggregation, i => i.BackColor);

            userTextBoxSplit2.AddBindingWithEvents("BackColor", _info.Aggregation11Period, i => i.BackColor);
            userTextBoxSplit5.AddBindingWithEvents("BackColor", _info.Aggregation12Period, i => i.BackColor);
            userTextBoxSplit8.AddBindingWithEvents("BackColor", _info.Aggregation13Period, i => i.BackColor);
            userTextBoxSplit11.AddBindingWithEvents("BackColor", _info.Aggregation14Period, i => i.BackColor);
            userTextBoxSplit14.AddBindingWithEvents("BackColor", _info.Aggregation15Period, i => i.BackColor);

            userTextBoxSplit3.AddBindingWithEvents("BackColor", _info.Aggregation11ShiftOffset, i => i.BackColor);
            userTextBoxSplit6.AddBindingWithEvents("BackColor", _info.Aggregation12ShiftOffset, i => i.BackColor);
            userTextBoxSplit9.AddBindingWithEvents("BackColor", _info.Aggregation13ShiftOffset, i => i.BackColor);
            userTextBoxSplit12.AddBindingWithEvents("BackColor", _info.Aggregation14ShiftOffset, i => i.BackColor);
            userTextBoxSplit15.AddBindingWithEvents("BackColor", _info.Aggregation15ShiftOffset, i => i.BackColor);

            // Labels
            userShape1.AddBindingWithEvents("BackColor", _info.Aggregation11Source, i => i.BackColor, null, true);
            // Labels follow the same field colors as the control in their row; they get no parse
            // provider, only the extra true flag.
            userShape2.AddBindingWithEvents("BackColor", _info.Aggregation11Period, i => i.BackColor, null, true);
            userShape3.AddBindingWithEvents("BackColor", _info.Aggregation11ShiftOffset, i => i.BackColor, null, true);

            userShape4.AddBindingWithEvents("BackColor", _info.Aggregation12Source, i => i.BackColor, null, true);
            userShape5.AddBindingWithEvents("BackColor", _info.Aggregation12Period, i => i.BackColor, null, true);
            userShape6.AddBindingWithEvents("BackColor", _info.Aggregation12ShiftOffset, i => i.BackColor, null, true);

            userShape7.AddBindingWithEvents("BackColor", _info.Aggregation13Source, i => i.BackColor, null, true);
            userShape8.AddBindingWithEvents("BackColor", _info.Aggregation13Period, i => i.BackColor, null, true);
            userShape9.AddBindingWithEvents("BackColor", _info.Aggregation13ShiftOffset, i => i.BackColor, null, true);

            userShape10.AddBindingWithEvents("BackColor", _info.Aggregation14Source, i => i.BackColor, null, true);
            userShape11.AddBindingWithEvents("BackColor", _info.Aggregation14Period, i => i.BackColor, null, true);
            userShape12.AddBindingWithEvents("BackColor", _info.Aggregation14ShiftOffset, i => i.BackColor, null, true);

            userShape13.AddBindingWithEvents("BackColor", _info.Aggregation15Source, i => i.BackColor, null, true);
            userShape14.AddBindingWithEvents("BackColor", _info.Aggregation15Period, i => i.BackColor, null, true);
            userShape15.AddBindingWithEvents("BackColor", _info.Aggregation15ShiftOffset, i => i.BackColor, null, true);

            // Lone label for the default aggregation row, paired with comboBox16.
            userShape16.AddBindingWithEvents("BackColor", _info.DefaultAggregation, i => i.BackColor, null, true);

        }


        /// <summary>
        /// Returns false, keeping the stored list, when addressList equals it element by element in
        /// the same order; otherwise it stores a copy and returns true. For example, stored [A, B]
        /// and new [B, A] returns true because SequenceEqual is order sensitive.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // Assign
            if (addressList.SequenceEqual(_lastIPAddress))
                return false;
            else
            {
                // A copy, so later edits to the caller's list do not change the addresses used by
                // Apply, Refresh and Compare.
                _lastIPAddress = new List<string>(addressList);

                return true;
            }
        }

        /// <summary>
        /// A null argument targets every stored address; the retry path passes only the addresses
        /// that failed.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            Action commonPrepare = () =>
            {
                usApply.Enabled = false;
                userLoading.Visible = true;
            };

            // Runs when the apply finishes: it writes "Apply | #count | time | elapsed ms",
            // re-enables Apply and hides the spinner. Only when isChanged is set does it go on to
            // the retry or reread step.
            WatchableEx.OnCompleteDelegate done =
                (TimeSpan ts, XBatchResult2 result, bool isChanged) =>
                {
                    usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    usApply.Enabled = true;
                    userLoading.Visible = false;

                    // Partial retry
                    if (isChanged)
                    {
                        // With failures, the user is asked whether to retry. Yes re-applies to
                        // result.Fail alone; any other answer re-reads all stored addresses so the
                        // fields show device values again. With no failures, the same re-read
                        // refreshes the fields.
                        if (result.Fail.Count > 0)
                        {
                            var form = new FormRetry();
                            form.BatchResult = result;
                            form.StartPosition = FormStartPosition.CenterParent;

                            if (form.ShowDialog() == DialogResult.Yes)
                            {
                                ApplyMany(result.Fail);
                            }
                            else
                            {
                                // Restore displayed value
                                _lastIPAddress.Refresh(_info, GetLambda, null);
                            }
                        }
                        else
                        {
                            // Refresh cache
                            _lastIPAddress.Refresh(_info, GetLambda, null);
                        }
                    }
                };

            bool lazy = false;

            lock (_syncObject)
            {
                // Assign
                var ips = ipAddrApply ?? _lastIPAddress;
                // Set when some stored address is missing from the target list. A full apply
                // passes the stored list itself, so Except is empty and lazy is false. A retry of
                // [B] out of [A, B, C] leaves [A, C], count 2, so lazy is true.
                lazy = _lastIPAddress.Except(ips).Count() > 0;

                // Refresh UI
                var action = new Task(commonPrepare);
                // RunSynchronously runs commonPrepare on the calling thread, so the button is
                // disabled and the spinner shown before ApplyChanges starts.
                action.RunSynchronously();

                // A2300Device.SetAggregationConfig(StuffA2300AggregationConfig r)
                ips.ApplyChanges(_info, GetLambda, SetLambda, lazy, done);
            }
        }

        /// <summary>
        /// Reads the configuration from every stored address into _info through GetLambda; the
        /// callback writes a "Refresh" status line and restores the Refresh button.
        /// </summary>
        public void RefreshMany()
        {
            Action commonPrepare = () =>
            {
                usReset.Enabled = false;
                userLoading.Visible = true;
            };

            Action<TimeSpan> done =
                (ts) =>
                {
                    usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                    usReset.Enabled = true;
                    userLoading.Visible = false;
                };

            lock (_syncObject)
            {
                // Refresh UI
                var action = new Task(commonPrepare);
                action.RunSynchronously();

                // A2300Device.GetAggregationConfig
                _lastIPAddress.Refresh(_info, GetLambda, done);
            }
        }

        /// <summary>
        /// Same flow as RefreshMany but calls Compare, passing the panel title from usTop.Text; the
        /// callback writes a "Compare" status line.
        /// </summary>
        public void CompareMany()
        {
            Action commonPrepare = () =>
            {
                ubCompare.Enabled = false;
                userLoading.Visible = true;
            };

            Action<TimeSpan> done =
                (ts) =>
                {
                    usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);

                    ubCompare.Enabled = true;
                    userLoading.Visible = false;
                };

            lock (_syncObject)
            {
                // Refresh UI
                var action = new Task(commonPrepare);
                action.RunSynchronously();

                // A2300Device.GetAggregationConfig
                _lastIPAddress.Compare(_info, GetLambda, done, usTop.Text);
            }
        }

        /// <summary>
        /// Casts the client to A2300Device, so any other ModbusTcpClient type throws
        /// InvalidCastException here.
        /// </summary>
        private StuffA2300AggregationConfig GetLambda(ModbusTcpClient d)
        {
            var client = (A2300Device)d;

            StuffA2300AggregationConfig info = client.GetAggregationConfig();

            return info;
        }

        /// <summary>
        /// Both unlock calls run on the device before the write, in the order control then setup.
        /// </summary>
        private void SetLambda(ModbusTcpClient d, StuffA2300AggregationConfig r)
        {
            var client = (A2300Device)d;

            client.UnlockControl();         // 3.2.11.2  Get Status Data
            client.UnlockSetup();           // 3.11.x    Xxx Setup

            client.SetAggregationConfig(r);
        }
        /// <summary>
        /// Two gates come before writing: the warning must be answered Yes and the password check
        /// must return OK. Failing either returns without contacting any device.
        /// </summary>
        private void usApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning() != DialogResult.Yes)
                return;

            if (UserAuthority.CheckPassword() != DialogResult.OK)
                return;

            ApplyMany(ipAddrApply: null);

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
        /// Only removes and disposes the panel when its parent is a Panel; under any other parent
        /// the click does nothing.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                if (Parent is Panel p)
                {
                    p.Controls.Remove(this);
                    Dispose();
                }
            }
        }

        /// <summary>
        /// Disposing components also disposes every custom control built with this.components as
        /// its container.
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
        /// The fields are laid out in rows 25 pixels apart, from y = 32 to the default row at y =
        /// 407. usTop and usBottom are added last, so they dock first across the full 250 width.
        /// usLeft and usRight then fill the remaining 480 - 25 - 15 = 440 pixels of height.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.comboBox16 = new System.Windows.Forms.ComboBox();
            this.comboBox13 = new System.Windows.Forms.ComboBox();
            this.comboBox10 = new System.Windows.Forms.ComboBox();
            this.comboBox7 = new System.Windows.Forms.ComboBox();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.userTextBoxSplit14 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit(this.components);
            this.userTextBoxSplit11 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit(this.components);
            this.userTextBoxSplit8 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit(this.components);
            this.userTextBoxSplit5 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit(this.components);
            this.userTextBoxSplit2 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit(this.components);
            this.userTextBoxSplit15 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit(this.components);
            this.userTextBoxSplit12 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit(this.components);
            this.userTextBoxSplit9 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit(this.components);
            this.userTextBoxSplit6 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit(this.components);
            this.userTextBoxSplit3 = new Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit(this.components);
            this.userShape7 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape16 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape15 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape14 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape13 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape12 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape11 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape10 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape9 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape8 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape6 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape5 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape4 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape3 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape2 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userShape1 = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.userLoading = new Com.Lorrotix.A2300.Presentation.UserLoading();
            this.ubClose = new Com.Lorrotix.A2300.Presentation.Controls.UserButtonSide(this.components);
            this.ubCompare = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.usReset = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.usApply = new Com.Lorrotix.A2300.Presentation.Controls.UserButton(this.components);
            this.usRight = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usLeft = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usTop = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.usBottom = new Com.Lorrotix.A2300.Presentation.Controls.UserShape(this.components);
            this.SuspendLayout();
            // 
            // comboBox16
            // 
            this.comboBox16.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox16.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBox16.FormattingEnabled = true;
            this.comboBox16.ItemHeight = 17;
            this.comboBox16.Location = new System.Drawing.Point(117, 407);
            this.comboBox16.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.comboBox16.Name = "comboBox16";
            this.comboBox16.Size = new System.Drawing.Size(120, 23);
            this.comboBox16.TabIndex = 72;
            // 
            // comboBox13
            // 
            this.comboBox13.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox13.Enabled = false;
            this.comboBox13.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBox13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.comboBox13.FormattingEnabled = true;
            this.comboBox13.ItemHeight = 17;
            this.comboBox13.Location = new System.Drawing.Point(117, 332);
            this.comboBox13.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.comboBox13.Name = "comboBox13";
            this.comboBox13.Size = new System.Drawing.Size(120, 23);
            this.comboBox13.TabIndex = 66;
            // 
            // comboBox10
            // 
            this.comboBox10.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox10.Enabled = false;
            this.comboBox10.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBox10.ForeColor = System.Drawing.SystemColors.GrayText;
            this.comboBox10.FormattingEnabled = true;
            this.comboBox10.ItemHeight = 17;
            this.comboBox10.Location = new System.Drawing.Point(117, 257);
            this.comboBox10.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.comboBox10.Name = "comboBox10";
            this.comboBox10.Size = new System.Drawing.Size(120, 23);
            this.comboBox10.TabIndex = 60;
            // 
            // comboBox7
            // 
            this.comboBox7.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox7.Enabled = false;
            this.comboBox7.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBox7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.ItemHeight = 17;
            this.comboBox7.Location = new System.Drawing.Point(117, 182);
            this.comboBox7.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new System.Drawing.Size(120, 23);
            this.comboBox7.TabIndex = 54;
            // 
            // comboBox4
            // 
            this.comboBox4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.Enabled = false;
            this.comboBox4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBox4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.ItemHeight = 17;
            this.comboBox4.Location = new System.Drawing.Point(117, 107);
            this.comboBox4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(120, 23);
            this.comboBox4.TabIndex = 48;
            // 
            // comboBox1
            // 
            this.comboBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Enabled = false;
            this.comboBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBox1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.ItemHeight = 17;
            this.comboBox1.Location = new System.Drawing.Point(117, 32);
            this.comboBox1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(120, 23);
            this.comboBox1.TabIndex = 42;
            // 
            // userTextBoxSplit14
            // 
            this.userTextBoxSplit14.BorderCorner = 0;
            this.userTextBoxSplit14.DefaultText = "";
            this.userTextBoxSplit14.Description = "[sec]";
            this.userTextBoxSplit14.Location = new System.Drawing.Point(117, 357);
            this.userTextBoxSplit14.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBoxSplit14.Name = "userTextBoxSplit14";
            this.userTextBoxSplit14.ReadOnly = false;
            this.userTextBoxSplit14.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit14.Size = new System.Drawing.Size(120, 23);
            this.userTextBoxSplit14.TabIndex = 68;
            // 
            // userTextBoxSplit11
            // 
            this.userTextBoxSplit11.BorderCorner = 0;
            this.userTextBoxSplit11.DefaultText = "";
            this.userTextBoxSplit11.Description = "[sec]";
            this.userTextBoxSplit11.Location = new System.Drawing.Point(117, 282);
            this.userTextBoxSplit11.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBoxSplit11.Name = "userTextBoxSplit11";
            this.userTextBoxSplit11.ReadOnly = false;
            this.userTextBoxSplit11.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit11.Size = new System.Drawing.Size(120, 23);
            this.userTextBoxSplit11.TabIndex = 62;
            // 
            // userTextBoxSplit8
            // 
            this.userTextBoxSplit8.BorderCorner = 0;
            this.userTextBoxSplit8.DefaultText = "";
            this.userTextBoxSplit8.Description = "[sec]";
            this.userTextBoxSplit8.Location = new System.Drawing.Point(117, 207);
            this.userTextBoxSplit8.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBoxSplit8.Name = "userTextBoxSplit8";
            this.userTextBoxSplit8.ReadOnly = false;
            this.userTextBoxSplit8.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit8.Size = new System.Drawing.Size(120, 23);
            this.userTextBoxSplit8.TabIndex = 56;
            // 
            // userTextBoxSplit5
            // 
            this.userTextBoxSplit5.BorderCorner = 0;
            this.userTextBoxSplit5.DefaultText = "";
            this.userTextBoxSplit5.Description = "[sec]";
            this.userTextBoxSplit5.Location = new System.Drawing.Point(117, 132);
            this.userTextBoxSplit5.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBoxSplit5.Name = "userTextBoxSplit5";
            this.userTextBoxSplit5.ReadOnly = false;
            this.userTextBoxSplit5.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit5.Size = new System.Drawing.Size(120, 23);
            this.userTextBoxSplit5.TabIndex = 50;
            // 
            // userTextBoxSplit2
            // 
            this.userTextBoxSplit2.BorderCorner = 0;
            this.userTextBoxSplit2.DefaultText = "";
            this.userTextBoxSplit2.Description = "[sec]";
            this.userTextBoxSplit2.Location = new System.Drawing.Point(117, 57);
            this.userTextBoxSplit2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBoxSplit2.Name = "userTextBoxSplit2";
            this.userTextBoxSplit2.ReadOnly = false;
            this.userTextBoxSplit2.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit2.Size = new System.Drawing.Size(120, 23);
            this.userTextBoxSplit2.TabIndex = 44;
            // 
            // userTextBoxSplit15
            // 
            this.userTextBoxSplit15.BorderCorner = 0;
            this.userTextBoxSplit15.DefaultText = "";
            this.userTextBoxSplit15.Description = "[min]";
            this.userTextBoxSplit15.Location = new System.Drawing.Point(117, 382);
            this.userTextBoxSplit15.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBoxSplit15.Name = "userTextBoxSplit15";
            this.userTextBoxSplit15.ReadOnly = false;
            this.userTextBoxSplit15.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit15.Size = new System.Drawing.Size(120, 23);
            this.userTextBoxSplit15.TabIndex = 70;
            // 
            // userTextBoxSplit12
            // 
            this.userTextBoxSplit12.BorderCorner = 0;
            this.userTextBoxSplit12.DefaultText = "";
            this.userTextBoxSplit12.Description = "[min]";
            this.userTextBoxSplit12.Location = new System.Drawing.Point(117, 307);
            this.userTextBoxSplit12.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBoxSplit12.Name = "userTextBoxSplit12";
            this.userTextBoxSplit12.ReadOnly = false;
            this.userTextBoxSplit12.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit12.Size = new System.Drawing.Size(120, 23);
            this.userTextBoxSplit12.TabIndex = 64;
            // 
            // userTextBoxSplit9
            // 
            this.userTextBoxSplit9.BorderCorner = 0;
            this.userTextBoxSplit9.DefaultText = "";
            this.userTextBoxSplit9.Description = "[min]";
            this.userTextBoxSplit9.Location = new System.Drawing.Point(117, 232);
            this.userTextBoxSplit9.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBoxSplit9.Name = "userTextBoxSplit9";
            this.userTextBoxSplit9.ReadOnly = false;
            this.userTextBoxSplit9.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit9.Size = new System.Drawing.Size(120, 23);
            this.userTextBoxSplit9.TabIndex = 58;
            // 
            // userTextBoxSplit6
            // 
            this.userTextBoxSplit6.BorderCorner = 0;
            this.userTextBoxSplit6.DefaultText = "";
            this.userTextBoxSplit6.Description = "[min]";
            this.userTextBoxSplit6.Location = new System.Drawing.Point(117, 157);
            this.userTextBoxSplit6.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBoxSplit6.Name = "userTextBoxSplit6";
            this.userTextBoxSplit6.ReadOnly = false;
            this.userTextBoxSplit6.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit6.Size = new System.Drawing.Size(120, 23);
            this.userTextBoxSplit6.TabIndex = 52;
            // 
            // userTextBoxSplit3
            // 
            this.userTextBoxSplit3.BorderCorner = 0;
            this.userTextBoxSplit3.DefaultText = "";
            this.userTextBoxSplit3.Description = "[min]";
            this.userTextBoxSplit3.Location = new System.Drawing.Point(117, 82);
            this.userTextBoxSplit3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBoxSplit3.Name = "userTextBoxSplit3";
            this.userTextBoxSplit3.ReadOnly = false;
            this.userTextBoxSplit3.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit3.Size = new System.Drawing.Size(120, 23);
            this.userTextBoxSplit3.TabIndex = 46;
            // 
            // userShape7
            // 
            this.userShape7.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape7.AllowNarrowSetWidth = true;
            this.userShape7.CustomObject = null;
            this.userShape7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape7.Location = new System.Drawing.Point(13, 182);
            this.userShape7.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape7.Name = "userShape7";
            this.userShape7.Offset = new System.Drawing.Point(1, 0);
            this.userShape7.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape7.Size = new System.Drawing.Size(98, 23);
            this.userShape7.TabIndex = 53;
            this.userShape7.Text = "Aggr. 13 source";
            // 
            // userShape16
            // 
            this.userShape16.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape16.AllowNarrowSetWidth = true;
            this.userShape16.CustomObject = null;
            this.userShape16.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape16.Location = new System.Drawing.Point(13, 407);
            this.userShape16.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape16.Name = "userShape16";
            this.userShape16.Offset = new System.Drawing.Point(1, 0);
            this.userShape16.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape16.Size = new System.Drawing.Size(100, 23);
            this.userShape16.TabIndex = 71;
            this.userShape16.Text = "Default Aggr.";
            // 
            // userShape15
            // 
            this.userShape15.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape15.AllowNarrowSetWidth = true;
            this.userShape15.CustomObject = null;
            this.userShape15.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape15.Location = new System.Drawing.Point(13, 382);
            this.userShape15.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape15.Name = "userShape15";
            this.userShape15.Offset = new System.Drawing.Point(1, 0);
            this.userShape15.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape15.Size = new System.Drawing.Size(98, 23);
            this.userShape15.TabIndex = 69;
            this.userShape15.Text = "Aggr. 15 shift offset";
            // 
            // userShape14
            // 
            this.userShape14.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape14.AllowNarrowSetWidth = true;
            this.userShape14.CustomObject = null;
            this.userShape14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape14.Location = new System.Drawing.Point(13, 357);
            this.userShape14.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape14.Name = "userShape14";
            this.userShape14.Offset = new System.Drawing.Point(1, 0);
            this.userShape14.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape14.Size = new System.Drawing.Size(98, 23);
            this.userShape14.TabIndex = 67;
            this.userShape14.Text = "Aggr. 15 period";
            // 
            // userShape13
            // 
            this.userShape13.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape13.AllowNarrowSetWidth = true;
            this.userShape13.CustomObject = null;
            this.userShape13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape13.Location = new System.Drawing.Point(13, 332);
            this.userShape13.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape13.Name = "userShape13";
            this.userShape13.Offset = new System.Drawing.Point(1, 0);
            this.userShape13.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape13.Size = new System.Drawing.Size(98, 23);
            this.userShape13.TabIndex = 65;
            this.userShape13.Text = "Aggr. 15 source";
            // 
            // userShape12
            // 
            this.userShape12.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape12.AllowNarrowSetWidth = true;
            this.userShape12.CustomObject = null;
            this.userShape12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape12.Location = new System.Drawing.Point(13, 307);
            this.userShape12.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape12.Name = "userShape12";
            this.userShape12.Offset = new System.Drawing.Point(1, 0);
            this.userShape12.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape12.Size = new System.Drawing.Size(100, 23);
            this.userShape12.TabIndex = 63;
            this.userShape12.Text = "Aggr. 14 shift offset";
            // 
            // userShape11
            // 
            this.userShape11.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape11.AllowNarrowSetWidth = true;
            this.userShape11.CustomObject = null;
            this.userShape11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape11.Location = new System.Drawing.Point(13, 282);
            this.userShape11.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape11.Name = "userShape11";
            this.userShape11.Offset = new System.Drawing.Point(1, 0);
            this.userShape11.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape11.Size = new System.Drawing.Size(98, 23);
            this.userShape11.TabIndex = 61;
            this.userShape11.Text = "Aggr. 14 period";
            // 
            // userShape10
            // 
            this.userShape10.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape10.AllowNarrowSetWidth = true;
            this.userShape10.CustomObject = null;
            this.userShape10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape10.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape10.Location = new System.Drawing.Point(13, 257);
            this.userShape10.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape10.Name = "userShape10";
            this.userShape10.Offset = new System.Drawing.Point(1, 0);
            this.userShape10.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape10.Size = new System.Drawing.Size(98, 23);
            this.userShape10.TabIndex = 59;
            this.userShape10.Text = "Aggr. 14 source";
            // 
            // userShape9
            // 
            this.userShape9.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape9.AllowNarrowSetWidth = true;
            this.userShape9.CustomObject = null;
            this.userShape9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape9.Location = new System.Drawing.Point(13, 232);
            this.userShape9.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape9.Name = "userShape9";
            this.userShape9.Offset = new System.Drawing.Point(1, 0);
            this.userShape9.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape9.Size = new System.Drawing.Size(98, 23);
            this.userShape9.TabIndex = 57;
            this.userShape9.Text = "Aggr. 13 shift offset";
            // 
            // userShape8
            // 
            this.userShape8.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape8.AllowNarrowSetWidth = true;
            this.userShape8.CustomObject = null;
            this.userShape8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape8.Location = new System.Drawing.Point(13, 207);
            this.userShape8.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape8.Name = "userShape8";
            this.userShape8.Offset = new System.Drawing.Point(1, 0);
            this.userShape8.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape8.Size = new System.Drawing.Size(98, 23);
            this.userShape8.TabIndex = 55;
            this.userShape8.Text = "Aggr. 13 period";
            // 
            // userShape6
            // 
            this.userShape6.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape6.AllowNarrowSetWidth = true;
            this.userShape6.CustomObject = null;
            this.userShape6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape6.Location = new System.Drawing.Point(13, 157);
            this.userShape6.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape6.Name = "userShape6";
            this.userShape6.Offset = new System.Drawing.Point(1, 0);
            this.userShape6.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape6.Size = new System.Drawing.Size(98, 23);
            this.userShape6.TabIndex = 51;
            this.userShape6.Text = "Aggr. 12 shift offset";
            // 
            // userShape5
            // 
            this.userShape5.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape5.AllowNarrowSetWidth = true;
            this.userShape5.CustomObject = null;
            this.userShape5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape5.Location = new System.Drawing.Point(13, 132);
            this.userShape5.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape5.Name = "userShape5";
            this.userShape5.Offset = new System.Drawing.Point(1, 0);
            this.userShape5.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape5.Size = new System.Drawing.Size(98, 23);
            this.userShape5.TabIndex = 49;
            this.userShape5.Text = "Aggr. 12 period";
            // 
            // userShape4
            // 
            this.userShape4.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.CustomObject = null;
            this.userShape4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape4.Location = new System.Drawing.Point(13, 107);
            this.userShape4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape4.Name = "userShape4";
            this.userShape4.Offset = new System.Drawing.Point(1, 0);
            this.userShape4.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape4.Size = new System.Drawing.Size(98, 23);
            this.userShape4.TabIndex = 47;
            this.userShape4.Text = "Aggr. 12 source";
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
            this.userShape3.TabIndex = 45;
            this.userShape3.Text = "Aggr. 11 shift offset";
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
            this.userShape2.TabIndex = 43;
            this.userShape2.Text = "Aggr. 11 period";
            // 
            // userShape1
            // 
            this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.CustomObject = null;
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape1.Location = new System.Drawing.Point(13, 32);
            this.userShape1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new System.Drawing.Point(1, 0);
            this.userShape1.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelUnderline;
            this.userShape1.Size = new System.Drawing.Size(98, 23);
            this.userShape1.TabIndex = 41;
            this.userShape1.Text = "Aggr. 11 source";
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.Gray;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(53, 434);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 25);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 37;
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
            this.ubClose.TabIndex = 40;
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
            this.ubCompare.Location = new System.Drawing.Point(13, 434);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new System.Drawing.Size(25, 25);
            this.ubCompare.TabIndex = 36;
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
            this.usReset.Location = new System.Drawing.Point(81, 434);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(75, 25);
            this.usReset.TabIndex = 38;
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
            this.usApply.Location = new System.Drawing.Point(162, 434);
            this.usApply.Name = "usApply";
            this.usApply.Size = new System.Drawing.Size(75, 25);
            this.usApply.TabIndex = 39;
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
            this.usRight.Size = new System.Drawing.Size(10, 440);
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
            this.usLeft.Size = new System.Drawing.Size(10, 440);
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
            this.usTop.Text = "Aggregation Setup";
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
            this.usBottom.Location = new System.Drawing.Point(0, 465);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-12, -1);
            this.usBottom.Shape = Com.Lorrotix.A2300.Presentation.Controls.UserShape.ShapeType.LabelTrailDown;
            this.usBottom.Size = new System.Drawing.Size(250, 15);
            this.usBottom.TabIndex = 2;
            // 
            // ViewA2300AggregationConfig
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.userTextBoxSplit14);
            this.Controls.Add(this.userTextBoxSplit11);
            this.Controls.Add(this.userTextBoxSplit8);
            this.Controls.Add(this.userTextBoxSplit5);
            this.Controls.Add(this.userTextBoxSplit2);
            this.Controls.Add(this.userTextBoxSplit15);
            this.Controls.Add(this.userTextBoxSplit12);
            this.Controls.Add(this.userTextBoxSplit9);
            this.Controls.Add(this.userTextBoxSplit6);
            this.Controls.Add(this.userTextBoxSplit3);
            this.Controls.Add(this.comboBox16);
            this.Controls.Add(this.comboBox13);
            this.Controls.Add(this.comboBox10);
            this.Controls.Add(this.comboBox7);
            this.Controls.Add(this.comboBox4);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.userShape7);
            this.Controls.Add(this.userShape16);
            this.Controls.Add(this.userShape15);
            this.Controls.Add(this.userShape14);
            this.Controls.Add(this.userShape13);
            this.Controls.Add(this.userShape12);
            this.Controls.Add(this.userShape11);
            this.Controls.Add(this.userShape10);
            this.Controls.Add(this.userShape9);
            this.Controls.Add(this.userShape8);
            this.Controls.Add(this.userShape6);
            this.Controls.Add(this.userShape5);
            this.Controls.Add(this.userShape4);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.userShape2);
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.userLoading);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.ubCompare);
            this.Controls.Add(this.usReset);
            this.Controls.Add(this.usApply);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.usBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewA2300AggregationConfig";
            this.Size = new System.Drawing.Size(250, 480);
            this.ResumeLayout(false);

        }
    }
}
