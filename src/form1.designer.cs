using Nevron.Chart;
using Nevron.Chart.WinForm;
using OxyPlot;
using OxyPlot.WindowsForms;
using System;
using System.Data;
using System.IO.Ports;
using System.Management;
using System.Text;
using System.Windows.Forms;
namespace Tortabex
{
    using System.Resources;

    public partial class Form1 : Form
    {
        #region fuel map ecu

        #region click panel fuel map ecu
        private void ignition_file_1_Click(object sender, EventArgs e)
        {
            if (ignition_file_1.Checked == true)
            {
                check_true(11);
                utama.Visible = true;
            }
            else
            {
                check_false(11);
            }
        }
        private void Injector_file_1_Click(object sender, EventArgs e)
        {
            if (Injector_file_1.Checked == true)
            {
                check_true(10);
                utama.Visible = true;
            }
            else
            {
                check_false(10);
            }
        }
        private void fuel_file_1_Click(object sender, EventArgs e)
        {
            if (fuel_file_1.Checked == true)
            {
                check_true(9);
                utama.Visible = true;
            }
            else
            {
                check_false(9);
            }
        }
        private void base_map_file_1_Click(object sender, EventArgs e)
        {
            if (base_map_file_1.Checked == true)
            {
                check_true(8);
                utama.Visible = true;
            }
            else
            {
                check_false(8);
            }
        }
        private void ignition_file_Click(object sender, EventArgs e)
        {
            if (ignition_file.Checked == true)
            {
                check_true(7);
                utama.Visible = true;
            }
            else
            {
                check_false(7);
            }
        }
        private void Injector_file_Click(object sender, EventArgs e)
        {
            if (Injector_file.Checked == true)
            {
                check_true(6);
                utama.Visible = true;
            }
            else
            {
                check_false(6);
            }
        }
        private void fuel_file_Click(object sender, EventArgs e)
        {
            if (fuel_file.Checked == true)
            {
                check_true(5);
                utama.Visible = true;
            }
            else
            {
                check_false(5);
            }
        }
        private void base_map_file_Click(object sender, EventArgs e)
        {
            if (base_map_file.Checked == true)
            {
                check_true(4);
                utama.Visible = true;
            }
            else
            {
                check_false(4);
            }
        }

        private void ignition_ecu_Click(object sender, EventArgs e)
        {
            if (ignition_ecu.Checked == true)
            {
                exit_menu_utama();
                if (sudah_get_map_emap)
                {
                    check_true_ecu(3);
                    utama.Visible = true;
                }
                else
                {
                    ignition_ecu.Checked = false;
                    if (utama.Visible == false)
                    {
                        exit_menu();
                        judul_dari_menu.Visible = true;
                        Panel_menu.Visible = true;
                        utama_menu.Visible = true;
                    }
                    MessageBox.Show(res_man.GetString("get_map_dulu", cul));
                }
            }
            else
            {
                check_false(3);
            }
        }
        private void injector_ecu_Click(object sender, EventArgs e)
        {
            if (injector_ecu.Checked == true)
            {
                exit_menu_utama();
                if (sudah_get_map_emap)
                {
                    check_true_ecu(2);
                    utama.Visible = true;
                }
                else
                {
                    injector_ecu.Checked = false;
                    if (utama.Visible == false)
                    {
                        exit_menu();
                        judul_dari_menu.Visible = true;
                        Panel_menu.Visible = true;
                        utama_menu.Visible = true;
                    }
                    MessageBox.Show(res_man.GetString("get_map_dulu", cul));
                }
            }
            else
            {
                check_false(2);
            }
        }
        private void fuel_ecu_Click(object sender, EventArgs e)
        {
            if (fuel_ecu.Checked == true)
            {
                exit_menu_utama();
                if (sudah_get_map_emap)
                {
                    check_true_ecu(1);
                    utama.Visible = true;
                }
                else
                {
                    fuel_ecu.Checked = false;
                    if (utama.Visible == false)
                    {
                        exit_menu();
                        judul_dari_menu.Visible = true;
                        Panel_menu.Visible = true;
                        utama_menu.Visible = true;
                    }
                    MessageBox.Show(res_man.GetString("get_map_dulu", cul));
                }
            }
            else
            {
                check_false(1);
            }
        }
        private void base_map_ecu_Click(object sender, EventArgs e)
        {
            if (base_map_ecu.Checked == true)
            {
                exit_menu_utama();
                if (sudah_get_map_emap)
                {
                    check_true_ecu(0);
                    utama.Visible = true;
                }
                else
                {
                    base_map_ecu.Checked = false;
                    if (utama.Visible == false)
                    {
                        exit_menu();
                        judul_dari_menu.Visible = true;
                        Panel_menu.Visible = true;
                        utama_menu.Visible = true;
                    }
                    MessageBox.Show(res_man.GetString("get_map_dulu", cul));
                }
            }
            else
            {
                check_false(0);
            }
        }
        #endregion
        #endregion

