using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using OxyPlot;
using OxyPlot.Annotations;
using OxyPlot.Axes;
using OxyPlot.Legends;
using OxyPlot.Series;
using OxyPlot.WindowsForms;

namespace Tortabex
{
    /// <summary>
    /// The virtual dyno's run chart: AFR against RPM for every capture shown and, in the two-chart
    /// view, RPM against time below it. Captures are read from .cap files, cut to the RPM filter,
    /// smoothed, measured with the cursor and gradient tools, and their acceleration times per
    /// 250 rpm band are handed to the dyno's table. RPM is in thousands throughout, as in the
    /// files.
    /// </summary>
    public class CustomChart : UserControl
    {
        public enum ClickType
        {
            Point,
            Pan,
            Zoom,
            Cursor,
            Gradient
        }

        // The data logger writes 10 samples a second (the viewer plays 10 samples per second at
        // 1 X).
        private const double DetikPerSampel = 0.1;
        // The password CaptureIntoFile hands to EncryptText.
        private const string PasswordCapture = "CAPTURE_PASSWORD_PLACEHOLDER";
        // The acceleration table's columns: 1000 -> 1250 up to 15750 -> 16000.
        private const int JumlahBand = 60;

        private static readonly OxyColor[] warna_run =
        {
            OxyColors.Blue, OxyColors.Red, OxyColors.Green, OxyColors.DarkOrange,
            OxyColors.Purple, OxyColors.Brown, OxyColors.Teal, OxyColors.Magenta
        };

        private readonly VirDyno vir_dyno;
        private readonly TableLayoutPanel dasar = new TableLayoutPanel();
        private readonly PlotView plotAfr = new PlotView { Dock = DockStyle.Fill, BackColor = Color.White };
        private readonly PlotView plotWaktu = new PlotView { Dock = DockStyle.Fill, BackColor = Color.White };
        private readonly List<DataTable> data_run = new List<DataTable>();
        private readonly LineAnnotation afrAnno = new LineAnnotation
        {
            Type = LineAnnotationType.Horizontal,
            Y = 13,
            Color = OxyColors.Purple,
            LineStyle = LineStyle.Dash,
            Text = "AFR 13.0",
            Tag = "AFRTag"
        };

        private double minK = 0.1;
        private double maxK = 16;
        private int lebar_smooth = 1;
        private int warna_ke;
        private double awal_gradien;

        public CustomChart(VirDyno frm)
        {
            vir_dyno = frm;
            plotAfr.Model = BuatModel("RPM (x1000)", "AFR");
            plotAfr.Model.Annotations.Add(afrAnno);
            plotWaktu.Model = BuatModel("TIME(s)", "RPM (x1000)");

            dasar.Dock = DockStyle.Fill;
            dasar.Margin = new Padding(0);
            dasar.ColumnCount = 1;
            dasar.RowCount = 2;
            dasar.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            dasar.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            dasar.RowStyles.Add(new RowStyle(SizeType.Absolute, 0F));
            dasar.Controls.Add(plotAfr, 0, 0);
            dasar.Controls.Add(plotWaktu, 0, 1);
            Controls.Add(dasar);

            ClickSetting(ClickType.Point);
        }

        private static PlotModel BuatModel(string judulX, string judulY)
        {
            PlotModel model = new PlotModel();
            model.Axes.Add(new LinearAxis
            {
                Position = AxisPosition.Bottom,
                Title = judulX,
                MajorGridlineStyle = LineStyle.Solid,
                MajorGridlineColor = OxyColor.FromAColor(40, OxyColors.Black)
            });
            model.Axes.Add(new LinearAxis
            {
                Position = AxisPosition.Left,
                Title = judulY,
                MajorGridlineStyle = LineStyle.Solid,
                MajorGridlineColor = OxyColor.FromAColor(40, OxyColors.Black)
            });
            model.Legends.Add(new Legend { LegendPosition = LegendPosition.RightBottom, LegendPlacement = LegendPlacement.Inside });
            return model;
        }

