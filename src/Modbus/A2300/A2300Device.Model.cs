using System;
using System.Collections.Generic;
using System.Linq;
using A2300SetupManager.Modbus.A2300.Config;
using A2300SetupManager.Modbus.A2300.UserExpr;
using A2300SetupManager.Modbus.A2300.Waveform;
using A2300SetupManager.Modbus.Extensions;
using A2300SetupManager.Util;

namespace A2300SetupManager.Modbus.A2300
{
    /// <summary>
    /// General device members: unlocks, model, general and measurement setups, subunit IDs, the
    /// managed list, subunit states and groups, altered waveforms, energy backups and user
    /// expressions. Addresses the code gives are used as given; the rest are in A2300RegisterMap.
    /// </summary>
    public partial class A2300Device
    {
        #region Unlock, model, general setups

        public void UnlockControl()
        {
            _client.WriteSingleRegister(A2300RegisterMap.UnlockControl, 1);
        }

        public void UnlockSetup()
        {
            _client.WriteSingleRegister(A2300RegisterMap.UnlockSetup, 1);
        }

        public void UnlockSetupForSystem()
        {
            _client.WriteSingleRegister(A2300RegisterMap.UnlockSetupForSystem, 1);
        }

        public ModelTypeA2300 GetModelType()
        {
            ushort[] data = new ushort[1];
            _client.ReadHoldingRegisters(A2300RegisterMap.ModelType, 1, data);
            return (ModelTypeA2300)data[0];
        }

        public StuffA2300GeneralConfig GetGeneralConfig()
        {
            return _client.GetStuff<StuffA2300GeneralConfig>(new BizA2300GeneralConfig());
        }

        public StuffA2300MeasurementConfig GetMeasurementConfig()
        {
            return _client.GetStuff<StuffA2300MeasurementConfig>(new BizA2300MeasurementConfig());
        }

        #endregion

        #region Subunit IDs, managed list, states, groups

        /// <summary>
        /// Clears the IDs of every subunit on both ports.
        /// </summary>
        public void ClearSubunitIDs()
        {
            _client.WriteSingleRegister(A2300RegisterMap.SubunitIDCommand, 1);
        }

        /// <summary>
        /// Gives the subunits the IDs in chain order; at most 40 are sent.
        /// </summary>
        public void AssignSubunitIDs(ushort[] ids)
        {
            int count = Math.Min(ids.Length, 40);
            ushort[] data = new ushort[1 + count];
            data[0] = (ushort)count;
            Array.Copy(ids, 0, data, 1, count);
            _client.WriteMultipleRegisters(A2300RegisterMap.SubunitIDCommand + 1, (uint)data.Length, data);
            _client.WriteSingleRegister(A2300RegisterMap.SubunitIDCommand, 2);
        }

        /// <summary>
        /// Replaces the managed list: IDs 0-39 of the map get their type, every other ID is
        /// unmanaged.
        /// </summary>
        public void UpdateManagedSubunits(Dictionary<ushort, ManagedSubunitType> managed)
        {
            ushort[] data = Enumerable.Repeat((ushort)0xFFFF, 40).ToArray();
            foreach (KeyValuePair<ushort, ManagedSubunitType> kv in managed)
            {
                if (kv.Key < 40) data[kv.Key] = (ushort)kv.Value;
            }
            _client.WriteMultipleRegisters(A2300RegisterMap.ManagedSubunits + 1, 40, data);
            _client.WriteSingleRegister(A2300RegisterMap.ManagedSubunits, 1);
        }

        /// <summary>
        /// The connected subunits from the block at 971: word 1 counts those on port A, word 2 those
        /// on port B; their IDs follow from word 3 and their detailed types from word 43, port A
        /// first. Connection: ID cleared for ID 255 (as a reset gives), ID conflicted for an ID held
        /// twice, identified for a unique ID of a known type, else ID unique.
        /// </summary>
        public List<ItemA2300SubunitStateInfo> GetSubunitStateInfoList()
        {
            ushort[] dataA = new ushort[83];
            _client.ReadHoldingRegisters(971, 83, dataA);
            int count = Math.Min(dataA[1] + dataA[2], 40);
            List<ItemA2300SubunitStateInfo> list = new List<ItemA2300SubunitStateInfo>();
            for (int i = 0; i < count; i++)
            {
                list.Add(new ItemA2300SubunitStateInfo
                {
                    UnitID = dataA[3 + i],
                    UnitType = dataA[43 + i],
                    Port = i < dataA[1] ? RJ12PortType.A : RJ12PortType.B,
                    IsConnected = true,
                    Connection = dataA[3 + i] == 255 ? SubunitConnectionState.IDCleared
                        : dataA.Skip(3).Take(count).Count(f => f == dataA[3 + i]) > 1 ? SubunitConnectionState.IDConflicted
                        : dataA[43 + i].GetProductType() != (ManagedSubunitType)0xFFFF ? SubunitConnectionState.Identified
                        : SubunitConnectionState.IDUnique,
                });
            }
            return list;
        }

