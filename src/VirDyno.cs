/*
 * A dyno window that the data logger form owns. It lists capture files in a tree, plots them
 * through a custom chart limited to an RPM window, and edits one-row fuel and base-map grids
 * copied from the logger's full maps. The constructor sets up the keyboard shortcuts, a context
 * menu for the live fuel grid, a background worker for set and add edits, and a close handler that
 * hides the window instead of disposing it. AddFile keeps the tree ordered by file write time, so
 * BukaDariLogger can treat the last node as the newest capture. Context-menu edits rewrite cells
 * as invariant-culture strings and colour them orange.
 */
using System;
using System.Globalization;
using System.Resources;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms.DataVisualization.Charting;
using OxyPlot;
using OxyPlot.Axes;
using OxyPlot.Annotations;
using OxyPlot.Series;
using OxyPlot.WindowsForms;
using System.Reflection;
using System.Linq;

namespace Tortabex
{
    public partial class VirDyno : Form
    {
        
        /// <summary>
        /// The owning logger form. It supplies the culture through bahasa_vir_dyno, performs
        /// interpolation, and is notified through PutihkanTombolVirDyno when this window hides.
        /// </summary>
        private DisplayDataLogger display_data_logger;
        private VirDynoFilterRpm VirtualDynoFilterRPM;
        private ResourceManager res_man;
        private CultureInfo cul;

        private ContextMenuStrip ctx_menu_strip_fuel;
        private ToolTip tooltip;

        private Label judul_f = new Label();
        private Label judul_bm = new Label();
        private Label nama_chart_f = new Label();
        private Label nama_chart_bm = new Label();
        private Label nilai_tps_f = new Label();
        private Label nilai_tps_bm = new Label();

        private TableLayoutPanel dasarChart = new TableLayoutPanel();
        private DataGridView dgv_live = new DataGridView();
        private DataGridView dgv_live_bm = new DataGridView();
        private DataGridView dgv = new DataGridView();

        private CheckBox CompareFile = new CheckBox();
        private Label namaCompareFile = new Label();
        private Button OpenFile = new Button();
        private TreeView treeView1 = new TreeView();
        private ContextMenuStrip rename_tree_view = new ContextMenuStrip();
        private ToolStripMenuItem renameToolStripMenuItem = new ToolStripMenuItem();
        private CustomChart customChart1;

        private ListView nListView1 = new ListView();
        private System.Windows.Forms.ColumnHeader columnHeader4 = new System.Windows.Forms.ColumnHeader();
        private System.Windows.Forms.ColumnHeader columnHeader5 = new System.Windows.Forms.ColumnHeader();
        private System.Windows.Forms.ColumnHeader columnHeader6 = new System.Windows.Forms.ColumnHeader();

        private ToolStrip ToolStrip = new ToolStrip();
        private ToolStripButton ShowGraphButton = new ToolStripButton();
        private ToolStripButton OneGraph = new ToolStripButton();
        private ToolStripButton TwoGraph = new ToolStripButton();
        private ToolStripSeparator toolStripSeparator6 = new ToolStripSeparator();
        private ToolStripButton MaximizeGraph = new ToolStripButton();
        private ToolStripSeparator toolStripSeparator2 = new ToolStripSeparator();
        private ToolStripButton DeleteGraph = new ToolStripButton();
        private ToolStripSeparator toolStripSeparator4 = new ToolStripSeparator();
        private ToolStripButton PointerGraph = new ToolStripButton();
        private ToolStripButton Pan = new ToolStripButton();
        private ToolStripButton Zoom = new ToolStripButton();
        private ToolStripButton Cursor_Button = new ToolStripButton();
        private ToolStripButton Gradient = new ToolStripButton();
        private ToolStripSeparator toolStripSeparator3 = new ToolStripSeparator();
        private ToolStripButton RescaleGraph = new ToolStripButton();
        private ToolStripSeparator toolStripSeparator5 = new ToolStripSeparator();
        private ToolStripButton SaveMap = new ToolStripButton();
        private ToolStripButton ChartJoin = new ToolStripButton();
        private ToolStripButton RpmFilter = new ToolStripButton();
        private ToolStripLabel Smoothing = new ToolStripLabel();
        private CustomTrackBar trackBar1 = new CustomTrackBar();
        private ToolStripLabel SmoothingValue = new ToolStripLabel();
        private Label LabelAfr = new Label();
        private NumericUpDown NumericAfr = new NumericUpDown();

