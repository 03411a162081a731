using System;
using System.Globalization;
using System.Windows.Forms;
using Tortabex.Protocol;

namespace Tortabex
{
    public partial class Form1
    {
        // The map block each set was last filled from (0 ECU, 1 map file 1, 2 map file 2).
        private CalnotixDataStructure.coreJ6_t[] blok_map = new CalnotixDataStructure.coreJ6_t[3];

        /// <summary>
        /// The four grids of a map set (0 ECU, 1 map file 1, 2 map file 2), in the order base map,
        /// fuel correction, injector timing, ignition.
        /// </summary>
        private DataGridView[] tabel_map(int set)
        {
            if (set == 0)
            {
                return new[] { dgv_base_map_ecu, dgv_fuel_ecu, dgv_injector_ecu, dgv_ignition_ecu };
            }
            if (set == 1)
            {
                return new[] { dgv_base_map_file, dgv_fuel_file, dgv_injector_file, dgv_ignition_file };
            }
            return new[] { dgv_base_map_file_1, dgv_fuel_file_1, dgv_injector_file_1, dgv_ignition_file_1 };
        }

        /// <summary>
        /// Fills a map set's grids from the map block: cell (row, column) is element row * 61 +
        /// column. Base map in hundredths, fuel correction a signed percent, injector timing in
        /// degrees, ignition in half degrees over every other RPM column; then the set's surfaces.
        /// The block goes by reference: Mono refuses to pass a value of its size as an argument.
        /// </summary>
        public unsafe void isi_map(int set, in CalnotixDataStructure.coreJ6_t map)
        {
            DataGridView[] dgv = tabel_map(set);
            blok_map[set] = map;
            for (int row = 0; row < CalnotixDataStructure.TPS_POINTS; row++)
            {
                for (int col = 0; col < CalnotixDataStructure.FUEL_POINTS; col++)
                {
                    int i = row * CalnotixDataStructure.FUEL_POINTS + col;
                    dgv[0].Rows[row].Cells[col].Value = (map.FuelBase[i] / 100.0).ToString("0.00", CultureInfo.InvariantCulture);
                    dgv[1].Rows[row].Cells[col].Value = ((sbyte)map.FuelCor1[i]).ToString(CultureInfo.InvariantCulture);
                    dgv[2].Rows[row].Cells[col].Value = map.InjTmg[i].ToString(CultureInfo.InvariantCulture);
                    if (col % 2 == 0)
                    {
                        dgv[3].Rows[row].Cells[col / 2].Value = (map.IgnTmg[i] / 2.0).ToString("0.0", CultureInfo.InvariantCulture);
                    }
                }
            }
            isi_surface_set(set);
        }

        /// <summary>
        /// The reverse of isi_map: the block the set was filled from, with what its grids hold
        /// written over it. What the grids do not show (the ignition map's odd RPM columns) keeps
        /// the block's values.
        /// </summary>
        public unsafe CalnotixDataStructure.coreJ6_t ambil_map(int set)
        {
            DataGridView[] dgv = tabel_map(set);
            CalnotixDataStructure.coreJ6_t map = blok_map[set];
            for (int row = 0; row < CalnotixDataStructure.TPS_POINTS; row++)
            {
                for (int col = 0; col < CalnotixDataStructure.FUEL_POINTS; col++)
                {
                    int i = row * CalnotixDataStructure.FUEL_POINTS + col;
                    map.FuelBase[i] = (short)Math.Round(nilai_sel(dgv[0], row, col) * 100);
                    map.FuelCor1[i] = (byte)(sbyte)nilai_sel(dgv[1], row, col);
                    map.InjTmg[i] = (ushort)nilai_sel(dgv[2], row, col);
                    if (col % 2 == 0)
                    {
                        map.IgnTmg[i] = (ushort)Math.Round(nilai_sel(dgv[3], row, col / 2) * 2);
                    }
                }
            }
            return map;
        }

        private static double nilai_sel(DataGridView dgv, int row, int col)
        {
            double nilai;
            double.TryParse(Convert.ToString(dgv.Rows[row].Cells[col].Value, CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out nilai);
            return nilai;
        }
    }
}