        private void telemetri_Click(object sender, EventArgs e)
        {
                
        }

        private void judul_data_logger_Click(object sender, EventArgs e)
        {
            besar_row_panel("data_logger");
        }

        private void judul_remote_Click(object sender, EventArgs e)
        {
            besar_row_panel("remote");
        }

        private void judul_file1_Click(object sender, EventArgs e)
        {
            besar_row_panel("file2");
        }

        private void judul_file_Click(object sender, EventArgs e)
        {
            besar_row_panel("file1");
        }

        private void judul_ecu_Click(object sender, EventArgs e)
        {
            besar_row_panel("ecu");
        }
        private void besar_row_panel(string data)
        {
            tableLayoutPanel4.RowStyles[0] = new RowStyle(SizeType.Absolute, 45);
            tableLayoutPanel4.RowStyles[1] = new RowStyle(SizeType.Absolute, 20);
            tableLayoutPanel4.RowStyles[3] = new RowStyle(SizeType.Absolute, 20);
            tableLayoutPanel4.RowStyles[5] = new RowStyle(SizeType.Absolute, 20);
            tableLayoutPanel4.RowStyles[7] = new RowStyle(SizeType.Absolute, 20);
            tableLayoutPanel4.RowStyles[9] = new RowStyle(SizeType.Absolute, 20);
            tableLayoutPanel4.RowStyles[11] = new RowStyle(SizeType.Absolute, 20);
            if (data.Equals("ecu"))
            {
                if (tableLayoutPanel4.RowStyles[2].Height > 10)
                {
                    tableLayoutPanel4.RowStyles[2] = new RowStyle(SizeType.Absolute, 0);
                }
                else
                {
                    tableLayoutPanel4.RowStyles[2] = new RowStyle(SizeType.Absolute, 180);
                }
                tableLayoutPanel4.RowStyles[4] = new RowStyle(SizeType.Absolute, tableLayoutPanel4.RowStyles[4].Height);
                tableLayoutPanel4.RowStyles[6] = new RowStyle(SizeType.Absolute, tableLayoutPanel4.RowStyles[6].Height);
                tableLayoutPanel4.RowStyles[8] = new RowStyle(SizeType.Absolute, tableLayoutPanel4.RowStyles[8].Height);
                tableLayoutPanel4.RowStyles[10] = new RowStyle(SizeType.Absolute, tableLayoutPanel4.RowStyles[10].Height);
            }
            else if (data.Equals("file1"))
            {
                if (tableLayoutPanel4.RowStyles[4].Height > 10)
                {
                    tableLayoutPanel4.RowStyles[4] = new RowStyle(SizeType.Absolute, 0);
                }
                else
                {
                    tableLayoutPanel4.RowStyles[4] = new RowStyle(SizeType.Absolute, 205);
                }
                tableLayoutPanel4.RowStyles[2] = new RowStyle(SizeType.Absolute, tableLayoutPanel4.RowStyles[2].Height);
                tableLayoutPanel4.RowStyles[6] = new RowStyle(SizeType.Absolute, tableLayoutPanel4.RowStyles[6].Height);
                tableLayoutPanel4.RowStyles[8] = new RowStyle(SizeType.Absolute, tableLayoutPanel4.RowStyles[8].Height);
                tableLayoutPanel4.RowStyles[10] = new RowStyle(SizeType.Absolute, tableLayoutPanel4.RowStyles[10].Height);
            }
            else if (data.Equals("file2"))
            {
                if (tableLayoutPanel4.RowStyles[6].Height > 10)
                {
                    tableLayoutPanel4.RowStyles[6] = new RowStyle(SizeType.Absolute, 0);
                }
                else
                {
                    tableLayoutPanel4.RowStyles[6] = new RowStyle(SizeType.Absolute, 205);
                }
                tableLayoutPanel4.RowStyles[4] = new RowStyle(SizeType.Absolute, tableLayoutPanel4.RowStyles[4].Height);
                tableLayoutPanel4.RowStyles[2] = new RowStyle(SizeType.Absolute, tableLayoutPanel4.RowStyles[2].Height);
                tableLayoutPanel4.RowStyles[8] = new RowStyle(SizeType.Absolute, tableLayoutPanel4.RowStyles[8].Height);
                tableLayoutPanel4.RowStyles[10] = new RowStyle(SizeType.Absolute, tableLayoutPanel4.RowStyles[10].Height);
            }
            else if (data.Equals("remote"))
            {
                if (tableLayoutPanel4.RowStyles[8].Height > 10)
                {
                    tableLayoutPanel4.RowStyles[8] = new RowStyle(SizeType.Absolute, 0);
                }
                else
                {
                    tableLayoutPanel4.RowStyles[8] = new RowStyle(SizeType.Absolute, 95);
                }
                tableLayoutPanel4.RowStyles[4] = new RowStyle(SizeType.Absolute, tableLayoutPanel4.RowStyles[4].Height);
                tableLayoutPanel4.RowStyles[6] = new RowStyle(SizeType.Absolute, tableLayoutPanel4.RowStyles[6].Height);
                tableLayoutPanel4.RowStyles[2] = new RowStyle(SizeType.Absolute, tableLayoutPanel4.RowStyles[2].Height);
                tableLayoutPanel4.RowStyles[10] = new RowStyle(SizeType.Absolute, tableLayoutPanel4.RowStyles[10].Height);
            }
            else if(data.Equals("data_logger"))
            {
                if (tableLayoutPanel4.RowStyles[10].Height > 10)
                {
                    tableLayoutPanel4.RowStyles[10] = new RowStyle(SizeType.Absolute, 0);
                }
                else
                {
                    tableLayoutPanel4.RowStyles[10] = new RowStyle(SizeType.Absolute, 110);
                }
                tableLayoutPanel4.RowStyles[4] = new RowStyle(SizeType.Absolute, tableLayoutPanel4.RowStyles[4].Height);
                tableLayoutPanel4.RowStyles[6] = new RowStyle(SizeType.Absolute, tableLayoutPanel4.RowStyles[6].Height);
                tableLayoutPanel4.RowStyles[8] = new RowStyle(SizeType.Absolute, tableLayoutPanel4.RowStyles[8].Height);
                tableLayoutPanel4.RowStyles[2] = new RowStyle(SizeType.Absolute, tableLayoutPanel4.RowStyles[2].Height);
            }
            tableLayoutPanel4.RowStyles[12] = new RowStyle(SizeType.Percent, 0);
            float tinggi = 0;
            for (int i = 0; i < 12; i++)
            {
                tinggi = tinggi + tableLayoutPanel4.RowStyles[i].Height;
            }
            if (tinggi > this.Height)
            {
                tableLayoutPanel4.AutoScroll = true;
            }
            else
            {
                tableLayoutPanel4.AutoScroll = false;
            }
        }

