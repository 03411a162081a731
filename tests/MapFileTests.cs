using System.IO;
using System.Linq;
using System.Windows.Forms;
using Tortabex.Protocol;
using Xunit;

namespace Tortabex.Tests
{
    public class MapFileTests
    {
        /// <summary>
        /// A map block whose cells tell their place: base map (row + col / 100), fuel correction
        /// row - col, injector col, ignition half degrees 2 * row.
        /// </summary>
        internal static unsafe string TulisMapFile()
        {
            CalnotixDataStructure.coreJ6_t map = new CalnotixDataStructure.coreJ6_t();
            for (int row = 0; row < 21; row++)
            {
                for (int col = 0; col < 61; col++)
                {
                    // Cells run row by row, 61 to a row over 21 rows, so cell (4,9) is 4 * 61 + 9
                    // = 253.
                    int i = row * 61 + col;
                    map.FuelBase[i] = (short)(row * 100 + col);
                    // The double cast stores a negative difference as its two's-complement byte: 3
                    // - 5 = -2 is stored as 0xFE.
                    map.FuelCor1[i] = (byte)(sbyte)(row - col);
                    map.InjTmg[i] = (ushort)col;
                    // Odd columns hold one half degree more than even ones. A value kept only in
                    // the file can then be told from one a grid wrote back.
                    map.IgnTmg[i] = (ushort)(2 * row + col % 2);
                }
            }
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, new CalnotixDataStructure().GetBytesArray(map));
            return path;
        }

        [Fact]
        public void OpeningAMapFileFillsItsFourGrids()
        {
            using (Form1 form = new Form1())
            {
                form.baca_map_file(2, TulisMapFile());
                // Slot 2 fills the grids ending in _1. Base cell (3,5) holds 305, shown in
                // hundredths as "3.05".
                Assert.Equal("3.05", Ui.Field<DataGridView>(form, "dgv_base_map_file_1").Rows[3].Cells[5].Value);
                Assert.Equal("-2", Ui.Field<DataGridView>(form, "dgv_fuel_file_1").Rows[3].Cells[5].Value);
                Assert.Equal("60", Ui.Field<DataGridView>(form, "dgv_injector_file_1").Rows[20].Cells[60].Value);
                DataGridView ign = Ui.Field<DataGridView>(form, "dgv_ignition_file_1");
                // The ignition grid has 31 columns for the 61 RPM columns. Row 7 holds 2 * 7 = 14
                // half degrees, shown as "7.0".
                Assert.Equal(31, ign.Columns.Count);
                Assert.Equal("7.0", ign.Rows[7].Cells[30].Value);
                // The slot 1 grids stay empty.
                Assert.Null(Ui.Field<DataGridView>(form, "dgv_fuel_file").Rows[3].Cells[5].Value);

                // A file that is not a map block is refused and the grids keep what they had.
                string teks = Path.GetTempFileName();
                File.WriteAllText(teks, "this is not a map file!\n");
                // Exactly one message is shown for the refused file.
                Assert.Single(Ui.Jawab(() => form.baca_map_file(2, teks)));
                Assert.Equal("3.05", Ui.Field<DataGridView>(form, "dgv_base_map_file_1").Rows[3].Cells[5].Value);
            }
        }

        [Fact]
        public unsafe void AnEditedMapIsSavedOnLeavingAndReopens()
        {
            string path = TulisMapFile();
            using (Form1 form = new Form1())
            {
                form.Show();
                form.baca_map_file(1, path);
                Ui.Click(Ui.Field<CheckBox>(form, "fuel_file"));
                DataGridView grid = Ui.Field<DataGridView>(form, "dgv_fuel_file");
                grid.CurrentCell = grid.Rows[4].Cells[9];
                Assert.True(grid.BeginEdit(true));
                grid.EditingControl.Text = "42";
                Assert.True(grid.EndEdit());
                // A non-zero perlu_save marks unsaved changes.
                Assert.NotEqual(0, form.perlu_save);

                // Moving to another grid asks whether to save. Yes writes the file and clears
                // perlu_save.
                Assert.Single(Ui.Jawab(() => Ui.Click(Ui.Field<CheckBox>(form, "base_map_file")), DialogResult.Yes));
                Assert.Equal(0, form.perlu_save);
            }
            using (Form1 form = new Form1())
            {
                form.baca_map_file(1, path);
                Assert.Equal("42", Ui.Field<DataGridView>(form, "dgv_fuel_file").Rows[4].Cells[9].Value);
                // Cells that were not edited keep their values: base (4,9) holds 409.
                Assert.Equal("4.09", Ui.Field<DataGridView>(form, "dgv_base_map_file").Rows[4].Cells[9].Value);
                // The ignition map's odd RPM columns, which no grid shows, keep the file's values.
                CalnotixDataStructure.coreJ6_t map = new CalnotixDataStructure().GetMapStructure(File.ReadAllBytes(path));
                Assert.Equal(2 * 4 + 1, map.IgnTmg[4 * 61 + 9]);
            }
        }
    }
}
