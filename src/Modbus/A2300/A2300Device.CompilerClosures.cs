/*
 * Turns the raw Modbus register buffers of one subunit into a typed measured-data object, and
 * declares small helper classes whose fields hold the values their one-line methods read. iuz
 * picks a MakeData method on iuu by subunit type, and for CT3P also attaches group membership from
 * the additional block. ivm derives a subunit's type from a data array and lists the register
 * blocks to read for it. The remaining helpers are predicates that match config items or state
 * entries against a stored UnitID or a list of connected IDs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using A2300SetupManager.Modbus.A2300.Backup;
using A2300SetupManager.Modbus.A2300.BackupV2;
using A2300SetupManager.Modbus.A2300.Config;
using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.Modbus.A2300.UserExpr;
using A2300SetupManager.Modbus.TreeEntry;
using A2300SetupManager.Util;

namespace A2300SetupManager.Modbus.A2300
{
  public partial class A2300Device : IDevice
  {
    private sealed partial class ai
    {
      /// <summary>
      /// Builds the measured-data object for one subunit: f.Block holds its main registers, and for
      /// CT3P f.BlockAdditional may carry a group ID. Types the switch does not list leave the
      /// result null, as INVALID does, so callers must handle null.
      /// </summary>
      public MeasuredDataSubunit iuz(
        z<ushort, SubunitTypeInfo, ushort, ModbusMultiblockPair2, ModbusMultiblockPair2> f)
      {
        MeasuredDataSubunit measuredDataSubunit = (MeasuredDataSubunit) null;
        switch (f.Type)
        {
          case SubunitTypeInfo.CT3P:
            MeasuredDataCT3P data1 = this.iuu.MakeDataCT3P(f.Block.Buffer);
            if (f.BlockAdditional != null)
            {
              // Register 7 of the additional block is taken as the group ID, and a value of 0
              // skips the group lookup.
              ushort num = f.BlockAdditional.Buffer[7];
              if (num != (ushort) 0)
              {
                ItemA2300SubunitGroupInfo subunitGroupInfo = this.iuu.GetSubunitGroupInfo(num);
                // Group fields are attached only when the group is found and not disabled;
                // otherwise data1 is left as MakeDataCT3P returned it.
                if (subunitGroupInfo != null && subunitGroupInfo.Enabled != GroupEnableType.Disable)
                {
                  ushort[] numArray1;
                  // Only phases A and C are listed when the group is Enable2CT or phase B's unit
                  // ID is 255 (byte.MaxValue); otherwise A, B and C are listed in that order.
                  if (subunitGroupInfo.Enabled == GroupEnableType.Enable2CT || subunitGroupInfo.UnitIDPhaseB == (ushort) byte.MaxValue)
                  {
                    numArray1 = new ushort[2]
                    {
                      (ushort) subunitGroupInfo.UnitIDPhaseA,
                      (ushort) subunitGroupInfo.UnitIDPhaseC
                    };
                  }
                  else
                  {
                    numArray1 = new ushort[3]
                    {
                      (ushort) subunitGroupInfo.UnitIDPhaseA,
                      (ushort) subunitGroupInfo.UnitIDPhaseB,
                      (ushort) subunitGroupInfo.UnitIDPhaseC
                    };
                  }
                  data1.Group = new ushort?(subunitGroupInfo.GroupID);
                  data1.GroupIDs = numArray1;
                  // Looks up each member ID in dictUnit through AResult.Try and drops results that
                  // are not valid. GroupTypes can therefore hold fewer items than GroupIDs and
                  // need not line up with it by index.
                  data1.GroupTypes = data1.GroupIDs.Select<ushort, AResult<ushort>>((Func<ushort, AResult<ushort>>) (h => AResult.Try<ushort>((Func<ushort>) (() => this.dictUnit[h]), false))).Where<AResult<ushort>>((Func<AResult<ushort>, bool>) (h => h.IsValid)).Select<AResult<ushort>, ushort>((Func<AResult<ushort>, ushort>) (h => h.Data)).ToArray<ushort>();
                }
              }
            }
            measuredDataSubunit = (MeasuredDataSubunit) data1;
            break;
          case SubunitTypeInfo.CT1P:
          case SubunitTypeInfo.CT1P3:
            measuredDataSubunit = (MeasuredDataSubunit) this.iuu.MakeDataCT1P(f.Block.Buffer);
            break;
          case SubunitTypeInfo.SMOKE:
            measuredDataSubunit = (MeasuredDataSubunit) this.iuu.MakeDataSMOKE(f.Block.Buffer);
            break;
          case SubunitTypeInfo.GW:
            measuredDataSubunit = (MeasuredDataSubunit) this.iuu.MakeDataGW(f.Block.Buffer);
            break;
          case SubunitTypeInfo.CT1P3F:
            measuredDataSubunit = (MeasuredDataSubunit) this.iuu.MakeDataCT1P3F(f.Block.Buffer);
            break;
          case SubunitTypeInfo.CT1P2F:
            measuredDataSubunit = (MeasuredDataSubunit) this.iuu.MakeDataCT1P2F(f.Block.Buffer);
            break;
          case SubunitTypeInfo.GAS:
            measuredDataSubunit = (MeasuredDataSubunit) this.iuu.MakeDataGAS(f.Block.Buffer);
            break;
          case SubunitTypeInfo.VDC:
            measuredDataSubunit = (MeasuredDataSubunit) this.iuu.MakeDataVDC(f.Block.Buffer);
            break;
          case SubunitTypeInfo.IDC:
            measuredDataSubunit = (MeasuredDataSubunit) this.iuu.MakeDataIDC(f.Block.Buffer);
            break;
          case SubunitTypeInfo.DCM:
            measuredDataSubunit = (MeasuredDataSubunit) this.iuu.MakeDataDCM(f.Block.Buffer);
            break;
          case SubunitTypeInfo.DI:
            measuredDataSubunit = (MeasuredDataSubunit) this.iuu.MakeDataDI(f.Block.Buffer);
            break;
          case SubunitTypeInfo.DO:
            measuredDataSubunit = (MeasuredDataSubunit) this.iuu.MakeDataDO(f.Block.Buffer);
            break;
          case SubunitTypeInfo.AO:
            measuredDataSubunit = (MeasuredDataSubunit) this.iuu.MakeDataAO(f.Block.Buffer);
            break;
          case SubunitTypeInfo.TEMP:
            measuredDataSubunit = (MeasuredDataSubunit) this.iuu.MakeDataTEMP(f.Block.Buffer);
            break;
          case SubunitTypeInfo.TEMPV2:
            measuredDataSubunit = (MeasuredDataSubunit) this.iuu.MakeDataTEMPV2(f.Block.Buffer);
            break;
          case SubunitTypeInfo.INVALID:
            measuredDataSubunit = (MeasuredDataSubunit) null;
            break;
        }
        // ID, type and detail type are set from f after parsing, not read from the buffer.
        if (measuredDataSubunit != null)
        {
          measuredDataSubunit.SubunitID = f.ID;
          measuredDataSubunit.SubunitType = f.Type;
          measuredDataSubunit.SubunitTypeDetail = f.DetailType;
        }
        // Only result types that implement IMeasuredDataInfo receive the shared info; a null
        // result fails the is test and is returned unchanged.
        if (measuredDataSubunit is IMeasuredDataInfo)
          ((IMeasuredDataInfo) measuredDataSubunit).Info = this.info;
        return measuredDataSubunit;
      }
    }

    private sealed class ak
    {
      public ushort[] dataA;
      public Dictionary<ushort, ushort> dictUnit;

      /// <summary>
      /// Pairs dataA[3 + f] with dataA[43 + f], the entries 40 apart, so f = 0 reads dataA[3] and
      /// dataA[43]. dataA needs at least 44 + f items.
      /// </summary>
      public j<ushort, ushort> ivf(int f) => new j<ushort, ushort>(this.dataA[3 + f],
        this.dataA[43 + f]);

      public AResult<ushort> ivg(ushort f) => AResult.Try<ushort>((Func<ushort>) (() => this.dictUnit[f]), false);
    }

    private sealed class an
    {
      public ushort[] data;

      /// <summary>
      /// Reads the subunit type from data[45 + idx]. Each subunit owns a 150-register window that
      /// starts at 11201 + 150 * idx, so idx 2 with CT1P3F gives starts 11501, 11551 and 11601,
      /// each of length 2. Types the switch does not list get an empty list.
      /// </summary>
      public am<ushort, SubunitTypeInfo, List<ModbusMultiblockPair2>> ivm(int idx)
      {
        ushort unitID = (ushort) idx;
        SubunitTypeInfo subunitTypeInfo = (SubunitTypeInfo) this.data[45 + idx];
        List<ModbusMultiblockPair2> pairs = new List<ModbusMultiblockPair2>();
        switch (subunitTypeInfo)
        {
          case SubunitTypeInfo.CT3P:
            // CT3P reads 6 registers from the window start, while CT1P and CT1P3 read 2.
            pairs.Add(new ModbusMultiblockPair2((uint) (11201 + 150 * unitID), 6U));
            break;
          case SubunitTypeInfo.CT1P:
          case SubunitTypeInfo.CT1P3:
            pairs.Add(new ModbusMultiblockPair2((uint) (11201 + 150 * unitID), 2U));
            break;
          case SubunitTypeInfo.CT1P3F:
            pairs.Add(new ModbusMultiblockPair2((uint) (11201 + 150 * unitID), 2U));
            pairs.Add(new ModbusMultiblockPair2((uint) (11201 + 150 * unitID + 50), 2U));
            pairs.Add(new ModbusMultiblockPair2((uint) (11201 + 150 * unitID + 100), 2U));
            break;
          case SubunitTypeInfo.CT1P2F:
            pairs.Add(new ModbusMultiblockPair2((uint) (11201 + 150 * unitID), 2U));
            // The second CT1P2F block starts 55 registers into the window, not at the 50-register
            // steps CT1P3F uses.
            pairs.Add(new ModbusMultiblockPair2((uint) (11201 + 150 * unitID + 55), 2U));
            break;
        }
        return new am<ushort, SubunitTypeInfo, List<ModbusMultiblockPair2>>(unitID, subunitTypeInfo, pairs);
      }
    }

    private sealed class ao
    {
      public List<ushort> connectedIDs;

      /// <summary>
      /// True for state entries whose UnitID is not in connectedIDs.
      /// </summary>
      public bool ivn(ItemA2300SubunitStateInfo f) => !this.connectedIDs.Contains(f.UnitID);
    }

    private sealed class ap
    {
      public ao ivo;
      public ItemA2300SubunitStateInfo info;

      /// <summary>
      /// Keeps ConfigGroup entries whose SubunitID equals info.UnitID, compared as int.
      /// </summary>
      public bool ivp(ConfigGroup f) => (int) f.SubunitID == (int) this.info.UnitID;
    }

    private sealed class aq
    {
      public ao ivq;
      public ItemA2300SubunitStateInfo info;

      /// <summary>
      /// Same test as ivp.
      /// </summary>
      public bool ivr(ConfigGroup f) => (int) f.SubunitID == (int) this.info.UnitID;
    }

    /// <summary>
    /// Each method is the same SubunitID == info.UnitID predicate for a different config type, so
    /// info must be set before any of them is called.
    /// </summary>
    private sealed class ar
    {
      public ItemA2300SubunitStateInfo info;

      public bool ivs(ConfigCT3P f) => (int) f.SubunitID == (int) this.info.UnitID;

      public bool ivt(ConfigCT1P f) => (int) f.SubunitID == (int) this.info.UnitID;

      public bool ivu(ConfigCT1P3F f) => (int) f.SubunitID == (int) this.info.UnitID;

      public bool ivv(ConfigIDCChannel f) => (int) f.SubunitID == (int) this.info.UnitID;

      public bool ivw(ConfigVDCChannel f) => (int) f.SubunitID == (int) this.info.UnitID;

      public bool ivx(ConfigDOChannel f) => (int) f.SubunitID == (int) this.info.UnitID;

      public bool ivy(ConfigSM f) => (int) f.SubunitID == (int) this.info.UnitID;

      public bool ivz(ConfigGAS f) => (int) f.SubunitID == (int) this.info.UnitID;

      public bool iwa(ConfigTEMP f) => (int) f.SubunitID == (int) this.info.UnitID;

      public bool iwb(ConfigTEMPV2 f) => (int) f.SubunitID == (int) this.info.UnitID;

      public bool iwc(ConfigDCM_New f) => (int) f.SubunitID == (int) this.info.UnitID;
    }

    /// <summary>
    /// Same SubunitID match as in ar, for ConfigGW and ConfigGWChannel items.
    /// </summary>
    private sealed class at
    {
      public ItemA2300SubunitStateInfo info;

      public bool iwd(ConfigGW f) => (int) f.SubunitID == (int) this.info.UnitID;

      public bool iwe(ConfigGWChannel f) => (int) f.SubunitID == (int) this.info.UnitID;
    }
  }
}
