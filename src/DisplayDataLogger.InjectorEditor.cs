/*
 * A grid of 61 rows, headed 1000 to 16000 in steps of 250 and holding values from 0 to 720, is
 * kept in step with one of 21 series on a line chart. A number typed in a box picks the series,
 * and the grid is filled from it. Typing in a cell, dragging a chart point, or pressing Ctrl+Up or
 * Ctrl+Down then writes the new values back to both the grid and the chart. The fields
 * pilih1_file1 (the selected series index), boleh_geser1_file1 (whether editing is allowed), the
 * drag index and flag, and the string slots in arr1_file1 are shared by all these handlers.
 * implisit_inj_file1 must build the grid before isi_tabel_file1 fills it, and the selected series
 * must hold at least 61 points. A row-header click on dgv_live_map reloads a second chart from a
 * 21-row grid and selects the series of the clicked row.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Nevron;
using System.Data.OleDb;
using MoreLinq;
using System.Globalization;
namespace Tortabex
{
    public partial class DisplayDataLogger : Form
    {
        #region Implisit Grid Injektor (1)(file 1)
        /// <summary>
        /// Hides the series named by slot 0 of arr1_file1 and clears its matching check box, then
        /// shifts the slots down by one so that slot 1 becomes the new slot 0.
        /// </summary>
        void uncheck_inj_file1()
        {
            int ind = 0;
            // The value in slot 0 is one of the labels 0, 2, 5, 10 … 90 or 100; these map to
            // series 0 through 20 in the same order used by dgv_live_map_CellClick.
            int pilih = Convert.ToInt32(arr1_file1[0]);
            if (pilih == 2)
            {
                ind = 1;
            }
            else if (pilih >= 5 && pilih <= 90)
            {
                // 17/85 is 1/5, so this is pilih/5 + 1 with integer division: 5 gives 2, 10 gives 3,
                // 90 gives 19. Any value outside the listed cases leaves ind at 0 and so targets
                // the 0 series.
                ind = ((17 * pilih) / 85) + 1;
            }
            else if (pilih == 100)
            {
                ind = 20;
            }
            // The switch must give the same ind as the series line above it, so the check box
            // stays in step with the series it controls; 100 gives 20, which clears nol1_seratus3.
            chart1_file1.Series[ind].Enabled = false;
            switch (ind)
            {
                case 0:
                    nol13.Checked = false;
                    break;
                case 1:
                    nol1_dua3.Checked = false;
                    break;
                case 2:
                    nol1_lima3.Checked = false;
                    break;
                case 3:
                    nol1_sepuluh3.Checked = false;
                    break;
                case 4:
                    nol1_limabelas3.Checked = false;
                    break;
                case 5:
                    nol1_duapuluh3.Checked = false;
                    break;
                case 6:
                    nol1_dualima3.Checked = false;
                    break;
                case 7:
                    nol1_tigapuluh3.Checked = false;
                    break;
                case 8:
                    nol1_tigalima3.Checked = false;
                    break;
                case 9:
                    nol1_empatpuluh3.Checked = false;
                    break;
                case 10:
                    nol1_empatlima3.Checked = false;
                    break;
                case 11:
                    nol1_limapuluh3.Checked = false;
                    break;
                case 12:
                    nol1_limalima3.Checked = false;
                    break;
                case 13:
                    nol1_enampuluh3.Checked = false;
                    break;
                case 14:
                    nol1_enamlima3.Checked = false;
                    break;
                case 15:
                    nol1_tujuhpuluh3.Checked = false;
                    break;
                case 16:
                    nol1_tujuhlima3.Checked = false;
                    break;
                case 17:
                    nol1_delapanpuluh3.Checked = false;
                    break;
                case 18:
                    nol1_delapanlima3.Checked = false;
                    break;
                case 19:
                    nol1_sembilanpuluh3.Checked = false;
                    break;
                case 20:
                    nol1_seratus3.Checked = false;
                    break;
            }
            // Copies slot i+1 into slot i for i from 0 to 5, so arr1_file1 needs at least 7 slots;
            // slot 6 keeps its old value and now also appears in slot 5.
            for (int i = 0; i <= 5; i++)
            {
                arr1_file1[i] = arr1_file1[i + 1];
            }
        }
        /// <summary>
        /// Lets only digits and control keys such as Backspace reach the selector box, so the text
        /// is normally a plain unsigned number.
        /// </summary>
        private void tps_angka_inj_file1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Turns the typed label into a series index, refills the grid from that series, then
        /// decides whether the grid and chart may be edited; empty text changes nothing.
        /// </summary>
        private void tps_angka_inj_file1_TextChanged(object sender, EventArgs e)
        {
            int angka = 1000;
            if (tps_angka_inj_file1.Text.Length > 0)
            {
                imp_inj_file1.ReadOnly = false;
                // If the text is too long for an int, TryParse fails and sets angka to 0, so the
                // default of 1000 is overwritten and series 0 is chosen.
                int.TryParse(tps_angka_inj_file1.Text, out angka);

                if (angka == 0)
                {
                    pilih1_file1 = 0;
                    isi_tabel_file1();
                }
                else if (angka == 2)
                {
                    pilih1_file1 = 1;
                    isi_tabel_file1();
                }
                else if (angka == 5)
                {
                    pilih1_file1 = 2;
                    isi_tabel_file1();
                }
                else if (tps_angka_inj_file1.Text.Length >= 2 && angka % 5 == 0 && angka <= 100 && angka != 95)
                {
                    // For the multiples of 5 from 10 to 100 except 95, this maps to series 3 to
                    // 20: 10 gives 170/90+2 = 3, 50 gives 850/90+2 = 11, and 100 gives 1700/90+2 =
                    // 20. Labels such as 1 or 7 match no branch, so pilih1_file1 keeps its old
                    // value.
                    int z = ((17 * angka) / 90) + 1 + 1;
                    pilih1_file1 = z;
                    isi_tabel_file1();
                }
                // Editing is allowed only when the text exactly equals one of the 7 label strings
                // in arr1_file1, so "05" does not match "5". The early return keeps a match from
                // being undone by later slots, and if nothing matches the grid ends read-only and
                // dragging is off.
                for (int i = 0; i < 7; i++)
                {
                    if (tps_angka_inj_file1.Text.Equals(arr1_file1[i]))
                    {
                        imp_inj_file1.ReadOnly = false;
                        boleh_geser1_file1 = true;
                        return;
                    }
                    else
                    {
                        imp_inj_file1.ReadOnly = true;
                        boleh_geser1_file1 = false;
                    }
                }
            }
        }
        /// <summary>
        /// Copies the first 61 Y values of the selected series into column 0, so point i sets the
        /// row headed 1000 + 250 * i.
        /// </summary>
        private void isi_tabel_file1()
        {
            for (int i = 0; i < 61; i++)
            {
                // Math.Round uses banker's rounding by default, so 12.5 is written as 12 and 13.5
                // as 14.
                imp_inj_file1.Rows[i].Cells[0].Value = Convert.ToString(Math.Round(chart1_file1.Series[pilih1_file1].Points[i].YValues[0]));
            }
        }
        /// <summary>
        /// Shows the series at index cocok; it takes the same 0 to 20 index as pilih1_file1.
        /// </summary>
        private void implisit_injector_click_file1(int cocok)
        {
            chart1_file1.Series[cocok].Enabled = true;
        }
        /// <summary>
        /// Handles hover tooltips and point dragging, and does both only while the pointer is
        /// inside the chart-area box worked out below.
        /// </summary>
        private void chart_MouseMove1_file1(object sender, MouseEventArgs e)
        {
            int chartLeftX = (int)(chart1_file1.ChartAreas[0].Position.X);
            int chartLeftY;
            // Position.Width and Position.Height are percentages of the control, so they are
            // scaled by its pixel size; the right edge is pushed 30 pixels further out.
            int chartRightX = (int)(chart1_file1.ChartAreas[0].Position.X + (((chart1_file1.ChartAreas[0].Position.Width) * chart1_file1.Width) / 100)) + 30;
            chartLeftY = (int)(chart1_file1.ChartAreas[0].Position.Y);
            int chartBottomY = (int)(chart1_file1.ChartAreas[0].Position.Y + (((chart1_file1.ChartAreas[0].Position.Height) * chart1_file1.Height) / 100));
            Point mousePoint = new Point(e.X, e.Y);
            if (mousePoint.X >= chartLeftX && mousePoint.X <= chartRightX && mousePoint.Y >= chartLeftY && mousePoint.Y <= chartBottomY)
            {

                HitTestResult result = chart1_file1.HitTest(e.X, e.Y);
                // Resets every marker of the selected series on each move, so hover styling never
                // lingers on a point.
                foreach (DataPoint pnt in chart1_file1.Series[pilih1_file1].Points)
                {
                    dataPointResetAppearance1_file1(pnt);
                }
                if (result.ChartElementType == ChartElementType.DataPoint)
                {
                    // The hit index is applied to the selected series, whichever series the hit
                    // test actually struck.
                    DataPoint pnt = chart1_file1.Series[pilih1_file1].Points[result.PointIndex];
                    double pointX = result.ChartArea.AxisX.ValueToPixelPosition(pnt.XValue);
                    double pointY = result.ChartArea.AxisY.ValueToPixelPosition(pnt.YValues[0]);
                    // The tooltip appears only within 10 pixels of the point on both axes and is
                    // raised by jarak_tip pixels above the pointer.
                    if (Math.Abs(e.X - pointX) < 10 && Math.Abs(e.Y - pointY) < 10)
                    {
                        tooltip1_file1.Show("X=" + pnt.XValue + ", Y=" + pnt.YValues[0], chart1_file1, e.X, e.Y - jarak_tip);
                    }
                }
                else
                {
                    tooltip1_file1.RemoveAll();
                }
                // Dragging needs a point grabbed on mouse down, an editable curve, and a pointer
                // between 0 and 720 on the Y axis, the range the grid accepts.
                if (isDraggingPoint1_file1 && boleh_geser1_file1 && chart1_file1.ChartAreas[0].AxisY.PixelPositionToValue(e.Y) <= 720 && chart1_file1.ChartAreas[0].AxisY.PixelPositionToValue(e.Y) >= 0)
                {
                    double nilai = Math.Round(chart1_file1.ChartAreas[0].AxisY.PixelPositionToValue(e.Y));
                    chart1_file1.Series[pilih1_file1].Points[draggedPointIndex1_file1].YValues[0] = nilai;
                    // graphData1_file1 is indexed by point number, so it must hold at least as
                    // many entries as the series has points; initializeGraphDataBindingList1_file1
                    // with 60 gives 61.
                    graphData1_file1[draggedPointIndex1_file1].Y = nilai;
                    // Point i and grid row i are the same rpm, 1000 + 250 * i.
                    imp_inj_file1.CurrentCell = imp_inj_file1.Rows[draggedPointIndex1_file1].Cells[0];
                    imp_inj_file1.Rows[draggedPointIndex1_file1].Cells[0].Value = Convert.ToString(nilai);
                }
            }  
        }

        /// <summary>
        /// Records which point was pressed; dragging starts on the next MouseMove only if
        /// boleh_geser1_file1 is also true.
        /// </summary>
        private void chart_MouseDown1_file1(object sender, MouseEventArgs e)
        {
            HitTestResult result = chart1_file1.HitTest(e.X, e.Y);
            if (result.ChartElementType == ChartElementType.DataPoint)
            {
                draggedPointIndex1_file1 = result.PointIndex;
                isDraggingPoint1_file1 = true;
            }

        }

        /// <summary>
        /// Clears the drag state, so a later move with the button up changes nothing.
        /// </summary>
        private void chart_MouseUp1_file1(object sender, MouseEventArgs e)
        {
            draggedPointIndex1_file1 = -1;
            isDraggingPoint1_file1 = false;
        }

        private void dataPointResetAppearance1_file1(DataPoint point)
        {
            point.MarkerColor = Color.Brown;
            point.MarkerSize = 5;
        }

        /// <summary>
        /// The hover style (blue, size 10) paired with the brown, size 5 style from
        /// dataPointResetAppearance1_file1.
        /// </summary>
        private void dataPointSetMouseOverAppearance1_file1(DataPoint point)
        {
            point.MarkerColor = Color.Blue;
            point.MarkerSize = 10;
        }

        /// <summary>
        /// Replaces the list with header + 1 entries built from i, i for i from 0 to header
        /// inclusive.
        /// </summary>
        private void initializeGraphDataBindingList1_file1(int header)
        {
            graphData1_file1 = new BindingList<GraphXYData>();

            for (int i = 0; i <= header; i++)
            {
                graphData1_file1.Add(new GraphXYData(i, i));
            }
        }
        /// <summary>
        /// Builds the editable grid; it starts read-only until the selector text matches a slot.
        /// Calling it again would add columns, rows and event handlers a second time.
        /// </summary>
        private void implisit_inj_file1(int rows, int columns)
        {
            this.imp_inj_file1.AllowUserToAddRows = false;
            this.imp_inj_file1.AllowUserToDeleteRows = false;
            this.imp_inj_file1.AllowUserToResizeRows = false;
            this.imp_inj_file1.EnableHeadersVisualStyles = false;
            this.imp_inj_file1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.imp_inj_file1.EditMode = DataGridViewEditMode.EditOnKeystroke;
            this.imp_inj_file1.ShowEditingIcon = false;

            this.imp_inj_file1.TopLeftHeaderCell.Value = "RPM";
            this.imp_inj_file1.ReadOnly = true;
            this.imp_inj_file1.Dock = DockStyle.Fill;
            this.imp_inj_file1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.imp_inj_file1.Name = "implisit_injector_file1";
            this.imp_inj_file1.RowHeadersWidth = 55;
            this.imp_inj_file1.RowHeadersDefaultCellStyle.Padding = new System.Windows.Forms.Padding(3);
            this.imp_inj_file1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.imp_inj_file1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            for (int i = 0; i < columns; i++)
            {
                AddAColumn_imp_inj_file1(i);
            }
            // Row headers start at 1000 and step by 250, so 61 rows run from 1000 to 16000.
            int j = 1000;
            for (int i = 0; i < rows; i++)
            {
                AddARow_imp_inj_file1(j);
                j+= 250;
            }
            this.imp_inj_file1.ColumnHeadersDefaultCellStyle.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.imp_inj_file1.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.imp_inj_file1.ColumnHeadersDefaultCellStyle.BackColor = Color.White;
            this.imp_inj_file1.RowHeadersDefaultCellStyle.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.imp_inj_file1.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.imp_inj_file1.RowHeadersDefaultCellStyle.BackColor = Color.White;
            // These handlers make cell typing update the chart as it goes, check values against 0
            // to 720, and provide the Ctrl key shortcuts.
            this.imp_inj_file1.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(injector_imp_EditingControlShowing_file1);
            this.imp_inj_file1.CellValidating += new DataGridViewCellValidatingEventHandler(injector_imp_CellValidating_file1);
            this.imp_inj_file1.KeyDown += new KeyEventHandler(imp_inj_file1_KeyDown);
            // Each cell starts at "0"; the Ctrl+Up and Ctrl+Down handlers parse these strings, so
            // a cell left empty would not parse.
            for (int i = 0; i < rows; i++)
            {
                this.imp_inj_file1.Rows[i].Cells[0].Value = "0";
            }
        }

        /// <summary>
        /// Adds one row whose header text is the rpm value passed in.
        /// </summary>
        private void AddARow_imp_inj_file1(int i)
        {
            DataGridViewRow row = new DataGridViewRow();
            String cek = i.ToString();
            row.HeaderCell.Value = cek;
            this.imp_inj_file1.Rows.Add(row);
        }

        /// <summary>
        /// Only column 0 is named "IT", and the other columns get no name; every column is 65 wide,
        /// not sortable, and uses bold 9pt Arial on white.
        /// </summary>
        private void AddAColumn_imp_inj_file1(int i)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            if (i == 0)
            {
                column.Name = "IT";
            }
            column.Width = 65;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;

            DataGridViewCell cell = new DataGridViewTextBoxCell();
            cell.Style.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cell.Style.BackColor = Color.White;
            column.CellTemplate = cell;
            this.imp_inj_file1.Columns.Add(column);
        }

        /// <summary>
        /// Sets up the cell editor so it accepts at most three digits and updates the chart on
        /// every change.
        /// </summary>
        private void injector_imp_EditingControlShowing_file1(object sender, DataGridViewEditingControlShowingEventArgs e)
        {

            // The grid can reuse one editing control for many edits, so handlers are removed
            // before they are added to keep each one attached only once.
            e.Control.KeyPress -= new KeyPressEventHandler(injector_imp_KeyPress_file1);
            if (imp_inj_file1.CurrentCell.ColumnIndex != -1)
            {
                TextBox tb = e.Control as TextBox;
                // Three digits allow up to 999, so values from 721 to 999 are caught later by
                // CellValidating.
                tb.MaxLength = 3;
                tb.TextChanged -= new EventHandler(injector_imp_TextChanged_file1);
                tb.TextChanged += new EventHandler(injector_imp_TextChanged_file1);
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(injector_imp_KeyPress_file1);
                }
            }

        }
        private void injector_imp_KeyPress_file1(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Rejects an empty cell, a non-integer, or a value outside 0 to 720, showing a message box
        /// and passing the event to tolak_isi.
        /// </summary>
        private void injector_imp_CellValidating_file1(object sender, DataGridViewCellValidatingEventArgs e)
        {
            string colName = imp_inj_file1.Columns[e.ColumnIndex].Name;
            // No column added by AddAColumn_imp_inj_file1 is named "RPM", so this check covers
            // every cell.
            if (!colName.Equals("RPM"))
            {
                if (string.IsNullOrEmpty(e.FormattedValue.ToString()))
                {
                    MessageBox.Show("Value cannot be empty.", "Value Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tolak_isi(imp_inj_file1, e);
                }
                else
                {
                    int val;
                    bool isInt = int.TryParse(e.FormattedValue.ToString(), out val);
                    if (!isInt)
                    {
                        MessageBox.Show("please enter a valid Value");
                        tolak_isi(imp_inj_file1, e);
                    }
                    else
                    {
                        if (int.Parse(e.FormattedValue.ToString()) > 720 | int.Parse(e.FormattedValue.ToString()) < 0)
                        {
                            MessageBox.Show("Set Value Range (0 - 720)", "Value Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            tolak_isi(imp_inj_file1, e);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Ctrl+Up and Ctrl+Down add or subtract 5 on each selected cell and on its chart point,
        /// Ctrl+A moves to the last row, and Ctrl+C and Ctrl+V copy and paste through the copypaste
        /// tag.
        /// </summary>
        private void imp_inj_file1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Up)
            {
                bool cek = false;
                int x = 0;
                int y = 0;
                // When the whole grid is selected, all 61 rows from 0 to 60 are stepped.
                if (imp_inj_file1.AreAllCellsSelected(true))
                {
                    y = 0;
                    x = 60;
                }
                else
                {
                    DataGridViewSelectedCellCollection selCells = imp_inj_file1.SelectedCells;
                    // SelectedCells follows the order of the selection, so the highest and lowest
                    // selected rows are taken, the highest in x and the lowest in y.
                    x = selCells.Cast<DataGridViewCell>().Max(c => c.RowIndex);
                    y = selCells.Cast<DataGridViewCell>().Min(c => c.RowIndex);
                }
                for (int i = y; i <= x; i++)
                {
                    if (imp_inj_file1.Rows[i].Cells[0].Selected)
                    {
                        int a = Int32.Parse((imp_inj_file1.Rows[i].Cells[0].Value.ToString()), System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                        a += 5;
                        // A step that would leave 0 to 720 skips just that row: a cell at 718
                        // becomes 723, so it stays at 718 while the other rows still change.
                        if (a < 0 || a > 720)
                        {
                            cek = true;
                        }
                        if (!cek)
                        {
                            string str = System.Convert.ToString(a);
                            // Invoke runs the delegate before it returns, so the captured loop
                            // variable i still names this row.
                            this.Invoke(new MethodInvoker(() => { imp_inj_file1.Rows[i].Cells[0].Value = str; }));
                            int arrz = 0;
                            String cck = System.Convert.ToString(a);
                            int.TryParse(cck, out arrz);
                            // The chart point at the same index gets the same value, keeping the
                            // grid and the curve equal.
                            chart1_file1.Series[pilih1_file1].Points.ElementAt(i).SetValueY(arrz);
                        }
                        cek = false;
                    }
                }
                chart1_file1.Refresh();
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            // The mirror of Ctrl+Up, with x as the lowest row and y as the highest.
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Down)
            {
                bool cek = false;
                int y = 0;
                int x = 0;
                if (imp_inj_file1.AreAllCellsSelected(true))
                {
                    x = 0;
                    y = 60;
                }
                else
                {
                    DataGridViewSelectedCellCollection selCells = imp_inj_file1.SelectedCells;
                    y = selCells.Cast<DataGridViewCell>().Max(c => c.RowIndex);
                    x = selCells.Cast<DataGridViewCell>().Min(c => c.RowIndex);
                }
                for (int i = x; i <= y; i++)
                {
                    if (imp_inj_file1.Rows[i].Cells[0].Selected)
                    {
                        int a = Int32.Parse((imp_inj_file1.Rows[i].Cells[0].Value.ToString()), System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                        a -= 5;
                        // A cell at 3 would become -2, so it is left at 3.
                        if (a < 0 || a > 720)
                        {
                            cek = true;
                        }
                        if (!cek)
                        {
                            string str = System.Convert.ToString(a);
                            this.Invoke(new MethodInvoker(() => { imp_inj_file1.Rows[i].Cells[0].Value = str; }));
                            int arrz = 0;
                            String cck = System.Convert.ToString(a);
                            int.TryParse(cck, out arrz);
                            chart1_file1.Series[pilih1_file1].Points.ElementAt(i).SetValueY(arrz);
                        }
                        cek = false;
                    }
                }
                chart1_file1.Refresh();
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            // This is not marked handled, so the grid's own handling of the key is not suppressed.
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.A)
            {
                imp_inj_file1.CurrentCell = imp_inj_file1.Rows[60].Cells[0];

            }
            // The tag records which grid was copied, so Ctrl+V can refuse a paste into a different
            // grid.
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.C)
            {
                copypaste = "IMP_INJ_FILE1";
                CopyToClipboard(imp_inj_file1);
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            // With no earlier copy the tag is null, nothing happens, and the key is not
            // suppressed; any exception from the paste is swallowed.
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.V)
            {
                try
                {
                    if (copypaste != null)
                    {
                        if (copypaste.Equals("IMP_INJ_FILE1"))
                        {
                            PasteClipboardValue_IMP(imp_inj_file1, "IMP_INJ_FILE1");
                        }
                        else
                        {
                            MessageBox.Show("Cannot Paste Value from different MAP", "Paste", MessageBoxButtons.OK, MessageBoxIcon.Warning);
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
        /// Moves the current row's chart point on every keystroke, before CellValidating runs; text
        /// that does not parse, such as an empty box, moves the point to 0.
        /// </summary>
        private void injector_imp_TextChanged_file1(object sender, EventArgs e)
        {
            int val = 0;
            int row = imp_inj_file1.CurrentCell.RowIndex;
            int.TryParse((sender as TextBox).Text, out val);
            chart1_file1.Series[pilih1_file1].Points.ElementAt(row).SetValueY(val);
            chart1_file1.Refresh();
        }
        /// <summary>
        /// Draws row header cells itself: the background, an image, then the header text offset 5
        /// pixels right and down; any exception leaves the cell as painted so far.
        /// </summary>
        private void Daywisegrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex == -1 && e.RowIndex != -1)
            {
                try
                {
                    e.PaintBackground(e.ClipBounds, false);
                    PointF pt = e.CellBounds.Location;

                    pt.X += 5;
                    pt.Y += 5;

                    // The image is placed at x = 30 in grid coordinates, level with the top of the
                    // cell, and is 15 by 10 pixels.
                    e.Graphics.DrawImage(Properties.Resources.implisit_button, 30, e.CellBounds.Y, 15, 10);
                    e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, Brushes.Black, pt);
                    e.Handled = true;
                }
                catch (System.Exception)
                {
                }
            }
        }

        /// <summary>
        /// A click on a row header stops timer1, reloads all 21 series of chart1_map_file from
        /// dgv_live_map, and selects the series of the clicked row.
        /// </summary>
        private void dgv_live_map_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            pilih_seleksi("dgv_live_map");
            if (e.ColumnIndex == -1)
            {
                timer1.Stop();
                menu_besar_implisit_map_file.Visible = true;
                chart1_map_file.Visible = true;
                hitung1_map_file = 0;
                imp_map_file.CurrentCell = null;
                // Gives all the height to row 2, which shows the map editor, and collapses the
                // other six rows.
                tableLayoutPanel13.RowStyles[0] = new RowStyle(SizeType.Percent, 0f);
                tableLayoutPanel13.RowStyles[1] = new RowStyle(SizeType.Percent, 0f);
                tableLayoutPanel13.RowStyles[2] = new RowStyle(SizeType.Percent, 100f);
                tableLayoutPanel13.RowStyles[3] = new RowStyle(SizeType.Percent, 0f);
                tableLayoutPanel13.RowStyles[4] = new RowStyle(SizeType.Percent, 0f);
                tableLayoutPanel13.RowStyles[5] = new RowStyle(SizeType.Percent, 0f);
                tableLayoutPanel13.RowStyles[6] = new RowStyle(SizeType.Percent, 0f);
                for (int i = 0; i <= 6; i++)
                {
                    arr1_map_file[i] = "";
                }
                // Clears every series first so that the reload below does not append to old
                // points.
                foreach (Series ss in chart1_map_file.Series)
                {
                    ss.Points.Clear();
                }

                for (int i = 1000; i <= 16000; i += 250)
                {
                    for (int j = 0; j < 21; j++)
                    {
                        // pp equals (i - 1000) / 250, so column k of dgv_live_map holds rpm 1000 +
                        // 250 * k: 1000 gives column 0 and 16000 gives column 60.
                        int pp = 6 * i / 1500 - 4;
                        int cc = int.Parse(dgv_live_map.Rows[j].Cells[pp].Value.ToString());
                        chart1_map_file.Series[j].Points.AddXY(i, cc);
                    }
                }
                nol_map.Checked = false;
                nol_dua_map.Checked = false;
                nol_lima_map.Checked = false;
                nol_sepuluh_map.Checked = false;
                nol_limabelas_map.Checked = false;
                nol_duapuluh_map.Checked = false;
                nol_dualima_map.Checked = false;
                nol_tigapuluh_map.Checked = false;
                nol_tigalima_map.Checked = false;
                nol_empatpuluh_map.Checked = false;
                nol_empatlima_map.Checked = false;
                nol_limapuluh_map.Checked = false;
                nol_limalima_map.Checked = false;
                nol_enampuluh_map.Checked = false;
                nol_enamlima_map.Checked = false;
                nol_tujuhpuluh_map.Checked = false;
                nol_tujuhlima_map.Checked = false;
                nol_delapanpuluh_map.Checked = false;
                nol_delapanlima_map.Checked = false;
                nol_sembilanpuluh_map.Checked = false;
                nol_seratus_map.Checked = false;
                // Row j maps to series j and to the label 0, 2, 5, 10 … 90 or 100. Row -1, the
                // top-left header cell, or any row above 20 matches no case, so pilih1_map_file
                // keeps its old value.
                int cek = e.RowIndex;
                switch (cek)
                {
                    case 0:
                        arr1_map_file[0] = "0";
                        // Setting Text raises the box's TextChanged event here, before
                        // pilih1_map_file is assigned on the next line.
                        tps_angka_map_file.Text = "0";
                        pilih1_map_file = 0;
                        nol_map.Checked = true;
                        break;
                    case 1:
                        arr1_map_file[0] = "2";
                        tps_angka_map_file.Text = "2";
                        pilih1_map_file = 1;
                        nol_dua_map.Checked = true;
                        break;
                    case 2:
                        arr1_map_file[0] = "5";
                        tps_angka_map_file.Text = "5";
                        pilih1_map_file = 2;
                        nol_lima_map.Checked = true;
                        break;
                    case 3:
                        arr1_map_file[0] = "10";
                        tps_angka_map_file.Text = "10";
                        pilih1_map_file = 3;
                        nol_sepuluh_map.Checked = true;
                        break;
                    case 4:
                        arr1_map_file[0] = "15";
                        tps_angka_map_file.Text = "15";
                        pilih1_map_file = 4;
                        nol_limabelas_map.Checked = true;
                        break;
                    case 5:
                        arr1_map_file[0] = "20";
                        tps_angka_map_file.Text = "20";
                        pilih1_map_file = 5;
                        nol_duapuluh_map.Checked = true;
                        break;
                    case 6:
                        arr1_map_file[0] = "25";
                        tps_angka_map_file.Text = "25";
                        pilih1_map_file = 6;
                        nol_dualima_map.Checked = true;
                        break;
                    case 7:
                        arr1_map_file[0] = "30";
                        tps_angka_map_file.Text = "30";
                        pilih1_map_file = 7;
                        nol_tigapuluh_map.Checked = true;
                        break;
                    case 8:
                        arr1_map_file[0] = "35";
                        tps_angka_map_file.Text = "35";
                        pilih1_map_file = 8;
                        nol_tigalima_map.Checked = true;
                        break;
                    case 9:
                        arr1_map_file[0] = "40";
                        tps_angka_map_file.Text = "40";
                        pilih1_map_file = 9;
                        nol_empatpuluh_map.Checked = true;
                        break;
                    case 10:
                        arr1_map_file[0] = "45";
                        tps_angka_map_file.Text = "45";
                        pilih1_map_file = 10;
                        nol_empatlima_map.Checked = true;
                        break;
                    case 11:
                        arr1_map_file[0] = "50";
                        tps_angka_map_file.Text = "50";
                        pilih1_map_file = 11;
                        nol_limapuluh_map.Checked = true;
                        break;
                    case 12:
                        arr1_map_file[0] = "55";
                        tps_angka_map_file.Text = "55";
                        pilih1_map_file = 12;
                        nol_limalima_map.Checked = true;
                        break;
                    case 13:
                        arr1_map_file[0] = "60";
                        tps_angka_map_file.Text = "60";
                        pilih1_map_file = 13;
                        nol_enampuluh_map.Checked = true;
                        break;
                    case 14:
                        arr1_map_file[0] = "65";
                        tps_angka_map_file.Text = "65";
                        pilih1_map_file = 14;
                        nol_enamlima_map.Checked = true;
                        break;
                    case 15:
                        arr1_map_file[0] = "70";
                        tps_angka_map_file.Text = "70";
                        pilih1_map_file = 15;
                        nol_tujuhpuluh_map.Checked = true;
                        break;
                    case 16:
                        arr1_map_file[0] = "75";
                        tps_angka_map_file.Text = "75";
                        pilih1_map_file = 16;
                        nol_tujuhlima_map.Checked = true;
                        break;
                    case 17:
                        arr1_map_file[0] = "80";
                        tps_angka_map_file.Text = "80";
                        pilih1_map_file = 17;
                        nol_delapanpuluh_map.Checked = true;
                        break;
                    case 18:
                        arr1_map_file[0] = "85";
                        tps_angka_map_file.Text = "85";
                        pilih1_map_file = 18;
                        nol_delapanlima_map.Checked = true;
                        break;
                    case 19:
                        arr1_map_file[0] = "90";
                        tps_angka_map_file.Text = "90";
                        pilih1_map_file = 19;
                        nol_sembilanpuluh_map.Checked = true;
                        break;
                    case 20:
                        arr1_map_file[0] = "100";
                        tps_angka_map_file.Text = "100";
                        pilih1_map_file = 20;
                        nol_seratus_map.Checked = true;
                        break;
                }
                // Fills the map grid from the selected series; this runs after the switch, so it
                // uses the series of the clicked row.
                isi_tabel_map_file();
                // Hides all 21 series and then shows only the selected one.
                for (int i = 0; i < 21; i++)
                {
                    chart1_map_file.Series[i].Enabled = false;
                }
                chart1_map_file.Series[pilih1_map_file].Enabled = true;
            }
        }
        #endregion
    }
}
