/*
 * Turns a block of raw 16-bit Modbus register values read from an A2300 device into peak (maximum
 * and minimum) measurement records. There is one builder for the three-phase current-transformer
 * layout and one for the single-phase layout. Each builder reads fixed offsets in three parts:
 * two-register float values, then single-register power-factor sign fields, then two-register
 * timestamps. Both builders are private and stateless. They depend only on the array they are
 * given and on the ToFloat and ToUInt32 extensions, so whoever calls them decides which register
 * range is read and which builder applies.
 */
using A2300SetupManager.Modbus;
using A2300SetupManager.Modbus.A2300.Measured;
using A2300SetupManager.Modbus.A2300.Measured.Peak;

namespace A2300SetupManager.Modbus.A2300
{
    public partial class A2300Device
    {
        /// <summary>
        /// Builds the three-phase peak record from one register block. The block must reach at
        /// least index 161 for the direct sign reads, and further for the last timestamp at offset
        /// 302. A shorter array makes the direct indexing throw IndexOutOfRangeException before the
        /// record is returned. Offsets 134–149 and 162–169 are skipped.
        /// </summary>
        private MeasuredPeakCT3P MakePeakCT3P(ushort[] data)
        {
            MeasuredPeakCT3P p = new MeasuredPeakCT3P();
            // Float values start at offset 0 and each one takes two registers. Value n is
            // therefore at offset 2n, so the fourth value, Current_Average_Max, is at 6.
            p.Current_A_Max = data.ToFloat(0);
            p.Current_B_Max = data.ToFloat(2);
            p.Current_C_Max = data.ToFloat(4);
            p.Current_Average_Max = data.ToFloat(6);
            p.Zero_Sequence_Component_Current_Max = data.ToFloat(8);
            p.Current_THD_A_Max = data.ToFloat(10);
            p.Current_THD_B_Max = data.ToFloat(12);
            p.Current_THD_C_Max = data.ToFloat(14);
            p.Current_TDD_A_Max = data.ToFloat(16);
            p.Current_TDD_B_Max = data.ToFloat(18);
            p.Current_TDD_C_Max = data.ToFloat(20);
            p.Current_Unbalance_Max = data.ToFloat(22);
            p.Current_U0_Unbalance_Max = data.ToFloat(24);
            p.Current_U2_Unbalance_Max = data.ToFloat(26);
            p.Crest_Factor_A_Max = data.ToFloat(28);
            p.Crest_Factor_B_Max = data.ToFloat(30);
            p.Crest_Factor_C_Max = data.ToFloat(32);
            p.K_Factor_A_Max = data.ToFloat(34);
            p.K_Factor_B_Max = data.ToFloat(36);
            p.K_Factor_C_Max = data.ToFloat(38);
            // The per-phase A, B, C values and their total come in consecutive groups of four. KW
            // starts at 40 and ends with the total at 46, then KVAR runs from 48 to 54.
            p.KW_A_Max = data.ToFloat(40);
            p.KW_B_Max = data.ToFloat(42);
            p.KW_C_Max = data.ToFloat(44);
            p.KW_Total_Max = data.ToFloat(46);
            p.KVAR_A_Max = data.ToFloat(48);
            p.KVAR_B_Max = data.ToFloat(50);
            p.KVAR_C_Max = data.ToFloat(52);
            p.KVAR_Total_Max = data.ToFloat(54);
            p.KVA_A_Max = data.ToFloat(56);
            p.KVA_B_Max = data.ToFloat(58);
            p.KVA_C_Max = data.ToFloat(60);
            p.KVA_Total_Max = data.ToFloat(62);
            p.ZCT_Current_Max = data.ToFloat(64);
            p.Demand_KW_A_Max = data.ToFloat(66);
            p.Demand_KW_B_Max = data.ToFloat(68);
            p.Demand_KW_C_Max = data.ToFloat(70);
            p.Demand_KW_Total_Max = data.ToFloat(72);
            p.Demand_Current_A_Max = data.ToFloat(74);
            p.Demand_Current_B_Max = data.ToFloat(76);
            p.Demand_Current_C_Max = data.ToFloat(78);
            p.Demand_Current_Average_Max = data.ToFloat(80);
            p.Power_Factor_A_Max = data.ToFloat(82);
            p.Power_Factor_B_Max = data.ToFloat(84);
            p.Power_Factor_C_Max = data.ToFloat(86);
            p.Power_Factor_Total_Max = data.ToFloat(88);
            // Minimum values begin here at offset 90. They cover only a subset of the maxima: THD,
            // TDD, unbalance, crest factor, K factor and demand have no minimum entry.
            p.Current_A_Min = data.ToFloat(90);
            p.Current_B_Min = data.ToFloat(92);
            p.Current_C_Min = data.ToFloat(94);
            p.Current_Average_Min = data.ToFloat(96);
            p.Zero_Sequence_Component_Current_Min = data.ToFloat(98);
            p.KW_A_Min = data.ToFloat(100);
            p.KW_B_Min = data.ToFloat(102);
            p.KW_C_Min = data.ToFloat(104);
            p.KW_Total_Min = data.ToFloat(106);
            p.KVAR_A_Min = data.ToFloat(108);
            p.KVAR_B_Min = data.ToFloat(110);
            p.KVAR_C_Min = data.ToFloat(112);
            p.KVAR_Total_Min = data.ToFloat(114);
            p.KVA_A_Min = data.ToFloat(116);
            p.KVA_B_Min = data.ToFloat(118);
            p.KVA_C_Min = data.ToFloat(120);
            p.KVA_Total_Min = data.ToFloat(122);
            p.ZCT_Current_Min = data.ToFloat(124);
            p.Power_Factor_A_Min = data.ToFloat(126);
            p.Power_Factor_B_Min = data.ToFloat(128);
            p.Power_Factor_C_Min = data.ToFloat(130);
            p.Power_Factor_Total_Min = data.ToFloat(132);
            // Offsets 150–153 are per-channel flags for A, B, C and Total. A channel's sign is
            // taken from its register only when its flag equals 1; any other flag value gives
            // LagLead. A register value that matches no MeasuredPFSign2 member still casts without
            // error and yields an undefined enum value.
            p.Power_Factor_A_Sign_Max = data[150] == 1 ? (MeasuredPFSign2)data[154] : MeasuredPFSign2.LagLead;
            p.Power_Factor_B_Sign_Max = data[151] == 1 ? (MeasuredPFSign2)data[155] : MeasuredPFSign2.LagLead;
            p.Power_Factor_C_Sign_Max = data[152] == 1 ? (MeasuredPFSign2)data[156] : MeasuredPFSign2.LagLead;
            p.Power_Factor_Total_Sign_Max = data[153] == 1 ? (MeasuredPFSign2)data[157] : MeasuredPFSign2.LagLead;
            // The minimum signs at 158–161 are gated by the same flags at 150–153 as the maximum
            // signs. A single flag decides whether both the max and min sign for that channel are
            // read.
            p.Power_Factor_A_Sign_Min = data[150] == 1 ? (MeasuredPFSign2)data[158] : MeasuredPFSign2.LagLead;
            p.Power_Factor_B_Sign_Min = data[151] == 1 ? (MeasuredPFSign2)data[159] : MeasuredPFSign2.LagLead;
            p.Power_Factor_C_Sign_Min = data[152] == 1 ? (MeasuredPFSign2)data[160] : MeasuredPFSign2.LagLead;
            p.Power_Factor_Total_Sign_Min = data[153] == 1 ? (MeasuredPFSign2)data[161] : MeasuredPFSign2.LagLead;
            // Each timestamp sits 170 registers after its value. Current_A_Max is at 0, so its
            // timestamp is at 170. KW_Total_Max is at 46, so its timestamp is at 216.
            // Power_Factor_Total_Min is at 132, so its timestamp is at 302. When adding a field,
            // keep this +170 pairing.
            p.Current_A_Max_Timestamp = data.ToUInt32(170);
            p.Current_B_Max_Timestamp = data.ToUInt32(172);
            p.Current_C_Max_Timestamp = data.ToUInt32(174);
            p.Current_Average_Max_Timestamp = data.ToUInt32(176);
            p.Zero_Sequence_Component_Current_Max_Timestamp = data.ToUInt32(178);
            p.Current_THD_A_Max_Timestamp = data.ToUInt32(180);
            p.Current_THD_B_Max_Timestamp = data.ToUInt32(182);
            p.Current_THD_C_Max_Timestamp = data.ToUInt32(184);
            p.Current_TDD_A_Max_Timestamp = data.ToUInt32(186);
            p.Current_TDD_B_Max_Timestamp = data.ToUInt32(188);
            p.Current_TDD_C_Max_Timestamp = data.ToUInt32(190);
            p.Current_Unbalance_Max_Timestamp = data.ToUInt32(192);
            p.Current_U0_Unbalance_Max_Timestamp = data.ToUInt32(194);
            p.Current_U2_Unbalance_Max_Timestamp = data.ToUInt32(196);
            p.Crest_Factor_A_Max_Timestamp = data.ToUInt32(198);
            p.Crest_Factor_B_Max_Timestamp = data.ToUInt32(200);
            p.Crest_Factor_C_Max_Timestamp = data.ToUInt32(202);
            p.K_Factor_A_Max_Timestamp = data.ToUInt32(204);
            p.K_Factor_B_Max_Timestamp = data.ToUInt32(206);
            p.K_Factor_C_Max_Timestamp = data.ToUInt32(208);
            p.KW_A_Max_Timestamp = data.ToUInt32(210);
            p.KW_B_Max_Timestamp = data.ToUInt32(212);
            p.KW_C_Max_Timestamp = data.ToUInt32(214);
            p.KW_Total_Max_Timestamp = data.ToUInt32(216);
            p.KVAR_A_Max_Timestamp = data.ToUInt32(218);
            p.KVAR_B_Max_Timestamp = data.ToUInt32(220);
            p.KVAR_C_Max_Timestamp = data.ToUInt32(222);
            p.KVAR_Total_Max_Timestamp = data.ToUInt32(224);
            p.KVA_A_Max_Timestamp = data.ToUInt32(226);
            p.KVA_B_Max_Timestamp = data.ToUInt32(228);
            p.KVA_C_Max_Timestamp = data.ToUInt32(230);
            p.KVA_Total_Max_Timestamp = data.ToUInt32(232);
            p.ZCT_Current_Max_Timestamp = data.ToUInt32(234);
            p.Demand_KW_A_Max_Timestamp = data.ToUInt32(236);
            p.Demand_KW_B_Max_Timestamp = data.ToUInt32(238);
            p.Demand_KW_C_Max_Timestamp = data.ToUInt32(240);
            p.Demand_KW_Total_Max_Timestamp = data.ToUInt32(242);
            p.Demand_Current_A_Max_Timestamp = data.ToUInt32(244);
            p.Demand_Current_B_Max_Timestamp = data.ToUInt32(246);
            p.Demand_Current_C_Max_Timestamp = data.ToUInt32(248);
            p.Demand_Current_Average_Max_Timestamp = data.ToUInt32(250);
            p.Power_Factor_A_Max_Timestamp = data.ToUInt32(252);
            p.Power_Factor_B_Max_Timestamp = data.ToUInt32(254);
            p.Power_Factor_C_Max_Timestamp = data.ToUInt32(256);
            p.Power_Factor_Total_Max_Timestamp = data.ToUInt32(258);
            // Minimum timestamps follow the same +170 rule. Current_A_Min at 90 maps to 260.
            p.Current_A_Min_Timestamp = data.ToUInt32(260);
            p.Current_B_Min_Timestamp = data.ToUInt32(262);
            p.Current_C_Min_Timestamp = data.ToUInt32(264);
            p.Current_Average_Min_Timestamp = data.ToUInt32(266);
            p.Zero_Sequence_Component_Current_Min_Timestamp = data.ToUInt32(268);
            p.KW_A_Min_Timestamp = data.ToUInt32(270);
            p.KW_B_Min_Timestamp = data.ToUInt32(272);
            p.KW_C_Min_Timestamp = data.ToUInt32(274);
            p.KW_Total_Min_Timestamp = data.ToUInt32(276);
            p.KVAR_A_Min_Timestamp = data.ToUInt32(278);
            p.KVAR_B_Min_Timestamp = data.ToUInt32(280);
            p.KVAR_C_Min_Timestamp = data.ToUInt32(282);
            p.KVAR_Total_Min_Timestamp = data.ToUInt32(284);
            p.KVA_A_Min_Timestamp = data.ToUInt32(286);
            p.KVA_B_Min_Timestamp = data.ToUInt32(288);
            p.KVA_C_Min_Timestamp = data.ToUInt32(290);
            p.KVA_Total_Min_Timestamp = data.ToUInt32(292);
            p.ZCT_Current_Min_Timestamp = data.ToUInt32(294);
            p.Power_Factor_A_Min_Timestamp = data.ToUInt32(296);
            p.Power_Factor_B_Min_Timestamp = data.ToUInt32(298);
            p.Power_Factor_C_Min_Timestamp = data.ToUInt32(300);
            p.Power_Factor_Total_Min_Timestamp = data.ToUInt32(302);
            return p;
        }

