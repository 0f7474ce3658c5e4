// Stand-in of System.Windows.Forms.DataVisualization.Charting (Mono's throws NotImplementedException):
// a Chart draws its titles, the first chart area's grid and each series as a polyline.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            ChartAreas = new ElementCollection<ChartArea>(this);
            Series = new ElementCollection<Series>(this);
            Titles = new TitleCollection(this);
        }

        public ElementCollection<ChartArea> ChartAreas { get; }
        public ElementCollection<Series> Series { get; }
        public TitleCollection Titles { get; }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            float top = 2;
            foreach (Title t in Titles)
            {
                // A title without a font of its own takes the chart's font here, while the
                // library's titles default to their own 8-point font.
                Font font = t.Font ?? Font;
                float w = t.Position.Width > 0 ? Width * t.Position.Width / 100f : Width;
                float h = Math.Max(font.GetHeight(g), Height * t.Position.Height / 100f);
                using (Brush b = new SolidBrush(t.ForeColor))
                    g.DrawString(t.Text, font, b, new RectangleF((Width - w) / 2, top, w, h), new StringFormat { Alignment = StringAlignment.Center });
                top += h;
            }
            if (ChartAreas.Count == 0) return;
            // Only the first chart area is drawn, and every series lands in it whatever its
            // ChartArea names; the library draws each area with the series assigned to it.
            ChartArea area = ChartAreas[0];
            RectangleF plot = new RectangleF(36, top + 4, Width - 46, Height - top - 12);
            if (plot.Width < 10 || plot.Height < 10) return;

            var points = Series.SelectMany(s => s.Points.Items).ToList();
            double xmin = Limit(area.AxisX.Minimum, points.Select(p => p.X), true), xmax = Limit(area.AxisX.Maximum, points.Select(p => p.X), false);
            double ymin = Limit(area.AxisY.Minimum, points.Select(p => p.Y), true), ymax = Limit(area.AxisY.Maximum, points.Select(p => p.Y), false);
            if (xmax <= xmin) xmax = xmin + 1;
            if (ymax <= ymin) ymax = ymin + 1;
            Func<double, double, PointF> map = (x, y) => new PointF((float)(plot.Left + (x - xmin) / (xmax - xmin) * plot.Width), (float)(plot.Bottom - (y - ymin) / (ymax - ymin) * plot.Height));

            double ystep = area.AxisY.Interval > 0 ? area.AxisY.Interval : (ymax - ymin) / 5;
            using (Pen grid = new Pen(area.AxisY.MajorGrid.LineColor))
                for (double y = ymin; y <= ymax + ystep / 1000; y += ystep)
                {
                    PointF p = map(xmin, y);
                    g.DrawLine(grid, plot.Left, p.Y, plot.Right, p.Y);
                    g.DrawString(y.ToString("0.##"), Font, Brushes.Black, 0, p.Y - Font.Height / 2);
                }
            // The X axis gets grid lines but no labels here, unlike the library, which labels both
            // axes.
            double xstep = area.AxisX.Interval > 0 ? area.AxisX.Interval : (xmax - xmin) / 5;
            using (Pen grid = new Pen(area.AxisX.MajorGrid.LineColor))
                for (double x = xmin; x <= xmax + xstep / 1000; x += xstep)
                {
                    PointF p = map(x, ymin);
                    g.DrawLine(grid, p.X, plot.Top, p.X, plot.Bottom);
                }
            g.DrawRectangle(Pens.Black, plot.X, plot.Y, plot.Width, plot.Height);

            foreach (Series s in Series.Where(s => s.Points.Items.Count > 1))
                using (Pen pen = new Pen(s.Color, 2))
                    g.DrawLines(pen, s.Points.Items.Select(p => map(p.X, p.Y)).ToArray());
        }

        /// <summary>The axis limit when set, else the data's minimum or maximum (0 without data).</summary>
        private static double Limit(double set, IEnumerable<double> values, bool min)
        {
            if (!double.IsNaN(set)) return set;
            return values.Any() ? (min ? values.Min() : values.Max()) : 0;
        }
    }

    /// <summary>A collection of chart elements; any change redraws the chart.</summary>
    public class ElementCollection<T> : Collection<T>
    {
        internal readonly Chart Chart;

        internal ElementCollection(Chart chart)
        {
            Chart = chart;
        }

        /// <summary>
        /// Only insertion and clearing redraw here. Removing or replacing an element does not, and
        /// a series put in by replacement is not linked to the chart, whereas the library redraws
        /// on any change.
        /// </summary>
        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            Series s = item as Series;
            if (s != null) s.Points.Chart = Chart;
            Chart.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Chart.Invalidate();
        }
    }

    public class TitleCollection : ElementCollection<Title>
    {
        internal TitleCollection(Chart chart) : base(chart) { }

        public Title Add(string name)
        {
            Title t = new Title { Name = name };
            Add(t);
            return t;
        }
    }

    public class ChartArea
    {
        public ChartArea() { }
        public ChartArea(string name) { Name = name; }

        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class Axis
    {
        /// <summary>NaN: taken from the data.</summary>
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        /// <summary>Grid spacing; 0 divides the axis in five.</summary>
        public double Interval { get; set; }
        public Grid MajorGrid { get; } = new Grid();
    }

    public class Grid
    {
        public Color LineColor { get; set; } = Color.Black;
    }

    public class Series
    {
        public Series(string name) { Name = name; }

        public string Name { get; set; }
        public string ChartArea { get; set; }
        public Color Color { get; set; } = Color.SteelBlue;
        public SeriesChartType ChartType { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public enum SeriesChartType { Line }

    /// <summary>
    /// Points can only be added or cleared here. Unlike the library's collection of public
    /// DataPoint objects, they cannot be read, counted or removed.
    /// </summary>
    public class DataPointCollection
    {
        internal Chart Chart;
        internal readonly List<DataPoint> Items = new List<DataPoint>();

        public void Clear()
        {
            Items.Clear();
            Chart?.Invalidate();
        }

        /// <summary>
        /// The library's AddXY returns the new point's index; this one returns nothing.
        /// </summary>
        public void AddXY(double xValue, double yValue)
        {
            Items.Add(new DataPoint { X = xValue, Y = yValue });
            Chart?.Invalidate();
        }
    }

    internal struct DataPoint
    {
        public double X, Y;
    }

    public class Title
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
        public Font Font { get; set; }
        public ElementPosition Position { get; } = new ElementPosition();
    }

    /// <summary>Size in percent of the chart; 0 = automatic.</summary>
    public class ElementPosition
    {
        public float Width { get; set; }
        public float Height { get; set; }
    }
}
