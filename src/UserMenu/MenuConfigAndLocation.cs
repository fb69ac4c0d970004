/*
 * Bundles a MenuConfig with the MenuType and PositionType that give its location; all three are
 * set by the constructor and stay writable.
 */
namespace A2300SetupManager.UserMenu
{
    public class MenuConfigAndLocation
    {
        public MenuType Reference { get; set; }
        public PositionType Position { get; set; }
        public MenuConfig Config { get; set; }

        public MenuConfigAndLocation(MenuType locRef, PositionType pos, MenuConfig config)
        {
            Reference = locRef;
            Position = pos;
            Config = config;
        }
    }
}
