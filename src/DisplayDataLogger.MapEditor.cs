/*
 * Keeps two editable tables in step with chart series. The first is imp_map_file, a grid of whole
 * numbers from -100 to 100 whose rows are labelled with RPM. It is tied to series pilih1_map_file
 * of chart1_map_file. The second is imp_ign_file1, a grid of values from 0.0 to 70.0 in 0.5 steps,
 * tied to series pilih_file1 of chart_file1. A number typed in tps_angka_map_file picks the
 * series, and isi_tabel_map_file copies that series into the grid. Each edit path writes the new
 * value to both the grid cell and the chart point with the same row index, so row i and point i
 * must stay aligned. The shared string copypaste records which table was copied last, and pastes
 * into a different table are refused.
 */
using static Tortabex.Form1;

namespace Tortabex
{
    using System;
    using System.Linq;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;
    using System.Windows.Forms.VisualStyles;
    using System.Management;
    using MoreLinq;
    using System.Threading.Tasks.Dataflow;
    using System.Linq;
    using System.ComponentModel;
    using System.Globalization;
    using System.Xml.Linq;
    using System.Xml.XPath;
    using Nevron.Chart.WinForm;
    using Nevron.Chart;
    using System.Media;

    public partial class DisplayDataLogger : Form
    {
         #region Folder IMP IGNITION 

        /// <summary>
        /// Turns the oldest entry in arr1_map_file into a series index. It hides that series,
        /// clears its check box, and then shifts the list down by one.
        /// </summary>
        private void uncheck_map_file()
        {
            // Any value not matched below leaves 0, so series 0 and nol_map are the ones turned
            // off.
            int keluar = 0;
            int satu_list_map = Convert.ToInt32(arr1_map_file[0]);
            if (satu_list_map == 2)
            {
                keluar = 1;
            }
            else if (satu_list_map >= 5 && satu_list_map <= 90)
            {
                // For multiples of 5, 17/85 is 1/5, so each step of 5 moves one series up. For
                // example, 5 gives 85/85+1 = 2, 50 gives 850/85+1 = 11, and 90 gives 1530/85+1 =
                // 19.
                keluar = ((17 * satu_list_map) / 85) + 1;
            }
            else if (satu_list_map == 100)
            {
                keluar = 20;
            }

            // The chart must have a series at index keluar. With the mapping above that means at
            // least 21 series (0 to 20).
            chart1_map_file.Series[keluar].Enabled = false;
            // Each case unchecks the box for the same series index that was just disabled, so the
            // boxes match the visible series.
            switch (keluar)
            {
                case 0: nol_map.Checked = false;
                    break;
                case 1: nol_dua_map.Checked = false;
                    break;
                case 2: nol_lima_map.Checked = false;
                    break;
                case 3: nol_sepuluh_map.Checked = false;
                    break;
                case 4: nol_limabelas_map.Checked = false;
                    break;
                case 5: nol_duapuluh_map.Checked = false;
                    break;
                case 6: nol_dualima_map.Checked = false;
                    break;
                case 7: nol_tigapuluh_map.Checked = false;
                    break;
                case 8: nol_tigalima_map.Checked = false;
                    break;
                case 9: nol_empatpuluh_map.Checked = false;
                    break;
                case 10: nol_empatlima_map.Checked = false;
                    break;
                case 11: nol_limapuluh_map.Checked = false;
                    break;
                case 12: nol_limalima_map.Checked = false;
                    break;
                case 13: nol_enampuluh_map.Checked = false;
                    break;
                case 14: nol_enamlima_map.Checked = false;
                    break;
                case 15: nol_tujuhpuluh_map.Checked = false;
                    break;
                case 16: nol_tujuhlima_map.Checked = false;
                    break;
                case 17: nol_delapanpuluh_map.Checked = false;
                    break;
                case 18: nol_delapanlima_map.Checked = false;
                    break;
                case 19: nol_sembilanpuluh_map.Checked = false;
                    break;
                case 20: nol_seratus_map.Checked = false;
                    break;
            }

            //geser list item ke kiri
            for (int i = 0; i <= 5; i++)
            {
                // Reads index i+1 up to 6, so arr1_map_file must hold at least 7 entries. The last
                // slot keeps its old value, which duplicates slot 5.
                arr1_map_file[i] = arr1_map_file[i + 1];
            }
        }