        public event HideDlgt HideEvent;

        public delegate void HideDlgt();

        /// <summary>
        /// Holds the source tag of the last copy. Paste accepts only "LIVE", so before any copy
        /// (empty string) or after a copy from elsewhere, paste is refused with a message.
        /// </summary>
        private string copypaste = "";
        private bool paste_ganti_warna;
        /// <summary>
        /// Runs background_set_fuel_DoWork with the argument "live-set" or "live-add". Callers
        /// check IsBusy first, because RunWorkerAsync throws InvalidOperationException while a run
        /// is still in progress.
        /// </summary>
        private BackgroundWorker background_copy = new BackgroundWorker();
        private BackgroundWorker backgroundWorker1 = new BackgroundWorker();

        public static bool alertbox;
        private ProgressBox alert;

        private string lastPath = "";
        private SplitContainer splitContainer1 = new SplitContainer();
        private SplitContainer splitContainer2 = new SplitContainer();
        private SplitContainer splitContainer4 = new SplitContainer();
        private TableLayoutPanel dasar = new TableLayoutPanel();
        /// <summary>
        /// These bounds are in plain RPM. Before reaching the chart they are divided by 1000 and
        /// rounded to two decimals to match the "RPM (x1000)" axis, so 16000 becomes 16 and 100
        /// becomes 0.1.
        /// </summary>
        private double MaxFilterRpm = 16000;
        private double MinFilterRpm = 100;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1_fuel2_file;
        private ToolTip tooltip1_fuel2_file = new ToolTip();
        private BindingList<GraphXYData> graphData1_fuel2_file;
        private bool isDraggingPoint1_fuel2_file;
        private bool boleh_geser1_fuel2_file;
        /// <summary>
        /// A value of -1 means no chart point is being dragged.
        /// </summary>
        private int draggedPointIndex1_fuel2_file = -1;
        private int pilih1_fuel2_file;
        private int hitung1_fuel2_file;
        private string[] arr1_fuel2_file = new string[7];
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1_bm1_file;
        private ToolTip tooltip1_bm1_file = new ToolTip();
        private BindingList<GraphXYData> graphData1_bm1_file;
        private bool isDraggingPoint1_bm1_file;
        private bool boleh_geser1_bm1_file;
        private int draggedPointIndex1_bm1_file = -1;
        private int pilih1_bm1_file;
        private int hitung1_bm1_file;
        private string[] arr1_bm1_file = new string[7];
        private List<OxyPlot.DataPoint> list1 = new List<OxyPlot.DataPoint>();
        private List<OxyPlot.DataPoint> list2 = new List<OxyPlot.DataPoint>();

        private string FileAsli = "";

        private readonly PlotView plotView1 = new PlotView { Dock = DockStyle.Fill, Model = new PlotModel(), BackColor = System.Drawing.Color.White };
        /// <summary>
        /// Zoom is off and both MinimumRange and MaximumRange are 10, so the visible span is fixed
        /// at 10 AFR units. The absolute limits 8 to 18 are exactly that wide, so the axis shows 8
        /// to 18.
        /// </summary>
        private readonly LinearAxis AxisY = new LinearAxis
        {
            Title = "AFR",
            Tag = "AFR",
            Position = AxisPosition.Left,
            AbsoluteMinimum = 8,
            MaximumRange = 10,
            AbsoluteMaximum = 18,
            MinimumRange = 10,
            MajorGridlineStyle = LineStyle.Solid,
            MinorGridlineStyle = LineStyle.Solid,
            MajorGridlineColor = OxyColor.FromAColor(40, OxyColors.Black),
            MinorGridlineColor = OxyColor.FromAColor(20, OxyColors.Black),
            TicklineColor = OxyColors.Black,
            IsZoomEnabled = false,
            IsPanEnabled = true,
            MajorStep = 2,
            MinorStep = 2,
            Key = "PrimaryY"
        };

        /// <summary>
        /// Series2 binds to this right-hand axis through its key "SecondaryY". Red marks every
        /// element tied to that second curve.
        /// </summary>
        private readonly LinearAxis AxisYSecondary = new LinearAxis
        {
            Title = "Time(s)",
            TitleColor = OxyColors.Red,
            Position = AxisPosition.Right,
            MajorGridlineStyle = LineStyle.Solid,
            MinorGridlineStyle = LineStyle.Solid,
            MajorGridlineColor = OxyColor.FromAColor(40, OxyColors.Red),
            MinorGridlineColor = OxyColor.FromAColor(20, OxyColors.Red),
            IsZoomEnabled = false,
            IsPanEnabled = true,
            TicklineColor = OxyColors.Red,
            TextColor = OxyColors.Red,
            Key = "SecondaryY",
        };

