using System;
using System.Collections;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Tortabex.Protocol;

namespace Tortabex
{
    /// <summary>
    /// Map files 1 and 2 (the ECU's map block as CalnotixDataStructure lays it out), and sending
    /// a file map to the remote's slots.
    /// </summary>
    public partial class Form1
    {
        // The file each map set was opened from (index 1 map file 1, 2 map file 2).
        private string[] nama_map_file = new string[3];
        private Send_Map_Remote send_map_remote;

        private void buka_map_file_Click(object sender, EventArgs e)
        {
            pilih_map_file(1);
        }

        private void buka_map_file_1_Click(object sender, EventArgs e)
        {
            pilih_map_file(2);
        }

        private void pilih_map_file(int set)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Title = "Open Map File " + set;
            openFileDialog1.Filter = "Map File (*.map)|*.map|All files (*.*)|*.*";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                baca_map_file(set, openFileDialog1.FileName);
            }
        }

        public void baca_map_file(int set, string nama)
        {
            byte[] isi = File.ReadAllBytes(nama);
            if (isi.Length != Marshal.SizeOf(typeof(CalnotixDataStructure.coreJ6_t)))
            {
                MessageBox.Show(Path.GetFileName(nama) + " is not a map file.");
                return;
            }
            isi_map(set, new CalnotixDataStructure().GetMapStructure(isi));
            nama_map_file[set] = nama;
            perlu_save &= ~(1 << set);
        }

        /// <summary>
        /// Offers to save each changed file map back to its file; ECU maps have no file.
        /// </summary>
        private void leave()
        {
            for (int set = 1; set <= 2; set++)
            {
                if ((perlu_save & (1 << set)) != 0 && nama_map_file[set] != null
                    && MessageBox.Show("Map file " + set + " was changed. Save it to " + nama_map_file[set] + "?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    File.WriteAllBytes(nama_map_file[set], new CalnotixDataStructure().GetBytesArray(ambil_map(set)));
                }
            }
            perlu_save = 0;
        }

        private void kirim_map_remote_Click(object sender, EventArgs e)
        {
            send_map_remote = new Send_Map_Remote(this);
            send_map_remote.posisi_tabel(pilih_kirim_remote.SelectedIndex + 1);
            send_map_remote.Show();
        }

        /// <summary>
        /// Sends the file map of the dialog's choice (1-4 map file 1, 5-8 map file 2: fuel
        /// correction, base map, ignition, injector) to each chosen remote slot with its label, one
        /// row a line: save command, slot, label, row, the row's 61 values. Progress reaches 525
        /// with the last row.
        /// </summary>
        public void kirim_remote(ArrayList terpilih, ArrayList nama, int map)
        {
            int set = map <= 4 ? 1 : 2;
            if (nama_map_file[set] == null)
            {
                MessageBox.Show("Open map file " + set + " first.");
                return;
            }
            if (!ecu_tersambung())
            {
                MessageBox.Show(pesan_ecu);
                return;
            }
            CommandList.WriteCommand[] kode = { CommandList.WriteCommand.SAVE_FUEL_COR1, CommandList.WriteCommand.SAVE_FUEL_BASE,
                CommandList.WriteCommand.SAVE_IGN_ANGLE, CommandList.WriteCommand.SAVE_FUEL_INJT };
            int jenis = (map - 1) % 4;
            string[,] baris = baris_map(ambil_map(set), jenis);
            object[] slot = terpilih.ToArray();
            object[] label = nama.ToArray();
            Send_Map_Remote dialog = send_map_remote;
            Task.Run(() =>
            {
                int total = slot.Length * 21;
                int terkirim = 0;
                for (int s = 0; s < slot.Length; s++)
                {
                    for (int row = 0; row < 21; row++)
                    {
                        StringBuilder sb = new StringBuilder(((int)kode[jenis]).ToString("X"));
                        sb.Append(";").Append(slot[s]).Append(";").Append(label[s]).Append(";").Append(row);
                        for (int col = 0; col < 61; col++)
                        {
                            sb.Append(";").Append(baris[row, col]);
                        }
                        link_ecu.WriteCommand(sb.Append("\r\n").ToString());
                        terkirim++;
                        dialog.update_bar(terkirim * 525 / total);
                    }
                }
            });
        }

        /// <summary>
        /// One map of the block as the ECU holds it (raw values), 21 rows of 61.
        /// </summary>
        private unsafe string[,] baris_map(in CalnotixDataStructure.coreJ6_t map, int jenis)
        {
            string[,] hasil = new string[21, 61];
            for (int i = 0; i < 21 * 61; i++)
            {
                int nilai = jenis == 0 ? (sbyte)map.FuelCor1[i] : jenis == 1 ? map.FuelBase[i] : jenis == 2 ? map.IgnTmg[i] : map.InjTmg[i];
                hasil[i / 61, i % 61] = nilai.ToString();
            }
            return hasil;
        }
    }
}
