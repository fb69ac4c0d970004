namespace A2300SetupManager.Modbus.A2300.Config
{
    /// <summary>
    /// Ties a group to the phase it appears in on a given subunit.
    /// </summary>
    public sealed class ConfigGroup : ISubunitOptional
    {
        /// <summary>
        /// The subunit ID of the CT registers where this data block belongs.
        /// </summary>
        public uint SubunitID { get; set; }

        /// <summary>
        /// Group identifier. Two-byte unsigned integer between 1 and 11.
        /// </summary>
        public ushort GroupID { get; set; }

        /// <summary>
        /// Phase of the group. Specifies which phase in which the group should appear.
        /// Values are 0=B, 1=C, 2=A, 3=BC (Interphase BC), 4=CA (interphase CA), 5=AB (interphase AB), 255=none.
        /// </summary>
        public GroupPhaseType GroupPhase { get; set; }

        /// <summary>
        /// The unitID parameter is stored as SubunitID; the order of the arguments differs from the
        /// order of assignment.
        /// </summary>
        public ConfigGroup(uint unitID, ushort groupID, GroupPhaseType groupPhase)
        {
            GroupID = groupID;
            SubunitID = unitID;
            GroupPhase = groupPhase;
        }

        public override string ToString()
        {
            // Example: group 3 on phase A gives "G3—A" (the separator is an em dash), provided the
            // enum member is named A.
            return string.Format("G{0}—{1}", GroupID, GroupPhase);
        }
    }
}