        /// <summary>
        /// Readings are in thousands of RPM, which is why the filter bounds are divided by 1000
        /// before plotting. Both series bind to this axis through the key "PrimaryX".
        /// </summary>
        private readonly LinearAxis AxisX = new LinearAxis
        {
            Title = "RPM (x1000)",
            Tag = "RPM",
            Position = AxisPosition.Bottom,
            MajorGridlineStyle = LineStyle.Solid,
            MinorGridlineStyle = LineStyle.Solid,
            MajorGridlineColor = OxyColor.FromAColor(40, OxyColors.Black),
            MinorGridlineColor = OxyColor.FromAColor(20, OxyColors.Black),
            IsPanEnabled = true,
            IsAxisVisible = true,
            Key = "PrimaryX"
        };

        private readonly LinearAxis AxisXSecondary = new LinearAxis
        {
            Title = "TIME(s)",
            TitleColor = OxyColors.Red,
            Position = AxisPosition.Top,
            MajorGridlineStyle = LineStyle.Solid,
            MinorGridlineStyle = LineStyle.Solid,
            MajorGridlineColor = OxyColor.FromAColor(40, OxyColors.Red),
            MinorGridlineColor = OxyColor.FromAColor(20, OxyColors.Red),
            AxislineColor = OxyColors.Red,
            IsPanEnabled = true,
            IsAxisVisible = true,
            TicklineColor = OxyColors.Red,
            TextColor = OxyColors.Red,
            Key = "SecondaryX"
        };

        /// <summary>
        /// The first curve, drawn in black against the left AFR axis and the bottom RPM axis.
        /// </summary>
        private readonly LineSeries Series1 = new LineSeries
        {
            Tag = "Series1",
            Color = OxyColors.Black,
            TextColor = OxyColors.Black,
            StrokeThickness = 1,
            YAxisKey = "PrimaryY",
            XAxisKey = "PrimaryX"
        };

        /// <summary>
        /// Shares the RPM X axis with Series1 but uses the red right-hand Y axis, so the two curves
        /// keep separate vertical scales.
        /// </summary>
        private readonly LineSeries Series2 = new LineSeries
        {
            Tag = "Series2",
            Color = OxyColors.Red,
            TextColor = OxyColors.Red,
            StrokeThickness = 1,
            YAxisKey = "SecondaryY",
            XAxisKey = "PrimaryX"
        };

        /// <summary>
        /// _startx starts as NaN. NaN compares unequal to every number, including itself, so any
        /// test for "not set" must use double.IsNaN rather than ==.
        /// </summary>
        private double _pointerXval;
        private double _startx = double.NaN;

        /// <summary>
        /// Both X bounds start at 0, so the rectangle has zero width and nothing shows until its
        /// MinimumX and MaximumX are set.
        /// </summary>
        private readonly OxyPlot.Annotations.RectangleAnnotation _rangeGradienAnnotation = new OxyPlot.Annotations.RectangleAnnotation
        {
            Fill = OxyColor.FromAColor(120, OxyColors.SkyBlue),
            MinimumX = 0,
            MaximumX = 0,
            Tag = "RectangleAnno",
            TextHorizontalAlignment = OxyPlot.HorizontalAlignment.Center,
            Text = ""
        };

        string nama = "";
        string full_nama = "";
        string old_path = "";
        string new_path = "";

        private System.ComponentModel.IContainer components;

