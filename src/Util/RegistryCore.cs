using Microsoft.Win32;

namespace A2300SetupManager.Util
{
    /// <summary>
    /// Reads the cypher texts stored for this machine's user, which replace the built-in ones in
    /// UserAuthority. Nothing stored, or no registry, gives null.
    /// </summary>
    internal static class RegistryCore
    {
        private const string KEY_PATH = @"Software\A2300SetupManager";

        internal static string ReadOperator() { return Read("Operator"); }
        internal static string ReadDistributor() { return Read("Distributor"); }
        internal static string ReadAdministrator() { return Read("Administrator"); }

        private static string Read(string name)
        {
            var result = AResult.Try(() =>
            {
                using (var key = Registry.CurrentUser.OpenSubKey(KEY_PATH))
                    return key?.GetValue(name) as string;
            });
            return result.IsValid ? result.Data : null;
        }
    }
}
