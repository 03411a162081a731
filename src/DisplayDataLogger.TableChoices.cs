/*
 * Manages the chart checkboxes, dragging a column of tableLayoutPanel2 to resize it, cursor
 * resets, and copying dyno fuel data back to form1. Each chart checkbox handler calls cek_awal(),
 * reads posisi_map, and then either calls chart_besar_checked_true or chart_besar_checked_false
 * with a fixed index or undoes the click. The indexes are fuel 0, afr 1, bm 2, ign 3, inj 4 and
 * map 5. The cb_imp_bm and cb_imp_f boxes gate these handlers and send bm and fuel to their own
 * methods. The three tableLayoutPanel2 mouse handlers share resizing, awal, awal_kol_satu and
 * columnStyles, which MouseDown must fill before a drag can work.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tortabex
{
    public partial class DisplayDataLogger : Form
    {
        /// <summary>
        /// Checked already holds the new state when Click fires, so this picks imp_fuel_true or
        /// imp_fuel_false to match it.
        /// </summary>
        private void cb_imp_f_Click(object sender, EventArgs e)
        {
            if (cb_imp_f.Checked == false)
            {
                imp_fuel_false();
            }
            else
            {
                imp_fuel_true();
            }
        }

        /// <summary>
        /// Unchecking removes chart index 2 when neither imp box is set, and otherwise defers to
        /// bm_false. Checking uses the chart path unless both imp boxes are set, in which case
        /// imp_bm_true takes over.
        /// </summary>
        private void cb_bm_Click(object sender, EventArgs e)
        {
            if (cb_bm.Checked == false)
            {
                if (cb_imp_bm.Checked == false && cb_imp_f.Checked == false)
                {
                    cek_awal();
                    // posisi_map is read after cek_awal(), so it reflects whatever state that call
                    // leaves behind.
                    if (posisi_map > 0)
                    {
                        chart_besar_checked_false(2);
                    }
                    // When posisi_map is 1 at this point, row 0 of tableLayoutPanel16 gets the
                    // full height and cb_fuel is set again. Setting Checked in code does not raise
                    // Click, so cb_fuel_Click does not run here.
                    if (posisi_map == 1)
                    {
                        tableLayoutPanel16.RowStyles[0] = new RowStyle(SizeType.Percent, 100F);
                        cb_fuel.Checked = true;
                    }
                }
                else
                {
                    bm_false();
                }
            }
            else
            {
                // The three alternatives together mean that cb_imp_bm and cb_imp_f are not both
                // checked.
                if ((cb_imp_bm.Checked == false && cb_imp_f.Checked == false) || (cb_imp_bm.Checked == true && cb_imp_f.Checked == false)
                    || (cb_imp_bm.Checked == false && cb_imp_f.Checked == true))
                {
                    cek_awal();
                    // For example, with posisi_map at 3 the chart is added. At 4 or more the click
                    // is undone by clearing cb_bm.
                    if (posisi_map < 4)
                    {
                        chart_besar_checked_true(2);
                    }
                    else
                    {
                        cb_bm.Checked = false;
                    }
                }
                else
                {
                    imp_bm_true();
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as cb_bm_Click with chart index 0, using fuel_false and
        /// imp_fuel_true for the cases where an imp box is set.
        /// </summary>
        private void cb_fuel_Click(object sender, EventArgs e)
        {
            if (cb_fuel.Checked == false)
            {
                if (cb_imp_bm.Checked == false && cb_imp_f.Checked == false)
                {
                    cek_awal();
                    if (posisi_map > 0)
                    {
                        chart_besar_checked_false(0);
                    }
                    if (posisi_map == 1)
                    {
                        tableLayoutPanel16.RowStyles[0] = new RowStyle(SizeType.Percent, 100F);
                        cb_fuel.Checked = true;
                    }
                }
                else
                {
                    fuel_false();
                }
            }
            else
            {
                if ((cb_imp_bm.Checked == false && cb_imp_f.Checked == false) || (cb_imp_bm.Checked == true && cb_imp_f.Checked == false)
                    || (cb_imp_bm.Checked == false && cb_imp_f.Checked == true))
                {
                    cek_awal();
                    if (posisi_map < 4)
                    {
                        chart_besar_checked_true(0);
                    }
                    else
                    {
                        cb_fuel.Checked = false;
                    }
                }
                else
                {
                    imp_fuel_true();
                }
            }
        }

        /// <summary>
        /// Unlike bm and fuel, unchecking here ignores the imp boxes. Checking is refused outright,
        /// by clearing cb_ign, when either imp box is set.
        /// </summary>
        private void cb_ign_Click(object sender, EventArgs e)
        {
            if (cb_ign.Checked == false)
            {
                cek_awal();
                if (posisi_map > 0)
                {
                    chart_besar_checked_false(3);
                }
                if (posisi_map == 1)
                {
                    tableLayoutPanel16.RowStyles[0] = new RowStyle(SizeType.Percent, 100F);
                    cb_fuel.Checked = true;
                }
            }
            else
            {
                if (cb_imp_bm.Checked == false && cb_imp_f.Checked == false)
                {
                    cek_awal();
                    if (posisi_map < 4)
                    {
                        chart_besar_checked_true(3);
                    }
                    else
                    {
                        cb_ign.Checked = false;
                    }
                }
                else
                {
                    cb_ign.Checked = false;
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as cb_ign_Click with chart index 4.
        /// </summary>
        private void cb_inj_Click(object sender, EventArgs e)
        {
            if (cb_inj.Checked == false)
            {
                cek_awal();
                if (posisi_map > 0)
                {
                    chart_besar_checked_false(4);
                }
                if (posisi_map == 1)
                {
                    tableLayoutPanel16.RowStyles[0] = new RowStyle(SizeType.Percent, 100F);
                    cb_fuel.Checked = true;
                }
            }
            else
            {
                if (cb_imp_bm.Checked == false && cb_imp_f.Checked == false)
                {
                    cek_awal();
                    if (posisi_map < 4)
                    {
                        chart_besar_checked_true(4);
                    }
                    else
                    {
                        cb_inj.Checked = false;
                    }
                }
                else
                {
                    cb_inj.Checked = false;
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as cb_ign_Click with chart index 1.
        /// </summary>
        private void cb_afr_Click(object sender, EventArgs e)
        {
            if (cb_afr.Checked == false)
            {
                cek_awal();
                if (posisi_map > 0)
                {
                    chart_besar_checked_false(1);
                }
                if (posisi_map == 1)
                {
                    tableLayoutPanel16.RowStyles[0] = new RowStyle(SizeType.Percent, 100F);
                    cb_fuel.Checked = true;
                }
            }
            else
            {
                if (cb_imp_bm.Checked == false && cb_imp_f.Checked == false)
                {
                    cek_awal();
                    if (posisi_map < 4)
                    {
                        chart_besar_checked_true(1);
                    }
                    else
                    {
                        cb_afr.Checked = false;
                    }
                }
                else
                {
                    cb_afr.Checked = false;
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as cb_ign_Click with chart index 5.
        /// </summary>
        private void cb_map_Click(object sender, EventArgs e)
        {
            if (cb_map.Checked == false)
            {
                cek_awal();
                if (posisi_map > 0)
                {
                    chart_besar_checked_false(5);
                }
                if (posisi_map == 1)
                {
                    tableLayoutPanel16.RowStyles[0] = new RowStyle(SizeType.Percent, 100F);
                    cb_fuel.Checked = true;
                }
            }
            else
            {
                if (cb_imp_bm.Checked == false && cb_imp_f.Checked == false)
                {
                    cek_awal();
                    if (posisi_map < 4)
                    {
                        chart_besar_checked_true(5);
                    }
                    else
                    {
                        cb_map.Checked = false;
                    }
                }
                else
                {
                    cb_map.Checked = false;
                }
            }
        }

        /// <summary>
        /// A drag starts only on the left button while klik_60 is true. It records the starting X
        /// and column 1's width so MouseMove can measure against them.
        /// </summary>
        private void tableLayoutPanel2_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && klik_60 == true)
            {
                // These cached collections are also read by MouseMove's hover branch, so that
                // branch relies on a MouseDown having run first.
                rowStyles = tableLayoutPanel2.RowStyles;
                columnStyles = tableLayoutPanel2.ColumnStyles;
                awal = e.X;
                awal_kol_satu = columnStyles[1].Width;
                resizing = true;
            }
        }

        private void tableLayoutPanel2_MouseMove(object sender, MouseEventArgs e)
        {
            if (resizing == true)
            {
                float posisi;
                float delta;

                // The new width is awal_kol_satu + (awal - e.X), so moving the pointer left widens
                // column 1. For example, awal 500, a start width of 300 and the pointer at 460
                // give a delta of 40 and a width of 340.
                posisi = (float)e.X;
                delta = awal - posisi;

                posisi = awal_kol_satu + delta;

                Console.WriteLine("kol awal : " + columnStyles[1].Width.ToString() + "; delta : " + delta.ToString() +
                    "; awal kolom satu : " + awal_kol_satu.ToString());

                // Switching to Absolute makes Width a pixel value, whatever SizeType the column
                // had before.
                columnStyles[1].SizeType = SizeType.Absolute;
                columnStyles[1].Width = posisi;
            }
            else if(resizing == false && klik_60 == true)
            {
                // When no drag is active, hasil is the form's Width minus the pointer X, less 15,
                // compared against column 1's width.
                int hasil;
                hasil = Width - e.X - 15;

                // For example, Width 1000 and e.X 700 give hasil 285. With column 1 at 290, 285
                // lies inside 280..300, so the resize cursor is shown.
                if (hasil > (columnStyles[1].Width - 10) && hasil < (columnStyles[1].Width + 10))
                {
                    tableLayoutPanel2.Cursor = Cursors.SizeWE;
                }
                else
                {
                    tableLayoutPanel2.Cursor = Cursors.Default;
                }

                Console.WriteLine("e.X : " + e.X.ToString() + "; hasil : " + hasil.ToString() + "; width : " + 
                    columnStyles[1].Width.ToString());
            }
        }

        private void tableLayoutPanel2_MouseUp(object sender, MouseEventArgs e)
        {
            // Any left-button release ends the drag, whatever the value of klik_60.
            if (e.Button == MouseButtons.Left)
            {
                resizing = false;
                tableLayoutPanel2.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// This handler and the label handlers below set Cursor explicitly on every move, so these
        /// controls show the default arrow rather than an inherited cursor.
        /// </summary>
        private void tableLayoutPanel3_MouseMove(object sender, MouseEventArgs e)
        {
            tableLayoutPanel3.Cursor = Cursors.Default;
        }

        private void label2_MouseMove(object sender, MouseEventArgs e)
        {
            label2.Cursor = Cursors.Default;
        }

        private void label3_MouseMove(object sender, MouseEventArgs e)
        {
            label3.Cursor = Cursors.Default;
        }

        private void label12_MouseMove(object sender, MouseEventArgs e)
        {
            label12.Cursor = Cursors.Default;
        }

        private void label13_MouseMove(object sender, MouseEventArgs e)
        {
            label13.Cursor = Cursors.Default;
        }

        private void label14_MouseMove(object sender, MouseEventArgs e)
        {
            label14.Cursor = Cursors.Default;
        }

        private void label15_MouseMove(object sender, MouseEventArgs e)
        {
            label15.Cursor = Cursors.Default;
        }

        private void label16_MouseMove(object sender, MouseEventArgs e)
        {
            label16.Cursor = Cursors.Default;
        }

        private void label1_MouseMove(object sender, MouseEventArgs e)
        {
            label1.Cursor = Cursors.Default;
        }

        private void tableLayoutPanel43_MouseMove(object sender, MouseEventArgs e)
        {
            tableLayoutPanel43.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Copies cells 0 to 60 of row 0 in dgv into row 20 of dgv_live, then passes both live
        /// grids to form1. Row 0 of dgv needs at least 61 cells and dgv_live at least 21 rows, or
        /// the indexing throws.
        /// </summary>
        public void GetFuelDataDyno(DataGridView dgv)
        {
            for (int i = 0; i < 61; i++)
            {
                dgv_live.Rows[20].Cells[i].Value = dgv.Rows[0].Cells[i].Value;
                // Only orange is carried over. A cell that is not orange in dgv leaves the
                // ForeColor already set in dgv_live as it is.
                if (dgv.Rows[0].Cells[i].Style.ForeColor == Color.Orange)
                {
                    dgv_live.Rows[20].Cells[i].Style.ForeColor = Color.Orange;
                }
            }

            // save_ke_ecu selects the form1 method: 0 uses GetFuelDataM, 1 uses GetFuelDataFM, and
            // any other value uses GetFuelDataFM1.
            if (save_ke_ecu == 0)
                form1.GetFuelDataM(dgv_live);
            else if (save_ke_ecu == 1)
                form1.GetFuelDataFM(dgv_live);
            else
                form1.GetFuelDataFM1(dgv_live);
            // The ignition grid uses the same save_ke_ecu choice as the fuel grid above, so both
            // go to matching M, FM or FM1 methods.
            if (save_ke_ecu == 0)
                form1.GetIgnDataM(dgv_live_ig);
            else if (save_ke_ecu == 1)
                form1.GetIgnDataFM(dgv_live_ig);
            else
                form1.GetIgnDataFM1(dgv_live_ig);
        }

        /// <summary>
        /// Disposes the components container only when called with disposing true and components is
        /// set, then always hands on to Form's own Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
