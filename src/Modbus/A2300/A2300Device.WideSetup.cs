using System;
using System.Collections.Generic;
using System.Linq;
using A2300SetupManager.Modbus.A2300.Config;

namespace A2300SetupManager.Modbus.A2300
{
    /// <summary>
    /// Module setups and controls of the A2300Wide views: lists over every managed, connected
    /// module of a type (built on the per-module members of A2300Device.ModuleConfig.cs), the DO
    /// control through the control block at 4301 (as the DCM control), the groups at
    /// A2300RegisterMap.SubunitGroups, ID assignment and the managed list.
    /// </summary>
    public partial class A2300Device
    {
        private List<ItemA2300SubunitStateInfo> GetModules(params ManagedSubunitType[] types)
        {
            return GetListComplexSubunitStateInfo()
                .Where(f => f.IsManaged == true && f.IsConnected == true && types.Contains(f.UnitType.GetProductType()))
                .ToList();
        }

        #region CT

        public List<ConfigCT> GetConfigCTList()
        {
            var list = new List<ConfigCT>();
            foreach (var info in GetModules(ManagedSubunitType.CT3P, ManagedSubunitType.CT1P2F, ManagedSubunitType.CT1P, ManagedSubunitType.CT1P3))
            {
                var type = info.UnitType.GetProductType();
                if (type == ManagedSubunitType.CT3P || type == ManagedSubunitType.CT1P2F)
                    list.Add(GetConfigCT3P(info.UnitID, info.UnitType));
                else
                    list.Add(GetConfigCT1P(info.UnitID, info.UnitType));
            }
            return list;
        }

        public List<ConfigCT1P3F> GetConfigCT1P3FList()
        {
            return GetModules(ManagedSubunitType.CT1P3F, ManagedSubunitType.CT1P3FD)
                .Select(f => GetConfigCT1P3F(f.UnitID, f.UnitType)).ToList();
        }

        public void UpdateCTConfigs(List<ConfigCT> configs)
        {
            foreach (var c in configs)
            {
                if (c is ConfigCT3P) UpdateCT3PConfig((ConfigCT3P)c);
                else if (c is ConfigCT1P) UpdateCT1PConfig((ConfigCT1P)c);
                else if (c is ConfigCT1P3F) UpdateCT1P3FConfig((ConfigCT1P3F)c);
            }
        }

        #endregion

        #region Other modules

        public List<ConfigDOChannel> GetConfigDOChannelList()
        {
            return GetModules(ManagedSubunitType.DO).SelectMany(f => MakeConfigDOChannel(f.UnitID)).ToList();
        }

        public List<ConfigIDCChannel> GetConfigIDCChannelList()
        {
            return GetModules(ManagedSubunitType.IDC).SelectMany(f => MakeConfigIDCChannel(f.UnitID)).ToList();
        }

        public List<ConfigVDCChannel> GetConfigVDCChannelList()
        {
            return GetModules(ManagedSubunitType.VDC).SelectMany(f => MakeConfigVDCChannel(f.UnitID)).ToList();
        }

        public List<ConfigGAS> GetConfigGASList()
        {
            return GetModules(ManagedSubunitType.GAS).Select(f => MakeConfigGAS(f.UnitID)).ToList();
        }

        public List<ConfigSM> GetConfigSMList()
        {
            return GetModules(ManagedSubunitType.SMOKE).Select(f => MakeConfigSM(f.UnitID)).ToList();
        }

        public List<ConfigTEMP> GetConfigTEMPList()
        {
            return GetModules(ManagedSubunitType.TEMP).Select(f => MakeConfigTEMP(f.UnitID)).ToList();
        }

        public List<ConfigDCM_New> GetConfigDCMVer2List()
        {
            return GetModules(ManagedSubunitType.DCM).Select(f => MakeConfigDCMVer2(f.UnitID, f.UnitType)).ToList();
        }

        #endregion

        #region DO control

        // The control block of MakeControlDCM / SetControlDCM: unit ID at 4301, apply word at 4302,
        // module kind at 4303 (DCM 6, DO 2), then command and counter clear of each channel from
        // 4304, the command flags at 4320 and the clear flags at 4321 (one bit a channel).
        private const int DOChannelCount = 8;

        public List<ControlDOChannel> GetControlDOChannelList()
        {
            var list = new List<ControlDOChannel>();
            foreach (var info in GetModules(ManagedSubunitType.DO))
            {
                _client.WriteSingleRegister(4301, info.UnitID);
                var d = new ushort[2 + 2 * DOChannelCount];
                _client.ReadHoldingRegisters(4302, (uint)d.Length, d);
                for (int i = 0; i < DOChannelCount; i++)
                {
                    list.Add(new ControlDOChannel
                    {
                        SubunitID = info.UnitID,
                        ChannelID = (ushort)(i + 1),
                        Command = (DigitalOutputCommand)d[2 + 2 * i],
                        ResetPulse = (ClearType)d[3 + 2 * i],
                    });
                }
            }
            return list;
        }

