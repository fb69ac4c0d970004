using System;

namespace A2300SetupManager.Modbus.A2300.Measured.Peak
{
    /// <summary>
    /// Measured Peak PT device
    /// </summary>
    public class MeasuredPeakPT
    {
        #region Public Property

        /// <summary>
        /// This PT is usable or not.
        /// </summary>
        public Boolean Validity { get; set; } = false;

        /// <summary>
        /// Voltage of phase A, RMS, V,#.#### (unit is: V, five significant digits)
        /// </summary>
        public float Voltage_A_Max { get; set; }

        /// <summary>
        /// Voltage of phase B, RMS, V,#.#### (unit is: V, five significant digits)
        /// </summary>
        public float Voltage_B_Max { get; set; }

        /// <summary>
        /// Voltage of phase C, RMS, V,#.#### (unit is: V, five significant digits)
        /// </summary>
        public float Voltage_C_Max { get; set; }

        /// <summary>
        /// Line-Neutral average voltage, RMS, V,#.#### (unit is: V, five significant digits)
        /// </summary>
        public float Voltage_LN_Average_Max { get; set; }

        /// <summary>
        /// Line-Line voltage of phase AB, RMS, V,#.#### (unit is: V, five significant digits)
        /// </summary>
        public float Voltage_AB_Max { get; set; }

        /// <summary>
        /// Line-Line voltage of phase BC, RMS, V,#.#### (unit is: V, five significant digits)
        /// </summary>
        public float Voltage_BC_Max { get; set; }

        /// <summary>
        /// Line-Line voltage of phase CA, RMS, V,#.#### (unit is: V, five significant digits)
        /// </summary>
        public float Voltage_CA_Max { get; set; }

        /// <summary>
        /// Line-Line average voltage, RMS, V,#.#### (unit is: V, five significant digits)
        /// </summary>
        public float Voltage_LL_Average_Max { get; set; }

        /// <summary>
        /// Voltage THD of phase A, %,#.##
        /// </summary>
        public float Voltage_THD_A_Max { get; set; }

        /// <summary>
        /// Voltage THD of phase B, %,#.##
        /// </summary>
        public float Voltage_THD_B_Max { get; set; }

        /// <summary>
        /// Voltage THD of phase C, %,#.##
        /// </summary>
        public float Voltage_THD_C_Max { get; set; }

        /// <summary>
        /// Line-Neutral unblance voltage, %, #.##
        /// </summary>
        public float Voltage_LN_Unbalance_Max { get; set; }

        /// <summary>
        /// Line-Line unblance voltage, %, #.##
        /// </summary>
        public float Voltage_LL_Unbalance_Max { get; set; }

        /// <summary>
        /// Zero sequence component voltage unblance, %, #.##
        /// </summary>
        public float Voltage_U0_Unbalance_Max { get; set; }

        /// <summary>
        /// Negative sequence component voltage unblance, %, #.##
        /// </summary>
        public float Voltage_U2_Unbalance_Max { get; set; }

        /// <summary>
        /// Temperature, Celsius degrees, #.##
        /// </summary>
        public float Temperature_Max { get; set; }

        /// <summary>
        /// Zero sequence component voltage, V, #.##
        /// </summary>
        public float Zero_Sequence_Component_Voltage_Max { get; set; }





        /// <summary>
        /// Voltage of phase A, RMS, V,#.#### (unit is: V, five significant digits)
        /// </summary>
        public float Voltage_A_Min { get; set; }

        /// <summary>
        /// Voltage of phase B, RMS, V,#.#### (unit is: V, five significant digits)
        /// </summary>
        public float Voltage_B_Min { get; set; }

        /// <summary>
        /// Voltage of phase C, RMS, V,#.#### (unit is: V, five significant digits)
        /// </summary>
        public float Voltage_C_Min { get; set; }

        /// <summary>
        /// Line-Neutral average voltage, RMS, V,#.#### (unit is: V, five significant digits)
        /// </summary>
        public float Voltage_LN_Average_Min { get; set; }

        /// <summary>
        /// Line-Line voltage of phase AB, RMS, V,#.#### (unit is: V, five significant digits)
        /// </summary>
        public float Voltage_AB_Min { get; set; }

        /// <summary>
        /// Line-Line voltage of phase BC, RMS, V,#.#### (unit is: V, five significant digits)
        /// </summary>
        public float Voltage_BC_Min { get; set; }

        /// <summary>
        /// Line-Line voltage of phase CA, RMS, V,#.#### (unit is: V, five significant digits)
        /// </summary>
        public float Voltage_CA_Min { get; set; }

