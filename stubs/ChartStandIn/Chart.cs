// Stand-in for the .NET Framework chart control (System.Windows.Forms.DataVisualization): Mono's is not implemented.
// Holds chart areas, series, legends and titles, and paints a plain chart: axes box, lines or columns, titles.
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
        }

        public ChartNamedElementCollection<ChartArea> ChartAreas { get; } = new ChartNamedElementCollection<ChartArea>();
        public ChartNamedElementCollection<Series> Series { get; } = new ChartNamedElementCollection<Series>();
        public ChartNamedElementCollection<Legend> Legends { get; } = new ChartNamedElementCollection<Legend>();
        public ChartColorPalette Palette { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            var areas = ChartAreas.Where(a => a.Visible).ToList();
            for (int n = 0; n < areas.Count; n++)
            {
                var area = areas[n];
                RectangleF box = area.Position.Auto
                    ? new RectangleF(50, 20 + n * (Height - 20f) / areas.Count, Width - 100, (Height - 20f) / areas.Count - 30)
                    : new RectangleF(area.Position.X * Width / 100 + 50, area.Position.Y * Height / 100, area.Position.Width * Width / 100 - 100, area.Position.Height * Height / 100 - 20);
                if (box.Width < 1 || box.Height < 1) continue;
                var series = Series.Where(s => s.Enabled && (s.ChartArea == area.Name || (s.ChartArea == null && n == 0))).ToList();
                g.DrawRectangle(Pens.Gray, box.X, box.Y, box.Width, box.Height);
                if (area.AxisY.Title != null) g.DrawString(area.AxisY.Title, Font, Brushes.Black, 2, box.Y);
                if (area.AxisX.Title != null) g.DrawString(area.AxisX.Title, Font, Brushes.Black, box.Right - g.MeasureString(area.AxisX.Title, Font).Width, box.Bottom + 2);
                var (x0, x1) = area.AxisX.Range(series.SelectMany(s => s.Points).Where(p => !p.IsEmpty).Select(p => p.XValue));
                foreach (var s in series)
                {
                    var axisY = s.YAxisType == AxisType.Secondary ? area.AxisY2 : area.AxisY;
                    var (y0, y1) = axisY.Range(series.Where(o => o.YAxisType == s.YAxisType).SelectMany(o => o.Points).Where(p => !p.IsEmpty).Select(p => p.YValues[0]));
                    Func<double, float> px = x => box.X + (float)((x - x0) / (x1 - x0) * box.Width);
                    Func<double, float> py = y => box.Bottom - (float)((Math.Max(y0, Math.Min(y1, y)) - y0) / (y1 - y0) * box.Height);
                    var color = s.Color.IsEmpty ? Color.Black : s.Color;
                    var points = s.Points.Where(p => !p.IsEmpty && p.XValue >= x0 && p.XValue <= x1).ToList();
                    if (s.ChartType == SeriesChartType.Column)
                    {
                        float w = Math.Max(1f, box.Width / (float)Math.Max(1, x1 - x0) * 0.8f);
                        using (var brush = new SolidBrush(color))
                            foreach (var p in points)
                            {
                                float top = py(p.YValues[0]), bottom = py(Math.Max(y0, 0));
                                g.FillRectangle(brush, px(p.XValue) - w / 2, Math.Min(top, bottom), w, Math.Abs(bottom - top));
                            }
                    }
                    else if (s.BorderWidth > 0 && points.Count > 1)
                        using (var pen = new Pen(color, s.BorderWidth))
                            g.DrawLines(pen, points.Select(p => new PointF(px(p.XValue), py(p.YValues[0]))).ToArray());
                }
            }
        }
    }
}
