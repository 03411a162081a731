/*
 * Handles left clicks on the row headers of three 21-row tables (fuel, bm and ignition) and adds
 * Mono-only fixes to DataGridView input. A header click on the fuel or bm table takes one of two
 * paths, picked by whether row 0 of tableLayoutPanel13 has any height. With height, the row's
 * throttle percent goes to text_tps and isi_chart_dari_button is called with the row index.
 * Without it, the view's chart is refilled from the live grids with one series per table row, only
 * the clicked row's series stays visible, and tableLayoutPanel13 gives a single row all its space.
 * The ignition handler has only that second path, and the fuel and bm handlers share the fuel
 * chart, the imp_fuel2_file grid and pilih1_fuel2_file, moving the controls between their panels.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Tortabex
{
    public partial class DisplayDataLogger : Form
    {
        /// <summary>
        /// Mono's DataGridView raises no CellClick for a click on a row header, and its
        /// OnCellClick cannot take column -1. There a left click on a row header of the table is
        /// handed to the given click handlers, in the order the table attaches them, with column
        /// -1 as Windows gives it.
        /// </summary>
        private void klik_header_mono(DataGridView dgv, params DataGridViewCellEventHandler[] handlers)
        {
            // Each call adds one more MouseClick subscription, so calling it twice for the same
            // grid hands every row-header click to the handlers twice.
            dgv.MouseClick += delegate (object sender, MouseEventArgs e)
            {
                // HitTest takes the click's client coordinates. Clicks on data cells, column
                // headers or empty space give another hit type and are ignored, and so is every
                // right or middle click.
                DataGridView.HitTestInfo hit = dgv.HitTest(e.X, e.Y);
                if (e.Button == MouseButtons.Left && hit.Type == DataGridViewHitTestType.RowHeader)
                {
                    foreach (DataGridViewCellEventHandler handler in handlers)
                    {
                        // Each handler gets its own event args with column -1, which is the value
                        // the btn_CellClick handlers below test for. A click on the header of row
                        // 7 arrives as (-1, 7), the same as a CellClick on Windows.
                        handler(dgv, new DataGridViewCellEventArgs(-1, hit.RowIndex));
                    }
                }
            };
        }

        // How far above the pointer the editors' and the dyno's charts show a point's tool tip.
        // Mono's tip is taller than 15 px: there it would cover the pointer and take the press of
        // a drag.
        internal readonly int jarak_tip = Type.GetType("Mono.Runtime") != null ? 30 : 15;

        /// <summary>
        /// Mono's DataGridView moves the current cell on Ctrl+Up and Ctrl+Down even when the key
        /// is handled, begins an edit on a letter key pressed with Ctrl, whose editor then takes
        /// the keys that follow, and begins one on the second press of a double click, whose
        /// editor then hides what the double click shows (Windows does none of these). There the
        /// grid's current cell and selection are put back once Ctrl+Up or Ctrl+Down is done, and
        /// neither a Ctrl key nor a double click begins an edit (a single click begins one as
        /// before).
        /// </summary>
        internal void tombol_ctrl_mono(DataGridView dgv)
        {
            // Type.GetType("Mono.Runtime") is non-null only when running on Mono. On .NET
            // Framework the method returns here without attaching anything, so the grid keeps its
            // normal behaviour.
            if (Type.GetType("Mono.Runtime") == null)
            {
                return;
            }
            // One flag per call, captured by the lambdas below, so each grid passed in gets its
            // own flag. It is written by the latest key preview or mouse press and read when the
            // grid tries to begin an edit.
            bool tanpa_edit = false;
            // PreviewKeyDown runs before the grid acts on the key. A key pressed without Ctrl sets
            // the flag back to false, so plain typing can begin an edit again.
            dgv.PreviewKeyDown += (s, e) => tanpa_edit = e.Control;
            // e.Clicks is 1 on a single press and 2 on the second press of a double click. A
            // single press therefore clears the flag, even one that follows a Ctrl key, and a
            // single click begins an edit as before.
            dgv.MouseDown += (s, e) => tanpa_edit = e.Clicks > 1;
            // The |= keeps a Cancel already set to true by handlers that ran earlier, so this
            // handler can only block an edit and never re-allow one.
            dgv.CellBeginEdit += (s, e) => e.Cancel |= tanpa_edit;
            dgv.KeyDown += delegate (object sender, KeyEventArgs e)
            {
                // The modifiers must be exactly Ctrl. Ctrl+Shift+Up or Ctrl+Alt+Down does not
                // match and gets no restore.
                if (e.Modifiers == Keys.Control && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down))
                {
                    // The current cell and the selected cells are read now, before the grid acts
                    // on the key. If there was no current cell, null is what gets put back.
                    DataGridViewCell sekarang = dgv.CurrentCell;
                    DataGridViewCell[] seleksi = new DataGridViewCell[dgv.SelectedCells.Count];
                    // The selection is copied into an array so that the restore works from the
                    // cells selected before the key, not from whatever the grid selects after
                    // moving.
                    dgv.SelectedCells.CopyTo(seleksi, 0);
                    // BeginInvoke posts the restore to run after the current message is done. By
                    // then the grid has already moved the current cell, so the restore is not
                    // undone, which it would be if it ran here synchronously.
                    dgv.BeginInvoke((MethodInvoker)delegate
                    {
                        // Setting CurrentCell can change the selection, so each saved cell is
                        // marked as selected again afterwards.
                        dgv.CurrentCell = sekarang;
                        foreach (DataGridViewCell cell in seleksi)
                        {
                            cell.Selected = true;
                        }
                    });
                }
            };
        }

        /// <summary>
        /// Row-header click handler for the fuel table. It either passes the row's percent to the
        /// compact view, or fills chart1_fuel2_file from dgv_live, shows only the clicked row's
        /// curve, and gives row 3 of tableLayoutPanel13 all its space.
        /// </summary>
        private void btn_CellClick_fuel2_file(object sender, DataGridViewCellEventArgs e)
        {
            // Column index -1 is the row header, so clicks on data cells, and on the corner cell
            // (row -1), do nothing here.
            if (e.ColumnIndex == -1 && e.RowIndex >= 0)
            {
                // This branch runs while row 0 of tableLayoutPanel13 has height. The else branch
                // collapses row 0 to 0 px, so after a full-view click, later clicks keep taking
                // the else branch until something else gives row 0 height again.
                if (tableLayoutPanel13.RowStyles[0].Height > 0)
                {
                    int inde = e.RowIndex;
                    // Row index to throttle percent: row 0 is 0, row 1 is 2, rows 2 to 19 step by
                    // 5 from 5 to 90, and row 20 is 100. Row 7 gives 7*5-5 = 30.
                    if (inde == 0){ inde = 0; }
                    else if (inde == 1) { inde = 2; }
                    else if (inde == 20) { inde = 100; }
                    else if (inde >= 2 && inde <= 19) { inde = inde * 5 - 5; }

                    // Only rows 0 to 20 are mapped. A row past 20, if the grid has one, keeps its
                    // raw index, so row 21 would put "21" in text_tps.
                    text_tps.Text = Convert.ToString(inde);
                    // This runs only when row 6 of tableLayoutPanel16 has no height. Setting
                    // Checked can raise the box's CheckedChanged handler before imp_fuel_true
                    // runs, and both happen before the chart is set up below.
                    if(tableLayoutPanel16.RowStyles[6].Height <= 0)
                    {
                        cb_imp_f.Checked = true;
                        imp_fuel_true();
                    }
                    // Compact layout: no X labels, inner plot offset 5 and 7 percent of the chart
                    // area, Y grid every 20. The full-view branch sets 4, 1 and 10, so each branch
                    // sets all of these itself rather than relying on what the other left behind.
                    chart1_fuel2_file.ChartAreas[0].AxisX.LabelStyle.Enabled = false; //menyembunyikan label x pada grafik
                    chart1_fuel2_file.ChartAreas[0].InnerPlotPosition.X = 5;
                    chart1_fuel2_file.ChartAreas[0].InnerPlotPosition.Y = 7;
                    chart1_fuel2_file.ChartAreas[0].AxisY.Interval = 20;
                    // The raw row index is passed, not the percent. Row 7 passes 7, while text_tps
                    // shows 30.
                    isi_chart_dari_button(e.RowIndex);
                    
                }
                else
                {
                    // The chart and imp_fuel2_file are put back into this view's panels because
                    // btn_CellClick_bm1_file moves both into atas_bm1_file. A control has only one
                    // parent, so adding it here takes it out of the bm view.
                    kanan_atas_fuel2_file.Controls.Add(chart1_fuel2_file, 0, 0);
                    menu_besar_implisit_fuel2_file.Visible = true;
                    chart1_fuel2_file.Visible = true;


                    // The counter is reset and the grid's current cell is cleared before the table
                    // is refilled by isi_tabel_fuel2_file further down.
                    hitung1_fuel2_file = 0;
                    imp_fuel2_file.CurrentCell = null;
                    isi_implisit_fuel2_file.Controls.Add(imp_fuel2_file, 0, 0);
                    kanan_atas_fuel2_file.Controls.Add(chart1_fuel2_file, 0, 0);
                    // Slots 0 to 6 of arr1_fuel2_file are blanked. Only slot 0 is filled again, by
                    // the switch below.
                    for (int det1 = 0; det1 <= 6; det1++)
                    {
                        arr1_fuel2_file[det1] = "";
                    }
                    // Every series is emptied first. Without this, each click would append a
                    // second copy of all 21 curves to the old points.
                    foreach (var series in this.chart1_fuel2_file.Series)
                    {
                        series.Points.Clear();
                    }

                    // The X sweep runs from 1000 to 16000 in steps of 250, which gives 61 points
                    // on each of the 21 series, one series per row of dgv_live.
                    for (int rrr = 1000; rrr <= 16000; rrr += 250)
                    {
                        for (int det = 0; det < 21; det++)
                        {
                            // In integer math this is rrr/250 - 4. 1000 gives (6000/1500)-4 = 0,
                            // 1250 gives 1, and 16000 gives (96000/1500)-4 = 60. So dgv_live needs
                            // at least 61 columns and 21 rows.
                            int isi = ((6 * rrr) / 1500) - 4;
                            // int.Parse throws on text that is not an integer, and a null Value
                            // throws at ToString. Either one stops the fill partway, leaving the
                            // curves drawn up to that point.
                            int s = int.Parse(dgv_live.Rows[det].Cells[isi].Value.ToString()); //mengakses rows dan kolom

                            // The series index equals the grid row, so series 7 holds row 7, the
                            // 30 percent row.
                            this.chart1_fuel2_file.Series[det].Points.AddXY(rrr, s);
                        }
                    }

                    // All 21 row boxes are cleared first so that the switch below leaves exactly
                    // one checked. Each change of Checked may raise that box's own handler.
                    nol_fuel2.Checked = false;
                    nol_dua_fuel2.Checked = false;
                    nol_lima_fuel2.Checked = false;
                    nol_sepuluh_fuel2.Checked = false;
                    nol_limabelas_fuel2.Checked = false;
                    nol_duapuluh_fuel2.Checked = false;
                    nol_dualima_fuel2.Checked = false;
                    nol_tigapuluh_fuel2.Checked = false;
                    nol_tigalima_fuel2.Checked = false;

                    nol_empatpuluh_fuel2.Checked = false;
                    nol_empatlima_fuel2.Checked = false;
                    nol_limapuluh_fuel2.Checked = false;
                    nol_limalima_fuel2.Checked = false;
                    nol_enampuluh_fuel2.Checked = false;
                    nol_enamlima_fuel2.Checked = false;
                    nol_tujuhpuluh_fuel2.Checked = false;
                    nol_tujuhlima_fuel2.Checked = false;
                    nol_delapanpuluh_fuel2.Checked = false;

                    nol_delapanlima_fuel2.Checked = false;
                    nol_sembilanpuluh_fuel2.Checked = false;
                    nol_seratus_fuel2.Checked = false;

                    // A row outside 0 to 20 matches no case. In that case pilih1_fuel2_file keeps
                    // its previous value, arr1_fuel2_file[0] stays blank from the reset above, and
                    // the previously selected series is the one shown.
                    int i = e.RowIndex;

                    // The labels follow the same row-to-percent table as the throttle mapping
                    // above.
                    switch (i)
                    {
                        case 0:
                            arr1_fuel2_file[0] = "0";
                            tps_angka_fuel2_file.Text = "0";
                            // pilih1_fuel2_file is the row index itself (0 to 20). Both the series
                            // enabled below and isi_tabel_fuel2_file use it.
                            pilih1_fuel2_file = 0;
                            nol_fuel2.Checked = true;
                            break;
                        case 1:
                            arr1_fuel2_file[0] = "2";
                            tps_angka_fuel2_file.Text = "2";
                            pilih1_fuel2_file = 1;
                            nol_dua_fuel2.Checked = true;
                            break;
                        case 2:
                            arr1_fuel2_file[0] = "5";
                            tps_angka_fuel2_file.Text = "5";
                            pilih1_fuel2_file = 2;
                            nol_lima_fuel2.Checked = true;
                            break;
                        case 3:
                            arr1_fuel2_file[0] = "10";
                            tps_angka_fuel2_file.Text = "10";
                            pilih1_fuel2_file = 3;
                            nol_sepuluh_fuel2.Checked = true;
                            break;
                        case 4:
                            arr1_fuel2_file[0] = "15";
                            tps_angka_fuel2_file.Text = "15";
                            pilih1_fuel2_file = 4;
                            nol_limabelas_fuel2.Checked = true;
                            break;
                        case 5:
                            arr1_fuel2_file[0] = "20";
                            tps_angka_fuel2_file.Text = "20";
                            pilih1_fuel2_file = 5;
                            nol_duapuluh_fuel2.Checked = true;
                            break;
                        case 6:
                            arr1_fuel2_file[0] = "25";
                            tps_angka_fuel2_file.Text = "25";
                            pilih1_fuel2_file = 6;
                            nol_dualima_fuel2.Checked = true;
                            break;
                        case 7:
                            arr1_fuel2_file[0] = "30";
                            tps_angka_fuel2_file.Text = "30";
                            pilih1_fuel2_file = 7;
                            nol_tigapuluh_fuel2.Checked = true;
                            break;
                        case 8:
                            arr1_fuel2_file[0] = "35";
                            tps_angka_fuel2_file.Text = "35";
                            pilih1_fuel2_file = 8;
                            nol_tigalima_fuel2.Checked = true;
                            break;
                        case 9:
                            arr1_fuel2_file[0] = "40";
                            tps_angka_fuel2_file.Text = "40";
                            pilih1_fuel2_file = 9;
                            nol_empatpuluh_fuel2.Checked = true;
                            break;
                        case 10:
                            arr1_fuel2_file[0] = "45";
                            tps_angka_fuel2_file.Text = "45";
                            pilih1_fuel2_file = 10;
                            nol_empatlima_fuel2.Checked = true;
                            break;
                        case 11:
                            arr1_fuel2_file[0] = "50";
                            tps_angka_fuel2_file.Text = "50";
                            pilih1_fuel2_file = 11;
                            nol_limapuluh_fuel2.Checked = true;
                            break;
                        case 12:
                            arr1_fuel2_file[0] = "55";
                            tps_angka_fuel2_file.Text = "55";
                            pilih1_fuel2_file = 12;
                            nol_limalima_fuel2.Checked = true;
                            break;
                        case 13:
                            arr1_fuel2_file[0] = "60";
                            tps_angka_fuel2_file.Text = "60";
                            pilih1_fuel2_file = 13;
                            nol_enampuluh_fuel2.Checked = true;
                            break;
                        case 14:
                            arr1_fuel2_file[0] = "65";
                            tps_angka_fuel2_file.Text = "65";
                            pilih1_fuel2_file = 14;
                            nol_enamlima_fuel2.Checked = true;
                            break;
                        case 15:
                            arr1_fuel2_file[0] = "70";
                            tps_angka_fuel2_file.Text = "70";
                            pilih1_fuel2_file = 15;
                            nol_tujuhpuluh_fuel2.Checked = true;
                            break;
                        case 16:
                            arr1_fuel2_file[0] = "75";
                            tps_angka_fuel2_file.Text = "75";
                            pilih1_fuel2_file = 16;
                            nol_tujuhlima_fuel2.Checked = true;
                            break;
                        case 17:
                            arr1_fuel2_file[0] = "80";
                            tps_angka_fuel2_file.Text = "80";
                            pilih1_fuel2_file = 17;
                            nol_delapanpuluh_fuel2.Checked = true;
                            break;
                        case 18:
                            arr1_fuel2_file[0] = "85";
                            tps_angka_fuel2_file.Text = "85";
                            pilih1_fuel2_file = 18;
                            nol_delapanlima_fuel2.Checked = true;
                            break;
                        case 19:
                            arr1_fuel2_file[0] = "90";
                            tps_angka_fuel2_file.Text = "90";
                            pilih1_fuel2_file = 19;
                            nol_sembilanpuluh_fuel2.Checked = true;
                            break;
                        case 20:
                            arr1_fuel2_file[0] = "100";
                            tps_angka_fuel2_file.Text = "100";
                            pilih1_fuel2_file = 20;
                            nol_seratus_fuel2.Checked = true;
                            break;

                    }
                    // This is called only after the switch has set pilih1_fuel2_file and
                    // arr1_fuel2_file[0], so the table is rebuilt for the newly clicked row.
                    isi_tabel_fuel2_file();
                    // All 21 row series are hidden, then only the picked one is shown. A click on
                    // row 7 leaves only series 7 visible.
                    for (int i4 = 0; i4 < 21; i4++)
                    {
                        chart1_fuel2_file.Series[i4].Enabled = false;
                    }
                    chart1_fuel2_file.Series[pilih1_fuel2_file].Enabled = true;
                    // Full-view layout: X labels on, inner plot at 4 and 1 percent, Y grid every
                    // 10. These replace the compact values the other branch sets.
                    chart1_fuel2_file.ChartAreas[0].AxisX.LabelStyle.Enabled = true;
                    chart1_fuel2_file.ChartAreas[0].InnerPlotPosition.X = 4;
                    chart1_fuel2_file.ChartAreas[0].InnerPlotPosition.Y = 1;
                    chart1_fuel2_file.ChartAreas[0].AxisY.Interval = 10;

                    // Row 3 gets 100 percent and every other row, row 0 included, gets 0 px. This
                    // loop indexes RowStyles up to RowCount - 1, so the panel needs a style for
                    // every row.
                    for (int row = 0; row < tableLayoutPanel13.RowCount; row++)
                    {
                        if (row == 3)
                        {
                            tableLayoutPanel13.RowStyles[row] = new RowStyle(SizeType.Percent, 100F);
                        }
                        else
                        {
                            tableLayoutPanel13.RowStyles[row] = new RowStyle(SizeType.Absolute, 0F);
                        }
                    }

                }
            }
        }
        /// <summary>
        /// Row-header click handler for the bm table. It follows the same two paths as the fuel
        /// handler, but its full view fills both the bm and the fuel charts, adds a combined series
        /// 21, and gives row 4 of tableLayoutPanel13 all its space.
        /// </summary>
        private void btn_CellClick_bm1_file(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == -1 && e.RowIndex >= 0)
            {
                if (tableLayoutPanel13.RowStyles[0].Height > 0)
                {
                    // The same row-to-percent table as the fuel handler: row 1 becomes 2, rows 2
                    // to 19 become row*5-5, and row 20 becomes 100.
                    int inde = e.RowIndex;
                    if (inde == 0) { inde = 0; }
                    else if (inde == 1) { inde = 2; }
                    else if (inde == 20) { inde = 100; }
                    else if (inde >= 2 && inde <= 19) { inde = inde * 5 - 5; }

                    text_tps.Text = Convert.ToString(inde);

                    // This runs only when row 7 of tableLayoutPanel16 has no height. Checking
                    // cb_imp_bm may raise its own handler before imp_bm_true runs.
                    if (tableLayoutPanel16.RowStyles[7].Height <= 0)
                    {
                        cb_imp_bm.Checked = true;
                        imp_bm_true();
                    }
                    chart1_bm1_file.ChartAreas[0].AxisX.LabelStyle.Enabled = false; //menyembunyikan label x pada grafik
                    // Here isi_chart_dari_button runs before the plot position and the Y interval
                    // of 2 are set, which is the reverse of the order in the fuel handler.
                    isi_chart_dari_button(e.RowIndex);
                    chart1_bm1_file.ChartAreas[0].InnerPlotPosition.X = 5;
                    chart1_bm1_file.ChartAreas[0].InnerPlotPosition.Y = 7;
                    chart1_bm1_file.ChartAreas[0].AxisY.Interval = 2;
                }
                else
                {
                    // chart1_bm1_file is placed in cell (0, 0) of kanan_atas each time the full
                    // view opens.
                    kanan_atas.Controls.Add(chart1_bm1_file, 0, 0);
                    menu_besar_implisit_bm1_file.Visible = true;
                    chart1_bm1_file.Visible = true;

                    hitung1_bm1_file = 0;
                    imp_bm1_file.CurrentCell = null;

                    // The fuel grid and the fuel chart are moved into row 1 of atas_bm1_file,
                    // which takes them out of the fuel view. The fuel handler's else branch moves
                    // them back.
                    atas_bm1_file.Controls.Add(imp_fuel2_file, 0, 1);
                    atas_bm1_file.Controls.Add(chart1_fuel2_file, 1, 1);
                    chart1_fuel2_file.Visible = true;
                    // With show_bm1_fuel_file checked, the bm and fuel rows split the space 50/50.
                    // Otherwise the fuel row gets 0 percent and stays hidden while still holding
                    // the controls.
                    if (show_bm1_fuel_file.Checked)
                    {
                        atas_bm1_file.RowStyles[0] = new RowStyle(SizeType.Percent, 50f);
                        atas_bm1_file.RowStyles[1] = new RowStyle(SizeType.Percent, 50f);
                    }
                    else
                    {
                        atas_bm1_file.RowStyles[0] = new RowStyle(SizeType.Percent, 100f);
                        atas_bm1_file.RowStyles[1] = new RowStyle(SizeType.Percent, 0f);
                    }
                    for (int det1 = 0; det1 <= 6; det1++)
                    {
                        arr1_bm1_file[det1] = "";
                    }
                    // Both charts are emptied because both are refilled below. This also empties
                    // series 21 of the bm chart before it is rebuilt.
                    foreach (var series in this.chart1_bm1_file.Series)
                    {
                        series.Points.Clear();
                    }
                    foreach (var series in this.chart1_fuel2_file.Series)
                    {
                        series.Points.Clear();
                    }

                    for (int rrr = 1000; rrr <= 16000; rrr += 250)
                    {
                        for (int det = 0; det < 21; det++)
                        {
                            // The same column formula as the fuel handler: 1000 gives column 0 and
                            // 16000 gives column 60, for both dgv_live_bm and dgv_live.
                            int isi = ((6 * rrr) / 1500) - 4;
                            double namaBaru = 0;
                            // The bm value is parsed with the invariant culture, so "12.5" reads
                            // as 12.5 whatever the system culture is. Text that cannot be parsed
                            // gives 0 and the point is still plotted.
                            Double.TryParse(dgv_live_bm.Rows[det].Cells[isi].Value.ToString(), NumberStyles.Any, CultureInfo.InvariantCulture, out namaBaru); //mengakses rows dan kolom
                            // The fuel value uses int.Parse, unlike the bm value. A cell that is
                            // not an integer throws and stops both fills partway.
                            int isi1 = int.Parse(dgv_live.Rows[det].Cells[isi].Value.ToString());
                            this.chart1_bm1_file.Series[det].Points.AddXY(rrr, namaBaru);
                            this.chart1_fuel2_file.Series[det].Points.AddXY(rrr, isi1);
                        }
                    }
                    // All bm row boxes are cleared so that the switch leaves only the clicked
                    // row's box checked. The fuel view's boxes are not touched here.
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

                    // As in the fuel handler, a row outside 0 to 20 matches no case and leaves
                    // both selections as they were before.
                    int i = e.RowIndex;

                    // Each case sets pilih1_fuel2_file to the same row as pilih1_bm1_file, so the
                    // fuel chart and the fuel table beside the bm chart follow the clicked bm row.
                    switch (i)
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
                    // Both tables are rebuilt after the switch, so each one sees the new
                    // selection.
                    isi_tabel_bm1_file();
                    isi_tabel_fuel2_file();

                    // Series 21 is built from the selected row only, with 61 points over the same
                    // X sweep and the same columns as the loop above.
                    for (int i1 = 1000; i1 <= 16000; i1 += 250)
                    {
                        int isi = ((6 * i1) / 1500) - 4;
                        
                        double namaBaru = 0;
                        // The same invariant-culture parse as above. A cell that cannot be parsed
                        // makes the bm value 0, which makes s 0 as well.
                        Double.TryParse(dgv_live_bm.Rows[pilih1_bm1_file].Cells[isi].Value.ToString(), NumberStyles.Any, CultureInfo.InvariantCulture, out namaBaru); //mengakses rows dan kolom

                        int isi1 = int.Parse(dgv_live.Rows[pilih1_bm1_file].Cells[isi].Value.ToString());
                        // The bm value is raised by the dgv_live value taken as a percent, then
                        // capped at 20. For example, 12.5 and 10 give 12.5 + 12.5*10/100 = 13.75,
                        // while 18 and 20 give 21.6, which is cut to 20. A negative percent lowers
                        // the value.
                        double s = namaBaru + namaBaru * isi1 / 100d;
                        if(s > 20) { s = 20; }
                        // Rounds to two decimals through text, so 13.756 becomes "13.76".
                        // Formatting and parsing both use the current culture, so the round trip
                        // holds, and s is at most 20, so no group separator appears.
                        String d = s.ToString("N2");
                        this.chart1_bm1_file.Series[21].Points.AddXY(i1, Convert.ToDouble(d));
                    }
                    // Only the 21 row series of each chart are hidden here; series 21 of the bm
                    // chart is left out of this loop.
                    for (int i3 = 0; i3 < 21; i3++)
                    {
                        chart1_bm1_file.Series[i3].Enabled = false;
                        chart1_fuel2_file.Series[i3].Enabled = false;
                    }
                    // The bm and fuel charts each show only the clicked row's curve, since both
                    // selections were set to the same row.
                    chart1_bm1_file.Series[pilih1_bm1_file].Enabled = true;
                    chart1_fuel2_file.Series[pilih1_fuel2_file].Enabled = true;
                    chart1_bm1_file.ChartAreas[0].AxisX.LabelStyle.Enabled = true;
                    // Series 21 is switched off when evaluate_bm1_file is unchecked and is never
                    // switched on here. When the box is checked, series 21 keeps whatever Enabled
                    // state it already had.
                    if (!evaluate_bm1_file.Checked)
                    {
                        chart1_bm1_file.Series[21].Enabled = false;
                    }

                    // Row 4 gets all the space and row 0 collapses to 0 px. As in the fuel
                    // handler, later header clicks then keep taking this full-view branch.
                    for (int row = 0; row < tableLayoutPanel13.RowCount; row++)
                    {
                        if (row == 4)
                        {
                            tableLayoutPanel13.RowStyles[row] = new RowStyle(SizeType.Percent, 100F);
                        }
                        else
                        {
                            tableLayoutPanel13.RowStyles[row] = new RowStyle(SizeType.Absolute, 0F);
                        }
                    }

                    // The plot position and the Y interval of 1 are set after the layout change.
                    // The compact branch sets 5, 7 and 2.
                    chart1_bm1_file.ChartAreas[0].InnerPlotPosition.X = 4;
                    chart1_bm1_file.ChartAreas[0].InnerPlotPosition.Y = 1;
                    chart1_bm1_file.ChartAreas[0].AxisY.Interval = 1;
                }

            }
        }
        /// <summary>
        /// Row-header click handler for the ignition table. It has only the full-view path: it
        /// fills chart_file1 from dgv_live_ig, shows the clicked row's series, and gives row 5 of
        /// tableLayoutPanel13 all its space.
        /// </summary>
        private void btn_CellClick_ign2_file(object sender, DataGridViewCellEventArgs e)
        {
            // Unlike the other two handlers, there is no RowIndex check. A click on the corner
            // cell (-1, -1) also runs the branch, matches no case in the switch, and redraws with
            // the previous pilih_file1 and a blank arr_file1[0].
            if (e.ColumnIndex == -1)
            {
                // This acts only while row 0 of tableLayoutPanel13 has no height. When row 0 is
                // showing, a header click here does nothing at all.
                if (!(tableLayoutPanel13.RowStyles[0].Height > 0))
                {
                    // No controls are moved between panels here, unlike the fuel and bm handlers;
                    // chart_file1 is only made visible.
                    menu_besar_implisit_ignition_file1.Visible = true;
                    chart_file1.Visible = true;
                    hitung_file1 = 0;
                    imp_ign_file1.CurrentCell = null;

                    // Slots 0 to 6 of arr_file1 are blanked. The switch fills only slot 0 again.
                    for (int det1 = 0; det1 <= 6; det1++)
                    {
                        arr_file1[det1] = "";
                    }
                    // All series are emptied so that repeated clicks do not stack a second copy of
                    // each curve.
                    foreach (var series in this.chart_file1.Series)
                    {
                        series.Points.Clear();
                    }

                    // The X sweep here steps by 500 rather than 250, giving 31 points on each of
                    // the 21 series.
                    for (int rrr = 1000; rrr <= 16000; rrr += 500)
                    {
                        for (int det = 0; det < 21; det++)
                        {
                            // Column index is rrr/500 - 2: 1000 gives 0, 1500 gives 1, and 16000
                            // gives 30. So dgv_live_ig needs at least 31 columns and 21 rows.
                            int isi = (rrr / 500) - 2;
                            double s = 0;
                            // Parsed with the invariant culture; text that cannot be parsed plots
                            // as 0. A null Value still throws at ToString.
                            Double.TryParse(dgv_live_ig.Rows[det].Cells[isi].Value.ToString(), NumberStyles.Any, CultureInfo.InvariantCulture, out s); //mengakses rows dan kolom

                            this.chart_file1.Series[det].Points.AddXY(rrr, s);
                        }
                    }

                    // All 21 row boxes are cleared so that exactly one is checked after the
                    // switch.
                    nol12.Checked = false;
                    nol1_dua2.Checked = false;
                    nol1_lima2.Checked = false;
                    nol1_sepuluh2.Checked = false;
                    nol1_limabelas2.Checked = false;
                    nol1_duapuluh2.Checked = false;
                    nol1_dualima2.Checked = false;
                    nol1_tigapuluh2.Checked = false;
                    nol1_tigalima2.Checked = false;

                    nol1_empatpuluh2.Checked = false;
                    nol1_empatlima2.Checked = false;
                    nol1_limapuluh2.Checked = false;
                    nol1_limalima2.Checked = false;
                    nol1_enampuluh2.Checked = false;
                    nol1_enamlima2.Checked = false;
                    nol1_tujuhpuluh2.Checked = false;
                    nol1_tujuhlima2.Checked = false;
                    nol1_delapanpuluh2.Checked = false;

                    nol1_delapanlima2.Checked = false;
                    nol1_sembilanpuluh2.Checked = false;
                    nol1_seratus2.Checked = false;

                    // pilih_file1 is set to the row index (0 to 20). A row outside that range
                    // leaves the earlier selection in place.
                    int i = e.RowIndex;

                    switch (i)
                    {
                        case 0:
                            arr_file1[0] = "0";
                            tps_angka_file1.Text = "0";
                            pilih_file1 = 0;
                            nol12.Checked = true;
                            break;
                        case 1:
                            arr_file1[0] = "2";
                            tps_angka_file1.Text = "2";
                            pilih_file1 = 1;
                            nol1_dua2.Checked = true;
                            break;
                        case 2:
                            arr_file1[0] = "5";
                            tps_angka_file1.Text = "5";
                            pilih_file1 = 2;
                            nol1_lima2.Checked = true;
                            break;
                        case 3:
                            arr_file1[0] = "10";
                            tps_angka_file1.Text = "10";
                            pilih_file1 = 3;
                            nol1_sepuluh2.Checked = true;
                            break;
                        case 4:
                            arr_file1[0] = "15";
                            tps_angka_file1.Text = "15";
                            pilih_file1 = 4;
                            nol1_limabelas2.Checked = true;
                            break;
                        case 5:
                            arr_file1[0] = "20";
                            tps_angka_file1.Text = "20";
                            pilih_file1 = 5;
                            nol1_duapuluh2.Checked = true;
                            break;
                        case 6:
                            arr_file1[0] = "25";
                            tps_angka_file1.Text = "25";
                            pilih_file1 = 6;
                            nol1_dualima2.Checked = true;
                            break;
                        case 7:
                            arr_file1[0] = "30";
                            tps_angka_file1.Text = "30";
                            pilih_file1 = 7;
                            nol1_tigapuluh2.Checked = true;
                            break;
                        case 8:
                            arr_file1[0] = "35";
                            tps_angka_file1.Text = "35";
                            pilih_file1 = 8;
                            nol1_tigalima2.Checked = true;
                            break;
                        case 9:
                            arr_file1[0] = "40";
                            tps_angka_file1.Text = "40";
                            pilih_file1 = 9;
                            nol1_empatpuluh2.Checked = true;
                            break;
                        case 10:
                            arr_file1[0] = "45";
                            tps_angka_file1.Text = "45";
                            pilih_file1 = 10;
                            nol1_empatlima2.Checked = true;
                            break;
                        case 11:
                            arr_file1[0] = "50";
                            tps_angka_file1.Text = "50";
                            pilih_file1 = 11;
                            nol1_limapuluh2.Checked = true;
                            break;
                        case 12:
                            arr_file1[0] = "55";
                            tps_angka_file1.Text = "55";
                            pilih_file1 = 12;
                            nol1_limalima2.Checked = true;
                            break;
                        case 13:
                            arr_file1[0] = "60";
                            tps_angka_file1.Text = "60";
                            pilih_file1 = 13;
                            nol1_enampuluh2.Checked = true;
                            break;
                        case 14:
                            arr_file1[0] = "65";
                            tps_angka_file1.Text = "65";
                            pilih_file1 = 14;
                            nol1_enamlima2.Checked = true;
                            break;
                        case 15:
                            arr_file1[0] = "70";
                            tps_angka_file1.Text = "70";
                            pilih_file1 = 15;
                            nol1_tujuhpuluh2.Checked = true;
                            break;
                        case 16:
                            arr_file1[0] = "75";
                            tps_angka_file1.Text = "75";
                            pilih_file1 = 16;
                            nol1_tujuhlima2.Checked = true;
                            break;
                        case 17:
                            arr_file1[0] = "80";
                            tps_angka_file1.Text = "80";
                            pilih_file1 = 17;
                            nol1_delapanpuluh2.Checked = true;
                            break;
                        case 18:
                            arr_file1[0] = "85";
                            tps_angka_file1.Text = "85";
                            pilih_file1 = 18;
                            nol1_delapanlima2.Checked = true;
                            break;
                        case 19:
                            arr_file1[0] = "90";
                            tps_angka_file1.Text = "90";
                            pilih_file1 = 19;
                            nol1_sembilanpuluh2.Checked = true;
                            break;
                        case 20:
                            arr_file1[0] = "100";
                            tps_angka_file1.Text = "100";
                            pilih_file1 = 20;
                            nol1_seratus2.Checked = true;
                            break;

                    }
                    // This is called after the switch so the table is built from the newly chosen
                    // pilih_file1 and arr_file1[0].
                    isi_tabel1_file1();
                    // All 21 series are hidden, then only the picked row's series is shown. A
                    // click on row 20 leaves only series 20, the 100 percent row.
                    for (int i4 = 0; i4 < 21; i4++)
                    {
                        chart_file1.Series[i4].Enabled = false;
                    }
                    chart_file1.Series[pilih_file1].Enabled = true;
                    // Row 5 gets 100 percent and every other row gets 0 px, row 0 included. This
                    // keeps later ignition header clicks active, since this handler needs row 0 to
                    // have no height.
                    for (int row = 0; row < tableLayoutPanel13.RowCount; row++)
                    {
                        if (row == 5)
                        {
                            tableLayoutPanel13.RowStyles[row] = new RowStyle(SizeType.Percent, 100F);
                        }
                        else
                        {
                            tableLayoutPanel13.RowStyles[row] = new RowStyle(SizeType.Absolute, 0F);
                        }
                    }
                }
            }
        }
    }
}
