/*
 * Keeps one vertical cursor and one X-axis zoom in step across ten plot views, and mirrors the
 * cursor's value into a text label and a grid cell selection. PlotCursor adds or moves a line
 * tagged "AnnoX" in every model in _anoControls and hooks ActualModelOnUpdated to each model's
 * Updating event. On each update that handler places the line again, stepping it while timer1 runs
 * or otherwise re-deriving it from the stored screen X, and then calls UpdateSeriesAnnotation1.
 * That method reads the point under the cursor from the first series and writes it into a "Value"
 * text annotation; while the timer is stopped, it also turns TPS and RPM into a row and column
 * selection in five grids. Both zoom handlers zoom every plot alike, redraw them, then write the
 * visible X span as a percentage into label28.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MoreLinq;
using OxyPlot;
using OxyPlot.Annotations;
using OxyPlot.Axes;
using OxyPlot.Series;
using OxyPlot.WindowsForms;

namespace Tortabex
{
    public partial class DisplayDataLogger : Form
    {
        /// <summary>
        /// Record index into arr_data, which holds 10 entries per record; entry index*10 is read as
        /// a TPS row and index*10+1 as an RPM column.
        /// </summary>
        int posisi_data_point;
        /// <summary>
        /// Models that receive the shared cursor line and the Updating subscription.
        /// </summary>
        private readonly List<PlotModel> _anoControls;

        /// <summary>
        /// Last click position in screen pixels, not data units; each model converts it with its
        /// own X axis when it updates.
        /// </summary>
        private double _pointerXval;
        /// <summary>
        /// Screen position of the cursor after it is stepped 10 X units while timer1 runs.
        /// </summary>
        private double _pointerXvalOffset;

        string[] arr_data;
        /// <summary>
        /// Divided by 10 to give the denominator of the zoom percentage in tulis_div.
        /// </summary>
        int jumlah_data_logger;

        private DataGridView dgv_live;
        private DataGridView dgv_live_afr;
        private DataGridView dgv_live_map;
        private DataGridView dgv_live_bm;
        private DataGridView dgv_live_it;

        /// <summary>
        /// Rounded TPS and RPM values last read under the cursor, turned into grid row and column
        /// indexes when the timer is stopped.
        /// </summary>
        int ano_posisi_tps;
        int ano_posisi_rpm;
        int ano_posisi_rpm_ig;

        /// <summary>
        /// Visible X range of the first plot with a created handle, filled by hitung_maks_min.
        /// </summary>
        double actual_min;
        double actual_maks;

        /// <summary>
        /// Each view is paired with its X axis; the zoom handlers reach the axis through
        /// Model.DefaultXAxis, while hitung_maks_min reads these paired fields.
        /// </summary>
        private readonly PlotView _afrPlot;
        private readonly LinearAxis _afrAxisX;

        private readonly PlotView _tpsPlot;
        private readonly LinearAxis _tpsAxisX;

        private readonly PlotView _eotPlot;
        private readonly LinearAxis _eotAxisX;

        private readonly PlotView _rpmPlot;
        private readonly LinearAxis _rpmAxisX;

        private readonly PlotView _batPlot;
        private readonly LinearAxis _batAxisX;

        private readonly PlotView _mapPlot;
        private readonly LinearAxis _mapAxisX;

        private readonly PlotView _fuelPlot;
        private readonly LinearAxis _fuelAxisX;

        private readonly PlotView _bmPlot;
        private readonly LinearAxis _bmAxisX;

        private readonly PlotView _igPlot;
        private readonly LinearAxis _igAxisX;

        private readonly PlotView _itPlot;
        private readonly LinearAxis _itAxisX;

        private CheckBox CBtps;
        private CheckBox CBrpm;
        private Timer timer1;
        private Label label28;
        
        private void PlotCursor(IPlotView plotView, IController controller, OxyMouseDownEventArgs arg3)
        {
            // Only the clicked view's model is checked: if it has no "AnnoX" line, a new line is
            // added to every model in _anoControls, otherwise the existing lines are moved.
            if (plotView.ActualModel.Annotations.All(annotation => annotation.Tag as string != "AnnoX"))
            {
                foreach (PlotModel annotationModel in _anoControls)
                {
                    // The click is converted with the clicked view's axis, so every plot gets a
                    // line at the same data X.
                    annotationModel.Annotations.Add(new LineAnnotation
                    {
                        Type = LineAnnotationType.Vertical,
                        X = plotView.ActualModel.DefaultXAxis.InverseTransform(arg3.Position.X),
                        Color = OxyColors.Black,
                        LineStyle = LineStyle.Solid,
                        Tag = "AnnoX"
                    });
                    _pointerXval = arg3.Position.X;

                    // Removing before adding keeps at most one subscription of the handler per
                    // model, however often a new line is added.
                    annotationModel.Updating -= ActualModelOnUpdated;
                    annotationModel.Updating += ActualModelOnUpdated;
                }
            }
            else
            {
                foreach (PlotModel annotationModel in _anoControls)
                {
                    // Update to new position
                    var la =
                        (LineAnnotation)
                            annotationModel.Annotations.FirstOrDefault(
                                annotation => annotation.Tag as string == "AnnoX");
                    // Models with no cursor line or no X axis are skipped rather than failing the
                    // loop.
                    if (la != null && annotationModel.DefaultXAxis != null)
                        la.X = annotationModel.DefaultXAxis.InverseTransform(arg3.Position.X);
                    _pointerXval = arg3.Position.X;
                }
            }
            // Redrawing without refreshing data runs each model's update, which is what raises
            // Updating and lets ActualModelOnUpdated reposition the lines and labels.
            _tpsPlot.InvalidatePlot(false);
            _rpmPlot.InvalidatePlot(false);
            _fuelPlot.InvalidatePlot(false);
            _bmPlot.InvalidatePlot(false);
            _igPlot.InvalidatePlot(false);
            _itPlot.InvalidatePlot(false);
            _afrPlot.InvalidatePlot(false);
            _eotPlot.InvalidatePlot(false);
            _batPlot.InvalidatePlot(false);
            _mapPlot.InvalidatePlot(false);
        }

        /// <summary>
        /// Runs on every Updating of a subscribed model, so it fires on cursor clicks, zooms and
        /// any other redraw.
        /// </summary>
        private void ActualModelOnUpdated(object sender, EventArgs eventArgs)
        {
            var actualModel = (PlotModel)sender;
            if (
                actualModel.Annotations.Any( annotation => annotation.Tag as string == "AnnoX"))
            {
                var anoControlAnnotation =
                   (LineAnnotation)
                       actualModel.Annotations.FirstOrDefault(
                           annotation => annotation.Tag as string == "AnnoX");
                if (anoControlAnnotation != null)
                {
                    if (timer1.Enabled)
                    {
                        if (actualModel.DefaultXAxis != null)
                        {
                            _pointerXvalOffset = actualModel.DefaultXAxis.Transform(10 + anoControlAnnotation.X);
                            anoControlAnnotation.X = actualModel.DefaultXAxis.InverseTransform(_pointerXvalOffset);
                        }
                    }
                    else
                    {
                        // When the timer is stopped the line is rebuilt from the stored pixel X,
                        // so after a zoom it keeps its screen position and its data X changes.
                        if (actualModel.DefaultXAxis != null)
                            anoControlAnnotation.X = actualModel.DefaultXAxis.InverseTransform(_pointerXval);
                    }
                }
                UpdateSeriesAnnotation1(actualModel.PlotView);
            }
        }

        private void UpdateSeriesAnnotation1(IPlotView plotView)
        {
            if (plotView.ActualModel.DefaultXAxis == null) { return; }
            var anno = plotView.ActualModel.Annotations.FirstOrDefault(annotation => annotation.Tag as string == "AnnoX")   ;
            if (anno != null)
            {
                var lineAnno = (LineAnnotation) anno;
                TextAnnotation textAnno =
                (TextAnnotation)
                plotView.ActualModel.Annotations.FirstOrDefault(
                annotation => annotation.Tag as string == "Value");
                // Series[0] is assumed to be a LineSeries; its Tag picks the number format below,
                // and an empty series leaves the label untouched.
                var linedot = (LineSeries)plotView.ActualModel.Series[0];
                if (linedot.Points.Count == 0) return;
                // The cursor X, truncated, is used as an index into Points. This assumes
                // point n sits at X = n. Out-of-range values are clamped to the first or last
                // point, for example X = -3 gives point 0.
                var x = (int)lineAnno.X;
                if (x >= linedot.Points.Count) { x = linedot.Points.Count - 1; }
                else if (x < 0) { x = 0; }
                var dataPoint = linedot.Points[x];
                if (textAnno != null)
                {
                    // Places the label about 60 pixels right of the point and 60 pixels above the
                    // Y minimum, in data units: with X shown from 0 to 600 over 1200 pixels, the
                    // offset is 600*60/1200 = 30.
                    textAnno.TextPosition =
                    new DataPoint(dataPoint.X + ((plotView.ActualModel.DefaultXAxis.ActualMaximum - plotView.ActualModel.DefaultXAxis.ActualMinimum) * 60) / plotView.ClientArea.Width,
                    ((plotView.ActualModel.DefaultYAxis.ActualMaximum - plotView.ActualModel.DefaultYAxis.ActualMinimum) * 60) / plotView.ActualModel.Height + plotView.ActualModel.DefaultYAxis.ActualMinimum);

                    // F2 gives two decimals and N0 a rounded integer with group separators; TPS
                    // and RPM also keep their rounded value for the grid lookup, and an unknown
                    // tag leaves the old text.
                    switch ((linedot.Tag as string))
                    {
                        case "AFR":
                            textAnno.Text = dataPoint.Y.ToString("F2");
                            break;
                        case "TPS":
                            textAnno.Text = dataPoint.Y.ToString("N0");
                            ano_posisi_tps = (Convert.ToInt32(Math.Round(dataPoint.Y)));
                            break;
                        case "EOT":
                            textAnno.Text = dataPoint.Y.ToString("F2");
                            break;
                        case "RPM":
                            textAnno.Text = dataPoint.Y.ToString("N0");
                            ano_posisi_rpm_ig = ano_posisi_rpm = (Convert.ToInt32(Math.Round(dataPoint.Y)));
                            break;
                        case "MAP":
                            textAnno.Text = dataPoint.Y.ToString("F2");
                            break;
                        case "BAT":
                            textAnno.Text = dataPoint.Y.ToString("F2");
                            break;
                        case "FUEL":
                            textAnno.Text = dataPoint.Y.ToString("N0");
                            break;
                        case "BASEMAP":
                            textAnno.Text = dataPoint.Y.ToString("F2");
                            break;
                        case "IGNITIONTIMING":
                            textAnno.Text = dataPoint.Y.ToString("F2");
                            break;
                        case "INJECTORTIMING":
                            textAnno.Text = dataPoint.Y.ToString("N0");
                            break;
                        default:
                            break;
                    }
                        
                }
                else
                {
                    // The first call creates the label tagged "Value", so later calls find it and
                    // only move it and change its text.
                    var textAnnotation = new TextAnnotation
                    {
                        StrokeThickness = 1,
                        Tag = "Value",
                        TextPosition =
                            new DataPoint(
                                dataPoint.X +
                                ((plotView.ActualModel.DefaultXAxis.ActualMaximum -
                                  plotView.ActualModel.DefaultXAxis.ActualMinimum)*60)/
                                plotView.ClientArea.Width,
                                ((plotView.ActualModel.DefaultYAxis.ActualMaximum -
                                  plotView.ActualModel.DefaultYAxis.ActualMinimum)*60)/
                                plotView.ActualModel.Height + plotView.ActualModel.DefaultYAxis.ActualMinimum),
                        TextHorizontalAlignment = OxyPlot.HorizontalAlignment.Left,
                        Background = OxyColors.White
                    };
                    switch ((linedot.Tag as string))
                    {
                        case "AFR":
                            textAnnotation.Text = dataPoint.Y.ToString("F2");
                            break;
                        case "TPS":
                            textAnnotation.Text = dataPoint.Y.ToString("N0");
                            ano_posisi_tps = (Convert.ToInt32(Math.Round(dataPoint.Y)));
                            break;
                        case "EOT":
                            textAnnotation.Text = dataPoint.Y.ToString("F2");
                            break;
                        case "RPM":
                            textAnnotation.Text = dataPoint.Y.ToString("N0");
                            ano_posisi_rpm_ig = ano_posisi_rpm = (Convert.ToInt32(Math.Round(dataPoint.Y)));
                            break;
                        case "MAP":
                            textAnnotation.Text = dataPoint.Y.ToString("F2");
                            break;
                        case "BAT":
                            textAnnotation.Text = dataPoint.Y.ToString("F2");
                            break;
                        case "FUEL":
                            textAnnotation.Text = dataPoint.Y.ToString("N0");
                            break;
                        case "BASEMAP":
                            textAnnotation.Text = dataPoint.Y.ToString("F2");
                            break;
                        case "IGNITIONTIMING":
                            textAnnotation.Text = dataPoint.Y.ToString("F2");
                            break;
                        case "INJECTORTIMING":
                            textAnnotation.Text = dataPoint.Y.ToString("N0");
                            break;
                        default:
                            break;
                    }
                    plotView.ActualModel.Annotations.Add(textAnnotation);
                }

                // Grids follow the cursor only while the timer is stopped.
                if (!timer1.Enabled)
                {
                    //TPS
                    int posisi_tps = -1;
                    // TPS to row: 0 gives 0, 2 gives 1, 100 gives 20, and 3 to 99 give v/5+1, for
                    // example 37 gives 8; 1, negatives and values over 100 keep -1.
                    if (ano_posisi_tps == 0) { posisi_tps = 0; }
                    else if (ano_posisi_tps==2) { posisi_tps = 1; }
                    else if (ano_posisi_tps == 100) { posisi_tps = 20; }
                    else if (ano_posisi_tps > 2 && ano_posisi_tps < 100)
                    {
                        posisi_tps = (ano_posisi_tps/5)+1;
                    }
                    //RPM INJ
                    int posisi_rpm=-1;
                    // Integer division truncates: 3000 rpm gives column 3000/250-4 = 8, and 1100
                    // rpm gives 0.
                    posisi_rpm = (ano_posisi_rpm / 250) - 4;
                    //RPM IG
                    int posisi_rpm_ig = -1;
                    // Coarser 500-rpm steps: 3000 rpm gives 3000/500-2 = 4.
                    posisi_rpm_ig = (ano_posisi_rpm_ig/500)-2;
                        

                    //Condition
                    if (!(CBtps.Checked))
                    {
                        posisi_tps = Convert.ToInt32(arr_data[posisi_data_point * 10]);
                    }
                    if (!(CBrpm.Checked))
                    {
                        posisi_rpm = Convert.ToInt32(arr_data[posisi_data_point * 10+1]);
                        // Turns the stored column back into rpm with col*250+1000, which undoes
                        // /250-4, then applies /500-2: column 8 gives 3000 rpm, then 4.
                        posisi_rpm_ig = (Convert.ToInt32(arr_data[posisi_data_point * 10 + 1])*250+1000)/500-2;
                    }
                    // A row or column outside a grid, such as -1, throws; the empty catch leaves
                    // every grid's current cell as it was, and grids after the failing one are not
                    // updated.
                    try
                    {
                        dgv_live.CurrentCell = dgv_live.Rows[posisi_tps].Cells[posisi_rpm];
                        dgv_live_afr.CurrentCell = dgv_live_afr.Rows[posisi_tps].Cells[posisi_rpm];
                        dgv_live_bm.CurrentCell = dgv_live_bm.Rows[posisi_tps].Cells[posisi_rpm];
                        dgv_live_it.CurrentCell = dgv_live_it.Rows[posisi_tps].Cells[posisi_rpm];
                        dgv_live_map.CurrentCell = dgv_live_map.Rows[posisi_tps].Cells[posisi_rpm];
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

         /// <summary>
         /// Zooms all plots together around the data X under the mouse, taken from the view that
         /// got the wheel event.
         /// </summary>
         private void HandleZoomByWheel(IPlotView view, OxyMouseWheelEventArgs args, double factor = 1.0)
        {
            const double delta = 0.001;
            // One notch of Delta 120 gives coef 1 + 120*0.001 = 1.12, zooming in; -120 gives 0.88,
            // zooming out; the floor of 0.1 stops very large negative deltas from producing a zero
            // or negative factor.
            double x = args.Delta * delta * factor;
            var xval = view.ActualModel.DefaultXAxis.InverseTransform(args.Position.X);
            double coef = x;
            coef = 1 + coef;
            if (coef < 0.1) coef = 0.1;

            // Each plot is null-checked on its own, so a plot with no X axis is left out and the
            // rest still zoom.
            if (_afrPlot.Model.DefaultXAxis != null)
                _afrPlot.Model.DefaultXAxis.ZoomAt(coef, xval);
            if (_mapPlot.Model.DefaultXAxis != null)
                _mapPlot.Model.DefaultXAxis.ZoomAt(coef,xval);
            if (_tpsPlot.Model.DefaultXAxis != null)
                _tpsPlot.Model.DefaultXAxis.ZoomAt(coef,xval);
            if (_rpmPlot.Model.DefaultXAxis != null)
                _rpmPlot.Model.DefaultXAxis.ZoomAt(coef,xval);
            if (_eotPlot.Model.DefaultXAxis != null)
                _eotPlot.Model.DefaultXAxis.ZoomAt(coef,xval);
            if (_batPlot.Model.DefaultXAxis != null)
                _batPlot.Model.DefaultXAxis.ZoomAt(coef,xval);
            if (_fuelPlot.Model.DefaultXAxis != null)
                _fuelPlot.Model.DefaultXAxis.ZoomAt(coef,xval);
            if (_bmPlot.Model.DefaultXAxis != null)
                _bmPlot.Model.DefaultXAxis.ZoomAt(coef,xval);
            if (_igPlot.Model.DefaultXAxis != null)
                _igPlot.Model.DefaultXAxis.ZoomAt(coef, xval);
            if( _itPlot.Model.DefaultXAxis != null)
                _itPlot.Model.DefaultXAxis.ZoomAt(coef, xval);
            _rpmPlot.InvalidatePlot(false);
            _tpsPlot.InvalidatePlot(false);
            _afrPlot.InvalidatePlot(false);
            _mapPlot.InvalidatePlot(false);
            _eotPlot.InvalidatePlot(false);
            _batPlot.InvalidatePlot(false);
            _fuelPlot.InvalidatePlot(false);
            _igPlot.InvalidatePlot(false);
            _bmPlot.InvalidatePlot(false);
            _itPlot.InvalidatePlot(false);

            // The range is read again after zooming so the percentage matches the new view.
            hitung_maks_min();
            tulis_div(actual_maks - actual_min, jumlah_data_logger / 10);
        }

        /// <summary>
        /// Marks the input handled and zooms all axes of every plot, including Y, about their
        /// centres; delta 1 gives factor 1.12 and -1 gives 0.88.
        /// </summary>
        private void HandleZoomCenter(IPlotView view, OxyInputEventArgs args, double delta)
        {
            args.Handled = true;

            _afrPlot.ActualModel.ZoomAllAxes(1 + delta * 0.12);
            _tpsPlot.ActualModel.ZoomAllAxes(1 + delta * 0.12);
            _eotPlot.ActualModel.ZoomAllAxes(1 + delta * 0.12);
            _rpmPlot.ActualModel.ZoomAllAxes(1 + delta * 0.12);
            _batPlot.ActualModel.ZoomAllAxes(1 + delta * 0.12);
            _mapPlot.ActualModel.ZoomAllAxes(1 + delta * 0.12);
            _fuelPlot.ActualModel.ZoomAllAxes(1 + delta * 0.12);
            _bmPlot.ActualModel.ZoomAllAxes(1 + delta * 0.12);
            _igPlot.ActualModel.ZoomAllAxes(1 + delta * 0.12);
            _itPlot.ActualModel.ZoomAllAxes(1 + delta * 0.12);

            _afrPlot.InvalidatePlot(false);
            _tpsPlot.InvalidatePlot(false);
            _eotPlot.InvalidatePlot(false);
            _rpmPlot.InvalidatePlot(false);
            _batPlot.InvalidatePlot(false);
            _mapPlot.InvalidatePlot(false);
            _fuelPlot.InvalidatePlot(false);
            _bmPlot.InvalidatePlot(false);
            _igPlot.InvalidatePlot(false);
            _itPlot.InvalidatePlot(false);

            hitung_maks_min();
            tulis_div(actual_maks - actual_min, jumlah_data_logger / 10);

        }

        /// <summary>
        /// Casts the visible range to int before multiplying, so fractions are dropped: range 250.7
        /// with a maximum of 1000 gives 250*100/1000 = 25, shown as "25%", and anything above 100
        /// is shown as 100; a maximum below 1 becomes 0 after the cast, and the integer division
        /// then throws DivideByZeroException.
        /// </summary>
        private void tulis_div(double actual_data, double maks_data)
        {
            int div = ((int)actual_data * 100) / ((int)maks_data);
            if (div > 100) div = 100;
            label28.Text = Convert.ToString(div) + "%";
        }

        /// <summary>
        /// Takes the range from the first plot, in the fixed order TPS, RPM, AFR, MAP, EOT, FUEL,
        /// BAT, IG, IT, BM, whose window handle exists; if none exists, the previous values stay.
        /// </summary>
        private void hitung_maks_min()
        {
            if (_tpsPlot.IsHandleCreated){ actual_min = _tpsAxisX.ActualMinimum; actual_maks = _tpsAxisX.ActualMaximum; }
            else if (_rpmPlot.IsHandleCreated) { actual_min = _rpmAxisX.ActualMinimum; actual_maks = _rpmAxisX.ActualMaximum; }
            else if (_afrPlot.IsHandleCreated) {actual_min = _afrAxisX.ActualMinimum;actual_maks = _afrAxisX.ActualMaximum;}
            else if (_mapPlot.IsHandleCreated) {actual_min = _mapAxisX.ActualMinimum; actual_maks = _mapAxisX.ActualMaximum;}
            else if (_eotPlot.IsHandleCreated) {actual_min = _eotAxisX.ActualMinimum; actual_maks = _eotAxisX.ActualMaximum;}
            else if (_fuelPlot.IsHandleCreated) { actual_min = _fuelAxisX.ActualMinimum; actual_maks = _fuelAxisX.ActualMaximum; }
            else if (_batPlot.IsHandleCreated) { actual_min = _batAxisX.ActualMinimum; actual_maks = _batAxisX.ActualMaximum; }
            else if (_igPlot.IsHandleCreated) { actual_min = _igAxisX.ActualMinimum; actual_maks = _igAxisX.ActualMaximum; }
            else if (_itPlot.IsHandleCreated) { actual_min = _itAxisX.ActualMinimum; actual_maks = _itAxisX.ActualMaximum; }
            else if (_bmPlot.IsHandleCreated) { actual_min = _bmAxisX.ActualMinimum; actual_maks = _bmAxisX.ActualMaximum; }
        }
    }
}
