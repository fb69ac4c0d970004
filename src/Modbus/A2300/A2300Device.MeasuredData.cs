/*
 * Reads one frame of measured data from an A2300 device over Modbus holding registers and turns it
 * into a MeasuredData object. A unit table read from register 971 maps unit IDs to unit types. A
 * header block at 11001 then supplies the frame index, the time window and an aggregation
 * selection. The frame index tells whether the frame is new, and the aggregation selection decides
 * whether the per-subunit blocks are read. For each of 40 subunit slots, the slot's type picks
 * both a parser and a read length for a block at 11201 + 150 * slot. An optional recording
 * condition is then checked against one CT3P subunit; it updates its own attempt counter and can
 * attach waveforms to every CT3P subunit.
 */
using A2300SetupManager.Modbus.A2300.Measured;
using System;
using System.Linq;

namespace A2300SetupManager.Modbus.A2300
{
  public partial class A2300Device : IDevice
  {
    /// <summary>
    /// Returns null when the device's current frame index equals prevIndex, so a caller that passes
    /// back the last index it saw only gets new frames. A null prevIndex never compares equal, so
    /// the frame is always read. The condition object is changed in place: its LeftAttempts is
    /// reset or decremented.
    /// </summary>
    public MeasuredData GetMeasuredData(ushort? prevIndex, RecordInfoCT3P condition)
    {
      // The unit count is dataA[1] + dataA[2], and the type of unit ID f is held at dataA[11 + f].
      ushort[] dataA = new ushort[83];
      _client.ReadHoldingRegisters(971, (ushort)dataA.Length, dataA);
      // Builds a map from unit ID to unit type. For example, with dataA[1] = 2 and dataA[2] = 3,
      // IDs 0 to 4 map to dataA[11] to dataA[15]. The grouping keeps only IDs that occur once, and
      // Range yields each ID once.
      var dictUnit = Enumerable
        .Range(0, dataA[1] + dataA[2])
        .Select(f => new { UnitID = (ushort)f, UnitType = dataA[11 + f] })
        .GroupBy(f => f.UnitID)
        .Where(f => f.ToList().Count == 1)
        .SelectMany(f => f.ToList())
        .ToDictionary(f => f.UnitID, f => f.UnitType);

      var ds = new MeasuredData();

      ushort[] data = new ushort[91];
      _client.ReadHoldingRegisters(11001, (ushort)data.Length, data);
      // Register offset 43 of the header holds the frame index. It is compared before anything
      // else is parsed, so an unchanged frame costs only two reads.
      ushort measuredDataIndex = data[43];
      if (prevIndex == measuredDataIndex)
        return null;

      AggregationSelection aggregationSelection = (AggregationSelection)data[0];
      // Each timestamp is whole seconds since the Unix epoch, taken as a 32-bit value from two
      // registers, plus milliseconds from the following register. For example, 1000 seconds and
      // 250 ms give 1,000,250 ms after 1970-01-01 UTC. Multiplying by 1000L does the sum in long
      // arithmetic, so large second counts do not overflow int.
      var info = new MeasuredDataInfo()
      {
        MeasuredDataIndex = measuredDataIndex,
        StartFrameUtc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc) + TimeSpan.FromMilliseconds(IDeviceEx.ToInt32(data, 85) * 1000L + data[87]),
        EndFrameUtc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc) + TimeSpan.FromMilliseconds(IDeviceEx.ToInt32(data, 88) * 1000L + data[90]),
        AggregationSelection = aggregationSelection,
      };
      ds.Info = info;

