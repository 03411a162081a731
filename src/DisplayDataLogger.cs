/*
 * Builds the data-logger window in the constructor of the partial DisplayDataLogger form; TRACE is
 * defined so that Trace calls in this file are compiled in. The constructor first creates point
 * lists, editor widgets and twelve OxyPlot views: ten with a pannable left axis, a hidden bottom
 * axis and a line series, next to ten shaded range boxes. It then runs InitializeComponent and
 * puts the designer panels under a menu strip. The owning Form1 picks the opening view; live
 * grids, gauges, meters, menus and map editors follow in fixed panel cells, and a last pass
 * adjusts cell styles, keys and checkbox colours.
 */
#define TRACE

using System;
using System.Drawing;
using System.Windows.Forms;
using OxyPlot;
using OxyPlot.WindowsForms;
using OxyPlot.Annotations;
using OxyPlot.Axes;
using OxyPlot.Series;
using System.Diagnostics;
using System.Collections.Generic;
using System.Threading;
using System.Drawing.Imaging;
using Nevron.Chart;
using System.Text;
using System.ComponentModel;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using Nevron.Chart.WinForm;
using Timer = System.Timers.Timer;
using MoreLinq;
using System.Collections.Concurrent;
using System.Threading.Tasks.Dataflow;
using System.Data.Common;

