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
            p.Current_Max_1st = data.ToFloat(0);
            p.Current_THD_Max_1st = data.ToFloat(2);
            p.Current_TDD_Max_1st = data.ToFloat(4);
            p.Crest_Factor_Max_1st = data.ToFloat(6);
            p.K_Factor_Max_1st = data.ToFloat(8);
            p.KW_Max_1st = data.ToFloat(10);
            p.KVAR_Max_1st = data.ToFloat(12);
            p.KVA_Max_1st = data.ToFloat(14);
            p.ZCT_Current_Max_1st = data.ToFloat(16);
            p.Demand_KW_Max_1st = data.ToFloat(18);
            p.Demand_Current_Max_1st = data.ToFloat(20);
            p.Power_Factor_Max_1st = data.ToFloat(22);
            p.Current_Min_1st = data.ToFloat(24);
            p.KW_Min_1st = data.ToFloat(26);
            p.KVAR_Min_1st = data.ToFloat(28);
            p.KVA_Min_1st = data.ToFloat(30);
            p.ZCT_Current_Min_1st = data.ToFloat(32);
            p.Power_Factor_Min_1st = data.ToFloat(34);
            p.Phase_1st = (MeasuredPhaseType)data[40];
            p.Power_Factor_Sign_Max_1st = data[41] == 1 ? (MeasuredPFSign2)data[42] : MeasuredPFSign2.LagLead;
            p.Power_Factor_Sign_Min_1st = data[41] == 1 ? (MeasuredPFSign2)data[43] : MeasuredPFSign2.LagLead;
            p.Current_Max_Timestamp_1st = data.ToUInt32(46);
            p.Current_THD_Max_Timestamp_1st = data.ToUInt32(48);
            p.Current_TDD_Max_Timestamp_1st = data.ToUInt32(50);
            p.Crest_Factor_Max_Timestamp_1st = data.ToUInt32(52);
            p.K_Factor_Max_Timestamp_1st = data.ToUInt32(54);
            p.KW_Max_Timestamp_1st = data.ToUInt32(56);
            p.KVAR_Max_Timestamp_1st = data.ToUInt32(58);
            p.KVA_Max_Timestamp_1st = data.ToUInt32(60);
            p.ZCT_Current_Max_Timestamp_1st = data.ToUInt32(62);
            p.Demand_KW_Max_Timestamp_1st = data.ToUInt32(64);
            p.Demand_Current_Max_Timestamp_1st = data.ToUInt32(66);
            p.Power_Factor_Max_Timestamp_1st = data.ToUInt32(68);
            p.Current_Min_Timestamp_1st = data.ToUInt32(70);
            p.KW_Min_Timestamp_1st = data.ToUInt32(72);
            p.KVAR_Min_Timestamp_1st = data.ToUInt32(74);
            p.KVA_Min_Timestamp_1st = data.ToUInt32(76);
            p.ZCT_Current_Min_Timestamp_1st = data.ToUInt32(78);
            p.Power_Factor_Min_Timestamp_1st = data.ToUInt32(80);
            p.Current_Max_2nd = data.ToFloat(90);
            p.Current_THD_Max_2nd = data.ToFloat(92);
            p.Current_TDD_Max_2nd = data.ToFloat(94);
            p.Crest_Factor_Max_2nd = data.ToFloat(96);
            p.K_Factor_Max_2nd = data.ToFloat(98);
            p.KW_Max_2nd = data.ToFloat(100);
            p.KVAR_Max_2nd = data.ToFloat(102);
            p.KVA_Max_2nd = data.ToFloat(104);
            p.ZCT_Current_Max_2nd = data.ToFloat(106);
            p.Demand_KW_Max_2nd = data.ToFloat(108);
            p.Demand_Current_Max_2nd = data.ToFloat(110);
            p.Power_Factor_Max_2nd = data.ToFloat(112);
            p.Current_Min_2nd = data.ToFloat(114);
            p.KW_Min_2nd = data.ToFloat(116);
            p.KVAR_Min_2nd = data.ToFloat(118);
            p.KVA_Min_2nd = data.ToFloat(120);
            p.ZCT_Current_Min_2nd = data.ToFloat(122);
            p.Power_Factor_Min_2nd = data.ToFloat(124);
            p.Phase_2nd = (MeasuredPhaseType)data[130];
            p.Power_Factor_Sign_Max_2nd = data[131] == 1 ? (MeasuredPFSign2)data[132] : MeasuredPFSign2.LagLead;
            p.Power_Factor_Sign_Min_2nd = data[131] == 1 ? (MeasuredPFSign2)data[133] : MeasuredPFSign2.LagLead;
            p.Current_Max_Timestamp_2nd = data.ToUInt32(136);
            p.Current_THD_Max_Timestamp_2nd = data.ToUInt32(138);
            p.Current_TDD_Max_Timestamp_2nd = data.ToUInt32(140);
            p.Crest_Factor_Max_Timestamp_2nd = data.ToUInt32(142);
            p.K_Factor_Max_Timestamp_2nd = data.ToUInt32(144);
            p.KW_Max_Timestamp_2nd = data.ToUInt32(146);
            p.KVAR_Max_Timestamp_2nd = data.ToUInt32(148);
            p.KVA_Max_Timestamp_2nd = data.ToUInt32(150);
            p.ZCT_Current_Max_Timestamp_2nd = data.ToUInt32(152);
            p.Demand_KW_Max_Timestamp_2nd = data.ToUInt32(154);
            p.Demand_Current_Max_Timestamp_2nd = data.ToUInt32(156);
            p.Power_Factor_Max_Timestamp_2nd = data.ToUInt32(158);
            p.Current_Min_Timestamp_2nd = data.ToUInt32(160);
            p.KW_Min_Timestamp_2nd = data.ToUInt32(162);
            p.KVAR_Min_Timestamp_2nd = data.ToUInt32(164);
            p.KVA_Min_Timestamp_2nd = data.ToUInt32(166);
            p.ZCT_Current_Min_Timestamp_2nd = data.ToUInt32(168);
            p.Power_Factor_Min_Timestamp_2nd = data.ToUInt32(170);
            p.Current_Max_3rd = data.ToFloat(180);
            p.Current_THD_Max_3rd = data.ToFloat(182);
            p.Current_TDD_Max_3rd = data.ToFloat(184);
            p.Crest_Factor_Max_3rd = data.ToFloat(186);
            p.K_Factor_Max_3rd = data.ToFloat(188);
            p.KW_Max_3rd = data.ToFloat(190);
            p.KVAR_Max_3rd = data.ToFloat(192);
            p.KVA_Max_3rd = data.ToFloat(194);
            p.ZCT_Current_Max_3rd = data.ToFloat(196);
            p.Demand_KW_Max_3rd = data.ToFloat(198);
            p.Demand_Current_Max_3rd = data.ToFloat(200);
            p.Power_Factor_Max_3rd = data.ToFloat(202);
            p.Current_Min_3rd = data.ToFloat(204);
            p.KW_Min_3rd = data.ToFloat(206);
            p.KVAR_Min_3rd = data.ToFloat(208);
            p.KVA_Min_3rd = data.ToFloat(210);
            p.ZCT_Current_Min_3rd = data.ToFloat(212);
            p.Power_Factor_Min_3rd = data.ToFloat(214);
            p.Phase_3rd = (MeasuredPhaseType)data[220];
            p.Power_Factor_Sign_Max_3rd = data[221] == 1 ? (MeasuredPFSign2)data[222] : MeasuredPFSign2.LagLead;
            p.Power_Factor_Sign_Min_3rd = data[221] == 1 ? (MeasuredPFSign2)data[223] : MeasuredPFSign2.LagLead;
            p.Current_Max_Timestamp_3rd = data.ToUInt32(226);
            p.Current_THD_Max_Timestamp_3rd = data.ToUInt32(228);
            p.Current_TDD_Max_Timestamp_3rd = data.ToUInt32(230);
            p.Crest_Factor_Max_Timestamp_3rd = data.ToUInt32(232);
            p.K_Factor_Max_Timestamp_3rd = data.ToUInt32(234);
            p.KW_Max_Timestamp_3rd = data.ToUInt32(236);
            p.KVAR_Max_Timestamp_3rd = data.ToUInt32(238);
            p.KVA_Max_Timestamp_3rd = data.ToUInt32(240);
            p.ZCT_Current_Max_Timestamp_3rd = data.ToUInt32(242);
            p.Demand_KW_Max_Timestamp_3rd = data.ToUInt32(244);
            p.Demand_Current_Max_Timestamp_3rd = data.ToUInt32(246);
            p.Power_Factor_Max_Timestamp_3rd = data.ToUInt32(248);
            p.Current_Min_Timestamp_3rd = data.ToUInt32(250);
            p.KW_Min_Timestamp_3rd = data.ToUInt32(252);
            p.KVAR_Min_Timestamp_3rd = data.ToUInt32(254);
            p.KVA_Min_Timestamp_3rd = data.ToUInt32(256);
            p.ZCT_Current_Min_Timestamp_3rd = data.ToUInt32(258);
            p.Power_Factor_Min_Timestamp_3rd = data.ToUInt32(260);
            return p;
        }

        /// <summary>
        /// Two feeders of 82 words in the single-phase CT layout, at 0 and 82. The shared ZCT
        /// values sit in the first feeder's ZCT slots (16, 32 and their timestamps 62, 78); the
        /// second feeder's ZCT slots are not read.
        /// </summary>
        private MeasuredPeakCT1P2F MakePeakCT1P2F(ushort[] data)
        {
            MeasuredPeakCT1P2F p = new MeasuredPeakCT1P2F();
            p.Current_Max_1st = data.ToFloat(0);
            p.Current_THD_Max_1st = data.ToFloat(2);
            p.Current_TDD_Max_1st = data.ToFloat(4);
            p.Crest_Factor_Max_1st = data.ToFloat(6);
            p.K_Factor_Max_1st = data.ToFloat(8);
            p.KW_Max_1st = data.ToFloat(10);
            p.KVAR_Max_1st = data.ToFloat(12);
            p.KVA_Max_1st = data.ToFloat(14);
            p.Demand_KW_Max_1st = data.ToFloat(18);
            p.Demand_Current_Max_1st = data.ToFloat(20);
            p.Power_Factor_Max_1st = data.ToFloat(22);
            p.Current_Min_1st = data.ToFloat(24);
            p.KW_Min_1st = data.ToFloat(26);
            p.KVAR_Min_1st = data.ToFloat(28);
            p.KVA_Min_1st = data.ToFloat(30);
            p.Power_Factor_Min_1st = data.ToFloat(34);
            p.Phase_1st = (MeasuredPhaseType)data[40];
            p.Power_Factor_Sign_Max_1st = data[41] == 1 ? (MeasuredPFSign2)data[42] : MeasuredPFSign2.LagLead;
            p.Power_Factor_Sign_Min_1st = data[41] == 1 ? (MeasuredPFSign2)data[43] : MeasuredPFSign2.LagLead;
            p.Current_Max_Timestamp_1st = data.ToUInt32(46);
            p.Current_THD_Max_Timestamp_1st = data.ToUInt32(48);
            p.Current_TDD_Max_Timestamp_1st = data.ToUInt32(50);
            p.Crest_Factor_Max_Timestamp_1st = data.ToUInt32(52);
            p.K_Factor_Max_Timestamp_1st = data.ToUInt32(54);
            p.KW_Max_Timestamp_1st = data.ToUInt32(56);
            p.KVAR_Max_Timestamp_1st = data.ToUInt32(58);
            p.KVA_Max_Timestamp_1st = data.ToUInt32(60);
            p.Demand_KW_Max_Timestamp_1st = data.ToUInt32(64);
            p.Demand_Current_Max_Timestamp_1st = data.ToUInt32(66);
            p.Power_Factor_Max_Timestamp_1st = data.ToUInt32(68);
            p.Current_Min_Timestamp_1st = data.ToUInt32(70);
            p.KW_Min_Timestamp_1st = data.ToUInt32(72);
            p.KVAR_Min_Timestamp_1st = data.ToUInt32(74);
            p.KVA_Min_Timestamp_1st = data.ToUInt32(76);
            p.Power_Factor_Min_Timestamp_1st = data.ToUInt32(80);
            p.Current_Max_2nd = data.ToFloat(82);
            p.Current_THD_Max_2nd = data.ToFloat(84);
            p.Current_TDD_Max_2nd = data.ToFloat(86);
            p.Crest_Factor_Max_2nd = data.ToFloat(88);
            p.K_Factor_Max_2nd = data.ToFloat(90);
            p.KW_Max_2nd = data.ToFloat(92);
            p.KVAR_Max_2nd = data.ToFloat(94);
            p.KVA_Max_2nd = data.ToFloat(96);
            p.Demand_KW_Max_2nd = data.ToFloat(100);
            p.Demand_Current_Max_2nd = data.ToFloat(102);
            p.Power_Factor_Max_2nd = data.ToFloat(104);
            p.Current_Min_2nd = data.ToFloat(106);
            p.KW_Min_2nd = data.ToFloat(108);
            p.KVAR_Min_2nd = data.ToFloat(110);
            p.KVA_Min_2nd = data.ToFloat(112);
            p.Power_Factor_Min_2nd = data.ToFloat(116);
            p.Phase_2nd = (MeasuredPhaseType)data[122];
            p.Power_Factor_Sign_Max_2nd = data[123] == 1 ? (MeasuredPFSign2)data[124] : MeasuredPFSign2.LagLead;
            p.Power_Factor_Sign_Min_2nd = data[123] == 1 ? (MeasuredPFSign2)data[125] : MeasuredPFSign2.LagLead;
            p.Current_Max_Timestamp_2nd = data.ToUInt32(128);
            p.Current_THD_Max_Timestamp_2nd = data.ToUInt32(130);
            p.Current_TDD_Max_Timestamp_2nd = data.ToUInt32(132);
            p.Crest_Factor_Max_Timestamp_2nd = data.ToUInt32(134);
            p.K_Factor_Max_Timestamp_2nd = data.ToUInt32(136);
            p.KW_Max_Timestamp_2nd = data.ToUInt32(138);
            p.KVAR_Max_Timestamp_2nd = data.ToUInt32(140);
            p.KVA_Max_Timestamp_2nd = data.ToUInt32(142);
            p.Demand_KW_Max_Timestamp_2nd = data.ToUInt32(146);
            p.Demand_Current_Max_Timestamp_2nd = data.ToUInt32(148);
            p.Power_Factor_Max_Timestamp_2nd = data.ToUInt32(150);
            p.Current_Min_Timestamp_2nd = data.ToUInt32(152);
            p.KW_Min_Timestamp_2nd = data.ToUInt32(154);
            p.KVAR_Min_Timestamp_2nd = data.ToUInt32(156);
            p.KVA_Min_Timestamp_2nd = data.ToUInt32(158);
            p.Power_Factor_Min_Timestamp_2nd = data.ToUInt32(162);
            p.ZCT_Current_Max = data.ToFloat(16);
            p.ZCT_Current_Min = data.ToFloat(32);
            p.ZCT_Current_Max_Timestamp = data.ToUInt32(62);
            p.ZCT_Current_Min_Timestamp = data.ToUInt32(78);
            return p;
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
