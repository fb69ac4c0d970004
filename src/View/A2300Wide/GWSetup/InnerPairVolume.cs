using A2300SetupManager.Modbus.A2300;
using System;

namespace A2300SetupManager.View.A2300Wide.GWSetup
{
    /// <summary>
    /// Logic flow that integrates:
    /// 
    /// Pair<-->GWModuleID + ChannelID
    /// 
    /// ex. Pair ==> VolumeFlowType, VolumeIntegrate, VolumeGather
    /// </summary>
    public sealed class InnerPairVolume
    {
        /// <summary>
        /// Flow type for a pair; both volumes may be null when unset.
        /// </summary>
        public UserExprFlowType FlowType { get; set; }
        public Nullable<UserExprVolumeType> VolumeIntegrate { get; set; }
        public Nullable<UserExprVolumeType> VolumeGather { get; set; }
    }
}
