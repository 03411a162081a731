/*
 * Builds a live view made of a radial gauge drawn with Nevron and an editable numeric grid.
 * CreateRPMGaugeLive fills the form fields nChartControl_rpm_live, needle_rpm_live,
 * angka_digital_rpm_live and RangeInidcator_rpm_live, so later code can move the needle, digits
 * and range without rebuilding the chart. Dgv_live sets up dgv_live: column headers count up from
 * 1000, row headers follow a fixed ladder, and every cell is zero-filled before the change handler
 * is attached. Typed input passes a key filter, and committed values reach
 * dgv_live_CellValueChanged, which copies the chosen row into chart1_fuel2_file and a derived
 * value into chart1_bm1_file. End-of-scroll and selection events hand dgv_live, together with each
 * of five companion grids, to the visible-cell helpers.
 */
using Nevron.Chart.WinForm;
using System.Windows.Forms.DataVisualization.Charting;
using System;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;
using System.Data;
using Nevron.Chart;

namespace Tortabex
{
    public partial class DisplayDataLogger : Form
    {
        //#################################################################################################### tuning live function start

        private void CreateRPMGaugeLive()
        {
            // A new control is built on each call; the fields set below are replaced, so code
            // holding the old instances keeps stale ones.
            nChartControl_rpm_live = new NChartControl();
            // Clearing first guarantees the radial panel added below lands at index 0, which every
            // later Panels[0] lookup in this method relies on.
            nChartControl_rpm_live.Panels.Clear();
            // With AutoRefresh off, value changes made elsewhere need an explicit refresh before
            // they show.
            nChartControl_rpm_live.AutoRefresh = false;
            nChartControl_rpm_live.BackColor = Color.Black;
            {
                // set chart control dock mode to fill
                nChartControl_rpm_live.Dock = DockStyle.Fill;

                // set chart control background style
                Nevron.GraphicsCore.NBackgroundStyle style = new Nevron.GraphicsCore.NBackgroundStyle();
                style.FillStyle = new Nevron.GraphicsCore.NColorFillStyle(Color.DarkGray);
                style.FrameStyle.Visible = false;
                nChartControl_rpm_live.BackgroundStyle = style;
            }

            // create radial gauge panel                
            {
                // The radial panel hosts the needle, axis, title label, digital display and range
                // indicator; they are all attached to it later through Panels[0].
                NRadialGaugePanel panel = new NRadialGaugePanel();
                nChartControl_rpm_live.Panels.Add(panel);

                // dock the radial gauge panel to fill the chart
                panel.DockMode = PanelDockMode.Fill;

                // set begin angle and sweep angle
                panel.BeginAngle = (float)- 180f;
                // Starting at -180 degrees and sweeping 140 degrees gives an arc that ends at -40
                // degrees, so the gauge covers less than half a circle.
                panel.SweepAngle = (float)140f;

                // set inner radius
                panel.InnerRadius = new Nevron.GraphicsCore.NLength(0);

                // The border follows the circular outline, with separate rounding for the centre
                // and the edges.
                panel.AutoBorder = Nevron.Chart.RadialGaugeAutoBorder.Circular;
                panel.CenterBorderRounding = new Nevron.GraphicsCore.NLength(5);
                panel.EdgeBorderRounding = new Nevron.GraphicsCore.NLength(8);

                // set bounds mode to fit
                panel.BoundsMode = Nevron.GraphicsCore.BoundsMode.Fit;

                // set the cap style
                panel.CapStyle.Size = new Nevron.GraphicsCore.NSizeL(13, 13);
                // The cap is the hub drawn over the needle pivot, shaded from dark grey to white
                // with a soft shadow offset by 2,2.
                panel.CapStyle.Shape.FillStyle = new Nevron.GraphicsCore.NGradientFillStyle(Nevron.GraphicsCore.GradientStyle.DiagonalUp, Nevron.GraphicsCore.GradientVariant.Variant1, Color.FromArgb(255, 51, 51, 51), Color.FromArgb(255, 255, 255, 255));
                panel.CapStyle.Shape.StrokeStyle.Width = new Nevron.GraphicsCore.NLength(1);
                panel.CapStyle.Shape.StrokeStyle.Color = Color.FromArgb(255, 41, 41, 41);
                panel.CapStyle.Shape.ShadowStyle.Type = Nevron.GraphicsCore.ShadowType.GaussianBlur;
                panel.CapStyle.Shape.ShadowStyle.Color = Color.FromArgb(125, 0, 0, 0);
                panel.CapStyle.Shape.ShadowStyle.Offset = new Nevron.GraphicsCore.NPointL(2, 2);
                panel.CapStyle.Shape.ShadowStyle.FadeLength = new Nevron.GraphicsCore.NLength(4);
                panel.CapStyle.Shape.ShadowStyle.Scale = (float)1;

                // set the border style
                Nevron.GraphicsCore.NEdgeBorderStyle borderStyle = new Nevron.GraphicsCore.NEdgeBorderStyle(Nevron.GraphicsCore.BorderShape.Ellipse);
                // The bevels are 1 wide on both the outer and inner rings, and the middle bevel is
                // 0 wide, which hides it.
                borderStyle.OuterBevelWidth = new Nevron.GraphicsCore.NLength(1);
                borderStyle.OuterBevelFillStyle = new Nevron.GraphicsCore.NGradientFillStyle(Nevron.GraphicsCore.GradientStyle.DiagonalUp, Nevron.GraphicsCore.GradientVariant.Variant2, Color.FromArgb(255, 0, 0, 0), Color.FromArgb(255, 221, 221, 221));
                borderStyle.InnerBevelWidth = new Nevron.GraphicsCore.NLength(1);
                borderStyle.InnerBevelFillStyle = new Nevron.GraphicsCore.NGradientFillStyle(Nevron.GraphicsCore.GradientStyle.DiagonalUp, Nevron.GraphicsCore.GradientVariant.Variant1, Color.FromArgb(255, 0, 0, 0), Color.FromArgb(255, 221, 221, 221));
                borderStyle.MiddleBevelWidth = new Nevron.GraphicsCore.NLength(0);
                panel.BorderStyle = borderStyle;

                // set the background style
                panel.BackgroundFillStyle = new Nevron.GraphicsCore.NGradientFillStyle(Nevron.GraphicsCore.GradientStyle.DiagonalUp, Nevron.GraphicsCore.GradientVariant.Variant2, Color.FromArgb(255, 0, 0, 0), Color.FromArgb(255, 0, 0, 0));

                // set the paint effect
                Nevron.GraphicsCore.NGlassEffectStyle effectStyle = new Nevron.GraphicsCore.NGlassEffectStyle();
                // The glass effect lays a light highlight over the face, with a corner rounding of
                // 8 to match the edge border rounding.
                effectStyle.CornerRounding = new Nevron.GraphicsCore.NLength(8);
                effectStyle.DarkColor = Color.FromArgb(150, Color.LightGray);
                effectStyle.LightColor = Color.FromArgb(150, Color.White);
                effectStyle.EdgeDepth = new Nevron.GraphicsCore.NLength(4);
                effectStyle.EdgeOffset = new Nevron.GraphicsCore.NLength(1);
                effectStyle.LightDirection = (float)-25;
                effectStyle.LightSpread = (float)50;
                panel.PaintEffect = effectStyle;
            }

            // create a needle value indicator
            {
                // The needle is kept in a field so live updates can move it.
                needle_rpm_live = new NNeedleValueIndicator();
                // This starting value is overwritten with 16 further down, before the chart is
                // shown.
                needle_rpm_live.Value = (double)8;
                // A negative offset draws the needle inside the scale ring rather than on it.
                needle_rpm_live.OffsetFromScale = new Nevron.GraphicsCore.NLength(-18);
                needle_rpm_live.Width = new Nevron.GraphicsCore.NLength(4);
                needle_rpm_live.Shape.FillStyle = new Nevron.GraphicsCore.NGradientFillStyle(Nevron.GraphicsCore.GradientStyle.Horizontal, Nevron.GraphicsCore.GradientVariant.Variant2, Color.FromArgb(255, 255, 255, 255), Color.FromArgb(255, 153, 0, 0));
                needle_rpm_live.Shape.StrokeStyle.Color = Color.FromArgb(255, 165, 0, 33);
                needle_rpm_live.Shape.ShadowStyle.Type = Nevron.GraphicsCore.ShadowType.GaussianBlur;
                needle_rpm_live.Shape.ShadowStyle.Color = Color.FromArgb(125, 0, 0, 0);
                needle_rpm_live.Shape.ShadowStyle.Offset = new Nevron.GraphicsCore.NPointL(2, 2);
                needle_rpm_live.Shape.ShadowStyle.FadeLength = new Nevron.GraphicsCore.NLength(4);
                needle_rpm_live.Shape.ShadowStyle.Scale = (float)1;

                // Dampening is switched on with a single step at an interval of 1, so a new value
                // is reached in one step instead of being animated over several.
                needle_rpm_live.DampeningInterval = 1;
                needle_rpm_live.DampeningSteps = 1;

                needle_rpm_live.EnableDampening = true;

                // add gauge indicator
                (nChartControl_rpm_live.Panels[0] as NGaugePanel).Indicators.Add(needle_rpm_live);

            }

            // create a radial gauge axis
            {
                // The panel's first axis is taken and cast instead of adding a new one, so this
                // relies on the panel already having a numeric gauge axis.
                NGaugeAxis axis = (NGaugeAxis)(nChartControl_rpm_live.Panels[0] as NGaugePanel).Axes[0];
                // The scale runs from 0 to 16; the needle and the range indicator are read against
                // these units.
                axis.Range = new Nevron.GraphicsCore.NRange1DD(0, 16);
                // The axis is docked to the top zone with its ruler facing right; the last two
                // numbers bound the part of the arc that the axis spans.
                axis.Anchor = new NDockGaugeAxisAnchor(GaugeAxisDockZone.Top, true, RulerOrientation.Right, (float)2, (float)98);

                // The cast assumes a numeric configurator; all the tick, label and section
                // settings below go through it.
                NNumericScaleConfigurator scaleConfigurator = (NNumericScaleConfigurator)axis.ScaleConfigurator;

                // customize the configurator
                {
                    // set ruler shape
                    scaleConfigurator.RulerStyle.Shape = ScaleLevelShape.Bar;

                    // set ruler height
                    scaleConfigurator.RulerStyle.Height = new Nevron.GraphicsCore.NLength(2);

                    // set ruler offset
                    scaleConfigurator.RulerStyle.Offset = new Nevron.GraphicsCore.NLength(0);

                    // set ruler scale border width
                    scaleConfigurator.RulerStyle.BorderStyle.Width = new Nevron.GraphicsCore.NLength(0);

                    // set ruler fill style
                    scaleConfigurator.RulerStyle.FillStyle = new Nevron.GraphicsCore.NColorFillStyle(Color.FromArgb(100, Color.Wheat));

                    // set scale label with text style
                    scaleConfigurator.LabelStyle.TextStyle.FontStyle = new Nevron.GraphicsCore.NFontStyle("Verdana", 8.0f, FontStyle.Bold);
                    // The labels get a small blurred dark shadow offset by 1,1 so the white text
                    // stays readable on the black face.
                    scaleConfigurator.LabelStyle.TextStyle.ShadowStyle.Type = Nevron.GraphicsCore.ShadowType.GaussianBlur;
                    scaleConfigurator.LabelStyle.TextStyle.ShadowStyle.Color = Color.FromArgb(125, 0, 0, 0);
                    scaleConfigurator.LabelStyle.TextStyle.ShadowStyle.Offset = new Nevron.GraphicsCore.NPointL(1, 1);
                    scaleConfigurator.LabelStyle.TextStyle.ShadowStyle.FadeLength = new Nevron.GraphicsCore.NLength(1);
                    scaleConfigurator.LabelStyle.TextStyle.ShadowStyle.Scale = (float)1;
                    scaleConfigurator.LabelStyle.TextStyle.FillStyle = new Nevron.GraphicsCore.NColorFillStyle(Color.White);
                    // Labels are rotated to follow the scale direction.
                    scaleConfigurator.LabelStyle.Angle = new NScaleLabelAngle(ScaleLabelAngleMode.Scale, 0, true);
                    scaleConfigurator.LabelStyle.Offset = new Nevron.GraphicsCore.NLength(0);

                    // set outer major and minor tick style to be invisible
                    scaleConfigurator.OuterMajorTickStyle.Visible = false;
                    // Only inner ticks are drawn; the outer major and minor ticks stay hidden.
                    scaleConfigurator.OuterMinorTickStyle.Visible = false;

                    // set inner major tick style
                    scaleConfigurator.MajorTickMode = MajorTickMode.CustomStep;
                    // A custom step of 1 on the 0 to 16 range gives 17 major ticks labelled 0, 1,
                    // …, 16.
                    scaleConfigurator.CustomStep = 1;
                    scaleConfigurator.MinTickDistance = new Nevron.GraphicsCore.NLength(1);
                    // One minor tick sits between each pair of major ticks, for example at 0.5
                    // between 0 and 1.
                    scaleConfigurator.MinorTickCount = (int)1;

                    // Major ticks are trapezium shapes 10 long and 3 wide, with no outline because
                    // the line width is 0.
                    scaleConfigurator.InnerMajorTickStyle.Shape = ScaleTickShape.Trapezium;
                    scaleConfigurator.InnerMajorTickStyle.Length = new Nevron.GraphicsCore.NLength(10);
                    scaleConfigurator.InnerMajorTickStyle.Width = new Nevron.GraphicsCore.NLength(3);
                    scaleConfigurator.InnerMajorTickStyle.LineStyle.Width = new Nevron.GraphicsCore.NLength(0);
                    scaleConfigurator.InnerMajorTickStyle.FillStyle = new Nevron.GraphicsCore.NColorFillStyle(Color.White);
                    scaleConfigurator.InnerMajorTickStyle.Offset = new Nevron.GraphicsCore.NLength(0);

                    // set inner minor tick style
                    scaleConfigurator.InnerMinorTickStyle.Shape = ScaleTickShape.Ellipse;
                    // Minor ticks are small 2 by 2 ellipses, set 1 unit inward from the ruler.
                    scaleConfigurator.InnerMinorTickStyle.Length = new Nevron.GraphicsCore.NLength(2);
                    scaleConfigurator.InnerMinorTickStyle.Width = new Nevron.GraphicsCore.NLength(2);
                    scaleConfigurator.InnerMinorTickStyle.LineStyle.Width = new Nevron.GraphicsCore.NLength(0);
                    scaleConfigurator.InnerMinorTickStyle.FillStyle = new Nevron.GraphicsCore.NColorFillStyle(Color.White);
                    scaleConfigurator.InnerMinorTickStyle.Offset = new Nevron.GraphicsCore.NLength(-1);

                    // The section from 13 to 16 is drawn in red: ticks and labels in that span use
                    // the styles below instead of the white defaults.
                    NScaleSectionStyle section = new NScaleSectionStyle();
                    section.Range = new Nevron.GraphicsCore.NRange1DD(13, 16);
                    section.MajorTickFillStyle = new Nevron.GraphicsCore.NColorFillStyle(Color.Red);
                    section.MinorTickFillStyle = new Nevron.GraphicsCore.NColorFillStyle(Color.Red);

                    Nevron.GraphicsCore.NTextStyle labelStyle = new Nevron.GraphicsCore.NTextStyle();
                    // Labels inside the red section use a red-to-dark-red gradient in bold Arial
                    // 9, slightly larger than the Verdana 8 used elsewhere.
                    labelStyle.FillStyle = new Nevron.GraphicsCore.NGradientFillStyle(Color.Red, Color.DarkRed);
                    labelStyle.FontStyle = new Nevron.GraphicsCore.NFontStyle("Arial", 9f, FontStyle.Bold);
                    section.LabelTextStyle = labelStyle;

                    // The section only takes effect once it is added to the configurator.
                    scaleConfigurator.Sections.Add(section);
                }
            }

            // create a label that displays gauge name
            {
                // The title is a child of the gauge panel, so its percentage size and position are
                // measured against that panel.
                NLabel label = new NLabel("RPM");
                label.ContentAlignment = ContentAlignment.BottomCenter;
                label.TextStyle.FontStyle.Name = "Palatino Linotype";
                label.TextStyle.FontStyle.Style = FontStyle.Bold | FontStyle.Italic;
                label.TextStyle.FontStyle.EmSize = new Nevron.GraphicsCore.NLength(13);
                label.TextStyle.FillStyle = new Nevron.GraphicsCore.NColorFillStyle(Color.Gold);
                label.TextStyle.ShadowStyle.Type = Nevron.GraphicsCore.ShadowType.LinearBlur;
                // Compress bounds together with a fixed size keep the text inside the box set
                // below instead of letting it size itself.
                label.BoundsMode = Nevron.GraphicsCore.BoundsMode.Compress;
                label.UseAutomaticSize = false;
                // The box is 60% of the panel wide and 12% tall, and it is placed 13% from the
                // left and 6% from the top.
                label.Size = new Nevron.GraphicsCore.NSizeL(new Nevron.GraphicsCore.NLength(60, Nevron.GraphicsCore.NRelativeUnit.ParentPercentage), new Nevron.GraphicsCore.NLength(12, Nevron.GraphicsCore.NRelativeUnit.ParentPercentage));
                label.Location = new Nevron.GraphicsCore.NPointL(new Nevron.GraphicsCore.NLength(13, Nevron.GraphicsCore.NRelativeUnit.ParentPercentage), new Nevron.GraphicsCore.NLength(6, Nevron.GraphicsCore.NRelativeUnit.ParentPercentage));
                // Caching lets the static title skip repeated layout on redraws.
                label.Cache = true;
                (nChartControl_rpm_live.Panels[0] as NGaugePanel).ChildPanels.Add(label);
            }

            // create a numeric display panel
            {
                // The digital readout is kept in a field so live code can set its number directly.
                angka_digital_rpm_live = new NNumericDisplayPanel();
                // Its top-left corner sits at 60% across and 80% down the gauge panel.
                angka_digital_rpm_live.Location = new Nevron.GraphicsCore.NPointL(new Nevron.GraphicsCore.NLength(60, Nevron.GraphicsCore.NRelativeUnit.ParentPercentage),
                                                             new Nevron.GraphicsCore.NLength(80, Nevron.GraphicsCore.NRelativeUnit.ParentPercentage));
                // Each digit cell is 10 by 14.
                angka_digital_rpm_live.CellSize = new Nevron.GraphicsCore.NSizeL(new Nevron.GraphicsCore.NLength(10),
                                                             new Nevron.GraphicsCore.NLength(14));
                angka_digital_rpm_live.BackgroundFillStyle = new Nevron.GraphicsCore.NColorFillStyle(Color.Black);
                // The decimal part is hidden in three ways: the separator is off, the decimal
                // cells are 0 by 0, and both decimal fill styles are transparent.
                angka_digital_rpm_live.ShowDecimalSeparator = false;
                angka_digital_rpm_live.EnableDecimalFormatting = true;
                angka_digital_rpm_live.DecimalCellSize = new Nevron.GraphicsCore.NSizeL(new Nevron.GraphicsCore.NLength(0),
                                                            new Nevron.GraphicsCore.NLength(0));
                // Both decimal fills are fully transparent, so any decimal segments that are still
                // laid out draw nothing.
                angka_digital_rpm_live.DecimalDimFillStyle = new Nevron.GraphicsCore.NColorFillStyle(Color.FromArgb(0, Color.Transparent));
                angka_digital_rpm_live.DecimalLitFillStyle = new Nevron.GraphicsCore.NColorFillStyle(Color.Transparent);
                // Eight cells in fixed mode keep the display width constant whatever the number's
                // length; unlit cells show the faint dim fill.
                angka_digital_rpm_live.CellCount = 8;
                angka_digital_rpm_live.CellCountMode = DisplayCellCountMode.Fixed;
                angka_digital_rpm_live.CellAlignment = Nevron.VertAlign.Center;
                angka_digital_rpm_live.LitFillStyle = new Nevron.GraphicsCore.NColorFillStyle(Color.Gold);

                angka_digital_rpm_live.DimFillStyle = new Nevron.GraphicsCore.NColorFillStyle(Color.FromArgb(25, Color.White));
                // Both indicators start at full scale: 16000 on the display and 16 on the needle,
                // the top of the 0 to 16 axis.
                angka_digital_rpm_live.Value = 16000;
                // This replaces the 8 set when the needle was created.
                needle_rpm_live.Value = 16;
                (nChartControl_rpm_live.Panels[0] as NGaugePanel).ChildPanels.Add(angka_digital_rpm_live);
            }

            // create a gauge indicator
            RangeInidcator_rpm_live = new NRangeIndicator();
            // Painted before the scale, the range band sits under the ticks and labels instead of
            // covering them.
            RangeInidcator_rpm_live.PaintOrder = IndicatorPaintOrder.BeforeScale;
            // The band sits 20 inside the scale, 2 further in than the needle offset of -18.
            RangeInidcator_rpm_live.OffsetFromScale = new Nevron.GraphicsCore.NLength(-20);
            // The band widens from 1 at its start to 10 at its end, so it grows thicker as it
            // moves up the scale.
            RangeInidcator_rpm_live.BeginWidth = new Nevron.GraphicsCore.NLength(1);
            RangeInidcator_rpm_live.EndWidth = new Nevron.GraphicsCore.NLength(10);
            RangeInidcator_rpm_live.StrokeStyle.Width = new Nevron.GraphicsCore.NLength(0);
            // The fill runs along the band from opaque red to a half-transparent orange.
            RangeInidcator_rpm_live.FillStyle = new Nevron.GraphicsCore.NGradientFillStyle(Nevron.GraphicsCore.GradientStyle.StartToEnd, Nevron.GraphicsCore.GradientVariant.Variant2, Color.FromArgb(255, 204, 0, 0), Color.FromArgb(100, 249, 131, 4));

            // Same single-step dampening as the needle, so the band and the needle settle
            // together.
            RangeInidcator_rpm_live.DampeningInterval = 1;
            RangeInidcator_rpm_live.DampeningSteps = 1;

            RangeInidcator_rpm_live.EnableDampening = true;
            // add gauge indicator
            (nChartControl_rpm_live.Panels[0] as NGaugePanel).Indicators.Add(RangeInidcator_rpm_live);
        }


