using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Nevron.Chart;
using Nevron.Chart.WinForm;
using Nevron.GraphicsCore;

namespace Tortabex
{
    /// <summary>
    /// The 3D surfaces beside the map grids and the pattern grid. Each chart holds a grid surface
    /// of its grid (X = RPM column, Z = TPS row, Y = value) and the point overlay the drag tools
    /// hit-test: one point a cell, column by column (index = column * rows + row), at X = column *
    /// StepX and Z = row * 5. The tools write what they change to the grid and to the surface.
    /// </summary>
    public partial class Form1
    {
        /// <summary>
        /// The chart of one grid.
        /// </summary>
        private class surface_tabel
        {
            public NChartControl kontrol;
            public NChart chart;
            public NGridSurfaceSeries surface;
            public NPointSeries point;
        }

        private Dictionary<DataGridView, surface_tabel> surface_map = new Dictionary<DataGridView, surface_tabel>();

        /// <summary>
        /// Puts a surface chart with its drag tool beside each map grid of a kind the tool knows
        /// (base map, fuel correction, ignition; injector timing stays grid-only) and beside the
        /// pattern grid. The surfaces stay empty until their grid is filled.
        /// </summary>
        private void buat_surface()
        {
            for (int set = 0; set < 3; set++)
            {
                DataGridView[] dgv = tabel_map(set);
                // batas_nilai: 1 fuel correction, 2 base map, 3 ignition.
                buat_surface_map(dgv[0], 2, 0, 20);
                buat_surface_map(dgv[1], 1, -100, 100);
                buat_surface_map(dgv[3], 3, 0, 70);
            }
            surface_tabel pattern = buat_chart(dgv_pattern, -90, 0);
            pattern.kontrol.Controller.Tools.Add(new MyCustomDragToolPattern(pattern.kontrol, pattern.chart, pattern.surface, pattern.point, dgv_pattern, true));
        }

        private void buat_surface_map(DataGridView dgv, int batas_nilai, double bawah, double atas)
        {
            surface_tabel s = buat_chart(dgv, bawah, atas);
            s.kontrol.Controller.Tools.Add(new MyCustomDragTool1(s.kontrol, s.chart, s.surface, s.point, dgv, batas_nilai, true));
        }

        /// <summary>
        /// The chart of a grid, put beside it in the grid's place: a surface of the grid's size
        /// (StepX 267 for 61 RPM columns, 534 for 31) and the Y axis over the values the map
        /// takes, which is the range a drag spans.
        /// </summary>
        private surface_tabel buat_chart(DataGridView dgv, double bawah, double atas)
        {
            surface_tabel s = new surface_tabel();
            s.kontrol = new NChartControl { Name = "chart_" + dgv.Name, Dock = DockStyle.Fill, BackColor = Color.White };
            s.chart = new NChart();
            s.surface = new NGridSurfaceSeries();
            s.surface.Data.GridSizeX = dgv.Columns.Count;
            s.surface.Data.GridSizeZ = dgv.Rows.Count;
            s.surface.StepX = dgv.Columns.Count == 61 ? 267 : 534;
            s.point = new NPointSeries();
            s.chart.Series.Add(s.surface);
            s.chart.Series.Add(s.point);
            s.chart.Axis(StandardAxis.PrimaryY).Scale.RulerRange = new NRange1DD(bawah, atas);
            s.kontrol.Panels.Clear();
            s.kontrol.Panels.Add(s.chart);

            Control induk = dgv.Parent;
            TableLayoutPanel tabel_induk = induk as TableLayoutPanel;
            TableLayoutPanelCellPosition posisi = tabel_induk != null ? tabel_induk.GetCellPosition(dgv) : new TableLayoutPanelCellPosition(0, 0);
            TableLayoutPanel baris = new TableLayoutPanel { Name = "baris_" + dgv.Name, ColumnCount = 2, RowCount = 1, Dock = DockStyle.Fill, Margin = new Padding(0) };
            baris.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
            baris.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            baris.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            induk.Controls.Remove(dgv);
            baris.Controls.Add(dgv, 0, 0);
            baris.Controls.Add(s.kontrol, 1, 0);
            if (tabel_induk != null)
            {
                tabel_induk.Controls.Add(baris, posisi.Column, posisi.Row);
            }
            else
            {
                induk.Controls.Add(baris);
            }
            surface_map[dgv] = s;
            return s;
        }

        /// <summary>
        /// Refills the surfaces of a map set from its grids.
        /// </summary>
        private void isi_surface_set(int set)
        {
            foreach (DataGridView dgv in tabel_map(set))
            {
                isi_surface(dgv);
            }
        }

        /// <summary>
        /// Refills a grid's surface and points from the grid's cells ("3.05", "-2", "-12.50%");
        /// a grid without a surface is left alone.
        /// </summary>
        private void isi_surface(DataGridView dgv)
        {
            surface_tabel s;
            if (!surface_map.TryGetValue(dgv, out s))
            {
                return;
            }
            s.point.ClearDataPoints();
            for (int col = 0; col < s.surface.Data.GridSizeX; col++)
            {
                for (int row = 0; row < s.surface.Data.GridSizeZ; row++)
                {
                    double nilai;
                    double.TryParse(Convert.ToString(dgv.Rows[row].Cells[col].Value, CultureInfo.InvariantCulture).Replace("%", ""), NumberStyles.Float, CultureInfo.InvariantCulture, out nilai);
                    s.surface.Data.SetValue(col, row, nilai);
                    s.point.Values.Add(nilai);
                    s.point.XValues.Add(col * (int)s.surface.StepX);
                    s.point.ZValues.Add(row * 5);
                }
            }
            s.chart.Refresh();
            s.kontrol.Invalidate();
        }
    }
}
