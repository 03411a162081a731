/*
 * Keeps ten OxyPlot charts scrolling together along the X direction. PanGraphRightClick wires each
 * chart's model so that a left-button press with Ctrl held records the pointer's X. Each later
 * mouse move pans every chart by the distance moved and redraws them all, and any mouse release
 * ends the drag. The drag origin is one local variable captured by all thirty handlers, so a drag
 * started on one chart can be carried on by moves reported by any chart. HandlePan does the same
 * shift-and-redraw for a pan given as fractions of a plot area, in both directions.
 */
#region Imports

using System.Windows.Forms;
using System.Collections.Generic;
using MoreLinq;
using Point = System.Drawing.Point;
using graphData = System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<double, double>>;
using OxyPlot;
using OxyPlot.Series;
using ArrowAnnotation = OxyPlot.Annotations.ArrowAnnotation;
using OxyPlot.WindowsForms;
using PlotView = OxyPlot.WindowsForms.PlotView;

#endregion

namespace Tortabex
{
    public partial class DisplayDataLogger
    {
        private void PanGraphRightClick()
        {
            // Drag origin in screen X, shared by every handler below; NaN means no drag is in
            // progress, which is what the move handlers test for.
            var startx = double.NaN;

            _afrPlot.Model.MouseDown += (s, e) =>
            {
                // Only a Ctrl+left press starts a drag; any other press returns without setting
                // Handled, so the chart's own mouse handling still gets it. Marking this press
                // handled keeps OxyPlot from also acting on it with its default behaviour.
                if (e.ChangedButton != OxyMouseButton.Left || !e.IsControlDown) return;
                startx = e.Position.X;
                e.Handled = true;
            };

            _tpsPlot.Model.MouseDown += (s, e) =>
            {
                if (e.ChangedButton != OxyMouseButton.Left || !e.IsControlDown) return;
                startx = e.Position.X;
                e.Handled = true;
            };

            _rpmPlot.Model.MouseDown += (s, e) =>
            {
                if (e.ChangedButton != OxyMouseButton.Left || !e.IsControlDown) return;
                startx = e.Position.X;
                e.Handled = true;
            };

            _mapPlot.Model.MouseDown += (s, e) =>
            {
                if (e.ChangedButton != OxyMouseButton.Left || !e.IsControlDown) return;
                startx = e.Position.X;
                e.Handled = true;
            };

            _eotPlot.Model.MouseDown += (s, e) =>
            {
                if (e.ChangedButton != OxyMouseButton.Left || !e.IsControlDown) return;
                startx = e.Position.X;
                e.Handled = true;
            };

            _batPlot.Model.MouseDown += (s, e) =>
            {
                if (e.ChangedButton != OxyMouseButton.Left || !e.IsControlDown) return;
                startx = e.Position.X;
                e.Handled = true;
            };

            _fuelPlot.Model.MouseDown += (s, e) =>
            {
                if (e.ChangedButton != OxyMouseButton.Left || !e.IsControlDown) return;
                startx = e.Position.X;
                e.Handled = true;
            };

            _bmPlot.Model.MouseDown += (s, e) =>
            {
                if (e.ChangedButton != OxyMouseButton.Left || !e.IsControlDown) return;
                startx = e.Position.X;
                e.Handled = true;
            };

            // Same press handler as on the other nine charts; all of them write the same captured
            // startx.
            _igPlot.Model.MouseDown += (s, e) =>
            {
                if (e.ChangedButton != OxyMouseButton.Left || !e.IsControlDown) return;
                startx = e.Position.X;

                e.Handled = true;
            };

            _itPlot.Model.MouseDown += (s, e) =>
            {
                if (e.ChangedButton != OxyMouseButton.Left || !e.IsControlDown) return;
                startx = e.Position.X;
                e.Handled = true;
            };

            // Each move pans by the step since the last event, not since the press, because startx
            // is moved forward after every pan. Example: press at X=200, move to 230 pans all
            // charts by 30; startx becomes 230, so a move to 235 pans only 5. Without that reset
            // each event would re-apply the whole distance dragged so far.
            _afrPlot.Model.MouseMove += (s, e) =>
            {
                // Ordinary mouse moves with no drag in progress are left unhandled for the chart's
                // normal hover behaviour.
                if (double.IsNaN(startx)) return;
                var range = e.Position.X - startx;
                // Pans all ten charts, including the one that raised the event, so they stay
                // aligned.
                doPan(range);
                startx = e.Position.X;
                // Redraw comes after the pan so the shifted axes are what gets drawn.
                doInvalidate();
                e.Handled = true;
            };

            _tpsPlot.Model.MouseMove += (s, e) =>
            {
                if (double.IsNaN(startx)) return;
                var range = e.Position.X - startx;
                doPan(range);
                startx = e.Position.X;
                doInvalidate();
                e.Handled = true;
            };

            _rpmPlot.Model.MouseMove += (s, e) =>
            {
                if (double.IsNaN(startx)) return;
                var range = e.Position.X - startx;
                doPan(range);
                startx = e.Position.X;
                doInvalidate();
                e.Handled = true;
            };

            _mapPlot.Model.MouseMove += (s, e) =>
            {
                if (double.IsNaN(startx)) return;
                var range = e.Position.X - startx;
                doPan(range);
                startx = e.Position.X;
                doInvalidate();
                e.Handled = true;
            };

            _eotPlot.Model.MouseMove += (s, e) =>
            {
                if (double.IsNaN(startx)) return;
                var range = e.Position.X - startx;
                doPan(range);
                startx = e.Position.X;
                doInvalidate();
                e.Handled = true;
            };

            _batPlot.Model.MouseMove += (s, e) =>
            {
                if (double.IsNaN(startx)) return;
                var range = e.Position.X - startx;
                doPan(range);
                startx = e.Position.X;
                doInvalidate();
                e.Handled = true;
            };

            _fuelPlot.Model.MouseMove += (s, e) =>
            {
                if (double.IsNaN(startx)) return;
                var range = e.Position.X - startx;
                doPan(range);
                startx = e.Position.X;
                doInvalidate();
                e.Handled = true;
            };

            _bmPlot.Model.MouseMove += (s, e) =>
            {
                if (double.IsNaN(startx)) return;
                var range = e.Position.X - startx;
                doPan(range);
                startx = e.Position.X;
                doInvalidate();
                e.Handled = true;
            };

            _igPlot.Model.MouseMove += (s, e) =>
            {
                if (double.IsNaN(startx)) return;
                var range = e.Position.X - startx;
                doPan(range);
                startx = e.Position.X;
                doInvalidate();
                e.Handled = true;
            };

            _itPlot.Model.MouseMove += (s, e) =>
            {
                if (double.IsNaN(startx)) return;
                var range = e.Position.X - startx;
                doPan(range);
                startx = e.Position.X;
                doInvalidate();
                e.Handled = true;
            };

            // A release on any chart, with any button, clears the shared origin and ends the drag
            // for all of them.
            _afrPlot.Model.MouseUp += (s, e) => { startx = double.NaN; };
            _tpsPlot.Model.MouseUp += (s, e) => { startx = double.NaN; };
            _rpmPlot.Model.MouseUp += (s, e) => { startx = double.NaN; };
            _mapPlot.Model.MouseUp += (s, e) => { startx = double.NaN; };
            _eotPlot.Model.MouseUp += (s, e) => { startx = double.NaN; };
            _batPlot.Model.MouseUp += (s, e) => { startx = double.NaN; };
            _fuelPlot.Model.MouseUp += (s, e) => { startx = double.NaN; };
            _bmPlot.Model.MouseUp += (s, e) => { startx = double.NaN; };
            _igPlot.Model.MouseUp += (s, e) => { startx = double.NaN; };
            _itPlot.Model.MouseUp += (s, e) => { startx = double.NaN; };
        }

