/*
 * Edits four LED settings of A2300 devices: two numeric fields and two blink-type combo boxes, all
 * bound to the items of one WatchA2300LedControlConfig. AssignMany stores the target address list,
 * and ApplyMany, RefreshMany and CompareMany then run WatchableEx batches over that list.
 * GetLambda reads each device and SetLambda writes each device. Each batch disables its button and
 * shows the spinner before the call, then restores them in a completion callback that writes the
 * operation, a shared counter, the time and the duration into the bottom label. Batch starts and
 * closing are serialized on _syncObject.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.ComponentModel;
using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Util;
using A2300SetupManager.View.Parsers;
using Com.Lorrotix.A2300.Presentation;
using Com.Lorrotix.A2300.Presentation.Controls;

namespace A2300SetupManager.View.A2300Basic
{
    [ToolboxItem(false)]
    public partial class ViewA2300LedControlConfig : UserControl, IPollable
    {
        /// <summary>
        /// Shared by all three completion callbacks, so the number in the bottom label counts
        /// finished operations of every kind together.
        /// </summary>
        private int _count = 0;

        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            // The close button appears only while the view is user-disposable.
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        public WatchA2300LedControlConfig Info { get { return _info; } }

        private object _syncObject = null;
        private List<string> _lastIPAddress = null;  // 최종 Apply를 보낸이력의 IP Address목록
        private bool _isUserDisposable = false;
        private WatchA2300LedControlConfig _info = null;

        public ViewA2300LedControlConfig()
        {
            // _info must exist before the bindings below, which take its items as sources.
            _syncObject = new object();
            _lastIPAddress = new List<string>();
            _info = new WatchA2300LedControlConfig();

            InitializeComponent();

            usTop.Shape = UserShape.ShapeType.Custom;
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle;

            usApply.Offset = new Point(-5, 0);

            AResult.Try(() => usApply.PaintCustom += UserAuthority.PaintCustomButtonLock,
                true);

            // Both combo boxes list the BlinkType values using their display strings; their
            // SelectedValue is bound to the blink items below.
            comboBox3.InitializeEnums<BlinkType>(f => f.ToDisplayString());
            comboBox4.InitializeEnums<BlinkType>(f => f.ToDisplayString());

            // The two text boxes bind through ushort parse providers built with 80..10000 and
            // 20..10000 respectively.
            userTextBoxSplit1.AddBindingWithEvents("Text", _info.EthernetLedPeriod,
                i => i.Parameter, new ParseProviderUshort(80, 10000));
            userTextBoxSplit2.AddBindingWithEvents("Text", _info.EthernetLedOnTime,
                i => i.Parameter, new ParseProviderUshort(20, 10000));
            comboBox3.AddBindingWithEvents("SelectedValue", _info.ModuleLedBlink,
                i => i.Parameter);
            comboBox4.AddBindingWithEvents("SelectedValue", _info.AlarmLedBlink,
                i => i.Parameter);

            // Editors and their labels take BackColor from the same watch item, so a field and its
            // caption change colour together; the labels bind with useLink.
            userTextBoxSplit1.AddBindingWithEvents("BackColor", _info.EthernetLedPeriod,
                i => i.BackColor);
            userTextBoxSplit2.AddBindingWithEvents("BackColor", _info.EthernetLedOnTime,
                i => i.BackColor);
            comboBox3.AddBindingWithEvents("BackColor", _info.ModuleLedBlink,
                i => i.BackColor);
            comboBox4.AddBindingWithEvents("BackColor", _info.AlarmLedBlink,
                i => i.BackColor);

            userShape1.AddBindingWithEvents("BackColor", _info.EthernetLedPeriod,
                i => i.BackColor, useLink: true);
            userShape2.AddBindingWithEvents("BackColor", _info.EthernetLedOnTime,
                i => i.BackColor, useLink: true);
            userShape3.AddBindingWithEvents("BackColor", _info.ModuleLedBlink,
                i => i.BackColor, useLink: true);
            userShape4.AddBindingWithEvents("BackColor", _info.AlarmLedBlink,
                i => i.BackColor, useLink: true);
        }
        #region [IPollable]
        /// <summary>
        /// SequenceEqual is order-sensitive, so [A,B] after [B,A] counts as a new assignment and
        /// returns true. The list is copied so later changes to addressList leave _lastIPAddress
        /// alone.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_lastIPAddress)) return false;

            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        /// <summary>
        /// A null ipAddrApply targets every assigned address. A non-null list is used for retries
        /// with only the failed addresses.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            var start = new Action(() =>
            {
                usApply.Enabled = false;
                userLoading.Visible = true;
            });
            var end = new WatchableEx.OnCompleteDelegate(
                (ts, result, isChanged) =>
                {
                    usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                        ++_count, DateTime.Now, ts.TotalMilliseconds);
                    usApply.Enabled = true;
                    userLoading.Visible = false;

                    // When the callback's isChanged argument is false, only the UI is restored,
                    // with no retry prompt and no reread.
                    if (!isChanged) return;

                    // On failures the user may retry just result.Fail, which re-enters ApplyMany.
                    // Declining, or succeeding outright, rereads all assigned devices so the
                    // fields show device values.
                    if (result.Fail.Count > 0)
                    {
                        var frm = new FormRetry();
                        frm.BatchResult = result;
                        frm.StartPosition = FormStartPosition.CenterParent;
                        if (frm.ShowDialog() == DialogResult.Yes)
                        {
                            ApplyMany(result.Fail);  // Retry Command
                        }
                        else
                        {
                            WatchableEx.Refresh(_lastIPAddress, _info, GetLambda, null);
                        }
                    }
                    else
                    {
                        WatchableEx.Refresh(_lastIPAddress, _info, GetLambda, null);
                    }
                });

            lock (_syncObject)
            {
                var ipAddrApplyX = ipAddrApply ?? _lastIPAddress;
                // True when the target list omits some assigned address. For example, with last =
                // [A,B,C] and a retry with [B], Except leaves [A,C], so the value is true. With
                // null, Except is empty, so it is false.
                var isChanged = _lastIPAddress.Except(ipAddrApplyX).Count() > 0;

                // Runs start on the calling thread, so the button is disabled and the spinner is
                // shown before ApplyChanges begins.
                new Task(start).RunSynchronously();
                WatchableEx.ApplyChanges(ipAddrApplyX, _info, GetLambda, SetLambda, isChanged, end);
            }
        }

        public void RefreshMany()
        {
            var start = new Action(() =>
            {
                usReset.Enabled = false;
                userLoading.Visible = true;
            });

            var end = new Action<TimeSpan>(ts =>
            {
                usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                    ++_count, DateTime.Now, ts.TotalMilliseconds);
                usReset.Enabled = true;
                userLoading.Visible = false;
            });
            lock (_syncObject)
            {
                new Task(start).RunSynchronously();
                // Rereads every assigned device through GetLambda into _info, then runs end with
                // the elapsed time.
                WatchableEx.Refresh(_lastIPAddress, _info, GetLambda, end);
            }
        }

        public void CompareMany()
        {
            var start = new Action(() =>
            {
                ubCompare.Enabled = false;
                userLoading.Visible = true;
            });

            var end = new Action<TimeSpan>(ts =>
            {
                usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                    ++_count, DateTime.Now, ts.TotalMilliseconds);
                ubCompare.Enabled = true;
                userLoading.Visible = false;
            });
            lock (_syncObject)
            {
                new Task(start).RunSynchronously();
                // usTop.Text is passed to the compare along with the assigned list.
                WatchableEx.Compare(_lastIPAddress, _info, GetLambda, end, usTop.Text);
            }
        }
        private StuffA2300LedControlConfig GetLambda(ModbusTcpClient d)
        {
            // The cast throws InvalidCastException if the client is not an A2300Device.
            var device = (A2300Device)d;
            return device.GetLedControlConfig();
        }
        private void SetLambda(ModbusTcpClient d, StuffA2300LedControlConfig r)
        {
            // Both unlock calls are made, in this order, before SetLedControlConfig writes r.
            var device = (A2300Device)d;
            device.UnlockControl();
            device.UnlockSetup();
            device.SetLedControlConfig(r);
        }
        #endregion

        #region [Screen Event]
        private void usApply_Click(object sender, EventArgs e)
        {
            // The warning must be answered Yes and the password check must return OK; otherwise
            // the click does nothing.
            if (MessageBox2.ShowWarning() != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;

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
            // Taken under the same lock as batch starts, so closing cannot interleave with a
            // start. The view is removed and disposed only when its parent is a Panel; any other
            // parent leaves it in place.
            lock (_syncObject)
            {
                var parent = Parent as Panel;
                if (parent == null) return;

                parent.Controls.Remove(this);
                Dispose();
            }
        }
        #endregion
    }
}
