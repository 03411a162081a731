/*
 * Drives the data-logger viewer's map editors through their own controls and checks what reaches
 * the live tables. Each test builds a Viewer, opens an editor with KlikHeader on row 7 of a live
 * table, and edits through Ketik or Geser. It then presses a panel button with Viewer.Click and
 * reads back cells, colours and the panel row that Shown reports. Viewer owns the main form and
 * the logger window and disposes both, so every test wraps it in using. Editor row n matches
 * column n of live row 7, so fuel row 8 holds 7 - 8 = -1.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace Tortabex.Tests
{
    /// <summary>
    /// The five map editors of the data-logger viewer, opened the way a user opens them: map
    /// file 1 read by the main window, the viewer opened on a log, "Table View", then a click on
    /// a row header of a live table. Map file 1 holds fuel row - col, base map row + col / 100,
    /// injector col and ignition row (+ 0.5 on odd columns).
    /// </summary>
    public class ImplicitEditorTests
    {
        /// <summary>
        /// Fixture for one test run. The constructor shows the form, reads map file 1 and selects
        /// index 1 in pilih_map_logger. It then opens a one-line log with a temporary file path
        /// and, unless told not to, clicks button7 ("Table View").
        /// </summary>
        private sealed class Viewer : IDisposable
        {
            public readonly Form1 Form = new Form1();
            public readonly DisplayDataLogger Logger;

            /// <summary>
            /// tableView false leaves the table-view button unpressed;
            /// CornerHeaderClickOpensNothing runs both states.
            /// </summary>
            public Viewer(bool tableView = true)
            {
                Form.Show();
                Form.baca_map_file(1, MapFileTests.TulisMapFile());
                Ui.Field<ComboBox>(Form, "pilih_map_logger").SelectedIndex = 1;
                Logger = Form.buka_data_logger(new[] { "7;8;147;90;131;512" }, Path.GetTempFileName());
                // Queued messages are handled before button7 is clicked and again after, so the
                // layout has settled before the test looks at it.
                Ui.DoEvents();
                if (tableView)
                {
                    Ui.Click(Ui.Field<Button>(Logger, "button7"));
                    Ui.DoEvents();
                }
            }

            public DataGridView Grid(string name) { return Ui.Field<DataGridView>(Logger, name); }

            public Chart Chart(string name) { return Ui.Field<Chart>(Logger, name); }

            // The row of tableLayoutPanel13 shown: 1 the live tables, 2 to 6 the editors.
            public int Shown()
            {
                // A row counts as shown when its style height is above zero. More than one such
                // row fails the assert, and none returns -1. Heights 0, 100, 0, … give 1.
                TableLayoutPanel panel = Ui.Field<TableLayoutPanel>(Logger, "tableLayoutPanel13");
                int shown = -1;
                for (int i = 0; i < panel.RowStyles.Count; i++)
                {
                    if (panel.RowStyles[i].Height > 0)
                    {
                        Assert.Equal(-1, shown);
                        shown = i;
                    }
                }
                return shown;
            }

            // Clicks the button with this text inside the editor panel.
            public void Click(string panel, string text)
            {
                // Find searches depth first, so the first matching button in control order wins.
                Button button = Find(Ui.Field<Control>(Logger, panel), text);
                Assert.NotNull(button);
                // A button that exists but is hidden or laid out with no size fails here with
                // "<text> cannot be reached" instead of being clicked.
                Assert.True(button.Visible && button.Width > 0 && button.Height > 0, text + " cannot be reached");
                Ui.Click(button);
                Ui.DoEvents();
            }

            private static Button Find(Control root, string text)
            {
                foreach (Control c in root.Controls)
                {
                    // A control that is not the wanted button is still searched into, so buttons
                    // nested in panels are found. Null comes back when nothing matches.
                    Button found = c is Button && c.Text == text ? (Button)c : Find(c, text);
                    if (found != null)
                    {
                        return found;
                    }
                }
                return null;
            }

            public void Dispose()
            {
                // The logger window is disposed before the form that opened it.
                Logger.Dispose();
                Form.Dispose();
            }
        }

        // A left click on the row header of a live table row.
        private static void KlikHeader(DataGridView dgv, int row)
        {
            // Scrolling the row into view comes first, because GetRowDisplayRectangle gives an
            // empty rectangle for a row that is not displayed.
            dgv.FirstDisplayedScrollingRowIndex = row;
            Rectangle r = dgv.GetRowDisplayRectangle(row, false);
            // The point is the middle of the row header horizontally and the middle of the row
            // vertically.
            MouseEventArgs m = new MouseEventArgs(MouseButtons.Left, 1, dgv.RowHeadersWidth / 2, r.Y + r.Height / 2, 0);
            // Down, up and click go in the order a real click produces them, all with the same
            // arguments.
            Ui.Kirim(dgv, "OnMouseDown", m);
            Ui.Kirim(dgv, "OnMouseUp", m);
            Ui.Kirim(dgv, "OnMouseClick", m);
            Ui.DoEvents();
        }

        // Types the text into the cell of the one-column editor grid and leaves it; returns the
        // dialogs that refused it (the edit is then cancelled, as Esc does).
        private static int Ketik(DataGridView grid, int row, string text)
        {
            // BeginEdit must succeed, so a read-only editor grid fails the assert instead of
            // silently ignoring the text.
            grid.CurrentCell = grid.Rows[row].Cells[0];
            Assert.True(grid.BeginEdit(true));
            grid.EditingControl.Text = text;
            bool diterima = true;
            // EndEdit runs inside Ui.Jawab, and the number of dialogs it collects is returned. A
            // value accepted without complaint gives 0.
            int dialogs = Ui.Jawab(() => diterima = grid.EndEdit()).Count;
            // A refused value leaves the cell in edit mode. CancelEdit puts back the previous
            // value, which OutOfRangeValuesAreRefusedAndNotSaved checks.
            if (!diterima)
            {
                grid.CancelEdit();
            }
            return dialogs;
        }

        // Drags point i of the series shown to the pixel of the value; returns the point's value.
        // The pointer rests on the point first: the tool tip it shows must leave the pointer free.
        internal static double Geser(Chart chart, int series, int i, double value, ToolTip tip = null)
        {
            // Positions come from the first chart area, with the point's current value and the
            // target both converted to pixels in the same column x.
            ChartArea area = chart.ChartAreas[0];
            DataPoint point = chart.Series[series].Points[i];
            int x = (int)Math.Round(area.AxisX.ValueToPixelPosition(point.XValue));
            int y = (int)Math.Round(area.AxisY.ValueToPixelPosition(point.YValues[0]));
            int y2 = (int)Math.Round(area.AxisY.ValueToPixelPosition(value));
            // A move with no button held comes first, so the hover tool tip appears before the
            // drag starts.
            Ui.Kirim(chart, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, x, y, 0));
            Control jendela = tip == null ? null : Ui.Field<Control>(tip, "tooltip_window");
            // With a tool tip given, its tooltip_window must be visible and must not cover the
            // point's screen position, or the press would land on the tip.
            Assert.True(tip == null || jendela.Visible && !jendela.Bounds.Contains(chart.PointToScreen(new Point(x, y))));
            // Press on the point, move straight up or down to the target pixel, release there.
            Ui.Kirim(chart, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
            Ui.Kirim(chart, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, x, y2, 0));
            Ui.Kirim(chart, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, x, y2, 0));
            // The target passes through pixel rounding, so any value within 1.5 is accepted:
            // target 40 allows 38.5 to 41.5. The actual value is returned so callers compare saved
            // cells with it, not with the target.
            Assert.InRange(point.YValues[0], value - 1.5, value + 1.5);
            return point.YValues[0];
        }

        [Fact]
        public void FuelEditorSavesTypedAndDraggedValuesInOrange()
        {
            using (Viewer v = new Viewer())
            {
                DataGridView live = v.Grid("dgv_live");
                // The fuel live table opens the fuel editor, panel row 3.
                KlikHeader(live, 7);
                Assert.Equal(3, v.Shown());
                DataGridView imp = v.Grid("imp_fuel2_file");
                Assert.Equal("-1", imp.Rows[8].Cells[0].Value);

                // 25 is accepted with no dialog.
                Assert.Equal(0, Ketik(imp, 8, "25"));
                double geser = Geser(v.Chart("chart1_fuel2_file"), 7, 10, 40, Ui.Field<ToolTip>(v.Logger, "tooltip1_fuel2_file"));
                // The dragged value reaches the editor grid as its Convert.ToString text.
                Assert.Equal(Convert.ToString(geser), imp.Rows[10].Cells[0].Value);
                v.Click("menu_besar_implisit_fuel2_file", "SAVE");

                // SAVE closes the editor and the live tables show again.
                Assert.Equal(1, v.Shown());
                Assert.Equal("25", Convert.ToString(live.Rows[7].Cells[8].Value));
                Assert.Equal(geser, Convert.ToDouble(live.Rows[7].Cells[10].Value));
                // Only cells that were changed turn orange. Cell 9 keeps 7 - 9 = -2 and its
                // colour.
                Assert.Equal(Color.Orange, live.Rows[7].Cells[8].Style.ForeColor);
                Assert.NotEqual(Color.Orange, live.Rows[7].Cells[9].Style.ForeColor);
                Assert.Equal("-2", Convert.ToString(live.Rows[7].Cells[9].Value));
            }
        }

        [Fact]
        public void BaseMapEditorShowsTheBaseMapAndSavesItsFuel()
        {
            using (Viewer v = new Viewer())
            {
                // The base-map live table opens its own editor, panel row 4.
                KlikHeader(v.Grid("dgv_live_bm"), 7);
                Assert.Equal(4, v.Shown());
                DataGridView bm = v.Grid("imp_bm1_file");
                // Base map row + col / 100 gives 7 + 8/100 = 7.08, shown with two decimals.
                Assert.Equal("7.08", bm.Rows[8].Cells[0].Value);

                Assert.Equal(0, Ketik(bm, 8, "9.5"));
                // The typed 9.5 is written back as "9.50", and chart series 7 point 8 follows it.
                Assert.Equal("9.50", bm.Rows[8].Cells[0].Value);
                Assert.Equal(9.5, v.Chart("chart1_bm1_file").Series[7].Points[8].YValues[0]);

                // The checkbox brings the fuel grid and chart into the base-map editor. The edits
                // below then go through them.
                Ui.Click(Ui.Field<CheckBox>(v.Logger, "show_bm1_fuel_file"));
                Ui.DoEvents();
                Assert.Equal(0, Ketik(v.Grid("imp_fuel2_file"), 8, "12"));
                double geser = Geser(v.Chart("chart1_fuel2_file"), 7, 10, 30);
                // "Save Fuel" writes to the fuel live table dgv_live, not to the base-map table.
                v.Click("menu_besar_implisit_bm1_file", "Save Fuel");

                Assert.Equal(1, v.Shown());
                DataGridView live = v.Grid("dgv_live");
                Assert.Equal("12", Convert.ToString(live.Rows[7].Cells[8].Value));
                Assert.Equal(geser, Convert.ToDouble(live.Rows[7].Cells[10].Value));
                Assert.Equal(Color.Orange, live.Rows[7].Cells[8].Style.ForeColor);
            }
        }

        [Fact]
        public void SaveAsBmFoldsTheFuelIntoTheBaseMap()
        {
            using (Viewer v = new Viewer())
            {
                // Same start as the previous test: base-map editor with its fuel view switched on.
                KlikHeader(v.Grid("dgv_live_bm"), 7);
                Ui.Click(Ui.Field<CheckBox>(v.Logger, "show_bm1_fuel_file"));
                Ui.DoEvents();
                DataGridView fuel = v.Grid("imp_fuel2_file");
                Assert.Equal(0, Ketik(fuel, 8, "12"));
                v.Click("menu_besar_implisit_bm1_file", "Save As BM");

                // "Save As BM" folds fuel 12 into base map 7.08. The numbers fit 7.08 × 1.12 =
                // 7.9296, which the grid shows as 7.93 and the chart keeps in full. The fuel cell
                // goes back to "0".
                Assert.Equal("7.93", v.Grid("imp_bm1_file").Rows[8].Cells[0].Value);
                Assert.Equal("0", fuel.Rows[8].Cells[0].Value);
                Assert.Equal(7.9296, v.Chart("chart1_bm1_file").Series[7].Points[8].YValues[0], 4);
                // The editor stays open after this save.
                Assert.Equal(4, v.Shown());

                // A cell left empty, as a pasted empty spreadsheet cell leaves it, is reported.
                fuel.Rows[9].Cells[0].Value = "";
                // Exactly one dialog appears, and its text begins with "Invalid value in grid: ".
                Assert.StartsWith("Invalid value in grid: ", Assert.Single(Ui.Jawab(() => v.Click("menu_besar_implisit_bm1_file", "Save As BM"))));
            }
        }

        [Fact]
        public void IgnitionEditorSavesHalfDegrees()
        {
            using (Viewer v = new Viewer())
            {
                DataGridView live = v.Grid("dgv_live_ig");
                KlikHeader(live, 7);
                // The ignition live table opens panel row 5.
                Assert.Equal(5, v.Shown());
                DataGridView imp = v.Grid("imp_ign_file1");
                Assert.Equal("7.0", imp.Rows[3].Cells[0].Value);
                // A dot typed while the grid itself has the focus.
                Ui.Kirim(imp, "OnKeyPress", new KeyPressEventArgs('.'));

                // 12.5 lies on a half-degree step and raises no dialog.
                Assert.Equal(0, Ketik(imp, 3, "12.5"));
                double geser = Geser(v.Chart("chart_file1"), 7, 5, 20, Ui.Field<ToolTip>(v.Logger, "tooltip_file1"));
                // A dragged ignition value also lands on a multiple of 0.5.
                Assert.Equal(0, geser % 0.5);
                v.Click("menu_besar_implisit_ignition_file1", "SAVE");

                Assert.Equal(1, v.Shown());
                Assert.Equal("12.5", live.Rows[7].Cells[3].Value);
                // The live ignition table keeps one decimal, written with the invariant culture.
                Assert.Equal(geser.ToString("0.0", System.Globalization.CultureInfo.InvariantCulture), live.Rows[7].Cells[5].Value);
                Assert.Equal(Color.Orange, live.Rows[7].Cells[3].Style.ForeColor);
            }
        }

        [Fact]
        public void TypingATpsPicksAndShowsItsCurve()
        {
            using (Viewer v = new Viewer())
            {
                KlikHeader(v.Grid("dgv_live_ig"), 7);
                TextBox tps = Ui.Field<TextBox>(v.Logger, "tps_angka_file1");
                // Each tps text picks a curve at once: 5 gives "2.0" in editor row 0, 50 gives
                // "11.0".
                tps.Text = "5";
                Assert.Equal("2.0", v.Grid("imp_ign_file1").Rows[0].Cells[0].Value);
                tps.Text = "50";
                Assert.Equal("11.0", v.Grid("imp_ign_file1").Rows[0].Cells[0].Value);
            }
        }

        [Fact]
        public void IgnitionMenuStepsTheSelectedCells()
        {
            using (Viewer v = new Viewer())
            {
                KlikHeader(v.Grid("dgv_live_ig"), 7);
                DataGridView imp = v.Grid("imp_ign_file1");
                ContextMenuStrip menu = imp.ContextMenuStrip;
                imp.ClearSelection();
                imp.Rows[2].Cells[0].Selected = true;
                imp.Rows[3].Cells[0].Selected = true;
                // The fifth context-menu item must be the "Tambah 0.5" entry before it is fired.
                ToolStripItem tambah = menu.Items[4];
                Assert.StartsWith("Tambah 0.5", tambah.Text);
                Ui.Kirim(menu, "OnItemClicked", new ToolStripItemClickedEventArgs(tambah));

                // Only the selected rows 2 and 3 step up by 0.5; row 4 stays 7.0. Chart point 3
                // follows the grid.
                Assert.Equal("7.5", imp.Rows[2].Cells[0].Value);
                Assert.Equal("7.5", imp.Rows[3].Cells[0].Value);
                Assert.Equal("7.0", imp.Rows[4].Cells[0].Value);
                Assert.Equal(7.5, v.Chart("chart_file1").Series[7].Points[3].YValues[0]);
            }
        }

        [Fact]
        public void InjectorEditorSavesTypedAndDraggedValues()
        {
            using (Viewer v = new Viewer())
            {
                DataGridView live = v.Grid("dgv_live_it");
                KlikHeader(live, 7);
                Assert.Equal(6, v.Shown());
                DataGridView imp = v.Grid("imp_inj_file1");
                // Unlike the map editor, the injector editor grid can be edited.
                Assert.False(imp.ReadOnly);
                // Injector col gives 8 for editor row 8.
                Assert.Equal("8", imp.Rows[8].Cells[0].Value);

                Assert.Equal(0, Ketik(imp, 8, "300"));
                double geser = Geser(v.Chart("chart1_file1"), 7, 10, 450, Ui.Field<ToolTip>(v.Logger, "tooltip1_file1"));
                v.Click("menu_besar_implisit_injector_file1", "SAVE");

                Assert.Equal(1, v.Shown());
                Assert.Equal(300.0, Convert.ToDouble(live.Rows[7].Cells[8].Value));
                Assert.Equal(geser, Convert.ToDouble(live.Rows[7].Cells[10].Value));
                // Cell 9 was not edited and keeps col 9.
                Assert.Equal(9.0, Convert.ToDouble(live.Rows[7].Cells[9].Value));
            }
        }

        [Fact]
        public void CtrlUpAndDownStepTheSelectedCells()
        {
            using (Viewer v = new Viewer())
            {
                KlikHeader(v.Grid("dgv_live_it"), 7);
                DataGridView inj = v.Grid("imp_inj_file1");
                inj.CurrentCell = inj.Rows[8].Cells[0];
                // Ctrl+Up raises the injector cell 8 to 13, a step of 5, and chart point 8
                // follows.
                Ui.Kirim(inj, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.Up));
                Assert.Equal("13", inj.Rows[8].Cells[0].Value);
                Assert.Equal(13, v.Chart("chart1_file1").Series[7].Points[8].YValues[0]);

                KlikHeader(v.Grid("dgv_live_bm"), 7);
                DataGridView bm = v.Grid("imp_bm1_file");
                bm.CurrentCell = bm.Rows[8].Cells[0];
                Ui.Kirim(bm, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.Down));
                // Ctrl+Down lowers the base-map cell from 7.08 to 7.03, a step of 0.05.
                Assert.Equal("7.03", bm.Rows[8].Cells[0].Value);

                // Ctrl+C, then Ctrl+Up twice, as Mono hands keys to the grid: the fuel editor's
                // 3500 rpm cell steps by 2, and no cell editor opens to take the keys.
                KlikHeader(v.Grid("dgv_live"), 7);
                DataGridView fuel = v.Grid("imp_fuel2_file");
                fuel.CurrentCell = fuel.Rows[10].Cells[0];
                Ui.Tekan(fuel, Keys.Control | Keys.C, Keys.Control | Keys.Up, Keys.Control | Keys.Up);
                Assert.False(fuel.IsCurrentCellInEditMode);
                // Fuel row 10 starts at 7 - 10 = -3. Two Ctrl+Up steps of 2 give -1; the Ctrl+C
                // between them changes nothing.
                Assert.Equal("-1", fuel.Rows[10].Cells[0].Value);
            }
        }

        [Fact]
        public void MapEditorShowsTheLiveMapRowAndCancelReturns()
        {
            using (Viewer v = new Viewer())
            {
                DataGridView live = v.Grid("dgv_live_map");
                // The live cell is changed before the editor opens. The editor must show 45 from
                // the live table, not 7 + 8/100 from the file.
                live.Rows[7].Cells[8].Value = "45";
                KlikHeader(live, 7);
                Assert.Equal(2, v.Shown());
                DataGridView imp = v.Grid("imp_map_file");
                // The map editor grid is read-only.
                Assert.True(imp.ReadOnly);
                Assert.Equal("45", imp.Rows[8].Cells[0].Value);
                Assert.Equal("30", Ui.Field<TextBox>(v.Logger, "tps_angka_map_file").Text);

                // CANCEL returns to the live tables and leaves the live cell as it was.
                v.Click("menu_besar_implisit_map_file", "CANCEL");
                Assert.Equal(1, v.Shown());
                Assert.Equal("45", live.Rows[7].Cells[8].Value);
            }
        }

        [Fact]
        public void CancelLeavesTheLiveTablesAsTheyWere()
        {
            // Each row lists the live grid clicked, the editor grid typed into, the panel holding
            // CANCEL, and the value typed into editor row 2.
            string[,] editors =
            {
                { "dgv_live", "imp_fuel2_file", "menu_besar_implisit_fuel2_file", "50" },
                { "dgv_live_bm", "imp_fuel2_file", "menu_besar_implisit_bm1_file", "50" },
                { "dgv_live_ig", "imp_ign_file1", "menu_besar_implisit_ignition_file1", "30.5" },
                { "dgv_live_it", "imp_inj_file1", "menu_besar_implisit_injector_file1", "500" },
            };
            using (Viewer v = new Viewer())
            {
                for (int i = 0; i < editors.GetLength(0); i++)
                {
                    // The base-map entry edits fuel through the base-map editor, so its result is
                    // read from dgv_live.
                    DataGridView live = v.Grid(i == 1 ? "dgv_live" : editors[i, 0]);
                    object before = live.Rows[7].Cells[2].Value;
                    KlikHeader(v.Grid(editors[i, 0]), 7);
                    // Some editor panel must be showing, not the live tables.
                    Assert.NotEqual(1, v.Shown());
                    if (i == 1)
                    {
                        Ui.Click(Ui.Field<CheckBox>(v.Logger, "show_bm1_fuel_file"));
                        Ui.DoEvents();
                    }
                    // The value itself is accepted with no dialog, so only CANCEL keeps it out of
                    // the live table.
                    Assert.Equal(0, Ketik(v.Grid(editors[i, 1]), 2, editors[i, 3]));
                    v.Click(editors[i, 2], "CANCEL");
                    Assert.Equal(1, v.Shown());
                    Assert.Equal(before, live.Rows[7].Cells[2].Value);
                }
            }
        }

        [Fact]
        public void OutOfRangeValuesAreRefusedAndNotSaved()
        {
            // Each value raises exactly one dialog in its editor.
            string[,] editors =
            {
                { "dgv_live", "imp_fuel2_file", "menu_besar_implisit_fuel2_file", "101" },
                { "dgv_live_ig", "imp_ign_file1", "menu_besar_implisit_ignition_file1", "12.3" },
                { "dgv_live_it", "imp_inj_file1", "menu_besar_implisit_injector_file1", "721" },
            };
            using (Viewer v = new Viewer())
            {
                for (int i = 0; i < editors.GetLength(0); i++)
                {
                    DataGridView live = v.Grid(editors[i, 0]);
                    DataGridView imp = v.Grid(editors[i, 1]);
                    KlikHeader(live, 7);
                    object before = imp.Rows[2].Cells[0].Value;
                    Assert.Equal(1, Ketik(imp, 2, editors[i, 3]));
                    Assert.Equal(before, imp.Rows[2].Cells[0].Value);
                    v.Click(editors[i, 2], "SAVE");
                    // The live cell after SAVE equals the editor value from before the refused
                    // edit. Both are compared as doubles since the two grids may hold different
                    // types.
                    Assert.Equal(Convert.ToDouble(before), Convert.ToDouble(live.Rows[7].Cells[2].Value));
                }

                KlikHeader(v.Grid("dgv_live_bm"), 7);
                DataGridView bm = v.Grid("imp_bm1_file");
                // The base-map editor refuses 20.05 and "7.o2" with one dialog each, and cell 2
                // keeps 7 + 2/100 = 7.02 in grid and chart.
                Assert.Equal(1, Ketik(bm, 2, "20.05"));
                Assert.Equal(1, Ketik(bm, 2, "7.o2"));
                Assert.Equal("7.02", bm.Rows[2].Cells[0].Value);
                Assert.Equal(7.02, v.Chart("chart1_bm1_file").Series[7].Points[2].YValues[0]);
            }
        }

        [Fact]
        public void CornerHeaderClickOpensNothing()
        {
            // Column -1 and row -1 address the top-left header cell.
            DataGridViewCellEventArgs corner = new DataGridViewCellEventArgs(-1, -1);
            foreach (bool tableView in new[] { false, true })
            {
                using (Viewer v = new Viewer(tableView))
                {
                    int shown = v.Shown();
                    // Both handlers are called directly with the logger as sender. Neither may
                    // change the shown panel row or the "0" in text_tps, with or without table
                    // view.
                    Ui.Call(v.Logger, "btn_CellClick_fuel2_file", v.Logger, corner);
                    Ui.Call(v.Logger, "btn_CellClick_bm1_file", v.Logger, corner);
                    Assert.Equal(shown, v.Shown());
                    Assert.Equal("0", Ui.Field<Label>(v.Logger, "text_tps").Text);
                }
            }
        }
    }
}
