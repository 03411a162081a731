// Stand-in for System.Windows.Forms.DataVisualization.Charting (Mono's throws
// NotImplementedException from ChartAreas.Add on): a plain Chart control keeping its areas, series
// and points. Axis pixel/value conversions are the linear map over the inner plot area (positions
// in percent: the area's Position of the control, the InnerPlotPosition of the area), and HitTest
// finds the nearest point of an enabled series within a few pixels. Nothing is drawn.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum ChartDashStyle
    {
        NotSet,
        Dash,
        Solid
    }

    public enum MarkerStyle
    {
        None,
        Cross
    }

    public enum SeriesChartType
    {
        Line
    }

    public enum ChartElementType
    {
        Nothing,
        DataPoint
    }

    public class Chart : Control
    {
        // How far from the mouse, in pixels, a point may be and still be hit.
        private const double HitRadius = 5;

        public Chart()
        {
            ChartAreas = new ChartAreaCollection(this);
        }

        public ChartAreaCollection ChartAreas { get; }
        public SeriesCollection Series { get; } = new SeriesCollection();

        // The nearest point of an enabled series, placed over the first chart area.
        public HitTestResult HitTest(int x, int y)
        {
            HitTestResult result = new HitTestResult();
            if (ChartAreas.Count == 0)
            {
                return result;
            }
            ChartArea area = ChartAreas[0];
            // A point counts only if it lies within 5 pixels of the mouse, and only over the first
            // chart area. The library's HitTest instead reports whatever element lies under the
            // pixel, in any area.
            double best = HitRadius;
            foreach (Series series in Series)
            {
                if (!series.Enabled)
                {
                    continue;
                }
                for (int i = 0; i < series.Points.Count; i++)
                {
                    DataPoint point = series.Points[i];
                    double dx = area.AxisX.ValueToPixelPosition(point.XValue) - x;
                    double dy = area.AxisY.ValueToPixelPosition(point.YValues[0]) - y;
                    double distance = Math.Sqrt(dx * dx + dy * dy);
                    if (distance <= best)
                    {
                        best = distance;
                        result = new HitTestResult
                        {
                            ChartElementType = ChartElementType.DataPoint,
                            ChartArea = area,
                            PointIndex = i
                        };
                    }
                }
            }
            return result;
        }
    }

    public class HitTestResult
    {
        public ChartElementType ChartElementType { get; set; } = ChartElementType.Nothing;
        public ChartArea ChartArea { get; set; }
        public int PointIndex { get; set; } = -1;
    }

    public class ChartAreaCollection : Collection<ChartArea>
    {
        private readonly Chart chart;

        public ChartAreaCollection(Chart chart)
        {
            this.chart = chart;
        }

        public ChartArea Add(string name)
        {
            ChartArea area = new ChartArea(chart, name);
            Add(area);
            return area;
        }
    }

    // X, Y, Width and Height in percent of the element holding it.
    public class ElementPosition
    {
        public float X { get; set; }
        public float Y { get; set; }
        /// <summary>
        /// Width and Height default to 100, so the area fills the whole element. In the library
        /// both Position and InnerPlotPosition start as Auto and are laid out by the chart.
        /// </summary>
        public float Width { get; set; } = 100;
        public float Height { get; set; } = 100;
    }

    public class ChartArea
    {
        public ChartArea(Chart chart, string name)
        {
            Chart = chart;
            Name = name;
            AxisX = new Axis(this, true);
            AxisY = new Axis(this, false);
        }

        internal Chart Chart { get; }
        public string Name { get; set; }
        public Axis AxisX { get; }
        public Axis AxisY { get; }
        public ElementPosition Position { get; } = new ElementPosition();
        public ElementPosition InnerPlotPosition { get; } = new ElementPosition();
        public Color BackColor { get; set; }

        // The inner plot area in pixels of the chart control.
        internal RectangleF PlotRectangle()
        {
            float areaLeft = Chart.Width * Position.X / 100f;
            float areaTop = Chart.Height * Position.Y / 100f;
            float areaWidth = Chart.Width * Position.Width / 100f;
            float areaHeight = Chart.Height * Position.Height / 100f;
            return new RectangleF(
                areaLeft + areaWidth * InnerPlotPosition.X / 100f,
                areaTop + areaHeight * InnerPlotPosition.Y / 100f,
                areaWidth * InnerPlotPosition.Width / 100f,
                areaHeight * InnerPlotPosition.Height / 100f);
        }
    }

    public class Grid
    {
        public Color LineColor { get; set; } = Color.Black;
        public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid;
    }

    public class LabelStyle
    {
        public bool Enabled { get; set; } = true;
    }

    public class Axis
    {
        private readonly ChartArea area;
        private readonly bool horizontal;

        public Axis(ChartArea area, bool horizontal)
        {
            this.area = area;
            this.horizontal = horizontal;
        }

        // NaN: taken from the points of the chart's series.
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public double Interval { get; set; }
        public Grid MajorGrid { get; } = new Grid();
        public LabelStyle LabelStyle { get; } = new LabelStyle();

        // X runs left to right over the plot area, Y bottom to top.
        public double ValueToPixelPosition(double axisValue)
        {
            RectangleF plot = area.PlotRectangle();
            double fraction = (axisValue - ActualMinimum()) / (ActualMaximum() - ActualMinimum());
            if (horizontal)
            {
                return plot.Left + fraction * plot.Width;
            }
            return plot.Bottom - fraction * plot.Height;
        }

        public double PixelPositionToValue(double position)
        {
            RectangleF plot = area.PlotRectangle();
            double fraction;
            if (horizontal)
            {
                fraction = (position - plot.Left) / plot.Width;
            }
            else
            {
                fraction = (plot.Bottom - position) / plot.Height;
            }
            return ActualMinimum() + fraction * (ActualMaximum() - ActualMinimum());
        }

        private double ActualMinimum()
        {
            if (!double.IsNaN(Minimum))
            {
                return Minimum;
            }
            double min = double.MaxValue;
            foreach (double value in DataValues())
            {
                min = Math.Min(min, value);
            }
            // With no Minimum or Maximum set, the stub spans exactly the data's smallest to
            // largest value, or 0 to 1 when there are no points. The library rounds an automatic
            // range out to its interval instead.
            return min == double.MaxValue ? 0 : min;
        }

        // At least the minimum plus one, so the map never divides by zero.
        private double ActualMaximum()
        {
            double max = Maximum;
            if (double.IsNaN(max))
            {
                max = double.MinValue;
                foreach (double value in DataValues())
                {
                    max = Math.Max(max, value);
                }
            }
            double min = ActualMinimum();
            return max > min ? max : min + 1;
        }

        private IEnumerable<double> DataValues()
        {
            foreach (Series series in area.Chart.Series)
            {
                foreach (DataPoint point in series.Points)
                {
                    yield return horizontal ? point.XValue : point.YValues[0];
                }
            }
        }
    }

    public class SeriesCollection : Collection<Series>
    {
        public Series Add(string name)
        {
            Series series = new Series(name);
            Add(series);
            return series;
        }
    }

    public class Series
    {
        public Series(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
        public bool Enabled { get; set; } = true;
        public Color Color { get; set; }
        public SeriesChartType ChartType { get; set; }
        public int BorderWidth { get; set; } = 1;
        public ChartDashStyle BorderDashStyle { get; set; } = ChartDashStyle.Solid;
        public MarkerStyle MarkerStyle { get; set; }
        public bool IsVisibleInLegend { get; set; } = true;
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        // Numbers, or strings in the invariant culture; returns the new point's index.
        public int AddXY(object xValue, object yValue)
        {
            Add(new DataPoint(ToDouble(xValue), ToDouble(yValue)));
            return Count - 1;
        }

        internal static double ToDouble(object value)
        {
            return Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }
    }

    public class DataPoint
    {
        public DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValues = new[] { yValue };
        }

        public double XValue { get; set; }
        public double[] YValues { get; set; }
        public Color MarkerColor { get; set; }
        public int MarkerSize { get; set; } = 5;

        // A number, or a string in the invariant culture.
        public void SetValueY(object yValue)
        {
            YValues[0] = DataPointCollection.ToDouble(yValue);
        }
    }
}
