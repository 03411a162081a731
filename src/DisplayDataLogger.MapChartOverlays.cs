/*
 * Sizes the rows of tableLayoutPanel16 so that only the chosen tables and charts share its height,
 * and plots chart1_fuel2_file and chart1_bm1_file from row 0 of the dgv_live and dgv_live_bm
 * grids. A row is hidden by giving it zero height and shown by splitting 100 percent among the
 * visible rows, so each method rewrites several RowStyles together. The import methods add a chart
 * into row 6 or 7, call isi_chart, reset the checkboxes, and then pick a split by testing which of
 * rows 0, 2, 6 and 7 already have a height above zero. Because those tests read the row heights
 * left by earlier calls, the previous layout decides the next one, and the unchecking methods
 * depend on the same state. cb_imp_bm_Click sends the imported BM checkbox to the add or remove
 * path.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization;
using System.Windows.Forms.DataVisualization.Charting;

namespace Tortabex
{
    public partial class DisplayDataLogger : Form
    {
        /// <summary>
        /// Gives row posisi and the rows listed in data the same share, 100 divided by posisi_map
        /// plus one in integer steps: posisi_map 0 gives 100, 1 gives 50, 2 gives 33 and 3 gives
        /// 25. Any other posisi_map leaves the matched rows and row posisi with their old style,
        /// while the unmatched rows are still zeroed.
        /// </summary>
        private void chart_besar_checked_true(int posisi){
            // p is a cursor into data that moves only when row i equals data[p], so entries are
            // matched in the order they appear; with data starting 1, 3 and posisi_map 1, row 0 is
            // zeroed, row 1 gets 50, row 2 is zeroed and row 3 gets 50.
            int p = 0;
            // Rows 0 to 5, the six live tables, are rewritten here.
            for (int i = 0; i < 6; i++)
            {
                // Inside this branch i equals data[p], so writing RowStyles[data[p]] sets row i.
                if (i == data[p])
                {
                    if (posisi_map == 0)
                    {
                        tableLayoutPanel16.RowStyles[data[p]] = new RowStyle(SizeType.Percent, 100);

                    }
                    else if (posisi_map == 1)
                    {
                        tableLayoutPanel16.RowStyles[data[p]] = new RowStyle(SizeType.Percent, 50);
                    }
                    else if (posisi_map == 2)
                    {
                        tableLayoutPanel16.RowStyles[data[p]] = new RowStyle(SizeType.Percent, 33);
                    }
                    else if (posisi_map == 3)
                    {
                        tableLayoutPanel16.RowStyles[data[p]] = new RowStyle(SizeType.Percent, 25);
                    }
                    p++;
                }
                else
                {
                    // A row that is not the next expected entry collapses even if it appears later
                    // in data, because p never moves back. Absolute 0 reads back as Height 0,
                    // which the Height > 0 tests in the import methods treat as hidden.
                    tableLayoutPanel16.RowStyles[i] = new RowStyle(SizeType.Absolute, 0);
                }
            }
            // Row posisi is written after the loop so it gets the share even when data does not
            // list it; if data does list it, the row is simply written twice with the same value.
            if (posisi_map == 0)
            {
                tableLayoutPanel16.RowStyles[posisi] = new RowStyle(SizeType.Percent, 100);
            }
            else if (posisi_map == 1)
            {
                tableLayoutPanel16.RowStyles[posisi] = new RowStyle(SizeType.Percent, 50);
            }
            else if (posisi_map == 2)
            {
                tableLayoutPanel16.RowStyles[posisi] = new RowStyle(SizeType.Percent, 33);
            }
            else if (posisi_map == 3)
            {
                tableLayoutPanel16.RowStyles[posisi] = new RowStyle(SizeType.Percent, 25);
            }
          
        }
      
        /// <summary>
        /// Hides row posisi and spreads the height over the rows listed in data; here posisi_map
        /// still counts the row being removed, so 2 leaves one row at 100, 3 leaves two at 50 and 4
        /// leaves three at 33.
        /// </summary>
        private void chart_besar_checked_false(int posisi){
            int p = 0;

            for (int i = 0; i < 6; i++)
            {
                if (i == data[p])
                {
                    // For posisi_map 1 the write goes to row 0 on every match rather than to row
                    // i, so matched rows other than 0 keep their previous style.
                    if (posisi_map == 1) { 
                        tableLayoutPanel16.RowStyles[0] = new RowStyle(SizeType.Percent, 100);
                    }else if(posisi_map==2 && i !=posisi){
                        tableLayoutPanel16.RowStyles[i] = new RowStyle(SizeType.Percent, 100);
                    }else if (posisi_map == 3 && i != posisi)
                    {
                        tableLayoutPanel16.RowStyles[i] = new RowStyle(SizeType.Percent, 50);
                    }else if (posisi_map == 4 && i != posisi)
                    {
                        tableLayoutPanel16.RowStyles[i] = new RowStyle(SizeType.Percent, 33);
                    }
                    p++;
                    // p stops at 3, so after three matches every later row is compared with
                    // data[3] alone, and data is read no further than index 3.
                    if (p > 3) p = 3;
                }
                else
                {
                    // Unmatched rows get Percent 0 here instead of the Absolute 0 used in
                    // chart_besar_checked_true; both read back as Height 0.
                    tableLayoutPanel16.RowStyles[i] = new RowStyle(SizeType.Percent, 0);
                }
            }
            // Zeroing row posisi last overrides whatever the loop gave it, including the row 0
            // write of the posisi_map 1 branch when posisi is 0.
            tableLayoutPanel16.RowStyles[posisi] = new RowStyle(SizeType.Percent, 0);
        }

      
        /// <summary>
        /// Replots the fuel and BM file charts from row 0 of dgv_live and dgv_live_bm, but only
        /// when text_tps holds exactly "0"; any other text leaves both charts, their points and
        /// their series flags as they were.
        /// </summary>
        private void isi_chart(){
            
            if (text_tps.Text.ToString().Equals("0") )
            {
                // The two pilih1 fields are reset to 0 together with the charts being refilled.
                pilih1_fuel2_file = 0;
                
                pilih1_bm1_file = 0;
               
                // Every series on both charts is emptied, not only the ones refilled below, so
                // series 1 to 20 are left with no points.
                foreach (Series series in chart1_fuel2_file.Series)
                    series.Points.Clear();
              
                foreach (Series series in chart1_bm1_file.Series)
                    series.Points.Clear();
                for (int i = 1000; i <= 16000; i += 250) //menghitung sel yang akan d plot
                {
                    // sel maps the X value to a grid column: 6*i/1500 - 4 equals (i-1000)/250 for
                    // these steps, so 1000 reads column 0, 1250 column 1 and 16000 column 60, 61
                    // columns in all, and both grids need at least that many cells in row 0.
                    int sel = (6 * i / 1500) - 4;
                    // a stays 0 when the BM cell does not parse; NumberStyles.Any with the
                    // invariant culture takes a dot as the decimal point and also accepts signs,
                    // thousands separators, exponents and currency symbols.
                    double a = 0;
                    double.TryParse(dgv_live_bm.Rows[0].Cells[sel].Value.ToString(), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out a);
                    
                    // The fuel cell goes through Int32.Parse with the current culture, so a
                    // decimal, empty or non-numeric cell throws and ends the method before the
                    // refresh and the series setup below.
                    int f = Int32.Parse(dgv_live.Rows[0].Cells[sel].Value.ToString());
                    
                    //plot data
                    chart1_bm1_file.Series[0].Points.AddXY(i, a);
                    chart1_fuel2_file.Series[0].Points.AddXY(i, f);
                    // The combined value raises a by f percent in doubles: a = 10 and f = 20 give
                    // 10 + 200/100 = 12, and a negative f lowers it.
                    double y = a + ((a * f) / 100);//Gabungan BM dan FUEL
                    // y is formatted with the current culture and any comma is replaced by a dot,
                    // and that text is passed as the Y value of series 21.
                    chart1_bm1_file.Series[21].Points.AddXY(i, y.ToString().Replace(",", "."));
                }

                chart1_fuel2_file.Refresh();
                chart1_bm1_file.Refresh();
                // Series 0 to 20 are switched off on both charts, so the fuel chart needs at least
                // 21 series and the BM chart at least 22, since its series 21 is used as well.
                for (int o = 0; o < 21; o++)
                {
                    //matikan semua gambar grafik 
                    chart1_fuel2_file.Series[o].Enabled = false;
                    chart1_bm1_file.Series[o].Enabled = false;
                }
                //nyalakan gambar grafik bm1 dan fuel 
                chart1_fuel2_file.Series[0].Enabled = true;
                chart1_bm1_file.Series[0].Enabled = true;
                // Only the BM chart has series 21 turned on; the loop above stops at 20, so the
                // fuel chart's series 21, if any, keeps its earlier flag.
                chart1_bm1_file.Series[21].Enabled = true;

                //matikan tulisan dibawah grafik
                chart1_fuel2_file.ChartAreas[0].AxisX.LabelStyle.Enabled = false;
                chart1_bm1_file.ChartAreas[0].AxisX.LabelStyle.Enabled = false;

                //atur posisi grafik agar berada ditengah chart
                chart1_fuel2_file.ChartAreas[0].InnerPlotPosition.X = 5;
                chart1_fuel2_file.ChartAreas[0].InnerPlotPosition.Y = 7;
                chart1_bm1_file.ChartAreas[0].InnerPlotPosition.X = 5;
                chart1_bm1_file.ChartAreas[0].InnerPlotPosition.Y = 7;
            }

        }

        /// <summary>
        /// Adds the fuel file chart at column 0, row 6, plots it, and lays out the fuel rows 0 and
        /// 6 next to the BM rows 2 and 7 that are already showing.
        /// </summary>
        private void imp_fuel_true() {
            tableLayoutPanel16.Controls.Add(chart1_fuel2_file, 0, 6);
            // Nothing is plotted unless text_tps is "0"; otherwise the chart shows whatever points
            // it already held.
            isi_chart();
            chart1_fuel2_file.ChartAreas[0].AxisX.LabelStyle.Enabled = false;
            // Y gridlines and labels fall every 20 units on the fuel chart, against every 2 on the
            // BM chart in imp_bm_true.
            chart1_fuel2_file.ChartAreas[0].AxisY.Interval = 20;
            // Every other box is cleared first, cb_imp_bm included, and the branches below check
            // the BM boxes again only when their rows still have height.
            cb_fuel.Checked = true;
            cb_afr.Checked = false;
            cb_bm.Checked = false;
            cb_ign.Checked = false;
            cb_inj.Checked = false;
            cb_map.Checked = false;
            cb_imp_bm.Checked = false;

            // RowStyle.Height is the percent for Percent rows and the pixel size for Absolute
            // rows, and a hidden row reads 0 either way. With both BM rows showing, four rows get
            // 25 each.
            if (tableLayoutPanel16.RowStyles[2].Height > 0 && tableLayoutPanel16.RowStyles[7].Height > 0)
            {
                cb_bm.Checked = true;
                cb_imp_bm.Checked = true;
                tableLayoutPanel16.RowStyles[0] = new RowStyle(SizeType.Percent, 25);
                tableLayoutPanel16.RowStyles[1] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[2] = new RowStyle(SizeType.Percent, 25);
                tableLayoutPanel16.RowStyles[3] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[4] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[5] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[6] = new RowStyle(SizeType.Percent, 25);
                tableLayoutPanel16.RowStyles[7] = new RowStyle(SizeType.Percent, 25);
            }
            else if (tableLayoutPanel16.RowStyles[2].Height > 0 && tableLayoutPanel16.RowStyles[7].Height <= 0)
            {
                cb_bm.Checked = true;
                tableLayoutPanel16.RowStyles[0] = new RowStyle(SizeType.Percent, 33);
                tableLayoutPanel16.RowStyles[1] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[2] = new RowStyle(SizeType.Percent, 33);
                tableLayoutPanel16.RowStyles[3] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[4] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[5] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[6] = new RowStyle(SizeType.Percent, 34);
                tableLayoutPanel16.RowStyles[7] = new RowStyle(SizeType.Percent, 0);
            }
            else if (tableLayoutPanel16.RowStyles[2].Height <= 0 && tableLayoutPanel16.RowStyles[7].Height <= 0)
            {
                tableLayoutPanel16.RowStyles[0] = new RowStyle(SizeType.Percent, 50);
                tableLayoutPanel16.RowStyles[1] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[2] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[3] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[4] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[5] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[6] = new RowStyle(SizeType.Percent, 50);
                tableLayoutPanel16.RowStyles[7] = new RowStyle(SizeType.Percent, 0);
            }
        }

        /// <summary>
        /// Gives row 6 zero height and resizes the rest by the same row 2 and row 7 tests as
        /// imp_fuel_true; the chart control added at row 6 stays in the panel.
        /// </summary>
        private void imp_fuel_false() {
            if (tableLayoutPanel16.RowStyles[2].Height > 0 && tableLayoutPanel16.RowStyles[7].Height > 0)
            {
                // Both BM rows showing: fuel, BM and the BM chart share 33, 33 and 34, and the BM
                // boxes are checked again while cb_fuel is not touched.
                cb_bm.Checked = true;
                cb_imp_bm.Checked = true;
                tableLayoutPanel16.RowStyles[0] = new RowStyle(SizeType.Percent, 33);
                tableLayoutPanel16.RowStyles[1] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[2] = new RowStyle(SizeType.Percent, 33);
                tableLayoutPanel16.RowStyles[3] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[4] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[5] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[6] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[7] = new RowStyle(SizeType.Percent, 34);
            }
            else if (tableLayoutPanel16.RowStyles[2].Height > 0 && tableLayoutPanel16.RowStyles[7].Height <= 0)
            {
                cb_bm.Checked = true;
                tableLayoutPanel16.RowStyles[0] = new RowStyle(SizeType.Percent, 50);
                tableLayoutPanel16.RowStyles[1] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[2] = new RowStyle(SizeType.Percent, 50);
                tableLayoutPanel16.RowStyles[3] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[4] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[5] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[6] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[7] = new RowStyle(SizeType.Percent, 0);
            }
            else if (tableLayoutPanel16.RowStyles[2].Height <= 0 && tableLayoutPanel16.RowStyles[7].Height <= 0)
            {
                // With no BM row left, fuel row 0 takes the full height and cb_fuel is checked.
                cb_fuel.Checked = true;
                tableLayoutPanel16.RowStyles[0] = new RowStyle(SizeType.Percent, 100);
                tableLayoutPanel16.RowStyles[1] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[2] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[3] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[4] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[5] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[6] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[7] = new RowStyle(SizeType.Percent, 0);
            }
        }

        /// <summary>
        /// Works like imp_fuel_true for the BM file chart in row 7, testing the fuel rows 0 and 6
        /// instead of BM rows 2 and 7.
        /// </summary>
        private void imp_bm_true() {
            tableLayoutPanel16.Controls.Add(chart1_bm1_file, 0, 7);
            isi_chart();
            // Series 21 is turned on here as well, because isi_chart only does so when text_tps is
            // "0".
            chart1_bm1_file.Series[21].Enabled = true;
            chart1_bm1_file.ChartAreas[0].AxisX.LabelStyle.Enabled = false;
            chart1_bm1_file.ChartAreas[0].AxisY.Interval = 2;
            cb_bm.Checked = true;
            cb_afr.Checked = false;
            cb_fuel.Checked = false;
            cb_ign.Checked = false;
            cb_inj.Checked = false;
            cb_map.Checked = false;
            cb_imp_f.Checked = false;
            // Both fuel rows showing gives four rows of 25 and checks the fuel boxes again, since
            // the lines above had cleared them.
            if (tableLayoutPanel16.RowStyles[0].Height > 0 && tableLayoutPanel16.RowStyles[6].Height > 0)
            {
                cb_fuel.Checked = true;
                cb_imp_f.Checked = true;
                tableLayoutPanel16.RowStyles[0] = new RowStyle(SizeType.Percent, 25);
                tableLayoutPanel16.RowStyles[1] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[2] = new RowStyle(SizeType.Percent, 25);
                tableLayoutPanel16.RowStyles[3] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[4] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[5] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[6] = new RowStyle(SizeType.Percent, 25);
                tableLayoutPanel16.RowStyles[7] = new RowStyle(SizeType.Percent, 25);
            }
            else if (tableLayoutPanel16.RowStyles[0].Height > 0 && tableLayoutPanel16.RowStyles[6].Height <= 0)
            {
                cb_fuel.Checked = true;
                tableLayoutPanel16.RowStyles[0] = new RowStyle(SizeType.Percent, 33);
                tableLayoutPanel16.RowStyles[1] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[2] = new RowStyle(SizeType.Percent, 33);
                tableLayoutPanel16.RowStyles[3] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[4] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[5] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[6] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[7] = new RowStyle(SizeType.Percent, 34);
            }
            else if (tableLayoutPanel16.RowStyles[0].Height <= 0 && tableLayoutPanel16.RowStyles[6].Height <= 0)
            {
                tableLayoutPanel16.RowStyles[0] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[1] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[2] = new RowStyle(SizeType.Percent, 50);
                tableLayoutPanel16.RowStyles[3] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[4] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[5] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[6] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[7] = new RowStyle(SizeType.Percent, 50);
            }
        }

        /// <summary>
        /// Gives row 7 zero height and spreads the rest by the same fuel row tests; when no fuel
        /// row shows, BM row 2 takes all of it and cb_bm is checked.
        /// </summary>
        private void imp_bm_false() {
            if (tableLayoutPanel16.RowStyles[0].Height > 0 && tableLayoutPanel16.RowStyles[6].Height > 0)
            {

                cb_fuel.Checked = true;
                cb_imp_f.Checked = true;
                tableLayoutPanel16.RowStyles[0] = new RowStyle(SizeType.Percent, 33);
                tableLayoutPanel16.RowStyles[1] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[2] = new RowStyle(SizeType.Percent, 33);
                tableLayoutPanel16.RowStyles[3] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[4] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[5] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[6] = new RowStyle(SizeType.Percent, 34);
                tableLayoutPanel16.RowStyles[7] = new RowStyle(SizeType.Percent, 0);
            }
            else if (tableLayoutPanel16.RowStyles[0].Height > 0 && tableLayoutPanel16.RowStyles[6].Height <= 0)
            {
                cb_fuel.Checked = true;
                tableLayoutPanel16.RowStyles[0] = new RowStyle(SizeType.Percent, 50);
                tableLayoutPanel16.RowStyles[1] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[2] = new RowStyle(SizeType.Percent, 50);
                tableLayoutPanel16.RowStyles[3] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[4] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[5] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[6] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[7] = new RowStyle(SizeType.Percent, 0);
            }
            else if (tableLayoutPanel16.RowStyles[0].Height <= 0 && tableLayoutPanel16.RowStyles[6].Height <= 0)
            {
                cb_bm.Checked = true;
                tableLayoutPanel16.RowStyles[0] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[1] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[2] = new RowStyle(SizeType.Percent, 100);
                tableLayoutPanel16.RowStyles[3] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[4] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[5] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[6] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[7] = new RowStyle(SizeType.Percent, 0);
            }
           
        }

        /// <summary>
        /// Hides both BM rows, 2 and 7, and clears cb_imp_bm, so the BM file chart goes with the
        /// live BM table; fuel row 0 and, if it shows, chart row 6 take the height. When row 0 is
        /// hidden, BM is the only table left, so cb_bm is checked again and the layout is left
        /// alone.
        /// </summary>
        private void bm_false() {
            if (tableLayoutPanel16.RowStyles[0].Height > 0 && tableLayoutPanel16.RowStyles[6].Height > 0)
            {
                cb_fuel.Checked = true;
                cb_imp_f.Checked = true;
                cb_imp_bm.Checked = false;
                tableLayoutPanel16.RowStyles[0] = new RowStyle(SizeType.Percent, 50);
                tableLayoutPanel16.RowStyles[1] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[2] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[3] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[4] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[5] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[6] = new RowStyle(SizeType.Percent, 50);
                tableLayoutPanel16.RowStyles[7] = new RowStyle(SizeType.Percent, 0);
            }
            else if (tableLayoutPanel16.RowStyles[0].Height > 0 && tableLayoutPanel16.RowStyles[6].Height <= 0)
            {
                cb_fuel.Checked = true;
                cb_imp_bm.Checked = false;
                tableLayoutPanel16.RowStyles[0] = new RowStyle(SizeType.Percent, 100);
                tableLayoutPanel16.RowStyles[1] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[2] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[3] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[4] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[5] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[6] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[7] = new RowStyle(SizeType.Percent, 0);
            }
            else cb_bm.Checked = true;
          
        }

        /// <summary>
        /// Hides fuel rows 0 and 6 and clears cb_imp_f, leaving BM row 2 and, if it shows, row 7.
        /// When row 2 is hidden, cb_fuel is checked again and nothing is resized, so this path
        /// never leaves every table hidden.
        /// </summary>
        private void fuel_false() {
            if (tableLayoutPanel16.RowStyles[2].Height > 0 && tableLayoutPanel16.RowStyles[7].Height > 0) {
                cb_bm.Checked = true;
                cb_imp_bm.Checked = true;
                cb_imp_f.Checked = false;
                tableLayoutPanel16.RowStyles[0] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[1] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[2] = new RowStyle(SizeType.Percent, 50);
                tableLayoutPanel16.RowStyles[3] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[4] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[5] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[6] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[7] = new RowStyle(SizeType.Percent, 50);
            }
            else if (tableLayoutPanel16.RowStyles[2].Height > 0 && tableLayoutPanel16.RowStyles[7].Height <= 0)
            {
                cb_bm.Checked = true;
                cb_imp_f.Checked = false;
                tableLayoutPanel16.RowStyles[0] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[1] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[2] = new RowStyle(SizeType.Percent, 100);
                tableLayoutPanel16.RowStyles[3] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[4] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[5] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[6] = new RowStyle(SizeType.Percent, 0);
                tableLayoutPanel16.RowStyles[7] = new RowStyle(SizeType.Percent, 0);
            }
            else cb_fuel.Checked = true;
          
        }

        /// <summary>
        /// Branches on Checked as it stands when the handler runs: checked adds and plots the BM
        /// file chart, unchecked gives its row zero height.
        /// </summary>
        private void cb_imp_bm_Click(object sender, EventArgs e)
        {
            if (cb_imp_bm.Checked == true) imp_bm_true();
            else imp_bm_false();
        }
    }
}