        public VirDyno(DisplayDataLogger frm)
        {
            ctx_menu_strip_fuel = new ContextMenuStrip();
            tooltip = new ToolTip();

            display_data_logger = frm;
            
            InitializeComponent();
            
            // KeyPreview makes the form receive key presses before the focused grid or chart, so
            // the Ctrl shortcuts in OnKeyDown work wherever focus is.
            this.KeyPreview = true;
            customChart1 = new CustomChart(this);
            display();

            // Looks up the "Tortabex.Resource.Res" resources in the assembly that contains
            // ecu_data_logger_awal.
            res_man = new ResourceManager("Tortabex.Resource.Res", typeof(ecu_data_logger_awal).Assembly);
            cul = display_data_logger.bahasa_vir_dyno();

            // These texts, padding spaces included, are the exact strings
            // ctx_menu_strip_fuel_ItemClicked compares against. If one is renamed here but not
            // there, that menu item silently does nothing.
            ctx_menu_strip_fuel.Items.Add("Set Value");
            ctx_menu_strip_fuel.Items.Add("Add Value");
            ctx_menu_strip_fuel.Items.Add("Copy           Ctrl + C");
            ctx_menu_strip_fuel.Items.Add("Paste           Ctrl + V");
            ctx_menu_strip_fuel.Items.Add("Select All    Ctrl + A");
            ctx_menu_strip_fuel.Items.Add("Tambah 1   Ctrl + Up");
            ctx_menu_strip_fuel.Items.Add("Kurang 1     Ctrl + Down");
            ctx_menu_strip_fuel.Items.Add("Interpolation");

            ctx_menu_strip_fuel.ItemClicked += new ToolStripItemClickedEventHandler(ctx_menu_strip_fuel_ItemClicked);

            WindowState = FormWindowState.Maximized;

            this.KeyDown += new KeyEventHandler(OnKeyDown);
            // Shown fires once, at the first display. At that point the chart is filled through
            // isi_chart_dari_button(0).
            Shown += new EventHandler(VirDyno_Shown);
            // Each time the window loses focus the process working set is capped (min 150000, max
            // 750000 bytes), which asks Windows to trim memory while the dyno is in the
            // background. Mono refuses to set it (Win32Exception), and then nothing is trimmed.
            Deactivate += new EventHandler((object b, EventArgs c) =>
            {
                Process proc = Process.GetCurrentProcess();
                try
                {
                    proc.MaxWorkingSet = (IntPtr)750000;
                    proc.MinWorkingSet = (IntPtr)150000;
                }
                catch (Win32Exception)
                {
                }
            });

            // Cancelling the close keeps this instance and its tree, grids and chart alive, so the
            // logger can show it again. The handler notifies the logger, raises HideEvent and then
            // hides the window.
            this.Closing += new CancelEventHandler((sender, args) =>
            {
                args.Cancel = true;
                display_data_logger.PutihkanTombolVirDyno();

                // The event field is null when nothing has subscribed, and invoking a null
                // delegate would throw NullReferenceException.
                if (HideEvent != null)
                {
                    HideEvent();
                }

                
                this.Hide();
            });

            // Menu Set Value and Add Value clicks start this worker. Cancellation is allowed, but
            // the worker only stops if the DoWork method checks CancellationPending.
            background_copy.DoWork += new DoWorkEventHandler(background_set_fuel_DoWork);
            background_copy.WorkerSupportsCancellation = true;
        }

        /// <summary>
        /// Opens the newest capture after the logger adds one. The last node is checked and, when
        /// CompareFile is on, the chart shows the comparison file plus only the last capture. With
        /// three nodes, for example, nodes 0 and 1 are unchecked and removed from the chart and
        /// node 2 is added.
        /// </summary>
        public void BukaDariLogger()
        {
            DeleteGraph.PerformClick();
            // Relies on AddFile's ordering, which puts the newest file last. On an empty tree the
            // index -1 throws ArgumentOutOfRangeException.
            treeView1.Nodes[treeView1.Nodes.Count -1].Checked = true;
            if (CompareFile.Checked)
            {
                customChart1.AddData((string)namaCompareFile.Tag, Convert.ToDouble(Math.Round(MinFilterRpm / 1000, 2), System.Globalization.CultureInfo.InvariantCulture), Convert.ToDouble(Math.Round(MaxFilterRpm / 1000, 2), System.Globalization.CultureInfo.InvariantCulture));
                foreach (TreeNode node in treeView1.Nodes)
                {
                    if (treeView1.Nodes.Count - 1 != node.Index)
                    {
                        node.Checked = false;
                        customChart1.RemoveData((string)node.Tag);
                    }
                    else
                    {
                        customChart1.AddData((string)node.Tag, Convert.ToDouble(Math.Round(MinFilterRpm / 1000, 2), System.Globalization.CultureInfo.InvariantCulture), Convert.ToDouble(Math.Round(MaxFilterRpm / 1000, 2), System.Globalization.CultureInfo.InvariantCulture));
                    }
                }
            }
        }

