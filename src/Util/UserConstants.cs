namespace A2300SetupManager.Util
{
    internal static class UserConstants
    {
        /// <summary>
        /// When set, AResult writes no log files.
        /// </summary>
        internal static bool Logless { get; set; }
    }
}
