/*
 * Replaces the built-in mouse and keyboard handling of ten OxyPlot views in the data logger window
 * with one fixed set of gestures. AnnotationInit first clears every binding from each plot's
 * controller. It then gives each plot the same bindings: a right click goes to PlotCursor, the
 * unmodified mouse wheel to HandleZoomByWheel, and Backspace, PageDown, Right and PageUp, alone or
 * with Control, to HandlePan or HandleZoomCenter with fixed step arguments. Every section uses the
 * same ten plot fields, so all ten plots get the same input behaviour; only the order the plots
 * are listed in changes between sections. The aliases below make Axis, LinearAxis, LineSeries,
 * ScatterSeries and LogarithmicAxis resolve to the OxyPlot types, because an alias takes
 * precedence over a type of the same name from any imported namespace.
 */
#region Using Directives

using System.Drawing.Drawing2D;
using System.Windows.Forms;


using MoreLinq;

using Nevron.Chart;
using Nevron.Chart.WinForm;

using OxyPlot;
using OxyPlot.Annotations;
using OxyPlot.Axes;
using OxyPlot.WindowsForms;
using OxyPlot.Series;

using Axis = OxyPlot.Axes.Axis;
using LinearAxis = OxyPlot.Axes.LinearAxis;
using LineSeries = OxyPlot.Series.LineSeries;
using ScatterSeries = OxyPlot.Series.ScatterSeries;
using LogarithmicAxis = OxyPlot.Axes.LogarithmicAxis;
#endregion

namespace Tortabex
{
    public partial class DisplayDataLogger : Form
    {
        #region Annotation Controls

