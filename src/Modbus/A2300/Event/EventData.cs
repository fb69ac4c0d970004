using System;
using System.Xml.Serialization;
using A2300SetupManager.Modbus.A2300.Event;

using System.Collections.Generic;

namespace A2300SetupManager.Modbus.A2300.Event
{
    public abstract class EventData
    {
        #region 프로퍼티

        /// <summary>
        /// 이벤트 로그 인덱스 번호
        /// </summary>
        public UInt16 EventIndex { get; set; }

        /// <summary>
        /// 이벤트 로그 유형
        /// </summary>
        public EventType EventType { get; set; }

        /// <summary>
        /// 이벤트 발생 날짜 및 시간
        /// </summary>
        public DateTime EventTimeUtc { get; set; }

        /// <summary>
        /// 이벤트 감지 시점의 측정값 인덱스 번호<para />
        /// 측정값 기록 주기가 1분인 경우 :<para />
        ///     - 한 파일 당 1440개의 측정값 기록<para />
        /// 측정값 기록 주기가 10분인 경우 :<para />
        ///     - 한 파일 당 144개의 측정값 기록
        /// </summary>
        public UInt16 MeasuredDataIndexOnEvent { get; set; }

        /// <summary>
        /// 이벤트 감지 직전의 측정값 시작 Index 번호<para />
        /// 측정값 기록 주기가 1분인 경우 :<para />
        ///     - 한 파일 당 1440개의 측정값 기록<para />
        /// 측정값 기록 주기가 10분인 경우 :<para />
        ///     - 한 파일 당 144개의 측정값 기록
        /// </summary>
        public UInt16 PreEventMeasuredDataStartIndex { get; set; }

        /// <summary>
        /// 이벤트 복귀 (ex. 순시 전압 상승의 복귀) 직후의 측정값 마지막 Index 번호<para />
        /// 측정값 기록 주기가 1분인 경우 :<para />
        ///     - 한 파일 당 1440개의 측정값 기록<para />
        /// 측정값 기록 주기가 10분인 경우 :<para />
        ///     - 한 파일 당 144개의 측정값 기록
        /// </summary>
        public UInt16 PostEventMeasuredDataEndIndex { get; set; }

        /// <summary>
        /// 이벤트 감지로 중단되는 정기 단위 기반 측정값 저장 간격의 시작 Index 번호.
        /// 연속된 이벤트 감지 시 중복해서 중단 구간이 할당되지 않도록 대비하기 위함
        /// </summary>
        public UInt16 BaseAggregationMeasuredDataIndex { get; set; }

        #endregion

        #region 메서드

        public abstract IEnumerable<String> GetDetails();

        /// <summary>
        /// Values below 1000 are shown as raw milliseconds, for example 999 gives "999 [ms]".
        /// </summary>
        protected String GetDurationString(UInt32 milliseconds) {
            if (milliseconds < 1000) {
                return String.Format("{0} [ms]", milliseconds);
            }

            // Hours and days are taken from TimeSpan, so the chosen format drops leading fields
            // that are zero.
            TimeSpan timeSpan = TimeSpan.FromMilliseconds(milliseconds);
            // The largest UInt32 value is about 49.7 days, so these casts cannot overflow.
            UInt32 days = (UInt32)timeSpan.Days;
            UInt16 hours = (UInt16)timeSpan.Hours;

            if (days > 0) {
                // 90061001 ms gives "1.01:01:01.001"; the day field has no upper limit of its own.
                return timeSpan.ToString(@"d\.hh\:mm\:ss\.fff");
            }
            else if (hours > 0) {
                // 3723004 ms gives "1:02:03.004" with no leading zero on the hour.
                return timeSpan.ToString(@"h\:mm\:ss\.fff");
            }
            else {
                // 61500 ms gives "1:01.500"; 1000 ms gives "0:01.000".
                return timeSpan.ToString(@"m\:ss\.fff");
            }
        }

        #endregion
    }


    #region Virtual Class For Each Event Types

    /// <summary>
    /// Has no event-specific fields, so GetDetails returns an empty sequence, never null.
    /// </summary>
    public sealed class EventDataBase : EventData
    {
        #region 메서드

        public override IEnumerable<String> GetDetails() {
            return new String[] {

            };
        }
        #endregion
    }

    public sealed class EventDataDipSwellStart : EventData
    {
        #region 프로퍼티

        /// <summary>
        /// 순시 전압 강하/상승 발생 시의 측정 모듈의 전압 실효값 (Vrms)
        /// </summary>
        public float StartVoltage { get; set; }

        /// <summary>
        /// 순시 전압 강하/상승이 발생한 상
        /// </summary>
        public EventPhaseType Phase { get; set; }

