namespace Tortabex
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.judul_aplikasi = new System.Windows.Forms.Label();
            this.judul_ecu = new System.Windows.Forms.Label();
            this.judul_file = new System.Windows.Forms.Label();
            this.judul_file1 = new System.Windows.Forms.Label();
            this.judul_remote = new System.Windows.Forms.Label();
            this.judul_data_logger = new System.Windows.Forms.Label();
            this.telemetri = new System.Windows.Forms.Label();
            this.panel_ecu = new System.Windows.Forms.FlowLayoutPanel();
            this.panel_file = new System.Windows.Forms.FlowLayoutPanel();
            this.panel_file1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel_remote = new System.Windows.Forms.FlowLayoutPanel();
            this.panel_data_logger = new System.Windows.Forms.FlowLayoutPanel();
            this.base_map_ecu = new System.Windows.Forms.CheckBox();
            this.fuel_ecu = new System.Windows.Forms.CheckBox();
            this.injector_ecu = new System.Windows.Forms.CheckBox();
            this.ignition_ecu = new System.Windows.Forms.CheckBox();
            this.base_map_file = new System.Windows.Forms.CheckBox();
            this.fuel_file = new System.Windows.Forms.CheckBox();
            this.Injector_file = new System.Windows.Forms.CheckBox();
            this.ignition_file = new System.Windows.Forms.CheckBox();
            this.base_map_file_1 = new System.Windows.Forms.CheckBox();
            this.fuel_file_1 = new System.Windows.Forms.CheckBox();
            this.Injector_file_1 = new System.Windows.Forms.CheckBox();
            this.ignition_file_1 = new System.Windows.Forms.CheckBox();
            this.buka_map_file = new System.Windows.Forms.Button();
            this.buka_map_file_1 = new System.Windows.Forms.Button();
            this.pilih_kirim_remote = new System.Windows.Forms.ComboBox();
            this.kirim_map_remote = new System.Windows.Forms.Button();
            this.pilih_map_logger = new System.Windows.Forms.ComboBox();
            this.pilih_player_chart = new System.Windows.Forms.CheckBox();
            this.buka_log = new System.Windows.Forms.Button();
            this.utama = new System.Windows.Forms.TableLayoutPanel();
            this.dgv_base_map_ecu = new System.Windows.Forms.DataGridView();
            this.dgv_fuel_ecu = new System.Windows.Forms.DataGridView();
            this.dgv_injector_ecu = new System.Windows.Forms.DataGridView();
            this.dgv_ignition_ecu = new System.Windows.Forms.DataGridView();
            this.dgv_base_map_file = new System.Windows.Forms.DataGridView();
            this.dgv_fuel_file = new System.Windows.Forms.DataGridView();
            this.dgv_injector_file = new System.Windows.Forms.DataGridView();
            this.dgv_ignition_file = new System.Windows.Forms.DataGridView();
            this.dgv_base_map_file_1 = new System.Windows.Forms.DataGridView();
            this.dgv_fuel_file_1 = new System.Windows.Forms.DataGridView();
            this.dgv_injector_file_1 = new System.Windows.Forms.DataGridView();
            this.dgv_ignition_file_1 = new System.Windows.Forms.DataGridView();
            this.Panel_menu = new System.Windows.Forms.Panel();
            this.judul_dari_menu = new System.Windows.Forms.Panel();
            this.utama_menu = new System.Windows.Forms.Panel();
            this.utama_remote = new System.Windows.Forms.Panel();
            this.menu_pattern = new System.Windows.Forms.Panel();
            this.table_live = new System.Windows.Forms.Panel();
            this.menu_smart_tuning = new System.Windows.Forms.Panel();
            this.menu_auto_tuning = new System.Windows.Forms.Panel();
            this.menu_besar_implisit_ignition = new System.Windows.Forms.Panel();
            this.menu_besar_implisit_injector = new System.Windows.Forms.Panel();
            this.menu_besar_implisit_ignition_file = new System.Windows.Forms.Panel();
            this.menu_besar_implisit_injector_file = new System.Windows.Forms.Panel();
            this.menu_besar_implisit_fuel_file = new System.Windows.Forms.Panel();
            this.menu_besar_implisit_fuel1_file = new System.Windows.Forms.Panel();
            this.menu_besar_implisit_bm_file = new System.Windows.Forms.Panel();
            this.menu_besar_implisit_dgv_file = new System.Windows.Forms.Panel();
            this.menu_besar_implisit_bm1_file = new System.Windows.Forms.Panel();
            this.menu_besar_implisit_fuel2_file = new System.Windows.Forms.Panel();
            this.menu_besar_implisit_ignition_file1 = new System.Windows.Forms.Panel();
            this.menu_besar_implisit_injector_file1 = new System.Windows.Forms.Panel();
            this.timer_maintenance = new System.Windows.Forms.Timer(this.components);
            this.timer_calibration = new System.Windows.Forms.Timer(this.components);
            this.timer_diagnostic = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel4.SuspendLayout();
            this.utama.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.judul_aplikasi, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.judul_ecu, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.judul_file, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.judul_file1, 0, 5);
            this.tableLayoutPanel4.Controls.Add(this.judul_remote, 0, 7);
            this.tableLayoutPanel4.Controls.Add(this.judul_data_logger, 0, 9);
            this.tableLayoutPanel4.Controls.Add(this.telemetri, 0, 11);
            this.tableLayoutPanel4.Controls.Add(this.panel_ecu, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.panel_file, 0, 4);
            this.tableLayoutPanel4.Controls.Add(this.panel_file1, 0, 6);
            this.tableLayoutPanel4.Controls.Add(this.panel_remote, 0, 8);
            this.tableLayoutPanel4.Controls.Add(this.panel_data_logger, 0, 10);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 13;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(200, 600);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // judul_aplikasi
            // 
            this.judul_aplikasi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.judul_aplikasi.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.judul_aplikasi.Name = "judul_aplikasi";
            this.judul_aplikasi.Text = "Tortabex";
            this.judul_aplikasi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // judul_ecu
            // 
            this.judul_ecu.BackColor = System.Drawing.Color.DimGray;
            this.judul_ecu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.judul_ecu.ForeColor = System.Drawing.Color.White;
            this.judul_ecu.Margin = new System.Windows.Forms.Padding(0);
            this.judul_ecu.Name = "judul_ecu";
            this.judul_ecu.Text = "ECU";
            this.judul_ecu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.judul_ecu.Click += new System.EventHandler(this.judul_ecu_Click);
            // 
            // judul_file
            // 
            this.judul_file.BackColor = System.Drawing.Color.DimGray;
            this.judul_file.Dock = System.Windows.Forms.DockStyle.Fill;
            this.judul_file.ForeColor = System.Drawing.Color.White;
            this.judul_file.Margin = new System.Windows.Forms.Padding(0);
            this.judul_file.Name = "judul_file";
            this.judul_file.Text = "Map File 1";
            this.judul_file.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.judul_file.Click += new System.EventHandler(this.judul_file_Click);
            // 
            // judul_file1
            // 
            this.judul_file1.BackColor = System.Drawing.Color.DimGray;
            this.judul_file1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.judul_file1.ForeColor = System.Drawing.Color.White;
            this.judul_file1.Margin = new System.Windows.Forms.Padding(0);
            this.judul_file1.Name = "judul_file1";
            this.judul_file1.Text = "Map File 2";
            this.judul_file1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.judul_file1.Click += new System.EventHandler(this.judul_file1_Click);
            // 
            // judul_remote
            // 
            this.judul_remote.BackColor = System.Drawing.Color.DimGray;
            this.judul_remote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.judul_remote.ForeColor = System.Drawing.Color.White;
            this.judul_remote.Margin = new System.Windows.Forms.Padding(0);
            this.judul_remote.Name = "judul_remote";
            this.judul_remote.Text = "Remote";
            this.judul_remote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.judul_remote.Click += new System.EventHandler(this.judul_remote_Click);
            // 
            // judul_data_logger
            // 
            this.judul_data_logger.BackColor = System.Drawing.Color.DimGray;
            this.judul_data_logger.Dock = System.Windows.Forms.DockStyle.Fill;
            this.judul_data_logger.ForeColor = System.Drawing.Color.White;
            this.judul_data_logger.Margin = new System.Windows.Forms.Padding(0);
            this.judul_data_logger.Name = "judul_data_logger";
            this.judul_data_logger.Text = "Data Logger";
            this.judul_data_logger.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.judul_data_logger.Click += new System.EventHandler(this.judul_data_logger_Click);
            // 
            // telemetri
            // 
            this.telemetri.BackColor = System.Drawing.Color.DimGray;
            this.telemetri.Dock = System.Windows.Forms.DockStyle.Fill;
            this.telemetri.ForeColor = System.Drawing.Color.White;
            this.telemetri.Margin = new System.Windows.Forms.Padding(0);
            this.telemetri.Name = "telemetri";
            this.telemetri.Text = "Telemetry";
            this.telemetri.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.telemetri.Click += new System.EventHandler(this.telemetri_Click);
            // 
            // panel_ecu
            // 
            this.panel_ecu.Controls.Add(this.base_map_ecu);
            this.panel_ecu.Controls.Add(this.fuel_ecu);
            this.panel_ecu.Controls.Add(this.injector_ecu);
            this.panel_ecu.Controls.Add(this.ignition_ecu);
            this.panel_ecu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_ecu.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.panel_ecu.Margin = new System.Windows.Forms.Padding(0);
            this.panel_ecu.Name = "panel_ecu";
            this.panel_ecu.WrapContents = false;
            // 
            // panel_file
            // 
            this.panel_file.Controls.Add(this.base_map_file);
            this.panel_file.Controls.Add(this.fuel_file);
            this.panel_file.Controls.Add(this.Injector_file);
            this.panel_file.Controls.Add(this.ignition_file);
            this.panel_file.Controls.Add(this.buka_map_file);
            this.panel_file.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_file.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.panel_file.Margin = new System.Windows.Forms.Padding(0);
            this.panel_file.Name = "panel_file";
            this.panel_file.WrapContents = false;
            // 
            // panel_file1
            // 
            this.panel_file1.Controls.Add(this.base_map_file_1);
            this.panel_file1.Controls.Add(this.fuel_file_1);
            this.panel_file1.Controls.Add(this.Injector_file_1);
            this.panel_file1.Controls.Add(this.ignition_file_1);
            this.panel_file1.Controls.Add(this.buka_map_file_1);
            this.panel_file1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_file1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.panel_file1.Margin = new System.Windows.Forms.Padding(0);
            this.panel_file1.Name = "panel_file1";
            this.panel_file1.WrapContents = false;
            // 
            // panel_remote
            // 
            this.panel_remote.Controls.Add(this.pilih_kirim_remote);
            this.panel_remote.Controls.Add(this.kirim_map_remote);
            this.panel_remote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_remote.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.panel_remote.Margin = new System.Windows.Forms.Padding(0);
            this.panel_remote.Name = "panel_remote";
            this.panel_remote.WrapContents = false;
            // 
            // panel_data_logger
            // 
            this.panel_data_logger.Controls.Add(this.pilih_map_logger);
            this.panel_data_logger.Controls.Add(this.pilih_player_chart);
            this.panel_data_logger.Controls.Add(this.buka_log);
            this.panel_data_logger.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_data_logger.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.panel_data_logger.Margin = new System.Windows.Forms.Padding(0);
            this.panel_data_logger.Name = "panel_data_logger";
            this.panel_data_logger.WrapContents = false;
            // 
            // base_map_ecu
            // 
            this.base_map_ecu.AutoSize = true;
            this.base_map_ecu.Name = "base_map_ecu";
            this.base_map_ecu.Text = "Base Map";
            this.base_map_ecu.Click += new System.EventHandler(this.base_map_ecu_Click);
            // 
            // fuel_ecu
            // 
            this.fuel_ecu.AutoSize = true;
            this.fuel_ecu.Name = "fuel_ecu";
            this.fuel_ecu.Text = "Fuel Correction";
            this.fuel_ecu.Click += new System.EventHandler(this.fuel_ecu_Click);
            // 
            // injector_ecu
            // 
            this.injector_ecu.AutoSize = true;
            this.injector_ecu.Name = "injector_ecu";
            this.injector_ecu.Text = "Injector Timing";
            this.injector_ecu.Click += new System.EventHandler(this.injector_ecu_Click);
            // 
            // ignition_ecu
            // 
            this.ignition_ecu.AutoSize = true;
            this.ignition_ecu.Name = "ignition_ecu";
            this.ignition_ecu.Text = "Ignition";
            this.ignition_ecu.Click += new System.EventHandler(this.ignition_ecu_Click);
            // 
            // base_map_file
            // 
            this.base_map_file.AutoSize = true;
            this.base_map_file.Name = "base_map_file";
            this.base_map_file.Text = "Base Map";
            this.base_map_file.Click += new System.EventHandler(this.base_map_file_Click);
            // 
            // fuel_file
            // 
            this.fuel_file.AutoSize = true;
            this.fuel_file.Name = "fuel_file";
            this.fuel_file.Text = "Fuel Correction";
            this.fuel_file.Click += new System.EventHandler(this.fuel_file_Click);
            // 
            // Injector_file
            // 
            this.Injector_file.AutoSize = true;
            this.Injector_file.Name = "Injector_file";
            this.Injector_file.Text = "Injector Timing";
            this.Injector_file.Click += new System.EventHandler(this.Injector_file_Click);
            // 
            // ignition_file
            // 
            this.ignition_file.AutoSize = true;
            this.ignition_file.Name = "ignition_file";
            this.ignition_file.Text = "Ignition";
            this.ignition_file.Click += new System.EventHandler(this.ignition_file_Click);
            // 
            // base_map_file_1
            // 
            this.base_map_file_1.AutoSize = true;
            this.base_map_file_1.Name = "base_map_file_1";
            this.base_map_file_1.Text = "Base Map";
            this.base_map_file_1.Click += new System.EventHandler(this.base_map_file_1_Click);
            // 
            // fuel_file_1
            // 
            this.fuel_file_1.AutoSize = true;
            this.fuel_file_1.Name = "fuel_file_1";
            this.fuel_file_1.Text = "Fuel Correction";
            this.fuel_file_1.Click += new System.EventHandler(this.fuel_file_1_Click);
            // 
            // Injector_file_1
            // 
            this.Injector_file_1.AutoSize = true;
            this.Injector_file_1.Name = "Injector_file_1";
            this.Injector_file_1.Text = "Injector Timing";
            this.Injector_file_1.Click += new System.EventHandler(this.Injector_file_1_Click);
            // 
            // ignition_file_1
            // 
            this.ignition_file_1.AutoSize = true;
            this.ignition_file_1.Name = "ignition_file_1";
            this.ignition_file_1.Text = "Ignition";
            this.ignition_file_1.Click += new System.EventHandler(this.ignition_file_1_Click);
            // 
            // buka_map_file
            // 
            this.buka_map_file.Name = "buka_map_file";
            this.buka_map_file.Size = new System.Drawing.Size(150, 23);
            this.buka_map_file.Text = "Open Map File 1";
            this.buka_map_file.Click += new System.EventHandler(this.buka_map_file_Click);
            // 
            // buka_map_file_1
            // 
            this.buka_map_file_1.Name = "buka_map_file_1";
            this.buka_map_file_1.Size = new System.Drawing.Size(150, 23);
            this.buka_map_file_1.Text = "Open Map File 2";
            this.buka_map_file_1.Click += new System.EventHandler(this.buka_map_file_1_Click);
            // 
            // pilih_kirim_remote
            // 
            this.pilih_kirim_remote.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pilih_kirim_remote.Items.AddRange(new object[] {
            "File 1 Fuel Correction",
            "File 1 Base Map",
            "File 1 Ignition",
            "File 1 Injector",
            "File 2 Fuel Correction",
            "File 2 Base Map",
            "File 2 Ignition",
            "File 2 Injector"});
            this.pilih_kirim_remote.Name = "pilih_kirim_remote";
            this.pilih_kirim_remote.SelectedIndex = 0;
            this.pilih_kirim_remote.Size = new System.Drawing.Size(190, 21);
            // 
            // kirim_map_remote
            // 
            this.kirim_map_remote.Name = "kirim_map_remote";
            this.kirim_map_remote.Size = new System.Drawing.Size(150, 23);
            this.kirim_map_remote.Text = "Send to Remote";
            this.kirim_map_remote.Click += new System.EventHandler(this.kirim_map_remote_Click);
            // 
            // pilih_map_logger
            // 
            this.pilih_map_logger.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pilih_map_logger.Items.AddRange(new object[] {
            "ECU Map",
            "Map File 1",
            "Map File 2"});
            this.pilih_map_logger.Name = "pilih_map_logger";
            this.pilih_map_logger.SelectedIndex = 1;
            this.pilih_map_logger.Size = new System.Drawing.Size(150, 21);
            // 
            // pilih_player_chart
            // 
            this.pilih_player_chart.AutoSize = true;
            this.pilih_player_chart.Checked = true;
            this.pilih_player_chart.Name = "pilih_player_chart";
            this.pilih_player_chart.Text = "Play on charts";
            // 
            // buka_log
            // 
            this.buka_log.Name = "buka_log";
            this.buka_log.Size = new System.Drawing.Size(150, 23);
            this.buka_log.Text = "Open Log";
            this.buka_log.Click += new System.EventHandler(this.buka_log_Click);
            // 
            // utama
            // 
            this.utama.ColumnCount = 1;
            this.utama.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.utama.Controls.Add(this.dgv_base_map_ecu, 0, 0);
            this.utama.Controls.Add(this.dgv_fuel_ecu, 0, 1);
            this.utama.Controls.Add(this.dgv_injector_ecu, 0, 2);
            this.utama.Controls.Add(this.dgv_ignition_ecu, 0, 3);
            this.utama.Controls.Add(this.dgv_base_map_file, 0, 4);
            this.utama.Controls.Add(this.dgv_fuel_file, 0, 5);
            this.utama.Controls.Add(this.dgv_injector_file, 0, 6);
            this.utama.Controls.Add(this.dgv_ignition_file, 0, 7);
            this.utama.Controls.Add(this.dgv_base_map_file_1, 0, 8);
            this.utama.Controls.Add(this.dgv_fuel_file_1, 0, 9);
            this.utama.Controls.Add(this.dgv_injector_file_1, 0, 10);
            this.utama.Controls.Add(this.dgv_ignition_file_1, 0, 11);
            this.utama.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utama.Name = "utama";
            this.utama.RowCount = 16;
            this.utama.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.utama.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.utama.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.utama.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.utama.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.utama.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.utama.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.utama.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.utama.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.utama.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.utama.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.utama.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.utama.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.utama.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.utama.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.utama.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.utama.TabIndex = 1;
            this.utama.Visible = false;
            // 
            // dgv_base_map_ecu
            // 
            this.dgv_base_map_ecu.AllowUserToAddRows = false;
            this.dgv_base_map_ecu.AllowUserToDeleteRows = false;
            this.dgv_base_map_ecu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_base_map_ecu.Name = "dgv_base_map_ecu";
            this.dgv_base_map_ecu.RowHeadersWidth = 50;
            // 
            // dgv_fuel_ecu
            // 
            this.dgv_fuel_ecu.AllowUserToAddRows = false;
            this.dgv_fuel_ecu.AllowUserToDeleteRows = false;
            this.dgv_fuel_ecu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_fuel_ecu.Name = "dgv_fuel_ecu";
            this.dgv_fuel_ecu.RowHeadersWidth = 50;
            // 
            // dgv_injector_ecu
            // 
            this.dgv_injector_ecu.AllowUserToAddRows = false;
            this.dgv_injector_ecu.AllowUserToDeleteRows = false;
            this.dgv_injector_ecu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_injector_ecu.Name = "dgv_injector_ecu";
            this.dgv_injector_ecu.RowHeadersWidth = 50;
            // 
            // dgv_ignition_ecu
            // 
            this.dgv_ignition_ecu.AllowUserToAddRows = false;
            this.dgv_ignition_ecu.AllowUserToDeleteRows = false;
            this.dgv_ignition_ecu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_ignition_ecu.Name = "dgv_ignition_ecu";
            this.dgv_ignition_ecu.RowHeadersWidth = 50;
            // 
            // dgv_base_map_file
            // 
            this.dgv_base_map_file.AllowUserToAddRows = false;
            this.dgv_base_map_file.AllowUserToDeleteRows = false;
            this.dgv_base_map_file.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_base_map_file.Name = "dgv_base_map_file";
            this.dgv_base_map_file.RowHeadersWidth = 50;
            // 
            // dgv_fuel_file
            // 
            this.dgv_fuel_file.AllowUserToAddRows = false;
            this.dgv_fuel_file.AllowUserToDeleteRows = false;
            this.dgv_fuel_file.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_fuel_file.Name = "dgv_fuel_file";
            this.dgv_fuel_file.RowHeadersWidth = 50;
            // 
            // dgv_injector_file
            // 
            this.dgv_injector_file.AllowUserToAddRows = false;
            this.dgv_injector_file.AllowUserToDeleteRows = false;
            this.dgv_injector_file.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_injector_file.Name = "dgv_injector_file";
            this.dgv_injector_file.RowHeadersWidth = 50;
            // 
            // dgv_ignition_file
            // 
            this.dgv_ignition_file.AllowUserToAddRows = false;
            this.dgv_ignition_file.AllowUserToDeleteRows = false;
            this.dgv_ignition_file.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_ignition_file.Name = "dgv_ignition_file";
            this.dgv_ignition_file.RowHeadersWidth = 50;
            // 
            // dgv_base_map_file_1
            // 
            this.dgv_base_map_file_1.AllowUserToAddRows = false;
            this.dgv_base_map_file_1.AllowUserToDeleteRows = false;
            this.dgv_base_map_file_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_base_map_file_1.Name = "dgv_base_map_file_1";
            this.dgv_base_map_file_1.RowHeadersWidth = 50;
            // 
            // dgv_fuel_file_1
            // 
            this.dgv_fuel_file_1.AllowUserToAddRows = false;
            this.dgv_fuel_file_1.AllowUserToDeleteRows = false;
            this.dgv_fuel_file_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_fuel_file_1.Name = "dgv_fuel_file_1";
            this.dgv_fuel_file_1.RowHeadersWidth = 50;
            // 
            // dgv_injector_file_1
            // 
            this.dgv_injector_file_1.AllowUserToAddRows = false;
            this.dgv_injector_file_1.AllowUserToDeleteRows = false;
            this.dgv_injector_file_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_injector_file_1.Name = "dgv_injector_file_1";
            this.dgv_injector_file_1.RowHeadersWidth = 50;
            // 
            // dgv_ignition_file_1
            // 
            this.dgv_ignition_file_1.AllowUserToAddRows = false;
            this.dgv_ignition_file_1.AllowUserToDeleteRows = false;
            this.dgv_ignition_file_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_ignition_file_1.Name = "dgv_ignition_file_1";
            this.dgv_ignition_file_1.RowHeadersWidth = 50;
            // 
            // Panel_menu
            // 
            this.Panel_menu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_menu.Name = "Panel_menu";
            this.Panel_menu.Visible = false;
            // 
            // judul_dari_menu
            // 
            this.judul_dari_menu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.judul_dari_menu.Name = "judul_dari_menu";
            this.judul_dari_menu.Visible = false;
            // 
            // utama_menu
            // 
            this.utama_menu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utama_menu.Name = "utama_menu";
            this.utama_menu.Visible = false;
            // 
            // utama_remote
            // 
            this.utama_remote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utama_remote.Name = "utama_remote";
            this.utama_remote.Visible = false;
            // 
            // menu_pattern
            // 
            this.menu_pattern.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menu_pattern.Name = "menu_pattern";
            this.menu_pattern.Visible = false;
            // 
            // table_live
            // 
            this.table_live.Dock = System.Windows.Forms.DockStyle.Fill;
            this.table_live.Name = "table_live";
            this.table_live.Visible = false;
            // 
            // menu_smart_tuning
            // 
            this.menu_smart_tuning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menu_smart_tuning.Name = "menu_smart_tuning";
            this.menu_smart_tuning.Visible = false;
            // 
            // menu_auto_tuning
            // 
            this.menu_auto_tuning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menu_auto_tuning.Name = "menu_auto_tuning";
            this.menu_auto_tuning.Visible = false;
            // 
            // menu_besar_implisit_ignition
            // 
            this.menu_besar_implisit_ignition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menu_besar_implisit_ignition.Name = "menu_besar_implisit_ignition";
            this.menu_besar_implisit_ignition.Visible = false;
            // 
            // menu_besar_implisit_injector
            // 
            this.menu_besar_implisit_injector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menu_besar_implisit_injector.Name = "menu_besar_implisit_injector";
            this.menu_besar_implisit_injector.Visible = false;
            // 
            // menu_besar_implisit_ignition_file
            // 
            this.menu_besar_implisit_ignition_file.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menu_besar_implisit_ignition_file.Name = "menu_besar_implisit_ignition_file";
            this.menu_besar_implisit_ignition_file.Visible = false;
            // 
            // menu_besar_implisit_injector_file
            // 
            this.menu_besar_implisit_injector_file.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menu_besar_implisit_injector_file.Name = "menu_besar_implisit_injector_file";
            this.menu_besar_implisit_injector_file.Visible = false;
            // 
            // menu_besar_implisit_fuel_file
            // 
            this.menu_besar_implisit_fuel_file.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menu_besar_implisit_fuel_file.Name = "menu_besar_implisit_fuel_file";
            this.menu_besar_implisit_fuel_file.Visible = false;
            // 
            // menu_besar_implisit_fuel1_file
            // 
            this.menu_besar_implisit_fuel1_file.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menu_besar_implisit_fuel1_file.Name = "menu_besar_implisit_fuel1_file";
            this.menu_besar_implisit_fuel1_file.Visible = false;
            // 
            // menu_besar_implisit_bm_file
            // 
            this.menu_besar_implisit_bm_file.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menu_besar_implisit_bm_file.Name = "menu_besar_implisit_bm_file";
            this.menu_besar_implisit_bm_file.Visible = false;
            // 
            // menu_besar_implisit_dgv_file
            // 
            this.menu_besar_implisit_dgv_file.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menu_besar_implisit_dgv_file.Name = "menu_besar_implisit_dgv_file";
            this.menu_besar_implisit_dgv_file.Visible = false;
            // 
            // menu_besar_implisit_bm1_file
            // 
            this.menu_besar_implisit_bm1_file.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menu_besar_implisit_bm1_file.Name = "menu_besar_implisit_bm1_file";
            this.menu_besar_implisit_bm1_file.Visible = false;
            // 
            // menu_besar_implisit_fuel2_file
            // 
            this.menu_besar_implisit_fuel2_file.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menu_besar_implisit_fuel2_file.Name = "menu_besar_implisit_fuel2_file";
            this.menu_besar_implisit_fuel2_file.Visible = false;
            // 
            // menu_besar_implisit_ignition_file1
            // 
            this.menu_besar_implisit_ignition_file1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menu_besar_implisit_ignition_file1.Name = "menu_besar_implisit_ignition_file1";
            this.menu_besar_implisit_ignition_file1.Visible = false;
            // 
            // menu_besar_implisit_injector_file1
            // 
            this.menu_besar_implisit_injector_file1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menu_besar_implisit_injector_file1.Name = "menu_besar_implisit_injector_file1";
            this.menu_besar_implisit_injector_file1.Visible = false;
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.utama);
            this.Controls.Add(this.Panel_menu);
            this.Controls.Add(this.judul_dari_menu);
            this.Controls.Add(this.utama_menu);
            this.Controls.Add(this.utama_remote);
            this.Controls.Add(this.menu_pattern);
            this.Controls.Add(this.table_live);
            this.Controls.Add(this.menu_smart_tuning);
            this.Controls.Add(this.menu_auto_tuning);
            this.Controls.Add(this.menu_besar_implisit_ignition);
            this.Controls.Add(this.menu_besar_implisit_injector);
            this.Controls.Add(this.menu_besar_implisit_ignition_file);
            this.Controls.Add(this.menu_besar_implisit_injector_file);
            this.Controls.Add(this.menu_besar_implisit_fuel_file);
            this.Controls.Add(this.menu_besar_implisit_fuel1_file);
            this.Controls.Add(this.menu_besar_implisit_bm_file);
            this.Controls.Add(this.menu_besar_implisit_dgv_file);
            this.Controls.Add(this.menu_besar_implisit_bm1_file);
            this.Controls.Add(this.menu_besar_implisit_fuel2_file);
            this.Controls.Add(this.menu_besar_implisit_ignition_file1);
            this.Controls.Add(this.menu_besar_implisit_injector_file1);
            this.Controls.Add(this.tableLayoutPanel4);
            this.Name = "Form1";
            this.Text = "Tortabex";
            this.tableLayoutPanel4.ResumeLayout(false);
            this.utama.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label judul_aplikasi;
        private System.Windows.Forms.Label judul_ecu;
        private System.Windows.Forms.Label judul_file;
        private System.Windows.Forms.Label judul_file1;
        private System.Windows.Forms.Label judul_remote;
        private System.Windows.Forms.Label judul_data_logger;
        private System.Windows.Forms.Label telemetri;
        private System.Windows.Forms.FlowLayoutPanel panel_ecu;
        private System.Windows.Forms.FlowLayoutPanel panel_file;
        private System.Windows.Forms.FlowLayoutPanel panel_file1;
        private System.Windows.Forms.FlowLayoutPanel panel_remote;
        private System.Windows.Forms.FlowLayoutPanel panel_data_logger;
        private System.Windows.Forms.CheckBox base_map_ecu;
        private System.Windows.Forms.CheckBox fuel_ecu;
        private System.Windows.Forms.CheckBox injector_ecu;
        private System.Windows.Forms.CheckBox ignition_ecu;
        private System.Windows.Forms.CheckBox base_map_file;
        private System.Windows.Forms.CheckBox fuel_file;
        private System.Windows.Forms.CheckBox Injector_file;
        private System.Windows.Forms.CheckBox ignition_file;
        private System.Windows.Forms.CheckBox base_map_file_1;
        private System.Windows.Forms.CheckBox fuel_file_1;
        private System.Windows.Forms.CheckBox Injector_file_1;
        private System.Windows.Forms.CheckBox ignition_file_1;
        private System.Windows.Forms.Button buka_map_file;
        private System.Windows.Forms.Button buka_map_file_1;
        private System.Windows.Forms.ComboBox pilih_kirim_remote;
        private System.Windows.Forms.Button kirim_map_remote;
        private System.Windows.Forms.ComboBox pilih_map_logger;
        private System.Windows.Forms.CheckBox pilih_player_chart;
        private System.Windows.Forms.Button buka_log;
        private System.Windows.Forms.TableLayoutPanel utama;
        private System.Windows.Forms.DataGridView dgv_base_map_ecu;
        private System.Windows.Forms.DataGridView dgv_fuel_ecu;
        private System.Windows.Forms.DataGridView dgv_injector_ecu;
        private System.Windows.Forms.DataGridView dgv_ignition_ecu;
        private System.Windows.Forms.DataGridView dgv_base_map_file;
        private System.Windows.Forms.DataGridView dgv_fuel_file;
        private System.Windows.Forms.DataGridView dgv_injector_file;
        private System.Windows.Forms.DataGridView dgv_ignition_file;
        private System.Windows.Forms.DataGridView dgv_base_map_file_1;
        private System.Windows.Forms.DataGridView dgv_fuel_file_1;
        private System.Windows.Forms.DataGridView dgv_injector_file_1;
        private System.Windows.Forms.DataGridView dgv_ignition_file_1;
        private System.Windows.Forms.Panel Panel_menu;
        private System.Windows.Forms.Panel judul_dari_menu;
        private System.Windows.Forms.Panel utama_menu;
        private System.Windows.Forms.Panel utama_remote;
        private System.Windows.Forms.Panel menu_pattern;
        private System.Windows.Forms.Panel table_live;
        private System.Windows.Forms.Panel menu_smart_tuning;
        private System.Windows.Forms.Panel menu_auto_tuning;
        private System.Windows.Forms.Panel menu_besar_implisit_ignition;
        private System.Windows.Forms.Panel menu_besar_implisit_injector;
        private System.Windows.Forms.Panel menu_besar_implisit_ignition_file;
        private System.Windows.Forms.Panel menu_besar_implisit_injector_file;
        private System.Windows.Forms.Panel menu_besar_implisit_fuel_file;
        private System.Windows.Forms.Panel menu_besar_implisit_fuel1_file;
        private System.Windows.Forms.Panel menu_besar_implisit_bm_file;
        private System.Windows.Forms.Panel menu_besar_implisit_dgv_file;
        private System.Windows.Forms.Panel menu_besar_implisit_bm1_file;
        private System.Windows.Forms.Panel menu_besar_implisit_fuel2_file;
        private System.Windows.Forms.Panel menu_besar_implisit_ignition_file1;
        private System.Windows.Forms.Panel menu_besar_implisit_injector_file1;
        private System.Windows.Forms.Timer timer_maintenance;
        private System.Windows.Forms.Timer timer_calibration;
        private System.Windows.Forms.Timer timer_diagnostic;
    }
}