      switch (aggregationSelection)
      {
        // Only these selections read PT and subunit data. Event1 to Event3, Other, and any
        // unlisted value return just the header info, with no subunits added by this method.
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
          ushort[] data3 = new ushort[56];
          _client.ReadHoldingRegisters(11101, (ushort)data3.Length, data3);
          var pt = MakeDataPT(data3);
          // PT validity comes from header offset 44; any nonzero value counts as valid.
          pt.Validity = data[44] != 0;
          ds.PT = pt;

          // Slot i's subunit type is at header offset 45 + i. Its detailed unit type comes from
          // the unit map, or 0xFFFF when the slot has no entry there.
          for (int i = 0; i < 40; i++)
          {
            ushort unitType;
            if (!dictUnit.TryGetValue((ushort)i, out unitType))
              unitType = 0xFFFF;

            SubunitTypeInfo subunitType = (SubunitTypeInfo)data[45 + i];
            switch (subunitType)
            {
              case SubunitTypeInfo.CT3P:
              {
                ushort[] data4 = new ushort[141];
                // Every slot owns a 150-register window. For example, slot 3 starts at 11201 + 450
                // = 11651. Each type reads only as many registers as its parser needs.
                _client.ReadHoldingRegisters((ushort)(11201 + 150 * i), (ushort)data4.Length, data4);

                var dat = MakeDataCT3P(data4);
                dat.SubunitID = (ushort)i;
                dat.SubunitType = subunitType;
                dat.SubunitTypeDetail = unitType;
                // Only CT3P, GW and DCM records get the frame info attached.
                dat.Info = info;
                ds.Subunits.Add(dat);

                {
                  ushort[] data4A = new ushort[8];
                  // Each slot has a 16-register configuration block starting at 51 + 16 * i, and
                  // its eighth register holds the group ID. For example, slot 2 reads registers 83
                  // to 90 and takes the group ID from 90. A group ID of 0 means the slot is in no
                  // group.
                  _client.ReadHoldingRegisters((ushort)(51 + 16 * i), (ushort)data4A.Length, data4A);
                  var groupID = data4A[7];
                  if (groupID != 0)
                  {
                    ItemA2300SubunitGroupInfo group = GetSubunitGroupInfo(groupID);
                    if (group != null)
                    {
                      if (group.Enabled != GroupEnableType.Disable)
                      {
                        dat.Group = group.GroupID;
                        // A group counts as two-phase when it is enabled as Enable2CT or its
                        // phase-B unit is 0xFF. It then lists only phase A and phase C; otherwise
                        // it lists A, B and C in that order.
                        if (group.Enabled == GroupEnableType.Enable2CT || group.UnitIDPhaseB == 0xFF)
                          dat.GroupIDs = new ushort[]
                          {
                              (ushort)group.UnitIDPhaseA,
                              (ushort)group.UnitIDPhaseC,
                          };
                        else
                          dat.GroupIDs = new ushort[]
                          {
                              (ushort)group.UnitIDPhaseA,
                              (ushort)group.UnitIDPhaseB,
                              (ushort)group.UnitIDPhaseC,
                          };
                        // Unit IDs whose type lookup is invalid are dropped, so GroupTypes can be
                        // shorter than GroupIDs and need not line up with it by index.
                        dat.GroupTypes = dat.GroupIDs
                          .Select(f => GetA2300UnitTypeInfo(f))
                          .Where(f => f.IsValid)
                          .Select(f => f.Data)
                          .ToArray();
                      }
                    }
                  }
                }
                break;
              }
              case SubunitTypeInfo.CT1P:
              {
                ushort[] data4 = new ushort[56];
                _client.ReadHoldingRegisters((ushort)(11201 + 150 * i), (ushort)data4.Length, data4);

                var dat = MakeDataCT1P(data4);
                dat.SubunitID = (ushort)i;
                dat.SubunitType = SubunitTypeInfo.CT1P;
                dat.SubunitTypeDetail = unitType;
                ds.Subunits.Add(dat);

                break;
              }
              case SubunitTypeInfo.CT1P3:
              {
                ushort[] data4 = new ushort[56];
                _client.ReadHoldingRegisters((ushort)(11201 + 150 * i), (ushort)data4.Length, data4);

                // CT1P3 slots are parsed with the CT1P parser and are reported with type CT1P, so
                // consumers see them as CT1P.
                var dat = MakeDataCT1P(data4);
                dat.SubunitID = (ushort)i;
                dat.SubunitType = SubunitTypeInfo.CT1P;
                dat.SubunitTypeDetail = unitType;
                ds.Subunits.Add(dat);

                break;
              }
              case SubunitTypeInfo.SMOKE:
              {
                ushort[] data4 = new ushort[44];
                // Only 41 registers are read into a 44-element buffer, so the last three elements
                // stay zero when MakeDataSMOKE sees them.
                _client.ReadHoldingRegisters((ushort)(11201 + 150 * i), 41, data4);

                var dat = MakeDataSMOKE(data4);
                dat.SubunitID = (ushort)i;
                dat.SubunitType = subunitType;
                dat.SubunitTypeDetail = unitType;
                ds.Subunits.Add(dat);

                break;
              }
              case SubunitTypeInfo.GAS:
              {
                ushort[] data4 = new ushort[46];
                _client.ReadHoldingRegisters((ushort)(11201 + 150 * i), (ushort)data4.Length, data4);

                var dat = MakeDataGAS(data4);
                dat.SubunitID = (ushort)i;
                dat.SubunitType = subunitType;
                dat.SubunitTypeDetail = unitType;
                ds.Subunits.Add(dat);

                break;
              }
              case SubunitTypeInfo.CT1P3F:
              {
                ushort[] data4 = new ushort[150];
                _client.ReadHoldingRegisters((ushort)(11201 + 150 * i), (ushort)data4.Length, data4);

                var dat = MakeDataCT1P3F(data4);
                dat.SubunitID = (ushort)i;
                dat.SubunitType = SubunitTypeInfo.CT1P3F;
                dat.SubunitTypeDetail = unitType;
                ds.Subunits.Add(dat);

                break;
              }
              case SubunitTypeInfo.CT1P2F:
              {
                ushort[] data4 = new ushort[114];
                _client.ReadHoldingRegisters((ushort)(11201 + 150 * i), (ushort)data4.Length, data4);

                var dat = MakeDataCT1P2F(data4);
                dat.SubunitID = (ushort)i;
                dat.SubunitType = SubunitTypeInfo.CT1P2F;
                dat.SubunitTypeDetail = unitType;
                ds.Subunits.Add(dat);

                break;
              }
              case SubunitTypeInfo.GW:
              {
                ushort[] data4 = new ushort[140];
                _client.ReadHoldingRegisters((ushort)(11201 + 150 * i), (ushort)data4.Length, data4);

                var dat = MakeDataGW(data4);
                dat.SubunitID = (ushort)i;
                dat.SubunitType = subunitType;
                dat.SubunitTypeDetail = unitType;
                dat.Info = info;
                ds.Subunits.Add(dat);

                break;
              }
              case SubunitTypeInfo.VDC:
              {
                ushort[] data4 = new ushort[41];
                _client.ReadHoldingRegisters((ushort)(11201 + 150 * i), (ushort)data4.Length, data4);

                var dat = MakeDataVDC(data4);
                dat.SubunitID = (ushort)i;
                dat.SubunitType = subunitType;
                dat.SubunitTypeDetail = unitType;
                ds.Subunits.Add(dat);

                break;
              }
              case SubunitTypeInfo.IDC:
              {
                ushort[] data4 = new ushort[41];
                _client.ReadHoldingRegisters((ushort)(11201 + 150 * i), (ushort)data4.Length, data4);

                var dat = MakeDataIDC(data4);
                dat.SubunitID = (ushort)i;
                dat.SubunitType = subunitType;
                dat.SubunitTypeDetail = unitType;
                ds.Subunits.Add(dat);

                break;
              }
              case SubunitTypeInfo.DCM:
              {
                ushort[] data4 = new ushort[137];
                _client.ReadHoldingRegisters((ushort)(11201 + 150 * i), (ushort)data4.Length, data4);

                var dat = MakeDataDCM(data4);
                dat.SubunitID = (ushort)i;
                dat.SubunitType = subunitType;
                dat.SubunitTypeDetail = unitType;
                dat.Info = info;
                ds.Subunits.Add(dat);

                break;
              }
              case SubunitTypeInfo.DI:
              {
                ushort[] data4 = new ushort[81];
                _client.ReadHoldingRegisters((ushort)(11201 + 150 * i), (ushort)data4.Length, data4);

                var dat = MakeDataDI(data4);
                dat.SubunitID = (ushort)i;
                dat.SubunitType = subunitType;
                dat.SubunitTypeDetail = unitType;
                ds.Subunits.Add(dat);

                break;
              }
              case SubunitTypeInfo.DO:
              {
                ushort[] data4 = new ushort[33];
                _client.ReadHoldingRegisters((ushort)(11201 + 150 * i), (ushort)data4.Length, data4);

                var dat = MakeDataDO(data4);
                dat.SubunitID = (ushort)i;
                dat.SubunitType = subunitType;
                dat.SubunitTypeDetail = unitType;
                ds.Subunits.Add(dat);

                break;
              }
              case SubunitTypeInfo.AO:
              {
                ushort[] data4 = new ushort[41];
                _client.ReadHoldingRegisters((ushort)(11201 + 150 * i), (ushort)data4.Length, data4);

                var dat = MakeDataAO(data4);
                dat.SubunitID = (ushort)i;
                dat.SubunitType = subunitType;
                dat.SubunitTypeDetail = unitType;
                ds.Subunits.Add(dat);

                break;
              }
              case SubunitTypeInfo.TEMP:
              {
                ushort[] data4 = new ushort[9];
                _client.ReadHoldingRegisters((ushort)(11201 + 150 * i), (ushort)data4.Length, data4);

                var dat = MakeDataTEMP(data4);
                dat.SubunitID = (ushort)i;
                dat.SubunitType = subunitType;
                dat.SubunitTypeDetail = unitType;
                ds.Subunits.Add(dat);

                break;
              }
              case SubunitTypeInfo.TEMPV2:
              {
                ushort[] data4 = new ushort[32];
                _client.ReadHoldingRegisters((ushort)(11201 + 150 * i), (ushort)data4.Length, data4);

                var dat = MakeDataTEMPV2(data4);
                dat.SubunitID = (ushort)i;
                dat.SubunitType = subunitType;
                dat.SubunitTypeDetail = unitType;
                ds.Subunits.Add(dat);

                break;
              }
              // INVALID slots add nothing. Any type without a case gets a base record holding only
              // its ID and type fields.
              case SubunitTypeInfo.INVALID:
                break;
              default:
              {
                var dat = new MeasuredDataSubunitBase();
                dat.SubunitID = (ushort)i;
                dat.SubunitType = subunitType;
                dat.SubunitTypeDetail = unitType;
                ds.Subunits.Add(dat);
                break;
              }
            }
          }
          break;
        case AggregationSelection.Event1:
        case AggregationSelection.Event2:
        case AggregationSelection.Event3:
        case AggregationSelection.Other:
          break;
      }

