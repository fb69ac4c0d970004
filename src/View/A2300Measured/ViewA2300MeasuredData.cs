/*
 * Polls one device address for measured data and shows the info header, the PT values, and one
 * child control per reported subunit, with a small linked button per subunit in a second strip.
 * RefreshMany hands GetLambda and a completion callback to WatchableEx.RefreshManually. The
 * callback updates, reorders and prunes the subunit controls, and while recording is on it appends
 * CSV rows. AssignMany sets the address and clears the cached model type, index and subunit
 * controls, so it must run before polling gives results. Recording uses _stream for one 3P CSV and
 * _listStream for one file per subunit and phase, each under its own lock.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Com.Lorrotix.A2300.Presentation.Controls;
using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.Modbus.A2300.Waveform;
using A2300SetupManager.Modbus.Shared;
using A2300SetupManager.Util;
using A2300SetupManager.UserMenu;
using A2300SetupManager.View.Parsers;

namespace A2300SetupManager.View.A2300Measured {
    [ToolboxItem(false)]
    public class ViewA2300MeasuredData : UserControl, IPollable, IThemeHolder, IReportee, A2300SetupManager.Util.ITransform {
        /// <summary>
        /// Shown by btnRecord_Click when neither the chosen path nor its randomly suffixed variant
        /// can be opened.
        /// </summary>
        private static readonly string MESSAGE_INVALID_PATH = "The path or file name is invalid.\r\nPlease check that the path and file name are correct.";
        private static readonly string CAPTION_INVALID_PATH = "Invalid path or file name";
        
        /* ========================================================================== */
        /* 설정 값 참조 목록 */
        /* ========================================================================== */
        private AggregationSelection _prevSelected = AggregationSelection.BaseAggregation, _lastSelected = AggregationSelection.Aggregation1;
        
        /* ========================================================================== */
        /* 갱신 제어 */
        /* ========================================================================== */
        private int _count = 0;
        /// <summary>
        /// Taken by RefreshMany while it starts a fetch and by ubClose_Click while it removes the
        /// panel, so those two sections never overlap. The _isRunning busy flag is read before this
        /// lock is entered.
        /// </summary>
        private object _syncObject = new object();

        /* ========================================================================== */
        /* 접속 IP 추적 (자동 갱신 대상) */
        /* ========================================================================== */
        private List<string> _lastIPAddress = new List<string>();

        /* ========================================================================== */
        /* 마지막 측정 Index */
        /* ========================================================================== */
        private UInt16 _lastMeasuredIndex = 0xFFFF;

        /* ========================================================================== */
        /* IComparer : Subunit TypeID & UnitID */
        /* ========================================================================== */
        internal class Comparer : IEqualityComparer<ISubunit> {
            /// <summary>
            /// Two subunits match when both are null, or when both SubunitID and SubunitType are
            /// equal. RefreshMany uses this to tell whether a control was already claimed during
            /// the current pass.
            /// </summary>
            public bool Equals(ISubunit x, ISubunit y) {
                if (x == null && y == null) { return true; }
                else if (x == null || y == null) { return false; }

                if (x.SubunitID != y.SubunitID) { return false; }
                if (x.SubunitType != y.SubunitType) { return false; }

                return true;
            }

            /// <summary>
            /// XOR of the two hashes, which stays consistent with Equals because equal ID and type
            /// always give equal hashes.
            /// </summary>
            public int GetHashCode(ISubunit obj) {
                return obj.SubunitID.GetHashCode() ^ obj.SubunitType.GetHashCode();
            }
        }
        /// <summary>
        /// Shared instance used when matching existing subunit controls against those already
        /// handled in a refresh.
        /// </summary>
        private Comparer _comparer = new Comparer();

        /* ========================================================================== */
        /* Waveform 위상 */
        /* ========================================================================== */
        private enum InnerPhase {
            /// <summary>
            /// Each phase gets its own wave CSV. The member name becomes part of that file's
            /// extension and is written as text in the Waveform Phase column.
            /// </summary>
            A,
            B,
            C,
        }

        /* ========================================================================== */
        /* 갱신 실행 여부 */
        /* ========================================================================== */
        private bool _isRunning = false;
        /// <summary>
        /// Holds the latest measured-data header. Its properties are bound to the index,
        /// aggregation and frame-time boxes, so ApplyChanges and ResetChanges update those boxes.
        /// </summary>
        private WatchMeasuredDataInfo _info = new WatchMeasuredDataInfo();
        /// <summary>
        /// Formats the bound frame times as HH:mm:ss.ff. RefreshMany and RenewControl fill its
        /// timezone offset and DST converter from the shared data for the current address.
        /// </summary>
        private ParseProviderDateTimeUtc _utcProvider = new ParseProviderDateTimeUtc("HH:mm:ss.ff", 0);
        /// <summary>
        /// Null means the model has not been read for the current address. GetLambda reads it once,
        /// and AssignMany clears it when the address changes.
        /// </summary>
        private ModelTypeA2300? _modelType = null;
        /// <summary>
        /// Fires every 250 ms while Auto-Polling is checked.
        /// </summary>
        private System.Timers.Timer _timer;

        /// <summary>
        /// Setting this also shows or hides the close button, which lets the host decide whether
        /// the user can remove the panel.
        /// </summary>
        public bool IsUserDisposable {
            get {
                return _isUserDisposable;
            }
            set {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }
        private bool _isUserDisposable = false;

        /// <summary>
        /// Passed to each newly created subunit control through SetColorTheme.
        /// </summary>
        public Color ThemeColor { get; set; }

        /* ========================================================================== */
        /* 구간 Record */
        /* ========================================================================== */
        private Object _syncRecord = new Object();
        /// <summary>
        /// Open 3P CSV while recording, null when stopped. It is changed only under _syncRecord;
        /// RefreshMany does a cheap null check before taking the lock.
        /// </summary>
        private FileStream _stream = null;
        /// <summary>
        /// Guards _listStream and the wave-record state between RecordWaves and
        /// btnRecordWaveStop_Click.
        /// </summary>
        private Object _syncRecordWave = new Object();
        /// <summary>
        /// Base path from the save dialog. Each wave file takes this path with its extension
        /// replaced per subunit and phase.
        /// </summary>
        private String _fullPathWave = null;
        /// <summary>
        /// Record settings bound to the quick-panel text boxes. Enabled turns wave recording on,
        /// and the whole object is passed to the device on every fetch.
        /// </summary>
        private RecordInfoCT3P _recordInfo = null;
        /// <summary>
        /// One open file per subunit ID and phase. RecordWaves creates each one on first need, and
        /// btnRecordWaveStop_Click closes them all.
        /// </summary>
        private Dictionary<Tuple<UInt16, InnerPhase>, FileStream> _listStream = null;

        /* ========================================================================== */
        /* CTOR & DTOR */
        /* ========================================================================== */
        public ViewA2300MeasuredData() {
            // The designer controls must exist before the bindings and combo setup below touch
            // them. Initialize_RecordWave in particular binds to the quick-panel text boxes.
            InitializeComponent();

            /* 구간 Record Wave 초기화 */
            Initialize_RecordWave();

            /* ================================================================= */
            /* 구간 Recorder 초기화 */
            /* ================================================================= */
            usRecordPath.Text = String.Empty;

            /* ================================================================= */
            /* Aggregation Value <-> Aggregation Text Bidirectional */
            /* ================================================================= */
            var aggregations = from f in new AggregationSelection[] {
                    AggregationSelection.BaseAggregation,
                    AggregationSelection.Aggregation1, AggregationSelection.Aggregation2, AggregationSelection.Aggregation3, AggregationSelection.Aggregation4, AggregationSelection.Aggregation5, AggregationSelection.Aggregation6,
                    AggregationSelection.Aggregation11, AggregationSelection.Aggregation12, AggregationSelection.Aggregation13, AggregationSelection.Aggregation14, AggregationSelection.Aggregation15, AggregationSelection.Event
                }
                select new { Display = f.ToDisplayString(" "), Value = f };

            /* ConstComboBox 초기화 절차 */
            ComboBoxEx.InitializeNormal(cboAggrSelection);
            cboAggrSelection.DisplayMember = "Display";
            cboAggrSelection.ValueMember = "Value";
            // Thirteen entries, each pairing an enum value with its display text. The anonymous
            // Display and Value members are what DisplayMember and ValueMember name.
            cboAggrSelection.DataSource = aggregations.ToList();
            // This matches the initial _lastSelected. A first fetch sends a selection only because
            // AssignMany makes _prevSelected differ, or because the force box is checked.
            cboAggrSelection.SelectedValue = AggregationSelection.Aggregation1;

            /* 단일 바인딩 : Index */
            utbIndex.AddBindingWithEvents("Text", _info.MeasuredDataIndex, f => f.Parameter);

            /* 단일 바인딩 : Aggregation */
            utbAggr.AddBindingWithEvents("Text", _info.AggregationText, f => f.Parameter);

            /* 단일 바인딩 : 측정 시작 시각 및 측정 종료 시각 */
            utbFrameStart.AddBindingWithEvents("Text", _info.StartFrameUtc, f => f.Parameter, _utcProvider);
            // Both frame times go through _utcProvider, so later changes to its offset or DST
            // converter change how they are shown.
            utbFrameEnd.AddBindingWithEvents("Text", _info.EndFrameUtc, f => f.Parameter, _utcProvider);

            /* 주어진 모드에 대한 표준 색상 */
            ThemeColor = Color.FromArgb(0x5B, 0x9B, 0xD5);

            /* 선택된 Aggregation 레이블 */
            usTop.Shape = UserShape.ShapeType.Custom;
            usTop.Padding = new Padding(0, 0, 30, 0);
            usTop.PaintLabelCustom = LocalExtensions.PaintLabelTitle_WithSingle;

            /* 주의 메시지 레이블 */
            usWarning.Shape = UserShape.ShapeType.Custom;
            usWarning.PaintLabelCustom = LocalExtensions.PaintCustomExclamationMark;
            usWarning.Padding = new Padding(1);
            // The warning icon starts hidden. The aggregation handlers show it when the combo's
            // value differs from the one the device last reported.
            ttDetail.SetToolTip(usWarning, "The aggregation selection has changed.");

            /* ================================================================= */
            /* 자동 폴링 */
            /* ================================================================= */
            _timer = new System.Timers.Timer(250.0);
            // System.Timers.Timer raises Elapsed on a thread-pool thread, so the refresh goes
            // through LocalExtensions.InvokeLocal with this control rather than being called
            // directly.
            _timer.Elapsed += (ss, ee) => LocalExtensions.InvokeLocal(this, RefreshMany);
            // cbAutoRefresh starts checked in the designer, so polling runs from construction on.
            // pAuto, which holds the manual Refresh button, is disabled while polling is on.
            _timer.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !(cbAutoRefresh.Checked);

            /* ================================================================= */
            /* Quick-Panel 가시성 */
            /* ================================================================= */
            pQuick2.Visible = A2300SetupManager.Util.UserAuthority.Level == AuthorityLevel.Developer;
            // Both quick panels, 3P record and wave record, are shown only at developer authority.
            // Transform repeats this check.
            pQuick3.Visible = A2300SetupManager.Util.UserAuthority.Level == AuthorityLevel.Developer;

        }
        /// <summary>
        /// Closes the 3P recording file and stops the timer once the window handle goes away, so no
        /// tick refreshes a control without a handle.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e) {
            lock (_syncRecord) {
                if (_stream != null) {
                    _stream.Dispose();
                    _stream = null;
                }
            }

            if (_timer != null) {
                _timer.Dispose();
                _timer = null;
            }

            base.OnHandleDestroyed(e);
        }
        /// <summary>
        /// Releases the designer components and the timer. If OnHandleDestroyed has already
        /// disposed the timer and set it to null, the timer check here is skipped.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            if (disposing && _timer != null) {
                _timer.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /* ========================================================================== */
        /* Interface(s) */
        /* ========================================================================== */
        #region IPollable
        /// <summary>
        /// 이 컨트롤에 공급한 IP 주소하고 이전 IP 주소를 비교해서 동일하면 공급안한 것처럼 동작한다.
        /// 그리고 Modbus IP 값을 최대 1개만 지원한다.
        /// </summary>
        /// <param name="singleAddress">IP 주소</param>
        /// <returns>갱신이 발생하면 true, 그렇지 않으면 false</returns>
        public bool AssignMany(String singleAddress, List<String> addressList) {
            /* 이전 IP 주소 */
            String[] ipAddresses = new String[] { singleAddress };
            // Only the single address is compared. A second call with the same address returns
            // false and leaves all cached state and controls as they are.
            if (ipAddresses.SequenceEqual(_lastIPAddress)) {
                return false;
            }

            /* 모델 유형 재조회해야 함을 알림 */
            _modelType = null;

            /* IP 주소 정보의 복원 */
            _lastIPAddress = ipAddresses.ToList();

            /* 마지막 측정 Index */
            _lastMeasuredIndex = 0xFFFF;

            /* AggregationSelection, 하드코드된 값으로 실제 값이 반영되지 않아도 구분할 수 있게 처리함 */
            _prevSelected = Enum.GetValues(typeof(AggregationSelection))
                                .OfType<AggregationSelection>()
                                .Except(new AggregationSelection[] { _lastSelected })
                                .FirstOrDefault();

            /* 표시된 IP 주소를 갱신한다. */
            usCurrIPAddr.Text = _lastIPAddress.FirstOrDefault() ?? String.Empty;
            
            /* CT 3P & PT 제어 제거 */
            while (flpSubunits.Controls.Count > 0) { flpSubunits.Controls[flpSubunits.Controls.Count - 1].Dispose(); }
            // Disposing a child removes it from its parent's Controls, so each pass shrinks Count
            // and the loop ends once both strips are empty. Without this, old subunit controls
            // would carry over to the new address.
            while (flpMinimized.Controls.Count > 0) { flpMinimized.Controls[flpMinimized.Controls.Count - 1].Dispose(); }

            // _prevSelected was set to the first enum value other than _lastSelected. The next
            // GetLambda therefore sees the two differ and sends the combo's selection to the new
            // device, even when the force box is unchecked.
            return true;
        }
        /// <summary>
        /// 구성 값을 반영 요청하는 경우, 현재 IP 주소를 기준으로 설정된 값을 반영한다.
        /// </summary>
        /// <param name="ipAddrApply">적용 IP 주소</param>
        public void ApplyMany(List<String> ipAddrApply = null) {
            /* 조회전용 */
        }
        /// <summary>
        /// 다중 IP 주소를 처리할 수 있게 수정한다.
        /// </summary>
        public void RefreshMany() {
            /* 다중 스레드 처리 작업 */
            Action onStarting = () => usReset.Enabled = false;
            // Receives the elapsed time and the result list once the fetch finishes, and shows
            // only the first result. The finally block re-enables Refresh and clears _isRunning on
            // every path out, early returns included, so the next refresh can start.
            Action<TimeSpan, List<MeasuredData>> onCompleted = (ts, list) => {
                #region Refresh : Completed
                // Set only when the first result is null. It keeps the previous footer text, while
                // _count still advances.
                Boolean partial = false;
                try {
                    /* 확보한 목록이 없을 경우 */
                    if (list.Count <= 0) {
                        /* 계측 정보의 초기화 */
                        _info.ResetChanges();

                        /* 계전기준 정보의 초기화 */
                        subPT.ViewSource.ResetChanges();
                        // With no data and no model read yet, the PT view falls back to the A2300
                        // model.
                        if (!(_modelType.HasValue)) { subPT.ApplyModel(ModelTypeA2300.A2300); }

                        /* CT 3P & PT 제어 제거 */
                        while (flpSubunits.Controls.Count > 0) { flpSubunits.Controls[flpSubunits.Controls.Count - 1].Dispose(); }
                        while (flpMinimized.Controls.Count > 0) { flpMinimized.Controls[flpMinimized.Controls.Count - 1].Dispose(); }

                        return;
                    }

                    /* 첫번째 MeasuredData만을 고려한다. */
                    MeasuredData result = list.ElementAtOrDefault(0);
                    // A null first entry skips every update below, including the pruning, so the
                    // previous display stays as it was.
                    if (result == null) {
                        partial = true;

                        /* 측정 완전 무효화 */
                        return;
                    }

                    /* 마지막 MeasuredData의 IP 주소별 Index */
                    _lastMeasuredIndex = result.Info.MeasuredDataIndex;

                    /* 계측 정보의 갱신 */
                    _info.ApplyChanges(result.Info);

                    /* 계전기준 정보의 갱신 */
                    subPT.Apply(result.PT);
                    if (_modelType.HasValue) { subPT.ApplyModel(_modelType.Value); }

                    /* IP 주소가 여러개일 경우라도 출력 목록은 제일 앞 IP 주소만을 기준으로 한다. */
                    String ipAddress = _lastIPAddress.FirstOrDefault();

                    /* Energy Unit 확보 */
                    SharedData data = Shared.GetData(ipAddress);

                    /* Utc Offset */
                    if (data != null) {
                        // Copies the shared timezone offset and DST converter for this address
                        // into _utcProvider, which formats the frame-time boxes. Without shared
                        // data the earlier settings remain.
                        _utcProvider.TimezoneOffset = data.TimezoneOffset;
                        _utcProvider.DstConverter = data.DstConverter;
                    }

                    /* 처리 완료한 항목을 수집 */
                    var listDone = new List<Tuple<ISubunit, Object>>();

                    /* 사용중일 수 있는 Subunit 컨트롤 (유형 및 ID가 같을 경우) 계측 정보 갱신 */
                    foreach (var sub in result.Subunits) {
                        #region 무시 조건
                        // INVALID entries get no control and are never added to listDone, so they
                        // take no part in ordering or pruning.
                        if (sub.SubunitType == SubunitTypeInfo.INVALID) { continue; }
                        #endregion

                        // Used only for the text of the linked summary button.
                        InfoSubunit info = new InfoSubunit(sub.SubunitType, sub.SubunitID);

                        /* 유형하고 ID에 대한 기준으로 판정해야 한다. */
                        ISubunit ctrl = flpSubunits.Controls.OfType<ISubunit>().Where(f => f.SubunitType == sub.SubunitType).FirstOrDefault(f => !listDone.Select(g => g.Item1).Contains(f, _comparer));
                        if (ctrl == null) {
                            /* 인스턴스 생성 */
                            Control wrap = ISubunitEx.CreateControl(sub);
                            // Skipped when the factory returns nothing or returns a control that
                            // is not an ISubunit. Such a subunit gets no control this pass.
                            if (wrap == null || !(wrap is ISubunit)) {
                                continue;
                            }

                            /* 연결 컨트롤 필요 */
                            UserButtonSide link = CreateSummaryControlFrom(info);
                            flpSubunits.Controls.Add(wrap);
                            flpMinimized.Controls.Add(link);
                            wrap.SetColorTheme(ThemeColor);
                            
                            /* 기준 컨트롤 등록 */
                            wrap.Tag = link;
                            // The same handler is on both sides: hiding either control shows its
                            // partner.
                            wrap.VisibleChanged += common_VisibleChanged;

                            /* 1 : 1 매칭 */
                            link.Tag = wrap;
                            link.VisibleChanged += common_VisibleChanged;

                            /* iteration 상에서의 변환 */
                            ctrl = wrap as ISubunit;

                            /* 처리 완료한 항목 등록 */
                            listDone.Add(Tuple.Create(ctrl, link as Object));

                            /* IRenewableEnergyUnit */
                            if (ctrl is IRenewableEnergyUnit) {
                                /* 단위 등록 */
                                IRenewableEnergyUnit unit = ctrl as IRenewableEnergyUnit;
                                // The energy unit is pushed only when shared data exists for the
                                // address; otherwise the control keeps whatever unit it had.
                                if (data != null) { unit.RenewEnergyUnit(data.EnergyUnit); }
                            }
                        }
                        else {
                            Control wrap = ctrl as Control;
                            if (wrap == null) {
                                continue;
                            }

                            /* 연결 컨트롤 조회 */
                            Control link = wrap.Tag as Control;
                            // Refreshes the summary button text from the current type and ID,
                            // because a reused control may now stand for a different subunit.
                            if (link != null) { link.Text = info.ToString(); }

                            /* 데이터 뿌리기 */
                            ctrl.Apply(sub);

                            /* 처리 완료한 항목 등록 */
                            listDone.Add(Tuple.Create(ctrl, link as Object));

                            /* IRenewableEnergyUnit */
                            if (ctrl is IRenewableEnergyUnit) {
                                /* 단위 등록 */
                                IRenewableEnergyUnit unit = ctrl as IRenewableEnergyUnit;
                                if (data != null) { unit.RenewEnergyUnit(data.EnergyUnit); }
                            }
                        }

                        // Every handled control, new or reused, is given the first address.
                        ctrl.Assign(_lastIPAddress.FirstOrDefault());
                    }

                    /* =============================================================================================== */
                    /* 구간 Recorder 갱신 */
                    /* =============================================================================================== */
                    if (_stream != null) {
                        // Checked again inside the lock because btnRecordStop_Click may dispose
                        // _stream and set it to null between the outer check and the lock.
                        lock (_syncRecord) {
                            if (_stream != null) {
                                // A new writer per row is flushed but not disposed, because
                                // disposing a StreamWriter also closes the FileStream it wraps.
                                // The stream is already past position 0, so this writer adds no
                                // second UTF-8 byte-order mark.
                                StreamWriter writer = new StreamWriter(_stream, Encoding.UTF8);
                                writer.WriteLine(MakeRowAlter(result));
                                writer.Flush();
                            }
                        }
                    }
                    /* =============================================================================================== */
                    /* 구간 Record Wave 갱신 : 별도 처리 */
                    /* =============================================================================================== */
                    if (_recordInfo != null && _recordInfo.Enabled) {
                        // Same double check as the 3P recorder, under _syncRecordWave, so stopping
                        // cannot close files in the middle of RecordWaves.
                        lock (_syncRecordWave) {
                            /* 근본적으로 lock() 구문 이전에 _recordInfo 가 null 이 될 수 있음 */
                            if (_recordInfo != null && _recordInfo.Enabled) { RecordWaves(result); }
                        }
                    }

                    /* 표시 순서에 대해 정렬 처리 */
                    var collect = listDone.OrderBy(f => f.Item1.SubunitID).Select((f, i) => new { Control = (f.Item1 as Control), Link = (f.Item2 as Control), Index = i });
                    foreach (var item in collect) {
                        if (item.Control != null) { flpSubunits.Controls.SetChildIndex(item.Control, item.Index); }
                        if (item.Link != null) { flpMinimized.Controls.SetChildIndex(item.Link, item.Index); }
                    }

                    /* 해제된 sub unit 에 대한 흔적 지우기 */
                    var rem1 = flpSubunits.Controls.OfType<Control>().Except(listDone.Select(f => f.Item1).Reverse().OfType<Control>()).ToList();
                    foreach (var item in rem1) {
                        Control ctrl = item;
                        flpSubunits.Controls.Remove(ctrl);
                        ctrl.Dispose();
                    }

                    /* 최소화 panel 요소에 대한 흔적 지우기 */
                    var rem2 = flpMinimized.Controls.OfType<Control>().Except(listDone.Select(f => f.Item2).Reverse().OfType<Control>()).ToList();
                    foreach (var item in rem2) {
                        Control ctrl = item;
                        flpMinimized.Controls.Remove(ctrl);
                        ctrl.Dispose();
                    }
                }
                finally {
                    // Counts every completed callback, partial ones included, so the shown number
                    // can jump by more than one.
                    _count++;
                    // The footer reads like 'Refresh | #12 | 14:03:05 | 87 ms': the counter, the
                    // local wall-clock time, and the elapsed span rounded to whole milliseconds.
                    if (!(partial)) { usBottom.Text = String.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count, DateTime.Now, ts.TotalMilliseconds); }
                    usReset.Enabled = true;
                    // Cleared last, so a new refresh can start only after all the display work
                    // above is done.
                    _isRunning = false;
                }
                #endregion
            };

            /* 중첩 갱신 시 거부 */
            if (_isRunning) { return; }
            // The flag is tested before the lock and set inside it. A call that arrives after it
            // is set returns at once instead of waiting in a queue.
            lock (_syncObject) {
                _isRunning = true;

                /* 버턴 비활성화 */
                new Task(onStarting).RunSynchronously();

                /* 갱신 */
                Func<ModbusTcpClient, MeasuredData> func = GetLambda;
                // The fetch function and the completion callback go to WatchableEx.RefreshManually
                // together with the current address list. _isRunning stays true until the
                // callback's finally block clears it.
                WatchableEx.RefreshManually(_lastIPAddress, func, onCompleted);
            }
        }

        #region Renewable
        /// <summary>
        /// Reacts to shared-data updates for this panel's single address. The flags are tested in
        /// an else-if chain, so only the first match acts: Measurement, then TimezoneOffset, then
        /// SummerTime. Example: Measurement together with TimezoneOffset renews the energy units
        /// but leaves _utcProvider's offset alone.
        /// </summary>
        public void RenewControl(List<String> ipAddresses, SharedDataType sharedDataType) {
            /* 안전 조건 */
            if (_lastIPAddress.Count() != 1) { return; }

            String ipAddress = _lastIPAddress.FirstOrDefault();

            /* IP 주소가 다를 경우 */
            if (!(ipAddresses.Contains(ipAddress))) { return; }
            SharedData data = Shared.GetData(ipAddress);

            /* null 이면 안됨 */
            if (data == null) { return; }

            /* 갱신적 측면 */
            if (sharedDataType.HasFlag(SharedDataType.Measurement)) {
                // Only subunit controls that implement IRenewableEnergyUnit get the new unit;
                // OfType skips the rest.
                IEnumerable<IRenewableEnergyUnit> f = flpSubunits.Controls.OfType<IRenewableEnergyUnit>();
                foreach (var ctrl in f) {
                    ctrl.RenewEnergyUnit(data.EnergyUnit);
                }
            }
            else if (sharedDataType.HasFlag(SharedDataType.TimezoneOffset)) {
                _utcProvider.TimezoneOffset = data.TimezoneOffset;
                // The boxes are invalidated so they redraw with the changed provider.
                utbFrameStart.Invalidate();
                utbFrameEnd.Invalidate();
            }
            else if (sharedDataType.HasFlag(SharedDataType.SummerTime)) {
                _utcProvider.DstConverter = data.DstConverter;
                utbFrameStart.Invalidate();
                utbFrameEnd.Invalidate();
            }
        }
        #endregion
        #endregion
        #region IConfigurable
        /// <summary>
        /// Re-applies the developer-only visibility of both quick panels and forwards Transform to
        /// every subunit control that implements IConfigurable.
        /// </summary>
        public void Transform() {
            /* ================================================================= */
            /* Quick-Panel 가시성 */
            /* ================================================================= */
            pQuick2.Visible = A2300SetupManager.Util.UserAuthority.Level == AuthorityLevel.Developer;
            pQuick3.Visible = A2300SetupManager.Util.UserAuthority.Level == AuthorityLevel.Developer;

            IEnumerable<IConfigurable> f = flpSubunits.Controls.OfType<IConfigurable>();
            foreach (var ctrl in f) {
                ctrl.Transform();
            }
        }
        #endregion

        /* ========================================================================== */
        /* Private Metohd(s) */
        /* ========================================================================== */
        private MeasuredData GetLambda(ModbusTcpClient d) {
            // Called with a connected client. It reads the model once per address and sends the
            // aggregation selection when needed. It then fetches data starting from the last seen
            // index, passing the current record settings.
            A2300Device device = new A2300Device(d);

            /* 모델 유형 조회 : 첫번째 IP 주소 값을 기준으로 하자. */
            if (!(_modelType.HasValue)) { _modelType = device.GetModelType(); }

            /* Aggregation Selection 변경시 Base 이외의 값 선택 시에는 변경 요청을 한번 수행할 것 */
            if (_prevSelected != _lastSelected || cbForceAggr.Checked) {
                /* Aggregation Selection 변경 : ComboBox(_lastSelected) 값을 우선함 */
                device.SetAggregationSelection(_lastSelected);
                // Storing the sent value keeps the next poll from sending it again. While the
                // force box is checked, which is its default, every poll sends it anyway.
                _prevSelected = _lastSelected;
            }
        
            /* 현재 조회 특징이 IP 주소별로 진행됨 */
            MeasuredData data = device.GetMeasuredData(_lastMeasuredIndex, _recordInfo);
            return data;
        }

        /// <summary>
        /// Shared by each subunit control and its summary button, whose Tags point at each other.
        /// Hiding one shows the other; for example, clicking a summary button hides it, which
        /// brings its subunit control back. Becoming visible does nothing. Disposed controls on
        /// either side are ignored, so teardown does not touch them.
        /// </summary>
        private void common_VisibleChanged(Object sender, EventArgs e) {
            /* 비정상적인 상황 */
            Control ctrl = sender as Control;
            if (ctrl == null) { return; }
            if (ctrl.IsDisposed) { return; }

            /* 연결된 근원지 할당 */
            Control link = ctrl.Tag as Control;
            if (link == null) { return; }
            if (link.IsDisposed) { return; }

            if (!(ctrl.Visible)) { link.Visible = true; }
        }

        /// <summary>
        /// Manual refresh. Its button sits in pAuto, which is disabled while auto-polling is on.
        /// </summary>
        private void usReset_Click(Object sender, EventArgs e) {
            RefreshMany();
        }
        /// <summary>
        /// Removes the panel only when its parent is a Panel, then disposes it. Holding _syncObject
        /// keeps this from overlapping the start of a refresh.
        /// </summary>
        private void ubClose_Click(Object sender, EventArgs e) {
            lock (_syncObject) {
                Panel host = Parent as Panel;
                if (host == null) { return; }

                /* 자기 자신을 제거하고, 용도를 모두 다 사용한 경우 메모리 반납 */
                host.Controls.Remove(this);
                base.Dispose();
            }
        }

        private void timUpdate_Tick(Object sender, EventArgs e) {
            RefreshMany();
        }
        /// <summary>
        /// A null or non-enum SelectedValue falls back to Aggregation1. Changing the selection
        /// resets the index to 0xFFFF, the same value AssignMany uses. It also shows the warning
        /// when the choice differs from what the device last reported.
        /// </summary>
        private void cboAggrSelection_SelectedIndexChanged(Object sender, EventArgs e) {
            _lastSelected = (cboAggrSelection.SelectedValue as AggregationSelection?) ?? AggregationSelection.Aggregation1;

            /* 강제 */
            _lastMeasuredIndex = 0xFFFF;

            /* 주의 메시지 출력여부 관찰 */
            usWarning.Visible = !(cboAggrSelection.SelectedValue.Equals(_info.AggregationSelection.Parameter));
        }

        /// <summary>
        /// Runs when the bound aggregation text changes after a refresh, and re-checks the warning
        /// against the newly reported value.
        /// </summary>
        private void utbAggr_TextChanged(Object sender, EventArgs e) {
            /* 주의 메시지 출력여부 관찰 */
            usWarning.Visible = !(cboAggrSelection.SelectedValue.Equals(_info.AggregationSelection.Parameter));
        }

        /// <summary>
        /// Starts or stops polling, and enables the manual Refresh panel only while polling is off.
        /// </summary>
        private void cbAutoRefresh_CheckedChanged(Object sender, EventArgs e) {
            _timer.Enabled = cbAutoRefresh.Checked;
            pAuto.Enabled = !(cbAutoRefresh.Checked);
        }

        /* ========================================================================== */
        /* 구간요약 */
        /* ========================================================================== */
        private static UserButtonSide CreateSummaryControlFrom(InfoSubunit info) {
            // Summary buttons start hidden and hide themselves when clicked. RefreshMany replaces
            // the Tag set to info here with the subunit control, and common_VisibleChanged relies
            // on that.
            UserButtonSide link = new UserButtonSide();
            link.AllowNarrowSetWidth = true;
            link.BackColor = Color.Silver;
            link.Margin = new Padding(2, 2, 2, 2);
            link.Name = "ub";
            link.Offset = new Point(0, -2);
            link.Padding = new Padding(0);
            link.Shape = UserButtonSide.ShapeType.ButtonBottomSide;
            link.Size = new Size(60, 20);
            link.TabStop = false;
            link.Tag = info;
            link.Text = info.ToString();
            link.ThemeBackColor = Color.FromArgb(0x4F, 0x81, 0xBD);
            link.ThemeBorderColor = Color.FromArgb(0x38, 0x5D, 0x8A);
            link.Visible = false;
            link.Click += (ss, ee) => link.Visible = false;
            return link;
        }

        /* ========================================================================== */
        /* 구간 Record */
        /* ========================================================================== */
        private void btnRecord_Click(Object sender, EventArgs e) {
            /* File Save Setting */
            sfd.Filter = "CSV (Comma delimited)|*.csv";
            // Cancelling the dialog leaves any current recording untouched.
            if (sfd.ShowDialog() != System.Windows.Forms.DialogResult.OK) { return; }

            /* Create Stream */
            lock (_syncRecord) {
                // A second click while a file is open does nothing; the button is also disabled
                // once recording starts.
                if (_stream == null) {
                    // FileShare.Read lets other programs read the CSV while rows are still being
                    // appended. FileMode.Create truncates an existing file.
                    AResult<FileStream> result = AResult.Try<FileStream>(() => new FileStream(sfd.FileName, FileMode.Create, FileAccess.ReadWrite, FileShare.Read), false);
                    if (!(result.IsValid) || result.Data == null) {
                        // If the chosen file cannot be opened, the name gets an underscore plus
                        // the eight-character stem of a random file name, so 'log.csv' becomes
                        // 'log_' followed by those characters and '.csv'. sfd.FileName is updated
                        // so the label and the stop handler use the real file.
                        result = AResult.Try<FileStream>(() => {
                            String ext = Path.GetExtension(sfd.FileName);
                            String name = Path.GetFileNameWithoutExtension(sfd.FileName);
                            String dir = Path.GetDirectoryName(sfd.FileName);
                            String rand = Path.GetFileNameWithoutExtension(Path.GetRandomFileName());

                            sfd.FileName = Path.Combine(dir, String.Format("{0}_{1}{2}", name, rand, ext));
                            return new FileStream(sfd.FileName, FileMode.Create, FileAccess.ReadWrite, FileShare.Read);
                        }, false);
                    }

                    /* Error Checking */
                    if (!(result.IsValid) || result.Data == null) {
                        MessageBox2.Show(MESSAGE_INVALID_PATH, CAPTION_INVALID_PATH,
                            MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    /* OK */
                    _stream = result.Data;

                    /* Create Writer */
                    StreamWriter writer = new StreamWriter(_stream, Encoding.UTF8);

                    /* Populate Header */
                    writer.WriteLine(MakeHeader1Alter());
                    // Both header rows line up with MakeRowAlter at 368 columns each.
                    writer.WriteLine(MakeHeader2Alter());
                    writer.Flush();

                    /* Update Control */
                    btnRecord.Enabled = false;
                    btnRecordStop.Enabled = true;
                    usRecordPath.ForeColor = Color.FromArgb(0x8C, 0x38, 0x36);
                    usRecordPath.Text = Path.GetFileName(sfd.FileName);
                }
            }
        }
        /// <summary>
        /// Resets the buttons first, then closes the file under the lock, so a refresh already
        /// writing finishes its row before the file closes.
        /// </summary>
        private void btnRecordStop_Click(Object sender, EventArgs e) {
            /* 상태 받기 */
            usRecordPath.ForeColor = SystemColors.GrayText;
            btnRecordStop.Enabled = false;
            btnRecord.Enabled = true;

            /* 해제시 _stream 을 Dispose() 한다. */
            lock (_syncRecord) {
                if (_stream != null) {
                    _stream.Dispose();
                    _stream = null;
                }
            }

            /* 생성된 파일을 지정해서 탐색기 창 오픈 */
            if (File.Exists(sfd.FileName)) {
                // Opens Explorer with the finished file selected. This is skipped when the file no
                // longer exists.
                String argument = String.Format("/select, \"{0}\"", sfd.FileName);
                Process.Start("explorer.exe", argument);
            }
        }

        /// <summary>
        /// First header row groups the columns: four blank cells over the info columns, four 'PT'
        /// cells, then nine cells per subunit labelled '3P [00]' to '3P [39]'. That gives 4 + 4 +
        /// 40 × 9 = 368 cells.
        /// </summary>
        private String MakeHeader1Alter() {
            #region 61850 Point Map : Excel Export
            List<Object> list = new List<Object>();

            /* Row 1 */
            for (Int32 i = 0; i < 4; i++) { list.Add(String.Empty); }
            for (Int32 i = 0; i < 4; i++) { list.Add("PT"); }
            for (Int32 i = 0; i < 40; i++) {
                String text = String.Format("3P [{0:D2}]", i);
                for (Int32 j = 0; j < 9; j++) {
                    list.Add(text);
                }
            }

            /* 결과 */
            return String.Join(",", list);
            #endregion
        }
        /// <summary>
        /// Second header row names each column: index, aggregation, start and end time, frequency,
        /// and three voltages. Then, per subunit, come three currents, three powers and three power
        /// factors, 368 cells to match row one.
        /// </summary>
        private String MakeHeader2Alter() {
            #region 61850 Point Map : Excel Export
            List<Object> list = new List<Object>();

            /* Row 2 */
            list.Add("Index");
            list.Add("Aggregation");
            list.Add("StartUtc");
            list.Add("EndUtc");
            list.Add("Freq");
            list.Add("V1");
            list.Add("V2");
            list.Add("V3");
            for (Int32 i = 0; i < 40; i++) {
                list.Add("I1");
                list.Add("I2");
                list.Add("I3");
                list.Add("P1");
                list.Add("P2");
                list.Add("P3");
                list.Add("PF1");
                list.Add("PF2");
                list.Add("PF3");
            }
            
            /* 결과 */
            return String.Join(",", list);
            #endregion
        }
        /// <summary>
        /// Builds one data row in the header's column order. Aggregation is written as its UInt16
        /// value, and both times are wrapped in single quotes.
        /// </summary>
        private String MakeRowAlter(MeasuredData result) {
            #region 61850 Point Map : Excel Export
            List<Object> list = new List<Object>();

            /* Row 3 ~ */
            list.Add(result.Info.MeasuredDataIndex);
            list.Add((UInt16)result.Info.AggregationSelection);
            list.Add(String.Format("'{0:yyyy-MM-dd HH:mm:ss.fff}'", result.Info.StartFrameUtc));
            list.Add(String.Format("'{0:yyyy-MM-dd HH:mm:ss.fff}'", result.Info.EndFrameUtc));
            list.Add(result.PT.Frequency);
            list.Add(result.PT.Voltage_A);
            list.Add(result.PT.Voltage_B);
            list.Add(result.PT.Voltage_C);
            for (Int32 i = 0; i < 40; i++) {
                // Subunit slots are fixed to IDs 0 to 39; subunits outside that range are not
                // written. A missing or non-CT3P slot gets nine empty cells, which keeps later
                // columns aligned. Example: with only ID 3 present, the row has 27 empty cells,
                // nine values, then 324 empty cells.
                MeasuredDataCT3P ctrl = result.Subunits.OfType<MeasuredDataCT3P>().Where(f => f.SubunitID == i).FirstOrDefault();
                if (ctrl != null) {
                    list.Add(ctrl.Current_A);
                    list.Add(ctrl.Current_B);
                    list.Add(ctrl.Current_C);
                    list.Add(ctrl.KW_A);
                    list.Add(ctrl.KW_B);
                    list.Add(ctrl.KW_C);
                    list.Add(ctrl.Power_Factor_A);
                    list.Add(ctrl.Power_Factor_B);
                    list.Add(ctrl.Power_Factor_C);
                }
                else {
                    for (Int32 j = 0; j < 9; j++) {
                        list.Add(String.Empty);
                    }
                }
            }

            /* 결과 */
            return String.Join(",", list);
            #endregion
        }

        /* ========================================================================== */
        /* 구간 Record Wave */
        /* ========================================================================== */
        private void Initialize_RecordWave() {
            /* 주어진 속성이나, 인스턴스 변수에 대한 설정값으로 반영을 못할 수가 있다. */
            _recordInfo = new RecordInfoCT3P();
            _listStream = new Dictionary<Tuple<UInt16, InnerPhase>, FileStream>();

            /* 데이터 바인딩 */
            utbModuleID.AddBindingSimple("Text", _recordInfo, f => f.SubunitID, new ParseProviderUshort(0, 39));
            utbIResidualThr.AddBindingSimple("Text", _recordInfo, f => f.IResidualThreshold, new ParseProviderFloat(3));
            utbAggrCount.AddBindingSimple("Text", _recordInfo, f => f.TotalAttempts, new ParseProviderInt(60,600));
        }

        /// <summary>
        /// Writes one row per CT3P subunit that has waveform data and per phase, so each such
        /// subunit yields three rows in three files. A sequential pass first opens any missing
        /// files, the only place _listStream changes. A parallel pass then appends the rows, only
        /// reading the dictionary, with each subunit and phase pair writing to its own file.
        /// </summary>
        private void RecordWaves(MeasuredData src) {
            /* 데이터 가공하기 */
            InnerPhase[] phases = new InnerPhase[] { InnerPhase.A, InnerPhase.B, InnerPhase.C };
            List<Tuple<UInt16, InnerPhase, MeasuredDataCT3P>> list = src.Subunits.OfType<MeasuredDataCT3P>()
                                                                        .Where(f => f.Waveform != null)
                                                                        .SelectMany(f => phases, (f, g) => new Tuple<UInt16, InnerPhase, MeasuredDataCT3P>(f.SubunitID, g, f))
                                                                        .ToList();
            foreach (var item in list) {
                /* 파일 스트림 누락된 경우 처리 */
                Tuple<UInt16, InnerPhase> select = Tuple.Create(item.Item1, item.Item2);
                FileStream stream = null;

                /* 파일 스트림 확보하기 */
                if (!(_listStream.TryGetValue(select, out stream))) {
                    /* 파일 스트림 만들기 : WinForms 의 save file dialog 로 받은 파일 경로를 근간으로 할 것이다. */
                    String fullPath = Path.ChangeExtension(_fullPathWave, String.Format("{0:D2}{1}.csv", item.Item1, item.Item2));
                    AResult<FileStream> result = AResult.Try<FileStream>(() => new FileStream(fullPath, FileMode.Create, FileAccess.ReadWrite, FileShare.Read), false);
                    // If the file cannot be opened, the pair gets no entry. The parallel pass then
                    // skips it and the next call tries again.
                    if (result.IsValid && result.Data != null) {
                        stream = result.Data;

                        /* Create Writer */
                        StreamWriter writer = new StreamWriter(stream, Encoding.UTF8);

                        /* Populate Header */
                        writer.WriteLine(MakeHeaderWave());
                        writer.Flush();

                        /* 신규 추가 */
                        _listStream.Add(select, stream);
                    }
                }
            }

            /* 이터레이션 프로그램인 경우는 PLINQ 를 사용해서 병목 해소함 */
            list.AsParallel()
                .ForAll(item => {
                    FileStream stream = null;

                    /* 이텔레이션에 대한 처리 */
                    Tuple<UInt16, InnerPhase> select = Tuple.Create(item.Item1, item.Item2);
                    if (!(_listStream.TryGetValue(select, out stream))) { return; }
            
                    /* Create Writer */
                    StreamWriter writer = new StreamWriter(stream, Encoding.UTF8);

                    /* 기록 */
                    writer.WriteLine(MakeRowWave(item.Item2, item.Item3));
                    writer.Flush();
                });
        }

        /// <summary>
        /// One row for a subunit and phase: 28 fixed columns matching MakeHeaderWave, followed by
        /// that phase's waveform samples. Aggregation is written through the enum's ToString here,
        /// not as the numeric value the 3P CSV uses.
        /// </summary>
        private String MakeRowWave(InnerPhase innerPhase, MeasuredDataCT3P result) {
            #region 61850 Point Map : Excel Export
            List<Object> list = new List<Object>();

            /* Row 3 ~ */
            list.Add(result.SubunitID);
            list.Add(result.Info.MeasuredDataIndex);
            list.Add(result.Info.AggregationSelection);
            list.Add(String.Format("'{0:yyyy-MM-dd HH:mm:ss.fff}'", result.Info.StartFrameUtc));
            list.Add(String.Format("'{0:yyyy-MM-dd HH:mm:ss.fff}'", result.Info.EndFrameUtc));
            list.Add(result.Current_A);
            list.Add(result.Current_B);
            list.Add(result.Current_C);
            list.Add(result.Current_Average);
            list.Add(result.Fundamental_Current_A);
            list.Add(result.Fundamental_Current_B);
            list.Add(result.Fundamental_Current_C);
            list.Add(result.Fundamental_Current_Average);
            list.Add(result.Current_THD_A);
            list.Add(result.Current_THD_B);
            list.Add(result.Current_THD_C);
            list.Add(result.Crest_Factor_A);
            list.Add(result.Crest_Factor_B);
            list.Add(result.Crest_Factor_C);
            list.Add(result.K_Factor_A);
            list.Add(result.K_Factor_B);
            list.Add(result.K_Factor_C);
            list.Add(result.Zero_Sequence_Component_Current);
            list.Add(result.ZCT_Current);
            list.Add(result.RecordReferenceID);
            list.Add(result.RecordThreshold);
            list.Add(result.RecordLeftCount);
            list.Add(innerPhase);
            // Without waveform data the row ends after the phase column.
            if (result.Waveform != null) {
                switch (innerPhase) {
                    case InnerPhase.A: { list.AddRange(result.Waveform.PhaseA_Waveform.Select(f => (Object)f)); break; }
                    case InnerPhase.B: { list.AddRange(result.Waveform.PhaseB_Waveform.Select(f => (Object)f)); break; }
                    case InnerPhase.C: { list.AddRange(result.Waveform.PhaseC_Waveform.Select(f => (Object)f)); break; }
                }
            }
            #endregion

            /* 결과 */
            return String.Join(",", list);
        }
        /// <summary>
        /// Writes 28 named columns, then one 'Data[nn]' label per waveform sample up to
        /// WaveformDataAltered.SIZE, in the same order as MakeRowWave.
        /// </summary>
        private String MakeHeaderWave() {
            #region 61850 Point Map : Excel Export
            List<Object> list = new List<Object>();

            /* Row 2 */
            list.Add("ID");
            list.Add("Index");
            list.Add("Aggregation");
            list.Add("StartUtc");
            list.Add("EndUtc");
            list.Add("I A");
            list.Add("I B");
            list.Add("I C");
            list.Add("I Average");
            list.Add("IFund A");
            list.Add("IFund B");
            list.Add("IFund C");
            list.Add("IFund Average");
            list.Add("I THD A");
            list.Add("I THD B");
            list.Add("I THD C");
            list.Add("Crest A");
            list.Add("Crest B");
            list.Add("Crest C");
            list.Add("K A");
            list.Add("K B");
            list.Add("K C");
            list.Add("I Residual");
            list.Add("I Leakage");
            list.Add("Ref ID");
            list.Add("Record Threshold");
            list.Add("Record Left Count");
            list.Add("Waveform Phase");
            for (Int32 i = 0; i < WaveformDataAltered.SIZE; i++) { list.Add(String.Format("Data[{0:D2}]", i)); }

            /* 결과 */
            return String.Join(",", list);
            #endregion
        }

        /// <summary>
        /// Only stores the base path and turns on _recordInfo.Enabled. RecordWaves opens the files
        /// when a later refresh brings waveform data.
        /// </summary>
        private void btnRecordWave_Click(Object sender, EventArgs e) {
            /* File Save Setting */
            sfd.Filter = "CSV (Comma delimited)|*.csv";
            if (sfd.ShowDialog() != System.Windows.Forms.DialogResult.OK) { return; }

            _fullPathWave = sfd.FileName;
            _recordInfo.Enabled = true;

            /* Update Control */
            btnRecordWave.Enabled = false;
            btnRecordWaveStop.Enabled = true;
            usRecordWavePath.Text = Path.GetFileNameWithoutExtension(sfd.FileName) + ".xxx.cs";
            usRecordWavePath.Visible = true;
        }

        /// <summary>
        /// Clears Enabled first, so refreshes stop entering RecordWaves. It then closes and forgets
        /// every open wave file under the lock, so a RecordWaves call already running finishes
        /// first.
        /// </summary>
        private void btnRecordWaveStop_Click(Object sender, EventArgs e) {
            /* Update Control */
            usRecordWavePath.Text = String.Empty;
            usRecordWavePath.Visible = false;
            btnRecordWaveStop.Enabled = false;
            btnRecordWave.Enabled = true;
            _recordInfo.Enabled = false;

            /* 해제시 _stream 을 Dispose() 한다. */
            if (_listStream.Any()) {
                lock (_syncRecordWave) {
                    if (_listStream.Any()) {
                        /* 반복 처리 중 Collection Modified 예외가 발생함 */
                        var list = _listStream.Select(f => f.Value).ToList();
                        _listStream.Clear();

                        foreach (var item in list) {
                            item.Dispose();
                        }
                    }
                }
            }

            /* 해제된 경우(StreamWriter 조작 시 업데이트되는 파일이 있는 경우) 폴더 오픈 */
            String path = Path.GetDirectoryName(_fullPathWave);
            // Opens the folder holding the wave files rather than selecting one, since several
            // files may exist.
            if (Directory.Exists(path)) { Process.Start("explorer.exe", String.Format("\"{0}\"", path)); }
        }

        /* ========================================================================== */
        /* Designer */
        /* ========================================================================== */
        #region Component Designer generated code
        private IContainer components = null;
        private UserShape usTop;
        private UserShape usLeft;
        private UserShape usRight;
        private UserShape usBottom;
        private UserButton usReset;
        private UserShape usAggrSelection;
        private ComboBox cboAggrSelection;
        private UserButtonSide ubClose;
        private UserPanel pSubunits;
        /// <summary>
        /// Holds the subunit controls created by RefreshMany. Each refresh reorders its children by
        /// SubunitID and prunes them.
        /// </summary>
        private FlowLayoutPanel flpSubunits;
        private UserTextBox utbFrameEnd;
        private UserTextBox utbIndex;
        private UserTextBox utbFrameStart;
        private CheckBox cbAutoRefresh;
        private Panel pAuto;
        private Panel pBody;
        /// <summary>
        /// Holds one summary button per subunit control, kept in the same order as flpSubunits.
        /// </summary>
        private FlowLayoutPanel flpMinimized;
        private UserShape userShape3;
        private UserTextBox usCurrIPAddr;
        private UserShapeSplit userShapeSplit1;
        private UserShapeSplit userShapeSplit2;
        private ViewSubA2300PT subPT;
        private UserTextBox utbAggr;
        /// <summary>
        /// Checked by default; while it is checked, GetLambda sends the aggregation selection on
        /// every poll.
        /// </summary>
        private CheckBox cbForceAggr;
        private UserShape usWarning;
        private ToolTip ttDetail;
        private Panel pQuick2;
        private UserButtonSide btnRecordStop;
        private UserButtonSide btnRecord;
        /// <summary>
        /// Shared by both record buttons; btnRecordStop_Click also reads its FileName back.
        /// </summary>
        private SaveFileDialog sfd;
        private UserShape usRecordPath;
        private Panel pMcu;
        private Panel pQuick3;
        private UserShape usRecordWavePath;
        private UserShapeSplit ulAggrCount;
        private UserButtonSide btnRecordWaveStop;
        private UserButtonSide btnRecordWave;
        private UserShapeSplit ulIResidualThr;
        private UserTextBox utbIResidualThr;
        private UserTextBox utbAggrCount;
        private UserShapeSplit ulModuleID;
        private UserTextBox utbModuleID;

        /// <summary>
        /// Builds the layout: header bar, address and aggregation row, a left panel with the PT
        /// view and the hidden developer quick panels, a right panel with both subunit strips, and
        /// the bottom Auto-Polling and Refresh controls.
        /// </summary>
        private void InitializeComponent() {
            components = new Container();
            cboAggrSelection = new ComboBox();
            cbAutoRefresh = new CheckBox();
            pAuto = new Panel();
            usReset = new UserButton(components);
            pBody = new Panel();
            pSubunits = new UserPanel();
            flpSubunits = new FlowLayoutPanel();
            flpMinimized = new FlowLayoutPanel();
            cbForceAggr = new CheckBox();
            ttDetail = new ToolTip(components);
            pQuick2 = new Panel();
            usRecordPath = new UserShape(components);
            btnRecordStop = new UserButtonSide(components);
            btnRecord = new UserButtonSide(components);
            sfd = new SaveFileDialog();
            pMcu = new Panel();
            pQuick3 = new Panel();
            usRecordWavePath = new UserShape(components);
            ulAggrCount = new UserShapeSplit(components);
            btnRecordWaveStop = new UserButtonSide(components);
            btnRecordWave = new UserButtonSide(components);
            ulIResidualThr = new UserShapeSplit(components);
            utbIResidualThr = new UserTextBox(components);
            utbAggrCount = new UserTextBox(components);
            subPT = new ViewSubA2300PT();
            usWarning = new UserShape(components);
            userShapeSplit2 = new UserShapeSplit(components);
            userShapeSplit1 = new UserShapeSplit(components);
            usCurrIPAddr = new UserTextBox(components);
            utbAggr = new UserTextBox(components);
            utbIndex = new UserTextBox(components);
            utbFrameStart = new UserTextBox(components);
            utbFrameEnd = new UserTextBox(components);
            ubClose = new UserButtonSide(components);
            usRight = new UserShape(components);
            usLeft = new UserShape(components);
            usTop = new UserShape(components);
            usBottom = new UserShape(components);
            userShape3 = new UserShape(components);
            usAggrSelection = new UserShape(components);
            ulModuleID = new UserShapeSplit(components);
            utbModuleID = new UserTextBox(components);
            pAuto.SuspendLayout();
            pBody.SuspendLayout();
            pSubunits.SuspendLayout();
            pQuick2.SuspendLayout();
            pMcu.SuspendLayout();
            pQuick3.SuspendLayout();
            SuspendLayout();
            // 
            // cboAggrSelection
            // 
            cboAggrSelection.DrawMode = DrawMode.OwnerDrawFixed;
            cboAggrSelection.DropDownStyle = ComboBoxStyle.DropDownList;
            cboAggrSelection.FlatStyle = FlatStyle.System;
            cboAggrSelection.FormattingEnabled = true;
            cboAggrSelection.ItemHeight = 17;
            cboAggrSelection.Location = new Point(287, 32);
            cboAggrSelection.Margin = new Padding(3, 1, 3, 1);
            cboAggrSelection.Name = "cboAggrSelection";
            cboAggrSelection.Size = new Size(120, 23);
            cboAggrSelection.TabIndex = 7;
            cboAggrSelection.TabStop = false;
            cboAggrSelection.SelectedIndexChanged += new EventHandler(cboAggrSelection_SelectedIndexChanged);
            // 
            // cbAutoRefresh
            // 
            cbAutoRefresh.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cbAutoRefresh.AutoSize = true;
            cbAutoRefresh.Checked = true;
            cbAutoRefresh.CheckState = CheckState.Checked;
            cbAutoRefresh.Font = new Font("Segoe UI", 8F);
            cbAutoRefresh.Location = new Point(13, 556);
            cbAutoRefresh.Margin = new Padding(3, 5, 3, 3);
            cbAutoRefresh.MinimumSize = new Size(0, 23);
            cbAutoRefresh.Name = "cbAutoRefresh";
            cbAutoRefresh.Size = new Size(91, 23);
            cbAutoRefresh.TabIndex = 17;
            cbAutoRefresh.Text = "Auto-Polling";
            cbAutoRefresh.UseVisualStyleBackColor = true;
            cbAutoRefresh.CheckedChanged += new EventHandler(cbAutoRefresh_CheckedChanged);
            // 
            // pAuto
            // 
            pAuto.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            pAuto.Controls.Add(usReset);
            pAuto.Location = new Point(887, 554);
            pAuto.Name = "pAuto";
            pAuto.Size = new Size(100, 25);
            pAuto.TabIndex = 19;
            // 
            // usReset
            // 
            usReset.AllowNarrowSetWidth = true;
            usReset.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            usReset.BorderWidth = 2;
            usReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usReset.Location = new Point(25, 0);
            usReset.Name = "usReset";
            usReset.Size = new Size(75, 25);
            usReset.TabIndex = 0;
            usReset.Text = "Refresh";
            usReset.ThemeBackColor = Color.FromArgb(197, 224, 180);
            usReset.ThemeBorderColor = Color.FromArgb(112, 173, 71);
            usReset.Click += new EventHandler(usReset_Click);
            // 
            // pBody
            // 
            pBody.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pBody.Controls.Add(pSubunits);
            pBody.Controls.Add(flpMinimized);
            pBody.Location = new Point(331, 59);
            pBody.Margin = new Padding(0, 3, 6, 3);
            pBody.Name = "pBody";
            pBody.Size = new Size(663, 489);
            pBody.TabIndex = 16;
            // 
            // pSubunits
            // 
            pSubunits.AutoScroll = true;
            pSubunits.Controls.Add(flpSubunits);
            pSubunits.Dock = DockStyle.Fill;
            pSubunits.Location = new Point(0, 0);
            pSubunits.Name = "pSubunits";
            pSubunits.Size = new Size(663, 489);
            pSubunits.TabIndex = 1;
            // 
            // flpSubunits
            // 
            flpSubunits.AutoSize = true;
            flpSubunits.Dock = DockStyle.Top;
            flpSubunits.Location = new Point(0, 0);
            flpSubunits.Name = "flpSubunits";
            flpSubunits.Size = new Size(663, 0);
            flpSubunits.TabIndex = 0;
            // 
            // flpMinimized
            // 
            flpMinimized.AutoSize = true;
            flpMinimized.Dock = DockStyle.Top;
            flpMinimized.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            flpMinimized.Location = new Point(0, 0);
            flpMinimized.Name = "flpMinimized";
            flpMinimized.Padding = new Padding(1, 0, 1, 0);
            flpMinimized.Size = new Size(663, 0);
            flpMinimized.TabIndex = 0;
            // 
            // cbForceAggr
            // 
            cbForceAggr.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cbForceAggr.AutoSize = true;
            cbForceAggr.Checked = true;
            cbForceAggr.CheckState = CheckState.Checked;
            cbForceAggr.Font = new Font("Segoe UI", 8F);
            cbForceAggr.Location = new Point(110, 556);
            cbForceAggr.Margin = new Padding(3, 5, 3, 3);
            cbForceAggr.MinimumSize = new Size(0, 23);
            cbForceAggr.Name = "cbForceAggr";
            cbForceAggr.Size = new Size(197, 23);
            cbForceAggr.TabIndex = 18;
            cbForceAggr.Text = "Maintain a aggregation selection";
            cbForceAggr.UseVisualStyleBackColor = true;
            cbForceAggr.CheckedChanged += new EventHandler(cbAutoRefresh_CheckedChanged);
            // 
            // pQuick2
            // 
            pQuick2.Controls.Add(usRecordPath);
            pQuick2.Controls.Add(btnRecordStop);
            pQuick2.Controls.Add(btnRecord);
            pQuick2.Location = new Point(0, 373);
            pQuick2.Margin = new Padding(1);
            pQuick2.Name = "pQuick2";
            pQuick2.Size = new Size(320, 20);
            pQuick2.TabIndex = 1;
            pQuick2.Visible = false;
            // 
            // usRecordPath
            // 
            usRecordPath.Alignment = StringAlignment.Near;
            usRecordPath.AllowNarrowSetWidth = true;
            usRecordPath.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            usRecordPath.CustomObject = null;
            usRecordPath.DefaultText = "";
            usRecordPath.Enabled = false;
            usRecordPath.ForeColor = Color.FromArgb(140, 56, 54);
            usRecordPath.Location = new Point(141, 1);
            usRecordPath.Margin = new Padding(3, 9, 3, 1);
            usRecordPath.Name = "usRecordPath";
            usRecordPath.Offset = new Point(1, 0);
            usRecordPath.Padding = new Padding(2);
            usRecordPath.Shape = UserShape.ShapeType.Label;
            usRecordPath.Size = new Size(178, 18);
            usRecordPath.TabIndex = 3;
            // 
            // btnRecordStop
            // 
            btnRecordStop.AllowNarrowSetWidth = true;
            btnRecordStop.BackColor = Color.FromArgb(230, 185, 184);
            btnRecordStop.BorderCorner = 0;
            btnRecordStop.BorderWidth = 0;
            btnRecordStop.Enabled = false;
            btnRecordStop.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            btnRecordStop.ForeColor = Color.FromArgb(140, 56, 54);
            btnRecordStop.Location = new Point(90, 0);
            btnRecordStop.Margin = new Padding(3, 1, 1, 1);
            btnRecordStop.Name = "btnRecordStop";
            btnRecordStop.Shape = UserButtonSide.ShapeType.ButtonExtra;
            btnRecordStop.Size = new Size(48, 20);
            btnRecordStop.TabIndex = 1;
            btnRecordStop.TabStop = false;
            btnRecordStop.Text = "Stop";
            btnRecordStop.Click += new EventHandler(btnRecordStop_Click);
            // 
            // btnRecord
            // 
            btnRecord.AllowNarrowSetWidth = true;
            btnRecord.BackColor = Color.FromArgb(230, 185, 184);
            btnRecord.BorderCorner = 0;
            btnRecord.BorderWidth = 0;
            btnRecord.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            btnRecord.ForeColor = Color.FromArgb(140, 56, 54);
            btnRecord.Location = new Point(0, 0);
            btnRecord.Margin = new Padding(3, 1, 1, 1);
            btnRecord.Name = "btnRecord";
            btnRecord.Shape = UserButtonSide.ShapeType.ButtonExtra;
            btnRecord.Size = new Size(87, 20);
            btnRecord.TabIndex = 0;
            btnRecord.TabStop = false;
            btnRecord.Text = "Record 3P";
            btnRecord.Click += new EventHandler(btnRecord_Click);
            // 
            // pMcu
            // 
            pMcu.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            pMcu.Controls.Add(pQuick3);
            pMcu.Controls.Add(subPT);
            pMcu.Controls.Add(pQuick2);
            pMcu.Location = new Point(6, 59);
            pMcu.Name = "pMcu";
            pMcu.Size = new Size(320, 489);
            pMcu.TabIndex = 15;
            // 
            // pQuick3
            // 
            pQuick3.Controls.Add(ulModuleID);
            pQuick3.Controls.Add(usRecordWavePath);
            pQuick3.Controls.Add(ulAggrCount);
            pQuick3.Controls.Add(btnRecordWaveStop);
            pQuick3.Controls.Add(btnRecordWave);
            pQuick3.Controls.Add(ulIResidualThr);
            pQuick3.Controls.Add(utbModuleID);
            pQuick3.Controls.Add(utbIResidualThr);
            pQuick3.Controls.Add(utbAggrCount);
            pQuick3.Location = new Point(0, 399);
            pQuick3.Margin = new Padding(1);
            pQuick3.Name = "pQuick3";
            pQuick3.Size = new Size(320, 70);
            pQuick3.TabIndex = 4;
            pQuick3.Visible = false;
            // 
            // usRecordWavePath
            // 
            usRecordWavePath.Alignment = StringAlignment.Near;
            usRecordWavePath.AllowNarrowSetWidth = true;
            usRecordWavePath.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            usRecordWavePath.CustomObject = null;
            usRecordWavePath.DefaultText = "";
            usRecordWavePath.Enabled = false;
            usRecordWavePath.ForeColor = Color.FromArgb(140, 56, 54);
            usRecordWavePath.Location = new Point(141, 1);
            usRecordWavePath.Margin = new Padding(3, 9, 3, 1);
            usRecordWavePath.Name = "usRecordWavePath";
            usRecordWavePath.Offset = new Point(1, 0);
            usRecordWavePath.Padding = new Padding(2);
            usRecordWavePath.Shape = UserShape.ShapeType.Label;
            usRecordWavePath.Size = new Size(178, 18);
            usRecordWavePath.TabIndex = 3;
            // 
            // ulAggrCount
            // 
            ulAggrCount.Enabled = false;
            ulAggrCount.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            ulAggrCount.ForeColor = Color.FromArgb(140, 56, 54);
            ulAggrCount.Inflation = new Padding(1, 4, 1, 2);
            ulAggrCount.Location = new Point(156, 47);
            ulAggrCount.Margin = new Padding(3, 9, 3, 1);
            ulAggrCount.Name = "ulAggrCount";
            ulAggrCount.Size = new Size(80, 23);
            ulAggrCount.TabIndex = 62;
            ulAggrCount.Text = "Aggregation Count";
            // 
            // btnRecordWaveStop
            // 
            btnRecordWaveStop.AllowNarrowSetWidth = true;
            btnRecordWaveStop.BackColor = Color.FromArgb(230, 185, 184);
            btnRecordWaveStop.BorderCorner = 0;
            btnRecordWaveStop.BorderWidth = 0;
            btnRecordWaveStop.Enabled = false;
            btnRecordWaveStop.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            btnRecordWaveStop.ForeColor = Color.FromArgb(140, 56, 54);
            btnRecordWaveStop.Location = new Point(90, 0);
            btnRecordWaveStop.Margin = new Padding(3, 1, 1, 1);
            btnRecordWaveStop.Name = "btnRecordWaveStop";
            btnRecordWaveStop.Shape = UserButtonSide.ShapeType.ButtonExtra;
            btnRecordWaveStop.Size = new Size(48, 20);
            btnRecordWaveStop.TabIndex = 1;
            btnRecordWaveStop.TabStop = false;
            btnRecordWaveStop.Text = "Stop";
            btnRecordWaveStop.Click += new EventHandler(btnRecordWaveStop_Click);
            // 
            // btnRecordWave
            // 
            btnRecordWave.AllowNarrowSetWidth = true;
            btnRecordWave.BackColor = Color.FromArgb(230, 185, 184);
            btnRecordWave.BorderCorner = 0;
            btnRecordWave.BorderWidth = 0;
            btnRecordWave.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            btnRecordWave.ForeColor = Color.FromArgb(140, 56, 54);
            btnRecordWave.Location = new Point(0, 0);
            btnRecordWave.Margin = new Padding(3, 1, 1, 1);
            btnRecordWave.Name = "btnRecordWave";
            btnRecordWave.Shape = UserButtonSide.ShapeType.ButtonExtra;
            btnRecordWave.Size = new Size(87, 20);
            btnRecordWave.TabIndex = 0;
            btnRecordWave.TabStop = false;
            btnRecordWave.Text = "Record Wave";
            btnRecordWave.Click += new EventHandler(btnRecordWave_Click);
            // 
            // ulIResidualThr
            // 
            ulIResidualThr.Enabled = false;
            ulIResidualThr.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            ulIResidualThr.ForeColor = Color.FromArgb(140, 56, 54);
            ulIResidualThr.Inflation = new Padding(1, 4, 1, 2);
            ulIResidualThr.Location = new Point(6, 47);
            ulIResidualThr.Margin = new Padding(3, 9, 3, 1);
            ulIResidualThr.Name = "ulIResidualThr";
            ulIResidualThr.Size = new Size(80, 23);
            ulIResidualThr.TabIndex = 63;
            ulIResidualThr.Text = "I Residual Threshold";
            // 
            // utbIResidualThr
            // 
            utbIResidualThr.Alignment = StringAlignment.Far;
            utbIResidualThr.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            utbIResidualThr.BackColor = SystemColors.Window;
            utbIResidualThr.BorderCorner = 0;
            utbIResidualThr.DefaultText = "";
            utbIResidualThr.EditingTextBoxOffset = new Point(0, 1);
            utbIResidualThr.ForeColor = Color.FromArgb(140, 56, 54);
            utbIResidualThr.Location = new Point(90, 47);
            utbIResidualThr.Margin = new Padding(3, 1, 3, 1);
            utbIResidualThr.Name = "utbIResidualThr";
            utbIResidualThr.ReadOnly = false;
            utbIResidualThr.Shape = UserTextBox.ShapeType.InnerShadow;
            utbIResidualThr.Size = new Size(48, 23);
            utbIResidualThr.TabIndex = 61;
            utbIResidualThr.TabStop = false;
            // 
            // utbAggrCount
            // 
            utbAggrCount.Alignment = StringAlignment.Far;
            utbAggrCount.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            utbAggrCount.BackColor = SystemColors.Window;
            utbAggrCount.BorderCorner = 0;
            utbAggrCount.DefaultText = "";
            utbAggrCount.EditingTextBoxOffset = new Point(0, 1);
            utbAggrCount.ForeColor = Color.FromArgb(140, 56, 54);
            utbAggrCount.Location = new Point(240, 47);
            utbAggrCount.Margin = new Padding(3, 1, 3, 1);
            utbAggrCount.Name = "utbAggrCount";
            utbAggrCount.ReadOnly = false;
            utbAggrCount.Shape = UserTextBox.ShapeType.InnerShadow;
            utbAggrCount.Size = new Size(48, 23);
            utbAggrCount.TabIndex = 60;
            utbAggrCount.TabStop = false;
            // 
            // subPT
            // 
            subPT.BackColor = SystemColors.Window;
            subPT.Font = new Font("Segoe UI", 9F);
            subPT.Location = new Point(0, 0);
            subPT.Name = "subPT";
            subPT.Padding = new Padding(3, 3, 3, 8);
            subPT.Size = new Size(320, 367);
            subPT.TabIndex = 0;
            // 
            // usWarning
            // 
            usWarning.CustomObject = null;
            usWarning.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usWarning.Location = new Point(407, 32);
            usWarning.Name = "usWarning";
            usWarning.Shape = UserShape.ShapeType.Label;
            usWarning.Size = new Size(23, 23);
            usWarning.TabIndex = 8;
            usWarning.Text = "!";
            usWarning.Visible = false;
            // 
            // userShapeSplit2
            // 
            userShapeSplit2.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            userShapeSplit2.Inflation = new Padding(1, 4, 1, 3);
            userShapeSplit2.Location = new Point(706, 32);
            userShapeSplit2.Margin = new Padding(23, 1, 3, 1);
            userShapeSplit2.MaximumRatio = 0.8F;
            userShapeSplit2.Name = "userShapeSplit2";
            userShapeSplit2.Size = new Size(98, 23);
            userShapeSplit2.TabIndex = 12;
            userShapeSplit2.Text = "Aggregation Frame Start ~ End Time";
            // 
            // userShapeSplit1
            // 
            userShapeSplit1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            userShapeSplit1.Inflation = new Padding(1, 4, 1, 2);
            userShapeSplit1.Location = new Point(456, 32);
            userShapeSplit1.Margin = new Padding(23, 1, 3, 1);
            userShapeSplit1.MaximumRatio = 0.8F;
            userShapeSplit1.Name = "userShapeSplit1";
            userShapeSplit1.Size = new Size(98, 23);
            userShapeSplit1.TabIndex = 9;
            userShapeSplit1.Text = "Selected Measured Data Index & Aggr.";
            // 
            // usCurrIPAddr
            // 
            usCurrIPAddr.BackColor = SystemColors.Window;
            usCurrIPAddr.BorderCorner = 0;
            usCurrIPAddr.DefaultText = "";
            usCurrIPAddr.EditingTextBoxOffset = new Point(0, 1);
            usCurrIPAddr.Location = new Point(77, 32);
            usCurrIPAddr.Margin = new Padding(3, 1, 3, 1);
            usCurrIPAddr.Name = "usCurrIPAddr";
            usCurrIPAddr.ReadOnly = true;
            usCurrIPAddr.Shape = UserTextBox.ShapeType.InnerShadow;
            usCurrIPAddr.Size = new Size(110, 23);
            usCurrIPAddr.TabIndex = 5;
            // 
            // utbAggr
            // 
            utbAggr.BackColor = SystemColors.Window;
            utbAggr.BorderCorner = 0;
            utbAggr.DefaultText = "";
            utbAggr.EditingTextBoxOffset = new Point(0, 1);
            utbAggr.Location = new Point(611, 32);
            utbAggr.Margin = new Padding(3, 1, 3, 1);
            utbAggr.Name = "utbAggr";
            utbAggr.ReadOnly = true;
            utbAggr.Shape = UserTextBox.ShapeType.InnerShadow;
            utbAggr.Size = new Size(69, 23);
            utbAggr.TabIndex = 11;
            utbAggr.TextChanged += new EventHandler(utbAggr_TextChanged);
            // 
            // utbIndex
            // 
            utbIndex.BackColor = SystemColors.Window;
            utbIndex.BorderCorner = 0;
            utbIndex.DefaultText = "";
            utbIndex.EditingTextBoxOffset = new Point(0, 1);
            utbIndex.Location = new Point(560, 32);
            utbIndex.Margin = new Padding(3, 1, 3, 1);
            utbIndex.Name = "utbIndex";
            utbIndex.ReadOnly = true;
            utbIndex.Shape = UserTextBox.ShapeType.InnerShadow;
            utbIndex.Size = new Size(45, 23);
            utbIndex.TabIndex = 10;
            // 
            // utbFrameStart
            // 
            utbFrameStart.BackColor = SystemColors.Window;
            utbFrameStart.BorderCorner = 0;
            utbFrameStart.DefaultText = "";
            utbFrameStart.EditingTextBoxOffset = new Point(0, 1);
            utbFrameStart.Location = new Point(810, 32);
            utbFrameStart.Margin = new Padding(3, 1, 3, 1);
            utbFrameStart.Name = "utbFrameStart";
            utbFrameStart.ReadOnly = true;
            utbFrameStart.Shape = UserTextBox.ShapeType.InnerShadow;
            utbFrameStart.Size = new Size(80, 23);
            utbFrameStart.TabIndex = 13;
            // 
            // utbFrameEnd
            // 
            utbFrameEnd.BackColor = SystemColors.Window;
            utbFrameEnd.BorderCorner = 0;
            utbFrameEnd.DefaultText = "";
            utbFrameEnd.EditingTextBoxOffset = new Point(0, 1);
            utbFrameEnd.Location = new Point(896, 32);
            utbFrameEnd.Margin = new Padding(3, 1, 3, 1);
            utbFrameEnd.Name = "utbFrameEnd";
            utbFrameEnd.ReadOnly = true;
            utbFrameEnd.Shape = UserTextBox.ShapeType.InnerShadow;
            utbFrameEnd.Size = new Size(80, 23);
            utbFrameEnd.TabIndex = 14;
            // 
            // ubClose
            // 
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.BackColor = Color.Silver;
            ubClose.BorderCorner = 0;
            ubClose.BorderWidth = 0;
            ubClose.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            ubClose.ForeColor = Color.Gray;
            ubClose.Location = new Point(981, 5);
            ubClose.Margin = new Padding(3, 5, 3, 5);
            ubClose.Name = "ubClose";
            ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
            ubClose.Size = new Size(16, 16);
            ubClose.TabIndex = 20;
            ubClose.TabStop = false;
            ubClose.Text = "X";
            ubClose.Visible = false;
            ubClose.Click += new EventHandler(ubClose_Click);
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
            usRight.Location = new Point(990, 25);
            usRight.Margin = new Padding(0);
            usRight.Name = "usRight";
            usRight.Shape = UserShape.ShapeType.LabelRight;
            usRight.Size = new Size(10, 560);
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
            usLeft.Size = new Size(10, 560);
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
            usTop.Size = new Size(1000, 25);
            usTop.TabIndex = 0;
            usTop.Text = "Measurement Data (Base)";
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
            usBottom.Location = new Point(0, 585);
            usBottom.Margin = new Padding(0, 3, 0, 0);
            usBottom.Name = "usBottom";
            usBottom.Offset = new Point(-12, -1);
            usBottom.Shape = UserShape.ShapeType.LabelTrailDown;
            usBottom.Size = new Size(1000, 15);
            usBottom.TabIndex = 2;
            // 
            // userShape3
            // 
            userShape3.Alignment = StringAlignment.Near;
            userShape3.AllowNarrowSetWidth = true;
            userShape3.CustomObject = null;
            userShape3.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            userShape3.Location = new Point(13, 32);
            userShape3.Margin = new Padding(3, 1, 3, 1);
            userShape3.Name = "userShape3";
            userShape3.Offset = new Point(1, 0);
            userShape3.Shape = UserShape.ShapeType.LabelUnderline;
            userShape3.Size = new Size(68, 23);
            userShape3.TabIndex = 4;
            userShape3.Text = "IP address";
            // 
            // usAggrSelection
            // 
            usAggrSelection.Alignment = StringAlignment.Near;
            usAggrSelection.AllowNarrowSetWidth = true;
            usAggrSelection.CustomObject = null;
            usAggrSelection.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usAggrSelection.Location = new Point(213, 32);
            usAggrSelection.Margin = new Padding(23, 1, 3, 1);
            usAggrSelection.Name = "usAggrSelection";
            usAggrSelection.Offset = new Point(1, 0);
            usAggrSelection.Shape = UserShape.ShapeType.LabelUnderline;
            usAggrSelection.Size = new Size(68, 23);
            usAggrSelection.TabIndex = 6;
            usAggrSelection.Text = "Aggregation";
            // 
            // ulModuleID
            // 
            ulModuleID.Enabled = false;
            ulModuleID.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            ulModuleID.ForeColor = Color.FromArgb(140, 56, 54);
            ulModuleID.Inflation = new Padding(1, 4, 1, 2);
            ulModuleID.Location = new Point(6, 22);
            ulModuleID.Margin = new Padding(3, 9, 3, 1);
            ulModuleID.Name = "ulModuleID";
            ulModuleID.Size = new Size(80, 23);
            ulModuleID.TabIndex = 66;
            ulModuleID.Text = "Reference Module ID";
            // 
            // utbModuleID
            // 
            utbModuleID.Alignment = StringAlignment.Far;
            utbModuleID.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            utbModuleID.BackColor = SystemColors.Window;
            utbModuleID.BorderCorner = 0;
            utbModuleID.DefaultText = "";
            utbModuleID.EditingTextBoxOffset = new Point(0, 1);
            utbModuleID.ForeColor = Color.FromArgb(140, 56, 54);
            utbModuleID.Location = new Point(90, 22);
            utbModuleID.Margin = new Padding(3, 1, 3, 1);
            utbModuleID.Name = "utbModuleID";
            utbModuleID.ReadOnly = false;
            utbModuleID.Shape = UserTextBox.ShapeType.InnerShadow;
            utbModuleID.Size = new Size(48, 23);
            utbModuleID.TabIndex = 61;
            utbModuleID.TabStop = false;
            // 
            // ViewA2300MeasuredData
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.Window;
            Controls.Add(pMcu);
            Controls.Add(pAuto);
            Controls.Add(cbForceAggr);
            Controls.Add(cbAutoRefresh);
            Controls.Add(usWarning);
            Controls.Add(userShapeSplit2);
            Controls.Add(userShapeSplit1);
            Controls.Add(usCurrIPAddr);
            Controls.Add(pBody);
            Controls.Add(utbAggr);
            Controls.Add(utbIndex);
            Controls.Add(utbFrameStart);
            Controls.Add(utbFrameEnd);
            Controls.Add(ubClose);
            Controls.Add(cboAggrSelection);
            Controls.Add(usRight);
            Controls.Add(usLeft);
            Controls.Add(usTop);
            Controls.Add(usBottom);
            Controls.Add(userShape3);
            Controls.Add(usAggrSelection);
            Font = new Font("Segoe UI", 9F);
            Name = "ViewA2300MeasuredData";
            Size = new Size(1000, 600);
            pAuto.ResumeLayout(false);
            pBody.ResumeLayout(false);
            pBody.PerformLayout();
            pSubunits.ResumeLayout(false);
            pSubunits.PerformLayout();
            pQuick2.ResumeLayout(false);
            pMcu.ResumeLayout(false);
            pQuick3.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
