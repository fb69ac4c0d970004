/*
 * Converts a raw block of 16-bit Modbus register values into a typed measurement object for each
 * meter module kind: PT, CT3P, CT1P, CT1P3F, CT1P2F, VDC, IDC and DCM. Each method reads fixed
 * register offsets from the array it is given. Floats and 32-bit counters are read with ToFloat or
 * ToInt32 at the index of their first register, so those offsets step by two. Single registers
 * become enums, booleans or bit fields. The methods keep no state and call one another nowhere, so
 * the correct result depends only on the caller passing the block whose layout matches the method
 * chosen.
 */
using System;
using System.Linq;
using A2300SetupManager.Modbus.A2300.Measured;


namespace A2300SetupManager.Modbus.A2300
{
    /// <summary>
    /// A2300 Device Class
    /// </summary>
    public partial class A2300Device : IDevice
    {
        /// <summary>
        /// PT Type 계측값 변환
        /// </summary>
        private MeasuredDataPT MakeDataPT(ushort[] data)
        {
            // Twenty-eight float values at offsets 0 through 54 in steps of two, with no
            // single-register fields. The last read starts at register 54, so the block spans
            // registers 0 to 55 when each value occupies two registers. Changing any offset shifts
            // only that one property, since nothing here checks the array length or validates the
            // values.
            return new MeasuredDataPT()
            {
                Voltage_A = data.ToFloat(0),
                Voltage_B = data.ToFloat(2),
                Voltage_C = data.ToFloat(4),
                Voltage_LN_Average = data.ToFloat(6),
                Voltage_AB = data.ToFloat(8),
                Voltage_BC = data.ToFloat(10),
                Voltage_CA = data.ToFloat(12),
                Voltage_LL_Average = data.ToFloat(14),
                Fundamental_Voltage_A = data.ToFloat(16),
                Fundamental_Voltage_B = data.ToFloat(18),
                Fundamental_Voltage_C = data.ToFloat(20),
                Fundamental_Voltage_Average = data.ToFloat(22),
                Voltage_THD_A = data.ToFloat(24),
                Voltage_THD_B = data.ToFloat(26),
                Voltage_THD_C = data.ToFloat(28),
                Voltage_Phasor_A_X = data.ToFloat(30),
                Voltage_Phasor_A_Y = data.ToFloat(32),
                Voltage_Phasor_B_X = data.ToFloat(34),
                Voltage_Phasor_B_Y = data.ToFloat(36),
                Voltage_Phasor_C_X = data.ToFloat(38),
                Voltage_Phasor_C_Y = data.ToFloat(40),
                Voltage_LN_Unbalance = data.ToFloat(42),
                Voltage_LL_Unbalance = data.ToFloat(44),
                Voltage_U0_Unbalance = data.ToFloat(46),
                Voltage_U2_Unbalance = data.ToFloat(48),
                Frequency = data.ToFloat(50),
                Temperature = data.ToFloat(52),
                Zero_Sequence_Component_Voltage = data.ToFloat(54),
            };
        }

