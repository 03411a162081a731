/*
 * Handles the VirDyno form's mouse, tree and grid events. An OxyPlot drag measures the slope of
 * every line series across a selected time range. A tree of .cap run files can be renamed,
 * deleted, checked into customChart1 and nListView1, or smoothed into Series1 and Series2. Tree
 * checks keep the chart and the list in step, keyed by the path held in each node's Tag and in
 * list sub-item 2, so these must stay equal for removal to find an entry. Dragging a point of
 * chart1_fuel2_file, or editing row pilih1_fuel2_file of dgv_live, writes an integer percentage to
 * chart and grid and derives the matching point of series 21 of chart1_bm1_file. Dgv_live builds,
 * hooks and zero-fills that grid.
 */
using Nevron.Chart;
using Nevron.Chart.WinForm;
using Nevron.GraphicsCore;
using OxyPlot;
using OxyPlot.Annotations;
using OxyPlot.Axes;
using OxyPlot.Series;
using OxyPlot.WindowsForms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Tortabex
{
    public partial class VirDyno : System.Windows.Forms.Form
    {
        private void ModelOnMouseMove(object o, OxyMouseEventArgs e)
        {
            // The range drag is live only while _startx holds a number; ModelOnMouseUp puts NaN
            // back, and IsNaN is needed because NaN never equals itself.
            if (!double.IsNaN(_startx))
            {
                PlotView p = plotView1;
                {  //Manipulate XAxis

                    var deltaList = new List<DeltaList>();
                    if (_rangeGradienAnnotation != null)
                    {
                        // Converts the cursor's pixel X to data X on the default X axis; ordering
                        // it against the start makes a leftward drag give the same span as a
                        // rightward one.
                        var xrange = p.ActualModel.DefaultXAxis.InverseTransform(e.Position.X);
                        var minX = Math.Min(xrange, _startx);
                        var maxX = Math.Max(xrange, _startx);

                        _rangeGradienAnnotation.MinimumX = minX;
                        _rangeGradienAnnotation.MaximumX = maxX;

                        var deltaX = maxX - minX;

                        foreach (var series in plotView1.Model.Series)
                        {
                            // Every series in the model must be a LineSeries, or this cast throws.
                            var ser = ((LineSeries)series);

                            //calculate delta value
                            // Each edge takes the first point strictly right of it, not the nearest
                            // one; an edge past the last sample takes the last sample.
                            var last = ((DataPointSeries)ser).Points.LastOrDefault();
                            var maxPoint = ((DataPointSeries)ser).Points.FirstOrDefault(point => point.X > maxX || point.Equals(last));
                            var minPoint = ((DataPointSeries)ser).Points.FirstOrDefault(point => point.X > minX || point.Equals(last));
                            // With samples 1 s apart and a drag from 2.0 to 5.0 s, minPoint is the
                            // 3 s sample, maxPoint the 6 s sample and deltaX is 3, so the slope is
                            // (Y at 6 − Y at 3) / 3.
                            var deltaY = maxPoint.Y - minPoint.Y;

                            //SLOPE
                            var result = deltaY / deltaX;

                            // Name takes the title before the next line replaces it.
                            deltaList.Add(new DeltaList() { Name = ser.Title, Value = result, Tag = ser });

                            // The title is rebuilt from ToolTip on each move, so the slope text is
                            // replaced, not appended; the annotation text is the same for every
                            // series.
                            series.Title = series.ToolTip + " = " + result.ToString("F5") + " Av";
                            _rangeGradienAnnotation.Text = "t : " + deltaX.ToString("N1") + " s";
                        }
                    }

                }

                // Passing false redraws without re-reading series data, as only titles and the
                // annotation changed; marking the event handled keeps the plot controller from
                // also acting on this move.
                plotView1.Model.InvalidatePlot(false);
                e.Handled = true;
            }
        }



        private void ModelOnMouseUp(object o, OxyMouseEventArgs oxyMouseEventArgs)
        {
            // Ends the range drag; the annotation and titles keep their last values.
            _startx = double.NaN;
        }

        private void renameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Only top-level nodes are renamed. A null SelectedNode throws and lands in the
                // catch, which shows this same message for any other failure too.
                if (treeView1.SelectedNode.Level == 0)
                {
                    treeView1.LabelEdit = true;
                    treeView1.SelectedNode.BeginEdit();
                    // nama keeps the first file_name().Length + 1 characters of the label; with an
                    // 8-character file_name() it is the first 9. AfterLabelEdit puts this prefix
                    // in front of whatever label is typed.
                    int Remove = display_data_logger.file_name().Length;
                    full_nama = treeView1.SelectedNode.Text;
                    nama = full_nama.Remove(Remove + 1);
                    old_path = treeView1.SelectedNode.Tag.ToString();
                    // Drops the last full_nama.Length + 4 characters of the Tag to leave the
                    // folder. This holds only when the Tag ends in the label plus the 4-character
                    // ".cap"; a label "run7" trims 8 characters.
                    new_path = treeView1.SelectedNode.Tag.ToString().Remove(old_path.Length - (full_nama.Length + 4));
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Please Select a Node");
            }
        }

        private void treeView1_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // Label is null when the user cancels the edit, and then nothing is checked or
            // renamed.
            if (e.Label != null)
            {
                // Accepts 1 to 19 characters.
                if ((e.Label.Length > 0) && e.Label.Length < 20)
                {
                    if (e.Label.IndexOfAny(new char[] { '@', '.', ',', '!', '(', ')' }) == -1)
                    {
                        // Stop editing without canceling the label change.
                        e.Node.EndEdit(true);
                        // Deferred with BeginInvoke so it runs after this handler returns, once
                        // the tree has applied the edited label to Node.Text.
                        treeView1.BeginInvoke(new DoItLater(() =>
                        {
                            // The final name is the kept prefix followed by the typed label, and
                            // the file path is that name plus ".cap" in new_path.
                            e.Node.Text = nama + e.Node.Text.ToString();
                            Console.WriteLine("path : " + new_path + e.Node.Text + ".cap");

                            if (File.Exists(new_path + e.Node.Text + ".cap"))
                            {
                                e.CancelEdit = true;
                                // The label is already applied by now, so the old text is put back
                                // by hand and the file stays where it was.
                                e.Node.Text = full_nama;
                                MessageBox.Show("File Name Already Exists", "Label Edit");
                                e.Node.BeginEdit();
                            }
                            else
                            {
                                // Tag is updated before the move so the node and its new file
                                // agree.
                                e.Node.Tag = new_path + e.Node.Text + ".cap";
                                File.Move(old_path, new_path + e.Node.Text + ".cap");
                                // Toggling Checked raises AfterCheck each time. List entries still
                                // holding the old path are removed with their chart data, since
                                // that path no longer exists after the move.
                                e.Node.Checked = false;

                                foreach (ListViewItem item in nListView1.Items)
                                {
                                    if (item.SubItems[2].Text.Equals(old_path))
                                    {
                                        customChart1.RemoveData(item.SubItems[2].Text);
                                        nListView1.Items.Remove(item);
                                    }
                                }

                                e.Node.Checked = true;

                                // After the rename, every checked .cap node is charted and listed;
                                // nodes already shown are skipped by AddData and ListViewItemAdd.
                                foreach (TreeNode MyCheckedNode in treeView1.Nodes)
                                {
                                    if (MyCheckedNode.Checked && ((string)MyCheckedNode.Tag).EndsWith(".cap", true, CultureInfo.DefaultThreadCurrentCulture))
                                    {
                                        // The rpm limits go in thousands, rounded to two places:
                                        // MinFilterRpm 1500 becomes 1.5.
                                        customChart1.AddData((string)MyCheckedNode.Tag, Convert.ToDouble(Math.Round(MinFilterRpm / 1000.0, 2), CultureInfo.InvariantCulture), Convert.ToDouble(Math.Round(MaxFilterRpm / 1000.0, 2), CultureInfo.InvariantCulture));
                                        ListViewItemAdd((string)MyCheckedNode.Tag);
                                    }
                                }
                            }

                        }));
                    }
                    else
                    {
                        // Cancel the label edit action, inform the user, and place the node in edit mode again.
                        e.CancelEdit = true;
                        MessageBox.Show("Invalid label name.\nThe invalid characters are: '@','.', ',','!',')','('",
                        "Node Label Edit");
                        e.Node.BeginEdit();
                    }
                }
                else
                {
                    // Cancel the label edit action, inform the user, and place the node in edit mode again.
                    e.CancelEdit = true;
                    MessageBox.Show("Invalid tree node label.\n The label cannot be blank \n or more than 20 characters",
                       "Node Label Edit");
                    e.Node.BeginEdit();
                }
            }
        }

        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            //VIRDYNO use this
            if (CompareFile.Checked && (dasarChart.RowStyles[0].Height > 5))
            {
                // Compare mode acts only while layout row 0 is taller than 5, and then keeps one
                // file charted at a time.
                if (e.Node.Checked)
                {
                    // Every other top-level node is unchecked and removed from the chart, and the
                    // clicked node is added.
                    foreach (TreeNode MyCheckedNode in treeView1.Nodes)
                    {
                        if (e.Node.Index != MyCheckedNode.Index)
                        {
                            MyCheckedNode.Checked = false;
                            customChart1.RemoveData((string)MyCheckedNode.Tag);
                        }
                        else
                        {
                            customChart1.AddData((string)MyCheckedNode.Tag, Convert.ToDouble(Math.Round(MinFilterRpm / 1000.0, 2), CultureInfo.InvariantCulture), Convert.ToDouble(Math.Round(MaxFilterRpm / 1000.0, 2), CultureInfo.InvariantCulture));
                        }
                    }
                }
                else
                {
                    // Unchecking the clicked node only removes its data.
                    customChart1.RemoveData((string)e.Node.Tag);
                    return;
                }
            }
            else if (!CompareFile.Checked && (dasarChart.RowStyles[2].Height > 5))
            {
                // Outside compare mode, with row 2 taller than 5, a click loads the clicked run
                // into the two smoothed series.
                ChartJoinSmooting(e.Node.Index);
            }
        }

        private void ChartJoinSmooting(int pos)
        {
            // Walks only top-level nodes: the node at pos is checked and all others unchecked, and
            // each change raises AfterCheck.
            for (int i = 0; i < treeView1.GetNodeCount(false); i++)
            {
                if (i == pos)
                {
                    treeView1.Nodes[i].Checked = true;
                    DataTable dt = customChart1.FileToDataTable((string)treeView1.Nodes[i].Tag);
                    // A null table leaves the series that were already plotted on screen.
                    if (dt != null)
                    {
                        list1.Clear();
                        list2.Clear();
                        Series1.Points.Clear();
                        Series2.Points.Clear();

                        // Passes SmoothingValue plus one, so text "4" passes 5. Text that is not
                        // an integer throws FormatException.
                        customChart1.Smooth(dt, Convert.ToInt32(SmoothingValue.Text.ToString()) + 1);

                        foreach (DataRow row in dt.Rows)
                        {
                            // Column 1 is X for both series; column 0 gives Series1 its Y and
                            // column 5 gives Series2 its Y. Field<double> throws unless those
                            // columns are double and non-null.
                            list1.Add(new OxyPlot.DataPoint(row.Field<double>(1), row.Field<double>(0)));
                            list2.Add(new OxyPlot.DataPoint(row.Field<double>(1), row.Field<double>(5)));
                        }

                        // Take(Count) yields every point.
                        Series1.Points.AddRange(list1.Take(list1.Count));
                        Series2.Points.AddRange(list2.Take(list2.Count));
                        plotView1.Refresh();
                        customChart1.SearchMinMaxCombo(plotView1);
                        // Passing true makes the plot re-read the series data just replaced.
                        plotView1.InvalidatePlot(true);
                    }
                }
                else
                {
                    treeView1.Nodes[i].Checked = false;
                }
            }

        }

        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // In the non-compare view this reconciles every node with the list, not just e.Node;
            // checked nodes already listed and charted are left as they are.
            if (!CompareFile.Checked && (dasarChart.RowStyles[0].Height > 5))
            {
                foreach (TreeNode MyCheckedNode in treeView1.Nodes)
                {
                    if (MyCheckedNode.Checked)
                    {
                        // The Tag must be a string. EndsWith ignores case, so ".CAP" counts, and a
                        // null DefaultThreadCurrentCulture falls back to the current culture.
                        if (((string)MyCheckedNode.Tag).EndsWith(".cap", true, CultureInfo.DefaultThreadCurrentCulture))
                        {
                            customChart1.AddData((string)MyCheckedNode.Tag, Convert.ToDouble(Math.Round(MinFilterRpm / 1000.0, 2), CultureInfo.InvariantCulture), Convert.ToDouble(Math.Round(MaxFilterRpm / 1000.0, 2), CultureInfo.InvariantCulture));
                            ListViewItemAdd((string)MyCheckedNode.Tag);
                        }
                    }
                    else
                    {
                        // For an unchecked node, every list entry whose path equals its Tag is
                        // removed along with its chart data.
                        foreach (ListViewItem item in nListView1.Items)
                        {
                            if (item.SubItems[2].Text == (string)MyCheckedNode.Tag)
                            {
                                customChart1.RemoveData(item.SubItems[2].Text);
                                nListView1.Items.Remove(item);
                            }
                        }
                    }
                }
            }
        }

        private void treeView1_KeyDown(object sender, KeyEventArgs e)
        {
            TreeView t1 = (TreeView)sender;

            if (e.KeyCode == Keys.Delete)
            {
                // The prompt appears on every Delete key, even when no node is selected.
                DialogResult d = MessageBox.Show("Are you really delete the item?", "Delete Confirmation",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

                // All three must hold; if the file is already gone, the node stays in the tree.
                if ((d == DialogResult.OK) && t1.SelectedNode != null && File.Exists((string)t1.SelectedNode.Tag))
                {
                    // The file is deleted while SelectedNode still refers to this node, because
                    // removing the node changes the selection.
                    File.Delete((string)t1.SelectedNode.Tag);
                    t1.Nodes.Remove(t1.SelectedNode);
                    ToolStrip.Focus();
                    deleteSelection();
                }
            }
        }

        private void treeView1_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Setting Checked raises AfterCheck, so a double-click charts a run just as ticking
            // its box does.
            e.Node.Checked = true;
        }

        private void ListViewItemAdd(string path)
        {
            string fileName = Path.GetFileName(path);
            // A run already listed is not listed again, as the chart does not chart it twice.
            if (fileName != null && fileName.EndsWith(".cap", true, CultureInfo.DefaultThreadCurrentCulture)
                && !nListView1.Items.Cast<ListViewItem>().Any(item => item.SubItems[2].Text == path))
            {
                // Columns are 0 file name, 1 creation time, 2 full path; sub-item 2 is the key the
                // other handlers match on.
                DirectoryInfo di = new DirectoryInfo(path);
                var nLvi = new ListViewItem(Path.GetFileName(path));
                var timegetlastupd = di.CreationTime;
                // A null DefaultThreadCurrentUICulture makes ToString format with the current
                // culture.
                nLvi.SubItems.Add(timegetlastupd.ToString(CultureInfo.DefaultThreadCurrentUICulture));
                nLvi.SubItems.Add(path);
                nListView1.Items.Add(nLvi);
                nListView1.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
            }
        }

        private void chart_MouseMove1_fuel2_file(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.Cursor = Cursors.Default;

            // ChartArea Position is in percent of the chart. X and Y are used as they stand, width
            // and height are scaled to pixels, and the right edge is widened by 30: with X 3,
            // Width 90 and a 600 px chart, right = 543 + 30 = 573.
            int left = (int)chart1_fuel2_file.ChartAreas[0].Position.X;
            int right = (int)(chart1_fuel2_file.ChartAreas[0].Position.X + chart1_fuel2_file.ChartAreas[0].Position.Width * chart1_fuel2_file.Width / 100) + 30;
            int top = (int)chart1_fuel2_file.ChartAreas[0].Position.Y;
            int bottom = (int)(chart1_fuel2_file.ChartAreas[0].Position.Y + chart1_fuel2_file.ChartAreas[0].Position.Height * chart1_fuel2_file.Height / 100);

            Point mousePos = new Point(e.X, e.Y);

            if (mousePos.X >= left && mousePos.X <= right && mousePos.Y >= top && mousePos.Y <= bottom)
            {
                System.Windows.Forms.DataVisualization.Charting.HitTestResult result = chart1_fuel2_file.HitTest(e.X, e.Y);
                if (result.ChartElementType == ChartElementType.DataPoint)
                {
                    // The hit's PointIndex is applied to series pilih1_fuel2_file, whichever
                    // series was actually hit.
                    System.Windows.Forms.DataVisualization.Charting.DataPoint dp = chart1_fuel2_file.Series[pilih1_fuel2_file].Points[result.PointIndex];
                    {
                        double pointX = result.ChartArea.AxisX.ValueToPixelPosition(dp.XValue);
                        double pointY = result.ChartArea.AxisY.ValueToPixelPosition(dp.YValues[0]);


                        // The tooltip shows only within 10 px of the point each way and not during
                        // a drag, placed jarak_tip pixels above the cursor.
                        if (Math.Abs(e.X - pointX) < 10 && Math.Abs(e.Y - pointY) < 10 && isDraggingPoint1_fuel2_file == false)
                        {
                            tooltip1_fuel2_file.Show("X=" + dp.XValue + ", Y=" + dp.YValues[0], this.chart1_fuel2_file, e.X, e.Y - display_data_logger.jarak_tip);
                        }
                    }

                }
                else
                {
                    tooltip1_fuel2_file.RemoveAll();
                }

                // Dragging edits only while the cursor's Y value is within −100..100; beyond that
                // the point keeps its last value.
                if (isDraggingPoint1_fuel2_file == true && (chart1_fuel2_file.ChartAreas[0].AxisY.PixelPositionToValue(e.Y) <= 100 && chart1_fuel2_file.ChartAreas[0].AxisY.PixelPositionToValue(e.Y) >= -100))
                {
                    // Change the Y-value of the point being dragged
                    int nilai = Convert.ToInt32(Math.Round(chart1_fuel2_file.ChartAreas[0].AxisY.PixelPositionToValue(e.Y)));
                    // The value is rounded to an integer, so 12.6 becomes 13.
                    chart1_fuel2_file.Series[pilih1_fuel2_file].Points[draggedPointIndex1_fuel2_file].YValues[0] = nilai;
                    // Setting Value raises dgv_live_CellValueChanged at once, which writes series
                    // 21 from dgv_live_bm capped at 20. The lines below then overwrite that point
                    // from the bm chart's own series, without the cap.
                    dgv_live.Rows[pilih1_fuel2_file].Cells[draggedPointIndex1_fuel2_file].Value = nilai;
                    // Orange marks a cell edited by dragging; the check avoids restyling it on
                    // every move.
                    if (dgv_live.Rows[pilih1_fuel2_file].Cells[draggedPointIndex1_fuel2_file].Style.ForeColor != Color.Orange) dgv_live.Rows[pilih1_fuel2_file].Cells[draggedPointIndex1_fuel2_file].Style.ForeColor = Color.Orange;

                    //chart bm
                    double awal = Convert.ToDouble(chart1_bm1_file.Series[pilih1_fuel2_file].Points[draggedPointIndex1_fuel2_file].YValues[0], CultureInfo.InvariantCulture);
                    // akhir = awal × (1 + nilai / 100): awal 12 with nilai 10 gives 13.2, and
                    // nilai −25 gives 9.
                    double akhir = awal + ((awal * nilai) / 100);
                    // The base is read from series pilih1_fuel2_file but written to fixed series
                    // 21. N2 rounds to two places in the current culture, and swapping a comma for
                    // a dot lets a comma-decimal culture parse back invariantly: 13.2 becomes
                    // "13.20", then 13.2.
                    chart1_bm1_file.Series[21].Points[draggedPointIndex1_fuel2_file].YValues[0] = Convert.ToDouble(akhir.ToString("N2").Replace(",", "."), CultureInfo.InvariantCulture);

                    chart1_fuel2_file.Refresh();
                    chart1_bm1_file.Refresh();
                }
            }
        }

        private void chart_MouseDown1_fuel2_file(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            System.Windows.Forms.DataVisualization.Charting.HitTestResult result = chart1_fuel2_file.HitTest(e.X, e.Y);
            if (result.ChartElementType == ChartElementType.DataPoint)
            {
                // A drag starts only on a data-point hit; MouseMove then edits the point at
                // draggedPointIndex1_fuel2_file.
                tooltip1_fuel2_file.RemoveAll();
                // Start dragging the point
                draggedPointIndex1_fuel2_file = result.PointIndex;
                isDraggingPoint1_fuel2_file = true;
                // Both grids' current cells move to that column in row pilih1_fuel2_file, so the
                // grid selection follows the chart.
                dgv_live.CurrentCell = dgv_live.Rows[pilih1_fuel2_file].Cells[draggedPointIndex1_fuel2_file];
                dgv_live_bm.CurrentCell = dgv_live_bm.Rows[pilih1_fuel2_file].Cells[draggedPointIndex1_fuel2_file];
            }
        }

        private void chart_MouseUp1_fuel2_file(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Reset dragging flag
            draggedPointIndex1_fuel2_file = -1;
            // Cleared on every mouse-up, even when no drag took place.
            isDraggingPoint1_fuel2_file = false;
        }

        private void chart_MouseMove1_bm1_file(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.Cursor = Cursors.Default;

            // Uses the same area test and tooltip as the fuel chart but has no drag branch, so bm
            // points here change only through the fuel chart and dgv_live.
            int left = (int)chart1_bm1_file.ChartAreas[0].Position.X;
            int right = (int)(chart1_bm1_file.ChartAreas[0].Position.X + chart1_bm1_file.ChartAreas[0].Position.Width * chart1_bm1_file.Width / 100) + 30;
            int top = (int)chart1_bm1_file.ChartAreas[0].Position.Y;
            int bottom = (int)(chart1_bm1_file.ChartAreas[0].Position.Y + chart1_bm1_file.ChartAreas[0].Position.Height * chart1_bm1_file.Height / 100);

            Point mousePos = new Point(e.X, e.Y);

            if (mousePos.X >= left && mousePos.X <= right && mousePos.Y >= top && mousePos.Y <= bottom)
            {
                System.Windows.Forms.DataVisualization.Charting.HitTestResult result = chart1_bm1_file.HitTest(e.X, e.Y);
                if (result.ChartElementType == ChartElementType.DataPoint)
                {
                    System.Windows.Forms.DataVisualization.Charting.DataPoint dp = chart1_bm1_file.Series[pilih1_bm1_file].Points[result.PointIndex];
                    {
                        double pointX = result.ChartArea.AxisX.ValueToPixelPosition(dp.XValue);
                        double pointY = result.ChartArea.AxisY.ValueToPixelPosition(dp.YValues[0]);


                        if (Math.Abs(e.X - pointX) < 10 && Math.Abs(e.Y - pointY) < 10 && isDraggingPoint1_bm1_file == false)
                        {
                            tooltip1_bm1_file.Show("X=" + dp.XValue + ", Y=" + dp.YValues[0], this.chart1_bm1_file, e.X, e.Y - display_data_logger.jarak_tip);
                        }
                    }
                }
                else
                {
                    tooltip1_bm1_file.RemoveAll();
                }
            }
        }

        private void chart_MouseDown1_bm1_file(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            System.Windows.Forms.DataVisualization.Charting.HitTestResult result = chart1_bm1_file.HitTest(e.X, e.Y);
            if (result.ChartElementType == ChartElementType.DataPoint)
            {
                tooltip1_bm1_file.RemoveAll();

                // Start dragging the point
                draggedPointIndex1_bm1_file = result.PointIndex;
                // Records the index but leaves the drag flag alone; a click here only moves the
                // grid selection.
                dgv_live.CurrentCell = dgv_live.Rows[pilih1_bm1_file].Cells[draggedPointIndex1_bm1_file];
                dgv_live_bm.CurrentCell = dgv_live_bm.Rows[pilih1_bm1_file].Cells[draggedPointIndex1_bm1_file];
            }
        }

        /// <summary>
        /// These handlers put the default arrow cursor back while the pointer is over their
        /// controls.
        /// </summary>
        private void ToolStrip_MouseMove(object sender, MouseEventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void ToolStrip_MouseMove1(object sender, MouseEventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void ToolStrip_MouseMove2(object sender, MouseEventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void nama_chart_f_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            nama_chart_f.Cursor = Cursors.Default;
        }

        private void nama_chart_bm_MouseMove(object sender, MouseEventArgs e)
        {
            nama_chart_bm.Cursor = Cursors.Default;
        }

        private void judul_f_MouseMove(object sender, MouseEventArgs e)
        {
            judul_f.Cursor = Cursors.Default;
        }

        private void judul_bm_MouseMove(object sender, MouseEventArgs e)
        {
            judul_bm.Cursor = Cursors.Default;
        }

        #region inicialization FUEL |-AFR-BOOST-LOAD|
        public void DoubleBuffered(DataGridView dgv_b, bool setting)
        {
            // DoubleBuffered is a protected Control property, so it is set through reflection. If
            // the lookup finds nothing, SetValue on the null result throws.
            Type dgvType = dgv_b.GetType();
            System.Reflection.PropertyInfo pi = dgvType.GetProperty("DoubleBuffered",
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            pi.SetValue(dgv_b, setting, null);
        }
        #region
        private void Dgv_live(int rows, int columns)
        {
            #region DGV DEFAULT CODING
            // Users cannot add, delete or resize rows and columns, and typing in a cell starts
            // editing.
            dgv_live.AllowUserToAddRows = false;
            dgv_live.AllowUserToDeleteRows = false;
            dgv_live.AllowUserToResizeRows = false;
            dgv_live.EnableHeadersVisualStyles = false;
            dgv_live.AllowUserToResizeColumns = false;
            dgv_live.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dgv_live.EditMode = DataGridViewEditMode.EditOnKeystroke;
            dgv_live.ShowEditingIcon = false;
            dgv_live.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.ActiveBorder;
            #endregion

            //DGV_FUEL_LIVE DEFAULT CODING
            #region FORMAT DGV
            dgv_live.Dock = DockStyle.Fill;
            dgv_live.Margin = new Padding(0, 0, 0, 0);
            dgv_live.Name = "dgv_live";
            dgv_live.RowHeadersWidth = 43;
            dgv_live.RowHeadersDefaultCellStyle.Padding = new Padding(3);
            dgv_live.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv_live.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            #endregion

            #region CREATE COLUMNS AND ROWS dgv_live
            // Each column gets a value from 1000 in steps of 250: four columns pass 1000, 1250,
            // 1500 and 1750.
            int X = 1000;
            for (int col = 0; col < columns; col++)
            {
                this.AddAColumn_live(X);
                X += 250;
            }

            this.AddARow_live(100);
            #endregion

            #region STYLE COLUMN DAN ROW dgv_live
            dgv_live.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("Verdana", 6, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0);
            dgv_live.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv_live.ColumnHeadersDefaultCellStyle.BackColor = Color.Chartreuse;

            dgv_live.RowHeadersDefaultCellStyle.Font = new System.Drawing.Font("Verdana", 6, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0);
            dgv_live.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv_live.RowHeadersDefaultCellStyle.BackColor = Color.Chartreuse;
            #endregion

            #region HANLDER dgv_live
            // Handlers are attached with +=, so calling Dgv_live again subscribes each one a
            // second time.
            dgv_live.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(dgv_live_CellMouseDoubleClick);
            dgv_live.CellLeave += new DataGridViewCellEventHandler(dgv_live_CellLeave);
            dgv_live.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(fuel_live_EditingControlShowing);
            dgv_live.KeyPress += new KeyPressEventHandler(fuel_live_KeyPress);
            dgv_live.CellValidating += new DataGridViewCellValidatingEventHandler(fuel_live_CellValidating);
            dgv_live.KeyDown += new KeyEventHandler(dgv_live_KeyDown);
            dgv_live.CellClick += new DataGridViewCellEventHandler(dgv_live_CellClick);
            dgv_live.CellPainting += new DataGridViewCellPaintingEventHandler(Daywisegrid_CellPainting);

            dgv_live.MouseDown += new MouseEventHandler(dgv_live_MouseDown);
            dgv_live.MouseMove += new MouseEventHandler(dgv_live_MouseMove);
            dgv_live.ContextMenuStrip = ctx_menu_strip_fuel;
            dgv_live.CellEndEdit += new DataGridViewCellEventHandler(dgv_live_CellEndEdit);
            dgv_live.CellValueChanged += new DataGridViewCellEventHandler(dgv_live_CellValueChanged);
            dgv_live.CellFormatting += new DataGridViewCellFormattingEventHandler(dgv_live_CellFormatting);
            display_data_logger.tombol_ctrl_mono(dgv_live);
            #endregion

            // The results are ignored; if a scroll bar isn't found, scrolling that way does not
            // sync dgv_live_bm.
            addScrollListener_dgv_live_H(dgv_live);
            addScrollListener_dgv_live_V(dgv_live);
            DoubleBuffered(dgv_live, true);

            //DATA CACAH
            for (int i = 0; i < columns; i++)
            {
                for (int j = 0; j < rows; j++)
                {
                    // The grid needs at least rows rows here. Each write raises CellValueChanged,
                    // which for row pilih1_fuel2_file pushes 0 to the charts and ignores any
                    // failure.
                    dgv_live.Rows[j].Cells[i].Value = 0;
                }
            }
        }
        #endregion

        #region
        private bool addScrollListener_dgv_live_H(System.Windows.Forms.DataGridView dgv)
        {
            bool success = false;

            Type dgvType = dgv.GetType();
            // Reads the grid's non-public scroll bar; the result is true only when it exists and
            // is a ScrollBar.
            System.Reflection.PropertyInfo pi = dgvType.GetProperty("HorizontalScrollBar",
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            System.Windows.Forms.ScrollBar sb = null;
            if (pi != null)
            {
                sb = pi.GetValue(dgv, null) as System.Windows.Forms.ScrollBar;
            }

            if (sb != null)
            {
                sb.Scroll += new ScrollEventHandler(s_Scroll_fuel);
                success = true;
            }

            return success;
        }

        private bool addScrollListener_dgv_live_V(System.Windows.Forms.DataGridView dgv)
        {
            bool success = false;

            Type dgvType = dgv.GetType();
            // Hooks the vertical bar to the same handler as the horizontal one.
            System.Reflection.PropertyInfo pi = dgvType.GetProperty("VerticalScrollBar",
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            System.Windows.Forms.ScrollBar sb = null;
            if (pi != null)
            {
                sb = pi.GetValue(dgv, null) as System.Windows.Forms.ScrollBar;
            }

            if (sb != null)
            {
                sb.Scroll += new ScrollEventHandler(s_Scroll_fuel);
                success = true;
            }

            return success;
        }

        private void s_Scroll_fuel(object sender, ScrollEventArgs e)
        {
            // Reacting only to EndScroll syncs once per scroll gesture instead of on every step.
            if (e.Type == ScrollEventType.EndScroll)
            {
                scroll_dgv_live();
            }
        }

        private void dgv_live_SelectionChanged(object sender, EventArgs e)
        {
            // Any exception from the sync is ignored.
            try
            {
                ganti_seleksi(dgv_live);
                scroll_dgv_live();
            }
            catch (Exception) { }
        }

        private void scroll_dgv_live()
        {
            // dgv_live is passed as the source and dgv_live_bm as the grid to match.
            GetVisibleCellsDGV(dgv_live, dgv_live_bm);
        }

        private void dgv_live_MouseMove(object sender, MouseEventArgs e)
        {
            dgv_live.Cursor = Cursors.Default;
        }

        private void dgv_live_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex != -1 && e.RowIndex != -1)
            {
            }
        }

        private void dgv_live_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only row pilih1_fuel2_file is mirrored to the charts, with the column index used as
            // the point index.
            if (e.RowIndex == pilih1_fuel2_file)
            {
                // Any failure, such as a non-numeric value or a missing point or series, is
                // ignored and leaves the charts unchanged.
                try
                {
                    int nilai = Convert.ToInt32(dgv_live.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                    chart1_fuel2_file.Series[pilih1_fuel2_file].Points[e.ColumnIndex].YValues[0] = nilai;
                    chart1_fuel2_file.Refresh();

                    //chart bm
                    double awal = Convert.ToDouble(dgv_live_bm.Rows[e.RowIndex].Cells[e.ColumnIndex].Value, CultureInfo.InvariantCulture.NumberFormat);
                    // Same percentage formula as the drag, capped at 20 with no lower bound: awal
                    // 18 with nilai 20 gives 21.6, stored as 20.
                    double akhir = awal + ((awal * nilai) / 100);
                    if (akhir > 20)
                    {
                        akhir = 20;
                    }
                    chart1_bm1_file.Series[21].Points[e.ColumnIndex].YValues[0] = akhir;
                    chart1_bm1_file.Refresh();

                }
                catch (Exception) { }
            }
        }

        private void fuel_live_KeyPress(object sender, KeyPressEventArgs e)
        {
            // allows digits, control keys and '-'
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '-')
            {
                // Control characters pass, so Backspace and Ctrl shortcuts still work. '-' is
                // accepted at any position, so "1-2" can be typed.
                e.Handled = true;
            }
        }
        #endregion FUEL
        #endregion


    }
}