        /// <summary>
        /// Lets only digits and control keys such as Backspace into the series selector. Text that
        /// arrives by other means is not filtered here.
        /// </summary>
        private void tps_angka_map_file_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking a keystroke as handled keeps the character out of the text box.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Converts the number typed in tps_angka_map_file into a series index and refills the grid
        /// from that series. Text that matches no series leaves the current selection as it is.
        /// </summary>
        private void tps_angka_map_file_TextChanged(object sender, EventArgs e)
        {
            int angka;
            angka = 1000;
            // Clearing the current cell ends any edit in progress before the grid is overwritten.
            imp_map_file.CurrentCell = null;
            if (tps_angka_map_file.Text.Length > 0)
            {
                // If parsing fails, for example on an overflowing digit string, angka becomes 0
                // and series 0 is chosen.
                Int32.TryParse(tps_angka_map_file.Text, out angka);

                if (angka == 0)
                {
                    pilih1_map_file = 0;
                    isi_tabel_map_file();
                }
                else if (angka == 2)
                {
                    pilih1_map_file = 1;
                    isi_tabel_map_file();
                }
                else if (angka == 5)
                {
                    pilih1_map_file = 2;
                    isi_tabel_map_file();
                }
                else if (tps_angka_map_file.Text.Length >= 2 && angka % 5 == 0 && angka <= 100 && angka != 95)
                {
                    // Integer division maps each multiple of 5 to its series. For example, 10
                    // gives 170/90+2 = 3, 50 gives 850/90+2 = 11, 90 gives 1530/90+2 = 19, and 100
                    // gives 1700/90+2 = 20. This matches the uncheck_map_file mapping. 95 would
                    // give 1615/90+2 = 19, the same row as 90, which is why it is excluded.
                    int baris = (17 * angka / 90) + 1 + 1;
                    pilih1_map_file = baris;
                    isi_tabel_map_file();
                }
            }
        }

        /// <summary>
        /// Copies the selected series into the grid's first column, one point per row.
        /// </summary>
        private void isi_tabel_map_file()
        {

            // MAP
            for (int i = 0; i < 61; i++)
            {
                // The series needs at least 61 points and the grid at least 61 rows. Math.Round
                // rounds halves to even by default, so 2.5 shows as 2 and 3.5 as 4.
                double data = Math.Round(chart1_map_file.Series[pilih1_map_file].Points[i].YValues[0]);
                imp_map_file.Rows[i].Cells[0].Value = Convert.ToString(data);
            }
        }

        /// <summary>
        /// Shows the series at index cocok. It does not change pilih1_map_file, so the grid still
        /// shows the selected series.
        /// </summary>
        private void implisit_map_click_file(int cocok)
        {
            chart1_map_file.Series[cocok].Enabled = true;
        }

