/*
 * These tests check Form1's ECU link and reads against LinkPalsu, a link that works out a reply
 * from each written request and delivers it at once as received data. BukaTersambung connects a
 * shown form through its sambung_ecu method, and HandlerTersambung opens a bare SerialCommHandler.
 * Both then hand Ui.Tunggu a flag that only the handler's NewConnection event sets. The form tests
 * click a button, wait on baca_ecu being null, and then check the grids, the sudah_get_map_emap
 * flag or the pesan_ecu message. The handler tests check line assembly and the log download
 * directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Tortabex.Protocol;
using Xunit;

namespace Tortabex.Tests
{
    public class EcuTests
    {
        private static void Tersambung(SerialCommHandler handler)
        {
            bool siap = false;
            // siap becomes true only when the handler raises NewConnection.
            handler.NewConnection += delegate { siap = true; };
            Ui.Tunggu(() => siap);
        }

        internal static Form1 BukaTersambung(LinkPalsu link)
        {
            Form1 form = new Form1();
            form.Show();
            Ui.Call(form, "sambung_ecu", link);
            Tersambung(Ui.Field<SerialCommHandler>(form, "link_ecu"));
            return form;
        }

        private static SerialCommHandler HandlerTersambung(LinkPalsu link)
        {
            SerialCommHandler handler = new SerialCommHandler(link, false, false);
            // Reconnect is what opens the link before the wait for NewConnection.
            handler.Reconnect();
            Tersambung(handler);
            return handler;
        }

        [Fact]
        public void GetMapFillsTheFourEcuGridsAndSetsTheFlag()
        {
            // Every row answer carries row + col for each cell, and each grid derives its own
            // displayed value from that.
            using (Form1 form = BukaTersambung(new LinkPalsu { Jawab = p => Ui.JawabBaris(p, (row, col) => row + col) }))
            {
                Ui.Click(Ui.Field<Button>(form, "tombol_get_map"));
                Ui.Tunggu(() => Ui.Field<string>(form, "baca_ecu") == null);
                Assert.True(form.sudah_get_map_emap);
                string[] grid = { "dgv_base_map_ecu", "dgv_fuel_ecu", "dgv_injector_ecu", "dgv_ignition_ecu" };
                // These are the expected texts at row 3, column 5 of each grid, in the same order
                // as the grid names.
                string[] nilai = { "0.08", "8", "8", "6.5" };
                for (int i = 0; i < 4; i++)
                {
                    Assert.Equal(nilai[i], Ui.Field<DataGridView>(form, grid[i]).Rows[3].Cells[5].Value);
                }
                Assert.Equal("0.04%", Ui.Field<DataGridView>(form, "dgv_pattern").Rows[1].Cells[2].Value);
            }
        }

        [Fact]
        public void ConnectingAgainClosesTheOldLinkFirst()
        {
            LinkPalsu lama = new LinkPalsu();
            using (Form1 form = BukaTersambung(lama))
            {
                // Connecting a second link must close the form's first one.
                Ui.Call(form, "sambung_ecu", new LinkPalsu());
                Assert.False(lama.IsOpen);
            }
        }

        [Theory]
        [InlineData("9603")]
        [InlineData(null)]
        public void AWrongOrMissingReplyLeavesTheReadQueuedAndTheRunEndsInItsTimeout(string kode)
        {
            // Either the reply carries code 9603 and the rest of a row answer, or no reply comes
            // back at all.
            LinkPalsu link = new LinkPalsu { Jawab = p => kode == null ? null : kode + ";0;0;1;2;3\r\n" };
            using (Form1 form = BukaTersambung(link))
            {
                // A one-second wait on data_ecu keeps each failing run short.
                Ui.Field<CalnotixDataManagement>(form, "data_ecu").WaktuTunggu = TimeSpan.FromSeconds(1);
                Ui.Click(Ui.Field<Button>(form, "tombol_get_map"));
                Ui.Tunggu(() => Ui.Field<string>(form, "baca_ecu") == null);
                Assert.False(form.sudah_get_map_emap);
                Assert.Contains("failed", Ui.Field<string>(form, "pesan_ecu"));
                // Sent again and never past the first read: it stayed queued.
                Assert.True(link.Tertulis.Count > 1);
                // Every write is the first row request 1602;0;0, so the read was repeated rather
                // than moved on.
                Assert.All(link.Tertulis, t => Assert.Equal("1602;0;0\r\n", t));
            }
        }

        [Fact]
        public void TwoLinesInOneReadAndOneLineOverTwoReadsComeOutWhole()
        {
            LinkPalsu link = new LinkPalsu();
            SerialCommHandler handler = HandlerTersambung(link);
            List<string> lines = new List<string>();
            handler.NewDataReceived += (s, q) =>
            {
                while (q.Count > 0)
                {
                    lines.Add(Encoding.ASCII.GetString(q.Dequeue().ToArray()));
                }
            };
            // Two whole lines arrive in one receive, then one line arrives split over two
            // receives; all three must come out whole, each ending in CR LF.
            link.Kirim("9602;0;1;5\r\n9602;0;2;6\r\n");
            link.Kirim("9602;0;3");
            link.Kirim(";7\r\n");
            Assert.Equal(new[] { "9602;0;1;5\r\n", "9602;0;2;6\r\n", "9602;0;3;7\r\n" }, lines);
        }

        [Fact]
        public void TheLogDownloadReturnsItsLines()
        {
            // Only the log request 166F gets an answer: two data lines followed by the *eE* line.
            LinkPalsu link = new LinkPalsu { Jawab = p => p == "166F\r\n" ? "1;2;14.7;80.0;13.5;500\r\n3;4;13.2;81.0;13.6;510\r\n*eE*\r\n" : null };
            CalnotixDataManagement data = new CalnotixDataManagement(HandlerTersambung(link));
            // GetLog returns the data lines without their CR LF and without the *eE* line.
            Assert.Equal(new[] { "1;2;14.7;80.0;13.5;500", "3;4;13.2;81.0;13.6;510" }, data.GetLog());
        }

        [Fact]
        public void ReadFromEcuRefusesAnEmptyMapSetBeforeTheDownload()
        {
            LinkPalsu link = new LinkPalsu();
            using (Form1 form = BukaTersambung(link))
            {
                // Index 1 picks a map set whose map file 1 was never opened.
                Ui.Field<ComboBox>(form, "pilih_map_logger").SelectedIndex = 1;
                Assert.Equal(new[] { "Open map file 1 first." }, Ui.Jawab(() => Ui.Click(Ui.Field<Button>(form, "tombol_baca_log_ecu"))));
                // The refusal comes before any log request is written.
                Assert.DoesNotContain("166F\r\n", link.Tertulis);
            }
        }
    }

    /// <summary>
    /// A test double of the ECU link: each write goes to Jawab, and its answer, if any, comes back
    /// at once as received bytes.
    /// </summary>
    class LinkPalsu : ISerialComm
    {
        /// <summary>
        /// By default Jawab returns null, which sends nothing back. Tertulis records each write as
        /// text, in order.
        /// </summary>
        public Func<string, string> Jawab = p => null;
        public List<string> Tertulis = new List<string>();
        public event EventHandler<DataReceivedArgs> DataReceived;

        public LinkPalsu()
        {
            // Writes to BaseStream reach Tulisan.Write, which is where each request is recorded
            // and answered.
            BaseStream = new Tulisan { Link = this };
        }

        public Stream BaseStream { get; }
        public bool IsOpen { get; private set; }
        public string PortName { get; set; } = "palsu";
        public int PortBaudRate { get; set; }

        public void Open()
        {
            IsOpen = true;
        }

        public void Close()
        {
            IsOpen = false;
        }

        public void Write(string v)
        {
            // The character count is passed as the byte count, which holds because ASCII uses one
            // byte per character.
            BaseStream.Write(Encoding.ASCII.GetBytes(v), 0, v.Length);
        }

        public void Kirim(string teks)
        {
            // With no handler subscribed, the bytes are dropped.
            DataReceived?.Invoke(this, new DataReceivedArgs { Data = Encoding.ASCII.GetBytes(teks) });
        }

        class Tulisan : MemoryStream
        {
            public LinkPalsu Link;

            /// <summary>
            /// The bytes are never stored in the MemoryStream. The answer is raised through
            /// DataReceived before Write returns, on the writing thread.
            /// </summary>
            public override void Write(byte[] buffer, int offset, int count)
            {
                string teks = Encoding.ASCII.GetString(buffer, offset, count);
                Link.Tertulis.Add(teks);
                string jawab = Link.Jawab(teks);
                if (jawab != null)
                {
                    Link.Kirim(jawab);
                }
            }
        }
    }
}