        /// <summary>
        /// CT3P Type 계측값 변환
        /// </summary>
        private MeasuredDataCT3P MakeDataCT3P(ushort[] data)
        {
            // The layout runs in groups: per-phase and total float readings at 0 to 84, energy
            // counters as 32-bit integers at 86 to 102, demand floats at 104 to 122, power factor
            // floats at 124 to 130, and then single registers at 132 to 140. Because data[140] is
            // indexed directly, an array shorter than 141 elements throws IndexOutOfRangeException
            // here.
            var dataCT3P = new MeasuredDataCT3P();

            dataCT3P.Current_A = data.ToFloat(0);
            dataCT3P.Current_B = data.ToFloat(2);
            dataCT3P.Current_C = data.ToFloat(4);
            dataCT3P.Current_Average = data.ToFloat(6);
            dataCT3P.Zero_Sequence_Component_Current = data.ToFloat(8);
            dataCT3P.Fundamental_Current_A = data.ToFloat(10);
            dataCT3P.Fundamental_Current_B = data.ToFloat(12);
            dataCT3P.Fundamental_Current_C = data.ToFloat(14);
            dataCT3P.Fundamental_Current_Average = data.ToFloat(16);
            dataCT3P.Current_THD_A = data.ToFloat(18);
            dataCT3P.Current_THD_B = data.ToFloat(20);
            dataCT3P.Current_THD_C = data.ToFloat(22);
            dataCT3P.Current_TDD_A = data.ToFloat(24);
            dataCT3P.Current_TDD_B = data.ToFloat(26);
            dataCT3P.Current_TDD_C = data.ToFloat(28);
            dataCT3P.Current_Phasor_A_X = data.ToFloat(30);
            dataCT3P.Current_Phasor_A_Y = data.ToFloat(32);
            dataCT3P.Current_Phasor_B_X = data.ToFloat(34);
            dataCT3P.Current_Phasor_B_Y = data.ToFloat(36);
            dataCT3P.Current_Phasor_C_X = data.ToFloat(38);
            dataCT3P.Current_Phasor_C_Y = data.ToFloat(40);
            dataCT3P.Current_Unbalance = data.ToFloat(42);
            dataCT3P.Current_U0_Unbalance = data.ToFloat(44);
            dataCT3P.Current_U2_Unbalance = data.ToFloat(46);
            dataCT3P.Crest_Factor_A = data.ToFloat(48);
            dataCT3P.Crest_Factor_B = data.ToFloat(50);
            dataCT3P.Crest_Factor_C = data.ToFloat(52);
            dataCT3P.K_Factor_A = data.ToFloat(54);
            dataCT3P.K_Factor_B = data.ToFloat(56);
            dataCT3P.K_Factor_C = data.ToFloat(58);
            dataCT3P.KW_A = data.ToFloat(60);
            dataCT3P.KW_B = data.ToFloat(62);
            dataCT3P.KW_C = data.ToFloat(64);
            dataCT3P.KW_Total = data.ToFloat(66);
            dataCT3P.KVAR_A = data.ToFloat(68);
            dataCT3P.KVAR_B = data.ToFloat(70);
            dataCT3P.KVAR_C = data.ToFloat(72);
            dataCT3P.KVAR_Total = data.ToFloat(74);
            dataCT3P.KVA_A = data.ToFloat(76);
            dataCT3P.KVA_B = data.ToFloat(78);
            dataCT3P.KVA_C = data.ToFloat(80);
            dataCT3P.KVA_Total = data.ToFloat(82);
            dataCT3P.ZCT_Current = data.ToFloat(84);
            // The energy accumulators are read with ToInt32 rather than ToFloat but still take two
            // registers each. That is why the nine counters from KWh_Received to KVAh end at 102
            // and demand values resume at 104.
            dataCT3P.KWh_Received = data.ToInt32(86);
            dataCT3P.KWh_Delivered = data.ToInt32(88);
            dataCT3P.KWh_Sum = data.ToInt32(90);
            dataCT3P.KWh_Net = data.ToInt32(92);
            dataCT3P.KVARh_Received = data.ToInt32(94);
            dataCT3P.KVARh_Delivered = data.ToInt32(96);
            dataCT3P.KVARh_Sum = data.ToInt32(98);
            dataCT3P.KVARh_Net = data.ToInt32(100);
            dataCT3P.KVAh = data.ToInt32(102);
            dataCT3P.Demand_KW_A = data.ToFloat(104);
            dataCT3P.Demand_KW_B = data.ToFloat(106);
            dataCT3P.Demand_KW_C = data.ToFloat(108);
            dataCT3P.Demand_KW_Total = data.ToFloat(110);
            dataCT3P.Demand_KW_Total_Prediction = data.ToFloat(112);
            dataCT3P.Demand_Current_A = data.ToFloat(114);
            dataCT3P.Demand_Current_B = data.ToFloat(116);
            dataCT3P.Demand_Current_C = data.ToFloat(118);
            dataCT3P.Demand_Current_Average = data.ToFloat(120);
            dataCT3P.Demand_Current_Average_Prediction = data.ToFloat(122);
            dataCT3P.Power_Factor_A = data.ToFloat(124);
            dataCT3P.Power_Factor_B = data.ToFloat(126);
            dataCT3P.Power_Factor_C = data.ToFloat(128);
            dataCT3P.Power_Factor_Total = data.ToFloat(130);
            // Registers 132 to 135 are companions for A, B, C and Total, and registers 136 to 139
            // hold the sign codes in the same order. The code is used only when its companion
            // equals exactly 1; otherwise 0xFFFF is substituted. For example, data[132]=1 and
            // data[136]=2 give (MeasuredPFSign2)2, while data[132]=0 gives (MeasuredPFSign2)0xFFFF
            // whatever data[136] holds. The conditional mixes a ushort with an int literal, so its
            // result is int, and the (ushort) cast narrows it back before the enum conversion.
            dataCT3P.Power_Factor_A_Sign = (MeasuredPFSign2)((ushort)(data[132] == 1 ? data[136] : 0xFFFF));
            dataCT3P.Power_Factor_B_Sign = (MeasuredPFSign2)((ushort)(data[133] == 1 ? data[137] : 0xFFFF));
            dataCT3P.Power_Factor_C_Sign = (MeasuredPFSign2)((ushort)(data[134] == 1 ? data[138] : 0xFFFF));
            dataCT3P.Power_Factor_Total_Sign = (MeasuredPFSign2)((ushort)(data[135] == 1 ? data[139] : 0xFFFF));
            // Only the exact value 1 yields true; 0, 2 or any other register value yields false.
            dataCT3P.Leakage_Over_Current_Detected = data[140] == 1;

            return dataCT3P;
        }

