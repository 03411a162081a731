/*
 * Shows a modal box asking for one string and returns how it closed, passing the typed text back
 * through the ref parameter. The box closes as accepted only after the validation delegate returns
 * "".
 */
using System.Drawing;
using System.Windows.Forms;

namespace Tortabex
{
    public partial class Form1
    {
        /// <summary>
        /// Checks the text typed into an InputBox: "" accepts it, anything else is the message
        /// shown to the user.
        /// </summary>
        public delegate string InputBoxValidation(string teks);

        /// <summary>
        /// A small modal box asking for one value: the prompt above a text box, OK and Cancel
        /// below. OK runs the validation, if given, and keeps the box open with its message until
        /// the text passes.
        /// </summary>
        public static class InputBox
        {
            public static DialogResult Show(string judul, string prompt, ref string nilai, InputBoxValidation validasi = null)
            {
                // Column 0 takes the leftover width, so the two 80-pixel button columns sit at the
                // right edge.
                TableLayoutPanel tabel_input = new TableLayoutPanel();
                tabel_input.Dock = DockStyle.Fill;
                tabel_input.ColumnCount = 3;
                tabel_input.RowCount = 3;
                tabel_input.Padding = new Padding(6, 6, 6, 6);
                tabel_input.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
                tabel_input.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
                tabel_input.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));

                Label label_prompt = new Label();
                label_prompt.AutoSize = true;
                label_prompt.Text = prompt;
                TextBox isian = new TextBox();
                isian.Dock = DockStyle.Fill;
                isian.Text = nilai;
                // OK gets no DialogResult of its own, so clicking it cannot close the box; only
                // its Click handler does, after validation passes.
                Button ok = new Button();
                ok.Text = "OK";
                Button batal = new Button();
                batal.Text = "Cancel";
                batal.DialogResult = DialogResult.Cancel;
                tabel_input.Controls.Add(label_prompt, 0, 0);
                // The prompt and text box span all three columns, and the buttons share the third
                // row.
                tabel_input.SetColumnSpan(label_prompt, 3);
                tabel_input.Controls.Add(isian, 0, 1);
                tabel_input.SetColumnSpan(isian, 3);
                tabel_input.Controls.Add(ok, 1, 2);
                tabel_input.Controls.Add(batal, 2, 2);

                Form kotak = new Form();
                kotak.Text = judul;
                kotak.ClientSize = new Size(380, 100);
                kotak.FormBorderStyle = FormBorderStyle.FixedDialog;
                kotak.StartPosition = FormStartPosition.CenterScreen;
                kotak.MinimizeBox = false;
                kotak.MaximizeBox = false;
                // Enter presses OK and so also runs validation; Escape presses Cancel, which
                // closes the box with Cancel.
                kotak.AcceptButton = ok;
                kotak.CancelButton = batal;
                kotak.Controls.Add(tabel_input);
                ok.Click += delegate
                {
                    string pesan = validasi == null ? "" : validasi(isian.Text);
                    if (pesan == "")
                    {
                        // Setting DialogResult on a modal form ends ShowDialog with that result.
                        kotak.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        // The box owns the message so it stays in front, and the box stays open
                        // for another try.
                        MessageBox.Show(kotak, pesan, judul);
                        isian.Focus();
                    }
                };

                DialogResult hasil = kotak.ShowDialog();
                // The text is copied back whatever the result, so on Cancel the caller's value is
                // also replaced by what was typed; it is read before Dispose.
                nilai = isian.Text;
                kotak.Dispose();
                return hasil;
            }
        }
    }
}
