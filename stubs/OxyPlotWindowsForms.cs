// Stand-in for OxyPlot.WindowsForms.PlotView (the OxyPlot.WindowsForms package is not served here):
// a plain control implementing IPlotView over the real OxyPlot.Core model. Setting Model attaches
// the model, InvalidatePlot updates it and repaints, and mouse, wheel and key input go to
// ActualController. Painting renders the model through a plain GDI+ render context, which also
// gives the axes their screen transforms (pixel <-> data for zoom, pan and cursors).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace OxyPlot.WindowsForms
{
    public class PlotView : Control, IPlotView
    {
        private PlotModel model;
        private PlotController defaultController;

        public PlotView()
        {
            SetStyle(ControlStyles.Selectable | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            BackColor = Color.White;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (model != null && ClientSize.Width > 0 && ClientSize.Height > 0)
            {
                // Elements added since the last InvalidatePlot (an annotation, say) get their axes
                // here, so that an uncovered window repaints without them failing.
                ((IPlotModel)model).Update(false);
                ((IPlotModel)model).Render(new GraphicsRenderContext(e.Graphics), ClientArea);
            }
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

        // Trackers and zoom rectangles are not drawn.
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

        // Draws lines, polygons and text with System.Drawing; everything else comes from
        // RenderContextBase.
        private class GraphicsRenderContext : RenderContextBase
        {
            private readonly Graphics g;
            private readonly Stack<Region> clips = new Stack<Region>();

            public GraphicsRenderContext(Graphics g)
            {
                this.g = g;
                RendersToScreen = true;
            }

            public override int ClipCount
            {
                get { return clips.Count; }
            }

            /// <summary>
            /// In this stub dashArray, lineJoin and edgeRenderingMode are ignored, so dashed series
            /// and grid lines draw solid with GDI+'s default join. The OxyPlot WinForms render
            /// context applies the dash pattern and the line join to its pen.
            /// </summary>
            public override void DrawLine(IList<ScreenPoint> points, OxyColor stroke, double thickness, EdgeRenderingMode edgeRenderingMode, double[] dashArray, LineJoin lineJoin)
            {
                if (stroke.IsVisible() && thickness > 0 && points.Count > 1)
                {
                    using (Pen pen = new Pen(ToColor(stroke), (float)thickness))
                    {
                        g.DrawLines(pen, ToPoints(points));
                    }
                }
            }

            /// <summary>
            /// The dash, join and edge arguments are ignored here too, unlike the library's render
            /// context, so polygon outlines always draw solid.
            /// </summary>
            public override void DrawPolygon(IList<ScreenPoint> points, OxyColor fill, OxyColor stroke, double thickness, EdgeRenderingMode edgeRenderingMode, double[] dashArray, LineJoin lineJoin)
            {
                if (points.Count < 3)
                {
                    return;
                }
                if (fill.IsVisible())
                {
                    using (Brush brush = new SolidBrush(ToColor(fill)))
                    {
                        g.FillPolygon(brush, ToPoints(points));
                    }
                }
                if (stroke.IsVisible() && thickness > 0)
                {
                    using (Pen pen = new Pen(ToColor(stroke), (float)thickness))
                    {
                        g.DrawPolygon(pen, ToPoints(points));
                    }
                }
            }

            public override void DrawText(ScreenPoint p, string text, OxyColor fill, string fontFamily, double fontSize, double fontWeight, double rotation, HorizontalAlignment halign, VerticalAlignment valign, OxySize? maxSize)
            {
                if (string.IsNullOrEmpty(text) || !fill.IsVisible())
                {
                    return;
                }
                using (Font font = ToFont(fontFamily, fontSize, fontWeight))
                using (Brush brush = new SolidBrush(ToColor(fill)))
                {
                    SizeF size = g.MeasureString(text, font);
                    float dx = halign == HorizontalAlignment.Center ? -size.Width / 2 : halign == HorizontalAlignment.Right ? -size.Width : 0;
                    float dy = valign == VerticalAlignment.Middle ? -size.Height / 2 : valign == VerticalAlignment.Bottom ? -size.Height : 0;
                    GraphicsState state = g.Save();
                    g.TranslateTransform((float)p.X, (float)p.Y);
                    g.RotateTransform((float)rotation);
                    g.DrawString(text, font, brush, dx, dy);
                    g.Restore(state);
                }
            }

            public override OxySize MeasureText(string text, string fontFamily, double fontSize, double fontWeight)
            {
                if (string.IsNullOrEmpty(text))
                {
                    return OxySize.Empty;
                }
                using (Font font = ToFont(fontFamily, fontSize, fontWeight))
                {
                    SizeF size = g.MeasureString(text, font);
                    return new OxySize(size.Width, size.Height);
                }
            }

            public override void PushClip(OxyRect clippingRectangle)
            {
                clips.Push(g.Clip);
                g.SetClip(new RectangleF((float)clippingRectangle.Left, (float)clippingRectangle.Top, (float)clippingRectangle.Width, (float)clippingRectangle.Height), CombineMode.Intersect);
            }

            public override void PopClip()
            {
                g.Clip = clips.Pop();
            }

            private static Color ToColor(OxyColor c)
            {
                return Color.FromArgb(c.A, c.R, c.G, c.B);
            }

            private static PointF[] ToPoints(IList<ScreenPoint> points)
            {
                return points.Select(pt => new PointF((float)pt.X, (float)pt.Y)).ToArray();
            }

            private static Font ToFont(string fontFamily, double fontSize, double fontWeight)
            {
                return new Font(fontFamily ?? "Arial", (float)fontSize, fontWeight >= FontWeights.Bold ? FontStyle.Bold : FontStyle.Regular, GraphicsUnit.Pixel);
            }
        }
    }
}