        /// <summary>
        /// CT1P(Single Phase) Type 계측값 변환
        /// </summary>
        private MeasuredDataCT1P MakeDataCT1P(ushort[] data)
        {
            // Single-feeder counterpart of the CT3P layout. Floats run from 0 to 22, nine 32-bit
            // counters from 24 to 40, and demand and power factor floats from 42 to 50, followed
            // by single registers 52 to 55. Phase casts register 52 straight to MeasuredPhaseType
            // with no range check, so a number that has no named member still becomes an enum
            // value. The sign follows the same rule as CT3P: register 53 must be 1 for register 54
            // to be used, otherwise 0xFFFF. Leakage is true only when register 55 equals 1.
            MeasuredDataCT1P currentInfo =
                    new MeasuredDataCT1P()
                    {
                        Current = data.ToFloat(0),
                        Fundamental_Current = data.ToFloat(2),
                        Current_THD = data.ToFloat(4),
                        Current_TDD = data.ToFloat(6),
                        Current_Phasor_X = data.ToFloat(8),
                        Current_Phasor_Y = data.ToFloat(10),
                        Crest_Factor = data.ToFloat(12),
                        K_Factor = data.ToFloat(14),
                        KW = data.ToFloat(16),
                        KVAR = data.ToFloat(18),
                        KVA = data.ToFloat(20),
                        ZCT_Current = data.ToFloat(22),
                        KWh_Received = data.ToInt32(24),
                        KWh_Delivered = data.ToInt32(26),
                        KWh_Sum = data.ToInt32(28),
                        KWh_Net = data.ToInt32(30),
                        KVARh_Received = data.ToInt32(32),
                        KVARh_Delivered = data.ToInt32(34),
                        KVARh_Sum = data.ToInt32(36),
                        KVARh_Net = data.ToInt32(38),
                        KVAh = data.ToInt32(40),
                        Demand_KW = data.ToFloat(42),
                        Demand_KW_Prediction = data.ToFloat(44),
                        Demand_Current = data.ToFloat(46),
                        Demand_Current_Prediction = data.ToFloat(48),
                        Power_Factor = data.ToFloat(50),
                        Phase = (MeasuredPhaseType)data[52],
                        Power_Factor_Sign = (MeasuredPFSign2)((ushort)(data[53] == 1 ? data[54] : 0xFFFF)),
                        Leakage_Over_Current_Detected = data[55] == 1
                    };

            return currentInfo;
        }