        /// <summary>
        /// Shows a tooltip with the X and Y of a point of the selected series when the pointer is
        /// within 10 pixels of it.
        /// </summary>
        private void chart_MouseMove1_map_file(object sender, MouseEventArgs e)
        {
            // The chart reports Position in percent of the chart size. Only width and height are
            // scaled to pixels here, and the right bound gets 30 extra pixels.
            int minx = (int)chart1_map_file.ChartAreas[0].Position.X;
            int maxx = (int)((chart1_map_file.ChartAreas[0].Position.X + chart1_map_file.ChartAreas[0].Position.Width * chart1_map_file.Width / 100)) + 30;
            int miny = (int)chart1_map_file.ChartAreas[0].Position.Y;
            int maxy = (int)(chart1_map_file.ChartAreas[0].Position.Y + chart1_map_file.ChartAreas[0].Position.Height * chart1_map_file.Height / 100);
            Point pt = new Point(e.X, e.Y);

            // Outside this box nothing changes, so a tooltip already on screen stays visible.
            if ((pt.X >= minx) && (pt.X <= maxx) && (pt.Y >= miny) && (pt.Y <= maxy))
            {
                HitTestResult result = chart1_map_file.HitTest(e.X, e.Y);

                if (result.ChartElementType == ChartElementType.DataPoint)
                {

                    // The point is taken from series pilih1_map_file at the hit index, even if the
                    // hit landed on another visible series at that index.
                    DataPoint dp = chart1_map_file.Series[pilih1_map_file].Points[result.PointIndex];

                    double pixelX = result.ChartArea.AxisX.ValueToPixelPosition(dp.XValue);
                    double pixelY = result.ChartArea.AxisY.ValueToPixelPosition(dp.YValues[0]);
                    if (Math.Abs(e.X - pixelX) < 10 && Math.Abs(e.Y - pixelY) < 10)
                    {
                        // The tooltip is drawn jarak_tip pixels above the pointer so it does not
                        // cover the point.
                        tooltip1_map_file.Show("X=" + dp.XValue.ToString() + ", Y=" + dp.YValues[0].ToString(), chart1_map_file, e.X, e.Y - jarak_tip);
                    }
                }
                else
                {
                    tooltip1_map_file.RemoveAll();
                }
            }

        }
        /// <summary>
        /// Replaces graphData1_map_file with header+1 entries whose X and Y both equal their
        /// position. For example, header 60 gives 61 entries, (0,0) through (60,60).
        /// </summary>
        private void initializeGraphDataBindingList1_map_file(int header)
        {
            graphData1_map_file = new BindingList<GraphXYData>();

            for (int i = 0; i <= header; i++)
            {
                graphData1_map_file.Add(new GraphXYData(i, i));
            }
        }

        /// <summary>
        /// Builds the map grid: its look and behaviour, the columns, RPM-labelled rows, and the
        /// event handlers. It must run before any method that reads grid rows. Handlers are
        /// attached with +=, so each extra call adds another subscription to each event.
        /// </summary>
        private void implisit_map_file(int rows, int columns)
        {
            this.imp_map_file.AllowUserToAddRows = false;
            this.imp_map_file.AllowUserToDeleteRows = false;
            this.imp_map_file.AllowUserToResizeRows = false;
            this.imp_map_file.EnableHeadersVisualStyles = false;
            this.imp_map_file.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.imp_map_file.EditMode = DataGridViewEditMode.EditOnKeystroke;
            this.imp_map_file.ShowEditingIcon = false;
            // The RPM label sits in the top-left header cell, not in a column name.
            this.imp_map_file.TopLeftHeaderCell.Value = "RPM";

            this.imp_map_file.ReadOnly = true;
            this.imp_map_file.Dock = DockStyle.Fill;
            this.imp_map_file.Margin = new Padding(0, 0, 0, 0);
            this.imp_map_file.Name = "implisit_injector_file";
            this.imp_map_file.RowHeadersWidth = 55;
            this.imp_map_file.RowHeadersDefaultCellStyle.Padding = new Padding(3);
            this.imp_map_file.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.imp_map_file.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            for (int Column = 0; Column < columns; Column++)
            {
                AddAColumn_imp_map_file(Column);

            }
            // Add Rows
            int j = 1000;
            for (int Row = 0; Row < rows; Row++)
            {
                AddARow_imp_map_file(j);
                j += 250;
            }

            imp_map_file.ColumnHeadersDefaultCellStyle.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            imp_map_file.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            imp_map_file.ColumnHeadersDefaultCellStyle.BackColor = Color.White;

            imp_map_file.RowHeadersDefaultCellStyle.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            imp_map_file.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            imp_map_file.RowHeadersDefaultCellStyle.BackColor = Color.White;

            imp_map_file.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(map_EditingControlShowing_file);
            imp_map_file.CellValidating += new DataGridViewCellValidatingEventHandler(map_CellValidating_file);
            imp_map_file.KeyDown += new KeyEventHandler(imp_map_file_KeyDown);

            // Each row starts at "0" so that later int parsing of column 0 never meets an empty
            // cell.
            for (int i = 0; i < rows; i++)
            {
                imp_map_file.Rows[i].Cells[0].Value = "0";
            }

        }

