/*
 * Handles cursor and range-selection input on OxyPlot charts in the VirDyno form. A mouse-down
 * places or moves a vertical line tagged "AnnoX". A separate handler keeps an arrow tagged
 * "AnnoXvalue" next to that line. UpdateSeriesAnnotation reads the line's X, or the two edges of a
 * rectangle tagged "RectangleAnno", and adds arrow labels that show each series' linearly
 * interpolated Y at those X values. Annotations are found by their string Tag, so the tags act as
 * shared keys between these methods. Every offset is given in pixels and converted to data units
 * on each call, so labels keep the same screen distance when the chart is zoomed.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using MoreLinq;
using OxyPlot;
using OxyPlot.Annotations;
using OxyPlot.Series;
using OxyPlot.WindowsForms;
using AxisPosition = OxyPlot.Axes.AxisPosition;
using HorizontalAlignment = OxyPlot.HorizontalAlignment;

namespace Tortabex
{
    public partial class VirDyno : Form
    {
        //mouse down cursor
        private void PlotCursor1(IPlotView plotView, IController controller, OxyMouseDownEventArgs arg3)
        {
            // Only one cursor line is kept. If an annotation tagged "AnnoX" already exists it is
            // moved; otherwise a new one is created.
            if (plotView.ActualModel.Annotations.Any(
                    annotation1 => annotation1.Tag as string == "AnnoX"))
            {
                // The explicit cast throws InvalidCastException if the annotation carrying this
                // tag is not a LineAnnotation.
                var annoX =
                    (LineAnnotation)
                        plotView.ActualModel.Annotations.FirstOrDefault(
                            annotation1 => annotation1.Tag as string == "AnnoX");
                if (annoX != null)
                {
                    
                    // InverseTransform turns the click's screen X pixel into a data-space X on the
                    // default X axis, so the line lands under the pointer at any zoom or pan.
                    annoX.X = plotView.ActualModel.DefaultXAxis.InverseTransform(arg3.Position.X);
                }
            }
            else
            {
                // Any exception raised while creating or adding the line is swallowed, so
                // execution still reaches the refresh below.
                try
                {
                    plotView.ActualModel.Annotations.Add(new LineAnnotation
                    {
                        Type = LineAnnotationType.Vertical,
                        X = plotView.ActualModel.DefaultXAxis.InverseTransform(arg3.Position.X),
                        Color = OxyColors.Black,
                        LineStyle = LineStyle.Solid,
                        Tag = "AnnoX"
                    });
                }
                catch (Exception e)
                {
                    // ignored
                }
            }
            // Passes the form's plotView1 field, not the plotView argument, when refreshing the
            // labels after the cursor moves.
            UpdateSeriesAnnotation1(plotView1);
            // Passing false redraws the plot without refreshing series data, which is enough here
            // because only annotations changed.
            plotView.InvalidatePlot(false);
        }

        //annotation on moving X line
        private void AnnoXvalueUpdate(object sender, EventArgs eventArgs)
        {
            // The sender must be a PlotModel, or the cast throws. Its PlotView supplies the
            // client-area size needed to convert pixel offsets into data units.
            var plotView = ((PlotModel) sender).PlotView;

            var annoX =
                (LineAnnotation)
                    plotView.ActualModel.Annotations.FirstOrDefault(
                        annotation1 => annotation1.Tag as string == "AnnoX");

            var annoXr =
                (ArrowAnnotation)
                    plotView.ActualModel.Annotations.FirstOrDefault(
                        annotation1 => annotation1.Tag as string == "AnnoXvalue");
            // Nothing is moved unless both the cursor line and its value arrow exist.
            if (annoXr != null && annoX != null)
            {
                // Each offset is the axis span times a pixel count, divided by the client width or
                // height. Example: an X axis from 0 to 1000 drawn over 500 px makes 98 px equal
                // 196 units, so the text sits 196 units left of the line. A Y span of 20 over 400
                // px makes 15 px equal 0.75 above the axis minimum.
                annoXr.TextPosition = new DataPoint(annoX.X -
                                                    (plotView.ActualModel.DefaultXAxis.ActualMaximum -
                                                     plotView.ActualModel.DefaultXAxis.ActualMinimum)*98/plotView.ClientArea.Width,
                    plotView.ActualModel.DefaultYAxis.ActualMinimum +
                    (plotView.ActualModel.DefaultYAxis.ActualMaximum -
                     plotView.ActualModel.DefaultYAxis.ActualMinimum)*15/plotView.ClientArea.Height);
                // The arrow's tail sits 30 px left of the line and 10 px above the bottom of the
                // visible Y range, so the arrow slants down toward the foot of the line.
                annoXr.StartPoint = new DataPoint(annoX.X -
                                                  (plotView.ActualModel.DefaultXAxis.ActualMaximum -
                                                   plotView.ActualModel.DefaultXAxis.ActualMinimum)*30/
                                                  plotView.ClientArea.Width,
                    plotView.ActualModel.DefaultYAxis.ActualMinimum + (plotView.ActualModel.DefaultYAxis.ActualMaximum -
                                                                       plotView.ActualModel.DefaultYAxis
                                                                           .ActualMinimum)*10/plotView.ClientArea.Height);
                // The arrow head touches the cursor line at the current Y-axis minimum, the bottom
                // edge of the visible plot.
                annoXr.EndPoint = new DataPoint(annoX.X, plotView.ActualModel.DefaultYAxis.ActualMinimum);
                // F3 gives three decimals, so a cursor at 1234.5 reads "X = 1234.500".
                annoXr.Text = "X = " + annoX.X.ToString("F3");
            }
        }

        /// <summary>
        /// Prepares the range annotation on plotView1's model and attaches the mouse handlers that
        /// drive it. The method can be called again without doubling the annotation or the
        /// handlers.
        /// </summary>
        public void AddGradientMouseClick()
        {
            // The Contains check stops the same annotation instance from being added again on
            // repeated calls.
            if (!plotView1.Model.Annotations.Contains(_rangeGradienAnnotation))
            {
                plotView1.Model.Annotations.Add(_rangeGradienAnnotation);
            }
            // NaN marks that no drag start has been recorded yet.
            _startx = double.NaN;
            // Detaching before attaching leaves each handler subscribed exactly once. Removing a
            // handler that is not attached does nothing in C#, and without this step a second call
            // would fire every handler twice per event.
            plotView1.Model.MouseDown -= ModelOnMouseDown;
            plotView1.Model.MouseMove -= ModelOnMouseMove;
            plotView1.Model.MouseUp -= ModelOnMouseUp;
            plotView1.Model.MouseDown += ModelOnMouseDown;
            plotView1.Model.MouseMove += ModelOnMouseMove;
            plotView1.Model.MouseUp += ModelOnMouseUp;
        }

        /// <summary>
        /// Starts a range at the left-click position. Other buttons fall through unhandled to
        /// OxyPlot's default behaviour.
        /// </summary>
        private void ModelOnMouseDown(object sender, OxyMouseDownEventArgs e)
        {
            if (e.ChangedButton == OxyMouseButton.Left)
            {
                if (_rangeGradienAnnotation != null)
                {
                    // The click's pixel X is converted to data units. Both edges are set to it, so
                    // the range starts with zero width until the mouse moves.
                    _startx = plotView1.ActualModel.DefaultXAxis.InverseTransform(e.Position.X);
                    _rangeGradienAnnotation.MinimumX = _startx;
                    _rangeGradienAnnotation.MaximumX = _startx;
                }
                plotView1.Model.InvalidatePlot(false);
                // Marking the event handled keeps OxyPlot's default mouse-down actions, such as
                // panning or tracking, from acting on the same left click.
                e.Handled = true;
            }
        }

        //update annotations of lineseries
        private void UpdateSeriesAnnotation(PlotView plotView)
        {
            //AnnoX
            if (plotView.ActualModel.Annotations.Any(
                    annotation1 => annotation1.Tag as string == "AnnoX"))
            {
                //query LineAnnotation AnnoX
                var annoX =
                    (LineAnnotation)
                        plotView.ActualModel.Annotations.FirstOrDefault(
                            annotation1 => annotation1.Tag as string == "AnnoX");

                if (annoX == null)
                {
                    throw new ArgumentNullException();
                }

                //query AnnoXvalue
                var annoXvalues =
                    plotView.ActualModel.Annotations.Where(
                        annotation =>
                            !(annotation.Tag as string == "AnnoX" || annotation.Tag as string == "AFRTag" ||
                            annotation.Tag as string == "AnnoXvalue"));
                // The lazy Where query is materialised before anything is removed. Removing from
                // Annotations while the query still enumerates it would throw. This clears old
                // value labels, which carry table names as tags, but keeps the cursor, "AFRTag"
                // and "AnnoXvalue" annotations.
                var annoXvalues1 = annoXvalues as Annotation[] ?? annoXvalues.ToArray();
                var remove = new List<Annotation>();
                foreach (var item in annoXvalues1)
                {
                    remove.Add(item);
                }
                foreach (var item in remove)
                {
                    plotView.Model.Annotations.Remove(item);
                }

                //lineseries data update the newpoint
                if (plotView.Model.Series.Any())
                {
                    // The foreach casts every series to LineSeries, so any other series type
                    // throws InvalidCastException. Each series' Tag must hold a DataTable.
                    foreach (LineSeries series in plotView.ActualModel.Series)
                    {
                        var tank1 = ((DataTable) series.Tag);
                        string datatag;
                        string originaldatatag;
                        // Series colour selects the columns: a black series reads "AFR" against
                        // "RPM", and any other series reads "RPM" against "TIME".
                        if (series.Color.Equals(OxyColors.Black))
                        {
                            datatag = "AFR";
                            originaldatatag = "RPM";
                        }
                        else
                        {
                            datatag = "RPM";
                            originaldatatag = "TIME";
                        }
                        // A null result skips the series. In this cursor branch only black series
                        // get a label, as the check below shows.
                        var seriesLine = customChart1.ConvertToTankDataPoint(tank1, datatag, originaldatatag);
                        if (seriesLine != null)
                        {
                            if (series.Color.Equals(OxyColors.Black))
                            {
                                var seriesLine1 = seriesLine as DataPoint[] ?? seriesLine.ToArray();
                                // The sample nearest the cursor in X is found by ordering on
                                // absolute X distance. An empty sequence yields the default
                                // DataPoint (0,0) instead of failing.
                                var closestPoint = seriesLine1.OrderBy(x => Math.Abs(x.X - annoX.X)).FirstOrDefault();
                                // The cursor's X and that sample's Y are turned into a screen
                                // point. GetNearestPoint with interpolation on returns a hit whose
                                // Index is a fractional position along the series' points.
                                var aXx = plotView.Model.DefaultXAxis.Transform(annoX.X);
                                var aYy = series.Transform(new DataPoint(annoX.X, closestPoint.Y));
                                var result = series.GetNearestPoint(new ScreenPoint(aXx, aYy.Y),
                                    true);
                                var seriesLineToArray = seriesLine1.ToArray();
                                // The index must leave one point on each side, so that A, B and C
                                // all exist. For 10 points that means 1 to 8. Otherwise the whole
                                // method returns, which also leaves any later series unlabelled.
                                if (result.Index > seriesLineToArray.Length - 2 || result.Index < 1)
                                    return;
                                // Flooring picks the middle point of a three-point window.
                                // Example: an index of 4.6 gives B = point 4, A = point 3 and C =
                                // point 5.
                                var roundIndex = (int) (Math.Floor(result.Index));
                                var tankPointA = seriesLineToArray[roundIndex - 1];
                                var tankPointB = seriesLineToArray[roundIndex];
                                var tankPointC = seriesLineToArray[roundIndex + 1];
                                // Writes the three window points and the cursor X to the console.
                                Console.WriteLine("0 : " + tankPointA + " ; 1 : " + tankPointB + " ; 2 : " + tankPointC +
                                          " ; AnnoX : " + annoX.X);

                                var selectPoint = new DataPoint();
                                // Linear interpolation over segment A–B. Example: A=(3000,12),
                                // B=(3100,14) and a cursor at 3050 give (50·2)/100+12 = 13, so the
                                // label point is (3050,13).
                                if (annoX.X >= tankPointA.X && annoX.X <= tankPointB.X)
                                {
                                    var a = tankPointA;
                                    var b = annoX;
                                    var c = tankPointB;
                                    var roundY = (b.X - a.X)*(c.Y - a.Y)/(c.X - a.X) + a.Y;
                                        // y = (x - x1) * (y2 - y1) / (x2 - x1) + y1
                                    selectPoint = new DataPoint(b.X, roundY);
                                    Console.WriteLine("Satu : "+b.X+" ; "+roundY);
                                }
                                else if (annoX.X >= tankPointB.X && annoX.X <= tankPointC.X)
                                {
                                    // When the cursor lies past B, segment B–C is used with the
                                    // same straight-line formula.
                                    var a = tankPointB;
                                    var b = annoX;
                                    var c = tankPointC;
                                    var roundY = (b.X - a.X)*(c.Y - a.Y)/(c.X - a.X) + a.Y;
                                    // y = (x - x1) * (y2 - y1) / (x2 - x1) + y1
                                    selectPoint = new DataPoint(b.X, roundY);
                                    Console.WriteLine("Dua : " + b.X + " ; " + roundY);
                                }
                                else
                                {
                                    // If neither segment holds the cursor, the window moves one
                                    // sample to the right, within the same bounds. If neither
                                    // shifted segment holds it either, no label is added.
                                    roundIndex++;
                                    if (roundIndex > seriesLineToArray.Length - 2)
                                        return;
                                    // The window is rebuilt from the shifted index before both
                                    // segments are tested again.
                                    tankPointA = seriesLineToArray[roundIndex - 1];
                                    tankPointB = seriesLineToArray[roundIndex];
                                    tankPointC = seriesLineToArray[roundIndex + 1];
                                    if (annoX.X >= tankPointA.X && annoX.X <= tankPointB.X)
                                    {
                                        var a = tankPointA;
                                        var b = annoX;
                                        var c = tankPointB;
                                        var roundY = (b.X - a.X)*(c.Y - a.Y)/(c.X - a.X) + a.Y;
                                            // y = (x - x1) * (y2 - y1) / (x2 - x1) + y1
                                        selectPoint = new DataPoint(b.X, roundY);
                                        Console.WriteLine("Tiga : " + b.X + " ; " + roundY);
                                    }
                                    else if (annoX.X >= tankPointB.X && annoX.X <= tankPointC.X)
                                    {
                                        var a = tankPointB;
                                        var b = annoX;
                                        var c = tankPointC;
                                        var roundY = (b.X - a.X)*(c.Y - a.Y)/(c.X - a.X) + a.Y;
                                            // y = (x - x1) * (y2 - y1) / (x2 - x1) + y1
                                        selectPoint = new DataPoint(b.X, roundY);
                                        Console.WriteLine("Empat : " + b.X + " ; " + roundY);
                                    }
                                    else
                                        return;
                                }

                                // The new label is added straight into the model's annotation
                                // collection.
                                var anno2 = plotView.Model.Annotations;
                                // The arrow starts at the interpolated point and ends 30 px to its
                                // left. The text sits 70 px left and is left-aligned. Using the
                                // table name as Tag lets the removal step at the top clear this
                                // label on the next update. F2 shows 13 as "13.00".
                                var combine1 = new ArrowAnnotation
                                {
                                    Color = series.ActualColor,
                                    LineStyle = LineStyle.Solid,
                                    StrokeThickness = 1,
                                    Tag = tank1.TableName,
                                    TextPosition = new DataPoint(
                                        selectPoint.X -
                                        (plotView.Model.DefaultXAxis.ActualMaximum -
                                         plotView.Model.DefaultXAxis.ActualMinimum)*70/plotView.ClientArea.Width,
                                        selectPoint.Y),
                                    StartPoint = selectPoint,
                                    EndPoint =
                                        new DataPoint(
                                            selectPoint.X -
                                            (plotView.Model.DefaultXAxis.ActualMaximum -
                                             plotView.Model.DefaultXAxis.ActualMinimum)*30/plotView.ClientArea.Width,
                                            selectPoint.Y),
                                    Text = selectPoint.Y.ToString("F2"),
                                    TextHorizontalAlignment = HorizontalAlignment.Left,
                                    Veeness = 1
                                };
                                // One label is added per qualifying series, so several black
                                // series give several stacked labels at the cursor.
                                anno2.Add(combine1);
                            }
                        }
                    }
                }
            }
            //Rectangle
            else if (plotView.Model.Annotations.Any(
                    annotation1 => annotation1.Tag as string == "RectangleAnno"))
            {
                //query RectangleAnno
                var annoRectangle =
                    (RectangleAnnotation)
                        plotView.Model.Annotations.FirstOrDefault(
                            annotation1 => annotation1.Tag as string == "RectangleAnno");

                // This guard throws if the tagged annotation found above cannot be read back as a
                // RectangleAnnotation. The RectangleAnnotation cast itself throws first when the
                // type does not match.
                if (annoRectangle == null)
                {
                    throw new ArgumentNullException();
                }

                //query AnnoXvalue
                var annoXvalues =
                    plotView.Model.Annotations.Where(
                        annotation =>
                            !(annotation.Tag as string == "AnnoX" || annotation.Tag as string == "RectangleAnno"));
                // Only the cursor line and the rectangle survive this pass. Unlike the cursor
                // branch, "AFRTag" and "AnnoXvalue" annotations are removed here as well.
                var annoXvalues1 = annoXvalues as Annotation[] ?? annoXvalues.ToArray();
                var remove = new List<Annotation>();
                foreach (var item in annoXvalues1)
                {
                    remove.Add(item);
                }
                foreach (var item in remove)
                {
                    plotView.Model.Annotations.Remove(item);
                }

                //lineseries data update the newpoint
                if (plotView.Model.Series.Any())
                {
                    // In the rectangle branch every series is labelled, whatever its colour, at
                    // both the right edge and the left edge of the rectangle.
                    foreach (LineSeries series in plotView.ActualModel.Series)
                    {
                        var tank1 = ((DataTable) series.Tag);
                        string datatag;
                        string originaldatatag;
                        if (series.Color.Equals(OxyColors.Black))
                        {
                            datatag = "AFR";
                            originaldatatag = "RPM";
                        }
                        else
                        {
                            datatag = "RPM";
                            originaldatatag = "TIME";
                        }
                        var seriesLine = customChart1.ConvertToTankDataPoint(tank1, datatag, originaldatatag);
                        // Logs the converted sequence object to the console before the null check.
                        Console.WriteLine("item : " +  seriesLine );
                        if (seriesLine != null)
                        {
                            var seriesLine1 = seriesLine as DataPoint[] ?? seriesLine.ToArray();
                            // Same nearest-sample lookup as in the cursor branch, aimed at the
                            // rectangle's right edge, MaximumX.
                            var closestPoint = seriesLine1.OrderBy(x => Math.Abs(x.X - annoRectangle.MaximumX)).FirstOrDefault();
                            var aXx = plotView.Model.DefaultXAxis.Transform(annoRectangle.MaximumX);
                            var aYy = series.Transform(new DataPoint(annoRectangle.MaximumX, closestPoint.Y));
                            var result = series.GetNearestPoint(new ScreenPoint(aXx, aYy.Y),
                                true);
                            var seriesLineToArray = seriesLine1.ToArray();
                            // Returning here skips this series' left-edge label as well as all
                            // remaining series.
                            if (result.Index > seriesLineToArray.Length - 2 || result.Index < 1)
                                return;
                            // Floor of the fractional hit index picks the middle point, with one
                            // neighbour on each side.
                            var roundIndex = (int) (Math.Floor(result.Index));
                            var tankPointA = seriesLineToArray[roundIndex - 1];
                            var tankPointB = seriesLineToArray[roundIndex];
                            var tankPointC = seriesLineToArray[roundIndex + 1];

                            var selectPoint = new DataPoint();
                            // Interpolates the series at MaximumX over segment A–B, using the same
                            // formula as the cursor label.
                            if (annoRectangle.MaximumX >= tankPointA.X && annoRectangle.MaximumX <= tankPointB.X)
                            {
                                var a = tankPointA;
                                var maxx = annoRectangle.MaximumX;
                                var c = tankPointB;
                                var roundMaxY = (maxx - a.X)*(c.Y - a.Y)/(c.X - a.X) + a.Y;
                                // y = (x - x1) * (y2 - y1) / (x2 - x1) + y1
                                selectPoint = new DataPoint(maxx, roundMaxY);
                            }
                            else if (annoRectangle.MaximumX >= tankPointB.X && annoRectangle.MaximumX <= tankPointC.X)
                            {
                                // Segment B–C is used when the right edge lies past point B.
                                var a = tankPointB;
                                var maxx = annoRectangle.MaximumX;
                                var c = tankPointC;
                                var roundMaxY = (maxx - a.X)*(c.Y - a.Y)/(c.X - a.X) + a.Y;
                                // y = (x - x1) * (y2 - y1) / (x2 - x1) + y1
                                selectPoint = new DataPoint(maxx, roundMaxY);
                            }
                            else
                            {
                                // Shifts the window one sample right, as in the cursor branch,
                                // before testing again.
                                roundIndex++;
                                // The shifted window must still leave a point after B, or no
                                // right-edge label is made.
                                if (roundIndex > seriesLineToArray.Length - 2)
                                    return;
                                tankPointA = seriesLineToArray[roundIndex - 1];
                                tankPointB = seriesLineToArray[roundIndex];
                                tankPointC = seriesLineToArray[roundIndex + 1];
                                // Both segments are retested with the shifted points. If neither
                                // holds MaximumX, the method returns.
                                if (annoRectangle.MaximumX >= tankPointA.X && annoRectangle.MaximumX <= tankPointB.X)
                                {
                                    var a = tankPointA;
                                    var maxx = annoRectangle.MaximumX;
                                    var c = tankPointB;
                                    var roundMaxY = (maxx - a.X)*(c.Y - a.Y)/(c.X - a.X) + a.Y;
                                    // y = (x - x1) * (y2 - y1) / (x2 - x1) + y1
                                    selectPoint = new DataPoint(maxx, roundMaxY);
                                }
                                else if (annoRectangle.MaximumX >= tankPointB.X && annoRectangle.MaximumX <= tankPointC.X)
                                {
                                    var a = tankPointB;
                                    var maxx = annoRectangle.MaximumX;
                                    var c = tankPointC;
                                    var roundMaxY = (maxx - a.X)*(c.Y - a.Y)/(c.X - a.X) + a.Y;
                                    // y = (x - x1) * (y2 - y1) / (x2 - x1) + y1
                                    selectPoint = new DataPoint(maxx, roundMaxY);
                                }
                                else
                                    return;
                            }

                            // The right-edge label goes into the same model annotation collection.
                            var anno2 = plotView.Model.Annotations;
                            // The arrow runs from 30 px right of the point back to the point. Its
                            // left-aligned text starts at the tail, so it reads outward to the
                            // right of the rectangle.
                            var combine1 = new ArrowAnnotation
                            {
                                Color = series.ActualColor,
                                LineStyle = LineStyle.Solid,
                                StrokeThickness = 1,
                                Tag = tank1.TableName,
                                TextPosition =
                                    new DataPoint(selectPoint.X +
                                                  (plotView.Model.DefaultXAxis.ActualMaximum -
                                                   plotView.Model.DefaultXAxis.ActualMinimum)*30/
                                                  plotView.ClientArea.Width, selectPoint.Y),
                                //try to make pixel distance from point to point which when zoom of chart == same distance
                                StartPoint =
                                    new DataPoint(selectPoint.X +
                                                  (plotView.Model.DefaultXAxis.ActualMaximum -
                                                   plotView.Model.DefaultXAxis.ActualMinimum)*30/
                                                  plotView.ClientArea.Width, selectPoint.Y),
                                EndPoint =
                                    selectPoint,
                                Text = selectPoint.Y.ToString("F2"),
                                TextHorizontalAlignment = HorizontalAlignment.Left,
                                Veeness = 1
                            };
                            // The right-edge label is added before the left edge is processed, so
                            // it stays even if the left-edge lookup returns early.
                            anno2.Add(combine1);

                            // The left edge, MinimumX, repeats the lookup with the same converted
                            // points. Its nearest sample is found afresh because the two edges can
                            // be far apart.
                            var closestPoint1 = seriesLine1.OrderBy(x => Math.Abs(x.X - annoRectangle.MinimumX)).FirstOrDefault();
                            // The screen X of the left edge is combined with the screen Y of the
                            // nearest sample to form the hit-test point.
                            var anno1 =
                                plotView.Model.DefaultXAxis.Transform(annoRectangle.MinimumX);
                            var anno2x =
                                series.Transform(new DataPoint(annoRectangle.MinimumX, closestPoint1.Y));
                            // A second interpolated hit test gives the fractional index near the
                            // left edge.
                            var result1 = series.GetNearestPoint(new ScreenPoint(anno1, anno2x.Y),
                                true);
                            // The same one-point margin applies. An out-of-range index drops the
                            // left label and stops all later series.
                            if (result1.Index > seriesLineToArray.Length - 2 || result1.Index < 1)
                                return;
                            // Floor of the hit index gives the middle point of the left-edge
                            // window.
                            var roundIndex1 = (int) (Math.Floor(result1.Index));
                            var tankPointA1 = seriesLineToArray[roundIndex1 - 1];
                            var tankPointB1 = seriesLineToArray[roundIndex1];
                            var tankPointC1 = seriesLineToArray[roundIndex1 + 1];

                            var selectPoint1 = new DataPoint();
                            // Interpolates at MinimumX over A1–B1. Example: A1=(2000,10),
                            // B1=(2200,16) and MinimumX=2050 give 50·6/200+10 = 11.5.
                            if (annoRectangle.MinimumX >= tankPointA1.X && annoRectangle.MinimumX <= tankPointB1.X)
                            {
                                var a = tankPointA1;
                                var maxx = annoRectangle.MinimumX;
                                var c = tankPointB1;
                                var roundMaxY = (maxx - a.X)*(c.Y - a.Y)/(c.X - a.X) + a.Y;
                                // y = (x - x1) * (y2 - y1) / (x2 - x1) + y1
                                selectPoint1 = new DataPoint(maxx, roundMaxY);
                            }
                            else if (annoRectangle.MinimumX >= tankPointB1.X && annoRectangle.MinimumX <= tankPointC1.X)
                            {
                                // Falls to segment B1–C1 when the left edge lies past point B1.
                                var a = tankPointB1;
                                var maxx = annoRectangle.MinimumX;
                                var c = tankPointC1;
                                var roundMaxY = (maxx - a.X)*(c.Y - a.Y)/(c.X - a.X) + a.Y;
                                // y = (x - x1) * (y2 - y1) / (x2 - x1) + y1
                                selectPoint1 = new DataPoint(maxx, roundMaxY);
                            }
                            else
                            {
                                // Shifts the left-edge window one sample right and retests it
                                // within the same bounds.
                                roundIndex1++;
                                if (roundIndex1 > seriesLineToArray.Length - 2)
                                    return;
                                // Rebuilds the three left-edge points from the shifted index.
                                tankPointA1 = seriesLineToArray[roundIndex1 - 1];
                                tankPointB1 = seriesLineToArray[roundIndex1];
                                tankPointC1 = seriesLineToArray[roundIndex1 + 1];
                                // If neither shifted segment holds MinimumX, the method returns
                                // and later series get no labels.
                                if (annoRectangle.MinimumX >= tankPointA1.X && annoRectangle.MinimumX <= tankPointB1.X)
                                {
                                    var a = tankPointA1;
                                    var maxx = annoRectangle.MinimumX;
                                    var c = tankPointB1;
                                    var roundMaxY = (maxx - a.X)*(c.Y - a.Y)/(c.X - a.X) + a.Y;
                                    // y = (x - x1) * (y2 - y1) / (x2 - x1) + y1
                                    selectPoint1 = new DataPoint(maxx, roundMaxY);
                                }
                                else if (annoRectangle.MinimumX >= tankPointB1.X && annoRectangle.MinimumX <= tankPointC1.X)
                                {
                                    var a = tankPointB1;
                                    var maxx = annoRectangle.MinimumX;
                                    var c = tankPointC1;
                                    var roundMaxY = (maxx - a.X)*(c.Y - a.Y)/(c.X - a.X) + a.Y;
                                    // y = (x - x1) * (y2 - y1) / (x2 - x1) + y1
                                    selectPoint1 = new DataPoint(maxx, roundMaxY);
                                }
                                else
                                    return;
                            }

                            // The left-edge label goes into the same collection as the right-edge
                            // one.
                            var anno = plotView.Model.Annotations;
                            // This mirrors the right-edge label. The arrow runs from 30 px left of
                            // the point to the point. Right-aligned text ends at the tail, so it
                            // extends outward to the left of the rectangle.
                            var combine = new ArrowAnnotation
                            {
                                Color = series.ActualColor,
                                LineStyle = LineStyle.Solid,
                                StrokeThickness = 1,
                                Tag = tank1.TableName,
                                TextPosition =
                                    new DataPoint(selectPoint1.X -
                                                  (plotView.Model.DefaultXAxis.ActualMaximum -
                                                   plotView.Model.DefaultXAxis.ActualMinimum)*30/
                                                  plotView.ClientArea.Width, selectPoint1.Y),
                                StartPoint =
                                    new DataPoint(selectPoint1.X -
                                                  (plotView.Model.DefaultXAxis.ActualMaximum -
                                                   plotView.Model.DefaultXAxis.ActualMinimum)*30/
                                                  plotView.ClientArea.Width, selectPoint1.Y),
                                EndPoint =
                                    selectPoint1,
                                Text = selectPoint1.Y.ToString("F2"),
                                TextHorizontalAlignment = HorizontalAlignment.Right,
                                Veeness = 1
                            };
                            // Each series gets its left-edge label only after its right-edge label
                            // has been added.
                            anno.Add(combine);
                        }
                    }
                }
            }
        }
    }
}
