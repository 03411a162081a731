using System.Windows.Forms;
using Xunit;

namespace Tortabex.Tests
{
    public class Form1Tests
    {
        private static Form1 Buka()
        {
            Form1 form = new Form1();
            form.Show();
            Ui.DoEvents();
            return form;
        }

        [Fact]
        public void MapTogglesShowAtMostFourRowsAndTheLastHidesUtama()
        {
            using (Form1 form = Buka())
            {
                // Four toggles fill rows 4 to 7 of the 12 rows. A fifth toggle is refused, and
                // unchecking all four hides utama.
                TableLayoutPanel utama = Ui.Field<TableLayoutPanel>(form, "utama");
                string[] toggles = { "base_map_file", "fuel_file", "Injector_file", "ignition_file" };
                foreach (string name in toggles)
                {
                    Ui.Click(Ui.Field<CheckBox>(form, name));
                }
                Assert.True(utama.Visible);
                for (int i = 0; i < 12; i++)
                {
                    Assert.Equal(i >= 4 && i < 8, utama.RowStyles[i].Height > 0);
                }

                // The fifth map is refused because four rows are already shown. It stays unchecked
                // and row 8 stays collapsed.
                CheckBox fifth = Ui.Field<CheckBox>(form, "base_map_file_1");
                Ui.Click(fifth);
                Assert.False(fifth.Checked);
                Assert.Equal(0, utama.RowStyles[8].Height);

                foreach (string name in toggles)
                {
                    Ui.Click(Ui.Field<CheckBox>(form, name));
                }
                Assert.False(utama.Visible);
            }
        }

        [Fact]
        public void EcuToggleBeforeTheMapIsReadIsRefused()
        {
            using (Form1 form = Buka())
            {
                CheckBox fuel = Ui.Field<CheckBox>(form, "fuel_ecu");
                // Exactly one dialog refuses it, since the ECU map has not been read yet. The menu
                // stays in view.
                Assert.Single(Ui.Jawab(() => Ui.Click(fuel)));
                Assert.False(fuel.Checked);
                Assert.False(Ui.Field<TableLayoutPanel>(form, "utama").Visible);
                Assert.True(Ui.Field<Panel>(form, "utama_menu").Visible);
            }
        }

        [Fact]
        public void TitleClickOpensAndClosesItsSection()
        {
            using (Form1 form = Buka())
            {
                TableLayoutPanel menu = Ui.Field<TableLayoutPanel>(form, "tableLayoutPanel4");
                Label file = Ui.Field<Label>(form, "judul_file");
                // Row 4 starts collapsed. Opening it leaves row 2 collapsed, and a second click on
                // the title collapses it again.
                Assert.Equal(0, menu.RowStyles[4].Height);
                Ui.Click(file);
                Assert.True(menu.RowStyles[4].Height > 10);
                Assert.Equal(0, menu.RowStyles[2].Height);
                Ui.Click(file);
                Assert.Equal(0, menu.RowStyles[4].Height);
            }
        }
    }
}
