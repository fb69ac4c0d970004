using System;
using System.Collections.Generic;

namespace A2300SetupManager.Modbus.A2300.Event
{
    /// <summary>
    /// Alarm start record of a temperature module; GetDetails turns its fields into "Name = value"
    /// lines for display.
    /// </summary>
    public sealed class EventDataNewTempOverStart : EventData
    {
        /// <summary>
        /// Temp module Unit ID
        /// </summary>
        public UInt16 UnitID { get; set; }

        /// <summary>
        /// Temp event source type
        /// </summary>
        public EventSourceTypeTemp TempEventSource { get; set; }

        /// <summary>
        /// Temp unit type
        /// </summary>
        public UInt16 UnitType { get; set; }

        /// <summary>
        /// Temp delay time [sec]
        /// </summary>
        public UInt16 DelayTime { get; set; }

        /// <summary>
        /// Temp start value
        /// </summary>
        public Single StartValue { get; set; }

        /// <summary>
        /// Temp Tsen selection A
        /// </summary>
        public EventSelectionTemp TsenSelectionA { get; set; }

        /// <summary>
        /// Temp Tsen selection B
        /// </summary>
        public EventSelectionTemp TsenSelectionB { get; set; }

        /// <summary>
        /// Tsen ID - Maximum
        /// </summary>
        public UInt16 TsenIDMax { get; set; }

        /// <summary>
        /// Tsen ID - Minimum
        /// </summary>
        public UInt16 TsenIDMin { get; set; }

        /// <summary>
        /// Gets event structure details for display purpose
        /// </summary>
        /// <returns>Lines of string</returns>
        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Module ID = {0}", this.UnitID);
            yield return string.Format("Source = {0}", this.TempEventSource.ToDisplayString());
            yield return string.Format("Unit Type = {0}", this.UnitType);
            yield return string.Format("Delay Time = {0} [sec]", this.DelayTime);
            yield return string.Format("Start Value = {0}", this.StartValue);
            // The selection lines are written only for a DIFF source; for any other source the
            // selection and Tsen ID fields are never shown, whatever they hold.
            if (this.TempEventSource == EventSourceTypeTemp.DIFF)
            {
                // Only a TSEN_Peak selection adds a sensor ID, because the peak may come from any
                // sensor and the ID says which one; a fixed selection already names its sensor.
                if (this.TsenSelectionA == EventSelectionTemp.TSEN_Peak)
                {
                    // Selection A is always labelled as the high side and paired with TsenIDMax,
                    // so A reads "Tsen High (id)" when it is a peak.
                    yield return string.Format("Selection A = {0} ({1})",
                        this.TsenSelectionA.ToDisplayString( isMax: true),
                        this.TsenIDMax);
                }
                else
                {
                    yield return string.Format("Selection A = {0}",
                        this.TsenSelectionA.ToDisplayString( isMax: true));
                }

                // Selection B mirrors A on the low side: isMax false gives "Tsen Low", and its ID
                // is TsenIDMin.
                if (this.TsenSelectionB == EventSelectionTemp.TSEN_Peak)
                {
                    yield return string.Format("Selection B = {0} ({1})",
                        this.TsenSelectionB.ToDisplayString( isMax: false),
                        this.TsenIDMin);
                }
                else
                {
                    yield return string.Format("Selection B = {0}",
                        this.TsenSelectionB.ToDisplayString( isMax: false));
                }
            }
        }
    }

    /// <summary>
    /// Alarm end record; same layout as the start record, but it reports the peak value and the
    /// duration in place of the start value.
    /// </summary>
    public sealed class EventDataNewTempOverEnd : EventData
    {
        /// <summary>
        /// Temp module unit ID
        /// </summary>
        public UInt16 UnitID { get; set; }

        /// <summary>
        /// Temp event source type
        /// </summary>
        public EventSourceTypeTemp TempEventSource { get; set; }

        /// <summary>
        /// Temp unit type
        /// </summary>
        public UInt16 UnitType { get; set; }

        /// <summary>
        /// Temp delay time [sec]
        /// </summary>
        public UInt16 DelayTime { get; set; }

        /// <summary>
        /// Temp peak value
        /// </summary>
        public Single PeakValue { get; set; }

        /// <summary>
        /// Duration
        /// </summary>
        public UInt32 Duration { get; set; }

        /// <summary>
        /// Temp Tsen selection A
        /// </summary>
        public EventSelectionTemp TsenSelectionA { get; set; }

        /// <summary>
        /// Temp Tsen selection B
        /// </summary>
        public EventSelectionTemp TsenSelectionB { get; set; }

        /// <summary>
        /// Tsen ID - Maximum
        /// </summary>
        public UInt16 TsenIDMax { get; set; }

        /// <summary>
        /// Tsen ID - Minimum
        /// </summary>
        public UInt16 TsenIDMin { get; set; }

        /// <summary>
        /// Gets event structure details for display purpose
        /// </summary>
        /// <returns>Lines of string</returns>
        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Module ID = {0}", this.UnitID);
            yield return string.Format("Source = {0}", this.TempEventSource.ToDisplayString());
            yield return string.Format("Unit Type = {0}", this.UnitType);
            yield return string.Format("Delay Time = {0} [sec]", this.DelayTime);
            yield return string.Format("Peak Value = {0}", this.PeakValue);
            // GetDurationString is inherited from EventData; the raw Duration count is passed to
            // it unchanged.
            yield return string.Format("Duration = {0}", this.GetDurationString(this.Duration));
            // As in the start record, the selection lines appear only for a DIFF source, with A on
            // the high side paired with TsenIDMax and B on the low side paired with TsenIDMin.
            if (this.TempEventSource == EventSourceTypeTemp.DIFF)
            {
                if (this.TsenSelectionA == EventSelectionTemp.TSEN_Peak)
                {
                    yield return string.Format("Selection A = {0} ({1})",
                        this.TsenSelectionA.ToDisplayString(isMax: true),
                        this.TsenIDMax);
                }
                else
                {
                    yield return string.Format("Selection A = {0}",
                        this.TsenSelectionA.ToDisplayString( isMax: true));
                }

                if (this.TsenSelectionB == EventSelectionTemp.TSEN_Peak)
                {
                    yield return string.Format("Selection B = {0} ({1})",
                        this.TsenSelectionB.ToDisplayString( isMax: false),
                        this.TsenIDMin);
                }
                else
                {
                    yield return string.Format("Selection B = {0}",
                        this.TsenSelectionB.ToDisplayString( isMax: false));
                }
            }
        }
    }

    /// <summary>
    /// Alarm clear record; it holds only the module and the clear source, so exactly two lines are
    /// yielded.
    /// </summary>
    public sealed class EventDataNewTempAlarmClear : EventData
    {
        /// <summary>
        /// Temp module unit ID
        /// </summary>
        public UInt16 UnitID { get; set; }

        /// <summary>
        /// Temp clear source
        /// </summary>
        public EventClearSource TempClearSource { get; set; }

        /// <summary>
        /// Gets event structure details for display purpose
        /// </summary>
        /// <returns>Lines of string</returns>
        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Module ID = {0}", this.UnitID);
            yield return string.Format("Clear Source = {0}", this.TempClearSource.ToDisplayString());
        }
    }
}