        /// <summary>
        /// Builds the grid with the given number of columns and rows, styles it and wires its
        /// handlers. The row header ladder covers only the first 21 row indices, 0 to 20.
        /// </summary>
        void Dgv_live(int rows, int columns)
        {

            // Users cannot add, delete or resize rows or columns, so the grid keeps the shape
            // built here.
            dgv_live.AllowUserToAddRows = false;
            dgv_live.AllowUserToDeleteRows = false;
            dgv_live.AllowUserToResizeRows = false;
            dgv_live.EnableHeadersVisualStyles = false;
            dgv_live.AllowUserToResizeColumns = false;
            dgv_live.SelectionMode = DataGridViewSelectionMode.CellSelect;
            // Typing on a selected cell starts editing straight away; the key filter wired below
            // screens those keystrokes.
            dgv_live.EditMode = DataGridViewEditMode.EditOnKeystroke;
            dgv_live.ShowEditingIcon = false;
            // ActiveBorder is used as the selection colour instead of the usual highlight, so
            // selected cells stay subdued.
            dgv_live.DefaultCellStyle.SelectionBackColor = SystemColors.ActiveBorder;

            dgv_live.Dock = DockStyle.Fill;
            dgv_live.Margin = new Padding(0, 0, 0, 0);

            #region set column and row header
            dgv_live.Name = "dgv_live";
            // The fixed width of 43 is sized to fit the short row header numbers; resizing is
            // disabled below, so this width stays.
            dgv_live.RowHeadersWidth = 43;
            dgv_live.RowHeadersDefaultCellStyle.Padding = new Padding(3);

            // TOp LEft header
            dgv_live.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv_live.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;

            // Column headers start at 1000 and go up by 250. For example, with 4 columns they read
            // 1000, 1250, 1500, 1750.
            int columnHeaderText = 1000;
            for (int i = 0; i < columns; i++)
            {
                // AddAColumn_live receives the header number, which is then stepped for the next
                // column.
                AddAColumn_live(columnHeaderText);
                columnHeaderText = columnHeaderText + 250;
            }

            // Rows 2 to 19 take headers 5, 10, …, 90, in steps of 5.
            int rowHeaderText = 5;
            for (int i = 0; i < rows; i++)
            {
                // Row 0 is headed 0 and row 1 is headed 2; these come before the step-of-5 run.
                if (i == 0) { AddARow_live(0); }
                else if (i == 1) { AddARow_live(2); }
                else if (i >= 2 && i < 20)
                {
                    // At i = 2 the header is 5 and at i = 19 it is 90; rowHeaderText only changes
                    // in this branch.
                    AddARow_live(rowHeaderText);
                    rowHeaderText = rowHeaderText + 5;
                }
                else if (i == 20)
                {
                    // The last ladder entry skips 95 and jumps from 90 straight to 100.
                    AddARow_live(100);
                }
            }
            #endregion

            #region header style
            // Column and row headers share the same small bold Verdana 6, centred on a chartreuse
            // background; EnableHeadersVisualStyles was turned off above so these colours show.
            dgv_live.ColumnHeadersDefaultCellStyle.Font = new Font("Verdana", 6.0f, FontStyle.Bold, GraphicsUnit.Point, ((byte)0));
            dgv_live.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv_live.ColumnHeadersDefaultCellStyle.BackColor = Color.Chartreuse;

            dgv_live.RowHeadersDefaultCellStyle.Font = new Font("Verdana", 6.0f, FontStyle.Bold, GraphicsUnit.Point, ((byte)0));
            dgv_live.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv_live.RowHeadersDefaultCellStyle.BackColor = Color.Chartreuse;
            #endregion

            #region click and key event
            // The handlers below are attached to the grid given by the dgv_live field.
            dgv_live.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_live_CellMouseDoubleClick);
            dgv_live.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_live_CellLeave);
            dgv_live.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(fuel_live_EditingControlShowing);
            dgv_live.KeyPress += new KeyPressEventHandler(fuel_live_KeyPress);
            dgv_live.CellValidating += new DataGridViewCellValidatingEventHandler(fuel_live_CellValidating);
            dgv_live.KeyDown += new System.Windows.Forms.KeyEventHandler(dgv_live_KeyDown);
            // Two handlers share CellClick and run in the order they are attached:
            // dgv_live_CellClick first, then btn_CellClick_fuel2_file.
            dgv_live.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgv_live_CellClick);
            // btn_CellClick_fuel2_file runs after dgv_live_CellClick on every cell click.
            dgv_live.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(btn_CellClick_fuel2_file);
            // Daywisegrid_CellPainting draws this grid's cells during painting.
            dgv_live.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(Daywisegrid_CellPainting);
            dgv_live.MouseDown += new System.Windows.Forms.MouseEventHandler(dgv_live_MouseDown);
            dgv_live.MouseMove += dgv_live_MouseMove;
            // Right-clicking the grid opens contextMenuStrip1.
            dgv_live.ContextMenuStrip = contextMenuStrip1;
            #endregion

            // Edits that end are handled by dgv_live_CellEndEdit, and every formatted cell gets
            // its tooltip from dgv_live_CellFormatting.
            dgv_live.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(dgv_live_CellEndEdit);
            dgv_live.CellFormatting += dgv_live_CellFormatting;
            // menambahkan method scroll di setiap gridview
            this.addScrollListener_dgv_live_H(dgv_live);
            // Both scroll bars feed the same end-of-scroll handler. The returned flags are
            // ignored, so a grid whose scroll bars cannot be reached simply gets no scroll
            // syncing.
            this.addScrollListener_dgv_live_V(dgv_live);
            // form1.DoubleBuffered is called on the grid with true.
            form1.DoubleBuffered(dgv_live, true);

            for (int j = 0; j < columns; j++)
            {
                for (int i = 0; i < rows; i++)
                {
                    // Every cell in the requested rows and columns starts at 0, so none is empty
                    // when formatting or charting reads it.
                    dgv_live.Rows[i].Cells[j].Value = 0;

                }
            }
            // Attached only after the zero fill, so a grid just built does not count as changed.
            dgv_live.CellValueChanged += dgv_live_CellValueChanged;

        }

        /// <summary>
        /// DataGridView does not expose its scroll bars publicly, so reflection reads the
        /// non-public instance property HorizontalScrollBar. The method returns true only when a
        /// ScrollBar was found and hooked.
        /// </summary>
        bool addScrollListener_dgv_live_H(DataGridView dgv)
        {
            bool result = false;
            Type dgvType = dgv.GetType();
            System.Reflection.PropertyInfo pi = dgvType.GetProperty("HorizontalScrollBar",
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            ScrollBar sb = null;
            // If the property is not found, pi is null and the method returns false without
            // hooking anything.
            if (pi != null)
            {
                // The as cast yields null if the value is not a ScrollBar, which the next check
                // handles.
                sb = pi.GetValue(dgv, null) as ScrollBar;
            }
            if (sb != null)
            {
                // Each call adds another subscription, so calling this twice on the same grid runs
                // s_Scroll_fuel twice per scroll.
                sb.Scroll += s_Scroll_fuel;
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Same as the horizontal version but for the non-public VerticalScrollBar, hooking the
        /// same s_Scroll_fuel handler.
        /// </summary>
        bool addScrollListener_dgv_live_V(DataGridView dgv)
        {
            bool result = false;
            Type dgvType = dgv.GetType();
            System.Reflection.PropertyInfo pi = dgvType.GetProperty("VerticalScrollBar",
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            ScrollBar sb = null;
            if (pi != null)
            {
                sb = pi.GetValue(dgv, null) as ScrollBar;
            }
            if (sb != null)
            {
                // Both bars share one handler, so horizontal and vertical scrolling trigger the
                // same sync.
                sb.Scroll += s_Scroll_fuel;

                result = true;
            }
            return result;
        }

        /// <summary>
        /// A drag raises many Scroll events; only the final EndScroll calls the sync, so it runs
        /// once per scroll gesture.
        /// </summary>
        private void s_Scroll_fuel(object sender, ScrollEventArgs e)
        {
            //harus ada jika tidak maka perintah akan dieksekusi terus menerus
            if (e.Type == ScrollEventType.EndScroll)
            {
                scroll_dgv_live();
            }
        }

        /// <summary>
        /// Runs ganti_seleksi and then the scroll sync for dgv_live; any exception from either is
        /// caught and dropped, so a failure leaves the other grids as they were.
        /// </summary>
        private void dgv_live_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                ganti_seleksi(dgv_live);
                scroll_dgv_live();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Passes dgv_live as the source to the visible-cell helper once for each companion grid:
        /// bm, it, map and afr use GetVisibleCellsDGV, while ig uses GetVisibleCellsDGVIGN1.
        /// </summary>
        void scroll_dgv_live()
        {
            GetVisibleCellsDGV(dgv_live, dgv_live_bm);
            GetVisibleCellsDGV(dgv_live, dgv_live_it);
            GetVisibleCellsDGVIGN1(dgv_live, dgv_live_ig);
            GetVisibleCellsDGV(dgv_live, dgv_live_map);
            GetVisibleCellsDGV(dgv_live, dgv_live_afr);
        }
        /// <summary>
        /// Resets the cursor to the default arrow on every mouse move over the grid, overriding any
        /// other cursor set on it.
        /// </summary>
        private void dgv_live_MouseMove(object sender, MouseEventArgs e)
        {
            dgv_live.Cursor = Cursors.Default;
        }


        /// <summary>
        /// Each data cell's tooltip shows the value from the same row and column of dgv_live_afr,
        /// for example AFR : 13.2. This needs dgv_live_afr to be at least as large as dgv_live.
        /// </summary>
        void dgv_live_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Header cells have index -1 and are skipped.
            if (e.ColumnIndex != -1 && e.RowIndex != -1)
            {
                string stringAFR = dgv_live_afr.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                dgv_live.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "AFR : " + stringAFR;
            }
        }
        /// <summary>
        /// Only edits in the row equal to pilih1_fuel2_file, and only while klik_60 is true, reach
        /// the charts; edits in any other row just update the flag below.
        /// </summary>
        private void dgv_live_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            belum_save_perubahan_matrix = false;
            if (e.RowIndex == pilih1_fuel2_file && klik_60) //harus ada karena grafik kan cuma satu rows
            {
                try
                {
                    // The cell value is converted to an int for the chart point. A value that
                    // cannot be converted throws, and the catch below skips the chart update.
                    int yValues = Convert.ToInt32(dgv_live.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                    // The series index is the selected row and the point index is the column, so
                    // each column maps to one point of that series.
                    chart1_fuel2_file.Series[pilih1_fuel2_file].Points[e.ColumnIndex].YValues[0] = yValues;
                    chart1_fuel2_file.Refresh();


                    // The bm value at the same cell is parsed with the invariant culture, so a
                    // decimal point is read the same way on any system locale.
                    double bm = Convert.ToDouble(dgv_live_bm.Rows[e.RowIndex].Cells[e.ColumnIndex].Value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                    // Applies the cell value as a percentage of bm: with bm = 12.5 and a value of
                    // 20, the result is 12.5 + 12.5 × 20 / 100 = 15; with a value of -10, it is
                    // 12.5 - 1.25 = 11.25.
                    double persen_bm_pilihan_user = (bm + (bm * yValues) / 100);
                    // Results above 20 are cut to 20. For example, bm = 18 and a value of 20 give
                    // 21.6, which is stored as 20.
                    if (persen_bm_pilihan_user > 20) { persen_bm_pilihan_user = 20; }//bikin y axis tetap constan di 20
                    // The derived value always goes into series 21 of chart1_bm1_file, at the
                    // point matching the edited column.
                    chart1_bm1_file.Series[21].Points[e.ColumnIndex].YValues[0] = persen_bm_pilihan_user;
                    chart1_bm1_file.Refresh();
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Only control characters (such as backspace), digits and '-' get through; setting Handled
        /// drops any other key, such as letters or '.'. This handler is attached both to the grid
        /// and to the editing text box.
        /// </summary>
        void fuel_live_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)&& !char.IsDigit(e.KeyChar)&& e.KeyChar != '-')
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// The grid can reuse its editing control, so the handler is removed before being added
        /// again. This keeps exactly one subscription however many times editing starts.
        /// </summary>
        void fuel_live_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress -= new KeyPressEventHandler(fuel_live_KeyPress);
            if (dgv_live.CurrentCell.ColumnIndex != -1)
            {
                TextBox tb = e.Control as TextBox;
                // A limit of 4 characters allows values such as -100 or 9999, but not -1000.
                tb.MaxLength = 4;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(fuel_live_KeyPress);
                }
            }
        }


    }
}
