// Stand-in for the Nevron chart library (a renderer, not available here): the chart control
// (Nevron.Chart.WinForm) and its drag tools (Nevron.Chart.Windows). Nothing is drawn. The control
// hands its mouse and key input to the drag tools in its controller, and hit-tests the point
// series of its charts in a plain top view: X values run across the control's width and Z values
// down its height, each from the lowest to the highest value of all its point series.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using Nevron.Chart.WinForm;
using Nevron.Chart.Windows;
using Nevron.GraphicsCore;

namespace Nevron.Chart.WinForm
{
    public class NChartControl : Control
    {
        // How far from the mouse, in pixels, a point may be and still be hit.
        private const double HitRadius = 10;

        private bool dragging;

        public NChartControl()
        {
            SetStyle(ControlStyles.Selectable, true);
            Context = new NViewContext(this);
            Controller = new NController(this);
        }

        public NPanelCollection Panels { get; } = new NPanelCollection();
        public bool AutoRefresh { get; set; }
        public NBackgroundStyle BackgroundStyle { get; set; } = new NBackgroundStyle();
        public NController Controller { get; }
        public NViewContext Context { get; }

        // The point nearest (x, y) in the top view, if one lies within HitRadius pixels.
        public NHitTestResult HitTest(int x, int y)
        {
            List<NPointSeries> pointSeries = new List<NPointSeries>();
            double minX = double.MaxValue;
            double maxX = double.MinValue;
            double minZ = double.MaxValue;
            double maxZ = double.MinValue;
            foreach (NPanel panel in Panels)
            {
                NChart chart = panel as NChart;
                if (chart == null)
                {
                    continue;
                }
                foreach (NSeries series in chart.Series)
                {
                    NPointSeries points = series as NPointSeries;
                    if (points == null)
                    {
                        continue;
                    }
                    pointSeries.Add(points);
                    for (int i = 0; i < PointCount(points); i++)
                    {
                        minX = Math.Min(minX, points.XValues[i]);
                        maxX = Math.Max(maxX, points.XValues[i]);
                        minZ = Math.Min(minZ, points.ZValues[i]);
                        maxZ = Math.Max(maxZ, points.ZValues[i]);
                    }
                }
            }

            int hitIndex = -1;
            double hitDistance = HitRadius;
            foreach (NPointSeries points in pointSeries)
            {
                for (int i = 0; i < PointCount(points); i++)
                {
                    double dx = ToPixel(points.XValues[i], minX, maxX, ClientSize.Width) - x;
                    double dy = ToPixel(points.ZValues[i], minZ, maxZ, ClientSize.Height) - y;
                    double distance = Math.Sqrt(dx * dx + dy * dy);
                    if (distance <= hitDistance)
                    {
                        hitIndex = i;
                        hitDistance = distance;
                    }
                }
            }
            if (hitIndex < 0)
            {
                return new NHitTestResult(ChartElement.None, -1);
            }
            return new NHitTestResult(ChartElement.DataPoint, hitIndex);
        }

        private static int PointCount(NPointSeries points)
        {
            return Math.Min(points.XValues.Count, points.ZValues.Count);
        }

        // Lowest value at pixel 0, highest at pixel size - 1; a single value sits in the middle.
        private static double ToPixel(double value, double min, double max, int size)
        {
            if (max <= min)
            {
                return (size - 1) / 2.0;
            }
            return (value - min) / (max - min) * (size - 1);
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
            dragging = true;
            NMouseEventArgs args = new NMouseEventArgs(e);
            foreach (NDragTool tool in Controller.Tools)
            {
                tool.DoBeginDrag(this, args);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            NMouseEventArgs args = new NMouseEventArgs(e);
            foreach (NDragTool tool in Controller.Tools)
            {
                if (dragging)
                {
                    tool.DoDrag(this, args);
                }
                else
                {
                    tool.OnMouseMove(this, args);
                }
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!dragging)
            {
                return;
            }
            dragging = false;
            NMouseEventArgs args = new NMouseEventArgs(e);
            foreach (NDragTool tool in Controller.Tools)
            {
                tool.DoEndDrag(this, args);
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            NKeyEventArgs args = new NKeyEventArgs(e);
            foreach (NDragTool tool in Controller.Tools)
            {
                tool.OnKeyDown(this, args);
            }
            args.CopyTo(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            NKeyEventArgs args = new NKeyEventArgs(e);
            foreach (NDragTool tool in Controller.Tools)
            {
                tool.OnKeyUp(this, args);
            }
            args.CopyTo(e);
        }
    }
}

namespace Nevron.Chart.Windows
{
    // Key codes carry the values of System.Windows.Forms.Keys.
    public enum Key
    {
        Up = (int)Keys.Up,
        Down = (int)Keys.Down
    }

    public static class KeysMod
    {
        public const Keys Alt = Keys.Alt;
    }

    public class NMouseEventArgs : EventArgs
    {
        public NMouseEventArgs(MouseEventArgs e)
        {
            Button = e.Button;
            X = e.X;
            Y = e.Y;
        }

        public MouseButtons Button { get; }
        public int X { get; }
        public int Y { get; }
    }

    public class NKeyEventArgs : EventArgs
    {
        public NKeyEventArgs(KeyEventArgs e)
        {
            KeyCode = (Key)e.KeyCode;
            Modifiers = e.Modifiers;
        }

        public Key KeyCode { get; }
        public Keys Modifiers { get; }
        public bool Handled { get; set; }
        public bool SuppressKeyPress { get; set; }

        internal void CopyTo(KeyEventArgs e)
        {
            if (SuppressKeyPress)
            {
                e.SuppressKeyPress = true;
            }
            if (Handled)
            {
                e.Handled = true;
            }
        }
    }

    public class NDragTool
    {
        // Set when the tool is added to a controller's tools.
        internal NChartControl chartControl;

        // The chart control the tool works in; its Context is what view transformations take.
        public NChartControl GetView()
        {
            return chartControl;
        }

        public void Repaint()
        {
            if (chartControl != null)
            {
                chartControl.Invalidate();
            }
        }

        public virtual void OnMouseMove(object sender, NMouseEventArgs e)
        {
        }

        public virtual void DoBeginDrag(object sender, NMouseEventArgs e)
        {
        }

        public virtual void DoDrag(object sender, NMouseEventArgs e)
        {
        }

        public virtual void DoEndDrag(object sender, NMouseEventArgs e)
        {
        }

        public virtual void OnKeyDown(object sender, NKeyEventArgs e)
        {
        }

        public virtual void OnKeyUp(object sender, NKeyEventArgs e)
        {
        }
    }

    // Adding a tool ties it to the controller's chart control.
    public class NToolCollection : Collection<NDragTool>
    {
        private readonly NChartControl control;

        public NToolCollection(NChartControl control)
        {
            this.control = control;
        }

        protected override void InsertItem(int index, NDragTool item)
        {
            base.InsertItem(index, item);
            item.chartControl = control;
        }
    }

    public class NController
    {
        public NController(NChartControl control)
        {
            Tools = new NToolCollection(control);
        }

        public NToolCollection Tools { get; }
    }
}
