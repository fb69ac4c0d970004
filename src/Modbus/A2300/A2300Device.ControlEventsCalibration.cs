/*
 * Reads and writes DCM control commands, user-defined event slots, summer-time settings and
 * calibration tables on an A2300 device through the shared Modbus client _client. Most methods
 * first write a value (a unit ID, an event number or a flag) to one holding register, then read or
 * write a fixed block at the neighbouring addresses, and the code relies on that order. The
 * calibration readers copy fixed register offsets into item lists. The Double readers set a
 * frequency register and then call a CT reader, once for 60 and once for 50.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using A2300SetupManager.Modbus.A2300.Config;
using A2300SetupManager.Modbus.A2300.Calib;
using A2300SetupManager.Modbus.A2300.Event;
using A2300SetupManager.Modbus.Extensions;
using System.Threading;

namespace A2300SetupManager.Modbus.A2300
{
    public partial class A2300Device : IDevice
    {
        /// <summary>
        /// Builds one ControlDCM for each subunit that is both managed and connected and whose unit
        /// type SubunitTypeTranslater maps to DCM. Every other subunit is skipped, and an empty
        /// state list gives an empty result. Each match costs a register write and a block read in
        /// MakeControlDCM, so the call time grows with the number of DCM units.
        /// </summary>
        public List<ControlDCM> GetControlDCMList()
        {
            List<ControlDCM> retT = new List<ControlDCM>();

            List<ItemA2300SubunitStateInfo> pInfoLst = this.GetListComplexSubunitStateInfo();

            ManagedSubunitType pProductType;
            ControlDCM pCtrlDCM;
            foreach (var pInfo in pInfoLst)
            {
                if (pInfo.IsManaged == true && pInfo.IsConnected == true)
                {
                    pProductType = SubunitTypeTranslater.GetProductType(pInfo.UnitType);
                    if (pProductType == ManagedSubunitType.DCM)
                    {
                        pCtrlDCM = this.MakeControlDCM(pInfo.UnitID);
                        if (pCtrlDCM != null)
                        {
                            retT.Add(pCtrlDCM);
                        }
                    }
                }
            }

            return retT;
        }

        /// <summary>
        /// Writes the unit ID to 4301, then reads 34 registers starting at 4302, so buffer index n
        /// is register 4302 + n. Command comes from 4304 and ResetPulse from 4305. Register 4312 is
        /// a bit mask: bit 0x0001 sets MaxMinData to Clear and bit 0x0002 sets MaxMinCounter to
        /// Clear. For example, 0x0003 clears both and 0x0002 clears only MaxMinCounter. The Flag
        /// properties used by SetControlDCM are not filled here and keep their defaults.
        /// </summary>
        public ControlDCM MakeControlDCM(UInt16 unitID)
        {
            this._client.WriteSingleRegister(4301, unitID);

            UInt16[] retCmd = new UInt16[34];
            // Indices 0 and 1 (registers 4302 and 4303) are read but not mapped; the mapping below
            // starts at index 2.
            this._client.ReadHoldingRegisters(4302, 34, retCmd);

            return new ControlDCM()
            {
                SubunitID = unitID,

                Command = (DigitalOutputCommand)retCmd[2],
                ResetPulse = (ClearType)retCmd[3],

                MaxMinData = ((retCmd[10] & 0x0001) == 0x0001) ? ClearType.Clear : ClearType.None,
                MaxMinCounter = ((retCmd[10] & 0x0002) == 0x0002) ? ClearType.Clear : ClearType.None,
            };
        }

        /// <summary>
        /// Writes the unit ID to 4301 and the value 6 to 4303, fills a 32-register block at 4304,
        /// and writes 1 to 4302 last, so the block is complete before that final write. The block
        /// uses the same addresses MakeControlDCM reads: block index n here is buffer index n + 2
        /// there. For example, Command is at 4304 and the max/min mask is at 4312.
        /// </summary>
        public void SetControlDCM(UInt16 unitID, ControlDCM data)
        {
            this._client.WriteSingleRegister(4301, unitID);
            this._client.WriteSingleRegister(4303, 6);

            // Clear mask for register 4312: bit 0x0001 for MaxMinData and 0x0002 for
            // MaxMinCounter. With only MaxMinData set to Clear, the value is 0x0001.
            UInt16 pCmd1 = 0x0000;
            if (data.MaxMinData == ClearType.Clear) pCmd1 = (UInt16)(pCmd1 | 0x0001);
            if (data.MaxMinCounter == ClearType.Clear) pCmd1 = (UInt16)(pCmd1 | 0x0002);

            // Flag word for register 4320: 0x0001 when FlagDOCommand is set, and 0x0004 when
            // either max/min flag is set. FlagDOCommand plus FlagMaxMinData gives 0x0005.
            // FlagDOCounter has its own register below.
            UInt16 pCmd2 = 0x0000;
            if (data.FlagDOCommand) pCmd2 = (UInt16)(pCmd2 | 0x0001);
            if (data.FlagMaxMinCounter || data.FlagMaxMinData) pCmd2 = (UInt16)(pCmd2 | 0x0004);

            // Registers not assigned below are sent as zero, so each call writes the whole range
            // 4304 to 4335.
            UInt16[] _cmds = new UInt16[32];
            _cmds[0] = (UInt16)data.Command;
            _cmds[1] = (UInt16)data.ResetPulse;
            
            _cmds[8] = pCmd1;
            _cmds[16] = pCmd2;

            // FlagDOCounter sets register 4321 to 1; otherwise it stays 0.
            if (data.FlagDOCounter) _cmds[17] = 0x0001;
            
            this._client.WriteMultipleRegisters(4304, 32, _cmds);

            // This write comes last, after the unit ID, register 4303 and the block have been
            // written.
            this._client.WriteSingleRegister(4302, 1);
        }

        /// <summary>
        /// Delegates to the client's GetStuff with a fresh BizA2300SummerTimeConfig; the conversion
        /// into StuffA2300SummerTimeConfig happens inside that helper.
        /// </summary>
        public StuffA2300SummerTimeConfig GetSummerTimeConfig()
        {
            return this._client.GetStuff<StuffA2300SummerTimeConfig>(new BizA2300SummerTimeConfig());
        }

        /// <summary>
        /// Counterpart of GetSummerTimeConfig: passes r and a fresh BizA2300SummerTimeConfig to
        /// SetStuff.
        /// </summary>
        public void SetSummerTimeConfig(StuffA2300SummerTimeConfig r)
        {
            this._client.SetStuff<StuffA2300SummerTimeConfig>(new BizA2300SummerTimeConfig(), r);
        }

        /// <summary>
        /// Reads all 200 event slots, numbered 0 to 199, one at a time. For each slot it writes the
        /// slot number to 1551 and reads 14 registers from 1552. The full list takes 400 client
        /// calls and always has 200 items, whatever their SetupValidity.
        /// </summary>
        public List<ItemA2300UserDefinedEvent> GetUserDefinedEventList()
        {
            List<ItemA2300UserDefinedEvent> retUsr = new List<ItemA2300UserDefinedEvent>();
            
            for (UInt16 i = 0; i < 200; i++)
            {
                // retS[n] is register 1552 + n. retS[0] (register 1552) is not mapped; the fields
                // start at 1553, the same address SetUserDefinedEvent writes to.
                UInt16[] retS = new UInt16[14];
                this._client.WriteSingleRegister(1551, i);
                this._client.ReadHoldingRegisters(1552, 14, retS);

                ItemA2300UserDefinedEvent item = new ItemA2300UserDefinedEvent();
                item.EventNumber = i;
                item.SetupValidity = (EventSetupValidityType)retS[1];
                item.SubunitType = (EventSubunitType)retS[2];
                item.SubunitID = retS[3];
                item.EventDomain = (EventDomainType)retS[4];
                item.Parameter1 = retS[5];
                item.Parameter2 = (EventValueTypeUserDefined)retS[6];
                item.Direction = (EventDirection)retS[7];
                item.DelayTime = retS[8];
                item.StartValue1 = retS[9];
                item.StartValue2 = retS[10];
                item.Hysteresis1 = retS[11];
                item.Hysteresis2 = retS[12];
                item.BacklightEnable = (EnableState)retS[13];

                // For address-offset events, the raw number in Parameter2 is checked against the
                // defined EventValueTypeUserDefined members, and a number that matches none is
                // replaced by FLOAT32. Other domains keep whatever value the cast produced. The
                // query keeps only members equal to Parameter2, so Contains is true exactly when
                // the number is a defined member.
                if (item.EventDomain == EventDomainType.AddressOffset)
                {
                    var type = typeof(EventValueTypeUserDefined);
                    bool contains = (from EventValueTypeUserDefined enm in Enum.GetValues(type) where enm == item.Parameter2 select enm).Contains(item.Parameter2);
                    if (contains == false) item.Parameter2 = EventValueTypeUserDefined.FLOAT32;
                }

                retUsr.Add(item);
            }

            return retUsr;
        }

        /// <summary>
        /// Writes 13 registers at 1553, then writes the event number and 1 to 1551–1552 in one
        /// request. The slot number is therefore sent after the data, the reverse of the order used
        /// in GetUserDefinedEventList. When SetupValidity is neither Enable nor Disable, only the
        /// validity value carries data and s[1..12] go out as zero.
        /// </summary>
        public void SetUserDefinedEvent(ItemA2300UserDefinedEvent r)
        {
            // s[n] is register 1553 + n, which matches retS[n + 1] in GetUserDefinedEventList.
            UInt16[] s = new UInt16[13];
            s[0] = (UInt16)r.SetupValidity;
            if (r.SetupValidity == EventSetupValidityType.Enable || r.SetupValidity == EventSetupValidityType.Disable)
            {
                s[1] = (UInt16)r.SubunitType;
                s[2] = r.SubunitID;
                s[3] = (UInt16)r.EventDomain;
                s[4] = r.Parameter1;
                s[5] = (UInt16)r.Parameter2;
                s[6] = (UInt16)r.Direction;
                s[7] = r.DelayTime;
                s[8] = r.StartValue1;
                s[9] = r.StartValue2;
                s[10] = r.Hysteresis1;
                s[11] = r.Hysteresis2;
                s[12] = (UInt16)r.BacklightEnable;
            }
            
            this._client.WriteMultipleRegisters(1553, 13, s);

            UInt16[] t = new UInt16[2] { r.EventNumber, 0x0001 };
            this._client.WriteMultipleRegisters(1551, 2, t);
        }

        /// <summary>
        /// Writes 1 to 9501 and reads 59 registers from 9502. The point count at index 54 is used
        /// only when the flag at index 55 equals 1; otherwise the count is 0 and no items are
        /// added, though the date fields are still copied. Month and day keep only the low byte of
        /// their registers.
        /// </summary>
        public CalParameterVoltage GetPTCalibrationParameter()
        {
            this._client.WriteSingleRegister(9501, 0x0001);

            UInt16[] ret1 = new UInt16[59];
            this._client.ReadHoldingRegisters(9502, 59, ret1);

            CalParameterVoltage retCali1 = new CalParameterVoltage();

            bool done3 = (ret1[55] == 0x0001);
            retCali1.NumberOfVoltage = done3 ? ret1[54] : (UInt16)0;
            retCali1.CalibrationYear = ret1[56];
            retCali1.CalibrationMonth = (UInt16)(ret1[57] & 0x00FF);
            retCali1.CalibrationDay = (UInt16)(ret1[58] & 0x00FF);

            // Each index yields phases A, B and C in that order, so VoltageItems is interleaved as
            // A0, B0, C0, A1 and so on. MagnitudeX uses two-register steps starting at 0, 12 and
            // 24, and MagnitudeY uses one register starting at 36, 42 and 48. For i = 1 that gives
            // X from indices 2, 14 and 26 and Y from 37, 43 and 49. This spacing leaves room for
            // six points per phase.
            for (int i = 0; i < retCali1.NumberOfVoltage; i++)
            {
                CalParameterItem retItemA = new CalParameterItem()
                {
                    GainType = ParameterGainType.Voltage,
                    PhaseType = ParameterPhaseType.A,
                    Index = i,
                    MagnitudeX = IDeviceEx.ToInt32(ret1, 0 + 2 * i),
                    MagnitudeY = (Int16)ret1[36 + i],
                };

                CalParameterItem retItemB = new CalParameterItem()
                {
                    GainType = ParameterGainType.Voltage,
                    PhaseType = ParameterPhaseType.B,
                    Index = i,
                    MagnitudeX = IDeviceEx.ToInt32(ret1, 12 + 2 * i),
                    MagnitudeY = (Int16)ret1[42 + i],
                };

                CalParameterItem retItemC = new CalParameterItem()
                {
                    GainType = ParameterGainType.Voltage,
                    PhaseType = ParameterPhaseType.C,
                    Index = i,
                    MagnitudeX = IDeviceEx.ToInt32(ret1, 24 + 2 * i),
                    MagnitudeY = (Int16)ret1[48 + i],
                };

                retCali1.VoltageItems.Add(retItemA);
                retCali1.VoltageItems.Add(retItemB);
                retCali1.VoltageItems.Add(retItemC);
            }

            return retCali1;
        }

        /// <summary>
        /// Writes the unit ID to 9601 and reads 170 registers from 9602. The flag at index 165
        /// gates both the high-gain count (162) and the normal-gain count (163). The flag at 166
        /// gates the ZCT count (164). A flag other than 1 makes that count 0. FrequencyDesignated
        /// takes the argument when one is given, and otherwise the frequency read from the device.
        /// </summary>
        public CalParameterCurrent GetCTCalibrationParameter(UInt16 unitID, Int32 ratedCurrent, UInt16? frequencyDesignated = null)
        {
            this._client.WriteSingleRegister(9601, unitID);

            UInt16[] ret1 = new UInt16[170];
            this._client.ReadHoldingRegisters(9602, 170, ret1);

            CalParameterCurrent retCali1 = new CalParameterCurrent();
            retCali1.UnitID = unitID;

            bool done1 = (ret1[165] == 0x0001);
            bool done2 = (ret1[166] == 0x0001);
            retCali1.NumberOfHGainCurrent = done1 ? ret1[162] : (UInt16)0;
            retCali1.NumberOfNGainCurrent = done1 ? ret1[163] : (UInt16)0;
            retCali1.NumberOfZCT = done2 ? ret1[164] : (UInt16)0;
            retCali1.CalibrationYear = ret1[167];
            // Registers 168 and 169 each pack two bytes: the low bytes give month and day, and the
            // high bytes give SplitCore and Frequency. For example, 0x3C0F at index 169 yields day
            // 15 and frequency 60.
            retCali1.CalibrationMonth = (UInt16)(ret1[168] & 0x00FF);
            retCali1.CalibrationDay = (UInt16)(ret1[169] & 0x00FF);
            retCali1.SplitCore = (UInt16)(ret1[168] >> 8);
            retCali1.Frequency = (UInt16)(ret1[169] >> 8);
            retCali1.FrequencyDesignated = frequencyDesignated ?? retCali1.Frequency;

            // High-gain items for phases A, B and C take MagnitudeX from 0/12/24 + 2i, MagnitudeY
            // from 36/42/48 + i and PhaseY from 54/60/66 + i. The Int16 casts read the registers
            // as signed, so 0xFFFE becomes -2.
            for (int i = 0; i < retCali1.NumberOfHGainCurrent; i++)
            {
                CalParameterItem retItemA = new CalParameterItem()
                {
                    RatedCurrent = ratedCurrent,
                    GainType = ParameterGainType.CurrentHigh,
                    PhaseType = ParameterPhaseType.A,
                    Index = i,
                    MagnitudeX = IDeviceEx.ToInt32(ret1, 0 + 2 * i),
                    MagnitudeY = (Int16)ret1[36 + i],
                    PhaseY = (Int16)ret1[54 + i],
                };

                CalParameterItem retItemB = new CalParameterItem()
                {
                    RatedCurrent = ratedCurrent,
                    GainType = ParameterGainType.CurrentHigh,
                    PhaseType = ParameterPhaseType.B,
                    Index = i,
                    MagnitudeX = IDeviceEx.ToInt32(ret1, 12 + 2 * i),
                    MagnitudeY = (Int16)ret1[42 + i],
                    PhaseY = (Int16)ret1[60 + i],
                };

                CalParameterItem retItemC = new CalParameterItem()
                {
                    RatedCurrent = ratedCurrent,
                    GainType = ParameterGainType.CurrentHigh,
                    PhaseType = ParameterPhaseType.C,
                    Index = i,
                    MagnitudeX = IDeviceEx.ToInt32(ret1, 24 + 2 * i),
                    MagnitudeY = (Int16)ret1[48 + i],
                    PhaseY = (Int16)ret1[66 + i],
                };

                retCali1.CurrentItems.Add(retItemA);
                retCali1.CurrentItems.Add(retItemB);
                retCali1.CurrentItems.Add(retItemC);
            }

            // Normal-gain items use a second set of offsets: X from 72/84/96 + 2i, MagnitudeY from
            // 120/126/132 + i and PhaseY from 144/150/156 + i. They are appended after all
            // high-gain items, still in A, B, C order for each index.
            for (int i = 0; i < retCali1.NumberOfNGainCurrent; i++)
            {
                CalParameterItem retItemA = new CalParameterItem()
                {
                    RatedCurrent = ratedCurrent,
                    GainType = ParameterGainType.CurrentNormal,
                    PhaseType = ParameterPhaseType.A,
                    Index = i,
                    MagnitudeX = IDeviceEx.ToInt32(ret1, 72 + 2 * i),
                    MagnitudeY = (Int16)ret1[120 + i],
                    PhaseY = (Int16)ret1[144 + i],
                };

                CalParameterItem retItemB = new CalParameterItem()
                {
                    RatedCurrent = ratedCurrent,
                    GainType = ParameterGainType.CurrentNormal,
                    PhaseType = ParameterPhaseType.B,
                    Index = i,
                    MagnitudeX = IDeviceEx.ToInt32(ret1, 84 + 2 * i),
                    MagnitudeY = (Int16)ret1[126 + i],
                    PhaseY = (Int16)ret1[150 + i],
                };

                CalParameterItem retItemC = new CalParameterItem()
                {
                    RatedCurrent = ratedCurrent,
                    GainType = ParameterGainType.CurrentNormal,
                    PhaseType = ParameterPhaseType.C,
                    Index = i,
                    MagnitudeX = IDeviceEx.ToInt32(ret1, 96 + 2 * i),
                    MagnitudeY = (Int16)ret1[132 + i],
                    PhaseY = (Int16)ret1[156 + i],
                };

                retCali1.CurrentItems.Add(retItemA);
                retCali1.CurrentItems.Add(retItemB);
                retCali1.CurrentItems.Add(retItemC);
            }

            // ZCT items have no phase. Each index yields one item, with X from 108 + 2i,
            // MagnitudeY from 138 + i and PhaseY fixed at 0.
            for (int i = 0; i < retCali1.NumberOfZCT; i++)
            {
                CalParameterItem retItemZ = new CalParameterItem()
                {
                    RatedCurrent = ratedCurrent,
                    GainType = ParameterGainType.ZCTNormal,
                    PhaseType = ParameterPhaseType.None,
                    Index = i,
                    MagnitudeX = IDeviceEx.ToInt32(ret1, 108 + 2 * i),
                    MagnitudeY = (Int16)ret1[138 + i],
                    PhaseY = 0,
                };

                retCali1.CurrentItems.Add(retItemZ);
            }

            return retCali1;
        }

        /// <summary>
        /// Single-phase form of GetCTCalibrationParameter, with the same request, header and count
        /// handling. Each index yields one item with PhaseType None, taken from the phase-A offsets
        /// of the three-phase layout; the registers at the B and C offsets are read but ignored.
        /// ZCT items are built exactly as in the three-phase method.
        /// </summary>
        public CalParameterCurrent GetCTCalibrationParameter_1P(UInt16 unitID, Int32 ratedCurrent, UInt16? frequencyDesignated = null)
        {
            this._client.WriteSingleRegister(9601, unitID);

            UInt16[] ret1 = new UInt16[170];
            this._client.ReadHoldingRegisters(9602, 170, ret1);

            CalParameterCurrent retCali1 = new CalParameterCurrent();
            retCali1.UnitID = unitID;

            bool done1 = (ret1[165] == 0x0001);
            bool done2 = (ret1[166] == 0x0001);
            retCali1.NumberOfHGainCurrent = done1 ? ret1[162] : (UInt16)0;
            retCali1.NumberOfNGainCurrent = done1 ? ret1[163] : (UInt16)0;
            retCali1.NumberOfZCT = done2 ? ret1[164] : (UInt16)0;
            retCali1.CalibrationYear = ret1[167];
            retCali1.CalibrationMonth = (UInt16)(ret1[168] & 0x00FF);
            retCali1.CalibrationDay = (UInt16)(ret1[169] & 0x00FF);
            retCali1.SplitCore = (UInt16)(ret1[168] >> 8);
            retCali1.Frequency = (UInt16)(ret1[169] >> 8);
            retCali1.FrequencyDesignated = frequencyDesignated ?? retCali1.Frequency;

            for (int i = 0; i < retCali1.NumberOfHGainCurrent; i++)
            {
                CalParameterItem retItemA = new CalParameterItem()
                {
                    RatedCurrent = ratedCurrent,
                    GainType = ParameterGainType.CurrentHigh,
                    PhaseType = ParameterPhaseType.None,
                    Index = i,
                    MagnitudeX = IDeviceEx.ToInt32(ret1, 0 + 2 * i),
                    MagnitudeY = (Int16)ret1[36 + i],
                    PhaseY = (Int16)ret1[54 + i],
                };

                retCali1.CurrentItems.Add(retItemA);
            }

            for (int i = 0; i < retCali1.NumberOfNGainCurrent; i++)
            {
                CalParameterItem retItemA = new CalParameterItem()
                {
                    RatedCurrent = ratedCurrent,
                    GainType = ParameterGainType.CurrentNormal,
                    PhaseType = ParameterPhaseType.None,
                    Index = i,
                    MagnitudeX = IDeviceEx.ToInt32(ret1, 72 + 2 * i),
                    MagnitudeY = (Int16)ret1[120 + i],
                    PhaseY = (Int16)ret1[144 + i],
                };

                retCali1.CurrentItems.Add(retItemA);
            }

            for (int i = 0; i < retCali1.NumberOfZCT; i++)
            {
                CalParameterItem retItemZ = new CalParameterItem()
                {
                    RatedCurrent = ratedCurrent,
                    GainType = ParameterGainType.ZCTNormal,
                    PhaseType = ParameterPhaseType.None,
                    Index = i,
                    MagnitudeX = IDeviceEx.ToInt32(ret1, 108 + 2 * i),
                    MagnitudeY = (Int16)ret1[138 + i],
                    PhaseY = 0,
                };

                retCali1.CurrentItems.Add(retItemZ);
            }

            return retCali1;
        }

        /// <summary>
        /// Reads the same 170-register block twice for one unit. The first read, with 61003 set to
        /// 1, goes into ret1; the second, with 61003 set to 0, goes into retA, which leaves 61003
        /// at 0 afterwards. Date, frequency, split-core and the high- and normal-gain tables come
        /// from retA; only the ZCT count and the ZCT items come from ret1. Phases are labelled
        /// First, Second and Third instead of A, B and C.
        /// </summary>
        public CalParameterCurrent GetCTCalibrationParameter_1P3F(UInt16 unitID, Int32 ratedCurrent, UInt16? frequencyDesignated = null)
        {
            this._client.WriteSingleRegister(9601, unitID);

            UInt16[] ret1 = new UInt16[170];
            this._client.WriteSingleRegister(61003, 0x0001);
            this._client.ReadHoldingRegisters(9602, 170, ret1);

            UInt16[] retA = new UInt16[170];
            this._client.WriteSingleRegister(61003, 0x0000);
            this._client.ReadHoldingRegisters(9602, 170, retA);

            CalParameterCurrent retCali1 = new CalParameterCurrent();
            retCali1.UnitID = unitID;

            retCali1.CalibrationYear = retA[167];
            retCali1.CalibrationMonth = (UInt16)(retA[168] & 0x00FF);
            retCali1.CalibrationDay = (UInt16)(retA[169] & 0x00FF);
            retCali1.SplitCore = (UInt16)(retA[168] >> 8);
            retCali1.Frequency = (UInt16)(retA[169] >> 8);
            retCali1.FrequencyDesignated = frequencyDesignated ?? retCali1.Frequency;

            // The flag at index 165 of retA gates both gain counts. The ZCT flag and count are
            // taken from ret1 further down, not from retA.
            bool done1 = (retA[165] == 0x0001);
            retCali1.NumberOfHGainCurrent = done1 ? retA[162] : (UInt16)0;
            retCali1.NumberOfNGainCurrent = done1 ? retA[163] : (UInt16)0;

            for (int i = 0; i < retCali1.NumberOfHGainCurrent; i++)
            {
                CalParameterItem retItemA = new CalParameterItem()
                {
                    RatedCurrent = ratedCurrent,
                    GainType = ParameterGainType.CurrentHigh,
                    PhaseType = ParameterPhaseType.First,
                    Index = i,
                    MagnitudeX = IDeviceEx.ToInt32(retA, 0 + 2 * i),
                    MagnitudeY = (Int16)retA[36 + i],
                    PhaseY = (Int16)retA[54 + i],
                };

                CalParameterItem retItemB = new CalParameterItem()
                {
                    RatedCurrent = ratedCurrent,
                    GainType = ParameterGainType.CurrentHigh,
                    PhaseType = ParameterPhaseType.Second,
                    Index = i,
                    MagnitudeX = IDeviceEx.ToInt32(retA, 12 + 2 * i),
                    MagnitudeY = (Int16)retA[42 + i],
                    PhaseY = (Int16)retA[60 + i],
                };

                CalParameterItem retItemC = new CalParameterItem()
                {
                    RatedCurrent = ratedCurrent,
                    GainType = ParameterGainType.CurrentHigh,
                    PhaseType = ParameterPhaseType.Third,
                    Index = i,
                    MagnitudeX = IDeviceEx.ToInt32(retA, 24 + 2 * i),
                    MagnitudeY = (Int16)retA[48 + i],
                    PhaseY = (Int16)retA[66 + i],
                };

                retCali1.CurrentItems.Add(retItemA);
                retCali1.CurrentItems.Add(retItemB);
                retCali1.CurrentItems.Add(retItemC);
            }

            for (int i = 0; i < retCali1.NumberOfNGainCurrent; i++)
            {
                CalParameterItem retItemA = new CalParameterItem()
                {
                    RatedCurrent = ratedCurrent,
                    GainType = ParameterGainType.CurrentNormal,
                    PhaseType = ParameterPhaseType.First,
                    Index = i,
                    MagnitudeX = IDeviceEx.ToInt32(retA, 72 + 2 * i),
                    MagnitudeY = (Int16)retA[120 + i],
                    PhaseY = (Int16)retA[144 + i],
                };

                CalParameterItem retItemB = new CalParameterItem()
                {
                    RatedCurrent = ratedCurrent,
                    GainType = ParameterGainType.CurrentNormal,
                    PhaseType = ParameterPhaseType.Second,
                    Index = i,
                    MagnitudeX = IDeviceEx.ToInt32(retA, 84 + 2 * i),
                    MagnitudeY = (Int16)retA[126 + i],
                    PhaseY = (Int16)retA[150 + i],
                };

                CalParameterItem retItemC = new CalParameterItem()
                {
                    RatedCurrent = ratedCurrent,
                    GainType = ParameterGainType.CurrentNormal,
                    PhaseType = ParameterPhaseType.Third,
                    Index = i,
                    MagnitudeX = IDeviceEx.ToInt32(retA, 96 + 2 * i),
                    MagnitudeY = (Int16)retA[132 + i],
                    PhaseY = (Int16)retA[156 + i],
                };

                retCali1.CurrentItems.Add(retItemA);
                retCali1.CurrentItems.Add(retItemB);
                retCali1.CurrentItems.Add(retItemC);
            }

            // In ret1, the ZCT flag (166) and count (164) sit at the three-phase positions. The
            // ZCT items, however, are read from offsets 0/12/24 and 36/42/48, the positions used
            // for high-gain current in the other reads. Each index gives three phase items with
            // PhaseY 0.
            bool done2 = (ret1[166] == 0x0001);
            retCali1.NumberOfZCT = done2 ? ret1[164] : (UInt16)0;

            for (int i = 0; i < retCali1.NumberOfZCT; i++)
            {
                CalParameterItem retItemA = new CalParameterItem()
                {
                    RatedCurrent = ratedCurrent,
                    GainType = ParameterGainType.ZCTNormal,
                    PhaseType = ParameterPhaseType.First,
                    Index = i,
                    MagnitudeX = IDeviceEx.ToInt32(ret1, 0 + 2 * i),
                    MagnitudeY = (Int16)ret1[36 + i],
                    PhaseY = (Int16)0,
                };

                CalParameterItem retItemB = new CalParameterItem()
                {
                    RatedCurrent = ratedCurrent,
                    GainType = ParameterGainType.ZCTNormal,
                    PhaseType = ParameterPhaseType.Second,
                    Index = i,
                    MagnitudeX = IDeviceEx.ToInt32(ret1, 12 + 2 * i),
                    MagnitudeY = (Int16)ret1[42 + i],
                    PhaseY = (Int16)0,
                };

                CalParameterItem retItemC = new CalParameterItem()
                {
                    RatedCurrent = ratedCurrent,
                    GainType = ParameterGainType.ZCTNormal,
                    PhaseType = ParameterPhaseType.Third,
                    Index = i,
                    MagnitudeX = IDeviceEx.ToInt32(ret1, 24 + 2 * i),
                    MagnitudeY = (Int16)ret1[48 + i],
                    PhaseY = (Int16)0,
                };

                retCali1.CurrentItems.Add(retItemA);
                retCali1.CurrentItems.Add(retItemB);
                retCali1.CurrentItems.Add(retItemC);
            }

            return retCali1;
        }

        /// <summary>
        /// Writes the unit ID with 0x0500 OR-ed into it to 9601, so unit 2 becomes 0x0502 and the
        /// ID is expected to fit in the low byte. Reads 37 registers and always returns eight
        /// channel items, with IDs 1 to 8, whatever DoneChannels says. Channel n takes Gain
        /// starting at index 2(n-1) and Offset starting at 16 + 2(n-1); for channel 3 that is
        /// indices 4 and 20.
        /// </summary>
        public CalParameterIO GetIOCalibrationParameter(UInt16 unitID)
        {
            this._client.WriteSingleRegister(9601, (UInt16)(unitID | 0x0500));

            UInt16[] ret1 = new UInt16[37];
            this._client.ReadHoldingRegisters(9602, 37, ret1);

            CalParameterIO retC = new CalParameterIO();
            retC.UnitID = unitID;
            for (int i = 0; i < 8; i++) retC.Items.Add(new CalParameterItemIO() { ChannelID = i + 1, Gain = IDeviceEx.ToFloat(ret1, i * 2), Offset = IDeviceEx.ToFloat(ret1, 16 + i * 2) });
            // After the two eight-value tables in indices 0 to 31 come the done-channel word, the
            // date fields and a version word.
            retC.DoneChannels = (ChannelTypeIO)ret1[32];
            retC.CalibrationYear = ret1[33];
            retC.CalibrationMonth = (UInt16)(ret1[34] & 0x00FF);
            retC.CalibrationDay = (UInt16)(ret1[35] & 0x00FF);
            retC.CalibrationVer = ret1[36];

            return retC;
        }

        /// <summary>
        /// Writes the unit ID with 0x0600 in the high byte to 9601, so unit 4 becomes 0x0604, and
        /// reads 90 registers. Unlike the CT reader, each table has its own done flag: 30 gates the
        /// voltage count at 25, 88 gates the high-current count at 82, and 89 gates the
        /// normal-current count at 83. Voltage and current carry separate dates and versions, and
        /// the three offsets and the temperature are read as signed.
        /// </summary>
        public CalParameterDCM GetDCMCalibrationParameter(UInt16 unitID)
        {
            this._client.WriteSingleRegister(9601, (UInt16)(unitID | 0x0600));

            UInt16[] ret1 = new UInt16[90];
            this._client.ReadHoldingRegisters(9602, 90, ret1);

            CalParameterDCM retC = new CalParameterDCM();
            retC.UnitID = unitID;

            bool done1 = (ret1[30] == 0x0001);
            bool done2 = (ret1[88] == 0x0001);
            bool done3 = (ret1[89] == 0x0001);
            retC.NumberOfVoltage = done1 ? ret1[25] : (UInt16)0;
            retC.NumberOfCurrHigh = done2 ? ret1[82] : (UInt16)0;
            retC.NumberOfCurrNorm = done3 ? ret1[83] : (UInt16)0;
            retC.CalibVoltYear = ret1[26];
            retC.CalibVoltMonth = (UInt16)(ret1[27] & 0x00FF);
            retC.CalibVoltDay = (UInt16)(ret1[28] & 0x00FF);
            retC.CalibVoltVer = ret1[29];
            retC.CalibCurrYear = ret1[84];
            retC.CalibCurrMonth = (UInt16)(ret1[85] & 0x00FF);
            retC.CalibCurrDay = (UInt16)(ret1[86] & 0x00FF);
            retC.CalibCurrVer = ret1[87];
            retC.VoltageOffset = (Int16)ret1[24];
            retC.CurrHighOffset = (Int16)ret1[79];
            retC.CurrNormOffset = (Int16)ret1[80];
            retC.CurrTemperature = (Int16)ret1[81];

            // Items are added table by table: all voltage entries, then high current, then normal
            // current, with no interleaving. Each entry's XValue and CompensatedGain advance by
            // two registers. Voltage starts at 0 and 12, high current at 31 and 43, and normal
            // current at 55 and 67; for example, voltage i = 2 reads indices 4 and 16.
            for (int i = 0; i < retC.NumberOfVoltage; i++) retC.Items.Add(new CalParameterItemDCM() { GainType = ParameterGainType.Voltage, Index = i, XValue = IDeviceEx.ToFloat(ret1, 0 + 2 * i), CompensatedGain = IDeviceEx.ToFloat(ret1, 12 + 2 * i) });
            for (int i = 0; i < retC.NumberOfCurrHigh; i++) retC.Items.Add(new CalParameterItemDCM() { GainType = ParameterGainType.CurrentHigh, Index = i, XValue = IDeviceEx.ToFloat(ret1, 31 + 2 * i), CompensatedGain = IDeviceEx.ToFloat(ret1, 43 + 2 * i) });
            for (int i = 0; i < retC.NumberOfCurrNorm; i++) retC.Items.Add(new CalParameterItemDCM() { GainType = ParameterGainType.CurrentNormal, Index = i, XValue = IDeviceEx.ToFloat(ret1, 55 + 2 * i), CompensatedGain = IDeviceEx.ToFloat(ret1, 67 + 2 * i) });

            return retC;
        }

        /// <summary>
        /// Runs the three-phase CT read twice for one unit. The first pass writes 60 to 9008 and 1
        /// to 9001; the second does the same with 50. Each pass waits 750 ms after its writes
        /// before reading. The designated frequency passed to each read makes Data60 and Data50
        /// carry 60 and 50 in FrequencyDesignated, whatever frequency byte the device returns. When
        /// the method returns, 9008 still holds the 50 setting.
        /// </summary>
        public CalParameterCurrentDouble GetCTCalibrationParameterDouble(UInt16 unitID, Int32 ratedCurrent)
        {
            CalParameterCurrentDouble retD = new CalParameterCurrentDouble();

            // The register value comes from the bytes {60, 0} through BitConverter, which follows
            // the machine's byte order. On a little-endian machine it is 60 (0x003C); on a
            // big-endian one it is 0x3C00.
            UInt16 frequency60;
            byte[] data60 = new byte[2];
            data60[0] = 60;
            frequency60 = BitConverter.ToUInt16(data60, 0);
            this._client.WriteSingleRegister(9008, frequency60);
            this._client.WriteSingleRegister(9001, 0x0001);
            Thread.Sleep(750);
            retD.Data60 = this.GetCTCalibrationParameter(unitID, ratedCurrent, 60);

            UInt16 frequency50;
            byte[] data50 = new byte[2];
            data50[0] = 50;
            frequency50 = BitConverter.ToUInt16(data50, 0);
            this._client.WriteSingleRegister(9008, frequency50);
            this._client.WriteSingleRegister(9001, 0x0001);
            Thread.Sleep(750);
            retD.Data50 = this.GetCTCalibrationParameter(unitID, ratedCurrent, 50);

            return retD;
        }

        /// <summary>
        /// Same two-pass sequence as GetCTCalibrationParameterDouble, but with 1000 ms pauses and
        /// the single-phase reader, so each result holds one item per point with PhaseType None.
        /// </summary>
        public CalParameterCurrentDouble GetCTCalibrationParameterDouble_1P(UInt16 unitID, Int32 ratedCurrent)
        {
            CalParameterCurrentDouble retD = new CalParameterCurrentDouble();

            UInt16 frequency60;
            byte[] data60 = new byte[2];
            data60[0] = 60;
            frequency60 = BitConverter.ToUInt16(data60, 0);
            this._client.WriteSingleRegister(9008, frequency60);
            this._client.WriteSingleRegister(9001, 0x0001);
            Thread.Sleep(1000);
            retD.Data60 = this.GetCTCalibrationParameter_1P(unitID, ratedCurrent, 60);

            UInt16 frequency50;
            byte[] data50 = new byte[2];
            data50[0] = 50;
            frequency50 = BitConverter.ToUInt16(data50, 0);
            this._client.WriteSingleRegister(9008, frequency50);
            this._client.WriteSingleRegister(9001, 0x0001);
            Thread.Sleep(1000);
            retD.Data50 = this.GetCTCalibrationParameter_1P(unitID, ratedCurrent, 50);

            return retD;
        }
    }
}
