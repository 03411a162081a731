/*
 * Builds the live injector grid `dgv_live_it` with rpm-numbered columns and percentage-labelled
 * rows, and links its scrolling and clicks to the other live grids. It also holds the clipboard
 * helpers. `GetStartCell` finds the paste origin, `ClipBoardValues` turns tab/newline text into a
 * row-by-column dictionary, and the two paste methods write that dictionary into a grid; one of
 * them also moves matching chart points. A background-worker handler asks for a set or add value
 * and writes the result to the selected cells of `dgv_live` or `dgv_live_ig` through `Invoke`.
 * `isi_chart_dari_button` refills the fuel and bm charts from one grid row and stores that row as
 * the series index that the import paste later uses.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Drawing.Imaging;
using System.Linq;
using System.Xml.Serialization;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing.Drawing2D;
using static Tortabex.Form1;

namespace Tortabex {
    public partial class DisplayDataLogger : System.Windows.Forms.Form
    {
        //DASHBOARD LIVE ECU
        private void injector_live(int rows, int columns) {
            // Users cannot add, delete or resize rows and the grid is read-only, so the rows and
            // columns created below are the whole layout. Each call appends more columns and rows
            // and subscribes every handler again.
            dgv_live_it.AllowUserToAddRows = false;
            dgv_live_it.AllowUserToDeleteRows = false;
            dgv_live_it.AllowUserToResizeRows = false;
            dgv_live_it.EnableHeadersVisualStyles = false;
            dgv_live_it.AllowUserToResizeColumns = false;
            dgv_live_it.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dgv_live_it.EditMode = DataGridViewEditMode.EditOnKeystroke;
            dgv_live_it.ShowEditingIcon = false;
            dgv_live_it.ReadOnly = true;
            dgv_live_it.DefaultCellStyle.SelectionBackColor = SystemColors.ActiveBorder;
            dgv_live_it.Dock = DockStyle.Fill;
            dgv_live_it.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // The control's `Name` becomes "injector_f", which differs from the field name; any
            // lookup by control name has to use this string.
            dgv_live_it.Name = "injector_f";
            dgv_live_it.RowHeadersWidth = 43;
            this.dgv_live_it.RowHeadersDefaultCellStyle.Padding = new Padding(3);
            dgv_live_it.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv_live_it.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;

            // Column names start at 1000 and rise by 250 per column. For example, 61 columns give
            // 1000, 1250, … 16000, the same rpm steps that `isi_chart_dari_button` maps back to
            // column indexes.
            int x = 1000;
            for (int column = 0; column < columns; column++) {
                AddAColumn_inj_live(x);
                x += 250;
            }
            // Row labels: row 0 gets "0%", row 1 gets "2%", rows 2–19 get 5%, 10% … 90% (y starts
            // at 5 and grows by 5, so row 19 gets 5 + 17·5 = 90), and row 20 gets "100%". Any row
            // index above 20 adds nothing, so at most 21 rows are created.
            int y = 5;
            for (int row = 0; row < rows; row++) {
                if (row == 0) {
                    AddARow_inj_live(row);
                } else if (row == 1) {
                    AddARow_inj_live(2);
                } else if (row >= 2 && row < 20) {
                    AddARow_inj_live(y);
                    y += 5;
                } else if (row == 20) {
                    AddARow_inj_live(100);
                }
            }
            // The orange header backgrounds only show because `EnableHeadersVisualStyles` was
            // turned off above; with visual styles on, WinForms ignores header `BackColor`.
            dgv_live_it.ColumnHeadersDefaultCellStyle.Font = new Font("Verdana", 6f, FontStyle.Bold, GraphicsUnit.Point, 0);
            dgv_live_it.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv_live_it.ColumnHeadersDefaultCellStyle.BackColor = Color.Orange;
            dgv_live_it.RowHeadersDefaultCellStyle.Font = new Font("Verdana", 6f, FontStyle.Bold, GraphicsUnit.Point, 0);
            dgv_live_it.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv_live_it.RowHeadersDefaultCellStyle.BackColor = Color.Orange;
            // Each mouse move over the grid resets the cursor to the default arrow.
            dgv_live_it.MouseMove += new MouseEventHandler(dgv_live_it_MouseMove);
            // Two `CellClick` handlers are attached. On every click `btn_CellClick_inj2_file` runs
            // first and `dgv_live_it_CellClick` second, in the order they were added.
            dgv_live_it.CellClick += new DataGridViewCellEventHandler(btn_CellClick_inj2_file);

            dgv_live_it.CellPainting += Daywisegrid_CellPainting;
            dgv_live_it.CellClick += new DataGridViewCellEventHandler(dgv_live_it_CellClick);
            // Both scroll bars get `s_Scroll_inj`, so scrolling either way re-syncs the other live
            // grids when the scroll ends.
            addScrollListener_dgv_live_it_H(dgv_live_it);
            addScrollListener_dgv_live_it_V(dgv_live_it);
            form1.DoubleBuffered(dgv_live_it, true);
        }
        /// <summary>
        /// The grid's scroll bar is not public, so it is read through reflection on the non-public
        /// `HorizontalScrollBar` property. The method returns true only when the property exists
        /// and yields a `ScrollBar` to which the handler was attached. Otherwise it returns false
        /// quietly and no sync happens on horizontal scroll.
        /// </summary>
        private bool addScrollListener_dgv_live_it_H(DataGridView dgv) {
            bool result = false;
            Type dgvType = dgv.GetType();
            PropertyInfo pi = dgvType.GetProperty("HorizontalScrollBar",
                BindingFlags.Instance | BindingFlags.NonPublic);
            ScrollBar sb = null;
            if (pi != null) {
                object val = pi.GetValue(dgv, null);
                sb = val as ScrollBar;
            }
            if (sb != null) {
                sb.Scroll += new ScrollEventHandler(s_Scroll_inj);
                result = true;
            }
            return result;
        }
        /// <summary>
        /// Same reflection lookup as the horizontal version, but for `VerticalScrollBar`. It
        /// attaches the same `s_Scroll_inj` handler and returns false without throwing when the bar
        /// cannot be found.
        /// </summary>
        private bool addScrollListener_dgv_live_it_V(DataGridView dgv) {
            bool result = false;
            Type dgvType = dgv.GetType();
            PropertyInfo pi = dgvType.GetProperty("VerticalScrollBar",
                BindingFlags.Instance | BindingFlags.NonPublic);
            ScrollBar sb = null;
            if (pi != null) {
                object val = pi.GetValue(dgv, null);
                sb = val as ScrollBar;
            }
            if (sb != null) {
                sb.Scroll += new ScrollEventHandler(s_Scroll_inj);
                result = true;
            }
            return result;
        }
        /// <summary>
        /// Only `EndScroll` triggers the sync. While the thumb is dragged, the other grids stay
        /// where they were and catch up once, when the scroll finishes.
        /// </summary>
        void s_Scroll_inj(object sender, ScrollEventArgs e) {
            if (e.Type == ScrollEventType.EndScroll) {
                scroll_dgv_live_it();
            }
        }
        /// <summary>
        /// Passes the grid's field name as a string to `pilih_seleksi`, not the control's `Name`
        /// ("injector_f").
        /// </summary>
        private void dgv_live_it_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e) {
            pilih_seleksi("dgv_live_it");
        }
        /// <summary>
        /// Any exception from `ganti_seleksi` or the sync is swallowed. A failure in the first call
        /// therefore skips the scroll sync without any message.
        /// </summary>
        private void dgv_live_it_SelectionChanged(object sender, EventArgs e) {
            try {
                ganti_seleksi(dgv_live_it);
                scroll_dgv_live_it();
            } catch (Exception) { }
        }
        /// <summary>
        /// `dgv_live_it` is the source for five target grids. The ignition grid goes through
        /// `GetVisibleCellsDGVIGN1` instead of `GetVisibleCellsDGV`.
        /// </summary>
        private void scroll_dgv_live_it() {
            GetVisibleCellsDGV(dgv_live_it, dgv_live);
            GetVisibleCellsDGV(dgv_live_it, dgv_live_bm);
            GetVisibleCellsDGVIGN1(dgv_live_it, dgv_live_ig);
            GetVisibleCellsDGV(dgv_live_it, dgv_live_map);
            GetVisibleCellsDGV(dgv_live_it, dgv_live_afr);
        }
        private void dgv_live_it_MouseMove(object sender, MouseEventArgs e) {
            dgv_live_it.Cursor = Cursors.Default;
        }
        /// <summary>
        /// The argument is only used for the header label, e.g. 25 gives "25%". Every row gets a
        /// fixed height of 19.
        /// </summary>
        private void AddARow_inj_live(int i) {
            DataGridViewRow row = new DataGridViewRow();
            string con = i.ToString() + "%";
            row.HeaderCell.Value = con;
            row.Height = 19;
            dgv_live_it.Rows.Add(row);
        }
        /// <summary>
        /// The column `Name` is the rpm number as text, e.g. 1250 gives "1250". Making it not
        /// sortable means a header click cannot reorder the rows. The cell template gives each cell
        /// bold Arial 8.
        /// </summary>
        private void AddAColumn_inj_live(int i) {
            DataGridViewTextBoxColumn colum = new DataGridViewTextBoxColumn();
            colum.Name = i.ToString();
            colum.Width = 35;
            colum.SortMode = DataGridViewColumnSortMode.NotSortable;
            DataGridViewCell cell = new DataGridViewTextBoxCell();
            cell.Style.Font = new Font("Arial", 8f, FontStyle.Bold);
            colum.CellTemplate = cell;
            dgv_live_it.Columns.Add(colum);
        }
        /// <summary>
        /// Copies the current DataGridView cells to the clipboard.
        /// </summary>
        /// <param name="dgv_all">The DataGridView whose content should be copied
        /// to the clipboard.</param>
        public void CopyToClipboard(DataGridView dgv_all) {
            // Get the DataGridView's content as a DataObject instance.
            DataObject dataObject = dgv_all.GetClipboardContent();

            // If the current DataGridView cells contents are available, copy it
            // to the clipboard.
            if (dataObject != null)
                Clipboard.SetDataObject(dataObject);
        }
        /// <summary>
        /// Retrieves the text data from the clipboard and writes it into the cells
        /// of the DataGridView, starting at the upper-left selected cell.
        /// </summary>
        /// <param name="dgv_all">The DataGridView into which the data should be pasted.</param>
        private void PasteClipboardValue(DataGridView dgv_all) {
            // Show an error if no cell is selected
            if (dgv_all.SelectedCells.Count == 0) {
                // This guard must come first because `GetStartCell` returns null on an empty
                // selection, and the loop below reads `start_cell.RowIndex`.
                MessageBox.Show("Please select a cell", "Paste", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Get the infomation about where to start pasting into the DataGridView
            DataGridViewCell start_cell = GetStartCell(dgv_all);

            // Get the clipboard value in a dictionary
            Dictionary<Int32, Dictionary<Int32, String>> cbValue = ClipBoardValues(Clipboard.GetText());

            // Check that the clipboard holds text
            if (!Clipboard.GetDataObject().GetDataPresent(DataFormats.Text)) {
                // The clipboard was already parsed above. If it holds no text, `GetText` yields an
                // empty string, which parses to one empty cell and is then discarded here. On both
                // early returns `paste_ganti_warna` keeps its value for the next paste.
                MessageBox.Show("Please copy some cell", "Paste", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Loop throug the record contained within the cbValue dictionary
            // with the outer loop going through the rows.
            Int32 iRowIndex = start_cell.RowIndex;
            // The outer key i is the clipboard row. `iRowIndex` advances by one per clipboard row,
            // starting at the upper-left selected row.
            foreach (Int32 i in cbValue.Keys) {
                // Loop through each column for the row indicated by the rows outer loop.
                Int32 iColumnIndex = start_cell.ColumnIndex;
                // The column counter restarts at the start column for every clipboard row, so rows
                // of different lengths all align to the same left edge.
                foreach (Int32 j in cbValue[i].Keys) {
                    // Values past the last column or row are dropped while the counters still
                    // advance, so the block is clipped at the grid edge and never wraps. Example:
                    // starting at column 59 of 61 with four values in a row writes only two of
                    // them.
                    if (iColumnIndex <= dgv_all.Columns.Count - 1 && iRowIndex <= dgv_all.Rows.Count - 1) {
                        DataGridViewCell cbCell = dgv_all[iColumnIndex, iRowIndex];
                        cbCell.Value = cbValue[i][j];
                        // When `paste_ganti_warna` is set, every written cell turns orange.
                        if (paste_ganti_warna) {
                            cbCell.Style.ForeColor = Color.Orange;
                        }
                    }
                    iColumnIndex++;
                }
                iRowIndex++;
            }
            // The flag is cleared after every completed paste, even one that wrote nothing, so the
            // orange marking applies to a single paste only.
            paste_ganti_warna = false;
        }
        /// <summary>
        /// Parses and places cells exactly like `PasteClipboardValue`, with no orange colouring and
        /// no flag. In addition, `alamat` selects a chart whose point follows each written cell;
        /// any other `alamat` only updates the grid.
        /// </summary>
        private void PasteClipboardValue_IMP(DataGridView dgv_all, string alamat) {
            // Show an error if no cell is selected
            if (dgv_all.SelectedCells.Count == 0) {
                MessageBox.Show("Please select a cell", "Paste", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Get the infomation about where to start pasting into the DataGridView
            DataGridViewCell start_cell = GetStartCell(dgv_all);

            // Get the clipboard value in a dictionary
            Dictionary<Int32, Dictionary<Int32, String>> cbValue = ClipBoardValues(Clipboard.GetText());

            // Check that the clipboard holds text
            if (!Clipboard.GetDataObject().GetDataPresent(DataFormats.Text)) {
                MessageBox.Show("Please copy some cell", "Paste", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Loop throug the record contained within the cbValue dictionary
            // with the outer loop going through the rows.
            Int32 iRowIndex = start_cell.RowIndex;
            foreach (Int32 i in cbValue.Keys) {
                // Loop through each column for the row indicated by the rows outer loop.
                Int32 iColumnIndex = start_cell.ColumnIndex;
                foreach (Int32 j in cbValue[i].Keys) {
                    if (iColumnIndex <= dgv_all.Columns.Count - 1 && iRowIndex <= dgv_all.Rows.Count - 1) {
                        DataGridViewCell cbCell = dgv_all[iColumnIndex, iRowIndex];
                        cbCell.Value = cbValue[i][j];
                        if (alamat.Equals("IMP_INJ_FILE1")) {
                            // The point index is the grid row of the cell, not its column. The
                            // series is the one currently chosen by the matching `pilih…` field;
                            // for `IMP_FUEL2_FILE` and `IMP_BM1_FILE` these fields are set by
                            // `isi_chart_dari_button`. `ElementAt` throws when the series has
                            // fewer points than that row index. The Y value is handed over as the
                            // clipboard string, and the chart is refreshed after every cell.
                            chart1_file1.Series[pilih1_file1].Points.ElementAt(iRowIndex).SetValueY(cbValue[i][j]);
                            chart1_file1.Refresh();
                        } else if (alamat.Equals("IMP_IGN_FILE1")) {
                            chart_file1.Series[pilih_file1].Points.ElementAt(iRowIndex).SetValueY(cbValue[i][j]);
                            chart_file1.Refresh();
                        } else if (alamat.Equals("IMP_FUEL2_FILE")) {
                            chart1_fuel2_file.Series[pilih1_fuel2_file].Points.ElementAt(iRowIndex).SetValueY(cbValue[i][j]);
                            chart1_fuel2_file.Refresh();
                        } else if (alamat.Equals("IMP_BM1_FILE")) {
                            chart1_bm1_file.Series[pilih1_bm1_file].Points.ElementAt(iRowIndex).SetValueY(cbValue[i][j]);
                            chart1_bm1_file.Refresh();
                        }
                    }
                    iColumnIndex++;
                }
                iRowIndex++;
            }
        }
        /// <summary>
        /// Returns the current DataGridViewCell that is to be used as the
        /// starting point for inserting the clipboard data.
        /// </summary>
        /// <param name="dgView">The DataGridView into which the data should be inserted.</param>
        /// <returns>A DataGridViewCell that represents the upper-left corner of where
        /// the clipboard data should be inserted.</returns>
        /// <remarks>
        /// The upper-left most selected cell is used as the starting point.
        /// </remarks>
        internal DataGridViewCell GetStartCell(DataGridView dgView) {
            // Returning null here is why both paste methods check the selection before calling.
            if (dgView.SelectedCells.Count == 0)
                return null;

            // The Minimum y-value (row start point is initialised to the bottom row) 
            Int32 rowIndex = dgView.Rows.Count - 1;

            // The Minimum x-value (column start point is initialised to the last column) 
            Int32 columnIndex = dgView.Columns.Count - 1;

            // Working through the collection of cells highlighted, update the rowIndex
            // and columnIndex if the cell selected is above and or to the left of the initialisation
            // point
            foreach (DataGridViewCell dgvCell in dgView.SelectedCells) {
                // A selected cell never has an index above the starting values, so the loop only
                // ever lowers them.
                if (dgvCell.RowIndex < rowIndex)
                    rowIndex = dgvCell.RowIndex;

                if (dgvCell.ColumnIndex < columnIndex)
                    columnIndex = dgvCell.ColumnIndex;
            }

            // Return the cell indicating the starting point for pasting the data
            return dgView[columnIndex, rowIndex];
        }
        /// <summary>
        /// A method that will convert the clipboard data into a two dimensional dictionary
        /// where the Dictionary Key is the row index and the value is another Dictonary representing 
        /// the column, value pair. 
        /// </summary>
        /// <param name="clipboardValue">The string that has been retrieved from windows clipboard memory.
        /// tab (\t) delimates cells and new line (\n) reprsents a new row</param>
        /// <returns>A TWO dimensional dictionary.
        /// EXAMPLE 
        /// [0] [Value1] [Value2] [ValueN]
        /// [1] [Value1] [Value2] [ValueN]
        /// [n] [Value1] [Value2] [ValueN]
        /// </returns>
        internal Dictionary<Int32, Dictionary<Int32, String>> ClipBoardValues(String clipboardValue) {
            // The outer key is the row number and each inner dictionary maps the cell position to
            // its text.
            Dictionary<Int32, Dictionary<Int32, String>> copyValues = new Dictionary<Int32, Dictionary<Int32, String>>();

            // Rows are split on '\n' and cells on '\t'. An empty string gives one row holding one
            // empty value, and trailing line breaks are ignored.
            String[] lines = clipboardValue.TrimEnd('\r', '\n').Split('\n');

            // Keys are added in order 0..n-1, and each row keeps its own cell count. Example:
            // "1\t2\n3" becomes {0: {0:"1", 1:"2"}, 1: {0:"3"}}.
            for (int i = 0; i <= lines.Length - 1; i++) {
                copyValues[i] = new Dictionary<Int32, String>();
                String[] lineContent = lines[i].Split('\t');

                if (lineContent.Length == 0) {
                    copyValues[i][0] = String.Empty;
                } else {
                    for (int j = 0; j <= lineContent.Length - 1; j++) {
                        copyValues[i][j] = lineContent[j];
                    }
                }
            }

            return copyValues;
        }

        //BACKGROUND WORKER
        private void background_set_fuel_DoWork(object sender, DoWorkEventArgs e) {
            // background_copy's DoWork hands this to the form's thread (see the constructor); the
            // Invoke calls below then run at once.
            BackgroundWorker worker = sender as BackgroundWorker;
            // The worker argument is the task name. A string matching none of the four cases does
            // nothing.
            string task = (string)e.Argument;
            switch (task) {
                //FOR FUEL
                case ("live-set"): {
                        // The validator returns an empty string to accept the text and a message
                        // otherwise. This one accepts whole numbers from -100 to 100 inclusive.
                        InputBoxValidation validation = delegate (string val) {
                            int number = 0;
                            if (val == "") {
                                return "Value cannot be empty.";
                            } else if (int.TryParse(val, out number)) {
                                if (int.Parse(val) <= 100 && int.Parse(val) >= -100) {
                                    return "";
                                } else {
                                    return "Set Value Range (-100 - 100)";
                                }
                            } else {
                                return "Set Value Range (-100 - 100)";
                            }
                        };
                        // The prompt starts with the range hint as its text, and through `ref` it
                        // returns whatever the user confirmed.
                        string value = "(-100 - 100)";
                        if (InputBox.Show("Set Value", "Value (-100 - 100):", ref value, validation) == System.Windows.Forms.DialogResult.OK) {
                            // `backgroundWorker1` is started only if it is idle. It is cancelled
                            // again further down, once the cells are written and an alert exists.
                            if (!backgroundWorker1.IsBusy) {
                                backgroundWorker1.RunWorkerAsync();
                            }
                            //LIVE FUEL
                            foreach (DataGridViewCell cell in dgv_live.SelectedCells) {
                                if (cell.ColumnIndex != -1) {
                                    this.Invoke((MethodInvoker)delegate {
                                        cell.Value = value;
                                        cell.Style.ForeColor = Color.Orange;
                                    });
                                }
                            }
                            // With an open alert, the worker gets a cancellation request, the
                            // static `alertbox` flag is cleared and the alert is closed on the
                            // form's thread. Without an alert, `backgroundWorker1` keeps running.
                            if (alert != null) {
                                backgroundWorker1.CancelAsync();
                                DisplayDataLogger.alertbox = false;
                                this.Invoke((MethodInvoker)delegate {
                                    alert.Close();
                                });
                            }
                        }
                        break;
                    }
                case ("live-add"): {
                        // The add validator accepts whole numbers from -200 to 200, a wider range
                        // than the prompt text shows.
                        InputBoxValidation validation = delegate (string val) {
                            int number = 0;
                            if (val == "") {
                                return "Value cannot be empty.";
                            } else if (int.TryParse(val, out number)) {
                                if (int.Parse(val) <= 200 && int.Parse(val) >= -200) {
                                    return "";
                                } else {
                                    return "Add Value Range (-100 - 100)";
                                }
                            } else {
                                return "Add Value Range (-100 - 100)";
                            }
                        };
                        string value = "(-100 - 100)";
                        if (InputBox.Show("Add Value", "Value (-100 - 100):", ref value, validation) == System.Windows.Forms.DialogResult.OK) {
                            if (!backgroundWorker1.IsBusy) {
                                backgroundWorker1.RunWorkerAsync();
                            }
                            //LIVE FUEL
                            foreach (DataGridViewCell cell in dgv_live.SelectedCells) {
                                if (cell.ColumnIndex != -1) {
                                    int number;
                                    // A cell whose text is not a whole number counts as 0 before
                                    // the addition.
                                    int.TryParse(cell.Value.ToString(), out number);
                                    number = number + int.Parse(value);
                                    // The sum is clamped to -100…100 and stored as an int.
                                    // Examples: 80 + 50 = 130 stores 100; -90 + -30 stores -100;
                                    // 40 + -15 stores 25.
                                    if (number > 100) {
                                        this.Invoke((MethodInvoker)delegate {
                                            cell.Value = 100;
                                        });
                                    } else if (number < -100) {
                                        this.Invoke((MethodInvoker)delegate {
                                            cell.Value = -100;
                                        });
                                    } else if (number >= -100 && number <= 100) {
                                        this.Invoke((MethodInvoker)delegate {
                                            cell.Value = number;
                                        });
                                    }
                                    cell.Style.ForeColor = Color.Orange;
                                }
                            }
                            if (alert != null) {
                                backgroundWorker1.CancelAsync();
                                DisplayDataLogger.alertbox = false;
                                this.Invoke((MethodInvoker)delegate {
                                    alert.Close();
                                });
                            }
                        }
                        break;
                    }
                //FOR IGNITION
                case ("ignition-live-set"): {
                        // Accepts 0 to 90 in steps of 0.5. The range and step checks parse with
                        // the invariant culture. Example: 12.5 passes; 12.3 fails because 12.3 %
                        // 0.5 is not zero.
                        InputBoxValidation validation = delegate (string val) {
                            float number = 0;
                            if (val == "") {
                                return "Value cannot be empty.";
                            } else if (float.TryParse(val, out number)) {
                                if (float.Parse(val, CultureInfo.InvariantCulture) <= 90 && float.Parse(val, CultureInfo.InvariantCulture) >= 0) {
                                    if ((float.Parse(val, CultureInfo.InvariantCulture) % 0.5) == 0) {
                                        return "";
                                    } else {
                                        return "Set Value Range (0.0 - 90.0) step 0.5";
                                    }
                                } else {
                                    return "Set Value Range (0.0 - 90.0) step 0.5";
                                }
                            } else {
                                return "Set Value Range (0.0 - 90.0) step 0.5";
                            }
                        };
                        // The ignition prompt starts out holding its full range message as the
                        // value text.
                        string value = "Set Value Range (0.0 - 90.0) step 0.5";
                        if (InputBox.Show("Set Value", "Value(0.0 - 90.0) step 0.5:", ref value, validation) == System.Windows.Forms.DialogResult.OK) {
                            if (!backgroundWorker1.IsBusy) {
                                backgroundWorker1.RunWorkerAsync();
                            }
                            //LIVE IGNITION
                            foreach (DataGridViewCell cell in dgv_live_ig.SelectedCells) {
                                if (cell.ColumnIndex != -1) {
                                    // The confirmed text is parsed with the invariant culture,
                                    // formatted with one decimal ("N1"), and any comma becomes
                                    // '.'. This way the cell always holds a dot-decimal string
                                    // such as "12.5", whatever the current culture's separator.
                                    double hasil = double.Parse(value, CultureInfo.InvariantCulture);
                                    string data_masukin = hasil.ToString("N1").Replace(",", ".");
                                    this.Invoke((MethodInvoker)delegate {
                                        cell.Value = data_masukin;
                                        cell.Style.ForeColor = Color.Orange;
                                    });
                                }
                            }
                            if (alert != null) {
                                backgroundWorker1.CancelAsync();
                                DisplayDataLogger.alertbox = false;
                                this.Invoke((MethodInvoker)delegate {
                                    alert.Close();
                                });
                            }
                        }
                        break;
                    }
                case ("ignition-live-add"): {
                        // The add validator allows -90 to 90 with no step check, so negative
                        // amounts can lower the timing.
                        InputBoxValidation validation = delegate (string val) {
                            float number = 0;
                            if (val == "") {
                                return "Value cannot be empty.";
                            } else if (float.TryParse(val, out number)) {
                                if (float.Parse(val, CultureInfo.InvariantCulture.NumberFormat) <= 90 && float.Parse(val, CultureInfo.InvariantCulture.NumberFormat) >= -90) {
                                    return "";
                                } else {
                                    return "Add Value Range (0.0 - 90.0) step 0.5";
                                }
                            } else {
                                return "Add Value Range (0.0 - 90.0) step 0.5";
                            }
                        };
                        string value = "(0.0 - 90.0) step 0.5";
                        if (InputBox.Show("Add Value", "Value(0.0 - 90.0) step 0.5:", ref value, validation) == System.Windows.Forms.DialogResult.OK) {
                            if (!backgroundWorker1.IsBusy) {
                                backgroundWorker1.RunWorkerAsync();
                            }
                            //LIVE IGNITION
                            foreach (DataGridViewCell cell in dgv_live_ig.SelectedCells) {
                                if (cell.ColumnIndex != -1) {
                                    // Unlike the fuel add, the existing cell is parsed with
                                    // `float.Parse`, so text that is not a number throws here
                                    // instead of counting as 0.
                                    float number = float.Parse(cell.Value.ToString(), CultureInfo.InvariantCulture);
                                    number = number + float.Parse(value, CultureInfo.InvariantCulture.NumberFormat);
                                    // The result is clamped to 0…90. Clamped values are stored as
                                    // floats; in-range values are stored as dot-decimal "N1"
                                    // strings. Examples: 85.5 + 10 stores 90.0f; 10.0 + -12.5
                                    // stores 0.0f; 20.0 + 2.5 stores "22.5".
                                    if (number > 90) {
                                        this.Invoke((MethodInvoker)delegate {
                                            cell.Value = 90.0f;
                                        });
                                    } else if (number < 0) {
                                        this.Invoke((MethodInvoker)delegate {
                                            cell.Value = 0.0f;
                                        });
                                    } else if (number >= 0 && number <= 90) {
                                        string hasil_koma = number.ToString("N1");
                                        string hasil = hasil_koma.Replace(",", ".");
                                        this.Invoke((MethodInvoker)delegate {
                                            cell.Value = hasil;
                                        });
                                    }
                                    cell.Style.ForeColor = Color.Orange;
                                }
                            }
                            if (alert != null) {
                                backgroundWorker1.CancelAsync();
                                DisplayDataLogger.alertbox = false;
                                this.Invoke((MethodInvoker)delegate {
                                    alert.Close();
                                });
                            }
                        }
                        break;
                    }
            }
        }
        private void isi_chart_dari_button(int posisi) {
            // All series of both charts are emptied first, so only the row chosen by `posisi` is
            // rebuilt. The other series stay empty until a later call.
            foreach (var series in chart1_fuel2_file.Series) {
                series.Points.Clear();
            }
            foreach (var series in chart1_bm1_file.Series) {
                series.Points.Clear();
            }
            // Covers rpm 1000 to 16000 in steps of 250, which is 61 points, one per column built
            // by `injector_live`.
            for (int rpm = 1000; rpm <= 16000; rpm += 250) {
                // This maps rpm back to a column index. 1000 → 6000/1500 − 4 = 0, 1250 → 5 − 4 =
                // 1, 16000 → 64 − 4 = 60. The integer division is exact for every 250-rpm step.
                int putaran = ((6 * rpm) / 1500) - 4;
                double ambil_bm = 0;
                // The bm cell is parsed with the invariant culture, and unparseable text gives 0.
                // The fuel cell uses `int.Parse`, which throws on text that is not a whole number.
                double.TryParse(dgv_live_bm.Rows[posisi].Cells[putaran].Value.ToString(), NumberStyles.Any, CultureInfo.InvariantCulture, out ambil_bm);
                int ambil_fuel = int.Parse(dgv_live.Rows[posisi].Cells[putaran].Value.ToString());
                chart1_bm1_file.Series[posisi].Points.AddXY(rpm, ambil_bm);
                chart1_fuel2_file.Series[posisi].Points.AddXY(rpm, ambil_fuel);
                // The combined value is bm scaled by the fuel percentage. Example: bm 4.0 with
                // fuel 25 gives 4.0 + 4.0·25/100 = 5.00. It is added to series 21 as an "N2"
                // string with commas turned into '.'.
                double ditambahin = ambil_bm + ((ambil_bm * ambil_fuel) / 100);
                chart1_bm1_file.Series[21].Points.AddXY(rpm, ditambahin.ToString("N2").Replace(",", "."));
            }
            // For `posisi` 0–20 this stores `posisi` in both selection fields.
            // `PasteClipboardValue_IMP` later uses these fields to choose which series its points
            // come from. Any other value leaves the previous selection in place.
            switch (posisi) {
                case 0:
                    pilih1_fuel2_file = 0;
                    pilih1_bm1_file = 0;
                    break;
                case 1:
                    pilih1_fuel2_file = 1;
                    pilih1_bm1_file = 1;
                    break;
                case 2:
                    pilih1_fuel2_file = 2;
                    pilih1_bm1_file = 2;
                    break;
                case 3:
                    pilih1_fuel2_file = 3;
                    pilih1_bm1_file = 3;
                    break;
                case 4:
                    pilih1_fuel2_file = 4;
                    pilih1_bm1_file = 4;
                    break;
                case 5:
                    pilih1_fuel2_file = 5;
                    pilih1_bm1_file = 5;
                    break;
                case 6:
                    pilih1_fuel2_file = 6;
                    pilih1_bm1_file = 6;
                    break;
                case 7:
                    pilih1_fuel2_file = 7;
                    pilih1_bm1_file = 7;
                    break;
                case 8:
                    pilih1_fuel2_file = 8;
                    pilih1_bm1_file = 8;
                    break;
                case 9:
                    pilih1_fuel2_file = 9;
                    pilih1_bm1_file = 9;
                    break;
                case 10:
                    pilih1_fuel2_file = 10;
                    pilih1_bm1_file = 10;
                    break;
                case 11:
                    pilih1_fuel2_file = 11;
                    pilih1_bm1_file = 11;
                    break;
                case 12:
                    pilih1_fuel2_file = 12;
                    pilih1_bm1_file = 12;
                    break;
                case 13:
                    pilih1_fuel2_file = 13;
                    pilih1_bm1_file = 13;
                    break;
                case 14:
                    pilih1_fuel2_file = 14;
                    pilih1_bm1_file = 14;
                    break;
                case 15:
                    pilih1_fuel2_file = 15;
                    pilih1_bm1_file = 15;
                    break;
                case 16:
                    pilih1_fuel2_file = 16;
                    pilih1_bm1_file = 16;
                    break;
                case 17:
                    pilih1_fuel2_file = 17;
                    pilih1_bm1_file = 17;
                    break;
                case 18:
                    pilih1_fuel2_file = 18;
                    pilih1_bm1_file = 18;
                    break;
                case 19:
                    pilih1_fuel2_file = 19;
                    pilih1_bm1_file = 19;
                    break;
                case 20:
                    pilih1_fuel2_file = 20;
                    pilih1_bm1_file = 20;
                    break;
            }
            // Series 0–20 of both charts are hidden, then the chosen row's series is shown in each
            // chart, plus series 21 on the bm chart. The bm chart needs at least 22 series and the
            // fuel chart at least 21.
            for (int i = 0; i < 21; i++) {
                chart1_fuel2_file.Series[i].Enabled = false; ;
                chart1_bm1_file.Series[i].Enabled = false;
            }
            chart1_fuel2_file.Series[pilih1_fuel2_file].Enabled = true;
            chart1_bm1_file.Series[pilih1_bm1_file].Enabled = true;
            chart1_bm1_file.Series[21].Enabled = true;
        }
    }
}
