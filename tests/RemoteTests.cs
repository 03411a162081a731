using System.Collections.Generic;
using System.Linq;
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
            using (Form1 form = EcuTests.BukaTersambung(link))
            {
                form.baca_map_file(1, MapFileTests.TulisMapFile());
                Ui.Field<ComboBox>(form, "pilih_kirim_remote").SelectedIndex = 1;
                Ui.Click(Ui.Field<Button>(form, "kirim_map_remote"));
                Send_Map_Remote remote = Ui.Field<Send_Map_Remote>(form, "send_map_remote");
                CheckedListBox slots = Ui.Field<CheckedListBox>(remote, "checkedListBox2");
                slots.SetItemChecked(1, true);
                slots.SetItemChecked(3, true);
                List<string> dialog = Ui.Jawab(() =>
                {
                    Ui.Field<Button>(remote, "send_map").PerformClick();
                    // The window disposes itself once the send is done.
                    Ui.Tunggu(() => remote.IsDisposed, 10);
                });

                Assert.True(remote.IsDisposed);
                Assert.Equal(new[] { "Data Saved" }, dialog);
                string[] baris = link.Tertulis.Where(t => t.StartsWith("2601;")).ToArray();
                // Two slots of 21 rows each make 42 lines.
                Assert.Equal(42, baris.Length);
                // A line reads 2601;slot;label;row;values, so row 0 of the base map starts 0;1;2.
                Assert.StartsWith("2601;1;" + slots.Items[1] + ";0;0;1;2;", baris[0]);
                // The last line is row 20 of slot 3, whose base values start at 20 * 100.
                Assert.StartsWith("2601;3;" + slots.Items[3] + ";20;2000;2001;", baris[41]);
                // 4 leading fields and 61 values make 65 fields.
                Assert.Equal(64 + 1, baris[41].Split(';').Length);

                // Over a link that is no longer open the send is refused.
                link.Close();
                Ui.Click(Ui.Field<Button>(form, "kirim_map_remote"));
                remote = Ui.Field<Send_Map_Remote>(form, "send_map_remote");
                Ui.Field<CheckedListBox>(remote, "checkedListBox2").SetItemChecked(1, true);
                Assert.Equal(new[] { "Connect to the ECU first" }, Ui.Jawab(() => Ui.Field<Button>(remote, "send_map").PerformClick()));
                // The count is still 42, so nothing more was written.
                Assert.Equal(42, link.Tertulis.Count(t => t.StartsWith("2601;")));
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
                // Each answer goes to one rename prompt in turn: empty, with an @, 21 characters,
                // and finally one that is accepted.
                List<string> dialog = Ui.Jawab(() => Ui.Field<ToolStripMenuItem>(remote, "renameToolStripMenuItem").PerformClick(),
                    "", "A@B", new string('X', 21), "base a");

                // Besides the prompts, there is one message for each of the three refused labels.
                Assert.Equal(3, dialog.Count(t => t != "Rename"));
                // The accepted label is stored upper-cased.
                Assert.Equal("BASE A", slots.Items[1]);
            }
        }
    }
}