        /// <summary>
        /// Shifts every chart by the same screen-space X delta. The Y delta is fixed at 0, so only
        /// horizontal scrolling happens and vertical ranges stay as they are. A positive range
        /// moves the content in the direction of the mouse movement.
        /// </summary>
        private void doPan(double range)
        {
            // ActualModel is the model each view is currently showing, so this acts on whatever is
            // displayed even if the view's Model was swapped.
            _afrPlot.ActualModel.PanAllAxes(range, 0);
            _tpsPlot.ActualModel.PanAllAxes(range, 0);
            _rpmPlot.ActualModel.PanAllAxes(range, 0);
            _mapPlot.ActualModel.PanAllAxes(range, 0);
            _eotPlot.ActualModel.PanAllAxes(range, 0);
            _batPlot.ActualModel.PanAllAxes(range, 0);
            _fuelPlot.ActualModel.PanAllAxes(range, 0);
            _bmPlot.ActualModel.PanAllAxes(range, 0);
            _igPlot.ActualModel.PanAllAxes(range, 0);
            _itPlot.ActualModel.PanAllAxes(range, 0);
        }

        /// <summary>
        /// InvalidatePlot(false) asks for a repaint without recomputing series data; only the axis
        /// ranges changed, so a data refresh is not needed.
        /// </summary>
        private void doInvalidate()
        {
            _afrPlot.InvalidatePlot(false);
            _tpsPlot.InvalidatePlot(false);
            _rpmPlot.InvalidatePlot(false);
            _mapPlot.InvalidatePlot(false);
            _eotPlot.InvalidatePlot(false);
            _batPlot.InvalidatePlot(false);
            _fuelPlot.InvalidatePlot(false);
            _bmPlot.InvalidatePlot(false);
            _igPlot.InvalidatePlot(false);
            _itPlot.InvalidatePlot(false);
        }

        /// <summary>
        /// Pans all ten charts by an amount given as fractions of the plot area of the view that
        /// raised the input. Unlike doPan, this may also move vertically.
        /// </summary>
        private void HandlePan(IPlotView view, OxyInputEventArgs args, double dx, double dy)
        {
            // Marked handled first so the originating view does not also apply its own pan on top
            // of this one.
            args.Handled = true;
            // Fractions become pixels using the originating view's plot area. Example: dx = 0.1 on
            // a 600-pixel-wide area gives 60. Every other chart then moves by those same 60
            // pixels, not by 10% of its own width.
            dx *= view.ActualModel.PlotArea.Width;
            dy *= view.ActualModel.PlotArea.Height;
            // The order here differs from doPan but does not matter; each chart pans
            // independently.
            _afrPlot.ActualModel.PanAllAxes(dx, dy);
            _tpsPlot.ActualModel.PanAllAxes(dx, dy);
            _eotPlot.ActualModel.PanAllAxes(dx, dy);
            _rpmPlot.ActualModel.PanAllAxes(dx, dy);
            _batPlot.ActualModel.PanAllAxes(dx, dy);
            _mapPlot.ActualModel.PanAllAxes(dx, dy);
            _fuelPlot.ActualModel.PanAllAxes(dx, dy);
            _bmPlot.ActualModel.PanAllAxes(dx, dy);
            _igPlot.ActualModel.PanAllAxes(dx, dy);
            _itPlot.ActualModel.PanAllAxes(dx, dy);
            // Redraws follow all pans so no chart is painted partway through the shift.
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
        }
    }
}
