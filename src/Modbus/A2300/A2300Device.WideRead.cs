/*
 * Reads the wide-view data of the device through its Modbus client: trends, harmonics, waveforms
 * and phasors, the event logs, module identities, and the calibration lock word. Fixed blocks are
 * read in one go with ReadBlock. Per-module or per-record data goes through a window: ReadWindow
 * writes a unit ID or index to a select word, then reads the words after it, so each such read
 * costs two requests. The raw words are decoded into the data objects by offset, with ToUtc for
 * timestamps. Events are read from a cursor that the caller keeps in lastIndex.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using A2300SetupManager.Modbus.A2300.Config;
using A2300SetupManager.Modbus.A2300.Event;
using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.Modbus.A2300.Measured.Rms;
using A2300SetupManager.Modbus.A2300.Waveform;

namespace A2300SetupManager.Modbus.A2300
{
    /// <summary>
    /// Trends, harmonics, waveform, events, calibration lock and module information (View/A2300Wide);
    /// the blocks are laid out at A2300RegisterMap (section 46000-47999).
    /// </summary>
    public partial class A2300Device
    {
        /// <summary>
        /// Timestamps on the device count seconds from the Unix epoch in UTC; ToUtc adds to this
        /// value.
        /// </summary>
        private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// Allocates a buffer of exactly length words and fills it from the holding registers, so
        /// every offset used by a caller must be below length.
        /// </summary>
        private ushort[] ReadBlock(uint address, int length)
        {
            ushort[] data = new ushort[length];
            _client.ReadHoldingRegisters(address, (uint)length, data);
            return data;
        }

        /// <summary>
        /// Writes the unit ID (or index) to the window's select word, then reads the words after it.
        /// </summary>
        private ushort[] ReadWindow(uint select, ushort id, int length)
        {
            // The select write must come before the read, because the words read back belong to
            // the unit or record chosen by the last select write.
            _client.WriteSingleRegister(select, id);
            return ReadBlock(select + 1, length);
        }

        private static DateTime ToUtc(ushort[] data, int index)
        {
            // Reads seconds as a 32-bit value from data[index] and data[index + 1], and
            // milliseconds from data[index + 2]; for example, 10 s and 250 ms give Epoch + 10.25
            // s. The 1000L makes the product a long, so seconds above 4294967 do not overflow 32
            // bits.
            return Epoch + TimeSpan.FromMilliseconds(data.ToUInt32(index) * 1000L + data[index + 2]);
        }

        #region Calibration

        /// <summary>
        /// Writing 1 opens the calibration parameters; LockCalibration writes 0 to close them
        /// again.
        /// </summary>
        public void UnlockCalibration() => _client.WriteSingleRegister(A2300RegisterMap.CalibrationLock, 1);

        public void LockCalibration() => _client.WriteSingleRegister(A2300RegisterMap.CalibrationLock, 0);

        #endregion

        #region Trends

        /// <summary>
        /// Null when the frame index equals prevIndex (nothing new); a null prevIndex always reads.
        /// </summary>
        public TrendRmsData GetTrendDataRms(ushort? prevIndex = null)
        {
            // 13 header words (index, two 3-word timestamps, three PT floats), then 40 module
            // slots of 7 words each, which gives 293 words.
            ushort[] d = ReadBlock(A2300RegisterMap.TrendRms, 13 + 7 * 40);
            // The block has already been read at this point. A null prevIndex never equals a
            // ushort, so the frame is always returned in that case.
            if (prevIndex == d[0])
                return null;

            var data = new TrendRmsData
            {
                Index = d[0],
                StartFrameUtc = ToUtc(d, 1),
                EndFrameUtc = ToUtc(d, 4),
                PT = new TrendRmsItem { A = d.ToFloat(7), B = d.ToFloat(9), C = d.ToFloat(11) },
            };
            // Slot id starts at word 13 + 7 id; for example, slot 2 starts at word 27. INVALID
            // slots are skipped, so ListCT holds only filled slots and UnitID is the slot's
            // position.
            for (ushort id = 0; id < 40; id++)
            {
                int at = 13 + 7 * id;
                var type = (SubunitTypeInfo)d[at];
                if (type == SubunitTypeInfo.INVALID)
                    continue;
                data.ListCT.Add(new TrendRmsItem { UnitID = id, UnitType = type, A = d.ToFloat(at + 1), B = d.ToFloat(at + 3), C = d.ToFloat(at + 5) });
            }
            return data;
        }

        /// <summary>
        /// The trends of the TEMP sensor and TSEN 1-5 of a TEMPV2 module, each cut to its valid
        /// points; null when none of them holds a point.
        /// </summary>
        public TrendTempDataAlter GetTrendDataTempAlter(ushort unitID)
        {
            int points = A2300RegisterMap.TrendTempPoints;
            var data = new TrendTempDataAlter { UnitID = unitID };
            bool any = false;
            // Six passes: sensor 0 is the TEMP sensor and sensors 1-5 are the TSEN sensors. Each
            // pass makes one write and one read.
            for (ushort tsen = 0; tsen <= 5; tsen++)
            {
                // The unit ID and the sensor go out in one write, so both select words are set
                // before the read.
                _client.WriteMultipleRegisters(A2300RegisterMap.TrendTempSelect, 2, new ushort[] { unitID, tsen });
                // Reads the count, the TempUnit, and then 2 × 64 words of float points, 130 words
                // in all.
                ushort[] d = ReadBlock(A2300RegisterMap.TrendTempSelect + 2u, 2 + 2 * points);
                // The count is clamped to the buffer; a reported 70 becomes 64, so the Select
                // below never reads past the block.
                int count = Math.Min((int)d[0], points);
                // Each pass overwrites TempUnit, so the unit of the last sensor read is the one
                // kept.
                data.TempUnit = (TempUnit)d[1];
                data.SetTrendData(tsen, Enumerable.Range(0, count).Select(i => d.ToFloat(2 + 2 * i)).ToArray());
                any |= count > 0;
            }
            // Returns null only when all six sensors reported zero points.
            return any ? data : null;
        }

        #endregion

        #region Harmonics

        /// <summary>
        /// Phase A's orders start at offset, phase B's after orders floats, and phase C's after 2 ×
        /// orders floats. With 32 orders, order 5 of phase B is at offset + 2 × 37 = offset + 74.
        /// </summary>
        private static HarmonicData MakeHarmonicData(ushort[] d, int offset)
        {
            int orders = A2300RegisterMap.HarmonicOrders;
            var data = new HarmonicData(orders);
            for (int i = 0; i < orders; i++)
            {
                data.PhaseA_Harmonics[i] = d.ToFloat(offset + 2 * i);
                data.PhaseB_Harmonics[i] = d.ToFloat(offset + 2 * (orders + i));
                data.PhaseC_Harmonics[i] = d.ToFloat(offset + 2 * (2 * orders + i));
            }
            return data;
        }

        /// <summary>
        /// Voltage harmonics of orders 0-63 (the two PT blocks joined), with their THD.
        /// </summary>
        public HarmonicData GetHarmonicDataPT_Extended()
        {
            // Three phases of 32 floats at two words each, which is 192 words per block.
            int length = 6 * A2300RegisterMap.HarmonicOrders;
            var first = MakeHarmonicData(ReadBlock(A2300RegisterMap.HarmonicPT, length), 0);
            var second = MakeHarmonicData(ReadBlock(A2300RegisterMap.HarmonicPTExtended, length), 0);
            // The first block holds orders 0-31 and the second holds 32-63. Calculate runs only
            // once both blocks have been joined.
            var data = HarmonicData.Concat(first, second);
            data.Calculate();
            return data;
        }

        /// <summary>
        /// Current harmonics of orders 0-31 of a module, with their THD; null when it has none.
        /// </summary>
        public HarmonicData GetHarmonicDataSubunit(ushort unitID)
        {
            // One validity word followed by the 192-word block, 193 words in all; the decode
            // starts at offset 1 to skip the validity word.
            ushort[] d = ReadWindow(A2300RegisterMap.HarmonicSubunitSelect, unitID, 1 + 6 * A2300RegisterMap.HarmonicOrders);
            if (d[0] == 0)
                return null;
            var data = MakeHarmonicData(d, 1);
            data.Calculate();
            return data;
        }

        #endregion

        #region Waveform, phasor

        /// <summary>
        /// Three scale-factor floats (6 words), then 64 samples for each of phases A, B and C,
        /// which gives 198 words.
        /// </summary>
        private const int WaveformLength = 6 + 3 * 64;

        private static WaveformData MakeWaveformData(ushort[] d, int offset)
        {
            int size = WaveformData.SIZE;
            var data = new WaveformData
            {
                PhaseA_ScaleFactor = d.ToFloat(offset),
                PhaseB_ScaleFactor = d.ToFloat(offset + 2),
                PhaseC_ScaleFactor = d.ToFloat(offset + 4),
            };
            for (int i = 0; i < size; i++)
            {
                // Casting to short reads each word as a signed sample, so 0xFFFF becomes -1. Scale
                // factors are stored beside the samples and are not applied to them here.
                data.PhaseA_Waveform[i] = (short)d[offset + 6 + i];
                data.PhaseB_Waveform[i] = (short)d[offset + 6 + size + i];
                data.PhaseC_Waveform[i] = (short)d[offset + 6 + 2 * size + i];
            }
            return data;
        }

        /// <summary>
        /// Six floats in 12 words, with X then Y for each of phases A, B and C.
        /// </summary>
        private static PhasorData MakePhasorData(ushort[] d, int offset)
        {
            return new PhasorData
            {
                PhaseA_X = d.ToFloat(offset), PhaseA_Y = d.ToFloat(offset + 2),
                PhaseB_X = d.ToFloat(offset + 4), PhaseB_Y = d.ToFloat(offset + 6),
                PhaseC_X = d.ToFloat(offset + 8), PhaseC_Y = d.ToFloat(offset + 10),
            };
        }

        public WaveformData GetWaveformDataPT() => MakeWaveformData(ReadBlock(A2300RegisterMap.WaveformPT, WaveformLength), 0);

        public PhasorData GetPhasorDataPT() => MakePhasorData(ReadBlock(A2300RegisterMap.PhasorPT, 12), 0);

        /// <summary>
        /// Null when the module has no waveform.
        /// </summary>
        public WaveformData GetWaveformDataSubunit(ushort unitID)
        {
            // Validity word plus the waveform, 199 words; a validity of 0 gives null.
            ushort[] d = ReadWindow(A2300RegisterMap.WaveformSubunitSelect, unitID, 1 + WaveformLength);
            return d[0] == 0 ? null : MakeWaveformData(d, 1);
        }

        /// <summary>
        /// Null when the module has no phasor.
        /// </summary>
        public PhasorData GetPhasorDataCT(ushort unitID)
        {
            // Reads the same window as the waveform plus the 12 phasor words after it, 211 words
            // in all. The phasor starts at word 199, and the waveform words in between are not
            // used.
            ushort[] d = ReadWindow(A2300RegisterMap.WaveformSubunitSelect, unitID, 1 + WaveformLength + 12);
            return d[0] == 0 ? null : MakePhasorData(d, 1 + WaveformLength);
        }

        #endregion

        #region Events

        /// <summary>
        /// Indexes of the events after lastIndex up to the newest, newest first; lastIndex 0xFFFF
        /// asks for every event held. Null when the log is empty or was cleared or overrun since
        /// lastIndex; lastIndex then goes back to 0xFFFF, else to the newest index.
        /// </summary>
        private List<ushort> GetNewEventIndexes(uint info, ref ushort lastIndex)
        {
            // Two words: the newest event index (0xFFFF means none) and the number of events held.
            ushort[] d = ReadBlock(info, 2);
            ushort newest = d[0], held = d[1];
            if (newest == 0xFFFF || held == 0)
            {
                lastIndex = 0xFFFF;
                return null;
            }

            // Counts in ushort arithmetic, so wrap-around works: newest 2 after lastIndex 65534
            // gives 4. When newest equals lastIndex the count is 0 and an empty list is returned.
            int count = lastIndex == 0xFFFF ? held : (ushort)(newest - lastIndex);
            // A count above held means the index went backwards or more events arrived than the
            // log keeps. For example, lastIndex 10, newest 5 and held 100 give 65531, which is
            // above 100, so the cursor resets.
            if (count > held)
            {
                lastIndex = 0xFFFF;
                return null;
            }
            lastIndex = newest;
            // Indexes run downwards from newest, so newest 10 with count 3 gives 10, 9, 8.
            return Enumerable.Range(0, count).Select(i => (ushort)(newest - i)).ToList();
        }

        /// <summary>
        /// The measurement events after lastIndex, newest first (see GetNewEventIndexes); null when
        /// the log is empty, cleared or overrun.
        /// </summary>
        public List<EventData> GetEventList(ref ushort lastIndex, CancellationToken token)
        {
            // lastIndex is already moved to the newest index before any record is read, so a
            // cancellation in the loop below throws with the cursor already advanced.
            List<ushort> indexes = GetNewEventIndexes(A2300RegisterMap.EventInfo, ref lastIndex);
            if (indexes == null)
                return null;

            var list = new List<EventData>();
            foreach (ushort index in indexes)
            {
                // Checked before each record; on cancellation the exception ends the call and the
                // partial list is not returned.
                token.ThrowIfCancellationRequested();
                // Each record costs one select write and one 32-word read.
                list.Add(MakeEventData(ReadWindow(A2300RegisterMap.EventSelect, index, A2300RegisterMap.EventRecordLength)));
            }
            return list;
        }

        /// <summary>
        /// The system events after lastIndex, newest first; empty when there are none.
        /// </summary>
        public List<SystemEventData> GetSystemEventList(ref ushort lastIndex, CancellationToken token)
        {
            // Unlike GetEventList, an empty, cleared or overrun log yields an empty list here.
            // Callers therefore cannot tell those cases apart from having no new events, except
            // through lastIndex going back to 0xFFFF.
            var list = new List<SystemEventData>();
            List<ushort> indexes = GetNewEventIndexes(A2300RegisterMap.SystemEventInfo, ref lastIndex);
            if (indexes == null)
                return list;

            foreach (ushort index in indexes)
            {
                token.ThrowIfCancellationRequested();
                ushort[] d = ReadWindow(A2300RegisterMap.SystemEventSelect, index, A2300RegisterMap.SystemEventRecordLength);
                // The message is the 32 words from word 4, read as ASCII; trailing NUL padding is
                // trimmed.
                list.Add(new SystemEventData
                {
                    EventIndex = d[0],
                    EventTimeUtc = ToUtc(d, 1),
                    EventMessage = d.ToStringWithAsciiEncoding(4, 32).TrimEnd('\0'),
                });
            }
            return list;
        }

        /// <summary>
        /// Start and end codes that carry the same fields share one class. Any code not listed
        /// gives EventDataUnidentified, so the common words are still decoded.
        /// </summary>
        private static EventData CreateEventData(EventType type)
        {
            switch (type)
            {
                case EventType.DipStart:
                case EventType.SwellStart: return new EventDataDipSwellStart();
                case EventType.DipEnd:
                case EventType.SwellEnd: return new EventDataDipSwellEnd();
                case EventType.PhaseMissingStart:
                case EventType.FuseFailStart: return new EventDataPhaseStart();
                case EventType.PhaseMissingEnd:
                case EventType.FuseFailEnd: return new EventDataPhaseEnd();
                case EventType.LeakageStart: return new EventDataLeakageStart();
                case EventType.LeakageEnd: return new EventDataLeakageEnd();
                case EventType.TemperatureStart:
                case EventType.ModuleTempStart: return new EventDataTemperatureStart();
                case EventType.TemperatureEnd:
                case EventType.ModuleTempEnd: return new EventDataTemperatureEnd();
                case EventType.CurrentStart: return new EventDataCurrentStart();
                case EventType.CurrentEnd: return new EventDataCurrentEnd();
                case EventType.DemandCurrentStart: return new EventDataDemandCurrentStart();
                case EventType.DemandCurrentEnd: return new EventDataDemandCurrentEnd();
                case EventType.GasOverStart: return new EventDataGasOverStart();
                case EventType.GasOverEnd: return new EventDataGasOverEnd();
                case EventType.AIOverStart:
                case EventType.AIUnderStart: return new EventDataAIStart();
                case EventType.AIOverEnd:
                case EventType.AIUnderEnd: return new EventDataAIEnd();
                case EventType.DIOpen:
                case EventType.DIClose: return new EventDataDI();
                case EventType.CT1P3FDIOpen:
                case EventType.CT1P3FDIClose: return new EventDataDI_CT1P3F();
                case EventType.PowerOverStart: return new EventDataPowerStart();
                case EventType.PowerOverEnd: return new EventDataPowerEnd();
                case EventType.UserDefinedEventStart: return new EventDataUserDefinedStart();
                case EventType.UserDefinedEventEnd: return new EventDataUserDefinedEnd();
                case EventType.UserDefinedEventOff: return new EventDataUserDefinedOff();
                case EventType.DcmOverStart:
                case EventType.DcmUnderStart: return new EventDataDcmStart();
                case EventType.DcmOverEnd:
                case EventType.DcmUnderEnd: return new EventDataDcmEnd();
                case EventType.NewTempOverStart: return new EventDataNewTempOverStart();
                case EventType.NewTempOverEnd: return new EventDataNewTempOverEnd();
                case EventType.NewTempDI:
                case EventType.NewTempDO: return new EventDataNewTempDIO();
                case EventType.NewTempEventAlarmClear: return new EventDataNewTempAlarmClear();
                default: return new EventDataUnidentified();
            }
        }

        /// <summary>
        /// One event record (A2300RegisterMap.EventSelect): the common words, then the event's own
        /// settable properties in their declared order.
        /// </summary>
        private static EventData MakeEventData(ushort[] d)
        {
            // d[1] picks the subclass here and is stored as EventType just below.
            EventData data = CreateEventData((EventType)d[1]);
            data.EventIndex = d[0];
            data.EventType = (EventType)d[1];
            data.EventTimeUtc = ToUtc(d, 2);
            data.MeasuredDataIndexOnEvent = d[5];
            data.PreEventMeasuredDataStartIndex = d[6];
            data.PostEventMeasuredDataEndIndex = d[7];
            data.BaseAggregationMeasuredDataIndex = d[8];

            // The event's own properties begin at word 9, after the nine common words.
            int at = 9;
            // DeclaredOnly keeps only the properties declared on the runtime subclass, so the
            // common EventData properties filled above are not read again. Ordering by
            // MetadataToken gives declaration order, which must match the record's word order.
            var properties = data.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .Where(f => f.CanWrite)
                .OrderBy(f => f.MetadataToken);
            foreach (PropertyInfo p in properties)
            {
                Type t = p.PropertyType;
                // ushort and enum properties take one word and all others two. The loop stops at
                // the first property that would not fit; for example, a float when at is 31 needs
                // 33 words, more than the record's 32. A property of an unlisted type advances
                // nothing and sets nothing.
                if (at + (t == typeof(ushort) || t.IsEnum ? 1 : 2) > d.Length)
                    break;
                // Enum.ToObject converts the word to the property's own enum type, because
                // SetValue needs the exact type.
                if (t == typeof(ushort)) p.SetValue(data, d[at++]);
                else if (t.IsEnum) p.SetValue(data, Enum.ToObject(t, d[at++]));
                else if (t == typeof(float)) { p.SetValue(data, d.ToFloat(at)); at += 2; }
                else if (t == typeof(int)) { p.SetValue(data, d.ToInt32(at)); at += 2; }
                else if (t == typeof(uint)) { p.SetValue(data, d.ToUInt32(at)); at += 2; }
                else if (t == typeof(ushort[])) { p.SetValue(data, new ushort[] { d[at], d[at + 1] }); at += 2; }
            }
            return data;
        }

        #endregion

        #region Modules

        /// <summary>
        /// The identity of a connected module; null when the ID is not connected.
        /// </summary>
        public StuffA2300SubunitInfo GetSubunitInfo(ushort unitID)
        {
            // Reads the whole state list to check the unit is connected; an unconnected ID costs
            // no further read.
            ItemA2300SubunitStateInfo state = GetSubunitStateInfoList().FirstOrDefault(f => f.UnitID == unitID);
            if (state == null)
                return null;

            // Eight words for each unit ID, of which five are read; for example, unit 3 reads from
            // SubunitInfo + 24.
            ushort[] d = ReadBlock(A2300RegisterMap.SubunitInfo + 8u * unitID, 5);
            return new StuffA2300SubunitInfo
            {
                SubunitID = unitID,
                SubunitType = state.UnitType,
                SerialNumber = d.ToUInt32(0),
                HardwareVersion = d[2],
                FirmwareVersion = d[3],
                BootloaderVersion = d[4],
            };
        }

        /// <summary>
        /// The sensors connected to a TEMPV2 module.
        /// </summary>
        public List<StuffA2300TsenInfo> GetTsenInfoList(ushort unitID)
        {
            // Five sensor slots of 8 words each, 40 words in all.
            ushort[] d = ReadWindow(A2300RegisterMap.TsenInfoSelect, unitID, 5 * 8);
            var list = new List<StuffA2300TsenInfo>();
            for (ushort i = 0; i < 5; i++)
            {
                int at = 8 * i;
                // A TSEN ID of 0 marks an empty slot. InternalID keeps the slot number 1-5 even
                // when earlier slots are empty.
                if (d[at] == 0)
                    continue;
                list.Add(new StuffA2300TsenInfo
                {
                    SubunitID = unitID,
                    InternalID = (ushort)(i + 1),
                    TsenID = d[at],
                    SerialNumber = d.ToSerialNumber(at + 1),
                    HardwareVersion = d[at + 4],
                    ApplicationVersion = d[at + 5],
                    BootloaderVersion = d[at + 6],
                    PcbVersion = d[at + 7],
                });
            }
            return list;
        }

        /// <summary>
        /// GetListComplexSubunitStateInfo with, in Optional, each module's group (ConfigGroup, from
        /// the enabled groups) and, for a connected CT module, its CT setup (ConfigCT3P for CT3P and
        /// CT1P2F, ConfigCT1P for CT1P and CT1P3).
        /// </summary>
        public List<ItemA2300SubunitStateInfo> GetAdvancedSubunitStateInfoList()
        {
            List<ItemA2300SubunitStateInfo> list = GetListComplexSubunitStateInfo();

            var groups = new List<ConfigGroup>();
            // Groups 1-11 are read one request each, before any module is matched.
            for (ushort id = 1; id <= A2300RegisterMap.SubunitGroupCount; id++)
            {
                ItemA2300SubunitGroupInfo g = GetSubunitGroupInfo(id);
                if (g.Enabled == GroupEnableType.Disable)
                    continue;
                // Phases A and C are always added. Phase B is left out for 2-CT groups and when
                // its unit ID is 255.
                groups.Add(new ConfigGroup(g.UnitIDPhaseA, id, GroupPhaseType.A));
                if (g.Enabled != GroupEnableType.Enable2CT && g.UnitIDPhaseB != byte.MaxValue)
                    groups.Add(new ConfigGroup(g.UnitIDPhaseB, id, GroupPhaseType.B));
                groups.Add(new ConfigGroup(g.UnitIDPhaseC, id, GroupPhaseType.C));
            }

            foreach (ItemA2300SubunitStateInfo info in list)
            {
                // Group entries are attached to every module in the list, connected or not. A
                // module used in several groups or phases gets one entry for each.
                info.Optional.AddRange(groups.Where(f => f.SubunitID == info.UnitID));
                // Only modules whose IsConnected is true go on to have their CT setup read from
                // the device.
                if (info.IsConnected != true)
                    continue;
                // Product types other than the four CT types get no setup entry.
                switch (info.UnitType.GetProductType())
                {
                    case ManagedSubunitType.CT3P:
                    case ManagedSubunitType.CT1P2F:
                        info.Optional.Add(GetConfigCT3P(info.UnitID, info.UnitType));
                        break;
                    case ManagedSubunitType.CT1P:
                    case ManagedSubunitType.CT1P3:
                        info.Optional.Add(GetConfigCT1P(info.UnitID, info.UnitType));
                        break;
                }
            }
            return list;
        }

        #endregion
    }
}