      // The condition is only checked when it is enabled and the subunit it references is present
      // in this frame as CT3P; otherwise the counter is left unchanged. When the reference
      // subunit's zero-sequence current reaches the threshold, LeftAttempts is refilled. When it
      // falls short, LeftAttempts is decremented, and recording continues only while the count
      // stays above zero. For example, with TotalAttempts = 3: a trigger sets 3 and records; the
      // next low frames give 2 (record), 1 (record), then 0 (no record). Later low frames keep
      // decrementing below zero.
      if (condition != null && condition.Enabled)
      {
        var list = ds.Subunits.OfType<MeasuredDataCT3P>().ToList();
        var mdcs = list.FirstOrDefault(f => f.SubunitID == condition.SubunitID);
        if (mdcs != null)
        {
          if (mdcs.Zero_Sequence_Component_Current >= condition.IResidualThreshold)   // accordance
          {
            condition.LeftAttempts = condition.TotalAttempts;   // reset
            foreach (var dat in list)
            {
              dat.RecordReferenceID = condition.SubunitID;
              dat.RecordThreshold = condition.IResidualThreshold;
              dat.RecordLeftCount = condition.LeftAttempts;
              // Every CT3P subunit in the frame is tagged with the condition values and gets its
              // own waveform read, not just the reference subunit. Each recorded frame therefore
              // adds one waveform request per CT3P subunit.
              dat.Waveform = GetWaveformDataAltered(dat.SubunitID);
            }
          }
          else
          {
            if (--condition.LeftAttempts > 0)
            {
              foreach (var dat in list)
              {
                dat.RecordReferenceID = condition.SubunitID;
                dat.RecordThreshold = condition.IResidualThreshold;
                dat.RecordLeftCount = condition.LeftAttempts;
                dat.Waveform = GetWaveformDataAltered(dat.SubunitID);
              }
            }
          }
        }
      }

      // When the frame index is unchanged, the method has already returned null before reaching
      // here, so a non-null result always carries Info for a new frame.
      return ds;
    }
  }
}
