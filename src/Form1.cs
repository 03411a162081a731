using System;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;

namespace Tortabex
{
    public partial class Form1 : Form
    {
        public bool sudah_get_map_emap = false;
        // Map sets changed and not saved yet (0 = none).
        public int perlu_save = 0;
        public bool lagi_di_menu = false;
        public bool masuk_logger_telemetri = false;
        public bool echo_dari_live = false;
        public bool echo_dari_diagnostic = false;
        public bool echo_dari_calibration = false;
        public bool echo_dari_maintenance = false;
        public ResourceManager res_man;
        public CultureInfo cul;

        public Form1()
        {
            InitializeComponent();
            res_man = new ResourceManager("Tortabex.Resource.Res", typeof(ecu_data_logger_awal).Assembly);
            cul = CultureInfo.CreateSpecificCulture("en-US");
            DataGridView[] map = { dgv_base_map_ecu, dgv_fuel_ecu, dgv_injector_ecu, dgv_ignition_ecu,
                dgv_base_map_file, dgv_fuel_file, dgv_injector_file, dgv_ignition_file,
                dgv_base_map_file_1, dgv_fuel_file_1, dgv_injector_file_1, dgv_ignition_file_1 };
            for (int i = 0; i < map.Length; i++)
            {
                buat_tabel_map(map[i], i % 4 == 3 ? 31 : 61);
                // An edit in a grid (by hand or by a drag tool) marks its map set changed.
                int set = i / 4;
                map[i].CellValueChanged += delegate { perlu_save |= 1 << set; };
            }
            buat_menu_ecu();
            buat_surface();
        }

        public CultureInfo bahasa()
        {
            return cul;
        }

        /// <summary>
        /// 21 TPS rows (0%, 2%, 5% to 90% in steps of 5, 100%) by RPM columns from 1000: 61 in
        /// steps of 250, or 31 in steps of 500 for ignition.
        /// </summary>
        private void buat_tabel_map(DataGridView dgv, int kolom)
        {
            int langkah = kolom == 61 ? 250 : 500;
            for (int i = 0; i < kolom; i++)
            {
                DataGridViewTextBoxColumn colum = new DataGridViewTextBoxColumn();
                colum.Name = (1000 + i * langkah).ToString();
                colum.Width = 40;
                colum.SortMode = DataGridViewColumnSortMode.NotSortable;
                dgv.Columns.Add(colum);
            }
            for (int i = 0; i < 21; i++)
            {
                int tps = i == 0 ? 0 : i == 1 ? 2 : i == 20 ? 100 : (i - 1) * 5;
                dgv.Rows.Add();
                dgv.Rows[i].HeaderCell.Value = tps + "%";
            }
        }

        //menutup semua menu sebelum menu utama dibuka
        private void exit_menu()
        {
            Panel_menu.Visible = false;
            judul_dari_menu.Visible = false;
            utama_menu.Visible = false;
            utama_remote.Visible = false;
            menu_pattern.Visible = false;
            table_live.Visible = false;
            menu_smart_tuning.Visible = false;
            menu_auto_tuning.Visible = false;
        }

        // Follows a live, diagnostic, calibration or maintenance screen that had the ECU echoing;
        // no screen of this program sets the echo_dari_* flags, so there is nothing to follow up.
        private void lanjut_echo()
        {
        }
    }

    /// <summary>
    /// Names this assembly for the resource managers; nothing else of it is used.
    /// </summary>
    public class ecu_data_logger_awal
    {
    }
}
