/*
 * Starts and stops playback of logged data on the form. When the slider position posisi has
 * reached geser.Maximum, start rewinds to the beginning. It clears the plot annotations and
 * centres the y-axis windows on the first sample in arr_data. It then locks the slider, sets the
 * division limit, enables axis zoom and starts timer1. stop reverses the slider lock and the timer
 * start.
 */
using OxyPlot;
using OxyPlot.Axes;
using OxyPlot.Series;
using OxyPlot.WindowsForms;
using System;
using System.Windows.Forms;
using System.Globalization;

namespace Tortabex
{
    public partial class DisplayDataLogger : Form
    {
        private void start()
        {
            // Rewinding happens only at the slider's maximum; otherwise playback resumes from the
            // current posisi with the existing annotations and axis ranges.
            if (posisi == geser.Maximum)
            {
                posisi = 0;
                posisi_di_chart = 0;

                // Markers from the previous run are removed from all ten plots.
                _afrPlot.ActualModel.Annotations.Clear();
                _eotPlot.ActualModel.Annotations.Clear();
                _rpmPlot.ActualModel.Annotations.Clear();
                _batPlot.ActualModel.Annotations.Clear();
                _mapPlot.ActualModel.Annotations.Clear();
                _tpsPlot.ActualModel.Annotations.Clear();
                _fuelPlot.ActualModel.Annotations.Clear();
                _bmPlot.ActualModel.Annotations.Clear();
                _igPlot.ActualModel.Annotations.Clear();
                _itPlot.ActualModel.Annotations.Clear();

                // The throttle index maps to a percentage: 0 gives 0, 1 gives 2, 20 gives 100, and
                // 2 to 19 give tps*5-5 (10 gives 45); any other value leaves 0.
                int tps = System.Convert.ToInt32(arr_data[0]);
                double minTps1 = 0;
                if (tps == 0)
                {
                    minTps1 = 0;
                }
                else if (tps == 1)
                {
                    minTps1 = 2;
                }
                else if (tps == 20)
                {
                    minTps1 = 100;
                }
                else if (tps > 1 && tps < 20)
                {
                    minTps1 = ((tps * 5) - 5);
                }
                double data_map = Convert.ToDouble(arr_data[5], CultureInfo.InvariantCulture);
                // The raw rpm step is scaled by 250 and offset by 1000, so 4 gives 2000.
                double rpm = Convert.ToDouble(arr_data[1]) * 250 + 1000;
                double FFPOS = Convert.ToDouble(arr_data[6]);
                double BM = Convert.ToDouble(arr_data[7], CultureInfo.InvariantCulture);
                double IGPOS = Convert.ToDouble(arr_data[9], CultureInfo.InvariantCulture);
                double IT = Convert.ToDouble(arr_data[8]);
                double Vbat = Convert.ToDouble(arr_data[4], CultureInfo.InvariantCulture);
                double afr = Convert.ToDouble(arr_data[2], CultureInfo.InvariantCulture);
                double eot = Convert.ToDouble(arr_data[3], CultureInfo.InvariantCulture);
                // The raw reading is scaled by 5/1023, passed through mapping_map and rounded to a
                // whole number.
                double MAP = Math.Round(mapping_map((data_map * 5) / 1023), 0);



                // Each window spans a fixed distance either side of the first sample, after
                // truncating casts; rpm 2000 gives 1000 to 3000, while AFR is fixed at 8 to 18.
                minTps = (int)minTps1 - 10;
                maxTps = (int)minTps1 + 10;
                minRPM = (int)rpm - 1000;
                maxRPM = (int)rpm + 1000;
                minF = (int)FFPOS - 5;
                maxF = (int)FFPOS + 5;
                minIg = (int)IGPOS - 5;
                maxIg = (int)IGPOS + 5;
                minIt = (int)IT - 20;
                maxIt = (int)IT + 20;
                minBm = (int)BM - 2;
                maxBm = (int)BM + 2;
                minMap = (int)MAP - 10;
                maxMap = (int)MAP + 10;
                minEot = (int)eot - 10;
                maxEot = (int)eot + 10;
                minAfr = 8;
                maxAfr = 18;
                minBat = (int)Vbat - 2;
                maxBat = (int)Vbat + 2;

                // Only these eight axes are zoomed here.
                _fuelAxisY.Zoom(minF, maxF);
                _igAxisY.Zoom(minIg, maxIg);
                _itAxisY.Zoom(minIt, maxIt);
                _bmAxisY.Zoom(minBm, maxBm);
                _rpmAxisY.Zoom(minRPM, maxRPM);
                _tpsAxisY.Zoom(minTps, maxTps);
                _afrAxisY.Zoom(minAfr, maxAfr);
                _mapAxisY.Zoom(minMap, maxMap);
            }
            //set maksimum div untuk lebar jumlah garis
            geser.Enabled = false;
            // label28 holds a percentage such as "50%", and Convert.ToInt32 throws if the rest is
            // not an integer. With integer math, 2000 samples at 50 give 2000*50/1000 = 100.
            int persen_div = Convert.ToInt32(label28.Text.ToString().Replace("%", ""));
            jumlah_maksimum_div = (jumlah_data_logger * persen_div) / 1000;

            //zoomenable row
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

            timer1.Start();
        }


        //================stop datalogger=========
        private void stop()
        {
            // Unlocking the slider lets the user move through the log while playback is paused.
            geser.Enabled = true;
            timer1.Stop();
        }
    }
}
