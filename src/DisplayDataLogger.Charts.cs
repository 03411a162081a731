/*
 * Builds the ten OxyPlot charts of the data logger form and lets the user edit the ignition and
 * fuel curves directly on the chart. ChartInit attaches each plot's axes and series and hooks the
 * mouse and key handlers of the two editable series. Pressing on an ignition point records the
 * point index and the current Y zoom limits. Dragging the point or using Ctrl+Up and Ctrl+Right
 * then changes its value, refits the Y axis and writes the value into the grids and into arr_data.
 * arr_data is a flat string array with ten fields per logged point: field 0 is the TPS row, field
 * 1 the rpm index, field 6 the fuel value and field 9 the ignition value.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OxyPlot;
using OxyPlot.Series;
using OxyPlot.Axes;
using OxyPlot.Annotations;
using System.ComponentModel.Design;
using System.Globalization;

using OxyPlot.WindowsForms;
using System.Windows.Forms.DataVisualization.Charting;
using Nevron.Chart;
using Microsoft.Win32;


namespace Tortabex
{
    public partial class DisplayDataLogger : System.Windows.Forms.Form
    {
        #region oxyplot standard

        /// <summary>
        /// Must run before the handlers below fire, because they index _igSeries.Points and
        /// _fuelSeries.Points and use the axes added here.
        /// </summary>
        private void ChartInit()
        {
            _afrPlot.Model.Axes.Add(_afrAxisY);
            _afrPlot.Model.Axes.Add(_afrAxisX);
            _afrPlot.Model.Series.Add(_afrSeries);

            _tpsPlot.Model.Axes.Add(_tpsAxisY);
            _tpsPlot.Model.Axes.Add(_tpsAxisX);
            _tpsPlot.Model.Series.Add(_tpsSeries);  

            _eotPlot.Model.Axes.Add(_eotAxisY);
            _eotPlot.Model.Axes.Add(_eotAxisX);
            _eotPlot.Model.Series.Add(_eotSeries);

            _rpmPlot.Model.Axes.Add(_rpmAxisY);
            _rpmPlot.Model.Axes.Add(_rpmAxisX);
            _rpmPlot.Model.Series.Add(_rpmSeries);

            _batPlot.Model.Axes.Add(_batAxisY);
            _batPlot.Model.Axes.Add(_batAxisX);
            _batPlot.Model.Series.Add(_batSeries);

            _mapPlot.Model.Axes.Add(_mapAxisY);
            _mapPlot.Model.Axes.Add(_mapAxisX);
            _mapPlot.Model.Series.Add(_mapSeries);

            _bmPlot.Model.Axes.Add(_bmAxisY);
            _bmPlot.Model.Axes.Add(_bmAxisX);
            _bmPlot.Model.Series.Add(_bmSeries);

            _igPlot.Model.Axes.Add(_igAxisY);
            _igPlot.Model.Axes.Add(_igAxisX);
            _igPlot.Model.Series.Add(_igSeries);
            // Only the ignition and fuel series get input handlers, so only those two curves can
            // be edited on the chart.
            _igSeries.MouseDown += _igSeries_MouseDown;
            _igSeries.MouseMove += _igSeries_MouseMove;
            _igSeries.MouseUp += _igSeries_MouseUp;
            _igSeries.KeyDown += _igSeries_KeyDown;

            _fuelPlot.Model.Axes.Add(_fuelAxisY);
            _fuelPlot.Model.Axes.Add(_fuelAxisX);
            _fuelPlot.Model.Series.Add(_fuelSeries);
            _fuelSeries.MouseDown += _fuelSeries_MouseDown;
            _fuelSeries.MouseMove += _fuelSeries_MouseMove;
            _fuelSeries.MouseUp += _fuelSeries_MouseUp;
            _fuelSeries.KeyDown += _fuelSeries_KeyDown;

            _itPlot.Model.Axes.Add(_itAxisY);
            _itPlot.Model.Axes.Add(_itAxisX);
            _itPlot.Model.Series.Add(_itSeries);
            #region initialize Axes
            // The title distance is a base value minus the width of a digit string sized like the
            // widest tick label, so label width plus title gap stays near a fixed total across
            // plots. For example, if "00" measures 14 px, the distance becomes 50 - 14 = 36.
            _afrPlot.Model.Axes[0].AxisTitleDistance = 50 - TextRenderer.MeasureText("00", _tpsPlot.Font).Width;
            _tpsPlot.Model.Axes[0].AxisTitleDistance = 48 - TextRenderer.MeasureText("000", _tpsPlot.Font).Width;
            _eotPlot.Model.Axes[0].AxisTitleDistance = 48 - TextRenderer.MeasureText("00", _eotPlot.Font).Width;
            _rpmPlot.Model.Axes[0].AxisTitleDistance = 46 - TextRenderer.MeasureText("00000", _rpmPlot.Font).Width;
            _batPlot.Model.Axes[0].AxisTitleDistance = 50 - TextRenderer.MeasureText("00", _batPlot.Font).Width;
            _mapPlot.Model.Axes[0].AxisTitleDistance = 48 - TextRenderer.MeasureText("00", _mapPlot.Font).Width;
            _bmPlot.Model.Axes[0].AxisTitleDistance = 48 - TextRenderer.MeasureText("0", _bmPlot.Font).Width;
            _igPlot.Model.Axes[0].AxisTitleDistance = 48 - TextRenderer.MeasureText("00", _igPlot.Font).Width;
            _fuelPlot.Model.Axes[0].AxisTitleDistance = 48 - TextRenderer.MeasureText("000", _fuelPlot.Font).Width;
            _itPlot.Model.Axes[0].AxisTitleDistance = 48 - TextRenderer.MeasureText("000", _itPlot.Font).Width;
            #endregion
        }

        /// <summary>
        /// Steps the selected ignition point by 0.5 using the keyboard. It relies on
        /// indexOfPointToMoveIg, tpsIg, rpmIg and the remembered zoom limits, all of which
        /// _igSeries_MouseDown sets.
        /// </summary>
        private void _igSeries_KeyDown(object sender, OxyKeyEventArgs e)
        {

            // Ctrl+Up raises the value by 0.5 while it is below 90.
            if (e.IsControlDown && e.Key == OxyKey.Up)
            {
                // The current value is read from arr_data, not from the plotted point, so repeated
                // presses build on the last stored string.
                double cekhasil2 = Convert.ToDouble(arr_data[indexOfPointToMoveIg * 10 + 9], System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                Console.WriteLine("cek nilai : " + cekhasil2.ToString());
                
               // The bound is checked before the step, so 89.5 can still rise to 90.0 but 90
               // cannot rise further.
               if (cekhasil2 < 90 )
                {
                  
                    double Y = cekhasil2 + 0.5;

                    // The X coordinate is the point's index in the series, matching how the series
                    // is addressed.
                    _igSeries.Points[indexOfPointToMoveIg] = new OxyPlot.DataPoint(indexOfPointToMoveIg, Y);

                    // The refresh must come before the zoom logic, because the following lines
                    // re-enable zoom after the refresh.
                    _igPlot.Refresh();

                    // somehow this will reset if _igPlot.Refresh
                    if (!_igAxisY.IsZoomEnabled)
                    {
                        // Axis.Zoom has effect only while zooming is enabled, so zoom is switched
                        // on here and switched off again after the range is adjusted. That keeps
                        // the user from zooming with the mouse.
                        _igAxisY.IsZoomEnabled = true;
                    }



                    // ni kebalikan dari _igAxisY.Zoom(minIg, maxIg);

                    // kalo kepentok atas , tak tambah
                    if (Y >= maxIg)
                    {
                        // The top limit is raised to 5 above the value. For example, Y = 85 gives
                        // 90, while Y = 88.5 gives 93, which exceeds 90 and is raised to 95.
                        maxIg = (int)Y + 5;

                        if (maxIg > 90)
                            maxIg = 95;
                        _igAxisY.Zoom(minIg, maxIg);
                    }

                    // kalo maksimumnya turun dibawahnya pengingat yang tadi, maka ini turun lagi
                    if (Y < pengingat_maksimum_ig)
                    {
                        // Once the value falls back below the limit saved at mouse-down, the
                        // original top of the axis is restored.
                        maxIg = pengingat_maksimum_ig;

                        _igAxisY.Zoom(minIg, maxIg);
                    }

                    // kalo kebalikannya
                    if (Y <= minIg)
                    {
                        // The floor works like the top in reverse. For example, Y = 3 gives -2,
                        // which is below 0 and becomes -5, so 0 stays visible with a margin.
                        minIg = (int)Y - 5;

                        if (minIg < 0)
                            minIg = -5;
                        _igAxisY.Zoom(minIg, maxIg);
                    }

                    // A value above the saved floor restores the floor that was saved at
                    // mouse-down.
                    if (Y > pengingat_minimum_ig)
                    {
                        minIg = pengingat_minimum_ig;

                        _igAxisY.Zoom(minIg, maxIg);
                    }



                    // Zoom is disabled again so that the range set above stays fixed.
                    _igAxisY.IsZoomEnabled = false;


                    string cek = Y.ToString("N1");
                    // N1 gives one decimal. Under a culture with a decimal comma, 12.5 renders as
                    // "12,5", and this line turns it into "12.5". Values up to 90 never get a
                    // group separator, so the replacement only touches the decimal mark.
                    string hasil = cek.Replace(",", ".");


                    // The ignition grid column comes from rpm: (rpmIg / 500) - 2. With rpm index
                    // 4, rpmIg is 2000 and the column is 2. Integer division gives index 5 (2250
                    // rpm) the same column 2.
                    dgv_live_ig.CurrentCell = dgv_live_ig.Rows[tpsIg].Cells[(rpmIg / 500) - 2];


                    // imp2 holds one TPS row of the ignition table as a single column, so the rpm
                    // column becomes its row index.
                    imp2.Rows[(rpmIg / 500) - 2].Cells[0].Value = hasil;

                    imp3.Rows[tpsIg].Cells[(rpmIg / 500) - 2].Value = hasil;
                    imp3.Rows[tpsIg].Cells[(rpmIg / 500) - 2].Style.BackColor = Color.Green;
                    dgv_live_ig.Rows[tpsIg].Cells[(rpmIg / 500) - 2].Value = hasil;
                    dgv_live_ig.Rows[tpsIg].Cells[(rpmIg / 500) - 2].Style.ForeColor = System.Drawing.Color.Orange;

                    imp2.CurrentCell = imp2.Rows[(rpmIg / 500) - 2].Cells[0];

                    // The stored string uses a dot as the decimal mark, which matches the
                    // invariant-culture read at the start of the handler.
                    arr_data[indexOfPointToMoveIg * 10 + 9] = hasil;


                    // Every edit path in this file sets this flag to false after writing a value.
                    this.belum_save_perubahan_matrix = false;

                }
            }
            else if (e.IsControlDown && e.Key == OxyKey.Right)
            {
                // Ctrl+Right lowers the value by 0.5 and repeats the same axis and grid updates as
                // the Up branch.
                double cekhasil2 = Convert.ToDouble(arr_data[indexOfPointToMoveIg * 10 + 9], System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                Console.WriteLine("cek nilai : " + cekhasil2.ToString());

                // A value of 0 cannot be lowered, so the ignition value stays within 0 to 90 here
                // as well as in MouseMove.
                if (cekhasil2 > 0)
                {

                    // The step happens after the check, so 0.5 can still fall to 0.0.
                    double Y = cekhasil2 - 0.5;

                    _igSeries.Points[indexOfPointToMoveIg] = new OxyPlot.DataPoint(indexOfPointToMoveIg, Y);

                    _igPlot.Refresh();

                    // somehow this will reset if _igPlot.Refresh
                    if (!_igAxisY.IsZoomEnabled)
                    {
                        _igAxisY.IsZoomEnabled = true;
                    }



                    // ni kebalikan dari _igAxisY.Zoom(minIg, maxIg);

                    // kalo kepentok atas , tak tambah
                    if (Y >= maxIg)
                    {
                        maxIg = (int)Y + 5;

                        if (maxIg > 90)
                            maxIg = 95;
                        _igAxisY.Zoom(minIg, maxIg);
                    }

                    // kalo maksimumnya turun dibawahnya pengingat yang tadi, maka ini turun lagi
                    if (Y < pengingat_maksimum_ig)
                    {
                        maxIg = pengingat_maksimum_ig;

                        _igAxisY.Zoom(minIg, maxIg);
                    }

                    // kalo kebalikannya
                    if (Y <= minIg)
                    {
                        minIg = (int)Y - 5;

                        if (minIg < 0)
                            minIg = -5;
                        _igAxisY.Zoom(minIg, maxIg);
                    }

                    if (Y > pengingat_minimum_ig)
                    {
                        minIg = pengingat_minimum_ig;

                        _igAxisY.Zoom(minIg, maxIg);
                    }



                    _igAxisY.IsZoomEnabled = false;


                    string cek = Y.ToString("N1");
                    string hasil = cek.Replace(",", ".");


                    // Identical to the Up branch; rpmIg / 500 - 2 groups the same way as (rpmIg /
                    // 500) - 2.
                    dgv_live_ig.CurrentCell = dgv_live_ig.Rows[tpsIg].Cells[rpmIg / 500 - 2];


                    imp2.Rows[(rpmIg / 500) - 2].Cells[0].Value = hasil;

                    imp3.Rows[tpsIg].Cells[(rpmIg / 500) - 2].Value = hasil;
                    imp3.Rows[tpsIg].Cells[(rpmIg / 500) - 2].Style.BackColor = Color.Green;
                    dgv_live_ig.Rows[tpsIg].Cells[(rpmIg / 500) - 2].Value = hasil;
                    dgv_live_ig.Rows[tpsIg].Cells[(rpmIg / 500) - 2].Style.ForeColor = System.Drawing.Color.Orange;

                    imp2.CurrentCell = imp2.Rows[(rpmIg / 500) - 2].Cells[0];

                    arr_data[indexOfPointToMoveIg * 10 + 9] = hasil;


                    this.belum_save_perubahan_matrix = false;

                }
            }
        }



        /// <summary>
        /// Steps the selected fuel point by whole units within -100 to 100. It uses
        /// indexOfPointToMoveFuel, tpsFuel and rpmFuel as the point and grid coordinates, and minF,
        /// maxF and the pengingat_*_fuel fields for the axis range.
        /// </summary>
        private void _fuelSeries_KeyDown(object sender, OxyKeyEventArgs e)
        {

            if (e.IsControlDown && e.Key == OxyKey.Up)
            {
                // Unlike the ignition handler, this read uses the current culture. The value it
                // reads is written below with Convert.ToString under that same culture.
                double cekhasil2 = Convert.ToDouble(arr_data[indexOfPointToMoveFuel * 10 + 6]);
                Console.WriteLine("cek nilai : " + cekhasil2.ToString());
                // Ctrl+Up adds 1 while the value is below 100, so the largest result is 100.
                if (cekhasil2 < 100)
                {
                    double Y = cekhasil2 + 1;
                    _fuelSeries.Points[indexOfPointToMoveFuel] = new OxyPlot.DataPoint(indexOfPointToMoveFuel, Y);

                    _fuelPlot.Refresh();

                    // somehow this will reset if _fuelPlot.Refresh
                    if (!_fuelAxisY.IsZoomEnabled)
                    {
                        _fuelAxisY.IsZoomEnabled = true;
                    }



                    // ni kebalikan dari _fuelAxisY.Zoom(minF, maxF);

                    // kalo kepentok atas , tak tambah
                    if (Y >= maxF)
                    {
                        // The top limit works as for ignition but with a cap of 105. For example,
                        // Y = 98 gives 103, which exceeds 100 and becomes 105.
                        maxF = (int)Y + 5;

                        if (maxF > 100)
                            maxF = 105;
                        _fuelAxisY.Zoom(minF, maxF);
                    }

                    // kalo maksimumnya turun dibawahnya pengingat yang tadi, maka ini turun lagi
                    if (Y < pengingat_maksimum_fuel)
                    {
                        maxF = pengingat_maksimum_fuel;

                        _fuelAxisY.Zoom(minF, maxF);
                    }

                    // kalo kebalikannya
                    if (Y <= minF)
                    {
                        minF = (int)Y - 5;

                        // The floor is capped at -105. For example, Y = -99 gives -104, which is
                        // left unchanged, while Y = -100 gives -105.
                        if (minF < -100)
                            minF = -105;
                        _fuelAxisY.Zoom(minF, maxF);
                    }

                    if (Y > pengingat_minimum_fuel)
                    {
                        minF = pengingat_minimum_fuel;

                        _fuelAxisY.Zoom(minF, maxF);
                    }



                    _fuelAxisY.IsZoomEnabled = false;


                    // Fuel grids use rpmFuel directly as the column, with no rpm-to-column
                    // conversion as on the ignition side.
                    dgv_live.CurrentCell = dgv_live.Rows[tpsFuel].Cells[rpmFuel];


                    // imp shows the selected fuel row as one column, mirroring imp1 at [tpsFuel,
                    // rpmFuel].
                    imp.Rows[rpmFuel].Cells[0].Value = Convert.ToString(Y);

                    imp1.Rows[tpsFuel].Cells[rpmFuel].Value = Convert.ToString(Y);
                    imp1.Rows[tpsFuel].Cells[rpmFuel].Style.BackColor = Color.Green;
                    dgv_live.Rows[tpsFuel].Cells[rpmFuel].Value = Convert.ToString(Y);
                    dgv_live.Rows[tpsFuel].Cells[rpmFuel].Style.ForeColor = System.Drawing.Color.Orange;

                    imp.CurrentCell = imp.Rows[rpmFuel].Cells[0];

                    arr_data[indexOfPointToMoveFuel * 10 + 6] = Convert.ToString(Y);



                    this.belum_save_perubahan_matrix = false;
                }
            }
            else if (e.IsControlDown && e.Key == OxyKey.Right)
            {
                // Ctrl+Right subtracts 1 while the value is above -100, so the smallest result is
                // -100.
                double cekhasil2 = Convert.ToDouble(arr_data[indexOfPointToMoveFuel * 10 + 6]);
                Console.WriteLine("cek nilai : " + cekhasil2.ToString());
                // The check comes before the step, so -99 can still reach -100.
                if (cekhasil2 > -100)
                {
                    double Y = cekhasil2 - 1;

                    _fuelSeries.Points[indexOfPointToMoveFuel] = new OxyPlot.DataPoint(indexOfPointToMoveFuel, Y);

                    _fuelPlot.Refresh();

                    // somehow this will reset if _fuelPlot.Refresh
                    if (!_fuelAxisY.IsZoomEnabled)
                    {
                        _fuelAxisY.IsZoomEnabled = true;
                    }



                    // ni kebalikan dari _fuelAxisY.Zoom(minF, maxF);

                    // kalo kepentok atas , tak tambah
                    if (Y >= maxF)
                    {
                        maxF = (int)Y + 5;

                        if (maxF > 100)
                            maxF = 105;
                        _fuelAxisY.Zoom(minF, maxF);
                    }

                    // kalo maksimumnya turun dibawahnya pengingat yang tadi, maka ini turun lagi
                    if (Y < pengingat_maksimum_fuel)
                    {
                        maxF = pengingat_maksimum_fuel;

                        _fuelAxisY.Zoom(minF, maxF);
                    }

                    // kalo kebalikannya
                    if (Y <= minF)
                    {
                        minF = (int)Y - 5;

                        if (minF < -100)
                            minF = -105;
                        _fuelAxisY.Zoom(minF, maxF);
                    }

                    if (Y > pengingat_minimum_fuel)
                    {
                        minF = pengingat_minimum_fuel;

                        _fuelAxisY.Zoom(minF, maxF);
                    }



                    _fuelAxisY.IsZoomEnabled = false;


                    dgv_live.CurrentCell = dgv_live.Rows[tpsFuel].Cells[rpmFuel];


                    imp.Rows[rpmFuel].Cells[0].Value = Convert.ToString(Y);

                    imp1.Rows[tpsFuel].Cells[rpmFuel].Value = Convert.ToString(Y);
                    imp1.Rows[tpsFuel].Cells[rpmFuel].Style.BackColor = Color.Green;
                    dgv_live.Rows[tpsFuel].Cells[rpmFuel].Value = Convert.ToString(Y);
                    dgv_live.Rows[tpsFuel].Cells[rpmFuel].Style.ForeColor = System.Drawing.Color.Orange;

                    imp.CurrentCell = imp.Rows[rpmFuel].Cells[0];

                    arr_data[indexOfPointToMoveFuel * 10 + 6] = Convert.ToString(Y);



                    this.belum_save_perubahan_matrix = false;
                }
            }
        }

        /// <summary>
        /// Ends a drag by restoring the solid line that MouseDown switched to dash-dot.
        /// </summary>
        private void _igSeries_MouseUp(object sender, OxyMouseEventArgs e)
        {
            _igSeries.LineStyle = LineStyle.Solid;
            _igPlot.Refresh();

            e.Handled = true;
        }

        /// <summary>
        /// Drags the selected ignition point. It converts the mouse position to a value in 0.5
        /// steps, clamps it to 0 to 90, refits the axis and writes the value to the grids and to
        /// arr_data.
        /// </summary>
        private void _igSeries_MouseMove(object sender, OxyMouseEventArgs e)
        {
            if (indexOfPointToMoveIg >= 0)
            {
                // InverseTransform maps the screen position to data coordinates on the ignition
                // axes. tmpIg, created at mouse-down, holds the result.
                tmpIg.EndPoint = OxyPlot.Axes.Axis.InverseTransform(e.Position, _igAxisX, _igAxisY);
                // Rounds to the nearest half. For example, 12.3 becomes 24.6, which rounds to 25
                // and gives 12.5. Math.Round rounds halves to even, so 12.25 becomes 24.5, which
                // rounds to 24 and gives 12.0.
                double Y = Math.Round(tmpIg.EndPoint.Y * 2) / 2;

                // The clamp keeps dragged values inside the same 0 to 90 range that the keyboard
                // steps allow.
                if (Y > 90)
                {
                    Y = 90;
                }
                else if (Y < 0)
                {
                    Y = 0;
                }

                _igSeries.Points[indexOfPointToMoveIg] = new OxyPlot.DataPoint(indexOfPointToMoveIg, Y);

                _igPlot.Refresh();

                // somehow this will reset if _igPlot.Refresh
                if (!_igAxisY.IsZoomEnabled)
                {
                    _igAxisY.IsZoomEnabled = true;
                }



                // ni kebalikan dari _igAxisY.Zoom(minIg, maxIg);

                // kalo kepentok atas , tak tambah
                if (Y >= maxIg)
                {
                    maxIg = (int)Y + 5;

                    if (maxIg > 90)
                        maxIg = 95;
                    _igAxisY.Zoom(minIg, maxIg);
                }

                // kalo maksimumnya turun dibawahnya pengingat yang tadi, maka ini turun lagi
                if (Y < pengingat_maksimum_ig)
                {
                    maxIg = pengingat_maksimum_ig;

                    _igAxisY.Zoom(minIg, maxIg);
                }

                // kalo kebalikannya
                if (Y <= minIg)
                {
                    minIg = (int)Y - 5;

                    if (minIg < 0)
                        minIg = -5;
                    _igAxisY.Zoom(minIg, maxIg);
                }

                if (Y > pengingat_minimum_ig)
                {
                    minIg = pengingat_minimum_ig;

                    _igAxisY.Zoom(minIg, maxIg);
                }



                _igAxisY.IsZoomEnabled = false;


                string cek = Y.ToString("N1");
                string hasil = cek.Replace(",", ".");

                imp2.Rows[(rpmIg / 500) - 2].Cells[0].Value = hasil;

                imp3.Rows[tpsIg].Cells[(rpmIg / 500) - 2].Value = hasil;
                imp3.Rows[tpsIg].Cells[(rpmIg / 500) - 2].Style.BackColor = Color.Green;
                dgv_live_ig.Rows[tpsIg].Cells[(rpmIg / 500) - 2].Value = hasil;
                dgv_live_ig.Rows[tpsIg].Cells[(rpmIg / 500) - 2].Style.ForeColor = System.Drawing.Color.Orange;

                imp2.CurrentCell = imp2.Rows[(rpmIg / 500) - 2].Cells[0];

                arr_data[indexOfPointToMoveIg * 10 + 9] = hasil;



                this.belum_save_perubahan_matrix = false;

                e.Handled = true;
            }
        }

        /// <summary>
        /// Selects the ignition point to edit and sets the shared state that MouseMove and KeyDown
        /// rely on. It also switches the layout to the ignition editor and fills imp2 with the
        /// selected TPS row.
        /// </summary>
        private void _igSeries_MouseDown(object sender, OxyMouseDownEventArgs e)
        {

         
            // Only the left button starts an edit. Other buttons leave the previous selection and
            // saved limits unchanged and do not mark the event handled.
            if (e.ChangedButton != OxyMouseButton.Left)
            {
                return;
            }

            // These saved limits let the axis return to its pre-edit range once the value moves
            // back inside it.
            pengingat_maksimum_ig = maxIg;
            pengingat_minimum_ig = minIg;

            // Get the index of the nearest point
            // HitTest has been performed by the parent Series.
            // Get the result from HitTestResult
            indexOfPointToMoveIg = (int)Math.Round(e.HitTestResult.Index);

            // tipe garis sekarang
            _igSeries.LineStyle = LineStyle.DashDot;


            // A fresh annotation serves as the holder for the converted mouse position during this
            // drag.
            tmpIg = new OxyPlot.Annotations.ArrowAnnotation();
            _igPlot.Refresh();




            // Collapses the first row of the layout to 0% and gives the second row the whole
            // height.
            tableLayoutPanel5.RowStyles[0] = new RowStyle(SizeType.Percent, 0.0f);
            tableLayoutPanel5.RowStyles[1] = new RowStyle(SizeType.Percent, 100f);

            label2.Text = "Edit Ignition Timing";
            // Field 0 of the point is its TPS row in the tables.
            tpsIg = Convert.ToInt32(arr_data[indexOfPointToMoveIg * 10 + 0]);

            // Converts the TPS row to a percentage for the label: 0 gives 0, 1 gives 2, 20 gives
            // 100, and 2 to 19 gives 5t - 5, so row 10 shows 45%. Any other row value leaves k at
            // 0.
            int k = 0;

            if (tpsIg == 0)
            {
                k = 0;
            }
            else if (tpsIg == 1)
            {
                k = 2;
            }
            else if (tpsIg == 20)
            {
                k = 100;
            }
            else if (tpsIg > 1 && tpsIg < 20)
            {
                k = (tpsIg * 5) - 5;
            }

            label3.Text = "TPS " + Convert.ToString(k) + "%";
 
            // Field 1 is the rpm index. Ignition uses a 250 rpm scale starting at 1000, so index 4
            // gives 2000, while the fuel and other live grids use the raw index as their column.
            rpmIg = Convert.ToInt32(arr_data[indexOfPointToMoveIg * 10 + 1]) * 250 + 1000;
            // rpmFuel is overwritten here from the ignition point, so a later fuel edit writes to
            // the column of the last ignition point selected.
            rpmFuel = Convert.ToInt32(arr_data[indexOfPointToMoveIg * 10 + 1]);



            // The cursor moves to the same operating point in every live grid so that they stay in
            // sync with the chart selection.
            dgv_live.CurrentCell = dgv_live.Rows[tpsIg].Cells[rpmFuel];
            dgv_live_bm.CurrentCell = dgv_live_bm.Rows[tpsIg].Cells[rpmFuel];
            dgv_live_afr.CurrentCell = dgv_live_afr.Rows[tpsIg].Cells[rpmFuel];
            dgv_live_it.CurrentCell = dgv_live_it.Rows[tpsIg].Cells[rpmFuel];
            dgv_live_map.CurrentCell = dgv_live_map.Rows[tpsIg].Cells[rpmFuel];
            dgv_live_ig.CurrentCell = dgv_live_ig.Rows[tpsIg].Cells[(rpmIg / 500) - 2];

            // Copies the 31 ignition columns of the selected TPS row into imp2 and carries over
            // the green edited-cell marks.
            for (int i = 0; i < 31; i++)
            {
                string cek = imp3.Rows[tpsIg].Cells[i].Value.ToString();

                imp2.Rows[i].Cells[0].Value = cek;

                if (imp3.Rows[tpsIg].Cells[i].Style.BackColor == Color.Green)
                {
                    imp2.Rows[i].Cells[0].Style.BackColor = Color.Green;
                }

                else
                {
                    imp2.Rows[i].Cells[0].Style.BackColor = Color.White;
                }

            }


            // The cell being edited is always marked green, even if it has not been changed yet.
            imp2.Rows[(rpmIg / 500) - 2].Cells[0].Style.BackColor = Color.Green;


            // When klik_60 is set, the live-table filter switches to ignition only and table 3 is
            // shown.
            if (klik_60)
            {
                cb_imp_bm.Checked = cb_imp_f.Checked = cb_inj.Checked = cb_fuel.Checked = cb_bm.Checked = cb_afr.Checked = cb_map.Checked = false;
                cb_ign.Checked = true;

                posisi_tabel_live = 3;
                tabel_live(posisi_tabel_live);
            }
            e.Handled = true;


        }


        /// <summary>
        /// Ends a fuel drag by restoring the solid line.
        /// </summary>
        private void _fuelSeries_MouseUp(object sender, OxyMouseEventArgs e)
        {
            _fuelSeries.LineStyle = LineStyle.Solid;
            _fuelPlot.Refresh();

            e.Handled = true;
        }

        /// <summary>
        /// Drags the selected fuel point in whole units clamped to -100 to 100 and refits the axis.
        /// It also updates the grids, arr_data and the two file charts when their series are
        /// enabled.
        /// </summary>
        private void _fuelSeries_MouseMove(object sender, OxyMouseEventArgs e)
        {
            if (indexOfPointToMoveFuel >= 0)
            {
                tmpFuel.EndPoint = OxyPlot.Axes.Axis.InverseTransform(e.Position, _fuelAxisX, _fuelAxisY);
                // Rounding to 0 decimals and then converting to int makes Y a whole number, so the
                // fuel value moves in steps of 1.
                double Y = Convert.ToInt32(Math.Round(tmpFuel.EndPoint.Y,0));

                // The clamp matches the -100 to 100 range of the keyboard steps.
                if (Y > 100)
                {
                    Y = 100;
                }
                else if (Y < -100)
                {
                    Y = -100;
                }

                _fuelSeries.Points[indexOfPointToMoveFuel] = new OxyPlot.DataPoint(indexOfPointToMoveFuel, Y);

                _fuelPlot.Refresh();

                // somehow this will reset if _fuelPlot.Refresh
                if (!_fuelAxisY.IsZoomEnabled)
                {
                    _fuelAxisY.IsZoomEnabled = true;
                }



                // ni kebalikan dari _fuelAxisY.Zoom(minF, maxF);

                // kalo kepentok atas , tak tambah
                if (Y >= maxF)
                {
                    maxF = (int)Y + 5;

                    if (maxF > 100)
                        maxF = 105;
                    _fuelAxisY.Zoom(minF, maxF);
                }

                // kalo maksimumnya turun dibawahnya pengingat yang tadi, maka ini turun lagi
                if (Y < pengingat_maksimum_fuel)
                {
                    maxF = pengingat_maksimum_fuel;

                    _fuelAxisY.Zoom(minF, maxF);
                }

                // kalo kebalikannya
                if (Y <= minF)
                {
                    minF = (int)Y - 5;

                    if (minF < -100)
                        minF = -105;
                    _fuelAxisY.Zoom(minF, maxF);
                }

                if (Y > pengingat_minimum_fuel)
                {
                    minF = pengingat_minimum_fuel;

                    _fuelAxisY.Zoom(minF, maxF);
                }



                _fuelAxisY.IsZoomEnabled = false;


                imp.Rows[rpmFuel].Cells[0].Value = Convert.ToString(Y);

                imp1.Rows[tpsFuel].Cells[rpmFuel].Value = Convert.ToString(Y);
                imp1.Rows[tpsFuel].Cells[rpmFuel].Style.BackColor = Color.Green;
                dgv_live.Rows[tpsFuel].Cells[rpmFuel].Value = Convert.ToString(Y);
                dgv_live.Rows[tpsFuel].Cells[rpmFuel].Style.ForeColor = System.Drawing.Color.Orange;

                imp.CurrentCell = imp.Rows[rpmFuel].Cells[0];

                arr_data[indexOfPointToMoveFuel * 10 + 6] = Convert.ToString(Y);


                // In the file chart, each TPS row is one series and each rpm index is one point,
                // so the edit is mirrored only when that row's series is shown.
                if (chart1_fuel2_file.Series[tpsFuel].Enabled)
                {
                    chart1_fuel2_file.Series[tpsFuel].Points[rpmFuel].YValues[0] = Y;
                    chart1_fuel2_file.Refresh();
                }
                // Series 21 of chart1_bm1_file receives a value derived from the live BM grid
                // adjusted by the fuel percentage.
                if (chart1_bm1_file.Series[21].Enabled)
                {
                    double bmDgv = Convert.ToDouble(dgv_live_bm.Rows[tpsFuel].Cells[rpmFuel].Value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);

                    // Y is applied as a percentage correction to the BM grid value. For example,
                    // bmDgv 12 with Y 25 gives 12 + 3 = 15, and Y -50 gives 6.
                    double bm = bmDgv + ((bmDgv * Y) / 100);

                    // The result is capped at 20. For example, 18 with Y 20 gives 21.6, which
                    // becomes 20. No lower cap exists, so Y -100 gives 0.
                    if (bm > 20)
                    {
                        bm = 20;
                    }


                    chart1_bm1_file.Series[21].Points[rpmFuel].YValues[0] = bm;
                    chart1_bm1_file.Refresh();
                }

                this.belum_save_perubahan_matrix = false;
                
                e.Handled = true;
            }
        }


        #endregion

    }
}
