using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Tortabex
{
    /// <summary>
    /// The main window's side of the data-logger viewer: opening a log, the data the viewer reads
    /// back, and the maps it hands back.
    /// </summary>
    public partial class Form1
    {
        /// <summary>
        /// The open log, 10 fields a sample: TPS row, RPM column, AFR, oil temperature, battery,
        /// MAP raw, then fuel correction, base map, injector and ignition at that cell.
        /// </summary>
        private List<string> data_logger = new List<string>();

        public List<string> GetList()
        {
            return data_logger;
        }

        public string pilihan_player_logger()
        {
            return pilih_player_chart.Checked ? "chart" : "table";
        }

        public void DoubleBuffered(Control control, bool setting)
        {
            typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(control, setting, null);
        }

        public void GetFuelDataM(DataGridView dgv)
        {
            ambil_dari_logger(dgv, 0, 1);
        }

        public void GetFuelDataFM(DataGridView dgv)
        {
            ambil_dari_logger(dgv, 1, 1);
        }

        public void GetFuelDataFM1(DataGridView dgv)
        {
            ambil_dari_logger(dgv, 2, 1);
        }

        public void GetIgnDataM(DataGridView dgv)
        {
            ambil_dari_logger(dgv, 0, 3);
        }

        public void GetIgnDataFM(DataGridView dgv)
        {
            ambil_dari_logger(dgv, 1, 3);
        }

        public void GetIgnDataFM1(DataGridView dgv)
        {
            ambil_dari_logger(dgv, 2, 3);
        }

        /// <summary>
        /// Copies a grid the viewer hands back into one map of a set (and its surface) and marks the
        /// set changed.
        /// </summary>
        private void ambil_dari_logger(DataGridView dgv, int set, int jenis)
        {
            DataGridView tujuan = tabel_map(set)[jenis];
            for (int row = 0; row < tujuan.Rows.Count; row++)
            {
                for (int col = 0; col < tujuan.Columns.Count; col++)
                {
                    tujuan.Rows[row].Cells[col].Value = dgv.Rows[row].Cells[col].Value;
                }
            }
            isi_surface(tujuan);
            perlu_save |= 1 << set;
        }

        /// <summary>
        /// "Auto Set Point": each fuel cell where an AFR was logged is corrected by how far that AFR
        /// lies from the set point (the AFRSetPoint setting, or the cell's base map when it is 0):
        /// leaner than the set point adds fuel, richer takes it away, within -100 to 100.
        /// </summary>
        public void set_nilai_afr(DataGridView fuel, DataGridView afr, DataGridView bm)
        {
            for (int row = 0; row < fuel.Rows.Count; row++)
            {
                for (int col = 0; col < fuel.Columns.Count; col++)
                {
                    double nilai_afr = nilai_sel(afr, row, col);
                    double set_point = Properties.Settings.Default.AFRSetPoint > 0 ? Properties.Settings.Default.AFRSetPoint : nilai_sel(bm, row, col);
                    if (nilai_afr <= 0 || set_point <= 0)
                    {
                        continue;
                    }
                    double koreksi = nilai_sel(fuel, row, col) + Math.Round((nilai_afr - set_point) * 100 / set_point);
                    fuel.Rows[row].Cells[col].Value = Math.Min(Math.Max(koreksi, -100), 100).ToString(CultureInfo.InvariantCulture);
                }
            }
        }
    }
}
