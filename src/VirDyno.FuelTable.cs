/*
 * Runs the live fuel-correction grid dgv_live and its read-only base-map twin dgv_live_bm, which
 * share cell coordinates: one row headed "100%", with columns named by RPM from 1000 upward in
 * steps of 250. Edits, key shortcuts, context-menu actions and the background_copy worker change
 * selected dgv_live cells, turn them orange and, except for paste, keep them within -100..100.
 * Selection and scroll position are mirrored from dgv_live_bm onto dgv_live. Clicking a row header
 * plots that row from both grids against RPM, plus a series of the base value corrected by the
 * percentage. The copypaste tag and the paste_ganti_warna flag tie a copy to the next paste.
 */
using System.Data;
using System.Windows.Forms.DataVisualization.Charting;
using Timer = System.Windows.Forms.Timer;
using MoreLinq;
using System.ComponentModel;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Collections.Generic;
using System.IO.Ports;
using System.CodeDom.Compiler;
using Microsoft.CSharp;
using System.CodeDom;
using System.Runtime;
using System.Security.Cryptography;
using System.Threading;
using System.Drawing.Drawing2D;
using Nevron.Chart;
using Nevron.Chart.WinForm;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.Remoting.Contexts;
using static Tortabex.Form1;


namespace Tortabex
{
    public partial class VirDyno : Form
    {
        #region --edit on dgv_live

        /// <summary>
        /// Runs each time the grid shows its editing control. The KeyPress handler is removed
        /// before it is added, so the reused TextBox never holds two subscriptions and each key is
        /// checked only once.
        /// </summary>
        private void fuel_live_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            //kalau telah di pasang, tiap angka event keypress pada dataGridView telah di pasang,
            //hapus pemasangan terhadap event keypress terlebih dahulu
            e.Control.KeyPress -= new KeyPressEventHandler(fuel_live_KeyPress);

            if (dgv_live.CurrentCell.ColumnIndex != -1)
            {
                TextBox tb = e.Control as TextBox;
                // Four characters are enough for the widest accepted entry, "-100".
                tb.MaxLength = 4;
                if (tb != null)
                {
                    //pasang eventHandler untuk textBox KeyPress untuk pengecekan input per karakter
                    tb.KeyPress += new KeyPressEventHandler(fuel_live_KeyPress);
                }
            }
        }

        /// <summary>
        /// Validates the committed text of each cell except the RPM column. Setting e.Cancel keeps
        /// the user in the cell until the value is fixed. For example, "abc" and "101" are
        /// rejected, while "-100" and "0" pass.
        /// </summary>
        private void fuel_live_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            string headerText = dgv_live.Columns[e.ColumnIndex].Name;