        /// <summary>
        /// Connected subunits marked with whether they are managed, followed by the managed ones
        /// that are not connected (their UnitType is the managed type code). Managed ones gather
        /// data; a connected one whose product differs from its managed type has its setup changed.
        /// </summary>
        public List<ItemA2300SubunitStateInfo> GetListComplexSubunitStateInfo()
        {
            ushort[] managed = new ushort[40];
            _client.ReadHoldingRegisters(A2300RegisterMap.ManagedSubunits + 1, 40, managed);

            List<ItemA2300SubunitStateInfo> list = GetSubunitStateInfoList();
            List<ushort> connectedIDs = list.Select(f => f.UnitID).ToList();
            foreach (ItemA2300SubunitStateInfo info in list)
            {
                info.IsManaged = info.UnitID < 40 && managed[info.UnitID] != 0xFFFF;
                if (info.IsManaged != true) continue;
                info.DataGathering = SubunitDataGatheringState.Managed;
                if (managed[info.UnitID] != (ushort)info.UnitType.GetProductType()) info.SetupChanged = SubunitSetupChangedState.Changed;
            }

            for (ushort id = 0; id < 40; id++)
            {
                if (managed[id] == 0xFFFF || connectedIDs.Contains(id)) continue;
                list.Add(new ItemA2300SubunitStateInfo
                {
                    UnitID = id,
                    UnitType = managed[id],
                    IsManaged = true,
                    IsConnected = false,
                    DataGathering = SubunitDataGatheringState.Managed,
                });
            }
            return list;
        }

        /// <summary>
        /// The detailed type of a connected subunit; invalid when the ID is not connected or
        /// appears more than once.
        /// </summary>
        public AResult<ushort> GetA2300UnitTypeInfo(ushort unitID)
        {
            var dictUnit = GetSubunitStateInfoList()
                .GroupBy(f => f.UnitID)
                .Where(f => f.Count() == 1)
                .ToDictionary(f => f.Key, f => f.First().UnitType);
            return dictUnit.GetOrFail(unitID);
        }

        public AResult<ushort> GetSubunitType(ushort unitID)
        {
            return GetA2300UnitTypeInfo(unitID);
        }

        /// <summary>
        /// Null for an ID outside 1-11.
        /// </summary>
        public ItemA2300SubunitGroupInfo GetSubunitGroupInfo(ushort groupID)
        {
            if (groupID < 1 || groupID > A2300RegisterMap.SubunitGroupCount) return null;

            ushort[] data = new ushort[4];
            _client.ReadHoldingRegisters((uint)(A2300RegisterMap.SubunitGroups + 4 * (groupID - 1)), 4, data);
            return new ItemA2300SubunitGroupInfo
            {
                GroupID = groupID,
                Enabled = (GroupEnableType)data[0],
                UnitIDPhaseA = data[1],
                UnitIDPhaseB = data[2],
                UnitIDPhaseC = data[3],
            };
        }

        #endregion

        #region Altered waveform

        public WaveformDataAltered GetWaveformDataAltered(ushort unitID)
        {
            int size = WaveformDataAltered.SIZE;
            _client.WriteSingleRegister(A2300RegisterMap.WaveformAlteredSelect, unitID);
            ushort[] data = new ushort[3 * 2 * size];
            _client.ReadHoldingRegisters(A2300RegisterMap.WaveformAlteredSelect + 1, (uint)data.Length, data);

            WaveformDataAltered w = new WaveformDataAltered();
            for (int i = 0; i < size; i++)
            {
                w.PhaseA_Waveform[i] = data.ToFloat(2 * i);
                w.PhaseB_Waveform[i] = data.ToFloat(2 * (size + i));
                w.PhaseC_Waveform[i] = data.ToFloat(2 * (2 * size + i));
            }
            return w;
        }

