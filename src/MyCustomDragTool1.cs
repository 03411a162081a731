/*
 * Lets the user edit a grid surface series in a Nevron 3D chart and keeps a DataGridView and a
 * point series in step with it. Pressing the left button on a point picks a cell by its point
 * index. Dragging with Alt held then sets that cell's height from the mouse, and Ctrl+Up/Down
 * steps it instead. Each edited value is rounded by the precision mode in batas and written to
 * both the surface and the grid cell. After the drag ends or the key is released, the point series
 * and its tooltips are rebuilt from the surface. Hovering a point highlights it and, if enabled,
 * shows callouts with the values of that cell and its neighbours.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Nevron.GraphicsCore;
using Nevron.Chart;
using Nevron.Chart.WinForm;
using Nevron.Chart.Windows;
using System.Data;
using System.Drawing;
using MoreLinq;
using System.Globalization;

namespace Tortabex
{
    /// <summary>
    /// Drag tool whose handlers share one picked cell (rpm2, tps2) and one working value (yValue):
    /// DoBeginDrag sets the cell, DoDrag and OnKeyDown change it, and DoEndDrag and OnKeyUp rebuild
    /// the point series.
    /// </summary>
    public class MyCustomDragTool1 : NDragTool
    {
        /// <summary>
        /// Column and row of the point under the mouse, set in OnMouseMove; they drive the callouts
        /// only and never the edit.
        /// </summary>
        int tps1;
        int tps2;
        NChart chart1;
        NGridSurfaceSeries surface1;
        NPointSeries point1;
        /// <summary>
        /// Latest hit-test result; DoBeginDrag and OnMouseMove both overwrite it.
        /// </summary>
        NHitTestResult result;
        NChartControl nChartControl1;
        /// <summary>
        /// True between a left-button press on a data point and the end of that drag; DoDrag edits
        /// nothing while it is false.
        /// </summary>
        bool pertama = false;
        /// <summary>
        /// Set by a handled Ctrl+Up/Down so that the next key release rebuilds the point series
        /// once.
        /// </summary>
        bool KeyDown = false;
        DataGridView DGV;
        /// <summary>
        /// Value of the picked cell: read from the grid on drag start, then changed by dragging or
        /// by key steps.
        /// </summary>
        double yValue = 0;
        /// <summary>
        /// Precision mode: 1 keeps whole numbers, 2 keeps two decimals, 3 keeps halves. With any
        /// other value nothing is rounded and isi_data writes nothing.
        /// </summary>
        int batas;
        NRectangularCallout callout;
        NRectangularCallout callout_left;
        NRectangularCallout callout_right;
        NRectangularCallout callout_left_bawah;
        NRectangularCallout callout_center_bawah;
        NRectangularCallout callout_right_bawah;
        NRectangularCallout callout_left_atas;
        NRectangularCallout callout_center_atas;
        NRectangularCallout callout_right_atas;
        /// <summary>
        /// True while a hovered point is highlighted, so the cleanup branch of OnMouseMove runs
        /// once after the mouse leaves.
        /// </summary>
        bool pernah_data_point = false;
        /// <summary>
        /// When true, hovering shows up to nine value callouts instead of only the orange
        /// highlight.
        /// </summary>
        bool near_value = false;
        /// <summary>
        /// Set only when DoDrag has written a value, so DoEndDrag copies it to the grid only after
        /// a real change.
        /// </summary>
        bool bisa_geser = false;
        /// <summary>
        /// 1000 means no cell picked yet. DoDrag and OnKeyDown refuse to edit while rpm2 still
        /// holds it.
        /// </summary>
        int rpm1 = 1000;
        int rpm2 = 1000;
        /// <summary>
        /// Keeps references to the chart control, chart, surface, point series and grid, and builds
        /// the nine reusable callouts once.
        /// </summary>
        public MyCustomDragTool1(NChartControl nChart, NChart chart, NGridSurfaceSeries surface, NPointSeries point, DataGridView dgv, int batas_nilai, bool near)
        {
            batas = batas_nilai;
            nChartControl1 = nChart;
            chart1 = chart;
            surface1 = surface;
            point1 = point;
            DGV = dgv;
            near_value = near;
            callout = buat_callout(true);
            callout_left = buat_callout(true);
            callout_right = buat_callout(true);
            callout_left_bawah = buat_callout(false);
            callout_center_bawah = buat_callout(true);
            callout_right_bawah = buat_callout(true);
            callout_left_atas = buat_callout(true);
            callout_center_atas = buat_callout(true);
            callout_right_atas = buat_callout(true);
        }

        /// <summary>
        /// Builds one callout with a fixed 15×15 size, 7 pt Arial text and a 2 pt arrow. Its anchor
        /// and text are filled in later by OnMouseMove.
        /// </summary>
        NRectangularCallout buat_callout(bool kosongkan_text)
        {
            //Create the new programmatic callout
            NRectangularCallout callout_baru = new NRectangularCallout();
            // Passing false keeps the callout's default text; the constructor does this only for
            // callout_left_bawah.
            if (kosongkan_text)
            {
                callout_baru.Text = "";
            }
            callout_baru.ArrowLength = new NLength(2, NGraphicsUnit.Point);
            // Automatic sizing is turned off, so the fixed Size below is what gets drawn whatever
            // the text length.
            callout_baru.UseAutomaticSize = false;
            callout_baru.Size = new NSizeL(15, 15);
            callout_baru.TextStyle = new NTextStyle(new Font("Arial", 7.0f));
            callout_baru.Visible = true;
            return callout_baru;
        }

        /// <summary>
        /// Starts an edit: when the left button lands on a data point, selects the matching grid
        /// cell and loads its value into yValue.
        /// </summary>
        public override void DoBeginDrag(object sender, NMouseEventArgs e)
        {
            base.DoBeginDrag(sender, e);
            try
            {
                // Drops every child panel, including any hover callouts, before editing. Any
                // failure here is ignored.
                chart1.ChildPanels.Clear();
            }
            catch (Exception)
            {
            }
            // Hit test at the press position; only a DataPoint element with the left button picks
            // a cell.
            result = nChartControl1.HitTest(e.X, e.Y);
            if (result.ChartElement.ToString().Equals("DataPoint") && (int)e.Button == (int)MouseButtons.Left)
            {
               
                    // Points are stored column by column with 21 per column, so the index divides
                    // into column and row. Example: index 47 gives rpm2 = 2 and tps2 = 47 − 42 =
                    // 5, i.e. grid row 5, column 2.
                    int num = result.DataPointIndex;
                    rpm2 = num / 21;
                    tps2 = (num - ((rpm2) * 21));
                    DGV.CurrentCell = DGV.Rows[tps2].Cells[rpm2];
                    // String cells are parsed with the invariant culture, matching the dot-decimal
                    // text that isi_data writes.
                    yValue = Convert.ToDouble(DGV.Rows[tps2].Cells[rpm2].Value, CultureInfo.InvariantCulture);
                    // Clears the hover highlight and its flag, so OnMouseMove does not run its
                    // leave cleanup for a point that was already reset here.
                    point1.FillStyles.Clear();
                    pernah_data_point = false;
                    pertama = true;
            }
           

        }
        public override void DoDrag(object sender, NMouseEventArgs e)
        {
            base.DoDrag(sender, e);
            // Edits only while a picked drag is in progress, Alt is the sole modifier, and a cell
            // has been picked.
            if (pertama && Control.ModifierKeys == Keys.Alt && rpm2 != 1000)
            {
                // Projects the mouse onto a plane at depth tps2 × 5, the same Z that isi_point and
                // the callouts give row tps2. The Y read from that plane becomes the new height.
                NViewToScale3DTransformation transform = new NViewToScale3DTransformation(this.GetView().Context, chart1, 2, 0, 4, tps2 * 5);
                NVector3DD chartPoint = new NVector3DD();
                if (transform.Transform(new NPointF(e.X, e.Y), ref chartPoint))
                {
                    // GetValueInRange keeps the new value inside the Y axis ruler range.
                    yValue = chart1.Axis(StandardAxis.PrimaryY).Scale.RulerRange.GetValueInRange(chartPoint.Y);
                    if (batas == 1)
                    {
                        // The int cast truncates toward zero: 12.9 becomes 12 and −3.7 becomes −3.
                        int nilai = (int)yValue;

                        yValue = nilai;
                    }
                    else if (batas == 2)
                    {
                        // Rounds to two decimals. Math.Round's default midpoint rule sends exact
                        // halves to the even neighbour.
                        yValue = Math.Round((yValue * 100), 0) / 100;
                    }
                    else if (batas == 3)
                    {
                        // Snaps to the nearest 0.5 using the same midpoint rule: 3.75 × 2 = 7.5 →
                        // 8 → 4.0, while 3.25 × 2 = 6.5 → 6 → 3.0.
                        yValue = Math.Round((yValue * 2)) / 2;
                    }
                    // The surface changes live while dragging. The grid cell is written only once,
                    // in DoEndDrag.
                    bisa_geser = true;
                    surface1.Data.SetValue(rpm2, tps2, yValue);
                    chart1.Refresh();
                    this.Repaint();
                }
            }
        }
        /// <summary>
        /// Ends the drag: copies a changed value into the grid, always rebuilds the point series,
        /// and clears the drag flag.
        /// </summary>
        public override void DoEndDrag(object sender, NMouseEventArgs e)
        {
            base.DoEndDrag(sender, e);
            if (bisa_geser == true)
            {
                bisa_geser = false;
                isi_data();
            }
            // Rebuilds the points even when nothing changed, so their positions and tooltips match
            // the surface after each drag.
            isi_point(surface1);
            pertama = false;
            
        }
        #region Method
        /// <summary>
        /// Writes yValue into the picked grid cell using the format of the current precision mode.
        /// </summary>
        void isi_data()
        {
            if (batas == 1)
            {
                DGV.Rows[tps2].Cells[rpm2].Value = yValue;
            }
            else if (batas == 2)
            {
                // N2 follows the current culture. Replacing commas with dots makes, for example,
                // 7.5 read "7.50" under either decimal style.
                DGV.Rows[tps2].Cells[rpm2].Value = yValue.ToString("N2").Replace(",", ".");
            }
            else if (batas == 3)
            {
                DGV.Rows[tps2].Cells[rpm2].Value = yValue.ToString("N1").Replace(",", ".");
            }
        }


        /// <summary>
        /// Clears the point series and adds one point per surface cell, column by column, each with
        /// an RPM/TPS/value tooltip keyed by its point index.
        /// </summary>
        void isi_point(NGridSurfaceSeries surface_)
        {
            point1.ClearDataPoints();
            int count = 0;
            // Each column spans StepX units on X and each row spans 5 units on Z, so the loops
            // below visit GridSizeX × GridSizeZ positions.
            int x_limit = surface_.Data.GridSizeX * (int)surface_.StepX;
            int y_limit = surface_.Data.GridSizeZ * 5;
            int banding_x = 0;
            int banding_z = 0;
            // banding_x and banding_z are the grid indices that track the scaled x and z
            // positions: banding_z resets at the end of each column and banding_x advances.
            for (int x = 0; x < x_limit; x = x + (int)surface_.StepX)
            {
                for (int z = 0; z < y_limit; z = z + 5)
                {
                    // The point sits at (x, value, z). Its index in the series is count, which is
                    // what DoBeginDrag and OnMouseMove divide by 21.
                    double nilai = (double)surface_.Data.GetValue(banding_x, banding_z);
                    banding_z += 1;
                    point1.Values.Add(nilai);
             
                    point1.XValues.Add(x);
                    point1.ZValues.Add(z);
                    int number = count;
                    // Tooltip labels come from count rather than from the loop indices. They agree
                    // with the grid indices when each column holds 21 rows.
                    int rpm_label = number / 21;
                    int tps_label = (number - ((rpm_label) * 21));

                    int rpm_ = 1000;
                    // RPM label: 250 per column for a 267 step and 500 per column for a 534 step,
                    // both starting at 1000. Column 2 at step 267 reads 1500. Any other step shows
                    // 1000.
                    if((int)surface_.StepX==267)
                    {
                       rpm_ = (rpm_label * 250) + 1000;
                    }
                    else if ((int)surface_.StepX == 534)
                    {
                        rpm_ = (rpm_label * 500) + 1000;
                    }
                    // TPS label by row: row 0 → 0, row 1 → 2, rows 2–19 → 5 × row − 5 (row 5 → 20,
                    // row 19 → 90), row 20 and up → 100.
                    int tps_ = 0;
                    if (tps_label == 1)
                    {
                        tps_ = 2;
                    }
                    else if (tps_label >= 2 && tps_label <= 19)
                    {
                        tps_ = (5 * tps_label) - 5;
                    }
                    else if (tps_label > 19)
                    {
                        tps_ = 100;
                    }

                    // Keyed by count so each point gets its own tooltip. The cursor stays the
                    // default one.
                    point1.InteractivityStyles.Add(count, new NInteractivityStyle("RPM:" + rpm_.ToString() + "\n TPS:" + tps_.ToString() + "\n Value:" + nilai.ToString(), CursorType.Default));
                    count++;
                }
                banding_x += 1;
                banding_z = 0;

            }

            // Refreshes the chart so the rebuilt series is shown.
            chart1.Refresh();
        }
        #endregion
        /// <summary>
        /// Ctrl+Up/Down steps the picked cell by one unit of the current precision, then updates
        /// the grid and the surface.
        /// </summary>
        public override void OnKeyDown(object sender, NKeyEventArgs e)
        {
            base.OnKeyDown(sender, e);
            // Needs a picked cell and Control as the only modifier; otherwise keys are left to the
            // base handling.
            if (rpm2 != 1000 && e.Modifiers == Keys.Control)
            {
                if (e.KeyCode == Nevron.Chart.Windows.Key.Up)
                {
                    KeyDown = true;
                    // Mode 1 steps by 1 and truncates toward zero, so a loaded 4.7 becomes 5.7 →
                    // 5. The value is capped at 100.
                    if (batas == 1)
                    {
                        yValue = yValue + 1;
                        int nilai = (int)yValue;
                        yValue = nilai;
                        if (yValue > 100)
                        {
                            yValue = 100;
                        }
                    }
                    else if (batas == 2)
                    {
                        yValue = yValue + 0.05;
                        // Rounding after each step keeps the value on the 0.01 grid; for example
                        // 1.25 + 0.05 gives 1.3. Capped at 20.
                        yValue = Math.Round((yValue * 100), 0) / 100;
                        if (yValue > 20)
                        {
                            yValue = 20;
                        }
                    }
                    else if (batas == 3)
                    {
                        yValue = yValue + 0.5;
                        yValue = Math.Round((yValue * 2)) / 2;
                        if (yValue > 70)
                        {
                            yValue = 70;
                        }
                    }
                    // The grid is written straight away. The point series waits for OnKeyUp, and
                    // the chart is only repainted, not refreshed.
                    isi_data();
                    surface1.Data.SetValue(rpm2, tps2, yValue);
                   
                    // Marking the key handled and suppressing it stops the control from acting on
                    // the same arrow key.
                    this.Repaint();
                    e.Handled = true;
                    e.SuppressKeyPress = true;

                }
                else if (e.KeyCode == Nevron.Chart.Windows.Key.Down)
                {
                    KeyDown = true;
                    // Mode 1 steps down by 1 with truncation toward zero, so −2.5 becomes −3.5 →
                    // −3. The floor is −100.
                    if (batas == 1)
                    {
                        // Truncation toward zero moves negative fractions up by the cut, which is
                        // why −3.5 lands on −3 rather than −4.
                        yValue = yValue - 1;
                        int nilai = (int)yValue;

                        yValue = nilai;
                        if (yValue < -100)
                        {
                            yValue = -100;
                        }
                    }
                    else if (batas == 2)
                    {
                        yValue = yValue - 0.05;
                        yValue = Math.Round((yValue * 100), 0) / 100;
                        // Modes 2 and 3 stop at 0 going down, while going up they stop at 20 and
                        // 70.
                        if (yValue < 0)
                        {
                            yValue = 0;
                        }
                    }
                    else if (batas == 3)
                    {
                        yValue = yValue - 0.5;
                        yValue = Math.Round((yValue * 2)) / 2;
                        if (yValue < 0)
                        {
                            yValue = 0;
                        }
                    }
                    isi_data();
                    surface1.Data.SetValue(rpm2, tps2, yValue);
                    
                    this.Repaint();
                    e.Handled = true;
                    e.SuppressKeyPress = true;

                }



            }
        }
        /// <summary>
        /// Any key release after a handled step rebuilds the point series once and clears the flag.
        /// </summary>
        public override void OnKeyUp(object sender, NKeyEventArgs e)
        {
            base.OnKeyUp(sender, e);
            if (KeyDown == true)
            {
                KeyDown = false;
                
                isi_point(surface1);
            }
        }

        /// <summary>
        /// Hover feedback: highlights the point under the mouse and can show value callouts. When
        /// the mouse leaves a point, all of it is removed.
        /// </summary>
        public override void OnMouseMove(object sender, NMouseEventArgs e)
        {
            base.OnMouseMove(sender, e);
            result = nChartControl1.HitTest(e.X, e.Y);

            // Runs whenever Alt is not the sole modifier, so hover effects pause during an Alt
            // drag.
            if (result.ChartElement.ToString().Equals("DataPoint") && Control.ModifierKeys != Keys.Alt)
            {
                pernah_data_point = true;
                // With near_value set, callouts show the hovered cell and up to eight neighbours;
                // each neighbour is added only when its column lies inside the surface's columns
                // and its row inside the 21 rows (rpm1 >= 1, rpm1 < GridSizeX - 1, tps1 >= 1 and
                // tps1 <= 19).
                if (near_value)
                {
                    // Same 21-per-column split as DoBeginDrag, here for the hovered cell.
                    int num = result.DataPointIndex;
                    rpm1 = num / 21;
                    tps1 = (num - ((rpm1) * 21));
                    double value_center;
                    if (rpm1 >= 1)
                    {
                        double value_left = (double)surface1.Data.GetValue(rpm1 - 1, tps1);
                        // The callout X is column × step, matching the x that isi_point gives the
                        // point. The anchor is reassigned only for 267 and 534 steps.
                        if ((int)surface1.StepX == 267)
                        {
                            callout_left.Anchor = new NScalePointAnchor(chart1, 2, 0, 4, AxisValueAnchorMode.AutomaticX, new NVector3DD((rpm1 - 1) * 267, value_left, tps1 * 5));
                        }
                        else if ((int)surface1.StepX == 534)
                        {
                            callout_left.Anchor = new NScalePointAnchor(chart1, 2, 0, 4, AxisValueAnchorMode.AutomaticX, new NVector3DD((rpm1 - 1) * 534, value_left, tps1 * 5));
                        }
                       
                       
                        callout_left.Text = Convert.ToString(value_left);
                        // The same callout objects are added again on each move over a point. Any
                        // exception from Add is swallowed.
                        try
                        {
                            chart1.ChildPanels.Add(callout_left);
                        }
                        catch (Exception)
                        {
                        }
                    }

                    value_center = (double)surface1.Data.GetValue(rpm1, tps1);
                    if ((int)surface1.StepX == 267)
                    {
                        callout.Anchor = new NScalePointAnchor(chart1, 2, 0, 4, AxisValueAnchorMode.AutomaticX, new NVector3DD(rpm1 * 267, value_center, tps1 * 5));
                    }
                    else if ((int)surface1.StepX == 534)
                    {
                        callout.Anchor = new NScalePointAnchor(chart1, 2, 0, 4, AxisValueAnchorMode.AutomaticX, new NVector3DD(rpm1 * 534, value_center, tps1 * 5)); 
                    }
                    callout.Text = Convert.ToString(value_center);
                    try
                    {
                        chart1.ChildPanels.Add(callout);
                    }
                    catch (Exception)
                    {
                    }


                    // Right-hand neighbours exist only below the last column index, GridSizeX − 1.
                    if (rpm1 < surface1.Data.GridSizeX - 1)
                    {
                        double value_right = (double)surface1.Data.GetValue(rpm1 + 1, tps1);
                        if ((int)surface1.StepX == 267)
                        {
                            callout_right.Anchor = new NScalePointAnchor(chart1, 2, 0, 4, AxisValueAnchorMode.AutomaticX, new NVector3DD((rpm1 + 1) * 267, value_right, tps1 * 5));
                        }
                        else if ((int)surface1.StepX == 534)
                        {
                            callout_right.Anchor = new NScalePointAnchor(chart1, 2, 0, 4, AxisValueAnchorMode.AutomaticX, new NVector3DD((rpm1 + 1) * 534, value_right, tps1 * 5));
                        }

                        
                        callout_right.Text = Convert.ToString(value_right);
                        try
                        {
                            chart1.ChildPanels.Add(callout_right);
                        }
                        catch (Exception)
                        {
                        }
                    }
                    if (tps1 <= 19)
                    {
                        double value_center_bawah;
                        if (rpm1 >= 1)
                        {
                            double value_left_bawah = (double)surface1.Data.GetValue(rpm1 - 1, tps1 + 1);
                            if ((int)surface1.StepX == 267)
                            {
                                callout_left_bawah.Anchor = new NScalePointAnchor(chart1, 2, 0, 4, AxisValueAnchorMode.AutomaticX, new NVector3DD((rpm1 - 1) * 267, value_left_bawah, (tps1 + 1) * 5));
                            }
                            else if ((int)surface1.StepX == 534)
                            {
                                callout_left_bawah.Anchor = new NScalePointAnchor(chart1, 2, 0, 4, AxisValueAnchorMode.AutomaticX, new NVector3DD((rpm1 - 1) * 534, value_left_bawah, (tps1 + 1) * 5));
                            }

                            callout_left_bawah.Text = Convert.ToString(value_left_bawah);
                            try
                            {
                                chart1.ChildPanels.Add(callout_left_bawah);
                            }
                            catch (Exception)
                            {
                            }
                        }

                        value_center_bawah = (double)surface1.Data.GetValue(rpm1, tps1 + 1);
                        if ((int)surface1.StepX == 267)
                        {
                            callout_center_bawah.Anchor = new NScalePointAnchor(chart1, 2, 0, 4, AxisValueAnchorMode.AutomaticX, new NVector3DD(rpm1 * 267, value_center_bawah, (tps1 + 1) * 5));
                        }
                        else if ((int)surface1.StepX == 534)
                        {
                            callout_center_bawah.Anchor = new NScalePointAnchor(chart1, 2, 0, 4, AxisValueAnchorMode.AutomaticX, new NVector3DD(rpm1 * 534, value_center_bawah, (tps1 + 1) * 5));
                        }
                        callout_center_bawah.Text = Convert.ToString(value_center_bawah);
                        try
                        {
                            chart1.ChildPanels.Add(callout_center_bawah);
                        }
                        catch (Exception)
                        {
                        }
                        if (rpm1 < surface1.Data.GridSizeX - 1)
                        {
                            double value_right_bawah = (double)surface1.Data.GetValue(rpm1 + 1, tps1 + 1);
                            if ((int)surface1.StepX == 267)
                            {
                                callout_right_bawah.Anchor = new NScalePointAnchor(chart1, 2, 0, 4, AxisValueAnchorMode.AutomaticX, new NVector3DD((rpm1 + 1) * 267, value_right_bawah, (tps1 + 1) * 5));
                            }
                            else if ((int)surface1.StepX == 534)
                            {
                                callout_right_bawah.Anchor = new NScalePointAnchor(chart1, 2, 0, 4, AxisValueAnchorMode.AutomaticX, new NVector3DD((rpm1 + 1) * 534, value_right_bawah, (tps1 + 1) * 5));
                            }

                            callout_right_bawah.Text = Convert.ToString(value_right_bawah);
                            try
                            {
                                chart1.ChildPanels.Add(callout_right_bawah);
                            }
                            catch (Exception)
                            {
                            }
                        }

                    }
                    if (tps1 >= 1)
                    {
                        double value_center_atas;
                        if (rpm1 >= 1)
                        {
                            double value_left_atas = (double)surface1.Data.GetValue(rpm1 - 1, tps1 - 1);
                            if ((int)surface1.StepX == 267)
                            {
                                callout_left_atas.Anchor = new NScalePointAnchor(chart1, 2, 0, 4, AxisValueAnchorMode.AutomaticX, new NVector3DD((rpm1 - 1) * 267, value_left_atas, (tps1 - 1) * 5));
                            }
                            else if ((int)surface1.StepX == 534)
                            {
                                callout_left_atas.Anchor = new NScalePointAnchor(chart1, 2, 0, 4, AxisValueAnchorMode.AutomaticX, new NVector3DD((rpm1 - 1) * 534, value_left_atas, (tps1 - 1) * 5));
                            }
                           
                            
                            callout_left_atas.Text = Convert.ToString(value_left_atas);
                            try
                            {
                                chart1.ChildPanels.Add(callout_left_atas);
                            }
                            catch (Exception)
                            {
                            }
                        }
                       
                        value_center_atas = (double)surface1.Data.GetValue(rpm1, tps1 - 1);
                        if ((int)surface1.StepX == 267)
                        {
                            callout_center_atas.Anchor = new NScalePointAnchor(chart1, 2, 0, 4, AxisValueAnchorMode.AutomaticX, new NVector3DD(rpm1 * 267, value_center_atas, (tps1 - 1) * 5));
                        }
                        else if ((int)surface1.StepX == 534)
                        {
                            callout_center_atas.Anchor = new NScalePointAnchor(chart1, 2, 0, 4, AxisValueAnchorMode.AutomaticX, new NVector3DD(rpm1 * 534, value_center_atas, (tps1 - 1) * 5));
                        }
                        
                        
                        callout_center_atas.Text = Convert.ToString(value_center_atas);
                        try
                        {
                            chart1.ChildPanels.Add(callout_center_atas);
                        }
                        catch (Exception)
                        {
                        }
                        if (rpm1 < surface1.Data.GridSizeX - 1)
                        {
                            double value_right_atas = (double)surface1.Data.GetValue(rpm1 + 1, tps1 - 1);
                            if ((int)surface1.StepX == 267)
                            {
                                callout_right_atas.Anchor = new NScalePointAnchor(chart1, 2, 0, 4, AxisValueAnchorMode.AutomaticX, new NVector3DD((rpm1 + 1) * 267, value_right_atas, (tps1 - 1) * 5));
                            }
                            else if ((int)surface1.StepX == 534)
                            {
                                callout_right_atas.Anchor = new NScalePointAnchor(chart1, 2, 0, 4, AxisValueAnchorMode.AutomaticX, new NVector3DD((rpm1 + 1) * 534, value_right_atas, (tps1 - 1) * 5));
                            }
                            
                            
                            callout_right_atas.Text = Convert.ToString(value_right_atas);
                            try
                            {
                                chart1.ChildPanels.Add(callout_right_atas);
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }

                // Only the hovered index is painted orange; clearing first removes the previous
                // highlight.
                point1.FillStyles.Clear();
                point1.FillStyles[result.DataPointIndex] = new NColorFillStyle(Color.Orange);
                this.Repaint();
            }
            else if (Control.ModifierKeys != Keys.Alt && pernah_data_point)
            {
                // Clearing the flag makes this cleanup run once per leave rather than on every
                // move over empty space.
                pernah_data_point = false;
                if (near_value)
                {
                    // Each Remove has its own try block, so one failure does not stop the other
                    // callouts from being removed.
                    try
                    {
                        chart1.ChildPanels.Remove(callout);
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        chart1.ChildPanels.Remove(callout_left);
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        chart1.ChildPanels.Remove(callout_right);
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        chart1.ChildPanels.Remove(callout_left_bawah);
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        chart1.ChildPanels.Remove(callout_center_bawah);
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        chart1.ChildPanels.Remove(callout_right_bawah);
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        chart1.ChildPanels.Remove(callout_left_atas);
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        chart1.ChildPanels.Remove(callout_center_atas);
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        chart1.ChildPanels.Remove(callout_right_atas);
                    }
                    catch (Exception)
                    {
                    }
                }
                // Drops the orange highlight and repaints, whether or not callouts were shown.
                try
                {
                    point1.FillStyles.Clear();
                }
                catch (Exception)
                {
                }
                this.Repaint();
            }
            
        }

    }
}
