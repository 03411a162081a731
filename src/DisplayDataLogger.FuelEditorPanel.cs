/*
 * Builds a fuel-correction editing screen of nested TableLayoutPanels and wires its controls to
 * state that other methods of the form share. Twenty-one toggles labelled 0 to 100 each pair with
 * one of 21 chart line series. Checking a toggle appends its value to the arr1_fuel2_file list
 * counted by hitung1_fuel2_file, sets pilih1_fuel2_file and shows the value in the TPS box;
 * unchecking removes the value and disables its series. SAVE copies each series' 61 rounded Y
 * values into the matching dgv_live row and marks changed cells orange. SAVE and CANCEL both then
 * give the space in tableLayoutPanel13 back to row 0 or row 1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO.Ports;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Security.AccessControl;
using System.Data.SqlClient;
using MoreLinq;
using Microsoft.Win32;

namespace Tortabex
{
    public partial class DisplayDataLogger : Form
    {
        #region main_menu_button_click
        /// <summary>
        /// Creates and wires the whole editor in one pass. The field controls it uses without
        /// creating them (menu_besar_implisit_fuel2_file, isi_implisit_fuel2_file,
        /// tps_angka_fuel2_file, the 21 toggles and kanan_atas_fuel2_file) must already exist, or
        /// the first access throws. Styles, children and handlers are added rather than replaced,
        /// so each further call on the same instances appends another set, and each attached
        /// handler then runs once per click.
        /// </summary>
        private void implisit_fuel2_file()
        {

            menu_besar_implisit_fuel2_file.Name = "menu_besar_implisit_fuel2_file";
            menu_besar_implisit_fuel2_file.Dock = DockStyle.Fill;
            menu_besar_implisit_fuel2_file.Margin = new Padding(0, 0, 0, 0);
            menu_besar_implisit_fuel2_file.BackColor = Color.LightGray;
            menu_besar_implisit_fuel2_file.ColumnCount = 1;
            menu_besar_implisit_fuel2_file.RowCount = 2;
            // Row 0 is a fixed 30-pixel strip that later receives the title label. Row 1 takes the
            // rest of the height for isi_implisit_fuel2_file.
            menu_besar_implisit_fuel2_file.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            menu_besar_implisit_fuel2_file.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // The whole editor starts hidden. Nothing in this method sets Visible back to true,
            // and Save and Cancel change only the row sizes of tableLayoutPanel13.
            menu_besar_implisit_fuel2_file.Visible = false;

            isi_implisit_fuel2_file.Name = "isi_implisit_fuel2_file";
            isi_implisit_fuel2_file.Dock = DockStyle.Fill;
            isi_implisit_fuel2_file.Margin = new Padding(0, 0, 0, 0);
            isi_implisit_fuel2_file.BackColor = Color.Transparent;
            // A 2 by 2 grid. Cell (0,0) gets imp_fuel2_file, (1,0) the chart panel, (0,1) the TPS
            // readout, and (1,1) the toggles with SAVE and CANCEL.
            isi_implisit_fuel2_file.ColumnCount = 2;
            isi_implisit_fuel2_file.RowCount = 2;
            // Row 0 takes all the height left over after the fixed 80-pixel row 1. The grid
            // control and the chart grow with the window, while the readout and the toggle strip
            // keep their height.
            isi_implisit_fuel2_file.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            isi_implisit_fuel2_file.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Absolute, 80f));
            // Only column 0 gets a style here, which fixes it at 140 pixels for the grid control
            // and the TPS readout. No style is added for column 1.
            isi_implisit_fuel2_file.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140f));

            // sisi splits the 140-pixel bottom-left cell 40/60. The TPS caption goes on the left,
            // and the text box with its percent sign goes on the right.
            TableLayoutPanel sisi = new TableLayoutPanel();
            sisi.Dock = DockStyle.Fill;
            sisi.ColumnCount = 2;
            sisi.RowCount = 1;
            sisi.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            sisi.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));

          
            // tb_kanan gives the text box 70 percent and the percent sign 30 percent of sisi's
            // right-hand column.
            TableLayoutPanel tb_kanan = new TableLayoutPanel();
            tb_kanan.Dock = DockStyle.Fill;
            tb_kanan.ColumnCount = 2;
            tb_kanan.RowCount = 1;
            tb_kanan.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            tb_kanan.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));

            Label lab2 = new Label();
            lab2.BackColor = Color.Transparent;
            lab2.Name = "tps";
            lab2.Text = "TPS";
            lab2.Font = new Font("Arial", 15, FontStyle.Regular);
            lab2.Margin = new Padding(0, 0, 0, 0);
            // Only Left is set, so the TableLayoutPanel keeps the caption at the left edge of its
            // cell and centres it vertically instead of stretching it.
            lab2.Anchor = AnchorStyles.Left;

            tps_angka_fuel2_file.Name = "tps_angka_fuel2_file";
            // MaxLength limits only what the user types, not Text assigned from code. This initial
            // "1000" and the values the toggles write are therefore accepted as given. Three
            // characters are enough for "100", the longest value a toggle writes.
            tps_angka_fuel2_file.Text = "1000";
            tps_angka_fuel2_file.BackColor = SystemColors.Control;
            tps_angka_fuel2_file.Font = new Font("Arial", 15, FontStyle.Regular);
            tps_angka_fuel2_file.Margin = new Padding(0, 0, 0, 0);
            tps_angka_fuel2_file.Anchor = AnchorStyles.Right;
            tps_angka_fuel2_file.MaxLength = 3;
            // KeyPress and TextChanged are wired before any toggle handler can run. As a result,
            // each Text change made by the toggles below goes through
            // tps_angka_fuel2_file_TextChanged.
            tps_angka_fuel2_file.KeyPress += new KeyPressEventHandler(tps_angka_fuel2_file_KeyPress);
            tps_angka_fuel2_file.TextChanged += new EventHandler(tps_angka_fuel2_file_TextChanged);

            Label lab3 = new Label();
            lab3.Name = "tps_angka_fuel2_file";
            lab3.Text = "%";
            lab3.BackColor = Color.Transparent;
            lab3.Font = new Font("Arial", 15, FontStyle.Regular);
            lab3.Margin = new Padding(0, 0, 0, 0);
            lab3.Anchor = AnchorStyles.Right;

            // Column 0 of tb_kanan holds the text box and column 1 the percent sign, so the two
            // read as one value with its unit.
            tb_kanan.Controls.Add(tps_angka_fuel2_file, 0, 0);
            tb_kanan.Controls.Add(lab3, 1, 0);

            sisi.Controls.Add(lab2, 0, 0);          
            sisi.Controls.Add(tb_kanan, 1, 0);

            // Cell (0,1) of isi_implisit_fuel2_file is the fixed 140 by 80 pixel corner under the
            // grid control.
            isi_implisit_fuel2_file.Controls.Add(sisi, 0, 1);          
            // isi_implisit_fuel2_file fills the large lower row of the editor, under the 30-pixel
            // title row.
            menu_besar_implisit_fuel2_file.Controls.Add(isi_implisit_fuel2_file, 0, 1);

            // The editor sits in row 3 of tableLayoutPanel13. Save and Cancel close it by setting
            // that row to 0 percent and giving 100 percent to row 0 or row 1.
            tableLayoutPanel13.Controls.Add(menu_besar_implisit_fuel2_file, 0, 3);

            // The overload taking 61 and 1 runs before imp_fuel2_file is placed in cell (0,0). 61
            // is also the number of points per series and the number of dgv_live columns the Save
            // loop walks.
            implisit_fuel2_file(61, 1);
            isi_implisit_fuel2_file.Controls.Add(imp_fuel2_file, 0, 0);
            // kanan_atas_besar splits the bottom-right cell 85/15 with single-line cell borders.
            // The toggles go on the left, and SAVE and CANCEL are stacked on the right.
            TableLayoutPanel kanan_atas_besar = new TableLayoutPanel();
            kanan_atas_besar.Dock = DockStyle.Fill;
            kanan_atas_besar.ColumnCount = 2;
            kanan_atas_besar.RowCount = 1;
            kanan_atas_besar.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            kanan_atas_besar.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 85F));
            kanan_atas_besar.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            kanan_atas_besar.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;

            // A 7 by 3 grid gives one cell to each of the 21 toggles. Toggle index n lands at
            // column n mod 7, row n / 7; for example, value "35" (index 8) sits at column 1, row
            // 1.
            TableLayoutPanel tabel_implutF2 = new TableLayoutPanel();
            tabel_implutF2.Dock = DockStyle.Fill;
            tabel_implutF2.ColumnCount = 7;
            tabel_implutF2.RowCount = 3;
            tabel_implutF2.Margin = new Padding(0, 0, 0, 0);
            tabel_implutF2.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            tabel_implutF2.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            tabel_implutF2.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            tabel_implutF2.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28F));
            tabel_implutF2.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28F));
            tabel_implutF2.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28F));
            tabel_implutF2.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28F));
            tabel_implutF2.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28F));
            tabel_implutF2.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28F));
            tabel_implutF2.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28F));
            tabel_implutF2.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;

            // Toggle index 0, value "0". In all 21 toggles the index given to
            // implisit_fuel2_click_file and pilih1_fuel2_file in the add branch is the same number
            // used for Series[...] in the remove branch.
            nol_fuel2.Text = "0";
            nol_fuel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nol_fuel2.ForeColor = System.Drawing.Color.FromArgb(16711680);
            // The 60 by 22 size holds because Anchor is Top only. The TableLayoutPanel places the
            // toggle at the top of its cell and centres it horizontally instead of stretching it
            // to fill the cell.
            nol_fuel2.Size = new System.Drawing.Size(60, 22);
            nol_fuel2.Margin = new Padding(0, 0, 0, 0);
            nol_fuel2.BackColor = Color.Transparent;
            nol_fuel2.Cursor = Cursors.Hand;
            nol_fuel2.Anchor = AnchorStyles.Top;
            // The checked branch appends "0" to the selection list and refreshes the readout and
            // table. The unchecked branch takes "0" out, shifts later entries one slot left, and
            // shows the oldest remaining entry.
            nol_fuel2.Click += new EventHandler(delegate (Object o, EventArgs a)
            {
                // Clearing CurrentCell first drops the grid control's selected cell before the
                // selection list and the readout change.
                imp_fuel2_file.CurrentCell = null;
                if (nol_fuel2.Checked)
                {
                    // hitung1_fuel2_file is the slot of the newest entry. Below 6 it advances by
                    // one: starting from 2 the new value lands in slot 3, and starting from 5 it
                    // lands in slot 6, the highest slot any toggle writes.
                    if (hitung1_fuel2_file < 6)
                    {
                        hitung1_fuel2_file = hitung1_fuel2_file + 1;

                    }
                    else
                        if (hitung1_fuel2_file == 6)
                    {
                        // At 6 this branch does not change the counter itself. uncheck_fuel2_file
                        // runs, and then slot 6 is overwritten with the new value, so
                        // arr1_fuel2_file needs at least seven elements.
                        uncheck_fuel2_file();
                    }
                    // The slot is written after the counter step, so at the end of this step slot
                    // hitung1_fuel2_file holds "0".
                    arr1_fuel2_file[hitung1_fuel2_file] = "0";
                    // implisit_fuel2_click_file and pilih1_fuel2_file both receive index 0, the
                    // same number the other branch uses for Series[0].
                    implisit_fuel2_click_file(0);
                    pilih1_fuel2_file = 0;
                    // Blanking the text first forces a change to "0" even when the box already
                    // shows "0". TextChanged is raised only when Text actually differs, so without
                    // the blank step the TextChanged handler would not run for a repeated value.
                    tps_angka_fuel2_file.Text = "";
                    tps_angka_fuel2_file.Text = "0";
                    // isi_tabel_fuel2_file runs last, after the list, pilih1_fuel2_file and the
                    // readout are updated. The unchecked branch does not call it.
                    isi_tabel_fuel2_file();
                }
                else
                if (!nol_fuel2.Checked)
                {
                    // Only the Enabled flag of series 0 changes here. Its points keep their Y
                    // values, and Save still copies disabled series into dgv_live.
                    chart1_fuel2_file.Series[0].Enabled = false;
                    bool usik1 = false;
                    // Scans slots 0 to hitung1_fuel2_file - 1. Example with counter 2 and slots
                    // "0","5","10": slot 0 matches, takes "5" and turns the flag on; slot 1 then
                    // takes "10". The blanking loop clears slots 2 to 6, leaving "5","10" with the
                    // counter at 1.
                    for (int i1 = 0; i1 < hitung1_fuel2_file; i1++)
                    {
                        // Equals is called on the stored string, so every slot below
                        // hitung1_fuel2_file must be non-null. The "" written by the blanking
                        // loops meets that requirement.
                        if (arr1_fuel2_file[i1].Equals("0"))
                        {
                            arr1_fuel2_file[i1] = arr1_fuel2_file[i1 + 1];
                            usik1 = true;
                        }
                        // Once the flag is on, each later slot in the scan copies its right-hand
                        // neighbour. The read reaches at most slot hitung1_fuel2_file, and this
                        // closes the gap left by the removed value.
                        if (usik1)
                        {
                            if (i1 < hitung1_fuel2_file)
                            {
                                arr1_fuel2_file[i1] = arr1_fuel2_file[i1 + 1];
                            }
                            else
                            {
                                if (i1 == hitung1_fuel2_file)
                                {
                                    arr1_fuel2_file[i1] = "";
                                }

                            }

                        }

                    }
                    // Blanks from the old count up to slot 6 inclusive, which clears the duplicate
                    // left in the old last slot by the shift. When the unchecked value is the
                    // newest entry, it sits at slot hitung1_fuel2_file outside the scan, and this
                    // loop alone removes it.
                    for (int i2 = hitung1_fuel2_file; i2 <= 6; i2++)
                    {
                        arr1_fuel2_file[i2] = "";
                    }
                    usik1 = false;
                    // The count drops by one only after the array is compacted, so the newest
                    // entry now sits one slot lower.
                    hitung1_fuel2_file--;
                    // The readout shows slot 0, the oldest remaining selection; after the example
                    // above it shows "5". The TextChanged handler runs only if this differs from
                    // the current text.
                    tps_angka_fuel2_file.Text = arr1_fuel2_file[0];


                }
            });
            // Toggle index 1, value "2", at column 1 of row 0. Its add branch passes 1 to
            // implisit_fuel2_click_file, and its remove branch disables Series[1].
            nol_dua_fuel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nol_dua_fuel2.ForeColor = System.Drawing.Color.FromArgb(16753152);
            nol_dua_fuel2.Text = "2";
            nol_dua_fuel2.Size = new System.Drawing.Size(60, 22);
            nol_dua_fuel2.Margin = new Padding(0, 0, 0, 0);
            nol_dua_fuel2.BackColor = Color.Transparent;
            nol_dua_fuel2.Cursor = Cursors.Hand;
            nol_dua_fuel2.Anchor = AnchorStyles.Top;
            nol_dua_fuel2.Click += new EventHandler(delegate (Object o, EventArgs a)
            {
                // The grid's current cell is cleared at the start of either branch, before the
                // Checked state is even read.
                imp_fuel2_file.CurrentCell = null;
                if (nol_dua_fuel2.Checked)
                {
                    if (hitung1_fuel2_file < 6)
                    {
                        hitung1_fuel2_file = hitung1_fuel2_file + 1;

                    }
                    else
                        if (hitung1_fuel2_file == 6)
                    {
                        uncheck_fuel2_file();
                    }
                    // Example: with the counter at 0 and slot 0 holding "0", checking "2" moves
                    // the counter to 1 and stores "2" in slot 1. The list becomes "0","2".
                    arr1_fuel2_file[hitung1_fuel2_file] = "2";
                    implisit_fuel2_click_file(1);
                    pilih1_fuel2_file = 1;
                    tps_angka_fuel2_file.Text = "";
                    tps_angka_fuel2_file.Text = "2";
                    isi_tabel_fuel2_file();
                }
                else
                if (!nol_dua_fuel2.Checked)
                {
                    // Example with counter 3 and slots "0","2","5","10": slot 1 matches and takes
                    // "5", slot 2 takes "10", and slots 3 to 6 are blanked. The count becomes 2,
                    // and the readout stays "0" because slot 0 was not touched.
                    chart1_fuel2_file.Series[1].Enabled = false;
                    bool usik2 = false;
                    for (int i1 = 0; i1 < hitung1_fuel2_file; i1++)
                    {
                        if (arr1_fuel2_file[i1].Equals("2"))
                        {
                            arr1_fuel2_file[i1] = arr1_fuel2_file[i1 + 1];
                            usik2 = true;
                        }
                        if (usik2)
                        {
                            if (i1 < hitung1_fuel2_file)
                            {
                                arr1_fuel2_file[i1] = arr1_fuel2_file[i1 + 1];
                            }
                            else
                            {
                                if (i1 == hitung1_fuel2_file)
                                {
                                    arr1_fuel2_file[i1] = "";
                                }

                            }

                        }

                    }
                    for (int i2 = hitung1_fuel2_file; i2 <= 6; i2++)
                    {
                        arr1_fuel2_file[i2] = "";
                    }
                    usik2 = false;

                    hitung1_fuel2_file--;
                    // The readout changes only when the removed value was in slot 0; removing "2"
                    // from slot 1 leaves slot 0 as it was.
                    tps_angka_fuel2_file.Text = arr1_fuel2_file[0];

                }
            });
            // Toggle index 2, value "5", at column 2 of row 0, driving Series[2].
            nol_lima_fuel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nol_lima_fuel2.ForeColor = System.Drawing.Color.FromArgb(16776960);
            nol_lima_fuel2.Text = "5";
            nol_lima_fuel2.Size = new System.Drawing.Size(60, 22);
            nol_lima_fuel2.Margin = new Padding(0, 0, 0, 0);
            nol_lima_fuel2.BackColor = Color.Transparent;
            nol_lima_fuel2.Cursor = Cursors.Hand;
            nol_lima_fuel2.Anchor = AnchorStyles.Top;
            nol_lima_fuel2.Click += new EventHandler(delegate (Object o, EventArgs a)
            {
                imp_fuel2_file.CurrentCell = null;
                if (nol_lima_fuel2.Checked)
                {
                    if (hitung1_fuel2_file < 6)
                    {
                        hitung1_fuel2_file = hitung1_fuel2_file + 1;

                    }
                    else
                        if (hitung1_fuel2_file == 6)
                    {
                        uncheck_fuel2_file();
                    }
                    // From a full list at 6 the counter does not move, and "5" replaces whatever
                    // slot 6 holds after uncheck_fuel2_file returns.
                    arr1_fuel2_file[hitung1_fuel2_file] = "5";
                    implisit_fuel2_click_file(2);
                    pilih1_fuel2_file = 2;
                    tps_angka_fuel2_file.Text = "";
                    tps_angka_fuel2_file.Text = "5";
                    isi_tabel_fuel2_file();
                }
                else
                if (!nol_lima_fuel2.Checked)
                {
                    // Removing "5" when it is the newest entry, for example with counter 1 and
                    // slots "0","5": the scan covers slot 0 only, finds no match and shifts
                    // nothing. The blanking loop clears slots 1 to 6 and the counter drops to 0.
                    chart1_fuel2_file.Series[2].Enabled = false;
                    bool usik3 = false;
                    for (int i1 = 0; i1 < hitung1_fuel2_file; i1++)
                    {
                        if (arr1_fuel2_file[i1].Equals("5"))
                        {
                            arr1_fuel2_file[i1] = arr1_fuel2_file[i1 + 1];
                            usik3 = true;
                        }
                        if (usik3)
                        {
                            if (i1 < hitung1_fuel2_file)
                            {
                                arr1_fuel2_file[i1] = arr1_fuel2_file[i1 + 1];
                            }
                            else
                            {
                                if (i1 == hitung1_fuel2_file)
                                {
                                    arr1_fuel2_file[i1] = "";
                                }

                            }

                        }

                    }
                    for (int i2 = hitung1_fuel2_file; i2 <= 6; i2++)
                    {
                        arr1_fuel2_file[i2] = "";

                    }
                    usik3 = false;

                    hitung1_fuel2_file--;
                    // With the counter back at 0 the readout shows slot 0, the one entry left, "0"
                    // in the example above.
                    tps_angka_fuel2_file.Text = arr1_fuel2_file[0];

                }
            });
            // Toggle index 3, value "10", at column 3 of row 0.
            nol_sepuluh_fuel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nol_sepuluh_fuel2.ForeColor = System.Drawing.Color.FromArgb(65535);
            nol_sepuluh_fuel2.Text = "10";
            nol_sepuluh_fuel2.Size = new System.Drawing.Size(60, 22);
            nol_sepuluh_fuel2.Margin = new Padding(0, 0, 0, 0);
            nol_sepuluh_fuel2.BackColor = Color.Transparent;
            nol_sepuluh_fuel2.Cursor = Cursors.Hand;
            nol_sepuluh_fuel2.Anchor = AnchorStyles.Top;
            nol_sepuluh_fuel2.Click += new EventHandler(delegate (Object o, EventArgs a)
            {
                imp_fuel2_file.CurrentCell = null;
                // Each add branch ends with the same four steps in this order:
                // implisit_fuel2_click_file, pilih1_fuel2_file, readout text,
                // isi_tabel_fuel2_file. Here they run with index 3 and "10".
                if (nol_sepuluh_fuel2.Checked)
                {
                    if (hitung1_fuel2_file < 6)
                    {
                        hitung1_fuel2_file = hitung1_fuel2_file + 1;

                    }
                    else
                        if (hitung1_fuel2_file == 6)
                    {
                        uncheck_fuel2_file();
                    }
                    arr1_fuel2_file[hitung1_fuel2_file] = "10";
                    implisit_fuel2_click_file(3);
                    pilih1_fuel2_file = 3;
                    tps_angka_fuel2_file.Text = "";
                    // Assigning "" and then "10" can raise TextChanged twice, once with the box
                    // empty and once with "10", so the handler wired above sees both values.
                    tps_angka_fuel2_file.Text = "10";
                    isi_tabel_fuel2_file();
                }
                else
                if (!nol_sepuluh_fuel2.Checked)
                {
                    chart1_fuel2_file.Series[3].Enabled = false;
                    bool usik4 = false;
                    // Example with counter 1 and slots "10","15": slot 0 matches and takes "15",
                    // and the scan ends. Slots 1 to 6 are blanked, the counter becomes 0, and the
                    // readout shows "15".
                    for (int i1 = 0; i1 < hitung1_fuel2_file; i1++)
                    {
                        if (arr1_fuel2_file[i1].Equals("10"))
                        {
                            arr1_fuel2_file[i1] = arr1_fuel2_file[i1 + 1];
                            usik4 = true;
                        }
                        if (usik4)
                        {
                            if (i1 < hitung1_fuel2_file)
                            {
                                arr1_fuel2_file[i1] = arr1_fuel2_file[i1 + 1];
                            }
                            else
                            {
                                if (i1 == hitung1_fuel2_file)
                                {
                                    arr1_fuel2_file[i1] = "";
                                }

                            }

                        }

                    }
                    for (int i2 = hitung1_fuel2_file; i2 <= 6; i2++)
                    {
                        arr1_fuel2_file[i2] = "";

                    }
                    usik4 = false;

                    hitung1_fuel2_file--;
                    tps_angka_fuel2_file.Text = arr1_fuel2_file[0];


                }
            });
            // Toggle index 4, value "15", at column 4 of row 0.
            nol_limabelas_fuel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nol_limabelas_fuel2.ForeColor = System.Drawing.Color.FromArgb(16711935);
            nol_limabelas_fuel2.Text = "15";
            nol_limabelas_fuel2.Size = new System.Drawing.Size(60, 22);
            nol_limabelas_fuel2.Margin = new Padding(0, 0, 0, 0);
            nol_limabelas_fuel2.BackColor = Color.Transparent;
            nol_limabelas_fuel2.Cursor = Cursors.Hand;
            nol_limabelas_fuel2.Anchor = AnchorStyles.Top;
            nol_limabelas_fuel2.Click += new EventHandler(delegate (Object o, EventArgs a)
            {
                imp_fuel2_file.CurrentCell = null;
                // Checked with the counter at 5, the counter becomes 6 and "15" goes into slot 6.
                // The next check on any toggle then takes the uncheck_fuel2_file path.
                if (nol_limabelas_fuel2.Checked)
                {
                    if (hitung1_fuel2_file < 6)
                    {
                        hitung1_fuel2_file = hitung1_fuel2_file + 1;

                    }
                    else
                        if (hitung1_fuel2_file == 6)
                    {
                        uncheck_fuel2_file();
                    }
                    arr1_fuel2_file[hitung1_fuel2_file] = "15";
                    implisit_fuel2_click_file(4);
                    pilih1_fuel2_file = 4;
                    tps_angka_fuel2_file.Text = "";
                    tps_angka_fuel2_file.Text = "15";
                    isi_tabel_fuel2_file();
                }
                else
                if (!nol_limabelas_fuel2.Checked)
                {
                    // Removing from a full list: with counter 6 and "15" in slot 4, slots 4 and 5
                    // take the values of slots 5 and 6. The blanking loop clears slot 6 alone, and
                    // the counter becomes 5.
                    chart1_fuel2_file.Series[4].Enabled = false;
                    bool usik5 = false;
                    for (int i1 = 0; i1 < hitung1_fuel2_file; i1++)
                    {
                        if (arr1_fuel2_file[i1].Equals("15"))
                        {
                            arr1_fuel2_file[i1] = arr1_fuel2_file[i1 + 1];
                            usik5 = true;
                        }
                        if (usik5)
                        {
                            if (i1 < hitung1_fuel2_file)
                            {
                                arr1_fuel2_file[i1] = arr1_fuel2_file[i1 + 1];
                            }
                            else
                            {
                                if (i1 == hitung1_fuel2_file)
                                {
                                    arr1_fuel2_file[i1] = "";
                                }

                            }

                        }

                    }
                    for (int i2 = hitung1_fuel2_file; i2 <= 6; i2++)
                    {
                        arr1_fuel2_file[i2] = "";

                    }
                    usik5 = false;

                    hitung1_fuel2_file--;
                    tps_angka_fuel2_file.Text = arr1_fuel2_file[0];

                }
            });
            // Toggle index 5, value "20", at column 5 of row 0.
            nol_duapuluh_fuel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nol_duapuluh_fuel2.ForeColor = System.Drawing.Color.FromArgb(0);
            nol_duapuluh_fuel2.Text = "20";
            nol_duapuluh_fuel2.Size = new System.Drawing.Size(60, 22);
            nol_duapuluh_fuel2.Margin = new Padding(0, 0, 0, 0);
            nol_duapuluh_fuel2.BackColor = Color.Transparent;
            nol_duapuluh_fuel2.Cursor = Cursors.Hand;
            nol_duapuluh_fuel2.Anchor = AnchorStyles.Top;
            nol_duapuluh_fuel2.Click += new EventHandler(delegate (Object o, EventArgs a)
            {
                imp_fuel2_file.CurrentCell = null;
                // Only the Checked state picks the branch. The handler does not inspect
                // hitung1_fuel2_file or arr1_fuel2_file before choosing.
                if (nol_duapuluh_fuel2.Checked)
                {
                    if (hitung1_fuel2_file < 6)
                    {
                        hitung1_fuel2_file = hitung1_fuel2_file + 1;

                    }
                    else
                        if (hitung1_fuel2_file == 6)
                    {
                        uncheck_fuel2_file();
                    }
                    arr1_fuel2_file[hitung1_fuel2_file] = "20";
                    implisit_fuel2_click_file(5);
                    pilih1_fuel2_file = 5;
                    tps_angka_fuel2_file.Text = "";
                    tps_angka_fuel2_file.Text = "20";
                    isi_tabel_fuel2_file();
                }
                else
                if (!nol_duapuluh_fuel2.Checked)
                {
                    // Series[5] is the series Save writes into dgv_live row 5, so disabling it
                    // hides the line but does not keep its values out of the table.
                    chart1_fuel2_file.Series[5].Enabled = false;
                    bool usik6 = false;
                    // Example with counter 4 and slots "0","20","25","30","35": slot 1 takes "25",
                    // slot 2 takes "30" and slot 3 takes "35". Slots 4 to 6 are blanked, leaving
                    // "0","25","30","35" with the counter at 3.
                    for (int i1 = 0; i1 < hitung1_fuel2_file; i1++)
                    {
                        if (arr1_fuel2_file[i1].Equals("20"))
                        {
                            arr1_fuel2_file[i1] = arr1_fuel2_file[i1 + 1];
                            usik6 = true;
                        }
                        if (usik6)
                        {
                            if (i1 < hitung1_fuel2_file)
                            {
                                arr1_fuel2_file[i1] = arr1_fuel2_file[i1 + 1];
                            }
                            else
                            {
                                if (i1 == hitung1_fuel2_file)
                                {
                                    arr1_fuel2_file[i1] = "";
                                }

                            }

                        }

                    }
                    for (int i2 = hitung1_fuel2_file; i2 <= 6; i2++)
                    {
                        arr1_fuel2_file[i2] = "";

                    }
                    usik6 = false;

                    hitung1_fuel2_file--;
                    tps_angka_fuel2_file.Text = arr1_fuel2_file[0];

                }
            });
            // Toggle index 6, value "25", the last cell of row 0.
            nol_dualima_fuel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nol_dualima_fuel2.ForeColor = System.Drawing.Color.FromArgb(255);
            nol_dualima_fuel2.Text = "25";
            nol_dualima_fuel2.Size = new System.Drawing.Size(60, 22);
            nol_dualima_fuel2.Margin = new Padding(0, 0, 0, 0);
            nol_dualima_fuel2.BackColor = Color.Transparent;
            nol_dualima_fuel2.Cursor = Cursors.Hand;
            nol_dualima_fuel2.Anchor = AnchorStyles.Top;
            nol_dualima_fuel2.Click += new EventHandler(delegate (Object o, EventArgs a)
            {
                imp_fuel2_file.CurrentCell = null;
                if (nol_dualima_fuel2.Checked)
                {
                    if (hitung1_fuel2_file < 6)
                    {
                        hitung1_fuel2_file = hitung1_fuel2_file + 1;

                    }
                    else
                        if (hitung1_fuel2_file == 6)
                    {
                        uncheck_fuel2_file();
                    }
                    // The index 6 passed here is the toggle index, not a slot number. Which slot
                    // "25" lands in depends only on the counter.
                    arr1_fuel2_file[hitung1_fuel2_file] = "25";
                    implisit_fuel2_click_file(6);
                    pilih1_fuel2_file = 6;
                    tps_angka_fuel2_file.Text = "";
                    tps_angka_fuel2_file.Text = "25";
                    isi_tabel_fuel2_file();
                }
                else
                if (!nol_dualima_fuel2.Checked)
                {
                    // The disabled series is the one matching the toggle index, 6, whatever slot
                    // "25" occupied in arr1_fuel2_file.
                    chart1_fuel2_file.Series[6].Enabled = false;
                    bool usik7 = false;
                    for (int i1 = 0; i1 < hitung1_fuel2_file; i1++)
                    {
                        // Equals compares the text exactly, so only the string "25" matches; a
                        // slot holding "025" would not.
                        if (arr1_fuel2_file[i1].Equals("25"))
                        {
                            arr1_fuel2_file[i1] = arr1_fuel2_file[i1 + 1];
                            usik7 = true;
                        }
                        if (usik7)
                        {
                            if (i1 < hitung1_fuel2_file)
                            {
                                arr1_fuel2_file[i1] = arr1_fuel2_file[i1 + 1];
                            }
                            else
                            {
                                if (i1 == hitung1_fuel2_file)
                                {
                                    arr1_fuel2_file[i1] = "";
                                }

                            }

                        }

                    }
                    for (int i2 = hitung1_fuel2_file; i2 <= 6; i2++)
                    {
                        arr1_fuel2_file[i2] = "";

                    }
                    usik7 = false;

                    hitung1_fuel2_file--;
                    tps_angka_fuel2_file.Text = arr1_fuel2_file[0];

                }
            });
            // Toggle index 7, value "30", the first cell of row 1.
            nol_tigapuluh_fuel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nol_tigapuluh_fuel2.ForeColor = System.Drawing.Color.FromArgb(65280);
            nol_tigapuluh_fuel2.Text = "30";
            nol_tigapuluh_fuel2.Size = new System.Drawing.Size(60, 22);
            nol_tigapuluh_fuel2.Margin = new Padding(0, 0, 0, 0);
            nol_tigapuluh_fuel2.BackColor = Color.Transparent;
            nol_tigapuluh_fuel2.Cursor = Cursors.Hand;
            nol_tigapuluh_fuel2.Anchor = AnchorStyles.Top;
            nol_tigapuluh_fuel2.Click += new EventHandler(delegate (Object o, EventArgs a)
            {
                imp_fuel2_file.CurrentCell = null;
                // Checking "30" with the counter at 3 writes slot 4 and passes index 7 to
                // implisit_fuel2_click_file.
                if (nol_tigapuluh_fuel2.Checked)
                {
                    if (hitung1_fuel2_file < 6)
                    {
                        hitung1_fuel2_file = hitung1_fuel2_file + 1;

                    }
                    else
                        if (hitung1_fuel2_file == 6)
                    {
                        uncheck_fuel2_file();
                    }
                    arr1_fuel2_file[hitung1_fuel2_file] = "30";
                    implisit_fuel2_click_file(7);
                    pilih1_fuel2_file = 7;
                    tps_angka_fuel2_file.Text = "";
                    tps_angka_fuel2_file.Text = "30";
                    isi_tabel_fuel2_file();
                }
                else
                if (!nol_tigapuluh_fuel2.Checked)
                {
                    // As in all 21 removal branches, no call to implisit_fuel2_click_file or
                    // isi_tabel_fuel2_file follows. pilih1_fuel2_file keeps the index of the last
                    // toggle checked.
                    chart1_fuel2_file.Series[7].Enabled = false;
                    bool usik8 = false;
                    for (int i1 = 0; i1 < hitung1_fuel2_file; i1++)
                    {
                        if (arr1_fuel2_file[i1].Equals("30"))
                        {
                            arr1_fuel2_file[i1] = arr1_fuel2_file[i1 + 1];
                            usik8 = true;
                        }
                        if (usik8)
                        {
                            if (i1 < hitung1_fuel2_file)
                            {
                                arr1_fuel2_file[i1] = arr1_fuel2_file[i1 + 1];
                            }
                            else
                            {
                                if (i1 == hitung1_fuel2_file)
                                {
                                    arr1_fuel2_file[i1] = "";
                                }

                            }

                        }

                    }
                    for (int i2 = hitung1_fuel2_file; i2 <= 6; i2++)
                    {
                        arr1_fuel2_file[i2] = "";

                    }
                    usik8 = false;

                    // With one entry (counter 0), the scan runs zero times and the blanking loop
                    // clears slots 0 to 6. The counter becomes -1 and the readout is set to "".
                    // The next check then advances the counter to 0 and writes slot 0.
                    hitung1_fuel2_file--;
                    tps_angka_fuel2_file.Text = arr1_fuel2_file[0];

                }
            });
            // Toggle index 8, value "35", at column 1 of row 1.
            nol_tigalima_fuel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nol_tigalima_fuel2.ForeColor = System.Drawing.Color.FromArgb(6928530);
            nol_tigalima_fuel2.Text = "35";
            nol_tigalima_fuel2.Size = new System.Drawing.Size(60, 22);
            nol_tigalima_fuel2.Margin = new Padding(0, 0, 0, 0);
            nol_tigalima_fuel2.BackColor = Color.Transparent;
            nol_tigalima_fuel2.Cursor = Cursors.Hand;
            nol_tigalima_fuel2.Anchor = AnchorStyles.Top;
            nol_tigalima_fuel2.Click += new EventHandler(delegate (Object o, EventArgs a)
            {
                imp_fuel2_file.CurrentCell = null;
                if (nol_tigalima_fuel2.Checked)
                {
                    if (hitung1_fuel2_file < 6)
                    {
                        hitung1_fuel2_file = hitung1_fuel2_file + 1;

                    }
                    else
                        if (hitung1_fuel2_file == 6)
                    {
                        uncheck_fuel2_file();
                    }
                    // From an empty list (counter -1), checking "35" moves the counter to 0 and
                    // stores "35" in slot 0, so slot 0 and the readout agree.
                    arr1_fuel2_file[hitung1_fuel2_file] = "35";
                    implisit_fuel2_click_file(8);
                    pilih1_fuel2_file = 8;
                    tps_angka_fuel2_file.Text = "";
                    tps_angka_fuel2_file.Text = "35";
                    isi_tabel_fuel2_file();
                }
                else
                if (!nol_tigalima_fuel2.Checked)
                {
                    chart1_fuel2_file.Series[8].Enabled = false;
                    bool usik9 = false;
                    for (int i1 = 0; i1 < hitung1_fuel2_file; i1++)
                    {
                        if (arr1_fuel2_file[i1].Equals("35"))
                        {
                            arr1_fuel2_file[i1] = arr1_fuel2_file[i1 + 1];
                            usik9 = true;
                        }
                        if (usik9)
                        {
                            if (i1 < hitung1_fuel2_file)
                            {
                                arr1_fuel2_file[i1] = arr1_fuel2_file[i1 + 1];
                            }
                            else
                            {
                                if (i1 == hitung1_fuel2_file)
                                {
                                    arr1_fuel2_file[i1] = "";
                                }

                            }

                        }

                    }
                    for (int i2 = hitung1_fuel2_file; i2 <= 6; i2++)
                    {
                        arr1_fuel2_file[i2] = "";

                    }
                    usik9 = false;

                    hitung1_fuel2_file--;
                    // This branch has no blanking step before the assignment, so TextChanged fires
                    // only when slot 0's text differs from what the box shows.
                    tps_angka_fuel2_file.Text = arr1_fuel2_file[0];

                }
            });
            // Toggle index 9, value "40", at column 2 of row 1.
            nol_empatpuluh_fuel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nol_empatpuluh_fuel2.ForeColor = System.Drawing.Color.FromArgb(7042166);
            nol_empatpuluh_fuel2.Text = "40";
            nol_empatpuluh_fuel2.Size = new System.Drawing.Size(60, 22);
            nol_empatpuluh_fuel2.Margin = new Padding(0, 0, 0, 0);
            nol_empatpuluh_fuel2.BackColor = Color.Transparent;
            nol_empatpuluh_fuel2.Cursor = Cursors.Hand;
            nol_empatpuluh_fuel2.Anchor = AnchorStyles.Top;
            nol_empatpuluh_fuel2.Click += new EventHandler(delegate (Object o, EventArgs a)
            {
                imp_fuel2_file.CurrentCell = null;
                if (nol_empatpuluh_fuel2.Checked)
                {
                    if (hitung1_fuel2_file < 6)
                    {
                        hitung1_fuel2_file = hitung1_fuel2_file + 1;

                    }
                    else
                        if (hitung1_fuel2_file == 6)
                    {
                        uncheck_fuel2_file();
                    }
                    // The value stored in the list, the value written to the readout and the
                    // string tested by Equals below are the same literal as the toggle's Text. All
                    // four have to change together.
                    arr1_fuel2_file[hitung1_fuel2_file] = "40";
                    implisit_fuel2_click_file(9);
                    pilih1_fuel2_file = 9;
                    tps_angka_fuel2_file.Text = "";
                    tps_angka_fuel2_file.Text = "40";
                    isi_tabel_fuel2_file();
                }
                else
                if (!nol_empatpuluh_fuel2.Checked)
                {
                    // Example with counter 2 and slots "40","45","50": slot 0 takes "45" and slot
                    // 1 takes "50", and slots 2 to 6 are blanked. The counter becomes 1 and the
                    // readout shows "45".
                    chart1_fuel2_file.Series[9].Enabled = false;
                    bool usik10 = false;
                    for (int i1 = 0; i1 < hitung1_fuel2_file; i1++)
                    {
                        if (arr1_fuel2_file[i1].Equals("40"))
                        {
                            arr1_fuel2_file[i1] = arr1_fuel2_file[i1 + 1];
                            usik10 = true;
                        }
                        if (usik10)
                        {
                            if (i1 < hitung1_fuel2_file)
                            {
                                arr1_fuel2_file[i1] = arr1_fuel2_file[i1 + 1];
                            }
                            else
                            {
                                if (i1 == hitung1_fuel2_file)
                                {
                                    arr1_fuel2_file[i1] = "";
                                }

                            }

                        }

                    }
                    for (int i2 = hitung1_fuel2_file; i2 <= 6; i2++)
                    {
                        arr1_fuel2_file[i2] = "";

                    }
                    usik10 = false;

                    hitung1_fuel2_file--;
                    tps_angka_fuel2_file.Text = arr1_fuel2_file[0];

                }
            });
            // Toggle index 10, value "45", at column 3 of row 1.
            nol_empatlima_fuel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nol_empatlima_fuel2.ForeColor = System.Drawing.Color.FromArgb(8388608);
            nol_empatlima_fuel2.Text = "45";
            nol_empatlima_fuel2.Size = new System.Drawing.Size(60, 22);
            nol_empatlima_fuel2.Margin = new Padding(0, 0, 0, 0);
            nol_empatlima_fuel2.BackColor = Color.Transparent;
            nol_empatlima_fuel2.Cursor = Cursors.Hand;
            nol_empatlima_fuel2.Anchor = AnchorStyles.Top;
            nol_empatlima_fuel2.Click += new EventHandler(delegate (Object o, EventArgs a)
            {
                imp_fuel2_file.CurrentCell = null;
                if (nol_empatlima_fuel2.Checked)
                {
                    if (hitung1_fuel2_file < 6)
                    {
                        hitung1_fuel2_file = hitung1_fuel2_file + 1;

                    }
                    else
                        if (hitung1_fuel2_file == 6)
                    {
                        uncheck_fuel2_file();
                    }
                    arr1_fuel2_file[hitung1_fuel2_file] = "45";
                    implisit_fuel2_click_file(10);
                    pilih1_fuel2_file = 10;
                    tps_angka_fuel2_file.Text = "";
                    tps_angka_fuel2_file.Text = "45";
                    isi_tabel_fuel2_file();
                }
                else
                if (!nol_empatlima_fuel2.Checked)
                {
                    chart1_fuel2_file.Series[10].Enabled = false;
                    bool usik11 = false;
                    // The loop does not change hitung1_fuel2_file, so the scan's upper bound is
                    // fixed for the whole removal.
                    for (int i1 = 0; i1 < hitung1_fuel2_file; i1++)
                    {
                        if (arr1_fuel2_file[i1].Equals("45"))
                        {
                            arr1_fuel2_file[i1] = arr1_fuel2_file[i1 + 1];
                            usik11 = true;
                        }
                        if (usik11)
                        {
                            if (i1 < hitung1_fuel2_file)
                            {
                                arr1_fuel2_file[i1] = arr1_fuel2_file[i1 + 1];
                            }
                            else
                            {
                                if (i1 == hitung1_fuel2_file)
                                {
                                    arr1_fuel2_file[i1] = "";
                                }

                            }

                        }

                    }
                    for (int i2 = hitung1_fuel2_file; i2 <= 6; i2++)
                    {
                        arr1_fuel2_file[i2] = "";

                    }
                    usik11 = false;

                    // The decrement comes after the blanking loop. If it came first, blanking
                    // would start one slot lower and erase the entry just shifted into that slot.
                    hitung1_fuel2_file--;
                    tps_angka_fuel2_file.Text = arr1_fuel2_file[0];

                }
            });
            // Toggle index 11, value "50", at column 4 of row 1.
            nol_limapuluh_fuel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nol_limapuluh_fuel2.ForeColor = System.Drawing.Color.FromArgb(13408512);
            nol_limapuluh_fuel2.Text = "50";
            nol_limapuluh_fuel2.Size = new System.Drawing.Size(60, 22);
            nol_limapuluh_fuel2.Margin = new Padding(0, 0, 0, 0);
            nol_limapuluh_fuel2.BackColor = Color.Transparent;
            nol_limapuluh_fuel2.Cursor = Cursors.Hand;
            nol_limapuluh_fuel2.Anchor = AnchorStyles.Top;
            nol_limapuluh_fuel2.Click += new EventHandler(delegate (Object o, EventArgs a)
            {
                imp_fuel2_file.CurrentCell = null;
                // The add branch does not search arr1_fuel2_file, so a value already in the list
                // is appended again when this branch runs.
                if (nol_limapuluh_fuel2.Checked)
                {
                    if (hitung1_fuel2_file < 6)
                    {
                        hitung1_fuel2_file = hitung1_fuel2_file + 1;

                    }
                    else
                        if (hitung1_fuel2_file == 6)
                    {
                        uncheck_fuel2_file();
                    }
                    arr1_fuel2_file[hitung1_fuel2_file] = "50";
                    implisit_fuel2_click_file(11);
                    pilih1_fuel2_file = 11;
                    tps_angka_fuel2_file.Text = "";
                    tps_angka_fuel2_file.Text = "50";
                    isi_tabel_fuel2_file();
                }
                else
                if (!nol_limapuluh_fuel2.Checked)
                {
                    chart1_fuel2_file.Series[11].Enabled = false;
                    bool usik12 = false;
                    for (int i1 = 0; i1 < hitung1_fuel2_file; i1++)
                    {
                        // With "50" in slot 0 and the counter at 3, slots 0, 1 and 2 each take
                        // their right neighbour. The whole list moves left by one before slot 3 is
                        // blanked.
                        if (arr1_fuel2_file[i1].Equals("50"))
                        {
                            arr1_fuel2_file[i1] = arr1_fuel2_file[i1 + 1];
                            usik12 = true;
                        }
                        if (usik12)
                        {
                            if (i1 < hitung1_fuel2_file)
                            {
                                arr1_fuel2_file[i1] = arr1_fuel2_file[i1 + 1];
                            }
                            else
                            {
                                if (i1 == hitung1_fuel2_file)
                                {
                                    arr1_fuel2_file[i1] = "";
                                }

                            }

                        }

                    }
                    for (int i2 = hitung1_fuel2_file; i2 <= 6; i2++)
                    {
                        arr1_fuel2_file[i2] = "";

                    }
                    usik12 = false;

                    hitung1_fuel2_file--;
                    tps_angka_fuel2_file.Text = arr1_fuel2_file[0];

                }
            });
            // Toggle index 12, value "55", at column 5 of row 1.
            nol_limalima_fuel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nol_limalima_fuel2.ForeColor = System.Drawing.Color.FromArgb(8438015);
            nol_limalima_fuel2.Text = "55";
            nol_limalima_fuel2.Size = new System.Drawing.Size(60, 22);
            nol_limalima_fuel2.Margin = new Padding(0, 0, 0, 0);
            nol_limalima_fuel2.BackColor = Color.Transparent;
            nol_limalima_fuel2.Cursor = Cursors.Hand;
            nol_limalima_fuel2.Anchor = AnchorStyles.Top;
            nol_limalima_fuel2.Click += new EventHandler(delegate (Object o, EventArgs a)
            {
                imp_fuel2_file.CurrentCell = null;
                if (nol_limalima_fuel2.Checked)
                {
                    if (hitung1_fuel2_file < 6)
                    {
                        hitung1_fuel2_file = hitung1_fuel2_file + 1;

                    }
                    else
                        if (hitung1_fuel2_file == 6)
                    {
                        uncheck_fuel2_file();
                    }
                    // The counter and slots are shared by all 21 toggles, so the list keeps the
                    // order in which toggles were checked, whatever their values.
                    arr1_fuel2_file[hitung1_fuel2_file] = "55";
                    implisit_fuel2_click_file(12);
                    pilih1_fuel2_file = 12;
                    tps_angka_fuel2_file.Text = "";
                    tps_angka_fuel2_file.Text = "55";
                    isi_tabel_fuel2_file();
                }
                else
                if (!nol_limalima_fuel2.Checked)
                {
                    chart1_fuel2_file.Series[12].Enabled = false;
                    // The flag is local and starts false on every click, so a shift from one
                    // removal never carries into the next.
                    bool usik13 = false;
                    for (int i1 = 0; i1 < hitung1_fuel2_file; i1++)
                    {
                        if (arr1_fuel2_file[i1].Equals("55"))
                        {
                            arr1_fuel2_file[i1] = arr1_fuel2_file[i1 + 1];
                            usik13 = true;
                        }
                        if (usik13)
                        {
                            if (i1 < hitung1_fuel2_file)
                            {
                                arr1_fuel2_file[i1] = arr1_fuel2_file[i1 + 1];
                            }
                            else
                            {
                                if (i1 == hitung1_fuel2_file)
                                {
                                    arr1_fuel2_file[i1] = "";
                                }

                            }

                        }

                    }
                    // Blanking starts at the old count: with counter 3, slot 3 still holds its old
                    // value beside the copy now in slot 2 until this loop clears it.
                    for (int i2 = hitung1_fuel2_file; i2 <= 6; i2++)
                    {
                        arr1_fuel2_file[i2] = "";

                    }
                    usik13 = false;

                    hitung1_fuel2_file--;
                    tps_angka_fuel2_file.Text = arr1_fuel2_file[0];

                }
            });
            // Toggle index 13, value "60", the last cell of row 1.
            nol_enampuluh_fuel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nol_enampuluh_fuel2.ForeColor = System.Drawing.Color.FromArgb(10027263);
            nol_enampuluh_fuel2.Text = "60";
            nol_enampuluh_fuel2.Size = new System.Drawing.Size(60, 22);
            nol_enampuluh_fuel2.Margin = new Padding(0, 0, 0, 0);
            nol_enampuluh_fuel2.BackColor = Color.Transparent;
            nol_enampuluh_fuel2.Cursor = Cursors.Hand;
            nol_enampuluh_fuel2.Anchor = AnchorStyles.Top;
            nol_enampuluh_fuel2.Click += new EventHandler(delegate (Object o, EventArgs a)
            {
                imp_fuel2_file.CurrentCell = null;
                if (nol_enampuluh_fuel2.Checked)
                {
                    if (hitung1_fuel2_file < 6)
                    {
                        hitung1_fuel2_file = hitung1_fuel2_file + 1;

                    }
                    else
                        if (hitung1_fuel2_file == 6)
                    {
                        uncheck_fuel2_file();
                    }
                    // Checking "60" as the seventh entry (counter 5) fills slot 6. Checking it as
                    // the eighth (counter 6) goes through uncheck_fuel2_file first and then
                    // overwrites slot 6.
                    arr1_fuel2_file[hitung1_fuel2_file] = "60";
                    implisit_fuel2_click_file(13);
                    pilih1_fuel2_file = 13;
                    tps_angka_fuel2_file.Text = "";
                    tps_angka_fuel2_file.Text = "60";
                    isi_tabel_fuel2_file();
                }
                else
                if (!nol_enampuluh_fuel2.Checked)
                {
                    chart1_fuel2_file.Series[13].Enabled = false;
                    bool usik14 = false;
                    for (int i1 = 0; i1 < hitung1_fuel2_file; i1++)
                    {
                        // With counter 6 and "60" as the newest entry in slot 6, the scan of slots
                        // 0 to 5 finds no match. The blanking loop clears slot 6, and the counter
                        // becomes 5.
                        if (arr1_fuel2_file[i1].Equals("60"))
                        {
                            arr1_fuel2_file[i1] = arr1_fuel2_file[i1 + 1];
                            usik14 = true;
                        }
                        if (usik14)
                        {
                            if (i1 < hitung1_fuel2_file)
                            {
                                arr1_fuel2_file[i1] = arr1_fuel2_file[i1 + 1];
                            }
                            else
                            {
                                if (i1 == hitung1_fuel2_file)
                                {
                                    arr1_fuel2_file[i1] = "";
                                }

                            }

                        }

                    }
                    for (int i2 = hitung1_fuel2_file; i2 <= 6; i2++)
                    {
                        arr1_fuel2_file[i2] = "";

                    }
                    usik14 = false;

                    hitung1_fuel2_file--;
                    tps_angka_fuel2_file.Text = arr1_fuel2_file[0];

                }
            });
            // Toggle index 14, value "65", the first cell of row 2.
            nol_enamlima_fuel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nol_enamlima_fuel2.ForeColor = System.Drawing.Color.FromArgb(16737843);
            nol_enamlima_fuel2.Text = "65";
            nol_enamlima_fuel2.Size = new System.Drawing.Size(60, 22);
            nol_enamlima_fuel2.Margin = new Padding(0, 0, 0, 0);
            nol_enamlima_fuel2.BackColor = Color.Transparent;
            nol_enamlima_fuel2.Cursor = Cursors.Hand;
            nol_enamlima_fuel2.Anchor = AnchorStyles.Top;
            nol_enamlima_fuel2.Click += new EventHandler(delegate (Object o, EventArgs a)
            {
                imp_fuel2_file.CurrentCell = null;
                if (nol_enamlima_fuel2.Checked)
                {
                    if (hitung1_fuel2_file < 6)
                    {
                        hitung1_fuel2_file = hitung1_fuel2_file + 1;

                    }
                    else
                        if (hitung1_fuel2_file == 6)
                    {
                        uncheck_fuel2_file();
                    }
                    arr1_fuel2_file[hitung1_fuel2_file] = "65";
                    // implisit_fuel2_click_file receives 14 before pilih1_fuel2_file is assigned,
                    // so during that call pilih1_fuel2_file still holds the previous toggle's
                    // index.
                    implisit_fuel2_click_file(14);
                    pilih1_fuel2_file = 14;
                    tps_angka_fuel2_file.Text = "";
                    tps_angka_fuel2_file.Text = "65";
                    isi_tabel_fuel2_file();
                }
                else
                if (!nol_enamlima_fuel2.Checked)
                {
                    chart1_fuel2_file.Series[14].Enabled = false;
                    bool usik15 = false;
                    for (int i1 = 0; i1 < hitung1_fuel2_file; i1++)
                    {
                        // With counter 6 and "65" in slot 0, slots 0 to 5 each take their right
                        // neighbour and slot 6 is blanked, so six entries remain and the counter
                        // is 5.
                        if (arr1_fuel2_file[i1].Equals("65"))
                        {
                            arr1_fuel2_file[i1] = arr1_fuel2_file[i1 + 1];
                            usik15 = true;
                        }
                        if (usik15)
                        {
                            if (i1 < hitung1_fuel2_file)
                            {
                                arr1_fuel2_file[i1] = arr1_fuel2_file[i1 + 1];
                            }
                            else
                            {
                                if (i1 == hitung1_fuel2_file)
                                {
                                    arr1_fuel2_file[i1] = "";
                                }

                            }

                        }

                    }
                    for (int i2 = hitung1_fuel2_file; i2 <= 6; i2++)
                    {
                        arr1_fuel2_file[i2] = "";

                    }
                    usik15 = false;

                    hitung1_fuel2_file--;
                    tps_angka_fuel2_file.Text = arr1_fuel2_file[0];

                }
            });
            // Toggle index 15, value "70", at column 1 of row 2.
            nol_tujuhpuluh_fuel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nol_tujuhpuluh_fuel2.ForeColor = System.Drawing.Color.FromArgb(5329233);
            nol_tujuhpuluh_fuel2.Text = "70";
            nol_tujuhpuluh_fuel2.Size = new System.Drawing.Size(60, 22);
            nol_tujuhpuluh_fuel2.Margin = new Padding(0, 0, 0, 0);
            nol_tujuhpuluh_fuel2.BackColor = Color.Transparent;
            nol_tujuhpuluh_fuel2.Cursor = Cursors.Hand;
            nol_tujuhpuluh_fuel2.Anchor = AnchorStyles.Top;
            nol_tujuhpuluh_fuel2.Click += new EventHandler(delegate (Object o, EventArgs a)
            {
                imp_fuel2_file.CurrentCell = null;
                if (nol_tujuhpuluh_fuel2.Checked)
                {
                    if (hitung1_fuel2_file < 6)
                    {
                        hitung1_fuel2_file = hitung1_fuel2_file + 1;

                    }
                    else
                        if (hitung1_fuel2_file == 6)
                    {
                        uncheck_fuel2_file();
                    }
                    // At the limit, after uncheck_fuel2_file runs, slot 6 receives "70" and the
                    // readout shows "70", the newest entry. The removal branch instead shows slot
                    // 0.
                    arr1_fuel2_file[hitung1_fuel2_file] = "70";
                    implisit_fuel2_click_file(15);
                    pilih1_fuel2_file = 15;
                    tps_angka_fuel2_file.Text = "";
                    tps_angka_fuel2_file.Text = "70";
                    isi_tabel_fuel2_file();
                }
                else
                if (!nol_tujuhpuluh_fuel2.Checked)
                {
                    chart1_fuel2_file.Series[15].Enabled = false;
                    bool usik16 = false;
                    for (int i1 = 0; i1 < hitung1_fuel2_file; i1++)
                    {
                        if (arr1_fuel2_file[i1].Equals("70"))
                        {
                            arr1_fuel2_file[i1] = arr1_fuel2_file[i1 + 1];
                            usik16 = true;
                        }
                        if (usik16)
                        {
                            if (i1 < hitung1_fuel2_file)
                            {
                                arr1_fuel2_file[i1] = arr1_fuel2_file[i1 + 1];
                            }
                            else
                            {
                                if (i1 == hitung1_fuel2_file)
                                {
                                    arr1_fuel2_file[i1] = "";
                                }

                            }

                        }

                    }
                    for (int i2 = hitung1_fuel2_file; i2 <= 6; i2++)
                    {
                        arr1_fuel2_file[i2] = "";

                    }
                    usik16 = false;

                    hitung1_fuel2_file--;
                    // After "70" is removed, the readout switches from the last checked value to
                    // the oldest remaining entry in slot 0.
                    tps_angka_fuel2_file.Text = arr1_fuel2_file[0];

                }
            });
            // Toggle index 16, value "75", at column 2 of row 2.
            nol_tujuhlima_fuel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nol_tujuhlima_fuel2.ForeColor = System.Drawing.Color.FromArgb(12615680);
            nol_tujuhlima_fuel2.Text = "75";
            nol_tujuhlima_fuel2.Size = new System.Drawing.Size(60, 22);
            nol_tujuhlima_fuel2.Margin = new Padding(0, 0, 0, 0);
            nol_tujuhlima_fuel2.BackColor = Color.Transparent;
            nol_tujuhlima_fuel2.Cursor = Cursors.Hand;
            nol_tujuhlima_fuel2.Anchor = AnchorStyles.Top;
            nol_tujuhlima_fuel2.Click += new EventHandler(delegate (Object o, EventArgs a)
            {
                imp_fuel2_file.CurrentCell = null;
                if (nol_tujuhlima_fuel2.Checked)
                {
                    if (hitung1_fuel2_file < 6)
                    {
                        hitung1_fuel2_file = hitung1_fuel2_file + 1;

                    }
                    else
                        if (hitung1_fuel2_file == 6)
                    {
                        uncheck_fuel2_file();
                    }
                    arr1_fuel2_file[hitung1_fuel2_file] = "75";
                    implisit_fuel2_click_file(16);
                    pilih1_fuel2_file = 16;
                    tps_angka_fuel2_file.Text = "";
                    tps_angka_fuel2_file.Text = "75";
                    isi_tabel_fuel2_file();
                }
                else
                if (!nol_tujuhlima_fuel2.Checked)
                {
                    chart1_fuel2_file.Series[16].Enabled = false;
                    bool usik17 = false;
                    for (int i1 = 0; i1 < hitung1_fuel2_file; i1++)
                    {
                        // A match at slot i makes slots i through hitung1_fuel2_file - 1 each take
                        // their right neighbour. With counter 5 and "75" in slot 2, slots 2, 3 and
                        // 4 move, which is 5 - 2 copies.
                        if (arr1_fuel2_file[i1].Equals("75"))
                        {
                            arr1_fuel2_file[i1] = arr1_fuel2_file[i1 + 1];
                            usik17 = true;
                        }
                        if (usik17)
                        {
                            if (i1 < hitung1_fuel2_file)
                            {
                                arr1_fuel2_file[i1] = arr1_fuel2_file[i1 + 1];
                            }
                            else
                            {
                                if (i1 == hitung1_fuel2_file)
                                {
                                    arr1_fuel2_file[i1] = "";
                                }

                            }

                        }

                    }
                    for (int i2 = hitung1_fuel2_file; i2 <= 6; i2++)
                    {
                        arr1_fuel2_file[i2] = "";

                    }
                    usik17 = false;

                    hitung1_fuel2_file--;
                    tps_angka_fuel2_file.Text = arr1_fuel2_file[0];

                }
            });
            // Toggle index 17, value "80", at column 3 of row 2.
            nol_delapanpuluh_fuel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nol_delapanpuluh_fuel2.ForeColor = System.Drawing.Color.FromArgb(16744448);
            nol_delapanpuluh_fuel2.Text = "80";
            nol_delapanpuluh_fuel2.Size = new System.Drawing.Size(60, 22);
            nol_delapanpuluh_fuel2.Margin = new Padding(0, 0, 0, 0);
            nol_delapanpuluh_fuel2.BackColor = Color.Transparent;
            nol_delapanpuluh_fuel2.Cursor = Cursors.Hand;
            nol_delapanpuluh_fuel2.Anchor = AnchorStyles.Top;
            nol_delapanpuluh_fuel2.Click += new EventHandler(delegate (Object o, EventArgs a)
            {
                imp_fuel2_file.CurrentCell = null;
                if (nol_delapanpuluh_fuel2.Checked)
                {
                    if (hitung1_fuel2_file < 6)
                    {
                        hitung1_fuel2_file = hitung1_fuel2_file + 1;

                    }
                    else
                        if (hitung1_fuel2_file == 6)
                    {
                        uncheck_fuel2_file();
                    }
                    arr1_fuel2_file[hitung1_fuel2_file] = "80";
                    implisit_fuel2_click_file(17);
                    pilih1_fuel2_file = 17;
                    tps_angka_fuel2_file.Text = "";
                    tps_angka_fuel2_file.Text = "80";
                    isi_tabel_fuel2_file();
                }
                else
                if (!nol_delapanpuluh_fuel2.Checked)
                {
                    // Series[17] keeps its points; only its Enabled flag is cleared here.
                    chart1_fuel2_file.Series[17].Enabled = false;
                    bool usik18 = false;
                    for (int i1 = 0; i1 < hitung1_fuel2_file; i1++)
                    {
                        // A matching slot is written by its neighbour here and then written again
                        // with the same value by the shift step on the same pass.
                        if (arr1_fuel2_file[i1].Equals("80"))
                        {
                            arr1_fuel2_file[i1] = arr1_fuel2_file[i1 + 1];
                            usik18 = true;
                        }
                        if (usik18)
                        {
                            if (i1 < hitung1_fuel2_file)
                            {
                                arr1_fuel2_file[i1] = arr1_fuel2_file[i1 + 1];
                            }
                            else
                            {
                                if (i1 == hitung1_fuel2_file)
                                {
                                    arr1_fuel2_file[i1] = "";
                                }

                            }

                        }

                    }
                    for (int i2 = hitung1_fuel2_file; i2 <= 6; i2++)
                    {
                        arr1_fuel2_file[i2] = "";

                    }
                    usik18 = false;

                    hitung1_fuel2_file--;
                    tps_angka_fuel2_file.Text = arr1_fuel2_file[0];

                }
            });
            // Toggle index 18, value "85", at column 4 of row 2.
            nol_delapanlima_fuel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nol_delapanlima_fuel2.ForeColor = System.Drawing.Color.FromArgb(6710784);
            nol_delapanlima_fuel2.Text = "85";
            nol_delapanlima_fuel2.Size = new System.Drawing.Size(60, 22);
            nol_delapanlima_fuel2.Margin = new Padding(0, 0, 0, 0);
            nol_delapanlima_fuel2.BackColor = Color.Transparent;
            nol_delapanlima_fuel2.Cursor = Cursors.Hand;
            nol_delapanlima_fuel2.Anchor = AnchorStyles.Top;
            nol_delapanlima_fuel2.Click += new EventHandler(delegate (Object o, EventArgs a)
            {
                imp_fuel2_file.CurrentCell = null;
                if (nol_delapanlima_fuel2.Checked)
                {
                    if (hitung1_fuel2_file < 6)
                    {
                        hitung1_fuel2_file = hitung1_fuel2_file + 1;

                    }
                    else
                        if (hitung1_fuel2_file == 6)
                    {
                        uncheck_fuel2_file();
                    }
                    arr1_fuel2_file[hitung1_fuel2_file] = "85";
                    implisit_fuel2_click_file(18);
                    pilih1_fuel2_file = 18;
                    tps_angka_fuel2_file.Text = "";
                    tps_angka_fuel2_file.Text = "85";
                    isi_tabel_fuel2_file();
                }
                else
                if (!nol_delapanlima_fuel2.Checked)
                {
                    chart1_fuel2_file.Series[18].Enabled = false;
                    bool usik19 = false;
                    for (int i1 = 0; i1 < hitung1_fuel2_file; i1++)
                    {
                        // Example with counter 4 and slots "0","5","85","90","100": slot 2 takes
                        // "90" and slot 3 takes "100", and slots 4 to 6 are blanked. The list
                        // becomes "0","5","90","100" with the counter at 3.
                        if (arr1_fuel2_file[i1].Equals("85"))
                        {
                            arr1_fuel2_file[i1] = arr1_fuel2_file[i1 + 1];
                            usik19 = true;
                        }
                        if (usik19)
                        {
                            if (i1 < hitung1_fuel2_file)
                            {
                                arr1_fuel2_file[i1] = arr1_fuel2_file[i1 + 1];
                            }
                            else
                            {
                                if (i1 == hitung1_fuel2_file)
                                {
                                    arr1_fuel2_file[i1] = "";
                                }

                            }

                        }

                    }
                    for (int i2 = hitung1_fuel2_file; i2 <= 6; i2++)
                    {
                        arr1_fuel2_file[i2] = "";

                    }
                    usik19 = false;

                    hitung1_fuel2_file--;
                    tps_angka_fuel2_file.Text = arr1_fuel2_file[0];

                }
            });
            // Toggle index 19, value "90", at column 5 of row 2.
            nol_sembilanpuluh_fuel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nol_sembilanpuluh_fuel2.ForeColor = System.Drawing.Color.FromArgb(26214);
            nol_sembilanpuluh_fuel2.Text = "90";
            nol_sembilanpuluh_fuel2.Size = new System.Drawing.Size(60, 22);
            nol_sembilanpuluh_fuel2.Margin = new Padding(0, 0, 0, 0);
            nol_sembilanpuluh_fuel2.BackColor = Color.Transparent;
            nol_sembilanpuluh_fuel2.Cursor = Cursors.Hand;
            nol_sembilanpuluh_fuel2.Anchor = AnchorStyles.Top;
            nol_sembilanpuluh_fuel2.Click += new EventHandler(delegate (Object o, EventArgs a)
            {
                imp_fuel2_file.CurrentCell = null;
                if (nol_sembilanpuluh_fuel2.Checked)
                {
                    if (hitung1_fuel2_file < 6)
                    {
                        hitung1_fuel2_file = hitung1_fuel2_file + 1;

                    }
                    else
                        if (hitung1_fuel2_file == 6)
                    {
                        uncheck_fuel2_file();
                    }
                    // "90" goes into the slot just after the previous newest entry, and the
                    // readout then shows "90" rather than slot 0.
                    arr1_fuel2_file[hitung1_fuel2_file] = "90";
                    implisit_fuel2_click_file(19);
                    pilih1_fuel2_file = 19;
                    tps_angka_fuel2_file.Text = "";
                    tps_angka_fuel2_file.Text = "90";
                    isi_tabel_fuel2_file();
                }
                else
                if (!nol_sembilanpuluh_fuel2.Checked)
                {
                    // Series[19] corresponds to dgv_live row 19 in the Save loop.
                    chart1_fuel2_file.Series[19].Enabled = false;
                    bool usik20 = false;
                    for (int i1 = 0; i1 < hitung1_fuel2_file; i1++)
                    {
                        if (arr1_fuel2_file[i1].Equals("90"))
                        {
                            arr1_fuel2_file[i1] = arr1_fuel2_file[i1 + 1];
                            usik20 = true;
                        }
                        if (usik20)
                        {
                            if (i1 < hitung1_fuel2_file)
                            {
                                arr1_fuel2_file[i1] = arr1_fuel2_file[i1 + 1];
                            }
                            else
                            {
                                if (i1 == hitung1_fuel2_file)
                                {
                                    arr1_fuel2_file[i1] = "";
                                }

                            }

                        }

                    }
                    for (int i2 = hitung1_fuel2_file; i2 <= 6; i2++)
                    {
                        arr1_fuel2_file[i2] = "";

                    }
                    usik20 = false;

                    hitung1_fuel2_file--;
                    tps_angka_fuel2_file.Text = arr1_fuel2_file[0];

                }
            });
            // Toggle index 20, value "100", the last cell of row 2. "100" fills the readout's
            // three-character MaxLength exactly.
            nol_seratus_fuel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            nol_seratus_fuel2.ForeColor = System.Drawing.Color.FromArgb(8453888);
            nol_seratus_fuel2.Text = "100";
            nol_seratus_fuel2.Size = new System.Drawing.Size(60, 22);
            nol_seratus_fuel2.Margin = new Padding(0, 0, 0, 0);
            nol_seratus_fuel2.BackColor = Color.Transparent;
            nol_seratus_fuel2.Cursor = Cursors.Hand;
            nol_seratus_fuel2.Anchor = AnchorStyles.Top;
            nol_seratus_fuel2.Click += new EventHandler(delegate (Object o, EventArgs a)
            {
                imp_fuel2_file.CurrentCell = null;
                if (nol_seratus_fuel2.Checked)
                {
                    if (hitung1_fuel2_file < 6)
                    {
                        hitung1_fuel2_file = hitung1_fuel2_file + 1;

                    }
                    else
                        if (hitung1_fuel2_file == 6)
                    {
                        uncheck_fuel2_file();
                    }
                    // Index 20 is the highest toggle index and the last series created below.
                    arr1_fuel2_file[hitung1_fuel2_file] = "100";
                    implisit_fuel2_click_file(20);
                    pilih1_fuel2_file = 20;
                    tps_angka_fuel2_file.Text = "";
                    tps_angka_fuel2_file.Text = "100";
                    isi_tabel_fuel2_file();
                }
                else
                if (!nol_seratus_fuel2.Checked)
                {
                    // Series[20] is the last series, and dgv_live row 20 is the last row Save
                    // writes.
                    chart1_fuel2_file.Series[20].Enabled = false;
                    bool usik21 = false;
                    for (int i1 = 0; i1 < hitung1_fuel2_file; i1++)
                    {
                        if (arr1_fuel2_file[i1].Equals("100"))
                        {
                            arr1_fuel2_file[i1] = arr1_fuel2_file[i1 + 1];
                            usik21 = true;
                        }
                        if (usik21)
                        {
                            if (i1 < hitung1_fuel2_file)
                            {
                                arr1_fuel2_file[i1] = arr1_fuel2_file[i1 + 1];
                            }
                            else
                            {
                                if (i1 == hitung1_fuel2_file)
                                {
                                    arr1_fuel2_file[i1] = "";
                                }

                            }

                        }

                    }
                    for (int i2 = hitung1_fuel2_file; i2 <= 6; i2++)
                    {
                        arr1_fuel2_file[i2] = "";

                    }
                    usik21 = false;

                    hitung1_fuel2_file--;
                    tps_angka_fuel2_file.Text = arr1_fuel2_file[0];

                }
            });

            // Row 0 gets values 0 to 25, row 1 gets 30 to 60 and row 2 gets 65 to 100. Each toggle
            // sits in column (toggle index mod 7).
            tabel_implutF2.Controls.Add(nol_fuel2, 0, 0);
            tabel_implutF2.Controls.Add(nol_dua_fuel2, 1, 0);
            tabel_implutF2.Controls.Add(nol_lima_fuel2, 2, 0);
            tabel_implutF2.Controls.Add(nol_sepuluh_fuel2, 3, 0);
            tabel_implutF2.Controls.Add(nol_limabelas_fuel2, 4, 0);
            tabel_implutF2.Controls.Add(nol_duapuluh_fuel2, 5, 0);
            tabel_implutF2.Controls.Add(nol_dualima_fuel2, 6, 0);
            tabel_implutF2.Controls.Add(nol_tigapuluh_fuel2, 0, 1);
            tabel_implutF2.Controls.Add(nol_tigalima_fuel2, 1, 1);
            tabel_implutF2.Controls.Add(nol_empatpuluh_fuel2, 2, 1);
            tabel_implutF2.Controls.Add(nol_empatlima_fuel2, 3, 1);
            tabel_implutF2.Controls.Add(nol_limapuluh_fuel2, 4, 1);
            tabel_implutF2.Controls.Add(nol_limalima_fuel2, 5, 1);
            tabel_implutF2.Controls.Add(nol_enampuluh_fuel2, 6, 1);
            tabel_implutF2.Controls.Add(nol_enamlima_fuel2, 0, 2);
            tabel_implutF2.Controls.Add(nol_tujuhpuluh_fuel2, 1, 2);
            tabel_implutF2.Controls.Add(nol_tujuhlima_fuel2, 2, 2);
            tabel_implutF2.Controls.Add(nol_delapanpuluh_fuel2, 3, 2);
            tabel_implutF2.Controls.Add(nol_delapanlima_fuel2, 4, 2);
            tabel_implutF2.Controls.Add(nol_sembilanpuluh_fuel2, 5, 2);
            tabel_implutF2.Controls.Add(nol_seratus_fuel2, 6, 2);

            kanan_atas_besar.Controls.Add(tabel_implutF2, 0, 0);
            // kanan_atas_besar fills the 80-pixel bottom-right cell, so the three toggle rows
            // share that height.
            isi_implisit_fuel2_file.Controls.Add(kanan_atas_besar, 1, 1);
            // The title label is docked into the 30-pixel row 0 of the outer editor panel.
            Label lab = new Label();
            lab.Text = "FUEL CORRECTION EDITING";
            lab.Margin = new Padding(0, 0, 0, 0);
            lab.BackColor = Color.Chartreuse;
            lab.ForeColor = Color.Black;
            lab.TextAlign = ContentAlignment.MiddleCenter;
            lab.Font = new Font("Arial", 16, FontStyle.Bold);
            lab.Dock = DockStyle.Fill;
            menu_besar_implisit_fuel2_file.Controls.Add(lab, 0, 0);
            // kanan_atas_fuel2_file is a one-cell panel with a white background that holds the
            // chart.
            kanan_atas_fuel2_file.Dock = DockStyle.Fill;
            kanan_atas_fuel2_file.BackColor = Color.White;
            kanan_atas_fuel2_file.ColumnCount = 1;
            kanan_atas_fuel2_file.RowCount = 1;
            kanan_atas_fuel2_file.Margin = new Padding(0, 0, 0, 0);
            kanan_atas_fuel2_file.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            kanan_atas_fuel2_file.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));

            // tabel_button stacks SAVE and CANCEL in two equal rows inside the 15 percent column.
            TableLayoutPanel tabel_button = new TableLayoutPanel();
            tabel_button.Dock = DockStyle.Fill;
            tabel_button.ColumnCount = 1;
            tabel_button.RowCount = 2;
            tabel_button.Margin = new Padding(0, 0, 0, 0);
            tabel_button.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tabel_button.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tabel_button.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 50F));

            Button save = new Button();
            save.Name = "save";
            save.Size = new Size(50, 25);
            save.BackColor = SystemColors.Control;
            save.ForeColor = Color.Black;
            save.Margin = new Padding(2, 2, 2, 2);
            save.Font = new Font("Microsoft Sans Serif", 10, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Dock Fill inside its table cell overrides the 50 by 25 Size set above.
            save.Dock = DockStyle.Fill;
            save.Text = "SAVE";
            // SAVE first copies the chart into dgv_live and then changes the layout. If a cell
            // fails to parse, the exception leaves the layout change undone.
            save.Click += new EventHandler(delegate (Object o, EventArgs a)
            {
                // Steps X from 1000 to 16000 by 250, giving 61 values, the same X positions the
                // series points are created with below. The outer loop walks columns and the inner
                // loop rows 0 to 20.
                for (int i1 = 1000; i1 <= 16000; i1 = i1 + 250)
                {
                    for (int i2 = 0; i2 < 21; i2++)
                    {
                        // Maps X to a point and column index. 6 * 250 is exactly 1500, so each
                        // step adds one and the integer division never truncates. X 1000 gives
                        // 6000 / 1500 - 4 = 0, X 1250 gives 1, and X 16000 gives 96000 / 1500 - 4
                        // = 60, the last of 61 columns.
                        int sel_fuel = ((6 * i1) / 1500) - 4;
                        // Math.Round rounds half to even by default, so a point at 12.5 becomes 12
                        // and one at 13.5 becomes 14. The result is a whole-number double.
                        double val_fuel = Math.Round(chart1_fuel2_file.Series[i2].Points[sel_fuel].YValues[0]);
                        // The cell text must parse as an Int32. A null value makes ToString throw,
                        // and text such as "12.5" or "" makes Convert.ToInt32 throw; either stops
                        // the loop with earlier cells already written. Values written by this loop
                        // are whole doubles, which format as "12" or "-7" and parse back.
                        int val_fuell = Convert.ToInt32(dgv_live.Rows[i2].Cells[sel_fuel].Value.ToString());
                        // The int is widened to double for the comparison. A cell of "10" against
                        // a rounded point of 11 differs, so that cell turns orange; "12" against
                        // 12 leaves its colour as it was.
                        if (val_fuell != val_fuel)
                        {
                            dgv_live.Rows[i2].Cells[((6 * i1) / 1500) - 4].Style.ForeColor = Color.Orange;
                        }
                        // Every cell of the 21 by 61 block is overwritten, whether or not its
                        // series is enabled or its value changed.
                        dgv_live.Rows[i2].Cells[sel_fuel].Value = val_fuel;
                    }
                }

                // exit_map picks which of rows 0 and 1 gets the full height; any value other than
                // 1 selects row 1.
                if (exit_map == 1)
                {
                    // RowStyles entries are replaced by index, so tableLayoutPanel13 must already
                    // hold at least seven. Setting row 3, which holds this editor, to 0 percent is
                    // what takes the editor off screen.
                    tableLayoutPanel13.RowStyles[0] = new RowStyle(System.Windows.Forms.SizeType.Percent, 100F);
                    tableLayoutPanel13.RowStyles[1] = new RowStyle(System.Windows.Forms.SizeType.Percent, 0F);
                    tableLayoutPanel13.RowStyles[2] = new RowStyle(System.Windows.Forms.SizeType.Percent, 0F);
                    tableLayoutPanel13.RowStyles[3] = new RowStyle(System.Windows.Forms.SizeType.Percent, 0F);
                    tableLayoutPanel13.RowStyles[4] = new RowStyle(System.Windows.Forms.SizeType.Percent, 0F);
                    tableLayoutPanel13.RowStyles[5] = new RowStyle(System.Windows.Forms.SizeType.Percent, 0F);
                    tableLayoutPanel13.RowStyles[6] = new RowStyle(System.Windows.Forms.SizeType.Percent, 0F);
                }
                else
                {
                    // Same sizing with row 1 at 100 percent instead of row 0. Rows 2 to 6 stay
                    // collapsed in both cases.
                    tableLayoutPanel13.RowStyles[0] = new RowStyle(System.Windows.Forms.SizeType.Percent, 0F);
                    tableLayoutPanel13.RowStyles[1] = new RowStyle(System.Windows.Forms.SizeType.Percent, 100F);
                    tableLayoutPanel13.RowStyles[2] = new RowStyle(System.Windows.Forms.SizeType.Percent, 0F);
                    tableLayoutPanel13.RowStyles[3] = new RowStyle(System.Windows.Forms.SizeType.Percent, 0F);
                    tableLayoutPanel13.RowStyles[4] = new RowStyle(System.Windows.Forms.SizeType.Percent, 0F);
                    tableLayoutPanel13.RowStyles[5] = new RowStyle(System.Windows.Forms.SizeType.Percent, 0F);
                    tableLayoutPanel13.RowStyles[6] = new RowStyle(System.Windows.Forms.SizeType.Percent, 0F);
                }

            });
            // CANCEL sits under SAVE in the right-hand strip, with the same size, font and fill
            // docking.
            Button cancel = new Button();
            cancel.Name = "cancel";
            cancel.Size = new Size(50, 25);
            cancel.BackColor = SystemColors.Control;
            cancel.ForeColor = Color.Black;
            cancel.Margin = new Padding(2, 2, 2, 2);
            cancel.Font = new Font("Microsoft Sans Serif", 10, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cancel.Dock = DockStyle.Fill;
            cancel.Text = "CANCEL";
            // Cancel applies the same row sizing as Save without touching dgv_live. Chart changes
            // stay in the series and reach the table only through a later Save.
            cancel.Click += new EventHandler(delegate (Object o, EventArgs a)
            {
                if (exit_map == 1)
                {
                    tableLayoutPanel13.RowStyles[0] = new RowStyle(System.Windows.Forms.SizeType.Percent, 100F);
                    tableLayoutPanel13.RowStyles[1] = new RowStyle(System.Windows.Forms.SizeType.Percent, 0F);
                    tableLayoutPanel13.RowStyles[2] = new RowStyle(System.Windows.Forms.SizeType.Percent, 0F);
                    tableLayoutPanel13.RowStyles[3] = new RowStyle(System.Windows.Forms.SizeType.Percent, 0F);
                    tableLayoutPanel13.RowStyles[4] = new RowStyle(System.Windows.Forms.SizeType.Percent, 0F);
                    tableLayoutPanel13.RowStyles[5] = new RowStyle(System.Windows.Forms.SizeType.Percent, 0F);
                    tableLayoutPanel13.RowStyles[6] = new RowStyle(System.Windows.Forms.SizeType.Percent, 0F);
                }
                else
                {
                    tableLayoutPanel13.RowStyles[0] = new RowStyle(System.Windows.Forms.SizeType.Percent, 0F);
                    tableLayoutPanel13.RowStyles[1] = new RowStyle(System.Windows.Forms.SizeType.Percent, 100F);
                    tableLayoutPanel13.RowStyles[2] = new RowStyle(System.Windows.Forms.SizeType.Percent, 0F);
                    tableLayoutPanel13.RowStyles[3] = new RowStyle(System.Windows.Forms.SizeType.Percent, 0F);
                    tableLayoutPanel13.RowStyles[4] = new RowStyle(System.Windows.Forms.SizeType.Percent, 0F);
                    tableLayoutPanel13.RowStyles[5] = new RowStyle(System.Windows.Forms.SizeType.Percent, 0F);
                    tableLayoutPanel13.RowStyles[6] = new RowStyle(System.Windows.Forms.SizeType.Percent, 0F);
                }
            });

            // SAVE takes the upper half and CANCEL the lower half of the 15 percent strip.
            tabel_button.Controls.Add(save, 0, 0);
            tabel_button.Controls.Add(cancel, 0, 1);

            kanan_atas_besar.Controls.Add(tabel_button, 1, 0);
            // initializeGraphDataBindingList1_fuel2_file runs with 720 before chart1_fuel2_file is
            // replaced by the new Chart below.
            initializeGraphDataBindingList1_fuel2_file(720);

            // The chart field is assigned here, after the toggle and Save handlers were attached.
            // Those delegates read chart1_fuel2_file when clicked, so they reach this new chart
            // and its 21 series, not an instance the field held earlier.
            chart1_fuel2_file = new System.Windows.Forms.DataVisualization.Charting.Chart();
            chart1_fuel2_file.Location = new System.Drawing.Point(0, 0);
            chart1_fuel2_file.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chart1_fuel2_file.Margin = new Padding(0, 0, 0, 0);

            // A single chart area named "0", reached afterwards as ChartAreas[0].
            chart1_fuel2_file.ChartAreas.Add("0");                
                // X runs from 750 to 16000 in 250 steps, one grid step left of the first point at
                // 1000, so that point is not drawn on the left edge.
                chart1_fuel2_file.ChartAreas[0].AxisX.Minimum = 750;
                chart1_fuel2_file.ChartAreas[0].AxisX.Maximum = 16000;
                chart1_fuel2_file.ChartAreas[0].AxisX.Interval = 250;
                chart1_fuel2_file.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.White;
                chart1_fuel2_file.ChartAreas[0].AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dash;
                // Y spans -100 to 100 with gridlines every 20.
                chart1_fuel2_file.ChartAreas[0].AxisY.Minimum = -100;
                chart1_fuel2_file.ChartAreas[0].AxisY.Maximum = 100;
                chart1_fuel2_file.ChartAreas[0].AxisY.Interval = 20;
                chart1_fuel2_file.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.White;
                chart1_fuel2_file.ChartAreas[0].AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dash;
                // InnerPlotPosition values are percentages of the chart area. The plot starts 4
                // percent from the left and 1 percent from the top and takes 95 by 90 percent,
                // leaving room for the axis labels.
                chart1_fuel2_file.ChartAreas[0].InnerPlotPosition.X = 4;
                chart1_fuel2_file.ChartAreas[0].InnerPlotPosition.Y = 1;
                chart1_fuel2_file.ChartAreas[0].InnerPlotPosition.Height = 90;
                chart1_fuel2_file.ChartAreas[0].InnerPlotPosition.Width = 95;
                chart1_fuel2_file.ChartAreas[0].BackColor = Color.White;

            // Creates series 0 to 20 in index order, so Series[n] matches toggle index n and row n
            // of the Save loop.
            for (int i1 = 0; i1 < 21; i1++)
            {
                // The series are named "0" to "20", but this method reaches them by position.
                chart1_fuel2_file.Series.Add(Convert.ToString(i1));
                chart1_fuel2_file.Series[i1].MarkerStyle = MarkerStyle.Cross;
                chart1_fuel2_file.Series[i1].ChartType = SeriesChartType.Line;
                chart1_fuel2_file.Series[i1].BorderWidth = 2;
                 // Adds 61 points at X = 1000, 1250, ... 16000 in ascending order. Point index k
                 // is at X = 1000 + 250k, the same index the Save loop computes as sel_fuel.
                 for (double i4 = 1000; i4 <= 16000; i4 = i4 + 250)
                 {
                     // The starting Y is the series index plus 50, so series 0 begins flat at 50
                     // and series 20 at 70, inside the -100 to 100 axis.
                     chart1_fuel2_file.Series[i1].Points.AddXY(i4, (i1 + 50));
                 }
                 chart1_fuel2_file.Series[i1].IsVisibleInLegend = false;
                // All series start disabled and out of the legend. The unchecked branches disable
                // them again, and nothing in this method enables them.
                chart1_fuel2_file.Series[i1].Enabled = false;
            }

            // Each series gets its own RGB colour by index after creation.
            chart1_fuel2_file.Series[0].Color = Color.FromArgb(255, 0, 0);
            chart1_fuel2_file.Series[1].Color = Color.FromArgb(255, 162, 0);
            chart1_fuel2_file.Series[2].Color = Color.FromArgb(255, 255, 0);
            chart1_fuel2_file.Series[3].Color = Color.FromArgb(0, 255, 255);
            chart1_fuel2_file.Series[4].Color = Color.FromArgb(255, 0, 255);
            chart1_fuel2_file.Series[5].Color = Color.FromArgb(0, 0, 0);
            chart1_fuel2_file.Series[6].Color = Color.FromArgb(0, 0, 255);
            chart1_fuel2_file.Series[7].Color = Color.FromArgb(0, 255, 0);
            chart1_fuel2_file.Series[8].Color = Color.FromArgb(105, 184, 146);
            chart1_fuel2_file.Series[9].Color = Color.FromArgb(107, 116, 118);
            chart1_fuel2_file.Series[10].Color = Color.FromArgb(128, 0, 0);
            chart1_fuel2_file.Series[11].Color = Color.FromArgb(204, 153, 0);
            chart1_fuel2_file.Series[12].Color = Color.FromArgb(128, 192, 255);
            chart1_fuel2_file.Series[13].Color = Color.FromArgb(153, 0, 255);
            chart1_fuel2_file.Series[14].Color = Color.FromArgb(255, 102, 51);
            chart1_fuel2_file.Series[15].Color = Color.FromArgb(81, 81, 81);
            chart1_fuel2_file.Series[16].Color = Color.FromArgb(192, 128, 0);
            chart1_fuel2_file.Series[17].Color = Color.FromArgb(255, 128, 0);
            chart1_fuel2_file.Series[18].Color = Color.FromArgb(102, 102, 0);
            chart1_fuel2_file.Series[19].Color = Color.FromArgb(0, 102, 102);
            chart1_fuel2_file.Series[20].Color = Color.FromArgb(128, 255, 0);
            // Mouse down, move and up handlers are attached to the chart. Whatever Y values the
            // series hold when SAVE is clicked are what it copies.
            chart1_fuel2_file.MouseDown += new MouseEventHandler(chart_MouseDown1_fuel2_file);
            chart1_fuel2_file.MouseUp += new MouseEventHandler(chart_MouseUp1_fuel2_file);
            chart1_fuel2_file.MouseMove += new MouseEventHandler(chart_MouseMove1_fuel2_file);

            // The chart fills the single 100 percent cell of kanan_atas_fuel2_file. With all four
            // anchors set inside a TableLayoutPanel cell, it stretches with that cell.
            kanan_atas_fuel2_file.Controls.Add(chart1_fuel2_file, 0, 0);
            // kanan_atas_fuel2_file goes in cell (1,0), the large top-right area beside the grid
            // control.
            isi_implisit_fuel2_file.Controls.Add(kanan_atas_fuel2_file, 1, 0);
        }
        #endregion
    }
}
