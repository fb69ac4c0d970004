/*
 * Pairs a subunit type with its ID so the two can be compared as one value and shown as a label.
 */
using System;
using A2300SetupManager.Modbus.A2300.Measured;

namespace A2300SetupManager.View.A2300Measured
{
    /// <summary>
    /// This object is to wrap the SubunitType and SubunitID
    /// </summary>
    public class InfoSubunit : IEquatable<InfoSubunit>
    {
        private SubunitTypeInfo subunitType;
        public SubunitTypeInfo SubunitType { get { return subunitType; } set { subunitType = value; } }

        private ushort subunitID;
        public ushort SubunitID { get { return subunitID; } set { subunitID = value; } }

        public InfoSubunit(SubunitTypeInfo type, ushort id)
        {
            this.SubunitType = type;
            this.SubunitID = id;
        }

        /// <summary>
        /// Two instances are equal only when both ID and type match. The ID is checked first. A
        /// null other throws, because its members are read without a check.
        /// </summary>
        public bool Equals(InfoSubunit other)
        {
            if (this.SubunitID != other.SubunitID) return false;
            if (this.SubunitType != other.SubunitType) return false;
            return true;
        }

        public override string ToString()
        {
            // The label is the type's display string followed by the ID in square brackets. For ID
            // 3 it ends in " [3]".
            return string.Format("{0} [{1}]", this.SubunitType.ToDisplayString(), this.SubunitID);
        }
    }
}
