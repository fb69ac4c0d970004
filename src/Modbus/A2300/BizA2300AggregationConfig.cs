/*
 * Converts between a StuffA2300AggregationConfig and a 21-word ushort array (7 * 3, indices 0 to
 * 20). The array holds five aggregation slots of three words each (a source code, then a 32-bit
 * period), then the default source, then five one-word shift offsets, one per slot. ConvertFrom
 * and ConvertTo use the same indices, so a layout change in one must be mirrored in the other.
 */
using A2300SetupManager.Modbus.Extensions;

namespace A2300SetupManager.Modbus.A2300
{
	/// <summary>
	/// 聚合配置读写类
	/// </summary>
	public sealed class BizA2300AggregationConfig : ModbusHandlerSingle<StuffA2300AggregationConfig>
	{
		public BizA2300AggregationConfig()
			: base(1411, 7 * 3, new ushort[] { 1 }) { }

		public override StuffA2300AggregationConfig ConvertFrom(ushort[] data)
		{
			// Null or short input yields null rather than an exception, and words past Length are
			// ignored.
			if (data == null || data.Length < Length) { return null; }

			return new StuffA2300AggregationConfig()
			{
				Aggregation11Source = (AggregationSource)data[0],
				Aggregation11Period = IDeviceEx.ToUInt32(data, 1),
				Aggregation12Source = (AggregationSource)data[3],
				Aggregation12Period = IDeviceEx.ToUInt32(data, 4),
				Aggregation13Source = (AggregationSource)data[6],
				Aggregation13Period = IDeviceEx.ToUInt32(data, 7),
				Aggregation14Source = (AggregationSource)data[9],
				Aggregation14Period = IDeviceEx.ToUInt32(data, 10),
				Aggregation15Source = (AggregationSource)data[12],
				Aggregation15Period = IDeviceEx.ToUInt32(data, 13),
				DefaultAggregation = (AggregationSource)data[15],
				Aggregation11ShiftOffset = data[16],
				Aggregation12ShiftOffset = data[17],
				Aggregation13ShiftOffset = data[18],
				Aggregation14ShiftOffset = data[19],
				Aggregation15ShiftOffset = data[20],
			};
		}

		public override ushort[] ConvertTo(StuffA2300AggregationConfig config)
		{
			if (config == null) { return null; }

			ushort[] result = new ushort[Length];

			result[0] = (ushort)config.Aggregation11Source;
			// Periods are split high word first: 70000 (0x00011170) becomes result[1] = 1 and
			// result[2] = 4464 (0x1170).
			result[1] = (ushort)(config.Aggregation11Period >> 16);
			result[2] = (ushort)(config.Aggregation11Period & 0xFFFF);
			result[3] = (ushort)config.Aggregation12Source;
			result[4] = (ushort)(config.Aggregation12Period >> 16);
			result[5] = (ushort)(config.Aggregation12Period & 0xFFFF);
			result[6] = (ushort)config.Aggregation13Source;
			result[7] = (ushort)(config.Aggregation13Period >> 16);
			result[8] = (ushort)(config.Aggregation13Period & 0xFFFF);
			result[9] = (ushort)config.Aggregation14Source;
			result[10] = (ushort)(config.Aggregation14Period >> 16);
			result[11] = (ushort)(config.Aggregation14Period & 0xFFFF);
			result[12] = (ushort)config.Aggregation15Source;
			result[13] = (ushort)(config.Aggregation15Period >> 16);
			result[14] = (ushort)(config.Aggregation15Period & 0xFFFF);
			// Index 15 holds the default source, so the shift offsets start at 16 rather than
			// right after the last period.
			result[15] = (ushort)config.DefaultAggregation;
			result[16] = config.Aggregation11ShiftOffset;
			result[17] = config.Aggregation12ShiftOffset;
			result[18] = config.Aggregation13ShiftOffset;
			result[19] = config.Aggregation14ShiftOffset;
			result[20] = config.Aggregation15ShiftOffset;

			return result;
		}
	}
}
