/*
 * Holds one user-expression setup entry for an A2300 device and converts its raw byte fields to
 * and from readable forms. The final scale is an 8-byte buffer whose leading bytes hold a value of
 * DataType, most significant byte first; GetFinalScale reads it and the SetFinalScale overloads
 * write it. The expression is a token stream of MODULE, OP, CAST, AGG and NUM elements ended by
 * EOS, with two text forms: a comma-separated listing from GetExpression_Raw, parsed by
 * TrySetExpression_Raw, and an operator-and-bracket form from GetExpression_Alter, parsed by
 * TrySetExpression_Alter. Both parsers are static and return a new buffer through an out
 * parameter, so the caller has to assign it to BytesExpression. The description bytes are decoded
 * as EUC-KR up to the first NUL.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.Xml.Serialization;

using A2300SetupManager.Modbus.A2300.Measured;

namespace A2300SetupManager.Modbus.A2300.UserExpr
{
    /// <summary>
    /// Only the byte arrays and plain fields are serialized as XML attributes. FinalScale,
    /// Expression and Description are computed on every read from those bytes, so they always
    /// reflect the current buffers and never need saving.
    /// </summary>
    public class ItemA2300UserExpr
    {
        /// <summary>
        /// 사용자 표현식 한글 설명 (EUC-KR, Code Page 51949)
        /// </summary>
        public const int EUC_KR_CODE_PAGE = 51949;

        /// <summary>
        /// Marked XmlIgnore on its property, so the address is not written to or restored from XML.
        /// </summary>
        private string _ipAddress;
        private ushort _index;
        private EnableState _validity;
        private UserExprDataType _dataType;
        private ushort _gwModuleID;
        private UserExprFlowType _flowType;
        private ushort _uniqueNumber;
        private UserExprScaleType _scaleIntegrate;
        private UserExprVolumeType _volumeIntegrate;
        private UserExprScaleType _scaleGather;
        private UserExprVolumeType _volumeGather;
        /// <summary>
        /// Raw description text in EUC-KR; it may be null or empty, and anything after the first
        /// NUL byte is dropped when decoded.
        /// </summary>
        private byte[] _bytesDescription;
        /// <summary>
        /// GetFinalScale returns DBNull when this is Infix, whatever the scale bytes hold.
        /// </summary>
        private UserExpressionType _expressionType;
        private byte _version;
        /// <summary>
        /// Always 8 bytes after construction or any SetFinalScale call. A value of DataType sits in
        /// the first 1, 2, 4 or 8 bytes, high byte first, and the rest are zero.
        /// </summary>
        private byte[] _bytesFinalScale;
        /// <summary>
        /// Token stream: MODULE uses 6 bytes (element, id, module, offset high, offset low, data
        /// type), OP, CAST and AGG use 2 bytes, and NUM uses element, data type and then 1 to 8
        /// value bytes high byte first. An EOS element ends the stream.
        /// </summary>
        private byte[] _bytesExpression;

        /// <summary>
        /// Not serialized and not shown in the property grid; it is only set and read from outside
        /// this class.
        /// </summary>
        private MeasuredUserExpr _result;

        [XmlIgnore, Browsable(false)]
        public string IPAddress
        {
            get { return _ipAddress; }
            set { _ipAddress = value; }
        }

        [DisplayName("Index"), XmlAttribute]
        public ushort Index
        {
            get { return _index; }
            set { _index = value; }
        }

        [DisplayName("Setup Validity"), XmlAttribute]
        public EnableState Validity
        {
            get { return _validity; }
            set { _validity = value; }
        }

        [DisplayName("Data Type"), XmlAttribute]
        public UserExprDataType DataType
        {
            get { return _dataType; }
            set { _dataType = value; }
        }

        [DisplayName("GW Module ID"), XmlAttribute]
        public ushort GWModuleID
        {
            get { return _gwModuleID; }
            set { _gwModuleID = value; }
        }

        [DisplayName("Flow Type"), XmlAttribute]
        public UserExprFlowType FlowType
        {
            get { return _flowType; }
            set { _flowType = value; }
        }

        [DisplayName("Unique Number"), XmlAttribute]
        public ushort UniqueNumber
        {
            get { return _uniqueNumber; }
            set { _uniqueNumber = value; }
        }

        [Browsable(false), XmlAttribute]
        public UserExprScaleType ScaleIntegrate
        {
            get { return _scaleIntegrate; }
            set { _scaleIntegrate = value; }
        }

        [DisplayName("Volume Integrate"), XmlAttribute]
        public UserExprVolumeType VolumeIntegrate
        {
            get { return _volumeIntegrate; }
            set { _volumeIntegrate = value; }
        }

        [Browsable(false), XmlAttribute]
        public UserExprScaleType ScaleGather
        {
            get { return _scaleGather; }
            set { _scaleGather = value; }
        }

        [DisplayName("Volume Gather"), XmlAttribute]
        public UserExprVolumeType VolumeGather
        {
            get { return _volumeGather; }
            set { _volumeGather = value; }
        }

        /// <summary>
        /// XmlSerializer writes a byte array attribute as base64 text, so the raw bytes round-trip
        /// through the XML file unchanged.
        /// </summary>
        [Browsable(false), XmlAttribute]
        public byte[] BytesDescription
        {
            get { return _bytesDescription; }
            set { _bytesDescription = value; }
        }

        [DisplayName("Expression Type"), XmlAttribute]
        public UserExpressionType ExpressionType
        {
            get { return _expressionType; }
            set { _expressionType = value; }
        }

        [DisplayName("Version"), XmlAttribute]
        public byte Version
        {
            get { return _version; }
            set { _version = value; }
        }

        /// <summary>
        /// Hidden from the grid; the decoded FinalScale property is the one that gets displayed.
        /// </summary>
        [Browsable(false), XmlAttribute]
        public byte[] BytesFinalScale
        {
            get { return _bytesFinalScale; }
            set { _bytesFinalScale = value; }
        }

        [XmlAttribute, Browsable(false)]
        public byte[] BytesExpression
        {
            get { return _bytesExpression; }
            set { _bytesExpression = value; }
        }

        /// <summary>
        /// Read-only; to change the value, call SetFinalScale, which rewrites the whole 8-byte
        /// buffer.
        /// </summary>
        [DisplayName("Final Scale"), XmlIgnore]
        public object FinalScale
        {
            get { return GetFinalScale(); }
        }

        /// <summary>
        /// Shows the comma-separated raw form, not the operator form that GetExpression_Alter
        /// returns.
        /// </summary>
        [DisplayName("Expression"), XmlIgnore]
        public string Expression
        {
            get { return GetExpression_Raw(); }
        }

        [DisplayName("Description"), XmlIgnore]
        public string Description
        {
            get { return GetDescription(); }
        }

        [Browsable(false), XmlIgnore]
        public MeasuredUserExpr Result
        {
            get { return _result; }
            set { _result = value; }
        }

        public ItemA2300UserExpr()
        {
            // Starts as eight zero bytes so GetFinalScale can index into it before any value is
            // set; BytesExpression and BytesDescription stay null until assigned.
            BytesFinalScale = new byte[8];
        }

        /// <summary>
        /// Decodes the leading bytes of the scale buffer as DataType. For example, INT16 with
        /// buffer {0x01, 0x2C, 0, ...} takes two bytes, reverses them into the order BitConverter
        /// reads on a little-endian host, and yields 300.
        /// </summary>
        public object GetFinalScale()
        {
            // Infix expressions have no final scale, so DBNull is returned before DataType is
            // examined.
            if (ExpressionType == UserExpressionType.Infix)
                return DBNull.Value;

            switch (DataType)
            {
            case UserExprDataType.INT8:
                // The unchecked cast keeps the bit pattern, so a stored 0xFF reads back as -1.
                return unchecked((sbyte)BytesFinalScale[0]);

            case UserExprDataType.UINT8:
                return BytesFinalScale[0];

            case UserExprDataType.INT16:
                return BitConverter.ToInt16(BytesFinalScale.Take(2).Reverse().ToArray(), 0);

            case UserExprDataType.UINT16:
                return BitConverter.ToUInt16(BytesFinalScale.Take(2).Reverse().ToArray(), 0);

            case UserExprDataType.INT32:
                return BitConverter.ToInt32(BytesFinalScale.Take(4).Reverse().ToArray(), 0);

            case UserExprDataType.UINT32:
                return BitConverter.ToUInt32(BytesFinalScale.Take(4).Reverse().ToArray(), 0);

            case UserExprDataType.INT64:
                return BitConverter.ToInt64(BytesFinalScale.Take(8).Reverse().ToArray(), 0);

            case UserExprDataType.UINT64:
                return BitConverter.ToUInt64(BytesFinalScale.Take(8).Reverse().ToArray(), 0);

            case UserExprDataType.FLOAT32:
                return BitConverter.ToSingle(BytesFinalScale.Take(4).Reverse().ToArray(), 0);

            case UserExprDataType.DOUBLE64:
                return BitConverter.ToDouble(BytesFinalScale.Take(8).Reverse().ToArray(), 0);

            // A data type not listed above has no scale, so DBNull is returned, the same as for
            // the Infix case.
            default:
                return DBNull.Value;
            }
        }

        /// <summary>
        /// Parses text as the current DataType and rewrites the buffer. If parsing fails, the old
        /// bytes stay as they were. Parsing uses the current culture, including for FLOAT32 and
        /// DOUBLE64.
        /// </summary>
        public void SetFinalScale(string text)
        {
            switch (DataType)
            {
            case UserExprDataType.INT8:
                {
                    sbyte value = 0;
                    if (sbyte.TryParse(text, out value))
                    {
                        BytesFinalScale = new byte[8];
                        // Only byte 0 carries the value; the fresh array keeps the other seven
                        // bytes at zero.
                        BytesFinalScale[0] = unchecked((byte)value);
                    }
                }
                break;

            case UserExprDataType.INT16:
                {
                    Int16 value = 0;
                    if (Int16.TryParse(text, out value))
                    {
                        // GetBytes gives low byte first on a little-endian host, and reversing it
                        // stores high byte first. For example, 300 gives {0x2C, 0x01}, which
                        // becomes {0x01, 0x2C}.
                        var bytes = BitConverter.GetBytes(value).Reverse().ToArray();
                        BytesFinalScale = new byte[8];
                        // Copies the value bytes to the front of the buffer; ElementAtOrDefault
                        // supplies zero for the positions past the value's width.
                        for (int i = 0; i < BytesFinalScale.Length; i++)
                            BytesFinalScale[i] = bytes.ElementAtOrDefault(i);
                    }
                }
                break;

            case UserExprDataType.INT32:
                {
                    Int32 value = 0;
                    if (Int32.TryParse(text, out value))
                    {
                        var bytes = BitConverter.GetBytes(value).Reverse().ToArray();
                        BytesFinalScale = new byte[8];
                        for (int i = 0; i < BytesFinalScale.Length; i++)
                            BytesFinalScale[i] = bytes.ElementAtOrDefault(i);
                    }
                }
                break;

            case UserExprDataType.INT64:
                {
                    Int64 value = 0;
                    if (Int64.TryParse(text, out value))
                    {
                        var bytes = BitConverter.GetBytes(value).Reverse().ToArray();
                        BytesFinalScale = new byte[8];
                        for (int i = 0; i < BytesFinalScale.Length; i++)
                            BytesFinalScale[i] = bytes.ElementAtOrDefault(i);
                    }
                }
                break;

            case UserExprDataType.UINT8:
                {
                    byte value = 0;
                    if (byte.TryParse(text, out value))
                    {
                        BytesFinalScale = new byte[8];
                        BytesFinalScale[0] = value;
                    }
                }
                break;

            case UserExprDataType.UINT16:
                {
                    UInt16 value = 0;
                    if (UInt16.TryParse(text, out value))
                    {
                        var bytes = BitConverter.GetBytes(value).Reverse().ToArray();
                        BytesFinalScale = new byte[8];
                        for (int i = 0; i < BytesFinalScale.Length; i++)
                            BytesFinalScale[i] = bytes.ElementAtOrDefault(i);
                    }
                }
                break;

            case UserExprDataType.UINT32:
                {
                    UInt32 value = 0;
                    if (UInt32.TryParse(text, out value))
                    {
                        var bytes = BitConverter.GetBytes(value).Reverse().ToArray();
                        BytesFinalScale = new byte[8];
                        for (int i = 0; i < BytesFinalScale.Length; i++)
                            BytesFinalScale[i] = bytes.ElementAtOrDefault(i);
                    }
                }
                break;

            case UserExprDataType.UINT64:
                {
                    UInt64 value = 0;
                    if (UInt64.TryParse(text, out value))
                    {
                        var bytes = BitConverter.GetBytes(value).Reverse().ToArray();
                        BytesFinalScale = new byte[8];
                        for (int i = 0; i < BytesFinalScale.Length; i++)
                            BytesFinalScale[i] = bytes.ElementAtOrDefault(i);
                    }
                }
                break;

            case UserExprDataType.FLOAT32:
                {
                    Single value = 0f;
                    if (Single.TryParse(text, out value))
                    {
                        var bytes = BitConverter.GetBytes(value).Reverse().ToArray();
                        BytesFinalScale = new byte[8];
                        for (int i = 0; i < BytesFinalScale.Length; i++)
                            BytesFinalScale[i] = bytes.ElementAtOrDefault(i);
                    }
                }
                break;

            case UserExprDataType.DOUBLE64:
                {
                    Double value = 0D;
                    if (Double.TryParse(text, out value))
                    {
                        var bytes = BitConverter.GetBytes(value).Reverse().ToArray();
                        BytesFinalScale = new byte[8];
                        for (int i = 0; i < BytesFinalScale.Length; i++)
                            BytesFinalScale[i] = bytes.ElementAtOrDefault(i);
                    }
                }
                break;

            // For any other data type, the buffer is reset to zeros whatever the text says.
            default:
                BytesFinalScale = new byte[8];
                break;
            }
        }

        /// <summary>
        /// Also switches DataType to DOUBLE64, so GetFinalScale and SetFinalScale(string) treat the
        /// buffer as a double from then on.
        /// </summary>
        public void SetFinalScale(double result)
        {
            DataType = UserExprDataType.DOUBLE64;
            var bytes = BitConverter.GetBytes(result).Reverse().ToArray();
            BytesFinalScale = new byte[8];
            for (int i = 0; i < BytesFinalScale.Length; i++)
                BytesFinalScale[i] = bytes.ElementAtOrDefault(i);
        }

        /// <summary>
        /// Lists each token's fields separated by ", ". When it reaches EOS, it drops the trailing
        /// separator. For example, the bytes for OP Add then EOS give "OP, Add". If there is no
        /// EOS, the trailing ", " stays.
        /// </summary>
        public string GetExpression_Raw()
        {
            byte[] bytes = this.BytesExpression;
            string bufText = string.Empty;
            // Each branch moves i past its operand bytes, and the loop's own increment then steps
            // onto the next element byte.
            for (int i = 0; i < bytes.Length; i++)
            {
                UserExprElementType element = (UserExprElementType)bytes[i];

                if (element == UserExprElementType.EOS)
                {
                    // Guards against EOS appearing first, when there is no separator to strip.
                    if (bufText.Length < 2)
                        return bufText;

                    bufText = bufText.Remove(bufText.Length - 2, 2);
                    return bufText;
                }
                else if (element == UserExprElementType.MODULE)
                {
                    // NOTE: 타입 검사 불필요
                    byte id = bytes[i + 1];

                    // NOTE: 타입 검사 불필요
                    UserExprModuleType module = (UserExprModuleType)bytes[i + 2];

                    // NOTE: 타입 검사 불필요
                    ushort offset = (ushort)(bytes[i + 3] << 8 | bytes[i + 4]);

                    // NOTE: 타입 검사 불필요
                    UserExprDataType dataType = (UserExprDataType)bytes[i + 5];

                    // A PT module is always shown with id 0, whatever id byte is stored.
                    if (module == UserExprModuleType.PT)
                        id = 0;

                    // For example, GW id 3, offset 10, INT16 gives "MODULE, 3, GW, 10, INT16, ".
                    bufText += string.Format("{0}, {1}, {2}, {3}, {4}, ", element, id, module, offset, dataType);
                    // Together with the loop increment this skips all 6 bytes of a MODULE token.
                    i += 5;
                }
                else if (element == UserExprElementType.OP)
                {
                    // NOTE: 타입 검사 불필요
                    UserExprOperatorType operatorType = (UserExprOperatorType)bytes[i + 1];

                    // Writes the literal "OP" rather than formatting the element, though the two
                    // read the same.
                    bufText += string.Format("OP, {0}, ", operatorType);
                    i++;
                }
                else if (element == UserExprElementType.CAST)
                {
                    // NOTE: 타입 검사 불필요
                    UserExprDataType dataType = (UserExprDataType)bytes[i + 1];

                    bufText += string.Format("{0}, {1}, ", element, dataType);
                    i++;
                }
                else if (element == UserExprElementType.AGG)
                {
                    // NOTE: 타입 검사 불필요
                    byte id = bytes[i + 1];

                    bufText += string.Format("{0}, {1}, ", element, id);
                    i++;
                }
                else if (element == UserExprElementType.NUM)
                {
                    // Counts the type byte. Each case adds the value width, so for INT16, 1 + 2
                    // plus the loop's increment moves past 4 bytes in all.
                    int consumeCount = 1;

                    // NOTE: 타입 검사 불필요
                    UserExprDataType dataType = (UserExprDataType)bytes[i + 1];

                    // If the type is not one listed below, value stays null and prints as empty,
                    // and only the type byte is skipped.
                    object value = null;
                    switch (dataType)
                    {
                    case UserExprDataType.INT8:
                        consumeCount += 1;
                        value = unchecked((sbyte)bytes[i + 2]);
                        break;

                    case UserExprDataType.UINT8:
                        consumeCount += 1;
                        value = bytes[i + 2];
                        break;

                    case UserExprDataType.INT16:
                        consumeCount += 2;
                        value = BitConverter.ToInt16(bytes.Skip(i + 2).Take(2).Reverse().ToArray(), 0);
                        break;

                    case UserExprDataType.UINT16:
                        consumeCount += 2;
                        value = BitConverter.ToUInt16(bytes.Skip(i + 2).Take(2).Reverse().ToArray(), 0);
                        break;

                    case UserExprDataType.INT32:
                        consumeCount += 4;
                        value = BitConverter.ToInt32(bytes.Skip(i + 2).Take(4).Reverse().ToArray(), 0);
                        break;

                    case UserExprDataType.UINT32:
                        consumeCount += 4;
                        value = BitConverter.ToUInt32(bytes.Skip(i + 2).Take(4).Reverse().ToArray(), 0);
                        break;

                    case UserExprDataType.INT64:
                        consumeCount += 8;
                        value = BitConverter.ToInt64(bytes.Skip(i + 2).Take(8).Reverse().ToArray(), 0);
                        break;

                    case UserExprDataType.UINT64:
                        consumeCount += 8;
                        value = BitConverter.ToUInt64(bytes.Skip(i + 2).Take(8).Reverse().ToArray(), 0);
                        break;

                    case UserExprDataType.FLOAT32:
                        consumeCount += 4;
                        value = BitConverter.ToSingle(bytes.Skip(i + 2).Take(4).Reverse().ToArray(), 0);
                        break;

                    case UserExprDataType.DOUBLE64:
                        consumeCount += 8;
                        value = BitConverter.ToDouble(bytes.Skip(i + 2).Take(8).Reverse().ToArray(), 0);
                        break;
                    }

                    // Uses the invariant culture so fractions print with a dot, which
                    // TrySetExpression_Raw reads back with the invariant culture.
                    bufText += string.Format(CultureInfo.InvariantCulture, "{0}, {1}, {2}, ", element, dataType, value);
                    i += consumeCount;
                }
            }
            return bufText;
        }

        /// <summary>
        /// Reverses GetExpression_Raw. The text is split on commas and spaces, each element name is
        /// parsed without regard to case, and a fixed number of operand tokens is consumed for each
        /// element type. The method returns false at the first token that fails to parse.
        /// </summary>
        public static bool TrySetExpression_Raw(string text, out byte[] buffer)
        {
            buffer = null;
            var bytes = new List<byte>();

            // Because spaces also split, a value token cannot contain a space, and runs of
            // separators such as ", " produce no empty tokens.
            var values = text.Split(new char[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < values.Length; i++)
            {
                string value = values[i];

                UserExprElementType element;
                // An element that parses but matches none of the branches below, such as EOS, adds
                // no bytes and the loop moves on.
                if (!Enum.TryParse<UserExprElementType>(value, true, out element))
                    return false;

                if (element == UserExprElementType.MODULE)
                {
                    byte id;
                    // ElementAtOrDefault returns null past the end, and TryParse rejects null, so
                    // a token list cut short makes the method return false instead of throwing.
                    if (!byte.TryParse(values.ElementAtOrDefault(++i), out id))
                        return false;

                    UserExprModuleType module;
                    if (!Enum.TryParse<UserExprModuleType>(values.ElementAtOrDefault(++i), true, out module))
                        return false;

                    ushort offset;
                    if (!ushort.TryParse(values.ElementAtOrDefault(++i), out offset))
                        return false;

                    UserExprDataType dataType;
                    if (!Enum.TryParse<UserExprDataType>(values.ElementAtOrDefault(++i), true, out dataType))
                        return false;

                    // Puts the high byte first so it matches the decoder's (b3 << 8 | b4). For
                    // example, offset 300 is stored as 0x01, 0x2C.
                    var bufOffset = BitConverter.GetBytes(offset);
                    var offsetByte1 = bufOffset.ElementAtOrDefault(1);
                    var offsetByte0 = bufOffset.ElementAtOrDefault(0);

                    // Unlike the decoders, this keeps the given id for PT; only the text output
                    // forces it to 0.
                    var buf = new byte[] { (byte)element, id, (byte)module, offsetByte1, offsetByte0, (byte)dataType };
                    bytes.AddRange(buf);
                }
                else if (element == UserExprElementType.OP)
                {
                    UserExprOperatorType operatorType;
                    if (!Enum.TryParse<UserExprOperatorType>(values.ElementAtOrDefault(++i), true, out operatorType))
                        return false;

                    var buf = new byte[] { (byte)element, (byte)operatorType };
                    bytes.AddRange(buf);
                }
                else if (element == UserExprElementType.CAST)
                {
                    UserExprDataType dataType;
                    if (!Enum.TryParse<UserExprDataType>(values.ElementAtOrDefault(++i), true, out dataType))
                        return false;

                    var buf = new byte[] { (byte)element, (byte)dataType };
                    bytes.AddRange(buf);
                }
                else if (element == UserExprElementType.AGG)
                {
                    byte id;
                    if (!byte.TryParse(values.ElementAtOrDefault(++i), out id))
                        return false;

                    var buf = new byte[] { (byte)element, id };
                    bytes.AddRange(buf);
                }
                else if (element == UserExprElementType.NUM)
                {
                    UserExprDataType dataType;
                    if (!Enum.TryParse<UserExprDataType>(values.ElementAtOrDefault(++i), true, out dataType))
                        return false;

                    // The element and type bytes are written before the value is parsed. That does
                    // no harm, because any failure returns false and the list is discarded.
                    bytes.Add((byte)element);
                    bytes.Add((byte)dataType);

                    // Each value is appended high byte first with the width of its type, which is
                    // the layout the NUM decoders read.
                    switch (dataType)
                    {
                    case UserExprDataType.INT8:
                        sbyte int8;
                        if (!sbyte.TryParse(values.ElementAtOrDefault(++i), out int8))
                            return false;
                        bytes.Add((byte)int8);
                        break;

                    case UserExprDataType.UINT8:
                        byte uint8;
                        if (!byte.TryParse(values.ElementAtOrDefault(++i), out uint8))
                            return false;
                        bytes.Add(uint8);
                        break;

                    case UserExprDataType.INT16:
                        Int16 int16;
                        if (!Int16.TryParse(values.ElementAtOrDefault(++i), out int16))
                            return false;
                        bytes.AddRange(BitConverter.GetBytes(int16).Reverse());
                        break;

                    case UserExprDataType.UINT16:
                        UInt16 uint16;
                        if (!UInt16.TryParse(values.ElementAtOrDefault(++i), out uint16))
                            return false;
                        bytes.AddRange(BitConverter.GetBytes(uint16).Reverse());
                        break;

                    case UserExprDataType.INT32:
                        Int32 int32;
                        if (!Int32.TryParse(values.ElementAtOrDefault(++i), out int32))
                            return false;
                        bytes.AddRange(BitConverter.GetBytes(int32).Reverse());
                        break;

                    case UserExprDataType.UINT32:
                        UInt32 uint32;
                        if (!UInt32.TryParse(values.ElementAtOrDefault(++i), out uint32))
                            return false;
                        bytes.AddRange(BitConverter.GetBytes(uint32).Reverse());
                        break;

                    case UserExprDataType.INT64:
                        Int64 int64;
                        if (!Int64.TryParse(values.ElementAtOrDefault(++i), out int64))
                            return false;
                        bytes.AddRange(BitConverter.GetBytes(int64).Reverse());
                        break;

                    case UserExprDataType.UINT64:
                        UInt64 uint64;
                        if (!UInt64.TryParse(values.ElementAtOrDefault(++i), out uint64))
                            return false;
                        bytes.AddRange(BitConverter.GetBytes(uint64).Reverse());
                        break;

                    case UserExprDataType.FLOAT32:
                        Single float32;
                        // Fractions are read with the invariant culture, matching how
                        // GetExpression_Raw formats them.
                        if (!Single.TryParse(values.ElementAtOrDefault(++i), NumberStyles.Float, CultureInfo.InvariantCulture, out float32))
                            return false;
                        bytes.AddRange(BitConverter.GetBytes(float32).Reverse());
                        break;

                    case UserExprDataType.DOUBLE64:
                        Double double64;
                        if (!Double.TryParse(values.ElementAtOrDefault(++i), NumberStyles.Float, CultureInfo.InvariantCulture, out double64))
                            return false;
                        bytes.AddRange(BitConverter.GetBytes(double64).Reverse());
                        break;

                    // NUM with a type outside the ten listed cannot be encoded, so the whole text
                    // is rejected.
                    default:
                        return false;
                    }
                }
            }

            // EOS 추가
            bytes.Add((byte)0x00);

            // The buffer is set only on success; on any false return it stays null.
            buffer = bytes.ToArray();
            return true;
        }

        /// <summary>
        /// Renders the stored expression in operator form, for example "GW[3,10,INT16] + 5", using
        /// the shared formatter below.
        /// </summary>
        public string GetExpression_Alter()
        {
            byte[] bytes = this.BytesExpression;
            return ToExpressionString_Alter(bytes);
        }

        /// <summary>
        /// Tokenizes text from the left by trying patterns in a fixed order: AGG, module, cast,
        /// number, then operator. Each match is cut off the front and the rest is trimmed. Text
        /// that no pattern accepts returns false. Null or empty text yields a buffer holding only
        /// the EOS byte.
        /// </summary>
        public static bool TrySetExpression_Alter(string text, out byte[] buffer)
        {
            buffer = null;
            // Only the 8-, 16- and 32-bit integer types and the two float types are accepted here;
            // INT64 and UINT64 module references do not match.
            var regexOfModule = new Regex(@"^\s*(?<moduleType>PT|GW|CT1P|CT3P)\s*\[\s*(?<moduleID>\d+)\s*,\s*(?<offset>\d+)\s*,\s*(?<dataType>(U?INT(8|16|32))|FLOAT32|DOUBLE64)\s*\]", RegexOptions.IgnoreCase | RegexOptions.Compiled);
            var regexOfAgg = new Regex(@"^\s*AGG\s*\(\s*(?<value>\d+)\s*\)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
            // This pattern must be tried before the operator pattern. Otherwise "(INT16)" would be
            // read as a left parenthesis and then fail on "INT16".
            var regexOfCast = new Regex(@"^\s*\(\s*(?<dataType>(U?INT(8|16|32))|FLOAT32|DOUBLE64)\s*\)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
            var regexOfOperator = new Regex(@"^\s*(?<operator>\+|\-|\/|\*|\(|\))", RegexOptions.IgnoreCase | RegexOptions.Compiled);
            // The pattern requires at least one digit, so a lone "-" never matches and goes to the
            // operator branch. It accepts a sign, a fraction and an exponent, as in "1.5e3".
            var regexOfValue = new Regex(@"^\s*[-+]?(\d+)?\.?\d+([eE][-+]?\d+)?", RegexOptions.IgnoreCase | RegexOptions.Compiled);

            var bufText = text;
            var bytes = new List<byte>();
            // Records the kind of the last token, which decides whether a sign can start a number
            // literal.
            UserExprElementType? preElement = null;

            while (true)
            {
                // Ends the loop once every token has been consumed, because each branch trims what
                // follows its match.
                if (string.IsNullOrEmpty(bufText))
                    break;

                // Tried first, so "AGG(2)" is not taken apart as other tokens.
                if (regexOfAgg.IsMatch(bufText))
                {
                    preElement = UserExprElementType.AGG;

                    Match match = regexOfAgg.Match(bufText);
                    // Every branch consumes its match before validating groups, but a failed
                    // validation returns false at once, so the shortened text is never used.
                    bufText = bufText.Substring(match.Length).Trim();

                    byte value;
                    // The pattern accepts any run of digits, so a value above 255 fails here and
                    // rejects the whole text.
                    if (!byte.TryParse(match.Groups["value"].Value, out value))
                        return false;

                    var buf = new byte[] { (byte)UserExprElementType.AGG, value };
                    bytes.AddRange(buf);
                    continue;
                }
                else if (regexOfModule.IsMatch(bufText))
                {
                    // For example, "CT1P[2, 40, FLOAT32]" becomes MODULE, 2, CT1P, 0x00, 0x28,
                    // FLOAT32.
                    preElement = UserExprElementType.MODULE;

                    Match match = regexOfModule.Match(bufText);
                    bufText = bufText.Substring(match.Length).Trim();

                    byte id;
                    // The id and the offset must fit a byte and a ushort; larger numbers fail the
                    // parse and reject the whole text.
                    if (!byte.TryParse(match.Groups["moduleID"].Value, out id))
                        return false;

                    UserExprModuleType module;
                    if (!Enum.TryParse<UserExprModuleType>(match.Groups["moduleType"].Value, true, out module))
                        return false;

                    ushort offset;
                    if (!ushort.TryParse(match.Groups["offset"].Value, out offset))
                        return false;

                    UserExprDataType dataType;
                    if (!Enum.TryParse<UserExprDataType>(match.Groups["dataType"].Value, true, out dataType))
                        return false;

                    // Same high-byte-first offset encoding as in TrySetExpression_Raw.
                    var bufOffset = BitConverter.GetBytes(offset);
                    var offsetByte1 = bufOffset.ElementAtOrDefault(1);
                    var offsetByte0 = bufOffset.ElementAtOrDefault(0);

                    var buf = new byte[] { (byte)UserExprElementType.MODULE, id, (byte)module, offsetByte1, offsetByte0, (byte)dataType };
                    bytes.AddRange(buf);
                }
                else if (regexOfCast.IsMatch(bufText))
                {
                    // A cast in parentheses, such as "(FLOAT32)", becomes a two-byte CAST token.
                    preElement = UserExprElementType.CAST;

                    Match match = regexOfCast.Match(bufText);
                    bufText = bufText.Substring(match.Length).Trim();

                    UserExprDataType dataType;
                    if (!Enum.TryParse<UserExprDataType>(match.Groups["dataType"].Value, true, out dataType))
                        return false;

                    var buf = new byte[] { (byte)UserExprElementType.CAST, (byte)dataType };
                    bytes.AddRange(buf);
                }
                else if (regexOfValue.IsMatch(bufText) && (!preElement.HasValue || (preElement.HasValue && preElement.Value == UserExprElementType.OP && bytes[bytes.Count - 1] != (byte)UserExprOperatorType.RP)))
                {
                    // A number is only accepted at the very start or right after an operator
                    // token other than ")". After a module, cast, AGG, number or ")", "-5" falls through to the
                    // operator branch and becomes a subtraction followed by the literal 5. So
                    // "PT[0,10,INT16]-5" gives MODULE, OP Sub, NUM 5, not MODULE followed by NUM
                    // -5.
                    preElement = UserExprElementType.NUM;

                    Match match = regexOfValue.Match(bufText);
                    bufText = bufText.Substring(match.Length).Trim();

                    // Example: in "3 4", the "3" becomes a literal, but the "4" follows a number,
                    // so the value branch is skipped. The operator pattern then fails too and the
                    // method returns false.
                    var text2 = match.Value;

                    bytes.Add((byte)UserExprElementType.NUM);

                    // The literal is stored in the first type whose parser accepts the whole text,
                    // tried in this order: UINT8, INT8, UINT16, INT16, UINT32, INT32, UINT64,
                    // INT64, FLOAT32, DOUBLE64. "200" becomes UINT8, "-5" becomes INT8, "300"
                    // becomes UINT16, and "1.5" becomes FLOAT32 because every integer parser
                    // rejects the decimal point. DOUBLE64 is used only when Single.TryParse fails.
                    // Fractions are read with the invariant culture, as the pattern only takes a dot.
                    byte uint8;
                    if (byte.TryParse(text2, out uint8))
                    {
                        bytes.Add((byte)UserExprDataType.UINT8);
                        bytes.Add(uint8);
                        continue;
                    }

                    sbyte int8;
                    if (sbyte.TryParse(text2, out int8))
                    {
                        bytes.Add((byte)UserExprDataType.INT8);
                        bytes.Add(unchecked((byte)int8));
                        continue;
                    }

                    ushort uint16;
                    if (ushort.TryParse(text2, out uint16))
                    {
                        bytes.Add((byte)UserExprDataType.UINT16);
                        bytes.AddRange(BitConverter.GetBytes(uint16).Reverse());
                        continue;
                    }

                    Int16 int16;
                    if (Int16.TryParse(text2, out int16))
                    {
                        bytes.Add((byte)UserExprDataType.INT16);
                        bytes.AddRange(BitConverter.GetBytes(int16).Reverse());
                        continue;
                    }

                    UInt32 uint32;
                    if (UInt32.TryParse(text2, out uint32))
                    {
                        bytes.Add((byte)UserExprDataType.UINT32);
                        bytes.AddRange(BitConverter.GetBytes(uint32).Reverse());
                        continue;
                    }

                    Int32 int32;
                    if (Int32.TryParse(text2, out int32))
                    {
                        bytes.Add((byte)UserExprDataType.INT32);
                        bytes.AddRange(BitConverter.GetBytes(int32).Reverse());
                        continue;
                    }

                    UInt64 uint64;
                    if (UInt64.TryParse(text2, out uint64))
                    {
                        bytes.Add((byte)UserExprDataType.UINT64);
                        bytes.AddRange(BitConverter.GetBytes(uint64).Reverse());
                        continue;
                    }

                    Int64 int64;
                    if (Int64.TryParse(text2, out int64))
                    {
                        bytes.Add((byte)UserExprDataType.INT64);
                        bytes.AddRange(BitConverter.GetBytes(int64).Reverse());
                        continue;
                    }

                    Single float32;
                    if (Single.TryParse(text2, NumberStyles.Float, CultureInfo.InvariantCulture, out float32))
                    {
                        bytes.Add((byte)UserExprDataType.FLOAT32);
                        bytes.AddRange(BitConverter.GetBytes(float32).Reverse());
                        continue;
                    }

                    Double double64;
                    if (Double.TryParse(text2, NumberStyles.Float, CultureInfo.InvariantCulture, out double64))
                    {
                        bytes.Add((byte)UserExprDataType.DOUBLE64);
                        bytes.AddRange(BitConverter.GetBytes(double64).Reverse());
                        continue;
                    }

                    // error!!!
                    return false;
                }
                else if (regexOfOperator.IsMatch(bufText))
                {
                    // Set before the switch so that a following number knows it comes after an
                    // operator, and after which one.
                    preElement = UserExprElementType.OP;

                    Match match = regexOfOperator.Match(bufText);
                    bufText = bufText.Substring(match.Length).Trim();

                    // Each symbol maps to a two-byte OP token. "(" and ")" are stored as LP and RP
                    // operators, not as structure, and nothing checks that they balance.
                    switch (match.Groups["operator"].Value)
                    {
                    case "+":
                        bytes.AddRange(new byte[] { (byte)UserExprElementType.OP, (byte)UserExprOperatorType.Add });
                        break;

                    case "-":
                        bytes.AddRange(new byte[] { (byte)UserExprElementType.OP, (byte)UserExprOperatorType.Sub });
                        break;

                    case "/":
                        bytes.AddRange(new byte[] { (byte)UserExprElementType.OP, (byte)UserExprOperatorType.Div });
                        break;

                    case "*":
                        bytes.AddRange(new byte[] { (byte)UserExprElementType.OP, (byte)UserExprOperatorType.Multi });
                        break;

                    case "(":
                        bytes.AddRange(new byte[] { (byte)UserExprElementType.OP, (byte)UserExprOperatorType.LP });
                        break;

                    case ")":
                        bytes.AddRange(new byte[] { (byte)UserExprElementType.OP, (byte)UserExprOperatorType.RP });
                        break;

                    // Unreachable in practice, since the pattern only captures the six symbols
                    // handled above.
                    default:
                        return false;
                    }
                }
                else
                {
                    // Text that none of the patterns recognise, such as an unknown name or a
                    // number in a position where a number is not allowed, rejects the whole
                    // expression.
                    return false;
                }
            }

            // EOS 추가
            bytes.Add((byte)0x00);

            // As with the raw parser, buffer stays null unless the whole text is tokenized.
            buffer = bytes.ToArray();
            return true;
        }

        /// <summary>
        /// Produces the text read by TrySetExpression_Alter, with tokens separated by single
        /// spaces. Parsing it back picks a number's type anew, since literals print without their
        /// type. For example, an INT32 5 returns as UINT8.
        /// </summary>
        private static string ToExpressionString_Alter(byte[] bytes)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < bytes.Length; i++)
            {
                UserExprElementType element = (UserExprElementType)bytes[i];

                // Stops at the first EOS; any bytes after it are ignored.
                if (element == UserExprElementType.EOS)
                    return sb.ToString();

                // The separator goes in before each token except the first, so the result has no
                // trailing space.
                if (sb.Length > 0)
                    sb.Append(" ");

                if (element == UserExprElementType.MODULE)
                {
                    // NOTE: 타입 검사 불필요
                    byte id = bytes[i + 1];

                    // NOTE: 타입 검사 불필요
                    UserExprModuleType module = (UserExprModuleType)bytes[i + 2];

                    // NOTE: 타입 검사 불필요
                    ushort offset = (ushort)(bytes[i + 3] << 8 | bytes[i + 4]);

                    // NOTE: 타입 검사 불필요
                    UserExprDataType dataType = (UserExprDataType)bytes[i + 5];

                    // As in the raw form, PT is always printed with id 0.
                    if (module == UserExprModuleType.PT)
                        id = 0;

                    // The argument indices put the module name first, for example
                    // "PT[0,10,INT16]", which matches the module pattern in
                    // TrySetExpression_Alter.
                    sb.AppendFormat("{1}[{0},{2},{3}]", id, module, offset, dataType);
                    i += 5;
                }
                else if (element == UserExprElementType.OP)
                {
                    // NOTE: 타입 검사 불필요
                    UserExprOperatorType operatorType = (UserExprOperatorType)bytes[i + 1];

                    // ToDisplayString turns the operator value into the symbol text that is
                    // written out.
                    sb.AppendFormat("{0}", operatorType.ToDisplayString());
                    i++;
                }
                else if (element == UserExprElementType.CAST)
                {
                    // NOTE: 타입 검사 불필요
                    UserExprDataType dataType = (UserExprDataType)bytes[i + 1];

                    // Writes the cast in the same parenthesized form that regexOfCast accepts.
                    sb.AppendFormat("({0})", dataType);
                    i++;
                }
                else if (element == UserExprElementType.AGG)
                {
                    // NOTE: 타입 검사 불필요
                    byte value = bytes[i + 1];

                    // Written as "AGG(n)", which regexOfAgg reads back.
                    sb.AppendFormat("AGG({0})", value);
                    i++;
                }
                else if (element == UserExprElementType.NUM)
                {
                    int consumeCount = 1;

                    // NOTE: 타입 검사 불필요
                    UserExprDataType dataType = (UserExprDataType)bytes[i + 1];

                    object value = null;
                    switch (dataType)
                    {
                    case UserExprDataType.INT8:
                        consumeCount += 1;
                        value = unchecked((sbyte)bytes[i + 2]);
                        break;

                    case UserExprDataType.UINT8:
                        consumeCount += 1;
                        value = bytes[i + 2];
                        break;

                    case UserExprDataType.INT16:
                        consumeCount += 2;
                        value = BitConverter.ToInt16(bytes.Skip(i + 2).Take(2).Reverse().ToArray(), 0);
                        break;

                    case UserExprDataType.UINT16:
                        consumeCount += 2;
                        value = BitConverter.ToUInt16(bytes.Skip(i + 2).Take(2).Reverse().ToArray(), 0);
                        break;

                    case UserExprDataType.INT32:
                        consumeCount += 4;
                        value = BitConverter.ToInt32(bytes.Skip(i + 2).Take(4).Reverse().ToArray(), 0);
                        break;

                    case UserExprDataType.UINT32:
                        consumeCount += 4;
                        value = BitConverter.ToUInt32(bytes.Skip(i + 2).Take(4).Reverse().ToArray(), 0);
                        break;

                    case UserExprDataType.INT64:
                        consumeCount += 8;
                        value = BitConverter.ToInt64(bytes.Skip(i + 2).Take(8).Reverse().ToArray(), 0);
                        break;

                    case UserExprDataType.UINT64:
                        consumeCount += 8;
                        value = BitConverter.ToUInt64(bytes.Skip(i + 2).Take(8).Reverse().ToArray(), 0);
                        break;

                    case UserExprDataType.FLOAT32:
                        consumeCount += 4;
                        value = BitConverter.ToSingle(bytes.Skip(i + 2).Take(4).Reverse().ToArray(), 0);
                        break;

                    case UserExprDataType.DOUBLE64:
                        consumeCount += 8;
                        value = BitConverter.ToDouble(bytes.Skip(i + 2).Take(8).Reverse().ToArray(), 0);
                        break;
                    }

                    // Only argument 1, the value, is printed. The invariant culture keeps a dot in
                    // fractions so the value pattern can read it back.
                    sb.AppendFormat(CultureInfo.InvariantCulture, "{1}", dataType, value);
                    i += consumeCount;
                }
            }
            // Reached only when the bytes run out before an EOS element.
            return sb.ToString();
        }

        /// <summary>
        /// Decodes the description bytes as EUC-KR and keeps the text before the first NUL, so a
        /// padded fixed-length field yields just its text. Null or empty bytes give an empty
        /// string.
        /// </summary>
        private string GetDescription()
        {
            if (this.BytesDescription == null || this.BytesDescription.Length <= 0)
                return string.Empty;

            string result;
            try
            {
                // NOTE: 프로토콜에 표시된 한글 설명문 언어인 EUC-KR(Code Page 51949) 인코딩을 사용하여 텍스트를 디코딩 합니다.
                var en = Encoding.GetEncoding(EUC_KR_CODE_PAGE);
                // If the code page is not available on the platform, GetEncoding throws and the
                // catch below returns an empty string.
                var text = en.GetString(this.BytesDescription);

                // Split always returns at least one element, so FirstOrDefault gives the text
                // before the first NUL, or all of it when there is no NUL.
                result = text.Split(new char[] { '\0' }).FirstOrDefault() ?? string.Empty;
            }
            catch
            {
                // Any decoding failure shows as an empty description rather than an exception when
                // the property is read.
                result = string.Empty;
            }
            return result;
        }
    }
}
