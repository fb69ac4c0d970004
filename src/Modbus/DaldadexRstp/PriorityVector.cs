/*
 * Holds an RSTP priority vector (root bridge ID, root path cost, designated bridge ID and
 * designated port ID), with both bridge IDs kept as raw byte arrays.
 */
using System;

namespace A2300SetupManager.Modbus.DaldadexRstp
{
    #region PRIORITY VECTOR

    public class PriorityVector
    {
        #region CONSTANTS

        /// <summary>
        /// The constructor allocates both bridge ID buffers at this length, matching the 8-byte
        /// spanning tree bridge identifier.
        /// </summary>
        private const int BRIDGE_ID_SIZE = 8;

        #endregion

        #region FIELDS

        // Root Bridge ID
        private byte[] _rootBridgeId;

        // Root Path Cost
        private UInt32 _rootPathCost;

        // Designated Bridge ID
        private byte[] _designatedBridgeId;

        // Designated Port ID
        private UInt16 _designatedPortId;

        #endregion

        #region CONSTRUCTORS

        public PriorityVector()
        {
            // Default behavior
            _rootBridgeId = new byte[BRIDGE_ID_SIZE];
            _designatedBridgeId = new byte[BRIDGE_ID_SIZE];
        }

        #endregion

        #region PROPERTIES

        // Root Bridge ID
        public byte[] RootBridgeID
        {
            get { return _rootBridgeId; }
            // The setter keeps the caller's array reference itself, so its length is whatever was
            // passed and later changes to that array show up here.
            set { _rootBridgeId = value; }
        }

        // Root Path Cost
        public UInt32 RootPathCost
        {
            get { return _rootPathCost; }
            set { _rootPathCost = value; }
        }

        // Designated Bridge ID
        public byte[] DesignatedBridgeID
        {
            get { return _designatedBridgeId; }
            set { _designatedBridgeId = value; }
        }

        // Designated Port ID
        public UInt16 DesignatedPortID
        {
            get { return _designatedPortId; }
            set { _designatedPortId = value; }
        }

        #endregion
    }

    #endregion
}
