/*
 * Edits one map of values from -100 to 100, shown both as a one-column grid whose rows are headed
 * 1000 to 16000 in steps of 250 and as a chart series whose points can be dragged. A number typed
 * in tps_angka_fuel2_file picks which of 21 series (index pilih1_fuel2_file) is shown and copied
 * into the grid. It unlocks editing only when that text matches one of the seven entries in
 * arr1_fuel2_file. Changes travel both ways: dragging writes the grid, or, with klik_60 set,
 * dgv_live and series 21 of chart1_bm1_file; typing in a cell or pressing Ctrl-Up/Ctrl-Down moves
 * the chart point. The mouse handlers share draggedPointIndex1_fuel2_file and
 * isDraggingPoint1_fuel2_file, so MouseDown must come before MouseMove can move anything.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace Tortabex
{
    public partial class DisplayDataLogger : Form
    {
        //---fuel 2 file---
        private void uncheck_fuel2_file()
        {
            // Drops the oldest entry of the seven-slot list arr1_fuel2_file. It hides that entry's
            // chart series, clears its checkbox, then shifts the list down one place.
            int perubahan = 0;
            int pilih = Convert.ToInt32(arr1_fuel2_file[0]);

            if (pilih == 2)
            {
                perubahan = 1;
            }
            else if (pilih >= 5 && pilih <= 90)
            {
                // Integer division maps the value to a series index in the same order as the
                // switch below: 5 gives 17*5/85+1 = 2, 10 gives 3, 50 gives 11 and 90 gives 19. A
                // value off the step of 5, such as 7, gives 17*7/85+1 = 2. Values caught by no
                // branch, such as 0, 1, 3 or 95, leave index 0.
                perubahan = ((17 * pilih / 85) + 1);
            }
            else if (pilih == 100)
            {
                perubahan = 20;
            }

            // Hiding the series and clearing its checkbox both use the same index, so the chart
            // and the check list stay in step.
            chart1_fuel2_file.Series[perubahan].Enabled = false;

            switch (perubahan)
            {
                case 0:
                    nol_fuel2.Checked = false;
                    break;

                case 1:
                    nol_dua_fuel2.Checked = false;
                    break;

                case 2:
                    nol_lima_fuel2.Checked = false;
                    break;

                case 3:
                    nol_sepuluh_fuel2.Checked = false;
                    break;

                case 4:
                    nol_limabelas_fuel2.Checked = false;
                    break;

                case 5:
                    nol_duapuluh_fuel2.Checked = false;
                    break;

                case 6:
                    nol_dualima_fuel2.Checked = false;
                    break;

                case 7:
                    nol_tigapuluh_fuel2.Checked = false;
                    break;

                case 8:
                    nol_tigalima_fuel2.Checked = false;
                    break;

                case 9:
                    nol_empatpuluh_fuel2.Checked = false;
                    break;

                case 10:
                    nol_empatlima_fuel2.Checked = false;
                    break;

                case 11:
                    nol_limapuluh_fuel2.Checked = false;
                    break;

                case 12:
                    nol_limalima_fuel2.Checked = false;
                    break;

                case 13:
                    nol_enampuluh_fuel2.Checked = false;
                    break;

                case 14:
                    nol_enamlima_fuel2.Checked = false;
                    break;

                case 15:
                    nol_tujuhpuluh_fuel2.Checked = false;
                    break;

                case 16:
                    nol_tujuhlima_fuel2.Checked = false;
                    break;

                case 17:
                    nol_delapanpuluh_fuel2.Checked = false;
                    break;

                case 18:
                    nol_delapanlima_fuel2.Checked = false;
                    break;

                case 19:
                    nol_sembilanpuluh_fuel2.Checked = false;
                    break;

                case 20:
                    nol_seratus_fuel2.Checked = false;
                    break;
            }

            // Copies slots 1 to 6 into slots 0 to 5. Slot 6 keeps its value, so afterwards slots 5
            // and 6 hold the same entry; the array needs at least seven elements.
            for (int i = 0; i <= 5; i++)
            {
                arr1_fuel2_file[i] = arr1_fuel2_file[i + 1];
            }
        }

        private void tps_angka_fuel2_file_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swallows every key that is neither a digit nor a control key such as Backspace, so
            // typed text holds only digits.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void tps_angka_fuel2_file_TextChanged(object sender, EventArgs e)
        {
            int isi = 1000;

            //untuk menghilangkan highlight cell yang terpilih
            imp_fuel2_file.CurrentCell = null;

            // Empty text changes nothing beyond clearing the current cell, so the grid's ReadOnly
            // state and the drag permission keep their last values.
            if (tps_angka_fuel2_file.Text.Length > 0)
            {
                imp_fuel2_file.ReadOnly = false;

                Int32.TryParse(tps_angka_fuel2_file.Text, out isi);

                // Values 0, 2 and 5 map straight to series 0, 1 and 2, the same mapping
                // uncheck_fuel2_file uses.
                if (isi == 0)
                {
                    pilih1_fuel2_file = 0;
                    isi_tabel_fuel2_file();
                }
                else if (isi == 2)
                {
                    pilih1_fuel2_file = 1;
                    isi_tabel_fuel2_file();
                }
                else if (isi == 5)
                {
                    pilih1_fuel2_file = 2;
                    isi_tabel_fuel2_file();
                }
                else if (tps_angka_fuel2_file.Text.Length >= 2 && isi % 5 == 0 && isi <= 100 && isi != 95)
                {
                    // For two- or three-digit multiples of 5, the formula 17*isi/90 + 2 gives the
                    // series index: 10 gives 3, 50 gives 11, 90 gives 19 and 100 gives 20. The
                    // value 95 is excluded because it would also give 19.
                    int data = 17 * isi / 90 + 1 + 1;
                    pilih1_fuel2_file = data;
                    isi_tabel_fuel2_file();
                }

                // The grid stays editable and points draggable only when the exact text equals one
                // of the seven entries. The comparison is by string, so "05" does not match "5".
                // Each non-matching pass locks the grid, so finding no match leaves it read-only.
                for (int i = 0; i < 7; i++)
                {
                    if (tps_angka_fuel2_file.Text.Equals(arr1_fuel2_file[i]))
                    {
                        imp_fuel2_file.ReadOnly = false;
                        boleh_geser1_fuel2_file = true;
                        return;
                    }
                    else
                    {
                        imp_fuel2_file.ReadOnly = true;
                        boleh_geser1_fuel2_file = false;
                    }
                }
            }
        }

        //isi table implisit injector Hz
        private void isi_tabel_fuel2_file()
        {
            // Row i of column 0 gets the rounded Y of point i of the chosen series, so both the
            // series and the grid need at least 61 entries. Once implisit_fuel2_file has attached
            // its handler, each write fires CellValueChanged and so runs ganti_evaluate_bm1_file
            // for that row.
            for (int i = 0; i < 61; i++)
            {
                double isi = Math.Round(chart1_fuel2_file.Series[pilih1_fuel2_file].Points[i].YValues[0]);
                imp_fuel2_file.Rows[i].Cells[0].Value = Convert.ToString(isi);
            }
        }

        //series yg dipake
        private void implisit_fuel2_click_file(int cocok)
        {
            // Only shows the series at index cocok; no other series is hidden here.
            chart1_fuel2_file.Series[cocok].Enabled = true;
        }

        private void chart_MouseMove1_fuel2_file(object sender, MouseEventArgs e)
        {
            System.Drawing.Point mousePoint = new System.Drawing.Point(e.X, e.Y);
            this.Cursor = Cursors.Default;

            int left, right, top, down;
            // These are the bounds for the hover test. Left and top take the chart area's Position
            // values as they stand. Right and bottom add the width and height, given in percent of
            // the chart, scaled to pixels, and right gets 30 extra pixels.
            left = (int)chart1_fuel2_file.ChartAreas[0].Position.X;
            right = (int)(chart1_fuel2_file.ChartAreas[0].Position.X + chart1_fuel2_file.ChartAreas[0].Position.Width * chart1_fuel2_file.Width / 100f) + 30;
            top = (int)chart1_fuel2_file.ChartAreas[0].Position.Y;
            down = (int)(chart1_fuel2_file.ChartAreas[0].Position.Y + chart1_fuel2_file.ChartAreas[0].Position.Height * chart1_fuel2_file.Height / 100f);

            if (mousePoint.X >= left &&
                mousePoint.X <= right &&
                mousePoint.Y >= top &&
                mousePoint.Y <= down)
            {
                HitTestResult result = chart1_fuel2_file.HitTest(e.X, e.Y);

                if (result.ChartElementType == ChartElementType.DataPoint)
                {
                    // Get a reference to the DataPoint that was hit
                    DataPoint dataPoint = chart1_fuel2_file.Series[pilih1_fuel2_file].Points[result.PointIndex];

                    // Convert the point (in axis values) to a pixel position so that we can
                    // check if the mouse position is near to it
                    double dataPointPositionX = result.ChartArea.AxisX.ValueToPixelPosition(dataPoint.XValue);
                    double dataPointPositionY = result.ChartArea.AxisY.ValueToPixelPosition(dataPoint.YValues[0]);

                    // The tooltip appears only within 10 pixels of the point on both axes and
                    // never during a drag. It is drawn jarak_tip pixels above the cursor.
                    if (Math.Abs(e.X - dataPointPositionX) < 10 && Math.Abs(e.Y - dataPointPositionY) < 10 && !isDraggingPoint1_fuel2_file)
                    {
                        // Show a tooltip with the point's coordinates
                        tooltip1_fuel2_file.Show("X=" + dataPoint.XValue.ToString() +
                            ", Y=" + dataPoint.YValues[0].ToString(), chart1_fuel2_file, e.X, e.Y - jarak_tip);
                    }
                }
                else
                {
                    // Any hit that is not a data point clears the tooltip.
                    tooltip1_fuel2_file.RemoveAll();
                }

                // With klik_60 set, dragging is allowed whatever the text-box check in
                // tps_angka_fuel2_file_TextChanged decided.
                if (klik_60)
                {
                    boleh_geser1_fuel2_file = true;
                }

                // If the left button has been pressed and the position clicked
                // was a point (not the chart area or axis), then the point is moved
                if (isDraggingPoint1_fuel2_file &&
                    boleh_geser1_fuel2_file &&
                    chart1_fuel2_file.ChartAreas[0].AxisY.PixelPositionToValue(e.Y) <= 100 &&
                    chart1_fuel2_file.ChartAreas[0].AxisY.PixelPositionToValue(e.Y) >= -100
                    )
                {
                    // A move is applied only while the cursor's Y axis value stays within -100 to
                    // 100; beyond that the point stays where it last was. The klik_60 branch sends
                    // the value to the live grid and to chart1_bm1_file instead of to
                    // imp_fuel2_file.
                    if (klik_60)
                    {
                        // The value is rounded to a whole number first, so the chart, dgv_live and
                        // the calculation below all use the same integer.
                        int isi = System.Convert.ToInt32(Math.Round(chart1_fuel2_file.ChartAreas[0].AxisY.PixelPositionToValue(e.Y)));
                        chart1_fuel2_file.Series[pilih1_fuel2_file].Points[draggedPointIndex1_fuel2_file].YValues[0] = isi;

                        //untuk dgv_live juga mengikuti terhadap chart yg digeser
                        dgv_live.Rows[pilih1_fuel2_file].Cells[draggedPointIndex1_fuel2_file].Value = isi;

                        //mengubah warna cell ketika dilakukan penggeseran chart
                        if (dgv_live.Rows[pilih1_fuel2_file].Cells[draggedPointIndex1_fuel2_file].Style.ForeColor != Color.Orange)
                        {
                            dgv_live.Rows[pilih1_fuel2_file].Cells[draggedPointIndex1_fuel2_file].Style.ForeColor = Color.Orange;
                        }

                        //untuk chart bm series[21]
                        double isi_chart = Convert.ToDouble(chart1_bm1_file.Series[pilih1_fuel2_file].Points[draggedPointIndex1_fuel2_file].YValues[0], CultureInfo.InvariantCulture);
                        // Applies the dragged value as a percent change to the matching point of
                        // the chart1_bm1_file series: a base of 10 with isi 20 gives 10 +
                        // 10*20/100 = 12, and isi -50 gives 5.
                        double hasil = isi_chart + (isi_chart * isi / 100);
                        // The result goes into series 21, leaving the base series untouched. It is
                        // rounded to two decimals through its N2 text, with any comma swapped for
                        // a dot before the invariant-culture parse.
                        chart1_bm1_file.Series[21].Points[draggedPointIndex1_fuel2_file].YValues[0] = Convert.ToDouble(hasil.ToString("N2").Replace(",", "."), CultureInfo.InvariantCulture);

                    }
                    else
                    {
                        // Without klik_60 the drag updates the chart point, the
                        // graphData1_fuel2_file entry at the same index, and the grid row below.
                        chart1_fuel2_file.Series[pilih1_fuel2_file].Points[draggedPointIndex1_fuel2_file].YValues[0] = Math.Round(chart1_fuel2_file.ChartAreas[0].AxisY.PixelPositionToValue(e.Y));
                        graphData1_fuel2_file[draggedPointIndex1_fuel2_file].Y = Math.Round(chart1_fuel2_file.Series[pilih1_fuel2_file].Points[draggedPointIndex1_fuel2_file].YValues[0]);

                        //--saat di edit dari chart maka akan menyesuaikan tabel--
                        double ceh_chart = chart1_fuel2_file.Series[pilih1_fuel2_file].Points[draggedPointIndex1_fuel2_file].XValue;
                        double load = ceh_chart / 1000;
                        double nilai = Math.Round(chart1_fuel2_file.Series[pilih1_fuel2_file].Points[draggedPointIndex1_fuel2_file].YValues[0]);

                        // Point X values are RPM in steps of 250 from 1000, the same values as the
                        // grid's row headers. So X=1000 gives row 0, X=2500 gives 4*2.5-4 = 6, and
                        // X=16000 gives row 60.
                        int row_implisit = (int)(4 * load) - 4;
                        imp_fuel2_file.CurrentCell = imp_fuel2_file.Rows[row_implisit].Cells[0];
                        // Writing the cell fires CellValueChanged, which passes this row to
                        // ganti_evaluate_bm1_file.
                        imp_fuel2_file.Rows[row_implisit].Cells[0].Value = Convert.ToString(nilai);
                    }

                    // Both charts redraw at once rather than on the next paint, so the point keeps
                    // up with the cursor.
                    chart1_fuel2_file.Refresh();
                    chart1_bm1_file.Refresh();
                }
            }
        }

        private void chart_MouseDown1_fuel2_file(object sender, MouseEventArgs e)
        {
            // Only a press on a data point starts a drag; pressing elsewhere leaves the state that
            // MouseUp last reset.
            HitTestResult result = chart1_fuel2_file.HitTest(e.X, e.Y);

            // If the mouse is down over a point let's allow the point to be moved
            if (result.ChartElementType == ChartElementType.DataPoint)
            {
                tooltip1_fuel2_file.RemoveAll();
                // The stored index tells MouseMove which point to move until the button is
                // released.
                draggedPointIndex1_fuel2_file = result.PointIndex;
                isDraggingPoint1_fuel2_file = true;

                //posisi pada dgv_live
                dgv_live.CurrentCell = dgv_live.Rows[pilih1_fuel2_file].Cells[draggedPointIndex1_fuel2_file];
                // dgv_live and dgv_live_bm hold series as rows and points as columns, so the
                // dragged point's cell is selected in both grids.
                dgv_live_bm.CurrentCell = dgv_live_bm.Rows[pilih1_fuel2_file].Cells[draggedPointIndex1_fuel2_file];
            }
        }
        private void chart_MouseUp1_fuel2_file(object sender, MouseEventArgs e)
        {
            // The value -1 marks that no point is held; MouseMove stops moving points because
            // isDraggingPoint1_fuel2_file is now false.
            draggedPointIndex1_fuel2_file = -1;
            isDraggingPoint1_fuel2_file = false;
        }

        private void dataPointResetAppearance1_fuel2_file(DataPoint point)
        {
            point.MarkerColor = Color.Brown;
            point.MarkerSize = 5;
        }

        private void dataPointSetMouseOverAppearance1_fuel2_file(DataPoint point)
        {
            point.MarkerColor = Color.Blue;
            point.MarkerSize = 10;
        }

        private void initializeGraphDataBindingList1_fuel2_file(int header)
        {
            // Builds a new list of header+1 entries whose X and Y both equal the index, replacing
            // any earlier list. For example, header 60 gives 61 entries numbered 0 to 60.
            this.graphData1_fuel2_file = new BindingList<GraphXYData>();

            for (int i = 0; i <= header; i++)
            {
                this.graphData1_fuel2_file.Add(new GraphXYData(i, i));
            }
        }

        private void implisit_fuel2_file(int rows, int columns)
        {
            this.imp_fuel2_file.AllowUserToAddRows = false;
            this.imp_fuel2_file.AllowUserToDeleteRows = false;
            this.imp_fuel2_file.AllowUserToResizeRows = false;

            this.imp_fuel2_file.EnableHeadersVisualStyles = false;
            this.imp_fuel2_file.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.imp_fuel2_file.EditMode = DataGridViewEditMode.EditOnKeystroke;
            this.imp_fuel2_file.ShowEditingIcon = false;

            this.imp_fuel2_file.TopLeftHeaderCell.Value = "RPM";
            this.imp_fuel2_file.Dock = DockStyle.Fill;
            this.imp_fuel2_file.Margin = new Padding(0, 0, 0, 0);
            this.imp_fuel2_file.Name = "implisit_injector_file";
            this.imp_fuel2_file.RowHeadersWidth = 55;
            this.imp_fuel2_file.RowHeadersDefaultCellStyle.Padding = new Padding(3);
            this.imp_fuel2_file.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.imp_fuel2_file.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;

            for (int i = 0; i < columns; i++)
            {
                AddAColumn_imp_fuel2_file(i);
            }

            //untuk perulangan 250
            int angka_implisit = 1000;
            // Row headers start at 1000 and rise by 250, so 61 rows end at 16000, the RPM values
            // that MouseMove maps back to rows.
            for (int i = 0; i < rows; i++)
            {
                AddARow_imp_fuel2_file(angka_implisit);
                angka_implisit += 250;
            }

            this.imp_fuel2_file.ColumnHeadersDefaultCellStyle.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.imp_fuel2_file.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.imp_fuel2_file.ColumnHeadersDefaultCellStyle.BackColor = Color.White;
            this.imp_fuel2_file.RowHeadersDefaultCellStyle.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.imp_fuel2_file.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.imp_fuel2_file.RowHeadersDefaultCellStyle.BackColor = Color.White;
            // The handlers are added with +=, so calling this method twice would attach each one
            // twice.
            this.imp_fuel2_file.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.fuel2_EditingControlShowing_file);
            this.imp_fuel2_file.KeyPress += new KeyPressEventHandler(this.fuel2_KeyPress_file);
            this.imp_fuel2_file.CellValidating += new DataGridViewCellValidatingEventHandler(this.fuel2_CellValidating_file);
            this.imp_fuel2_file.KeyDown += new KeyEventHandler(this.imp_fuel2_file_KeyDown);
            this.imp_fuel2_file.ContextMenuStrip = this.imp_fuel_menu_f1;
            this.imp_fuel2_file.CellValueChanged += new DataGridViewCellEventHandler(this.imp_fuel2_file_CellValueChanged);

            // The handlers are already attached, so setting each cell to "0" fires
            // CellValueChanged and ganti_evaluate_bm1_file once per row.
            for (int i = 0; i < rows; i++)
            {
                this.imp_fuel2_file.Rows[i].Cells[0].Value = "0";
            }

        }

        private void imp_fuel2_file_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Every change to a grid cell re-evaluates that row, whether it came from typing,
            // dragging, Ctrl-Up/Ctrl-Down or isi_tabel_fuel2_file.
            ganti_evaluate_bm1_file(e.RowIndex);
        }

        private void AddARow_imp_fuel2_file(int i)
        {
            DataGridViewRow dgvr = new DataGridViewRow();

            string variableToShow = i.ToString();
            // The header shows the number passed in, which is the row's RPM value.
            dgvr.HeaderCell.Value = variableToShow;

            this.imp_fuel2_file.Rows.Add(dgvr);
        }

        private void AddAColumn_imp_fuel2_file(int i)
        {
            DataGridViewTextBoxColumn dgvta = new DataGridViewTextBoxColumn();

            if (i == 0)
            {
                // Only the first column gets a name; CellValidating reads the column name to
                // decide whether to check a cell.
                dgvta.Name = "F";
            }

            dgvta.Width = 65;

            dgvta.SortMode = DataGridViewColumnSortMode.NotSortable;
            DataGridViewCell dgvca = new DataGridViewTextBoxCell();
            dgvca.Style.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dgvca.Style.BackColor = Color.White;
            dgvta.CellTemplate = dgvca;

            this.imp_fuel2_file.Columns.Add(dgvta);
        }

        private void fuel2_EditingControlShowing_file(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            //untuk menghilangkan keypress lama bar tidak sinkron
            e.Control.KeyPress -= new KeyPressEventHandler(fuel2_KeyPress_file);

            if (this.imp_fuel2_file.CurrentCell.ColumnIndex != -1)
            {
                TextBox tb = e.Control as TextBox;
                // Four characters fit "-100", the longest value that validation allows.
                tb.MaxLength = 4;
                tb.TextChanged -= new EventHandler(fuel2_imp_TextChanged_file);
                tb.TextChanged += new EventHandler(fuel2_imp_TextChanged_file);

                if (tb != null)
                {
                    //event new created controller.
                    tb.KeyPress += new KeyPressEventHandler(fuel2_KeyPress_file);
                }
            }
        }

        //edit future default injector
        private void fuel2_KeyPress_file(object sender, KeyPressEventArgs e)
        {
            // Digits, control keys and the hyphen-minus (char 45) pass, so negative values can be
            // typed.
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != (char)45)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Refuses the text typed in an editor grid: the cell stays in edit and the text goes back
        /// to the cell's value, so the chart point, which follows the text, goes back too and
        /// SAVE cannot carry the refused value.
        /// </summary>
        private void tolak_isi(DataGridView dgv, DataGridViewCellValidatingEventArgs e)
        {
            e.Cancel = true;
            if (dgv.EditingControl != null)
            {
                // Convert.ToString turns a null cell value into an empty string.
                dgv.EditingControl.Text = Convert.ToString(dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            }
        }

        private void fuel2_CellValidating_file(Object sender, DataGridViewCellValidatingEventArgs e)
        {
            // None of the columns added by AddAColumn_imp_fuel2_file is named "RPM", so every cell
            // goes through the checks below.
            string headerText = this.imp_fuel2_file.Columns[e.ColumnIndex].Name;

            //if not the rpm column
            if (!headerText.Equals("RPM"))
            {
                // Confirm that the cell is not empty.  
                if (String.IsNullOrEmpty(e.FormattedValue.ToString()))
                {
                    MessageBox.Show("Value cannot be empty.", "Value Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tolak_isi(imp_fuel2_file, e);
                    return;
                }

                // Confirm that the cell value is a integer.  
                int i;
                bool valid = Int32.TryParse(e.FormattedValue.ToString(), out i);

                if (!valid)
                {
                    MessageBox.Show("please enter a valid Value");
                    tolak_isi(imp_fuel2_file, e);
                    return;
                }

                //check angka max & min
                if (Int32.Parse(e.FormattedValue.ToString()) > 100 | Int32.Parse(e.FormattedValue.ToString()) < -100)
                {
                    // Both bounds are inclusive: -100 and 100 pass, while 101 and -101 are
                    // refused. The single | evaluates both parses, and the value is known to parse
                    // at this point.
                    MessageBox.Show("Set Value Range (-100 - 100)", "Value Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tolak_isi(imp_fuel2_file, e);
                }
            }
        }

        private void imp_fuel2_file_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl-Up adds 1 to every selected cell in column 0 and moves the matching chart
            // points.
            if ((e.Modifiers == Keys.Control) && (e.KeyCode == Keys.Up))  // Ctrl-Up
            {
                bool flag_sign1 = false;
                int r2 = 0, r3 = 0;

                if (imp_fuel2_file.AreAllCellsSelected(true))
                {
                    // With every cell selected, the range covers rows 0 to 60, the grid's 61 rows.
                    r3 = 0;
                    r2 = 60;
                }
                else
                {
                    DataGridViewSelectedCellCollection loop1 = default(DataGridViewSelectedCellCollection);
                    loop1 = imp_fuel2_file.SelectedCells;

                    // SelectedCells is not ordered by row, so the lowest and highest selected rows
                    // give the low/high row range. Only rows inside that range that are
                    // actually selected change.
                    r2 = loop1.Cast<DataGridViewCell>().Max(c => c.RowIndex);
                    r3 = loop1.Cast<DataGridViewCell>().Min(c => c.RowIndex);
                }

                for (int i = r3; i <= r2; i++)
                {
                    if (imp_fuel2_file.Rows[i].Cells[0].Selected == true)
                    {
                        // The cell text is parsed with invariant number format. A result outside
                        // -100 to 100 is skipped, so a cell at 100 stays at 100.
                        int i_isi = Int32.Parse(imp_fuel2_file.Rows[i].Cells[0].Value.ToString(), CultureInfo.InvariantCulture.NumberFormat);
                        i_isi = i_isi + 1;

                        if (i_isi < -100 || i_isi > 100)
                        {
                            flag_sign1 = true;
                        }

                        if (flag_sign1 == false)
                        {
                            string f = Convert.ToString(i_isi);
                            // Invoke runs the delegate on the grid's thread and waits for it to
                            // finish, so the captured i still holds this row when the delegate
                            // runs. The write also fires CellValueChanged.
                            imp_fuel2_file.Invoke((MethodInvoker)delegate ()
                            {
                                imp_fuel2_file.Rows[i].Cells[0].Value = f;
                            });

                            int a = 0;
                            string b = Convert.ToString(i_isi);
                            Int32.TryParse(b, out a);
                            // Chart point i of the chosen series gets the same whole number, which
                            // keeps the chart and the grid in step.
                            chart1_fuel2_file.Series[pilih1_fuel2_file].Points.ElementAt(i).SetValueY(a);
                        }
                        flag_sign1 = false;
                    }
                }

                //untuk memperbaharui chart dengan cepat
                chart1_fuel2_file.Refresh();

                // The key is marked handled so the grid does not also act on Ctrl-Up itself.
                e.Handled = true;
                e.SuppressKeyPress = true;
            }

            // Mirrors Ctrl-Up with a step of -1, stopping at -100.
            if ((e.Modifiers == Keys.Control) && (e.KeyCode == Keys.Down))  // Ctrl-Down
            {
                bool flag_sign1 = false;
                int r2 = 0, r3 = 0;

                if (imp_fuel2_file.AreAllCellsSelected(true))
                {
                    r3 = 0;
                    r2 = 60;
                }
                else
                {
                    DataGridViewSelectedCellCollection loop1 = default(DataGridViewSelectedCellCollection);
                    loop1 = imp_fuel2_file.SelectedCells;

                    r2 = loop1.Cast<DataGridViewCell>().Max(c => c.RowIndex);
                    r3 = loop1.Cast<DataGridViewCell>().Min(c => c.RowIndex);
                }

                for (int i = r3; i <= r2; i++)
                {
                    if (imp_fuel2_file.Rows[i].Cells[0].Selected == true)
                    {
                        int i_isi = Int32.Parse(imp_fuel2_file.Rows[i].Cells[0].Value.ToString(), CultureInfo.InvariantCulture.NumberFormat);
                        i_isi = i_isi - 1;

                        if (i_isi < -100 || i_isi > 100)
                        {
                            flag_sign1 = true;
                        }

                        if (flag_sign1 == false)
                        {
                            string f = Convert.ToString(i_isi);
                            imp_fuel2_file.Invoke((MethodInvoker)delegate ()
                            {
                                imp_fuel2_file.Rows[i].Cells[0].Value = f;
                            });

                            int a = 0;
                            string b = Convert.ToString(i_isi);
                            Int32.TryParse(b, out a);
                            chart1_fuel2_file.Series[pilih1_fuel2_file].Points.ElementAt(i).SetValueY(a);
                        }
                        flag_sign1 = false;
                    }
                }
                //untuk memperbaharui chart dengan cepat
                chart1_fuel2_file.Refresh();

                e.Handled = true;
                e.SuppressKeyPress = true;
            }

            if ((e.Modifiers == Keys.Control) && (e.KeyCode == Keys.A))  // Ctrl-A
            {
                // Makes row 60 the current cell, which scrolls it into view. The key is not marked
                // handled, so the grid's own Ctrl-A handling still runs.
                imp_fuel2_file.CurrentCell = imp_fuel2_file.Rows[60].Cells[0];
            }

            if ((e.Modifiers == Keys.Control) && (e.KeyCode == Keys.C))  // Ctrl-C
            {
                // Tags the clipboard contents with this grid's name, so a later paste can tell
                // where they came from.
                copypaste = "IMP_FUEL2_FILE";
                CopyToClipboard(imp_fuel2_file);
                e.Handled = true;
                e.SuppressKeyPress = true;
            }

            if ((e.Modifiers == Keys.Control) && (e.KeyCode == Keys.V))  // Ctrl-v
            {
                try
                {
                    // Paste goes ahead only when the last copy came from this grid. A copy from
                    // another grid shows a warning and the key is swallowed; with nothing copied
                    // yet, this handler does nothing.
                    if (copypaste != null)
                    {
                        if (copypaste.Equals("IMP_FUEL2_FILE"))
                        {
                            this.PasteClipboardValue_IMP(imp_fuel2_file, "IMP_FUEL2_FILE");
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

        private void fuel2_imp_TextChanged_file(object sender, EventArgs e)
        {
            int angka = 0;
            // This is a live preview: every change in the edit box moves the chart point at the
            // edited row. Text that does not parse, such as a lone "-" or an empty box, sets the
            // point to 0. If validation then refuses the value, tolak_isi resets the text, and the
            // point follows.
            float boleh = imp_fuel2_file.CurrentCell.RowIndex;

            Int32.TryParse((sender as TextBox).Text, out angka);

            chart1_fuel2_file.Series[pilih1_fuel2_file].Points.ElementAt((int)boleh).SetValueY(angka);

            //untuk memperbaharui chart dengan cepat
            chart1_fuel2_file.Refresh();
        }
    }
}
