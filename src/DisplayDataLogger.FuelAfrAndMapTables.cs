using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO.Ports;
using System.Data;
using System.Linq;
using System.Globalization;
using System.Windows.Forms.DataVisualization.Charting;
using Nevron.Chart.WinForm;
using Nevron.Chart;
using Nevron.Chart.Windows;
using System.Resources;
using System.Reflection;
using Microsoft.Win32;
using System.Media;
using OxyPlot.WindowsForms;
using System.Management;
using System.Threading.Tasks.Dataflow;
using System.Linq.Expressions;

namespace Tortabex
{
    public partial class DisplayDataLogger : Form
    {
        #region Samples

        /// <summary>
        /// Validates edits in dgv_live. Except in a column named "RPM", a value must be a whole
        /// number from −100 to 100 inclusive. The double-click handler detaches this validator
        /// while a cell shows an AFR reading, and CellLeave attaches it again.
        /// </summary>
        private void fuel_live_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // The test is on the column Name, not its header text. Columns made by AddAColumn_live
            // are named after their number, such as "1000".
            String headerText = dgv_live.Columns[e.ColumnIndex].Name;
            if (!headerText.Equals("RPM"))
            {
                // Setting e.Cancel keeps the cell in edit until the user enters an accepted value.
                if (string.IsNullOrEmpty(e.FormattedValue.ToString()))
                {
                    MessageBox.Show("Value cannot be empty.", "Value Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                    return;
                }

                int addressValue;
                // int.TryParse uses the current culture and accepts only whole numbers, so "2.5"
                // is rejected here.
                var isValidAddresValue = int.TryParse(e.FormattedValue.ToString(), out addressValue);

                if (!isValidAddresValue)
                {
                    MessageBox.Show("please enter a valid Value");
                    e.Cancel = true;
                    return;
                }

                // Both limits are inclusive. −100 and 100 pass, while 101 and −101 are rejected.
                if (int.Parse(e.FormattedValue.ToString()) > 100 || int.Parse(e.FormattedValue.ToString()) < -100)
                {
                    MessageBox.Show("Set Value Range (-100 - 100)", "Value Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// The orange fore colour marks a cell as changed. While keluar_afr is set the cell shows
        /// an AFR reading rather than an edit, so it is not marked.
        /// </summary>
        private void dgv_live_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            //ganti warna cell afr, When The cell Value Changed
            if (!keluar_afr)
            {
                dgv_live.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor = Color.Orange;
            }
        }

        private void dgv_live_MouseDown( object sender, MouseEventArgs e )
        {
            // Mono's DataGridView also moves the selection on a right click. The selected cells
            // are selected again once the click is handled, so the context menu acts on them.
            DataGridView dgv = (DataGridView)sender;
            // Only a selection of more than one cell is restored. A right click with a single cell
            // selected may move the selection as usual.
            if (e.Button == MouseButtons.Right && dgv.SelectedCells.Count > 1)
            {
                // The cells are copied out now, because SelectedCells is a live collection and
                // will already hold the moved selection when the delegate runs.
                DataGridViewCell[] seleksi = new DataGridViewCell[dgv.SelectedCells.Count];
                dgv.SelectedCells.CopyTo(seleksi, 0);
                BeginInvoke((MethodInvoker)delegate
                {
                    foreach (DataGridViewCell cell in seleksi)
                    {
                        cell.Selected = true;
                    }
                });
            }
        }

        private void dgv_live_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // These fields record the last clicked cell. CellLeave uses them, not its own event
            // arguments, to find the cell to restore.
            posisi_tps_terahir = e.RowIndex;
            posisi_rpm_terahir = e.ColumnIndex;

            pilih_seleksi("dgv_live");

            // The row index is mapped to the TPS percent shown in the row headers: row 0 → 0, row
            // 1 → 2, rows 2 to 19 → 5 × row − 5, and row 20 → 100. For example, row 8 → 35. Any
            // other index, such as −1 from a header click, is shown unchanged.
            int tps_select = e.RowIndex;
            if (tps_select == 0) { tps_select = 0; }
            else if (tps_select == 1) { tps_select = 2; }
            else if (tps_select == 20) { tps_select = 100; }
            else if (tps_select >= 2 && tps_select <= 19) { tps_select = (tps_select * 5) - 5; }

            text_tps.Text = Convert.ToString(tps_select);

            //Setting Chart
            chart1_fuel2_file.ChartAreas[0].AxisX.LabelStyle.Enabled = false;
            // These chart settings are applied again on every click.
            chart1_fuel2_file.ChartAreas[0].InnerPlotPosition.X = 5;
            chart1_fuel2_file.ChartAreas[0].InnerPlotPosition.Y = 7;
            chart1_fuel2_file.ChartAreas[0].AxisY.Interval = 20;

            // The raw row index is passed here, not the TPS percent shown in text_tps.
            isi_chart_dari_button(e.RowIndex);
        }

        /// <summary>
        /// Undoes the AFR display set up by the double-click. The restore writes to the recorded
        /// position, so posisi_tps_terahir and posisi_rpm_terahir must still point at the
        /// double-clicked cell when this runs.
        /// </summary>
        private void dgv_live_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (keluar_afr)
            {
                dgv_live.Rows[posisi_tps_terahir].Cells[posisi_rpm_terahir].ReadOnly = false;
                // nilai_awal_live is the whole number saved by the double-click, so the cell gets
                // back the value it held before the AFR reading was shown.
                dgv_live.Rows[posisi_tps_terahir].Cells[posisi_rpm_terahir].Value = nilai_awal_live;
                // This += pairs with the single -= in the double-click handler. Clearing
                // keluar_afr right after it keeps a second CellLeave from attaching the validator
                // twice.
                dgv_live.CellValidating += new DataGridViewCellValidatingEventHandler(fuel_live_CellValidating);
                keluar_afr = false;
            }
        }

        /// <summary>
        /// Ctrl+Up and Ctrl+Down step every selected cell by 1. Ctrl+A selects everything except
        /// column 0. Ctrl+C and Ctrl+V copy and paste within this grid only.
        /// </summary>
        private void dgv_live_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Up)
            {
                bool batas_logic = false;
                // A new value outside −100 to 100 stops the loop at that cell. Cells handled
                // before it keep their new value, and the rest stay unchanged. For example, with
                // cells at 99 and 100 selected, Ctrl+Up may raise 99 to 100 before the loop stops
                // at the other cell.
                foreach (DataGridViewCell cell in dgv_live.SelectedCells)
                {
                    // Row header cells (column −1) hold no value to step.
                    if (cell.ColumnIndex != -1)
                    {
                        // Every selected cell must hold text that parses as a number in invariant
                        // format, such as "12" or "-3.5".
                        float nilai_increment = float.Parse(cell.Value.ToString(), CultureInfo.InvariantCulture.NumberFormat);
                        nilai_increment = nilai_increment + 1f;
                        if (nilai_increment < -100 || nilai_increment > 100) { batas_logic = true; break; }

                        if (!batas_logic)
                        {
                            // The "R" format writes the float so that it parses back to the same
                            // value, with "." as the separator. For example, 13 is written as
                            // "13".
                            String str_nilai_increment = nilai_increment.ToString("R", CultureInfo.InvariantCulture);
                            // Invoke from the UI thread runs the delegate at once, so each cell is
                            // written before the next one is read.
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                cell.Value = str_nilai_increment;
                                cell.Style.ForeColor = Color.Orange;
                            }));
                        }
                    }
                }

                // Marking the key as handled stops the grid from also acting on it, for example by
                // moving the current cell on Ctrl+Up or Ctrl+Down.
                e.Handled = true;
                e.SuppressKeyPress = true;
            }

            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Down)
            {
                bool batas_logic = false;
                foreach (DataGridViewCell cell in dgv_live.SelectedCells)
                {
                    if (cell.ColumnIndex != -1)
                    {
                        float nilai_increment = float.Parse(cell.Value.ToString(), CultureInfo.InvariantCulture.NumberFormat);
                        nilai_increment = nilai_increment - 1f;
                        if (nilai_increment < -100 || nilai_increment > 100) { batas_logic = true; break; }

                        if (!batas_logic)
                        {
                            String str_nilai_increment = nilai_increment.ToString("R", CultureInfo.InvariantCulture);
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                cell.Value = str_nilai_increment;
                                cell.Style.ForeColor = Color.Orange;
                            }));
                        }
                    }
                }

                e.Handled = true;
                e.SuppressKeyPress = true;
            }

            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.A)
            {
                // Cells in a hidden column cannot be selected, so hiding column 0 during SelectAll
                // leaves it out of the selection.
                dgv_live.Columns[0].Visible = false;
                dgv_live.SelectAll();
                dgv_live.Columns[0].Visible = true;

                e.Handled = true;
                e.SuppressKeyPress = true;
            }

            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.C)
            {
                // copypaste tags the grid the clipboard came from. A paste goes ahead only when
                // the tag is "LIVE".
                copypaste = "LIVE";

                CopyToClipboard(dgv_live);
                paste_ganti_warna = true;

                e.Handled = true;
                e.SuppressKeyPress = true;
            }

            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.V)
            {
                // Any exception from the paste is swallowed, so a failed paste shows no message.
                // While copypaste is still null, Ctrl+V does nothing. After a successful paste the
                // key is not marked as handled.
                try
                {

                    if (copypaste != null)
                    {
                        if (copypaste.Equals("LIVE"))
                        {
                            PasteClipboardValue(dgv_live);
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

        private void setValueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A click while background_copy is busy is ignored, because RunWorkerAsync throws if
            // the worker is still running.
            if (!background_copy.IsBusy)
            {
                if (dgv_live.SelectedCells.Count != -1)
                {
                    // The string reaches the worker as its DoWork argument.
                    background_copy.RunWorkerAsync("live-set");
                }
            }
        }

        private void addValueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!background_copy.IsBusy)
            {
                if (dgv_live.SelectedCells.Count != -1)
                {
                    background_copy.RunWorkerAsync("live-add");
                }
            }
        }

        /// <summary>
        /// Same as Ctrl+C, except that the tag is set after the copy instead of before it.
        /// </summary>
        private void copyCtrlCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CopyToClipboard(dgv_live);

            copypaste = "LIVE";
            paste_ganti_warna = true;
        }

        /// <summary>
        /// Same as Ctrl+V, including the silent return when copypaste is null and the swallowed
        /// exceptions.
        /// </summary>
        private void pasteCtrlVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                if (copypaste != null)
                {
                    if (copypaste.Equals("LIVE"))
                    {
                        PasteClipboardValue(dgv_live);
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

        /// <summary>
        /// Uses the same column-0 exclusion as Ctrl+A.
        /// </summary>
        private void selectAllCtrlAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dgv_live.Columns[0].Visible = false;
            dgv_live.SelectAll();
            dgv_live.Columns[0].Visible = true;
        }

        /// <summary>
        /// Menu form of Ctrl+Up, with the same rule of stopping at the first value out of range.
        /// </summary>
        private void tambah1CtrlUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool batas_logic = false;
            foreach (DataGridViewCell cell in dgv_live.SelectedCells)
            {
                if (cell.ColumnIndex != -1)
                {
                    float nilai_increment = float.Parse(cell.Value.ToString(), CultureInfo.InvariantCulture.NumberFormat);
                    nilai_increment = nilai_increment + 1f;
                    if (nilai_increment < -100 || nilai_increment > 100) { batas_logic = true; break; }

                    if (!batas_logic)
                    {
                        String str_nilai_increment = nilai_increment.ToString("R", CultureInfo.InvariantCulture);
                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            cell.Value = str_nilai_increment;
                            cell.Style.ForeColor = Color.Orange;
                        }));
                    }
                }
            }
        }

        /// <summary>
        /// Menu form of Ctrl+Down, with the same rule of stopping at the first value out of range.
        /// </summary>
        private void kurang1CtrlDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool batas_logic = false;
            foreach (DataGridViewCell cell in dgv_live.SelectedCells)
            {
                if (cell.ColumnIndex != -1)
                {
                    float nilai_decrement = float.Parse(cell.Value.ToString(), CultureInfo.InvariantCulture.NumberFormat);
                    nilai_decrement = nilai_decrement - 1f;
                    if (nilai_decrement < -100 || nilai_decrement > 100) { batas_logic = true; break; }

                    if (!batas_logic)
                    {
                        String str_nilai_decrement = nilai_decrement.ToString("R", CultureInfo.InvariantCulture);
                        this.Invoke(new MethodInvoker(delegate ()
                        {
                            cell.Value = str_nilai_decrement;
                            cell.Style.ForeColor = Color.Orange;
                        }));
                    }
                }
            }
        }

        #endregion

        #region Samples  Auto definisi

        /// <summary>
        /// Shows the AFR reading from the same position in dgv_live_afr in place of the dgv_live
        /// value until the cell is left. dgv_live_afr must have at least as many rows and columns
        /// as dgv_live.
        /// </summary>
        private void dgv_live_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex != -1)
            {
                double nAFR = 0;
                if (string.IsNullOrEmpty(dgv_live_afr.Rows[e.RowIndex].Cells[e.ColumnIndex].Value as string))
                    nAFR = 0;
                else
                    nAFR = Convert.ToDouble(dgv_live_afr.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString(), CultureInfo.InvariantCulture);

                // The current value must convert to a whole number, such as "12". It is kept so
                // that CellLeave can write it back.
                nilai_awal_live = Convert.ToInt32(dgv_live.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                posisi_tps_terahir = e.RowIndex;
                posisi_rpm_terahir = e.ColumnIndex;
                // keluar_afr makes CellEndEdit skip the orange mark and makes CellLeave restore
                // the saved value.
                keluar_afr = true;

                // The cell is made read-only so the AFR text cannot be edited. The validator is
                // removed because text such as "0.0", the value dgv_live_afr starts with, fails
                // the whole-number check and would keep the cell from being left.
                dgv_live.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly = true;
                dgv_live.CellValidating -= new DataGridViewCellValidatingEventHandler(fuel_live_CellValidating);
                dgv_live.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dgv_live_afr.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            }
        }

        #endregion

        #region Samples Live DGV
        private void AddARow_live(int i)
        {
            DataGridViewRow row = new DataGridViewRow();
            // The row header shows the percent. For example, 35 becomes "35%".
            string new_text = i.ToString() + "%";
            row.HeaderCell.Value = new_text;
            row.Height = 19;
            dgv_live.Rows.Add(row);
        }
        private void AddAColumn_live(int i)
        {
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            // The column Name is its number, such as "1250", and the validator's "RPM" test
            // compares against this name.
            col.Name = i.ToString();
            col.Width = 35;
            // Sorting is turned off so the row order keeps matching the TPS mapping used in
            // CellClick.
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            DataGridViewCell cell1 = new DataGridViewTextBoxCell();
            cell1.Style.Font = new Font("Arial", 8, FontStyle.Bold);
            col.CellTemplate = cell1;
            dgv_live.Columns.Add(col);
        }
        #endregion

        #region Samples Setting DGV Live AFR
        /// <summary>
        /// Builds the read-only AFR grid with the same layout as dgv_live. Columns are named from
        /// 1000 upward in steps of 250. Rows are labelled 0 %, 2 %, then 5 % to 90 % in steps of 5,
        /// and finally 100 %. Handlers are attached on every call, so this should run only once.
        /// </summary>
        private void Dgv_live_afr(int rows, int columns)
        {
            dgv_live_afr.AllowUserToAddRows = false;
            dgv_live_afr.AllowUserToDeleteRows = false;

            dgv_live_afr.AllowUserToResizeRows = false;
            dgv_live_afr.EnableHeadersVisualStyles = false;
            dgv_live_afr.AllowUserToResizeColumns = false;
            dgv_live_afr.SelectionMode = DataGridViewSelectionMode.CellSelect;

            dgv_live_afr.EditMode = DataGridViewEditMode.EditOnKeystroke;
            dgv_live_afr.ShowEditingIcon = false;
            dgv_live_afr.ReadOnly = true;

            dgv_live_afr.DefaultCellStyle.SelectionBackColor = SystemColors.ActiveBorder;
            dgv_live_afr.Dock = DockStyle.Fill;
            dgv_live_afr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            dgv_live_afr.Name = "dgv_live_afr";

            dgv_live_afr.RowHeadersWidth = 43;
            dgv_live_afr.RowHeadersDefaultCellStyle.Padding = new Padding(3);

            dgv_live_afr.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv_live_afr.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;

            // Column k is named 1000 + 250 × k, so 61 columns end at "16000".
            int i = 1000;
            int g;

            for (g = 0; g < columns; g++)
            {
                AddAColumn_live_afr(i);
                i = i + 250;
            }

            // Row g from 2 to 19 gets the label 5 × (g − 1), from 5 at g = 2 to 90 at g = 19. Only
            // g from 0 to 20 adds a row, and the fill loop below indexes rows up to rows − 1, so
            // rows must be 21 or less.
            int j = 5;
            for (g = 0; g < rows; g++)
            {
                if (g == 0)
                {
                    AddARow_live_afr(0);
                }
                else if (g == 1)
                {
                    AddARow_live_afr(2);
                }
                else if (g >= 2 && g < 20)
                {
                    AddARow_live_afr(j);
                    j = j + 5;
                }
                else if (g == 20)
                {
                    AddARow_live_afr(100);
                }
            }

            dgv_live_afr.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("Verdana", 6.00F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dgv_live_afr.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv_live_afr.ColumnHeadersDefaultCellStyle.BackColor = Color.Turquoise;

            dgv_live_afr.RowHeadersDefaultCellStyle.Font = new System.Drawing.Font("Verdana", 6.00F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dgv_live_afr.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv_live_afr.RowHeadersDefaultCellStyle.BackColor = Color.Turquoise;

            // On every mouse move the cursor over this grid is set back to the default arrow.
            dgv_live_afr.MouseMove += new MouseEventHandler(dgv_live_afr_MouseMove);
            dgv_live_afr.CellClick += new DataGridViewCellEventHandler(dgv_live_afr_CellClick);

            //Mengaktifkan Scroll Listener
            addScrollListener_dgv_live_afr_H(dgv_live_afr);
            // Both listeners are reached through reflection. If a scroll bar is not found, its
            // call returns false, the result is ignored, and only SelectionChanged keeps the other
            // grids in step.
            addScrollListener_dgv_live_afr_V(dgv_live_afr);

            form1.DoubleBuffered(dgv_live_afr, true);

            for (i = 0; i < columns; i++)
            {
                for (j = 0; j < rows; j++)
                {
                    // Cells start as the string "0.0". The double-click handler on dgv_live reads
                    // them back with the invariant culture.
                    dgv_live_afr.Rows[j].Cells[i].Value = "0.0";
                }
            }
        }
        /// <summary>
        /// Attaches s_Scroll_afr to the grid's horizontal scroll bar, which is read through the
        /// non-public HorizontalScrollBar property. Returns true only when the bar was found.
        /// </summary>
        private bool addScrollListener_dgv_live_afr_H(DataGridView dgv)
        {
            bool success = false;

            Type tDgv = dgv.GetType();

            PropertyInfo pi = tDgv.GetProperty("HorizontalScrollBar", BindingFlags.NonPublic | BindingFlags.Instance);
            ScrollBar hScrollbar = null;
            if (pi != null)
                hScrollbar = pi.GetValue(dgv, null) as ScrollBar;

            if (hScrollbar != null)
            {
                hScrollbar.Scroll += new ScrollEventHandler(s_Scroll_afr);
                success = true;
            }

            return success;
        }
        /// <summary>
        /// Same as the horizontal listener, but for the non-public VerticalScrollBar property.
        /// </summary>
        private bool addScrollListener_dgv_live_afr_V(DataGridView dgv)
        {
            bool success = false;

            Type tDgv = dgv.GetType();

            PropertyInfo pi = tDgv.GetProperty("VerticalScrollBar", BindingFlags.NonPublic | BindingFlags.Instance);
            ScrollBar vScrollbar = null;
            if (pi != null)
                vScrollbar = pi.GetValue(dgv, null) as ScrollBar;

            if (vScrollbar != null)
            {
                vScrollbar.Scroll += new ScrollEventHandler(s_Scroll_afr);
                success = true;
            }

            return success;
        }
        private void s_Scroll_afr(object sender, ScrollEventArgs e)
        {
            // Only EndScroll starts the sync, so the other grids update once when a scroll ends
            // rather than on every step.
            if (e.Type == ScrollEventType.EndScroll)
            {
                scroll_dgv_live_afr();
            }
        }
        private void dgv_live_afr_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            pilih_seleksi("dgv_live_afr");
        }
        private void dgv_live_afr_SelectionChanged(object sender, EventArgs e)
        {
            // Any exception from the selection or scroll sync is swallowed, and the other grids
            // stay as they were.
            try
            {
                ganti_seleksi(dgv_live_afr);
                scroll_dgv_live_afr();
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Copies this grid's visible region to the other five grids. dgv_live_ig goes through
        /// GetVisibleCellsDGVIGN1 instead of GetVisibleCellsDGV.
        /// </summary>
        private void scroll_dgv_live_afr()
        {
            GetVisibleCellsDGV(dgv_live_afr, dgv_live);
            GetVisibleCellsDGV(dgv_live_afr, dgv_live_bm);
            GetVisibleCellsDGV(dgv_live_afr, dgv_live_it);
            GetVisibleCellsDGVIGN1(dgv_live_afr, dgv_live_ig);
            GetVisibleCellsDGV(dgv_live_afr, dgv_live_map);
        }
        private void dgv_live_afr_MouseMove(object sender, MouseEventArgs e)
        {
            dgv_live_afr.Cursor = Cursors.Default;
        }
        private void AddARow_live_afr(int i)
        {
            DataGridViewRow row = new DataGridViewRow();
            string new_text = i.ToString() + "%";
            row.HeaderCell.Value = new_text;
            row.Height = 19;
            dgv_live_afr.Rows.Add(row);
        }
        private void AddAColumn_live_afr(int i)
        {
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.Name = i.ToString();
            col.Width = 35;
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            DataGridViewCell cell1 = new DataGridViewTextBoxCell();
            cell1.Style.Font = new Font("Arial", 8, FontStyle.Bold);
            col.CellTemplate = cell1;
            dgv_live_afr.Columns.Add(col);
        }
        #endregion

        #region Samples Setting DGV Live MAP
        /// <summary>
        /// Sets up the MAP grid in the same way as Dgv_live_afr, with cells starting at "0",
        /// CornflowerBlue headers and a CellPainting handler. The same limit of at most 21 rows
        /// applies.
        /// </summary>
        private void Dgv_live_map(int rows, int columns)
        {
            dgv_live_map.AllowUserToAddRows = false;
            dgv_live_map.AllowUserToDeleteRows = false;

            dgv_live_map.AllowUserToResizeRows = false;
            dgv_live_map.EnableHeadersVisualStyles = false;
            dgv_live_map.AllowUserToResizeColumns = false;
            dgv_live_map.SelectionMode = DataGridViewSelectionMode.CellSelect;

            dgv_live_map.EditMode = DataGridViewEditMode.EditOnKeystroke;
            dgv_live_map.ShowEditingIcon = false;
            dgv_live_map.ReadOnly = true;

            dgv_live_map.DefaultCellStyle.SelectionBackColor = SystemColors.ActiveBorder;
            dgv_live_map.Dock = DockStyle.Fill;
            dgv_live_map.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            dgv_live_map.Name = "dgv_live_map";

            dgv_live_map.RowHeadersWidth = 43;
            dgv_live_map.RowHeadersDefaultCellStyle.Padding = new Padding(3);

            dgv_live_map.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv_live_map.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;

            // Column k is named 1000 + 250 × k, the same names as in dgv_live and dgv_live_afr.
            int i = 1000;
            int g;

            for (g = 0; g < columns; g++)
            {
                AddAColumn_live_map(i);
                i = i + 250;
            }

            int j = 5;
            for (g = 0; g < rows; g++)
            {
                if (g == 0)
                {
                    AddARow_live_map(0);
                }
                else if (g == 1)
                {
                    AddARow_live_map(2);
                }
                else if (g >= 2 && g < 20)
                {
                    AddARow_live_map(j);
                    j = j + 5;
                }
                else if (g == 20)
                {
                    AddARow_live_map(100);
                }
            }

            dgv_live_map.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("Verdana", 6.00F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dgv_live_map.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv_live_map.ColumnHeadersDefaultCellStyle.BackColor = Color.CornflowerBlue;

            dgv_live_map.RowHeadersDefaultCellStyle.Font = new System.Drawing.Font("Verdana", 6.00F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dgv_live_map.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv_live_map.RowHeadersDefaultCellStyle.BackColor = Color.CornflowerBlue;

            dgv_live_map.CellClick += new DataGridViewCellEventHandler(dgv_live_map_CellClick);
            dgv_live_map.CellPainting += new DataGridViewCellPaintingEventHandler(this.Daywisegrid_CellPainting);
            dgv_live_map.MouseMove += new MouseEventHandler(dgv_live_map_MouseMove);

            //Mengaktifkan Scroll Listener
            addScrollListener_dgv_live_map_H(dgv_live_map);
            addScrollListener_dgv_live_map_V(dgv_live_map);

            form1.DoubleBuffered(dgv_live_map, true);

            for (i = 0; i < columns; i++)
            {
                for (j = 0; j < rows; j++)
                {
                    // Cells start as the string "0", unlike the "0.0" of dgv_live_afr.
                    dgv_live_map.Rows[j].Cells[i].Value = "0";
                }
            }
        }
        /// <summary>
        /// Attaches s_Scroll_map to the non-public horizontal scroll bar. Returns true only when
        /// the bar was found.
        /// </summary>
        private bool addScrollListener_dgv_live_map_H(DataGridView dgv)
        {
            bool success = false;

            Type tDgv = dgv.GetType();

            PropertyInfo pi = tDgv.GetProperty("HorizontalScrollBar", BindingFlags.NonPublic | BindingFlags.Instance);
            ScrollBar hScrollbar = null;
            if (pi != null)
                hScrollbar = pi.GetValue(dgv, null) as ScrollBar;

            if (hScrollbar != null)
            {
                hScrollbar.Scroll += new ScrollEventHandler(s_Scroll_map);
                success = true;
            }

            return success;
        }
        /// <summary>
        /// Same as the horizontal listener, but for the vertical scroll bar.
        /// </summary>
        private bool addScrollListener_dgv_live_map_V(DataGridView dgv)
        {
            bool success = false;

            Type tDgv = dgv.GetType();

            PropertyInfo pi = tDgv.GetProperty("VerticalScrollBar", BindingFlags.NonPublic | BindingFlags.Instance);
            ScrollBar vScrollbar = null;
            if (pi != null)
                vScrollbar = pi.GetValue(dgv, null) as ScrollBar;

            if (vScrollbar != null)
            {
                vScrollbar.Scroll += new ScrollEventHandler(s_Scroll_map);
                success = true;
            }

            return success;
        }
        private void s_Scroll_map(object sender, ScrollEventArgs e)
        {
            // As with the AFR grid, the sync runs once when the scroll ends.
            if (e.Type == ScrollEventType.EndScroll)
            {
                scroll_dgv_live_map();
            }
        }
        private void dgv_live_map_SelectionChanged(object sender, EventArgs e)
        {
            // Exceptions from the sync are swallowed here as well.
            try
            {
                ganti_seleksi(dgv_live_map);
                scroll_dgv_live_map();
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Copies this grid's visible region to the five other grids, including dgv_live_afr but
        /// not itself.
        /// </summary>
        private void scroll_dgv_live_map()
        {
            GetVisibleCellsDGV(dgv_live_map, dgv_live);
            GetVisibleCellsDGV(dgv_live_map, dgv_live_bm);
            GetVisibleCellsDGV(dgv_live_map, dgv_live_it);
            GetVisibleCellsDGVIGN1(dgv_live_map, dgv_live_ig);
            GetVisibleCellsDGV(dgv_live_map, dgv_live_afr);
        }
        private void dgv_live_map_MouseMove(object sender, MouseEventArgs e)
        {
            dgv_live_map.Cursor = Cursors.Default;
        }
        private void AddARow_live_map(int i)
        {
            DataGridViewRow row = new DataGridViewRow();
            string new_text = i.ToString() + "%";
            row.HeaderCell.Value = new_text;
            row.Height = 19;
            dgv_live_map.Rows.Add(row);
        }
        private void AddAColumn_live_map(int i)
        {
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.Name = i.ToString();
            col.Width = 35;
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            DataGridViewCell cell1 = new DataGridViewTextBoxCell();
            cell1.Style.Font = new Font("Arial", 8, FontStyle.Bold);
            col.CellTemplate = cell1;
            dgv_live_map.Columns.Add(col);
        }
        #endregion
    }
}