        #endregion

        #region 메서드

        /// <summary>
        /// Built with yield, so lines are formatted only when enumerated and again on each
        /// enumeration.
        /// </summary>
        public override IEnumerable<String> GetDetails() {
            yield return String.Format("Start Voltage = {0} [V]", this.StartVoltage);
            yield return String.Format("Phase = {0}", this.Phase);
        }

        #endregion
    }

    public sealed class EventDataDipSwellEnd : EventData
    {
        #region 프로퍼티

        /// <summary>
        /// 순시 전압 강하/상승 종료 시의 측정 모듈 전압 실효값 (Vrms)
        /// </summary>
        public float EndVoltage { get; set; }

        /// <summary>
        /// 순시 전압 강하/상승 중의 측정 모듈 전압 첨두값 (Vpeak)
        /// </summary>
        public float PeakVoltage { get; set; }

        /// <summary>
        /// 순시 전압 강하/상승 지속 시간 [단위: 밀리초]
        /// </summary>
        public UInt32 Duration { get; set; }

        /// <summary>
        /// 순시 전압 강하/상승이 발생한 상
        /// </summary>
        public EventPhaseType Phase { get; set; }

        #endregion

        #region 메서드

        public override IEnumerable<String> GetDetails() {
            yield return String.Format("End Voltage = {0} [V]", this.EndVoltage);
            yield return String.Format("Peak Voltage = {0} [V]", this.PeakVoltage);
            // Duration is in milliseconds and passes through the shared duration format.
            yield return String.Format("Duration = {0}", this.GetDurationString(this.Duration));
            yield return String.Format("Phase = {0}", this.Phase);
        }

        #endregion
    }

    public sealed class EventDataPhaseStart : EventData
    {
        #region 프로퍼티

        /// <summary>
        /// 위상 각 이상이 발생한 상
        /// </summary>
        public EventPhaseType Phase { get; set; }

        #endregion

        #region 메서드

        public override IEnumerable<String> GetDetails() {
            yield return String.Format("Phase = {0}", this.Phase);
        }

        #endregion
    }

    public sealed class EventDataPhaseEnd : EventData
    {
        #region 프로퍼티

        /// <summary>
        /// 위상 각 이상이 발생한 상
        /// </summary>
        public EventPhaseType Phase { get; set; }

        /// <summary>
        /// 위상 각 이상 지속 시간 [단위: 밀리초]
        /// </summary>
        public UInt32 Duration { get; set; }

        #endregion

        #region 메서드

        public override IEnumerable<String> GetDetails() {
            yield return String.Format("Phase = {0}", this.Phase);
            yield return String.Format("Duration = {0}", this.GetDurationString(this.Duration));
        }

        #endregion
    }

    public sealed class EventDataLeakageStart : EventData
    {
        #region 프로퍼티

        /// <summary>
        /// 누설 전류 이상이 발생한 모듈 ID (1 ~ 32)
        /// </summary>
        public UInt16 UnitID { get; set; }

        /// <summary>
        /// 누설 전류 이상 발생 시점의 측정 모듈의 누설 전류 실효값 (Iavg)
        /// </summary>
        public Single StartLeakageCurrent { get; set; }

        #endregion

        #region 메서드

        public override IEnumerable<String> GetDetails() {
            // Per the property comments, UnitID is expected to be 1 to 32, but it is printed
            // unchecked.
            yield return String.Format("Module ID = {0}", this.UnitID);
            yield return String.Format("Start Leakage Current = {0} [A]", this.StartLeakageCurrent);
        }

        #endregion
    }

    public sealed class EventDataLeakageEnd : EventData
    {
        #region 프로퍼티

        /// <summary>
        /// 누설 전류 이상이 발생한 모듈 ID (1 ~ 32)
        /// </summary>
        public UInt16 UnitID { get; set; }

        /// <summary>
        /// 누설 전류 이상 중의 측정 모듈의 누설 전류 실효값 (Iavg)
        /// </summary>
        public Single MaxLeakageCurrent { get; set; }

        /// <summary>
        /// 누설 전류 이상 지속 시간
        /// </summary>
        public UInt32 LeakageDuration { get; set; }

        #endregion

        #region 메서드

        public override IEnumerable<String> GetDetails() {
            yield return String.Format("Module ID = {0}", this.UnitID);
            yield return String.Format("Max Leakage Current = {0} [A]", this.MaxLeakageCurrent);
            // LeakageDuration is passed to the same formatter as the other durations, so it is
            // read as milliseconds.
            yield return String.Format("Leakage Duration = {0}", this.GetDurationString(this.LeakageDuration));
        }

        #endregion
    }

    #endregion
}