        /// <summary>
        /// Sends the command of the channels with FlagCommand and the counter clear of those with
        /// FlagClear.
        /// </summary>
        public void SetControlDOChannelList(ushort unitID, List<ControlDOChannel> channels)
        {
            _client.WriteSingleRegister(4301, unitID);
            _client.WriteSingleRegister(4303, 2);

            var cmds = new ushort[2 * DOChannelCount + 2];
            foreach (var c in channels)
            {
                if (c.ChannelID < 1 || c.ChannelID > DOChannelCount) continue;
                int i = c.ChannelID - 1;
                cmds[2 * i] = (ushort)c.Command;
                cmds[2 * i + 1] = (ushort)c.ResetPulse;
                if (c.FlagCommand) cmds[2 * DOChannelCount] |= (ushort)(1 << i);
                if (c.FlagClear) cmds[2 * DOChannelCount + 1] |= (ushort)(1 << i);
            }
            _client.WriteMultipleRegisters(4304, (uint)cmds.Length, cmds);
            _client.WriteSingleRegister(4302, 1);
        }

        #endregion

        #region Groups, IDs, managed list

        public List<ItemA2300SubunitGroupInfo> GetSubunitGroupInfoList()
        {
            var list = new List<ItemA2300SubunitGroupInfo>();
            for (ushort id = 1; id <= A2300RegisterMap.SubunitGroupCount; id++)
                list.Add(GetSubunitGroupInfo(id));
            return list;
        }

        /// <summary>
        /// Writes each group to its slot; groups outside 1-11 are skipped.
        /// </summary>
        public void SetSubunitGroupInfoList(List<ItemA2300SubunitGroupInfo> groups)
        {
            foreach (var g in groups)
            {
                if (g.GroupID < 1 || g.GroupID > A2300RegisterMap.SubunitGroupCount) continue;
                var data = new ushort[] { (ushort)g.Enabled, (ushort)g.UnitIDPhaseA, (ushort)g.UnitIDPhaseB, (ushort)g.UnitIDPhaseC };
                _client.WriteMultipleRegisters((uint)(A2300RegisterMap.SubunitGroups + 4 * (g.GroupID - 1)), 4, data);
            }
        }

        /// <summary>
        /// Gives the connected subunits IDs by the method: Reset 255 to all; the others number
        /// port A and port B as the method names (by 2: one port the even, the other the odd IDs;
        /// by 1: one port first, the other after it). The IDs go out in chain order, port A first.
        /// </summary>
        public void AssignSubunitIDs(SubunitIDAssignMethod method)
        {
            var states = GetSubunitStateInfoList();
            int countA = states.Count(f => f.Port == RJ12PortType.A);
            int countB = states.Count - countA;
            var ids = new List<ushort>();
            for (int i = 0; i < states.Count; i++)
            {
                bool isA = states[i].Port == RJ12PortType.A;
                int n = isA ? states.Take(i).Count(f => f.Port == RJ12PortType.A) : states.Take(i).Count(f => f.Port != RJ12PortType.A);
                switch (method)
                {
                    case SubunitIDAssignMethod.Reset: ids.Add(255); break;
                    case SubunitIDAssignMethod.LeftFirstIncrementBy2: ids.Add((ushort)(2 * n + (isA ? 0 : 1))); break;
                    case SubunitIDAssignMethod.RightFirstIncrementBy2: ids.Add((ushort)(2 * n + (isA ? 1 : 0))); break;
                    case SubunitIDAssignMethod.LeftFirstIncrementBy1: ids.Add((ushort)(isA ? n : countA + n)); break;
                    case SubunitIDAssignMethod.RightFirstIncrementBy1: ids.Add((ushort)(isA ? countB + n : n)); break;
                    default: throw new ArgumentException("Invalid assign method: " + method);
                }
            }
            AssignSubunitIDs(ids.ToArray());
        }

        /// <summary>
        /// Makes every connected subunit managed, with its product type.
        /// </summary>
        public void UpdateManagedSubunitsAvailable()
        {
            var managed = new Dictionary<ushort, ManagedSubunitType>();
            foreach (var info in GetSubunitStateInfoList())
            {
                if (!managed.ContainsKey(info.UnitID))
                    managed.Add(info.UnitID, info.UnitType.GetProductType());
            }
            UpdateManagedSubunits(managed);
        }

        #endregion
    }
}
