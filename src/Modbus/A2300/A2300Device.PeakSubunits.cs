using System.Linq;
using System.Reflection;
using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.Modbus.A2300.Measured.Peak;

namespace A2300SetupManager.Modbus.A2300
{
    public partial class A2300Device
    {
        /// <summary>
        /// Three feeders of 90 words each; every feeder uses the single-phase CT layout of
        /// MakePeakCT1P at its own offset (0, 90, 180), so data needs 262 words.
        /// </summary>
        private MeasuredPeakCT1P3F MakePeakCT1P3F(ushort[] data)
        {
            MeasuredPeakCT1P3F p = new MeasuredPeakCT1P3F();
            SetPeakCTFeeder(p, "_1st", data, 0);
            SetPeakCTFeeder(p, "_2nd", data, 90);
            SetPeakCTFeeder(p, "_3rd", data, 180);
            return p;
        }

        /// <summary>
        /// Two feeders of 82 words in the single-phase CT layout, at 0 and 82. The shared ZCT
        /// values sit in the first feeder's ZCT slots (16, 32 and their timestamps 62, 78); the
        /// second feeder's ZCT slots are left unused.
        /// </summary>
        private MeasuredPeakCT1P2F MakePeakCT1P2F(ushort[] data)
        {
            MeasuredPeakCT1P2F p = new MeasuredPeakCT1P2F();
            SetPeakCTFeeder(p, "_1st", data, 0);
            SetPeakCTFeeder(p, "_2nd", data, 82);
            p.ZCT_Current_Max = data.ToFloat(16);
            p.ZCT_Current_Min = data.ToFloat(32);
            p.ZCT_Current_Max_Timestamp = data.ToUInt32(62);
            p.ZCT_Current_Min_Timestamp = data.ToUInt32(78);
            return p;
        }

        /// <summary>
        /// Decodes one feeder with MakePeakCT1P from word start of data and sets each of its values
        /// on the target property of the same name plus suffix (Current_Max into Current_Max_2nd).
        /// A value whose suffixed name the target lacks (the ZCT values of MeasuredPeakCT1P2F) is
        /// left unset.
        /// </summary>
        private void SetPeakCTFeeder(MeasuredPeakSubunit target, string suffix, ushort[] data, int start)
        {
            MeasuredPeakCT1P feeder = MakePeakCT1P(data.Skip(start).ToArray());
            foreach (PropertyInfo property in typeof(MeasuredPeakCT1P).GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                PropertyInfo targetProperty = target.GetType().GetProperty(property.Name + suffix);
                if (targetProperty != null)
                    targetProperty.SetValue(target, property.GetValue(feeder));
            }
        }

        /// <summary>
        /// Word 0 is not read, as in the measured IO blocks. Each of the eight channels then takes
        /// an eight-word stride from word 1: max float, min float, max timestamp, min timestamp.
        /// Channel n starts at 8n - 7; data needs 65 words.
        /// </summary>
        private MeasuredPeakIO MakePeakIO(ushort[] data)
        {
            MeasuredPeakIO p = new MeasuredPeakIO();
            p.Channel_1_Value_Max = data.ToFloat(1);
            p.Channel_1_Value_Min = data.ToFloat(3);
            p.Channel_1_Value_Max_Timestamp = data.ToUInt32(5);
            p.Channel_1_Value_Min_Timestamp = data.ToUInt32(7);
            p.Channel_2_Value_Max = data.ToFloat(9);
            p.Channel_2_Value_Min = data.ToFloat(11);
            p.Channel_2_Value_Max_Timestamp = data.ToUInt32(13);
            p.Channel_2_Value_Min_Timestamp = data.ToUInt32(15);
            p.Channel_3_Value_Max = data.ToFloat(17);
            p.Channel_3_Value_Min = data.ToFloat(19);
            p.Channel_3_Value_Max_Timestamp = data.ToUInt32(21);
            p.Channel_3_Value_Min_Timestamp = data.ToUInt32(23);
            p.Channel_4_Value_Max = data.ToFloat(25);
            p.Channel_4_Value_Min = data.ToFloat(27);
            p.Channel_4_Value_Max_Timestamp = data.ToUInt32(29);
            p.Channel_4_Value_Min_Timestamp = data.ToUInt32(31);
            p.Channel_5_Value_Max = data.ToFloat(33);
            p.Channel_5_Value_Min = data.ToFloat(35);
            p.Channel_5_Value_Max_Timestamp = data.ToUInt32(37);
            p.Channel_5_Value_Min_Timestamp = data.ToUInt32(39);
            p.Channel_6_Value_Max = data.ToFloat(41);
            p.Channel_6_Value_Min = data.ToFloat(43);
            p.Channel_6_Value_Max_Timestamp = data.ToUInt32(45);
            p.Channel_6_Value_Min_Timestamp = data.ToUInt32(47);
            p.Channel_7_Value_Max = data.ToFloat(49);
            p.Channel_7_Value_Min = data.ToFloat(51);
            p.Channel_7_Value_Max_Timestamp = data.ToUInt32(53);
            p.Channel_7_Value_Min_Timestamp = data.ToUInt32(55);
            p.Channel_8_Value_Max = data.ToFloat(57);
            p.Channel_8_Value_Min = data.ToFloat(59);
            p.Channel_8_Value_Max_Timestamp = data.ToUInt32(61);
            p.Channel_8_Value_Min_Timestamp = data.ToUInt32(63);
            return p;
        }