        #region data

        /// <summary>
        /// Plots a capture, cut to minK..maxK (thousands of rpm). A path already shown, or a file
        /// that cannot be read, is ignored.
        /// </summary>
        public void AddData(string path, double minK, double maxK)
        {
            if (path == null || data_run.Any(table => table.TableName == path))
            {
                return;
            }
            DataTable data = FileToDataTable(path);
            if (data == null)
            {
                return;
            }

            this.minK = minK;
            this.maxK = maxK;
            Smooth(data, lebar_smooth);
            data_run.Add(data);

            string nama = Path.GetFileNameWithoutExtension(path);
            OxyColor warna = warna_run[warna_ke++ % warna_run.Length];
            plotAfr.Model.Series.Add(new LineSeries { Title = nama, ToolTip = nama, Color = warna, StrokeThickness = 1.5, Tag = data });
            plotWaktu.Model.Series.Add(new LineSeries { Title = nama, ToolTip = nama, Color = warna, StrokeThickness = 1.5, Tag = data });
            IsiSeries(data);
            RescaleAll();
            AccelerationData();
        }

        public void RemoveData(string path)
        {
            DataTable data = data_run.FirstOrDefault(table => table.TableName == path);
            if (data == null)
            {
                return;
            }
            data_run.Remove(data);
            foreach (PlotView plot in new[] { plotAfr, plotWaktu })
            {
                plot.Model.Series.Remove(CariSeries(plot, data));
                plot.InvalidatePlot(true);
            }
            AccelerationData();
        }

        public void DeleteAll()
        {
            data_run.Clear();
            warna_ke = 0;
            foreach (PlotView plot in new[] { plotAfr, plotWaktu })
            {
                plot.Model.Series.Clear();
                BersihkanAlat(plot.Model);
                plot.InvalidatePlot(true);
            }
            AccelerationData();
        }

