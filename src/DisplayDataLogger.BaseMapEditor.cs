/*
 * Keeps one 61-row, single-column value grid (imp_bm1_file), a companion integer grid
 * (imp_fuel2_file) and two charts in step, where series 0–20 of each chart are alternative curves.
 * The selection index pilih1_bm1_file, always set together with pilih1_fuel2_file, decides which
 * series is shown and copied into the grids. It is set either by check_evaluate_bm1 from a
 * position 0–20 or by typing into tps_angka_bm1_file, and both paths map the values 0, 2, 5, 10 …
 * 90, 100 to indexes 0–20. Edits flow back to the charts: Ctrl+Up/Down steps the selected cells by
 * 0.05 and writes the same value into the selected series, and every grid value change recomputes
 * one point of series 21 when evaluate_bm1_file is checked. implisit_bm1_file builds the grid and
 * attaches its handlers, and the other methods index rows 0–60, so the grid needs at least 61
 * rows.
 */
using System;
using System.Windows.Forms;
using System.Management;
using System.Windows.Forms.DataVisualization.Charting;
using System.ComponentModel;
using System.Linq;
using System.Data.OleDb;
using System.Drawing;

namespace Tortabex
{
    public partial class DisplayDataLogger : Form
    {
        #region "GMLAN FILE"