        /// <summary>
        ///  CT1P3F(Single Phase 3 Feeder) Type 계측값 변환
        /// </summary>
        private MeasuredDataCT1P3F MakeDataCT1P3F(ushort[] data)
        {
            // The register block holds three identical 50-register feeder sections starting at 0,
            // 50 and 100. A field at offset k within a section is read at 50*(n-1)+k for feeder n;
            // for example, KW is at 16, 66 and 116. Each section has six energy counters, with no
            // Sum counters, so demand starts at section offset 36 and power factor sits at 44. The
            // four digital input bits follow the third section at register 149.
            var dataCT1P3F = new MeasuredDataCT1P3F();

            dataCT1P3F.Current_1st = data.ToFloat(0);
            dataCT1P3F.Fundamental_Current_1st = data.ToFloat(2);
            dataCT1P3F.Current_THD_1st = data.ToFloat(4);
            dataCT1P3F.Current_TDD_1st = data.ToFloat(6);
            dataCT1P3F.Current_Phasor_X_1st = data.ToFloat(8);
            dataCT1P3F.Current_Phasor_Y_1st = data.ToFloat(10);
            dataCT1P3F.Crest_Factor_1st = data.ToFloat(12);
            dataCT1P3F.K_Factor_1st = data.ToFloat(14);
            dataCT1P3F.KW_1st = data.ToFloat(16);
            dataCT1P3F.KVAR_1st = data.ToFloat(18);
            dataCT1P3F.KVA_1st = data.ToFloat(20);
            dataCT1P3F.ZCT_Current_1st = data.ToFloat(22);
            dataCT1P3F.KWh_Received_1st = data.ToInt32(24);
            dataCT1P3F.KWh_Delivered_1st = data.ToInt32(26);
            dataCT1P3F.KWh_Net_1st = data.ToInt32(28);
            dataCT1P3F.KVARh_Received_1st = data.ToInt32(30);
            dataCT1P3F.KVARh_Delivered_1st = data.ToInt32(32);
            dataCT1P3F.KVAh_1st = data.ToInt32(34);
            dataCT1P3F.Demand_KW_1st = data.ToFloat(36);
            dataCT1P3F.Demand_KW_Prediction_1st = data.ToFloat(38);
            dataCT1P3F.Demand_Current_1st = data.ToFloat(40);
            dataCT1P3F.Demand_Current_Prediction_1st = data.ToFloat(42);
            dataCT1P3F.Power_Factor_1st = data.ToFloat(44);
            // Section offset 46 packs two byte-sized values into one register: the low byte is the
            // leakage flag and the high byte is the phase. For example, 0x0201 gives leakage true
            // (low byte 0x01) and phase 2 (high byte 0x02). The & 0xFF after the shift keeps only
            // those eight bits.
            dataCT1P3F.Leakage_Over_Current_Detected_1st = (data[46] & 0xFF) == 1;
            dataCT1P3F.Phase_1st = (MeasuredPhaseType)((data[46] >> 8) & 0xFF);
            // Same gated rule as CT3P: register 47 must equal 1 for register 48 to be used as the
            // sign code, otherwise 0xFFFF.
            dataCT1P3F.Power_Factor_Sign_1st = (MeasuredPFSign2)((ushort)(data[47] == 1 ? data[48] : 0xFFFF));

            // Second feeder: every offset is the first feeder's plus 50. For example, the packed
            // leakage and phase register moves from 46 to 96, and the sign companion and code move
            // from 47 and 48 to 97 and 98.
            dataCT1P3F.Current_2nd = data.ToFloat(50);
            dataCT1P3F.Fundamental_Current_2nd = data.ToFloat(52);
            dataCT1P3F.Current_THD_2nd = data.ToFloat(54);
            dataCT1P3F.Current_TDD_2nd = data.ToFloat(56);
            dataCT1P3F.Current_Phasor_X_2nd = data.ToFloat(58);
            dataCT1P3F.Current_Phasor_Y_2nd = data.ToFloat(60);
            dataCT1P3F.Crest_Factor_2nd = data.ToFloat(62);
            dataCT1P3F.K_Factor_2nd = data.ToFloat(64);
            dataCT1P3F.KW_2nd = data.ToFloat(66);
            dataCT1P3F.KVAR_2nd = data.ToFloat(68);
            dataCT1P3F.KVA_2nd = data.ToFloat(70);
            dataCT1P3F.ZCT_Current_2nd = data.ToFloat(72);
            dataCT1P3F.KWh_Received_2nd = data.ToInt32(74);
            dataCT1P3F.KWh_Delivered_2nd = data.ToInt32(76);
            dataCT1P3F.KWh_Net_2nd = data.ToInt32(78);
            dataCT1P3F.KVARh_Received_2nd = data.ToInt32(80);
            dataCT1P3F.KVARh_Delivered_2nd = data.ToInt32(82);
            dataCT1P3F.KVAh_2nd = data.ToInt32(84);
            dataCT1P3F.Demand_KW_2nd = data.ToFloat(86);
            dataCT1P3F.Demand_KW_Prediction_2nd = data.ToFloat(88);
            dataCT1P3F.Demand_Current_2nd = data.ToFloat(90);
            dataCT1P3F.Demand_Current_Prediction_2nd = data.ToFloat(92);
            dataCT1P3F.Power_Factor_2nd = data.ToFloat(94);
            dataCT1P3F.Leakage_Over_Current_Detected_2nd = (data[96] & 0xFF) == 1;
            dataCT1P3F.Phase_2nd = (MeasuredPhaseType)((data[96] >> 8) & 0xFF);
            dataCT1P3F.Power_Factor_Sign_2nd = (MeasuredPFSign2)((ushort)(data[97] == 1 ? data[98] : 0xFFFF));
 
            // Third feeder: offsets are the first feeder's plus 100, so the packed register is 146
            // and the sign pair is 147 and 148.
            dataCT1P3F.Current_3rd = data.ToFloat(100);
            dataCT1P3F.Fundamental_Current_3rd = data.ToFloat(102);
            dataCT1P3F.Current_THD_3rd = data.ToFloat(104);
            dataCT1P3F.Current_TDD_3rd = data.ToFloat(106);
            dataCT1P3F.Current_Phasor_X_3rd = data.ToFloat(108);
            dataCT1P3F.Current_Phasor_Y_3rd = data.ToFloat(110);
            dataCT1P3F.Crest_Factor_3rd = data.ToFloat(112);
            dataCT1P3F.K_Factor_3rd = data.ToFloat(114);
            dataCT1P3F.KW_3rd = data.ToFloat(116);
            dataCT1P3F.KVAR_3rd = data.ToFloat(118);
            dataCT1P3F.KVA_3rd = data.ToFloat(120);
            dataCT1P3F.ZCT_Current_3rd = data.ToFloat(122);
            dataCT1P3F.KWh_Received_3rd = data.ToInt32(124);
            dataCT1P3F.KWh_Delivered_3rd = data.ToInt32(126);
            dataCT1P3F.KWh_Net_3rd = data.ToInt32(128);
            dataCT1P3F.KVARh_Received_3rd = data.ToInt32(130);
            dataCT1P3F.KVARh_Delivered_3rd = data.ToInt32(132);
            dataCT1P3F.KVAh_3rd = data.ToInt32(134);
            dataCT1P3F.Demand_KW_3rd = data.ToFloat(136);
            dataCT1P3F.Demand_KW_Prediction_3rd = data.ToFloat(138);
            dataCT1P3F.Demand_Current_3rd = data.ToFloat(140);
            dataCT1P3F.Demand_Current_Prediction_3rd = data.ToFloat(142);
            dataCT1P3F.Power_Factor_3rd = data.ToFloat(144);
            dataCT1P3F.Leakage_Over_Current_Detected_3rd = (data[146] & 0xFF) == 1;
            dataCT1P3F.Phase_3rd = (MeasuredPhaseType)((data[146] >> 8) & 0xFF);
            dataCT1P3F.Power_Factor_Sign_3rd = (MeasuredPFSign2)((ushort)(data[147] == 1 ? data[148] : 0xFFFF));

            // Register 149 is a bit field: bit 0 is DI 1 through bit 3 is DI 4, each masked to 0
            // or 1. For example, data[149]=0x000A (binary 1010) gives DI_State_01=0,
            // DI_State_02=1, DI_State_03=0 and DI_State_04=1. Bits above bit 3 are ignored, and an
            // array shorter than 150 elements throws IndexOutOfRangeException.
            dataCT1P3F.DI_State_01 = (ushort)((data[149]) & 0x01);
            dataCT1P3F.DI_State_02 = (ushort)((data[149] >> 1) & 0x01);
            dataCT1P3F.DI_State_03 = (ushort)((data[149] >> 2) & 0x01);
            dataCT1P3F.DI_State_04 = (ushort)((data[149] >> 3) & 0x01);

            return dataCT1P3F;
        }