        public void StoreFileName(string data)
        {
            // FileAsli is assigned only here.
            FileAsli = data;
        }

        /// <summary>
        /// One tree node per capture: the text is the file name without ".cap" (the rename code
        /// strips that text plus 4 characters from the tag), the tag the full path. A path already
        /// listed is skipped, and nodes stay in the order the files were written, so the newest
        /// capture is the last node.
        /// </summary>
        public void AddFile(string path)
        {
            foreach (TreeNode node in treeView1.Nodes)
            {
                // Duplicates are found by exact string equality on the tag, so the same file given
                // with different letter case or separators is added a second time.
                if ((string)node.Tag == path)
                {
                    return;
                }
            }

            TreeNode baru = new TreeNode(System.IO.Path.GetFileNameWithoutExtension(path));
            baru.Tag = path;
            // Walks back from the end while the previous node's file is newer, then inserts.
            // Example: nodes written at 10:00, 10:05 and 10:10 and a new file from 10:03 move
            // posisi from 3 to 2 to 1, so the new node lands at index 1. The comparison is strict,
            // so a file with an equal time goes after the existing ones.
            DateTime waktu = System.IO.File.GetLastWriteTime(path);
            int posisi = treeView1.Nodes.Count;
            while (posisi > 0 && System.IO.File.GetLastWriteTime((string)treeView1.Nodes[posisi - 1].Tag) > waktu)
            {
                posisi--;
            }
            treeView1.Nodes.Insert(posisi, baru);
        }

        /// <summary>
        /// A capture is full throttle only, so the dyno edits row 20 (100 %) of the viewer's
        /// 21 x 61 fuel and base-map grids in its own one-row grids; GetFuelDataDyno hands the fuel
        /// row back.
        /// </summary>
        public void DgvMapT(DataGridView fuel, DataGridView bm)
        {
            // The loop stops at the narrower of the dyno grid and the fuel grid, leaving any extra
            // dyno columns unchanged. Only fuel's width is checked, so bm needs at least as many
            // columns, and both source grids need at least 21 rows.
            for (int i = 0; i < dgv_live.ColumnCount && i < fuel.ColumnCount; i++)
            {
                dgv_live.Rows[0].Cells[i].Value = fuel.Rows[20].Cells[i].Value;
                dgv_live_bm.Rows[0].Cells[i].Value = bm.Rows[20].Cells[i].Value;
            }
        }

        private void VirDyno_Shown(object sender, EventArgs e)
        {
            isi_chart_dari_button(0);
        }

        /// <summary>
        /// Ctrl+F, Delete, 1, 2, Z, P, R, T, G and S each move focus to the tool strip and click
        /// the matching button. Ctrl+0, Help and Q fall into an empty case. e.Handled is never set,
        /// so the focused control still receives every key as well.
        /// </summary>
        private void OnKeyDown(Object o, KeyEventArgs e)
        {
            if (e.Control)
            { 
                switch (e.KeyCode)
                {
                    case Keys.F:
                        ToolStrip.Focus();
                        MaximizeGraph.PerformClick();

                        break;
                    case Keys.Delete:
                        ToolStrip.Focus();
                        DeleteGraph.PerformClick();

                        break;
                    case Keys.D1:
                        ToolStrip.Focus();
                        OneGraph.PerformClick();

                        break;
                    case Keys.D2:
                        ToolStrip.Focus();
                        TwoGraph.PerformClick();

                        break;
                    case Keys.Z:
                        ToolStrip.Focus();
                        Zoom.PerformClick();

                        break;
                    case Keys.P:
                        ToolStrip.Focus();
                        Pan.PerformClick();

                        break;
                    case Keys.R:
                        ToolStrip.Focus();
                        RescaleGraph.PerformClick();

                        break;
                    case Keys.T:
                        ToolStrip.Focus();
                        Cursor_Button.PerformClick();

                        break;
                    case Keys.G:
                        ToolStrip.Focus();
                        Gradient.PerformClick();

                        break;
                    case Keys.S:
                        ToolStrip.Focus();
                        SaveMap.PerformClick();

                        break;
                    case Keys.D0:
                    case Keys.Help:
                    case Keys.Q:
                        break;
                }
            }
        }