        /// <summary>
        /// Adds one row whose header cell shows the given RPM number as text.
        /// </summary>
        private void AddARow_imp_map_file(int i)
        {
            DataGridViewRow row = new DataGridViewRow();
            string nomer = i.ToString();
            row.HeaderCell.Value = nomer;
            imp_map_file.Rows.Add(row);
        }

        /// <summary>
        /// Adds a fixed-width, unsortable text column. Only column 0 gets a name, "Value", and the
        /// others keep an empty name.
        /// </summary>
        private void AddAColumn_imp_map_file(int i)
        {
            DataGridViewColumn column = new DataGridViewTextBoxColumn();
            if (i == 0)
            {
                column.Name = "Value";
            }
            column.Width = 65;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            DataGridViewCell cell = new DataGridViewTextBoxCell();
            cell.Style.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cell.Style.BackColor = Color.White;
            column.CellTemplate = cell;

            imp_map_file.Columns.Add(column);
        }

        //Cegah input selain angka
        private void map_EditingControlShowing_file(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid reuses the same editing control from cell to cell. Removing the handler
            // first keeps exactly one KeyPress subscription.
            e.Control.KeyPress -= new KeyPressEventHandler(map_KeyPress_file);
            if (imp_map_file.CurrentCell.ColumnIndex != -1)
            {

                TextBox textBox = e.Control as TextBox;
                // Four characters is enough for the widest allowed value, "-100".
                textBox.MaxLength = 4;
                // The same remove-then-add pattern keeps a single live-preview handler on the
                // reused text box.
                textBox.TextChanged -= new EventHandler(map_imp_TextChanged_file);
                textBox.TextChanged += new EventHandler(map_imp_TextChanged_file);
                if (textBox != null)
                {
                    textBox.KeyPress += new KeyPressEventHandler(map_KeyPress_file);
                }
            }
        }

        /// <summary>
        /// The minus sign is accepted anywhere in the text. map_CellValidating_file rejects results
        /// such as "1-2".
        /// </summary>
        private void map_KeyPress_file(object sender, KeyPressEventArgs e)
        {
            // allows 0-9, backspace, and minus
            if (!(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) || (e.KeyChar == '-')))
            {
                e.Handled = true;
            }
        }

