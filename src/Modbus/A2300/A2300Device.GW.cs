/*
 * Reads and writes the gateway-related blocks through the shared Modbus client: the five
 * annotation counters, the measured user-expression and gateway-channel values, and the TEMP (ver.
 * 2) setups. User expressions are read and stored through GetUserDefinedExpressionList and
 * SetUserDefinedExpression, with each record copied field by field between ItemA2300UserExpr and
 * ItemA2300UserExprAlter. The gateway and TEMP lists start from GetListComplexSubunitStateInfo and
 * keep only managed, connected units, so each call costs a state read before the per-unit reads.
 * Gateway channel values need the unit ID written to the select register before each block read.
 */
using System.Collections.Generic;
using A2300SetupManager.Modbus.A2300.Config;
using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.Modbus.A2300.UserExpr;

namespace A2300SetupManager.Modbus.A2300
{
    /// <summary>
    /// GW, user expression and TEMP setups (View/A2300Wide/GWSetup, TEMPSetup). The altered user
    /// expressions go through the user expression window of A2300Device.Model.cs.
    /// </summary>
    public partial class A2300Device
    {
        /// <summary>
        /// Each measured user expression takes six words: validity, data type, then four words of
        /// value bytes.
        /// </summary>
        private const int MeasuredUserExprWords = 6;
        /// <summary>
        /// Each measured gateway channel takes five words: data type, then four words of value
        /// bytes.
        /// </summary>
        private const int MeasuredGWChannelWords = 5;

        public AnnotationGlobal GetAnnotationGlobal()
        {
            ushort[] d = new ushort[5];
            // The five counters sit in consecutive registers in the order PCW, CDA, DI, PN, GN;
            // SetAnnotationGlobal writes the same order, so a read followed by a write changes
            // nothing.
            _client.ReadHoldingRegisters(A2300RegisterMap.AnnotationGlobal, 5, d);
            return new AnnotationGlobal
            {
                NextNumber_PCW = d[0],
                NextNumber_CDA = d[1],
                NextNumber_DI = d[2],
                NextNumber_PN = d[3],
                NextNumber_GN = d[4],
            };
        }

        public void SetAnnotationGlobal(AnnotationGlobal a)
        {
            _client.WriteMultipleRegisters(A2300RegisterMap.AnnotationGlobal, 5,
                new ushort[] { a.NextNumber_PCW, a.NextNumber_CDA, a.NextNumber_DI, a.NextNumber_PN, a.NextNumber_GN });
        }

        public List<ItemA2300UserExprAlter> GetUserExprAlterList()
        {
            List<ItemA2300UserExprAlter> list = new List<ItemA2300UserExprAlter>();
            // Each expression costs a select write and a 63-word read inside
            // GetUserDefinedExpressionList; the copy keeps Index, so SetUserExprAlter later writes
            // back to the same slot.
            foreach (ItemA2300UserExpr r in GetUserDefinedExpressionList())
            {
                list.Add(new ItemA2300UserExprAlter
                {
                    Index = r.Index,
                    Validity = r.Validity,
                    DataType = r.DataType,
                    GWModuleID = r.GWModuleID,
                    FlowType = r.FlowType,
                    UniqueNumber = r.UniqueNumber,
                    ScaleIntegrate = r.ScaleIntegrate,
                    VolumeIntegrate = r.VolumeIntegrate,
                    ScaleGather = r.ScaleGather,
                    VolumeGather = r.VolumeGather,
                    BytesDescription = r.BytesDescription,
                    ExpressionType = r.ExpressionType,
                    Version = r.Version,
                    BytesFinalScale = r.BytesFinalScale,
                    BytesExpression = r.BytesExpression,
                });
            }
            return list;
        }