        /// <summary>
        /// Same layout as the smoke block: six max floats at 0-11, their timestamps at 12-23, and
        /// the status words of the measured smoke block (32, 34-38). A reading is present only when
        /// its status word is exactly 1.
        /// </summary>
        private MeasuredPeakSMOKE MakePeakSMOKE(ushort[] data)
        {
            MeasuredPeakSMOKE p = new MeasuredPeakSMOKE();
            p.Smoke_Density_Max = data[32] == 1 ? (float?)data.ToFloat(0) : null;
            p.Analog_Input_1_Max = data[34] == 1 ? (float?)data.ToFloat(2) : null;
            p.Analog_Input_2_Max = data[35] == 1 ? (float?)data.ToFloat(4) : null;
            p.Analog_Input_3_Max = data[36] == 1 ? (float?)data.ToFloat(6) : null;
            p.Analog_Input_4_Max = data[37] == 1 ? (float?)data.ToFloat(8) : null;
            p.Analog_Input_5_Max = data[38] == 1 ? (float?)data.ToFloat(10) : null;
            p.Smoke_Density_Max_Timestamp = data.ToUInt32(12);
            p.Analog_Input_1_Max_Timestamp = data.ToUInt32(14);
            p.Analog_Input_2_Max_Timestamp = data.ToUInt32(16);
            p.Analog_Input_3_Max_Timestamp = data.ToUInt32(18);
            p.Analog_Input_4_Max_Timestamp = data.ToUInt32(20);
            p.Analog_Input_5_Max_Timestamp = data.ToUInt32(22);
            return p;
        }

        /// <summary>
        /// The gas value takes the smoke layout's first slot: float at 0, timestamp at 12, status
        /// at 32.
        /// </summary>
        private MeasuredPeakGAS MakePeakGAS(ushort[] data)
        {
            return new MeasuredPeakGAS
            {
                Gas_Ppm_Max = data[32] == 1 ? (float?)data.ToFloat(0) : null,
                Gas_Ppm_Max_Timestamp = data.ToUInt32(12),
            };
        }

        /// <summary>
        /// Word 0 is not read, as in the measured DCM block. Eight floats from word 1 (four
        /// maxima, then four minima), then their timestamps in the same order from word 17.
        /// </summary>
        private MeasuredPeakDCM MakePeakDCM(ushort[] data)
        {
            MeasuredPeakDCM p = new MeasuredPeakDCM();
            p.DCVoltage_Max = data.ToFloat(1);
            p.DCCurrent_Max = data.ToFloat(3);
            p.DCPower_Max = data.ToFloat(5);
            p.Temperature_Max = data.ToFloat(7);
            p.DCVoltage_Min = data.ToFloat(9);
            p.DCCurrent_Min = data.ToFloat(11);
            p.DCPower_Min = data.ToFloat(13);
            p.Temperature_Min = data.ToFloat(15);
            p.DCVoltage_Max_Timestamp = data.ToUInt32(17);
            p.DCCurrent_Max_Timestamp = data.ToUInt32(19);
            p.DCPower_Max_Timestamp = data.ToUInt32(21);
            p.Temperature_Max_Timestamp = data.ToUInt32(23);
            p.DCVoltage_Min_Timestamp = data.ToUInt32(25);
            p.DCCurrent_Min_Timestamp = data.ToUInt32(27);
            p.DCPower_Min_Timestamp = data.ToUInt32(29);
            p.Temperature_Min_Timestamp = data.ToUInt32(31);
            return p;
        }