        #endregion

        #region Energy backup

        // Backup window: unit ID, apply word, then per feeder ten words (KWh received, delivered,
        // KVARh received, delivered, KVAh, each two words) for CT modules, or four words (Wh
        // received, delivered) for DCM. It is read and written as the module window is.

        private static FeederType[] GetFeeders(ManagedSubunitType type)
        {
            switch (type)
            {
                case ManagedSubunitType.CT3P:
                case ManagedSubunitType.CT1P:
                case ManagedSubunitType.CT1P3:
                    return new[] { FeederType.None };
                case ManagedSubunitType.CT1P2F:
                    return new[] { FeederType.First, FeederType.Second };
                case ManagedSubunitType.CT1P3F:
                case ManagedSubunitType.CT1P3FD:
                    return new[] { FeederType.First, FeederType.Second, FeederType.Third };
                default:
                    return new FeederType[0];
            }
        }

        /// <summary>
        /// Energy counters of every managed, connected CT module, one entry per feeder.
        /// </summary>
        public List<BackupDataCT> GetBackupDataList()
        {
            List<BackupDataCT> list = new List<BackupDataCT>();
            foreach (ItemA2300SubunitStateInfo info in GetListComplexSubunitStateInfo())
            {
                if (info.IsManaged != true || info.IsConnected != true) continue;
                FeederType[] feeders = GetFeeders(SubunitTypeTranslater.GetProductType(info.UnitType));
                if (feeders.Length == 0) continue;

                ushort[] d = ReadModuleConfig(info.UnitID, 10 * feeders.Length, A2300RegisterMap.BackupDataSelect);
                for (int i = 0; i < feeders.Length; i++)
                {
                    list.Add(new BackupDataCT
                    {
                        SubunitID = info.UnitID,
                        SubunitType = info.UnitType,
                        FeederID = feeders[i],
                        KWh_Received = d.ToUInt32(10 * i),
                        KWh_Delivered = d.ToUInt32(10 * i + 2),
                        KVARh_Received = d.ToUInt32(10 * i + 4),
                        KVARh_Delivered = d.ToUInt32(10 * i + 6),
                        KVAh = d.ToUInt32(10 * i + 8),
                    });
                }
            }
            return list;
        }

        /// <summary>
        /// Writes each module's feeders together; a feeder missing from the list keeps what the
        /// device holds.
        /// </summary>
        public void UpdateSubunitBackupData(List<BackupDataCT> data)
        {
            foreach (var unit in data.GroupBy(f => f.SubunitID))
            {
                int feeders = Math.Max(1, unit.Max(f => f.FeederID == FeederType.None ? 1 : (int)f.FeederID));
                ushort[] d = ReadModuleConfig(unit.Key, 10 * feeders, A2300RegisterMap.BackupDataSelect);
                foreach (BackupDataCT b in unit)
                {
                    int o = 10 * (b.FeederID == FeederType.None ? 0 : (int)b.FeederID - 1);
                    PutUInt32(d, o, b.KWh_Received);
                    PutUInt32(d, o + 2, b.KWh_Delivered);
                    PutUInt32(d, o + 4, b.KVARh_Received);
                    PutUInt32(d, o + 6, b.KVARh_Delivered);
                    PutUInt32(d, o + 8, b.KVAh);
                }
                WriteModuleConfig(unit.Key, d, A2300RegisterMap.BackupDataSelect);
            }
        }

        public List<BackupDataDCM> GetBackupDataListDCM()
        {
            List<BackupDataDCM> list = new List<BackupDataDCM>();
            foreach (ItemA2300SubunitStateInfo info in GetListComplexSubunitStateInfo())
            {
                if (info.IsManaged != true || info.IsConnected != true) continue;
                if (SubunitTypeTranslater.GetProductType(info.UnitType) != ManagedSubunitType.DCM) continue;

                ushort[] d = ReadModuleConfig(info.UnitID, 4, A2300RegisterMap.BackupDataSelect);
                list.Add(new BackupDataDCM
                {
                    SubunitID = info.UnitID,
                    SubunitType = info.UnitType,
                    WhReceived = d.ToUInt32(0),
                    WhDelivered = d.ToUInt32(2),
                });
            }
            return list;
        }

