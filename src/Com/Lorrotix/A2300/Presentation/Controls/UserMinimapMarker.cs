/*
 * Data for one minimap bar: the row it marks, its fill colour (Transparent bars are skipped) and
 * whether it hugs the left edge, the right edge or the centre.
 */
using System.Drawing;

namespace Com.Lorrotix.A2300.Presentation.Controls
{
    public class UserMinimapMarker
    {
        public enum ShapeType
        {
            Left = 0,
            Center = 1,
            Right = 2,
        }

        public int Index { get; set; }

        public Color ForeColor { get; set; }

        public ShapeType Shape { get; set; }

        public UserMinimapMarker(int index, Color color, ShapeType shape)
        {
            this.Index = index;
            this.ForeColor = color;
            this.Shape = shape;
        }
    }
}
