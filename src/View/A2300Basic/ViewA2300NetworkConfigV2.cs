/*
 * Shows and edits the Ethernet settings of a group of devices: DHCP, IP address, subnet mask,
 * gateway, Modbus timeout, RSTP, MAC address and a search flag. OnLoad fills the combo boxes,
 * binds each control's value and back colour to a field of _info, then calls Transform to hide the
 * search row and fit the height. AssignMany stores the device addresses, and ApplyMany,
 * RefreshMany and CompareMany hand that list, with GetLambda and SetLambda, to WatchableEx while a
 * spinner runs and the bottom bar shows the timing. Until AssignMany runs, those actions get an
 * empty address list.
 */
using Com.Lorrotix.A2300.Presentation.Controls;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Util;
using A2300SetupManager.View.Parsers;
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
    public partial class ViewA2300NetworkConfigV2 : UserControl, IPollable, ITransform
    {
        /// <summary>
        /// 호출 횟수
        /// </summary>
        private int _count = 0;

        #region 멀티 모니터링 대상으로 등록하기 위해서...
        /// <summary>
        /// Locked by the apply, refresh, compare and close paths, so only one of them runs its
        /// start-up steps at a time.
        /// </summary>
        private object _syncObject = new object();
        /// <summary>
        /// Addresses from the last AssignMany; refresh and compare always use it, and apply uses it
        /// unless handed a narrower list.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();
        #endregion

        /// <summary>
        /// The setter also shows or hides the close button, so the default false matches the
        /// button's hidden start state.
        /// </summary>
        public bool IsUserDisposable
        {
            get
            {
                return _isUserDisposable;
            }
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }
        private bool _isUserDisposable = false;

        /// <summary>
        /// 감시 대상 항목
        /// </summary>
        private WatchA2300NetworkConfig _info = new WatchA2300NetworkConfig();

        /// <summary>
        /// 감시 대상 항목
        /// </summary>
        public WatchA2300NetworkConfig Info
        {
            get
            {
                return _info;
            }
        }

        /// <summary>
        /// UserControl 생성자
        /// </summary>
        public ViewA2300NetworkConfigV2()
        {
            // Must run first, because the lines below change controls that it creates.
            InitializeComponent();
            #region 제목 부분
            // Switching to the Custom shape makes the title paint through the PaintLabelCustom
            // delegate set next.
            usTop.Shape = UserShape.ShapeType.Custom;
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle;
            #endregion // 제목 부분

            #region Control 초기화
            usApply.Offset = new Point(-5, 0);
            // The lock-painting handler is attached through AResult.Try rather than directly.
            AResult.Try(() => usApply.PaintCustom += UserAuthority.PaintCustomButtonLock);
            #endregion // Control 초기화
        }
        protected override void OnLoad(EventArgs e)
        {
            #region Control 초기화
            // The items are filled before the bindings below, so each bound SelectedValue has an
            // item to match.
            comboBox1.InitializeEnums<EnableState>(f => f.ToString());
            comboBox3.InitializeEnums<CIDRType>(f => f.ToDisplayString());
            comboBox6.InitializeEnums<EnableState>(f => f.ToString());
            comboBox8.InitializeEnums<EnableState>(f => f.ToString());
            #endregion // Control 초기화

            #region Control 정보 입력
            // Each field is bound three ways: its value to the input, its back colour to the
            // input, and its back colour to the label with useLink. The timeout parser is built
            // with 5 and 600.
            comboBox1.AddBindingWithEvents("SelectedValue", _info.DhcpEnable, i => i.Parameter);
            userTextBox2.AddBindingWithEvents("Text", _info.IPAddress, i => i.Parameter, new ParseProviderIPAddress());
            comboBox3.AddBindingWithEvents("SelectedValue", _info.SubnetMask, i => i.Parameter);
            userTextBox5.AddBindingWithEvents("Text", _info.Gateway, i => i.Parameter, new ParseProviderIPAddress());
            userTextBoxSplit3.AddBindingWithEvents("Text", _info.ModbusTimeout, i => i.Parameter, new ParseProviderUshort(5, 600));
            comboBox6.AddBindingWithEvents("SelectedValue", _info.RstpDisable, i => i.Parameter);
            userTextBox7.AddBindingWithEvents("Text", _info.EthernetMacAddress, i => i.Parameter, new ParseProviderMacAddress());
            comboBox8.AddBindingWithEvents("SelectedValue", _info.DaldadexSearch, i => i.Parameter);

            comboBox1.AddBindingWithEvents("BackColor", _info.DhcpEnable, i => i.BackColor);
            userTextBox2.AddBindingWithEvents("BackColor", _info.IPAddress, i => i.BackColor);
            comboBox3.AddBindingWithEvents("BackColor", _info.SubnetMask, i => i.BackColor);
            userTextBox5.AddBindingWithEvents("BackColor", _info.Gateway, i => i.BackColor);
            userTextBoxSplit3.AddBindingWithEvents("BackColor", _info.ModbusTimeout, i => i.BackColor);
            comboBox6.AddBindingWithEvents("BackColor", _info.RstpDisable, i => i.BackColor);
            userTextBox7.AddBindingWithEvents("BackColor", _info.EthernetMacAddress, i => i.BackColor);
            comboBox8.AddBindingWithEvents("BackColor", _info.DaldadexSearch, i => i.BackColor);

            userShape1.AddBindingWithEvents("BackColor", _info.DhcpEnable, i => i.BackColor, useLink: true);
            userShape2.AddBindingWithEvents("BackColor", _info.IPAddress, i => i.BackColor, useLink: true);
            userShape3.AddBindingWithEvents("BackColor", _info.SubnetMask, i => i.BackColor, useLink: true);
            userShape4.AddBindingWithEvents("BackColor", _info.Gateway, i => i.BackColor, useLink: true);
            userShape5.AddBindingWithEvents("BackColor", _info.ModbusTimeout, i => i.BackColor, useLink: true);
            userShape6.AddBindingWithEvents("BackColor", _info.RstpDisable, i => i.BackColor, useLink: true);
            userShape7.AddBindingWithEvents("BackColor", _info.EthernetMacAddress, i => i.BackColor, useLink: true);
            userShape8.AddBindingWithEvents("BackColor", _info.DaldadexSearch, i => i.BackColor, useLink: true);
            #endregion // Control 정보 입력
            // Runs after the bindings and before base.OnLoad, so handlers of the Load event see
            // the final height.
            Transform();

            base.OnLoad(e);

        }
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (_lastIPAddress.SequenceEqual(addressList)) return false;
            _lastIPAddress = new List<string>(addressList);
            return true;
        }
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            #region Lambda Function을 이용하여 진행 상태에 대해 출력, 이벤트 연결하여 중복 실행 방지
            // Apply stays disabled and the spinner visible until onCompleteDelegate turns them
            // back.
            Action visibleAction = () =>
            {
                usApply.Enabled = false;
                userLoading.Visible = true; // Visible 설정함
            };
            WatchableEx.OnCompleteDelegate onCompleteDelegate =
                (ts, result, isChanged) =>
                {
                    // _count is shared by apply, refresh and compare, so the number counts every
                    // finished run of the three.
                    usBottom.Text = $"Apply | #{_count += 1} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    usApply.Enabled = true;
                    userLoading.Visible = false;  // Visible 해제
                    // Only a run that wrote or failed on some device goes on to offer a retry or
                    // refresh; one that changed nothing stops here.
                    if (!isChanged) return;
                    if (result.Fail.Count > 0)
                    {
                        FormRetry f = new FormRetry()
                        {
                            BatchResult = result,
                            StartPosition = FormStartPosition.CenterParent,
                        };
                        if (f.ShowDialog() == DialogResult.Yes)
                        {
                            // The retry passes only the failed addresses, so inside the rerun
                            // isChanged comes out true.
                            ApplyMany(result.Fail);
                        }
                        else
                        {
                            // The reload passes a null callback, so it leaves the bottom text and
                            // the buttons alone.
                            WatchableEx.Refresh(_lastIPAddress, _info, GetLambda, null);
                        }
                    }
                    else
                    {
                        WatchableEx.Refresh(_lastIPAddress, _info, GetLambda, null);
                    }
                };

            #endregion

            lock (_syncObject)
            {
                // Null means every assigned device.
                List<string> ipAddrApplyFinal = ipAddrApply ?? _lastIPAddress;
                // isChanged is true only when this run targets fewer addresses than the full list,
                // as on a retry with just the failed devices; it is passed as isApplyToAll, so a
                // retry writes every failed device even where its values already match.
                bool isChanged = _lastIPAddress.Except(ipAddrApplyFinal).Count() > 0;

                // RunSynchronously runs the action on the calling thread, so Apply is disabled
                // before ApplyChanges starts.
                new Task(visibleAction).RunSynchronously();

                WatchableEx.ApplyChanges(ipAddrApplyFinal, _info, GetLambda, SetLambda, isChanged, onCompleteDelegate);
            }
        }
        /// <summary>
        /// Casts to A2300Device, so a client of another type throws InvalidCastException.
        /// </summary>
        private Modbus.A2300.StuffA2300NetworkConfig GetLambda(Modbus.ModbusTcpClient d)
        {
            var x = (Modbus.A2300.A2300Device)d;
            return x.GetNetworkConfig();
        }
        /// <summary>
        /// Unlocks control and then setup before writing. Unless the user is a developer, the
        /// search flag is always written as Disable, whatever the screen holds.
        /// </summary>
        private void SetLambda(Modbus.ModbusTcpClient d, Modbus.A2300.StuffA2300NetworkConfig r)
        {
            var x = (Modbus.A2300.A2300Device)d;
            x.UnlockControl();
            x.UnlockSetup();
            if (UserAuthority.Level != AuthorityLevel.Developer)
                r.DaldadexSearch = EnableState.Disable; // 개발자 계정은 이 기능을 직접 조작한다.
            x.SetNetworkConfig(r);
        }
        /// <summary>
        /// Reloads every assigned device into _info, disabling Refresh until resultTextAction runs.
        /// </summary>
        public void RefreshMany()
        {
            #region Lambda Function을 이용하여 진행 상태에 대해 출력, 이벤트 연결하여 중복 실행 방지
            Action visibleAction = () =>
            {
                usReset.Enabled = false;
                userLoading.Visible = true; // Visible 설정함
            };
            Action<TimeSpan> resultTextAction = (ts) =>
            {
                usBottom.Text = $"Refresh | #{_count += 1} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                usReset.Enabled = true;
                userLoading.Visible = false;  // Visible 해제
            };
            #endregion

            lock (_syncObject)
            {
                new Task(visibleAction).RunSynchronously();
                WatchableEx.Refresh(_lastIPAddress, _info, GetLambda, resultTextAction);
            }
        }
        /// <summary>
        /// Same pattern as RefreshMany, but it calls WatchableEx.Compare and passes the title text
        /// as the last argument.
        /// </summary>
        public void CompareMany()
        {
            #region Lambda Function을 이용하여 진행 상태에 대해 출력, 이벤트 연결하여 중복 실행 방지
            Action visibleAction = () =>
            {
                ubCompare.Enabled = false;
                userLoading.Visible = true; // Visible 설정함
            };
            Action<TimeSpan> resultTextAction = (ts) =>
            {
                usBottom.Text = $"Compare | #{_count += 1} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                ubCompare.Enabled = true;
                userLoading.Visible = false;  // Visible 해제
            };
            #endregion

            lock (_syncObject)
            {
                new Task(visibleAction).RunSynchronously();
                WatchableEx.Compare(_lastIPAddress, _info, GetLambda, resultTextAction, usTop.Text);
            }
        }
        public void Transform()
        {
            #region 변경 가능한 화면에 매개변수 전달
            // With the row hidden, the height step below no longer counts the row at y 207.
            userShape8.Visible = comboBox8.Visible =false; // 고객에게 이 기능을 노출하지 않는다.

            if (_info != null)
            {
                // The field stays in _info but is marked display-only with no comparison.
                _info.DaldadexSearch.ShowComparison = false;
                _info.DaldadexSearch.DisplayOnly = true;
            }
            #endregion // 변경 가능한 화면에 매개변수 전달

            #region 그리는 크기 다시 계산하기
            // The new height is the lowest edge of the visible top-anchored or top-docked
            // controls, plus the span of the bottom-anchored group. For example, if the top
            // content ends at 210 and the bottom group spans 229 to 280, Height becomes 210 + 51 =
            // 261. Max and Min throw if a group is empty.
            int maxTop = this.Controls.OfType<Control>()
                .Where(f => f.Visible)
                .Where(f => f.Dock == DockStyle.Top || (f.Dock == DockStyle.None && (f.Anchor & AnchorStyles.Top) == AnchorStyles.Top))
                .Max(f => f.Bottom + f.Margin.Bottom);

            var listBottom = this.Controls.OfType<Control>()
                .Where(f => f.Visible)
                .Where(f => f.Dock == DockStyle.Bottom || (f.Dock == DockStyle.None && (f.Anchor & AnchorStyles.Bottom) == AnchorStyles.Bottom))
                .ToList();
            int minBottom = listBottom.Min(f => f.Top - f.Margin.Top);
            int maxBottom = listBottom.Max(f => f.Bottom + f.Margin.Bottom);

            this.Height = maxTop + (maxBottom - minBottom);
            #endregion // 그리는 크기 다시 계산하기

        }

        /// <summary>
        /// Apply 버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void usApply_Click(object sender, EventArgs e)
        {
            // Apply goes ahead only if the warning is answered Yes and the password check returns
            // OK.
            if (MessageBox2.ShowWarning() != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;

            ApplyMany();
        }

        /// <summary>
        /// 새로 고침 버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void usReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void ubCompare_Click(object sender, EventArgs e)
        {
            CompareMany();
        }

        /// <summary>
        /// 팝업 상자에서 닫기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ubClose_Click(object sender, EventArgs e)
        {
            // Takes the same lock as the batch actions, so the control is not removed while one of
            // them is starting.
            lock (_syncObject)
            {
                // Closing works only when the parent is a Panel; under any other parent the click
                // does nothing.
                if (!(this.Parent is Panel c)) return;
                c.Controls.Remove(this);
                // Dispose runs after removal, so the parent no longer holds a disposed child.
                this.Dispose();
            }
        }
    }
}
