/*
 * Edits a one-column table of values for 31 RPM rows (1000 to 16000 in steps of 500) and keeps it
 * in step with the chart series whose index is held in pilih_file1. A digit-only text box maps its
 * number to a series index and copies that series into the grid. Editing and dragging are unlocked
 * only when the text matches one of the seven entries in arr_file1; uncheck_ign_file1 drops the
 * oldest of those entries and hides its series. Values flow both ways: dragging a chart point or
 * pressing Ctrl+Up/Down writes the grid, and typing in a cell moves the chart point as each
 * character is entered. implisit_ign_file1 must run first, because it builds the rows and wires
 * the handlers that every other method indexes into.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.ComponentModel;
using System.Management;
using System.Globalization;

namespace Tortabex
{
    public partial class DisplayDataLogger : Form
    {
        #region FILE_1

        /// <summary>
        /// Runs on every edit of the number box. It picks the series for that number, reloads the
        /// grid from it, and then decides whether the grid and chart may be edited.
        /// </summary>
        private void tps_angka_file1_TextChanged(object sender, EventArgs e)
        {
          
            // Seed value only. int.TryParse overwrites it, and a failed parse (for example a
            // number too large for int) leaves 0, which selects series 0.
            int num = 1000;
            if (tps_angka_file1.Text.Length > 0)
            {
                this.imp_ign_file1.CurrentCell = null;
                this.imp_ign_file1.ReadOnly = false;
                int.TryParse(tps_angka_file1.Text, out num);
                // 0, 2 and 5 map directly to series 0, 1 and 2. Numbers that match no branch leave
                // pilih_file1 and the grid as they were.
                if (num == 0)
                {
                    pilih_file1 = 0;
                    isi_tabel1_file1();
                }
                else if (num == 2)
                {
                    pilih_file1 = 1;
                    isi_tabel1_file1();
                }
                else if (num == 5)
                {
                    pilih_file1 = 2;
                    isi_tabel1_file1();
                }
                else if (tps_angka_file1.Text.Length >= 2 && num % 5 == 0 && num <= 100 && num != 95)
                {
                    int pilih;
                    // Example: 10 gives 170/90 = 1, plus 2 = series 3; 90 gives 17 + 2 = 19; 100
                    // gives 18 + 2 = 20. 95 would also give 19, which is why the condition above
                    // excludes it. Single-digit text is excluded by the length check.
                    pilih = ((17 * num) / 90) + 1 + 1;
                    pilih_file1 = pilih;
                    isi_tabel1_file1();
                }
                // This is an exact string comparison, so "05" does not match "5". The grid becomes
                // editable and dragging is allowed only on a match; otherwise both stay locked
                // after the loop. The loop runs even when no series was selected above.
                for (int i = 0; i < 7; i++)
                {                  
                    if (tps_angka_file1.Text.Equals(arr_file1[i]))
                    {
                        imp_ign_file1.ReadOnly = false;
                        boleh_geser_file1 = true;
                        return;
                    }
                    else
                    {
                        imp_ign_file1.ReadOnly = true;
                        boleh_geser_file1 = false;
                    }
                }
            }
        }

        /// <summary>
        /// Hides the series named by arr_file1[0] and unchecks its paired check box, then shifts
        /// the remaining entries forward, so arr_file1 behaves as a seven-slot queue whose oldest
        /// entry is dropped.
        /// </summary>
        private void uncheck_ign_file1()
        {
            int tpsnya=0;
            // Must hold digits; Convert.ToInt32 throws on other text. Values outside the branches
            // below, such as 95, leave tpsnya at 0.
            int versi = Convert.ToInt32(arr_file1[0]);
            if (versi == 2)
            {
                tpsnya = 1;
            }
            else if (versi >= 5 && versi <= 90)
            {
                // Gives the same index as the text-box mapping for multiples of 5. For example, 5
                // gives 85/85 + 1 = 2, 45 gives 9 + 1 = 10, and 90 gives 18 + 1 = 19.
                tpsnya = ((17 * versi) / 85) + 1;
            }
            else if (versi == 100)
            {
                tpsnya = 20;
            }           
            chart_file1.Series[tpsnya].Enabled = false;
            switch (tpsnya)
            {
                case 0:
                    nol12.Checked = false;
                    break;
                case 1:
                    nol1_dua2.Checked = false;
                    break;
                case 2:
                    nol1_lima2.Checked = false;
                    break;
                case 3:
                    nol1_sepuluh2.Checked = false;
                    break;
                case 4:
                    nol1_limabelas2.Checked = false;
                    break;
                case 5:
                    nol1_duapuluh2.Checked = false;
                    break;
                case 6:
                    nol1_dualima2.Checked = false;
                    break;
                case 7:
                    nol1_tigapuluh2.Checked = false;
                    break;
                case 8:
                    nol1_tigalima2.Checked = false;
                    break;
                case 9:
                    nol1_empatpuluh2.Checked = false;
                    break;
                case 10:
                    nol1_empatlima2.Checked = false;
                    break;
                case 11:
                    nol1_limapuluh2.Checked = false;
                    break;
                case 12:
                    nol1_limalima2.Checked = false;
                    break;
                case 13:
                    nol1_enampuluh2.Checked = false;
                    break;
                case 14:
                    nol1_enamlima2.Checked = false;
                    break;
                case 15:
                    nol1_tujuhpuluh2.Checked = false;
                    break;
                case 16:
                    nol1_tujuhlima2.Checked = false;
                    break;
                case 17:
                    nol1_delapanpuluh2.Checked = false;
                    break;
                case 18:
                    nol1_delapanlima2.Checked = false;
                    break;
                case 19:
                    nol1_sembilanpuluh2.Checked = false;
                    break;
                case 20:
                    nol1_seratus2.Checked = false;
                    break;
                default:
                    break;
            }
            // Copies entries 1..6 into 0..5. Entry 6 keeps its value, so the last slot is
            // duplicated until the caller overwrites it.
            for (int i = 0; i <= 5; i++)
            {
                arr_file1[i] = arr_file1[i + 1];
            }
        }

        /// <summary>
        /// Makes series cocok visible again. This is the counterpart of the Enabled = false in
        /// uncheck_ign_file1.
        /// </summary>
        private void implisit_ignition_file1_click(int cocok)       
        {
            chart_file1.Series[cocok].Enabled = true;        
        }

        #region CHART
        /// <summary>
        /// Handles tooltips and point dragging while the mouse is over the plot rectangle. Only the
        /// series pilih_file1 is reset, probed and moved.
        /// </summary>
        private void chart_MouseMove_file1(object sender, MouseEventArgs e)
        {
            int x1 = (int)chart_file1.ChartAreas[0].Position.X;
            // The right edge gets 30 extra pixels of slack. The width and height are ChartArea
            // percentages scaled by the control size.
            int x2 = (int)(chart_file1.ChartAreas[0].Position.X + (chart_file1.ChartAreas[0].Position.Width * chart_file1.Width) / 100) + (30);
            int y1 = (int)(chart_file1.ChartAreas[0].Position.Y);
            int y2 = (int)(chart_file1.ChartAreas[0].Position.Y + (chart_file1.ChartAreas[0].Position.Height * chart_file1.Height) / 100);
            var mousePoint = new Point(e.X, e.Y);
            if (mousePoint.X >= x1 && mousePoint.X <= x2 && mousePoint.Y >= y1 && mousePoint.Y <= y2)
            {
                var hit = chart_file1.HitTest(e.X, e.Y);
                // Restores every marker to the default look before each hit test.
                foreach (var dataPoint in chart_file1.Series[pilih_file1].Points)
                {
                    dataPointResetAppearance_file1(dataPoint);
                }
                if (hit.ChartElementType == ChartElementType.DataPoint)
                {
                    // Uses the hit index against the selected series, even if the hit was on
                    // another series. The tooltip then shows only when the cursor is within 10
                    // pixels of that point on both axes.
                    var datapoint = chart_file1.Series[pilih_file1].Points[hit.PointIndex];
                    var pointXPixel = hit.ChartArea.AxisX.ValueToPixelPosition(datapoint.XValue);
                    var pointYPixel = hit.ChartArea.AxisY.ValueToPixelPosition(datapoint.YValues[0]);
                    if (Math.Abs(e.X - pointXPixel) < 10 &&
                        Math.Abs(e.Y - pointYPixel) < 10)
                    {
                        // The tooltip is drawn jarak_tip pixels above the cursor.
                        tooltip_file1.Show("X=" + datapoint.XValue.ToString() + ", Y=" + datapoint.YValues[0].ToString(), this.chart_file1, e.X, e.Y - jarak_tip);
                    }
                }
                else
                {
                    tooltip_file1.RemoveAll();                 
                }
                // Dragging needs a point grabbed in MouseDown and boleh_geser_file1 set by a
                // matching number. Moves that would put the value outside 0 to 90 are ignored.
                if (isDraggingPoint_file1 && boleh_geser_file1 && chart_file1.ChartAreas[0].AxisY.PixelPositionToValue(e.Y) <= 90.0 && chart_file1.ChartAreas[0].AxisY.PixelPositionToValue(e.Y) >= 0.0)
                {
                    // Snaps to 0.5 steps. For example, 12.3 becomes 24.6, rounds to 25, and halves
                    // to 12.5. Math.Round rounds halves to even, so 12.25 becomes 24.5, rounds to
                    // 24, and halves to 12.0.
                    chart_file1.Series[pilih_file1].Points[draggedPointIndex_file1].YValues[0] = Math.Round(chart_file1.ChartAreas[0].AxisY.PixelPositionToValue(e.Y) * 2) / 2;
                    // graphData_file1 stores the snapped value rounded again to a whole number, so
                    // 12.5 is stored as 12 under round-half-to-even.
                    graphData_file1[draggedPointIndex_file1].Y = Math.Round(chart_file1.Series[pilih_file1].Points[draggedPointIndex_file1].YValues[0]);
                    Double move_rpm = chart_file1.Series[pilih_file1].Points[draggedPointIndex_file1].XValue / 1000;
                    Double move_nilai = chart_file1.Series[pilih_file1].Points[draggedPointIndex_file1].YValues[0];
                    // Turns the point's RPM into a grid row to match the row headers. For example,
                    // 1000 gives 1 * 2 - 2 = row 0, and 3500 gives 7 - 2 = row 5.
                    int row_move = (int)(move_rpm * 2) - 2;
                    string temp = move_nilai.ToString("N1");
                    // N1 uses the current culture's decimal separator. Replacing the comma keeps
                    // the grid text in the dot form that the invariant-culture parsers elsewhere
                    // expect.
                    string hasil = temp.Replace(",", ".");
                    this.imp_ign_file1.CurrentCell = this.imp_ign_file1.Rows[row_move].Cells[0];
                    this.imp_ign_file1.Rows[row_move].Cells[0].Value = hasil;
                }
            }
        }

        /// <summary>
        /// Records which point index was grabbed. MouseMove moves that index only while
        /// isDraggingPoint_file1 is set.
        /// </summary>
        private void chart_MouseDown_file1(object sender, MouseEventArgs e)
        {
            HitTestResult hit = chart_file1.HitTest(e.X, e.Y);
            if (hit.ChartElementType == ChartElementType.DataPoint)
            {
                draggedPointIndex_file1 = hit.PointIndex;
                isDraggingPoint_file1 = true;
            }
        }

        /// <summary>
        /// Ends the drag. The index -1 marks that no point is held.
        /// </summary>
        private void chart_MouseUp_file1(object sender, MouseEventArgs e)
        {
            draggedPointIndex_file1 = -1;
            isDraggingPoint_file1 = false;
        }

        /// <summary>
        /// Default marker look. It is applied to every point of the selected series on each mouse
        /// move.
        /// </summary>
        private void dataPointResetAppearance_file1(DataPoint point)
        {
            point.MarkerColor = Color.Brown;
            point.MarkerSize = 5;
        }

        /// <summary>
        /// Larger blue marker, the hover counterpart to the reset look above.
        /// </summary>
        private void dataPointSetMouseOverAppearance_file1(DataPoint point)
        {
            point.MarkerColor = Color.Blue;
            point.MarkerSize = 10;
        }

        /// <summary>
        /// Replaces graphData_file1 with header placeholder entries, where entry i holds (i, i).
        /// Drag updates later overwrite the Y values by row index.
        /// </summary>
        private void initializeGraphDataBindingList_ign_file1(int header)
        {
            graphData_file1 = new BindingList<GraphXYData>();
            for (int i = 0; i < header; i++)
            {
                graphData_file1.Add(new GraphXYData(i, i));
            }
        }

        #endregion

        #region FILE_1_TABEL

        /// <summary>
        /// Builds the grid and attaches its handlers. Calling it again would add more rows and
        /// columns and attach each handler a second time.
        /// </summary>
        private void implisit_ign_file1(int rows, int columns)
        {
            this.imp_ign_file1.AllowUserToAddRows = false;
            this.imp_ign_file1.AllowUserToDeleteRows = false;
            this.imp_ign_file1.AllowUserToResizeRows = false;
            this.imp_ign_file1.EnableHeadersVisualStyles = false;
            this.imp_ign_file1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.imp_ign_file1.EditMode = DataGridViewEditMode.EditOnKeystroke;
            this.imp_ign_file1.ShowEditingIcon = false;
            imp_ign_file1.TopLeftHeaderCell.Value = "RPM";
            this.imp_ign_file1.Dock = DockStyle.Fill;
            imp_ign_file1.Margin = new Padding(0, 0, 0, 0);
            this.imp_ign_file1.Name = "implisit_ignition_file1";
            imp_ign_file1.RowHeadersWidth = 55;
            imp_ign_file1.RowHeadersDefaultCellStyle.Padding = new Padding(3);
            imp_ign_file1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            imp_ign_file1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
           
            for (int i = 0; i < columns; i++)
            {
                AddAColumn_imp_ign_file1(i);
            }
            // Row headers start at 1000 and step by 500, so with 31 rows, row r shows 1000 + 500 *
            // r. The drag and key handlers rely on this row-to-RPM mapping.
            int tmp = 1000;
            for (int i = 0; i < rows; i++)
            {
                AddARow_imp_ign_file1(tmp); tmp += 500;
            }
            imp_ign_file1.ColumnHeadersDefaultCellStyle.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            imp_ign_file1.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            imp_ign_file1.ColumnHeadersDefaultCellStyle.BackColor = Color.White;
            imp_ign_file1.RowHeadersDefaultCellStyle.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            imp_ign_file1.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            imp_ign_file1.RowHeadersDefaultCellStyle.BackColor = Color.White;

            // These handlers filter keystrokes, range-check committed values, reformat them, and
            // handle the Ctrl shortcuts.
            imp_ign_file1.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(ignition_imp_EditingControlShowing_file1);
            imp_ign_file1.KeyPress += new KeyPressEventHandler(ignition_imp_KeyPress_file1);
            imp_ign_file1.CellValidating += new DataGridViewCellValidatingEventHandler(ignition_imp_CellValidating_file1);
            imp_ign_file1.KeyDown += imp_ign_file1_KeyDown;
            imp_ign_file1.ContextMenuStrip = imp_ignition_menu_f1;
            imp_ign_file1.CellEndEdit += new DataGridViewCellEventHandler(ignition_imp_CellEndEdit_file1);
            // Starting text for each row until a series is loaded into the grid.
            for (int i = 0; i < rows; i++)
            {
                imp_ign_file1.Rows[i].Cells[0].Value = ("0,0");
            }
        }

        /// <summary>
        /// Adds an empty row whose header shows the RPM value it was given.
        /// </summary>
        private void AddARow_imp_ign_file1(int i)
        {
            DataGridViewRow row = new DataGridViewRow();
            string val = i.ToString();
            row.HeaderCell.Value = val;
            this.imp_ign_file1.Rows.Add(row);
        }

        private void AddAColumn_imp_ign_file1(int i)

        {
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            // Only the first column gets a name. Columns are not sortable, so row order always
            // matches chart point order.
            if (i == 0) { col.Name = "ADVANCE"; }
            col.Width = 65;
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            DataGridViewCell cel = new DataGridViewTextBoxCell();
            cel.Style.Font = new Font("Arial", 9, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cel.Style.BackColor = Color.White;
            col.CellTemplate = cel;
            this.imp_ign_file1.Columns.Add(col);
        }

        /// <summary>
        /// Lets only digits and control keys such as Backspace into the number box.
        /// </summary>
        private void tps_angka_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Ctrl+Up and Ctrl+Down step selected cells by 0.5, Ctrl+A moves to the last row, and
        /// Ctrl+C/Ctrl+V copy and paste within this grid only.
        /// </summary>
        private void imp_ign_file1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Up)
            {
                float setelah;
                bool range_exceed = false;
                int hasil1 = 0;
                int hasil2 = 0;
                // When the whole grid is selected, rows 0 through 30 are processed.
                if (imp_ign_file1.AreAllCellsSelected(true))
                {
                    hasil2 = 0;
                    hasil1 = 30;
                }
                else
                {
                    var oArray = imp_ign_file1.SelectedCells;
                    // SelectedCells is not ordered by row, so the lowest and highest selected rows
                    // give a low and high bound. The Selected check below skips unselected
                    // rows inside that span.
                    hasil1 = oArray.Cast<DataGridViewCell>().Max(c => c.RowIndex);
                    hasil2 = oArray.Cast<DataGridViewCell>().Min(c => c.RowIndex);
                }
                for (int i = hasil2; i <= hasil1; i++)
                {
                    if (imp_ign_file1.Rows[i].Cells[0].Selected)
                    {
                        setelah = float.Parse(imp_ign_file1.Rows[i].Cells[0].Value.ToString(), System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                        setelah += 0.5F;

                        // Keyboard steps are capped at 70 here, while typing and dragging allow up
                        // to 90. For example, 69.5 steps to 70.0, but from 70.0 the step to 70.5
                        // is skipped and the cell is left unchanged.
                        if (setelah < 0 || setelah > 70 || setelah % 0.5 != 0)
                        {
                            range_exceed = true;
                        }
                        if (range_exceed == false)
                        {


                            string temp = setelah.ToString("N1");
                            string hasil = temp.Replace(",", ".");
                            // Invoke runs synchronously on the UI thread, so the lambda sees the
                            // current value of i before the loop advances.
                            this.Invoke(new MethodInvoker(() => {
                                imp_ign_file1.Rows[i].Cells[0].Value = hasil;
                            }));
                            // Chart point i corresponds to grid row i, so the chart stays in step
                            // with the grid.
                            chart_file1.Series[pilih_file1].Points.ElementAt(i).SetValueY(setelah);
                        }
                        range_exceed = false;

                    }

                }
                chart_file1.Refresh();
                // Marking the key handled stops the grid's own Ctrl+arrow navigation from moving
                // the selection.
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Down)
            {
                bool range_exceed = false;
                int hasil1 = 0;
                int hasil2 = 0;
                if (imp_ign_file1.AreAllCellsSelected(true))
                {
                    hasil2 = 0;
                    hasil1 = 30;
                }
                else
                {
                    var oArray = imp_ign_file1.SelectedCells;
                    hasil1 = oArray.Cast<DataGridViewCell>().Max(c => c.RowIndex);
                    hasil2 = oArray.Cast<DataGridViewCell>().Min(c => c.RowIndex);
                }
                for (int i = hasil2; i <= hasil1; i++)
                {
                    if (imp_ign_file1.Rows[i].Cells[0].Selected)
                    {
                        float setelah = float.Parse(imp_ign_file1.Rows[i].Cells[0].Value.ToString(), System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                        // Same as Ctrl+Up, but a step below 0 is skipped. For example, 0.0 stays
                        // 0.0.
                        setelah -= 0.5F;
                        if (setelah < 0 || setelah > 70 || setelah % 0.5 != 0)
                        {
                            range_exceed = true;
                        }
                        if (range_exceed == false)
                        {
                            string temp = setelah.ToString("N1");
                            string hasil = temp.Replace(",", ".");
                            this.Invoke(new MethodInvoker(() => {
                                imp_ign_file1.Rows[i].Cells[0].Value = hasil;
                            }));
                            chart_file1.Series[pilih_file1].Points.ElementAt(i).SetValueY(setelah);
                        }
                        range_exceed = false;
                    }
                }
                chart_file1.Refresh();
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.A)
            {
                // The key is not marked handled, so the grid's default select-all still runs; this
                // only moves the current cell to row 30.
                imp_ign_file1.CurrentCell = imp_ign_file1.Rows[30].Cells[0];
            }
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.C)
            {
                // Tags the copy source in the shared copypaste field so that Ctrl+V can refuse
                // data copied from a different map.
                copypaste = "IMP_IGN_FILE1";
                CopyToClipboard(imp_ign_file1);
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.V)
            {
                try
                {
                    // With no earlier copy, nothing happens. Any exception during pasting is
                    // caught and discarded.
                    if (copypaste != null)
                    {
                        if (copypaste.Equals("IMP_IGN_FILE1"))
                        {
                            PasteClipboardValue_IMP(imp_ign_file1, "IMP_IGN_FILE1");
                        }
                        else
                        {
                            MessageBox.Show("Cannot Paste Value from different MAP", "Paste", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            e.Handled = true;
                            e.SuppressKeyPress = true;
                        }
                    }
                }
                catch (Exception)
                { }
            }
        }

        /// <summary>
        /// Copies the first 31 Y values of the selected series into rows 0..30 as one-decimal text
        /// with a dot. It needs both the series and the grid to have at least 31 entries.
        /// </summary>
        private void isi_tabel1_file1()
        {
            for (int i = 0; i < 31; i++)
            {
                Double jsoncaniter = chart_file1.Series[pilih_file1].Points[i].YValues[0];
                string temp = jsoncaniter.ToString("N1");
                string hasil = temp.Replace(",", ".");
                imp_ign_file1.Rows[i].Cells[0].Value = hasil;
            }
        }

        /// <summary>
        /// The editing TextBox is reused between cells, so each handler is removed before it is
        /// added to keep a single subscription.
        /// </summary>
        private void ignition_imp_EditingControlShowing_file1(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress -= new KeyPressEventHandler(ignition_imp_KeyPress_file1);
            if (imp_ign_file1.CurrentCell.ColumnIndex != -1)
            {
                TextBox tb = (TextBox)e.Control as TextBox;
                // Four characters are enough for values up to "90.0".
                tb.MaxLength = 4;
                tb.TextChanged -= new EventHandler(ignition_imp_TextChanged_file1);
                tb.TextChanged += new EventHandler(ignition_imp_TextChanged_file1);
                if (tb != null)
                {
                    //add key press event handler
                    tb.KeyPress += new KeyPressEventHandler(ignition_imp_KeyPress_file1);
                }
            }
        }
       
        /// <summary>
        /// Allows digits, control keys and at most one '.' in the cell editor.
        /// </summary>
        private void ignition_imp_KeyPress_file1(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
            if (e.KeyChar == '.' && (sender as TextBox)?.Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs when a cell edit is committed. Rejected input goes to tolak_isi with a message.
        /// Validation skips only columns named "RPM".
        /// </summary>
        private void ignition_imp_CellValidating_file1(object sender, DataGridViewCellValidatingEventArgs e)
        {
            string rpme = imp_ign_file1.Columns[e.ColumnIndex].Name;
            if (!rpme.Equals("RPM"))
            {
                if (string.IsNullOrEmpty(e.FormattedValue.ToString()))
                {
                    MessageBox.Show("Value cannot be empty.", "Value Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tolak_isi(imp_ign_file1, e);
                    return;
                }
                else
                {
                    float f;
                    // This first check uses the current culture; the range check below re-parses
                    // with the invariant culture.
                    Boolean a = float.TryParse(e.FormattedValue.ToString(), out f);
                    if (a == false)
                    {
                        MessageBox.Show("please enter a valid Value");
                        tolak_isi(imp_ign_file1, e);
                        return;
                    }
                    else
                    {
                        float nilai = float.Parse(e.FormattedValue.ToString(), System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                        // Requires a value from 0 to 90 in steps of 0.5. For example, 12.5 % 0.5
                        // is 0 and is accepted, while 12.3 leaves a remainder and is rejected.
                        if (nilai > 90 || nilai < 0 || nilai % (0.5) != 0)
                        {
                            MessageBox.Show("Set Value Range (0.0 - 90.0) step 0.5", "Value Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            tolak_isi(imp_ign_file1, e);
                        }
                    }
                }
            }
        }

        private void ignition_imp_TextChanged_file1(object sender, EventArgs e)
        {
            // Clears text that starts with a comma before it is parsed.
            if ((sender as TextBox).Text.StartsWith(","))
            {
                (sender as TextBox).Text = "";
            }
            Double hasil = 0;
            int rpm = this.imp_ign_file1.CurrentCell.RowIndex;
            string angka_string = (sender as TextBox).Text;
            // On a failed parse, TryParse leaves 0, so an empty or partial cell drops the chart
            // point to 0 until valid text is typed.
            double.TryParse(angka_string, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture.NumberFormat, out hasil);
            // The point index is the current row, which gives the chart a live preview while
            // typing.
            chart_file1.Series[pilih_file1].Points.ElementAt(rpm).SetValueY(hasil);
            chart_file1.Refresh();
        }

        private void ignition_imp_CellEndEdit_file1(object sender, DataGridViewCellEventArgs e)
        {
            // Guards against re-entry, since setting Value below can raise grid events while this
            // method is still running.
            if (!this._inCellValueChanged)
            {
                this._inCellValueChanged = true;
                double f = double.Parse(this.imp_ign_file1[e.ColumnIndex, e.RowIndex].Value.ToString(), CultureInfo.InvariantCulture);
                // Normalises the committed value to one decimal with a dot. For example, "12"
                // becomes "12.0".
                this.imp_ign_file1[e.ColumnIndex, e.RowIndex].Value = f.ToString("N1").Replace(",", ".");
                this._inCellValueChanged = false;
            }
        }

        #endregion
        #endregion
    }
}