        /// <summary>
        /// CT1P2F(Single Phase 2 Feeder) Type 계측값 변환
        /// </summary>
        private MeasuredDataCT1P2F MakeDataCT1P2F(ushort[] data)
        {
            // Two feeder sections with a stride of 55, starting at 0 and 55, so the second
            // feeder's two-register values begin at odd indices. Each section has floats at 0 to
            // 20, nine 32-bit counters including the Sum counters at 22 to 38, demand floats at 40
            // to 46, power factor at 48, and then single registers for phase, sign companion and
            // sign code at 50 to 52. ZCT current and the leakage flag follow both sections, once
            // for the whole module.
            var dataCT1P2F = new MeasuredDataCT1P2F();

            dataCT1P2F.Current_1st = data.ToFloat(0);
            dataCT1P2F.Fundamental_Current_1st = data.ToFloat(2);
            dataCT1P2F.Current_THD_1st = data.ToFloat(4);
            dataCT1P2F.Current_TDD_1st = data.ToFloat(6);
            dataCT1P2F.Current_Phasor_X_1st = data.ToFloat(8);
            dataCT1P2F.Current_Phasor_Y_1st = data.ToFloat(10);
            dataCT1P2F.Crest_Factor_1st = data.ToFloat(12);
            dataCT1P2F.K_Factor_1st = data.ToFloat(14);
            dataCT1P2F.KW_1st = data.ToFloat(16);
            dataCT1P2F.KVAR_1st = data.ToFloat(18);
            dataCT1P2F.KVA_1st = data.ToFloat(20);
            dataCT1P2F.KWh_Received_1st = data.ToInt32(22);
            dataCT1P2F.KWh_Delivered_1st = data.ToInt32(24);
            dataCT1P2F.KWh_Sum_1st = data.ToInt32(26);
            dataCT1P2F.KWh_Net_1st = data.ToInt32(28);
            dataCT1P2F.KVARh_Received_1st = data.ToInt32(30);
            dataCT1P2F.KVARh_Delivered_1st = data.ToInt32(32);
            dataCT1P2F.KVARh_Sum_1st = data.ToInt32(34);
            dataCT1P2F.KVARh_Net_1st = data.ToInt32(36);
            dataCT1P2F.KVAh_1st = data.ToInt32(38);
            dataCT1P2F.Demand_KW_1st = data.ToFloat(40);
            dataCT1P2F.Demand_KW_Prediction_1st = data.ToFloat(42);
            dataCT1P2F.Demand_Current_1st = data.ToFloat(44);
            dataCT1P2F.Demand_Current_Prediction_1st = data.ToFloat(46);
            dataCT1P2F.Power_Factor_1st = data.ToFloat(48);
            // Here phase has a whole register of its own and is cast directly, unlike the
            // byte-packed phase in the three-feeder layout.
            dataCT1P2F.Phase_1st = (MeasuredPhaseType)data[50];
            dataCT1P2F.Power_Factor_Sign_1st = (MeasuredPFSign2)((ushort)(data[51] == 1 ? data[52] : 0xFFFF));

            // Second feeder: each offset is the first feeder's plus 55. For example, KW_2nd is at
            // 55+16=71, Phase_2nd at 55+50=105, and the sign pair at 106 and 107.
            dataCT1P2F.Current_2nd = data.ToFloat(55);
            dataCT1P2F.Fundamental_Current_2nd = data.ToFloat(57);
            dataCT1P2F.Current_THD_2nd = data.ToFloat(59);
            dataCT1P2F.Current_TDD_2nd = data.ToFloat(61);
            dataCT1P2F.Current_Phasor_X_2nd = data.ToFloat(63);
            dataCT1P2F.Current_Phasor_Y_2nd = data.ToFloat(65);
            dataCT1P2F.Crest_Factor_2nd = data.ToFloat(67);
            dataCT1P2F.K_Factor_2nd = data.ToFloat(69);
            dataCT1P2F.KW_2nd = data.ToFloat(71);
            dataCT1P2F.KVAR_2nd = data.ToFloat(73);
            dataCT1P2F.KVA_2nd = data.ToFloat(75);
            dataCT1P2F.KWh_Received_2nd = data.ToInt32(77);
            dataCT1P2F.KWh_Delivered_2nd = data.ToInt32(79);
            dataCT1P2F.KWh_Sum_2nd = data.ToInt32(81);
            dataCT1P2F.KWh_Net_2nd = data.ToInt32(83);
            dataCT1P2F.KVARh_Received_2nd = data.ToInt32(85);
            dataCT1P2F.KVARh_Delivered_2nd = data.ToInt32(87);
            dataCT1P2F.KVARh_Sum_2nd = data.ToInt32(89);
            dataCT1P2F.KVARh_Net_2nd = data.ToInt32(91);
            dataCT1P2F.KVAh_2nd = data.ToInt32(93);
            dataCT1P2F.Demand_KW_2nd = data.ToFloat(95);
            dataCT1P2F.Demand_KW_Prediction_2nd = data.ToFloat(97);
            dataCT1P2F.Demand_Current_2nd = data.ToFloat(99);
            dataCT1P2F.Demand_Current_Prediction_2nd = data.ToFloat(101);
            dataCT1P2F.Power_Factor_2nd = data.ToFloat(103);
            dataCT1P2F.Phase_2nd = (MeasuredPhaseType)data[105];
            dataCT1P2F.Power_Factor_Sign_2nd = (MeasuredPFSign2)((ushort)(data[106] == 1 ? data[107] : 0xFFFF));

            // A single ZCT reading at 110 and a leakage flag at 112 cover both feeders, whereas
            // CT1P3F stores them per feeder. Leakage counts as detected only when register 112
            // equals exactly 1. Indexing data[112] requires at least 113 elements.
            dataCT1P2F.ZCT_Current = data.ToFloat(110);
            dataCT1P2F.Leakage_Over_Current_Detected = data[112] == 1;

            return dataCT1P2F;
        }

