/*
 * Exposes the settings of a StuffA2300RstpConfig as twenty-one XObject slots on a Watchable
 * subclass, one slot per setting. Each slot is read and written through a property that passes
 * straight to its private field. Nothing here creates, checks or links the slots, so the code that
 * assigns them decides what each one holds and when.
 */
using A2300SetupManager.Modbus.A2300;

namespace A2300SetupManager.View.A2300Basic
{
    /// <summary>
    /// The generic argument ties this watch class to StuffA2300RstpConfig, but no member here reads
    /// or writes that type. Any movement of values between the two happens outside this class.
    /// </summary>
    public class WatchA2300RstpConfig : Watchable<StuffA2300RstpConfig>
    {
        /// <summary>
        /// Every field starts as null and only its property setter changes it, so reading a
        /// property before its slot has been assigned returns null.
        /// </summary>
        private XObject bridgePriority;
        private XObject bridgeMaxAge;
        private XObject bridgeHelloTime;
        private XObject bridgeForwardDelay;
        private XObject bridgeAgingValue;
        private XObject bridgeDetectionTime;
        private XObject transitionToForwardTime;
        private XObject tcTransmissionTime;
        private XObject recentBackupDelayTime;
        private XObject txHoldCount;
        private XObject broadcastIntensiveInterval;
        private XObject broadcastMaxPeriod;
        private XObject connectionPollPeriod;
        /// <summary>
        /// The fields from here down have names ending in Enable or naming on/off actions. They use
        /// the same XObject type as the timing and count fields above, so this class gives them no
        /// boolean shape or range.
        /// </summary>
        private XObject sendBroadcastEnable;
        private XObject rootPortMonitoringEnable;
        private XObject sendTCEnable;
        private XObject flushMacEnable;
        private XObject eraseAgedReceivedInformation;
        private XObject allowEdgePort;
        private XObject beepEnable;
        private XObject logEnable;

        /// <summary>
        /// Each accessor pair is a bare pass-through. The setter keeps the reference it is given,
        /// accepts null, does no range check and raises no change notice from this class.
        /// </summary>
        public XObject BridgePriority
        {
            get { return this.bridgePriority; }
            set { this.bridgePriority = value; }
        }
        public XObject BridgeMaxAge
        {
            get { return this.bridgeMaxAge; }
            set { this.bridgeMaxAge = value; }
        }
        public XObject BridgeHelloTime
        {
            get { return this.bridgeHelloTime; }
            set { this.bridgeHelloTime = value; }
        }
        public XObject BridgeForwardDelay
        {
            get { return this.bridgeForwardDelay; }
            set { this.bridgeForwardDelay = value; }
        }
        public XObject BridgeAgingValue
        {
            get { return this.bridgeAgingValue; }
            set { this.bridgeAgingValue = value; }
        }
        public XObject BridgeDetectionTime
        {
            get { return this.bridgeDetectionTime; }
            set { this.bridgeDetectionTime = value; }
        }
        public XObject TransitionToForwardTime
        {
            get { return this.transitionToForwardTime; }
            set { this.transitionToForwardTime = value; }
        }
        public XObject TcTransmissionTime
        {
            get { return this.tcTransmissionTime; }
            set { this.tcTransmissionTime = value; }
        }
        public XObject RecentBackupDelayTime
        {
            get { return this.recentBackupDelayTime; }
            set { this.recentBackupDelayTime = value; }
        }
        public XObject TxHoldCount
        {
            get { return this.txHoldCount; }
            set { this.txHoldCount = value; }
        }
        public XObject BroadcastIntensiveInterval
        {
            get { return this.broadcastIntensiveInterval; }
            set { this.broadcastIntensiveInterval = value; }
        }
        public XObject BroadcastMaxPeriod
        {
            get { return this.broadcastMaxPeriod; }
            set { this.broadcastMaxPeriod = value; }
        }
        public XObject ConnectionPollPeriod
        {
            get { return this.connectionPollPeriod; }
            set { this.connectionPollPeriod = value; }
        }
        public XObject SendBroadcastEnable
        {
            get { return this.sendBroadcastEnable; }
            set { this.sendBroadcastEnable = value; }
        }
        public XObject RootPortMonitoringEnable
        {
            get { return this.rootPortMonitoringEnable; }
            set { this.rootPortMonitoringEnable = value; }
        }
        public XObject SendTCEnable
        {
            get { return this.sendTCEnable; }
            set { this.sendTCEnable = value; }
        }
        public XObject FlushMacEnable
        {
            get { return this.flushMacEnable; }
            set { this.flushMacEnable = value; }
        }
        public XObject EraseAgedReceivedInformation
        {
            get { return this.eraseAgedReceivedInformation; }
            set { this.eraseAgedReceivedInformation = value; }
        }
        public XObject AllowEdgePort
        {
            get { return this.allowEdgePort; }
            set { this.allowEdgePort = value; }
        }
        public XObject BeepEnable
        {
            get { return this.beepEnable; }
            set { this.beepEnable = value; }
        }
        /// <summary>
        /// To add a setting, add a field and a matching pass-through property like this pair.
        /// Nothing else in this class lists the slots, so nothing else needs updating.
        /// </summary>
        public XObject LogEnable
        {
            get { return this.logEnable; }
            set { this.logEnable = value; }
        }
    }
}
