using System.Drawing;
using System.Windows.Forms;

namespace Tortabex
{
    /// <summary>
    /// A small "please wait" box shown while a long set or add runs; the owner closes it.
    /// </summary>
    public class ProgressBox : Form
    {
        public ProgressBox()
        {
            Label pesan = new Label();
            pesan.Text = "Please wait...";
            pesan.SetBounds(12, 10, 236, 16);

            ProgressBar bar = new ProgressBar();
            bar.Style = ProgressBarStyle.Marquee;
            bar.SetBounds(12, 32, 236, 18);

            ClientSize = new Size(260, 62);
            Controls.AddRange(new Control[] { pesan, bar });
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            ShowInTaskbar = false;
            TopMost = true;
            Text = "Virtual Dyno";
        }
    }
}
