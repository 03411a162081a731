/*
 * Lets the user pick a lower and an upper RPM bound for the dyno. The caller may preset both with
 * setValue, which clamps each value into its box's range. OK checks that the lower bound is below
 * the upper one, passes both to VirDyno.seleksiRpm and closes. Cancel closes without calling it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tortabex
{
    /// <summary>
    /// The dyno's RPM filter dialog: a lower and an upper RPM in steps of 250; OK hands them to
    /// VirDyno.seleksiRpm.
    /// </summary>
    public class VirDynoFilterRpm : Form
    {
        private readonly VirDyno vir_dyno;
        private readonly NumericUpDown nilai_bawah = new NumericUpDown();
        private readonly NumericUpDown nilai_atas = new NumericUpDown();

        public VirDynoFilterRpm(VirDyno frm)
        {
            vir_dyno = frm;

            Label label_bawah = new Label();
            label_bawah.Text = "Min RPM";
            label_bawah.SetBounds(12, 15, 70, 16);
            nilai_bawah.SetBounds(90, 12, 100, 20);
            // Raising Minimum above the box's starting Value of 0 lifts Value to 1000. Increment
            // only sets the arrow step, so a typed value such as 1100 stays as typed.
            nilai_bawah.Minimum = 1000;
            nilai_bawah.Maximum = 15750;
            nilai_bawah.Increment = 250;

            Label label_atas = new Label();
            label_atas.Text = "Max RPM";
            label_atas.SetBounds(12, 45, 70, 16);
            nilai_atas.SetBounds(90, 42, 100, 20);
            // Each range stops one step short of the other's end, so every value either box allows
            // still has a valid partner.
            nilai_atas.Minimum = 1250;
            nilai_atas.Maximum = 16000;
            nilai_atas.Increment = 250;
            nilai_atas.Value = 16000;

            Button ok = new Button();
            ok.Text = "OK";
            ok.SetBounds(34, 78, 75, 23);
            ok.Click += new EventHandler(ok_Click);
            Button batal = new Button();
            batal.Text = "Cancel";
            batal.DialogResult = DialogResult.Cancel;
            batal.SetBounds(115, 78, 75, 23);

            ClientSize = new Size(204, 113);
            Controls.AddRange(new Control[] { label_bawah, nilai_bawah, label_atas, nilai_atas, ok, batal });
            AcceptButton = ok;
            CancelButton = batal;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            Text = "RPM Filter";
        }

        public void setValue(double low, double high)
        {
            // Assigning a value outside Minimum..Maximum throws, hence the clamp: setValue(500,
            // 20000) gives 1000 and 16000.
            nilai_bawah.Value = Math.Min(Math.Max((decimal)low, nilai_bawah.Minimum), nilai_bawah.Maximum);
            nilai_atas.Value = Math.Min(Math.Max((decimal)high, nilai_atas.Minimum), nilai_atas.Maximum);
        }

        private void ok_Click(object sender, EventArgs e)
        {
            // Equal bounds are refused too, so the range is never empty; the dialog stays open
            // with the values as entered.
            if (nilai_bawah.Value >= nilai_atas.Value)
            {
                MessageBox.Show("Min RPM must be lower than Max RPM", "RPM Filter", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            vir_dyno.seleksiRpm(nilai_bawah.Value, nilai_atas.Value);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
