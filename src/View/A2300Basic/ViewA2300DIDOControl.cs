/*
 * Shows the DO logic state, DO pin state and two DI states for a list of device addresses, and
 * lets the user set the DO output to 0 or 1 on all of them. AssignMany stores the address list.
 * RefreshMany and CompareMany pass that list, the shared _info object and GetLambda to
 * WatchableEx; OnLoad binds the text boxes and labels to _info's four values. The set buttons pass
 * through a warning, a password check and a confirmation. They then write through a SetLambda
 * method and, on completion, offer a retry for failed addresses or refresh the list.
 * _lastIPAddress, _count and _syncObject are shared by all of these paths.
 */
using Com.Lorrotix.A2300.Presentation;
using Com.Lorrotix.A2300.Presentation.Controls;
using System;
using A2300SetupManager.Util;
using A2300SetupManager.View.Parsers;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus;

namespace A2300SetupManager.View.A2300Basic
{
    [ToolboxItem(false)]
    public partial class ViewA2300DIDOControl : UserControl, IPollable
    {
        /// <summary>
        /// Counter for the status strip; each finished refresh, compare or DO write increments it
        /// before formatting, so the first shows #1.
        /// </summary>
        int _count = 0;
        /// <summary>
        /// Taken by refresh, compare, both DO writes and close, so their start-up steps run one at
        /// a time.
        /// </summary>
        object _syncObject = new object();
        /// <summary>
        /// Title for the final confirmation box; MESSAGE_1 goes with output 0 and MESSAGE_2 with
        /// output 1.
        /// </summary>
        public static readonly string CAPTION = "Confirm";
        public static readonly string MESSAGE_1 = "Are you sure you want to set DO output to 0?";
        public static readonly string MESSAGE_2 = "Are you sure you want to set DO output to 1?";

        /// <summary>
        /// Holds DOState, DOPinState, DI1State and DI2State, the values OnLoad binds to; it is
        /// handed to WatchableEx.Refresh and Compare together with GetLambda.
        /// </summary>
        WatchA2300DIDOControl _info = new WatchA2300DIDOControl();

        /// <summary>
        /// Addresses currently targeted; AssignMany replaces it, and DO writes fall back to it when
        /// no subset is given.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();

        private bool _isUserDisposable = false;

        /// <summary>
        /// If this is true, Will automatically display
        /// close button to allow view to be disposable
        /// </summary>
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set
            {
                // Showing ubClose is the only side effect; the close handler removes the control
                // itself.
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        public ViewA2300DIDOControl()
        {
            InitializeComponent();

            // Replaces the Designer's LabelTopdown shape with custom painting through the shared
            // title painter.
            usTop.Shape = UserShape.ShapeType.Custom;
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle;

            // Shifts the button content 5 px left and adds the lock overlay painter; AResult.Try
            // wraps the subscription.
            ubSetDOControlOff.Offset = new Point(-5, 0);
            AResult.Try(() => ubSetDOControlOff.PaintCustom += UserAuthority.PaintCustomButtonLock);

            ubSetDOControlOn.Offset = new Point(-5, 0);
            AResult.Try(() => ubSetDOControlOn.PaintCustom += UserAuthority.PaintCustomButtonLock);
        }

        protected override void OnLoad(EventArgs e)
        {
            // Each text box shows the Parameter of its value, in the order DO logic, DO pin, DI 1,
            // DI 2. The labels and boxes below take BackColor from the same value; the final
            // argument is true only for the label bindings.
            ControlEx.AddBindingWithEvents(userTextBox1, "Text", _info.DOState, i => i.Parameter, null, false);
            ControlEx.AddBindingWithEvents(userTextBox2, "Text", _info.DOPinState, i => i.Parameter, null, false);
            ControlEx.AddBindingWithEvents(userTextBox3, "Text", _info.DI1State, i => i.Parameter, null, false);
            ControlEx.AddBindingWithEvents(userTextBox4, "Text", _info.DI2State, i => i.Parameter, null, false);

            ControlEx.AddBindingWithEvents(userShape1, "BackColor", _info.DOState, i => i.BackColor, null, true);
            ControlEx.AddBindingWithEvents(userShape2, "BackColor", _info.DOPinState, i => i.BackColor, null, true);
            ControlEx.AddBindingWithEvents(userShape3, "BackColor", _info.DI1State, i => i.BackColor, null, true);
            ControlEx.AddBindingWithEvents(userShape4, "BackColor", _info.DI2State, i => i.BackColor, null, true);

            ControlEx.AddBindingWithEvents(userTextBox1, "BackColor", _info.DOState, i => i.BackColor, null, false);
            ControlEx.AddBindingWithEvents(userTextBox2, "BackColor", _info.DOPinState, i => i.BackColor, null, false);
            ControlEx.AddBindingWithEvents(userTextBox3, "BackColor", _info.DI1State, i => i.BackColor, null, false);
            ControlEx.AddBindingWithEvents(userTextBox4, "BackColor", _info.DI2State, i => i.BackColor, null, false);

            // Runs after the bindings, so Load handlers already see them in place.
            base.OnLoad(e);
        }

        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // Order matters: [a,b] then [b,a] counts as a change and returns true. An equal list
            // returns false and keeps the stored copy. A null list makes SequenceEqual throw.
            if (addressList.SequenceEqual(_lastIPAddress)) return false;
            // Stores a copy, so later edits to the caller's list do not change the targets.
            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        /// <summary>
        /// Does nothing; DO writes start only from the two set buttons.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
        }

