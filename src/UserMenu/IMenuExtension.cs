/*
 * Contract for a source of extra menu entries with their placement, plus a suffix string.
 */
using System.Collections.Generic;

namespace A2300SetupManager.UserMenu
{
    public interface IMenuExtension
    {
        string GetSuffix();
        IEnumerable<MenuConfigAndLocation> GetMenuExtension();
    }
}