        //Validasi input pada datagridview
        private void map_CellValidating_file(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // No column added in this class is named "RPM", so this test passes for every column
            // those methods create.
            string headerText = imp_map_file.Columns[e.ColumnIndex].Name;
            if (!headerText.Equals("RPM"))
            {
                if (string.IsNullOrEmpty(e.FormattedValue.ToString()))
                {
                    MessageBox.Show("Value cannot be empty.", "Value Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Cancelling validation keeps focus in the cell until a valid value is
                    // entered.
                    e.Cancel = true;
                    return;
                }
                int newInteger;
                bool goodNumber = Int32.TryParse(e.FormattedValue.ToString(), out newInteger);
                if (!goodNumber)
                {
                    MessageBox.Show("please enter a valid Value");
                    e.Cancel = true;
                    return;
                }
                // Both bounds are inclusive. For example, "100" and "-100" pass, but "101" is
                // rejected.
                if ((int.Parse(e.FormattedValue.ToString()) > 100) | ((int.Parse(e.FormattedValue.ToString()) < -100)))
                {
                    MessageBox.Show("Set Value Range (-100 - 100)", "Value Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                    return;
                }

            }
        }

        //key down
        private void imp_map_file_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Up adds 1 to each selected cell in the first column and to the matching chart
            // point. A row whose result would leave -100 to 100 is skipped, so 100 stays 100.
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Up)
            {
                bool range = false;
                int last = 0;
                int first = 0;
                // When every cell is selected, all 61 rows (0 to 60) are scanned.
                if (imp_map_file.AreAllCellsSelected(true))
                {
                    first = 0;
                    last = 60;
                }
                else
                {
                    // SelectedCells is not sorted, so the lowest and highest selected rows are
                    // taken to get a span that runs upward.
                    var selectedCells = imp_map_file.SelectedCells;
                    // With nothing selected, Max on an empty sequence throws
                    // InvalidOperationException.
                    last = selectedCells.Cast<DataGridViewCell>().Max(c => c.RowIndex);
                    first = selectedCells.Cast<DataGridViewCell>().Min(c => c.RowIndex);

                }


                for (int i = first; i <= last; i++)
                {
                    // Rows between first and last that are not selected are skipped, so gaps in
                    // the selection are left unchanged.
                    if (imp_map_file.Rows[i].Cells[0].Selected)
                    {
                        // The cell must hold an integer string. Column 0 always does after
                        // implisit_map_file and validation.
                        int data = Int32.Parse(imp_map_file.Rows[i].Cells[0].Value.ToString(), CultureInfo.InvariantCulture.NumberFormat);
                        data = data + 1;
                        if (data < -100 || data > 100)
                        {
                            range = true;
                        }
                        if (range == false)
                        {
                            string data_masukin = Convert.ToString(data);
                            // Invoke runs synchronously, so the lambda reads i before the loop
                            // moves on.
                            this.Invoke(new MethodInvoker(() => { imp_map_file.Rows[i].Cells[0].Value = data_masukin; }));
                            int hasil = 0;
                            string data2 = Convert.ToString(data);
                            Int32.TryParse(data2, out hasil);
                            // The chart point at the same index as the row gets the new value,
                            // which keeps grid and chart aligned.
                            chart1_map_file.Series[pilih1_map_file].Points.ElementAt(i).SetValueY(hasil);
                        }
                        // The flag is reset for each row so that one out-of-range row does not
                        // block the rows after it.
                        range = false;
                    }
                }
                chart1_map_file.Refresh();
                e.Handled = true;
                // Suppressing the key stops the grid from also treating Ctrl+Up as navigation.
                e.SuppressKeyPress = true;
            }
            // Ctrl+Down mirrors Ctrl+Up but subtracts 1, so -100 stays -100.
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Down)
            {
                bool range = false;
                int last = 0;
                int first = 0;
                if (imp_map_file.AreAllCellsSelected(true))
                {
                    first = 0;
                    last = 60;
                }
                else
                {
                    var selectedCells = imp_map_file.SelectedCells;
                    last = selectedCells.Cast<DataGridViewCell>().Max(c => c.RowIndex);
                    first = selectedCells.Cast<DataGridViewCell>().Min(c => c.RowIndex);

                }

                for (int i = first; i <= last; i++)
                {
                    if (imp_map_file.Rows[i].Cells[0].Selected)
                    {
                        int data = Int32.Parse(imp_map_file.Rows[i].Cells[0].Value.ToString(), CultureInfo.InvariantCulture.NumberFormat);
                        data = data - 1;
                        if (data < -100 || data > 100)
                        {
                            range = true;
                        }
                        if (range == false)
                        {
                            string data_masukin = Convert.ToString(data);
                            this.Invoke(new MethodInvoker(() => { imp_map_file.Rows[i].Cells[0].Value = data_masukin; }));
                            int hasil = 0;
                            string data2 = Convert.ToString(data);
                            Int32.TryParse(data2, out hasil);
                            chart1_map_file.Series[pilih1_map_file].Points.ElementAt(i).SetValueY(hasil);
                        }
                        range = false;
                    }
                }
                chart1_map_file.Refresh();
                e.Handled = true;
                e.SuppressKeyPress = true;
            }

