/*
 * Groups a bridge's RSTP state report: its own bridge ID, the root priority vector and root
 * timing, the root port number, a dual-LAN operation state and the states of two ports. It only
 * stores values. The constructor assigns nothing, so every reference member starts null and every
 * number 0, and callers must set the nested objects before reading through them.
 */
using System;

namespace A2300SetupManager.Modbus.DaldadexRstp
{
    #region REPORT BRIDGE STATE

    public class ReportBridgeState
    {
        #region FIELDS

        // Bridge ID
        private byte[] _bridgeId;

        // Root Priority Vector
        private PriorityVector _rootPriority;

        // Root Time Information
        private TimeInfoRstp _rootTimeInfo;

        // Root Port 
        private UInt16 _rootPort;

        // Dual LAN Operation State 
        private UInt16 _loopState;

        // Port State1 
        private ReportPortState _portState1;

        // Port State2 
        private ReportPortState _portState2;

        #endregion

        #region CONSTRUCTORS
        
        public ReportBridgeState()
        { }

        #endregion

        #region PROPERTIES

        // Bridge ID
        public byte[] BridgeID
        {
            // Unlike PriorityVector, no buffer is allocated for this ID, so it stays null until
            // set.
            get { return _bridgeId; }
            set { _bridgeId = value; }
        }

        // Root Priority Vector
        public PriorityVector RootPriority
        {
            get { return _rootPriority; }
            set { _rootPriority = value; }
        }

        // Root Time Information
        public TimeInfoRstp RootTimeInfo
        {
            get { return _rootTimeInfo; }
            set { _rootTimeInfo = value; }
        }

        // Root Port 
        public UInt16 RootPort
        {
            get { return _rootPort; }
            set { _rootPort = value; }
        }

        // Dual LAN Operation State 
        public UInt16 LoopState
        {
            // Raw 16-bit code; this class gives it no meaning or range.
            get { return _loopState; }
            set { _loopState = value; }
        }

        // Port State1 
        public ReportPortState PortState1
        {
            get { return _portState1; }
            set { _portState1 = value; }
        }

        // Port State2 
        public ReportPortState PortState2
        {
            get { return _portState2; }
            set { _portState2 = value; }
        }

        #endregion
    }

    #endregion
}
