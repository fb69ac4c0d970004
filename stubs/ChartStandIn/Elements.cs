// Stand-in for the .NET Framework chart control (System.Windows.Forms.DataVisualization): Mono's is not implemented.
// The elements a chart holds, with only the members the program uses; properties that only style are plain properties.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class ChartNamedElement
    {
        public string Name { get; set; }
        internal Chart Chart;
    }

    // Elements added are drawn on the chart, which paints again.
    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        readonly Chart _chart;
        internal ChartNamedElementCollection(Chart chart) { _chart = chart; }

        /// <summary>
        /// Names are not checked in this stub, so an element whose name is already in the
        /// collection is still added; the .NET Framework chart throws an ArgumentException for a
        /// duplicate name.
        /// </summary>
        protected override void InsertItem(int index, T item)
        {
            item.Chart = _chart;
            base.InsertItem(index, item);
            _chart.Invalidate();
        }
    }

    // Position in percent of the chart size.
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
        public Cursor CursorX { get; } = new Cursor();
        public Cursor CursorY { get; } = new Cursor();
        public Color BackColor { get; set; }
        public AreaAlignmentOrientations AlignmentOrientation { get; set; }
        public AreaAlignmentStyles AlignmentStyle { get; set; }
        public string AlignWithChartArea { get; set; }
    }

    public class Axis
    {
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public string Title { get; set; }
        public Collection<StripLine> StripLines { get; } = new Collection<StripLine>();
        public AxisScaleView ScaleView { get; } = new AxisScaleView();
        public Font TitleFont { get; set; }
        public Color TitleForeColor { get; set; }
        public StringAlignment TitleAlignment { get; set; }
        public TextOrientation TextOrientation { get; set; }
        public Color LineColor { get; set; }
        public double Interval { get; set; }
        public double IntervalOffset { get; set; }
        public IntervalAutoMode IntervalAutoMode { get; set; }
        public double Crossing { get; set; }
        public bool IsMarksNextToAxis { get; set; }
        public bool IsStartedFromZero { get; set; }
        public int LabelAutoFitMaxFontSize { get; set; }
        public int LabelAutoFitMinFontSize { get; set; }
        public Grid MajorGrid { get; } = new Grid();
        public Grid MinorGrid { get; } = new Grid();
        public Grid MajorTickMark { get; } = new Grid();
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public AxisScrollBar ScrollBar { get; } = new AxisScrollBar();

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

    public class AxisScaleView
    {
        public double SmallScrollMinSize { get; set; }
        /// <summary>
        /// Does nothing in this stub; the .NET Framework chart restores the axis view from that
        /// many zoom steps back.
        /// </summary>
        public void ZoomReset(int numberOfViews) { }
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
        public double Interval { get; set; }
        public float Size { get; set; }
        public Color LineColor { get; set; }
        public ChartDashStyle LineDashStyle { get; set; }
    }

    public class LabelStyle
    {
        public bool Enabled { get; set; } = true;
        public double Interval { get; set; }
        public double IntervalOffset { get; set; }
        public bool IsStaggered { get; set; }
        public string Format { get; set; }
        public Color ForeColor { get; set; }
    }

    public class AxisScrollBar
    {
        public Color BackColor { get; set; }
        public Color ButtonColor { get; set; }
        public Color LineColor { get; set; }
    }

    public class Cursor
    {
        public double Interval { get; set; }
        public double IntervalOffset { get; set; }
        public bool IsUserSelectionEnabled { get; set; }
    }

    // Band on the axis from IntervalOffset over StripWidth.
    public class StripLine
    {
        public double IntervalOffset { get; set; }
        public double StripWidth { get; set; }
        public Color BackColor { get; set; }
        public string Text { get; set; }
        public StringAlignment TextAlignment { get; set; }
        public StringAlignment TextLineAlignment { get; set; }
        public TextOrientation TextOrientation { get; set; }
    }

    public class Series : ChartNamedElement
    {
        public Series() { Points = new DataPointCollection(this); }
        public DataPointCollection Points { get; }
        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; }
        public AxisType YAxisType { get; set; }
        public bool Enabled { get; set; } = true;
        public Color Color { get; set; }
        public int BorderWidth { get; set; } = 1;
        public Color BorderColor { get; set; }
        public string Legend { get; set; }
        public string LegendText { get; set; }
        public bool IsVisibleInLegend { get; set; } = true;
        public Font Font { get; set; }
        public int MarkerBorderWidth { get; set; }
        public string CustomProperties { get; set; }
    }

    public class DataPoint
    {
        public DataPoint(double xValue, double yValue) { XValue = xValue; YValues = new[] { yValue }; }
        public double XValue { get; set; }
        public double[] YValues { get; set; }
        public bool IsEmpty { get; set; }
    }

    // Points added or cleared make the series' chart paint again.
    public class DataPointCollection : Collection<DataPoint>
    {
        readonly Series _series;
        internal DataPointCollection(Series series) { _series = series; }
        public int AddXY(double xValue, double yValue) { Add(new DataPoint(xValue, yValue)); return Count - 1; }

        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            _series.Chart?.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            _series.Chart?.Invalidate();
        }
    }

    public class Title : ChartNamedElement
    {
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public ElementPosition Position { get; set; } = new ElementPosition();
        public ContentAlignment Alignment { get; set; }
        public Font Font { get; set; }
    }

    public class Legend : ChartNamedElement
    {
        public Collection<LegendItem> CustomItems { get; } = new Collection<LegendItem>();
        public Collection<LegendCellColumn> CellColumns { get; } = new Collection<LegendCellColumn>();
        public ElementPosition Position { get; set; } = new ElementPosition();
        public Docking Docking { get; set; }
        public StringAlignment Alignment { get; set; }
        public Font Font { get; set; }
        public Font TitleFont { get; set; }
        public LegendSeparatorStyle HeaderSeparator { get; set; }
        public Color HeaderSeparatorColor { get; set; }
        public bool IsTextAutoFit { get; set; }
        public float MaximumAutoSize { get; set; }
        public LegendTableStyle TableStyle { get; set; }
    }

    public class LegendItem
    {
        public Collection<LegendCell> Cells { get; } = new Collection<LegendCell>();
        public Color Color { get; set; }
        public int BorderWidth { get; set; }
        public Color BorderColor { get; set; }
        public LegendImageStyle ImageStyle { get; set; }
    }

    public class LegendCell
    {
        public LegendCellType CellType { get; set; }
        public string Text { get; set; }
        public ContentAlignment Alignment { get; set; }
        public Margins Margins { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
    }

    public class LegendCellColumn
    {
        public LegendCellColumnType ColumnType { get; set; }
        public Size SeriesSymbolSize { get; set; }
        public int MinimumWidth { get; set; }
        public int MaximumWidth { get; set; }
        public string HeaderText { get; set; }
        public Font HeaderFont { get; set; }
        public StringAlignment HeaderAlignment { get; set; }
    }

    public class Margins
    {
        public Margins(int top, int bottom, int left, int right) { Top = top; Bottom = bottom; Left = left; Right = right; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public int Left { get; set; }
        public int Right { get; set; }
    }

    public enum SeriesChartType { Column, Line }
    public enum AxisType { Primary, Secondary }
    public enum ChartColorPalette { None }
    public enum ChartDashStyle { Solid, Dash }
    public enum IntervalAutoMode { FixedCount, VariableCount }
    public enum TextOrientation { Horizontal, Rotated270 }
    public enum AreaAlignmentOrientations { Horizontal }
    public enum AreaAlignmentStyles { PlotPosition }
    public enum Docking { Top }
    public enum LegendSeparatorStyle { Line }
    public enum LegendTableStyle { Wide }
    public enum LegendImageStyle { Rectangle, Line }
    public enum LegendCellType { Text, SeriesSymbol }
    public enum LegendCellColumnType { SeriesSymbol, Text }
}