        /// <summary>
        /// Must run after the ten plot fields hold their views, because every line reads
        /// ActualController from them and a null field would throw. Calling it a second time leaves
        /// the same result: the unbind block at the top removes what the first call bound, and the
        /// same bindings are then added again.
        /// </summary>
        private void AnnotationInit()
        {
            #region Restore cursor controls
            // UnbindAll removes every gesture from the controller, including OxyPlot's default
            // ones. After this block a plot reacts only to the gestures bound later in this
            // method, and anything not bound again, such as a left drag or a modified wheel, does
            // nothing. This block must come before the Bind calls, because running it afterwards
            // would erase them.
            _tpsPlot.ActualController.UnbindAll();
            _rpmPlot.ActualController.UnbindAll();
            _fuelPlot.ActualController.UnbindAll();
            _bmPlot.ActualController.UnbindAll();
            _igPlot.ActualController.UnbindAll();
            _itPlot.ActualController.UnbindAll();
            _afrPlot.ActualController.UnbindAll();
            _eotPlot.ActualController.UnbindAll();
            _batPlot.ActualController.UnbindAll();
            // To add a plot, add it here and to every section below. A plot left out of this block
            // keeps the library defaults alongside the new bindings. A plot left out of a later
            // section lacks that section's gesture.
            _mapPlot.ActualController.UnbindAll();
            #endregion
            #region Cursor control
            // Pressing the right mouse button calls PlotCursor with the view, the controller and
            // the mouse-down arguments. The method group is shared by all ten plots, so any
            // per-plot behaviour has to come from the view argument it receives.
            _tpsPlot.ActualController.BindMouseDown(OxyMouseButton.Right, new
                DelegatePlotCommand<OxyMouseDownEventArgs>(PlotCursor));
            _rpmPlot.ActualController.BindMouseDown(OxyMouseButton.Right, new
                DelegatePlotCommand<OxyMouseDownEventArgs>(PlotCursor));
            _fuelPlot.ActualController.BindMouseDown(OxyMouseButton.Right, new
                DelegatePlotCommand<OxyMouseDownEventArgs>(PlotCursor));
            _bmPlot.ActualController.BindMouseDown(OxyMouseButton.Right, new
                DelegatePlotCommand<OxyMouseDownEventArgs>(PlotCursor));
            _igPlot.ActualController.BindMouseDown(OxyMouseButton.Right, new
                DelegatePlotCommand<OxyMouseDownEventArgs>(PlotCursor));
            _itPlot.ActualController.BindMouseDown(OxyMouseButton.Right, new
                DelegatePlotCommand<OxyMouseDownEventArgs>(PlotCursor));
            _afrPlot.ActualController.BindMouseDown(OxyMouseButton.Right, new
                DelegatePlotCommand<OxyMouseDownEventArgs>(PlotCursor));
            _eotPlot.ActualController.BindMouseDown(OxyMouseButton.Right, new
                DelegatePlotCommand<OxyMouseDownEventArgs>(PlotCursor));
            // _mapPlot and _batPlot appear here in the opposite order from the unbind block. This
            // has no effect, because each plot has its own controller and the bindings do not
            // depend on one another.
            _mapPlot.ActualController.BindMouseDown(OxyMouseButton.Right, new
                DelegatePlotCommand<OxyMouseDownEventArgs>(PlotCursor));
            _batPlot.ActualController.BindMouseDown(OxyMouseButton.Right, new
                DelegatePlotCommand<OxyMouseDownEventArgs>(PlotCursor));
            #endregion
            #region Expanded control
            // Only the wheel with no modifier keys is bound, so Control, Shift or Alt with the
            // wheel does nothing, since the defaults were removed above. The lambda drops the
            // controller argument and passes a fixed factor of 1 along with the view and the wheel
            // arguments. The wheel delta inside args is therefore the only per-event input.
            _afrPlot.ActualController.BindMouseWheel(OxyModifierKeys.None, new
                DelegatePlotCommand<OxyMouseWheelEventArgs>((view, controller, args) => HandleZoomByWheel (view, args, 1)));
            _tpsPlot.ActualController.BindMouseWheel(OxyModifierKeys.None, new
                DelegatePlotCommand<OxyMouseWheelEventArgs>((view, controller, args) => HandleZoomByWheel (view, args, 1)));
            _rpmPlot.ActualController.BindMouseWheel(OxyModifierKeys.None, new
                DelegatePlotCommand<OxyMouseWheelEventArgs>((view, controller, args) => HandleZoomByWheel (view, args, 1)));
            _mapPlot.ActualController.BindMouseWheel(OxyModifierKeys.None, new
                DelegatePlotCommand<OxyMouseWheelEventArgs>((view, controller, args) => HandleZoomByWheel (view, args, 1)));
            _eotPlot.ActualController.BindMouseWheel(OxyModifierKeys.None, new
                DelegatePlotCommand<OxyMouseWheelEventArgs>((view, controller, args) => HandleZoomByWheel (view, args, 1)));
            _batPlot.ActualController.BindMouseWheel(OxyModifierKeys.None, new
                DelegatePlotCommand<OxyMouseWheelEventArgs>((view, controller, args) => HandleZoomByWheel (view, args, 1)));
            _fuelPlot.ActualController.BindMouseWheel(OxyModifierKeys.None, new
                DelegatePlotCommand<OxyMouseWheelEventArgs>((view, controller, args) => HandleZoomByWheel (view, args, 1)));
            _bmPlot.ActualController.BindMouseWheel(OxyModifierKeys.None, new
                DelegatePlotCommand<OxyMouseWheelEventArgs>((view, controller, args) => HandleZoomByWheel (view, args, 1)));
            _igPlot.ActualController.BindMouseWheel(OxyModifierKeys.None, new
                DelegatePlotCommand<OxyMouseWheelEventArgs>((view, controller, args) => HandleZoomByWheel (view, args, 1)));
            _itPlot.ActualController.BindMouseWheel(OxyModifierKeys.None, new
                DelegatePlotCommand<OxyMouseWheelEventArgs>((view, controller, args) => HandleZoomByWheel (view, args, 1)));
            #endregion
            #region Singular pan control
            // Backspace passes -0.1 as the first step argument and 0 as the second. The PageDown
            // block below passes +0.1, so the two keys form an opposite pair on the first
            // argument, and the second argument is zero for every pan binding in this method.
            // These bindings give no modifier, which means OxyModifierKeys.None, so they do not
            // fire when Control is held with the same key.
            _afrPlot.ActualController.BindKeyDown(OxyKey.Backspace, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan (view, args, -.1, 0)));
            _tpsPlot.ActualController.BindKeyDown(OxyKey.Backspace, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan (view, args, -.1, 0)));
            _eotPlot.ActualController.BindKeyDown(OxyKey.Backspace, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan (view, args, -.1, 0)));
            _rpmPlot.ActualController.BindKeyDown(OxyKey.Backspace, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan (view, args, -.1, 0)));
            _batPlot.ActualController.BindKeyDown(OxyKey.Backspace, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan (view, args, -.1, 0)));
            _mapPlot.ActualController.BindKeyDown(OxyKey.Backspace, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan (view, args, -.1, 0)));
            _fuelPlot.ActualController.BindKeyDown(OxyKey.Backspace, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan (view, args, -.1, 0)));
            _bmPlot.ActualController.BindKeyDown(OxyKey.Backspace, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan (view, args, -.1, 0)));
            _igPlot.ActualController.BindKeyDown(OxyKey.Backspace, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan (view, args, -.1, 0)));
            _itPlot.ActualController.BindKeyDown(OxyKey.Backspace, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan (view, args, -.1, 0)));

            // These are the same ten plots with the sign of the first step reversed. If you change
            // the 0.1 here, change Backspace's -0.1 as well, or the two directions will move by
            // different amounts.
            _afrPlot.ActualController.BindKeyDown(OxyKey.PageDown, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan (view, args, .1, 0)));
            _tpsPlot.ActualController.BindKeyDown(OxyKey.PageDown, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan (view, args, .1, 0)));
            _eotPlot.ActualController.BindKeyDown(OxyKey.PageDown, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan (view, args, .1, 0)));
            _rpmPlot.ActualController.BindKeyDown(OxyKey.PageDown, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan (view, args, .1, 0)));
            _batPlot.ActualController.BindKeyDown(OxyKey.PageDown, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan (view, args, .1, 0)));
            _mapPlot.ActualController.BindKeyDown(OxyKey.PageDown, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan (view, args, .1, 0)));
            _fuelPlot.ActualController.BindKeyDown(OxyKey.PageDown, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan (view, args, .1, 0)));
            _bmPlot.ActualController.BindKeyDown(OxyKey.PageDown, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan (view, args, .1, 0)));
            _igPlot.ActualController.BindKeyDown(OxyKey.PageDown, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan (view, args, .1, 0)));
            _itPlot.ActualController.BindKeyDown(OxyKey.PageDown, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan (view, args, .1, 0)));
            #endregion
            #region Singular zoom control
            // Right arrow calls HandleZoomCenter with 1, and PageUp below calls it with -1, so the
            // two keys make an opposite pair. Unlike the wheel binding, a key event carries no
            // pointer position, so any point the handler zooms around cannot come from the mouse.
            _afrPlot.ActualController.BindKeyDown(OxyKey.Right, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandleZoomCenter (view, args, 1)));
            _tpsPlot.ActualController.BindKeyDown(OxyKey.Right, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandleZoomCenter (view, args, 1)));
            _eotPlot.ActualController.BindKeyDown(OxyKey.Right, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandleZoomCenter (view, args, 1)));
            _rpmPlot.ActualController.BindKeyDown(OxyKey.Right, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandleZoomCenter (view, args, 1)));
            _batPlot.ActualController.BindKeyDown(OxyKey.Right, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandleZoomCenter (view, args, 1)));
            _mapPlot.ActualController.BindKeyDown(OxyKey.Right, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandleZoomCenter (view, args, 1)));
            _fuelPlot.ActualController.BindKeyDown(OxyKey.Right, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandleZoomCenter (view, args, 1)));
            _bmPlot.ActualController.BindKeyDown(OxyKey.Right, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandleZoomCenter (view, args, 1)));
            _igPlot.ActualController.BindKeyDown(OxyKey.Right, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandleZoomCenter (view, args, 1)));
            _itPlot.ActualController.BindKeyDown(OxyKey.Right, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandleZoomCenter (view, args, 1)));

            // In these bindings PageUp zooms while PageDown pans, and the stepping pair is
            // Backspace and PageDown. Left arrow and any other unlisted key have no binding on
            // these plots after the unbind, so pressing them does nothing here.
            _afrPlot.ActualController.BindKeyDown(OxyKey.PageUp, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandleZoomCenter (view, args, -1)));
            _tpsPlot.ActualController.BindKeyDown(OxyKey.PageUp, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandleZoomCenter (view, args, -1)));
            _eotPlot.ActualController.BindKeyDown(OxyKey.PageUp, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandleZoomCenter (view, args, -1)));
            _rpmPlot.ActualController.BindKeyDown(OxyKey.PageUp, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandleZoomCenter (view, args, -1)));
            _batPlot.ActualController.BindKeyDown(OxyKey.PageUp, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandleZoomCenter (view, args, -1)));
            _mapPlot.ActualController.BindKeyDown(OxyKey.PageUp, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandleZoomCenter (view, args, -1)));
            _fuelPlot.ActualController.BindKeyDown(OxyKey.PageUp, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandleZoomCenter (view, args, -1)));
            _bmPlot.ActualController.BindKeyDown(OxyKey.PageUp, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandleZoomCenter (view, args, -1)));
            _igPlot.ActualController.BindKeyDown(OxyKey.PageUp, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandleZoomCenter (view, args, -1)));
            _itPlot.ActualController.BindKeyDown(OxyKey.PageUp, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandleZoomCenter (view, args, -1)));
            #endregion
            #region Multi pan
            // Control with Backspace passes -0.01, one tenth of the plain key's -0.1, so the
            // Control variant moves in steps ten times smaller. The gesture includes its modifier,
            // so this binding and the plain Backspace binding exist side by side on the same
            // controller and neither replaces the other.
            _afrPlot.ActualController.BindKeyDown(OxyKey.Backspace, OxyModifierKeys.Control, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan (view, args, -.01, 0)));
            _tpsPlot.ActualController.BindKeyDown(OxyKey.Backspace, OxyModifierKeys.Control, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan (view, args, -.01, 0)));
            _eotPlot.ActualController.BindKeyDown(OxyKey.Backspace, OxyModifierKeys.Control, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan (view, args, -.01, 0)));
            _rpmPlot.ActualController.BindKeyDown(OxyKey.Backspace, OxyModifierKeys.Control, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan (view, args, -.01, 0)));
            _batPlot.ActualController.BindKeyDown(OxyKey.Backspace, OxyModifierKeys.Control, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan (view, args, -.01, 0)));
            _mapPlot.ActualController.BindKeyDown(OxyKey.Backspace, OxyModifierKeys.Control, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan (view, args, -.01, 0)));
            _fuelPlot.ActualController.BindKeyDown(OxyKey.Backspace, OxyModifierKeys.Control, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan (view, args, -.01, 0)));
            _bmPlot.ActualController.BindKeyDown(OxyKey.Backspace, OxyModifierKeys.Control, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan (view, args, -.01, 0)));
            _igPlot.ActualController.BindKeyDown(OxyKey.Backspace, OxyModifierKeys.Control, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan (view, args, -.01, 0)));
            _itPlot.ActualController.BindKeyDown(OxyKey.Backspace, OxyModifierKeys.Control, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan (view, args, -.01, 0)));

            // Control with PageDown mirrors the block above with +0.01. Keep the plain-key and
            // Control-key step values in the same 10 to 1 ratio in both directions so the pairs
            // stay symmetric. Each binding sits on a single plot's controller and nothing here
            // links one controller to another, so any effect across plots would have to come from
            // HandlePan itself.
            _afrPlot.ActualController.BindKeyDown(OxyKey.PageDown, OxyModifierKeys.Control, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan (view, args, .01, 0)));
            _tpsPlot.ActualController.BindKeyDown(OxyKey.PageDown, OxyModifierKeys.Control, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan (view, args, .01, 0)));
            _eotPlot.ActualController.BindKeyDown(OxyKey.PageDown, OxyModifierKeys.Control, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan (view, args, .01, 0)));
            _rpmPlot.ActualController.BindKeyDown(OxyKey.PageDown, OxyModifierKeys.Control, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan (view, args, .01, 0)));
            _batPlot.ActualController.BindKeyDown(OxyKey.PageDown, OxyModifierKeys.Control, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan (view, args, .01, 0)));
            _mapPlot.ActualController.BindKeyDown(OxyKey.PageDown, OxyModifierKeys.Control, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan (view, args, .01, 0)));
            _fuelPlot.ActualController.BindKeyDown(OxyKey.PageDown, OxyModifierKeys.Control, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan (view, args, .01, 0)));
            _bmPlot.ActualController.BindKeyDown(OxyKey.PageDown, OxyModifierKeys.Control, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan (view, args, .01, 0)));
            _igPlot.ActualController.BindKeyDown(OxyKey.PageDown, OxyModifierKeys.Control, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan (view, args, .01, 0)));
            _itPlot.ActualController.BindKeyDown(OxyKey.PageDown, OxyModifierKeys.Control, new
                DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan (view, args, .01, 0)));

            #endregion
        }
        #endregion
    }
}
