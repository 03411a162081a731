using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tortabex.Tests
{
    /// <summary>
    /// The data-logger viewer as the main window opens it, on a log made here, and the answers to
    /// the modal dialogs its jobs open.
    /// </summary>
    static class ViewerSetup
    {
        /// <summary>
        /// 300 samples "tps;rpm;afr;oil;bat;mapraw". 0-99 part throttle in rows 2-6; 100-159 a
        /// full-throttle run (row 20) with the RPM column rising 8 -> 56 and the AFR 12.0 -> 14.95;
        /// 160-299 part throttle in rows 7-11. Sample 0 is row 3 column 12 at AFR 13.5; the battery
        /// runs 12.5-15.5 V.
        /// </summary>
        internal static string[] Log()
        {
            List<string> baris = new List<string>();
            for (int i = 0; i < 300; i++)
            {
                int tps, rpm;
                double afr;
                if (i >= 100 && i < 160)
                {
                    tps = 20;
                    rpm = 8 + (i - 100) * 48 / 59;
                    afr = 12.0 + (i - 100) * 0.05;
                }
                else if (i < 100)
                {
                    tps = 2 + i % 5;
                    rpm = 10 + i % 20;
                    afr = 12.5 + (i % 7) * 0.3;
                }
                else
                {
                    tps = 7 + i % 5;
                    rpm = 20 + i % 25;
                    afr = 11.5 + (i % 9) * 0.4;
                }
                if (i == 0)
                {
                    tps = 3;
                    rpm = 12;
                    afr = 13.5;
                }
                baris.Add(string.Format(CultureInfo.InvariantCulture, "{0};{1};{2:0.00};{3};{4:0.0};{5}", tps, rpm, afr, 80 + i % 10, 12.5 + (i % 4), 300 + i));
            }
            return baris.ToArray();
        }

        private static readonly List<string> folders = new List<string>();

        /// <summary>
        /// A folder of its own for a log and its captures, removed with the program.
        /// </summary>
        internal static string Folder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "tortabex-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            folders.Add(folder);
            return folder;
        }

        /// <summary>
        /// The program from its start: the main window with map file 1 open and the data-logger
        /// section set to file 1, then the viewer opened on the log. Disposing leaves it without
        /// its questions.
        /// </summary>
        internal sealed class Program : IDisposable
        {
            public readonly Form1 Form = new Form1();
            public readonly DisplayDataLogger Viewer;

            public Program(string[] log = null, string path = null)
            {
                Form.Show();
                Form.baca_map_file(1, MapFileTests.TulisMapFile());
                Ui.Field<ComboBox>(Form, "pilih_map_logger").SelectedIndex = 1;
                path = path ?? Path.Combine(Folder(), "run1.txt");
                // The folders the file dialogs remember (logs, dyno captures) are the log's: one
                // that is gone would send Mono's dialog to a Desktop folder this machine lacks.
                ApplicationSettingsBase setelan = (ApplicationSettingsBase)typeof(Form1).Assembly.GetType("Tortabex.Properties.Settings")
                    .GetProperty("Default", BindingFlags.Static | BindingFlags.Public).GetValue(null);
                setelan["MySettingDataLogger"] = setelan["MySetting2"] = Path.GetDirectoryName(path);
                Viewer = Form.buka_data_logger(log ?? Log(), path);
                Ui.DoEvents();
            }

            public void Dispose()
            {
                Selesai(Form);
            }
        }

        // Every window goes, the main window last, and the folders made for the test.
        private static void Selesai(Form1 form)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
            {
                f.Dispose();
            }
            form.perlu_save = 0;
            form.Dispose();
            foreach (string folder in folders)
            {
                Directory.Delete(folder, true);
            }
            folders.Clear();
        }

        internal static DataGridView Grid(object o, string name)
        {
            return Ui.Field<DataGridView>(o, name);
        }

        /// <summary>
        /// Where a cell lies in the grid, as the grid's own hit test finds it.
        /// </summary>
        internal static System.Drawing.Point Di(DataGridView dgv, int row, int col)
        {
            for (int y = 0; y < dgv.Height; y += 3)
            {
                for (int x = 0; x < dgv.Width; x += 3)
                {
                    DataGridView.HitTestInfo hit = dgv.HitTest(x, y);
                    if (hit.RowIndex == row && hit.ColumnIndex == col)
                    {
                        return new System.Drawing.Point(x + 2, y + 2);
                    }
                }
            }
            throw new InvalidOperationException("cell " + row + "," + col + " not shown");
        }

        internal static void Pilih(DataGridView dgv, params int[] rowCol)
        {
            dgv.ClearSelection();
            for (int i = 0; i < rowCol.Length; i += 2)
            {
                dgv.Rows[rowCol[i]].Cells[rowCol[i + 1]].Selected = true;
            }
        }

        /// <summary>
        /// A menu item clicked by the user: its Click, then its menu's ItemClicked (Mono's
        /// PerformClick raises only the first).
        /// </summary>
        internal static void Klik(ToolStripItem item)
        {
            ToolStrip menu = item.Owner;
            item.PerformClick();
            typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(menu, new object[] { new ToolStripItemClickedEventArgs(item) });
        }

    }
}
