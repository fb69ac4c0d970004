/*
 * Reads and writes the setup blocks of the subunit modules, with one Get/Make and one Set/Update
 * per module type, plus gateway list helpers. Reads decode fixed word offsets into config objects.
 * Most setters read the current block, patch only the fields and channels they are given, and
 * write the whole block back, so anything not passed keeps its device value. The CT1P3F, SM, GAS,
 * TEMP and gateway setters instead build the block from the object alone. Floats and 32-bit values
 * take two words, high word first, through PutFloat and PutUInt32, and MakeChannels and
 * PutChannels place channel i at first + width·i.
 */
using System;
using System.Collections.Generic;
using A2300SetupManager.Modbus.A2300.Config;

namespace A2300SetupManager.Modbus.A2300
{
    /// <summary>
    /// Module setups. CT3P and CT1P use the per-subunit configuration block of 16 registers at
    /// 51 + 16·id, whose word 7 holds the group ID and is left as the device has it. Every other
    /// module goes through the module window (A2300RegisterMap.ModuleConfigSelect) in the way the
    /// DCM control block does: unit ID to the select register, then read the data, or write the
    /// data and then 1 to the apply register.
    /// </summary>
    public partial class A2300Device
    {
        /// <summary>select: the window's select register; the backup window (BackupDataSelect) works the same way.</summary>
        private ushort[] ReadModuleConfig(ushort unitID, int length, ushort select = A2300RegisterMap.ModuleConfigSelect)
        {
            // Only the select and data registers are touched; the data begins at select + 2
            // because select + 1 is the apply register that WriteModuleConfig sets.
            _client.WriteSingleRegister(select, unitID);
            ushort[] data = new ushort[length];
            // For example, an IDC module asks for 112 words, read from select + 2 onward.
            _client.ReadHoldingRegisters(select + 2u, (uint)length, data);
            return data;
        }

        private void WriteModuleConfig(ushort unitID, ushort[] data, ushort select = A2300RegisterMap.ModuleConfigSelect)
        {
            // The unit ID goes in first so the data that follows lands on that unit's setup.
            _client.WriteSingleRegister(select, unitID);
            _client.WriteMultipleRegisters(select + 2u, (uint)data.Length, data);
            // Writing 1 to the apply register comes after the data, so it follows the complete
            // block.
            _client.WriteSingleRegister(select + 1u, 1);
        }

        /// <summary>
        /// High word first, as IDeviceEx.ToFloat and ToUInt32 read them back.
        /// </summary>
        private static void PutFloat(ushort[] data, int index, float value)
        {
            // The float's bits are reinterpreted, not converted: GetBytes and ToUInt32 use the
            // same byte order, so the bit pattern survives. Example: 1.0f is 0x3F800000, stored as
            // 0x3F80 then 0x0000.
            PutUInt32(data, index, BitConverter.ToUInt32(BitConverter.GetBytes(value), 0));
        }

        private static void PutUInt32(ushort[] data, int index, uint value)
        {
            // Example: 0x00012345 puts 0x0001 at index and 0x2345 at index + 1; two words must be
            // free from index.
            data[index] = (ushort)(value >> 16);
            data[index + 1] = (ushort)(value & 0xFFFF);
        }

        /// <summary>
        /// One item a channel; make gets the channel index and the offset of its words.
        /// </summary>
        private static List<T> MakeChannels<T>(int count, int width, int first, Func<int, int, T> make)
        {
            List<T> list = new List<T>();
            // Example with the DCM event layout (9 channels, width 12, first 12): index 0 starts
            // at word 12 and index 8 at 108, ending at 119 inside the 120 words read.
            for (int i = 0; i < count; i++) list.Add(make(i, first + width * i));
            return list;
        }

        /// <summary>
        /// Puts each listed channel at the offset of its words; indexes out of range are passed over,
        /// so channels missing from the list keep what the device holds.
        /// </summary>
        private static void PutChannels<T>(IEnumerable<T> channels, Func<T, int> indexOf, int count, int width, int first, Action<T, int> put)
        {
            foreach (T c in channels)
            {
                // Callers pass ChannelID - 1, so channel 1 maps to index 0. A ChannelID of 0 gives
                // -1 and one past the count gives count, and both are skipped. If two items share
                // a channel, the later one overwrites the earlier.
                int i = indexOf(c);
                if (i >= 0 && i < count) put(c, first + width * i);
            }
        }

