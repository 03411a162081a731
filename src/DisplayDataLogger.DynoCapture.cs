/*
 * Lets the user mark a stretch of logged samples on the plots, save it as an encrypted capture
 * file and list those files in the VirDyno window. There are two paths. Dragging on the rpm plot
 * runs ModelOnMouseDown, ModelOnMouseMove and ModelOnMouseUp, which move ten range annotations
 * together and hand the span to CaptureIntoFile. In the full-throttle view from tps_filter_Click,
 * a click on _tpsSeries picks one contiguous run for CaptureIntoFileFilter. Both read arr_data as
 * ten strings per sample and name files after OpenedFileName. The window held in virtual_dyno is
 * created once and receives each new file; hiding it runs CleanRangeAnnotation, which detaches the
 * capture handlers and clears virtual_dyno.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using OxyPlot;
using OxyPlot.Annotations;
using OxyPlot.Axes;
using OxyPlot.Series;
using OxyPlot.WindowsForms;

namespace Tortabex
{
    public partial class DisplayDataLogger : Form
    {
        /// <summary>
        /// Full path of the log being viewed. Its folder and extension-less name decide where
        /// capture files are written and which ones are listed.
        /// </summary>
        public string OpenedFileName { get; set; }

        /// <summary>
        /// Sets OpenedFileName. Without a value, GetDirectoryName yields null, so FillListView and
        /// both capture methods find no folder and write or list nothing.
        /// </summary>
        public void NamaFile(string nama)
        {
            OpenedFileName = nama;
        }

        /// <summary>
        /// Creates the VirDyno window on the first click and only shows it on later clicks. The
        /// pink button colour marks it as open, and PutihkanTombolVirDyno puts the colour back.
        /// </summary>
        private void virtual_dyno_Click(object sender, EventArgs e)
        {
            if (virtual_dyno == null)
            {
                virtual_dyno1.BackColor = Color.Pink;
                virtual_dyno = new VirDyno(this);
                virtual_dyno.DgvMapT(dgv_live, dgv_live_bm);
                // Annotation setup and the file list wait for Shown, so they run once the window
                // is displayed; by then virtual_dyno is assigned, which FillListView relies on.
                virtual_dyno.Shown += (o, eventArgs) =>
                {
                    CaptureAnnoInit();
                    FillListView();
                };
                // When the window raises HideEvent, the capture annotations are torn down and
                // virtual_dyno becomes null, so the next click takes the creation branch again.
                virtual_dyno.HideEvent += CleanRangeAnnotation;
                virtual_dyno.Show();
            }
            else
                virtual_dyno.Show();
        }

        /// <summary>
        /// Restores the VirDyno button colour. The handle check skips the change when the form has
        /// no window handle, such as before it is shown or after its handle is destroyed.
        /// </summary>
        public void PutihkanTombolVirDyno()
        {
            if (IsHandleCreated)
            {
                virtual_dyno1.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// Undoes the capture setup after the VirDyno window hides. It zeroes the bounds and
        /// removes each of the ten annotations from its plot. It detaches the rpm plot's mouse
        /// handlers and the _tpsSeries click handler, so drags and clicks no longer capture, then
        /// redraws each plot without refreshing its data.
        /// </summary>
        void CleanRangeAnnotation()
        {
            AnnotationInit();
            _rangeAnnotationRpm.MinimumX = 0;
            _rangeAnnotationTps.MinimumX = 0;
            _rangeAnnotationAfr.MinimumX = 0;
            _rangeAnnotationMap.MinimumX = 0;
            _rangeAnnotationBat.MinimumX = 0;
            _rangeAnnotationEot.MinimumX = 0;
            _rangeAnnotationFuel.MinimumX = 0;
            _rangeAnnotationBM.MinimumX = 0;
            _rangeAnnotationIG.MinimumX = 0;
            _rangeAnnotationIT.MinimumX = 0;
            _rangeAnnotationRpm.MaximumX = 0;
            _rangeAnnotationTps.MaximumX = 0;
            _rangeAnnotationAfr.MaximumX = 0;
            _rangeAnnotationMap.MaximumX = 0;
            _rangeAnnotationBat.MaximumX = 0;
            _rangeAnnotationEot.MaximumX = 0;
            _rangeAnnotationFuel.MaximumX = 0;
            _rangeAnnotationBM.MaximumX = 0;
            _rangeAnnotationIG.MaximumX = 0;
            _rangeAnnotationIT.MaximumX = 0;
            _rangeAnnotationRpm.Text = "";
            _rpmPlot.Model.Annotations.Remove(_rangeAnnotationRpm);
            _tpsPlot.Model.Annotations.Remove(_rangeAnnotationTps);
            _afrPlot.Model.Annotations.Remove(_rangeAnnotationAfr);
            _mapPlot.Model.Annotations.Remove(_rangeAnnotationMap);
            _batPlot.Model.Annotations.Remove(_rangeAnnotationBat);
            _eotPlot.Model.Annotations.Remove(_rangeAnnotationEot);
            _fuelPlot.Model.Annotations.Remove(_rangeAnnotationFuel);
            _bmPlot.Model.Annotations.Remove(_rangeAnnotationBM);
            _igPlot.Model.Annotations.Remove(_rangeAnnotationIG);
            _itPlot.Model.Annotations.Remove(_rangeAnnotationIT);

            _rpmPlot.Model.MouseDown -= ModelOnMouseDown;
            _rpmPlot.Model.MouseMove -= ModelOnMouseMove;
            _rpmPlot.Model.MouseUp -= ModelOnMouseUp;
            _tpsSeries.MouseDown -= _tpsSeries_MouseDown;
            _afrPlot.Model.InvalidatePlot(false);
            _tpsPlot.Model.InvalidatePlot(false);
            _eotPlot.Model.InvalidatePlot(false);
            _rpmPlot.Model.InvalidatePlot(false);
            _batPlot.Model.InvalidatePlot(false);
            _mapPlot.Model.InvalidatePlot(false);
            _fuelPlot.Model.InvalidatePlot(false);
            _bmPlot.Model.InvalidatePlot(false);
            _igPlot.Model.InvalidatePlot(false);
            _itPlot.Model.InvalidatePlot(false);

            // Clearing the reference makes virtual_dyno_Click build a new window next time, and
            // lets the capture methods' null check skip adding files to a hidden one.
            virtual_dyno = null;
        }

        /// <summary>
        /// Lists the capture files that belong to the opened log. For example, with OpenedFileName
        /// logs\run1.txt it scans logs for *.cap and adds each name starting with run1, such as
        /// run1_Capture000.cap, which is the pattern the capture methods write.
        /// </summary>
        void FillListView()
        {
            string folderPath = Path.GetDirectoryName(OpenedFileName);
            string log_cap = Path.GetFileNameWithoutExtension(OpenedFileName);
            // GetDirectoryName gives null for a null path or a root path, and then nothing is
            // listed.
            if (folderPath != null)
            {
                virtual_dyno.StoreFileName(log_cap);
                DirectoryInfo dir = new DirectoryInfo(folderPath);
                FileInfo[] Files = dir.GetFiles("*.cap");
                foreach (FileInfo file in Files)
                {
                    if (log_cap != null && file.Name.StartsWith(log_cap) && file.Directory != null)
                    {
                        virtual_dyno.AddFile(file.FullName);
                    }
                }
            }
        }

        /// <summary>
        /// Saves the span selected by dragging. The annotation's X bounds are cast to int and used
        /// as sample indices, so a drag from 12.7 to 40.2 covers samples 12 through 40 inclusive.
        /// The save goes ahead only when every sample in the span has raw value 20 at offset 0,
        /// which tps_filter_Click turns into 100; otherwise the user is told the throttle must be
        /// full.
        /// </summary>
        void CaptureIntoFile()
        {
            // Any exception from parsing, an index outside arr_data or file writing is caught and
            // dropped, so a failed capture shows no message.
            try
            {
                if (_rangeAnnotationRpm != null)
                {
                    int max = (int)_rangeAnnotationRpm.MaximumX;
                    int min = (int)_rangeAnnotationRpm.MinimumX;
                    bool pilih_full_gas = true;
                    for (int i = min; i <= max; i++)
                    {
                        // arr_data holds ten strings per sample, so sample i starts at i * 10;
                        // offset 0 is the raw throttle value.
                        int val1 = Convert.ToInt32(arr_data[i * 10]);
                        if (val1 != 20)
                        {
                            pilih_full_gas = false;
                            break;
                        }
                    }

                    if (pilih_full_gas)
                    {
                        string folderPath = Path.GetDirectoryName(OpenedFileName);
                        string log_cap = Path.GetFileNameWithoutExtension(OpenedFileName);

                        if (folderPath != null)
                        {
                            virtual_dyno.StoreFileName(log_cap);
                            int number = 0;
                            // Picks the first unused three-digit suffix. If run1_Capture000.cap
                            // and run1_Capture001.cap exist, the new file is run1_Capture002.cap.
                            while (File.Exists(Path.Combine(folderPath, log_cap + "_Capture" + number.ToString("D3") + ".cap")))
                            {
                                number++;
                            }
                            string path = Path.Combine(folderPath, log_cap + "_Capture" + number.ToString("D3") + ".cap");
                            string txt = "";
                            for (int i = min; i <= max; i++)
                            {
                                // The raw value at offset 1 maps to raw * 250 + 1000 rpm and is
                                // written in thousands, so raw 33 gives 9250 rpm, stored as 9,25.
                                // Each line holds that value, a semicolon and the offset 2 value,
                                // with dots in both turned into commas.
                                double rpm = (Convert.ToDouble(arr_data[i * 10 + 1]) * 250 + 1000) / 1000;
                                txt = txt + rpm.ToString().Replace(".", ",") + ";" + arr_data[i * 10 + 2].Replace(".", ",") + "\r\n";
                            }
                            // The whole text goes through EncryptText and is written as one Base64
                            // string, so the file reads as text only after decryption with the
                            // same password.
                            using (TextWriter tw = new StreamWriter(path))
                            {
                                string text = EncryptText(txt, "CAPTURE_PASSWORD_PLACEHOLDER");

                                tw.Write(text);
                                tw.Close();
                            }

                            // The new file joins the open VirDyno list, and when that window has a
                            // handle it is shown and brought to the front.
                            if (virtual_dyno != null)
                            {
                                virtual_dyno.AddFile(path);
                                if (virtual_dyno.IsHandleCreated)
                                {
                                    virtual_dyno.BukaDariLogger();
                                    virtual_dyno.Show();
                                    virtual_dyno.BringToFront();
                                    virtual_dyno.Focus();
                                }

                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("TPS value must 100%");
                    }
                }
            }
            catch (Exception)
            {
                // ignored
            }
        }

        /// <summary>
        /// Turns text into Base64 ciphertext. The UTF-8 bytes are encrypted by AES_Encrypt using
        /// the SHA-256 hash of the password's UTF-8 bytes, a 32-byte value that AES_Encrypt then
        /// stretches into a key and an IV.
        /// </summary>
        public string EncryptText(string input, string password)
        {
            var bytes = Encoding.UTF8.GetBytes(input);
            var passwordBytes = Encoding.UTF8.GetBytes(password);
            passwordBytes = SHA256.Create().ComputeHash(passwordBytes);

            var bytesEncrypted = AES_Encrypt(bytes, passwordBytes);

            var result = Convert.ToBase64String(bytesEncrypted);
            return result;
        }
        /// <summary>
        /// Encrypts with AES-256 in CBC mode. Key and IV both come from one Rfc2898DeriveBytes
        /// stream over passwordBytes, with a fixed salt and 1000 iterations: the first 32 bytes
        /// become the key and the next 16 the IV. Nothing varies per call, so the same input and
        /// password always give the same output, and a reader must repeat these steps in this order
        /// to decrypt.
        /// </summary>
        public byte[] AES_Encrypt(byte[] bytesToBeEncrypted, byte[] passwordBytes)
        {
            byte[] encryptedBytes = null;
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
                    // Closing the CryptoStream writes the final padded block and also closes ms.
                    // MemoryStream.ToArray still works after the close, so the complete ciphertext
                    // is read afterwards.
                    using (var cs = new CryptoStream(ms, AES.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(bytesToBeEncrypted, 0, bytesToBeEncrypted.Length);
                        cs.Close();
                    }
                    encryptedBytes = ms.ToArray();
                }
            }

            return encryptedBytes;
        }

        /// <summary>
        /// Extension-less name of the opened log, the prefix that capture file names start with.
        /// </summary>
        public string file_name()
        {
            return Path.GetFileNameWithoutExtension(OpenedFileName);
        }

        /// <summary>
        /// Ends a drag; resetting _startx stops ModelOnMouseMove from resizing the range. capture
        /// is set only once the mouse has moved with the button down, so a click without a drag
        /// asks nothing. After a drag, the user is asked whether to save the range through
        /// CaptureIntoFile.
        /// </summary>
        private void ModelOnMouseUp(object sender1, OxyMouseEventArgs oxyMouseEventArgs)
        {
            _startx = double.NaN;
            if (capture)
            {
                capture = false;
                DialogResult dlgResult = MessageBox.Show(res_man.GetString("vir_dyno_tanya", cul), "Data Logger"
                    , MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dlgResult == DialogResult.Yes)
                {
                    CaptureIntoFile();
                }
            }
        }

        /// <summary>
        /// Runs only between a left press and its release, while _startx holds the press position.
        /// The pointer's screen X becomes a data X on the rpm plot's default axis. The two ends are
        /// ordered so that dragging leftward still gives start below end, and all ten annotations
        /// get the same bounds, so the selection shows on every plot.
        /// </summary>
        private void ModelOnMouseMove(object sender1, OxyMouseEventArgs e)
        {
            if (!double.IsNaN(_startx))
            {
                if (_rangeAnnotationRpm != null)
                {
                    double hasil_konversi = _rpmPlot.ActualModel.DefaultXAxis.InverseTransform(e.Position.X);
                    double start = Math.Min(hasil_konversi, _startx);
                    double end = Math.Max(hasil_konversi, _startx);
                    _rangeAnnotationRpm.MinimumX = start;
                    _rangeAnnotationTps.MinimumX = start;
                    _rangeAnnotationAfr.MinimumX = start;
                    _rangeAnnotationMap.MinimumX = start;
                    _rangeAnnotationBat.MinimumX = start;
                    _rangeAnnotationEot.MinimumX = start;
                    _rangeAnnotationFuel.MinimumX = start;
                    _rangeAnnotationBM.MinimumX = start;
                    _rangeAnnotationIG.MinimumX = start;
                    _rangeAnnotationIT.MinimumX = start;

                    _rangeAnnotationRpm.MaximumX = end;
                    _rangeAnnotationTps.MaximumX = end;
                    _rangeAnnotationAfr.MaximumX = end;
                    _rangeAnnotationMap.MaximumX = end;
                    _rangeAnnotationBat.MaximumX = end;
                    _rangeAnnotationEot.MaximumX = end;
                    _rangeAnnotationFuel.MaximumX = end;
                    _rangeAnnotationBM.MaximumX = end;
                    _rangeAnnotationIG.MaximumX = end;
                    _rangeAnnotationIT.MaximumX = end;
                    // Records that a drag happened, so ModelOnMouseUp offers to save it.
                    capture = true;
                }
                _rpmPlot.Model.InvalidatePlot(false);
                _tpsPlot.Model.InvalidatePlot(false);
                _afrPlot.Model.InvalidatePlot(false);
                _mapPlot.Model.InvalidatePlot(false);
                _batPlot.Model.InvalidatePlot(false);
                _eotPlot.Model.InvalidatePlot(false);
                _fuelPlot.Model.InvalidatePlot(false);
                _bmPlot.Model.InvalidatePlot(false);
                _igPlot.Model.InvalidatePlot(false);
                _itPlot.Model.InvalidatePlot(false);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Starts a drag on a left press. It records the press position in data units as _startx
        /// and collapses every annotation to that single X, which clears any earlier selection.
        /// Other buttons are left unhandled.
        /// </summary>
        private void ModelOnMouseDown(object sender1, OxyMouseDownEventArgs e)
        {
            if (e.ChangedButton == OxyMouseButton.Left) //Does left button click
            {
                if (_rangeAnnotationRpm != null)
                {
                    _startx = _rpmPlot.ActualModel.DefaultXAxis.InverseTransform(e.Position.X);
                    _rangeAnnotationRpm.MinimumX = _startx;
                    _rangeAnnotationTps.MinimumX = _startx;
                    _rangeAnnotationAfr.MinimumX = _startx;
                    _rangeAnnotationMap.MinimumX = _startx;
                    _rangeAnnotationBat.MinimumX = _startx;
                    _rangeAnnotationEot.MinimumX = _startx;
                    _rangeAnnotationFuel.MinimumX = _startx;
                    _rangeAnnotationBM.MinimumX = _startx;
                    _rangeAnnotationIG.MinimumX = _startx;
                    _rangeAnnotationIT.MinimumX = _startx;

                    _rangeAnnotationRpm.MaximumX = _startx;
                    _rangeAnnotationTps.MaximumX = _startx;
                    _rangeAnnotationAfr.MaximumX = _startx;
                    _rangeAnnotationMap.MaximumX = _startx;
                    _rangeAnnotationBat.MaximumX = _startx;
                    _rangeAnnotationEot.MaximumX = _startx;
                    _rangeAnnotationFuel.MaximumX = _startx;
                    _rangeAnnotationBM.MaximumX = _startx;
                    _rangeAnnotationIG.MaximumX = _startx;
                    _rangeAnnotationIT.MaximumX = _startx;
                }
                _rpmPlot.Model.InvalidatePlot(false); //For refreshing
                _tpsPlot.Model.InvalidatePlot(false);
                _afrPlot.Model.InvalidatePlot(false);
                _mapPlot.Model.InvalidatePlot(false);
                _batPlot.Model.InvalidatePlot(false);
                _eotPlot.Model.InvalidatePlot(false);
                _fuelPlot.Model.InvalidatePlot(false);
                _bmPlot.Model.InvalidatePlot(false);
                _igPlot.Model.InvalidatePlot(false);
                _itPlot.Model.InvalidatePlot(false);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Toggles a full-throttle view, using the button colour as its state. Turning it on stops
        /// timer1 and detaches the slider handler, so resetting geser does not redraw. It then
        /// rebuilds all ten series from every sample: samples whose raw throttle value is 20 are
        /// plotted, and all others become NaN points, which are not drawn and leave gaps that
        /// _tpsSeries_MouseDown uses to find a run.
        /// </summary>
        private void tps_filter_Click(object sender, EventArgs e)
        {
            int debug1 = 0; //Min
            int debug2 = 16000; //Max
            if (tps_filter.BackColor == SystemColors.Control)
            {
                tps_filter.BackColor = Color.Pink;
                if (_tpsPlot.Model.DefaultYAxis != null)
                {
                    if (timer1.Enabled)
                    {
                        timer1.Stop();
                    }

                    geser.ValueChanged -= geser_ValueChanged;
                    geser.Value = 0;
                    hitung_jum_div(100);
                    _tpsSeries.Points.Clear();
                    _rpmSeries.Points.Clear();
                    _fuelSeries.Points.Clear();
                    _bmSeries.Points.Clear();
                    _igSeries.Points.Clear();
                    _itSeries.Points.Clear();
                    _batSeries.Points.Clear();
                    _afrSeries.Points.Clear();
                    _eotSeries.Points.Clear();
                    _mapSeries.Points.Clear();

                    // Starts inverted so the first full-throttle sample sets the bounds. Each
                    // bound keeps a 1000 rpm margin and is clamped to 0..17000. For example, a
                    // first sample of 9000 rpm sets max_rpm to 10000 and min_rpm to 8000.
                    min_rpm = 16000;
                    max_rpm = 0;

                    int i_tps = 0;
                    // Walks geser.Maximum * 10 samples, each taking ten strings of arr_data; the X
                    // of every point is its sample index, which the capture methods later use to
                    // index arr_data.
                    for (int i = 0; i < geser.Maximum * 10; i++)
                    {
                        int ang_tps = Convert.ToInt32(arr_data[i * 10]);
                        if (ang_tps == 20)
                        {
                            // Inside this branch ang_tps is 20, so the chain below ends with
                            // angka_tps at 100.
                            angka_tps = 0;
                            if (ang_tps == 0)
                            {
                                angka_tps = 0;
                            }
                            else if (ang_tps == 1)
                            {
                                angka_tps = 2;
                            }
                            else if (ang_tps == 20)
                            {
                                angka_tps = 100;
                            }
                            else if (ang_tps > 1 && ang_tps < 20)
                            {
                                angka_tps = (ang_tps * 5) - 5;
                            }
                            // Offsets 2, 3, 4, 5, 7 and 9 parse with the invariant culture, so a
                            // dot is their decimal separator; offsets 1, 6 and 8 parse with the
                            // current culture. The rpm value is raw * 250 + 1000, so raw 32 gives
                            // 9000.
                            double map_tmp = Convert.ToDouble(arr_data[i * 10 + 5], System.Globalization.CultureInfo.InvariantCulture);
                            angka_rpm = ((Convert.ToDouble(arr_data[i * 10 + 1]) * 250) + 1000);
                            angka_f = Convert.ToDouble(arr_data[i * 10 + 6]);
                            angka_bm = Convert.ToDouble(arr_data[i * 10 + 7], System.Globalization.CultureInfo.InvariantCulture);
                            angka_ig = Convert.ToDouble(arr_data[i * 10 + 9], System.Globalization.CultureInfo.InvariantCulture);
                            angka_it = Convert.ToDouble(arr_data[i * 10 + 8]);
                            angka_Bat = Convert.ToDouble(arr_data[i * 10 + 4], System.Globalization.CultureInfo.InvariantCulture);
                            angka_Afr = Convert.ToDouble(arr_data[i * 10 + 2], System.Globalization.CultureInfo.InvariantCulture);
                            angka_eot = Convert.ToDouble(arr_data[i * 10 + 3], System.Globalization.CultureInfo.InvariantCulture);
                            // The offset 5 value is scaled by 5/1023, passed through mapping_map
                            // and rounded to a whole number.
                            angka_map = Math.Round(mapping_map(map_tmp * 5 / 1023), 0);
                            if (angka_rpm > max_rpm - 1000)
                            {
                                max_rpm = (int)angka_rpm + 1000;
                                if (max_rpm > 17000)
                                {
                                    max_rpm = 17000;
                                }
                            }
                            if (angka_rpm < min_rpm + 1000)
                            {
                                min_rpm = (int)angka_rpm - 1000;
                                if (min_rpm < 0)
                                {
                                    min_rpm = 0;
                                }
                            }
                        }
                        else
                        {
                            // Every series gets a NaN point here, so all ten series keep the same
                            // X indices and have their gaps in the same places.
                            angka_tps = double.NaN;
                            angka_rpm = double.NaN;
                            angka_f = double.NaN;
                            angka_bm = double.NaN;
                            angka_ig = double.NaN;
                            angka_it = double.NaN;
                            angka_Bat = double.NaN;
                            angka_Afr = double.NaN;
                            angka_eot = double.NaN;
                            angka_map = double.NaN;
                        }
                        list_tps_filter.Add(new DataPoint(i_tps, angka_tps));
                        list_rpm_filter.Add(new DataPoint(i_tps, angka_rpm));
                        list_f_filter.Add(new DataPoint(i_tps, angka_f));
                        list_bm_filter.Add(new DataPoint(i_tps, angka_bm));
                        list_ig_filter.Add(new DataPoint(i_tps, angka_ig));
                        list_it_filter.Add(new DataPoint(i_tps, angka_it));
                        list_bat_filter.Add(new DataPoint(i_tps, angka_Bat));
                        list_afr_filter.Add(new DataPoint(i_tps, angka_Afr));
                        list_eot_filter.Add(new DataPoint(i_tps, angka_eot));
                        list_map_filter.Add(new DataPoint(i_tps, angka_map));
                        i_tps++;
                    }

                    // Take(i_tps) passes each series the first i_tps points of its list, the count
                    // this pass produced.
                    var X_tps = list_tps_filter.Take(i_tps);
                    var X_rpm = list_rpm_filter.Take(i_tps);
                    var X_f = list_f_filter.Take(i_tps);
                    var X_bm = list_bm_filter.Take(i_tps);
                    var X_ig = list_ig_filter.Take(i_tps);
                    var X_it = list_it_filter.Take(i_tps);
                    var X_eot = list_eot_filter.Take(i_tps);
                    var X_bat = list_bat_filter.Take(i_tps);
                    var X_afr = list_afr_filter.Take(i_tps);
                    var X_map = list_map_filter.Take(i_tps);

                    _tpsSeries.Points.AddRange(X_tps);
                    _rpmSeries.Points.AddRange(X_rpm);
                    _fuelSeries.Points.AddRange(X_f);
                    _bmSeries.Points.AddRange(X_bm);
                    _igSeries.Points.AddRange(X_ig);
                    _itSeries.Points.AddRange(X_it);
                    _afrSeries.Points.AddRange(X_afr);
                    _eotSeries.Points.AddRange(X_eot);
                    _batSeries.Points.AddRange(X_bat);
                    _mapSeries.Points.AddRange(X_map);
                    // Axis zoom only takes effect while IsZoomEnabled is true, so it is switched
                    // on for these calls and off again, which keeps the user from zooming these
                    // axes. The throttle axis shows 0 to 110 and the rpm axis shows the bounds
                    // found above.
                    _tpsAxisY.IsZoomEnabled = _rpmAxisY.IsZoomEnabled = true;
                    debug1 = (int)_rpmAxisY.ActualMinimum;
                    debug2 = (int)_rpmAxisY.ActualMaximum;
                    _tpsAxisY.Zoom(0, 110);
                    _rpmAxisY.Zoom(min_rpm, max_rpm);
                    _tpsAxisY.IsZoomEnabled = _rpmAxisY.IsZoomEnabled = false;
                    _tpsPlot.InvalidatePlot(false);
                    _rpmPlot.InvalidatePlot(false);
                    _fuelPlot.InvalidatePlot(false);
                    _bmPlot.InvalidatePlot(false);
                    _igPlot.InvalidatePlot(false);
                    _itPlot.InvalidatePlot(false);
                    _mapPlot.InvalidatePlot(false);
                    _afrPlot.InvalidatePlot(false);
                    _batPlot.InvalidatePlot(false);
                    _eotPlot.InvalidatePlot(false);
                }
            }
            else if (tps_filter.BackColor == Color.Pink)
            {
                // Turning the view off clears the series. In this branch debug1 and debug2 still
                // hold 0 and 16000, so the rpm axis is zoomed to that span.
                tps_filter.BackColor = SystemColors.Control;

                _tpsSeries.Points.Clear();
                _rpmSeries.Points.Clear();
                _fuelSeries.Points.Clear();
                _bmSeries.Points.Clear();
                _igSeries.Points.Clear();
                _itSeries.Points.Clear();
                _batSeries.Points.Clear();
                _afrSeries.Points.Clear();
                _eotSeries.Points.Clear();
                _mapSeries.Points.Clear();
                _rpmAxisY.IsZoomEnabled = true;
                _rpmAxisY.Zoom(debug1, debug2);
                _rpmAxisY.IsZoomEnabled = false;
                // The handler is attached before Value is set, so setting geser to its maximum
                // raises ValueChanged and runs geser_ValueChanged whenever the value differs from
                // the current one.
                geser.ValueChanged += geser_ValueChanged;
                geser.Value = geser.Maximum;
                _tpsPlot.InvalidatePlot(false);
                _rpmPlot.InvalidatePlot(false);
                _fuelPlot.InvalidatePlot(false);
                _bmPlot.InvalidatePlot(false);
                _igPlot.InvalidatePlot(false);
                _itPlot.InvalidatePlot(false);
                _mapPlot.InvalidatePlot(false);
                _afrPlot.InvalidatePlot(false);
                _batPlot.InvalidatePlot(false);
                _eotPlot.InvalidatePlot(false);
            }

        }

        /// <summary>
        /// In the full-throttle view, a left click on _tpsSeries offers to save the run of plotted
        /// points around the click. Outside that view, or for other buttons, nothing happens.
        /// </summary>
        private void _tpsSeries_MouseDown(object sender, OxyMouseDownEventArgs e)
        {
            if (e.ChangedButton != OxyMouseButton.Left)
            {

            }
            else
            {
                if (tps_filter.BackColor == Color.Pink)
                {
                    // e.HitTestResult.Index is fractional between points; the click uses the
                    // rounded point, however far it is from it.
                    int jum_min = (int)Math.Round(e.HitTestResult.Index);

                    // Walks left and right from the clicked point while Y is not NaN, so minn and
                    // maxx end on the first and last point of the run. With points 5 to 9 plotted
                    // and a click on 7, minn is 5 and maxx is 9. If the clicked point is itself
                    // NaN, both loops stop at once and the defaults 0 and 1 remain.
                    int minn = 0, maxx = 1;
                    int step = jum_min;
                    while (step >= 0 && !((DataPoint)_tpsSeries.Points[step]).Y.ToString().Equals("NaN"))
                    {
                        minn = step;
                        step--;
                    }
                    step = jum_min;
                    while (step < _tpsSeries.Points.Count && !(_tpsSeries.Points[step].Y.ToString().Equals("NaN")))
                    {
                        maxx = step;
                        step++;
                    }

                    DialogResult dlgResult = MessageBox.Show(res_man.GetString("vir_dyno_tanya", cul), "Data Logger", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dlgResult != DialogResult.Yes) return;
                    CaptureIntoFileFilter(minn, maxx);
                }

            }

        }

        /// <summary>
        /// Saves samples min through max inclusive, as indices into arr_data. It skips
        /// CaptureIntoFile's throttle check, since a run from _tpsSeries_MouseDown holds only
        /// full-throttle samples. File naming, line format and encryption match CaptureIntoFile;
        /// the VirDyno list gets the file if that window exists, and a message confirms the save.
        /// </summary>
        void CaptureIntoFileFilter(int min, int max)
        {
            // Any exception is caught and dropped, so a failed save shows neither an error nor the
            // confirmation.
            try
            {


                string folderPath = Path.GetDirectoryName(OpenedFileName);
                string log_cap = Path.GetFileNameWithoutExtension(OpenedFileName);

                if (folderPath != null)
                {
                    int number = 0;
                    while (File.Exists(Path.Combine(folderPath, log_cap + "_Capture" + number.ToString("D3") + ".cap")))
                    {
                        number++;
                    }
                    string path = Path.Combine(folderPath, log_cap + "_Capture" + number.ToString("D3") + ".cap");
                    string txt = "";
                    for (int i = min; i <= max; i++)
                    {
                        double rpm = (Convert.ToDouble(arr_data[i * 10 + 1]) * 250 + 1000) / 1000;
                        txt = txt + rpm.ToString().Replace(".", ",") + ";" + arr_data[i * 10 + 2].Replace(".", ",") + "\r\n";
                    }
                    using (TextWriter tw = new StreamWriter(path))
                    {
                        string text = EncryptText(txt, "CAPTURE_PASSWORD_PLACEHOLDER");

                        tw.Write(text);
                        tw.Close();
                    }

                    if (virtual_dyno != null)
                    {
                        virtual_dyno.AddFile(path);
                    }
                    MessageBox.Show("Captured");
                }
            }
            catch (Exception)
            {

            }
        }
    }
}
