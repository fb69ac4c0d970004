/*
 * A WinForms panel that edits NTP settings (server, sync mode, sync period, maximum drift) for a
 * group of A2300 devices addressed by IP. The constructor binds each input's value and back
 * colour, and each label's back colour, to entries of one WatchA2300NtpConfig model. AssignMany
 * stores the target addresses. ApplyMany, RefreshMany and CompareMany each disable their button,
 * show the spinner, start a WatchableEx operation over those addresses through GetLambda and
 * SetLambda, then restore the UI and write a status line in a completion callback. All three share
 * _syncObject and the _count counter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Com.Lorrotix.A2300.Presentation;
using Com.Lorrotix.A2300.Presentation.Controls;
using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Util;
using A2300SetupManager.View.Parsers;

namespace A2300SetupManager.View.A2300Basic {
    [ToolboxItem(false)]
    public partial class ViewA2300NtpConfig : UserControl, IPollable {
        #region Variables
        /// <summary>
        /// One running counter for the status line, incremented by the apply, refresh and compare
        /// callbacks alike, so it counts operations of every kind together.
        /// </summary>
        private int _count = 0;
        /// <summary>
        /// Serializes starting an apply, refresh or compare with the close handler's
        /// remove-and-dispose.
        /// </summary>
        private object _syncObject = new object();

        /// <summary>
        /// Addresses from the last AssignMany. Refresh and compare use them, and apply uses them
        /// when no list is passed.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();
        
        private bool _isUserDisposable = false;
        public bool IsUserDisposable {
            get { return _isUserDisposable; }
            set { 
                _isUserDisposable = value;
                // The close button is shown only when the host allows the user to dispose this
                // panel.
                this.ubClose.Visible = value;
            }
        }

        /// <summary>
        /// The single model every binding points at; refresh fills it from devices and apply writes
        /// from it.
        /// </summary>
        private WatchA2300NtpConfig _info = new WatchA2300NtpConfig();
        public WatchA2300NtpConfig Info { get { return _info; } }
        
        #endregion

        #region Constructor, Destructor
        public ViewA2300NtpConfig() {
            this.InitializeComponent();
            // The designer's shape is replaced so the title is drawn by the shared title painter.
            usTop.Shape = UserShape.ShapeType.Custom;
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle;
            usApply.Offset = new Point(-5, 0);
            AResult.Try<Action<UserButton, PaintEventArgs>>(() => usApply.PaintCustom += UserAuthority.PaintCustomButtonLock, false);

            ComboBoxEx.InitializeEnums<NtpSyncMode>(comboBox2, f => f.ToDisplayString());

            // The parse providers bound the numbers: 60 to 18000 for the period field marked
            // [sec], and 20 to 1000 for the drift field marked [msec].
            ControlEx.AddBindingWithEvents(userTextBox1, "Text", _info.NtpServer, i => i.Parameter, new ParseProviderIPAddress());
            ControlEx.AddBindingWithEvents(comboBox2, "SelectedValue", _info.NtpSyncMode, i => i.Parameter, null);
            ControlEx.AddBindingWithEvents(userTextBoxSplit3, "Text", _info.NtpSyncPeriod, i => i.Parameter, new ParseProviderUshort(60, 18000));
            ControlEx.AddBindingWithEvents(userTextBoxSplit4, "Text", _info.NtpSyncMaxDrift, i => i.Parameter, new ParseProviderUshort(20, 1000));

            // These bindings make each input's colour follow its model entry, and the next group
            // does the same for the labels.
            ControlEx.AddBindingWithEvents(userTextBox1, "BackColor", _info.NtpServer, i => i.BackColor, null);
            ControlEx.AddBindingWithEvents(comboBox2, "BackColor", _info.NtpSyncMode, i => i.BackColor, null);
            ControlEx.AddBindingWithEvents(userTextBoxSplit3, "BackColor", _info.NtpSyncPeriod, i => i.BackColor, null);
            ControlEx.AddBindingWithEvents(userTextBoxSplit4, "BackColor", _info.NtpSyncMaxDrift, i => i.BackColor, null);

            ControlEx.AddBindingWithEvents(userShape1, "BackColor", _info.NtpServer, i => i.BackColor, null, true);
            ControlEx.AddBindingWithEvents(userShape2, "BackColor", _info.NtpSyncMode, i => i.BackColor, null, true);
            ControlEx.AddBindingWithEvents(userShape3, "BackColor", _info.NtpSyncPeriod, i => i.BackColor, null, true);
            ControlEx.AddBindingWithEvents(userShape4, "BackColor", _info.NtpSyncMaxDrift, i => i.BackColor, null, true);
        }
        #endregion

        #region Implementation of IPollable

        /// <summary>
        /// SequenceEqual is order-sensitive, so ["a","b"] after ["b","a"] returns true and is
        /// stored. A copy is kept so later changes to the caller's list don't alter the stored
        /// targets.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList) {
            if (addressList.SequenceEqual(_lastIPAddress))
                return false;

            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        /// <summary>
        /// A null list targets all stored addresses; the retry path passes only the failed ones.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null) {
            Action userAction = () => {
                this.usApply.Enabled = false;
                this.userLoading.Visible = true;
            };

            WatchableEx.OnCompleteDelegate complete = (ts, result, isChanged) => {
                this.usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                this.usApply.Enabled = true;
                this.userLoading.Visible = false;
                // isChanged tells whether any device was written or failed; when none was, the
                // retry dialog and the refresh below are skipped after restoring the buttons.
                if (!isChanged) return;

                // On failures the user may retry only the failed addresses; otherwise every stored
                // address is re-read so the fields show the device values.
                if (result.Fail.Count > 0) {
                    FormRetry form = new FormRetry();
                    form.BatchResult = result;
                    form.StartPosition = FormStartPosition.CenterParent;
                    if (form.ShowDialog() == DialogResult.Yes) {
                        this.ApplyMany(result.Fail);
                    }
                    else {
                        WatchableEx.Refresh<StuffA2300NtpConfig>(_lastIPAddress, _info, GetLambda, null);
                    }
                } 
                else {
                    WatchableEx.Refresh<StuffA2300NtpConfig>(_lastIPAddress, _info, GetLambda, null);
                }
            };

            lock (_syncObject) {
                var ipOk = ipAddrApply ?? _lastIPAddress;
                // True when some stored address is left out of the target list. Example: stored
                // {A,B,C} and retry with {B} leaves {A,C}, a count of 2, so true.
                var isChanged = _lastIPAddress.Except(ipOk).Count() > 0;
                (new Task(userAction)).RunSynchronously();
                WatchableEx.ApplyChanges<StuffA2300NtpConfig>(ipOk, _info, GetLambda, SetLambda, isChanged, complete);
            }
        }

        public void RefreshMany() {
            Action userAction = () => {
                this.usReset.Enabled = false;
                this.userLoading.Visible = true;
            };

            Action<TimeSpan> complete = (ts) => {
                this.usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                this.usReset.Enabled = true;
                this.userLoading.Visible = false;
            };

            lock (_syncObject) {
                (new Task(userAction)).RunSynchronously();
                WatchableEx.Refresh<StuffA2300NtpConfig>(_lastIPAddress, _info, GetLambda, complete);
            }
        }
        
        public void CompareMany() {
            Action userAction = () => {
                this.ubCompare.Enabled = false;
                this.userLoading.Visible = true;
            };

            Action<TimeSpan> complete = (ts) => {
                this.usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                this.ubCompare.Enabled = true;
                this.userLoading.Visible = false;
            };
            
            lock (_syncObject) {
                (new Task(userAction)).RunSynchronously();
                WatchableEx.Compare<StuffA2300NtpConfig>(_lastIPAddress, _info, GetLambda, complete, this.usTop.Text);
            }
        }
        #endregion

        /// <summary>
        /// The client must be an A2300Device; any other type throws InvalidCastException at the
        /// cast.
        /// </summary>
        private StuffA2300NtpConfig GetLambda(ModbusTcpClient d) {
            var dev = (A2300Device)d;
            return dev.GetNtpConfig();
        }

        private void SetLambda(ModbusTcpClient d, StuffA2300NtpConfig r) {
            var dev = (A2300Device)d;
            // Control and setup are unlocked, in that order, before the configuration is written.
            dev.UnlockControl();
            dev.UnlockSetup();
            dev.SetNtpConfig(r);
        }

        private void usApply_Click(object sender, EventArgs e) {
            // Both a Yes to the warning and an OK password check are needed; either refusal
            // returns before any device is written.
            if (MessageBox2.ShowWarning() != DialogResult.Yes)
                return;
            if (UserAuthority.CheckPassword() != DialogResult.OK)
                return;

            this.ApplyMany(null);
        }

        private void usReset_Click(object sender, EventArgs e) {
            (this as IPollable).RefreshMany();
        }

        private void ubCompare_Click(object sender, EventArgs e) {
            this.CompareMany();
        }

        private void ubClose_Click(object sender, EventArgs e) {
            lock (_syncObject) {
                // Closing works only inside a Panel; under any other parent the click does
                // nothing. The panel is removed before it is disposed.
                var pnl = this.Parent as Panel;
                if (pnl == null) return;
                pnl.Controls.Remove(this);
                this.Dispose();
            }
        }
    }
}
