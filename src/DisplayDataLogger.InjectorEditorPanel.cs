/*
 * Builds the hidden injector timing editor for file1 and wires every handler it needs. Twenty-one
 * value controls, for 0 to 100, each carry an index from 0 to 20. That one index picks a chart
 * series, is stored in pilih1_file1 and is passed to implisit_injector_click_file1. Checking a
 * control records its value string in the seven-slot array arr1_file1, which the counter
 * hitung1_file1 tracks; unchecking removes that value and disables its series. SAVE copies each
 * series' rounded Y values into the matching cells of dgv_live_it and collapses row 6 of
 * tableLayoutPanel13. CANCEL only resizes the rows of tableLayoutPanel13. The handlers read
 * chart1_file1 only when clicked, so creating the chart near the end of the method still works.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Tortabex
{
    //========================================
    //========================================
    //IMPLISIT IJECTOR
    //========================================
    //========================================
    
    public partial class DisplayDataLogger
    {          
        /// <summary>
        /// Sets up fields that already exist and places them in layout panels; it never creates
        /// them, so menu_besar_implisit_injector_file1, isi_implisit_injector_file1,
        /// tps_angka_inj_file1 and the 21 value controls must already be constructed. SAVE and
        /// CANCEL index RowStyles[0] to RowStyles[6] of tableLayoutPanel13, so that panel must have
        /// at least seven row styles when they are clicked.
        /// </summary>
        void implisit_injector_file1()
        {
            // The outer panel is one column: a 30 pixel header row for the title label and a
            // content row below it.
            menu_besar_implisit_injector_file1.Name = "menu_besar_implisit_injector_file1";
            menu_besar_implisit_injector_file1.Dock = DockStyle.Fill;
            menu_besar_implisit_injector_file1.Margin = new Padding(0, 0, 0, 0);
            menu_besar_implisit_injector_file1.BackColor = Color.LightGray;
            menu_besar_implisit_injector_file1.ColumnCount = 1;
            menu_besar_implisit_injector_file1.RowCount = 2;
            // Absolute rows are sized first, so the header keeps its 30 pixels and the Percent row
            // below takes all of the height that remains.
            menu_besar_implisit_injector_file1.RowStyles.Add(new RowStyle(SizeType.Absolute , 30f));
            menu_besar_implisit_injector_file1.RowStyles.Add(new RowStyle(SizeType.Percent  , 100f)); 
            // The editor starts hidden. Nothing in this method shows it, and SAVE hides it again.
            menu_besar_implisit_injector_file1.Visible = false;                                 

            // In the content grid, column 0 is 140 pixels wide. Row 1 is 80 pixels high and row 0
            // takes the rest. The cells hold imp_inj_file1 at (0,0), the TPS readout at (0,1), the
            // chart at (1,0), and the button grid with SAVE and CANCEL at (1,1).
            isi_implisit_injector_file1.Name = "isi_implisit_injector_file1";
            isi_implisit_injector_file1.Dock = DockStyle.Fill;
            isi_implisit_injector_file1.Margin = new Padding(0, 0, 0, 0);
            isi_implisit_injector_file1.BackColor = Color.Transparent;
            isi_implisit_injector_file1.ColumnCount = 2;
            isi_implisit_injector_file1.RowCount = 2;
            // Row 1 is the fixed 80 pixel strip that holds the TPS readout and the three rows of
            // value controls; row 0 grows with the window for imp_inj_file1 and the chart.
            isi_implisit_injector_file1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            isi_implisit_injector_file1.RowStyles.Add(new RowStyle(SizeType.Absolute, 80f));
            isi_implisit_injector_file1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140f));

            // t3 splits the 140 pixel TPS cell 40/60: the "TPS" caption on the left, and the
            // number with its percent sign on the right. Before margins and borders that is about
            // 56 and 84 pixels.
            TableLayoutPanel t3 = new TableLayoutPanel();
            t3.Dock = DockStyle.Fill;
            t3.ColumnCount = 2;
            t3.RowCount = 1;
            t3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40f));
            t3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60f));

            // c2 splits the right part of t3 70/30 between the read-only number box and the "%"
            // label, about 59 and 25 pixels of the 84.
            TableLayoutPanel c2 = new TableLayoutPanel();
            c2.Dock = DockStyle.Fill;
            c2.ColumnCount = 2;
            c2.RowCount = 1;
            c2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 70f));
            c2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30f));

            // The caption is anchored only to the left edge. Inside a TableLayoutPanel cell, that
            // pins it to the left and centres it vertically.
            Label label_tps = new Label();
            label_tps.BackColor = Color.Transparent;
            label_tps.Name = "tps";
            label_tps.Text = "TPS";
            label_tps.Font = new Font("Arial", 15f, FontStyle.Regular);
            label_tps.Margin = new Padding(0, 0, 0, 0);
            label_tps.Anchor = (AnchorStyles.Left);

            // This text box is the readout for the selection. The click handlers write each chosen
            // value into it, and after an uncheck it shows slot 0 of arr1_file1.
            tps_angka_inj_file1.Name = "tps_angka_inj_file1";
            // MaxLength limits only what a user types, not text that code assigns, so the
            // four-character "1000" still appears until the first click replaces it.
            tps_angka_inj_file1.Text = "1000";
            tps_angka_inj_file1.BackColor = SystemColors.Control;
            tps_angka_inj_file1.Font = new Font("Arial", 15f, FontStyle.Regular);
            tps_angka_inj_file1.Margin = new Padding(0, 0, 0, 0);
            tps_angka_inj_file1.Anchor = (AnchorStyles.Right);
            // Three characters is enough for the longest value, "100".
            tps_angka_inj_file1.MaxLength = 3;
            // Because the box is read-only, the value controls are the only way its text changes
            // in this method. The KeyPress and TextChanged handlers below are still attached.
            tps_angka_inj_file1.ReadOnly = true;
            tps_angka_inj_file1.KeyPress += new KeyPressEventHandler(tps_angka_inj_file1_KeyPress);
            // TextChanged fires each time a value control sets the text. A check fires it twice,
            // once for the blank and once for the value.
            tps_angka_inj_file1.TextChanged += new EventHandler(tps_angka_inj_file1_TextChanged);

            // A fixed "%" sign shown to the right of the number.
            Label label_persen = new Label();
            label_persen.Name = "tps_angka_inj_file1";
            label_persen.Text = "%";
            label_persen.BackColor = Color.Transparent;
            label_persen.Font = new Font("Arial", 15f, FontStyle.Regular);
            label_persen.Margin = new Padding(0, 0, 0, 0);
            label_persen.Anchor = (AnchorStyles.Right);

            // Controls.Add takes the column first and then the row, so (0, 0) and (1, 0) put the
            // box and the sign side by side in c2's single row.
            c2.Controls.Add(tps_angka_inj_file1, 0, 0);
            c2.Controls.Add(label_persen, 1, 0);

            // The caption goes in t3's left column and the number with its sign in the right
            // column.
            t3.Controls.Add(label_tps, 0, 0);
            t3.Controls.Add(c2, 1, 0);
            
            // Column 0, row 1 is the bottom-left cell of the content grid, the 140 by 80 pixel
            // corner.
            isi_implisit_injector_file1.Controls.Add(t3, 0, 1);
                    
            // The content grid fills the outer panel's second row, under the 30 pixel header.
            menu_besar_implisit_injector_file1.Controls.Add(isi_implisit_injector_file1, 0, 1);

            // The editor is placed in column 0, row 6 of tableLayoutPanel13. SAVE and CANCEL later
            // set that row's height to 0 % to collapse it.
            tableLayoutPanel13.Controls.Add(menu_besar_implisit_injector_file1, 0, 6);

            // This call runs before imp_inj_file1 is placed in the grid on the line after it.
            implisit_inj_file1(61, 1);

            // imp_inj_file1 takes the top-left cell, above the TPS readout, in the 140 pixel
            // column.
            isi_implisit_injector_file1.Controls.Add(imp_inj_file1, 0, 0);

            // t5 holds the value control grid in its left 85 % and the SAVE/CANCEL stack in its
            // right 15 %. Single cell borders draw lines between the two parts.
            TableLayoutPanel t5 = new TableLayoutPanel();
            t5.Dock = DockStyle.Fill;
            t5.ColumnCount = 2;
            t5.RowCount = 1;
            t5.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            t5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 85f));
            t5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15f));
            t5.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            

            // t6 is a 7 by 3 grid, one cell for each of the 21 value controls. Percent sizes are
            // shared in proportion, so the columns (7 × 14.28 = 99.96) and rows (3 × 33.33 =
            // 99.99) still fill the panel.
            TableLayoutPanel t6 = new TableLayoutPanel();
            t6.Dock = DockStyle.Fill;
            t6.ColumnCount = 7;
            t6.RowCount = 3;
            t6.Margin = new Padding(0, 0, 0, 0);
            // Row 1 of the content grid is 80 pixels high, so each of these three rows gets
            // roughly a third of that after borders, which is enough for the 22 pixel controls.
            t6.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33f));
            t6.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33f));
            t6.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33f));
            t6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28f));
            t6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28f));
            t6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28f));
            t6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28f));
            t6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28f));
            t6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28f));
            t6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28f));
            t6.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;

            // Value "0" has index 0. The index picks Series[0] on uncheck, is the argument to
            // implisit_injector_click_file1 and is stored in pilih1_file1.
            nol13.Text = "0";
            nol13.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            nol13.ForeColor = Color.FromArgb(16711680);
            // Every value control is 60 by 22 pixels with no margin. It is anchored only to the
            // top, so in its cell it sits at the top edge and is centred horizontally.
            nol13.Size = new Size(60, 22);
            nol13.Margin = new Padding(0, 0, 0, 0);
            nol13.BackColor = Color.Transparent;
            nol13.Cursor = Cursors.Hand;
            nol13.Anchor = (AnchorStyles.Top);
            // The handler reads Checked inside Click, so the branch taken follows the state the
            // control holds when Click is raised.
            nol13.Click += delegate(object sender, EventArgs e)
            {
                // Checked: the value becomes the newest entry in arr1_file1 at index
                // hitung1_file1.
                if (nol13.Checked == true)
                {
                    // The counter goes up by one until it reaches 6, the last of the seven slots.
                    // Example: at 5 it becomes 6 and "0" lands in slot 6. Already at 6, it is not
                    // raised; uncheck_inj_file1 runs first, and the value is written at whatever
                    // index hitung1_file1 holds after that call.
                    if (hitung1_file1 < 6)
                    {
                        hitung1_file1++;
                    }
                    else if (hitung1_file1 == 6)
                    {
                        uncheck_inj_file1();
                    }
                    // The slot stores the string "0", and the uncheck branch later looks for
                    // exactly that text with Equals.
                    arr1_file1[hitung1_file1] = "0";
                    // Every value control passes its position in the 7 × 3 grid, counted row by
                    // row, here 0. The same number becomes pilih1_file1 and the series index.
                    implisit_injector_click_file1(0);
                    pilih1_file1 = 0;
                    // Blanking the box first means TextChanged still fires with "0" even when the
                    // box already showed "0", since setting Text to its current value raises no
                    // event.
                    tps_angka_inj_file1.Text = "";
                    tps_angka_inj_file1.Text = "0";

                    // isi_tabel_file1 runs last, after the counter, the array, pilih1_file1 and
                    // the readout have all been updated.
                    isi_tabel_file1();
                }
                else if (nol13.Checked == false)
                {
                    // Unchecked: series 0 is hidden at once, then "0" is taken out of the history.
                    chart1_file1.Series[0].Enabled = false;
                    bool get = false;
                    // The loop scans the used slots below hitung1_file1. Example: arr1_file1 =
                    // ["5","0","20"] with hitung1_file1 = 2. At i = 0 there is no match. At i = 1
                    // it matches and slot 1 takes "20". The loop then stops, leaving
                    // ["5","20","20"] before the tail is cleared.
                    for (int i = 0; i < hitung1_file1; i++)
                    {
                        if (arr1_file1[i].Equals("0"))
                        {
                            // The matched slot takes its successor, and get stays true, so each
                            // later slot in the loop also takes its own successor. Every entry
                            // after the removed one moves down one place.
                            arr1_file1[i] = arr1_file1[i + 1];
                            get = true;
                        }
                        // Once get is set, this block repeats the copy for the matched slot and
                        // then does the same for every following index up to hitung1_file1 - 1.
                        if (get == true)
                        {
                            if (i < hitung1_file1)
                            {
                                arr1_file1[i] = arr1_file1[i + 1];
                            }
                            else if (i == hitung1_file1)
                            {
                                arr1_file1[i] = "";
                            }
                        }
                    }
                    // The clear runs from hitung1_file1 up to slot 6. It removes the duplicate
                    // left at the old last position by the shift. If the value sat in slot
                    // hitung1_file1 itself, which the loop never reaches, it removes that value
                    // directly. Example: ["5","0"] with hitung1_file1 = 1 becomes ["5"].
                    for (int i = hitung1_file1; i <= 6; i++)
                    {
                        arr1_file1[i] = "";
                    }
                    // Writes all seven slots to the debug output. Debug.WriteLine is compiled only
                    // into DEBUG builds, and only this handler for "0" has this loop.
                    for (int i = 0; i < 7; i++)
                    {
                        Debug.WriteLine(arr1_file1[i]);
                    }
                    get = false;
                    // The counter drops by one to match the single entry removed. In the first
                    // example it goes from 2 to 1, leaving ["5","20"].
                    hitung1_file1--;
                    // The readout shows slot 0, the oldest remaining entry, not the newest. If
                    // slot 0 has been cleared, the box shows an empty string.
                    tps_angka_inj_file1.Text = (arr1_file1[0]);
                }
            };

            // Value "2" has index 1 and sits in column 1 of row 0. It drives Series[1] and
            // pilih1_file1 = 1.
            nol1_dua3.Text = "2";
            nol1_dua3.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            nol1_dua3.ForeColor = Color.FromArgb(16753152);
            nol1_dua3.Size = new Size(60, 22);
            nol1_dua3.Margin = new Padding(0, 0, 0, 0);
            nol1_dua3.BackColor = Color.Transparent;
            nol1_dua3.Cursor = Cursors.Hand;
            nol1_dua3.Anchor = (AnchorStyles.Top);
            // Same add and remove logic as the "0" handler, with "2" as the stored text and 1 as
            // the index.
            nol1_dua3.Click += delegate(object sender, EventArgs e)
            {
                if (nol1_dua3.Checked == true)
                {
                    // Example: with hitung1_file1 at 0, the counter becomes 1 and "2" is stored in
                    // slot 1, above the entry in slot 0.
                    if (hitung1_file1 < 6)
                    {
                        hitung1_file1++;
                    }
                    else if (hitung1_file1 == 6)
                    {
                        uncheck_inj_file1();
                    }
                    arr1_file1[hitung1_file1] = "2";
                    implisit_injector_click_file1(1);
                    pilih1_file1 = 1;
                    // Clearing first makes TextChanged see "2" even if the box already showed "2".
                    tps_angka_inj_file1.Text = "";
                    tps_angka_inj_file1.Text = "2";

                    // The table refresh runs only on the checked path; the uncheck branch below
                    // does not call isi_tabel_file1.
                    isi_tabel_file1();
                }
                else if (nol1_dua3.Checked == false)
                {                    
                    // Unchecking "2" hides Series[1], the series for this control's index.
                    chart1_file1.Series[1].Enabled = false;
                    bool get = false;
                    // Example: ["0","2","5"] with hitung1_file1 = 2. At i = 1 the match takes "5",
                    // the tail clear blanks slots 2 to 6, and the counter falls to 1, giving
                    // ["0","5"] with "0" shown.
                    for (int i = 0; i < hitung1_file1; i++)
                    {
                        if (arr1_file1[i].Equals("2"))
                        {
                            arr1_file1[i] = arr1_file1[i + 1];
                            get = true;
                        }
                        if (get == true)
                        {
                            if (i < hitung1_file1)
                            {
                                arr1_file1[i] = arr1_file1[i + 1];
                            }
                            else if (i == hitung1_file1)
                            {
                                arr1_file1[i] = "";
                            }
                        }
                    }
                    for (int i = hitung1_file1; i <= 6; i++)
                    {
                        arr1_file1[i] = "";
                    }
                    get = false;
                    hitung1_file1--;
                    // After the shift the readout falls back to slot 0, here "0" in the example
                    // above.
                    tps_angka_inj_file1.Text = (arr1_file1[0]);
                }
            };

            // Value "5" has index 2, column 2 of row 0, and drives Series[2].
            nol1_lima3.Text = "5";
            nol1_lima3.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            nol1_lima3.ForeColor = Color.FromArgb(16776960);
            nol1_lima3.Size = new Size(60, 22);
            nol1_lima3.Margin = new Padding(0, 0, 0, 0);
            nol1_lima3.BackColor = Color.Transparent;
            nol1_lima3.Cursor = Cursors.Hand;
            nol1_lima3.Anchor = (AnchorStyles.Top);
            // Same history handling as the other value controls, keyed on the text "5".
            nol1_lima3.Click += delegate(object sender, EventArgs e)
            {
                if (nol1_lima3.Checked == true)
                {
                    if (hitung1_file1 < 6)
                    {
                        hitung1_file1++;
                    }
                    else if (hitung1_file1 == 6)
                    {
                        // At the cap of 6 the counter does not move. "5" overwrites the slot that
                        // hitung1_file1 names after uncheck_inj_file1 has run.
                        uncheck_inj_file1();
                    }
                    arr1_file1[hitung1_file1] = "5";
                    implisit_injector_click_file1(2);
                    pilih1_file1 = 2;
                    tps_angka_inj_file1.Text = "";
                    tps_angka_inj_file1.Text = "5";

                    isi_tabel_file1();
                }
                else if (nol1_lima3.Checked == false)
                {
                    // Unchecking "5" hides Series[2].
                    chart1_file1.Series[2].Enabled = false;
                    bool get = false;
                    // Only one copy is removed if the value appears twice. Example: ["5","5","10"]
                    // with hitung1_file1 = 2. Slot 0 takes "5", slot 1 matches again and takes
                    // "10", and after the clear and the decrement the result is ["5","10"].
                    for (int i = 0; i < hitung1_file1; i++)
                    {
                        if (arr1_file1[i].Equals("5"))
                        {
                            arr1_file1[i] = arr1_file1[i + 1];
                            get = true;
                        }
                        if (get == true)
                        {
                            if (i < hitung1_file1)
                            {
                                arr1_file1[i] = arr1_file1[i + 1];
                            }
                            else if (i == hitung1_file1)
                            {
                                arr1_file1[i] = "";
                            }
                        }
                    }
                    for (int i = hitung1_file1; i <= 6; i++)
                    {
                        arr1_file1[i] = "";
                    }
                    get = false;
                    hitung1_file1--;
                    // The readout falls back to slot 0, "5" in the duplicate example.
                    tps_angka_inj_file1.Text = (arr1_file1[0]);
                }
            };

            // Value "10" has index 3, column 3 of row 0, and drives Series[3].
            nol1_sepuluh3.Text = "10";
            nol1_sepuluh3.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            nol1_sepuluh3.ForeColor = Color.FromArgb(65535);
            nol1_sepuluh3.Size = new Size(60, 22);
            nol1_sepuluh3.Margin = new Padding(0, 0, 0, 0);
            nol1_sepuluh3.BackColor = Color.Transparent;
            nol1_sepuluh3.Cursor = Cursors.Hand;
            nol1_sepuluh3.Anchor = (AnchorStyles.Top);
            // The handler follows the shared pattern, with "10" stored as text and 3 passed as the
            // index.
            nol1_sepuluh3.Click += delegate(object sender, EventArgs e)
            {
                if (nol1_sepuluh3.Checked == true)
                {
                    // Each check raises hitung1_file1 by one until it reaches 6, so seven checks
                    // starting from 0 reach the cap.
                    if (hitung1_file1 < 6)
                    {
                        hitung1_file1++;
                    }
                    else if (hitung1_file1 == 6)
                    {
                        uncheck_inj_file1();
                    }
                    arr1_file1[hitung1_file1] = "10";
                    implisit_injector_click_file1(3);
                    pilih1_file1 = 3;
                    // Clearing and then writing "10" guarantees a TextChanged with the final
                    // value.
                    tps_angka_inj_file1.Text = "";
                    tps_angka_inj_file1.Text = "10";

                    isi_tabel_file1();
                }
                else if (nol1_sepuluh3.Checked == false)
                {
                    // Unchecking "10" hides Series[3].
                    chart1_file1.Series[3].Enabled = false;
                    bool get = false;
                    // A match in slot 0 shifts everything down. Example: ["10","20","30"] with
                    // hitung1_file1 = 2. Slot 0 takes "20", slot 1 takes "30", the tail is cleared
                    // and the counter becomes 1, giving ["20","30"] with "20" shown.
                    for (int i = 0; i < hitung1_file1; i++)
                    {
                        if (arr1_file1[i].Equals("10"))
                        {
                            arr1_file1[i] = arr1_file1[i + 1];
                            get = true;
                        }
                        if (get == true)
                        {
                            if (i < hitung1_file1)
                            {
                                arr1_file1[i] = arr1_file1[i + 1];
                            }
                            else if (i == hitung1_file1)
                            {
                                arr1_file1[i] = "";
                            }
                        }
                    }
                    for (int i = hitung1_file1; i <= 6; i++)
                    {
                        arr1_file1[i] = "";
                    }
                    get = false;
                    hitung1_file1--;
                    tps_angka_inj_file1.Text = (arr1_file1[0]);
                }
            };

            // Value "15" has index 4, column 4 of row 0, and drives Series[4].
            nol1_limabelas3.Text = "15";
            nol1_limabelas3.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            nol1_limabelas3.ForeColor = Color.FromArgb(16711935);
            nol1_limabelas3.Size = new Size(60, 22);
            nol1_limabelas3.Margin = new Padding(0, 0, 0, 0);
            nol1_limabelas3.BackColor = Color.Transparent;
            nol1_limabelas3.Cursor = Cursors.Hand;
            nol1_limabelas3.Anchor = (AnchorStyles.Top);
            // The same click logic as the other value controls, with "15" and index 4.
            nol1_limabelas3.Click += delegate(object sender, EventArgs e)
            {
                if (nol1_limabelas3.Checked == true)
                {
                    if (hitung1_file1 < 6)
                    {
                        hitung1_file1++;
                    }
                    else if (hitung1_file1 == 6)
                    {
                        uncheck_inj_file1();
                    }
                    // The text "15" is stored exactly as the uncheck branch will later compare it.
                    arr1_file1[hitung1_file1] = "15";
                    implisit_injector_click_file1(4);
                    pilih1_file1 = 4;
                    tps_angka_inj_file1.Text = "";
                    tps_angka_inj_file1.Text = "15";

                    isi_tabel_file1();
                }
                else if (nol1_limabelas3.Checked == false)
                {
                    // Unchecking "15" hides Series[4].
                    chart1_file1.Series[4].Enabled = false;
                    bool get = false;
                    // The scan compares whole strings with Equals, so "15" matches only "15" and
                    // not "150" or " 15".
                    for (int i = 0; i < hitung1_file1; i++)
                    {
                        if (arr1_file1[i].Equals("15"))
                        {
                            arr1_file1[i] = arr1_file1[i + 1];
                            get = true;
                        }
                        if (get == true)
                        {
                            if (i < hitung1_file1)
                            {
                                arr1_file1[i] = arr1_file1[i + 1];
                            }
                            else if (i == hitung1_file1)
                            {
                                arr1_file1[i] = "";
                            }
                        }
                    }
                    for (int i = hitung1_file1; i <= 6; i++)
                    {
                        arr1_file1[i] = "";
                    }
                    get = false;
                    hitung1_file1--;
                    tps_angka_inj_file1.Text = (arr1_file1[0]);
                }
            };

            // Value "20" has index 5, column 5 of row 0, and drives Series[5].
            nol1_duapuluh3.Text = "20";
            nol1_duapuluh3.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            nol1_duapuluh3.ForeColor = Color.FromArgb(0);
            nol1_duapuluh3.Size = new Size(60, 22);
            nol1_duapuluh3.Margin = new Padding(0, 0, 0, 0);
            nol1_duapuluh3.BackColor = Color.Transparent;
            nol1_duapuluh3.Cursor = Cursors.Hand;
            nol1_duapuluh3.Anchor = (AnchorStyles.Top);
            // Same pattern as the other value controls, with "20" and index 5.
            nol1_duapuluh3.Click += delegate(object sender, EventArgs e)
            {
                if (nol1_duapuluh3.Checked == true)
                {
                    if (hitung1_file1 < 6)
                    {
                        hitung1_file1++;
                    }
                    else if (hitung1_file1 == 6)
                    {
                        uncheck_inj_file1();
                    }
                    arr1_file1[hitung1_file1] = "20";
                    // The index passed here, 5, is also the series index that the uncheck branch
                    // disables.
                    implisit_injector_click_file1(5);
                    pilih1_file1 = 5;
                    tps_angka_inj_file1.Text = "";
                    tps_angka_inj_file1.Text = "20";

                    isi_tabel_file1();
                }
                else if (nol1_duapuluh3.Checked == false)
                {
                    // Unchecking "20" hides Series[5].
                    chart1_file1.Series[5].Enabled = false;
                    bool get = false;
                    // Example with the value last in the scanned range: ["5","20","30"] with
                    // hitung1_file1 = 2. Slot 1 takes "30", the clear empties slot 2 onward, and
                    // the counter becomes 1, giving ["5","30"].
                    for (int i = 0; i < hitung1_file1; i++)
                    {
                        if (arr1_file1[i].Equals("20"))
                        {
                            arr1_file1[i] = arr1_file1[i + 1];
                            get = true;
                        }
                        if (get == true)
                        {
                            if (i < hitung1_file1)
                            {
                                arr1_file1[i] = arr1_file1[i + 1];
                            }
                            else if (i == hitung1_file1)
                            {
                                arr1_file1[i] = "";
                            }
                        }
                    }
                    for (int i = hitung1_file1; i <= 6; i++)
                    {
                        arr1_file1[i] = "";
                    }
                    get = false;
                    hitung1_file1--;
                    tps_angka_inj_file1.Text = (arr1_file1[0]);
                }
            };

            // Value "25" has index 6, the last column of row 0, and drives Series[6].
            nol1_dualima3.Text = "25";
            nol1_dualima3.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            nol1_dualima3.ForeColor = Color.FromArgb(255);
            nol1_dualima3.Size = new Size(60, 22);
            nol1_dualima3.Margin = new Padding(0, 0, 0, 0);
            nol1_dualima3.BackColor = Color.Transparent;
            nol1_dualima3.Cursor = Cursors.Hand;
            nol1_dualima3.Anchor = (AnchorStyles.Top);
            // Same pattern as the other value controls, with "25" and index 6.
            nol1_dualima3.Click += delegate(object sender, EventArgs e)
            {
                if (nol1_dualima3.Checked == true)
                {
                    if (hitung1_file1 < 6)
                    {
                        hitung1_file1++;
                    }
                    else if (hitung1_file1 == 6)
                    {
                        uncheck_inj_file1();
                    }
                    // "25" goes into the slot named by the counter after it has been raised or
                    // held at 6.
                    arr1_file1[hitung1_file1] = "25";
                    implisit_injector_click_file1(6);
                    pilih1_file1 = 6;
                    tps_angka_inj_file1.Text = "";
                    tps_angka_inj_file1.Text = "25";

                    isi_tabel_file1();
                }
                else if (nol1_dualima3.Checked == false)
                {
                    // Unchecking "25" hides Series[6].
                    chart1_file1.Series[6].Enabled = false;
                    bool get = false;
                    for (int i = 0; i < hitung1_file1; i++)
                    {
                        if (arr1_file1[i].Equals("25"))
                        {
                            arr1_file1[i] = arr1_file1[i + 1];
                            get = true;
                        }
                        if (get == true)
                        {
                            if (i < hitung1_file1)
                            {
                                arr1_file1[i] = arr1_file1[i + 1];
                            }
                            else if (i == hitung1_file1)
                            {
                                arr1_file1[i] = "";
                            }
                        }
                    }
                    // The tail clear always starts at the counter's value before the decrement, so
                    // every slot from there to 6 becomes "".
                    for (int i = hitung1_file1; i <= 6; i++)
                    {
                        arr1_file1[i] = "";
                    }
                    get = false;
                    hitung1_file1--;
                    tps_angka_inj_file1.Text = (arr1_file1[0]);
                }
            };

            // Value "30" has index 7, the first column of row 1, and drives Series[7].
            nol1_tigapuluh3.Text = "30";
            nol1_tigapuluh3.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            nol1_tigapuluh3.ForeColor = Color.FromArgb(65280);
            nol1_tigapuluh3.Size = new Size(60, 22);
            nol1_tigapuluh3.Margin = new Padding(0, 0, 0, 0);
            nol1_tigapuluh3.BackColor = Color.Transparent;
            nol1_tigapuluh3.Cursor = Cursors.Hand;
            nol1_tigapuluh3.Anchor = (AnchorStyles.Top);
            // Same pattern as the other value controls, with "30" and index 7.
            nol1_tigapuluh3.Click += delegate(object sender, EventArgs e)
            {
                if (nol1_tigapuluh3.Checked == true)
                {
                    if (hitung1_file1 < 6)
                    {
                        hitung1_file1++;
                    }
                    else if (hitung1_file1 == 6)
                    {
                        uncheck_inj_file1();
                    }
                    arr1_file1[hitung1_file1] = "30";
                    // The index passed continues row by row, so row 1 starts at 7.
                    implisit_injector_click_file1(7);
                    pilih1_file1 = 7;
                    tps_angka_inj_file1.Text = "";
                    tps_angka_inj_file1.Text = "30";

                    isi_tabel_file1();
                }
                else if (nol1_tigapuluh3.Checked == false)
                {
                    // Unchecking "30" hides Series[7].
                    chart1_file1.Series[7].Enabled = false;
                    bool get = false;
                    for (int i = 0; i < hitung1_file1; i++)
                    {
                        if (arr1_file1[i].Equals("30"))
                        {
                            arr1_file1[i] = arr1_file1[i + 1];
                            get = true;
                        }
                        if (get == true)
                        {
                            if (i < hitung1_file1)
                            {
                                arr1_file1[i] = arr1_file1[i + 1];
                            }
                            else if (i == hitung1_file1)
                            {
                                arr1_file1[i] = "";
                            }
                        }
                    }
                    for (int i = hitung1_file1; i <= 6; i++)
                    {
                        arr1_file1[i] = "";
                    }
                    get = false;
                    // The counter drops once per uncheck, so it stays equal to the last used slot
                    // index after a single removal.
                    hitung1_file1--;
                    tps_angka_inj_file1.Text = (arr1_file1[0]);
                }
            };

            // Value "35" has index 8, column 1 of row 1, and drives Series[8].
            nol1_tigalima3.Text = "35";
            nol1_tigalima3.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            nol1_tigalima3.ForeColor = Color.FromArgb(6928530);
            nol1_tigalima3.Size = new Size(60, 22);
            nol1_tigalima3.Margin = new Padding(0, 0, 0, 0);
            nol1_tigalima3.BackColor = Color.Transparent;
            nol1_tigalima3.Cursor = Cursors.Hand;
            nol1_tigalima3.Anchor = (AnchorStyles.Top);
            // Same pattern as the other value controls, with "35" and index 8.
            nol1_tigalima3.Click += delegate(object sender, EventArgs e)
            {
                if (nol1_tigalima3.Checked == true)
                {
                    if (hitung1_file1 < 6)
                    {
                        hitung1_file1++;
                    }
                    else if (hitung1_file1 == 6)
                    {
                        uncheck_inj_file1();
                    }
                    arr1_file1[hitung1_file1] = "35";
                    // The index passed here, 8, is also the index in pilih1_file1 and in Series.
                    implisit_injector_click_file1(8);
                    pilih1_file1 = 8;
                    tps_angka_inj_file1.Text = "";
                    tps_angka_inj_file1.Text = "35";

                    isi_tabel_file1();
                }
                else if (nol1_tigalima3.Checked == false)
                {
                    // Unchecking "35" hides Series[8].
                    chart1_file1.Series[8].Enabled = false;
                    bool get = false;
                    for (int i = 0; i < hitung1_file1; i++)
                    {
                        if (arr1_file1[i].Equals("35"))
                        {
                            arr1_file1[i] = arr1_file1[i + 1];
                            get = true;
                        }
                        if (get == true)
                        {
                            if (i < hitung1_file1)
                            {
                                arr1_file1[i] = arr1_file1[i + 1];
                            }
                            else if (i == hitung1_file1)
                            {
                                arr1_file1[i] = "";
                            }
                        }
                    }
                    for (int i = hitung1_file1; i <= 6; i++)
                    {
                        arr1_file1[i] = "";
                    }
                    get = false;
                    hitung1_file1--;
                    tps_angka_inj_file1.Text = (arr1_file1[0]);
                }
            };

            // Value "40" has index 9, column 2 of row 1, and drives Series[9].
            nol1_empatpuluh3.Text = "40";
            nol1_empatpuluh3.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            nol1_empatpuluh3.ForeColor = Color.FromArgb(7042166);
            nol1_empatpuluh3.Size = new Size(60, 22);
            nol1_empatpuluh3.Margin = new Padding(0, 0, 0, 0);
            nol1_empatpuluh3.BackColor = Color.Transparent;
            nol1_empatpuluh3.Cursor = Cursors.Hand;
            nol1_empatpuluh3.Anchor = (AnchorStyles.Top);
            // Same pattern as the other value controls, with "40" and index 9.
            nol1_empatpuluh3.Click += delegate(object sender, EventArgs e)
            {
                if (nol1_empatpuluh3.Checked == true)
                {
                    if (hitung1_file1 < 6)
                    {
                        hitung1_file1++;
                    }
                    else if (hitung1_file1 == 6)
                    {
                        uncheck_inj_file1();
                    }
                    arr1_file1[hitung1_file1] = "40";
                    // The index passed here, 9, selects the same series that the uncheck branch
                    // disables.
                    implisit_injector_click_file1(9);
                    pilih1_file1 = 9;
                    tps_angka_inj_file1.Text = "";
                    tps_angka_inj_file1.Text = "40";

                    isi_tabel_file1();
                }
                else if (nol1_empatpuluh3.Checked == false)
                {
                    // Unchecking "40" hides Series[9].
                    chart1_file1.Series[9].Enabled = false;
                    bool get = false;
                    for (int i = 0; i < hitung1_file1; i++)
                    {
                        if (arr1_file1[i].Equals("40"))
                        {
                            arr1_file1[i] = arr1_file1[i + 1];
                            get = true;
                        }
                        if (get == true)
                        {
                            if (i < hitung1_file1)
                            {
                                arr1_file1[i] = arr1_file1[i + 1];
                            }
                            else if (i == hitung1_file1)
                            {
                                arr1_file1[i] = "";
                            }
                        }
                    }
                    for (int i = hitung1_file1; i <= 6; i++)
                    {
                        arr1_file1[i] = "";
                    }
                    get = false;
                    hitung1_file1--;
                    tps_angka_inj_file1.Text = (arr1_file1[0]);
                }
            };

            // Value "45" has index 10, column 3 of row 1, and drives Series[10].
            nol1_empatlima3.Text = "45";
            nol1_empatlima3.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            nol1_empatlima3.ForeColor = Color.FromArgb(8388608);
            nol1_empatlima3.Size = new Size(60, 22);
            nol1_empatlima3.Margin = new Padding(0, 0, 0, 0);
            nol1_empatlima3.BackColor = Color.Transparent;
            nol1_empatlima3.Cursor = Cursors.Hand;
            nol1_empatlima3.Anchor = (AnchorStyles.Top);
            // Same pattern as the other value controls, with "45" and index 10.
            nol1_empatlima3.Click += delegate(object sender, EventArgs e)
            {
                if (nol1_empatlima3.Checked == true)
                {
                    if (hitung1_file1 < 6)
                    {
                        hitung1_file1++;
                    }
                    else if (hitung1_file1 == 6)
                    {
                        uncheck_inj_file1();
                    }
                    arr1_file1[hitung1_file1] = "45";
                    // The index passed here, 10, is the grid position counted row by row: 7 in row
                    // 0 plus column 3 of row 1.
                    implisit_injector_click_file1(10);
                    pilih1_file1 = 10;
                    tps_angka_inj_file1.Text = "";
                    tps_angka_inj_file1.Text = "45";

                    isi_tabel_file1();
                }
                else if (nol1_empatlima3.Checked == false)
                {
                    // Unchecking "45" hides Series[10].
                    chart1_file1.Series[10].Enabled = false;
                    bool get = false;
                    for (int i = 0; i < hitung1_file1; i++)
                    {
                        if (arr1_file1[i].Equals("45"))
                        {
                            arr1_file1[i] = arr1_file1[i + 1];
                            get = true;
                        }
                        if (get == true)
                        {
                            if (i < hitung1_file1)
                            {
                                arr1_file1[i] = arr1_file1[i + 1];
                            }
                            else if (i == hitung1_file1)
                            {
                                arr1_file1[i] = "";
                            }
                        }
                    }
                    for (int i = hitung1_file1; i <= 6; i++)
                    {
                        arr1_file1[i] = "";
                    }
                    get = false;
                    hitung1_file1--;
                    tps_angka_inj_file1.Text = (arr1_file1[0]);
                }
            };

            // Value "50" has index 11, column 4 of row 1, and drives Series[11].
            nol1_limapuluh3.Text = "50";
            nol1_limapuluh3.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            nol1_limapuluh3.ForeColor = Color.FromArgb(13408512);
            nol1_limapuluh3.Size = new Size(60, 22);
            nol1_limapuluh3.Margin = new Padding(0, 0, 0, 0);
            nol1_limapuluh3.BackColor = Color.Transparent;
            nol1_limapuluh3.Cursor = Cursors.Hand;
            nol1_limapuluh3.Anchor = (AnchorStyles.Top);
            // Same pattern as the other value controls, with "50" and index 11.
            nol1_limapuluh3.Click += delegate(object sender, EventArgs e)
            {
                if (nol1_limapuluh3.Checked == true)
                {
                    if (hitung1_file1 < 6)
                    {
                        hitung1_file1++;
                    }
                    else if (hitung1_file1 == 6)
                    {
                        uncheck_inj_file1();
                    }
                    arr1_file1[hitung1_file1] = "50";
                    // The index passed here, 11, is stored in pilih1_file1 on the next line.
                    implisit_injector_click_file1(11);
                    pilih1_file1 = 11;
                    tps_angka_inj_file1.Text = "";
                    tps_angka_inj_file1.Text = "50";

                    isi_tabel_file1();
                }
                else if (nol1_limapuluh3.Checked == false)
                {
                    // Unchecking "50" hides Series[11].
                    chart1_file1.Series[11].Enabled = false;
                    bool get = false;
                    for (int i = 0; i < hitung1_file1; i++)
                    {
                        if (arr1_file1[i].Equals("50"))
                        {
                            arr1_file1[i] = arr1_file1[i + 1];
                            get = true;
                        }
                        if (get == true)
                        {
                            if (i < hitung1_file1)
                            {
                                arr1_file1[i] = arr1_file1[i + 1];
                            }
                            else if (i == hitung1_file1)
                            {
                                arr1_file1[i] = "";
                            }
                        }
                    }
                    for (int i = hitung1_file1; i <= 6; i++)
                    {
                        arr1_file1[i] = "";
                    }
                    get = false;
                    hitung1_file1--;
                    tps_angka_inj_file1.Text = (arr1_file1[0]);
                }
            };

            // Value "55" has index 12, column 5 of row 1, and drives Series[12].
            nol1_limalima3.Text = "55";
            nol1_limalima3.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            nol1_limalima3.ForeColor = Color.FromArgb(8438015);
            nol1_limalima3.Size = new Size(60, 22);
            nol1_limalima3.Margin = new Padding(0, 0, 0, 0);
            nol1_limalima3.BackColor = Color.Transparent;
            nol1_limalima3.Cursor = Cursors.Hand;
            nol1_limalima3.Anchor = (AnchorStyles.Top);
            // Same pattern as the other value controls, with "55" and index 12.
            nol1_limalima3.Click += delegate(object sender, EventArgs e)
            {
                if (nol1_limalima3.Checked == true)
                {
                    if (hitung1_file1 < 6)
                    {
                        hitung1_file1++;
                    }
                    else if (hitung1_file1 == 6)
                    {
                        uncheck_inj_file1();
                    }
                    arr1_file1[hitung1_file1] = "55";
                    // The index passed here, 12, matches Series[12] in the uncheck branch.
                    implisit_injector_click_file1(12);
                    pilih1_file1 = 12;
                    tps_angka_inj_file1.Text = "";
                    tps_angka_inj_file1.Text = "55";

                    isi_tabel_file1();
                }
                else if (nol1_limalima3.Checked == false)
                {
                    // Unchecking "55" hides Series[12].
                    chart1_file1.Series[12].Enabled = false;
                    bool get = false;
                    for (int i = 0; i < hitung1_file1; i++)
                    {
                        if (arr1_file1[i].Equals("55"))
                        {
                            arr1_file1[i] = arr1_file1[i + 1];
                            get = true;
                        }
                        if (get == true)
                        {
                            if (i < hitung1_file1)
                            {
                                arr1_file1[i] = arr1_file1[i + 1];
                            }
                            else if (i == hitung1_file1)
                            {
                                arr1_file1[i] = "";
                            }
                        }
                    }
                    for (int i = hitung1_file1; i <= 6; i++)
                    {
                        arr1_file1[i] = "";
                    }
                    get = false;
                    hitung1_file1--;
                    tps_angka_inj_file1.Text = (arr1_file1[0]);
                }
            };

            // Value "60" has index 13, the last column of row 1, and drives Series[13].
            nol1_enampuluh3.Text = "60";
            nol1_enampuluh3.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            nol1_enampuluh3.ForeColor = Color.FromArgb(10027263);
            nol1_enampuluh3.Size = new Size(60, 22);
            nol1_enampuluh3.Margin = new Padding(0, 0, 0, 0);
            nol1_enampuluh3.BackColor = Color.Transparent;
            nol1_enampuluh3.Cursor = Cursors.Hand;
            nol1_enampuluh3.Anchor = (AnchorStyles.Top);
            // Same pattern as the other value controls, with "60" and index 13.
            nol1_enampuluh3.Click += delegate(object sender, EventArgs e)
            {
                if (nol1_enampuluh3.Checked == true)
                {
                    if (hitung1_file1 < 6)
                    {
                        hitung1_file1++;
                    }
                    else if (hitung1_file1 == 6)
                    {
                        uncheck_inj_file1();
                    }
                    arr1_file1[hitung1_file1] = "60";
                    // The index passed here, 13, is also stored in pilih1_file1.
                    implisit_injector_click_file1(13);
                    pilih1_file1 = 13;
                    tps_angka_inj_file1.Text = "";
                    tps_angka_inj_file1.Text = "60";

                    isi_tabel_file1();
                }
                else if (nol1_enampuluh3.Checked == false)
                {
                    // Unchecking "60" hides Series[13].
                    chart1_file1.Series[13].Enabled = false;
                    bool get = false;
                    for (int i = 0; i < hitung1_file1; i++)
                    {
                        if (arr1_file1[i].Equals("60"))
                        {
                            arr1_file1[i] = arr1_file1[i + 1];
                            get = true;
                        }
                        if (get == true)
                        {
                            if (i < hitung1_file1)
                            {
                                arr1_file1[i] = arr1_file1[i + 1];
                            }
                            else if (i == hitung1_file1)
                            {
                                arr1_file1[i] = "";
                            }
                        }
                    }
                    for (int i = hitung1_file1; i <= 6; i++)
                    {
                        arr1_file1[i] = "";
                    }
                    get = false;
                    hitung1_file1--;
                    tps_angka_inj_file1.Text = (arr1_file1[0]);
                }
            };

            // Value "65" has index 14, the first column of row 2, and drives Series[14].
            nol1_enamlima3.Text = "65";
            nol1_enamlima3.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            nol1_enamlima3.ForeColor = Color.FromArgb(16737843);
            nol1_enamlima3.Size = new Size(60, 22);
            nol1_enamlima3.Margin = new Padding(0, 0, 0, 0);
            nol1_enamlima3.BackColor = Color.Transparent;
            nol1_enamlima3.Cursor = Cursors.Hand;
            nol1_enamlima3.Anchor = (AnchorStyles.Top);
            // Same pattern as the other value controls, with "65" and index 14.
            nol1_enamlima3.Click += delegate(object sender, EventArgs e)
            {
                if (nol1_enamlima3.Checked == true)
                {
                    if (hitung1_file1 < 6)
                    {
                        hitung1_file1++;
                    }
                    else if (hitung1_file1 == 6)
                    {
                        uncheck_inj_file1();
                    }
                    arr1_file1[hitung1_file1] = "65";
                    // Row 2 starts at index 14, that is 2 × 7.
                    implisit_injector_click_file1(14);
                    pilih1_file1 = 14;
                    tps_angka_inj_file1.Text = "";
                    tps_angka_inj_file1.Text = "65";

                    isi_tabel_file1();
                }
                else if (nol1_enamlima3.Checked == false)
                {
                    // Unchecking "65" hides Series[14].
                    chart1_file1.Series[14].Enabled = false;
                    bool get = false;
                    for (int i = 0; i < hitung1_file1; i++)
                    {
                        if (arr1_file1[i].Equals("65"))
                        {
                            arr1_file1[i] = arr1_file1[i + 1];
                            get = true;
                        }
                        if (get == true)
                        {
                            if (i < hitung1_file1)
                            {
                                arr1_file1[i] = arr1_file1[i + 1];
                            }
                            else if (i == hitung1_file1)
                            {
                                arr1_file1[i] = "";
                            }
                        }
                    }
                    for (int i = hitung1_file1; i <= 6; i++)
                    {
                        arr1_file1[i] = "";
                    }
                    get = false;
                    hitung1_file1--;
                    tps_angka_inj_file1.Text = (arr1_file1[0]);
                }
            };

            // Value "70" has index 15, column 1 of row 2, and drives Series[15].
            nol1_tujuhpuluh3.Text = "70";
            nol1_tujuhpuluh3.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            nol1_tujuhpuluh3.ForeColor = Color.FromArgb(5329233);
            nol1_tujuhpuluh3.Size = new Size(60, 22);
            nol1_tujuhpuluh3.Margin = new Padding(0, 0, 0, 0);
            nol1_tujuhpuluh3.BackColor = Color.Transparent;
            nol1_tujuhpuluh3.Cursor = Cursors.Hand;
            nol1_tujuhpuluh3.Anchor = (AnchorStyles.Top);
            // Same pattern as the other value controls, with "70" and index 15.
            nol1_tujuhpuluh3.Click += delegate(object sender, EventArgs e)
            {
                if (nol1_tujuhpuluh3.Checked == true)
                {
                    if (hitung1_file1 < 6)
                    {
                        hitung1_file1++;
                    }
                    else if (hitung1_file1 == 6)
                    {
                        uncheck_inj_file1();
                    }
                    arr1_file1[hitung1_file1] = "70";
                    // The index passed here, 15, is also stored in pilih1_file1.
                    implisit_injector_click_file1(15);
                    pilih1_file1 = 15;
                    tps_angka_inj_file1.Text = "";
                    tps_angka_inj_file1.Text = "70";

                    isi_tabel_file1();
                }
                else if (nol1_tujuhpuluh3.Checked == false)
                {
                    // Unchecking "70" hides Series[15].
                    chart1_file1.Series[15].Enabled = false;
                    bool get = false;
                    for (int i = 0; i < hitung1_file1; i++)
                    {
                        if (arr1_file1[i].Equals("70"))
                        {
                            arr1_file1[i] = arr1_file1[i + 1];
                            get = true;
                        }
                        if (get == true)
                        {
                            if (i < hitung1_file1)
                            {
                                arr1_file1[i] = arr1_file1[i + 1];
                            }
                            else if (i == hitung1_file1)
                            {
                                arr1_file1[i] = "";
                            }
                        }
                    }
                    for (int i = hitung1_file1; i <= 6; i++)
                    {
                        arr1_file1[i] = "";
                    }
                    get = false;
                    hitung1_file1--;
                    tps_angka_inj_file1.Text = (arr1_file1[0]);
                }
            };

            // Value "75" has index 16, column 2 of row 2, and drives Series[16].
            nol1_tujuhlima3.Text = "75";
            nol1_tujuhlima3.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            nol1_tujuhlima3.ForeColor = Color.FromArgb(12615680);
            nol1_tujuhlima3.Size = new Size(60, 22);
            nol1_tujuhlima3.Margin = new Padding(0, 0, 0, 0);
            nol1_tujuhlima3.BackColor = Color.Transparent;
            nol1_tujuhlima3.Cursor = Cursors.Hand;
            nol1_tujuhlima3.Anchor = (AnchorStyles.Top);
            // Same pattern as the other value controls, with "75" and index 16.
            nol1_tujuhlima3.Click += delegate(object sender, EventArgs e)
            {
                if (nol1_tujuhlima3.Checked == true)
                {
                    if (hitung1_file1 < 6)
                    {
                        hitung1_file1++;
                    }
                    else if (hitung1_file1 == 6)
                    {
                        uncheck_inj_file1();
                    }
                    arr1_file1[hitung1_file1] = "75";
                    // The index passed here, 16, is also stored in pilih1_file1.
                    implisit_injector_click_file1(16);
                    pilih1_file1 = 16;
                    tps_angka_inj_file1.Text = "";
                    tps_angka_inj_file1.Text = "75";

                    isi_tabel_file1();
                }
                else if (nol1_tujuhlima3.Checked == false)
                {
                    // Unchecking "75" hides Series[16].
                    chart1_file1.Series[16].Enabled = false;
                    bool get = false;
                    for (int i = 0; i < hitung1_file1; i++)
                    {
                        if (arr1_file1[i].Equals("75"))
                        {
                            arr1_file1[i] = arr1_file1[i + 1];
                            get = true;
                        }
                        if (get == true)
                        {
                            if (i < hitung1_file1)
                            {
                                arr1_file1[i] = arr1_file1[i + 1];
                            }
                            else if (i == hitung1_file1)
                            {
                                arr1_file1[i] = "";
                            }
                        }
                    }
                    for (int i = hitung1_file1; i <= 6; i++)
                    {
                        arr1_file1[i] = "";
                    }
                    get = false;
                    hitung1_file1--;
                    tps_angka_inj_file1.Text = (arr1_file1[0]);
                }
            };

            // Value "80" has index 17, column 3 of row 2, and drives Series[17].
            nol1_delapanpuluh3.Text = "80";
            nol1_delapanpuluh3.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            nol1_delapanpuluh3.ForeColor = Color.FromArgb(16744448);
            nol1_delapanpuluh3.Size = new Size(60, 22);
            nol1_delapanpuluh3.Margin = new Padding(0, 0, 0, 0);
            nol1_delapanpuluh3.BackColor = Color.Transparent;
            nol1_delapanpuluh3.Cursor = Cursors.Hand;
            nol1_delapanpuluh3.Anchor = (AnchorStyles.Top);
            // Same pattern as the other value controls, with "80" and index 17.
            nol1_delapanpuluh3.Click += delegate(object sender, EventArgs e)
            {
                if (nol1_delapanpuluh3.Checked == true)
                {
                    if (hitung1_file1 < 6)
                    {
                        hitung1_file1++;
                    }
                    else if (hitung1_file1 == 6)
                    {
                        uncheck_inj_file1();
                    }
                    arr1_file1[hitung1_file1] = "80";
                    // The index passed here, 17, is also stored in pilih1_file1.
                    implisit_injector_click_file1(17);
                    pilih1_file1 = 17;
                    tps_angka_inj_file1.Text = "";
                    tps_angka_inj_file1.Text = "80";

                    isi_tabel_file1();
                    
                }
                else if (nol1_delapanpuluh3.Checked == false)
                {
                    // Unchecking "80" hides Series[17].
                    chart1_file1.Series[17].Enabled = false;
                    bool get = false;
                    for (int i = 0; i < hitung1_file1; i++)
                    {
                        if (arr1_file1[i].Equals("80"))
                        {
                            arr1_file1[i] = arr1_file1[i + 1];
                            get = true;
                        }
                        if (get == true)
                        {
                            if (i < hitung1_file1)
                            {
                                arr1_file1[i] = arr1_file1[i + 1];
                            }
                            else if (i == hitung1_file1)
                            {
                                arr1_file1[i] = "";
                            }
                        }
                    }
                    for (int i = hitung1_file1; i <= 6; i++)
                    {
                        arr1_file1[i] = "";
                    }
                    get = false;
                    hitung1_file1--;
                    tps_angka_inj_file1.Text = (arr1_file1[0]);
                }
            };

            // Value "85" has index 18, column 4 of row 2, and drives Series[18].
            nol1_delapanlima3.Text = "85";
            nol1_delapanlima3.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            nol1_delapanlima3.ForeColor = Color.FromArgb(6710784);
            nol1_delapanlima3.Size = new Size(60, 22);
            nol1_delapanlima3.Margin = new Padding(0, 0, 0, 0);
            nol1_delapanlima3.BackColor = Color.Transparent;
            nol1_delapanlima3.Cursor = Cursors.Hand;
            nol1_delapanlima3.Anchor = (AnchorStyles.Top);
            // Same pattern as the other value controls, with "85" and index 18.
            nol1_delapanlima3.Click += delegate(object sender, EventArgs e)
            {
                if (nol1_delapanlima3.Checked == true)
                {
                    if (hitung1_file1 < 6)
                    {
                        hitung1_file1++;
                    }
                    else if (hitung1_file1 == 6)
                    {
                        uncheck_inj_file1();
                    }
                    arr1_file1[hitung1_file1] = "85";
                    // The index passed here, 18, is also stored in pilih1_file1.
                    implisit_injector_click_file1(18);
                    pilih1_file1 = 18;
                    tps_angka_inj_file1.Text = "";
                    tps_angka_inj_file1.Text = "85";

                    isi_tabel_file1();
                }
                else if (nol1_delapanlima3.Checked == false)
                {
                    // Unchecking "85" hides Series[18].
                    chart1_file1.Series[18].Enabled = false;
                    bool get = false;
                    for (int i = 0; i < hitung1_file1; i++)
                    {
                        if (arr1_file1[i].Equals("85"))
                        {
                            arr1_file1[i] = arr1_file1[i + 1];
                            get = true;
                        }
                        if (get == true)
                        {
                            if (i < hitung1_file1)
                            {
                                arr1_file1[i] = arr1_file1[i + 1];
                            }
                            else if (i == hitung1_file1)
                            {
                                arr1_file1[i] = "";
                            }
                        }
                    }
                    for (int i = hitung1_file1; i <= 6; i++)
                    {
                        arr1_file1[i] = "";
                    }
                    get = false;
                    hitung1_file1--;
                    tps_angka_inj_file1.Text = (arr1_file1[0]);
                }
            };

            // Value "90" has index 19, column 5 of row 2, and drives Series[19].
            nol1_sembilanpuluh3.Text = "90";
            nol1_sembilanpuluh3.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            nol1_sembilanpuluh3.ForeColor = Color.FromArgb(26214);
            nol1_sembilanpuluh3.Size = new Size(60, 22);
            nol1_sembilanpuluh3.Margin = new Padding(0, 0, 0, 0);
            nol1_sembilanpuluh3.BackColor = Color.Transparent;
            nol1_sembilanpuluh3.Cursor = Cursors.Hand;
            nol1_sembilanpuluh3.Anchor = (AnchorStyles.Top);
            // Same pattern as the other value controls, with "90" and index 19.
            nol1_sembilanpuluh3.Click += delegate(object sender, EventArgs e)
            {
                if (nol1_sembilanpuluh3.Checked == true)
                {
                    if (hitung1_file1 < 6)
                    {
                        hitung1_file1++;
                    }
                    else if (hitung1_file1 == 6)
                    {
                        uncheck_inj_file1();
                    }
                    arr1_file1[hitung1_file1] = "90";
                    // The index passed here, 19, is also stored in pilih1_file1.
                    implisit_injector_click_file1(19);
                    pilih1_file1 = 19;
                    tps_angka_inj_file1.Text = "";
                    tps_angka_inj_file1.Text = "90";

                    isi_tabel_file1();
                }
                else if (nol1_sembilanpuluh3.Checked == false)
                {
                    // Unchecking "90" hides Series[19].
                    chart1_file1.Series[19].Enabled = false;
                    bool get = false;
                    for (int i = 0; i < hitung1_file1; i++)
                    {
                        if (arr1_file1[i].Equals("90"))
                        {
                            arr1_file1[i] = arr1_file1[i + 1];
                            get = true;
                        }
                        if (get == true)
                        {
                            if (i < hitung1_file1)
                            {
                                arr1_file1[i] = arr1_file1[i + 1];
                            }
                            else if (i == hitung1_file1)
                            {
                                arr1_file1[i] = "";
                            }
                        }
                    }
                    for (int i = hitung1_file1; i <= 6; i++)
                    {
                        arr1_file1[i] = "";
                    }
                    get = false;
                    hitung1_file1--;
                    tps_angka_inj_file1.Text = (arr1_file1[0]);
                }
            };

            // Value "100" has index 20, the last cell of the grid, and drives Series[20]. Its
            // three characters fill the readout's MaxLength.
            nol1_seratus3.Text = "100";
            nol1_seratus3.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            nol1_seratus3.ForeColor = Color.FromArgb(8453888);
            nol1_seratus3.Size = new Size(60, 22);
            nol1_seratus3.Margin = new Padding(0, 0, 0, 0);
            nol1_seratus3.BackColor = Color.Transparent;
            nol1_seratus3.Cursor = Cursors.Hand;
            nol1_seratus3.Anchor = (AnchorStyles.Top);
            // Same pattern as the other value controls, with "100" and index 20, the highest index
            // used.
            nol1_seratus3.Click += delegate(object sender, EventArgs e)
            {
                if (nol1_seratus3.Checked == true)
                {
                    if (hitung1_file1 < 6)
                    {
                        hitung1_file1++;
                    }
                    else if (hitung1_file1 == 6)
                    {
                        uncheck_inj_file1();
                    }
                    arr1_file1[hitung1_file1] = "100";
                    // The index passed here, 20, is the highest series index and matches the 21
                    // series created below.
                    implisit_injector_click_file1(20);
                    pilih1_file1 = 20;
                    tps_angka_inj_file1.Text = "";
                    tps_angka_inj_file1.Text = "100";

                    isi_tabel_file1();
                }
                else if (nol1_seratus3.Checked == false)
                {
                    // Unchecking "100" hides Series[20].
                    chart1_file1.Series[20].Enabled = false;
                    bool get = false;
                    for (int i = 0; i < hitung1_file1; i++)
                    {
                        if (arr1_file1[i].Equals("100"))
                        {
                            arr1_file1[i] = arr1_file1[i + 1];
                            get = true;
                        }
                        if (get == true)
                        {
                            if (i < hitung1_file1)
                            {
                                arr1_file1[i] = arr1_file1[i + 1];
                            }
                            else if (i == hitung1_file1)
                            {
                                arr1_file1[i] = "";
                            }
                        }
                    }
                    for (int i = hitung1_file1; i <= 6; i++)
                    {
                        arr1_file1[i] = "";
                    }
                    get = false;
                    hitung1_file1--;
                    tps_angka_inj_file1.Text = (arr1_file1[0]);
                }
            };

            // Controls are placed row by row: index k goes to column k % 7, row k / 7. Example:
            // index 10 ("45") is at column 3, row 1.
            t6.Controls.Add(nol13, 0, 0);
            t6.Controls.Add(nol1_dua3, 1, 0);
            t6.Controls.Add(nol1_lima3, 2, 0);
            t6.Controls.Add(nol1_sepuluh3, 3, 0);
            t6.Controls.Add(nol1_limabelas3, 4, 0);
            t6.Controls.Add(nol1_duapuluh3, 5, 0);
            t6.Controls.Add(nol1_dualima3, 6, 0);
            t6.Controls.Add(nol1_tigapuluh3, 0, 1);
            t6.Controls.Add(nol1_tigalima3, 1, 1);
            t6.Controls.Add(nol1_empatpuluh3, 2, 1);
            t6.Controls.Add(nol1_empatlima3, 3, 1);
            t6.Controls.Add(nol1_limapuluh3, 4, 1);
            t6.Controls.Add(nol1_limalima3, 5, 1);
            t6.Controls.Add(nol1_enampuluh3, 6, 1);
            t6.Controls.Add(nol1_enamlima3, 0, 2);
            t6.Controls.Add(nol1_tujuhpuluh3, 1, 2);
            t6.Controls.Add(nol1_tujuhlima3, 2, 2);
            t6.Controls.Add(nol1_delapanpuluh3, 3, 2);
            t6.Controls.Add(nol1_delapanlima3, 4, 2);
            t6.Controls.Add(nol1_sembilanpuluh3, 5, 2);
            t6.Controls.Add(nol1_seratus3, 6, 2);

            // The value grid fills the left 85 % column of t5.
            t5.Controls.Add(t6, 0, 0);

            // t5 goes in column 1, row 1 of the content grid, to the right of the TPS readout.
            isi_implisit_injector_file1.Controls.Add(t5, 1, 1);

            // The orange title fills the outer panel's 30 pixel header row.
            Label label_menu_besar = new Label();
            label_menu_besar.Text = "INJECTOR TIMING";
            label_menu_besar.Margin = new Padding(0, 0, 0, 0);
            label_menu_besar.BackColor = Color.Orange;
            label_menu_besar.ForeColor = Color.Black;
            label_menu_besar.TextAlign = ContentAlignment.MiddleCenter;
            label_menu_besar.Font = new Font("Arial", 16f, FontStyle.Bold);
            label_menu_besar.Dock = DockStyle.Fill;
            menu_besar_implisit_injector_file1.Controls.Add(label_menu_besar, 0, 0);

            // c puts a fixed 50 pixel strip on the left and gives the rest of the width to the
            // chart.
            TableLayoutPanel c = new TableLayoutPanel();
            c.Dock = DockStyle.Fill;
            c.BackColor = Color.White;
            c.ColumnCount = 2;
            c.RowCount = 1;
            c.Margin = new Padding(0, 0, 0, 0);
            c.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));            
            c.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50f));
            c.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));

            // The strip panel starts hidden. Its percent rows are shared in proportion: 100 /
            // (3.05 + 100 + 23.5) ≈ 79 % of the height goes to the middle row with the picture.
            kanan_atas_kiri_file1.Dock = DockStyle.Fill;
            kanan_atas_kiri_file1.BackColor = Color.White;
            kanan_atas_kiri_file1.ColumnCount = 1;
            kanan_atas_kiri_file1.RowCount = 3;
            kanan_atas_kiri_file1.Margin = new Padding(0, 0, 0, 0);
            kanan_atas_kiri_file1.RowStyles.Add(new RowStyle(SizeType.Percent, 3.05f));
            kanan_atas_kiri_file1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            kanan_atas_kiri_file1.RowStyles.Add(new RowStyle(SizeType.Percent, 23.5f));
            kanan_atas_kiri_file1.Visible = false;

            // The picture comes from the project resources and is stretched over the middle row.
            // With Dock set to Fill, its 20 by 100 size is overridden by the cell.
            PictureBox gmbr = new PictureBox();
            gmbr.Image = Tortabex.Properties.Resources.implisit_injector;
            gmbr.Size = new Size(20, 100);
            gmbr.BackColor = Color.Transparent;
            gmbr.SizeMode = PictureBoxSizeMode.StretchImage;
            gmbr.Dock = DockStyle.Fill;

            kanan_atas_kiri_file1.Controls.Add(gmbr, 0, 1);

            c.Controls.Add(kanan_atas_kiri_file1, 0, 0);

            // t7 stacks two equal halves, SAVE above CANCEL.
            TableLayoutPanel t7 = new TableLayoutPanel();
            t7.Dock = DockStyle.Fill;
            t7.ColumnCount = 1;
            t7.RowCount = 2;
            t7.Margin = new Padding(0, 0, 0, 0);
            t7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            t7.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            t7.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));

            // SAVE fills the top half of t7, with a 2 pixel margin on each side.
            Button save_btn = new Button();
            save_btn.Name = "save";
            save_btn.Size = new Size(50, 25);
            save_btn.BackColor = SystemColors.Control;
            save_btn.ForeColor = Color.Black;
            save_btn.Margin = new Padding(2, 2, 2, 2);
            save_btn.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            save_btn.Dock = DockStyle.Fill;
            save_btn.Text = "SAVE";

            save_btn.Click += delegate(object sender, EventArgs e)
            {
                // The outer loop walks 61 X steps, 1000 to 16000 by 250, the same X values the
                // series points were created with.
                for (int i = 1000; i <= 16000; i = i + 250)
                {
                    // j runs over the 21 series and over the first 21 rows of dgv_live_it, so the
                    // grid needs at least 21 rows and 61 columns.
                    for (int j = 0; j < 21; j++)
                    {
                        // Maps an X value to its point and column index. (6 × i) / 1500 equals i /
                        // 250 here, so i = 1000 gives 4 − 4 = 0, i = 1250 gives 1, and i = 16000
                        // gives 60. The division is exact because i is always a multiple of 250.
                        int i_baru = ((6 * i) / 1500) - 4;
                        // Math.Round with no mode rounds halves to the even neighbour, so 52.5
                        // becomes 52 and 53.5 becomes 54.
                        double yvalues_series = Math.Round(chart1_file1.Series[j].Points[i_baru].YValues[0]);
                        // The cell must hold text that parses as an int. After a save the cell
                        // holds a whole double, whose text, such as "57", still parses on the next
                        // save.
                        int value_inleb = Convert.ToInt32(dgv_live_it.Rows[j].Cells[i_baru].Value.ToString());
                        // The int is widened to double for the comparison. Only cells whose value
                        // differs from the rounded chart value are passed to ganti_backcolor1,
                        // before the overwrite.
                        if (value_inleb != yvalues_series)
                        {
                            // The column argument is the same formula as i_baru, so the marked
                            // cell is the one compared.
                            ganti_backcolor1(dgv_live_it, j, (6 * i) / 1500 - 4);
                        }
                        // Every cell is written, changed or not, with the rounded double from the
                        // chart.
                        dgv_live_it.Rows[j].Cells[i_baru].Value = yvalues_series;
                    }
                }

                // Save hides the editor and the chart and, like CANCEL, closes row 6 and gives the
                // height back to row 0 or row 1.
                menu_besar_implisit_injector_file1.Visible = false;
                chart1_file1.Visible = false;
                tableLayoutPanel13.RowStyles[6] = new RowStyle(SizeType.Percent, 0f);
                // exit_map equal to 1 gives the freed height to row 0, and any other value gives
                // it to row 1. Rows 2 to 5 keep their styles here.
                tableLayoutPanel13.RowStyles[exit_map == 1 ? 0 : 1] = new RowStyle(SizeType.Percent, 100f);
            };

            // CANCEL fills the bottom half of t7, styled the same as SAVE.
            Button cancel_btn = new Button();
            cancel_btn.Name = "cancel";
            cancel_btn.Size = new Size(50, 25);
            cancel_btn.BackColor = SystemColors.Control;
            cancel_btn.ForeColor = Color.Black;
            cancel_btn.Margin = new Padding(2, 2, 2, 2);
            cancel_btn.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cancel_btn.Dock = DockStyle.Fill;
            cancel_btn.Text = "CANCEL";
            // CANCEL resets all seven row heights. It does not write to dgv_live_it and does not
            // change the Visible state of the editor or the chart, so edits to chart points stay
            // in the chart.
            cancel_btn.Click += delegate(object sender, EventArgs e)
            {
                // Same choice as SAVE: exit_map equal to 1 shows row 0, any other value shows row
                // 1, and rows 2 to 6 all go to 0 %.
                if(exit_map == 1)
                {
                    tableLayoutPanel13.RowStyles[0] = new RowStyle(SizeType.Percent, 100f);
                    tableLayoutPanel13.RowStyles[1] = new RowStyle(SizeType.Percent, 0f);
                    tableLayoutPanel13.RowStyles[2] = new RowStyle(SizeType.Percent, 0f);
                    tableLayoutPanel13.RowStyles[3] = new RowStyle(SizeType.Percent, 0f);
                    tableLayoutPanel13.RowStyles[4] = new RowStyle(SizeType.Percent, 0f);
                    tableLayoutPanel13.RowStyles[5] = new RowStyle(SizeType.Percent, 0f);
                    tableLayoutPanel13.RowStyles[6] = new RowStyle(SizeType.Percent, 0f);
                }
                else
                {
                    tableLayoutPanel13.RowStyles[0] = new RowStyle(SizeType.Percent, 0f);
                    tableLayoutPanel13.RowStyles[1] = new RowStyle(SizeType.Percent, 100f);
                    tableLayoutPanel13.RowStyles[2] = new RowStyle(SizeType.Percent, 0f);
                    tableLayoutPanel13.RowStyles[3] = new RowStyle(SizeType.Percent, 0f);
                    tableLayoutPanel13.RowStyles[4] = new RowStyle(SizeType.Percent, 0f);
                    tableLayoutPanel13.RowStyles[5] = new RowStyle(SizeType.Percent, 0f);
                    tableLayoutPanel13.RowStyles[6] = new RowStyle(SizeType.Percent, 0f);
                }
            };

            // SAVE over CANCEL sit in column 1 of t5, at 15 % of the width, beside the 85 % button
            // grid.
            t7.Controls.Add(save_btn, 0, 0);
            t7.Controls.Add(cancel_btn, 0, 1);
            t5.Controls.Add(t7, 1, 0);

            // This runs before chart1_file1 is replaced by the new Chart on the next line.
            initializeGraphDataBindingList1_file1(720);
            
            // The field gets a new Chart here. The click handlers above read chart1_file1 only
            // when clicked, so they use this instance and its series.
            chart1_file1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            chart1_file1.Location = new System.Drawing.Point(0, 0);
            chart1_file1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right));
            chart1_file1.Margin = new Padding(0, 0, 0, 0);
            chart1_file1.ChartAreas.Add("0");
            // The X axis starts at 750, one 250 step before the first point at 1000, and has a
            // grid line every 250, one per point column.
            chart1_file1.ChartAreas[0].AxisX.Minimum = 750;
            chart1_file1.ChartAreas[0].AxisX.Maximum = 16000;
            chart1_file1.ChartAreas[0].AxisX.Interval = 250;
            chart1_file1.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.White;
            chart1_file1.ChartAreas[0].AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dash;

            // Y runs from −90 to 720 in steps of 90, which gives 810 / 90 = 9 grid intervals.
            chart1_file1.ChartAreas[0].AxisY.Minimum = -90;
            chart1_file1.ChartAreas[0].AxisY.Maximum = 720;
            chart1_file1.ChartAreas[0].AxisY.Interval = 90;
            chart1_file1.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.White;
            chart1_file1.ChartAreas[0].AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dash;
            // InnerPlotPosition values are percentages of the chart area. The plot spans 4 % to 99
            // % across and 1 % to 91 % down, which leaves room for the axis labels.
            chart1_file1.ChartAreas[0].InnerPlotPosition.X = 4;
            chart1_file1.ChartAreas[0].InnerPlotPosition.Y = 1;
            chart1_file1.ChartAreas[0].InnerPlotPosition.Height = 90;
            chart1_file1.ChartAreas[0].InnerPlotPosition.Width = 95;
            chart1_file1.ChartAreas[0].BackColor = Color.White;

            // One series per value control index, 0 to 20. The series name is the index, not the
            // value, so series "3" belongs to "10".
            for (int i = 0; i < 21; i++)
            {
                chart1_file1.Series.Add(Convert.ToString(i));
                chart1_file1.Series[i].MarkerStyle = MarkerStyle.Cross;                
                chart1_file1.Series[i].ChartType = SeriesChartType.Line;
                chart1_file1.Series[i].BorderWidth = 2;

                // Each series gets 61 points. Point k has X = 1000 + 250k, matching SAVE's i_baru.
                // The start Y is the series index plus 50, so series 7 starts at 57, and that is
                // what SAVE writes if the series is left unedited.
                for (double ii = 1000; ii <= 16000; ii = ii + 250)
                {
                    chart1_file1.Series[i].Points.AddXY(ii, i + 50);
                }
                
                // Every series starts disabled and out of the legend; unchecking a value control
                // disables its series again.
                chart1_file1.Series[i].IsVisibleInLegend = false;
                chart1_file1.Series[i].Enabled= false;
            }

            //====================
            //variasi warna handling
            //====================
            chart1_file1.Series[0].Color = Color.FromArgb(255, 0, 0);
            chart1_file1.Series[1].Color = Color.FromArgb(255, 162, 0);
            chart1_file1.Series[2].Color = Color.FromArgb(255, 255, 0);
            chart1_file1.Series[3].Color = Color.FromArgb(0, 255, 255);
            chart1_file1.Series[4].Color = Color.FromArgb(255, 0, 255);
            chart1_file1.Series[5].Color = Color.FromArgb(0, 0, 0);
            chart1_file1.Series[6].Color = Color.FromArgb(0, 0, 255);
            chart1_file1.Series[7].Color = Color.FromArgb(0, 255, 0);
            chart1_file1.Series[8].Color = Color.FromArgb(105, 184, 146);
            chart1_file1.Series[9].Color = Color.FromArgb(107, 116, 118);
            chart1_file1.Series[10].Color = Color.FromArgb(128, 0, 0);
            chart1_file1.Series[11].Color = Color.FromArgb(204, 153, 0);
            chart1_file1.Series[12].Color = Color.FromArgb(128, 192, 255);
            chart1_file1.Series[13].Color = Color.FromArgb(153, 0, 255);
            chart1_file1.Series[14].Color = Color.FromArgb(255, 102, 51);
            chart1_file1.Series[15].Color = Color.FromArgb(81, 81, 81);
            chart1_file1.Series[16].Color = Color.FromArgb(192, 128, 0);
            chart1_file1.Series[17].Color = Color.FromArgb(255, 128, 0);
            chart1_file1.Series[18].Color = Color.FromArgb(102, 102, 0);
            chart1_file1.Series[19].Color = Color.FromArgb(0, 102, 102);
            chart1_file1.Series[20].Color = Color.FromArgb(128, 255, 0);
          
            // Mouse down, move and up on the chart are handled by the chart_MouseDown1_file1,
            // chart_MouseMove1_file1 and chart_MouseUp1_file1 methods.
            chart1_file1.MouseDown += new MouseEventHandler(chart_MouseDown1_file1);
            chart1_file1.MouseUp += new MouseEventHandler(chart_MouseUp1_file1);
            chart1_file1.MouseMove += new MouseEventHandler(chart_MouseMove1_file1);

            // The chart fills column 1 of c, to the right of the 50 pixel picture strip.
            c.Controls.Add(chart1_file1, 1, 0);

            // c fills column 1, row 0 of the content grid, above the value controls and to the
            // right of imp_inj_file1.
            isi_implisit_injector_file1.Controls.Add(c, 1, 0);
        }        
    }
        
}