        /// <summary>
        /// Builds the single-phase peak record in the same way with a smaller layout. Floats occupy
        /// 0–35, then the phase, the sign flag and the sign fields are at 40–43, then timestamps
        /// run from 46 to 81. Offsets 36–39 and 44–45 are not read. An array shorter than 44
        /// entries throws at the direct indexing.
        /// </summary>
        private MeasuredPeakCT1P MakePeakCT1P(ushort[] data)
        {
            MeasuredPeakCT1P p = new MeasuredPeakCT1P();
            p.Current_Max = data.ToFloat(0);
            p.Current_THD_Max = data.ToFloat(2);
            p.Current_TDD_Max = data.ToFloat(4);
            p.Crest_Factor_Max = data.ToFloat(6);
            p.K_Factor_Max = data.ToFloat(8);
            p.KW_Max = data.ToFloat(10);
            p.KVAR_Max = data.ToFloat(12);
            p.KVA_Max = data.ToFloat(14);
            p.ZCT_Current_Max = data.ToFloat(16);
            p.Demand_KW_Max = data.ToFloat(18);
            p.Demand_Current_Max = data.ToFloat(20);
            p.Power_Factor_Max = data.ToFloat(22);
            // Minimum values start at offset 24. As in the three-phase layout, THD, TDD, crest
            // factor, K factor and demand have maxima only.
            p.Current_Min = data.ToFloat(24);
            p.KW_Min = data.ToFloat(26);
            p.KVAR_Min = data.ToFloat(28);
            p.KVA_Min = data.ToFloat(30);
            p.ZCT_Current_Min = data.ToFloat(32);
            p.Power_Factor_Min = data.ToFloat(34);
            // Offset 40 is cast straight to MeasuredPhaseType with no range check. An unexpected
            // register value becomes an undefined enum value rather than an error.
            p.Phase = (MeasuredPhaseType)data[40];
            // A single flag at offset 41 governs both signs. If it equals 1, the max sign comes
            // from 42 and the min sign from 43. Otherwise both fall back to LagLead.
            p.Power_Factor_Sign_Max = data[41] == 1 ? (MeasuredPFSign2)data[42] : MeasuredPFSign2.LagLead;
            p.Power_Factor_Sign_Min = data[41] == 1 ? (MeasuredPFSign2)data[43] : MeasuredPFSign2.LagLead;
            // Each timestamp here sits 46 registers after its value. Current_Max is at 0, so its
            // timestamp is at 46. Power_Factor_Min is at 34, so its timestamp is at 80.
            p.Current_Max_Timestamp = data.ToUInt32(46);
            p.Current_THD_Max_Timestamp = data.ToUInt32(48);
            p.Current_TDD_Max_Timestamp = data.ToUInt32(50);
            p.Crest_Factor_Max_Timestamp = data.ToUInt32(52);
            p.K_Factor_Max_Timestamp = data.ToUInt32(54);
            p.KW_Max_Timestamp = data.ToUInt32(56);
            p.KVAR_Max_Timestamp = data.ToUInt32(58);
            p.KVA_Max_Timestamp = data.ToUInt32(60);
            p.ZCT_Current_Max_Timestamp = data.ToUInt32(62);
            p.Demand_KW_Max_Timestamp = data.ToUInt32(64);
            p.Demand_Current_Max_Timestamp = data.ToUInt32(66);
            p.Power_Factor_Max_Timestamp = data.ToUInt32(68);
            p.Current_Min_Timestamp = data.ToUInt32(70);
            p.KW_Min_Timestamp = data.ToUInt32(72);
            p.KVAR_Min_Timestamp = data.ToUInt32(74);
            p.KVA_Min_Timestamp = data.ToUInt32(76);
            p.ZCT_Current_Min_Timestamp = data.ToUInt32(78);
            p.Power_Factor_Min_Timestamp = data.ToUInt32(80);
            // Every field assigned above comes from the given array. Properties that have no
            // assignment keep whatever defaults MeasuredPeakCT1P gives them.
            return p;
        }
    }
}