        public void UpdateSubunitBackupDataDCM(List<BackupDataDCM> data)
        {
            foreach (BackupDataDCM b in data)
            {
                ushort[] d = new ushort[4];
                PutUInt32(d, 0, b.WhReceived);
                PutUInt32(d, 2, b.WhDelivered);
                WriteModuleConfig(b.SubunitID, d, A2300RegisterMap.BackupDataSelect);
            }
        }

        #endregion

        #region User expressions

        // 63 words per expression: Validity, DataType, GWModuleID, FlowType, UniqueNumber,
        // ScaleIntegrate, VolumeIntegrate, ScaleGather, VolumeGather, ExpressionType, Version,
        // then the final scale (8 bytes), the description (32 bytes) and the expression (64 bytes),
        // each word high byte first.
        private const int UserExpressionWords = 63;

        private static void PutBytes(ushort[] data, int index, int words, byte[] bytes)
        {
            if (bytes == null) return;
            for (int i = 0; i < bytes.Length && i < 2 * words; i++)
                data[index + i / 2] |= (ushort)(i % 2 == 0 ? bytes[i] << 8 : bytes[i]);
        }

        public List<ItemA2300UserExpr> GetUserDefinedExpressionList()
        {
            List<ItemA2300UserExpr> list = new List<ItemA2300UserExpr>();
            for (ushort i = 0; i < A2300RegisterMap.UserExpressionCount; i++)
            {
                _client.WriteSingleRegister(A2300RegisterMap.UserExpressionSelect, i);
                ushort[] d = new ushort[UserExpressionWords];
                _client.ReadHoldingRegisters(A2300RegisterMap.UserExpressionSelect + 2, UserExpressionWords, d);

                list.Add(new ItemA2300UserExpr
                {
                    Index = i,
                    Validity = (EnableState)d[0],
                    DataType = (UserExprDataType)d[1],
                    GWModuleID = d[2],
                    FlowType = (UserExprFlowType)d[3],
                    UniqueNumber = d[4],
                    ScaleIntegrate = (UserExprScaleType)d[5],
                    VolumeIntegrate = (UserExprVolumeType)d[6],
                    ScaleGather = (UserExprScaleType)d[7],
                    VolumeGather = (UserExprVolumeType)d[8],
                    ExpressionType = (UserExpressionType)d[9],
                    Version = (byte)d[10],
                    BytesFinalScale = d.ToByteArray(11, 4),
                    BytesDescription = d.ToByteArray(15, 16),
                    BytesExpression = d.ToByteArray(31, 32),
                });
            }
            return list;
        }

        /// <summary>
        /// Writes the expression, then its index and 1 to apply it, as SetUserDefinedEvent does.
        /// </summary>
        public void SetUserDefinedExpression(ItemA2300UserExpr r)
        {
            ushort[] d = new ushort[UserExpressionWords];
            d[0] = (ushort)r.Validity;
            d[1] = (ushort)r.DataType;
            d[2] = r.GWModuleID;
            d[3] = (ushort)r.FlowType;
            d[4] = r.UniqueNumber;
            d[5] = (ushort)r.ScaleIntegrate;
            d[6] = (ushort)r.VolumeIntegrate;
            d[7] = (ushort)r.ScaleGather;
            d[8] = (ushort)r.VolumeGather;
            d[9] = (ushort)r.ExpressionType;
            d[10] = r.Version;
            PutBytes(d, 11, 4, r.BytesFinalScale);
            PutBytes(d, 15, 16, r.BytesDescription);
            PutBytes(d, 31, 32, r.BytesExpression);

            _client.WriteMultipleRegisters(A2300RegisterMap.UserExpressionSelect + 2, UserExpressionWords, d);
            _client.WriteMultipleRegisters(A2300RegisterMap.UserExpressionSelect, 2, new ushort[] { r.Index, 1 });
        }

        #endregion
    }

    internal static class A2300DictionaryEx
    {
        /// <summary>
        /// The value for key, or an invalid result when the key is missing.
        /// </summary>
        public static AResult<TValue> GetOrFail<TKey, TValue>(this IDictionary<TKey, TValue> dict, TKey key)
        {
            return AResult.Try(() => dict[key]);
        }
    }
}
