/*
 * Converts raw arrays of 16-bit words into typed measured-data objects, with one Make method per
 * sensor or I/O module type. Each method reads fixed indexes and copies them into the matching
 * measured-data object. The methods share no state and need no call order. Several of them check
 * an enable word or bit flag first and store null for a disabled input. Float values come from
 * IDeviceEx.ToFloat at a given start index, and no method checks the array length, so direct
 * indexing past the end throws IndexOutOfRangeException.
 */
using System;
using A2300SetupManager.Modbus;
using System.Linq;
using A2300SetupManager.Modbus.A2300.Measured;
#pragma warning disable 1591
namespace A2300SetupManager.Modbus.A2300
{
    public partial class A2300Device
    {
        //커스텀 데이터 구조 받아오기
        #region 측정데이터파싱

        MeasuredDataSMOKE MakeDataSMOKE(ushort[] data)
        {
            // An optional value is read only when its enable word equals exactly 1, and any other
            // value gives null. The density is enabled by data[32] and inputs 1 to 5 by data[34]
            // to data[38]. Threshold words sit at 33 and at 39 to 43 and are copied whether or not
            // the value is enabled. Float offsets step by two (0, 2, 4 … 10), so the array needs
            // at least 44 elements.
            return new MeasuredDataSMOKE
            {
                Smoke_Density = data[32] == 1 ? (float?)IDeviceEx.ToFloat(data, 0) : null,
                Analog_Input_1 = data[34] == 1 ? (float?)IDeviceEx.ToFloat(data, 2) : null,
                Analog_Input_2 = data[35] == 1 ? (float?)IDeviceEx.ToFloat(data, 4) : null,
                Analog_Input_3 = data[36] == 1 ? (float?)IDeviceEx.ToFloat(data, 6) : null,
                Analog_Input_4 = data[37] == 1 ? (float?)IDeviceEx.ToFloat(data, 8) : null,
                Analog_Input_5 = data[38] == 1 ? (float?)IDeviceEx.ToFloat(data, 10) : null,
                Smoke_Density_Exceeded_Threshold = data[33],
                Analog_Input_1_Exceeded_Threshold = data[39],
                Analog_Input_2_Exceeded_Threshold = data[40],
                Analog_Input_3_Exceeded_Threshold = data[41],
                Analog_Input_4_Exceeded_Threshold = data[42],
                Analog_Input_5_Exceeded_Threshold = data[43]
            };
        }
        /// <summary>
        /// Reuses the same enable convention as the smoke layout: the float at index 0 is kept only
        /// when data[32] == 1. The LED and remote-setup words come from 44 and 45, so the array
        /// needs at least 46 elements.
        /// </summary>
        MeasuredDataGAS MakeDataGAS(ushort[] data)
        {
            // Enum casts from a ushort do not validate, so an unexpected code is stored as an
            // undefined enum value rather than failing.
            return new MeasuredDataGAS
            {
                Gas_Ppm = data[32] == 1 ? (float?)IDeviceEx.ToFloat(data, 0) : null,
                Gas_Led_Status = (OnOffType)data[44],
                Gas_Remote_Setup_Enable = (EnableType)data[45]
            };
        }
        /// <summary>
        /// Each of the 16 channels takes a five-word block with Status, On_Hold, Off_Hold and
        /// Num_Pulse at block offsets 1 to 4. Block word 0 (indexes 0, 5, 10 … 75) is not read.
        /// Channel n starts at 5*(n-1), for example channel 3 at 10, so its Status is data[11]. The
        /// highest index is 79, so 80 elements are needed.
        /// </summary>
        MeasuredDataDI MakeDataDI(ushort[] data)
        {
            return new MeasuredDataDI
            {
                Channel_01_Status = data[1],
                Channel_01_On_Hold = data[2],
                Channel_01_Off_Hold = data[3],
                Channel_01_Num_Pulse = data[4],
                Channel_02_Status = data[6],
                Channel_02_On_Hold = data[7],
                Channel_02_Off_Hold = data[8],
                Channel_02_Num_Pulse = data[9],
                Channel_03_Status = data[11],
                Channel_03_On_Hold = data[12],
                Channel_03_Off_Hold = data[13],
                Channel_03_Num_Pulse = data[14],
                Channel_04_Status = data[16],
                Channel_04_On_Hold = data[17],
                Channel_04_Off_Hold = data[18],
                Channel_04_Num_Pulse = data[19],
                Channel_05_Status = data[21],
                Channel_05_On_Hold = data[22],
                Channel_05_Off_Hold = data[23],
                Channel_05_Num_Pulse = data[24],
                Channel_06_Status = data[26],
                Channel_06_On_Hold = data[27],
                Channel_06_Off_Hold = data[28],
                Channel_06_Num_Pulse = data[29],
                Channel_07_Status = data[31],
                Channel_07_On_Hold = data[32],
                Channel_07_Off_Hold = data[33],
                Channel_07_Num_Pulse = data[34],
                Channel_08_Status = data[36],
                Channel_08_On_Hold = data[37],
                Channel_08_Off_Hold = data[38],
                Channel_08_Num_Pulse = data[39],
                Channel_09_Status = data[41],
                Channel_09_On_Hold = data[42],
                Channel_09_Off_Hold = data[43],
                Channel_09_Num_Pulse = data[44],
                Channel_10_Status = data[46],
                Channel_10_On_Hold = data[47],
                Channel_10_Off_Hold = data[48],
                Channel_10_Num_Pulse = data[49],
                Channel_11_Status = data[51],
                Channel_11_On_Hold = data[52],
                Channel_11_Off_Hold = data[53],
                Channel_11_Num_Pulse = data[54],
                Channel_12_Status = data[56],
                Channel_12_On_Hold = data[57],
                Channel_12_Off_Hold = data[58],
                Channel_12_Num_Pulse = data[59],
                Channel_13_Status = data[61],
                Channel_13_On_Hold = data[62],
                Channel_13_Off_Hold = data[63],
                Channel_13_Num_Pulse = data[64],
                Channel_14_Status = data[66],
                Channel_14_On_Hold = data[67],
                Channel_14_Off_Hold = data[68],
                Channel_14_Num_Pulse = data[69],
                Channel_15_Status = data[71],
                Channel_15_On_Hold = data[72],
                Channel_15_Off_Hold = data[73],
                Channel_15_Num_Pulse = data[74],
                Channel_16_Status = data[76],
                Channel_16_On_Hold = data[77],
                Channel_16_Off_Hold = data[78],
                Channel_16_Num_Pulse = data[79],
            };

        }
        /// <summary>
        /// Uses four-word blocks per channel instead of five. Status, Num_Pulse and Rem_Pulse sit
        /// at offsets 1 to 3, and offset 0 is not read. Channel 5 starts at 16, so its Status is
        /// data[17]. Eight channels reach index 31.
        /// </summary>
        MeasuredDataDO MakeDataDO(ushort[] data)
        {
            return new MeasuredDataDO
            {
                Channel_1_Status = data[1],
                Channel_1_Num_Pulse = data[2],
                Channel_1_Rem_Pulse = data[3],
                Channel_2_Status = data[5],
                Channel_2_Num_Pulse = data[6],
                Channel_2_Rem_Pulse = data[7],
                Channel_3_Status = data[9],
                Channel_3_Num_Pulse = data[10],
                Channel_3_Rem_Pulse = data[11],
                Channel_4_Status = data[13],
                Channel_4_Num_Pulse = data[14],
                Channel_4_Rem_Pulse = data[15],
                Channel_5_Status = data[17],
                Channel_5_Num_Pulse = data[18],
                Channel_5_Rem_Pulse = data[19],
                Channel_6_Status = data[21],
                Channel_6_Num_Pulse = data[22],
                Channel_6_Rem_Pulse = data[23],
                Channel_7_Status = data[25],
                Channel_7_Num_Pulse = data[26],
                Channel_7_Rem_Pulse = data[27],
                Channel_8_Status = data[29],
                Channel_8_Num_Pulse = data[30],
                Channel_8_Rem_Pulse = data[31],
            };

        }
        /// <summary>
        /// Each of the eight channels takes a five-word block, with the Port float starting at
        /// offset 1 and the Conv float at offset 3. Channel 4 starts at 15, so it reads floats at
        /// 16 and 18. There is no enable flag here, so every channel is always assigned.
        /// </summary>
        MeasuredDataAO MakeDataAO(ushort[] data)
        {
            return new MeasuredDataAO
            {
                Channel_1_Port = IDeviceEx.ToFloat(data, 1),
                Channel_1_Conv = IDeviceEx.ToFloat(data, 3),
                Channel_2_Port = IDeviceEx.ToFloat(data, 6),
                Channel_2_Conv = IDeviceEx.ToFloat(data, 8),
                Channel_3_Port = IDeviceEx.ToFloat(data, 11),
                Channel_3_Conv = IDeviceEx.ToFloat(data, 13),
                Channel_4_Port = IDeviceEx.ToFloat(data, 16),
                Channel_4_Conv = IDeviceEx.ToFloat(data, 18),
                Channel_5_Port = IDeviceEx.ToFloat(data, 21),
                Channel_5_Conv = IDeviceEx.ToFloat(data, 23),
                Channel_6_Port = IDeviceEx.ToFloat(data, 26),
                Channel_6_Conv = IDeviceEx.ToFloat(data, 28),
                Channel_7_Port = IDeviceEx.ToFloat(data, 31),
                Channel_7_Conv = IDeviceEx.ToFloat(data, 33),
                Channel_8_Port = IDeviceEx.ToFloat(data, 36),
                Channel_8_Conv = IDeviceEx.ToFloat(data, 38),
            };

        }
        /// <summary>
        /// A fixed layout with three floats at 0, 2 and 4, then single status, LED and remote-setup
        /// words at 6, 7 and 8. There are no enable checks.
        /// </summary>
        MeasuredDataTEMP MakeDataTEMP(ushort[] data)
        {
            return new MeasuredDataTEMP
            {
                In_Temperature = IDeviceEx.ToFloat(data, 0),
                Out_Temperature = IDeviceEx.ToFloat(data, 2),
                Temperature_Difference = IDeviceEx.ToFloat(data, 4),
                Status = data[6],
                Led_Status = (OnOffType)data[7],
                Remote_Setup_Enable = (EnableType)data[8]
            };
        }
        /// <summary>
        /// Unlike the other layouts, this one gates its five inputs through one bitmask word,
        /// data[3], instead of separate enable words.
        /// </summary>
        MeasuredDataTEMPV2 MakeDataTEMPV2(ushort[] data)
        {
            var d = new MeasuredDataTEMPV2();
            d.TempUnit = (TempUnit)data[0];
            d.TempOut = IDeviceEx.ToFloat(data, 1);
            // Bits 0 to 4 of data[3] enable inputs 1 to 5. Each bit controls both the input
            // temperature and its matching difference.
            var _flagUsing1 = (data[3] & 1) > 0;
            var _flagUsing2 = (data[3] & 2) > 0;
            var _flagUsing3 = (data[3] & 4) > 0;
            var _flagUsing4 = (data[3] & 8) > 0;
            var _flagUsing5 = (data[3] & 16) > 0;
            // With data[3] = 5 (binary 00101), inputs 1 and 3 get values from offsets 4 and 8, and
            // their differences from 14 and 18. Inputs 2, 4 and 5 and their differences become
            // null.
            d.TempIn1 = _flagUsing1 ? (float?)IDeviceEx.ToFloat(data, 4) : null;
            d.TempIn2 = _flagUsing2 ? (float?)IDeviceEx.ToFloat(data, 6) : null;
            d.TempIn3 = _flagUsing3 ? (float?)IDeviceEx.ToFloat(data, 8) : null;
            d.TempIn4 = _flagUsing4 ? (float?)IDeviceEx.ToFloat(data, 10) : null;
            d.TempIn5 = _flagUsing5 ? (float?)IDeviceEx.ToFloat(data, 12) : null;
            d.TempDiff1 = _flagUsing1 ? (float?)IDeviceEx.ToFloat(data, 14) : null;
            d.TempDiff2 = _flagUsing2 ? (float?)IDeviceEx.ToFloat(data, 16) : null;
            d.TempDiff3 = _flagUsing3 ? (float?)IDeviceEx.ToFloat(data, 18) : null;
            d.TempDiff4 = _flagUsing4 ? (float?)IDeviceEx.ToFloat(data, 20) : null;
            d.TempDiff5 = _flagUsing5 ? (float?)IDeviceEx.ToFloat(data, 22) : null;
            // The digital-input words are 24 to 27 and the digital-output words are 30 and 31.
            // Indexes 28 and 29 are not read, and the array needs at least 32 elements.
            d.DIStatus = data[24];
            d.DIOnHold = data[25];
            d.DIOffHold = data[26];
            d.DINumPulse = data[27];
            d.DOStatus = data[30];
            d.DONumPulse = data[31];
            return d;

        }
        /// <summary>
        /// Unpacks 60 entries, each made of a 4-bit code plus a two-word slice. The codes are
        /// packed three to a word in words 0 to 19, and the slices start at word 20.
        /// </summary>
        MeasuredDataGW MakeDataGW(ushort[] data)
        {
            var d = new MeasuredDataGW();
            for (int i = 0; i < 60; i++)
            {
                // Entry i reads word i/3 at bit offset 0, 4 or 8, so bits 12 to 15 of each packed
                // word are ignored. For i = 7 this gives word 2 and shift 4, and value = (data[2]
                // >> 4) & 0xF.
                int index = i / 3;
                int bitStart = (i % 3) * 4;
                int value = (data[index] >> bitStart) & 0xF;
                // Entry i takes data[20 + 2i] and data[21 + 2i], so i = 7 reads 34 and 35 and the
                // last entry reads 138 and 139. Skip/Take does not throw on a short array, so
                // addrArr can hold fewer than two words.
                ushort[] addrArr = data.Skip(20).Skip(i * 2).Take(2).ToArray();
                d.SetValue(i, value, addrArr);
            }
            return d;
        }

        [Obsolete]
        GatewayDataType? FromValue(int value)
        {
            // Bit 3 acts as a presence flag, and the low three bits pick the type code from 0 to
            // 7. A value of 0b1011 returns type 3, while 0b0011 returns null because the flag bit
            // is clear.
            if (((value & 0b1000) == 0b1000))
            {
                return (GatewayDataType)(ushort)(value & 0b0111);
            }
            return default(GatewayDataType?);
        }
        #endregion

    }
}
