/*
 * Reads one snapshot of measured data from the device through Modbus holding registers and returns
 * it as a MeasuredData object, or null when the device's measured-data index equals the caller's
 * previous one. A block at 971 supplies per-unit type details, and a header block at 11001
 * supplies the index, time frame, aggregation kind and the main type of 40 subunit slots. Each
 * slot's type then decides how many registers of its 150-register block are read and which
 * MakeData parser decodes them. CT3P subunits also resolve their group and advance the caller's
 * recording conditions, which keep a countdown across calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.Util;

namespace A2300SetupManager.Modbus.A2300
{
    public partial class A2300Device : IDevice
    {
        /// <summary>
        /// prevIndex is the MeasuredDataIndex from the caller's last non-null result, or null to
        /// force a full read. conditions may be null or hold null entries, and matching entries are
        /// changed in place, so the same condition objects must be passed on every poll. There is
        /// no exception handling here, so anything thrown by a register read propagates and no
        /// partial snapshot is returned.
        /// </summary>
        public MeasuredData GetMeasuredData(ushort? prevIndex, List<RecordInfoCT3P> conditions)
        {
            var data = new MeasuredData();

            // Holds 83 registers from 971. Offsets 1 and 2 are added to give the unit count, and
            // offsets 45 to 82 hold type details for up to 38 units.
            var dataA = new ushort[83];
            _client.ReadHoldingRegisters(971, (ushort)dataA.Length, dataA);

            // Builds a map from unit index to type detail for the first dataA[1] + dataA[2] units,
            // with types taken from register offset 45 onward. Because the range yields distinct
            // IDs, every group has one entry and the filter keeps all of them. The range is cut to
            // the 38 types that the 83 registers read hold; later units get 0xFFFF below.
            var dictUnit =
              Enumerable.Range(0, Math.Min(dataA[1] + dataA[2], dataA.Length - 45))
                .Select(itp => new
                {
                    UnitID = (ushort)itp,
                    UnitType = dataA[45 + itp],
                })
                .GroupBy(f => f.UnitID, (f, g) => new { Index = f, List = g.ToList() })
                .Where(f => f.List.Count == 1)
                .SelectMany(f => f.List)
                .ToDictionary(f => f.UnitID, f => f.UnitType);


            // Header block of 91 registers from 11001. Offset 0 is the aggregation kind, 43 the
            // data index, 44 the PT validity flag, 45 to 84 the main type of subunits 0 to 39, and
            // 85 to 90 the start and end of the time frame.
            var dataN = new ushort[91];
            _client.ReadHoldingRegisters(11001, (ushort)dataN.Length, dataN);

            var measuredDataIndex = dataN[43];
            // Returning here costs only the two reads above and skips the subunit loop, so
            // recording conditions are not counted down on a poll that brings no new index. With
            // prevIndex null the full read always happens.
            if (prevIndex.HasValue && prevIndex == measuredDataIndex) return null;

            // A value with no matching case in the switch below is still stored in Info, but no PT
            // or subunit data is read for it.
            var aggregationSelection = (AggregationSelection)dataN[0];

            var info = new MeasuredDataInfo();

            info.MeasuredDataIndex = measuredDataIndex;
            // The whole seconds since the Unix epoch that ToInt32 reads at offset 85 become ticks
            // at 10,000,000 per second, and offset 87 adds milliseconds at 10,000 ticks each. For
            // example, 60 seconds and 500 ms give 605,000,000 ticks, which is 60.5 seconds after
            // the epoch.
            info.StartFrameUtc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddTicks(
               (dataN.ToInt32(85) * 10000000L + dataN[87] * 10000L));
            // The frame end uses the same encoding, with seconds read at offset 88 and
            // milliseconds at offset 90.
            info.EndFrameUtc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddTicks(
               (dataN.ToInt32(88) * 10000000L + dataN[90] * 10000L));
            info.AggregationSelection = aggregationSelection;
            data.Info = info;

            // Only the listed aggregation kinds read PT and subunit data. Any other value returns
            // a snapshot whose Info is set, with no PT assigned here and no subunits added.
            switch (aggregationSelection)
            {
                case AggregationSelection.BaseAggregation:
                case AggregationSelection.Aggregation1:
                case AggregationSelection.Aggregation2:
                case AggregationSelection.Aggregation3:
                case AggregationSelection.Aggregation4:
                case AggregationSelection.Aggregation5:
                case AggregationSelection.Aggregation6:
                case AggregationSelection.Aggregation11:
                case AggregationSelection.Aggregation12:
                case AggregationSelection.Aggregation13:
                case AggregationSelection.Aggregation14:
                case AggregationSelection.Aggregation15:
                case AggregationSelection.Event:
                    {
                        // The PT block is 56 registers from 11101. It is read once per snapshot,
                        // before any subunit.
                        var dataPT = new ushort[56];
                        _client.ReadHoldingRegisters(11101, (ushort)dataPT.Length, dataPT);

                        var m = MakeDataPT(dataPT);
                        // Validity comes from header offset 44, not from the PT registers
                        // themselves.
                        m.Validity = dataN[44] != 0;
                        data.PT = m;
                    }


                    // All 40 slots are walked whatever the unit count. Slot i's data starts at
                    // 11201 + 150 * i, so slot 39 starts at 17051, and each case reads only the
                    // leading part of that block that its parser needs.
                    for (var i = 0; i < 40; i++)
                    {
                        // The 0xFFFF default has to be set again after a failed TryGetValue,
                        // because the out parameter is set to 0 on a miss. Slots 38 and 39, and
                        // any slot beyond the unit count, end up with 0xFFFF.
                        ushort typeID = 0xFFFF;
                        if (!dictUnit.TryGetValue((ushort)i, out typeID)) typeID = 0xFFFF;
                        // The main type is read from the header block at 11001, while the detail
                        // type comes from the block at 971.
                        var type = (SubunitTypeInfo)dataN[45 + i];

                        switch (type)
                        {
                            case SubunitTypeInfo.CT3P:
                                {
                                    var dataS = new ushort[141];
                                    _client.ReadHoldingRegisters((ushort)(11201 + 150 * i), (ushort)dataS.Length, dataS);

                                    // The zero-sequence current decoded from these 141 registers
                                    // is the value the recording condition below compares with its
                                    // threshold.
                                    var m = MakeDataCT3P(dataS);
                                    m.SubunitID = (ushort)i;
                                    m.SubunitType = type;
                                    m.SubunitTypeDetail = typeID;
                                    // This subunit gets the same Info as the snapshot, so it
                                    // carries this snapshot's frame times and index; DCM and GW
                                    // subunits get it too.
                                    m.Info = info;

                                    data.Subunits.Add(m);

                                    // グループ
                                    var dataS_g = new ushort[8];
                                    // Group settings for slot i are read on a 16-register stride
                                    // starting at 51. Offset 7 of the 8 registers read holds the
                                    // group ID, and 0 means the slot belongs to no group.
                                    _client.ReadHoldingRegisters((ushort)(51 + 16 * i), (ushort)dataS_g.Length, dataS_g);
                                    var tempGroupID = dataS_g[7];
                                    if (tempGroupID != 0)
                                    {
                                        var groupInfo = this.GetSubunitGroupInfo(tempGroupID);
                                        // A missing group, or one marked Disable, leaves Group,
                                        // GroupIDs and GroupTypes unset.
                                        if (groupInfo != null && groupInfo.Enabled != GroupEnableType.Disable)
                                        {
                                            m.Group = groupInfo.GroupID;

                                            // CT1個設置の場合は2相または3相の同一IDが格納されるため2相の場合はUnitIDPhaseBを除外する
                                            if (groupInfo.Enabled == GroupEnableType.Enable2CT || groupInfo.UnitIDPhaseB == 0xff) 
                                            {
                                                // Only phase A and phase C are used when the group
                                                // is Enable2CT or when phase B holds 0xff.
                                                m.GroupIDs = new [] {(ushort)groupInfo.UnitIDPhaseA, (ushort)groupInfo.UnitIDPhaseC};
                                            }
                                            else
                                            {
                                                m.GroupIDs = new [] {(ushort)groupInfo.UnitIDPhaseA, (ushort)groupInfo.UnitIDPhaseB, (ushort)groupInfo.UnitIDPhaseC};
                                            }

                                            // Each member ID is looked up again with
                                            // GetSubunitType, and only valid answers are kept.
                                            // GroupTypes can therefore be shorter than GroupIDs,
                                            // and its positions need not line up with them.
                                            m.GroupTypes = m.GroupIDs.Select(id => this.GetSubunitType(id)).Where(f => f.IsValid).Select(f => (ushort)f.Data).ToArray();
                                        }
                                    }

                                    var tempInnerID = (ushort)i;
                                    // The first condition whose SubunitID equals this slot is
                                    // used, and later duplicates for the same slot are ignored.
                                    // Null entries, or a null list, simply give no condition.
                                    var condition = conditions?.FirstOrDefault(f => f?.SubunitID == tempInnerID);

                                    // 取得
                                    if (condition != null) {
                                        // A reading at or above the threshold re-arms the
                                        // countdown and always captures a waveform. Below the
                                        // threshold, the countdown drops by one for each new
                                        // snapshot, and a waveform is captured only while the
                                        // countdown stays above 0.
                                        if (m.Zero_Sequence_Component_Current >= condition.IResidualThreshold) {
                                            condition.LeftAttempts = condition.TotalAttempts; // 残計算過程退避
                                            m.RecordLeftCount = condition.LeftAttempts;
                                            m.RecordThreshold = condition.IResidualThreshold;
                                            m.Waveform = GetWaveformDataAltered(tempInnerID);
                                        } else {
                                            // With TotalAttempts 3, the triggering poll sets
                                            // LeftAttempts to 3. The next two polls below
                                            // threshold give 2 and 1 and still capture, and the
                                            // third gives 0 and captures nothing. Later polls keep
                                            // decrementing below 0 until a new trigger resets the
                                            // count. When nothing is captured, RecordLeftCount and
                                            // RecordThreshold are also left unset.
                                            if ((condition.LeftAttempts = condition.LeftAttempts - 1) > 0) {
                                                m.RecordLeftCount = condition.LeftAttempts;
                                                m.RecordThreshold = condition.IResidualThreshold;
                                                m.Waveform = GetWaveformDataAltered(tempInnerID);
                                            }
                                        }
                                    }
                                }
                                break;
                            case SubunitTypeInfo.CT1P:
                            case SubunitTypeInfo.CT1P3:
                                {
                                    var dataS = new ushort[56];
                                    // CT1P and CT1P3 share one 56-register layout and one parser.
                                    _client.ReadHoldingRegisters((ushort)(11201 + 150 * i), (ushort)dataS.Length, dataS);

                                    var m = MakeDataCT1P(dataS);
                                    m.SubunitID = (ushort)i;
                                    // CT1P3 slots are reported as CT1P, so SubunitType cannot tell
                                    // the two apart; SubunitTypeDetail still carries the value
                                    // from the 971 block.
                                    if (type == SubunitTypeInfo.CT1P) m.SubunitType = type;
                                    else m.SubunitType = SubunitTypeInfo.CT1P;
                                    m.SubunitTypeDetail = typeID;

                                    data.Subunits.Add(m);
                                }
                                break;
                            case SubunitTypeInfo.VDC:
                                {
                                    var dataS = new ushort[41];
                                    _client.ReadHoldingRegisters((ushort)(11201 + 150 * i), (ushort)dataS.Length, dataS);

                                    var m = MakeDataVDC(dataS);
                                    m.SubunitID = (ushort)i;
                                    m.SubunitType = type;
                                    m.SubunitTypeDetail = typeID;

                                    data.Subunits.Add(m);
                                }
                                break;
                            case SubunitTypeInfo.IDC:
                                {
                                    var dataS = new ushort[41];
                                    _client.ReadHoldingRegisters((ushort)(11201 + 150 * i), (ushort)dataS.Length, dataS);

                                    var m = MakeDataIDC(dataS);
                                    m.SubunitID = (ushort)i;
                                    m.SubunitType = type;
                                    m.SubunitTypeDetail = typeID;

                                    data.Subunits.Add(m);
                                }
                                break;
                            case SubunitTypeInfo.DCM:
                                {
                                    var dataS = new ushort[137];
                                    _client.ReadHoldingRegisters((ushort)(11201 + 150 * i), (ushort)dataS.Length, dataS);

                                    var m = MakeDataDCM(dataS);
                                    m.SubunitID = (ushort)i;
                                    m.SubunitType = type;
                                    m.SubunitTypeDetail = typeID;
                                    m.Info = info;

                                    data.Subunits.Add(m);
                                }
                                break;
                            case SubunitTypeInfo.DI:
                                {
                                    var dataS = new ushort[81];
                                    _client.ReadHoldingRegisters((ushort)(11201 + 150 * i), (ushort)dataS.Length, dataS);

                                    var m = MakeDataDI(dataS);
                                    m.SubunitID = (ushort)i;
                                    m.SubunitType = type;
                                    m.SubunitTypeDetail = typeID;

                                    data.Subunits.Add(m);
                                }
                                break;
                            case SubunitTypeInfo.DO:
                                {
                                    var dataS = new ushort[33];
                                    _client.ReadHoldingRegisters((ushort)(11201 + 150 * i), (ushort)dataS.Length, dataS);

                                    var m = MakeDataDO(dataS);
                                    m.SubunitID = (ushort)i;
                                    m.SubunitType = type;
                                    m.SubunitTypeDetail = typeID;

                                    data.Subunits.Add(m);
                                }
                                break;
                            case SubunitTypeInfo.AO:
                                {
                                    var dataS = new ushort[41];
                                    _client.ReadHoldingRegisters((ushort)(11201 + 150 * i), (ushort)dataS.Length, dataS);

                                    var m = MakeDataAO(dataS);
                                    m.SubunitID = (ushort)i;
                                    m.SubunitType = type;
                                    m.SubunitTypeDetail = typeID;

                                    data.Subunits.Add(m);
                                }
                                break;
                            case SubunitTypeInfo.SMOKE:
                                {
                                    var dataS = new ushort[44];
                                    // Only 41 registers are read into the 44-element buffer, so
                                    // its last three entries keep their default 0 when
                                    // MakeDataSMOKE receives it.
                                    _client.ReadHoldingRegisters((ushort)(11201 + 150 * i), 41, dataS);

                                    var m = MakeDataSMOKE(dataS);
                                    m.SubunitID = (ushort)i;
                                    m.SubunitType = type;
                                    m.SubunitTypeDetail = typeID;

                                    data.Subunits.Add(m);
                                }
                                break;
                            case SubunitTypeInfo.GAS:
                                {
                                    var dataS = new ushort[46];
                                    _client.ReadHoldingRegisters((ushort)(11201 + 150 * i), (ushort)dataS.Length, dataS);

                                    var m = MakeDataGAS(dataS);
                                    m.SubunitID = (ushort)i;
                                    m.SubunitType = type;
                                    m.SubunitTypeDetail = typeID;

                                    data.Subunits.Add(m);
                                }
                                break;
                            case SubunitTypeInfo.TEMP:
                                {
                                    var dataS = new ushort[9];
                                    _client.ReadHoldingRegisters((ushort)(11201 + 150 * i), (ushort)dataS.Length, dataS);

                                    var m = MakeDataTEMP(dataS);
                                    m.SubunitID = (ushort)i;
                                    m.SubunitType = type;
                                    m.SubunitTypeDetail = typeID;

                                    data.Subunits.Add(m);
                                }
                                break;
                            case SubunitTypeInfo.TEMPV2:
                                {
                                    var dataS = new ushort[32];
                                    _client.ReadHoldingRegisters((ushort)(11201 + 150 * i), (ushort)dataS.Length, dataS);

                                    var m = MakeDataTEMPV2(dataS);
                                    m.SubunitID = (ushort)i;
                                    m.SubunitType = type;
                                    m.SubunitTypeDetail = typeID;

                                    data.Subunits.Add(m);
                                }
                                break;
                            case SubunitTypeInfo.CT1P3F:
                                {
                                    // CT1P3F reads the whole 150-register block of its slot.
                                    var dataS = new ushort[150]; 
                                    _client.ReadHoldingRegisters((ushort)(11201 + 150 * i), (ushort)dataS.Length, dataS);

                                    var m = MakeDataCT1P3F(dataS);
                                    m.SubunitID = (ushort)i;
                                    m.SubunitType = SubunitTypeInfo.CT1P3F;
                                    m.SubunitTypeDetail = typeID;

                                    data.Subunits.Add(m);
                                }
                                break;
                            case SubunitTypeInfo.CT1P2F:
                                {
                                    var dataS = new ushort[114];
                                    _client.ReadHoldingRegisters((ushort)(11201 + 150 * i), (ushort)dataS.Length, dataS);

                                    var m = MakeDataCT1P2F(dataS);
                                    m.SubunitID = (ushort)i;
                                    m.SubunitType = SubunitTypeInfo.CT1P2F;
                                    m.SubunitTypeDetail = typeID;

                                    data.Subunits.Add(m);
                                }
                                break;
                            case SubunitTypeInfo.GW:
                                {
                                    var dataS = new ushort[140];
                                    _client.ReadHoldingRegisters((ushort)(11201 + 150 * i), (ushort)dataS.Length, dataS);

                                    var m = MakeDataGW(dataS);
                                    m.SubunitID = (ushort)i;
                                    m.SubunitType = type;
                                    m.SubunitTypeDetail = typeID;

                                    m.Info = info;

                                    data.Subunits.Add(m);
                                }
                                break;
                            // INVALID slots add nothing, so Subunits holds only the slots of other
                            // types, and a subunit's position in the list need not equal its
                            // SubunitID.
                            case SubunitTypeInfo.INVALID:
                                break;
                            default:
                                {
                                    // Any other type value still gets an entry with its ID and
                                    // type fields but no measured values.
                                    var m = new MeasuredDataSubunitBase();
                                    m.SubunitID = (ushort)i;
                                    m.SubunitType = type;
                                    m.SubunitTypeDetail = typeID;

                                    data.Subunits.Add(m);
                                }
                                break;
                        }
                    }

                    break;
            }

            // Once the index check has passed, the result is never null, even when no subunit was
            // added.
            return data;
        }
    }
}
