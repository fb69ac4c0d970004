/*
 * Maps five blocks of Modbus holding registers for protection event settings (voltage, current,
 * temperature, leakage, power) to and from one StuffA2300EventConfig. The constructor fills
 * ListSetup with the blocks in a fixed order. ConvertFrom and ConvertTo treat the register data as
 * those blocks laid end to end, so block order and sizes must stay in step with their hard-coded
 * buffer indices. Each MakeBufferEvent method pulls one block's read buffer out by its position in
 * that list.
 */
using System.Collections.Generic;
using System.Linq;
using A2300SetupManager.Modbus.Extensions;

namespace A2300SetupManager.Modbus.A2300
{
    /// <summary>
    /// 이벤트설정 (예방보호설정) 화면에서 사용하는 MainSetup 정보를 묶어서
    /// Modbus 요청으로 처리하기 위한 비즈니스 클래스입니다.
    /// 
    /// Holding Register 주소 + 길이 배열(ListSetup)을 기반으로
    /// ConvertFrom / ConvertTo 로 StuffA2300EventConfig 에 매핑합니다.
    /// </summary>
    public sealed class BizA2300EventConfig :
        ModbusHandlerMany<StuffA2300EventConfig>
    {
        /// <summary>
        /// Start register and register count of the voltage block, which fill buffer slots 0-1 in
        /// ConvertFrom and ConvertTo.
        /// </summary>
        private readonly uint _addrVoltage = 1481;
        private readonly uint _sizeVoltage = 2;

        /// <summary>
        /// Current block: eight registers at slots 2-9, two of them the Reserved values.
        /// </summary>
        private readonly uint _addrCurrent = 1491;
        private readonly uint _sizeCurrent = 8;

        /// <summary>
        /// Temperature block: slots 10-12.
        /// </summary>
        private readonly uint _addrTemp = 1501;
        private readonly uint _sizeTemp = 3;

        /// <summary>
        /// Leakage block: a single register at slot 13.
        /// </summary>
        private readonly uint _addrLeak = 1511;
        private readonly uint _sizeLeak = 1;

        /// <summary>
        /// Power block: slots 14-17, the last four of the 18 (2+8+3+1+4) that the conversions
        /// expect.
        /// </summary>
        private readonly uint _addrPower = 1541;
        private readonly uint _sizePower = 4;

        public BizA2300EventConfig()
        {
            ushort[] unit0101 = { 1 };

            // The list order is the slot order the conversions use and the index each
            // MakeBufferEvent method reads. The voltage entry passes null where the others share
            // unit0101.
            ListSetup = new List<ModbusBlobMainSetup>
                        {
                            new ModbusBlobMainSetup(_addrVoltage, null, _sizeVoltage), //전압
                            new ModbusBlobMainSetup(_addrCurrent, unit0101, _sizeCurrent), //전류
                            new ModbusBlobMainSetup(_addrTemp, unit0101, _sizeTemp), //온도
                            new ModbusBlobMainSetup(_addrLeak, unit0101, _sizeLeak), //누설 전류
                            new ModbusBlobMainSetup(_addrPower, unit0101, _sizePower), //전력
                        };
        }

        /// <summary>
        /// Returns null unless the buffer length exactly matches the summed block lengths; a
        /// shorter or longer buffer is rejected rather than partly read.
        /// </summary>
        public override StuffA2300EventConfig ConvertFrom(ushort[] buffer)
        {
            int expectedLength = ListSetup.Sum(f => (int)f.BlobWrite.Length);
            if (buffer == null || buffer.Length != expectedLength)
                return null;

            // The two voltage flags map any nonzero register to Enable, while the other enable
            // fields cast the raw value into their enum unchanged.
            return new StuffA2300EventConfig {
                // [Voltage]
                PhaseMissingDetectionMode = buffer[0] == 0 ? EnableState.Disable : EnableState.Enable,
                FuseFailDetectionMode = buffer[1] == 0 ? EnableState.Disable : EnableState.Enable,

                // [Current]
                InstantaneousOverEnable = (EnableState) buffer[2],
                InstantaneousOverStartRatio = buffer[3],
                InstantaneousOverEndRatio = buffer[4],
                InstantaneousOverDelayTime = buffer[5],
                Reserved1 = buffer[6],
                Reserved2 = buffer[7],
                DemandOverEnable = (EnableState) buffer[8],
                DemandOverStartRatio = buffer[9],

                // [Temp]
                TemperatureOverEnable = (EnableState) buffer[10],
                TemperatureOverStartValue = buffer[11],
                TemperatureOverEndValue = buffer[12],

                // [Leak]
                LeakageCurrentTimeThreshold = buffer[13],

                // [Power]
                PowerOverEnable = (PowerOverEventEnable) buffer[14],
                PowerOverStartRatio = buffer[15],
                PowerOverEndRatio = buffer[16],
                PowerOverDelayTime = buffer[17],
            };
        }

        /// <summary>
        /// Builds the register image in the same slot layout that ConvertFrom reads; a null config
        /// gives null.
        /// </summary>
        public override ushort[] ConvertTo(StuffA2300EventConfig config)
        {
            if (config == null)
                return null;

            // Sized from the blocks rather than fixed at 18, so slot writes below go out of range
            // if the list shrinks.
            int length = ListSetup.Sum(f => (int)f.BlobWrite.Length);
            var buffer = new ushort[length];

            // [Voltage]
            buffer[0] = config.PhaseMissingDetectionMode == EnableState.Enable ? (ushort)1 : (ushort)0;
            // Only Enable writes 1 and every other value writes 0. So a register read as 2 becomes
            // Enable in ConvertFrom and is written back as 1.
            buffer[1] = config.FuseFailDetectionMode == EnableState.Enable ? (ushort)1 : (ushort)0;

            // [Current]
            buffer[2] = (ushort) config.InstantaneousOverEnable;
            buffer[3] = config.InstantaneousOverStartRatio;
            buffer[4] = config.InstantaneousOverEndRatio;
            buffer[5] = config.InstantaneousOverDelayTime;
            buffer[6] = config.Reserved1;
            buffer[7] = config.Reserved2;
            buffer[8] = (ushort) config.DemandOverEnable;
            buffer[9] = config.DemandOverStartRatio;

            // [Temp]
            buffer[10] = (ushort) config.TemperatureOverEnable;
            buffer[11] = config.TemperatureOverStartValue;
            buffer[12] = config.TemperatureOverEndValue;

            // [Leak]
            buffer[13] = config.LeakageCurrentTimeThreshold;

            // [Power]
            buffer[14] = (ushort) config.PowerOverEnable;
            buffer[15] = config.PowerOverStartRatio;
            buffer[16] = config.PowerOverEndRatio;
            buffer[17] = config.PowerOverDelayTime;

            return buffer;
        }

        /// <summary>
        /// Returns a new array copied from the voltage block's read buffer, or null when ListSetup
        /// has no entry at that position.
        /// </summary>
        public ushort[] MakeBufferEventVoltage()
        {
            ModbusBlobMainSetup setup = ListSetup.ElementAtOrDefault(0);
            if (setup == null)
                return null;

            return setup.BlobRead.Buffer.ToArray();
        }

        public ushort[] MakeBufferEventCurrent()
        {
            ModbusBlobMainSetup setup = ListSetup.ElementAtOrDefault(1);

            if (setup == null)
                return null;

            return setup.BlobRead.Buffer.ToArray();
        }

        public ushort[] MakeBufferEventTemp()
        {
            ModbusBlobMainSetup setup = ListSetup.ElementAtOrDefault(2);

            if (setup == null)
                return null;

            return setup.BlobRead.Buffer.ToArray();
        }

        public ushort[] MakeBufferEventLeak()
        {
            ModbusBlobMainSetup setup = ListSetup.ElementAtOrDefault(3);

            if (setup == null)
                return null;

            return setup.BlobRead.Buffer.ToArray();
        }

        public ushort[] MakeBufferEventPower()
        {
            ModbusBlobMainSetup setup = ListSetup.ElementAtOrDefault(4);

            if (setup == null)
                return null;

            return setup.BlobRead.Buffer.ToArray();
        }
    }
}
