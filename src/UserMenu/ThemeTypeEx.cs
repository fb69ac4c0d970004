using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Com.Lorrotix.A2300.Presentation;

namespace A2300SetupManager.UserMenu
{
    /// <summary>
    /// Applies a theme colour to a control and its children: a ThemeColor holder takes the colour,
    /// and a child whose Tag is a ThemeType takes it as fore colour or as a light back colour.
    /// </summary>
    public static class ThemeTypeEx
    {
        public static void SetColorTheme(this Control ctrl, Color color)
        {
            if (ctrl == null) return;
            foreach (Control c in new[] { ctrl }.Concat(ctrl.GetAllControls()))
            {
                if (c is IThemeHolder)
                    ((IThemeHolder)c).ThemeColor = color;
                else
                {
                    var property = c.GetType().GetProperty("ThemeColor", typeof(Color));
                    if (property != null && property.CanWrite)
                        property.SetValue(c, color, null);
                }
                if (!(c.Tag is ThemeType)) continue;
                ThemeType type = (ThemeType)c.Tag;
                if (type.HasFlag(ThemeType.ForeColor))
                    c.ForeColor = color;
                if (type.HasFlag(ThemeType.BackColorLight))
                    c.BackColor = color.BlendWith(Color.White, 60);
                if (type.HasFlag(ThemeType.BackColorLightLight))
                    c.BackColor = color.BlendWith(Color.White, 85);
            }
        }
    }
}
