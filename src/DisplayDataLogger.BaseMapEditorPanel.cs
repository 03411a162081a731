/*
 * Builds the hidden base-map editing panel inside tableLayoutPanel13 from nested
 * TableLayoutPanels. The panel holds an entry box for the TPS value, a 7 by 3 grid of 21 toggles
 * for TPS 0 to 100, the Show Fuel, Evaluate, Save As BM, Save Fuel and CANCEL controls, and a line
 * chart of 22 series with 61 points each, at 1000 to 16000 in steps of 250. Each toggle owns one
 * index from 0 to 20, which serves as its series index in chart1_bm1_file and chart1_fuel2_file,
 * as the argument to implisit_bm1_click_file, and as the value stored in pilih1_bm1_file and
 * pilih1_fuel2_file. The toggles share the seven-slot string array arr1_bm1_file and the counter
 * hitung1_bm1_file. With Evaluate on, a click restarts the list at slot 0; with it off, checks add
 * values and unchecks shift them out. The chart is created at the very end, after the handlers
 * that use it are attached; this works because each lambda reads the field only when it is
 * clicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using OxyPlot;
using OxyPlot.Series;
using System.Diagnostics;
using System.Globalization;
using Nevron.Chart;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using Nevron.Chart.WinForm;
using System.Management;
using System.IO.Ports;
using MoreLinq;
using MoreLinq.Extensions;

namespace Tortabex
{
    public partial class DisplayDataLogger : Form
    {
	    /// <summary>
	    /// Configures the panels, toggles, text box and check controls held in fields, and creates
	    /// the remaining panels, labels and buttons as locals. The field controls are only
	    /// configured here, never constructed with new, so they must already exist when this method
	    /// runs. chart1_bm1_file is the one exception and is created near the end.
	    /// </summary>
	    private void implisit_bm1_file()
		{
			//TABLE MENU BESAR

			menu_besar_implisit_bm1_file.Name = "menu_besar_implisit_bm1_file";
			// Outer panel: a 30-pixel header row for the BASE MAP label, added near the end, above
			// a row that takes the rest of the height.
			menu_besar_implisit_bm1_file.Dock = DockStyle.Fill;
			menu_besar_implisit_bm1_file.Margin = new Padding(0, 0, 0, 0);
			menu_besar_implisit_bm1_file.BackColor = Color.LightGray;
			menu_besar_implisit_bm1_file.ColumnCount = 1;
			menu_besar_implisit_bm1_file.RowCount = 2;
			menu_besar_implisit_bm1_file.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			menu_besar_implisit_bm1_file.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			// The panel starts hidden. Save Fuel and CANCEL leave it by giving row 4 of
			// tableLayoutPanel13, the row it sits in, 0% height.
			menu_besar_implisit_bm1_file.Visible = false;
			tableLayoutPanel13.Controls.Add(menu_besar_implisit_bm1_file, 0, 4);

			//TABLE ISI 

			isi_implisit_bm1_file.Name = "isi_implisit_bm1_file";
			// Content panel: the upper row takes whatever remains after a fixed 80-pixel strip at
			// the bottom, and that strip holds bawah_bm1_file with the TPS box, toggles and
			// buttons.
			isi_implisit_bm1_file.Dock = DockStyle.Fill;
			isi_implisit_bm1_file.Margin = new Padding(0, 0, 0, 0);
			isi_implisit_bm1_file.BackColor = Color.Transparent;
			isi_implisit_bm1_file.ColumnCount = 1;
			isi_implisit_bm1_file.RowCount = 2;
			isi_implisit_bm1_file.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			isi_implisit_bm1_file.RowStyles.Add(new RowStyle(SizeType.Absolute, 80F));
			isi_implisit_bm1_file.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			menu_besar_implisit_bm1_file.Controls.Add(isi_implisit_bm1_file, 0, 1);

			//TABLE ATAS

			atas_bm1_file.Name = "atas_bm1_file";
			// Upper area: a 140-pixel column for the imp_bm1_file grid and a fill column for the
			// chart. Show Fuel switches its two rows between 50/50 and 100/0.
			atas_bm1_file.Dock = DockStyle.Fill;
			atas_bm1_file.Margin = new Padding(0, 0, 0, 0);
			atas_bm1_file.BackColor = Color.Transparent;
			atas_bm1_file.ColumnCount = 2;
			atas_bm1_file.RowCount = 2;
			atas_bm1_file.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			atas_bm1_file.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			atas_bm1_file.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140F));
			atas_bm1_file.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			isi_implisit_bm1_file.Controls.Add(atas_bm1_file, 0, 0);

			//TABLE BAWAH

			TableLayoutPanel bawah_bm1_file = new TableLayoutPanel();
			// Bottom strip, split into 140 pixels and fill like atas_bm1_file, so the TPS entry
			// lines up under the grid and the toggle grid lines up under the chart.
			bawah_bm1_file.Name = "bawah_bm1_file";
			bawah_bm1_file.Dock = DockStyle.Fill;
			bawah_bm1_file.Margin = new Padding(0, 0, 0, 0);
			bawah_bm1_file.BackColor = Color.Transparent;
			bawah_bm1_file.ColumnCount = 2;
			bawah_bm1_file.RowCount = 1;
			bawah_bm1_file.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			bawah_bm1_file.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140F));
			bawah_bm1_file.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			isi_implisit_bm1_file.Controls.Add(bawah_bm1_file, 0, 1);

			//ATAS KIRI

			TableLayoutPanel kiri_atas_bm1 = new TableLayoutPanel();
			// Left cell of the strip: 40% for the TPS caption and 60% for the entry box with its %
			// sign, which kanan_atas_TPS_bm1 splits 70/30.
			kiri_atas_bm1.Dock = DockStyle.Fill;
			kiri_atas_bm1.ColumnCount = 2;
			kiri_atas_bm1.RowCount = 1;
			kiri_atas_bm1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
			kiri_atas_bm1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
			bawah_bm1_file.Controls.Add(kiri_atas_bm1, 0, 0);
			TableLayoutPanel kanan_atas_TPS_bm1 = new TableLayoutPanel();
			kanan_atas_TPS_bm1.Dock = DockStyle.Fill;
			kanan_atas_TPS_bm1.ColumnCount = 2;
			kanan_atas_TPS_bm1.RowCount = 1;
			kanan_atas_TPS_bm1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 70F));
			kanan_atas_TPS_bm1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
			kiri_atas_bm1.Controls.Add(kanan_atas_TPS_bm1, 1, 0);
			Label TPS = new Label();
			TPS.BackColor = Color.Transparent;
			TPS.Name = "tps";
			TPS.Text = "TPS";
			TPS.Font = new Font("Arial", 15F, FontStyle.Regular);
			TPS.Margin = new Padding(0, 0, 0, 0);
			TPS.Anchor = AnchorStyles.Left;
			kiri_atas_bm1.Controls.Add(TPS, 0, 0);

			// Entry box that shows the TPS value of the toggle last clicked. Every toggle writes
			// into it, and Evaluate makes it read-only while on.
			tps_angka_bm1_file.Name = "tps_angka_bm1_file";
			tps_angka_bm1_file.Text = "1000";
			tps_angka_bm1_file.BackColor = SystemColors.Control;
			tps_angka_bm1_file.Font = new Font("Arial", 15F, FontStyle.Regular);
			tps_angka_bm1_file.Margin = new Padding(0, 0, 0, 0);
			tps_angka_bm1_file.Anchor = AnchorStyles.Right;
			// MaxLength only limits what the user types, so three characters allow typed entries
			// up to 100. Text assigned from code, such as the initial value here, is not shortened
			// by it.
			tps_angka_bm1_file.MaxLength = 3;
			// Both handlers are defined elsewhere in the class. TextChanged runs on every toggle
			// click because the handlers below first clear the text and then set it.
			tps_angka_bm1_file.KeyPress += new KeyPressEventHandler(tps_angka_bm1_file_KeyPress);
			tps_angka_bm1_file.TextChanged += new EventHandler(tps_angka_bm1_file_TextChanged);
			kanan_atas_TPS_bm1.Controls.Add(tps_angka_bm1_file, 0, 0);

			Label tps_angka_bm1_label = new Label();
			tps_angka_bm1_label.Name = "tps_angka_bm1_file";
			tps_angka_bm1_label.Text = "%";
			tps_angka_bm1_label.BackColor = Color.Transparent;
			tps_angka_bm1_label.Font = new Font("Arial", 15F, FontStyle.Regular);
			tps_angka_bm1_label.Margin = new Padding(0, 0, 0, 0);
			tps_angka_bm1_label.Anchor = AnchorStyles.Right;
			kanan_atas_TPS_bm1.Controls.Add(tps_angka_bm1_label, 1, 0);

			// Called with 61 and 1 just before imp_bm1_file is placed in the 140-pixel column.
			// Save As BM later reads rows 0 to 60 of that grid, one row per chart point from 1000
			// to 16000.
			implisit_bm1_file(61, 1);
			atas_bm1_file.Controls.Add(imp_bm1_file, 0, 0);

			//ATAS KANAN

			TableLayoutPanel kiri_atas_atas_bm1 = new TableLayoutPanel();
			// Right cell of the strip: 78% for the 7 by 3 toggle grid and 22% for the two button
			// columns, with single-line cell borders.
			kiri_atas_atas_bm1.Dock = DockStyle.Fill;
			kiri_atas_atas_bm1.ColumnCount = 2;
			kiri_atas_atas_bm1.RowCount = 1;
			kiri_atas_atas_bm1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			kiri_atas_atas_bm1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 78F));
			kiri_atas_atas_bm1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 22F));
			kiri_atas_atas_bm1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
			bawah_bm1_file.Controls.Add(kiri_atas_atas_bm1, 1, 0);

			TableLayoutPanel kiri_atas_kiri_atas_bm1 = new TableLayoutPanel();
			kiri_atas_kiri_atas_bm1.Dock = DockStyle.Fill;
			// Seven columns of 14.28% each (99.96% in total) by three rows give 21 cells, one per
			// toggle. The first row holds 0 to 25, the second 30 to 60 and the third 65 to 100.
			kiri_atas_kiri_atas_bm1.ColumnCount = 7;
			kiri_atas_kiri_atas_bm1.RowCount = 3;
			kiri_atas_kiri_atas_bm1.Margin = new Padding(0, 0, 0, 0);
            kiri_atas_kiri_atas_bm1.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33F));
            kiri_atas_kiri_atas_bm1.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33F));
            kiri_atas_kiri_atas_bm1.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33F));
            kiri_atas_kiri_atas_bm1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28F));
			kiri_atas_kiri_atas_bm1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28F));
			kiri_atas_kiri_atas_bm1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28F));
			kiri_atas_kiri_atas_bm1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28F));
			kiri_atas_kiri_atas_bm1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28F));
			kiri_atas_kiri_atas_bm1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28F));
			kiri_atas_kiri_atas_bm1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28F));
            kiri_atas_kiri_atas_bm1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;

			// Toggle for TPS 0. It uses index 0 throughout, so it drives series 0 of both charts
			// and sits at column 0, row 0. Its text colour has the same RGB as series 0 further
			// down.
			nol_bm1.Text = "0";
			nol_bm1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			nol_bm1.ForeColor = Color.FromArgb(0xFF0000);
			nol_bm1.Size = new Size(60, 22);
			nol_bm1.Margin = new Padding(0, 0, 0, 0);
			nol_bm1.BackColor = Color.Transparent;
			nol_bm1.Cursor = Cursors.Hand;
			nol_bm1.Anchor = AnchorStyles.Top;
			// All 21 toggle handlers follow this shape and differ only in the value string and the
			// index. Checked is read as the state after the click, so the true branch runs when
			// the toggle has just been turned on. In Evaluate mode the toggles act as a single
			// choice. Otherwise up to seven values are collected in arr1_bm1_file, with
			// hitung1_bm1_file naming the slot of the newest value.
			nol_bm1.Click += (sender, e) =>
			{
				if (evaluate_bm1_file.Checked)
				{
					if (nol_bm1.Checked == true)
					{
						// uncheck_all_bm1_file runs before this toggle is set back to checked, so
						// the toggle the user clicked is still on after the call.
						uncheck_all_bm1_file();

						nol_bm1.Checked = true;

						disable_chart_bm1_file();
						// Evaluate mode restarts the list: the counter goes back to 0 and slot 0
						// receives "0", whatever the array held before.
						hitung1_bm1_file = 0;
						arr1_bm1_file[hitung1_bm1_file] = "0";
						// The index passed here, 0, is also stored in pilih1_bm1_file and
						// pilih1_fuel2_file. Save As BM uses pilih1_bm1_file to choose which
						// series of both charts it rewrites.
						implisit_bm1_click_file(0);
						pilih1_bm1_file = 0;
						pilih1_fuel2_file = 0;

						// The text is cleared first because assigning the same text again raises
						// no TextChanged. The blank step therefore makes
						// tps_angka_bm1_file_TextChanged run even when the box already shows 0; it
						// runs twice, first with an empty box.
						tps_angka_bm1_file.Text = "";
						tps_angka_bm1_file.Text = "0";
						// isi_tabel_bm1_file runs last, after the index fields have been set to
						// this toggle's index.
						isi_tabel_bm1_file();
					}

					else if (nol_bm1.Checked == false)
					{
						// Turning the toggle off in Evaluate mode hides its series in both charts
						// and also hides series 21, the dashed line that Evaluate shows.
						chart1_bm1_file.Series[0].Enabled = false;
						chart1_fuel2_file.Series[0].Enabled = false;
						chart1_bm1_file.Series[21].Enabled = false;

						// All seven slots are blanked and the counter is reset, so the box ends up
						// showing the empty slot 0.
						for (int i = 0; i < 7; i++)
						{
							arr1_bm1_file[i] = "";
						}

						hitung1_bm1_file = 0;

						tps_angka_bm1_file.Text = arr1_bm1_file[0];
					}
				}
				else
				{
					if (nol_bm1.Checked == true)
					{


						// Normal mode appends the value. The counter moves up one while it is
						// below 6; at 6 it stays there and uncheck_bm1_file runs, so slot 6 is
						// written again. Example: a counter of 2 becomes 3, and slot 3 gets "0".
						if (hitung1_bm1_file < 6)
						{
							hitung1_bm1_file += 1;
						}
						else if (hitung1_bm1_file == 6)
						{
							uncheck_bm1_file();
						}

						// The slot is chosen after the counter has moved, so the counter always
						// names the slot that holds the newest value.
						arr1_bm1_file[hitung1_bm1_file] = "0";
						implisit_bm1_click_file(0);
						pilih1_bm1_file = 0;
						pilih1_fuel2_file = 0;


						tps_angka_bm1_file.Text = "";
						tps_angka_bm1_file.Text = "0";
						isi_tabel_bm1_file();
					}

					else if (nol_bm1.Checked == false)
					{
						// Turning the toggle off in normal mode hides only this value's series in
						// both charts and leaves series 21 as it is.
						chart1_bm1_file.Series[0].Enabled = false;
						chart1_fuel2_file.Series[0].Enabled = false;

						bool eqls_bm1 = false;

						// Removes "0" by shifting the later slots left. Example: slots
						// ["2","0","5"] with counter 2. At i 0 there is no match. At i 1 the slot
						// matches, so slot 1 gets "5" and the flag is set; the flag step then
						// copies the same slot again. The loop stops before i 2. The clear loop
						// blanks slots 2 to 6 and the counter drops to 1, leaving ["2","5"].
						for (int i = 0; i < hitung1_bm1_file; i++)
						{
							if (arr1_bm1_file[i].Equals("0"))
							{
								arr1_bm1_file[i] = arr1_bm1_file[i + 1];
								eqls_bm1 = true;
							}

							if (eqls_bm1 == true)
							{
								if (i < hitung1_bm1_file)
								{
									arr1_bm1_file[i] = arr1_bm1_file[i + 1];
								}
								else if (i == hitung1_bm1_file)
								{
									arr1_bm1_file[i] = "";
								}
							}
						}
						// Blanks every slot from the counter up to 6, which clears the tail left
						// behind by the shift. If the value was not found, nothing moved, and this
						// still blanks slot hitung1_bm1_file.
						for (int i = hitung1_bm1_file; i <= 6; i++)
						{
							arr1_bm1_file[i] = "";
						}
						// Prints all seven slots to the debug output after each removal. Only the
						// TPS 0 handler does this.
						for (int i = 0; i < 7; i++)
						{
							Debug.WriteLine(arr1_bm1_file[i]);
						}
						eqls_bm1 = false;
						// The counter drops by one. From 0 it becomes -1, and the next check then
						// raises it to 0 and writes slot 0.
						hitung1_bm1_file -= 1;

						// The box shows slot 0, the oldest remaining value, or nothing when no
						// value is left.
						tps_angka_bm1_file.Text = arr1_bm1_file[0];
					}
				}
			};
			kiri_atas_kiri_atas_bm1.Controls.Add(nol_bm1, 0, 0);


			// Toggle for TPS 2. It uses index 1 for its series, for implisit_bm1_click_file and
			// for both pilih fields, and sits at column 1, row 0.
			nol_dua_bm1.Text = "2";
			nol_dua_bm1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			nol_dua_bm1.ForeColor = Color.FromArgb(0xFFA200);
			nol_dua_bm1.Size = new Size(60, 22);
			nol_dua_bm1.Margin = new Padding(0, 0, 0, 0);
			nol_dua_bm1.BackColor = Color.Transparent;
			nol_dua_bm1.Cursor = Cursors.Hand;
			nol_dua_bm1.Anchor = AnchorStyles.Top;
			nol_dua_bm1.Click += (sender, e) =>
			{
				if (evaluate_bm1_file.Checked)
				{
					if (nol_dua_bm1.Checked == true)
					{
						uncheck_all_bm1_file();

						nol_dua_bm1.Checked = true;

						disable_chart_bm1_file();
						hitung1_bm1_file = 0;
						// Evaluate mode restarts the list: the counter is set to 0, slot 0 gets
						// "2", and index 1 is passed on.
						arr1_bm1_file[hitung1_bm1_file] = "2";
						implisit_bm1_click_file(1);
						pilih1_bm1_file = 1;
						pilih1_fuel2_file = 1;

						tps_angka_bm1_file.Text = "";
						tps_angka_bm1_file.Text = "2";
						isi_tabel_bm1_file();
					}

					else if (nol_dua_bm1.Checked == false)
					{
						// Hides series 1 in both charts together with the dashed series 21.
						chart1_bm1_file.Series[1].Enabled = false;
						chart1_fuel2_file.Series[1].Enabled = false;
						chart1_bm1_file.Series[21].Enabled = false;

						for (int i = 0; i < 7; i++)
						{
							arr1_bm1_file[i] = "";
						}

						hitung1_bm1_file = 0;
						tps_angka_bm1_file.Text = arr1_bm1_file[0];
					}
				}
				else
				{
					if (nol_dua_bm1.Checked == true)
					{



						// Example: with the counter at 4, the click makes it 5 and slot 5 gets
						// "2". At 6 it stays at 6, uncheck_bm1_file runs, and slot 6 is
						// overwritten with "2".
						if (hitung1_bm1_file < 6)
						{
							hitung1_bm1_file += 1;
						}
						else if (hitung1_bm1_file == 6)
						{
							uncheck_bm1_file();
						}

						arr1_bm1_file[hitung1_bm1_file] = "2";
						implisit_bm1_click_file(1);
						pilih1_bm1_file = 1;
						pilih1_fuel2_file = 1;

						tps_angka_bm1_file.Text = "";
						tps_angka_bm1_file.Text = "2";
						isi_tabel_bm1_file();
					}

					else if (nol_dua_bm1.Checked == false)
					{
						chart1_bm1_file.Series[1].Enabled = false;
						chart1_fuel2_file.Series[1].Enabled = false;

						bool eqls_bm1 = false;

						// Example: slots ["5","2","10","15"] with counter 3, unchecking "2". At i
						// 1, slot 1 gets "10"; at i 2, slot 2 gets "15". The clear loop then
						// blanks slots 3 to 6, and the counter becomes 2, leaving ["5","10","15"].
						for (int i = 0; i < hitung1_bm1_file; i++)
						{
							if (arr1_bm1_file[i].Equals("2"))
							{
								arr1_bm1_file[i] = arr1_bm1_file[i + 1];
								eqls_bm1 = true;
							}

							if (eqls_bm1 == true)
							{
								if (i < hitung1_bm1_file)
								{
									arr1_bm1_file[i] = arr1_bm1_file[i + 1];
								}
								else if (i == hitung1_bm1_file)
								{
									arr1_bm1_file[i] = "";
								}
							}
						}
						for (int i = hitung1_bm1_file; i <= 6; i++)
						{
							arr1_bm1_file[i] = "";
						}
						eqls_bm1 = false;

						hitung1_bm1_file -= 1;
						tps_angka_bm1_file.Text = arr1_bm1_file[0];
					}
				}
			};
			kiri_atas_kiri_atas_bm1.Controls.Add(nol_dua_bm1, 1, 0);

			// Toggle for TPS 5. It uses index 2 and sits at column 2, row 0; its colour matches
			// series 2.
			nol_lima_bm1.Text = "5";
			nol_lima_bm1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			nol_lima_bm1.ForeColor = Color.FromArgb(0xFFFF00);
			nol_lima_bm1.Size = new Size(60, 22);
			nol_lima_bm1.Margin = new Padding(0, 0, 0, 0);
			nol_lima_bm1.BackColor = Color.Transparent;
			nol_lima_bm1.Cursor = Cursors.Hand;
			nol_lima_bm1.Anchor = AnchorStyles.Top;
			nol_lima_bm1.Click += (sender, e) =>
			{
				if (evaluate_bm1_file.Checked)
				{
					if (nol_lima_bm1.Checked == true)
					{
						uncheck_all_bm1_file();

						nol_lima_bm1.Checked = true;

						disable_chart_bm1_file();
						hitung1_bm1_file = 0;
						// Slot 0 becomes "5" and the counter becomes 0, so the box and slot 0
						// agree after the click.
						arr1_bm1_file[hitung1_bm1_file] = "5";
						implisit_bm1_click_file(2);
						pilih1_bm1_file = 2;
						pilih1_fuel2_file = 2;

						tps_angka_bm1_file.Text = "";
						tps_angka_bm1_file.Text = "5";
						isi_tabel_bm1_file();
					}

					else if (nol_lima_bm1.Checked == false)
					{
						// Turning TPS 5 off in Evaluate mode hides series 2 in both charts and
						// hides the dashed series 21.
						chart1_bm1_file.Series[2].Enabled = false;
						chart1_fuel2_file.Series[2].Enabled = false;
						chart1_bm1_file.Series[21].Enabled = false;

						for (int i = 0; i < 7; i++)
						{
							arr1_bm1_file[i] = "";
						}

						hitung1_bm1_file = 0;
						tps_angka_bm1_file.Text = arr1_bm1_file[0];
					}
				}
				else
				{
					if (nol_lima_bm1.Checked == true)
					{



						// Example: from a counter of 0, the click makes it 1 and "5" lands in slot
						// 1.
						if (hitung1_bm1_file < 6)
						{
							hitung1_bm1_file += 1;
						}
						else if (hitung1_bm1_file == 6)
						{
							uncheck_bm1_file();
						}

						arr1_bm1_file[hitung1_bm1_file] = "5";
						implisit_bm1_click_file(2);
						pilih1_bm1_file = 2;
						pilih1_fuel2_file = 2;

						tps_angka_bm1_file.Text = "";
						tps_angka_bm1_file.Text = "5";
						isi_tabel_bm1_file();
					}

					else if (nol_lima_bm1.Checked == false)
					{
						chart1_bm1_file.Series[2].Enabled = false;
						chart1_fuel2_file.Series[2].Enabled = false;

						bool eqls_bm1 = false;

						// Example: slots ["0","5"] with counter 1, unchecking "5". The loop only
						// visits i 0, which does not match, so nothing shifts. The clear loop then
						// blanks slot 1 from the counter onward, and the counter becomes 0.
						for (int i = 0; i < hitung1_bm1_file; i++)
						{
							if (arr1_bm1_file[i].Equals("5"))
							{
								arr1_bm1_file[i] = arr1_bm1_file[i + 1];
								eqls_bm1 = true;
							}

							if (eqls_bm1 == true)
							{
								if (i < hitung1_bm1_file)
								{
									arr1_bm1_file[i] = arr1_bm1_file[i + 1];
								}
								else if (i == hitung1_bm1_file)
								{
									arr1_bm1_file[i] = "";
								}
							}
						}
						for (int i = hitung1_bm1_file; i <= 6; i++)
						{
							arr1_bm1_file[i] = "";
						}

						eqls_bm1 = false;
						// After the decrement the counter again names the newest remaining slot,
						// here the slot that held the last value before "5" was removed.
						hitung1_bm1_file -= 1;

						tps_angka_bm1_file.Text = arr1_bm1_file[0];
					}
				}
			};
			kiri_atas_kiri_atas_bm1.Controls.Add(nol_lima_bm1, 2, 0);



			// Toggle for TPS 10. It uses index 3 and sits at column 3, row 0.
			nol_sepuluh_bm1.Text = "10";
			nol_sepuluh_bm1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			nol_sepuluh_bm1.ForeColor = Color.FromArgb(0x00FFFF);
			nol_sepuluh_bm1.Size = new Size(60, 22);
			nol_sepuluh_bm1.Margin = new Padding(0, 0, 0, 0);
			nol_sepuluh_bm1.BackColor = Color.Transparent;
			nol_sepuluh_bm1.Cursor = Cursors.Hand;
			nol_sepuluh_bm1.Anchor = AnchorStyles.Top;
			nol_sepuluh_bm1.Click += (sender, e) =>
			{
				if (evaluate_bm1_file.Checked)
				{
					if (nol_sepuluh_bm1.Checked == true)
					{
						uncheck_all_bm1_file();

						nol_sepuluh_bm1.Checked = true;

						disable_chart_bm1_file();
						hitung1_bm1_file = 0;
						// Evaluate mode: slot 0 gets "10", the counter becomes 0, and index 3 goes
						// to implisit_bm1_click_file and both pilih fields.
						arr1_bm1_file[hitung1_bm1_file] = "10";
						implisit_bm1_click_file(3);
						pilih1_bm1_file = 3;
						pilih1_fuel2_file = 3;

						tps_angka_bm1_file.Text = "";
						tps_angka_bm1_file.Text = "10";
						isi_tabel_bm1_file();
					}

					else if (nol_sepuluh_bm1.Checked == false)
					{
						// Hides series 3 in both charts and the dashed series 21, then blanks the
						// whole list.
						chart1_bm1_file.Series[3].Enabled = false;
						chart1_fuel2_file.Series[3].Enabled = false;
						chart1_bm1_file.Series[21].Enabled = false;

						for (int i = 0; i < 7; i++)
						{
							arr1_bm1_file[i] = "";
						}

						hitung1_bm1_file = 0;
						tps_angka_bm1_file.Text = arr1_bm1_file[0];
					}
				}
				else
				{
					if (nol_sepuluh_bm1.Checked == true)
					{



						// Example: a counter of 5 becomes 6 and slot 6 gets "10". A further check
						// at 6 keeps the counter at 6 and replaces slot 6 again.
						if (hitung1_bm1_file < 6)
						{
							hitung1_bm1_file += 1;
						}
						else if (hitung1_bm1_file == 6)
						{
							uncheck_bm1_file();
						}

						arr1_bm1_file[hitung1_bm1_file] = "10";
						implisit_bm1_click_file(3);
						pilih1_bm1_file = 3;
						pilih1_fuel2_file = 3;

						tps_angka_bm1_file.Text = "";
						tps_angka_bm1_file.Text = "10";
						isi_tabel_bm1_file();
					}

					else if (nol_sepuluh_bm1.Checked == false)
					{
						chart1_bm1_file.Series[3].Enabled = false;
						chart1_fuel2_file.Series[3].Enabled = false;

						bool eqls_bm1 = false;

						// Example: slots ["10","15","20"] with counter 2, unchecking "10". At i 0
						// the slot matches, so slot 0 gets "15"; at i 1, slot 1 gets "20". The
						// clear loop blanks slots 2 to 6 and the counter becomes 1, so the box
						// then shows "15".
						for (int i = 0; i < hitung1_bm1_file; i++)
						{
							if (arr1_bm1_file[i].Equals("10"))
							{
								arr1_bm1_file[i] = arr1_bm1_file[i + 1];
								eqls_bm1 = true;
							}

							if (eqls_bm1 == true)
							{
								if (i < hitung1_bm1_file)
								{
									arr1_bm1_file[i] = arr1_bm1_file[i + 1];
								}
								else if (i == hitung1_bm1_file)
								{
									arr1_bm1_file[i] = "";
								}
							}

						}
						for (int i = hitung1_bm1_file; i <= 6; i++)
						{
							arr1_bm1_file[i] = "";
						}
						eqls_bm1 = false;
						// The counter drops by one, and the text box shows slot 0, which after the
						// shift in the example is "15".
						hitung1_bm1_file -= 1;

						tps_angka_bm1_file.Text = arr1_bm1_file[0];
					}
				}

			};
			kiri_atas_kiri_atas_bm1.Controls.Add(nol_sepuluh_bm1, 3, 0);

			// Toggle for TPS 15. It uses index 4 and sits at column 4, row 0.
			nol_limabelas_bm1.Text = "15";
			nol_limabelas_bm1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			nol_limabelas_bm1.ForeColor = Color.FromArgb(0xFF00FF);
			nol_limabelas_bm1.Size = new Size(60, 22);
			nol_limabelas_bm1.Margin = new Padding(0, 0, 0, 0);
			nol_limabelas_bm1.BackColor = Color.Transparent;
			nol_limabelas_bm1.Cursor = Cursors.Hand;
			nol_limabelas_bm1.Anchor = AnchorStyles.Top;
			nol_limabelas_bm1.Click += (sender, e) =>
			{
				if (evaluate_bm1_file.Checked)
				{
					if (nol_limabelas_bm1.Checked == true)
					{
						uncheck_all_bm1_file();

						nol_limabelas_bm1.Checked = true;

						disable_chart_bm1_file();
						hitung1_bm1_file = 0;
						// Slot 0 gets "15" and the counter returns to 0, so the previous
						// collection no longer drives the box.
						arr1_bm1_file[hitung1_bm1_file] = "15";
						implisit_bm1_click_file(4);
						pilih1_bm1_file = 4;
						pilih1_fuel2_file = 4;

						tps_angka_bm1_file.Text = "";
						tps_angka_bm1_file.Text = "15";
						isi_tabel_bm1_file();
					}

					else if (nol_limabelas_bm1.Checked == false)
					{
						// Hides series 4 in both charts and the dashed series 21.
						chart1_bm1_file.Series[4].Enabled = false;
						chart1_fuel2_file.Series[4].Enabled = false;
						chart1_bm1_file.Series[21].Enabled = false;

						for (int i = 0; i < 7; i++)
						{
							arr1_bm1_file[i] = "";
						}

						hitung1_bm1_file = 0;
						tps_angka_bm1_file.Text = arr1_bm1_file[0];
					}
				}
				else
				{
					if (nol_limabelas_bm1.Checked == true)
					{



						// Example: a counter of 3 becomes 4, and slot 4 receives "15".
						if (hitung1_bm1_file < 6)
						{
							hitung1_bm1_file += 1;
						}
						else if (hitung1_bm1_file == 6)
						{
							uncheck_bm1_file();
						}

						arr1_bm1_file[hitung1_bm1_file] = "15";
						implisit_bm1_click_file(4);
						pilih1_bm1_file = 4;
						pilih1_fuel2_file = 4;

						tps_angka_bm1_file.Text = "";
						tps_angka_bm1_file.Text = "15";
						isi_tabel_bm1_file();
					}

					else if (nol_limabelas_bm1.Checked == false)
					{
						chart1_bm1_file.Series[4].Enabled = false;
						chart1_fuel2_file.Series[4].Enabled = false;

						bool eqls_bm1 = false;

						// Example: slots ["0","2","15","25"] with counter 3, unchecking "15". At i
						// 2 the slot matches and slot 2 gets "25". The loop ends at i 3, slots 3
						// to 6 are blanked, and the counter becomes 2.
						for (int i = 0; i < hitung1_bm1_file; i++)
						{
							if (arr1_bm1_file[i].Equals("15"))
							{
								arr1_bm1_file[i] = arr1_bm1_file[i + 1];
								eqls_bm1 = true;
							}

							if (eqls_bm1 == true)
							{
								if (i < hitung1_bm1_file)
								{
									arr1_bm1_file[i] = arr1_bm1_file[i + 1];
								}
								else if (i == hitung1_bm1_file)
								{
									arr1_bm1_file[i] = "";
								}
							}
						}

						for (int i = hitung1_bm1_file; i <= 6; i++)
						{
							arr1_bm1_file[i] = "";
						}


						eqls_bm1 = false;
						// After removal the box shows slot 0, here "0".
						hitung1_bm1_file -= 1;
						tps_angka_bm1_file.Text = arr1_bm1_file[0];
					}
				}
			};
			kiri_atas_kiri_atas_bm1.Controls.Add(nol_limabelas_bm1, 4, 0);

			// Toggle for TPS 20. It uses index 5 and sits at column 5, row 0; its colour matches
			// series 5.
			nol_duapuluh_bm1.Text = "20";
			nol_duapuluh_bm1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			nol_duapuluh_bm1.ForeColor = Color.FromArgb(0x000000);
			nol_duapuluh_bm1.Size = new Size(60, 22);
			nol_duapuluh_bm1.Margin = new Padding(0, 0, 0, 0);
			nol_duapuluh_bm1.BackColor = Color.Transparent;
			nol_duapuluh_bm1.Cursor = Cursors.Hand;
			nol_duapuluh_bm1.Anchor = AnchorStyles.Top;
			nol_duapuluh_bm1.Click += (sender, e) =>
			{
				if (evaluate_bm1_file.Checked)
				{
					if (nol_duapuluh_bm1.Checked == true)
					{
						uncheck_all_bm1_file();

						nol_duapuluh_bm1.Checked = true;

						disable_chart_bm1_file();
						hitung1_bm1_file = 0;
						// Evaluate mode writes "20" into slot 0 and passes index 5 along.
						arr1_bm1_file[hitung1_bm1_file] = "20";
						implisit_bm1_click_file(5);
						pilih1_bm1_file = 5;
						pilih1_fuel2_file = 5;

						tps_angka_bm1_file.Text = "";
						tps_angka_bm1_file.Text = "20";
						isi_tabel_bm1_file();
					}

					else if (nol_duapuluh_bm1.Checked == false)
					{
						// Hides series 5 in both charts and the dashed series 21.
						chart1_bm1_file.Series[5].Enabled = false;
						chart1_fuel2_file.Series[5].Enabled = false;
						chart1_bm1_file.Series[21].Enabled = false;

						for (int i = 0; i < 7; i++)
						{
							arr1_bm1_file[i] = "";
						}

						hitung1_bm1_file = 0;
						tps_angka_bm1_file.Text = arr1_bm1_file[0];
					}
				}
				else
				{
					if (nol_duapuluh_bm1.Checked == true)
					{



						// Example: a counter of 1 becomes 2, and slot 2 receives "20".
						if (hitung1_bm1_file < 6)
						{
							hitung1_bm1_file += 1;
						}
						else if (hitung1_bm1_file == 6)
						{
							uncheck_bm1_file();
						}

						arr1_bm1_file[hitung1_bm1_file] = "20";
						implisit_bm1_click_file(5);
						pilih1_bm1_file = 5;
						pilih1_fuel2_file = 5;

						tps_angka_bm1_file.Text = "";
						tps_angka_bm1_file.Text = "20";
						isi_tabel_bm1_file();
					}

					else if (nol_duapuluh_bm1.Checked == false)
					{
						chart1_bm1_file.Series[5].Enabled = false;
						chart1_fuel2_file.Series[5].Enabled = false;

						bool eqls_bm1 = false;

						// Example: slots ["20","30"] with counter 1, unchecking "20". At i 0 the
						// slot matches and slot 0 gets "30". Slot 1 is then blanked and the
						// counter becomes 0, leaving ["30"].
						for (int i = 0; i < hitung1_bm1_file; i++)
						{
							if (arr1_bm1_file[i].Equals("20"))
							{
								arr1_bm1_file[i] = arr1_bm1_file[i + 1];
								eqls_bm1 = true;
							}

							if (eqls_bm1 == true)
							{
								if (i < hitung1_bm1_file)
								{
									arr1_bm1_file[i] = arr1_bm1_file[i + 1];
								}
								else if (i == hitung1_bm1_file)
								{
									arr1_bm1_file[i] = "";
								}
							}
						}

						for (int i = hitung1_bm1_file; i <= 6; i++)
						{
							arr1_bm1_file[i] = "";
						}


						eqls_bm1 = false;
						// The counter drops to name the last filled slot, here 0.
						hitung1_bm1_file -= 1;
						tps_angka_bm1_file.Text = arr1_bm1_file[0];
					}
				}

			};
			kiri_atas_kiri_atas_bm1.Controls.Add(nol_duapuluh_bm1, 5, 0);

			// Toggle for TPS 25. It uses index 6 and sits at column 6, row 0, the last cell of the
			// first row.
			nol_dualima_bm1.Text = "25";
			nol_dualima_bm1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			nol_dualima_bm1.ForeColor = Color.FromArgb(0x0000FF);
			nol_dualima_bm1.Size = new Size(60, 22);
			nol_dualima_bm1.Margin = new Padding(0, 0, 0, 0);
			nol_dualima_bm1.BackColor = Color.Transparent;
			nol_dualima_bm1.Cursor = Cursors.Hand;
			nol_dualima_bm1.Anchor = AnchorStyles.Top;
			nol_dualima_bm1.Click += (sender, e) =>
			{
				if (evaluate_bm1_file.Checked)
				{
					if (nol_dualima_bm1.Checked == true)
					{
						uncheck_all_bm1_file();

						nol_dualima_bm1.Checked = true;

						disable_chart_bm1_file();
						hitung1_bm1_file = 0;
						// Slot 0 gets "25" and the counter 0, and index 6 becomes the series that
						// Save As BM will rewrite.
						arr1_bm1_file[hitung1_bm1_file] = "25";
						implisit_bm1_click_file(6);
						pilih1_bm1_file = 6;
						pilih1_fuel2_file = 6;

						tps_angka_bm1_file.Text = "";
						tps_angka_bm1_file.Text = "25";
						isi_tabel_bm1_file();
					}

					else if (nol_dualima_bm1.Checked == false)
					{
						// Hides series 6 in both charts and the dashed series 21.
						chart1_bm1_file.Series[6].Enabled = false;
						chart1_fuel2_file.Series[6].Enabled = false;
						chart1_bm1_file.Series[21].Enabled = false;

						for (int i = 0; i < 7; i++)
						{
							arr1_bm1_file[i] = "";
						}

						hitung1_bm1_file = 0;
						tps_angka_bm1_file.Text = arr1_bm1_file[0];
					}
				}
				else
				{
					if (nol_dualima_bm1.Checked == true)
					{



						// Example: a counter of 2 becomes 3, and slot 3 gets "25".
						if (hitung1_bm1_file < 6)
						{
							hitung1_bm1_file += 1;
						}
						else if (hitung1_bm1_file == 6)
						{
							uncheck_bm1_file();
						}

						arr1_bm1_file[hitung1_bm1_file] = "25";
						implisit_bm1_click_file(6);
						pilih1_bm1_file = 6;
						pilih1_fuel2_file = 6;

						tps_angka_bm1_file.Text = "";
						tps_angka_bm1_file.Text = "25";
						isi_tabel_bm1_file();
					}

					else if (nol_dualima_bm1.Checked == false)
					{
						chart1_bm1_file.Series[6].Enabled = false;
						chart1_fuel2_file.Series[6].Enabled = false;

						bool eqls_bm1 = false;

						// Example: slots ["5","10","25"] with counter 2, unchecking "25". The loop
						// visits only i 0 and 1, neither matches, and nothing shifts. The clear
						// loop then blanks slot 2, where "25" was, and the counter becomes 1.
						for (int i = 0; i < hitung1_bm1_file; i++)
						{
							if (arr1_bm1_file[i].Equals("25"))
							{
								arr1_bm1_file[i] = arr1_bm1_file[i + 1];
								eqls_bm1 = true;
							}

							if (eqls_bm1 == true)
							{
								if (i < hitung1_bm1_file)
								{
									arr1_bm1_file[i] = arr1_bm1_file[i + 1];
								}
								else if (i == hitung1_bm1_file)
								{
									arr1_bm1_file[i] = "";
								}
							}
						}

						for (int i = hitung1_bm1_file; i <= 6; i++)
						{
							arr1_bm1_file[i] = "";
						}


						eqls_bm1 = false;
						// The box then shows "5" from slot 0.
						hitung1_bm1_file -= 1;
						tps_angka_bm1_file.Text = arr1_bm1_file[0];
					}
				}

			};
			kiri_atas_kiri_atas_bm1.Controls.Add(nol_dualima_bm1, 6, 0);

			// Toggle for TPS 30. It uses index 7 and sits at column 0, row 1, the start of the
			// second row.
			nol_tigapuluh_bm1.Text = "30";
			nol_tigapuluh_bm1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			nol_tigapuluh_bm1.ForeColor = Color.FromArgb(0x00FF00);
			nol_tigapuluh_bm1.Size = new Size(60, 22);
			nol_tigapuluh_bm1.Margin = new Padding(0, 0, 0, 0);
			nol_tigapuluh_bm1.BackColor = Color.Transparent;
			nol_tigapuluh_bm1.Cursor = Cursors.Hand;
			nol_tigapuluh_bm1.Anchor = AnchorStyles.Top;
			nol_tigapuluh_bm1.Click += (sender, e) =>
			{
				if (evaluate_bm1_file.Checked)
				{
					if (nol_tigapuluh_bm1.Checked == true)
					{
						uncheck_all_bm1_file();

						nol_tigapuluh_bm1.Checked = true;

						disable_chart_bm1_file();
						hitung1_bm1_file = 0;
						// Evaluate mode puts "30" in slot 0 and sends index 7 to
						// implisit_bm1_click_file.
						arr1_bm1_file[hitung1_bm1_file] = "30";
						implisit_bm1_click_file(7);
						pilih1_bm1_file = 7;
						pilih1_fuel2_file = 7;

						tps_angka_bm1_file.Text = "";
						tps_angka_bm1_file.Text = "30";
						isi_tabel_bm1_file();
					}

					else if (nol_tigapuluh_bm1.Checked == false)
					{
						// Hides series 7 in both charts and the dashed series 21.
						chart1_bm1_file.Series[7].Enabled = false;
						chart1_fuel2_file.Series[7].Enabled = false;
						chart1_bm1_file.Series[21].Enabled = false;

						for (int i = 0; i < 7; i++)
						{
							arr1_bm1_file[i] = "";
						}

						hitung1_bm1_file = 0;
						tps_angka_bm1_file.Text = arr1_bm1_file[0];
					}
				}
				else
				{
					if (nol_tigapuluh_bm1.Checked == true)
					{



						// Example: a counter of 0 becomes 1, and slot 1 gets "30".
						if (hitung1_bm1_file < 6)
						{
							hitung1_bm1_file += 1;
						}
						else if (hitung1_bm1_file == 6)
						{
							uncheck_bm1_file();
						}

						arr1_bm1_file[hitung1_bm1_file] = "30";
						implisit_bm1_click_file(7);
						pilih1_bm1_file = 7;
						pilih1_fuel2_file = 7;

						tps_angka_bm1_file.Text = "";
						tps_angka_bm1_file.Text = "30";
						isi_tabel_bm1_file();
					}

					else if (nol_tigapuluh_bm1.Checked == false)
					{
						chart1_bm1_file.Series[7].Enabled = false;
						chart1_fuel2_file.Series[7].Enabled = false;

						bool eqls_bm1 = false;

						// Example: slots ["30","35","40","45"] with counter 3, unchecking "30".
						// Slots 0 to 2 become "35", "40" and "45". Slots 3 to 6 are blanked and
						// the counter becomes 2.
						for (int i = 0; i < hitung1_bm1_file; i++)
						{
							if (arr1_bm1_file[i].Equals("30"))
							{
								arr1_bm1_file[i] = arr1_bm1_file[i + 1];
								eqls_bm1 = true;
							}

							if (eqls_bm1 == true)
							{
								if (i < hitung1_bm1_file)
								{
									arr1_bm1_file[i] = arr1_bm1_file[i + 1];
								}
								else if (i == hitung1_bm1_file)
								{
									arr1_bm1_file[i] = "";
								}
							}
						}

						for (int i = hitung1_bm1_file; i <= 6; i++)
						{
							arr1_bm1_file[i] = "";
						}


						eqls_bm1 = false;
						// With "30" removed from the front, the box shows the new slot 0, "35" in
						// the example.
						hitung1_bm1_file -= 1;
						tps_angka_bm1_file.Text = arr1_bm1_file[0];
					}
				}
			};
			kiri_atas_kiri_atas_bm1.Controls.Add(nol_tigapuluh_bm1, 0, 1);

			// Toggle for TPS 35. It uses index 8 and sits at column 1, row 1.
			nol_tigalima_bm1.Text = "35";
			nol_tigalima_bm1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			nol_tigalima_bm1.ForeColor = Color.FromArgb(0x69B892);
			nol_tigalima_bm1.Size = new Size(60, 22);
			nol_tigalima_bm1.Margin = new Padding(0, 0, 0, 0);
			nol_tigalima_bm1.BackColor = Color.Transparent;
			nol_tigalima_bm1.Cursor = Cursors.Hand;
			nol_tigalima_bm1.Anchor = AnchorStyles.Top;
			nol_tigalima_bm1.Click += (sender, e) =>
			{
				if (evaluate_bm1_file.Checked)
				{
					if (nol_tigalima_bm1.Checked == true)
					{
						uncheck_all_bm1_file();

						nol_tigalima_bm1.Checked = true;

						disable_chart_bm1_file();
						hitung1_bm1_file = 0;
						// Slot 0 becomes "35", the counter 0, and both pilih fields become 8.
						arr1_bm1_file[hitung1_bm1_file] = "35";
						implisit_bm1_click_file(8);
						pilih1_bm1_file = 8;
						pilih1_fuel2_file = 8;

						tps_angka_bm1_file.Text = "";
						tps_angka_bm1_file.Text = "35";
						isi_tabel_bm1_file();
					}

					else if (nol_tigalima_bm1.Checked == false)
					{
						// Hides series 8 in both charts and the dashed series 21.
						chart1_bm1_file.Series[8].Enabled = false;
						chart1_fuel2_file.Series[8].Enabled = false;
						chart1_bm1_file.Series[21].Enabled = false;

						for (int i = 0; i < 7; i++)
						{
							arr1_bm1_file[i] = "";
						}

						hitung1_bm1_file = 0;
						tps_angka_bm1_file.Text = arr1_bm1_file[0];
					}
				}
				else
				{
					if (nol_tigalima_bm1.Checked == true)
					{



						// Example: a counter of 4 becomes 5, and "35" lands in slot 5.
						if (hitung1_bm1_file < 6)
						{
							hitung1_bm1_file += 1;
						}
						else if (hitung1_bm1_file == 6)
						{
							uncheck_bm1_file();
						}

						arr1_bm1_file[hitung1_bm1_file] = "35";
						implisit_bm1_click_file(8);
						pilih1_bm1_file = 8;
						pilih1_fuel2_file = 8;

						tps_angka_bm1_file.Text = "";
						tps_angka_bm1_file.Text = "35";
						isi_tabel_bm1_file();
					}

					else if (nol_tigalima_bm1.Checked == false)
					{
						chart1_bm1_file.Series[8].Enabled = false;
						chart1_fuel2_file.Series[8].Enabled = false;

						bool eqls_bm1 = false;

						// Example: slots ["20","35","50"] with counter 2, unchecking "35". At i 1,
						// slot 1 gets "50". Slots 2 to 6 are blanked and the counter becomes 1,
						// leaving ["20","50"].
						for (int i = 0; i < hitung1_bm1_file; i++)
						{
							if (arr1_bm1_file[i].Equals("35"))
							{
								arr1_bm1_file[i] = arr1_bm1_file[i + 1];
								eqls_bm1 = true;
							}

							if (eqls_bm1 == true)
							{
								if (i < hitung1_bm1_file)
								{
									arr1_bm1_file[i] = arr1_bm1_file[i + 1];
								}
								else if (i == hitung1_bm1_file)
								{
									arr1_bm1_file[i] = "";
								}
							}
						}

						for (int i = hitung1_bm1_file; i <= 6; i++)
						{
							arr1_bm1_file[i] = "";
						}


						eqls_bm1 = false;
						// The box shows "20" from slot 0 after the removal.
						hitung1_bm1_file -= 1;
						tps_angka_bm1_file.Text = arr1_bm1_file[0];
					}
				}
			};
			kiri_atas_kiri_atas_bm1.Controls.Add(nol_tigalima_bm1, 1, 1);

			// Toggle for TPS 40. It uses index 9 and sits at column 2, row 1.
			nol_empatpuluh_bm1.Text = "40";
			nol_empatpuluh_bm1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			nol_empatpuluh_bm1.ForeColor = Color.FromArgb(0x6B7476);
			nol_empatpuluh_bm1.Size = new Size(60, 22);
			nol_empatpuluh_bm1.Margin = new Padding(0, 0, 0, 0);
			nol_empatpuluh_bm1.BackColor = Color.Transparent;
			nol_empatpuluh_bm1.Cursor = Cursors.Hand;
			nol_empatpuluh_bm1.Anchor = AnchorStyles.Top;
			nol_empatpuluh_bm1.Click += (sender, e) =>
			{
				if (evaluate_bm1_file.Checked)
				{
					if (nol_empatpuluh_bm1.Checked == true)
					{
						uncheck_all_bm1_file();

						nol_empatpuluh_bm1.Checked = true;

						disable_chart_bm1_file();
						hitung1_bm1_file = 0;
						// Evaluate mode: slot 0 gets "40", and index 9 drives
						// implisit_bm1_click_file and the pilih fields.
						arr1_bm1_file[hitung1_bm1_file] = "40";
						implisit_bm1_click_file(9);
						pilih1_bm1_file = 9;
						pilih1_fuel2_file = 9;

						tps_angka_bm1_file.Text = "";
						tps_angka_bm1_file.Text = "40";
						isi_tabel_bm1_file();
					}

					else if (nol_empatpuluh_bm1.Checked == false)
					{
						// Hides series 9 in both charts and the dashed series 21.
						chart1_bm1_file.Series[9].Enabled = false;
						chart1_fuel2_file.Series[9].Enabled = false;
						chart1_bm1_file.Series[21].Enabled = false;

						for (int i = 0; i < 7; i++)
						{
							arr1_bm1_file[i] = "";
						}

						hitung1_bm1_file = 0;
						tps_angka_bm1_file.Text = arr1_bm1_file[0];
					}
				}
				else
				{
					if (nol_empatpuluh_bm1.Checked == true)
					{



						// Example: a counter of 6 stays at 6 and uncheck_bm1_file runs, then slot
						// 6 receives "40".
						if (hitung1_bm1_file < 6)
						{
							hitung1_bm1_file += 1;
						}
						else if (hitung1_bm1_file == 6)
						{
							uncheck_bm1_file();
						}

						arr1_bm1_file[hitung1_bm1_file] = "40";
						implisit_bm1_click_file(9);
						pilih1_bm1_file = 9;
						pilih1_fuel2_file = 9;

						tps_angka_bm1_file.Text = "";
						tps_angka_bm1_file.Text = "40";
						isi_tabel_bm1_file();
					}

					else if (nol_empatpuluh_bm1.Checked == false)
					{
						chart1_bm1_file.Series[9].Enabled = false;
						chart1_fuel2_file.Series[9].Enabled = false;

						bool eqls_bm1 = false;

						// Example: slots ["40","45"] with counter 1, unchecking "40". At i 0 the
						// slot matches and slot 0 gets "45". Slot 1 is blanked and the counter
						// becomes 0.
						for (int i = 0; i < hitung1_bm1_file; i++)
						{
							if (arr1_bm1_file[i].Equals("40"))
							{
								arr1_bm1_file[i] = arr1_bm1_file[i + 1];
								eqls_bm1 = true;
							}

							if (eqls_bm1 == true)
							{
								if (i < hitung1_bm1_file)
								{
									arr1_bm1_file[i] = arr1_bm1_file[i + 1];
								}
								else if (i == hitung1_bm1_file)
								{
									arr1_bm1_file[i] = "";
								}
							}
						}

						for (int i = hitung1_bm1_file; i <= 6; i++)
						{
							arr1_bm1_file[i] = "";
						}


						eqls_bm1 = false;
						// The box shows "45", the value that moved into slot 0.
						hitung1_bm1_file -= 1;
						tps_angka_bm1_file.Text = arr1_bm1_file[0];
					}
				}
			};
			kiri_atas_kiri_atas_bm1.Controls.Add(nol_empatpuluh_bm1, 2, 1);

			// Toggle for TPS 45. It uses index 10 and sits at column 3, row 1.
			nol_empatlima_bm1.Text = "45";
			nol_empatlima_bm1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			nol_empatlima_bm1.ForeColor = Color.FromArgb(0x800000);
			nol_empatlima_bm1.Size = new Size(60, 22);
			nol_empatlima_bm1.Margin = new Padding(0, 0, 0, 0);
			nol_empatlima_bm1.BackColor = Color.Transparent;
			nol_empatlima_bm1.Cursor = Cursors.Hand;
			nol_empatlima_bm1.Anchor = AnchorStyles.Top;
			nol_empatlima_bm1.Click += (sender, e) =>
			{
				if (evaluate_bm1_file.Checked)
				{
					if (nol_empatlima_bm1.Checked == true)
					{
						uncheck_all_bm1_file();

						nol_empatlima_bm1.Checked = true;

						disable_chart_bm1_file();
						hitung1_bm1_file = 0;
						// Slot 0 gets "45", the counter 0, and index 10 is passed on.
						arr1_bm1_file[hitung1_bm1_file] = "45";
						implisit_bm1_click_file(10);
						pilih1_bm1_file = 10;
						pilih1_fuel2_file = 10;

						tps_angka_bm1_file.Text = "";
						tps_angka_bm1_file.Text = "45";
						isi_tabel_bm1_file();
					}

					else if (nol_empatlima_bm1.Checked == false)
					{
						// Hides series 10 in both charts and the dashed series 21.
						chart1_bm1_file.Series[10].Enabled = false;
						chart1_fuel2_file.Series[10].Enabled = false;
						chart1_bm1_file.Series[21].Enabled = false;

						for (int i = 0; i < 7; i++)
						{
							arr1_bm1_file[i] = "";
						}

						hitung1_bm1_file = 0;
						tps_angka_bm1_file.Text = arr1_bm1_file[0];
					}
				}
				else
				{
					if (nol_empatlima_bm1.Checked == true)
					{



						// Example: a counter of 2 becomes 3, and slot 3 gets "45".
						if (hitung1_bm1_file < 6)
						{
							hitung1_bm1_file += 1;
						}
						else if (hitung1_bm1_file == 6)
						{
							uncheck_bm1_file();
						}

						arr1_bm1_file[hitung1_bm1_file] = "45";
						implisit_bm1_click_file(10);
						pilih1_bm1_file = 10;
						pilih1_fuel2_file = 10;

						tps_angka_bm1_file.Text = "";
						tps_angka_bm1_file.Text = "45";
						isi_tabel_bm1_file();
					}

					else if (nol_empatlima_bm1.Checked == false)
					{
						chart1_bm1_file.Series[10].Enabled = false;
						chart1_fuel2_file.Series[10].Enabled = false;

						bool eqls_bm1 = false;

						// Example: slots ["0","45","55","60"] with counter 3, unchecking "45".
						// Slot 1 gets "55" and slot 2 gets "60". Slots 3 to 6 are blanked and the
						// counter becomes 2.
						for (int i = 0; i < hitung1_bm1_file; i++)
						{
							if (arr1_bm1_file[i].Equals("45"))
							{
								arr1_bm1_file[i] = arr1_bm1_file[i + 1];
								eqls_bm1 = true;
							}

							if (eqls_bm1 == true)
							{
								if (i < hitung1_bm1_file)
								{
									arr1_bm1_file[i] = arr1_bm1_file[i + 1];
								}
								else if (i == hitung1_bm1_file)
								{
									arr1_bm1_file[i] = "";
								}

							}
						}

						for (int i = hitung1_bm1_file; i <= 6; i++)
						{
							arr1_bm1_file[i] = "";
						}


						eqls_bm1 = false;
						// The box keeps showing slot 0, "0" in the example, since the front value
						// was not the one removed.
						hitung1_bm1_file -= 1;
						tps_angka_bm1_file.Text = arr1_bm1_file[0];
					}
				}
			};
			kiri_atas_kiri_atas_bm1.Controls.Add(nol_empatlima_bm1, 3, 1);

			// Toggle for TPS 50. It uses index 11 and sits at column 4, row 1.
			nol_limapuluh_bm1.Text = "50";
			nol_limapuluh_bm1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			nol_limapuluh_bm1.ForeColor = Color.FromArgb(0xCC9900);
			nol_limapuluh_bm1.Size = new Size(60, 22);
			nol_limapuluh_bm1.Margin = new Padding(0, 0, 0, 0);
			nol_limapuluh_bm1.BackColor = Color.Transparent;
			nol_limapuluh_bm1.Cursor = Cursors.Hand;
			nol_limapuluh_bm1.Anchor = AnchorStyles.Top;

			nol_limapuluh_bm1.Click += (sender, e) =>
			{
				if (evaluate_bm1_file.Checked)
				{
					if (nol_limapuluh_bm1.Checked == true)
					{
						uncheck_all_bm1_file();

						nol_limapuluh_bm1.Checked = true;

						disable_chart_bm1_file();
						hitung1_bm1_file = 0;
						// Evaluate mode writes "50" to slot 0 and sends index 11.
						arr1_bm1_file[hitung1_bm1_file] = "50";
						implisit_bm1_click_file(11);
						pilih1_bm1_file = 11;
						pilih1_fuel2_file = 11;

						tps_angka_bm1_file.Text = "";
						tps_angka_bm1_file.Text = "50";
						isi_tabel_bm1_file();
					}

					else if (nol_limapuluh_bm1.Checked == false)
					{
						// Hides series 11 in both charts and the dashed series 21.
						chart1_bm1_file.Series[11].Enabled = false;
						chart1_fuel2_file.Series[11].Enabled = false;
						chart1_bm1_file.Series[21].Enabled = false;

						for (int i = 0; i < 7; i++)
						{
							arr1_bm1_file[i] = "";
						}

						hitung1_bm1_file = 0;
						tps_angka_bm1_file.Text = arr1_bm1_file[0];
					}
				}
				else
				{
					if (nol_limapuluh_bm1.Checked == true)
					{



						// Example: a counter of 1 becomes 2, and slot 2 gets "50".
						if (hitung1_bm1_file < 6)
						{
							hitung1_bm1_file += 1;
						}
						else if (hitung1_bm1_file == 6)
						{
							uncheck_bm1_file();
						}

						arr1_bm1_file[hitung1_bm1_file] = "50";
						implisit_bm1_click_file(11);
						pilih1_bm1_file = 11;
						pilih1_fuel2_file = 11;

						tps_angka_bm1_file.Text = "";
						tps_angka_bm1_file.Text = "50";
						isi_tabel_bm1_file();
					}

					else if (nol_limapuluh_bm1.Checked == false)
					{
						chart1_bm1_file.Series[11].Enabled = false;
						chart1_fuel2_file.Series[11].Enabled = false;

						bool eqls_bm1 = false;

						// Example: slots ["50","55","60"] with counter 2, unchecking "50". Slot 0
						// gets "55" and slot 1 gets "60". Slots 2 to 6 are blanked and the counter
						// becomes 1.
						for (int i = 0; i < hitung1_bm1_file; i++)
						{
							if (arr1_bm1_file[i].Equals("50"))
							{
								arr1_bm1_file[i] = arr1_bm1_file[i + 1];
								eqls_bm1 = true;
							}

							if (eqls_bm1 == true)
							{
								if (i < hitung1_bm1_file)
								{
									arr1_bm1_file[i] = arr1_bm1_file[i + 1];
								}
								else if (i == hitung1_bm1_file)
								{
									arr1_bm1_file[i] = "";
								}
							}
						}

						for (int i = hitung1_bm1_file; i <= 6; i++)
						{
							arr1_bm1_file[i] = "";
						}


						eqls_bm1 = false;
						// The box now shows "55" from slot 0.
						hitung1_bm1_file -= 1;
						tps_angka_bm1_file.Text = arr1_bm1_file[0];
					}
				}
			};
			kiri_atas_kiri_atas_bm1.Controls.Add(nol_limapuluh_bm1, 4, 1);

			// Toggle for TPS 55. It uses index 12 and sits at column 5, row 1.
			nol_limalima_bm1.Text = "55";
			nol_limalima_bm1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			nol_limalima_bm1.ForeColor = Color.FromArgb(0x80C0FF);
			nol_limalima_bm1.Size = new Size(60, 22);
			nol_limalima_bm1.Margin = new Padding(0, 0, 0, 0);
			nol_limalima_bm1.BackColor = Color.Transparent;
			nol_limalima_bm1.Cursor = Cursors.Hand;
			nol_limalima_bm1.Anchor = AnchorStyles.Top;

			nol_limalima_bm1.Click += (sender, e) =>
			{
				if (evaluate_bm1_file.Checked)
				{
					if (nol_limalima_bm1.Checked == true)
					{
						uncheck_all_bm1_file();

						nol_limalima_bm1.Checked = true;

						disable_chart_bm1_file();
						hitung1_bm1_file = 0;
						// Slot 0 becomes "55" and the counter 0, and index 12 becomes the active
						// series.
						arr1_bm1_file[hitung1_bm1_file] = "55";
						implisit_bm1_click_file(12);
						pilih1_bm1_file = 12;
						pilih1_fuel2_file = 12;

						tps_angka_bm1_file.Text = "";
						tps_angka_bm1_file.Text = "55";
						isi_tabel_bm1_file();
					}

					else if (nol_limalima_bm1.Checked == false)
					{
						// Hides series 12 in both charts and the dashed series 21.
						chart1_bm1_file.Series[12].Enabled = false;
						chart1_fuel2_file.Series[12].Enabled = false;
						chart1_bm1_file.Series[21].Enabled = false;

						for (int i = 0; i < 7; i++)
						{
							arr1_bm1_file[i] = "";
						}

						hitung1_bm1_file = 0;
						tps_angka_bm1_file.Text = arr1_bm1_file[0];
					}
				}
				else
				{
					if (nol_limalima_bm1.Checked == true)
					{



						// Example: a counter of 3 becomes 4, and slot 4 gets "55".
						if (hitung1_bm1_file < 6)
						{
							hitung1_bm1_file += 1;
						}
						else if (hitung1_bm1_file == 6)
						{
							uncheck_bm1_file();
						}

						arr1_bm1_file[hitung1_bm1_file] = "55";
						implisit_bm1_click_file(12);
						pilih1_bm1_file = 12;
						pilih1_fuel2_file = 12;

						tps_angka_bm1_file.Text = "";
						tps_angka_bm1_file.Text = "55";
						isi_tabel_bm1_file();
					}

					else if (nol_limalima_bm1.Checked == false)
					{
						chart1_bm1_file.Series[12].Enabled = false;
						chart1_fuel2_file.Series[12].Enabled = false;

						bool eqls_bm1 = false;

						// Example: slots ["10","55"] with counter 1, unchecking "55". Only i 0 is
						// visited and it does not match. Slot 1 is blanked by the clear loop and
						// the counter becomes 0.
						for (int i = 0; i < hitung1_bm1_file; i++)
						{
							if (arr1_bm1_file[i].Equals("55"))
							{
								arr1_bm1_file[i] = arr1_bm1_file[i + 1];
								eqls_bm1 = true;
							}

							if (eqls_bm1 == true)
							{
								if (i < hitung1_bm1_file)
								{
									arr1_bm1_file[i] = arr1_bm1_file[i + 1];
								}
								else if (i == hitung1_bm1_file)
								{
									arr1_bm1_file[i] = "";
								}
							}
						}

						for (int i = hitung1_bm1_file; i <= 6; i++)
						{
							arr1_bm1_file[i] = "";
						}


						eqls_bm1 = false;
						// The box shows "10" from slot 0.
						hitung1_bm1_file -= 1;
						tps_angka_bm1_file.Text = arr1_bm1_file[0];
					}
				}
			};
			kiri_atas_kiri_atas_bm1.Controls.Add(nol_limalima_bm1, 5, 1);

			// Toggle for TPS 60. It uses index 13 and sits at column 6, row 1, the end of the
			// second row.
			nol_enampuluh_bm1.Text = "60";
			nol_enampuluh_bm1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			nol_enampuluh_bm1.ForeColor = Color.FromArgb(0x9900FF);
			nol_enampuluh_bm1.Size = new Size(60, 22);
			nol_enampuluh_bm1.Margin = new Padding(0, 0, 0, 0);
			nol_enampuluh_bm1.BackColor = Color.Transparent;
			nol_enampuluh_bm1.Cursor = Cursors.Hand;
			nol_enampuluh_bm1.Anchor = AnchorStyles.Top;

			nol_enampuluh_bm1.Click += (sender, e) =>
			{
				if (evaluate_bm1_file.Checked)
				{
					if (nol_enampuluh_bm1.Checked == true)
					{
						uncheck_all_bm1_file();

						nol_enampuluh_bm1.Checked = true;

						disable_chart_bm1_file();
						hitung1_bm1_file = 0;
						// Evaluate mode: "60" goes into slot 0, and index 13 is passed on.
						arr1_bm1_file[hitung1_bm1_file] = "60";
						implisit_bm1_click_file(13);
						pilih1_bm1_file = 13;
						pilih1_fuel2_file = 13;

						tps_angka_bm1_file.Text = "";
						tps_angka_bm1_file.Text = "60";
						isi_tabel_bm1_file();
					}

					else if (nol_enampuluh_bm1.Checked == false)
					{
						// Hides series 13 in both charts and the dashed series 21.
						chart1_bm1_file.Series[13].Enabled = false;
						chart1_fuel2_file.Series[13].Enabled = false;
						chart1_bm1_file.Series[21].Enabled = false;

						for (int i = 0; i < 7; i++)
						{
							arr1_bm1_file[i] = "";
						}

						hitung1_bm1_file = 0;
						tps_angka_bm1_file.Text = arr1_bm1_file[0];
					}
				}
				else
				{
					if (nol_enampuluh_bm1.Checked == true)
					{



						// Example: a counter of 0 becomes 1, and slot 1 receives "60".
						if (hitung1_bm1_file < 6)
						{
							hitung1_bm1_file += 1;
						}
						else if (hitung1_bm1_file == 6)
						{
							uncheck_bm1_file();
						}

						arr1_bm1_file[hitung1_bm1_file] = "60";
						implisit_bm1_click_file(13);
						pilih1_bm1_file = 13;
						pilih1_fuel2_file = 13;

						tps_angka_bm1_file.Text = "";
						tps_angka_bm1_file.Text = "60";
						isi_tabel_bm1_file();
					}

					else if (nol_enampuluh_bm1.Checked == false)
					{
						chart1_bm1_file.Series[13].Enabled = false;
						chart1_fuel2_file.Series[13].Enabled = false;

						bool eqls_bm1 = false;

						// Example: slots ["30","60","90"] with counter 2, unchecking "60". At i 1,
						// slot 1 gets "90". Slots 2 to 6 are blanked and the counter becomes 1.
						for (int i = 0; i < hitung1_bm1_file; i++)
						{
							if (arr1_bm1_file[i].Equals("60"))
							{
								arr1_bm1_file[i] = arr1_bm1_file[i + 1];
								eqls_bm1 = true;
							}

							if (eqls_bm1 == true)
							{
								if (i < hitung1_bm1_file)
								{
									arr1_bm1_file[i] = arr1_bm1_file[i + 1];
								}
								else if (i == hitung1_bm1_file)
								{
									arr1_bm1_file[i] = "";
								}
							}
						}

						for (int i = hitung1_bm1_file; i <= 6; i++)
						{
							arr1_bm1_file[i] = "";
						}


						eqls_bm1 = false;
						// The box shows "30" from slot 0.
						hitung1_bm1_file -= 1;
						tps_angka_bm1_file.Text = arr1_bm1_file[0];
					}
				}
			};
			kiri_atas_kiri_atas_bm1.Controls.Add(nol_enampuluh_bm1, 6, 1);

			// Toggle for TPS 65. It uses index 14 and sits at column 0, row 2, the start of the
			// third row.
			nol_enamlima_bm1.Text = "65";
			nol_enamlima_bm1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			nol_enamlima_bm1.ForeColor = Color.FromArgb(0xFF6633);
			nol_enamlima_bm1.Size = new Size(60, 22);
			nol_enamlima_bm1.Margin = new Padding(0, 0, 0, 0);
			nol_enamlima_bm1.BackColor = Color.Transparent;
			nol_enamlima_bm1.Cursor = Cursors.Hand;
			nol_enamlima_bm1.Anchor = AnchorStyles.Top;

			nol_enamlima_bm1.Click += (sender, e) =>
			{
				if (evaluate_bm1_file.Checked)
				{
					if (nol_enamlima_bm1.Checked == true)
					{
						uncheck_all_bm1_file();

						nol_enamlima_bm1.Checked = true;

						disable_chart_bm1_file();
						hitung1_bm1_file = 0;
						// Slot 0 gets "65" and the counter 0, and both pilih fields take 14.
						arr1_bm1_file[hitung1_bm1_file] = "65";
						implisit_bm1_click_file(14);
						pilih1_bm1_file = 14;
						pilih1_fuel2_file = 14;

						tps_angka_bm1_file.Text = "";
						tps_angka_bm1_file.Text = "65";
						isi_tabel_bm1_file();
					}

					else if (nol_enamlima_bm1.Checked == false)
					{
						// Hides series 14 in both charts and the dashed series 21.
						chart1_bm1_file.Series[14].Enabled = false;
						chart1_fuel2_file.Series[14].Enabled = false;
						chart1_bm1_file.Series[21].Enabled = false;

						for (int i = 0; i < 7; i++)
						{
							arr1_bm1_file[i] = "";
						}

						hitung1_bm1_file = 0;
						tps_angka_bm1_file.Text = arr1_bm1_file[0];
					}
				}
				else
				{
					if (nol_enamlima_bm1.Checked == true)
					{



						// Example: a counter of 5 becomes 6, and slot 6, the last slot, gets "65".
						if (hitung1_bm1_file < 6)
						{
							hitung1_bm1_file += 1;
						}
						else if (hitung1_bm1_file == 6)
						{
							uncheck_bm1_file();
						}

						arr1_bm1_file[hitung1_bm1_file] = "65";
						implisit_bm1_click_file(14);
						pilih1_bm1_file = 14;
						pilih1_fuel2_file = 14;

						tps_angka_bm1_file.Text = "";
						tps_angka_bm1_file.Text = "65";
						isi_tabel_bm1_file();
					}

					else if (nol_enamlima_bm1.Checked == false)
					{
						chart1_bm1_file.Series[14].Enabled = false;
						chart1_fuel2_file.Series[14].Enabled = false;

						bool eqls_bm1 = false;

						// Example: slots ["65","70","75","80"] with counter 3, unchecking "65".
						// Slots 0 to 2 become "70", "75" and "80". Slots 3 to 6 are blanked and
						// the counter becomes 2.
						for (int i = 0; i < hitung1_bm1_file; i++)
						{
							if (arr1_bm1_file[i].Equals("65"))
							{
								arr1_bm1_file[i] = arr1_bm1_file[i + 1];
								eqls_bm1 = true;
							}

							if (eqls_bm1 == true)
							{
								if (i < hitung1_bm1_file)
								{
									arr1_bm1_file[i] = arr1_bm1_file[i + 1];
								}
								else if (i == hitung1_bm1_file)
								{
									arr1_bm1_file[i] = "";
								}
							}
						}

						for (int i = hitung1_bm1_file; i <= 6; i++)
						{
							arr1_bm1_file[i] = "";
						}


						eqls_bm1 = false;
						// The box shows "70" after the removal.
						hitung1_bm1_file -= 1;
						tps_angka_bm1_file.Text = arr1_bm1_file[0];
					}
				}
			};
			kiri_atas_kiri_atas_bm1.Controls.Add(nol_enamlima_bm1, 0, 2);

			// Toggle for TPS 70. It uses index 15 and sits at column 1, row 2.
			nol_tujuhpuluh_bm1.Text = "70";
			nol_tujuhpuluh_bm1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			nol_tujuhpuluh_bm1.ForeColor = Color.FromArgb(0x515151);
			nol_tujuhpuluh_bm1.Size = new Size(60, 22);
			nol_tujuhpuluh_bm1.Margin = new Padding(0, 0, 0, 0);
			nol_tujuhpuluh_bm1.BackColor = Color.Transparent;
			nol_tujuhpuluh_bm1.Cursor = Cursors.Hand;
			nol_tujuhpuluh_bm1.Anchor = AnchorStyles.Top;

			nol_tujuhpuluh_bm1.Click += (sender, e) =>
			{
				if (evaluate_bm1_file.Checked)
				{
					if (nol_tujuhpuluh_bm1.Checked == true)
					{
						uncheck_all_bm1_file();

						nol_tujuhpuluh_bm1.Checked = true;

						disable_chart_bm1_file();
						hitung1_bm1_file = 0;
						// Evaluate mode: slot 0 gets "70", and index 15 drives the click handler
						// and the pilih fields.
						arr1_bm1_file[hitung1_bm1_file] = "70";
						implisit_bm1_click_file(15);
						pilih1_bm1_file = 15;
						pilih1_fuel2_file = 15;

						tps_angka_bm1_file.Text = "";
						tps_angka_bm1_file.Text = "70";
						isi_tabel_bm1_file();
					}

					else if (nol_tujuhpuluh_bm1.Checked == false)
					{
						// Hides series 15 in both charts and the dashed series 21.
						chart1_bm1_file.Series[15].Enabled = false;
						chart1_fuel2_file.Series[15].Enabled = false;
						chart1_bm1_file.Series[21].Enabled = false;

						for (int i = 0; i < 7; i++)
						{
							arr1_bm1_file[i] = "";
						}

						hitung1_bm1_file = 0;
						tps_angka_bm1_file.Text = arr1_bm1_file[0];
					}
				}
				else
				{
					if (nol_tujuhpuluh_bm1.Checked == true)
					{



						// Example: a counter of 2 becomes 3, and "70" goes to slot 3.
						if (hitung1_bm1_file < 6)
						{
							hitung1_bm1_file += 1;
						}
						else if (hitung1_bm1_file == 6)
						{
							uncheck_bm1_file();
						}

						arr1_bm1_file[hitung1_bm1_file] = "70";
						implisit_bm1_click_file(15);
						pilih1_bm1_file = 15;
						pilih1_fuel2_file = 15;

						tps_angka_bm1_file.Text = "";
						tps_angka_bm1_file.Text = "70";
						isi_tabel_bm1_file();
					}

					else if (nol_tujuhpuluh_bm1.Checked == false)
					{
						chart1_bm1_file.Series[15].Enabled = false;
						chart1_fuel2_file.Series[15].Enabled = false;

						bool eqls_bm1 = false;

						// Example: slots ["5","70","85"] with counter 2, unchecking "70". Slot 1
						// gets "85". Slots 2 to 6 are blanked and the counter becomes 1.
						for (int i = 0; i < hitung1_bm1_file; i++)
						{
							if (arr1_bm1_file[i].Equals("70"))
							{
								arr1_bm1_file[i] = arr1_bm1_file[i + 1];
								eqls_bm1 = true;
							}

							if (eqls_bm1 == true)
							{
								if (i < hitung1_bm1_file)
								{
									arr1_bm1_file[i] = arr1_bm1_file[i + 1];
								}
								else if (i == hitung1_bm1_file)
								{
									arr1_bm1_file[i] = "";
								}
							}
						}

						for (int i = hitung1_bm1_file; i <= 6; i++)
						{
							arr1_bm1_file[i] = "";
						}


						eqls_bm1 = false;
						// The box shows "5" from slot 0.
						hitung1_bm1_file -= 1;
						tps_angka_bm1_file.Text = arr1_bm1_file[0];
					}
				}

			};
			kiri_atas_kiri_atas_bm1.Controls.Add(nol_tujuhpuluh_bm1, 1, 2);

			// Toggle for TPS 75. It uses index 16 and sits at column 2, row 2.
			nol_tujuhlima_bm1.Text = "75";
			nol_tujuhlima_bm1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			nol_tujuhlima_bm1.ForeColor = Color.FromArgb(0xC08000);
			nol_tujuhlima_bm1.Size = new Size(60, 22);
			nol_tujuhlima_bm1.Margin = new Padding(0, 0, 0, 0);
			nol_tujuhlima_bm1.BackColor = Color.Transparent;
			nol_tujuhlima_bm1.Cursor = Cursors.Hand;
			nol_tujuhlima_bm1.Anchor = AnchorStyles.Top;

			nol_tujuhlima_bm1.Click += (sender, e) =>
			{
				if (evaluate_bm1_file.Checked)
				{
					if (nol_tujuhlima_bm1.Checked == true)
					{
						uncheck_all_bm1_file();

						nol_tujuhlima_bm1.Checked = true;

						disable_chart_bm1_file();
						hitung1_bm1_file = 0;
						// Slot 0 gets "75", the counter 0, and index 16 is passed on.
						arr1_bm1_file[hitung1_bm1_file] = "75";
						implisit_bm1_click_file(16);
						pilih1_bm1_file = 16;
						pilih1_fuel2_file = 16;

						tps_angka_bm1_file.Text = "";
						tps_angka_bm1_file.Text = "75";
						isi_tabel_bm1_file();
					}

					else if (nol_tujuhlima_bm1.Checked == false)
					{
						// Hides series 16 in both charts and the dashed series 21.
						chart1_bm1_file.Series[16].Enabled = false;
						chart1_fuel2_file.Series[16].Enabled = false;
						chart1_bm1_file.Series[21].Enabled = false;

						for (int i = 0; i < 7; i++)
						{
							arr1_bm1_file[i] = "";
						}

						hitung1_bm1_file = 0;
						tps_angka_bm1_file.Text = arr1_bm1_file[0];
					}
				}
				else
				{
					if (nol_tujuhlima_bm1.Checked == true)
					{



						// Example: a counter of 4 becomes 5, and slot 5 gets "75".
						if (hitung1_bm1_file < 6)
						{
							hitung1_bm1_file += 1;
						}
						else if (hitung1_bm1_file == 6)
						{
							uncheck_bm1_file();
						}

						arr1_bm1_file[hitung1_bm1_file] = "75";
						implisit_bm1_click_file(16);
						pilih1_bm1_file = 16;
						pilih1_fuel2_file = 16;

						tps_angka_bm1_file.Text = "";
						tps_angka_bm1_file.Text = "75";
						isi_tabel_bm1_file();
					}

					else if (nol_tujuhlima_bm1.Checked == false)
					{
						chart1_bm1_file.Series[16].Enabled = false;
						chart1_fuel2_file.Series[16].Enabled = false;

						bool eqls_bm1 = false;

						// Example: slots ["75","100"] with counter 1, unchecking "75". Slot 0 gets
						// "100". Slot 1 is blanked and the counter becomes 0.
						for (int i = 0; i < hitung1_bm1_file; i++)
						{
							if (arr1_bm1_file[i].Equals("75"))
							{
								arr1_bm1_file[i] = arr1_bm1_file[i + 1];
								eqls_bm1 = true;
							}

							if (eqls_bm1 == true)
							{
								if (i < hitung1_bm1_file)
								{
									arr1_bm1_file[i] = arr1_bm1_file[i + 1];
								}
								else if (i == hitung1_bm1_file)
								{
									arr1_bm1_file[i] = "";
								}
							}
						}

						for (int i = hitung1_bm1_file; i <= 6; i++)
						{
							arr1_bm1_file[i] = "";
						}


						eqls_bm1 = false;
						// The box shows "100", now in slot 0.
						hitung1_bm1_file -= 1;
						tps_angka_bm1_file.Text = arr1_bm1_file[0];
					}
				}
			};
			kiri_atas_kiri_atas_bm1.Controls.Add(nol_tujuhlima_bm1, 2, 2);

			// Toggle for TPS 80. It uses index 17 and sits at column 3, row 2.
			nol_delapanpuluh_bm1.Text = "80";
			nol_delapanpuluh_bm1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			nol_delapanpuluh_bm1.ForeColor = Color.FromArgb(0xFF8000);
			nol_delapanpuluh_bm1.Size = new Size(60, 22);
			nol_delapanpuluh_bm1.Margin = new Padding(0, 0, 0, 0);
			nol_delapanpuluh_bm1.BackColor = Color.Transparent;
			nol_delapanpuluh_bm1.Cursor = Cursors.Hand;
			nol_delapanpuluh_bm1.Anchor = AnchorStyles.Top;

			nol_delapanpuluh_bm1.Click += (sender, e) =>
			{
				if (evaluate_bm1_file.Checked)
				{
					if (nol_delapanpuluh_bm1.Checked == true)
					{
						uncheck_all_bm1_file();

						nol_delapanpuluh_bm1.Checked = true;

						disable_chart_bm1_file();
						hitung1_bm1_file = 0;
						// Evaluate mode writes "80" to slot 0 and sends index 17.
						arr1_bm1_file[hitung1_bm1_file] = "80";
						implisit_bm1_click_file(17);
						pilih1_bm1_file = 17;
						pilih1_fuel2_file = 17;

						tps_angka_bm1_file.Text = "";
						tps_angka_bm1_file.Text = "80";
						isi_tabel_bm1_file();
					}

					else if (nol_delapanpuluh_bm1.Checked == false)
					{
						// Hides series 17 in both charts and the dashed series 21.
						chart1_bm1_file.Series[17].Enabled = false;
						chart1_fuel2_file.Series[17].Enabled = false;
						chart1_bm1_file.Series[21].Enabled = false;

						for (int i = 0; i < 7; i++)
						{
							arr1_bm1_file[i] = "";
						}

						hitung1_bm1_file = 0;
						tps_angka_bm1_file.Text = arr1_bm1_file[0];
					}
				}
				else
				{
					if (nol_delapanpuluh_bm1.Checked == true)
					{



						// Example: a counter of 1 becomes 2, and slot 2 gets "80".
						if (hitung1_bm1_file < 6)
						{
							hitung1_bm1_file += 1;
						}
						else if (hitung1_bm1_file == 6)
						{
							uncheck_bm1_file();
						}

						arr1_bm1_file[hitung1_bm1_file] = "80";
						implisit_bm1_click_file(17);
						pilih1_bm1_file = 17;
						pilih1_fuel2_file = 17;

						tps_angka_bm1_file.Text = "";
						tps_angka_bm1_file.Text = "80";
						isi_tabel_bm1_file();
					}

					else if (nol_delapanpuluh_bm1.Checked == false)
					{
						chart1_bm1_file.Series[17].Enabled = false;
						chart1_fuel2_file.Series[17].Enabled = false;

						bool eqls_bm1 = false;

						// Example: slots ["15","40","80","90"] with counter 3, unchecking "80".
						// Slot 2 gets "90". Slots 3 to 6 are blanked and the counter becomes 2.
						for (int i = 0; i < hitung1_bm1_file; i++)
						{
							if (arr1_bm1_file[i].Equals("80"))
							{
								arr1_bm1_file[i] = arr1_bm1_file[i + 1];
								eqls_bm1 = true;
							}

							if (eqls_bm1 == true)
							{
								if (i < hitung1_bm1_file)
								{
									arr1_bm1_file[i] = arr1_bm1_file[i + 1];
								}
								else if (i == hitung1_bm1_file)
								{
									arr1_bm1_file[i] = "";
								}
							}
						}

						for (int i = hitung1_bm1_file; i <= 6; i++)
						{
							arr1_bm1_file[i] = "";
						}


						eqls_bm1 = false;
						// The box shows "15" from slot 0.
						hitung1_bm1_file -= 1;
						tps_angka_bm1_file.Text = arr1_bm1_file[0];
					}
				}

			};
			kiri_atas_kiri_atas_bm1.Controls.Add(nol_delapanpuluh_bm1, 3, 2);

			// Toggle for TPS 85. It uses index 18 and sits at column 4, row 2.
			nol_delapanlima_bm1.Text = "85";
			nol_delapanlima_bm1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			nol_delapanlima_bm1.ForeColor = Color.FromArgb(0x666600);
			nol_delapanlima_bm1.Size = new Size(60, 22);
			nol_delapanlima_bm1.Margin = new Padding(0, 0, 0, 0);
			nol_delapanlima_bm1.BackColor = Color.Transparent;
			nol_delapanlima_bm1.Cursor = Cursors.Hand;
			nol_delapanlima_bm1.Anchor = AnchorStyles.Top;

			nol_delapanlima_bm1.Click += (sender, e) =>
			{
				if (evaluate_bm1_file.Checked)
				{
					if (nol_delapanlima_bm1.Checked == true)
					{
						uncheck_all_bm1_file();

						nol_delapanlima_bm1.Checked = true;

						disable_chart_bm1_file();
						hitung1_bm1_file = 0;
						// Slot 0 becomes "85" and the counter 0, and index 18 is passed on.
						arr1_bm1_file[hitung1_bm1_file] = "85";
						implisit_bm1_click_file(18);
						pilih1_bm1_file = 18;
						pilih1_fuel2_file = 18;

						tps_angka_bm1_file.Text = "";
						tps_angka_bm1_file.Text = "85";
						isi_tabel_bm1_file();
					}

					else if (nol_delapanlima_bm1.Checked == false)
					{
						// Hides series 18 in both charts and the dashed series 21.
						chart1_bm1_file.Series[18].Enabled = false;
						chart1_fuel2_file.Series[18].Enabled = false;
						chart1_bm1_file.Series[21].Enabled = false;

						for (int i = 0; i < 7; i++)
						{
							arr1_bm1_file[i] = "";
						}

						hitung1_bm1_file = 0;
						tps_angka_bm1_file.Text = arr1_bm1_file[0];
					}
				}
				else
				{
					if (nol_delapanlima_bm1.Checked == true)
					{



						// Example: a counter of 3 becomes 4, and slot 4 gets "85".
						if (hitung1_bm1_file < 6)
						{
							hitung1_bm1_file += 1;
						}
						else if (hitung1_bm1_file == 6)
						{
							uncheck_bm1_file();
						}

						arr1_bm1_file[hitung1_bm1_file] = "85";
						implisit_bm1_click_file(18);
						pilih1_bm1_file = 18;
						pilih1_fuel2_file = 18;

						tps_angka_bm1_file.Text = "";
						tps_angka_bm1_file.Text = "85";
						isi_tabel_bm1_file();
					}

					else if (nol_delapanlima_bm1.Checked == false)
					{
						chart1_bm1_file.Series[18].Enabled = false;
						chart1_fuel2_file.Series[18].Enabled = false;

						bool eqls_bm1 = false;

						// Example: slots ["85","90"] with counter 1, unchecking "85". Slot 0 gets
						// "90". Slot 1 is blanked and the counter becomes 0.
						for (int i = 0; i < hitung1_bm1_file; i++)
						{
							if (arr1_bm1_file[i].Equals("85"))
							{
								arr1_bm1_file[i] = arr1_bm1_file[i + 1];
								eqls_bm1 = true;
							}

							if (eqls_bm1 == true)
							{
								if (i < hitung1_bm1_file)
								{
									arr1_bm1_file[i] = arr1_bm1_file[i + 1];
								}
								else if (i == hitung1_bm1_file)
								{
									arr1_bm1_file[i] = "";
								}
							}
						}

						for (int i = hitung1_bm1_file; i <= 6; i++)
						{
							arr1_bm1_file[i] = "";
						}


						eqls_bm1 = false;
						// The box shows "90" from slot 0.
						hitung1_bm1_file -= 1;
						tps_angka_bm1_file.Text = arr1_bm1_file[0];
					}
				}

			};
			kiri_atas_kiri_atas_bm1.Controls.Add(nol_delapanlima_bm1, 4, 2);

			// Toggle for TPS 90. It uses index 19 and sits at column 5, row 2.
			nol_sembilanpuluh_bm1.Text = "90";
			nol_sembilanpuluh_bm1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			nol_sembilanpuluh_bm1.ForeColor = Color.FromArgb(0x006666);
			nol_sembilanpuluh_bm1.Size = new Size(60, 22);
			nol_sembilanpuluh_bm1.Margin = new Padding(0, 0, 0, 0);
			nol_sembilanpuluh_bm1.BackColor = Color.Transparent;
			nol_sembilanpuluh_bm1.Cursor = Cursors.Hand;
			nol_sembilanpuluh_bm1.Anchor = AnchorStyles.Top;

			nol_sembilanpuluh_bm1.Click += (sender, e) =>
			{
				if (evaluate_bm1_file.Checked)
				{
					if (nol_sembilanpuluh_bm1.Checked == true)
					{
						uncheck_all_bm1_file();

						nol_sembilanpuluh_bm1.Checked = true;

						disable_chart_bm1_file();
						hitung1_bm1_file = 0;
						// Evaluate mode: slot 0 gets "90", and index 19 is passed on.
						arr1_bm1_file[hitung1_bm1_file] = "90";
						implisit_bm1_click_file(19);
						pilih1_bm1_file = 19;
						pilih1_fuel2_file = 19;

						tps_angka_bm1_file.Text = "";
						tps_angka_bm1_file.Text = "90";
						isi_tabel_bm1_file();
					}

					else if (nol_sembilanpuluh_bm1.Checked == false)
					{
						// Hides series 19 in both charts and the dashed series 21.
						chart1_bm1_file.Series[19].Enabled = false;
						chart1_fuel2_file.Series[19].Enabled = false;
						chart1_bm1_file.Series[21].Enabled = false;

						for (int i = 0; i < 7; i++)
						{
							arr1_bm1_file[i] = "";
						}

						hitung1_bm1_file = 0;
						tps_angka_bm1_file.Text = arr1_bm1_file[0];
					}
				}
				else
				{
					if (nol_sembilanpuluh_bm1.Checked == true)
					{



						// Example: a counter of 0 becomes 1, and slot 1 gets "90".
						if (hitung1_bm1_file < 6)
						{
							hitung1_bm1_file += 1;
						}
						else if (hitung1_bm1_file == 6)
						{
							uncheck_bm1_file();
						}

						arr1_bm1_file[hitung1_bm1_file] = "90";
						implisit_bm1_click_file(19);
						pilih1_bm1_file = 19;
						pilih1_fuel2_file = 19;

						tps_angka_bm1_file.Text = "";
						tps_angka_bm1_file.Text = "90";
						isi_tabel_bm1_file();
					}

					else if (nol_sembilanpuluh_bm1.Checked == false)
					{
						chart1_bm1_file.Series[19].Enabled = false;
						chart1_fuel2_file.Series[19].Enabled = false;
						bool eqls_bm1 = false;

						// Example: slots ["20","90","100"] with counter 2, unchecking "90". Slot 1
						// gets "100". Slots 2 to 6 are blanked and the counter becomes 1.
						for (int i = 0; i < hitung1_bm1_file; i++)
						{
							if (arr1_bm1_file[i].Equals("90"))
							{
								arr1_bm1_file[i] = arr1_bm1_file[i + 1];
								eqls_bm1 = true;
							}

							if (eqls_bm1 == true)
							{
								if (i < hitung1_bm1_file)
								{
									arr1_bm1_file[i] = arr1_bm1_file[i + 1];
								}
								else if (i == hitung1_bm1_file)
								{
									arr1_bm1_file[i] = "";
								}
							}
						}

						for (int i = hitung1_bm1_file; i <= 6; i++)
						{
							arr1_bm1_file[i] = "";
						}


						eqls_bm1 = false;
						// The box shows "20" from slot 0.
						hitung1_bm1_file -= 1;
						tps_angka_bm1_file.Text = arr1_bm1_file[0];
					}
				}

			};
			kiri_atas_kiri_atas_bm1.Controls.Add(nol_sembilanpuluh_bm1, 5, 2);

			// Toggle for TPS 100. It uses index 20, the last value series, and sits at column 6,
			// row 2. Its three-character text is the longest the TPS box accepts when typed.
			nol_seratus_bm1.Text = "100";
			nol_seratus_bm1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			nol_seratus_bm1.ForeColor = Color.FromArgb(0x80FF00);
			nol_seratus_bm1.Size = new Size(60, 22);
			nol_seratus_bm1.Margin = new Padding(0, 0, 0, 0);
			nol_seratus_bm1.BackColor = Color.Transparent;
			nol_seratus_bm1.Cursor = Cursors.Hand;
			nol_seratus_bm1.Anchor = AnchorStyles.Top;

			nol_seratus_bm1.Click += (sender, e) =>
			{
				if (evaluate_bm1_file.Checked)
				{
					if (nol_seratus_bm1.Checked == true)
					{
						uncheck_all_bm1_file();

						nol_seratus_bm1.Checked = true;

						disable_chart_bm1_file();
						hitung1_bm1_file = 0;
						// Slot 0 gets "100", the counter 0, and index 20 becomes the series that
						// Save As BM rewrites.
						arr1_bm1_file[hitung1_bm1_file] = "100";
						implisit_bm1_click_file(20);
						pilih1_bm1_file = 20;
						pilih1_fuel2_file = 20;

						tps_angka_bm1_file.Text = "";
						tps_angka_bm1_file.Text = "100";
						isi_tabel_bm1_file();
					}

					else if (nol_seratus_bm1.Checked == false)
					{
						// Hides series 20 in both charts and the dashed series 21.
						chart1_bm1_file.Series[20].Enabled = false;
						chart1_fuel2_file.Series[20].Enabled = false;
						chart1_bm1_file.Series[21].Enabled = false;

						for (int i = 0; i < 7; i++)
						{
							arr1_bm1_file[i] = "";
						}

						hitung1_bm1_file = 0;
						tps_angka_bm1_file.Text = arr1_bm1_file[0];
					}
				}
				else
				{
					if (nol_seratus_bm1.Checked == true)
					{



						// Example: a counter of 6 stays at 6 and uncheck_bm1_file runs, then slot
						// 6 gets "100".
						if (hitung1_bm1_file < 6)
						{
							hitung1_bm1_file += 1;
						}
						else if (hitung1_bm1_file == 6)
						{
							uncheck_bm1_file();
						}

						arr1_bm1_file[hitung1_bm1_file] = "100";
						implisit_bm1_click_file(20);
						pilih1_bm1_file = 20;
						pilih1_fuel2_file = 20;

						tps_angka_bm1_file.Text = "";
						tps_angka_bm1_file.Text = "100";
						isi_tabel_bm1_file();
					}

					else if (nol_seratus_bm1.Checked == false)
					{
						chart1_bm1_file.Series[20].Enabled = false;
						chart1_fuel2_file.Series[20].Enabled = false;

						bool eqls_bm1 = false;

						// Example: slots ["0","100"] with counter 1, unchecking "100". Only i 0 is
						// visited and it does not match. Slot 1 is blanked and the counter becomes
						// 0.
						for (int i = 0; i < hitung1_bm1_file; i++)
						{
							if (arr1_bm1_file[i].Equals("100"))
							{
								arr1_bm1_file[i] = arr1_bm1_file[i + 1];
								eqls_bm1 = true;
							}

							if (eqls_bm1 == true)
							{
								if (i < hitung1_bm1_file)
								{
									arr1_bm1_file[i] = arr1_bm1_file[i + 1];
								}
								else if (i == hitung1_bm1_file)
								{
									arr1_bm1_file[i] = "";
								}
							}
						}

						for (int i = hitung1_bm1_file; i <= 6; i++)
						{
							arr1_bm1_file[i] = "";
						}


						eqls_bm1 = false;
						// The box shows "0" from slot 0.
						hitung1_bm1_file -= 1;
						tps_angka_bm1_file.Text = arr1_bm1_file[0];
					}
				}
			};
			kiri_atas_kiri_atas_bm1.Controls.Add(nol_seratus_bm1, 6, 2);



			kiri_atas_atas_bm1.Controls.Add(kiri_atas_kiri_atas_bm1, 0, 0);

			// Button area to the right of the toggle grid: the left half stacks Show Fuel,
			// Evaluate and Save As BM, and the right half stacks Save Fuel and CANCEL.
			TableLayoutPanel kanan_atas_kanan_atas_bm1 = new TableLayoutPanel();
			kanan_atas_kanan_atas_bm1.Dock = DockStyle.Fill;
			kanan_atas_kanan_atas_bm1.ColumnCount = 2;
			kanan_atas_kanan_atas_bm1.RowCount = 1;
			kanan_atas_kanan_atas_bm1.Margin = new Padding(0, 0, 0, 0);
			kanan_atas_kanan_atas_bm1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			kanan_atas_kanan_atas_bm1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			kanan_atas_kanan_atas_bm1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));

			TableLayoutPanel kekanan = new TableLayoutPanel();
			kekanan.Dock = DockStyle.Fill;
			kekanan.ColumnCount = 1;
			kekanan.RowCount = 3;
			kekanan.Margin = new Padding(0, 0, 0, 0);
			kekanan.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			kekanan.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33F));
			kekanan.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33F));
			kekanan.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33F));

			show_bm1_fuel_file.Text = "Show Fuel";
			show_bm1_fuel_file.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			show_bm1_fuel_file.ForeColor = Color.Black;
			show_bm1_fuel_file.Size = new Size(60, 22);
			show_bm1_fuel_file.Margin = new Padding(0, 0, 0, 0);
			show_bm1_fuel_file.BackColor = Color.Transparent;
			show_bm1_fuel_file.Dock = DockStyle.Fill;
			show_bm1_fuel_file.Click += (sender, e) =>
			{
				// Show Fuel splits the upper area evenly. Unchecked, the second row of
				// atas_bm1_file gets 0% height, so the first row with the grid and the chart takes
				// all of it.
				if(show_bm1_fuel_file.Checked)
                {
					atas_bm1_file.RowStyles[0] = new RowStyle(SizeType.Percent, 50F);
					atas_bm1_file.RowStyles[1] = new RowStyle(SizeType.Percent, 50F);
				}
                else
                {
					atas_bm1_file.RowStyles[0] = new RowStyle(SizeType.Percent, 100F);
					atas_bm1_file.RowStyles[1] = new RowStyle(SizeType.Percent, 0F);
				}
			};
			kekanan.Controls.Add(show_bm1_fuel_file, 0, 0);

			evaluate_bm1_file.Text = "Evaluate";
			evaluate_bm1_file.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			evaluate_bm1_file.ForeColor = Color.Purple;
			evaluate_bm1_file.Size = new Size(60, 22);
			evaluate_bm1_file.Margin = new Padding(0, 0, 0, 0);
			evaluate_bm1_file.BackColor = Color.Transparent;
			evaluate_bm1_file.Dock = DockStyle.Fill;
			evaluate_bm1_file.Click += (sender, e) =>
			{
				// Turning Evaluate on locks the TPS box, then passes the index of the first
				// checked toggle, tested in the order 0, 2, 5 … 100, to check_evaluate_bm1.
				// Example: if 5 and 30 are both on, only index 2 is passed.
				if (evaluate_bm1_file.Checked)
				{
					tps_angka_bm1_file.ReadOnly = true;

					if (nol_bm1.Checked == true)
					{
						check_evaluate_bm1(0);
					}

					else if (nol_dua_bm1.Checked == true)
					{
						check_evaluate_bm1(1);
					}

					else if (nol_lima_bm1.Checked == true)
					{
						check_evaluate_bm1(2);
					}

					else if (nol_sepuluh_bm1.Checked == true)
					{
						check_evaluate_bm1(3);
					}

					else if (nol_limabelas_bm1.Checked == true)
					{
						check_evaluate_bm1(4);
					}

					else if (nol_duapuluh_bm1.Checked == true)
					{
						check_evaluate_bm1(5);
					}

					else if (nol_dualima_bm1.Checked == true)
					{
						check_evaluate_bm1(6);
					}

					else if (nol_tigapuluh_bm1.Checked == true)
					{
						check_evaluate_bm1(7);
					}

					else if (nol_tigalima_bm1.Checked == true)
					{
						check_evaluate_bm1(8);
					}

					else if (nol_empatpuluh_bm1.Checked == true)
					{
						check_evaluate_bm1(9);
					}

					else if (nol_empatlima_bm1.Checked == true)
					{
						check_evaluate_bm1(10);
					}

					else if (nol_limapuluh_bm1.Checked == true)
					{
						check_evaluate_bm1(11);
					}

					else if (nol_limalima_bm1.Checked == true)
					{
						check_evaluate_bm1(12);
					}

					else if (nol_enampuluh_bm1.Checked == true)
					{
						check_evaluate_bm1(13);
					}

					else if (nol_enamlima_bm1.Checked == true)
					{
						check_evaluate_bm1(14);
					}

					else if (nol_tujuhpuluh_bm1.Checked == true)
					{
						check_evaluate_bm1(15);
					}

					else if (nol_tujuhlima_bm1.Checked == true)
					{
						check_evaluate_bm1(16);
					}

					else if (nol_delapanpuluh_bm1.Checked == true)
					{
						check_evaluate_bm1(17);
					}

					else if (nol_delapanlima_bm1.Checked == true)
					{
						check_evaluate_bm1(18);
					}

					else if (nol_sembilanpuluh_bm1.Checked == true)
					{
						check_evaluate_bm1(19);
					}

					else if (nol_seratus_bm1.Checked == true)
					{
						check_evaluate_bm1(20);
					}

					// Series 21 is shown even when no toggle is checked and check_evaluate_bm1 was
					// not called.
					chart1_bm1_file.Series[21].Enabled = true;
				}

				else
				{
					// Turning Evaluate off unlocks the TPS box and hides series 21. The toggles'
					// checked states and arr1_bm1_file are left as they are.
					tps_angka_bm1_file.ReadOnly = false;

					chart1_bm1_file.Series[21].Enabled = false;
				}
			};
			kekanan.Controls.Add(evaluate_bm1_file, 0, 1);
			kanan_atas_kanan_atas_bm1.Controls.Add(kekanan, 0, 0);

			// Save As BM folds each fuel-grid value into the base-map grid row by row, for the
			// series picked by the last toggle turned on.
			Button save_as = new Button();
			save_as.Name = "save_as_bm";
			save_as.Size = new Size(50, 25);
			save_as.BackColor = SystemColors.Control;
			save_as.ForeColor = Color.Black;
			save_as.Margin = new Padding(2, 2, 2, 0);
			save_as.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)((FontStyle.Bold))), GraphicsUnit.Point, ((byte)(0)));
			save_as.Dock = DockStyle.Fill;
			save_as.Text = "Save As BM";
			save_as.Click += (sender, e) =>
			{

                // Both CellValueChanged handlers are detached because DataGridView raises that
                // event for values set from code too. The finally block attaches them again
                // whether or not a row fails.
                imp_fuel2_file.CellValueChanged -= imp_fuel2_file_CellValueChanged;
                imp_bm1_file.CellValueChanged -= imp_bm1_file_CellValueChanged;


				try
				{
					for (int i = 0; i < 61; i++)
					{
						// Both cells are parsed with the invariant culture, so they need "." as the
						// decimal separator. A null or non-numeric cell throws here and stops the
						// loop; the handlers are still attached again below.
						double count_bm1 = Convert.ToDouble(imp_bm1_file.Rows[i].Cells[0].Value.ToString(), CultureInfo.InvariantCulture);
						double lambda = Convert.ToDouble(imp_fuel2_file.Rows[i].Cells[0].Value.ToString(), CultureInfo.InvariantCulture);

						// Applies the fuel value as a percentage of the base value. Example: 10
						// with 5 gives 10 + 0.5 = 10.5, and 10 with -20 gives 8. Results above 20,
						// the chart's Y maximum, are set to 20, and nothing bounds the low side.
						double map = count_bm1 + (count_bm1 * lambda / 100);
						if (map > 20)
						{
							map = 20;
						}

						// N2 rounds to two decimals, for example 10.456 becomes 10.46. The Replace
						// turns a decimal comma into a dot, so the text parses again with the
						// invariant culture on the next run.
						imp_bm1_file.Rows[i].Cells[0].Value = map.ToString("N2").Replace(",", ".");
						// The fuel cell is reset to "0" once its percentage has been folded in, so
						// pressing Save As BM again does not apply it twice.
						imp_fuel2_file.Rows[i].Cells[0].Value = "0";

						// Both charts are updated at series pilih1_bm1_file, the index of the
						// toggle last turned on, and at point i, which matches grid row i.
						chart1_bm1_file.Series[pilih1_bm1_file].Points[i].YValues[0] = map;
						chart1_fuel2_file.Series[pilih1_bm1_file].Points[i].YValues[0] = 0;
					}

					// Writing YValues in place does not redraw the charts, so both are refreshed
					// once after the loop.
					chart1_bm1_file.Refresh();
					chart1_fuel2_file.Refresh();
				}
				catch (Exception ex) when (ex is FormatException || ex is NullReferenceException || ex is OverflowException)
				{
					// Rows before the failing one have already been rewritten and their fuel cells
					// zeroed. Only the parse error is reported.
					MessageBox.Show("Invalid value in grid: " + ex.Message);
				}
				finally
				{
                    imp_fuel2_file.CellValueChanged += imp_fuel2_file_CellValueChanged;
                    imp_bm1_file.CellValueChanged += imp_bm1_file_CellValueChanged;
				}

            };
			// Save As BM sits under Show Fuel and Evaluate.
			kekanan.Controls.Add(save_as, 0, 2);

			// Right half of the button area, split evenly between Save Fuel and CANCEL.
			TableLayoutPanel kekanan_kanan = new TableLayoutPanel();
			kekanan_kanan.Dock = DockStyle.Fill;
			kekanan_kanan.ColumnCount = 1;
			kekanan_kanan.RowCount = 2;
			kekanan_kanan.Margin = new Padding(0, 0, 0, 0);
			kekanan_kanan.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			kekanan_kanan.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			kekanan_kanan.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));

			Button save = new Button();
			save.Name = "save";
			save.Size = new Size(50, 25);
			save.BackColor = SystemColors.Control;
			save.ForeColor = Color.Black;
			save.Margin = new Padding(2, 2, 2, 2);
			save.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)((FontStyle.Bold))), GraphicsUnit.Point, ((byte)(0)));
			save.Dock = DockStyle.Fill;
			save.Text = "Save Fuel";
			save.Click += (sender, e) =>
			{
				// Walks the 61 X values from 1000 to 16000 across series 0 to 20. The index x =
				// 6i/1500 − 4 maps them to 0 to 60: 1000 gives 0, 1250 gives 1 and 16000 gives 60.
				// Each 250 step adds exactly 1 because 6·250/1500 = 1, so the integer division
				// never truncates.
				for (int i = 1000; i <= 16000; i = i + 250)
				{
					for (int k = 0; k < 21; k++)
					{
						int x = 6 * i / 1500 - 4;


						double chartln = chart1_fuel2_file.Series[k].Points[x].YValues[0];


						// dgv_live is read by row k (the series index) and column x. Each such
						// cell must hold text that parses with the invariant culture.
						double cellln = Convert.ToDouble(dgv_live.Rows[k].Cells[x].Value.ToString(), CultureInfo.InvariantCulture);

						// Cells whose stored number differs from the fuel chart's value are marked
						// orange before they are overwritten.
						if (cellln != chartln)
						{
							dgv_live.Rows[k].Cells[6 * i / 1500 - 4].Style.ForeColor = System.Drawing.Color.Orange;
						}
						// The cast drops the fraction toward zero, so 12.8 is stored as 12 and
						// -3.6 as -3. The comparison above used the unrounded value, so a cell of
						// 12 against a chart value of 12.8 turns orange even though it is written
						// back as 12.
						dgv_live.Rows[k].Cells[6 * i / 1500 - 4].Value = (int)chartln;
					}
				}

                // Leaves the editor by giving the whole of tableLayoutPanel13 to row 0 when
                // exit_map is 1, and to row 1 otherwise. Every other row, including row 4 where
                // this panel sits, gets 0%.
                if (exit_map == 1)
                {
					tableLayoutPanel13.RowStyles[0] = new RowStyle(SizeType.Percent, 100F);
					tableLayoutPanel13.RowStyles[1] = new RowStyle(SizeType.Percent, 0F);
					tableLayoutPanel13.RowStyles[2] = new RowStyle(SizeType.Percent, 0F);
					tableLayoutPanel13.RowStyles[3] = new RowStyle(SizeType.Percent, 0F);
					tableLayoutPanel13.RowStyles[4] = new RowStyle(SizeType.Percent, 0F);
					tableLayoutPanel13.RowStyles[5] = new RowStyle(SizeType.Percent, 0F);
					tableLayoutPanel13.RowStyles[6] = new RowStyle(SizeType.Percent, 0F);
				}
                else
                {
					tableLayoutPanel13.RowStyles[0] = new RowStyle(SizeType.Percent, 0F);
					tableLayoutPanel13.RowStyles[1] = new RowStyle(SizeType.Percent, 100F);
					tableLayoutPanel13.RowStyles[2] = new RowStyle(SizeType.Percent, 0F);
					tableLayoutPanel13.RowStyles[3] = new RowStyle(SizeType.Percent, 0F);
					tableLayoutPanel13.RowStyles[4] = new RowStyle(SizeType.Percent, 0F);
					tableLayoutPanel13.RowStyles[5] = new RowStyle(SizeType.Percent, 0F);
					tableLayoutPanel13.RowStyles[6] = new RowStyle(SizeType.Percent, 0F);
				}
				
			};
			kekanan_kanan.Controls.Add(save, 0, 0);

			Button cancel = new Button();
			cancel.Name = "cancel";
			cancel.Size = new Size(50, 25);
			cancel.BackColor = SystemColors.Control;
			cancel.ForeColor = Color.Black;
			cancel.Margin = new Padding(2, 2, 2, 2);
			cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)((FontStyle.Bold))), GraphicsUnit.Point, ((byte)(0)));
			cancel.Dock = DockStyle.Fill;
			cancel.Text = "CANCEL";
			cancel.Click += (sender, e) =>
			{
				// CANCEL applies the same layout switch as Save Fuel but writes nothing to
				// dgv_live, so the chart edits stay only in the charts.
				if (exit_map == 1)
				{
					tableLayoutPanel13.RowStyles[0] = new RowStyle(SizeType.Percent, 100F);
					tableLayoutPanel13.RowStyles[1] = new RowStyle(SizeType.Percent, 0F);
					tableLayoutPanel13.RowStyles[2] = new RowStyle(SizeType.Percent, 0F);
					tableLayoutPanel13.RowStyles[3] = new RowStyle(SizeType.Percent, 0F);
					tableLayoutPanel13.RowStyles[4] = new RowStyle(SizeType.Percent, 0F);
					tableLayoutPanel13.RowStyles[5] = new RowStyle(SizeType.Percent, 0F);
					tableLayoutPanel13.RowStyles[6] = new RowStyle(SizeType.Percent, 0F);
				}
                else
                {
					tableLayoutPanel13.RowStyles[0] = new RowStyle(SizeType.Percent, 0F);
					tableLayoutPanel13.RowStyles[1] = new RowStyle(SizeType.Percent, 100F);
					tableLayoutPanel13.RowStyles[2] = new RowStyle(SizeType.Percent, 0F);
					tableLayoutPanel13.RowStyles[3] = new RowStyle(SizeType.Percent, 0F);
					tableLayoutPanel13.RowStyles[4] = new RowStyle(SizeType.Percent, 0F);
					tableLayoutPanel13.RowStyles[5] = new RowStyle(SizeType.Percent, 0F);
					tableLayoutPanel13.RowStyles[6] = new RowStyle(SizeType.Percent, 0F);
				}
			};
			kekanan_kanan.Controls.Add(cancel, 0, 1);
			kanan_atas_kanan_atas_bm1.Controls.Add(kekanan_kanan, 1, 0);

			kiri_atas_atas_bm1.Controls.Add(kanan_atas_kanan_atas_bm1, 1, 0);

			//KANAN atas_bm1_file

			Label BASE_MAP = new Label();
			BASE_MAP.Text = "BASE MAP";
			BASE_MAP.Margin = new Padding(0, 0, 0, 0);
			BASE_MAP.BackColor = Color.Aqua;
			BASE_MAP.ForeColor = Color.Black;
			BASE_MAP.TextAlign = ContentAlignment.MiddleCenter;
			BASE_MAP.Font = new System.Drawing.Font("Arial", 16F, FontStyle.Bold);
			BASE_MAP.Dock = DockStyle.Fill;
			// Fills the 30-pixel header row of the outer panel.
			menu_besar_implisit_bm1_file.Controls.Add(BASE_MAP, 0, 0);

			//TABLE BASE MAP DAN FUEL MAP
			kanan_atas.Dock = DockStyle.Fill;
			// Single-cell holder in the chart column of atas_bm1_file. The chart created below is
			// docked into it.
			kanan_atas.BackColor = Color.White;
			kanan_atas.ColumnCount = 1;
			kanan_atas.RowCount = 1;
			kanan_atas.Margin = new Padding(0, 0, 0, 0);
			kanan_atas.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			kanan_atas.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			atas_bm1_file.Controls.Add(kanan_atas, 1, 0);

			initializeGraphDataBindingList1_bm1_file(720);
			// The chart is created only here, after the toggle, Evaluate and Save As BM handlers
			// above that use it were attached. Those lambdas read the field when clicked, so they
			// work on this instance.
			chart1_bm1_file = new System.Windows.Forms.DataVisualization.Charting.Chart();
			chart1_bm1_file.Location = new System.Drawing.Point(0, 0);
			chart1_bm1_file.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			chart1_bm1_file.Margin = new Padding(0, 0, 0, 0);

			chart1_bm1_file.ChartAreas.Add("0");
			// The X axis starts at 750, so the first point at 1000 sits one 250 step in from the
			// left edge. The 250 interval puts a grid line at every point.
			chart1_bm1_file.ChartAreas[0].AxisX.Minimum = 750;
			chart1_bm1_file.ChartAreas[0].AxisX.Maximum = 16000;
			chart1_bm1_file.ChartAreas[0].AxisX.Interval = 250;
			chart1_bm1_file.ChartAreas[0].AxisX.MajorGrid.LineColor = System.Drawing.Color.White;
			chart1_bm1_file.ChartAreas[0].AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dash;

			// The Y axis runs from -1 to 20, matching the 20 ceiling that Save As BM applies.
			chart1_bm1_file.ChartAreas[0].AxisY.Minimum = -1;
			chart1_bm1_file.ChartAreas[0].AxisY.Maximum = 20;
			chart1_bm1_file.ChartAreas[0].AxisY.Interval = 1;
			chart1_bm1_file.ChartAreas[0].AxisY.MajorGrid.LineColor = System.Drawing.Color.White;
			chart1_bm1_file.ChartAreas[0].AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dash;

			// These are percentages of the chart area: the plot starts 4% from the left and 1%
			// from the top and spans 95% by 90%.
			chart1_bm1_file.ChartAreas[0].InnerPlotPosition.X = 4;
			chart1_bm1_file.ChartAreas[0].InnerPlotPosition.Y = 1;
			chart1_bm1_file.ChartAreas[0].InnerPlotPosition.Height = 90;
			chart1_bm1_file.ChartAreas[0].InnerPlotPosition.Width = 95;

			chart1_bm1_file.ChartAreas[0].BackColor = System.Drawing.Color.White;

			// Creates 22 series named "0" to "21". Series 0 to 20 belong to the toggles and get
			// cross markers; series 21 is the dashed Evaluate line without markers. Each series
			// gets 61 points at 1000, 1250 … 16000, the same count as grid rows 0 to 60.
			for (int j = 0; j < 22; j++)
			{
				chart1_bm1_file.Series.Add(Convert.ToString(j));
				if (j != 21)
				{
					chart1_bm1_file.Series[j].MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Cross;
				}

				chart1_bm1_file.Series[j].ChartType = SeriesChartType.Line;
				chart1_bm1_file.Series[j].BorderWidth = 2;
				if (j == 21)
				{
					chart1_bm1_file.Series[j].BorderDashStyle = ChartDashStyle.Dash;
				}
				for (double i = 1000; i <= 16000; i += 250)
				{
					// The starting Y is j + 50, from 50 for series 0 up to 71 for series 21. This
					// lies above the Y maximum of 20, so no point falls in the plotted range until
					// real values replace it.
					chart1_bm1_file.Series[j].Points.AddXY(i, j + 50);
				}

				chart1_bm1_file.Series[j].IsVisibleInLegend = false;

				// Every series starts disabled. In this method only Evaluate enables one, series
				// 21; the toggle handlers here only disable series.
				chart1_bm1_file.Series[j].Enabled = false;

			}

			// Series 0 to 20 get the same RGB values as the text colour of the toggle with that
			// index, so each toggle's label matches its line. Series 21 is purple, like the
			// Evaluate text.
			chart1_bm1_file.Series[0].Color = Color.FromArgb(255, 0, 0);
			chart1_bm1_file.Series[1].Color = Color.FromArgb(255, 162, 0);
			chart1_bm1_file.Series[2].Color = Color.FromArgb(255, 255, 0);
			chart1_bm1_file.Series[3].Color = Color.FromArgb(0, 255, 255);
			chart1_bm1_file.Series[4].Color = Color.FromArgb(255, 0, 255);
			chart1_bm1_file.Series[5].Color = Color.FromArgb(0, 0, 0);
			chart1_bm1_file.Series[6].Color = Color.FromArgb(0, 0, 255);
			chart1_bm1_file.Series[7].Color = Color.FromArgb(0, 255, 0);
			chart1_bm1_file.Series[8].Color = Color.FromArgb(105, 184, 146);
			chart1_bm1_file.Series[9].Color = Color.FromArgb(107, 116, 118);
			chart1_bm1_file.Series[10].Color = Color.FromArgb(128, 0, 0);
			chart1_bm1_file.Series[11].Color = Color.FromArgb(204, 153, 0);
			chart1_bm1_file.Series[12].Color = Color.FromArgb(128, 192, 255);
			chart1_bm1_file.Series[13].Color = Color.FromArgb(153, 0, 255);
			chart1_bm1_file.Series[14].Color = Color.FromArgb(255, 102, 51);
			chart1_bm1_file.Series[15].Color = Color.FromArgb(81, 81, 81);
			chart1_bm1_file.Series[16].Color = Color.FromArgb(192, 128, 0);
			chart1_bm1_file.Series[17].Color = Color.FromArgb(255, 128, 0);
			chart1_bm1_file.Series[18].Color = Color.FromArgb(102, 102, 0);
			chart1_bm1_file.Series[19].Color = Color.FromArgb(0, 102, 102);
			chart1_bm1_file.Series[20].Color = Color.FromArgb(128, 255, 0);
			chart1_bm1_file.Series[21].Color = Color.Purple;

			// The mouse handlers are attached only after all 22 series and their 61 points exist.
			chart1_bm1_file.MouseDown += new System.Windows.Forms.MouseEventHandler(chart_MouseDown1_bm1_file);
			chart1_bm1_file.MouseUp += new System.Windows.Forms.MouseEventHandler(chart_MouseUp1_bm1_file);
			chart1_bm1_file.MouseMove += new System.Windows.Forms.MouseEventHandler(chart_MouseMove1_bm1_file);

			kanan_atas.Controls.Add(chart1_bm1_file, 0, 0);

		}
	}
}
