/*
 * Builds a closed GraphicsPath for a polygon whose corners are rounded with circular arcs. Each
 * vertex is taken with its two neighbours, and GetRoundedCornerLine turns that triple into one
 * arc. The arcs go into the path in vertex order; GraphicsPath joins each arc to the previous one
 * with a straight line, and CloseFigure adds the last edge.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Com.Lorrotix.A2300.Presentation
{
    public static class GeometryCore
    {
        class ElementArc
        {
            public float Left { get; set; }
            public float Top { get; set; }
            public float Width { get; set; }
            public float Height { get; set; }
            public float StartAngle { get; set; }
            public float SweepAngle { get; set; }
            public ElementArc() : this(0, 0, 0, 0, 0, 0) { }
            public ElementArc(float left, float top, float width, float height, float startAngle, float sweepAngle)
            {
                this.Left = left;
                this.Top = top;
                this.Width = width;
                this.Height = height;
                this.StartAngle = startAngle;
                this.SweepAngle = sweepAngle;
            }
        }

        public static GraphicsPath GetRoundedCornerPolygon(PointF[] points, float radius)
        {
            if (points == null || points.Length < 3)
            {
                throw new ArgumentException("Parameter 'points' can not be null or less than 3.");
            }
            var pts = new List<PointF>();
            // Listing the points twice lets Skip(f).Take(3) wrap around: with four points, f = 3
            // yields points 3, 0 and 1, which rounds the corner at point 0.
            pts.AddRange(points);
            pts.AddRange(points);
            var p = Enumerable.Range(0, points.Length).Select(f => pts.Skip(f).Take(3).ToArray())
                .Select(f => GetRoundedCornerLine(f[0], f[1], f[2], radius));

            var path = new GraphicsPath();
            foreach (var ele in p)
                path.AddArc(ele.Left, ele.Top, ele.Width, ele.Height, ele.StartAngle, ele.SweepAngle);
            path.CloseFigure();
            return path;
        }

        private static ElementArc GetRoundedCornerLine(PointF p1, PointF angularPoint, PointF p2, float radius)
        {
            double dx1 = angularPoint.X - p1.X;
            double dy1 = angularPoint.Y - p1.Y;
            double dx2 = angularPoint.X - p2.X;
            double dy2 = angularPoint.Y - p2.Y;
            // This is half the angle between the edges at the vertex, and segment = radius / tan
            // is the distance from the vertex to each tangent point. For p1 (0,0), vertex (10,0),
            // p2 (10,10) and radius 2, the half angle is 45 degrees and segment is 2. The tangent
            // points are (8,0) and (10,2), the centre is (8,2), and the arc starts at 270 degrees
            // and sweeps 90.
            double angle = (Math.Atan2(dy1, dx1) - Math.Atan2(dy2, dx2)) / 2;
            double tan = Math.Abs(Math.Tan(angle));
            double segment = radius / tan;
            double length1 = GetLength(dx1, dy1);
            double length2 = GetLength(dx2, dy2);
            double lmin = Math.Min(length1, length2);
            // A tangent point past the end of the shorter edge is pulled back to that end and the
            // radius shrinks to fit. For example, radius 20 on a right angle with 10-long edges
            // becomes 10.
            if (segment > lmin)
            {
                segment = lmin;
                radius = (float)(lmin * tan);
            }
            PointF p3 = GetProportionPoint(angularPoint, segment, length1, dx1, dy1);
            PointF p4 = GetProportionPoint(angularPoint, segment, length2, dx2, dy2);
            // (dx, dy) points outward along the bisector. Subtracting it places the centre inside
            // the corner at d = sqrt(segment² + radius²), the vertex-to-centre side of the right
            // triangle through a tangent point.
            double dx = angularPoint.X * 2 - p3.X - p4.X;
            double dy = angularPoint.Y * 2 - p3.Y - p4.Y;
            double L = GetLength(dx, dy);
            double d = GetLength(segment, radius);
            PointF c = GetProportionPoint(angularPoint, d, L, dx, dy);
            double sa = Math.Atan2(p3.Y - c.Y, p3.X - c.X);
            while (sa < 0) sa += (2 * Math.PI);
            double ea = Math.Atan2(p4.Y - c.Y, p4.X - c.X);
            while (ea < 0) ea += (2 * Math.PI);
            // Normalising the sweep to (-π, π] makes the arc take the shorter way between the
            // tangent points, with its sign following the turn direction of the vertex order.
            double sweepAngle = ea - sa;
            while (sweepAngle < 0) sweepAngle += (2 * Math.PI);
            if (sweepAngle > Math.PI) sweepAngle -= (2 * Math.PI);
            float left = c.X - radius;
            float top = c.Y - radius;
            float size = radius * 2;
            return new ElementArc((float)(left), (float)(top), size, size, (float)(sa * 180 / Math.PI), (float)(sweepAngle * 180 / Math.PI));
        }

        private static double GetLength(double dx, double dy)
        {
            return Math.Sqrt(dx * dx + dy * dy);
        }

        private static PointF GetProportionPoint(PointF point, double segment, double length, double dx, double dy)
        {
            double factor = segment / length;
            return new PointF((float)(point.X - dx * factor), (float)(point.Y - dy * factor));
        }
    }
}
