using System;
using System.Linq;
using System.Text;

namespace A2300SetupManager.Modbus
{
    /// <summary>
    /// 기기 확장기능 메서드 변경
    /// </summary>
    public static class IDeviceEx
    {
        /// <summary>
        /// 배열 요소를 Double 형으로 변환
        /// </summary>
        /// <param name="data">배열</param>
        /// <param name="startIndex">시작 인덱스</param>
        /// <returns>Double</returns>
        public static double ToDouble(this ushort[] data, int startIndex)
        {
            // Words are taken most significant first and each word's low byte goes first, which
            // builds a little-endian byte array for BitConverter. This assumes a little-endian
            // host. Reads four words, startIndex through startIndex + 3.
            return BitConverter.ToDouble(new byte[] 
            { 
                (byte)(data[startIndex + 3] & 0x00FF)
                , (byte)(data[startIndex + 3] >> 8 & 0x00FF)
                , (byte)(data[startIndex + 2] & 0x00FF)
                , (byte)(data[startIndex + 2] >> 8 & 0x00FF)
                , (byte)(data[startIndex + 1] & 0x00FF)
                , (byte)(data[startIndex + 1] >> 8 & 0x00FF)
                , (byte)(data[startIndex] & 0x00FF)
                , (byte)(data[startIndex] >> 8 & 0x00FF)
            }, 0);
        }

        /// <summary>
        /// 배열 요소를 Float 형으로 변환
        /// </summary>
        /// <param name="data">배열</param>
        /// <param name="startIndex">시작 인덱스</param>
        /// <returns>Float</returns>
        public static float ToFloat(this ushort[] data, int startIndex)
        {
            // Two words, high word first: the word at startIndex + 1 supplies the low bytes.
            // Example: 0x3F80, 0x0000 gives 1.0f.
            return BitConverter.ToSingle(new byte[]
            {
                (byte)(data[startIndex + 1] & 0x00FF)
                , (byte)(data[startIndex + 1] >> 8 & 0x00FF)
                , (byte)(data[startIndex] & 0x00FF)
                , (byte)(data[startIndex] >> 8 & 0x00FF)
            }, 0);
        }

        /// <summary>
        /// 배열 요소를 Float 형으로 변환
        /// </summary>
        /// <param name="data">배열</param>
        /// <param name="index1">인덱스 1</param>
        /// <param name="index2">인덱스 2</param>
        /// <returns>Float</returns>
        public static float ToFloat(this ushort[] data, int index1, int index2)
        {
            // index1 is the high word and index2 the low word, so the two halves need not be
            // adjacent.
            return BitConverter.ToSingle(new byte[]
            {
                (byte)(data[index2] & 0x00FF)
                , (byte)(data[index2] >> 8 & 0x00FF)
                , (byte)(data[index1] & 0x00FF)
                , (byte)(data[index1] >> 8 & 0x00FF)
            }, 0);
        }

        /// <summary>
        /// 배열 요소를 Int32 형으로 변환
        /// </summary>
        /// <param name="data">배열</param>
        /// <param name="startIndex">시작 인덱스</param>
        /// <returns>Int32</returns>
        public static int ToInt32(this ushort[] data, int startIndex)
        {
            // High word first and the result is signed; for example 0xFFFF, 0xFFFE gives -2.
            return BitConverter.ToInt32(new byte[]
            {
                (byte)(data[startIndex+1] & 0x00FF)
                , (byte)(data[startIndex+1] >> 8 & 0x00FF)
                , (byte)(data[startIndex] & 0x00FF)
                , (byte)(data[startIndex] >> 8 & 0x00FF)
            }, 0);
        }
        
        /// <summary>
        /// 배열 요소를 Int32 형으로 변환
        /// </summary>
        /// <param name="data">배열</param>
        /// <param name="index1">인덱스 1</param>
        /// <param name="index2">인덱스 2</param>
        /// <returns>Int32</returns>
        public static int ToInt32(this ushort[] data, int index1, int index2)
        {
            // index1 gives the high 16 bits and index2 the low 16 bits.
            return BitConverter.ToInt32(new byte[]
            {
                (byte)(data[index2] & 0x00FF)
                , (byte)(data[index2] >> 8 & 0x00FF)
                , (byte)(data[index1] & 0x00FF)
                , (byte)(data[index1] >> 8 & 0x00FF)
            }, 0);
        }

        /// <summary>
        /// 배열 요소를 UInt32 형으로 변환
        /// </summary>
        /// <param name="data">배열</param>
        /// <param name="startIndex">시작 인덱스</param>
        /// <returns>UInt32</returns>
        public static uint ToUInt32(this ushort[] data, int startIndex)
        {
            // High word first; for example 0x0001, 0x0002 gives 65538.
            return BitConverter.ToUInt32(new byte[] 
            { 
                (byte)(data[startIndex + 1] & 0x00FF)
                , (byte)(data[startIndex + 1] >> 8 & 0x00FF)
                , (byte)(data[startIndex] & 0x00FF)
                , (byte)(data[startIndex] >> 8 & 0x00FF)
            }, 0);
        }

