/*
 * Fits the Y axis of each logger chart to the samples currently in view, converts a voltage to a 0
 * to 100 value along a piecewise linear curve, and refreshes or empties the form's chart and list
 * state. The two zoom methods read a percentage from label28 and derive a point-count threshold
 * from jumlah_data_logger. For each chart they scan the points between the X axis's actual minimum
 * and maximum to grow a min/max pair kept in form fields such as min_tps and max_tps. Each pair is
 * clamped to fixed per-chart limits and handed to the Y axis through Zoom. Zoom only sets the axis
 * view, so the new range shows once the model is invalidated, which invalidatePlot does for all
 * twelve plot models.
 */
namespace Tortabex
{
    using System;
    using System.Drawing.Imaging;
    using System.IO.Ports;
    using Microsoft.Win32;
    using System.Security.Permissions;
    using System.Windows.Forms;
    using System.Runtime;
    using System.Management;

    using OxyPlot;
    using OxyPlot.Axes;
    using OxyPlot.Series;
    using Nevron.Chart;
    using Nevron.Chart.WinForm;
    using MoreLinq;

    public partial class DisplayDataLogger : Form
    {
        /// <summary>
        /// Rezooms the Y axis of ten charts, one block per chart, all built the same way. Each
        /// block seeds a band of plus or minus a chart-specific margin around the first visible
        /// sample, widens it as later visible samples come within that margin of either edge,
        /// clamps the edge that moved to the chart's limits, and zooms. Only the margin and limits
        /// differ between blocks, except that the fuel block keeps fractional bounds.
        /// </summary>
        private void BatasYValueChanged()
        {
            // label28 holds a percentage such as "20%"; the sign is stripped and the rest parsed
            // as a whole number. Text that is not an integer makes Convert.ToInt32 throw before
            // any chart is touched.
            int batas_range = System.Convert.ToInt32(label28.Text.ToString().Replace("%", ""));
            // Integer math, so the result is truncated: with jumlah_data_logger = 5000 and 20
            // percent, 5000 * 20 / 1000 = 100. The divisor is 1000 rather than 100, so the
            // threshold is a tenth of that percentage of jumlah_data_logger.
            jumlah_maksimum_div = ((jumlah_data_logger * batas_range) / 1000);
            
            // A chart is rezoomed only when its window handle exists, its visible X range does not
            // start exactly at 0, and it holds more points than the threshold; otherwise its Y
            // axis keeps whatever range it had. With the threshold of 100 above, a chart with 100
            // points is skipped and one with 101 is rezoomed.
            if ( _tpsPlot.IsHandleCreated && _tpsAxisX.ActualMinimum != 0 && _tpsSeries.Points.Count > jumlah_maksimum_div)
            {
                // The visible X bounds are used directly as indices into Points, truncated by the
                // int casts, so they match sample positions only when point i sits at X = i. The
                // loop below covers both ends of the window inclusively.
                var minimum = _tpsSeries.XAxis.ActualMinimum;
                var maksimum = _tpsSeries.XAxis.ActualMaximum;
                // The first visible sample seeds the band at 10 below and 10 above it. These seeds
                // are not clamped, so a first sample of 105 starts max_tps at 115, and only a
                // later widening pulls it back to 110. A first sample of 50 gives 40 to 60.
                min_tps = System.Convert.ToDouble(_tpsSeries.Points[(int)minimum].Y) - 10;
                max_tps = System.Convert.ToDouble(_tpsSeries.Points[(int)minimum].Y) + 10;
                for (int i = (int)minimum + 1; i <= (int)maksimum; i++)
                {
                    // Indices past the last point, as when the window extends beyond the data,
                    // throw from the list indexer; the empty catch drops that index and the loop
                    // goes on to the next.
                    try
                    {
                        double y = System.Convert.ToDouble(_tpsSeries.Points[i].Y);
                        // A sample widens the top when it is within 10 of max_tps or above it; the
                        // else means one sample moves at most one edge. From 40 to 60: y = 55
                        // exceeds 50, so max_tps becomes 65; y = 45 then fails 45 > 55 but is
                        // below 50, so min_tps becomes 35.
                        if (y > max_tps - 10)
                        {
                            // The cast truncates toward zero before adding the margin: y = 57.8
                            // gives 67, not 67.8.
                            max_tps = (int)y + 10;
                            // Only a widened top is capped; 110 is this chart's upper limit, and
                            // -10 below is its lower one.
                            if (max_tps > 110)
                            {
                                max_tps = 110;
                            }
                        }
                        else if (y < min_tps + 10)
                        {
                            // The bottom moves only for a sample within 10 of min_tps or below it,
                            // to the truncated sample minus 10, floored at -10.
                            min_tps = (int)y - 10;
                            if (min_tps < -10)
                            {
                                min_tps = -10;
                            }
                        }
                    }
                    catch(Exception) { }
                }
                // Applies the band as the Y view range even when no later sample widened it, so a
                // flat trace at 50 shows 40 to 60.
                _tpsAxisY.Zoom(min_tps, max_tps);
            }

            // Same scheme with a margin of 1000 and limits of 0 and 17000: a first sample of 3000
            // seeds 2000 to 4000, and a later 4500 (above 3000) raises the top to 5500.
            if (_rpmPlot.IsHandleCreated && _rpmAxisX.ActualMinimum != 0 && _rpmSeries.Points.Count > jumlah_maksimum_div)
            {
                var minimum = _rpmSeries.XAxis.ActualMinimum;
                var maksimum = _rpmSeries.XAxis.ActualMaximum;
                min_rpm = System.Convert.ToDouble(_rpmSeries.Points[(int)minimum].Y) - 1000;
                max_rpm = System.Convert.ToDouble(_rpmSeries.Points[(int)minimum].Y) + 1000;
                for (int i = (int)minimum + 1; i <= (int)maksimum; i++)
                {
                    try
                    {
                        double y = System.Convert.ToDouble(_rpmSeries.Points[i].Y);
                        if (y > max_rpm - 1000)
                        {
                            max_rpm = (int)y + 1000;
                            if (max_rpm > 17000)
                            {
                                max_rpm = 17000;
                            }
                        }
                        else if (y < min_rpm + 1000)
                        {
                            min_rpm = (int)y - 1000;
                            // Samples under 1000 would push the bottom below zero; it is held at
                            // 0.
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

            // Margin 2, limits 8 and 20. Because the cast drops fractions before the margin is
            // added, the gap can be under 2: a seed of 14.7 gives 12.7 to 16.7, then y = 15.2
            // (above 14.7) sets the top to 15 + 2 = 17.
            if (_afrPlot.IsHandleCreated && _afrAxisX.ActualMinimum != 0 && _afrSeries.Points.Count > jumlah_maksimum_div)
            {
                var minimum = _afrSeries.XAxis.ActualMinimum;
                var maksimum = _afrSeries.XAxis.ActualMaximum;
                min_afr = System.Convert.ToDouble(_afrSeries.Points[(int)minimum].Y) - 2;
                max_afr = System.Convert.ToDouble(_afrSeries.Points[(int)minimum].Y) + 2;
                for (int i = (int)minimum + 1; i <= (int)maksimum; i++)
                {
                    try
                    {
                        double y = System.Convert.ToDouble(_afrSeries.Points[i].Y);
                        if (y > max_afr - 2)
                        {
                            max_afr = (int)y + 2;
                            if (max_afr > 20)
                            {
                                max_afr = 20;
                            }
                        }
                        else if (y < min_afr + 2)
                        {
                            min_afr = (int)y - 2;
                            // Floor of 8: a sample of 9.5 that lowers the bottom gives 9 - 2 = 7,
                            // which is raised to 8.
                            if (min_afr < 8)
                            {
                                min_afr = 8;
                            }
                        }
                    }
                    catch (Exception) { }
                }
                _afrAxisY.Zoom(min_afr, max_afr);
            }

            // Margin 10 with limits -10 and 110, the same numbers as the first chart.
            if (_mapPlot.IsHandleCreated && _mapAxisX.ActualMinimum != 0 && _mapSeries.Points.Count > jumlah_maksimum_div)
            {
                var minimum = _mapSeries.XAxis.ActualMinimum;
                var maksimum = _mapSeries.XAxis.ActualMaximum;
                min_map = System.Convert.ToDouble(_mapSeries.Points[(int)minimum].Y) - 10;
                max_map = System.Convert.ToDouble(_mapSeries.Points[(int)minimum].Y) + 10;
                for (int i = (int)minimum + 1; i <= (int)maksimum; i++)
                {
                    try
                    {
                        double y = System.Convert.ToDouble(_mapSeries.Points[i].Y);
                        if (y > max_map - 10)
                        {
                            max_map = (int)y + 10;
                            if (max_map > 110)
                            {
                                max_map = 110;
                            }
                        }
                        else if (y < min_map + 10)
                        {
                            min_map = (int)y - 10;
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

            // Margin 10, limits -10 and 150. A first sample of 145 seeds 135 to 155, and the top
            // stays at 155 unless a later sample above 145 widens it, which then caps it at 150.
            if (_eotPlot.IsHandleCreated && _eotAxisX.ActualMinimum != 0 && _eotSeries.Points.Count > jumlah_maksimum_div)
            {
                var minimum = _eotSeries.XAxis.ActualMinimum;
                var maksimum = _eotSeries.XAxis.ActualMaximum;
                min_eot = System.Convert.ToDouble(_eotSeries.Points[(int)minimum].Y) - 10;
                max_eot = System.Convert.ToDouble(_eotSeries.Points[(int)minimum].Y) + 10;
                for (int i = (int)minimum + 1; i <= (int)maksimum; i++)
                {
                    try
                    {
                        double y = System.Convert.ToDouble(_eotSeries.Points[i].Y);
                        if (y > max_eot - 10)
                        {
                            max_eot = (int)y + 10;
                            if (max_eot > 150)
                            {
                                max_eot = 150;
                            }
                        }
                        else if (y < min_eot + 10)
                        {
                            min_eot = (int)y - 10;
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

            // Margin 5, limits -105 and 105, and unlike the other blocks no cast. From a first
            // sample of 40 (band 35 to 45), y = 42.6 exceeds 40 and raises the top to 47.6.
            if (_fuelPlot.IsHandleCreated && _fuelAxisX.ActualMinimum != 0 && _fuelSeries.Points.Count > jumlah_maksimum_div)
            {
                var minimum = _fuelSeries.XAxis.ActualMinimum;
                var maksimum = _fuelSeries.XAxis.ActualMaximum;
                min_fuel = System.Convert.ToDouble(_fuelSeries.Points[(int)minimum].Y) - 5;
                max_fuel = System.Convert.ToDouble(_fuelSeries.Points[(int)minimum].Y) + 5;
                for (int i = (int)minimum + 1; i <= (int)maksimum; i++)
                {
                    try
                    {
                        double y = System.Convert.ToDouble(_fuelSeries.Points[i].Y);
                        if (y > max_fuel - 5)
                        {
                            max_fuel = y + 5;
                            if (max_fuel > 105)
                            {
                                max_fuel = 105;
                            }
                        }
                        else if (y < min_fuel + 5)
                        {
                            min_fuel = y - 5;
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

            // Margin 2, limits 5 and 20. From a first sample of 12.8 (band 10.8 to 14.8), y = 13.1
            // is above 12.8 and sets the top to 13 + 2 = 15.
            if (_batPlot.IsHandleCreated && _batAxisX.ActualMinimum != 0 && _batSeries.Points.Count > jumlah_maksimum_div)
            {
                var minimum = _batSeries.XAxis.ActualMinimum;
                var maksimum = _batSeries.XAxis.ActualMaximum;
                min_bat = System.Convert.ToDouble(_batSeries.Points[(int)minimum].Y) - 2;
                max_bat = System.Convert.ToDouble(_batSeries.Points[(int)minimum].Y) + 2;
                for (int i = (int)minimum + 1; i <= (int)maksimum; i++)
                {
                    try
                    {
                        double y = System.Convert.ToDouble(_batSeries.Points[i].Y);
                        if (y > max_bat - 2)
                        {
                            max_bat = (int)y + 2;
                            if (max_bat > 20)
                            {
                                max_bat = 20;
                            }
                        }
                        else if (y < min_bat + 2)
                        {
                            min_bat = (int)y - 2;
                            // The bottom never goes under 5, so samples below 5 fall outside the
                            // zoomed range.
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

            // Margin 5, limits -5 and 95; a first sample of 0 seeds -5 to 5, already at the lower
            // limit.
            if (_igPlot.IsHandleCreated && _igAxisX.ActualMinimum != 0 && _igSeries.Points.Count > jumlah_maksimum_div)
            {
                var minimum = _igSeries.XAxis.ActualMinimum;
                var maksimum = _igSeries.XAxis.ActualMaximum;
                min_ig = System.Convert.ToDouble(_igSeries.Points[(int)minimum].Y) - 5;
                max_ig = System.Convert.ToDouble(_igSeries.Points[(int)minimum].Y) + 5;
                for (int i = (int)minimum + 1; i <= (int)maksimum; i++)
                {
                    try
                    {
                        double y = System.Convert.ToDouble(_igSeries.Points[i].Y);
                        if (y > max_ig - 5)
                        {
                            max_ig = (int)y + 5;
                            if (max_ig > 95)
                            {
                                max_ig = 95;
                            }
                        }
                        else if (y < min_ig + 5)
                        {
                            min_ig = (int)y - 5;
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

            // Margin 20, limits -20 and 740; for example a first sample of 300 seeds 280 to 320.
            if (_itPlot.IsHandleCreated && _itAxisX.ActualMinimum != 0 && _itSeries.Points.Count > jumlah_maksimum_div)
            {
                var minimum = _itSeries.XAxis.ActualMinimum;
                var maksimum = _itSeries.XAxis.ActualMaximum;
                min_it = System.Convert.ToDouble(_itSeries.Points[(int)minimum].Y) - 20;
                max_it = System.Convert.ToDouble(_itSeries.Points[(int)minimum].Y) + 20;
                for (int i = (int)minimum + 1; i <= (int)maksimum; i++)
                {
                    try
                    {
                        double y = System.Convert.ToDouble(_itSeries.Points[i].Y);
                        if (y > max_it - 20)
                        {
                            max_it = (int)y + 20;
                            if (max_it > 740)
                            {
                                max_it = 740;
                            }
                        }
                        else if (y < min_it + 20)
                        {
                            min_it = (int)y - 20;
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

            // Margin 2, limits -2 and 22; the loop variable is cek instead of i but the scan is
            // the same.
            if (_bmPlot.IsHandleCreated && _bmAxisX.ActualMinimum != 0 && _bmSeries.Points.Count > jumlah_maksimum_div)
            {
                var minimum = _bmSeries.XAxis.ActualMinimum;
                var maksimum = _bmSeries.XAxis.ActualMaximum;
                min_bm = System.Convert.ToDouble(_bmSeries.Points[(int)minimum].Y) - 2;
                max_bm = System.Convert.ToDouble(_bmSeries.Points[(int)minimum].Y) + 2;
                for ( int cek = (int)minimum + 1; cek <= (int)maksimum; cek++)
                {
                    try
                    {
                        double y = System.Convert.ToDouble(_bmSeries.Points[cek].Y);
                        if (y > max_bm - 2)
                        {
                            max_bm = (int)y + 2;
                            if (max_bm > 22)
                            {
                                max_bm = 22;
                            }
                        }
                        else if (y < min_bm + 2)
                        {
                            min_bm = (int)y - 2;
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

        /// <summary>
        /// Rezooms nine charts with the same margins and limits as BatasYValueChanged, but has no
        /// AFR block, so the AFR Y axis is left as it is. It still stores jumlah_maksimum_div,
        /// though its own gates do not read it.
        /// </summary>
        private void BatasYValueChanged1()
        {
            int batas_range = System.Convert.ToInt32(label28.Text.ToString().Replace("%", ""));
            jumlah_maksimum_div = ((jumlah_data_logger * batas_range) / 1000);
            
            // The only gates are a window handle and a visible range that does not start exactly
            // at 0, and a first visible sample that has been played: a chart panned past the
            // last played sample keeps its range.
            if (_tpsPlot.IsHandleCreated && _tpsSeries.XAxis.ActualMinimum != 0 && _tpsSeries.XAxis.ActualMinimum < _tpsSeries.Points.Count)
            {
                // Because the gate requires the first visible X to be below the point count, the
                // seed at (int)minimum lies inside the list whenever that X is non-negative.
                var minimum = _tpsSeries.XAxis.ActualMinimum;
                var maksimum = _tpsSeries.XAxis.ActualMaximum;
                min_tps = System.Convert.ToDouble(_tpsSeries.Points[(int)minimum].Y) - 10;
                max_tps = System.Convert.ToDouble(_tpsSeries.Points[(int)minimum].Y) + 10;
                for (int i = (int)minimum + 1; i <= (int)maksimum; i++)
                {
                    try
                    {
                        double y = System.Convert.ToDouble(_tpsSeries.Points[i].Y);
                        if (y > max_tps - 10)
                        {
                            max_tps = (int)y + 10;
                            if (max_tps > 110)
                            {
                                max_tps = 110;
                            }
                        }
                        else if (y < min_tps + 10)
                        {
                            min_tps = (int)y - 10;
                            if (min_tps < -10)
                            {
                                min_tps = -10;
                            }
                        }
                    }
                    catch (Exception) { }
                }
                _tpsAxisY.Zoom(min_tps, max_tps);
            }

            // A first sample of 600 starts min_rpm at -400, unclamped; only a later sample under
            // 600 lowers the bottom, which then lands on the floor of 0.
            if (_rpmPlot.IsHandleCreated && _rpmSeries.XAxis.ActualMinimum != 0 && _rpmSeries.XAxis.ActualMinimum < _rpmSeries.Points.Count)
            {
                var minimum = _rpmSeries.XAxis.ActualMinimum;
                var maksimum = _rpmSeries.XAxis.ActualMaximum;
                min_rpm = System.Convert.ToDouble(_rpmSeries.Points[(int)minimum].Y) - 1000;
                max_rpm = System.Convert.ToDouble(_rpmSeries.Points[(int)minimum].Y) + 1000;
                for (int i = (int)minimum + 1; i <= (int)maksimum; i++)
                {
                    try
                    {
                        double y = System.Convert.ToDouble(_rpmSeries.Points[i].Y);
                        if (y > max_rpm - 1000)
                        {
                            max_rpm = (int)y + 1000;
                            if (max_rpm > 17000)
                            {
                                max_rpm = 17000;
                            }
                        }
                        else if (y < min_rpm + 1000)
                        {
                            min_rpm = (int)y - 1000;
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

            // A first sample of 0 seeds -10 to 10; a later 3 exceeds 0 and raises the top to 13.
            if (_mapPlot.IsHandleCreated && _mapSeries.XAxis.ActualMinimum != 0 && _mapSeries.XAxis.ActualMinimum < _mapSeries.Points.Count)
            {
                var minimum = _mapSeries.XAxis.ActualMinimum;
                var maksimum = _mapSeries.XAxis.ActualMaximum;
                min_map = System.Convert.ToDouble(_mapSeries.Points[(int)minimum].Y) - 10;
                max_map = System.Convert.ToDouble(_mapSeries.Points[(int)minimum].Y) + 10;
                for (int i = (int)minimum + 1; i <= (int)maksimum; i++)
                {
                    try
                    {
                        double y = System.Convert.ToDouble(_mapSeries.Points[i].Y);
                        if (y > max_map - 10)
                        {
                            max_map = (int)y + 10;
                            if (max_map > 110)
                            {
                                max_map = 110;
                            }
                        }
                        else if (y < min_map + 10)
                        {
                            min_map = (int)y - 10;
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
            // Samples of 20, 40 and 60 in turn move the top from 30 to 50 and then to 70, leaving
            // the bottom at 10.
            if (_eotPlot.IsHandleCreated && _eotSeries.XAxis.ActualMinimum != 0 && _eotSeries.XAxis.ActualMinimum < _eotSeries.Points.Count)
            {
                var minimum = _eotSeries.XAxis.ActualMinimum;
                var maksimum = _eotSeries.XAxis.ActualMaximum;
                min_eot = System.Convert.ToDouble(_eotSeries.Points[(int)minimum].Y) - 10;
                max_eot = System.Convert.ToDouble(_eotSeries.Points[(int)minimum].Y) + 10;
                for (int i = (int)minimum + 1; i <= (int)maksimum; i++)
                {
                    try
                    {
                        double y = System.Convert.ToDouble(_eotSeries.Points[i].Y);
                        if (y > max_eot - 10)
                        {
                            max_eot = (int)y + 10;
                            if (max_eot > 150)
                            {
                                max_eot = 150;
                            }
                        }
                        else if (y < min_eot + 10)
                        {
                            min_eot = (int)y - 10;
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

            // Fraction-keeping block: from a seed of -3.5 (band -8.5 to 1.5), y = -6.2 is not
            // above -3.5 but is below it, so the bottom becomes -11.2.
            if (_fuelPlot.IsHandleCreated && _fuelSeries.XAxis.ActualMinimum != 0 && _fuelSeries.XAxis.ActualMinimum < _fuelSeries.Points.Count)
            {
                var minimum = _fuelSeries.XAxis.ActualMinimum;
                var maksimum = _fuelSeries.XAxis.ActualMaximum;
                min_fuel = System.Convert.ToDouble(_fuelSeries.Points[(int)minimum].Y) - 5;
                max_fuel = System.Convert.ToDouble(_fuelSeries.Points[(int)minimum].Y) + 5;
                for (int i = (int)minimum + 1; i <= (int)maksimum; i++)
                {
                    try
                    {
                        double y = System.Convert.ToDouble(_fuelSeries.Points[i].Y);
                        if (y > max_fuel - 5)
                        {
                            max_fuel = y + 5;
                            if (max_fuel > 105)
                            {
                                max_fuel = 105;
                            }
                        }
                        else if (y < min_fuel + 5)
                        {
                            min_fuel = y - 5;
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

            // A seed of 6 gives 4 to 8 unclamped; a later 5.5 is below 6 and sets the bottom to 5
            // - 2 = 3, which is raised to 5.
            if (_batPlot.IsHandleCreated && _batSeries.XAxis.ActualMinimum != 0 && _batSeries.XAxis.ActualMinimum < _batSeries.Points.Count)
            {
                var minimum = _batSeries.XAxis.ActualMinimum;
                var maksimum = _batSeries.XAxis.ActualMaximum;
                min_bat = System.Convert.ToDouble(_batSeries.Points[(int)minimum].Y) - 2;
                max_bat = System.Convert.ToDouble(_batSeries.Points[(int)minimum].Y) + 2;
                for (int i = (int)minimum + 1; i <= (int)maksimum; i++)
                {
                    try
                    {
                        double y = System.Convert.ToDouble(_batSeries.Points[i].Y);
                        if (y > max_bat - 2)
                        {
                            max_bat = (int)y + 2;
                            if (max_bat > 20)
                            {
                                max_bat = 20;
                            }
                        }
                        else if (y < min_bat + 2)
                        {
                            min_bat = (int)y - 2;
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

            // From a seed of 90 (85 to 95), y = 93 raises the top to 98, which the cap brings back
            // to 95.
            if (_igPlot.IsHandleCreated && _igSeries.XAxis.ActualMinimum != 0 && _igSeries.XAxis.ActualMinimum < _igSeries.Points.Count)
            {
                var minimum = _igSeries.XAxis.ActualMinimum;
                var maksimum = _igSeries.XAxis.ActualMaximum;
                min_ig = System.Convert.ToDouble(_igSeries.Points[(int)minimum].Y) - 5;
                max_ig = System.Convert.ToDouble(_igSeries.Points[(int)minimum].Y) + 5;
                for (int i = (int)minimum + 1; i <= (int)maksimum; i++)
                {
                    try
                    {
                        double y = System.Convert.ToDouble(_igSeries.Points[i].Y);
                        if (y > max_ig - 5)
                        {
                            max_ig = (int)y + 5;
                            if (max_ig > 95)
                            {
                                max_ig = 95;
                            }
                        }
                        else if (y < min_ig + 5)
                        {
                            min_ig = (int)y - 5;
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

            // A seed of 735 starts the top at 755; the first later sample above 735 widens it, and
            // the cap then sets it to 740.
            if (_itPlot.IsHandleCreated && _itSeries.XAxis.ActualMinimum != 0 && _itSeries.XAxis.ActualMinimum < _itSeries.Points.Count)
            {
                var minimum = _itSeries.XAxis.ActualMinimum;
                var maksimum = _itSeries.XAxis.ActualMaximum;
                min_it = System.Convert.ToDouble(_itSeries.Points[(int)minimum].Y) - 20;
                max_it = System.Convert.ToDouble(_itSeries.Points[(int)minimum].Y) + 20;
                for (int i = (int)minimum + 1; i <= (int)maksimum; i++)
                {
                    try
                    {
                        double y = System.Convert.ToDouble(_itSeries.Points[i].Y);
                        if (y > max_it - 20)
                        {
                            max_it = (int)y + 20;
                            if (max_it > 740)
                            {
                                max_it = 740;
                            }
                        }
                        else if (y < min_it + 20)
                        {
                            min_it = (int)y - 20;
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

            // Same -2 to 22 rules as the bm block of BatasYValueChanged.
            if (_bmPlot.IsHandleCreated && _bmSeries.XAxis.ActualMinimum != 0 && _bmSeries.XAxis.ActualMinimum < _bmSeries.Points.Count)
            {
                var minimum = _bmSeries.XAxis.ActualMinimum;
                var maksimum = _bmSeries.XAxis.ActualMaximum;
                min_bm = System.Convert.ToDouble(_bmSeries.Points[(int)minimum].Y) - 2;
                max_bm = System.Convert.ToDouble(_bmSeries.Points[(int)minimum].Y) + 2;
                for (int cek = (int)minimum + 1; cek <= (int)maksimum; cek++)
                {
                    try
                    {
                        double y = System.Convert.ToDouble(_bmSeries.Points[cek].Y);
                        if (y > max_bm - 2)
                        {
                            max_bm = (int)y + 2;
                            if (max_bm > 22)
                            {
                                max_bm = 22;
                            }
                        }
                        else if (y < min_bm + 2)
                        {
                            min_bm = (int)y - 2;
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

        /// <summary>
        /// Turns a voltage into a value from 0 to 100 for inputs from 0 upward, along ten straight
        /// segments joined at 0.3, 0.6, 1.1, 1.7, 2.2, 2.7, 3.3, 3.8, 4.4 and 4.9 volts. Each
        /// segment adds 10, so the curve is continuous. Example: 2.0 V falls in the 1.7 to 2.2
        /// segment, giving 100 * 0.3 / 5 + 40 = 46.
        /// </summary>
        private double mapping_map(double volt)
        {
            // Stays 0 when no branch matches, which happens only for NaN, since every comparison
            // with NaN is false.
            double hasil = 0;
            if (volt < 0.3)
            {
                // This first segment is not floored: a negative input gives a negative result,
                // e.g. -0.3 V gives -10.
                hasil = (100 * volt) / 3;
            }
            else if (volt >= 0.3 && volt < 0.6)
            {
                // 0.3 to 0.6 V spans 0.3 V for 10 units, the same slope as the first segment: 0.45
                // V gives 5 + 10 = 15.
                hasil = (100 * (volt - 0.3) / 3) + 10;
            }
            else if (volt >= 0.6 && volt < 1.1)
            {
                // Segments 0.5 V wide divide by 5 and those 0.6 V wide divide by 6, so every
                // segment covers exactly 10. At 1.1 V this line would reach 30, where the next
                // segment starts.
                hasil = (100 * (volt - 0.6) / 5) + 20;
            }
            else if (volt >= 1.1 && volt < 1.7)
            {
                hasil = (100 * (volt - 1.1) / 6) + 30;
            }
            else if (volt >= 1.7 && volt < 2.2)
            {
                hasil = (100 * (volt - 1.7) / 5) + 40;
            }
            else if (volt >= 2.2 && volt < 2.7)
            {
                hasil = (100 * (volt - 2.2) / 5) + 50;
            }
            else if (volt >= 2.7 && volt < 3.3)
            {
                hasil = (100 * (volt - 2.7) / 6) + 60;
            }
            else if (volt >= 3.3 && volt < 3.8)
            {
                hasil = (100 * (volt - 3.3) / 5) + 70;
            }
            else if (volt >= 3.8 && volt < 4.4)
            {
                hasil = (100 * (volt - 3.8) / 6) + 80;
            }
            else if (volt >= 4.4 && volt < 4.9)
            {
                hasil = (100 * (volt - 4.4) / 5) + 90;
            }
            else if (volt >= 4.9)
            {
                // 4.9 V and above saturate at 100, matching where the previous segment ends.
                hasil = 100;
            }
            return hasil;
        }

        /// <summary>
        /// Asks each of the twelve plot models to refresh, including _rpmPlotM and _mapPlotM, which
        /// the zoom methods never rezoom. Passing true makes OxyPlot update series data as well as
        /// redraw, so both axis Zoom calls and changed points become visible.
        /// </summary>
        private void invalidatePlot()
        {
            _tpsPlot.Model.InvalidatePlot(true);
            _rpmPlot.Model.InvalidatePlot(true);
            _fuelPlot.Model.InvalidatePlot(true);
            _bmPlot.Model.InvalidatePlot(true);
            _igPlot.Model.InvalidatePlot(true);
            _itPlot.Model.InvalidatePlot(true);
            _afrPlot.Model.InvalidatePlot(true);
            _batPlot.Model.InvalidatePlot(true);
            _eotPlot.Model.InvalidatePlot(true);
            _mapPlot.Model.InvalidatePlot(true);
            _rpmPlotM.Model.InvalidatePlot(true);
            _mapPlotM.Model.InvalidatePlot(true);
        }

        /// <summary>
        /// Empties the ten list_ collections; it leaves chart series and axes alone and redraws
        /// nothing.
        /// </summary>
        private void clear_list()
        {
            list_tps.Clear();
            list_rpm.Clear();
            list_f.Clear();
            list_bm.Clear();
            list_ig.Clear();
            list_it.Clear();
            list_eot.Clear();
            list_afr.Clear();
            list_bat.Clear();
            list_map.Clear();
        }
    }
}
