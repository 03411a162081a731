/*
 * Toolbar, grid and plot handlers for the VirDyno form, which switches between two views laid out
 * in the dasarChart table. One is a multi-file chart drawn by customChart1 in row 0. The other is
 * a combo view in plotView1 (row 2) that plots one checked tree node's file as two series. The
 * height of dasarChart.RowStyles[0] is the shared state that every handler reads to decide which
 * view it acts on, and ChartJoin_Click is what changes it. The mode buttons either forward to
 * customChart1.ClickSetting or rebind plotView1's controller, and the Cursor mode keeps a vertical
 * line annotation and a value label in step with model updates.
 */
using MoreLinq;
using OxyPlot;
using OxyPlot.Annotations;
using OxyPlot.Axes;
using OxyPlot.Series;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Tortabex
{
    public partial class VirDyno : Form
    {
        /// <summary>
        /// Shows the slider value, then either asks customChart1 to resmooth its AFR data or
        /// reloads the first checked tree node's file into the combo plot with the new smoothing
        /// amount.
        /// </summary>
        private void trackBar1_ValueChanged(object sender, EventArgs e)
        {
            TrackBar trackBar1 = (TrackBar)sender;
            SmoothingValue.Text = trackBar1.Value.ToString();
            // A nonzero row 0 height means the customChart1 view is showing; ChartJoin_Click sets
            // it to 0 when it switches to the combo view.
            if (dasarChart.RowStyles[0].Height > 0)
            {
                Console.WriteLine("smooth : " + SmoothingValue.Text.ToString());
                customChart1.SmoothDataAfr(trackBar1.Value);
            }
            else
            {
                for (int i = 0; i < treeView1.GetNodeCount(false); i++)
                {
                    if (treeView1.Nodes[i].Checked)
                    {
                        DataTable table = customChart1.FileToDataTable((string)treeView1.Nodes[i].Tag);
                        if (table == null)
                        {
                            // If the checked node's file cannot be turned into a table, the loop
                            // stops and the plot keeps its old points.
                            break;
                        }

                        list1.Clear();
                        list2.Clear();
                        Series1.Points.Clear();
                        Series2.Points.Clear();
                        // Smooth is given the slider value plus one, so a slider at 0 passes 1.
                        // The text parsed here was set from the slider at the top of this method.
                        customChart1.Smooth(table, Convert.ToInt32(SmoothingValue.Text.ToString()) + 1);
                        foreach (DataRow row in table.Rows)
                        {
                            // Both series share column 1 as X: Series1 takes its Y from column 0
                            // and Series2 takes its Y from column 5.
                            list1.Add(new DataPoint(row.Field<double>(1), row.Field<double>(0)));
                        }

                        foreach (DataRow row in table.Rows)
                        {
                            list2.Add(new DataPoint(row.Field<double>(1), row.Field<double>(5)));
                        }

                        // Take(Count) yields every collected point, so each series receives the
                        // whole table.
                        Series1.Points.AddRange(list1.Take(list1.Count));
                        Series2.Points.AddRange(list2.Take(list2.Count));
                        // The plot is refreshed with the new points before SearchMinMaxCombo runs
                        // on the view, then invalidated so that anything it changed is drawn;
                        // ChartJoin_Click uses the same sequence.
                        plotView1.Refresh();
                        customChart1.SearchMinMaxCombo(plotView1);
                        plotView1.InvalidatePlot();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The compare file can only be toggled while the customChart1 view is showing. Unchecking
        /// removes the file recorded in namaCompareFile.Tag from the chart and clears its name.
        /// </summary>
        private void CompareFile_CheckedChanged(object sender, EventArgs e)
        {
            if (dasarChart.RowStyles[0].Height >= 5f)
            {
                if (CompareFile.Checked)
                {
                    namaCompareFile.Enabled = OpenFile.Enabled = true;
                }
                else
                {
                    namaCompareFile.Enabled = OpenFile.Enabled = false;
                    customChart1.RemoveData((string)namaCompareFile.Tag);
                    namaCompareFile.Text = "";
                }
            }
            else
            {
                // The handler is detached while the check is reverted, so the reset does not
                // re-enter this method.
                CompareFile.CheckedChanged -= CompareFile_CheckedChanged;
                CompareFile.Checked = false;
                CompareFile.CheckedChanged += CompareFile_CheckedChanged;
            }
        }

        /// <summary>
        /// Attaches the three axes and the two series to plotView1's existing model and places the
        /// view in column 0, row 2 of dasarChart. That is the row ChartJoin_Click enlarges for the
        /// combo view.
        /// </summary>
        private void OxyComboChart()
        {
            plotView1.Model.Axes.Add(AxisY);
            plotView1.Model.Axes.Add(AxisX);
            plotView1.Model.Axes.Add(AxisYSecondary);

            plotView1.Model.Series.Add(Series1);
            plotView1.Model.Series.Add(Series2);

            dasarChart.Controls.Add(plotView1, 0, 2);
        }

        #region fuel 2

        /// <summary>
        /// Builds dgv as a read-only grid with one row per run and one column per 250-wide band
        /// starting at 1000. For example, columns = 3 gives columns named "1000 -&gt; 1250", "1250
        /// -&gt; 1500" and "1500 -&gt; 1750". Every cell is then set to "0.00000" on white.
        /// </summary>
        private void base_map(int rows, int columns)
        {
            dgv.ReadOnly = true;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToResizeRows = false;
            dgv.EnableHeadersVisualStyles = false;
            dgv.AllowUserToResizeColumns = false;
            dgv.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dgv.EditMode = DataGridViewEditMode.EditOnKeystroke;
            dgv.ShowEditingIcon = false;
            // The F5 format only affects formattable values; the cells below are given strings, so
            // they display exactly as written.
            dgv.DefaultCellStyle.Format = "F5";
            dgv.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.ActiveBorder; //warna kena pilih

            dgv.TopLeftHeaderCell.Value = "Acceleration Time (Av)";

            dgv.Name = "dataGridView1";
            dgv.Dock = DockStyle.Fill;
            dgv.Margin = new Padding(0, 0, 0, 0);

            dgv.RowHeadersWidth = 330;
            dgv.RowHeadersDefaultCellStyle.Padding = new Padding(3);

            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;

            int ndx = 1000;
            // Columns are added before rows because a DataGridView cannot take rows while it has
            // no columns.
            for (int j = 0; j < columns; j++)
            {
                AddAColumn((int)ndx);
                ndx += 250;
            }

            //rows untuk table
            for (int j = 0; j < rows; j++)
            {
                AddARow(j);
            }

            dgv.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("Verdana", 7.5F);
            dgv.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.LightPink;

            dgv.RowHeadersDefaultCellStyle.Font = new System.Drawing.Font("Verdana", 7.5F);
            dgv.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv.RowHeadersDefaultCellStyle.BackColor = System.Drawing.Color.LightPink;

            DoubleBuffered(dgv, true);

            for (int i = 0; i < columns; i++)
            {
                for (int j = 0; j < rows; j++)
                {
                    // Each cell of the rows-by-columns grid gets the same placeholder until
                    // TerimaDataAcceleration overwrites rows 0 and 1.
                    dgv.Rows[j].Cells[i].Value = "0.00000"; //value
                    dgv.Rows[j].Cells[i].Style.BackColor = System.Drawing.Color.White; //warna
                }
            }

        }

        /// <summary>
        /// Run numbers in the header are zero-based, so the first row is labelled "Run 0".
        /// </summary>
        private void AddARow(int i)
        {
            DataGridViewRow row = new DataGridViewRow();
            string index = "Run " + i;

            row.HeaderCell.Value = index; //isi index row
            row.DefaultCellStyle.WrapMode = DataGridViewTriState.True; //mau textnya di buat wraptext atau kagak
            dgv.Rows.Add(row);
        }

        private void AddAColumn(int i) //tambah column utama
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            // The name records the band from i to i + 250, matching the 250 step used by base_map.
            column.Name = i.ToString() + " -> " + (i + 250).ToString();
            column.Width = 110;
            column.SortMode = DataGridViewColumnSortMode.NotSortable; //bikin ga bisa di sort

            DataGridViewCell cell = new DataGridViewTextBoxCell();

            column.CellTemplate = cell;
            dgv.Columns.Add(column);
        }

        /// <summary>
        /// Writes one run's values and title into grid row 0 or 1, chosen by posisi; any other
        /// posisi changes nothing. data needs at least as many entries as dgv has columns, and row
        /// 1 must exist for posisi 1.
        /// </summary>
        public void TerimaDataAcceleration(string[] data, string judul, int posisi)
        {
            switch (posisi)
            {
                case 0:
                    dgv.Rows[0].HeaderCell.Value = judul;
                    for (int j = 0; j < dgv.ColumnCount; j++)
                    {
                        dgv.Rows[0].Cells[j].Value = data[j];
                    }
                    break;
                case 1:
                    dgv.Rows[1].HeaderCell.Value = judul;
                    for (int j = 0; j < dgv.ColumnCount; j++)
                    {
                        dgv.Rows[1].Cells[j].Value = data[j];
                    }
                    break;
            }
        }


        #endregion fuel 2

        #region handle click

        void OneGraph_Click(object sender, EventArgs e)
        {
            customChart1.SetOneChart();
        }

        void TwoGraph_Click(object sender, EventArgs e)
        {
            customChart1.SetTwoChart();
        }

        /// <summary>
        /// Toggles a maximized layout by collapsing or restoring three split panels, using
        /// splitContainer1.Panel1Collapsed as the current state. When a compare file is active, the
        /// file list row is shown at 95 pixels and acceleration data is recomputed on maximize, and
        /// the list row is hidden again on restore.
        /// </summary>
        void MaximizeGraph_Click(object sender, EventArgs e)
        {
            if (!splitContainer1.Panel1Collapsed) //maximize fuel
            {
                splitContainer1.Panel1Collapsed = true;
                splitContainer2.Panel2Collapsed = true;
                splitContainer4.Panel2Collapsed = true;

                if (CompareFile.Checked)
                {
                    // Row styles are replaced rather than edited, which is how the other handlers
                    // also switch layouts.
                    dasarChart.RowStyles[0] = new RowStyle(SizeType.Percent, 100F); //fuel
                    dasarChart.RowStyles[1] = new RowStyle(SizeType.Absolute, 95F); //daftar grafik
                    dasarChart.RowStyles[2] = new RowStyle(SizeType.Absolute, 0F); //grafik
                    customChart1.AccelerationData();
                }
            }
            else
            {
                splitContainer1.Panel1Collapsed = false; //maximize off
                splitContainer2.Panel2Collapsed = false;
                splitContainer4.Panel2Collapsed = false;

                if (CompareFile.Checked)
                {
                    dasarChart.RowStyles[0] = new RowStyle(SizeType.Percent, 100F); //fuel
                    dasarChart.RowStyles[1] = new RowStyle(SizeType.Absolute, 0F); //daftar grafik
                    dasarChart.RowStyles[2] = new RowStyle(SizeType.Absolute, 0F); //grafik
                }
            }
        }

        private void DeleteGraph_Click(object sender, EventArgs e)
        {
            // Clearing applies only to the customChart1 view; in the combo view the click does
            // nothing.
            if (dasarChart.RowStyles[0].Height >= 5f) //hanya eksekusi di grafik
            {
                deleteSelection();
            }
        }

        /// <summary>
        /// Unchecks every tree node, then empties the chart and the file list. If a compare file is
        /// active, that file is added back so it survives the clear.
        /// </summary>
        private void deleteSelection()
        {
            // AfterCheck is detached so that unchecking each node does not run
            // treeView1_AfterCheck once per node.
            treeView1.AfterCheck -= treeView1_AfterCheck;
            foreach (TreeNode node in treeView1.Nodes)
            {
                node.Checked = false;
            }
            treeView1.AfterCheck += treeView1_AfterCheck;

            customChart1.DeleteAll();
            nListView1.Items.Clear();

            if (CompareFile.Checked)
            {
                // The RPM filter bounds are passed in thousands rounded to two places; for
                // example, a MinFilterRpm of 2750 becomes 2.75.
                customChart1.AddData((string)namaCompareFile.Tag, Convert.ToDouble(Math.Round(MinFilterRpm / 1000, 2), CultureInfo.InvariantCulture), Convert.ToDouble(Math.Round(MaxFilterRpm / 1000, 2), CultureInfo.InvariantCulture));
            }
        }

        private void RescaleGraph_Click(object sender, EventArgs e)
        {
            customChart1.RescaleAll();
        }

        /// <summary>
        /// Hands the live fuel grid to the data logger's GetFuelDataDyno, then confirms with a
        /// message box.
        /// </summary>
        private void SaveMap_Click(object sender, EventArgs e)
        {
            display_data_logger.GetFuelDataDyno(dgv_live);
            MessageBox.Show("Saved");
        }

        /// <summary>
        /// Switches between the two views. From the customChart1 view, it clears the chart, loads
        /// one checked file into the combo plot and gives row 2 all the height. From the combo
        /// view, it restores row 0 and, without a compare file, re-adds every checked node's file
        /// to customChart1.
        /// </summary>
        private void ChartJoin_Click(object sender, EventArgs e)
        {
            if (dasarChart.RowStyles[0].Height > 0) //untuk fuel table
            {
                // Comparing is turned off first, because the combo view only plots a single file.
                CompareFile.Checked = false;
                int nindex = 0;
                bool isChecked = false;
                foreach (TreeNode node in treeView1.Nodes)
                {
                    // Later checked nodes overwrite earlier ones, so the last checked node wins;
                    // when none is checked, nindex stays 0 and the first node is loaded.
                    if (node.Checked)
                        nindex = node.Index;
                }

                // This runs before the row heights change below, so DeleteGraph_Click still sees
                // the chart view's row 0 height and unchecks every node.
                DeleteGraph.PerformClick();

                isChecked = false;
                for (int index = 0; index < treeView1.GetNodeCount(false); index++)
                {
                    if (index == nindex)
                    {
                        // The chosen node is re-checked with AfterCheck detached, so checking it
                        // here does not add it back to customChart1.
                        treeView1.AfterCheck -= treeView1_AfterCheck;
                        treeView1.Nodes[index].Checked = true;
                        DataTable datax = customChart1.FileToDataTable((string)treeView1.Nodes[index].Tag); //untuk parsing semua data csv ke datatable
                        if (datax != null)
                        {
                            list1.Clear();
                            list2.Clear();
                            Series1.Points.Clear();
                            Series2.Points.Clear();

                            customChart1.Smooth(datax, Convert.ToInt32(SmoothingValue.Text.ToString()) + 1);
                            foreach (DataRow row in datax.Rows)
                            {
                                list1.Add(new DataPoint(row.Field<double>(1), row.Field<double>(0)));
                            }

                            foreach (DataRow row in datax.Rows)
                            {
                                list2.Add(new DataPoint(row.Field<double>(1), row.Field<double>(5)));
                            }

                            Series1.Points.AddRange(list1.Take(list1.Count));
                            Series2.Points.AddRange(list2.Take(list2.Count));

                            // Both series keep the parsed table in Tag, alongside the points built
                            // from it.
                            Series1.Tag = Series2.Tag = datax;

                            plotView1.InvalidatePlot();
                            isChecked = true;
                        }
                        treeView1.AfterCheck += treeView1_AfterCheck;
                        break;
                    }
                }

                // From here on row 0 has zero height, so the other handlers take their combo-view
                // branches.
                dasarChart.RowStyles[0] = new RowStyle(SizeType.Percent, 0F); //fuel
                dasarChart.RowStyles[1] = new RowStyle(SizeType.Absolute, 0F); //daftar grafik
                dasarChart.RowStyles[2] = new RowStyle(SizeType.Percent, 100F); //grafik

                // The plot is refreshed and rescaled only when a table was actually loaded;
                // otherwise the combo view shows whatever it held before.
                if (isChecked == true)
                {
                    plotView1.Refresh();
                    customChart1.SearchMinMaxCombo(plotView1);
                    plotView1.InvalidatePlot();
                }
            }
            else //berdasarkan apakah fuel di checklist apa ngga
            {
                // With a compare file active, only the layout changes and the file list row is
                // shown. Otherwise every checked node is re-added to customChart1 with the current
                // RPM filter and listed in nListView1.
                if (CompareFile.Checked)
                {
                    dasarChart.RowStyles[0] = new RowStyle(SizeType.Percent, 100F); //fuel
                    dasarChart.RowStyles[1] = new RowStyle(SizeType.Absolute, 95F); //daftar grafik
                    dasarChart.RowStyles[2] = new RowStyle(SizeType.Absolute, 0F); //grafik
                }
                else
                {
                    dasarChart.RowStyles[0] = new RowStyle(SizeType.Percent, 100F); //fuel
                    dasarChart.RowStyles[1] = new RowStyle(SizeType.Absolute, 0F); //daftar grafik
                    dasarChart.RowStyles[2] = new RowStyle(SizeType.Absolute, 0F); //grafik

                    foreach (TreeNode node in treeView1.Nodes)
                    {
                        if (node.Checked)
                        {
                            customChart1.AddData((string)node.Tag, Convert.ToDouble(Math.Round(MinFilterRpm / 1000, 2), CultureInfo.InvariantCulture), Convert.ToDouble(Math.Round(MaxFilterRpm / 1000, 2), CultureInfo.InvariantCulture));
                            ListViewItemAdd((string)node.Tag);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Turns the chart's RPM range, which is in thousands, into starting values for the filter
        /// dialog. Each bound is clamped and then snapped down to a multiple of 250.
        /// </summary>
        private void RpmFilter_Click(object sender, EventArgs e)
        {
            double batasBawah = customChart1.getMinRpm() * 1000;

            // The lower bound is kept within 1000 to 15750; for example, 2600 snaps down to 2500.
            // Values that are clamped are already multiples of 250, so the snap is skipped for
            // them.
            if (batasBawah < 1000)
            {
                batasBawah = 1000;
            }
            else if (batasBawah > 15750)
            {
                batasBawah = 15750;
            }
            else if (batasBawah % 250 != 0)
            {
                batasBawah = batasBawah - (batasBawah % 250);
            }

            double batasAtas = customChart1.getMaxRpm() * 1000;
            // The upper bound is kept within 1250 to 16000 and snapped the same way; for example,
            // 9900 becomes 9750.
            if (batasAtas > 16000)
            {
                batasAtas = 16000;
            }
            else if (batasAtas < 1250)
            {
                batasAtas = 1250;
            }
            else if (batasAtas % 250 != 0)
            {
                batasAtas = batasAtas - (batasAtas % 250);
            }

            // The dialog is held in the VirtualDynoFilterRPM field while it is shown modally, and
            // it is disposed when ShowDialog returns.
            using (VirtualDynoFilterRPM = new VirDynoFilterRpm(this))
            {
                VirtualDynoFilterRPM.setValue(batasBawah, batasAtas);
                VirtualDynoFilterRPM.ShowDialog();
            }
        }

        /// <summary>
        /// Stores the chosen bounds in RPM, then filters the chart with the bounds in thousands
        /// rounded to two places (3250 becomes 3.25) and recomputes acceleration data. Any
        /// exception is swallowed, and the stored bounds stay updated even when the chart calls
        /// fail.
        /// </summary>
        public void seleksiRpm(decimal nilaiBawah, decimal nilaiAtas)
        {
            try
            {
                MaxFilterRpm = (double)nilaiAtas;
                MinFilterRpm = (double)nilaiBawah;
                customChart1.FilterRPMMinMax(Convert.ToDouble(Math.Round(nilaiBawah / 1000, 2), CultureInfo.InvariantCulture), Convert.ToDouble(Math.Round(nilaiAtas / 1000, 2), CultureInfo.InvariantCulture));
                customChart1.AccelerationData();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// In the chart view, this sets customChart1's mode and leaves only this button checked
        /// among the five mode buttons. In the combo view, it rebinds plotView1 through
        /// ClickSetting, which leaves the buttons' checked states unchanged; Pan, Zoom, Cursor and
        /// Gradient follow the same pattern.
        /// </summary>
        private void PointerGraph_Click(object sender, EventArgs e)
        {
            if (dasarChart.RowStyles[0].Height >= 5f) //hanya eksekusi di grafik
            {
                customChart1.ClickSetting(CustomChart.ClickType.Point);
                PointerGraph.Checked = true;
                Pan.Checked = false;
                Zoom.Checked = false;
                Cursor_Button.Checked = false;
                Gradient.Checked = false;
            }
            else
            {
                ClickSetting("Point");
            }
        }

        private void Pan_Click(object sender, EventArgs e)
        {
            if (dasarChart.RowStyles[0].Height >= 5f) //hanya eksekusi di grafik
            {
                customChart1.ClickSetting(CustomChart.ClickType.Pan);
                PointerGraph.Checked = false;
                Pan.Checked = true;
                Zoom.Checked = false;
                Cursor_Button.Checked = false;
                Gradient.Checked = false;
            }
            else
            {
                ClickSetting("Pan");
            }
        }

        private void Zoom_Click(object sender, EventArgs e)
        {
            if (dasarChart.RowStyles[0].Height >= 5f) //hanya eksekusi di grafik
            {
                customChart1.ClickSetting(CustomChart.ClickType.Zoom);
                PointerGraph.Checked = false;
                Pan.Checked = false;
                Zoom.Checked = true;
                Cursor_Button.Checked = false;
                Gradient.Checked = false;
            }
            else
            {
                ClickSetting("Zoom");
            }
        }

        /// <summary>
        /// Moves the current cell of both live grids to the same row and column, taken from
        /// pilih1_fuel2_file and draggedPointIndex1_fuel2_file. Both indices must be in range for
        /// both grids.
        /// </summary>
        public void CurrentCellMove()
        {
            dgv_live.CurrentCell = dgv_live.Rows[pilih1_fuel2_file].Cells[draggedPointIndex1_fuel2_file];
            dgv_live_bm.CurrentCell = dgv_live_bm.Rows[pilih1_fuel2_file].Cells[draggedPointIndex1_fuel2_file];
        }

        private void Cursor_Click(object sender, EventArgs e)
        {
            if (dasarChart.RowStyles[0].Height >= 5f) //hanya eksekusi di grafik
            {
                customChart1.ClickSetting(CustomChart.ClickType.Cursor);
                PointerGraph.Checked = false;
                Pan.Checked = false;
                Zoom.Checked = false;
                Cursor_Button.Checked = true;
                Gradient.Checked = false;
            }
            else
            {
                ClickSetting("Cursor");
            }
        }

        private void Gradient_Click(object sender, EventArgs e)
        {
            if (dasarChart.RowStyles[0].Height >= 5f) //hanya eksekusi di grafik
            {
                customChart1.ClickSetting(CustomChart.ClickType.Gradient);
                PointerGraph.Checked = false;
                Pan.Checked = false;
                Zoom.Checked = false;
                Cursor_Button.Checked = false;
                Gradient.Checked = true;
            }
            else
            {
                ClickSetting("Gradient");
            }
        }

        /// <summary>
        /// Rebinds plotView1's mouse gestures for one mode and records the mode in
        /// Properties.Settings.Default.PointerType. A null or unrecognised mode only applies the
        /// shared middle-button and wheel bindings at the end.
        /// </summary>
        public void ClickSetting(string click)
        {
            // Only gradient mode drags a range through the model's own mouse events (they are
            // handled before the controller's bindings); AddGradientMouseClick attaches them again.
            plotView1.Model.MouseDown -= ModelOnMouseDown;
            plotView1.Model.MouseMove -= ModelOnMouseMove;
            plotView1.Model.MouseUp -= ModelOnMouseUp;

            if (click != null)
            {
                switch (click)
                {
                    case "Cursor":
                        if (plotView1.Controller != null)
                        {
                            // When no custom Controller is set, ActualController is OxyPlot's
                            // default controller, which is not unbound here; the new left-button
                            // binding is then added on top of its default bindings.
                            plotView1.Controller.UnbindAll();
                        }

                        plotView1.ActualController.BindMouseDown(OxyMouseButton.Left, new DelegatePlotCommand<OxyMouseDownEventArgs>(PlotCursor));
                        Properties.Settings.Default.PointerType = "Cursor";
                        break;

                    case "Pan":
                        if (plotView1.Controller != null)
                        {
                            plotView1.Controller.UnbindAll();
                        }

                        plotView1.ActualController.BindMouseDown(OxyMouseButton.Left, PlotCommands.PanAt);
                        Properties.Settings.Default.PointerType = "Pan";
                        break;

                    case "Zoom":
                        if (plotView1.Controller != null)
                        {
                            plotView1.Controller.UnbindAll();
                        }
                        plotView1.ActualController.BindMouseDown(OxyMouseButton.Left, PlotCommands.ZoomRectangle);
                        // In Zoom mode, a single left click drags a zoom rectangle and a left
                        // double click resets the axes.
                        plotView1.ActualController.BindMouseDown(OxyMouseButton.Left, OxyModifierKeys.None, 2, PlotCommands.ResetAt);
                        Properties.Settings.Default.PointerType = "Zoom";
                        break;

                    case "Point":
                        plotView1.ActualController.UnbindAll();
                        Properties.Settings.Default.PointerType = "Point";
                        break;

                    case "Gradient":
                        plotView1.ActualController.UnbindAll();
                        Properties.Settings.Default.PointerType = "Gradient";
                        // Clearing annotations also removes the cursor line and its value label,
                        // so Gradient mode starts from an empty overlay.
                        plotView1.Model.Annotations.Clear();
                        AddGradientMouseClick();
                        break;
                }
            }

            // These middle-button reset and pan bindings and the wheel zooms are applied after
            // every mode, so they are always available in the combo view.
            plotView1.ActualController.BindMouseDown(OxyMouseButton.Middle, OxyModifierKeys.None, 2, PlotCommands.ResetAt);
            plotView1.ActualController.BindMouseDown(OxyMouseButton.Middle, PlotCommands.PanAt);
            plotView1.ActualController.BindMouseWheel(PlotCommands.ZoomWheel);
            plotView1.ActualController.BindMouseWheel(OxyModifierKeys.Control, PlotCommands.ZoomWheelFine);
        }

        /// <summary>
        /// The first click adds a vertical line at the clicked X, converted from pixels to data
        /// units and tagged "AnnoX". Later clicks move that line. In both cases the pixel position
        /// is stored in _pointerXval.
        /// </summary>
        private void PlotCursor(IPlotView plotView, IController controller, OxyMouseDownEventArgs arg3)
        {
            if (plotView.ActualModel.Annotations.All(annotation => annotation.Tag as string != "AnnoX"))
            {
                plotView1.Model.Annotations
                    .Add(new LineAnnotation()
                    {
                        Type = LineAnnotationType.Vertical,
                        X = plotView.ActualModel.DefaultXAxis.InverseTransform(arg3.Position.X),
                        Color = OxyColors.Black,
                        LineStyle = LineStyle.Solid,
                        Tag = "AnnoX"
                    });

                _pointerXval = arg3.Position.X;

                // Removing the handler before adding it keeps it subscribed once, however many
                // times the line is created.
                plotView1.Model.Updating -= ActualModelOnUpdated;
                plotView1.Model.Updating += ActualModelOnUpdated;
            }
            else
            {
                LineAnnotation anno = plotView1.Model.Annotations.FirstOrDefault(annotation => annotation.Tag as string == "AnnoX") as LineAnnotation;
                if (anno != null && plotView1.Model.DefaultXAxis != null)
                {
                    anno.X = plotView1.Model.DefaultXAxis.InverseTransform(arg3.Position.X);
                }
                _pointerXval = arg3.Position.X;
            }
            plotView1.Model.InvalidatePlot(false);
        }

        /// <summary>
        /// Runs on the model's Updating event. It maps the stored pixel position back to data units
        /// on each update, so after a pan or zoom the line stays at the same screen spot and its
        /// data X changes. It then refreshes the value label.
        /// </summary>
        private void ActualModelOnUpdated(object sender, EventArgs eventArgs)
        {
            PlotModel model = (PlotModel)sender;
            if (model.Annotations.Any(annotation => annotation.Tag as string == "AnnoX"))
            {
                LineAnnotation anno = model.Annotations.FirstOrDefault(annotation => annotation.Tag as string == "AnnoX") as LineAnnotation;
                if (anno != null && model.DefaultXAxis != null)
                {
                    anno.X = model.DefaultXAxis.InverseTransform(_pointerXval);
                }
                UpdateSeriesAnnotation1(model.PlotView);
            }
        }

        /// <summary>
        /// Labels the cursor line with the Y value of the first series' point nearest to it in X,
        /// formatted to two decimals. The label is tagged "Value", so it is created once and moved
        /// on later calls.
        /// </summary>
        private void UpdateSeriesAnnotation1(IPlotView plotView)
        {
            if (plotView.ActualModel.DefaultXAxis == null)
                return;

            Annotation anno = plotView.ActualModel.Annotations.FirstOrDefault(annotation => annotation.Tag as string == "AnnoX");
            if (anno != null)
            {
                LineAnnotation line = (LineAnnotation)anno;
                TextAnnotation text = (TextAnnotation)plotView.ActualModel.Annotations.FirstOrDefault(annotation => annotation.Tag as string == "Value");

                // Series[0] is the first series added to the model, which is Series1 when
                // OxyComboChart built it.
                LineSeries series = (LineSeries)plotView.ActualModel.Series[0];
                if (series.Points.Count == 0)
                    return;

                // The line's X value is an RPM, so the label reads the first series' point nearest
                // to it in X.
                DataPoint point = series.Points.OrderBy(p => Math.Abs(p.X - line.X)).First();

                if (text != null)
                {
                    // The offsets convert about 60 pixels into data units: for an X span of 10
                    // over a 600-pixel-wide client area, the label sits 1 unit right of the point.
                    // Its Y is placed about 60 pixels' worth of span above the axis minimum,
                    // scaled by the model height.
                    text.TextPosition = new DataPoint(point.X + (plotView.ActualModel.DefaultXAxis.ActualMaximum - plotView.ActualModel.DefaultXAxis.ActualMinimum) * 60 / plotView.ClientArea.Width, (plotView.ActualModel.DefaultYAxis.ActualMaximum - plotView.ActualModel.DefaultYAxis.ActualMinimum) * 60 / plotView.ActualModel.Height + plotView.ActualModel.DefaultYAxis.ActualMinimum);
                    text.Text = point.Y.ToString("F2");
                }
                else
                {
                    var textanno = new TextAnnotation()
                    {
                        StrokeThickness = 1,
                        Tag = "Value",
                        TextPosition = new DataPoint(point.X + (plotView.ActualModel.DefaultXAxis.ActualMaximum - plotView.ActualModel.DefaultXAxis.ActualMinimum) * 60 / plotView.ClientArea.Width, (plotView.ActualModel.DefaultYAxis.ActualMaximum - plotView.ActualModel.DefaultYAxis.ActualMinimum) * 60 / plotView.ActualModel.Height + plotView.ActualModel.DefaultYAxis.ActualMinimum),
                        TextHorizontalAlignment = OxyPlot.HorizontalAlignment.Left,
                        Background = OxyColors.White,
                    };
                    textanno.Text = point.Y.ToString("F2");

                    plotView.ActualModel.Annotations.Add(textanno);
                }
            }
        }
        #endregion handle click
    }
}
