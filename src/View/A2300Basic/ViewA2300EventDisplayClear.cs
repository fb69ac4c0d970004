/*
 * A user control that sends a measurement event alarm clear command to a set of devices.
 * AssignMany records the target addresses when they change. A button click passes through warning,
 * password and confirmation dialogs before ApplyManyClearEventDisplay disables the button and runs
 * SetLambdaClearEventDisplay on each device through WatchableEx.Apply. The post step updates the
 * status line and offers a retry for failed addresses. _syncObject is shared by starting a batch
 * and closing the view.
 */
using Com.Lorrotix.A2300.Presentation.Controls;
using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace A2300SetupManager.View.A2300Basic
{
    [ToolboxItem(false)]
    public partial class ViewA2300EventDisplayClear : UserControl, IPollable
    {
        #region message

        public static readonly string CAPTION = "Confirm";
        public static readonly string MESSAGE_1 = "Are you sure you want to clear a measurement event alarm?";

        #endregion message

        #region field & properties



        #endregion field & properties

        #region singleton, cunstructor

        /// <summary>
        /// Incremented once per finished batch and shown as the run number in the status line.
        /// </summary>
        private int _count = 0;
        private object _syncObject = new object();

        /// <summary>
        /// Targets used when no explicit list is passed; holds a copy of the last accepted list.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();

        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set
            {
                _isUserDisposable = value;
                // The close button appears only while the view may be removed by the user.
                ubClose.Visible = value;
            }
        }
        private bool _isUserDisposable = false;

        public ViewA2300EventDisplayClear()
        {
            InitializeComponent();

            usTop.Shape = UserShape.ShapeType.Custom;
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle;

            ubClearEventDisplay.Offset = new Point(-5, 0);

            AResult.Try(() => ubClearEventDisplay.PaintCustom +=
                A2300SetupManager.Util.UserAuthority.PaintCustomButtonLock, false);
        }
        #endregion singleton, cunstructor

        /// <summary>
        /// 一括設定リクエストの受付
        /// </summary>
        /// <returns>受け付けた場合はtrue、受け付けなかった場合はfalse</returns>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // Order matters: [A,B] followed by [A,B] is rejected, but [B,A] is accepted as a
            // change; the copy keeps later edits to the caller's list from leaking in.
            if (addressList.SequenceEqual(_lastIPAddress)) return false;
            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        /// <summary>
        /// リクエスト
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
        }

        public void RefreshMany()
        {
        }

        private void ApplyManyClearEventDisplay(UserButton ub, List<string> ipAddrApply = null)
        {
            Action TASK_PRE_PROCESS = () => ub.Enabled = false;

            Action<TimeSpan, XBatchResult2> TASK_POST_PROCESS = (ts, result) =>
            {
                // Produces text such as "#3 | … | 250 ms" from the run count, clock time and
                // elapsed batch time.
                usBottom.Text = string.Format(@"Event Diplay Clear | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                ub.Enabled = true;

                if (result.Fail.Count > 0)
                {
                    var form = new FormRetry() { BatchResult = result, StartPosition = FormStartPosition.CenterParent };

                    if (form.ShowDialog() == DialogResult.Yes)
                    {
                        // Retries only the failed addresses with the same button, so repeated
                        // failures can chain retries.
                        this.ApplyManyClearEventDisplay(ub, result.Fail);  // retry
                    }
                }
            };

            lock (_syncObject)
            {
                // A null argument means every last assigned address.
                var ipList = ipAddrApply ?? _lastIPAddress;

                // Runs on the calling thread so the button is already disabled before the batch
                // starts.
                new Task(TASK_PRE_PROCESS).RunSynchronously();
                WatchableEx.Apply(ipList, SetLambdaClearEventDisplay, TASK_POST_PROCESS);
            }
        }

        private void SetLambdaClearEventDisplay(ModbusTcpClient d)
        {
            // Each client passed here must be an A2300Device, or the cast throws; both unlocks
            // precede the clear.
            var device = (A2300Device)d;

            device.UnlockControl();
            device.UnlockSetup();
            device.SetEventDisplayClear();
        }

        private void ubClearEventDisplay_Click(object sender, EventArgs e)
        {
            var ub = sender as UserButton;
            if (ub == null) return;

            // Any answer other than the expected one at any of the three prompts aborts without
            // sending.
            if (MessageBox2.ShowWarning() != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;

            var result = MessageBox2.Show(MESSAGE_1, CAPTION, MessageBoxButtons.YesNoCancel, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Yes) ApplyManyClearEventDisplay(ub, null);
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            // Shares the lock with ApplyManyClearEventDisplay so removal cannot interleave with
            // starting a batch.
            lock (_syncObject)
            {
                var panel = Parent as Panel;
                // Only a view hosted directly in a Panel is detached and disposed; otherwise
                // nothing happens.
                if (panel == null) return;

                panel.Controls.Remove(this);
                Dispose();
            }
        }
    }
}