namespace Tortabex
{
    public partial class DisplayDataLogger : Form
    {
        /// <summary>
        /// frm must not be null: it is stored in form1, and form1.bahasa() and
        /// form1.pilihan_player_logger() are called on it later in this constructor, so a null
        /// owner ends construction with a NullReferenceException. Every field assigned before
        /// InitializeComponent already exists when the designer code runs. The designer's own
        /// controls, such as the tableLayoutPanel fields, label1 and contextMenuStrip1, are only
        /// touched after that call.
        /// </summary>
        public DisplayDataLogger(Form1 frm)
        {
            // Save state starts with both flags true and save_ke_ecu at 1. Nothing else in this
            // constructor reads or changes them.
            belum_save_ecu = true;
            belum_save_perubahan_matrix = true;
            save_ke_ecu = 1;

            // Only the menu item object is made here. Its name, font, 37 by 21 size, text and
            // Click handler are set after InitializeComponent, when it is added to the menu strip
            // next to virtual_dyno1.
            tps_filter = new System.Windows.Forms.ToolStripMenuItem();

            // Each of the ten channels (tps, rpm, f, bm, ig, it, eot, bat, afr, map) gets a filter
            // list here and a plain list further down. All twenty lists start empty, so code that
            // indexes them must check Count first.
            list_tps_filter = new List<DataPoint>();

            list_rpm_filter = new List<DataPoint>();
            list_f_filter = new List<DataPoint>();
            list_bm_filter = new List<DataPoint>();
            list_ig_filter = new List<DataPoint>();
            list_it_filter = new List<DataPoint>();
            list_eot_filter = new List<DataPoint>();
            list_bat_filter = new List<DataPoint>();
            list_afr_filter = new List<DataPoint>();
            list_map_filter = new List<DataPoint>();

            // The eight checkboxes are only created here. They are styled and placed in the
            // four-column grid of tableLayoutPanel43 near the end of this constructor, where
            // cb_fuel is the only one that starts checked.
            cb_fuel = new System.Windows.Forms.CheckBox();
            cb_bm = new System.Windows.Forms.CheckBox();
            cb_inj = new System.Windows.Forms.CheckBox();
            cb_ign = new System.Windows.Forms.CheckBox();
            cb_afr = new System.Windows.Forms.CheckBox();
            cb_map = new System.Windows.Forms.CheckBox();
            cb_imp_f = new System.Windows.Forms.CheckBox();
            cb_imp_bm = new System.Windows.Forms.CheckBox();
            // text_tps starts as "0" and sits under the red "Imp TPS :" label in column 4 of
            // tableLayoutPanel43.
            text_tps = new System.Windows.Forms.Label();

            data = new int[4];

            list_tps = new List<DataPoint>();

            list_rpm = new List<DataPoint>();
            list_f = new List<DataPoint>();
            list_bm = new List<DataPoint>();
            list_ig = new List<DataPoint>();
            list_it = new List<DataPoint>();
            list_eot = new List<DataPoint>();
            list_bat = new List<DataPoint>();
            list_afr = new List<DataPoint>();
            list_map = new List<DataPoint>();

            // These limits are plain fields, separate from the OxyPlot axis limits set further
            // down. For example, minAfr/maxAfr are 10 and 12 while the AFR axis allows 8 to 18, so
            // changing one does not move the other. F, AFR, MAP and BAT get a minimum and a
            // maximum; the other channels get only a maximum.
            minF = -20;
            maxF = 20;
            maxIg = 20;
            maxIt = 100;
            maxBm = 5;
            maxRPM = 2000;
            maxTps = 10;
            minAfr = 10;
            maxAfr = 12;
            minMap = 30;
            maxMap = 50;
            minBat = 10;
            maxBat = 12;
            maxEot = 20;
            waktu_timer_live = 8;
            posisi_persen = 3;

            // The six live grids are empty objects at this point. Dgv_live, Dgv_live_afr,
            // base_map_live, ignition_live, injector_live and Dgv_live_map fill them after
            // InitializeComponent, and each grid then goes into row 1 of its own panel.
            dgv_live = new DataGridView();
            dgv_live_afr = new DataGridView();
            dgv_live_map = new DataGridView();
            dgv_live_bm = new DataGridView();
            dgv_live_ig = new DataGridView();
            dgv_live_it = new DataGridView();

            // The three meters get their full setup after InitializeComponent. That setup gives
            // each one LevelMax 10, LED counts that add up to 10, a starting level of 0 and cell
            // (0,0) of its panel.
            meter_bat = new KA.Audio.VuMeter();
            meter_afr = new KA.Audio.VuMeter();
            meter_map = new KA.Audio.VuMeter();

            copypaste = "";
            // background_copy gets its DoWork handler and cancellation support after
            // InitializeComponent. This constructor sets neither on backgroundWorker1.
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            background_copy = new System.ComponentModel.BackgroundWorker();

            angka_bat = "";
            angka_afr = "";

            // Configured after InitializeComponent as the "V-Dyno" entry, the first item on the
            // menu strip.
            virtual_dyno1 = new ToolStripMenuItem();


            // Widgets for the map editor. They are two table layouts, a grid, a TPS text box,
            // twenty-one checkboxes from nol_map to nol_seratus_map, a tooltip and a seven-slot
            // string array. The fuel2, ignition, injector and bm1 editors below follow the same
            // pattern. implisit_map_file is called after InitializeComponent, once these objects
            // exist.
            menu_besar_implisit_map_file = new TableLayoutPanel();
            isi_implisit_map_file = new TableLayoutPanel();
            imp_map_file = new DataGridView();
            tps_angka_map_file = new TextBox();
            nol_map = new CheckBox();
            nol_dua_map = new CheckBox();
            nol_lima_map = new CheckBox();
            nol_sepuluh_map = new CheckBox();
            nol_limabelas_map = new CheckBox();
            nol_duapuluh_map = new CheckBox();
            nol_dualima_map = new CheckBox();
            nol_tigapuluh_map = new CheckBox();
            nol_tigalima_map = new CheckBox();
            nol_empatpuluh_map = new CheckBox();
            nol_empatlima_map = new CheckBox();
            nol_limapuluh_map = new CheckBox();
            nol_limalima_map = new CheckBox();
            nol_enampuluh_map = new CheckBox();
            nol_enamlima_map = new CheckBox();
            nol_tujuhpuluh_map = new CheckBox();
            nol_tujuhlima_map = new CheckBox();
            nol_delapanpuluh_map = new CheckBox();
            nol_delapanlima_map = new CheckBox();
            nol_sembilanpuluh_map = new CheckBox();
            nol_seratus_map = new CheckBox();
            tooltip1_map_file = new ToolTip();
            // All seven slots start as null, not as empty strings, so readers must allow for null
            // until something writes them.
            arr1_map_file = new string[7];

            // arr_2d has six slots and batas starts at 6. The clearing loop later walks batas
            // entries, so batas must not exceed arr_2d.Length when that loop runs. batas is
            // lowered to 4 only after the four default channel names are written.
            imp = new DataGridView();
            arr_2d = new string[6];
            batas = 6;
            // The point-move indices start at -1, outside any list index. The fuel2, ignition,
            // injector and bm1 dragged-point indices below start the same way.
            indexOfPointToMoveFuel = -1;
            indexOfPointToMoveIg = -1;
            // Both menus start empty. Each gets eight text items and its own ItemClicked handler
            // near the end of this constructor.
            imp_fuel_menu_f1 = new ContextMenuStrip();
            imp_ignition_menu_f1 = new ContextMenuStrip();

            // The fuel2 editor has the same set of widgets as the map editor, plus the
            // kanan_atas_fuel2_file layout and a dragged-point index. implisit_fuel2_file builds
            // it after InitializeComponent.
            menu_besar_implisit_fuel2_file = new TableLayoutPanel();
            isi_implisit_fuel2_file = new TableLayoutPanel();
            imp_fuel2_file = new DataGridView();
            tps_angka_fuel2_file = new TextBox();
            kanan_atas_fuel2_file = new TableLayoutPanel();
            nol_fuel2 = new CheckBox();
            nol_dua_fuel2 = new CheckBox();
            nol_lima_fuel2 = new CheckBox();
            nol_sepuluh_fuel2 = new CheckBox();
            nol_limabelas_fuel2 = new CheckBox();
            nol_duapuluh_fuel2 = new CheckBox();
            nol_dualima_fuel2 = new CheckBox();
            nol_tigapuluh_fuel2 = new CheckBox();
            nol_tigalima_fuel2 = new CheckBox();
            nol_empatpuluh_fuel2 = new CheckBox();
            nol_empatlima_fuel2 = new CheckBox();
            nol_limapuluh_fuel2 = new CheckBox();
            nol_limalima_fuel2 = new CheckBox();
            nol_enampuluh_fuel2 = new CheckBox();
            nol_enamlima_fuel2 = new CheckBox();
            nol_tujuhpuluh_fuel2 = new CheckBox();
            nol_tujuhlima_fuel2 = new CheckBox();
            nol_delapanpuluh_fuel2 = new CheckBox();
            nol_delapanlima_fuel2 = new CheckBox();
            nol_sembilanpuluh_fuel2 = new CheckBox();
            nol_seratus_fuel2 = new CheckBox();
            tooltip1_fuel2_file = new ToolTip();
            draggedPointIndex1_fuel2_file = -1;
            arr1_fuel2_file = new string[7];

            // The ignition editor's twenty-one checkboxes are named nol12 through nol1_seratus2.
            // implisit_ignition_file1 builds the editor later.
            menu_besar_implisit_ignition_file1 = new TableLayoutPanel();
            isi_implisit_ignition_file1 = new TableLayoutPanel();
            imp_ign_file1 = new DataGridView();
            tps_angka_file1 = new TextBox();
            nol12 = new CheckBox();
            nol1_dua2 = new CheckBox();
            nol1_lima2 = new CheckBox();
            nol1_sepuluh2 = new CheckBox();
            nol1_limabelas2 = new CheckBox();
            nol1_duapuluh2 = new CheckBox();
            nol1_dualima2 = new CheckBox();
            nol1_tigapuluh2 = new CheckBox();
            nol1_tigalima2 = new CheckBox();
            nol1_empatpuluh2 = new CheckBox();
            nol1_empatlima2 = new CheckBox();
            nol1_limapuluh2 = new CheckBox();
            nol1_limalima2 = new CheckBox();
            nol1_enampuluh2 = new CheckBox();
            nol1_enamlima2 = new CheckBox();
            nol1_tujuhpuluh2 = new CheckBox();
            nol1_tujuhlima2 = new CheckBox();
            nol1_delapanpuluh2 = new CheckBox();
            nol1_delapanlima2 = new CheckBox();
            nol1_sembilanpuluh2 = new CheckBox();
            nol1_seratus2 = new CheckBox();
            tooltip_file1 = new ToolTip();
            draggedPointIndex_file1 = -1;
            arr_file1 = new string[7];

            // The injector editor's checkboxes are named nol13 through nol1_seratus3, and it has
            // its own kanan_atas_kiri_file1 layout. implisit_injector_file1 builds it later.
            menu_besar_implisit_injector_file1 = new TableLayoutPanel();
            isi_implisit_injector_file1 = new TableLayoutPanel();
            imp_inj_file1 = new DataGridView();
            kanan_atas_kiri_file1 = new TableLayoutPanel();
            tps_angka_inj_file1 = new TextBox();
            nol13 = new CheckBox();
            nol1_dua3 = new CheckBox();
            nol1_lima3 = new CheckBox();
            nol1_sepuluh3 = new CheckBox();
            nol1_limabelas3 = new CheckBox();
            nol1_duapuluh3 = new CheckBox();
            nol1_dualima3 = new CheckBox();
            nol1_tigapuluh3 = new CheckBox();
            nol1_tigalima3 = new CheckBox();
            nol1_empatpuluh3 = new CheckBox();
            nol1_empatlima3 = new CheckBox();
            nol1_limapuluh3 = new CheckBox();
            nol1_limalima3 = new CheckBox();
            nol1_enampuluh3 = new CheckBox();
            nol1_enamlima3 = new CheckBox();
            nol1_tujuhpuluh3 = new CheckBox();
            nol1_tujuhlima3 = new CheckBox();
            nol1_delapanpuluh3 = new CheckBox();
            nol1_delapanlima3 = new CheckBox();
            nol1_sembilanpuluh3 = new CheckBox();
            nol1_seratus3 = new CheckBox();
            tooltip1_file1 = new ToolTip();
            draggedPointIndex1_file1 = -1;
            arr1_file1 = new string[7];

            // Besides the shared editor pattern, the bm1 editor has the show_bm1_fuel_file and
            // evaluate_bm1_file checkboxes and two extra layouts (atas_bm1_file, kanan_atas).
            // implisit_bm1_file builds it later.
            menu_besar_implisit_bm1_file = new TableLayoutPanel();
            isi_implisit_bm1_file = new TableLayoutPanel();
            atas_bm1_file = new TableLayoutPanel();
            kanan_atas = new TableLayoutPanel();
            imp_bm1_file = new DataGridView();
            tps_angka_bm1_file = new TextBox();
            show_bm1_fuel_file = new CheckBox();
            evaluate_bm1_file = new CheckBox();
            nol_bm1 = new CheckBox();
            nol_dua_bm1 = new CheckBox();
            nol_lima_bm1 = new CheckBox();
            nol_sepuluh_bm1 = new CheckBox();
            nol_limabelas_bm1 = new CheckBox();
            nol_duapuluh_bm1 = new CheckBox();
            nol_dualima_bm1 = new CheckBox();
            nol_tigapuluh_bm1 = new CheckBox();
            nol_tigalima_bm1 = new CheckBox();
            nol_empatpuluh_bm1 = new CheckBox();
            nol_empatlima_bm1 = new CheckBox();
            nol_limapuluh_bm1 = new CheckBox();
            nol_limalima_bm1 = new CheckBox();
            nol_enampuluh_bm1 = new CheckBox();
            nol_enamlima_bm1 = new CheckBox();
            nol_tujuhpuluh_bm1 = new CheckBox();
            nol_tujuhlima_bm1 = new CheckBox();
            nol_delapanpuluh_bm1 = new CheckBox();
            nol_delapanlima_bm1 = new CheckBox();
            nol_sembilanpuluh_bm1 = new CheckBox();
            nol_seratus_bm1 = new CheckBox();
            tooltip1_bm1_file = new ToolTip();
            draggedPointIndex1_bm1_file = -1;
            arr1_bm1_file = new string[7];

            // implisit1 through implisit3 fill these grids after InitializeComponent. Of these
            // three, only imp2 is placed by this constructor, in row 1 of tableLayoutPanel5 next
            // to imp.
            imp1 = new DataGridView();
            imp2 = new DataGridView();
            imp3 = new DataGridView();

            batas_maks = 10.0;


            // global annotattion range rpm
            _rangeAnnotationRpm = new RectangleAnnotation
            {
                Fill = OxyColor.FromAColor(120, OxyColors.SkyBlue),
                MinimumX = 0,
                MaximumX = 0,
                Tag= "RectangleAnno",
                TextHorizontalAlignment = OxyPlot.HorizontalAlignment.Center,
                Text = "",
                
            };

            // global annotattion range tps
            _rangeAnnotationTps = new RectangleAnnotation
            {
                Fill = OxyColor.FromAColor(120, OxyColors.SkyBlue),
                MinimumX = 0,
                MaximumX = 0,
                Tag = "RectangleAnno",
                TextHorizontalAlignment = OxyPlot.HorizontalAlignment.Center,
                Text = "",
            };

            // global annotattion range afr
            _rangeAnnotationAfr = new RectangleAnnotation
            {
                Fill = OxyColor.FromAColor(120, OxyColors.SkyBlue),
                MinimumX = 0,
                MaximumX = 0,
                Tag = "RectangleAnno",
                TextHorizontalAlignment = OxyPlot.HorizontalAlignment.Center,
                Text = "",
            };

            // global annotattion range map
            _rangeAnnotationMap = new RectangleAnnotation
            {
                Fill = OxyColor.FromAColor(120, OxyColors.SkyBlue),
                MinimumX = 0,
                MaximumX = 0,
                Tag = "RectangleAnno",
                TextHorizontalAlignment = OxyPlot.HorizontalAlignment.Center,
                Text = "",
            };

            // global annotattion range bat
            _rangeAnnotationBat = new RectangleAnnotation
            {
                Fill = OxyColor.FromAColor(120, OxyColors.SkyBlue),
                MinimumX = 0,
                MaximumX = 0,
                Tag = "RectangleAnno",
                TextHorizontalAlignment = OxyPlot.HorizontalAlignment.Center,
                Text = "",
            };

            // global annotattion range eot
            _rangeAnnotationEot = new RectangleAnnotation
            {
                Fill = OxyColor.FromAColor(120, OxyColors.SkyBlue),
                MinimumX = 0,
                MaximumX = 0,
                Tag = "RectangleAnno",
                TextHorizontalAlignment = OxyPlot.HorizontalAlignment.Center,
                Text = "",
            };

            // global annotattion range fuel
            _rangeAnnotationFuel = new RectangleAnnotation
            {
                Fill = OxyColor.FromAColor(120, OxyColors.SkyBlue),
                MinimumX = 0,
                MaximumX = 0,
                Tag= "RectangleAnno",
                TextHorizontalAlignment = OxyPlot.HorizontalAlignment.Center,
                Text = "",
                
            };

            // global annotattion range bm
            _rangeAnnotationBM = new RectangleAnnotation
            {
                Fill = OxyColor.FromAColor(120, OxyColors.SkyBlue),
                MinimumX = 0,
                MaximumX = 0,
                Tag = "RectangleAnno",
                TextHorizontalAlignment = OxyPlot.HorizontalAlignment.Center,
                Text = "",
            };

            // global annotattion range ig
            _rangeAnnotationIG = new RectangleAnnotation
            {
                Fill = OxyColor.FromAColor(120, OxyColors.SkyBlue),
                MinimumX = 0,
                MaximumX = 0,
                Tag = "RectangleAnno",
                TextHorizontalAlignment = OxyPlot.HorizontalAlignment.Center,
                Text = "",
            };

            // global annotattion range it
            _rangeAnnotationIT = new RectangleAnnotation
            {
                Fill = OxyColor.FromAColor(120, OxyColors.SkyBlue),
                MinimumX = 0,
                MaximumX = 0,
                Tag = "RectangleAnno",
                TextHorizontalAlignment = OxyPlot.HorizontalAlignment.Center,
                Text = "",
            };

            // _startx starts as NaN, and every comparison with NaN is false, so a test like x >
            // _startx cannot pass until a real number is stored. The ten range boxes above all
            // start with MinimumX and MaximumX at 0, so they have no width until both are set. All
            // ten share the Tag "RectangleAnno".
            _startx = double.NaN;

            // afr plot configuration //
            _afrPlot = new PlotView
            {
                Dock = DockStyle.Fill,
                Model = new PlotModel(),
            };

            // afr axix configuration //
            _afrAxisY = new LinearAxis
            {
                Title = "AFR",
                Position = AxisPosition.Left,
                AbsoluteMinimum = 8,
                MaximumRange = 10,
                AbsoluteMaximum = 18,
                MinimumRange = 2,
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Solid,
                MajorGridlineColor = OxyColor.FromAColor(40,OxyColors.Black),
                MinorGridlineColor = OxyColor.FromAColor(20,OxyColors.Black),
                TicklineColor = OxyColors.Black,
                IsZoomEnabled = false,
                IsPanEnabled = true,
                MajorStep = 2,
                MinorStep= 2,
            };

            // Above, the AFR value axis may pan only inside 8 to 18. Its visible span must stay
            // between 2 and 10, and since 18 - 8 = 10, the widest view shows the whole band. Y
            // zoom is off, so panning is the only way to move it. The bottom axis is hidden but
            // pannable and has no absolute limits. In the series below, {4:0.0} prints the point's
            // Y value to one decimal, so 14.68 shows as AFR=14.7.
            _afrAxisX = new LinearAxis
            {
                Position = AxisPosition.Bottom,
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Solid,
                MajorGridlineColor = OxyColor.FromAColor(40, OxyColors.Black),
                MinorGridlineColor = OxyColor.FromAColor(20, OxyColors.Black),
                IsPanEnabled = true,
                IsAxisVisible = false,
                
            };

            // afr series configuration //
            _afrSeries = new LineSeries
            {
                Tag= "AFR",
                Color = OxyColors.DarkOrange,
                TextColor = OxyColors.DarkOrange,
                TrackerFormatString = "AFR={4:0.0}",
                StrokeThickness = 1,
                
            };
            // --- //

            // tps plot configuration //
            _tpsPlot = new PlotView
            {
                Dock = DockStyle.Fill,
                Model = new PlotModel(),
            };

            // tps axix configuration //
            _tpsAxisY = new LinearAxis
            {
                Title = "TPS",
                Position = AxisPosition.Left,
                AbsoluteMinimum = -10,
                MaximumRange = 120, 
                AbsoluteMaximum = 110,
                MinimumRange = 10,
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Solid,
                MajorGridlineColor = OxyColor.FromAColor(40, OxyColors.Black),
                MinorGridlineColor = OxyColor.FromAColor(20, OxyColors.Black),
                TicklineColor = OxyColors.Black,
                IsZoomEnabled = false,
                IsPanEnabled = true,
                MajorStep = 20,
                MinorStep = 20
            };

            // TPS may pan inside -10 to 110, a 120 span that equals MaximumRange, so the widest
            // view shows everything. The narrowest view is 10 wide. Major and minor steps are both
            // 20, so gridlines fall on 0, 20 … 100. The {4:0} tracker rounds to a whole number, so
            // 37.6 shows as TPS=38.
            _tpsAxisX = new LinearAxis
            {
                Position = AxisPosition.Bottom,
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Solid,
                MajorGridlineColor = OxyColor.FromAColor(40, OxyColors.Black),
                MinorGridlineColor = OxyColor.FromAColor(20, OxyColors.Black),
                IsPanEnabled = true,
                IsAxisVisible = false,
            };


            // tps series configuration //
            _tpsSeries = new LineSeries
            {
                Tag = "TPS",
                Color = OxyColors.DarkViolet,
                TextColor = OxyColors.DarkViolet,
                TrackerFormatString = "TPS={4:0}",
                StrokeThickness = 1,
            };
            // --- //

            // eot plot configuration //
            _eotPlot = new PlotView
            {
                Dock = DockStyle.Fill,
                Model = new PlotModel(),
            };

            // eot axix configuration //
            _eotAxisY = new LinearAxis
            {
                Title = "EOT",
                Position = AxisPosition.Left,
                AbsoluteMinimum = -10,
                MaximumRange = 160,
                AbsoluteMaximum = 150,
                MinimumRange = 10,
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Solid,
                MajorGridlineColor = OxyColor.FromAColor(40, OxyColors.Black),
                MinorGridlineColor = OxyColor.FromAColor(20, OxyColors.Black),
                TicklineColor = OxyColors.Black,
                IsZoomEnabled = false,
                IsPanEnabled = true,
                MajorStep = 10,
                MinorStep = 10
            };

            // EOT may pan inside -10 to 150. That 160 span equals MaximumRange, so the full band
            // fits in one view, and gridlines come every 10. The series tracker shows one decimal.
            _eotAxisX = new LinearAxis
            {
                Position = AxisPosition.Bottom,
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Solid,
                MajorGridlineColor = OxyColor.FromAColor(40, OxyColors.Black),
                MinorGridlineColor = OxyColor.FromAColor(20, OxyColors.Black),
                IsPanEnabled = true,
                IsAxisVisible = false,
            };


            // eot series configuration //
            _eotSeries = new LineSeries
            {
                Tag = "EOT",
                Color = OxyColors.DarkBlue,
                TextColor = OxyColors.DarkBlue,
                TrackerFormatString = "EOT={4:0.0}",
                StrokeThickness = 1,
            };
            // --- //

            // rpm plot configuration //
            _rpmPlot = new PlotView
            {
                Dock = DockStyle.Fill,
                Model = new PlotModel(),
            };

            // rpm axix configuration //
            _rpmAxisY = new LinearAxis
            {
                Title = "RPM",
                Position = AxisPosition.Left,
                AbsoluteMinimum = 0,
                MaximumRange = 17000,
                AbsoluteMaximum = 16000,
                MinimumRange = 1000,
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Solid,
                MajorGridlineColor = OxyColor.FromAColor(40, OxyColors.Black),
                MinorGridlineColor = OxyColor.FromAColor(20, OxyColors.Black),
                TicklineColor = OxyColors.Black,
                IsZoomEnabled = false,
                IsPanEnabled = true,
                MajorStep = 2000,
                MinorStep = 2000
            };

            // RPM may pan inside 0 to 16000. MaximumRange is 17000, larger than that 16000 span,
            // so the absolute limits decide the widest view. The narrowest span is 1000 and
            // gridlines come every 2000. The tracker rounds to whole RPM.
            _rpmAxisX = new LinearAxis
            {
                Position = AxisPosition.Bottom,
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Solid,
                MajorGridlineColor = OxyColor.FromAColor(40, OxyColors.Black),
                MinorGridlineColor = OxyColor.FromAColor(20, OxyColors.Black),
                IsPanEnabled = true,
                IsAxisVisible = false,
            };


            // rpm series configuration //
            _rpmSeries = new LineSeries
            {
                Tag= "RPM",
                Color = OxyColors.Red,
                TextColor = OxyColors.Red,
                TrackerFormatString = "RPM={4:0}",
                StrokeThickness = 1,
            };
            // --- //

            // bat plot configuration //
            _batPlot = new PlotView
            {
                Dock = DockStyle.Fill,
                Model = new PlotModel(),
            };

            // bat axix configuration //
            _batAxisY = new LinearAxis
            {
                Title = "BAT",
                Position = AxisPosition.Left,
                AbsoluteMinimum = 5,
                MaximumRange = 20,
                AbsoluteMaximum = 20,
                MinimumRange = 2,
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Solid,
                MajorGridlineColor = OxyColor.FromAColor(40, OxyColors.Black),
                MinorGridlineColor = OxyColor.FromAColor(20, OxyColors.Black),
                TicklineColor = OxyColors.Black,
                IsZoomEnabled = false,
                IsPanEnabled = true,
                MajorStep = 2,
                MinorStep = 2
            };

            // BAT may pan inside 5 to 20, a span of 15, so the MaximumRange of 20 never limits the
            // view. The narrowest span is 2 and gridlines come every 2 units.
            _batAxisX = new LinearAxis
            {
                Position = AxisPosition.Bottom,
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Solid,
                MajorGridlineColor = OxyColor.FromAColor(40, OxyColors.Black),
                MinorGridlineColor = OxyColor.FromAColor(20, OxyColors.Black),
                IsPanEnabled = true,
                IsAxisVisible = false,
            };

            // bat series configuration //
            _batSeries = new LineSeries
            {
                Tag = "BAT",
                Color = OxyColors.Green,
                TextColor = OxyColors.Green,
                TrackerFormatString = "BAT={4:0.0}",
                StrokeThickness = 1,
            };
            // --- //


            // map plot configuration //
            _mapPlot = new PlotView
            {
                Dock = DockStyle.Fill,
                Model = new PlotModel(),
            };

            // map axix configuration //
            _mapAxisY = new LinearAxis
            {
                Title = "MAP",
                Position = AxisPosition.Left,
                AbsoluteMinimum = -5,
                MaximumRange = 120,
                AbsoluteMaximum = 110,
                MinimumRange = 10,
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Solid,
                MajorGridlineColor = OxyColor.FromAColor(40, OxyColors.Black),
                MinorGridlineColor = OxyColor.FromAColor(20, OxyColors.Black),
                TicklineColor = OxyColors.Black,
                IsZoomEnabled = false,
                IsPanEnabled = true,
                MajorStep = 10,
                MinorStep = 10
            };

            // MAP may pan inside -5 to 110. That 115 span is less than MaximumRange 120, so the
            // absolute limits decide the widest view. Gridlines come every 10, and the tracker
            // shows one decimal.
            _mapAxisX = new LinearAxis
            {
                Position = AxisPosition.Bottom,
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Solid,
                MajorGridlineColor = OxyColor.FromAColor(40, OxyColors.Black),
                MinorGridlineColor = OxyColor.FromAColor(20, OxyColors.Black),
                IsPanEnabled = true,
                IsAxisVisible = false,
            };


            // map series configuration //
            _mapSeries = new LineSeries
            {
                Tag= "MAP",
                Color = OxyColors.Turquoise,
                TextColor = OxyColors.Turquoise,
                TrackerFormatString = "MAP={4:0.0}",
                StrokeThickness = 1,
            };
            // --- //

            // fuel plot configuration  //
            _fuelPlot = new PlotView
            {
                 Dock = DockStyle.Fill,
                 Model = new PlotModel(),
            };

            // fuel axix configuration //
            _fuelAxisY = new LinearAxis
            {
                Title = "Fuel",
                Position = AxisPosition.Left,
                MaximumRange = 250,
                AbsoluteMaximum = 110,
                MinimumRange = 50,
                AbsoluteMinimum = -110,
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Solid,
                MajorGridlineColor = OxyColor.FromAColor(40, OxyColors.Black),
                MinorGridlineColor = OxyColor.FromAColor(20, OxyColors.Black),
                TicklineColor = OxyColors.Black,
                IsZoomEnabled = false,
                IsPanEnabled = true,
                MajorStep = 25,
                MinorStep = 25
            };

            // Fuel may pan inside -110 to 110, a 220 span, so the MaximumRange of 250 never
            // applies. The view is at least 50 wide, gridlines come every 25, and the tracker
            // rounds to a whole number. This series has the same DarkViolet colour as the TPS and
            // injector series, so its colour alone does not identify it.
            _fuelAxisX = new LinearAxis
            {
                Position = AxisPosition.Bottom,
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Solid,
                MajorGridlineColor = OxyColor.FromAColor(40, OxyColors.Black),
                MinorGridlineColor = OxyColor.FromAColor(20, OxyColors.Black),
                IsPanEnabled = true,
                IsAxisVisible = false,
            };


            // fuel series configuration //
            _fuelSeries = new LineSeries
            {
                Tag = "FUEL",
                Color = OxyColors.DarkViolet,
                TextColor = OxyColors.DarkViolet,
                TrackerFormatString = "F={4:0}",
                StrokeThickness = 1,
            };
            // --- //


            // bm plot configuration //
            _bmPlot = new PlotView
            {
                Dock = DockStyle.Fill,
                Model = new PlotModel(),
            };

            // bm axix configuration //
            _bmAxisY = new LinearAxis
            {
                Title = "Base Map",
                Position = AxisPosition.Left,
                AbsoluteMinimum = -5,
                MaximumRange = 25,
                AbsoluteMaximum = 25,
                MinimumRange = 5,
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Solid,
                MajorGridlineColor = OxyColor.FromAColor(40, OxyColors.Black),
                MinorGridlineColor = OxyColor.FromAColor(20, OxyColors.Black),
                TicklineColor = OxyColors.Black,
                IsZoomEnabled = false,
                IsPanEnabled = true,
                MajorStep = 4,
                MinorStep = 4
            };

            // Base map may pan inside -5 to 25, a span of 30. MaximumRange is only 25, so the
            // widest view shows 25 of those 30 units and panning reaches the rest. The narrowest
            // span is 5 and gridlines come every 4. The tracker shows two decimals: 3.456 prints
            // as BASE MAP=3.46.
            _bmAxisX = new LinearAxis
            {
                Position = AxisPosition.Bottom,
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Solid,
                MajorGridlineColor = OxyColor.FromAColor(40, OxyColors.Black),
                MinorGridlineColor = OxyColor.FromAColor(20, OxyColors.Black),
                IsPanEnabled = true,
                IsAxisVisible = false,
            };

            // bm series configuration //
            _bmSeries = new LineSeries
            {
                Tag = "BASEMAP",
                Color = OxyColors.Green,
                TextColor = OxyColors.Green,
                TrackerFormatString = "BASE MAP={4:0.00}",
                StrokeThickness = 1,
            };
            // --- //

            // ignition plot configuration //
            _igPlot = new PlotView
            {
                Dock = DockStyle.Fill,
                Model = new PlotModel(),
            };

            // ignition axix configuration //
            _igAxisY = new LinearAxis
            {
                Title = "Ignition",
                Position = AxisPosition.Left,
                AbsoluteMinimum = -5,
                MinimumRange = 30,
                MaximumRange = 110,
                AbsoluteMaximum = 90,
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Solid,
                MajorGridlineColor = OxyColor.FromAColor(40, OxyColors.Black),
                MinorGridlineColor = OxyColor.FromAColor(0, OxyColors.Transparent),
                TicklineColor = OxyColors.Black,
                IsZoomEnabled = false,
                IsPanEnabled = true,
                MajorStep = 15,
                MinorStep = 15
            };

            // Ignition may pan inside -5 to 90, a 95 span, under a MaximumRange of 110, with a
            // narrowest span of 30. Its minor gridlines use alpha 0, so only major lines every 15
            // show. On every other value axis here the minor lines are faintly drawn.
            _igAxisX = new LinearAxis
            {
                Position = AxisPosition.Bottom,
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Solid,
                MajorGridlineColor = OxyColor.FromAColor(40, OxyColors.Black),
                MinorGridlineColor = OxyColor.FromAColor(20, OxyColors.Black),
                IsPanEnabled = true,
                IsAxisVisible = false,
            };

            // ignition series configuration //
            _igSeries = new LineSeries
            {
                Tag = "IGNITIONTIMING",
                Color = OxyColors.DarkOrange,
                TextColor = OxyColors.DarkOrange,
                TrackerFormatString = "IG={4:0.0}",
                StrokeThickness = 1,
            };
            // --- //

            // injector plot configuration //
            _itPlot = new PlotView
            {
                Dock = DockStyle.Fill,
                Model = new PlotModel(),
            };

            // injector axix configuration //
            _itAxisY = new LinearAxis
            {
                Title = "Injector",
                Position = AxisPosition.Left,
                AbsoluteMinimum = -20,
                MaximumRange = 730,
                AbsoluteMaximum = 730,
                MinimumRange = 50,
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Solid,
                MajorGridlineColor = OxyColor.FromAColor(40, OxyColors.Black),
                MinorGridlineColor = OxyColor.FromAColor(20, OxyColors.Black),
                TicklineColor = OxyColors.Black,
                IsZoomEnabled = false,
                IsPanEnabled = true,
                MajorStep = 90,
                MinorStep = 90
            };

            // Injector may pan inside -20 to 730, a 750 span, but MaximumRange is 730. The widest
            // view therefore leaves 20 units off-screen, and panning reaches them. Gridlines come
            // every 90 and the tracker rounds to a whole number.
            _itAxisX = new LinearAxis
            {
                Position = AxisPosition.Bottom,
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Solid,
                MajorGridlineColor = OxyColor.FromAColor(40, OxyColors.Black),
                MinorGridlineColor = OxyColor.FromAColor(20, OxyColors.Black),
                IsPanEnabled = true,
                IsAxisVisible = false,
            };

            // injector series configuration //
            _itSeries = new LineSeries
            {
                Tag = "INJECTORTIMING",
                Color = OxyColors.DarkViolet,
                TextColor = OxyColors.DarkViolet,
                TrackerFormatString = "IT={4:0}",
                StrokeThickness = 1,
            };
            // --- //




            // rpm plot configuration //
            _rpmPlotM = new PlotView
            {
                Dock = DockStyle.Fill,
                Model = new PlotModel(),
            };

            // rpm axix configuration //
            _rpmAxisYM = new LinearAxis
            {
                Title = "RPM",
                Position = AxisPosition.Left,
                AbsoluteMinimum = 0,
                MaximumRange = 16000,
                AbsoluteMaximum = 16000,
                MinimumRange = 16000,
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Solid,
                MajorGridlineColor = OxyColor.FromAColor(40, OxyColors.Black),
                MinorGridlineColor = OxyColor.FromAColor(20, OxyColors.Black),
                TicklineColor = OxyColors.Black,
                IsZoomEnabled = false,
                IsPanEnabled = false,
                MajorStep = 3000,
                MinorStep = 3000
            };

            // Both MinimumRange and MaximumRange of this second RPM axis equal the 0 to 16000
            // band, and zoom and pan are off, so the view is always the full band with gridlines
            // every 3000. Unlike the other bottom axes, this one sets no pan flag. Its series
            // reuses the "RPM" tag of the main RPM series.
            _rpmAxisXM = new LinearAxis
            {
                Position = AxisPosition.Bottom,
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Solid,
                MajorGridlineColor = OxyColor.FromAColor(40, OxyColors.Black),
                MinorGridlineColor = OxyColor.FromAColor(20, OxyColors.Black),
                IsAxisVisible = false,
            };


            // rpm series configuration //
            _rpmSeriesM = new LineSeries
            {
                Tag = "RPM",
                Color = OxyColors.Red,
                TextColor = OxyColors.Red,
                TrackerFormatString = "RPM={4:0}",
                StrokeThickness = 1,
            };


            // iap plot configuration  //
            _mapPlotM = new PlotView
            {
                Dock = DockStyle.Fill,
                Model = new PlotModel(),
            };

            // iap axix configuration //
            _mapAxisYM = new LinearAxis
            {
                Title = "IAP",
                Position = AxisPosition.Left,
                AbsoluteMinimum = 0,
                MaximumRange = 100,
                AbsoluteMaximum = 100,
                MinimumRange = 100,
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Solid,
                MajorGridlineColor = OxyColor.FromAColor(40, OxyColors.Black),
                MinorGridlineColor = OxyColor.FromAColor(20, OxyColors.Black),
                TicklineColor = OxyColors.Black,
                IsZoomEnabled = false,
                IsPanEnabled = false,
                MajorStep = 20,
                MinorStep = 20
            };

            // This second pressure view is fixed to 0 to 100 in the same way: both ranges equal
            // the band, zoom and pan are off, and gridlines come every 20. The axis title reads
            // "IAP", while the series keeps the "MAP" tag shared with the main MAP series.
            _mapAxisXM = new LinearAxis
            {
                Position = AxisPosition.Bottom,
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Solid,
                MajorGridlineColor = OxyColor.FromAColor(40, OxyColors.Black),
                MinorGridlineColor = OxyColor.FromAColor(20, OxyColors.Black),
                IsAxisVisible = false,
            };


            // map series configuration //
            _mapSeriesM = new LineSeries
            {
                Tag = "MAP",
                Color = OxyColors.Turquoise,
                TextColor = OxyColors.Turquoise,
                TrackerFormatString = "MAP={4:0.0}",
                StrokeThickness = 1,
            };

            // form1 has to be set before the calls below that read from it, bahasa() for the
            // culture and pilihan_player_logger() for the opening view.
            this.form1 = frm; 
            
            InitializeComponent();
            // Strings come from the "Tortabex.Resource.Res" resources in the assembly that holds
            // ecu_data_logger_awal, in the culture form1 returns. label1, CBmap and label24 all
            // get the same "label_map" entry.
            res_man = new System.Resources.ResourceManager("Tortabex.Resource.Res", typeof(ecu_data_logger_awal).Assembly);
            cul = form1.bahasa();
            // The form sits at the screen's top-left corner and fills the primary screen's working
            // area, which leaves out the taskbar. On a multi-monitor setup it always opens on the
            // primary screen.
            this.Left = this.Top = 0;
            this.Width = Screen.PrimaryScreen.WorkingArea.Width;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height;

            label1.Text = res_man.GetString("label_map", cul);
            CBmap.Text = res_man.GetString("label_map", cul);
            label24.Text = res_man.GetString("label_map", cul);

            this.Deactivate += delegate
            {
                Process formInstance = Process.GetCurrentProcess();
                // This runs every time the form loses focus and sets limits for the whole process,
                // not just this form. The values are in bytes: 750000 is about 732 KB and 150000
                // is about 146 KB. The handler is an anonymous delegate with no stored reference,
                // so it cannot be unsubscribed later. Where the platform refuses (Mono), the limits
                // are left as they are.
                try
                {
                    formInstance.MaxWorkingSet = (IntPtr)750000;
                    formInstance.MinWorkingSet = (IntPtr)150000;
                }
                catch (Win32Exception)
                {
                }

            };

            FormClosed += new System.Windows.Forms.FormClosedEventHandler(DisplayDataLogger_FormClosed);

            // Menu -Start-
            TableLayoutPanel menusemua = new TableLayoutPanel();
            // The outer grid has a single column and two rows. Row 0 is fixed at 21 pixels,
            // matching the 21-pixel height given to both menu items, and row 1 takes the rest.
            // Adding it to this.Controls after InitializeComponent places it alongside the
            // designer's controls.
            menusemua.Dock = DockStyle.Fill;
            menusemua.ColumnCount = 1;
            menusemua.RowCount = 2;
            menusemua.Margin = new Padding(0, 0, 0, 0);
            menusemua.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            menusemua.RowStyles.Add(new RowStyle(SizeType.Absolute, 21));
            menusemua.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            this.Controls.Add(menusemua);

            virtual_dyno1.Name = "virtual_dyno";
            virtual_dyno1.Font = new Font("Verdana", 8f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            virtual_dyno1.Size = new System.Drawing.Size(37, 21);
            virtual_dyno1.Text = "V-Dyno";
            virtual_dyno1.Click += new EventHandler(virtual_dyno_Click);

            tps_filter.Name = "tps_filter";
            tps_filter.Font = new Font("Verdana", 8f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            tps_filter.Size = new System.Drawing.Size(37, 21);
            tps_filter.Text = "TPS Filter";
            tps_filter.BackColor = SystemColors.Control;
            tps_filter.Click += new EventHandler(tps_filter_Click);
         

            MenuStrip menustrip = new MenuStrip();

            // With HorizontalStackWithOverflow, items that do not fit the strip's width move into
            // its overflow drop-down instead of being cut off.
            menustrip.Items.AddRange(new ToolStripItem[] { virtual_dyno1, tps_filter });
            menustrip.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;


            menustrip.Location = new System.Drawing.Point(0, 0);


            menusemua.Controls.Add(menustrip, 0, 0);          
            // Adding the designer's tableLayoutPanel13 to row 1 takes it out of its previous
            // parent, since a WinForms control has only one parent. This puts the whole designer
            // layout under the menu row.
            menusemua.Controls.Add(tableLayoutPanel13, 0, 1);
            // Menu -End-


            SetDoubleBuffered(this);
            // The form and a fixed list of panels are passed to SetDoubleBuffered one by one.
            // Several panel numbers are not in the list, so a panel added later is left alone
            // unless it is added here.
            SetDoubleBuffered(tableLayoutPanel1);
            SetDoubleBuffered(tableLayoutPanel2);
            SetDoubleBuffered(tableLayoutPanel3);
            SetDoubleBuffered(tableLayoutPanel4);
            SetDoubleBuffered(tableLayoutPanel5);
            SetDoubleBuffered(tableLayoutPanel6);
            SetDoubleBuffered(tableLayoutPanel7);
            SetDoubleBuffered(tableLayoutPanel8);
            SetDoubleBuffered(tableLayoutPanel9);
            SetDoubleBuffered(tableLayoutPanel11);
            SetDoubleBuffered(tableLayoutPanel12);
            SetDoubleBuffered(tableLayoutPanel13);
            SetDoubleBuffered(tableLayoutPanel15);
            SetDoubleBuffered(tableLayoutPanel16);
            SetDoubleBuffered(tableLayoutPanel17);
            SetDoubleBuffered(tableLayoutPanel18);
            SetDoubleBuffered(tableLayoutPanel19);
            SetDoubleBuffered(tableLayoutPanel20);
            SetDoubleBuffered(tableLayoutPanel21);
            SetDoubleBuffered(tableLayoutPanel22);
            SetDoubleBuffered(tableLayoutPanel23);
            SetDoubleBuffered(tableLayoutPanel24);
            SetDoubleBuffered(tableLayoutPanel25);
            SetDoubleBuffered(tableLayoutPanel26);
            SetDoubleBuffered(tableLayoutPanel27);
            SetDoubleBuffered(tableLayoutPanel28);
            SetDoubleBuffered(tableLayoutPanel29);
            SetDoubleBuffered(tableLayoutPanel30);
            SetDoubleBuffered(tableLayoutPanel31);
            SetDoubleBuffered(tableLayoutPanel33);
            SetDoubleBuffered(tableLayoutPanel34);
            SetDoubleBuffered(tableLayoutPanel40);
            SetDoubleBuffered(tableLayoutPanel41);
            SetDoubleBuffered(tableLayoutPanel49);


            // tableLayoutPanel13 needs at least seven row styles from the designer, or these index
            // assignments throw ArgumentOutOfRangeException. Rows at 0 percent get no height, so
            // only the row at 100 percent is visible. The branch on the owner's choice below
            // assigns all seven rows again.
            tableLayoutPanel13.RowStyles[0] = new RowStyle(SizeType.Percent, 100);
            tableLayoutPanel13.RowStyles[1] = new RowStyle(SizeType.Percent, 0);
            tableLayoutPanel13.RowStyles[2] = new RowStyle(SizeType.Percent, 0);
            tableLayoutPanel13.RowStyles[3] = new RowStyle(SizeType.Percent, 0);
            tableLayoutPanel13.RowStyles[4] = new RowStyle(SizeType.Percent, 0);
            tableLayoutPanel13.RowStyles[5] = new RowStyle(SizeType.Percent, 0);
            tableLayoutPanel13.RowStyles[6] = new RowStyle(SizeType.Percent, 0);

            // Row 0 of tableLayoutPanel35 is fixed at 150 pixels and row 1 takes whatever is left.
            // The order of the two assignments does not matter because each replaces its own
            // index.
            tableLayoutPanel35.RowStyles[1] = new RowStyle(SizeType.Percent, 100);
            tableLayoutPanel35.RowStyles[0] = new RowStyle(SizeType.Absolute, 150);

            // Rows 0 and 1 take a fixed 440 + 27 = 467 pixels, and row 2 gets the rest. On a
            // window shorter than that, row 2 has no height left.
            tableLayoutPanel15.RowStyles[0] = new RowStyle(SizeType.Absolute, 440);
            tableLayoutPanel15.RowStyles[1] = new RowStyle(SizeType.Absolute, 27);
            tableLayoutPanel15.RowStyles[2] = new RowStyle(SizeType.Percent, 100);

            // Column 1 gets 0 percent, so tableLayoutPanel32 shows only column 0.
            tableLayoutPanel32.ColumnStyles[0] = new ColumnStyle(SizeType.Percent, 100);
            tableLayoutPanel32.ColumnStyles[1] = new ColumnStyle(SizeType.Percent, 0);

            // WorkerSupportsCancellation must be true, or any call to CancelAsync on
            // background_copy throws InvalidOperationException. The work itself (its input boxes
            // and cell writes) runs on the form's thread: Mono cannot show a form from a worker
            // thread. The worker stays busy until it returns.
            background_copy.DoWork += delegate (object s, DoWorkEventArgs e)
            {
                Invoke((MethodInvoker)delegate { background_set_fuel_DoWork(s, e); });
            };
            this.background_copy.WorkerSupportsCancellation = true;
            // With batas still 6, every one of the six arr_2d slots becomes "". The four default
            // channel names then overwrite slots 0 to 3, so slots 4 and 5 stay empty.
            for (int i = 0; i < batas; i++)
            {
                arr_2d[i] = "";
            }
                // Equals is ordinal and case-sensitive, so only the exact string "chart" opens row
                // 0. Anything else, such as "Chart" or "", opens row 1 and also sets exit_map to
                // 0. A null return throws NullReferenceException here.
                string cek = form1.pilihan_player_logger();
                if (cek.Equals("chart"))
                {
                    tableLayoutPanel13.RowStyles[0] = new RowStyle(SizeType.Percent, 100);
                    tableLayoutPanel13.RowStyles[1] = new RowStyle(SizeType.Percent, 0);
                    tableLayoutPanel13.RowStyles[2] = new RowStyle(SizeType.Percent, 0);
                    tableLayoutPanel13.RowStyles[3] = new RowStyle(SizeType.Percent, 0);
                    tableLayoutPanel13.RowStyles[4] = new RowStyle(SizeType.Percent, 0);
                    tableLayoutPanel13.RowStyles[5] = new RowStyle(SizeType.Percent, 0);
                    tableLayoutPanel13.RowStyles[6] = new RowStyle(SizeType.Percent, 0);

                }
                else
                {
                    tableLayoutPanel13.RowStyles[1] = new RowStyle(SizeType.Percent, 100);
                    tableLayoutPanel13.RowStyles[0] = new RowStyle(SizeType.Percent, 0);
                    tableLayoutPanel13.RowStyles[2] = new RowStyle(SizeType.Percent, 0);
                    tableLayoutPanel13.RowStyles[3] = new RowStyle(SizeType.Percent, 0);
                    tableLayoutPanel13.RowStyles[4] = new RowStyle(SizeType.Percent, 0);
                    tableLayoutPanel13.RowStyles[5] = new RowStyle(SizeType.Percent, 0);
                    tableLayoutPanel13.RowStyles[6] = new RowStyle(SizeType.Percent, 0);

                    exit_map = 0;
                }

            // left panel
            Dgv_live(21, 61);
            this.tableLayoutPanel21.Controls.Add(this.dgv_live, 0, 1);
            Dgv_live_afr(21, 61);
            this.tableLayoutPanel20.Controls.Add(this.dgv_live_afr, 0, 1);

            // bottom panel
            base_map_live(21, 61);
            this.tableLayoutPanel19.Controls.Add(this.dgv_live_bm, 0, 1);
            ignition_live(21, 31);
            this.tableLayoutPanel17.Controls.Add(this.dgv_live_ig, 0, 1);
            injector_live(21, 61);
            this.tableLayoutPanel18.Controls.Add(this.dgv_live_it, 0, 1);
            Dgv_live_map(21, 61);
            tableLayoutPanel33.Controls.Add(this.dgv_live_map, 0, 1);
            // Mono's DataGridView cannot move its current cell while it shows no whole row, so a
            // live table whose row is at 0 % keeps room for a few rows; its panel hides them.
            foreach (DataGridView dgv in new[] { dgv_live, dgv_live_afr, dgv_live_bm, dgv_live_ig, dgv_live_it, dgv_live_map })
            {
                // A minimum height of 120 pixels applies to all six live grids, whatever their
                // row's percentage. The panel clips what does not fit.
                dgv.MinimumSize = new Size(0, 120);
            }
            // posisi_tabel_live and posisi_chart_live are set to 0 before tabel_live and
            // chart_live are called with them. Both the field and the argument therefore say 0
            // when the calls run.
            implisit_map_file();
            posisi_tabel_live = 0;
            tabel_live(posisi_tabel_live);
            posisi_chart_live = 0;
            chart_live(posisi_chart_live);

            // gauge tps and rpm
            CreateTPSGaugeLive();
            // Each gauge is created first and then placed. The RPM gauge goes in column 0 and the
            // TPS gauge in column 1 of tableLayoutPanel36, both in row 0.
            tableLayoutPanel36.Controls.Add(this.nChartControl_tps_live, 1, 0);
            CreateRPMGaugeLive();
            tableLayoutPanel36.Controls.Add(this.nChartControl_rpm_live, 0, 0);

            // chart fuel,base,timing,injector,afr,bat,map,eot,tps,rpm
            chart_matrix_init();


            // right panel

            // meter AFR
            this.meter_afr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            // This meter has 2 blue, 1 green and 7 yellow LEDs, which add up to its LevelMax of
            // 10. It is the only one of the three meters that shows text in the dial. Its eleven
            // labels run from 10 to 20 in steps of 1, so they mark both ends of the ten LED steps.
            this.meter_afr.Margin = new System.Windows.Forms.Padding(5, 2, 2, 0);
            this.meter_afr.AnalogMeter = false;
            this.meter_afr.BackColor = System.Drawing.Color.Black;
            this.meter_afr.DialBackground = System.Drawing.Color.White;
            this.meter_afr.DialTextNegative = System.Drawing.Color.Red;
            this.meter_afr.DialTextPositive = System.Drawing.Color.Black;
            this.meter_afr.DialTextZero = System.Drawing.Color.DarkGreen;
            this.meter_afr.Led1ColorOff = System.Drawing.Color.White;
            this.meter_afr.Led1ColorOn = System.Drawing.Color.Blue;
            this.meter_afr.Led1Count = ((uint)(2u));
            this.meter_afr.Led2ColorOff = System.Drawing.Color.White;
            this.meter_afr.Led2ColorOn = System.Drawing.Color.LimeGreen;
            this.meter_afr.Led2Count = ((uint)(1u));
            this.meter_afr.Led3ColorOff = System.Drawing.Color.White;
            this.meter_afr.Led3ColorOn = System.Drawing.Color.Yellow;
            this.meter_afr.Led3Count = ((uint)(7u));
            this.meter_afr.LedSize = new System.Drawing.Size(40, 5);
            this.meter_afr.LedSpace = 2;
            this.meter_afr.MeterScale = default(KA.Audio.MeterScale);
            this.meter_afr.Level = 0;
            this.meter_afr.LevelMax = 10;
            this.meter_afr.PeakHold = false;
            this.meter_afr.Name = "meter_afr";
            this.meter_afr.NeedleColor = System.Drawing.Color.Black;
            this.meter_afr.PeakNeedleColor = System.Drawing.Color.Red;
            this.meter_afr.ShowDialOnly = false;
            this.meter_afr.ShowLedPeak = false;
            this.meter_afr.ShowTextInDial = true;
            this.meter_afr.TabIndex = 6;
            this.meter_afr.TextInDial = new string[] {
        "10",
        "11",
        "12",
        "13",
        "14",
        "15",
        "16",
        "17",
        "18",
        "19",
        "20"};
            this.meter_afr.UseLedLight = false;
            this.meter_afr.VerticalBar = true;
            this.meter_afr.VuText = "VU";

            // The AFR meter takes cell (0,0) of tableLayoutPanel27. Its bottom-only anchor keeps
            // it against the bottom of that cell.
            this.tableLayoutPanel27.Controls.Add(this.meter_afr, 0, 0);

            // METER BAT
            this.meter_bat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            // The battery meter has 1 red, 1 yellow and 8 green LEDs, again 10 in total for
            // LevelMax 10. It shows no dial text.
            this.meter_bat.Margin = new System.Windows.Forms.Padding(5, 2, 2, 0);
            this.meter_bat.AnalogMeter = false;
            this.meter_bat.BackColor = System.Drawing.Color.Black;
            this.meter_bat.DialBackground = System.Drawing.Color.White;
            this.meter_bat.DialTextNegative = System.Drawing.Color.Red;
            this.meter_bat.DialTextPositive = System.Drawing.Color.Black;
            this.meter_bat.DialTextZero = System.Drawing.Color.DarkGreen;
            this.meter_bat.Led1ColorOff = System.Drawing.Color.White;
            this.meter_bat.Led1ColorOn = System.Drawing.Color.Red;
            this.meter_bat.Led1Count = ((uint)(1u));
            this.meter_bat.Led2ColorOff = System.Drawing.Color.White;
            this.meter_bat.Led2ColorOn = System.Drawing.Color.Yellow;
            this.meter_bat.Led2Count = ((uint)(1u));
            this.meter_bat.Led3ColorOff = System.Drawing.Color.White;
            this.meter_bat.Led3ColorOn = System.Drawing.Color.Green;
            this.meter_bat.Led3Count = ((uint)(8u));
            this.meter_bat.LedSize = new System.Drawing.Size(40, 5);
            this.meter_bat.LedSpace = 2;
            this.meter_bat.MeterScale = default(KA.Audio.MeterScale);
            this.meter_bat.Level = 0;
            this.meter_bat.LevelMax = 10;
            this.meter_bat.PeakHold = false;
            this.meter_bat.Name = "meter_bat";
            this.meter_bat.PeakNeedleColor = System.Drawing.Color.Red;
            this.meter_bat.ShowDialOnly = false;
            this.meter_bat.ShowLedPeak = false;
            this.meter_bat.ShowTextInDial = false;
            this.meter_bat.TabIndex = 0;
            this.meter_bat.UseLedLight = false;
            this.meter_bat.VerticalBar = true;
            this.meter_bat.VuText = "VU";
            this.tableLayoutPanel24.Controls.Add(this.meter_bat, 0, 0);

            // METER MAP
            this.meter_map.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            // The MAP meter uses Chartreuse for all three LED groups, 1 + 1 + 8 = 10 to match
            // LevelMax. The groups therefore differ only in count, not in colour. It goes in cell
            // (0,0) of tableLayoutPanel34.
            this.meter_map.Margin = new System.Windows.Forms.Padding(5, 2, 2, 0);
            this.meter_map.AnalogMeter = false;
            this.meter_map.BackColor = System.Drawing.Color.Black;
            this.meter_map.DialBackground = System.Drawing.Color.White;
            this.meter_map.DialTextNegative = System.Drawing.Color.Red;
            this.meter_map.DialTextPositive = System.Drawing.Color.Black;
            this.meter_map.DialTextZero = System.Drawing.Color.DarkGreen;
            this.meter_map.Led1ColorOff = System.Drawing.Color.White;
            this.meter_map.Led1ColorOn = System.Drawing.Color.Chartreuse;
            this.meter_map.Led1Count = ((uint)(1u));
            this.meter_map.Led2ColorOff = System.Drawing.Color.White;
            this.meter_map.Led2ColorOn = System.Drawing.Color.Chartreuse;
            this.meter_map.Led2Count = ((uint)(1u));
            this.meter_map.Led3ColorOff = System.Drawing.Color.White;
            this.meter_map.Led3ColorOn = System.Drawing.Color.Chartreuse;
            this.meter_map.Led3Count = ((uint)(8u));
            this.meter_map.LedSize = new System.Drawing.Size(40, 5);
            this.meter_map.LedSpace = 2;
            this.meter_map.MeterScale = default(KA.Audio.MeterScale);
            this.meter_map.Level = 0;
            this.meter_map.LevelMax = 10;
            this.meter_map.PeakHold = false;
            this.meter_map.Name = "meter_map";
            this.meter_map.PeakNeedleColor = System.Drawing.Color.Red;
            this.meter_map.ShowDialOnly = false;
            this.meter_map.ShowLedPeak = false;
            this.meter_map.ShowTextInDial = false;
            this.meter_map.TabIndex = 0;
            this.meter_map.UseLedLight = false;
            this.meter_map.VerticalBar = true;
            this.meter_map.VuText = "VU";
            this.tableLayoutPanel34.Controls.Add(this.meter_map, 0, 0);

            //contextMenu

            contextMenuStrip1.Items.Add("Interpolation");
            // contextMenuStrip1 gets two plain-text items and contextMenuStrip2 gets one. Each
            // strip has its own ItemClicked handler.
            contextMenuStrip1.Items.Add("Auto Set Point");

            contextMenuStrip1.ItemClicked += new ToolStripItemClickedEventHandler(contextMenuStrip1_ItemClicked);

            contextMenuStrip2.Items.Add("Interpolation");
            contextMenuStrip2.ItemClicked += new ToolStripItemClickedEventHandler(contextMenuStrip2_ItemClicked);

            // The ten main plot models are listed in a fixed order: fuel, base map, ignition,
            // injector, AFR, battery, MAP, EOT, TPS, RPM. The two fixed-range views are not
            // included. The list needs every PlotView above to exist, and it is built before
            // ChartInit, AnnotationInit and PanGraphRightClick run.
            _anoControls = new List<PlotModel>
            {
                _fuelPlot.Model,
                _bmPlot.Model,
                _igPlot.Model,
                _itPlot.Model,
                _afrPlot.Model,
                _batPlot.Model,
                _mapPlot.Model,
                _eotPlot.Model,
                _tpsPlot.Model,
                _rpmPlot.Model
            };
            ChartInit();
            AnnotationInit();
            PanGraphRightClick();

            // imp goes in row 0 and imp2 in row 1 of tableLayoutPanel5. The row styles set after
            // them give row 0 all the height and row 1 none, so only imp is visible at first.
            implisit(61, 1);
            tableLayoutPanel5.Controls.Add(this.imp, 0, 0);
            implisit1(21, 61);
            implisit2(31, 1);
            tableLayoutPanel5.Controls.Add(this.imp2, 0, 1);
            implisit3(21, 31);
            tableLayoutPanel5.RowStyles[0] = new RowStyle(SizeType.Percent, 100);
            tableLayoutPanel5.RowStyles[1] = new RowStyle(SizeType.Percent, 0);

            // Setting Checked raises CheckedChanged when the value changes, so any handler runs
            // before the matching arr_2d write. sudah_cek becomes true only after RPM and TPS. If
            // hitung_2d starts at 0, each pre-increment writes slot hitung_2d - 1, so slots 0 to 3
            // hold RPM, TPS, AFR and MAP and hitung_2d ends at 4.
            this.CBrpm.Checked = true;
            hitung_2d++;
            arr_2d[hitung_2d - 1] = "RPM";
            this.CBtps.Checked = true;
            hitung_2d++;
            arr_2d[hitung_2d - 1] = "TPS";
            sudah_cek = true;
            this.CBafr.Checked = true;
            hitung_2d++;
            arr_2d[hitung_2d - 1] = "AFR";
            this.CBmap.Checked = true;
            hitung_2d++;
            arr_2d[hitung_2d - 1] = "MAP";
            // batas drops to 4 to match the four names just written. That count is passed as n to
            // ganti_jumlah_tampil and gede_layout, with posisi_chart called between them.
            // tableLayoutPanel2's style collections are read only after all three have run.
            this.batas = 4;
           
            int n = this.batas;
            this.ganti_jumlah_tampil(n);
            this.posisi_chart();
            this.gede_layout(n);
            rowStyles = tableLayoutPanel2.RowStyles;
            columnStyles = tableLayoutPanel2.ColumnStyles;

            // All eight checkboxes share the Location (29,24), Size 159 by 24 and TabIndex 14
            // values. Each is added to a fixed cell of tableLayoutPanel43. Their handlers are
            // attached to Click, which fires on a user click but not when code sets Checked.
            this.cb_fuel.BackColor = System.Drawing.SystemColors.Control;
            this.cb_fuel.Location = new System.Drawing.Point(29, 24);
            this.cb_fuel.Name = "cb_fuel";
            this.cb_fuel.Size = new System.Drawing.Size(159, 24);
            this.cb_fuel.TabIndex = 14;
            this.cb_fuel.Text = "F";
            this.cb_fuel.Checked = true;
            this.cb_fuel.UseVisualStyleBackColor = false;
            this.cb_fuel.Click += new System.EventHandler(cb_fuel_Click);
            tableLayoutPanel43.Controls.Add(this.cb_fuel, 0, 0);

            this.cb_bm.BackColor = System.Drawing.SystemColors.Control;
            this.cb_bm.Location = new System.Drawing.Point(29, 24);
            this.cb_bm.Name = "cb_bm";
            this.cb_bm.Size = new System.Drawing.Size(159, 24);
            this.cb_bm.TabIndex = 14;
            this.cb_bm.Text = "BM";
            this.cb_bm.Checked = false;
            this.cb_bm.UseVisualStyleBackColor = false;
            this.cb_bm.Click += new System.EventHandler(cb_bm_Click);
            tableLayoutPanel43.Controls.Add(this.cb_bm, 1, 0);

            this.cb_inj.BackColor = System.Drawing.SystemColors.Control;
            this.cb_inj.Location = new System.Drawing.Point(29, 24);
            this.cb_inj.Name = "cb_inj";
            this.cb_inj.Size = new System.Drawing.Size(159, 24);
            this.cb_inj.TabIndex = 14;
            this.cb_inj.Text = "IT";
            this.cb_inj.Checked = false;
            this.cb_inj.UseVisualStyleBackColor = false;
            this.cb_inj.Click += new System.EventHandler(cb_inj_Click);
            tableLayoutPanel43.Controls.Add(this.cb_inj, 2, 0);

            this.cb_ign.BackColor = System.Drawing.SystemColors.Control;
            this.cb_ign.Location = new System.Drawing.Point(29, 24);
            this.cb_ign.Name = "cb_ign";
            this.cb_ign.Size = new System.Drawing.Size(159, 24);
            this.cb_ign.TabIndex = 14;
            this.cb_ign.Text = "IG";
            this.cb_ign.Checked = false;
            this.cb_ign.UseVisualStyleBackColor = false;
            this.cb_ign.Click += new System.EventHandler(cb_ign_Click);
            tableLayoutPanel43.Controls.Add(this.cb_ign, 0, 1);

            this.cb_afr.BackColor = System.Drawing.SystemColors.Control;
            this.cb_afr.Location = new System.Drawing.Point(29, 24);
            this.cb_afr.Name = "cb_afr";
            this.cb_afr.Size = new System.Drawing.Size(159, 24);
            this.cb_afr.TabIndex = 14;
            this.cb_afr.Text = "AFR";
            this.cb_afr.Checked = false;
            this.cb_afr.UseVisualStyleBackColor = false;
            this.cb_afr.Click += new System.EventHandler(cb_afr_Click);
            tableLayoutPanel43.Controls.Add(this.cb_afr, 1, 1);

            this.cb_map.BackColor = System.Drawing.SystemColors.Control;
            this.cb_map.Location = new System.Drawing.Point(29, 24);
            this.cb_map.Name = "cb_map";
            this.cb_map.Size = new System.Drawing.Size(159, 24);
            this.cb_map.TabIndex = 14;
            this.cb_map.Text = "MAP";
            this.cb_map.Checked = false;
            this.cb_map.UseVisualStyleBackColor = false;
            this.cb_map.Click += new System.EventHandler(cb_map_Click);
            tableLayoutPanel43.Controls.Add(this.cb_map, 2, 1);

            this.cb_imp_f.BackColor = System.Drawing.SystemColors.Control;
            this.cb_imp_f.Location = new System.Drawing.Point(29, 24);
            this.cb_imp_f.Name = "cb_imp_f";
            this.cb_imp_f.Size = new System.Drawing.Size(159, 24);
            this.cb_imp_f.TabIndex = 14;
            this.cb_imp_f.Text = "Imp F";
            this.cb_imp_f.Checked = false;
            this.cb_imp_f.UseVisualStyleBackColor = false;
            this.cb_imp_f.Click += new System.EventHandler(cb_imp_f_Click);
            tableLayoutPanel43.Controls.Add(this.cb_imp_f, 3, 0);

            this.cb_imp_bm.BackColor = System.Drawing.SystemColors.Control;
            this.cb_imp_bm.Location = new System.Drawing.Point(29, 24);
            this.cb_imp_bm.Name = "cb_imp_bm";
            this.cb_imp_bm.Size = new System.Drawing.Size(159, 24);
            this.cb_imp_bm.TabIndex = 14;
            this.cb_imp_bm.Text = "Imp BM";
            this.cb_imp_bm.Checked = false;
            this.cb_imp_bm.UseVisualStyleBackColor = false;
            this.cb_imp_bm.Click += new System.EventHandler(cb_imp_bm_Click);
            tableLayoutPanel43.Controls.Add(this.cb_imp_bm, 3, 1);


            // The "Imp TPS :" label is a local and not kept in a field. It sits in cell (4,0),
            // directly above text_tps, and both use the same red background and white bold text.
            Label imp_tps = new Label();
            imp_tps.Text = "Imp TPS :";
            imp_tps.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            imp_tps.Dock = System.Windows.Forms.DockStyle.Fill;
            imp_tps.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            imp_tps.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            imp_tps.BackColor = Color.Red;
            imp_tps.ForeColor = Color.White;

            tableLayoutPanel43.Controls.Add(imp_tps, 4, 0);

            this.text_tps.Text = "0";
            this.text_tps.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.text_tps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.text_tps.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.text_tps.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.text_tps.BackColor = Color.Red;
            this.text_tps.ForeColor = Color.White;

            tableLayoutPanel43.Controls.Add(this.text_tps, 4, 1);

            // implisit file tables
            this.implisit_fuel2_file();
            // These three editors are built after the fuel2 editor, with the map editor already
            // built earlier. Each needs the widgets created at the top of this constructor.
            this.implisit_bm1_file();
            this.implisit_ignition_file1();
            this.implisit_injector_file1();

            // context menu
            imp_fuel_menu_f1.Items.Add("Set Value");
            // The eight items are added as plain text. The "Ctrl + …" part is only label text and
            // registers no shortcut keys. The fuel menu's step items say 1 and the ignition menu's
            // say 0.5.
            imp_fuel_menu_f1.Items.Add("Add Value");
            imp_fuel_menu_f1.Items.Add("Copy           Ctrl + C");
            imp_fuel_menu_f1.Items.Add("Paste           Ctrl + V");
            imp_fuel_menu_f1.Items.Add("Tambah 1   Ctrl + Up");
            imp_fuel_menu_f1.Items.Add("Kurang 1     Ctrl + Down");
            imp_fuel_menu_f1.Items.Add("Select All     Ctrl + A");
            imp_fuel_menu_f1.Items.Add("Interpolation");

            imp_fuel_menu_f1.ItemClicked += new ToolStripItemClickedEventHandler(imp_fuel_menu_f1_ItemClicked);

            imp_ignition_menu_f1.Items.Add("Set Value");
            imp_ignition_menu_f1.Items.Add("Add Value");
            imp_ignition_menu_f1.Items.Add("Copy               Ctrl + C");
            imp_ignition_menu_f1.Items.Add("Paste               Ctrl + V");
            imp_ignition_menu_f1.Items.Add("Tambah 0.5    Ctrl + Up");
            imp_ignition_menu_f1.Items.Add("Kurang 0.5      Ctrl + Down");
            imp_ignition_menu_f1.Items.Add("Select All        Ctrl + A");
            imp_ignition_menu_f1.Items.Add("Interpolation");

            imp_ignition_menu_f1.ItemClicked += new ToolStripItemClickedEventHandler(imp_ignition_menu_f1_ItemClicked);

            // Mono's DataGridViewCell.Clone gives every cell of a column the template's own style
            // object, so colouring one cell would colour the whole column: each cell gets a copy.
            foreach (DataGridView dgv in new[] { dgv_live, dgv_live_afr, dgv_live_bm, dgv_live_ig, dgv_live_it, dgv_live_map, imp, imp1, imp2, imp3 })
            {
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        // The loop covers only the rows that exist at this point, in the six live
                        // grids and imp through imp3. Rows added to these grids later, and the
                        // editor grids, are not covered and keep whatever style object Clone gave
                        // them.
                        cell.Style = new DataGridViewCellStyle(cell.Style);
                    }
                }
            }

            // The live tables' row headers open the map editors (see klik_header_mono).
            if (Type.GetType("Mono.Runtime") != null)
            {
                // Type.GetType("Mono.Runtime") returns null on .NET, so this block runs only under
                // Mono. The AFR and MAP grids pass one click handler where the other four pass
                // two.
                klik_header_mono(dgv_live, dgv_live_CellClick, btn_CellClick_fuel2_file);
                klik_header_mono(dgv_live_bm, dgv_live_bm_CellClick, btn_CellClick_bm1_file);
                klik_header_mono(dgv_live_ig, dgv_live_ig_CellClick, btn_CellClick_ign2_file);
                klik_header_mono(dgv_live_it, btn_CellClick_inj2_file, dgv_live_it_CellClick);
                klik_header_mono(dgv_live_afr, dgv_live_afr_CellClick);
                klik_header_mono(dgv_live_map, dgv_live_map_CellClick);
            }
            // The tables whose Ctrl keys step, copy and paste cells (see tombol_ctrl_mono).
            foreach (DataGridView dgv in new[] { dgv_live, dgv_live_ig, imp_fuel2_file, imp_bm1_file, imp_ign_file1, imp_inj_file1, imp_map_file })
            {
                // This loop runs on every runtime, unlike the header block above. The seven grids
                // it covers include the five editor grids and two of the live grids.
                tombol_ctrl_mono(dgv);
            }

            // The editors' curve checkboxes are coloured with packed RGB numbers, whose alpha is 0:
            // Windows draws such text opaque, Mono not at all, so those colours are made opaque.
            Stack<Control> kontrol = new Stack<Control>(new Control[] { tableLayoutPanel13 });
            // The stack walks every control under tableLayoutPanel13 once, depth first, at this
            // point in time, and controls added later keep their colours. Color.FromArgb(255, c)
            // keeps the red, green and blue parts and only raises alpha. For example, a fore
            // colour with A 0, R 255, G 0, B 0 becomes opaque red, and checkboxes that already
            // have A above 0 are left as they are.
            while (kontrol.Count > 0)
            {
                Control c = kontrol.Pop();
                if (c is CheckBox && c.ForeColor.A == 0)
                {
                    c.ForeColor = Color.FromArgb(255, c.ForeColor);
                }
                foreach (Control anak in c.Controls)
                {
                    kontrol.Push(anak);
                }
            }
        }
    }
}
