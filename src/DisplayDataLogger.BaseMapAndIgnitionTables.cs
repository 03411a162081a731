/*
 * Sets up two DataGridView tables on the form: a read-only base map grid and an editable ignition
 * grid. Each gets up to 21 rows headed 0%, 2%, 5% through 90% and 100%, and columns named by
 * numbers counting up from 1000. Both grids reach their non-public scroll bars through reflection,
 * so that when a scroll ends or the selection changes, a helper hands the grid to the visible-cell
 * routines of the other live grids. Clicking a base map cell fills text_tps and the chart for that
 * row. The ignition grid filters keys, validates ranges, nudges values in half steps, and only
 * pastes what was copied under its own tag in the shared copypaste field.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;

namespace Tortabex
{
    public partial class DisplayDataLogger : Form
    {
        /// <summary>
        /// Configures dgv_live_bm and wires its events; rows and columns are added here, so calling
        /// it twice on the same grid would append a second set.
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
            dgv_live_bm.ReadOnly = true;
            // Cells show two decimals; the grid is read-only, so values only arrive from code.
            dgv_live_bm.DefaultCellStyle.Format = "N2";
            dgv_live_bm.DefaultCellStyle.SelectionBackColor = SystemColors.ActiveBorder;
            dgv_live_bm.Name = "dgv_live_bm";
            dgv_live_bm.Dock = DockStyle.Fill;

            dgv_live_bm.Margin = new Padding(0, 0, 0, 0);

            dgv_live_bm.RowHeadersWidth = 43;
            dgv_live_bm.RowHeadersDefaultCellStyle.Padding = new Padding(3); //rowheaders yg kemungkinan lebih panjang
            dgv_live_bm.ColumnHeadersHeightSizeMode =
                DataGridViewColumnHeadersHeightSizeMode.DisableResizing; //header persis diatas rows header
            dgv_live_bm.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;

            // Column names run 1000, 1250, 1500 and so on in steps of 250, so the fourth column is
            // named 1750.
            int cols = 1000;
            for (int k = 0; k < columns; k++)
            {
               AddAColumn_live_bm(cols);

               cols += 250;
            }

            // Row headers follow the index: 0 gives 0%, 1 gives 2%, 2 to 19 give 5% to 90% in
            // steps of 5 (index 19 is 5 + 17 × 5 = 90), and 20 gives 100%. No branch matches an
            // index above 20, so a rows value over 21 still yields 21 rows.
            int row = 5;
            for (int i = 0; i < rows; i++)
            {
                if (i == 0) 
                {
                    AddARow_live_bm(0);
                }
                else if (i == 1)
                {
                    AddARow_live_bm(2);
                }
                else if (i >= 2 && i < 20)
                {
                    AddARow_live_bm(row);
                    row += 5;
                }

                else if (i == 20)
                {
                    AddARow_live_bm(100);
                }
            }

            dgv_live_bm.ColumnHeadersDefaultCellStyle.Font = new Font("Verdana", 6, FontStyle.Bold, GraphicsUnit.Point,0);
            dgv_live_bm.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv_live_bm.ColumnHeadersDefaultCellStyle.BackColor = Color.Aqua;

            dgv_live_bm.RowHeadersDefaultCellStyle.Font = new Font("Verdana", 6, FontStyle.Bold, GraphicsUnit.Point,0);
            dgv_live_bm.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv_live_bm.RowHeadersDefaultCellStyle.BackColor = Color.Aqua;

            dgv_live_bm.MouseMove += dgv_live_bm_MouseMove;
            // Click handlers run in the order they are added, so dgv_live_bm_CellClick, which
            // charts only the clicked row, runs before btn_CellClick_bm1_file opens the base map
            // editor on all 21 rows.
            dgv_live_bm.CellClick += dgv_live_bm_CellClick;
            dgv_live_bm.CellClick += new DataGridViewCellEventHandler(btn_CellClick_bm1_file);
            dgv_live_bm.CellPainting += Daywisegrid_CellPainting;

            // Both scroll bars share s_Scroll_base, so dragging either one triggers the same sync.
            addScrollListener_dgv_live_bm_H(dgv_live_bm);
            addScrollListener_dgv_live_bm_V(dgv_live_bm);

            form1.DoubleBuffered(dgv_live_bm, true);

        }
        /// <summary>
        /// Reads the grid's non-public HorizontalScrollBar property by reflection, because
        /// DataGridView does not expose its scroll bars publicly. Returns true only when a
        /// ScrollBar was found and the handler attached; if the property is missing or is not a
        /// ScrollBar, nothing is attached and false is returned.
        /// </summary>
        private Boolean addScrollListener_dgv_live_bm_H(DataGridView dgv)
        {
            Boolean r = false;
            Type dgvType = dgv.GetType();
            PropertyInfo pi = dgvType.GetProperty("HorizontalScrollBar",
                BindingFlags.Instance | BindingFlags.NonPublic);
            ScrollBar s = null;
            if (pi != null)
            {
                s = pi.GetValue(dgv, null) as ScrollBar;
            }

            if (s != null)
            {
                s.Scroll += new ScrollEventHandler(s_Scroll_base);
                r = true;
            }

            return r;
        }

        /// <summary>
        /// Same as the horizontal version, but for the non-public VerticalScrollBar property.
        /// </summary>
        private Boolean addScrollListener_dgv_live_bm_V(DataGridView dgv)
        {
            Boolean r = false;
            Type dgvType = dgv.GetType();
            PropertyInfo pi = dgvType.GetProperty("VerticalScrollBar",
                BindingFlags.Instance | BindingFlags.NonPublic);
            ScrollBar s = null;
            if (pi != null)
            {
                s = pi.GetValue(dgv, null) as ScrollBar;
            }

            if (s != null)
            {
                s.Scroll += new ScrollEventHandler(s_Scroll_base);
                r = true;
            }

            return r;
        }



        /// <summary>
        /// Acts only on EndScroll, so the other grids are updated once when the user releases the
        /// scroll bar instead of on every scroll step.
        /// </summary>
        void s_Scroll_base(object sender, ScrollEventArgs e)
        {
            if (e.Type == ScrollEventType.EndScroll)
            {
                scroll_dgv_live_bm();
            }
        }

        /// <summary>
        /// Converts the clicked row index back into the percent shown in its row header and puts it
        /// in text_tps. For example, index 1 gives 2, index 20 gives 100, and index 7 gives 7 × 5 −
        /// 5 = 30. An index outside 0 to 20 passes through unchanged.
        /// </summary>
        private void dgv_live_bm_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            pilih_seleksi("dgv_live_bm");

            int nilai_tps = e.RowIndex;
            if (nilai_tps == 0)
            {
               // Row 0 already maps to 0, so this branch only exists to stop the later formula
               // from being applied.
               nilai_tps = 0;
            }
            else if (nilai_tps == 1)
            {
                nilai_tps = 2;
            }
            else if (nilai_tps == 20) nilai_tps = 100;
            else if (nilai_tps >= 2 && nilai_tps <= 19) nilai_tps = (nilai_tps * 5) - 5;

            text_tps.Text = Convert.ToString(nilai_tps);

            // X-axis labels are switched off before the chart is filled for the clicked row. The
            // plot area offset and a Y interval of 2 are set after filling.
            chart1_bm1_file.ChartAreas[0].AxisX.LabelStyle.Enabled = false;
            isi_chart_dari_button(e.RowIndex);
            chart1_bm1_file.ChartAreas[0].InnerPlotPosition.X = 5;
            chart1_bm1_file.ChartAreas[0].InnerPlotPosition.Y = 7;
            
            chart1_bm1_file.ChartAreas[0].AxisY.Interval = 2;
        }
        

        /// <summary>
        /// Refreshes the selection state and the linked grids whenever the selection moves; any
        /// exception from either call is swallowed so the selection change itself never fails.
        /// </summary>
        private void dgv_live_bm_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                ganti_seleksi(dgv_live_bm);
                scroll_dgv_live_bm();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Passes the base map grid as the first argument for each of the other live grids. The
        /// ignition grid goes through GetVisibleCellsDGVIGN1 rather than GetVisibleCellsDGV.
        /// </summary>
        private void scroll_dgv_live_bm()
        {
          
                GetVisibleCellsDGV(dgv_live_bm, dgv_live);
                GetVisibleCellsDGV(dgv_live_bm, dgv_live_it);
                GetVisibleCellsDGVIGN1(dgv_live_bm, dgv_live_ig);
                GetVisibleCellsDGV(dgv_live_bm, dgv_live_map);

                GetVisibleCellsDGV(dgv_live_bm, dgv_live_afr);
            
        }

        /// <summary>
        /// Resets the cursor on every mouse move, so no other cursor stays shown over this grid.
        /// </summary>
        private void dgv_live_bm_MouseMove(object sender, MouseEventArgs e)
        {
            dgv_live_bm.Cursor = Cursors.Default;
        }

    

        /// <summary>
        /// The header is built as text such as "25%"; the existing note explains why an integer is
        /// not stored directly. Every row is a fixed 19 pixels high.
        /// </summary>
        private void AddARow_live_bm(int i)
        {
            DataGridViewRow row = new DataGridViewRow();
            String row_header = i +
                                "%"; //harus diconvert karena kalau value integer nanti system nyangka akan merubah huruf ke integer juga
            row.HeaderCell.Value = row_header;
            row.Height = 19;
            dgv_live_bm.Rows.Add(row);
        }

        /// <summary>
        /// Each column is named by its numeric value, is 35 pixels wide, cannot be sorted, and uses
        /// a bold Arial 8 cell template.
        /// </summary>
        private void AddAColumn_live_bm(int i)
        {
            DataGridViewTextBoxColumn text_column = new DataGridViewTextBoxColumn();
            text_column.Name = i.ToString();

          
                text_column.Width = 35;
          

            text_column.SortMode = DataGridViewColumnSortMode.NotSortable; //'to disable sorting
            DataGridViewCell cell = new DataGridViewTextBoxCell();

         
                cell.Style.Font = new Font("Arial", 8, FontStyle.Bold);
            
            text_column.CellTemplate = cell; //apply new cell type to column
            dgv_live_bm.Columns.Add(text_column);

        }



        /// <summary>
        /// Configures dgv_live_ig. Unlike the base map, it is not read-only and has no N2 format,
        /// so cells can be typed into and keep whatever text the handlers write.
        /// </summary>
        private void ignition_live(int rows, int columns)
        {
            dgv_live_ig.AllowUserToAddRows = false;
            dgv_live_ig.AllowUserToDeleteRows = false;
            dgv_live_ig.AllowUserToResizeRows = false;
            dgv_live_ig.EnableHeadersVisualStyles = false;
            dgv_live_ig.AllowUserToResizeColumns = false;
            dgv_live_ig.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dgv_live_ig.EditMode = DataGridViewEditMode.EditOnKeystroke;
            dgv_live_ig.ShowEditingIcon = false;
            dgv_live_ig.DefaultCellStyle.SelectionBackColor = SystemColors.ActiveBorder;
            dgv_live_ig.Dock = DockStyle.Fill;

            dgv_live_ig.Margin = new Padding(0, 0, 0, 0);


            // The control's Name is set to "ignition_live", not to the field name.
            dgv_live_ig.Name = "ignition_live";


            dgv_live_ig.RowHeadersWidth = 45;
            dgv_live_ig.RowHeadersDefaultCellStyle.Padding = new Padding(3); //rowheaders yg kemungkinan lebih panjang
            dgv_live_ig.ColumnHeadersHeightSizeMode =
                DataGridViewColumnHeadersHeightSizeMode.DisableResizing; //header persis diatas rows header
            dgv_live_ig.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;

            // Columns step by 500 here instead of 250, so they are named 1000, 1500, 2000 and so
            // on. Each ignition column therefore lines up with every second base map column name.
            int cols = 1000;
            for (int k = 0; k < columns; k++)
            {
                {
                    AddAColumn_ign_live(cols);
                    cols += 500;
                }
            }

            // Same row scheme as the base map: 0%, 2%, 5% to 90%, then 100%, with at most 21 rows.
            int row = 5;
            for (int i = 0; i < rows; i++)
            {
                if (i == 0)
                {
                    AddARow_ign_live(0);
                }
                else if (i == 1)
                {
                    AddARow_ign_live(2);
                }
                else if (i >= 2 && i < 20)
                {
                    AddARow_ign_live(row);
                    row += 5;
                }

                else if (i == 20)
                {
                    AddARow_ign_live(100);
                }
            }

            dgv_live_ig.ColumnHeadersDefaultCellStyle.Font = new Font("Verdana", 6, FontStyle.Bold, GraphicsUnit.Point,0);
            dgv_live_ig.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv_live_ig.ColumnHeadersDefaultCellStyle.BackColor = Color.Violet;

            dgv_live_ig.RowHeadersDefaultCellStyle.Font = new Font("Verdana", 6, FontStyle.Bold, GraphicsUnit.Point,0);
            dgv_live_ig.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv_live_ig.RowHeadersDefaultCellStyle.BackColor = Color.Violet;
            // These handlers together form the edit pipeline. Keys are filtered while typing, the
            // value is range-checked on validation, reformatted on end-edit, and the change is
            // flagged on value change.
            dgv_live_ig.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(ignition_live_EditingControlShowing);
            dgv_live_ig.KeyPress += new KeyPressEventHandler(ignition_live_KeyPress);
            dgv_live_ig.CellValidating += new DataGridViewCellValidatingEventHandler(ignition_live_CellValidating);
            dgv_live_ig.KeyDown += new KeyEventHandler(ignition_live_KeyDown);
            // contextMenuStrip2 supplies the menu versions of set, add, copy, paste, select-all
            // and the ±0.5 step handlers further down.
            dgv_live_ig.ContextMenuStrip = contextMenuStrip2;
            dgv_live_ig.CellEndEdit += new DataGridViewCellEventHandler(ignition_live_CellEndEdit);
            dgv_live_ig.CellValueChanged += new DataGridViewCellEventHandler(ignition_live_CellValueChanged);
            // As with the base map, the selection handler is subscribed before
            // btn_CellClick_ign2_file, so it runs first on each click.
            dgv_live_ig.CellClick += dgv_live_ig_CellClick;
            dgv_live_ig.CellClick += new DataGridViewCellEventHandler(btn_CellClick_ign2_file);
            dgv_live_ig.CellPainting += Daywisegrid_CellPainting;
            dgv_live_ig.MouseDown += dgv_live_MouseDown;

            dgv_live_ig.MouseMove += new MouseEventHandler(dgv_live_ig_MouseMove);
            dgv_live_ig.CellLeave += dgv_live_ig_CellLeave;
            dgv_live_ig.CellFormatting += dgv_live_ig_CellFormatting;
            addScrollListener_dgv_live_ig_H(dgv_live_ig);
            addScrollListener_dgv_live_ig_V(dgv_live_ig);


            form1.DoubleBuffered(dgv_live_ig, true);
        }

        /// <summary>
        /// Reflection lookup of the non-public HorizontalScrollBar property, attaching
        /// s_Scroll_ign. Returns false if no ScrollBar was found.
        /// </summary>
        private Boolean addScrollListener_dgv_live_ig_H(DataGridView dgv)
        {
            Boolean r = false;
            Type dgvType = dgv.GetType();
            PropertyInfo pi = dgvType.GetProperty("HorizontalScrollBar",
                BindingFlags.Instance | BindingFlags.NonPublic);
            ScrollBar s = null;
            if (pi != null)
            {
                s = pi.GetValue(dgv, null) as ScrollBar;
            }

            if (s != null)
            {
                s.Scroll += new ScrollEventHandler(s_Scroll_ign);
                r = true;
            }

            return r;
        }

        /// <summary>
        /// Vertical counterpart, also attaching s_Scroll_ign.
        /// </summary>
        private Boolean addScrollListener_dgv_live_ig_V(DataGridView dgv)
        {
            Boolean r = false;
            Type dgvType = dgv.GetType();
            PropertyInfo pi = dgvType.GetProperty("VerticalScrollBar",
                BindingFlags.Instance | BindingFlags.NonPublic);
            ScrollBar s = null;
            if (pi != null)
            {
                s = pi.GetValue(dgv, null) as ScrollBar;
            }

            if (s != null)
            {
                s.Scroll += new ScrollEventHandler(s_Scroll_ign);
                r = true;
            }

            return r;
        }

        /// <summary>
        /// Syncs the other grids only when a scroll ends, not on each intermediate scroll event.
        /// </summary>
        void s_Scroll_ign(object sender, ScrollEventArgs e)
        {
            if (e.Type == ScrollEventType.EndScroll)
            {
                scroll_dgv_live_ig();
            }
        }

        /// <summary>
        /// Refreshes the ignition selection and then the linked grids; exceptions from either step
        /// are swallowed.
        /// </summary>
        private void dgv_live_ig_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                ganti_seleksi_ign(dgv_live_ig);

                scroll_dgv_live_ig();
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Passes the ignition grid to GetVisibleCellsDGVIGN once for each of the five other live
        /// grids.
        /// </summary>
        private void scroll_dgv_live_ig()
        {

            GetVisibleCellsDGVIGN(dgv_live_ig, dgv_live);
            GetVisibleCellsDGVIGN(dgv_live_ig, dgv_live_bm); 
            GetVisibleCellsDGVIGN(dgv_live_ig, dgv_live_it);
            GetVisibleCellsDGVIGN(dgv_live_ig, dgv_live_afr);
            GetVisibleCellsDGVIGN(dgv_live_ig, dgv_live_map);
        }

       
        private void dgv_live_ig_MouseMove(object sender, MouseEventArgs e)
        {
            dgv_live_ig.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Builds each cell's tooltip from dgv_live_afr at the same row and twice the column index;
        /// for example, ignition column 3 reads AFR column 6. Header cells (index −1) are skipped.
        /// dgv_live_afr must have that row and column with a non-null value, or this formatting
        /// call throws.
        /// </summary>
        private void dgv_live_ig_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex != -1 && e.RowIndex != -1)
            {
                String value = dgv_live_afr.Rows[e.RowIndex].Cells[e.ColumnIndex * 2].Value.ToString();
                dgv_live_ig.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = "AFR : " + value;
            }
        }




        private void AddARow_ign_live(int i)
        {
            DataGridViewRow row = new DataGridViewRow();
            String row_header = i +
                                "%"; //harus diconvert karena kalau value integer nanti system nyangka akan merubah huruf ke integer juga
            row.HeaderCell.Value = row_header;
            row.Height = 19;
            dgv_live_ig.Rows.Add(row);
        }

        private void AddAColumn_ign_live(int i)
        {
            DataGridViewTextBoxColumn text_column = new DataGridViewTextBoxColumn();
            text_column.Name = i.ToString();
           
                text_column.Width = 55;
           

            text_column.SortMode = DataGridViewColumnSortMode.NotSortable; //'to disable sorting
            DataGridViewCell cell = new DataGridViewTextBoxCell();

           
                cell.Style.Font = new Font("Arial", 8, FontStyle.Bold);
            

            text_column.CellTemplate = cell; //apply new cell type to column
            dgv_live_ig.Columns.Add(text_column);
        }

        #region New_Live_Display



        private void dgv_live_ig_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }




        #endregion

        private void dgv_live_ig_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            pilih_seleksi("dgv_live_ig");
        }


        /// <summary>
        /// The grid reuses its editing TextBox, so handlers are removed before being added again;
        /// otherwise each edit would stack one more copy of them.
        /// </summary>
        private void ignition_live_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress -= new KeyPressEventHandler(ignition_live_KeyPress);
            if (dgv_live_ig.CurrentCell.ColumnIndex != -1)
            {
                TextBox tb = e.Control as TextBox;
                // At most four characters can be typed, which is enough for values like 90.0 or
                // 12.5.
                tb.MaxLength = 4;
                tb.TextChanged -= ignition_live_TextChanged;
                tb.TextChanged += ignition_live_TextChanged;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(ignition_live_KeyPress);
                }
            }
        }

        /// <summary>
        /// Setting Handled swallows the character, so it never reaches the cell text.
        /// </summary>
        private void ignition_live_KeyPress(object sender, KeyPressEventArgs e)
        {
            // allows digits, control keys, and decimal
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            // checks to make sure only 1 decimal is allowed
            if (e.KeyChar == '.' && (sender as TextBox)?.Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs when a cell edit is committed; setting Cancel keeps the cell in edit mode until a
        /// valid value is entered. The columns made by AddAColumn_ign_live are named by number, so
        /// the "RPM" check never skips them.
        /// </summary>
        private void ignition_live_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            String header = dgv_live_ig.Columns[e.ColumnIndex].Name;
            if (!header.Equals("RPM")) //kolom rpm gboleh diganti angkanya.
            {
                if (String.IsNullOrEmpty(e.FormattedValue.ToString()))
                {
                    MessageBox.Show("Value cannot be empty.", "Value Error", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    e.Cancel = true;
                    return;
                }

                float iParsedValue;
                // Parses with the invariant culture, so "12.5" is read as twelve and a half
                // whatever the system locale is.
                Boolean fp = float.TryParse(e.FormattedValue.ToString(),
                    NumberStyles.Float | NumberStyles.AllowThousands,
                    System.Globalization.CultureInfo.InvariantCulture.NumberFormat, out iParsedValue);
                float number = iParsedValue;
                string inputValue = e.FormattedValue.ToString().Replace(".", ",");

                if (!fp)
                {
                    MessageBox.Show("please enter a valid Value");
                    e.Cancel = true;
                    return;
                }

                // Accepts 0 to 90 in half steps. For example, 12.5 passes, while 12.3 fails
                // because its remainder is not 0, and 90.5 fails because it is over 90.
                if (number > 90 ||
                    number < 0 || number % 0.5 != 0)
                {
                    MessageBox.Show("Set Value Range (0.0 - 90.0) step 0.5", "Value Error", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Clears the text when it begins with a dot, so a value can never start with a bare
        /// decimal point.
        /// </summary>
        private void ignition_live_TextChanged(object sender, EventArgs e)
        {
            if ((sender as TextBox).Text.StartsWith("."))
            {
                (sender as TextBox).Text = "";
            }
        }

        /// <summary>
        /// Handles the grid's keyboard shortcuts; each one sets SuppressKeyPress so the key does
        /// not also start an edit or reach KeyPress.
        /// </summary>
        private void ignition_live_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Up adds 0.5 to each selected cell in SelectedCells order. For example, 69.5
            // becomes "70.0". At the first cell whose new value would fall outside 0 to 70, the
            // loop stops; cells already changed keep their new values, and later cells are left
            // alone.
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Up)
            {
                bool limit = false;
                foreach (DataGridViewCell cell in dgv_live_ig.SelectedCells)
                {
                    if (cell.ColumnIndex != -1)
                    {
                        // Each selected cell must hold text parseable as an invariant float; a
                        // null or non-numeric value throws here, and this handler does not catch
                        // it.
                        float number = float.Parse(cell.Value.ToString(),
                            System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                        number = number + 0.5f;
                        if (number < 0 || number > 70 || number % 0.5 != 0)
                        {
                            limit = true;
                            break;
                        }

                        if (!limit)
                        {
                            // N1 can use a comma as decimal separator in some cultures; replacing
                            // it gives a dot form that the invariant-culture parse above can read
                            // back.
                            string resultnum = number.ToString("N1");
                            string hasil = resultnum.Replace(",", ".");
                            this.Invoke(new MethodInvoker(() =>
                            {
                                cell.Value = hasil;
                                cell.Style.ForeColor = Color.Orange;
                            }));
                        }
                    }
                }

                e.Handled = true;
                e.SuppressKeyPress = true;
            }

            // Ctrl+Down mirrors Ctrl+Up with −0.5 and the same 0 to 70 stop rule, so 0.0 cannot go
            // down to −0.5.
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Down)
            {
                bool limita = false;
                foreach (DataGridViewCell cell in dgv_live_ig.SelectedCells)
                {
                    if (cell.ColumnIndex != -1)
                    {
                        float number = float.Parse(cell.Value.ToString(),
                            System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                        number = number - 0.5f;
                        if (number < 0 || number > 70 || number % 0.5 != 0)
                        {
                            limita = true;
                            break;
                        }

                        if (!limita)
                        {
                            string resultnum = number.ToString("N1");
                            string hasil = resultnum.Replace(",", ".");
                            this.Invoke(new MethodInvoker(() =>
                            {
                                cell.Value = hasil;
                                cell.Style.ForeColor = Color.Orange;
                            }));
                        }
                    }
                }

                e.Handled = true;
                e.SuppressKeyPress = true;
            }


            // Column 0 is hidden during SelectAll so its cells are left out of the selection, then
            // shown again.
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.A)
            {
                dgv_live_ig.Columns[0].Visible = false;
                dgv_live_ig.SelectAll();
                dgv_live_ig.Columns[0].Visible = true;
                e.Handled = true;
                e.SuppressKeyPress = true;
            }

            // Tags the copy with "IGNITION_LIVE" in the shared copypaste field, which the paste
            // paths check before pasting.
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.C)
            {
                copypaste = "IGNITION_LIVE";
                CopyToClipboard(dgv_live_ig);
                paste_ganti_warna = true;
                e.Handled = true;
                e.SuppressKeyPress = true;
            }

            // Pastes only when the last copy was tagged from this grid. If nothing was copied yet
            // (null tag), nothing happens, and any exception during the paste is swallowed.
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.V)
            {
                try
                {
                    if (copypaste != null)
                    {
                        if (copypaste.Equals("IGNITION_LIVE"))
                        {
                            PasteClipboardValue(dgv_live_ig);
                        }
                        else
                        {
                            MessageBox.Show("Cannot Paste Value from different MAP", "Paste", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            e.Handled = true;
                            e.SuppressKeyPress = true;
                        }
                    }
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// The _inCellValueChanged flag stops reentry while this handler rewrites the cell value.
        /// The value is reformatted to one decimal with a dot, so "7" becomes "7.0", and it is
        /// colored orange to show it was edited.
        /// </summary>
        private void ignition_live_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (!_inCellValueChanged)
            {
                _inCellValueChanged = true;
                // Relies on CellValidating having already accepted the text; a value that does not
                // parse under the invariant culture would throw here.
                Double hasil = double.Parse(dgv_live_ig[e.ColumnIndex, e.RowIndex].Value.ToString(),
                    CultureInfo.InvariantCulture);

                dgv_live_ig[e.ColumnIndex, e.RowIndex].Value = hasil.ToString("N1").Replace(",", ".");
                dgv_live_ig[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Orange;
                _inCellValueChanged = false;
            }
        }

        /// <summary>
        /// Sets belum_save_perubahan_matrix to false on every value change, including those written
        /// by the end-edit and step handlers.
        /// </summary>
        private void ignition_live_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            belum_save_perubahan_matrix = false;
        }

        /// <summary>
        /// Starts background_copy with the "ignition-live-set" argument, which tells the worker
        /// which operation to run. Nothing starts while a previous run is still busy.
        /// </summary>
        private void setValueToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (background_copy.IsBusy != true && dgv_live_ig.SelectedCells.Count != -1)
            {
                background_copy.RunWorkerAsync("ignition-live-set");
            }
        }

        /// <summary>
        /// Same as the set item, but passes "ignition-live-add" to the worker.
        /// </summary>
        private void addValueToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (background_copy.IsBusy != true && dgv_live_ig.SelectedCells.Count != -1)
            {
                background_copy.RunWorkerAsync("ignition-live-add");
            }
        }

        /// <summary>
        /// Menu version of Ctrl+C: copies the selection, then writes the "IGNITION_LIVE" tag and
        /// sets paste_ganti_warna.
        /// </summary>
        private void copyCtrlCToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            CopyToClipboard(dgv_live_ig);
            copypaste = "IGNITION_LIVE";
            paste_ganti_warna = true;
        }

        /// <summary>
        /// Menu version of Ctrl+V with the same tag check; exceptions are swallowed here too.
        /// </summary>
        private void pasteCtrlVToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                if (copypaste != null)
                {
                    if (copypaste.Equals("IGNITION_LIVE"))
                    {
                        PasteClipboardValue(dgv_live_ig);
                    }
                    else
                    {
                        MessageBox.Show("Cannot Paste Value from different MAP", "Paste", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Menu version of Ctrl+A; column 0 is hidden during SelectAll so it is not selected.
        /// </summary>
        private void selectAllCtrlAToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            dgv_live_ig.Columns[0].Visible = false;
            dgv_live_ig.SelectAll();
            dgv_live_ig.Columns[0].Visible = true;
        }

        /// <summary>
        /// Menu version of Ctrl+Up: adds 0.5 per selected cell and stops at the first result
        /// outside 0 to 70, keeping the changes already made.
        /// </summary>
        private void tambah05CtrlUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool limit = false;
            foreach (DataGridViewCell cell in dgv_live_ig.SelectedCells)
            {
                if (cell.ColumnIndex != -1)
                {
                    float number = float.Parse(cell.Value.ToString(),
                        System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                    number = number + 0.5f;
                    if (number < 0 || number > 70 || number % 0.5 != 0)
                    {
                        limit = true;
                        break;
                    }

                    if (!limit)
                    {
                        string resultnum = number.ToString("N1");
                        string hasil = resultnum.Replace(",", ".");
                        this.Invoke(new MethodInvoker(() =>
                        {
                            cell.Value = hasil;
                            cell.Style.ForeColor = Color.Orange;
                        }));
                    }
                }
            }
        }

        /// <summary>
        /// Menu version of Ctrl+Down: subtracts 0.5 per selected cell with the same stop rule, so a
        /// cell at 0.0 ends the loop.
        /// </summary>
        private void kurang05CtrlDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool limita = false;
            foreach (DataGridViewCell cell in dgv_live_ig.SelectedCells)
            {
                if (cell.ColumnIndex != -1)
                {
                    float number = float.Parse(cell.Value.ToString(),
                        System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
                    number = number - 0.5f;
                    if (number < 0 || number > 70 || number % 0.5 != 0)
                    {
                        limita = true;
                        break;
                    }

                    if (!limita)
                    {
                        string resultnum = number.ToString("N1");
                        string hasil = resultnum.Replace(",", ".");
                        this.Invoke(new MethodInvoker(() =>
                        {
                            cell.Value = hasil;
                            cell.Style.ForeColor = Color.Orange;
                        }));
                    }
                }
            }
        }
    }
}
