/*
 * Maps each AuthorityLevel value to the mode label shown to the user.
 */
namespace A2300SetupManager.Util
{
    public static class AuthorityLevelEx
    {
        public static string ToDisplayString(this AuthorityLevel it)
        {
            switch (it)
            {
                case AuthorityLevel.Zero:
                    return "Normal Mode";
                case AuthorityLevel.Administrator:
                    return "Administrator Mode";
                case AuthorityLevel.Distributor:
                    return "Distributor Mode";
                case AuthorityLevel.Developer:
                    return "Developer Mode";
            }

            // Any other value, including undefined numbers, gives an empty string.
            return string.Empty;
        }
    }
}