        #region CT3P / CT1P / CT1P3F

        // Words of the 16-register block: 0 CTRatio, 1 RatingCurrent, 2 TddSource,
        // 3 TddNominalCurrent, 4 LeakageCurrentThreshold, 5 MinimumCurrent, 6 MinimumPower,
        // 7 group ID (kept), 8 CurrentDirection, 9 PhaseOrder, 10 ModeAndPhase low word (phases),
        // 11 LeakageAlarmEnable, 12 ZctImpedance, 13 ModeAndPhase high word (mode); 10, 13 CT3P only.
        private ushort[] ReadCTBlock(ushort unitID)
        {
            ushort[] data = new ushort[16];
            // The block lies directly at 51 + 16·id, with no select register; for example, ID 3
            // covers registers 99 to 114.
            _client.ReadHoldingRegisters((uint)(51 + 16 * unitID), 16, data);
            return data;
        }

        public ConfigCT3P GetConfigCT3P(ushort unitID, ushort unitType = 0)
        {
            ushort[] d = ReadCTBlock(unitID);
            // ModeAndPhase joins word 13 as the high half and word 10 as the low half; unitType is
            // stored as passed, so the default gives 0.
            return new ConfigCT3P
            {
                SubunitID = unitID,
                SubunitType = unitType,
                CTRatio = d[0],
                RatingCurrent = d[1],
                TddSource = (TddSource)d[2],
                TddNominalCurrent = d[3],
                LeakageCurrentThreshold = d[4],
                MinimumCurrent = d[5],
                MinimumPower = d[6],
                CurrentDirection = (CurrentDirection)d[8],
                PhaseOrder = (PhaseOrderCT3P)d[9],
                ModeAndPhase = (ModeAndPhaseCT3P)d.ToUInt32(13, 10),
                LeakageAlarmEnable = (EnableState)d[11],
                ZctImpedance = (ZctImpedanceCT)d[12],
            };
        }

        public ConfigCT1P GetConfigCT1P(ushort unitID, ushort unitType = 0)
        {
            // Words 10 and 13 are not decoded for CT1P.
            ushort[] d = ReadCTBlock(unitID);
            return new ConfigCT1P
            {
                SubunitID = unitID,
                SubunitType = unitType,
                CTRatio = d[0],
                RatingCurrent = d[1],
                TddSource = (TddSource)d[2],
                TddNominalCurrent = d[3],
                LeakageCurrentThreshold = d[4],
                MinimumCurrent = d[5],
                MinimumPower = d[6],
                CurrentDirection = (CurrentDirection)d[8],
                PhaseOrder = (PhaseOrderCT1P)d[9],
                LeakageAlarmEnable = (EnableState)d[11],
                ZctImpedance = (ZctImpedanceCT)d[12],
            };
        }

        /// <summary>
        /// Reads the block first so the group word and the unused words go back unchanged.
        /// </summary>
        public void UpdateCT3PConfig(ConfigCT3P c)
        {
            // Every word the object does not set, word 7 included, goes back as read.
            ushort[] d = ReadCTBlock(c.SubunitID);
            d[0] = c.CTRatio;
            d[1] = c.RatingCurrent;
            d[2] = (ushort)c.TddSource;
            d[3] = c.TddNominalCurrent;
            d[4] = c.LeakageCurrentThreshold;
            d[5] = c.MinimumCurrent;
            d[6] = c.MinimumPower;
            d[8] = (ushort)c.CurrentDirection;
            d[9] = (ushort)c.PhaseOrder;
            // ModeAndPhase is split the way GetConfigCT3P joins it: 0x00020005 puts 5 in word 10
            // and 2 in word 13.
            d[10] = (ushort)c.ModeAndPhase;
            d[13] = (ushort)((uint)c.ModeAndPhase >> 16);
            d[11] = (ushort)c.LeakageAlarmEnable;
            d[12] = (ushort)c.ZctImpedance;
            // All 16 words are written in one request at the address the read used.
            _client.WriteMultipleRegisters((uint)(51 + 16 * c.SubunitID), 16, d);
        }