        private void check_true(int posisi)
        {
            exit_menu_utama();
            map_di_centang(posisi);
        }
        private void check_true_ecu(int posisi)
        {
            map_di_centang(posisi);
        }
        private void map_di_centang(int posisi)
        {
            int[] aktif = new int[4];
            for (int i = 0; i < 3; i++)
            {
                aktif[i] = -1;
            }
            int hitung = 0;
            for (int i = 0; i < 12; i++)
            {
                if (utama.RowStyles[i].Height > 0)
                {
                    aktif[hitung] = i;
                    hitung++;
                }
            }
            if (hitung < 4)
            {
                int hitung1 = 0;
                for (int i = 0; i < 12; i++)
                {
                    if (i == aktif[hitung1])
                    {
                        if (hitung == 0)
                        {
                            utama.RowStyles[aktif[hitung1]] = new RowStyle(SizeType.Percent, 100);
                        }
                        else if (hitung == 1)
                        {
                            utama.RowStyles[aktif[hitung1]] = new RowStyle(SizeType.Percent, 50);
                        }
                        else if (hitung == 2)
                        {
                            utama.RowStyles[aktif[hitung1]] = new RowStyle(SizeType.Percent, 100 / 3);
                        }
                        else if (hitung == 3)
                        {
                            utama.RowStyles[aktif[hitung1]] = new RowStyle(SizeType.Percent, 25);
                        }
                        hitung1++;
                    }
                    else
                    {
                        utama.RowStyles[i] = new RowStyle(SizeType.Absolute, 0);
                    }
                }
                if (hitung == 0)
                {
                    utama.RowStyles[posisi] = new RowStyle(SizeType.Percent, 100);
                }
                else if (hitung == 1)
                {
                    utama.RowStyles[posisi] = new RowStyle(SizeType.Percent, 50);
                }
                else if (hitung == 2)
                {
                    utama.RowStyles[posisi] = new RowStyle(SizeType.Percent, 100 / 3);
                }
                else if (hitung == 3)
                {
                    utama.RowStyles[posisi] = new RowStyle(SizeType.Percent, 25);
                }
                for (int i = 12; i < 16; i++)
                {
                    utama.RowStyles[i] = new RowStyle(SizeType.Absolute, 0);
                }
            }
            else
            {
                if (posisi == 0)
                {
                    base_map_ecu.Checked = false;
                }
                else if (posisi == 1)
                {
                    fuel_ecu.Checked = false;
                }
                else if (posisi == 2)
                {
                    injector_ecu.Checked = false;
                }
                else if (posisi == 3)
                {
                    ignition_ecu.Checked = false;
                }
                else if (posisi == 4)
                {
                    base_map_file.Checked = false;
                }
                else if (posisi == 5)
                {
                    fuel_file.Checked = false;
                }
                else if (posisi == 6)
                {
                    Injector_file.Checked = false;
                }
                else if (posisi == 7)
                {
                    ignition_file.Checked = false;
                }
                else if (posisi == 8)
                {
                    base_map_file_1.Checked = false;
                }
                else if (posisi == 9)
                {
                    fuel_file_1.Checked = false;
                }
                else if (posisi == 10)
                {
                    Injector_file_1.Checked = false;
                }
                else if (posisi == 11)
                {
                    ignition_file_1.Checked = false;
                }
            }
        }

