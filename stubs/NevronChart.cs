// Stand-in for the Nevron chart library (a renderer, not available here): the Nevron.Chart part
// the program uses. Panels, gauges, charts and series are plain objects that keep what is set;
// the grid surface's Data really stores its values; nothing is drawn.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using Nevron.GraphicsCore;

namespace Nevron.Chart
{
    public enum PanelDockMode
    {
        Fill
    }

    public enum RadialGaugeAutoBorder
    {
        Circular
    }

    public enum GaugeAxisDockZone
    {
        Top
    }

    public enum RulerOrientation
    {
        Top,
        Right
    }

    public enum ScaleLevelShape
    {
        Bar,
        Ellipse
    }

    public enum ScaleLabelAngleMode
    {
        Scale
    }

    public enum MajorTickMode
    {
        MinDistance,
        CustomStep
    }

    public enum ScaleTickShape
    {
        Ellipse,
        Triangle,
        Trapezium
    }

    public enum IndicatorPaintOrder
    {
        BeforeScale
    }

    public enum DisplayCellCountMode
    {
        Fixed,
        FitTextLength
    }

    public enum StandardAxis
    {
        PrimaryY
    }

    public enum AxisValueAnchorMode
    {
        Actual,
        AutomaticX
    }

    public enum ChartElement
    {
        None,
        DataPoint
    }

    public class NPanel
    {
        public NPanelCollection ChildPanels { get; } = new NPanelCollection();
        public PanelDockMode DockMode { get; set; }
        public BoundsMode BoundsMode { get; set; }
        public bool UseAutomaticSize { get; set; } = true;
        public NSizeL Size { get; set; }
        public NPointL Location { get; set; }
    }

    // A panel can be in a collection once: adding it again throws.
    public class NPanelCollection : Collection<NPanel>
    {
        protected override void InsertItem(int index, NPanel item)
        {
            if (Contains(item))
            {
                throw new InvalidOperationException("The panel is already in the collection.");
            }
            base.InsertItem(index, item);
        }
    }

    public class NLabel : NPanel
    {
        public NLabel(string text)
        {
            Text = text;
        }

        public string Text { get; set; }
        public ContentAlignment ContentAlignment { get; set; }
        public NTextStyle TextStyle { get; set; } = new NTextStyle();
        public bool Cache { get; set; }
    }

    public class NRectangularCallout : NPanel
    {
        public string Text { get; set; } = "";
        public NLength ArrowLength { get; set; }
        public NTextStyle TextStyle { get; set; } = new NTextStyle();
        public bool Visible { get; set; } = true;
        public NScalePointAnchor Anchor { get; set; }
    }

    public class NScalePointAnchor
    {
        public NScalePointAnchor(NChart chart, int xAxisId, int yAxisId, int zAxisId, AxisValueAnchorMode mode, NVector3DD point)
        {
            Chart = chart;
            XAxisId = xAxisId;
            YAxisId = yAxisId;
            ZAxisId = zAxisId;
            Mode = mode;
            Point = point;
        }

        public NChart Chart { get; }
        public int XAxisId { get; }
        public int YAxisId { get; }
        public int ZAxisId { get; }
        public AxisValueAnchorMode Mode { get; }
        public NVector3DD Point { get; }
    }

    // ---- gauges ----

    public class NShape
    {
        public NFillStyle FillStyle { get; set; }
        public NStrokeStyle StrokeStyle { get; set; } = new NStrokeStyle();
        public NShadowStyle ShadowStyle { get; set; } = new NShadowStyle();
    }

    public class NGaugeCapStyle
    {
        public NSizeL Size { get; set; }
        public NShape Shape { get; set; } = new NShape();
    }

    public class NGaugePanel : NPanel
    {
        public NGaugePanel()
        {
            Axes.Add(new NGaugeAxis());
        }

