using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Config;

namespace A2300SetupManager.View.Popups
{
    /// <summary>
    /// Module IDs 0 to 39 as text, with an empty first choice unless AllowEmpty is false.
    /// </summary>
    [ToolboxItem(false)]
    public class PopupSubunitID : PopupList<string>
    {
        public PopupSubunitID() : base("Module ID", f => f == string.Empty ? "–" : f, 40, 8) { }

        public bool AllowEmpty { get; set; } = true;

        public string TextSelected
        {
            get { return Value; }
            set { Value = value; }
        }

        protected override IEnumerable<string> GetItems()
        {
            var ids = Enumerable.Range(0, 40).Select(f => f.ToString());
            return AllowEmpty ? new[] { string.Empty }.Concat(ids) : ids;
        }
    }

    /// <summary>
    /// Module IDs 0 to 39 of a group phase; NoIDAvailable adds 255, the phase without a module.
    /// </summary>
    [ToolboxItem(false)]
    public class PopupSubunitID2 : PopupList<string>
    {
        public PopupSubunitID2() : base("Module ID", f => f == "255" ? "None" : f, 40, 8) { }

        public bool NoIDAvailable { get; set; }

        public string TextSelected
        {
            get { return Value; }
            set { Value = value; }
        }

        protected override IEnumerable<string> GetItems()
        {
            var ids = Enumerable.Range(0, 40).Select(f => f.ToString());
            return NoIDAvailable ? ids.Concat(new[] { "255" }) : ids;
        }
    }

    /// <summary>
    /// Module types by the labels the module lists show.
    /// </summary>
    [ToolboxItem(false)]
    public class PopupSubunitType : PopupList<string>
    {
        public PopupSubunitType() : base("Module Type", null, 60, 3) { }

        public string TextSelected
        {
            get { return Value; }
            set { Value = value; }
        }

        protected override IEnumerable<string> GetItems()
        {
            return DictionarySubunitType.Texts;
        }
    }

    /// <summary>
    /// Module types by their list labels. A label two types share (1P, 1P3F) stands for the
    /// first of them.
    /// </summary>
    public static class DictionarySubunitType
    {
        static readonly List<KeyValuePair<string, ManagedSubunitType>> _types =
            Enum.GetValues(typeof(ManagedSubunitType)).Cast<ManagedSubunitType>()
                .GroupBy(f => f.ToDisplayString()).Where(f => f.Key != "UNKNOWN")
                .Select(f => new KeyValuePair<string, ManagedSubunitType>(f.Key, f.First())).ToList();

        public static IEnumerable<string> Texts
        {
            get { return _types.Select(f => f.Key); }
        }

        /// <summary>
        /// The type of a label, or null for text that is no label.
        /// </summary>
        public static ManagedSubunitType? GetSubunitType(string text)
        {
            foreach (var pair in _types)
                if (pair.Key == text) return pair.Value;
            return null;
        }
    }

    /// <summary>
    /// Group 1 to 11 and phase of a single-phase module, or None (both null).
    /// </summary>
    [ToolboxItem(false)]
    public class PopupSubunitGroup : PopupList<Tuple<ushort?, GroupPhaseType?>>
    {
        public PopupSubunitGroup()
            : base("Group", f => f.Item1 == null ? "None" : string.Format("G{0}—{1}", f.Item1, f.Item2), 64, 3) { }

        public ushort? GroupID
        {
            get { return Value == null ? null : Value.Item1; }
            set { Value = Tuple.Create(value, GroupPhase); }
        }

        public GroupPhaseType? GroupPhase
        {
            get { return Value == null ? null : Value.Item2; }
            set { Value = Tuple.Create(GroupID, value); }
        }

        protected override IEnumerable<Tuple<ushort?, GroupPhaseType?>> GetItems()
        {
            var none = Tuple.Create((ushort?)null, (GroupPhaseType?)null);
            var groups = from id in Enumerable.Range(1, 11)
                         from phase in Enum.GetValues(typeof(GroupPhaseType)).Cast<GroupPhaseType>()
                         select Tuple.Create((ushort?)id, (GroupPhaseType?)phase);
            return groups.Concat(new[] { none });
        }
    }
}