        public void SetUserExprAlter(ItemA2300UserExprAlter a)
        {
            // SetUserDefinedExpression writes the data first and then the index with the apply
            // word, so a.Index picks the slot on the device.
            SetUserDefinedExpression(new ItemA2300UserExpr
            {
                Index = a.Index,
                Validity = a.Validity,
                DataType = a.DataType,
                GWModuleID = a.GWModuleID,
                FlowType = a.FlowType,
                UniqueNumber = a.UniqueNumber,
                ScaleIntegrate = a.ScaleIntegrate,
                VolumeIntegrate = a.VolumeIntegrate,
                ScaleGather = a.ScaleGather,
                VolumeGather = a.VolumeGather,
                BytesDescription = a.BytesDescription,
                ExpressionType = a.ExpressionType,
                Version = a.Version,
                BytesFinalScale = a.BytesFinalScale,
                BytesExpression = a.BytesExpression,
            });
        }

        public List<MeasuredUserExpr> GetMeasuredUserExprList()
        {
            int count = A2300RegisterMap.UserExpressionCount;
            // The whole table comes in one request of 6·count words.
            ushort[] d = new ushort[count * MeasuredUserExprWords];
            _client.ReadHoldingRegisters(A2300RegisterMap.MeasuredUserExpr, (uint)d.Length, d);

            List<MeasuredUserExpr> list = new List<MeasuredUserExpr>();
            for (int i = 0; i < count; i++)
            {
                // Example: expression 3 starts at word 18; its validity is d[18], its type d[19],
                // and its value bytes come from d[20] to d[23].
                int o = i * MeasuredUserExprWords;
                list.Add(new MeasuredUserExpr
                {
                    Index = (ushort)i,
                    Validity = (UserExprValidityType)d[o],
                    DataType = (UserExprDataType)d[o + 1],
                    BytesValue = d.ToByteArray(o + 2, 4),
                });
            }
            return list;
        }

        /// <summary>
        /// Channel values of every managed, connected gateway.
        /// </summary>
        public List<MeasuredGWChannel> GetMeasuredDataGWChannels()
        {
            List<MeasuredGWChannel> list = new List<MeasuredGWChannel>();
            foreach (ushort id in GetGWUnitIDs())
            {
                // The select write must come before the read, since the registers after it hold
                // the channels of the gateway last selected.
                _client.WriteSingleRegister(A2300RegisterMap.MeasuredGWChannelSelect, id);
                // 60 channels of five words give 300 words per gateway.
                ushort[] d = new ushort[GWChannelCount * MeasuredGWChannelWords];
                _client.ReadHoldingRegisters(A2300RegisterMap.MeasuredGWChannelSelect + 1, (uint)d.Length, d);
                for (int i = 0; i < GWChannelCount; i++)
                {
                    // Example: i = 2 gives o = 10, so channel 3 has its type at d[10] and its
                    // value in d[11] to d[14].
                    int o = i * MeasuredGWChannelWords;
                    list.Add(new MeasuredGWChannel
                    {
                        SubunitID = id,
                        ChannelID = (ushort)(i + 1),
                        DataType = (GatewayDataType)d[o],
                        BytesValue = d.ToByteArray(o + 1, 4),
                    });
                }
            }
            return list;
        }

        /// <summary>
        /// Setups of every managed, connected TEMP (ver. 2) module.
        /// </summary>
        public List<ConfigTEMPV2> GetConfigTEMPV2List()
        {
            List<ConfigTEMPV2> list = new List<ConfigTEMPV2>();
            foreach (ItemA2300SubunitStateInfo info in GetListComplexSubunitStateInfo())
            {
                // IsManaged and IsConnected count only when true, so a missing value counts as
                // false, and managed units that are not connected are skipped.
                if (info.IsManaged != true || info.IsConnected != true) continue;
                if (SubunitTypeTranslater.GetProductType(info.UnitType) != ManagedSubunitType.TEMPV2) continue;
                list.Add(MakeConfigTEMPV2(info.UnitID));
            }
            return list;
        }
    }
}
