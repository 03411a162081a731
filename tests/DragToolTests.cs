/*
 * These tests check the surface charts beside Form1's map and pattern grids, making sure the
 * surface series, the point series and the grid cells stay in step. Each test opens a form, either
 * loading a map file through baca_map_file or reading the pattern over a fake ECU link. It then
 * finds the single NChartControl in the grid's parent and passes mouse and key event arguments to
 * Ui.Kirim with the name of the control's On… method. Di turns a cell into a pixel by scaling the
 * point series' X and Z ranges onto the client area, Pilih presses and releases there, and Tekan
 * sends a key down and up. Langkah chains these steps, then checks that the grid text, the surface
 * value and the point value agree.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Nevron.Chart;
using Nevron.Chart.WinForm;
using Xunit;

namespace Tortabex.Tests
{
    /// <summary>
    /// The surface charts beside the map and pattern grids, driven through the chart control the
    /// way the user does: hover, press and release at a point's place, Ctrl (Alt for the pattern)
    /// with Up or Down.
    /// </summary>
    public class DragToolTests
    {
        private static Form1 BukaFile(string toggle)
        {
            Form1 form = new Form1();
            form.Show();
            form.baca_map_file(1, MapFileTests.TulisMapFile());
            // The toggle is the name of a CheckBox field on Form1 (fuel_file, ignition_file or
            // base_map_file here). It is clicked after map file 1 is loaded and before anything
            // looks at that grid's chart.
            Ui.Click(Ui.Field<CheckBox>(form, toggle));
            Ui.DoEvents();
            return form;
        }

        private static NChartControl ChartDari(DataGridView dgv)
        {
            // Single throws unless the grid's parent holds exactly one chart control, so each grid
            // must share its parent with its own chart and no other.
            return dgv.Parent.Controls.OfType<NChartControl>().Single();
        }

        private static NChart Chart(NChartControl c)
        {
            return (NChart)c.Panels.Single();
        }

        private static NGridSurfaceSeries Surface(NChartControl c)
        {
            // Each chart must carry exactly one grid surface series and one point series, or
            // Single fails the test.
            return Chart(c).Series.OfType<NGridSurfaceSeries>().Single();
        }

        private static NPointSeries Points(NChartControl c)
        {
            return Chart(c).Series.OfType<NPointSeries>().Single();
        }

        /// <summary>
        /// Where the point of a cell lies in the control's top view.
        /// </summary>
        private static MouseEventArgs Di(NChartControl c, int col, int row, MouseButtons button = MouseButtons.None)
        {
            NPointSeries p = Points(c);
            // Points are stored column by column, with GridSizeZ rows in each column, so cell
            // (col, row) is at index col * GridSizeZ + row. With the ignition map's 21 rows,
            // column 30, row 7 is at 30 * 21 + 7 = 637.
            int i = col * Surface(c).Data.GridSizeZ + row;
            // The point's X is scaled from the span of all X values onto 0 .. width - 1, and Z is
            // scaled the same way onto 0 .. height - 1. This takes the top view to fill the client
            // area edge to edge, with the lowest Z at the top. For example, the last column has
            // the largest X and lands at pixel width - 1.
            double x = (p.XValues[i] - p.XValues.Min()) / (p.XValues.Max() - p.XValues.Min()) * (c.ClientSize.Width - 1);
            double y = (p.ZValues[i] - p.ZValues.Min()) / (p.ZValues.Max() - p.ZValues.Min()) * (c.ClientSize.Height - 1);
            // A hover carries no button and a click count of 0, while a press carries the button
            // and a count of 1. The coordinates are rounded to the nearest pixel.
            return new MouseEventArgs(button, button == MouseButtons.None ? 0 : 1, (int)Math.Round(x), (int)Math.Round(y), 0);
        }

        private static void Pilih(NChartControl c, int col, int row)
        {
            // The press and release happen at the same place; the hover test shows that the press
            // alone already makes the cell the grid's current cell.
            Ui.Kirim(c, "OnMouseDown", Di(c, col, row, MouseButtons.Left));
            Ui.Kirim(c, "OnMouseUp", Di(c, col, row, MouseButtons.Left));
        }

        private static void Tekan(NChartControl c, Keys keys)
        {
            // The modifiers travel inside the Keys value, so Keys.Control | Keys.Up gives a
            // KeyEventArgs whose KeyCode is Up and whose Control is true.
            Ui.Kirim(c, "OnKeyDown", new KeyEventArgs(keys));
            Ui.Kirim(c, "OnKeyUp", new KeyEventArgs(keys));
        }

        private static string Sel(DataGridView dgv, int col, int row)
        {
            // The invariant culture keeps a cell such as 3.05 as "3.05" whatever the machine's
            // locale.
            return Convert.ToString(dgv.Rows[row].Cells[col].Value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Steps the cell once and returns what the grid then holds; the surface must agree.
        /// </summary>
        private static string Langkah(DataGridView dgv, int col, int row, Keys keys)
        {
            NChartControl c = ChartDari(dgv);
            Pilih(c, col, row);
            Tekan(c, keys);
            string sel = Sel(dgv, col, row);
            // Pattern cells carry a percent sign (-15.05%), which is removed before parsing; the
            // other grids hold plain numbers.
            Assert.Equal(double.Parse(sel.Replace("%", ""), CultureInfo.InvariantCulture), Surface(c).Data.GetValue(col, row));
            // The point series must hold the same value at the cell's flat index.
            Assert.Equal(Surface(c).Data.GetValue(col, row), Points(c).Values[col * Surface(c).Data.GridSizeZ + row]);
            return sel;
        }

        /// <summary>
        /// A grid as the viewer hands it back: a copy of the map's grid with some cells changed
        /// (row, column, value).
        /// </summary>
        private static DataGridView DariViewer(DataGridView asal, params object[] ubah)
        {
            // The copy has the same column and row counts and shares the cell values. Each triple
            // in ubah then sets one cell, with the row and column given as boxed ints. So (4, 9,
            // "12.5") writes row 4, column 9, which the surface reads back as GetValue(9, 4).
            DataGridView dgv = new DataGridView();
            for (int i = 0; i < asal.Columns.Count; i++)
            {
                dgv.Columns.Add(i.ToString(), "");
            }
            dgv.Rows.Add(asal.Rows.Count);
            for (int row = 0; row < asal.Rows.Count; row++)
            {
                for (int col = 0; col < asal.Columns.Count; col++)
                {
                    dgv.Rows[row].Cells[col].Value = asal.Rows[row].Cells[col].Value;
                }
            }
            for (int i = 0; i < ubah.Length; i += 3)
            {
                dgv.Rows[(int)ubah[i]].Cells[(int)ubah[i + 1]].Value = ubah[i + 2];
            }
            return dgv;
        }

        [Fact]
        public void SurfacesFollowTheMapOpenedAndTheMapHandedBack()
        {
            using (Form1 form = new Form1())
            {
                DataGridView ign = Ui.Field<DataGridView>(form, "dgv_ignition_file");
                NChartControl c = ChartDari(ign);
                // A form with nothing loaded shows an empty point series.
                Assert.Empty(Points(c).Values);

                form.baca_map_file(1, MapFileTests.TulisMapFile());
                Assert.Equal(7.0, Surface(c).Data.GetValue(30, 7));
                // The ignition surface has 31 columns of 21 rows, with one point per cell.
                Assert.Equal(31 * 21, Points(c).Values.Count);
                int i = 30 * 21 + 7;
                // Point 637 (column 30, row 7) sits at X = 30 * 534 and Z = 7 * 5, with its value
                // as the height. So ignition columns are 534 apart in X and rows are 5 apart in Z.
                Assert.Equal(new[] { 30 * 534.0, 7.0, 7 * 5.0 }, new[] { Points(c).XValues[i], Points(c).Values[i], Points(c).ZValues[i] });
                Assert.Equal(3.05, Surface(ChartDari(Ui.Field<DataGridView>(form, "dgv_base_map_file"))).Data.GetValue(5, 3));

                // Handing back a grid with row 4, column 9 set to 12.5 updates both series at
                // column 9, row 4.
                form.GetIgnDataFM(DariViewer(ign, 4, 9, "12.5"));
                Assert.Equal(12.5, Surface(c).Data.GetValue(9, 4));
                Assert.Equal(12.5, Points(c).Values[9 * 21 + 4]);
            }
        }

        [Fact]
        public void HoverShowsTheCellAndItsNeighboursAndPressSelectsIt()
        {
            using (Form1 form = BukaFile("fuel_file"))
            {
                DataGridView fuel = Ui.Field<DataGridView>(form, "dgv_fuel_file");
                NChartControl c = ChartDari(fuel);
                // Hovering an inner cell shows nine callouts, one for the cell and one for each of
                // its eight neighbours, each anchored at its point. Fuel columns are 267 apart, so
                // the hovered cell's callout is at X = 5 * 267, Z = 3 * 5.
                Ui.Kirim(c, "OnMouseMove", Di(c, 5, 3));
                NRectangularCallout[] callout = Chart(c).ChildPanels.OfType<NRectangularCallout>().ToArray();
                Assert.Equal(9, callout.Length);
                Assert.Contains(callout, k => k.Text == "-2" && k.Anchor.Point.X == 5 * 267 && k.Anchor.Point.Z == 3 * 5);
                // The hovered point gets its own fill style, keyed by its flat index.
                Assert.True(Points(c).FillStyles.ContainsKey(5 * 21 + 3));

                Ui.Kirim(c, "OnMouseDown", Di(c, 5, 3, MouseButtons.Left));
                // The press clears the callouts and selects row 3, column 5 in the grid.
                Assert.Empty(Chart(c).ChildPanels);
                Assert.Equal(3, fuel.CurrentCell.RowIndex);
                Assert.Equal(5, fuel.CurrentCell.ColumnIndex);
                // Moving while pressed without Alt edits nothing.
                Ui.Kirim(c, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 0, 0, 0));
                Ui.Kirim(c, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.Equal("-2", Sel(fuel, 5, 3));
                Assert.Equal(-2, Surface(c).Data.GetValue(5, 3));
            }
        }

        [Fact]
        public void HoverOnTheLastIgnitionColumnShowsOnlyTheNeighboursInside()
        {
            using (Form1 form = BukaFile("ignition_file"))
            {
                NChartControl c = ChartDari(Ui.Field<DataGridView>(form, "dgv_ignition_file"));
                Ui.Kirim(c, "OnMouseMove", Di(c, 30, 3));
                NRectangularCallout[] callout = Chart(c).ChildPanels.OfType<NRectangularCallout>().ToArray();
                // Column 30 is the last column, so only the 3 x 2 part of the 3 x 3 block lies
                // inside the grid. That leaves six callouts, none beyond X = 30 * 534.
                Assert.Equal(6, callout.Length);
                Assert.All(callout, k => Assert.True(k.Anchor.Point.X <= 30 * 534));
            }
        }

        [Fact]
        public void CtrlUpDownStepsFuelCorrectionByOneWithin100()
        {
            using (Form1 form = BukaFile("fuel_file"))
            {
                DataGridView fuel = Ui.Field<DataGridView>(form, "dgv_fuel_file");
                // Row 4 gets 99 at column 9 and -99 at column 10, each one step from a bound.
                form.GetFuelDataFM(DariViewer(fuel, 4, 9, "99", 4, 10, "-99"));
                Assert.Equal("-1", Langkah(fuel, 5, 3, Keys.Control | Keys.Up));
                Assert.Equal("-2", Langkah(fuel, 5, 3, Keys.Control | Keys.Down));
                // 99 + 1 reaches 100, and a further step stays there; -99 likewise stops at -100.
                Assert.Equal("100", Langkah(fuel, 9, 4, Keys.Control | Keys.Up));
                Assert.Equal("100", Langkah(fuel, 9, 4, Keys.Control | Keys.Up));
                Assert.Equal("-100", Langkah(fuel, 10, 4, Keys.Control | Keys.Down));
                Assert.Equal("-100", Langkah(fuel, 10, 4, Keys.Control | Keys.Down));
                // Without Ctrl the key changes nothing.
                Assert.Equal("-2", Langkah(fuel, 5, 3, Keys.Up));
            }
        }

        [Fact]
        public void CtrlUpDownStepsTheBaseMapByFiveHundredthsWithin0And20()
        {
            using (Form1 form = BukaFile("base_map_file"))
            {
                DataGridView bm = Ui.Field<DataGridView>(form, "dgv_base_map_file");
                // The base map steps by 0.05 and shows two decimals, so 3.05 becomes 3.10 and then
                // goes back.
                Assert.Equal("3.10", Langkah(bm, 5, 3, Keys.Control | Keys.Up));
                Assert.Equal("3.05", Langkah(bm, 5, 3, Keys.Control | Keys.Down));
                // One step up from cell (10, 20) reaches the upper bound 20.00, and one step down
                // from cell (0, 0) reaches the lower bound 0.00.
                Assert.Equal("20.00", Langkah(bm, 10, 20, Keys.Control | Keys.Up));
                Assert.Equal("0.00", Langkah(bm, 0, 0, Keys.Control | Keys.Down));
            }
        }

        [Fact]
        public void CtrlUpDownStepsIgnitionByHalvesWithin0And70()
        {
            using (Form1 form = BukaFile("ignition_file"))
            {
                DataGridView ign = Ui.Field<DataGridView>(form, "dgv_ignition_file");
                // Row 2, column 30 is set to 69.5, one half-step below the upper bound.
                form.GetIgnDataFM(DariViewer(ign, 2, 30, "69.5"));
                // Ignition steps by 0.5 and shows one decimal: 7.0 goes to 7.5 and back, then 69.5
                // goes to 70.0 and stays there.
                Assert.Equal("7.5", Langkah(ign, 30, 7, Keys.Control | Keys.Up));
                Assert.Equal("7.0", Langkah(ign, 30, 7, Keys.Control | Keys.Down));
                Assert.Equal("70.0", Langkah(ign, 30, 2, Keys.Control | Keys.Up));
                Assert.Equal("70.0", Langkah(ign, 30, 2, Keys.Control | Keys.Up));
                Assert.Equal("0.0", Langkah(ign, 0, 0, Keys.Control | Keys.Down));
            }
        }

        /// <summary>
        /// The ECU answers each pattern row r with -(500 * (r - 1) + column) hundredths, so grid
        /// row r holds -(5 r + column / 100) %.
        /// </summary>
        private static Form1 BukaPattern()
        {
            // Grid row 3, column 5, for example, comes out as -(5 * 3 + 5 / 100) = -15.05 %.
            Form1 form = EcuTests.BukaTersambung(new LinkPalsu { Jawab = p => Ui.JawabBaris(p, (row, col) => -(500 * (row - 1) + col)) });
            Ui.Click(Ui.Field<Button>(form, "tombol_pattern"));
            // The condition handed to Ui.Tunggu is that Form1's baca_ecu field is null, the same
            // one EcuTests uses after a map read.
            Ui.Tunggu(() => Ui.Field<string>(form, "baca_ecu") == null);
            Ui.DoEvents();
            return form;
        }

        [Fact]
        public void ThePatternIsSelectedOnItsSurfaceAndAltUpDownStepsItWithinMinus90And0()
        {
            using (Form1 form = BukaPattern())
            {
                DataGridView pattern = Ui.Field<DataGridView>(form, "dgv_pattern");
                NChartControl c = ChartDari(pattern);
                Assert.Equal("-15.05%", Sel(pattern, 5, 3));
                Assert.Equal(-15.05, Surface(c).Data.GetValue(5, 3));

                Ui.Kirim(c, "OnMouseMove", Di(c, 0, 0));
                // Hovering the corner cell (0, 0) gives four callouts: the cell and its three
                // neighbours inside the grid.
                Assert.Equal(4, Chart(c).ChildPanels.Count);
                Pilih(c, 5, 3);
                Assert.Equal(3, pattern.CurrentCell.RowIndex);
                Assert.Equal(5, pattern.CurrentCell.ColumnIndex);

                // With Alt, the pattern steps by 0.05: -15.05 % goes to -15.00 % and back.
                Assert.Equal("-15.00%", Langkah(pattern, 5, 3, Keys.Alt | Keys.Up));
                Assert.Equal("-15.05%", Langkah(pattern, 5, 3, Keys.Alt | Keys.Down));
                // Cell (3, 0) holds -0.03 %; one step up would give 0.02 %, which is held at the
                // upper bound of 0.00 %.
                Assert.Equal("0.00%", Langkah(pattern, 3, 0, Keys.Alt | Keys.Up));
                Assert.Equal("0.00%", Langkah(pattern, 3, 0, Keys.Alt | Keys.Up));
                // Cell (0, 18) holds -(5 * 18) = -90.00 %, which is already the lower bound, so
                // Down leaves it unchanged.
                Assert.Equal("-90.00%", Langkah(pattern, 0, 18, Keys.Alt | Keys.Down));
                // Ctrl, which steps the other grids, leaves the pattern unchanged.
                Assert.Equal("-15.05%", Langkah(pattern, 5, 3, Keys.Control | Keys.Up));
            }
        }
    }
}
