namespace A2300SetupManager.View
{
    /// <summary>
    /// One named value of one device, a cell of FormComparison.
    /// </summary>
    public class XNameValue
    {
        public string Address { get; set; }
        public object AddressAlias { get; set; }
        public string Name { get; set; }
        public object Value { get; set; }
        public int Index { get; set; }

        public XNameValue(string address, string name, object value)
        {
            Address = address;
            Name = name;
            Value = value;
        }
    }
}
