/*
 * Drives the data-logger viewer the way a user would, through its private buttons, grids, charts
 * and menus, and checks what each action leaves in the grids, charts and main form. Each test
 * opens a ViewerSetup.Program in a using block, so every test starts from its own viewer and log.
 * Most tests use the default log from ViewerSetup.Log, which plays as 300 chart points. Others
 * build a log of their own from semicolon-separated lines whose first two fields are a row and
 * column of the 21 by 61 map and whose third is the AFR. Playback is either run on the timer until
 * it stops or moved with the slider, and the grids, labels, meters and chart points are read
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OxyPlot;
using OxyPlot.Annotations;
using OxyPlot.Series;
using OxyPlot.WindowsForms;
using Xunit;

namespace Tortabex.Tests
{
    /// <summary>
    /// The data-logger viewer, opened by the main window on a log made here (ViewerSetup).
    /// </summary>
    public class ViewerTests
    {
        /// <summary>
        /// Expected cell colour for an AFR, matching the viewer's bands. The cast truncates before
        /// 9 is subtracted: 11.9 gives band 2 (Blue), 12.4 gives 3 (LimeGreen), 13.5 gives 4
        /// (Yellow), and anything from 14 up gives Red.
        /// </summary>
        private static Color Warna(double afr)
        {
            int band = (int)afr - 9;
            return band <= 2 ? Color.Blue : band == 3 ? Color.LimeGreen : band == 4 ? Color.Yellow : Color.Red;
        }

        /// <summary>
        /// Blocks until playback ends, which the test detects by timer1 being switched off; 20 is
        /// the limit handed to Ui.Tunggu.
        /// </summary>
        private static void SampaiBerhenti(DisplayDataLogger v)
        {
            Timer timer = Ui.Field<Timer>(v, "timer1");
            Ui.Tunggu(() => !timer.Enabled, 20);
        }

        [Fact]
        public void PlayingALogToTheEndColoursEachVisitedCellByItsAfr()
        {
            // The first two extra lines sit in front of the log. One has row 25 and column 70,
            // past the 21 by 61 map, and the other has "abc" as its AFR.
            string[] log = ViewerSetup.Log();
            // Lines outside the map or not numbers are left out.
            using (ViewerSetup.Program p = new ViewerSetup.Program(new[] { "25;70;13.0;80;13.2;500", "3;5;abc;80;13.2;500" }.Concat(log).ToArray()))
            {
                DisplayDataLogger v = p.Viewer;
                // button7 and then button1 are clicked before playback is awaited; button1 starts
                // the timer, as the other tests also show.
                Ui.Click(Ui.Field<Button>(v, "button7"));
                Ui.Click(Ui.Field<Button>(v, "button1"));
                // The user looks at another window meanwhile.
                Ui.Kirim(v, "OnDeactivate", EventArgs.Empty);
                // Playback must finish even though the viewer was deactivated partway through.
                SampaiBerhenti(v);

                TrackBar geser = Ui.Field<TrackBar>(v, "geser");
                Assert.True(geser.Enabled);
                // At the end of playback the slider is back in the user's hands and sits at its
                // maximum. The rpm chart holds 300 points, so neither of the two bad lines added a
                // point.
                Assert.Equal(geser.Maximum, geser.Value);
                Assert.Equal(300, Ui.Field<LineSeries>(v, "_rpmSeries").Points.Count);

                // Maps each visited "row,col" to the AFR of the last log line for that cell,
                // because later visits repaint the cell. Only the original log is read here, so
                // the two bad lines never count as visits.
                Dictionary<string, double> terakhir = new Dictionary<string, double>();
                foreach (string[] f in log.Select(l => l.Split(';')))
                {
                    terakhir[f[0] + "," + f[1]] = double.Parse(f[2], CultureInfo.InvariantCulture);
                }
                // Every live table is checked cell by cell. A visited cell must carry its last
                // AFR's band colour, and an unvisited cell must still be white or have no colour
                // set.
                foreach (string nama in new[] { "dgv_live", "dgv_live_afr", "dgv_live_bm", "dgv_live_it", "dgv_live_map" })
                {
                    DataGridView dgv = ViewerSetup.Grid(v, nama);
                    for (int row = 0; row < 21; row++)
                    {
                        for (int col = 0; col < 61; col++)
                        {
                            double afr;
                            Color warna = dgv.Rows[row].Cells[col].Style.BackColor;
                            if (terakhir.TryGetValue(row + "," + col, out afr))
                            {
                                Assert.Equal(Warna(afr), warna);
                            }
                            else
                            {
                                Assert.True(warna.IsEmpty || warna == Color.White, nama + " " + row + "," + col + " " + warna);
                            }
                        }
                    }
                }
                // The ignition table has half as many columns as the fuel map, so map column 12 is
                // shown at column 6.
                Assert.Equal(Color.Yellow, ViewerSetup.Grid(v, "dgv_live_ig").Rows[3].Cells[12 / 2].Style.BackColor);
                // The AFR table writes the value with two decimals.
                Assert.Equal("13.50", ViewerSetup.Grid(v, "dgv_live_afr").Rows[3].Cells[12].Value);

                string[] akhir = log.Last().Split(';');
                // The AFR label takes the last line's AFR field unchanged. The voltage label, the
                // meter levels and the third LED colour are the values expected for that same
                // line.
                Assert.Equal(akhir[2], Ui.Field<Label>(v, "label17").Text);
                Assert.Equal("15.50V", Ui.Field<Label>(v, "label6").Text);
                KA.Audio.VuMeter bat = Ui.Field<KA.Audio.VuMeter>(v, "meter_bat");
                Assert.Equal(6, bat.Level);
                Assert.Equal(Color.Red, bat.Led3ColorOn);
                Assert.Equal(3, Ui.Field<KA.Audio.VuMeter>(v, "meter_afr").Level);

                // A double click on the last logged cell shows its AFR there and opens no editor;
                // a click on another cell shows the fuel value again.
                DataGridView live = ViewerSetup.Grid(v, "dgv_live");
                // tps and rpm here are the row and column fields of the last log line, not chart
                // values.
                int tps = int.Parse(akhir[0]), rpm = int.Parse(akhir[1]);
                string fuel = live.Rows[tps].Cells[rpm].Value.ToString();
                // The double click uses ViewerSetup.Di to find the screen position of the cell.
                Ui.Klik(live, ViewerSetup.Di(live, tps, rpm), 2);
                Assert.Equal(akhir[2], live.Rows[tps].Cells[rpm].Value);
                Assert.False(live.IsCurrentCellInEditMode);
                // Clicking the neighbouring cell in the same row is what brings back the fuel
                // value saved in fuel.
                Ui.Klik(live, ViewerSetup.Di(live, tps, rpm - 1));
                Assert.Equal(fuel, live.Rows[tps].Cells[rpm].Value.ToString());

                // A log with no line left to show is refused.
                Assert.Equal(new[] { "The log holds no line to show." }, Ui.Jawab(() => Assert.Null(p.Form.buka_data_logger(new[] { "3;5;abc;80;13.2;500" }, "run2.txt"))));
            }
        }

        [Fact]
        public void SpeedStopResumeAndTheSliderMoveThePlayback()
        {
            // With no log passed in, ViewerSetup.Program opens the default log.
            using (ViewerSetup.Program p = new ViewerSetup.Program())
            {
                DisplayDataLogger v = p.Viewer;
                Timer timer = Ui.Field<Timer>(v, "timer1");
                Label kecepatan = Ui.Field<Label>(v, "label27");
                // Nine steps from the fastest: one more than there are.
                for (int i = 0; i < 9; i++)
                {
                    Ui.Click(Ui.Field<Button>(v, "button5"));
                }
                // A speed of 1/3 X corresponds to a timer interval of 3000, and the extra ninth
                // click must not go any slower.
                Assert.Equal("1/3 X", kecepatan.Text);
                Assert.Equal(3000, timer.Interval);
                Ui.Click(Ui.Field<Button>(v, "button6"));
                Assert.Equal("1/2 X", kecepatan.Text);
                for (int i = 0; i < 8; i++)
                {
                    Ui.Click(Ui.Field<Button>(v, "button6"));
                }
                // Eight clicks up from 1/2 X reach 100 X, where the interval is 1.
                Assert.Equal("100 X", kecepatan.Text);
                Assert.Equal(1, timer.Interval);
                Ui.Click(Ui.Field<Button>(v, "button5"));
                Assert.Equal("50 X", kecepatan.Text);

                // Back with the slider: the cells visited after it turn white again and their
                // points go; forward colours them again.
                TrackBar geser = Ui.Field<TrackBar>(v, "geser");
                DataGridView live = ViewerSetup.Grid(v, "dgv_live");
                LineSeries rpm = Ui.Field<LineSeries>(v, "_rpmSeries");
                // Setting the slider replays the log up to that point. At 10 the rpm chart holds
                // 100 points, so each slider step stands for 10 samples.
                geser.Value = 10;
                Assert.Equal(100, rpm.Points.Count);
                // Cell (20,56) is only visited after sample 100, so it is white at 10 and red
                // again at 16. Cell (3,12) is visited before sample 100 and stays yellow.
                Assert.Equal(Color.White, live.Rows[20].Cells[56].Style.BackColor);
                Assert.Equal(Color.Yellow, live.Rows[3].Cells[12].Style.BackColor);
                geser.Value = 16;
                Assert.Equal(160, rpm.Points.Count);
                Assert.Equal(Color.Red, live.Rows[20].Cells[56].Style.BackColor);
                // A chart panned past the samples played keeps its range as the slider moves.
                rpm.XAxis.Zoom(200, 280);
                Ui.Field<PlotView>(v, "_rpmPlot").Refresh();
                geser.Value = 12;
                Assert.Equal(200, rpm.XAxis.ActualMinimum);

                // Start resumes from the slider, not from the start, and Stop pauses.
                geser.Value = 10;
                // While playing, the slider is disabled. The test waits only until the slider
                // leaves 10, then stops.
                Ui.Click(Ui.Field<Button>(v, "button1"));
                Assert.False(geser.Enabled);
                Ui.Tunggu(() => geser.Value != 10, 10);
                Ui.Click(Ui.Field<Button>(v, "button2"));
                Assert.True(geser.Enabled);
                Assert.False(timer.Enabled);
                // Stopping leaves the slider between where playback started and the end, and the
                // chart holds exactly 10 points per slider step, so stopping at step 15 shows 150
                // points.
                Assert.True(geser.Value > 10 && geser.Value < geser.Maximum, geser.Value.ToString());
                Assert.Equal(geser.Value * 10, rpm.Points.Count);
            }
        }

        [Fact]
        public void ChartChannelsShowAtMostSixAndASeventhDropsTheOldest()
        {
            using (ViewerSetup.Program p = new ViewerSetup.Program())
            {
                DisplayDataLogger v = p.Viewer;
                TableLayoutPanel charts = Ui.Field<TableLayoutPanel>(v, "tableLayoutPanel3");
                // Lists, for rows 0 to 5 of the chart panel's first column, the Tag of each plot's
                // first series, or "-" for an empty row. The result is the chart order from top to
                // bottom.
                Func<string> urutan = () => string.Join(",", Enumerable.Range(0, 6)
                    .Select(row => charts.GetControlFromPosition(0, row))
                    .Select(c => c == null ? "-" : ((PlotView)c).Model.Series[0].Tag as string));
                Assert.Equal("RPM,TPS,AFR,MAP,-,-", urutan());

                foreach (string cb in new[] { "CBfuel", "CBbase_map", "CBign" })
                {
                    // Three more channels on top of the four defaults make seven. RPM, the oldest,
                    // is unchecked and its chart removed, and the rest move up one row.
                    Ui.Click(Ui.Field<CheckBox>(v, cb));
                }
                Assert.False(Ui.Field<CheckBox>(v, "CBrpm").Checked);
                Assert.Equal("TPS,AFR,MAP,FUEL,BASEMAP,IGNITIONTIMING", urutan());
                // With six charts the rows are 17 and 16.6 high. Unchecking AFR leaves five charts
                // at 20 each and sets the sixth row to 0.
                Assert.Equal(17F, charts.RowStyles[0].Height);
                Assert.Equal(16.6F, charts.RowStyles[5].Height);

                Ui.Click(Ui.Field<CheckBox>(v, "CBafr"));
                Assert.Equal("TPS,MAP,FUEL,BASEMAP,IGNITIONTIMING,-", urutan());
                Assert.Equal(20F, charts.RowStyles[4].Height);
                Assert.Equal(0F, charts.RowStyles[5].Height);
            }
        }

        /// <summary>
        /// Builds a mouse event over sample x, placed halfway down the plot. The plot is refreshed
        /// first so that Transform uses the current axis range. A button of None gives a click
        /// count of 0, as a wheel event has, and delta carries the wheel step.
        /// </summary>
        private static MouseEventArgs Di(PlotView plot, double x, MouseButtons button, int delta = 0)
        {
            plot.Refresh();
            int px = (int)Math.Round(plot.Model.DefaultXAxis.Transform(x));
            return new MouseEventArgs(button, button == MouseButtons.None ? 0 : 1, px, plot.Height / 2, delta);
        }

        [Fact]
        public void ZoomButtonsWheelKeysAndTheRightClickCursorMoveAllChartsTogether()
        {
            using (ViewerSetup.Program p = new ViewerSetup.Program())
            {
                DisplayDataLogger v = p.Viewer;
                PlotView rpm = Ui.Field<PlotView>(v, "_rpmPlot");
                PlotView tps = Ui.Field<PlotView>(v, "_tpsPlot");
                Label persen = Ui.Field<Label>(v, "label28");
                Func<PlotView, string> jendela = p => p.Model.DefaultXAxis.ActualMinimum + ".." + p.Model.DefaultXAxis.ActualMaximum;
                Assert.Equal("100%", persen.Text);

                // button15 halves the visible window and keeps its right end at 300: 0..300
                // becomes 150..300, then 225..300. button14 widens it back to 150..300.
                Ui.Click(Ui.Field<Button>(v, "button15"));
                Assert.Equal("50%", persen.Text);
                Assert.Equal("150..300", jendela(rpm));
                Ui.Click(Ui.Field<Button>(v, "button15"));
                Assert.Equal("225..300", jendela(tps));
                Ui.Click(Ui.Field<Button>(v, "button14"));
                Assert.Equal("150..300", jendela(rpm));

                // The wheel zooms every chart about the sample under the mouse; the keys pan them.
                Ui.Kirim(rpm, "OnMouseWheel", Di(rpm, 200, MouseButtons.None, 120));
                Ui.DoEvents();
                // A wheel step on the rpm chart must give the TPS chart the same window. The
                // window must be narrower than 150, and the label must no longer show 50%.
                Assert.Equal(jendela(rpm), jendela(tps));
                Assert.True(rpm.Model.DefaultXAxis.ActualMaximum - rpm.Model.DefaultXAxis.ActualMinimum < 150);
                Assert.NotEqual("50%", persen.Text);
                double awal = tps.Model.DefaultXAxis.ActualMinimum;
                // Backspace on the rpm chart moves the TPS window's minimum up, so both charts pan
                // together.
                Ui.Kirim(rpm, "OnKeyDown", new KeyEventArgs(Keys.Back));
                Ui.DoEvents();
                Assert.True(tps.Model.DefaultXAxis.ActualMinimum > awal);

                // A right click puts one cursor at that sample on every chart and, while stopped,
                // moves the live tables to the sample's cell (150: full throttle, column 48).
                Ui.Kirim(rpm, "OnMouseDown", Di(rpm, 150, MouseButtons.Right));
                foreach (PlotView plot in Ui.Field<TableLayoutPanel>(v, "tableLayoutPanel3").Controls.OfType<PlotView>())
                {
                    // Each chart must hold exactly one vertical line tagged "AnnoX". Single throws
                    // if there are none or more than one.
                    LineAnnotation garis = plot.Model.Annotations.OfType<LineAnnotation>().Single(a => (string)a.Tag == "AnnoX");
                    Assert.InRange(garis.X, 149, 151);
                }
                DataGridViewCell sel = ViewerSetup.Grid(v, "dgv_live").CurrentCell;
                Assert.Equal("20,48", sel.RowIndex + "," + sel.ColumnIndex);

                // A left press on the fuel line, off its points but nearer sample 101 than 102,
                // edits sample 101: the live tables move to its cell (column 8; 102 is column 9).
                Ui.Click(Ui.Field<CheckBox>(v, "CBfuel"));
                Ui.DoEvents();
                PlotView fuel = Ui.Field<PlotView>(v, "_fuelPlot");
                LineSeries garis_fuel = Ui.Field<LineSeries>(v, "_fuelSeries");
                // The x axis is zoomed to 99 to 104 so that samples 101 and 102 are far enough
                // apart on screen to press between them.
                fuel.Model.DefaultXAxis.Zoom(99, 104);
                fuel.Refresh();
                ScreenPoint a = garis_fuel.Transform(garis_fuel.Points[101]), b = garis_fuel.Transform(garis_fuel.Points[102]);
                // The press lands 30% of the way from point 101's screen position toward point
                // 102's, so it is off both points but nearer 101.
                Ui.Kirim(fuel, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, (int)(a.X + (b.X - a.X) * 0.3), (int)(a.Y + (b.Y - a.Y) * 0.3), 0));
                sel = ViewerSetup.Grid(v, "dgv_live").CurrentCell;
                Assert.Equal("20,8", sel.RowIndex + "," + sel.ColumnIndex);
            }
        }

        [Fact]
        public void ASecondAndThirdLiveTableShareTheHeightWithTheMapTable()
        {
            using (ViewerSetup.Program p = new ViewerSetup.Program())
            {
                DisplayDataLogger v = p.Viewer;
                TableLayoutPanel tabel = Ui.Field<TableLayoutPanel>(v, "tableLayoutPanel16");
                // Checking cb_map shares the height equally with the map table, 50 each, in rows 0
                // and 5.
                Ui.Click(Ui.Field<CheckBox>(v, "cb_map"));
                Assert.Equal(50F, tabel.RowStyles[0].Height);
                Assert.Equal(50F, tabel.RowStyles[5].Height);
                Ui.Click(Ui.Field<CheckBox>(v, "cb_afr"));
                // With a third table checked, the heights are 33 each in rows 0, 1 and 5, and rows
                // 2 to 4 stay 0.
                Assert.Equal(new[] { 33F, 33F, 0F, 0F, 0F, 33F }, Enumerable.Range(0, 6).Select(i => tabel.RowStyles[i].Height));
            }
        }

        private static string Nilai(DataGridView dgv, int row, int col)
        {
            // Reads a cell as an invariant-culture string. A null value reads as an empty string,
            // so an empty cell fails a numeric expectation instead of throwing.
            return Convert.ToString(dgv.Rows[row].Cells[col].Value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A context-menu item as the user picks it; Set and Add run on the viewer's worker, which
        /// is let finish.
        /// </summary>
        private static void Menu(DisplayDataLogger v, string strip, string teks)
        {
            ContextMenuStrip menu = Ui.Field<ContextMenuStrip>(v, strip);
            // Picks the first item whose text starts with teks. The prefix match lets "Set Value"
            // and "Tambah 1" find items with longer text, and the first match wins if two items
            // share a prefix.
            ViewerSetup.Klik(menu.Items.Cast<ToolStripItem>().First(i => i.Text.StartsWith(teks)));
            System.ComponentModel.BackgroundWorker worker = Ui.Field<System.ComponentModel.BackgroundWorker>(v, "background_copy");
            // Waits for the background_copy worker to stop being busy, so the grid values are
            // final before the next assertion. 10 is the limit given to Ui.Tunggu.
            Ui.Tunggu(() => !worker.IsBusy, 10);
        }

        [Fact]
        public void AutoSetPointCorrectsEachLoggedCellByItsAfrAgainstTheSetPoint()
        {
            // Map file 1 holds fuel row - col: (3,12) -9, (5,20) -15, (20,0) 20.
            string[] log = Enumerable.Repeat(new[] { "3;12;13.50;80;12.5;300", "5;20;12.00;80;12.5;300", "20;0;30.00;80;12.5;300" }, 40).SelectMany(l => l).ToArray();
            // The application's settings are reached by reflection on Form1's assembly through the
            // static Default property, so the set point can be changed for this test.
            System.Configuration.ApplicationSettingsBase setelan = (System.Configuration.ApplicationSettingsBase)typeof(Form1).Assembly
                .GetType("Tortabex.Properties.Settings").GetProperty("Default").GetValue(null);
            setelan["AFRSetPoint"] = 13.0;
            try
            {
                using (ViewerSetup.Program p = new ViewerSetup.Program(log))
                {
                    DisplayDataLogger v = p.Viewer;
                    Ui.Click(Ui.Field<Button>(v, "button1"));
                    SampaiBerhenti(v);
                    Menu(v, "contextMenuStrip1", "Auto Set Point");
                    DataGridView live = ViewerSetup.Grid(v, "dgv_live");
                    // Leaner than 13.0 adds fuel, richer takes it away, within -100 to 100.
                    Assert.Equal("-5", Nilai(live, 3, 12));
                    Assert.Equal("-23", Nilai(live, 5, 20));
                    Assert.Equal("100", Nilai(live, 20, 0));
                    Assert.Equal("-1", Nilai(live, 3, 4));
                }
            }
            finally
            {
                // The set point goes back to 0.0 even if an assertion fails, so other tests do not
                // see 13.0.
                setelan["AFRSetPoint"] = 0.0;
            }
        }

        [Fact]
        public void FuelCellsAreSetRefusingAnOutOfRangeValue()
        {
            using (ViewerSetup.Program p = new ViewerSetup.Program())
            {
                DisplayDataLogger v = p.Viewer;
                DataGridView live = ViewerSetup.Grid(v, "dgv_live");
                Ui.Click(Ui.Field<Button>(v, "button7"));
                Ui.DoEvents();
                // Two cells chosen, then the right click that opens the menu on one of them.
                ViewerSetup.Pilih(live, 4, 30, 4, 31);
                Point sel = ViewerSetup.Di(live, 4, 30);
                // Down and up of the right button are sent at the cell's position, the way a real
                // right click arrives.
                Ui.Kirim(live, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, sel.X, sel.Y, 0));
                Ui.Kirim(live, "OnMouseUp", new MouseEventArgs(MouseButtons.Right, 1, sel.X, sel.Y, 0));
                Ui.DoEvents();
                List<string> dialog = Ui.Jawab(() => Menu(v, "contextMenuStrip1", "Set Value"), "150", DialogResult.OK, "42");
                // 150 is outside -100 to 100. The expected list has the range message between two
                // "Set Value" titles, and both selected cells end at 42.
                Assert.Equal(new[] { "Set Value", "Set Value Range (-100 - 100)", "Set Value" }, dialog);
                Assert.Equal("42", Nilai(live, 4, 30));
                Assert.Equal("42", Nilai(live, 4, 31));
                // An edited cell is marked with an orange foreground. The unselected neighbour
                // (4,32) keeps -28.
                Assert.Equal(Color.Orange, live.Rows[4].Cells[30].Style.ForeColor);
                Assert.Equal("-28", Nilai(live, 4, 32));
            }
        }

        [Fact]
        public void FuelAddStepPasteSelectAllAndInterpolationKeepToTheirRules()
        {
            using (ViewerSetup.Program p = new ViewerSetup.Program())
            {
                DisplayDataLogger v = p.Viewer;
                DataGridView live = ViewerSetup.Grid(v, "dgv_live");
                // Add clamps each cell to 100 (5 + 96); 1 + 96 stays 97.
                ViewerSetup.Pilih(live, 5, 0, 5, 4);
                Ui.Jawab(() => Menu(v, "contextMenuStrip1", "Add Value"), "96");
                Assert.Equal("100", Nilai(live, 5, 0));
                Assert.Equal("97", Nilai(live, 5, 4));
                // A step past 100 is not taken; a step down takes every selected cell.
                ViewerSetup.Pilih(live, 5, 0);
                // (5,0) is already 100, so stepping it up leaves it at 100. The step down then
                // applies to all five selected cells.
                Menu(v, "contextMenuStrip1", "Tambah 1");
                Assert.Equal("100", Nilai(live, 5, 0));
                ViewerSetup.Pilih(live, 5, 0, 5, 4);
                Menu(v, "contextMenuStrip1", "Kurang 1");
                Assert.Equal("99", Nilai(live, 5, 0));
                Assert.Equal("96", Nilai(live, 5, 4));
                // Ctrl+Down pressed twice steps the same cells twice.
                live.CurrentCell = live.Rows[5].Cells[0];
                ViewerSetup.Pilih(live, 5, 0, 5, 4);
                for (int i = 0; i < 2; i++)
                {
                    Ui.Kirim(live, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.Down));
                    Ui.DoEvents();
                }
                Assert.Equal("97", Nilai(live, 5, 0));
                Assert.Equal("94", Nilai(live, 5, 4));

                // Copy two cells, paste them from the upper-left selected cell.
                ViewerSetup.Pilih(live, 6, 0, 6, 1);
                Menu(v, "contextMenuStrip1", "Copy");
                ViewerSetup.Pilih(live, 12, 30);
                Menu(v, "contextMenuStrip1", "Paste");
                // The copied cells (6,0) and (6,1) land on (12,30) and (12,31), spreading right
                // from the single selected cell.
                Assert.Equal("6", Nilai(live, 12, 30));
                Assert.Equal("5", Nilai(live, 12, 31));
                Assert.Equal(Color.Orange, live.Rows[12].Cells[31].Style.ForeColor);
                // A row copied from a spreadsheet ends with a line break, which pastes no row.
                string bawah = Nilai(live, 15, 40);
                // The text ends in CRLF. Splitting it into lines would leave an empty last line,
                // which must not overwrite row 15.
                Clipboard.SetText("7\t8\r\n");
                ViewerSetup.Pilih(live, 14, 40);
                Menu(v, "contextMenuStrip1", "Paste");
                Assert.Equal("7", Nilai(live, 14, 40));
                Assert.Equal(bawah, Nilai(live, 15, 40));
                // Cells copied from the ignition table are refused.
                ViewerSetup.Pilih(ViewerSetup.Grid(v, "dgv_live_ig"), 1, 1);
                Menu(v, "contextMenuStrip2", "Copy");
                ViewerSetup.Pilih(live, 12, 30);
                // Copying from the ignition grid through contextMenuStrip2 and pasting into the
                // fuel grid gives only the error message, and (12,30) keeps the 6 pasted earlier.
                Assert.Equal(new[] { "Cannot Paste Value from different MAP" }, Ui.Jawab(() => Menu(v, "contextMenuStrip1", "Paste")));
                Assert.Equal("6", Nilai(live, 12, 30));

                // Interpolation fills between the selected ends of a row.
                live.Rows[2].Cells[0].Value = "0";
                live.Rows[2].Cells[10].Value = "50";
                ViewerSetup.Pilih(live, 2, 0, 2, 10);
                Menu(v, "contextMenuStrip1", "Interpolation");
                // A straight line from 0 at column 0 to 50 at column 10 gives 25 at column 5.
                // Column 13 is outside the selection and keeps -11.
                Assert.Equal("25", Nilai(live, 2, 5));
                Assert.Equal("-11", Nilai(live, 2, 13));

                Menu(v, "contextMenuStrip1", "Select All");
                // Select All selects every cell of the 21 by 61 grid, 1281 cells.
                Assert.Equal(21 * 61, live.SelectedCells.Count);
            }
        }

        [Fact]
        public void IgnitionCellsTakeHalfDegreesFromZeroToNinety()
        {
            using (ViewerSetup.Program p = new ViewerSetup.Program())
            {
                DisplayDataLogger v = p.Viewer;
                DataGridView ig = ViewerSetup.Grid(v, "dgv_live_ig");
                // A dot typed while the grid itself has the focus.
                Ui.Kirim(ig, "OnKeyPress", new KeyPressEventArgs('.'));
                ViewerSetup.Pilih(ig, 3, 4, 3, 5);
                List<string> dialog = Ui.Jawab(() => Menu(v, "contextMenuStrip2", "Set Value"), "12.3", DialogResult.OK, "12.5");
                // 12.3 is not a multiple of 0.5 and is turned away with the range-and-step
                // message. 12.5 is taken for both cells.
                Assert.Equal(new[] { "Set Value", "Set Value Range (0.0 - 90.0) step 0.5", "Set Value" }, dialog);
                Assert.Equal("12.5", Nilai(ig, 3, 4));
                Assert.Equal("12.5", Nilai(ig, 3, 5));

                // Add clamps to 0 (2.0 - 5) and keeps 12.5 - 5.
                ViewerSetup.Pilih(ig, 2, 4, 3, 4);
                Ui.Jawab(() => Menu(v, "contextMenuStrip2", "Add Value"), "-5");
                // (2,4) goes from 2.0 to -3.0 and is held at 0. (3,4) goes from 12.5 to 7.5.
                Assert.Equal("0", Nilai(ig, 2, 4));
                Assert.Equal("7.5", Nilai(ig, 3, 4));
                ViewerSetup.Pilih(ig, 3, 4);
                Menu(v, "contextMenuStrip2", "Tambah 0.5");
                Assert.Equal("8.0", Nilai(ig, 3, 4));
                ViewerSetup.Pilih(ig, 2, 4);
                Menu(v, "contextMenuStrip2", "Kurang 0.5");
                // A cell at 0 stepped down by 0.5 stays 0.
                Assert.Equal("0", Nilai(ig, 2, 4));

                ig.Rows[10].Cells[0].Value = "10.0";
                ig.Rows[10].Cells[4].Value = "20.0";
                ViewerSetup.Pilih(ig, 10, 0, 10, 4);
                Menu(v, "contextMenuStrip2", "Interpolation");
                // Halfway between 10.0 at column 0 and 20.0 at column 4, column 2 becomes 15.0.
                Assert.Equal("15.0", Nilai(ig, 10, 2));
            }
        }

        private static string Teks(string nama)
        {
            // Looks up a named string in the Tortabex.Resource.Res resources of Form1's assembly,
            // so the expected dialog texts come from the same resources the program uses.
            return new System.Resources.ResourceManager("Tortabex.Resource.Res", typeof(Form1).Assembly).GetString(nama);
        }

        [Fact]
        public void SentMapsLandInTheMapSetTheLogWasOpenedWith()
        {
            using (ViewerSetup.Program p = new ViewerSetup.Program())
            {
                Form1 form = p.Form;
                DisplayDataLogger v = p.Viewer;
                ViewerSetup.Grid(v, "dgv_live").Rows[4].Cells[9].Value = "42";
                ViewerSetup.Grid(v, "dgv_live_ig").Rows[3].Cells[4].Value = "33.5";
                // button4 copies both live tables into the main form's first map set and shows
                // "Data Saved".
                Assert.Equal(new[] { "Data Saved" }, Ui.Jawab(() => Ui.Click(Ui.Field<Button>(v, "button4"))));
                Assert.Equal("42", Nilai(ViewerSetup.Grid(form, "dgv_fuel_file"), 4, 9));
                Assert.Equal("33.5", Nilai(ViewerSetup.Grid(form, "dgv_ignition_file"), 3, 4));
                // perlu_save gets bit 1 for the first map set. After the send below, it gets bit 2
                // for the set chosen at index 2.
                Assert.Equal(1 << 1, form.perlu_save);
                // Sent, so closing asks nothing.
                Assert.Empty(Ui.Jawab(() => Ui.Click(Ui.Field<Button>(v, "button3"))));
                Assert.True(v.IsDisposed);

                // Map set 2 is loaded and chosen in pilih_map_logger before the second viewer
                // opens. That second viewer's button12 writes into dgv_fuel_file_1 and leaves
                // dgv_fuel_file at 42.
                form.baca_map_file(2, MapFileTests.TulisMapFile());
                Ui.Field<ComboBox>(form, "pilih_map_logger").SelectedIndex = 2;
                DisplayDataLogger v2 = form.buka_data_logger(ViewerSetup.Log(), Path.Combine(ViewerSetup.Folder(), "run2.txt"));
                Ui.Click(Ui.Field<Button>(v2, "button7"));
                ViewerSetup.Grid(v2, "dgv_live").Rows[4].Cells[9].Value = "-42";
                Ui.Jawab(() => Ui.Click(Ui.Field<Button>(v2, "button12")));
                Assert.Equal("-42", Nilai(ViewerSetup.Grid(form, "dgv_fuel_file_1"), 4, 9));
                Assert.Equal("42", Nilai(ViewerSetup.Grid(form, "dgv_fuel_file"), 4, 9));
                Assert.Equal((1 << 1) | (1 << 2), form.perlu_save);
            }
        }

        [Fact]
        public void ASavedLogReopensAsTheSameLogAndClosesWithoutAsking()
        {
            string[] log = ViewerSetup.Log();
            using (ViewerSetup.Program p = new ViewerSetup.Program(log))
            {
                Form1 form = p.Form;
                DisplayDataLogger v = p.Viewer;
                // The form's list is captured before saving, so the list rebuilt from the reopened
                // file can be compared with it.
                List<string> dibaca = form.GetList().ToList();
                string path = Path.Combine(ViewerSetup.Folder(), "simpan.txt");
                Assert.Equal(new[] { "Save Data Logger to PC", "Data Saved" }, Ui.Jawab(() => Ui.Click(Ui.Field<Button>(v, "button9")), path));
                // The saved file must hold the log lines exactly as they were read.
                Assert.Equal(log, File.ReadAllLines(path));

                DisplayDataLogger v2 = form.buka_data_logger(File.ReadAllLines(path), path);
                Ui.DoEvents();
                Assert.Equal(dibaca, form.GetList());
                // The reopened viewer's slider maximum is the list count divided by 100.
                Assert.Equal(dibaca.Count / 100, Ui.Field<TrackBar>(v2, "geser").Maximum);
                // A viewer just opened has no changes: closing asks nothing.
                Assert.Empty(Ui.Jawab(() => Ui.Click(Ui.Field<Button>(v2, "button8"))));
                Assert.True(v2.IsDisposed);
            }
        }

        [Fact]
        public void ClosingWithChangesOffersTheMapsThenTheLog()
        {
            using (ViewerSetup.Program p = new ViewerSetup.Program())
            {
                Form1 form = p.Form;
                DisplayDataLogger v = p.Viewer;
                // A log read from the ECU has no file yet.
                v.pastikan_data_ecu_di_save();
                ViewerSetup.Grid(v, "dgv_live").Rows[4].Cells[9].Value = "42";
                string path = Path.Combine(ViewerSetup.Folder(), "ecu.txt");
                // The replies are taken in order. Yes sends the changed tables and OK dismisses
                // "Data Saved". Yes asks to save the log, path is given to the save dialog, and OK
                // dismisses "Data Saved".
                List<string> dialog = Ui.Jawab(() => Ui.Click(Ui.Field<Button>(v, "button3")),
                    DialogResult.Yes, DialogResult.OK, DialogResult.Yes, path, DialogResult.OK);
                Assert.Equal(new[] { Teks("perubahan_data_matrix"), "Data Saved", Teks("perubahan_data_file"), "Save Data Logger to PC", "Data Saved" }, dialog);
                Assert.True(v.IsDisposed);
                Assert.Equal("42", Nilai(ViewerSetup.Grid(form, "dgv_fuel_file"), 4, 9));
                // The saved log has the default log's 300 lines.
                Assert.Equal(300, File.ReadAllLines(path).Length);

                DisplayDataLogger v2 = form.buka_data_logger(ViewerSetup.Log(), path);
                Ui.Click(Ui.Field<Button>(v2, "button7"));
                v2.pastikan_data_ecu_di_save();
                ViewerSetup.Grid(v2, "dgv_live").Rows[4].Cells[10].Value = "43";
                // Answering No to both questions closes the viewer. The form's (4,10) keeps -6
                // because the 43 was never sent.
                dialog = Ui.Jawab(() => Ui.Click(Ui.Field<Button>(v2, "button8")), DialogResult.No, DialogResult.No);
                Assert.Equal(new[] { Teks("perubahan_data_matrix"), Teks("perubahan_data_file") }, dialog);
                Assert.True(v2.IsDisposed);
                Assert.Equal("-6", Nilai(ViewerSetup.Grid(form, "dgv_fuel_file"), 4, 10));
            }
        }

        [Fact]
        public void TheTpsFilterShowsOnlyFullThrottleAndTurnsOff()
        {
            // The full-throttle run rises a column each sample, 1250 to 16000 rpm.
            string[] log = ViewerSetup.Log();
            for (int i = 100; i < 160; i++)
            {
                log[i] = "20;" + (i - 99) + ";13.0;80;13.0;400";
            }
            using (ViewerSetup.Program p = new ViewerSetup.Program(log))
            {
                DisplayDataLogger v = p.Viewer;
                ToolStripMenuItem filter = Ui.Field<ToolStripMenuItem>(v, "tps_filter");
                LineSeries tps = Ui.Field<LineSeries>(v, "_tpsSeries");
                PlotView rpm = Ui.Field<PlotView>(v, "_rpmPlot");
                ViewerSetup.Klik(filter);
                Ui.DoEvents();
                // With the filter on, the TPS chart still holds 300 points. Only indices 100 to
                // 159 keep a value, each 100, and every other point is NaN, which leaves a gap in
                // the line.
                Assert.Equal(300, tps.Points.Count);
                Assert.Equal(Enumerable.Range(100, 60), tps.Points.Select((p, i) => double.IsNaN(p.Y) ? -1 : i).Where(i => i >= 0));
                Assert.All(tps.Points.Where(p => !double.IsNaN(p.Y)), p => Assert.Equal(100, p.Y));
                // The expected rpm axis runs from 250 to 16000.
                Assert.Equal(250, rpm.Model.DefaultYAxis.ActualMinimum);
                Assert.Equal(16000, rpm.Model.DefaultYAxis.ActualMaximum);

                ViewerSetup.Klik(filter);
                Ui.DoEvents();
                // Clicking the menu item a second time turns the filter off, and every point gets
                // its value back.
                Assert.Equal(300, tps.Points.Count);
                Assert.DoesNotContain(tps.Points, p => double.IsNaN(p.Y));
            }
        }
    }
}
