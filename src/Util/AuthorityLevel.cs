/*
 * Authority levels numbered 0 to 3, from Zero up to Developer.
 */
namespace A2300SetupManager.Util
{
    public enum AuthorityLevel
    {
        Zero = 0,
        Administrator,
        Distributor,
        Developer
    }
}