        /// <summary>
        /// Reads a .cap file: the Base64 text of EncryptText's AES output over lines "rpm;afr" with
        /// decimal commas, rpm in thousands. Columns: 0 AFR (smoothed), 1 RPM, 2 AFR_RAW (as read),
        /// 3 SAMPLE, 4 RUN (file name), 5 TIME (seconds, from the sample index); the table is named
        /// after the path. Returns null when the file cannot be read or holds no sample.
        /// </summary>
        public DataTable FileToDataTable(string path)
        {
            try
            {
                byte[] passwordBytes = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(PasswordCapture));
                byte[] isi = AES_Decrypt(Convert.FromBase64String(File.ReadAllText(path).Trim()), passwordBytes);

                DataTable data = new DataTable(path);
                data.Columns.Add("AFR", typeof(double));
                data.Columns.Add("RPM", typeof(double));
                data.Columns.Add("AFR_RAW", typeof(double));
                data.Columns.Add("SAMPLE", typeof(int));
                data.Columns.Add("RUN", typeof(string));
                data.Columns.Add("TIME", typeof(double));

                string nama = Path.GetFileNameWithoutExtension(path);
                int sampel = 0;
                foreach (string baris in Encoding.UTF8.GetString(isi).Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
                {
                    // A line that does not hold two numbers (an AFR the logger did not read) is
                    // left out; the samples after it keep their time.
                    string[] nilai = baris.Split(';');
                    double rpm, afr;
                    if (nilai.Length >= 2
                        && double.TryParse(nilai[0].Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out rpm)
                        && double.TryParse(nilai[1].Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out afr))
                    {
                        data.Rows.Add(afr, rpm, afr, sampel, nama, sampel * DetikPerSampel);
                    }
                    sampel++;
                }
                return data.Rows.Count > 0 ? data : null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The reverse of DisplayDataLogger.AES_Encrypt: the same salt, PBKDF2 key and IV, and
        /// CBC mode.
        /// </summary>
        private static byte[] AES_Decrypt(byte[] bytesToBeDecrypted, byte[] passwordBytes)
        {
            byte[] saltBytes = { 0, 0, 0, 0, 0, 0, 0, 0 };

            using (var ms = new MemoryStream())
            {
                using (var AES = new RijndaelManaged())
                {
                    AES.KeySize = 256;
                    AES.BlockSize = 128;
                    var key = new Rfc2898DeriveBytes(passwordBytes, saltBytes, 1000);
                    AES.Key = key.GetBytes(AES.KeySize / 8);
                    AES.IV = key.GetBytes(AES.BlockSize / 8);
                    AES.Mode = CipherMode.CBC;
                    using (var cs = new CryptoStream(ms, AES.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(bytesToBeDecrypted, 0, bytesToBeDecrypted.Length);
                        cs.Close();
                    }
                    return ms.ToArray();
                }
            }
        }

        /// <summary>
        /// AFR becomes the mean of AFR_RAW over a window of that many samples centred on each
        /// sample (fewer at the ends); a window of 1 gives the AFR as read.
        /// </summary>
        public void Smooth(DataTable table, int window)
        {
            if (table == null || !table.Columns.Contains("AFR_RAW"))
            {
                return;
            }
            int jumlah = table.Rows.Count;
            int kiri = (Math.Max(window, 1) - 1) / 2;
            int kanan = Math.Max(window, 1) - 1 - kiri;
            double[] asli = new double[jumlah];
            for (int i = 0; i < jumlah; i++)
            {
                asli[i] = (double)table.Rows[i]["AFR_RAW"];
            }
            for (int i = 0; i < jumlah; i++)
            {
                int dari = Math.Max(0, i - kiri);
                int sampai = Math.Min(jumlah - 1, i + kanan);
                double total = 0;
                for (int j = dari; j <= sampai; j++)
                {
                    total += asli[j];
                }
                table.Rows[i]["AFR"] = total / (sampai - dari + 1);
            }
        }

        /// <summary>
        /// The smoothing slider's value: the shown runs are smoothed over value + 1 samples.
        /// </summary>
        public void SmoothDataAfr(int value)
        {
            lebar_smooth = value + 1;
            foreach (DataTable data in data_run)
            {
                Smooth(data, lebar_smooth);
                IsiSeries(data);
            }
            plotAfr.InvalidatePlot(true);
            plotWaktu.InvalidatePlot(true);
        }

        public void FilterRPMMinMax(double minK, double maxK)
        {
            this.minK = minK;
            this.maxK = maxK;
            foreach (DataTable data in data_run)
            {
                IsiSeries(data);
            }
            RescaleAll();
        }

        /// <summary>
        /// Lowest RPM shown (thousands), or the filter's lower end when nothing is shown.
        /// </summary>
        public double getMinRpm()
        {
            List<double> rpm = RpmTampil();
            return rpm.Count > 0 ? rpm.Min() : minK;
        }

        public double getMaxRpm()
        {
            List<double> rpm = RpmTampil();
            return rpm.Count > 0 ? rpm.Max() : maxK;
        }

        private List<double> RpmTampil()
        {
            return plotAfr.Model.Series.OfType<LineSeries>().SelectMany(series => series.Points).Select(point => point.X).ToList();
        }

        /// <summary>
        /// The table's rows as points: X from column originaldatatag, Y from column datatag.
        /// </summary>
        public IEnumerable<DataPoint> ConvertToTankDataPoint(DataTable tank, string datatag, string originaldatatag)
        {
            if (tank == null || !tank.Columns.Contains(datatag) || !tank.Columns.Contains(originaldatatag))
            {
                return null;
            }
            DataPoint[] hasil = new DataPoint[tank.Rows.Count];
            for (int i = 0; i < hasil.Length; i++)
            {
                hasil[i] = new DataPoint(Convert.ToDouble(tank.Rows[i][originaldatatag]), Convert.ToDouble(tank.Rows[i][datatag]));
            }
            return hasil;
        }

        private void IsiSeries(DataTable data)
        {
            LineSeries afr = CariSeries(plotAfr, data);
            LineSeries waktu = CariSeries(plotWaktu, data);
            afr.Points.Clear();
            waktu.Points.Clear();
            foreach (DataRow row in data.Rows)
            {
                double rpm = (double)row["RPM"];
                if (rpm >= minK && rpm <= maxK)
                {
                    afr.Points.Add(new DataPoint(rpm, (double)row["AFR"]));
                    waktu.Points.Add(new DataPoint((double)row["TIME"], rpm));
                }
            }
        }

        private static LineSeries CariSeries(PlotView plot, DataTable data)
        {
            return plot.Model.Series.OfType<LineSeries>().First(series => series.Tag == data);
        }

        #endregion data

        #region acceleration

        /// <summary>
        /// For the first two runs shown (the compare file and the newest run in compare mode),
        /// the seconds each took to climb each 250 rpm band from 1000 to 16000, 0 where the run
        /// does not cross the band inside the RPM filter; a row without a run is cleared.
        /// </summary>
        public void AccelerationData()
        {
            for (int posisi = 0; posisi < 2; posisi++)
            {
                string[] waktu = new string[JumlahBand];
                string judul = "Run " + posisi;
                DataTable data = posisi < data_run.Count ? data_run[posisi] : null;
                if (data != null)
                {
                    judul = Path.GetFileNameWithoutExtension(data.TableName);
                }
                for (int band = 0; band < JumlahBand; band++)
                {
                    double bawah = 1 + band * 0.25;
                    double atas = bawah + 0.25;
                    double lama = double.NaN;
                    if (data != null && bawah >= minK && atas <= maxK)
                    {
                        lama = WaktuCapai(data, atas) - WaktuCapai(data, bawah);
                    }
                    waktu[band] = (double.IsNaN(lama) ? 0 : lama).ToString("F5", CultureInfo.InvariantCulture);
                }
                vir_dyno.TerimaDataAcceleration(waktu, judul, posisi);
            }
        }

        /// <summary>
        /// The time the run first reaches rpm, interpolated between the samples around it; NaN
        /// when it never does or was already above it at the start.
        /// </summary>
        private static double WaktuCapai(DataTable data, double rpm)
        {
            for (int i = 0; i < data.Rows.Count; i++)
            {
                double r1 = (double)data.Rows[i]["RPM"];
                if (r1 >= rpm)
                {
                    double t1 = (double)data.Rows[i]["TIME"];
                    if (i == 0)
                    {
                        return r1 == rpm ? t1 : double.NaN;
                    }
                    double r0 = (double)data.Rows[i - 1]["RPM"];
                    double t0 = (double)data.Rows[i - 1]["TIME"];
                    return t0 + (rpm - r0) * (t1 - t0) / (r1 - r0);
                }
            }
            return double.NaN;
        }

        #endregion acceleration

        #region view

        public void SetOneChart()
        {
            dasar.RowStyles[0] = new RowStyle(SizeType.Percent, 100F);
            dasar.RowStyles[1] = new RowStyle(SizeType.Absolute, 0F);
        }

        public void SetTwoChart()
        {
            dasar.RowStyles[0] = new RowStyle(SizeType.Percent, 50F);
            dasar.RowStyles[1] = new RowStyle(SizeType.Percent, 50F);
            plotWaktu.InvalidatePlot(true);
        }

        public void RescaleAll()
        {
            foreach (PlotView plot in new[] { plotAfr, plotWaktu })
            {
                plot.Model.ResetAllAxes();
                plot.InvalidatePlot(true);
            }
        }

        public void ChangeAfrAnno(double afr)
        {
            afrAnno.Y = afr;
            afrAnno.Text = "AFR " + afr.ToString("F1", CultureInfo.InvariantCulture);
            plotAfr.InvalidatePlot(false);
        }

        /// <summary>
        /// Fits every axis of the combo chart to the points of the series on it (axes whose range
        /// is fixed keep it).
        /// </summary>
        public void SearchMinMaxCombo(PlotView plotView)
        {
            foreach (Axis axis in plotView.Model.Axes)
            {
                double min = double.MaxValue;
                double max = double.MinValue;
                foreach (LineSeries series in plotView.Model.Series.OfType<LineSeries>())
                {
                    if ((axis.IsHorizontal() ? series.XAxisKey : series.YAxisKey) != axis.Key)
                    {
                        continue;
                    }
                    foreach (DataPoint point in series.Points)
                    {
                        double nilai = axis.IsHorizontal() ? point.X : point.Y;
                        if (!double.IsNaN(nilai))
                        {
                            min = Math.Min(min, nilai);
                            max = Math.Max(max, nilai);
                        }
                    }
                }
                if (min <= max)
                {
                    double tepi = max > min ? (max - min) * 0.05 : 0.5;
                    axis.Minimum = min - tepi;
                    axis.Maximum = max + tepi;
                    axis.Reset();
                }
            }
        }

        #endregion view

        #region mouse

        /// <summary>
        /// The left button's tool on both charts: pointer (tracker), pan, zoom (double click
        /// resets), cursor (a vertical line with each run's value under it) or gradient (a dragged
        /// range with each run's slope across it in the legend). The middle button pans, its
        /// double click resets, and the wheel zooms in every mode.
        /// </summary>
        public void ClickSetting(ClickType click)
        {
            foreach (PlotView plot in new[] { plotAfr, plotWaktu })
            {
                BersihkanAlat(plot.Model);
                PlotController kontrol = new PlotController();
                kontrol.UnbindAll();
                switch (click)
                {
                    case ClickType.Point:
                        kontrol.BindMouseDown(OxyMouseButton.Left, PlotCommands.SnapTrack);
                        break;
                    case ClickType.Pan:
                        kontrol.BindMouseDown(OxyMouseButton.Left, PlotCommands.PanAt);
                        break;
                    case ClickType.Zoom:
                        kontrol.BindMouseDown(OxyMouseButton.Left, PlotCommands.ZoomRectangle);
                        kontrol.BindMouseDown(OxyMouseButton.Left, OxyModifierKeys.None, 2, PlotCommands.ResetAt);
                        break;
                    case ClickType.Cursor:
                        kontrol.BindMouseDown(OxyMouseButton.Left, new DelegatePlotCommand<OxyMouseDownEventArgs>(
                            (view, controller, args) => controller.AddMouseManipulator(view, new Geser(view, Kursor), args)));
                        break;
                    case ClickType.Gradient:
                        kontrol.BindMouseDown(OxyMouseButton.Left, new DelegatePlotCommand<OxyMouseDownEventArgs>(
                            (view, controller, args) => controller.AddMouseManipulator(view, new Geser(view, Gradien), args)));
                        break;
                }
                kontrol.BindMouseDown(OxyMouseButton.Middle, PlotCommands.PanAt);
                kontrol.BindMouseDown(OxyMouseButton.Middle, OxyModifierKeys.None, 2, PlotCommands.ResetAt);
                kontrol.BindMouseWheel(PlotCommands.ZoomWheel);
                kontrol.BindMouseWheel(OxyModifierKeys.Control, PlotCommands.ZoomWheelFine);
                plot.Controller = kontrol;
                plot.InvalidatePlot(false);
            }
        }

        private void Kursor(PlotModel model, double x, bool awal)
        {
            LineAnnotation garis = model.Annotations.OfType<LineAnnotation>().FirstOrDefault(anno => anno.Tag as string == "AnnoX");
            if (garis == null)
            {
                garis = new LineAnnotation { Type = LineAnnotationType.Vertical, Color = OxyColors.Black, Tag = "AnnoX" };
                model.Annotations.Add(garis);
            }
            garis.X = x;
            garis.Text = x.ToString("F2", CultureInfo.InvariantCulture);

            HapusTag(model, "AnnoXvalue");
            foreach (LineSeries series in model.Series.OfType<LineSeries>())
            {
                double y = NilaiDi(series, x);
                if (!double.IsNaN(y))
                {
                    model.Annotations.Add(new PointAnnotation
                    {
                        X = x,
                        Y = y,
                        Size = 3,
                        Fill = series.Color,
                        Text = y.ToString("F2", CultureInfo.InvariantCulture),
                        TextColor = series.Color,
                        Tag = "AnnoXvalue"
                    });
                }
            }
        }

        private void Gradien(PlotModel model, double x, bool awal)
        {
            RectangleAnnotation kotak = model.Annotations.OfType<RectangleAnnotation>().FirstOrDefault(anno => anno.Tag as string == "RectangleAnno");
            if (kotak == null)
            {
                kotak = new RectangleAnnotation { Fill = OxyColor.FromAColor(120, OxyColors.SkyBlue), Tag = "RectangleAnno" };
                model.Annotations.Add(kotak);
            }
            if (awal)
            {
                awal_gradien = x;
            }
            double minX = Math.Min(x, awal_gradien);
            double maxX = Math.Max(x, awal_gradien);
            kotak.MinimumX = minX;
            kotak.MaximumX = maxX;
            kotak.Text = model == plotWaktu.Model
                ? "t : " + (maxX - minX).ToString("N1", CultureInfo.InvariantCulture) + " s"
                : "RPM : " + (maxX - minX).ToString("N2", CultureInfo.InvariantCulture);

            foreach (LineSeries series in model.Series.OfType<LineSeries>())
            {
                double gradien = (NilaiDi(series, maxX) - NilaiDi(series, minX)) / (maxX - minX);
                series.Title = series.ToolTip;
                if (!double.IsNaN(gradien) && !double.IsInfinity(gradien))
                {
                    series.Title += " = " + gradien.ToString("F5", CultureInfo.InvariantCulture) + " Av";
                }
            }
        }

        /// <summary>
        /// The series' value at x, interpolated on the first segment that spans x; NaN outside.
        /// </summary>
        private static double NilaiDi(LineSeries series, double x)
        {
            List<DataPoint> titik = series.Points;
            for (int i = 1; i < titik.Count; i++)
            {
                DataPoint a = titik[i - 1];
                DataPoint b = titik[i];
                if (Math.Min(a.X, b.X) <= x && x <= Math.Max(a.X, b.X))
                {
                    return a.X == b.X ? b.Y : a.Y + (x - a.X) * (b.Y - a.Y) / (b.X - a.X);
                }
            }
            return double.NaN;
        }

        private static void BersihkanAlat(PlotModel model)
        {
            HapusTag(model, "AnnoX");
            HapusTag(model, "AnnoXvalue");
            HapusTag(model, "RectangleAnno");
            foreach (LineSeries series in model.Series.OfType<LineSeries>())
            {
                series.Title = series.ToolTip;
            }
        }

        private static void HapusTag(PlotModel model, string tag)
        {
            foreach (Annotation anno in model.Annotations.Where(anno => anno.Tag as string == tag).ToList())
            {
                model.Annotations.Remove(anno);
            }
        }

        /// <summary>
        /// Hands the X value under the mouse to the cursor or gradient tool on the press (awal)
        /// and on every move while the button is held.
        /// </summary>
        private class Geser : MouseManipulator
        {
            private readonly Action<PlotModel, double, bool> aksi;

            public Geser(IPlotView view, Action<PlotModel, double, bool> aksi) : base(view)
            {
                this.aksi = aksi;
            }

            public override void Started(OxyMouseEventArgs e)
            {
                base.Started(e);
                Jalankan(e, true);
            }

            public override void Delta(OxyMouseEventArgs e)
            {
                base.Delta(e);
                Jalankan(e, false);
            }

            private void Jalankan(OxyMouseEventArgs e, bool awal)
            {
                PlotModel model = PlotView.ActualModel;
                if (model == null || model.DefaultXAxis == null)
                {
                    return;
                }
                aksi(model, model.DefaultXAxis.InverseTransform(e.Position.X), awal);
                model.InvalidatePlot(false);
                e.Handled = true;
            }
        }

        #endregion mouse
    }
}