        //lambda 20% BM1 FILE
        private void check_evaluate_bm1(int posisi)
        {
            // Resets the selection state, picks the series at position posisi (0–20), then
            // refreshes both grids and charts from it. Positions map to the value strings 0, 2, 5,
            // 10, 15 … 90, 100; after 5 each step adds 5 and 95 is skipped, so position 20 is 100.
            // A posisi outside 0–20 matches no case: arr1_bm1_file stays all empty, no box is
            // checked, and the previous pilih1_bm1_file is reused for the table and the charts.
            hitung1_bm1_file = 0;
            // Clearing the current cell leaves the grid with no focused cell before
            // isi_tabel_bm1_file rewrites its values below.
            imp_bm1_file.CurrentCell = null;

            // Only slot 0 of the seven gets a value in this method; slots 1–6 stay empty, which
            // matters for the match loop in tps_angka_bm1_file_TextChanged.
            for (int x = 0; x <= 6; x++)
            {
                arr1_bm1_file[x] = "";
            }

            // Unchecking all boxes first leaves exactly one box checked after the switch when
            // posisi is in range.
            uncheck_all_bm1_file();
            // Each case stores the same value string in arr1_bm1_file[0] and in the text box, sets
            // both selection indexes to posisi and checks the matching box; e.g. posisi 8 gives
            // "35", index 8 and nol_tigalima_bm1.
            switch (posisi)
            {
                case 0:
                    arr1_bm1_file[0] = "0";
                    tps_angka_bm1_file.Text = "0";
                    pilih1_bm1_file = 0;
                    pilih1_fuel2_file = 0;
                    nol_bm1.Checked = true;
                    break;

                case 1:
                    arr1_bm1_file[0] = "2";
                    tps_angka_bm1_file.Text = "2";
                    pilih1_bm1_file = 1;
                    pilih1_fuel2_file = 1;
                    nol_dua_bm1.Checked = true;
                    break;

                case 2:
                    arr1_bm1_file[0] = "5";
                    tps_angka_bm1_file.Text = "5";
                    pilih1_bm1_file = 2;
                    pilih1_fuel2_file = 2;
                    nol_lima_bm1.Checked = true;
                    break;

                case 3:
                    arr1_bm1_file[0] = "10";
                    tps_angka_bm1_file.Text = "10";
                    pilih1_bm1_file = 3;
                    pilih1_fuel2_file = 3;
                    nol_sepuluh_bm1.Checked = true;
                    break;

                case 4:
                    arr1_bm1_file[0] = "15";
                    tps_angka_bm1_file.Text = "15";
                    pilih1_bm1_file = 4;
                    pilih1_fuel2_file = 4;
                    nol_limabelas_bm1.Checked = true;
                    break;

                case 5:
                    arr1_bm1_file[0] = "20";
                    tps_angka_bm1_file.Text = "20";
                    pilih1_bm1_file = 5;
                    pilih1_fuel2_file = 5;
                    nol_duapuluh_bm1.Checked = true;
                    break;

                case 6:
                    arr1_bm1_file[0] = "25";
                    tps_angka_bm1_file.Text = "25";
                    pilih1_bm1_file = 6;
                    pilih1_fuel2_file = 6;
                    nol_dualima_bm1.Checked = true;
                    break;

                case 7:
                    arr1_bm1_file[0] = "30";
                    tps_angka_bm1_file.Text = "30";
                    pilih1_bm1_file = 7;
                    pilih1_fuel2_file = 7;
                    nol_tigapuluh_bm1.Checked = true;
                    break;

                case 8:
                    arr1_bm1_file[0] = "35";
                    tps_angka_bm1_file.Text = "35";
                    pilih1_bm1_file = 8;
                    pilih1_fuel2_file = 8;
                    nol_tigalima_bm1.Checked = true;
                    break;

                case 9:
                    arr1_bm1_file[0] = "40";
                    tps_angka_bm1_file.Text = "40";
                    pilih1_bm1_file = 9;
                    pilih1_fuel2_file = 9;
                    nol_empatpuluh_bm1.Checked = true;
                    break;

                case 10:
                    arr1_bm1_file[0] = "45";
                    tps_angka_bm1_file.Text = "45";
                    pilih1_bm1_file = 10;
                    pilih1_fuel2_file = 10;
                    nol_empatlima_bm1.Checked = true;
                    break;

                case 11:
                    arr1_bm1_file[0] = "50";
                    tps_angka_bm1_file.Text = "50";
                    pilih1_bm1_file = 11;
                    pilih1_fuel2_file = 11;
                    nol_limapuluh_bm1.Checked = true;
                    break;

                case 12:
                    arr1_bm1_file[0] = "55";
                    tps_angka_bm1_file.Text = "55";
                    pilih1_bm1_file = 12;
                    pilih1_fuel2_file = 12;
                    nol_limalima_bm1.Checked = true;
                    break;

                case 13:
                    arr1_bm1_file[0] = "60";
                    tps_angka_bm1_file.Text = "60";
                    pilih1_bm1_file = 13;
                    pilih1_fuel2_file = 13;
                    nol_enampuluh_bm1.Checked = true;
                    break;

                case 14:
                    arr1_bm1_file[0] = "65";
                    tps_angka_bm1_file.Text = "65";
                    pilih1_bm1_file = 14;
                    pilih1_fuel2_file = 14;
                    nol_enamlima_bm1.Checked = true;
                    break;

                case 15:
                    arr1_bm1_file[0] = "70";
                    tps_angka_bm1_file.Text = "70";
                    pilih1_bm1_file = 15;
                    pilih1_fuel2_file = 15;
                    nol_tujuhpuluh_bm1.Checked = true;
                    break;

                case 16:
                    arr1_bm1_file[0] = "75";
                    tps_angka_bm1_file.Text = "75";
                    pilih1_bm1_file = 16;
                    pilih1_fuel2_file = 16;
                    nol_tujuhlima_bm1.Checked = true;
                    break;

                case 17:
                    arr1_bm1_file[0] = "80";
                    tps_angka_bm1_file.Text = "80";
                    pilih1_bm1_file = 17;
                    pilih1_fuel2_file = 17;
                    nol_delapanpuluh_bm1.Checked = true;
                    break;

                case 18:
                    arr1_bm1_file[0] = "85";
                    tps_angka_bm1_file.Text = "85";
                    pilih1_bm1_file = 18;
                    pilih1_fuel2_file = 18;
                    nol_delapanlima_bm1.Checked = true;
                    break;

                case 19:
                    arr1_bm1_file[0] = "90";
                    tps_angka_bm1_file.Text = "90";
                    pilih1_bm1_file = 19;
                    pilih1_fuel2_file = 19;
                    nol_sembilanpuluh_bm1.Checked = true;
                    break;

                case 20:
                    arr1_bm1_file[0] = "100";
                    tps_angka_bm1_file.Text = "100";
                    pilih1_bm1_file = 20;
                    pilih1_fuel2_file = 20;
                    nol_seratus_bm1.Checked = true;
                    break;
            }
            // Filling the table does not depend on which series are enabled, because
            // isi_tabel_bm1_file reads the point values directly.
            isi_tabel_bm1_file();
            // Hides series 0–20 in both charts so only the selected one is visible; series 21,
            // written by ganti_evaluate_bm1_file, is outside this loop.
            for (int x = 0; x < 21; x++)
            {
                chart1_bm1_file.Series[x].Enabled = false;
                chart1_fuel2_file.Series[x].Enabled = false;
            }

            // Every case sets both indexes to the same value, so both charts show the series at
            // the same index.
            chart1_bm1_file.Series[pilih1_bm1_file].Enabled = true;
            chart1_fuel2_file.Series[pilih1_fuel2_file].Enabled = true;
        }

