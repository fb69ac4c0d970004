namespace A2300SetupManager.View
{
    /// <summary>
    /// A combo box item: bind with DisplayMember "Display" and ValueMember "Value".
    /// </summary>
    public class DisplayValuePair<TDisplay, TValue>
    {
        public TDisplay Display { get; set; }
        public TValue Value { get; set; }

        public DisplayValuePair(TDisplay display, TValue value)
        {
            Display = display;
            Value = value;
        }

        public override string ToString()
        {
            return Display?.ToString() ?? string.Empty;
        }
    }
}
