/*
 * Handles the logger form's window setup, its buttons, four RPM-indexed side grids and the channel
 * checkboxes that choose which charts are shown. The implisit, implisit1, implisit2 and implisit3
 * methods each build one DataGridView through a matching AddAColumn/AddARow pair. The imp, imp2
 * and imp3 grids also get key filters that let only digits through, at most three characters per
 * cell. Each channel checkbox Click handler works on shared fields: batas, a count raised on each
 * check up to 6 and lowered on each uncheck down to 0; hitung_2d, the slot counter; and arr_2d,
 * the channel names by slot. Each handler then calls ganti_jumlah_tampil, posisi_chart and
 * gede_layout in that order. Closing the form also closes virtual_dyno when one is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tortabex
{
    public partial class DisplayDataLogger : Form
    {
        /// <summary>
        /// Runs after the form has closed. virtual_dyno is closed only when it is set, so closing
        /// the logger with no such window open does nothing more.
        /// </summary>
        private void DisplayDataLogger_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (virtual_dyno != null)
            {
                virtual_dyno.Close();
            } 
        }
        /// <summary>
        /// Hands back the form's cul field as it is, so callers use the same culture object this
        /// form holds.
        /// </summary>
        public System.Globalization.CultureInfo bahasa_vir_dyno()
        {
            return cul;
        }
        /// <summary>
        /// Turns on the protected DoubleBuffered property of any control through reflection,
        /// because outside code can't set that property directly. Double buffering draws into an
        /// off-screen buffer first, which cuts flicker on repaint. Under a terminal server session
        /// it returns early and leaves the control untouched.
        /// </summary>
        public static void SetDoubleBuffered(System.Windows.Forms.Control c)
        {
            //Taxes: Remote Desktop Connection and painting
            //http://blogs.msdn.com/oldnewthing/archive/2006/01/03/508694.aspx
            if (System.Windows.Forms.SystemInformation.TerminalServerSession)
                return;

            // Looks the property up on the base Control type with NonPublic | Instance, so the
            // same lookup works for any derived control passed in.
            System.Reflection.PropertyInfo aProp =
                  typeof(System.Windows.Forms.Control).GetProperty(
                        "DoubleBuffered",
                        System.Reflection.BindingFlags.NonPublic |
                        System.Reflection.BindingFlags.Instance);

            // The lookup yields null when no such non-public instance property exists, and the
            // control is then left unchanged.
            if (aProp != null)
            {
                aProp.SetValue(c, true, null);
            }
        }
        /// <summary>
        /// WS_EX_COMPOSITED makes Windows paint the window and all its children bottom-to-top with
        /// double buffering, which reduces flicker when many child controls redraw at once.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                // Starts from the base parameters so every style the form already has is kept;
                // only the extended-style bit is ORed in.
                var cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;  // Turn on WS_EX_COMPOSITED 
                return cp;
            }
        }
        /// <summary>
        /// button1, button2, button6 and button5 only forward to start, stop, cepetin and lambatin;
        /// the real work lives in those methods.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            start();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            stop();
        }

        private void button6_Click(object sender, EventArgs e)
        {
            cepetin();
        }

        private void button5_Click(object sender, EventArgs e)
        {
            lambatin();
        }

        /// <summary>
        /// Calls tabel_live with the stored posisi_tabel_live, then collapses every row of
        /// tableLayoutPanel13 except row 1.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            tabel_live(posisi_tabel_live);
            // The seven row styles are replaced by index, so tableLayoutPanel13 must already hold
            // at least seven entries in RowStyles or this throws. Row 1 gets 100 percent and rows
            // 0 and 2 to 6 get 0 percent, so they take no space.
            tableLayoutPanel13.RowStyles[0] = new RowStyle(SizeType.Percent, 0f);
            tableLayoutPanel13.RowStyles[1] = new RowStyle(SizeType.Percent, 100f);
            tableLayoutPanel13.RowStyles[2] = new RowStyle(SizeType.Percent, 0f);
            tableLayoutPanel13.RowStyles[3] = new RowStyle(SizeType.Percent, 0f);
            tableLayoutPanel13.RowStyles[4] = new RowStyle(SizeType.Percent, 0f);
            tableLayoutPanel13.RowStyles[5] = new RowStyle(SizeType.Percent, 0f);
            tableLayoutPanel13.RowStyles[6] = new RowStyle(SizeType.Percent, 0f);
            // A control has only one parent, so adding tableLayoutPanel16 here moves it into cell
            // (0,0) of tableLayoutPanel15, out of any container it was in before.
            tableLayoutPanel15.Controls.Add(tableLayoutPanel16, 0, 0);
            // Resets exit_map to 0 once the layout has been switched.
            exit_map = 0;
        }

        /// <summary>
        /// Builds the imp grid with one text column per columns and one row per rows. Row headers
        /// count up from 1000 in steps of 250; for example, rows = 3 gives headers 1000, 1250 and
        /// 1500.
        /// </summary>
        private void implisit(int rows, int columns)
        {
            imp.AllowUserToAddRows = false;
            imp.AllowUserToDeleteRows = false;
            imp.AllowUserToResizeRows = false;
            imp.EnableHeadersVisualStyles = false;
            imp.SelectionMode = DataGridViewSelectionMode.CellSelect;
            imp.EditMode = DataGridViewEditMode.EditOnKeystroke;
            imp.ShowEditingIcon = false;
            imp.TopLeftHeaderCell.Value = "RPM";
            // With the whole grid ReadOnly, keystrokes do not open a cell editor despite
            // EditOnKeystroke. Code can still write cells, as the last loop does.
            imp.ReadOnly = true;
            imp.Dock = DockStyle.Fill;
            imp.Margin = new Padding(0, 0, 0, 0);
            imp.Name = "implisit";
            imp.RowHeadersWidth = 55;
            imp.RowHeadersDefaultCellStyle.Padding = new Padding(3);
            imp.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            imp.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;

            // Columns are added before rows because each row added afterwards gets one cell per
            // existing column.
            for (int i = 0; i < columns; i++)
            {
                AddAColumn_imp(i);
            }
            // w holds the header number for the next row and grows by 250 after each row is added.
            int w = 1000;
            for (int i = 0; i < rows; i++)
            {
                AddARow_imp(w);
                w += 250;
            }

            imp.ColumnHeadersDefaultCellStyle.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)(0));
            imp.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            imp.ColumnHeadersDefaultCellStyle.BackColor = Color.White;
            imp.RowHeadersDefaultCellStyle.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)(0));
            imp.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            imp.RowHeadersDefaultCellStyle.BackColor = Color.White;
            // The digit filter is hooked both on the grid's own KeyPress and, through
            // imp_EditingControlShowing, on the editing text box.
            imp.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(imp_EditingControlShowing);
            imp.KeyPress += new KeyPressEventHandler(imp_KeyPress);
            imp.CellValidating += new DataGridViewCellValidatingEventHandler(imp_CellValidating);
            imp.MouseMove += new MouseEventHandler(imp_MouseMove);
            // Writes "0" into column 0 of each row. This needs columns to be at least 1, or
            // Cells[0] throws.
            for (int i = 0; i < rows; i++)
            {
                imp.Rows[i].Cells[0].Value = "0";
            }
        }

        /// <summary>
        /// Puts the default arrow cursor back whenever the mouse moves over the grid.
        /// </summary>
        private void imp_MouseMove(object sender, MouseEventArgs e)
        {
            imp.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The int becomes the row's header text, so 1250 shows as "1250". The row takes its cells
        /// from the grid's columns when it is added.
        /// </summary>
        private void AddARow_imp(int i)
        {
            DataGridViewRow row = new DataGridViewRow();
            string j = i.ToString();
            row.HeaderCell.Value = j;
            imp.Rows.Add(row);
        }

        /// <summary>
        /// Only column 0 gets the Name ADVANCE; later columns keep no name. Every column is 65
        /// pixels wide, can't be sorted from its header, and copies its bold Arial 9 white template
        /// cell for new rows.
        /// </summary>
        private void AddAColumn_imp(int i)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            if (i == 0)
            {
                column.Name = "ADVANCE";
            }
            column.Width = 65;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            DataGridViewCell cell = new DataGridViewTextBoxCell();
            cell.Style.Font = new Font("Arial", 9, FontStyle.Bold, GraphicsUnit.Point, (Byte)(0));
            cell.Style.BackColor = Color.White;
            column.CellTemplate = cell;
            imp.Columns.Add(column);
        }
        /// <summary>
        /// DataGridView reuses its editing control across cells, so the key handler is removed
        /// before it is added again. Without the removal, each edit would stack one more copy of
        /// the filter.
        /// </summary>
        void imp_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress -= new KeyPressEventHandler(imp_KeyPress);

            // A ColumnIndex of -1 would mean a row-header cell, so only real data cells get the
            // limits below.
            if (imp.CurrentCell.ColumnIndex != -1)
            {
                TextBox tb = e.Control as TextBox;
                // MaxLength 3, together with the digit-only filter, caps typed values at 999; no
                // sign or decimal point can be typed.
                tb.MaxLength = 3;
                // Removing before adding keeps exactly one imp_TextChanged subscription on the
                // reused text box.
                tb.TextChanged -= new EventHandler(imp_TextChanged);
                tb.TextChanged += new EventHandler(imp_TextChanged);

                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(imp_KeyPress);
                }
            }
        }
        /// <summary>
        /// Marks any key that is neither a digit nor a control character as handled, which keeps it
        /// out of the text. Backspace and other control keys still pass. Char.IsDigit also accepts
        /// decimal digits from other Unicode scripts.
        /// </summary>
        void imp_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsControl(e.KeyChar) || Char.IsDigit(e.KeyChar)))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Leaves e.Cancel unset, so every value passes validation.
        /// </summary>
        void imp_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
        }
        private void imp_KeyDown(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// Hooked to the editing text box in imp_EditingControlShowing, and does nothing with the
        /// text.
        /// </summary>
        private void imp_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Same shape as implisit but for imp1, with rows stepping by 500 from 1000; rows = 3 gives
        /// 1000, 1500 and 2000. This method sets no ReadOnly flag and hooks no key, validating or
        /// mouse handler.
        /// </summary>
        private void implisit1(int rows, int columns)
        {
            imp1.AllowUserToAddRows = false;
            imp1.AllowUserToDeleteRows = false;
            imp1.AllowUserToResizeRows = false;
            imp1.EnableHeadersVisualStyles = false;
            imp1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            imp1.EditMode = DataGridViewEditMode.EditOnKeystroke;
            imp1.ShowEditingIcon = false;
            imp1.TopLeftHeaderCell.Value = "RPM";
            imp1.Dock = DockStyle.Fill;
            imp1.Margin = new Padding(0, 0, 0, 0);
            imp1.Name = "implisit_ignition";
            imp1.RowHeadersWidth = 55;
            imp1.RowHeadersDefaultCellStyle.Padding = new Padding(3);
            imp1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            imp1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;

            for (int i = 0; i < columns; i++)
            {
                AddAColumn_imp1(i);
            }
            int w = 1000;
            for (int i = 0; i < rows; i++)
            {
                AddARow_imp1(w);
                w += 500;
            }

            imp1.ColumnHeadersDefaultCellStyle.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)(0));
            imp1.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            imp1.ColumnHeadersDefaultCellStyle.BackColor = Color.White;
            imp1.RowHeadersDefaultCellStyle.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)(0));
            imp1.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            imp1.RowHeadersDefaultCellStyle.BackColor = Color.White;
            for (int i = 0; i < rows; i++)
            {
                // Column 0 starts as "0.0" here, where imp starts at "0".
                imp1.Rows[i].Cells[0].Value = "0.0";
            }
        }
        /// <summary>
        /// Puts the RPM number as the header text of a new imp1 row.
        /// </summary>
        private void AddARow_imp1(int i)
        {
            DataGridViewRow row = new DataGridViewRow();
            string j = i.ToString();
            row.HeaderCell.Value = j;
            imp1.Rows.Add(row);
        }

        /// <summary>
        /// Same column setup as AddAColumn_imp, added to imp1; only column 0 is named ADVANCE.
        /// </summary>
        private void AddAColumn_imp1(int i)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            if (i == 0)
            {
                column.Name = "ADVANCE";
            }
            column.Width = 65;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            DataGridViewCell cell = new DataGridViewTextBoxCell();
            cell.Style.Font = new Font("Arial", 9, FontStyle.Bold, GraphicsUnit.Point, (Byte)(0));
            cell.Style.BackColor = Color.White;
            column.CellTemplate = cell;
            imp1.Columns.Add(column);
        }
        /// <summary>
        /// Builds imp2 like implisit1, with rows stepping by 500 from 1000, but read-only and with
        /// the imp2_ filter and mouse handlers hooked. Its Name string is the same one given to
        /// imp1.
        /// </summary>
        private void implisit2(int rows, int columns)
        {
            imp2.AllowUserToAddRows = false;
            imp2.AllowUserToDeleteRows = false;
            imp2.AllowUserToResizeRows = false;
            imp2.EnableHeadersVisualStyles = false;
            imp2.SelectionMode = DataGridViewSelectionMode.CellSelect;
            imp2.EditMode = DataGridViewEditMode.EditOnKeystroke;
            imp2.ShowEditingIcon = false;
            imp2.TopLeftHeaderCell.Value = "RPM";
            imp2.ReadOnly = true;
            imp2.Dock = DockStyle.Fill;
            imp2.Margin = new Padding(0, 0, 0, 0);
            imp2.Name = "implisit_ignition";
            imp2.RowHeadersWidth = 55;
            imp2.RowHeadersDefaultCellStyle.Padding = new Padding(3);
            imp2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            imp2.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;

            for (int i = 0; i < columns; i++)
            {
                AddAColumn_imp2(i);
            }
            int w = 1000;
            for (int i = 0; i < rows; i++)
            {
                AddARow_imp2(w);
                w += 500;
            }

            imp2.ColumnHeadersDefaultCellStyle.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)(0));
            imp2.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            imp2.ColumnHeadersDefaultCellStyle.BackColor = Color.White;
            imp2.RowHeadersDefaultCellStyle.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)(0));
            imp2.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            imp2.RowHeadersDefaultCellStyle.BackColor = Color.White;

            imp2.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(imp2_EditingControlShowing);
            imp2.KeyPress += new KeyPressEventHandler(imp2_KeyPress);
            imp2.CellValidating += new DataGridViewCellValidatingEventHandler(imp2_CellValidating);
            imp2.MouseMove += new MouseEventHandler(imp2_MouseMove);

            for (int i = 0; i < rows; i++)
            {
                // Needs at least one column, since each row's Cells[0] receives "0.0".
                imp2.Rows[i].Cells[0].Value = "0.0";
            }
        }

        /// <summary>
        /// Restores the default cursor while the mouse moves over imp2.
        /// </summary>
        private void imp2_MouseMove(object sender, MouseEventArgs e)
        {
            imp2.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Sets the header text of a new imp2 row to the RPM number it is given.
        /// </summary>
        private void AddARow_imp2(int i)
        {
            DataGridViewRow row = new DataGridViewRow();
            string j = i.ToString();
            row.HeaderCell.Value = j;
            imp2.Rows.Add(row);
        }

        /// <summary>
        /// Column 0 of imp2 is named ADVANCE; every column is 65 pixels wide and not sortable.
        /// </summary>
        private void AddAColumn_imp2(int i)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            if (i == 0)
            {
                column.Name = "ADVANCE";
            }
            column.Width = 65;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            DataGridViewCell cell = new DataGridViewTextBoxCell();
            cell.Style.Font = new Font("Arial", 9, FontStyle.Bold, GraphicsUnit.Point, (Byte)(0));
            cell.Style.BackColor = Color.White;
            column.CellTemplate = cell;
            imp2.Columns.Add(column);
        }
        /// <summary>
        /// Follows the same remove-then-add pattern as imp's handler, so the reused editing text
        /// box carries one copy of each handler.
        /// </summary>
        void imp2_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress -= new KeyPressEventHandler(imp2_KeyPress);

            if (imp2.CurrentCell.ColumnIndex != -1)
            {
                TextBox tb = e.Control as TextBox;
                // Three characters of digits at most, so the highest typed value is 999.
                tb.MaxLength = 3;
                tb.TextChanged -= new EventHandler(imp2_TextChanged);
                tb.TextChanged += new EventHandler(imp2_TextChanged);

                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(imp2_KeyPress);
                }
            }
        }
        /// <summary>
        /// Drops every key except digits and control characters such as Backspace.
        /// </summary>
        void imp2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsControl(e.KeyChar) || Char.IsDigit(e.KeyChar)))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Accepts every value, because e.Cancel is never set.
        /// </summary>
        void imp2_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
        }
        private void imp2_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void imp2_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Builds imp3 with rows stepping by 500 from 1000, read-only, with key and validating
        /// handlers but no MouseMove handler, so the cursor is not reset over this grid.
        /// </summary>
        private void implisit3(int rows, int columns)
        {
            imp3.AllowUserToAddRows = false;
            imp3.AllowUserToDeleteRows = false;
            imp3.AllowUserToResizeRows = false;
            imp3.EnableHeadersVisualStyles = false;
            imp3.SelectionMode = DataGridViewSelectionMode.CellSelect;
            imp3.EditMode = DataGridViewEditMode.EditOnKeystroke;
            imp3.ShowEditingIcon = false;
            imp3.TopLeftHeaderCell.Value = "RPM";
            imp3.ReadOnly = true;
            imp3.Dock = DockStyle.Fill;
            imp3.Margin = new Padding(0, 0, 0, 0);
            imp3.Name = "implisit_buffer_ignition";
            imp3.RowHeadersWidth = 55;
            imp3.RowHeadersDefaultCellStyle.Padding = new Padding(3);
            imp3.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            imp3.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;

            for (int i = 0; i < columns; i++)
            {
                AddAColumn_imp3(i);
            }
            int w = 1000;
            for (int i = 0; i < rows; i++)
            {
                AddARow_imp3(w);
                w += 500;
            }

            imp3.ColumnHeadersDefaultCellStyle.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)(0));
            imp3.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            imp3.ColumnHeadersDefaultCellStyle.BackColor = Color.White;
            imp3.RowHeadersDefaultCellStyle.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)(0));
            imp3.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            imp3.RowHeadersDefaultCellStyle.BackColor = Color.White;
            imp3.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(imp3_EditingControlShowing);
            imp3.KeyPress += new KeyPressEventHandler(imp3_KeyPress);
            imp3.CellValidating += new DataGridViewCellValidatingEventHandler(imp3_CellValidating);
            for (int i = 0; i < rows; i++)
            {
                // Column 0 of every row starts at "0.0"; columns must be at least 1.
                imp3.Rows[i].Cells[0].Value = "0.0";
            }
        }
        /// <summary>
        /// Sets the header text of a new imp3 row to the RPM number it is given.
        /// </summary>
        private void AddARow_imp3(int i)
        {
            DataGridViewRow row = new DataGridViewRow();
            string j = i.ToString();
            row.HeaderCell.Value = j;
            imp3.Rows.Add(row);
        }

        /// <summary>
        /// Column 0 of imp3 is named ADVANCE, and every column uses the bold Arial template cell.
        /// </summary>
        private void AddAColumn_imp3(int i)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            if (i == 0)
            {
                column.Name = "ADVANCE";
            }
            column.Width = 65;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            DataGridViewCell cell = new DataGridViewTextBoxCell();
            cell.Style.Font = new Font("Arial", 9, FontStyle.Bold, GraphicsUnit.Point, (Byte)(0));
            cell.Style.BackColor = Color.White;
            column.CellTemplate = cell;
            imp3.Columns.Add(column);
        }
        /// <summary>
        /// Attaches imp3_KeyPress and imp_TextChanged to the editing text box, removing each one
        /// first so the reused box holds one copy of each.
        /// </summary>
        void imp3_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress -= new KeyPressEventHandler(imp3_KeyPress);

            if (imp.CurrentCell.ColumnIndex != -1)
            {
                TextBox tb = e.Control as TextBox;
                tb.MaxLength = 3;
                tb.TextChanged -= new EventHandler(imp_TextChanged);
                tb.TextChanged += new EventHandler(imp_TextChanged);

                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(imp3_KeyPress);
                }
            }
        }
        /// <summary>
        /// Digits and control keys pass; every other key is swallowed.
        /// </summary>
        void imp3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsControl(e.KeyChar) || Char.IsDigit(e.KeyChar)))
            {
                e.Handled = true;
            }
        }
        void imp3_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
        }
        private void imp3_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void imp3_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The channel checkboxes act in their Click handlers below; these CheckedChanged handlers
        /// do nothing.
        /// </summary>
        private void CBtps_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void CBrpm_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void CBfuel_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void CBign_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void CBinj_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void CBbase_map_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void CBafr_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void CBeot_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void CBbat_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void CBmap_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A CheckBox flips Checked before it raises Click, so Checked here already holds the new
        /// state. Checking adds "RPM" to a slot of arr_2d; unchecking hands "RPM" to check_false
        /// and lowers batas.
        /// </summary>
        private void CBrpm_Click(object sender, EventArgs e)
        {
            if (CBrpm.Checked)
            {
                // This cap, with the floor of 0 in the else branch, keeps batas within 0 to 6.
                if (batas < 6)
                {
                    batas++;
                }

                // Worked example from batas = 0 and hitung_2d = 0: checking RPM gives batas 1,
                // hitung_2d 1 and arr_2d[0] = "RPM", and a second channel lands in slot 1. With
                // six channels in, both counters sit at 6, so a seventh check takes the equal
                // branch and calls uncheck_2d instead of advancing.
                if (hitung_2d < batas)
                {
                    hitung_2d++;
                }
                else if (hitung_2d == batas)
                {
                    uncheck_2d();
                }
                // Writes slot hitung_2d - 1 using whatever value hitung_2d holds after uncheck_2d.
                // hitung_2d must be at least 1 here, and arr_2d must be long enough for that
                // index.
                arr_2d[hitung_2d - 1] = "RPM";
                sudah_cek = true;
            }
            else if (!CBrpm.Checked)
            {
                // check_false gets the same name string that was written when the box was checked.
                // hitung_2d is not changed in this branch.
                check_false("RPM");
                if (batas > 0)
                {
                    batas--;
                }

            }
            // These three calls run after batas and arr_2d have been updated, in this order, so
            // they work from the new count and slots.
            ganti_jumlah_tampil(batas);
            posisi_chart();
            gede_layout(batas);
        }

        /// <summary>
        /// Same slot logic as CBrpm_Click, storing "TPS", and then dumps arr_2d to the console.
        /// </summary>
        private void CBtps_Click(object sender, EventArgs e)
        {
            if (CBtps.Checked)
            {
                if (batas < 6)
                {
                    batas++;
                }

                if (hitung_2d < batas)
                {
                    hitung_2d++;
                }
                else if (hitung_2d == batas)
                {
                    uncheck_2d();
                }
                arr_2d[hitung_2d - 1] = "TPS";
                sudah_cek = true;
            }
            else if (!CBtps.Checked)
            {
                check_false("TPS");
                if (batas > 0)
                {
                    batas--;
                }

            }

            // Prints the first six slots of arr_2d, so arr_2d must have at least six entries. A
            // null slot prints as an empty string.
            for (int q = 0; q < 6; q++)
            {
                Console.WriteLine("posisi " + Convert.ToString(q) + " : " + arr_2d[q]);
            }
            ganti_jumlah_tampil(batas);
            posisi_chart();
            gede_layout(batas);
        }

        /// <summary>
        /// Same slot logic for the fuel checkbox, storing the name "Fuel".
        /// </summary>
        private void CBfuel_Click(object sender, EventArgs e)
        {
            if (CBfuel.Checked)
            {
                if (batas < 6)
                {
                    batas++;
                }

                if (hitung_2d < batas)
                {
                    hitung_2d++;
                }
                else if (hitung_2d == batas)
                {
                    uncheck_2d();
                }
                arr_2d[hitung_2d - 1] = "Fuel";
                sudah_cek = true;
            }
            else if (!CBfuel.Checked)
            {
                // Removal uses the same "Fuel" text as the check branch, so the two strings must
                // match.
                check_false("Fuel");
                if (batas > 0)
                {
                    batas--;
                }

            }

            for (int q = 0; q < 6; q++)
            {
                Console.WriteLine("posisi " + Convert.ToString(q) + " : " + arr_2d[q]);
            }

            ganti_jumlah_tampil(batas);
            posisi_chart();
            gede_layout(batas);
        }

        /// <summary>
        /// Same slot logic for the ignition checkbox, storing "IGN".
        /// </summary>
        private void CBign_Click(object sender, EventArgs e)
        {
            if (CBign.Checked)
            {
                if (batas < 6)
                {
                    batas++;
                }

                if (hitung_2d < batas)
                {
                    hitung_2d++;
                }
                else if (hitung_2d == batas)
                {
                    uncheck_2d();
                }
                arr_2d[hitung_2d - 1] = "IGN";
                sudah_cek = true;
            }
            else if (!CBign.Checked)
            {
                // check_false receives "IGN", the text stored when the box was checked.
                check_false("IGN");
                if (batas > 0)
                {
                    batas--;
                }

            }

            for (int q = 0; q < 6; q++)
            {
                Console.WriteLine("posisi " + Convert.ToString(q) + " : " + arr_2d[q]);
            }

            ganti_jumlah_tampil(batas);
            posisi_chart();
            gede_layout(batas);
        }

        /// <summary>
        /// Same slot logic for the injector checkbox, storing "INJ".
        /// </summary>
        private void CBinj_Click(object sender, EventArgs e)
        {
            if (CBinj.Checked)
            {
                if (batas < 6)
                {
                    batas++;
                }

                if (hitung_2d < batas)
                {
                    hitung_2d++;
                }
                else if (hitung_2d == batas)
                {
                    uncheck_2d();
                }
                arr_2d[hitung_2d - 1] = "INJ";
                sudah_cek = true;
            }
            else if (!CBinj.Checked)
            {
                // Hands "INJ" to check_false and lowers batas without going below 0.
                check_false("INJ");
                if (batas > 0)
                {
                    batas--;
                }

            }

            for (int q = 0; q < 6; q++)
            {
                Console.WriteLine("posisi " + Convert.ToString(q) + " : " + arr_2d[q]);
            }

            ganti_jumlah_tampil(batas);
            posisi_chart();
            gede_layout(batas);
        }

        /// <summary>
        /// Same slot logic for the base-map checkbox, storing "Base_Map".
        /// </summary>
        private void CBbase_map_Click(object sender, EventArgs e)
        {
            if (CBbase_map.Checked)
            {
                if (batas < 6)
                {
                    batas++;
                }

                if (hitung_2d < batas)
                {
                    hitung_2d++;
                }
                else if (hitung_2d == batas)
                {
                    uncheck_2d();
                }
                arr_2d[hitung_2d - 1] = "Base_Map";
                sudah_cek = true;
            }
            else if (!CBbase_map.Checked)
            {
                // The "Base_Map" text here must match the one written into arr_2d above.
                check_false("Base_Map");
                if (batas > 0)
                {
                    batas--;
                }

            }

            for (int q = 0; q < 6; q++)
            {
                Console.WriteLine("posisi " + Convert.ToString(q) + " : " + arr_2d[q]);
            }

            ganti_jumlah_tampil(batas);
            posisi_chart();
            gede_layout(batas);
        }

        /// <summary>
        /// Same slot logic for the AFR checkbox, storing "AFR".
        /// </summary>
        private void CBafr_Click(object sender, EventArgs e)
        {
            if (CBafr.Checked)
            {
                if (batas < 6)
                {
                    batas++;
                }

                if (hitung_2d < batas)
                {
                    hitung_2d++;
                }
                else if (hitung_2d == batas)
                {
                    uncheck_2d();
                }
                arr_2d[hitung_2d - 1] = "AFR";
                sudah_cek = true;
            }
            else if (!CBafr.Checked)
            {
                // Hands "AFR" to check_false; batas drops by one unless it is already 0.
                check_false("AFR");
                if (batas > 0)
                {
                    batas--;
                }

            }

            for (int q = 0; q < 6; q++)
            {
                Console.WriteLine("posisi " + Convert.ToString(q) + " : " + arr_2d[q]);
            }

            ganti_jumlah_tampil(batas);
            posisi_chart();
            gede_layout(batas);
        }

        /// <summary>
        /// Same slot logic for the EOT checkbox, storing "EOT".
        /// </summary>
        private void CBeot_Click(object sender, EventArgs e)
        {
            if (CBeot.Checked)
            {
                if (batas < 6)
                {
                    batas++;
                }

                if (hitung_2d < batas)
                {
                    hitung_2d++;
                }
                else if (hitung_2d == batas)
                {
                    uncheck_2d();
                }
                arr_2d[hitung_2d - 1] = "EOT";
                sudah_cek = true;
            }
            else if (!CBeot.Checked)
            {
                // check_false receives "EOT", matching the stored text.
                check_false("EOT");
                if (batas > 0)
                {
                    batas--;
                }

            }

            for (int q = 0; q < 6; q++)
            {
                Console.WriteLine("posisi " + Convert.ToString(q) + " : " + arr_2d[q]);
            }

            ganti_jumlah_tampil(batas);
            posisi_chart();
            gede_layout(batas);
        }

        /// <summary>
        /// Same slot logic for the battery checkbox, storing "BAT".
        /// </summary>
        private void CBbat_Click(object sender, EventArgs e)
        {
            if (CBbat.Checked)
            {
                if (batas < 6)
                {
                    batas++;
                }

                if (hitung_2d < batas)
                {
                    hitung_2d++;
                }
                else if (hitung_2d == batas)
                {
                    uncheck_2d();
                }
                arr_2d[hitung_2d - 1] = "BAT";
                sudah_cek = true;
            }
            else if (!CBbat.Checked)
            {
                // Hands "BAT" to check_false and lowers batas, never below 0.
                check_false("BAT");
                if (batas > 0)
                {
                    batas--;
                }

            }

            for (int q = 0; q < 6; q++)
            {
                Console.WriteLine("posisi " + Convert.ToString(q) + " : " + arr_2d[q]);
            }

            ganti_jumlah_tampil(batas);
            posisi_chart();
            gede_layout(batas);
        }

        /// <summary>
        /// Same slot logic for the MAP checkbox, storing "MAP".
        /// </summary>
        private void CBmap_Click(object sender, EventArgs e)
        {
            if (CBmap.Checked)
            {
                if (batas < 6)
                {
                    batas++;
                }

                if (hitung_2d < batas)
                {
                    hitung_2d++;
                }
                else if (hitung_2d == batas)
                {
                    uncheck_2d();
                }
                arr_2d[hitung_2d - 1] = "MAP";
                sudah_cek = true;
            }
            else if (!CBmap.Checked)
            {
                // check_false gets "MAP", the same text written on check; the dump and the three
                // layout calls follow in every case.
                check_false("MAP");
                if (batas > 0)
                {
                    batas--;
                }

            }

            for (int q = 0; q < 6; q++)
            {
                Console.WriteLine("posisi " + Convert.ToString(q) + " : " + arr_2d[q]);
            }

            ganti_jumlah_tampil(batas);
            posisi_chart();
            gede_layout(batas);
        }
    }
}
