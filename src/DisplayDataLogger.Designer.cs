using System.Collections.Concurrent;
using System.Drawing;
using System.IO;
using System.Media;
using System.Windows.Forms;
using Tortabex.Properties;
using MoreLinq;
using OxyPlot;
using OxyPlot.Annotations;
using OxyPlot.Axes;
using OxyPlot.Series;
using OxyPlot.WindowsForms;
using File = System.IO.File;
using Line = OxyPlot.Series.LineSeries;
using Point = System.Drawing.Point;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;

namespace Tortabex
{
    using System.Runtime.ExceptionServices;
    using System.Security.Permissions;

    using Nevron.Chart;

    public partial class DisplayDataLogger : Form
    {
        #region initialisation of controls
        private void CaptureAnnoInit()
        {
            _afrPlot.ActualController.UnbindAll();
            _tpsPlot.ActualController.UnbindAll();
            _eotPlot.ActualController.UnbindAll();
            _rpmPlot.ActualController.UnbindAll();
            _batPlot.ActualController.UnbindAll();
            _mapPlot.ActualController.UnbindAll();
            _fuelPlot.ActualController.UnbindAll();
            _bmPlot.ActualController.UnbindAll();
            _igPlot.ActualController.UnbindAll();
            _itPlot.ActualController.UnbindAll();

            _afrPlot.ActualController.BindMouseWheel(OxyModifierKeys.None, new DelegatePlotCommand<OxyMouseWheelEventArgs>((view, controller, argu) => HandleZoomByWheel(view, argu, 1)));
            _eotPlot.ActualController.BindMouseWheel(OxyModifierKeys.None, new DelegatePlotCommand<OxyMouseWheelEventArgs>((view, controller, argu) => HandleZoomByWheel(view, argu, 1)));
            _rpmPlot.ActualController.BindMouseWheel(OxyModifierKeys.None, new DelegatePlotCommand<OxyMouseWheelEventArgs>((view, controller, argu) => HandleZoomByWheel(view, argu, 1)));
            _batPlot.ActualController.BindMouseWheel(OxyModifierKeys.None, new DelegatePlotCommand<OxyMouseWheelEventArgs>((view, controller, argu) => HandleZoomByWheel(view, argu, 1)));
            _mapPlot.ActualController.BindMouseWheel(OxyModifierKeys.None, new DelegatePlotCommand<OxyMouseWheelEventArgs>((view, controller, argu) => HandleZoomByWheel(view, argu, 1)));
            _tpsPlot.ActualController.BindMouseWheel(OxyModifierKeys.None, new DelegatePlotCommand<OxyMouseWheelEventArgs>((view, controller, argu) => HandleZoomByWheel(view, argu, 1)));
            _fuelPlot.ActualController.BindMouseWheel(OxyModifierKeys.None, new DelegatePlotCommand<OxyMouseWheelEventArgs>((view, controller, argu) => HandleZoomByWheel(view, argu, 1)));
            _bmPlot.ActualController.BindMouseWheel(OxyModifierKeys.None, new DelegatePlotCommand<OxyMouseWheelEventArgs>((view, controller, argu) => HandleZoomByWheel(view, argu, 1)));
            _igPlot.ActualController.BindMouseWheel(OxyModifierKeys.None, new DelegatePlotCommand<OxyMouseWheelEventArgs>((view, controller, argu) => HandleZoomByWheel(view, argu, 1)));
            _itPlot.ActualController.BindMouseWheel(OxyModifierKeys.None, new DelegatePlotCommand<OxyMouseWheelEventArgs>((view, controller, argu) => HandleZoomByWheel(view, argu, 1)));

            #region panel right configure

            _afrPlot.ActualController.BindKeyDown(OxyKey.Right, new DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan(view, args, -0.1, 0)));
            _tpsPlot.ActualController.BindKeyDown(OxyKey.Right, new DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan(view, args, -0.1, 0)));
            _eotPlot.ActualController.BindKeyDown(OxyKey.Right, new DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan(view, args, -0.1, 0)));
            _rpmPlot.ActualController.BindKeyDown(OxyKey.Right, new DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan(view, args, -0.1, 0)));
            _batPlot.ActualController.BindKeyDown(OxyKey.Right, new DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan(view, args, -0.1, 0)));
            _mapPlot.ActualController.BindKeyDown(OxyKey.Right, new DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan(view, args, -0.1, 0)));
            _fuelPlot.ActualController.BindKeyDown(OxyKey.Right, new DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan(view, args, -0.1, 0)));
            _bmPlot.ActualController.BindKeyDown(OxyKey.Right, new DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan(view, args, -0.1, 0)));
            _igPlot.ActualController.BindKeyDown(OxyKey.Right, new DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan(view, args, -0.1, 0)));
            _itPlot.ActualController.BindKeyDown(OxyKey.Right, new DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan(view, args, -0.1, 0)));
            #endregion
            #region panel up configure
            _afrPlot.ActualController.BindKeyDown(OxyKey.Up, new DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandleZoomCenter(view, args, 1)));
            _tpsPlot.ActualController.BindKeyDown(OxyKey.Up, new DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandleZoomCenter(view, args, 1)));
            _eotPlot.ActualController.BindKeyDown(OxyKey.Up, new DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandleZoomCenter(view, args, 1)));
            _rpmPlot.ActualController.BindKeyDown(OxyKey.Up, new DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandleZoomCenter(view, args, 1)));
            _batPlot.ActualController.BindKeyDown(OxyKey.Up, new DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandleZoomCenter(view, args, 1)));
            _mapPlot.ActualController.BindKeyDown(OxyKey.Up, new DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandleZoomCenter(view, args, 1)));
            _fuelPlot.ActualController.BindKeyDown(OxyKey.Up, new DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandleZoomCenter(view, args, 1)));
            _bmPlot.ActualController.BindKeyDown(OxyKey.Up, new DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandleZoomCenter(view, args, 1)));
            _igPlot.ActualController.BindKeyDown(OxyKey.Up, new DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandleZoomCenter(view, args, 1)));
            _itPlot.ActualController.BindKeyDown(OxyKey.Up, new DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandleZoomCenter(view, args, 1)));

            #endregion
            #region panel down
            _afrPlot.ActualController.BindKeyDown(OxyKey.Down, new DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandleZoomCenter(view, args, -1)));
            _tpsPlot.ActualController.BindKeyDown(OxyKey.Down, new DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandleZoomCenter(view, args, -1)));
            _eotPlot.ActualController.BindKeyDown(OxyKey.Down, new DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandleZoomCenter(view, args, -1)));
            _rpmPlot.ActualController.BindKeyDown(OxyKey.Down, new DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandleZoomCenter(view, args, -1)));
            _batPlot.ActualController.BindKeyDown(OxyKey.Down, new DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandleZoomCenter(view, args, -1)));
            _mapPlot.ActualController.BindKeyDown(OxyKey.Down, new DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandleZoomCenter(view, args, -1)));
            _fuelPlot.ActualController.BindKeyDown(OxyKey.Down, new DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandleZoomCenter(view, args, -1)));
            _bmPlot.ActualController.BindKeyDown(OxyKey.Down, new DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandleZoomCenter(view, args, -1)));
            _igPlot.ActualController.BindKeyDown(OxyKey.Down, new DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandleZoomCenter(view, args, -1)));
            _itPlot.ActualController.BindKeyDown(OxyKey.Down, new DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandleZoomCenter(view, args, -1)));

            #endregion
            #region panel left
            _afrPlot.ActualController.BindKeyDown(OxyKey.Left, new DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan(view, args, 0.1, 0)));
            _tpsPlot.ActualController.BindKeyDown(OxyKey.Left, new DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan(view, args, 0.1, 0)));
            _eotPlot.ActualController.BindKeyDown(OxyKey.Left, new DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan(view, args, 0.1, 0)));
            _rpmPlot.ActualController.BindKeyDown(OxyKey.Left, new DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan(view, args, 0.1, 0)));
            _batPlot.ActualController.BindKeyDown(OxyKey.Left, new DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan(view, args, 0.1, 0)));
            _mapPlot.ActualController.BindKeyDown(OxyKey.Left, new DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan(view, args, 0.1, 0)));
            _fuelPlot.ActualController.BindKeyDown(OxyKey.Left, new DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan(view, args, 0.1, 0)));
            _bmPlot.ActualController.BindKeyDown(OxyKey.Left, new DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan(view, args, 0.1, 0)));
            _igPlot.ActualController.BindKeyDown(OxyKey.Left, new DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan(view, args, 0.1, 0)));
            _itPlot.ActualController.BindKeyDown(OxyKey.Left, new DelegatePlotCommand<OxyKeyEventArgs>((view, controller, args) => HandlePan(view, args, 0.1, 0)));

            #endregion
            #region removing and adding annotations initial
            foreach (PlotModel c in _anoControls)
            {

                if (c.Annotations.Count > 0)
                {

                    c.Annotations.Clear();

                    c.Updating -= this.ActualModelOnUpdated;

                }
            }


            _afrPlot.Model.InvalidatePlot(false);

            _tpsPlot.Model.InvalidatePlot(false);

            _eotPlot.Model.InvalidatePlot(false);

            _rpmPlot.Model.InvalidatePlot(false);

            _batPlot.Model.InvalidatePlot(false);

            _mapPlot.Model.InvalidatePlot(false);

            _fuelPlot.Model.InvalidatePlot(false);

            _bmPlot.Model.InvalidatePlot(false);

            _igPlot.Model.InvalidatePlot(false);

            _itPlot.Model.InvalidatePlot(false);

            _rpmPlot.Model.Annotations.Add(_rangeAnnotationRpm);

            _tpsPlot.Model.Annotations.Add(_rangeAnnotationTps);

            _afrPlot.Model.Annotations.Add(_rangeAnnotationAfr);

            _mapPlot.Model.Annotations.Add(_rangeAnnotationMap);

            _batPlot.Model.Annotations.Add(_rangeAnnotationBat);

            _eotPlot.Model.Annotations.Add(_rangeAnnotationEot);

            _fuelPlot.Model.Annotations.Add(_rangeAnnotationFuel);

            _bmPlot.Model.Annotations.Add(_rangeAnnotationBM);

            _igPlot.Model.Annotations.Add(_rangeAnnotationIG);

            _itPlot.Model.Annotations.Add(_rangeAnnotationIT);

            _rpmPlot.Model.MouseDown += this.ModelOnMouseDown;

            _rpmPlot.Model.MouseMove += this.ModelOnMouseMove;

            _rpmPlot.Model.MouseUp += this.ModelOnMouseUp;

            _tpsSeries.MouseDown += _tpsSeries_MouseDown;
            


            #endregion
        }
        #endregion
    }
}
