/*
 * Tests of the virtual dyno, opened from the log viewer over a prepared log: ranges of the
 * viewer's charts are captured into .cap files named after the log, then the dyno's run tree, AFR
 * and time plots, acceleration table, fuel row editing, and capture renaming and deleting are
 * checked. Each test builds a Dyno in a using block; its constructor opens the program on the log
 * and clicks V-Dyno, and disposing it disposes the program. Capture turns sample indices into
 * pixels of the viewer's RPM plot and drags across them, and Cap gives the path the nth capture is
 * expected at.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OxyPlot;
using OxyPlot.Annotations;
using OxyPlot.Series;
using OxyPlot.WindowsForms;
using Chart = System.Windows.Forms.DataVisualization.Charting.Chart;
using ChartArea = System.Windows.Forms.DataVisualization.Charting.ChartArea;
using Xunit;

namespace Tortabex.Tests
{
    /// <summary>
    /// The virtual dyno, opened from the viewer's V-Dyno item on the log of ViewerSetup (saved as
    /// run1.txt in a folder of its own), fed by ranges captured on the viewer's charts.
    /// </summary>
    public class DynoTests
    {
        /// <summary>
        /// One dyno per test, so each test starts from its own program, folder and log.
        /// </summary>
        private sealed class Dyno : IDisposable
        {
            public readonly ViewerSetup.Program P;
            public readonly Form1 Form;
            public readonly DisplayDataLogger Viewer;
            public readonly VirDyno D;
            /// <summary>
            /// Field initializers run before the constructor body, so Folder and Log are set when
            /// the constructor hands them to the program.
            /// </summary>
            public readonly string Folder = ViewerSetup.Folder();
            public readonly string[] Log = ViewerSetup.Log();

            public Dyno()
            {
                // The log is saved as run1.txt, which is why captures are expected as
                // run1_CaptureNNN.cap and tree nodes as run1_….
                P = new ViewerSetup.Program(Log, Path.Combine(Folder, "run1.txt"));
                Form = P.Form;
                Viewer = P.Viewer;
                ViewerSetup.Klik(Ui.Field<ToolStripMenuItem>(Viewer, "virtual_dyno1"));
                Ui.DoEvents();
                // Read after the menu click, since the viewer field holds the dyno the item
                // opened; a later click may put another one there.
                D = Ui.Field<VirDyno>(Viewer, "virtual_dyno");
            }

            /// <summary>
            /// Reads the dyno's member of the given name, as the tests find its controls by their
            /// field names.
            /// </summary>
            public T F<T>(string name)
            {
                return Ui.Field<T>(D, name);
            }

            /// <summary>
            /// AFR against RPM in thousands: X is RPM, Y the AFR, as the first test checks.
            /// </summary>
            public PlotView Afr
            {
                get { return Ui.Field<PlotView>(F<CustomChart>("customChart1"), "plotAfr"); }
            }

            /// <summary>
            /// Time against RPM: X is seconds from the run's first sample, Y the RPM in thousands.
            /// </summary>
            public PlotView Waktu
            {
                get { return Ui.Field<PlotView>(F<CustomChart>("customChart1"), "plotWaktu"); }
            }

            public TreeView Tree
            {
                get { return F<TreeView>("treeView1"); }
            }

            /// <summary>
            /// Drags over samples dari..sampai on the viewer's RPM chart and answers its question.
            /// </summary>
            public List<string> Capture(double dari, double sampai, params object[] jawab)
            {
                PlotView rpm = Ui.Field<PlotView>(Viewer, "_rpmPlot");
                // Drawn first so the X axis has its screen scaling before Transform turns sample
                // indices into pixels.
                rpm.Refresh();
                // The RPM plot's X axis runs over sample indices, so 105.2..150.2 covers samples
                // 105 to 150, the 46 samples the first test reads back.
                Func<double, int> px = x => (int)Math.Round(rpm.Model.DefaultXAxis.Transform(x));
                // Only X picks the samples; half the height keeps the press inside the plot.
                int y = rpm.Height / 2;
                return Ui.Jawab(() =>
                {
                    Ui.Kirim(rpm, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, px(dari), y, 0));
                    Ui.Kirim(rpm, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, px(sampai), y, 0));
                    Ui.Kirim(rpm, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, px(sampai), y, 0));
                    Ui.DoEvents();
                }, jawab);
            }

            public string Cap(int n)
            {
                // Three digits: n = 0 gives run1_Capture000.cap in the log's folder.
                return Path.Combine(Folder, "run1_Capture" + n.ToString("D3") + ".cap");
            }

            public void Dispose()
            {
                P.Dispose();
            }
        }

        private static List<DataPoint> Titik(PlotView plot, int series)
        {
            // Throws if the series at that index is not a LineSeries.
            return ((LineSeries)plot.Model.Series[series]).Points;
        }

        private static string[] Judul(PlotView plot)
        {
            // Titles in the plot's series order, which is the order the tests expect runs to be
            // added in.
            return plot.Model.Series.Select(s => s.Title).ToArray();
        }

        private static string[] Daftar(Dyno d)
        {
            // The third column of the list holds each shown run's .cap path.
            return d.F<ListView>("nListView1").Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text).ToArray();
        }

        [Fact]
        public void AFullThrottleRangeIsCapturedListedAndPlottedAsLogged()
        {
            using (Dyno d = new Dyno())
            {
                Assert.Equal(new[] { "Capture this range for the Virtual Dyno?" }, d.Capture(105.2, 150.2, DialogResult.Yes));
                // Only one capture file, with counter 000.
                Assert.Equal(new[] { d.Cap(0) }, Directory.GetFiles(d.Folder, "*.cap"));
                // The user turns to another window: the dyno gives up the focus.
                Ui.Kirim(d.D, "OnDeactivate", EventArgs.Empty);
                // Single also fails if the capture was listed twice.
                Assert.Equal("run1_Capture000", d.Tree.Nodes.Cast<TreeNode>().Single().Text);
                Assert.True(d.Tree.Nodes[0].Checked);

                // The run comes back from its file as logged: RPM in thousands, the AFR, and the
                // time from the sample index at 10 samples a second.
                string[][] sampel = d.Log.Skip(105).Take(46).Select(l => l.Split(';')).ToArray();
                // The log's RPM field is a step count: 12 gives 12 * 250 + 1000 = 4000 rpm,
                // plotted as 4.0.
                Assert.Equal(sampel.Select(f => (int.Parse(f[1]) * 250 + 1000) / 1000.0 + ";" + double.Parse(f[2], CultureInfo.InvariantCulture)),
                    Titik(d.Afr, 0).Select(p => p.X + ";" + p.Y));
                // Rounding to 6 places drops the floating error of i * 0.1, so sample 3 compares
                // as 0.3.
                Assert.Equal(Enumerable.Range(0, 46).Select(i => Math.Round(i * 0.1, 6)), Titik(d.Waktu, 0).Select(p => Math.Round(p.X, 6)));

                // A range reaching part throttle is refused.
                Assert.Equal(new[] { "Capture this range for the Virtual Dyno?", "TPS value must 100%" }, d.Capture(90.2, 120.2, DialogResult.Yes));
                // The refused range leaves the file count at one.
                Assert.Single(Directory.GetFiles(d.Folder, "*.cap"));

                // Closed, the dyno only hides; V-Dyno opens it again listing the log's captures.
                d.D.Close();
                Assert.False(d.D.Visible);
                ViewerSetup.Klik(Ui.Field<ToolStripMenuItem>(d.Viewer, "virtual_dyno1"));
                Ui.DoEvents();
                VirDyno lagi = Ui.Field<VirDyno>(d.Viewer, "virtual_dyno");
                // A new dyno, so the capture in its tree comes from what it finds on disk, not
                // from the closed one's tree.
                Assert.NotSame(d.D, lagi);
                Assert.Equal(new[] { "run1_Capture000" }, Ui.Field<TreeView>(lagi, "treeView1").Nodes.Cast<TreeNode>().Select(n => n.Text));
            }
        }

        [Fact]
        public void TheTpsFilterCapturesTheWholeRunAndRunsAreCheckedOnAndOff()
        {
            using (Dyno d = new Dyno())
            {
                // Clicked again at 741, which turns the filter back off for a dragged capture.
                ViewerSetup.Klik(Ui.Field<ToolStripMenuItem>(d.Viewer, "tps_filter"));
                PlotView tps = Ui.Field<PlotView>(d.Viewer, "_tpsPlot");
                tps.Refresh();
                // The pixel of sample 130 at TPS 100 on the TPS plot, inside the full-throttle
                // run.
                ScreenPoint titik = tps.Model.DefaultXAxis.Transform(130, 100, tps.Model.DefaultYAxis);
                // With the filter on, a single press is enough; two dialogs are expected, the
                // question and then "Captured".
                List<string> dialog = Ui.Jawab(() => Ui.Kirim(tps, "OnMouseDown",
                    new MouseEventArgs(MouseButtons.Left, 1, (int)titik.X, (int)titik.Y, 0)), DialogResult.Yes, DialogResult.OK);
                Assert.Equal(new[] { "Capture this range for the Virtual Dyno?", "Captured" }, dialog);
                // The run of samples 100-159 around the click: RPM 3.0 up to 15.0.
                DataTable run = d.F<CustomChart>("customChart1").FileToDataTable(d.Cap(0));
                // 60 rows: samples 100 to 159, the whole run around sample 130 rather than a
                // dragged range.
                Assert.Equal(60, run.Rows.Count);
                Assert.Equal(3.0, run.Rows[0]["RPM"]);
                Assert.Equal(15.0, run.Rows[59]["RPM"]);

                ViewerSetup.Klik(Ui.Field<ToolStripMenuItem>(d.Viewer, "tps_filter"));
                d.Capture(120.2, 159.2, DialogResult.Yes);
                Assert.Equal(new[] { "run1_Capture000", "run1_Capture001" }, d.Tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                // The new capture is shown alone, although both are in the tree.
                Assert.Equal(new[] { "run1_Capture001" }, Judul(d.Afr));

                d.Tree.Nodes[0].Checked = true;
                // Checking the older run adds its series after the one shown.
                Assert.Equal(new[] { "run1_Capture001", "run1_Capture000" }, Judul(d.Afr));
                // The list follows the plot's order, by full .cap path.
                Assert.Equal(new[] { d.Cap(1), d.Cap(0) }, Daftar(d));
                d.Tree.Nodes[1].Checked = false;
                Assert.Equal(new[] { "run1_Capture000" }, Judul(d.Afr));
                // What is left is capture 000, the whole 60-sample run.
                Assert.Equal(60, Titik(d.Afr, 0).Count);
            }
        }

        private static string[] Baris(DataGridView tabel, int row)
        {
            // Convert.ToString gives "" for an empty cell, so a row always has one string per
            // column.
            return Enumerable.Range(0, tabel.ColumnCount).Select(c => Convert.ToString(tabel.Rows[row].Cells[c].Value)).ToArray();
        }

        /// <summary>
        /// The acceleration row's seconds per 250 rpm band: 0 outside dari..sampai (thousands),
        /// and together the time the run took from dari to sampai.
        /// </summary>
        private static void Percepatan(DataGridView tabel, int row, double dari, double sampai, double detik)
        {
            // A band's value must parse with the invariant culture, so an empty cell fails the
            // test.
            double[] band = Baris(tabel, row).Select(t => double.Parse(t, CultureInfo.InvariantCulture)).ToArray();
            Assert.Equal(60, band.Length);
            for (int i = 0; i < 60; i++)
            {
                // Band i covers 1.0 + 0.25 i up to 0.25 more: i = 12 is 4.0..4.25, i = 59 is
                // 15.75..16.0.
                double bawah = 1 + i * 0.25;
                // With 4.0..13.0, bands 12 to 47 lie wholly inside and must be positive; band 47
                // ends at exactly 13.0.
                if (bawah < dari || bawah + 0.25 > sampai)
                {
                    Assert.Equal(0, band[i]);
                }
                else
                {
                    Assert.True(band[i] > 0, "band " + bawah);
                }
            }
            // Compared to 5 decimal places.
            Assert.Equal(detik, band.Sum(), 5);
        }

        private static Action<Form> Filter(decimal bawah, decimal atas, List<string> awal = null)
        {
            return f =>
            {
                // The two boxes in the form's control order: minimum first, then maximum.
                NumericUpDown[] nilai = f.Controls.OfType<NumericUpDown>().ToArray();
                if (awal != null)
                {
                    // Records what the form opened with, as "min..max".
                    awal.Add(nilai[0].Value + ".." + nilai[1].Value);
                }
                nilai[0].Value = bawah;
                nilai[1].Value = atas;
                // First throws if the form has no OK button.
                f.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
            };
        }

        [Fact]
        public void ComparingWithAnotherCaptureFillsTheAccelerationTableWithinTheRpmFilter()
        {
            using (Dyno d = new Dyno())
            {
                d.Capture(105.2, 150.2, DialogResult.Yes);
                string lain = Path.Combine(ViewerSetup.Folder(), "lain_Capture000.cap");
                // A copy of run1's capture, so both runs have the same samples and the same
                // acceleration row.
                File.Copy(d.Cap(0), lain);

                Ui.Click(d.F<CheckBox>("CompareFile"));
                Button buka = d.F<Button>("OpenFile");
                // Checking CompareFile enables the button for the file to compare with.
                Assert.True(buka.Enabled);
                // The log's own capture is refused as the file to compare with.
                Assert.Equal(new[] { "Browse Virtual Dyno File", "Cannot Open Same File" }, Ui.Jawab(() => buka.PerformClick(), d.Cap(0)));
                // The refused file leaves the plot showing only run1's capture.
                Assert.Empty(Judul(d.Afr).Except(new[] { "run1_Capture000" }));
                Ui.Jawab(() => buka.PerformClick(), lain);
                Assert.Equal(new[] { "lain_Capture000" }, Judul(d.Afr));
                // Loading the compare file replaces what was shown and unchecks the log's own run.
                Assert.False(d.Tree.Nodes[0].Checked);

                // In compare mode a run clicked in the tree is shown beside the compare file.
                d.Tree.Nodes[0].Checked = true;
                // In compare mode, checking the node is followed by a click on it before the run
                // appears.
                Ui.Kirim(d.Tree, "OnNodeMouseClick", new TreeNodeMouseClickEventArgs(d.Tree.Nodes[0], MouseButtons.Left, 1, 0, 0));
                Assert.Equal(new[] { "lain_Capture000", "run1_Capture000" }, Judul(d.Afr));

                ToolStripButton besar = d.F<ToolStripButton>("MaximizeGraph");
                besar.PerformClick();
                TableLayoutPanel dasar = d.F<TableLayoutPanel>("dasarChart");
                // Maximizing gives the table row 95 of the layout.
                Assert.Equal(95F, dasar.RowStyles[1].Height);
                DataGridView tabel = d.F<DataGridView>("dgv");
                Assert.Equal("lain_Capture000", tabel.Rows[0].HeaderCell.Value);
                // The table's rows follow the plot's order: the compare file first.
                Assert.Equal("run1_Capture000", tabel.Rows[1].HeaderCell.Value);
                // Samples 105-150 climb from 4.0 to 13.0 in 4.5 s.
                Percepatan(tabel, 0, 4.0, 13.0, 4.5);
                Percepatan(tabel, 1, 4.0, 13.0, 4.5);

                // The RPM filter opens on the range shown, refuses a minimum above the maximum,
                // and cuts the runs and the table to what it is given.
                List<string> awal = new List<string>();
                // Two dialogs answered by Filter and one OK: the first Filter sets min 10000 above
                // max 6000, the OK dismisses the refusal, and the second Filter sets a valid
                // range.
                List<string> dialog = Ui.Jawab(() => d.F<ToolStripButton>("RpmFilter").PerformClick(),
                    Filter(10000, 6000, awal), DialogResult.OK, Filter(6000, 10000));
                Assert.Equal(new[] { "RPM Filter", "Min RPM must be lower than Max RPM", "RPM Filter" }, dialog);
                // The form opens on the shown runs' range in rpm, 4000..13000, while the plots are
                // in thousands.
                Assert.Equal("4000..13000", awal.Single());
                // Series 1 is run1's capture, second since 820.
                Assert.All(Titik(d.Afr, 1), p => Assert.InRange(p.X, 6.0, 10.0));
                Assert.Equal(6.0, Titik(d.Afr, 1).Min(p => p.X));
                Assert.Equal(10.0, Titik(d.Afr, 1).Max(p => p.X));
                // The times where the run first reaches 6.0 and 10.0 thousand; the rows' bands in
                // 6.0..10.0 must add up to their difference.
                double t6 = Titik(d.Waktu, 1).First(p => p.Y >= 6.0).X;
                double t10 = Titik(d.Waktu, 1).First(p => p.Y >= 10.0).X;
                Percepatan(tabel, 1, 6.0, 10.0, t10 - t6);
            }
        }

        [Fact]
        public void ChartViewsToolsSmoothingAndTheAfrSetPoint()
        {
            using (Dyno d = new Dyno())
            {
                d.Capture(105.2, 150.2, DialogResult.Yes);
                TableLayoutPanel dua = Ui.Field<TableLayoutPanel>(d.F<CustomChart>("customChart1"), "dasar");
                d.F<ToolStripButton>("TwoGraph").PerformClick();
                // TwoGraph gives the second plot half the layout; OneGraph gives it none.
                Assert.Equal(50F, dua.RowStyles[1].Height);
                d.F<ToolStripButton>("OneGraph").PerformClick();
                Assert.Equal(0F, dua.RowStyles[1].Height);

                PlotView afr = d.Afr;
                // Drawn so both axes have their screen scaling before the points are turned into
                // pixels.
                afr.Refresh();
                OxyPlot.Axes.Axis x = afr.Model.DefaultXAxis;
                // The pixel of a point given as RPM in thousands and an AFR.
                Func<double, double, MouseEventArgs> di = (rpm, nilai) =>
                {
                    ScreenPoint p = x.Transform(rpm, nilai, afr.Model.DefaultYAxis);
                    return new MouseEventArgs(MouseButtons.Left, 1, (int)p.X, (int)p.Y, 0);
                };

                // Cursor: a line where the chart is pressed, with the run's AFR there.
                d.F<ToolStripButton>("Cursor_Button").PerformClick();
                Ui.Kirim(afr, "OnMouseDown", di(8.0, 13));
                // Press and release at the same point; no move between them.
                Ui.Kirim(afr, "OnMouseUp", di(8.0, 13));
                LineAnnotation garis = afr.Model.Annotations.OfType<LineAnnotation>().Single(a => (string)a.Tag == "AnnoX");
                // Within one decimal, as the line lands on a whole pixel.
                Assert.Equal(8.0, garis.X, 1);
                PointAnnotation nilaiDi = afr.Model.Annotations.OfType<PointAnnotation>().Single();
                // The AFR shown is the one of the first sample at or past the line's RPM.
                Assert.Equal(Titik(afr, 0).First(p => p.X >= garis.X).Y, nilaiDi.Y, 1);

                // Gradient: the slope over a dragged range in the run's legend title.
                d.F<ToolStripButton>("Gradient").PerformClick();
                // Choosing another tool takes the cursor line away.
                Assert.DoesNotContain(afr.Model.Annotations, a => (string)a.Tag == "AnnoX");
                Ui.Kirim(afr, "OnMouseDown", di(6.0, 13));
                Ui.Kirim(afr, "OnMouseMove", di(10.0, 13));
                Ui.Kirim(afr, "OnMouseUp", di(10.0, 13));
                // The title becomes the run's name, " = ", the slope and " Av"; with "0." the
                // slope over 6.0..10.0 is under 1 and not negative.
                Assert.StartsWith("run1_Capture000 = 0.", afr.Model.Series[0].Title);
                Assert.EndsWith(" Av", afr.Model.Series[0].Title);

                // Pan moves the view; Rescale brings back the whole run.
                d.F<ToolStripButton>("Pan").PerformClick();
                // Choosing Pan drops the slope from the title.
                Assert.Equal("run1_Capture000", afr.Model.Series[0].Title);
                double kiri = x.ActualMinimum;
                Ui.Kirim(afr, "OnMouseDown", di(8.0, 13));
                Ui.Kirim(afr, "OnMouseMove", di(6.0, 13));
                Ui.Kirim(afr, "OnMouseUp", di(6.0, 13));
                afr.Refresh();
                // Dragged from 8.0 to 6.0, the view moves right by about 2, so its left edge rises
                // by more than 1.
                Assert.True(x.ActualMinimum > kiri + 1);
                d.F<ToolStripButton>("RescaleGraph").PerformClick();
                afr.Refresh();
                // Rescale puts the left edge back to within 3 decimals.
                Assert.Equal(kiri, x.ActualMinimum, 3);

                // The combined chart: the run's AFR and time against RPM. Its cursor labels the AFR
                // at the cursor's RPM; its gradient tool drags a range.
                List<DataPoint> lari = Titik(afr, 0).ToList();
                d.F<ToolStripButton>("ChartJoin").PerformClick();
                TableLayoutPanel dasar = d.F<TableLayoutPanel>("dasarChart");
                // Joined, the combined chart takes row 2 and all of its height.
                Assert.Equal(100F, dasar.RowStyles[2].Height);
                PlotView combo = d.F<PlotView>("plotView1");
                Ui.DoEvents();
                combo.Refresh();
                LineSeries afrRpm = (LineSeries)combo.Model.Series[0];
                // The joined chart's first series holds the same points as the AFR plot.
                Assert.Equal(lari, afrRpm.Points);
                Func<double, MouseEventArgs> diCombo = rpm =>
                {
                    ScreenPoint p = combo.Model.DefaultXAxis.Transform(rpm, 13, combo.Model.DefaultYAxis);
                    return new MouseEventArgs(MouseButtons.Left, 1, (int)p.X, (int)p.Y, 0);
                };
                d.F<ToolStripButton>("Cursor_Button").PerformClick();
                Ui.Kirim(combo, "OnMouseDown", diCombo(8.0));
                Ui.Kirim(combo, "OnMouseUp", diCombo(8.0));
                // The label is the AFR of the first point from 7.99 on, in two decimals; 7.99
                // allows for the pixel rounding of 8.0.
                Assert.Equal(afrRpm.Points.First(p => p.X >= 7.99).Y.ToString("F2"),
                    combo.Model.Annotations.OfType<TextAnnotation>().Single(a => (string)a.Tag == "Value").Text);
                d.F<ToolStripButton>("Gradient").PerformClick();
                Ui.Kirim(combo, "OnMouseDown", diCombo(6.0));
                Ui.Kirim(combo, "OnMouseMove", diCombo(10.0));
                Ui.Kirim(combo, "OnMouseUp", diCombo(10.0));
                // Single: one range rectangle after the drag.
                RectangleAnnotation rentang = combo.Model.Annotations.OfType<RectangleAnnotation>().Single();
                Assert.Equal(6.0, rentang.MinimumX, 1);
                Assert.Equal(10.0, rentang.MaximumX, 1);
                // Dragged past the run's last sample, the slope ends at that sample.
                Ui.Kirim(combo, "OnMouseDown", diCombo(6.0));
                Ui.Kirim(combo, "OnMouseMove", diCombo(14.0));
                Ui.Kirim(combo, "OnMouseUp", diCombo(14.0));
                // The expected slope: last sample's AFR minus the AFR of the first sample past the
                // rectangle's left edge, over the rectangle's width, in five decimals.
                double miring = (afrRpm.Points.Last().Y - afrRpm.Points.First(p => p.X > rentang.MinimumX).Y) / (rentang.MaximumX - rentang.MinimumX);
                Assert.Equal(afrRpm.ToolTip + " = " + miring.ToString("F5") + " Av", afrRpm.Title);
                d.F<ToolStripButton>("ChartJoin").PerformClick();
                // Unjoined, the first row again takes the whole height.
                Assert.Equal(100F, dasar.RowStyles[0].Height);

                // Smoothing over 3 samples: each AFR the mean of it and its neighbours.
                List<double> asli = Titik(afr, 0).Select(p => p.Y).ToList();
                // Value 2 shows as "2" and means a window of 3 samples.
                d.F<CustomTrackBar>("trackBar1").Value = 2;
                Assert.Equal("2", d.F<ToolStripLabel>("SmoothingValue").Text);
                Assert.Equal((asli[9] + asli[10] + asli[11]) / 3, Titik(afr, 0)[10].Y, 6);
                // Sample 0 has one neighbour only, so it is the mean of two samples.
                Assert.Equal((asli[0] + asli[1]) / 2, Titik(afr, 0)[0].Y, 6);

                // The set point typed key by key and entered, then an arrow step.
                NumericUpDown numeric = d.F<NumericUpDown>("NumericAfr");
                TextBox ketik = numeric.Controls.OfType<TextBox>().Single();
                // Cleared and typed one character at a time, then Enter as a key press.
                ketik.Text = "";
                foreach (char c in "12.5")
                {
                    ketik.Text += c;
                }
                Ui.Kirim(ketik, "OnKeyPress", new KeyPressEventArgs('\r'));
                LineAnnotation setPoint = afr.Model.Annotations.OfType<LineAnnotation>().Single(a => (string)a.Tag == "AFRTag");
                Assert.Equal(12.5, setPoint.Y);
                Assert.Equal("AFR 12.5", setPoint.Text);
                numeric.UpButton();
                // The up button steps the set point by 0.1 and the label follows.
                Assert.Equal("AFR 12.6", setPoint.Text);
            }
        }

        private static void Menu(Dyno d, string teks)
        {
            // The first item whose text starts with teks, so "Copy" must not be shadowed by an
            // earlier item with the same start.
            ViewerSetup.Klik(d.F<ContextMenuStrip>("ctx_menu_strip_fuel").Items.Cast<ToolStripItem>().First(i => i.Text.StartsWith(teks)));
            System.ComponentModel.BackgroundWorker worker = d.F<System.ComponentModel.BackgroundWorker>("background_copy");
            // Waits until background_copy is idle, so the cells are read only after the action has
            // finished.
            Ui.Tunggu(() => !worker.IsBusy, 10);
        }

        /// <summary>
        /// A left click on a cell of a one-row grid.
        /// </summary>
        private static void Klik(DataGridView dgv, int col)
        {
            // GetCellDisplayRectangle gives an empty rectangle for a cell not shown, and the click
            // would then land at the grid's corner.
            Rectangle sel = dgv.GetCellDisplayRectangle(col, 0, false);
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, sel.X + sel.Width / 2, sel.Y + sel.Height / 2, 0);
            Ui.Kirim(dgv, "OnMouseDown", e);
            Ui.Kirim(dgv, "OnMouseUp", e);
            // Down, up and click, in the order a real click raises them.
            Ui.Kirim(dgv, "OnMouseClick", e);
        }

        [Fact]
        public void TheFullThrottleFuelRowIsEditedAndSavedBackThroughTheViewer()
        {
            using (Dyno d = new Dyno())
            {
                DataGridView fuel = d.F<DataGridView>("dgv_live");
                // The fuel row is row 20 of the viewer's live grid, the full-throttle row.
                Assert.Equal(Baris(ViewerSetup.Grid(d.Viewer, "dgv_live"), 20), Baris(fuel, 0));

                // Cells chosen in the fuel row are chosen in the base-map row below it too.
                DataGridView bm = d.F<DataGridView>("dgv_live_bm");
                Klik(fuel, 5);
                Klik(fuel, 9);
                // The second click, with no modifier, leaves only column 9 chosen in the base-map
                // row.
                Assert.Equal(new[] { 9 }, bm.SelectedCells.Cast<DataGridViewCell>().Select(c => c.ColumnIndex));
                // The grids drawn, the fuel row scrolled to 4000 rpm and clicked there: the base-map
                // row shows the same columns.
                fuel.Refresh();
                bm.Refresh();
                // The grid's horizontal scroll bar is a non-public property, reached by
                // reflection.
                ScrollBar geser = (ScrollBar)typeof(DataGridView).GetProperty("HorizontalScrollBar", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(fuel, null);
                // Twelve column widths: the first column shown becomes column 12.
                geser.Value = 12 * fuel.Columns[0].Width;
                // Setting Value does not raise Scroll, so the scroll event is sent by hand for the
                // grids to follow it.
                Ui.Kirim(geser, "OnScroll", new ScrollEventArgs(ScrollEventType.EndScroll, geser.Value));
                Klik(fuel, 14);
                // Just inside the first data cell, both grids show column 12: the base-map grid
                // scrolled with the fuel grid.
                Assert.Equal(new[] { 12, 12 }, new[] { fuel, bm }.Select(g => g.HitTest(g.RowHeadersWidth + 2, g.ColumnHeadersHeight + 2).ColumnIndex));

                // Ctrl+C, as Mono hands a key to the grid, copies without opening the cell's editor
                // (which would take the next keys), and Ctrl+Up then steps the cell.
                Ui.Tekan(fuel, Keys.Control | Keys.C, Keys.Control | Keys.Up);
                Assert.False(fuel.IsCurrentCellInEditMode);
                Assert.Equal("7", fuel.Rows[0].Cells[14].Value);

                // A cell through the context menu, refusing a value past 100.
                ViewerSetup.Pilih(fuel, 0, 5, 0, 6);
                List<string> dialog = Ui.Jawab(() => Menu(d, "Set Value"), "101", DialogResult.OK, "30");
                // 101 is refused with the range message, OK dismisses it, and 30 is then taken for
                // both chosen cells.
                Assert.Equal(new[] { "Set Value", "Set Value Range (-100 - 100)", "Set Value" }, dialog);
                Assert.Equal("30", fuel.Rows[0].Cells[5].Value);
                Assert.Equal("30", fuel.Rows[0].Cells[6].Value);
                ViewerSetup.Pilih(fuel, 0, 7);
                Menu(d, "Kurang 1");
                Assert.Equal("12", fuel.Rows[0].Cells[7].Value);
                ViewerSetup.Pilih(fuel, 0, 1, 0, 2);
                Menu(d, "Copy");
                ViewerSetup.Pilih(fuel, 0, 59);
                Menu(d, "Paste");
                // The row's last two cells, 59 and 60, get the values copied from cells 1 and 2.
                Assert.Equal(new[] { "19", "18" }, Baris(fuel, 0).Skip(59));
                fuel.Rows[0].Cells[20].Value = "0";
                fuel.Rows[0].Cells[30].Value = "50";
                ViewerSetup.Pilih(fuel, 0, 20, 0, 30);
                Menu(d, "Interpolation");
                // Linear between 0 at column 20 and 50 at column 30: column 25, halfway, gets 25.
                Assert.Equal("25", fuel.Rows[0].Cells[25].Value);

                // A point of the fuel chart (column 10, 3500 rpm) rested on, then dragged to -40.
                Chart chart = d.F<Chart>("chart1_fuel2_file");
                ImplicitEditorTests.Geser(chart, 0, 10, -40, d.F<ToolTip>("tooltip1_fuel2_file"));
                // The dragged point's value and the grid cell agree.
                Assert.Equal(Convert.ToInt32(fuel.Rows[0].Cells[10].Value), chart.Series[0].Points[10].YValues[0]);

                Assert.Equal(new[] { "Saved" }, Ui.Jawab(() => d.F<ToolStripButton>("SaveMap").PerformClick()));
                // Saving writes the row back to row 20 of the viewer's live grid and of the main
                // form's fuel file grid.
                Assert.Equal(Baris(fuel, 0), Baris(ViewerSetup.Grid(d.Viewer, "dgv_live"), 20));
                Assert.Equal(Baris(fuel, 0).Select(Convert.ToString), Baris(ViewerSetup.Grid(d.Form, "dgv_fuel_file"), 20));
                Assert.Equal("19", Convert.ToString(ViewerSetup.Grid(d.Form, "dgv_fuel_file").Rows[19].Cells[0].Value));
            }
        }

        /// <summary>
        /// The user types a label into the node being edited and presses Enter.
        /// </summary>
        private static void Ketik(TreeView tree, string label)
        {
            // The tree's own edit box for node labels, a non-public field.
            TextBox edit = Ui.Field<TextBox>(tree, "edit_text_box");
            edit.Text = label;
            // Enter through OnKeyDown ends the edit and commits the label.
            Ui.Kirim(edit, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            Ui.DoEvents();
        }

        [Fact]
        public void ACaptureIsRenamedWithinItsLogsNameAndDeleted()
        {
            using (Dyno d = new Dyno())
            {
                d.Capture(105.2, 150.2, DialogResult.Yes);
                TreeView tree = d.Tree;
                tree.SelectedNode = tree.Nodes[0];
                d.F<ToolStripMenuItem>("renameToolStripMenuItem").PerformClick();
                Assert.Equal(new[] { "Invalid label name.\nThe invalid characters are: '@','.', ',','!',')','('" },
                    Ui.Jawab(() => Ketik(tree, "a.b")));
                Assert.True(File.Exists(d.Cap(0)));
                Ketik(tree, "fast");
                // The new label is kept behind the log's name: "fast" gives run1_fast.cap.
                string baru = Path.Combine(d.Folder, "run1_fast.cap");
                Assert.Equal("run1_fast", tree.Nodes[0].Text);
                // The node's Tag holds the capture's full path, renamed with it.
                Assert.Equal(baru, tree.Nodes[0].Tag);
                Assert.Equal(new[] { baru }, Directory.GetFiles(d.Folder, "*.cap"));
                Assert.Equal(new[] { "run1_fast" }, Judul(d.Afr));
                Assert.Equal(new[] { baru }, Daftar(d));

                // Delete asks first; Cancel keeps the capture, OK removes it.
                Assert.Single(Ui.Jawab(() => Ui.Kirim(tree, "OnKeyDown", new KeyEventArgs(Keys.Delete)), DialogResult.Cancel));
                Assert.True(File.Exists(baru));
                Ui.Jawab(() => Ui.Kirim(tree, "OnKeyDown", new KeyEventArgs(Keys.Delete)), DialogResult.OK);
                Assert.False(File.Exists(baru));
                Assert.Empty(tree.Nodes);
                // Deleting the last capture empties the tree and the AFR plot.
                Assert.Empty(d.Afr.Model.Series);
                // With no node left to delete, OK deletes nothing.
                Assert.Single(Ui.Jawab(() => Ui.Kirim(tree, "OnKeyDown", new KeyEventArgs(Keys.Delete)), DialogResult.OK));
            }
        }
    }
}