        private void check_false(int posisi)
        {
            int[] aktif = new int[4];
            for (int i = 0; i < 3; i++)
            {
                aktif[i] = -1;
            }
            int hitung = 0;
            for (int i = 0; i < 12; i++)
            {
                if (utama.RowStyles[i].Height > 0)
                {
                    aktif[hitung] = i;
                    hitung++;
                }
            }
            if (hitung > 0)
            {
                int hitung1 = 0;
                for (int i = 0; i < 12; i++)
                {
                    if(hitung1 > 3)
                    {
                        hitung1 = 3;
                    }
                    if (i == aktif[hitung1])
                    {
                        if (hitung == 1 && aktif[hitung1] != posisi)
                        {
                            utama.RowStyles[12] = new RowStyle(SizeType.Percent, 100);
                        }
                        else if (hitung == 2 && aktif[hitung1] != posisi)
                        {
                            utama.RowStyles[aktif[hitung1]] = new RowStyle(SizeType.Percent, 100);
                        }
                        else if (hitung == 3 && aktif[hitung1] != posisi)
                        {
                            utama.RowStyles[aktif[hitung1]] = new RowStyle(SizeType.Percent, 50);
                        }
                        else if (hitung == 4 && aktif[hitung1] != posisi)
                        {
                            utama.RowStyles[aktif[hitung1]] = new RowStyle(SizeType.Percent, 100 / 3);
                        }
                        hitung1++;
                    }
                    else
                    {
                        utama.RowStyles[i] = new RowStyle(SizeType.Absolute, 0);
                    }
                }
                for (int i = 12; i < 16; i++)
                {
                    utama.RowStyles[i] = new RowStyle(SizeType.Absolute, 0);
                }
                utama.RowStyles[posisi] = new RowStyle(SizeType.Absolute, 0);
            }
            if (hitung == 1)
            {
                utama.Visible = false;
            }
        }

