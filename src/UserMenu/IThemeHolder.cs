/*
 * Contract for an object whose theme color can be read and set.
 */
using System.Drawing;

namespace A2300SetupManager.UserMenu
{
    public interface IThemeHolder
    {
        Color ThemeColor { get; set; }
    }
}
