/*
 * Builds the map-file panel in code and starts it hidden. The panel holds a header label, a grid
 * view at top left, a line chart at top right, a TPS number box at bottom left, and a bottom-right
 * strip with a 7-by-3 grid of 21 checkable value buttons plus a CANCEL button. Button k (0 to 20)
 * is tied to chart series k, to implisit_map_click_file(k) and to pilih1_map_file. All buttons
 * share arr1_map_file, a list of selected values packed from slot 0, and hitung1_map_file, the
 * index of the slot last written: checking appends a value, unchecking removes it and shifts the
 * rest down. Cancel only changes row heights of tableLayoutPanel13, and chart1_map_file is
 * assigned near the end, which the click lambdas read only when clicked.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Tortabex {
    public partial class DisplayDataLogger : Form
    {
        /// <summary>
        /// Every field this method uses without creating must already hold an instance when its
        /// line is reached: menu_besar_implisit_map_file, isi_implisit_map_file,
        /// tps_angka_map_file, imp_map_file, tableLayoutPanel13 and the 21 nol_* buttons. The
        /// locally built panels, labels, the cancel button and the chart are created here.
        /// </summary>
        private void implisit_map_file() {
            menu_besar_implisit_map_file.Name = "menu_besar_implisit_map_file";
            menu_besar_implisit_map_file.Dock = System.Windows.Forms.DockStyle.Fill;
            menu_besar_implisit_map_file.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            menu_besar_implisit_map_file.BackColor = System.Drawing.Color.LightGray;
            // One column and two rows: row 0 is a fixed 30-pixel strip for the header label added
            // further down, and row 1 takes all the remaining height for isi_implisit_map_file.
            menu_besar_implisit_map_file.ColumnCount = 1;
            menu_besar_implisit_map_file.RowCount = 2;
            menu_besar_implisit_map_file.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            menu_besar_implisit_map_file.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100));
            // Starts hidden; nothing in this method makes it visible again, and the cancel handler
            // only changes row sizes of tableLayoutPanel13.
            menu_besar_implisit_map_file.Visible = false;

            isi_implisit_map_file.Name = "isi_implisit_map_file";
            isi_implisit_map_file.Dock = System.Windows.Forms.DockStyle.Fill;
            isi_implisit_map_file.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            isi_implisit_map_file.BackColor = System.Drawing.Color.Transparent;
            // Two-by-two layout. The top row fills and the bottom row is fixed at 80 pixels. Only
            // column 0 gets a style (140 pixels), so column 1 uses the panel's default for
            // unstyled columns. Cells used below: column 0, row 0 holds the grid view; column 1,
            // row 0 the chart; column 0, row 1 the TPS entry; column 1, row 1 the button strip.
            isi_implisit_map_file.ColumnCount = 2;
            isi_implisit_map_file.RowCount = 2;
            isi_implisit_map_file.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100));
            isi_implisit_map_file.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            isi_implisit_map_file.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));

            /*///////// isi implisit map file ///////*/
            var isi_implisit_map_file_tableLayoutPanel = new TableLayoutPanel { Dock = System.Windows.Forms.DockStyle.Fill, ColumnCount = 2, RowCount = 1 };

            // 40/60 split of the 140-pixel bottom-left cell: the TPS label sits on the left, and
            // the number box with its percent sign sits on the right.
            isi_implisit_map_file_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40));
            isi_implisit_map_file_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60));
            /*///isi implisit map file////isi tps ///*/
            var isi_tps_map_file_tableLayoutPanel = new TableLayoutPanel { Dock = System.Windows.Forms.DockStyle.Fill, ColumnCount = 2, RowCount = 1 };

            // Inner 70/30 split, so the number box gets most of the width and the percent sign
            // follows it.
            isi_tps_map_file_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70));
            isi_tps_map_file_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30));

            // Local label, not kept in a field, so nothing else in this code can change its text
            // later.
            System.Windows.Forms.Label tps_map_file = new System.Windows.Forms.Label();
            tps_map_file.BackColor = System.Drawing.Color.Transparent;
            tps_map_file.Name = "tps";
            tps_map_file.Text = "TPS";
            tps_map_file.Font = new System.Drawing.Font("Arial", 15, System.Drawing.FontStyle.Regular);
            tps_map_file.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            tps_map_file.Anchor = System.Windows.Forms.AnchorStyles.Left;

            /*///isi implisit map/file////isi tps///-ISI TPS-//*/
            tps_angka_map_file.Name = "tps_angka_map_file";
            // This first text is set before the KeyPress and TextChanged handlers are attached a
            // few lines below, so this assignment does not run tps_angka_map_file_TextChanged.
            tps_angka_map_file.Text = "1000";
            tps_angka_map_file.BackColor = System.Drawing.SystemColors.Control;
            tps_angka_map_file.Font = new System.Drawing.Font("Arial", 15, System.Drawing.FontStyle.Regular);
            tps_angka_map_file.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            tps_angka_map_file.Anchor = System.Windows.Forms.AnchorStyles.Right;
            // MaxLength limits only what the user types, three characters here, which is enough
            // for "100". The handlers' own Text assignments are not cut by it.
            tps_angka_map_file.MaxLength = 3;
            // KeyPress delivers each typed character to tps_angka_map_file_KeyPress before it is
            // inserted. TextChanged fires for typing and also for every Text assignment the button
            // handlers make.
            tps_angka_map_file.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tps_angka_map_file_KeyPress);
            tps_angka_map_file.TextChanged += new System.EventHandler(this.tps_angka_map_file_TextChanged);

            /*///isi implisit map/file////isi tps///-PERSEN-//*/
            System.Windows.Forms.Label persen_map_file = new System.Windows.Forms.Label();
            persen_map_file.Name = "tps_angka_map_file";
            persen_map_file.Text = "%";
            persen_map_file.BackColor = System.Drawing.Color.Transparent;
            persen_map_file.Font = new System.Drawing.Font("Arial", 15, System.Drawing.FontStyle.Regular);
            persen_map_file.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            persen_map_file.Anchor = System.Windows.Forms.AnchorStyles.Right;

            // Controls.Add takes the column first and the row second: the box goes in column 0 and
            // the percent sign in column 1 of the single row.
            isi_tps_map_file_tableLayoutPanel.Controls.Add(tps_angka_map_file, 0, 0);
            isi_tps_map_file_tableLayoutPanel.Controls.Add(persen_map_file, 1, 0);
            /*///isi implisit map/file////isi tps///-PERSEN-//*/

            isi_implisit_map_file_tableLayoutPanel.Controls.Add(tps_map_file, 0, 0);
            // The number-and-percent panel nests in the 60% column beside the TPS label, and the
            // pair then fills the bottom-left cell on the next lines.
            isi_implisit_map_file_tableLayoutPanel.Controls.Add(isi_tps_map_file_tableLayoutPanel, 1, 0);
            /*///isi implisit map file////isi tps///-ISI TPS-//*/
            isi_implisit_map_file.Controls.Add(isi_implisit_map_file_tableLayoutPanel, 0, 1);
            /*///////// isi implisit map file ///////*/

            menu_besar_implisit_map_file.Controls.Add(isi_implisit_map_file, 0, 1);
            // The whole panel goes into row 2 of tableLayoutPanel13. Both branches of the cancel
            // handler below set that row to 0%.
            tableLayoutPanel13.Controls.Add(menu_besar_implisit_map_file, 0, 2);

            // Calls the two-argument overload with 61 and 1 before the grid view is placed in the
            // top-left cell on the next line.
            implisit_map_file(61, 1);
            isi_implisit_map_file.Controls.Add(imp_map_file, 0, 0);

            /*///koordinat jenis tabel map file///*/
            var implisit_map_file_tableLayoutPanel = new TableLayoutPanel { Dock = System.Windows.Forms.DockStyle.Fill, ColumnCount = 2, RowCount = 1 };

            implisit_map_file_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100));
            // 85/15 split: the 21-button grid sits in the wide left column and CANCEL in the
            // narrow right one. The Single border style draws a line around each cell.
            implisit_map_file_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 85));
            implisit_map_file_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15));

            implisit_map_file_tableLayoutPanel.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            /*///koordinat jenis tabel map file///*/

            /*///ruang pilih tps///*/
            var map_file_pilih_tps_tableLayoutPanel = new TableLayoutPanel { Dock = System.Windows.Forms.DockStyle.Fill, ColumnCount = 7, RowCount = 3, Margin = new Padding(0, 0, 0, 0) };

            // Three equal rows and seven equal columns give 21 cells, one per button. The 33.33
            // and 14.28 values are percent weights, not pixels.
            map_file_pilih_tps_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            map_file_pilih_tps_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            map_file_pilih_tps_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));

            map_file_pilih_tps_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28F));
            map_file_pilih_tps_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28F));
            map_file_pilih_tps_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28F));
            map_file_pilih_tps_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28F));
            map_file_pilih_tps_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28F));
            map_file_pilih_tps_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28F));
            map_file_pilih_tps_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28F));

            map_file_pilih_tps_tableLayoutPanel.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            /*/ruang pilih tps/pilihan1///*/
            nol_map.Text = "0"; nol_map.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0))); nol_map.ForeColor = Color.FromArgb(0XFF0000);
            // The fixed 60x22 size and a Top-only anchor keep the button at the top of its cell
            // and centred across it, instead of stretched to fill the cell.
            nol_map.Size = new System.Drawing.Size(60, 22); nol_map.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nol_map.BackColor = System.Drawing.Color.Transparent;
            nol_map.Cursor = System.Windows.Forms.Cursors.Hand;
            nol_map.Anchor = System.Windows.Forms.AnchorStyles.Top;
            // Reads Checked as it stands when Click is raised. The true branch appends this value,
            // and the false branch removes it and hides its series.
            nol_map.Click += (b, e) => {
                // Clearing CurrentCell drops the grid view's current cell before the list changes
                // or the table is refilled.
                imp_map_file.CurrentCell = null;
                if (nol_map.Checked == true) {
                    // Append step. While the last-written index is below 6 it moves on one slot.
                    // At 6 it is not advanced: uncheck_map_file runs and the value is written at
                    // whatever index that leaves. Values above 6 take neither branch. Example:
                    // hitung1_map_file 2 becomes 3, and "0" lands in slot 3.
                    if (hitung1_map_file < 6) {
                        hitung1_map_file++;
                    } else if (hitung1_map_file == 6) {
                        uncheck_map_file();
                    }
                    // The value is stored as text, and the uncheck branch finds it again by string
                    // equality, so both literals in this handler must stay the same.
                    arr1_map_file[hitung1_map_file] = "0";
                    // implisit_map_click_file receives the button index, 0 here, which is the same
                    // index this handler uses for chart1_map_file.Series.
                    implisit_map_click_file(0);
                    pilih1_map_file = 0;
                    // Blanking first makes the next assignment a real change, so TextChanged is
                    // raised even when the box already reads "0".
                    tps_angka_map_file.Text = "";
                    tps_angka_map_file.Text = "0";
                    // isi_tabel_map_file runs last, after the list, the selected index and the box
                    // have all been updated.
                    isi_tabel_map_file();
                } else if (nol_map.Checked == false) {
                    // Unchecking hides this button's series at once. Series 0 is created disabled
                    // near the end of this method.
                    chart1_map_file.Series[0].Enabled = false;
                    bool cek = false;
                    // Removal: from the first slot holding "0" up to hitung1_map_file - 1, each
                    // slot takes the value of the next. Example: slots ["5","0","20"] with
                    // hitung1_map_file 2. At i=0 there is no match. At i=1 there is a match, and
                    // slot 1 becomes "20", set again by the shift below. The loop stops before
                    // i=2.
                    for (int i = 0; i < hitung1_map_file; i++) {
                        if (arr1_map_file[i].Equals("0")) {
                            arr1_map_file[i] = arr1_map_file[i + 1];
                            cek = true;
                        }
                        if (cek == true) {
                            if (i < hitung1_map_file) {
                                arr1_map_file[i] = arr1_map_file[i + 1];
                            } else if (i == hitung1_map_file) {
                                arr1_map_file[i] = "";
                            }
                        }
                    }
                    // Everything from hitung1_map_file through slot 6 is blanked, which empties
                    // the old last slot after the shift. Continuing the example, slot 2 becomes
                    // "", and the list reads ["5","20"].
                    for (int i = hitung1_map_file; i <= 6; i++) {
                        arr1_map_file[i] = "";
                    }
                    cek = false;
                    // The index drops by one on every uncheck. If "0" was not in slots 0 to
                    // hitung1_map_file - 1, nothing shifted, and the slot blanked above was the
                    // last entry.
                    hitung1_map_file--;
                    // The box shows the earliest remaining entry. When the list has emptied, slot
                    // 0 was just blanked, so the box becomes empty. Unlike the check branch, this
                    // branch does not call isi_tabel_map_file.
                    tps_angka_map_file.Text = arr1_map_file[0];
                }
            };

            // Button "2", index 1. The value is written to the list and the box on check, and 1
            // goes to implisit_map_click_file and pilih1_map_file. It pairs with series 1, whose
            // RGB FF A2 00 matches this ForeColor.
            nol_dua_map.Text = "2"; nol_dua_map.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0))); nol_dua_map.ForeColor = Color.FromArgb(0XFFA200);
            nol_dua_map.Size = new System.Drawing.Size(60, 22); nol_dua_map.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nol_dua_map.BackColor = System.Drawing.Color.Transparent;
            nol_dua_map.Cursor = System.Windows.Forms.Cursors.Hand;
            nol_dua_map.Anchor = System.Windows.Forms.AnchorStyles.Top;
            nol_dua_map.Click += (b, e) => {
                imp_map_file.CurrentCell = null;
                // Same append-or-remove pattern as the "0" button, keyed on the text "2" and index
                // 1.
                if (nol_dua_map.Checked == true) {
                    if (hitung1_map_file < 6) {
                        hitung1_map_file++;
                    } else if (hitung1_map_file == 6) {
                        // With index 6 already reached, the append goes through uncheck_map_file,
                        // and "2" is written at the index it leaves. Index 6 is the highest slot
                        // either clearing loop touches.
                        uncheck_map_file();
                    }
                    arr1_map_file[hitung1_map_file] = "2";
                    implisit_map_click_file(1);
                    pilih1_map_file = 1;
                    tps_angka_map_file.Text = "";
                    tps_angka_map_file.Text = "2";
                    isi_tabel_map_file();
                } else if (nol_dua_map.Checked == false) {
                    chart1_map_file.Series[1].Enabled = false;
                    bool cek = false;
                    // Example: slots ["2","10"] with hitung1_map_file 1. At i=0 there is a match,
                    // and slot 0 takes "10". The clearing loop then blanks slots 1 to 6, the index
                    // becomes 0, and the box shows "10".
                    for (int i = 0; i < hitung1_map_file; i++) {
                        if (arr1_map_file[i].Equals("2")) {
                            arr1_map_file[i] = arr1_map_file[i + 1];
                            cek = true;
                        }
                        if (cek == true) {
                            if (i < hitung1_map_file) {
                                arr1_map_file[i] = arr1_map_file[i + 1];
                            } else if (i == hitung1_map_file) {
                                arr1_map_file[i] = "";
                            }
                        }
                    }
                    for (int i = hitung1_map_file; i <= 6; i++) {
                        arr1_map_file[i] = "";
                    }
                    cek = false;
                    hitung1_map_file--;
                    tps_angka_map_file.Text = arr1_map_file[0];
                }
            };

            // Button "5", index 2, paired with series 2 (RGB FF FF 00).
            nol_lima_map.Text = "5"; nol_lima_map.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0))); nol_lima_map.ForeColor = Color.FromArgb(0XFFFF00);
            nol_lima_map.Size = new System.Drawing.Size(60, 22); nol_lima_map.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nol_lima_map.BackColor = System.Drawing.Color.Transparent;
            nol_lima_map.Cursor = System.Windows.Forms.Cursors.Hand;
            nol_lima_map.Anchor = System.Windows.Forms.AnchorStyles.Top;
            nol_lima_map.Click += (b, e) => {
                // The grid view's current cell is dropped on both check and uncheck, before any
                // change to the list.
                imp_map_file.CurrentCell = null;
                if (nol_lima_map.Checked == true) {
                    if (hitung1_map_file < 6) {
                        hitung1_map_file++;
                    } else if (hitung1_map_file == 6) {
                        uncheck_map_file();
                    }
                    // Example: with "0" and "2" already picked (hitung1_map_file 1), the increment
                    // gives 2, and "5" lands in slot 2.
                    arr1_map_file[hitung1_map_file] = "5";
                    implisit_map_click_file(2);
                    pilih1_map_file = 2;
                    tps_angka_map_file.Text = "";
                    tps_angka_map_file.Text = "5";
                    isi_tabel_map_file();
                } else if (nol_lima_map.Checked == false) {
                    chart1_map_file.Series[2].Enabled = false;
                    bool cek = false;
                    // Example: ["0","2","5"] with hitung1_map_file 2. The loop covers only i=0 and
                    // i=1 and finds no "5". The clearing loop starts at slot 2, where "5" sat, so
                    // the list becomes ["0","2"] and the index 1.
                    for (int i = 0; i < hitung1_map_file; i++) {
                        if (arr1_map_file[i].Equals("5")) {
                            arr1_map_file[i] = arr1_map_file[i + 1];
                            cek = true;
                        }
                        if (cek == true) {
                            if (i < hitung1_map_file) {
                                arr1_map_file[i] = arr1_map_file[i + 1];
                            } else if (i == hitung1_map_file) {
                                arr1_map_file[i] = "";
                            }
                        }
                    }
                    for (int i = hitung1_map_file; i <= 6; i++) {
                        arr1_map_file[i] = "";
                    }
                    cek = false;
                    hitung1_map_file--;
                    // In the example above the box returns to "0", the first entry, not to the
                    // neighbour of the removed value.
                    tps_angka_map_file.Text = arr1_map_file[0];
                }
            };

            // Button "10", index 3, paired with series 3 (RGB 00 FF FF).
            nol_sepuluh_map.Text = "10"; nol_sepuluh_map.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0))); nol_sepuluh_map.ForeColor = Color.FromArgb(0X00FFFF);
            nol_sepuluh_map.Size = new System.Drawing.Size(60, 22); nol_sepuluh_map.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nol_sepuluh_map.BackColor = System.Drawing.Color.Transparent;
            nol_sepuluh_map.Cursor = System.Windows.Forms.Cursors.Hand;
            nol_sepuluh_map.Anchor = System.Windows.Forms.AnchorStyles.Top;
            nol_sepuluh_map.Click += (b, e) => {
                imp_map_file.CurrentCell = null;
                if (nol_sepuluh_map.Checked == true) {
                    if (hitung1_map_file < 6) {
                        hitung1_map_file++;
                    } else if (hitung1_map_file == 6) {
                        uncheck_map_file();
                    }
                    // Stored as the two-character string "10". Equals in the uncheck branch
                    // compares exact text, so a differently written number would not match.
                    arr1_map_file[hitung1_map_file] = "10";
                    implisit_map_click_file(3);
                    pilih1_map_file = 3;
                    // If the box already shows "10", assigning "10" alone would raise no
                    // TextChanged. Blanking first makes tps_angka_map_file_TextChanged run twice:
                    // once with "" and once with "10".
                    tps_angka_map_file.Text = "";
                    tps_angka_map_file.Text = "10";
                    isi_tabel_map_file();
                } else if (nol_sepuluh_map.Checked == false) {
                    chart1_map_file.Series[3].Enabled = false;
                    bool cek = false;
                    for (int i = 0; i < hitung1_map_file; i++) {
                        if (arr1_map_file[i].Equals("10")) {
                            arr1_map_file[i] = arr1_map_file[i + 1];
                            cek = true;
                        }
                        // Once cek is set it stays true for every later index, so everything after
                        // the removed value moves down one slot.
                        if (cek == true) {
                            if (i < hitung1_map_file) {
                                arr1_map_file[i] = arr1_map_file[i + 1];
                            } else if (i == hitung1_map_file) {
                                arr1_map_file[i] = "";
                            }
                        }
                    }
                    // Example: ["10","5","20","30"] with hitung1_map_file 3. At i=0 there is a
                    // match, and slots 0 to 2 become "5", "20", "30". This loop then blanks slots
                    // 3 to 6, leaving three entries.
                    for (int i = hitung1_map_file; i <= 6; i++) {
                        arr1_map_file[i] = "";
                    }
                    cek = false;
                    hitung1_map_file--;
                    tps_angka_map_file.Text = arr1_map_file[0];
                }
            };

            // Button "15", index 4, paired with series 4 (RGB FF 00 FF).
            nol_limabelas_map.Text = "15"; nol_limabelas_map.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0))); nol_limabelas_map.ForeColor = Color.FromArgb(0XFF00FF);
            nol_limabelas_map.Size = new System.Drawing.Size(60, 22); nol_limabelas_map.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nol_limabelas_map.BackColor = System.Drawing.Color.Transparent;
            nol_limabelas_map.Cursor = System.Windows.Forms.Cursors.Hand;
            nol_limabelas_map.Anchor = System.Windows.Forms.AnchorStyles.Top;
            nol_limabelas_map.Click += (b, e) => {
                imp_map_file.CurrentCell = null;
                if (nol_limabelas_map.Checked == true) {
                    // When hitung1_map_file is above 6, neither branch runs, and the write below
                    // uses that index unchanged.
                    if (hitung1_map_file < 6) {
                        hitung1_map_file++;
                    } else if (hitung1_map_file == 6) {
                        uncheck_map_file();
                    }
                    arr1_map_file[hitung1_map_file] = "15";
                    implisit_map_click_file(4);
                    // pilih1_map_file is set after implisit_map_click_file(4) returns, so during
                    // that call the field still holds the index chosen before.
                    pilih1_map_file = 4;
                    tps_angka_map_file.Text = "";
                    tps_angka_map_file.Text = "15";
                    isi_tabel_map_file();
                } else if (nol_limabelas_map.Checked == false) {
                    // On uncheck only the series and the list change. pilih1_map_file keeps the
                    // last checked index, even when that was 4.
                    chart1_map_file.Series[4].Enabled = false;
                    bool cek = false;
                    for (int i = 0; i < hitung1_map_file; i++) {
                        if (arr1_map_file[i].Equals("15")) {
                            arr1_map_file[i] = arr1_map_file[i + 1];
                            cek = true;
                        }
                        if (cek == true) {
                            if (i < hitung1_map_file) {
                                arr1_map_file[i] = arr1_map_file[i + 1];
                            } else if (i == hitung1_map_file) {
                                arr1_map_file[i] = "";
                            }
                        }
                    }
                    for (int i = hitung1_map_file; i <= 6; i++) {
                        arr1_map_file[i] = "";
                    }
                    cek = false;
                    // With a single entry (hitung1_map_file 0), the first loop does not run, slot
                    // 0 is blanked, the index becomes -1, and the box is emptied.
                    hitung1_map_file--;
                    tps_angka_map_file.Text = arr1_map_file[0];
                }
            };

            // Button "20", index 5, paired with series 5 (RGB 00 00 00).
            nol_duapuluh_map.Text = "20"; nol_duapuluh_map.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0))); nol_duapuluh_map.ForeColor = Color.FromArgb(0X000000);
            nol_duapuluh_map.Size = new System.Drawing.Size(60, 22); nol_duapuluh_map.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nol_duapuluh_map.BackColor = System.Drawing.Color.Transparent;
            nol_duapuluh_map.Cursor = System.Windows.Forms.Cursors.Hand;
            nol_duapuluh_map.Anchor = System.Windows.Forms.AnchorStyles.Top;
            nol_duapuluh_map.Click += (b, e) => {
                imp_map_file.CurrentCell = null;
                if (nol_duapuluh_map.Checked == true) {
                    // The bound 6 matches the clearing loops, which run to slot 6, so
                    // arr1_map_file needs at least seven slots.
                    if (hitung1_map_file < 6) {
                        hitung1_map_file++;
                    } else if (hitung1_map_file == 6) {
                        uncheck_map_file();
                    }
                    // Example: a list left at index -1, as the single-entry removal leaves it,
                    // goes to index 0, and "20" lands in slot 0.
                    arr1_map_file[hitung1_map_file] = "20";
                    implisit_map_click_file(5);
                    pilih1_map_file = 5;
                    tps_angka_map_file.Text = "";
                    tps_angka_map_file.Text = "20";
                    isi_tabel_map_file();
                } else if (nol_duapuluh_map.Checked == false) {
                    chart1_map_file.Series[5].Enabled = false;
                    bool cek = false;
                    // Reads of slot i + 1 stay within slot hitung1_map_file, because i never
                    // exceeds hitung1_map_file - 1 in this loop.
                    for (int i = 0; i < hitung1_map_file; i++) {
                        if (arr1_map_file[i].Equals("20")) {
                            arr1_map_file[i] = arr1_map_file[i + 1];
                            cek = true;
                        }
                        if (cek == true) {
                            if (i < hitung1_map_file) {
                                arr1_map_file[i] = arr1_map_file[i + 1];
                            } else if (i == hitung1_map_file) {
                                arr1_map_file[i] = "";
                            }
                        }
                    }
                    for (int i = hitung1_map_file; i <= 6; i++) {
                        arr1_map_file[i] = "";
                    }
                    cek = false;
                    hitung1_map_file--;
                    // This assignment raises TextChanged on the box, so
                    // tps_angka_map_file_TextChanged also runs on uncheck, with the new first
                    // entry.
                    tps_angka_map_file.Text = arr1_map_file[0];
                }
            };

            // Button "25", index 6, paired with series 6 (RGB 00 00 FF). It is the last button in
            // the grid's first row.
            nol_dualima_map.Text = "25"; nol_dualima_map.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0))); nol_dualima_map.ForeColor = Color.FromArgb(0X0000FF);
            nol_dualima_map.Size = new System.Drawing.Size(60, 22); nol_dualima_map.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nol_dualima_map.BackColor = System.Drawing.Color.Transparent;
            nol_dualima_map.Cursor = System.Windows.Forms.Cursors.Hand;
            nol_dualima_map.Anchor = System.Windows.Forms.AnchorStyles.Top;
            nol_dualima_map.Click += (b, e) => {
                imp_map_file.CurrentCell = null;
                if (nol_dualima_map.Checked == true) {
                    if (hitung1_map_file < 6) {
                        hitung1_map_file++;
                    } else if (hitung1_map_file == 6) {
                        uncheck_map_file();
                    }
                    arr1_map_file[hitung1_map_file] = "25";
                    // The 6 here is the button index, not a slot number. The slot is whatever
                    // hitung1_map_file reached above.
                    implisit_map_click_file(6);
                    pilih1_map_file = 6;
                    tps_angka_map_file.Text = "";
                    // The box receives "25" whichever slot it went into. After a check it shows
                    // the newest value, and after an uncheck it shows slot 0.
                    tps_angka_map_file.Text = "25";
                    isi_tabel_map_file();
                } else if (nol_dualima_map.Checked == false) {
                    chart1_map_file.Series[6].Enabled = false;
                    bool cek = false;
                    // Example: ["25","30"] with "25" removed. Slot 0 takes "30", the clearing loop
                    // blanks slot 1, and the index becomes 0.
                    for (int i = 0; i < hitung1_map_file; i++) {
                        if (arr1_map_file[i].Equals("25")) {
                            arr1_map_file[i] = arr1_map_file[i + 1];
                            cek = true;
                        }
                        // The loop runs only while i is below hitung1_map_file, so each step after
                        // a match copies slot i + 1 into slot i through the first inner branch.
                        if (cek == true) {
                            if (i < hitung1_map_file) {
                                arr1_map_file[i] = arr1_map_file[i + 1];
                            } else if (i == hitung1_map_file) {
                                arr1_map_file[i] = "";
                            }
                        }
                    }
                    for (int i = hitung1_map_file; i <= 6; i++) {
                        arr1_map_file[i] = "";
                    }
                    cek = false;
                    hitung1_map_file--;
                    tps_angka_map_file.Text = arr1_map_file[0];
                }
            };

            // Button "30", index 7, paired with series 7 (RGB 00 FF 00). It is the first button in
            // row 1.
            nol_tigapuluh_map.Text = "30"; nol_tigapuluh_map.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0))); nol_tigapuluh_map.ForeColor = Color.FromArgb(0X00FF00);
            nol_tigapuluh_map.Size = new System.Drawing.Size(60, 22); nol_tigapuluh_map.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nol_tigapuluh_map.BackColor = System.Drawing.Color.Transparent;
            nol_tigapuluh_map.Cursor = System.Windows.Forms.Cursors.Hand;
            nol_tigapuluh_map.Anchor = System.Windows.Forms.AnchorStyles.Top;
            nol_tigapuluh_map.Click += (b, e) => {
                imp_map_file.CurrentCell = null;
                if (nol_tigapuluh_map.Checked == true) {
                    if (hitung1_map_file < 6) {
                        hitung1_map_file++;
                    } else if (hitung1_map_file == 6) {
                        uncheck_map_file();
                    }
                    // Example: six values already held (index 5) become index 6, and "30" fills
                    // slot 6, the last slot the clearing loops reach.
                    arr1_map_file[hitung1_map_file] = "30";
                    // implisit_map_click_file(7) runs before isi_tabel_map_file, so the table
                    // refresh comes after it.
                    implisit_map_click_file(7);
                    pilih1_map_file = 7;
                    tps_angka_map_file.Text = "";
                    tps_angka_map_file.Text = "30";
                    isi_tabel_map_file();
                } else if (nol_tigapuluh_map.Checked == false) {
                    chart1_map_file.Series[7].Enabled = false;
                    bool cek = false;
                    // Example with a full list at index 6: removing "30" from slot 3 shifts slots
                    // 4 to 6 down into 3 to 5. Slot 6 is then blanked, and the index becomes 5.
                    for (int i = 0; i < hitung1_map_file; i++) {
                        if (arr1_map_file[i].Equals("30")) {
                            arr1_map_file[i] = arr1_map_file[i + 1];
                            cek = true;
                        }
                        if (cek == true) {
                            if (i < hitung1_map_file) {
                                arr1_map_file[i] = arr1_map_file[i + 1];
                            } else if (i == hitung1_map_file) {
                                arr1_map_file[i] = "";
                            }
                        }
                    }
                    for (int i = hitung1_map_file; i <= 6; i++) {
                        arr1_map_file[i] = "";
                    }
                    cek = false;
                    hitung1_map_file--;
                    tps_angka_map_file.Text = arr1_map_file[0];
                }
            };

            // Button "35", index 8, paired with series 8 (RGB 69 B8 92).
            nol_tigalima_map.Text = "35"; nol_tigalima_map.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0))); nol_tigalima_map.ForeColor = Color.FromArgb(0X69B892);
            nol_tigalima_map.Size = new System.Drawing.Size(60, 22); nol_tigalima_map.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nol_tigalima_map.BackColor = System.Drawing.Color.Transparent;
            nol_tigalima_map.Cursor = System.Windows.Forms.Cursors.Hand;
            nol_tigalima_map.Anchor = System.Windows.Forms.AnchorStyles.Top;
            nol_tigalima_map.Click += (b, e) => {
                imp_map_file.CurrentCell = null;
                // Checked true means this click selected the button. The uncheck branch tests
                // Checked == false explicitly.
                if (nol_tigalima_map.Checked == true) {
                    if (hitung1_map_file < 6) {
                        hitung1_map_file++;
                    } else if (hitung1_map_file == 6) {
                        uncheck_map_file();
                    }
                    arr1_map_file[hitung1_map_file] = "35";
                    implisit_map_click_file(8);
                    pilih1_map_file = 8;
                    tps_angka_map_file.Text = "";
                    // The assignment raises TextChanged on the same thread, so
                    // tps_angka_map_file_TextChanged runs while this click is still being handled,
                    // before isi_tabel_map_file is called.
                    tps_angka_map_file.Text = "35";
                    isi_tabel_map_file();
                } else if (nol_tigalima_map.Checked == false) {
                    chart1_map_file.Series[8].Enabled = false;
                    bool cek = false;
                    // The match test applies only until the first "35" is found. After that, cek
                    // drives the shift, and later slots are copied down whatever they hold.
                    for (int i = 0; i < hitung1_map_file; i++) {
                        if (arr1_map_file[i].Equals("35")) {
                            arr1_map_file[i] = arr1_map_file[i + 1];
                            cek = true;
                        }
                        if (cek == true) {
                            if (i < hitung1_map_file) {
                                arr1_map_file[i] = arr1_map_file[i + 1];
                            } else if (i == hitung1_map_file) {
                                arr1_map_file[i] = "";
                            }
                        }
                    }
                    // Blanking from hitung1_map_file up to slot 6 also resets slots beyond the
                    // current end, so no old text above the end survives an uncheck.
                    for (int i = hitung1_map_file; i <= 6; i++) {
                        arr1_map_file[i] = "";
                    }
                    cek = false;
                    hitung1_map_file--;
                    tps_angka_map_file.Text = arr1_map_file[0];
                }
            };

            // Button "40", index 9, paired with series 9 (RGB 6B 74 76).
            nol_empatpuluh_map.Text = "40"; nol_empatpuluh_map.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0))); nol_empatpuluh_map.ForeColor = Color.FromArgb(0X6B7476);
            nol_empatpuluh_map.Size = new System.Drawing.Size(60, 22); nol_empatpuluh_map.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nol_empatpuluh_map.BackColor = System.Drawing.Color.Transparent;
            nol_empatpuluh_map.Cursor = System.Windows.Forms.Cursors.Hand;
            nol_empatpuluh_map.Anchor = System.Windows.Forms.AnchorStyles.Top;
            nol_empatpuluh_map.Click += (b, e) => {
                imp_map_file.CurrentCell = null;
                if (nol_empatpuluh_map.Checked == true) {
                    // Example: index 3 becomes 4, and "40" goes to slot 4.
                    if (hitung1_map_file < 6) {
                        hitung1_map_file++;
                    } else if (hitung1_map_file == 6) {
                        uncheck_map_file();
                    }
                    arr1_map_file[hitung1_map_file] = "40";
                    implisit_map_click_file(9);
                    pilih1_map_file = 9;
                    tps_angka_map_file.Text = "";
                    // The box gets the literal "40", not the slot content, so it shows this value
                    // even when the write landed at an index left by uncheck_map_file.
                    tps_angka_map_file.Text = "40";
                    isi_tabel_map_file();
                } else if (nol_empatpuluh_map.Checked == false) {
                    chart1_map_file.Series[9].Enabled = false;
                    bool cek = false;
                    // Example: ["5","40","60"] with hitung1_map_file 2. At i=0 there is no match.
                    // At i=1 there is a match, and slot 1 becomes "60". The loop ends, slots 2 to
                    // 6 are blanked, the list is ["5","60"] at index 1, and the box shows "5".
                    for (int i = 0; i < hitung1_map_file; i++) {
                        if (arr1_map_file[i].Equals("40")) {
                            arr1_map_file[i] = arr1_map_file[i + 1];
                            cek = true;
                        }
                        if (cek == true) {
                            if (i < hitung1_map_file) {
                                arr1_map_file[i] = arr1_map_file[i + 1];
                            } else if (i == hitung1_map_file) {
                                arr1_map_file[i] = "";
                            }
                        }
                    }
                    for (int i = hitung1_map_file; i <= 6; i++) {
                        arr1_map_file[i] = "";
                    }
                    cek = false;
                    hitung1_map_file--;
                    tps_angka_map_file.Text = arr1_map_file[0];
                }
            };

            // Button "45", index 10, paired with series 10 (RGB 80 00 00).
            nol_empatlima_map.Text = "45"; nol_empatlima_map.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0))); nol_empatlima_map.ForeColor = Color.FromArgb(0X800000);
            nol_empatlima_map.Size = new System.Drawing.Size(60, 22); nol_empatlima_map.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nol_empatlima_map.BackColor = System.Drawing.Color.Transparent;
            nol_empatlima_map.Cursor = System.Windows.Forms.Cursors.Hand;
            nol_empatlima_map.Anchor = System.Windows.Forms.AnchorStyles.Top;
            nol_empatlima_map.Click += (b, e) => {
                imp_map_file.CurrentCell = null;
                if (nol_empatlima_map.Checked == true) {
                    if (hitung1_map_file < 6) {
                        hitung1_map_file++;
                    } else if (hitung1_map_file == 6) {
                        uncheck_map_file();
                    }
                    arr1_map_file[hitung1_map_file] = "45";
                    // Button index 10 equals row 1 × 7 + column 3, the grid cell this button is
                    // placed in further down.
                    implisit_map_click_file(10);
                    pilih1_map_file = 10;
                    tps_angka_map_file.Text = "";
                    tps_angka_map_file.Text = "45";
                    isi_tabel_map_file();
                } else if (nol_empatlima_map.Checked == false) {
                    // Series and button indices line up because the series are added in order,
                    // from "0" to "20", in the loop near the end.
                    chart1_map_file.Series[10].Enabled = false;
                    bool cek = false;
                    for (int i = 0; i < hitung1_map_file; i++) {
                        if (arr1_map_file[i].Equals("45")) {
                            arr1_map_file[i] = arr1_map_file[i + 1];
                            cek = true;
                        }
                        if (cek == true) {
                            if (i < hitung1_map_file) {
                                arr1_map_file[i] = arr1_map_file[i + 1];
                            } else if (i == hitung1_map_file) {
                                arr1_map_file[i] = "";
                            }
                        }
                    }
                    // Example: index 4 with ["0","5","45","60","75"]. Removing "45" from slot 2
                    // shifts it to ["0","5","60","75"]. Slots 4 to 6 are blanked, the index
                    // becomes 3, and the box shows "0".
                    for (int i = hitung1_map_file; i <= 6; i++) {
                        arr1_map_file[i] = "";
                    }
                    cek = false;
                    hitung1_map_file--;
                    tps_angka_map_file.Text = arr1_map_file[0];
                }
            };

            // Button "50", index 11, paired with series 11 (RGB CC 99 00).
            nol_limapuluh_map.Text = "50"; nol_limapuluh_map.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0))); nol_limapuluh_map.ForeColor = Color.FromArgb(0XCC9900);
            nol_limapuluh_map.Size = new System.Drawing.Size(60, 22); nol_limapuluh_map.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nol_limapuluh_map.BackColor = System.Drawing.Color.Transparent;
            nol_limapuluh_map.Cursor = System.Windows.Forms.Cursors.Hand;
            nol_limapuluh_map.Anchor = System.Windows.Forms.AnchorStyles.Top;
            nol_limapuluh_map.Click += (b, e) => {
                imp_map_file.CurrentCell = null;
                if (nol_limapuluh_map.Checked == true) {
                    if (hitung1_map_file < 6) {
                        hitung1_map_file++;
                    } else if (hitung1_map_file == 6) {
                        // Example: at index 6, uncheck_map_file is called, and "50" is written at
                        // the index it leaves. If it leaves 6, slot 6 is overwritten.
                        uncheck_map_file();
                    }
                    arr1_map_file[hitung1_map_file] = "50";
                    implisit_map_click_file(11);
                    pilih1_map_file = 11;
                    tps_angka_map_file.Text = "";
                    tps_angka_map_file.Text = "50";
                    isi_tabel_map_file();
                } else if (nol_limapuluh_map.Checked == false) {
                    chart1_map_file.Series[11].Enabled = false;
                    bool cek = false;
                    for (int i = 0; i < hitung1_map_file; i++) {
                        // Example: ["50","55"] at index 1. At i=0 there is a match, and slot 0
                        // becomes "55". Slot 1 is then blanked, and the box shows "55".
                        if (arr1_map_file[i].Equals("50")) {
                            arr1_map_file[i] = arr1_map_file[i + 1];
                            cek = true;
                        }
                        if (cek == true) {
                            if (i < hitung1_map_file) {
                                arr1_map_file[i] = arr1_map_file[i + 1];
                            } else if (i == hitung1_map_file) {
                                arr1_map_file[i] = "";
                            }
                        }
                    }
                    for (int i = hitung1_map_file; i <= 6; i++) {
                        arr1_map_file[i] = "";
                    }
                    cek = false;
                    // After this decrement, hitung1_map_file again points at the last filled slot,
                    // so the next check appends directly after it.
                    hitung1_map_file--;
                    tps_angka_map_file.Text = arr1_map_file[0];
                }
            };

            // Button "55", index 12, paired with series 12 (RGB 80 C0 FF).
            nol_limalima_map.Text = "55"; nol_limalima_map.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0))); nol_limalima_map.ForeColor = Color.FromArgb(0X80C0FF);
            nol_limalima_map.Size = new System.Drawing.Size(60, 22); nol_limalima_map.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nol_limalima_map.BackColor = System.Drawing.Color.Transparent;
            nol_limalima_map.Cursor = System.Windows.Forms.Cursors.Hand;
            nol_limalima_map.Anchor = System.Windows.Forms.AnchorStyles.Top;
            nol_limalima_map.Click += (b, e) => {
                imp_map_file.CurrentCell = null;
                if (nol_limalima_map.Checked == true) {
                    if (hitung1_map_file < 6) {
                        hitung1_map_file++;
                    } else if (hitung1_map_file == 6) {
                        uncheck_map_file();
                    }
                    // Example: a list at index 0 holding only "0" moves to index 1, and "55" lands
                    // in slot 1.
                    arr1_map_file[hitung1_map_file] = "55";
                    implisit_map_click_file(12);
                    pilih1_map_file = 12;
                    tps_angka_map_file.Text = "";
                    tps_angka_map_file.Text = "55";
                    isi_tabel_map_file();
                } else if (nol_limalima_map.Checked == false) {
                    chart1_map_file.Series[12].Enabled = false;
                    bool cek = false;
                    for (int i = 0; i < hitung1_map_file; i++) {
                        // Example: ["2","55","60","65","70"] at index 4. The match at i=1 shifts
                        // "60", "65" and "70" down one slot. Slots 4 to 6 are then blanked, and
                        // the index becomes 3.
                        if (arr1_map_file[i].Equals("55")) {
                            arr1_map_file[i] = arr1_map_file[i + 1];
                            cek = true;
                        }
                        if (cek == true) {
                            if (i < hitung1_map_file) {
                                arr1_map_file[i] = arr1_map_file[i + 1];
                            } else if (i == hitung1_map_file) {
                                arr1_map_file[i] = "";
                            }
                        }
                    }
                    for (int i = hitung1_map_file; i <= 6; i++) {
                        arr1_map_file[i] = "";
                    }
                    cek = false;
                    hitung1_map_file--;
                    // In that example the box becomes "2", the entry in slot 0.
                    tps_angka_map_file.Text = arr1_map_file[0];
                }
            };

            // Button "60", index 13, paired with series 13 (RGB 99 00 FF). It is the last button
            // in row 1.
            nol_enampuluh_map.Text = "60"; nol_enampuluh_map.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0))); nol_enampuluh_map.ForeColor = Color.FromArgb(0X9900FF);
            nol_enampuluh_map.Size = new System.Drawing.Size(60, 22); nol_enampuluh_map.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nol_enampuluh_map.BackColor = System.Drawing.Color.Transparent;
            nol_enampuluh_map.Cursor = System.Windows.Forms.Cursors.Hand;
            nol_enampuluh_map.Anchor = System.Windows.Forms.AnchorStyles.Top;
            nol_enampuluh_map.Click += (b, e) => {
                imp_map_file.CurrentCell = null;
                if (nol_enampuluh_map.Checked == true) {
                    if (hitung1_map_file < 6) {
                        hitung1_map_file++;
                    } else if (hitung1_map_file == 6) {
                        uncheck_map_file();
                    }
                    arr1_map_file[hitung1_map_file] = "60";
                    implisit_map_click_file(13);
                    // pilih1_map_file becomes 13 only on check. A later uncheck of another button
                    // does not move it back.
                    pilih1_map_file = 13;
                    tps_angka_map_file.Text = "";
                    tps_angka_map_file.Text = "60";
                    isi_tabel_map_file();
                } else if (nol_enampuluh_map.Checked == false) {
                    chart1_map_file.Series[13].Enabled = false;
                    bool cek = false;
                    for (int i = 0; i < hitung1_map_file; i++) {
                        // Example: ["60"] alone at index 0. The loop condition 0 < 0 fails, so
                        // nothing shifts. Slot 0 is blanked by the clearing loop, the index
                        // becomes -1, and the box is emptied.
                        if (arr1_map_file[i].Equals("60")) {
                            arr1_map_file[i] = arr1_map_file[i + 1];
                            cek = true;
                        }
                        if (cek == true) {
                            if (i < hitung1_map_file) {
                                arr1_map_file[i] = arr1_map_file[i + 1];
                            } else if (i == hitung1_map_file) {
                                arr1_map_file[i] = "";
                            }
                        }
                    }
                    for (int i = hitung1_map_file; i <= 6; i++) {
                        arr1_map_file[i] = "";
                    }
                    cek = false;
                    hitung1_map_file--;
                    tps_angka_map_file.Text = arr1_map_file[0];
                }
            };

            // Button "65", index 14, paired with series 14 (RGB FF 66 33). It is the first button
            // in row 2.
            nol_enamlima_map.Text = "65"; nol_enamlima_map.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0))); nol_enamlima_map.ForeColor = Color.FromArgb(0XFF6633);
            nol_enamlima_map.Size = new System.Drawing.Size(60, 22); nol_enamlima_map.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nol_enamlima_map.BackColor = System.Drawing.Color.Transparent;
            nol_enamlima_map.Cursor = System.Windows.Forms.Cursors.Hand;
            nol_enamlima_map.Anchor = System.Windows.Forms.AnchorStyles.Top;
            nol_enamlima_map.Click += (b, e) => {
                imp_map_file.CurrentCell = null;
                if (nol_enamlima_map.Checked == true) {
                    if (hitung1_map_file < 6) {
                        hitung1_map_file++;
                    } else if (hitung1_map_file == 6) {
                        uncheck_map_file();
                    }
                    arr1_map_file[hitung1_map_file] = "65";
                    implisit_map_click_file(14);
                    pilih1_map_file = 14;
                    // Clearing and refilling the box happens after implisit_map_click_file(14), so
                    // anything that call reads from the box still sees the previous text.
                    tps_angka_map_file.Text = "";
                    tps_angka_map_file.Text = "65";
                    isi_tabel_map_file();
                } else if (nol_enamlima_map.Checked == false) {
                    chart1_map_file.Series[14].Enabled = false;
                    bool cek = false;
                    for (int i = 0; i < hitung1_map_file; i++) {
                        // Example: ["10","65"] at index 1. The match at i=0 pulls "10"... no: slot
                        // 0 holds "10", so i=0 does not match. The loop stops before slot 1, and
                        // the clearing loop blanks slot 1, leaving ["10"] at index 0.
                        if (arr1_map_file[i].Equals("65")) {
                            arr1_map_file[i] = arr1_map_file[i + 1];
                            cek = true;
                        }
                        if (cek == true) {
                            if (i < hitung1_map_file) {
                                arr1_map_file[i] = arr1_map_file[i + 1];
                            } else if (i == hitung1_map_file) {
                                arr1_map_file[i] = "";
                            }
                        }
                    }
                    for (int i = hitung1_map_file; i <= 6; i++) {
                        arr1_map_file[i] = "";
                    }
                    cek = false;
                    hitung1_map_file--;
                    tps_angka_map_file.Text = arr1_map_file[0];
                }
            };

            // Button "70", index 15, paired with series 15 (RGB 51 51 51).
            nol_tujuhpuluh_map.Text = "70"; nol_tujuhpuluh_map.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0))); nol_tujuhpuluh_map.ForeColor = Color.FromArgb(0X515151);
            nol_tujuhpuluh_map.Size = new System.Drawing.Size(60, 22); nol_tujuhpuluh_map.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nol_tujuhpuluh_map.BackColor = System.Drawing.Color.Transparent;
            nol_tujuhpuluh_map.Cursor = System.Windows.Forms.Cursors.Hand;
            nol_tujuhpuluh_map.Anchor = System.Windows.Forms.AnchorStyles.Top;
            nol_tujuhpuluh_map.Click += (b, e) => {
                imp_map_file.CurrentCell = null;
                if (nol_tujuhpuluh_map.Checked == true) {
                    if (hitung1_map_file < 6) {
                        hitung1_map_file++;
                    } else if (hitung1_map_file == 6) {
                        uncheck_map_file();
                    }
                    arr1_map_file[hitung1_map_file] = "70";
                    implisit_map_click_file(15);
                    pilih1_map_file = 15;
                    tps_angka_map_file.Text = "";
                    tps_angka_map_file.Text = "70";
                    isi_tabel_map_file();
                } else if (nol_tujuhpuluh_map.Checked == false) {
                    chart1_map_file.Series[15].Enabled = false;
                    bool cek = false;
                    for (int i = 0; i < hitung1_map_file; i++) {
                        // Only exact text "70" matches. Each button searches for its own literal,
                        // so each button removes only its own entry.
                        if (arr1_map_file[i].Equals("70")) {
                            arr1_map_file[i] = arr1_map_file[i + 1];
                            cek = true;
                        }
                        if (cek == true) {
                            if (i < hitung1_map_file) {
                                arr1_map_file[i] = arr1_map_file[i + 1];
                            } else if (i == hitung1_map_file) {
                                arr1_map_file[i] = "";
                            }
                        }
                    }
                    for (int i = hitung1_map_file; i <= 6; i++) {
                        arr1_map_file[i] = "";
                    }
                    cek = false;
                    hitung1_map_file--;
                    // Example: ["70","75","80"] with "70" removed becomes ["75","80"], and the box
                    // shows "75".
                    tps_angka_map_file.Text = arr1_map_file[0];
                }
            };

            // Button "75", index 16, paired with series 16 (RGB C0 80 00).
            nol_tujuhlima_map.Text = "75"; nol_tujuhlima_map.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0))); nol_tujuhlima_map.ForeColor = Color.FromArgb(0XC08000);
            nol_tujuhlima_map.Size = new System.Drawing.Size(60, 22); nol_tujuhlima_map.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nol_tujuhlima_map.BackColor = System.Drawing.Color.Transparent;
            nol_tujuhlima_map.Cursor = System.Windows.Forms.Cursors.Hand;
            nol_tujuhlima_map.Anchor = System.Windows.Forms.AnchorStyles.Top;
            nol_tujuhlima_map.Click += (b, e) => {
                imp_map_file.CurrentCell = null;
                if (nol_tujuhlima_map.Checked == true) {
                    if (hitung1_map_file < 6) {
                        hitung1_map_file++;
                    } else if (hitung1_map_file == 6) {
                        uncheck_map_file();
                    }
                    arr1_map_file[hitung1_map_file] = "75";
                    implisit_map_click_file(16);
                    pilih1_map_file = 16;
                    // The box is blanked and then set to "75", which is two TextChanged events,
                    // even when the box showed "75" before.
                    tps_angka_map_file.Text = "";
                    tps_angka_map_file.Text = "75";
                    isi_tabel_map_file();
                } else if (nol_tujuhlima_map.Checked == false) {
                    chart1_map_file.Series[16].Enabled = false;
                    bool cek = false;
                    for (int i = 0; i < hitung1_map_file; i++) {
                        // Example: ["0","75"] at index 1. No slot below 1 holds "75". The clearing
                        // loop starts at slot 1, where "75" sat, and the list becomes ["0"] at
                        // index 0.
                        if (arr1_map_file[i].Equals("75")) {
                            arr1_map_file[i] = arr1_map_file[i + 1];
                            cek = true;
                        }
                        if (cek == true) {
                            if (i < hitung1_map_file) {
                                arr1_map_file[i] = arr1_map_file[i + 1];
                            } else if (i == hitung1_map_file) {
                                arr1_map_file[i] = "";
                            }
                        }
                    }
                    for (int i = hitung1_map_file; i <= 6; i++) {
                        arr1_map_file[i] = "";
                    }
                    cek = false;
                    hitung1_map_file--;
                    tps_angka_map_file.Text = arr1_map_file[0];
                }
            };

            // Button "80", index 17, paired with series 17 (RGB FF 80 00).
            nol_delapanpuluh_map.Text = "80"; nol_delapanpuluh_map.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0))); nol_delapanpuluh_map.ForeColor = Color.FromArgb(0XFF8000);
            nol_delapanpuluh_map.Size = new System.Drawing.Size(60, 22); nol_delapanpuluh_map.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nol_delapanpuluh_map.BackColor = System.Drawing.Color.Transparent;
            nol_delapanpuluh_map.Cursor = System.Windows.Forms.Cursors.Hand;
            nol_delapanpuluh_map.Anchor = System.Windows.Forms.AnchorStyles.Top;
            nol_delapanpuluh_map.Click += (b, e) => {
                imp_map_file.CurrentCell = null;
                if (nol_delapanpuluh_map.Checked == true) {
                    if (hitung1_map_file < 6) {
                        hitung1_map_file++;
                    } else if (hitung1_map_file == 6) {
                        uncheck_map_file();
                    }
                    // Example: index 2 becomes 3, and "80" is written to slot 3. Slots 4 to 6 keep
                    // whatever they held, and any earlier uncheck left them blank.
                    arr1_map_file[hitung1_map_file] = "80";
                    implisit_map_click_file(17);
                    pilih1_map_file = 17;
                    tps_angka_map_file.Text = "";
                    tps_angka_map_file.Text = "80";
                    isi_tabel_map_file();
                } else if (nol_delapanpuluh_map.Checked == false) {
                    chart1_map_file.Series[17].Enabled = false;
                    bool cek = false;
                    for (int i = 0; i < hitung1_map_file; i++) {
                        // Example: ["80","5","10"] at index 2. At i=0 there is a match, slot 0
                        // becomes "5", and slot 1 becomes "10". Slots 2 to 6 are blanked, the
                        // index becomes 1, and the box shows "5".
                        if (arr1_map_file[i].Equals("80")) {
                            arr1_map_file[i] = arr1_map_file[i + 1];
                            cek = true;
                        }
                        if (cek == true) {
                            if (i < hitung1_map_file) {
                                arr1_map_file[i] = arr1_map_file[i + 1];
                            } else if (i == hitung1_map_file) {
                                arr1_map_file[i] = "";
                            }
                        }
                    }
                    for (int i = hitung1_map_file; i <= 6; i++) {
                        arr1_map_file[i] = "";
                    }
                    cek = false;
                    hitung1_map_file--;
                    tps_angka_map_file.Text = arr1_map_file[0];
                }
            };

            // Button "85", index 18, paired with series 18 (RGB 66 66 00).
            nol_delapanlima_map.Text = "85"; nol_delapanlima_map.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0))); nol_delapanlima_map.ForeColor = Color.FromArgb(0X666600);
            nol_delapanlima_map.Size = new System.Drawing.Size(60, 22); nol_delapanlima_map.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nol_delapanlima_map.BackColor = System.Drawing.Color.Transparent;
            nol_delapanlima_map.Cursor = System.Windows.Forms.Cursors.Hand;
            nol_delapanlima_map.Anchor = System.Windows.Forms.AnchorStyles.Top;
            nol_delapanlima_map.Click += (b, e) => {
                imp_map_file.CurrentCell = null;
                if (nol_delapanlima_map.Checked == true) {
                    if (hitung1_map_file < 6) {
                        hitung1_map_file++;
                    } else if (hitung1_map_file == 6) {
                        uncheck_map_file();
                    }
                    arr1_map_file[hitung1_map_file] = "85";
                    implisit_map_click_file(18);
                    pilih1_map_file = 18;
                    // The emptied box is seen briefly by TextChanged before "85" is set on the
                    // next line.
                    tps_angka_map_file.Text = "";
                    tps_angka_map_file.Text = "85";
                    isi_tabel_map_file();
                } else if (nol_delapanlima_map.Checked == false) {
                    chart1_map_file.Series[18].Enabled = false;
                    bool cek = false;
                    for (int i = 0; i < hitung1_map_file; i++) {
                        // The loop bound is read on every pass, and the body does not change
                        // hitung1_map_file, so the number of passes is fixed by the index at
                        // entry.
                        if (arr1_map_file[i].Equals("85")) {
                            arr1_map_file[i] = arr1_map_file[i + 1];
                            cek = true;
                        }
                        if (cek == true) {
                            if (i < hitung1_map_file) {
                                arr1_map_file[i] = arr1_map_file[i + 1];
                            } else if (i == hitung1_map_file) {
                                arr1_map_file[i] = "";
                            }
                        }
                    }
                    for (int i = hitung1_map_file; i <= 6; i++) {
                        arr1_map_file[i] = "";
                    }
                    cek = false;
                    // Each uncheck lowers the index once, so removing every checked button in turn
                    // brings it back down one step at a time.
                    hitung1_map_file--;
                    tps_angka_map_file.Text = arr1_map_file[0];
                }
            };

            // Button "90", index 19, paired with series 19 (RGB 00 66 66).
            nol_sembilanpuluh_map.Text = "90"; nol_sembilanpuluh_map.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0))); nol_sembilanpuluh_map.ForeColor = Color.FromArgb(0X006666);
            nol_sembilanpuluh_map.Size = new System.Drawing.Size(60, 22); nol_sembilanpuluh_map.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nol_sembilanpuluh_map.BackColor = System.Drawing.Color.Transparent;
            nol_sembilanpuluh_map.Cursor = System.Windows.Forms.Cursors.Hand;
            nol_sembilanpuluh_map.Anchor = System.Windows.Forms.AnchorStyles.Top;
            nol_sembilanpuluh_map.Click += (b, e) => {
                imp_map_file.CurrentCell = null;
                if (nol_sembilanpuluh_map.Checked == true) {
                    if (hitung1_map_file < 6) {
                        hitung1_map_file++;
                    } else if (hitung1_map_file == 6) {
                        uncheck_map_file();
                    }
                    arr1_map_file[hitung1_map_file] = "90";
                    // The index 19 passed here is the same index used for Series[19] in the
                    // uncheck branch below.
                    implisit_map_click_file(19);
                    pilih1_map_file = 19;
                    tps_angka_map_file.Text = "";
                    tps_angka_map_file.Text = "90";
                    isi_tabel_map_file();
                } else if (nol_sembilanpuluh_map.Checked == false) {
                    chart1_map_file.Series[19].Enabled = false;
                    bool cek = false;
                    for (int i = 0; i < hitung1_map_file; i++) {
                        // Example: ["85","90","95"]-style lists shift the same way. With
                        // ["85","90"] at index 1, no slot below 1 matches, slot 1 is blanked, and
                        // the list becomes ["85"].
                        if (arr1_map_file[i].Equals("90")) {
                            arr1_map_file[i] = arr1_map_file[i + 1];
                            cek = true;
                        }
                        if (cek == true) {
                            if (i < hitung1_map_file) {
                                arr1_map_file[i] = arr1_map_file[i + 1];
                            } else if (i == hitung1_map_file) {
                                arr1_map_file[i] = "";
                            }
                        }
                    }
                    for (int i = hitung1_map_file; i <= 6; i++) {
                        arr1_map_file[i] = "";
                    }
                    cek = false;
                    hitung1_map_file--;
                    tps_angka_map_file.Text = arr1_map_file[0];
                }
            };

            // Button "100", index 20, paired with series 20 (RGB 80 FF 00). The three-character
            // text fits the box's MaxLength of 3 when typed, and this button sits in the last cell
            // at column 6, row 2.
            nol_seratus_map.Text = "100"; nol_seratus_map.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0))); nol_seratus_map.ForeColor = Color.FromArgb(0X80FF00);
            nol_seratus_map.Size = new System.Drawing.Size(60, 22); nol_seratus_map.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nol_seratus_map.BackColor = System.Drawing.Color.Transparent;
            nol_seratus_map.Cursor = System.Windows.Forms.Cursors.Hand;
            nol_seratus_map.Anchor = System.Windows.Forms.AnchorStyles.Top;
            nol_seratus_map.Click += (b, e) => {
                imp_map_file.CurrentCell = null;
                if (nol_seratus_map.Checked == true) {
                    if (hitung1_map_file < 6) {
                        hitung1_map_file++;
                    } else if (hitung1_map_file == 6) {
                        uncheck_map_file();
                    }
                    // "100" is the longest literal any button stores. Every stored value is one to
                    // three characters.
                    arr1_map_file[hitung1_map_file] = "100";
                    implisit_map_click_file(20);
                    pilih1_map_file = 20;
                    tps_angka_map_file.Text = "";
                    tps_angka_map_file.Text = "100";
                    isi_tabel_map_file();
                } else if (nol_seratus_map.Checked == false) {
                    chart1_map_file.Series[20].Enabled = false;
                    bool cek = false;
                    for (int i = 0; i < hitung1_map_file; i++) {
                        // Example: ["5","100"] at index 1. No match is found at i=0, the clearing
                        // loop blanks slot 1, the index becomes 0, and the box shows "5".
                        if (arr1_map_file[i].Equals("100")) {
                            arr1_map_file[i] = arr1_map_file[i + 1];
                            cek = true;
                        }
                        if (cek == true) {
                            if (i < hitung1_map_file) {
                                arr1_map_file[i] = arr1_map_file[i + 1];
                            } else if (i == hitung1_map_file) {
                                arr1_map_file[i] = "";
                            }
                        }
                    }
                    for (int i = hitung1_map_file; i <= 6; i++) {
                        arr1_map_file[i] = "";
                    }
                    cek = false;
                    hitung1_map_file--;
                    // The last button's uncheck also leaves isi_tabel_map_file and
                    // implisit_map_click_file uncalled.
                    tps_angka_map_file.Text = arr1_map_file[0];
                }
            };



            // Buttons fill the 7x3 grid row by row in ascending value order. Each index equals row
            // × 7 + column; for example, "45" at column 3, row 1 is index 10.
            map_file_pilih_tps_tableLayoutPanel.Controls.Add(nol_map, 0, 0);

            map_file_pilih_tps_tableLayoutPanel.Controls.Add(nol_dua_map, 1, 0);

            map_file_pilih_tps_tableLayoutPanel.Controls.Add(nol_lima_map, 2, 0);

            map_file_pilih_tps_tableLayoutPanel.Controls.Add(nol_sepuluh_map, 3, 0);

            map_file_pilih_tps_tableLayoutPanel.Controls.Add(nol_limabelas_map, 4, 0);

            map_file_pilih_tps_tableLayoutPanel.Controls.Add(nol_duapuluh_map, 5, 0);

            map_file_pilih_tps_tableLayoutPanel.Controls.Add(nol_dualima_map, 6, 0);

            // Row 1 starts with index 7 ("30").
            map_file_pilih_tps_tableLayoutPanel.Controls.Add(nol_tigapuluh_map, 0, 1);

            map_file_pilih_tps_tableLayoutPanel.Controls.Add(nol_tigalima_map, 1, 1);

            map_file_pilih_tps_tableLayoutPanel.Controls.Add(nol_empatpuluh_map, 2, 1);

            map_file_pilih_tps_tableLayoutPanel.Controls.Add(nol_empatlima_map, 3, 1);

            map_file_pilih_tps_tableLayoutPanel.Controls.Add(nol_limapuluh_map, 4, 1);

            map_file_pilih_tps_tableLayoutPanel.Controls.Add(nol_limalima_map, 5, 1);

            map_file_pilih_tps_tableLayoutPanel.Controls.Add(nol_enampuluh_map, 6, 1);

            // Row 2 starts with index 14 ("65"), and "100" in column 6 is index 20.
            map_file_pilih_tps_tableLayoutPanel.Controls.Add(nol_enamlima_map, 0, 2);

            map_file_pilih_tps_tableLayoutPanel.Controls.Add(nol_tujuhpuluh_map, 1, 2);

            map_file_pilih_tps_tableLayoutPanel.Controls.Add(nol_tujuhlima_map, 2, 2);

            map_file_pilih_tps_tableLayoutPanel.Controls.Add(nol_delapanpuluh_map, 3, 2);

            map_file_pilih_tps_tableLayoutPanel.Controls.Add(nol_delapanlima_map, 4, 2);

            map_file_pilih_tps_tableLayoutPanel.Controls.Add(nol_sembilanpuluh_map, 5, 2);

            map_file_pilih_tps_tableLayoutPanel.Controls.Add(nol_seratus_map, 6, 2);

            /*///ruang pilih tps///*/
            implisit_map_file_tableLayoutPanel.Controls.Add(map_file_pilih_tps_tableLayoutPanel, 0, 0);
            // The strip holding the buttons and CANCEL fills the bottom-right cell (column 1, row
            // 1).
            isi_implisit_map_file.Controls.Add(implisit_map_file_tableLayoutPanel, 1, 1);

            /*//////////tombol cancel////////*/
            Label untuk_tabel_map_file = new System.Windows.Forms.Label();
            // The header text comes from res_man for culture cul under the key "implisit_map". The
            // label fills row 0, the 30-pixel strip.
            untuk_tabel_map_file.Text = res_man.GetString("implisit_map", cul); untuk_tabel_map_file.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            untuk_tabel_map_file.BackColor = System.Drawing.Color.FromArgb(52, 41, 254);
            untuk_tabel_map_file.ForeColor = System.Drawing.Color.White;
            untuk_tabel_map_file.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            untuk_tabel_map_file.Font = new System.Drawing.Font("Arial", 16, FontStyle.Bold);
            untuk_tabel_map_file.Dock = System.Windows.Forms.DockStyle.Fill;
            menu_besar_implisit_map_file.Controls.Add(untuk_tabel_map_file, 0, 0);

            // CANCEL is created here and placed below in the narrow right column of the button
            // strip.
            System.Windows.Forms.Button cancel = new System.Windows.Forms.Button();
            cancel.Name = "cancel";
            cancel.Size = new System.Drawing.Size(50, 25);
            cancel.BackColor = System.Drawing.SystemColors.Control;
            cancel.ForeColor = System.Drawing.Color.Black;
            cancel.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F,
            ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))),
           System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cancel.Dock = System.Windows.Forms.DockStyle.Fill;
            cancel.Text = "CANCEL";
            // Cancel only resizes the first seven rows of tableLayoutPanel13: one row gets 100%
            // and the rest 0%, which collapses them. exit_map == 1 selects row 0, and any other
            // value selects row 1. Row 2, which holds this panel, is 0% either way. RowStyles[0]
            // to [6] must already exist, or the indexer throws.
            cancel.Click += (b, e) => {
                if (exit_map == 1) {
                    tableLayoutPanel13.RowStyles[0] = new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100);//home
                    tableLayoutPanel13.RowStyles[1] = new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0);//tabel map
                    tableLayoutPanel13.RowStyles[2] = new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0);//fuel
                    tableLayoutPanel13.RowStyles[3] = new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0);//table fuel
                    tableLayoutPanel13.RowStyles[4] = new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0);//advance
                    tableLayoutPanel13.RowStyles[5] = new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0);//table advance
                    tableLayoutPanel13.RowStyles[6] = new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0);//datalog
                    return;
                } else {
                    // Same as the branch above, except row 1 takes the full height instead of row
                    // 0.
                    tableLayoutPanel13.RowStyles[0] = new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0);//home
                    tableLayoutPanel13.RowStyles[1] = new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100);//tabel map
                    tableLayoutPanel13.RowStyles[2] = new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0);//fuel
                    tableLayoutPanel13.RowStyles[3] = new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0);//table fuell
                    tableLayoutPanel13.RowStyles[4] = new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0);//advance
                    tableLayoutPanel13.RowStyles[5] = new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0);//table advance
                    tableLayoutPanel13.RowStyles[6] = new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0);//datalog
                    return;
                }
            };

            // Column 1, row 0 of the 85/15 strip, beside the button grid.
            implisit_map_file_tableLayoutPanel.Controls.Add(cancel, 1, 0);

            /*///isi implisit map file ///*/
            var chart_tableLayoutPanel = new TableLayoutPanel { Dock = System.Windows.Forms.DockStyle.Fill, BackColor = System.Drawing.Color.White, ColumnCount = 1, RowCount = 1, Margin = new System.Windows.Forms.Padding(0, 0, 0, 0) };
            // A single full-size cell on a white background holds the chart.
            chart_tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100));
            chart_tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100));
            initializeGraphDataBindingList1_map_file(720); //intial data display grafik map file //waktu program exsekusi window size time (detik)

            // A new Chart is stored in the field here. The 21 click lambdas read chart1_map_file
            // when they run, so they use this instance, not whatever the field held when they were
            // attached.
            this.chart1_map_file = new System.Windows.Forms.DataVisualization.Charting.Chart(); //form untuk grafik map file

            // chart1
            chart1_map_file.Location = new System.Drawing.Point(0, 0);
            // Anchoring to all four sides makes the chart stretch with its cell.
            chart1_map_file.Anchor = ((((System.Windows.Forms.AnchorStyles.Top) | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
            chart1_map_file.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // chartArea1
            chart1_map_file.ChartAreas.Add("0");
            chart1_map_file.ChartAreas[0].AxisX.Minimum = 750;//atur jangah sumbu x selali dengan plot panel leget awal
            // X runs from 750 to 16000 with a grid line every 250, which gives (16000 - 750) / 250
            // = 61 intervals. The points below start at 1000, so the first 250 units hold no
            // points.
            chart1_map_file.ChartAreas[0].AxisX.Maximum = 16000;
            chart1_map_file.ChartAreas[0].AxisX.Interval = 250;
            chart1_map_file.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.White;
            chart1_map_file.ChartAreas[0].AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dash;

            //axis Y 
            chart1_map_file.ChartAreas[0].AxisY.Minimum = 0;//atur jangah sumbu Y selali dengan plot panel leget awal
            // Y runs from 0 to 100 with grid lines every 10, which covers the starting heights of
            // 50 to 70 given to the series below.
            chart1_map_file.ChartAreas[0].AxisY.Maximum = 100;
            chart1_map_file.ChartAreas[0].AxisY.Interval = 10;
            chart1_map_file.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.White;

            // InnerPlotPosition values are percentages of the chart area. The plot starts 4% in
            // from the left and 1% down, and spans 95% of the width and 90% of the height.
            chart1_map_file.ChartAreas[0].InnerPlotPosition.X = 4;
            chart1_map_file.ChartAreas[0].InnerPlotPosition.Y = 1;
            chart1_map_file.ChartAreas[0].InnerPlotPosition.Height = 90;
            chart1_map_file.ChartAreas[0].InnerPlotPosition.Width = 95;
            chart1_map_file.ChartAreas[0].BackColor = Color.White;

            // Creates series "0" to "20", one per button index. Button k disables series k on
            // uncheck, so the count must stay 21, matching the button indices 0 to 20.
            for (int i = 0; i < 21; i++) {
                chart1_map_file.Series.Add(System.Convert.ToString(i));
                chart1_map_file.Series[i].MarkerStyle = MarkerStyle.Cross;
                chart1_map_file.Series[i].ChartType = SeriesChartType.Line;
                chart1_map_file.Series[i].BorderWidth = 2;

                // Steps of 250 from 1000 to 16000 give (16000 - 1000) / 250 + 1 = 61 points per
                // series, each at height i + 50: series 0 at 50 and series 20 at 70. The double
                // counter adds whole numbers, so it lands exactly on 16000.
                for (double j = 1000; j <= 16000; j = j + 250) {
                    chart1_map_file.Series[i].Points.AddXY(j, (i + 50));
                }
                // Each series is hidden from the legend and disabled, so none shows at start. This
                // method only ever disables series.
                chart1_map_file.Series[i].IsVisibleInLegend = false;
                chart1_map_file.Series[i].Enabled = false;
            }
            // Each series colour repeats the RGB bytes of the matching button's ForeColor hex; for
            // example, series 8 is 69 B8 92, and button "35" uses 0X69B892.
            chart1_map_file.Series[0].Color = Color.FromArgb(0XFF, 0X00, 0X00);
            chart1_map_file.Series[1].Color = Color.FromArgb(0XFF, 0XA2, 0X00);
            chart1_map_file.Series[2].Color = Color.FromArgb(0XFF, 0XFF, 0X00);
            chart1_map_file.Series[3].Color = Color.FromArgb(0X00, 0XFF, 0XFF);
            chart1_map_file.Series[4].Color = Color.FromArgb(0XFF, 0X00, 0XFF);
            chart1_map_file.Series[5].Color = Color.FromArgb(0X00, 0X00, 0X00);
            chart1_map_file.Series[6].Color = Color.FromArgb(0X00, 0X00, 0XFF);
            chart1_map_file.Series[7].Color = Color.FromArgb(0X00, 0XFF, 0X00);
            chart1_map_file.Series[8].Color = Color.FromArgb(0X69, 0XB8, 0X92);
            chart1_map_file.Series[9].Color = Color.FromArgb(0X6B, 0X74, 0X76);
            chart1_map_file.Series[10].Color = Color.FromArgb(0X80, 0X00, 0X00);
            chart1_map_file.Series[11].Color = Color.FromArgb(0XCC, 0X99, 0X00);
            chart1_map_file.Series[12].Color = Color.FromArgb(0X80, 0XC0, 0XFF);
            chart1_map_file.Series[13].Color = Color.FromArgb(0X99, 0X00, 0XFF);
            chart1_map_file.Series[14].Color = Color.FromArgb(0XFF, 0X66, 0X33);
            chart1_map_file.Series[15].Color = Color.FromArgb(0X51, 0X51, 0X51);
            chart1_map_file.Series[16].Color = Color.FromArgb(0XC0, 0X80, 0X00);
            chart1_map_file.Series[17].Color = Color.FromArgb(0XFF, 0X80, 0X00);
            chart1_map_file.Series[18].Color = Color.FromArgb(0X66, 0X66, 0X00);
            chart1_map_file.Series[19].Color = Color.FromArgb(0X00, 0X66, 0X66);
            chart1_map_file.Series[20].Color = Color.FromArgb(0X80, 0XFF, 0X00);

            // The chart fills the top-right cell (column 1, row 0), and chart_MouseMove1_map_file
            // is attached to it last, after it is placed.
            chart_tableLayoutPanel.Controls.Add(chart1_map_file, 0, 0);
            isi_implisit_map_file.Controls.Add(chart_tableLayoutPanel, 1, 0);
            /*///isi implisit map file ///*/
            chart1_map_file.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chart_MouseMove1_map_file);
        }
    }
}