        public void RefreshMany()
        {
            // Disables Refresh and shows the spinner. It runs on the calling thread before
            // WatchableEx.Refresh is called.
            Action final_pre_ui_bug = () =>
            {
                usReset.Enabled = false;
                userLoading.Visible = true;
            };
            // With _count at 2 and ts at 120.4 ms, the text reads "Refresh | #3 | <time> | 120
            // ms", because f0 rounds. It then re-enables the button and hides the spinner.
            Action<TimeSpan> final = (ts) =>
            {
                usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                    _count = _count + 1, DateTime.Now, ts.TotalMilliseconds);
                usReset.Enabled = true;
                userLoading.Visible = false;
            };

            lock (_syncObject)
            {
                new System.Threading.Tasks.Task(final_pre_ui_bug).RunSynchronously();
                WatchableEx.Refresh(_lastIPAddress, _info, GetLambda, final);
            }
        }

        public void CompareMany()
        {
            // Same shape as RefreshMany, but it toggles ubCompare and passes the title text to
            // WatchableEx.Compare.
            Action final_pre_ui_bug = () =>
            {
                ubCompare.Enabled = false;
                userLoading.Visible = true;
            };
            Action<TimeSpan> final = (ts) =>
            {
                usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                    _count = _count + 1, DateTime.Now, ts.TotalMilliseconds);
                ubCompare.Enabled = true;
                userLoading.Visible = false;
            };

