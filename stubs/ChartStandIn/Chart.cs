// Stand-in for the .NET Framework chart control (System.Windows.Forms.DataVisualization): Mono's is not implemented.
// Holds chart areas, series, legends and titles, and paints a plain chart: each area's axes box with the axis ranges
// and titles, strip lines, each series as a polyline (line type) or bars (column type), and the chart titles.
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            ChartAreas = new ChartNamedElementCollection<ChartArea>(this);
            Series = new ChartNamedElementCollection<Series>(this);
            Legends = new ChartNamedElementCollection<Legend>(this);
            Titles = new ChartNamedElementCollection<Title>(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
        }

        public ChartNamedElementCollection<ChartArea> ChartAreas { get; }
        public ChartNamedElementCollection<Series> Series { get; }
        /// <summary>
        /// Legends are kept but never painted, unlike the .NET chart, which draws each legend.
        /// </summary>
        public ChartNamedElementCollection<Legend> Legends { get; }
        public ChartNamedElementCollection<Title> Titles { get; }
        /// <summary>
        /// Palette is stored but never read. A series without a Color takes PaletteCustomColors by
        /// its index, else black, whereas the .NET chart picks colours from the named palette.
        /// </summary>
        public ChartColorPalette Palette { get; set; }
        public Color[] PaletteCustomColors { get; set; } = new Color[0];
        /// <summary>
        /// The border settings are stored but no border is drawn, unlike the .NET chart.
        /// </summary>
        public Color BorderlineColor { get; set; }
        public ChartDashStyle BorderlineDashStyle { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        RectangleF Place(ElementPosition p) => new RectangleF(p.X * Width / 100f, p.Y * Height / 100f, p.Width * Width / 100f, p.Height * Height / 100f);

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            var font = Font;
            foreach (var t in Titles.Where(t => t.Visible && t.Text != null))
            {
                var r = t.Position.Auto ? new RectangleF(0, 0, Width, font.Height) : Place(t.Position);
                var align = t.Alignment.ToString();
                g.DrawString(t.Text, t.Font ?? font, Brushes.Black, r, new StringFormat
                {
                    Alignment = align.EndsWith("Right") ? StringAlignment.Far : align.EndsWith("Left") ? StringAlignment.Near : StringAlignment.Center,
                });
            }
            var areas = ChartAreas.Where(a => a.Visible).ToList();
            for (int n = 0; n < areas.Count; n++)
            {
                var area = areas[n];
                var series = Series.Where(s => s.Enabled && (s.ChartArea == area.Name || (s.ChartArea == null && ChartAreas.IndexOf(area) == 0))).ToList();
                bool secondary = series.Any(s => s.YAxisType == AxisType.Secondary);
                var outer = area.Position.Auto ? new RectangleF(0, Height * n / (float)areas.Count, Width, Height / (float)areas.Count) : Place(area.Position);
                var box = RectangleF.FromLTRB(outer.Left + 60, outer.Top + 5, outer.Right - (secondary ? 60 : 10), outer.Bottom - 20);
                if (box.Width < 1 || box.Height < 1) continue;

                var (x0, x1) = area.AxisX.Range(series.SelectMany(s => s.Points).Where(p => !p.IsEmpty).Select(p => p.XValue));
                Func<double, float> px = x => box.X + (float)((Math.Max(x0, Math.Min(x1, x)) - x0) / (x1 - x0) * box.Width);
                foreach (var strip in area.AxisX.StripLines)
                {
                    float left = px(strip.IntervalOffset), right = px(strip.IntervalOffset + strip.StripWidth);
                    using (var brush = new SolidBrush(strip.BackColor))
                        g.FillRectangle(brush, left, box.Y, right - left, box.Height);
                    if (strip.Text != null) g.DrawString(strip.Text, font, Brushes.Black, left, box.Y);
                }
                // Each axis gets only a box and its minimum and maximum labels, with no grid lines
                // or tick marks, unlike the .NET chart, which draws major grid lines by default.
                g.DrawRectangle(Pens.Gray, box.X, box.Y, box.Width, box.Height);
                g.DrawString(x0.ToString("G5"), font, Brushes.Black, box.X, box.Bottom + 2);
                var right1 = new StringFormat { Alignment = StringAlignment.Far };
                g.DrawString(x1.ToString("G5"), font, Brushes.Black, box.Right, box.Bottom + 2, right1);
                if (area.AxisX.Title != null) g.DrawString(area.AxisX.Title, area.AxisX.TitleFont ?? font, Brushes.Black, box.Right - 60, box.Bottom + 2, right1);

                foreach (var axisType in new[] { AxisType.Primary, AxisType.Secondary })
                {
                    var ofAxis = series.Where(s => s.YAxisType == axisType).ToList();
                    if (axisType == AxisType.Secondary && ofAxis.Count == 0) continue;
                    var axis = axisType == AxisType.Primary ? area.AxisY : area.AxisY2;
                    var (y0, y1) = axis.Range(ofAxis.SelectMany(s => s.Points).Where(p => !p.IsEmpty).Select(p => p.YValues[0]));
                    Func<double, float> py = y => box.Bottom - (float)((Math.Max(y0, Math.Min(y1, y)) - y0) / (y1 - y0) * box.Height);
                    float labelX = axisType == AxisType.Primary ? outer.Left : box.Right + 2;
                    g.DrawString(y1.ToString("G5"), font, Brushes.Black, labelX, box.Top);
                    g.DrawString(y0.ToString("G5"), font, Brushes.Black, labelX, box.Bottom - font.Height);
                    if (axis.Title != null) g.DrawString(axis.Title, axis.TitleFont ?? font, Brushes.Black, labelX, box.Top + box.Height / 2 - font.Height);

                    foreach (var s in ofAxis)
                    {
                        int index = Series.IndexOf(s);
                        var color = !s.Color.IsEmpty ? s.Color : PaletteCustomColors.Length > 0 ? PaletteCustomColors[index % PaletteCustomColors.Length] : Color.Black;
                        var points = s.Points.Where(p => !p.IsEmpty && p.XValue >= x0 && p.XValue <= x1).ToList();
                        // Every chart type other than Column is drawn as a polyline, and only the
                        // first Y value of a point is used, unlike the .NET chart, which draws
                        // each type in its own way.
                        if (s.ChartType == SeriesChartType.Column)
                        {
                            float w = Math.Max(1f, box.Width / (float)(x1 - x0) * 0.8f);
                            using (var brush = new SolidBrush(color))
                                foreach (var p in points)
                                {
                                    float top = py(p.YValues[0]), bottom = py(0);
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
}
