/*
 * Builds the ECU controls at runtime and drives reads from the controller through a polling timer.
 * Connect copies the fields into the user settings and builds a serial or TCP link from those
 * settings alone. On the first connect it creates the shared handler and data manager; on later
 * connects it swaps the link inside that handler. Get Map and Pattern record the read in baca_ecu,
 * disable the buttons and start the read, and each 100 ms tick watches LiveData until the read
 * settles, then fills the grids or reports failure. The log button instead awaits the download on
 * a worker task, and pesan_ecu is the shared message the tick shows under the connection status.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Tortabex.Properties;
using Tortabex.Protocol;

namespace Tortabex
{
    /// <summary>
    /// The ECU section: the link (WiFi extender over TCP, or a serial port, as kept in the user
    /// settings), reading the maps and the pattern, progress and status; the pattern grid in
    /// menu_pattern; the data logger's "read from ECU".
    /// </summary>
    public partial class Form1
    {
        private ComboBox pilih_koneksi_ecu;
        private TextBox alamat_ecu;
        private TextBox port_ecu;
        private Button tombol_sambung_ecu;
        private Button tombol_get_map;
        private Button tombol_pattern;
        private ProgressBar progress_ecu;
        private Label status_ecu;
        private DataGridView dgv_pattern;
        private Button tombol_baca_log_ecu;
        private Timer timer_ecu;

        /// <summary>
        /// Null until the first successful Connect and reused afterwards; the tick and the Disposed
        /// handler both check for null.
        /// </summary>
        private SerialCommHandler link_ecu;
        /// <summary>
        /// Created together with link_ecu, so it is non-null whenever link_ecu is.
        /// </summary>
        private CalnotixDataManagement data_ecu;
        // The controller core whose maps are read.
        private int core_ecu = 0;
        // The read in progress ("map" or "pattern"), null when none.
        private string baca_ecu;
        /// <summary>
        /// Handlers write this message and the tick displays it, so it appears within 100 ms rather
        /// than at once.
        /// </summary>
        private string pesan_ecu = "";

        private void buat_menu_ecu()
        {
            pilih_koneksi_ecu = new ComboBox { Name = "pilih_koneksi_ecu", DropDownStyle = ComboBoxStyle.DropDownList, Width = 86, Margin = new Padding(1) };
            // The items are the enum names as strings, which is why SelectedItem is compared
            // against ToString() of the enum values elsewhere.
            pilih_koneksi_ecu.Items.AddRange(Enum.GetNames(typeof(SerialCommHandler.ConnectionType)));
            alamat_ecu = new TextBox { Name = "alamat_ecu", Width = 69, Margin = new Padding(1) };
            port_ecu = new TextBox { Name = "port_ecu", Width = 37, Margin = new Padding(1) };
            tombol_sambung_ecu = tombol("tombol_sambung_ecu", "Connect", tombol_sambung_ecu_Click);
            tombol_get_map = tombol("tombol_get_map", "Get Map", tombol_get_map_Click);
            tombol_pattern = tombol("tombol_pattern", "Pattern", tombol_pattern_Click);
            progress_ecu = new ProgressBar { Name = "progress_ecu", Size = new Size(196, 5), Margin = new Padding(1) };
            status_ecu = new Label { Name = "status_ecu", AutoSize = false, Size = new Size(198, 28), Margin = new Padding(1, 0, 0, 0), Font = new Font(Font.FontFamily, 7F) };

            Control[] baris = { baris_ecu(24, pilih_koneksi_ecu, alamat_ecu, port_ecu),
                baris_ecu(25, tombol_sambung_ecu, tombol_get_map, tombol_pattern), baris_ecu(7, progress_ecu), baris_ecu(28, status_ecu) };
            for (int i = 0; i < baris.Length; i++)
            {
                panel_ecu.Controls.Add(baris[i]);
                // Giving row i index i keeps the four rows in this order at the start of
                // panel_ecu's collection, ahead of controls added earlier.
                panel_ecu.Controls.SetChildIndex(baris[i], i);
            }
            // The handler is attached before SelectedItem is set, so that assignment raises it and
            // fills the address and port from the settings.
            pilih_koneksi_ecu.SelectedIndexChanged += pilih_koneksi_ecu_SelectedIndexChanged;
            // Any stored value other than SERIALCOM, including an empty one, selects WIFI.
            pilih_koneksi_ecu.SelectedItem = Settings.Default.EcuConnectionType == SerialCommHandler.ConnectionType.SERIALCOM.ToString()
                ? SerialCommHandler.ConnectionType.SERIALCOM.ToString() : SerialCommHandler.ConnectionType.WIFI.ToString();

            dgv_pattern = new DataGridView { Name = "dgv_pattern", Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersWidth = 50 };
            for (int i = 0; i < CalnotixDataStructure.FUEL_POINTS; i++)
            {
                DataGridViewTextBoxColumn colum = new DataGridViewTextBoxColumn();
                // Column i is named 1000 + i * 250, so column 0 is "1000" and column 4 is "2000".
                colum.Name = (1000 + i * 250).ToString();
                colum.Width = 50;
                colum.SortMode = DataGridViewColumnSortMode.NotSortable;
                dgv_pattern.Columns.Add(colum);
            }
            // 19 TPS rows, 2% then 5% to 90% in steps of 5: pattern rows 1 to 19 of the ECU.
            for (int i = 0; i < 19; i++)
            {
                dgv_pattern.Rows.Add();
                // Row 0 shows "2%", row 1 "5%", and row 18 "90%".
                dgv_pattern.Rows[i].HeaderCell.Value = (i == 0 ? 2 : i * 5) + "%";
            }
            menu_pattern.Controls.Add(dgv_pattern);

            tombol_baca_log_ecu = tombol("tombol_baca_log_ecu", "Read from ECU", tombol_baca_log_ecu_Click, 120);
            panel_data_logger.Controls.Add(tombol_baca_log_ecu);

            // Owned by components, so it is disposed with the form; it runs from creation on, even
            // with no read in progress.
            timer_ecu = new Timer(components) { Interval = 100 };
            timer_ecu.Tick += timer_ecu_Tick;
            timer_ecu.Start();
            Disposed += delegate
            {
                if (link_ecu != null)
                {
                    ((ICommHandler)link_ecu).Close();
                }
            };
        }

        private static Button tombol(string nama, string teks, EventHandler klik, int lebar = 63)
        {
            Button b = new Button { Name = nama, Text = teks, Width = lebar, Height = 23, Margin = new Padding(1) };
            b.Click += klik;
            return b;
        }

        private static FlowLayoutPanel baris_ecu(int tinggi, params Control[] isi)
        {
            FlowLayoutPanel p = new FlowLayoutPanel { Size = new Size(200, tinggi), Margin = new Padding(0), WrapContents = false };
            p.Controls.AddRange(isi);
            return p;
        }

        private bool pakai_serial()
        {
            // A null SelectedItem compares unequal, so the TCP mode is assumed.
            return SerialCommHandler.ConnectionType.SERIALCOM.ToString().Equals(pilih_koneksi_ecu.SelectedItem);
        }

        private void pilih_koneksi_ecu_SelectedIndexChanged(object sender, EventArgs e)
        {
            alamat_ecu.Text = pakai_serial() ? Settings.Default.EcuPortName : Settings.Default.EcuHost;
            // The port setting is shared by both modes; a value of 0 or less shows as an empty
            // box.
            port_ecu.Text = Settings.Default.EcuPort > 0 ? Settings.Default.EcuPort.ToString() : "";
            port_ecu.Enabled = !pakai_serial();
        }

        private void simpan_setting_ecu()
        {
            int port;
            // The fields must reach the settings before buat_link_ecu runs, because it reads only
            // the settings and not the text boxes.
            Settings.Default.EcuConnectionType = (string)pilih_koneksi_ecu.SelectedItem;
            if (pakai_serial())
            {
                Settings.Default.EcuPortName = alamat_ecu.Text.Trim();
            }
            else
            {
                Settings.Default.EcuHost = alamat_ecu.Text.Trim();
                // A non-numeric or empty port is stored as 0, which buat_link_ecu treats as
                // incomplete.
                Settings.Default.EcuPort = int.TryParse(port_ecu.Text.Trim(), out port) ? port : 0;
            }
            try
            {
                Settings.Default.Save();
            }
            catch (Exception ex)
            {
                // A failed save does not stop the connect: the values were already assigned in
                // memory, so the link still uses them.
                pesan_ecu = "Settings not saved: " + ex.Message;
            }
        }

        /// <summary>
        /// The link the settings name, or null while they are incomplete.
        /// </summary>
        private ISerialComm buat_link_ecu()
        {
            if (Settings.Default.EcuConnectionType == SerialCommHandler.ConnectionType.SERIALCOM.ToString())
            {
                // An empty port name counts as incomplete and yields null.
                return Settings.Default.EcuPortName == "" ? null : new SerialPortComm(Settings.Default.EcuPortName);
            }
            if (Settings.Default.EcuHost == "" || Settings.Default.EcuPort <= 0)
            {
                return null;
            }
            return new WifiCommHandler(Settings.Default.EcuHost, Settings.Default.EcuPort);
        }

        private void tombol_sambung_ecu_Click(object sender, EventArgs e)
        {
            pesan_ecu = "";
            simpan_setting_ecu();
            ISerialComm com = buat_link_ecu();
            if (com == null)
            {
                pesan_ecu = pakai_serial() ? "Enter the serial port name" : "Enter the host and port";
                return;
            }
            sambung_ecu(com);
        }

        /// <summary>
        /// Connects to the ECU over the given link; the same handler and protocol are kept when the
        /// link changes.
        /// </summary>
        private void sambung_ecu(ISerialComm com)
        {
            if (link_ecu == null)
            {
                // The data manager is built on this handler, so the handler object must survive
                // later link changes rather than being replaced.
                link_ecu = new SerialCommHandler(com, true, false);
                data_ecu = new CalnotixDataManagement(link_ecu);
            }
            else
            {
                // The old link is closed here: Close would leave it to a thread that finds the new one.
                link_ecu.serialPort.Close();
                link_ecu.Close();
                link_ecu.serialPort = com;
                link_ecu.SerialPortData.PortName = com.PortName;
            }
            // The mode comes from the link's runtime class, not from the combo box, so it matches
            // the link actually installed.
            link_ecu.connectionType = com is SerialPortComm ? SerialCommHandler.ConnectionType.SERIALCOM : SerialCommHandler.ConnectionType.WIFI;
            // Both branches end here, so a first connect and a relink go through the same
            // reconnect.
            link_ecu.Reconnect();
        }

        private bool ecu_tersambung()
        {
            if (link_ecu != null && link_ecu.IsOpen)
            {
                return true;
            }
            pesan_ecu = "Connect to the ECU first";
            return false;
        }

        private void tombol_get_map_Click(object sender, EventArgs e)
        {
            if (ecu_tersambung())
            {
                // Called before GetMap so progress is 0 and the status is Waiting first; otherwise
                // a Ready at 100 left by the last read could end this one on the next tick.
                mulai_baca_ecu("map");
                data_ecu.GetMap(core_ecu);
            }
        }

        /// <summary>
        /// Shows the pattern grid and reads the pattern again when connected.
        /// </summary>
        private void tombol_pattern_Click(object sender, EventArgs e)
        {
            // The grid is shown even when not connected, keeping whatever a previous read put in
            // it.
            exit_menu_utama();
            menu_pattern.Visible = true;
            menu_pattern.BringToFront();
            if (ecu_tersambung())
            {
                mulai_baca_ecu("pattern");
                data_ecu.GetPattern(core_ecu);
            }
        }

        private void mulai_baca_ecu(string baca)
        {
            baca_ecu = baca;
            pesan_ecu = "Reading the " + baca + "...";
            data_ecu.LiveData.CommProcessPercent = 0;
            data_ecu.LiveData.InstanceStatus = "Waiting";
            // The buttons stay disabled until the tick sees the read end, so a second read cannot
            // start over the first.
            atur_tombol_ecu(false);
        }

        private void atur_tombol_ecu(bool bebas)
        {
            tombol_get_map.Enabled = bebas;
            tombol_pattern.Enabled = bebas;
            tombol_baca_log_ecu.Enabled = bebas;
        }

        /// <summary>
        /// Shows the link's status and the read's progress; a read is over when its queue is empty
        /// and LiveData is Ready again, and it succeeded when it reached 100 %.
        /// </summary>
        private void timer_ecu_Tick(object sender, EventArgs e)
        {
            status_ecu.Text = (link_ecu == null ? "Not Connected" : link_ecu.SerialPortData.ConnectionStatus) + Environment.NewLine + pesan_ecu;
            if (baca_ecu == null)
            {
                return;
            }
            LiveData live = data_ecu.LiveData;
            // Clamped because a ProgressBar throws outside 0 to 100; for example 120 shows as 100
            // and -5 as 0.
            progress_ecu.Value = Math.Max(0, Math.Min(100, live.CommProcessPercent));
            // A read is still running while the status is anything but Ready or commands are still
            // queued.
            if (live.InstanceStatus != "Ready" || live.BulkCommandQueue.Count > 0)
            {
                return;
            }
            // Anything short of exactly 100 counts as failed, for example a read that stopped at
            // 60.
            if (live.CommProcessPercent == 100)
            {
                tampil_baca_ecu();
            }
            else
            {
                pesan_ecu = "Reading the " + baca_ecu + " failed";
            }
            // Clearing baca_ecu makes later ticks update only the status text until the next read
            // starts.
            baca_ecu = null;
            atur_tombol_ecu(true);
        }

        /// <summary>
        /// Puts what a finished read brought into the pattern grid and, after a map read, into the
        /// ECU map grids, which the ECU toggles then show.
        /// </summary>
        private void tampil_baca_ecu()
        {
            // The pattern grid is filled after both kinds of read, so a map read refreshes it too.
            isi_pattern();
            if (baca_ecu == "map")
            {
                // Only a map read fills grid 0 from the downloaded map.
                isi_map(0, data_ecu.CalnotixDataStructure.CalnotixData.map);
                sudah_get_map_emap = true;
            }
            pesan_ecu = "The " + baca_ecu + " was read";
        }

        /// <summary>
        /// Pattern rows 1 to 19 (hundredths of a percent) into the grid's rows 0 to 18, as
        /// "-12.50%", and into the pattern surface.
        /// </summary>
        private void isi_pattern()
        {
            for (int row = 0; row < dgv_pattern.Rows.Count; row++)
            {
                for (int col = 0; col < CalnotixDataStructure.FUEL_POINTS; col++)
                {
                    // Grid row r reads pattern row r + 1; a stored -1250 becomes "-12.50%", always
                    // with a point because of the invariant culture.
                    dgv_pattern.Rows[row].Cells[col].Value = (data_ecu.Pattern[row + 1, col] / 100.0).ToString("0.00", CultureInfo.InvariantCulture) + "%";
                }
            }
            // The surface is rebuilt from the grid's text, so it follows the grid just filled.
            isi_surface(dgv_pattern);
        }

        /// <summary>
        /// Downloads the data logger and opens the viewer on its lines.
        /// </summary>
        private async void tombol_baca_log_ecu_Click(object sender, EventArgs e)
        {
            if (!ecu_tersambung())
            {
                MessageBox.Show(pesan_ecu);
                return;
            }
            if (!ada_map_logger())
            {
                return;
            }
            // Unlike the map and pattern reads, this one does not use the timer; the buttons are
            // re-enabled right after the await.
            atur_tombol_ecu(false);
            pesan_ecu = "Reading the data logger...";
            // GetLog runs on a worker thread so the form stays responsive; the await resumes on
            // the UI thread, where the controls can be touched.
            string[] lines = await Task.Run(() => data_ecu.GetLog());
            atur_tombol_ecu(true);
            // A null result is the only failure signal checked here; an empty array counts as
            // success with 0 lines.
            if (lines == null)
            {
                pesan_ecu = "Reading the data logger failed";
                MessageBox.Show(pesan_ecu);
                return;
            }
            pesan_ecu = lines.Length + " log lines read";
            buka_log_ecu(lines);
        }
    }
}