            lock (_syncObject)
            {
                new System.Threading.Tasks.Task(final_pre_ui_bug).RunSynchronously();
                WatchableEx.Compare(_lastIPAddress, _info, GetLambda, final, usTop.Text);
            }
        }

        /// <summary>
        /// Disables only the pressed button and writes 0 to ipAddrApply, or to every address when
        /// that is null. The callback then reports, re-enables and reselects the button, and
        /// decides between a retry and a refresh.
        /// </summary>
        void ApplyManySetDOControlOff(UserButton ub, List<string> ipAddrApply = null)
        {
            Action final_pre_ui_bug = () =>
            {
                ub.Enabled = false;
            };
            Action<TimeSpan, XBatchResult2> final = (ts, result) =>
            {
                usBottom.Text = string.Format("DO Control | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                    _count = _count + 1, DateTime.Now, ts.TotalMilliseconds);
                ub.Enabled = true;
                ub.Select();

                //check fail and try retry
                if (result.Fail.Count > 0)
                {
                    // Yes recurses with only result.Fail, so each retry round narrows to the
                    // addresses still failing. Any other answer refreshes the full list, as a
                    // clean run does.
                    FormRetry form = new FormRetry();
                    form.BatchResult = result;
                    form.StartPosition = FormStartPosition.CenterParent;
                    if (form.ShowDialog() == DialogResult.Yes)
                    {
                        ApplyManySetDOControlOff(ub, result.Fail);
                    }
                    else
                    {
                        WatchableEx.Refresh(_lastIPAddress, _info, GetLambda);
                    }
                }
                else
                {
                    WatchableEx.Refresh(_lastIPAddress, _info, GetLambda);
                }
            };

            lock (_syncObject)
            {
                new System.Threading.Tasks.Task(final_pre_ui_bug).RunSynchronously();
                List<string> ipAddr = ipAddrApply;
                if (ipAddr == null) ipAddr = _lastIPAddress;
                WatchableEx.Apply(ipAddr, SetLambdaSetDOControlOff, final);
            }
        }

        /// <summary>
        /// Mirror of ApplyManySetDOControlOff, but it writes 1 through SetLambdaSetDOControlOn.
        /// </summary>
        void ApplyManySetDOControlOn(UserButton ub, List<string> ipAddrApply = null)
        {
            Action final_pre_ui_bug = () =>
            {
                ub.Enabled = false;
            };
            Action<TimeSpan, XBatchResult2> final = (ts, result) =>
            {
                usBottom.Text = string.Format("DO Control | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                    _count = _count + 1, DateTime.Now, ts.TotalMilliseconds);
                ub.Enabled = true;
                ub.Select();

                //check fail and try retry
                if (result.Fail.Count > 0)
                {
                    FormRetry form = new FormRetry();
                    form.BatchResult = result;
                    form.StartPosition = FormStartPosition.CenterParent;
                    if (form.ShowDialog() == DialogResult.Yes)
                    {
                        ApplyManySetDOControlOn(ub, result.Fail);
                    }
                    else
                    {
                        WatchableEx.Refresh(_lastIPAddress, _info, GetLambda);
                    }
                }
                else
                {
                    WatchableEx.Refresh(_lastIPAddress, _info, GetLambda);
                }
            };

            lock (_syncObject)
            {
                new System.Threading.Tasks.Task(final_pre_ui_bug).RunSynchronously();
                List<string> ipAddr = ipAddrApply;
                if (ipAddr == null) ipAddr = _lastIPAddress;
                WatchableEx.Apply(ipAddr, SetLambdaSetDOControlOn, final);
            }
        }

        StuffA2300DIDOControl GetLambda(ModbusTcpClient d)
        {
            // The cast throws InvalidCastException for any client that is not an A2300Device.
            A2300Device dev = (A2300Device)d;
            return dev.GetDIDOControlState();
        }

        void SetLambdaSetDOControlOff(ModbusTcpClient d)
        {
            A2300Device dev = (A2300Device)d;
            // On each device, control is unlocked first, then setup, and only then is the output
            // written.
            dev.UnlockControl();
            dev.UnlockSetup();
            dev.SetDOOutput(0);
        }

        void SetLambdaSetDOControlOn(ModbusTcpClient d)
        {
            A2300Device dev = (A2300Device)d;
            dev.UnlockControl();
            dev.UnlockSetup();
            dev.SetDOOutput(1);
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
            // Removal happens only when the parent is a Panel; otherwise nothing happens and the
            // control stays.
            lock (_syncObject)
            {
                //Remove from container
                Panel p = Parent as Panel;
                if (p == null) return;
                p.Controls.Remove(this);
                Dispose();
            }
        }

        private void ubSetDOControlOff_Click(object sender, EventArgs e)
        {
            // The button is passed along so the apply path re-enables and selects exactly this
            // one.
            UserButton ub = sender as UserButton;
            if (ub == null) return;

            // Three gates in order: the warning must return Yes, the password check OK, and the
            // confirmation Yes. No, Cancel or any other answer stops before any device is touched.
            if (MessageBox2.ShowWarning() != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;
            DialogResult dr = MessageBox2.Show(MESSAGE_1, CAPTION, MessageBoxButtons.YesNoCancel, MessageBoxDefaultButton.Button1);
            if (dr == DialogResult.Yes) ApplyManySetDOControlOff(ub);
        }

        private void ubSetDOControlOn_Click(object sender, EventArgs e)
        {
            UserButton ub = sender as UserButton;
            if (ub == null) return;

            // Same gate order as the output-0 button, ending with MESSAGE_2.
            if (MessageBox2.ShowWarning() != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;
            DialogResult dr = MessageBox2.Show(MESSAGE_2, CAPTION, MessageBoxButtons.YesNoCancel, MessageBoxDefaultButton.Button1);
            if (dr == DialogResult.Yes) ApplyManySetDOControlOn(ub);
        }
    }
}
