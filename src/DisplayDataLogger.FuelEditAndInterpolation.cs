/*
 * Lets the user pick a point on the live fuel chart to edit, and fills runs of selected cells in
 * the fuel, ignition and single-column tables by linear interpolation. A left press on the fuel
 * series turns the point's index into a TPS row and an RPM column read from arr_data. Those two
 * values then select the matching cell in each live grid and copy that TPS row of imp1 into the
 * single-column imp grid. The context-menu handlers route "Interpolation" to the grid-wide fill
 * methods, and the two single-column variants also push the new values into a chart series. The
 * remaining handlers switch which table or chart is visible by setting one row or column of a
 * TableLayoutPanel to 100% and the others to 0%.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Globalization;
using Nevron.Chart.WinForm;
using Nevron.Chart;
using System.Resources;
using MoreLinq;
using System.Threading.Tasks.Dataflow;
using OxyPlot;
using OxyPlot.Axes;
using OxyPlot.Series;
using OxyPlot.WindowsForms;
using OxyPlot.Annotations;
using System.Windows.Forms.DataVisualization.Charting;

namespace Tortabex
{
    public partial class DisplayDataLogger : Form
    {
        #region Live Chart Fuel

        /// <summary>
        /// Starts a point edit on a left press only; any other button returns before any state is
        /// touched, and e.Handled stays unset.
        /// </summary>
        private void _fuelSeries_MouseDown(object sender, OxyMouseDownEventArgs e)
        {
            if (e.ChangedButton != OxyMouseButton.Left)
            {
                return;
            }

            // Copies maxF and minF, as they stand at the moment of the press, into the pengingat
            // fields.
            pengingat_maksimum_fuel = maxF;
            pengingat_minimum_fuel = minF;

            // HitTestResult.Index is fractional when the click falls between two points, so it is
            // rounded to the nearest one, however far the press is from it.
            indexOfPointToMoveFuel = (int)Math.Round(e.HitTestResult.Index);

            // The dash-dot line style is set on the series before the Refresh below, so the redraw
            // shows it.
            _fuelSeries.LineStyle = LineStyle.DashDot;

            // A fresh ArrowAnnotation is assigned to tmpFuel but is not added to the plot in this
            // method.
            tmpFuel = new OxyPlot.Annotations.ArrowAnnotation();

            _fuelPlot.Refresh();

            #region Command Edit Fuel

            // Gives row 0 of tableLayoutPanel5 all the height and collapses row 1.
            tableLayoutPanel5.RowStyles[0] = new RowStyle(SizeType.Percent, 100F);
            tableLayoutPanel5.RowStyles[1] = new RowStyle(SizeType.Percent, 0F);

            label2.Text = "Edit Fuel Correction";

            // arr_data holds ten entries per chart point: entry 0 is the TPS row index and entry 1
            // the RPM column index. For point 3 these are arr_data[30] and arr_data[31]. A point
            // past the end of arr_data throws here.
            tpsFuel = Convert.ToInt32(arr_data[indexOfPointToMoveFuel * 10]);

            int tpsPercent = 0;

            // Maps the TPS row index to a percentage for the label: 0→0, 1→2, 2..19→5n−5 (2→5,
            // 19→90), 20→100. Any other index leaves 0.
            if (tpsFuel == 0)
                tpsPercent = 0;
            else if (tpsFuel == 1)
                tpsPercent = 2;
            else if (tpsFuel == 20)
                tpsPercent = 100;
            else if (tpsFuel > 1 && tpsFuel < 20)
                tpsPercent = tpsFuel * 5 - 5;

            label3.Text = "TPS " + Convert.ToString(tpsPercent) + "%";
            rpmFuel = Convert.ToInt32(arr_data[indexOfPointToMoveFuel * 10 + 1]);
            // Turns the RPM column index into an engine speed in 250 rpm steps from 1000. Index 4
            // gives 2000 and index 60 gives 16000.
            rpmIg = Convert.ToInt32(arr_data[indexOfPointToMoveFuel * 10 + 1]) * 250 + 1000;

            #endregion

            #region Sepatan Imp.

            // Setting CurrentCell selects the cell and scrolls it into view in each grid. A row or
            // column index outside a grid's range throws.
            dgv_live.CurrentCell = dgv_live.Rows[tpsFuel].Cells[rpmFuel];
            dgv_live_bm.CurrentCell = dgv_live_bm.Rows[tpsFuel].Cells[rpmFuel];
            dgv_live_afr.CurrentCell = dgv_live_afr.Rows[tpsFuel].Cells[rpmFuel];
            dgv_live_it.CurrentCell = dgv_live_it.Rows[tpsFuel].Cells[rpmFuel];
            dgv_live_map.CurrentCell = dgv_live_map.Rows[tpsFuel].Cells[rpmFuel];
            // The ignition grid has 500 rpm columns, so integer division folds two fuel columns
            // into one. Index 4 gives 2000/500−2 = 2, index 5 gives 2250/500−2 = 2 as well, and
            // index 60 gives column 30.
            dgv_live_ig.CurrentCell = dgv_live_ig.Rows[tpsFuel].Cells[(rpmIg / 500) - 2];

            #endregion

            #region Sepatan Import Chart

            // Copies the 61 cells of imp1's TPS row into column 0 of imp, one imp row per RPM
            // column. Each cell keeps a green background if the source is green and becomes white
            // otherwise.
            for (int index = 0; index < 61; index++)
            {
                string value_table = imp1.Rows[tpsFuel].Cells[index].Value.ToString();

                imp.Rows[index].Cells[0].Value = value_table;

                if (imp1.Rows[tpsFuel].Cells[index].Style.BackColor == System.Drawing.Color.Green)
                {
                    imp.Rows[index].Cells[0].Style.BackColor = System.Drawing.Color.Green;
                }

                else
                {
                    imp.Rows[index].Cells[0].Style.BackColor = System.Drawing.Color.White;
                }

            }

            // After the copy, the row for the pressed point's RPM is marked green, whatever colour
            // the copy gave it.
            imp.Rows[rpmFuel].Cells[0].Style.BackColor = System.Drawing.Color.Green;

            // The chart refill runs only when klik_60 is set and at least one of the two imp
            // checkboxes is checked.
            if (klik_60 == true)
                if ((cb_imp_f.Checked == true) || (cb_imp_bm.Checked == true))
                {
                    int urutan = tpsFuel;

                    // Same index-to-percent mapping as the label above, but an index outside 0..20
                    // is left unchanged instead of becoming 0.
                    if (urutan == 0)
                        urutan = 0;
                    else if (urutan == 1)
                        urutan = 2;
                    else if (urutan == 20)
                        urutan = 100;
                    else if (urutan >= 2 && urutan <= 19)
                        urutan = urutan * 5 - 5;

                    text_tps.Text = Convert.ToString(urutan);
                    // Receives the raw TPS row index, not the percentage written to text_tps.
                    isi_chart_dari_button(tpsFuel);
                }

            #endregion

            // Marking the event handled stops the plot controller from processing this press any
            // further.
            e.Handled = true;
        }

        #endregion

        private void contextMenuStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // ToString on a ToolStripItem returns its Text, so the match is on the exact,
            // case-sensitive menu caption.
            if (e.ClickedItem.ToString().Equals("Interpolation"))
            {
                interpolasi_ign(dgv_live_ig);
            }
        }

        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.ToString().Equals("Interpolation"))
            {
                interpolasi_fuel(dgv_live);
            }

            else if (e.ClickedItem.ToString().Equals("Auto Set Point"))
            {
                // Passes the fuel grid together with the AFR and dgv_live_bm grids to
                // form1.set_nilai_afr.
                form1.set_nilai_afr(dgv_live, dgv_live_afr, dgv_live_bm);
            }
        }

        #region Interpolation

        /// <summary>
        /// Runs a linear fill between the first and last selected cell of each column, then of each
        /// row, over the grid's own rows and columns (the viewer's 21 x 61 fuel grid, the virtual
        /// dyno's one-row grid). Cells between the two ends are overwritten whether they
        /// are selected or not. A column or row with no selection is left as it is. With a single
        /// selected cell both bounds match and the fill loop does not run.
        /// </summary>
        internal void interpolasi_fuel(DataGridView dgv)
        {
            // column
            for (int colIndex = 0; colIndex < dgv.ColumnCount; colIndex++)
            {
                // Sentinel RowCount: despite the name, this ends holding the lowest selected row.
                // colMinValue, starting at −1, ends holding the highest.
                int colMaxValue = dgv.RowCount;
                int colMinValue = -1;
      
                for (int rowIndex = 0; rowIndex < dgv.RowCount; rowIndex++)
                {
                    var selected = dgv.Rows[rowIndex].Cells[colIndex].Selected;
                    if (selected)
                    {
                        var value = rowIndex;

                        if (value <= colMaxValue)
                        {
                            colMaxValue = value;
                        }

                        if (value > colMinValue)
                        {
                            colMinValue = value;
                        }
                    }
                }
                 
                // Both sentinels have moved only if at least one cell in this column is selected.
                if (colMaxValue != dgv.RowCount && colMinValue != -1)
                {
                    Double maxVal_col = Convert.ToDouble(dgv.Rows[colMinValue].Cells[colIndex].Value, CultureInfo.InvariantCulture);
                    Double minVal_col = Convert.ToDouble(dgv.Rows[colMaxValue].Cells[colIndex].Value, CultureInfo.InvariantCulture);

                    Double rentang_col, nilai_increment_col, counter_col;
                    int nilai_integer_col;

                    rentang_col = maxVal_col - minVal_col;
                    // Slope per row between the two end cells. With rows 2 and 6 selected holding
                    // 100 and 120, the step is 20/4 = 5, so rows 3, 4 and 5 get 105, 110 and 115.
                    nilai_increment_col = rentang_col / (colMinValue - colMaxValue);

                    counter_col = 1;
                    Double lastValue_col = Convert.ToDouble(dgv.Rows[colMaxValue].Cells[colIndex].Value, CultureInfo.InvariantCulture);

                    for (int rowIndex = colMaxValue + 1; rowIndex < colMinValue; rowIndex++)
                    {

                        Double nilai_sementara_col = lastValue_col + (counter_col * nilai_increment_col);
                        // The cast truncates toward zero, so 107.8 becomes 107 and −2.5 becomes
                        // −2.
                        nilai_integer_col = (int)(nilai_sementara_col);

                        counter_col++;

                        dgv.Rows[rowIndex].Cells[colIndex].Value = nilai_integer_col.ToString();
                    }
                }
            }

            // row
            for (int rowIndex = 0; rowIndex < dgv.RowCount; rowIndex++)
            {
                int rowMaxValue = dgv.ColumnCount;
                int rowMinValue = -1;

                for (int colIndex = 0; colIndex < dgv.ColumnCount; colIndex++)
                {
                    var selected = dgv.Rows[rowIndex].Cells[colIndex].Selected;
                    if (selected)
                    {
                        var value_row = colIndex;

                        if (value_row <= rowMaxValue)
                        {
                            rowMaxValue = value_row;
                        }

                        if (value_row > rowMinValue)
                        {
                            rowMinValue = value_row;
                        }
                    }
                }

                if (rowMaxValue != dgv.ColumnCount && rowMinValue != -1)
                {
                    Double maxVal_row = Convert.ToDouble(dgv.Rows[rowIndex].Cells[rowMinValue].Value, CultureInfo.InvariantCulture);
                    Double minVal_row = Convert.ToDouble(dgv.Rows[rowIndex].Cells[rowMaxValue].Value, CultureInfo.InvariantCulture);

                    Double rentang_row, nilai_increment_row, counter_row;
                    int nilai_integer_row;

                    rentang_row = maxVal_row - minVal_row;
                    // Same slope rule as the column pass, measured across columns. Columns 10 and
                    // 14 holding 40 and 60 give a step of 5.
                    nilai_increment_row = rentang_row / (rowMinValue - rowMaxValue);

                    counter_row = 1;
                    Double lastValue_row = Convert.ToDouble(dgv.Rows[rowIndex].Cells[rowMaxValue].Value, CultureInfo.InvariantCulture);
                    
                    for (int colIndex = rowMaxValue + 1; colIndex < rowMinValue; colIndex++)
                    {
                        Double nilai_sementara_row = lastValue_row + (counter_row * nilai_increment_row);
                        nilai_integer_row = (int)(nilai_sementara_row);

                        counter_row++;

                        dgv.Rows[rowIndex].Cells[colIndex].Value = nilai_integer_row.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Same two-pass fill as interpolasi_fuel, but over a fixed 21 rows by 31 columns, whatever
        /// the grid's own size. Results are rounded to half steps and written with one decimal.
        /// </summary>
        private void interpolasi_ign(DataGridView dgv)
        {
            // column
            for (int colIndex = 0; colIndex < 31; colIndex++)
            {
                int colMaxValue = 21;
                int colMinValue = -1;
                
                for (int rowIndex = 0; rowIndex < 21; rowIndex++)
                {
                    var selected = dgv.Rows[rowIndex].Cells[colIndex].Selected;
                    if (selected)
                    {
                        var value = rowIndex;

                        if (value <= colMaxValue)
                        {
                            colMaxValue = value;
                        }

                        if (value > colMinValue)
                        {
                            colMinValue = value;
                        }
                    }
                }

                if (colMaxValue != 21 && colMinValue != -1)
                {
                    Double maxVal_col = Convert.ToDouble(dgv.Rows[colMinValue].Cells[colIndex].Value, CultureInfo.InvariantCulture);
                    Double minVal_col = Convert.ToDouble(dgv.Rows[colMaxValue].Cells[colIndex].Value, CultureInfo.InvariantCulture);

                    Double rentang_col, nilai_increment_col, counter_col;

                    rentang_col = maxVal_col - minVal_col;
                    nilai_increment_col = rentang_col / (colMinValue - colMaxValue);

                    counter_col = 1;
                    Double lastValue_col = Convert.ToDouble(dgv.Rows[colMaxValue].Cells[colIndex].Value, CultureInfo.InvariantCulture);

                    for (int rowIndex = colMaxValue + 1; rowIndex < colMinValue; rowIndex++)
                    {
                        Double nilai_sementara_col = lastValue_col + (counter_col * nilai_increment_col);
                        // The column pass rounds to the nearest 0.5 before formatting, as the row
                        // pass does.
                        double values_set_point_col = Math.Round(nilai_sementara_col * 2) / 2;

                        counter_col++;

                        // N1 uses the current culture's separators, so replacing commas makes the
                        // decimal mark a dot in cultures that write 10,5.
                        dgv.Rows[rowIndex].Cells[colIndex].Value = values_set_point_col.ToString("N1").Replace(",", ".");
                    }
                }
            }

            // row
            for (int rowIndex = 0; rowIndex < 21; rowIndex++)
            {
                int rowMaxValue = 31;
                int rowMinValue = -1;
                
                for (int colIndex = 0; colIndex < 31; colIndex++)
                {
                    var selected = dgv.Rows[rowIndex].Cells[colIndex].Selected;
                    if (selected)
                    {
                        var value_row = colIndex;

                        if (value_row <= rowMaxValue)
                        {
                            rowMaxValue = value_row;
                        }

                        if (value_row > rowMinValue)
                        {
                            rowMinValue = value_row;
                        }
                    }
                }

                if (rowMaxValue != 31 && rowMinValue != -1)
                {
                    Double maxVal_row = Convert.ToDouble(dgv.Rows[rowIndex].Cells[rowMinValue].Value, CultureInfo.InvariantCulture);
                    Double minVal_row = Convert.ToDouble(dgv.Rows[rowIndex].Cells[rowMaxValue].Value, CultureInfo.InvariantCulture);
                    
                    Double rentang_row, nilai_increment_row, counter_row;

                    rentang_row = maxVal_row - minVal_row;
                    nilai_increment_row = rentang_row / (rowMinValue - rowMaxValue);

                    counter_row = 1;
                    Double lastValue_row = Convert.ToDouble(dgv.Rows[rowIndex].Cells[rowMaxValue].Value, CultureInfo.InvariantCulture);

                    for (int colIndex = rowMaxValue + 1; colIndex < rowMinValue; colIndex++)
                    {
                        Double nilai_sementara_row = lastValue_row + (counter_row * nilai_increment_row);

                        // Doubling, rounding and halving snaps to 0.5 steps. 10.3 becomes 20.6,
                        // then 21, then 10.5. Math.Round rounds midpoints to even, so 10.25
                        // becomes 20.5, then 20, then 10.0.
                        double values_set_point = Math.Round(nilai_sementara_row * 2) / 2;

                        counter_row++;

                        dgv.Rows[rowIndex].Cells[colIndex].Value = values_set_point.ToString("N1").Replace(",", ".");
                    }
                }
            }
        }

        /// <summary>
        /// One-column fill over rows 0..60 of column 0, with the same truncating slope as
        /// interpolasi_fuel. Each new value is also written to the point at the same index in the
        /// given chart series.
        /// </summary>
        private void interpolasi_fuel_imp(DataGridView dgv, Chart chart, int series)
        {
            int colMaxValue = 61;
            int colMinValue = -1;

            for (int rowIndex = 0; rowIndex < 61; rowIndex++)
            {
                var selected = dgv.Rows[rowIndex].Cells[0].Selected;
                if (selected)
                {
                    var value = rowIndex;

                    if (value <= colMaxValue)
                    {
                        colMaxValue = value;
                    }

                    if (value > colMinValue)
                    {
                        colMinValue = value;
                    }
                }
            }

            if (colMaxValue != 61 && colMinValue != -1)
            {
                Double maxVal_col = Convert.ToDouble(dgv.Rows[colMinValue].Cells[0].Value, CultureInfo.InvariantCulture);
                Double minVal_col = Convert.ToDouble(dgv.Rows[colMaxValue].Cells[0].Value, CultureInfo.InvariantCulture);

                Double rentang_col, nilai_increment_col;
                int nilai_integer_col;

                rentang_col = maxVal_col - minVal_col;
                nilai_increment_col = rentang_col / (colMinValue - colMaxValue);

                var counter_col = 1;
                Double lastValue_col = Convert.ToDouble(dgv.Rows[colMaxValue].Cells[0].Value, CultureInfo.InvariantCulture);

                for (int rowIndex = colMaxValue + 1; rowIndex < colMinValue; rowIndex++)
                {
                    Double nilai_sementara_col = lastValue_col + (counter_col * nilai_increment_col);
                    nilai_integer_col = (int)(nilai_sementara_col);

                    counter_col++;

                    dgv.Rows[rowIndex].Cells[0].Value = nilai_integer_col.ToString();

                    // Assumes the series has a point for every grid row; point N is updated from
                    // row N.
                    chart.Series[series].Points.ElementAt(rowIndex).SetValueY(nilai_integer_col);
                }

                // A single redraw after the loop, skipped entirely when nothing is selected.
                chart.Invalidate();
            }
        }

        /// <summary>
        /// One-column fill over rows 0..30. Values go to the grid and to the chart point as
        /// one-decimal text, without the 0.5 rounding that interpolasi_ign applies.
        /// </summary>
        private void interpolasi_ign_imp(DataGridView dgv, Chart chart, int series)
        {
            int colMaxValue = 31;
            int colMinValue = -1;

            for (int rowIndex = 0; rowIndex < 31; rowIndex++)
            {
                var selected = dgv.Rows[rowIndex].Cells[0].Selected;
                if (selected)
                {
                    var value = rowIndex;

                    if (value <= colMaxValue)
                    {
                        colMaxValue = value;
                    }

                    if (value > colMinValue)
                    {
                        colMinValue = value;
                    }
                }
            }

            if (colMaxValue != 31 && colMinValue != -1)
            {
                Double maxVal_col = Convert.ToDouble(dgv.Rows[colMinValue].Cells[0].Value, CultureInfo.InvariantCulture);
                Double minVal_col = Convert.ToDouble(dgv.Rows[colMaxValue].Cells[0].Value, CultureInfo.InvariantCulture);

                Double rentang_col, nilai_increment_col;
                int nilai_integer_col;

                rentang_col = maxVal_col - minVal_col;
                nilai_increment_col = rentang_col / (colMinValue - colMaxValue);

                var counter_col = 1;
                Double lastValue_col = Convert.ToDouble(dgv.Rows[colMaxValue].Cells[0].Value, CultureInfo.InvariantCulture);

                for (int rowIndex = colMaxValue + 1; rowIndex < colMinValue; rowIndex++)
                {
                    Double nilai_sementara_col = lastValue_col + (counter_col * nilai_increment_col);
                    nilai_integer_col = (int)(nilai_sementara_col);

                    counter_col++;

                    // The grid gets the untruncated value formatted with one decimal, not the
                    // integer computed just above.
                    dgv.Rows[rowIndex].Cells[0].Value = nilai_sementara_col.ToString("N1").Replace(",", ".");

                    chart.Series[series].Points.ElementAt(rowIndex).SetValueY(nilai_sementara_col.ToString("N1").Replace(",", "."));
                }

                chart.Invalidate();
            }
        }

        #endregion

        private void button10_Click(object sender, EventArgs e)
        {
            start();
        }

        private void button11_Click(object sender, EventArgs e)
        {
            stop();
        }
        private void pictureBox4_Click(object sender, EventArgs e)
        {
            cepetin();
        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {
            lambatin();
        }

        /// <summary>
        /// Gives row 0 of tableLayoutPanel13 the full height and collapses rows 1 to 6.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
            tableLayoutPanel13.RowStyles[0] = new RowStyle(SizeType.Percent, 100F);
            tableLayoutPanel13.RowStyles[1] = new RowStyle(SizeType.Percent, 0F);
            tableLayoutPanel13.RowStyles[2] = new RowStyle(SizeType.Percent, 0F);
            tableLayoutPanel13.RowStyles[3] = new RowStyle(SizeType.Percent, 0F);
            tableLayoutPanel13.RowStyles[4] = new RowStyle(SizeType.Percent, 0F);
            tableLayoutPanel13.RowStyles[5] = new RowStyle(SizeType.Percent, 0F);
            tableLayoutPanel13.RowStyles[6] = new RowStyle(SizeType.Percent, 0F);

            if (klik_60)
            {
                // Controls.Add with column 1, row 0 moves tableLayoutPanel16 into that cell of
                // tableLayoutPanel42. It then shows that panel's first row.
                tableLayoutPanel42.Controls.Add(tableLayoutPanel16, 1, 0);
                tabel_live(0);
                #region Posisi Kontrol Tabel

                // Leaves only the fuel table checkbox ticked, matching row 0 shown by
                // tabel_live(0).
                cb_fuel.Checked = true;
                cb_bm.Checked = false;
                cb_inj.Checked = false;
                cb_ign.Checked = false;
                cb_afr.Checked = false;
                cb_map.Checked = false;
                cb_imp_f.Checked = false;
                cb_imp_bm.Checked = false;

                #endregion

                exit_map = 1;
            }
        }

        private void pictureBox7_Click(object sender, EventArgs e)
        {
            // Moves to the next table, held at 5.
            posisi_tabel_live++;

            if (posisi_tabel_live > 5)
                posisi_tabel_live = 5;

            tabel_live(posisi_tabel_live);
        }

        private void pictureBox6_Click(object sender, EventArgs e)
        {
            // Moves to the previous table, held at 0.
            posisi_tabel_live--;

            if (posisi_tabel_live < 0)
                posisi_tabel_live = 0;

            tabel_live(posisi_tabel_live);
        }

        /// <summary>
        /// Exactly the row equal to cek gets the full height and all eight rows are rewritten. A
        /// cek outside 0..7 collapses every row. The arrow handlers never reach rows 6 and 7.
        /// </summary>
        void tabel_live(int cek)
        {
            for (int i = 0; i < 8; i++)
            {
                if (i == cek)
                {
                    tableLayoutPanel16.RowStyles[i] = new RowStyle(SizeType.Percent, 100F);
                }

                else
                {
                    tableLayoutPanel16.RowStyles[i] = new RowStyle(SizeType.Percent, 0F);
                }
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Acts only from state 0, so repeated clicks do nothing once chart 1 is showing.
            if (posisi_chart_live == 0)
            {
                posisi_chart_live = 1;
                chart_live(posisi_chart_live);
            }

        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            // The reverse of the handler above; it acts only from state 1.
            if (posisi_chart_live == 1)
            {
                posisi_chart_live = 0;
                chart_live(posisi_chart_live);
            }
        }

        void chart_live(int cek)
        {
            // 0 shows column 0 of tableLayoutPanel30; any other value shows column 1.
            if (cek == 0)
            {
                tableLayoutPanel30.ColumnStyles[0] = new ColumnStyle(SizeType.Percent, 100F);
                tableLayoutPanel30.ColumnStyles[1] = new ColumnStyle(SizeType.Percent, 0F);
            }

            else
            {
                tableLayoutPanel30.ColumnStyles[1] = new ColumnStyle(SizeType.Percent, 100F);
                tableLayoutPanel30.ColumnStyles[0] = new ColumnStyle(SizeType.Percent, 0F);
            }
        }
    }
}
