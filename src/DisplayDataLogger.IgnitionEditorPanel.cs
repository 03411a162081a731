/*
 * Builds the first file's ignition-timing editor in code and wires its behavior: a header, a grid,
 * a TPS box, 21 colored toggles for TPS values 0 to 100, a 21-series chart and Save/Cancel
 * buttons, placed hidden in row 5 of tableLayoutPanel13. Checking a toggle pushes its text into
 * arr_file1, indexed by hitung_file1, sets pilih_file1 to the toggle's index and calls
 * implisit_ignition_file1_click and isi_tabel1_file1. Unchecking disables the toggle's series and
 * removes its text. Save copies every chart point into dgv_live_ig, marking changed cells orange,
 * then Save or Cancel collapses the editor row. The chart is built last and reached through its
 * field.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml.Linq;
using MoreLinq;
using System.Globalization;

namespace Tortabex
{
    public partial class DisplayDataLogger : Form
    {
        /// <summary>
        /// Configures fields that must already hold instances, such as the two editor panels,
        /// tps_angka_file1 and the 21 toggles, rather than creating them. Every handler is attached
        /// with +=, so a second call would attach each handler again and add the same controls to
        /// their panels a second time, while chart_file1 alone would be replaced by a fresh Chart.
        /// </summary>
        private void implisit_ignition_file1()
        {
            // Outer container of the editor. Row 0 is a fixed 30-pixel band for the title label
            // added near the end of the method. Row 1 takes all remaining height and receives the
            // body panel configured next.
            menu_besar_implisit_ignition_file1.Name = "menu_besar_implisit_ignition_file1";
            menu_besar_implisit_ignition_file1.Dock = DockStyle.Fill;
            menu_besar_implisit_ignition_file1.Margin = new Padding(0, 0, 0, 0);
            menu_besar_implisit_ignition_file1.BackColor = Color.White;
            menu_besar_implisit_ignition_file1.ColumnCount = 1;
            menu_besar_implisit_ignition_file1.RowCount = 2;
            menu_besar_implisit_ignition_file1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30));
            menu_besar_implisit_ignition_file1.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            // Starts hidden, and nothing in this method sets Visible back to true; the Save and
            // Cancel handlers further down only change row heights of tableLayoutPanel13.
            menu_besar_implisit_ignition_file1.Visible = false;

            // Body of the editor as a 2×2 grid: column 0 is a fixed 140 pixels wide and row 1 a
            // fixed 80 pixels tall. The cells end up as (0,0) imp_ign_file1, (0,1) the TPS entry
            // row, (1,0) the holder that receives the chart, and (1,1) the toggle grid with the
            // Save and Cancel buttons.
            isi_implisit_ignition_file1.Name = "isi_implisit_ignition_file1";
            isi_implisit_ignition_file1.Dock = DockStyle.Fill;
            isi_implisit_ignition_file1.Margin = new Padding(0, 0, 0, 0);
            isi_implisit_ignition_file1.BackColor = Color.Transparent;
            isi_implisit_ignition_file1.ColumnCount = 2;
            isi_implisit_ignition_file1.RowCount = 2;
            isi_implisit_ignition_file1.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            isi_implisit_ignition_file1.RowStyles.Add(new RowStyle(SizeType.Absolute, 80));
            isi_implisit_ignition_file1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140));

            // TPS entry row. The "TPS" label gets the 40% column and a nested panel with the text
            // box and the percent sign gets the 60% column.
            TableLayoutPanel baris1_isi_implisit_ignition_file1 = new TableLayoutPanel();
            baris1_isi_implisit_ignition_file1.Dock = DockStyle.Fill;
            baris1_isi_implisit_ignition_file1.ColumnCount = 2;
            baris1_isi_implisit_ignition_file1.RowCount = 1;
            baris1_isi_implisit_ignition_file1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40));
            baris1_isi_implisit_ignition_file1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60));

            // Inner 70/30 split: the TPS text box on the left and the "%" label on the right, both
            // anchored to the right edge of their cells.
            TableLayoutPanel isi_baris1_isi_implisit_ignition_file1 = new TableLayoutPanel();
            isi_baris1_isi_implisit_ignition_file1.Dock = DockStyle.Fill;
            isi_baris1_isi_implisit_ignition_file1.ColumnCount = 2;
            isi_baris1_isi_implisit_ignition_file1.RowCount = 1;
            isi_baris1_isi_implisit_ignition_file1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 70));
            isi_baris1_isi_implisit_ignition_file1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30));

            Label tabel_tps = new Label();
            tabel_tps.BackColor = Color.Transparent;
            tabel_tps.Name = "tps";
            tabel_tps.Text = "TPS";
            tabel_tps.Font = new Font("Arial", 15, FontStyle.Regular);
            tabel_tps.Margin = new Padding(0, 0, 0, 0);
            tabel_tps.Anchor = AnchorStyles.Left;

            // Shows the TPS text of the toggle just checked. Each add path in the toggle handlers
            // writes that toggle's text here. After a removal it shows whatever arr_file1[0]
            // holds.
            tps_angka_file1.Name = "tps_angka_file1"; tps_angka_file1.Text = "1000";
            tps_angka_file1.BackColor = SystemColors.Control; tps_angka_file1.Font = new Font("Arial", 15, FontStyle.Regular);
            tps_angka_file1.Margin = new Padding(0, 0, 0, 0); tps_angka_file1.Anchor = AnchorStyles.Right;

            // Three characters fit the longest toggle text, "100". MaxLength limits what the user
            // types, not values assigned to Text in code.
            tps_angka_file1.MaxLength = 3;
            // KeyPress goes to tps_angka_KeyPress, named without the _file1 suffix, while
            // TextChanged goes to tps_angka_file1_TextChanged. Each add path in the toggle
            // handlers assigns Text twice and so raises this TextChanged at least once per click.
            tps_angka_file1.KeyPress += new KeyPressEventHandler(tps_angka_KeyPress);
            tps_angka_file1.TextChanged += new EventHandler(tps_angka_file1_TextChanged);

            Label persen = new Label();
            persen.Name = "tps_angka"; persen.Text = "%"; persen.BackColor = Color.Transparent; persen.Font = new Font("Arial", 15, FontStyle.Regular);
            persen.Margin = new Padding(0, 0, 0, 0); persen.Anchor = AnchorStyles.Right;

            isi_baris1_isi_implisit_ignition_file1.Controls.Add(tps_angka_file1, 0, 0); isi_baris1_isi_implisit_ignition_file1.Controls.Add(persen, 1, 0);
            // The label goes in column 0 and the nested box panel in column 1. The whole row then
            // lands in body cell (0,1), the corner that is 140 pixels wide and 80 pixels tall.
            baris1_isi_implisit_ignition_file1.Controls.Add(tabel_tps, 0, 0); baris1_isi_implisit_ignition_file1.Controls.Add(isi_baris1_isi_implisit_ignition_file1, 1, 0);
            isi_implisit_ignition_file1.Controls.Add(baris1_isi_implisit_ignition_file1, 0, 1);
            // The body goes in row 1 of the outer container, under the title band that is added to
            // row 0 later on.
            menu_besar_implisit_ignition_file1.Controls.Add(isi_implisit_ignition_file1, 0, 1);

            //penampakan pada tabel utama file 1
            tableLayoutPanel13.Controls.Add(menu_besar_implisit_ignition_file1, 0, 5);

            // Runs before imp_ign_file1 is placed in body cell (0,0) on the next step. The 31
            // passed here equals the number of points each chart series receives below, x from
            // 1000 to 16000 in steps of 500.
            implisit_ign_file1(31, 1);

            // imp_ign_file1 fills the large top-left cell. Every toggle handler sets its
            // CurrentCell to null as its first step, so no cell stays current while the selection
            // changes.
            isi_implisit_ignition_file1.Controls.Add(imp_ign_file1, 0, 0);


            // Bottom-right part of the body. 85% holds the 7×3 toggle grid and 15% holds the Save
            // button stacked above the Cancel button, with single-line borders between the cells.
            TableLayoutPanel baris1 = new TableLayoutPanel();
            baris1.Dock = DockStyle.Fill; baris1.ColumnCount = 2; baris1.RowCount = 1;
            baris1.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            baris1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 85));
            baris1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15));
            baris1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;

            //Row dan Column untuk di Atas
            TableLayoutPanel TABELDIATAS = new TableLayoutPanel();
            // Toggle k (0 to 20) is placed at column k % 7, row k / 7. The toggles "0" to "25"
            // fill row 0, "30" to "60" row 1, and "65" to "100" row 2.
            TABELDIATAS.Dock = DockStyle.Fill;
            TABELDIATAS.ColumnCount = 7;
            TABELDIATAS.RowCount = 3;
            TABELDIATAS.Margin = new Padding(0, 0, 0, 0);

            TABELDIATAS.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33f));
            TABELDIATAS.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33f));
            TABELDIATAS.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33f));
            TABELDIATAS.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28f));
            TABELDIATAS.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28f));
            TABELDIATAS.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28f));
            TABELDIATAS.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28f));
            TABELDIATAS.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28f));
            TABELDIATAS.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28f));
            TABELDIATAS.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28f));

            TABELDIATAS.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;

            // Toggle index 0, text "0", at column 0 of row 0. It drives chart series 0, is passed
            // as 0 to implisit_ignition_file1_click, and matches row 0 of dgv_live_ig when saving.
            // Every toggle shares the 60×22 size and bold 12-point font. The red, green and blue
            // bytes of each packed ForeColor value equal those of the same-index series color set
            // on the chart.
            nol12.Text = "0";
            nol12.Font = new Font("Microsoft Sans Serif", 12, FontStyle.Bold);
            nol12.ForeColor = Color.FromArgb(16711680); //255,0,0
            nol12.Size = new System.Drawing.Size(60, 22);
            nol12.Margin = new Padding(0, 0, 0, 0);
            nol12.BackColor = Color.Transparent; nol12.Cursor = Cursors.Hand; nol12.Anchor = AnchorStyles.Top;
            // Checked decides the branch. True adds this toggle's text to the selection slots.
            // False disables its series and takes the text back out.
            nol12.Click += (s, ev) =>
            {
                // First step in every toggle handler: clears imp_ign_file1's current cell before
                // any shared state changes.
                imp_ign_file1.CurrentCell = null;

                if (nol12.Checked)
                {
                    // hitung_file1 is the index of the last filled slot of arr_file1, not a count.
                    // It is raised first and the text is then stored at the new index. Example:
                    // with hitung_file1 = 2, a click stores "0" in arr_file1[3] and leaves
                    // hitung_file1 at 3. Starting values 0 to 5 take this path.
                    if (hitung_file1 < 6)
                    {
                        hitung_file1++;
                        arr_file1[hitung_file1] = "0";
                        // The series index 0 goes to implisit_ignition_file1_click before
                        // pilih_file1 is updated, so during that call pilih_file1 still holds the
                        // index from the previous selection.
                        implisit_ignition_file1_click(0);
                        // pilih_file1 keeps the index of the toggle checked most recently. The
                        // removal path never changes it.
                        pilih_file1 = 0;

                        // Blanking the box before writing guarantees the text really changes, so
                        // tps_angka_file1_TextChanged runs with "0" even when the box already
                        // showed "0". Assigning an equal string raises no TextChanged.
                        tps_angka_file1.Text = "";
                        tps_angka_file1.Text = "0";
                        // isi_tabel1_file1 runs last, after arr_file1, pilih_file1 and the TPS box
                        // all hold the new selection.
                        isi_tabel1_file1();
                    }
                    else if (hitung_file1 == 6)
                    {
                        // At the top slot the index is not raised. uncheck_ign_file1 runs first,
                        // and "0" then goes into arr_file1 at whatever index hitung_file1 holds
                        // after that call returns. If hitung_file1 is above 6, neither branch runs
                        // and the click changes nothing except CurrentCell.
                        uncheck_ign_file1();
                        arr_file1[hitung_file1] = "0";
                        implisit_ignition_file1_click(0);
                        pilih_file1 = 0;

                        tps_angka_file1.Text = "";
                        tps_angka_file1.Text = "0";
                        isi_tabel1_file1();
                    }
                }
                else if (nol12.Checked == false)
                {
                    // Hides the line by disabling series 0. The point values of the series are
                    // left untouched.
                    chart_file1.Series[0].Enabled = false;
                    // ada turns true at the first slot holding "0" and stays true. From that slot
                    // on, every scanned slot copies its successor, which closes the gap.
                    bool ada = false;

                    // The scan stops before slot hitung_file1. Example: hitung_file1 = 3 and slots
                    // 1 to 3 hold "5", "0", "15", with slot 0 holding something else. At i = 2 the
                    // match takes "15" from slot 3 and the loop ends. The clearing loop below then
                    // blanks slot 3 and hitung_file1 drops to 2, leaving "5", "15".
                    for (int i = 0; i < hitung_file1; i++)
                    {
                        if (arr_file1[i].Equals("0"))
                        {
                            // The matched slot takes the next slot's value. Because ada is already
                            // true on the same pass, the block just below writes that same value
                            // into it a second time.
                            arr_file1[i] = arr_file1[i + 1];
                            ada = true;
                        }
                        if (ada == true)
                        {
                            // Once a match has been seen, each later slot below hitung_file1 takes
                            // its successor's value. The i == hitung_file1 branch cannot be
                            // reached here, because the loop ends at hitung_file1 - 1.
                            if (i < hitung_file1)
                            {
                                arr_file1[i] = arr_file1[i + 1];
                            }
                            else if (i == hitung_file1)
                            {
                                arr_file1[i] = "";
                            }
                        }
                    }

                    //untuk mengosongkan isi dari index ke 6 kebawah
                    for (int i = hitung_file1; i <= 6; i++)
                    {
                        // Blanking slots hitung_file1 to 6 also covers the case where the removed
                        // text sat in the last slot. The scan never reaches that slot, yet it is
                        // cleared here, so removing the most recently added toggle needs no shift
                        // at all.
                        arr_file1[i] = "";
                    }

                    // The index drops by one whether or not "0" was found. The slots and
                    // hitung_file1 stay in step only when the text really sits in slots 0 to
                    // hitung_file1.
                    hitung_file1--;

                    // After a removal the box shows slot 0, not the latest remaining selection.
                    // implisit_ignition_file1_click and isi_tabel1_file1 are not called on this
                    // path.
                    tps_angka_file1.Text = arr_file1[0];
                }
            };

            // Toggle index 1, text "2", at column 1 of row 0. It drives series 1, passes 1 to
            // implisit_ignition_file1_click and pilih_file1, and lines up with row 1 of
            // dgv_live_ig on save.
            nol1_dua2.Text = "2";
            nol1_dua2.Font = new Font("Microsoft Sans Serif", 12, FontStyle.Bold);
            nol1_dua2.ForeColor = Color.FromArgb(16753152);  //FromArgb(255, 162, 0)
            nol1_dua2.Size = new System.Drawing.Size(60, 22);
            nol1_dua2.Margin = new Padding(0, 0, 0, 0);
            nol1_dua2.BackColor = Color.Transparent; nol1_dua2.Cursor = Cursors.Hand; nol1_dua2.Anchor = AnchorStyles.Top;
            // Adds and removes like the "0" toggle. The only difference is the upper bound of the
            // removal scan further down.
            nol1_dua2.Click += new EventHandler((s, ev) =>
            {
                imp_ign_file1.CurrentCell = null;

                if (nol1_dua2.Checked)
                {
                    if (hitung_file1 < 6)
                    {
                        // Example: with hitung_file1 = 0, a click raises it to 1 and writes "2"
                        // into arr_file1[1].
                        hitung_file1++;
                        arr_file1[hitung_file1] = "2";
                        // Index 1 reaches implisit_ignition_file1_click before pilih_file1
                        // changes, the same order every toggle uses.
                        implisit_ignition_file1_click(1);
                        pilih_file1 = 1;

                        tps_angka_file1.Text = "";
                        tps_angka_file1.Text = "2";
                        isi_tabel1_file1();
                    }
                    else if (hitung_file1 == 6)
                    {
                        uncheck_ign_file1();
                        arr_file1[hitung_file1] = "2";
                        implisit_ignition_file1_click(1);
                        pilih_file1 = 1;

                        tps_angka_file1.Text = "";
                        tps_angka_file1.Text = "2";
                        isi_tabel1_file1();
                    }
                }
                else if (nol1_dua2.Checked == false)
                {
                    // Disables series 1 only and leaves its point values as they are. The other
                    // series keep their Enabled state.
                    chart_file1.Series[1].Enabled = false;

                    bool ada = false;

                    // Unlike the other toggles, this scan includes slot hitung_file1 itself, so a
                    // match there reads arr_file1[hitung_file1 + 1].
                    for (int i = 0; i <= hitung_file1; i++)
                    {
                        if (arr_file1[i].Equals("2"))
                        {
                            // Example: hitung_file1 = 2 and slots 1 and 2 hold "2" and "10". At i
                            // = 1 the match takes "10". At i = 2 the last-pass branch blanks the
                            // slot. The clearing loop then blanks slots 2 to 6 and hitung_file1
                            // becomes 1.
                            arr_file1[i] = arr_file1[i + 1];
                            ada = true;
                        }
                        if (ada == true)
                        {
                            if (i < hitung_file1)
                            {
                                arr_file1[i] = arr_file1[i + 1];
                            }
                            else if (i == hitung_file1)
                            {
                                // Reachable only in this handler. On the last pass i equals
                                // hitung_file1, and once a match has been seen that slot is
                                // blanked instead of copied.
                                arr_file1[i] = "";
                            }
                        }
                    }

                    //untuk mengosongkan isi dari index ke 6 kebawah
                    for (int i = hitung_file1; i <= 6; i++)
                    {
                        // Blanks slot hitung_file1 again, even when the last pass of the scan
                        // already did so.
                        arr_file1[i] = "";
                    }

                    hitung_file1--;

                    // As with every toggle, the box falls back to slot 0 after a removal.
                    tps_angka_file1.Text = arr_file1[0];
                }
            });

            // Toggle index 2, text "5", at column 2 of row 0, tied to series 2 and grid row 2.
            nol1_lima2.Text = "5";
            nol1_lima2.Font = new Font("Microsoft Sans Serif", 12, FontStyle.Bold);
            nol1_lima2.ForeColor = Color.FromArgb(16776960); //FromArgb(255, 255, 0)
            nol1_lima2.Size = new System.Drawing.Size(60, 22);
            nol1_lima2.Margin = new Padding(0, 0, 0, 0);
            nol1_lima2.BackColor = Color.Transparent; nol1_lima2.Cursor = Cursors.Hand; nol1_lima2.Anchor = AnchorStyles.Top;
            // Same structure as the "0" toggle: adds while hitung_file1 is at most 6, and on
            // removal scans only up to slot hitung_file1 - 1.
            nol1_lima2.Click += new EventHandler((s, ev) =>
            {
                imp_ign_file1.CurrentCell = null;

                if (nol1_lima2.Checked)
                {
                    if (hitung_file1 < 6)
                    {
                        // Slots fill in click order, not TPS order. Checking "15" and then "5"
                        // from hitung_file1 = 0 leaves "15" in slot 1 and "5" in slot 2.
                        hitung_file1++;
                        arr_file1[hitung_file1] = "5";
                        // Series index 2 goes to implisit_ignition_file1_click and then becomes
                        // pilih_file1.
                        implisit_ignition_file1_click(2);
                        pilih_file1 = 2;

                        tps_angka_file1.Text = "";
                        tps_angka_file1.Text = "5";
                        isi_tabel1_file1();
                    }
                    else if (hitung_file1 == 6)
                    {
                        uncheck_ign_file1();
                        arr_file1[hitung_file1] = "5";
                        implisit_ignition_file1_click(2);
                        pilih_file1 = 2;

                        tps_angka_file1.Text = "";
                        tps_angka_file1.Text = "5";
                        isi_tabel1_file1();
                    }
                }
                else if (nol1_lima2.Checked == false)
                {
                    // Only series 2 is disabled. Lines of other checked toggles keep their Enabled
                    // state.
                    chart_file1.Series[2].Enabled = false;
                    bool ada = false;

                    // Example: hitung_file1 = 2 and slots 1 and 2 hold "5" and "20". At i = 1 the
                    // match copies "20" into slot 1, the clearing loop blanks slot 2 onward, and
                    // hitung_file1 becomes 1, leaving "20" alone in slot 1.
                    for (int i = 0; i < hitung_file1; i++)
                    {
                        if (arr_file1[i].Equals("5"))
                        {
                            arr_file1[i] = arr_file1[i + 1];
                            ada = true;
                        }
                        if (ada == true)
                        {
                            if (i < hitung_file1)
                            {
                                arr_file1[i] = arr_file1[i + 1];
                            }
                            else if (i == hitung_file1)
                            {
                                arr_file1[i] = "";
                            }
                        }
                    }

                    //untuk mengosongkan isi dari index ke 6 kebawah
                    for (int i = hitung_file1; i <= 6; i++)
                    {
                        arr_file1[i] = "";
                    }

                    hitung_file1--;

                    // The box shows slot 0 once the shift is done.
                    tps_angka_file1.Text = arr_file1[0];
                }
            });

            // Toggle index 3, text "10", at column 3 of row 0. It drives series 3 and grid row 3.
            nol1_sepuluh2.Text = "10";
            nol1_sepuluh2.Font = new Font("Microsoft Sans Serif", 12, FontStyle.Bold);
            nol1_sepuluh2.ForeColor = Color.FromArgb(65535); //FromArgb(0, 255, 255)
            nol1_sepuluh2.Size = new System.Drawing.Size(60, 22);
            nol1_sepuluh2.Margin = new Padding(0, 0, 0, 0);
            nol1_sepuluh2.BackColor = Color.Transparent; nol1_sepuluh2.Cursor = Cursors.Hand; nol1_sepuluh2.Anchor = AnchorStyles.Top;
            nol1_sepuluh2.Click += new EventHandler((s, ev) =>
            {
                imp_ign_file1.CurrentCell = null;

                if (nol1_sepuluh2.Checked)
                {
                    if (hitung_file1 < 6)
                    {
                        // Example: with hitung_file1 = 5, a click stores "10" in slot 6. The next
                        // add of any toggle then takes the hitung_file1 == 6 path and calls
                        // uncheck_ign_file1 first.
                        hitung_file1++;
                        arr_file1[hitung_file1] = "10";
                        implisit_ignition_file1_click(3);
                        pilih_file1 = 3;

                        tps_angka_file1.Text = "";
                        tps_angka_file1.Text = "10";
                        isi_tabel1_file1();
                    }
                    else if (hitung_file1 == 6)
                    {
                        // With every slot up to 6 taken, uncheck_ign_file1 runs before the store,
                        // and "10" lands at arr_file1[hitung_file1] as that call leaves it.
                        uncheck_ign_file1();
                        arr_file1[hitung_file1] = "10";
                        implisit_ignition_file1_click(3);
                        pilih_file1 = 3;

                        tps_angka_file1.Text = "";
                        tps_angka_file1.Text = "10";
                        isi_tabel1_file1();
                    }
                }
                else if (nol1_sepuluh2.Checked == false)
                {
                    // Series 3 is disabled straight away, even if "10" turns out not to be in the
                    // slots.
                    chart_file1.Series[3].Enabled = false;
                    bool ada = false;

                    // If "10" is not among slots 0 to hitung_file1 - 1, nothing shifts. The
                    // clearing loop still blanks slot hitung_file1, and the index still drops.
                    for (int i = 0; i < hitung_file1; i++)
                    {
                        if (arr_file1[i].Equals("10"))
                        {
                            arr_file1[i] = arr_file1[i + 1];
                            ada = true;
                        }
                        if (ada == true)
                        {
                            if (i < hitung_file1)
                            {
                                arr_file1[i] = arr_file1[i + 1];
                            }
                            else if (i == hitung_file1)
                            {
                                arr_file1[i] = "";
                            }
                        }
                    }

                    //untuk mengosongkan isi dari index ke 6 kebawah
                    for (int i = hitung_file1; i <= 6; i++)
                    {
                        arr_file1[i] = "";
                    }

                    hitung_file1--;

                    // The box shows slot 0 after removal.
                    tps_angka_file1.Text = arr_file1[0];
                }
            });

            // Toggle index 4, text "15", at column 4 of row 0, tied to series 4 and grid row 4.
            nol1_limabelas2.Text = "15";
            nol1_limabelas2.Font = new Font("Microsoft Sans Serif", 12, FontStyle.Bold);
            nol1_limabelas2.ForeColor = Color.FromArgb(16711935); //FromArgb(255, 0, 255)
            nol1_limabelas2.Size = new System.Drawing.Size(60, 22);
            nol1_limabelas2.Margin = new Padding(0, 0, 0, 0);
            nol1_limabelas2.BackColor = Color.Transparent; nol1_limabelas2.Cursor = Cursors.Hand; nol1_limabelas2.Anchor = AnchorStyles.Top;
            nol1_limabelas2.Click += new EventHandler((s, ev) =>
            {
                imp_ign_file1.CurrentCell = null;

                if (nol1_limabelas2.Checked)
                {
                    if (hitung_file1 < 6)
                    {
                        // Raising before storing means a starting value of 5 writes slot 6, the
                        // highest slot this path ever reaches.
                        hitung_file1++;
                        arr_file1[hitung_file1] = "15";
                        implisit_ignition_file1_click(4);
                        // pilih_file1 becomes 4 only after implisit_ignition_file1_click(4) has
                        // returned.
                        pilih_file1 = 4;

                        tps_angka_file1.Text = "";
                        tps_angka_file1.Text = "15";
                        isi_tabel1_file1();
                    }
                    else if (hitung_file1 == 6)
                    {
                        // The full-list path: uncheck_ign_file1 runs before "15" is stored, and
                        // the store reuses the index it leaves behind.
                        uncheck_ign_file1();
                        arr_file1[hitung_file1] = "15";
                        implisit_ignition_file1_click(4);
                        pilih_file1 = 4;

                        tps_angka_file1.Text = "";
                        tps_angka_file1.Text = "15";
                        isi_tabel1_file1();
                    }
                }
                else if (nol1_limabelas2.Checked == false)
                {
                    // Disables series 4 at once. The chart points of the series are not reset.
                    chart_file1.Series[4].Enabled = false;
                    bool ada = false;

                    for (int i = 0; i < hitung_file1; i++)
                    {
                        // Matching is by exact string, so only the text "15" counts, never the
                        // index 4.
                        if (arr_file1[i].Equals("15"))
                        {
                            arr_file1[i] = arr_file1[i + 1];
                            ada = true;
                        }
                        if (ada == true)
                        {
                            if (i < hitung_file1)
                            {
                                arr_file1[i] = arr_file1[i + 1];
                            }
                            else if (i == hitung_file1)
                            {
                                arr_file1[i] = "";
                            }
                        }
                    }

                    //untuk mengosongkan isi dari index ke 6 kebawah
                    for (int i = hitung_file1; i <= 6; i++)
                    {
                        arr_file1[i] = "";
                    }

                    hitung_file1--;

                    // The box falls back to slot 0, which may be blank once every selection has
                    // been removed.
                    tps_angka_file1.Text = arr_file1[0];
                }
            });

            // Toggle index 5, text "20", at column 5 of row 0, tied to series 5 and grid row 5.
            nol1_duapuluh2.Text = "20";
            nol1_duapuluh2.Font = new Font("Microsoft Sans Serif", 12, FontStyle.Bold);
            nol1_duapuluh2.ForeColor = Color.FromArgb(0);  //FromArgb(0,0,0)
            nol1_duapuluh2.Size = new System.Drawing.Size(60, 22);
            nol1_duapuluh2.Margin = new Padding(0, 0, 0, 0);
            nol1_duapuluh2.BackColor = Color.Transparent; nol1_duapuluh2.Cursor = Cursors.Hand; nol1_duapuluh2.Anchor = AnchorStyles.Top;
            nol1_duapuluh2.Click += new EventHandler((s, ev) =>
            {
                imp_ign_file1.CurrentCell = null;

                if (nol1_duapuluh2.Checked)
                {
                    if (hitung_file1 < 6)
                    {
                        // Example: hitung_file1 = 3 becomes 4, and "20" is written to
                        // arr_file1[4].
                        hitung_file1++;
                        arr_file1[hitung_file1] = "20";
                        // Series index 5 goes to implisit_ignition_file1_click before pilih_file1
                        // is set to the same value.
                        implisit_ignition_file1_click(5);
                        pilih_file1 = 5;

                        // Blanking first forces a TextChanged with "20" even when the box already
                        // reads "20".
                        tps_angka_file1.Text = "";
                        tps_angka_file1.Text = "20";
                        isi_tabel1_file1();
                    }
                    else if (hitung_file1 == 6)
                    {
                        uncheck_ign_file1();
                        arr_file1[hitung_file1] = "20";
                        implisit_ignition_file1_click(5);
                        pilih_file1 = 5;

                        tps_angka_file1.Text = "";
                        tps_angka_file1.Text = "20";
                        isi_tabel1_file1();
                    }
                }
                else if (nol1_duapuluh2.Checked == false)
                {
                    // Series 5 is disabled before the slots are touched.
                    chart_file1.Series[5].Enabled = false;
                    bool ada = false;

                    for (int i = 0; i < hitung_file1; i++)
                    {
                        // The first slot holding "20" starts the shift. Every later slot up to
                        // hitung_file1 - 1 then takes its successor's value.
                        if (arr_file1[i].Equals("20"))
                        {
                            arr_file1[i] = arr_file1[i + 1];
                            ada = true;
                        }
                        if (ada == true)
                        {
                            if (i < hitung_file1)
                            {
                                arr_file1[i] = arr_file1[i + 1];
                            }
                            else if (i == hitung_file1)
                            {
                                arr_file1[i] = "";
                            }
                        }
                    }

                    //untuk mengosongkan isi dari index ke 6 kebawah
                    for (int i = hitung_file1; i <= 6; i++)
                    {
                        arr_file1[i] = "";
                    }

                    // The index drops by one regardless of whether "20" was found.
                    hitung_file1--;

                    tps_angka_file1.Text = arr_file1[0];
                }
            });

            // Toggle index 6, text "25", at the last column of row 0, tied to series 6 and grid
            // row 6.
            nol1_dualima2.Text = "25";
            nol1_dualima2.Font = new Font("Microsoft Sans Serif", 12, FontStyle.Bold);
            nol1_dualima2.ForeColor = Color.FromArgb(255);  //FromArgb(0, 0, 255)
            nol1_dualima2.Size = new System.Drawing.Size(60, 22);
            nol1_dualima2.Margin = new Padding(0, 0, 0, 0);
            nol1_dualima2.BackColor = Color.Transparent; nol1_dualima2.Cursor = Cursors.Hand; nol1_dualima2.Anchor = AnchorStyles.Top;
            nol1_dualima2.Click += new EventHandler((s, ev) =>
            {
                imp_ign_file1.CurrentCell = null;

                if (nol1_dualima2.Checked)
                {
                    if (hitung_file1 < 6)
                    {
                        // Example: from hitung_file1 = 0, checking "25" stores it in slot 1 and
                        // leaves hitung_file1 at 1.
                        hitung_file1++;
                        arr_file1[hitung_file1] = "25";
                        implisit_ignition_file1_click(6);
                        pilih_file1 = 6;

                        tps_angka_file1.Text = "";
                        tps_angka_file1.Text = "25";
                        isi_tabel1_file1();
                    }
                    else if (hitung_file1 == 6)
                    {
                        // When the last slot index is 6, uncheck_ign_file1 runs first and "25" is
                        // stored at the index hitung_file1 holds afterwards.
                        uncheck_ign_file1();
                        arr_file1[hitung_file1] = "25";
                        implisit_ignition_file1_click(6);
                        pilih_file1 = 6;

                        tps_angka_file1.Text = "";
                        tps_angka_file1.Text = "25";
                        isi_tabel1_file1();
                    }
                }
                else if (nol1_dualima2.Checked == false)
                {
                    // Disabling series 6 hides its line without changing its points.
                    chart_file1.Series[6].Enabled = false;
                    bool ada = false;

                    // Example: hitung_file1 = 3 and slots 1 to 3 hold "25", "10", "45". The match
                    // at i = 1 makes the slots "10", "45", and slot 3 is cleared below.
                    for (int i = 0; i < hitung_file1; i++)
                    {
                        if (arr_file1[i].Equals("25"))
                        {
                            arr_file1[i] = arr_file1[i + 1];
                            ada = true;
                        }
                        if (ada == true)
                        {
                            if (i < hitung_file1)
                            {
                                arr_file1[i] = arr_file1[i + 1];
                            }
                            else if (i == hitung_file1)
                            {
                                arr_file1[i] = "";
                            }
                        }
                    }

                    //untuk mengosongkan isi dari index ke 6 kebawah
                    for (int i = hitung_file1; i <= 6; i++)
                    {
                        arr_file1[i] = "";
                    }

                    hitung_file1--;

                    // The box shows slot 0 once the removal is complete.
                    tps_angka_file1.Text = arr_file1[0];
                }
            });

            // Toggle index 7, text "30", the first in row 1 (column 0). It drives series 7 and
            // grid row 7.
            nol1_tigapuluh2.Text = "30";
            nol1_tigapuluh2.Font = new Font("Microsoft Sans Serif", 12, FontStyle.Bold);
            nol1_tigapuluh2.ForeColor = Color.FromArgb(65280);  //FromArgb(0, 255, 0)
            nol1_tigapuluh2.Size = new System.Drawing.Size(60, 22);
            nol1_tigapuluh2.Margin = new Padding(0, 0, 0, 0);
            nol1_tigapuluh2.BackColor = Color.Transparent; nol1_tigapuluh2.Cursor = Cursors.Hand; nol1_tigapuluh2.Anchor = AnchorStyles.Top;
            nol1_tigapuluh2.Click += new EventHandler((s, ev) =>
            {
                imp_ign_file1.CurrentCell = null;

                if (nol1_tigapuluh2.Checked)
                {
                    if (hitung_file1 < 6)
                    {
                        // The stored slot is always the raised index, so two adds in a row from
                        // hitung_file1 = 4 fill slots 5 and 6.
                        hitung_file1++;
                        arr_file1[hitung_file1] = "30";
                        // Series index 7 reaches implisit_ignition_file1_click while pilih_file1
                        // still holds the previous index.
                        implisit_ignition_file1_click(7);
                        pilih_file1 = 7;

                        tps_angka_file1.Text = "";
                        tps_angka_file1.Text = "30";
                        isi_tabel1_file1();
                    }
                    else if (hitung_file1 == 6)
                    {
                        // The full-list path calls uncheck_ign_file1 before storing "30" at the
                        // index that call leaves.
                        uncheck_ign_file1();
                        arr_file1[hitung_file1] = "30";
                        implisit_ignition_file1_click(7);
                        pilih_file1 = 7;

                        tps_angka_file1.Text = "";
                        tps_angka_file1.Text = "30";
                        isi_tabel1_file1();
                    }
                }
                else if (nol1_tigapuluh2.Checked == false)
                {
                    // Disables series 7 only.
                    chart_file1.Series[7].Enabled = false;
                    bool ada = false;

                    // The scan excludes slot hitung_file1. If "30" sits there, the clearing loop
                    // removes it without any shift.
                    for (int i = 0; i < hitung_file1; i++)
                    {
                        if (arr_file1[i].Equals("30"))
                        {
                            arr_file1[i] = arr_file1[i + 1];
                            ada = true;
                        }
                        if (ada == true)
                        {
                            if (i < hitung_file1)
                            {
                                arr_file1[i] = arr_file1[i + 1];
                            }
                            else if (i == hitung_file1)
                            {
                                arr_file1[i] = "";
                            }
                        }
                    }

                    //untuk mengosongkan isi dari index ke 6 kebawah
                    for (int i = hitung_file1; i <= 6; i++)
                    {
                        arr_file1[i] = "";
                    }

                    // Afterwards the last filled slot is one lower.
                    hitung_file1--;

                    tps_angka_file1.Text = arr_file1[0];
                }
            });

            // Toggle index 8, text "35", at column 1 of row 1. Series 8 uses the same red, green
            // and blue, (105, 184, 146), as this toggle's ForeColor comment.
            nol1_tigalima2.Text = "35";
            nol1_tigalima2.Font = new Font("Microsoft Sans Serif", 12, FontStyle.Bold);
            nol1_tigalima2.ForeColor = Color.FromArgb(6928530);  //FromArgb(105, 184, 146)
            nol1_tigalima2.Size = new System.Drawing.Size(60, 22);
            nol1_tigalima2.Margin = new Padding(0, 0, 0, 0);
            nol1_tigalima2.BackColor = Color.Transparent; nol1_tigalima2.Cursor = Cursors.Hand; nol1_tigalima2.Anchor = AnchorStyles.Top;
            nol1_tigalima2.Click += new EventHandler((s, ev) =>
            {
                imp_ign_file1.CurrentCell = null;

                if (nol1_tigalima2.Checked)
                {
                    if (hitung_file1 < 6)
                    {
                        // Example: with hitung_file1 = 1, a click writes "35" into slot 2.
                        hitung_file1++;
                        arr_file1[hitung_file1] = "35";
                        // Passes series index 8, then stores 8 in pilih_file1.
                        implisit_ignition_file1_click(8);
                        pilih_file1 = 8;

                        tps_angka_file1.Text = "";
                        tps_angka_file1.Text = "35";
                        isi_tabel1_file1();
                    }
                    else if (hitung_file1 == 6)
                    {
                        // When hitung_file1 is 6, uncheck_ign_file1 precedes the store of "35".
                        uncheck_ign_file1();
                        arr_file1[hitung_file1] = "35";
                        implisit_ignition_file1_click(8);
                        pilih_file1 = 8;

                        tps_angka_file1.Text = "";
                        tps_angka_file1.Text = "35";
                        isi_tabel1_file1();
                    }
                }
                else if (nol1_tigalima2.Checked == false)
                {
                    // Series 8 is hidden. Its points remain for the Save loop to read.
                    chart_file1.Series[8].Enabled = false;
                    bool ada = false;

                    for (int i = 0; i < hitung_file1; i++)
                    {
                        // Exact string match on "35" decides where the shift starts.
                        if (arr_file1[i].Equals("35"))
                        {
                            arr_file1[i] = arr_file1[i + 1];
                            ada = true;
                        }
                        if (ada == true)
                        {
                            if (i < hitung_file1)
                            {
                                arr_file1[i] = arr_file1[i + 1];
                            }
                            else if (i == hitung_file1)
                            {
                                arr_file1[i] = "";
                            }
                        }
                    }

                    //untuk mengosongkan isi dari index ke 6 kebawah
                    for (int i = hitung_file1; i <= 6; i++)
                    {
                        arr_file1[i] = "";
                    }

                    hitung_file1--;

                    // The box shows slot 0 after the shift.
                    tps_angka_file1.Text = arr_file1[0];
                }
            });

            // Toggle index 9, text "40", at column 2 of row 1, tied to series 9 and grid row 9.
            nol1_empatpuluh2.Text = "40";
            nol1_empatpuluh2.Font = new Font("Microsoft Sans Serif", 12, FontStyle.Bold);
            nol1_empatpuluh2.ForeColor = Color.FromArgb(7042166);  //FromArgb(107, 116, 118)
            nol1_empatpuluh2.Size = new System.Drawing.Size(60, 22);
            nol1_empatpuluh2.Margin = new Padding(0, 0, 0, 0);
            nol1_empatpuluh2.BackColor = Color.Transparent; nol1_empatpuluh2.Cursor = Cursors.Hand; nol1_empatpuluh2.Anchor = AnchorStyles.Top;
            nol1_empatpuluh2.Click += new EventHandler((s, ev) =>
            {
                imp_ign_file1.CurrentCell = null;

                if (nol1_empatpuluh2.Checked)
                {
                    if (hitung_file1 < 6)
                    {
                        // Any starting value from 0 to 5 is raised by one before "40" is stored.
                        hitung_file1++;
                        arr_file1[hitung_file1] = "40";
                        // Series index 9 is handed to implisit_ignition_file1_click.
                        implisit_ignition_file1_click(9);
                        pilih_file1 = 9;

                        tps_angka_file1.Text = "";
                        tps_angka_file1.Text = "40";
                        isi_tabel1_file1();
                    }
                    else if (hitung_file1 == 6)
                    {
                        // Full-list case: uncheck_ign_file1 first, then the store at the resulting
                        // index.
                        uncheck_ign_file1();
                        arr_file1[hitung_file1] = "40";
                        implisit_ignition_file1_click(9);
                        pilih_file1 = 9;

                        tps_angka_file1.Text = "";
                        tps_angka_file1.Text = "40";
                        isi_tabel1_file1();
                    }
                }
                else if (nol1_empatpuluh2.Checked == false)
                {
                    // Disables series 9 and nothing else on the chart.
                    chart_file1.Series[9].Enabled = false;
                    bool ada = false;

                    // Example: hitung_file1 = 2 and slots 1 and 2 hold "40", "40" after two
                    // separate adds. Only the first "40" is removed; slot 1 takes the second "40",
                    // and slot 2 is cleared below.
                    for (int i = 0; i < hitung_file1; i++)
                    {
                        if (arr_file1[i].Equals("40"))
                        {
                            arr_file1[i] = arr_file1[i + 1];
                            ada = true;
                        }
                        if (ada == true)
                        {
                            if (i < hitung_file1)
                            {
                                arr_file1[i] = arr_file1[i + 1];
                            }
                            else if (i == hitung_file1)
                            {
                                arr_file1[i] = "";
                            }
                        }
                    }

                    //untuk mengosongkan isi dari index ke 6 kebawah
                    for (int i = hitung_file1; i <= 6; i++)
                    {
                        arr_file1[i] = "";
                    }

                    hitung_file1--;

                    // The box falls back to slot 0.
                    tps_angka_file1.Text = arr_file1[0];
                }
            });

            // Toggle index 10, text "45", at column 3 of row 1, tied to series 10 and grid row 10.
            nol1_empatlima2.Text = "45";
            nol1_empatlima2.Font = new Font("Microsoft Sans Serif", 12, FontStyle.Bold);
            nol1_empatlima2.ForeColor = Color.FromArgb(8388608);  //FromArgb(128, 0, 0)
            nol1_empatlima2.Size = new System.Drawing.Size(60, 22);
            nol1_empatlima2.Margin = new Padding(0, 0, 0, 0);
            nol1_empatlima2.BackColor = Color.Transparent; nol1_empatlima2.Cursor = Cursors.Hand; nol1_empatlima2.Anchor = AnchorStyles.Top;
            nol1_empatlima2.Click += new EventHandler((s, ev) =>
            {
                imp_ign_file1.CurrentCell = null;

                if (nol1_empatlima2.Checked)
                {
                    if (hitung_file1 < 6)
                    {
                        // With hitung_file1 = 4, "45" goes to slot 5.
                        hitung_file1++;
                        arr_file1[hitung_file1] = "45";
                        // Series index 10 is passed before pilih_file1 changes to 10.
                        implisit_ignition_file1_click(10);
                        pilih_file1 = 10;

                        tps_angka_file1.Text = "";
                        tps_angka_file1.Text = "45";
                        isi_tabel1_file1();
                    }
                    else if (hitung_file1 == 6)
                    {
                        // At slot index 6, uncheck_ign_file1 runs before "45" is stored.
                        uncheck_ign_file1();
                        arr_file1[hitung_file1] = "45";
                        implisit_ignition_file1_click(10);
                        pilih_file1 = 10;

                        tps_angka_file1.Text = "";
                        tps_angka_file1.Text = "45";
                        isi_tabel1_file1();
                    }
                }
                else if (nol1_empatlima2.Checked == false)
                {
                    // Series 10 is disabled. Its point values stay as they were.
                    chart_file1.Series[10].Enabled = false;
                    bool ada = false;

                    for (int i = 0; i < hitung_file1; i++)
                    {
                        // The first "45" found below slot hitung_file1 starts the shift down.
                        if (arr_file1[i].Equals("45"))
                        {
                            arr_file1[i] = arr_file1[i + 1];
                            ada = true;
                        }
                        if (ada == true)
                        {
                            if (i < hitung_file1)
                            {
                                arr_file1[i] = arr_file1[i + 1];
                            }
                            else if (i == hitung_file1)
                            {
                                arr_file1[i] = "";
                            }
                        }
                    }

                    //untuk mengosongkan isi dari index ke 6 kebawah
                    for (int i = hitung_file1; i <= 6; i++)
                    {
                        arr_file1[i] = "";
                    }

                    hitung_file1--;

                    // The box shows slot 0, not the remaining latest selection.
                    tps_angka_file1.Text = arr_file1[0];
                }
            });

            // Toggle index 11, text "50", at column 4 of row 1, tied to series 11 and grid row 11.
            nol1_limapuluh2.Text = "50";
            nol1_limapuluh2.Font = new Font("Microsoft Sans Serif", 12, FontStyle.Bold);
            nol1_limapuluh2.ForeColor = Color.FromArgb(13408512);  //FromArgb(204, 153, 0)
            nol1_limapuluh2.Size = new System.Drawing.Size(60, 22);
            nol1_limapuluh2.Margin = new Padding(0, 0, 0, 0);
            nol1_limapuluh2.BackColor = Color.Transparent; nol1_limapuluh2.Cursor = Cursors.Hand; nol1_limapuluh2.Anchor = AnchorStyles.Top;
            nol1_limapuluh2.Click += new EventHandler((s, ev) =>
            {
                imp_ign_file1.CurrentCell = null;

                if (nol1_limapuluh2.Checked)
                {
                    if (hitung_file1 < 6)
                    {
                        // Example: from hitung_file1 = 2, the new index 3 receives "50".
                        hitung_file1++;
                        arr_file1[hitung_file1] = "50";
                        // implisit_ignition_file1_click gets 11, then pilih_file1 is set to 11.
                        implisit_ignition_file1_click(11);
                        pilih_file1 = 11;

                        tps_angka_file1.Text = "";
                        tps_angka_file1.Text = "50";
                        isi_tabel1_file1();
                    }
                    else if (hitung_file1 == 6)
                    {
                        // Full-list path: uncheck_ign_file1 first, then "50" is written at the
                        // index it leaves.
                        uncheck_ign_file1();
                        arr_file1[hitung_file1] = "50";
                        implisit_ignition_file1_click(11);
                        pilih_file1 = 11;

                        tps_angka_file1.Text = "";
                        tps_angka_file1.Text = "50";
                        isi_tabel1_file1();
                    }
                }
                else if (nol1_limapuluh2.Checked == false)
                {
                    // Disables series 11 only.
                    chart_file1.Series[11].Enabled = false;
                    bool ada = false;

                    for (int i = 0; i < hitung_file1; i++)
                    {
                        // If no slot below hitung_file1 holds "50", no slot moves, but the last
                        // one is still cleared.
                        if (arr_file1[i].Equals("50"))
                        {
                            arr_file1[i] = arr_file1[i + 1];
                            ada = true;
                        }
                        if (ada == true)
                        {
                            if (i < hitung_file1)
                            {
                                arr_file1[i] = arr_file1[i + 1];
                            }
                            else if (i == hitung_file1)
                            {
                                arr_file1[i] = "";
                            }
                        }
                    }

                    //untuk mengosongkan isi dari index ke 6 kebawah
                    for (int i = hitung_file1; i <= 6; i++)
                    {
                        arr_file1[i] = "";
                    }

                    hitung_file1--;

                    // The box shows slot 0 after removal.
                    tps_angka_file1.Text = arr_file1[0];
                }
            });

            // Toggle index 12, text "55", at column 5 of row 1, tied to series 12 and grid row 12.
            nol1_limalima2.Text = "55";
            nol1_limalima2.Font = new Font("Microsoft Sans Serif", 12, FontStyle.Bold);
            nol1_limalima2.ForeColor = Color.FromArgb(8438015);  //FromArgb(128, 192, 255)
            nol1_limalima2.Size = new System.Drawing.Size(60, 22);
            nol1_limalima2.Margin = new Padding(0, 0, 0, 0);
            nol1_limalima2.BackColor = Color.Transparent; nol1_limalima2.Cursor = Cursors.Hand; nol1_limalima2.Anchor = AnchorStyles.Top;
            nol1_limalima2.Click += new EventHandler((s, ev) =>
            {
                imp_ign_file1.CurrentCell = null;

                if (nol1_limalima2.Checked)
                {
                    if (hitung_file1 < 6)
                    {
                        // Raised index first, so hitung_file1 = 0 becomes 1 and slot 1 holds "55".
                        hitung_file1++;
                        arr_file1[hitung_file1] = "55";
                        // Series 12 is passed to implisit_ignition_file1_click.
                        implisit_ignition_file1_click(12);
                        pilih_file1 = 12;

                        tps_angka_file1.Text = "";
                        tps_angka_file1.Text = "55";
                        isi_tabel1_file1();
                    }
                    else if (hitung_file1 == 6)
                    {
                        // With the last slot index at 6, uncheck_ign_file1 precedes the store.
                        uncheck_ign_file1();
                        arr_file1[hitung_file1] = "55";
                        implisit_ignition_file1_click(12);
                        pilih_file1 = 12;

                        tps_angka_file1.Text = "";
                        tps_angka_file1.Text = "55";
                        isi_tabel1_file1();
                    }
                }
                else if (nol1_limalima2.Checked == false)
                {
                    // Series 12 is disabled immediately.
                    chart_file1.Series[12].Enabled = false;
                    bool ada = false;

                    for (int i = 0; i < hitung_file1; i++)
                    {
                        // The first slot equal to "55" begins the shift toward slot 0.
                        if (arr_file1[i].Equals("55"))
                        {
                            arr_file1[i] = arr_file1[i + 1];
                            ada = true;
                        }
                        if (ada == true)
                        {
                            if (i < hitung_file1)
                            {
                                arr_file1[i] = arr_file1[i + 1];
                            }
                            else if (i == hitung_file1)
                            {
                                arr_file1[i] = "";
                            }
                        }
                    }

                    //untuk mengosongkan isi dari index ke 6 kebawah
                    for (int i = hitung_file1; i <= 6; i++)
                    {
                        arr_file1[i] = "";
                    }

                    hitung_file1--;

                    // The box falls back to slot 0.
                    tps_angka_file1.Text = arr_file1[0];
                }
            });

            // Toggle index 13, text "60", at the last column of row 1, tied to series 13 and grid
            // row 13.
            nol1_enampuluh2.Text = "60";
            nol1_enampuluh2.Font = new Font("Microsoft Sans Serif", 12, FontStyle.Bold);
            nol1_enampuluh2.ForeColor = Color.FromArgb(10027263);  //FromArgb(153, 0, 255)
            nol1_enampuluh2.Size = new System.Drawing.Size(60, 22);
            nol1_enampuluh2.Margin = new Padding(0, 0, 0, 0);
            nol1_enampuluh2.BackColor = Color.Transparent; nol1_enampuluh2.Cursor = Cursors.Hand; nol1_enampuluh2.Anchor = AnchorStyles.Top;
            nol1_enampuluh2.Click += new EventHandler((s, ev) =>
            {
                imp_ign_file1.CurrentCell = null;

                if (nol1_enampuluh2.Checked)
                {
                    if (hitung_file1 < 6)
                    {
                        // Example: hitung_file1 = 5 becomes 6, filling the highest slot this path
                        // writes.
                        hitung_file1++;
                        arr_file1[hitung_file1] = "60";
                        // Index 13 goes to implisit_ignition_file1_click before pilih_file1 is
                        // updated.
                        implisit_ignition_file1_click(13);
                        pilih_file1 = 13;

                        tps_angka_file1.Text = "";
                        tps_angka_file1.Text = "60";
                        isi_tabel1_file1();
                    }
                    else if (hitung_file1 == 6)
                    {
                        // When hitung_file1 is already 6, uncheck_ign_file1 runs and "60" goes to
                        // the index it leaves.
                        uncheck_ign_file1();
                        arr_file1[hitung_file1] = "60";
                        implisit_ignition_file1_click(13);
                        pilih_file1 = 13;

                        tps_angka_file1.Text = "";
                        tps_angka_file1.Text = "60";
                        isi_tabel1_file1();
                    }
                }
                else if (nol1_enampuluh2.Checked == false)
                {
                    // Only series 13 is disabled.
                    chart_file1.Series[13].Enabled = false;
                    bool ada = false;

                    for (int i = 0; i < hitung_file1; i++)
                    {
                        // The shift starts at the first "60" below slot hitung_file1.
                        if (arr_file1[i].Equals("60"))
                        {
                            arr_file1[i] = arr_file1[i + 1];
                            ada = true;
                        }
                        if (ada == true)
                        {
                            if (i < hitung_file1)
                            {
                                arr_file1[i] = arr_file1[i + 1];
                            }
                            else if (i == hitung_file1)
                            {
                                arr_file1[i] = "";
                            }
                        }
                    }

                    //untuk mengosongkan isi dari index ke 6 kebawah
                    for (int i = hitung_file1; i <= 6; i++)
                    {
                        arr_file1[i] = "";
                    }

                    hitung_file1--;

                    // The box shows slot 0 after the shift.
                    tps_angka_file1.Text = arr_file1[0];
                }
            });

            // Toggle index 14, text "65", the first in row 2 (column 0), tied to series 14 and
            // grid row 14.
            nol1_enamlima2.Text = "65";
            nol1_enamlima2.Font = new Font("Microsoft Sans Serif", 12, FontStyle.Bold);
            nol1_enamlima2.ForeColor = Color.FromArgb(16737843);  //FromArgb(255, 102, 51)
            nol1_enamlima2.Size = new System.Drawing.Size(60, 22);
            nol1_enamlima2.Margin = new Padding(0, 0, 0, 0);
            nol1_enamlima2.BackColor = Color.Transparent; nol1_enamlima2.Cursor = Cursors.Hand; nol1_enamlima2.Anchor = AnchorStyles.Top;
            nol1_enamlima2.Click += new EventHandler((s, ev) =>
            {
                imp_ign_file1.CurrentCell = null;

                if (nol1_enamlima2.Checked)
                {
                    if (hitung_file1 < 6)
                    {
                        // Example: from hitung_file1 = 3, "65" lands in slot 4.
                        hitung_file1++;
                        arr_file1[hitung_file1] = "65";
                        // Series index 14 goes in, then pilih_file1 becomes 14.
                        implisit_ignition_file1_click(14);
                        pilih_file1 = 14;

                        tps_angka_file1.Text = "";
                        tps_angka_file1.Text = "65";
                        isi_tabel1_file1();
                    }
                    else if (hitung_file1 == 6)
                    {
                        // The last toggle with the guarded form. Above 6, neither branch runs and
                        // nothing is stored.
                        uncheck_ign_file1();
                        arr_file1[hitung_file1] = "65";
                        implisit_ignition_file1_click(14);
                        pilih_file1 = 14;

                        tps_angka_file1.Text = "";
                        tps_angka_file1.Text = "65";
                        isi_tabel1_file1();
                    }
                }
                else if (nol1_enamlima2.Checked == false)
                {
                    // Series 14 is disabled without touching its points.
                    chart_file1.Series[14].Enabled = false;
                    bool ada = false;

                    for (int i = 0; i < hitung_file1; i++)
                    {
                        // The exact text "65" starts the shift.
                        if (arr_file1[i].Equals("65"))
                        {
                            arr_file1[i] = arr_file1[i + 1];
                            ada = true;
                        }
                        if (ada == true)
                        {
                            if (i < hitung_file1)
                            {
                                arr_file1[i] = arr_file1[i + 1];
                            }
                            else if (i == hitung_file1)
                            {
                                arr_file1[i] = "";
                            }
                        }
                    }

                    //untuk mengosongkan isi dari index ke 6 kebawah
                    for (int i = hitung_file1; i <= 6; i++)
                    {
                        arr_file1[i] = "";
                    }

                    hitung_file1--;

                    // The box falls back to slot 0.
                    tps_angka_file1.Text = arr_file1[0];
                }
            });

            // Toggle index 15, text "70", at column 1 of row 2, tied to series 15 and grid row 15.
            nol1_tujuhpuluh2.Text = "70";
            nol1_tujuhpuluh2.Font = new Font("Microsoft Sans Serif", 12, FontStyle.Bold);
            nol1_tujuhpuluh2.ForeColor = Color.FromArgb(5329233);  //FromArgb(81, 81, 81)
            nol1_tujuhpuluh2.Size = new System.Drawing.Size(60, 22);
            nol1_tujuhpuluh2.Margin = new Padding(0, 0, 0, 0);
            nol1_tujuhpuluh2.BackColor = Color.Transparent; nol1_tujuhpuluh2.Cursor = Cursors.Hand; nol1_tujuhpuluh2.Anchor = AnchorStyles.Top;
            nol1_tujuhpuluh2.Click += new EventHandler((s, ev) =>
            {
                imp_ign_file1.CurrentCell = null;
                if (nol1_tujuhpuluh2.Checked)
                {
                    // Unlike the toggles up to "65", only the raise and the uncheck_ign_file1 call
                    // are conditional here. The store, the series call, pilih_file1 and the TPS
                    // text then run on every checked click. If hitung_file1 is above 6, no branch
                    // runs and "70" is written at that unchanged index.
                    if (hitung_file1 < 6)
                    {
                        hitung_file1++;
                    }
                    else if (hitung_file1 == 6)
                    {
                        // At 6 the index is not raised. uncheck_ign_file1 runs, and the store
                        // below uses the index it leaves.
                        uncheck_ign_file1();
                    }
                    // Example: hitung_file1 = 2 is raised to 3 above, so "70" goes into
                    // arr_file1[3].
                    arr_file1[hitung_file1] = "70";
                    implisit_ignition_file1_click(15);
                    pilih_file1 = 15;

                    // Blank then value, so TextChanged sees "70" even if the box already read
                    // "70".
                    tps_angka_file1.Text = "";
                    tps_angka_file1.Text = "70";
                    isi_tabel1_file1();
                }
                else if (nol1_tujuhpuluh2.Checked == false)
                {
                    // Removal works as for the earlier toggles: series 15 is disabled and the
                    // slots are shifted.
                    chart_file1.Series[15].Enabled = false;
                    bool ada = false;

                    for (int i = 0; i < hitung_file1; i++)
                    {
                        // The scan stops before slot hitung_file1. A "70" in the last slot is
                        // dropped only by the clearing loop.
                        if (arr_file1[i].Equals("70"))
                        {
                            arr_file1[i] = arr_file1[i + 1];
                            ada = true;
                        }
                        if (ada == true)
                        {
                            if (i < hitung_file1)
                            {
                                arr_file1[i] = arr_file1[i + 1];
                            }
                            else if (i == hitung_file1)
                            {
                                arr_file1[i] = "";
                            }
                        }
                    }

                    //untuk mengosongkan isi dari index ke 6 kebawah
                    for (int i = hitung_file1; i <= 6; i++)
                    {
                        arr_file1[i] = "";
                    }

                    hitung_file1--;

                    // The box shows slot 0 after removal.
                    tps_angka_file1.Text = arr_file1[0];
                }
            });

            // Toggle index 16, text "75", at column 2 of row 2, tied to series 16 and grid row 16.
            nol1_tujuhlima2.Text = "75";
            nol1_tujuhlima2.Font = new Font("Microsoft Sans Serif", 12, FontStyle.Bold);
            nol1_tujuhlima2.ForeColor = Color.FromArgb(12615680);  //FromArgb(192, 128, 0)
            nol1_tujuhlima2.Size = new System.Drawing.Size(60, 22);
            nol1_tujuhlima2.Margin = new Padding(0, 0, 0, 0);
            nol1_tujuhlima2.BackColor = Color.Transparent; nol1_tujuhlima2.Cursor = Cursors.Hand; nol1_tujuhlima2.Anchor = AnchorStyles.Top;
            nol1_tujuhlima2.Click += new EventHandler((s, ev) =>
            {
                imp_ign_file1.CurrentCell = null;
                if (nol1_tujuhlima2.Checked)
                {
                    // Same shape as the "70" toggle: only the raise or the uncheck_ign_file1 call
                    // depends on hitung_file1, and the rest runs on every checked click.
                    if (hitung_file1 < 6)
                    {
                        hitung_file1++;
                    }
                    else if (hitung_file1 == 6)
                    {
                        uncheck_ign_file1();
                    }
                    // Example: hitung_file1 = 6 stays 6 after uncheck_ign_file1 only if that call
                    // leaves it there. "75" goes to whatever index it holds at this point.
                    arr_file1[hitung_file1] = "75";
                    implisit_ignition_file1_click(16);
                    // pilih_file1 becomes 16 after implisit_ignition_file1_click(16) has run.
                    pilih_file1 = 16;

                    tps_angka_file1.Text = "";
                    tps_angka_file1.Text = "75";
                    isi_tabel1_file1();
                }
                else if (nol1_tujuhlima2.Checked == false)
                {
                    // Series 16 is disabled.
                    chart_file1.Series[16].Enabled = false;
                    bool ada = false;

                    for (int i = 0; i < hitung_file1; i++)
                    {
                        // The first "75" below slot hitung_file1 starts the shift.
                        if (arr_file1[i].Equals("75"))
                        {
                            arr_file1[i] = arr_file1[i + 1];
                            ada = true;
                        }
                        if (ada == true)
                        {
                            if (i < hitung_file1)
                            {
                                arr_file1[i] = arr_file1[i + 1];
                            }
                            else if (i == hitung_file1)
                            {
                                arr_file1[i] = "";
                            }
                        }
                    }

                    //untuk mengosongkan isi dari index ke 6 kebawah
                    for (int i = hitung_file1; i <= 6; i++)
                    {
                        arr_file1[i] = "";
                    }

                    hitung_file1--;

                    // The box falls back to slot 0.
                    tps_angka_file1.Text = arr_file1[0];
                }
            });

            // Toggle index 17, text "80", at column 3 of row 2, tied to series 17 and grid row 17.
            nol1_delapanpuluh2.Text = "80";
            nol1_delapanpuluh2.Font = new Font("Microsoft Sans Serif", 12, FontStyle.Bold);
            nol1_delapanpuluh2.ForeColor = Color.FromArgb(16744448);  //FromArgb(255, 128, 0)
            nol1_delapanpuluh2.Size = new System.Drawing.Size(60, 22);
            nol1_delapanpuluh2.Margin = new Padding(0, 0, 0, 0);
            nol1_delapanpuluh2.BackColor = Color.Transparent; nol1_delapanpuluh2.Cursor = Cursors.Hand; nol1_delapanpuluh2.Anchor = AnchorStyles.Top;
            nol1_delapanpuluh2.Click += new EventHandler((s, ev) =>
            {
                imp_ign_file1.CurrentCell = null;
                if (nol1_delapanpuluh2.Checked)
                {
                    // Only this raise and the uncheck_ign_file1 call below are conditional. The
                    // store follows on every checked click.
                    if (hitung_file1 < 6)
                    {
                        hitung_file1++;
                    }
                    else if (hitung_file1 == 6)
                    {
                        uncheck_ign_file1();
                    }
                    // Example: from hitung_file1 = 0, "80" is stored in slot 1 after the raise.
                    arr_file1[hitung_file1] = "80";
                    implisit_ignition_file1_click(17);
                    // pilih_file1 becomes 17 once the series call has returned.
                    pilih_file1 = 17;

                    tps_angka_file1.Text = "";
                    tps_angka_file1.Text = "80";
                    isi_tabel1_file1();
                }
                else if (nol1_delapanpuluh2.Checked == false)
                {
                    // Series 17 is disabled, and its points stay available to Save.
                    chart_file1.Series[17].Enabled = false;
                    bool ada = false;

                    for (int i = 0; i < hitung_file1; i++)
                    {
                        // The exact text "80" marks the first slot to shift.
                        if (arr_file1[i].Equals("80"))
                        {
                            arr_file1[i] = arr_file1[i + 1];
                            ada = true;
                        }
                        if (ada == true)
                        {
                            if (i < hitung_file1)
                            {
                                arr_file1[i] = arr_file1[i + 1];
                            }
                            else if (i == hitung_file1)
                            {
                                arr_file1[i] = "";
                            }
                        }
                    }

                    //untuk mengosongkan isi dari index ke 6 kebawah
                    for (int i = hitung_file1; i <= 6; i++)
                    {
                        arr_file1[i] = "";
                    }

                    hitung_file1--;

                    // The box shows slot 0 after removal.
                    tps_angka_file1.Text = arr_file1[0];
                }
            });

            // Toggle index 18, text "85", at column 4 of row 2, tied to series 18 and grid row 18.
            nol1_delapanlima2.Text="85";
            nol1_delapanlima2.Font = new Font("Microsoft Sans Serif", 12, FontStyle.Bold);
            nol1_delapanlima2.ForeColor = Color.FromArgb(6710784);  //FromArgb(102, 102, 0)
            nol1_delapanlima2.Size = new System.Drawing.Size(60, 22);
            nol1_delapanlima2.Margin = new Padding(0, 0, 0, 0);
            nol1_delapanlima2.BackColor = Color.Transparent; nol1_delapanlima2.Cursor = Cursors.Hand; nol1_delapanlima2.Anchor = AnchorStyles.Top;
            nol1_delapanlima2.Click += new EventHandler((s, ev) =>
            {
                imp_ign_file1.CurrentCell = null;
                if (nol1_delapanlima2.Checked)
                {
                    // As in the other toggles from "70" on, the store below runs whether or not
                    // either branch here ran.
                    if (hitung_file1 < 6)
                    {
                        hitung_file1++;
                    }
                    else if (hitung_file1 == 6)
                    {
                        uncheck_ign_file1();
                    }
                    // Example: hitung_file1 = 4 raised to 5 stores "85" in slot 5.
                    arr_file1[hitung_file1] = "85";
                    implisit_ignition_file1_click(18);
                    // pilih_file1 is set to 18 after implisit_ignition_file1_click(18).
                    pilih_file1 = 18;

                    tps_angka_file1.Text = "";
                    tps_angka_file1.Text = "85";
                    isi_tabel1_file1();
                }
                else if (nol1_delapanlima2.Checked == false)
                {
                    // Series 18 is disabled at once.
                    chart_file1.Series[18].Enabled = false;
                    bool ada = false;

                    for (int i = 0; i < hitung_file1; i++)
                    {
                        // The shift begins at the first slot equal to "85".
                        if (arr_file1[i].Equals("85"))
                        {
                            arr_file1[i] = arr_file1[i + 1];
                            ada = true;
                        }
                        if (ada == true)
                        {
                            if (i < hitung_file1)
                            {
                                arr_file1[i] = arr_file1[i + 1];
                            }
                            else if (i == hitung_file1)
                            {
                                arr_file1[i] = "";
                            }
                        }
                    }

                    //untuk mengosongkan isi dari index ke 6 kebawah
                    for (int i = hitung_file1; i <= 6; i++)
                    {
                        arr_file1[i] = "";
                    }

                    hitung_file1--;

                    // The box falls back to slot 0.
                    tps_angka_file1.Text = arr_file1[0];
                }
            });

            // Toggle index 19, text "90", at column 5 of row 2, tied to series 19 and grid row 19.
            nol1_sembilanpuluh2.Text="90";
            nol1_sembilanpuluh2.Font = new Font("Microsoft Sans Serif", 12, FontStyle.Bold);
            nol1_sembilanpuluh2.ForeColor = Color.FromArgb(26214);  //FromArgb(0, 102, 102)
            nol1_sembilanpuluh2.Size = new System.Drawing.Size(60, 22);
            nol1_sembilanpuluh2.Margin = new Padding(0, 0, 0, 0);
            nol1_sembilanpuluh2.BackColor = Color.Transparent; nol1_sembilanpuluh2.Cursor = Cursors.Hand; nol1_sembilanpuluh2.Anchor = AnchorStyles.Top;
            nol1_sembilanpuluh2.Click += new EventHandler((s, ev) =>
            {
                imp_ign_file1.CurrentCell = null;
                if (nol1_sembilanpuluh2.Checked)
                {
                    // Only the raise or uncheck_ign_file1 is conditional. The store, series call
                    // and text update that follow always run on check.
                    if (hitung_file1 < 6)
                    {
                        hitung_file1++;
                    }
                    else if (hitung_file1 == 6)
                    {
                        uncheck_ign_file1();
                    }
                    // Example: hitung_file1 = 1 becomes 2, and "90" is written to slot 2.
                    arr_file1[hitung_file1] = "90";
                    implisit_ignition_file1_click(19);
                    // pilih_file1 records 19 after the series call.
                    pilih_file1 = 19;

                    tps_angka_file1.Text = "";
                    tps_angka_file1.Text = "90";
                    isi_tabel1_file1();
                }
                else if (nol1_sembilanpuluh2.Checked == false)
                {
                    // Series 19 is disabled.
                    chart_file1.Series[19].Enabled = false;
                    bool ada = false;

                    for (int i = 0; i < hitung_file1; i++)
                    {
                        // The first "90" found below slot hitung_file1 starts the shift.
                        if (arr_file1[i].Equals("90"))
                        {
                            arr_file1[i] = arr_file1[i + 1];
                            ada = true;
                        }
                        if (ada == true)
                        {
                            if (i < hitung_file1)
                            {
                                arr_file1[i] = arr_file1[i + 1];
                            }
                            else if (i == hitung_file1)
                            {
                                arr_file1[i] = "";
                            }
                        }
                    }

                    //untuk mengosongkan isi dari index ke 6 kebawah
                    for (int i = hitung_file1; i <= 6; i++)
                    {
                        arr_file1[i] = "";
                    }

                    hitung_file1--;

                    // The box shows slot 0 after removal.
                    tps_angka_file1.Text = arr_file1[0];
                }
            });

            // Toggle index 20, text "100", the last cell of the grid (column 6, row 2), tied to
            // series 20 and grid row 20. Its three-character text is the longest the TPS box
            // accepts by typing.
            nol1_seratus2.Text = "100";
            nol1_seratus2.Font = new Font("Microsoft Sans Serif", 12, FontStyle.Bold);
            nol1_seratus2.ForeColor = Color.FromArgb(8453888);  //FromArgb(128, 255, 0)
            nol1_seratus2.Size = new System.Drawing.Size(60, 22);
            nol1_seratus2.Margin = new Padding(0, 0, 0, 0);
            nol1_seratus2.BackColor = Color.Transparent; nol1_seratus2.Cursor = Cursors.Hand; nol1_seratus2.Anchor = AnchorStyles.Top;
            nol1_seratus2.Click += new EventHandler((s, ev) =>
            {
                imp_ign_file1.CurrentCell = null;
                if (nol1_seratus2.Checked)
                {
                    // Same conditional shape as the toggles from "70" on: only the raise or
                    // uncheck_ign_file1 depends on hitung_file1.
                    if (hitung_file1 < 6)
                    {
                        hitung_file1++;
                    }
                    else if (hitung_file1 == 6)
                    {
                        uncheck_ign_file1();
                    }
                    // Example: hitung_file1 = 5 raised to 6 stores "100" in slot 6.
                    arr_file1[hitung_file1] = "100";
                    implisit_ignition_file1_click(20);
                    // pilih_file1 becomes 20, the highest series index.
                    pilih_file1 = 20;

                    tps_angka_file1.Text = "";
                    tps_angka_file1.Text = "100";
                    isi_tabel1_file1();
                }
                else if (nol1_seratus2.Checked == false)
                {
                    // Series 20 is disabled.
                    chart_file1.Series[20].Enabled = false;
                    bool ada = false;

                    for (int i = 0; i < hitung_file1; i++)
                    {
                        // The exact text "100" starts the shift.
                        if (arr_file1[i].Equals("100"))
                        {
                            arr_file1[i] = arr_file1[i + 1];
                            ada = true;
                        }
                        if (ada == true)
                        {
                            if (i < hitung_file1)
                            {
                                arr_file1[i] = arr_file1[i + 1];
                            }
                            else if (i == hitung_file1)
                            {
                                arr_file1[i] = "";
                            }
                        }
                    }

                    //untuk mengosongkan isi dari index ke 6 kebawah
                    for (int i = hitung_file1; i <= 6; i++)
                    {
                        arr_file1[i] = "";
                    }

                    hitung_file1--;

                    // The box falls back to slot 0.
                    tps_angka_file1.Text = arr_file1[0];
                }
            });

            // Placement follows index k at column k % 7, row k / 7. For example "35", index 8,
            // goes to column 1 of row 1.
            TABELDIATAS.Controls.Add(nol12, 0, 0); TABELDIATAS.Controls.Add(nol1_dua2, 1, 0);
            TABELDIATAS.Controls.Add(nol1_lima2, 2, 0); TABELDIATAS.Controls.Add(nol1_sepuluh2, 3, 0);
            TABELDIATAS.Controls.Add(nol1_limabelas2, 4, 0); TABELDIATAS.Controls.Add(nol1_duapuluh2, 5, 0);
            TABELDIATAS.Controls.Add(nol1_dualima2, 6, 0); TABELDIATAS.Controls.Add(nol1_tigapuluh2, 0, 1);
            TABELDIATAS.Controls.Add(nol1_tigalima2, 1, 1); TABELDIATAS.Controls.Add(nol1_empatpuluh2, 2, 1);
            TABELDIATAS.Controls.Add(nol1_empatlima2, 3, 1); TABELDIATAS.Controls.Add(nol1_limapuluh2, 4, 1);
            TABELDIATAS.Controls.Add(nol1_limalima2, 5, 1); TABELDIATAS.Controls.Add(nol1_enampuluh2, 6, 1);
            TABELDIATAS.Controls.Add(nol1_enamlima2, 0, 2); TABELDIATAS.Controls.Add(nol1_tujuhpuluh2, 1, 2);
            TABELDIATAS.Controls.Add(nol1_tujuhlima2, 2, 2); TABELDIATAS.Controls.Add(nol1_delapanpuluh2, 3, 2);
            TABELDIATAS.Controls.Add(nol1_delapanlima2, 4, 2); TABELDIATAS.Controls.Add(nol1_sembilanpuluh2, 5, 2);
            TABELDIATAS.Controls.Add(nol1_seratus2, 6, 2);

            // The toggle grid fills the 85% column of the bottom-right row, and that row goes into
            // body cell (1,1).
            baris1.Controls.Add(TABELDIATAS, 0, 0);
            isi_implisit_ignition_file1.Controls.Add(baris1, 1, 1);

            //Label
            Label TEKAN = new Label();
            // Title band filling row 0 of the outer container, the fixed 30-pixel row.
            TEKAN.Text = "IGNITION TIMING EDITING";
            TEKAN.Margin = new Padding(0, 0, 0, 0);
            TEKAN.BackColor = Color.Violet;
            TEKAN.ForeColor = Color.White;
            TEKAN.TextAlign = ContentAlignment.MiddleCenter;
            TEKAN.Font = new Font("Arial", 16, FontStyle.Bold);
            TEKAN.Dock = DockStyle.Fill;

            menu_besar_implisit_ignition_file1.Controls.Add(TEKAN, 0, 0);


            // One-cell holder that receives chart_file1 at the end of the method and goes into
            // body cell (1,0), above the toggle grid.
            TableLayoutPanel baris_ikon_save_cancel = new TableLayoutPanel();
            baris_ikon_save_cancel.Dock = DockStyle.Fill;
            baris_ikon_save_cancel.ColumnCount = 1; baris_ikon_save_cancel.RowCount = 1;
            baris_ikon_save_cancel.Margin = new Padding(0, 0, 0, 0);

            baris_ikon_save_cancel.RowStyles.Add(new RowStyle(SizeType.Percent, 100));

            //Button save cancel
            TableLayoutPanel TABEL_SAVE_CANCEL = new TableLayoutPanel();
            // Two equal rows, Save on top and Cancel below, in the 15% column beside the toggles.
            TABEL_SAVE_CANCEL.Dock = DockStyle.Fill;
            TABEL_SAVE_CANCEL.ColumnCount = 1; TABEL_SAVE_CANCEL.RowCount = 2;
            TABEL_SAVE_CANCEL.Margin = new Padding(0, 0, 0, 0);

            TABEL_SAVE_CANCEL.RowStyles.Add(new RowStyle(SizeType.Percent, 50));
            TABEL_SAVE_CANCEL.RowStyles.Add(new RowStyle(SizeType.Percent, 50));
            TABEL_SAVE_CANCEL.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));

            //save1
            Button save1 = new Button();
            save1.Name = "save"; save1.Size = new System.Drawing.Size(50, 25);
            save1.BackColor = Color.Gray; save1.ForeColor = Color.White;
            save1.FlatAppearance.BorderSize = 0; save1.FlatStyle = FlatStyle.Flat;
            save1.Margin = new Padding(2, 2, 2, 2);
            save1.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
            save1.Dock = DockStyle.Fill;
            save1.Text = "SAVE";
            // For each x from 1000 to 16000 in steps of 500 and each of the 21 series, ix = x /
            // 500 - 2 is used both as the point index in the series and as the column of
            // dgv_live_ig. For example, x = 1000 gives 0, x = 4500 gives 7 and x = 16000 gives 30.
            // Series j is written to grid row j.
            save1.Click += new EventHandler((s, ev) =>
            {
                for (int i = 1000; i <= 16000; i += 500)
                {
                    for (int j = 0; j < 21; j++)
                    {
                        int ix = (i / 500) - 2;
                        // Reads the first Y value of point ix. This relies on each series still
                        // having at least the 31 points added when the chart was built.
                        Double z_value = chart_file1.Series[j].Points[ix].YValues[0];

                        // The cell text is parsed with the invariant culture, which expects a dot
                        // as the decimal mark. That matches the form in which the value is written
                        // back below.
                        Double v_value = System.Convert.ToDouble(dgv_live_ig.Rows[j].Cells[ix].Value.ToString(), System.Globalization.CultureInfo.InvariantCulture);
                        // Exact double comparison. A cell turns orange only when its parsed value
                        // differs from the chart point, and nothing here sets the color back on
                        // later saves.
                        if (v_value != z_value)
                        {
                            dgv_live_ig.Rows[j].Cells[(i / 500) - 2].Style.ForeColor = Color.Orange;
                        }

                        // "N1" rounds to one decimal in the current culture, and swapping commas
                        // for dots turns a decimal comma into the dot the parse above expects. For
                        // example, 12.34 becomes "12,3" under a decimal-comma culture and then
                        // "12.3".
                        dgv_live_ig.Rows[j].Cells[ix].Value = z_value.ToString("N1").Replace(",", ".");
                    }
                }

                // exit_map picks which row of tableLayoutPanel13 gets the full height: 1 gives row
                // 0, and any other value gives row 1. Rows 2 to 6, including row 5 with this
                // editor, drop to 0%, which hides the editor without touching its Visible flag.
                // tableLayoutPanel13 must have at least seven row styles.
                if (exit_map == 1)
                {
                    tableLayoutPanel13.RowStyles[0] = new RowStyle(SizeType.Percent, 100);
                    tableLayoutPanel13.RowStyles[1] = new RowStyle(SizeType.Percent, 0);
                    tableLayoutPanel13.RowStyles[2] = new RowStyle(SizeType.Percent, 0);
                    tableLayoutPanel13.RowStyles[3] = new RowStyle(SizeType.Percent, 0);
                    tableLayoutPanel13.RowStyles[4] = new RowStyle(SizeType.Percent, 0);
                    tableLayoutPanel13.RowStyles[5] = new RowStyle(SizeType.Percent, 0);
                    tableLayoutPanel13.RowStyles[6] = new RowStyle(SizeType.Percent, 0);
                }
                else
                {
                    // Any exit_map other than 1, such as 0, gives row 1 the full height instead.
                    tableLayoutPanel13.RowStyles[0] = new RowStyle(SizeType.Percent, 0);
                    tableLayoutPanel13.RowStyles[1] = new RowStyle(SizeType.Percent, 100);
                    tableLayoutPanel13.RowStyles[2] = new RowStyle(SizeType.Percent, 0);
                    tableLayoutPanel13.RowStyles[3] = new RowStyle(SizeType.Percent, 0);
                    tableLayoutPanel13.RowStyles[4] = new RowStyle(SizeType.Percent, 0);
                    tableLayoutPanel13.RowStyles[5] = new RowStyle(SizeType.Percent, 0);
                    tableLayoutPanel13.RowStyles[6] = new RowStyle(SizeType.Percent, 0);
                }
            });

            //cancel2
            Button cancel2 = new Button();
            cancel2.Name = "cancel"; cancel2.Size = new System.Drawing.Size(50, 25);
            cancel2.BackColor = Color.Gray; cancel2.ForeColor = Color.White;
            cancel2.FlatAppearance.BorderSize = 0; cancel2.FlatStyle = FlatStyle.Flat;
            cancel2.Margin = new Padding(2, 2, 2, 2);
            cancel2.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
            cancel2.Dock = DockStyle.Fill;
            cancel2.Text = "CANCEL";
            cancel2.Click += new EventHandler((s, ev) =>
            {
                // Cancel only restores the row heights, the same way Save does, and copies nothing
                // into dgv_live_ig. Chart edits stay in chart_file1's points until a later Save
                // writes them out.
                if (exit_map == 1)
                {
                    tableLayoutPanel13.RowStyles[0] = new RowStyle(SizeType.Percent, 100);
                    tableLayoutPanel13.RowStyles[1] = new RowStyle(SizeType.Percent, 0);
                    tableLayoutPanel13.RowStyles[2] = new RowStyle(SizeType.Percent, 0);
                    tableLayoutPanel13.RowStyles[3] = new RowStyle(SizeType.Percent, 0);
                    tableLayoutPanel13.RowStyles[4] = new RowStyle(SizeType.Percent, 0);
                    tableLayoutPanel13.RowStyles[5] = new RowStyle(SizeType.Percent, 0);
                    tableLayoutPanel13.RowStyles[6] = new RowStyle(SizeType.Percent, 0);
                }
                else
                {
                    tableLayoutPanel13.RowStyles[0] = new RowStyle(SizeType.Percent, 0);
                    tableLayoutPanel13.RowStyles[1] = new RowStyle(SizeType.Percent, 100);
                    tableLayoutPanel13.RowStyles[2] = new RowStyle(SizeType.Percent, 0);
                    tableLayoutPanel13.RowStyles[3] = new RowStyle(SizeType.Percent, 0);
                    tableLayoutPanel13.RowStyles[4] = new RowStyle(SizeType.Percent, 0);
                    tableLayoutPanel13.RowStyles[5] = new RowStyle(SizeType.Percent, 0);
                    tableLayoutPanel13.RowStyles[6] = new RowStyle(SizeType.Percent, 0);
                }
            });

            // Save in the top half and Cancel in the bottom half. The pair then fills the 15%
            // column of the bottom-right row.
            TABEL_SAVE_CANCEL.Controls.Add(save1, 0, 0);
            TABEL_SAVE_CANCEL.Controls.Add(cancel2, 0, 1);
            baris1.Controls.Add(TABEL_SAVE_CANCEL, 1, 0);
            // The holder lands in body cell (1,0). It stays empty until the chart is added as the
            // last step.
            isi_implisit_ignition_file1.Controls.Add(baris_ikon_save_cancel, 1, 0);

            //initiate bindinglist untuk kebutuhan grafik
            initializeGraphDataBindingList_ign_file1(70);
            // A new Chart is created after every handler above was attached. Those handlers read
            // chart_file1 through the form's field when clicked, so they use this instance.
            // initializeGraphDataBindingList_ign_file1 runs just before this assignment.
            chart_file1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            chart_file1.Location = new Point(0, 0);
            chart_file1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            chart_file1.ChartAreas.Add("0");
            // The X axis spans 500 to 16000 with a grid line every 500, one step wider than the
            // data, which starts at 1000. Grid lines are white dashes on a white plot.
            chart_file1.ChartAreas[0].AxisX.Minimum = 500; chart_file1.ChartAreas[0].AxisX.Maximum = 16000;
            chart_file1.ChartAreas[0].AxisX.Interval = 500; chart_file1.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.White;
            chart_file1.ChartAreas[0].AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;

            // The Y axis runs from -10 to 70 in steps of 10.
            chart_file1.ChartAreas[0].AxisY.Minimum = -10; chart_file1.ChartAreas[0].AxisY.Maximum = 70;
            chart_file1.ChartAreas[0].AxisY.Interval = 10; chart_file1.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.White;
            chart_file1.ChartAreas[0].AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;

            chart_file1.ChartAreas[0].BackColor = Color.White;
            // Series i is named with its index, drawn as a 2-pixel line with cross markers, and
            // seeded with 31 points at y = i + 1, so series 0 is flat at 1 and series 20 at 21.
            // Every series starts disabled and out of the legend, and nothing in this method
            // enables one. The 31 points per series are what the Save loop's ix range from 0 to 30
            // relies on.
            for (int i = 0; i < 21; i++)
            {
                chart_file1.Series.Add(Convert.ToString(i));
                chart_file1.Series[i].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Cross;
                chart_file1.Series[i].ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                chart_file1.Series[i].BorderWidth = 2;
                for (double x = 1000; x <= 16000; x += 500)
                {
                    chart_file1.Series[i].Points.AddXY(x, i + 1);
                }
                chart_file1.Series[i].IsVisibleInLegend = false;
                chart_file1.Series[i].Enabled = false;
            }

            //warnain kotak grafik implisit
            chart_file1.Series[0].Color = Color.FromArgb(255, 0, 0);
            // Series colors follow toggle order. Series k uses the red, green and blue written in
            // the comment on toggle k's ForeColor; for example, series 8 and the "35" toggle both
            // use (105, 184, 146).
            chart_file1.Series[1].Color = Color.FromArgb(255, 162, 0);
            chart_file1.Series[2].Color = Color.FromArgb(255, 255, 0);
            chart_file1.Series[3].Color = Color.FromArgb(0, 255, 255);
            chart_file1.Series[4].Color = Color.FromArgb(255, 0, 255);
            chart_file1.Series[5].Color = Color.FromArgb(0, 0, 0);
            chart_file1.Series[6].Color = Color.FromArgb(0, 0, 255);
            chart_file1.Series[7].Color = Color.FromArgb(0, 255, 0);
            chart_file1.Series[8].Color = Color.FromArgb(105, 184, 146);
            chart_file1.Series[9].Color = Color.FromArgb(107, 116, 118);
            chart_file1.Series[10].Color = Color.FromArgb(128, 0, 0);
            chart_file1.Series[11].Color = Color.FromArgb(204, 153, 0);
            chart_file1.Series[12].Color = Color.FromArgb(128, 192, 255);
            chart_file1.Series[13].Color = Color.FromArgb(153, 0, 255);
            chart_file1.Series[14].Color = Color.FromArgb(255, 102, 51);
            chart_file1.Series[15].Color = Color.FromArgb(81, 81, 81);
            chart_file1.Series[16].Color = Color.FromArgb(192, 128, 0);
            chart_file1.Series[17].Color = Color.FromArgb(255, 128, 0);
            chart_file1.Series[18].Color = Color.FromArgb(102, 102, 0);
            chart_file1.Series[19].Color = Color.FromArgb(0, 102, 102);
            chart_file1.Series[20].Color = Color.FromArgb(128, 255, 0);

            //untuk mengatur isi grafik
            chart_file1.ChartAreas[0].InnerPlotPosition.X = 4;
            // InnerPlotPosition is in percent of the chart area. The plot starts 4% from the left
            // and 2% from the top and covers 95% of the width and 90% of the height.
            chart_file1.ChartAreas[0].InnerPlotPosition.Y = 2;
            chart_file1.ChartAreas[0].InnerPlotPosition.Height = 90;
            chart_file1.ChartAreas[0].InnerPlotPosition.Width = 95;

            // Mouse down, move and up on the new chart go to the three _file1 chart handlers.
            chart_file1.MouseDown += new MouseEventHandler(chart_MouseDown_file1);
            chart_file1.MouseUp += new MouseEventHandler(chart_MouseUp_file1);
            chart_file1.MouseMove += new MouseEventHandler(chart_MouseMove_file1);

            // The chart fills the one cell of the holder in body cell (1,0), which completes the
            // layout.
            baris_ikon_save_cancel.Controls.Add(chart_file1, 0, 0);
        }
    }
}
