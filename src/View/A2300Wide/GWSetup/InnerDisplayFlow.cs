/*
 * Binds one user expression, found by ExprIndex, to one gateway channel, found by GWModuleID and
 * ChannelID, as editable properties for a setup screen. TryLoadFrom copies both records out of an
 * InnerConfigFlow into these properties, and TrySaveTo writes them back to the same records.
 * UpdateMeasurement caches the matching live readings behind the result strings. Each instance
 * holds a list of linked channel IDs, and only an instance whose ChannelID comes first in that
 * list writes the expression when saving. DataValue packs settings that depend on the function
 * code, which EndianType, DataType and BitLength unpack.
 */
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Config;
using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.Modbus.A2300.UserExpr;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace A2300SetupManager.View.A2300Wide.GWSetup
{
    /// <summary>
    /// Logic flow that integrates:
    /// 
    /// [Pair] N:N / Index<-->GWModuleID + ChannelID
    /// GUI Managements
    /// 
    /// ex. 
    /// InnerDisplayFlow idf = new InnerDisplayFlow(...);
    /// if(idf.TryLoadFrom(config))
    /// {
    ///     if(idf.TrySaveTo(config))
    ///     {...}
    /// }
    /// </summary>
    public class InnerDisplayFlow
    {
        /// <summary>
        /// Ordered channel IDs linked to this row; IsTop and IsBottom compare ChannelID against its
        /// first and last entries, so the order given to UpdateLinkedChannels matters.
        /// </summary>
        private List<ushort> _listChannelID = null;
        /// <summary>
        /// Property names recorded by AppendPropertyChanged; duplicates are kept, and
        /// IsPropertyChanged only tests membership.
        /// </summary>
        private List<String> _listPropertyName = null;
        /// <summary>
        /// Cached readings set by UpdateMeasurement; TryLoadFrom clears the expression reading but
        /// leaves the channel reading as it was.
        /// </summary>
        private MeasuredUserExpr _resultIntegrate = null;
        private MeasuredGWChannel _resultGather = null;

        // 【UserExpr Property】
        /// <summary>
        /// Logic index, increase by 1 as index increase. <br />
        /// ExprIndex / ConfigGWChannel.SubunitID == ItemA2300UserExprAlter.GWModuleID
        /// </summary>
        public ushort ExprIndex { get; private set; }
        /// <summary>
        /// 通道是否被選擇
        /// 
        /// Default: false
        /// </summary>
        public Boolean ExprChecked { get; set; }
        /// <summary>
        /// 保持原本的變數型態
        /// </summary>
        public UserExprFlowType FlowType { get; set; }
        /// <summary>
        /// 通道ID號碼
        /// </summary>
        public ushort UniqueNumber { get; set; }

        #region 集中量
        /// <summary>
        /// 集中量ID
        /// </summary>
        public UserExprVolumeType VolumeIntegrate { get; set; }
        #endregion

        /// <summary>
        /// 設定名稱為三個8Bit編碼英文字母(以對應演算的8bit轉換)
        /// </summary>
        public byte[] Description { get; set; }

        /// <summary>
        /// 修改成四位元byte型態(以對應演算的8bit轉換)
        /// </summary>
        public byte[] Expression { get; set; }

        #region 分集量
        /// <summary>
        /// 分集量ID
        /// </summary>
        public UserExprVolumeType VolumeGather { get; set; }
        #endregion

        #region 分集量通道
        /// <summary>
        /// 閘道器模組ID號碼
        /// </summary>
        public ushort GWModuleID { get; private set; }
        /// <summary>
        /// 閘道器通道ID號碼
        /// </summary>
        public ushort ChannelID { get; private set; }
        #endregion

        // 【ModbusChnl】
        /// <summary>
        /// 通道是否被選擇
        /// </summary>
        public Boolean ChnlChecked { get; set; }
        /// <summary>
        /// Modbus裝置ID
        /// </summary>
        public ushort ModbusDevID { get; set; }

        /// <summary>
        /// 請求之功能碼
        /// </summary>
        public GatewayFuncCode FuncCode { get; set; }
        /// <summary>
        /// Modbus要求起始位置號碼
        /// </summary>
        public UInt32 RequestAddress { get; set; }
        /// <summary>
        /// 表示請求的數據設定值(數位資料長度, 或結束類型與資料類型)
        /// </summary>
        public byte DataValue { get; set; }

        #region 衍生欄位(非原生的Request欄位)
        /// <summary>
        /// 十六進位位置表示, 但本身型態為Uint32
        /// </summary>
        public UInt32 RequestAddressHex
        {
            get
            {
                // Reads and writes the same value as RequestAddress, so a change through either
                // name shows in both.
                return RequestAddress;
            }
            set
            {
                RequestAddress = value;
            }
        }

        /// <summary>
        /// 用於設定請求的結束類型之衍生欄位
        /// </summary>
        public GatewayEndianType? EndianType
        {
            get
            {
                // Endian and data type only exist for the register function codes; every other
                // code yields null.
                switch (FuncCode)
                {
                    case GatewayFuncCode.Func03:
                    case GatewayFuncCode.Func04:
                    case GatewayFuncCode.Func06:
                    case GatewayFuncCode.Func16:
                        // Endian type sits in bits 4–5 of DataValue; for example 0x25 gives (0x25
                        // & 0x30) >> 4 = 2.
                        return (GatewayEndianType)(ushort)((DataValue & 0x30) >> 4);
                    default: break;
                }
                return null;
            }
            set
            {
                // A null value, or a function code outside the register codes, leaves DataValue
                // unchanged.
                if (!value.HasValue) return;
                switch (FuncCode)
                {
                    case GatewayFuncCode.Func03:
                    case GatewayFuncCode.Func04:
                    case GatewayFuncCode.Func06:
                    case GatewayFuncCode.Func16:
                        // Shifts the endian value into bits 4–5 and keeps only the data type bits
                        // 0–2, so bit 3 and bits 6–7 end up cleared; for example DataValue 0x25
                        // set to endian 1 becomes 0x10 | 0x05 = 0x15.
                        DataValue = (byte)(((byte)(ushort)value.Value) << 4 | (byte)(DataValue & 0x07));
                        break;
                    default: break;
                }
            }
        }
        /// <summary>
        /// 用於設定請求的資料類型之衍生欄位
        /// </summary>
        public GatewayDataType? DataType
        {
            get
            {
                switch (FuncCode)
                {
                    case GatewayFuncCode.Func03:
                    case GatewayFuncCode.Func04:
                    case GatewayFuncCode.Func06:
                    case GatewayFuncCode.Func16:
                        // Data type is the low three bits; 0x25 gives 5.
                        return (GatewayDataType)(ushort)(DataValue & 0x07);
                    default: break;
                }
                return null;
            }
            set
            {
                if (!value.HasValue) return;
                switch (FuncCode)
                {
                    case GatewayFuncCode.Func03:
                    case GatewayFuncCode.Func04:
                    case GatewayFuncCode.Func06:
                    case GatewayFuncCode.Func16:
                        // Keeps the endian bits 4–5 and ORs in the type without masking it, so the
                        // type value must fit in three bits to leave the endian bits intact; for
                        // example 0x25 set to type 3 becomes 0x20 | 0x03 = 0x23.
                        DataValue = (byte)(((byte)(DataValue & 0x30)) | (byte)(ushort)value.Value);
                        break;
                    default: break;
                }
            }
        }

        /// <summary>
        /// 用於設定數位資料長度之衍生欄位
        /// </summary>
        public byte? BitLength
        {
            // For the bit functions 01 and 02 the whole DataValue byte is the bit length; for
            // other codes this reads null and ignores writes.
            get
            {
                switch (FuncCode)
                {
                    case GatewayFuncCode.Func01:
                    case GatewayFuncCode.Func02:
                        return DataValue;
                    default: break;
                }
                return null;
            }
            set
            {
                if (!value.HasValue) return;
                switch (FuncCode)
                {
                    case GatewayFuncCode.Func01:
                    case GatewayFuncCode.Func02:
                        DataValue = value.Value;
                        break;
                    default: break;
                }
            }
        }

        /// <summary>
        /// 已掛載的其他通道之通道號碼集合
        /// </summary>
        public ReadOnlyCollection<ushort> ListChannelID
        {
            // Wraps the current list each call, so the view reflects later changes made by
            // UpdateLinkedChannels to that same list.
            get { return new ReadOnlyCollection<ushort>(_listChannelID); }
        }

        /// <summary>
        /// 顯示運算轉換結果(字串表示)
        /// </summary>
        public String ResultIntegrate
        {
            // Shows the invalid-value dash until UpdateMeasurement has found a matching
            // expression result, since TryLoadFrom sets the field to null.
            get { return _resultIntegrate.ToDisplayString(); }
        }
        /// <summary>
        /// 顯示在此畫面的運算轉換結果(字串表示)
        /// </summary>
        public String ResultGather
        {
            // Shows the invalid-value dash until UpdateMeasurement has found a matching channel
            // result.
            get { return _resultGather.ToDisplayString(); }
        }
        /// <summary>
        /// 顯示在此畫面的運算轉換結果(字串表示, 伴隨原始B列資料轉譯之十六進位結果)
        /// </summary>
        public String ResultGatherWithHex
        {
            // Same cached channel reading as ResultGather, formatted with its raw hex form.
            get { return _resultGather.ToDisplayStringWithHex(); }
        }

        #endregion

        /// <summary>
        /// 轉譯後的錯誤訊息
        /// </summary>
        public String ExpressionErrorMessage { get; set; }
        /// <summary>
        /// 目前表達式，由UI畫面更新，可紀錄在類別中
        /// </summary>
        public String ExpressionLastText { get; set; }
        /// <summary>
        /// 表示此通道為註冊狀態
        /// </summary>
        public Boolean IsAddedChannel { get; private set; }

        /// <summary>
        /// Rows built from a pair are never marked as newly added.
        /// </summary>
        public InnerDisplayFlow(InnerPair pair)
            : this(pair.ExprIndex, pair.GWModuleID, pair.ChannelID, false)
        { }
        public InnerDisplayFlow(ushort exprIndex, ushort gwModuleID, ushort channelID, Boolean isAddedNew = false)
        {
            ExprIndex = exprIndex;
            GWModuleID = gwModuleID;
            ChannelID = channelID;
            _listChannelID = new List<ushort>();
            _listPropertyName = new List<string>();
            IsAddedChannel = isAddedNew;
        }
        /// <summary>
        /// Copies the entries rather than keeping the caller's list, so later changes to that list
        /// do not move this row's top or bottom position.
        /// </summary>
        public void UpdateLinkedChannels(List<ushort> list)
        {
            if (_listChannelID == null) _listChannelID = new List<ushort>();
            _listChannelID.Clear();
            _listChannelID.AddRange(list);
        }
        public void AppendPropertyChanged(String propName)
        {
            if (_listPropertyName == null) _listPropertyName = new List<string>();
            _listPropertyName.Add(propName);
        }
        /// <summary>
        /// Returns false when nothing has been recorded.
        /// </summary>
        public Boolean IsPropertyChanged(String propName)
        {
            if (_listPropertyName == null) return false;
            return _listPropertyName.Contains(propName);
        }

        /// <summary>
        /// Returns false and changes no property when the config or either of its lists is missing,
        /// or when no expression matches ExprIndex or no channel matches the module and channel
        /// pair.
        /// </summary>
        public Boolean TryLoadFrom(InnerConfigFlow config)
        {
            if (config == null || config.ListExpr == null || config.ListChnl == null) return false;
            // 表達式資訊
            var expr = config.ListExpr.FirstOrDefault(f => f.Index == ExprIndex);
            if (expr == null) return false;
            // 閘道器模組與通道
            var chnl = config.ListChnl.FirstOrDefault(f => f.SubunitID == GWModuleID && f.ChannelID == ChannelID);
            if (chnl == null) return false;

            // Selection flags are reset on every load, so a reload clears any ticks made on
            // screen.
            this.ExprChecked = false;
            this.FlowType = expr.FlowType;
            this.UniqueNumber = expr.UniqueNumber;
            this._resultIntegrate = null;

            this.VolumeIntegrate = expr.VolumeIntegrate;
            this.Description = expr.BytesDescription;
            this.Expression = expr.BytesExpression;
            this.VolumeGather = expr.VolumeGather;

            this.ChnlChecked = false;
            this.ModbusDevID = chnl.DeviceID;
            this.FuncCode = chnl.FuncCode;
            this.RequestAddress = chnl.RequestAddress;

            // Only function codes 03 and 04 are kept as loaded; any other code is replaced by 03
            // with address 0, which overrides the values just copied above.
            switch (chnl.FuncCode)
            {
                case GatewayFuncCode.Func03:
                case GatewayFuncCode.Func04:
                    this.FuncCode = chnl.FuncCode;
                    this.RequestAddress = chnl.RequestAddress;
                    break;
                default:
                    this.FuncCode = GatewayFuncCode.Func03;
                    this.RequestAddress = 0;
                    break;
            }
            // Copied raw after FuncCode is final, so the derived properties read it under the new
            // code; a channel loaded as Func01 becomes Func03, and its bit-length byte is then
            // read as endian and type bits.
            this.DataValue = chnl.Value;
            return true;
        }
        /// <summary>
        /// Uses the same lookup and failure cases as TryLoadFrom; the channel record is written
        /// whenever both records are found, but the expression record is written only by the top
        /// row.
        /// </summary>
        public Boolean TrySaveTo(InnerConfigFlow config)
        {
            if (config == null || config.ListExpr == null || config.ListChnl == null) return false;
            // 表達式資訊
            var expr = config.ListExpr.FirstOrDefault(f => f.Index == ExprIndex);
            if (expr == null) return false;
            // 閘道器模組與通道
            var chnl = config.ListChnl.FirstOrDefault(f => f.SubunitID == GWModuleID && f.ChannelID == ChannelID);
            if (chnl == null) return false;

            // Needs a non-empty linked list or a null one, because IsTop calls First on the list.
            if (IsTop())
            {
                // 演算比例
                double ratio = VolumeGather.ToUnitRatio() / VolumeIntegrate.ToUnitRatio();

                expr.Validity = EnableState.Enable;
                expr.DataType = UserExprDataType.DOUBLE64;

                expr.GWModuleID = this.GWModuleID;
                expr.FlowType = this.FlowType;
                expr.UniqueNumber = this.UniqueNumber;

                expr.VolumeIntegrate = this.VolumeIntegrate;
                expr.VolumeGather = this.VolumeGather;

                expr.BytesDescription = this.Description;
                // Equal integrate and gather volumes mark a direct measured copy; differing
                // volumes mark a parent-to-child calculation.
                expr.ExpressionType =
                    this.VolumeIntegrate == this.VolumeGather ? UserExpressionType.MeasuredToMeasured :
                    UserExpressionType.CalcFatherToCalcChildren;

                expr.Version = 1;
                // BitConverter yields the 8 bytes in machine order; reversing them puts the most
                // significant byte first on a little-endian machine.
                expr.BytesFinalScale = BitConverter.GetBytes(ratio).Reverse().ToArray();
                expr.BytesExpression = this.Expression;
            }

            // The byte cast keeps only the low 8 bits, so a device ID of 300 would be stored as
            // 44.
            chnl.DeviceID = (byte)this.ModbusDevID;

            chnl.FuncCode = this.FuncCode;
            chnl.RequestAddress = this.RequestAddress;
            chnl.Validity = EnableState.Enable;

            chnl.Value = this.DataValue;

            return true;
        }

        /// <summary>
        /// A missing measured list, or no matching entry, leaves the corresponding reading null.
        /// </summary>
        public void UpdateMeasurement(InnerConfigFlow config)
        {
            _resultIntegrate = config.MeasuredExpr == null ? null :
                config.MeasuredExpr.FirstOrDefault(f => f.Index == ExprIndex);
            _resultGather = config.MeasuredChnl == null ? null :
                config.MeasuredChnl.FirstOrDefault(f => f.SubunitID == GWModuleID && f.ChannelID == ChannelID);
        }

        /// <summary>
        /// A null list counts as top; an empty list makes First throw, so UpdateLinkedChannels must
        /// first supply at least one ID.
        /// </summary>
        public Boolean IsTop()
        {
            return _listChannelID == null || _listChannelID.First() == ChannelID;
        }
        /// <summary>
        /// Same rule as IsTop, comparing against the last linked ID instead.
        /// </summary>
        public Boolean IsBottom()
        {
            return _listChannelID == null || _listChannelID.Last() == ChannelID;
        }
    }
}
