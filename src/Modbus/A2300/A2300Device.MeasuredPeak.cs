/*
 * Reads one peak (max/min) measurement snapshot from the device over Modbus holding registers and
 * turns it into a MeasuredPeak. GetMeasuredPeak first reads a unit table and builds a map from
 * unit ID to unit type, then reads the peak info block, returning null early if the device's data
 * index has not changed since the caller's previous call. For the aggregation selections listed in
 * its switch, it reads the PT block and walks 40 subunit slots, choosing a register window and
 * builder for each slot from the type code in the info block. MakePeakPT decodes the PT block into
 * values and timestamps at fixed offsets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.Modbus.A2300.Measured.Peak;
using A2300SetupManager.Util;

namespace A2300SetupManager.Modbus.A2300
{
    public partial class A2300Device
    {
        /// <summary>
        /// 피크데이터를 가져옵니다.
        /// </summary>
        /// <returns>측정 데이터 반환</returns>
        public MeasuredPeak GetMeasuredPeak(ushort? prevIndex = null)
        {
            // The unit table holds 83 registers from address 971. dataA[1] + dataA[2] gives the
            // number of (UnitID, UnitType) pairs, and pair i sits at indexes 3 + 2i and 4 + 2i.
            // For example, dataA[1] = 2 and dataA[2] = 1 give three pairs at indexes 3 through 8.
            // The buffer fits at most 40 pairs, since pair 39 ends at index 82.
            var dataA = new ushort[83];
            _client.ReadHoldingRegisters(971, 83, dataA);
            // A unit ID that appears more than once is dropped entirely, not just deduplicated,
            // because only groups of size one survive the Where. This also keeps ToDictionary from
            // throwing on duplicate keys. Such IDs then look the same as missing IDs in the
            // lookups below.
            var dictUnit = Enumerable.Range(0, dataA[1] + dataA[2])
                .Select(index => new { UnitID = dataA[3 + index * 2], UnitType = dataA[3 + index * 2 + 1] })
                .GroupBy(f => f.UnitID, (f, g) => new { UnitID = f, List = g.ToList() })
                .Where(f => f.List.Count == 1)
                .SelectMany(f => f.List)
                .ToDictionary(f => f.UnitID, f => f.UnitType);

            // The result is created before the info block is read. Selections the switch does not
            // handle still get a MeasuredPeak that holds only Info.
            MeasuredPeak itemMeasured = new MeasuredPeak();

            #region Measured Peak Info

            // Layout of the 91-register info block as used here: 0 is the aggregation selection,
            // 43 the data index, 44 the PT validity flag, 45 to 84 one subunit type per slot (40
            // slots), 85 to 87 the start time and 88 to 90 the end time.
            var measuredPeakInfoData = new ushort[91];
            _client.ReadHoldingRegisters(11001, 91, measuredPeakInfoData);

            var measuredDataIndex = measuredPeakInfoData[43];
            // A caller that passes the index from its last result gets null when the device has
            // nothing new. No PT or subunit registers are read in that case. A null prevIndex
            // always goes on to a full read.
            if (prevIndex != null && ((ushort)prevIndex).Equals(measuredDataIndex))
            {
                return null;
            }

            // The raw register is cast without a range check. A value that matches none of the
            // switch labels below leaves only Info filled in.
            var selection = (AggregationSelection)measuredPeakInfoData[0];
            var info = new MeasuredDataInfo();
            info.MeasuredDataIndex = measuredDataIndex;
            // Both times are whole seconds since the Unix epoch (two registers read through
            // ToInt32) plus a millisecond register. TimeSpan.TicksPerSecond is a long, so the sum
            // is computed in 64 bits. For example, seconds 60 and milliseconds 250 give 1970-01-01
            // 00:01:00.250 UTC.
            info.StartFrameUtc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddTicks(
                measuredPeakInfoData.ToInt32(85) * TimeSpan.TicksPerSecond +
                measuredPeakInfoData[87] * TimeSpan.TicksPerMillisecond);
            // Same encoding as the start time, taken from registers 88 and 89 (seconds) and 90
            // (milliseconds).
            info.EndFrameUtc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddTicks(
                measuredPeakInfoData.ToInt32(88) * TimeSpan.TicksPerSecond +
                measuredPeakInfoData[90] * TimeSpan.TicksPerMillisecond);
            info.AggregationSelection = selection;
            itemMeasured.Info = info;

            #endregion
            #region Measured Peak PT / Subunit Info / Measured Peak Subunit

            // Only the aggregation and unreleased-peak selections read PT and subunit data. The
            // LUT, raw, time-slot and snapshot selections, and any unlisted value, return Info
            // alone.
            switch (selection)
            {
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
                case AggregationSelection.Aggregation1UnreleasedPeak:
                case AggregationSelection.Aggregation2UnreleasedPeak:
                case AggregationSelection.Aggregation3UnreleasedPeak:
                case AggregationSelection.Aggregation4UnreleasedPeak:
                case AggregationSelection.Aggregation5UnreleasedPeak:
                case AggregationSelection.Aggregation6UnreleasedPeak:
                case AggregationSelection.Aggregation11UnreleasedPeak:
                case AggregationSelection.Aggregation12UnreleasedPeak:
                case AggregationSelection.Aggregation13UnreleasedPeak:
                case AggregationSelection.Aggregation14UnreleasedPeak:
                case AggregationSelection.Aggregation15UnreleasedPeak:
                    #region PT

                    // The PT block is 104 registers from address 17201. MakePeakPT reads up to
                    // index 103, so the buffer length must not shrink.
                    var measuredPeakPTData = new ushort[104];
                    _client.ReadHoldingRegisters(17201, 104, measuredPeakPTData);

                    var itemPT = MakePeakPT(measuredPeakPTData);
                    // Validity is not part of the PT block itself. It comes from info register 44,
                    // and any nonzero value counts as valid.
                    itemPT.Validity = measuredPeakInfoData[44] != 0;
                    itemMeasured.PT = itemPT;

                    #endregion
                    #region Subunit & Measured Peak Subunit

                    // The slot index is used three ways: as the SubunitID, as the key into the
                    // unit map, and as the offset for both the measurement window and the group
                    // registers.
                    for (int index = 0; index < 40; index++)
                    {
                        UInt16 unitID;
                        if (dictUnit.TryGetValue((ushort)index, out unitID) == false)
                        {
                            // Slots with no unit table entry, or whose ID was dropped as a
                            // duplicate, get 0xFFFF as their SubunitTypeDetail.
                            unitID = 0xFFFF;
                        }
                        // Slot n takes its type from info register 45 + n, so slot 39 uses
                        // register 84.
                        var subunittype = (SubunitTypeInfo)measuredPeakInfoData[45 + index];
                        switch (subunittype)
                        {
                            case SubunitTypeInfo.CT3P:
                                #region CT3P
                                    
                                var measuredPeakCT3PData = new ushort[304];
                                // Every slot has a 350-register window starting at 17351 + 350 ×
                                // index, and only the leading part needed for the type is read.
                                // For example, slot 2 starts at 18051. Slot 39 starts at 31001,
                                // which still fits the ushort cast.
                                _client.ReadHoldingRegisters((ushort)(17351 + 350 * index), 304, measuredPeakCT3PData);

                                var itemCT3P = MakePeakCT3P(measuredPeakCT3PData);
                                itemCT3P.SubunitID = (ushort)index;
                                itemCT3P.SubunitType = subunittype;
                                itemCT3P.SubunitTypeDetail = unitID;
                                itemMeasured.Subunits.Add(itemCT3P);

                                #region Group 정보 및 Group of CT

                                // The group registers are 8 from 51 + 16 × index, and only the
                                // last one (index 7) is used. For example, slot 1 reads 67 to 74
                                // and takes the group word from 74. A value of 0 means the CT is
                                // not grouped, and Group and GroupIDs are then left unset.
                                var dataB = new ushort[8];
                                _client.ReadHoldingRegisters((ushort)(51 + 16 * index), 8, dataB);
                                var groupRaw = dataB[7];
                                if (groupRaw != 0)
                                {
                                    var group = GetSubunitGroupInfo(groupRaw);
                                    // A group that cannot be resolved, or that is disabled, leaves
                                    // the CT ungrouped, just like a zero group word.
                                    if (group != null && group.Enabled != GroupEnableType.Disable)
                                    {
                                        itemCT3P.Group = group.GroupID;
                                        // A two-CT group, or phase B set to 0xFF, lists only
                                        // phases A and C. Otherwise all three phase unit IDs are
                                        // listed in A, B, C order.
                                        if (group.Enabled == GroupEnableType.Enable2CT || group.UnitIDPhaseB == 0xFF)
                                        {
                                            itemCT3P.GroupIDs = new ushort[]
                                            {
                                                (ushort)group.UnitIDPhaseA,
                                                (ushort)group.UnitIDPhaseC
                                            };
                                        }
                                        else
                                        {
                                            itemCT3P.GroupIDs = new ushort[]
                                            {
                                                (ushort)group.UnitIDPhaseA,
                                                (ushort)group.UnitIDPhaseB,
                                                (ushort)group.UnitIDPhaseC
                                            };
                                        }

                                        // Each group member ID is looked up in the unit map, and
                                        // IDs whose lookup is not valid are dropped. GroupTypes
                                        // can therefore be shorter than GroupIDs, and its
                                        // positions may not line up with GroupIDs.
                                        itemCT3P.GroupTypes = itemCT3P.GroupIDs
                                            .Select(f => dictUnit.GetOrFail(f)).Where(f => f.IsValid).Select(f => f.Data).ToArray();
                                    }
                                }

                                #endregion

                                #endregion
                                break;
                            case SubunitTypeInfo.CT1P:
                            // CT1P3 is read with the 82-register CT1P layout and stored as
                            // SubunitType CT1P, so the CT1P3 code is not kept on the result.
                            // CT1P3F and CT1P2F have their own layouts below.
                            case SubunitTypeInfo.CT1P3:
                                #region CT1P
                                var measuredPeakCT1PData = new ushort[82];
                                _client.ReadHoldingRegisters((ushort)(17351 + 350 * index), 82, measuredPeakCT1PData);

                                var itemCT1P = MakePeakCT1P(measuredPeakCT1PData);
                                itemCT1P.SubunitID = (ushort)index;
                                itemCT1P.SubunitType = SubunitTypeInfo.CT1P;
                                itemCT1P.SubunitTypeDetail = unitID;
                                itemMeasured.Subunits.Add(itemCT1P);

                                #endregion
                                break;
                            case SubunitTypeInfo.CT1P3F:
                                #region CT1P3

                                var measuredPeakCT1P3Data = new ushort[270];
                                _client.ReadHoldingRegisters((ushort)(17351 + 350 * index), 270, measuredPeakCT1P3Data);

                                var itemCT1P3 = MakePeakCT1P3F(measuredPeakCT1P3Data);
                                itemCT1P3.SubunitID = (ushort)index;
                                itemCT1P3.SubunitType = subunittype;
                                itemCT1P3.SubunitTypeDetail = unitID;
                                itemMeasured.Subunits.Add(itemCT1P3);

                                #endregion
                                break;
                            case SubunitTypeInfo.CT1P2F:
                                #region CT1P2

                                var measuredPeakCT1P2Data = new ushort[174];
                                _client.ReadHoldingRegisters((ushort)(17351 + 350 * index), 174, measuredPeakCT1P2Data);

                                var itemCT1P2 = MakePeakCT1P2F(measuredPeakCT1P2Data);
                                itemCT1P2.SubunitID = (ushort)index;
                                itemCT1P2.SubunitType = subunittype;
                                itemCT1P2.SubunitTypeDetail = unitID;
                                itemMeasured.Subunits.Add(itemCT1P2);

                                #endregion
                                break;
                            // DO, IDC and VDC share the 161-register IO layout. Unlike the CT1P3
                            // case, each keeps its own SubunitType.
                            case SubunitTypeInfo.DO:
                            case SubunitTypeInfo.IDC:
                            case SubunitTypeInfo.VDC:
                                #region IO
                                var measuredPeakIOData = new ushort[161];
                                _client.ReadHoldingRegisters((ushort)(17351 + 350 * index), 161, measuredPeakIOData);

                                var itemIO = MakePeakIO(measuredPeakIOData);
                                itemIO.SubunitID = (ushort)index;
                                itemIO.SubunitType = subunittype;
                                itemIO.SubunitTypeDetail = unitID;
                                itemMeasured.Subunits.Add(itemIO);

                                #endregion
                                break;
                            case SubunitTypeInfo.GAS:
                                #region GAS

                                // The remaining types differ only in window length (GAS 40, SMOKE
                                // 50, DCM 97, TEMP 24, TEMPV2 50) and builder. Each adds one entry
                                // with the same ID, type and detail fields.
                                var measuredPeakGASData = new ushort[40];
                                _client.ReadHoldingRegisters((ushort)(17351 + 350 * index), 40, measuredPeakGASData);

                                var itemGAS = MakePeakGAS(measuredPeakGASData);
                                itemGAS.SubunitID = (ushort)index;
                                itemGAS.SubunitType = subunittype;
                                itemGAS.SubunitTypeDetail = unitID;
                                itemMeasured.Subunits.Add(itemGAS);

                                #endregion
                                break;
                            case SubunitTypeInfo.SMOKE:
                                #region SMOKE

                                var measuredPeakSMOKEData = new ushort[50];
                                _client.ReadHoldingRegisters((ushort)(17351 + 350 * index), 50, measuredPeakSMOKEData);

                                var itemSMOKE = MakePeakSMOKE(measuredPeakSMOKEData);
                                itemSMOKE.SubunitID = (ushort)index;
                                itemSMOKE.SubunitType = subunittype;
                                itemSMOKE.SubunitTypeDetail = unitID;
                                itemMeasured.Subunits.Add(itemSMOKE);

                                #endregion
                                break;
                            case SubunitTypeInfo.DCM:
                                #region DCM

                                var measuredPeakDCMData = new ushort[97];
                                _client.ReadHoldingRegisters((ushort)(17351 + 350 * index), 97, measuredPeakDCMData);

                                var itemDCM = MakePeakDCM(measuredPeakDCMData);
                                itemDCM.SubunitID = (ushort)index;
                                itemDCM.SubunitType = subunittype;
                                itemDCM.SubunitTypeDetail = unitID;
                                itemMeasured.Subunits.Add(itemDCM);

                                #endregion
                                break;
                            case SubunitTypeInfo.TEMP:
                                #region TEMP

                                var measuredPeakTEMPData = new ushort[24];
                                _client.ReadHoldingRegisters((ushort)(17351 + 350 * index), 24, measuredPeakTEMPData);

                                var itemTEMP = MakePeakTEMP(measuredPeakTEMPData);
                                itemTEMP.SubunitID = (ushort)index;
                                itemTEMP.SubunitType = subunittype;
                                itemTEMP.SubunitTypeDetail = unitID;
                                itemMeasured.Subunits.Add(itemTEMP);

                                #endregion
                                break;
                            case SubunitTypeInfo.TEMPV2:
                                #region TEMPV2

                                var measuredPeakTEMPV2Data = new ushort[50];
                                _client.ReadHoldingRegisters((ushort)(17351 + 350 * index), 50, measuredPeakTEMPV2Data);

                                var itemTEMPV2 = MakePeakTEMPV2(measuredPeakTEMPV2Data);
                                itemTEMPV2.SubunitID = (ushort)index;
                                itemTEMPV2.SubunitType = subunittype;
                                itemTEMPV2.SubunitTypeDetail = unitID;
                                itemMeasured.Subunits.Add(itemTEMPV2);

                                #endregion
                                break;
                            // Invalid slots add no entry, so positions in Subunits do not match
                            // slot indexes. Code reading the list should use SubunitID.
                            case SubunitTypeInfo.INVALID:
                                break;
                            // Unrecognised type codes still produce an entry carrying the slot's
                            // ID, type and detail, but no registers are read for them.
                            default:
                                var item = new MeasuredPeakSubunitBase();
                                item.SubunitID = (ushort)index;
                                item.SubunitType = subunittype;
                                item.SubunitTypeDetail = unitID;
                                itemMeasured.Subunits.Add(item);
                                break;
                        }
                    }

                    #endregion

                    break;
                // These selections have no PT or subunit data here. PT stays unset and Subunits
                // stays as the constructor made it.
                case AggregationSelection.LUTFiltering:
                case AggregationSelection.SecondRawData:
                case AggregationSelection.TimeSlot:
                case AggregationSelection.SnapShot:
                case AggregationSelection.LUTFilteringMinMax:
                case AggregationSelection.SecondRawDataMinMax:
                case AggregationSelection.TimeSlotMinMax:
                case AggregationSelection.SnapShotMinMax:
                    break;
            }

            #endregion
            // Reached for every selection except the early unchanged-index return.
            return itemMeasured;
        }

        /// <summary>
        /// Decodes the 104-register PT block in two halves. The first half holds 26 two-register
        /// values at even offsets 0 to 50: the maxima, then the minima. The second half holds the
        /// 26 matching timestamps at 52 to 102 in the same order, so each value's timestamp sits 52
        /// registers after it. For example, Voltage_A_Max at 0 pairs with its timestamp at 52, and
        /// Zero_Sequence_Component_Voltage_Min at 50 pairs with 102.
        /// </summary>
        private MeasuredPeakPT MakePeakPT(ushort[] data)
        {
            return new MeasuredPeakPT
            {
                Voltage_A_Max = data.ToFloat(0),
                Voltage_B_Max = data.ToFloat(2),
                Voltage_C_Max = data.ToFloat(4),
                Voltage_LN_Average_Max = data.ToFloat(6),
                Voltage_AB_Max = data.ToFloat(8),
                Voltage_BC_Max = data.ToFloat(10),
                Voltage_CA_Max = data.ToFloat(12),
                Voltage_LL_Average_Max = data.ToFloat(14),
                Voltage_THD_A_Max = data.ToFloat(16),
                Voltage_THD_B_Max = data.ToFloat(18),
                Voltage_THD_C_Max = data.ToFloat(20),
                Voltage_LN_Unbalance_Max = data.ToFloat(22),
                Voltage_LL_Unbalance_Max = data.ToFloat(24),
                Voltage_U0_Unbalance_Max = data.ToFloat(26),
                Voltage_U2_Unbalance_Max = data.ToFloat(28),
                Temperature_Max = data.ToFloat(30),
                Zero_Sequence_Component_Voltage_Max = data.ToFloat(32),
                Voltage_A_Min = data.ToFloat(34),
                Voltage_B_Min = data.ToFloat(36),
                Voltage_C_Min = data.ToFloat(38),
                Voltage_LN_Average_Min = data.ToFloat(40),
                Voltage_AB_Min = data.ToFloat(42),
                Voltage_BC_Min = data.ToFloat(44),
                Voltage_CA_Min = data.ToFloat(46),
                Voltage_LL_Average_Min = data.ToFloat(48),
                Zero_Sequence_Component_Voltage_Min = data.ToFloat(50),
                // Timestamp
                Voltage_A_Max_Timestamp = data.ToUInt32(52),
                Voltage_B_Max_Timestamp = data.ToUInt32(54),
                Voltage_C_Max_Timestamp = data.ToUInt32(56),
                Voltage_LN_Average_Max_Timestamp = data.ToUInt32(58),
                Voltage_AB_Max_Timestamp = data.ToUInt32(60),
                Voltage_BC_Max_Timestamp = data.ToUInt32(62),
                Voltage_CA_Max_Timestamp = data.ToUInt32(64),
                Voltage_LL_Average_Max_Timestamp = data.ToUInt32(66),
                Voltage_THD_A_Max_Timestamp = data.ToUInt32(68),
                Voltage_THD_B_Max_Timestamp = data.ToUInt32(70),
                Voltage_THD_C_Max_Timestamp = data.ToUInt32(72),
                Voltage_LN_Unbalance_Max_Timestamp = data.ToUInt32(74),
                Voltage_LL_Unbalance_Max_Timestamp = data.ToUInt32(76),
                Voltage_U0_Unbalance_Max_Timestamp = data.ToUInt32(78),
                Voltage_U2_Unbalance_Max_Timestamp = data.ToUInt32(80),
                Temperature_Max_Timestamp = data.ToUInt32(82),
                Zero_Sequence_Component_Voltage_Max_Timestamp = data.ToUInt32(84),
                Voltage_A_Min_Timestamp = data.ToUInt32(86),
                Voltage_B_Min_Timestamp = data.ToUInt32(88),
                Voltage_C_Min_Timestamp = data.ToUInt32(90),
                Voltage_LN_Average_Min_Timestamp = data.ToUInt32(92),
                Voltage_AB_Min_Timestamp = data.ToUInt32(94),
                Voltage_BC_Min_Timestamp = data.ToUInt32(96),
                Voltage_CA_Min_Timestamp = data.ToUInt32(98),
                Voltage_LL_Average_Min_Timestamp = data.ToUInt32(100),
                Zero_Sequence_Component_Voltage_Min_Timestamp = data.ToUInt32(102),
            };
        }
    }
}
