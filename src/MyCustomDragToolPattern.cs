/*
 * Lets the user edit a 3D grid surface whose values mirror a DataGridView, with rows as the TPS
 * index and columns as the RPM index, plus a point series drawn over the surface for hit testing.
 * Hovering a point highlights it orange and can show callouts with its value and up to eight
 * neighbours. A left-button drag that starts on a point selects that point and its grid cell; with
 * Alt held, moving the mouse sets the value from the pointer's Y position, and Alt+Up or Alt+Down
 * nudges it by 0.05. Each edit goes to both the cell and the surface, and the point series is
 * rebuilt from the surface only when the drag ends or the key is released. rpm2 and tps2 hold the
 * picked cell, and 1000 in rpm2 means no point has been picked, so DoBeginDrag must hit a point
 * before drags or keys change anything.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using Nevron.Chart;
using Nevron.Chart.WinForm;
using Nevron.Chart.Windows;
using Nevron.GraphicsCore;
using System.Windows.Forms;


namespace Tortabex
{
    public class MyCustomDragToolPattern : NDragTool
    {
        /// <summary>
        /// Column and row of the point under the mouse, decoded from the hit-test index in
        /// OnMouseMove; used only to place the neighbour callouts.
        /// </summary>
        private int tps1;
        private int tps2;
        /// <summary>
        /// rpm2 starts at 1000 as the "nothing picked" marker that DoDrag and OnKeyDown check
        /// before editing; rpm1 shares the starting value but is never checked.
        /// </summary>
        private int rpm1 = 1000;
        private int rpm2 = 1000;
        private NChart chart1;
        private NGridSurfaceSeries surface1;
        private NPointSeries point1;
        /// <summary>
        /// Last hit-test result, overwritten by both DoBeginDrag and OnMouseMove.
        /// </summary>
        private NHitTestResult result;
        private NChartControl nChartControl1;
        /// <summary>
        /// True from a DoBeginDrag that hit a data point until DoEndDrag; DoDrag edits nothing
        /// while it is false.
        /// </summary>
        private bool pertama;
        /// <summary>
        /// Set by an Alt+arrow edit so that OnKeyUp rebuilds the point series once, not on every
        /// repeated key press.
        /// </summary>
        private bool KeyDown;
        private DataGridView DGV;
        /// <summary>
        /// Current value of the picked cell: parsed from the grid on pick, then changed by dragging
        /// or the arrow keys and written back by isi_data.
        /// </summary>
        private double yValue;
        /// <summary>
        /// m marks the hovered point itself; m1 and m2 are its left and right neighbours, m3 to m5
        /// the next row (left, same, right) and m6 to m8 the previous row.
        /// </summary>
        NRectangularCallout m = new NRectangularCallout();
        NRectangularCallout m1 = new NRectangularCallout();
        NRectangularCallout m2 = new NRectangularCallout();
        NRectangularCallout m3 = new NRectangularCallout();
        NRectangularCallout m4 = new NRectangularCallout();
        NRectangularCallout m5 = new NRectangularCallout();
        NRectangularCallout m6 = new NRectangularCallout();
        NRectangularCallout m7 = new NRectangularCallout();
        NRectangularCallout m8 = new NRectangularCallout();
        /// <summary>
        /// True once hover callouts and highlight have been shown, so OnMouseMove clears them only
        /// once when the pointer leaves a point.
        /// </summary>
        bool pernah_data_point;
        /// <summary>
        /// When false, hovering only highlights the point and no callouts are added.
        /// </summary>
        bool near_value;
        public MyCustomDragToolPattern(NChartControl nChart, NChart chart, NGridSurfaceSeries surface, NPointSeries point, DataGridView dgv, bool near)
        {
            nChartControl1 = nChart;
            chart1 = chart;
            surface1 = surface;
            point1 = point;
            DGV = dgv;
            near_value = near;

            // All nine callouts get the same fixed 15 by 15 size, 7 pt Arial text and a 2 pt
            // arrow; their text and anchor are set later on each hover.
            m.Text = "";
            m.ArrowLength = new NLength(2, NGraphicsUnit.Point);
            m.UseAutomaticSize = false;
            m.Size = new NSizeL(15, 15);
            m.TextStyle = new NTextStyle(new System.Drawing.Font("Arial", 7));
            m.Visible = true;
            m1.Text = "";
            m1.ArrowLength = new NLength(2, NGraphicsUnit.Point);
            m1.UseAutomaticSize = false;
            m1.Size = new NSizeL(15, 15);
            m1.TextStyle = new NTextStyle(new System.Drawing.Font("Arial", 7));
            m1.Visible = true;
            m2.Text = "";
            m2.ArrowLength = new NLength(2, NGraphicsUnit.Point);
            m2.UseAutomaticSize = false;
            m2.Size = new NSizeL(15, 15);
            m2.TextStyle = new NTextStyle(new System.Drawing.Font("Arial", 7));
            m2.Visible = true;
            m3.Text = "";
            m3.ArrowLength = new NLength(2, NGraphicsUnit.Point);
            m3.UseAutomaticSize = false;
            m3.Size = new NSizeL(15, 15);
            m3.TextStyle = new NTextStyle(new System.Drawing.Font("Arial", 7));
            m3.Visible = true;
            m4.Text = "";
            m4.ArrowLength = new NLength(2, NGraphicsUnit.Point);
            m4.UseAutomaticSize = false;
            m4.Size = new NSizeL(15, 15);
            m4.TextStyle = new NTextStyle(new System.Drawing.Font("Arial", 7));
            m4.Visible = true;
            m5.Text = "";
            m5.ArrowLength = new NLength(2, NGraphicsUnit.Point);
            m5.UseAutomaticSize = false;
            m5.Size = new NSizeL(15, 15);
            m5.TextStyle = new NTextStyle(new System.Drawing.Font("Arial", 7));
            m5.Visible = true;
            m6.Text = "";
            m6.ArrowLength = new NLength(2, NGraphicsUnit.Point);
            m6.UseAutomaticSize = false;
            m6.Size = new NSizeL(15, 15);
            m6.TextStyle = new NTextStyle(new System.Drawing.Font("Arial", 7));
            m6.Visible = true;
            m7.Text = "";
            m7.ArrowLength = new NLength(2, NGraphicsUnit.Point);
            m7.UseAutomaticSize = false;
            m7.Size = new NSizeL(15, 15);
            m7.TextStyle = new NTextStyle(new System.Drawing.Font("Arial", 7));
            m7.Visible = true;
            m8.Text = "";
            m8.ArrowLength = new NLength(2, NGraphicsUnit.Point);
            m8.UseAutomaticSize = false;
            m8.Size = new NSizeL(15, 15);
            m8.TextStyle = new NTextStyle(new System.Drawing.Font("Arial", 7));
            m8.Visible = true;
        }
        public override void DoBeginDrag(object sender, NMouseEventArgs e)
        {
            // Clearing child panels removes any hover callouts, so none stay on screen while
            // editing; exceptions here are ignored.
            base.DoBeginDrag(sender, e);
            try
            {
                chart1.ChildPanels.Clear();
            }
            catch (Exception)
            {
            }
            result = nChartControl1.HitTest(e.X, e.Y);
            // Only a left-button press on a data point picks a cell; otherwise rpm2, tps2 and
            // pertama keep their earlier values.
            if (result.ChartElement.ToString().Equals("DataPoint") && e.Button == MouseButtons.Left)
            {
                // Point indices run column by column with 19 rows each, so index = rpm2 * 19 +
                // tps2; for example index 45 gives rpm2 = 2 and tps2 = 7. The same decoding is
                // used in OnMouseMove and isi_point.
                int index = result.DataPointIndex;
                rpm2 = (index / 19);
                tps2 = index - (rpm2 * 19);
                DGV.CurrentCell = DGV.Rows[tps2].Cells[rpm2];
                // Grid cells hold text such as "-12.35%"; removing "%" and parsing with the
                // invariant culture reads back what isi_data writes.
                yValue = Convert.ToDouble(DGV.Rows[tps2].Cells[rpm2].Value.ToString().Replace("%", ""), CultureInfo.InvariantCulture);
                // Removes the orange hover highlight. pernah_data_point is reset because the
                // callouts were already cleared above, so OnMouseMove has nothing left to remove.
                point1.FillStyles.Clear();
                pernah_data_point = false;
                pertama = true;
            }
        }


        public override void DoDrag(object sender, NMouseEventArgs e)
        {
            base.DoDrag(sender, e);
            // ModifierKeys must equal Alt exactly, so Alt together with Shift or Ctrl does not
            // edit.
            if (pertama && Control.ModifierKeys == Keys.Alt)
            {
                
                if(rpm2 != 1000)
                {
                    //perhitungan
                    NViewToScale3DTransformation Plot5DCoordinates = new NViewToScale3DTransformation(GetView().Context, chart1, 2, 0, 4, tps2 * 5d);
                    NVector3DD trTo_Plot = new NVector3DD();
                    // The mouse position is mapped into the chart's 3D scale coordinates on the
                    // plane whose depth is tps2 * 5, the same Z position isi_point gives that row.
                    // When the mapping fails, the value is left unchanged.
                    if (Plot5DCoordinates.Transform(new NPointF((float)e.X, (float)e.Y), ref trTo_Plot)) //nilai axis baru
                    {
                        // GetValueInRange keeps the new value inside the Y axis ruler range, so
                        // dragging past the plot cannot set a value outside the visible axis.
                        yValue = chart1.Axis(StandardAxis.PrimaryY).Scale.RulerRange.GetValueInRange(trTo_Plot.Y);
                        // Math.Round uses round-half-to-even: -12.345 becomes -1234.5 and then
                        // -1234, giving -12.34 (ignoring binary representation error).
                        double value = Math.Round(yValue * 100) / 100; //agar menjadi 2 angka desimal
                        yValue = value;
                        // Only the grid cell and the surface change during the drag; the point
                        // series keeps its old positions and tooltips until DoEndDrag rebuilds it.
                        isi_data();
                        surface1.Data.SetValue(rpm2, tps2, yValue);
                        chart1.Refresh();
                        Repaint();
                    }

                }
            }
        }
        

        public override void DoEndDrag(object sender, NMouseEventArgs e)
        {
            base.DoEndDrag(sender, e);
            // Runs at the end of every drag, even one that did not start on a point, so the point
            // series always matches the surface afterwards.
            isi_point(surface1);
            pertama = false;
        }
        /// <summary>
        /// Rebuilds the whole point series from the surface grid. There is one point per grid cell,
        /// with X = column * StepX, Z = row * 5 and Y equal to the cell value, and points are added
        /// column by column in the order the 19-row index decoding expects.
        /// </summary>
        void isi_point(NGridSurfaceSeries surface_)
        {
            point1.ClearDataPoints();
            int index = 0;
            // The loop bounds are the grid sizes times their step, so the outer loop runs
            // GridSizeX times and the inner loop GridSizeZ times; grid_X and grid_Y count the
            // cells alongside i and j.
            int end_x = surface_.Data.GridSizeX * (int)surface_.StepX; //end
            int end_z = surface_.Data.GridSizeZ * 5;
            int grid_X = 0;
            int grid_Y = 0;
            for (int i = 0; i < end_x; i += (int)surface_.StepX)
            {
                for (int j = 0; j < end_z; j += 5)
                {
                    double value = (double)surface_.Data.GetValue(grid_X, grid_Y);
                    grid_Y++;
                    point1.Values.Add(value);
                    point1.XValues.Add(i);
                    point1.ZValues.Add(j);
                    // Decodes the running index back to column and row only for the tooltip text,
                    // which assumes each column has 19 rows, as elsewhere in this class.
                    int idx = index;
                    int x = idx / 19; //rpm
                    int y = idx - (x * 19); //tps
                    int rpm = 1000;
                    // Column x is shown as 1000 + 250 * x; column 4 shows RPM 2000.
                    rpm = (x * 250) + 1000;
                    // Row 0 is labelled TPS 2 and any other row y as 5 * y, so row 3 shows TPS 15
                    // and row 18 shows TPS 90.
                    int tps = 2; // di rubah ke int
                    if (y >= 1 && y <= 19)
                    {
                        tps = 5 * y;
                    }
                    // Each tooltip is keyed by the point index and lists RPM, TPS and the value
                    // shown at that point.
                    point1.InteractivityStyles.Add(index, new NInteractivityStyle("RPM:" + rpm.ToString() + "\n TPS:" + tps.ToString() + "\n Value:" + value.ToString()));
                    index++;
                }
                grid_X++;
                grid_Y = 0;
            }
            chart1.Refresh();
        }
        /// <summary>
        /// Formats with two decimals, turns commas into dots and appends "%"; for example -12.35 is
        /// written as "-12.35%", which DoBeginDrag can parse back.
        /// </summary>
        void isi_data()
        {
            DGV.Rows[tps2].Cells[rpm2].Value = (yValue.ToString("N2").Replace(",", ".") + "%");
        }

        public override void OnKeyDown(object sender, NKeyEventArgs e)
        {
            base.OnKeyDown(sender, e);
            // Keys act only after a point has been picked by DoBeginDrag; until then rpm2 is still
            // 1000.
            if (rpm2 != 1000)
            {
                if (e.Modifiers == KeysMod.Alt && e.KeyCode == Key.Up)
                {
                    KeyDown = true;
                    // Alt+Up raises the value by 0.05 and rounds to two decimals, then caps it at
                    // 0; for example -0.03 becomes 0.02 and then 0.
                    yValue += 0.05;
                    double value = Math.Round(yValue * 100) / 100;
                    yValue = value;
                    if (yValue > 0)
                    {
                        yValue = 0;
                    }
                    isi_data();
                    surface1.Data.SetValue(rpm2, tps2, yValue);
                    // Only the surface is repainted here; the point series is rebuilt in OnKeyUp
                    // because KeyDown is set.
                    Repaint();
                    e.Handled = true;
                    // Marking the key as handled and suppressing the key press stops the arrow
                    // from also moving the chart or the grid.
                    e.SuppressKeyPress = true;
                }
                else if (e.Modifiers == KeysMod.Alt && e.KeyCode == Key.Down)
                {
                    KeyDown = true;
                    // Alt+Down lowers the value by 0.05 and rounds it, with a floor of -90; for
                    // example -89.98 becomes -90.03 and then -90.
                    yValue -= 0.05;
                    double value = Math.Round(yValue * 100) / 100;
                    yValue = value;
                    if (yValue < -90)
                    {
                        yValue = -90;
                    }
                    isi_data();
                    surface1.Data.SetValue(rpm2, tps2, yValue);
                    Repaint();
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
            }

        }
        public override void OnKeyUp(object sender, NKeyEventArgs e)
        {
            base.OnKeyUp(sender, e);
            // A key release after an Alt+arrow edit rebuilds the point series once, so its heights
            // and tooltips catch up with the surface.
            if (KeyDown)
            {
                KeyDown = false;
                isi_point(surface1);
            }
        }

        /// <summary>
        /// Tracks hovering: over a data point (unless Alt is the only modifier held) it highlights
        /// the point and, if near_value, shows callouts; on leaving, it removes them once.
        /// </summary>
        public override void OnMouseMove(object sender, NMouseEventArgs e)
        {
            base.OnMouseMove(sender, e);
            result = nChartControl1.HitTest(e.X, e.Y);

            if (result.ChartElement.ToString().Equals("DataPoint") && Control.ModifierKeys != Keys.Alt)  //bisa muncul
            {
                pernah_data_point = true;
                if (near_value)
                {
                    // rpm1 and tps1 are decoded from the hovered index the same way DoBeginDrag
                    // decodes rpm2 and tps2.
                    int index = result.DataPointIndex;
                    rpm1 = (index / 19);
                    tps1 = index - (rpm1 * 19);
                    // Each neighbour is added only if its column or row exists; the checks let 61
                    // columns (0..60) and 19 rows (0..18) take neighbours, so a corner point gets
                    // four callouts (itself and three neighbours) and an inner point nine.
                    if (rpm1 >= 1)
                    {
                        // Each callout is anchored in scale coordinates: X is the column times
                        // 267, Y is the cell value and Z is the row times 5, and its text is the
                        // raw value read from the surface.
                        double per_kiri_bawah = (double)surface1.Data.GetValue(rpm1 - 1, tps1);
                        m1.Anchor = new NScalePointAnchor(chart1, 2, 0, 4, AxisValueAnchorMode.Actual, new NVector3DD((rpm1 - 1) * 267, per_kiri_bawah, tps1 * 5));
                        m1.Text = Convert.ToString(per_kiri_bawah);
                        try
                        {
                            // Each add is wrapped so an exception from one callout does not stop
                            // the others from being added.
                            chart1.ChildPanels.Add(m1);
                        }
                        catch (Exception)
                        {
                        }
                    }
                    double per = (double)surface1.Data.GetValue(rpm1, tps1);
                    m.Anchor = new NScalePointAnchor(chart1, 2, 0, 4, AxisValueAnchorMode.Actual, new NVector3DD(rpm1 * 267, per, tps1 * 5));
                    m.Text = Convert.ToString(per);
                    try
                    {
                        chart1.ChildPanels.Add(m);
                    }
                    catch (Exception)
                    {
                    }
                    if (rpm1 <= 59)
                    {
                        double per_kanan_bawah = (double)surface1.Data.GetValue(rpm1 + 1, tps1);
                        m2.Anchor = new NScalePointAnchor(chart1, 2, 0, 4, AxisValueAnchorMode.Actual, new NVector3DD((rpm1 + 1) * 267, per_kanan_bawah, tps1 * 5));
                        m2.Text = Convert.ToString(per_kanan_bawah);
                        try
                        {
                            chart1.ChildPanels.Add(m2);
                        }
                        catch (Exception)
                        {
                        }
                    }
                    // The next row (tps1 + 1) is added only when tps1 is 17 or less, so it never
                    // reads past row 18.
                    if (tps1 <= 17)
                    {
                        if (rpm1 >= 1)
                        {
                            double per_kiri_atas = (double)surface1.Data.GetValue(rpm1 - 1, tps1 + 1);
                            m3.Anchor = new NScalePointAnchor(chart1, 2, 0, 4, AxisValueAnchorMode.Actual, new NVector3DD((rpm1 - 1) * 267, per_kiri_atas, (tps1 + 1) * 5));
                            m3.Text = Convert.ToString(per_kiri_atas);
                            try
                            {
                                chart1.ChildPanels.Add(m3);
                            }
                            catch (Exception)
                            {
                            }
                        }
                        double per_atas = (double)surface1.Data.GetValue(rpm1, tps1 + 1);
                        m4.Anchor = new NScalePointAnchor(chart1, 2, 0, 4, AxisValueAnchorMode.Actual, new NVector3DD(rpm1 * 267, per_atas, (tps1 + 1) * 5));
                        m4.Text = Convert.ToString(per_atas);
                        try
                        {
                            chart1.ChildPanels.Add(m4);
                        }
                        catch (Exception)
                        {
                        }
                        if (rpm1 <= 59)
                        {
                            double per_kanan_atas = (double)surface1.Data.GetValue(rpm1 + 1, tps1 + 1);
                            m5.Anchor = new NScalePointAnchor(chart1, 2, 0, 4, AxisValueAnchorMode.Actual, new NVector3DD((rpm1 + 1) * 267, per_kanan_atas, (tps1 + 1) * 5));
                            m5.Text = Convert.ToString(per_kanan_atas);
                            try
                            {
                                chart1.ChildPanels.Add(m5);
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    // The previous row (tps1 - 1) is added only when tps1 is at least 1, so it
                    // never reads row -1.
                    if (tps1 >= 1)
                    {
                        if (rpm1 >= 1)
                        {
                            double per_kiri_bawah_pojok = (double)surface1.Data.GetValue(rpm1 - 1, tps1 - 1);
                            m6.Anchor = new NScalePointAnchor(chart1, 2, 0, 4, AxisValueAnchorMode.Actual, new NVector3DD((rpm1 - 1) * 267, per_kiri_bawah_pojok, (tps1 - 1) * 5));
                            m6.Text = Convert.ToString(per_kiri_bawah_pojok);
                            try
                            {
                                chart1.ChildPanels.Add(m6);
                            }
                            catch (Exception)
                            {
                            }
                        }
                        double per_bawah = (double)surface1.Data.GetValue(rpm1, tps1 - 1);
                        m7.Anchor = new NScalePointAnchor(chart1, 2, 0, 4, AxisValueAnchorMode.Actual, new NVector3DD((rpm1) * 267, per_bawah, (tps1 - 1) * 5));
                        m7.Text = Convert.ToString(per_bawah);
                        try
                        {
                            chart1.ChildPanels.Add(m7);
                        }
                        catch (Exception)
                        {
                        }
                        if (rpm1 <= 59)
                        {
                            double per_kanan_bawah_pojok = (double)surface1.Data.GetValue(rpm1 + 1, tps1 - 1);
                            m8.Anchor = new NScalePointAnchor(chart1, 2, 0, 4, AxisValueAnchorMode.Actual, new NVector3DD((rpm1 + 1) * 267, per_kanan_bawah_pojok, (tps1 - 1) * 5));
                            m8.Text = Convert.ToString(per_kanan_bawah_pojok);
                            try
                            {
                                chart1.ChildPanels.Add(m8);
                            }
                            catch (Exception)
                            {
                            }
                        }

                    }

                }
                // Clearing before setting the hovered index leaves exactly one point coloured
                // orange.
                point1.FillStyles.Clear();
                point1.FillStyles[result.DataPointIndex] = new NColorFillStyle(Color.Orange);
                Repaint();
            }
            else if (Control.ModifierKeys != Keys.Alt && pernah_data_point)
            {
                // Runs once after leaving a point, because pernah_data_point is then reset; later
                // moves over empty space skip this branch.
                pernah_data_point = false;
                if (near_value)
                {


                    // All nine callouts are removed whether or not each one was added for the last
                    // point, and any exception from a removal is ignored.
                    try
                    {
                        chart1.ChildPanels.Remove(m);
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        chart1.ChildPanels.Remove(m1);
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        chart1.ChildPanels.Remove(m2);
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        chart1.ChildPanels.Remove(m3);
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        chart1.ChildPanels.Remove(m4);
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        chart1.ChildPanels.Remove(m5);
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        chart1.ChildPanels.Remove(m6);
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        chart1.ChildPanels.Remove(m7);
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        chart1.ChildPanels.Remove(m8);
                    }
                    catch (Exception)
                    {
                    }
                }
                
                try
                {
                    // Clearing the fill styles drops the orange highlight so every point returns
                    // to the series' default fill.
                    point1.FillStyles.Clear();
                }
                catch (Exception) { }
                Repaint();
            }
        }
    }
}