        public void UpdateCT1PConfig(ConfigCT1P c)
        {
            // Works as UpdateCT3PConfig does, but words 10 and 13 keep their device values.
            ushort[] d = ReadCTBlock(c.SubunitID);
            d[0] = c.CTRatio;
            d[1] = c.RatingCurrent;
            d[2] = (ushort)c.TddSource;
            d[3] = c.TddNominalCurrent;
            d[4] = c.LeakageCurrentThreshold;
            d[5] = c.MinimumCurrent;
            d[6] = c.MinimumPower;
            d[8] = (ushort)c.CurrentDirection;
            d[9] = (ushort)c.PhaseOrder;
            d[11] = (ushort)c.LeakageAlarmEnable;
            d[12] = (ushort)c.ZctImpedance;
            _client.WriteMultipleRegisters((uint)(51 + 16 * c.SubunitID), 16, d);
        }

        public ConfigCT1P3F GetConfigCT1P3F(ushort unitID, ushort unitType = 0)
        {
            // CT1P3F uses the module window rather than the CT block, with 17 words, one per
            // field.
            ushort[] d = ReadModuleConfig(unitID, 17);
            return new ConfigCT1P3F
            {
                SubunitID = unitID,
                SubunitType = unitType,
                NominalCurrent1st = d[0],
                NominalCurrent2nd = d[1],
                NominalCurrent3rd = d[2],
                TddSource = (TddSource)d[3],
                LeakageCurrentThreshold1st = d[4],
                LeakageCurrentThreshold2nd = d[5],
                LeakageCurrentThreshold3rd = d[6],
                MinimumCurrent = d[7],
                MinimumZctCurrent = d[8],
                LeakageAlarmEnable = (EnableState)d[9],
                DIPolarity = (Polarity)d[10],
                DIEvent = (DigitalInputEvent)d[11],
                LoadDirection = (LoadDirection)d[12],
                LoadConnection = (LoadConnection)d[13],
                PhaseSelection1st = (PhaseOrderCT1P3F)d[14],
                PhaseSelection2nd = (PhaseOrderCT1P3F)d[15],
                PhaseSelection3rd = (PhaseOrderCT1P3F)d[16],
            };
        }

        public void UpdateCT1P3FConfig(ConfigCT1P3F c)
        {
            // No read comes first, so each of the 17 words comes from c, in the order
            // GetConfigCT1P3F decodes them.
            WriteModuleConfig(c.SubunitID, new ushort[]
            {
                c.NominalCurrent1st, c.NominalCurrent2nd, c.NominalCurrent3rd, (ushort)c.TddSource,
                c.LeakageCurrentThreshold1st, c.LeakageCurrentThreshold2nd, c.LeakageCurrentThreshold3rd,
                c.MinimumCurrent, c.MinimumZctCurrent, (ushort)c.LeakageAlarmEnable, (ushort)c.DIPolarity,
                (ushort)c.DIEvent, (ushort)c.LoadDirection, (ushort)c.LoadConnection,
                (ushort)c.PhaseSelection1st, (ushort)c.PhaseSelection2nd, (ushort)c.PhaseSelection3rd,
            });
        }

        #endregion

        #region IDC / VDC / DO channels

        // Eight channels, numbered from 1, 14 words each: UseAbsoluteValue, CurrentRange,
        // EvaluationInterval, then floats ConversionLow, ConversionHigh, Threshold, Hysteresis,
        // MinMeasuredRatio, then EventEdge.
        public List<ConfigIDCChannel> MakeConfigIDCChannel(ushort unitID)
        {
            // 112 words in one window read. Example: channel 3 is index 2 at offset 28, with
            // floats at 31, 33, 35, 37 and 39 and EventEdge at 41.
            ushort[] d = ReadModuleConfig(unitID, 8 * 14);
            return MakeChannels(8, 14, 0, (i, o) => new ConfigIDCChannel
            {
                SubunitID = unitID,
                ChannelID = (ushort)(i + 1),
                UseAbsoluteValue = (AbsoluteValueType)d[o],
                CurrentRange = (CurrentRangeType)d[o + 1],
                EvaluationInterval = d[o + 2],
                ConversionLow = d.ToFloat(o + 3),
                ConversionHigh = d.ToFloat(o + 5),
                Threshold = d.ToFloat(o + 7),
                Hysteresis = d.ToFloat(o + 9),
                MinMeasuredRatio = d.ToFloat(o + 11),
                EventEdge = (EventEdgeType)d[o + 13],
            });
        }