        private void layout_max(int posisi)
        {
            base_map_ecu.Checked = false;
            fuel_ecu.Checked = false;
            ignition_ecu.Checked = false;
            injector_ecu.Checked = false;
            base_map_file.Checked = false;
            fuel_file.Checked = false;
            ignition_file.Checked = false;
            Injector_file.Checked = false;
            base_map_file_1.Checked = false;
            fuel_file_1.Checked = false;
            ignition_file_1.Checked = false;
            Injector_file_1.Checked = false;
            for (int i = 0; i < utama.RowCount; i++)
            {
                if (i == posisi)
                {
                    utama.RowStyles[i] = new RowStyle(SizeType.Percent, 100);
                }
                else
                {
                    utama.RowStyles[i] = new RowStyle(SizeType.Absolute, 0);
                }
            }
        }

        //mematikan apa yang harusnya mati ketika di menu
        private void exit_menu_utama()
        {
            timer_maintenance.Stop();
            timer_calibration.Stop();
            timer_diagnostic.Stop();
            masuk_logger_telemetri = false;
            lagi_di_menu = false;
            if (perlu_save != 0)
            {
                leave();
            }
            else
            {
                if (echo_dari_live || echo_dari_diagnostic || echo_dari_calibration || echo_dari_maintenance)
                {
                    echo_dari_live = false;
                    echo_dari_calibration = false;
                    echo_dari_diagnostic = false;
                    echo_dari_maintenance = false;
                    lanjut_echo();
                }
            }
            utama_remote.Visible = false;
            utama_menu.Visible = false;
            menu_pattern.Visible = false;
            menu_besar_implisit_ignition.Visible = false;
            menu_besar_implisit_injector.Visible = false;
            menu_besar_implisit_ignition_file.Visible = false;
            menu_besar_implisit_injector_file.Visible = false;
            menu_besar_implisit_fuel_file.Visible = false;
            menu_besar_implisit_fuel1_file.Visible = false;
            menu_besar_implisit_bm_file.Visible = false;
            menu_besar_implisit_dgv_file.Visible = false;
            menu_besar_implisit_bm1_file.Visible = false;
            menu_besar_implisit_fuel2_file.Visible = false;
            menu_besar_implisit_ignition_file1.Visible = false;
            menu_besar_implisit_injector_file1.Visible = false;
            table_live.Visible = false;
            menu_smart_tuning.Visible = false;
            menu_auto_tuning.Visible = false;
            if (utama.Visible == false)
            {
                for (int i = 0; i < 15; i++)
                {
                    utama.RowStyles[i] = new RowStyle(SizeType.Absolute, 0);
                }
                utama.RowStyles[15] = new RowStyle(SizeType.Percent, 100);
            }
        }
        private void exit_dari_implisit()
        {
            for (int i = 0; i < utama.RowCount; i++)
            {
                utama.RowStyles[i] = new RowStyle(SizeType.Absolute, 0);
            }
            if (base_map_ecu.Checked)
            {
                utama.RowStyles[0] = new RowStyle(SizeType.Percent, 100);
            }
            if (fuel_ecu.Checked)
            {
                utama.RowStyles[1] = new RowStyle(SizeType.Percent, 100);
            }
            if (injector_ecu.Checked)
            {
                utama.RowStyles[2] = new RowStyle(SizeType.Percent, 100);
            }
            if (ignition_ecu.Checked)
            {
                utama.RowStyles[3] = new RowStyle(SizeType.Percent, 100);
            }
            if (base_map_file.Checked)
            {
                utama.RowStyles[4] = new RowStyle(SizeType.Percent, 100);
            }
            if (fuel_file.Checked)
            {
                utama.RowStyles[5] = new RowStyle(SizeType.Percent, 100);
            }
            if (Injector_file.Checked)
            {
                utama.RowStyles[6] = new RowStyle(SizeType.Percent, 100);
            }
            if (ignition_file.Checked)
            {
                utama.RowStyles[7] = new RowStyle(SizeType.Percent, 100);
            }
            if (base_map_file_1.Checked)
            {
                utama.RowStyles[8] = new RowStyle(SizeType.Percent, 100);
            }
            if (fuel_file_1.Checked)
            {
                utama.RowStyles[9] = new RowStyle(SizeType.Percent, 100);
            }
            if (Injector_file_1.Checked)
            {
                utama.RowStyles[10] = new RowStyle(SizeType.Percent, 100);
            }
            if (ignition_file_1.Checked)
            {
                utama.RowStyles[11] = new RowStyle(SizeType.Percent, 100);
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
