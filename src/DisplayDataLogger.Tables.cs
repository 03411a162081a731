/*
 * Handles the table side of the data logger window. It edits a 61-row, single-column map grid and
 * its chart from a context menu, mirrors selection and scrolling between the live grids, loads
 * table values into them, and sizes the slider and plot ranges for the logged data. Menu edits
 * write each changed row to grid column 0 and to the chart point at the same index, then refresh
 * the chart once. Selection mirroring relies on pilih_seleksi leaving only one grid's
 * SelectionChanged handler attached, and the 31-column ignition grid maps column i to column 2i of
 * the 61-column grids. GetList reads the logged list from form1 and sizes the slider and the ten X
 * axes from its count, and timer1 then steps the slider up to its maximum.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

using OxyPlot.Annotations;
using OxyPlot.Axes;
using OxyPlot.Series;

using Nevron.Chart;
using Nevron.Chart.WinForm;
using Nevron.GraphicsCore;

using MoreLinq;
using static Tortabex.Form1;


namespace Tortabex
{
    public partial class DisplayDataLogger : Form
    {
        /// <summary>
        /// Context-menu dispatcher for imp_fuel2_file. It picks an action by comparing the clicked
        /// item's text exactly, spacing included, so an item whose text changes silently stops
        /// matching any branch. Every editing branch keeps grid column 0 and the chart series
        /// chosen by pilih1_fuel2_file in step, row index for point index.
        /// </summary>
        private void imp_fuel_menu_f1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            
            if (e.ClickedItem.ToString().Equals("Set Value"))
            {
                // Returns an empty string to accept the entry and a message to reject it, so OK
                // can only come back with an integer from -100 to 100. For example, "150" and
                // "abc" are both rejected with the range message.
                InputBoxValidation validation = delegate (string val)
                {
                    int input;
                    if (val == "")
                        return "Value cannot be empty.";
                    else if (!int.TryParse(val, out input))
                        return "Set Value Range (-100 - 100)";
                    else
                    {
                        if (int.Parse(val) <= 100 && int.Parse(val) >= -100)
                        {
                            return "";
                        }
                        else
                            return "Set Value Range (-100 - 100)";
                    }
                };
                // value3 starts as prompt text and is passed by ref, so after OK it holds the
                // validated number text.
                string value3 = "(-100 - 100)";
                if (InputBox.Show("Set Value", "Value (-100 - 100):", ref value3, validation) == DialogResult.OK)
                {
                    bool over_val = false;

                    int bawah, atas;
                    // With every cell selected, the span covers rows 0 to 60, which is the whole
                    // 61-row table.
                    if (imp_fuel2_file.AreAllCellsSelected(true))
                    {
                        bawah = 0;
                        atas = 60;
                    }
                    else
                    {
                        // Otherwise the span runs between the lowest and highest rows among the
                        // SelectedCells, ordered so bawah is the smaller. Each row inside is
                        // still checked, so unselected rows in between are skipped.
                        DataGridViewSelectedCellCollection a = imp_fuel2_file.SelectedCells;
                        // Max and Min need at least one selected cell to give a span.
                        atas = a.Cast<DataGridViewCell>().Max(c => c.RowIndex);
                        bawah = a.Cast<DataGridViewCell>().Min(c => c.RowIndex);
                    }
                    // Only rows whose column-0 cell is itself selected are written, so a span such
                    // as rows 3 to 9 with rows 5 and 6 unselected leaves those two untouched.
                    for (int i = bawah; i <= atas; i++)
                    {
                        if (imp_fuel2_file.Rows[i].Cells[0].Selected)
                        {
                            // The range check repeats the validator's, and over_val is reset after
                            // each row so one row's result never carries into the next.
                            int angka = Convert.ToInt32(value3);
                            if (angka < -100 || angka > 100)
                                over_val = true;
                            if (over_val == false)
                            {
                                string angka2 = Convert.ToString(angka);
                                // Invoke runs the delegate on the UI thread and waits for it, so
                                // the captured loop variable i still names the current row when
                                // the cell is written. The cell gets the entered text, while the
                                // chart gets the parsed integer.
                                this.Invoke(new MethodInvoker(delegate ()
                                {
                                    imp_fuel2_file.Rows[i].Cells[0].Value = value3;
                                }));
                                int add = 0;
                                string x = Convert.ToString(angka);
                                int.TryParse(x, out add);
                                // The chart point at the row's index takes the same number, so row
                                // 12 of the grid drives point 12 of the selected series.
                                chart1_fuel2_file.Series[pilih1_fuel2_file].Points.ElementAt(i).SetValueY(add);
                            }
                            over_val = false;
                        }
                    }
                    // One refresh after the loop redraws the chart once for all the rows changed.
                    chart1_fuel2_file.Refresh();
                }
            }
            else if(e.ClickedItem.ToString().Equals("Add Value"))
            {
                InputBoxValidation validation = delegate (string val)
                {
                    int input;
                    if (val == "")
                        return "Value cannot be empty.";
                    else if (!int.TryParse(val, out input))
                        return "Add Value Range (-100 - 100)";
                    else
                    {
                        if (int.Parse(val) <= 100 && int.Parse(val) >= -100)
                        {
                            return "";
                        }
                        else
                            return "Add Value Range (-100 - 100)";
                    }
                };
                string value3 = "(-100 - 100)";
                // Add Value shifts each selected row by the entered amount instead of replacing
                // it.
                if (InputBox.Show("Add Value", "Value (-100 - 100):", ref value3, validation) == DialogResult.OK)
                {
                    int bawah, atas;
                    if (imp_fuel2_file.AreAllCellsSelected(true))
                    {
                        bawah = 0;
                        atas = 60;
                    }
                    else
                    {
                        DataGridViewSelectedCellCollection a = imp_fuel2_file.SelectedCells;
                        atas = a.Cast<DataGridViewCell>().Max(c => c.RowIndex);
                        bawah = a.Cast<DataGridViewCell>().Min(c => c.RowIndex);
                    }
                    for (int i = bawah; i <= atas; i++)
                    {
                        if (imp_fuel2_file.Rows[i].Cells[0].Selected)
                        {
                            int add = 0;
                            // TryParse leaves add at 0 when the cell text is not an integer, so
                            // such a cell is treated as 0 before the amount is added.
                            int.TryParse(imp_fuel2_file.Rows[i].Cells[0].Value.ToString(), out add);
                            add = add + int.Parse(value3);
                            // The sum is clamped to the -100..100 range in both the grid and the
                            // chart. For example, 95 plus 10 gives 105, which is stored as 100,
                            // and -98 plus -5 gives -103, which is stored as -100.
                            if (add > 100)
                            {
                                imp_fuel2_file.Rows[i].Cells[0].Value = 100;
                                chart1_fuel2_file.Series[pilih1_fuel2_file].Points.ElementAt(i).SetValueY(100);
                            }
                            else if (add < -100)
                            {
                                imp_fuel2_file.Rows[i].Cells[0].Value = -100;
                                chart1_fuel2_file.Series[pilih1_fuel2_file].Points.ElementAt(i).SetValueY(-100);
                            }
                            else if (add >= -100 && add <= 100)
                            {
                                imp_fuel2_file.Rows[i].Cells[0].Value = add;
                                chart1_fuel2_file.Series[pilih1_fuel2_file].Points.ElementAt(i).SetValueY(add);
                            }

                        }

                    }
                    chart1_fuel2_file.Refresh();
                }
            }
            else if (e.ClickedItem.ToString().Equals("Copy           Ctrl + C"))
            {
                // The shared copypaste marker records which table the clipboard came from, so
                // Paste can refuse data from a different map.
                copypaste = "IMP_FUEL2_FILE";
                CopyToClipboard(imp_fuel2_file);
            }
            else if (e.ClickedItem.ToString().Equals("Paste           Ctrl + V"))
            {
                // Any exception raised while pasting is caught and dropped, so a failed paste
                // shows no message. When nothing has been copied, copypaste is null and nothing
                // happens.
                try
                {
                    if (copypaste != null)
                    {
                        if (copypaste.Equals("IMP_FUEL2_FILE"))
                        {
                            PasteClipboardValue_IMP(imp_fuel2_file, "IMP_FUEL2_FILE");
                        }
                        else
                        {
                            MessageBox.Show("Cannot Paste Value from different MAP", "Paste", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
                catch (Exception)
                {
                }

            }
            else if (e.ClickedItem.ToString().Equals("Tambah 1   Ctrl + Up"))
            {
                bool over_val = false;
                // The step actions always scan the fixed rows 0 to 60 and change only rows whose
                // column-0 cell is selected.
                for (int i = 0; i <= 60; i++)
                {
                    if (imp_fuel2_file.Rows[i].Cells[0].Selected)
                    {
                        // The cell text is parsed with the invariant culture, so the result does
                        // not depend on the machine's regional settings.
                        int angka = int.Parse(imp_fuel2_file.Rows[i].Cells[0].Value.ToString(), CultureInfo.InvariantCulture.NumberFormat);
                        angka++;
                        // A step that would leave the range is skipped rather than clamped. For
                        // example, a row at 100 stays at 100 under Ctrl + Up, while Add Value
                        // would clamp it.
                        if (angka < -100 || angka > 100)
                            over_val = true;
                        if (over_val == false)
                        {
                            string angka2 = Convert.ToString(angka);
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                imp_fuel2_file.Rows[i].Cells[0].Value = angka2;
                            }));
                            int add = 0;
                            string x = Convert.ToString(angka);
                            int.TryParse(x, out add);
                            chart1_fuel2_file.Series[pilih1_fuel2_file].Points.ElementAt(i).SetValueY(add);
                        }
                        over_val = false;
                    }

                }
                chart1_fuel2_file.Refresh();
            }
            else if (e.ClickedItem.ToString().Equals("Kurang 1     Ctrl + Down"))
            {
                bool over_val = false;
                for (int i = 0; i <= 60; i++)
                {
                    if (imp_fuel2_file.Rows[i].Cells[0].Selected)
                    {
                        int angka = int.Parse(imp_fuel2_file.Rows[i].Cells[0].Value.ToString(), CultureInfo.InvariantCulture.NumberFormat);
                        // This mirrors the increment branch. A row at -100 stays at -100 because
                        // -101 is out of range.
                        angka--;
                        if (angka < -100 || angka > 100)
                            over_val = true;
                        if (over_val == false)
                        {
                            string angka2 = Convert.ToString(angka);
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                imp_fuel2_file.Rows[i].Cells[0].Value = angka2;
                            }));
                            int add = 0;
                            string x = Convert.ToString(angka);
                            int.TryParse(x, out add);
                            chart1_fuel2_file.Series[pilih1_fuel2_file].Points.ElementAt(i).SetValueY(add);
                        }
                        over_val = false;
                    }

                }
                chart1_fuel2_file.Refresh();
            }
            else if (e.ClickedItem.ToString().Equals("Select All     Ctrl + A"))
            {
                // SelectAll makes AreAllCellsSelected true, so Set Value and Add Value then cover
                // rows 0 to 60.
                imp_fuel2_file.SelectAll();
            }
            else if (e.ClickedItem.ToString().Equals("Interpolation"))
            {
                // Interpolation is handed the grid, the chart and the series selector so it can
                // update both views.
                interpolasi_fuel_imp(imp_fuel2_file, chart1_fuel2_file, pilih1_fuel2_file);
            }

        }
        /// <summary>
        /// Advances one cell's background to the next color in a fixed cycle. Any of the listed
        /// named colors restarts the cycle at the first pastel shade, and each later shade moves to
        /// the one after it. For example, White becomes (242,239,180), which becomes (243,189,225)
        /// on the next call.
        /// </summary>
        private void ganti_backcolor1(DataGridView dgv, int row, int kolom)
        {
            // System.Drawing.Color equality also compares the named-color state, so a cell painted
            // with FromArgb(255,255,255,255) does not match Color.White here.
            if (dgv[kolom, row].Style.BackColor == Color.White || dgv[kolom, row].Style.BackColor == Color.Pink
                || dgv[kolom, row].Style.BackColor == Color.Orange || dgv[kolom, row].Style.BackColor == Color.Red
                || dgv[kolom, row].Style.BackColor == Color.Blue || dgv[kolom, row].Style.BackColor == Color.Yellow
                || dgv[kolom, row].Style.BackColor == Color.LimeGreen)
            {

                dgv[kolom, row].Style.BackColor = Color.FromArgb(255, 242, 239, 180);
            }
            else if (dgv[kolom, row].Style.BackColor == Color.FromArgb(255, 242, 239, 180))
            {
                dgv[kolom, row].Style.BackColor = Color.FromArgb(255, 243, 189, 225);
            }
            else if (dgv[kolom, row].Style.BackColor == Color.FromArgb(255, 243, 189, 225))
            {
                dgv[kolom, row].Style.BackColor = Color.FromArgb(255, 200, 168, 226);
            }
            else if (dgv[kolom, row].Style.BackColor == Color.FromArgb(255, 200, 168, 226))
            {
                dgv[kolom, row].Style.BackColor = Color.FromArgb(255, 158, 230, 219);
            }
            else if (dgv[kolom, row].Style.BackColor == Color.FromArgb(255, 158, 230, 219))
            {
                dgv[kolom, row].Style.BackColor = Color.FromArgb(255, 239, 219, 212);
            }
            else if (dgv[kolom, row].Style.BackColor == Color.FromArgb(255, 239, 219, 212))
            {
                dgv[kolom, row].Style.BackColor = Color.FromArgb(255, 200, 214, 224);
            }
            else if (dgv[kolom, row].Style.BackColor == Color.FromArgb(255, 200, 214, 224))
            {
                dgv[kolom, row].Style.BackColor = Color.FromArgb(255, 187, 218, 229);
            }
            else if (dgv[kolom, row].Style.BackColor == Color.FromArgb(255, 187, 218, 229))
            {
                dgv[kolom, row].Style.BackColor = Color.FromArgb(255, 243, 230, 201);
            }
            else if (dgv[kolom, row].Style.BackColor == Color.FromArgb(255, 243, 230, 201))
            {
                dgv[kolom, row].Style.BackColor = Color.FromArgb(255, 193, 223, 242);
            }
            else if (dgv[kolom, row].Style.BackColor == Color.FromArgb(255, 193, 223, 242))
            {
                // The last shade, (208,244,235), has no branch of its own, so a cell at that
                // shade, or at any color not listed, keeps its color.
                dgv[kolom, row].Style.BackColor = Color.FromArgb(255, 208, 244, 235);
            }

        }

        /// <summary>
        /// Copies the source grid's selection, 21 rows by 61 columns, onto the five 61-column live
        /// grids. The ignition grid is updated only for even columns, at half the index.
        /// </summary>
        private void ganti_seleksi(DataGridView Dgv)
        {
            for (int i = 0; i < 61; i++)
            {
                for (int j = 0; j < 21; j++)
                {
                    if (Dgv.Rows[j].Cells[i].Selected)
                    {
                        dgv_live.Rows[j].Cells[i].Selected = true;
                        dgv_live_bm.Rows[j].Cells[i].Selected = true;
                        dgv_live_it.Rows[j].Cells[i].Selected = true;
                        dgv_live_map.Rows[j].Cells[i].Selected = true;
                        dgv_live_afr.Rows[j].Cells[i].Selected = true;
                        // Column 10 maps to ignition column 5, and odd columns such as 11 have no
                        // ignition counterpart.
                        if (i % 2 == 0)
                        dgv_live_ig.Rows[j].Cells[i / 2].Selected = true;
                    }
                    else
                    {
                        dgv_live.Rows[j].Cells[i].Selected = false;
                        dgv_live_bm.Rows[j].Cells[i].Selected = false;
                        dgv_live_it.Rows[j].Cells[i].Selected = false;
                        dgv_live_afr.Rows[j].Cells[i].Selected = false;
                        dgv_live_map.Rows[j].Cells[i].Selected = false;
                        if (i % 2 == 0)
                        dgv_live_ig.Rows[j].Cells[i / 2].Selected = false;
                    }
                }
            }
        }
        /// <summary>
        /// Copies a 31-column ignition-grid selection onto the other grids, where ignition column i
        /// becomes column 2i.
        /// </summary>
        private void ganti_seleksi_ign(DataGridView Dgv)
        {
            for (int i = 0; i < 61; i++)
            {
                for (int j = 0; j < 21; j++)
                {
                    // Every cell of the 61-column grids is cleared first, because the odd columns
                    // are never visited by the mapping loop below and would otherwise keep stale
                    // selection.
                    dgv_live.Rows[j].Cells[i].Selected = false;
                    dgv_live_bm.Rows[j].Cells[i].Selected = false;
                    dgv_live_it.Rows[j].Cells[i].Selected = false;
                    dgv_live_map.Rows[j].Cells[i].Selected = false;
                    dgv_live_afr.Rows[j].Cells[i].Selected = false;
                }
            }
            for (int i = 0; i < 31; i++)
            {
                for (int j = 0; j < 21; j++)
                {
                    // For example, ignition column 7 sets column 14 of the 61-column grids. The
                    // ignition grid itself is rewritten cell by cell across all 31 columns.
                    if (Dgv.Rows[j].Cells[i].Selected)
                    {
                        dgv_live.Rows[j].Cells[i * 2].Selected = true;
                        dgv_live_bm.Rows[j].Cells[i * 2].Selected = true;
                        dgv_live_it.Rows[j].Cells[i * 2].Selected = true;
                        dgv_live_ig.Rows[j].Cells[i].Selected = true;
                        dgv_live_map.Rows[j].Cells[i * 2].Selected = true;
                        dgv_live_afr.Rows[j].Cells[i * 2].Selected = true;
                        
                    }
                    else
                    {

                        dgv_live.Rows[j].Cells[i * 2].Selected = false;
                        dgv_live_bm.Rows[j].Cells[i * 2].Selected = false;
                        dgv_live_it.Rows[j].Cells[i * 2].Selected = false;
                        dgv_live_ig.Rows[j].Cells[i].Selected = false;
                        dgv_live_map.Rows[j].Cells[i * 2].Selected = false;
                        dgv_live_afr.Rows[j].Cells[i * 2].Selected = false;

                    }
                }
            }
        }
        
        /// <summary>
        /// Synchronizes the target grid's scroll position with the source grid. The horizontal
        /// offset is multiplied by 4, so a source offset of 50 pixels becomes 200 in the target.
        /// </summary>
        public void GetVisibleCellsDGVIGN(DataGridView dgv, DataGridView dgv1)
        {
            // FirstDisplayedScrollingRowIndex is -1 while the target shows no rows, and the target
            // is then left alone. The source's first row is read from the same property, since
            // Mono leaves FirstDisplayedCell null.
            if (dgv1.FirstDisplayedScrollingRowIndex >= 0)
            {
                dgv1.FirstDisplayedScrollingRowIndex = dgv.FirstDisplayedScrollingRowIndex;
                dgv1.HorizontalScrollingOffset = dgv.HorizontalScrollingOffset * 4;
            }
        }
        /// <summary>
        /// This is the reverse scaling of GetVisibleCellsDGVIGN. Integer division drops the
        /// remainder, so an offset of 203 becomes 50.
        /// </summary>
        public void GetVisibleCellsDGVIGN1(DataGridView dgv, DataGridView dgv1)
        {
            if (dgv1.FirstDisplayedScrollingRowIndex >= 0)
            {
                dgv1.FirstDisplayedScrollingRowIndex = dgv.FirstDisplayedScrollingRowIndex;
                dgv1.HorizontalScrollingOffset = dgv.HorizontalScrollingOffset / 4;
            }
        }
        /// <summary>
        /// Same synchronization with no scaling, for grids whose horizontal offsets match one to
        /// one.
        /// </summary>
        public void GetVisibleCellsDGV(DataGridView dgv, DataGridView dgv1)
        {
            if (dgv1.FirstDisplayedScrollingRowIndex >= 0)
            {
                dgv1.FirstDisplayedScrollingRowIndex = dgv.FirstDisplayedScrollingRowIndex;
                dgv1.HorizontalScrollingOffset = dgv.HorizontalScrollingOffset;
            }
        }
        
        
        /// <summary>
        /// Makes exactly one grid the selection source by detaching all six SelectionChanged
        /// handlers and reattaching only the named grid's handler. Setting Selected on the other
        /// grids then runs none of their handlers. A name not in the switch leaves every handler
        /// detached.
        /// </summary>
        private void pilih_seleksi(string alamat)
        {
            switch (alamat)
            {
                case "dgv_live":
                    // Detaching first means repeated calls with the same name never attach a
                    // handler twice, and removing a handler that is not attached does nothing.
                    dgv_live.SelectionChanged -= dgv_live_SelectionChanged;
                    dgv_live_bm.SelectionChanged -= dgv_live_bm_SelectionChanged;
                    dgv_live_it.SelectionChanged -= dgv_live_it_SelectionChanged;
                    dgv_live_ig.SelectionChanged -= dgv_live_ig_SelectionChanged;
                    dgv_live_afr.SelectionChanged -= dgv_live_afr_SelectionChanged;
                    dgv_live_map.SelectionChanged -= dgv_live_map_SelectionChanged;
                    dgv_live.SelectionChanged += new EventHandler(dgv_live_SelectionChanged);
                    break;
                case "dgv_live_bm":
                    dgv_live.SelectionChanged -= dgv_live_SelectionChanged;
                    dgv_live_bm.SelectionChanged -= dgv_live_bm_SelectionChanged;
                    dgv_live_it.SelectionChanged -= dgv_live_it_SelectionChanged;
                    dgv_live_ig.SelectionChanged -= dgv_live_ig_SelectionChanged;
                    dgv_live_afr.SelectionChanged -= dgv_live_afr_SelectionChanged;
                    dgv_live_map.SelectionChanged -= dgv_live_map_SelectionChanged;
                    dgv_live_bm.SelectionChanged += new EventHandler(dgv_live_bm_SelectionChanged);
                    break;
                case "dgv_live_it":
                    dgv_live.SelectionChanged -= dgv_live_SelectionChanged;
                    dgv_live_bm.SelectionChanged -= dgv_live_bm_SelectionChanged;
                    dgv_live_it.SelectionChanged -= dgv_live_it_SelectionChanged;
                    dgv_live_ig.SelectionChanged -= dgv_live_ig_SelectionChanged;
                    dgv_live_afr.SelectionChanged -= dgv_live_afr_SelectionChanged;
                    dgv_live_map.SelectionChanged -= dgv_live_map_SelectionChanged;
                    dgv_live_it.SelectionChanged += new EventHandler(dgv_live_it_SelectionChanged);
                    break;
                case "dgv_live_ig":
                    dgv_live.SelectionChanged -= dgv_live_SelectionChanged;
                    dgv_live_bm.SelectionChanged -= dgv_live_bm_SelectionChanged;
                    dgv_live_it.SelectionChanged -= dgv_live_it_SelectionChanged;
                    dgv_live_ig.SelectionChanged -= dgv_live_ig_SelectionChanged;
                    dgv_live_afr.SelectionChanged -= dgv_live_afr_SelectionChanged;
                    dgv_live_map.SelectionChanged -= dgv_live_map_SelectionChanged;
                    dgv_live_ig.SelectionChanged += new EventHandler(dgv_live_ig_SelectionChanged);
                    break;
                case "dgv_live_afr":
                    dgv_live.SelectionChanged -= dgv_live_SelectionChanged;
                    dgv_live_bm.SelectionChanged -= dgv_live_bm_SelectionChanged;
                    dgv_live_it.SelectionChanged -= dgv_live_it_SelectionChanged;
                    dgv_live_ig.SelectionChanged -= dgv_live_ig_SelectionChanged;
                    dgv_live_afr.SelectionChanged -= dgv_live_afr_SelectionChanged;
                    dgv_live_map.SelectionChanged -= dgv_live_map_SelectionChanged;
                    dgv_live_afr.SelectionChanged += new EventHandler(dgv_live_afr_SelectionChanged);
                    break;
                case "dgv_live_map":
                    dgv_live.SelectionChanged -= dgv_live_SelectionChanged;
                    dgv_live_bm.SelectionChanged -= dgv_live_bm_SelectionChanged;
                    dgv_live_it.SelectionChanged -= dgv_live_it_SelectionChanged;
                    dgv_live_ig.SelectionChanged -= dgv_live_ig_SelectionChanged;
                    dgv_live_afr.SelectionChanged -= dgv_live_afr_SelectionChanged;
                    dgv_live_map.SelectionChanged -= dgv_live_map_SelectionChanged;
                    dgv_live_map.SelectionChanged += new EventHandler(dgv_live_map_SelectionChanged);
                    break;
            }
        }
        
        /// <summary>
        /// Adds the live RPM and MAP plots to the first row of tableLayoutPanel30, RPM in column 0
        /// and MAP in column 1. Each plot gets its axes and series.
        /// </summary>
        private void chart_matrix_init()
        {
            // LIVE PLOT
            /* RPM Chart */
            _rpmPlotM.Model.Axes.Add(_rpmAxisYM);
            _rpmPlotM.Model.Axes.Add(_rpmAxisXM);
            _rpmPlotM.Model.Series.Add(_rpmSeriesM);
            // The Y axis is added before the X axis, so Axes[0] is the Y axis. Its title distance
            // shrinks as the plot font's width for "00000" grows, which keeps the title placed
            // against wider or narrower tick labels.
            _rpmPlotM.Model.Axes[0].AxisTitleDistance = 46 - System.Windows.Forms.TextRenderer.MeasureText("00000", _rpmPlotM.Font).Width;
            tableLayoutPanel30.Controls.Add(_rpmPlotM, 0, 0);
            /* MAP Chart */
            _mapPlotM.Model.Axes.Add(_mapAxisYM);
            _mapPlotM.Model.Axes.Add(_mapAxisXM);
            _mapPlotM.Model.Series.Add(_mapSeriesM);
            _mapPlotM.Model.Axes[0].AxisTitleDistance = 48 - System.Windows.Forms.TextRenderer.MeasureText("000", _mapPlotM.Font).Width;
            tableLayoutPanel30.Controls.Add(_mapPlotM, 1, 0);
        }

        public void tujuan_save(int text) { save_ke_ecu = text; }


        /// <summary>
        /// Loads a 21-by-61 table into imp1 and resets each cell's background to white. Row 0 is
        /// also written down column 0 of imp, so source cell (row 0, column k) lands in imp row k,
        /// and imp needs at least 61 rows.
        /// </summary>
        public void DGVFuel(DataGridView dgv)
        {

            for (int baris = 0; baris < 21; baris++)
            {
                for (int kolom = 0; kolom < 61; kolom++)
                {
                    imp1.Rows[baris].Cells[kolom].Value = dgv.Rows[baris].Cells[kolom].Value;
                    imp1.Rows[baris].Cells[kolom].Style.BackColor = Color.White;
                    if (baris == 0)
                    {
                        imp.Rows[kolom].Cells[0].Style.BackColor = Color.White;
                        imp.Rows[kolom].Cells[0].Value = dgv.Rows[0].Cells[kolom].Value;
                    }
                }
            }
        }
        /// <summary>
        /// Same loading as DGVFuel for the 31-column ignition table. It fills imp3, and its row 0
        /// goes down column 0 of imp2.
        /// </summary>
        public void DGVIgn(DataGridView dgv)
        {

            for (int baris = 0; baris < 21; baris++)
            {
                for (int kolom = 0; kolom < 31; kolom++)
                {
                    imp3.Rows[baris].Cells[kolom].Value = dgv.Rows[baris].Cells[kolom].Value;
                    imp3.Rows[baris].Cells[kolom].Style.BackColor = Color.White;
                    if (baris == 0)
                    {
                        imp2.Rows[kolom].Cells[0].Style.BackColor = Color.White;
                        imp2.Rows[kolom].Cells[0].Value = dgv.Rows[0].Cells[kolom].Value;
                    }
                }
            }
        }
        /// <summary>
        /// Fills the live fuel, bm and it grids across all 61 columns and the ignition grid across
        /// its first 31 columns, resetting the text color to black. The afr and map grids are not
        /// written here.
        /// </summary>
        public void DgvMapT(DataGridView fuel, DataGridView bm, DataGridView inj, DataGridView ign)
        {
            for (int i = 0; i < 21; i++)
            {
                for (int j = 0; j < 61; j++)
                {
                    dgv_live.Rows[i].Cells[j].Value = fuel.Rows[i].Cells[j].Value;
                    dgv_live.Rows[i].Cells[j].Style.ForeColor = Color.Black;

                    dgv_live_bm.Rows[i].Cells[j].Value = bm.Rows[i].Cells[j].Value;
                    dgv_live_bm.Rows[i].Cells[j].Style.ForeColor = Color.Black;

                    dgv_live_it.Rows[i].Cells[j].Value = inj.Rows[i].Cells[j].Value;
                    dgv_live_it.Rows[i].Cells[j].Style.ForeColor = Color.Black;

                    if (j < 31)
                    { 
                        dgv_live_ig.Rows[i].Cells[j].Value = ign.Rows[i].Cells[j].Value;
                        dgv_live_ig.Rows[i].Cells[j].Style.ForeColor = Color.Black; 
                    }
                }
            }

        }
        /// <summary>
        /// Detaches the two CellValueChanged handlers. Between this call and
        /// aktifkan_value_changed, value writes to dgv_live and dgv_live_ig do not call those
        /// handlers.
        /// </summary>
        public void matikan_value_changed()
        {
            // Removal with a new delegate instance works because delegates compare equal by target
            // and method.
            dgv_live.CellValueChanged -= new DataGridViewCellEventHandler(dgv_live_CellValueChanged);
            dgv_live_ig.CellValueChanged -= new DataGridViewCellEventHandler(ignition_live_CellValueChanged);
        }
        /// <summary>
        /// Each call attaches another copy of the handlers, so it should be paired with a previous
        /// matikan_value_changed call, or each change runs the handler twice.
        /// </summary>
        public void aktifkan_value_changed()
        {
            dgv_live.CellValueChanged += new DataGridViewCellEventHandler(dgv_live_CellValueChanged);
            dgv_live_ig.CellValueChanged += new DataGridViewCellEventHandler(ignition_live_CellValueChanged);
        }
        private void DisplayDataLogger_Shown(object sender, EventArgs e)
        {
            GetList();
        }
        /// <summary>
        /// Copies the logged list from form1 into arr_data, replacing every comma with a dot, so
        /// "12,5" becomes "12.5". It then sizes the slider from the entry count and moves the
        /// slider to its end.
        /// </summary>
        public void GetList()
        {
            var temp_data = form1.GetList();
            arr_data = new string[temp_data.Count];
            int i = 0;
            foreach (var item in temp_data)
            {
                arr_data[i] = item.Replace(",", ".");
                i++;
            }
            

            jumlah_data_logger = temp_data.Count;

            // The slider has one step per 100 entries, by integer division. For example, 2350
            // entries give a maximum of 23, and fewer than 100 entries give 0.
            geser.Maximum = jumlah_data_logger  / 100;


            // posisi and the slider are set to 0 before hitung_jum_div runs, and both are then
            // moved to the maximum.
            posisi = 0;
            geser.Value = 0;

            posisi_persen = 15;
            hitung_jum_div(100);
            
            geser.Value = geser.Maximum;
            posisi = geser.Maximum;
            set_max_min_value();
        }
        /// <summary>
        /// Sets every X axis so it can show at most jumlah_data_logger / 10 units and cannot pan or
        /// zoom below 0 or above that value. For example, 2350 entries give an upper bound of 235.
        /// </summary>
        private void set_max_min_value()
        {
            _afrAxisX.AbsoluteMaximum = _afrAxisX.MaximumRange = jumlah_data_logger/10;
            _tpsAxisX.AbsoluteMaximum = _tpsAxisX.MaximumRange = jumlah_data_logger / 10;
            _rpmAxisX.AbsoluteMaximum = _rpmAxisX.MaximumRange = jumlah_data_logger / 10;
            _mapAxisX.AbsoluteMaximum = _mapAxisX.MaximumRange = jumlah_data_logger / 10;
            _eotAxisX.AbsoluteMaximum = _eotAxisX.MaximumRange = jumlah_data_logger / 10;
            _batAxisX.AbsoluteMaximum = _batAxisX.MaximumRange = jumlah_data_logger / 10;
            _fuelAxisX.AbsoluteMaximum = _fuelAxisX.MaximumRange = jumlah_data_logger / 10;
            _bmAxisX.AbsoluteMaximum = _bmAxisX.MaximumRange = jumlah_data_logger / 10;
            _igAxisX.AbsoluteMaximum = _igAxisX.MaximumRange = jumlah_data_logger / 10;
            _itAxisX.AbsoluteMaximum = _itAxisX.MaximumRange = jumlah_data_logger / 10;
            _afrAxisX.AbsoluteMinimum = 0;
            _tpsAxisX.AbsoluteMinimum = 0;
            _rpmAxisX.AbsoluteMinimum = 0;
            _mapAxisX.AbsoluteMinimum = 0;
            _eotAxisX.AbsoluteMinimum = 0;
            _batAxisX.AbsoluteMinimum = 0;
            _fuelAxisX.AbsoluteMinimum = 0;
            _bmAxisX.AbsoluteMinimum = 0;
            _igAxisX.AbsoluteMinimum = 0;
            _itAxisX.AbsoluteMinimum = 0;
        }

        /// <summary>
        /// Advances the slider one step per tick, raising Value before incrementing posisi. Value
        /// therefore only takes values up to Maximum.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (posisi <= geser.Maximum)
            {
                geser.Value = posisi;
                posisi++;
            }
            else
            {
                // Once posisi passes the maximum, it is set back to the maximum, the slider is
                // re-enabled and the timer stops. For example, with a maximum of 23, the tick
                // after Value reaches 23 stops the timer.
                posisi = geser.Maximum;
                geser.Enabled = true;
                timer1.Stop();
            }
        }
    }
}