        public List<NIndicator> Indicators { get; } = new List<NIndicator>();
        public List<NGaugeAxis> Axes { get; } = new List<NGaugeAxis>();
        public NEdgeBorderStyle BorderStyle { get; set; }
        public NFillStyle BackgroundFillStyle { get; set; }
        public NGlassEffectStyle PaintEffect { get; set; }
    }

    public class NRadialGaugePanel : NGaugePanel
    {
        public float BeginAngle { get; set; }
        public float SweepAngle { get; set; }
        public NLength InnerRadius { get; set; }
        public RadialGaugeAutoBorder AutoBorder { get; set; }
        public NLength CenterBorderRounding { get; set; }
        public NLength EdgeBorderRounding { get; set; }
        public NGaugeCapStyle CapStyle { get; set; } = new NGaugeCapStyle();
    }

    public class NDockGaugeAxisAnchor
    {
        public NDockGaugeAxisAnchor(GaugeAxisDockZone zone, bool before, RulerOrientation orientation, float beginPercent, float endPercent)
        {
            Zone = zone;
            Before = before;
            Orientation = orientation;
            BeginPercent = beginPercent;
            EndPercent = endPercent;
        }

        public GaugeAxisDockZone Zone { get; }
        public bool Before { get; }
        public RulerOrientation Orientation { get; }
        public float BeginPercent { get; }
        public float EndPercent { get; }
    }

    public class NGaugeAxis
    {
        public NRange1DD Range { get; set; } = new NRange1DD(0, 100);
        public NDockGaugeAxisAnchor Anchor { get; set; }
        public NNumericScaleConfigurator ScaleConfigurator { get; set; } = new NNumericScaleConfigurator();
    }

    public class NScaleLabelAngle
    {
        public NScaleLabelAngle(ScaleLabelAngleMode mode, float angle, bool allowTextFlip)
        {
            Mode = mode;
            Angle = angle;
            AllowTextFlip = allowTextFlip;
        }

        public ScaleLabelAngleMode Mode { get; }
        public float Angle { get; }
        public bool AllowTextFlip { get; }
    }

    public class NScaleRulerStyle
    {
        public ScaleLevelShape Shape { get; set; }
        public NLength Height { get; set; }
        public NLength Offset { get; set; }
        public NStrokeStyle BorderStyle { get; set; } = new NStrokeStyle();
        public NFillStyle FillStyle { get; set; }
    }

    public class NScaleLabelStyle
    {
        public NTextStyle TextStyle { get; set; } = new NTextStyle();
        public NScaleLabelAngle Angle { get; set; }
        public NLength Offset { get; set; }
    }

    public class NScaleTickStyle
    {
        public bool Visible { get; set; } = true;
        public ScaleTickShape Shape { get; set; }
        public NLength Length { get; set; }
        public NLength Width { get; set; }
        public NLength Offset { get; set; }
        public NStrokeStyle LineStyle { get; set; } = new NStrokeStyle();
        public NFillStyle FillStyle { get; set; }
    }

    public class NScaleSectionStyle
    {
        public NRange1DD Range { get; set; }
        public NFillStyle MajorTickFillStyle { get; set; }
        public NFillStyle MinorTickFillStyle { get; set; }
        public NTextStyle LabelTextStyle { get; set; }
    }

    public class NNumericScaleConfigurator
    {
        public NScaleRulerStyle RulerStyle { get; set; } = new NScaleRulerStyle();
        public NScaleLabelStyle LabelStyle { get; set; } = new NScaleLabelStyle();
        public NScaleTickStyle OuterMajorTickStyle { get; set; } = new NScaleTickStyle();
        public NScaleTickStyle OuterMinorTickStyle { get; set; } = new NScaleTickStyle();
        public NScaleTickStyle InnerMajorTickStyle { get; set; } = new NScaleTickStyle();
        public NScaleTickStyle InnerMinorTickStyle { get; set; } = new NScaleTickStyle();
        public MajorTickMode MajorTickMode { get; set; }
        public double CustomStep { get; set; }
        public NLength MinTickDistance { get; set; }
        public int MinorTickCount { get; set; }
        public List<NScaleSectionStyle> Sections { get; } = new List<NScaleSectionStyle>();
    }

