using System;

namespace A2300SetupManager.Modbus.A2300.UserExpr
{
	/// <summary>
	/// Mutable holder for one user expression's settings while it is edited; the byte-array
	/// properties carry raw field contents and may be empty after Nullify.
	/// </summary>
	public class ItemA2300UserExprAlter
	{
		/// <summary>
		/// 设备IP地址
		/// </summary>
		public string IPAddress
		{
			get;
			set;
		}

		/// <summary>
		/// 设备自定义表达式索引（1-16）
		/// </summary>
		public ushort Index
		{
			get;
			set;
		}

		/// <summary>
		/// 自定义表达式使能状态
		/// </summary>
		public EnableState Validity
		{
			get;
			set;
		}

		/// <summary>
		/// 最终结果数据类型（ 0--int，INT2/4S 32bit符号数只在累支分析时使用；
		/// 1--uint，UINT2/4 16/32bit无符号；2--float，REAL 32bit浮点型;）
		/// </summary>
		public UserExprDataType DataType
		{
			get;
			set;
		}

		/// <summary>
		/// 本表达式在GW模块中保存的ID编号（1-500）
		/// </summary>
		public ushort GWModuleID
		{
			get;
			set;
		}

		/// <summary>
		/// 表达式流体物理类型 （0--PCW 工艺冷却水， 1--PCS 模块循环水， 2--PCWR 冷却水回水， 
		/// 3--TCW 空调冷却水， 4--LNG 液化天然气， 5--LN2 液氮， 6--LO2 液氧， 7--LAR 液氩， 8--LCO2 液态二氧化碳， 
		/// 9--H2 氢气， 10--N2 氮气，11--O2 氧气， 12--AR 氩气， 13--AIR 空气， 14--CO2 二氧化碳；
		/// ） 
		/// </summary>
		public UserExprFlowType FlowType
		{
			get;
			set;
		}

		/// <summary>
		/// 本表达式全局唯一数字标识（>0） 
		/// </summary>
		public ushort UniqueNumber
		{
			get;
			set;
		}

		/// <summary>
		/// 累计量计算结果单位取值参考cal_total.h，前置为 SCALE_、后置为_SYMB了；
		/// </summary>
		public UserExprScaleType ScaleIntegrate
		{
			get;
			set;
		}

		/// <summary>
		/// 累计量折算结果体积单位取值参考cal_total.h，前置为 VUL_、后置为_SYMB了；
		/// </summary>
		public UserExprVolumeType VolumeIntegrate
		{
			get;
			set;
		}

		/// <summary>
		/// 计时量计算结果单位取值参考cal_total.h，前置为 SCALE_、后置为_SYMB了；
		/// </summary>
		public UserExprScaleType ScaleGather
		{
			get;
			set;
		}

		/// <summary>
		/// 计时量折算结果体积单位取值参考cal_total.h，前置为 VUL_、后置为_SYMB了；
		/// </summary>
		public UserExprVolumeType VolumeGather
		{
			get;
			set;
		}

		/// <summary>
		/// 表达式描述，最长64个字节，全ASCII字符
		/// </summary>
		public byte[] BytesDescription
		{
			get;
			set;
		}

		/// <summary>
		/// 表达式类型（0 -- 中缀型 / 标准型； 1 -- 后缀 / BCL型；）
		/// </summary>
		public UserExpressionType ExpressionType
		{
			get;
			set;
		}

		/// <summary>
		/// 版本号，固定值1
		/// </summary>
		public byte Version
		{
			get;
			set;
		}

		/// <summary>
		/// 本表达式结果的最终刻度换算系数，
		/// 含1个字节的科学技术法10的进制位数（10^）+  5个字节的十进制系数值；
		/// 自定义表达式计算结果换算（原始量结果已经按照指定的单位得到，需进一步指定输出单位进行折算）
		/// 输出为用户选择流体的标况下：数据按照上位机指定单位输出（累积5位小数，计时5位小数）；UsrExprFinalScale=0.00001；
		/// 输出为用户选择流体的当前测量工况状态：数据按照上位机指定单位输出（累积7位小数，计时5位小数）；UsrExprFinalScale=0.0000001；
		/// 当0点为测量流体时，两者建议相同，以免混淆；对于一个单位（如用户习惯的L ）等于制定单位（ml）什么数量级时，
		/// 需要转换，举例：指定单位1L=1000ml；选择0位小数，则1L=1000ml；选择3位小数，则1L=1000000mL；选择5位小数，则1L=100000000mL；用户根据需求选择。
		/// 示例：UsrExprFinalScale(0.00001)= （单位转换系数1*10^0）*（小数位数系数0.00001）；(友情提示：小数位数系数值与十进制系数乘积，
		/// 可理解为最终刻度换算10的进制位个数(选十进制系数值和机器字长相关，非相关例子：int 32位：最大2^31/7位小数有效，最大2147483647；
		/// long 64位：最大2^63/15位小数有效，最大9223372036854775807)
		/// </summary>
		public byte[] BytesFinalScale
		{
			get;
			set;
		}

		/// <summary>
		/// 表达式具体代码，最长256个字节
		/// </summary>
		public byte[] BytesExpression
		{
			get;
			set;
		}

		/// <summary>
		/// Resets the expression to a disabled default; IPAddress, Index, DataType, GWModuleID,
		/// ScaleIntegrate and ScaleGather are left as they were, so the slot identity survives the
		/// reset.
		/// </summary>
		internal void Nullify()
		{
			this.Validity = EnableState.Disable;
			this.FlowType = UserExprFlowType.PCW;
			this.UniqueNumber = 0;
			this.VolumeIntegrate = UserExprVolumeType.Millilitre;
			this.VolumeGather = UserExprVolumeType.Millilitre;
			// Empty arrays rather than null, so code reading Length or copying these fields does
			// not need a null check after a reset.
			this.BytesDescription = new byte[0];
			this.ExpressionType = UserExpressionType.Infix;
			// Version is restored to 1 because the property comment gives it as a fixed value,
			// unlike the other fields, which go to zero or empty.
			this.Version = 1;
			// An empty scale array carries neither the exponent byte nor the five coefficient
			// bytes described on BytesFinalScale.
			this.BytesFinalScale = new byte[0];
			this.BytesExpression = new byte[0];
		}
	}
}