        /// <summary>
        /// VDC Type 계측값 변환
        /// </summary>
        private MeasuredDataVDC MakeDataVDC(ushort[] data)
        {
            // Eight channels of five registers each, starting at register 1. Channel n has Port at
            // 5n-4 and Conv at 5n-2; for example, channel 1 reads 1 and 3, and channel 8 reads 36
            // and 38. Registers 0, 5, 10 and so on up to 35 fall between the pairs and are not
            // read here. Adding a channel means extending this stride of five, not packing the
            // next values at the following even index.
            return new MeasuredDataVDC()
            {
                Channel_1_Port = data.ToFloat(1),
                Channel_1_Conv = data.ToFloat(3),
                Channel_2_Port = data.ToFloat(6),
                Channel_2_Conv = data.ToFloat(8),
                Channel_3_Port = data.ToFloat(11),
                Channel_3_Conv = data.ToFloat(13),
                Channel_4_Port = data.ToFloat(16),
                Channel_4_Conv = data.ToFloat(18),
                Channel_5_Port = data.ToFloat(21),
                Channel_5_Conv = data.ToFloat(23),
                Channel_6_Port = data.ToFloat(26),
                Channel_6_Conv = data.ToFloat(28),
                Channel_7_Port = data.ToFloat(31),
                Channel_7_Conv = data.ToFloat(33),
                Channel_8_Port = data.ToFloat(36),
                Channel_8_Conv = data.ToFloat(38),
            };
        }

