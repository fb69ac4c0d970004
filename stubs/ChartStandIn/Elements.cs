// Stand-in for the .NET Framework chart control (System.Windows.Forms.DataVisualization): Mono's is not implemented.
// The elements a chart holds; properties that only style are plain properties.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class ChartNamedElement
    {
        public string Name { get; set; }
    }

    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        public T this[string name] => this.First(e => e.Name == name);
    }

    public class ElementPosition
    {
        public ElementPosition() { }
        public ElementPosition(float x, float y, float width, float height) { Auto = false; X = x; Y = y; Width = width; Height = height; }
        public bool Auto { get; set; } = true;
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
    }

    public class ChartArea : ChartNamedElement
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Axis AxisX2 { get; } = new Axis();
        public Axis AxisY2 { get; } = new Axis();
        public ElementPosition Position { get; set; } = new ElementPosition();
        public bool Visible { get; set; } = true;
        public Color BackColor { get; set; }
        public AreaAlignmentOrientations AlignmentOrientation { get; set; }
    }

    public class Axis
    {
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public string Title { get; set; }

        // Minimum and maximum, taken from the values where not set.
        internal (double, double) Range(IEnumerable<double> values)
        {
            double min = Minimum, max = Maximum;
            if (double.IsNaN(min)) min = values.DefaultIfEmpty(0).Min();
            if (double.IsNaN(max)) max = values.DefaultIfEmpty(1).Max();
            if (max <= min) max = min + 1;
            return (min, max);
        }
    }

    public class Series : ChartNamedElement
    {
        public DataPointCollection Points { get; } = new DataPointCollection();
        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public AxisType YAxisType { get; set; }
        public bool Enabled { get; set; } = true;
        public Color Color { get; set; }
        public int BorderWidth { get; set; } = 1;
        public string Legend { get; set; }
        public string LegendText { get; set; }
    }

    public class DataPoint
    {
        public DataPoint() { }
        public DataPoint(double x, double y) { XValue = x; YValues = new[] { y }; }
        public double XValue { get; set; }
        public double[] YValues { get; set; } = new double[1];
        public bool IsEmpty { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        public int AddXY(double x, double y) { Add(new DataPoint(x, y)); return Count - 1; }
    }

    public class Legend : ChartNamedElement
    {
    }

    public enum SeriesChartType { Line, Column }
    public enum AxisType { Primary, Secondary }
    public enum ChartColorPalette { None }
    public enum AreaAlignmentOrientations { None, Vertical, Horizontal }
}