        /// <summary>
        /// Six floats (three maxima, then three minima) at 0-11 and their timestamps at 12-23.
        /// </summary>
        private MeasuredPeakTEMP MakePeakTEMP(ushort[] data)
        {
            MeasuredPeakTEMP p = new MeasuredPeakTEMP();
            p.In_Temperature_Max = data.ToFloat(0);
            p.Out_Temperature_Max = data.ToFloat(2);
            p.Temperature_Difference_Max = data.ToFloat(4);
            p.In_Temperature_Min = data.ToFloat(6);
            p.Out_Temperature_Min = data.ToFloat(8);
            p.Temperature_Difference_Min = data.ToFloat(10);
            p.In_Temperature_Max_Timestamp = data.ToUInt32(12);
            p.Out_Temperature_Max_Timestamp = data.ToUInt32(14);
            p.Temperature_Difference_Max_Timestamp = data.ToUInt32(16);
            p.In_Temperature_Min_Timestamp = data.ToUInt32(18);
            p.Out_Temperature_Min_Timestamp = data.ToUInt32(20);
            p.Temperature_Difference_Min_Timestamp = data.ToUInt32(22);
            return p;
        }

        /// <summary>
        /// Word 0 is the unit and word 1 the in-use bits of the measured TEMPV2 block (bit n for
        /// input n+1). Twelve floats follow from word 2 (outside, inputs 1-5, maxima then minima)
        /// and their timestamps from word 26, so data needs 50 words. An input not in use keeps
        /// its values and timestamps null.
        /// </summary>
        private MeasuredPeakTEMPV2 MakePeakTEMPV2(ushort[] data)
        {
            MeasuredPeakTEMPV2 p = new MeasuredPeakTEMPV2();
            p.TempUnit = (TempUnit)data[0];
            p.TempOut_Max = data.ToFloat(2);
            p.TempIn1_Max = (data[1] & 1) > 0 ? (float?)data.ToFloat(4) : null;
            p.TempIn2_Max = (data[1] & 2) > 0 ? (float?)data.ToFloat(6) : null;
            p.TempIn3_Max = (data[1] & 4) > 0 ? (float?)data.ToFloat(8) : null;
            p.TempIn4_Max = (data[1] & 8) > 0 ? (float?)data.ToFloat(10) : null;
            p.TempIn5_Max = (data[1] & 16) > 0 ? (float?)data.ToFloat(12) : null;
            p.TempOut_Min = data.ToFloat(14);
            p.TempIn1_Min = (data[1] & 1) > 0 ? (float?)data.ToFloat(16) : null;
            p.TempIn2_Min = (data[1] & 2) > 0 ? (float?)data.ToFloat(18) : null;
            p.TempIn3_Min = (data[1] & 4) > 0 ? (float?)data.ToFloat(20) : null;
            p.TempIn4_Min = (data[1] & 8) > 0 ? (float?)data.ToFloat(22) : null;
            p.TempIn5_Min = (data[1] & 16) > 0 ? (float?)data.ToFloat(24) : null;
            p.TempOut_Max_Timestamp = data.ToUInt32(26);
            p.TempIn1_Max_Timestamp = (data[1] & 1) > 0 ? (uint?)data.ToUInt32(28) : null;
            p.TempIn2_Max_Timestamp = (data[1] & 2) > 0 ? (uint?)data.ToUInt32(30) : null;
            p.TempIn3_Max_Timestamp = (data[1] & 4) > 0 ? (uint?)data.ToUInt32(32) : null;
            p.TempIn4_Max_Timestamp = (data[1] & 8) > 0 ? (uint?)data.ToUInt32(34) : null;
            p.TempIn5_Max_Timestamp = (data[1] & 16) > 0 ? (uint?)data.ToUInt32(36) : null;
            p.TempOut_Min_Timestamp = data.ToUInt32(38);
            p.TempIn1_Min_Timestamp = (data[1] & 1) > 0 ? (uint?)data.ToUInt32(40) : null;
            p.TempIn2_Min_Timestamp = (data[1] & 2) > 0 ? (uint?)data.ToUInt32(42) : null;
            p.TempIn3_Min_Timestamp = (data[1] & 4) > 0 ? (uint?)data.ToUInt32(44) : null;
            p.TempIn4_Min_Timestamp = (data[1] & 8) > 0 ? (uint?)data.ToUInt32(46) : null;
            p.TempIn5_Min_Timestamp = (data[1] & 16) > 0 ? (uint?)data.ToUInt32(48) : null;
            return p;
        }
    }
}
