using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Tortabex.Tests
{
    public class RemoteTests
    {
        [Fact]
        public void ABaseMapGoesToTheTwoChosenSlotsRowByRow()
        {
            LinkPalsu link = new LinkPalsu();
            using (Form1 form = new Form1())
            {
                form.Show();
                form.baca_map_file(1, MapFileTests.TulisMapFile());
                Ui.Call(form, "sambung_ecu", link);
                SerialCommHandler handler = Ui.Field<SerialCommHandler>(form, "link_ecu");
                for (DateTime batas = DateTime.Now.AddSeconds(10); !handler.IsOpen && DateTime.Now < batas;)
                {
                    Thread.Sleep(50);
                }
                Thread.Sleep(300);
                Ui.Field<ComboBox>(form, "pilih_kirim_remote").SelectedIndex = 1;
                Ui.Click(Ui.Field<Button>(form, "kirim_map_remote"));
                Send_Map_Remote remote = Ui.Field<Send_Map_Remote>(form, "send_map_remote");
                CheckedListBox slots = Ui.Field<CheckedListBox>(remote, "checkedListBox2");
                slots.SetItemChecked(1, true);
                slots.SetItemChecked(3, true);
                int dialog = Ui.CloseDialogs(() =>
                {
                    Ui.Field<Button>(remote, "send_map").PerformClick();
                    for (DateTime batas = DateTime.Now.AddSeconds(10); !remote.IsDisposed && DateTime.Now < batas;)
                    {
                        Ui.DoEvents(1);
                    }
                });

                Assert.True(remote.IsDisposed);
                Assert.Equal(1, dialog);
                string[] baris = link.Tertulis.Where(t => t.StartsWith("2601;")).ToArray();
                Assert.Equal(42, baris.Length);
                Assert.StartsWith("2601;1;" + slots.Items[1] + ";0;0;1;2;", baris[0]);
                Assert.StartsWith("2601;3;" + slots.Items[3] + ";20;2000;2001;", baris[41]);
                Assert.Equal(64 + 1, baris[41].Split(';').Length);
            }
        }

        [Fact]
        public void RenamingASlotRefusesEmptyAtSignAndOverlongLabels()
        {
            using (Form1 form = new Form1())
            using (Send_Map_Remote remote = new Send_Map_Remote(form))
            {
                remote.posisi_tabel(2);
                remote.Show();
                CheckedListBox slots = Ui.Field<CheckedListBox>(remote, "checkedListBox2");
                slots.SelectedIndex = 1;
                string[] coba = { "", "A@B", new string('X', 21), "base a" };
                int k = 0;
                int ditolak = 0;
                bool sibuk = false;
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        TextBox teks = f.Controls.OfType<TextBox>().FirstOrDefault();
                        if (teks == null)
                        {
                            ditolak++;
                            f.Close();
                        }
                        else if (!sibuk && k < coba.Length)
                        {
                            sibuk = true;
                            teks.Text = coba[k++];
                            Button ok = f.Controls.OfType<Button>().First(b => b.Text == "OK");
                            f.BeginInvoke((MethodInvoker)delegate
                            {
                                ok.PerformClick();
                                sibuk = false;
                            });
                        }
                    }
                };
                timer.Start();
                Ui.Field<ToolStripMenuItem>(remote, "renameToolStripMenuItem").PerformClick();
                timer.Stop();

                Assert.Equal(3, ditolak);
                Assert.Equal("BASE A", slots.Items[1]);
            }
        }
    }
}
