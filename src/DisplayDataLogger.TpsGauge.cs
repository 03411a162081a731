/*
 * Builds a live TPS dial: a Nevron chart control holding one radial gauge panel with a 0–100
 * scale, a needle, a range indicator, a "TPS" title and a digital readout. The chart control and
 * the three indicator objects are stored in form fields so that other code of the form can reach
 * them. Automatic refresh is turned off, so a new value assigned to those fields is not repainted
 * until the chart is refreshed. Calling the method again replaces all four fields with fresh
 * objects.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Nevron;
using Nevron.Chart;
using Nevron.Chart.WinForm;
using Nevron.GraphicsCore;

namespace Tortabex
{
    public partial class DisplayDataLogger : Form
    {
        /// <summary>
        /// Must run before any code reads nChartControl_tps_live, needle_tps_live,
        /// RangeInidcator_tps_live or angka_digital_tps_live, because those fields are assigned
        /// only here.
        /// </summary>
        private void CreateTPSGaugeLive()
        {
            // create the chart
            nChartControl_tps_live = new NChartControl();

            // clear the chart panels
            nChartControl_tps_live.Panels.Clear();
            // With AutoRefresh off, changing a value such as the needle's does not redraw the
            // chart by itself, so a refresh has to be requested after each update.
            nChartControl_tps_live.AutoRefresh = false;

            nChartControl_tps_live.BackColor = Color.Black;
            nChartControl_tps_live.Dock = DockStyle.Fill;

            // set chart background style
            NBackgroundStyle style = new NBackgroundStyle();
            style.FillStyle = new NColorFillStyle(Color.DarkGray);
            style.FrameStyle.Visible = false;
            nChartControl_tps_live.BackgroundStyle = style;

            // create the X-axis gauge panel
            NRadialGaugePanel measuringGaugex = new NRadialGaugePanel();
            // The panel is added first and configured afterwards; the later property changes apply
            // to the same object that is already in the chart.
            nChartControl_tps_live.Panels.Add(measuringGaugex);
            measuringGaugex.DockMode = PanelDockMode.Fill;
            // The arc starts at -180 degrees and sweeps 150 degrees, so it ends at -30; over the
            // 0–100 range each unit is about 1.5 degrees, and a value of 50 falls near -105.
            measuringGaugex.BeginAngle = -180;
            measuringGaugex.SweepAngle = 150;
            // An inner radius of zero lets the gauge body fill all the way to its center.
            measuringGaugex.InnerRadius = 0.0f;
            measuringGaugex.AutoBorder = RadialGaugeAutoBorder.Circular;
            measuringGaugex.CenterBorderRounding = 4.0f;
            measuringGaugex.EdgeBorderRounding = 8.0f;

            // set auto size for the Y gauge panel
            measuringGaugex.BoundsMode = BoundsMode.Fit;

            // example of how to set cap style for the radial gauge
            measuringGaugex.CapStyle.Size = new NSizeL(13, 13);
            // The spherical gradient runs from dark gray to white, which gives the needle cap a
            // rounded look.
            measuringGaugex.CapStyle.Shape.FillStyle = new NGradientFillStyle(GradientStyle.Spherical, GradientVariant.Variant1, Color.FromArgb(255, 51, 51, 51), Color.FromArgb(255, 255, 255, 255));
            measuringGaugex.CapStyle.Shape.StrokeStyle.Width = 1;
            measuringGaugex.CapStyle.Shape.StrokeStyle.Color = Color.FromArgb(255, 41, 41, 41);
            measuringGaugex.CapStyle.Shape.ShadowStyle.Type = ShadowType.Perspective;
            measuringGaugex.CapStyle.Shape.ShadowStyle.Color = Color.FromArgb(125, 0, 0, 0);
            measuringGaugex.CapStyle.Shape.ShadowStyle.Offset = new NPointL(2, 2);
            measuringGaugex.CapStyle.Shape.ShadowStyle.FadeLength = 4;
            measuringGaugex.CapStyle.Shape.ShadowStyle.Scale = 1.0f;

            // example of how to set border style for the radial gauge
            NEdgeBorderStyle borderStyle = new NEdgeBorderStyle(BorderShape.Polygonal);
            borderStyle.OuterBevelWidth = 1;
            borderStyle.OuterBevelFillStyle = new NGradientFillStyle(GradientStyle.Spherical, GradientVariant.Variant2, Color.FromArgb(255, 0, 0, 0), Color.FromArgb(255, 221, 221, 221));
            borderStyle.InnerBevelWidth = 1;
            borderStyle.InnerBevelFillStyle = new NGradientFillStyle(GradientStyle.Spherical, GradientVariant.Variant1, Color.FromArgb(255, 0, 0, 0), Color.FromArgb(255, 221, 221, 221));
            // With a zero middle bevel, only the 1-pixel outer and inner bevels make up the frame.
            borderStyle.MiddleBevelWidth = 0;
            measuringGaugex.BorderStyle = borderStyle;
            // Both gradient colors are opaque black, so the background draws as solid black
            // despite the spherical gradient.
            measuringGaugex.BackgroundFillStyle = new NGradientFillStyle(GradientStyle.Spherical, GradientVariant.Variant2, Color.FromArgb(255, 0, 0, 0), Color.FromArgb(255, 0, 0, 0));

            // adding glass effect over the radial gauge
            NGlassEffectStyle glassEffectStyle = new NGlassEffectStyle();
            glassEffectStyle.CornerRounding = 8.0f;
            // Alpha 150 of 255 keeps the glass overlay partly see-through, so the scale stays
            // readable beneath it.
            glassEffectStyle.DarkColor = Color.FromArgb(150, Color.LightGray);
            glassEffectStyle.LightColor = Color.FromArgb(150, Color.White);
            glassEffectStyle.EdgeDepth = 4.0f;
            glassEffectStyle.EdgeOffset = 1.0f;
            glassEffectStyle.LightDirection = -25.0f;
            glassEffectStyle.LightSpread = 50.0f;
            measuringGaugex.PaintEffect = glassEffectStyle;

            // create a needle indicator
            needle_tps_live = new NNeedleValueIndicator();

            // set recommended values for the indicator
            needle_tps_live.Value = 8;
            needle_tps_live.OffsetFromScale = -18; // push inside the radial gauge panel
            // The needle's offset of -18 sits just outside the range indicator's -20, so both can
            // be seen together.
            needle_tps_live.Width = 4;

            // set shape of the needle using gauge components
            needle_tps_live.Shape.FillStyle = new NGradientFillStyle(GradientStyle.Horizontal, GradientVariant.Variant2, Color.FromArgb(255, 255, 255, 255), Color.FromArgb(255, 153, 0, 0));
            needle_tps_live.Shape.StrokeStyle.Color = Color.FromArgb(255, 165, 0, 33);

            // set needle shadow properties using the shape components
            needle_tps_live.Shape.ShadowStyle.Type = ShadowType.Perspective;
            needle_tps_live.Shape.ShadowStyle.Color = Color.FromArgb(125, 0, 0, 0);
            needle_tps_live.Shape.ShadowStyle.Offset = new NPointL(2, 2);
            needle_tps_live.Shape.ShadowStyle.FadeLength = 4;
            needle_tps_live.Shape.ShadowStyle.Scale = 1.0f;

            // optionally set dampening parameters
            needle_tps_live.DampeningInterval = 1; 
            // A single dampening step of one interval moves the needle to a new value in one step
            // rather than in a long sweep.
            needle_tps_live.DampeningSteps = 1;
            needle_tps_live.EnableDampening = true;

            // add the indicator to the panel 
            measuringGaugex.Indicators.Add(needle_tps_live);

            // get the scale of the radial gauge panel
            NGaugeAxis measuringAxisX = (NGaugeAxis)measuringGaugex.Axes[0];
            // This fixes the scale at 0 to 100, and every indicator on this panel shares the same
            // range.
            measuringAxisX.Range = new NRange1DD(0, 100);
            // The ruler is docked at the top of the arc and uses 2% to 98% of it, which on a
            // 150-degree sweep leaves about 3 degrees unused at each end.
            measuringAxisX.Anchor = new NDockGaugeAxisAnchor(GaugeAxisDockZone.Top, true, RulerOrientation.Top, (float)2, (float)98);
            NNumericScaleConfigurator measuringScaleX = (NNumericScaleConfigurator)measuringAxisX.ScaleConfigurator;

            // the gauge tick style properties properties
            measuringScaleX.RulerStyle.Shape = ScaleLevelShape.Ellipse;
            measuringScaleX.RulerStyle.Height = 2;
            measuringScaleX.RulerStyle.Offset = 0;
            measuringScaleX.RulerStyle.BorderStyle.Width = 0;
            // Alpha 100 makes the thin elliptical ruler a faint wheat-colored line under the
            // ticks.
            measuringScaleX.RulerStyle.FillStyle = new NColorFillStyle(Color.FromArgb(100, Color.Wheat));

            // gauge label style properties
            measuringScaleX.LabelStyle.TextStyle.FontStyle = new NFontStyle("Verdana", 8.0f, FontStyle.Bold);
            measuringScaleX.LabelStyle.TextStyle.ShadowStyle.Type = ShadowType.Perspective;
            measuringScaleX.LabelStyle.TextStyle.ShadowStyle.Color = Color.FromArgb(125, 0, 0, 0);
            measuringScaleX.LabelStyle.TextStyle.ShadowStyle.Offset = new NPointL(1, 1);
            measuringScaleX.LabelStyle.TextStyle.ShadowStyle.FadeLength = 1;
            measuringScaleX.LabelStyle.TextStyle.ShadowStyle.Scale = 1.0f;
            measuringScaleX.LabelStyle.TextStyle.FillStyle = new NColorFillStyle(Color.White);
            // Scale angle mode turns each label to follow the direction of the arc at its
            // position.
            measuringScaleX.LabelStyle.Angle = new NScaleLabelAngle(ScaleLabelAngleMode.Scale, 0, true);
            measuringScaleX.LabelStyle.Offset = 0;

            // hide the outer tick style
            measuringScaleX.OuterMajorTickStyle.Visible = false;
            // With the outer ticks hidden, only the inner major and minor tick styles configured
            // below are drawn.
            measuringScaleX.OuterMinorTickStyle.Visible = false;

            // set up major tick marks
            measuringScaleX.MajorTickMode = MajorTickMode.MinDistance;
            measuringScaleX.CustomStep = 10;
            measuringScaleX.MinTickDistance = 1;
            // One minor tick falls between each pair of major ticks.
            measuringScaleX.MinorTickCount = 1;
            measuringScaleX.InnerMajorTickStyle.Shape = ScaleTickShape.Triangle;
            measuringScaleX.InnerMajorTickStyle.Length = 10;
            measuringScaleX.InnerMajorTickStyle.Width = 3;
            measuringScaleX.InnerMajorTickStyle.LineStyle.Width = 0;
            measuringScaleX.InnerMajorTickStyle.FillStyle = new NColorFillStyle(Color.White);
            measuringScaleX.InnerMajorTickStyle.Offset = 0;

            // set up minor tick marks
            measuringScaleX.InnerMinorTickStyle.Shape = ScaleTickShape.Ellipse;
            measuringScaleX.InnerMinorTickStyle.Length = 2;
            measuringScaleX.InnerMinorTickStyle.Width = 2;
            measuringScaleX.InnerMinorTickStyle.LineStyle.Width = 0;
            measuringScaleX.InnerMinorTickStyle.FillStyle = new NColorFillStyle(Color.White);
            // The -1 offset moves the small round minor ticks slightly off the ruler line compared
            // with the major triangles, which use offset 0.
            measuringScaleX.InnerMinorTickStyle.Offset = -1;

            // name
            NLabel labelName = new NLabel("TPS");
            labelName.ContentAlignment = ContentAlignment.BottomCenter;
            labelName.TextStyle.FontStyle.Name = "Palatino Linotype";
            labelName.TextStyle.FontStyle.Style = FontStyle.Italic | FontStyle.Bold;
            labelName.TextStyle.FontStyle.EmSize = 13;
            labelName.TextStyle.FillStyle = new NColorFillStyle(Color.Gold);
            labelName.TextStyle.ShadowStyle.Type = ShadowType.GlobalDropShadow;
            labelName.BoundsMode = BoundsMode.Stretch;
            labelName.UseAutomaticSize = false;
            // Sizes are percentages of the gauge panel, so the title spans 60% by 12% of it and
            // scales when the panel is resized.
            labelName.Size = new NSizeL(new NLength(60, NRelativeUnit.ParentPercentage), new NLength(12, NRelativeUnit.ParentPercentage));
            // Together with the size above, the title covers 13% to 73% of the width and 6% to 18%
            // of the height.
            labelName.Location = new NPointL(new NLength(13, NRelativeUnit.ParentPercentage), new NLength(6, NRelativeUnit.ParentPercentage));
            labelName.Cache = true; // Enable caching of the label
            // Add the label to the gauge so that it will not participate in docking
            measuringGaugex.ChildPanels.Add(labelName);

            /************************* MEMBUAT Peak TPS ***********************/

            RangeInidcator_tps_live = new NRangeIndicator();

            // BeforeScale paints the range wedge under the ticks and labels so that it does not
            // hide them.
            RangeInidcator_tps_live.PaintOrder = IndicatorPaintOrder.BeforeScale;
            RangeInidcator_tps_live.OffsetFromScale = -20;
            RangeInidcator_tps_live.BeginWidth = 1;
            // Widths of 1 at the start and 10 at the end make the band widen along the arc into a
            // wedge.
            RangeInidcator_tps_live.EndWidth = 10;
            RangeInidcator_tps_live.StrokeStyle.Width = 0;
            // The band fades from opaque red at one end to semi-transparent orange (alpha 100) at
            // the other.
            RangeInidcator_tps_live.FillStyle = new NGradientFillStyle(GradientStyle.ForwardDiagonal, GradientVariant.Variant2, Color.FromArgb(255, 204, 0, 0), Color.FromArgb(100, 249, 131, 4));

            // optionally set dampening parameters
            RangeInidcator_tps_live.DampeningInterval = 1;
            RangeInidcator_tps_live.DampeningSteps = 1;
            // These dampening settings match the needle's, so both indicators respond to a new
            // value at the same rate.
            RangeInidcator_tps_live.EnableDampening = true;

            // add the indicator to the panel
            measuringGaugex.Indicators.Add(RangeInidcator_tps_live);

            /************************* MEMBUAT DISPLAY ANGKA DIGITAL ***********************/

            angka_digital_tps_live = new NNumericDisplayPanel();
            // Position 65pct from left 80pct from top 
            angka_digital_tps_live.Location = new NPointL(new NLength(65, NRelativeUnit.ParentPercentage), new NLength(80, NRelativeUnit.ParentPercentage));

            // Configure the Display Panel
            angka_digital_tps_live.CellSize = new NSizeL(10, 15);
            // The readout is placed at 65% from the left and 80% from the top of the gauge panel,
            // and it is added as a child panel, so it does not take part in docking.
            angka_digital_tps_live.BackgroundFillStyle = new NColorFillStyle(Color.Black);
            angka_digital_tps_live.ShowDecimalSeparator = false;
            angka_digital_tps_live.EnableDecimalFormatting = true;
            // A zero-sized decimal cell with the separator hidden means a decimal point takes no
            // space in the readout.
            angka_digital_tps_live.DecimalCellSize = new NSizeL(0, 0);
            angka_digital_tps_live.DecimalDimFillStyle = new NColorFillStyle(Color.FromArgb(0, Color.Transparent));
            // Both decimal fills are transparent, so no decimal mark is painted whether it is lit
            // or dim.
            angka_digital_tps_live.DecimalLitFillStyle = new NColorFillStyle(Color.Transparent);
            angka_digital_tps_live.CellCount = 6;
            // FitTextLength makes the number of cells follow the length of the value's text
            // instead of the fixed 6 above, so a value of 100 uses three cells.
            angka_digital_tps_live.CellCountMode = DisplayCellCountMode.FitTextLength;
            angka_digital_tps_live.CellAlignment = VertAlign.Center;
            angka_digital_tps_live.LitFillStyle = new NColorFillStyle(Color.Gold);
            // Unlit segments are drawn in white at alpha 25, which shows faint digit outlines
            // behind the gold lit segments.
            angka_digital_tps_live.DimFillStyle = new NColorFillStyle(Color.FromArgb(25, Color.White));

            // set text of the LED display
            angka_digital_tps_live.Value = 100;
            // This replaces the earlier needle value of 8, so the needle starts at 100, the top of
            // the scale, in step with the readout.
            needle_tps_live.Value = 100;

            // Add the LED display panel to the pressure gauge so that it will not participate in docking
            measuringGaugex.ChildPanels.Add(angka_digital_tps_live);

            // setup border of the Y gauge panel
            NEdgeBorderStyle bs = new NEdgeBorderStyle(BorderShape.Polygonal);
            bs.OuterBevelWidth = 0;
            bs.MiddleBevelWidth = 0;
        }
    }
}