        private void ctx_menu_strip_fuel_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Items are told apart by their text. Set Value and Add Value only start the worker
            // when it is idle; otherwise the click is ignored.
            if (e.ClickedItem.ToString().Equals("Set Value"))
            {
                
                if ((!this.background_copy.IsBusy) && (this.dgv_live.SelectedCells.Count != -1))
                {
                    this.background_copy.RunWorkerAsync("live-set");
                }
            }
            else if (e.ClickedItem.ToString().Equals("Add Value"))
            {
                
                if ((!this.background_copy.IsBusy) && (this.dgv_live.SelectedCells.Count != -1))
                {
                    this.background_copy.RunWorkerAsync("live-add");
                }
            }
            else if (e.ClickedItem.ToString().Equals("Copy           Ctrl + C"))
            {
                // Remembers that the copy came from the live grid, which is what Paste checks, and
                // sets paste_ganti_warna.
                this.CopyToClipboard(this.dgv_live);

                this.copypaste = "LIVE";
                this.paste_ganti_warna = true;
            }
            else if (e.ClickedItem.ToString().Equals("Paste           Ctrl + V"))
            {
                // Any exception thrown while pasting is swallowed, so nothing is reported to the
                // user.
                try
                {
                    if (this.copypaste != null)
                    {
                        
                        if (this.copypaste.Equals("LIVE"))
                        {
                            this.PasteClipboardValue(this.dgv_live);
                        }
                        else
                        {
                            MessageBox.Show("Cannot Paste Value from different MAP", "Paste", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            else if (e.ClickedItem.ToString().Equals("Select All    Ctrl + A"))
            {
                //set id yg tdk ada selectionya tdk visible dulu biar bisa select all
                dgv_live.Columns[0].Visible = false;
                dgv_live.SelectAll();
                dgv_live.Columns[0].Visible = true;
            }
            else if (e.ClickedItem.ToString().Equals("Tambah 1   Ctrl + Up"))
            {
                // Each selected cell's text is parsed with the invariant culture, so "12.5" reads
                // as 12.5, and 1 is added. At the first cell whose result would leave the range
                // -100 to 100, the loop stops: cells handled earlier keep their new value and the
                // rest stay unchanged. For example, 99.5 would become 100.5 and ends the loop. A
                // null cell value or non-numeric text throws and is not caught here.
                bool melubihi_limit = false;

                foreach (DataGridViewCell cell in dgv_live.SelectedCells)
                {
                    if (cell.ColumnIndex != -1)
                    {
                        float f = float.Parse(cell.Value.ToString(), CultureInfo.InvariantCulture.NumberFormat);
                        f++;
                        if ((f < -100) || (f > 100))
                        {
                            melubihi_limit = true;
                            break;
                        }
                        if (!melubihi_limit)
                        {
                            // The "R" format gives a string that parses back to the same float,
                            // for example 13.5 becomes "13.5". Orange marks the cells edited this
                            // way. The handler already runs on the UI thread, so Invoke runs the
                            // delegate synchronously.
                            string hasil = f.ToString("R", CultureInfo.InvariantCulture);
                            this.Invoke((MethodInvoker)delegate
                            {
                                cell.Value = hasil;
                                cell.Style.ForeColor = System.Drawing.Color.Orange;
                            });
                        }
                    }
                }
            }
            else if (e.ClickedItem.ToString().Equals("Kurang 1     Ctrl + Down"))
            {
                // Mirrors the Tambah 1 branch but subtracts 1. For example, -99.5 would become
                // -100.5, which stops the loop and leaves that cell and the rest unchanged.
                bool melubihi_limit = false;

                foreach (DataGridViewCell cell in dgv_live.SelectedCells)
                {
                    if (cell.ColumnIndex != -1)
                    {
                        float f = float.Parse(cell.Value.ToString(), CultureInfo.InvariantCulture.NumberFormat);
                        f--;
                        if ((f < -100) || (f > 100))
                        {
                            melubihi_limit = true;
                            break;
                        }
                        if (!melubihi_limit)
                        {
                            string hasil = f.ToString("R", CultureInfo.InvariantCulture);
                            this.Invoke((MethodInvoker)delegate
                            {
                                cell.Value = hasil;
                                cell.Style.ForeColor = System.Drawing.Color.Orange;
                            });
                        }
                    }
                }
            }
            else if (e.ClickedItem.ToString().Equals("Interpolation"))
            {
                // Interpolation is done by the logger form, working directly on this window's live
                // fuel grid.
                display_data_logger.interpolasi_fuel(dgv_live);
            }
        }
    }
}
