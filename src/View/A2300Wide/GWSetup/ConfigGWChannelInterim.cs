/*
 * Holds an editable, XML-serializable copy of one gateway channel configuration, together with the
 * latest measurement for that channel. A ConfigGWChannel is copied in through the constructor,
 * edited through the properties and copied back out with ToConfig. UpdateMeasurement attaches a
 * MeasuredGWChannel, which Result and ResultWithHex then format. EndianType, DataType and
 * BitLength all share the single Value byte and read it differently depending on FuncCode.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Config;
using A2300SetupManager.Modbus.A2300.UserExpr;

namespace A2300SetupManager.View.A2300Wide.GWSetup
{
    public class ConfigGWChannelInterim
    {
        [XmlIgnore()]
        [Browsable(false)]
        MeasuredGWChannel _result;

        /// <summary>
        /// This is not written to XML, but the constructor still copies it in and ToConfig still
        /// copies it out.
        /// </summary>
        [XmlIgnore()]
        public string IPAddress { get; set; }

        [DisplayName("ID")]
        [XmlAttribute()]
        public ushort SubunitID { get; set; }

        [DisplayName("Chnl")]
        [XmlAttribute()]
        public ushort ChannelID { get; set; }

        [DisplayName("Device ID")]
        [XmlAttribute()]
        public Byte DeviceID { get; set; }

        [DisplayName("Func Code")]
        [XmlAttribute()]
        public GatewayFuncCode FuncCode { get; set; }

        [DisplayName("Address (DEC)")]
        [XmlAttribute()]
        public uint RequestAddress { get; set; }

        [DisplayName("Validity")]
        [XmlAttribute()]
        public EnableState Validity { get; set; }

        /// <summary>
        /// This raw packed byte is hidden from the grid and is the field that gets serialized.
        /// Editors reach it through EndianType and DataType for function codes 03, 04, 06 and 16,
        /// or through BitLength for 01 and 02.
        /// </summary>
        [Browsable(false)]
        [XmlAttribute()]
        public Byte Value { get; set; }

        [DisplayName("Endian Type")]
        [XmlIgnore()]
        public GatewayEndianType? EndianType
        {
            get
            {
                switch (FuncCode)
                {
                    case GatewayFuncCode.Func03:
                    case GatewayFuncCode.Func04:
                    case GatewayFuncCode.Func06:
                    case GatewayFuncCode.Func16:
                        // The endian type is held in bits 4-5 (mask 0x30), so for Value 0x25 this
                        // returns (0x25 & 0x30) >> 4 = 2. Any other function code returns null.
                        return (GatewayEndianType)(ushort)((Value & 0x30) >> 4);
                    default:
                        return null;
                }
            }
            set
            {
                if (!value.HasValue)
                    return;
                switch (FuncCode)
                {
                    case GatewayFuncCode.Func03:
                    case GatewayFuncCode.Func04:
                    case GatewayFuncCode.Func06:
                    case GatewayFuncCode.Func16:
                        // Shifts the new endian type into bits 4-5 and keeps only the low three
                        // data-type bits, so Value 0x25 with endian 1 becomes 0x10 | 0x05 = 0x15.
                        // A null value, or a function code outside these four, leaves Value
                        // unchanged.
                        Value = (byte)(((byte)(ushort)value.Value << 4) | (Value & 0x07));
                        break;
                }
            }
        }

        [DisplayName("Data Type")]
        [XmlIgnore()]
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
                        return (GatewayDataType)(ushort)(Value & 0x07);
                    default:
                        return null;
                }
            }
            set
            {
                if (!value.HasValue)
                    return;
                switch (FuncCode)
                {
                    case GatewayFuncCode.Func03:
                    case GatewayFuncCode.Func04:
                    case GatewayFuncCode.Func06:
                    case GatewayFuncCode.Func16:
                        // Keeps the endian bits and replaces the low bits, so Value 0x25 with data
                        // type 3 becomes 0x20 | 0x03 = 0x23.
                        Value = (byte)((Value & 0x30) | ((byte)(ushort)value.Value));
                        break;
                }
            }
        }

        [XmlIgnore()]
        [DisplayName("Bit Length")]
        public Byte? BitLength
        {
            get
            {
                switch (FuncCode)
                {
                    case GatewayFuncCode.Func01:
                    case GatewayFuncCode.Func02:
                        // For function codes 01 and 02 the whole byte is the bit length and is not
                        // split into endian and data-type bits.
                        return Value;
                    default:
                        return null;
                }
            }
            set
            {
                if (!value.HasValue)
                    return;
                switch (FuncCode)
                {
                    case GatewayFuncCode.Func01:
                    case GatewayFuncCode.Func02:
                        Value = value.Value;
                        break;
                }
            }
        }

        public string Result
        {
            get
            {
                // Only UpdateMeasurement sets _result, so this shows the most recent measurement
                // passed in.
                return _result.ToDisplayString();
            }
        }

        public string ResultWithHex
        {
            get
            {
                return _result.ToDisplayStringWithHex();
            }
        }

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor, and chaining with null leaves
        /// every property at its default.
        /// </summary>
        public ConfigGWChannelInterim():this((ConfigGWChannel)null)
        { }

        public ConfigGWChannelInterim(ConfigGWChannel chnl)
        {
            if (chnl == null)
                return;
            IPAddress = chnl.IPAddress;
            SubunitID = chnl.SubunitID;
            ChannelID = chnl.ChannelID;
            DeviceID = chnl.DeviceID;
            FuncCode = chnl.FuncCode;
            RequestAddress = chnl.RequestAddress;
            Validity = chnl.Validity;
            Value = chnl.Value;
        }

        public void UpdateMeasurement(MeasuredGWChannel result)
        {
            _result = result;
        }

        public void Nullify()
        {
            // Disables the channel but keeps its other settings, and ToConfig still carries them.
            Validity = EnableState.Disable;
        }
        
        public ConfigGWChannel ToConfig()
        {
            // Copies the configuration fields back, including the raw Value byte; the attached
            // measurement is left out.
            return new ConfigGWChannel
            {
                IPAddress = IPAddress,
                SubunitID = SubunitID,
                ChannelID = ChannelID,
                DeviceID = DeviceID,
                FuncCode = FuncCode,
                RequestAddress = RequestAddress,
                Validity = Validity,
                Value = Value
            };
        }
    }
}