    public class NIndicator
    {
        public double Value { get; set; }
        public NLength OffsetFromScale { get; set; }
        public IndicatorPaintOrder PaintOrder { get; set; }
        public int DampeningInterval { get; set; }
        public int DampeningSteps { get; set; }
        public bool EnableDampening { get; set; }
    }

    public class NNeedleValueIndicator : NIndicator
    {
        public NLength Width { get; set; }
        public NShape Shape { get; set; } = new NShape();
    }

    public class NRangeIndicator : NIndicator
    {
        public NLength BeginWidth { get; set; }
        public NLength EndWidth { get; set; }
        public NStrokeStyle StrokeStyle { get; set; } = new NStrokeStyle();
        public NFillStyle FillStyle { get; set; }
    }

    public class NNumericDisplayPanel : NPanel
    {
        public double Value { get; set; }
        public NSizeL CellSize { get; set; }
        public int CellCount { get; set; }
        public DisplayCellCountMode CellCountMode { get; set; }
        public VertAlign CellAlignment { get; set; }
        public bool ShowDecimalSeparator { get; set; }
        public bool EnableDecimalFormatting { get; set; }
        public NSizeL DecimalCellSize { get; set; }
        public NFillStyle BackgroundFillStyle { get; set; }
        public NFillStyle LitFillStyle { get; set; }
        public NFillStyle DimFillStyle { get; set; }
        public NFillStyle DecimalLitFillStyle { get; set; }
        public NFillStyle DecimalDimFillStyle { get; set; }
    }

    // ---- charts and series ----

    public class NChart : NPanel
    {
        private readonly Dictionary<StandardAxis, NAxis> axes = new Dictionary<StandardAxis, NAxis>();

        public List<NSeries> Series { get; } = new List<NSeries>();

        public NAxis Axis(StandardAxis axis)
        {
            if (!axes.TryGetValue(axis, out NAxis result))
            {
                result = new NAxis(this, axis);
                axes[axis] = result;
            }
            return result;
        }

        // Nothing is drawn, so there is nothing to refresh.
        public void Refresh()
        {
        }
    }

    public class NAxis
    {
        public NAxis(NChart chart, StandardAxis id)
        {
            Scale = new NAxisScale(chart, id);
        }

        public NAxisScale Scale { get; }
    }

    public class NAxisScale
    {
        private readonly NChart chart;
        private readonly StandardAxis id;
        private NRange1DD? rulerRange;

        public NAxisScale(NChart chart, StandardAxis id)
        {
            this.chart = chart;
            this.id = id;
        }

        // The range set here, or else the lowest to the highest value of the chart's series
        // (grid surface values and point values) on the Y axis; (0, 0) when there are none.
        public NRange1DD RulerRange
        {
            get
            {
                if (rulerRange.HasValue || id != StandardAxis.PrimaryY)
                {
                    return rulerRange ?? new NRange1DD(0, 0);
                }
                double min = double.MaxValue;
                double max = double.MinValue;
                foreach (NSeries series in chart.Series)
                {
                    foreach (double value in series.YValues())
                    {
                        min = Math.Min(min, value);
                        max = Math.Max(max, value);
                    }
                }
                return min > max ? new NRange1DD(0, 0) : new NRange1DD(min, max);
            }
            set
            {
                rulerRange = value;
            }
        }
    }

    public abstract class NSeries
    {
        internal abstract IEnumerable<double> YValues();
    }

    public class NGridSurfaceData
    {
        private double[,] values = new double[0, 0];

        public int GridSizeX
        {
            get { return values.GetLength(0); }
            set { Resize(value, GridSizeZ); }
        }

        public int GridSizeZ
        {
            get { return values.GetLength(1); }
            set { Resize(GridSizeX, value); }
        }

        // Reading or writing outside the grid throws IndexOutOfRangeException.
        public double GetValue(int x, int z)
        {
            return values[x, z];
        }