            // Moves the current cell to the last row. The key is not marked handled, so the grid
            // still processes Ctrl+A itself.
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.A)
            {
                imp_map_file.CurrentCell = imp_map_file.Rows[60].Cells[0];

            }

            
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.C)
            {
                // Tags the clipboard contents as coming from this grid so that paste handlers can
                // refuse them elsewhere.
                copypaste = "IMP_FUEL_ECU";
                CopyToClipboard(imp_map_file);
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            // A paste is blocked only when another table's tag is set. With a matching tag or no
            // tag, this handler leaves the key unhandled.
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.V)
            {
                // Any exception during the check is swallowed and the key is left unhandled.
                try
                {
                    if (copypaste != null)
                    {
                        if (!copypaste.Equals("IMP_FUEL_ECU"))
                        {
                            MessageBox.Show("Cannot Paste Value from different MAP", "Paste", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            e.Handled = true;
                            e.SuppressKeyPress = true;
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        
        }

        /// <summary>
        /// Updates the chart while the user types, before validation runs. Text that does not
        /// parse, such as a lone "-", plots as 0.
        /// </summary>
        private void map_imp_TextChanged_file(object sender, EventArgs e)
        {
            int data = 0;
            float index_ke = imp_map_file.CurrentCell.RowIndex;
            Int32.TryParse((sender as TextBox).Text, out data);
            // The point index is the current cell's row, so the preview lands on the same point
            // that the finished edit affects.
            chart1_map_file.Series[pilih1_map_file].Points.ElementAt((int)index_ke).SetValueY(data);
            chart1_map_file.Refresh();
        }
        #endregion

        //IMP IGN FILE1
        private void imp_ignition_menu_f1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.ToString().Equals("Set Value"))
            {
                // Returns an empty string to accept input, or the message to show. Parse checks
                // use InvariantCulture, so the decimal separator is ".". For example, 12.5 passes
                // and 12.3 fails the 0.5 step test.
                InputBoxValidation val = delegate (string value)
                {
                    float i;
                    if (value == "")
                    {
                        return "Value cannot be empty.";
                    }
                    else if (!float.TryParse(value, out i))
                    {
                        return "Set Value Range (0.0 - 70.0) step 0.5";
                    }
                    else if ((float.Parse(value, CultureInfo.InvariantCulture.NumberFormat) > 70) | (float.Parse(value, CultureInfo.InvariantCulture.NumberFormat) < 0))
                    {
                        return "Set Value Range (0.0 - 70.0) step 0.5";
                    }
                    else if (float.Parse(value, CultureInfo.InvariantCulture.NumberFormat) % 0.5 != 0)
                    {
                        return "Set Value Range (0.0 - 70.0) step 0.5";
                    }
                    return "";
                };

                // The prompt text is the starting value of the ref argument. On OK it holds the
                // user's input instead.
                string Value = "Set Value Range (0.0 - 70.0) step 0.5";
                if (InputBox.Show("Set Value", "Value(0.0 - 70.0) step 0.5:", ref Value, val) == System.Windows.Forms.DialogResult.OK)
                {
                    bool range = false;
                    int last = 0;
                    int first = 0;
                    if (imp_ign_file1.AreAllCellsSelected(true))
                    {
                        first = 0;
                        // Selecting all cells covers all 31 rows, 0 to 30.
                        last = 30;
                    }
                    else
                    {
                        var selectedCells = imp_ign_file1.SelectedCells;
                        last = selectedCells.Cast<DataGridViewCell>().Max(c => c.RowIndex);
                        first = selectedCells.Cast<DataGridViewCell>().Min(c => c.RowIndex);

                    }

                    for (int i = first; i <= last; i++)
                    {
                        if (imp_ign_file1.Rows[i].Cells[0].Selected)
                        {
                            double data = Double.Parse(Value, CultureInfo.InvariantCulture);
                            // "N1" gives one decimal place. Replacing "," with "." keeps cells
                            // parseable under InvariantCulture when the current culture uses a
                            // comma decimal mark. For example, 12.5 is stored as "12.5".
                            string data_masukin = data.ToString("N1").Replace(",", ".");
                            if (data < 0 || data > 70)
                            {
                                range = true;
                            }
                            if (range == false)
                            {
                                string data2 = Convert.ToString(data);
                                this.Invoke(new MethodInvoker(() => { imp_ign_file1.Rows[i].Cells[0].Value = data_masukin; }));
                                // The chart point gets the same formatted string that is written
                                // to the cell.
                                chart_file1.Series[pilih_file1].Points.ElementAt(i).SetValueY(data_masukin);
                            }
                            range = false;
                        }
                    }
                    chart_file1.Refresh();
                }
            }
            else if (e.ClickedItem.ToString().Equals("Add Value"))
            {
                // The input is an offset, so negative numbers up to -90 are accepted, and no
                // 0.5-step check is made.
                InputBoxValidation val = delegate (string value)
                {
                    float i;
                    if (value == "")
                    {
                        return "Value cannot be empty.";
                    }
                    else if (!float.TryParse(value, out i))
                    {
                        return "Add Value Range (0.0 - 70.0) step 0.5";
                    }
                    else if ((float.Parse(value, CultureInfo.InvariantCulture.NumberFormat) > 90) | (float.Parse(value, CultureInfo.InvariantCulture.NumberFormat) < -90))
                    {
                        return "Add Value Range (0.0 - 70.0) step 0.5";
                    }
                    return "";
                };

                string add = "(0.0 - 70.0) step 0.5";
                if (InputBox.Show("Add Value", "Value(0.0 - 70.0) step 0.5:", ref add, val) == System.Windows.Forms.DialogResult.OK)
                {
                    int last = 0;
                    int first = 0;
                    if (imp_ign_file1.AreAllCellsSelected(true))
                    {
                        first = 0;
                        last = 30;
                    }
                    else
                    {
                        var selectedCells = imp_ign_file1.SelectedCells;
                        last = selectedCells.Cast<DataGridViewCell>().Max(c => c.RowIndex);
                        first = selectedCells.Cast<DataGridViewCell>().Min(c => c.RowIndex);

                    }

                    for (int i = first; i <= last; i++)
                    {
                        if (imp_ign_file1.Rows[i].Cells[0].Selected)
                        {
                            float data = float.Parse(imp_ign_file1.Rows[i].Cells[0].Value.ToString(), CultureInfo.InvariantCulture.NumberFormat);
                            // The entered offset is added to the cell's current value.
                            data = data + float.Parse(add, CultureInfo.InvariantCulture.NumberFormat);
                            // Sums are clamped to 0 to 70 rather than skipped. For example, 65.0 +
                            // 10 gives "70.0", and 20.0 + -25 gives "0.0".
                            if (data > 70)
                            {
                                imp_ign_file1.Rows[i].Cells[0].Value = "70.0";
                                chart_file1.Series[pilih_file1].Points.ElementAt(i).SetValueY(70);
                            }
                            else if (data < 0)
                            {
                                imp_ign_file1.Rows[i].Cells[0].Value = "0.0";
                                chart_file1.Series[pilih_file1].Points.ElementAt(i).SetValueY(0);
                            }
                            else if (data >= 0 && data <= 70)
                            {
                                // The same "N1" format and comma replacement as Set Value keep the
                                // stored text parseable.
                                string hasilnya = data.ToString("N1");
                                string hasil3 = hasilnya.Replace(",", ".");
                                imp_ign_file1.Rows[i].Cells[0].Value = hasil3;
                                chart_file1.Series[pilih_file1].Points.ElementAt(i).SetValueY(hasil3);
                            }
                        }
                    }
                    chart_file1.Refresh();
                }
            }
            else if (e.ClickedItem.ToString().Equals("Copy               Ctrl + C"))
            {
                // Tags the copy with this table's name so that Paste can refuse data from another
                // table.
                copypaste = "IMP_IGN_FILE1";
                CopyToClipboard(imp_ign_file1);
            }
            else if (e.ClickedItem.ToString().Equals("Paste               Ctrl + V"))
            {
                try
                {
                    if (copypaste != null)
                    {
                        if (copypaste.Equals("IMP_IGN_FILE1"))
                        {
                            // The paste is passed on only when the tag matches this table. Any
                            // exception from it is swallowed below.
                            PasteClipboardValue_IMP(imp_ign_file1, "IMP_IGN_FILE1");
                        }
                        else
                        {
                            MessageBox.Show("Cannot Paste Value from different MAP", "Paste", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            else if (e.ClickedItem.ToString().Equals("Tambah 0.5    Ctrl + Up"))
            {
                // Adds 0.5 to each selected row. It scans all rows 0 to 30 rather than a min/max
                // span. A result outside 0 to 70 or off the 0.5 grid leaves the cell unchanged.
                // For example, 69.5 becomes 70.0, but 70.0 and 12.3 stay as they are.
                bool range = false;
                for (int i = 0; i <= 30; i++)
                {
                    if (imp_ign_file1.Rows[i].Cells[0].Selected)
                    {
                        float data = float.Parse(imp_ign_file1.Rows[i].Cells[0].Value.ToString(), CultureInfo.InvariantCulture.NumberFormat);
                        data = data + 0.5f;
                        if (data < 0 || data > 70 || data % 0.5 != 0)
                        {
                            range = true;
                        }
                        if (range == false)
                        {
                            string hasilnya = data.ToString("N1");
                            string hasil = hasilnya.Replace(",", ".");
                            // The cell gets formatted text while the chart point gets the raw
                            // float. Both hold the same value.
                            this.Invoke(new MethodInvoker(() => { imp_ign_file1.Rows[i].Cells[0].Value = hasil; }));
                            chart_file1.Series[pilih_file1].Points.ElementAt(i).SetValueY(data);
                        }
                        range = false;
                    }
                }
                chart_file1.Refresh();
            }
            else if (e.ClickedItem.ToString().Equals("Kurang 0.5      Ctrl + Down"))
            {
                // Subtracts 0.5 with the same checks as the add command, so 0.0 stays 0.0.
                bool range = false;
                for (int i = 0; i <= 30; i++)
                {
                    if (imp_ign_file1.Rows[i].Cells[0].Selected)
                    {
                        float data = float.Parse(imp_ign_file1.Rows[i].Cells[0].Value.ToString(), CultureInfo.InvariantCulture.NumberFormat);
                        data = data - 0.5f;
                        if (data < 0 || data > 70 || data % 0.5 != 0)
                        {
                            range = true;
                        }
                        if (range == false)
                        {
                            string hasilnya = data.ToString("N1");
                            string hasil = hasilnya.Replace(",", ".");
                            this.Invoke(new MethodInvoker(() => { imp_ign_file1.Rows[i].Cells[0].Value = hasil; }));
                            chart_file1.Series[pilih_file1].Points.ElementAt(i).SetValueY(data);
                        }
                        range = false;
                    }
                }
                chart_file1.Refresh();
            }
            else if (e.ClickedItem.ToString().Equals("Select All        Ctrl + A"))
            {
                // Selects every cell, which makes later commands take the 0 to 30 path.
                imp_ign_file1.SelectAll();
            }
            else if (e.ClickedItem.ToString().Equals("Interpolation"))
            {
                // Passes the table, its chart and the selected series index together, so the
                // interpolation works on the same row-to-point pairing.
                interpolasi_ign_imp(imp_ign_file1, chart_file1, pilih_file1);
            }
        }
    }
}
