/*
 * Holds touch panel settings: sensitivity level, beep enable, sampling and filter timings,
 * separate touch-down and touch-up thresholds, and the cover type. It contains no logic.
 */
namespace A2300SetupManager.Modbus.A2300
{
    public class StuffA2300TouchConfig
    {
        public TouchSensitivity TouchSensitivity { get; set; }    //触摸敏感程度
        public EnableState TouchBeepSoundEnable { get; set; }   //蜂鸣声
        public ushort TouchSamplingPeriod { get; set; }         //取样周期MS
        public ushort TouchFilterWindowSize { get; set; }       //滤波窗口宽度ms
        public ushort TouchDownThreshold { get; set; }          //触摸门限上
        public ushort TouchUpThreshold { get; set; }            //触摸门限下
        public TouchCover TouchCoverType { get; set; }
    }
}