        /// <summary>
        /// IDC Type 계측값 변환
        /// </summary>
        private MeasuredDataIDC MakeDataIDC(ushort[] data)
        {
            // Uses exactly the same offsets as the VDC layout, but fills a MeasuredDataIDC. The
            // two maps are separate copies, so an offset change made in one is not carried over to
            // the other.
            return new MeasuredDataIDC()
            {
                Channel_1_Port = data.ToFloat(1),
                Channel_1_Conv = data.ToFloat(3),
                Channel_2_Port = data.ToFloat(6),
                Channel_2_Conv = data.ToFloat(8),
                Channel_3_Port = data.ToFloat(11),
                Channel_3_Conv = data.ToFloat(13),
                Channel_4_Port = data.ToFloat(16),
                Channel_4_Conv = data.ToFloat(18),
                Channel_5_Port = data.ToFloat(21),
                Channel_5_Conv = data.ToFloat(23),
                Channel_6_Port = data.ToFloat(26),
                Channel_6_Conv = data.ToFloat(28),
                Channel_7_Port = data.ToFloat(31),
                Channel_7_Conv = data.ToFloat(33),
                Channel_8_Port = data.ToFloat(36),
                Channel_8_Conv = data.ToFloat(38),
            };
        }

        /// <summary>
        /// DCM Type 계측값 변환
        /// </summary>
        private MeasuredDataDCM MakeDataDCM(ushort[] data)
        {
            // Values start at register 1. Floats run from 1 to 37, except DCEnergy, which is a
            // 32-bit integer at 7. Register 39 is cast directly to EnergyValidityDCM with no range
            // check. Three 32-bit energy counters sit at 40, 42 and 44. Reserved copies 24 raw
            // registers, 46 to 69, into a new array. Registers 70 to 74 are read one register
            // each, and DCVoltageScale is a float at 75. Two 30-sample arrays cover registers 77
            // to 106 and 107 to 136. Each sample's (Int16) cast, in the default unchecked context,
            // reinterprets the 16 bits as signed, so 0xFFFF becomes -1 and 0x8000 becomes -32768.
            // Skip and Take return fewer items instead of throwing on a short array, but data[70]
            // to data[74] throw IndexOutOfRangeException if the array is too short.
            return new MeasuredDataDCM()
            {
                DCVoltage = data.ToFloat(1),
                DCCurrent = data.ToFloat(3),
                DCPower = data.ToFloat(5),
                DCEnergy = data.ToInt32(7),
                Temperature = data.ToFloat(9),
                CapPositive = data.ToFloat(11),
                CapNegative = data.ToFloat(13),
                CapPosMax = data.ToFloat(15),
                CapPosMin = data.ToFloat(17),
                CapPosAvg = data.ToFloat(19),
                CapNegMax = data.ToFloat(21),
                CapNegMin = data.ToFloat(23),
                CapNegAvg = data.ToFloat(25),
                VoltMax = data.ToFloat(27),
                VoltMin = data.ToFloat(29),
                VoltAvg = data.ToFloat(31),
                CurrPosMax = data.ToFloat(33),
                CurrPosAvg = data.ToFloat(35),
                CntCycle = data.ToFloat(37),
                EnergyValidity = (EnergyValidityDCM)data[39],
                DCEnergyReceived = data.ToInt32(40),
                DCEnergyDelivered = data.ToInt32(42),
                DCEnergySum = data.ToInt32(44),
                Reserved = data.Skip(46).Take(24).ToArray(),

                StateValue = data[70],
                NumberOfOutputPulse = data[71],
                NumberOfRemnantPulse = data[72],
                NumberOfValid20msData = data[73],
                DCVoltageType = data[74],
                DCVoltageScale = data.ToFloat(75),
                DCVoltage20msData = data.Skip(77).Take(30).Select(f => (Int16)f).ToArray(),
                DCCurrent20msData = data.Skip(107).Take(30).Select(f => (Int16)f).ToArray(),
            };
        }
    }
}