        /// <summary>
        /// Channels missing from the list keep what the device holds.
        /// </summary>
        public void SetConfigIDCChannel(ushort unitID, List<ConfigIDCChannel> channels)
        {
            // The current block is read so channels not in the list are written back unchanged.
            ushort[] d = ReadModuleConfig(unitID, 8 * 14);
            // Channel IDs outside 1 to 8 are passed over.
            PutChannels(channels, c => c.ChannelID - 1, 8, 14, 0, (c, o) =>
            {
                d[o] = (ushort)c.UseAbsoluteValue;
                d[o + 1] = (ushort)c.CurrentRange;
                d[o + 2] = c.EvaluationInterval;
                PutFloat(d, o + 3, c.ConversionLow);
                PutFloat(d, o + 5, c.ConversionHigh);
                PutFloat(d, o + 7, c.Threshold);
                PutFloat(d, o + 9, c.Hysteresis);
                PutFloat(d, o + 11, c.MinMeasuredRatio);
                d[o + 13] = (ushort)c.EventEdge;
            });
            // All 112 words are written and then applied.
            WriteModuleConfig(unitID, d);
        }

        // Eight channels of 9 words: UseAbsoluteValue, EvaluationInterval, floats Threshold,
        // Hysteresis, MinMeasuredRatio, then EventEdge.
        public List<ConfigVDCChannel> MakeConfigVDCChannel(ushort unitID)
        {
            // 72 words; channel 8 starts at 63, and its EventEdge is the last word, 71.
            ushort[] d = ReadModuleConfig(unitID, 8 * 9);
            return MakeChannels(8, 9, 0, (i, o) => new ConfigVDCChannel
            {
                SubunitID = unitID,
                ChannelID = (ushort)(i + 1),
                UseAbsoluteValue = (AbsoluteValueType)d[o],
                EvaluationInterval = d[o + 1],
                Threshold = d.ToFloat(o + 2),
                Hysteresis = d.ToFloat(o + 4),
                MinMeasuredRatio = d.ToFloat(o + 6),
                EventEdge = (EventEdgeType)d[o + 8],
            });
        }

        public void SetConfigVDCChannel(ushort unitID, List<ConfigVDCChannel> channels)
        {
            // Read first, as in the IDC setter, so unlisted channels keep their words.
            ushort[] d = ReadModuleConfig(unitID, 8 * 9);
            PutChannels(channels, c => c.ChannelID - 1, 8, 9, 0, (c, o) =>
            {
                d[o] = (ushort)c.UseAbsoluteValue;
                d[o + 1] = c.EvaluationInterval;
                PutFloat(d, o + 2, c.Threshold);
                PutFloat(d, o + 4, c.Hysteresis);
                PutFloat(d, o + 6, c.MinMeasuredRatio);
                d[o + 8] = (ushort)c.EventEdge;
            });
            WriteModuleConfig(unitID, d);
        }

        // Eight channels of 7 words: Polarity, Mode, Period, OnTime, EventTypePredefined,
        // EventTypeUserDefined, LEDHold.
        public List<ConfigDOChannel> MakeConfigDOChannel(ushort unitID)
        {
            // 56 words; for example, channel 5 starts at offset 28.
            ushort[] d = ReadModuleConfig(unitID, 8 * 7);
            return MakeChannels(8, 7, 0, (i, o) => new ConfigDOChannel
            {
                SubunitID = unitID,
                ChannelID = (ushort)(i + 1),
                Polarity = (Polarity)d[o],
                Mode = (DigitalOutputMode)d[o + 1],
                Period = d[o + 2],
                OnTime = d[o + 3],
                EventTypePredefined = (DigitalOutputParam)d[o + 4],
                EventTypeUserDefined = d[o + 5],
                LEDHold = (EnableState)d[o + 6],
            });
        }

        public void SetConfigDOChannel(ushort unitID, List<ConfigDOChannel> channels)
        {
            // Read first so the other channels go back unchanged when the 56 words are applied.
            ushort[] d = ReadModuleConfig(unitID, 8 * 7);
            PutChannels(channels, c => c.ChannelID - 1, 8, 7, 0, (c, o) =>
            {
                d[o] = (ushort)c.Polarity;
                d[o + 1] = (ushort)c.Mode;
                d[o + 2] = c.Period;
                d[o + 3] = c.OnTime;
                d[o + 4] = (ushort)c.EventTypePredefined;
                d[o + 5] = c.EventTypeUserDefined;
                d[o + 6] = (ushort)c.LEDHold;
            });
            WriteModuleConfig(unitID, d);
        }