        /// <summary>
        /// 배열 요소를 UInt32 형으로 변환
        /// </summary>
        /// <param name="data">배열</param>
        /// <param name="index1">인덱스 1</param>
        /// <param name="index2">인덱스 2</param>
        /// <returns>UInt32</returns>
        public static uint ToUInt32(this ushort[] data, int index1, int index2)
        {
            // index1 gives the high 16 bits and index2 the low 16 bits; a swapped argument order
            // reverses the halves.
            return BitConverter.ToUInt32(new byte[] 
            { 
                (byte)(data[index2] & 0x00FF)
                , (byte)(data[index2] >> 8 & 0x00FF)
                , (byte)(data[index1] & 0x00FF)
                , (byte)(data[index1] >> 8 & 0x00FF)
            }, 0);
        }

        /// <summary>
        /// 배열 요소를 바이트 배열로 변환
        /// </summary>
        /// <param name="data">배열</param>
        /// <param name="startIndex">시작 인덱스</param>
        /// <param name="length">요소 개수</param>
        /// <param name="buffer">바이트 배열</param>
        public static void ToByteArray(this ushort[] data, int startIndex, int length, byte[] buffer)
        {
            // The caller's buffer must hold at least 2 * length bytes. Each word is written
            // big-endian, high byte first.
            for (int i = 0; i < length; i++) 
            {
                buffer[i << 1] = (byte)(data[startIndex + i] >> 8);
                buffer[(i << 1) + 1] = (byte)(data[startIndex + i] & 0xFF);
            }
        }

        /// <summary>
        /// 배열 요소를 바이트 배열로 변환
        /// </summary>
        /// <param name="data">배열</param>
        /// <param name="startIndex">시작 인덱스</param>
        /// <param name="wordLength">요소 개수</param>
        /// <returns>바이트 배열</returns>
        public static byte[] ToByteArray(this ushort[] data, int startIndex, int wordLength)
        {
            // Big-endian per word: 0x4142 becomes bytes 0x41, 0x42.
            var buffer = new byte[wordLength * 2];
            for (int i = 0; i < wordLength; i++)
            {
                buffer[i << 1] = (byte)(data[startIndex + i] >> 8);
                buffer[(i << 1) + 1] = (byte)(data[startIndex + i] & 0xFF);
            }
            return buffer;
        }

        /// <summary>
        /// 배열 요소를 바이트 배열로 변환
        /// </summary>
        /// <param name="data">배열</param>
        /// <param name="startIndex">시작 인덱스</param>
        /// <param name="wordLength">요소 개수</param>
        /// <returns>바이트 배열</returns>
        public static byte[] ToByteArrayReverse(this ushort[] data, int startIndex, int wordLength)
        {
            // Each word's bytes are swapped compared with ToByteArray: 0x4142 becomes 0x42, 0x41.
            var buffer = new byte[wordLength * 2];
            for (int i = 0; i < wordLength; i++)
            {
                buffer[i << 1] = (byte)(data[startIndex + i] & 0xFF);
                buffer[(i << 1) + 1] = (byte)(data[startIndex + i] >> 8);
            }
            return buffer;
        }

        /// <summary>
        /// 배열 요소를 문자열(ASCII) 형으로 변환
        /// </summary>
        /// <param name="code">숫자 코드</param>
        /// <returns>문자열</returns>
        public static string ToStringWithAsciiEncoding(this ushort code)
        {
            var item1 = Convert.ToChar((code >> 8) & 0xFF);
            var item2 = Convert.ToChar(code & 0xFF);
            // Text is cut at the first NUL. If the high byte is 0 the result is empty even when
            // the low byte holds a character.
            var arr = string.Format("{0}{1}", item1, item2).Split(new[] { '\0' });
            return arr.FirstOrDefault() ?? string.Empty;
        }

        /// <summary>
        /// 배열 요소를 문자열(ASCII) 형으로 변환
        /// </summary>
        /// <param name="data">배열</param>
        /// <param name="startIndex">시작 인덱스</param>
        /// <param name="length">요소 개수</param>
        /// <returns>문자열</returns>
        public static string ToStringWithAsciiEncoding(this ushort[] data, int startIndex, int length)
        {
            // Two characters per register, high byte first. Trailing NUL padding stays in the
            // returned string.
            var bufferLength = length << 1;
            var buffer = new byte[bufferLength];
            ToByteArray(data, startIndex, length, buffer);
            var encoding = new ASCIIEncoding();
            // ASCIIEncoding turns bytes above 0x7F into '?'.
            return encoding.GetString(buffer, 0, bufferLength);
        }

        /// <summary>
        /// 배열 요소를 시리얼 넘버로 변환
        /// </summary>
        /// <param name="data">배열</param>
        /// <param name="startIndex">시작 인덱스</param>
        /// <returns>시리얼 넘버</returns>
        public static string ToSerialNumber(this ushort[] data, int startIndex)
        {
            // Layout is one register holding a two-character prefix, then a 32-bit number in the
            // next two registers, high word first, so three words from startIndex are read.
            var text = data[startIndex].ToStringWithAsciiEncoding();
            var code = data.ToUInt32(startIndex + 1);
            // Without a prefix the number is printed unpadded; with one it is zero-padded to at
            // least six digits, for example "AB-000123".
            if (string.IsNullOrWhiteSpace(text))
                return $"{code}";
            return $"{text}-{code:D6}";
        }
    }
}
