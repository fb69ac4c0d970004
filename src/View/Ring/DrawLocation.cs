/*
 * Lays out grid positions along a back-and-forth path: each step moves X by Head's integer value,
 * and when that would leave columns 0 to maxColumnCount-1, it moves Y by Flow's value and reverses
 * Head instead. GetItems chains GetNext calls into a run of positions.
 */
using System.Collections.Generic;
using System.Drawing;
namespace A2300SetupManager.View.Ring
{
    public class DrawLocation
    {
        public int X { get; set; }
        public int Y { get; set; }
        public SideType Head { get; set; }
        public FlowType Flow { get; set; }
        public Rectangle Rect { get; set; }
        public DrawLocation()
            : this(0, 0, SideType.Left, FlowType.TopDown)
        {
        }
        public DrawLocation(Point pt, SideType side, FlowType flow)
            : this(pt.X, pt.Y, side, flow)
        {
        }
        /// <summary>
        /// Rect is not copied; the copy starts with Rectangle.Empty.
        /// </summary>
        public DrawLocation(DrawLocation src)
            : this(src.X, src.Y, src.Head, src.Flow)
        {
        }
        public DrawLocation(int x, int y, SideType side, FlowType flow)
        {
            this.X = x;
            this.Y = y;
            this.Head = side;
            this.Flow = flow;
            this.Rect = Rectangle.Empty;
        }
        /// <summary>
        /// Returns a new instance and leaves this one unchanged; at a row end X is kept, so the
        /// next row starts in the same column.
        /// </summary>
        public DrawLocation GetNext(int maxColumnCount)
        {
            int nx = this.X - (int)Head;
            if ((0 <= nx) && (nx <= maxColumnCount - 1))
            {
                return new DrawLocation(nx, Y, Head, Flow);
            }
            int ny = this.Y + (int)Flow;
            SideType nsd = Head == SideType.Left ? SideType.Right : SideType.Left;
            return new DrawLocation(X, ny, nsd, Flow);
        }
        /// <summary>
        /// Lazily yields repeatCount positions after this one, without this one; zero or negative
        /// repeatCount yields nothing.
        /// </summary>
        public IEnumerable<DrawLocation> GetItems(int maxColumnCount, int repeatCount)
        {
            DrawLocation now = this;
            for (int i = 0; i < repeatCount; i++)
            {
                DrawLocation next = now.GetNext(maxColumnCount);
                yield return next;
                now = next;
            }
        }
    }
}