        #endregion

        #region SM / GAS / TEMP / TEMPV2

        // Six thresholds: smoke density, then analog inputs 1-5.
        public ConfigSM MakeConfigSM(ushort unitID)
        {
            // Six plain words, one threshold each.
            ushort[] d = ReadModuleConfig(unitID, 6);
            return new ConfigSM
            {
                SubunitID = unitID,
                SmokeDensityThreshold = d[0],
                AnalogInput1Threshold = d[1],
                AnalogInput2Threshold = d[2],
                AnalogInput3Threshold = d[3],
                AnalogInput4Threshold = d[4],
                AnalogInput5Threshold = d[5],
            };
        }

        public void SetConfigSM(ushort unitID, ConfigSM c)
        {
            // The unit written is the unitID argument, and c.SubunitID is not used; the block is
            // built from c alone with no read first.
            WriteModuleConfig(unitID, new ushort[]
            {
                c.SmokeDensityThreshold, c.AnalogInput1Threshold, c.AnalogInput2Threshold,
                c.AnalogInput3Threshold, c.AnalogInput4Threshold, c.AnalogInput5Threshold,
            });
        }

        // EventEnable, GasThreshold, Hysteresis.
        public ConfigGAS MakeConfigGAS(ushort unitID)
        {
            ushort[] d = ReadModuleConfig(unitID, 3);
            return new ConfigGAS
            {
                SubunitID = unitID,
                EventEnable = (EnableState)d[0],
                GasThreshold = d[1],
                Hysteresis = d[2],
            };
        }

        public void SetConfigGAS(ushort unitID, ConfigGAS c)
        {
            // Three words from c alone, written to the unit given by unitID.
            WriteModuleConfig(unitID, new ushort[] { (ushort)c.EventEnable, c.GasThreshold, c.Hysteresis });
        }

        // TempUnit, the three event enables, then threshold and hysteresis for temperature and
        // for the difference. Thresholds are signed.
        public ConfigTEMP MakeConfigTEMP(ushort unitID)
        {
            ushort[] d = ReadModuleConfig(unitID, 8);
            // Both thresholds are cast to short, so a stored 0xFFF6 reads as -10; the hysteresis
            // words stay unsigned.
            return new ConfigTEMP
            {
                SubunitID = unitID,
                TempUnit = (TempUnit)d[0],
                InsideOverTempEvent = (EnableState)d[1],
                OutsideOverTempEvent = (EnableState)d[2],
                OverDiffTempEvent = (EnableState)d[3],
                TemperatureThreshold = (short)d[4],
                TemperatureHysteresis = d[5],
                DiffTemperatureThreshold = (short)d[6],
                DiffTemperatureHysteresis = d[7],
            };
        }

        public void SetConfigTEMP(ushort unitID, ConfigTEMP c)
        {
            // Casting the signed thresholds back to ushort keeps their bits: -10 is written as
            // 0xFFF6, which MakeConfigTEMP reads back as -10.
            WriteModuleConfig(unitID, new ushort[]
            {
                (ushort)c.TempUnit, (ushort)c.InsideOverTempEvent, (ushort)c.OutsideOverTempEvent,
                (ushort)c.OverDiffTempEvent, (ushort)c.TemperatureThreshold, c.TemperatureHysteresis,
                (ushort)c.DiffTemperatureThreshold, c.DiffTemperatureHysteresis,
            });
        }

