/*
 * Methods of the data-logger form that drive its OxyPlot charts, replay speed and saving. The
 * first-point index and width of the visible time window are set by the two zoom-out handlers.
 * They go through hitung_jum_div and then div_time, which zooms every main plot the same way, and
 * batas_y then fits each Y axis to the points inside that window. Replay speed is a step from 0 to
 * 8 held in waktu_timer_live and turned into timer1's interval. The belum_save_perubahan_matrix
 * and belum_save_ecu flags decide whether the close handlers ask to push the grids to form1 or to
 * write the log to a text file.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using System.IO;
using System.IO.MemoryMappedFiles;
using MoreLinq;

using System.Management;
using System.Resources;


using System.Linq.Expressions;
using OxyPlot;
using System.Threading.Tasks.Dataflow;
using OxyPlot.Series;
using OxyPlot.Axes;
using OxyPlot.WindowsForms;

namespace Tortabex
{
    public partial class DisplayDataLogger : Form
    {
        /// <summary>
        /// Empties all twelve series and zooms the axis at index 1 of each plot back to start at 0.
        /// The ten main plots get width jumlah_maksimum_div, while the two "M" plots get a fixed 0
        /// to 100.
        /// </summary>
        private void kembalikan_zoom_ke_awal()
        {
            // Points are cleared before the zoom, so each plot starts empty with its window
            // already placed at index 0, ready to fill from the first sample.
            _tpsSeries.Points.Clear();
            _tpsPlot.Model.Axes[1].Zoom(0, jumlah_maksimum_div);
            _rpmSeries.Points.Clear();
            _rpmPlot.Model.Axes[1].Zoom(0, jumlah_maksimum_div);
            _fuelSeries.Points.Clear();
            _fuelPlot.Model.Axes[1].Zoom(0, jumlah_maksimum_div);
            _bmSeries.Points.Clear();
            _bmPlot.Model.Axes[1].Zoom(0, jumlah_maksimum_div);
            _igSeries.Points.Clear();
            _igPlot.Model.Axes[1].Zoom(0, jumlah_maksimum_div);
            _itSeries.Points.Clear();
            _itPlot.Model.Axes[1].Zoom(0, jumlah_maksimum_div);
            _batSeries.Points.Clear();
            _batPlot.Model.Axes[1].Zoom(0, jumlah_maksimum_div);
            _eotSeries.Points.Clear();
            _eotPlot.Model.Axes[1].Zoom(0, jumlah_maksimum_div);
            _afrSeries.Points.Clear();
            _afrPlot.Model.Axes[1].Zoom(0, jumlah_maksimum_div);
            _mapSeries.Points.Clear();
            _mapPlot.Model.Axes[1].Zoom(0, jumlah_maksimum_div);
            _rpmSeriesM.Points.Clear();
            _rpmPlotM.Model.Axes[1].Zoom(0, 100);
            _mapSeriesM.Points.Clear();
            _mapPlotM.Model.Axes[1].Zoom(0, 100);
        }
        
        /// <summary>
        /// Raises the replay speed by one step and applies it through waktu.
        /// </summary>
        private void cepetin()
        {
            waktu_timer_live++;
            // The step is capped at 8: at step 8 another press gives 9, which is clamped back to
            // 8, so the timer stays at 1 ms and the labels at "100 X".
            if (waktu_timer_live > 8)
            {
                waktu_timer_live = 8;
            }
            waktu(waktu_timer_live);
        }
        
        /// <summary>
        /// Lowers the replay speed by one step, clamped at 0 (3000 ms per tick), then applies it
        /// through waktu.
        /// </summary>
        private void lambatin()
        {
            waktu_timer_live--;
            if (waktu_timer_live < 0)
            {
                waktu_timer_live = 0;
            }
            waktu(waktu_timer_live);
        }
        
        /// <summary>
        /// Maps a speed step to timer1's interval and writes the same fixed label text to label27
        /// and label30, e.g. step 3 gives 500 ms and "2 X". The parameter hides the field of the
        /// same name, so only the passed value is read. A value outside 0 to 8 matches no branch
        /// and leaves the timer and labels unchanged.
        /// </summary>
        private void waktu(int waktu_timer_live)
        {
            if (waktu_timer_live == 0)
            {
                timer1.Interval = 3000;
                label27.Text = "1/3 X";
                label30.Text = "1/3 X";
            }

            else if (waktu_timer_live == 1)
            {
                timer1.Interval = 2000;
                label27.Text = "1/2 X";
                label30.Text = "1/2 X";
            }
            else if (waktu_timer_live == 2)
            {
                timer1.Interval = 1000;
                label27.Text = "1 X";
                label30.Text = "1 X";
            }
            else if (waktu_timer_live == 3)
            {
                timer1.Interval = 500;
                label27.Text = "2 X";
                label30.Text = "2 X";
            }
            else if (waktu_timer_live == 4)
            {
                timer1.Interval = 250;
                label27.Text = "4 X";
                label30.Text = "4 X";
            }
            else if (waktu_timer_live == 5)
            {
                timer1.Interval = 200;
                label27.Text = "8 X";
                label30.Text = "8 X";
            }
            else if (waktu_timer_live == 6)
            {
                timer1.Interval = 150;
                label27.Text = "10 X";
                label30.Text = "10 X";
            }
            else if (waktu_timer_live == 7)
            {
                timer1.Interval = 75;
                label27.Text = "50 X";
                label30.Text = "50 X";
            }
            else if (waktu_timer_live == 8)
            {
                timer1.Interval = 1;
                label27.Text = "100 X";
                label30.Text = "100 X";
            }
        }


        //MAX ZOOM OUT
        private void button14_Click(object sender, EventArgs e)
        {
            // Both bounds are zeroed before hitung_maks_min runs; the span actual_maks -
            // actual_min it leaves behind drives the zoom percentage below.
            actual_min = 0;
            actual_maks = 0;
            hitung_maks_min();


            // SAVE_ECU walks arr_data ten values per record, so this is the record count. The
            // division is integer, so 1234 values give 123, and fewer than 10 values give 0, which
            // makes the division on the next line throw.
            double konversi = jumlah_data_logger / 10;
            // The span is scaled to parts per 200 of the record count, e.g. span 600 over 6000
            // records gives 600*200/6000 = 20. hitung_jum_div then shows 20 per mille of
            // jumlah_data_logger.
            int persen = (((int)actual_maks - (int)actual_min) * 200 / ((int)konversi));
            // A result of 1 or less is raised to 3, not 1, and anything above 100 is capped at
            // 100, so this button never zooms in tighter than 3.
            if (persen <= 1)
            {
                persen = 3;
            }
            else if (persen > 100)
            {
                persen = 100;
            }
            hitung_jum_div(persen);
            // The Y axes are only refitted while replay is stopped, so a live update is not fought
            // by batas_y.
            if (!timer1.Enabled)
            {
                // Only the tps axis is checked, but all ten Y axes are switched on together, so
                // they are treated as sharing one zoom state.
                if (!_tpsAxisY.IsZoomEnabled)
                {
                    _tpsAxisY.IsZoomEnabled = true;
                    _rpmAxisY.IsZoomEnabled = true;
                    _fuelAxisY.IsZoomEnabled = true;
                    _bmAxisY.IsZoomEnabled = true;
                    _igAxisY.IsZoomEnabled = true;
                    _itAxisY.IsZoomEnabled = true;
                    _batAxisY.IsZoomEnabled = true;
                    _eotAxisY.IsZoomEnabled = true;
                    _afrAxisY.IsZoomEnabled = true;
                    _mapAxisY.IsZoomEnabled = true;
                }
                // Runs after div_time has moved the time window, so the fit uses the new visible
                // range.
                batas_y();
            }
        }
        
        /// <summary>
        /// Same flow as button14_Click with a smaller percentage. span*100/records/2 is a quarter
        /// of the other button's value, e.g. span 600 over 6000 records gives 60000/6000 = 10, then
        /// 10/2 = 5.
        /// </summary>
        private void button15_Click(object sender, EventArgs e)
        {
            actual_min = 0;
            actual_maks = 0;
            hitung_maks_min();


            double konversi = jumlah_data_logger / 10;


            // The integer division runs left to right, so the first quotient is truncated before
            // halving: 9 becomes 4.
            int persen = (((int)actual_maks - (int)actual_min) * 100 / ((int)konversi) / 2);

            // Here the floor is 1, unlike the floor of 3 in button14_Click, so this button can
            // show a window as narrow as 1 per mille.
            if (persen < 1)
            {
                persen = 1;
            }
            else if (persen > 100)
            {
                persen = 100;
            }
            hitung_jum_div(persen);
            if (!timer1.Enabled)
            {
                if (!_tpsAxisY.IsZoomEnabled)
                {
                    _tpsAxisY.IsZoomEnabled = true;
                    _rpmAxisY.IsZoomEnabled = true;
                    _fuelAxisY.IsZoomEnabled = true;
                    _bmAxisY.IsZoomEnabled = true;
                    _igAxisY.IsZoomEnabled = true;
                    _itAxisY.IsZoomEnabled = true;
                    _batAxisY.IsZoomEnabled = true;
                    _eotAxisY.IsZoomEnabled = true;
                    _afrAxisY.IsZoomEnabled = true;
                    _mapAxisY.IsZoomEnabled = true;
                }
                batas_y();
            }
        }

        /// <summary>
        /// Turns a per-mille value into a point count and zooms all main plots to it. It keeps the
        /// window at the start while the data is shorter than the window, and otherwise pins it to
        /// the newest points.
        /// </summary>
        private void hitung_jum_div(int persen)
        {
            // The multiplication comes before the division so small percentages keep precision,
            // e.g. 60000 values at 20 give 1200 points. Beyond about 21 million values,
            // jumlah_data_logger*100 would overflow an int.
            jumlah_maksimum_div = jumlah_data_logger * persen / 1000;
            label28.Text = Convert.ToString(persen) + "%";
            // The tps series' point count stands in for every plot, so all ten windows assume the
            // series hold the same number of points.
            if (_tpsSeries.Points.Count < jumlah_maksimum_div)
            {
                div_time(0, jumlah_maksimum_div);
            }
            else
            {
                // Example: 5000 points with a width of 1200 gives kurang = 3800, so the window
                // covers 3800 to 5000, the last 1200 samples.
                int kurang = _tpsSeries.Points.Count - jumlah_maksimum_div;
                div_time(kurang, (int)_tpsSeries.Points.Count);
            }
        }

        /// <summary>
        /// Applies one min/max to the axis at index 1 of the ten main plots; the two "M" plots are
        /// left alone. Afterwards the plots are redrawn through invalidatePlot.
        /// </summary>
        private void div_time(int min, int maks)
        {
            _tpsPlot.Model.Axes[1].Zoom(min, maks);
            _rpmPlot.Model.Axes[1].Zoom(min, maks);
            _fuelPlot.Model.Axes[1].Zoom(min, maks);
            _bmPlot.Model.Axes[1].Zoom(min, maks);
            _igPlot.Model.Axes[1].Zoom(min, maks);
            _itPlot.Model.Axes[1].Zoom(min, maks);
            _afrPlot.Model.Axes[1].Zoom(min, maks);

            _batPlot.Model.Axes[1].Zoom(min, maks);
            _eotPlot.Model.Axes[1].Zoom(min, maks);
            _mapPlot.Model.Axes[1].Zoom(min, maks);


            // Zoom only changes the axis range, so the redraw request is needed for the new window
            // to appear.
            invalidatePlot();
        }




        /// <summary>
        /// Fits the Y axis of nine plots (tps, rpm, map, eot, fuel, bat, ig, it, bm) to the samples
        /// between the X axis's actual minimum and maximum; afr is not fitted. Each block seeds
        /// min/max at the left-edge sample plus or minus a margin. It then widens max to
        /// value+margin when a sample comes within the margin of it, or else lowers min to
        /// value-margin, and clamps both to per-channel limits.
        /// </summary>
        private void batas_y()
        {

            //maksimum tps
            if (_tpsPlot.IsHandleCreated)
            {
                // A window starting exactly at 0 (e.g. after kembalikan_zoom_ke_awal) is not
                // fitted at all, so the first-sample window keeps its existing Y range.
                if (_tpsAxisX.ActualMinimum != 0)
                {
                    var kiri = _tpsAxisX.ActualMinimum;
                    var kanan = _tpsAxisX.ActualMaximum;
                    // This index read is outside the try, so the left edge must point at an
                    // existing sample or the exception leaves batas_y. Example: a left sample of
                    // 40 seeds min 30 and max 50.
                    min_tps = Convert.ToDouble(_tpsSeries.Points[((int)kiri)].Y) - 10;
                    max_tps = Convert.ToDouble(_tpsSeries.Points[((int)kiri)].Y) + 10;
                    // The right edge is inclusive, and the indices come from casting the axis
                    // doubles to int, which truncates fractional edges.
                    for (int i = (int)kiri + 1; i <= (int)kanan; i++)
                    {
                        // An index past the end of Points throws and is swallowed here, so a
                        // window wider than the data simply stops contributing once the points run
                        // out.
                        try
                        {
                            double isi = Convert.ToDouble(_tpsSeries.Points[i].Y);

                            if (isi > max_tps - 10)
                            {
                                // Continuing the example: a sample of 55 is above 50-10, so max
                                // becomes 65; a later 20 is not above 55 but is below 30+10, so
                                // min becomes 10; a 105 would give 115, capped to 110.
                                max_tps = (int)isi + 10;
                                if (max_tps > 110)
                                {
                                    max_tps = 110;
                                }
                            }
                            else if (isi < min_tps + 10)
                            {
                                min_tps = (int)isi - 10;
                                if (min_tps < -10)
                                {
                                    min_tps = -10;
                                }
                            }
                        }
                        catch (Exception) { }
                    }
                    // The fitted range is also left in min_tps/max_tps.
                    _tpsAxisY.Zoom(min_tps, max_tps);
                }
            }

            //maksimum rpm
            if (_rpmPlot.IsHandleCreated)
            {
                // Same fit with a margin of 1000, max capped at 17000 and min floored at 0.
                if (_rpmAxisX.ActualMinimum != 0)
                {
                    var kiri = _rpmAxisX.ActualMinimum;
                    var kanan = _rpmAxisX.ActualMaximum;
                    min_rpm = Convert.ToDouble(_rpmSeries.Points[((int)kiri)].Y) - 1000;
                    max_rpm = Convert.ToDouble(_rpmSeries.Points[((int)kiri)].Y) + 1000;
                    for (int i = (int)kiri + 1; i <= (int)kanan; i++)
                    {
                        try
                        {
                            double isi = Convert.ToDouble(_rpmSeries.Points[i].Y);
                            if (isi > max_rpm - 1000)
                            {
                                max_rpm = (int)isi + 1000;
                                if (max_rpm > 17000)
                                {
                                    max_rpm = 17000;
                                }
                            }
                            else if (isi < min_rpm + 1000)
                            {
                                min_rpm = (int)isi - 1000;
                                if (min_rpm < 0)
                                {
                                    min_rpm = 0;
                                }
                            }
                        }
                        catch (Exception) { }
                    }
                    _rpmAxisY.Zoom(min_rpm, max_rpm);
                }
            }

            //maksimum MAP
            if (_mapPlot.IsHandleCreated)
            {
                // Same fit with a margin of 10, limits -10 to 110.
                if (_mapAxisX.ActualMinimum != 0)
                {
                    var kiri = _mapAxisX.ActualMinimum;
                    var kanan = _mapAxisX.ActualMaximum;
                    min_map = Convert.ToDouble(_mapSeries.Points[((int)kiri)].Y) - 10;
                    max_map = Convert.ToDouble(_mapSeries.Points[((int)kiri)].Y) + 10;
                    for (int i = (int)kiri + 1; i <= (int)kanan; i++)
                    {
                        try
                        {
                            double isi = Convert.ToDouble(_mapSeries.Points[i].Y);
                            if (isi > max_map - 10)
                            {
                                max_map = (int)isi + 10;
                                if (max_map > 110)
                                {
                                    max_map = 110;
                                }
                            }
                            else if (isi < min_map + 10)
                            {
                                min_map = (int)isi - 10;
                                if (min_map < -10)
                                {
                                    min_map = -10;
                                }
                            }
                        }
                        catch (Exception) { }
                    }
                    _mapAxisY.Zoom(min_map, max_map);
                }
            }

            //maksimum EOT
            if (_eotPlot.IsHandleCreated)
            {
                // Same fit with a margin of 10, limits -10 to 150.
                if (_eotAxisX.ActualMinimum != 0)
                {
                    var kiri = _eotAxisX.ActualMinimum;
                    var kanan = _eotAxisX.ActualMaximum;
                    min_eot = Convert.ToDouble(_eotSeries.Points[((int)kiri)].Y) - 10;
                    max_eot = Convert.ToDouble(_eotSeries.Points[((int)kiri)].Y) + 10;
                    for (int i = (int)kiri + 1; i <= (int)kanan; i++)
                    {
                        try
                        {
                            double isi = Convert.ToDouble(_eotSeries.Points[i].Y);
                            if (isi > max_eot - 10)
                            {
                                max_eot = (int)isi + 10;
                                if (max_eot > 150)
                                {
                                    max_eot = 150;
                                }
                            }
                            else if (isi < min_eot + 10)
                            {
                                min_eot = (int)isi - 10;
                                if (min_eot < -10)
                                {
                                    min_eot = -10;
                                }
                            }
                        }
                        catch (Exception) { }
                    }
                    _eotAxisY.Zoom(min_eot, max_eot);
                }
            }



            //maksimum fuel
            if (_fuelPlot.IsHandleCreated)
            {
                // Same fit with a margin of 5, limits -105 to 105. Unlike the other channels,
                // samples are not truncated to int, so fractional values carry into the bounds.
                if (_fuelAxisX.ActualMinimum != 0)
                {
                    var kiri = _fuelAxisX.ActualMinimum;
                    var kanan = _fuelAxisX.ActualMaximum;
                    min_fuel = Convert.ToDouble(_fuelSeries.Points[((int)kiri)].Y) - 5;
                    max_fuel = Convert.ToDouble(_fuelSeries.Points[((int)kiri)].Y) + 5;
                    for (int i = (int)kiri + 1; i <= (int)kanan; i++)
                    {
                        try
                        {
                            double isi = Convert.ToDouble(_fuelSeries.Points[i].Y);
                            if (isi > max_fuel - 5)
                            {
                                // Example: a sample of 12.7 sets max to 17.7 here, where the
                                // int-truncating channels would use 12 + margin.
                                max_fuel = isi + 5;
                                if (max_fuel > 105)
                                {
                                    max_fuel = 105;
                                }
                            }
                            else if (isi < min_fuel + 5)
                            {
                                min_fuel = isi - 5;
                                if (min_fuel < -105)
                                {
                                    min_fuel = -105;
                                }
                            }
                        }
                        catch (Exception) { }
                    }
                    _fuelAxisY.Zoom(min_fuel, max_fuel);
                }
            }


            //maksimum bat
            if (_batPlot.IsHandleCreated)
            {
                // Same fit with a margin of 2, and limits 5 to 20.
                if (_batAxisX.ActualMinimum != 0)
                {
                    var kiri = _batAxisX.ActualMinimum;
                    var kanan = _batAxisX.ActualMaximum;
                    min_bat = Convert.ToDouble(_batSeries.Points[((int)kiri)].Y) - 2;
                    max_bat = Convert.ToDouble(_batSeries.Points[((int)kiri)].Y) + 2;
                    for (int i = (int)kiri + 1; i <= (int)kanan; i++)
                    {
                        try
                        {
                            double isi = Convert.ToDouble(_batSeries.Points[i].Y);
                            if (isi > max_bat - 2)
                            {
                                max_bat = (int)isi + 2;
                                if (max_bat > 20)
                                {
                                    max_bat = 20;
                                }
                            }
                            else if (isi < min_bat + 2)
                            {
                                min_bat = (int)isi - 2;
                                // The floor of 5 applies only when min is lowered inside the loop;
                                // the seed from the left-edge sample is not clamped.
                                if (min_bat < 5)
                                {
                                    min_bat = 5;
                                }
                            }
                        }
                        catch (Exception) { }
                    }
                    _batAxisY.Zoom(min_bat, max_bat);
                }
            }


            //maksimum ig
            if (_igPlot.IsHandleCreated)
            {
                // Same fit with a margin of 5, limits -5 to 95.
                if (_igAxisX.ActualMinimum != 0)
                {
                    var kiri = _igAxisX.ActualMinimum;
                    var kanan = _igAxisX.ActualMaximum;
                    min_ig = Convert.ToDouble(_igSeries.Points[((int)kiri)].Y) - 5;
                    max_ig = Convert.ToDouble(_igSeries.Points[((int)kiri)].Y) + 5;
                    for (int i = (int)kiri + 1; i <= (int)kanan; i++)
                    {
                        try
                        {
                            double isi = Convert.ToDouble(_igSeries.Points[i].Y);
                            if (isi > max_ig - 5)
                            {
                                max_ig = (int)isi + 5;
                                if (max_ig > 95)
                                {
                                    max_ig = 95;
                                }
                            }
                            else if (isi < min_ig + 5)
                            {
                                min_ig = (int)isi - 5;
                                if (min_ig < -5)
                                {
                                    min_ig = -5;
                                }
                            }
                        }
                        catch (Exception) { }
                    }
                    _igAxisY.Zoom(min_ig, max_ig);
                }
            }


            //maksimum iat
            if (_itPlot.IsHandleCreated)
            {
                // Same fit with a margin of 20, limits -20 to 740.
                if (_itAxisX.ActualMinimum != 0)
                {
                    var kiri = _itAxisX.ActualMinimum;
                    var kanan = _itAxisX.ActualMaximum;
                    min_it = Convert.ToDouble(_itSeries.Points[((int)kiri)].Y) - 20;
                    max_it = Convert.ToDouble(_itSeries.Points[((int)kiri)].Y) + 20;
                    for (int i = (int)kiri + 1; i <= (int)kanan; i++)
                    {
                        try
                        {
                            double isi = Convert.ToDouble(_itSeries.Points[i].Y);
                            if (isi > max_it - 20)
                            {
                                max_it = (int)isi + 20;
                                if (max_it > 740)
                                {
                                    max_it = 740;
                                }
                            }
                            else if (isi < min_it + 20)
                            {
                                min_it = (int)isi - 20;
                                if (min_it < -20)
                                {
                                    min_it = -20;
                                }
                            }
                        }
                        catch (Exception) { }
                    }
                    _itAxisY.Zoom(min_it, max_it);
                }
            }

            //maksimum bm
            if (_bmPlot.IsHandleCreated)
            {
                // Same fit with a margin of 2, limits -2 to 22.
                if (_bmAxisX.ActualMinimum != 0)
                {
                    var kiri = _bmAxisX.ActualMinimum;
                    var kanan = _bmAxisX.ActualMaximum;
                    min_bm = Convert.ToDouble(_bmSeries.Points[((int)kiri)].Y) - 2;
                    max_bm = Convert.ToDouble(_bmSeries.Points[((int)kiri)].Y) + 2;
                    for (int i = (int)kiri + 1; i <= (int)kanan; i++)
                    {
                        try
                        {
                            double isi = Convert.ToDouble(_bmSeries.Points[i].Y);
                            if (isi > max_bm - 2)
                            {
                                max_bm = (int)isi + 2;
                                if (max_bm > 22)
                                {
                                    max_bm = 22;
                                }
                            }
                            else if (isi < min_bm + 2)
                            {
                                min_bm = (int)isi - 2;
                                if (min_bm < -2)
                                {
                                    min_bm = -2;
                                }
                            }
                        }
                        catch (Exception) { }
                    }
                    _bmAxisY.Zoom(min_bm, max_bm);
                }
            }
        }
        
        /// <summary>
        /// Stops replay and hands the fuel grid dgv_live and the ignition grid dgv_live_ig to
        /// form1.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            timer1.Stop();
            // save_ke_ecu picks the target pair: 0 uses the M methods, 1 the FM methods, and any
            // other value the FM1 methods.
            if (save_ke_ecu == 0)
            {
                form1.GetFuelDataM(dgv_live);
                form1.GetIgnDataM(dgv_live_ig);
            }
            else if (save_ke_ecu == 1)
            {
                form1.GetFuelDataFM(dgv_live);
                form1.GetIgnDataFM(dgv_live_ig);
            }
            else
            {
                form1.GetFuelDataFM1(dgv_live);
                form1.GetIgnDataFM1(dgv_live_ig);
            }
            // True marks the grids as already handed over; the close handlers only ask about the
            // matrix while this is false.
            belum_save_perubahan_matrix = true;
            MessageBox.Show("Data Saved");
        }
        
        /// <summary>
        /// Identical to button4_Click: stops replay, pushes both grids to the form1 pair chosen by
        /// save_ke_ecu, and marks them handed over.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            timer1.Stop();

            if (save_ke_ecu == 0)
            {
                form1.GetFuelDataM(dgv_live);
                form1.GetIgnDataM(dgv_live_ig);
            }
            else if (save_ke_ecu == 1)
            {
                form1.GetFuelDataFM(dgv_live);
                form1.GetIgnDataFM(dgv_live_ig);
            }
            else
            {
                form1.GetFuelDataFM1(dgv_live);
                form1.GetIgnDataFM1(dgv_live_ig);
            }
            belum_save_perubahan_matrix = true;
            MessageBox.Show("Data Saved");
        }
        
        /// <summary>
        /// Close handler. It stops replay, then may ask to push the grids and may ask to save the
        /// log file, in that order, and closes the form whatever the answers.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            timer1.Stop();
            // A false flag means the grids were not pushed since the last change, so the user is
            // asked with a localized message from res_man.
            if (!belum_save_perubahan_matrix)
            {
                DialogResult dialogResult = MessageBox.Show(res_man.GetString("perubahan_data_matrix", cul), "", MessageBoxButtons.YesNo);
                if (dialogResult == DialogResult.Yes)
                {
                    if (save_ke_ecu == 0)
                    {
                        form1.GetFuelDataM(dgv_live);
                        form1.GetIgnDataM(dgv_live_ig);
                    }
                    else if (save_ke_ecu == 1)
                    {
                        form1.GetFuelDataFM(dgv_live);
                        form1.GetIgnDataFM(dgv_live_ig);
                    }
                    else
                    {
                        form1.GetFuelDataFM1(dgv_live);
                        form1.GetIgnDataFM1(dgv_live_ig);
                    }
                    belum_save_perubahan_matrix = true;
                    MessageBox.Show("Data Saved");
                }
            }

            //close
            if (!belum_save_ecu)
            {
                // Asked only while belum_save_ecu is false, which pastikan_data_ecu_di_save sets.
                DialogResult dialogResult = MessageBox.Show(res_man.GetString("perubahan_data_file", cul), "", MessageBoxButtons.YesNo);
                if (dialogResult == DialogResult.Yes)
                {
                    SAVE_ECU();
                    // Set to true even if the save dialog inside SAVE_ECU was cancelled, so the
                    // form closes without asking again.
                    belum_save_ecu = true;
                }
            }
            // Reached on every path, including "No" on both questions.
            Close();
        }

        /// <summary>
        /// Asks for a .txt path and writes the logged data there as one line per record, then
        /// remembers the chosen folder in the MySettingDataLogger setting.
        /// </summary>
        private void SAVE_ECU()
        {
            string a = (string)Tortabex.Properties.Settings.Default["MySettingDataLogger"];

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            // Directory.Exists returns false for null or empty paths, so a missing setting falls
            // through to C:\ before a.Length is read.
            if (System.IO.Directory.Exists(a) && a.Length> 0)
            {
                saveFileDialog1.InitialDirectory = a;
            }
            else
            {
                saveFileDialog1.InitialDirectory = "C:\\";
            }
            saveFileDialog1.Title = "Save Data Logger to PC";
            saveFileDialog1.DefaultExt = ".txt";
            saveFileDialog1.Filter = "Data Logger File (*.txt)|*.txt";
            saveFileDialog1.FilterIndex = 1;
            saveFileDialog1.RestoreDirectory = true;

            // Nothing is written and belum_save_ecu is left unchanged when the dialog is
            // cancelled.
            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;

                // The folder of the chosen file is stored and saved straight away, so the next
                // dialog opens there.
                if (saveFileDialog1.FileNames.Length > 0)
                {
                    a = System.IO.Path.GetDirectoryName(saveFileDialog1.FileNames[0]);
                    Tortabex.Properties.Settings.Default["MySettingDataLogger"] = a;
                    Tortabex.Properties.Settings.Default.Save();
                }

                // OpenFile creates or overwrites the file the user picked.
                Stream str = saveFileDialog1.OpenFile();

                TextWriter tw = new StreamWriter(str);
                int g = 0;
                StringBuilder sb = new StringBuilder();
                // Each pass reads one group of ten values but writes only the first six, separated
                // by ";" and ending in CRLF. For example, record 2 writes arr_data[20] to
                // arr_data[25].
                for (int i = 0; i < jumlah_data_logger / 10; i++)
                {
                    //ambil 10
                    sb.Append(arr_data[g]).Append(";").Append(arr_data[g+1]).Append(";").Append(arr_data[g + 2]).Append(";").Append(arr_data[g + 3]).Append(";").Append(arr_data[g + 4]).Append(";").Append(arr_data[g + 5]).Append("\r\n");
                    // Steps to the next group of ten, so values 6 to 9 of each group are never
                    // written.
                    g = g + 10;
                }
                // The whole text is built in memory first and written in one call.
                tw.Write(sb);

                
                // Closing the StreamWriter flushes it and also closes the stream from OpenFile.
                tw.Close();

                // Marks the log as saved, so the close handlers stop asking about it.
                belum_save_ecu = true;
                this.Cursor = Cursors.Default;
                MessageBox.Show("Data Saved");

            }
        }

        /// <summary>
        /// Marks the logged data as not yet saved to a file, which makes button3_Click and
        /// button8_Click ask before closing.
        /// </summary>
        public void pastikan_data_ecu_di_save()
        {
            belum_save_ecu = false;
        }
        /// <summary>
        /// Second close handler, identical to button3_Click: optional grid push, optional file
        /// save, then Close.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            timer1.Stop();
            if (!belum_save_perubahan_matrix)
            {
                DialogResult dialogResult = MessageBox.Show(res_man.GetString("perubahan_data_matrix", cul), "", MessageBoxButtons.YesNo);
                if (dialogResult == DialogResult.Yes)
                {
                    if (save_ke_ecu == 0)
                    {
                        form1.GetFuelDataM(dgv_live);
                        form1.GetIgnDataM(dgv_live_ig);
                    }
                    else if (save_ke_ecu == 1)
                    {
                        form1.GetFuelDataFM(dgv_live);
                        form1.GetIgnDataFM(dgv_live_ig);
                    }
                    else
                    {
                        form1.GetFuelDataFM1(dgv_live);
                        form1.GetIgnDataFM1(dgv_live_ig);
                    }
                    belum_save_perubahan_matrix = true;
                    MessageBox.Show("Data Saved");
                }
            }

            //close
            if (!belum_save_ecu)
            {
                DialogResult dialogResult = MessageBox.Show(res_man.GetString("perubahan_data_file", cul), "", MessageBoxButtons.YesNo);
                if (dialogResult == DialogResult.Yes)
                {
                    SAVE_ECU();
                    belum_save_ecu = true;
                }
            }
            Close();

        }
        
        /// <summary>
        /// Saves the log to a file through SAVE_ECU.
        /// </summary>
        private void button_save_Click(object sender, EventArgs e)
        {
            SAVE_ECU();
        }
        
        /// <summary>
        /// Also saves through SAVE_ECU, the same as button_save_Click.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            SAVE_ECU();
        }

        /// <summary>
        /// Toggles between two layouts, tracked by klik_60. The first press moves
        /// tableLayoutPanel16 into tableLayoutPanel42 and widens the side column to 400 px. The
        /// second press moves it back into tableLayoutPanel15 and detaches the grid selection
        /// handlers.
        /// </summary>
        private void button16_Click(object sender, EventArgs e)
        {
            if (!klik_60)
            {
                klik_60 = true;
                // Giving column 0 zero percent and column 1 all of it swaps which side of
                // tableLayoutPanel32 is visible.
                tableLayoutPanel32.ColumnStyles[0] = new ColumnStyle(SizeType.Percent, 0);
                tableLayoutPanel32.ColumnStyles[1] = new ColumnStyle(SizeType.Percent, 100);

                // A control has only one parent, so adding tableLayoutPanel16 here removes it from
                // tableLayoutPanel15; the else branch moves it back the same way.
                tableLayoutPanel42.Controls.Add(tableLayoutPanel16, 1, 0);
                posisi_tabel_live = 0;

                // Only row 0 of tableLayoutPanel16 keeps height, so cek_awal would then find
                // exactly one visible row, index 0.
                tableLayoutPanel16.RowStyles[0] = new RowStyle(SizeType.Percent, 100F);
                tableLayoutPanel16.RowStyles[1] = new RowStyle(SizeType.Percent, 0F);
                tableLayoutPanel16.RowStyles[2] = new RowStyle(SizeType.Percent, 0F);
                tableLayoutPanel16.RowStyles[3] = new RowStyle(SizeType.Percent, 0F);
                tableLayoutPanel16.RowStyles[4] = new RowStyle(SizeType.Percent, 0F);
                tableLayoutPanel16.RowStyles[5] = new RowStyle(SizeType.Percent, 0F);
                tableLayoutPanel16.RowStyles[6] = new RowStyle(SizeType.Percent, 0F);
                tableLayoutPanel16.RowStyles[7] = new RowStyle(SizeType.Percent, 0F);

                tableLayoutPanel2.ColumnStyles[0] = new ColumnStyle(SizeType.Percent, 70);
                tableLayoutPanel2.ColumnStyles[1] = new ColumnStyle(SizeType.Absolute, 400);
                // exit_map records which layout is active: 1 here and 0 after toggling back.
                exit_map = 1;
            }
            else
            {
                klik_60 = false;
                tableLayoutPanel32.ColumnStyles[0] = new ColumnStyle(SizeType.Percent, 100);
                tableLayoutPanel32.ColumnStyles[1] = new ColumnStyle(SizeType.Percent, 0);

                // The row heights set in the first branch are not restored here, so
                // tableLayoutPanel16 keeps showing only row 0.
                tableLayoutPanel15.Controls.Add(tableLayoutPanel16, 0, 0);

                

                tableLayoutPanel2.ColumnStyles[0] = new ColumnStyle(SizeType.Percent, 100);
                tableLayoutPanel2.ColumnStyles[1] = new ColumnStyle(SizeType.Absolute, 150);
                tableLayoutPanel2.Cursor = Cursors.Default;

                // Removing a handler that was never attached has no effect, so these lines are
                // fine whether or not the grids were wired up.
                dgv_live_ig.SelectionChanged -= dgv_live_ig_SelectionChanged;
                dgv_live_it.SelectionChanged -= dgv_live_it_SelectionChanged;
                dgv_live_bm.SelectionChanged -= dgv_live_bm_SelectionChanged;
                dgv_live_map.SelectionChanged -= dgv_live_map_SelectionChanged;
                dgv_live_afr.SelectionChanged -= dgv_live_afr_SelectionChanged;
                dgv_live.SelectionChanged -= dgv_live_SelectionChanged;
                exit_map = 0;
            }
        }

        /// <summary>
        /// Records, in order, which rows of tableLayoutPanel16 are visible. data receives the row
        /// indices and posisi_map ends as their count.
        /// </summary>
        private void cek_awal()
        {
            // Only slots 0 to 3 are reset to -1, so unused slots read as -1 once fewer than four
            // rows are visible.
            for (int i = 0; i < 4; i++)
            {
                data[i] = -1;
            }
            posisi_map = 0;
            // Rows 0 to 5 are scanned; rows 6 and 7 are never counted. Example: with rows 0 and 2
            // visible, data becomes {0, 2, -1, -1} and posisi_map becomes 2.
            for (int i = 0; i < 6; i++)
            {
                if (tableLayoutPanel16.RowStyles[i].Height > 0)
                {
                    data[posisi_map] = i;
                    posisi_map++;
                }
            }

        }

    }
}
