using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Tortabex.Protocol;

namespace Tortabex
{
    /// <summary>
    /// Opens the data-logger viewer on a log file or on a log read from the ECU.
    /// </summary>
    public partial class Form1
    {
        private void buka_log_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Title = "Open Data Logger";
            openFileDialog1.Filter = "Data Logger File (*.txt)|*.txt";
            string a = Properties.Settings.Default.MySettingDataLogger;
            if (Directory.Exists(a))
            {
                openFileDialog1.InitialDirectory = a;
            }
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                buka_data_logger(File.ReadAllLines(openFileDialog1.FileName), openFileDialog1.FileName);
            }
        }

        /// <summary>
        /// Opens the viewer on log lines of the form SAVE_ECU writes (fields 0-5 separated by ;),
        /// taking fields 6-9 from the map set chosen in the data-logger section. Returns null when
        /// that set holds no map yet (the ECU's not read, or no file opened) or no line is left.
        /// </summary>
        public DisplayDataLogger buka_data_logger(IEnumerable<string> baris, string nama_file)
        {
            if (!ada_map_logger())
            {
                return null;
            }
            int set = pilih_map_logger.SelectedIndex;
            DataGridView[] map = tabel_map(set);
            data_logger = new List<string>();
            foreach (string line in baris)
            {
                string[] field = line.Split(';');
                int tps, rpm;
                // Left out: a line whose six fields are not numbers, or whose TPS row or RPM
                // column lies outside the map.
                if (field.Length < 6 || !int.TryParse(field[0], out tps) || !int.TryParse(field[1], out rpm)
                    || tps < 0 || tps >= CalnotixDataStructure.TPS_POINTS || rpm < 0 || rpm >= CalnotixDataStructure.FUEL_POINTS
                    || field.Skip(2).Take(4).Any(f => !double.TryParse(f.Replace(",", "."), NumberStyles.Float, CultureInfo.InvariantCulture, out _)))
                {
                    continue;
                }
                for (int i = 0; i < 6; i++)
                {
                    data_logger.Add(field[i].Trim());
                }
                data_logger.Add(Convert.ToString(map[1].Rows[tps].Cells[rpm].Value));
                data_logger.Add(Convert.ToString(map[0].Rows[tps].Cells[rpm].Value));
                data_logger.Add(Convert.ToString(map[2].Rows[tps].Cells[rpm].Value));
                data_logger.Add(Convert.ToString(map[3].Rows[tps].Cells[rpm / 2].Value));
            }
            if (data_logger.Count == 0)
            {
                MessageBox.Show("The log holds no line to show.");
                return null;
            }

            DisplayDataLogger logger = new DisplayDataLogger(this);
            logger.tujuan_save(set);
            logger.matikan_value_changed();
            logger.DgvMapT(map[1], map[0], map[2], map[3]);
            logger.DGVFuel(map[1]);
            logger.DGVIgn(map[3]);
            logger.aktifkan_value_changed();
            logger.NamaFile(nama_file);
            logger.Show();
            return logger;
        }

        /// <summary>
        /// Whether the map set chosen in the data-logger section holds a map (the ECU read, or the
        /// file opened); says so when it does not.
        /// </summary>
        private bool ada_map_logger()
        {
            int set = pilih_map_logger.SelectedIndex;
            if (set == 0 ? !sudah_get_map_emap : nama_map_file[set] == null)
            {
                MessageBox.Show(set == 0 ? res_man.GetString("get_map_dulu", cul) : "Open map file " + set + " first.");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Opens the viewer on a log read from the ECU; it has no file yet, so closing the viewer
        /// offers to save it. Captures go beside the data-logger folder.
        /// </summary>
        private void buka_log_ecu(string[] baris)
        {
            string folder = Properties.Settings.Default.MySettingDataLogger;
            if (!Directory.Exists(folder))
            {
                folder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            }
            DisplayDataLogger logger = buka_data_logger(baris, Path.Combine(folder, "ecu_logger.txt"));
            if (logger != null)
            {
                logger.pastikan_data_ecu_di_save();
            }
        }
    }
}