        // 46 words: 0 TrendIntervalTime, 1 TempUnitType, 2 SetupExitTimeout, 3-26 the threshold
        // events of TEMP and TSEN 1-5 (four words each), 27-32 the difference event, then
        // DIReset, ButtonReset, DIPolarity, DOPolarity, DOType, DOPulsePeriod, DOPulseOnTime,
        // BacklightTimeout, BacklightBrightness, BacklightContrast, BuzzerFunction, BuzzerPeriod,
        // BuzzerOnTime.
        public ConfigTEMPV2 MakeConfigTEMPV2(ushort unitID)
        {
            ushort[] d = ReadModuleConfig(unitID, 46);
            // The unit word is decoded before the events because every event decoder takes it.
            TempUnit unit = (TempUnit)d[1];
            return new ConfigTEMPV2
            {
                SubunitID = unitID,
                TrendIntervalTime = d[0],
                TempUnitType = unit,
                SetupExitTimeout = d[2],
                EventTemp = ConfigTEMPV2EventThr.From(SelectionTEMPV2.TEMP, unit, d, 3),
                EventTsen1 = ConfigTEMPV2EventThr.From(SelectionTEMPV2.TSEN_01, unit, d, 7),
                EventTsen2 = ConfigTEMPV2EventThr.From(SelectionTEMPV2.TSEN_02, unit, d, 11),
                EventTsen3 = ConfigTEMPV2EventThr.From(SelectionTEMPV2.TSEN_03, unit, d, 15),
                EventTsen4 = ConfigTEMPV2EventThr.From(SelectionTEMPV2.TSEN_04, unit, d, 19),
                EventTsen5 = ConfigTEMPV2EventThr.From(SelectionTEMPV2.TSEN_05, unit, d, 23),
                EventDiff = ConfigTEMPV2EventDiff.From(unit, d, 27),
                DIReset = (EventResetTypeTEMPV2)d[33],
                ButtonReset = (EventResetTypeTEMPV2)d[34],
                DIPolarity = (Polarity)d[35],
                DOPolarity = (Polarity)d[36],
                DOType = (DigitalOutputModeTEMPV2)d[37],
                DOPulsePeriod = d[38],
                DOPulseOnTime = d[39],
                BacklightTimeout = d[40],
                BacklightBrightness = d[41],
                BacklightContrast = d[42],
                BuzzerFunction = (BuzzerEnableTEMPV2)d[43],
                BuzzerPeriod = d[44],
                BuzzerOnTime = d[45],
            };
        }

        /// <summary>
        /// An event block left null keeps what the device holds.
        /// </summary>
        public void SetConfigTEMPV2(ushort unitID, ConfigTEMPV2 c)
        {
            // Read first so event blocks left null keep their device words.
            ushort[] d = ReadModuleConfig(unitID, 46);
            d[0] = c.TrendIntervalTime;
            d[1] = (ushort)c.TempUnitType;
            d[2] = c.SetupExitTimeout;
            int offset = 3;
            // The nth block from GetEventThreshold goes to word 3 + 4n. The offset grows even for
            // a null block, so a missing block does not shift the ones after it.
            foreach (ConfigTEMPV2EventThr e in c.GetEventThreshold())
            {
                if (e != null) ConfigTEMPV2EventThr.Write(e, d, offset);
                offset += 4;
            }
            // The difference event block starts at word 27, right after the sixth threshold block
            // ends at 26.
            if (c.EventDiff != null) ConfigTEMPV2EventDiff.Write(c.EventDiff, d, 27);
            d[33] = (ushort)c.DIReset;
            d[34] = (ushort)c.ButtonReset;
            d[35] = (ushort)c.DIPolarity;
            d[36] = (ushort)c.DOPolarity;
            d[37] = (ushort)c.DOType;
            d[38] = c.DOPulsePeriod;
            d[39] = c.DOPulseOnTime;
            d[40] = c.BacklightTimeout;
            d[41] = c.BacklightBrightness;
            d[42] = c.BacklightContrast;
            d[43] = (ushort)c.BuzzerFunction;
            d[44] = c.BuzzerPeriod;
            d[45] = c.BuzzerOnTime;
            // All 46 words are written back and applied, with words 33 to 45 taken from c.
            WriteModuleConfig(unitID, d);
        }

        #endregion

        #region DCM

        // 12 setup words: DCVoltageWindowTime, DCVoltageMinimumMeasured (float),
        // DCCurrentWindowTime, DCCurrentMinimumMeasured (float), DOPolarity, DOType, DOPeriod,
        // DOOnTime, AutoClearTime, VoltageReverse; then nine event channels of 12 words each
        // (channels 1-2 voltage, 3-4 current, 5-9 common): EventType, SourceSelect, floats
        // Threshold, Threshold2, Hysteresis, TimeDelay, then EnableEventDO and one spare word.
        private const int DCMEventCount = 9;

