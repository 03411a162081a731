/*
 * Handles a row-header click on the injector file grid by showing the editing panels and plotting
 * 21 series of values from dgv_live_it against RPM, from 1000 to 16000 in steps of 250. The
 * clicked row picks one series. Its label goes into arr1_file1[0] and tps_angka_inj_file1, its
 * index into pilih1_file1, and its check box is ticked after all 21 are cleared. isi_tabel_file1
 * is then called and only the chosen series stays enabled. Finally tableLayoutPanel13 collapses
 * every row except row 6, so the chart fills the panel.
 */
using System.Management;
using System.Media;
using System.Windows.Forms;

namespace Tortabex
{
    public partial class DisplayDataLogger : Form
    {
        /// <summary>
        /// Acts only when the click lands on a row header (ColumnIndex -1) and row 0 of
        /// tableLayoutPanel13 already has zero height. Any other click does nothing.
        /// </summary>
        private void btn_CellClick_inj2_file(object sender, DataGridViewCellEventArgs e)
        {
            //header column output btn_cellclick_file(table muncul)
            if (e.ColumnIndex == -1 && tableLayoutPanel13.RowStyles[0].Height <= 0)
            {
                //table viasbilitas untuk edit impinjfile
                menu_besar_implisit_injector_file1.Visible = true;
                // The panels and chart are made visible before the chart is refilled below, so the
                // new points appear in controls that are already shown.
                kanan_atas_kiri_file1.Visible = true;
                chart1_file1.Visible = true;
               
                hitung1_file1 = 0;

                // Setting CurrentCell to null leaves imp_inj_file1 with no selected cell, so no
                // cell from an earlier edit stays active.
                imp_inj_file1.CurrentCell = null;
                //agar setiap klick cell selanjutnya data kembali default sebelum typing
                for (int i = 0; i <= 6; i++)
                {
                    // Indices 0 to 6 are blanked, so arr1_file1 must hold at least seven entries.
                    // Index 0 is refilled from the clicked row by the switch below.
                    arr1_file1[i] = "";
                }

                foreach (var series in chart1_file1.Series)
                {
                    // Points are cleared first because the loop below only appends with AddXY.
                    // Without this, each click would add another 61 points to every series.
                    series.Points.Clear();
                }

                //mengurutkan chart dari rpm 1000 sampai 16000
                for (int i = 1000; i <= 16000; i += 250)
                {
                    //masukan nilai y x : yrow dari x:1000  hingga 16000

                    for (int j = 0; j < 21; j++)
                    {
                        // Maps RPM to a column of dgv_live_it: 6*i/1500 - 4 gives 0 at 1000, 1 at
                        // 1250, 2 at 1500 and 60 at 16000. Since i is a multiple of 250, 6*i is a
                        // multiple of 1500 and the division is exact, so the 61 RPM steps land on
                        // columns 0 to 60 with no gaps or repeats.
                        int kolom = 6 * i / 1500 - 4;
                        // Rows 0 to 20 feed series 0 to 20. int.Parse throws a FormatException on
                        // non-integer text and a null Value throws on ToString. Either one aborts
                        // the handler with the chart only partly filled.
                        int nilai = int.Parse(dgv_live_it.Rows[j].Cells[kolom].Value.ToString());

                        //grafik axis impuls injector vs rpm:1000 sampai 16000
                        chart1_file1.Series[j].Points.AddXY(i, nilai);
                    }
                }

                //memastikan semua series false
                nol13.Checked = false;
                // All 21 check boxes are cleared before the switch ticks one, so after a click on
                // rows 0 to 20 only that row's box is checked.
                nol1_dua3.Checked = false;
                nol1_lima3.Checked = false;
                nol1_sepuluh3.Checked = false;
                nol1_limabelas3.Checked = false;
                nol1_duapuluh3.Checked = false;
                nol1_dualima3.Checked = false;
                nol1_tigapuluh3.Checked = false;
                nol1_tigalima3.Checked = false;
                nol1_empatpuluh3.Checked = false;
                nol1_empatlima3.Checked = false;
                nol1_limapuluh3.Checked = false;
                nol1_limalima3.Checked = false;
                nol1_enampuluh3.Checked = false;
                nol1_enamlima3.Checked = false;
                nol1_tujuhpuluh3.Checked = false;
                nol1_tujuhlima3.Checked = false;
                nol1_delapanpuluh3.Checked = false;
                nol1_delapanlima3.Checked = false;
                nol1_sembilanpuluh3.Checked = false;
                nol1_seratus3.Checked = false;


                //hasil klickan row cell
                int row = e.RowIndex;

                // Row indices 0 to 20 map to labels 0, 2, 5, then steps of 5 up to 90, and 100 for
                // row 20. Any other index, such as -1 for the top-left header cell, matches no
                // case. In that case arr1_file1[0] stays blank and pilih1_file1 keeps its previous
                // value.
                switch (row)
                {
                    case 0:
                        {
                            arr1_file1[0] = "0";
                            tps_angka_inj_file1.Text = "0";
                            // In every case pilih1_file1 equals the row index, and below it is the
                            // index of the only chart series left enabled.
                            pilih1_file1 = 0;
                            nol13.Checked = true;
                            break;
                        }
                    case 1:
                        {
                            arr1_file1[0] = "2";
                            tps_angka_inj_file1.Text = "2";
                            pilih1_file1 = 1;
                            nol1_dua3.Checked = true;
                            break;
                        }
                    case 2:
                        {
                            arr1_file1[0] = "5";
                            tps_angka_inj_file1.Text = "5";
                            pilih1_file1 = 2;
                            nol1_lima3.Checked = true;
                            break;
                        }
                    case 3:
                        {
                            arr1_file1[0] = "10";
                            tps_angka_inj_file1.Text = "10";
                            pilih1_file1 = 3;
                            nol1_sepuluh3.Checked = true;
                            break;
                        }
                    case 4:
                        {
                            arr1_file1[0] = "15";
                            tps_angka_inj_file1.Text = "15";
                            pilih1_file1 = 4;
                            nol1_limabelas3.Checked = true;
                            break;
                        }
                    case 5:
                        {
                            arr1_file1[0] = "20";
                            tps_angka_inj_file1.Text = "20";
                            pilih1_file1 = 5;
                            nol1_duapuluh3.Checked = true;
                            break;
                        }
                    case 6:
                        {
                            arr1_file1[0] = "25";
                            tps_angka_inj_file1.Text = "25";
                            pilih1_file1 = 6;
                            nol1_dualima3.Checked = true;
                            break;
                        }
                    case 7:
                        {
                            arr1_file1[0] = "30";
                            tps_angka_inj_file1.Text = "30";
                            pilih1_file1 = 7;
                            nol1_tigapuluh3.Checked = true;
                            break;
                        }
                    case 8:
                        {
                            arr1_file1[0] = "35";
                            tps_angka_inj_file1.Text = "35";
                            pilih1_file1 = 8;
                            nol1_tigalima3.Checked = true;
                            break;
                        }
                    case 9:
                        {
                            arr1_file1[0] = "40";
                            tps_angka_inj_file1.Text = "40";
                            pilih1_file1 = 9;
                            nol1_empatpuluh3.Checked = true;
                            break;
                        }
                    case 10:
                        {
                            arr1_file1[0] = "45";
                            tps_angka_inj_file1.Text = "45";
                            pilih1_file1 = 10;
                            nol1_empatlima3.Checked = true;
                            break;
                        }
                    case 11:
                        {
                            arr1_file1[0] = "50";
                            tps_angka_inj_file1.Text = "50";
                            pilih1_file1 = 11;
                            nol1_limapuluh3.Checked = true;
                            break;
                        }
                    case 12:
                        {
                            arr1_file1[0] = "55";
                            tps_angka_inj_file1.Text = "55";
                            pilih1_file1 = 12;
                            nol1_limalima3.Checked = true;
                            break;
                        }
                    case 13:
                        {
                            arr1_file1[0] = "60";
                            tps_angka_inj_file1.Text = "60";
                            pilih1_file1 = 13;
                            nol1_enampuluh3.Checked = true;
                            break;
                        }
                    case 14:
                        {
                            arr1_file1[0] = "65";
                            tps_angka_inj_file1.Text = "65";
                            pilih1_file1 = 14;
                            nol1_enamlima3.Checked = true;
                            break;
                        }
                    case 15:
                        {
                            arr1_file1[0] = "70";
                            tps_angka_inj_file1.Text = "70";
                            pilih1_file1 = 15;
                            nol1_tujuhpuluh3.Checked = true;
                            break;
                        }
                    case 16:
                        {
                            arr1_file1[0] = "75";
                            tps_angka_inj_file1.Text = "75";
                            pilih1_file1 = 16;
                            nol1_tujuhlima3.Checked = true;
                            break;
                        }
                    case 17:
                        {
                            arr1_file1[0] = "80";
                            tps_angka_inj_file1.Text = "80";
                            pilih1_file1 = 17;
                            nol1_delapanpuluh3.Checked = true;
                            break;
                        }
                    case 18:
                        {
                            arr1_file1[0] = "85";
                            tps_angka_inj_file1.Text = "85";
                            pilih1_file1 = 18;
                            nol1_delapanlima3.Checked = true;
                            break;
                        }
                    case 19:
                        {
                            arr1_file1[0] = "90";
                            tps_angka_inj_file1.Text = "90";
                            pilih1_file1 = 19;
                            nol1_sembilanpuluh3.Checked = true;
                            break;
                        }
                    case 20:
                        {
                            // Row 20 carries the label 100 rather than continuing the step of 5,
                            // while its series index is still 20.
                            arr1_file1[0] = "100";
                            tps_angka_inj_file1.Text = "100";
                            pilih1_file1 = 20;
                            nol1_seratus3.Checked = true;
                            break;
                        }
                }

                // Called only after arr1_file1[0], tps_angka_inj_file1 and pilih1_file1 have been
                // set for the clicked row.
                isi_tabel_file1();


                //mengkolringkan chart ke-i dengan memanggil series index
                for (int i = 0; i < 21; i++)
                {
                    // Every series is hidden first so that one curve shows. Without this, a series
                    // enabled by an earlier click would stay visible alongside the new one.
                    chart1_file1.Series[i].Enabled = false;
                }
                // When no case matched, this re-enables the series chosen on the previous click.
                // pilih1_file1 must lie between 0 and 20 or the Series indexer throws.
                chart1_file1.Series[pilih1_file1].Enabled = true;

                //mengubah menjadi max 
                for (int i = 0; i < tableLayoutPanel13.RowCount; i++)
                {
                    //trigline warm up dan impuls component diinterval antara height cell 0 dan cell 6
                    //agar chart bisa terlihat penuh
                    if (i == 6)
                    {
                        //mengkolapskan semua heigt cell table layaout panel ibarat dijadikan 0 semua kecuali height cellnya = 6(table chartnya)
                        tableLayoutPanel13.RowStyles[i] = new RowStyle(SizeType.Percent, 100);
                    }
                    else
                    {
                        // Row 6 takes 100 percent and every other row is set to an absolute height
                        // of 0, so the chart row fills the panel. Row 0 also ends at height 0, so
                        // the guard at the top of this handler still passes on the next header
                        // click.
                        tableLayoutPanel13.RowStyles[i] = new RowStyle(SizeType.Absolute, 0);
                    }
                }
            }
        }
    }
}
