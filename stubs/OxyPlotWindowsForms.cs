// Stand-in for OxyPlot.WindowsForms.PlotView (the OxyPlot.WindowsForms package is not served here):
// a plain control implementing IPlotView over the real OxyPlot.Core model. Setting Model attaches
// the model, InvalidatePlot updates it and repaints, and mouse, wheel and key input go to
// ActualController. The plot itself is not rendered.
using System;
using System.Windows.Forms;

namespace OxyPlot.WindowsForms
{
    public class PlotView : Control, IPlotView
    {
        private PlotModel model;
        private PlotController defaultController;

        public PlotView()
        {
            SetStyle(ControlStyles.Selectable, true);
        }

        public PlotModel Model
        {
            get
            {
                return model;
            }
            set
            {
                if (model == value)
                {
                    return;
                }
                if (model != null)
                {
                    ((IPlotModel)model).AttachPlotView(null);
                }
                model = value;
                if (model != null)
                {
                    ((IPlotModel)model).AttachPlotView(this);
                }
                Invalidate();
            }
        }

        public PlotModel ActualModel
        {
            get { return model; }
        }

        Model IView.ActualModel
        {
            get { return model; }
        }

        // The controller set here, or else a default PlotController.
        public IPlotController Controller { get; set; }

        public IController ActualController
        {
            get
            {
                if (Controller != null)
                {
                    return Controller;
                }
                if (defaultController == null)
                {
                    defaultController = new PlotController();
                }
                return defaultController;
            }
        }

        public OxyRect ClientArea
        {
            get { return new OxyRect(0, 0, ClientSize.Width, ClientSize.Height); }
        }

        public void InvalidatePlot(bool updateData = true)
        {
            if (model != null)
            {
                ((IPlotModel)model).Update(updateData);
            }
            Invalidate();
        }

        // Nothing is drawn, so trackers and zoom rectangles are not shown.
        public void ShowTracker(TrackerHitResult trackerHitResult)
        {
        }

        public void HideTracker()
        {
        }

        public void ShowZoomRectangle(OxyRect rectangle)
        {
        }

        public void HideZoomRectangle()
        {
        }

        public void SetClipboardText(string text)
        {
            Clipboard.SetText(text);
        }

        public void SetCursorType(CursorType cursorType)
        {
            switch (cursorType)
            {
                case CursorType.Pan:
                    Cursor = Cursors.Hand;
                    break;
                case CursorType.ZoomRectangle:
                    Cursor = Cursors.SizeNWSE;
                    break;
                case CursorType.ZoomHorizontal:
                    Cursor = Cursors.SizeWE;
                    break;
                case CursorType.ZoomVertical:
                    Cursor = Cursors.SizeNS;
                    break;
                default:
                    Cursor = Cursors.Arrow;
                    break;
            }
        }

        protected override bool IsInputKey(Keys keyData)
        {
            Keys key = keyData & Keys.KeyCode;
            if (key == Keys.Up || key == Keys.Down || key == Keys.Left || key == Keys.Right)
            {
                return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            Capture = true;
            ActualController.HandleMouseDown(this, new OxyMouseDownEventArgs
            {
                ChangedButton = ToOxyButton(e.Button),
                ClickCount = e.Clicks,
                Position = new ScreenPoint(e.X, e.Y),
                ModifierKeys = ToOxyModifiers(ModifierKeys)
            });
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            ActualController.HandleMouseMove(this, new OxyMouseEventArgs
            {
                Position = new ScreenPoint(e.X, e.Y),
                ModifierKeys = ToOxyModifiers(ModifierKeys)
            });
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            Capture = false;
            ActualController.HandleMouseUp(this, new OxyMouseEventArgs
            {
                Position = new ScreenPoint(e.X, e.Y),
                ModifierKeys = ToOxyModifiers(ModifierKeys)
            });
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            ActualController.HandleMouseWheel(this, new OxyMouseWheelEventArgs
            {
                Delta = e.Delta,
                Position = new ScreenPoint(e.X, e.Y),
                ModifierKeys = ToOxyModifiers(ModifierKeys)
            });
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            OxyKeyEventArgs args = new OxyKeyEventArgs
            {
                Key = ToOxyKey(e.KeyCode),
                ModifierKeys = ToOxyModifiers(e.Modifiers)
            };
            if (ActualController.HandleKeyDown(this, args))
            {
                e.Handled = true;
            }
        }

        private static OxyMouseButton ToOxyButton(MouseButtons button)
        {
            switch (button)
            {
                case MouseButtons.Left:
                    return OxyMouseButton.Left;
                case MouseButtons.Middle:
                    return OxyMouseButton.Middle;
                case MouseButtons.Right:
                    return OxyMouseButton.Right;
                case MouseButtons.XButton1:
                    return OxyMouseButton.XButton1;
                case MouseButtons.XButton2:
                    return OxyMouseButton.XButton2;
                default:
                    return OxyMouseButton.None;
            }
        }

        private static OxyModifierKeys ToOxyModifiers(Keys keys)
        {
            OxyModifierKeys result = OxyModifierKeys.None;
            if ((keys & Keys.Shift) == Keys.Shift)
            {
                result |= OxyModifierKeys.Shift;
            }
            if ((keys & Keys.Control) == Keys.Control)
            {
                result |= OxyModifierKeys.Control;
            }
            if ((keys & Keys.Alt) == Keys.Alt)
            {
                result |= OxyModifierKeys.Alt;
            }
            return result;
        }

        // Keys and OxyKey share most names (A, D1, Up, Add, F5, ...); the others are mapped here.
        private static OxyKey ToOxyKey(Keys key)
        {
            switch (key)
            {
                case Keys.Back:
                    return OxyKey.Backspace;
                case Keys.Return:
                    return OxyKey.Enter;
                case Keys.PageUp:
                    return OxyKey.PageUp;
                case Keys.PageDown:
                    return OxyKey.PageDown;
                case Keys.Oemplus:
                    return OxyKey.Add;
                case Keys.OemMinus:
                    return OxyKey.Subtract;
            }
            OxyKey result;
            if (Enum.TryParse(key.ToString(), out result) && Enum.IsDefined(typeof(OxyKey), result))
            {
                return result;
            }
            return OxyKey.Unknown;
        }
    }
}
