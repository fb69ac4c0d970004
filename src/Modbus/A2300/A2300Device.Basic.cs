/*
 * Reads and writes the device's basic setup, control and information registers through _client.
 * Many setup blocks are mapped by a Biz* handler passed to GetStuff or SetStuff. The others are
 * read and written here word by word: each such block has an apply word at its base address and
 * its values in the registers that follow, and 1 is written to the apply word after the values.
 * Control registers are written directly without an apply word, and information blocks are only
 * read and then split into Stuff fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using A2300SetupManager.Modbus.Extensions;

namespace A2300SetupManager.Modbus.A2300
{
    /// <summary>
    /// General and event setups, controls and information of View/A2300Basic and View/A2300DataBackup:
    /// over the Biz* handlers where they hold the registers, else at the A2300RegisterMap addresses.
    /// </summary>
    public partial class A2300Device
    {
        #region Setups over the Biz* handlers

        public void SetGeneralConfig(StuffA2300GeneralConfig r) => _client.SetStuff(new BizA2300GeneralConfig(), r);

        /// <summary>
        /// Writes only the parts given (null: left as the device holds it), then the apply word.
        /// </summary>
        public void SetGeneralConfigSeparately(byte[] userArea, DateTime? systemUtc, short? timezoneOffset, EnableState? touchBeep)
        {
            // data is the first value register after the apply word, and the offsets below count
            // from it. The system time therefore lands at GeneralConfig + 17 and + 18, the
            // time-zone offset at + 19 and the touch beep at + 20.
            uint data = A2300RegisterMap.GeneralConfig + 1u;
            if (userArea != null)
            {
                // Bytes are packed two per word, with the even-indexed byte high: {0x12, 0x34,
                // 0x56} gives the words 0x1234 and 0x5600. Bytes beyond the area are dropped, and
                // a short array is padded with zero words because the whole area is always
                // written.
                ushort[] area = new ushort[BizA2300GeneralConfig.UserAreaWords];
                for (int i = 0; i < userArea.Length && i < 2 * area.Length; i++)
                    area[i / 2] |= (ushort)(i % 2 == 0 ? userArea[i] << 8 : userArea[i]);
                _client.WriteMultipleRegisters(data, (uint)area.Length, area);
            }
            if (systemUtc.HasValue)
            {
                // SpecifyKind relabels the value as UTC without converting it, so the value passed
                // in must already be UTC. The seconds since the Unix epoch are written high word
                // first: 0x00010002 becomes the words 1 and 2.
                uint seconds = (uint)(DateTime.SpecifyKind(systemUtc.Value, DateTimeKind.Utc) - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
                _client.WriteMultipleRegisters(data + 16, 2, new ushort[] { (ushort)(seconds >> 16), (ushort)seconds });
            }
            // A negative offset is stored in two's complement: -60 is written as 65476.
            if (timezoneOffset.HasValue) _client.WriteSingleRegister(data + 18, (ushort)timezoneOffset.Value);
            if (touchBeep.HasValue) _client.WriteSingleRegister(data + 19, (ushort)touchBeep.Value);
            // The apply word is written last, and on every call, even when all four parts are
            // null.
            _client.WriteSingleRegister(A2300RegisterMap.GeneralConfig, 1);
        }

        public void SetMeasurementConfig(StuffA2300MeasurementConfig r) => _client.SetStuff(new BizA2300MeasurementConfig(), r);

        public StuffA2300AggregationConfig GetAggregationConfig() => _client.GetStuff(new BizA2300AggregationConfig());
        public void SetAggregationConfig(StuffA2300AggregationConfig r) => _client.SetStuff(new BizA2300AggregationConfig(), r);

        public StuffA2300DIDOConfig GetDIDOConfig() => _client.GetStuff(new BizA2300DIDOConfig());
        public void SetDIDOConfig(StuffA2300DIDOConfig r) => _client.SetStuff(new BizA2300DIDOConfig(), r);

        /// <summary>
        /// The MAC address, outside the handler's block, comes from the system information.
        /// </summary>
        public StuffA2300NetworkConfig GetNetworkConfig()
        {
            StuffA2300NetworkConfig r = _client.GetStuff(new BizA2300NetworkConfig());
            // The handler's read does not include the MAC, so the three words at SystemInfo + 23
            // are fetched in a second request. A null result skips this step.
            if (r != null) r.EthernetMacAddress = ReadWords(A2300RegisterMap.SystemInfo + 23u, 3).ToByteArray(0, 3);
            return r;
        }
        public void SetNetworkConfig(StuffA2300NetworkConfig r) => _client.SetStuff(new BizA2300NetworkConfig(), r);

        public StuffA2300SerialConfig GetSerialConfig() => _client.GetStuff(new BizA2300SerialConfig());
        public void SetSerialConfig(StuffA2300SerialConfig r) => _client.SetStuff(new BizA2300SerialConfig(), r);

        public StuffA2300NtpConfig GetNtpConfig() => _client.GetStuff(new BizA2300NtpConfig());
        public void SetNtpConfig(StuffA2300NtpConfig r) => _client.SetStuff(new BizA2300NtpConfig(), r);

        public StuffA2300LedControlConfig GetLedControlConfig() => _client.GetStuff(new BizA2300LedControlConfig());
        public void SetLedControlConfig(StuffA2300LedControlConfig r) => _client.SetStuff(new BizA2300LedControlConfig(), r);

        public StuffA2300DipSwellConfig GetDipSwellConfig() => _client.GetStuff(new BizA2300DipSwellConfig());
        public void SetDipSwellConfig(StuffA2300DipSwellConfig r) => _client.SetStuff(new BizA2300DipSwellConfig(), r);

        public StuffA2300EventConfig GetEventConfig() => _client.GetStuff(new BizA2300EventConfig());
        public void SetEventConfig(StuffA2300EventConfig r) => _client.SetStuff(new BizA2300EventConfig(), r);

        #endregion

        #region Setups at A2300RegisterMap

        private ushort[] ReadWords(uint address, int length)
        {
            ushort[] data = new ushort[length];
            _client.ReadHoldingRegisters(address, (uint)length, data);
            return data;
        }

        /// <summary>
        /// The words after the apply word, then 1 to the apply word.
        /// </summary>
        private void WriteSetup(uint applyAddress, ushort[] data)
        {
            // Values go out first and the apply word second, so the apply word is set only after
            // the whole block is written; data[0] lands at applyAddress + 1.
            _client.WriteMultipleRegisters(applyAddress + 1, (uint)data.Length, data);
            _client.WriteSingleRegister(applyAddress, 1);
        }

        public StuffA2300SystemConfig GetSystemConfig()
        {
            // Reading starts after the apply word, in the same layout that SetSystemConfig writes,
            // so a value read can be written back unchanged. Raw words are cast straight to the
            // enum types, so undefined values pass through.
            ushort[] d = ReadWords(A2300RegisterMap.SystemConfig + 1u, 3);
            return new StuffA2300SystemConfig { PowerType = (SystemPowerType)d[0], PcbRevision = (short)d[1], Inverter = (EnableState)d[2] };
        }

        public void SetSystemConfig(StuffA2300SystemConfig r)
        {
            WriteSetup(A2300RegisterMap.SystemConfig, new ushort[] { (ushort)r.PowerType, (ushort)r.PcbRevision, (ushort)r.Inverter });
        }

        public StuffA2300TouchConfig GetTouchConfig()
        {
            // Seven words, in the order SetTouchConfig writes them; if either list changes, the
            // other must change with it.
            ushort[] d = ReadWords(A2300RegisterMap.TouchConfig + 1u, 7);
            return new StuffA2300TouchConfig
            {
                TouchSensitivity = (TouchSensitivity)d[0],
                TouchBeepSoundEnable = (EnableState)d[1],
                TouchSamplingPeriod = d[2],
                TouchFilterWindowSize = d[3],
                TouchDownThreshold = d[4],
                TouchUpThreshold = d[5],
                TouchCoverType = (TouchCover)d[6],
            };
        }

        public void SetTouchConfig(StuffA2300TouchConfig r)
        {
            WriteSetup(A2300RegisterMap.TouchConfig, new ushort[]
            {
                (ushort)r.TouchSensitivity, (ushort)r.TouchBeepSoundEnable, r.TouchSamplingPeriod, r.TouchFilterWindowSize,
                r.TouchDownThreshold, r.TouchUpThreshold, (ushort)r.TouchCoverType,
            });
        }

        public StuffA2300UIConfig GetUIConfig()
        {
            // Reserved1 is read and written back like every other word, which keeps all twelve
            // positions aligned with SetUIConfig.
            ushort[] d = ReadWords(A2300RegisterMap.UIConfig + 1u, 12);
            return new StuffA2300UIConfig
            {
                BacklightOffTimeout = d[0],
                SetupExitTimeout = d[1],
                EnergyDisplayType = (EnergyDisplayType)d[2],
                LocalSetupLock = (LockType)d[3],
                Reserved1 = d[4],
                EventBacklightTime = d[5],
                EventLedTimeout = d[6],
                BacklightDutyHigh = d[7],
                BacklightDutyMiddle = d[8],
                BacklightDutyLow = d[9],
                EventBacklightOnPeriod = d[10],
                EventBacklightOnHoldTime = d[11],
            };
        }

        public void SetUIConfig(StuffA2300UIConfig r)
        {
            WriteSetup(A2300RegisterMap.UIConfig, new ushort[]
            {
                r.BacklightOffTimeout, r.SetupExitTimeout, (ushort)r.EnergyDisplayType, (ushort)r.LocalSetupLock, r.Reserved1,
                r.EventBacklightTime, r.EventLedTimeout, r.BacklightDutyHigh, r.BacklightDutyMiddle, r.BacklightDutyLow,
                r.EventBacklightOnPeriod, r.EventBacklightOnHoldTime,
            });
        }

        #endregion

        #region Controls

        public StuffA2300DIDOControl GetDIDOControlState()
        {
            // Unlike the setups, this control block starts at its base address. Word 0 is the DO
            // state, the same register SetDOOutput writes.
            ushort[] d = ReadWords(A2300RegisterMap.DIDOControl, 4);
            return new StuffA2300DIDOControl { DOState = d[0], DOPinState = d[1], DI1State = d[2], DI2State = d[3] };
        }

        /// <summary>
        /// 0 turns the DO off, 1 on.
        /// </summary>
        public void SetDOOutput(ushort state) => _client.WriteSingleRegister(A2300RegisterMap.DIDOControl, state);

        public StuffA2300DisplayModeControl GetDisplayModeControl()
        {
            return new StuffA2300DisplayModeControl { Mode = (DisplayMode)ReadWords(A2300RegisterMap.DisplayModeControl, 1)[0] };
        }

        public void SetDisplayModeControl(StuffA2300DisplayModeControl r) => _client.WriteSingleRegister(A2300RegisterMap.DisplayModeControl, (ushort)r.Mode);

        public StuffA2300MeasurementControl GetMeasurementControl()
        {
            ushort[] d = ReadWords(A2300RegisterMap.MeasurementControl, 5);
            return new StuffA2300MeasurementControl
            {
                SubDemandSyncCommand = d[0] != 0,
                DemandReset = d[1] != 0,
                MinMaxReset = d[2] != 0,
                EnergyReset = d[3] != 0,
                DemoMode = (DemoModeA2300Type)d[4],
            };
        }

        public void SetMeasurementControl(StuffA2300MeasurementControl r)
        {
            Func<bool, ushort> w = f => f ? (ushort)1 : (ushort)0;
            // All five words are written at once, so any reset flag left false is written as 0 and
            // DemoMode is rewritten as well.
            _client.WriteMultipleRegisters(A2300RegisterMap.MeasurementControl, 5, new ushort[]
            {
                w(r.SubDemandSyncCommand), w(r.DemandReset), w(r.MinMaxReset), w(r.EnergyReset), (ushort)r.DemoMode,
            });
        }

        /// <summary>
        /// Writes only word 4 of the measurement control block, the DemoMode word, and leaves the
        /// reset words untouched.
        /// </summary>
        public void SetDemoMode(DemoModeA2300Type mode) => _client.WriteSingleRegister(A2300RegisterMap.MeasurementControl + 4u, (ushort)mode);

        /// <summary>
        /// Reads one word at ResetKey; SetResetKey writes its key to SystemReset, which is a
        /// separate address.
        /// </summary>
        public ushort GetResetKey() => ReadWords(A2300RegisterMap.ResetKey, 1)[0];

        public void SetResetKey(ushort key) => _client.WriteSingleRegister(A2300RegisterMap.SystemReset, key);

        /// <summary>
        /// Each clear command writes 1 to its own register.
        /// </summary>
        public void SetEventDisplayClear() => _client.WriteSingleRegister(A2300RegisterMap.EventDisplayClear, 1);

        public void SetEventMeasurementClear() => _client.WriteSingleRegister(A2300RegisterMap.EventMeasurementClear, 1);

        public void SetEventSystemClear() => _client.WriteSingleRegister(A2300RegisterMap.EventSystemClear, 1);

        #endregion

        #region Information

        public StuffA2300SystemInfo GetSystemInfo()
        {
            // One 34-word read with fixed offsets: the serial number is in words 1–2, the vendor
            // name runs from word 3 up to the versions at words 19–22, and the MAC is in words
            // 23–25. Every later field takes one word.
            ushort[] d = ReadWords(A2300RegisterMap.SystemInfo, 34);
            return new StuffA2300SystemInfo
            {
                ProductID = d[0],
                SerialNumber = d.ToUInt32(1),
                VendorName = d.ToStringWithAsciiEncoding(3, 16),
                HardwareVersion = d[19],
                ApplicationVersion = d[20],
                FirmwareVersion = d[21],
                MapVersion = d[22],
                EthernetMacAddress = d.ToByteArray(23, 3),
                BootloaderVersion = d[26],
                KernelVersion = d[27],
                ApplicationRevisionNumber = d[28],
                PTBootloaderVersion = d[29],
                EthernetSwitchType = (EthernetSwitchType)d[30],
                FlashMemoryType = (FlashMemoryType)d[31],
                PcbRevisionNumber = d[32],
                WatchdogCapable = (EnableState)d[33],
            };
        }

        /// <summary>
        /// One entry per connected subunit, in chain order.
        /// </summary>
        public List<StuffA2300SubunitInfo> GetSubunitInfoList()
        {
            // Makes one extra read per subunit after the state list. Each unit's block is 8
            // registers apart and only its first 5 words are read: UnitID 3 reads SubunitInfo + 24
            // through + 28.
            return GetSubunitStateInfoList().Select(s =>
            {
                ushort[] d = ReadWords(A2300RegisterMap.SubunitInfo + 8u * s.UnitID, 5);
                return new StuffA2300SubunitInfo
                {
                    SubunitID = s.UnitID,
                    SubunitType = s.UnitType,
                    SerialNumber = d.ToUInt32(0),
                    HardwareVersion = d[2],
                    FirmwareVersion = d[3],
                    BootloaderVersion = d[4],
                };
            }).ToList();
        }

        #endregion
    }
}