        /// <summary>
        /// Undoes the selection held in arr1_bm1_file[0]: it hides that series in both charts,
        /// unchecks its box, then drops it from the list by shifting the later slots down one. The
        /// slot must hold a numeric string, because Convert.ToInt32 throws on other text.
        /// </summary>
        private void uncheck_bm1_file()
        {
            int uncheck = 0;
            int pilih = Convert.ToInt32(arr1_bm1_file[0]);
            if (pilih == 2)
            {
                uncheck = 1;
            }
            else if (pilih >= 5 && pilih <= 90)
            {
                // For 5..90 in steps of 5 this equals pilih/5 + 1, e.g. 35 → 595/85 = 7, +1 = 8,
                // matching the switch below. 2 and 100 are off that step and get their own
                // branches. 0 and any unmatched value leave index 0.
                uncheck = (((17 * pilih) / 85) + 1);
            }
            else if (pilih == 100)
            {
                // 100 sits one step past 90 at index 20, because 95 has no index in this mapping.
                uncheck = 20;
            }
            // uncheck is always between 0 and 20. A value between steps still goes through the
            // formula, e.g. 7 gives 119/85 = 1, +1 = 2.
            chart1_bm1_file.Series[uncheck].Enabled = false;
            chart1_fuel2_file.Series[uncheck].Enabled = false;

            // Uses the same index-to-box pairing as the switch in check_evaluate_bm1, in reverse.
            switch (uncheck)
            {
                case 0:
                    nol_bm1.Checked = false;
                    break;
                case 1:
                    nol_dua_bm1.Checked = false;
                    break;
                case 2:
                    nol_lima_bm1.Checked = false;
                    break;
                case 3:
                    nol_sepuluh_bm1.Checked = false;
                    break;
                case 4:
                    nol_limabelas_bm1.Checked = false;
                    break;
                case 5:
                    nol_duapuluh_bm1.Checked = false;
                    break;
                case 6:
                    nol_dualima_bm1.Checked = false;
                    break;
                case 7:
                    nol_tigapuluh_bm1.Checked = false;
                    break;
                case 8:
                    nol_tigalima_bm1.Checked = false;
                    break;
                case 9:
                    nol_empatpuluh_bm1.Checked = false;
                    break;
                case 10:
                    nol_empatlima_bm1.Checked = false;
                    break;
                case 11:
                    nol_limapuluh_bm1.Checked = false;
                    break;
                case 12:
                    nol_limalima_bm1.Checked = false;
                    break;
                case 13:
                    nol_enampuluh_bm1.Checked = false;
                    break;
                case 14:
                    nol_enamlima_bm1.Checked = false;
                    break;
                case 15:
                    nol_tujuhpuluh_bm1.Checked = false;
                    break;
                case 16:
                    nol_tujuhlima_bm1.Checked = false;
                    break;
                case 17:
                    nol_delapanpuluh_bm1.Checked = false;
                    break;
                case 18:
                    nol_delapanlima_bm1.Checked = false;
                    break;
                case 19:
                    nol_sembilanpuluh_bm1.Checked = false;
                    break;
                case 20:
                    nol_seratus_bm1.Checked = false;
                    break;
            }

            // Moves slots 1–6 into 0–5, so the next value becomes slot 0 for the next call. Slot 6
            // is not cleared, so its value then sits in both slot 5 and slot 6.
            for (int x = 0; x <= 5; x++)
            {
                arr1_bm1_file[x] = arr1_bm1_file[x + 1];
            }
        }

        /// <summary>
        /// Clears all 21 selection boxes, one for each series index 0–20.
        /// </summary>
        private void uncheck_all_bm1_file()
        {
            nol_bm1.Checked = false;
            nol_dua_bm1.Checked = false;
            nol_lima_bm1.Checked = false;
            nol_sepuluh_bm1.Checked = false;
            nol_limabelas_bm1.Checked = false;
            nol_duapuluh_bm1.Checked = false;
            nol_dualima_bm1.Checked = false;
            nol_tigapuluh_bm1.Checked = false;
            nol_tigalima_bm1.Checked = false;
            nol_empatpuluh_bm1.Checked = false;
            nol_empatlima_bm1.Checked = false;
            nol_limapuluh_bm1.Checked = false;
            nol_limalima_bm1.Checked = false;
            nol_enampuluh_bm1.Checked = false;
            nol_enamlima_bm1.Checked = false;
            nol_tujuhpuluh_bm1.Checked = false;
            nol_tujuhlima_bm1.Checked = false;
            nol_delapanpuluh_bm1.Checked = false;
            nol_delapanlima_bm1.Checked = false;
            nol_sembilanpuluh_bm1.Checked = false;
            nol_seratus_bm1.Checked = false;
        }

        /// <summary>
        /// Hides series 0–20 in both charts without touching the boxes or the selection indexes;
        /// series 21 keeps its state.
        /// </summary>
        private void disable_chart_bm1_file()
        {
            for (int x = 0; x < 21; x++)
            {
                chart1_bm1_file.Series[x].Enabled = false;
                chart1_fuel2_file.Series[x].Enabled = false;
            }
        }

