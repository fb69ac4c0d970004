/*
 * Records one difference found for a device. WatchableEx.GetChangesBetween builds these with an
 * empty Address, the alias-prefixed display name as Name, and its caller's SubSection.
 * ApplyChangesManually collects them from every device into one list.
 */
using System;

namespace A2300SetupManager.View
{
    /// <summary>
    /// One difference between the value on a device (Prev) and the value to write (Curr).
    /// </summary>
    public class XChanges
    {
        public const string DEVICE_NOT_FOUND = "Device not found";
        public const string DATA_NOT_FOUND = "Data not found";
        public const string ERROR_MARK = "×";
        public const string EMPHASIS = "Emphasis";

        public string Address { get; set; }
        public string Name { get; set; }
        public object Prev { get; set; }
        public object Curr { get; set; }
        public int Offset { get; set; }
        public IComparable SubSection { get; set; }
        public object Tag { get; set; }

        public XChanges() { }

        public XChanges(string address, string name, object prev, object curr)
        {
            Address = address;
            Name = name;
            Prev = prev;
            Curr = curr;
        }
    }
}