        /// <summary>
        /// Line-Line average voltage, RMS, V,#.#### (unit is: V, five significant digits)
        /// </summary>
        public float Voltage_LL_Average_Min { get; set; }





        /// <summary>
        /// Zero sequence component voltage, V, #.##
        /// </summary>
        public float Zero_Sequence_Component_Voltage_Min { get; set; }


        /// <summary>
        /// A相电压最大值发生时间戳
        /// </summary>
        public uint Voltage_A_Max_Timestamp { get; set; }

        /// <summary>
        /// B相电压最大值发生时间戳
        /// </summary>
        public uint Voltage_B_Max_Timestamp { get; set; }

        /// <summary>
        /// C相电压最大值发生时间戳
        /// </summary>
        public uint Voltage_C_Max_Timestamp { get; set; }

        /// <summary>
        /// 相电压最大值的平均值发生时间戳
        /// </summary>
        public uint Voltage_LN_Average_Max_Timestamp { get; set; }

        /// <summary>
        /// A-B相电压最大值发生时间戳
        /// </summary>
        public uint Voltage_AB_Max_Timestamp { get; set; }

        /// <summary>
        /// B-C相电压最大值发生时间戳
        /// </summary>
        public uint Voltage_BC_Max_Timestamp { get; set; }

        /// <summary>
        /// C-A相电压最大值发生时间戳
        /// </summary>
        public uint Voltage_CA_Max_Timestamp { get; set; }

        /// <summary>
        /// 线电压最大值的平均值发生时间戳
        /// </summary>
        public uint Voltage_LL_Average_Max_Timestamp { get; set; }

        /// <summary>
        /// A相电压THD最大值发生时间戳
        /// </summary>
        public uint Voltage_THD_A_Max_Timestamp { get; set; }


        /// <summary>
        /// B相电压THD最大值发生时间戳
        /// </summary>
        public uint Voltage_THD_B_Max_Timestamp { get; set; }

        /// <summary>
        /// C相电压THD最大值发生时间戳
        /// </summary>
        public uint Voltage_THD_C_Max_Timestamp { get; set; }

        /// <summary>
        /// 相-地电压不平衡度最大值发生时间戳
        /// </summary>
        public uint Voltage_LN_Unbalance_Max_Timestamp { get; set; }

        /// <summary>
        /// 相间电压不平衡度最大值发生时间戳
        /// </summary>
        public uint Voltage_LL_Unbalance_Max_Timestamp { get; set; }

        /// <summary>
        /// 零序分量电压不平衡度最大值发生时间戳
        /// </summary>
        public uint Voltage_U0_Unbalance_Max_Timestamp { get; set; }

        /// <summary>
        /// 负序分量电压不平衡度最大值发生时间戳
        /// </summary>
        public uint Voltage_U2_Unbalance_Max_Timestamp { get; set; } 

        /// <summary>
        /// 温度最大值发生时间戳
        /// </summary>
        public uint Temperature_Max_Timestamp { get; set; }

        /// <summary>
        /// 零序分量电压最大值发生时间戳
        /// </summary>
        public uint Zero_Sequence_Component_Voltage_Max_Timestamp { get; set; }






        /// <summary>
        /// A相电压最小值发生时间戳
        /// </summary>
        public uint Voltage_A_Min_Timestamp { get; set; }

        /// <summary>
        /// B相电压最小值发生时间戳
        /// </summary>
        public uint Voltage_B_Min_Timestamp { get; set; }

        /// <summary>
        /// C相电压最小值发生时间戳
        /// </summary>
        public uint Voltage_C_Min_Timestamp { get; set; }

        /// <summary>
        /// 相电压最小值的平均值发生时间戳
        /// </summary>
        public uint Voltage_LN_Average_Min_Timestamp { get; set; }

        /// <summary>
        /// A-B相电压最小值发生时间戳
        /// </summary>
        public uint Voltage_AB_Min_Timestamp { get; set; }

        /// <summary>
        /// B-C相电压最小值发生时间戳
        /// </summary>
        public uint Voltage_BC_Min_Timestamp { get; set; }

        /// <summary>
        /// C-A相电压最小值发生时间戳
        /// </summary>
        public uint Voltage_CA_Min_Timestamp { get; set; }

        /// <summary>
        /// 线电压最小值的平均值发生时间戳
        /// </summary>
        public uint Voltage_LL_Average_Min_Timestamp { get; set; }



        /// <summary>
        /// 零序分量电压最小值发生时间戳
        /// </summary>
        public uint Zero_Sequence_Component_Voltage_Min_Timestamp { get; set; }

        #endregion Public Property
    }
}