        /// <summary>
        /// Channels 1-2 are voltage, 3-4 current and the rest common; the tests are upper bounds
        /// only, so 0 or below also counts as voltage.
        /// </summary>
        private static CategoryEventDCM GetCategoryEventDCM(int channelID)
        {
            if (channelID <= 2) return CategoryEventDCM.Event2Chnl_Volt;
            if (channelID <= 4) return CategoryEventDCM.Event2Chnl_Curr;
            return CategoryEventDCM.Event5Chnl_Common;
        }

        public ConfigDCM_New MakeConfigDCMVer2(ushort unitID, ushort unitType)
        {
            // 12 setup words plus nine 12-word event channels make 120 words in one read.
            ushort[] d = ReadModuleConfig(unitID, 12 + 12 * DCMEventCount);
            ConfigDCM_New c = new ConfigDCM_New
            {
                SubunitID = unitID,
                SubunitType = unitType,
                DCVoltageWindowTime = d[0],
                DCVoltageMinimumMeasured = d.ToFloat(1),
                DCCurrentWindowTime = d[3],
                DCCurrentMinimumMeasured = d.ToFloat(4),
                DOPolarity = (Polarity)d[6],
                DOType = (DigitalOutputMode)d[7],
                DOPeriod = d[8],
                DOOnTime = d[9],
                AutoClearTime = d[10],
                VoltageReverse = (VoltageReverseDCM)d[11],
            };
            // Event channel i sits at 12 + 12·i, and the spare word o + 11 is not decoded.
            // Example: channel 9 starts at 108, with TimeDelay at 116-117 and EnableEventDO at
            // 118.
            c.ConfigEvents.AddRange(MakeChannels(DCMEventCount, 12, 12, (i, o) => new ConfigDCMEvent
            {
                SubunitID = unitID,
                SubunitType = unitType,
                ChannelID = i + 1,
                Category = GetCategoryEventDCM(i + 1),
                EventType = (EventEdgeType)d[o],
                SourceSelect = (SourceEventDCM)d[o + 1],
                Threshold = d.ToFloat(o + 2),
                Threshold2 = d.ToFloat(o + 4),
                Hysteresis = d.ToFloat(o + 6),
                TimeDelay = d.ToFloat(o + 8),
                EnableEventDO = (EnableState)d[o + 10],
            }));
            return c;
        }

        /// <summary>
        /// Event channels missing from ConfigEvents keep what the device holds.
        /// </summary>
        public void SetConfigDCMVer2(ushort unitID, ConfigDCM_New c)
        {
            // Read first so the spare words, and any event channels not in ConfigEvents, go back
            // as read.
            ushort[] d = ReadModuleConfig(unitID, 12 + 12 * DCMEventCount);
            d[0] = c.DCVoltageWindowTime;
            PutFloat(d, 1, c.DCVoltageMinimumMeasured);
            d[3] = c.DCCurrentWindowTime;
            PutFloat(d, 4, c.DCCurrentMinimumMeasured);
            d[6] = (ushort)c.DOPolarity;
            d[7] = (ushort)c.DOType;
            d[8] = c.DOPeriod;
            d[9] = c.DOOnTime;
            d[10] = c.AutoClearTime;
            d[11] = (ushort)c.VoltageReverse;
            // A null ConfigEvents leaves all nine event channels as the device holds them.
            if (c.ConfigEvents != null)
            {
                // Event ChannelIDs outside 1 to 9 are passed over.
                PutChannels(c.ConfigEvents, e => e.ChannelID - 1, DCMEventCount, 12, 12, (e, o) =>
                {
                    d[o] = (ushort)e.EventType;
                    d[o + 1] = (ushort)e.SourceSelect;
                    PutFloat(d, o + 2, e.Threshold);
                    PutFloat(d, o + 4, e.Threshold2);
                    PutFloat(d, o + 6, e.Hysteresis);
                    PutFloat(d, o + 8, e.TimeDelay);
                    d[o + 10] = (ushort)e.EnableEventDO;
                });
            }
            // The whole 120-word block is written and applied.
            WriteModuleConfig(unitID, d);
        }

        #endregion

        #region GW

        // Gateway: BaudRate, Parity, DataBits, StopBits, Delay, RespTimeout.
        public ConfigGW MakeConfigGW(ushort unitID)
        {
            // Only the six gateway words are read; the channels after them are left to
            // MakeConfigGWChannel.
            ushort[] d = ReadModuleConfig(unitID, 6);
            return new ConfigGW
            {
                SubunitID = unitID,
                BaudRate = (GatewayBaudRate)d[0],
                Parity = (GatewayParity)d[1],
                DataBits = (GatewayDataBits)d[2],
                StopBits = (GatewayStopBits)d[3],
                Delay = d[4],
                RespTimeout = d[5],
            };
        }

