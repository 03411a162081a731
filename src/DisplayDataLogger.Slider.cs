using System.Linq;

namespace Tortabex
{
    public partial class DisplayDataLogger
    {
        /// <summary>
        /// Handles slider moves for log playback. Each slider step is 10 records of 10 fields each,
        /// so step 12 means records 0..119. Moving forward (or staying put) appends the missing
        /// records to the charts and live grids. Moving backward while not playing whitens and
        /// removes the records past the new position. While playing, a backward move changes
        /// nothing but the shared tail at the end.
        /// </summary>
        private void geser_ValueChanged(object sender, System.EventArgs e)
        {
            // Equal counts as forward: the append loop then finds nothing new and adds no points.
            if (geser.Value >= posisi)
            {
                // While the timer runs, posisi is left to the playback code and is not taken from
                // the slider here.
                if (!timer1.Enabled)  //when it's not playing  
                {
                    posisi = geser.Value;
                }
                // Position 0 means no records, so the charts are only cleared and the zoom reset.
                if (posisi == 0)
                {
                    clear_list();
                    kembalikan_zoom_ke_awal();
                }
                else
                {
                    // The staging lists are emptied so that they hold only this call's new points,
                    // which lets o and Take(o) line up.
                    clear_list();
                    // This is the record count to show and the loop's upper bound. It must be set
                    // before the loop and is reused by the backward branch as the old end.
                    posisi_di_chart = geser.Value * 10;

                    int o = 0;
                    // Starting at the plotted count appends only records not yet on the chart. i
                    // is the record index and also the X value, and arr_data must hold at least
                    // posisi_di_chart * 10 entries.
                    for (int i = _tpsSeries.Points.Count; i < posisi_di_chart; i++)
                    {
                        // Field 0 is a raw TPS step and is also used below as the grid row index.
                        int tps_mentah = System.Convert.ToInt32(arr_data[i * 10]);
                        double tps = 0;
                        // Step to percent: 0 gives 0, 1 gives 2, 20 gives 100, and 2..19 gives
                        // step*5-5 (2 gives 5, 10 gives 45, 19 gives 90). Any other step leaves
                        // tps at 0.
                        if (tps_mentah == 0)
                        {
                            tps = 0;
                        }
                        else if (tps_mentah == 1)
                        {
                            tps = 2;
                        }
                        else if (tps_mentah == 20)
                        {
                            tps = 100;
                        }
                        else if ((tps_mentah > 1) && (tps_mentah < 20))
                        {
                            tps = (tps_mentah * 5) - 5;
                        }

                        double data_map = System.Convert.ToDouble(arr_data[i * 10 + 5], System.Globalization.CultureInfo.InvariantCulture);
                        // Field 1 is an RPM step: rpm = step*250+1000, so step 10 gives 3500.
                        double rpm = System.Convert.ToDouble(arr_data[i * 10 + 1]) * 250 + 1000;
                        double fuel_injector = System.Convert.ToDouble(arr_data[i * 10 + 6]);
                        double bm = System.Convert.ToDouble(arr_data[i * 10 + 7], System.Globalization.CultureInfo.InvariantCulture);
                        double ignition = System.Convert.ToDouble(arr_data[i * 10 + 9], System.Globalization.CultureInfo.InvariantCulture);
                        double injector_timing = System.Convert.ToDouble(arr_data[i * 10 + 8]);
                        double battery = System.Convert.ToDouble(arr_data[i * 10 + 4], System.Globalization.CultureInfo.InvariantCulture);
                        double afr = System.Convert.ToDouble(arr_data[i * 10 + 2], System.Globalization.CultureInfo.InvariantCulture);
                        double eot = System.Convert.ToDouble(arr_data[i * 10 + 3], System.Globalization.CultureInfo.InvariantCulture);

                        // Field 5 is a 0..1023 count scaled to 0..5 (512 gives about 2.502), then
                        // passed through mapping_map and rounded to a whole number.
                        var hasil_convert_map = System.Math.Round(mapping_map((data_map * 5.0) / 1023.0), 0);

                        list_tps.Add(new OxyPlot.DataPoint(i, tps));
                        list_rpm.Add(new OxyPlot.DataPoint(i, rpm));
                        list_f.Add(new OxyPlot.DataPoint(i, fuel_injector));
                        list_bm.Add(new OxyPlot.DataPoint(i, bm));
                        list_ig.Add(new OxyPlot.DataPoint(i, ignition));
                        list_it.Add(new OxyPlot.DataPoint(i, injector_timing));
                        list_bat.Add(new OxyPlot.DataPoint(i, battery));
                        list_afr.Add(new OxyPlot.DataPoint(i, afr));
                        list_eot.Add(new OxyPlot.DataPoint(i, eot));
                        list_map.Add(new OxyPlot.DataPoint(i, hasil_convert_map));
                        o++;

                        // Field 6 must be integer text here, because Convert.ToInt32 on a string
                        // rejects a decimal point.
                        int convert_fuel = System.Convert.ToInt32(arr_data[i * 10 + 6]);
                        // Each channel's Y range only widens, with a margin around the sample, and
                        // is clamped to fixed limits. Because of the else-if, one sample moves at
                        // most one bound. Fuel: sample 98 against maxF 100 gives maxF 103, and 104
                        // would give 109, capped to 105.
                        if (convert_fuel > maxF - 5)
                        {
                            maxF = convert_fuel + 5;
                            if (maxF > 105)
                            {
                                maxF = 105;
                            }
                        }
                        else if (convert_fuel < minF + 5)
                        {
                            minF = convert_fuel - 5;
                            if (minF < -105)
                            {
                                minF = -105;
                            }
                        }
                        double convert_ig = System.Convert.ToDouble(arr_data[i * 10 + 9], System.Globalization.CultureInfo.InvariantCulture);
                        if (convert_ig > maxIg - 5)
                        {
                            // The cast truncates first, so 12.7 gives 12 + 5 = 17.
                            maxIg = (int)convert_ig + 5;
                            if (maxIg > 95)
                            {
                                maxIg = 95;
                            }
                        }
                        else if (convert_ig < minIg + 5)
                        {
                            minIg = (int)convert_ig - 5;
                            if (minIg < -5)
                            {
                                minIg = -5;
                            }
                        }

                        int convert_it = System.Convert.ToInt32(arr_data[i * 10 + 8]);
                        if (convert_it > maxIt - 20)
                        {
                            maxIt = convert_it + 20;
                            if (maxIt > 740)
                            {
                                maxIt = 740;
                            }
                        }
                        else if (convert_it < minIt + 20)
                        {
                            minIt = convert_it - 20;
                            if (minIt < -20)
                            {
                                minIt = -20;
                            }
                        }
                        double convert_bm = System.Convert.ToDouble(arr_data[i * 10 + 7], System.Globalization.CultureInfo.InvariantCulture);
                        if (convert_bm > maxBm - 2)
                        {
                            maxBm = (int)convert_bm + 2;
                            if (maxBm > 22)
                            {
                                maxBm = 22;
                            }
                        }
                        else if (convert_bm < minBm + 2)
                        {
                            minBm = (int)convert_bm - 2;
                            if (minBm < -2)
                            {
                                minBm = -2;
                            }
                        }
                        // This is the same RPM as above, recomputed as an integer for the range
                        // check; a 1000 margin with a floor of 0 and a cap of 17000.
                        int convert_rpm = System.Convert.ToInt32(arr_data[i * 10 + 1]) * 250 + 1000;
                        if (convert_rpm > maxRPM - 1000)
                        {
                            maxRPM = convert_rpm + 1000;
                            if (maxRPM > 17000)
                            {
                                maxRPM = 17000;
                            }
                        }
                        else if (convert_rpm < minRPM + 1000)
                        {
                            minRPM = convert_rpm - 1000;
                            if (minRPM < 0)
                            {
                                minRPM = 0;
                            }
                        }

                        if (tps > maxTps - 10)
                        {
                            maxTps = (int)tps + 10;
                            if (maxTps > 110)
                            {
                                maxTps = 110;
                            }
                        }
                        else if (tps < minTps + 10)
                        {
                            minTps = (int)tps - 10;
                            if (minTps < -10)
                            {
                                minTps = -10;
                            }
                        }

                        if (hasil_convert_map > maxMap - 10)
                        {
                            maxMap = (int)hasil_convert_map + 10;
                            if (maxMap > 110)
                            {
                                maxMap = 110;
                            }
                        }
                        else if (hasil_convert_map < minMap + 10)
                        {
                            minMap = (int)hasil_convert_map - 10;
                            if (minMap < -10)
                            {
                                minMap = -10;
                            }
                        }

                        double convert_bat = System.Convert.ToDouble(arr_data[i * 10 + 4], System.Globalization.CultureInfo.InvariantCulture);
                        if (convert_bat > maxBat - 2)
                        {
                            maxBat = (int)convert_bat + 2;
                            if (maxBat > 20)
                            {
                                maxBat = 20;
                            }
                        }
                        else if (convert_bat < minBat + 2)
                        {
                            minBat = (int)convert_bat - 2;
                            // The battery minimum never goes below 5.
                            if (minBat < 5)
                            {
                                minBat = 5;
                            }
                        }

                        double convert_eot = System.Convert.ToDouble(arr_data[i * 10 + 3], System.Globalization.CultureInfo.InvariantCulture);
                        if (convert_eot > maxEot - 10)
                        {
                            maxEot = (int)convert_eot + 10;
                            if (maxEot > 150)
                            {
                                maxEot = 150;
                            }
                        }
                        else if (convert_eot < minEot + 10)
                        {
                            minEot = (int)convert_eot - 10;
                            if (minEot < -10)
                            {
                                minEot = -10;
                            }
                        }

                        // These are the grid column indexes. The cast applies to rpm-1000 before
                        // the integer division, so rpm 3500 gives column 10. The ignition grid has
                        // half as many RPM columns, so it gets column 5.
                        posisi_rpm = (int)(rpm - 1000) / 250;
                        posisi_rpm_ig = (int)(rpm - 1000) / 500;
                        // This moves each grid's current cell to this record's TPS row and RPM
                        // column. Both indexes must fall inside the grids or the indexer throws.
                        dgv_live.CurrentCell = dgv_live.Rows[tps_mentah].Cells[posisi_rpm];
                        dgv_live_afr.CurrentCell = dgv_live_afr.Rows[tps_mentah].Cells[posisi_rpm];
                        dgv_live_bm.CurrentCell = dgv_live_bm.Rows[tps_mentah].Cells[posisi_rpm];
                        dgv_live_ig.CurrentCell = dgv_live_ig.Rows[tps_mentah].Cells[posisi_rpm_ig];
                        dgv_live_it.CurrentCell = dgv_live_it.Rows[tps_mentah].Cells[posisi_rpm];
                        dgv_live_map.CurrentCell = dgv_live_map.Rows[tps_mentah].Cells[posisi_rpm];
                        // AFR is truncated and offset by 9 to give the meter level and colour
                        // band; 12.5 gives 3.
                        nilai_afr = (int)System.Convert.ToDouble(arr_data[i * 10 + 2], System.Globalization.CultureInfo.InvariantCulture) - 9;
                        string nilai_afr2 = arr_data[i * 10 + 2];

                        // Gauges and meters are only updated while that layout row has height. The
                        // grid colouring below runs either way.
                        if (tableLayoutPanel13.RowStyles[1].Height > 0)
                        {
                            int afr_sca_live;

                            // A TPS of 0 shows 1000 on the digital readout; any other value shows
                            // the TPS itself.
                            if (System.Convert.ToInt32(tps) == 0)
                            {
                                afr_sca_live = 1000;
                            }
                            else
                            {
                                afr_sca_live = System.Convert.ToInt32(tps);
                            }

                            //update live Gauage TPS
                            needle_tps_live.Value = System.Convert.ToInt32(tps);                                    //update Needle
                            RangeInidcator_tps_live.Value = System.Convert.ToInt32(tps);                                     //update range indicator
                            angka_digital_tps_live.Value = afr_sca_live;                                      //update angka digital
                            nChartControl_tps_live.Refresh();                                                       //refresh data

                            //update live Gauage RPM
                            needle_rpm_live.Value = (int)rpm / 1000;                             //update Needle
                            angka_digital_rpm_live.Value = (int)rpm;                       //update angka digital
                            RangeInidcator_rpm_live.Value = (int)rpm / 1000;                     //update range indicator
                            nChartControl_rpm_live.Refresh();                                                       //refresh data

                            // N2 follows the current culture, so replacing commas gives a dot
                            // decimal separator on comma-decimal cultures; 12.5 shows as "12.50V".
                            var tegangan_s = battery.ToString("N2").Replace(",", ".") + "V";
                            // Convert.ToInt32 on a float rounds to nearest, so 13.6 gives 14 - 9 =
                            // 5. It is then clamped to meter levels 1..6.
                            nilai_batery = System.Convert.ToInt32(float.Parse(arr_data[i * 10 + 4], System.Globalization.CultureInfo.InvariantCulture)) - 9;

                            label6.Text = tegangan_s;

                            if (nilai_batery < 1)
                            {
                                nilai_batery = 1;
                            }
                            else if (nilai_batery > 6)
                            {
                                nilai_batery = 6;
                            }

                            // LED 3 colour changes only at levels 5 (green) and 6 (red); at lower
                            // levels the previous colour stays.
                            if ((nilai_batery == 5) || (nilai_batery == 6))
                            {
                                if (nilai_batery == 5)
                                {
                                    meter_bat.Led3ColorOn = System.Drawing.Color.Green;
                                }
                                else if (nilai_batery >= 6)
                                {
                                    meter_bat.Led3ColorOn = System.Drawing.Color.Red;
                                }
                            }

                            meter_bat.Level = nilai_batery;
                            label17.Text = nilai_afr2;

                            // AFR meter levels are 1..11, with LED 3 yellow at 4 and red above.
                            // Below 4 the colour is left as it was.
                            if (nilai_afr < 1)
                            {
                                nilai_afr = 1;
                            }
                            else if (nilai_afr > 11)
                            {
                                nilai_afr = 11;
                            }

                            if (nilai_afr == 4)
                            {
                                meter_afr.Led3ColorOn = System.Drawing.Color.Yellow;
                            }
                            else
                            {
                                if (nilai_afr > 4)
                                {
                                    meter_afr.Led3ColorOn = System.Drawing.Color.Red;
                                }
                            }

                            meter_afr.Level = nilai_afr;
                            // The MAP meter level is the tenths, truncated, so 87 gives level 8.
                            double hasil_level_map = (hasil_convert_map / 10.0);
                            meter_map.Level = (int)hasil_level_map;
                            // "R" round-trips the value; since it is already rounded, 87 shows as
                            // "87".
                            label25.Text = hasil_convert_map.ToString("R");
                        }

                        // Colour bands use the same AFR level: 2 or less blue, 3 lime green, 4
                        // yellow, above 4 red. When the gauge block was skipped the level is
                        // unclamped, but these tests still cover every value.
                        if (nilai_afr <= 2)
                        {
                            dgv_live.Rows[tps_mentah].Cells[posisi_rpm].Style.BackColor = System.Drawing.Color.Blue;
                            dgv_live_afr.Rows[tps_mentah].Cells[posisi_rpm].Style.BackColor = System.Drawing.Color.Blue;
                            dgv_live_bm.Rows[tps_mentah].Cells[posisi_rpm].Style.BackColor = System.Drawing.Color.Blue;
                            dgv_live_it.Rows[tps_mentah].Cells[posisi_rpm].Style.BackColor = System.Drawing.Color.Blue;
                            dgv_live_ig.Rows[tps_mentah].Cells[posisi_rpm_ig].Style.BackColor = System.Drawing.Color.Blue;
                            dgv_live_map.Rows[tps_mentah].Cells[posisi_rpm].Style.BackColor = System.Drawing.Color.Blue;
                        }
                        else if (nilai_afr == 3)
                        {
                            dgv_live.Rows[tps_mentah].Cells[posisi_rpm].Style.BackColor = System.Drawing.Color.LimeGreen;
                            dgv_live_afr.Rows[tps_mentah].Cells[posisi_rpm].Style.BackColor = System.Drawing.Color.LimeGreen;
                            dgv_live_bm.Rows[tps_mentah].Cells[posisi_rpm].Style.BackColor = System.Drawing.Color.LimeGreen;
                            dgv_live_it.Rows[tps_mentah].Cells[posisi_rpm].Style.BackColor = System.Drawing.Color.LimeGreen;
                            dgv_live_ig.Rows[tps_mentah].Cells[posisi_rpm_ig].Style.BackColor = System.Drawing.Color.LimeGreen;
                            dgv_live_map.Rows[tps_mentah].Cells[posisi_rpm].Style.BackColor = System.Drawing.Color.LimeGreen;
                        }
                        else if (nilai_afr == 4)
                        {
                            dgv_live.Rows[tps_mentah].Cells[posisi_rpm].Style.BackColor = System.Drawing.Color.Yellow;
                            dgv_live_afr.Rows[tps_mentah].Cells[posisi_rpm].Style.BackColor = System.Drawing.Color.Yellow;
                            dgv_live_bm.Rows[tps_mentah].Cells[posisi_rpm].Style.BackColor = System.Drawing.Color.Yellow;
                            dgv_live_it.Rows[tps_mentah].Cells[posisi_rpm].Style.BackColor = System.Drawing.Color.Yellow;
                            dgv_live_ig.Rows[tps_mentah].Cells[posisi_rpm_ig].Style.BackColor = System.Drawing.Color.Yellow;
                            dgv_live_map.Rows[tps_mentah].Cells[posisi_rpm].Style.BackColor = System.Drawing.Color.Yellow;
                        }
                        else if (nilai_afr > 4)
                        {
                            dgv_live.Rows[tps_mentah].Cells[posisi_rpm].Style.BackColor = System.Drawing.Color.Red;
                            dgv_live_afr.Rows[tps_mentah].Cells[posisi_rpm].Style.BackColor = System.Drawing.Color.Red;
                            dgv_live_bm.Rows[tps_mentah].Cells[posisi_rpm].Style.BackColor = System.Drawing.Color.Red;
                            dgv_live_it.Rows[tps_mentah].Cells[posisi_rpm].Style.BackColor = System.Drawing.Color.Red;
                            dgv_live_ig.Rows[tps_mentah].Cells[posisi_rpm_ig].Style.BackColor = System.Drawing.Color.Red;
                            dgv_live_map.Rows[tps_mentah].Cells[posisi_rpm].Style.BackColor = System.Drawing.Color.Red;
                        }

                        // The AFR and MAP cells are overwritten with the latest sample that hit
                        // them.
                        dgv_live_afr.Rows[tps_mentah].Cells[posisi_rpm].Value = nilai_afr2;
                        dgv_live_map.Rows[tps_mentah].Cells[posisi_rpm].Value = hasil_convert_map.ToString("R");
                    }

                    // o equals each list's count, since the lists were cleared at the start. Take
                    // is deferred, so the lists must stay unchanged until the AddRange calls
                    // finish, including the second use for the mini series.
                    var listtps = list_tps.Take(o);
                    var listrpm = list_rpm.Take(o);
                    var listfuel = list_f.Take(o);
                    var listbm = list_bm.Take(o);
                    var listig = list_ig.Take(o);
                    var listit = list_it.Take(o);
                    var listeot = list_eot.Take(o);
                    var listbat = list_bat.Take(o);
                    var listafr = list_afr.Take(o);
                    var listmap = list_map.Take(o);

                    _tpsSeries.Points.AddRange(listtps);
                    _rpmSeries.Points.AddRange(listrpm);
                    _fuelSeries.Points.AddRange(listfuel);
                    _bmSeries.Points.AddRange(listbm);
                    _igSeries.Points.AddRange(listig);
                    _itSeries.Points.AddRange(listit);
                    _afrSeries.Points.AddRange(listafr);
                    _eotSeries.Points.AddRange(listeot);
                    _batSeries.Points.AddRange(listbat);
                    _mapSeries.Points.AddRange(listmap);
                    ////////////////////mini
                    _rpmSeriesM.Points.AddRange(listrpm);
                    _mapSeriesM.Points.AddRange(listmap);

                    // The tracked ranges are applied once after the loop, not per sample.
                    _fuelAxisY.Zoom(minF, maxF);
                    _igAxisY.Zoom(minIg, maxIg);
                    _itAxisY.Zoom(minIt, maxIt);
                    _bmAxisY.Zoom(minBm, maxBm);
                    _rpmAxisY.Zoom(minRPM, maxRPM);
                    _tpsAxisY.Zoom(minTps, maxTps);
                    _mapAxisY.Zoom(minMap, maxMap);

                    // Past jumlah_maksimum_div points, every main plot shows only the newest
                    // jumlah_maksimum_div points. All of them use the TPS series count as the
                    // shared length.
                    if (_tpsSeries.Points.Count > jumlah_maksimum_div) // angka batas LIvu data sumbu x (berapa detik)
                    {
                        _tpsPlot.Model.Axes[1].Zoom(_tpsSeries.Points.Count - jumlah_maksimum_div, _tpsSeries.Points.Count);
                        _rpmPlot.Model.Axes[1].Zoom(_tpsSeries.Points.Count - jumlah_maksimum_div, _tpsSeries.Points.Count);
                        _fuelPlot.Model.Axes[1].Zoom(_tpsSeries.Points.Count - jumlah_maksimum_div, _tpsSeries.Points.Count);
                        _bmPlot.Model.Axes[1].Zoom(_tpsSeries.Points.Count - jumlah_maksimum_div, _tpsSeries.Points.Count);
                        _igPlot.Model.Axes[1].Zoom(_tpsSeries.Points.Count - jumlah_maksimum_div, _tpsSeries.Points.Count);
                        _itPlot.Model.Axes[1].Zoom(_tpsSeries.Points.Count - jumlah_maksimum_div, _tpsSeries.Points.Count);
                        _afrPlot.Model.Axes[1].Zoom(_tpsSeries.Points.Count - jumlah_maksimum_div, _tpsSeries.Points.Count);
                        _eotPlot.Model.Axes[1].Zoom(_tpsSeries.Points.Count - jumlah_maksimum_div, _tpsSeries.Points.Count);
                        _batPlot.Model.Axes[1].Zoom(_tpsSeries.Points.Count - jumlah_maksimum_div, _tpsSeries.Points.Count);
                        _mapPlot.Model.Axes[1].Zoom(_tpsSeries.Points.Count - jumlah_maksimum_div, _tpsSeries.Points.Count);
                    }
                    // Mini plots: past 100 points, only the newest 90 are shown.
                    if (_rpmSeriesM.Points.Count > 100)     // angka batas LIvu data sumbu x (berapa detik)
                    {
                        _rpmPlotM.Model.Axes[1].Zoom(_rpmSeriesM.Points.Count - 90, _rpmSeriesM.Points.Count);
                        _mapPlotM.Model.Axes[1].Zoom(_rpmSeriesM.Points.Count - 90, _rpmSeriesM.Points.Count);
                    }
                }
            }
            else //warna putih waktu dipindah mundur
            {
                // Rewinding only happens while not playing.
                if (!timer1.Enabled)
                {
                    // This walks from the old end back to the new one, whitening each grid cell
                    // that records new..old-1 had coloured. It must run before posisi_di_chart is
                    // updated.
                    for (int j = posisi_di_chart; j > geser.Value * 10; j--)
                    {
                        // convert_it holds field 0, the raw TPS step, and is used as the row
                        // exactly as in the forward branch.
                        int convert_it = System.Convert.ToInt32(arr_data[(j - 1) * 10]);

                        int convert_rpm = System.Convert.ToInt32(arr_data[(j - 1) * 10 + 1]) * 250 + 1000;
                        // This is the same column as the forward branch: rpm/250 - 4 equals
                        // (rpm-1000)/250, and rpm/500 - 2 equals (rpm-1000)/500 (rpm 3500 gives 10
                        // and 5).
                        int posisi_kolom = (convert_rpm / 250) - 4;
                        int posisi_kolom_ig = (convert_rpm / 500) - 2;


                        dgv_live.Rows[convert_it].Cells[posisi_kolom].Style.BackColor = System.Drawing.Color.White;
                        dgv_live_afr.Rows[convert_it].Cells[posisi_kolom].Style.BackColor = System.Drawing.Color.White;
                        dgv_live_bm.Rows[convert_it].Cells[posisi_kolom].Style.BackColor = System.Drawing.Color.White;
                        dgv_live_it.Rows[convert_it].Cells[posisi_kolom].Style.BackColor = System.Drawing.Color.White;
                        dgv_live_ig.Rows[convert_it].Cells[posisi_kolom_ig].Style.BackColor = System.Drawing.Color.White;
                        dgv_live_map.Rows[convert_it].Cells[posisi_kolom].Style.BackColor = System.Drawing.Color.White;
                    }

                    posisi = geser.Value;
                    // This removes the points from the new end up to the old one, e.g. old 120 and
                    // slider 8 removes points 80..119 (40). Each series must hold at least
                    // posisi_di_chart points, or RemoveRange throws.
                    _tpsSeries.Points.RemoveRange(geser.Value * 10, posisi_di_chart - (geser.Value * 10));
                    _rpmSeries.Points.RemoveRange(geser.Value * 10, posisi_di_chart - (geser.Value * 10));
                    _fuelSeries.Points.RemoveRange(geser.Value * 10, posisi_di_chart - (geser.Value * 10));
                    _bmSeries.Points.RemoveRange(geser.Value * 10, posisi_di_chart - (geser.Value * 10));
                    _igSeries.Points.RemoveRange(geser.Value * 10, posisi_di_chart - (geser.Value * 10));
                    _itSeries.Points.RemoveRange(geser.Value * 10, posisi_di_chart - (geser.Value * 10));
                    _afrSeries.Points.RemoveRange(geser.Value * 10, posisi_di_chart - (geser.Value * 10));
                    _eotSeries.Points.RemoveRange(geser.Value * 10, posisi_di_chart - (geser.Value * 10));
                    _batSeries.Points.RemoveRange(geser.Value * 10, posisi_di_chart - (geser.Value * 10));
                    _mapSeries.Points.RemoveRange(geser.Value * 10, posisi_di_chart - (geser.Value * 10));

                    _rpmSeriesM.Points.RemoveRange(geser.Value * 10, posisi_di_chart - (geser.Value * 10));
                    _mapSeriesM.Points.RemoveRange(geser.Value * 10, posisi_di_chart - (geser.Value * 10));


                    // The new end is stored only after the cells and points that used the old end
                    // are handled.
                    posisi_di_chart = geser.Value * 10;


                    // The X windows are reapplied for the shorter series, using the same rules as
                    // the forward branch.
                    if (_tpsSeries.Points.Count > jumlah_maksimum_div) // angka batas LIvu data sumbu x (berapa detik)
                    {
                        _tpsPlot.Model.Axes[1].Zoom(_tpsSeries.Points.Count - jumlah_maksimum_div, _tpsSeries.Points.Count);
                        _rpmPlot.Model.Axes[1].Zoom(_tpsSeries.Points.Count - jumlah_maksimum_div, _tpsSeries.Points.Count);
                        _fuelPlot.Model.Axes[1].Zoom(_tpsSeries.Points.Count - jumlah_maksimum_div, _tpsSeries.Points.Count);
                        _bmPlot.Model.Axes[1].Zoom(_tpsSeries.Points.Count - jumlah_maksimum_div, _tpsSeries.Points.Count);
                        _igPlot.Model.Axes[1].Zoom(_tpsSeries.Points.Count - jumlah_maksimum_div, _tpsSeries.Points.Count);
                        _itPlot.Model.Axes[1].Zoom(_tpsSeries.Points.Count - jumlah_maksimum_div, _tpsSeries.Points.Count);
                        _afrPlot.Model.Axes[1].Zoom(_tpsSeries.Points.Count - jumlah_maksimum_div, _tpsSeries.Points.Count);
                        _batPlot.Model.Axes[1].Zoom(_tpsSeries.Points.Count - jumlah_maksimum_div, _tpsSeries.Points.Count);
                        _eotPlot.Model.Axes[1].Zoom(_tpsSeries.Points.Count - jumlah_maksimum_div, _tpsSeries.Points.Count);
                        _mapPlot.Model.Axes[1].Zoom(_tpsSeries.Points.Count - jumlah_maksimum_div, _tpsSeries.Points.Count);
                    }
                    if (_rpmSeriesM.Points.Count > 100)     // angka batas LIvu data sumbu x (berapa detik)
                    {
                        _rpmPlotM.Model.Axes[1].Zoom(_rpmSeriesM.Points.Count - 90, _rpmSeriesM.Points.Count);
                        _mapPlotM.Model.Axes[1].Zoom(_rpmSeriesM.Points.Count - 90, _rpmSeriesM.Points.Count);
                    }
                }
            }
            // These run for every slider change in both directions, including while playing.
            BatasYValueChanged1();
            invalidatePlot();
            // This shows the record count for the slider position, e.g. step 12 shows "data :
            // 120".
            jam.Text = "data : " + System.Convert.ToSingle(geser.Value * 10).ToString();
        }

    }
}