            // Skip validation for the RPM column.
            if (!headerText.Equals("RPM"))
            {
                // Confirm that the cell is not empty.
                if (string.IsNullOrEmpty(e.FormattedValue.ToString()))
                {
                    MessageBox.Show("Value cannot be empty.", "Value Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                    return;
                }

                //pemeriksaan valid value
                int i;
                // This accepts only whole numbers, so "12.5" is rejected even though the
                // Ctrl+Up/Down paths can write float text.
                bool success = int.TryParse(e.FormattedValue.ToString(), out i);
                if (!success)
                {
                    MessageBox.Show("please enter a valid Value");
                    e.Cancel = true;
                    return;
                }
                if (int.Parse(e.FormattedValue.ToString()) > 100 || int.Parse(e.FormattedValue.ToString()) < -100)
                {
                    MessageBox.Show("Set Value Range (-100 - 100)", "Value Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Orange marks a cell whose value the user has changed. Every edit path in this file uses
        /// the same color.
        /// </summary>
        private void dgv_live_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            //ubah warna text jika edit
            dgv_live.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor = Color.Orange;
        }

        #endregion


        #region mouse click dgv_live
        private void dgv_live_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Clicking dgv_live makes it the grid whose SelectionChanged handler is attached (see
        /// pilih_seleksi).
        /// </summary>
        private void dgv_live_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            pilih_seleksi("dgv_live");
            return;
        }
        #endregion



        private void dgv_live_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// These are keyboard shortcuts on dgv_live. Each handled combination sets
        /// SuppressKeyPress, so the key does not also start a cell edit.
        /// </summary>
        private void dgv_live_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Up adds 1 to each selected cell. Values are parsed with the invariant culture,
            // so a cell holding "12.5" becomes "13.5".
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Up)
            {
                bool Out_of_range = false;
                foreach (DataGridViewCell cell in dgv_live.SelectedCells)
                {
                    // A ColumnIndex of -1 means a header cell, which holds no map value and is
                    // skipped.
                    if (cell.ColumnIndex == -1) continue;
                    float nilai = float.Parse(cell.Value.ToString(), NumberFormatInfo.InvariantInfo);
                    nilai++;

                    // The loop stops at the first cell whose new value would leave -100..100.
                    // Cells already processed keep their new values and the rest stay unchanged.
                    // For example, a selection holding 99 and 100 may end as 100 and 100.
                    if (nilai > 100 || nilai < -100)
                    {
                        Out_of_range = true;
                        break;
                    }
                    if (Out_of_range) continue;
                    // The "R" round-trip format writes back the exact float text with a dot as
                    // decimal separator, so the next invariant parse reads the same number.
                    string nilai1 = nilai.ToString("R", NumberFormatInfo.InvariantInfo);
                    // The handler already runs on the UI thread, so Invoke runs this write at
                    // once, before the loop continues.
                    this.Invoke((MethodInvoker)(() =>
                    {
                        cell.Value = nilai1;
                        cell.Style.ForeColor = Color.Orange;
                    }));
                }
                e.Handled = true;
                e.SuppressKeyPress = true;
            }

            // Ctrl+Down mirrors Ctrl+Up: it subtracts 1 and stops at the first value that would go
            // below -100.
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Down)
            {
                bool Out_of_range = false;
                foreach (DataGridViewCell cell in dgv_live.SelectedCells)
                {
                    if (cell.ColumnIndex == -1) continue;
                    float nilai = float.Parse(cell.Value.ToString(), NumberFormatInfo.InvariantInfo);
                    nilai--;

                    if (nilai > 100 || nilai < -100)
                    {
                        Out_of_range = true;
                        break;
                    }
                    if (Out_of_range) continue;
                    string nilai1 = nilai.ToString("R", NumberFormatInfo.InvariantInfo);
                    this.Invoke((MethodInvoker)(() =>
                    {
                        cell.Value = nilai1;
                        cell.Style.ForeColor = Color.Orange;
                    }));
                }
                e.Handled = true;
                e.SuppressKeyPress = true;
            }

            // Ctrl+A takes the selection while column 0 is hidden, then shows the column again.
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.A)
            {
                dgv_live.Columns[0].Visible = false;
                dgv_live.SelectAll();
                dgv_live.Columns[0].Visible = true;
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            // Ctrl+C copies the selected cells. Tagging the copy "LIVE" lets only this grid accept
            // the paste, and paste_ganti_warna makes the next paste color its cells orange.
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.C)
            {
                copypaste = "LIVE";
                CopyToClipboard(dgv_live);
                paste_ganti_warna = true;
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            // Ctrl+V pastes only clipboard data tagged as coming from this grid. If nothing was
            // copied (copypaste is null), nothing happens. Exceptions thrown during the paste are
            // swallowed.
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.V)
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
                            MessageBox.Show("Cannot Paste Value from different MAP", "Paste",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            e.Handled = true;
                            e.SuppressKeyPress = true;
                        }
                    }
                }
                catch (Exception ex) { }
            }
        }

        #region-- Klik kanan mouse

        /// <summary>
        /// Starts background_copy in "live-set" mode only while it is idle, so two dialogs cannot
        /// run at once.
        /// </summary>
        private void setValueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!background_copy.IsBusy && dgv_live.SelectedCells.Count != -1)
            {
                background_copy.RunWorkerAsync("live-set");
            }
        }

        /// <summary>
        /// Starts background_copy in "live-add" mode only while it is idle.
        /// </summary>
        private void addValueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!background_copy.IsBusy && dgv_live.SelectedCells.Count != -1)
            {
                background_copy.RunWorkerAsync("live-add");
            }
        }

        /// <summary>
        /// This does the same as Ctrl+C, for the context menu.
        /// </summary>
        private void copyCtrlCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CopyToClipboard(dgv_live);

            copypaste = "LIVE";
            paste_ganti_warna = true;
        }

        /// <summary>
        /// This does the same as Ctrl+V, for the context menu, including the check on the source
        /// tag.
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
                        MessageBox.Show("Cannot Paste Value from different MAP", "Paste",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// This does the same as Ctrl+A, for the context menu.
        /// </summary>
        private void selectAllCtrlAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dgv_live.Columns[0].Visible = false;
            dgv_live.SelectAll();
            dgv_live.Columns[0].Visible = true;
        }

        /// <summary>
        /// This does the same as Ctrl+Up, for the context menu: it adds 1 per selected cell and
        /// stops at the first result above 100.
        /// </summary>
        private void tambah1CtrlUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool Out_of_range = false;
            foreach (DataGridViewCell cell in dgv_live.SelectedCells)
            {
                if (cell.ColumnIndex == -1) continue;
                float nilai = float.Parse(cell.Value.ToString(), NumberFormatInfo.InvariantInfo);
                nilai++;

                if (nilai > 100 || nilai < -100)
                {
                    Out_of_range = true;
                    break;
                }
                if (Out_of_range) continue;
                string nilai1 = nilai.ToString("R", NumberFormatInfo.InvariantInfo);
                this.Invoke((MethodInvoker)(() =>
                {
                    cell.Value = nilai1;
                    cell.Style.ForeColor = Color.Orange;
                }));
            }
        }

        /// <summary>
        /// This does the same as Ctrl+Down, for the context menu: it subtracts 1 per selected cell
        /// and stops at the first result below -100.
        /// </summary>
        private void kurang1CtrlDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool Out_of_range = false;
            foreach (DataGridViewCell cell in dgv_live.SelectedCells)
            {
                if (cell.ColumnIndex == -1) continue;
                float nilai = float.Parse(cell.Value.ToString(), NumberFormatInfo.InvariantInfo);
                nilai--;

                if (nilai > 100 || nilai < -100)
                {
                    Out_of_range = true;
                    break;
                }
                if (Out_of_range) continue;
                string nilai1 = nilai.ToString("R", NumberFormatInfo.InvariantInfo);
                this.Invoke((MethodInvoker)(() =>
                {
                    cell.Value = nilai1;
                    cell.Style.ForeColor = Color.Orange;
                }));
            }
        }
        #endregion-- Klik kanan mouse

        private void dgv_live_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        #region--Membuat dan mengatur dgv_live
        /// <summary>
        /// Adds one dgv_live row whose header shows the given number as a percentage, for example
        /// 100 becomes "100%". The height is fixed at 19 pixels.
        /// </summary>
        private void AddARow_live(int i)
        {
            DataGridViewRow row = new DataGridViewRow();
            string s = i.ToString() + "%";
            row.HeaderCell.Value = s;
            row.Height = 19;
            dgv_live.Rows.Add(row);
        }

        /// <summary>
        /// Adds one dgv_live column named by the given number, which is the RPM breakpoint. It is
        /// 35 pixels wide, cannot be sorted, and shows bold Arial 8 text.
        /// </summary>
        private void AddAColumn_live(int i)
        {
            DataGridViewColumn column = new DataGridViewTextBoxColumn();
            column.Name = i.ToString();
            column.Width = 35;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;

            DataGridViewCell cell1 = new DataGridViewTextBoxCell();
            cell1.Style.Font = new Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            column.CellTemplate = cell1;
            dgv_live.Columns.Add(column);
        }

        /// <summary>
        /// Builds dgv_live_bm as a fixed, read-only grid. It has the given number of columns, named
        /// 1000, 1250, 1500 and so on by RPM, and one row headed "100%". It then hooks painting,
        /// clicks and scroll-bar events so the grid can drive dgv_live.
        /// </summary>
        private void base_map_live(int rows, int columns)
        {
            dgv_live_bm.AllowUserToAddRows = false;
            dgv_live_bm.AllowUserToDeleteRows = false;
            dgv_live_bm.AllowUserToResizeRows = false;
            dgv_live_bm.EnableHeadersVisualStyles = false;
            dgv_live_bm.AllowUserToResizeColumns = false;
            dgv_live_bm.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dgv_live_bm.EditMode = DataGridViewEditMode.EditOnKeystroke;
            dgv_live_bm.ShowEditingIcon = false;
            // The base map is read-only, so its values are only viewed, selected and used for
            // scrolling.
            dgv_live_bm.ReadOnly = true;
            // "N2" shows numeric cell values with two decimals.
            dgv_live_bm.DefaultCellStyle.Format = "N2";
            dgv_live_bm.DefaultCellStyle.SelectionBackColor = SystemColors.ActiveBorder;

            dgv_live_bm.Name = "dgv_live_bm";
            dgv_live_bm.Dock = DockStyle.Fill;
            dgv_live_bm.Margin = new Padding(0, 0, 0, 0);
            dgv_live_bm.RowHeadersWidth = 43;
            dgv_live_bm.RowHeadersDefaultCellStyle.Padding = new Padding(3);
            dgv_live_bm.ColumnHeadersHeightSizeMode =
                DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv_live_bm.RowHeadersWidthSizeMode =
                DataGridViewRowHeadersWidthSizeMode.DisableResizing;

            // Column names step by 250 from 1000, so the k-th column is 1000 + 250·k RPM. With 61
            // columns the last one is 16000.
            int j = 1000;
            for (int i = 0; i < columns; i++)
            {
                AddAColumn_live_bm(j);
                j = j + 250;
            }
            AddARow_live_bm(100);//add 1 row

            dgv_live_bm.ColumnHeadersDefaultCellStyle.Font =
               new Font("Verdana", 6, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dgv_live_bm.ColumnHeadersDefaultCellStyle.Alignment =
                DataGridViewContentAlignment.MiddleCenter;
            dgv_live_bm.ColumnHeadersDefaultCellStyle.BackColor = Color.Aqua;

            dgv_live_bm.RowHeadersDefaultCellStyle.Font =
              new Font("Verdana", 6, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dgv_live_bm.RowHeadersDefaultCellStyle.Alignment =
                DataGridViewContentAlignment.MiddleCenter;
            dgv_live_bm.RowHeadersDefaultCellStyle.BackColor = Color.Aqua;

            // These handlers are added by code, so calling this method twice would attach each of
            // them twice.
            dgv_live_bm.MouseMove += new MouseEventHandler(dgv_live_bm_MouseMove);
            dgv_live_bm.CellPainting += new DataGridViewCellPaintingEventHandler(Daywisegrid_CellPainting);
            dgv_live_bm.CellClick += new DataGridViewCellEventHandler(dgv_live_bm_CellClick);
            // DataGridView keeps its scroll bars private, so they are reached by reflection to
            // learn when the user finishes dragging them.
            addScrollListener_dgv_live_bm_H(dgv_live_bm);
            addScrollListener_dgv_live_bm_V(dgv_live_bm);
            DoubleBuffered(dgv_live_bm, true);
        }

        /// <summary>
        /// Hooks s_Scroll_base to the grid's non-public horizontal scroll bar. It returns true only
        /// if the property exists and holds a ScrollBar, and false otherwise, with nothing
        /// attached.
        /// </summary>
        bool addScrollListener_dgv_live_bm_H(DataGridView dgv)
        {
            bool result = false;

            Type dgvType = dgv.GetType();
            PropertyInfo pi = dgvType.GetProperty("HorizontalScrollBar", BindingFlags.Instance | BindingFlags.NonPublic);
            ScrollBar horizontalScrollBar = null;
            if (pi != null)
            {
                horizontalScrollBar = pi.GetValue(dgv, null) as ScrollBar;
            }
            if (horizontalScrollBar != null)
            {
                horizontalScrollBar.Scroll += new ScrollEventHandler(s_Scroll_base);
                result = true;
            }

            return result;
        }
        /// <summary>
        /// This is the vertical version of the method above, and it returns the same way.
        /// </summary>
        bool addScrollListener_dgv_live_bm_V(DataGridView dgv)
        {
            bool result = false;

            Type dgvType = dgv.GetType();
            PropertyInfo pi = dgvType.GetProperty("VerticalScrollBar", BindingFlags.Instance | BindingFlags.NonPublic);
            ScrollBar verticalScrollBar = null;
            if (pi != null)
            {
                verticalScrollBar = pi.GetValue(dgv, null) as ScrollBar;
            }
            if (verticalScrollBar != null)
            {
                verticalScrollBar.Scroll += new ScrollEventHandler(s_Scroll_base);
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Syncs only on EndScroll, so dgv_live follows once when a scroll gesture ends, not on
        /// every intermediate step.
        /// </summary>
        private void s_Scroll_base(object sender, ScrollEventArgs e)
        {
            if (e.Type == ScrollEventType.EndScroll)
            {
                scroll_dgv_live_bm();
            }
        }

        /// <summary>
        /// Clicking dgv_live_bm makes it the grid whose SelectionChanged drives the mirroring.
        /// </summary>
        private void dgv_live_bm_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            pilih_seleksi("dgv_live_bm");
        }

        /// <summary>
        /// Copies dgv_live_bm's selection onto both grids, then brings dgv_live to the same scroll
        /// position. Exceptions from either step are swallowed.
        /// </summary>
        private void dgv_live_bm_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                ganti_seleksi(dgv_live_bm);
                scroll_dgv_live_bm();
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Base map first, live grid second: dgv_live_bm is the source and dgv_live the target.
        /// </summary>
        private void scroll_dgv_live_bm()
        {
            GetVisibleCellsDGV(dgv_live_bm, dgv_live);
        }

        /// <summary>
        /// Resets the cursor to the default arrow on every mouse move over the base map.
        /// </summary>
        private void dgv_live_bm_MouseMove(object sender, MouseEventArgs e)
        {
            dgv_live_bm.Cursor = Cursors.Default;
        }


        /// <summary>
        /// This is the same as AddARow_live, but it adds the row to dgv_live_bm.
        /// </summary>
        private void AddARow_live_bm(int i)
        {
            DataGridViewRow row = new DataGridViewRow();
            string s = i.ToString() + "%";
            row.HeaderCell.Value = s;
            row.Height = 19;
            dgv_live_bm.Rows.Add(row);
        }

        /// <summary>
        /// This is the same as AddAColumn_live, but it adds the column to dgv_live_bm, keeping the
        /// two grids' columns alike.
        /// </summary>
        private void AddAColumn_live_bm(int i)
        {
            DataGridViewColumn column = new DataGridViewTextBoxColumn();
            column.Name = i.ToString();
            column.Width = 35;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;

            DataGridViewCell cell1 = new DataGridViewTextBoxCell();
            cell1.Style.Font = new Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            column.CellTemplate = cell1;
            dgv_live_bm.Columns.Add(column);
        }
        #endregion

        #region--btn_CellClick_fuel2_file
        /// <summary>
        /// Reacts only to row-header clicks (column -1, row 0 or more) and charts the clicked row.
        /// </summary>
        private void btn_CellClick_fuel2_file(object sender,
            DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == -1 && e.RowIndex >= 0)
            {
                isi_chart_dari_button(e.RowIndex);
            }
        }
        /// <summary>
        /// This does the same as the handler above, for the base-map chart's grid.
        /// </summary>
        private void btn_CellClick_bm1_file(object sender,
            DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == -1 && e.RowIndex >= 0)
            {
                isi_chart_dari_button(e.RowIndex);
            }
        }
        #endregion

        #region-- isi_chart_dari_button --
        /// <summary>
        /// Plots row posisi of both grids against RPM from 1000 to 16000 in steps of 250, which
        /// gives 61 points. The live row goes in chart1_fuel2_file, and the base-map row plus the
        /// corrected series 21 go in chart1_bm1_file. The selected row's series and series 21 are
        /// then the only ones left visible.
        /// </summary>
        private void isi_chart_dari_button(int posisi)
        {
            foreach (var series in chart1_fuel2_file.Series)
            {
                series.Points.Clear();
            }
            foreach (var series in chart1_bm1_file.Series)
            {
                series.Points.Clear();
            }
            // Both charts are cleared first, so each click shows only the newly chosen row.
            for (int rpm = 1000; rpm <= 16000; rpm += 250)
            {
                // Maps RPM to a column index: (6·rpm)/1500 − 4 equals (rpm − 1000)/250. For
                // example, 1000 gives 0, 1250 gives 1 and 16000 gives 60.
                int baris = (6 * rpm) / 1500 - 4;
                double bm = 0;
                // If the base value fails to parse, bm stays 0 and the point is plotted at 0.
                double.TryParse(dgv_live_bm.Rows[posisi].Cells[baris].Value.ToString(),
                    NumberStyles.Any, CultureInfo.InvariantCulture, out bm);
                // The live value must be an integer string here, or int.Parse throws.
                int live = int.Parse(dgv_live.Rows[posisi].Cells[baris].Value.ToString());
                chart1_bm1_file.Series[posisi].Points.AddXY(rpm, bm);
                chart1_fuel2_file.Series[posisi].Points.AddXY(rpm, live);
                // Applies the live percentage to the base value. For example, bm = 10 and live =
                // 20 give 10 + 10·20/100 = 12, and live = −50 gives 5.
                double a = bm + ((bm * live) / 100);
                chart1_bm1_file.Series[21].Points.AddXY(rpm,
                    a.ToString("N2").Replace(",", "."));
            }
            // For rows 0 to 20 both selection fields take the row number. For any other row they
            // keep their earlier values.
            switch (posisi)
            {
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
                default:
                    break;
            }
            // Series 0 to 20 hold one series per row. All of them are hidden so that only the
            // chosen row stays visible.
            for (int i = 0; i < 21; i++)
            {
                chart1_fuel2_file.Series[i].Enabled = false;
                chart1_bm1_file.Series[i].Enabled = false;
            }
            chart1_fuel2_file.Series[pilih1_fuel2_file].Enabled = true;
            chart1_bm1_file.Series[pilih1_bm1_file].Enabled = true;
            chart1_bm1_file.Series[21].Enabled = true;
        }
        #endregion

        #region--Mengontrol background_copy
        //background_copy
        private void background_set_fuel_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on background_copy's worker thread. Every change to a grid cell is therefore
            // marshalled to the UI thread with Invoke.
            BackgroundWorker worker = sender as BackgroundWorker;

            // The mode string comes from the context-menu handlers: "live-set" or "live-add".
            string mode = (string)e.Argument;
            if (mode != null)
            {
                //set value on live 
                if (mode.Equals("live-set"))
                {
                    // The validator returns an empty string for accepted input and an error
                    // message otherwise. It accepts only whole numbers from -100 to 100.
                    InputBoxValidation validation = delegate (string val)
                    {
                        if (val == "")
                            return "Value cannot be empty.";
                        int i;
                        bool success = int.TryParse(val, out i);
                        if (success)
                        {
                            if (int.Parse(val) <= 100 && int.Parse(val) >= -100)
                            {
                                return "";
                            }
                            return "Set Value Range (-100 - 100)";
                        }
                        return "Set Value Range (-100 - 100)";
                    };

                    // The prefilled text shows the range, but it does not parse as an integer.
                    string value = "(-100 - 100)";
                    if (InputBox.Show("Set Value", "Value (-100 - 100):",
                            ref value, validation) == DialogResult.OK)
                    {
                        // backgroundWorker1 is started only if it is idle. After the cells are
                        // written, it is cancelled and alert is closed.
                        if (!backgroundWorker1.IsBusy)
                        {
                            backgroundWorker1.RunWorkerAsync();
                        }
                        // Set mode writes the entered text unchanged into every selected
                        // non-header cell and marks it orange.
                        foreach (DataGridViewCell cell in dgv_live.SelectedCells)
                        {
                            if (cell.ColumnIndex != -1)
                            {
                                this.Invoke((MethodInvoker)(() =>
                                {
                                    cell.Value = value;
                                    cell.Style.ForeColor = Color.Orange;
                                }));
                            }
                        }
                        if (alert != null)
                        {
                            backgroundWorker1.CancelAsync();
                            alertbox = false;
                            this.Invoke((MethodInvoker)(() =>
                            {
                                alert.Close();
                            }));
                        }
                    }
                    return;
                }
                //Add value on live 
                if (mode.Equals("live-add"))
                {
                    // The add validator accepts whole numbers from -200 to 200. Each resulting
                    // cell is then clamped to -100..100.
                    InputBoxValidation validation = delegate (string val)
                    {
                        if (val == "")
                            return "Value cannot be empty.";
                        int i;
                        bool success = int.TryParse(val, out i);
                        if (success)
                        {
                            if (int.Parse(val) <= 200 && int.Parse(val) >= -200)
                            {
                                return "";
                            }
                            return "Add Value Range (-100 - 100)";
                        }
                        return "Add Value Range (-100 - 100)";
                    };

                    // The prefilled text shows the range, but it does not parse as an integer.
                    string value1 = "(-100 - 100)";
                    if (InputBox.Show("Add Value", "Value (-100 - 100):",
                            ref value1, validation) == DialogResult.OK)
                    {
                        if (!backgroundWorker1.IsBusy)
                        {
                            backgroundWorker1.RunWorkerAsync();
                        }
                        // Each selected non-header cell gets the entered amount added to its
                        // value.
                        foreach (DataGridViewCell cell in dgv_live.SelectedCells)
                        {
                            if (cell.ColumnIndex != -1)
                            {
                                int value;
                                // If the cell text is not an integer, value stays 0, so the cell
                                // ends up holding just the added amount.
                                int.TryParse(cell.Value.ToString(), out value);
                                value = value + int.Parse(value1);
                                // Clamps the sum to -100..100. For example, 90 + 30 = 120 is
                                // stored as 100, -80 + (-50) = -130 is stored as -100, and 40 + 30
                                // is stored as 70.
                                if (value > 100)
                                {
                                    this.Invoke((MethodInvoker)(() =>
                                    {
                                        cell.Value = 100;
                                    }));
                                }
                                else if (value < -100)
                                {
                                    this.Invoke((MethodInvoker)(() =>
                                    {
                                        cell.Value = -100;
                                    }));
                                }
                                else if (value >= -100 && value <= 100)
                                {
                                    this.Invoke((MethodInvoker)(() =>
                                    {
                                        cell.Value = value;
                                    }));
                                }
                                // The cell is colored orange whichever branch set it, including
                                // clamped values.
                                this.Invoke((MethodInvoker)(() => cell.Style.ForeColor = Color.Orange));
                            }
                        }
                        // After the writes, the progress worker is cancelled and alert is closed
                        // on the UI thread.
                        if (alert != null)
                        {
                            backgroundWorker1.CancelAsync();
                            alertbox = false;
                            this.Invoke((MethodInvoker)(() =>
                            {
                                alert.Close();
                            }));
                        }
                    }
                    return;
                }
            }
        }
        #endregion
        #region --Untuk baris dan kolom jika di klik --
        /// <summary>
        /// Paints row headers itself. Cells that are not row headers, and column headers, keep the
        /// default painting.
        /// </summary>
        private void Daywisegrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        { //For Row and Columns Header
            // Only row-header cells of real rows (column -1, row not -1) are drawn here.
            if (e.ColumnIndex == -1 && e.RowIndex != -1)
            {
                e.PaintBackground(e.ClipBounds, false);
                PointF p = e.CellBounds.Location;
                p.X = p.X + 5;
                p.Y = p.Y + 5;

                // The icon is drawn at x = 30 in grid coordinates and at the cell's top, 15×10
                // pixels. The header text is drawn 5 pixels in from the cell's top-left corner.
                e.Graphics.DrawImage(Properties.Resources.implisit_button, 30,
                    e.CellBounds.Y, 15, 10);

                e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font,
                    Brushes.Black, p);
                // Handled stops the grid from painting the header again over this drawing.
                e.Handled = true;
            }
        }
        #endregion

        /// <summary>
        /// Makes the named grid the only one with a SelectionChanged handler, so the mirroring runs
        /// one way and the two grids do not trigger each other.
        /// </summary>
        private void pilih_seleksi(string alamat)
        {
            switch (alamat)
            {
                case "dgv_live":
                    // Removing both handlers before adding one keeps at most a single
                    // subscription, however many times the user clicks.
                    dgv_live.SelectionChanged -= new EventHandler(dgv_live_SelectionChanged);
                    dgv_live_bm.SelectionChanged -= new EventHandler(dgv_live_bm_SelectionChanged);
                    dgv_live.SelectionChanged += new EventHandler(dgv_live_SelectionChanged);
                    break;


                case "dgv_live_bm":
                    dgv_live.SelectionChanged -= new EventHandler(dgv_live_SelectionChanged);
                    dgv_live_bm.SelectionChanged -= new EventHandler(dgv_live_bm_SelectionChanged);
                    dgv_live_bm.SelectionChanged += new EventHandler(dgv_live_bm_SelectionChanged);
                    break;
            }
        }

        /// <summary>
        /// Copies dgv's scroll position onto dgv1. The check skips the copy when dgv1 has no
        /// displayed row, since its FirstDisplayedScrollingRowIndex is then -1.
        /// </summary>
        public void GetVisibleCellsDGV(DataGridView dgv, DataGridView dgv1)
        {
            if (dgv1.FirstDisplayedScrollingRowIndex >= 0)
            {
                // This copies the first visible row and the horizontal pixel offset, so both grids
                // show the same part of the map. (Mono leaves FirstDisplayedCell null, so the row
                // is read from FirstDisplayedScrollingRowIndex.)
                dgv1.FirstDisplayedScrollingRowIndex = dgv.FirstDisplayedScrollingRowIndex;
                dgv1.HorizontalScrollingOffset = dgv.HorizontalScrollingOffset;
                // Mono only stores that offset: its grid scrolls when its scroll bar raises Scroll.
                // (The bar's Maximum is laid out when the grid is drawn, 100 until then.)
                if (Type.GetType("Mono.Runtime") != null)
                {
                    ScrollBar bar = (ScrollBar)typeof(DataGridView).GetProperty("HorizontalScrollBar", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dgv1, null);
                    // ScrollBar.Value throws if it is set above Maximum, so the offset is capped
                    // there.
                    bar.Value = Math.Min(dgv.HorizontalScrollingOffset, bar.Maximum);
                    // Calls the non-public OnScroll method by reflection so the bar raises its
                    // Scroll event with the new position.
                    typeof(ScrollBar).GetMethod("OnScroll", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(bar, new object[] { new ScrollEventArgs(ScrollEventType.ThumbPosition, bar.Value) });
                }
            }
        }

        #region--pilih ganti seleksi dgv_live---
        /// <summary>
        /// Copies the selected state of every cell of Dgv onto the same coordinates in both
        /// dgv_live and dgv_live_bm. Both grids must have at least as many rows and columns as Dgv,
        /// or the indexing throws.
        /// </summary>
        private void ganti_seleksi(DataGridView Dgv)
        {
            // The source grid's own size bounds the loops; both grids have the same one row of 61
            // columns.
            for (int i = 0; i < Dgv.ColumnCount; i++)
            {
                for (int j = 0; j < Dgv.RowCount; j++)
                {
                    if (Dgv.Rows[j].Cells[i].Selected == true)
                    {
                        dgv_live.Rows[j].Cells[i].Selected = true;
                        dgv_live_bm.Rows[j].Cells[i].Selected = true;
                    }
                    else
                    {
                        dgv_live.Rows[j].Cells[i].Selected = false;
                        dgv_live_bm.Rows[j].Cells[i].Selected = false;
                    }
                }
            }
        }

        #endregion

        #region-- Copy / paste Goes here --

        #region--untuk operasi ctrl C--
        /// <summary>
        /// GetClipboardContent returns null when there is nothing to copy. In that case the
        /// clipboard is left as it was.
        /// </summary>
        public void CopyToClipboard(DataGridView dgv_all)
        {
            //copy all selected cell
            DataObject dataObj = dgv_all.GetClipboardContent();
            if (dataObj != null)
                Clipboard.SetDataObject(dataObj);
        }
        #endregion

        #region--untuk operasi ctrl V--
        /// <summary>
        /// Writes the clipboard text into dgv_all, starting at the cell chosen by
        /// display_data_logger.GetStartCell. It goes right along each clipboard row and down one
        /// grid row per clipboard row.
        /// </summary>
        private void PasteClipboardValue(DataGridView dgv_all)
        {
            // With no selection there is no start cell, so the paste stops here.
            if (dgv_all.SelectedCells.Count == 0)
            {
                MessageBox.Show("Please select a cell", "Paste",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // cbValue maps each clipboard row number to its column numbers and cell texts.
            DataGridViewCell startCell = display_data_logger.GetStartCell(dgv_all);
            Dictionary<int, Dictionary<int, string>> cbValue =
                display_data_logger.ClipBoardValues(Clipboard.GetText());

            if (!Clipboard.GetDataObject().GetDataPresent(DataFormats.Text))
            {
                MessageBox.Show("Please copy some cell", "Paste",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Rows and columns move forward one step per clipboard entry, counting from the start
            // cell.
            int rowIndex = startCell.RowIndex;
            foreach (int r in cbValue.Keys)
            {
                int colIndex = startCell.ColumnIndex;

                foreach (int c in cbValue[r].Keys)
                {
                    // Values that would fall past the grid's right or bottom edge are dropped,
                    // while the counters still advance. For example, three values pasted at column
                    // 59 of a 61-column grid fill columns 59 and 60, and the third is dropped.
                    // Pasted text is stored unchanged, without the -100..100 check.
                    if (colIndex <= dgv_all.Columns.Count - 1 && rowIndex <= dgv_all.Rows.Count - 1)
                    {
                        //ubah warna text jika paste
                        DataGridViewCell cell = dgv_all[colIndex, rowIndex];
                        cell.Value = cbValue[r][c];
                        if (paste_ganti_warna)
                        {
                            cell.Style.ForeColor = Color.Orange;
                        }
                    }
                    colIndex++;
                }
                rowIndex++;
            }
            // The flag is cleared here, so only the first paste after a copy turns its cells
            // orange.
            paste_ganti_warna = false;
        }
        #endregion
        #endregion
    }
}