        /// <summary>
        /// Accepts only digits and control keys such as Backspace, so typed input is a non-negative
        /// whole number.
        /// </summary>
        private void tps_angka_bm1_file_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Maps the text to a series index and reloads the grids from it. It also unlocks both
        /// grids and decides whether the companion grid stays editable. Empty text changes nothing.
        /// </summary>
        private void tps_angka_bm1_file_TextChanged(object sender, EventArgs e)
        {
            int angka = 1000;
            if (tps_angka_bm1_file.Text.Length > 0)
            {
                imp_bm1_file.ReadOnly = false;
                imp_fuel2_file.ReadOnly = false;
                // When the text does not parse, e.g. digits beyond the int range, TryParse sets
                // angka to 0 and the first branch selects index 0.
                int.TryParse(tps_angka_bm1_file.Text, out angka);

                if (angka == 0)
                {
                    pilih1_bm1_file = 0;
                    pilih1_fuel2_file = 0;
                    isi_tabel_bm1_file();
                }
                else if (angka == 2)
                {
                    pilih1_bm1_file = 1;
                    pilih1_fuel2_file = 1;
                    isi_tabel_bm1_file();
                }
                else if (angka == 5)
                {
                    pilih1_bm1_file = 2;
                    pilih1_fuel2_file = 2;
                    isi_tabel_bm1_file();
                }
                else if (tps_angka_bm1_file.Text.Length >= 2 && angka % 5 == 0 && angka <= 100 && angka != 95)
                {
                    // This branch covers 10–100 in steps of 5 except 95. Integer division gives
                    // the index: 10 → 170/90 = 1, +2 = 3; 35 → 595/90 = 6, +2 = 8; 100 → 1700/90 =
                    // 18, +2 = 20. Any other value, such as 7, 95 or 105, leaves the selection and
                    // the grids as they were.
                    int set = ((17 * angka) / 90) + 1 + 1;
                    pilih1_bm1_file = set;
                    pilih1_fuel2_file = set;
                    isi_tabel_bm1_file();
                }


                // The companion grid is editable, and boleh_geser1_fuel2_file is true, only when
                // the text equals one of the seven arr1_bm1_file strings exactly. "010" selects
                // index 3 above but does not match "10"; with no match, the last pass leaves the
                // grid read-only.
                for (int x = 0; x < 7; x++)
                {
                    if (tps_angka_bm1_file.Text.Equals(arr1_bm1_file[x]))
                    {
                        imp_fuel2_file.ReadOnly = false;
                        boleh_geser1_fuel2_file = true;
                        break;
                    }
                    else
                    {
                        imp_fuel2_file.ReadOnly = true;
                        boleh_geser1_fuel2_file = false;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the selected series into the grids row by row. Point x of chart1_bm1_file becomes
        /// a two-decimal string in imp_bm1_file row x, and point x of chart1_fuel2_file becomes an
        /// int in imp_fuel2_file row x. Both series need at least 61 points and both grids at least
        /// 61 rows.
        /// </summary>
        private void isi_tabel_bm1_file()
        {
            for (int x = 0; x < 61; x++)
            {
                double temp = chart1_bm1_file.Series[pilih1_bm1_file].Points[x].YValues[0];
                // N2 formats with the current culture; replacing ',' with '.' gives text such as
                // "14.70", which the invariant-culture parsers in this class read back.
                string result = temp.ToString("N2").Replace(",", ".");
                imp_bm1_file.Rows[x].Cells[0].Value = result;

                // This reads index pilih1_bm1_file rather than pilih1_fuel2_file; every assignment
                // in this class sets both to the same value.
                double temp2 = chart1_fuel2_file.Series[pilih1_bm1_file].Points[x].YValues[0];
                // The cast truncates toward zero, so 12.9 shows as 12 and -3.7 as -3.
                imp_fuel2_file.Rows[x].Cells[0].Value = (int)temp2;
            }
        }

        /// <summary>
        /// Shows series cocok in both charts without hiding any other, so it adds to whatever is
        /// already visible.
        /// </summary>
        private void implisit_bm1_click_file(int cocok)
        {
            chart1_bm1_file.Series[cocok].Enabled = true;
            chart1_fuel2_file.Series[cocok].Enabled = true;
        }

        /// <summary>
        /// Shows a tooltip with a point's X and Y when the cursor is within 10 pixels of a data
        /// point, and clears it when the cursor is inside the bounds below but not on a point.
        /// </summary>
        private void chart_MouseMove1_bm1_file(object sender, MouseEventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
            // The bounds reach 30 pixels past the area's right edge; e.g. Position.X 5 and Width
            // 90 on an 800-pixel chart give xMax = (int)(5 + 720) + 30 = 755. Outside these bounds
            // the tooltip is left as it is.
            int xMin = (int)chart1_bm1_file.ChartAreas[0].Position.X;
            int xMax = (int)(chart1_bm1_file.ChartAreas[0].Position.X + (chart1_bm1_file.ChartAreas[0].Position.Width * chart1_bm1_file.Width) / 100) + 30;
            int yMin = (int)chart1_bm1_file.ChartAreas[0].Position.Y;
            int yMax = (int)(chart1_bm1_file.ChartAreas[0].Position.Y + (chart1_bm1_file.ChartAreas[0].Position.Height * chart1_bm1_file.Height) / 100);

            Point pos = new Point(e.X, e.Y);
            // Check if the cursor is in the chart area
            if (pos.X >= xMin && pos.X <= xMax && pos.Y >= yMin && pos.Y <= yMax)
            {
                // Check if we hit a data point
                var result = chart1_bm1_file.HitTest(e.X, e.Y);
                // The point is read from the selected series at the hit's index, whichever series
                // the hit belongs to.
                if (result.ChartElementType == ChartElementType.DataPoint)
                {
                    // get a reference to the data point we possibly hit
                    var point = chart1_bm1_file.Series[pilih1_bm1_file].Points[result.PointIndex];

                    // get the screen position of the data point
                    var x = result.ChartArea.AxisX.ValueToPixelPosition(point.XValue);
                    var y = result.ChartArea.AxisY.ValueToPixelPosition(point.YValues[0]);

                    // Check if the mouse is close enough to the data marker
                    if (Math.Abs(e.X - x) < 10 && Math.Abs(e.Y - y) < 10 && !isDraggingPoint1_bm1_file)
                    {
                        // No tooltip appears while isDraggingPoint1_bm1_file is set; jarak_tip
                        // lifts the tooltip above the cursor.
                        tooltip1_bm1_file.Show("X=" + point.XValue + ", Y=" + point.YValues[0], chart1_bm1_file, e.X, e.Y - jarak_tip);
                    }
                }
                else
                {
                    tooltip1_bm1_file.RemoveAll();
                }
            }
        }

        /// <summary>
        /// Pressing on a data point drops any tooltip, records the point's index, and moves the
        /// current cell of dgv_live and dgv_live_bm to row pilih1_bm1_file, column equal to the
        /// point index. Those grids therefore need one row per series and one column per point.
        /// </summary>
        private void chart_MouseDown1_bm1_file(object sender, MouseEventArgs e)
        {
            // Check if we hit a data point
            var result = chart1_bm1_file.HitTest(e.X, e.Y);
            if (result.ChartElementType == ChartElementType.DataPoint)
            {
                tooltip1_bm1_file.RemoveAll();

                // Remember the point index
                draggedPointIndex1_bm1_file = result.PointIndex;
                dgv_live.CurrentCell = dgv_live.Rows[pilih1_bm1_file].Cells[draggedPointIndex1_bm1_file];
                dgv_live_bm.CurrentCell = dgv_live_bm.Rows[pilih1_bm1_file].Cells[draggedPointIndex1_bm1_file];
            }
        }

        /// <summary>
        /// Clears the drag state on every button release; -1 means no point is being dragged.
        /// </summary>
        private void chart_MouseUp1_bm1_file(object sender, MouseEventArgs e)
        {
            // Reset the currently dragged point
            draggedPointIndex1_bm1_file = -1;
            isDraggingPoint1_bm1_file = false;
        }

        /// <summary>
        /// The normal marker is brown at size 5.
        /// </summary>
        private void dataPointResetAppearance1_bm1_file(DataPoint point)
        {
            // Reset the visual appearence to normal
            point.MarkerColor = Color.Brown;
            point.MarkerSize = 5;
        }

        /// <summary>
        /// The hover marker is blue at size 10, twice the normal size.
        /// </summary>
        private void dataPointSetMouseOverAppearance1_bm1_file(DataPoint point)
        {
            // Change the appearance to make it look like the the cursor is on top of it
            point.MarkerColor = Color.Blue;
            point.MarkerSize = 10;
        }

        /// <summary>
        /// Replaces graphData1_bm1_file with a new list of header + 1 entries, each with equal X
        /// and Y from 0 to header; header 60 gives 61 entries, 0 through 60.
        /// </summary>
        private void initializeGraphDataBindingList1_bm1_file(int header)
        {
            graphData1_bm1_file = new BindingList<GraphXYData>();

            for (int i = 0; i <= header; i++)
            {
                graphData1_bm1_file.Add(new GraphXYData(i, i));
            }
        }

        /// <summary>
        /// Builds the grid: columns and rows, read-only until text is entered, RPM row labels,
        /// header styling, event handlers, and a starting value of "0.00" in every row.
        /// </summary>
        private void implisit_bm1_file(int rows, int columns)
        {
            imp_bm1_file.AllowUserToAddRows = false;
            imp_bm1_file.AllowUserToDeleteRows = false;
            imp_bm1_file.AllowUserToResizeRows = false;
            imp_bm1_file.EnableHeadersVisualStyles = false;
            imp_bm1_file.SelectionMode = DataGridViewSelectionMode.CellSelect;
            imp_bm1_file.EditMode = DataGridViewEditMode.EditOnKeystroke;
            imp_bm1_file.ShowEditingIcon = false;
            imp_bm1_file.TopLeftHeaderCell.Value = "RPM";
            // tps_angka_bm1_file_TextChanged sets ReadOnly back to false once text is entered.
            imp_bm1_file.ReadOnly = true;
            imp_bm1_file.Dock = DockStyle.Fill;
            imp_bm1_file.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            imp_bm1_file.Name = "implisit_injector_file";
            imp_bm1_file.RowHeadersWidth = 55;
            imp_bm1_file.RowHeadersDefaultCellStyle.Padding = new Padding(3);
            imp_bm1_file.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            imp_bm1_file.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;

            //creating table columns
            for (int i = 0; i < columns; i++)
            {
                AddAColumn_imp_bm1_file(i);
            }
            // Row labels start at 1000 and rise by 250, so row i is labelled 1000 + 250 × i; 61
            // rows end at 16000.
            int x = 1000;
            //adding rows
            for (int i = 0; i < rows; i++)
            {

                AddARow_imp_bm1_file(x);
                x = x + 250;


            }
            imp_bm1_file.ColumnHeadersDefaultCellStyle.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            imp_bm1_file.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            imp_bm1_file.ColumnHeadersDefaultCellStyle.BackColor = Color.White;

            imp_bm1_file.RowHeadersDefaultCellStyle.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            imp_bm1_file.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            imp_bm1_file.RowHeadersDefaultCellStyle.BackColor = Color.White;

            // Each call attaches every handler again, so a second call would run each handler
            // twice per event.
            imp_bm1_file.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(bm1_EditingControlShowing_file);
            imp_bm1_file.CellValidating += new DataGridViewCellValidatingEventHandler(bm1_CellValidating_file);
            imp_bm1_file.KeyDown += new KeyEventHandler(imp_bm1_file_KeyDown);
            imp_bm1_file.CellEndEdit += new DataGridViewCellEventHandler(imp_bm1_file_CellEndEdit);
            imp_bm1_file.CellValueChanged += new DataGridViewCellEventHandler(imp_bm1_file_CellValueChanged);

            // The zeros are written after CellValueChanged is attached, so each write calls
            // ganti_evaluate_bm1_file for its row. That method does nothing unless
            // evaluate_bm1_file is checked.
            for (int j = 0; j < rows; j++)
            {
                imp_bm1_file.Rows[j].Cells[0].Value = "0.00";
            }

        }

        /// <summary>
        /// Every value change, whether typed, pasted, stepped or loaded by isi_tabel_bm1_file,
        /// recomputes the matching point of series 21.
        /// </summary>
        private void imp_bm1_file_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            ganti_evaluate_bm1_file(e.RowIndex);
        }

        /// <summary>
        /// When evaluate_bm1_file is checked, sets point row of series 21 to the grid value raised
        /// by the companion value as a percentage, capped at 20. E.g. 14.70 with 10 gives 14.70 +
        /// 1.47 = 16.17, while 14.70 with 40 gives 20.58, cut to 20. Only the upper end is capped,
        /// so a negative percentage lowers the result.
        /// </summary>
        private void ganti_evaluate_bm1_file(int row)
        {
            // Any exception, such as a null cell value, unparsable text or a row past the series'
            // points, is swallowed and the chart is left unchanged.
            try
            {
                if (evaluate_bm1_file.Checked)
                {
                    // Both cells are parsed with the invariant culture, so '.' is the decimal
                    // point; the ints that isi_tabel_bm1_file stores parse the same way.
                    double fuel = Convert.ToDouble(imp_fuel2_file.Rows[row].Cells[0].Value.ToString(), System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                    double lambdasp = Convert.ToDouble(imp_bm1_file.Rows[row].Cells[0].Value.ToString(), System.Globalization.CultureInfo.InvariantCulture.NumberFormat);

                    double angka_set = (lambdasp + (lambdasp * fuel / 100));
                    if (angka_set > 20)
                    {
                        angka_set = 20;
                    }

                    chart1_bm1_file.Series[21].Points[row].YValues[0] = angka_set;
                    chart1_bm1_file.Refresh();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// After an edit, rewrites the cell in two-decimal form with '.', e.g. "7.5" becomes
        /// "7.50". _inCellValueChanged is set around the write, so a nested call during it skips
        /// the reformatting.
        /// </summary>
        private void imp_bm1_file_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (!this._inCellValueChanged)
            {
                this._inCellValueChanged = true;
                // Parsing uses the invariant culture; this runs after bm1_CellValidating_file has
                // checked the text.
                double converted = double.Parse(imp_bm1_file[e.ColumnIndex, e.RowIndex].Value.ToString(), System.Globalization.CultureInfo.InvariantCulture);
                imp_bm1_file[e.ColumnIndex, e.RowIndex].Value = converted.ToString("N2").Replace(",", ".");
                this._inCellValueChanged = false;
            }
        }


        /// <summary>
        /// Adds an empty row whose header shows i as text, such as "1250".
        /// </summary>
        private void AddARow_imp_bm1_file(int i)
        {
            DataGridViewRow row = new DataGridViewRow();
            string wot = i.ToString();
            row.HeaderCell.Value = wot;
            imp_bm1_file.Rows.Add(row);
        }

        /// <summary>
        /// Adds one non-sortable text column, 65 pixels wide, whose cells use bold Arial 9 on
        /// white; only column 0 gets a name, "BM".
        /// </summary>
        private void AddAColumn_imp_bm1_file(int i)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();

            //name columns
            if (i == 0)
            {
                column.Name = "BM";

            }
            column.Width = 65;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;

            //font table
            DataGridViewCell cell = new DataGridViewTextBoxCell();
            cell.Style.Font = new Font("Arial", 9, FontStyle.Bold, GraphicsUnit.Point, 0);
            cell.Style.BackColor = Color.White;
            column.CellTemplate = cell;

            imp_bm1_file.Columns.Add(column);

        }

        /// <summary>
        /// Hooks the editing TextBox each time editing starts. The grid can reuse the same editing
        /// control, so each handler is removed before it is added, keeping one subscription per
        /// control.
        /// </summary>
        private void bm1_EditingControlShowing_file(object sender, DataGridViewEditingControlShowingEventArgs e)
        {

            e.Control.KeyPress -= new KeyPressEventHandler(bm1_KeyPress_file);
            if (imp_bm1_file.CurrentCell.ColumnIndex != -1)
            {
                TextBox tb = e.Control as TextBox;
                // Five characters fit values such as "20.00" or "14.75".
                tb.MaxLength = 5;
                tb.TextChanged -= new EventHandler(bm1_imp_TextChanged_file);
                tb.TextChanged += new EventHandler(bm1_imp_TextChanged_file);
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(bm1_KeyPress_file);
                }
            }
        }

        /// <summary>
        /// Allows digits, control keys and a single '.', so typed cell text is an unsigned decimal.
        /// A second '.' is refused while the text already contains one.
        /// </summary>
        private void bm1_KeyPress_file(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Rejects an edit that is empty, not a number, or outside 0 to 20 inclusive; it shows a
        /// message and passes the cell to tolak_isi. Each check returns on failure, so at most one
        /// message appears per attempt.
        /// </summary>
        private void bm1_CellValidating_file(object sender, DataGridViewCellValidatingEventArgs e)
        {


            string headerText = imp_bm1_file.Columns[e.ColumnIndex].Name;

            // Skip validation for the RPM column.
            if (headerText.Equals("RPM")) return;

            // Confirm that the cell is not empty.
            if (string.IsNullOrEmpty(e.FormattedValue.ToString()))
            {
                MessageBox.Show("Value cannot be empty.", "Value Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tolak_isi(imp_bm1_file, e);
                return;
            }

            // Confirm that the cell value is the correct format.
            float check_bener;
            bool hasil = float.TryParse(

            e.FormattedValue.ToString(), out check_bener);

            if (!hasil)
            {
                MessageBox.Show("please enter a valid Value");
                tolak_isi(imp_bm1_file, e);
                return;
            }
            // This parse uses the invariant culture, with '.' as the decimal point; 20 and 20.00
            // pass, 20.01 is rejected.
            float nilai = float.Parse(e.FormattedValue.ToString(), System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
            if (nilai > 20 || nilai < 0)
            {
                MessageBox.Show("Set Value Range (0.00 - 20)", "Value Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tolak_isi(imp_bm1_file, e);
            }
        }

        /// <summary>
        /// Grid shortcuts: Ctrl+Up and Ctrl+Down step each selected cell in column 0 by 0.05,
        /// Ctrl+A moves to the last row, Ctrl+C copies, and Ctrl+V pastes only data copied from
        /// this grid.
        /// </summary>
        private void imp_bm1_file_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Up)
            {
                bool gagal = false;
                int awal = 0;
                int akhir = 0;
                // With every cell selected the range is rows 0 to 60, which assumes 61 rows.
                if (imp_bm1_file.AreAllCellsSelected(true))
                {
                    awal = 60;
                    akhir = 0;
                }
                else
                {
                    // SelectedCells may be in selection order rather than row order, so the lowest
                    // and highest selected rows give the row bounds. The loop still checks
                    // each row's own Selected flag.
                    DataGridViewSelectedCellCollection select = imp_bm1_file.SelectedCells;
                    awal = select.Cast<DataGridViewCell>().Max(c => c.RowIndex);
                    akhir = select.Cast<DataGridViewCell>().Min(c => c.RowIndex);
                }
                // awal is the highest selected row and akhir the lowest, so the loop runs upward
                // through the selection.
                for (int i = akhir; i <= awal; i++)
                {
                    if (imp_bm1_file.Rows[i].Cells[0].Selected)
                    {
                        // Each step reads the cell text, adds 0.05 and rounds to two places, e.g.
                        // "14.70" becomes 14.75; dz keeps only the whole part times 100, here
                        // 1400.
                        float dx = float.Parse(imp_bm1_file.Rows[i].Cells[0].Value.ToString(), System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                        dx += 0.05f;
                        float dy = (float)Math.Round(dx, 2);
                        int dz = ((int)dy) * 100;

                        // A result below 0 or above 20 leaves that row unchanged, e.g. 19.98 +
                        // 0.05 = 20.03. gagal is reset after each row, so one rejected row does
                        // not block the rest.
                        if (dy < 0 || dy > 20 || dz % 5 != 0)
                        {
                            gagal = true;
                        }
                        if (!gagal)
                        {
                            string hasil = dy.ToString("N2");
                            string hasil2 = hasil.Replace(",", ".");
                            // Writing the cell raises CellValueChanged, so ganti_evaluate_bm1_file
                            // also updates series 21 for this row.
                            this.Invoke(new MethodInvoker(delegate () { imp_bm1_file.Rows[i].Cells[0].Value = hasil2; }));
                            // The same rounded value goes into point i of the selected series,
                            // keeping the chart and the grid in step.
                            chart1_bm1_file.Series[pilih1_bm1_file].Points.ElementAt(i).SetValueY((double)Math.Round(dx, 2));

                        }
                        gagal = false;
                    }
                }
                // One refresh after the loop redraws every changed point; Handled and
                // SuppressKeyPress stop the grid from also moving its current cell.
                chart1_bm1_file.Refresh();
                e.Handled = true;
                e.SuppressKeyPress = true;
            }

            // Mirrors Ctrl+Up with a step of -0.05; e.g. 0.02 - 0.05 = -0.03 is below 0 and leaves
            // that row unchanged.
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Down)
            {
                bool gagal = false;
                int awal = 0;
                int akhir = 0;
                if (imp_bm1_file.AreAllCellsSelected(true))
                {
                    awal = 60;
                    akhir = 0;
                }
                else
                {
                    DataGridViewSelectedCellCollection select = imp_bm1_file.SelectedCells;
                    awal = select.Cast<DataGridViewCell>().Max(c => c.RowIndex);
                    akhir = select.Cast<DataGridViewCell>().Min(c => c.RowIndex);
                }
                for (int i = akhir; i <= awal; i++)
                {
                    if (imp_bm1_file.Rows[i].Cells[0].Selected)
                    {
                        float dx = float.Parse(imp_bm1_file.Rows[i].Cells[0].Value.ToString(), System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                        dx -= 0.05f;
                        float dy = (float)Math.Round(dx, 2);
                        int dz = ((int)dy) * 100;

                        if (dy < 0 || dy > 20 || dz % 5 != 0)
                        {
                            gagal = true;
                        }
                        if (!gagal)
                        {
                            string hasil = dy.ToString("N2");
                            string hasil2 = hasil.Replace(",", ".");
                            this.Invoke(new MethodInvoker(delegate () { imp_bm1_file.Rows[i].Cells[0].Value = hasil2; }));
                            chart1_bm1_file.Series[pilih1_bm1_file].Points.ElementAt(i).SetValueY((double)Math.Round(dx, 2));

                        }
                        gagal = false;
                    }
                }
                chart1_bm1_file.Refresh();
                e.Handled = true;
                e.SuppressKeyPress = true;
            }

            // The key is not marked handled, so the grid's own Ctrl+A handling still runs after
            // the current cell moves to row 60.
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.A)
            {
                imp_bm1_file.CurrentCell = imp_bm1_file.Rows[60].Cells[0];
            }

            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.C)
            {
                // The copypaste tag records which grid the clipboard data came from; the Ctrl+V
                // branch checks it.
                copypaste = "IMP_BM1_FILE";
                CopyToClipboard(imp_bm1_file);
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            // Pastes only when the tag is "IMP_BM1_FILE". With no tag nothing happens, and a tag
            // from another grid shows a message and suppresses the key. Exceptions from the paste
            // are swallowed.
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.V)
            {
                try
                {
                    if (!(copypaste == null))
                    {
                        if (copypaste.Equals("IMP_BM1_FILE"))
                        {
                            PasteClipboardValue_IMP(imp_bm1_file, "IMP_BM1_FILE");
                        }
                        else
                        {
                            MessageBox.Show("Cannot Paste Value from different MAP", "Paste", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            e.Handled = true;
                            e.SuppressKeyPress = true;
                        }
                    }
                }
                catch (Exception)
                {
                    return;
                }

            }
        }
        #endregion
    }
}
