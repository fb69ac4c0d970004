/*
 * Shows the RSTP settings of A2300 devices as text boxes and combo boxes, each bound to one
 * parameter of a WatchA2300RstpConfig model, and reads, writes or compares them across a list of
 * device addresses. AssignMany sets that list; the Apply, Refresh and Compare buttons then call
 * ApplyMany, RefreshMany or CompareMany. Each of these first puts the control into a loading
 * state, then passes the model, the address list and the GetLambda or SetLambda device accessors
 * to a WatchableEx helper. The helper gets a completion callback that restores the buttons and
 * writes a footer line. The three operations share _count, _lastIPAddress and the _syncObject
 * lock.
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
using A2300SetupManager.Util;

using Com.Lorrotix.A2300.Presentation;
using Com.Lorrotix.A2300.Presentation.Controls;
using A2300SetupManager.View.Parsers;
using Microsoft.Win32;

namespace A2300SetupManager.View.A2300Basic
{
    /// <summary>
    /// A2300 Module 에 RSTP Config 기능을 제공하는 UserControl 입니다.
    /// </summary>
    [ToolboxItem(false)]
    public partial class ViewA2300RstpConfig : UserControl, IPollable
    {
        #region Properties and State

        /// <summary>
        /// One counter for all three operations, pre-incremented in each completion callback, so
        /// the footer numbers Apply, Refresh and Compare runs in a single sequence starting at #1.
        /// </summary>
        private int _count;
        /// <summary>
        /// Held by ApplyMany, RefreshMany, CompareMany and ubClose_Click while they start work or
        /// detach the control, so starting an operation and closing the control cannot interleave.
        /// </summary>
        private object _syncObject;

        /// <summary>
        /// Addresses from the last AssignMany call that changed them, starting empty; Refresh and
        /// Compare always target this list, and Apply targets it unless given another.
        /// </summary>
        protected List<string> _lastIPAddress;

        /// <summary>
        /// Model 객체에 대한 속성를 가져옵니다.
        /// </summary>
        /// <value>
        /// 속성값은 WatchA2300RstpConfig 입니다.
        /// </value>
        private WatchA2300RstpConfig _info;

        /// <summary>
        /// Model 객체에 대한 속성를 가져옵니다.
        /// </summary>
        /// <value>
        /// 속성값은 WatchA2300RstpConfig 입니다.
        /// </value>
        public WatchA2300RstpConfig Info { get { return _info; } }

        /// <summary>
        /// 메인화면에서 (X) 버튼을 보여주기 위해 설정하는 상태값입니다.
        /// </summary>
        private bool _isUserDisposable;

        /// <summary>
        /// 메인화면에서 (X) 버튼을 보여 주기 위한 상태값입니다.
        /// </summary>
        /// <value>
        /// true 일 경우 '이 화면이 Dispose 대상이라는 상태' 입니다.
        /// false 일 경우 Dispose 대상이 아니고, 메인 프로그램이 종료되기 전까지 유지되어야 하는 화면입니다.
        /// </value>
        public bool IsUserDisposable
        {
            get { return this._isUserDisposable; }
            // Setting the flag also shows or hides the close button, which the designer creates
            // hidden.
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }
        #endregion
        #region Constructor

        public ViewA2300RstpConfig()
        {
            //초기화
            this._count = 0;
            this._syncObject = new object();
            this._lastIPAddress = new List<string>();

            // The model must exist before the bindings at the end of the constructor, which all
            // read its parameters.
            this._info = new WatchA2300RstpConfig();
            this._isUserDisposable = false;

            //그리기 컨트롤 생성전 설정
            InitializeComponent();

            //TOP
            usTop.Shape = UserShape.ShapeType.Custom;
            // Replaces the designer's LabelTopdown shape with custom title painting.
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle;

            usApply.Offset = new Point(-5, 0);
            // The lock-painting handler is attached through AResult.Try rather than directly.
            AResult.Try(() => usApply.PaintCustom += A2300SetupManager.Util.UserAuthority.PaintCustomButtonLock, false);
            
            #region 모델 초기화
            // Item lists are filled before the SelectedValue bindings below are added. Combo boxes
            // 14 to 17, 20 and 21 list EnableState values by ToString, while 18 and 19 list
            // RootOrNot and EdgePortOrNot by ToDisplayString.
            comboBox14/*Send broadcast En*/.InitializeEnums<EnableState>(f => f.ToString());
            comboBox15/*Root mon En*/.InitializeEnums<EnableState>(f => f.ToString());
            comboBox16/*Send TC En*/.InitializeEnums<EnableState>(f => f.ToString());
            comboBox17/*Flush mac En*/.InitializeEnums<EnableState>(f => f.ToString());
            comboBox18/*Erases the aged Info*/.InitializeEnums<RootOrNot>(f => f.ToDisplayString());
            comboBox19/*AllowEdgePort*/.InitializeEnums<EdgePortOrNot>(f => f.ToDisplayString());
            comboBox20/*Port Beep En*/.InitializeEnums<EnableState>(f => f.ToString());
            comboBox21/*Log En*/.InitializeEnums<EnableState>(f => f.ToString());
            #endregion
            #region 뷰 어태치

            //텍스트
            userTextBox1.AddBindingWithEvents("Text", _info.BridgePriority, f => f.Parameter, converter: new ParseProviderUshort(0, 0xF000));
            // Each text box converter takes a pair of numbers, lower first. Boxes 8 and 9, which
            // the designer makes read-only, get equal pairs, (3, 3) and (4, 4).
            userTextBox2.AddBindingWithEvents("Text", _info.BridgeMaxAge, f => f.Parameter, converter: new ParseProviderUshort(6, 40));
            userTextBox3.AddBindingWithEvents("Text", _info.BridgeHelloTime, f => f.Parameter, converter: new ParseProviderUshort(1, 2));
            userTextBox4.AddBindingWithEvents("Text", _info.BridgeForwardDelay, f => f.Parameter, converter: new ParseProviderUshort(4, 30));
            userTextBox5.AddBindingWithEvents("Text", _info.BridgeAgingValue, f => f.Parameter, converter: new ParseProviderUshort(125, 2000));
            userTextBox6.AddBindingWithEvents("Text", _info.BridgeDetectionTime, f => f.Parameter, converter: new ParseProviderUshort(5, 10));
            userTextBox7.AddBindingWithEvents("Text", _info.TransitionToForwardTime, f => f.Parameter, converter: new ParseProviderUshort(3, 10));
            userTextBox8.AddBindingWithEvents("Text", _info.TcTransmissionTime, f => f.Parameter, converter: new ParseProviderUshort(3, 3));
            userTextBox9.AddBindingWithEvents("Text", _info.RecentBackupDelayTime, f => f.Parameter, converter: new ParseProviderUshort(4, 4));
            userTextBox10.AddBindingWithEvents("Text", _info.TxHoldCount, f => f.Parameter, converter: new ParseProviderUshort(1, 10));
            userTextBox11.AddBindingWithEvents("Text", _info.BroadcastIntensiveInterval, f => f.Parameter, converter: new ParseProviderUshort(1000, 10000));
            userTextBox12.AddBindingWithEvents("Text", _info.BroadcastMaxPeriod, f => f.Parameter, converter: new ParseProviderUshort(1000, 10000));
            userTextBox13.AddBindingWithEvents("Text", _info.ConnectionPollPeriod, f => f.Parameter, converter: new ParseProviderUshort(50, 200));

            //콤보박스
            comboBox14.AddBindingWithEvents("SelectedValue", _info.SendBroadcastEnable, f => f.Parameter);
            // Each combo box binds its SelectedValue to the Parameter of the model entry matching
            // its label.
            comboBox15.AddBindingWithEvents("SelectedValue", _info.RootPortMonitoringEnable, f => f.Parameter);
            comboBox16.AddBindingWithEvents("SelectedValue", _info.SendTCEnable, f => f.Parameter);
            comboBox17.AddBindingWithEvents("SelectedValue", _info.FlushMacEnable, f => f.Parameter);
            comboBox18.AddBindingWithEvents("SelectedValue", _info.EraseAgedReceivedInformation, f => f.Parameter);
            comboBox19.AddBindingWithEvents("SelectedValue", _info.AllowEdgePort, f => f.Parameter);
            comboBox20.AddBindingWithEvents("SelectedValue", _info.BeepEnable, f => f.Parameter);
            comboBox21.AddBindingWithEvents("SelectedValue", _info.LogEnable, f => f.Parameter);

            //컬러 전용
            userShape1.AddBindingWithEvents("BackColor", _info.BridgePriority, f => f.BackColor, useLink: true);
            // Label n takes its background colour from the same model entry as text box or combo
            // box n, so a label can be recoloured without touching its input.
            userShape2.AddBindingWithEvents("BackColor", _info.BridgeMaxAge, f => f.BackColor, useLink: true);
            userShape3.AddBindingWithEvents("BackColor", _info.BridgeHelloTime, f => f.BackColor, useLink: true);
            userShape4.AddBindingWithEvents("BackColor", _info.BridgeForwardDelay, f => f.BackColor, useLink: true);
            userShape5.AddBindingWithEvents("BackColor", _info.BridgeAgingValue, f => f.BackColor, useLink: true);
            userShape6.AddBindingWithEvents("BackColor", _info.BridgeDetectionTime, f => f.BackColor, useLink: true);
            userShape7.AddBindingWithEvents("BackColor", _info.TransitionToForwardTime, f => f.BackColor, useLink: true);
            userShape8.AddBindingWithEvents("BackColor", _info.TcTransmissionTime, f => f.BackColor, useLink: true);
            userShape9.AddBindingWithEvents("BackColor", _info.RecentBackupDelayTime, f => f.BackColor, useLink: true);
            userShape10.AddBindingWithEvents("BackColor", _info.TxHoldCount, f => f.BackColor, useLink: true);
            userShape11.AddBindingWithEvents("BackColor", _info.BroadcastIntensiveInterval, f => f.BackColor, useLink: true);
            userShape12.AddBindingWithEvents("BackColor", _info.BroadcastMaxPeriod, f => f.BackColor, useLink: true);
            userShape13.AddBindingWithEvents("BackColor", _info.ConnectionPollPeriod, f => f.BackColor, useLink: true);
            userShape14.AddBindingWithEvents("BackColor", _info.SendBroadcastEnable, f => f.BackColor, useLink: true);
            userShape15.AddBindingWithEvents("BackColor", _info.RootPortMonitoringEnable, f => f.BackColor, useLink: true);
            userShape16.AddBindingWithEvents("BackColor", _info.SendTCEnable, f => f.BackColor, useLink: true);
            userShape17.AddBindingWithEvents("BackColor", _info.FlushMacEnable, f => f.BackColor, useLink: true);
            userShape18.AddBindingWithEvents("BackColor", _info.EraseAgedReceivedInformation, f => f.BackColor, useLink: true);
            userShape19.AddBindingWithEvents("BackColor", _info.AllowEdgePort, f => f.BackColor, useLink: true);
            userShape20.AddBindingWithEvents("BackColor", _info.BeepEnable, f => f.BackColor, useLink: true);
            userShape21.AddBindingWithEvents("BackColor", _info.LogEnable, f => f.BackColor, useLink: true);
            #endregion
        }

        #endregion

        #region Methods

        /// <summary>
        /// SequenceEqual is order-sensitive, so [A, B] after [B, A] counts as a change and returns
        /// true. Identical lists return false and leave state untouched. The list is copied, so
        /// later edits to the caller's list do not change the targets. A null addressList throws.
        /// </summary>
        public bool AssignMany(string singleAddress, System.Collections.Generic.List<string> addressList)
        {
            if(addressList.SequenceEqual(_lastIPAddress)) return false;

            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        /// <summary>
        /// current(UserShape) 의 값을 Module 에 쓰기합니다.
        /// </summary>
        /// <param name="ipAddrApply">제공할 IPAddress List</param>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            //Local methods
            Action loading = () =>
            {
                // Only Apply is disabled here, so Refresh and Compare stay clickable during an
                // apply.
                usApply.Enabled = false;
                userLoading.Visible = true;
            };

            WatchableEx.OnCompleteDelegate completed = (TimeSpan ts, XBatchResult2 result, bool isChanged) =>
            {
                // The footer shows the operation, the counter, the local time and the elapsed
                // whole milliseconds, for example "Apply | #3 | … | 120 ms".
                usBottom.Text = $"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                usApply.Enabled = true;
                userLoading.Visible = false;

                //만약 Apply에서 뭔가를 실제로 변경한 것이 없다면 굳이 Retry는 안물어봐도 될 것!
                if (!isChanged) return;

                // When the apply changed something, a failed subset triggers a retry prompt. Both
                // Yes and success end up in a Refresh of all assigned addresses, so the fields
                // show what the devices now hold.
                if (result.Fail.Count > 0)
                {
                    FormRetry form = new FormRetry();
                    form.BatchResult = result;
                    form.StartPosition = FormStartPosition.CenterParent;
                    if (form.ShowDialog() == DialogResult.Yes)
                    {
                        // The retry passes only the failed addresses, so a later retry can narrow
                        // further. This recursion continues as long as the user keeps answering
                        // Yes.
                        this.ApplyMany(result.Fail);
                    }
                    else
                    {
                        //Apply 이후 BatchFail 후 No 선택한 경우 : Receive된 값으로 Refresh를 새로 해주어야 한다.
                        WatchableEx.Refresh(_lastIPAddress, _info, GetLambda, null);
                    }
                }
                else
                {
                    //Apply 이후 BatchSuccess인 경우 : Receive된 값으로 Refresh를 새로 해주어야 한다.
                    WatchableEx.Refresh(_lastIPAddress, _info, GetLambda, null);
                }
            };

            lock (_syncObject)
            {
                var apply = ipAddrApply ?? _lastIPAddress;
                // True only when some assigned address is left out of this apply. For example,
                // assigned [A, B, C] and retrying [B] leaves Except = [A, C], count 2, so true. A
                // null argument makes apply the full list, Except empty, so false.
                var isComboAvailable = _lastIPAddress.Except(apply).Count() > 0;

                // RunSynchronously runs the loading step on the calling thread before ApplyChanges
                // is called, so the button is already disabled and the spinner visible when the
                // work starts.
                new Task(loading).RunSynchronously();
                //Custom
                WatchableEx.ApplyChanges(apply, _info, GetLambda, SetLambda, isComboAvailable, completed);
               
            }
        }

        /// <summary>
        /// current(UserShape) 의 값을 Module 로 부터 읽어옵니다.
        /// Refresh 이후에는 current가 module 값으로 설정되어 있습니다.
        /// </summary>
        public void RefreshMany()
        {
            Action loading = () =>
            {
                // Only the Refresh button is disabled during a refresh.
                usReset.Enabled = false;
                userLoading.Visible = true;
            };

            Action<TimeSpan> completed = (TimeSpan ts) =>
            {
                // This uses the same footer format and shared counter as Apply, labelled
                // "Refresh".
                usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                usReset.Enabled = true;
                userLoading.Visible = false;
            };

            lock (_syncObject)
            {
                // Refresh always reads from the full assigned list; it takes no subset argument.
                new Task(loading).RunSynchronously();
                //Custom
                WatchableEx.Refresh(_lastIPAddress, _info, GetLambda, completed);
            }
        }

        /// <summary>
        /// current(UserShape) 과 Module 값을 비교하고
        /// 차이가 나는 값을 상단에 표시해 줍니다.
        /// 차이가 없다면 ‘Compare' 로 표시됩니다.
        /// </summary>
        public void CompareMany()
        {
            Action loading = () =>
            {
                // Only the Compare button is disabled during a compare.
                ubCompare.Enabled = false;
                userLoading.Visible = true;
            };

            Action<TimeSpan> completed = (TimeSpan ts) =>
            {
                usBottom.Text = $"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                ubCompare.Enabled = true;
                userLoading.Visible = false;
            };

            lock (_syncObject)
            {
                // Compare also receives the current title text of usTop.
                new Task(loading).RunSynchronously();
                //Custom
                WatchableEx.Compare(_lastIPAddress, _info, GetLambda, completed, usTop.Text);
            }
        }
        private StuffA2300RstpConfig GetLambda(ModbusTcpClient d)
        {
            // Every client passed in is cast to A2300Device; any other ModbusTcpClient throws
            // InvalidCastException.
            return ((A2300Device)d).GetRstpConfig();
        }

        private void SetLambda(ModbusTcpClient d, StuffA2300RstpConfig r)
        {
            // Both unlock calls run before SetRstpConfig, in this order, on every device written.
            var arg = (A2300Device)d;
            arg.UnlockControl();
            arg.UnlockSetup();
            arg.SetRstpConfig(r);
        }

        #endregion

        #region Events

        private void usApply_Click(object sender, EventArgs e)
        {
            // A write needs two confirmations, the warning dialog answered Yes and then the
            // password check returning OK. Either refusal returns before ApplyMany.
            if (MessageBox2.ShowWarning() != DialogResult.Yes) return;

            if(UserAuthority.CheckPassword() != System.Windows.Forms.DialogResult.OK) return;
            
            this.ApplyMany();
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
            lock (_syncObject)
            {
                // Closing works only when the direct parent is a Panel; under any other parent the
                // click does nothing.
                var parent = this.Parent as Panel;
                if (parent == null) return;

                // The control is removed from the panel before Dispose, so the panel never holds a
                // disposed child.
                parent.Controls.Remove(this);
                this.Dispose();
            }
        }
        #endregion
    }
}