        public void SetValue(int x, int z, double value)
        {
            values[x, z] = value;
        }

        internal IEnumerable<double> Values()
        {
            foreach (double value in values)
            {
                yield return value;
            }
        }

        private void Resize(int sizeX, int sizeZ)
        {
            double[,] resized = new double[sizeX, sizeZ];
            for (int x = 0; x < Math.Min(sizeX, GridSizeX); x++)
            {
                for (int z = 0; z < Math.Min(sizeZ, GridSizeZ); z++)
                {
                    resized[x, z] = values[x, z];
                }
            }
            values = resized;
        }
    }

    public class NGridSurfaceSeries : NSeries
    {
        public NGridSurfaceData Data { get; } = new NGridSurfaceData();
        public double StepX { get; set; } = 1;

        internal override IEnumerable<double> YValues()
        {
            return Data.Values();
        }
    }

    public class NInteractivityStyle
    {
        public NInteractivityStyle(string tooltip)
            : this(tooltip, CursorType.Default)
        {
        }

        public NInteractivityStyle(string tooltip, CursorType cursor)
        {
            Tooltip = tooltip;
            Cursor = cursor;
        }

        public string Tooltip { get; }
        public CursorType Cursor { get; }
    }

    // Point i is (XValues[i], Values[i], ZValues[i]); styles are keyed by point index.
    public class NPointSeries : NSeries
    {
        public List<double> Values { get; } = new List<double>();
        public List<double> XValues { get; } = new List<double>();
        public List<double> ZValues { get; } = new List<double>();
        public Dictionary<int, NFillStyle> FillStyles { get; } = new Dictionary<int, NFillStyle>();
        public Dictionary<int, NInteractivityStyle> InteractivityStyles { get; } = new Dictionary<int, NInteractivityStyle>();

        // Removes the points together with their per-point styles.
        public void ClearDataPoints()
        {
            Values.Clear();
            XValues.Clear();
            ZValues.Clear();
            FillStyles.Clear();
            InteractivityStyles.Clear();
        }

        internal override IEnumerable<double> YValues()
        {
            return Values;
        }
    }

    public class NHitTestResult
    {
        public NHitTestResult(ChartElement chartElement, int dataPointIndex)
        {
            ChartElement = chartElement;
            DataPointIndex = dataPointIndex;
        }

        public ChartElement ChartElement { get; }
        public int DataPointIndex { get; }
    }

    // Maps a point of the view onto the chart's scale: the view's height runs linearly over the
    // Y axis's RulerRange (top = End, bottom = Begin); Z is the depth value given; X is left 0.
    public class NViewToScale3DTransformation
    {
        private readonly NViewContext context;
        private readonly NChart chart;
        private readonly double depthValue;

        /// <summary>
        /// The three axis ids are ignored in this stub, and the chart's 3D projection plays no
        /// part, unlike Nevron, which maps the view point through the chart's projection onto the
        /// axes given. Here X is always 0, Z is the depth value, and only the view's height counts
        /// for Y. For example, with a client height of 101, a view point at Y = 25 and a RulerRange
        /// of 0 to 200, fromBottom = 1 - 25/100 = 0.75, so Y = 150.
        /// </summary>
        public NViewToScale3DTransformation(NViewContext context, NChart chart, int xAxisId, int yAxisId, int zAxisId, double depthValue)
        {
            this.context = context;
            this.chart = chart;
            this.depthValue = depthValue;
        }

        public bool Transform(NPointF viewPoint, ref NVector3DD scalePoint)
        {
            int height = context.Control.ClientSize.Height;
            if (height < 2)
            {
                return false;
            }
            NRange1DD range = chart.Axis(StandardAxis.PrimaryY).Scale.RulerRange;
            double fromBottom = 1.0 - viewPoint.Y / (height - 1);
            scalePoint.X = 0;
            scalePoint.Y = range.Begin + fromBottom * (range.End - range.Begin);
            scalePoint.Z = depthValue;
            return true;
        }
    }
}