        public void SetConfigGW(ushort unitID, ConfigGW c)
        {
            // Six words from c alone, so this call does not write the channel words that follow in
            // the window.
            WriteModuleConfig(unitID, new ushort[]
            {
                (ushort)c.BaudRate, (ushort)c.Parity, (ushort)c.DataBits, (ushort)c.StopBits, c.Delay, c.RespTimeout,
            });
        }

        // The 60 gateway channels (1-60, as the GW flow view numbers them) follow the six gateway
        // words, six words each: DeviceID, FuncCode, RequestAddress (two words), Validity, Value.
        private const int GWChannelCount = 60;

        private List<ConfigGWChannel> MakeConfigGWChannel(ushort unitID)
        {
            // 366 words: six gateway words, then 60 channels of six words at 6 + 6·i.
            ushort[] d = ReadModuleConfig(unitID, 6 + 6 * GWChannelCount);
            // DeviceID and Value keep only the low byte of their words, so 0x0112 becomes 0x12.
            // Example: channel 60 starts at 360, with its address in 362-363, Validity at 364 and
            // Value at 365.
            return MakeChannels(GWChannelCount, 6, 6, (i, o) => new ConfigGWChannel
            {
                SubunitID = unitID,
                ChannelID = (ushort)(i + 1),
                DeviceID = (byte)d[o],
                FuncCode = (GatewayFuncCode)d[o + 1],
                RequestAddress = d.ToUInt32(o + 2),
                Validity = (EnableState)d[o + 4],
                Value = (byte)d[o + 5],
            });
        }

        /// <summary>
        /// Channels missing from the list keep what the device holds; the gateway words are
        /// written back as read.
        /// </summary>
        public void SetConfigGWChannel(ushort unitID, List<ConfigGWChannel> channels)
        {
            // Read first so the gateway words and unlisted channels are written back unchanged in
            // the 366-word block.
            ushort[] d = ReadModuleConfig(unitID, 6 + 6 * GWChannelCount);
            PutChannels(channels, c => c.ChannelID - 1, GWChannelCount, 6, 6, (c, o) =>
            {
                d[o] = c.DeviceID;
                d[o + 1] = (ushort)c.FuncCode;
                PutUInt32(d, o + 2, c.RequestAddress);
                d[o + 4] = (ushort)c.Validity;
                d[o + 5] = c.Value;
            });
            WriteModuleConfig(unitID, d);
        }

        private List<ushort> GetGWUnitIDs()
        {
            List<ushort> ids = new List<ushort>();
            // Each call reads the managed list and the subunit states from the device.
            foreach (ItemA2300SubunitStateInfo info in GetListComplexSubunitStateInfo())
            {
                // Managed entries that are not connected are skipped; IsManaged and IsConnected
                // count only when true.
                if (info.IsManaged != true || info.IsConnected != true) continue;
                if (SubunitTypeTranslater.GetProductType(info.UnitType) != ManagedSubunitType.GW) continue;
                ids.Add(info.UnitID);
            }
            return ids;
        }

        /// <summary>
        /// Setups of every managed, connected gateway.
        /// </summary>
        public List<ConfigGW> GetConfigGWList()
        {
            List<ConfigGW> list = new List<ConfigGW>();
            // One six-word window read per gateway, in the order the state list gives.
            foreach (ushort id in GetGWUnitIDs()) list.Add(MakeConfigGW(id));
            return list;
        }

        /// <summary>
        /// Channels of one gateway, or of every managed, connected gateway when gwid is null.
        /// </summary>
        public List<ConfigGWChannel> GetConfigGWChannelList(ushort? gwid = null)
        {
            // A given gwid is read directly, with no check that it is a managed, connected
            // gateway.
            if (gwid.HasValue) return MakeConfigGWChannel(gwid.Value);
            List<ConfigGWChannel> list = new List<ConfigGWChannel>();
            // Channel IDs run 1-60 for each gateway, so entries are told apart by SubunitID.
            foreach (ushort id in GetGWUnitIDs()) list.AddRange(MakeConfigGWChannel(id));
            return list;
        }

        #endregion
    }
}
